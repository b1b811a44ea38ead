/*
 * Lists the held kitchen items of one check and lets the user reprint or cancel them. Load calls
 * DispGrid, which runs one batch of three SELECTs and rebuilds the grid, then calls CheckExit,
 * which closes the dialog once only the header row is left. Print, cancel-selection and cancel-all
 * act on data rows (checked ones, or all of them), reload through DispGrid and call CheckExit
 * again. Cancelling also refreshes any open order-main or check-selection form. The sale date and
 * check number passed to the constructor scope every query and repository call.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using C1.Win.C1FlexGrid;
using RENRAVEL.CustomControl.Buttons;
using Models.CSharp;

namespace POPs.ORDER
{
    public partial class F_KITCHENREPRINT_HOLD : ZENMETOR.Util.POSForm
    {
        private string m_saledate = "";
        private string m_check_no = "";
        /// <summary>
        /// Set by the header-corner click in grdMenus_MouseClick to choose the direction of the
        /// next bulk toggle; it starts false, so the first click checks every row.
        /// </summary>
        private bool selectAll;

        public F_KITCHENREPRINT_HOLD(string _saledate, string _check_no)
        {
            this.InitializeComponent();
            this.m_saledate = _saledate;
            this.m_check_no = _check_no;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null and concatenates as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Clears the grid back to its header, then fills it only when DBSelect returns 0; on any
        /// other result the grid keeps just the header row, and CheckExit will close the form.
        /// </summary>
        private void DispGrid()
        {
            DataSet dataSet = new DataSet();
            StringBuilder stringBuilder = new StringBuilder();
            string saledate = SqlText(this.m_saledate);
            string checkNo = SqlText(this.m_check_no);
            // Table 0 gives one grid row per held item whose HoldTimeTerm is 'M'; when ItemSize is
            // set, the size name follows the item name on a new line.
            stringBuilder.AppendLine("select '1',OD.sno,case when OD.ItemSize is not null then ITEM.name1 + CHAR(13)+CHAR(10) + b.name else ITEM.name1 end AS name1,OD.qty,TAB_CODE, HOLDTIME_REGDATE from order_d OD");
            stringBuilder.AppendLine("join item on item.item_code = OD.item_submenu");
            stringBuilder.AppendLine("inner join dbo.ViewHoldTime v on od.saledate = v.saledate and od.check_no = v.check_no");
            stringBuilder.AppendLine("left join bas_d b on b.bash_code+convert(varchar,basd_code) = OD.ItemSize");
            stringBuilder.AppendLine("where OD.saledate = '" + saledate + "' and OD.check_no = '" + checkNo + "' AND OD.HoldTimeTerm='M'");
            stringBuilder.AppendLine();
            // Table 1 picks rows of this check with lno other than '0', a holdtime and a
            // CANCEL_SNO, whose SNO is not the CANCEL_SNO of another row; ISNULL falls back to the
            // bare item name when no size row joins.
            stringBuilder.AppendLine("select '',OD.sno,ISNULL(MS.[NAME] + ' - ' + ITEM.name1,ITEM.NAME1) NAME1,'' from order_d OD");
            stringBuilder.AppendLine("join item on item.item_code = OD.item_submenu");
            stringBuilder.AppendLine("LEFT JOIN BAS_D MS ON MS.BASH_CODE+CONVERT(varchar,MS.BASD_CODE)=OD.ItemSize");
            stringBuilder.AppendLine("where OD.saledate = '" + saledate + "' and OD.check_no = '" + checkNo + "' ");
            stringBuilder.AppendLine("and OD.lno != '0' AND OD.holdtime is not null  AND OD.CANCEL_SNO IS NOT NULL ");
            stringBuilder.AppendLine("AND OD.SNO NOT IN (SELECT OD2.CANCEL_SNO FROM ORDER_D OD2 WHERE OD2.SALEDATE = '" + saledate + "' AND OD2.CHECK_NO = '" + checkNo + "' AND OD2.CANCEL_SNO IS NOT NULL)");
            stringBuilder.AppendLine("AND OD.HoldTimeTerm='M'");
            stringBuilder.AppendLine();
            // Table 2 lists modifiers as "modifier (additional)", ordered by tno so they are
            // appended to the names in that order.
            stringBuilder.AppendLine("select '',OM.SNO,MODE.name+' ('+BD.name+')' as name,'' from order_m OM");
            stringBuilder.AppendLine("join modifier_entity MODE on MODE.modifier_ecode = OM.modifier_ecode");
            stringBuilder.AppendLine("join bas_d BD ");
            stringBuilder.AppendLine("on BD.bash_code +convert(varchar(4),BD.basd_code) = OM.additional_code");
            stringBuilder.AppendLine("where OM.saledate = '" + saledate + "' and OM.check_no = '" + checkNo + "' order by OM.tno ");
            ((RowColCollection)grdMenus.Rows).Count = 1;
            if (ZENMETOR.Util.clsDBProcess.DBSelect(stringBuilder.ToString(), dataSet, true, true, false) == 0)
            {
                for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                {
                    Row itemRow = grdMenus.Rows.Add();
                    itemRow.Height = 80;
                    itemRow["SNO"] = dataSet.Tables[0].Rows[i]["SNO"].ToString();
                    itemRow["TAB_CODE"] = dataSet.Tables[0].Rows[i]["TAB_CODE"].ToString();
                    itemRow["NAME"] = dataSet.Tables[0].Rows[i]["NAME1"].ToString();
                    itemRow["QTY"] = ZENMETOR.Util.clsUtil.str2float(dataSet.Tables[0].Rows[i]["QTY"].ToString(), false);
                    // Minutes the item has been held: registered at 12:00 and shown at 12:25:40
                    // gives TotalMinutes 25.67, converted by str2int32 and followed by message
                    // 2174.
                    TimeSpan timeSpan = DateTime.Now - ZENMETOR.Util.clsUtil.str2datetime(dataSet.Tables[0].Rows[i]["HOLDTIME_REGDATE"].ToString());
                    itemRow["HOLDTIME_REGDATE"] = ZENMETOR.Util.clsUtil.str2int32(timeSpan.TotalMinutes).ToString() + " " + ZENMETOR.Util.clsConfig.getmsg("2174");
                }
                for (int j = 0; j < dataSet.Tables[1].Rows.Count; j++)
                {
                    // FindRows can return several rows with the same SNO, and each one gets the
                    // indented line; rows of tables 1 and 2 whose SNO has no grid row are dropped.
                    foreach (Row item in grdMenus.FindRows("SNO", dataSet.Tables[1].Rows[j]["SNO"].ToString()))
                    {
                        Row modifierRow2 = item;
                        modifierRow2["NAME"] = modifierRow2["NAME"]?.ToString() + System.Environment.NewLine + "  " + dataSet.Tables[1].Rows[j]["NAME1"].ToString();
                    }
                }
                for (int k = 0; k < dataSet.Tables[2].Rows.Count; k++)
                {
                    foreach (Row item2 in grdMenus.FindRows("SNO", dataSet.Tables[2].Rows[k]["SNO"].ToString()))
                    {
                        Row modifierRow2 = item2;
                        modifierRow2["NAME"] = modifierRow2["NAME"]?.ToString() + System.Environment.NewLine + "  " + dataSet.Tables[2].Rows[k]["NAME"].ToString();
                    }
                }
                // The rows start at height 80 and are then sized to fit the multi-line names built
                // above.
                grdMenus.AutoSizeRows();
            }
        }

        private void F_KITCHENREPRINT_Load(object sender, EventArgs e)
        {
            DispGrid();
            // With nothing held, the dialog closes right away with Abort.
            CheckExit(DialogResult.Abort);
        }

        private void CheckExit(DialogResult result)
        {
            // Count 1 means only the header is left; setting DialogResult closes a modally shown
            // form, and otherwise the form stays open.
            if (((RowColCollection)grdMenus.Rows).Count == 1)
            {
                base.DialogResult = result;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (((RowColCollection)grdMenus.Rows).Count > 1)
            {
                // Skip(1) leaves out the header; a Sel cell that is null or not true is excluded.
                string[] selectedSnos = (from m in grdMenus.Rows.OfType<Row>().Skip(1)
                                         where m["Sel"]?.ToString().ToBool() == true
                                         select m["SNO"].ToString()).ToArray();

                Program.clsOrdCommon.Printout(Program.clsOrdCommon.PrintKitchenNow(m_saledate, m_check_no, selectedSnos, true));
                Program.clsOrdCommon.prtTF = "T";
                // Reloads so the grid matches the database after printing, before CheckExit may
                // close the form with OK.
                DispGrid();
            }
            CheckExit(DialogResult.OK);
        }

        private void grdMenus_BeforeEdit(object sender, RowColEventArgs e)
        {
        }

        private void grdMenus_AfterEdit(object sender, RowColEventArgs e)
        {
        }

        private void btnUp_MouseUp(object sender, MouseEventArgs e)
        {
            // Both arrow buttons scroll by two rows per click through TopRow.
            ZENMETOR.Util.POSGrid pOSGrid = grdMenus;
            ((C1FlexGridBase)pOSGrid).TopRow = ((C1FlexGridBase)pOSGrid).TopRow - 2;
        }

        private void btnDown_MouseUp(object sender, MouseEventArgs e)
        {
            ZENMETOR.Util.POSGrid pOSGrid = grdMenus;
            ((C1FlexGridBase)pOSGrid).TopRow = ((C1FlexGridBase)pOSGrid).TopRow + 2;
        }

        private void btnVoid_Click(object sender, EventArgs e)
        {
            // Needs a current data row (Row > 0), yet the cancel below works on every checked row,
            // not only the current one.
            if (grdMenus.Row <= 0)
            {
                return;
            }
            // Permission 202 gates both cancel actions; when it is refused, nothing changes.
            if (!DorteRel.Common.CLS_COMMON.FN_Security(202))
            {
                return;
            }

            string reason = POPs.UTIL.PME_Common.ShowInputDialog(ZENMETOR.Util.clsConfig.getmsg("2351"));
            // Dismissing the input dialog gives null and aborts; an empty reason still goes ahead.
            if (reason == null)
                return;

            // Each VoidProcess call overwrites this flag, so after the loop it holds the result
            // for the last row; with no checked rows it stays false.
            bool allItemsCancelled = false;

            var checkedRows = from m in grdMenus.Rows.OfType<Row>().Skip(1)
                              where m["Sel"]?.ToString().ToBool() == true
                              select m;

            foreach (var row in checkedRows)
            {
                VoidProcess(row, reason, out allItemsCancelled);
            }

            DispGrid();
            CheckExit(DialogResult.Abort);
            TryRefreshRelatedForm(allItemsCancelled);
        }

        private void btnCancelAll_Click(object sender, EventArgs e)
        {
            if (!DorteRel.Common.CLS_COMMON.FN_Security(202))
            {
                return;
            }

            string reason = POPs.UTIL.PME_Common.ShowInputDialog(ZENMETOR.Util.clsConfig.getmsg("2351"));
            if (reason == null)
                return;

            bool allItemsCancelled = false;

            // Cancels every data row whatever its check state.
            foreach (Row row in grdMenus.Rows.OfType<Row>().Skip(1))
            {
                VoidProcess(row, reason, out allItemsCancelled);
            }

            DispGrid();
            CheckExit(DialogResult.Abort);
            TryRefreshRelatedForm(allItemsCancelled);
        }

        /// <summary>
        /// Cancels one item by SNO, then asks whether the whole check is now cancelled; if so, it
        /// cancels the order using this row's TAB_CODE and reports true.
        /// </summary>
        private void VoidProcess(Row row, string voidReason, out bool allItemsCancelled)
        {
            allItemsCancelled = false;

            // Cancel the item itself
            DorteRel.Repositories.OrderRepository.CancelItem(m_saledate, m_check_no, row["SNO"].ToString(), voidReason);

            if (DorteRel.Repositories.OrderRepository.IsAllItemsCancelled(m_saledate, m_check_no))
            {
                DorteRel.Repositories.OrderRepository.CancelOrder(row["TAB_CODE"].ToString(), m_saledate, m_check_no, voidReason, true, null, null, false);
                allItemsCancelled = true;
            }
        }

        /// <summary>
        /// Takes the most recently opened instance of each form type from Application.OpenForms.
        /// The order form is cleared when the whole order was cancelled and reloaded through its
        /// Load handler otherwise; the check-selection form is always reloaded if it is open.
        /// </summary>
        private void TryRefreshRelatedForm(bool allItemsCancelled)
        {
            // Attempt order main refresh
            POPs.ORDER.F_ORD_MAIN_N orderForm =
                Application.OpenForms.OfType<Form>()
                .LastOrDefault(x => x is POPs.ORDER.F_ORD_MAIN_N)
                as POPs.ORDER.F_ORD_MAIN_N;

            if (orderForm != null)
            {
                if (allItemsCancelled)
                    orderForm.ClearALL();
                else
                orderForm.F_ORD_MAIN_N2_Load(null, null);
            }

            // Attempt settle refresh
            POPs.Settle.F_SEL_CHECK_N settleForm =
                Application.OpenForms.OfType<Form>()
                .LastOrDefault(x => x is POPs.Settle.F_SEL_CHECK_N)
                as POPs.Settle.F_SEL_CHECK_N;

            if (settleForm != null)
                settleForm.F_SEL_CHECK_Load(null, null);
        }

        private void grdMenus_MouseClick(object sender, MouseEventArgs e)
        {
            var hitTestInfo = grdMenus.HitTest(e.X, e.Y);
            // A click on the header corner toggles all rows: with selectAll false every row is
            // checked and the flag becomes true, and the next corner click unchecks them all.
            // Per-row clicks leave the flag unchanged.
            if (hitTestInfo.Row == 0 && hitTestInfo.Column == 0)
            {
                for (int i = 1; i < ((RowColCollection)grdMenus.Rows).Count; i++)
                {
                    if (selectAll)
                        grdMenus.SetCellCheck(i, 0, CheckEnum.Unchecked);
                    else
                        grdMenus.SetCellCheck(i, 0, CheckEnum.Checked);
                }
                selectAll = !selectAll;
            }
            else if (hitTestInfo.Row > 0)
            {
                // AllowEditing is false, so this click handler is how a data row's check in column
                // 0 gets toggled, wherever in the row the click lands.
                if (grdMenus.GetCellCheck(hitTestInfo.Row, 0) != CheckEnum.Checked)
                    grdMenus.SetCellCheck(hitTestInfo.Row, 0, CheckEnum.Checked);
                else
                    grdMenus.SetCellCheck(hitTestInfo.Row, 0, CheckEnum.Unchecked);
            }
        }
    }
}
