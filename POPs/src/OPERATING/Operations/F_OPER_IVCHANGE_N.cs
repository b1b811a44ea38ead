/*
 * Builds a touch-screen sheet of stock changes: a type, a date, a memo or picked reason, and one
 * grid row per item with on-hand, counted, change, cost, amount and note values. The parameterless
 * constructor starts an empty sheet. The three-argument constructor chains to it, then loads an
 * existing sheet through PurchaseRepository and locks the type and date. Items come from
 * F_OPER_INVENTORY_POPUP into Grid1. Each edit recomputes the row amount, stores it in the
 * itemData table keyed by item code, and re-sums that table into txtPayTOT. Save and close both
 * turn every grid row that carries an item code into a PurchaseOrders object and pass it to
 * InsertPurchaseOrder. The second argument is false when hdate and hno are empty and true
 * otherwise.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models.Enum;
using Models.OPERTATING.Operations;
using POP.ETC;
using POPs.UTIL;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.Buttons;

#endregion

namespace POPs.OPERATING.Operations
{
    /// <summary>
    /// Apart from Dispose, the two constructors are the only non-private members, so all behaviour
    /// runs through the event handlers wired in InitializeComponent, and they share state through
    /// the fields below.
    /// </summary>
    public class F_OPER_IVCHANGE_N : POSForm
    {
        #region Variables

        /// <summary>
        /// The constructor fills this through the ref call to clsConfig.getformat with code 110.
        /// The grid applies it to the cost, change and count columns, and Grid1_AfterEdit uses it
        /// to round each line amount.
        /// </summary>
        private readonly string m_strFormat;

        #region "Edited"

        /// <summary>
        /// The three sheet keys stay empty for a new sheet. The save and close handlers test hdate
        /// and hno to choose between InsertData and UpdateData, so setting either of them turns a
        /// save into an update.
        /// </summary>
        private string htype;
        private string hdate;
        private string hno;

        /// <summary>
        /// Maps each item code on the sheet to that line's amount. AddItemToGrid adds a code with
        /// 0, Grid1_AfterEdit overwrites the value, btnDelete_Click removes the code, and CalcTotal
        /// sums the values.
        /// </summary>
        private Hashtable itemData;

        private object itemCode;
        /// <summary>
        /// Both are set by btnGetReason_Click or by DrawData. They are compared against the memo
        /// only at save time.
        /// </summary>
        private string reasonId;
        private string reason;
        
        #endregion

        private object dtResult;

        #endregion

        #region 인자가 없는 경우의 생성자

        #region "Edited"

        private System.ComponentModel.IContainer components;
        private POSPanel pnlCenter;
        private POSPanel panel1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSLabel label5;
        private POSLabel label1;
        private PBBImgButton btnDate;
        private POSLabel lblDate;
        private POSLabel label30;
        private POSLabel label31;
        private POSLabel label2;
        private POSLabel label3;
        private POSMaskEdit txtPayTOT;
        private POSLabel label4;
        private TextBox txtMemo;
        private POSGrid Grid1;
        // Grid1's columns in the order the rows are filled; column 0 is the fixed row header and column 1 opens the item search.
        private enum Col { BARCODE = 1, ITEM, UNIT, COST, ONHAND, COUNTQTY, UNITCOST, AMT, NOTE }
        private POSLabel label6;
        private POSLabel label7;
        private ComboBox cboType;
        private PBBImgButton btnKeyboard;
        private PBBImgButton btnSave;
        private PBBImgButton btnDown;
        private PBBImgButton btnUp;
        private Panel pnlTopLine;
        private POSLabel label17;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;
        private PBBImgButton btnGetReason;

        #endregion

        public F_OPER_IVCHANGE_N()
        {
            m_strFormat = string.Empty;

            #region "Edited"

            htype = string.Empty;
            hdate = string.Empty;
            hno = string.Empty;

            itemData = new Hashtable();
            reasonId = string.Empty;
            reason = string.Empty;

            #endregion

            // InitializeComponent creates Grid1, lblDate, cboType and txtMemo, so it has to run
            // before any of the lines below touch those controls.
            InitializeComponent();

            clsConfig.getformat("110", ref m_strFormat);

            #region "Edited"

            Grid1.Cols[(int) Col.COST].Format = m_strFormat;
            Grid1.Cols[(int) Col.UNITCOST].Format = m_strFormat;
            Grid1.Cols[(int) Col.COUNTQTY].Format = m_strFormat;

            // The short date text depends on the current culture. btnDate_Click reads it back with
            // Convert.ToDateTime and InsertData reads it with str2datetime, so it must stay in a
            // form both can parse.
            lblDate.Text = DateTime.Now.ToString("d");

            // cboType must be bound before the three-argument constructor assigns SelectedValue,
            // and the chained call guarantees that order.
            InitType();

            // The value "1" makes the memo read-only. The designer also sets ReadOnly to true, so
            // this line is what decides the final state either way.
            if (clsConfig.codevals("CF193", 2) == "1")
            {
                txtMemo.ReadOnly = true;
            }
            else
            {
                txtMemo.ReadOnly = false;
            }

            #endregion
        }

        #endregion

        #region 인자가 있는 경우의 생성자

        /// <summary>
        /// The chained call runs the whole parameterless constructor first. The current date it
        /// writes to lblDate is then replaced here by the stored date.
        /// </summary>
        public F_OPER_IVCHANGE_N(string htype, string hdate, string hno) : this()
        {
            this.htype = htype;
            this.hdate = hdate;
            this.hno = hno;

            #region "Edited"

            try
            {
                // hdate must be in yyyyMMdd form and at least 8 characters long. Substring throws
                // otherwise, and the exception propagates out of the constructor.
                lblDate.Text = this.hdate.Substring(0, 4) + "-" + this.hdate.Substring(4, 2) + "-" +
                               this.hdate.Substring(6, 2);
                btnDate.Enabled = false;
                // The type and the date are fixed for an existing sheet. UpdateData uses htype and
                // hdate from the constructor, not the controls.
                cboType.SelectedValue = htype;
                cboType.Enabled = false;

                // LoadSADData handles its own exceptions, so a failed load shows an error dialog
                // and leaves the form open instead of failing the constructor.
                LoadSADData(this.htype, this.hdate, this.hno);
            }
            catch
            {
                throw;
            }

            #endregion
        }

        #region Methods

        #region "Edited"

        /// <summary>
        /// Any exception from the repository call or from DrawData is logged and reported here. The
        /// grid keeps whatever rows DrawData had already filled before the failure.
        /// </summary>
        private void LoadSADData(string htype, string hdate, string hno)
        {
            try
            {
                var dsResult = PurchaseRepository.LoadInvChangeData(htype, hdate, hno);
                DrawData(dsResult);
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error While Loading Inventory Change Data",
                    Log4NetLogger.LogType.ERROR, ex);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Table 0 is read as the sheet header and only its first row is used. Table 1 holds the
        /// item lines, in the order they are shown.
        /// </summary>
        private void DrawData(DataSet dsResult)
        {
            // If table 0 has no rows, Rows[0] throws here and LoadSADData reports the error before
            // any item is drawn.
            txtMemo.Text = dsResult.Tables[0].Rows[0]["REMA"].ToString();
            // The total is shown as stored in the header's AMT field. CalcTotal is not called, so
            // it is not rebuilt from the lines until the first edit or delete.
            txtPayTOT.setvalue(clsUtil.str2float(dsResult.Tables[0].Rows[0]["AMT"].ToString(), false));
            // The reason text is taken from the same REMA field as the memo. As long as the memo
            // is not edited, the saved reason id is kept.
            reason = dsResult.Tables[0].Rows[0]["REMA"].ToString();
            reasonId = dsResult.Tables[0].Rows[0]["ReasonId"].ToString();

            // Each stored line amount is also seeded into itemData below, so a later CalcTotal
            // sums the loaded amounts plus any edits.
            var dtData = dsResult.Tables[1];

            // The grid gets one header row, one row per item and one trailing blank row. Clicking
            // column 1 on that blank row adds the next item.
            Grid1.Rows.Count = dtData.Rows.Count + 2;

            for (int i = 0; i < dtData.Rows.Count; i++)
            {
                Grid1.SetData(i + 1, (int) Col.BARCODE, dtData.Rows[i]["BARCODE"].ToString());
                Grid1.SetData(i + 1, (int) Col.ITEM, dtData.Rows[i]["NAME1"].ToString());
                Grid1.SetData(i + 1, (int) Col.UNIT, dtData.Rows[i]["UNITIN"].ToString());
                Grid1.SetData(i + 1, (int) Col.COST, dtData.Rows[i]["PRICE"].ToString());
                Grid1.SetData(i + 1, (int) Col.ONHAND, dtData.Rows[i]["Onhandl"].ToString());
                Grid1.SetData(i + 1, (int) Col.COUNTQTY, dtData.Rows[i]["CountedQty"].ToString());
                // The stored QTY is placed in the UNITCOST column, which this form uses as the
                // quantity-change cell throughout.
                Grid1.SetData(i + 1, (int) Col.UNITCOST, dtData.Rows[i]["QTY"].ToString());
                Grid1.SetData(i + 1, (int) Col.AMT, dtData.Rows[i]["AMT"].ToString());
                Grid1.SetData(i + 1, (int) Col.NOTE, dtData.Rows[i]["NOTE"].ToString());

                // The item code in UserData is what marks a row as filled for saving, deleting and
                // the add-item click test.
                Grid1.Rows[i + 1].UserData = dtData.Rows[i]["ITEM_CODE"].ToString();

                // Hashtable.Add throws if the same ITEM_CODE appears twice in the loaded data.
                // That exception is caught and logged by LoadSADData.
                itemData.Add(dtData.Rows[i]["ITEM_CODE"].ToString(),
                             clsUtil.str2float(dtData.Rows[i]["AMT"].ToString(), false));
            }
        }

        /// <summary>
        /// Binds cboType to two fixed entries. Their labels come from message codes 5075 and 5076,
        /// and their values are the type codes parsed back with str2int32 throughout the form.
        /// </summary>
        private void InitType()
        {
            var dt = new DataTable();
            dt.Columns.Add("NAME", typeof (string));
            dt.Columns.Add("VALUE", typeof (string));
            dt.Columns.Add("Onhand", typeof (string));
            // The combo values 80 and 88 are cast to PurchaseType when saving and editing.
            dt.Rows.Add(new object[] {clsConfig.getmsg("5075"), "80"});
            dt.Rows.Add(new object[] {clsConfig.getmsg("5076"), "88"});
            cboType.DataSource = dt;
            cboType.DisplayMember = "NAME";
            cboType.ValueMember = "VALUE";
        }

        #endregion

        #region 이벤트 핸들러

        /// <summary>
        /// Seeds the picker with the date currently shown. The three-argument constructor disables
        /// the button, so only a new sheet can change its date.
        /// </summary>
        private void btnDate_Click(object sender, EventArgs e)
        {
            using (F_SEL_DATE fs = new F_SEL_DATE(Convert.ToDateTime(lblDate.Text)))
            {
                if (fs.ShowDialog() == DialogResult.OK)
                {
                    // The returned text replaces the label as is and is parsed again at save time.
                    lblDate.Text = fs.Result;
                }
            }
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            #region "Edited"

            this.btnSave.Focus();

            // If the first data row is empty, nothing is saved and no message is shown.
            if (Grid1.Rows[1][1] == null)
            {
                return;
            }

            // Configuration CF193 position 1 makes a memo mandatory. Position 2, checked in the
            // constructor, makes the memo read-only.
            if (clsConfig.codevals("CF193", 1) == "1" && string.IsNullOrWhiteSpace(txtMemo.Text))
            {
                PME_Common.ShowMessageDialog(8933);
                return;
            }

            // Asks for confirmation with message 1236. Only DialogResult.OK from this dialog goes
            // on to save.
            using (
                F_BAS_MESSAGE fbm = new F_BAS_MESSAGE("",
                                                      clsConfig.getmsg("1236"),
                                                      MsgBtn.YESorNO))
            {
                if (fbm.ShowDialog() == DialogResult.OK)
                {
                    // A sheet opened without a date and number is inserted. A sheet opened through
                    // the three-argument constructor is updated.
                    if (string.IsNullOrEmpty(hdate) && string.IsNullOrEmpty(hno))
                    {
                        // Message 1000 follows a successful save and the form closes. On failure,
                        // message 1001 is shown and the form stays open, so the user can retry
                        // with the same grid.
                        if (InsertData())
                        {
                            using (
                                F_BAS_MESSAGE fbm1 = new F_BAS_MESSAGE("",
                                                                       clsConfig.getmsg("1000")))
                            {
                                fbm1.ShowDialog();
                            }
                            Close();
                        }
                        else
                        {
                            using (
                                F_BAS_MESSAGE fbm1 = new F_BAS_MESSAGE("",
                                                                       clsConfig.getmsg("1001")))
                            {
                                fbm1.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        if (UpdateData())
                        {
                            using (
                                F_BAS_MESSAGE fbm1 = new F_BAS_MESSAGE("",
                                                                       clsConfig.getmsg("1000")))
                            {
                                fbm1.ShowDialog();
                            }
                            Close();
                        }
                        else
                        {
                            using (
                                F_BAS_MESSAGE fbm1 = new F_BAS_MESSAGE("",
                                                                       clsConfig.getmsg("1001")))
                            {
                                fbm1.ShowDialog();
                            }
                        }
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Returns true only when InsertPurchaseOrder returned without an exception. Any exception
        /// while building or saving is logged and turns into false.
        /// </summary>
        private bool InsertData()
        {
            // The type comes from the combo at save time, so a new sheet is saved with whichever
            // entry is selected when Save is pressed.
            int type = clsUtil.str2int32(cboType.SelectedValue?.ToString());
            try
            {
                PurchaseOrders po = new PurchaseOrders();
                po.type = (PurchaseType) type;
                // Reformats the shown date as yyyyMMdd, the same layout the three-argument
                // constructor expects for hdate.
                po.PurchaseDate = clsUtil.str2datetime(lblDate.Text).ToString("yyyyMMdd");
                po.TotalAmount = clsUtil.str2float(txtPayTOT.Text, false);
                // When reasonId is empty, the block below is skipped, the memo is saved as typed
                // and ReasonId is not assigned.
                po.Notes = txtMemo.Text;

                // reasonId is set only when a reason was picked or the sheet was loaded. The
                // reason id is sent only while the memo still matches the reason text exactly
                // after trimming. If the memo was edited, it is saved as free text with no reason
                // id.
                if (!string.IsNullOrWhiteSpace(reasonId))
                {
                    if (txtMemo.Text.Trim() == reason)
                    {
                        po.Notes = reason;
                        po.ReasonId = clsUtil.str2int32(reasonId);
                    }
                    else
                    {
                        po.Notes = txtMemo.Text;
                        po.ReasonId = null;
                    }
                }

                po.items = new System.Collections.Generic.List<PurchaseOrderItems>();

                // Row 0 is the header. Rows without UserData are never filled with an item, such
                // as the trailing blank row, and are skipped.
                for (int index = 1; index < Grid1.Rows.Count; index++)
                {
                    if (Grid1.Rows[index].UserData != null)
                    {
                        string itemCode = Grid1.Rows[index].UserData.ToString();

                        double qty = 0;
                        // UNITCOST holds the quantity change, so it is the value saved as Qty.
                        // COUNTQTY and ONHAND are saved beside it as CountedQty and Onhand.
                        if (Grid1.GetData(index, (int) Col.UNITCOST) != null)
                        {
                            // A cell that fails to parse is saved as 0 and produces no error.
                            double.TryParse(Grid1.GetData(index, (int) Col.UNITCOST).ToString(), out qty);
                        }
                        double countQty = 0;
                        if (Grid1.GetData(index, (int) Col.COUNTQTY) != null)
                        {
                            double.TryParse(Grid1.GetData(index, (int) Col.COUNTQTY).ToString(), out countQty);
                        }
                        double Onhand = 0;
                        if (Grid1.GetData(index, (int) Col.ONHAND) != null)
                        {
                            double.TryParse(Grid1.GetData(index, (int) Col.ONHAND).ToString(), out Onhand);
                        }
                        double price = 0;
                        if (Grid1.GetData(index, (int) Col.COST) != null)
                        {
                            double.TryParse(Grid1.GetData(index, (int) Col.COST).ToString(), out price);
                        }
                        double amount = 0;
                        if (Grid1.GetData(index, (int) Col.AMT) != null)
                        {
                            double.TryParse(Grid1.GetData(index, (int) Col.AMT).ToString(), out amount);
                        }
                        string note = string.Empty;
                        if (Grid1.GetData(index, (int) Col.NOTE) != null)
                        {
                            note = Grid1.GetData(index, (int) Col.NOTE).ToString();
                        }
                        // One item per filled row, in grid order. Values the user left blank are
                        // sent as 0 or an empty note.
                        po.items.Add(new PurchaseOrderItems()
                        {
                            ItemCode = itemCode,
                            Qty = qty,
                            CountedQty = countQty,
                            Onhand = Onhand,
                            Price = price,
                            Amount = amount,
                            Note = note
                        });
                    }
                    
                }

                // The second argument is false for a new sheet. UpdateData passes true with the
                // existing type, date and number instead.
                PurchaseRepository.InsertPurchaseOrder(po, false, false);
                return true;
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Adjusting Inventory", Log4NetLogger.LogType.ERROR, ex);
                return false;
            }
        }

        /// <summary>
        /// Works like InsertData, but the type, date and number come from the constructor arguments
        /// and not from the controls, so changing the combo cannot move an existing sheet.
        /// </summary>
        private bool UpdateData()
        {
            try
            {
                PurchaseOrders po = new PurchaseOrders();
                po.type = (PurchaseType) clsUtil.str2int32(htype);
                po.PurchaseDate = hdate;
                // HNO together with the type and date identifies the stored sheet being replaced.
                po.HNO = hno;
                po.TotalAmount = clsUtil.str2float(txtPayTOT.Text, false);
                po.Notes = txtMemo.Text;
                // The same rule as in InsertData: the reason id is kept only while the memo text
                // still equals the chosen reason.
                if (!string.IsNullOrWhiteSpace(reasonId))
                {
                    if (txtMemo.Text.Trim() == reason)
                    {
                        po.Notes = reason;
                        po.ReasonId = clsUtil.str2int32(reasonId);
                    }
                    else
                    {
                        po.Notes = txtMemo.Text;
                        po.ReasonId = null;
                    }
                }

                po.items = new System.Collections.Generic.List<PurchaseOrderItems>();

                // The same row walk as InsertData: the header row is skipped and only rows
                // carrying an item code are sent.
                for (int index = 1; index < Grid1.Rows.Count; index++)
                {
                    if (Grid1.Rows[index].UserData != null)
                    {
                        string itemCode = Grid1.Rows[index].UserData.ToString();

                        double qty = 0;
                        if (Grid1.GetData(index, (int) Col.UNITCOST) != null)
                        {
                            double.TryParse(Grid1.GetData(index, (int) Col.UNITCOST).ToString(), out qty);
                        }
                        double countQty = 0;
                        if (Grid1.GetData(index, (int) Col.COUNTQTY) != null)
                        {
                            double.TryParse(Grid1.GetData(index, (int) Col.COUNTQTY).ToString(), out countQty);
                        }
                        double Onhand = 0;
                        if (Grid1.GetData(index, (int) Col.ONHAND) != null)
                        {
                            double.TryParse(Grid1.GetData(index, (int) Col.ONHAND).ToString(), out Onhand);
                        }
                        double price = 0;
                        if (Grid1.GetData(index, (int) Col.COST) != null)
                        {
                            double.TryParse(Grid1.GetData(index, (int) Col.COST).ToString(), out price);
                        }
                        double amount = 0;
                        if (Grid1.GetData(index, (int) Col.AMT) != null)
                        {
                            double.TryParse(Grid1.GetData(index, (int) Col.AMT).ToString(), out amount);
                        }
                        string note = string.Empty;
                        if (Grid1.GetData(index, (int) Col.NOTE) != null)
                        {
                            note = Grid1.GetData(index, (int) Col.NOTE).ToString();
                        }
                        po.items.Add(new PurchaseOrderItems()
                        {
                            ItemCode = itemCode,
                            Qty = qty,
                            CountedQty = countQty,
                            Onhand = Onhand,
                            Price = price,
                            Amount = amount,
                            Note = note
                        });
                    }
                }

                // The true argument is the only part of the call that differs from InsertData.
                PurchaseRepository.InsertPurchaseOrder(po, true, false);
                return true;
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Adjusting Inventory", Log4NetLogger.LogType.ERROR, ex);
                return false;
            }
        }

        /// <summary>
        /// Opens the item popup only for column 1 of a data row that has no item yet, which in
        /// practice is the trailing blank row. Row 0 is the header and is excluded by Row &gt; 0.
        /// </summary>
        private void Grid1_Click(object sender, EventArgs e)
        {
            if (Grid1.Col == 1 && Grid1.Row > 0 && Grid1.Rows[Grid1.Row].UserData == null)
            {
                // Always passes true, so every accepted pick appends a new row rather than
                // overwriting the clicked one.
                Grid1_Click(true);
            }
        }

        private void Grid1_Click(bool isNew)
        {
            using (F_OPER_INVENTORY_POPUP finvp = new F_OPER_INVENTORY_POPUP())
            {
                // Only DialogResult.Yes from the popup counts as a selection. Any other result
                // adds nothing.
                if (finvp.ShowDialog() == DialogResult.Yes)
                {
                    var selectedRows = finvp.SelectedData;
                    foreach (DataRow item in selectedRows)
                    {
                        // The "already added" message appears only when exactly one item was
                        // picked. When several are picked, duplicates are skipped without a
                        // message.
                        AddItemToGrid(item, isNew, selectedRows != null && selectedRows.Length == 1);
                    }
                }
            }
        }

        /// <summary>
        /// This adds a picked item to the current row, or to a new row when isNew is true, unless
        /// the item code is already on the sheet.
        /// </summary>
        private void AddItemToGrid(DataRow drData, bool isNew, bool showExistsMessage = true)
        {
            string itemCode = drData["ITEM_CODE"]?.ToString();
            // itemData is used as the set of item codes already on the sheet, so each item appears
            // on at most one row.
            if (itemData.ContainsKey(itemCode))
            {
                // Either way the duplicate is not added. The flag only decides whether message
                // 5047 is shown.
                if (showExistsMessage)
                {
                    using (F_BAS_MESSAGE fbm = new F_BAS_MESSAGE("",
                                   clsConfig.getmsg("5047")))
                    {
                        fbm.ShowDialog();
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
                // When isNew is false, the row under the cursor is overwritten without adding a
                // key to itemData.
                if (isNew)
                {
                    // The 0 placeholder keeps the code reserved and lets CalcTotal count the line
                    // as zero until Grid1_AfterEdit computes its amount.
                    itemData.Add(itemCode, 0);
                    // A new row is appended and the cursor moves to the row before it, which is
                    // the former blank row. A blank row therefore always stays last.
                    Grid1.Rows.Count = Grid1.Rows.Count + 1;
                    Grid1.Col = (int)Col.UNITCOST;
                    // Example: with a header, two items and the blank row, Count goes from 4 to 5
                    // and Row becomes 3, so row 4 is the new blank row.
                    Grid1.Row = Grid1.Rows.Count - 2;
                }
                // The popup row supplies BARCODE, NAME1, UNITNAME, Onhand and COST. The counted
                // quantity and the change are left for the user to enter.
                Grid1.SetData(Grid1.Row, (int)Col.BARCODE, drData["BARCODE"].ToString());
                Grid1.SetData(Grid1.Row, (int)Col.ITEM, drData["NAME1"].ToString());
                Grid1.SetData(Grid1.Row, (int)Col.UNIT, drData["UNITNAME"].ToString());
                Grid1.SetData(Grid1.Row, (int)Col.ONHAND, drData["Onhand"].ToString());
                Grid1.SetData(Grid1.Row, (int)Col.COST, drData["COST"].ToString());
                // UserData is written last. Once set, the row is saved, can be deleted, and no
                // longer opens the popup when clicked.
                Grid1.Rows[Grid1.Row].UserData = itemCode;
            }
        }

        /// <summary>
        /// Closing an empty sheet needs no prompt. Otherwise a save here follows the same insert or
        /// update choice as btnSave_MouseClick, without the memo check that handler applies.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            #region "Edited"

            // When the sheet has no items, the form closes right away. Otherwise the user is asked
            // whether to save before closing. OK saves, and any other answer discards the changes.
            if (Grid1.GetData(1, 1) == null)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            // Only DialogResult.OK from this prompt saves. Any other answer closes with
            // DialogResult.Cancel and discards the grid.
            using (F_BAS_MESSAGE fbm = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"),
                                                         clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
            {
                if (fbm.ShowDialog() == DialogResult.OK)
                {
                    if (string.IsNullOrEmpty(hdate) && string.IsNullOrEmpty(hno))
                    {
                        if (InsertData())
                        {
                            using (F_BAS_MESSAGE fbm1 = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                            {
                                fbm1.ShowDialog();
                            }
                            // DialogResult.OK is set only after a successful save, which lets the
                            // caller tell a saved sheet from a discarded one.
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        else
                        {
                            // A failed save leaves the form open with message 1001. DialogResult
                            // is not changed here.
                            using (F_BAS_MESSAGE fbm1 = new F_BAS_MESSAGE("", clsConfig.getmsg("1001")))
                            {
                                fbm1.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        if (UpdateData())
                        {
                            using (F_BAS_MESSAGE fbm1 = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                            {
                                fbm1.ShowDialog();
                            }
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        else
                        {
                            using (F_BAS_MESSAGE fbm1 = new F_BAS_MESSAGE("", clsConfig.getmsg("1001")))
                            {
                                fbm1.ShowDialog();
                            }
                        }
                    }
                }
                else
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }

            #endregion
        }

        /// <summary>
        /// Runs after any cell edit and reads the change, cost, on-hand and count values of the
        /// whole edited row, whichever column was changed.
        /// </summary>
        private void Grid1_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            var qty = clsUtil.str2float((Grid1.GetData(e.Row, (int)Col.UNITCOST))?.ToString());
            var price = clsUtil.str2float((Grid1.GetData(e.Row, (int)Col.COST))?.ToString());
            var Onhand = clsUtil.str2float((Grid1.GetData(e.Row, (int)Col.ONHAND))?.ToString());
            var countQty = clsUtil.str2float((Grid1.GetData(e.Row, (int)Col.COUNTQTY))?.ToString());

            // The type is read from the combo. For a loaded sheet the combo holds htype, so the
            // adjustment rules follow the stored type.
            PurchaseType invType = (PurchaseType)clsUtil.str2int32(cboType.SelectedValue?.ToString());

            PurchaseOrders po = new PurchaseOrders();
            po.type = invType;
            // Only the adjustment type applies the count limit and the sign flip. The other type
            // keeps the quantity as entered.
            if (invType == PurchaseType.Adjust)
            {
                // An adjustment may not count more than is on hand. The count is clamped to on
                // hand, the change is reset to 0 and the edit is cancelled before any amount is
                // worked out, so itemData keeps its previous value for this row.
                if (countQty > Onhand)
                {
                    Grid1.SetData(e.Row, (int)Col.COUNTQTY, Onhand);
                    Grid1.SetData(e.Row, (int)Col.UNITCOST, 0);
                    PME_Common.ShowMessageDialog("The counted in bigger the onhand");
                    e.Cancel = true;
                    return;
                }

                // For an adjustment, the quantity typed into UNITCOST is stored back as a negative
                // number, so the line amount and the total come out negative. This runs only when
                // the UNITCOST cell itself is edited, so editing another cell keeps the sign.
                if (e.Col == ((int)Col.UNITCOST))
                {
                    qty = -qty;
                    Grid1.SetData(e.Row, (int)Col.UNITCOST, qty);
                }
            }

            // In the Col enum, the raw indexes 6 and 5 used below are COUNTQTY and ONHAND, so
            // these writes land in the counted and on-hand cells.
            if (e.Col == ((int)Col.COUNTQTY))
            {
                // Sets grid column 6 by its raw index, not through Col, so this stays correct only
                // while column 6 is the column that shows the difference between counted and
                // on-hand quantity. Example: counted 7 against on hand 10 stores -3.
                Grid1.Rows[e.Row][6] = countQty - Onhand;
            }

            // Because index 5 is Col.ONHAND, the on-hand cell itself takes the new value, and any
            // later edit of this row reads that value as Onhand.
            if (e.Col == ((int)Col.UNITCOST))
            {
                // Sets column 5 by its raw index to on hand plus the quantity change. In an
                // adjustment the quantity was negated above, so on hand 10 with an entry of 3
                // gives 7.
                Grid1.Rows[e.Row][5] = Onhand + qty;
            }

            // A negative cost is flipped to positive, so the sign of the amount comes only from
            // the quantity.
            if (price < 0)
            {
                price = -price;
                Grid1.SetData(e.Row, (int)Col.COST, price);
            }

            //제품수량
            if (Grid1.GetData(e.Row, (int)Col.ITEM) != null && Grid1.GetData(e.Row, (int)Col.UNITCOST) != null && Grid1.GetData(e.Row, (int)Col.ONHAND) != null)
            {
                // The Hashtable indexer below adds the code if it is missing and replaces the
                // value if it is present, so a row never gets two entries.
                string lstrCode = (Grid1.Rows[e.Row].UserData).ToString();
                // The amount is rounded through the configured number format before it is parsed
                // back. With a two-decimal format, a quantity of -3 at price 1.255 gives -3.77
                // rather than -3.765, so the line amount and the total use the same rounded value.
                Grid1.SetData(e.Row, (int)Col.AMT, clsUtil.str2float((qty * price).ToString(m_strFormat), false));

                // itemData is the only source CalcTotal reads. This entry must therefore be
                // updated together with the AMT cell, or the total shown in txtPayTOT drifts from
                // the grid.
                itemData[lstrCode] = clsUtil.str2float((qty * price).ToString(m_strFormat), false);
                // Called on every edit that reaches this point, so txtPayTOT follows each change
                // immediately.
                CalcTotal();
            }

            // Moves the cursor along the row for touch entry: after the quantity it goes to cost,
            // and after the cost it goes to the note.
            if (e.Col == ((int)Col.UNITCOST))
            {
                Grid1.Col = ((int)Col.COST);
            }
            else if(e.Col == ((int)Col.COST))
            {
                Grid1.Col = (int)Col.NOTE;
            }
        }

        /// <summary>
        /// An empty table gives 0. Example: amounts of -3.77 and 10 give 6.23.
        /// </summary>
        private void CalcTotal()
        {
            double totalPrice = 0;

            // The total is the sum of the line amounts stored in itemData, with no further
            // rounding.
            foreach (var item in itemData.Values)
            {
                totalPrice += Convert.ToDouble(item);
            }

            txtPayTOT.setvalue(totalPrice);
        }

        /// <summary>
        /// Calls clsConfig.RunOSK with OSKType.OSK so text can be typed on a touch screen.
        /// </summary>
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.OSK);
        }

        #endregion
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls by five rows for the touch up and down buttons.
            Grid1.TopRow = Grid1.TopRow - 5;
        }

        /// <summary>
        /// Scrolls the same five-row step in the other direction.
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            Grid1.TopRow = Grid1.TopRow + 5;
        }
        /// <summary>
        /// Removes the selected item row and its amount. The header and the trailing blank row
        /// carry no UserData, so they are never removed.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Row is negative when no row is selected.
            if (Grid1.Row < 0)
            {
                return;
            }

            //삭제할 메뉴가 없는 경우
            if (Grid1.Rows[Grid1.Row].UserData == null)
            {
                return;
            }

            try
            {
                var Id = (Grid1.Rows[Grid1.Row].UserData)?.ToString();

                // The row is removed before its key is dropped. The total is then recalculated
                // so txtPayTOT no longer includes the deleted line.
                Grid1.Rows.Remove(Grid1.Row);

                // Dropping the key frees the item code, so AddItemToGrid accepts the same item
                // again, and the deleted line no longer counts in CalcTotal.
                itemData.Remove(Id);
                CalcTotal();

            }
            catch (Exception ex)
            {
                PME_Common.ShowDataProcessErrorDialog();
                clsUtil.L4NLogger.AppendLog("Error Deleting Inventory Adjustment Item",
                    Log4NetLogger.LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// The reason picker is filtered by the type currently selected in the combo.
        /// </summary>
        private void btnGetReason_Click(object sender, EventArgs e)
        {
            // The reason list matches the sheet type. Adjustment maps to STLC, Receiving maps to
            // Purchase, and any other type maps to Other.
            AdjustmentType reasonTYpe = AdjustmentType.Other;
            PurchaseType invType = (PurchaseType)clsUtil.str2int32(cboType.SelectedValue?.ToString());
            if (invType == PurchaseType.Adjust)
            {
                reasonTYpe = AdjustmentType.STLC;
            }
            else if (invType == PurchaseType.Receiving)
            {
                reasonTYpe = AdjustmentType.Purchase;
            }

            using (F_SELECT_ADJUSTMENT_REASON fs = new F_SELECT_ADJUSTMENT_REASON(reasonTYpe))
            {
                if (fs.ShowDialog() == DialogResult.OK)
                {
                    // The memo is set to the exact reason text, so a save that finds the trimmed
                    // memo still equal to it sends this reasonId. When CF193 makes the memo
                    // read-only, this handler and DrawData are the only places in the form that
                    // fill it.
                    reasonId = fs.SelectedReasonId.ToString();
                    reason = fs.Reason;
                    txtMemo.Text = reason;
                }
            }
        }
        #region Dispose

        /// <summary>
        /// Disposes the container when it is not null, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #endregion

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. It creates every control, starts Grid1 at two rows (the header and the
        /// blank row the add-item click relies on), and wires the Click, MouseClick and AfterEdit
        /// handlers used above. The ReadOnly value it sets on txtMemo is replaced by the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_IVCHANGE_N));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.Grid1 = new ZENMETOR.Util.POSGrid();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.txtMemo = new System.Windows.Forms.TextBox();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.txtPayTOT = new ZENMETOR.Util.POSMaskEdit();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.label30 = new ZENMETOR.Util.POSLabel();
            this.label31 = new ZENMETOR.Util.POSLabel();
            this.lblDate = new ZENMETOR.Util.POSLabel();
            this.btnDate = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.btnGetReason = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnGetReason);
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.label6);
            this.pnlCenter.Controls.Add(this.label7);
            this.pnlCenter.Controls.Add(this.cboType);
            this.pnlCenter.Controls.Add(this.Grid1);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.txtMemo);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.txtPayTOT);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.label30);
            this.pnlCenter.Controls.Add(this.label31);
            this.pnlCenter.Controls.Add(this.lblDate);
            this.pnlCenter.Controls.Add(this.btnDate);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 702);
            this.pnlCenter.TabIndex = 347;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.DisableForeColor = System.Drawing.Color.White;
            this.btnDelete.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDelete.LanguageID = "1160";
            this.btnDelete.Location = new System.Drawing.Point(888, 92);
            this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(116, 44);
            this.btnDelete.TabIndex = 496;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = global::POPs.NResource.btnDown_on_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = global::POPs.NResource.btnDown_off_116x58;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(888, 203);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = global::POPs.NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(116, 58);
            this.btnDown.TabIndex = 494;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = global::POPs.NResource.btnUp_on_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = global::POPs.NResource.btnUp_off_116x58;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(888, 139);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = global::POPs.NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(116, 58);
            this.btnUp.TabIndex = 493;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(888, 635);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 492;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // label6
            // 
            this.label6.Export = false;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.IsFlexible = false;
            this.label6.Location = new System.Drawing.Point(29, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 21);
            this.label6.TabIndex = 471;
            this.label6.Tag = "1525";
            this.label6.Text = "Type";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Navy;
            this.label7.Export = false;
            this.label7.IsFlexible = false;
            this.label7.Location = new System.Drawing.Point(20, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(4, 4);
            this.label7.TabIndex = 472;
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(124, 17);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(233, 31);
            this.cboType.TabIndex = 470;
            // 
            // Grid1
            // 
            this.Grid1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.Grid1.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.Grid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.Grid1.AutoGenerateColumns = false;
            this.Grid1.AutoResize = false;
            this.Grid1.BackColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Flat;
            this.Grid1.BRightSearch = false;
            this.Grid1.ColumnInfo = resources.GetString("Grid1.ColumnInfo");
            this.Grid1.Export = false;
            this.Grid1.ExtendLastCol = true;
            this.Grid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Solid;
            this.Grid1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid1.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            this.Grid1.IncludeFilter = false;
            this.Grid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.Grid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.Grid1.Location = new System.Drawing.Point(8, 139);
            this.Grid1.Margin = new System.Windows.Forms.Padding(0);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowNumber = 0;
            this.Grid1.Rows.Count = 2;
            this.Grid1.Rows.DefaultSize = 18;
            this.Grid1.Rows.MinSize = 42;
            this.Grid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.Grid1.SheetName = null;
            this.Grid1.Size = new System.Drawing.Size(877, 554);
            this.Grid1.StyleInfo = resources.GetString("Grid1.StyleInfo");
            this.Grid1.TabIndex = 469;
            this.Grid1.Tag = "1109|1024|1605|5961|8506|2160|8513|1523|1456 ";
            this.Grid1.TagEx = null;
            this.Grid1.UseAutoSizeCol = false;
            this.Grid1.UserData2 = null;
            this.Grid1.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.Grid1.WidthPercent = 0;
            this.Grid1.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.Grid1_AfterEdit);
            this.Grid1.Click += new System.EventHandler(this.Grid1_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Export = false;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(20, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 467;
            // 
            // txtMemo
            // 
            this.txtMemo.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMemo.Location = new System.Drawing.Point(124, 99);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.ReadOnly = true;
            this.txtMemo.Size = new System.Drawing.Size(531, 30);
            this.txtMemo.TabIndex = 468;
            // 
            // label5
            // 
            this.label5.Export = false;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(27, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 21);
            this.label5.TabIndex = 466;
            this.label5.Tag = "1456";
            this.label5.Text = "Note";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPayTOT
            // 
            this.txtPayTOT.BackColor = System.Drawing.Color.LightGray;
            this.txtPayTOT.BASDCODE = "";
            this.txtPayTOT.Cursor = System.Windows.Forms.Cursors.No;
            this.txtPayTOT.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPayTOT.ForeColor = System.Drawing.Color.Blue;
            this.txtPayTOT.FORMATSTRING = null;
            this.txtPayTOT.Location = new System.Drawing.Point(497, 17);
            this.txtPayTOT.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Amount;
            this.txtPayTOT.Name = "txtPayTOT";
            this.txtPayTOT.NoEnter = true;
            this.txtPayTOT.ReadOnly = true;
            this.txtPayTOT.Size = new System.Drawing.Size(223, 30);
            this.txtPayTOT.TabIndex = 456;
            this.txtPayTOT.TabStop = false;
            this.txtPayTOT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.Export = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(390, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 21);
            this.label2.TabIndex = 365;
            this.label2.Tag = "5068";
            this.label2.Text = "Total payment";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Export = false;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(381, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 366;
            // 
            // label30
            // 
            this.label30.Export = false;
            this.label30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Navy;
            this.label30.IsFlexible = false;
            this.label30.Location = new System.Drawing.Point(29, 63);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(113, 21);
            this.label30.TabIndex = 363;
            this.label30.Tag = "1919";
            this.label30.Text = "Date";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Navy;
            this.label31.Export = false;
            this.label31.IsFlexible = false;
            this.label31.Location = new System.Drawing.Point(20, 72);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(4, 4);
            this.label31.TabIndex = 364;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Export = false;
            this.lblDate.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.ForeColor = System.Drawing.Color.Navy;
            this.lblDate.IsFlexible = false;
            this.lblDate.Location = new System.Drawing.Point(146, 65);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(107, 19);
            this.lblDate.TabIndex = 361;
            this.lblDate.Text = "12/25/2008";
            // 
            // btnDate
            // 
            this.btnDate.BackColor = System.Drawing.Color.Transparent;
            this.btnDate.BackgroundImage = global::POPs.NResource.btnCal_on;
            this.btnDate.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDate.DisableImage = global::POPs.NResource.btnCal_off;
            this.btnDate.LanguageID = "";
            this.btnDate.Location = new System.Drawing.Point(257, 53);
            this.btnDate.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDate.MouseDownImage = global::POPs.NResource.btnCal_click;
            this.btnDate.Name = "btnDate";
            this.btnDate.Size = new System.Drawing.Size(42, 40);
            this.btnDate.TabIndex = 362;
            this.btnDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDate.Click += new System.EventHandler(this.btnDate_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(524, 32);
            this.label1.TabIndex = 345;
            this.label1.Tag = "2117";
            this.label1.Text = "Inventory Adjustment Sheet";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 346;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(905, 3);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 418;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.IsFlexible = false;
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // btnGetReason
            // 
            this.btnGetReason.BackColor = System.Drawing.Color.Transparent;
            this.btnGetReason.BackgroundImage = global::POPs.NResource.btnRefresh_on;
            this.btnGetReason.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGetReason.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnGetReason.DisableImage = global::POPs.NResource.btnRefresh_off;
            this.btnGetReason.LanguageID = "";
            this.btnGetReason.Location = new System.Drawing.Point(661, 92);
            this.btnGetReason.MouseDownForeColor = System.Drawing.Color.White;
            this.btnGetReason.MouseDownImage = global::POPs.NResource.btnRefresh_click;
            this.btnGetReason.Name = "btnGetReason";
            this.btnGetReason.Size = new System.Drawing.Size(42, 40);
            this.btnGetReason.TabIndex = 501;
            this.btnGetReason.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGetReason.Click += new System.EventHandler(this.btnGetReason_Click);
            // 
            // F_OPER_IVCHANGE_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_OPER_IVCHANGE_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
