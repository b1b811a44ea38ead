/*
 * A kitchen memo with a code, a name and translations, tied to its group by GroupCode.
 */
namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class KitchenMemo
    {
        public string Code { get; set; }
        public string GroupCode { get; set; }
        public string Name { get; set; }
        public TextTranslation NameTranslations { get; set; }
    }
}
