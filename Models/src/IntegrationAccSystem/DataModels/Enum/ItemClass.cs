namespace Models.IntegrationAccSystem.DataModels.Enum
{
    /// <summary>
    /// Thie enum is for POPsAccountant through OLEDB
    /// </summary>
    public enum POPsAccountantItemClasses
    {
        /// <summary>
        /// Every class enum starts with Auto = 0, so an unset value means Auto; the remaining
        /// members are numbered in order from 1.
        /// </summary>
        Auto = 0,
        Service,
        Stock,
        Assembly
    }

    /// <summary>
    /// This enum is QuickBooks classes
    /// </summary>
    public enum QuickbooksItemClasses
    {
        Auto = 0,
        Service,
        /// <summary>
        /// Underscores stand in for spaces in the class names.
        /// </summary>
        Inventory_Part,
        Non_Inventory_Part,
        Inventory_Assembly,
        Inventory
    }

    /// <summary>
    /// This enum is Privolia classes
    /// </summary>
    public enum Sage50ItemClasses
    {
        Auto = 0,
        NonStock,
        Stock,
        Service,
        Assembly
    }

    public enum ZohoItemClasses
    {
        /// <summary>
        /// Auto = 0 is the default here as well.
        /// </summary>
        Auto = 0,
        Goods,
        Service,
        Inventory_Goods,
        Inventory_Service,
        Inventory_Items, Inventory_Services, InvoiceItem, Invoice_Service, Sales, Purchase, Inventory
    }
}
