/*
 * Discount detail field used in print templates, numbered from DiscountName at 0 to CategoryName
 * at 2.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels.PrintTemplates;

public enum DiscountDetailsField
{
    DiscountName,
    UserDefinedType,
    CategoryName
}
