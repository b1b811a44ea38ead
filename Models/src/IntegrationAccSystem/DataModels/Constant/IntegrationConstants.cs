/*
 * Fixed text the accounting integration uses for default names, line descriptions, format
 * patterns, journal account names and record prefixes. Because each value is const, it is copied
 * into compiled callers, so a change takes effect only after those callers are rebuilt.
 */
namespace Models.IntegrationAccSystem.DataModels.Constant
{
    public static class IntegrationConstants
    {
        /// <summary>
        /// Name used when an invoice has no customer.
        /// </summary>
        public const string INVOICE_NOCUSTOMER_DEFAULT = "Unknown";
        public const string INVOICE_DESCRIPTION = "Item";
        /// <summary>
        /// Composite format pattern: string.Format with one argument fills {0}, so "POS" yields
        /// "Created By POS".
        /// </summary>
        public const string INVOICE_MEMO = "Created By {0}";
        public const string SURCHARGE_ITEM_NAME = "Surcharge";
        public const string GRATUITY_ITEM_NAME = "Gratuity";
        public const string DELIVERYCHARGE_ITEM_NAME = "Delivery Charge";
        public const string TABLECHARGE_ITEM_NAME = "Table Charge";
        public const string ROUND_OFF_ITEM_NAME = "Round Off";
        /// <summary>
        /// Names for up to three separate tax lines.
        /// </summary>
        public const string TAX1_ITEM_NAME = "TAX 1";
        public const string TAX2_ITEM_NAME = "TAX 2";
        public const string TAX3_ITEM_NAME = "TAX 3";
        public const string DISCOUNT_ITEM_NAME = "Discount";
        public const string SURCHARGE_TAX_ITEM_NAME = "Surcharge Tax";
        public const string DELCHARGE_TAX_ITEM_NAME = "Delivery Charge Tax";
        public const string TABLECHARGE_TAX_ITEM_NAME = "Table Charge Tax";
        /// <summary>
        /// Name for the zero-rated tax line, kept apart from the numbered tax lines.
        /// </summary>
        public const string TAX_ZERO_RATED_NAME = "TAX EXEMPT";
        /// <summary>
        /// Passing this pattern to string.Format yields just the argument's text.
        /// </summary>
        public const string ITEM_CREATION_DESC = "{0}";
        /// <summary>
        /// With the argument "VAT" this gives "Item VAT"; TOTAL_CREATION_DESC gives "Total VAT" in
        /// the same way.
        /// </summary>
        public const string TAX_CREATION_DESC = "Item {0}";
        public const string TOTAL_CREATION_DESC = "Total {0}";
        /// <summary>
        /// Discount totals are split by tax treatment into taxable, exempted and out of scope.
        /// </summary>
        public const string TOTAL_DISCOUNT_TAXABLE_DESC = "Total Discount (Taxable)";
        public const string TOTAL_DISCOUNT_EXEMPTED_DESC = "Total Discount (Exempted)";
        public const string TOTAL_DISCOUNT_OUTOFSCOPE_DESC = "Total Discount (Out Of Scope)";
        /// <summary>
        /// Journal account names come in debit and credit pairs for each operation (refund, cashier
        /// in, pay in, pay out), matching the two account names
        /// IDataBuilder.IsJernalAccountConfigured checks.
        /// </summary>
        public const string JERNAL_REFUND_DEPIT_ACCOUNT_NAME = "REFUND JERNAL DEPIT ACCOUNT";
        public const string JERNAL_REFUND_CREDIT_ACCOUNT_NAME = "REFUND JERNAL CREDIT ACCOUNT";
        public const string JERNAL_CASHIERIN_DEPIT_ACCOUNT_NAME = "CASHIERIN JERNAL DEPIT ACCOUNT";
        public const string JERNAL_CASHIERIN_CREDIT_ACCOUNT_NAME = "CASHIERIN JERNAL CREDIT ACCOUNT";
        public const string JERNAL_PAYIN_DEPIT_ACCOUNT_NAME = "PAYIN JERNAL DEPIT ACCOUNT";
        public const string JERNAL_PAYIN_CREDIT_ACCOUNT_NAME = "PAYIN JERNAL CREDIT ACCOUNT";
        public const string JERNAL_PAYOUT_DEPIT_ACCOUNT_NAME = "PAYOUT JERNAL DEPIT ACCOUNT";
        public const string JERNAL_PAYOUT_CREDIT_ACCOUNT_NAME = "PAYOUT JERNAL CREDIT ACCOUNT";
        /// <summary>
        /// Sales journal accounts, one for each component of a sale.
        /// </summary>
        public const string JERNAL_SALES_ACCOUNT_NAME = "SALES JERNAL ACCOUNT";
        public const string JERNAL_SALES_DISCOUNT_ACCOUNT_NAME = "SALES DISCOUNT JERNAL ACCOUNT";
        public const string JERNAL_SALES_SURCHARGE_ACCOUNT_NAME = "SALES SURCHARGE JERNAL ACCOUNT";
        public const string JERNAL_SALES_DELCHARGE_ACCOUNT_NAME = "SALES DELCHARGE JERNAL ACCOUNT";
        public const string JERNAL_SALES_TABLECHARGE_ACCOUNT_NAME = "SALES TABLECHARGE JERNAL ACCOUNT";
        public const string JERNAL_SALES_ROUNDOFF_ACCOUNT_NAME = "SALES ROUNDOFF JERNAL ACCOUNT";
        public const string JERNAL_SALES_TIPAMT_ACCOUNT_NAME = "SALES TIPAMT JERNAL ACCOUNT";
        public const string JERNAL_SALES_CHARITY_ACCOUNT_NAME = "SALES CHARITY JERNAL ACCOUNT";
        public const string MODIFIERITEM_PERFIX = "";
        public const string SIZE_PERFIX = "";
        public const string INV_ADJUST_ACCOUNT_NAME = "INV ADJUST ACCOUNT NAME";
        /// <summary>
        /// Ends in a colon and a space, so a value appended to it reads as a label.
        /// </summary>
        public const string SUMMERY_SHIFT_PERFIX = "Cashier-out record: ";
        /// <summary>
        /// Short prefix that marks service provider expense records.
        /// </summary>
        public const string SERVICE_PROVIDER_SHIFT_PERFIX = "SPE-";


    }
}
