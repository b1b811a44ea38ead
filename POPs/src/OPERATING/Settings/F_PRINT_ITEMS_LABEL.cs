/*
 * Shows sellable items in a grid, one row per item or per active item size, where the user picks
 * production and expiration dates and a quantity, then prints labels for one row or for all shown
 * rows. On load, RefreshData fills the category filter, queries all items into ItemsDt, and
 * LoadItems builds grid rows that host a date picker in each date column and a print button.
 * ItemsDt stays the unfiltered source: the category combo, the barcode check box and the search
 * button rebuild the grid from an in-memory filter over it. Each grid row's UserData holds its
 * DataRow, which the print and apply handlers read, and each hosted date control carries a Tag
 * tuple linking back to that row.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Newtonsoft.Json;
using POPs.CustomCtrl;
using POPs.OPERATING.Settings.UserControls;
using POPs.Properties;
using POPs.UTIL;
using DorteRel.Helper;
using RENRAVEL.CustomControl.ETC;
using RENRAVEL.CustomControl.Buttons;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Popup for printing item labels
    /// </summary>
    public class F_PRINT_ITEMS_LABEL : ZENMETOR.Util.POSForm
    {
        #region Properties        
        /// <summary>
        /// Tracks the controls hosted in grdReport; LoadItems clears it on every rebuild, so it has
        /// to exist before the first LoadItems call.
        /// </summary>
        private HostedControlArrayList _gridControlsBuffer;
        private System.ComponentModel.IContainer components;
        private PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label1;
        protected ZENMETOR.Util.POSLabel lblLine;
        private PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private PBBImgButton btnPrint;
        private System.Windows.Forms.ComboBox cbGroupFilter;
        private ZENMETOR.Util.POSGrid grdReport;
        private System.Windows.Forms.TextBox txtFilterItem;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSCheckBox chbItemshasbarcode;
        private PBBImgButton pbbItemNameSearch;
        /// <summary>
        /// Full unfiltered result of GetItems; FilterData works on it in memory, so filtering never
        /// queries the database again.
        /// </summary>
        private DataTable ItemsDt = new DataTable();


        #endregion

        #region Init

        /// <summary>
        /// Constructor of F_PRINT_ITEMS_LABEL <br/>
        /// </summary>
        public F_PRINT_ITEMS_LABEL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Run when F_PRINT_ITEMS_LABEL is loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void F_PRINT_ITEMS_LABEL_Load(object sender, EventArgs e)
        {
            // Created before RefreshData because LoadItems calls Clear on this buffer.
            _gridControlsBuffer = new HostedControlArrayList(grdReport);
            await RefreshData();
        }

        /// <summary>
        /// Binds cbGroupFilter to visible categories of type S or I, sorted by name, with an extra
        /// first entry whose code is null. A failed query throws, and RefreshData catches it, which
        /// skips loading the items.
        /// </summary>
        private void LoadItemCategory()
        {
            var sb = new StringBuilder();


            sb.AppendLine("SELECT CATEGORY_CODE, CATEGORY_NAME");
            sb.AppendLine("  FROM ITEM_CATEGORY");
            sb.AppendLine(" WHERE (CATEGORY_TYPE = 'S' OR CATEGORY_TYPE = 'I') ");
            sb.AppendLine("   AND HIDE != '1'");
            sb.AppendLine(" ORDER BY CATEGORY_NAME");

            DBManager db = cGlobal.GetDBManager("COMMON");
            DataTable dt = new DataTable();

            if (db.SelectQuery(sb.ToString(), dt))
            {
                // The extra entry is inserted at index 0 before binding so it becomes the first
                // choice; FilterData recognises it by its display text, not by its null code.
                DataRow dr = dt.NewRow();
                dr["CATEGORY_NAME"] = ZENMETOR.Util.clsConfig.getmsg("1613");
                dr["CATEGORY_CODE"] = null;
                dt.Rows.InsertAt(dr, 0);

                cbGroupFilter.DisplayMember = "CATEGORY_NAME";
                cbGroupFilter.ValueMember = "CATEGORY_CODE";
                cbGroupFilter.DataSource = dt;
            }
            else
            {
                throw new Exception(ZENMETOR.Util.clsConfig.getmsg("5638"));
            }
        }

        /// <summary>
        /// Fills ItemsDt with one row per label source. The first SELECT returns items with no
        /// active size, with empty size columns and the item's own price and barcode. The second
        /// returns one row per active size, taking price and barcode from ITEM_SIZE and appending "
        /// - " and the size name to both names; an item "Tea" with active sizes "S" and "L" yields
        /// "Tea - S" and "Tea - L" and no plain "Tea" row. Errors are logged and shown, not
        /// rethrown, so RefreshData still goes on to LoadItems.
        /// </summary>
        private void GetItems()
        {
            try
            {
                var sb = new StringBuilder();
                // ItemName2 falls back to NAME1 when NAME2 is null or empty.
                sb.AppendLine("SELECT I.CATEGORY_CODE, I.ITEM_CODE, I.NAME1 AS ItemName, COALESCE(NULLIF(I.NAME2,''), I.NAME1) AS ItemName2");
                sb.AppendLine(", CAT.CATEGORY_NAME AS CategoryName, I.PRICE AS PRICE, I.BARCODE");
                sb.AppendLine(", '' AS SizeCode, '' AS SizeName");
                sb.AppendLine("FROM ITEM I");
                sb.AppendLine("INNER JOIN ITEM_CATEGORY CAT ON CAT.CATEGORY_CODE = I.CATEGORY_CODE");
                sb.AppendLine("WHERE I.ITEM_CODE NOT IN (100000, 999999) AND I.ITEMTYPE IN ('0','2') AND I.USECHK = 0 AND ISNULL(I.HIDE,0) = 0");
                sb.AppendLine("AND NOT EXISTS (");
                sb.AppendLine("    SELECT 1");
                sb.AppendLine("    FROM ITEM_SIZE S");
                sb.AppendLine("    WHERE S.ItemCode = I.ITEM_CODE AND S.Active = 1");
                sb.AppendLine(")");
                sb.AppendLine("UNION ALL");
                sb.AppendLine("SELECT  I.CATEGORY_CODE, I.ITEM_CODE, I.NAME1 + ' - ' + B.NAME ItemName, COALESCE(NULLIF(I.NAME2,''), I.NAME1)+ ' - ' + B.NAME  AS ItemName2");
                sb.AppendLine(", CAT.CATEGORY_NAME CategoryName, S.PRICE AS PRICE, S.BARCODE");
                sb.AppendLine(", S.SizeCode, B.Name");
                sb.AppendLine("FROM ITEM_SIZE S");
                sb.AppendLine("LEFT JOIN ITEM I ON S.ItemCode=I.ITEM_CODE ");
                sb.AppendLine("INNER JOIN ITEM_CATEGORY CAT ON CAT.CATEGORY_CODE=I.CATEGORY_CODE");
                // The size code is matched against BASH_CODE followed by BASD_CODE as text, so
                // header "X" with detail 3 matches size code "X3".
                sb.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=S.SizeCode");
                sb.AppendLine("WHERE I.ITEM_CODE NOT IN(100000, 999999) AND I.ITEMTYPE IN ('0','2') AND I.USECHK=0 AND ISNULL(I.HIDE,0)=0 AND S.Active=1");
                // This ORDER BY sorts the whole UNION ALL result, so sized and unsized rows mix,
                // ordered by category name and then item name.
                sb.AppendLine("ORDER BY CAT.CATEGORY_NAME, I.NAME1");


                clsDBProcess.DBSelect(sb.ToString(), ItemsDt, true, true);



            }
            catch (Exception ex)
            {
                ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }

        }
        /// <summary>
        /// Rebuilds grdReport from dataTable, one grid row per data row in the same order. Each row
        /// gets its category and item name, two hosted date pickers that default to today, a
        /// quantity of "1" and its own print button. Errors are logged and shown, and Redraw is
        /// switched back on in finally even after a failure.
        /// </summary>
        private async Task LoadItems(DataTable dataTable)
        {
            try
            {
                grdReport.SuspendLayout();
                _gridControlsBuffer.Clear();
                // Keeps only the fixed header row, so data rows start at index 1; this is why
                // later loops start at 1 and each HostedControl is placed at row i + 1.
                grdReport.Rows.Count = 1;
                grdReport.Redraw = false;


                if (dataTable.Rows.Count > 0)
                {
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        var row = grdReport.Rows.Add();
                        // The DataRow is kept on the grid row so printing and the group handlers
                        // can read price, barcode and category code, which the grid does not show.
                        row.UserData = dataTable.Rows[i];
                        row["CategoryName"] = dataTable.Rows[i]["CategoryName"]?.ToString();
                        row["ItemName"] = dataTable.Rows[i]["ItemName"]?.ToString();

                        row["ProductionDate"] = new HostedControl(grdReport, CreateProductionDateControl(), i + 1, grdReport.Cols.IndexOf("ProductionDate"));
                        row["ExpirationDate"] = new HostedControl(grdReport, CreateExpirationDateControl(), i + 1, grdReport.Cols.IndexOf("ExpirationDate"));
                        row["QTYToPrint"] = "1";
                        row["Print"] = new HostedControl(grdReport, CreatePrintButton(), i + 1, grdReport.Cols.IndexOf("Print"));


                        // Registered with the buffer so that Clear on the next rebuild releases
                        // them.
                        _gridControlsBuffer.Add(row["ProductionDate"] as HostedControl);
                        _gridControlsBuffer.Add(row["ExpirationDate"] as HostedControl);
                        _gridControlsBuffer.Add(row["Print"] as HostedControl);

                         // These local functions are called within the current iteration, so they
                         // see that iteration's row and i; the print button's click lambda keeps
                         // its own row because row is declared inside the loop body.
                         Control CreateProductionDateControl()
                        {
                            var productiondateCmb = new RichComboBox
                            {
                                AllowResizeDropDown = false,
                                DisplayMember = "Name",
                                DropDownStyle = ComboBoxStyle.DropDownList,
                                DropDownSizeMode = RichComboBox.SizeMode.AutoSizeAuto,
                                Font = new Font("Tahoma", 12.5f),

                            };

                          

                            // The dropdown content is a SelectTextBox seeded with today's date as
                            // yyyy-MM-dd; printing reads its selected value, not the combo's own
                            // text.
                            var productiondateControl = new SelectTextBox(productiondateCmb, DateTime.Now.ToString("yyyy-MM-dd"));
                            // The tuple lets the apply handlers find the source DataRow for group
                            // matching and the combo whose dropdown they close.
                            productiondateControl.Tag = new Tuple<DataRow, RichComboBox>((DataRow)row.UserData, productiondateCmb);
                            productiondateControl.ApplyToAll += ProductionDateControl_ApplyToAll;
                            productiondateControl.ApplyToGroup += ProductionDateControl_ApplyToGroup;
                            // Applying to the current row only closes the dropdown, since the
                            // chosen value already sits in this control.
                            productiondateControl.ApplyToCurrent += (s, e) =>
                            {
                                productiondateCmb.HideDropDown();
                            };
                            productiondateCmb.DropDown += (s, e) =>
                            {
                                productiondateControl.ResumeLayout();
                            };
                            productiondateCmb.DropDownControl = productiondateControl;

                            return productiondateCmb;
                        }
                         Control CreateExpirationDateControl()
                        {
                            var expirationdateCmb = new RichComboBox
                            {
                                AllowResizeDropDown = false,
                                DisplayMember = "Name",
                                DropDownStyle = ComboBoxStyle.DropDownList,
                                DropDownSizeMode = RichComboBox.SizeMode.AutoSizeAuto,
                                Font = new Font("Tahoma", 12.5f),                      
                            };
                            // Built like the production date control but wired to the expiration
                            // date handlers.
                            var expirationdateControl = new SelectTextBox(expirationdateCmb, DateTime.Now.ToString("yyyy-MM-dd"));
                            expirationdateControl.Tag = new Tuple<DataRow, RichComboBox>((DataRow)row.UserData, expirationdateCmb);
                            expirationdateControl.ApplyToAll += ExpirationDateControl_ApplyToAll;
                            expirationdateControl.ApplyToGroup += ExpirationDateControl_ApplyToGroup;
                            expirationdateControl.ApplyToCurrent += (s, e) =>
                            {
                                expirationdateCmb.HideDropDown();
                            };
                            expirationdateCmb.DropDown += (s, e) =>
                            {
                                expirationdateControl.ResumeLayout();
                            };
                            expirationdateCmb.DropDownControl = expirationdateControl;

                            return expirationdateCmb;
                        }

                        Control CreatePrintButton()
                        {
                            var btn = new PBBImgButton
                            {
                                Anchor = AnchorStyles.None,
                                BackColor = System.Drawing.Color.Transparent,
                                BackgroundImage = NResource._1btnON_116x58,
                                BackgroundImageLayout = ImageLayout.Stretch,
                                DisableForeColor = System.Drawing.Color.White,
                                DisableImage = NResource._1btnOFF_116x58,
                                Font = new Font("Tahoma", 10.25F, FontStyle.Bold),
                                ForeColor = Color.FromArgb(83, 83, 83),
                                LanguageID = "1099",
                                Location = new System.Drawing.Point(899, 522),
                                MouseDownForeColor = System.Drawing.Color.White,
                                MouseDownImage = NResource._1btnCLICK_116x58,
                                Name = "btnPrint" + i.ToString(),
                                Size = new System.Drawing.Size(116, 58),
                                Text = "Print",
                                Margin = new Padding(5,5,5,5)
                            };

                            btn.Tag = new Tuple<DataRow, PBBImgButton>((DataRow)row.UserData, btn);
                          
                            // A failure while printing a single row is logged and shown here.
                            btn.Click += async (object sender, EventArgs e) =>
                            {
                                try
                                {
                                    // Passing printAll as false with this row prints only this
                                    // row's label, after the same confirmation as Print All.
                                    await PrintItemsLabel(false, row);
                                }
                                catch (Exception ex)
                                {
                                    ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
                                    PME_Common.ShowMessageDialog(ex.Message);
                                }
                            };
                            return btn;
                        }
                    }
                }

                grdReport.ResumeLayout();
            }
            catch (Exception ex)
            {
                ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
            finally
            {
                grdReport.Redraw = true;
            }
        }


        /// <summary>
        /// Runs the load sequence under a wait indicator. An error thrown at any step stops the
        /// steps after it and is logged and shown; finally hides the indicator in every case.
        /// </summary>
        private async Task RefreshData()
        {
            try
            {
                Util.ShowPleaseWait();
                LoadItemCategory();
                GetItems();
                await LoadItems(ItemsDt);
            }
            catch (System.Exception ex)
            {
                ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }

            finally
            {
                Util.HidePleaseWait();

            }
        }

        #endregion

        #region Process

        /// <summary>
        /// Prints every row currently in the grid, so an active filter limits what gets printed;
        /// errors from PrintItemsLabel are logged and their message is shown.
        /// </summary>
        private async void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                await PrintItemsLabel(true);
            }
            catch (Exception ex)
            {
                ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowMessageDialog(ex.Message);
            }
        }

        /// <summary>
        /// Prints labels after a yes/no confirmation, and answering no does nothing. With printAll
        /// it walks every grid row from index 1; otherwise it prints only itemRow. Name, price and
        /// barcode come from the row's DataRow, the dates from the hosted SelectTextBox controls,
        /// and the quantity from the QTYToPrint cell. Exceptions go up to the caller, and the using
        /// block still disposes the loading form.
        /// </summary>
        async Task PrintItemsLabel(bool printAll, Row itemRow = null)
        {

            // Commits any open cell edit, such as a quantity being typed, so the value read below
            // is the edited one.
            grdReport.FinishEditing();
            var result = PME_Common.ShowYesNoDialog(9130);

            if (result)
            {
                using (F_LOADING f_loading = new F_LOADING(0, 100 ))
                {
                    f_loading.Show();

                    if (printAll)
                    {
                        for (int i = 1; i < grdReport.Rows.Count; i++)
                        {
                            Row row = grdReport.Rows[i];

                            // Rows whose UserData is not a DataRow are skipped.
                            if (row.UserData is DataRow itemRow1)
                            {

                                string itemName = itemRow1["ItemName"].ToString();
                                string price = itemRow1["PRICE"].ToString();
                                string barcode = itemRow1["BARCODE"].ToString();
                                string productiondate = ((((row["ProductionDate"] as HostedControl)._ctl as RichComboBox).DropDownControl) as SelectTextBox).GetSelectedValue();
                                string expirationdate = ((((row["ExpirationDate"] as HostedControl)._ctl as RichComboBox).DropDownControl) as SelectTextBox).GetSelectedValue();
                                int qty = clsUtil.str2int32(row["QTYToPrint"].ToString());


                                OrderHelper.PrintItemLabel(itemName, price, barcode, productiondate, expirationdate, qty,  clsUtil.getposid());
                            }
                        }
                    }
                    else
                    {
                        if (itemRow.UserData is DataRow itemRow1)
                        {

                            string itemName = itemRow1["ItemName"].ToString();
                            string price = itemRow1["PRICE"].ToString();
                            string barcode = itemRow1["BARCODE"].ToString();
                            string productiondate = ((((itemRow["ProductionDate"] as HostedControl)._ctl as RichComboBox).DropDownControl) as SelectTextBox).GetSelectedValue();
                            string expirationdate = ((((itemRow["ExpirationDate"] as HostedControl)._ctl as RichComboBox).DropDownControl) as SelectTextBox).GetSelectedValue();
                            int qty = clsUtil.str2int32(itemRow["QTYToPrint"].ToString());

                            OrderHelper.PrintItemLabel(itemName, price, barcode, productiondate, expirationdate, qty,    clsUtil.getposid());
                        }
                    }
                    // Progress jumps from 0 to 100 only after all labels are sent, and the success
                    // dialog appears whether or not any row was printed.
                    f_loading.SetValue(100);
                    f_loading.Close();
                    PME_Common.ShowSaveSucessfulDialog();
                }

            }
        }

        /// <summary>
        /// Copies the sender's expiration date to every other grid row whose DataRow has the same
        /// CATEGORY_CODE; the source row is skipped by reference because it already holds the
        /// value.
        /// </summary>
        private void ExpirationDateControl_ApplyToGroup(object sender, EventArgs e)
        {
            var tupleData = (sender as SelectTextBox).Tag as Tuple<DataRow, RichComboBox>;
            var orderData = tupleData.Item1 as DataRow;
            var cmb = tupleData.Item2 as RichComboBox;

            cmb.HideDropDown();

            for (int i = 1; i < grdReport.Rows.Count; i++)
            {
                var _row = grdReport.Rows[i];
                var itemRow = _row.UserData as DataRow;
                if (orderData != itemRow)
                {
                    // Codes are compared as strings, so rows of the same category match even
                    // though their DataRow objects differ.
                    if (orderData["CATEGORY_CODE"].ToString() == itemRow["CATEGORY_CODE"].ToString())
                    {

                        ((((_row["ExpirationDate"] as HostedControl)._ctl as RichComboBox).DropDownControl) as SelectTextBox)?.SetSelectedValue((sender as SelectTextBox).GetSelectedValue());
                    }
                }
            }

        }

        /// <summary>
        /// Copies the sender's production date to every grid row, the source row included, after
        /// closing the sender's dropdown.
        /// </summary>
        private void ProductionDateControl_ApplyToAll(object sender, EventArgs e)
        {
            var tupleData = (sender as SelectTextBox).Tag as Tuple<DataRow, RichComboBox>;

            var cmb = tupleData.Item2 as RichComboBox;

            cmb.HideDropDown();

            for (int i = 1; i < grdReport.Rows.Count; i++)
            {
                var _row = grdReport.Rows[i];

                ((((_row["ProductionDate"] as HostedControl)._ctl as RichComboBox).DropDownControl) as SelectTextBox)?.SetSelectedValue((sender as SelectTextBox).GetSelectedValue());
            }

        }
        /// <summary>
        /// Group version of the production date copy: matches rows by CATEGORY_CODE and skips the
        /// source row, like ExpirationDateControl_ApplyToGroup.
        /// </summary>
        private void ProductionDateControl_ApplyToGroup(object sender, EventArgs e)
        {
            var tupleData = (sender as SelectTextBox).Tag as Tuple<DataRow, RichComboBox>;
            var orderData = tupleData.Item1 as DataRow;
            var cmb = tupleData.Item2 as RichComboBox;

            cmb.HideDropDown();

            for (int i = 1; i < grdReport.Rows.Count; i++)
            {
                var _row = grdReport.Rows[i];
                var itemRow = _row.UserData as DataRow;
                if (orderData != itemRow)
                {
                    if (orderData["CATEGORY_CODE"].ToString() == itemRow["CATEGORY_CODE"].ToString())
                    {

                        ((((_row["ProductionDate"] as HostedControl)._ctl as RichComboBox).DropDownControl) as SelectTextBox)?.SetSelectedValue((sender as SelectTextBox).GetSelectedValue());
                    }
                }
            }

        }

        /// <summary>
        /// Same as ProductionDateControl_ApplyToAll, but for the expiration date column.
        /// </summary>
        private void ExpirationDateControl_ApplyToAll(object sender, EventArgs e)
        {
            var tupleData = (sender as SelectTextBox).Tag as Tuple<DataRow, RichComboBox>;

            var cmb = tupleData.Item2 as RichComboBox;
            cmb.HideDropDown();

            for (int i = 1; i < grdReport.Rows.Count; i++)
            {
                var _row = grdReport.Rows[i];

                ((((_row["ExpirationDate"] as HostedControl)._ctl as RichComboBox).DropDownControl) as SelectTextBox)?.SetSelectedValue((sender as SelectTextBox).GetSelectedValue());
            }
        }


        /// <summary>
        /// Filters again on each category change; failures are only logged, with no dialog.
        /// </summary>
        private async void cbGroupFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                await FilterData();
            }
            catch (Exception ex)
            {

                ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);

            }
        }

        /// <summary>
        /// Filters ItemsDt in memory with three conditions combined with AND. If the barcode check
        /// box is ticked, the barcode must be non-empty. The category must match the combo text, or
        /// the combo text must be the all-groups entry (message 1613) in any case. The item name
        /// must contain the search text, ignoring case, after the search text is trimmed.
        /// </summary>
        async Task FilterData()
        {
            Program.fwait.FN_Show();
            // The grid is emptied first, so when nothing matches it is left with only the header
            // row.
            grdReport.Rows.Count = 1;
            string allGroups = ZENMETOR.Util.clsConfig.getmsg("1613").ToLower();
            // With combo text "Drinks", search text "  cola " and the box ticked, a row with
            // category "drinks", name "Cherry Cola" and barcode "123" is kept, while the same row
            // with an empty barcode is dropped.
            var filtered = ItemsDt.Rows.OfType<DataRow>().Where(x =>
           (!chbItemshasbarcode.Checked || !string.IsNullOrEmpty(x["Barcode"].ToString())) &&
            ((cbGroupFilter.Text.ToLower() == allGroups || x["CategoryName"].ToString().ToLower() == cbGroupFilter.Text.ToLower().Trim()) && x["ItemName"].ToString().ToLower().Contains(txtFilterItem.Text.ToLower().Trim())));

            if (filtered.Count() > 0)
            {
                // CopyToDataTable makes new DataRows, so the rebuilt grid rows hold copies in
                // UserData, not the rows of ItemsDt.
                await LoadItems(filtered.CopyToDataTable());
            }


            Program.fwait.Hide();
        }

        #endregion

        #region Button Event
        /// <summary>
        /// Clicking Close Button <br/>
        /// Close popup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally and hands OK back to
            // the caller.
            this.DialogResult = DialogResult.OK;
        }


        // Run Keyboard
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Numeric);
        }

        private async void chbItemshasbarcode_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                await FilterData();
            }
            catch (Exception ex)
            {
                ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
            }
        }

        /// <summary>
        /// The item name filter updates only on this click or when the other filters change, since
        /// typing in txtFilterItem triggers nothing here; failures are only logged.
        /// </summary>
        private async void pbbItemNameSearch_Click(object sender, EventArgs e)
        {
            try
            {
                await FilterData();
            }
            catch (Exception ex)
            {
                ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, then lets the
        /// base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid's columns come from the ColumnInfo resource, and LoadItems,
        /// printing and the apply handlers address them by name: CategoryName, ItemName,
        /// ProductionDate, ExpirationDate, QTYToPrint and Print.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PRINT_ITEMS_LABEL));
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new PBBImgButton();
            this.btnClose = new PBIconButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.chbItemshasbarcode = new ZENMETOR.Util.POSCheckBox();
            this.txtFilterItem = new System.Windows.Forms.TextBox();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.grdReport = new ZENMETOR.Util.POSGrid();
            this.btnPrint = new PBBImgButton();
            this.cbGroupFilter = new System.Windows.Forms.ComboBox();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pbbItemNameSearch = new PBBImgButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(986, 12);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 455;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(932, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 454;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(989, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 337;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.pbbItemNameSearch);
            this.pnlCenter.Controls.Add(this.chbItemshasbarcode);
            this.pnlCenter.Controls.Add(this.txtFilterItem);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.grdReport);
            this.pnlCenter.Controls.Add(this.btnPrint);
            this.pnlCenter.Controls.Add(this.cbGroupFilter);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1030, 595);
            this.pnlCenter.TabIndex = 338;
            this.pnlCenter.WidthPercent = 0;
            // 
            // chbItemshasbarcode
            // 
            this.chbItemshasbarcode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbItemshasbarcode.Location = new System.Drawing.Point(772, 15);
            this.chbItemshasbarcode.Name = "chbItemshasbarcode";
            this.chbItemshasbarcode.Size = new System.Drawing.Size(243, 30);
            this.chbItemshasbarcode.TabIndex = 20055;
            this.chbItemshasbarcode.Tag = "9136";
            this.chbItemshasbarcode.Text = "Items which Has Barcode";
            this.chbItemshasbarcode.UseVisualStyleBackColor = true;
            this.chbItemshasbarcode.CheckedChanged += new System.EventHandler(this.chbItemshasbarcode_CheckedChanged);
            // 
            // txtFilterItem
            // 
            this.txtFilterItem.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFilterItem.Location = new System.Drawing.Point(544, 15);
            this.txtFilterItem.Name = "txtFilterItem";
            this.txtFilterItem.Size = new System.Drawing.Size(178, 30);
            this.txtFilterItem.TabIndex = 20054;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoEllipsis = true;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(401, 21);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(137, 21);
            this.posLabel1.TabIndex = 20052;
            this.posLabel1.Tag = "8088";
            this.posLabel1.Text = "Search by Item";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Navy;
            this.posLabel2.Export = false;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(394, 30);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20053;
            // 
            // grdReport
            // 
            this.grdReport.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdReport.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdReport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdReport.BackColor = System.Drawing.Color.White;
            this.grdReport.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdReport.BRightSearch = false;
            this.grdReport.ColumnInfo = resources.GetString("grdReport.ColumnInfo");
            this.grdReport.Export = false;
            this.grdReport.ExtendLastCol = true;
            this.grdReport.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdReport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdReport.IncludeFilter = true;
            this.grdReport.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdReport.Location = new System.Drawing.Point(16, 62);
            this.grdReport.Margin = new System.Windows.Forms.Padding(0);
            this.grdReport.Name = "grdReport";
            this.grdReport.RowNumber = 0;
            this.grdReport.Rows.Count = 1;
            this.grdReport.Rows.DefaultSize = 18;
            this.grdReport.Rows.MinSize = 35;
            this.grdReport.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdReport.SheetName = null;
            this.grdReport.Size = new System.Drawing.Size(869, 518);
            this.grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
            this.grdReport.TabIndex = 20051;
            this.grdReport.Tag = "1095|2224|9127|1530|9128|1780";
            this.grdReport.TagEx = null;
            this.grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdReport.UseAutoSizeCol = false;
            this.grdReport.UserData2 = null;
            this.grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdReport.WidthPercent = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = NResource._1btnON_116x58;
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.DisableForeColor = System.Drawing.Color.White;
            this.btnPrint.DisableImage = NResource._1btnOFF_116x58;
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnPrint.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnPrint.LanguageID = "9129";
            this.btnPrint.Location = new System.Drawing.Point(899, 522);
            this.btnPrint.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrint.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(116, 58);
            this.btnPrint.TabIndex = 20050;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "Print All";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cbGroupFilter
            // 
            this.cbGroupFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGroupFilter.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGroupFilter.FormattingEnabled = true;
            this.cbGroupFilter.Location = new System.Drawing.Point(165, 14);
            this.cbGroupFilter.Name = "cbGroupFilter";
            this.cbGroupFilter.Size = new System.Drawing.Size(222, 31);
            this.cbGroupFilter.TabIndex = 450;
            this.cbGroupFilter.SelectedIndexChanged += new System.EventHandler(this.cbGroupFilter_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoEllipsis = true;
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(21, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(138, 21);
            this.label3.TabIndex = 417;
            this.label3.Tag = "8089";
            this.label3.Text = "Search by Group";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(14, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 418;
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(425, 32);
            this.label1.TabIndex = 336;
            this.label1.Tag = "9126";
            this.label1.Text = "Print Items Label";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbbItemNameSearch
            // 
            this.pbbItemNameSearch.BackColor = System.Drawing.Color.Transparent;
            this.pbbItemNameSearch.BackgroundImage = NResource.btnRefresh_on;
            this.pbbItemNameSearch.DisableForeColor = System.Drawing.Color.DimGray;
            this.pbbItemNameSearch.DisableImage = NResource.btnRefresh_off;
            this.pbbItemNameSearch.LanguageID = "";
            this.pbbItemNameSearch.Location = new System.Drawing.Point(728, 15);
            this.pbbItemNameSearch.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbItemNameSearch.MouseDownImage = NResource.btnRefresh_click;
            this.pbbItemNameSearch.Name = "pbbItemNameSearch";
            this.pbbItemNameSearch.Size = new System.Drawing.Size(31, 30);
            this.pbbItemNameSearch.TabIndex = 20070;
            this.pbbItemNameSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbbItemNameSearch.Click += new System.EventHandler(this.pbbItemNameSearch_Click);
            // 
            // F_PRINT_ITEMS_LABEL
            // 
            this.BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
            this.ClientSize = new System.Drawing.Size(1050, 657);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_PRINT_ITEMS_LABEL";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_PRINT_ITEMS_LABEL_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
