using System.Collections.Concurrent;
using Models.SDC.Fiji;
using ZENMETOR.Util;

namespace DorteRel.Common
{
    /// <summary>
    /// Settlement state shared by the host program and the library: the fiscal invoices signed
    /// by the fiscal device (SDC) that are waiting to be printed with their sale, and the host's
    /// wait form.
    /// </summary>
    public class clsSETTLECommon
    {
        public ConcurrentBag<FiscalInvoice> FisicalInvoiceQueue { get; } = new ConcurrentBag<FiscalInvoice>();

        public F_BAS_WAIT WaitForm { get; set; }
    }
}
