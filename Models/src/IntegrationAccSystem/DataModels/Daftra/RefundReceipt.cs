/*
 * Declares a type with no members, so it serializes as an empty JSON object.
 */
namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class RefundReceipt
    {
    }
}
