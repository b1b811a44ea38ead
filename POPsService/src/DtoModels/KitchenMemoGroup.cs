/*
 * Names a kitchen memo group by GroupCode, with translations.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class KitchenMemoGroup
    {
        public string GroupCode { get; set; }
        public string Name { get; set; }
        public TextTranslation NameTranslations { get; set; }
    }
}
