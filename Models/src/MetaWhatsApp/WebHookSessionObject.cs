/*
 * Pairs a customer number with FlowOrderData. FlowOrderData extends FlowData's fields, which are
 * language, order type and an optional customer, car number, address code, address, city, zip
 * code, action ID and note. It adds a WhatsAppOrder payload.
 */
namespace Models.MetaWhatsApp
{
    public class WebHookSessionObject
    {
        public FlowOrderData OrderData { get; set; }
        public string CustomerNumber { get; set; }

    }

    public class FlowData
    {
        public string Language { get; set; }
        public Customer? Customer { get; set; }
        public string? CarNumber { get; set; }
        public string? AddressCode { get; set; }
        public string? Address { get; set; }
        public string? City { get; set; }
        public string? ZipCode { get; set; }
        public string OrderType { get; set; }
        public string? ActionId { get; set; }
        public string? Note { get; set; }
    }
    public class Customer
    {
        public string Name { get; set; }
    }
    public class FlowOrderData : FlowData
    {
        public WhatsAppOrder OrderPayload { get; set; }

    }
}
