/*
 * Messaging provider, with explicit values; None is 0 and is therefore the default value.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;

public enum WhatsappProviderEnum
{
    None = 0,
    UltraMsg = 1,
    Facebook = 2,
}
