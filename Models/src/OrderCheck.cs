/*
 * OrderCheckBase identifies a check by sale date and check number, both kept as strings and left
 * null by the parameterless constructor; OrderCheck adds a sender status.
 */
using Models.Enum;

namespace Models
{
    public class OrderCheckBase
    {
        public OrderCheckBase()
        {
        }

        public OrderCheckBase(string saleDate, string checkNo)
        {
            SaleDate = saleDate;
            CheckNo = checkNo;
        }

        public string SaleDate { get; set; }

        public string CheckNo { get; set; }
    }

    public class OrderCheck : OrderCheckBase
    {
        public OrderSenderStatusEnum OrderSenderStatus { get; set; }
    }
}
