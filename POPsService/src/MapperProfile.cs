/*
 * Returns the given AutoMapper configuration unchanged; no maps are registered.
 */
using AutoMapper;

namespace POPsService.WebAPI.EnterpriseApi
{
    public class MapperProfile
    {
        public static IMapperConfigurationExpression CreateMaps(IMapperConfigurationExpression config)
        {
            return config;
        }
    }
}
