/*
 * Builds kitchen print content for chosen order lines and routes final receipt printing.
 * PrintKitchenNow reads the kitchen printers of the current POS, then runs one batch that both
 * selects the kitchen lines with their prices and clears hold times on those lines, and passes the
 * rows to MakeKitchenContent. Both MakeFinalCheck overloads call Direct_MakeFinalCheck only when
 * the receipt is not an invoice, the R00 port passes CheckPrintDriver, or that port is "email";
 * otherwise they return null.
 */
using System;
using System.Collections;
using System.Text;
using ZENMETOR.Util;
using Models;


namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        public SortedList PrintKitchenNow(string strsaledate, string strcheck_no, string[] sno, bool ishold)
        {

            SortedList PrintPorts = new SortedList();
            SortedList MSGLines = new SortedList();
            SortedList PrinterModels = new SortedList();
            SortedList PrinterNames = new SortedList();
            SortedList Orders = new SortedList();
            ArrayList aryData = new ArrayList();

            // Quotes each escaped sno for the SQL IN list, so {"1","2"} becomes '1','2'.
            string sno_list = "'" + string.Join("','", Array.ConvertAll(sno, EscapeSqlValue)) + "'";
            int numLine = Convert.ToInt32(clsConfig.codevals("CF122", 6));
            string tabCode = clsDBProcess.DBSelect("SELECT TOP 1 TAB_CODE FROM ORDER_H WHERE SALEDATE='" + EscapeSqlValue(strsaledate) + "' AND CHECK_NO='" + EscapeSqlValue(strcheck_no) + "'", true);

            clsDBProcess.DBSelect(@"select bas_pt,port,name,posmodel from posunit WITH (NOLOCK) " + Environment.NewLine +
                @"where pos_id = '" + clsUtil.getposid() + @"'" + Environment.NewLine +
                @"and (unittype like 'K__') ", aryData, true);

            // Each unit's port, name and model are keyed by bas_pt; SortedList.Add throws if two
            // units share a bas_pt.
            foreach (string[] unit in aryData)
            {
                PrintPorts.Add(unit[0], unit[1]);
                PrinterNames.Add(unit[0], unit[2]);
                PrinterModels.Add(unit[0], unit[3]);
            }
            // aryData is reused to receive the kitchen rows, so the unit rows must be cleared
            // first.
            aryData.Clear();

            
            var sb = new StringBuilder();
            sb.AppendLine("select * ");
            // Rows of Type 'M' take MPRICE from ORDER_M matched on TNO as well. Other rows take
            // PRICE from ORDER_D, or NULL when QTY is NULL. Both lookups map LNO through
            // dbo.KITCHEN_LNO.
            sb.AppendLine(@",    CASE WHEN A.[Type] IS NOT NULL AND A.[Type]='M' ");
            sb.AppendLine("	    THEN (SELECT MPRICE FROM ORDER_M WITH (NOLOCK) WHERE TAB_CODE = '" + EscapeSqlValue(tabCode) + "' AND SALEDATE = A.SALEDATE AND CHECK_NO = A.CHECK_NO AND SNO = A.SNO AND LNO = (SELECT dbo.KITCHEN_LNO(A.LNO)) AND TNO = A.TNO)");
            sb.AppendLine("	    ELSE CASE WHEN A.QTY IS NULL THEN NULL ELSE (SELECT PRICE FROM ORDER_D WITH (NOLOCK) WHERE TAB_CODE = '" + EscapeSqlValue(tabCode) + "' AND SALEDATE = A.SALEDATE AND CHECK_NO = A.CHECK_NO AND SNO = A.SNO AND LNO = (SELECT dbo.KITCHEN_LNO(A.LNO))) END END AS PRICE");
            sb.AppendLine("");
            // The sno values are passed unquoted and comma-joined here, unlike sno_list. The fifth
            // argument is 1 or 0 from ishold, and the sixth is the CF161 config value as an
            // integer.
            sb.AppendLine(String.Format(@"FROM dbo.F_KITCHENNOW('{0}', '{1}', '{2}', '{3}', '{4}', '{5}' ) A", EscapeSqlValue(strsaledate), EscapeSqlValue(strcheck_no), clsUtil.getposid(), string.Join(",", Array.ConvertAll(sno, EscapeSqlValue)), ishold ? "1" : "0", clsUtil.str2int32(clsConfig.codevals("CF161", 5))));
            sb.AppendLine("order by A.port, A.sno, A.lno, A.memo, A.tno");
            sb.AppendLine();
            // The select comes first in the batch, so its rows are read before the hold times
            // below are cleared. The trigger is turned off around the update so the update does
            // not fire UpdateLog_ORDER_D.
            sb.AppendLine("ALTER TABLE ORDER_D DISABLE TRIGGER UpdateLog_ORDER_D;");
            sb.AppendLine();
            sb.AppendLine("update order_d set holdtime=null, holdtimeview = null, HoldTimeTerm = null, HoldTimeSort = null, HOLDTIME_REGDATE = null ");
            sb.AppendLine("where tab_code='" + EscapeSqlValue(tabCode) + "' AND saledate = '" + EscapeSqlValue(strsaledate) + "' and check_no = '" + EscapeSqlValue(strcheck_no) + "' and sno in (" + sno_list + ") and holdtime is not null ");
            sb.AppendLine();
            sb.AppendLine("ALTER TABLE ORDER_D ENABLE TRIGGER UpdateLog_ORDER_D;");

            // Content is built only when DBSelect returns 0; any other result returns the empty
            // Orders list.
            if (clsDBProcess.DBSelect(sb.ToString(), aryData, true, true) == 0)
            {
                string[] aryOrderHC = clsDBProcess.DBSelectOneRow(@"select TAB_CODE, CUSTOMERPHONE from order_h WITH (NOLOCK) " + Environment.NewLine +
                    @"where TAB_CODE='" + EscapeSqlValue(tabCode) + "' AND saledate = '" + EscapeSqlValue(strsaledate) + "' and check_no = '" + EscapeSqlValue(strcheck_no) + "'", true);
                // aryOrderHC[1] is CUSTOMERPHONE, passed to MakeKitchenContent as the customer
                // phone.
                return MakeKitchenContent(aryData, PrintPorts, PrinterNames, PrinterModels, MSGLines, numLine, GetTableName2(strsaledate, strcheck_no), strsaledate, strcheck_no, false, aryOrderHC[1], false, clsUtil.getposid(), clsUtil.getempno(), null);
            }
            else
                return Orders;
        }

        public object MakeFinalCheck(string _saledate_checkno, ArrayList _al, string _type, PAYINFO _pay, Models.Enum.PrintTypeEnum _enmPrintType, double remBalance, string vncode, Models.Enum.ReceiptTypeEnum receiptType, string posID = null, int? customWidth = null, bool whatsApp = false)
        {
            if (_type == "TERMINAL")
            {
                // boolTerminal is a shared field that is set here but never reset in this method.
                boolTerminal = true;
            }
            // hdate and hno come back joined in one string. The first 8 characters are taken as
            // hdate and the next 4 as hno, so the result must have at least 12 characters.
            string thedate = clsDBProcess.DBSelect("select hdate+hno from sale_h where check_link = '" + EscapeSqlValue(_saledate_checkno) + "'", true);
            // A WhatsApp receipt always uses 1; otherwise the count comes from config CF120.
            int numVisitor = whatsApp ? 1 : clsUtil.str2int32(clsConfig.codevals("CF120", 3));


            if (receiptType != Models.Enum.ReceiptTypeEnum.Invoice || PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00", posID ?? clsUtil.getposid())) || clsConfig.GetPORT("R00", posID ?? clsUtil.getposid()).ToLower() == "email")
            { 
                return Direct_MakeFinalCheck(thedate.Substring(0, 8), thedate.Substring(8, 4), _type, _pay, false, _enmPrintType, false, true, remBalance, vncode, numVisitor, posID ?? clsUtil.getposid(), receiptType, customWidth, whatsApp);
            }
            return null;
        }

        public object MakeFinalCheck(string _hdate, string _hno, ArrayList _al, PAYINFO _pay, bool _reprint, Models.Enum.PrintTypeEnum _enmPrintType, bool Customer, Models.Enum.ReceiptTypeEnum receiptType, int cnt, string posId = null, int? customWidth = null)
        {
            object result = null;
            // Unlike the other overload, the R00 port is looked up without a pos id. The call
            // passes an empty type and vncode, a zero balance, and cnt in the visitor-count
            // position.
            if (receiptType != Models.Enum.ReceiptTypeEnum.Invoice || PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) || clsConfig.GetPORT("R00").ToLower() == "email")
            {
                result = Direct_MakeFinalCheck(_hdate, _hno, "", _pay, _reprint, _enmPrintType, false, Customer, 0, "", cnt, posId ?? clsUtil.getposid(), receiptType, customWidth);
            }
            return result;
        }
    }
}
