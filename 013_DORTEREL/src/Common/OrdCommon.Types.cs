namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// Which copy of a card slip is printed.
        /// </summary>
        public enum PrintTarget
        {
            MERCHANT,
            CUSTOMER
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
