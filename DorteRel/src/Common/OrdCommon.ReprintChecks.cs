/*
 * Builds receipt printouts for a sale identified by hdate and hno, and a three-entry sequence of
 * CHECK, PRTF(CASH) and a blank line. The CASHOPEN methods use the requested payment types and
 * CF110 settings to decide whether to emit that sequence. They then either queue it at the front
 * of m_prtal or send it straight to a POS. The RePrintChecks overloads funnel into the full
 * version. In dot-matrix mode that version prints through MakeOrderBill2 or DotMatrixPrint. In
 * other modes it reads sale_ac payment rows, turns them into a PAYINFO through CreatePayInfo, and
 * lays the receipt out with MakeFinalCheck. Normal receipts go to Printout; for other receipt
 * types the built result is handed back to the caller.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Linq;
using System.Collections.Concurrent;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using DorteRel.Helper;
using NorsaBex.Helper;
using PayPlus;
using IXVOTEC;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        /// <summary>
        /// Builds the sequence only when at least one requested type qualifies. CASH always
        /// qualifies, while CARD, CHECK, GIFTCARD, INHOUSE and POINT each qualify only when CF110
        /// holds "1" at positions 12 to 16 respectively. Matching ignores case through ToUpper,
        /// unrecognised types are ignored, and a null entry throws. With an empty or non-qualifying
        /// list, an empty ArrayList is still inserted.
        /// </summary>
        public void CASHOPEN(params string[] _types)
        {
            ArrayList prtArr = new ArrayList();

            // check latches true on the first qualifying type, and the break after the switch then
            // stops the scan. For example, {"CARD","CASH"} with position 12 not "1" still
            // qualifies on CASH.
            bool check = false;
            foreach (var item in _types)
            {
                switch (item.ToUpper())
                {
                    case "CASH":
                        check = true;
                        break;
                    case "CARD":
                        if (clsConfig.codevals("CF110", 12).Equals("1"))
                        {
                            check = true;
                        }
                        break;
                    case "CHECK":
                        if (clsConfig.codevals("CF110", 13).Equals("1"))
                        {
                            check = true;
                        }
                        break;
                    case "GIFTCARD":
                        if (clsConfig.codevals("CF110", 14).Equals("1"))
                        {
                            check = true;
                        }
                        break;
                    case "INHOUSE":
                        if (clsConfig.codevals("CF110", 15).Equals("1"))
                        {
                            check = true;
                        }
                        break;
                    case "POINT":
                        if (clsConfig.codevals("CF110", 16).Equals("1"))
                        {
                            check = true;
                        }
                        break;
                }
                if (check)
                {
                    break;
                }
            }
            if (check)
            {
                prtArr.Add("CHECK");
                prtArr.Add("PRTF(CASH)");
                prtArr.Add("     ");
            }
            // Inserting at index 0 puts this entry ahead of anything already held in m_prtal.
            m_prtal.Insert(0, prtArr);
        }

        /// <summary>
        /// Uses the same qualification rules as the params CASHOPEN, but the result goes straight
        /// to ImmediatePrintout for posId instead of m_prtal. An empty list is passed when nothing
        /// qualifies.
        /// </summary>
        public void CASHOPEN_Immediate(string posId, params string[] _types)
        {
            ArrayList prtArr = new ArrayList();

            bool check = false;
            foreach (var item in _types)
            {
                switch (item.ToUpper())
                {
                    case "CASH":
                        check = true;
                        break;
                    case "CARD":
                        if (clsConfig.codevals("CF110", 12).Equals("1"))
                        {
                            check = true;
                        }
                        break;
                    case "CHECK":
                        if (clsConfig.codevals("CF110", 13).Equals("1"))
                        {
                            check = true;
                        }
                        break;
                    case "GIFTCARD":
                        if (clsConfig.codevals("CF110", 14).Equals("1"))
                        {
                            check = true;
                        }
                        break;
                    case "INHOUSE":
                        if (clsConfig.codevals("CF110", 15).Equals("1"))
                        {
                            check = true;
                        }
                        break;
                    case "POINT":
                        if (clsConfig.codevals("CF110", 16).Equals("1"))
                        {
                            check = true;
                        }
                        break;
                }
                if (check)
                {
                    break;
                }
            }
            if (check)
            {
                prtArr.Add("CHECK");
                prtArr.Add("PRTF(CASH)");
                prtArr.Add("     ");
            }
            this.ImmediatePrintout(prtArr, posId);
        }

        /// <summary>
        /// A call with no arguments binds here rather than to the params overload, because C#
        /// prefers a candidate applicable in normal form over one needing params expansion. So
        /// CASHOPEN() always queues the sequence, regardless of CF110.
        /// </summary>
        public void CASHOPEN()
        {
            ArrayList prtArr = new ArrayList();

            prtArr.Add("CHECK");
            prtArr.Add("PRTF(CASH)");
            prtArr.Add("     ");
            m_prtal.Insert(0, prtArr);
        }
        /// <summary>
        /// Delegates to the full overload with no sequence filter and no posId or image width. For
        /// Normal receipts any printing already happened inside that overload, so null is returned;
        /// other receipt types get the MakeFinalCheck result back.
        /// </summary>
        public object RePrintChecks(String _hdate, string _hno, PrintTypeEnum _enmPrintType, double remBalance, string vncode, ReceiptTypeEnum receiptType, int cnt, string points)
        {
            var returnObj = this.RePrintChecks(_hdate, _hno, "", false, _enmPrintType, remBalance, vncode, receiptType, cnt, points, null, null);
            if (!receiptType.Equals(ReceiptTypeEnum.Normal))
            {
                return (returnObj);
            }

            return (null);
        }
        /// <summary>
        /// Passes fixed defaults: zero balance, vncode VN200, count 1 and no points. Unlike the
        /// overload above, it returns the result whatever the receipt type.
        /// </summary>
        public object RePrintChecks(string _hdate, string _hno, PrintTypeEnum _enmPrintType, string posId, ReceiptTypeEnum receiptType = ReceiptTypeEnum.Normal, int? imageWidth = null)
        {
            var returnObj = this.RePrintChecks(_hdate, _hno, "", false, _enmPrintType, 0, "VN200", receiptType, 1, "", posId, imageWidth);
            return (returnObj);
        }

        /// <summary>
        /// Always prints a Normal receipt with count 1, taking vncode from CF143 position 1 rather
        /// than from the caller. Unlike the full overload, it builds the receipt whether or not
        /// sale_ac rows exist and has no dot-matrix path.
        /// </summary>
        public void RePrintChecks(String _hdate, string _hno, string _sno, bool tim_adj, PrintTypeEnum _enmPrintType, PrintTarget _enmPrintTarget)
        {
            DataTable dt = new DataTable();
            // Yields the sale's customer code only when it differs from '10000000'; CreatePayInfo
            // stores whatever comes back as the customer code.
            String cusCode = clsDBProcess.DBSelect("select customer_code from sale_h where hdate = '" + SqlText(_hdate) + "' and hno = '" + SqlText(_hno) + "' and customer_code !='10000000'");


            String qry = " select * from sale_ac where hdate = '" + SqlText(_hdate) + "' and hno = '" + SqlText(_hno) + "' ";
            // Refund prints keep every payment row, while other prints drop rows with recall_end
            // set or a nonzero cancel_sno. A non-empty _sno further narrows the rows to that one
            // sequence.
            if (_enmPrintType != PrintTypeEnum.REFUND) { qry += " and recall_end is null and cancel_sno = 0 "; }
            if (_sno != "") { qry += " AND sno = '" + SqlText(_sno) + "' "; }
            String tm = clsDBProcess.DBSelect("select tamt from sale_h where hdate = '" + SqlText(_hdate) + "' and hno = '" + SqlText(_hno) + "' ");
            // dt is filled by the query built above, so CreatePayInfo sees the payment rows and
            // the receipt carries their card details.
            clsDBProcess.DBSelect(qry, dt, true);
            PAYINFO PI = CreatePayInfo(_hdate, _hno, dt, _enmPrintType, clsConfig.codevals("CF143", 1), tm, cusCode);
            ArrayList alt = new ArrayList();
            // MakeFinalCheck fills alt with the receipt lines, which Printout then sends.
            MakeFinalCheck(_hdate, _hno, alt, PI, true, _enmPrintType, true, ReceiptTypeEnum.Normal, 1);
            Printout(alt);
        }

        /// <summary>
        /// Main path, reached from every object-returning overload. Dot-matrix mode returns null or
        /// the MakeOrderBill2 result. Any other mode returns the MakeFinalCheck result, which stays
        /// null whenever payment rows exist.
        /// </summary>
        public object RePrintChecks(string _hdate, string _hno, string _sno, bool tim_adj, PrintTypeEnum _enmPrintType, double remBalance, string vncode, ReceiptTypeEnum receiptType, int cnt, string points, string posId = null, int? imageWidth = null)
        {
            string cusCode = clsDBProcess.DBSelect("select customer_code from sale_h where hdate = '" + SqlText(_hdate) + "' and hno = '" + SqlText(_hno) + "' and customer_code !='10000000'");

            if (DorteRel.Helper.Util.GetPrintMode() == PrintModeEnum.Matrix)
            {
                // Without the dot-matrix capability nothing is printed and null comes back.
                if (!ActiviationHelper.GetInfo().KeyCapabilities.CanPrintInDotMatrix)
                {
                    return null;
                }
                // A CF172 position 5 value that parses as an integer is used as the printer port
                // for DotMatrixPrint. Anything else, including an empty value, routes to
                // MakeOrderBill2.
                if (!int.TryParse(clsConfig.codevals("CF172", 5), out int portNo))
                {
                    var empCodeConfig = string.Empty;
                    // CF124 position 7 set to "1" selects the SERVER_EMPCODE key, otherwise
                    // REG_EMPCODE; the chosen key is passed to GetFinalCheckDataSet.
                    if (clsConfig.codevals("CF124", 7).Equals("1"))
                    {
                        empCodeConfig = "SERVER_EMPCODE";
                    }
                    else
                    {
                        empCodeConfig = "REG_EMPCODE";
                    }
                    string cusCodeForServer;
                    // Applies the same sale_h filter as cusCode above, so a generic customer code
                    // again yields no value.
                    cusCodeForServer = clsDBProcess.DBSelect(@"SELECT CUSTOMER_CODE FROM SALE_H " + Environment.NewLine
                                                           + "WHERE HDATE = '" + SqlText(_hdate) + "' AND HNO = '" + SqlText(_hno) + "'  " + Environment.NewLine
                                                           + "AND NOT (CUSTOMER_CODE = '10000000')");
                    var ds = this.GetFinalCheckDataSet(_hdate, _hno, cusCodeForServer, empCodeConfig, _enmPrintType);
                    return this.MakeOrderBill2(ds, _hdate, _hno, true);
                }
                else
                {
                    // The parameter set combines the common matrix values with SQL fragments and
                    // column names for the SALE tables. Each fragment is passed as a string, so it
                    // must stay valid against the aliases it uses: OH, OD, DC, T, OM and the other
                    // table aliases.
                    var data = this.GetMatrixCommonParams(_enmPrintType, PrintTo.CheckPrinter, _hdate, _hno);
                    data.Add("CustomerCode", cusCode);
                    data.Add("Hdate", _hdate);
                    data.Add("Hno", _hno);
                    // A blank or whitespace _sno is replaced by the column expression OD.SNO
                    // instead of a literal sequence number.
                    data.Add("SNO", string.IsNullOrWhiteSpace(_sno) ? "OD.SNO" : _sno);
                    data.Add("tableName", "SALE");
                    data.Add("saleDateCol", "HDATE");
                    data.Add("checkNoCol", "HNO");
                    data.Add("checkNoSelect", @"RIGHT(CHECK_LINK, 5)");
                    data.Add("discountRateSelect", "DC.BAS_DC");
                    data.Add("discountSelect", "OH.DC_AMT");
                    data.Add("leftJoinDC", "LEFT JOIN SALE_DC DC ON DC.HDATE=OH.HDATE AND DC.HNO=OH.HNO AND DC.SALE_DID=0");
                    data.Add("leftJoinTax", "LEFT JOIN SALE_H_TAXES T ON T.HDATE=OH.HDATE AND T.HNO=OH.HNO");
                    var subTotalStrBld = new StringBuilder();
                    // The subtotal is GrossSalesTaxIncluded when present. Otherwise it is AMT
                    // minus DC_AMT when SnapshotIsIncluded is '0', else AMT plus TAX minus DC_AMT.
                    // Example: AMT 100, TAX 8 and DC_AMT 10 give 90 with '0' and 98 otherwise.
                    subTotalStrBld.AppendLine("CASE WHEN OH.GrossSalesTaxIncluded IS NULL");
                    subTotalStrBld.AppendLine("THEN CASE WHEN T.SnapshotIsIncluded = '0' THEN (OH.AMT-OH.DC_AMT) ELSE (OH.AMT+OH.TAX-OH.DC_AMT) END");
                    subTotalStrBld.AppendLine("ELSE OH.GrossSalesTaxIncluded END");
                    data.Add("subTotalSelect", subTotalStrBld.ToString());
                    data.Add("taxSelect", "OH.TAX");
                    data.Add("totalSelect", "OH.TAMT");
                    data.Add("SaleDate", _hdate);
                    data.Add("CheckNo", _hno);
                    // Line price is SPRICE plus DC_AMT (null taken as 0), minus the summed
                    // OM.MPRICE (null taken as 0). For example, SPRICE 12, DC_AMT 2 and an MPRICE
                    // sum of 3 yield 11.
                    data.Add("PriceSelect", @"CASE WHEN (OD.SPRICE+ISNULL(OD.DC_AMT,0)) - OD.PRICE = 0 OR (OD.SPRICE+ISNULL(OD.DC_AMT,0)) - OD.PRICE < 0 THEN (OD.SPRICE+ISNULL(OD.DC_AMT,0) - ISNULL(SUM(OM.MPRICE),0)) ELSE (OD.SPRICE+ISNULL(OD.DC_AMT,0)) - ISNULL(SUM(OM.MPRICE),0) END");
                    data.Add("RegDateCol", "REG_DATE");
                    // Net amount is the total less tax; for example, TAMT 108 and TAX 8 give 100.
                    data.Add("netAmountSelect", "OH.TAMT-OH.TAX");
                    // The summed MPRICE is multiplied by quantity, with 0 when nothing joins. For
                    // example, a sum of 1.5 with QTY 2 gives 3.
                    data.Add("MPriceCol", "ISNULL(SUM(OM.MPRICE) * OD.QTY,0)");
                    // PriceSelect and MPriceCol aggregate with SUM, so under SQL grouping rules
                    // every non-aggregated column the query selects must be listed here. Adding a
                    // column to a select fragment means adding it to this list too.
                    data.Add("GroupByCols", "GROUP BY IT.WEIGHTCHK, OD.QTY, MS.[NAME], IT.NAME1, IT.NAME2, OD.SPRICE, OD.DC_AMT, OD.PRICE, OD.LNO, BD.[NAME], BD.FILED1, BD.FILED2, OD.SNO, OD.SEAT_NO, OD.REG_DATE, OD.IsEntertainer, UN.[NAME], MD.NAME, OM.MODIFIER_HCODE, OM.MODIFIER_ECODE, OM.MODIFIER_ENTITY_UNAME, MODE.[NAME], OM.MPRICE");
                    // Connects with the clsDBProcess credentials and prints on the port from CF172
                    // position 5, converted again with str2int32. Control then falls through to
                    // the final return null.
                    new PrintXP.DotMatrix.DotMatrixPrint(clsDBProcess.username, clsDBProcess.password, clsDBProcess.dpIP, clsDBProcess.dbName).PrintDocument(0, clsUtil.str2int32(clsConfig.codevals("CF172", 5)), data);
                }
            }
            else
            {
                DataTable dt = new DataTable();

                object returnObj = null;

                String qry = " select * from sale_ac where hdate = '" + SqlText(_hdate) + "' and hno = '" + SqlText(_hno) + "' ";
                if (_enmPrintType != PrintTypeEnum.REFUND) { qry += " and recall_end is null and cancel_sno = 0 "; }
                if (_sno != "") { qry += " AND sno = '" + SqlText(_sno) + "' "; }
                // The value returned by DBSelect is compared with zero as the number of rows
                // filled into dt. When rows do match, this branch is skipped, returnObj stays null
                // and nothing is printed.
                if (clsDBProcess.DBSelect(qry, dt, true) == 0)
                {

                    //if no rows means no paid details found. need to print simple reciept
                    String tm = clsDBProcess.DBSelect("select tamt from sale_h where hdate = '" + SqlText(_hdate) + "' and hno = '" + SqlText(_hno) + "' ");
                    // With dt empty, CreatePayInfo skips every row read and returns a PAYINFO left
                    // at its defaults, so the receipt carries no payment details.
                    PAYINFO PI = CreatePayInfo(_hdate, _hno, dt, _enmPrintType, vncode, tm, cusCode);
                    ArrayList alt = new ArrayList();
                    returnObj = MakeFinalCheck(_hdate, _hno, alt, PI, true, _enmPrintType, true, receiptType, cnt, posId, imageWidth);
                    // Non-Normal receipt types are not printed here; the built object goes back to
                    // the caller instead.
                    if (receiptType.Equals(ReceiptTypeEnum.Normal))
                    {
                        Printout(alt);
                    }
                }
                dt.Dispose();
                return (returnObj);
            }
            // Reached only after the dot-matrix branch has printed through DotMatrixPrint.
            return (null);
        }

        /// <summary>
        /// Maps the first row of dt onto a PAYINFO, ignoring any further rows; an empty table
        /// yields a PAYINFO left at its defaults. orgamt is the sale total read from tamt, and
        /// strcustom is the customer code.
        /// </summary>
        private PAYINFO CreatePayInfo(String _hdate, string _hno, DataTable dt, PrintTypeEnum _enmPrintType, string vncode, string orgamt, string strcustom)
        {
            PAYINFO PI = new PAYINFO();
            if (dt.Rows.Count > 0)
            {
                //credit card
                PI.dorgbal = clsUtil.str2float(orgamt);
                // When the total is negative and the approved amount positive, dpayed is negated
                // to match the total's sign. For example, orgamt "-25" with APPAMT 25 gives dpayed
                // -25.
                if (PI.dorgbal < 0 && clsUtil.str2float(dt.Rows[0]["APPAMT"].ToString()) > 0)
                {
                    PI.dpayed = clsUtil.str2float(dt.Rows[0]["APPAMT"].ToString()) * -1;
                }
                else
                {
                    PI.dpayed = clsUtil.str2float(dt.Rows[0]["APPAMT"].ToString());
                }
                PI.strappno = dt.Rows[0]["COMPANYNO"].ToString();
                PI.strTroutID = dt.Rows[0]["APPNO"].ToString();
                PI.strcardno = dt.Rows[0]["IDSTR"].ToString();
                PI.strcodeCP = dt.Rows[0]["CARDCOMPANY_CODE"].ToString();
                PI.strcpname = dt.Rows[0]["CARDCOMPANY_NAME"].ToString();
                PI.strcustomercode = strcustom;
                PI.CustomerName = dt.Rows[0]["IN_NAME"].ToString();
                PI.strcardexpdate = dt.Rows[0]["EXPDATE"].ToString();
                PI.dpayedsvr = clsUtil.str2float(dt.Rows[0]["TIP_AMT"].ToString());
                PI.dCashPaid = clsUtil.str2float(dt.Rows[0]["CASH_PAID"].ToString());
                PI.dchange = clsUtil.str2float(dt.Rows[0]["CASH_CHANGE"].ToString());

                //Card Details
                PI.Swiped = dt.Rows[0]["CARDSWIP"].ToString() == "S" ? true : false;
                // These are defaults from CF143 positions 5 and 3; VN105 and VN103 rows replace
                // MerchantID with row fields below.
                PI.MerchantID = clsConfig.codevals("CF143", 5);
                PI.TerminalID = clsConfig.codevals("CF143", 3);
                // vncode depends on PAY_TYPE. PY103 takes the caller's vncode, PY101 takes CF143
                // position 1, and any other type gets an empty string, which matches none of the
                // vncode blocks below.
                if (dt.Rows[0]["PAY_TYPE"].ToString() == "PY103")
                {
                    PI.vncode = vncode;
                }
                else if (dt.Rows[0]["PAY_TYPE"].ToString() == "PY101")
                {
                    PI.vncode = clsConfig.codevals("CF143", 1);

                }
                else
                {
                    PI.vncode = "";
                }
                PI.TranType = "Completion";
                PI.TranStatus = "APPROVAL";
                PI.strappdate = dt.Rows[0]["APPDATE"].ToString();
                PI.TenderType = dt.Rows[0]["FIELD4"].ToString();
                PI.strappdate = dt.Rows[0]["APPDATE"].ToString();
                // Each vncode check below compares exactly, so at most one block applies to a row.
                if (PI.vncode == "VN105")
                {
                    PI.MerchantID = dt.Rows[0]["FIELD7"].ToString();
                    PI.BatchNum = dt.Rows[0]["FIELD8"].ToString();
                    PI.EntryMethod = dt.Rows[0]["FIELD9"].ToString();
                    PI.AVS = dt.Rows[0]["FIELD10"].ToString();
                    PI.CVV2 = dt.Rows[0]["FIELD11"].ToString();
                    PI.InvoiceNum = dt.Rows[0]["FIELD12"].ToString();

                }
                if (PI.vncode == "VN102")
                {
                    PI.EntryMethod = dt.Rows[0]["FIELD13"].ToString();
                }
                // For VN103, the EntryMethod read from FIELD13 decides which FIELD columns supply
                // the invoice and merchant values. Matching is case-sensitive, so "chip" in lower
                // case falls to the final else.
                if (PI.vncode == "VN103")
                {
                    PI.EntryMethod = dt.Rows[0]["FIELD13"].ToString();
                    if (PI.EntryMethod == "CHIP")
                    {
                        PI.Chip = true;
                        PI.Swiped = false;
                        PI.ApplicationLabel = dt.Rows[0]["FIELD12"].ToString();
                        PI.AID = dt.Rows[0]["FIELD11"].ToString();
                        PI.TVR = dt.Rows[0]["FIELD20"].ToString();
                        PI.IAD = dt.Rows[0]["FIELD18"].ToString();
                        PI.TSI = dt.Rows[0]["FIELD19"].ToString();
                        PI.ARC = dt.Rows[0]["FIELD16"].ToString();
                        PI.CVM = dt.Rows[0]["FIELD17"].ToString();
                        PI.AuthCode = dt.Rows[0]["COMPANYNO"].ToString();
                        PI.InvoiceNum = dt.Rows[0]["FIELD10"].ToString();
                        PI.MerchantID = dt.Rows[0]["FIELD9"].ToString();
                    }
                    else if (PI.EntryMethod == "SWIPED" || PI.EntryMethod == "CHIP FALLBACK/SWIPED")
                    {
                        PI.Chip = false;
                        PI.Swiped = true;
                        PI.AuthCode = dt.Rows[0]["COMPANYNO"].ToString();
                        if (PI.EntryMethod == "SWIPED")
                        {
                            // A SWIPED row prefers FIELD19 and FIELD20 when FIELD19 is non-empty,
                            // otherwise FIELD10 and FIELD9.
                            if (dt.Rows[0]["FIELD19"].ToString() != "")
                            {
                                PI.InvoiceNum = dt.Rows[0]["FIELD19"].ToString();
                                PI.MerchantID = dt.Rows[0]["FIELD20"].ToString();
                            }
                            else
                            {
                                PI.InvoiceNum = dt.Rows[0]["FIELD10"].ToString();
                                PI.MerchantID = dt.Rows[0]["FIELD9"].ToString();
                            }

                        }
                        if (PI.EntryMethod == "CHIP FALLBACK/SWIPED")
                        {
                            // A fallback row reads FIELD10 and FIELD9 for any print type.
                            if (_enmPrintType == PrintTypeEnum.tendering)
                            {
                                PI.InvoiceNum = dt.Rows[0]["FIELD10"].ToString();
                                PI.MerchantID = dt.Rows[0]["FIELD9"].ToString();
                            }
                            else
                            {
                                PI.InvoiceNum = dt.Rows[0]["FIELD10"].ToString();
                                PI.MerchantID = dt.Rows[0]["FIELD9"].ToString();
                            }
                        }
                    }
                    else
                    {
                        // Any other entry method, including empty, clears both Chip and Swiped and
                        // uses the same FIELD19-or-FIELD10 choice as a SWIPED row.
                        PI.Chip = false;
                        PI.Swiped = false;
                        PI.AuthCode = dt.Rows[0]["COMPANYNO"].ToString();
                        if (dt.Rows[0]["FIELD19"].ToString() != "")
                        {
                            PI.InvoiceNum = dt.Rows[0]["FIELD19"].ToString();
                            PI.MerchantID = dt.Rows[0]["FIELD20"].ToString();
                        }
                        else
                        {
                            PI.InvoiceNum = dt.Rows[0]["FIELD10"].ToString();
                            PI.MerchantID = dt.Rows[0]["FIELD9"].ToString();
                        }
                    }
                }
            }
            return (PI);
        }
    }
}
