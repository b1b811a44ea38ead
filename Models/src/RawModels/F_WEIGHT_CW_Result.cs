/*
 * Logic-free holder of three string values; nothing here is parsed.
 */
namespace Models.RawModels
{
    public partial class F_WEIGHT_CW_Result
    {
        public string BAS_CW { get; set; }
        public string NAME { get; set; }
        public string FILED1 { get; set; }
    }
}
