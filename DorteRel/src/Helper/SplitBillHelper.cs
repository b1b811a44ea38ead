/*
 * Loads an existing check (header, item lines, modifiers and kitchen memos) into in-memory Order
 * and Item objects, moves chosen items into new orders, and builds T-SQL text that inserts each
 * new order as a separate check. LoadOrgOrderDatabase runs four SELECTs, and MakeOrgSplitSet reads
 * the resulting tables by index to rebuild the source Order. SplitOrder then moves whole lines,
 * moves part of a line's quantity, or copies lines with amounts divided per guest into a new
 * Order. MakeSplitOrderQuery totals that Order's amounts, taxes, discount, surcharge and forced
 * tip, and emits ORDER_H, ORDER_D, ORDER_M and ORDER_K inserts under a fresh sale date and check
 * number held in @SALEDATE and @CHECK_NO. Most figures also depend on settings read through
 * clsConfig.codevals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENMETOR.Util;
using System.Linq;
using System.Linq.Expressions;



namespace DorteRel.Helper
{
    /// <summary>
    /// Instance methods build SQL text and move items between orders, and the static methods load
    /// and rebuild the source order; the nested Surcharge, Order, Item, ModifierEntity and
    /// KitchenMemo classes hold the in-memory state. The helper has no fields of its own, so one
    /// instance can be reused for any number of calls.
    /// </summary>
    public class SplitBillHelper
    {
        #region Method

        /// <summary>주문 데이터를 Split 주문 데이터로 변경하기 위한 쿼리 생성
        /// 
        /// </summary>
        /// <param name="m_orderData">원본 주문 데이터 데이터가 들어있음</param>
        /// <param name="_strOrgTabCode">원본 주문 테이블 코드</param>
        /// <param name="_strOrgSaleDate">원본 주문 영업일</param>
        /// <param name="_strOrgEmpCode">원본 주문 직원</param>
        /// <param name="_strOrgFirstDate">원본 주문 날짜</param>
        /// <param name="_cOrder">분리할 주문 데이터</param>
        public string MakeSplitOrderQuery(DataSet m_orderData,
            string _strOrgTabCode, string _strOrgSaleDate, string _strOrgEmpCode, string _strOrgFirstDate, Order _cOrder, string _strSvrEmpCode, 
            string strGuestNum, bool boolSubMenu, bool boolEvenSplit, string m_processType)
        {
            // The check-level statements and the item statements are kept in separate builders so
            // the header part can be returned first; the item inserts refer to @SALEDATE and
            // @CHECK_NO, which only the header part assigns.
            System.Text.StringBuilder strSumQuery = new System.Text.StringBuilder();
            System.Text.StringBuilder strItemQuery = new System.Text.StringBuilder();

            {
                // Field 2 of CF110 must hold at least four characters, or Substring throws
                // ArgumentOutOfRangeException. A colon is inserted after the first two characters,
                // so "0600" becomes "06:00", and that text is passed into F_CHECKNO by
                // GetNewCheckInfo.
                string strStoreStartUp = clsConfig.codevals("CF110", 2);
                strStoreStartUp = strStoreStartUp.Substring(0, 2) + ":" + strStoreStartUp.Substring(2, 2);
                strSumQuery.AppendLine(GetNewCheckInfo(strStoreStartUp));
            }

            // intItemIndex becomes the SNO of each new ORDER_D row, so the split check's lines are
            // renumbered 1, 2, 3 ... in the order of _cOrder.Items, whatever SNO they had on the
            // source check.
            int intItemIndex = 1;
            // dTotalAtm collects the per-item tax from CalculateTax and is written to ORDER_H.TAX.
            // dItemAMT collects the amounts after line discounts and becomes ORDER_H.AMT.
            // dAllDCItemAMT is the base the check-wide discount rate is applied to.
            double dTotalAtm = 0;
            double dItemAMT = 0, dAllDCItemAMT = 0, dTip = 0, dAllDC = 0;
            double dTaxAMT1 = 0, dTaxAMT2 = 0, dTaxAMT3 = 0;
            double dOrgTax1 = 0, dOrgTax2 = 0, dOrgTax3 = 0;
            // Sums the Tax1–Tax3 values whose tax type is "2"; the total is taken out of dItemAMT
            // after the loop.
            double dCalcCancelTax = 0;
            bool bApplyDCPerBas = clsConfig.codevals("CF109", 1) == "1";

            foreach (Item cItem in _cOrder.Items)
            {
                // The parameter is overwritten for every item, so top-level rows never take the
                // divided price in MakeItemQuery; only submenu rows can, because MakeItemQuery
                // recurses into them with boolSubMenu set to true.
                boolSubMenu = false;
                // Adds the item amount after its own line discount. For example, qty 2, price 10,
                // SPrice 1, MPrice 0.5 and DC_AMT 3 add 2 × (11.5 − 3) = 17.
                dItemAMT += CalcApplyDCItemAmt(cItem);
                if (bApplyDCPerBas){
                    if (cItem.m_bApplyTax1) dTaxAMT1 += CalcItemAMT(cItem);
                    if (cItem.m_bApplyTax2) dTaxAMT2 += CalcItemAMT(cItem);
                    if (cItem.m_bApplyTax3) dTaxAMT3 += CalcItemAMT(cItem);

                    // Only items without a line discount of their own count toward dAllDCItemAMT,
                    // so the check-wide rate is not applied on top of an existing line discount.
                    // For example, a 40 item with no DC_AMT and a 20 item with DC_AMT 5 give a
                    // base of 40.
                    if (cItem.m_dDC_AMT == 0) dAllDCItemAMT += CalcItemAMT(cItem);
                }
                else
                {
                    // 전체 단위에서 할인 적용을 위한
                    // 세금 계산이 개별 할인 적용을 한 후 세금이 계산 되기 때문에
                    // 개별 할인 업용을 회피해서 세금을 구하고, 전표 할인을 구한다.
                    if (cItem.m_bApplyTax1) dTaxAMT1 += CalcApplyDCItemAmt(cItem);
                    if (cItem.m_bApplyTax2) dTaxAMT2 += CalcApplyDCItemAmt(cItem);
                    if (cItem.m_bApplyTax3) dTaxAMT3 += CalcApplyDCItemAmt(cItem);
                    if (cItem.m_dDC_AMT == 0)
                    {
                        if (cItem.m_bApplyTax1) dOrgTax1 += CalcItemAMT(cItem);
                        if (cItem.m_bApplyTax2) dOrgTax2 += CalcItemAMT(cItem);
                        if (cItem.m_bApplyTax3) dOrgTax3 += CalcItemAMT(cItem);

                        dAllDCItemAMT += CalcItemAMT(cItem);
                    }
                    dTaxAMT1 -= dOrgTax1 * _cOrder.DC_Rate * 0.01;
                    dTaxAMT2 -= dOrgTax2 * _cOrder.DC_Rate * 0.01;
                    dTaxAMT3 -= dOrgTax3 * _cOrder.DC_Rate * 0.01;
                }

                // A positive m_dSplitQty takes precedence over m_dQty as the multiplier for tax.
                // For example, m_dQty 5 with m_dSplitQty 2 scales each per-unit tax by 2, while
                // m_dSplitQty 0 falls back to 5.
                double qty = cItem.m_dSplitQty > 0 ? cItem.m_dSplitQty : cItem.m_dQty;
                // CalculateTax stores Tax1–Tax3 on the item. It must therefore run before the
                // checks below and before MakeItemQuery, which read those fields for
                // dCalcCancelTax and for the TAX1–TAX3 columns.
                dTotalAtm += CalculateTax(cItem, qty);
                // Each of the three taxes is tested separately, so an item with two type-"2" taxes
                // contributes both amounts. For example, Tax1 1.00 and Tax3 0.50, both of type
                // "2", add 1.50.
                if (cItem.Tax1Type == "2")
                {
                    dCalcCancelTax += cItem.Tax1;
                }
                if (cItem.Tax2Type == "2")
                {
                    dCalcCancelTax += cItem.Tax2;
                }
                if (cItem.Tax3Type == "2")
                {
                    dCalcCancelTax += cItem.Tax3;
                }


                // Every item in the order whose m_strCancel_SNO pointed at this item's old SNO is
                // rewritten to the new index before this item's row is emitted. An item later in
                // the list that refers to this one is therefore written with the renumbered link.
                ChangeLinkedSNO(cItem.m_strSNO, intItemIndex, _cOrder);
                // The sale date and check number are passed as the variable names @SALEDATE and
                // @CHECK_NO with _bIsNewCheck set to true. MakeItemQuery writes them unquoted, and
                // the server fills them from GetNewCheckInfo's assignments. LNO 0 marks the
                // top-level row.
                strItemQuery.AppendLine(MakeItemQuery(true, intItemIndex, 0, _strOrgTabCode, "@SALEDATE", "@CHECK_NO", _strOrgEmpCode, _strOrgFirstDate, cItem, boolSubMenu, boolEvenSplit,strGuestNum));
                intItemIndex++;
            }
            // For example, one item worth 11 whose Tax1 of 1 has type "2" leaves dItemAMT at 10.
            dItemAMT -= dCalcCancelTax;
            // DC_Rate is a percentage: a base of 40 with DC_Rate 10 gives dAllDC = 4, which is
            // written to DC_ALL.
            dAllDC = dAllDCItemAMT * _cOrder.DC_Rate * 0.01;

            // The surcharge is charged on the amount after the check-wide discount, for example
            // 100 − 4 = 96. In the percent case this call also sets Surcharge_Rate, so it has to
            // come before the header reads Surcharge_Rate below.
            double dNewSurcharge = _cOrder.Surcharge.CalcSurcharge(dItemAMT - dAllDC);
            // Tax on the surcharge uses the three rates the Surcharge object read when it was
            // constructed. For example, a surcharge of 10 with rates 5 and 2 gives 0.7.
            double dNewSurchargeTax = _cOrder.Surcharge.CalcSurchargeTax(dNewSurcharge);

            #region ForceTip
            dTip = 0;

            // mandatoryTip judges the rule against the source check's header row in m_orderData,
            // but the tip itself is a percentage of this split's dItemAMT. For example, dItemAMT
            // 80 with ForceTipData1 "15" gives a tip of 12.
            if (mandatoryTip(_cOrder, m_orderData))
            {
                dTip = dItemAMT * clsUtil.str2float(_cOrder.ForceTipData1) * 0.01;
            }
            else
            {
                // Option "3" here tests this split's own dItemAMT against ForceTipData0 with >=.
                // For example, with a threshold of "50", a dItemAMT of exactly 50 still gets the
                // tip.
                switch (_cOrder.ForceTipOption)
                {
                    case "2": //팁은 무조건 강제입력되어야 합니다
                        dTip = dItemAMT * clsUtil.str2float(_cOrder.ForceTipData1) * 0.01;
                        break;

                    case "3": //지정금액 이상일때 강제입력되어야 합니다.
                        if (dItemAMT >= clsUtil.str2float(_cOrder.ForceTipData0))
                        {
                            dTip = dItemAMT * clsUtil.str2float(_cOrder.ForceTipData1) * 0.01;
                        }
                        break;
                }
            }

            #endregion ~ForceTip

            // Unless field 10 of CF101 is "1", dItemAMT and dTotalAtm go through
            // clacformatapply_price with format code "110". TryMultiplyTaxQty checks the same
            // field to decide whether type-"2" tax amounts were formatted per item.
            if (clsConfig.codevals("CF101", 10) != "1")
            {
                dItemAMT = clsConfig.clacformatapply_price("110", dItemAMT);
                dTotalAtm = clsConfig.clacformatapply_price("110", dTotalAtm);
            }
            #region HEADER
            // The column list and the VALUES lines must stay in step: three values per line, with
            // SERVER_EMPCODE alone at the end, 28 values in all.
            strSumQuery.AppendLine("INSERT INTO ORDER_H (");
            strSumQuery.AppendLine("  TAB_CODE, SALEDATE, CHECK_NO");
            strSumQuery.AppendLine(",  PERSON, AMT, TAX");
            strSumQuery.AppendLine(", DC_RATE, DC_AMT, DC_ALL");
            strSumQuery.AppendLine(", TIP_AMT, SURCHARGE_RATE, SURCHARGE");
            strSumQuery.AppendLine(", FIRST_EMPCODE, FIRST_DATE, LAST_DATE");
            strSumQuery.AppendLine(", DC_RATE_BAS, DC_AMT_BAS, TAB_OLD");
            strSumQuery.AppendLine(", CHECKNO_OLD, BUSI_TYPE, STATE");
            strSumQuery.AppendLine(", SURCHARGE_TAX, SURCHARGE_RATE_BAS, NOTAX");
            strSumQuery.AppendLine(", CUSTOMERNAME, CUSTOMERPHONE, CUSTOMER_CODE");
            strSumQuery.AppendLine(", SERVER_EMPCODE");
            strSumQuery.AppendLine(")");
            strSumQuery.AppendLine("VALUES(");
            // TAB_CODE keeps the source table code, while SALEDATE and CHECK_NO are the unquoted
            // variables assigned at the top of the script, so the split is written as a new check
            // number on the same table.
            strSumQuery.AppendLine(string.Format("  {0}, {1}, {2}"
                , AddCom(_strOrgTabCode), "@SALEDATE", "@CHECK_NO"));
            // PERSON is written as 1 for the split check; AMT and TAX take the totals built in the
            // item loop.
            strSumQuery.AppendLine(string.Format(", {0}, {1}, {2}", 1, dItemAMT, dTotalAtm));
            // DC_AMT is written as 0; the check-wide discount appears only as the rate and as the
            // computed DC_ALL amount.
            strSumQuery.AppendLine(string.Format(", {0}, {1}, {2}", _cOrder.DC_Rate, 0, clsConfig.clacformatapply("110", dAllDC)));
            // The tip passes through clacformatapply and then clacformatapply_price, both with
            // format code "110". SURCHARGE_RATE stays 0 for a fresh Surcharge object unless the
            // percent branch of CalcSurcharge was taken.
            strSumQuery.AppendLine(string.Format(", {0}, {1}, {2}"
                , clsConfig.clacformatapply_price("110", clsConfig.clacformatapply("110", dTip)).ToString(), _cOrder.Surcharge.Surcharge_Rate, clsConfig.clacformatapply_price("110", dNewSurcharge)));
            // The first employee and first date are carried over from the source check; LAST_DATE
            // starts as NULL.
            strSumQuery.AppendLine(string.Format(", {0}, {1}, {2}"
                , AddCom(_strOrgEmpCode), AddCom(_strOrgFirstDate), "NULL"));
            // DC_RATE_BAS is quoted. DC_AMT_BAS, TAB_OLD and, on the next line, CHECKNO_OLD and
            // STATE are written as NULL, while BUSI_TYPE takes m_processType.
            strSumQuery.AppendLine(string.Format(", {0}, {1}, {2}", AddCom(_cOrder.DC_Rate_Bas), "NULL", "NULL"));
            strSumQuery.AppendLine(string.Format(", {0}, {1}, {2}", "NULL", AddCom(m_processType), "NULL"));
            // SURCHARGE_RATE_BAS and the three customer columns on the next line are written as
            // empty quoted strings rather than NULL, because AddCom wraps even an empty value in
            // quotes.
            strSumQuery.AppendLine(string.Format(", {0}, {1}, {2}"
                , clsConfig.clacformatapply_price("110", dNewSurchargeTax), AddCom(string.Empty), AddCom(_cOrder.NoTax)));
            strSumQuery.AppendLine(string.Format(", {0}, {1}, {2}"
                , AddCom(string.Empty), AddCom(string.Empty), AddCom(string.Empty)));

            strSumQuery.AppendLine(string.Format(", {0}", AddCom(_strSvrEmpCode)));
            strSumQuery.AppendLine(")");
            strSumQuery.AppendLine();
            #endregion
            // Records the new sale date and check number in the @SPLITINFO table variable, which
            // must be declared in the same batch as this text.
            strSumQuery.AppendLine("INSERT INTO @SPLITINFO (SALEDATE, CHECK_NO) VALUES (@SALEDATE, @CHECK_NO)");
            // @@ERROR reflects only the statement just before it, so this test covers the
            // @SPLITINFO insert; the item, modifier and memo inserts each carry their own test.
            strSumQuery.AppendLine("IF @@ERROR > 0  SET @RESULT = @RESULT + 1");

            // The header part comes first because it assigns @SALEDATE and @CHECK_NO, which every
            // item, modifier and kitchen memo insert refers to.
            return strSumQuery.ToString() + Environment.NewLine + strItemQuery.ToString();
        }

        /// <summary>
        /// Weight items multiply the price sum by the weight quantity and subtract the line
        /// discount once, while other items subtract it per unit. For example, qty 2, a price sum
        /// of 11.5 and DC_AMT 3 give 20 for a weight item and 17 otherwise.
        /// </summary>
        private double CalcApplyDCItemAmt(Item cItem)
        {
            // 무게단위 상품은 단가에 수량을 곱하지 않음
            if (cItem.m_bIsWeight)
            {
                return clsConfig.clacformatapply("110", cItem.m_dQty * (cItem.m_dPrice + cItem.m_dSPrice + cItem.m_dMPrice) - cItem.m_dDC_AMT);
            }
            else
            {
                return clsConfig.clacformatapply("110", cItem.m_dQty * (cItem.m_dPrice + cItem.m_dSPrice + cItem.m_dMPrice - cItem.m_dDC_AMT));
            }
        }

        /// <summary>
        /// Uses the same price sum times quantity as CalcApplyDCItemAmt but without the line
        /// discount, for example 2 × 11.5 = 23. It is the base for the check-wide discount.
        /// </summary>
        private double CalcItemAMT(Item cItem)
        {
            return clsConfig.clacformatapply("110", cItem.m_dQty * (cItem.m_dPrice + cItem.m_dSPrice + cItem.m_dMPrice));
        }

        /// <summary>
        /// Calls clsUtil.Gs_Tax_Cal once per enabled tax, using the matching rate from
        /// clsConfig.getTaxinfo and the item's tax type. Each result is scaled by qty through
        /// TryMultiplyTaxQty, stored in Tax1–Tax3, and the sum is returned. The local taxAMT
        /// carries the second tax and the local taxRate carries the third.
        /// </summary>
        private double CalculateTax(Item cItem, double qty)
        {
            double org_tax_atm = 0, tax_item = 0;
            double taxAMT = 0; double taxRate = 0;
            clsConfig.TAXINFOS taxes = clsConfig.getTaxinfo();

            // Gs_Tax_Cal receives the submenu item codes as an array, or null when the item has no
            // submenus.
            string[] submenus = null;
            if (cItem.SubMenu != null)
            {
                submenus = cItem.SubMenu.Values.Select(m => m.m_strItem_SubMenu).ToArray();
            }


            // A tax whose flag is off skips Gs_Tax_Cal, so its local stays 0 going into
            // TryMultiplyTaxQty.
            if (cItem.m_bApplyTax1)
            {
                clsUtil.Gs_Tax_Cal(cItem.m_dPrice, taxes.tax1.taxrate, cItem.Tax1Type, ref org_tax_atm, ref tax_item
                    , clsUtil.str2int32(clsConfig.codevals("FM", "110", 3)), cItem.m_strBusi_Type, cItem.m_strItem_SubMenu, cItem.SizeCode, cItem.m_dMPrice, submenus);
            }

            // Scaling happens after Gs_Tax_Cal, which works on the single-unit m_dPrice; the
            // result is multiplied afterwards. For example, a per-unit tax of 0.35 with qty 3
            // gives 1.05.
            tax_item = TryMultiplyTaxQty(qty, tax_item, cItem.Tax1Type);
            if (cItem.m_bApplyTax2)
            {
                clsUtil.Gs_Tax_Cal(cItem.m_dPrice, taxes.tax2.taxrate, cItem.Tax2Type, ref org_tax_atm, ref taxAMT
                    , clsUtil.str2int32(clsConfig.codevals("FM", "110", 3)), cItem.m_strBusi_Type, cItem.m_strItem_SubMenu, cItem.SizeCode, cItem.m_dMPrice, submenus);
            }

            taxAMT = TryMultiplyTaxQty(qty, taxAMT, cItem.Tax2Type);
            if (cItem.m_bApplyTax3)
            {
                clsUtil.Gs_Tax_Cal(cItem.m_dPrice, taxes.tax3.taxrate, cItem.Tax3Type, ref org_tax_atm, ref taxRate
                    , clsUtil.str2int32(clsConfig.codevals("FM", "110", 3)), cItem.m_strBusi_Type, cItem.m_strItem_SubMenu, cItem.SizeCode, cItem.m_dMPrice, submenus);
            }

            taxRate = TryMultiplyTaxQty(qty, taxRate, cItem.Tax3Type);

            // These stored values are what MakeItemQuery writes to TAX1–TAX3 and what
            // MakeSplitOrderQuery reads for type-"2" taxes, so the item is changed in place as
            // well as the sum being returned.
            cItem.Tax1 = tax_item;
            cItem.Tax2 = taxAMT;
            cItem.Tax3 = taxRate;

            return tax_item + taxAMT + taxRate;
        }


        /// <summary>
        /// When CF101 field 10 is "1" and the tax type is "2", the raw product is returned, for
        /// example 0.35 × 3 = 1.05. Every other case goes through clacformatapply_price with format
        /// code "110".
        /// </summary>
        private static double TryMultiplyTaxQty(double qty, double tax, string taxType)
        {
            // 외주문 전용
            if (clsConfig.codevals("CF101", 10) == "1" && taxType == "2")
            {
                return tax * qty;
            } else
            {
                return clsConfig.clacformatapply_price("110", tax * qty);
            }
        }

        /// <summary>
        /// Matches m_strCancel_SNO by exact string and rewrites every matching item in the order,
        /// not just the first.
        /// </summary>
        private void ChangeLinkedSNO(string _strOrgSno, int _intChangeSNO, Order _cOrder)
        {
            foreach (Item cItem in _cOrder.Items)
            {
                if (cItem.m_strCancel_SNO == _strOrgSno)
                {
                    cItem.m_strCancel_SNO = _intChangeSNO.ToString();
                }
            }
        }

        /// <summary>
        /// Builds one ORDER_D insert, then appends the item's modifiers, kitchen memos and submenu
        /// rows, recursing once per submenu item. _bIsNewCheck decides whether the sale date and
        /// check number are SQL variable names written as they are, or literal values wrapped by
        /// AddCom.
        /// </summary>
        private string MakeItemQuery(bool _bIsNewCheck, int _intSNO, int _intLNO, string _strTabCode, string _strSaleDate, string _strCheckNO, string _strEmpCode, string _strFirstDate, Item _cItem, bool boolSubMenu, bool boolEvenSplit, string strGuestNum)
        {
            decimal m_dPrice = 0.0m;
            // Division applies only to submenu rows during an even split, and a null strGuestNum
            // counts as 1; for example, price 30 with "3" gives 10. A non-numeric strGuestNum
            // makes Convert.ToInt32 throw FormatException, and "0" makes the decimal division
            // throw DivideByZeroException.
            if (boolSubMenu && boolEvenSplit)
            {
                // SubMenu & EvenSplit Group일 경우 1/n으로 나누어 모든 Group에 공평하게 나누어줌
                m_dPrice = Convert.ToDecimal(_cItem.m_dPrice) / (Convert.ToInt32(strGuestNum == null ? "1" : strGuestNum));
           }
            else
            {
                m_dPrice = Convert.ToDecimal(_cItem.m_dPrice);
            }

            System.Text.StringBuilder strItemQuery = new System.Text.StringBuilder();
            strItemQuery.AppendLine("INSERT INTO ORDER_D (");
            strItemQuery.AppendLine("  TAB_CODE, SALEDATE, CHECK_NO");
            strItemQuery.AppendLine(", SNO, LNO, STATE");
            strItemQuery.AppendLine(", POS_ID, ORDER_TYPE, ITEM_CODE");
            strItemQuery.AppendLine(", ITEM_SUBMENU, QTY, PRICE");
            strItemQuery.AppendLine(", SPRICE, MPRICE, DC_AMT");
            strItemQuery.AppendLine(", DC_BAS, OLD_LINK, BUSI_TYPE");
            strItemQuery.AppendLine(", CANCEL_SNO, HOLDTIME, REG_EMPCODE");
            strItemQuery.AppendLine(", REG_DATE, TM_CODE, TAX1, TAX2, TAX3, SEAT_NO");
            strItemQuery.AppendLine(")");
            strItemQuery.AppendLine("VALUES (");

            if (_bIsNewCheck) strItemQuery.AppendLine(string.Format("  {0}, {1}, {2}",
                 AddCom(_strTabCode), _strSaleDate, _strCheckNO));
            else strItemQuery.AppendLine(string.Format("  {0}, {1}, {2}",
                AddCom(_strTabCode), AddCom(_strSaleDate), AddCom(_strCheckNO)));

            // SNO is the renumbered index from the caller, and LNO is 0 for a top-level line or
            // the submenu position otherwise.
            strItemQuery.AppendLine(string.Format(", {0}, {1}, {2}",
                _intSNO, _intLNO, AddCom(_cItem.m_strState)));
            strItemQuery.AppendLine(string.Format(", {0}, {1}, {2}",
               AddCom(_cItem.m_strPOS_ID), AddCom(_cItem.m_strOrder_Type), AddCom(_cItem.m_strItem_Code)));
            // QTY is the item's m_dQty, not m_dSplitQty; the price is the decimal from above,
            // which may have been divided.
            strItemQuery.AppendLine(string.Format(", {0}, {1}, {2}",
                AddCom(_cItem.m_strItem_SubMenu), _cItem.m_dQty, m_dPrice));
            strItemQuery.AppendLine(string.Format(", {0}, {1}, {2}",
                _cItem.m_dSPrice, _cItem.m_dMPrice, _cItem.m_dDC_AMT));
            // GetNullString writes NULL for an empty OLD_LINK or HOLDTIME where AddCom would write
            // ''. CANCEL_SNO on the next line gets the same NULL-for-empty rule inline.
            strItemQuery.AppendLine(string.Format(", {0}, {1}, {2}",
                AddCom(_cItem.m_strDC_BAS), GetNullString(_cItem.m_strOld_Link), AddCom(_cItem.m_strBusi_Type)));
            strItemQuery.AppendLine(string.Format(", {0}, {1}, {2}",
               (String.IsNullOrEmpty(_cItem.m_strCancel_SNO) ? "NULL" : AddCom(_cItem.m_strCancel_SNO)),
                GetNullString(_cItem.m_strHoldTime), AddCom(_strEmpCode)));
            strItemQuery.AppendLine(string.Format(", {0}, {1}", AddCom(_strFirstDate), AddCom(_cItem.m_strTM_Code)));
            // The taxes and the seat number are quoted literals here. The seat number goes through
            // EscapeSql only, so a null seat number is formatted as '' by string.Format.
            strItemQuery.AppendLine(string.Format(", '{0}', '{1}', '{2}', '{3}'", _cItem.Tax1, _cItem.Tax2, _cItem.Tax3, EscapeSql(_cItem.m_strSeatNo)));
            strItemQuery.AppendLine(")");
            strItemQuery.AppendLine("IF @@ERROR > 0  SET @RESULT = @RESULT + 1");

            // Modifier and kitchen memo rows reuse the SNO and LNO of the row just inserted, which
            // ties them to it.
            if (_cItem.HasModifierEntity)
            {
                strItemQuery.AppendLine(MakeModifierQuery(_bIsNewCheck, _cItem.m_strItem_Code
                    , _intSNO, _intLNO,
                    _strTabCode, _strSaleDate, _strCheckNO, _cItem.ModifierEntity, boolEvenSplit, strGuestNum));
            }

            if (_cItem.HasKitchenMemo)
            {
                strItemQuery.AppendLine(MakeKitchenMemoQuery(_bIsNewCheck,
                    _strTabCode, _strSaleDate, _strCheckNO, _intSNO, _intLNO, _cItem.KitchenMemo));
            }

            // Submenu rows keep the parent's SNO and are numbered LNO 1, 2, ... in the
            // SortedList's key order rather than by their old LNO. Keys are "SNO|LNO" strings, so
            // "3|10" sorts before "3|2" and takes LNO 1.
            if (_cItem.HasSubMenu)
            {
                // Setting boolSubMenu here is what lets the recursive calls divide submenu prices
                // during an even split.
                boolSubMenu = true;
                int _intLNOIndex = 1;
                foreach (Item cItem in _cItem.SubMenu.Values)
                {
                    strItemQuery.AppendLine(MakeItemQuery(_bIsNewCheck, _intSNO, _intLNOIndex,
                        _strTabCode, _strSaleDate, _strCheckNO, _strEmpCode, _strFirstDate, cItem, boolSubMenu, boolEvenSplit, strGuestNum));
                    _intLNOIndex++;
                }
            }

            return strItemQuery.ToString();
        }


        /// <summary>
        /// Writes one ORDER_K insert per memo, in list order. TNO is renumbered 1, 2, ..., and the
        /// memo's own stored TNO is not written.
        /// </summary>
        private string MakeKitchenMemoQuery(bool _bIsNewCheck, string _strTabCode, string _strSaleDate, string _strCheckNO,
            int _intSNO, int _intLNO,
            List<KitchenMemo> _lstKitchenMemo)
        {
            System.Text.StringBuilder strKitchenMemoQuery = new System.Text.StringBuilder();

            int intKeyIndex = 1;

            foreach (KitchenMemo cKitchenMemo in _lstKitchenMemo)
            {
                strKitchenMemoQuery.AppendLine("INSERT INTO ORDER_K (");
                strKitchenMemoQuery.AppendLine("  TAB_CODE, SALEDATE, CHECK_NO");
                strKitchenMemoQuery.AppendLine(", SNO, LNO, TNO");
                strKitchenMemoQuery.AppendLine(", BAS_KM, USEMEMO, MODIFIER_TNO");
                strKitchenMemoQuery.AppendLine(", KM_TYPE");
                strKitchenMemoQuery.AppendLine(")");
                strKitchenMemoQuery.AppendLine("VALUES (");

                if (_bIsNewCheck) strKitchenMemoQuery.AppendLine(string.Format("  {0}, {1}, {2}",
                    AddCom(_strTabCode), _strSaleDate, _strCheckNO));
                else strKitchenMemoQuery.AppendLine(string.Format("  {0}, {1}, {2}",
                    AddCom(_strTabCode), AddCom(_strSaleDate), AddCom(_strCheckNO)));

                strKitchenMemoQuery.AppendLine(string.Format(", {0}, {1}, {2}",
                    _intSNO, _intLNO, intKeyIndex));
                strKitchenMemoQuery.AppendLine(string.Format(", {0}, {1}, {2}",
                    AddCom(cKitchenMemo.m_strBas_KM), AddCom(cKitchenMemo.m_strUseMemo), AddCom(cKitchenMemo.m_strModifier_TNO)));
                strKitchenMemoQuery.AppendLine(string.Format(", {0}",
                    AddCom(cKitchenMemo.m_strKM_Type)));
                strKitchenMemoQuery.AppendLine(")");
                strKitchenMemoQuery.AppendLine("IF @@ERROR > 0  SET @RESULT = @RESULT + 1");
                intKeyIndex++;
            }

            return strKitchenMemoQuery.ToString();
        }

        /// <summary>
        /// Writes one ORDER_M insert per modifier, with TNO renumbered from 1. ITEM_CODE is the
        /// owning item's code, not the modifier's own m_strItem_Code.
        /// </summary>
        private string MakeModifierQuery(bool _bIsNewCheck, string _strItemCode, int _intSNO, int _intLNO,
            string _strTabCode, string _strSaleDate, string _strCheckNO,
            List<ModifierEntity> _lstModifierEntity, bool boolEvenSplit, string strGuestNum)
        {
            System.Text.StringBuilder strModifierQuery = new System.Text.StringBuilder();

            int intKeyIndex = 1;

            foreach (ModifierEntity cModifierEntity in _lstModifierEntity)
            {
                decimal m_dMPrice = 0.0m;
                // Unlike item prices, modifier prices are divided whenever boolEvenSplit is set,
                // for top-level items as well as submenus. For example, 4.50 with a guest count of
                // "2" gives 2.25.
                if (boolEvenSplit)
                {
                    // SubMenu & EvenSplit Group일 경우 1/n으로 나누어 모든 Group에 공평하게 나누어줌
                    m_dMPrice = Convert.ToDecimal(cModifierEntity.m_dMPrice) / (Convert.ToInt32(strGuestNum == null ? "1" : strGuestNum));
                    
                } else
                {
                    m_dMPrice = Convert.ToDecimal(cModifierEntity.m_dMPrice);
                }
                
                strModifierQuery.AppendLine("INSERT INTO ORDER_M (");
                strModifierQuery.AppendLine("  TAB_CODE, SALEDATE, CHECK_NO");
                strModifierQuery.AppendLine(", SNO, LNO, TNO");
                strModifierQuery.AppendLine(", ITEM_CODE, MODIFIER_HCODE, MODIFIER_ECODE");
                strModifierQuery.AppendLine(", ADDITIONAL_CODE, MPRICE, MODIFIER_ENTITY_UNAME");
                strModifierQuery.AppendLine(")");
                strModifierQuery.AppendLine("VALUES (");

                if (_bIsNewCheck) strModifierQuery.AppendLine(string.Format("  {0},{1},{2}",
                    AddCom(_strTabCode), _strSaleDate, _strCheckNO));
                else strModifierQuery.AppendLine(string.Format("  {0},{1},{2}",
                    AddCom(_strTabCode), AddCom(_strSaleDate), AddCom(_strCheckNO)));

                strModifierQuery.AppendLine(string.Format(", {0},{1},{2}",
                    _intSNO, _intLNO, intKeyIndex));
                strModifierQuery.AppendLine(string.Format(", {0},{1},{2}",
                    AddCom(_strItemCode), AddCom(cModifierEntity.m_strModifier_HCode), AddCom(cModifierEntity.m_strModifier_ECode)));
                strModifierQuery.AppendLine(string.Format(", {0},{1},{2}",
                    AddCom(cModifierEntity.m_strAdditional_Code), m_dMPrice, GetNullString(cModifierEntity.m_strModifier_Entity_UName)));
                strModifierQuery.AppendLine(")");
                strModifierQuery.AppendLine("IF @@ERROR > 0  SET @RESULT = @RESULT + 1");
                intKeyIndex++;
            }

            return strModifierQuery.ToString();
        }

        /// <summary>
        /// Doubles single quotes and wraps the value in quotes, so it's becomes 'it''s'. A null
        /// value is formatted as '' because string.Format writes null arguments as empty text.
        /// </summary>
        private string AddCom(string _strValue)
        {
            return string.Format("'{0}'", EscapeSql(_strValue));
        }

        /// <summary>
        /// Returns null for null, so the caller can tell the two apart. The method is static so the
        /// static loader can use it too.
        /// </summary>
        private static string EscapeSql(string _strValue)
        {
            return _strValue == null ? null : _strValue.Replace("'", "''");
        }

        /// <summary>
        /// Reads AMT and PERSON from the first row of table 3, which is the ORDER_H result of
        /// LoadOrgOrderDatabase. An empty header table throws IndexOutOfRangeException, and a
        /// DBNull PERSON makes Convert.ToInt32 throw InvalidCastException. Any option other than
        /// "1", "2" or "3" leaves the result false.
        /// </summary>
        private bool mandatoryTip(Order m_order, DataSet m_orderData)
        {
            bool isMendatoryTip = false;
            int tipAmt = (int)clsUtil.str2float(m_orderData.Tables[3].Rows[0]["TIP_AMT"]);
            double amt = (double)clsUtil.str2float(m_orderData.Tables[3].Rows[0]["AMT"]);
            int guestnum = Convert.ToInt32(m_orderData.Tables[3].Rows[0]["PERSON"]);

            switch (m_order.ForceTipOption)
            {
                // The comparison is strict: with ForceTipData0 "4", five guests make the tip
                // mandatory but four do not.
                case "1": //인원 지정인원 이상일때 강제입력되어야 합니다.
                    if (clsUtil.str2float(m_order.ForceTipData0) < guestnum)
                    {
                        isMendatoryTip = true;
                    }

                    break;
                case "2": //팁은 무조건 강제입력되어야 합니다
                    isMendatoryTip = true;
                    break;
                // The source check's AMT must exceed ForceTipData0; an equal amount does not
                // count.
                case "3": //지정금액 이상일때 강제입력되어야 합니다.
                    if (clsUtil.str2float(m_order.ForceTipData0) < amt)
                    {
                        isMendatoryTip = true;
                    }
                    
                    break;
            }

            return isMendatoryTip;
        }

        private string GetNewCheckInfo(string strStoreStartUp)
        {
            System.Text.StringBuilder strCheckValue = new System.Text.StringBuilder();
            strCheckValue.AppendLine("SELECT @CKEY = DBO.F_CHECKNO('"+ strStoreStartUp + "')");
            strCheckValue.AppendLine("SELECT @SALEDATE = LEFT(@CKEY,8)");
            strCheckValue.AppendLine("SELECT @CHECK_NO = RIGHT(@CKEY,5)");
            strCheckValue.AppendLine("INSERT INTO CHECK_NUM SELECT @SALEDATE,@CHECK_NO");
            return strCheckValue.ToString();
        }

        /// <summary>
        /// Both empty and null become the SQL keyword NULL; anything else is quoted by AddCom.
        /// </summary>
        private string GetNullString(string _strValue)
        {
            return string.IsNullOrEmpty(_strValue) ? "NULL" : AddCom(_strValue);
        }

        /// <summary>원본 데이터를 가져옵니다.
        /// 
        /// </summary>
        public static DataSet LoadOrgOrderDatabase(string saleDate, string checkNumber)
        {
            // Quotes in the inputs are doubled because both values are pasted between single
            // quotes in all four WHERE clauses.
            saleDate = EscapeSql(saleDate);
            checkNumber = EscapeSql(checkNumber);

            // MakeOrgSplitSet reads the returned tables at indexes 0 to 3 as item lines,
            // modifiers, kitchen memos and header, which matches the order of these four SELECTs.
            System.Text.StringBuilder sqlString = new System.Text.StringBuilder();
            sqlString.AppendLine("SELECT OD.SNO, OD.LNO, OD.STATE");
            sqlString.AppendLine("     , OD.POS_ID, OD.ORDER_TYPE, OD.ITEM_CODE");
            sqlString.AppendLine("     , OD.ITEM_SUBMENU, OD.QTY, OD.PRICE");
            sqlString.AppendLine("     , OD.SPRICE, OD.MPRICE, OD.DC_AMT");
            sqlString.AppendLine("     , OD.DC_BAS, OD.OLD_LINK, OD.BUSI_TYPE");
            sqlString.AppendLine("     , OD.CANCEL_SNO, OD.HOLDTIME, OD.TM_CODE");
            // A NULL SEAT_NO comes back as an empty string, and a stored one is right-trimmed.
            sqlString.AppendLine("     , (CASE WHEN OD.SEAT_NO IS NULL THEN '' ELSE RTRIM(OD.SEAT_NO) END) AS SEAT_NO");
            sqlString.AppendLine("     , IT.NAME1, IT.NAME2");
            sqlString.AppendLine("     , IT.TAX1CHK, IT.TAX2CHK, IT.TAX3CHK");
            sqlString.AppendLine("     , IT.DISCOUNTCHK");
            // SUBSTRING(IT.UNIT,3,3) takes three characters starting at the third (counting from
            // 1), and MakeItemFromData stores the result as UnitCode.
            sqlString.AppendLine("     , IT.WEIGHTCHK, OD.ItemSize SizeCode,SUBSTRING(IT.UNIT,3,3) UnitCode");
            sqlString.AppendLine("FROM ORDER_D OD WITH (NOLOCK)");
            // The inner join matches ITEM_SUBMENU, not ITEM_CODE, against the item table. NAME1,
            // NAME2 and the tax, discount and weight flags therefore describe the submenu code,
            // and order lines with no matching item are left out.
            sqlString.AppendLine("INNER JOIN ITEM IT WITH (NOLOCK)");
            sqlString.AppendLine("ON OD.ITEM_SUBMENU = IT.ITEM_CODE");
            sqlString.AppendLine("WHERE SALEDATE = '" + saleDate + "'");
            sqlString.AppendLine("AND CHECK_NO = '" + checkNumber + "'");
            // Ordering by SNO and then LNO puts each top-level line (LNO 0) before its submenu
            // lines.
            sqlString.AppendLine("ORDER BY OD.SNO, OD.LNO");
            sqlString.AppendLine();
            sqlString.AppendLine("SELECT OM.SNO, OM.LNO, OM.TNO");
            sqlString.AppendLine("	 , OM.ITEM_CODE, OM.MODIFIER_HCODE, OM.MODIFIER_ECODE");
            sqlString.AppendLine("	 , OM.ADDITIONAL_CODE, OM.MPRICE, OM.MODIFIER_ENTITY_UNAME");
            sqlString.AppendLine("     , ME.NAME");
            sqlString.AppendLine("FROM ORDER_M OM WITH (NOLOCK)");
            // The left join keeps modifier rows with no MODIFIER_ENTITY match. Their NAME is
            // DBNull and becomes an empty string in MakeModifierEntityFromData.
            sqlString.AppendLine("LEFT OUTER JOIN MODIFIER_ENTITY ME WITH (NOLOCK)");
            sqlString.AppendLine("ON OM.MODIFIER_ECODE = ME.MODIFIER_ECODE");
            sqlString.AppendLine("WHERE OM.SALEDATE = '" + saleDate + "'");
            sqlString.AppendLine("AND OM.CHECK_NO = '" + checkNumber + "'");
            sqlString.AppendLine();
            // ORDER_K and ORDER_H are read with SELECT *, so MakeKitchenMemoFromData and
            // MakeOrgSplitSet rely on columns such as SNO, LNO, TNO, BAS_KM, KM_TYPE, DC_RATE_BAS,
            // DC_RATE and NOTAX existing under those names.
            sqlString.AppendLine("SELECT *");
            sqlString.AppendLine("FROM ORDER_K WITH (NOLOCK)");
            sqlString.AppendLine("WHERE SALEDATE = '" + saleDate + "'");
            sqlString.AppendLine("AND CHECK_NO = '" + checkNumber + "'");
            sqlString.AppendLine();
            sqlString.AppendLine("SELECT *");
            sqlString.AppendLine("FROM ORDER_H WITH (NOLOCK)");
            sqlString.AppendLine("WHERE SALEDATE = '" + saleDate + "'");
            sqlString.AppendLine("AND CHECK_NO = '" + checkNumber + "'");

            DataSet orderData = new DataSet();
            clsDBProcess.DBSelect(sqlString.ToString(), orderData, true, true, false);

            return orderData;
        }


        /// <summary>Split 주문서를 만들기 위한 원본 데이터를 상태 데이터로 변경합니다.
        /// 
        /// </summary>
        public static Order MakeOrgSplitSet(DataSet m_orderData)
        {
            // The header row supplies the discount and NOTAX, configuration supplies the tip and
            // surcharge settings, and each LNO-0 row becomes an Item carrying its modifiers,
            // kitchen memos and submenus.
            Order cOrder = new Order();
            // The table indexes follow the SELECT order in LoadOrgOrderDatabase. A DataSet with
            // fewer than four tables, or an empty header table, throws IndexOutOfRangeException.
            DataTable dtItem = m_orderData.Tables[0];
            DataTable dtModifier = m_orderData.Tables[1];
            DataTable dtKitchenMemo = m_orderData.Tables[2];
            DataTable dtOrderH = m_orderData.Tables[3];
            #region DC

            // The discount is set only when DC_RATE_BAS is non-blank after trimming. Otherwise the
            // Order keeps DC_Rate 0 and a null DC_Rate_Bas, which AddCom later writes as ''.
            if (!string.IsNullOrEmpty(dtOrderH.Rows[0]["DC_RATE_BAS"].ToString().Trim()))
            {
                cOrder.SetBaseDC(dtOrderH.Rows[0]["DC_RATE_BAS"].ToString(), clsUtil.str2float(dtOrderH.Rows[0]["DC_RATE"].ToString()));
            }
            #endregion ~DC

            #region Tip
            string forceTipOption = clsConfig.codevals("CF118", 9);
            string forceTipOptionData0 = clsConfig.codevals("CF118", 10);
            string forceTipOptionData1 = clsConfig.codevals("CF118", 15);

            // 2011.08.22 여러개의 강제 팁을 입력 해야 하는 기능을 개선하기 위해 수정
            string forceTipOptionData2 = clsConfig.codevals("CF118", 15);

            // The switch is driven by field 15 of CF118. For "2" or "3", the option is stored as
            // that value, ForceTipData0 takes field 9 and ForceTipData1 takes field 10. Any other
            // value leaves ForceTipOption empty, so neither mandatoryTip nor MakeSplitOrderQuery
            // adds a tip.
            switch (forceTipOptionData2)
            {
                case "2": //팁은 무조건 강제입력되어야 합니다
                    cOrder.ForceTipOption = "2";
                    cOrder.ForceTipData0 = forceTipOption;
                    cOrder.ForceTipData1 = forceTipOptionData0;
                    break;
                case "3": //지정금액 이상일때 강제입력되어야 합니다.
                    cOrder.ForceTipOption = "3";
                    cOrder.ForceTipData0 = forceTipOption;
                    cOrder.ForceTipData1 = forceTipOptionData0;
                    break;
            }
            if (!string.IsNullOrEmpty(clsConfig.codevals("CF111", 13)))
            {
                clsUtil.str2float(clsConfig.codevals("CF111", 13));
            }

            string curtip = clsConfig.codevals("CF111", 15);
            if (!string.IsNullOrEmpty(clsConfig.codevals(curtip, 1)))
            {
                clsUtil.str2float(clsConfig.codevals(curtip, 1));
            }
            #endregion ~
            #region Surcharge

            // A fresh Surcharge reads its three tax rates from configuration here; its rate stays
            // 0 until CalcSurcharge runs.
            cOrder.SetSurcharge();

            #endregion ~Surcharge
            // NOTAX is copied as text and later written back, quoted, into the split header.
            cOrder.NoTax = dtOrderH.Rows[0]["NOTAX"].ToString();

            // Only LNO 0 rows become top-level items; rows with LNO > 0 under the same SNO are
            // attached as submenus. The filter expressions put m_strSNO and m_strLNO in unquoted,
            // so both must be numeric text for DataTable.Select to parse them.
            foreach (DataRow dataRow in dtItem.Select("LNO = 0"))
            {
                Item cItem = Item.MakeItemFromData(dataRow);
                DataRow[] drModifierDatas = null;
                if ((drModifierDatas=
                    dtModifier.Select("SNO = " + cItem.m_strSNO + " AND LNO = " + cItem.m_strLNO)).Length > 0)
                {
                    AddItemModifierEntites(cItem, drModifierDatas);
                }

                DataRow[] drKitchenMemo = null;
                if ((drKitchenMemo =
                    dtKitchenMemo.Select("SNO = " + cItem.m_strSNO + " AND LNO = " + cItem.m_strLNO)).Length > 0)
                {
                    AddKitchenMemo(cItem, drKitchenMemo);
                }

                DataRow[] drSubMenu = null;
                if ((drSubMenu =
                    dtItem.Select("SNO = " + cItem.m_strSNO + " AND LNO > 0")).Length > 0)
                {
                    AddItemSubMenu(cItem, drSubMenu, dtModifier, dtKitchenMemo);
                }

                // AddItem throws when two LNO-0 rows share an SNO.
                cOrder.AddItem(cItem);
            }
            return cOrder;
        }

        /// <summary>
        /// Modifiers are appended in the order DataTable.Select returns them. Their stored TNO
        /// stays on the object, but MakeModifierQuery renumbers on output.
        /// </summary>
        private static void AddItemModifierEntites(Item _cItem, DataRow[] _drModifierDatas)
        {
            foreach (DataRow drModifierData in _drModifierDatas)
            {
                _cItem.AddModifierEntity(ModifierEntity.MakeModifierEntityFromData(drModifierData));
            }
        }

        /// <summary>
        /// Memos are appended in the order the rows arrive; an item with no matching rows keeps a
        /// null memo list.
        /// </summary>
        private static void AddKitchenMemo(Item _cItem, DataRow[] _drKitchenDatas)
        {
            foreach (DataRow drKitchenMemo in _drKitchenDatas)
            {
                KitchenMemo cKitchenMemo = KitchenMemo.MakeKitchenMemoFromData(drKitchenMemo);
                _cItem.AddKitchenMemo(cKitchenMemo);
            }
        }

        /// <summary>
        /// Each submenu row gets its own modifiers and memos by matching both SNO and its own LNO.
        /// AddSubMenu throws if two rows share the same SNO|LNO key.
        /// </summary>
        private static void AddItemSubMenu(Item _cItem, DataRow[] _drSubMenu,
            DataTable _dtModifier, DataTable _dtKitchenMemo)
        {
            foreach (DataRow drDatum in _drSubMenu)
            {
                Item cItem = Item.MakeItemFromData(drDatum);
                DataRow[] drModifierDatas = null;
                if ((drModifierDatas =
                    _dtModifier.Select("SNO = " + cItem.m_strSNO + " AND LNO = " + cItem.m_strLNO)).Length > 0)
                {
                    AddItemModifierEntites(cItem, drModifierDatas);
                }

                DataRow[] drKitchenMemo = null;
                if ((drKitchenMemo =
                    _dtKitchenMemo.Select("SNO = " + cItem.m_strSNO + " AND LNO = " + cItem.m_strLNO)).Length > 0)
                {
                    AddKitchenMemo(cItem, drKitchenMemo);
                }

                _cItem.AddSubMenu(cItem);
            }
        }

        /// <summary>
        /// Creates one new Order holding copies of the chosen items and appends it to m_splitOrder,
        /// copying the discount, NOTAX and tip settings from m_order. With guestNum -1, the chosen
        /// lines, or just their split quantity, are taken out of m_order. With a guest count, each
        /// item is copied with its amounts divided and m_order keeps its items.
        /// </summary>
        public void SplitOrder(ref Order m_order, ref List<Order> m_splitOrder, int guestNum = -1, List<Item> selectedItem = null)
        {
            Order m_splitSet = new Order();
            m_splitSet.DC_Rate = m_order.DC_Rate;
            m_splitSet.DC_Rate_Bas = m_order.DC_Rate_Bas;
            // Surcharge.Clone builds a new Surcharge from configuration. The split therefore gets
            // the configured tax rates and a surcharge rate of 0 until CalcSurcharge runs, not the
            // state of m_order's object.
            m_splitSet.Surcharge = m_order.Surcharge.Clone();
            m_splitSet.NoTax = m_order.NoTax;

            m_splitSet.ForceTipOption = m_order.ForceTipOption;
            m_splitSet.ForceTipData0 = m_order.ForceTipData0;
            m_splitSet.ForceTipData1 = m_order.ForceTipData1;

            // When no list is given, guestNum -1 takes the items flagged m_bSelected and any other
            // guestNum takes all items. Both helpers return new lists, so removing items from
            // m_order inside the loop below does not disturb the iteration.
            if (selectedItem == null)
            {
                if (guestNum == -1)
                {
                    selectedItem = m_order.GetSelectedItem(true);
                }
                else
                {
                    selectedItem = m_order.GetAllItem();
                }
            }

            foreach (Item item in selectedItem)
            {
                if (guestNum == -1)
                {
                    // In a partial split, qty 5 with m_dSplitQty 2 leaves 3 on the source and puts
                    // a clone with qty 2 in the split. If m_dSplitQty equals the quantity, the
                    // source line drops to 0 and is removed. The clone keeps m_dSplitQty, and
                    // MakeSplitOrderQuery scales its tax by that value.
                    if (item.m_dSplitQty > 0)
                    {
                        item.m_dQty -= item.m_dSplitQty;
                        Item cItem = item.Clone();
                        cItem.m_dQty = item.m_dSplitQty;
                        m_splitSet.Items.Add(cItem);

                        if (item.m_dQty == 0)
                        {
                            m_order.RemoveItem(item.m_strSNO);
                        }
                    }
                    else
                    {
                        // Without a split quantity the whole line moves: a clone, with its
                        // submenus, modifiers and memos, goes to the split and the original leaves
                        // m_order.
                        m_splitSet.Items.Add(m_order.GetCloneItemAndRemove(item.m_strSNO));
                    }
                }
                else
                {
                    // This overload returns a copy with price, SPrice, MPrice and DC_AMT divided
                    // by guestNum and leaves the source item in m_order. For example, price 30
                    // with guestNum 3 gives 10.
                    Item cItem = m_order.GetCloneItemAndRemove(item.m_strSNO, guestNum);
                    m_splitSet.Items.Add(cItem);
                }
            }

            m_splitOrder.Add(m_splitSet);

        }

        /// <summary>
        /// Adds one entry to slstTax under _strTaxKey. The value is the percent of _dValue given by
        /// field 2 of _strFullCode when the flag at _intFieldIndex is neither empty nor "0", and 0
        /// otherwise. SortedList.Add throws ArgumentException if the key is already present.
        /// </summary>
        public void ApplyTaxCheck(double _dValue,
            string _strFullCode, string _strTaxKey, int _intFieldIndex, ref SortedList<string, double> slstTax)
        {
            if (clsConfig.codevals(_strFullCode, _intFieldIndex) != ""
                && clsConfig.codevals(_strFullCode, _intFieldIndex) != "0")
            {
                slstTax.Add(_strTaxKey, CalcPerValue(_dValue, clsUtil.str2float(clsConfig.codevals(_strFullCode, 2))));
            }
            else
            {
                slstTax.Add(_strTaxKey, 0);
            }
        }

        /// <summary>
        /// Treats _dPer as a percentage: 200 and 8 give 16.
        /// </summary>
        public double CalcPerValue(double _dValue, double _dPer)
        {
            return (_dValue) * (_dPer / 100);
        }
        #endregion ~Method

        #region Class

        #region Surcharge

        /// <summary>추가 비용 정보
        /// 
        /// </summary>
        public class Surcharge
        {
            #region Member
            /// <summary>
            /// Tax rates in percent for the three base tax codes; each is 0 when that code's field
            /// 5 is not "1".
            /// </summary>
            private double m_dTax1;
            private double m_dTax2;
            private double m_dTax3;
            /// <summary>
            /// Set only by the percent branch of CalcSurcharge and read through Surcharge_Rate.
            /// </summary>
            private double m_dSurchargeRate;

            public double Surcharge_Rate { get { return m_dSurchargeRate; } }
            #endregion ~Member

            #region Construct
            /// <summary>생성자
            /// 
            /// </summary>
            public Surcharge()
            {
                m_dTax1 = GetSurchargeTax("CF101");
                m_dTax2 = GetSurchargeTax("CF102");
                m_dTax3 = GetSurchargeTax("CF103");
            }

            /// <summary>서차지 세금을 가져옵니다.
            /// 
            /// </summary>
            private double GetSurchargeTax(string _strBaseTaxCode)
            {
                // Only a field 5 value of "1" enables the tax, and the rate is then the numeric
                // value of field 2.
                if (clsConfig.codevals(_strBaseTaxCode, 5) == "1")
                {
                    return clsUtil.str2float(clsConfig.codevals(_strBaseTaxCode, 2));
                }

                return 0;
            }
            #endregion ~Construct

            #region Method
            /// <summary>퍼센트 서차지를 계산합니다.
            /// 
            /// </summary>
            public double CalcSurcharge(double _dValue)
            {
                // A surcharge applies only when CF118 field 4 is "1". A percent code in CF111
                // field 15 takes precedence over a fixed amount in field 14. CF111 field 11 acts
                // as a cap: when it is positive, any base at or above it returns 0.
                int nChkOp1 = (clsConfig.codevals("CF118", 4) == "1") ? 1 : 0; // 퍼센트CHECK
                int nChkOp2 = (clsConfig.codevals("CF111", 15) != "" &&
                    clsConfig.codevals("CF111", 15) != "0") ? 1 : 0;    // 퍼센트CODE
                bool bPercent = (nChkOp2 == 1 ? true : false);
                int nChkOp3 = (clsConfig.codevals("CF111", 14) != "" &&
                    clsUtil.str2float(clsConfig.codevals("CF111", 14)) != 0) ? 1 : 0;    // 금액입력
                bool bMoney = (nChkOp3 == 1 ? true : false);

                double dLimitAMT = clsUtil.str2float(clsConfig.codevals("CF111", 11)); // 최고금액

                if (nChkOp1 == 1)
                {
                    if (bPercent)
                    {
                        // The rate is read from field 1 of the configuration code named by CF111
                        // field 15. For example, a base of 100 at rate 10 gives 10, or 0 when the
                        // cap is 80.
                        m_dSurchargeRate = clsUtil.str2float(clsConfig.codevals(clsConfig.codevals("CF111", 15), 1));

                        if (dLimitAMT > 0)
                        {
                            if (_dValue >= dLimitAMT) return 0; // 최고금액이 되면 세금 계산 하지 않음
                            else
                            {
                                return _dValue * clsUtil.str2float(clsConfig.codevals(clsConfig.codevals("CF111", 15), 1)) * 0.01;
                            }
                        }
                        else
                        {
                            return _dValue * clsUtil.str2float(clsConfig.codevals(clsConfig.codevals("CF111", 15), 1)) * 0.01;
                        }
                    }
                    else if (bMoney)
                    {
                        // The fixed amount ignores _dValue except through the cap; for example, an
                        // amount of 5 with cap 0 is returned for any base.
                        if (dLimitAMT > 0)
                        {
                            if (_dValue >= dLimitAMT) return 0;
                            else return clsUtil.str2float(clsConfig.codevals("CF111", 14));
                        }
                        else
                        {
                            return clsUtil.str2float(clsConfig.codevals("CF111", 14));
                        }
                    }
                    else return 0;
                }
                else return 0;
            }

            /// <summary>서차지 세금을 계산합니다.
            /// 
            /// </summary>
            public double CalcSurchargeTax(double _dValue)
            {
                // Each rate is a percent of the same surcharge; for example, a surcharge of 10
                // with rates 5, 0 and 2 gives 0.5 + 0 + 0.2 = 0.7.
                return (_dValue * m_dTax1 * 0.01) + (_dValue * m_dTax2 * 0.01) + (_dValue * m_dTax3 * 0.01);
            }

            /// <summary>서차지 객체 복사
            /// 
            /// </summary>
            public Surcharge Clone()
            {
                // Returns a newly built Surcharge instead of copying m_dSurchargeRate, so the copy
                // re-reads its tax rates from configuration.
                return new Surcharge();
            }
            #endregion ~Method
        }
        #endregion ~Surcharge

        #region Order

        /// <summary>주문 정보
        /// 
        /// </summary>
        public class Order
        {
            #region Member
            /// <summary>
            /// Items are looked up by m_strSNO throughout: AddItem rejects a duplicate SNO, and
            /// GetItem, RemoveItem and the clone helpers all search by it.
            /// </summary>
            private List<Item> lstItems;
            private string m_strDC_Rate_Bas;
            private double m_dDC_Rate;
            private Surcharge m_cSurcharge;

            /// <summary>강제 팁 옵션
            /// 
            /// </summary>
            public string ForceTipOption
            {
                get { return m_strForceTipOption; }
                set { m_strForceTipOption = value; }
            }
            
            /// <summary>강제 팁 옵션 데이터: 강제 옵션: 인원, 금액
            /// 
            /// </summary>
            public string ForceTipData0
            {
                get { return m_strForceTipData0; }
                set { m_strForceTipData0 = value; }
            }

            /// <summary>강제 팁 옵션 데이터: 설정 팁 퍼센트
            /// 
            /// </summary>
            public string ForceTipData1
            {
                get { return m_strForceTipData1; }
                set { m_strForceTipData1 = value; }
            }

            public List<Item> Items { get { return lstItems; } }
            public string DC_Rate_Bas { get { return m_strDC_Rate_Bas; } set { m_strDC_Rate_Bas = value; } }
            public double DC_Rate { get { return m_dDC_Rate; } set { m_dDC_Rate = value; } }
            public Surcharge Surcharge { get { return m_cSurcharge; } set { m_cSurcharge = value; } }
            public string NoTax { get { return m_strNoTax; } set { m_strNoTax = value; } }
            #endregion ~Member

            /// <summary>
            /// The tip fields start empty, which matches no option in mandatoryTip or
            /// MakeSplitOrderQuery; NoTax starts as "0".
            /// </summary>
            private string m_strForceTipOption = string.Empty;
            private string m_strForceTipData0 = string.Empty; 
            private string m_strForceTipData1 = string.Empty;
            private string m_strNoTax = "0";

            #region Construct
            /// <summary>생성자
            /// 
            /// </summary>
            public Order()
            {
                lstItems = new List<Item>();
            }
            #endregion ~Construct

            #region Method
            /// <summary>할인 정보를 저장합니다.
            /// 
            /// </summary>
            public void SetBaseDC(string _strDC_Rate_Bas, double _dDC_Rate)
            {
                m_strDC_Rate_Bas = _strDC_Rate_Bas;
                m_dDC_Rate = _dDC_Rate;
            }

            /// <summary>서차지 정보를 생성합니다.
            /// 
            /// </summary>
            public void SetSurcharge()
            {
                m_cSurcharge = new Surcharge();
            }

            /// <summary>상태 정보를 가져옵니다.
            /// 
            /// </summary>
            public List<Item> GetSelectedItem(bool isSelected)
            {
                // Returns a new list of the same Item objects, so changes to an item show in the
                // order, but adding to or removing from the returned list does not.
                List<Item> splitedItem = new List<Item>();
                foreach (Item item in lstItems)
                {
                    if (item.m_bSelected == isSelected)
                    {
                        splitedItem.Add(item);
                    }
                }
                return splitedItem;
            }

            /// <summary>상태 정보를 가져옵니다.
            /// 
            /// </summary>
            public List<Item> GetAllItem()
            {
                List<Item> splitedItems = new List<Item>();
                foreach (Item item in lstItems)
                {
                    splitedItems.Add(item);
                }
                return splitedItems;
            }

            /// <summary>상품의 상태 정보를 변경합니다.
            /// 
            /// </summary>
            public void ChangeItemSelected(bool isSelected, string sno)
            {
                // An unknown SNO is ignored. Selecting a line also sets the line it cancels
                // (through m_strCancel_SNO) and the first line that cancels it, so SplitOrder
                // picks up all of them together.
                Item item = GetItem(sno);
                if (item == null)
                {
                    return;
                }

                item.m_bSelected = isSelected;

                if (!string.IsNullOrEmpty(item.m_strCancel_SNO))
                {
                    Item originalItem = GetItem(item.m_strCancel_SNO);
                    if (originalItem != null) originalItem.m_bSelected = isSelected;
                }

                Item cancelItem = FindCancelItem(sno);
                if (cancelItem != null) cancelItem.m_bSelected = isSelected;
            }

            /// <summary>모든 상품의 상태를 변경합니다.
            /// 
            /// </summary>
            public void ChangeAllItemSeleted(bool _bIsSelected)
            {
                foreach (Item cItem in lstItems)
                {
                    cItem.m_bSelected = _bIsSelected;
                }
            }

            /// <summary>상품을 추가합니다.
            /// 
            /// </summary>
            public void AddItem(Item _cItem)
            {
                // A duplicate SNO throws, which keeps SNO usable as the key for GetItem and
                // RemoveItem.
                if (GetItem(_cItem.m_strSNO) == null) lstItems.Add(_cItem);
                else throw new Exception("F_SPLIT2.Order.AddItem(Item _cItem) : Aready Exist Item key");
            }

            /// <summary>상품을 제거합니다.
            /// 
            /// </summary>
            public void RemoveItem(string sno)
            {
                // An SNO that is not found is ignored.
                Item cItem = GetItem(sno);
                if (cItem != null) lstItems.Remove(cItem);
            }

            /// <summary>상품을 가져옵니다.
            ///     
            /// </summary>
            public Item GetItem(string sno)
            {
                // Returns the first item with an equal SNO, or null.
                return lstItems.Find(delegate (Item item)
                {
                    if (item.m_strSNO == sno) return true;
                    return false;
                });
            }

            /// <summary>
            /// Returns the first item whose m_strCancel_SNO equals sno, or null.
            /// </summary>
            public Item FindCancelItem(string sno)
            {
                return lstItems.Find(delegate (Item item)
                {
                    if (item.m_strCancel_SNO == sno) return true;
                    return false;
                });
            }

            /// <summary>객체를 복사하여 가져옵니다.
            /// 
            /// </summary>
            public Item GetCloneItem(string sno)
            {
                Item cItem = GetItem(sno);
                if (cItem == null) return null;
                return cItem.Clone();
            }

            /// <summary>객체를 복사하여 제거한 상품을 반환합니다.
            /// 
            /// </summary>
            public Item GetCloneItemAndRemove(string sno)
            {
                // Returns null and changes nothing for an unknown SNO; otherwise the clone is
                // taken before the original is removed.
                Item originalItem = GetItem(sno);
                if (originalItem == null) return null;

                Item copiedItem = originalItem.Clone();
                lstItems.Remove(originalItem);
                return copiedItem;
            }

            /// <summary>
            /// Returns a copy whose price, SPrice, MPrice and DC_AMT are divided by guestNo; the
            /// original stays in the list unchanged.
            /// </summary>
            public Item GetCloneItemAndRemove(string sno, int guestNo)
            {
                Item originalItem = GetItem(sno);
                if (originalItem == null) return null;
                return originalItem.Clone(guestNo);
            }

            /// <summary>
            /// Divides the four amounts of the stored item in place, so DC_AMT 6 over 3 guests
            /// becomes 2, and calling it twice divides twice. A guestNo of 0 gives infinity or NaN
            /// from double division.
            /// </summary>
            public void UpdateOriginalOrder(string sno, int guestNo)
            {
                Item originalItem = GetItem(sno);
                if (originalItem != null)
                {
                    originalItem.m_dPrice = originalItem.m_dPrice / guestNo;
                    originalItem.m_dSPrice = originalItem.m_dSPrice / guestNo;
                    originalItem.m_dMPrice = originalItem.m_dMPrice / guestNo;
                    originalItem.m_dDC_AMT = originalItem.m_dDC_AMT / guestNo;
                }
            }

            #endregion ~Method
        }
        #endregion ~Order

        #region Item
        /// <summary>상품 정보
        /// 
        /// </summary>
        public class Item : IComparable<Item>
        {
            #region Member
            /// <summary>
            /// m_strSNO is the line number on the source check and the key for Order lookups.
            /// m_strLNO is 0 for a top-level line and positive for a submenu row.
            /// </summary>
            public string m_strSNO = string.Empty;
            public string m_strLNO = string.Empty;
            public string m_strState = string.Empty;
            public string m_strPOS_ID = string.Empty;
            public string m_strOrder_Type = string.Empty;
            public string m_strItem_Code = string.Empty;
            public string m_strItem_SubMenu = string.Empty;
            public string SizeCode = string.Empty;
            public double m_dQty;
            /// <summary>
            /// The quantity to split off in a partial split; 0 means the whole line moves.
            /// </summary>
            public double m_dSplitQty;
            public double m_dPrice;
            public double m_dSPrice;
            public double m_dMPrice;
            public double m_dDC_AMT;
            public string m_strDC_BAS = string.Empty;
            public string m_strOld_Link = string.Empty;
            public string m_strBusi_Type = string.Empty;
            public string m_strCancel_SNO = string.Empty;
            public string m_strHoldTime = string.Empty;
            public string m_strTM_Code = string.Empty;
            public string m_strName1 = string.Empty;
            public string m_strName2 = string.Empty;

            /// <summary>
            /// These hold the raw TAX1CHK–TAX3CHK values. Both "1" and "2" enable the matching tax,
            /// and "2" also changes how MakeSplitOrderQuery and TryMultiplyTaxQty handle the
            /// amount.
            /// </summary>
            public string Tax1Type = "0";
            public string Tax2Type = "0";
            public string Tax3Type = "0";

            public string m_strSeatNo = string.Empty;

            public bool m_bApplyTax1;
            public bool m_bApplyTax2;
            public bool m_bApplyTax3;
            public bool m_bIsWeight;

            public string UnitCode { get; set; }

            private List<ModifierEntity> m_lstModifierEntity;
            private List<KitchenMemo> m_lstKitchenMemo;
            /// <summary>
            /// Submenu rows keyed by MakeItemKey as "SNO|LNO"; the list is null until the first
            /// AddSubMenu.
            /// </summary>
            private SortedList<string, Item> m_slstSubMenu;
            public bool m_bSelected;

            /// <summary>모디파이어 존재여부를 반환합니다.
            /// 
            /// </summary>
            public bool HasModifierEntity
            {
                get
                {
                    if (m_lstModifierEntity != null && m_lstModifierEntity.Count > 0)
                        return true;
                    return false;
                }
            }

            /// <summary> 모디파이어를 가져옵니다
            /// 
            /// </summary>
            public List<ModifierEntity> ModifierEntity { get { return m_lstModifierEntity; } }

            /// <summary>키친 메모 존재여부를 반환합니다.
            /// 
            /// </summary>
            public bool HasKitchenMemo
            {
                get
                {
                    if (m_lstKitchenMemo != null && m_lstKitchenMemo.Count > 0)
                        return true;
                    return false;
                }
            }

            /// <summary>키친메모 정보를 가져옵니다.
            /// 
            /// </summary>
            public List<KitchenMemo> KitchenMemo { get { return m_lstKitchenMemo; } }

            /// <summary>서브메뉴 존재여부를 반환합니다.
            /// 
            /// </summary>
            public bool HasSubMenu
            {
                get
                {
                    if (m_slstSubMenu != null && m_slstSubMenu.Count > 0)
                        return true;
                    return false;
                }
            }

            /// <summary>서브 메뉴 정보를 가져옵니다.
            /// 
            /// </summary>
            public SortedList<string, Item> SubMenu { get { return m_slstSubMenu; } }

            /// <summary>
            /// Per-line tax amounts written by CalculateTax; Clone does not copy them.
            /// </summary>
            public double Tax1 { get; set; }
            public double Tax2 { get; set; }
            public double Tax3 { get; set; }
            #endregion ~Member

            #region Method
            /// <summary>모디파이어를 추가합니다.
            /// 
            /// </summary>
            public void AddModifierEntity(ModifierEntity _cModifierEntity)
            {
                // Lists are created on first use, so ModifierEntity and KitchenMemo stay null on
                // an item that has none; check HasModifierEntity or HasKitchenMemo before reading
                // them.
                if (m_lstModifierEntity == null) m_lstModifierEntity = new List<ModifierEntity>();
                m_lstModifierEntity.Add(_cModifierEntity);
            }

            /// <summary>키친 메모를 추가합니다.
            /// 
            /// </summary>
            public void AddKitchenMemo(KitchenMemo _cKitchenMemo)
            {
                if (m_lstKitchenMemo == null) m_lstKitchenMemo = new List<KitchenMemo>();
                m_lstKitchenMemo.Add(_cKitchenMemo);
            }

            /// <summary>서브메뉴를 추가합니다.
            /// 
            /// </summary>
            public void AddSubMenu(Item _cItem)
            {
                // The first submenu creates the list without a duplicate check, and later ones
                // throw on an existing key. For example, two rows with SNO 3 and LNO 2 collide on
                // "3|2".
                if (m_slstSubMenu == null)
                {
                    m_slstSubMenu = new SortedList<string, Item>();
                    m_slstSubMenu.Add(MakeItemKey(_cItem), _cItem);
                }
                else
                {
                    string _strKey = MakeItemKey(_cItem);
                    if (m_slstSubMenu.ContainsKey(_strKey)) throw new Exception("F_SPLIT2.Order.AddSubMenu(string _strSubMenuKey, Item _cItem) : Aready Exist SubMenu key");
                    m_slstSubMenu.Add(_strKey, _cItem);
                }
            }

            /// <summary>
            /// Deep copy: modifiers, memos and submenu items are cloned too, so changing the copy
            /// leaves the source untouched. m_bSelected and Tax1–Tax3 are not copied, so a clone
            /// starts unselected with zero taxes.
            /// </summary>
            public virtual Item Clone()
            {
                Item copyItem = new Item();
                copyItem.m_strSNO = m_strSNO;
                copyItem.m_strLNO = m_strLNO;
                copyItem.m_strState = m_strState;
                copyItem.m_strSNO = m_strSNO;
                copyItem.m_strPOS_ID = m_strPOS_ID;
                copyItem.m_strOrder_Type = m_strOrder_Type;
                copyItem.m_strItem_Code = m_strItem_Code;
                copyItem.m_strItem_SubMenu = m_strItem_SubMenu;
                copyItem.m_dQty = m_dQty;
                copyItem.m_dSplitQty = m_dSplitQty;
                copyItem.m_dPrice = m_dPrice;
                copyItem.m_dSPrice = m_dSPrice;
                copyItem.m_dMPrice = m_dMPrice;
                copyItem.m_dDC_AMT = m_dDC_AMT;
                copyItem.m_strDC_BAS = m_strDC_BAS;
                copyItem.m_strOld_Link = m_strOld_Link;
                copyItem.m_strBusi_Type = m_strBusi_Type;
                copyItem.m_strCancel_SNO = m_strCancel_SNO;
                copyItem.m_strHoldTime = m_strHoldTime;
                copyItem.m_strTM_Code = m_strTM_Code;

                copyItem.m_strName1 = m_strName1;
                copyItem.m_strName2 = m_strName2;

                copyItem.m_bApplyTax1 = m_bApplyTax1;
                copyItem.m_bApplyTax2 = m_bApplyTax2;
                copyItem.m_bApplyTax3 = m_bApplyTax3;
                copyItem.m_bIsWeight = m_bIsWeight;
                copyItem.SizeCode = SizeCode;

                copyItem.UnitCode = UnitCode;

                copyItem.Tax1Type = Tax1Type;
                copyItem.Tax2Type = Tax2Type;
                copyItem.Tax3Type = Tax3Type;

                copyItem.m_strSeatNo = m_strSeatNo;
    
                if (m_lstModifierEntity != null)
                {
                    copyItem.m_lstModifierEntity = new List<ModifierEntity>();
                    foreach (ModifierEntity modifier in m_lstModifierEntity)
                    {
                        copyItem.m_lstModifierEntity.Add(modifier.Clone());
                    }
                }

                if (m_lstKitchenMemo != null)
                {
                    copyItem.m_lstKitchenMemo = new List<KitchenMemo>();
                    foreach (KitchenMemo kitchenMemo in m_lstKitchenMemo)
                    {
                        copyItem.m_lstKitchenMemo.Add(kitchenMemo.Clone());
                    }
                }

                if (m_slstSubMenu != null)
                {
                    copyItem.m_slstSubMenu = new SortedList<string, Item>();
                    foreach (string key in m_slstSubMenu.Keys)
                    {
                        copyItem.m_slstSubMenu.Add(key, m_slstSubMenu[key].Clone());
                    }
                }
                return copyItem;
            }

            /// <summary>
            /// Works like Clone but divides the item's own four amounts by guestNo. Submenu items
            /// are copied with Clone(), so their prices keep their full values, and modifier prices
            /// are copied undivided.
            /// </summary>
            public virtual Item Clone(int guestNo)
            {
                Item copyItem = new Item();
                copyItem.m_strSNO = m_strSNO;
                copyItem.m_strLNO = m_strLNO;
                copyItem.m_strState = m_strState;
                copyItem.m_strSNO = m_strSNO;
                copyItem.m_strPOS_ID = m_strPOS_ID;
                copyItem.m_strOrder_Type = m_strOrder_Type;
                copyItem.m_strItem_Code = m_strItem_Code;
                copyItem.m_strItem_SubMenu = m_strItem_SubMenu;
                copyItem.m_dQty = m_dQty;
                copyItem.m_dSplitQty = m_dSplitQty;
                copyItem.m_dPrice = m_dPrice/guestNo;
                copyItem.m_dSPrice = m_dSPrice/guestNo;
                copyItem.m_dMPrice = m_dMPrice/guestNo;
                copyItem.m_dDC_AMT = m_dDC_AMT/guestNo;
                copyItem.m_strDC_BAS = m_strDC_BAS;
                copyItem.m_strOld_Link = m_strOld_Link;
                copyItem.m_strBusi_Type = m_strBusi_Type;
                copyItem.m_strCancel_SNO = m_strCancel_SNO;
                copyItem.m_strHoldTime = m_strHoldTime;
                copyItem.m_strTM_Code = m_strTM_Code;

                copyItem.m_strName1 = m_strName1;
                copyItem.m_strName2 = m_strName2;

                copyItem.m_bApplyTax1 = m_bApplyTax1;
                copyItem.m_bApplyTax2 = m_bApplyTax2;
                copyItem.m_bApplyTax3 = m_bApplyTax3;
                copyItem.m_bIsWeight = m_bIsWeight;
                copyItem.m_strSeatNo = m_strSeatNo;
                copyItem.SizeCode = SizeCode;
                copyItem.UnitCode = UnitCode;

                copyItem.Tax1Type = Tax1Type;
                copyItem.Tax2Type = Tax2Type;
                copyItem.Tax3Type = Tax3Type;

                if (m_lstModifierEntity != null)
                {
                    copyItem.m_lstModifierEntity = new List<ModifierEntity>();
                    foreach (ModifierEntity modifier in m_lstModifierEntity)
                    {
                        copyItem.m_lstModifierEntity.Add(modifier.Clone());
                    }
                }

                if (m_lstKitchenMemo != null)
                {
                    copyItem.m_lstKitchenMemo = new List<KitchenMemo>();
                    foreach (KitchenMemo kitchenMemo in m_lstKitchenMemo)
                    {
                        copyItem.m_lstKitchenMemo.Add(kitchenMemo.Clone());
                    }
                }

                if (m_slstSubMenu != null)
                {
                    copyItem.m_slstSubMenu = new SortedList<string, Item>();
                    foreach (string key in m_slstSubMenu.Keys)
                    {
                        copyItem.m_slstSubMenu.Add(key, m_slstSubMenu[key].Clone());
                    }
                }
                return copyItem;
            }
            #endregion

            #region service method
            /// <summary>상품키를 만듭니다.
            /// 
            /// </summary>
            public static string MakeItemKey(Item _cItem)
            {
                // For example, SNO "3" and LNO "2" give "3|2".
                return string.Format("{0}|{1}", _cItem.m_strSNO, _cItem.m_strLNO);
            }

            public static string MakeItemKey(string _strSNO, string _strLNO)
            {
                return string.Format("{0}|{1}", _strSNO, _strLNO);
            }

            /// <summary>
            /// Every column is read with ToString, so DBNull becomes an empty string, and numeric
            /// columns go through clsUtil.str2float. The row must carry the joined item columns
            /// (NAME1, TAX1CHK, WEIGHTCHK, SizeCode, UnitCode and so on) from
            /// LoadOrgOrderDatabase's first query.
            /// </summary>
            public static Item MakeItemFromData(DataRow drData)
            {
                Item cItem = new Item();
                cItem.m_strSNO = drData["SNO"].ToString();
                cItem.m_strLNO = drData["LNO"].ToString();
                cItem.m_strState = drData["STATE"].ToString();
                cItem.m_strSNO = drData["SNO"].ToString();
                cItem.m_strPOS_ID = drData["POS_ID"].ToString();
                cItem.m_strOrder_Type = drData["ORDER_TYPE"].ToString();
                cItem.m_strItem_Code = drData["ITEM_CODE"].ToString();
                cItem.m_strItem_SubMenu = drData["ITEM_SUBMENU"].ToString();
                cItem.m_dQty = clsUtil.str2float(drData["QTY"].ToString());
                cItem.m_dPrice = clsUtil.str2float(drData["PRICE"].ToString());
                cItem.m_dSPrice = clsUtil.str2float(drData["SPRICE"].ToString());
                cItem.m_dMPrice = clsUtil.str2float(drData["MPRICE"].ToString());
                cItem.m_dDC_AMT = clsUtil.str2float(drData["DC_AMT"].ToString());
                cItem.m_strDC_BAS = drData["DC_BAS"].ToString();
                cItem.m_strOld_Link = drData["OLD_LINK"].ToString();
                cItem.m_strBusi_Type = drData["BUSI_TYPE"].ToString();
                cItem.m_strCancel_SNO = drData["CANCEL_SNO"].ToString();
                cItem.m_strHoldTime = drData["HOLDTIME"].ToString();
                cItem.m_strTM_Code = drData["TM_CODE"].ToString();
                cItem.m_strName1 = drData["NAME1"].ToString();
                cItem.m_strName2 = drData["NAME2"].ToString();

                // The tax flag is on for "1" or "2"; the raw value is kept separately in
                // Tax1Type–Tax3Type.
                cItem.m_bApplyTax1 = (drData["TAX1CHK"].ToString() == "1" ||
                    drData["TAX1CHK"].ToString() == "2") ? true : false;
                cItem.m_bApplyTax2 = (drData["TAX2CHK"].ToString() == "1" ||
                    drData["TAX2CHK"].ToString() == "2") ? true : false;
                cItem.m_bApplyTax3 = (drData["TAX3CHK"].ToString() == "1" ||
                    drData["TAX3CHK"].ToString() == "2") ? true : false;
                cItem.m_bIsWeight = (drData["WEIGHTCHK"].ToString() == "1") ? true : false;

                cItem.SizeCode = drData["SizeCode"]?.ToString();
                cItem.m_strSeatNo = drData["SEAT_NO"].ToString();
                
                cItem.UnitCode = drData["UnitCode"]?.ToString();

                cItem.Tax1Type = drData["TAX1CHK"].ToString();
                cItem.Tax2Type = drData["TAX2CHK"].ToString();
                cItem.Tax3Type = drData["TAX3CHK"].ToString();

                return cItem;
            }

            /// <summary>
            /// Orders by SNO parsed as an integer, so "10" sorts after "9", and a non-numeric SNO
            /// makes Int32.Parse throw FormatException. LNO is not compared, so a line and its
            /// submenus compare as equal.
            /// </summary>
            public int CompareTo(Item other)
            {
                if (Int32.Parse(this.m_strSNO) > Int32.Parse(other.m_strSNO))
                {
                    return 1;
                }
                if (Int32.Parse(this.m_strSNO) < Int32.Parse(other.m_strSNO))
                {
                    return -1;
                }
                return 0;
            }
            #endregion ~Method
        }
        #endregion ~Item

        #region ModifierEntity

        /// <summary>모디파이어 엔터티 정보
        /// 
        /// </summary>
        public class ModifierEntity
        {
            #region Member
            public string m_strTNO;
            public string m_strItem_Code;
            public string m_strModifier_HCode;
            public string m_strModifier_ECode;
            public string m_strAdditional_Code;
            public double m_dMPrice;
            public string m_strModifier_Entity_UName;
            public string m_strName;
            #endregion ~Member

            #region Method
            /// <summary>
            /// Copies every field; all members are strings or a double, so the copy shares nothing
            /// mutable with the source.
            /// </summary>
            public virtual ModifierEntity Clone()
            {
                ModifierEntity cModifierEntity = new ModifierEntity();
                cModifierEntity.m_strTNO = m_strTNO;
                cModifierEntity.m_strItem_Code = m_strItem_Code;
                cModifierEntity.m_strModifier_HCode = m_strModifier_HCode;
                cModifierEntity.m_strModifier_ECode = m_strModifier_ECode;
                cModifierEntity.m_strAdditional_Code = m_strAdditional_Code;
                cModifierEntity.m_dMPrice = m_dMPrice;
                cModifierEntity.m_strModifier_Entity_UName = m_strModifier_Entity_UName;
                cModifierEntity.m_strName = m_strName;
                return cModifierEntity;
            }

            /// <summary>
            /// NAME comes from the left-joined entity table and is empty when no entity matched.
            /// </summary>
            public static ModifierEntity
                MakeModifierEntityFromData(DataRow drData)
            {
                var cModifierEntity = new ModifierEntity();
                cModifierEntity.m_strTNO = drData["TNO"].ToString();
                cModifierEntity.m_strItem_Code = drData["ITEM_CODE"].ToString();
                cModifierEntity.m_strModifier_HCode = drData["MODIFIER_HCODE"].ToString();
                cModifierEntity.m_strModifier_ECode = drData["MODIFIER_ECODE"].ToString();
                cModifierEntity.m_strAdditional_Code = drData["ADDITIONAL_CODE"].ToString();
                cModifierEntity.m_dMPrice = clsUtil.str2float(drData["MPRICE"].ToString());
                cModifierEntity.m_strModifier_Entity_UName = drData["MODIFIER_ENTITY_UNAME"].ToString();
                cModifierEntity.m_strName = drData["NAME"].ToString();
                return cModifierEntity;
            }
            #endregion ~Method
        }
        #endregion ~ModifierEntity

        #region KitchenMemo

        /// <summary>키친 메모 정보
        /// 
        /// </summary>
        public class KitchenMemo
        {
            #region Member
            /// <summary>
            /// These fields mirror ORDER_K columns. MakeKitchenMemoQuery writes BAS_KM, USEMEMO,
            /// MODIFIER_TNO and KM_TYPE and renumbers TNO.
            /// </summary>
            public string m_strSNO = string.Empty;
            public string m_strLNO = string.Empty;
            public string m_strTNO = string.Empty;
            public string m_strBas_KM = string.Empty;
            public string m_strUseMemo = string.Empty;
            public string m_strModifier_TNO = string.Empty;
            public string m_strKM_Type = string.Empty;
            #endregion ~Member

            #region Method
            /// <summary>
            /// Field-by-field copy used by both Item.Clone overloads.
            /// </summary>
            public KitchenMemo Clone()
            {
                KitchenMemo cKitchenMemo = new KitchenMemo();
                cKitchenMemo.m_strSNO = m_strSNO;
                cKitchenMemo.m_strLNO = m_strLNO;
                cKitchenMemo.m_strTNO = m_strTNO;
                cKitchenMemo.m_strBas_KM = m_strBas_KM;
                cKitchenMemo.m_strUseMemo = m_strUseMemo;
                cKitchenMemo.m_strModifier_TNO = m_strModifier_TNO;
                cKitchenMemo.m_strKM_Type = m_strKM_Type;

                return cKitchenMemo;
            }

            /// <summary>
            /// Reads ORDER_K columns by name; a missing column makes the DataRow indexer throw
            /// ArgumentException.
            /// </summary>
            public static KitchenMemo MakeKitchenMemoFromData(DataRow _drData)
            {
                var cKitchenMemo = new KitchenMemo();
                cKitchenMemo.m_strSNO = _drData["SNO"].ToString();
                cKitchenMemo.m_strLNO = _drData["LNO"].ToString();
                cKitchenMemo.m_strTNO = _drData["TNO"].ToString();
                cKitchenMemo.m_strBas_KM = _drData["BAS_KM"].ToString();
                cKitchenMemo.m_strUseMemo = _drData["USEMEMO"].ToString();
                cKitchenMemo.m_strModifier_TNO = _drData["MODIFIER_TNO"].ToString();
                cKitchenMemo.m_strKM_Type = _drData["KM_TYPE"].ToString();
                return cKitchenMemo;
            }
            #endregion ~Method
        }
        #endregion ~KitchenMemo

        #endregion ~Class

    }
}
