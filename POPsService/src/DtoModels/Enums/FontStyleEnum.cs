/*
 * Font style options numbered 0 to 4, where Regular is 0 and is therefore the default value.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;

public enum FontStyleEnum
{
    Regular,
    Bold,
    Italic,
    Underline,
    Strikeout
}
