/*
 * Lets a user view and edit one vendor's purchase policy for inventory items, with each row
 * showing barcode, name, price, minimum quantity, tax, hide flag and note. LoadData builds a SQL
 * query from the vendor code in txtVendor.Tag and either the category filter or a fixed item list.
 * DrawData fills Grid1, storing each source DataRow in the row's UserData and hosting a tax combo
 * box in the Tax column. Saving reads the grid back, builds one query script through
 * PurchaseRepository, runs it, and then reloads. The parameterless constructor waits for a vendor
 * to be picked; the other fixes the vendor and item list and loads at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.CustomCtrl;
using POPs.OPERATING.Settings.UserControls;
using DorteRel.Repositories;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_PURCHASE_I_N : POSForm
    {
        /// <summary>
        /// Set by SaveOrderPurchase; btnClose_Click reads it after saving to decide whether to
        /// close with OK.
        /// </summary>
        bool success = false;
        /// <summary>
        /// Item codes passed to the second constructor; when non-null, LoadData filters by these
        /// codes and ignores the category.
        /// </summary>
        string[] items;
        /// <summary>
        /// Holds the HostedControl of each row's tax cell; DrawData clears it and refills it on
        /// every reload.
        /// </summary>
        HostedControlArrayList _gridControlsBuffer;
        /// <summary>
        /// Tax codes and tax groups, loaded once per form and shared by every row's SelectTax
        /// control.
        /// </summary>
        List<Models.TaxCode> _taxes;

        /// <summary>
        /// Opens with no vendor chosen, so txtVendor.Tag is null and
        /// cboRecipeCategory_SelectedIndexChanged returns early; the grid stays empty until a
        /// vendor is picked.
        /// </summary>
        public F_OPER_PURCHASE_I_N()
        {
            m_strFormat = string.Empty;

            InitializeComponent();

            _gridControlsBuffer = new CustomCtrl.HostedControlArrayList(Grid1);
            _taxes = TaxesRepository.GetTaxesAndTaxGroups(false, true);
            // Grid1 only exists after InitializeComponent, so the format for columns 2 to 4 must
            // be applied after it.
            clsConfig.getformat("110", ref m_strFormat);
            Grid1.Cols[2].Format = m_strFormat;
            Grid1.Cols[3].Format = m_strFormat;
            Grid1.Cols[4].Format = m_strFormat;

            try
            {
                LoadCategory();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Filled by clsConfig.getformat in both constructors before it is applied to the grid
        /// columns.
        /// </summary>
        private string m_strFormat;

        /// <summary>
        /// The vendor is fixed, so txtVendor.Tag holds its code and txtVendor.Text its name.
        /// LoadCategory is not called here, so SelectedValue is null; if items is also null, the
        /// category test becomes '' = '' and every category matches.
        /// </summary>
        public F_OPER_PURCHASE_I_N(string vendorCode, string vendorName, string[] items)
        {
            m_strFormat = string.Empty;

            InitializeComponent();
            _gridControlsBuffer = new CustomCtrl.HostedControlArrayList(Grid1);
            _taxes = TaxesRepository.GetTaxesAndTaxGroups(false, true);
            clsConfig.getformat("110", ref m_strFormat);
            Grid1.Cols[2].Format = m_strFormat;
            Grid1.Cols[3].Format = m_strFormat;
            Grid1.Cols[4].Format = m_strFormat;

            try
            {
                txtVendor.Text   = vendorName;
                txtVendor.Tag    = vendorCode;
                this.items       = items;

                // Both pickers are hidden because the vendor and the item set come from the
                // caller.
                pnlCategory.Visible = btnVendor.Visible = false;

                LoadData();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the category list. The first row has an empty code and a message text as its
        /// name, and it is unioned with the visible inventory categories. ORDER BY sorts the whole
        /// union by name, so that row sorts by its text. Quotes in the message are doubled so the
        /// text stays inside the N'' literal.
        /// </summary>
        void LoadCategory()
        {
            var sbQuery = new StringBuilder();

            sbQuery.AppendLine("SELECT '' AS CATEGORY_CODE");
            sbQuery.AppendLine("     , N'" + clsConfig.getmsg("1613")?.Replace("'", "''") + "' AS CATEGORY_NAME ");
            sbQuery.AppendLine(" UNION ");
            sbQuery.AppendLine("SELECT CATEGORY_CODE, CATEGORY_NAME");
            sbQuery.AppendLine("  FROM ITEM_CATEGORY ");
            sbQuery.AppendLine(" WHERE HIDE = '0' ");
            sbQuery.AppendLine("   AND CATEGORY_TYPE = 'I' ");
            sbQuery.AppendLine(" ORDER BY CATEGORY_NAME");

            DataTable dtCategory = new DataTable();

            // A failed query throws, which propagates out of the constructor.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery.ToString(), dtCategory))
            {
                cboRecipeCategory.DataSource = dtCategory;
                cboRecipeCategory.DisplayMember = "CATEGORY_NAME";
                cboRecipeCategory.ValueMember = "CATEGORY_CODE";
            }
            else
            {
                throw new Exception();
            }
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.PC);
        }

        /// <summary>
        /// DrawData leaves Grid1.Row at -1, so until the user selects a row the form closes with
        /// Cancel and no prompt. Otherwise the user is asked. On OK the form saves and closes with
        /// OK only if the save succeeded, so after a failed save it stays open. Any other answer
        /// closes with Cancel.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if(Grid1.Row < 0)
            {
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
            {
                 if(fMessage.ShowDialog() == DialogResult.OK)
                 {
                    SaveOrderPurchase();

                    if (success)
                    {
                        using (F_BAS_MESSAGE fMessage1 = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1000")))
                        {
                            fMessage1.ShowDialog();
                        }
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                 }
                 else
                 {
                    DialogResult = DialogResult.Cancel;
                    Close();
                 }
            }
        }

        /// <summary>
        /// After a vendor is chosen, the reload goes through the category handler, which also
        /// checks the vendor code.
        /// </summary>
        private void btnVendor_MouseClick(object sender, MouseEventArgs e)
        {
            using (var fMessage = new F_OPER_VENDOR_POPUP_N())
            {
                if (fMessage.ShowDialog() == DialogResult.OK)
                {
                    txtVendor.Text = fMessage.SelectedVendorName;
                    txtVendor.Tag  = fMessage.SelectedVendorCode;

                    cboRecipeCategory_SelectedIndexChanged(null, null);
                }
            }
        }

        /// <summary>
        /// With the box unchecked, INNER JOIN returns only items that already have a PURCHASE_I row
        /// for the vendor. With it checked, LEFT JOIN adds unassigned items; their B columns are
        /// NULL, so price falls back to A.COST and tax to the item's own tax. If the query fails, a
        /// message is shown and the grid keeps its previous rows.
        /// </summary>
        void LoadData()
        {
            Program.fwait.FN_Show();
            var dbManager = cGlobal.GetDBManager("COMMON");

            // Requires txtVendor.Tag to be set; callers check this first. Single quotes are
            // doubled before the value is pasted into the SQL.
            string vendorCode = txtVendor.Tag.ToString().Replace("'", "''");
            string categoryCode = cboRecipeCategory.SelectedValue?.ToString()?.Replace("'", "''");
            var sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT A.CATEGORY_CODE, A.ITEM_CODE, '' AS NO, A.BARCODE, A.NAME1");
            sbQuery.AppendLine("     , ISNULL(B.PRICE,A.COST) PRICE, B.MINQTY");
            sbQuery.AppendLine("     , B.CYCLEDAY, ISNULL(B.TaxId, A.TaxId) as TaxId, ISNULL(B.TaxType, A.TaxType) as TaxType, B.ORDERNO, B.HIDE, B.NOTE");
            sbQuery.AppendLine(" FROM ITEM A");

            if (!chkShowAllItems.Checked)
            {
                sbQuery.AppendLine(" INNER JOIN PURCHASE_I B ");
            }
            else
            {
                sbQuery.AppendLine(" LEFT JOIN PURCHASE_I B ");
            }

            sbQuery.AppendLine("   ON B.ITEM_CODE = A.ITEM_CODE");
            sbQuery.AppendLine("  AND B.CUSTOMER_CODE = '" + vendorCode + "'");

            sbQuery.AppendLine("INNER JOIN ITEM_CATEGORY C ");
            sbQuery.AppendLine("   ON C.CATEGORY_CODE = A.CATEGORY_CODE");
            sbQuery.AppendLine("  AND C.CATEGORY_TYPE = 'I'");
            sbQuery.AppendLine("  AND C.HIDE = '0'");

            if (items == null)
            {
                // The empty code of the first category row makes the first test true, so all
                // categories match; a code such as A1 limits the result to A1.
                sbQuery.AppendLine("WHERE ('' = '" + categoryCode + "' OR A.CATEGORY_CODE = '" + categoryCode + "')");
            }
            else
            {
                // Each code becomes a quoted literal through ToSqlStringLiteral, joined into an IN
                // list.
                sbQuery.AppendLine(@"WHERE A.ITEM_CODE IN (" + String.Join(",", items.Select(ToSqlStringLiteral)) + ")");
            }

            sbQuery.AppendLine(@"AND A.Hide = 0");
            sbQuery.AppendLine(@"ORDER BY A.NAME1");

            DataTable dtResult = new DataTable();

            if (dbManager.SelectQuery(sbQuery.ToString(), dtResult))
            {
                DrawData(dtResult);
            }
            else
            {
                using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))
                {
                    fMessage.ShowDialog();
                }
            }
            Program.fwait.Hide();
        }

        /// <summary>
        /// Returns a value that is already a quoted literal unchanged if its inside holds only
        /// doubled quotes. Otherwise it wraps the value in quotes and doubles each quote inside.
        /// For example, 'AB' stays as it is, AB becomes 'AB', O'K becomes 'O''K', and null becomes
        /// ''.
        /// </summary>
        private static string ToSqlStringLiteral(string value)
        {
            value = value ?? string.Empty;
            if (value.Length >= 2 && value[0] == '\'' && value[value.Length - 1] == '\''
                && !value.Substring(1, value.Length - 2).Replace("''", string.Empty).Contains("'"))
            {
                return value;
            }
            return "'" + value.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Resets the grid to its header row, then adds one grid row per result row; result row i
        /// lands on grid row i+1. Redraw is off while rows are added. Row is set to -1 at the end,
        /// which btnClose_Click reads as nothing selected.
        /// </summary>
        void DrawData(DataTable dtResult)
        {
            _gridControlsBuffer.Clear();
            Grid1.Rows.Count = 1;
            Grid1.Redraw = false;
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                Row data = Grid1.Rows.Add();
                data[0] = dtResult.Rows[i]["BARCODE"].ToString();
                data[1] = dtResult.Rows[i]["NAME1"].ToString();
                data[2] = clsUtil.str2float(dtResult.Rows[i]["PRICE"]?.ToString());
                data[3] = clsUtil.str2float(dtResult.Rows[i]["MINQTY"].ToString());
                // The tax cell holds a HostedControl wrapping the combo box created for this row,
                // placed at grid row i+1 in the Tax column.
                data[4] = new HostedControl(Grid1, CreateComboBox(dtResult.Rows[i]), i + 1, Grid1.Cols.IndexOf("Tax"));
                data[5] = dtResult.Rows[i]["HIDE"].ToString();
                data[6] = dtResult.Rows[i]["NOTE"].ToString();

                // Save and apply-to-group read the source row back from UserData.
                data.UserData = dtResult.Rows[i];

                _gridControlsBuffer.Add(Grid1.Rows[i + 1]["Tax"] as HostedControl);
            }

            Grid1.Row = -1;
            Grid1.Redraw = true;
        }

        /// <summary>
        /// Returns a RichComboBox whose dropdown is a SelectTax preset from the row's TaxId and
        /// TaxType. Tag carries the source row and the combo box so the apply handlers can find
        /// their origin. The selected tax is read later through DropDownControl.
        /// </summary>
        private Control CreateComboBox(DataRow row)
        {
            var rcmb = new RENRAVEL.CustomControl.ETC.RichComboBox
            {
                AllowResizeDropDown = false,
                DisplayMember = "Name",
                DropDownStyle = ComboBoxStyle.DropDownList,
                DropDownSizeMode = RENRAVEL.CustomControl.ETC.RichComboBox.SizeMode.DataPrefferred,
                Font = new Font("Tahoma", 12.5f),
            };

            var ctl = new SelectTax(rcmb, _taxes, 
                new SelectTax.BaseTaxInputData(row["TaxId"].ToString(), row["TaxType"].ToString()), isWithoutNoneOption: true);
            ctl.Tag = new Tuple<DataRow, RENRAVEL.CustomControl.ETC.RichComboBox>(row, rcmb);
            ctl.UseTaxCodeAsTest = true;
            ctl.ApplyToAll  += Control_ApplyToAll;
            ctl.ApplyToGroup += Control_ApplyToGroup;
            ctl.ApplyToCurrent += (s, e) => { rcmb.HideDropDown(); };
            rcmb.DropDown += (s, e) => { ctl.ResumeLayout(); };
            rcmb.DropDownControl = ctl;
            return rcmb;
        }

        /// <summary>
        /// Copies the sender's selected tax to every other row with the same CATEGORY_CODE. The
        /// sender's own row is found by reference equality of its DataRow, and rows without a
        /// DataRow are skipped.
        /// </summary>
        private void Control_ApplyToGroup(object sender, EventArgs e)
        {
            var taxInfo = (sender as SelectTax).Tag as Tuple<DataRow, RENRAVEL.CustomControl.ETC.RichComboBox>;
            var itemRow = taxInfo.Item1;
            var crnItemRcmb = taxInfo.Item2;
            crnItemRcmb.HideDropDown();
            for (int i = 1; i < Grid1.Rows.Count; ++i)
            {
                var row = Grid1.Rows[i];
                var crnItemData = row.UserData as DataRow;
                if (!ReferenceEquals(itemRow, crnItemData) && 
                    crnItemData != null)
                {
                    if(itemRow["CATEGORY_CODE"]?.ToString() == 
                            crnItemData["CATEGORY_CODE"]?.ToString())
                    {
                        (((row["TAX"] as HostedControl)?._ctl as RENRAVEL.CustomControl.ETC.RichComboBox)?.DropDownControl as SelectTax)?.SetSelectedTax(
                            (sender as SelectTax).GetSelectedTax());
                    }
                }
            }
        }

        /// <summary>
        /// Copies the sender's selected tax to every data row, the sender's own row included; row 0
        /// is the header and is skipped.
        /// </summary>
        private void Control_ApplyToAll(object sender, EventArgs e)
        {            
            var taxInfo = (sender as SelectTax).Tag as Tuple<DataRow, RENRAVEL.CustomControl.ETC.RichComboBox>;
            var crnItemRcmb = taxInfo.Item2;
            crnItemRcmb.HideDropDown();
            for (int i = 1; i < Grid1.Rows.Count; ++i)
            {
                var row = Grid1.Rows[i];
                (((row["TAX"] as HostedControl)?._ctl as RENRAVEL.CustomControl.ETC.RichComboBox)?.DropDownControl as SelectTax)?.SetSelectedTax(
                        (sender as SelectTax).GetSelectedTax());
            }
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            SavePurchase();
        }

        /// <summary>
        /// Row 0 is the header, so fewer than two rows means there is nothing to save.
        /// </summary>
        void SavePurchase()
        {
            if (Grid1.Rows.Count  < 2)
            {
                using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE("Error", clsConfig.getmsg("5061")))
                {
                    fMessage.ShowDialog();
                }
                return;
            }

            SaveOrderPurchase();
        }

        /// <summary>
        /// Appends one repository-built query per data row and runs them all in a single
        /// ExecuteQuery call. The order number, min unit and cycle day are written as fixed values,
        /// whatever was loaded. On success the grid is reloaded from the database.
        /// </summary>
        void SaveOrderPurchase()
        {
            var sbQuery = new StringBuilder();

            for (int i = 1; i < Grid1.Rows.Count; i++)
            {
                DataRow dtRow = Grid1.Rows[i].UserData as DataRow;
                string itemCode = dtRow["ITEM_CODE"].ToString();
                string customerCode = txtVendor.Tag.ToString();
                // Column 5 is a Boolean column: the grid holds HIDE's "1"/"0" as true/false, and an
                // empty HIDE (an item not yet assigned) leaves the cell empty, which saves as "0".
                string hide = Convert.ToBoolean(Grid1.GetData(i, 5)) ? "1" : "0";
                var taxInfo = ((Grid1.Rows[i]["TAX"] as HostedControl)._ctl as RENRAVEL.CustomControl.ETC.RichComboBox
                        ).DropDownControl as SelectTax;

                string orderno = "";
                double price = Convert.ToDouble(Grid1.GetData(i, 2));
                double minqty = Convert.ToDouble(Grid1.GetData(i, 3));
                string minUnit = "1";
                string note = Convert.ToString(Grid1.GetData(i, 6));

                // TaxId and TaxType are null when the row's SelectTax has no selection.
                sbQuery.Append(PurchaseRepository.CreatePurchaseOrderPolicyQuery(new Models.RawModels.PURCHASE_I
                {
                    ITEM_CODE = itemCode,
                    CUSTOMER_CODE = customerCode,
                    HIDE = hide,
                    ORDERNO = orderno,
                    PRICE = (decimal)price,
                    MINQTY = (decimal)minqty,
                    MINUNIT = minUnit,
                    CYCLEDAY = 0,
                    TaxId = taxInfo.GetSelectedTax()?.Id,
                    TaxType = taxInfo.GetSelectedTax()?.TaxRecordType,
                    NOTE = note,
                    }
                ));
            }

            DBManager dbManager = cGlobal.GetDBManager("COMMON");

            if (dbManager.ExecuteQuery(sbQuery.ToString()))
            {
                using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    fMessage.ShowDialog();
                }

                success = true;
                // The reload rebuilds the rows and their hosted controls from the saved data.
                LoadData();
            }
            else
            {
                using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("1001")))
                {
                    fMessage.ShowDialog();
                }

                success = false;
            }
        }

        /// <summary>
        /// A null vendor code, as before any vendor is picked, returns silently; an empty code
        /// shows a message instead of loading.
        /// </summary>
        private void cboRecipeCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtVendor.Tag == null)
                return;

            if (txtVendor.Tag.ToString() == "")
            {
                using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5002")))
                {
                    fMessage.ShowDialog();
                }
                return;
            }

            LoadData();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the grid by five rows per press; btnDown_MouseClick scrolls the other way by
            // the same amount.
            Grid1.TopRow -= 5;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            Grid1.TopRow += 5;
        }

        private void chkShowAllItems_Click(object sender, EventArgs e)
        {
            // Checks the vendor name rather than the code; with no vendor shown, only the check
            // state changes and the next load uses it.
            if (!String.IsNullOrWhiteSpace(txtVendor.Text))
                LoadData();
        }
    }
}
