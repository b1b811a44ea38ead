/*
 * Identifies a service provider by its code and display name.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class ServiceProvider
    {
        public string ServiceProviderCode { get; set; }
        public string Name { get; set; }
    }
}
