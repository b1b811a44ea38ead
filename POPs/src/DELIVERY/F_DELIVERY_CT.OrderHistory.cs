/*
 * Drives the delivery customer form: the order buttons, the phone and postal-code handlers, the
 * past-order tab, the map tab and the ZIP and customer SQL. The order buttons (delivery, quick
 * service, reservation, hold) share one path: run the customer info query, and on a zero return
 * save or insert the addresses, then add the phone number to the autocomplete list and hand off to
 * an order, reservation or hold step. They differ in which checks run first and how failures are
 * reported. Changes to the phone and postal code reload the customer, delivery charge, city and
 * branch. Selecting the order tab refills grdOldOrder and the summary labels from
 * m_Customer.CustomerCode, and selecting the map tab renders the address on a background worker.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.Catering;
using POPs.OPERATING;

using DorteRel.Common;
using DorteRel.Repositories;

using POPs.UTIL;

using Models.Enum;

namespace POPs.DELIVERY
{
    /// <summary>
    /// Restaurant POS : Delivery Customer Information
    /// </summary>
    public partial class F_DELIVERY_CT : POSForm
    {
        /// <summary>
        /// Because of the &amp;&amp;, the customer info query runs only when CheckInfo passes, and
        /// a zero return from DBSelect is taken as success. If posGrid1 has only one row or no
        /// address is selected, a message box is shown and no order starts.
        /// </summary>
        private void btnDelivery_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (CheckInfo() && clsDBProcess.DBSelect(GetCustomerInfoQuery(), new ArrayList(), false) == 0)
                {
                    SaveAddress();
                    if (this.posGrid1.Rows.Count == 1 || GetSelectedAddress() == null)
                    {
                        using (var dialog = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1301")))
                        {
                            dialog.ShowDialog();
                        }
                        return;
                    }

                    AddToAutoCompleteList(this.txtPhoneNumber.Text);

                    SetInfo();
                    this.currentList = OperationsUtil.GetControl(this);

                    // When an order was already chosen, the form closes with OK instead of
                    // starting a flow. SetInfo and currentList have already run by this point, so
                    // the caller gets the filled-in customer data.
                    if (this._isOrderAlreadyChoosed)
                    {
                        this.DialogResult = DialogResult.OK;
                        return;
                    }

                    ProcessOrder(DELIVERYFLOW.DELIVERY);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the database or order steps, only shows its
                // message. The form stays open.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Unlike the delivery button, this asks for a collection time before the customer query
        /// runs. If the schedule dialog is cancelled, nothing is saved or queried.
        /// </summary>
        private void btnQuickService_MouseClick(object sender, MouseEventArgs e)
        {
            if (CheckInfo())
            {
                DateTime? collectDate = null;
                bool isPreviousCollectionTime = false;
                using (F_SCHEDULE scheduleDelivery = new F_SCHEDULE(false))
                {
                    if (scheduleDelivery.ShowDialog() == DialogResult.OK)
                    {
                        collectDate = scheduleDelivery.CollectDate;
                        isPreviousCollectionTime = true;
                    }
                }
                // The flag becomes true only when the schedule dialog returned OK. The database
                // work and the catering order depend on it, not on collectDate.
                if (isPreviousCollectionTime)
                {
                    try
                    {
                        if (clsDBProcess.DBSelect(GetCustomerInfoQuery(), new ArrayList(), false) == 0)
                        {
                            SaveAddress();
                            if (this.posGrid1.Rows.Count == 1 || GetSelectedAddress() == null)
                            {
                                using (var dialog = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1301")))
                                {
                                    dialog.ShowDialog();
                                }
                                return;
                            }

                            AddToAutoCompleteList(this.txtPhoneNumber.Text);

                            SetInfo();
                            this.currentList = OperationsUtil.GetControl(this);

                            // Starts the catering flow with the chosen collection time. There is
                            // no already-chosen-order shortcut here, unlike the delivery button.
                            ProcessOrder(DELIVERYFLOW.Catering, collectDate);
                        }
                    }
                    catch (Exception)
                    {
                        // Exceptions show the generic data-processing dialog and drop the
                        // exception details.
                        PME_Common.ShowDataProcessErrorDialog();
                    }
                }
            }
        }

        private void btnReservation_MouseClick(object sender, MouseEventArgs e)
        {
            // Here the address is saved before the customer query and CheckInfo is not called.
            // With no usable address the handler returns silently, without the message the other
            // buttons show.
            SaveAddress();
            if (clsDBProcess.DBSelect(GetCustomerInfoQuery(), new ArrayList(), false) == 0)
            {
                if (this.posGrid1.Rows.Count == 1 || GetSelectedAddress() == null)
                {
                    return;
                }

                // Writes the in-memory addresses through the repository, then replaces
                // m_Customer.Addresses with what the repository returns for the customer code, so
                // later steps use the stored list.
                DorteRel.Repositories.CustomerRepository.InsertCustomerAddresss(this.m_Customer.Addresses, this.m_Customer.CustomerCode);
                this.m_Customer.Addresses =
                    DorteRel.Repositories.CustomerRepository.GetAddressesByCustomerCode(
                        this.m_Customer.CustomerCode);

                AddToAutoCompleteList(this.txtPhoneNumber.Text);
                this.m_isExistNumber = true;
                this.currentList = OperationsUtil.GetControl(this);

                // Security code 502 gates the reservation dialog. The reservation list form is
                // created and disposed around it but never shown here. The add dialog gets the
                // phone from m_strPhoneNum and is made TopMost so it opens above this form.
                if (CLS_COMMON.FN_Security(502))
                {
                    using (new DINE.F_DINE_RESLIST_N("0"))
                    {
                        using (var f = new DINE.F_DINE_RESADD_N(null, "0", this.m_strPhoneNum))
                        {
                            f.TopMost = true;
                            f.ShowDialog();
                        }
                    }
                }
            }
        }

        private void btnHoldDelivery_MouseClick(object sender, MouseEventArgs e)
        {
            // A hold skips CheckInfo, SaveAddress and the selected-address check. It needs only a
            // successful customer query before the addresses are stored, reloaded and the hold is
            // added.
            if (clsDBProcess.DBSelect(GetCustomerInfoQuery(), new ArrayList(), false) == 0)
            {
                DorteRel.Repositories.CustomerRepository.InsertCustomerAddresss(this.m_Customer.Addresses, this.m_Customer.CustomerCode);
                this.m_Customer.Addresses =
                    DorteRel.Repositories.CustomerRepository.GetAddressesByCustomerCode(
                        this.m_Customer.CustomerCode);

                AddDeliveryHold();
            }
        }

        private void txtPhoneNumber_TextChanged(object sender, EventArgs e)
        {
            // Every change to the phone text clears the addresses and resets the customer group to
            // its first item. Validation is turned off during that reset so the change made in
            // code is not validated.
            ClearAddresses();

            if (this.cboCustomerGroup.Items.Count > 0)
            {
                DisableCustomerGroupValidation();
                this.cboCustomerGroup.SelectedIndex = 0;
                EnableCustomerGroupValidation();
            }

            // An empty phone turns RunStatus off and skips the lookup. Any other text sets
            // RunStatus, looks the customer up and stores in m_isExistNumber whether the number
            // was found.
            if (this.txtPhoneNumber.Text == string.Empty)
            {
                this.RunStatus = false;
                return;
            }
            this.RunStatus = true;

            m_isExistNumber = FindCustomerInfo();

            // Switches the search button to clear mode with message 6137, tagged "Clear".
            this.btnSearch.LanguageID = "6137";
            this.btnSearch.Text = clsConfig.getmsg("6137");
            this.btnSearch.Tag = "Clear";
        }

        private void txtPostalCode_TextChanged(object sender, EventArgs e)
        {
            // The ZIP text is read from txtZipp. Both charge lookups below always run, city first
            // and then block. The default charge is loaded only when neither reports a match.
            var zipp = this.txtZipp.Text.Trim();
            if (!string.IsNullOrEmpty(zipp))
            {
                var blockChanged = this.SetDelChargeByCity(this.txtCity.Text.Trim());
                var cityChanged = this.SetDelChargeByBlock(zipp, false);
                if (!blockChanged && !cityChanged)
                {
                    this.LoadDefaultDelCharge();
                }

                string city = this.GetZipCity();
                if (!string.IsNullOrWhiteSpace(city))
                {
                    // fromZipTextChanged is true only while txtCity is set from the ZIP lookup, so
                    // code running during that assignment can tell where the change came from. An
                    // empty or blank city result leaves txtCity alone.
                    this.fromZipTextChanged = true;
                    this.txtCity.Text = city;
                    this.fromZipTextChanged = false;
                }

                // Only the FoodCourt POS type picks a branch from the block.
                if (clsConfig.GetPostype() == PosTypeEnum.FoodCourt)
                {
                    this.SetBranchByBlock(zipp);
                }
            }
            else
            {
                // With no ZIP, only the city lookup runs, falling back to the default charge, and
                // the branch combo returns to its first item when it has any.
                var blockChanged = this.SetDelChargeByCity(this.txtCity.Text.Trim());
                if (!blockChanged)
                {
                    this.LoadDefaultDelCharge();
                }

                if (this.cmbBranches.Items.Count > 0)
                {
                    this.cmbBranches.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Find and apply the selected block to combobox branches
        /// </summary>
        /// <param name="block"></param>
        private void SetBranchByBlock(string block)
        {
            // The batch looks up the code of a non-hidden block by name and returns the first
            // non-hidden branch linked to it. DBSelect with true returns that single value as
            // text, and returns empty when no block or branch matches.
            var query = new StringBuilder();

            query.AppendLine("DECLARE @blockCode char(4)");
            query.AppendLine("SELECT @blockCode = BLOCK_CODE FROM BLOCKS WHERE HIDE = '0' AND NAME = '" + EscapeSqlLiteral(block) + "'");
            query.AppendLine("SELECT TOP 1 B.BRANCH_CODE FROM BRANCHES_BLOCKS BB");
            query.AppendLine("INNER JOIN BRANCHES B ON B.BRANCH_CODE = BB.BRANCH_CODE ");
            query.AppendLine("WHERE B.HIDE = '0' AND BLOCK_CODE = @blockCode");

            var branchCode = clsDBProcess.DBSelect(query.ToString(), true);

            if (!string.IsNullOrEmpty(branchCode))
            {
                // Walks the combo items as DataRowView and selects the first whose BRANCH_CODE
                // equals the returned code. For example, a match at item 2 sets SelectedIndex to
                // 2. No code or no match clears the selection to -1.
                for (int i = 0; i < this.cmbBranches.Items.Count; i++)
                {
                    var row = this.cmbBranches.Items[i] as DataRowView;
                    if (row != null && row.Row["BRANCH_CODE"].ToString() == branchCode)
                    {
                        this.cmbBranches.SelectedIndex = i;
                        return;
                    }
                }
            }

            this.cmbBranches.SelectedIndex = -1;
        }

        /// <summary>
        /// Find the delivery charge of the given block and apply it to txtDeliveryCharge textbox
        /// </summary>
        /// <param name="block"></param>
        /// <param name="loadDefault"></param>
        /// <returns>Returns true if the input block was found in blocks and false otherwise</returns>
        private bool SetDelChargeByBlock(string block, bool loadDefault)
        {
            // Takes DEL_CHARGE from a non-hidden block with this exact name. On an empty result it
            // returns false and leaves txtDeliveryCharge unchanged. Otherwise the text is parsed
            // as a double and applied.
            var delCharge = clsDBProcess.DBSelect("SELECT DEL_CHARGE FROM BLOCKS WHERE NAME = N'" + EscapeSqlLiteral(block) + "' AND HIDE = '0'", true);

            if (!string.IsNullOrEmpty(delCharge))
            {
                this.txtDeliveryCharge.setvalue(double.Parse(delCharge));
                return true;
            }

            return false;
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal: O'Neil
            // becomes O''Neil. Null stays null, and concatenating null into a query string yields
            // an empty literal.
            return value == null ? null : value.Replace("'", "''");
        }

        private void F_DELIVERY_CT_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+F4 is marked handled and sent through the close button handler, so closing by
            // keyboard follows the same path as the button.
            if (e.Alt && (e.KeyCode == Keys.F4))
            {
                e.Handled = true;
                this.btnClose_MouseClick(null, null);
            }
        }

        private void SetOrderHistory()
        {
            var dataQuery = new StringBuilder();
            // The FoodCourt query reads ORDER_H/ORDER_D and aliases SALEDATE, CHECK_NO and
            // FIRST_DATE to HDATE, HNO and REG_DATE. That way both branches return the column
            // names SetCallerOrders reads.
            if (clsConfig.GetPostype() == PosTypeEnum.FoodCourt)
            {
                dataQuery.AppendLine("SELECT SH.SALEDATE AS HDATE, SH.CHECK_NO AS HNO, FIRST_DATE AS REG_DATE");
                // The line total includes the SPRICE and MPRICE add-ons. For example, QTY 2, PRICE
                // 5, SPRICE 1 and MPRICE 0.5 give 13. TAMT is built from the header amounts, with
                // a null TABLE_CHARGE counted as 0.
                dataQuery.AppendLine("     , SD.ITEM_CODE, ITEM.NAME1, SD.QTY, SD.PRICE, (SD.QTY * (SD.PRICE + SD.SPRICE + SD.MPRICE)) AS TOTALPRICE");
                dataQuery.AppendLine("     , SH.AMT, SH.TAX, (SH.AMT - SH.DC_ALL + SH.TIP_AMT + SH.SURCHARGE + SH.TAX + SH.DEL_CHARGE + ISNULL(SH.TABLE_CHARGE,0) + SH.ROUND_OFF) as TAMT");
                dataQuery.AppendLine("	 , SH.SALEDATE + '-' + SH.CHECK_NO AS CheckNo");
                dataQuery.AppendLine("	 , 1 AS IsOrder");
                dataQuery.AppendLine("FROM ORDER_H SH ");
                dataQuery.AppendLine("INNER JOIN ORDER_D SD ");
                dataQuery.AppendLine("ON SH.SALEDATE = SD.SALEDATE ");
                dataQuery.AppendLine("AND SH.CHECK_NO = SD.CHECK_NO ");
                dataQuery.AppendLine("INNER JOIN ITEM ");
                dataQuery.AppendLine("ON SD.ITEM_CODE = ITEM.ITEM_CODE ");
                dataQuery.AppendLine("WHERE SH.CUSTOMER_CODE = '" + EscapeSqlLiteral(this.m_Customer.CustomerCode) + "' ");
                dataQuery.AppendLine("AND SH.AMT >= 0 ");
                dataQuery.AppendLine("AND ISNULL(SH.BUSI_TYPE,'') != ''");
                dataQuery.AppendLine("ORDER BY SH.FIRST_DATE DESC, SD.SNO ");
            }
            else
            {
                // The non-FoodCourt query reads SALE_H/SALE_D, skips headers with a REFUND_LINK,
                // and takes TOTALPRICE as QTY times SPRICE.
                dataQuery.AppendLine("SELECT SH.HDATE, SH.HNO, SH.REG_DATE");
                dataQuery.AppendLine("     , SD.ITEM_CODE, ITEM.NAME1, SD.QTY, SD.PRICE, (SD.QTY * SD.SPRICE) AS TOTALPRICE");
                dataQuery.AppendLine("     , SH.AMT, SH.TAX, SH.TAMT ");
                // In T-SQL, SUBSTRING starting at 0 with length 9 yields characters 1 to 8. The
                // second part yields characters 9 to 13. The check number is therefore the first 8
                // characters of CHECK_LINK, a dash, then the next 5.
                dataQuery.AppendLine("     , SUBSTRING(SH.CHECK_LINK,0,9) + '-' + SUBSTRING(SH.CHECK_LINK,9,5) CheckNo");
                dataQuery.AppendLine("	 , 0 AS IsOrder");
                dataQuery.AppendLine("FROM SALE_H SH ");
                dataQuery.AppendLine("INNER JOIN SALE_D SD ");
                dataQuery.AppendLine("ON SH.HDATE = SD.HDATE ");
                dataQuery.AppendLine("AND SH.HNO = SD.HNO ");
                dataQuery.AppendLine("INNER JOIN ITEM ");
                dataQuery.AppendLine("ON SD.ITEM_CODE = ITEM.ITEM_CODE ");
                dataQuery.AppendLine("WHERE SH.CUSTOMER_CODE = '" + EscapeSqlLiteral(this.m_Customer.CustomerCode) + "' ");
                dataQuery.AppendLine("AND SH.AMT >= 0 ");
                dataQuery.AppendLine("AND SH.REFUND_LINK IS NULL ");
                dataQuery.AppendLine("AND ISNULL(SH.BUSI_TYPE,'') != ''");
                dataQuery.AppendLine("ORDER BY SH.REG_DATE DESC, SD.SNO ");
            }

            DataTable dataTable = new DataTable();
            // The grid is filled only when DBSelect returns 0. On any other return the grid keeps
            // its previous rows.
            if (clsDBProcess.DBSelect(dataQuery.ToString(), dataTable, true, true) == 0)
            {
                this.SetCallerOrders(dataTable);
            }
        }

        /// <summary>
        /// Set caller orders
        /// </summary>
        /// <param name="_dataTable"></param>
        /// <returns></returns>
        private int SetCallerOrders(DataTable _dataTable)
        {
            // An empty result returns 0 without touching the grid, so rows from an earlier load
            // stay visible.
            if (_dataTable.Rows.Count == 0)
            {
                return 0;
            }

            string hdate = string.Empty;
            string hno = string.Empty;
            double amt = 0;
            double tax = 0;
            double tAmt = 0;

            // Setting Rows.Count to 1 truncates the grid to its first row before the new lines are
            // added.
            this.grdOldOrder.Rows.Count = 1;
            int i = 0;

            foreach (DataRow dr in _dataTable.Rows)
            {
                // The header values come from the first row only, which is the most recent order
                // under the query's descending date order.
                if (i == 0)
                {
                    hdate = dr["HDATE"].ToString();
                    hno = dr["HNO"].ToString();
                    amt = dr["AMT"].ToString() == "" ? 0 : clsUtil.str2float(dr["AMT"].ToString(), false);
                    tax = dr["TAX"].ToString() == "" ? 0 : clsUtil.str2float(dr["TAX"].ToString(), false);
                    tAmt = dr["TAMT"].ToString() == "" ? 0 : clsUtil.str2float(dr["TAMT"].ToString(), false);

                    i++;
                }

                // One grid row is added per detail line. Check number and time repeat on each
                // line, so the merged columns from SetOrderGrid show each order as one block.
                // UserData keeps the source DataRow.
                Row r = this.grdOldOrder.Rows.Add();
                r[0] = dr["CheckNo"].ToString();
                r[1] = Convert.ToDateTime(dr["REG_DATE"]).ToString("MM/dd HH:mm:ss");
                r[2] = dr["NAME1"].ToString();
                r[3] = clsUtil.str2float(dr["QTY"].ToString(), false);
                r[4] = cmm.FN_Qty_Display(dr["PRICE"].ToString());
                r[5] = cmm.FN_Qty_Display(dr["TOTALPRICE"].ToString());
                r.UserData = dr;
            }


            return _dataTable.Rows.Count;
        }

        /// <summary>
        /// Show history of orders
        /// </summary>
        private void SetCallerCRMInfo()
        {
            // Both variants aggregate one customer: earliest and latest first_date, the sum of
            // sprice times qty over detail lines, and a subquery counting header rows. Because of
            // the grouping, the result has zero or one row.
            var dataQuery = new StringBuilder();

            if (clsConfig.GetPostype() == PosTypeEnum.FoodCourt)
            {
                dataQuery.AppendLine("select min(first_date) as SORDER_DATE, max(first_date) as EORDER_DATE, sum(sprice * qty) as ORDERAMT");
                dataQuery.AppendLine(" ,(SELECT COUNT(*) FROM order_H WHERE customer_code =  h.customer_code) AS ORDERCNT FROM order_D D");
                dataQuery.AppendLine("inner join order_h h on h.saledate = d.saledate and h.check_no = d.check_no");
                dataQuery.AppendLine("where h.customer_code = '" + EscapeSqlLiteral(this.m_Customer.CustomerCode) + "' ");
                dataQuery.AppendLine("group by h.customer_code");
            }
            else
            {
                dataQuery.AppendLine("select min(first_date) as SORDER_DATE, max(first_date) as EORDER_DATE, sum(sprice * qty) as ORDERAMT");
                dataQuery.AppendLine(" ,(SELECT COUNT(*) FROM SALE_H WHERE customer_code =  h.customer_code) AS ORDERCNT FROM SALE_D D");
                dataQuery.AppendLine("inner join sale_h h on h.hdate = d.hdate and h.hno = d.hno");
                dataQuery.AppendLine("where h.customer_code = '" + EscapeSqlLiteral(this.m_Customer.CustomerCode) + "' ");
                dataQuery.AppendLine("group by h.customer_code");
            }

            DataTable dataTable = new DataTable();
            if (clsDBProcess.DBSelect(dataQuery.ToString(), dataTable, true, true) == 0)
            {
                // No row means the customer has no orders, so the grid and labels are reset.
                if (dataTable.Rows.Count == 0)
                {
                    this.ResetHistoryOrders();
                    return;
                }

                // Each label falls back when its value is empty. Dates use the "d" short-date
                // format of the current culture, and an empty count or sum shows 0.
                if (dataTable.Rows[0]["SORDER_DATE"].ToString() != "")
                {
                    this.lblFirstOrder.Text = Convert.ToDateTime(dataTable.Rows[0]["SORDER_DATE"].ToString()).ToString("d");
                }
                else
                {
                    this.lblFirstOrder.Text = string.Empty;
                }

                if (dataTable.Rows[0]["EORDER_DATE"].ToString() != "")
                {
                    this.lblLastOrder.Text = Convert.ToDateTime(dataTable.Rows[0]["EORDER_DATE"].ToString()).ToString("d");
                }
                else
                {
                    this.lblLastOrder.Text = string.Empty;
                }

                if (dataTable.Rows[0]["ORDERCNT"].ToString() != "")
                {
                    this.lblOrderCnt.Text = dataTable.Rows[0]["ORDERCNT"].ToString();
                }
                else
                {
                    this.lblOrderCnt.Text = "0";
                }

                if (dataTable.Rows[0]["ORDERAMT"].ToString() != "")
                {
                    this.lblSumPrice.Text = cmm.FN_Qty_Display(dataTable.Rows[0]["ORDERAMT"].ToString());
                }
                else
                {
                    this.lblSumPrice.Text = cmm.FN_Qty_Display("0");
                }
            }
        }

        private void ResetHistoryOrders()
        {
            // Clears the grid to its first row and resets the summary labels to empty dates, a
            // count of 0 and a formatted zero amount.
            this.grdOldOrder.Rows.Count = 1;
            this.lblFirstOrder.Text = string.Empty;
            this.lblLastOrder.Text = string.Empty;
            this.lblOrderCnt.Text = "0";
            this.lblSumPrice.Text = cmm.FN_Qty_Display("0");
        }

        private void tctlDelivery_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For the map tab, the map size and address are captured on the UI thread and handed
            // to a new BackgroundWorker, which does the slow work.
            if (this.tctlDelivery.SelectedTab.Name == "tp_Map")
            {
                System.ComponentModel.BackgroundWorker backgroundWorker1;
                backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
                backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(bgw_DoWork);
                backgroundWorker1.RunWorkerAsync(Tuple.Create(wbMap.Size, SearchAddress()));
                return;
            }
            else if (this.tctlDelivery.SelectedTab.Name == "tp_Order")
            {
                // Selecting the order tab reloads on every visit. Merging is configured first,
                // then the grid is filled, then the summary labels.
                this.SetOrderGrid();
                this.SetOrderHistory();
                this.SetCallerCRMInfo();
            }
        }

        private string SearchAddress()
        {
            // Only spaces in the street become '+'. City and state keep their spaces. For example,
            // "12 Main St", "Springfield", "IL" gives "12+Main+St+Springfield+IL".
            return txtStreet.Text.Replace(" ", "+")
                + "+" + txtCity.Text
                + "+" + txtState.Text;
        }

        private void bgw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // The map size and the address are read on the UI thread when the tab opens.
                var request = (Tuple<System.Drawing.Size, string>)e.Argument;
                // This runs on the worker thread. Only the finished HTML is passed back through
                // Invoke, because the WebBrowser must be updated on the UI thread.
                var map = new clsMap(request.Item1);
                var html = map.GetAddress(request.Item2);
                // Any failure while building or showing the map is swallowed, so the map keeps its
                // previous content.
                this.Invoke((MethodInvoker)(() => { wbMap.DocumentText = html; wbMap.Refresh(); }));
            }
            catch { }
        }

        private void SetOrderGrid()
        {
            // With RestrictCols, adjacent equal cells in the allowed columns merge. Only columns 0
            // and 1, check number and time, are allowed to merge.
            this.grdOldOrder.AllowMerging = AllowMergingEnum.RestrictCols;
            this.grdOldOrder.Cols[0].AllowMerging = true;
            this.grdOldOrder.Cols[1].AllowMerging = true;
        }

        private void btnOldOrderPrev_MouseUp(object sender, MouseEventArgs e)
        {
            // Scrolls the past-order grid by eight rows per press. Next moves down the same
            // amount.
            this.grdOldOrder.TopRow -= 8;
        }

        private void btnOldOrderNext_MouseUp(object sender, MouseEventArgs e)
        {
            this.grdOldOrder.TopRow += 8;
        }

        /// <summary>
        /// Returns true only when the query succeeds and finds at least one ZIP row. The selected
        /// columns are fetched, but only their existence decides the result.
        /// </summary>
        private bool GetZipCodeInfo(string strPostalCode)
        {
            var dataQuery = new StringBuilder();

            dataQuery.AppendLine("SELECT SIDO, GUGUN, DELIVERY_EMPCHARGE AS DELIVERYCOMP, DELIVERY_FEE AS DELIVERYCHARGE ");
            dataQuery.AppendLine("FROM ZIP ");
            dataQuery.AppendLine("WHERE ZIP_CODE = '" + EscapeSqlLiteral(strPostalCode) + "'");

            DataTable dataTable = new DataTable();
            if (clsDBProcess.DBSelect(dataQuery.ToString(), dataTable, true, true) != 0 || dataTable.Rows.Count == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        private void InsertZipInfo()
        {
            var query = new StringBuilder();
            // Inserts only when no row has the same ZIP, SIDO and GUGUN. SNO becomes the table's
            // highest SNO plus one, or 0 when the table is empty, because ISNULL turns the missing
            // maximum into -1.
            query.AppendLine("IF (SELECT COUNT(*) FROM ZIP WHERE ZIP_CODE = @zip_code AND SIDO = @sido AND GUGUN = @gugun) = 0");
            query.AppendLine("	BEGIN");
            query.AppendLine("		DECLARE @SNO INT");
            query.AppendLine("		SELECT @SNO = ISNULL(MAX(SNO), -1) + 1 FROM ZIP");
            query.AppendLine("		INSERT INTO ZIP(ZIP_CODE, SNO, SIDO, GUGUN, DELIVERY_FEE)");
            query.AppendLine("		VALUES(@zip_code, @SNO, @sido, @gugun, @delivery_fee)");
            query.AppendLine("	END");

            var sqlCommand = new SqlCommand();
            sqlCommand.Parameters.AddWithValue("@zip_code", SqlDbType.VarChar).Value = this.txtZipp.Text.Trim() == string.Empty ? "00000" : this.txtZipp.Text.Trim();
            sqlCommand.Parameters.AddWithValue("@sido", SqlDbType.NVarChar).Value = this.txtCity.Text.Trim();
            sqlCommand.Parameters.AddWithValue("@gugun", SqlDbType.NVarChar).Value = this.txtState.Text.Trim();
            sqlCommand.Parameters.AddWithValue("@delivery_fee", SqlDbType.Money).Value =
                this.txtDeliveryCharge.Text.Trim() == string.Empty ? 0 : Convert.ToDouble(this.txtDeliveryCharge.Text.Trim());

            sqlCommand.CommandText = query.ToString();

            clsDBProcess.DBExec(sqlCommand);
        }

        private void UpdateZipInfo()
        {
            var query = new StringBuilder();
            var sqlCommand = new SqlCommand();

            // Updates only the fee of rows matching ZIP, SIDO and GUGUN, with the same empty-ZIP
            // and empty-charge rules as the insert. When no row matches, nothing changes.
            query.AppendLine("UPDATE ZIP ");
            query.AppendLine("SET DELIVERY_FEE = @delivery_fee ");
            query.AppendLine("WHERE ZIP_CODE = @zip_code ");
            query.AppendLine("AND SIDO = @sido ");
            query.AppendLine("AND GUGUN = @gugun ");

            sqlCommand.Parameters.AddWithValue("@zip_code", SqlDbType.VarChar).Value = this.txtZipp.Text.Trim() == string.Empty ? "00000" : this.txtZipp.Text.Trim();
            sqlCommand.Parameters.AddWithValue("@sido", SqlDbType.NVarChar).Value = this.txtCity.Text.Trim();
            sqlCommand.Parameters.AddWithValue("@gugun", SqlDbType.NVarChar).Value = this.txtState.Text.Trim();
            sqlCommand.Parameters.AddWithValue("@delivery_fee", SqlDbType.Money).Value =
                this.txtDeliveryCharge.Text.Trim() == string.Empty ? 0 : Convert.ToDouble(this.txtDeliveryCharge.Text.Trim());

            sqlCommand.CommandText = query.ToString();

            clsDBProcess.DBExec(sqlCommand);
        }

        /// <summary>
        /// Builds the query that inserts a new customer and its CRM row
        /// </summary>
        /// <param name="_com"></param>
        /// <returns></returns>
        private StringBuilder GetNewCustomerInfoInsertQuery(ref SqlCommand _com)
        {
            var dataQuery = new StringBuilder();

            // The next code is fetched by its own query before any insert. A code of '10000123'
            // gives 10000124, and an empty table gives 10000001. m_Customer.CustomerCode is
            // overwritten at once, whether or not the returned query is ever run.
            m_Customer.CustomerCode = clsDBProcess.DBSelect("SELECT ISNULL(MAX(CUSTOMER_CODE) , '10000000') + 1 FROM CUSTOMER", true);

            dataQuery.AppendLine("/* Insert into CUSTOMER Table */");
            dataQuery.AppendLine("INSERT INTO CUSTOMER (CUSTOMER_CODE, CUSTOMERTYPE, CUSTOMER_GROUP");
            dataQuery.AppendLine(", LASTNAME, MIDDLEINITIAL, FIRSTNAME");
            dataQuery.AppendLine(", SEX, PHONE, MOBILE");
            dataQuery.AppendLine(", NOTE1, REG_EMPCODE, REG_DATE, CUSTOMER_CARD, AREA)");
            // CUSTOMERTYPE is fixed to '0'. The customer code also fills CUSTOMER_CARD, and MOBILE
            // and REG_EMPCODE are left null.
            dataQuery.AppendLine("VALUES (@CUSTOMERCODE");
            dataQuery.AppendLine("        , '0'");
            dataQuery.AppendLine("        , @customer_group");
            dataQuery.AppendLine("        , @lastname");
            dataQuery.AppendLine("        , @middlename");
            dataQuery.AppendLine("        , @firstname");
            dataQuery.AppendLine("        , @sex");
            dataQuery.AppendLine("        , @phone");
            dataQuery.AppendLine("        , null");
            dataQuery.AppendLine("        , @note1");
            dataQuery.AppendLine("        , null");
            dataQuery.AppendLine("        , GETDATE()");
            dataQuery.AppendLine("        , @CUSTOMERCODE");
            dataQuery.AppendLine("        , @area)");
            dataQuery.AppendLine("");
            dataQuery.AppendLine("/* Insert into CUSTOMER_CRM Table */");
            // The CRM row shares the new customer code, stamps the first order date with GETDATE
            // and reuses the phone as DELPHONE.
            dataQuery.AppendLine("INSERT INTO CUSTOMER_CRM (CUSTOMER_CODE, EMPLOYEE_CODE, SORDER_DATE, DELPHONE, DELAREA)");
            dataQuery.AppendLine("VALUES (@CUSTOMERCODE");
            dataQuery.AppendLine("        , null");
            dataQuery.AppendLine("        , GETDATE()");
            dataQuery.AppendLine("        , @phone");
            dataQuery.AppendLine("        , @area)");

            // Parameters are added to the caller's command, which gets this text and runs both
            // inserts together.
            _com.Parameters.AddWithValue("@CUSTOMERCODE", SqlDbType.Char).Value = this.m_Customer.CustomerCode;
            _com.Parameters.AddWithValue("@customer_group", SqlDbType.Char).Value = GetGroupCode(this.cboCustomerGroup.Text);
            _com.Parameters.AddWithValue("@firstname", SqlDbType.NVarChar).Value = this.txtFirstName.Text.Trim();
            _com.Parameters.AddWithValue("@middlename", SqlDbType.NVarChar).Value = this.txtMiddleName.Text.Trim();
            _com.Parameters.AddWithValue("@lastname", SqlDbType.NVarChar).Value = this.txtLastName.Text.Trim();
            // Female takes precedence: a checked female box gives "W", otherwise a checked male
            // box gives "M", and otherwise the value is empty. Area is always an empty string.
            _com.Parameters.AddWithValue("@sex", SqlDbType.NVarChar).Value = this.chkFemale.Checked ? "W" : this.chkMale.Checked ? "M" : string.Empty;
            _com.Parameters.AddWithValue("@note1", SqlDbType.NVarChar).Value = this.txtCustomerMemo.Text.Trim();
            _com.Parameters.AddWithValue("@area", SqlDbType.NVarChar).Value = "";
            _com.Parameters.AddWithValue("@phone", SqlDbType.VarChar).Value = this.txtPhoneNumber.Text.Trim();

            return dataQuery;
        }

    }
}
