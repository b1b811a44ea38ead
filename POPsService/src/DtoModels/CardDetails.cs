namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    /// <summary>
    /// Card details stored with a payment.
    /// </summary>
    public class CardDetails
    {
        //Card: bank approval number
        public string Approval { get; set; }
        //Card: Last4 digits of the card
        public string Last4Digits { get; set; }
    }
}
