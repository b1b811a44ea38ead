/*
 * Contact details of the customer attached to an Order.
 */
namespace Deliverect.Models
{
    public class Customer
    {
        public string name { get; set; }
        public string companyName { get; set; }
        public string phoneNumber { get; set; }
        public string email { get; set; }
    }
}
