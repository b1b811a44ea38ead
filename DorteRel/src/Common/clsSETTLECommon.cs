using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Models;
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

        /// <summary>
        /// Takes invoice out of FisicalInvoiceQueue. A bag gives back any item, so items are taken
        /// until this one comes out, and the others are put back.
        /// </summary>
        public void TakeFiscalInvoice(FiscalInvoice invoice)
        {
            var skippedInvoices = new List<FiscalInvoice>();
            while (FisicalInvoiceQueue.TryTake(out var takenInvoice) && !ReferenceEquals(takenInvoice, invoice))
                skippedInvoices.Add(takenInvoice);
            foreach (var skippedInvoice in skippedInvoices)
                FisicalInvoiceQueue.Add(skippedInvoice);
        }

        public F_BAS_WAIT WaitForm { get; set; }

        /// <summary>
        /// Voids a card payment through the host's card form (showCardForm: prepaid flag, tender
        /// type, amount, data key of the SALE_AC line); OK when the form handed back the void's
        /// payment information.
        /// </summary>
        public DialogResult ProcessVoid(double amount, string dataKey, bool prepaidFlag, ref PAYINFO payInfo, ref bool tryVoidFlag, Func<bool, string, double, string, Tuple<bool, PAYINFO, bool>> showCardForm)
        {
            var result = showCardForm(prepaidFlag, "CREDIT", amount, dataKey);
            payInfo = result.Item2;
            tryVoidFlag = result.Item3;
            return result.Item1 || !payInfo.Equals(default(PAYINFO)) ? DialogResult.OK : DialogResult.Cancel;
        }

        /// <summary>
        /// Completes the card pre-authorisation of drData (its SALE_AC row) with amount. No card
        /// form or terminal in the code base completes a stored pre-authorisation (the card form's
        /// TTYPE has sale, void, return, prepaid void and balance inquiry), so none is made: the
        /// answer is Cancel, payInfo stays as it is and errorMessage says why.
        /// </summary>
        public DialogResult ProcessPreAuthVoid(DataRow drData, double amount, ref string errorMessage, ref PAYINFO payInfo)
        {
            errorMessage = "PREAUTH_COMPLETION_NOT_SUPPORTED";
            return DialogResult.Cancel;
        }
    }
}
