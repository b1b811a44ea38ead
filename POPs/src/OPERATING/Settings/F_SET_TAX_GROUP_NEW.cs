/*
 * Edits a tax group, which has a name, a secondary name, an inclusive or exclusive choice and an
 * ordered list of taxes shown in grdTaxes. On load the grid is filled from taxGroup, and its final
 * row hosts a ComboBox for picking another tax. Picking one turns it into a normal row and appends
 * a fresh combo row. Saving copies the rows between the header and the combo row back into
 * taxGroup.TaxItems, computes the group rate and inserts or updates through TaxesRepository.
 * currentList is a snapshot of control values taken after loading; the close button compares
 * against it to decide whether to ask about unsaved changes.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using POPs.CustomCtrl;
using POPs.UTIL;
using DorteRel.Repositories;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_TAX_GROUP_NEW : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Holds the hosted combo of the last grid row; it is cleared before each new combo is
        /// added, so it holds at most the one current combo.
        /// </summary>
        HostedControlArrayList _gridControlsBuffer;
        /// <summary>
        /// Snapshot from OperationsUtil.GetControl, retaken after every reload so later edits can
        /// be detected in btnClose_Click.
        /// </summary>
        List<string> currentList;

        public F_SET_TAX_GROUP_NEW()
        {
            InitializeComponent();
            // Styles are applied after InitializeComponent so that the grid already exists.
            grdTaxes.ApplyStyles();

        }
        public F_SET_TAX_GROUP_NEW(TaxGroup _taxGroup)
        {
            InitializeComponent();
            grdTaxes.ApplyStyles();
            // A non-null group puts the form in edit mode; SaveTaxGroup then takes the update
            // path.
            taxGroup = _taxGroup;            
        }

        /// <summary>
        /// Null means a new group; SaveTaxGroup assigns it on the first successful insert.
        /// </summary>
        TaxGroup taxGroup = null;
        private void F_SET_TAX_GROUP_NEW_Load(object sender, System.EventArgs e)
        {
            // The buffer must exist before LoadTaxes, because AddTaxesToLastRow clears and fills
            // it.
            _gridControlsBuffer = new HostedControlArrayList(this.grdTaxes);
            LoadTaxes();
            // LoadInfo runs after LoadTaxes because LoadTaxes resets the name box and radio
            // buttons through InitTaxInfo. The snapshot retaken here therefore includes the loaded
            // values.
            LoadInfo();
        }

        private void LoadInfo()
        {
            try
            {
                txtName.Text = taxGroup?.Name;
                txtName2.Text = taxGroup?.SecondName;
                // The comparison is false for a null group, so a new group keeps the exclusive
                // default set by InitTaxInfo.
                rdoTaxIncluded.Checked = taxGroup?.IsIncluded == true;
                currentList = OperationsUtil.GetControl(this);
            }
            catch (System.Exception ex)
            {
                clsUtil.writeerrlog($"Error Loading Tax Group Info in Edit Form{System.Environment.NewLine}{ex.ToString()}", true);
            }
        }

        private void LoadTaxes()
        {            
            try
            {
                InitTaxInfo();
                // Clears the selection and suspends drawing. Setting Count to 1 keeps only the
                // header row at index 0.
                grdTaxes.Row = -1;
                grdTaxes.Redraw = false;
                grdTaxes.Rows.Count = 1;
                if (taxGroup !=null)
                {
                    // Rows follow the stored Sort order, which SaveGroupDetails numbers 1, 2, 3 in
                    // grid order.
                    foreach (var tax in taxGroup.TaxItems.OrderBy(m => m.Sort))
                    {
                        var row = grdTaxes.Rows.Add();
                        row["TaxName"] = tax.Name;
                        row["Code"] = tax.Code;
                        row["TaxRate"] = $"{tax.Rate.ToString()}%";
                        row["Compound"] = tax.IsCompound;
                        // UserData keeps the tax object on the row; Save, Delete and the combo
                        // filter all read it.
                        row.UserData = tax;
                    }
                }
                AddTaxesToLastRow();
                grdTaxes.Redraw = true;
                currentList = OperationsUtil.GetControl(this);
            }
            catch (System.Exception ex)
            {
                clsUtil.writeerrlog($"Error While Loading Taxes in New Tax Group Form{System.Environment.NewLine}{ex.ToString()}", true);
                PME_Common.ShowDataProcessErrorDialog();
            }

        }

        /// <summary>
        /// Appends the picker row. The grid layout is header row 0, tax rows 1 to Count−2, then
        /// this row at Count−1, which SaveGroupDetails and grdTaxes_Click depend on.
        /// </summary>
        private void AddTaxesToLastRow()
        {
            _gridControlsBuffer.Clear();
            var lastRow = grdTaxes.Rows.Add();
            ComboBox combo = new ComboBox()
            {
                DropDownStyle = ComboBoxStyle.DropDownList,
                Font = new System.Drawing.Font("Tahoma", 17F)
            };
            // The lambda captures this row, so the handler removes the right row even after others
            // are added.
            combo.SelectedIndexChanged += (s, e) =>
            {
                OnComboSelectedChanged((ComboBox)s, lastRow);
            };
            // Collects the Ids of taxes already on the grid and passes them to GetTaxItems.
            var taxIds = grdTaxes.Rows.OfType<Row>().Where(m => m.UserData != null)
                .Select(m => ((TaxGroupDetails)m.UserData).Id?.ToString()).ToArray();
            var comboSource = TaxesRepository.GetTaxItems(taxIds).ToList();
            // Index 0 is a prompt entry with a null Id; OnComboSelectedChanged ignores index 0.
            comboSource.Insert(0,new TaxItem() { Name = clsConfig.getmsg(8066), Id = null });
            comboSource.RemoveAll(x=> x.Flag == TaxFlag.Temp);
            combo.DataSource = comboSource;
            combo.ValueMember = "Id";
            combo.DisplayMember = "Name";
            lastRow["TaxName"] = new HostedControl(grdTaxes, combo, lastRow.Index, grdTaxes.Cols.IndexOf("TaxName"));
            _gridControlsBuffer.Add(lastRow["TaxName"] as HostedControl);
            // A null Compound cell fails the bool checks in grdTaxes_Click, so the picker row
            // cannot be toggled.
            lastRow["Compound"] = null;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // If nothing changed since the snapshot, the form closes as Cancel without asking.
            if (OperationsUtil.GetCompareResult(currentList, this))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                using (var frm = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    // OK saves, and the form closes only if the save succeeds; a failed save
                    // leaves it open. Any other answer closes without saving.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (SaveTaxGroup())
                        {
                            using (F_BAS_MESSAGE frm2 = new F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("1000")))
                            {
                                frm2.ShowDialog();
                            }
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                    else
                    {
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                }
            }
        }

        private void InitTaxInfo()
        {
            txtName.Text = string.Empty;
            rdoTaxExclusive.Checked = true;
            rdoTaxIncluded.Checked = false;
        }

        /// <summary>
        /// Validates in order: the name must not be blank, at least one row must hold a
        /// TaxGroupDetails, and the name must not already be taken. The id is empty for a new group
        /// and passed to IsTaxGroupExists alongside the name.
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtName.Text.Trim()))
            {
                PME_Common.ShowMessageDialog(7421);
                return;
            }
            var count = grdTaxes.Rows.OfType<Row>().Where(m => m.UserData is TaxGroupDetails).Count();
            if (count < 1)
            {
                PME_Common.ShowMessageDialog(8070);
                return;
            }
            string id = string.Empty;
            if (taxGroup != null)
            {
                id = taxGroup?.Id?.ToString();
            }
            if (TaxesRepository.IsTaxGroupExists( id , txtName.Text))
            {
                PME_Common.ShowMessageDialog(8065);
                return;
            }
            if (!SaveTaxGroup()) return;
            InitTaxInfo();
            // After a save, taxGroup stays set, so the next save updates the same group. The grid
            // is rebuilt from its items and the name box is cleared.
            LoadTaxes();
        }

        /// <summary>
        /// Returns true on success. SaveGroupDetails runs before the insert or update so that
        /// TaxItems and Rate are current. Setting DialogResult closes the form when it is shown
        /// modally.
        /// </summary>
        private bool SaveTaxGroup()
        {
            try
            {
                if (taxGroup == null)
                {
                    taxGroup = new TaxGroup()
                    {
                        Name = this.txtName.Text.Trim(),
                        SecondName = this.txtName2.Text.Trim(),
                        IsIncluded = this.rdoTaxIncluded.Checked,
                        Active = true,
                        RegEmployee = clsUtil.getempno()
                    };
                    SaveGroupDetails();
                    TaxesRepository.InsertTaxGroup(taxGroup);
                    PME_Common.ShowSaveSucessfulDialog();                    
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    taxGroup.Name = this.txtName.Text.Trim();
                    taxGroup.SecondName = this.txtName2.Text.Trim();
                    taxGroup.IsIncluded = this.rdoTaxIncluded.Checked;
                    taxGroup.RegEmployee = clsUtil.getempno();
                    SaveGroupDetails();
                    TaxesRepository.UpdateTaxGroup(taxGroup);
                    PME_Common.ShowSaveSucessfulDialog();
                    DialogResult = DialogResult.OK;
                }
                
            }
            catch (System.Exception ex)
            {
                clsUtil.writeerrlog($"Error while saving tax in Taxes Form{System.Environment.NewLine}{ex.ToString()}", true);
                PME_Common.ShowDataProcessErrorDialog();
                // A new group that failed to save has no Id yet, so a retry must insert it again.
                if (taxGroup?.Id == null) taxGroup = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds TaxItems from rows 1 to Count−2, which skips the header and the picker row. A
        /// row's Compound cell must hold a bool for the cast to succeed.
        /// </summary>
        private void SaveGroupDetails()
        {
            taxGroup.TaxItems.Clear();
            for (int i = 1; i < grdTaxes.Rows.Count - 1; i++)
            {
                Row row = grdTaxes.Rows[i];
                var tax = row.UserData as TaxItem;
                TaxGroupDetails taxInfo = new TaxGroupDetails()
                {
                    Id = tax.Id,
                    Name = tax.Name,
                    SecondName = tax.SecondName,
                    Code = tax.Code,
                    IsIncluded =tax.IsIncluded,
                    Rate = tax.Rate,
                    Active = tax.Active,
                    RegEmployee = clsUtil.getempno(),
                    IsCompound = (bool)row["Compound"],
                    Sort = taxGroup.TaxItems.Count + 1
                };
                taxGroup.TaxItems.Add(taxInfo);
            }
            // Group rate starts as the sum of simple rates. For each compound item, the item's
            // base rate is taken on top of that running total. Example: simple 5 and 10 give 15; a
            // compound of 10 becomes 10×15/100+10 = 11.5, and the group becomes 26.5.
            taxGroup.Rate = taxGroup.TaxItems.Where(m => !m.IsCompound).Sum(m => m.Rate);
            foreach (var item in taxGroup.TaxItems.Where(m => m.IsCompound))
            {
                // The base rate is read from the repository, not from the row, because the row may
                // hold the compounded figure this loop wrote on an earlier save.
                var rate = TaxesRepository.GetTaxItem(item.Id?.ToString()).Rate;
                item.Rate = rate * taxGroup.Rate / 100 + rate;
                taxGroup.Rate += rate * taxGroup.Rate / 100 + rate;
            }
        }
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Keyboard);
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the grid by three rows per click.
            grdTaxes.TopRow = grdTaxes.TopRow - 3;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdTaxes.TopRow = grdTaxes.TopRow + 3;

        }

        private void chkShowAll_CheckedChanged(object sender, System.EventArgs e)
        {
            // LoadTaxes already retakes the snapshot; it is taken again here after the reload.
            LoadTaxes();
            currentList = OperationsUtil.GetControl(this);
        }

        private void grdTaxes_Click(object sender, System.EventArgs e)
        {
            if (grdTaxes.Row < 0)
            {
                return;
            }
            // Counts rows whose Compound cell is true.
            int incompleteTaxCount = grdTaxes.Rows.OfType<Row>().Where(m => m["Compound"] is bool && (bool)m["Compound"]).Count();
            // A toggle applies only in the Compound column, only below row 1 so the first tax is
            // never compound, and only on rows holding a bool.
            if (grdTaxes.ColSel == grdTaxes.Cols["Compound"].Index && grdTaxes.Row > 1 && grdTaxes.Rows[grdTaxes.Row]["Compound"] != null && grdTaxes.Rows[grdTaxes.Row]["Compound"] is bool)
            {
                if ((bool)grdTaxes.Rows[grdTaxes.Row]["Compound"])
                {
                    grdTaxes.Rows[grdTaxes.Row]["Compound"] = false;
                }
                else if (incompleteTaxCount == 0 && grdTaxes.Rows.Count - 2 == grdTaxes.Row)
                {
                    grdTaxes.Rows[grdTaxes.Row]["Compound"] = true;
                }
            }
            // Delete is enabled only for tax rows, not for the header or the picker row.
            if (grdTaxes.Rows[grdTaxes.Row].UserData != null && grdTaxes.Rows[grdTaxes.Row].UserData is TaxGroupDetails)
            {
                btnDelete.Enabled = true;
            }
            else
            {
                btnDelete.Enabled = false;
            }
        }

        private void OnComboSelectedChanged(ComboBox combo, Row row)
        {
            // Index 0 is the prompt entry, so it adds nothing.
            if (combo.SelectedIndex > 0)
            {
                var tax = TaxesRepository.GetTaxItem(combo.SelectedValue?.ToString());
                var taxInfo = new TaxGroupDetails()
                {
                    Id = tax.Id,
                    Name = tax.Name,
                    Code = tax.Code,                    
                    Rate = tax.Rate,
                    IsCompound = false
                };
                // The new row is added after the picker row, and then the picker row is removed,
                // leaving the new tax last.
                var newRow = grdTaxes.Rows.Add();
                newRow["TaxName"] = taxInfo.Name;
                newRow["Code"] = taxInfo.Code;
                newRow["TaxRate"] = taxInfo.Rate.ToString() + "%";
                newRow["Compound"] = taxInfo.IsCompound;
                newRow.UserData = taxInfo;
                grdTaxes.Rows.Remove(row);
                this.MoveCompoundTaxToLast();
                // Recreates the picker so that its list is refreshed with the current grid Ids.
                this.AddTaxesToLastRow();
            }
        }

        /// <summary>
        /// Moves the first compound row to the end, unless it already sits at index Count−2.
        /// </summary>
        private void MoveCompoundTaxToLast()
        {
            int incompleteTaxCount = grdTaxes.Rows.OfType<Row>().Where(m => m["Compound"] is bool && (bool)m["Compound"]).Count();
            if (incompleteTaxCount > 0)
            {
                var row = grdTaxes.Rows.OfType<Row>().Where(m => m["Compound"] is bool && (bool)m["Compound"]).FirstOrDefault();
                if (row != null && grdTaxes.Rows.Count - 2 != row.Index)
                {
                    grdTaxes.Rows.Move(row.Index, grdTaxes.Rows.Count - 1);
                }
            }
        }

        private void grdTaxes_Paint(object sender, PaintEventArgs e)
        {
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (grdTaxes.Row < 0)
            {
                return;
            }
            // Removes the selected tax, then the picker row, and rebuilds the picker so that its
            // list is refreshed with the remaining Ids.
            grdTaxes.Rows.Remove(grdTaxes.Row);
            grdTaxes.Rows.Remove(grdTaxes.Rows.Count - 1);
            AddTaxesToLastRow();
            grdTaxes.Row = -1;
            btnDelete.Enabled = false;
        }
    }
}
