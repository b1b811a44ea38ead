/*
 * Same shape as GetProducts under another type name; it adds no members.
 */
namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class GetSingleProduct : GetProducts
    {
    }
}
