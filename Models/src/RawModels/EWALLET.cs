/*
 * Describes one wallet entry by WalletCode and Name, with a Settings string, BAS_PY and BAS_BL
 * codes and a non-nullable Hide flag.
 */
namespace Models.RawModels
{
    public class EWALLET
    {
        public string WalletCode { get; set; }
        public string Name { get; set; }
        public string Settings { get; set; }
        public string BAS_PY { get; set; }
        public string BAS_BL { get; set; }
        public bool Hide { get; set; }
    }
}
