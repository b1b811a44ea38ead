/*
 * Describes a payment method by sort position, code, name, pay type string, PayMethod and purpose,
 * with the sub-types offered under it. Each PaymentMethodTypes entry has its own sort position,
 * code, name, logo, translations and a flag for showing it with service providers.
 */
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class PaymentMethod
    {
        public int Sort { get; set; }
        public string PaymentCode { get; set; }
        public string Name { get; set; }
        public string PayType { get; set; }
        public PayMethod Method { get; set; }
        /// <summary>
        /// No initializer, so Types is null until assigned.
        /// </summary>
        public List<PaymentMethodTypes> Types { get; set; }
        public PaymentMethodPurposeEnum Purpose { get; set; }
        public TextTranslation NameTranslations { get; set; }
    }

    public class PaymentMethodTypes
    {
        public int Sort { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public bool ShowForServiceProvider { get; set; }
        public TextTranslation NameTranslations { get; set; }
        public string Logo { get; set; }
    }
}
