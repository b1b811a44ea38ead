/*
 * Checks whether the printers configured in the database for point-of-sale units are installed,
 * online and reachable on this Windows machine, and gathers any problems into one red message
 * dialog. Each check reads printer rows with a SQL query. It matches each row's PORT value against
 * Win32_Printer names from WMI and flags missing or offline printers. For printers on a TCP/IP
 * port it pings the host address through a hidden cmd.exe. Ping output lands in the shared static
 * CmdOutput buffer, which is reset before each row and parsed right after PingPrinter returns.
 * CheckStatus and CheckItemPrint run their checks on new foreground threads, while
 * CheckKitchenPrinter runs on the caller's thread, asks a Yes/No question and logs the answer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs.UTIL;
using System.Management;
using PrintXP.POSPrinter;
using PrintXP;
using System.Runtime.ConstrainedExecution;
using System.Diagnostics;


namespace POPs.UTIL
{
    /// <summary>
    /// All members are static, so every caller and every check thread shares the one CmdOutput
    /// buffer.
    /// </summary>
    public class PrinterConnectivity
    {
        /// <summary>
        /// Public entry point to CheckPrinters; invoking it returns at once because the work runs
        /// on a new thread.
        /// </summary>
        public static Action CheckStatus = (CheckPrinters); //Test printers connectivity
        /// <summary>
        /// Public entry point taking item codes; it starts CheckItemPrinter, which also returns at
        /// once and reports later in its own dialog.
        /// </summary>
        public static Action<string[]> CheckItemPrint = (CheckItemPrinter); //Test printers connectivity

        /// <summary>
        /// Collects cmd.exe output lines from CMD_OutputDataReceived. Each check loop replaces it
        /// with a new builder before a row is examined, so text parsed after PingPrinter belongs to
        /// the latest ping. Checks running at the same time on different threads all write to and
        /// replace this same field.
        /// </summary>
        private static StringBuilder CmdOutput = new StringBuilder();

        private static void CheckPrinters()
        {
            // IsBackground is false, so the thread keeps the process alive until its queries,
            // pings and dialogs finish; the modal dialogs are shown from this worker thread.
            new Thread((ThreadStart)delegate
            {
                StringBuilder SQl = new StringBuilder();
                // Three UNION ALL branches gather units on POSTYPE below 3 whose PORT does not
                // start with COM or LPT: UNITTYPE R00 units (also excluding a PORT of 'email'),
                // UNITTYPE B00 units, and any unit linked to a BAS_D row. UNION ALL keeps
                // duplicates, so a unit matching two branches is checked and reported twice.
                SQl.AppendLine(@"SELECT PU.POS_ID,PU.[NAME] PrinterName,[PORT],P.[NAME] PosName FROM POSUNIT PU");
                SQl.AppendLine(@"INNER JOIN POS P ON P.POS_ID=PU.POS_ID");
                SQl.AppendLine(@"WHERE UNITTYPE='R00' AND LEFT([PORT],3)!='COM' AND LEFT([PORT],3)!='LPT' AND [PORT]!='email' AND POSTYPE<3");
                SQl.AppendLine(@"UNION ALL");
                SQl.AppendLine(@"SELECT PU.POS_ID,PU.[NAME] PrinterName,[PORT],P.[NAME] PosName FROM POSUNIT PU");
                SQl.AppendLine(@"INNER JOIN POS P ON P.POS_ID=PU.POS_ID");
                SQl.AppendLine(@"WHERE UNITTYPE='B00' AND LEFT([PORT],3)!='COM' AND LEFT([PORT],3)!='LPT' AND POSTYPE<3");
                SQl.AppendLine(@"UNION ALL");
                SQl.AppendLine(@"SELECT PU.POS_ID,PU.[NAME] PrinterName,[PORT],P.[NAME] PosName FROM POSUNIT PU");
                SQl.AppendLine(@"INNER JOIN POS P ON P.POS_ID=PU.POS_ID");
                // BAS_PT is matched against the header code followed by the detail code as text,
                // e.g. BASH_CODE 'AB' with BASD_CODE 3 gives 'AB3'.
                SQl.AppendLine(@"INNER JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,BASD_CODE)=PU.BAS_PT");
                SQl.AppendLine(@"WHERE LEFT([PORT],3)!='COM' AND LEFT([PORT],3)!='LPT' AND POSTYPE<3");


                DataTable dt = new DataTable(); clsDBProcess.DBSelect(SQl.ToString(), dt);
                StringBuilder MsgOut = new StringBuilder();

                // Scope is connected, but the two searchers are created without it and so query
                // their own default scope. Both result sets are fetched once and reused for every
                // row.
                ManagementScope Scope = new ManagementScope(@"\root\cimv2");
                Scope.Connect();
                ManagementObjectSearcher SearchPrinters = new ManagementObjectSearcher("SELECT * FROM Win32_Printer");
                ManagementObjectSearcher SearchNetworkPath = new ManagementObjectSearcher("SELECT * FROM Win32_TCPIPPrinterPort");
                // PCPrinters lists installed printers; NetPCPrinters lists standard TCP/IP printer
                // ports with their HostAddress.
                ManagementObjectCollection PCPrinters = SearchPrinters.Get();
                ManagementObjectCollection NetPCPrinters = SearchNetworkPath.Get();

                // Only the row loop is inside try, so an exception stops the remaining rows, but
                // messages gathered so far are still shown after the error dialog.
                try
                {
                    foreach (DataRow Row in dt.Rows)
                    {
                        CmdOutput = new StringBuilder();
                        // A database NULL arrives as DBNull, whose ToString is empty, so the
                        // second test is the one that catches it; such a row is reported with
                        // printer and POS name and skipped.
                        if (Row["PORT"] == null || Row["PORT"]?.ToString() == "")
                        {
                            MsgOut.AppendLine(string.Format(clsConfig.getmsg("6326"), Row["PrinterName"]?.ToString(), Row["PosName"]?.ToString()));
                            continue;
                        }

                        // PORT holds the Windows printer name: it is matched against Win32_Printer
                        // Name. WorkOffline and PortName come from the first match, or stay null
                        // when none matches.
                        string WorkOffline = PCPrinters.OfType<ManagementObject>().Where(m => m["Name"].ToString() == Row["PORT"]?.ToString()).Select(m => m["WorkOffline"].ToString().ToLower()).FirstOrDefault();
                        string PortName = PCPrinters.OfType<ManagementObject>().Where(m => m["Name"].ToString() == Row["PORT"]?.ToString()).Select(m => m["PortName"].ToString()).FirstOrDefault();

                        // For a missing printer PortName is null, so the TCP/IP test below finds
                        // no port and no ping is made.
                        if (!PCPrinters.OfType<ManagementObject>().Any(m => m["Name"].ToString() == Row["PORT"]?.ToString()))
                        {
                            MsgOut.AppendLine(string.Format(clsConfig.getmsg("6327"), Row["PrinterName"]?.ToString()));
                        }

                        // WorkOffline was lowercased, so a WMI value of True compares equal to
                        // "true".
                        if (WorkOffline == "true")
                        {
                            MsgOut.AppendLine(string.Format(clsConfig.getmsg("6328"), Row["PrinterName"]?.ToString()));
                        }

                        // PortName is compared exactly as Windows reports it against the TCP/IP
                        // port names.
                        if (NetPCPrinters.OfType<ManagementObject>().Any(m => m["Name"].ToString() == PortName))
                        {
                            // The HostAddress of the first matching port is the address to ping.
                            string Send = NetPCPrinters.OfType<ManagementObject>().Where(m => m["Name"].ToString() == PortName).Select(m => m["HostAddress"].ToString()).FirstOrDefault();

                            if (!string.IsNullOrEmpty(Send) && ValidateIPv4(Send))
                            {
                                // Blocks until cmd.exe exits, leaving the ping output in
                                // CmdOutput.
                                PingPrinter(Send);
                                if (CmdOutput != null && CmdOutput.Length > 0)
                                {
                                    // The reply address is read after "reply from ", up to the
                                    // colon that follows it. With no reply at all, the
                                    // packet-loss check is made directly.
                                    int ReplyAt = CmdOutput.ToString().ToLower().IndexOf("reply from");
                                    string Receive = ReplyAt < 0 ? Send : CmdOutput.ToString().Substring(ReplyAt + 11).Split(':')[0].Trim();

                                    if (ValidateIPv4(Receive))
                                    {
                                        // The comparison ignores case. A reply from another
                                        // address, as in the unreachable example, adds message
                                        // 6329; when the addresses match, packet loss decides.
                                        if (string.Compare(Send, Receive, true) != 0)
                                            MsgOut.AppendLine(string.Format(clsConfig.getmsg("6329"), Row["PrinterName"]?.ToString()));
                                        else
                                        {
                                            // Exactly one character after "sent = " and after
                                            // "lost = " is taken, the first digit of each count in
                                            // ping's statistics line.
                                            string Sent = CmdOutput.ToString().Substring(CmdOutput.ToString().ToLower().IndexOf("sent = ") + 7, 1);
                                            string Lost = CmdOutput.ToString().Substring(CmdOutput.ToString().ToLower().IndexOf("lost = ") + 7, 1);
                                            // With "Sent = 4" and "Lost = 1", LostRate = (100.0 /
                                            // 4) * 1 = 25, passed as the second format argument.
                                            // Lost = 0 gives 0 and no message.
                                            double LostRate = (100.0 / clsUtil.str2float(Sent)) * clsUtil.str2float(Lost);

                                            if (LostRate > 0)
                                                MsgOut.AppendLine(string.Format(clsConfig.getmsg("6330"), Row["PrinterName"]?.ToString(), LostRate));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception itself is not shown; the user sees only the configured text
                    // for 6318.
                    using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE("", clsConfig.getmsg("6318")))
                    {
                        frm.ShowDialog();
                    }
                }

                // Every problem line gathered above goes into one red dialog; unlike the other two
                // checks, this one shows it without testing Environment.UserInteractive.
                if (MsgOut != null && MsgOut.Length > 0)
                {
                    using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE(clsConfig.getmsg("6331"), MsgOut.ToString(), fontSize: 12, fontColor: Color.Red))
                    {
                        frm.ShowDialog();
                    }
                }
            })
            { IsBackground = false }.Start();
        }

        /// <summary>
        /// Checks only the printers assigned to the given item codes on this POS. A null or empty
        /// array does nothing beyond starting and ending the thread.
        /// </summary>
        private static void CheckItemPrinter(string[] MenuItems)
        {
            new Thread((ThreadStart)delegate
            {
                if (MenuItems != null && MenuItems.Count() > 0)
                {
                    string PrinterItemsArr = "";
                    StringBuilder SQlIT = new StringBuilder();
                    StringBuilder SQl = new StringBuilder();
                    // Selects, for the current POS, each distinct BAS_PT, BAS_D name and port
                    // linked through ITEM_PRINT to any of the item codes; the loop below appends
                    // the IN list.
                    SQl.AppendLine(@"SELECT IB.BAS_PT,B.[NAME] PrinterName,PU.[PORT] FROM ITEM_PRINT IB");
                    SQl.AppendLine(@"INNER JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=IB.BAS_PT");
                    SQl.AppendLine(@"INNER JOIN POSUNIT PU ON PU.BAS_PT=IB.BAS_PT");
                    SQl.AppendLine(@"WHERE POS_ID='" + clsUtil.getposid() + "' AND IB.ITEM_CODE IN (");
                    // A second query with the same IN list collects the distinct item names that
                    // head the message.
                    SQlIT.AppendLine(@"SELECT NAME1 FROM ITEM WHERE ITEM_CODE IN (");

                    int ItemIndex = 0;
                    foreach (string MenuItem in MenuItems)
                    {
                        // The last item gets no trailing comma so the IN list stays valid. The
                        // position is counted per entry, so a code repeated in the array is
                        // written with a comma everywhere except in the last position.
                        if (ItemIndex++ != MenuItems.Count() - 1)
                        {
                            // SqlLiteral doubles embedded quotes; a null code becomes the empty
                            // literal '' because concatenating null adds nothing.
                            SQlIT.AppendLine("'" + SqlLiteral(MenuItem) + "',");
                            SQl.AppendLine("'" + SqlLiteral(MenuItem) + "',");
                            continue;
                        }

                        SQlIT.AppendLine("'" + SqlLiteral(MenuItem) + "'");
                        SQl.AppendLine("'" + SqlLiteral(MenuItem) + "'");
                    }

                    // Both queries are closed only after the loop, so codes "A" and "B" give 'A',
                    // and 'A' on separate lines followed by ")".
                    SQlIT.AppendLine(")");
                    SQlIT.AppendLine(@"GROUP BY NAME1");

                    SQl.AppendLine(")");
                    SQl.AppendLine(@"GROUP BY IB.BAS_PT,B.[NAME],PU.[PORT]");

                    DataTable Print = new DataTable();
                    DataTable ItemPrint = new DataTable();
                    // Print drives the checks; ItemPrint is used only for the header text.
                    clsDBProcess.DBSelect(SQl.ToString(), Print);
                    clsDBProcess.DBSelect(SQlIT.ToString(), ItemPrint);

                    StringBuilder MsgOut = new StringBuilder();

                    ManagementScope Scope = new ManagementScope(@"\root\cimv2");
                    Scope.Connect();
                    ManagementObjectSearcher SearchPrinters = new ManagementObjectSearcher("SELECT * FROM Win32_Printer");
                    ManagementObjectSearcher SearchNetworkPath = new ManagementObjectSearcher("SELECT * FROM Win32_TCPIPPrinterPort");
                    ManagementObjectCollection PCPrinters = SearchPrinters.Get();
                    ManagementObjectCollection NetPCPrinters = SearchNetworkPath.Get();

                    // Item names are joined with commas, e.g. rows X and Y give "X,Y", and later
                    // inserted as the first line of the message.
                    PrinterItemsArr = string.Join(",", ItemPrint.Rows.OfType<DataRow>().Select(m => m["NAME1"]?.ToString()).ToArray());

                    try
                    {
                        foreach (DataRow Row in Print.Rows)
                        {
                            CmdOutput = new StringBuilder();
                            if (Row["PORT"] == null || Row["PORT"]?.ToString() == "")
                            {
                                // This query selects no POS name, so the second format argument is
                                // empty.
                                MsgOut.AppendLine(string.Format(clsConfig.getmsg("6326"), Row["PrinterName"]?.ToString(), ""));
                                continue;
                            }

                            // DriverName is read as well as the values CheckPrinters uses, to
                            // decide whether the driver-specific status test below applies.
                            string DriverName = PCPrinters.OfType<ManagementObject>().Where(m => m["Name"].ToString() == Row["PORT"]?.ToString()).Select(m => m["DriverName"].ToString()).FirstOrDefault();
                            string WorkOffline = PCPrinters.OfType<ManagementObject>().Where(m => m["Name"].ToString() == Row["PORT"]?.ToString()).Select(m => m["WorkOffline"].ToString().ToLower()).FirstOrDefault();
                            string PortName = PCPrinters.OfType<ManagementObject>().Where(m => m["Name"].ToString() == Row["PORT"]?.ToString()).Select(m => m["PortName"].ToString()).FirstOrDefault();

                            if (!PCPrinters.OfType<ManagementObject>().Any(m => m["Name"].ToString() == Row["PORT"]?.ToString()))
                            {
                                MsgOut.AppendLine(string.Format(clsConfig.getmsg("6327"), Row["PrinterName"]?.ToString()));
                            }

                            if (WorkOffline == "true")
                            {
                                MsgOut.AppendLine(string.Format(clsConfig.getmsg("6328"), Row["PrinterName"]?.ToString()));
                            }

                            if (DriverName != null)
                            {
                                // For this one driver, a nonzero ExtendedDetectedErrorState, a
                                // PrinterState of 2 or a PrinterStatus of 1 each add the same
                                // message as WorkOffline. A printer both flagged offline and in
                                // such a state gets that line twice.
                                if (DriverName.Equals("PB-A11P Miniprinter", StringComparison.OrdinalIgnoreCase))
                                {
                                    // The three properties are compared by their text form, such
                                    // as "0".
                                    string ExtendedDetectedErrorState = PCPrinters.OfType<ManagementObject>().Where(m => m["Name"].ToString() == Row["PORT"]?.ToString()).Select(m => m["ExtendedDetectedErrorState"].ToString()).FirstOrDefault();
                                    string PrinterState = PCPrinters.OfType<ManagementObject>().Where(m => m["Name"].ToString() == Row["PORT"]?.ToString()).Select(m => m["PrinterState"].ToString()).FirstOrDefault();
                                    string PrinterStatus = PCPrinters.OfType<ManagementObject>().Where(m => m["Name"].ToString() == Row["PORT"]?.ToString()).Select(m => m["PrinterStatus"].ToString()).FirstOrDefault();

                                    if (!ExtendedDetectedErrorState.Equals("0") || PrinterState.Equals("2") || PrinterStatus.Equals("1"))
                                    {
                                        MsgOut.AppendLine(string.Format(clsConfig.getmsg("6328"), Row["PrinterName"]?.ToString()));
                                    }
                                }
                            }

                            // From here the TCP/IP ping and loss test is the same as in
                            // CheckPrinters.
                            if (NetPCPrinters.OfType<ManagementObject>().Any(m => m["Name"].ToString() == PortName))
                            {
                                string Send = NetPCPrinters.OfType<ManagementObject>().Where(m => m["Name"].ToString() == PortName).Select(m => m["HostAddress"].ToString()).FirstOrDefault();

                                if (!string.IsNullOrEmpty(Send) && ValidateIPv4(Send))
                                {
                                    PingPrinter(Send);

                                    if (CmdOutput != null && CmdOutput.Length > 0)
                                    {
                                        int ReplyAt = CmdOutput.ToString().ToLower().IndexOf("reply from");
                                        string Receive = ReplyAt < 0 ? Send : CmdOutput.ToString().Substring(ReplyAt + 11).Split(':')[0].Trim();

                                        if (ValidateIPv4(Receive))
                                        {
                                            if (string.Compare(Send, Receive, true) != 0)
                                                MsgOut.AppendLine(string.Format(clsConfig.getmsg("6329"), Row["PrinterName"]?.ToString()));
                                            else
                                            {
                                                string Sent = CmdOutput.ToString().Substring(CmdOutput.ToString().ToLower().IndexOf("sent = ") + 7, 1);
                                                string Lost = CmdOutput.ToString().Substring(CmdOutput.ToString().ToLower().IndexOf("lost = ") + 7, 1);
                                                double LostRate = (100.0 / clsUtil.str2float(Sent)) * clsUtil.str2float(Lost);

                                                if (LostRate > 0)
                                                    MsgOut.AppendLine(string.Format(clsConfig.getmsg("6330"), Row["PrinterName"]?.ToString(), LostRate));
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // When the session is not interactive, no dialog is shown and the error is
                        // dropped.
                        if (Environment.UserInteractive)
                        {
                            using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE("", clsConfig.getmsg("6318")))
                            {
                                frm.ShowDialog();
                            }
                        }
                    }

                    if (MsgOut != null && MsgOut.Length > 0)
                    {
                        // The item-name header is added only when there is something to report,
                        // formatted from message 6339 with PrinterItemsArr as its argument.
                        MsgOut.Insert(0, string.Format(clsConfig.getmsg("6339") + Environment.NewLine, PrinterItemsArr));

                        // In a non-interactive session the gathered messages are discarded.
                        if (Environment.UserInteractive)
                        {
                            using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE(clsConfig.getmsg("6331"), MsgOut.ToString(), fontSize: 12, fontColor: Color.Red))
                            {
                                frm.ShowDialog();
                            }
                        }
                    }
                }
            })
            { IsBackground = false }.Start();
        }

        /// <summary>
        /// Runs the same checks synchronously for one printer code and the items of one check. The
        /// code is matched against POSUNIT.BAS_PT on this POS, and the check is identified by
        /// SaleDate and CheckNo. It returns "R00" only when problems are found, the session is
        /// interactive and the dialog yields OK; otherwise it returns null.
        /// </summary>
        public static string CheckKitchenPrinter(string PrinterName, string SaleDate, string CheckNo, string[] Items = null)
        { 
            // Stays null unless the user accepts in the dialog below.
            string Tr_BAS_PT = null;

            string PrinterItemsArr = "";
            StringBuilder SQlIT = new StringBuilder();
            StringBuilder SQl = new StringBuilder();
            SQl.AppendLine(@"SELECT PU.[PORT],B.[NAME] PrinterName FROM POSUNIT PU");
            SQl.AppendLine(@"INNER JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=PU.BAS_PT");
            SQl.AppendLine(@"WHERE PU.POS_ID='" + clsUtil.getposid() + "' AND PU.BAS_PT=N'" + SqlLiteral(PrinterName) + "'");
            SQl.AppendLine(@"GROUP BY PU.[PORT],B.[NAME]");


            // Item names come from the order lines of this sale date and check number whose
            // submenu item is assigned to the printer; GROUP BY lists each name once.
            SQlIT.AppendLine(@"SELECT I.NAME1 FROM POSUNIT PU");
            SQlIT.AppendLine(@"INNER JOIN ITEM_PRINT IT ON IT.BAS_PT=PU.BAS_PT");
            SQlIT.AppendLine(@"INNER JOIN ITEM I ON I.ITEM_CODE=IT.ITEM_CODE");
            SQlIT.AppendLine(@"INNER JOIN ORDER_D OD ON OD.ITEM_SUBMENU=I.ITEM_CODE");
            SQlIT.AppendLine(@"WHERE PU.POS_ID='" + clsUtil.getposid() + "' AND PU.BAS_PT=N'" + SqlLiteral(PrinterName) + "' AND OD.SALEDATE='" + SqlLiteral(SaleDate) + "' AND OD.CHECK_NO='" + SqlLiteral(CheckNo) + "'");
            SQlIT.AppendLine(@"GROUP BY I.NAME1");

            DataTable Print = new DataTable();
            DataTable ItemPrint = new DataTable();
            clsDBProcess.DBSelect(SQl.ToString(), Print);
            clsDBProcess.DBSelect(SQlIT.ToString(), ItemPrint);

            StringBuilder MsgOut = new StringBuilder();

            ManagementScope Scope = new ManagementScope(@"\root\cimv2");
            Scope.Connect();
            ManagementObjectSearcher SearchPrinters = new ManagementObjectSearcher("SELECT * FROM Win32_Printer");
            ManagementObjectSearcher SearchNetworkPath = new ManagementObjectSearcher("SELECT * FROM Win32_TCPIPPrinterPort");
            ManagementObjectCollection PCPrinters = SearchPrinters.Get();
            ManagementObjectCollection NetPCPrinters = SearchNetworkPath.Get();

            // This is empty when the check has no order lines for this printer, and the header
            // then shows an empty list.
            PrinterItemsArr = string.Join(",", ItemPrint.Rows.OfType<DataRow>().Select(m => m["NAME1"]?.ToString()).ToArray());

            try
            {
                // Usually one row, but several ports stored for the same BAS_PT on this POS give
                // several rows, each checked in turn.
                foreach (DataRow Row in Print.Rows)
                {
                    CmdOutput = new StringBuilder();
                    if (Row["PORT"] == null || Row["PORT"]?.ToString() == "")
                    {
                        MsgOut.AppendLine(string.Format(clsConfig.getmsg("6326"), Row["PrinterName"]?.ToString(), ""));
                        continue;
                    }

                    string DriverName = PCPrinters.OfType<ManagementObject>().Where(m => m["Name"].ToString() == Row["PORT"]?.ToString()).Select(m => m["DriverName"].ToString()).FirstOrDefault();
                    string WorkOffline = PCPrinters.OfType<ManagementObject>().Where(m => m["Name"].ToString() == Row["PORT"]?.ToString()).Select(m => m["WorkOffline"].ToString().ToLower()).FirstOrDefault();
                    string PortName = PCPrinters.OfType<ManagementObject>().Where(m => m["Name"].ToString() == Row["PORT"]?.ToString()).Select(m => m["PortName"].ToString()).FirstOrDefault();

                    if (!PCPrinters.OfType<ManagementObject>().Any(m => m["Name"].ToString() == Row["PORT"]?.ToString()))
                    {
                        MsgOut.AppendLine(string.Format(clsConfig.getmsg("6327"), Row["PrinterName"]?.ToString()));
                    }

                    if (WorkOffline == "true")
                    {
                        MsgOut.AppendLine(string.Format(clsConfig.getmsg("6328"), Row["PrinterName"]?.ToString()));
                    }

                    if (DriverName != null)
                    {
                        if (DriverName.Equals("PB-A11P Miniprinter", StringComparison.OrdinalIgnoreCase))
                        {
                            string ExtendedDetectedErrorState = PCPrinters.OfType<ManagementObject>().Where(m => m["Name"].ToString() == Row["PORT"]?.ToString()).Select(m => m["ExtendedDetectedErrorState"].ToString()).FirstOrDefault();
                            string PrinterState = PCPrinters.OfType<ManagementObject>().Where(m => m["Name"].ToString() == Row["PORT"]?.ToString()).Select(m => m["PrinterState"].ToString()).FirstOrDefault();
                            string PrinterStatus = PCPrinters.OfType<ManagementObject>().Where(m => m["Name"].ToString() == Row["PORT"]?.ToString()).Select(m => m["PrinterStatus"].ToString()).FirstOrDefault();

                            if (!ExtendedDetectedErrorState.Equals("0") || PrinterState.Equals("2") || PrinterStatus.Equals("1"))
                            {
                                MsgOut.AppendLine(string.Format(clsConfig.getmsg("6328"), Row["PrinterName"]?.ToString()));
                            }
                        }
                    }
                    

                    if (NetPCPrinters.OfType<ManagementObject>().Any(m => m["Name"].ToString() == PortName))
                    {
                        string Send = NetPCPrinters.OfType<ManagementObject>().Where(m => m["Name"].ToString() == PortName).Select(m => m["HostAddress"].ToString()).FirstOrDefault();

                        if (!string.IsNullOrEmpty(Send) && ValidateIPv4(Send))
                        {
                            PingPrinter(Send);

                            if (CmdOutput != null && CmdOutput.Length > 0)
                            {
                                int ReplyAt = CmdOutput.ToString().ToLower().IndexOf("reply from");
                                string Receive = ReplyAt < 0 ? Send : CmdOutput.ToString().Substring(ReplyAt + 11).Split(':')[0].Trim();

                                if (ValidateIPv4(Receive))
                                {
                                    if (string.Compare(Send, Receive, true) != 0)
                                        MsgOut.AppendLine(string.Format(clsConfig.getmsg("6329"), Row["PrinterName"]?.ToString()));
                                    else
                                    {
                                        string Sent = CmdOutput.ToString().Substring(CmdOutput.ToString().ToLower().IndexOf("sent = ") + 7, 1);
                                        string Lost = CmdOutput.ToString().Substring(CmdOutput.ToString().ToLower().IndexOf("lost = ") + 7, 1);
                                        double LostRate = (100.0 / clsUtil.str2float(Sent)) * clsUtil.str2float(Lost);

                                        if (LostRate > 0)
                                            MsgOut.AppendLine(string.Format(clsConfig.getmsg("6330"), Row["PrinterName"]?.ToString(), LostRate));
                                    }
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (Environment.UserInteractive)
                {
                    using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE("", clsConfig.getmsg("6318")))
                    {
                        frm.ShowDialog();
                    }
                }
            }

            if (MsgOut != null && MsgOut.Length > 0)
            {
                // The dialog shows the item header first, then the problems, then the text of
                // message 6734, above Yes/No buttons.
                MsgOut.Insert(0, string.Format(clsConfig.getmsg("6339") + Environment.NewLine, PrinterItemsArr));
                MsgOut.AppendLine(clsConfig.getmsg("6734"));

                if (Environment.UserInteractive)
                {
                    // Action defaults to acceptance and changes only on a non-OK result; its text
                    // is stored in the log row below.
                    string Action = "Accepted To Transfer to Receipt Printer";
                    using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE(clsConfig.getmsg("6331"), MsgOut.ToString(), btn: MsgBtn.YesNo, fontSize: 12, fontColor: Color.Red))
                    {
                        // An OK result sets the return value to "R00"; any other result leaves it
                        // null.
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            Tr_BAS_PT = "R00";
                        }
                        else
                        {
                            Action = "Refused To Transfer to Receipt Printer";
                        }
                    }

                    // SQl is reused for the log insert now that the printer query has run. The row
                    // is written after either answer, only in interactive sessions with problems
                    // found. It stores GETDATE() as the time and, as the printer, what
                    // DocumentPrinter.GetKitchenPrintPort returns for PrinterName.
                    SQl.Clear();
                    SQl.AppendLine("INSERT INTO OffPrintersLog(SaleDate,CheckNo,KitchenPrinter,POSID,RegEmp,RegDate,Action)");
                    SQl.AppendLine("VALUES ('" + SqlLiteral(SaleDate) + "','" + SqlLiteral(CheckNo) + "','" + SqlLiteral(DocumentPrinter.GetKitchenPrintPort(PrinterName)) + "','" + clsUtil.getposid() + "','" + clsUtil.getempno() + "',GETDATE(),N'" + Action + "')");
                    clsDBProcess.DBExec(SQl.ToString(), showmessage: true);
                }
            }

            // Callers get null both when all is well and when the user declines; only "R00"
            // signals acceptance.
            return Tr_BAS_PT;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' literal: it's becomes it''s.
        /// Null is returned as null.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Runs ping through a hidden cmd.exe. Both commands are written to its input, so "exit"
        /// ends the shell only after ping completes.
        /// </summary>
        private static void PingPrinter(string printerIP)
        {
            System.Diagnostics.ProcessStartInfo procStartInfo = new System.Diagnostics.ProcessStartInfo()
            {
                FileName = @"C:\Windows\System32\cmd.exe",
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                RedirectStandardInput = true,
                UseShellExecute = false,
                CreateNoWindow = true
            };

            Process ProcessObj = new System.Diagnostics.Process() { StartInfo = procStartInfo };
            // Standard output lines go to CMD_OutputDataReceived; standard error is read but has
            // no handler, so its lines are dropped.
            ProcessObj.OutputDataReceived += new DataReceivedEventHandler(CMD_OutputDataReceived);
            ProcessObj.EnableRaisingEvents = true;
            ProcessObj.Start();
            ProcessObj.BeginOutputReadLine();
            ProcessObj.BeginErrorReadLine();
            // No count is passed, so ping sends its default number of echo requests; the Sent and
            // Lost values read later are ping's own totals.
            ProcessObj.StandardInput.WriteLine("ping " + printerIP);
            ProcessObj.StandardInput.WriteLine("exit");
            // The parameterless WaitForExit also waits for the asynchronous output events to
            // finish, so CmdOutput is complete when this returns.
            ProcessObj.WaitForExit();
        }

        /// <summary>
        /// Called once per output line. At end of stream Data is null, which AppendLine adds as an
        /// empty line. The cmd banner and echoed commands are captured too, which is why callers
        /// search for marker text rather than fixed positions.
        /// </summary>
        private static void CMD_OutputDataReceived(Object sender, DataReceivedEventArgs e)
        {
            CmdOutput.AppendLine(e.Data);
        }

        private static bool ValidateIPv4(string ipString)
        {
            if (String.IsNullOrEmpty(ipString))
                return false;

            string[] splitValues = ipString.Split('.');

            if (splitValues.Length != 4)
                return false;

            byte tempForParsing;
            // All stops at the first part that fails; tempForParsing serves only as the out
            // target.
            return splitValues.All(r => byte.TryParse(r, out tempForParsing));
        }
    }
}
