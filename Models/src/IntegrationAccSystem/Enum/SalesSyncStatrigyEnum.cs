/*
 * Sync sales as individual invoices (0) or as summary journals (1).
 */
namespace Models.IntegrationAccSystem.Enum
{
    public enum SalesSyncStatrigyEnum
    {
        Invoice,
        Summery
    }
}
