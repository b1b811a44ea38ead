/*
 * Store order settings: received order type, a customer record, store phone and an auto-accept
 * flag.
 */
namespace Models.MetaWhatsApp
{
    public class POPsSettings
    {
        public string ReceivedOrderType { get; set; }
        public CustomerObject Customer { get; set; }
        public string StorePhone { get; set; }
        public bool IsAutoAcceptOrder { get; set; }
    }
}
