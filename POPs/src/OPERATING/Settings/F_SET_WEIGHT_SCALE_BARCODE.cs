/*
 * Lets the user choose the active label-barcode type, pick the barcode formats each type uses, and
 * set the number of decimal places for prices. LoadData reads the BR rows of BAS_D and the SR/104
 * settings row into _types, and DrawTable turns that list into one grid row per type. The radio
 * buttons and the format dialog then change _types in memory only. Save writes all of _types back
 * in one batch of UPDATE statements. The close button compares the controls with a snapshot taken
 * after loading to decide whether to offer saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs.OPERATING.Codes;
using DorteRel.Helper;
using POPs.UTIL;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_WEIGHT_SCALE_BARCODE : POSForm
    {
        /// <summary>
        /// Holds one BR row of BAS_D in memory. Code is BASH_CODE joined to BASD_CODE, and Save
        /// uses it as the row key.
        /// </summary>
        private class BarcodeType
        {
            private string[] _formats;

            public string Code { get; set; }
            public bool Checked { get; set; }
            public string TypeName { get; set; }
            public string Discription { get; set; }
            public string WeightSelectedFormat { get; set; }
            public string NotWeightSelectedFormat { get; set; }
            public string[] Formats
            {
                get { return _formats; }
                set
                {
                    // The SQL ends FORMATS with a trailing comma, so Split leaves an empty last
                    // element. This setter drops that element, any other blanks and any
                    // duplicates: "A,B,A," becomes ["A","B"]. FILED19 and FILED20 are part of
                    // FORMATS, so the stored selections also appear in this list.
                    if (value != null)
                        _formats = value.Where(f => !string.IsNullOrWhiteSpace(f)).Distinct().ToArray();
                    else
                        _formats = null;
                }
            }
        }

        /// <summary>
        /// List order matches grid order: the entry at index i is drawn in grid row i + 1, because
        /// row 0 is the header.
        /// </summary>
        List<BarcodeType> _types = new List<BarcodeType>();
        /// <summary>
        /// Snapshot of control state, compared in btnClose_MouseClick to decide whether to ask
        /// about saving.
        /// </summary>
        List<string> m_currentList;
        
        /// <summary>
        /// Six-digit mask used to preview where the decimal point falls for the chosen number of
        /// decimal places.
        /// </summary>
        private const string ex = "######";

        

        public F_SET_WEIGHT_SCALE_BARCODE()
        {
            InitializeComponent();
        }

        #region Load data
        private void F_SET_WEIGHT_SCALE_N_Load(object sender, EventArgs e)
        {
            LoadData();
            // Taken after LoadData so the snapshot holds the loaded values, not the designer
            // defaults.
            m_currentList = OperationsUtil.GetControl(this);
        }

        private void LoadData()
        {
            try
            {
                // Cleared first because btnSave_Click calls LoadData again, and the list would
                // otherwise hold each type twice.
                _types.Clear();
                StringBuilder query = new StringBuilder();
                DataSet ds = new DataSet();

                query.AppendLine("DECLARE @selType varchar(100)");
                // @selType receives the code stored in the SR/104 settings row. SEL below is 1
                // only for the BR row whose joined code equals it.
                query.AppendLine("SELECT @selType = FILED1 FROM BAS_D WHERE BASH_CODE = 'SR' AND BASD_CODE = '104'");
                query.AppendLine("SELECT CASE WHEN @selType = BASH_CODE + CAST(BASD_CODE AS VARCHAR) THEN 1 ELSE 0 END AS SEL, BASH_CODE + CAST(BASD_CODE AS VARCHAR) AS CODE, NAME, FILED1 AS DESCRIPTION");
                // Under default SQL Server NULL concatenation, FILEDn + ',' is NULL when FILEDn is
                // NULL, so ISNULL turns it into '' and missing fields add nothing to the list.
                query.AppendLine("    , ISNULL(FILED2 + ',', '') + ISNULL(FILED3 + ',', '') +  ISNULL(FILED4 + ',', '') +  ISNULL(FILED5 + ',', '') +  ISNULL(FILED6 + ',', '') +  ISNULL(FILED7 + ',', '') + ISNULL(FILED8 + ',', '') + ISNULL(FILED9 + ',', '') + ISNULL(FILED10 + ',', '') + ISNULL(FILED11 + ',', '') + ");
                query.AppendLine("           ISNULL(FILED12 + ',', '') + ISNULL(FILED13 + ',', '') + ISNULL(FILED14 + ',', '') +ISNULL(FILED15 + ',', '')+ ISNULL(FILED16 + ',', '') + ISNULL(FILED17 + ',', '')+ ISNULL(FILED18 + ',', '') + ISNULL(FILED19 + ',', '') + ISNULL(FILED20 + ',', '') AS FORMATS");
                query.AppendLine("    , FILED19 AS SEL_FORMAT_NOTWEIGHT");
                query.AppendLine("    , FILED20 AS SEL_FORMAT_WEIGHT");
                query.AppendLine("FROM BAS_D");
                query.AppendLine("WHERE BASH_CODE = 'BR'");
                query.AppendLine();
                // The second result set carries the stored decimal places (FILED2), read into the
                // combo below.
                query.AppendLine("SELECT FILED2, FILED3 FROM BAS_D WHERE BASH_CODE = 'SR' AND BASD_CODE = '104'");

                clsDBProcess.DBSelect(query.ToString(), ds);

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    _types.Add(new BarcodeType
                    {
                        Code = dr["CODE"].ToString(),
                        Checked = dr["SEL"].ToString() == "1",
                        TypeName = dr["NAME"].ToString(),
                        Formats = string.IsNullOrWhiteSpace(dr["FORMATS"]?.ToString()) ? null : dr["FORMATS"].ToString().Split(','),
                        Discription = dr["DESCRIPTION"].ToString(),
                        NotWeightSelectedFormat = string.IsNullOrWhiteSpace(dr["SEL_FORMAT_NOTWEIGHT"]?.ToString()) ? null : dr["SEL_FORMAT_NOTWEIGHT"].ToString(),
                        WeightSelectedFormat = string.IsNullOrWhiteSpace(dr["SEL_FORMAT_WEIGHT"]?.ToString()) ? null : dr["SEL_FORMAT_WEIGHT"].ToString(),
                    });
                }

                DrawTable();
                // Needs at least one row in the second result set. A blank FILED2 falls back to
                // Util.Round.
                DrawCombo(cbFormatPrice, string.IsNullOrWhiteSpace(ds.Tables[1].Rows[0]["FILED2"].ToString()) ? Util.Round.ToString() : ds.Tables[1].Rows[0]["FILED2"].ToString()); 
            }
            catch (Exception ex)
            {
                // Any load failure shows the failure dialog and logs the exception; the grid may
                // then be left partly drawn.
                PME_Common.ShowSaveFailedDialog();
                clsUtil.writeerrlog(ex.ToString());
            }
        }

        /// <summary>
        /// The combo items are "0" to "6" in order, so the selected index equals the number of
        /// decimal places, e.g. "2" selects index 2.
        /// </summary>
        private void DrawCombo(ComboBox combo, string decimalPlace)
        {
            if (string.IsNullOrWhiteSpace(decimalPlace))
            {
                combo.SelectedIndex = Util.Round;
                return;
            }
            combo.SelectedIndex = clsUtil.str2int32(decimalPlace);
        }

        private void DrawTable()
        {
            //remove all controls
            for (int i = tblPanel.Controls.Count - 1; i >= 0; i--)
            {
                // Row 0 holds the header labels and is kept. The loop runs backwards so RemoveAt
                // does not shift controls it has not yet visited.
                if (tblPanel.GetRow(tblPanel.Controls[i]) > 0)
                    tblPanel.Controls.RemoveAt(i);
            }
            
            // start drawing dynamic rows
            int ind = 0;

            tblPanel.SuspendLayout();

            // With RowCount 10 this fills rows 1 to 9, so types beyond the ninth are not shown.
            for (int row = 1; row < tblPanel.RowCount; row++)
            {
                var item = _types.Count > ind ? _types[ind] : null;

                if (item != null)
                {
                    for (int col = 0; col < tblPanel.ColumnCount; col++)
                    {
                        Control ctrl = null;

                        switch (col)
                        {
                            case 0:
                                ctrl = new PBIconRadioButton();
                                // The control is placed in the grid before the handler runs.
                                // Setting Checked fires CheckedChanged, which looks up the row
                                // with GetRow to find the matching entry in _types.
                                AdjustControl();
                                ctrl.Tag = item.Code;
                                ((PBIconRadioButton)ctrl).CheckedChanged += F_SET_WEIGHT_SCALE_BARCODE_CheckedChanged;
                                ((PBIconRadioButton)ctrl).Checked = item.Checked;
                                ((PBIconRadioButton)ctrl).CheckedIcon = NResource.Radio_on;
                                ((PBIconRadioButton)ctrl).Icon = NResource.Radio_off;

                                break;
                            case 1:
                                ctrl = new POSLabel();
                                AdjustControl();
                                ctrl.Text = item.TypeName;
                                ((POSLabel)ctrl).TextAlign = ContentAlignment.MiddleCenter;
                                break;
                            case 2:
                                ctrl = new POSLabel();
                                AdjustControl();
                                ctrl.Text = item.Discription;
                                ((POSLabel)ctrl).TextAlign = ContentAlignment.MiddleCenter;
                                break;
                            case 3:
                                // Opens the format dialog for this row's type through
                                // F_SET_WEIGHT_SCALE_BARCODE_Click.
                                ctrl = new Button() { FlatStyle = FlatStyle.Flat, BackColor = Color.Gainsboro };
                                AdjustControl();
                                ctrl.Text = clsConfig.getmsg("7773");
                                ((Button)ctrl).Click += F_SET_WEIGHT_SCALE_BARCODE_Click;
                                break;
                            default:
                                continue;
                        }

                        #region Local functions

                        // Captures ctrl, row and col of the current loop step, so it must be
                        // called after ctrl is assigned.
                        void AdjustControl()
                        {
                            ctrl.Dock = DockStyle.Fill;
                            tblPanel.Controls.Add(ctrl);
                            tblPanel.SetRow(ctrl, row);
                            tblPanel.SetColumn(ctrl, col);
                        }

                        #endregion
                    }

                    // Advances only when a type was drawn, keeping grid row n paired with _types[n
                    // - 1].
                    ind++;
                }
            }

            tblPanel.ResumeLayout();
        }

        private void F_SET_WEIGHT_SCALE_BARCODE_Click(object sender, EventArgs e)
        {
            // Converts the grid row back to a list index by subtracting the header row.
            int ind = tblPanel.GetRow(sender as Control) - 1;

            if (ind >= 0 && _types.Count > ind)
            {

                // The dialog receives the full format list and the current weight and non-weight
                // choices. Choices are copied back only on OK and reach the database only when
                // Save runs.
                using (F_CODE_SET_BARCODE frm = new F_CODE_SET_BARCODE())
                {
                    frm.SetWeightBarcodeFormats(_types[ind].Formats, _types[ind].WeightSelectedFormat);
                    frm.SetNotWeightBarcodeFormats(_types[ind].Formats, _types[ind].NotWeightSelectedFormat);

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        _types[ind].WeightSelectedFormat = frm.GetSelectedWeightBarcode();
                        _types[ind].NotWeightSelectedFormat = frm.GetSelectedNotWeightBarcode();
                    }
                }
            }
        }

        private void F_SET_WEIGHT_SCALE_BARCODE_CheckedChanged(object sender, EventArgs e)
        {
            PBIconRadioButton rb = (PBIconRadioButton)sender;

            int ind = tblPanel.GetRow(rb) - 1;

            if (ind >= 0 && _types.Count > ind)
            {
                // Only the in-memory flag changes. Save decides which type goes into SR/104 from
                // these flags.
                _types[tblPanel.GetRow(rb) - 1].Checked = rb.Checked;
            }
        }

        private void F_SET_WEIGHT_SCALE_BARCODE_SelectedIndexChanged(object sender, EventArgs e)
        {
            POSComboBox cmb = (POSComboBox)sender;
            // The combo sits two levels below the grid cell control, so its grandparent gives the
            // grid row.
            int ind = tblPanel.GetRow(cmb.Parent.Parent) - 1;

            // The last item acts as an entry for a new value. The typed text is inserted ahead of
            // it, so [A, B, +] becomes [A, B, new, +], and the selection moves back one place.
            if (cmb.SelectedIndex == cmb.Items.Count - 1)
            {
                var newValue = PME_Common.InputText(7241, 7240);
                if (string.IsNullOrWhiteSpace(newValue))
                {
                    // Blank input clears the selection. That runs this handler again with no text,
                    // which resets the stored format below.
                    cmb.SelectedIndex = -1;
                    return;
                }
                cmb.Items.Insert(cmb.SelectedIndex, newValue);
                cmb.SelectedIndex = cmb.SelectedIndex - 1;
            }
            
            if (!string.IsNullOrWhiteSpace(cmb.Text) && ind >= 0 && _types.Count > ind)
            {
                // Tag "W" marks the weight-barcode combo; any other tag updates the non-weight
                // format.
                if(cmb.Tag.ToString() == "W")
                    _types[ind].WeightSelectedFormat = cmb.Text;
                else
                    _types[ind].NotWeightSelectedFormat = cmb.Text;
            }
            else
            {
                if (cmb.Tag.ToString() == "W")
                    _types[ind].WeightSelectedFormat = null;
                else
                    _types[ind].NotWeightSelectedFormat = null;
            }
        }

        #endregion

        #region Save Data
        /// <summary>
        /// Builds one SQL batch covering every type and runs it in a single DBExec call. Returns
        /// false if that call does not return 0 or if an exception is thrown and logged.
        /// </summary>
        private bool Save()
        {
            try
            {
                StringBuilder query = new StringBuilder();

                foreach (var item in _types)
                {
                    query.AppendLine();

                    // Single quotes are doubled so the code can sit inside a SQL string literal.
                    string code = (item.Code ?? string.Empty).Replace("'", "''");

                    // Each checked type rewrites SR/104, so if several are checked the last one in
                    // list order wins. FILED2 stores the decimal places parsed from the combo
                    // text.
                    if (item.Checked)
                    {
                        query.AppendLine("UPDATE BAS_D SET");
                        query.AppendLine("   FILED1 = '" + code + "'");
                        query.AppendLine(string.Format("   , FILED2 = '{0}'", clsUtil.str2float(cbFormatPrice.Text, false)));
                        query.AppendLine("WHERE BASH_CODE + CAST(BASD_CODE AS VARCHAR) = 'SR104'");
                    }
                    query.AppendLine("UPDATE BAS_D SET");
                    query.AppendLine("   FILED19 = " + Util.GetValueOrNULL(item.NotWeightSelectedFormat));
                    query.AppendLine("  , FILED20 = " + Util.GetValueOrNULL(item.WeightSelectedFormat));
                    // Matches the row by the same joined key LoadData built: BASH_CODE 'BR' with
                    // BASD_CODE 3 gives 'BR3'.
                    query.AppendLine("WHERE BASH_CODE + CAST(BASD_CODE AS VARCHAR) = '" + code + "'");
                }

                // With no type selected, the stored selection and decimal places in SR/104 are set
                // to NULL.
                if (_types.All(x => !x.Checked))
                {
                    query.AppendLine("UPDATE BAS_D SET");
                    query.AppendLine("   FILED1 = NULL");
                    query.AppendLine("   , FILED2 = NULL");
                    query.AppendLine("WHERE BASH_CODE + CAST(BASD_CODE AS VARCHAR) = 'SR104'");
                }

                return clsDBProcess.DBExec(query.ToString()) == 0 ? true : false;
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString());
                return false;
            }
        }
        #endregion

        #region EventHandlers

        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            // When the comparison returns true the form closes at once with Cancel. Otherwise the
            // user is asked whether to save first.
            bool isModified = OperationsUtil.GetCompareResult(m_currentList, this);

            if (isModified)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else
            {
                using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    if (frmMsg.ShowDialog() == DialogResult.OK)
                    {
                        // A failed save shows message 1001 and leaves the form open, so the user
                        // can try again.
                        if (Save())
                        {
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else
                        {
                            using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1001")))
                            {
                                frm.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        DialogResult = DialogResult.Cancel;
                        Close();
                    }
                }
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            F_WEIGHT_BARCODE_HELP frm = new F_WEIGHT_BARCODE_HELP();
            frm.Show();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                // The snapshot is retaken so a later close compares against the saved state.
                // LoadData then rebuilds _types and the grid from the database.
                m_currentList = OperationsUtil.GetControl(this);
                LoadData();
                PME_Common.ShowSaveSucessfulDialog();
            }
            else
            {
                PME_Common.ShowSaveFailedDialog();
            }
        }

        private void CbFormatPrice_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cb = sender as ComboBox;

            int form = clsUtil.str2int32(cb.Text);

            // With the mask "######", 0 and 6 show the mask without a point. 2 inserts the point
            // at index 4, giving "####.##", and 1 gives "#####.#".
            if (form == 0 || form == ex.Length)
            {
                lblFormatPriceExample.Text = ex;
            }
            else
            {
                lblFormatPriceExample.Text = ex.Insert(ex.Length - form, ".");
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only on-screen controls are reset here. Nothing reaches the database until Save
            // runs.
            if (PME_Common.ShowYesNoDialog(7764))
            {
                for (int row = 1; row < tblPanel.RowCount; row++)
                {
                    // Column 0 holds each row's selection radio button.
                    if (tblPanel.GetControlFromPosition(0, row) is RadioButton rb && rb.Checked)
                    {
                        rb.Checked = false;
                    }

                    // Only a ComboBox in column 3 is cleared; other controls in that column are
                    // left as they are.
                    if (tblPanel.GetControlFromPosition(3, row) is ComboBox cb)
                    {
                        cb.SelectedIndex = -1;
                    }
                }
            }
        }
        #endregion
    }
}
