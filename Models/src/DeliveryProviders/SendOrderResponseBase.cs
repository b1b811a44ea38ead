/*
 * Common message and status fields shared by provider send-order replies.
 */
namespace Models.DeliveryProviders
{
    public class SendOrderResponseBase
    {
        public string message { get; set; }

        public int status { get; set; }
    }
}
