/*
 * Static helpers shared across the POS screens: modal message, input and wait dialogs, settings
 * reads and writes on the BAS_D code table, employee discount, staff-meal and cashier checks,
 * order and table lookups, date and number formatting, network and disk probes, and Fiji fiscal
 * invoice signing. Most database helpers build SQL text with SqlText doubling quotes and run it
 * through clsDBProcess, reading the employee's own row first and falling back to the employee's
 * group row. The dialog helpers call HidePleaseWait before they show anything, so wait forms
 * opened by ShowPleaseWait and held in the shared _waitForm list close before a message appears.
 * The Fiji invoice methods open a wait form, build an invoice, and rely on GetFijiInvoice's
 * finally block to close that wait form whether signing succeeds or fails.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DorteRel.Common;
using POPs.ORDER;
using ZENMETOR.Util;
using DorteRel.Helper;
using POPs.ETC;
using PrinoVio;
using POPs.OPERATING;
using Models.Enum;
using static Models.Printer;
using DorteRel.Pipe.Apps;
using System.Runtime.Remoting.Contexts;
using System.Threading.Tasks;
using DorteRel;
using System.Collections;

using Models;
using DorteRel.Repositories;
using DorteRel.Repositories.Bundle;
using Models.SDC.Fiji;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.Data;
using C1.Win.C1FlexGrid;
using static DorteRel.Common.ORD_SENDER;
using System.Net;
using POPs.DELIVERY;

namespace POPs.UTIL
{
    public static partial class PME_Common
    {
        /// <summary>
        /// Win32 import used by IsInternetConnected as its second check; the int result is compared
        /// against ERROR_SUCCESS.
        /// </summary>
        [DllImport("wininet.dll", EntryPoint = "InternetAttemptConnect", SetLastError = true)]
        public static extern int InternetAttemptConnect(uint res);

        /// <summary>
        /// Win32 import used by IsInternetConnected as its first check; a false result ends the
        /// check without trying to connect.
        /// </summary>
        [DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState", SetLastError = true)]
        public static extern bool InternetGetConnectedState(Int64 flags, Int64 reserved);

        /// <summary>
        /// Reads the price format again on every access, so a change in the helper's configuration
        /// is seen at once.
        /// </summary>
        public static string PriceFormat { get { return DorteRel.Helper.Util.GetPriceFormat(true) ; } }

        /// <summary>
        /// Show image with title and description in 2nd screen
        /// </summary>
        internal static void LoadQRInSecondScreen(Image img, string title, string description)
        {
            // Closing the QR form before loading it gives a fresh instance, so a title or image
            // left from an earlier QR does not linger.
            Program.mainForm.CloseSecondScreenForm(typeof(Settle.F_QR_FDUL));
            Program.mainForm.LoadSecondDisplay(typeof(Settle.F_QR_FDUL));
            // The pattern match guards the setters: when the loaded second display is some other
            // form type, nothing is set and no error is raised.
            if (F_MAIN_N.genericFdual is Settle.F_QR_FDUL qrScreen)
            {
                qrScreen.SetQR(img);
                qrScreen.SetTitle(title);
                qrScreen.SetDescription(description);
            }
        }

        /// <summary>
        /// Reads the mode again on each access instead of caching it.
        /// </summary>
        public static Models.Enum.ModeTypeEnum CurrentMode { get { return DorteRel.Helper.Util.GetCurrentMode();  } }

        public static string CurrencyFormat(string CurrencyCode)
        {
            return DorteRel.Helper.Util.GetCurrencyFormat(CurrencyCode);
        }
        public static int CurrencyDigits(string CurrencyCode)
        {
            return DorteRel.Helper.Util.GetCurrencyDigits(CurrencyCode);
        }

        /// <summary>
        /// OK runs saveYes and any other result runs saveNo; either action may be null and is then
        /// skipped.
        /// </summary>
        internal static void ShowAskToSaveBeforeExit(Action saveYes, Action saveNo)
        {
            using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                if (fMessage.ShowDialog() == DialogResult.OK)
                    saveYes?.Invoke();
                else
                    saveNo?.Invoke();
        }

        /// <summary>
        /// Returns true only when the dialog closes with OK; Cancel or closing the window gives
        /// false.
        /// </summary>
        internal static bool ShowYesNoDialog(int langCode)
        {
            using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg(langCode.ToString()), MsgBtn.OKCANCEL3))
                if (fMessage.ShowDialog() == DialogResult.OK)
                    return true;
                else
                    return false;
        }

        /// <summary>
        /// Same as the single-argument overload, with the message drawn in the given colour and
        /// size (14 by default).
        /// </summary>
        internal static bool ShowYesNoDialog(int langCode, Color fontColor, float fontSize = 14f)
        {
            using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg(langCode.ToString()), MsgBtn.OKCANCEL3, fontSize, fontColor))
                if (fMessage.ShowDialog() == DialogResult.OK)
                    return true;
                else
                    return false;
        }

        /// <summary>
        /// Builds an eight-digit yyyyMMdd string from zero-padded parts, for example year 5, month
        /// 3, day 7 gives "00050307".
        /// </summary>
        public static string FormatDateToString(DateTime dateTime)
        {
            string year = dateTime.Year.ToString("0000");
            string month = dateTime.Month.ToString("00");
            string day = dateTime.Day.ToString("00");
            string result = year + month + day;

            return result;
        }

        /// <summary>
        /// Uses a 24-hour clock and drops the colon, so 9:30 PM gives "2130" and 9:05 AM gives
        /// "0905".
        /// </summary>
        public static string FormatTimeToString(DateTime dateTime)
        {
            string res = dateTime.ToString("HH:mm");
            string result = res.Replace(":","");
            return result;
        }

        /// <summary>
        /// Reverses FormatDateToString and FormatTimeToString: date is read as yyyyMMdd and time as
        /// HHmm, and any missing part is filled with 1s.
        /// </summary>
        public static DateTime FormatStringToDateTime(string date, string time)
        {
            // DateTime.Now is only a placeholder; each of the four branches below overwrites it.
            DateTime result = DateTime.Now;
            if (date == null && time == null)
            {
                // Both parts missing give the fixed value year 1, month 1, day 1, 01:01:01.
                result = new DateTime(1, 1, 1, 1, 1, 1);
            }
            else if (date == null)
            {
                // Time only: the date part becomes year 1 month 1 day 1, and "0930" gives
                // 09:30:00.
                result = new DateTime(1, 1, 1, int.Parse(time.Substring(0, 2)), int.Parse(time.Substring(2, 2)), 0);
            }
            else if (date != null && time != null)
            {
                // Both parts present: characters 0-3 are the year, 4-5 the month and 6-7 the day
                // of date, and time "1415" adds 14:15; seconds are always 0.
                result = new DateTime(int.Parse(date.Substring(0, 4)), int.Parse(date.Substring(4, 2)), int.Parse(date.Substring(6, 2)), int.Parse(time.Substring(0, 2)), int.Parse(time.Substring(2, 2)), 0);
            }
            else
            {
                // Date only: the time is fixed at 01:01:00.
                result = new DateTime(int.Parse(date.Substring(0, 4)), int.Parse(date.Substring(4, 2)), int.Parse(date.Substring(6, 2)), 1, 1, 0);
            }

            return result;
        }

        
        /// <summary>
        /// Maps a BUSI_TYPE letter to its localized order-type label; "T" and "E" share one label.
        /// </summary>
        public static string GetOrderType(string busiType)
        {
            switch (busiType)
            {
                case "T": case "E":
                    return clsConfig.getmsg("5452"); // take out

                case "R":
                    return clsConfig.getmsg("1137"); // delivery

                case "D":
                    return clsConfig.getmsg("1134"); // dine in

                case "C":
                    return clsConfig.getmsg("1136"); // catering

                case "A":
                    return clsConfig.getmsg("6660"); // drive through

                default:
                    // Any other letter, including null, throws, so callers must pass one of the
                    // six known codes.
                    throw new Exception();
            }
        }

        /// <summary>
        /// Looks up the modifier-entity name and the visible MA code-table entry for a modifier and
        /// joins them as "base - entity".
        /// </summary>
        public static string GetModifierName(string itemCode, string eCode, string hCode, string additionalCode)
        {
            ArrayList queryRes = new ArrayList();

            StringBuilder query = new StringBuilder();

            query.AppendLine("SELECT BAS.NAME, E.NAME FROM MODIFIER_ENTITY E");
            // Characters 2-4 of additionalCode are used as the BASD_CODE, so "MA012" looks up
            // "012"; additionalCode needs at least five characters or Substring throws.
            query.AppendLine("INNER JOIN (SELECT * FROM BAS_D WHERE BASH_CODE = 'MA' AND HIDE = '0' AND BASD_CODE = '" + SqlText(additionalCode.Substring(2,3)) + "') BAS");
            query.AppendLine("ON BAS.BASD_CODE = '" + SqlText(additionalCode.Substring(2, 3)) + "'");
            query.AppendLine("WHERE E.MODIFIER_ECODE = '" + SqlText(eCode) + "'");

            clsDBProcess.DBSelect(query.ToString(), queryRes, true, false);

            if(queryRes.Count > 0)
            {
                string[] res = queryRes[0] as string[];

                // For "MA999" the entity name is replaced by a fixed user-input marker after the
                // base name.
                if(additionalCode == "MA999")
                {
                    return res[0] + " - [User Input]";
                }
                else
                {
                    return res[0] + " - " + res[1];
                }
            }
            else
            {
                // An empty string means no matching modifier row was found.
                return "";
            }

        }
        /// <summary>
        /// Hides ticket-number and reference-number columns on a grid according to two config
        /// flags; the columns are found by either of two names.
        /// </summary>
        internal static void HideColumnHandler(POSGrid grd)
        {
            // Ticket columns are hidden whenever CF159 position 1 is not "1", whichever of the two
            // names the grid uses.
            if(clsConfig.codevals("CF159", 1) != "1") // CF159-1 : Tag Control Default
            {
                if (grd.Cols.IndexOf("TicketNumber") > -1)
                {
                    grd.Cols["TicketNumber"].Visible = false;
                }
                if (grd.Cols.IndexOf("TicketNo") > -1)
                {
                    grd.Cols["TicketNo"].Visible = false;
                }
            }


            if (clsConfig.codevals("CF162", 6) != "1") // CF162-6 : Show Ref Control Default
            {
                if (DorteRel.Helper.Util.IsSDCEnabled())
                {
                    // The early return stops only the reference-column step; the ticket step above
                    // has already run.
                    return; // if SDC is enabled, keep the RefNo column visible
                }

                if (grd.Cols.IndexOf("RefNumber") > -1)
                {
                    grd.Cols["RefNumber"].Visible = false;
                }
                if (grd.Cols.IndexOf("RefNo") > -1)
                {
                    grd.Cols["RefNo"].Visible = false;
                }
            }
        }

        /// <summary>
        /// Returns an empty string for any mapping status other than Sent, Error or DontSend.
        /// </summary>
        internal static object GetMappingStatusText(MappingEnum mappingEnum)
        {
            switch (mappingEnum)
            {
                case MappingEnum.Sent:
                    return clsConfig.getmsg("6424");

                case MappingEnum.Error:
                    return clsConfig.getmsg("1309");

                case MappingEnum.DontSend:
                    return clsConfig.getmsg("6425");

                default:
                    return "";
            }
        }

        // process에 따라 품목 가격을 가져옴
        public static string GetItemOrgPrice(string ItemCode,string StrProcess)
        {
            // Each branch reads a single price column; TAKEOUT and DRIVETHRU both read
            // QSERVEPRICE, and an unknown process reads the base PRICE.
            string price = string.Empty;
            switch(StrProcess)
            {
                case "DINEIN":
                    price = clsDBProcess.DBSelect("SELECT DINEINPRICE FROM ITEM WHERE ITEM_CODE='" + SqlText(ItemCode) + "'",true);
                    break;
                case "TAKEOUT":
                    price = clsDBProcess.DBSelect("SELECT QSERVEPRICE FROM ITEM WHERE ITEM_CODE='" + SqlText(ItemCode) + "'", true);
                    break;
                case "DELIVERY":
                    price = clsDBProcess.DBSelect("SELECT DELIVERYPRICE FROM ITEM WHERE ITEM_CODE='" + SqlText(ItemCode) + "'", true);
                    break;
                case "DRIVETHRU":
                    price = clsDBProcess.DBSelect("SELECT QSERVEPRICE FROM ITEM WHERE ITEM_CODE='" + SqlText(ItemCode) + "'", true);
                    break;
                default:
                    price = clsDBProcess.DBSelect("SELECT PRICE FROM ITEM WHERE ITEM_CODE='" + SqlText(ItemCode) + "'", true);
                    break;
            }

            // Only an empty result or the exact text "0" falls back to PRICE; a value such as
            // "0.00" is returned as it is.
            if (string.IsNullOrEmpty(price) || price == "0") // 0 의 경우 실제 가격을 반환
            {
                price = clsDBProcess.DBSelect("SELECT PRICE FROM ITEM WHERE ITEM_CODE='" + SqlText(ItemCode) + "'", true);
            }
            return price;
        }



        /// <summary>
        /// Returns null when the dialog is cancelled and an empty string when OK is pressed with no
        /// text, so callers can tell cancel from blank input.
        /// </summary>
        internal static string ShowInputDialog(string title)
        {
            using (F_INPUTTEXT inputText = new F_INPUTTEXT(256))
            {
                inputText.Text = title;

                if (inputText.ShowDialog() == DialogResult.OK)
                    return inputText.RES == null ? string.Empty : inputText.RES;

                return null;
            }
        }
        /// <summary>
        /// Passes true as the third argument on every call, so callers can set only the phone and
        /// the close-after-finish flag.
        /// </summary>
        public static void GoToDelivery(string phone, bool closeAfterFinish)
        {
            Program.mainForm.ShowDelivery_CT(phone, closeAfterFinish, true);
        }

        /// <summary>
        /// The text of a call-center order status reported by its branch; a status without a text
        /// of its own (Complated, NotFound) shows its name.
        /// </summary>
        internal static string GetCallCenterOrderStatusText(ORD_SENDER.StatusEnum status)
        {
            switch (status)
            {
                case ORD_SENDER.StatusEnum.InProcess:
                    return clsConfig.getmsg("6384"); // Processing

                case ORD_SENDER.StatusEnum.Departured:
                    return clsConfig.getmsg("5515"); // Delivering

                case ORD_SENDER.StatusEnum.Cancelled:
                    return clsConfig.getmsg("6390"); // Canceled

                case ORD_SENDER.StatusEnum.Pending:
                    return clsConfig.getmsg("6386"); // Waiting

                case ORD_SENDER.StatusEnum.Rejected:
                    return clsConfig.getmsg("6001"); // Rejected

                case ORD_SENDER.StatusEnum.Arival:
                    return clsConfig.getmsg("6387"); // Ready for Pick Up

                default: return status.ToString();
            }
        }

        /// <summary>
        /// Shows the localized required-data message with no title after closing any wait forms.
        /// </summary>
        public static void ShowRequiredDataDialog()
        {
            HidePleaseWait();
            using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("1002")))
                fMessage.ShowDialog();
        }

        public static void ShowSaveSucessfulDialog()
        {
            HidePleaseWait();
            using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                fMessage.ShowDialog();
        }

        public static void ShowDeleteSuccessDialog()
        {
            HidePleaseWait();
            using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5174")))
                fMessage.ShowDialog();
        }

        /// <summary>
        /// Shows a fixed English message instead of a localized text.
        /// </summary>
        public static void ShowMustRunInServerDialog()
        {
            HidePleaseWait();
            using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE("", "This button is available only on database server."))
                fMessage.ShowDialog();
        }

        public static void ShowDeleteFailedDialog()
        {
            HidePleaseWait();
            using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5175")))
                fMessage.ShowDialog();
        }

        public static void ShowSaveFailedDialog()
        {
            HidePleaseWait();
            using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("1001")))
                fMessage.ShowDialog();
        }

        public static void ShowDataProcessErrorDialog()
        {
            HidePleaseWait();
            using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5644")))
                fMessage.ShowDialog();
        }

        public static void ShowErrorOccurredDialog()
        {
            HidePleaseWait();
            using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("8604")))
                fMessage.ShowDialog();
        }

        /// <summary>
        /// Returns true only for OK; the title and text come from message codes 1803 and 7635.
        /// </summary>
        public static bool ShowAreYouSureDialog()
        {
            HidePleaseWait();
            using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("7635"), MsgBtn.OKCANCEL3))
                if (fMessage.ShowDialog() == DialogResult.OK)
                    return true;
                else
                    return false;
        }

        /// <summary>
        /// Shows the same fixed English message as ShowMustRunInServerDialog.
        /// </summary>
        public static void ShowMustRunOnServerDialog()
        {
            HidePleaseWait();
            using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE("", "This button is available only on database server."))
                fMessage.ShowDialog();
        }

        public static void ShowSameItemExistDialog()
        {
            HidePleaseWait();
            using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5047")))
                fMessage.ShowDialog();
        }

        public static void ShowMessageDialog(string message)
        {
            HidePleaseWait();
            using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE("", message))
                fMessage.ShowDialog();
        }

        /// <summary>
        /// Uses the menu-tree message form instead of F_BAS_MESSAGE and takes its title and text as
        /// given.
        /// </summary>
        public static void ShowMenuTreeMessageDialog(string title,string message)
        {
            HidePleaseWait();
            using (F_MENUTREE_MESSAGE fMessage = new F_MENUTREE_MESSAGE(title,message))
                fMessage.ShowDialog();
        }

        /// <summary>
        /// Both ids are resolved through clsConfig.getmsg before the form is built.
        /// </summary>
        public static void ShowMessageDialog(int titleID, int messageID)
        {
            HidePleaseWait();
            using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE(clsConfig.getmsg(titleID), clsConfig.getmsg(messageID)))
                fMessage.ShowDialog();
        }

        public static void ShowMessageDialog(int languageID)
        {
            HidePleaseWait();
            using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg(languageID.ToString())))
                fMessage.ShowDialog();
        }

        /// <summary>
        /// The title is always message 1803; OK runs saveYes and anything else runs saveNo, and
        /// null actions are skipped.
        /// </summary>
        internal static void ShowMessageDialog(string message, string yesString, string noString, Action saveYes, Action saveNo)
        {
            HidePleaseWait();
            using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), message, yesString, noString))
                if (fMessage.ShowDialog() == DialogResult.OK)
                    saveYes?.Invoke();
                else
                    saveNo?.Invoke();
        }

        /// <summary>
        /// Shared by every caller: each ShowPleaseWait adds a form, and a single HidePleaseWait
        /// closes all of them at once.
        /// </summary>
        private static List<F_BAS_WAIT> _waitForm = new List<F_BAS_WAIT>();
        public static void ShowPleaseWait(string title = null)
        {
            // A new wait form is added each time instead of reusing one, so nested calls stack
            // forms until HidePleaseWait runs.
            _waitForm.Add(new F_BAS_WAIT());
            if (string.IsNullOrWhiteSpace(title))
                _waitForm.Last().FN_Show();
            else
                _waitForm.Last().FN_Show(title);
        }

        /// <summary>
        /// Closes and disposes every wait form, then clears the list so the next ShowPleaseWait
        /// starts from an empty list.
        /// </summary>
        public static void HidePleaseWait()
        {
            foreach(F_BAS_WAIT presentWaitForm in _waitForm)
            {
                presentWaitForm.FN_Close();
                presentWaitForm.Dispose();
            }
            _waitForm.Clear();
        }

        /// <summary>Format value with AllowableDigits</summary>
        /// <returns>SAMPLE : 0.010</returns>
        public static string GetNumberByCurrentPrecision(double value)
        {
            string numberFormat = string.Empty;

            // The number format string is read from config entry "110" into numberFormat and used
            // as a .NET numeric format.
            clsConfig.getformat("110", ref numberFormat);

            return value.ToString(numberFormat);
        }
        /// <summary>Format value with AllowableDigits</summary>
        /// <returns>SAMPLE : 0.010</returns>
        public static string GetNumberByCurrentPrecision(string value)
        {
            string numberFormat = string.Empty;

            clsConfig.getformat("110", ref numberFormat);

            // The text is converted with clsUtil.str2float before formatting, so the result uses
            // the same format as the double overload.
            return clsUtil.str2float(value, false).ToString(numberFormat);
        }

        /// <summary>
        /// Restarts through a hidden cmd.exe: ping sends five loopback echoes about a second apart
        /// before launching the executable, which gives this instance time to exit first.
        /// </summary>
        public static void RestartProgram()
        {
            ProcessStartInfo Info = new ProcessStartInfo();
            Info.Arguments = "/C ping 127.0.0.1 -n 5 && \"" + Application.ExecutablePath + "\"";
            Info.WindowStyle = ProcessWindowStyle.Hidden;
            Info.CreateNoWindow = true;
            Info.FileName = "cmd.exe";
            Process.Start(Info);
            // The exit follows at once; the new copy only starts after the ping delay.
            Application.Exit();
        }

        /// <summary>
        /// Saves the employee and POS languages to the ini file, reloads config, closes most open
        /// forms so they are rebuilt in the new language, and then refreshes the main form.
        /// </summary>
        public static void UpdateProgramLang(bool mainForm = true, Form[] remainOpenedForms = null, bool dontMainFormButtonLayout = false)
        {
            clsUtil.writeini("LOCALE", "LANG", clsConfig.GeteEmployeeLang());
            clsUtil.writeini("LOCALE", "PRT_LANG", clsConfig.GetPOSLang());
            // clsConfig.init must run after the ini writes so getmsg returns texts in the new
            // language.
            clsConfig.init();

            // Walks the open-forms collection from the end, because closing a form removes it and
            // would shift the indexes of forms not yet visited.
            for (int i = Application.OpenForms.Count; i >= 0; i--)
            {
                try
                {
                    // 반드시 유지해야하는 폼
                    if (Application.OpenForms[i] is Settle.F_SCHDUAL || Application.OpenForms[i] is Settle.F_PAY_QR_FDUL) continue;

                    // The main form, the second-screen forms above, and any form the caller lists
                    // in remainOpenedForms stay open.
                    if (Program.mainForm == Application.OpenForms[i]) continue;
                    if (remainOpenedForms != null && remainOpenedForms.Any(m => m == Application.OpenForms[i])) continue;

                    Application.OpenForms[i].Close();
                }
                catch { }
            }

            if (mainForm)
            {
                // The main-form refresh runs only when mainForm is true; dontMainFormButtonLayout
                // also skips the button-layout rebuild.
                F_OPERATION_N3.refreshControl(Program.mainForm);
                Program.mainForm?.Refresh();
                Program.mainForm?.FN_Main_Info();
                if (!dontMainFormButtonLayout)
                {
                    Program.mainForm?.SetButtonLayout();
                }
            }

            // The order screen's default menu language is updated even when mainForm is false.
            F_ORD_MAIN_N.DefaultLanguage = clsConfig.GeteEmployeeMenuLang();
            Application.DoEvents();
        }

        /// <summary>
        /// Writes a new BAS_D row under the next free code: MAX(BASD_CODE)+1, or 100 when the group
        /// has no rows, for example codes 100 to 104 give 105.
        /// </summary>
        public static bool WriteSettingsToBasD(string bash_code, string name, string[] fileds, int hide = 0)
        {
            string basd_code = clsDBProcess.DBSelect("SELECT isnull(MAX(BASD_CODE), 99) + 1 FROM BAS_D WHERE BASH_CODE = '" + SqlText(bash_code) + "'");

            return WriteSettingsToBasD(bash_code, basd_code, name, fileds, hide);
        }

        /// <summary>
        /// Inserts the row when the group and code pair is absent, otherwise updates NAME, HIDE and
        /// FILED1..FILEDn; fileds[i] goes to column FILED(i+1).
        /// </summary>
        public static bool WriteSettingsToBasD(string bash_code, string basd_code, string name, string[] fileds, int hide = 0)
        {
            try
            {
                StringBuilder strQuery = new StringBuilder();

                // A count of "0" chooses INSERT; any other count chooses UPDATE of the existing
                // row.
                if (clsDBProcess.DBSelect("SELECT COUNT(1) from BAS_D where BASH_CODE = '" + SqlText(bash_code) + "' AND BASD_CODE = '" + SqlText(basd_code) + "'") == "0")
                {
                    strQuery.AppendLine("INSERT INTO BAS_D");
                    strQuery.Append(" (");

                    strQuery.Append("BASH_CODE, BASD_CODE, NAME, HIDE, ");
                    // Column names and values are built in the same index order, so fileds[0]
                    // always lands in FILED1, fileds[1] in FILED2, and so on.
                    for (int i = 0; i < fileds.Length; i++)
                    {
                        strQuery.Append("FILED" + (i + 1));

                        if (i < fileds.Length - 1)
                        {
                            strQuery.Append(" , ");
                        }
                    }

                    strQuery.Append(" ) VALUES ");
                    strQuery.Append(" (");

                    strQuery.Append(string.Format("'{0}', '{1}', '{2}' , '{3}', ", SqlText(bash_code), SqlText(basd_code), SqlText(name), hide));
                    for (int i = 0; i < fileds.Length; i++)
                    {
                        strQuery.Append("'" + SqlText(fileds[i]) + "'");

                        if (i < fileds.Length - 1)
                        {
                            strQuery.Append(" , ");
                        }
                    }

                    strQuery.Append(" ) ");
                }
                else
                {
                    // Columns beyond fileds.Length are left untouched by the update.
                    strQuery.AppendLine("UPDATE BAS_D SET NAME = '" + SqlText(name) + "', HIDE = '" + hide + "' ");

                    for (int i = 0; i < fileds.Length; i++)
                    {
                        strQuery.Append($" , {"FILED" + (i + 1)} = '{SqlText(fileds[i])}'");
                    }

                    strQuery.Append(" WHERE BASH_CODE = '" + SqlText(bash_code) + "' AND BASD_CODE = '" + SqlText(basd_code) + "'");
                }


                // A DBExec result of 0 is treated as success; any other value, or any exception,
                // gives false.
                if (clsDBProcess.DBExec(strQuery.ToString()) == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Returns every BAS_D row in the group as a BasD_Setting whose FILEDS array holds all
        /// columns named FILED*, in table column order.
        /// </summary>
        public static BasD_Setting[] ReadSettingsFromBasD(string bash_code)
        {
            DataTable basDDatas = new DataTable();

            clsDBProcess.DBSelect("SELECT * FROM BAS_D WHERE BASH_CODE = '" + SqlText(bash_code) + "'", basDDatas);

            List<BasD_Setting> settingList = new List<BasD_Setting>();
            if (basDDatas.Rows.Count > 0)
            {
                for (int i = 0; i < basDDatas.Rows.Count; i++)
                {
                    List<string> res_fileds = new List<string>();
                    // HIDE is parsed with int.Parse, so a non-numeric HIDE value throws.
                    BasD_Setting setting = new BasD_Setting(basDDatas.Rows[i]["BASH_CODE"].ToString(), basDDatas.Rows[i]["BASD_CODE"].ToString(), basDDatas.Rows[i]["NAME"].ToString(), int.Parse(basDDatas.Rows[i]["HIDE"].ToString()));

                    foreach (DataColumn j in basDDatas.Columns.Cast<DataColumn>().Where(n => n.ColumnName.StartsWith("FILED")))
                    {
                        res_fileds.Add(basDDatas.Rows[i][j.ColumnName].ToString());
                    }

                    setting.FILEDS = res_fileds.ToArray();

                    settingList.Add(setting);
                }

                return settingList.ToArray();
            }
            else
            {
                // An unknown group gives an empty array, never null.
                return settingList.ToArray();
            }
        }

        /// <summary>
        /// Reads the tax id from FILED9 of config entry CF 109.
        /// </summary>
        public static string GetTaxID()
        {
            return clsDBProcess.DBSelect("SELECT FILED9 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE=109");
        }

        /// <summary>
        /// Builds one UPDATE of config row CF/basd_code, setting FILED{key} to each dictionary
        /// value as a Unicode literal.
        /// </summary>
        public static bool UpdateCF(string basd_code, Dictionary<int, string> fields)
        {
            try
            {
                var query = new StringBuilder();

                query.AppendLine("UPDATE BAS_D SET ");
                foreach (KeyValuePair<int, string> keyValuePair in fields)
                {
                    query.AppendLine(string.Format("FILED{0} = N'{1}',", keyValuePair.Key, SqlText(keyValuePair.Value)));
                }
                // Each AppendLine ends with a two-character Windows newline, so Length-3 is the
                // trailing comma of the last assignment; for example "FILED2 = N'x',\r\n" loses
                // its comma.
                query.Remove(query.Length - 3, 1);
                query.AppendLine(" WHERE BASH_CODE = 'CF' AND BASD_CODE = '" + SqlText(basd_code) + "'");

                // DBExec returning 0 is treated as success; any exception gives false.
                if (clsDBProcess.DBExec(query.ToString()) == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Tax 1, 2 and 3 read FILED2 of CF rows 101, 102 and 103; any other number falls back to
        /// tax 1.
        /// </summary>
        public static string GetTaxRate(int taxNumber)
        {
            switch (taxNumber)
            {
                case 1:
                    return clsDBProcess.DBSelect("SELECT FILED2 FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE='101'");

                case 2:
                    return clsDBProcess.DBSelect("SELECT FILED2 FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE='102'");

                case 3:
                    return clsDBProcess.DBSelect("SELECT FILED2 FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE='103'");

                default:
                    return clsDBProcess.DBSelect("SELECT FILED2 FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE='101'");
            }
        }


        /// <summary>
        /// Copies an order-header row into a TABLEINFO; the row must contain every column named
        /// below, or the indexer throws.
        /// </summary>
        public static TABLEINFO GetTableBasicInfo(DataRow row)
        {
            TABLEINFO returnInfo = new TABLEINFO();

            returnInfo.check_num = row["CHECK_NO"].ToString();
            returnInfo.saledate = row["SALEDATE"].ToString();
            returnInfo.tablecode = row["TAB_CODE"].ToString();
            returnInfo.EmpCode = row["SERVER_EMPCODE"].ToString();
            returnInfo.strprocess = row["BUSI_TYPE"].ToString();
            returnInfo.CarNumber = row["CAR_NUMBER"].ToString();
            returnInfo.TablePagerNo = row["NOTE"].ToString();

            // The service provider is read again from ORDER_H by table, sale date and check
            // number; an empty result is stored as null.
            string serviceProviderCode = clsDBProcess.DBSelect($@"  select H.SPROVIDER_CODE from ORDER_H H where H.tab_code = '{SqlText(returnInfo.tablecode)}' and H.saledate = '{SqlText(returnInfo.saledate)}' and H.check_no = '{SqlText(returnInfo.check_num)}'", true);
            returnInfo.serviceProvider = serviceProviderCode == "" ? null : serviceProviderCode;

            returnInfo.dDelCharge = clsUtil.str2float(row["DEL_CHARGE"].ToString(),false);
            returnInfo.dSurcharge = clsUtil.str2float(row["SURCHARGE"].ToString(), false);

            returnInfo.dDelChargeTax = clsUtil.str2float(row["DEL_CHARGE_TAX"].ToString(), false);
            returnInfo.dSurcharge_Tax = clsUtil.str2float(row["SURCHARGE_TAX"].ToString(), false);

            // Only the integer value 1 marks a charge as tax inclusive; any other value, including
            // blank, means exclusive.
            returnInfo.dDelChargeTaxInclusive = clsUtil.str2int32(row["DEL_CHARGE_TAX_INCLUSIVE"].ToString()) == 1;
            returnInfo.dSurcharge_Tax_Inclusive = clsUtil.str2int32(row["SURCHARGE_TAX_INCLUSIVE"].ToString()) == 1;

            returnInfo.branch = row["BRANCH_CODE"].ToString(); 

            // Pager number, source type and customer code are set only when present, so TABLEINFO
            // keeps its defaults for blank columns.
            if (!string.IsNullOrEmpty(row["PAGER_NO"]?.ToString()))
            {
                returnInfo.PagerNo = row["PAGER_NO"].ToString();
            }

            if (!string.IsNullOrEmpty(row["SOURCE_TYPE"]?.ToString()))
            {
                // SOURCE_TYPE is stored as an integer and cast directly to SourceTypeEnum.
                returnInfo.sourceType = (Models.Enum.SourceTypeEnum)int.Parse(row["SOURCE_TYPE"].ToString());
            }

            if (!string.IsNullOrWhiteSpace(row["CUSTOMER_CODE"]?.ToString()))
            {
                returnInfo.CustomerCode = row["CUSTOMER_CODE"]?.ToString();
            }

            returnInfo.IsActiveCourseOnFloor = isTableBelongeToActiveCourseFloor(returnInfo.tablecode);

            // The table name is copied only for dine-in ("D") orders.
            if(row["BUSI_TYPE"]?.ToString() == "D")
            {
                returnInfo.tablename = row["NAME"]?.ToString();
            }
            return returnInfo;
        }

        /// <summary>
        /// Returns the employee's own EMPLOYEE_DISCOUNT amount, or the group amount when the
        /// employee has none; blank when neither exists.
        /// </summary>
        public static string GetManualDiscountLimit(string EmpCode)
        {
            string NonApproveDiscount = clsDBProcess.DBSelect("SELECT Amount FROM EMPLOYEE_DISCOUNT WHERE EMPLOYEE_CODE='" + SqlText(EmpCode) + "'");

            if (string.IsNullOrWhiteSpace(NonApproveDiscount))
            {
                NonApproveDiscount = clsDBProcess.DBSelect("SELECT G.Amount FROM EMPLOYEE_GROUP G INNER JOIN EMPLOYEE E ON E.GROUP_CODE=G.GROUP_CODE WHERE E.EMPLOYEE_CODE='" + SqlText(EmpCode) + "'");
            }


            return NonApproveDiscount;
        }

        /// <summary>
        /// Returns the discount code the employee may approve, taken from EMPLOYEE_DISCOUNT and
        /// falling back to the group's BASH_DC.
        /// </summary>
        public static string GetEmployeeAuthorizedDiscount(string EmpCode)
        {
            string authCode = clsDBProcess.DBSelect("SELECT BASH_DC FROM EMPLOYEE_DISCOUNT WHERE EMPLOYEE_CODE='" + SqlText(EmpCode) + "'");

            if (string.IsNullOrWhiteSpace(authCode))
            {
                authCode = clsDBProcess.DBSelect("SELECT G.BASH_DC FROM EMPLOYEE_GROUP G INNER JOIN EMPLOYEE E ON E.GROUP_CODE=G.GROUP_CODE WHERE E.EMPLOYEE_CODE='" + SqlText(EmpCode) + "'");
            }

            return authCode;
        }

        /// <summary>
        /// When CF149 position 8 is "1", checks the discount against the current employee's limit
        /// and, if it is over, keeps prompting for another employee's password until one whose
        /// limit covers it is entered or the prompt is cancelled.
        /// </summary>
        public static bool CheckPercentDiscount(string DisCode, ref TABLEINFO m_tinfo, double DiscAmount = 0)
        {
           

            if (clsConfig.codevals("CF149", 8) == "1")
            {
                // The "DC" prefix is removed so the code matches BASD_CODE, for example "DC012"
                // becomes "012".
                DisCode = DisCode.Replace("DC", "");
                if (CheckDiscountAmount(DisCode, clsUtil.getempno(),m_tinfo.SubTotal, DiscAmount))
                {
                    return true;
                }
                else
                {
                    PME_Common.ShowMessageDialog(5091);

                    F_BAS_QTY frm = null;
                    try
                    {
                        while (true)
                        {
                            frm = new F_BAS_QTY(clsConfig.getmsg("1846"), clsConfig.getmsg("5552"), BASQTY.STRING);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // The entered password is matched against LOGINPW to find the
                                // approving employee; no match shows the not-found message and
                                // prompts again.
                                string DisEmpCode = clsDBProcess.DBSelect(" SELECT EMPLOYEE_CODE FROM EMPLOYEE_SECURITY WHERE LOGINPW = '" + (frm.Result ?? "").Replace("'", "''") +"' ");

                                if (DisEmpCode.Trim() == "" || DisEmpCode == null)
                                {
                                    using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE(clsConfig.getmsg("5378"), clsConfig.getmsg("5377")))
                                        fMessage.ShowDialog();
                                }
                                else
                                {
                                    // The approver's limit is checked against the same subtotal
                                    // and amount; a refusal shows message 5091 and the loop asks
                                    // again.
                                    if(CheckDiscountAmount(DisCode, DisEmpCode, m_tinfo.SubTotal, DiscAmount))
                                    {
                                        if (m_tinfo.DiscountBy != null)
                                        {
                                            m_tinfo.DiscountBy = DisEmpCode;
                                        }

                                        return true;
                                    }
                                    else
                                    {
                                        PME_Common.ShowMessageDialog(5091);
                                    }

                                }



                            }
                            else
                            {
                                // Cancelling the password prompt leaves the loop, and the method
                                // returns false.
                                break;
                            }

                        }
                    }
                    finally
                    {
                        // Only the last prompt form is disposed here, since frm is reassigned on
                        // each pass.
                        frm?.Dispose();
                    }


                    return false;
                }
            }

            
            // With the CF149-8 check off, every discount is allowed.
            return true;
        }

        /// <summary>
        /// Copies row settings, tree-node data and every cell value from oldRow to newRow in the
        /// same grid.
        /// </summary>
        internal static void CopyGridRow(POSGrid grdDatas, Row oldRow, Row newRow)
        {
            newRow.AllowDragging = oldRow.AllowDragging;
            newRow.AllowEditing = oldRow.AllowEditing;
            newRow.AllowMerging = oldRow.AllowMerging;
            newRow.AllowResizing = oldRow.AllowResizing;
            newRow.Caption = oldRow.Caption;
            newRow.ComboList = oldRow.ComboList;
            newRow.DataMap = oldRow.DataMap;
            newRow.DataType = oldRow.DataType;
            newRow.EditMask = oldRow.EditMask;
            newRow.Editor = oldRow.Editor;
            newRow.Format = oldRow.Format;
            newRow.Height = oldRow.Height;
            newRow.HeightDisplay = oldRow.HeightDisplay;
            newRow.ImageAlign = oldRow.ImageAlign;
            newRow.ImageAlignFixed = oldRow.ImageAlignFixed;
            newRow.ImageAndText = oldRow.ImageAndText;
            newRow.ImageMap = oldRow.ImageMap;
            newRow.IsNode = oldRow.IsNode;
            newRow.Selected = oldRow.Selected;
            // The style is added to the grid under a new GUID name, so later style changes on
            // newRow do not alter oldRow.
            newRow.Style = grdDatas.Styles.Add(Guid.NewGuid().ToString(), oldRow.Style);
            newRow.StyleFixed = oldRow.StyleFixed;
            newRow.TextAlign = oldRow.TextAlign;
            newRow.TextAlignFixed = oldRow.TextAlignFixed;
            newRow.UserData = oldRow.UserData;
            newRow.Visible = oldRow.Visible;

            if(oldRow.Node != null)
            {
                // Assumes newRow already has a node whenever oldRow has one.
                newRow.Node.Data = oldRow.Node.Data;
                newRow.Node.Key = oldRow.Node.Key;
                newRow.Node.Level = oldRow.Node.Level;
            }

            // Cells are copied by column name, and a column that fails to copy is skipped.
            foreach(Column tmpCol in grdDatas.Cols)
            {
                try
                {
                    newRow[tmpCol.Name] = oldRow[tmpCol.Name];
                }
                catch { }
            }
        }

        /// <summary>
        /// Returns the remote sale date and check number mapped to a local order, or null when no
        /// mapping row exists or either value is blank.
        /// </summary>
        internal static Models.OrderID GetRemoteOrderID(string localSaledate, string localCheckNo)
        {
            ArrayList queryRes = new ArrayList();

            clsDBProcess.DBSelect("SELECT REMOTE_SALEDATE, REMOTE_CHECKNO FROM ORDER_MAPPING WHERE LOCAL_SALEDATE = '" + SqlText(localSaledate) + "' AND LOCAL_CHECKNO = '" + SqlText(localCheckNo) + "'", queryRes, true, false);

            if (queryRes.Count > 0)
            {
                string[] res = queryRes[0] as string[];
                
                if(res != null)
                {
                    if (!string.IsNullOrWhiteSpace(res[0]) && !string.IsNullOrWhiteSpace(res[1]))
                    {
                        return new Models.OrderID(res[0], res[1]);
                    }
                }
            }


            return null;
        }


        /// <summary>
        /// Returns true when the employee's limit covers the discount; both sides are turned into
        /// money against TotalAmount, so a percent discount and an amount limit can be compared.
        /// </summary>
        public static bool CheckDiscountAmount(string DisCode, string EmpCode, double TotalAmount, double DiscAmount=0)
        {



            string Amount = "";
            string DiscType = "";

            string EmpAmount = "";

            // The employee's authorized discount code selects which BAS_D DC row holds the
            // employee's limit.
            string EmpGroupCode = GetEmployeeAuthorizedDiscount(EmpCode);

            string EmpDiscType = "";
           


            // Code "998" is the manual percent discount: DiscAmount is the percent and the limit
            // comes from the employee's manual-discount amount, also read as a percent.
            if (DisCode == "998")
            {
               
                Amount = DiscAmount.ToString();

                EmpAmount = GetManualDiscountLimit(EmpCode);
                DiscType = "Percent";
                EmpDiscType = "Percent";
            }
            else
            {
                // A DC row with FILED1 set is a percent discount with FILED1 as the rate;
                // otherwise FILED2 is a fixed amount.
                Amount = clsDBProcess.DBSelect("SELECT CASE WHEN FILED1 IS NOT NULL THEN FILED1 ELSE FILED2 END AS Amount FROM BAS_D WHERE BASH_CODE='DC' AND BASD_CODE='" + SqlText(DisCode) + "'");
                DiscType = clsDBProcess.DBSelect("SELECT CASE WHEN FILED1 IS NOT NULL THEN 'Percent' ELSE 'Amount' END AS DiscType FROM BAS_D WHERE BASH_CODE='DC' AND BASD_CODE='" + SqlText(DisCode) + "'");
                // An authorized code of "998" means the employee's limit is the manual percent
                // limit instead of a DC row.
                if (EmpGroupCode != "998")
                {

                    EmpAmount = clsDBProcess.DBSelect("SELECT CASE WHEN FILED1 IS NOT NULL THEN FILED1 ELSE FILED2 END AS Amount FROM BAS_D WHERE BASH_CODE='DC' AND BASD_CODE='" + SqlText(EmpGroupCode) + "'");
                    EmpDiscType = clsDBProcess.DBSelect("SELECT CASE WHEN FILED1 IS NOT NULL THEN 'Percent' ELSE 'Amount' END AS DiscType FROM BAS_D WHERE BASH_CODE='DC' AND BASD_CODE='" + SqlText(EmpGroupCode) + "'");
                }
                else
                {
                    EmpAmount = GetManualDiscountLimit(EmpCode);
                    EmpDiscType = "Percent";
                }
            }

            double compAmount = 0;
            double compDiscount = 0;
            // When the employee has neither an authorized code nor a limit, the manual limit is
            // read and treated as a fixed amount.
            if (string.IsNullOrEmpty(EmpGroupCode) && string.IsNullOrEmpty(EmpAmount))
            {
                EmpAmount = GetManualDiscountLimit(EmpCode);
                EmpDiscType = "Amount";
            }


            if (DiscType == "Percent")
            {
                // Percent to money, for example rate "10" on a total of 50 gives 5.
                compDiscount = clsUtil.str2float(Amount, false) / 100d * TotalAmount;
            }
            else if (DiscType == "Amount")
            {
                compDiscount = clsUtil.str2float(Amount, false);
            }

            // Code "999" ignores the DC row and uses DiscAmount directly as the money amount.
            if(DisCode == "999")
            {
                compDiscount = DiscAmount;
            }

            // The limit is converted the same way, for example a percent limit of "20" on 50 gives
            // 10, so 10 >= 5 passes.
            if (EmpDiscType == "Percent")
            {
                compAmount = clsUtil.str2float(EmpAmount, false) / 100d * TotalAmount;
            }
            else if (EmpDiscType == "Amount")
            {
                compAmount = clsUtil.str2float(EmpAmount, false);
            }


            // Equal amounts pass; the check fails only when the discount is larger than the limit.
            if (clsUtil.str2float(compAmount, false) >= clsUtil.str2float(compDiscount, false))
            {
                return true;
            }

            else
            {
                return false;
            }

        }

        /// <summary>
        /// Employee meal type overrides the group's; "0" gives "Price", "1" gives "Items", and
        /// anything else gives null.
        /// </summary>
        public static string GetStaffMealType(string EmpCode)
        {
            string sMealType = clsDBProcess.DBSelect("SELECT MealType FROM EMPLOYEE WHERE EMPLOYEE_CODE='" + SqlText(EmpCode) + "'");

            string EmpGroup = GetEmpGroupCode(EmpCode);

            if (string.IsNullOrEmpty(sMealType))
            {
                sMealType = clsDBProcess.DBSelect("SELECT MealType FROM EMPLOYEE_GROUP WHERE GROUP_CODE='" + SqlText(EmpGroup) + "'");
            }

            if (sMealType == "0")
            {
                return "Price";
            }
            else if (sMealType == "1")
            {
                return "Items";
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the employee's meal price, or the group's when the employee value is empty.
        /// </summary>
        public static string GetStaffMealPrice(string EmpCode)
        {
            string sMealPrice = clsDBProcess.DBSelect("SELECT MealPrice FROM EMPLOYEE WHERE EMPLOYEE_CODE='" + SqlText(EmpCode) + "'");

            string EmpGroup = GetEmpGroupCode(EmpCode);

            if (string.IsNullOrEmpty(sMealPrice))
            {
                sMealPrice = clsDBProcess.DBSelect("SELECT MealPrice FROM EMPLOYEE_GROUP WHERE GROUP_CODE='" + SqlText(EmpGroup) + "'");
            }

            return sMealPrice;
        }

        /// <summary>
        /// Returns the employee's allowed meal items, or the group's list when the employee has
        /// none; both queries fill the same table.
        /// </summary>
        public static DataTable GetStaffMealItems(string EmpCode)
        {
            DataTable dt = new DataTable();

            clsDBProcess.DBSelect("SELECT ITEM_CODE FROM EMPLOYEE_MEAL WHERE EMPLOYEE_CODE='" + SqlText(EmpCode) + "'", dt);

            if (dt.Rows.Count == 0)
            {
                string EmpGroup = GetEmpGroupCode(EmpCode);
                clsDBProcess.DBSelect("SELECT ITEM_CODE FROM EMPLOYEE_GROUP_MEALS WHERE GROUP_CODE='" + SqlText(EmpGroup) + "'", dt);
            }

            return dt;
        }

        /// <summary>
        /// The group list is checked only when the employee list has no row for this exact item and
        /// size.
        /// </summary>
        public static bool StaffMealSizeAllowed(string EmpCode, string ItemCode, string ItemSize)
        {
            DataTable dt = new DataTable();

            clsDBProcess.DBSelect("SELECT ITEM_CODE FROM EMPLOYEE_MEAL WHERE EMPLOYEE_CODE='" + SqlText(EmpCode) + "' AND ITEM_CODE='" + SqlText(ItemCode) + "' AND ITEM_SIZE='" + SqlText(ItemSize) + "'", dt);

            if (dt.Rows.Count == 0)
            {
                string EmpGroup = GetEmpGroupCode(EmpCode);
                clsDBProcess.DBSelect("SELECT ITEM_CODE FROM EMPLOYEE_GROUP_MEALS WHERE GROUP_CODE='" + SqlText(EmpGroup) + "' AND ITEM_CODE='" + SqlText(ItemCode) + "' AND ITEM_SIZE='" + SqlText(ItemSize) + "'", dt);
            }

            return dt.Rows.OfType<DataRow>().Any();
        }

        /// <summary>
        /// Daily meal allowance from the employee, falling back to the group, converted with
        /// clsUtil.str2int32.
        /// </summary>
        public static int GetAllowedMealsCount(string EmpCode)
        {
            string Meals = clsDBProcess.DBSelect("SELECT DailyMeals FROM EMPLOYEE WHERE EMPLOYEE_CODE='" + SqlText(EmpCode) + "'");
            string EmpGroup = GetEmpGroupCode(EmpCode);

            if (string.IsNullOrEmpty(Meals))
            {
                Meals = clsDBProcess.DBSelect("SELECT DailyMeals FROM EMPLOYEE_GROUP WHERE GROUP_CODE='" + SqlText(EmpGroup) + "'");
            }

            return clsUtil.str2int32(Meals);
        }

        /// <summary>
        /// Single-row version of ReadSettingsFromBasD: returns null when the code does not exist,
        /// and otherwise one setting with its FILED* values in column order.
        /// </summary>
        public static BasD_Setting ReadSettingsFromBasD(string bash_code, string basd_code)
        {
            DataTable basDDatas = new DataTable();

            clsDBProcess.DBSelect("SELECT * FROM BAS_D WHERE BASH_CODE = '" + SqlText(bash_code) + "' AND BASD_CODE = '" + SqlText(basd_code) + "'", basDDatas);

            List<string> fields = new List<string>();
            if (basDDatas.Rows.Count > 0)
            {
                BasD_Setting setting = new BasD_Setting(basDDatas.Rows[0]["BASH_CODE"].ToString(), basDDatas.Rows[0]["BASD_CODE"].ToString(), basDDatas.Rows[0]["NAME"].ToString(), int.Parse(basDDatas.Rows[0]["HIDE"].ToString()));

                foreach (DataColumn i in basDDatas.Columns.Cast<DataColumn>().Where(n => n.ColumnName.StartsWith("FILED")))
                {
                    fields.Add(basDDatas.Rows[0][i.ColumnName].ToString());
                }

                setting.FILEDS = fields.ToArray();

                return setting;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Marks a delivery order as departed by setting STATE to '1' and recording the driver and
        /// departure time; the DBExec result is not checked.
        /// </summary>
        public static void Departure(string saledate, string checkNo, DateTime departureTime, string empCode)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("            UPDATE ORDER_DEL");
            query.AppendLine("SET STATE = '1'");
            query.AppendLine(", DEL_EMPCODE = '" + SqlText(empCode) + "'");
            query.AppendLine(", DEP_DATE = '" + departureTime.ToSQLDateTime() + "'");
            query.AppendLine("WHERE SALEDATE = '" + SqlText(saledate) + "'");
            query.AppendLine("    AND CHECK_NO = '" + SqlText(checkNo) + "'");

            clsDBProcess.DBExec(query.ToString());
        }

        /// <summary>
        /// Returns false when this POS has no open cashier bank (CLOSE_TYPE '0', type 'C'); when
        /// CF149 position 10 is "1", also requires the logged-in employee to be that bank's cashier
        /// or a supervisor.
        /// </summary>
        public static bool CheckCashierSecurity()
        {
            StringBuilder strQuery = new StringBuilder();
           
            strQuery.AppendLine(" SELECT CASHBOX FROM CASHIER_BANK WHERE   (CLOSE_TYPE = '0') AND (POS_ID = '" + SqlText(clsUtil.getposid()) + "') AND CASHIER_TYPE='C'");

            string cashBox = clsDBProcess.DBSelect(strQuery.ToString());
            if (!string.IsNullOrEmpty(cashBox))
            {
                strQuery.Clear();
                strQuery.AppendLine("SELECT EMPLOYEE_CODE FROM CASHIER_BANK WHERE CLOSE_TYPE='0' AND POS_ID='" + SqlText(clsUtil.getposid()) + "' AND CASHIER_TYPE='C'");

                string cashierCode = clsDBProcess.DBSelect(strQuery.ToString());

                string Supervisor = clsDBProcess.DBSelect("SELECT Supervisor FROM EMPLOYEE E INNER JOIN EMPLOYEE_GROUP EG ON EG.GROUP_CODE=E.GROUP_CODE WHERE E.EMPLOYEE_CODE='" + SqlText(clsUtil.getempno()) + "'");

                // The supervisor flag is compared as the text "true" in any case.
                if (clsConfig.codevals("CF149", 10) == "1" && cashierCode != clsUtil.getempno() && Supervisor.ToLower() != "true")
                {
                    return false;
                }
            }
            else
            {
                return false;
            }



            return true;
        }


        /// <summary>
        /// Keeps only digits, '-' and '.', for example "$-12.50 ea" gives "-12.50"; a string with
        /// several signs or dots keeps all of them.
        /// </summary>
        public static string GetNumbersFromString(string Text)
        {
            string res = Regex.Replace(Text, "[^-.\\d]", "");
            return res;
        }

        /// <summary>
        /// Picks an IPv4 address from interfaces that are up and have a gateway, preferring a
        /// DNS-eligible DHCP address, then a DNS-eligible static one, then any other; returns ""
        /// when nothing matches.
        /// </summary>
        public static string GetLocalIPv4(NetworkInterfaceType _type)
        {
            UnicastIPAddressInformation mostSuitableIP = null;

            NetworkInterface[] allNetworkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface network in allNetworkInterfaces)
            {
                if (network.OperationalStatus == OperationalStatus.Up)
                {
                    IPInterfaceProperties properties = network.GetIPProperties();
                    if (properties.GatewayAddresses.Count != 0)
                    {
                        foreach (UnicastIPAddressInformation address in properties.UnicastAddresses)
                        {
                            if (address.Address.AddressFamily == AddressFamily.InterNetwork &&
                                !System.Net.IPAddress.IsLoopback(address.Address))
                            {
                                // A non-DNS-eligible address is kept only as a fallback, and only
                                // when no fallback is set yet.
                                if (!address.IsDnsEligible)
                                {
                                    if (mostSuitableIP == null)
                                        mostSuitableIP = address;
                                    continue;
                                }
                                else if (address.PrefixOrigin != PrefixOrigin.Dhcp)
                                {
                                    // A DNS-eligible non-DHCP address replaces a non-eligible
                                    // fallback but not an earlier eligible one.
                                    if (mostSuitableIP == null || !mostSuitableIP.IsDnsEligible)
                                        mostSuitableIP = address;
                                    continue;
                                }

                                // The first DNS-eligible DHCP address ends the whole search at
                                // once.
                                return address.Address.ToString();
                            }
                        }
                    }
                }
            }

            if (mostSuitableIP == null)
                return "";

            return mostSuitableIP.Address.ToString();
        }

        /// <summary>
        /// Expected return value of InternetAttemptConnect when it succeeds.
        /// </summary>
        static int ERROR_SUCCESS = 0;

        /// <summary>
        /// Both wininet checks must pass; any failure or exception returns false.
        /// </summary>
        public static bool IsInternetConnected()
        {
            try
            {
                Int64 flags = 0;
                if (InternetGetConnectedState(flags, 0) == false)
                {
                    return false;
                }

                uint result = (uint)InternetAttemptConnect(0);
                if (result != ERROR_SUCCESS)
                {
                    return false;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the file's raw bytes unchanged; a missing file throws from File.ReadAllBytes.
        /// </summary>
        public static byte[] ImageToByteArray(string ImagePath)
        {
            byte[] imageBytes = System.IO.File.ReadAllBytes(ImagePath);

            return imageBytes;
        }

        public static byte[] ImageToByteArray(Image img)
        {
            byte[] res;
            if (img != null)
            {
                using (var ms = new MemoryStream())
                {
                    // Saving with RawFormat keeps the image's encoded format instead of converting
                    // it.
                    img.Save(ms, img.RawFormat);
                    res = ms.ToArray();
                }
            }
            else
            {
                return null;
            }

            return res;
        }

        /// <summary>
        /// Returns null for any data Image.FromStream cannot read, including a null array.
        /// </summary>
        public static Image GetDataToImage(byte[] pData)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream(pData))
                {
                    return Image.FromStream(ms);
                }
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// Only in the MALL app type is "Restaurant" replaced with "Retail"; the match is
        /// case-sensitive.
        /// </summary>
        public static string ReplaceRestaurant(string ReplaceText)
        {
            if(clsConfig.appType == clsConfig.AppType.MALL)
            {
                ReplaceText = ReplaceText.Replace("Restaurant", "Retail");
            }

            return ReplaceText;
        }

        public static string GetEmpGroupCode(string EmployeeCode)
        {
            return clsDBProcess.DBSelect("SELECT GROUP_CODE FROM EMPLOYEE WHERE EMPLOYEE_CODE='" + SqlText(EmployeeCode) + "'");
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// it's becomes it''s; null stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Returns the entered text on OK and null on cancel; the delegates are passed to the form
        /// for validation and live typing.
        /// </summary>
        public static string InputText(int? msgTextId = null, int? hint = null
            , Func<string, bool> validationDelegate = null, Action<string> onWriting = null)
        {
            using (F_INPUT_TEXT fInputText = new F_INPUT_TEXT(msgTextId, hint
                , validationDelegate, onWriting))
            {
                if (fInputText.ShowDialog() == DialogResult.OK)
                    return fInputText.Result;
                else
                    return null;
            }
        }

        /// <summary>
        /// Opens the order screen modally for an existing order and disposes it once it closes.
        /// </summary>
        public static void OpenOrderScreen(string saleDate, string checkNo)
        {
            var orderScreen = InitOrderScreen(saleDate, checkNo);

            orderScreen.ShowDialog();
            orderScreen.Dispose();
        }

        /// <summary>
        /// Loads the ORDER_H row and builds an order form set up as opened from check selection;
        /// returns null when the order does not exist.
        /// </summary>
        public static F_ORD_MAIN_N InitOrderScreen(string saleDate, string checkNo)
        {
            DataTable tableInfo = new DataTable();
            clsDBProcess.DBSelect("SELECT * FROM ORDER_H WHERE SALEDATE = '" + SqlText(saleDate) + "' AND CHECK_NO = '" + SqlText(checkNo) + "'", tableInfo);
            if (tableInfo.Rows.Count == 0)
            {
                return null;
            }

            TABLEINFO m_tinfo = GetTableBasicInfo(tableInfo.Rows[0]);
            m_tinfo.IsFromSelCheck = true;

            var m_strProcess = tableInfo.Rows[0]["BUSI_TYPE"].ToString();

            var order = new F_ORD_MAIN_N(Program.clsOrdCommon.convprocess(m_strProcess));
            // Only BUSI_TYPE "R" marks the screen as opened from delivery.
            order.SetFromDelivery = (m_strProcess == "R" ? true : false);
            order.m_bFromSelCheck = true;

            // A DBNull phone becomes an empty string instead of a null field.
            if (!(tableInfo.Rows[0]["CUSTOMERPHONE"] is DBNull))
                order.m_customerphone = tableInfo.Rows[0]["CUSTOMERPHONE"].ToString();
            else
                order.m_customerphone = "";

            order.SetTableInfo(m_tinfo, false, false);

            return order;
        }

        /// <summary>
        /// Handles an incoming call: when CF155 position 15 is on and the caller has undeparted
        /// orders, asks whether to show them, and otherwise goes straight to delivery.
        /// </summary>
        public static void OpenDeliveryPageWhenPBXorCallerIDPickedUp(string phone)
        {
            if (clsConfig.codevals("CF155", 15) == "1" && CustomerRepository.HasUndepartureOrders(phone, 24))
                ShowMessageDialog(clsConfig.getmsg("7266"), clsConfig.getmsg("7267"), clsConfig.getmsg("7268"), () => {
                    using (F_CUSTOMER_UNDEPARTURED fUndep = new F_CUSTOMER_UNDEPARTURED(phone, 24))
                        fUndep.ShowDialog();
                }, () => GoToDelivery());

            else
                GoToDelivery();

            // This local function hides the static GoToDelivery inside this method, which is why
            // the call below names PME_Common explicitly.
            void GoToDelivery()
            {
                // CF155 position 12 chooses between the order screen at delivery and the delivery
                // screen.
                if (clsConfig.codevals("CF155", 12) == "1")
                {
                    
                    Program.mainForm.OpenOrderScreenAtDelivery(phone);

                }
                else
                {
                    PME_Common.GoToDelivery(phone, true);
                }
            }


        }

        /// <summary>
        /// Lists the order types an order may change to: by the service provider's enabled columns
        /// when one is given, otherwise by the CF170 flags for the current type.
        /// </summary>
        internal static Models.Order.OrderTypeEnum[] GetTypesOfAllowChangeOrderType(string strProcess, string serviceProviderCode = null)
        {
            if(!string.IsNullOrWhiteSpace(serviceProviderCode))
            {
                DataTable res = new DataTable();
                List<Models.Order.OrderTypeEnum> serTypes = new List<Models.Order.OrderTypeEnum>();
                clsDBProcess.DBSelect($"SELECT DINEIN, TAKEOUT, EATIN, DELIVERY, DRIVETHRU, CATERING FROM SERVICE_PROVIDER WHERE SPROVIDER_CODE = '{SqlText(serviceProviderCode)}'", res);

                // The six flags are read by position in the SELECT order DINEIN, TAKEOUT, EATIN,
                // DELIVERY, DRIVETHRU, CATERING, and only "1" enables a type.
                for (int i = 0; i < 6; i++)
                {
                    if(res.Rows[0].ItemArray[i].ToString() == "1")
                    {
                        switch (i)
                        {
                            case 0:
                                serTypes.Add(Models.Order.OrderTypeEnum.DineIn);

                                break;

                            case 1:
                                serTypes.Add(Models.Order.OrderTypeEnum.QServeTakout);

                                break;
                            case 2:
                                serTypes.Add(Models.Order.OrderTypeEnum.QServeEatin);

                                break;

                            case 3:
                                serTypes.Add(Models.Order.OrderTypeEnum.Delivery);

                                break;
                            case 4:
                                serTypes.Add(Models.Order.OrderTypeEnum.DriveThru);

                                break;
                            case 5:
                                serTypes.Add(Models.Order.OrderTypeEnum.Catering);

                                break;
                            default:
                                break;
                        }
                    }
                }

                return serTypes.ToArray();
            }
            List<Models.Order.OrderTypeEnum> types = new List<Models.Order.OrderTypeEnum>();

            int iorderType = -1;
            // Each process maps to a CF170 position; drive-thru and unknown types leave -1, which
            // allows every type below.
            switch (POPs.Program.clsOrdCommon.convprocess(strProcess))
            {
                case "D":

                    iorderType = 1;
                    break;

                case "T":
                case "E":
                    iorderType = 2;
                    break;

                case "R":
                    iorderType = 3;
                    break;

                case "C":
                    iorderType = 4;
                    break;

                case "A":
                    break;
            }

            if (iorderType != -1)
            {
                var orderConfigValue = clsConfig.codevals("CF170", iorderType);

                // CF170 holds comma-separated flags whose meaning depends on the current type, as
                // the comments below list; for dine-in, "1,0,1,0,0" allows take-out and delivery.
                string[] orderConfig = orderConfigValue.Split(',');

                for (int i = 0; i < orderConfig.Length; i++)
                {
                    if (orderConfig[i] == "1")
                    {
                        //D-Take out,Eat in,Delivery,Drive,Catering
                        if (iorderType == 1)
                        {
                            switch (i)
                            {
                                case 0:
                                    types.Add(Models.Order.OrderTypeEnum.QServeTakout);

                                    break;

                                case 1:
                                    types.Add(Models.Order.OrderTypeEnum.QServeEatin);

                                    break;
                                case 2:
                                    types.Add(Models.Order.OrderTypeEnum.Delivery);

                                    break;

                                case 3:
                                    types.Add(Models.Order.OrderTypeEnum.DriveThru);

                                    break;
                                case 4:
                                    types.Add(Models.Order.OrderTypeEnum.Catering);

                                    break;
                                default:
                                    break;
                            }
                        }
                        //T,E-Dine in,Take out,Eat in,Delivery,Drive,Catering
                        else if (iorderType == 2)
                        {
                            switch (i)
                            {
                                case 0:
                                    types.Add(Models.Order.OrderTypeEnum.DineIn);

                                    break;

                                case 1:
                                    types.Add(Models.Order.OrderTypeEnum.QServeTakout);

                                    break;
                                case 2:
                                    types.Add(Models.Order.OrderTypeEnum.QServeEatin);

                                    break;

                                case 3:
                                    types.Add(Models.Order.OrderTypeEnum.Delivery);

                                    break;
                                case 4:
                                    types.Add(Models.Order.OrderTypeEnum.DriveThru);

                                    break;
                                case 5:
                                    types.Add(Models.Order.OrderTypeEnum.Catering);

                                    break;
                                default:
                                    break;
                            }
                        }
                        //R-Dine in,Take out,Eat in,Drive,Catering
                        else if (iorderType == 3)
                        {
                            switch (i)
                            {
                                case 0:
                                    types.Add(Models.Order.OrderTypeEnum.DineIn);

                                    break;

                                case 1:
                                    types.Add(Models.Order.OrderTypeEnum.QServeTakout);

                                    break;
                                case 2:
                                    types.Add(Models.Order.OrderTypeEnum.QServeEatin);

                                    break;

                                case 3:
                                    types.Add(Models.Order.OrderTypeEnum.DriveThru);

                                    break;
                                case 4:
                                    types.Add(Models.Order.OrderTypeEnum.Catering);

                                    break;
                                default:
                                    break;
                            }
                        }
                        //C-Dine in,Take out,Eat in,Delivery,Catering
                        else if (iorderType == 4)
                        {
                            switch (i)
                            {
                                case 0:
                                    types.Add(Models.Order.OrderTypeEnum.DineIn);

                                    break;

                                case 1:
                                    types.Add(Models.Order.OrderTypeEnum.QServeTakout);

                                    break;
                                case 2:
                                    types.Add(Models.Order.OrderTypeEnum.QServeEatin);

                                    break;

                                case 3:
                                    types.Add(Models.Order.OrderTypeEnum.Delivery);

                                    break;
                                case 4:
                                    types.Add(Models.Order.OrderTypeEnum.Catering);

                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }
            else
            {
                // With no CF170 entry to read, all six types are allowed.
                types.Add(Models.Order.OrderTypeEnum.DineIn);
                types.Add(Models.Order.OrderTypeEnum.QServeTakout);
                types.Add(Models.Order.OrderTypeEnum.QServeEatin);
                types.Add(Models.Order.OrderTypeEnum.Delivery);
                types.Add(Models.Order.OrderTypeEnum.DriveThru);
                types.Add(Models.Order.OrderTypeEnum.Catering);
            }


            return types.ToArray();
        }

        /// <summary>
        /// Returns Abort when the order has no held items; otherwise asks the user and returns Yes
        /// when the hold form closes with OK and No in every other case.
        /// </summary>
        internal static DialogResult ShowWarningMessageIfHoldItemExists(string msg, string saledate, string check_num)
        {
            if (OrderRepository.IsOrderHasHold(saledate, check_num, out var isbumped, out var isvoided, out var titles))
            {
                var res = DialogResult.Cancel;

                ShowMessageDialog(msg, clsConfig.getmsg(7583), clsConfig.getmsg(7585), () =>
                {
                    using (F_KITCHENREPRINT_HOLD fHold = new F_KITCHENREPRINT_HOLD(saledate, check_num))
                        if (fHold.ShowDialog() == DialogResult.OK)
                            res = DialogResult.Yes;
                        else
                            res = DialogResult.No;

                }, () => { res = DialogResult.No; });


                return res;
            }

            return DialogResult.Abort;
        }

        /// <summary>
        /// Expires every unused init code, then inserts the new one with an expiry 15 minutes after
        /// the database server's clock, so only one unused code exists at a time.
        /// </summary>
        public static DateTime InsertInializationCode(string code, string sentTo, UsageStatusEnum status, string empCode)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine($"UPDATE DataInitCodes SET [Status]='{(int)UsageStatusEnum.Expired}' WHERE [Status]='{(int)UsageStatusEnum.NotUsed}'");

            query.AppendLine();

            query.AppendLine("INSERT INTO DataInitCodes(VerificationCode,SentTo,ExpiryDate,[Status],RegEmp,RegDate)");
            // OUTPUT returns the stored expiry, so the returned time comes from the server's clock
            // and not the client's.
            query.AppendLine("OUTPUT INSERTED.ExpiryDate");
            query.AppendLine($"VALUES ('{SqlText(code)}',N'{SqlText(sentTo)}',DATEADD(MINUTE, 15, GETDATE()),{(int)status},'{SqlText(empCode)}',GETDATE())");

            var expiryDate = clsUtil.str2datetime(clsDBProcess.DBSelect(query.ToString()));

            return expiryDate;
        }

        /// <summary>
        /// Gives the user up to three tries: true for a valid unexpired code, null when the prompt
        /// is cancelled, and false after three wrong entries.
        /// </summary>
        public static bool? IsCodeValid(string code, DateTime? expDate)
        {
            for (int i = 0; i < 3; i++)
            {
                // A null expiry is replaced by the time of the first pass and kept for the later
                // passes.
                expDate = expDate ?? DateTime.Now;

                using (F_BAS_QTY frmCode = new F_BAS_QTY(clsConfig.getmsg(7642), ZENMETOR.Util.BASQTY.PASSWORD))
                {
                    frmCode.StartPosition = FormStartPosition.CenterScreen;
                    frmCode.TopMost = true;

                    // Typing a letter switches the password pad to text entry so letters can be
                    // typed.
                    frmCode.KeyPressed += (c) =>
                    {
                        if (char.IsLetter(c))
                            frmCode.ChangeType(ZENMETOR.Util.BASQTY.STRING);
                    };

                    if (frmCode.ShowDialog() == DialogResult.OK)
                    {
                        string res = frmCode.Result;
                        // This fixed string is accepted without checking the generated code or its
                        // expiry.
                        if (res == "<MASTER_CODE>") // this is the master code
                            return true;

                        // The code must match exactly, including case, and the expiry must not
                        // have passed.
                        if (res.Equals(code) && expDate >= DateTime.Now)
                            return true;
                        else
                            ShowMessageDialog(7643);
                    }
                    else
                        return null;
                }
            }

            return false;
        }

        /// <summary>
        /// Only a code still NotUsed changes status, so an expired or used code keeps its state.
        /// </summary>
        public static void UpdateInitCodeStatus(string code, UsageStatusEnum status)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine($"UPDATE DataInitCodes SET [Status]='{(int)status}' WHERE VerificationCode=N'{SqlText(code)}' AND [Status]='{(int)UsageStatusEnum.NotUsed}'");

            clsDBProcess.DBExec(query.ToString());
        }

        /// <summary>
        /// Signs a sale as a Fiji fiscal invoice and queues it; returns false when signing fails,
        /// with the message already shown by GetFijiInvoice.
        /// </summary>
        internal static bool AddFijiInvoiceToQueueBySale(string hdate, string hno, PrintIntentEnum printIntent, NonFisicalInvoiceBundle bundle = null)
        {
            try
            {
                // The wait form opened here is closed in GetFijiInvoice's finally block, or by
                // ShowMessageDialog when building the invoice throws.
                ShowPleaseWait("Signing Invoice...");
                Models.SDC.Fiji.NonFisicalInvoice nonFisicalInvoice = SDCAppDataBuilder.BuildNonFisicalInvoiceFromSale(hdate, hno, bundle, printIntent);

                var invoice = GetFijiInvoice(nonFisicalInvoice);
                if (invoice != null)
                {
                    DorteRel.Initializer.clsSattleCommon.FisicalInvoiceQueue.Add(invoice);

                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                ShowMessageDialog(7717);
                clsUtil.writeerrlog(ex.ToString());

                return false;
            }
        }

        /// <summary>
        /// Order-based version of AddFijiInvoiceToQueueBySale: the invoice is built from ORDER_H
        /// data, and GetFijiInvoice then sets its reference to the order.
        /// </summary>
        internal static bool AddFijiInvoiceToQueueByOrder(string saledate, string checkNo, PrintIntentEnum printIntent, NonFisicalInvoiceBundle bundle = null)
        {
            try
            {
                ShowPleaseWait("Signing Invoice...");
                Models.SDC.Fiji.NonFisicalInvoice nonFisicalInvoice = SDCAppDataBuilder.BuildNonFisicalInvoiceFromOrder(saledate, checkNo, bundle, printIntent);

                var invoice = GetFijiInvoice(nonFisicalInvoice);
                if (invoice != null)
                {
                    DorteRel.Initializer.clsSattleCommon.FisicalInvoiceQueue.Add(invoice);

                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                ShowMessageDialog(7717);
                clsUtil.writeerrlog(ex.ToString());

                return false;
            }
        }

        /// <summary>
        /// Runs createForm on a new STA thread, which WinForms needs; the thread is a background
        /// thread, so it does not keep the process alive.
        /// </summary>
        internal static void ShowFormInAnotherThread(Action createForm)
        {
            Thread t = new Thread(() =>
            {
                createForm?.Invoke();
            });

            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;

            t.Start();
        }


        /// <summary>
        /// Signs the sale's invoice and prints it at once for this POS, as a preview when
        /// printIntent is Preview, instead of queueing it.
        /// </summary>
        internal static bool PrintFijiInvoiceBySale(string hdate, string hno, PrintIntentEnum printIntent, NonFisicalInvoiceBundle bundle = null)
        {
            try
            {
                ShowPleaseWait("Signing Invoice...");
                Models.SDC.Fiji.NonFisicalInvoice nonFisicalInvoice = SDCAppDataBuilder.BuildNonFisicalInvoiceFromSale(hdate, hno, bundle, printIntent);

                var invoice = GetFijiInvoice(nonFisicalInvoice);

                if (invoice != null)
                {
                    Program.clsOrdCommon.MakeSDCBill(invoice, PrintTypeEnum.Client, clsUtil.getposid(), printIntent == PrintIntentEnum.Preview);

                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                ShowMessageDialog(7717);
                clsUtil.writeerrlog(ex.ToString());

                return false;
            }
        }

        /// <summary>
        /// Signs an invoice through SDCApp and tags it with its internal reference; returns null
        /// after showing a message on a service error, an empty result, a socket error or any other
        /// exception.
        /// </summary>
        internal static FiscalInvoice GetFijiInvoice(NonFisicalInvoice nonFisicalInvoice)
        {
            try
            {
                // Task.Run plus GetResult blocks the calling thread until signing completes.
                SignInvoiceResponse invoiceFijiResposne = Task.Run(() => SDCApp.Instance.GetFijiFisicalInvoice(nonFisicalInvoice)).GetAwaiter().GetResult();

                if (invoiceFijiResposne.HasError)
                {
                    ShowMessageDialog(string.Format(clsConfig.getmsg("7718"), invoiceFijiResposne.ErrorMessage));
                    clsUtil.writeerrlog(invoiceFijiResposne.ErrorMessage);

                    return null;
                }

                if(invoiceFijiResposne.FiscalInvoice == null)
                {
                    ShowMessageDialog(7717);
                    clsUtil.writeerrlog($"Invoice is null, and no error received from fiji servers ?!!");

                    return null;
                }

                // Order-based invoices keep the sale date and check number as their reference;
                // sale-based ones keep hdate and hno with IsReferenceSale set.
                if(nonFisicalInvoice.IsCreatedFromOrderH)
                {
                    invoiceFijiResposne.FiscalInvoice.InternalReference = new Tuple<string, string>(nonFisicalInvoice.Saledate, nonFisicalInvoice.CheckNo);
                    invoiceFijiResposne.FiscalInvoice.IsReferenceSale = false;
                }
                else
                {
                    invoiceFijiResposne.FiscalInvoice.InternalReference = new Tuple<string, string>(nonFisicalInvoice.Hdate, nonFisicalInvoice.Hno);
                    invoiceFijiResposne.FiscalInvoice.IsReferenceSale = true;
                }

                return invoiceFijiResposne.FiscalInvoice;
            }
            catch (SocketException sockEx)
            {
                ShowMessageDialog(7719);
                clsUtil.writeerrlog(sockEx.ToString());

                return null;
            }
            catch (Exception ex)
            {
                ShowMessageDialog(7717);
                clsUtil.writeerrlog(ex.ToString());

                return null;
            }
            finally
            {
                // Closes every wait form, including those opened by the callers above.
                HidePleaseWait();
            }
        }

        /// <summary>
        /// After security check 701 passes, lets the user pick order items to mark complimentary,
        /// optionally zeroes the order charges, recalculates totals and saves the order again
        /// without printing; returns true only when items were saved.
        /// </summary>
        internal static bool ShowAskComplementryItems(string saledate, string checkNo, double surcharge, double delCharge, double tableCharge, F_ORD_MAIN_N orderScreen = null)
        {
            try
            {
                if (CLS_COMMON.FN_Security(701) == true)
                {
                    using (POP.ETC.F_SELECT_ORDER_ITEM f_Sel = new POP.ETC.F_SELECT_ORDER_ITEM(saledate, checkNo))
                    {
                        f_Sel.StartPosition = FormStartPosition.CenterScreen;
                        if (f_Sel.ShowDialog() == DialogResult.OK)
                        {
                            ArrayList selOrders = f_Sel.GetOrderInfoList();
                            List<Models.OrderItem> selectedItems = new List<Models.OrderItem>();

                            if (selOrders.Count > 0)
                            {
                                var order = OrderHelper.GenerateOrderFromExistsRecord(saledate, checkNo);

                                foreach (POPs.ORDERINFO itm in selOrders)
                                {
                                    string sno = itm.itemSno.Trim();
                                    // Items are matched by SNO text, with the selected SNO trimmed
                                    // first.
                                    Models.OrderItem selItem = order.OrderItems.FirstOrDefault(x => x.SNO.ToString() == sno);
                                    selItem.IsComplimentry = true;
                                    // The item's discount is cleared so it is not applied on top
                                    // of the complimentary status.
                                    selItem.DCBas = null;
                                    
                                    selectedItems.Add(selItem);
                                }

                                // The charges prompt appears only when every order item was
                                // selected and at least one charge is above zero.
                                if (order.OrderItems.Except(selectedItems).Count() == 0)
                                {
                                    if (surcharge > 0 || delCharge > 0 || tableCharge > 0)
                                    {
                                        var result = ShowYesNoDialog(7811);

                                        if (result)
                                        {
                                            order.TableInfo.dDelCharge = 0;
                                            order.TableInfo.dSurcharge = 0;
                                            order.TableInfo.dTableCharge = 0;
                                        }
                                    }
                                }

                                // Totals must be recalculated after the flags and charges change
                                // and before the order is inserted.
                                OrderHelper.CalcTotal(order);

                                DorteRel.Repositories.OrderRepository.InsertOrder(order, 
                                    new InsertOrderBundle() { PrintKitchen = false, PrintOrder = false, PrintLabel = false }, 
                                    Models.Enum.SourceTypeEnum.Self, null, saledate: saledate, checkno: checkNo);
                                
                                return true;
                            }
                        }
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.Message);
                ShowDataProcessErrorDialog();
                return false;
            }
        }
        
        /// <summary>
        /// Reason is empty unless the dialog closes with OK, in which case it holds the entered
        /// text and true is returned.
        /// </summary>
        public static bool ShowAskForReason(int titleLangCode, out string Reason)
        {
            Reason = string.Empty;
            using (F_INPUTTEXT frmReason = new F_INPUTTEXT(256, 3, true))
            {
                frmReason.Text = clsConfig.getmsg(titleLangCode);

                if (frmReason.ShowDialog() == DialogResult.OK)
                {
                    Reason = frmReason.RES;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// driveName must match DriveInfo.Name exactly, for example "C:\"; -1 means no ready drive
        /// has that name.
        /// </summary>
        internal static long GetTotalFreeSpace(string driveName)
        {
            DriveInfo[] drives = DriveInfo.GetDrives();

            foreach (DriveInfo drive in drives)
            {
                if (drive.IsReady && drive.Name == driveName)
                {
                    return drive.TotalFreeSpace;
                  
                }
            }

            return -1;
        }

        /// <summary>
        /// Reads the IsActiveCourse flag of the table's group and converts it with
        /// clsUtil.str2Bool.
        /// </summary>
        public static bool isTableBelongeToActiveCourseFloor(string TabCode)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT TG.IsActiveCourse");
            query.AppendLine("From TAB_GROUP AS TG inner join TAB_INFORMATION");
            query.AppendLine("ON TAB_INFORMATION.TABG_CODE = TG.TABG_CODE");
            query.AppendLine("WHERE TAB_INFORMATION.TAB_CODE = '" + SqlText(TabCode) + "'");

            return clsUtil.str2Bool(clsDBProcess.DBSelect(query.ToString()));
        }

        /// <summary>
        /// Applies only when the logged-in employee has an EMPLOYEE_DISCOUNT row; the check then
        /// fails when the employee's DiscType matches neither the group's disctype nor EmpDiscount.
        /// </summary>
        public static bool CheckEmployeeDiscountType(string EmpDiscount)
        {


            if (clsDBProcess.DBSelect("SELECT 1 FROM EMPLOYEE_DISCOUNT WHERE EMPLOYEE_CODE='"+SqlText(clsUtil.getempno()) + "'") == "1")
            {
                StringBuilder query = new StringBuilder();
                query.AppendLine("SELECT EMPLOYEE_GROUP.disctype");
                query.AppendLine("FROM EMPLOYEE_DISCOUNT");
                query.AppendLine("JOIN EMPLOYEE ON EMPLOYEE_DISCOUNT.employee_code = EMPLOYEE.employee_code");
                query.AppendLine("JOIN EMPLOYEE_GROUP ON EMPLOYEE.group_code = EMPLOYEE_GROUP.group_code");
                query.AppendLine("WHERE EMPLOYEE_DISCOUNT.employee_code = '" + SqlText(clsUtil.getempno()) +"'");

                string EMPGROUPDISCOUNT = clsDBProcess.DBSelect(query.ToString());


                string DCType = "";
                DCType = clsDBProcess.DBSelect("SELECT DiscType FROM EMPLOYEE_DISCOUNT WHERE EMPLOYEE_CODE='" + SqlText(clsUtil.getempno()) + "'");

                if(DCType != EMPGROUPDISCOUNT && DCType != EmpDiscount)
                {
                    // The message is shown before returning false, so callers need not show their
                    // own.
                    ShowMessageDialog(clsConfig.getmsg(8903));
                    return false;
                }
            }


            // Employees without their own discount row always pass.
            return true;
        }
    }
}
