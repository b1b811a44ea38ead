/*
 * Names a party identifier by its scheme code and value.
 */
namespace EInvoice.Models.KSAModels
{
    public class PartyIdentification
    {
        /// <summary>
        /// Implicit values run from 0 to 10 in member order, so TIN is the default.
        /// </summary>
        public enum TypeEnum
        {
            TIN,
            CRN,
            MOM,
            MLS,
            n700,
            SAG,
            NAT,
            GCC,
            IQA,
            PAS,
            OTH
        }

        /// <summary>
        /// Leaves Type at TIN, the zero value, and leaves Value null.
        /// </summary>
        public PartyIdentification()
        {
        }

        /// <summary>
        /// Sets both the scheme and the identifier value in one step.
        /// </summary>
        public PartyIdentification(TypeEnum type, string value)
        {
            Type = type;
            Value = value;
        }

        public TypeEnum Type { get; set; }
        public string Value { get; set; }
    }
}
