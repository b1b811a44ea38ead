/*
 * Wires the report's section checkboxes to one shared handler and fills the shared table dt with
 * the cashier-bank rows of the latest end-of-day close, then draws them.
 */
using System;
using System.Text;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.CheckedButtons;
using System.Windows.Forms;
using C1.Win.C1FlexGrid.Util;
using DorteRel;

namespace PrinoVio {
    public partial class F_MAIN_ENDDAY : POSForm {

        /// <summary>
        /// All nine section checkboxes feed one handler, so calling this twice would attach it
        /// twice and fire it twice per change.
        /// </summary>
        private void initButtons() {
            chkACashInOut.CheckedChanged += new EventHandler(chkSectionPrint_CheckedChanged);
            chkBSalesTotal.CheckedChanged += new EventHandler(chkSectionPrint_CheckedChanged);
            chkCTenderedfromSales.CheckedChanged += new EventHandler(chkSectionPrint_CheckedChanged);
            chkDServiceProvider.CheckedChanged += new EventHandler(chkSectionPrint_CheckedChanged);
            chkDPartialPaid.CheckedChanged += new EventHandler(chkSectionPrint_CheckedChanged);
            chkEOtherActivity.CheckedChanged += new EventHandler(chkSectionPrint_CheckedChanged);
            chkFGiftCardSummary.CheckedChanged += new EventHandler(chkSectionPrint_CheckedChanged);
            chkGHouseAccountSummary.CheckedChanged += new EventHandler(chkSectionPrint_CheckedChanged);
            chkItemList.CheckedChanged += new EventHandler(chkSectionPrint_CheckedChanged);
        }

        private void getData() {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT HDATE, HNO, POS_ID, CASHBOX");
            sql.AppendLine("FROM CASHIER_BANK");
            // The subquery finds the newest CASHIEROUT among end-of-day rows. Every type 'C' row
            // sharing that exact value is returned. With no end-of-day rows, MAX yields NULL, the
            // comparison fails, and nothing matches.
            sql.AppendLine("WHERE CASHIEROUT = (SELECT MAX(CASHIEROUT) FROM CASHIER_BANK WHERE IsEndOfDay = '1') AND CASHIER_TYPE='C'");

            // drawData reads the filled dt and runs only when DBSelect returns 0; any other result
            // skips drawing.
            if (clsDBProcess.DBSelect(sql.ToString(), dt, true, true) == 0) {
                drawData();
            }
        }
    }
}
