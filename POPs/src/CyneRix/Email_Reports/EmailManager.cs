/*
 * Builds report files and emails them on a weekly or monthly schedule, and also builds stock
 * request PDFs. The constructor runs the schedule check, which may start `Send` on a background
 * thread. `Send` calls `GetRPData` once per enabled report, in a fixed order, to collect temp file
 * paths, then mails them all in one message. Report grids and forms are built through
 * `Program.mainForm.Invoke`, so those steps run on the UI thread while the caller waits.
 * `CreatePurchaseRequest` and `SendStockRequest` write a stock request PDF into the temp folder
 * and add its path to the caller's list; `AutoSendStockRequest` mails the one that
 * `CreatePurchaseRequest` makes.
 */
using Models.Enum;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using System.Threading;
using System.Runtime.InteropServices;
using DorteRel.Repositories;
using DorteRel.Senders;
using DorteRel.Helper;
using CyneRix.OPERATING;
using Models.CSharp;
using CyneRix.OPERATING.Reports;
using Models;
using NorsaBex.Helper;
using POPs;
using POPs.Email_Reports;
using POPs.OPERATING;
using POPs.UTIL;
using POPs.OPERATING.Reports;

namespace CyneRix.Email_Reports
{
    public class EmailManager
    {
        /// <summary>
        /// Identifies the reports `GetRPData` can build. Values start at 0 and count up in
        /// declaration order. `Send` picks members by settings flags, not by these numbers.
        /// </summary>
        public enum SendReportEnum
        {
            SalesTotal = 0,
            DetailSalesReport,
            SalesReportfortheday,
            CashierOut,
            SalesReportByCardTypes,
            SalesByEmployee,
            GratuityReport,
            CashInOut,
            DeliveryReport,
            CancelledOrderHistory,
            DiscountReport,
            Summery,
            EmployeeOperations,
            AdvancedDaily,
            Jounrals,
            KSAEinvoice
        }

        /// <summary>
        /// Creating an instance runs the schedule check at once, so constructing this class may
        /// start a background send.
        /// </summary>
        public EmailManager()
        {
            CheckReportsToBeSend();
        }
        /// <summary>
        /// Sends only when reports are switched on and the type is weekly or monthly, on Sunday for
        /// weekly or on the 1st for monthly. A send also needs the last send date to be missing or
        /// before today. For example, if a weekly report was last sent on Saturday, it is sent on
        /// Sunday; a second check later that Sunday fails the date test. Any exception ends the
        /// check without a message or log.
        /// </summary>
        public void CheckReportsToBeSend()
        {
            try
            {
                // `str2int32` is used here, while `GetRPData` uses `int.Parse` on the same
                // setting, which throws on text that is not a number.
                int ReportType = clsUtil.str2int32(SettingsHelper.GetField(SettingsHelper.ReportFields.ReportType));
                if (SettingsHelper.GetField(SettingsHelper.ReportFields.SendReports).ToString() == "1")
                {
                    if (ReportType == (int)SettingsHelper.ReportEnum.Weekly || ReportType == (int)SettingsHelper.ReportEnum.Monthly)
                    {
                        // A value that can't be parsed comes back as null through `TryProxy`, and
                        // null is treated the same as never sent.
                        DateTime? LastDate = Util.TryProxy<DateTime?>(() => SettingsHelper.GetField(SettingsHelper.ReportFields.LastSendDate).FromSQLDatetime());
                        if (LastDate == null || LastDate.Value.Date < DateTime.Now.Date)
                        {
                            if (ReportType == (int)SettingsHelper.ReportEnum.Weekly) // Weekly
                            {
                                if ((int)DateTime.Now.DayOfWeek == (int)DayOfWeek.Sunday) // Send on Sunday
                                {
                                    SendAsync();
                                    // The date is written right after the thread starts, not after
                                    // the mail goes out. A send that fails later still leaves
                                    // today recorded.
                                    clsDBProcess.DBExec(string.Format("update bas_d set filed15='{0}' where bash_code='SR' AND basd_code=100", DateTime.Now.Date.ToSQLDateTime()), true);
                                }
                            }
                            if (ReportType == (int)SettingsHelper.ReportEnum.Monthly) //Monthly
                            {
                                if (DateTime.Now.Day == 1) // Send on 1st day of every month
                                {
                                    SendAsync();
                                    clsDBProcess.DBExec(string.Format("update bas_d set filed15='{0}' where bash_code='SR' AND basd_code=100", DateTime.Now.Date.ToSQLDateTime()), true);
                                }
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// The thread is a background thread, so an unfinished send does not keep the process alive
        /// when the application exits.
        /// </summary>
        public void SendAsync()
        {
            Thread myThread = new Thread(Send);
            myThread.IsBackground = true;
            myThread.Start();
        }
        /// <summary>
        /// Each report whose settings flag is "1" adds zero or more file paths to `files`. The mail
        /// is sent even when the list is empty.
        /// </summary>
        public void Send()
        {

            List<string> files = new List<string>();
            try
            {
            // One try block covers every report. An exception in one report skips all the reports
            // after it, but the files gathered so far are still mailed below.
            if (SettingsHelper.GetField(SettingsHelper.ReportFields.TotalSales).ToString() == "1")
            {
                GetRPData(SendReportEnum.SalesTotal, files);
            }
            if (SettingsHelper.GetField(SettingsHelper.ReportFields.DetailSalesReport).ToString() == "1")
            {
                GetRPData(SendReportEnum.DetailSalesReport, files);
            }
            if (SettingsHelper.GetField(SettingsHelper.ReportFields.SalesReportforthedayf).ToString() == "1")
            {
                GetRPData(SendReportEnum.SalesReportfortheday, files);
            }
            if (SettingsHelper.GetField(SettingsHelper.ReportFields.CashierOut).ToString() == "1")
            {
                GetRPData(SendReportEnum.CashierOut, files);
            }
            if (SettingsHelper.GetField(SettingsHelper.ReportFields.Cashin).ToString() == "1")
            {
                GetRPData(SendReportEnum.CashInOut, files);
            }
            if (SettingsHelper.GetField(SettingsHelper.ReportFields.GratuityReport).ToString() == "1")
            {
                GetRPData(SendReportEnum.GratuityReport, files);
            }
            if (SettingsHelper.GetField(SettingsHelper.ReportFields.SalesByEmployee).ToString() == "1")
            {
                GetRPData(SendReportEnum.SalesByEmployee, files);
            }
            if (SettingsHelper.GetField(SettingsHelper.ReportFields.DeliveryReport).ToString() == "1")
            {
                GetRPData(SendReportEnum.DeliveryReport, files);
            }
            if (SettingsHelper.GetField(SettingsHelper.ReportFields.SalesReportByCard).ToString() == "1")
            {
                GetRPData(SendReportEnum.SalesReportByCardTypes, files);
            }
            if (SettingsHelper.GetField(SettingsHelper.ReportFields.CancelledOrderHistory).ToString() == "1")
            {
                GetRPData(SendReportEnum.CancelledOrderHistory, files);
            }
            if (SettingsHelper.GetField(SettingsHelper.ReportFields.DiscountReport).ToString() == "1")
            {
                GetRPData(SendReportEnum.DiscountReport, files);
            }
            if (SettingsHelper.GetField(SettingsHelper.ReportFields.EndOfDay).ToString() == "1")
            {
                GetRPData(SendReportEnum.Summery, files);
            }
            if (SettingsHelper.GetField(SettingsHelper.ReportFields.EmployeeOperations).ToString() == "1")
            {
                GetRPData(SendReportEnum.EmployeeOperations, files);
            }
            if (SettingsHelper.GetField(SettingsHelper.ReportFields.AdvancedDailyReport).ToString() == "1")
            {
                GetRPData(SendReportEnum.AdvancedDaily, files);
            }
            if (SettingsHelper.GetField(SettingsHelper.ReportFields.Journals).ToString() == "1")
            {
                GetRPData(SendReportEnum.Jounrals, files);
            }
            // The KSA e-invoice report needs both its own flag and the feature check to pass.
            if (SettingsHelper.GetField(SettingsHelper.ReportFields.KSAEinvoice).ToString() == "1" && Util.IsKSAEInvoiceEnabled())
            {
                GetRPData(SendReportEnum.KSAEinvoice, files);
            }
            }
            catch (Exception Exception)
            {
                clsUtil.writeerrlog(Exception.ToString(), true);
            }
            // The subject is the business name, an optional branch tag, then the current time. For
            // example, branch "3" gives "<name> ValmeVik Reports_Branch-3_<time>".
            string emailSubject = "ValmeVik Reports_";
            if (!string.IsNullOrWhiteSpace(clsConfig.codevals("CF133", 2)))
            {
                emailSubject += "Branch-" + clsConfig.codevals("CF133", 2) + "_";
            }

            try
            {
                string bName = clsConfig.codevals("CF100", 15);
                // Falls back to the business name from the activation info when the CF100 value is
                // blank.
                bName = string.IsNullOrWhiteSpace(bName) ? ActiviationHelper.GetInfo(true).BusinessName : bName;
                // The recipient comes from the SR100 setting. The subject joins the business name,
                // the subject text and the current time as formatted by `DateTime.ToString`.
                EmailSender.Send(bName + " " + PME_Common.ReplaceRestaurant(emailSubject) + DateTime.Now.ToString(), clsConfig.codevals("SR100", 1), files.ToArray(), "This is an automatic email. please do not reply to this email.");
            }
            catch (Exception Exception)
            {
                clsUtil.writeerrlog(Exception.ToString(), true);
                // This check compares the exact exception text. On a match it shows the localized
                // message 6077 instead of the raw exception text, then returns.
                if (Exception.Message == "Email Server does not Configured")
                {
                    using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("6077"), clsConfig.getmsg("6077")))
                    {
                        fmsg.ShowDialog();
                        fmsg.TopMost = true;
                    }
                    return;
                }
                using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE(Exception.Message, Exception.Message))
                {
                    fmsg.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Works out a from/to date range, then builds one report on the UI thread. The result is
        /// either a `DataTable` that is written to an xlsx file, or files that the report writes
        /// itself. Each existing file is added to `files`. The `dt` and `name` locals are set
        /// inside the delegate and read after `Invoke` returns, because `Invoke` waits for the
        /// delegate to finish.
        /// </summary>
        public void GetRPData(SendReportEnum reportType, List<string> files)
        {
            DataTable dt = null;
            string hdate_from;
            string hdate_to;
            string name = "";

            // CF110 must hold at least four characters. For example, "0600" becomes "06:00"; a
            // shorter value makes `Substring` throw.
            string saveCacheTime = clsConfig.codevals("CF110", 2);
            saveCacheTime = saveCacheTime.Substring(0, 2) + ":" + saveCacheTime.Substring(2, 2);
            // The F_HDATE database function is called with the current time and this cutoff. Its
            // result is the default start of the range and, below, the end of the range.
            hdate_from = clsDBProcess.DBSelect(
                "SELECT DBO.F_HDATE(GETDATE(), '" + saveCacheTime + "')", true);
            // Weekly and monthly replace the start with a yyyyMMdd date 7 or 30 days back. For
            // example, a weekly run on the 15th starts on the 8th. Any other type keeps the
            // one-day range.
            switch (int.Parse(SettingsHelper.GetField(SettingsHelper.ReportFields.ReportType).ToString()))
            {
                case (int)SettingsHelper.ReportEnum.Weekly:
                    hdate_from = DateTime.Now.Subtract(TimeSpan.FromDays(7d)).ToString("yyyyMMdd");
                    break;
                case (int)SettingsHelper.ReportEnum.Monthly:
                    hdate_from = DateTime.Now.Subtract(TimeSpan.FromDays(30d)).ToString("yyyyMMdd");
                    break;
                default:
                    break;
            }

            hdate_to = clsDBProcess.DBSelect(
                "SELECT DBO.F_HDATE(GETDATE(), '" + saveCacheTime + "')", true);
            dt = null;
            Program.mainForm.Invoke(new MethodInvoker(delegate
            {
                switch (reportType)
                {
                    case SendReportEnum.SalesTotal:
                        dt = ReportsRepository.REP_TotalSales(hdate_from, hdate_to);
                        name = "Sales Total_" + hdate_to;
                        break;
                    case SendReportEnum.DetailSalesReport:
                        // `LoadGrid` fills the form's header and detail grids. The two grids are
                        // then joined on column 4 into a single table.
                        using (F_REP_DETAIL_N f1 = new F_REP_DETAIL_N())
                        {
                            F_REP_DETAIL_N.LoadGrid(hdate_from, hdate_to, f1.grdHeader, f1.grdDetail, f1.grdHouseAccount, new QueryFilterCollection(), false, null);
                            f1.grdHeader.Row = -1;
                            dt = MenuUtil.JoinTwoGrids(f1.grdHeader, f1.grdDetail, 4);
                            PME_Common.HideColumnHandler(f1.posGrid1);
                            name = "Detail Sales_" + hdate_to;
                        }
                        break;
                    case SendReportEnum.SalesReportfortheday:
                        dt = ReportsRepository.REP_SalesReportfortheday(hdate_from, hdate_to);
                        name = "Sales Report For The Day_" + hdate_to;
                        break;
                    case SendReportEnum.CashierOut:
                        // Both ends are turned into opening-time datetimes, and the end is moved
                        // forward one day so the range runs to the next opening after the last
                        // day.
                        dt = ReportsRepository.SPC_CASHIER_BANK_INFO(hdate_from.GetOpenningTimeAsDateTime().ToSQLDateTime(), hdate_to.GetOpenningTimeAsDateTime().AddDays(1).ToSQLDateTime());
                        name = "Cashier Out_" + hdate_to;
                        break;
                    case SendReportEnum.SalesReportByCardTypes:
                        using (F_REP_CARDTYPES_N f3 = new F_REP_CARDTYPES_N())
                        {
                            F_REP_CARDTYPES_N.LoadGrid(hdate_from, hdate_to, f3.grdHeader, f3.grdDetails, string.Empty, false);
                            f3.grdHeader.Row = -1;
                            dt = MenuUtil.JoinTwoGrids(f3.grdHeader, f3.grdDetails, 0);
                            PME_Common.HideColumnHandler(f3.posGrid1);
                            name = "Sales Report By Card Types_" + hdate_to;
                        }
                        break;
                    case SendReportEnum.SalesByEmployee:
                        dt = ReportsRepository.REP_SalesByEmployee(hdate_from, hdate_to, EmpRulesEnum.OpenCheck).Tables[1];
                        name = "Sales By Employee_" + hdate_to;
                        break;
                    case SendReportEnum.GratuityReport:
                        dt = ReportsRepository.REP_GratuityReport(hdate_from, hdate_to, ZENMETOR.Util.clsUtil.getempno()).Tables[0];
                        name = "Gratuity Report_" + hdate_to;
                        break;
                    case SendReportEnum.CashInOut:
                        dt = ReportsRepository.REP_CashInOut(hdate_from, hdate_to);
                        name = "Cash-In.Out_" + hdate_to;
                        break;
                    case SendReportEnum.DeliveryReport:
                        dt = ReportsRepository.REP_DeliveryReport(hdate_from, hdate_to, null, null);
                        name = "Delivery Report_" + hdate_to;
                        break;
                    case SendReportEnum.CancelledOrderHistory:
                        dt = ReportsRepository.REP_CancelledOrderHistory(hdate_from, hdate_to, null, null);
                        name = "Cancelled Order History_" + hdate_to;
                        break;
                    case SendReportEnum.DiscountReport:
                        dt = ReportsRepository.REP_DiscountReport(hdate_from, hdate_to);
                        // Removes "UserData" if it is present, then always drops whatever column
                        // is last. The added total row has six values: a label, four blanks and
                        // the discount sum. Its length must match the columns that remain, or
                        // `Rows.Add` throws.
                        if (dt.Columns.Contains("UserData")) { dt.Columns.Remove("UserData"); }
                        dt.Columns.Remove(dt.Columns.Cast<DataColumn>().Last());
                        // `ISNULL` makes the sum 0 when no discounts fall in the range, so
                        // `double.Parse` always gets a number. The sum is then rounded to the
                        // current precision.
                        dt.Rows.Add(new object[] { "Total Amount", "", "", "", "", double.Parse(clsDBProcess.DBSelect(string.Format("select ISNULL(sum(dc_amt),0) from SALE_DC where HDATE between '{0}' and '{1}'", hdate_from, hdate_to), true)).GetNumberByCurrentPrecision() });
                        name = "Discount Report_" + hdate_to;
                        break;
                    case SendReportEnum.Summery:
                        dt = null;
                        // No table is built here. The name picks END_OF_SHIFT.png when SR100 field
                        // 2 is "0" and END_OF_DAY.png otherwise. The image is attached below only
                        // if that file already exists in the temp folder.
                        name = clsConfig.codevals("SR100", 2) == 0.ToString() ? "END_OF_SHIFT.png" : "END_OF_DAY.png";
                        break;
                    case SendReportEnum.EmployeeOperations:
                        dt = null;
                        DataTable empData = new DataTable();
                        // One xlsx file is made for each employee whose HIDE is 0, and each path
                        // is added directly. That is why the shared file step below is skipped for
                        // this report.
                        clsDBProcess.DBSelect("SELECT EMPLOYEE_CODE FROM EMPLOYEE WHERE HIDE=0", empData, true);
                        foreach (DataRow row in empData.Rows)
                        {
                            string empCode = row["EMPLOYEE_CODE"].ToString();
                            using (F_REP_SALES_SERVER_DETAILS f = new F_REP_SALES_SERVER_DETAILS(empCode))
                            {
                                string eoName = clsConfig.getmsg("7554").Replace("/", "_");
                                f.InitNowDate();
                                f.LoadData();
                                ExportPage export = f.GetExportPage();
                                export.DocumentName = eoName + "_" + DateTime.Now.ToString("yyyyMMddHHmm");
                                export.orientation = Orientation.Horizontal;
                                export.paperSize = PageSize.A4;
                                // The centred bold employee name is added as a title only when the
                                // code is not blank.
                                if (!string.IsNullOrWhiteSpace(empCode))
                                {
                                    PageTables pageTables = new PageTables();
                                    pageTables.ColumnsPerRow = 1;
                                    pageTables.WidthPercent = 100;
                                    pageTables.Row = 1;
                                    PageCell pageCell = new PageCell();
                                    pageCell.Text = clsUtil.getempname(empCode);
                                    pageCell.Alignment = HorizontalAlignment.Center;
                                    pageCell.Font = new Font("Tahoma", 12, FontStyle.Bold);

                                    pageTables.Cells.Add(pageCell);
                                    export.Tables.Add(pageTables);
                                }

                                // Slashes in the employee name become "-" so the name can't add
                                // folders to the path. The minute timestamp keeps files from
                                // separate runs apart.
                                string f1 = Path.GetTempPath() + "\\" + eoName + "_" + clsUtil.getempname(empCode).Replace("/", "-").Replace("\\", "-") + "_" + DateTime.Now.ToString("yyyyMMddHHmm") + ".xlsx";
                                MenuUtil.SaveGridToFiles(export, false, eoName, DateTime.Now.Date.ToShortDateString(), DateTime.Now.ToShortDateString(), f1);
                                files.Add(f1);
                            }
                        }
                        break;
                    case SendReportEnum.AdvancedDaily:
                        using (F_REP_ADVANCED_DIALY_REPORT f = new F_REP_ADVANCED_DIALY_REPORT())
                        {
                            f.SetFromTo(hdate_from, hdate_to);
                            f.InitReport();
                            // No file is written when the report is empty, so nothing is attached
                            // for it.
                            if (!f.IsEmpty)
                            {
                                SheetGrid[] sheetGrids = f.GenerateSheets("EXCEL");
                                string tmpdatafilename = Path.Combine(Path.GetTempPath(), MenuUtil.GetReportFileName(f.lblTitle) + ".xlsx");
                                MenuUtil.SaveGrid(sheetGrids, tmpdatafilename, "EXCEL", f.lblTitle.Text, hdate_from, hdate_to);
                                files.Add(tmpdatafilename);
                            }
                        }
                        break;
                    case SendReportEnum.Jounrals:
                        using (F_REP_JOURNAL f = new F_REP_JOURNAL())
                        {
                            f.SetFromTo(hdate_from, hdate_to);
                            f.InitReport();
                            SheetGrid[] sheetGrids = f.GenerateSheets();
                            string tmpdatafilename = Path.Combine(Path.GetTempPath(), MenuUtil.GetReportFileName(f.lblTitle) + ".xlsx");
                            MenuUtil.SaveGrid(sheetGrids, tmpdatafilename, "EXCEL", f.lblTitle.Text, hdate_from, hdate_to);
                            files.Add(tmpdatafilename);
                        }
                        break;
                    case SendReportEnum.KSAEinvoice:
                        using (F_REP_KSAEINVOICE f = new F_REP_KSAEINVOICE())
                        {
                            f.SetFromTo(hdate_from, hdate_to);
                            // Only failed e-invoices are listed. Unlike the advanced daily report,
                            // this file is saved and attached even when it has no rows.
                            f.ShowFailedOnly(true);
                            f.LoadReport();
                            SheetGrid[] sheetGrids = f.GenerateSheets();
                            string tmpdatafilename = Path.Combine(Path.GetTempPath(), MenuUtil.GetReportFileName(f.lblTitle) + ".xlsx");
                            MenuUtil.SaveGrid(sheetGrids, tmpdatafilename, "EXCEL", f.lblTitle.Text, hdate_from, hdate_to);
                            files.Add(tmpdatafilename);
                        }
                        break;
                    default:
                        break;
                }
            }));
            // Employee operations have already added their own files, and `name` is still empty
            // for them.
            if (reportType != SendReportEnum.EmployeeOperations)
            {
                string file = "";
                if (dt != null)
                {

                    file = Path.GetTempPath() + "\\" + name + ".xlsx";
                    // Without a main form, no xlsx is written. The `File.Exists` check below then
                    // fails and the report is left out.
                    if (Program.mainForm != null)
                    {
                        Program.mainForm.Invoke(new MethodInvoker(delegate
                        {
                            ExcelHelper excel = new ExcelHelper();
                            excel.CreateExcel(file, new DataTable[] { dt });
                        }));
                    }
                }
                else
                {
                    // The default case leaves `name` empty, so this path is the temp folder
                    // itself. `File.Exists` returns false for a folder, so nothing is added.
                    file = Path.GetTempPath() + "\\" + name;
                }

                if (File.Exists(file))
                {
                    files.Add(file);
                }
            }

        }
        /// <summary>
        /// Mails the automatic purchase request PDF to the SR105 recipient, only when
        /// `CreatePurchaseRequest` produced one. The store data must have at least one row, because
        /// the subject uses row 0's store name. Errors are shown in a dialog but not logged.
        /// </summary>
        public void AutoSendStockRequest()
        {
            DataTable Store = MenuUtil.GetStoreData();
            List<string> files = new List<string>();
            CreatePurchaseRequest(files);
            try
            {
                if (files != null && files.Count > 0)
                {
                    EmailSender.Send(string.Format(clsConfig.getmsg(7281), Store.Rows[0]["StoreName"].ToString()), clsConfig.codevals("SR105", 1), files.ToArray(), "This is an automatic email. please do not reply to this email.");
                }
            }
            catch (Exception Exception)
            {
                if (Exception.Message == "Email Server does not Configured")
                {
                    using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("6077"), clsConfig.getmsg("6077")))
                    {
                        fmsg.ShowDialog();
                        fmsg.TopMost = true;
                    }
                    return;
                }
                using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE(Exception.Message, Exception.Message))
                {
                    fmsg.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Reads the items due for automatic ordering. If there are any, it stores a new stock
        /// request header and one line per item, then writes the request as a PDF in the temp
        /// folder. The PDF path is added to `files` only if the file exists afterwards. With no
        /// items, `file` is null, `File.Exists` returns false and nothing is added.
        /// </summary>
        public void CreatePurchaseRequest(List<string> files)
        {
            DataTable ItemsData = ReportsRepository.REP_AUTOPURCHASEORDER();
            string file = "";
            string requestDate, requestNo;

            DataTable Store = MenuUtil.GetStoreData();
            if (ItemsData != null && ItemsData.Rows.Count > 0)
            {
                file = Path.GetTempPath() + "\\" + string.Format(clsConfig.getmsg(7281), Store.Rows[0]["StoreName"].ToString()) + ".pdf";

                string requestID = DorteRel.Repositories.InventoryRepository.InsertStockRequestHeader();
                // The header id must have at least 12 characters. The first 8 are used as the
                // request date key and the next 4 as the request number.
                requestDate = requestID.Substring(0, 8);
                requestNo = requestID.Substring(8, 4);

                foreach (DataRow item in ItemsData.Rows)
                {
                    // The quantity is stored as text with the unit name appended when there is
                    // one. For example, 5 and "KG" give "5 KG".
                    string Qty = clsUtil.str2float(item["AUTO_ORDQTY"]) + (!string.IsNullOrEmpty(item["UnitName"].ToString()) ? " " + item["UnitName"].ToString() : "");
                    DorteRel.Repositories.InventoryRepository.InsertStockRequestItem(requestDate, requestNo, item["ITEM_CODE"].ToString(), Qty, item["UNIT"].ToString());
                }

                if (Program.mainForm != null)
                {
                    Program.mainForm.Invoke(new MethodInvoker(delegate
                    {
                        try
                        {
                            // An older PDF with the same name is deleted first, so a failed build
                            // does not leave a stale file to be attached.
                            if (File.Exists(file))
                            {
                                File.Delete(file);
                            }
                            MenuUtil.CreatePdfStockRequest(file, requestNo, requestDate.FromHdateOrCheckLinkToDate().ToShortDateString(), null, null, null, ItemsData);
                        }
                        catch (Exception Exception)
                        {
                            // Build errors are only logged. The `File.Exists` check that follows
                            // then decides whether anything is attached.
                            clsUtil.L4NLogger.AppendLog("Error Sending Stock Request", Log4NetLogger.LogType.ERROR, Exception);
                        }
                    }));
                }
            }
            else
            {
                file = null;
            }
            if (File.Exists(file))
            {
                files.Add(file);
            }
            else
            {
                files = null;
            }
        }
        /// <summary>
        /// Rebuilds the PDF for an existing stock request from its stored header and lines, and
        /// adds the path to `files` if the file exists. It does not send mail itself.
        /// </summary>
        public void SendStockRequest(List<string> files, string hdate, string requestNo)
        {
            DataTable ItemsData = new DataTable();

            // Single quotes are doubled so the values can sit inside the quoted SQL literals
            // below. A null argument is treated as an empty string.
            string safeHdate = (hdate ?? "").Replace("'", "''");
            string safeRequestNo = (requestNo ?? "").Replace("'", "''");

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT RequestDate FROM StockRequestH WHERE HDATE='" + safeHdate + "' AND RequestNo='" + safeRequestNo + "'");
            string requestDate = clsDBProcess.DBSelect(sql.ToString());

            string createdBy = clsDBProcess.DBSelect("SELECT RegEmp FROM StockRequestH WHERE HDATE='" + safeHdate + "' AND RequestNo='" + safeRequestNo + "'");

            string notes = clsDBProcess.DBSelect("SELECT Notes FROM StockRequestH WHERE HDATE='" + safeHdate + "' AND RequestNo='" + safeRequestNo + "'");

            sql.Clear();
            sql.AppendLine("SELECT D.ItemCode,D.Qty AS AUTO_ORDQTY, B.[NAME] AS UnitName, I.NAME1");
            sql.AppendLine("FROM StockRequestD D");
            sql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ItemCode");
            // The unit name comes from the BAS_D row whose code, made by joining BASH_CODE with
            // the text of BASD_CODE, equals the item's UNIT value. The left join keeps items with
            // no match, with a null unit name.
            sql.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=I.UNIT");
            sql.AppendLine("WHERE D.HDATE='" + safeHdate + "' AND D.RequestNo='" + safeRequestNo + "'");

            ItemsData = new DataTable();
            clsDBProcess.DBSelect(sql.ToString(), ItemsData, true);

            string file = "";

            DataTable Store = MenuUtil.GetStoreData();
            if (ItemsData != null && ItemsData.Rows.Count > 0)
            {
                file = Path.GetTempPath() + "\\" + string.Format(clsConfig.getmsg(7281), Store.Rows[0]["StoreName"].ToString()) + ".pdf";

                if (Program.mainForm != null)
                {
                    Program.mainForm.Invoke(new MethodInvoker(delegate
                    {
                        try
                        {
                            if (File.Exists(file))
                            {
                                File.Delete(file);
                            }
                            // Unlike the automatic request, this PDF also carries the request
                            // date, the creator and the notes read from the header.
                            MenuUtil.CreatePdfStockRequest(file, requestNo, hdate.FromHdateOrCheckLinkToDate().ToShortDateString(),
                                requestDate.FromHdateOrCheckLinkToDate().ToShortDateString(), createdBy, notes, ItemsData);
                        }
                        catch (Exception Exception)
                        {
                            clsUtil.L4NLogger.AppendLog("Error Sending Stock Request", Log4NetLogger.LogType.ERROR, Exception);
                        }
                    }));
                }
            }
            else
            {
                // With no lines, the path has no .pdf extension, so the check below adds only a
                // file that already exists under that exact name.
                file = Path.GetTempPath() + "\\" + string.Format(clsConfig.getmsg(7281), Store.Rows[0]["StoreName"].ToString());
            }
            if (File.Exists(file))
            {
                files.Add(file);
            }
        }
    }
}
