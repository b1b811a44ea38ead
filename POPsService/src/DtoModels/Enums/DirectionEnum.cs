/*
 * Text direction choices, where LTR is 0 and is therefore the default value, and RTL is 1.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;

public enum DirectionEnum
{
    LTR,
    RTL
}
