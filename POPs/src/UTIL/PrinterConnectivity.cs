/*
 * Runs printer health checks on a new foreground thread and shows any problems in a red message
 * dialog. Each check reads the configured printers from the database and looks up each one by name
 * in the Windows printer list from WMI. A printer whose port is a TCP/IP port is pinged through a
 * hidden cmd.exe, and the captured text is parsed for the replying address and the packet loss.
 * Both checks share the static CmdOutput buffer: it is cleared before each row, PingPrinter fills
 * it, and the parsing reads it right after.
 */
using ZENMETOR.Util;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace POPs.UTIL
{
    public class PrinterConnectivity
    {
        /// <summary>
        /// Public entry point for the full printer check; invoking it starts CheckPrinters and
        /// returns at once, because the work runs on its own thread.
        /// </summary>
        public static Action CheckStatus = CheckPrinters;

        /// <summary>
        /// Public entry point for checking only the printers mapped to the given item codes at the
        /// current POS.
        /// </summary>
        public static Action<string[]> CheckItemPrint = CheckItemPrinter;

        /// <summary>
        /// Collects ping output line by line through CMD_OutputDataReceived. It is static, so both
        /// check methods read and reset the same buffer.
        /// </summary>
        private static StringBuilder CmdOutput = new StringBuilder();

        #region 프린터연결확인
        /// <summary>
        /// Checks every printer configured for POS rows with POSTYPE below 3, skipping COM and LPT
        /// ports. It collects one message per problem found.
        /// </summary>
        private static void CheckPrinters()
        {
            // The database query, WMI queries, pings and dialogs all run on this thread, so the
            // caller is not blocked while ping waits.
            Thread t = new Thread(() =>
            {
                StringBuilder sbQuery = new StringBuilder();
                // The PORT column is compared against the Windows printer Name below, so it must
                // hold the Windows printer name rather than a port. The first branch also drops
                // ports named 'email'.
                sbQuery.AppendLine("SELECT PU.POS_ID,PU.[NAME] PrinterName,[PORT],P.[NAME] PosName FROM POSUNIT PU");                
                sbQuery.AppendLine("INNER JOIN POS P ON P.POS_ID=PU.POS_ID");
                //바코드,체크,메뉴 프린터 체크
                sbQuery.AppendLine("WHERE UNITTYPE='R00' AND LEFT([PORT],3)!='COM' AND LEFT([PORT],3)!='LPT' AND [PORT]!='email' AND POSTYPE<3");
                sbQuery.AppendLine("UNION ALL");
                sbQuery.AppendLine("SELECT PU.POS_ID,PU.[NAME] PrinterName,[PORT],P.[NAME] PosName FROM POSUNIT PU");
                sbQuery.AppendLine("INNER JOIN POS P ON P.POS_ID=PU.POS_ID");
                sbQuery.AppendLine("WHERE UNITTYPE='B00' AND LEFT([PORT],3)!='COM' AND LEFT([PORT],3)!='LPT' AND POSTYPE<3");
                sbQuery.AppendLine("UNION ALL");
                sbQuery.AppendLine("SELECT PU.POS_ID,PU.[NAME] PrinterName,[PORT],P.[NAME] PosName FROM POSUNIT PU");
                sbQuery.AppendLine("INNER JOIN POS P ON P.POS_ID=PU.POS_ID");
                // Third branch: printer units linked through BAS_PT to a BAS_D code, where the
                // code is built by joining BASH_CODE with BASD_CODE as text.
                sbQuery.AppendLine("INNER JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,BASD_CODE)=PU.BAS_PT");
                //환경설정 BASIC 프린터
                sbQuery.AppendLine("WHERE LEFT([PORT],3)!='COM' AND LEFT([PORT],3)!='LPT' AND POSTYPE<3");
                DataTable dt = new DataTable();
                // Fills dt with POS_ID, PrinterName, PORT and PosName for each matching unit from
                // the three UNION ALL branches. Rows are not de-duplicated, so a unit matched by
                // two branches is checked twice.
                ZENMETOR.Util.clsDBProcess.DBSelect(sbQuery.ToString(), dt, true, true);
                StringBuilder sbMsg = new StringBuilder();

                ManagementScope scope = new ManagementScope(@"\root\cimv2");
                scope.Connect();

                var printerQuery = new ManagementObjectSearcher("SELECT * FROM Win32_Printer");
                var portQuery = new ManagementObjectSearcher("SELECT * FROM Win32_TCPIPPrinterPort");
                // Both WMI result sets are fetched once for the whole run and enumerated again for
                // each row, so printers added during the check are not seen.
                var printers = printerQuery.Get();
                var ports = portQuery.Get();
                // Only the row loop is guarded. Messages collected before an exception are still
                // shown by the dialog after the catch.
                try
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        //연결 테스트 콘솔 사용을 위해
                        CmdOutput = new StringBuilder();
                        // A unit with no PORT value cannot be matched to a Windows printer; it is
                        // reported with message 6326, together with its POS name.
                        if (row["PORT"] == null || row["PORT"]?.ToString() == "")
                        {
                            sbMsg.AppendLine(string.Format(ZENMETOR.Util.clsConfig.getmsg("6326"), (row["PrinterName"]?.ToString()), row["PosName"]?.ToString()));
                        }
                        else
                        {
                            //프린트 지역연결서비스 상태 (1 오프라인 0 온라인)
                            string prnOffline = printers.OfType<ManagementObject>().Where(m => m["Name"].ToString() == row["PORT"]?.ToString()).Select(m => m["WorkOffline"].ToString().ToLower()).FirstOrDefault();
                            //프린트 포트이름
                            string PortName = printers.OfType<ManagementObject>().Where(m => m["Name"].ToString() == row["PORT"]?.ToString()).Select(m => m["PortName"].ToString()).FirstOrDefault();

                            // When no Windows printer has this name, prnOffline and PortName above
                            // are null. The offline test then fails and no TCP/IP port matches
                            // null, so only this message is added for the row.
                            if (!printers.OfType<ManagementObject>().Any(m => m["Name"].ToString() == row["PORT"]?.ToString()))
                            {
                                sbMsg.AppendLine(string.Format(ZENMETOR.Util.clsConfig.getmsg("6327"), (row["PrinterName"]?.ToString())));
                            }

                            // WorkOffline is lowered before the compare, so a boolean rendered as
                            // "True" matches here.
                            if (prnOffline == "true")
                            {
                                sbMsg.AppendLine(string.Format(ZENMETOR.Util.clsConfig.getmsg("6328"), (row["PrinterName"]?.ToString())));
                            }

                            // Pings only printers whose Windows port is a TCP/IP port; local or
                            // shared ports get no reachability check. Port names are compared
                            // exactly as Windows reports them.
                            if (ports.OfType<ManagementObject>().Any(m => m["Name"].ToString() == PortName))
                            {
                                // Takes the host of the first TCP/IP port whose name equals the
                                // printer's port name.
                                string HostAddress = ports.OfType<ManagementObject>().Where(m => m["Name"].ToString() == PortName).Select(m => m["HostAddress"].ToString()).FirstOrDefault();
                                // A host given as a name rather than a dotted IPv4 address is not
                                // pinged.
                                if (!string.IsNullOrEmpty(HostAddress) && ValidateIPv4(HostAddress))
                                {
                                    // Returns only after cmd.exe exits, with the ping text now in
                                    // CmdOutput.
                                    PingPrinter(HostAddress);
                                    if (CmdOutput != null && CmdOutput.Length > 0)
                                    {

                                        // The search runs on a lowered copy, which has the same
                                        // length as the original for ASCII ping text, so the index
                                        // can be used on the original.
                                        int replyAt = CmdOutput.ToString().ToLower().IndexOf("reply from");
                                        string ipAdr = replyAt < 0 ? HostAddress : CmdOutput.ToString().Substring(replyAt + 11).Split(':')[0].Trim();
                                        // If the text after "reply from" is not a dotted address,
                                        // the row gets no further message.
                                        if (ValidateIPv4(ipAdr))
                                        {
                                            //연결 IP 주소가 프린터 IP 주소와 다를 시 프린터 메세지 출력
                                            if (string.Compare(HostAddress, ipAdr, true) != 0)
                                            {
                                                // The reply came from an address other than the
                                                // configured host, reported with message 6329.
                                                sbMsg.AppendLine(string.Format(ZENMETOR.Util.clsConfig.getmsg("6329"), (row["PrinterName"]?.ToString())));
                                            }
                                            else
                                            {
                                                // Reads exactly one character after "sent = " and
                                                // "lost = ", so these counts are single digits.
                                                string sent = CmdOutput.ToString().Substring(CmdOutput.ToString().ToLower().IndexOf("sent = ") + 7, 1);
                                                string lost = CmdOutput.ToString().Substring(CmdOutput.ToString().ToLower().IndexOf("lost = ") + 7, 1);

                                                // Loss percentage: with sent "4" and lost "1", 100 /
                                                // 4 * 1 = 25, which is reported with message 6330. A
                                                // loss of 0 gives 0 and no message.
                                                double cnt = 100 / ZENMETOR.Util.clsUtil.str2float(sent) * ZENMETOR.Util.clsUtil.str2float(lost);
                                                if (cnt > 0)
                                                {
                                                    sbMsg.AppendLine(string.Format(ZENMETOR.Util.clsConfig.getmsg("6330"), (row["PrinterName"]?.ToString()), cnt));
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception in the row loop ends the loop, and rows after the failing one
                    // are not checked.
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("6318")))
                    {
                        f.ShowDialog();
                    }
                }
                // All problems found are shown together in one dialog, titled with message 6331.
                if (sbMsg != null && sbMsg.Length > 0)
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("6331"), sbMsg.ToString(), 12f, Color.Red))
                    {
                        f.ShowDialog();
                    }
                }
            });
            // A foreground thread keeps the process alive until the check and its dialogs have
            // finished.
            t.IsBackground = false;
            t.Start();
        }


        /// <summary>
        /// Runs the same per-printer checks as CheckPrinters, limited to printers mapped in
        /// ITEM_PRINT to the given item codes for this POS. The report is prefixed with the names
        /// of those items.
        /// </summary>
        private static void CheckItemPrinter(string[] MenuItems)
        {
            Thread t = new Thread(() =>
            {
                // A null or empty array starts the thread but does nothing: no query runs and no
                // dialog is shown.
                if (MenuItems != null && MenuItems.Count() > 0)
                {
                    string items = "";
                    StringBuilder sbItemQuery = new StringBuilder();
                    StringBuilder sbQuery = new StringBuilder();
                    sbQuery.AppendLine("SELECT IB.BAS_PT,B.[NAME] PrinterName,PU.[PORT] FROM ITEM_PRINT IB");
                    sbQuery.AppendLine("INNER JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=IB.BAS_PT");
                    sbQuery.AppendLine("INNER JOIN POSUNIT PU ON PU.BAS_PT=IB.BAS_PT");
                    // Restricts the mappings to the POS id returned by getposid, placed inside
                    // quotes in the SQL text.
                    sbQuery.AppendLine(string.Format("WHERE POS_ID='{0}' AND IB.ITEM_CODE IN (", ZENMETOR.Util.clsUtil.getposid()));
                    sbItemQuery.AppendLine("SELECT NAME1 FROM ITEM WHERE ITEM_CODE IN (");
                    int itemIndex = 0;
                    foreach (string item in MenuItems)
                    {
                        // Doubling single quotes keeps a code such as O'K a single SQL literal,
                        // 'O''K'. A null item formats as an empty literal.
                        string safeItem = item?.Replace("'", "''");
                        // The comma is left off only on the last element, counted per entry, so a
                        // code repeated in the array still leaves no trailing comma before ")".
                        if (itemIndex++ != MenuItems.Count() - 1)
                        {
                            sbItemQuery.AppendLine(string.Format("'{0}',", safeItem));
                            sbQuery.AppendLine(string.Format("'{0}',", safeItem));
                        }
                        else
                        {
                            sbItemQuery.AppendLine(string.Format("'{0}'", safeItem));
                            sbQuery.AppendLine(string.Format("'{0}'", safeItem));
                        }
                    }
                    // Both queries get the same IN list. The item query returns each distinct
                    // NAME1 once.
                    sbItemQuery.AppendLine(")");
                    sbItemQuery.AppendLine("GROUP BY NAME1");
                    sbQuery.AppendLine(")");
                    // Grouping by printer code, name and port yields one row per printer, even
                    // when several items map to it.
                    sbQuery.AppendLine("GROUP BY IB.BAS_PT,B.[NAME],PU.[PORT]");
                    DataTable dt = new DataTable();
                    DataTable dtitem = new DataTable();
                    ZENMETOR.Util.clsDBProcess.DBSelect(sbQuery.ToString(), dt, true, true);
                    ZENMETOR.Util.clsDBProcess.DBSelect(sbItemQuery.ToString(), dtitem, true, true);
                    StringBuilder sbMsg = new StringBuilder();

                    ManagementScope scope = new ManagementScope(@"\root\cimv2");
                    scope.Connect();

                    var printerQuery = new ManagementObjectSearcher("SELECT * FROM Win32_Printer");
                    var portQuery = new ManagementObjectSearcher("SELECT * FROM Win32_TCPIPPrinterPort");
                    var printers = printerQuery.Get();
                    var ports = portQuery.Get();
                    // Joins item names with commas, e.g. "Coffee,Tea", for the heading inserted
                    // before the problem list.
                    items = string.Join(",",dtitem.Rows.OfType<DataRow>().Select(m => m["NAME1"]?.ToString()).ToArray());
                    try
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            //연결 테스트 콘솔 사용을 위해
                            CmdOutput = new StringBuilder();
                            // Same message as in CheckPrinters, but these rows carry no POS name,
                            // so the second argument is empty.
                            if (row["PORT"] == null || row["PORT"]?.ToString() == "")
                            {
                                sbMsg.AppendLine(string.Format(ZENMETOR.Util.clsConfig.getmsg("6326"), (row["PrinterName"]?.ToString()), ""));
                            }
                            else
                            {
                                //프린트 지역연결서비스 상태 (1 오프라인 0 온라인)
                                string prnOffline = printers.OfType<ManagementObject>().Where(m => m["Name"].ToString() == (row["PORT"]?.ToString())).Select(m => m["WorkOffline"].ToString().ToLower()).FirstOrDefault();
                                //프린트 포트이름
                                string PortName = printers.OfType<ManagementObject>().Where(m => m["Name"].ToString() == (row["PORT"]?.ToString())).Select(m => m["PortName"].ToString()).FirstOrDefault();

                                if (!printers.OfType<ManagementObject>().Any(m => m["Name"].ToString() == (row["PORT"]?.ToString())))
                                {
                                    sbMsg.AppendLine(string.Format(ZENMETOR.Util.clsConfig.getmsg("6327"), (row["PrinterName"]?.ToString())));
                                }

                                if (prnOffline == "true")
                                {
                                    sbMsg.AppendLine(string.Format(ZENMETOR.Util.clsConfig.getmsg("6328"), (row["PrinterName"]?.ToString())));
                                }

                                if (ports.OfType<ManagementObject>().Any(m => m["Name"].ToString() == PortName))
                                {
                                    string HostAddress = ports.OfType<ManagementObject>().Where(m => m["Name"].ToString() == PortName).Select(m => m["HostAddress"].ToString()).FirstOrDefault();
                                    if (!string.IsNullOrEmpty(HostAddress) && ValidateIPv4(HostAddress))
                                    {
                                        PingPrinter(HostAddress);
                                        if (CmdOutput != null && CmdOutput.Length > 0)
                                        {

                                            int replyAt = CmdOutput.ToString().ToLower().IndexOf("reply from");
                                            string ipAdr = replyAt < 0 ? HostAddress : CmdOutput.ToString().Substring(replyAt + 11).Split(':')[0].Trim();
                                            if (ValidateIPv4(ipAdr))
                                            {
                                                //연결 IP 주소가 프린터 IP 주소와 다를 시 프린터 메세지 출력
                                                if (string.Compare(HostAddress, ipAdr, true) != 0)
                                                {
                                                    sbMsg.AppendLine(string.Format(ZENMETOR.Util.clsConfig.getmsg("6329"), (row["PrinterName"]?.ToString())));
                                                }
                                                else
                                                {
                                                    string sent = CmdOutput.ToString().Substring(CmdOutput.ToString().ToLower().IndexOf("sent = ") + 7, 1);
                                                    string lost = CmdOutput.ToString().Substring(CmdOutput.ToString().ToLower().IndexOf("lost = ") + 7, 1);

                                                    double cnt = 100 / ZENMETOR.Util.clsUtil.str2float(sent) * ZENMETOR.Util.clsUtil.str2float(lost);
                                                    if (cnt > 0)
                                                    {
                                                        sbMsg.AppendLine(string.Format(ZENMETOR.Util.clsConfig.getmsg("6330"), (row["PrinterName"]?.ToString()), cnt));
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("6318")))
                        {
                            f.ShowDialog();
                        }
                    }
                    if (sbMsg != null && sbMsg.Length > 0)
                    {
                        // The heading is added only when there is at least one problem, so a clean
                        // check shows no dialog.
                        sbMsg.Insert(0, string.Format(ZENMETOR.Util.clsConfig.getmsg("6339") + Environment.NewLine, items));
                        using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("6331"), sbMsg.ToString(), 12f, Color.Red))
                        {
                            f.ShowDialog();
                        }
                    }
                }
            });
            // Foreground thread, so the process stays alive until the item check completes.
            t.IsBackground = false;
            t.Start();
        }


        /// <summary>
        ///  프린터와 플릿 연결상태 확인함수
        /// </summary>
        /// <param name="printerIP">프린터 주소</param>
        private static void PingPrinter(string printerIP)
        {
            // Starts a hidden cmd.exe with redirected streams, so ping output goes to
            // CMD_OutputDataReceived instead of a console.
            ProcessStartInfo cmd = new ProcessStartInfo();
            cmd.FileName = @"C:\Windows\System32\cmd.exe";
            cmd.RedirectStandardOutput = true;
            cmd.RedirectStandardError = true;
            cmd.RedirectStandardInput = true;
            cmd.UseShellExecute = false;
            cmd.CreateNoWindow = true;

            Process p = new Process();
            p.StartInfo = cmd;
            p.OutputDataReceived += new DataReceivedEventHandler(CMD_OutputDataReceived);
            p.EnableRaisingEvents = true;
            p.Start();
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();

            // The ping is typed into the shell's input, so its output lines, echoed prompts
            // included, arrive in CmdOutput.
            p.StandardInput.WriteLine(string.Format("ping {0}",printerIP));
            
            // Sending exit lets the shell end after ping finishes; without it the wait below would
            // not return.
            p.StandardInput.WriteLine("exit");

            // Blocks the checking thread until cmd.exe exits.
            p.WaitForExit();

        }

        /// <summary>
        /// Appends each output line to the shared buffer. A null line, such as the one raised at
        /// the end of the stream, adds only a line break.
        /// </summary>
        private static void CMD_OutputDataReceived(object sender, DataReceivedEventArgs e){ CmdOutput.AppendLine(e.Data); }


        /// <summary>
        /// Accepts exactly four dot-separated parts, each of which must parse as a byte.
        /// </summary>
        private static bool ValidateIPv4(string ipString)
        {
            if (string.IsNullOrEmpty(ipString)) { return false; }

            string[] splitValues = ipString.Split('.');
            if (splitValues.Length != 4) { return false; }

            byte tempForParsing;

            return splitValues.All(r => byte.TryParse(r, out tempForParsing));
        }
        #endregion
    }

}
