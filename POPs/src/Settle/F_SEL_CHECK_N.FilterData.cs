/*
 * Filters and sorts the form's order list, lets staff change the customer on an order, and
 * confirms that a chosen order still exists. The customer change writes to ORDER_H, and for
 * deliveries also to ORDER_DEL, then reprints the order and rebuilds the list by calling refresh,
 * updatemdt, FilterData and disppage(0) in that order. CheckIfOrderExists runs the same sequence
 * when an order's row is gone. FilterData builds one predicate from the checked buttons, sorts
 * dtOrders, and stores the result in m_dt before totals are shown.
 */
#define DEBUG
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Controls;
using System.Windows.Forms;
using Models.CSharp;
using DorteRel.Helper;
using Timer = System.Windows.Forms.Timer;

namespace POPs.Settle
{
    public partial class F_SEL_CHECK_N : ZENMETOR.Util.POSForm
    {
        private void btnChangeCustomer_Click(object sender, EventArgs e)
        {
            // Loads the address stored for this order's delivery so the address dialog can start
            // from it.
            var _curAdd = DorteRel.Repositories.CustomerRepository.GetAddressInfoCurrentDelOrder(m_chkinfo.saledate,
                m_chkinfo.check_num);
            // The order counts as a delivery if strprocess is "DELIVERY" or "D" in any letter
            // case, or if IsDelivery is set. Only then is ORDER_DEL updated as well.
            var isDelivery = m_chkinfo.strprocess.Equals("DELIVERY", StringComparison.OrdinalIgnoreCase) ||
                              m_chkinfo.strprocess.Equals("D", StringComparison.OrdinalIgnoreCase) ||
                              m_chkinfo.IsDelivery;
            using (var frm = new POP.ETC.F_SEL_MEM_ADDRESS(isDelivery, _curAdd))
            {
                frm.CustomerCode = m_chkinfo.customercode;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Both UPDATE statements go into one text, separated by semicolons, so a
                    // single DBExec call sends the address change and the header change together.
                    var sSql = new StringBuilder();
                    if (isDelivery)
                    {
                        sSql.AppendLine("UPDATE ORDER_DEL");
                        sSql.AppendLine("SET ADDRESS_CODE = '" + SqlLiteral(frm.CustAdd.Address_Code) + "'");
                        sSql.AppendLine("WHERE TAB_CODE = '" + SqlLiteral(m_chkinfo.tab_code) + "' AND SALEDATE = '" + SqlLiteral(m_chkinfo.saledate) + "' AND CHECK_NO = '" + SqlLiteral(m_chkinfo.check_num) + "';");
                    }
                    sSql.AppendLine("UPDATE ORDER_H");
                    sSql.AppendLine("SET CUSTOMERNAME = '" + SqlLiteral(frm.customer.FullName) + "',CUSTOMERPHONE = '" + SqlLiteral(frm.customer.Phone) + "',CUSTOMER_CODE = '" + SqlLiteral(frm.customer.CustomerCode) + "'");
                    sSql.AppendLine("WHERE TAB_CODE = '" + SqlLiteral(m_chkinfo.tab_code) + "'");
                    sSql.AppendLine("AND SALEDATE = '" + SqlLiteral(m_chkinfo.saledate) + "' AND CHECK_NO = '" + SqlLiteral(m_chkinfo.check_num) + "';");
                    // A return of 0 is taken as success, and only then is the order reprinted and
                    // the list rebuilt. btnChange.Refresh runs whatever the result.
                    if (ZENMETOR.Util.clsDBProcess.DBExec(sSql.ToString(), true, false) == 0)
                    {
                        DorteRel.Helper.OrderHelper.PrintOrder(m_chkinfo.saledate, m_chkinfo.check_num, ZENMETOR.Util.clsUtil.getposid(), 0);
                        refresh();
                        updatemdt();
                        FilterData();
                        disppage(0);
                    }
                    btnChange.Refresh();
                }
            }
        }

        /// <summary>
        /// Null becomes an empty string, and each single quote is doubled, so O'Neil becomes
        /// O''Neil and stays inside the quoted SQL literal.
        /// </summary>
        private static string SqlLiteral(object value)
        {
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Narrows dtOrders with the checked type and owner buttons, sorts it by the chosen order,
        /// and puts the result in m_dt for display and totals.
        /// </summary>
        private void FilterData()
        {
            if (dtOrders.Rows.Count > 0)
            {
                // Starts from a predicate that is always true, and each checked button ANDs one
                // more condition onto it. When several buttons are checked, m_strprocess keeps the
                // value from the last one below.
                System.Linq.Expressions.Expression<Func<DataRow, bool>> predicate = DorteRel.Helper.PredicateBuilder.True<DataRow>();
                #region Predicate

                if (btndinein.Checked)
                {
                    predicate = predicate.And(m => m["BUSI_TYPE"].ToString() == "D");
                    m_strprocess = "DINEIN";
                }

                if (btnQuickServe.Checked)
                {
                    // With QuickServeType empty, both the T and E types are kept and m_strprocess
                    // is left as it was.
                    if (!string.IsNullOrEmpty(QuickServeType))
                    {
                        predicate = predicate.And(m => m["BUSI_TYPE"].ToString() == QuickServeType);
                        if (QuickServeType == "E")
                        {
                            m_strprocess = "EATIN";
                        }
                        else if (QuickServeType == "T")
                        {
                            m_strprocess = "TAKEOUT";
                        }
                    }
                    else
                    {
                        predicate = predicate.And(m => m["BUSI_TYPE"].ToString() == "T" || m["BUSI_TYPE"].ToString() == "E");
                    }
                }
                if (btnCatering.Checked)
                {
                    // Catering rows are split by the IsDelivery column. This button keeps those
                    // without delivery, btnCateringDelivery keeps those with it, and both set
                    // CATERING.
                    predicate = predicate.And(m => m["BUSI_TYPE"].ToString() ==
                        DorteRel.Helper.OrderHelper.FromProcType(Models.Order.OrderTypeEnum.Catering).ToString() &&
                        !m["IsDelivery"].ToString().ToBool());
                    m_strprocess = "CATERING";
                }
                if (btnDriveThru.Checked)
                {
                    predicate = predicate.And(m => m["BUSI_TYPE"].ToString() == "C");
                    m_strprocess = "DRIVETHRU";
                }

                if (btndelivery.Checked)
                {
                    predicate = predicate.And(m => m["BUSI_TYPE"].ToString() == "R");
                    m_strprocess = "DELIVERY";

                }

                if (btnCateringDelivery.Checked)
                {
                    predicate = predicate.And(m => m["BUSI_TYPE"].ToString() ==
                        DorteRel.Helper.OrderHelper.FromProcType(Models.Order.OrderTypeEnum.Catering).ToString()
                        && m["IsDelivery"].ToString().ToBool());
                    m_strprocess = "CATERING";
                }


                if (btnMyOrd.Checked)
                {
                    predicate = predicate.And(m => m["SERVER_EMPCODE"].ToString() == ZENMETOR.Util.clsUtil.getempno());
                }


                // The Ready view drops delivery rows, which have BUSI_TYPE "R".
                if (_leftButtonType == LeftButtonType.Ready)
                {
                    predicate = predicate.And(m => m["BUSI_TYPE"].ToString() != "R");
                }
                // A POS that is not of the delivery type hides rows whose SOURCE_TYPE is 1. A
                // delivery POS shows only those rows, and only while ORDER_LASTSTATUS is 0 or 1.
                if (ZENMETOR.Util.clsConfig.GetPostype() != Models.Enum.PosTypeEnum.Delivery)
                {
                    predicate = predicate.And(m => ZENMETOR.Util.clsUtil.str2int32(m["SOURCE_TYPE"]) != 1);
                }
                else
                {
                    predicate = predicate.And(m => ZENMETOR.Util.clsUtil.str2int32(m["SOURCE_TYPE"]) == 1);
                    predicate = predicate.And(m =>
                        ZENMETOR.Util.clsUtil.str2int32(m["ORDER_LASTSTATUS"]) == 0 ||
                        ZENMETOR.Util.clsUtil.str2int32(m["ORDER_LASTSTATUS"]) == 1);
                }
                if (ExecludeOrders != null && ExecludeOrders.Count > 0)
                {
                    // Excluded keys are SALEDATE and CHECK_NO joined with no separator: SALEDATE
                    // "A" with CHECK_NO "0012" must appear in the list as "A0012".
                    predicate = predicate.And(m => !ExecludeOrders.Any(x => x == m["SALEDATE"].ToString() + m["CHECK_NO"].ToString()));
                }

                #endregion

                IOrderedQueryable<DataRow> orders = null;
                #region Sort


                if (btnOrdTab.Checked)
                {

                    // Types missing from the map rank 0 and sort first, followed by C, R and T.
                    // This ranking stays ascending even when chkSort is checked, and only the
                    // tie-break columns flip to descending.
                    var sortOrder = new Dictionary<string, int>
                {
                    { "T",  3 },
                    { "R",  2 },
                    { "C",  1 },
                };

                    // One shared variable receives every TryGetValue result inside the sort
                    // lambdas, and the ternary reads it right after each lookup.
                    var order = 0;
                    if (chkSort.Checked)
                    {
                        orders = dtOrders.Rows.OfType<DataRow>().AsQueryable()
                            .Where(predicate)
                            .OrderBy(m => sortOrder.TryGetValue(m["BUSI_TYPE"].ToString(), out order) ? order : 0)
                            .ThenByDescending(m => m["NAME"].ToString())
                            .ThenByDescending(m => m["CUSTNAME"].ToString())
                            .ThenByDescending(m => m["PHONE"].ToString())
                            .ThenByDescending(m => m["MOBILE"].ToString())
                            .ThenByDescending(m => m["SALEDATE"].ToString())
                            .ThenByDescending(m => m["CHECK_NO"].ToString());
                    }
                    else
                    {
                        orders = dtOrders.Rows.OfType<DataRow>().AsQueryable()
                            .Where(predicate)
                            .OrderBy(m => sortOrder.TryGetValue(m["BUSI_TYPE"].ToString(), out order) ? order : 0)
                            .ThenBy(m => m["NAME"].ToString())
                            .ThenBy(m => m["CUSTNAME"].ToString())
                            .ThenBy(m => m["PHONE"].ToString())
                            .ThenBy(m => m["MOBILE"].ToString())
                            .ThenBy(m => m["SALEDATE"].ToString())
                            .ThenBy(m => m["CHECK_NO"].ToString());
                    }
                }
                // If btnOrdTab and btnORDNum are both checked, this block runs last, so its sort
                // replaces the tab sort.
                if (btnORDNum.Checked)
                {
                    if (chkSort.Checked)
                    {
                        orders = dtOrders.Rows.OfType<DataRow>().AsQueryable()
                            .Where(predicate)
                            .OrderByDescending(m => m["SALEDATE"].ToString())
                            .ThenByDescending(m => m["CHECK_NO"].ToString());
                    }
                    else
                    {
                        orders = dtOrders.Rows.OfType<DataRow>().AsQueryable()
                        .Where(predicate)
                        .OrderBy(m => m["SALEDATE"].ToString())
                        .ThenBy(m => m["CHECK_NO"].ToString());
                    }
                }
                // With neither sort button checked, the newest orders come first. SALEDATE and
                // CHECK_NO are compared as text throughout.
                if (!btnOrdTab.Checked && !btnORDNum.Checked)
                {
                    orders = dtOrders.Rows.OfType<DataRow>().AsQueryable().Where(predicate)
                        .OrderByDescending(m => m["SALEDATE"].ToString()).ThenByDescending(m => m["CHECK_NO"].ToString());
                }

                #endregion

                // The query is lazy, so Count() runs it once here and CopyToDataTable runs it
                // again.
                if (orders != null && orders.Count() > 0)
                {
                    // When Is_Filtering is set, the ready-made _FilteredDt is used in place of the
                    // query result. The flag is then cleared so the next call uses the query
                    // again, but it is cleared only when at least one row matched.
                    if (!Is_Filtering)
                    {
                        m_dt = orders.CopyToDataTable();
                    }
                    else
                    {
                        m_dt = _FilteredDt;
                    }
                    Is_Filtering = false;
                }
                else
                {
                    // When no row matches, the current m_dt is emptied in place rather than
                    // replaced.
                    m_dt.Clear();
                }
            }
            else
            {
                // With no source rows, m_dt points at the same dtOrders table instead of a copy.
                m_dt = dtOrders;
            }
            // The totals are recalculated on every path, whether rows were filtered, cleared or
            // passed through.
            displayTotalAmount();
        }

        /// <summary>
        /// Turns the order action buttons on or off, and sets drag-and-drop on every
        /// TenderListRadioButton directly inside TPCHKS to the same state.
        /// </summary>
        void ChangeFunctionButtonsStatus(bool enabled)
        {
            btnPrint.Enabled = btnServer.Enabled = btnKitchenPrint.Enabled = btnCombine.Enabled = btnOrderEdit.Enabled = btnSelect.Enabled =
                enabled;

            foreach (POPs.CustomCtrl.TenderListRadioButton item in TPCHKS.Controls.OfType<POPs.CustomCtrl.TenderListRadioButton>())
            {
                item.AllowDrop = enabled;
            }
        }

        /// <summary>
        /// When chkEnableMode is unchecked, counts the ORDER_H rows that match the order's tab,
        /// date and check number. A result of exactly "0" rebuilds the list and returns false, and
        /// any other text returns true. When chkEnableMode is checked, no query runs and the method
        /// returns true.
        /// </summary>
        bool CheckIfOrderExists(Models.SCHKINFO info)
        {
            if (!chkEnableMode.Checked)
            {

                string s_dt = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT COUNT(SALEDATE) FROM ORDER_H WITH (NOLOCK) WHERE TAB_CODE='" + SqlLiteral(info.tab_code) + "' AND SALEDATE='" + SqlLiteral(info.saledate) + "' AND CHECK_NO='" + SqlLiteral(info.check_num) + "'", true);
                if (s_dt == "0")
                {
                    this.refresh();
                    this.updatemdt();
                    FilterData();
                    this.disppage(0);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The designer components are disposed only on a managed dispose, and the base form is
        /// disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
