/*
 * Product kinds numbered from 1; Item follows as 4, and no member has 0, the type's default.
 */
namespace Models.IntegrationAccSystem.DataModels.Daftra.Enums
{
    public enum ProductType
    {
        Product = 1,
        Service = 2,
        Bundle = 3,
        Item
    }
}
