/*
 * Defines request and response shapes for a credit wallet and purchasable applications. A response
 * gives the balance, a popup flag, the application list and a link. A purchase names the buyer,
 * the store, the products and the split between total, credit paid, free credit and remaining
 * balance. None of these types computes those amounts; they only carry them.
 */
using System.Collections.Generic;

namespace Models
{
    public class ApplicationInfo
    {
        public int ProductId { get; set; }
        public string AppName { get; set; }
        public string AppDescription { get; set; }
        public string Image { get; set; }
        public decimal PriceUSD { get; set; }
        public string InfoLink { get; set; }
        public string GetLink { get; set; }
    }
    public class WalletBalance
    {
        public decimal Balance { get; set; }
        public bool IsGet { get; set; }
    }
    public class WalletPopUpFlagRequest
    {
        public string ProductKey { get; set; }
        public bool IsRefreshRequest { get; set; }
    }
    /// <summary>
    /// Has the same fields as WalletProductPurchaseRequest except the product element type:
    /// WalletProduct adds ImageBase64 to what PurchaseProductInfo holds.
    /// </summary>
    public class WalletProductPurchaseModel
    {
        public string Name { get; set; }       
        public string ProductKey { get; set; }
        /// <summary>
        /// The Products lists in both purchase types start null, so callers create them before
        /// adding.
        /// </summary>
        public List<WalletProduct> Products { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public Store StoreInfo { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal PaidByCredit { get; set; }
        public decimal FreeCredit { get; set; }
        public decimal RemainingBalance { get; set; }
    }
    public class WalletProductPurchaseRequest
    {
        public string Name { get; set; }
        public string ProductKey { get; set; }
        public List<PurchaseProductInfo> Products { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public Store StoreInfo { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal PaidByCredit { get; set; }
        public decimal FreeCredit { get; set; }
        public decimal RemainingBalance { get; set; }
    }

    public class PurchaseProductInfo
    {
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public int Qty { get; set; }
        public decimal PriceUSD { get; set; }
    }

    public class WalletProduct
    {
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public int Qty { get; set; }
        public decimal PriceUSD { get; set; }
        public string ImageBase64 { get; set; }
    }

    public class GetProductResponse
    {
        public bool Result { get; set; }
        public string RefNumber {get;set;}
    }

    /// <summary>
    /// Adds Arabic-suffixed name and description fields and an integer Sort to the fields of
    /// ApplicationInfo, but has no GetLink.
    /// </summary>
    public class ApplicationList
    {
        public int ProductId { get; set; }
        public string AppName { get; set; }
        public string AppDescription { get; set; }
        public string AppName_arabic { get; set; }
        public string AppDescription_arabic { get; set; }
        public string Image { get; set; }
        public decimal PriceUSD { get; set; }
        public string InfoLink { get; set; }
        public int Sort { get; set; }
    }

    public class WalletResponse
    {
        public decimal Wallet { get; set; }
        public bool PopUpFlag { get; set; }
        /// <summary>
        /// Starts as an empty list, so a response built without applications enumerates as empty
        /// with no null check.
        /// </summary>
        public List<ApplicationList> ApplicationList { get; set; } = new List<ApplicationList>();
        public string AddMoreCreditLink { get; set; }
    }
}
