/*
 * Load handler for the sales list form: it sets the default date and time filter fields, switches
 * tabs and buttons by salesOnly, fills the till selector when needed and clears grids G1 to G3. It
 * then starts a background sync of customer points and runs the refresh handlers. afterLoad stays
 * false while the fields are set up, and _isFormLoaded is set only at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using System.Data;
using C1.Win.C1FlexGrid.Util;
using ZENMETOR;
using System.Web;
using PrintXP;
using DatabaseHelper;
using DorteRel.Services;
using DorteRel;
using DorteRel.Repositories;
using EInvoice;
using Models.SDC.Fiji;
using Models.SDC;
using System.Data.SqlClient;
using RENRAVEL.CustomControl;


namespace PrinoVio
{
    public partial class F_SALE_LIST_N : POSForm
    {
        private async void F_SALE_LIST_N_Load(object sender, EventArgs e)
        {
            _close = false;

            // When isBusy is already set, the form closes at once without setting up any field or
            // grid.
            if (isBusy)
            {
                this.Close();
                return;
            }
            MIf0.Text = "1900/01/01";
            MIt0.Text = "00:00";
            // The end date uses the local clock only when the local date, as a yyMMdd integer,
            // equals iServerYmd; otherwise it shows the server date text iServerDate.
            MIf1.Text = ParseInt(DateTime.Now.ToString("yyMMdd")) == iServerYmd ? DateTime.Now.ToString(MIf1.Format) : iServerDate;
            MId1.Value = ParseDateTime(MIf1.Text);
            MIt1.Text = DateTime.Now.ToString(MIt1.Format);
            MIt1.Text = "23:59";

            dt0 = DT_DAILY_SALE_COF(DTr());
            afterLoad = false;
            // In salesOnly mode both run flags are off, BB1 is shown and tab1 is removed below.
            RUN_DS = !salesOnly;
            RUN_ORD = !salesOnly;
            BB1.Visible = salesOnly;
            oparam1.CallerFormName = this.Name;
            if (salesOnly)
            {
                tabControl1.TabPages.Remove(tab1);
                this.Text = "Sales List (Completed Orders Only)";
            }
            LL_TITLE0.Text = this.Text;
            if (isRestaurant && has_f7)
            {
                // The till list is shown only for till make modes B or C, with one item per TID
                // row and "ALL" preselected.
                if ((new[] { "B", "C" }).Contains(ini.tillMakeMode))
                {
                    Y_TILL_LIST.Show();
                    foreach (DataRow row in DTt().Rows)
                    {
                        Y_TILL_LIST.Editor.AddItem(row["TID"]);
                    }
                    Y_TILL_LIST.Item = "ALL";
                }
            }

            ZENMETOR.Util.HG.Clear_G1_Entire(G1);
            ZENMETOR.Util.HG.Clear_G1_Entire(G2);
            ZENMETOR.Util.HG.Clear_G1_Entire(G3);

            new BackgroundWorker(() =>
            {
                RunWhileShowProgressOdoom(() =>
                {
                    DorteRel.Repositories.CloudRepository.SyncCustomerPoints();
                    DorteRel.Repositories.CloudRepository.DeleteTempOrdersPoints();
                });
            });

            MIf0.Text = DorteRel.Utilities.DateTimeParser.ToString(_selectedVoidDate.Value);
            MIf1.Text = DorteRel.Utilities.DateTimeParser.ToString(_selectedVoidDate.Value);

            afterLoad = true;

            // Waits briefly before refreshing when has_proz is set and a POS entry past the first
            // is selected.
            if (has_proz && CBO_pos.SelectedIndex > 0)
            {
                await Task.Delay(100);
            }
            if (RUN_ORD)
            {
                btn_sale_refresh_Click(null, null);
            }
            if (!salesOnly)
            {
                B6_Click(null, null);
            }
            // Void clearing runs only in salesOnly mode for login number "1000".
            if (salesOnly && ini.loginNo == "1000")
            {
                cnt_void_clear_Click(null, null);
            }

            _isFormLoaded = true;
        }
    }
}
