namespace EygptEInvoice.EgyptModels.enums
{
    /// <summary>
    /// The receipt header's orderdeliveryMode, sent as the member's name.
    /// </summary>
    public static class OrderDeliveryModel
    {
        public enum OrderDeliveryModelEnum
        {
            Delivery,
            Cash
        }
    }
}
