/*
 * How a happy time is scheduled, where Day is 0, Range is 1 and Default is 2.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;

public enum HappyTimeType
{
    Day,
    Range,
    Default,
}
