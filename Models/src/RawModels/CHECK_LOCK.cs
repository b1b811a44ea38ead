/*
 * Holds one CHECK_LOCK row with TAB_CODE, SALEDATE, CHECK_NO and POS_ID strings, a STATE string,
 * the registering employee and an optional REG_DATE.
 */
namespace Models.RawModels
{
    using System;

    public class CHECK_LOCK
    {
        public string TAB_CODE { get; set; }

        public string SALEDATE { get; set; }

        public string CHECK_NO { get; set; }

        public string POS_ID { get; set; }

        public string STATE { get; set; }

        public string REG_EMP { get; set; }

        public DateTime? REG_DATE { get; set; }
    }
}
