/*
 * Holds a SALEDATE and CHECK_NO pair, both strings.
 */
namespace Models.RawModels
{
    public class CHECK_NUM
    {
        public string SALEDATE { get; set; }

        public string CHECK_NO { get; set; }
    }
}
