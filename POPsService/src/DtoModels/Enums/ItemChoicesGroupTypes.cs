/*
 * Kind of item choice group: Sizes, which is 0 and the default value, or Modifiers, which is 1.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;

public enum ItemChoicesGroupTypes
{
    Sizes,
    Modifiers
}
