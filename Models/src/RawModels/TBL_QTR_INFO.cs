/*
 * Maps an idx to an hour and a quarter, both stored as bytes.
 */
namespace Models.RawModels
{
    public class TBL_QTR_INFO
    {
        public long idx { get; set; }
        public byte hour { get; set; }
        public byte quarter { get; set; }
    }
}
