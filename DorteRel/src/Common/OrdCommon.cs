/*
 * Builds printer jobs for orders and sales: wait-number slips, delivery address slips and order
 * bills, plus a timer that drains a queue of pending print jobs. Each job is an ArrayList of text
 * lines mixed with "PRTF(...)" directives (font, bold, alignment, image, line feed, cut) that a
 * printout routine later renders. The MakeOrderBill overloads fill in the copy count, POS id and
 * port, then all reach the full overload, which loads the bill data set. From there the bill goes
 * either to a dot-matrix printer (SQL fragments or a report object) or through FillPrinter to the
 * DirectPrint methods. The isSale flag switches every query between the SALE tables (HDATE/HNO)
 * and the ORDER tables (SALEDATE/CHECK_NO).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Timers;
using POPs;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using ZENMETOR.Util;
using PrintXP.POSPrinter;
using DorteRel.Helper;
using PrintXP.DotMatrix;
using PrintXP.Object;
using Models.Enum;
using Models;
using Models.CSharp;
using System.Net.NetworkInformation;
using System.Linq;

using EInvoice;
using EInvoice.Models;



namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        public POSForm MyForm;
        private POSForm ordForm;
        /// <summary>
        /// Tracks which order screen mode is active; a new instance starts as CLOSED.
        /// </summary>
        public OrderFormState orderformstate = OrderFormState.CLOSED;

        private BackgroundWorker bWorker;

        public string oldOrdProcess = string.Empty;

        List<string[]> arrayList = null;

        string line = "------------------------------------------";

        public enum OrderFormState
        {
            CLOSED, WAITNOCALL, WAITING_INPUT, TAKEOUT, DELIVERY, TABLE, EMP_TEMP_DATE_CHECK, MENUSCREEN, Disposed, None
        }

        /// <summary>
        /// Width passed to aligndouble when the check number line is laid out on the delivery slip.
        /// </summary>
        int PRTMAXWITH = 42;

        string SaleDate, CheckNumber;

        public string customerCode = "";
        public string customerName = "";
        public string customerPoint = "";

        private string CustEmail, EmailTitle;

        private const string SURCHARGE_MANUAL_PRICE = "T1000";

        private int Reloaded;

        private PrintXP.POSPrinter.POSPrinter wcdpout;

        /// <summary>
        /// Clears the remembered order process and drops the order form reference, so the next
        /// caller starts without the previous form's state.
        /// </summary>
        public void ResetOrdForm() {
            this.oldOrdProcess = string.Empty;
            this.OrdForm = null;
        }

        /// <summary>
        /// FIFO queue of pending print jobs; the timer handler prints and removes at most one entry
        /// per tick. Entries are expected to be SortedList or ArrayList.
        /// </summary>
        ArrayList m_prtal = new ArrayList();
        public string prtTF = "";
        /// <summary>
        /// Fires every 1600 ms once init or setPrintTimer enables it; each tick also advances icnt.
        /// </summary>
        private System.Timers.Timer prttimer = new System.Timers.Timer(1600);
        /// <summary>
        /// Tick counter for the hold kitchen bill: it resets at 30, so MakeHoldKitchenBill runs
        /// about every 30 × 1.6 s = 48 s plus handler time.
        /// </summary>
        int icnt = 0;

        private int m_secondsCounterForHoldTimeReminder = 0;

        private readonly object WorkerLock = new object();

        public string m_takeProcess;
        public bool boolTerminal = false;

        public OrdCommon()
        {

        }

        /// <summary>
        /// Stores the take-out process, terminal flag and customer details; sumTax is accepted but
        /// not stored here.
        /// </summary>
        public OrdCommon(string takeProcess,double sumTax,bool paidByTerminal = false,string customerCode = "",string customerName="",string customerPoint="")
        {
            this.customerPoint = customerPoint;
            this.m_takeProcess = takeProcess;
            this.boolTerminal = paidByTerminal;
            this.customerCode = customerCode;
            this.customerName= customerName;
        }

        /// <summary>
        /// Removing the handler before adding it keeps exactly one subscription, even if init is
        /// called more than once.
        /// </summary>
        public void init()
        {
            prttimer.Elapsed -= new ElapsedEventHandler(prttimer_Elapsed);
            prttimer.Elapsed += new ElapsedEventHandler(prttimer_Elapsed);
            prttimer.Enabled = true;
        }

        /// <summary>
        /// Runs on a thread-pool thread on each timer tick: optionally builds the hold kitchen
        /// bill, then prints the oldest queued job.
        /// </summary>
        void prttimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Disabling the timer first stops a slow print from overlapping the next Elapsed
                // event on another thread.
                prttimer.Enabled = false;

                icnt++;

                if (icnt == 30)
                {
                    icnt = 0;
                    MakeHoldKitchenBill();
                }

                if (m_prtal.Count > 0)
                {
                    // Exact type comparison: a subclass of SortedList or ArrayList matches neither
                    // branch, but it is still removed below without printing.
                    if (m_prtal[0].GetType() == typeof(SortedList))
                    {
                        PrintoutInternal((SortedList)m_prtal[0], clsConfig.CFLang);
                    }
                    else if (m_prtal[0].GetType() == typeof(ArrayList))
                    {
                        PrintoutInternal((ArrayList)m_prtal[0], clsConfig.CFLang, clsUtil.getposid());
                    }

                    // If PrintoutInternal throws, control jumps to the catch before this removal,
                    // so the same job stays at the head and is retried on the next tick.
                    m_prtal.RemoveAt(0);
                }

                prttimer.Enabled = true;
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Hold Print Timer Error", Log4NetLogger.LogType.SoftwareError, ex);
                // The timer is re-enabled after a failure as well, so one bad tick does not stop
                // the queue for good.
                prttimer.Enabled = true;
            }
        }

        /// <summary>
        /// Start and Stop are the same as setting Enabled to true or false; the handler sets
        /// Enabled again itself at the end of each tick.
        /// </summary>
        public void setPrintTimer(bool _use)
        {
            if (_use)
                prttimer.Start();
            else
                prttimer.Stop();
        }

        /// <summary>
        /// Appends a wait-number slip to _al using the first row of dt, which must contain at least
        /// one row with WAITNO and REG_DATE columns.
        /// </summary>
        public void Print_WaitNo(string hdate, string hno, DataTable dt, ArrayList _al)
        {
            // Counts RESERVATION rows of type 1 in state 11 for that date; the slip shows this
            // count minus one, so 5 matching rows print "Current waiting : 4", and 0 rows print
            // -1.
            int waitNoCount = System.Convert.ToInt32(clsDBProcess.DBSelect(new StringBuilder(string.Format("SELECT COUNT(*) FROM RESERVATION WHERE RESERVATION_TYPE = 1 AND HDATE = '{0}' AND STATE = {1}",EscapeSqlValue(hdate),11)).ToString(), true));
            int remainingWaitCount = waitNoCount - 1;

            string strRemWaitCount = System.Convert.ToString(remainingWaitCount);

            _al.Add("CHECK");
            _al.Add("PRTF(@)");

            // When CF123 position 1 is "1", a centred logo image is printed before the title.
            if (clsConfig.codevals("CF123", 1) == "1")
            {
                _al.Add("PRTF(ALIGN,C)");
                _al.Add("PRTF(IMAGE, 0)");
            }

            _al.Add("PRTF(BOLD1,1)");
            _al.Add("PRTF(ALIGN,C)");

            _al.Add("PRTF(FONT,5)");
            _al.Add(clsConfig.getprintmsg("1446"));
            _al.Add("");
            _al.Add(dt.Rows[0]["WAITNO"].ToString());

            _al.Add("PRTF(FONT,1)");
            _al.Add("");
            _al.Add(dt.Rows[0]["REG_DATE"].ToString());
            _al.Add("");

            _al.Add("PRTF(ALIGN,C)");
            _al.Add("PRTF(BOLD1,1)");
            _al.Add("PRTF(FONT,2)");
            _al.Add("Current waiting : " + strRemWaitCount);
            _al.Add("PRTF(BOLD1,0)");
            _al.Add("PRTF(FONT,0)");
            _al.Add("PRTF(ALIGN,L)");

            _al.Add(line);
           
            _al.Add("PRTF(ALIGN,L)");
            // The footer text comes from CF123 position 20.
            _al.Add(clsConfig.codevals("CF123", 20));

            _al.Add("PRTF(LINEFEED,5)");
            _al.Add("PRTF(CUT,F)");
        }


        /// <summary>
        /// Replaces the contents of alres with a delivery slip for one check, built from the first
        /// matching delivery, address and customer row.
        /// </summary>
        public void MakeDeliveryAddress(string strSaleDate, string strCheckNum, ArrayList alres, bool isSale = false)
        {
            string posFalg = "";
            DataTable dt = new DataTable();
            clsConfig.getformat("110", ref posFalg);

            // For sales, the delivery row is joined through SALE_H, and the check number comes
            // from characters 9 to 13 of CHECK_LINK; sales have no delivery memo, so DEL_MEMO is
            // selected as NULL.
            string orderTable = isSale ? "SALE" : "ORDER";
            string saleDateColumn = isSale ? "HDATE" : "SALEDATE";
            string checkNoColumn = isSale ? "HNO" : "CHECK_NO";

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("SELECT " + (isSale ? "SUBSTRING(OH.CHECK_LINK,9,5)" : "OD.CHECK_NO") + " CHECK_NO");
            sb.AppendLine("    , CA.Address,CA.City, CA.State, CA.Zip, CA.Street,CA.[Floor],CA.Department,CA.Extension,CA.ContactPerson,CA.Branch");
            sb.AppendLine("	, ISNULL(CU.PHONE, CU.MOBILE) AS CUSTOMERPHONE");
            sb.AppendLine("	, dbo.F_GETCUSTOMERNAME(CU.CUSTOMER_CODE) AS NAME");
            sb.AppendLine("	, " + (isSale ? "NULL" : "OD.DEL_MEMO") + " DEL_MEMO");
            sb.AppendLine("FROM " + orderTable + "_DEL OD");
            sb.AppendLine("INNER JOIN CUSTOMER_ADDRESS CA ON OD.ADDRESS_CODE = CA.ADDRESS_CODE");
            sb.AppendLine("INNER JOIN CUSTOMER CU ON CU.CUSTOMER_CODE = CA.CUSTOMER_CODE");
            sb.AppendLine("INNER JOIN " + orderTable + "_H OH ON OH." + saleDateColumn + "=OD." + saleDateColumn + " AND OH." + checkNoColumn + "=OD." +checkNoColumn);
            sb.AppendLine("WHERE OD." + saleDateColumn + " = '" + EscapeSqlValue(strSaleDate) + "'");
            sb.AppendLine("AND OD." + checkNoColumn + " = '" + EscapeSqlValue(strCheckNum) + "'");

            int rtn = clsDBProcess.DBSelect(sb.ToString(), dt, true, true);

            // On a query error or no matching row the method returns before alres.Clear, so the
            // caller's list keeps whatever it held.
            if (rtn != 0)
            {
                clsUtil.writeerrlog("Error", true);
                return;
            }
            if (dt.Rows.Count == 0)
            {
                return;
            }

            string address = dt.Rows[0]["Address"].ToString();
            string zip = dt.Rows[0]["Zip"].ToString();
            string area = dt.Rows[0]["City"].ToString();
            string state = dt.Rows[0]["State"].ToString();
            string customerPhone = dt.Rows[0]["CUSTOMERPHONE"].ToString();
            string customerName = dt.Rows[0]["NAME"].ToString();

            string floor = dt.Rows[0]["Floor"].ToString();
            string department = dt.Rows[0]["Department"].ToString();
            string extension = dt.Rows[0]["Extension"].ToString();
            string contactPerson = dt.Rows[0]["ContactPerson"].ToString();
            string branch = dt.Rows[0]["Branch"].ToString();
            string deliveryMemo = dt.Rows[0]["DEL_MEMO"].ToString();

            alres.Clear();
            alres.Add("ORDER");
            alres.Add("PRTF(FONT,0)");
            alres.Add("PRTF(BOLD1,0)");
            alres.Add(aligndouble("CHECK NO ", MaskCheckNo(strCheckNum), PRTMAXWITH));
            alres.Add("PRTF(BOLD1,0)");
            alres.Add(line);
            alres.Add("PRTF(FONT,1)");
            alres.Add("PRTF(BOLD1,1)");
            alres.Add("Address : " + address);
            // Indented with spaces so the city, state and zip line sits under the address text on
            // the line above.
            alres.Add("          " + area + "," + state + " " + zip);

            // Each optional field has its own CF164 flag (positions 1 to 5) and prints only when
            // the flag is "1" and the value is not empty.
            if (clsConfig.codevals("CF164", 3) == "1" && !string.IsNullOrEmpty(floor))
                alres.Add("Floor : " + floor);
            if (clsConfig.codevals("CF164", 1) == "1" && !string.IsNullOrEmpty(department))
                alres.Add("Department : " + department);
            if (clsConfig.codevals("CF164", 4) == "1" && !string.IsNullOrEmpty(extension))
                alres.Add("Extension : " + extension);
            if (clsConfig.codevals("CF164", 2) == "1" && !string.IsNullOrEmpty(contactPerson))
                alres.Add("Contact Person : " + contactPerson);
            if (clsConfig.codevals("CF164", 5) == "1" && !string.IsNullOrEmpty(branch))
                alres.Add("Branch : " + branch);

            alres.Add("Phone   : " + customerPhone);
            alres.Add("Customer: " + customerName); 
            alres.Add("PRTF(BOLD1,0)");
            alres.Add("PRTF(FONT,0)");
            alres.Add(line);
            alres.Add("PRTF(FONT,1)");
            alres.Add("PRTF(BOLD1,0)");
            alres.Add("Memo    : " + deliveryMemo);
            alres.Add("PRTF(BOLD1,0)");
            alres.Add("PRTF(FONT,0)");
            alres.Add(line);
            alres.Add("PRTF(ALIGN,L)");
            alres.Add(DateTime.Now.ToString());
            alres.Add("PRTF(LINEFEED,5)");
            alres.Add("PRTF(CUT,F)");
            dt.Dispose();
        }

        /// <summary>
        /// Convenience overload for this terminal: it uses the local POS id, that POS's B00 port
        /// and a Pos receipt. A cnt of 0 is later replaced by the configured copy count.
        /// </summary>
        public void MakeOrderBill(string _strsaledate, string _check_no, ArrayList _al, int cnt = 0,
            bool isSale = false)
        {
            MakeOrderBill(_strsaledate, _check_no, _al, cnt, clsUtil.getposid(), clsConfig.GetPORT("B00", clsUtil.getposid()), ReceiptTypeEnum.Pos, isSale);
        }

        public object MakeOrderBill(string _strsaledate, string _check_no, ArrayList _al, ReceiptTypeEnum receiptType,
           string posID, bool whatsApp = false)
        {
            // WhatsApp output forces one copy, because a non-zero cnt bypasses the CF121 default
            // in the full overload; isSale stays false on this path.
            int cnt = whatsApp ? 1 : 0;
            return MakeOrderBill(_strsaledate, _check_no, _al, cnt, posID, clsConfig.GetPORT("B00", posID), receiptType, whatsApp: whatsApp);
        }

        public object MakeOrderBill(string _strsaledate, string _check_no, ArrayList _al, int cnt, string posID, ReceiptTypeEnum receiptType = ReceiptTypeEnum.Pos, bool isSale = false, int? imageWidth = null)
        {
            return MakeOrderBill(_strsaledate, _check_no, _al, cnt, posID, clsConfig.GetPORT("B00", posID), receiptType, isSale, imageWidth);
        }

        /// <summary>
        /// Sends the label to the K03 port configured for posID rather than the bill port.
        /// </summary>
        public object MakeLabel(string _strsaledate, string _check_no, int cnt, string posID, ReceiptTypeEnum receiptType = ReceiptTypeEnum.Pos, bool isSale = false)
        {
            return MakeLabel(_strsaledate, _check_no, cnt, posID, clsConfig.GetPORT("K03", posID), receiptType, isSale);
        }

        /// <summary>
        /// Full bill path. Returns a result only when FillPrinter produces one for a non-Pos
        /// receipt type; the dot-matrix path and the Pos print path return null.
        /// </summary>
        public object MakeOrderBill(string _strsaledate, string _check_no, ArrayList _al, int cnt, string posID, string portName, ReceiptTypeEnum receiptType = ReceiptTypeEnum.Pos, bool isSale = false, int? imageWidth = null, bool whatsApp = false)
        {

            // A cnt of 0 means the copy count from CF121 position 3.
            if (cnt == 0)
                cnt = ZENMETOR.Util.clsUtil.str2int32(clsConfig.codevals("CF121", 3));

            bool printVoid = false;

            // CF160 position 19 decides whether voided lines are included in the bill data set.
            if (clsConfig.codevals("CF160", 19) == "1")
            {
                printVoid = true;
            }

            string posFalg = "";
            clsConfig.getformat("110", ref posFalg);


            string orderTable = isSale ? "SALE" : "ORDER";
            string saleDateColumn = isSale ? "HDATE" : "SALEDATE";
            string checkNoColumn = isSale ? "HNO" : "CHECK_NO";

            string custCode = string.Empty;
            if (isSale)
            {
                // Walk-in customer code '10000000' is excluded, so custCode is empty for those
                // checks; it is only used as the dot-matrix CustomerCode parameter.
                custCode = clsDBProcess.DBSelect("SELECT CUSTOMER_CODE FROM SALE_H " + Environment.NewLine +
                    "WHERE HDATE = '" + EscapeSqlValue(_strsaledate) + "' AND HNO = '" + EscapeSqlValue(_check_no) + "'  " + Environment.NewLine +
                    "AND NOT (CUSTOMER_CODE = '10000000')", true);
            }
            else
            {
                custCode = clsDBProcess.DBSelect("SELECT CUSTOMER_CODE FROM ORDER_H " + Environment.NewLine +
                "WHERE SALEDATE = '" + EscapeSqlValue(_strsaledate) + "' AND CHECK_NO = '" + EscapeSqlValue(_check_no) + "'  " + Environment.NewLine +
                "AND NOT (CUSTOMER_CODE = '10000000')", true);
            }

            DataSet da = GetOrderBillDataSet(isSale, saleDateColumn, checkNoColumn, orderTable, _strsaledate, _check_no, printVoid);

            // Dot-matrix printing applies only when the bill print mode is dot matrix and the bill
            // is not going to WhatsApp; everything else goes to FillPrinter.
            if (DorteRel.Helper.Util.GetPrintMode(PrintTo.Bill) == PrintModeEnum.DotMatrixPrinting && !whatsApp)
            {

                // Without the dot-matrix capability in the activation info, nothing is printed and
                // null is returned.
                if(!NorsaBex.Helper.ActiviationHelper.GetInfo(true).KeyCapabilities.CanPrintInDotMatrix)
                {
                    return null;
                }

                // Uses CF172 for sales and CF173 for orders (position 5). When that value is not
                // an integer, the report-object route in MakeOrderBill2 is used instead of the
                // SQL-fragment parameters below.
                if ((isSale && !Int32.TryParse(clsConfig.codevals("CF172", 5), out int saleDotMatrixPrinterCode))
                    || (!isSale && !Int32.TryParse(clsConfig.codevals("CF173", 5), out int orderDotMatrixPrinterCode)))
                {
                    return MakeOrderBill2(da, _strsaledate, _check_no, isSale);
                }

                string _checkNo = isSale ? "SUBSTRING(OH.CHECK_LINK,9,5)" : "OH.CHECK_NO";
                string discount = isSale ? "OH.DC_AMT" : "OH.DC_ALL";
                string tax = "OH.TAX";
                // Order total traced: AMT 100, DC_ALL 10, TAX 9, SURCHARGE 0, DEL_CHARGE 5,
                // TIP_AMT 2, TABLE_CHARGE NULL (counted as 0), ROUND_OFF -0.1 gives 105.9. Sales
                // use the stored TAMT.
                string total = isSale ? "OH.TAMT" : "(AMT-DC_ALL+TAX+SURCHARGE+DEL_CHARGE + TIP_AMT + ISNULL(OH.TABLE_CHARGE,0) + ROUND_OFF)";
                string rate = isSale ? "DC.BAS_DC" : "OH.DC_RATE_BAS";
                // Starts from the shared dot-matrix parameters for this check, then adds the table
                // names, column names and SQL select fragments for the ORDER or SALE schema.
                Dictionary<string, object> padData = Initializer.clsOrdCommon.GetMatrixCommonParams(PrintTypeEnum.SALE, PrintTo.Bill, _strsaledate, _check_no);
                padData.Add("tableName", orderTable);
                padData.Add("saleDateCol", saleDateColumn);
                padData.Add("checkNoCol", checkNoColumn);

                padData.Add("checkNoSelect", _checkNo);
                padData.Add("discountRateSelect", rate);
                padData.Add("discountSelect", discount);
                padData.Add("leftJoinDC", isSale ? "LEFT JOIN SALE_DC DC ON DC.HDATE=OH.HDATE AND DC.HNO=OH.HNO AND DC.SALE_DID=0" : "");
                padData.Add("leftJoinTax", "LEFT JOIN " + orderTable + "_H_TAXES T ON T." + saleDateColumn + "=OH." + saleDateColumn + " AND T." + checkNoColumn + "=OH." + checkNoColumn);
                StringBuilder sbSubTotalSelect = new StringBuilder();
                // Subtotal selection: a stored GrossSalesTaxIncluded wins; otherwise the tax
                // snapshot flag decides. With AMT 50, TAX 4 and DC_AMT 5, flag '0' gives 45 and
                // any other value gives 49.
                sbSubTotalSelect.AppendLine("CASE WHEN OH.GrossSalesTaxIncluded IS NULL");
                sbSubTotalSelect.AppendLine("THEN CASE WHEN T.SnapshotIsIncluded = '0' THEN (OH.AMT-OH.DC_AMT) ELSE (OH.AMT+OH.TAX-OH.DC_AMT) END");
                sbSubTotalSelect.AppendLine("ELSE OH.GrossSalesTaxIncluded END");

                padData.Add("subTotalSelect", sbSubTotalSelect.ToString());
                padData.Add("taxSelect", tax);
                padData.Add("totalSelect", total);
                padData.Add("SaleDate", _strsaledate);
                padData.Add("CheckNo", _check_no);
                // For orders this branch runs whatever CF173 position 5 holds, so order bills
                // always price a line as PRICE plus MPRICE.
                if ((clsUtil.str2int32(clsConfig.codevals("CF173", 5)) != 2 && !isSale)
                    || (clsUtil.str2int32(clsConfig.codevals("CF173", 5)) == 2 && !isSale))
                {
                    padData.Add("PriceSelect", "OD.PRICE + OD.MPRICE");
                }

                // Sales get a PriceSelect only when CF172 position 5 is 2. The line price is sale
                // price plus line discount minus the summed modifier prices: SPRICE 8, DC_AMT 2
                // and modifiers 1.5 give 8.5.
                if ((clsUtil.str2int32(clsConfig.codevals("CF172", 5)) == 2 && isSale))
                {
                    padData.Add("PriceSelect", "CASE WHEN (OD.SPRICE+ISNULL(OD.DC_AMT,0)) - OD.PRICE = 0 " +
                "OR (OD.SPRICE+ISNULL(OD.DC_AMT,0)) - OD.PRICE < 0 THEN (OD.SPRICE+ISNULL(OD.DC_AMT,0) - ISNULL(SUM(OM.MPRICE),0)) " +
                "ELSE (OD.SPRICE+ISNULL(OD.DC_AMT,0)) - ISNULL(SUM(OM.MPRICE),0) END");
                }

                padData.Add("RegDateCol", (isSale ? "REG_DATE" : "FIRST_DATE"));
                // Same as the total expression without tax: sales use TAMT minus TAX, and orders
                // leave TAX out of the sum.
                padData.Add("netAmountSelect", (isSale ? "OH.TAMT-OH.TAX" : "(AMT-DC_ALL+SURCHARGE+DEL_CHARGE + TIP_AMT + ISNULL(OH.TABLE_CHARGE,0) + ROUND_OFF)"));
                padData.Add("CustomerCode", custCode);
                // Sales multiply the summed modifier price by quantity, which is why the sales
                // query needs the long GROUP BY list below; orders read each modifier row as it
                // is.
                padData.Add("MPriceCol", (isSale ? "ISNULL(SUM(OM.MPRICE) * OD.QTY,0)" : "OM.MPRICE"));
                if (isSale)
                {
                    padData.Add("GroupByCols", "GROUP BY IT.WEIGHTCHK, OD.QTY, MS.[NAME], IT.NAME1, IT.NAME2, OD.SPRICE, OD.DC_AMT, OD.PRICE, OD.LNO, BD.[NAME], BD.FILED1, BD.FILED2, OD.SNO, OD.SEAT_NO, OD.SEAT_NAME, OD.REG_DATE, OD.IsEntertainer, UN.[NAME], MD.NAME, OM.MODIFIER_HCODE, OM.MODIFIER_ECODE, OM.MODIFIER_ENTITY_UNAME, MODE.[NAME], OM.MPRICE");
                }
                else
                {
                    padData.Add("GroupByCols", "");
                };
                padData.Add("TaxFuncNo", (isSale ? 3 : 2));

                // The dot-matrix printer opens its own database connection with the current login
                // and server settings.
                DotMatrixPrint dotMatrixPrint = new DotMatrixPrint(
                  clsDBProcess.username,
                  clsDBProcess.password,
                        clsDBProcess.dpIP,
                        clsDBProcess.dbName);
                // The printer code is parsed again with str2int32 from the same setting that
                // passed the TryParse check above.
                dotMatrixPrint.PrintDocument(
                    (int)(isSale ? PrintTo.Sale : PrintTo.Bill),
                    clsUtil.str2int32(clsConfig.codevals(isSale ? "CF172" : "CF173", 5)),
                    padData);
                return null;
            }
            else
            {
                return FillPrinter(da, isSale, saleDateColumn, checkNoColumn, orderTable, _strsaledate, _check_no, printVoid, receiptType, cnt, portName, posID, imageWidth);
            }
        }

        /// <summary>
        /// Fills a TABLEINFO from the bill data set (table 0 holds the header, table 1 the lines,
        /// "TaxSummaryTbl" the tax summary) and prints it. For non-Pos receipt types it returns the
        /// DirectPrint result.
        /// </summary>
        public object FillPrinter(DataSet da, bool isSale, string saleDateCol, string checkNoCol, string tableName, string _strsaledate, string _check_no, bool printVoid, ReceiptTypeEnum receiptType, int cnt, string portName, string posID, int? imageWidth = null)
        {
            POPs.TABLEINFO tf = new POPs.TABLEINFO();

            try
            {
                StringBuilder sbd = new StringBuilder();
                // Builds a query for the earliest or latest item time minus 3 seconds, over
                // ORDER_D lines with positive quantity whose SNO is not named by any CANCEL_SNO.
                // The {0} placeholder takes min or max.
                sbd.AppendLine("select Dateadd(\"ss\", -3, {0}) as reg_date  from order_d WITH (NOLOCK) ");
                sbd.AppendLine(" where saledate = '" + EscapeSqlValue(_strsaledate) + "' and check_no = '" + EscapeSqlValue(_check_no) + "' ");
                sbd.AppendLine(" and qty > 0 ");
                sbd.AppendLine(" and sno not in (select cancel_sno from order_d WITH (NOLOCK) ");
                sbd.AppendLine(" where saledate = '" + EscapeSqlValue(_strsaledate) + "' and check_no = '" + EscapeSqlValue(_check_no) + "' and cancel_sno is not null) ");

                string type = "min(reg_date)";
                string startTime = clsDBProcess.DBSelect(string.Format(sbd.ToString(), type), true);
                type = "max(reg_date)";
                string endTime = clsDBProcess.DBSelect(string.Format(sbd.ToString(), type), true);

                // When items were entered at more than one time, lines at or after the latest time
                // minus 3 s get "* " and the rest get two spaces. Example: first round 12:00:00,
                // last 12:10:00, cutoff 12:09:57, so only the 12:10:00 lines are starred.
                if (startTime != endTime)
                {
                    DateTime setDate = new DateTime();
                    setDate = Convert.ToDateTime(endTime);

                    foreach (DataRow r in da.Tables[1].Rows)
                    {
                        if (Convert.ToDateTime(r["reg_date"].ToString()) >= setDate)
                            r["name1"] = "* " + r["name1"].ToString();
                        else
                            r["name1"] = "  " + r["name1"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while marking lines is only logged; the bill is still printed without
                // marks.
                clsUtil.writeerrlog("MakeOrderBill" + ex.ToString());
            }

            // Any row in the matching _DEL table marks the bill as a delivery.
            string chkDelivery = clsDBProcess.DBSelect("SELECT COUNT(*) FROM " + tableName + "_DEL WITH (NOLOCK) WHERE " + saleDateCol + "='" + EscapeSqlValue(_strsaledate) + "' AND " + checkNoCol + "='" + EscapeSqlValue(_check_no) + "'", true);

            tf.dcall = 0;
            tf.dcprice = 0;
            tf.dc_ratebas = "";
            tf.TotalAmount = 0;
            tf.SubTotal = 0;
            tf.dSurcharge = 0;
            tf.dDelCharge = 0;
            tf.EmpName = "";
            tf.IsDelivery = chkDelivery == "0" ? false : true;

            try
            {
                // Reads only the first header row; if table 0 is empty or a column is missing, the
                // exception is logged below and null is returned without printing.
                tf.serviceProvider = da.Tables[0].Rows[0]["SPROVIDER_CODE"]?.ToString();
                tf.dcall = clsUtil.str2float(da.Tables[0].Rows[0]["DC_ALL"].ToString());
                tf.dcprice = clsUtil.str2float(da.Tables[0].Rows[0]["DC_AMT"].ToString());
                tf.dc_ratebas = da.Tables[0].Rows[0]["DC_RATE_BAS"].ToString();
                tf.TotalAmount = clsUtil.str2float(da.Tables[0].Rows[0]["TOTALDUE"].ToString());
                tf.SubTotal = clsUtil.str2float(da.Tables[0].Rows[0]["SUBTOTAL"].ToString());
                tf.dSurcharge = clsUtil.str2float(da.Tables[0].Rows[0]["SURCHARGE"].ToString());
                tf.dDelCharge = clsUtil.str2float(da.Tables[0].Rows[0]["DEL_CHARGE"].ToString());
                tf.EmpName = da.Tables[0].Rows[0]["EMPNAME"].ToString();
                tf.check_num = _check_no;
                tf.saledate = _strsaledate;
                tf.PagerNo = da.Tables[0].Rows[0]["PAGER_NO"].ToString();
                tf.tablename = da.Tables[0].Rows[0]["TABLENAME"].ToString();
                tf.CustomerName = da.Tables[0].Rows[0]["CUSTOMERNAME"].ToString();
                tf.CustomerPhone = da.Tables[0].Rows[0]["CUSTOMERPHONE"].ToString();
                tf.CustomerCode = da.Tables[0].Rows[0]["CUSTOMER_CODE"].ToString();
                tf.TipAmt = clsUtil.str2float(da.Tables[0].Rows[0]["TIP_AMT"].ToString());
                tf.strprocess = da.Tables[0].Rows[0]["BUSI_TYPE"].ToString();
                tf.roundOff = clsUtil.str2float(da.Tables[0].Rows[0]["ROUND_OFF"].ToString());
                // The NOTE column feeds both the table pager number and its label.
                tf.TablePagerNo = da.Tables[0].Rows[0]["NOTE"].ToString();
                tf.TablePagerLabel = da.Tables[0].Rows[0]["NOTE"].ToString();
                tf.CustomerEmail = da.Tables[0].Rows[0]["CustomerEmail"].ToString();
                tf.CarNumber = da.Tables[0].Rows[0]["CAR_NUMBER"].ToString();
                tf.TicketNo = da.Tables[0].Rows[0]["TicketNumber"].ToString();
                tf.sourceType = (SourceTypeEnum)clsUtil.str2int32(da.Tables[0].Rows[0]["SOURCE_TYPE"].ToString());
                tf.OrderScreenSubTotal = clsUtil.str2float(da.Tables[0].Rows[0]["SUB_TOTAL"]?.ToString());
                tf.OrderHTaxes = TaxValues.FromDataTableToTaxValues(da.Tables["TaxSummaryTbl"]);


                // CF160 position 14 swaps the normal bill for a barcode slip.
                bool BarCodeSettings = clsConfig.codevals("CF160", 14).ToBool();

                // For non-Pos receipt types the copy count is not resolved again, and the slip or
                // bill object is returned to the caller.
                if (receiptType != ReceiptTypeEnum.Pos)
                {
                    if (BarCodeSettings)
                    {
                        return DirectPrint_OrderBarcodeSlip(tf, portName, cnt, receiptType, posID);
                    }

                    return DirectPrint_OrderBill(tf, da, portName, cnt, receiptType, posID, imageWidth);
                }

                // Repeats the CF121 default, so callers reaching FillPrinter directly with cnt 0
                // still get the configured copy count.
                if (cnt == 0)
                    cnt = clsUtil.str2int32(ZENMETOR.Util.clsConfig.codevals("CF121", 3));

                // Prints only when a printer driver is found for portName. Otherwise, if this
                // machine's B00 port is "email" (any case), the bill goes to posID's B00 port,
                // never as a barcode slip; if neither holds, nothing is printed.
                if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(portName))
                {
                    if (BarCodeSettings)
                    {
                        DirectPrint_OrderBarcodeSlip(tf, portName, cnt, ReceiptTypeEnum.Pos, posID);
                    }
                    else
                    {
                        DirectPrint_OrderBill(tf, da, portName, cnt, ReceiptTypeEnum.Pos, posID, imageWidth);
                    }
                }
                else if (clsConfig.GetPORT("B00").ToLower() == "email")
                {
                    DirectPrint_OrderBill(tf, da, clsConfig.GetPORT("B00", posID), cnt, ReceiptTypeEnum.Pos, posID, imageWidth);
                }

            }
            catch (System.Exception ex)
            {
                clsUtil.writeerrlog("[ORDER BILL ERROR] : " + ex.ToString());
            }

            return null;
        }

        /// <summary>
        /// Dot-matrix fallback used when the printer code setting is not an integer. It builds a
        /// report object from the already loaded data set and passes the raw CF172 or CF173
        /// position 5 string as the printer setting. Errors are logged, and null is returned in
        /// every case.
        /// </summary>
        public object MakeOrderBill2(DataSet da, string _strsaledate, string _check_no, bool isSale = false)
        {
            try
            {
                Models.Enum.PrintTo printerType = isSale ? Models.Enum.PrintTo.Sale : Models.Enum.PrintTo.Bill;
                string tableSettingValue = isSale ? clsConfig.codevals("CF172", 5) : clsConfig.codevals("CF173", 5);

                ReportObject reportObject = MakeDotMatrixReportObject(da, isSale, _strsaledate, _check_no);

                DotMatrixPrint dotMatrixPrint = new DotMatrixPrint(
                    clsDBProcess.username, 
                    clsDBProcess.password, 
                    clsDBProcess.dpIP, 
                    clsDBProcess.dbName);

                dotMatrixPrint.PrintDocument((int)printerType, tableSettingValue, reportObject);
                return null;
            }
            catch (System.Exception ex)
            {
                clsUtil.writeerrlog("[ORDER BILL ERROR] : " + ex.ToString());
            }

            return null;
        }
    }
}
