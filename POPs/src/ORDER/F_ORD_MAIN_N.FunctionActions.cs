/*
 * Runs the order screen's function buttons: resizing an item, moving a check to dine-in, switching
 * menu language, reprinting kitchen tickets, pager numbers, surcharges, reprinting the last
 * receipt, holding and recalling orders, customer names, new checks, menu search, discounts, price
 * changes, and combining and splitting checks. The handlers share the form's check state in
 * m_tinfo, the order grid grdDatas and the process type string m_strProcess. Most follow one path:
 * a permission or prepayment guard, then a modal dialog, then on OK an update to m_tinfo or the
 * grid, then ReCalcOrderValue and a display refresh. SQL text is built by concatenation, and every
 * interpolated value goes through SqlLiteral.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Deliverect;
using ZENMETOR.Util;
using Microsoft.Web.WebView2.Core;
using Models;
using Models.Enum;
using POPs.CustomCtrl;
using POPs.ETC;
using PrinoVio;
using POPs.Settle;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;
using DorteRel.Services;
using RenneRix.Models;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using QRCoder;
using static POPs.UTIL.PME_Common;

namespace POPs.ORDER
{
    public partial class F_ORD_MAIN_N
    {
        /// <summary>
        /// Lets the user pick a line from the order and replace its size choice. It runs only when
        /// the grid has more than one row, so something exists beyond its first row. The chosen
        /// line's current size is passed to the size dialog. On OK, the existing size child rows
        /// are removed and children are added again through AddChilds, which is followed by a
        /// recalculation.
        /// </summary>
        private void ProcessFunction_Size()
        {
            if (grdDatas.Rows.Count > 1)
            {
                F_SELMENU_N sel_menu = null;
                OrderMenuItem menuItems = GetReceiptItems();
                // The process type is mapped to a one-letter open type that is later passed to
                // AddChilds. For example, "DRIVETHRU" gives 'C'. Any process string not listed
                // keeps the default 'T'.
                char opentype = 'T';
                switch (m_strProcess)
                {
                    case "DINEIN":
                        opentype = 'D';
                        break;

                    case "TAKEOUT":
                        opentype = 'T';
                        break;

                    case "DRIVETHRU":
                        opentype = 'C';
                        break;

                    case "DELIVERY":
                        opentype = 'R';
                        break;
                }
                using (sel_menu = new F_SELMENU_N(menuItems))
                {
                    if (sel_menu.ShowDialog() == DialogResult.OK)
                    {
                        // GetItem returns the SNO of the line chosen from the receipt items, and
                        // the grid row is then found by comparing each row's SNO cell text with
                        // it.
                        string ItemSNO = sel_menu.GetItem();

                        var row = grdDatas.Rows.OfType<Row>().Where(m => m["SNO"].ToString() == ItemSNO).FirstOrDefault();

                        string curSize = "";
                        // The current size is read from the first child node that holds size
                        // data; with none, curSize stays empty.
                        if (row.Node != null && row.Node.Children > 0)
                        {
                            ArrayList childNodeList = new ArrayList();
                            grdDatas.GetChild(row.Node, false, childNodeList);
                            // A child counts as a size row only if it has a non-empty SizeCode
                            // cell and a Grd_UserData key with SizeData set. Its SizeCode becomes
                            // the preselected size.
                            Node cldnode = childNodeList.Cast<Node>().FirstOrDefault(m => !string.IsNullOrEmpty(m.Row["SizeCode"]?.ToString()) && m.Key is Grd_UserData ud && ud.SizeData != null);
                            if (cldnode != null)
                            {
                                curSize = ((Grd_UserData)cldnode.Key).SizeData.SizeCode;
                            }
                        }

                        // The size dialog receives the process type, the line's item code, the
                        // current size (empty if none was found) and the menu language number.
                        using (F_ORD_SIZE siz = new F_ORD_SIZE(m_strProcess, row["ITEM_CODE"].ToString(), curSize,m_strPosMenuLangNumber))
                        {
                           
                            siz.SetServiceProvider(ServiceProviderCode);

                            if (siz.ShowDialog() == DialogResult.OK)
                            {
                                if (row.Node != null && row.Node.Children > 0)
                                {
                                    // Every child is listed before any removal, and each size
                                    // row found is stripped.
                                    ArrayList childNodeList = new ArrayList();
                                    grdDatas.GetChild(row.Node, false, childNodeList);
                                    foreach (Node cldnode in childNodeList)
                                    {
                                        if (!string.IsNullOrEmpty(cldnode.Row["SizeCode"]?.ToString()) && cldnode.Key != null)
                                        {
                                            try
                                            {
                                                // If a node's key is not a Grd_UserData, this cast
                                                // throws, and the empty catch skips that node so the
                                                // loop goes on to the remaining children.
                                                Grd_UserData ud = (Grd_UserData)cldnode.Key;
                                                if (ud.SizeData != null)
                                                {
                                                    cldnode.RemoveNode();
                                                }
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                }

                                // This runs after the old size rows are gone, with the same node,
                                // the open-type code and the row. ReCalcOrderValue then refreshes
                                // the totals so the new size's price is counted.
                                AddChilds(row.Node, null, opentype, row, null);
                                ReCalcOrderValue();
                            }

                            // The method returns here whether or not the size dialog was
                            // confirmed. Leaving the using blocks disposes both dialogs.
                            return;
                        }

                       
                    }
                }
            }
        }

        /// <summary>
        /// Moves the current check to dine-in after the user picks a table and server. Any
        /// exception is shown as a message, and state changed before the throw is kept.
        /// </summary>
        private void ProcessFunction_ToDineIn()
        {
            try
            {
                using (POPs.Settle.F_TABLEAVAILABLE tbl = new F_TABLEAVAILABLE())
                {
                    if (tbl.ShowDialog() == DialogResult.OK)
                    {
                        // The server employee and table code from the picker replace the check's
                        // values. Everything after this uses the new table code.
                        m_server_emp = tbl.EmpCode;
                        m_tinfo.tablecode = tbl.TableCode;

                        // The database is written only when an existing check is being edited.
                        // Otherwise only the form's in-memory state changes.
                        if (bediting)
                        {
                            StringBuilder sb = new StringBuilder();

                            // The order header gets the new table and business type 'D', and the
                            // table row gets state '1'. Both statements go to the database in one
                            // batch.
                            sb.AppendLine("update order_h set ");
                            sb.AppendLine("tab_code = '" + SqlLiteral(m_tinfo.tablecode) + "'");
                            sb.AppendLine(", busi_type = 'D'");
                            sb.AppendLine(" where saledate = '" + SqlLiteral(m_tinfo.saledate) + "' and check_no = '" + SqlLiteral(m_tinfo.check_num) + "'");

                            sb.AppendLine("update tab set ");
                            sb.AppendLine("state = '1'");
                            sb.AppendLine(" where tab_code = '" + SqlLiteral(m_tinfo.tablecode) + "'");

                            cGlobal.GetDBManager("ORDER").ExecuteQuery(sb.ToString());
                        }

                        // The process type must change before the button loaders run, because each
                        // of them is given m_strProcess.
                        m_strProcess = "DINEIN";

                        lblTablename.Text = cGlobal.GetDBManager("ORDER").SelectQuery("select name from tab where tab_code = '" + SqlLiteral(m_tinfo.tablecode) + "'");

                        LoadFunctionButton(m_strProcess);
                        DrawFunctionButton(m_strProcess);
                        DrawSettleButton(m_strProcess, this.m_bFromDelivery);

                        // changing checkstate and enabled state when table type is changed.
                        ChangeCheckState("318", false);
                        ChangeCheckState("339", false);
                        ChangeCheckState("319", false);
                        btnQuickServe.Visible = false;

                        LoadProcessTypeSetting();
                    }
                }
            }
            catch (Exception er)
            {
                using (F_BAS_MESSAGE fm = new F_BAS_MESSAGE(clsConfig.getmsg("5215"), er.Message))
                {
                    fm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Toggles the menu language between "1" and "2". Any value other than "1" becomes "1". The
        /// group page and the current group's items are then redrawn, starting from index 0, so the
        /// labels take the new language.
        /// </summary>
        private void ProcessFunction_MenuLanguage()
        {
            if (m_strPosMenuLangNumber == "1")
            {
                m_strPosMenuLangNumber = "2";
            }
            else
            {
                m_strPosMenuLangNumber = "1";
            }

            fn_draw(this.M_mnugrp_page);
            fn_dispmnuitem(this.currentGroupCode, 0);
        }

        /// <summary>
        /// Opens the kitchen reprint dialog only when the permission check passes and the check has
        /// been saved (both saledate and check number are set). Otherwise it does nothing and shows
        /// no message.
        /// </summary>
        private void ProcessFunction_ReprintKitchenOrder()
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(712))
            {
                if (!string.IsNullOrEmpty(m_tinfo.saledate) && !string.IsNullOrEmpty(m_tinfo.check_num))
                {
                    using (POPs.ORDER.F_KITCHENREPRINT fkr = new F_KITCHENREPRINT(this.m_tinfo.tablecode, this.m_tinfo.saledate, this.m_tinfo.check_num))
                    {
                        fkr.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Sets or clears the check's pager number. fglbool blocks re-entry while the dialogs are
        /// open and is cleared at the end.
        /// </summary>
        private void ProcessFunction_Pager()
        {
            if (!fglbool)
            {
                fglbool = true;
                bool askNumber = true;
                // When a pager number already exists, a three-button message decides the outcome.
                // OK clears the number and asks for a new one. No clears it without asking. Any
                // other result keeps the number and skips the prompt.
                if (m_tinfo.PagerNo != null)
                {
                    askNumber = false;
                    using (F_BAS_MESSAGE fm = new F_BAS_MESSAGE("Pager", "Pager is already set to number : " + m_tinfo.PagerNo + "\n\nWhat do you want to do ?", clsConfig.getmsg("6138"), clsConfig.getmsg("6137"), clsConfig.getmsg("1100")))
                    {
                        fm.ShowDialog();
                        if (fm.DialogResult == DialogResult.OK)
                        {
                            m_tinfo.pagerEdit = true;
                            m_tinfo.PagerNo = null;
                            askNumber = true;
                        }
                        else if (fm.DialogResult == DialogResult.No)
                        {
                            m_tinfo.pagerEdit = true;
                            m_tinfo.PagerNo = null;
                        }
                    }
                }

                if (askNumber)
                {
                    using (F_BAS_QTY fb = new F_BAS_QTY("Pager Number", BASQTY.PAGERNO))
                    {
                        fb.ShowDialog();
                        if (fb.DialogResult == DialogResult.OK)
                        {
                            // pagerEdit is set only when the entered value differs from the stored
                            // one. For example, with PagerNo "5", choosing OK clears it to null,
                            // and entering "7" then differs from null, so the flag is set and
                            // PagerNo becomes "7".
                            if (fb.Result != m_tinfo.PagerNo)
                            {
                                m_tinfo.pagerEdit = true;
                            }
                            m_tinfo.PagerNo = fb.Result;
                        }
                        else
                        {
                            // On cancel, the comparison is made before PagerNo is cleared, so a
                            // change is flagged only if the dialog's Result differs from the
                            // current number.
                            if (fb.Result != m_tinfo.PagerNo)
                            {
                                m_tinfo.pagerEdit = true;
                            }
                            m_tinfo.PagerNo = null;
                        }
                    }
                }

                fglbool = false;
            }
        }

        /// <summary>
        /// Opens the surcharge choice only when the configuration flag CF118 at position 4 is "1".
        /// Otherwise message 9158 is shown. A null or blank surcharge basis opens the dialog with
        /// an empty code, and any other basis is passed so it can be preselected.
        /// </summary>
        private void ProcessFunction_Surcharge()
        {
            if (ZENMETOR.Util.clsConfig.codevals("CF118", 4) != "1")
            {
                POPs.UTIL.PME_Common.ShowMessageDialog(9158);
                return;
            }

            if (m_tinfo.strSurcharge_Rate_Bas == null || m_tinfo.strSurcharge_Rate_Bas.Trim() == "")
            {
                SetSurcharge(string.Empty);
                return;
            }

            SetSurcharge(m_tinfo.strSurcharge_Rate_Bas);
        }

        /// <summary>
        /// Applies the surcharge dialog's result to m_tinfo. On OK, a null result resets the basis,
        /// amount, rate and tax. Any other result sets the basis from the returned array. Either
        /// way, totals are recalculated and bSurchargeEdit is set. On cancel nothing changes.
        /// </summary>
        private void SetSurcharge(string _strUserSurchargeCode)
        {
            using (POPs.ORDER.F_SURCHARGE_CHOICE ds = new POPs.ORDER.F_SURCHARGE_CHOICE(_strUserSurchargeCode, m_tinfo))
            {
                ds.StartPosition = FormStartPosition.CenterScreen;

                if (ds.ShowDialog() == DialogResult.OK)
                {
                    if (ds.GetResult() == null)
                    {
                        m_tinfo.strSurcharge_Rate_Bas = null;
                        m_tinfo.dSurcharge = 0d;
                        m_tinfo.dSurcharge_Rate = 0d;
                        m_tinfo.dSurcharge_Tax = 0d;
                    }
                    else
                    {
                        var result = ds.GetResult();

                        // When the first element is "T1000", the second element is parsed as the
                        // surcharge amount and the rate is zeroed. Every other result stores its
                        // second element as the basis code.
                        if (result[0] == "T1000")
                        {
                            // This repeats the flag check made in ProcessFunction_Surcharge. When
                            // reached through that method, the flag is already "1".
                            if (ZENMETOR.Util.clsConfig.codevals("CF118", 4) == "1")
                            {
                                m_tinfo.dSurcharge = ZENMETOR.Util.clsUtil.str2float(result[1], false);
                            }
                            else
                            {
                                m_tinfo.dSurcharge = 0;
                            }

                            m_tinfo.strSurcharge_Rate_Bas = result[0];
                            m_tinfo.dSurcharge_Rate = 0;
                        }
                        else if (ZENMETOR.Util.clsConfig.codevals(result[1], 1) != "")
                        {
                            m_tinfo.strSurcharge_Rate_Bas = result[1];
                        }
                        else
                        {
                            m_tinfo.strSurcharge_Rate_Bas = result[1];
                        }
                    }

                    ReCalcOrderValue();
                    m_tinfo.bSurchargeEdit = true;
                }
            }
        }

        /// <summary>
        /// Finds the most recent SALE_AC row by REG_DATE and reprints that sale. If there is no
        /// row, nothing happens.
        /// </summary>
        private void ProcessFunction_LastReceipt()
        {
            string HDATE = string.Empty;
            string HNO = string.Empty;
            string query = "SELECT TOP 1 HDATE, HNO FROM SALE_AC ORDER BY REG_DATE DESC";
            DataTable dt = new DataTable();
            if (cGlobal.GetDBManager("ORDER").SelectQuery(query, dt) && dt.Rows.Count > 0)
            {
                HDATE = dt.Rows[0]["HDATE"].ToString();
                HNO = dt.Rows[0]["HNO"].ToString();

                // With SDC enabled, the sale is printed as a Fiji invoice with the
                // SalesReturnCancellation intent, and the method returns before the customer and
                // points lookup.
                if (DorteRel.Helper.Util.IsSDCEnabled())
                {
                    PrintFijiInvoiceBySale(HDATE, HNO, PrintIntentEnum.SalesReturnCancellation, null);
                    return;
                }

                // The customer code from SALE_H is used to fetch the customer's points, which are
                // passed to the credit receipt reprint.
                string custcode = ZENMETOR.Util.clsDBProcess.DBSelect($"SELECT CUSTOMER_CODE FROM SALE_H WHERE HDATE='{SqlLiteral(HDATE)}' AND HNO='{SqlLiteral(HNO)}'", true);

                string custpoint = DorteRel.Repositories.SalesRepository.GetCustomerPoints(custcode);

                Program.clsOrdCommon.RePrintChecks(HDATE, HNO, PrintTypeEnum.EMPTY, 0, "", ReceiptTypeEnum.CreditReceipt, 1, custpoint);

                dt.Dispose();
            }
        }

        /// <summary>
        /// Works in two modes. With the grid holding only its first row, it opens the held-order
        /// list to recall one. With items present, it holds the current order through
        /// ProcessOrder(true).
        /// </summary>
        private void ProcessFunction_HoldOrder()
        {
            if (grdDatas.Rows.Count == 1)
            {
                using (F_WITHHOLD fw = new F_WITHHOLD(m_strProcess))
                {
                    // When CF155 position 17 is "1", held orders older than the age in position 18
                    // are deleted first. The age is read in minutes, so "30" gives 30 minutes, and
                    // a blank value falls back to 24 hours.
                    if (clsConfig.codevals("CF155", 17) == "1")
                    {
                        string inMinutes = (clsConfig.codevals("CF155", 18));
                        DorteRel.Repositories.OrderRepository.DeleteHoldOrders(string.IsNullOrWhiteSpace(inMinutes) ? TimeSpan.FromHours(24) : TimeSpan.FromMinutes(clsUtil.str2int32(inMinutes)));
                    }

                    if (fw.ShowDialog() == DialogResult.OK)
                    {
                        // After a recall, m_bWithHoldFlag marks the order as recalled. Split
                        // checks this flag and refuses to run, and a later hold uses it to allow
                        // holding again.
                        m_bWithHoldFlag = true;

                        SetTableInfo(fw.GetTableInfo(), false, false);
                       
                        // The form's load handler runs again so the screen is rebuilt from the
                        // recalled table info.
                        F_ORD_MAIN_N2_Load(null, null);

                        if (F_MAIN_N.fdual != null)
                        {
                            F_MAIN_N.fdual.StopClearTimer();
                            F_MAIN_N.fdual.ShowHalfMedia();
                            F_MAIN_N.fdual.SetIteminfo(grdDatas);
                            // The customer display gets the amount due, the prepaid amount, the
                            // sum of both discount labels, the surcharge, the delivery charge, the
                            // code discount, the tip, the amount and the tax. All are parsed from
                            // the on-screen text.
                            F_MAIN_N.fdual.SetInfo(clsUtil.str2float(txtAMTDue.Text), m_dPrepayed, 0, clsUtil.str2float(lblCODEDC.Text) + clsUtil.str2float(lblCashDC.Text), clsUtil.str2float(txtSurcharge.Text), clsUtil.str2float(txtDeliveryCharge.Text), clsUtil.str2float(lblCODEDC.Text), m_dTipAMT, clsUtil.str2float(txtAMOUNT.Text), clsUtil.str2float(txtTax.Text));
                        }

                        this.bediting = false;
                        // removing old useless records.

                        ArrayList copiedArrayList = new ArrayList();

                        // These deletes use m_tinfo as set by SetTableInfo, so they target the
                        // recalled check's saledate and check number. They must run before those
                        // two fields are cleared below.
                        copiedArrayList.Add("DELETE ORDER_D WHERE SALEDATE = '" + SqlLiteral(m_tinfo.saledate) + "' AND CHECK_NO = '" + SqlLiteral(m_tinfo.check_num) + "'");
                        copiedArrayList.Add("DELETE ORDER_H WHERE SALEDATE = '" + SqlLiteral(m_tinfo.saledate) + "' AND CHECK_NO = '" + SqlLiteral(m_tinfo.check_num) + "'");
                        copiedArrayList.Add("DELETE ORDER_K WHERE SALEDATE = '" + SqlLiteral(m_tinfo.saledate) + "' AND CHECK_NO = '" + SqlLiteral(m_tinfo.check_num) + "'");
                        copiedArrayList.Add("DELETE ORDER_M WHERE SALEDATE = '" + SqlLiteral(m_tinfo.saledate) + "' AND CHECK_NO = '" + SqlLiteral(m_tinfo.check_num) + "'");

                        string query = "";

                        foreach (string onequery in copiedArrayList)
                        {
                            // The four deletes are joined with newlines and sent as a single
                            // batch.
                            query += onequery + Environment.NewLine;
                        }

                        if (!cGlobal.GetDBManager("ORDER").ExecuteQuery(query))
                        {
                            using (F_BAS_MESSAGE fm = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5175")))
                            {
                                fm.ShowDialog();
                            }
                        }

                        // The check identity is cleared even when the delete failed, so the
                        // recalled order is treated as not yet saved.
                        m_tinfo.saledate = string.Empty;
                        m_tinfo.check_num = string.Empty;
                    }
                }
            }
            else
            {
                // The order is held only if it has no check number yet or it came from a recall.
                // An already saved check that was not recalled is left alone.
                if (string.IsNullOrEmpty(m_tinfo.check_num) ||
                    (!string.IsNullOrEmpty(m_tinfo.check_num) && m_bWithHoldFlag))
                {
                    ProcessOrder(true);
                }
            }
        }

        private void ProcessFunction_InputCustomer()
        {
            btnMem_Click(null, null);
        }

        /// <summary>
        /// After the permission check, the path depends on the order's origin. Bar tabs edit the
        /// customer info. Dine-in saves the order and clears the screen. Every other process asks
        /// for a customer name and writes it to the current check's header.
        /// </summary>
        private void ProcessFunction_NewCheck()
        {
            string saleDate = m_tinfo.saledate;
            string checkNumber = m_tinfo.check_num;

            if (!DorteRel.Common.CLS_COMMON.FN_Security(745))
            {
                return;
            }

            if (m_bIsFromBartab)
            {
                using (F_CUSTOMERINFO fc = new F_CUSTOMERINFO(m_bci))
                {
                    fc.StartPosition = FormStartPosition.CenterParent;

                    fc.ShowDialog();

                    // m_bci is replaced with the dialog's customer info whatever button closed it.
                    m_bci = fc.GetBartabCustomerInfo();
                }
            }
            else
            {
                if (m_strProcess == "DINEIN")
                {
                    bool chk=false;
                    // insertorder stores the current order, and a zero return only triggers
                    // message pumping. ClearALL then runs in every case, leaving an empty screen.
                    int j= insertorder(ref chk, false, false);
                    if (j == 0)
                    {
                        
                        Application.DoEvents();
                    }

                    ClearALL();
                    return;
                }

                using (F_INPUTTEXT fi = new F_INPUTTEXT(32, true))
                {
                    if (fi.ShowDialog() == DialogResult.OK)
                    {

                        // The name is stored both in this form and in the static field of
                        // F_CALC_MAIN_N, then saved to ORDER_H for the current saledate and check
                        // number.
                        F_CALC_MAIN_N.m_customername = m_customername = fi.RES;
                        clsDBProcess.DBExec($"UPDATE ORDER_H SET CUSTOMERNAME = '{SqlLiteral(m_customername)}' WHERE SALEDATE = '{SqlLiteral(m_tinfo.saledate)}' AND CHECK_NO = '{SqlLiteral(m_tinfo.check_num)}'", true, false);

                    }
                }
            }

                       
        }

        /// <summary>
        /// Searches the menu by name in the current language. The chosen item code is fed to the
        /// same handler that a menu button click uses, with no event args. An empty selection is
        /// ignored.
        /// </summary>
        private void ProcessFunction_MenuSearch()
        {
            using (F_SEL_ITEM sel_item = new F_SEL_ITEM(this.menuTypeCode))
            {
                sel_item.SecondaryLanguage = (m_strPosMenuLangNumber == "2");

                if (sel_item.ShowDialog(this) == DialogResult.OK)
                {
                    string selectedItemCode = sel_item.GetSelectedItemCode();
                    if (string.IsNullOrEmpty(selectedItemCode))
                    {
                        return;
                    }
                    pMenuButton_MouseClick(selectedItemCode, null);
                }
            }
        }

        private void ProcessFunction_Discount()
        {
            // Builds a SHA-256 fingerprint of the check-level discount fields plus each row's
            // DC_BAS and DC_AMT joined with commas. Comparing it before and after the dialog shows
            // whether any discount changed. For example, a rate going from 0 to 10 changes the
            // joined text and so the hash.
            string GetCurrentDiscountHash()
            {
                return DorteRel.Helper.Util.ComputeSha256Hash(m_tinfo.dcall.ToString()

                    + m_tinfo.dccdprice.ToString()
                    + m_tinfo.dcprice.ToString()
                    + m_tinfo.dcrate.ToString()
                    + m_tinfo.dc_ratebas

                    + string.Join(",", grdDatas.Rows.OfType<Row>().Select(x => x["DC_BAS"]?.ToString() + x["DC_AMT"]?.ToString()))
                    );
            }

            // Prepayment is checked before permission, so a failed prepayment check returns
            // without asking for security.
            if (!CheckPrepayed())
            {
                return;
            }

            if (DorteRel.Common.CLS_COMMON.FN_Security(204))
            {
                using (F_DISCOUNTCHO fd = new F_DISCOUNTCHO(ref grdDatas, this, m_tinfo))
                {
                    var legacyHash = GetCurrentDiscountHash();
                    // The dialog is placed 5 pixels right of the form's left edge and below
                    // panel8.
                    fd.SetBounds(Location.X + 5, Location.Y + panel8.Height, 0, 0, BoundsSpecified.Location);
                    fd.ShowDialog();

                    // Totals, discount info and the second screen are refreshed after the dialog
                    // whatever result it returned.
                    ReCalcOrderValue();
                    UpdateDiscInfo();

                    UpdateSecondScreen();

                    if (!legacyHash.Equals(GetCurrentDiscountHash()))
                    {
                        // DiscountBy is filled with the current employee only when blank, so the
                        // first employee who changed a discount stays recorded.
                        if (string.IsNullOrWhiteSpace(m_tinfo.DiscountBy))
                        {
                            m_tinfo.DiscountBy = clsUtil.getempno();
                        }
                        this.HasChanges = true;
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the customer display for dine-in and takeout only. Unlike the recall path, the
        /// prepaid amount is sent as 0.
        /// </summary>
        private void UpdateSecondScreen()
        {
            if (m_strProcess == "DINEIN" || m_strProcess == "TAKEOUT")
            {
                if (F_MAIN_N.fdual != null)
                {
                    F_MAIN_N.fdual.ShowHalfMedia();
                    F_MAIN_N.fdual.SetIteminfo(grdDatas);
                    F_MAIN_N.fdual.SetInfo(clsUtil.str2float(txtAMTDue.Text), 0, 0, clsUtil.str2float(lblCODEDC.Text) + clsUtil.str2float(lblCashDC.Text), clsUtil.str2float(txtSurcharge.Text), clsUtil.str2float(txtDeliveryCharge.Text), clsUtil.str2float(lblCODEDC.Text), m_dTipAMT, clsUtil.str2float(txtAMOUNT.Text), clsUtil.str2float(txtTax.Text));
                }
            }
        }

        /// <summary>
        /// Opens the price change dialog for the lines that are eligible. It is refused when the
        /// grid holds only its first row, and a message is shown when a check-level discount (dcall
        /// or dcprice above zero) exists.
        /// </summary>
        private void ProcessFunction_PricingChange()
        {
            if (!DorteRel.Common.CLS_COMMON.FN_Security(205))
            {
                return;
            }

            if (grdDatas.Rows.Count == 1)
            {
                return;
            }

            if (clsUtil.str2float(m_tinfo.dcall) > 0)
            {
                using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5582")))
                {
                    frmMsg.ShowDialog();
                    return;
                }
            }
            else if (clsUtil.str2float(m_tinfo.dcprice) > 0)
            {
                using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5582")))
                {
                    frmMsg.ShowDialog();
                    return;
                }
            }

            if (!CheckPrepayed())
            {
                return;
            }

            SortedList dicRows = new SortedList();
            ArrayList plChanged = new ArrayList();

            int searchIndex = 0;

            // A row qualifies if it is not free, its QTY exceeds PromoApplied, and it is either
            // not a promotion or its PromoApplied is below BuyCount. For example, QTY 3,
            // PromoApplied 1 and BuyCount 2 qualifies, while QTY 2 with PromoApplied 2 does not.
            foreach (var row in grdDatas.Rows.OfType<Row>().Where(m => m["IsFree"]?.ToString().ToLower() != "true" && clsUtil.str2int32(m["QTY"]?.ToString()) > clsUtil.str2int32(m["PromoApplied"]?.ToString()) && (string.IsNullOrEmpty(m["IsPromotion"]?.ToString()) || m["IsPromotion"]?.ToString().ToLower() == "false" || string.IsNullOrEmpty(m["PromoApplied"]?.ToString()) || clsUtil.str2int32(m["PromoApplied"]?.ToString()) < clsUtil.str2int32(m["BuyCount"]?.ToString()))))
            {
                // A row that another row cancels, meaning some row's CANCEL_SNO equals its SNO, is
                // excluded.
                if (!(grdDatas.Rows.OfType<Row>().Any(m => m["CANCEL_SNO"]?.ToString() == row["SNO"]?.ToString())))
                {
                    if (row["SNO"] != null && row["SNO"].ToString().Trim() != "")
                    {
                        // Only rows whose DC_BAS cell exists and is blank are collected. A null
                        // DC_BAS also excludes the row.
                        if (row["DC_BAS"] != null && row["DC_BAS"].ToString().Trim() == "")
                        {
                            if (dicRows.ContainsKey(row["SNO"].ToString().Trim()))
                                continue;

                            // A cancelling row removes the SNO it cancels from the list instead of
                            // adding itself. Keys already present are skipped, so each SNO appears
                            // at most once.
                            if (row["CANCEL_SNO"] != null && row["CANCEL_SNO"].ToString().Trim() != "")
                            {
                                dicRows.Remove(row["CANCEL_SNO"].ToString().Trim());
                            }
                            else
                            {
                                dicRows.Add(row["SNO"].ToString().Trim(), row);
                            }


                        }
                    }

                    searchIndex++;
                }

            }

            if (dicRows.Count == 0)
            {
                using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5582")))
                {
                    frmMsg.ShowDialog();
                }
                return;
            }

            // SortedList orders entries by SNO text, so plChanged is in string order, for example
            // "10" before "9".
            foreach (DictionaryEntry de in dicRows)
            {

                plChanged.Add((Row)de.Value);
            }

            // The dialog gets the grid, amount box and tax box by reference along with the
            // eligible rows. On OK, totals and the display are refreshed.
            using (F_PRICING_CHANGE fe = new F_PRICING_CHANGE(ref grdDatas, ref txtAMOUNT, m_tinfo, ref txtTax, plChanged))
            {
                fe.SetBounds(Location.X + 5, Location.Y + panel8.Height, 0, 0, BoundsSpecified.Location);

                fe.ShowDialog();
                if (fe.DialogResult == DialogResult.OK)
                {
                    ReCalcOrderValue();
                    DisplayCDP();
                }
            }
        }

        /// <summary>
        /// Combines this check with others. Pending changes must first be saved (or not needed) and
        /// the check must have a saledate and check number. The list is keyed by the two values
        /// joined together.
        /// </summary>
        private void ProcessFunction_Combine()
        {
            if (!CheckPrepayed())
            {
                return;
            }

            if (!ProcessSave2())
            {
                return;
            }

            if (string.IsNullOrWhiteSpace(m_tinfo.saledate) || string.IsNullOrWhiteSpace(m_tinfo.check_num))
            {
                return;
            }

            using (POPs.Settle.F_COMBINE_LIST f = new POPs.Settle.F_COMBINE_LIST(m_tinfo.saledate + m_tinfo.check_num, m_tinfo.tablecode, DorteRel.Helper.OrderHelper.ToProcType(m_strProcess)))
            {
                f.SetBounds(Location.X, Location.Y, 0, 0, BoundsSpecified.Location);

                if (f.ShowDialog() == DialogResult.OK)
                {
                    ReCalcOrderValue();
                    DisplayCDP();
                }

                // After the dialog, whatever its result, the grid is reloaded from the database
                // and totals recalculated. The menu group page is then redrawn from the page
                // number stored in column 0 of the current page row.
                POPs.UTIL.OrdMainHelper.DispCheck(m_tinfo.saledate, m_tinfo.check_num, ref grdDatas, false, m_tinfo, false);
                ReCalcOrderValue();
                
                if (M_mnugrpcnts.Rows.Count != 0)
                {
                    fn_draw(int.Parse(M_mnugrpcnts.Rows[this.M_mnugrp_page][0].ToString()));
                }
            }
        }

        private void ProcessFunction_Split()
        {
            if (!DorteRel.Common.CLS_COMMON.FN_Security(707))
            {
                return;
            }

            // Counts this check's saved detail rows for the table. A count of "0" later ends the
            // split without a message.
            string query = "select count(*) from order_d where tab_code = '" + SqlLiteral(m_tinfo.tablecode) + "' "
                + "and saledate ='" + SqlLiteral(m_tinfo.saledate) + "' "
                + "and check_no = '" + SqlLiteral(m_tinfo.check_num) + "'";

            string count = cGlobal.GetDBManager("ORDER").SelectQuery(query);

            if (!CheckPrepayed())
            {
                return;
            }

            // A price discount, or a rate basis that has a CF value at position 2, blocks
            // splitting with message 5582.
            if (m_tinfo.dcprice > 0 || !string.IsNullOrEmpty(clsConfig.codevals(m_tinfo.dc_ratebas, 2)))
            {
                using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5582")))
                {
                    frmMsg.ShowDialog();
                    return;
                }
            }
            else if (count == "0")
            {
                return;
            }
            else
            {
                // A recalled held order returns here without a message.
                if (m_bWithHoldFlag)
                    return;

                ProcessSave();
                
                DialogResult rt2 = DialogResult.None;

                string strOpenType = string.Empty;

                // Dine-in passes "D" and takeout passes "T". Other process types pass an empty
                // open type.
                if (m_strProcess == "DINEIN")
                {
                    strOpenType = "D";
                }
                else if (m_strProcess == "TAKEOUT")
                {
                    strOpenType = "T";
                }

                using (F_SPLIT_N f = new F_SPLIT_N(strOpenType, m_tinfo))
                {
                    f.SetBounds(Location.X, Location.Y, 0, 0, BoundsSpecified.Location);

                    rt2 = f.ShowDialog();

                    if (rt2 == DialogResult.OK)
                    {
                        POPs.UTIL.OrdMainHelper.DispCheck(m_tinfo.saledate, m_tinfo.check_num, ref grdDatas, false, m_tinfo, false);

                        ReCalcOrderValue();
                        DisplayCDP();
                    }
                    else
                    {
                        // Any result other than OK closes this order form.
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// Checks whether the order has unsaved changes. Discount rows are removed while
        /// CheckForSave runs and displayed again afterwards. If the user confirms, the order is
        /// saved and marked as editing. DialogResult is reset to None so this form stays open.
        /// </summary>
        private void ProcessSave()
        {
            bool b_Accp = false;
            POPs.UTIL.OrdMainHelper.RemoveDiscount(grdDatas);
            b_Accp = CheckForSave();
            POPs.UTIL.OrdMainHelper.DispDiscount(grdDatas);
            if (b_Accp)
            {
                using (F_BAS_MESSAGE fm = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5248"), MsgBtn.eMBYN))
                {
                    fm.ShowDialog();
                    if (fm.DialogResult == DialogResult.OK)
                    {
                        ProcessOrder(false);
                        bediting = true; DialogResult = DialogResult.None;
                    }
                    else
                    {
                        b_Accp = false;
                    }
                }
            }
        }

        /// <summary>
        /// Does the same as ProcessSave but reports the outcome. It returns true when nothing
        /// needed saving or the save was confirmed, and false only when the user declined.
        /// </summary>
        private bool ProcessSave2()
        {
            bool b_Accp = false;
            POPs.UTIL.OrdMainHelper.RemoveDiscount(grdDatas);
            b_Accp = CheckForSave();
            POPs.UTIL.OrdMainHelper.DispDiscount(grdDatas);
            if (b_Accp)
            {
                using (F_BAS_MESSAGE fm = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5248"), MsgBtn.eMBYN))
                {
                    fm.ShowDialog();
                    if (fm.DialogResult == DialogResult.OK)
                    {
                        ProcessOrder(false);
                        bediting = true; DialogResult = DialogResult.None;
                        return true;
                    }
                    else
                    {
                        b_Accp = false;
                        return false;
                    }
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. Null stays null, and string concatenation then inserts it as
        /// empty text.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value?.Replace("'", "''");
        }
    }
}
