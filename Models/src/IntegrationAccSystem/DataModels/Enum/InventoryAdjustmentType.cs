namespace Models.IntegrationAccSystem.DataModels.Enum
{
    public enum InventoryAdjustmentType
    {
        /// <summary>
        /// Adjust Inventory Count
        /// </summary>
        Qauntity,

        /// <summary>
        /// Adjust value
        /// </summary>
        Amount,

        /// <summary>
        /// Adjust Inventory count and value
        /// </summary>
        QauntityAndAmount,
        Valuation
    }
}
