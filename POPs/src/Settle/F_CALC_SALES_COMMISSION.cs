/*
 * Shows an employee's commission earned and paid over a date range, and records or removes cash,
 * card or check payments against the remaining balance. The Load handler sets a default
 * three-month range and pulls per-employee totals into dtEmployees. Picking an employee reads that
 * employee's totals and history. Each tender button opens a dialog seeded with Balance, inserts an
 * EMPLOYEE_AC row and adds a PaymentInfo to Payments, and RefreshPaymentInfo then reloads totals,
 * history and the nine payment buttons. Clicking a shown payment button deletes its row by HDATE
 * and HNO; changing a date or the employee clears Payments.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Newtonsoft.Json;
using POPs.CustomCtrl;
using POPs.UTIL;
using DorteRel.Repositories;

#endregion

namespace POPs.Settle
{
    public partial class F_CALC_SALES_COMMISSION : POSForm
    {
        /// <summary>
        /// Amount still owed to the selected employee, Commission minus PaidAmt, set by
        /// LoadCommissionInfo and 0 when no employee matches; each tender dialog receives it as the
        /// amount due.
        /// </summary>
        private double Balance = 0;
        /// <summary>
        /// Empty means no employee is selected, and the three tender buttons then show a message
        /// instead of opening a dialog; it is also the key LoadCommissionInfo matches in
        /// dtEmployees.
        /// </summary>
        private string employeeCode = string.Empty;
        /// <summary>
        /// Payments recorded since the last employee or date change; entry i is drawn on button
        /// btnPrepayed{i}, whose Tag holds the entry's Id so a click can find it again.
        /// </summary>
        public readonly List<PaymentInfo> Payments = new List<PaymentInfo>();
        /// <summary>
        /// Per-employee totals for the current date range, read by column EmployeeCode, Commission
        /// and PaidAmt, and also the list the employee picker shows; it is replaced on every
        /// reload.
        /// </summary>
        private DataTable dtEmployees = new DataTable();
        /// <summary>
        /// Starts with no employee, so a payment can be entered only after one is picked.
        /// </summary>
        public F_CALC_SALES_COMMISSION() : base(true)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Presets the employee code; Load only fetches the totals table, so Balance stays 0 and
        /// the amounts stay blank until a refresh or a new pick.
        /// </summary>
        public F_CALC_SALES_COMMISSION(string employeeCode) : base(true)
        {
            InitializeComponent();
            this.employeeCode = employeeCode;
        }
        private void F_CALC_SALES_COMMISSION_Load(object sender, System.EventArgs e)
        {
            // The labels hold dates as current-culture short-date text; the date handlers parse
            // them back with the same culture, so the strings must keep this format.
            lbFrom.Text = DateTime.Now.AddMonths(-3).ToString("d");
            lbTo.Text = DateTime.Now.ToString("d");
            // Only the totals table is loaded here, since no employee is chosen until the picker
            // returns.
            LoadEmployeesCommission();
        }

        private void LoadEmployeesCommission()
        {
            // LoadCommissionInfo looks the employee up in this table, so this must run before it
            // after any insert or delete, as RefreshPaymentInfo does.
            dtEmployees = EmployeeRepository.GetEmployeesComission(lbFrom.Text.ToHdateFormat(), lbTo.Text.ToHdateFormat());
        }

        private void btnSearchEmployee_Click(object sender, EventArgs e)
        {
            // The picker lists the rows of dtEmployees for the current date range.
            using (F_BAS_WINDOWS form = new F_BAS_WINDOWS(clsConfig.getmsg("1650"), 6, dtEmployees))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Totals are read before history, and both use the newly set employeeCode.
                    lblEmployeeName.Text = form.ResultName;
                    employeeCode = form.Result;
                    LoadCommissionInfo();
                    LoadCommisssionHistory();
                }
                else
                {
                    // On cancel the selection is cleared: the grid is cut back to its first row
                    // and the three amount boxes are blanked, which leaves the tender buttons
                    // refusing to act.
                    grdHistory.Rows.Count = 1;
                    lblEmployeeName.Text = "";
                    employeeCode = "";
                    txtCommissionAmount.Text = "";
                    txtPaidAmount.Text = "";
                    txtBalance.Text = "";
                }
            }
            // Runs on both branches, so payments from a previous employee can no longer be found
            // by the delete handler.
            Payments.Clear();
        }
        /// <summary>
        /// Rebuilds the history grid for employeeCode and the current range; columns are addressed
        /// by the names Date, Commission and Settlement, which must exist in the grid's column
        /// layout.
        /// </summary>
        private void LoadCommisssionHistory()
        {
            try
            {
                // Drawing is paused while rows are added and resumed at the end, so the grid
                // repaints once.
                grdHistory.Redraw = false;
                // Truncating to one row drops every earlier history row before the new ones are
                // appended.
                grdHistory.Rows.Count = 1;
                var dtHistory = EmployeeRepository.GetEmployeesComissionHistory(lbFrom.Text.ToHdateFormat(), lbTo.Text.ToHdateFormat(), employeeCode);
                foreach (DataRow dr in dtHistory.Rows)
                {
                    Row r = grdHistory.Rows.Add();
                    r["Date"] = dr["HDATE"]?.ToString().ToHdateDateTime();
                    // Amounts go through str2float and are then formatted with the shared price
                    // format, so the grid shows the same style as the amount boxes.
                    r["Commission"] = clsUtil.str2float(dr["Commission"]).ToString(PME_Common.PriceFormat);
                    r["Settlement"] = clsUtil.str2float(dr["PaidAmt"]).ToString(PME_Common.PriceFormat);
                }
                grdHistory.Redraw = true;
            }
            catch (Exception ex)
            {
                // A failure is only logged; the grid keeps whatever rows were added before the
                // error.
                clsUtil.writeerrlog($"Error Loading Employee Sales Commission History\r\n{ex.ToString()}");
            }
        }

        private void LoadCommissionInfo()
        {
            // Takes the first row whose EmployeeCode text equals employeeCode; if no row matches
            // or the table has no rows, dr is null.
            DataRow dr = dtEmployees?.Rows?.OfType<DataRow>().Where(m => m["EmployeeCode"]?.ToString() == employeeCode).FirstOrDefault();
            if (dr != null)
            {
                double comm = clsUtil.str2float(dr["Commission"]);
                double paid = clsUtil.str2float(dr["PaidAmt"]);
                // With Commission 500 and PaidAmt 120, Balance becomes 380 and the three boxes
                // show 500, 120 and 380.
                Balance = comm - paid;
                txtCommissionAmount.Text = comm.ToString(PME_Common.PriceFormat);                
                txtPaidAmount.Text = paid.ToString(PME_Common.PriceFormat);                
                txtBalance.Text = Balance.ToString(PME_Common.PriceFormat);                
            }
            else
            {
                // No matching row clears the history grid and zeroes Balance, so a tender dialog
                // opened next would receive 0.
                grdHistory.Rows.Count = 1;
                Balance = 0;
                txtCommissionAmount.Text = txtPaidAmount.Text = txtBalance.Text = string.Empty;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it with Cancel.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            
        }

        #region Payments

        /// <summary>
        /// Takes a cash payment for the selected employee: the dialog returns the tender details,
        /// the row is saved, and the new payment is added to the list and redrawn.
        /// </summary>
        private void btnCash_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(employeeCode))
                {
                    PME_Common.ShowMessageDialog(8471);
                }
                else
                {
                    PAYINFO rek = new PAYINFO();
                    using (F_CALC_CASH_N form = new F_CALC_CASH_N(Balance,false,false))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            rek = form.GetResult();
                            var payment = new PaymentInfo(rek, PayType.PayTypeName.CASH);
                            // The insert runs before the payment is listed, so if it throws
                            // nothing is added and the catch logs the error and shows the failure
                            // dialog.
                            string hdateHNO = InsertCashPayment(rek);
                            // The insert returns hdate and HNO joined by a dash, e.g. X-3 splits
                            // into Hdate X and Hno 3; these two parts are the key DeletePayment
                            // uses later.
                            payment.Hdate = hdateHNO.Split('-')[0];
                            payment.Hno = hdateHNO.Split('-')[1];
                            Payments.Add(payment);
                            // Reloading from the database makes Balance reflect the new row before
                            // another payment is entered.
                            RefreshPaymentInfo();
                            PME_Common.ShowSaveSucessfulDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog($"Error Inserting Cash Sales Commission Payment\r\n{ex.ToString()}");
                PME_Common.ShowDeleteFailedDialog();
            }
        }

        /// <summary>
        /// Same flow as cash, but for a card payment entered at a terminal.
        /// </summary>
        private void btnTerminalCardInput_Click(object sender, EventArgs e)
        {
            try
            {                            
                if (string.IsNullOrWhiteSpace(employeeCode))
                {
                    PME_Common.ShowMessageDialog(8471);
                }
                else
                {
                    PAYINFO rek = new PAYINFO();
                    // The card dialog also receives a reference built from today's date as
                    // yyyyMMdd followed by employeeCode, and the employee-commission payment
                    // source.
                    using (var form = new F_CALC_CARD2_N(Balance,false,false, DateTime.Now.ToString("yyyyMMdd") + employeeCode, Models.Enum.PaymentLocalSource.EmployeeCommession))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            rek = form.GetResult();
                            var payment = new PaymentInfo(rek, PayType.PayTypeName.CARD);
                            string hdateHNO = InsertCardPayment(rek);
                            payment.Hdate = hdateHNO.Split('-')[0];
                            payment.Hno = hdateHNO.Split('-')[1];
                            Payments.Add(payment);
                            RefreshPaymentInfo();
                            PME_Common.ShowSaveSucessfulDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog($"Error Inserting Card Sales Commission Payment\r\n{ex.ToString()}");
                PME_Common.ShowDeleteFailedDialog();
            }
        }

        /// <summary>
        /// Same flow as cash, but for a check; the dialog's check details are saved by
        /// InsertCheckPayment.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(employeeCode))
                {
                    PME_Common.ShowMessageDialog(8471);
                }
                else
                {
                    PAYINFO rek = new PAYINFO();
                    using (F_CALC_CHECK_N form = new F_CALC_CHECK_N(Balance, false))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            rek = form.GetResult();
                            var payment = new PaymentInfo(rek,PayType.PayTypeName.CHECK);
                            string hdateHNO = InsertCheckPayment(rek);
                            payment.Hdate = hdateHNO.Split('-')[0];
                            payment.Hno = hdateHNO.Split('-')[1];
                            Payments.Add(payment);
                            RefreshPaymentInfo();
                            PME_Common.ShowSaveSucessfulDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog($"Error Inserting Check Sales Commission Payment\r\n{ex.ToString()}");
                PME_Common.ShowDeleteFailedDialog();
            }
        }

        /// <summary>
        /// Shared click handler for all nine payment buttons; it deletes the payment whose Id is in
        /// the clicked button's Tag.
        /// </summary>
        private void btnPrepayed_Click(object sender, EventArgs e)
        {
            try
            {
                SettlePrepayButton btn = (SettlePrepayButton)sender;

                // The confirmation dialog is shown only when the Tag is non-empty, because &&
                // stops early; hidden buttons have their Tag cleared by LoadPayments.
                if (btn != null && !string.IsNullOrWhiteSpace(btn?.Tag?.ToString()) && PME_Common.ShowYesNoDialog(8079))
                {
                    PaymentInfo selectedPayment = Payments.Where(m => m.Id == btn?.Tag?.ToString()).FirstOrDefault();
                    // The database row is deleted before the list entry is removed, so if the
                    // delete throws, Payments still holds the entry.
                    DeletePayment(selectedPayment.Hdate, selectedPayment.Hno);
                    Payments.Remove(selectedPayment);
                    RefreshPaymentInfo();
                    PME_Common.ShowDeleteSuccessDialog();
                }
            }
            catch(Exception ex)
            {
                clsUtil.writeerrlog($"Error Deleting Sales Commission Payment\r\n{ex.ToString()}");
                PME_Common.ShowDeleteFailedDialog();
            }
        }
        /// <summary>
        /// Order matters: totals are re-fetched first, the selected employee's amounts and Balance
        /// are read from the new table, then history, then the buttons are redrawn from Payments.
        /// </summary>
        private void RefreshPaymentInfo()
        {
            LoadEmployeesCommission();
            LoadCommissionInfo();
            LoadCommisssionHistory();
            LoadPayments();
        }
        /// <summary>
        /// Maps Payments onto the nine buttons btnPrepayed0 to btnPrepayed8, found by name in
        /// pnlCenter; with 2 payments, buttons 0 and 1 are shown and tagged and buttons 2 to 8 are
        /// hidden with Tag cleared; payments past the ninth get no button.
        /// </summary>
        private void LoadPayments()
        {
            for (int i = 0; i < 9; i++)
            {
                // Payments.Count - 1 >= i is true exactly when entry i exists.
                if (Payments.Count - 1 >= i)
                {
                    SettlePrepayButton button = (SettlePrepayButton)pnlCenter.Controls["btnPrepayed" + i];
                    if(button == null)
                    {
                        // A missing button stops the loop, leaving the remaining buttons as they
                        // were.
                        return;
                    }
                    button.Visible = true;
                    // The Tag holds the payment Id that btnPrepayed_Click matches to find the
                    // entry to delete.
                    button.Tag = Payments[i].Id;
                    // The pay type picks the icon and caption; a type not listed keeps the
                    // button's previous icon and text.
                    switch (Payments[i].PaymentType)
                    {
                        case PayType.PayTypeName.CASH:
                            button.IconImage = IconResource.BL400_on;
                            button.Text = clsConfig.getmsg("1584");
                            break;
                        case PayType.PayTypeName.CARD:
                            button.IconImage = IconResource.BL401_on;
                            button.Text = clsConfig.getmsg("1460");
                            break;
                        case PayType.PayTypeName.CHECK:
                            button.IconImage = IconResource.BL402_on;
                            button.Text = clsConfig.getmsg("1586");
                            break;
                    }
                    // The lower text shows the amount paid, dpayed, in the shared price format.
                    button.BottomText = clsUtil.str2float(Payments[i].PAYINFO.dpayed).ToString(PME_Common.PriceFormat);
                }
                else
                {
                    pnlCenter.Controls["btnPrepayed" + i].Visible = false;
                    ((SettlePrepayButton)pnlCenter.Controls["btnPrepayed" + i]).Tag = null;
                }
            }
        }
        #endregion


        /// <summary>
        /// Opens the date picker at the current From date; if the new From date falls after To, To
        /// is moved up to match, so the range never runs backwards.
        /// </summary>
        private void btnFrom_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_SEL_DATE form = new F_SEL_DATE(System.Convert.ToDateTime(lbFrom.Text)))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    lbFrom.Text = System.Convert.ToDateTime(form.Result).ToString("d");
                    if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
                    {
                        lbTo.Text = lbFrom.Text;
                    }
                }
            }
            // Runs even when the picker is cancelled, so Payments is always cleared and everything
            // is reloaded for the range.
            Payments.Clear();
            RefreshPaymentInfo();
        }        
        /// <summary>
        /// Mirror of the From handler: a To date earlier than From pulls From back to the same day.
        /// </summary>
        private void btnTo_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_SEL_DATE form = new F_SEL_DATE(System.Convert.ToDateTime(lbTo.Text)))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    lbTo.Text = System.Convert.ToDateTime(form.Result).ToString("d");
                    if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
                    {
                        lbFrom.Text = lbTo.Text;
                    }
                }
            }
            Payments.Clear();
            RefreshPaymentInfo();
        }

        #region Update Payments
        

        /// <summary>
        /// Builds one SQL batch that numbers the row as the highest HNO for today's HDATE plus one
        /// (1 for the first row of the day), inserts it, and outputs that HNO, which is returned
        /// with hdate as the text hdate-HNO.
        /// </summary>
        public string InsertCashPayment(PAYINFO res)
        {
            // APPTYPE is "3" when the result has no approval number and "1" when it has one.
            string apptype = string.IsNullOrEmpty(res.strappno) ? "3" : "1";
            string hdate = DorteRel.Helper.Util.GetHDate();
            
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DECLARE @HNO INT");
            sql.AppendLine("SELECT @HNO = ISNULL(MAX(HNO),0)+1 FROM EMPLOYEE_AC WITH (NOLOCK) WHERE HDATE = @Hdate");
            sql.AppendLine("");

            sql.AppendLine($" INSERT INTO EMPLOYEE_AC (HDATE, HNO, EMPLOYEE_CODE");            
            sql.AppendLine($", POS_ID, CASHBOX, PAY_GUBUN, PAY_TYPE");            
            sql.AppendLine($", APPAMT, AMT, VAT, TIP_AMT, REG_EMPCODE");
            sql.AppendLine($", REG_DATE, APPTYPE, APPNO, APPDATE, EXPDATE");
            sql.AppendLine($", IDSTR, CARDCOMPANY_NAME, CARDCOMPANY_CODE, SETTLE_END, INMM");
            sql.AppendLine($" , CASH_PAID, CASH_CHANGE, CurrencyCode, CurrencyConvRate");
            sql.AppendLine($") ");
            sql.AppendLine($"OUTPUT @HNO");
            sql.AppendLine($" VALUES ( ");
            sql.AppendLine($" @Hdate, @HNO, @EmployeeCode");
            sql.AppendLine($", @pos_id, @cashbox, '0', 'PY100'");
            sql.AppendLine($", @appamt, @amt, @vat, @tip_amt, @reg_empcode");
            sql.AppendLine($", GETDATE(), @apptype, @appno, @appdate, ''");
            sql.AppendLine($", @idstr, @cardcompany_name, @cardcompany_code, '0' ,'00'");
            sql.AppendLine($", @cash_paid, @cash_change, @CurrencyCode, @CurrencyConvRate");
            sql.AppendLine($" )");
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@Hdate", SqlDbType.Char).Value = hdate;
            cmd.Parameters.AddWithValue("@EmployeeCode", SqlDbType.Char).Value = employeeCode;                                          
            cmd.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = clsUtil.getposid();
            cmd.Parameters.AddWithValue("@cashbox", SqlDbType.Char).Value = clsConfig.getcashboxcode();
            // With no change the paid amount is recorded; with change, dorgbal is recorded
            // instead: dpayed 400, dchange 20, dorgbal 380 store APPAMT and AMT as 380, CASH_PAID
            // as 400 and CASH_CHANGE as 20.
            cmd.Parameters.AddWithValue("@appamt", SqlDbType.Money).Value = res.dchange == 0 ? res.dpayed : res.dorgbal;
            cmd.Parameters.AddWithValue("@amt", SqlDbType.Money).Value = res.dchange == 0 ? res.dpayed : res.dorgbal;
            cmd.Parameters.AddWithValue("@vat", SqlDbType.Money).Value = res.dpayedvat;
            cmd.Parameters.AddWithValue("@tip_amt", SqlDbType.Money).Value = res.dpayedsvr;
            cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = clsUtil.getempno();
            cmd.Parameters.AddWithValue("@apptype", SqlDbType.Char).Value = apptype ?? (object)DBNull.Value;
            cmd.Parameters.AddWithValue("@appno", SqlDbType.VarChar).Value = res.strappno ?? (object)DBNull.Value;
            cmd.Parameters.AddWithValue("@appdate", SqlDbType.VarChar).Value = res.strappdate ?? (object)DBNull.Value;            
            cmd.Parameters.AddWithValue("@idstr", SqlDbType.NVarChar).Value = res.strcardno ?? (object)DBNull.Value;
            cmd.Parameters.AddWithValue("@cardcompany_name", SqlDbType.NVarChar).Value = res.strcpname ?? (object)DBNull.Value;
            cmd.Parameters.AddWithValue("@cardcompany_code", SqlDbType.VarChar).Value = res.strcodeCP ?? (object)DBNull.Value;
            cmd.Parameters.AddWithValue("@cash_paid", SqlDbType.Money).Value = res.dpayed;
            cmd.Parameters.AddWithValue("@cash_change", SqlDbType.Money).Value = res.dchange;
            // A blank or missing currency code falls back to the literal FC100.
            cmd.Parameters.AddWithValue("@CurrencyCode", SqlDbType.Char).Value = !string.IsNullOrWhiteSpace(res.Currency?.Code) ? res.Currency?.Code : "FC100";
            // Currency?.ConvRate.ToString() is null only when Currency is null, so the rate is
            // stored when a currency object exists and 1 otherwise.
            cmd.Parameters.AddWithValue("@CurrencyConvRate", SqlDbType.Decimal).Value = !string.IsNullOrWhiteSpace(res.Currency?.ConvRate.ToString()) ? res.Currency?.ConvRate : 1;                

            cmd.CommandText = sql.ToString();
            string HNO = clsDBProcess.DBSelect(cmd);
            return $"{hdate}-{HNO}";
        }

        /// <summary>
        /// Same numbering and insert pattern as the cash insert, but APPAMT and AMT are both
        /// dpayed, VAT, tip and cash columns are fixed at 0, APPTYPE is 3 and CARDSWIP is T.
        /// </summary>
        public string InsertCardPayment(PAYINFO res)
        {
            string hdate = DorteRel.Helper.Util.GetHDate();

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DECLARE @HNO INT");
            sql.AppendLine("SELECT @HNO = ISNULL(MAX(HNO),0)+1 FROM EMPLOYEE_AC WITH (NOLOCK) WHERE HDATE = @Hdate");
            sql.AppendLine("");

            sql.AppendLine($" INSERT INTO EMPLOYEE_AC (HDATE, HNO, EMPLOYEE_CODE");            
            sql.AppendLine($", POS_ID, CASHBOX, PAY_GUBUN, PAY_TYPE");
            sql.AppendLine($", APPAMT, AMT, VAT, TIP_AMT, REG_EMPCODE, REG_DATE");
            sql.AppendLine($", APPTYPE, CARDCOMPANY_CODE, CARDCOMPANY_NAME, CARDSWIP, IDSTR, APPNO");
            sql.AppendLine($", CASH_PAID, CASH_CHANGE, SETTLE_END");
            sql.AppendLine($") ");
            sql.AppendLine($"OUTPUT @HNO");
            sql.AppendLine($" VALUES ( ");
            sql.AppendLine($" @Hdate, @HNO, @EmployeeCode");
            sql.AppendLine($", @pos_id, @cashbox, '0', 'PY101'");
            sql.AppendLine($", @appamt, @amt, '0', '0', @reg_empcode, GETDATE()");
            sql.AppendLine($", '3', @cardcompany_code, @cardcomapny_name, 'T', @idstr, @appno");
            sql.AppendLine($", '0', '0', '0'");
            sql.AppendLine($" )");
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@Hdate", SqlDbType.Char).Value = hdate;
            cmd.Parameters.AddWithValue("@EmployeeCode", SqlDbType.Char).Value = employeeCode;
            cmd.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = clsUtil.getposid();
            cmd.Parameters.AddWithValue("@cashbox", SqlDbType.Char).Value = clsConfig.getcashboxcode();
            cmd.Parameters.AddWithValue("@appamt", SqlDbType.Money).Value = res.dpayed;
            cmd.Parameters.AddWithValue("@amt", SqlDbType.Money).Value = res.dpayed;
            cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = clsUtil.getempno();
            cmd.Parameters.AddWithValue("@cardcompany_code", SqlDbType.VarChar).Value = res.strcodeCP ?? (object)DBNull.Value;
            cmd.Parameters.AddWithValue("@cardcomapny_name", SqlDbType.NVarChar).Value = res.strcpname ?? (object)DBNull.Value;
            cmd.Parameters.AddWithValue("@idstr", SqlDbType.NVarChar).Value = res.strcardno ?? (object)DBNull.Value;
            cmd.Parameters.AddWithValue("@appno", SqlDbType.VarChar).Value = res.strappno ?? (object)DBNull.Value;
            cmd.CommandText = sql.ToString();
            string HNO = clsDBProcess.DBSelect(cmd);
            return $"{hdate}-{HNO}";
        }

        /// <summary>
        /// Same numbering and insert pattern again, storing dpayed as both amounts plus the check
        /// fields FIELD7 and FIELD8 from the dialog result.
        /// </summary>
        public string InsertCheckPayment(PAYINFO res)
        {
            string hdate = DorteRel.Helper.Util.GetHDate();

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DECLARE @HNO INT");
            sql.AppendLine("SELECT @HNO = ISNULL(MAX(HNO),0)+1 FROM EMPLOYEE_AC WITH (NOLOCK) WHERE HDATE = @Hdate");
            sql.AppendLine("");

            sql.AppendLine($" INSERT INTO EMPLOYEE_AC (HDATE, HNO, EMPLOYEE_CODE");            
            sql.AppendLine($", POS_ID, CASHBOX, PAY_GUBUN, PAY_TYPE");
            sql.AppendLine($", APPAMT, AMT, VAT, TIP_AMT, REG_EMPCODE, REG_DATE");
            sql.AppendLine($", APPTYPE, APPNO, IDSTR, CASH_PAID, CASH_CHANGE, FIELD7, FIELD8");
            sql.AppendLine($") ");
            sql.AppendLine($"OUTPUT @HNO");
            sql.AppendLine($" VALUES ( ");
            sql.AppendLine($" @Hdate, @HNO, @EmployeeCode");
            sql.AppendLine($", @pos_id, @cashbox, '0', 'PY102'");
            sql.AppendLine($", @appamt, @amt, '0', '0', @reg_empcode, GETDATE()");
            sql.AppendLine($", '3', @appno, @idstr, '0', '0', @FIELD7, @FIELD8");
            sql.AppendLine($" )");
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@Hdate", SqlDbType.Char).Value = hdate;
            cmd.Parameters.AddWithValue("@EmployeeCode", SqlDbType.Char).Value = employeeCode;
            cmd.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = clsUtil.getposid();
            cmd.Parameters.AddWithValue("@cashbox", SqlDbType.Char).Value = clsConfig.getcashboxcode();
            cmd.Parameters.AddWithValue("@appamt", SqlDbType.Money).Value = res.dpayed;
            cmd.Parameters.AddWithValue("@amt", SqlDbType.Money).Value = res.dpayed;
            cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = clsUtil.getempno();
            cmd.Parameters.AddWithValue("@appno", SqlDbType.VarChar).Value = res.strappno ?? (object)DBNull.Value;
            cmd.Parameters.AddWithValue("@idstr", SqlDbType.NVarChar).Value = res.strcardno ?? (object)DBNull.Value;
            cmd.Parameters.AddWithValue("@FIELD7", SqlDbType.NVarChar).Value = res.FIELD7 ?? (object)DBNull.Value;
            // FIELD8 is parsed with str2datetime and reformatted by ToSQLDateTime when present; a
            // null FIELD8 is stored as NULL.
            cmd.Parameters.AddWithValue("@FIELD8", SqlDbType.NVarChar).Value = res.FIELD8 != null ? (object)clsUtil.str2datetime(res.FIELD8).ToSQLDateTime() : DBNull.Value;

            cmd.CommandText = sql.ToString();
            string HNO = clsDBProcess.DBSelect(cmd);
            return $"{hdate}-{HNO}";
        }

        /// <summary>
        /// Removes the single EMPLOYEE_AC row identified by the HDATE and HNO pair that an insert
        /// returned.
        /// </summary>
        public void DeletePayment(string hdate, string hno)
        {
            StringBuilder sql = new StringBuilder();
            // Single quotes inside each value are doubled so the value stays within its SQL
            // literal; a null value becomes an empty literal.
            sql.AppendLine($"DELETE FROM EMPLOYEE_AC WHERE HDATE='{hdate?.Replace("'", "''")}' AND HNO='{hno?.Replace("'", "''")}'");
            clsDBProcess.DBExceWithoutTran(sql.ToString());                       
        }

        #endregion

    }
}
