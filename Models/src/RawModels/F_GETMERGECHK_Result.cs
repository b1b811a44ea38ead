/*
 * Holds one result row of four strings, tab_code, saledate, check_no and tab_link, named in
 * lowercase.
 */
namespace Models.RawModels
{
    public class F_GETMERGECHK_Result
    {   
        public string tab_code { get; set; }
        public string saledate { get; set; }
        public string check_no { get; set; }
        public string tab_link { get; set; }
    }
}
