/*
 * Defines the shared life cycle of an SDC: Configure stores a VSDCConfig, Begin may only run after
 * that, and End clears the started flag. Subclasses supply invoice signing and tax-authority
 * lookup and may override Begin and Refresh to prepare their resources.
 */
using Models.SDC.Fiji;
using System.Threading.Tasks;
namespace POPsSDC
{
    public abstract class SDCBase
    {
        private bool _isConfigured = false;
        public abstract Task<SignInvoiceResponse> GetInvoice(NonFisicalInvoice nonFisical);
        public abstract Task<TaxAuthorityResponse> GetTaxAuthority();

        public VSDCConfig Configuration { get; private set; }

        protected string Stagging_Base_URL { get; set; }
        protected string Live_Base_URL { get; set; }

        public bool IsBegan { get; private set; }

        public void Configure(VSDCConfig config)
        {
            Configuration = config;
            _isConfigured = true;
        }
        public virtual void Begin()
        {
            // Begin without a prior Configure throws, so a subclass that calls base.Begin first
            // never proceeds with a null Configuration.
            if (!_isConfigured)
            {
                throw new System.InvalidOperationException("This object dosen't configured");
            }

            IsBegan = true;
        }

        public virtual void End()
        {
            IsBegan = false;
        }

        public virtual void Refresh()
        {

        }
    }
}
