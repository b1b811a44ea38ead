using System.Linq;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels.PrintTemplates
{
    /// <summary>
    /// A credit note uses exactly the invoice layout and options.
    /// </summary>
    public class CreditNoteTemplate : InvoiceTemplate
    {
    }
    
    /// <summary>
    /// Shared template shape. The section properties are virtual and start as fresh instances.
    /// </summary>
    public class TemplateBase
    {
        public virtual string Code { get; set; }
        public virtual string Name { get; set; }
        public virtual int PrintCount { get; set; }

        public virtual string FooterMessage { get; set; }
        public virtual TemplateHeaderBase Header { get; set; } = new TemplateHeaderBase();
        public virtual TemplateItemBase Items { get; set; } = new TemplateItemBase();
        public virtual TemplateChargesBase Charges { get; set; } = new TemplateChargesBase();
        public virtual TemplateFooterBase Footer { get; set; } = new TemplateFooterBase();
    }
    

    /// <summary>
    /// Order slip template with a print count per order type.
    /// </summary>
    public class OrderTemplate : TemplateBase
    {
        public bool PrintOnlyAmountDueAndBarcode { get; set; }
        public bool PrintUponCancellation { get; set; }
        public DineInOrderPrintOption DineInPrintOption { get; set; }
        public bool PrintWhenMoveOrJoin { get; set; }
        public int DineInPrintCount { get; set; }
        public int TakeOutPrintCount { get; set; }
        public int EatInPrintCount { get; set; }
        public int DeliveryPrintCount { get; set; }
        public int DriveThruPrintCount { get; set; }
        
        /// <summary>
        /// The new keyword hides the base Footer. Code that holds this object as TemplateBase reads
        /// the separate base footer instance, not this one. This property also starts null, unlike
        /// the base one.
        /// </summary>
        new public OrderFooter Footer { get; set; }
    }

    public class OrderFooter : OrderFooterBase
    {
        public bool PrintMenuTreeRaffleQR { get; set; }
    }

    /// <summary>
    /// Header and Footer are hidden the same way as in OrderTemplate. The new versions are null
    /// until they are set, while the base ones remain separate default instances.
    /// </summary>
    public class InvoiceTemplate : TemplateBase
    {
        public InvoicePrintOption PrintOption { get; set; }
        public int NumberOfCreditCardReceipts { get; set; }
        public bool PrintAllOnStafBankOut { get; set; }
        public new InvoiceHeader Header { get; set; }
        public new InvoiceFooter Footer { get; set; }
    }

    public class InvoiceHeader: TemplateHeaderBase
    {
        public bool PrintQServeType { get; set; }
        public InvoiceEmployeePrint EmployeeType { get; set; }
        public bool PrintReceiptNo { get; set; }
        public bool PrintRefNumber { get; set;}
    }

   /// <summary>
   /// Builds on the order footer fields and adds invoice-only options.
   /// </summary>
   public class InvoiceFooter : OrderFooterBase
    {
        public bool PrintOrderDate { get; set; }
        public bool PrintSettlementDate { get; set; }
        public EInvoiceQRSize EInvoiceQRSize { get; set; }
    }

    public class TemplateHeaderBase
    {
        public bool PrintLogo { get; set; }
        /// <summary>
        /// The number assigned to the pos in steps 3 in order processign
        /// </summary>
        public bool PrintStationNumber { get; set; }

        /// <summary>
        /// The total number of guests in the table
        /// </summary>
        public bool PrintNumberOfGuests { get; set; }
    }

    
    public class TemplateItemBase
    {
        /// <summary>
        /// Whether to print the items in the order table
        /// </summary>
        public bool PrintItems { get; set; }

        /// <summary>
        /// Prints the total quantity of sold items
        /// Example:
        /// 2 chickens
        /// 1 Burger
        /// 6 Drink
        /// 
        /// TOTAL TO 9 Items
        /// </summary>
        public bool PrintSumOfQty { get; set; }

        /// <summary>
        /// Prints the arabic name next to the item in a second line
        /// </summary>
        public bool PrintSecondaryName { get; set; }

        /// <summary>
        /// Prints the line styled in dash after each ordered item
        /// </summary>
        public bool PrintLineSeparator { get; set; }

        /// <summary>
        /// Prints the counter of the item, 1, 2, 3 etc
        /// This is a shared value with many other printers (Sort)
        /// </summary>
        public bool PrintSortNumber { get; set; }

        /// <summary>
        /// Enables the print of price of choices in the item
        /// </summary>
        public bool PrintChoicePrice { get; set; }
        /// <summary>
        /// Prints unit price of the itme
        /// </summary>
        public bool PrintUnitPrice { get; set; }
        
        /// <summary>
        /// Item type (1/6, Small) etc
        /// </summary>
        public bool PrintItemSize { get; set; }

        /// <summary>
        /// Prints the calories of the item
        /// </summary>
        public bool PrintCalories { get; set; }


        /// <summary>
        /// Print the original price of the item, this is the default price of the item without price level-s
        /// </summary>
        public bool PrintOriginalPrice { get; set; }
        
        
        /// <summary>
        /// Print the description of kitchen related information added by the cashier
        /// </summary>
        public bool PrintKitchenMemo { get; set; }
        /// <summary>
        /// Prints the discount made on the item
        /// </summary>
        public bool PrintItemDiscount { get; set; }
    }

    /// <summary>
    /// Holds the options related to which charges (tip, tax etc) should be printed or not
    /// </summary>
    public class TemplateChargesBase
    {
        /// <summary>
        /// Prints the subtotal value of the invoice, before adding tax, service etc
        /// </summary>
        public bool PrintSubTotal { get; set; }
        /// <summary>
        /// DiscountDetailsField selects which detail is printed when this is on.
        /// </summary>
        public bool PrintDiscountDetails { get; set; }

        public DiscountDetailsField DiscountDetailsField { get; set; }

        /// <summary>
        /// If this is selected, the charges and totals in the invoice will be printed with the currency found in the settings
        /// </summary>
        public bool PrintCurrencySymbol { get; set; }
        /// <summary>
        /// Prints the taxes in details that are configured in the settings
        /// </summary>
        public bool PrintTaxBreakdown { get; set; }
        /// <summary>
        /// The amount before applying the tax (the tax base)
        /// </summary>
        public bool PrintAmountBeforeCalculatingEachTax { get; set; }

    }
  

    /// <summary>
    /// Provides the parameters needed by the invoice classes
    /// </summary>
    public class TemplateFooterBase
    {
        /// <summary>
        /// Prints the order/file barcode
        /// </summary>
        public bool PrintBarcode { get; set; }

        /// <summary>
        /// Prints the taxes summary beside the overall total when printing an order invoice
        /// </summary>
        public bool PrintTaxesSummary { get; set; }

        /// <summary>
        /// Prints the word combined after SET items
        /// </summary>
        public bool PrintCombinedKeyword { get; set; }

        /// <summary>
        /// Prints the ticket representing the seat
        /// </summary>
        public bool PrintTicketNumber { get; set; }

        /// <summary>
        /// Prints the notes that are messaged from the cashier to the server
        /// </summary>
        public bool PrintInstantNote { get; set; }
    }

    
    /// <summary>
    /// Footer options common to order and invoice footers.
    /// </summary>
    public class OrderFooterBase: TemplateFooterBase
    {
        /// <summary>
        /// The time the order had been opened
        /// </summary>
        public bool PrintCheckInTime { get; set; }

        /// <summary>
        /// The time the table had been checked out (the order was paid)
        /// </summary>
        public bool PrintCheckOutTime { get; set; }
        public bool PrintTableChargeType { get; set; }
        public bool PrintFreeTime { get; set; }
        public bool PrintTableGroup { get; set; }
    }


}
