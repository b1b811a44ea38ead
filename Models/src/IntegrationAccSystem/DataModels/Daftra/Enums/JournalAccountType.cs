/*
 * Account categories a journal line can refer to; each lowercase name with underscores is exactly
 * its ToString text.
 */
namespace Models.IntegrationAccSystem.DataModels.Daftra.Enums
{
    public enum JournalAccountType
    {
        client,
        supplier,
        income_tax,
        outcome_tax,
        treasury,
        store,
        income_category,
        expense_category,
        asset,
        asset_deprecation,
        asset_deprecation_expense,
        staff_petty_cash
    }
}
