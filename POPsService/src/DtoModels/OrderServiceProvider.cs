namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    /// <summary>
    /// Service provider on an order, with its reference number and paid flag.
    /// </summary>
    public class OrderServiceProvider
    {
        public string ServiceProviderCode { get; set; }
        public string ServiceProviderRefNumber { get; set; }
        //Payment method like Cash, Card, Cheque.
        //Its just like other normal Payments in the check.
        public string PaymentMethodCode { get; set; }
        public bool IsPaid { get; set; }
    }
}
