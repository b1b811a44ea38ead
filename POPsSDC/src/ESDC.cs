/*
 * Acts as an SDC whose invoice signing and tax-authority lookup always throw
 * NotSupportedException, so it can be configured and begun but cannot answer any request.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
namespace POPsSDC
{
    public class ESDC : SDCBase
    {
        public override Task<Models.SDC.Fiji.SignInvoiceResponse> GetInvoice(Models.SDC.Fiji.NonFisicalInvoice nonFisical)
        {
            throw new NotSupportedException("ESDC is not supported");
        }

        public override Task<Models.SDC.Fiji.TaxAuthorityResponse> GetTaxAuthority()
        {
            throw new NotSupportedException("ESDC is not supported");
        }
    }
}
