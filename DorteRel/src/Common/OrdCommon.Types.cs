namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// Which copy of a card slip is printed. Only MERCHANT and CUSTOMER copies carry a copy
        /// line; the others (the copies POPs' settle screens print) print without one.
        /// </summary>
        public enum PrintTarget
        {
            MERCHANT,
            CUSTOMER,
            Cashier, Kitchen1, OpSales, OpKitchen, GST, Invoice
        }

        /// <summary>
        /// What a lock check or lock looks at: the table, the check (order) on it, or both.
        /// Remote commands send it as its number.
        /// </summary>
        public enum TableCheckLockType
        {
            None,
            Table,
            CheckNO,
            Both
        }
    }
}
