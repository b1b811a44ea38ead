using Models.Enum;

namespace Models
{
    /// <summary>
    /// A struct, so copies are independent.
    /// </summary>
    public struct SCHKINFO
    {
        public string tab_code;
        public string saledate;
        public string check_num;

        /// <summary>
        /// Detail Send To Kitchen Printer Flag
        /// </summary>
        public string strprocess;

        public string customercode;
        public string serverempcode;
        public string regempcode;

        /// <summary>
        /// pagerNo was the Old Diactivated variable and is reused for Delivery phone
        /// </summary>
        public string pagerNo;

        public bool isSale;
        public string carNumber;
        public string phone;

        /// <summary>
        /// Delivery vehicle code
        /// </summary>
        public string DelEmpCode;

        /// <summary>
        /// Code field = 1 for indentifying the order is delivery
        /// </summary>
        public bool IsDelivery;

        /// <summary>
        /// OrderStatus stores the current status of the order
        /// </summary>
        public OrderStatusEnum orderStatus;

        /// <summary>
        /// This boolean value identifies the provider is paid or not for delivery order
        /// </summary>
        public bool IsProviderPaid;

        public string CollectDate;
        public string EventLinkId;

        /// <summary>
        /// A check with no number counts as blank, whatever the other fields hold.
        /// </summary>
        public bool IsBlank()
        {
            return string.IsNullOrEmpty(check_num);
        }
    }
}
