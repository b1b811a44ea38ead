/*
 * Prints a cash sale bill for the settlement form when the receipt printer's driver is found,
 * sending the form's order data, totals and negated discount to the shared bill builder.
 */
using ZENMETOR.Util;
using Models;
using PrintXP.POSPrinter;
using System.Windows.Forms;

namespace POPs.Settle
{
    public partial class F_CALC_MAIN2 : POSForm
    {
        private sealed class CashBillPrintContext
        {
            public F_CALC_MAIN2 owner;

            public Models.PAYINFO res;

            public Models.OrderCharges charges;

            public CashBillPrintContext()
            {
            }

            internal void PrintCashBill(string newHdateHno)
            {
                // If no driver is found for port R00, nothing is printed.
                if (DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
                {
                    // The discount text is negated, so 500 is passed as -500.
                    Program.clsOrdCommon.Direct_MakeSaleBill(newHdateHno, "CASH", this.owner.m_dt, this.res, clsUtil.str2float(this.owner.txtDC_ALL1.Text, false) * -1.0, this.owner.m_nettotal, this.owner.m_taxtotal, DorteRel.Common.OrdCommon.PrintTarget.Invoice, new TABLEINFO(), charges, "");
                }
            }
        }
    }
}
