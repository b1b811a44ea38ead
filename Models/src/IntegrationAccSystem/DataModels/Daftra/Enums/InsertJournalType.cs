/*
 * Kinds of journal to insert: cashier in, pay in, pay out and summary, valued 0 to 3.
 */
namespace Models.IntegrationAccSystem.DataModels.Daftra.Enums
{
    public enum InsertJournalType
    {
        CashierIn,
        PayIn,
        PayOut,
        SummeryJournal
            
    }
}
