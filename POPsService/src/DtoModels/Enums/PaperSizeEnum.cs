/*
 * Paper sizes, with a single member, mm80, at value 0, so it is also the default value.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;

public enum PaperSizeEnum
{
    mm80
}
