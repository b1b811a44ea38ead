/*
 * Moves the send-reports settings between the F_CODE_SEND_REPORTS form and two BAS_D rows under
 * BASH_CODE 'SR'. BASD_CODE 100 holds the email list, schedule, send date and report switches, and
 * 106 holds the phone list and the SMS cashier-out switches. LoadSettings copies both rows into
 * the form's controls, and UpdateSettings writes every control back in one two-statement command,
 * so saving without loading first stores whatever the controls held by default.
 * MassCheckReportSender sets a whole group of switches at once without the form. Every switch is
 * stored as the string "1" or "0" through ToBool and FromBool, and GetField and
 * AutoSendStockRequest read single values through clsConfig.codevals.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.CheckedButtons;
using System.Windows.Forms;
using System.Data.SqlClient;
using POPs.OPERATING.Codes;

namespace POPs.Email_Reports
{
    /// <summary>
    /// Has only static members; the one piece of shared state is the dt table used by LoadSettings.
    /// </summary>
    public class SettingsHelper
    {
        /// <summary>
        /// The SR100 fields GetField reads: FILED2 the schedule (cboSchedual's index), FILED3 to
        /// FILED14 and FILED17 to FILED20 the report switches in the order UpdateSettings writes them,
        /// FILED15 the send date, FILED16 the switch for sending at all.
        /// </summary>
        public enum ReportFields
        {
            ReportType = 2,
            TotalSales = 3,
            DetailSalesReport = 4,
            SalesReportforthedayf = 5,
            CashierOut = 6,
            Cashin = 7,
            GratuityReport = 8,
            SalesByEmployee = 9,
            DeliveryReport = 10,
            SalesReportByCard = 11,
            CancelledOrderHistory = 12,
            DiscountReport = 13,
            EndOfDay = 14,
            LastSendDate = 15,
            SendReports = 16,
            EmployeeOperations = 17,
            AdvancedDailyReport = 18,
            Journals = 19,
            KSAEinvoice = 20
        }

        /// <summary>
        /// The schedules of cboSchedual (its index is stored in FILED2).
        /// </summary>
        public enum ReportEnum
        {
            Weekly = 1,
            Monthly = 2
        }

        
        /// <summary>
        /// Shared by every LoadSettings call; because that method swaps in a new table before its
        /// second query, after a load it holds the SR/106 result rather than the SR/100 one.
        /// </summary>
        private static DataTable dt = new DataTable();
        /// <summary>
        /// Both the SR/100 and SR/106 rows must exist, since each block reads Rows[0] and an empty
        /// result throws IndexOutOfRangeException before any later control is set.
        /// </summary>
        public static void LoadSettings(F_CODE_SEND_REPORTS form1)
        {
            clsDBProcess.DBSelect("select * from BAS_D where BASH_CODE='SR' and BASD_CODE='100'", dt);

            // Addresses are stored comma-separated and shown one per line, the reverse of what
            // UpdateSettings does; "a,b" becomes two lines "a" and "b".
            form1.txtEmail.Text = dt.Rows[0]["FILED1"].ToString().Replace(",", Environment.NewLine);
            // An empty FILED2 selects index 0; any other text must parse as an integer, or
            // int.Parse throws FormatException.
            form1.cboSchedual.SelectedIndex = int.Parse(dt.Rows[0]["FILED2"].ToString() == "" ? "0" : dt.Rows[0]["FILED2"].ToString());
            // checkBox1 to checkBox12 map in order to FILED3 to FILED14, the same order
            // UpdateSettings binds @1 to @12, so reordering either side moves switches between
            // reports.
            form1.checkBox1.Checked = ToBool(dt.Rows[0]["FILED3"].ToString());
            form1.checkBox2.Checked = ToBool(dt.Rows[0]["FILED4"].ToString());
            form1.checkBox3.Checked = ToBool(dt.Rows[0]["FILED5"].ToString());
            form1.checkBox4.Checked = ToBool(dt.Rows[0]["FILED6"].ToString());
            form1.checkBox5.Checked = ToBool(dt.Rows[0]["FILED7"].ToString());
            form1.checkBox6.Checked = ToBool(dt.Rows[0]["FILED8"].ToString());
            form1.checkBox7.Checked = ToBool(dt.Rows[0]["FILED9"].ToString());
            form1.checkBox8.Checked = ToBool(dt.Rows[0]["FILED10"].ToString());
            form1.checkBox9.Checked = ToBool(dt.Rows[0]["FILED11"].ToString());
            form1.checkBox10.Checked = ToBool(dt.Rows[0]["FILED12"].ToString());
            form1.checkBox11.Checked = ToBool(dt.Rows[0]["FILED13"].ToString());
            form1.checkBox12.Checked = ToBool(dt.Rows[0]["FILED14"].ToString());
            // FILED15 and FILED16 are skipped here; the report switches resume at FILED17.
            form1.chkEmpOperations.Checked = ToBool(dt.Rows[0]["FILED17"].ToString());
            form1.chkAdvancedDialySales.Checked = ToBool(dt.Rows[0]["FILED18"].ToString());
            form1.chkJounral.Checked = ToBool(dt.Rows[0]["FILED19"].ToString());

            // FILED20 is only read when KSA e-invoicing is enabled; otherwise chkKSAUFailedReport
            // keeps its current state, which UpdateSettings still writes back.
            if (DorteRel.Helper.Util.IsKSAEInvoiceEnabled())
            {               
                form1.chkKSAUFailedReport.Checked = ToBool(dt.Rows[0]["FILED20"].ToString());
            }

            // A fresh table keeps the SR/106 select from landing in the table that already holds
            // the SR/100 row, so Rows[0] below is the 106 row.
            dt = new DataTable();
            clsDBProcess.DBSelect("select * from BAS_D where BASH_CODE='SR' and BASD_CODE='106'", dt);
            form1.txtPhoneNumber.Text = dt.Rows[0]["FILED1"].ToString().Replace(",", Environment.NewLine);
            // In the 106 row FILED2 is the cashier-out SMS switch and FILED3 to FILED15 are the
            // individual totals it includes.
            form1.chkSmsCashierOut.Checked = ToBool(dt.Rows[0]["FILED2"].ToString());
            form1.chkTotalSalesCO.Checked = ToBool(dt.Rows[0]["FILED3"].ToString());
            form1.chkTotalCashCO.Checked = ToBool(dt.Rows[0]["FILED4"].ToString());
            form1.chkTotalCardsCO.Checked = ToBool(dt.Rows[0]["FILED5"].ToString());
            form1.chkTotalCheckCO.Checked = ToBool(dt.Rows[0]["FILED6"].ToString());
            form1.chkTotalGiftCO.Checked = ToBool(dt.Rows[0]["FILED7"].ToString());
            form1.chkTotalHouseCO.Checked = ToBool(dt.Rows[0]["FILED8"].ToString());
            form1.chkTotalPointCO.Checked = ToBool(dt.Rows[0]["FILED9"].ToString());
            form1.chkTotalOtherCO.Checked = ToBool(dt.Rows[0]["FILED10"].ToString());
            form1.chkDiscountCO.Checked = ToBool(dt.Rows[0]["FILED11"].ToString());
            form1.chkVoidCO.Checked = ToBool(dt.Rows[0]["FILED12"].ToString());
            form1.chkCancelledCO.Checked = ToBool(dt.Rows[0]["FILED13"].ToString());
            form1.chkRefundCO.Checked = ToBool(dt.Rows[0]["FILED14"].ToString());
            form1.chkOverShortCO.Checked = ToBool(dt.Rows[0]["FILED15"].ToString());

        }

        /// <summary>
        /// Builds both updates into one command so a single DBExec call saves the whole form;
        /// nextSend is written to FILED15 exactly as passed.
        /// </summary>
        public static void UpdateSettings(F_CODE_SEND_REPORTS form1, string nextSend)
        {
            var sb = new StringBuilder();
            sb.AppendLine("update bas_d set filed1=@email,filed2=@schedual,");
            sb.AppendLine("filed3=@1,filed4=@2,filed5=@3,filed6=@4,filed7=@5,filed8=@6,filed9=@7,filed10=@8,");
            // FILED16 of the 100 row is not in this statement, so the send-reports switch is left
            // as stored.
            sb.AppendLine("filed11 =@9,filed12=@10,filed13=@11,filed14=@12,filed15=@nextCall,FILED17=@13,FILED18=@14,FILED19=@15,FILED20=@einvoiceReport");
            sb.AppendLine(" where bash_code = 'SR' AND basd_code=100");
            sb.AppendLine();
            // The 106 statement reuses @14 and @15, so its filed16 and filed17 receive the same
            // values as FILED18 and FILED19 of the 100 row, the chkAdvancedDialySales and
            // chkJounral states.
            sb.AppendLine("update bas_d set filed1=@PhoneNo,filed2=@cashierOut,filed3=@totalSales,filed4=@totalCashSales,filed5=@totalCardSales,filed6=@totalCheckSales");
            sb.AppendLine(",filed7=@totalGiftCardSales,filed8=@totalHouseAccountSales,filed9=@totalPointSales,filed10=@totalOtherSales,filed11=@totalDiscount,filed12=@totalVoid");
            sb.AppendLine(",filed13=@totalCancelled,filed14=@totalRefund,filed15=@totalShort, filed16=@14, filed17=@15");
            sb.AppendLine("where bash_code = 'SR' AND basd_code=106");
            var command = new SqlCommand(sb.ToString());
            // Trim drops leading and trailing blank lines before the line breaks become commas;
            // "a\r\nb\r\n" is stored as "a,b", while a blank line in the middle leaves an empty
            // entry such as "a,,b".
            command.Parameters.AddWithValue("@email", form1.txtEmail.Text.Trim().Replace(Environment.NewLine, ","));
            // SelectedIndex is stored as a number; with nothing selected it is -1, which
            // LoadSettings parses back as -1.
            command.Parameters.AddWithValue("@schedual", form1.cboSchedual.SelectedIndex);
            command.Parameters.AddWithValue("@1", FromBool(form1.checkBox1.Checked));
            command.Parameters.AddWithValue("@2", FromBool(form1.checkBox2.Checked));
            command.Parameters.AddWithValue("@3", FromBool(form1.checkBox3.Checked));
            command.Parameters.AddWithValue("@4", FromBool(form1.checkBox4.Checked));
            command.Parameters.AddWithValue("@5", FromBool(form1.checkBox5.Checked));
            command.Parameters.AddWithValue("@6", FromBool(form1.checkBox6.Checked));
            command.Parameters.AddWithValue("@7", FromBool(form1.checkBox7.Checked));
            command.Parameters.AddWithValue("@8", FromBool(form1.checkBox8.Checked));
            command.Parameters.AddWithValue("@9", FromBool(form1.checkBox9.Checked));
            command.Parameters.AddWithValue("@10", FromBool(form1.checkBox10.Checked));
            command.Parameters.AddWithValue("@11", FromBool(form1.checkBox11.Checked));
            command.Parameters.AddWithValue("@12", FromBool(form1.checkBox12.Checked));
            command.Parameters.AddWithValue("@13", FromBool(form1.chkEmpOperations.Checked));
            command.Parameters.AddWithValue("@14", FromBool(form1.chkAdvancedDialySales.Checked));
            command.Parameters.AddWithValue("@15",FromBool(form1.chkJounral.Checked));
            command.Parameters.AddWithValue("@nextCall", nextSend);
            // Bound even when KSA e-invoicing is disabled, so FILED20 always takes the checkbox's
            // current state.
            command.Parameters.AddWithValue("@einvoiceReport", FromBool(form1.chkKSAUFailedReport.Checked));
            command.Parameters.AddWithValue("@PhoneNo", form1.txtPhoneNumber.Text.Trim().Replace(Environment.NewLine, ","));
            command.Parameters.AddWithValue("@cashierOut", FromBool(form1.chkSmsCashierOut.Checked));
            command.Parameters.AddWithValue("@totalSales", FromBool(form1.chkTotalSalesCO.Checked));
            command.Parameters.AddWithValue("@totalCashSales", FromBool(form1.chkTotalCashCO.Checked));
            command.Parameters.AddWithValue("@totalCardSales", FromBool(form1.chkTotalCardsCO.Checked));
            command.Parameters.AddWithValue("@totalCheckSales", FromBool(form1.chkTotalCheckCO.Checked));
            command.Parameters.AddWithValue("@totalGiftCardSales", FromBool(form1.chkTotalGiftCO.Checked));
            command.Parameters.AddWithValue("@totalHouseAccountSales", FromBool(form1.chkTotalHouseCO.Checked));
            command.Parameters.AddWithValue("@totalPointSales", FromBool(form1.chkTotalPointCO.Checked));
            command.Parameters.AddWithValue("@totalOtherSales", FromBool(form1.chkTotalOtherCO.Checked));
            command.Parameters.AddWithValue("@totalDiscount", FromBool(form1.chkDiscountCO.Checked));
            command.Parameters.AddWithValue("@totalVoid", FromBool(form1.chkVoidCO.Checked));
            command.Parameters.AddWithValue("@totalCancelled", FromBool(form1.chkCancelledCO.Checked));
            command.Parameters.AddWithValue("@totalRefund", FromBool(form1.chkRefundCO.Checked));
            command.Parameters.AddWithValue("@totalShort", FromBool(form1.chkOverShortCO.Checked));
             // Parameter values are all strings or the schedule index; no connection is set on the
             // command here, so clsDBProcess.DBExec supplies how it runs.
             clsDBProcess.DBExec(command);
         
        }

        /// <summary>
        /// Sets one group of switches to the same value without touching addresses, schedule or
        /// send date; type selects the group.
        /// </summary>
        public static void MassCheckReportSender(Models.Enum.SenderTypeEnum type, bool check)
        {

            var sb = new StringBuilder();
            SqlCommand command1 = null;
            switch (type)
            {
                // Daily sets FILED3 to FILED14 and FILED17 of the 100 row; FILED18 to FILED20 keep
                // their stored values.
                case Models.Enum.SenderTypeEnum.Daily:
                    sb.AppendLine("update bas_d set filed3=@1,filed4=@2,filed5=@3,filed6=@4,filed7=@5,filed8=@6,filed9=@7,filed10=@8,");
                    sb.AppendLine("filed11 =@9,filed12=@10,filed13=@11,filed14=@12,FILED17=@13 where bash_code = 'SR' AND basd_code=100");
                    command1 = new SqlCommand(sb.ToString());
                    command1.Parameters.AddWithValue("@1", FromBool(check));
                    command1.Parameters.AddWithValue("@2", FromBool(check));
                    command1.Parameters.AddWithValue("@3", FromBool(check));
                    command1.Parameters.AddWithValue("@4", FromBool(check));
                    command1.Parameters.AddWithValue("@5", FromBool(check));
                    command1.Parameters.AddWithValue("@6", FromBool(check));
                    command1.Parameters.AddWithValue("@7", FromBool(check));
                    command1.Parameters.AddWithValue("@8", FromBool(check));
                    command1.Parameters.AddWithValue("@9", FromBool(check));
                    command1.Parameters.AddWithValue("@10", FromBool(check));
                    command1.Parameters.AddWithValue("@11", FromBool(check));
                    command1.Parameters.AddWithValue("@12", FromBool(check));
                    command1.Parameters.AddWithValue("@13", FromBool(check));
                    break;
                // CashierOut sets filed2 to filed15 of the 106 row; the phone list in filed1 and
                // filed16 and filed17 are unchanged.
                case Models.Enum.SenderTypeEnum.CashierOut:
                    sb.AppendLine("update bas_d set filed2=@cashierOut,filed3=@totalSales,filed4=@totalCashSales,filed5=@totalCardSales,filed6=@totalCheckSales");
                    sb.AppendLine(",filed7=@totalGiftCardSales,filed8=@totalHouseAccountSales,filed9=@totalPointSales,filed10=@totalOtherSales,filed11=@totalDiscount,filed12=@totalVoid");
                    sb.AppendLine(",filed13=@totalCancelled,filed14=@totalRefund,filed15=@totalShort where bash_code = 'SR' AND basd_code=106");
                    command1 = new SqlCommand(sb.ToString());
                    command1.Parameters.AddWithValue("@cashierOut", FromBool(check));
                    command1.Parameters.AddWithValue("@totalSales", FromBool(check));
                    command1.Parameters.AddWithValue("@totalCashSales",FromBool(check));
                    command1.Parameters.AddWithValue("@totalCardSales", FromBool(check));
                    command1.Parameters.AddWithValue("@totalCheckSales", FromBool(check));
                    command1.Parameters.AddWithValue("@totalGiftCardSales",FromBool(check));
                    command1.Parameters.AddWithValue("@totalHouseAccountSales", FromBool(check));
                    command1.Parameters.AddWithValue("@totalPointSales", FromBool(check));
                    command1.Parameters.AddWithValue("@totalOtherSales", FromBool(check));
                    command1.Parameters.AddWithValue("@totalDiscount", FromBool(check));
                    command1.Parameters.AddWithValue("@totalVoid", FromBool(check));
                    command1.Parameters.AddWithValue("@totalCancelled", FromBool(check));
                    command1.Parameters.AddWithValue("@totalRefund", FromBool(check));
                    command1.Parameters.AddWithValue("@totalShort", FromBool(check));
                    break;
            }
            
            // Any type other than the two handled cases leaves command1 null, so nothing is
            // executed.
            if (command1 != null) clsDBProcess.DBExec(command1);
        }

        /// <summary>
        /// Only the exact string "1" is true; "0", "", "true" or " 1" all read as false, and a
        /// DBNull column, whose ToString is empty, reads as unchecked.
        /// </summary>
        public static bool ToBool(string returnValue)
        {
            return returnValue == "1";
        }

        /// <summary>
        /// Produces the only two values ToBool distinguishes, so FromBool followed by ToBool
        /// returns the original bool.
        /// </summary>
        public static string FromBool(bool returnValue)
        {
            if (!returnValue) return "0";
            return "1";
        }

        /// <summary>
        /// Passes the key "SR100" and the field number to clsConfig.codevals and returns its string
        /// unchanged, with no "1"/"0" conversion.
        /// </summary>
        public static string GetField(int filed)
        {
            return clsConfig.codevals("SR100",filed);
        }

        /// <summary>
        /// Casts the enum to its number, so ReportFields.SendReports asks for field 16 and
        /// ReportFields.ReportType for field 2.
        /// </summary>
        public static string GetField(ReportFields field)
        {
            return GetField((int)field);
        }

        /// <summary>
        /// Reads field 2 under "SR105" and returns the raw string; callers compare it themselves,
        /// as ToBool is not applied.
        /// </summary>
        public static string AutoSendStockRequest()
        {
            var returnVal = clsConfig.codevals("SR105", 2);
            return returnVal;
        }

    }
}
