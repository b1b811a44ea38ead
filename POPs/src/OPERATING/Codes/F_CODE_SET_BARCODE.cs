/*
 * Dialog for choosing two barcode format strings, one for weighted and one for non-weighted GTIN
 * items. The caller fills each combo through the two Set methods, shows the form, and reads the
 * chosen texts back with the getters after Set returns OK. Both combos share one selection
 * handler, in which the last list entry prompts for a new format.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using POPs.UTIL;

using ZENMETOR.Util;
namespace POPs.OPERATING.Codes
{
    public partial class F_CODE_SET_BARCODE : POSForm
    {
        public F_CODE_SET_BARCODE()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.INPUTPANEL);
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult ends a modal ShowDialog call with OK, which the caller can
            // test before reading the getters.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void cbWeightBarcodeFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
           ComboBox comboBox = (ComboBox)sender;
            // The last item is the "<< ... >>" entry appended by HandlePLUBarcode, so picking it
            // asks for a custom format instead.
            if (comboBox.SelectedIndex == comboBox.Items.Count - 1)
            {
                string data = POPs.UTIL.PME_Common.InputText(7241, 7240, null, null);
                if (string.IsNullOrWhiteSpace(data))
                {
                    // Blank input clears the selection rather than leaving the prompt entry
                    // chosen.
                    comboBox.SelectedIndex = -1;
                    return;
                }
                // The new text goes just before the prompt entry, e.g. [A, B, prompt] becomes [A,
                // B, data, prompt], and stepping back one index selects data, which the handler
                // does not prompt for again.
                comboBox.Items.Insert(comboBox.SelectedIndex, data);
                comboBox.SelectedIndex = comboBox.SelectedIndex - 1;
            }
        }

        public string GetSelectedWeightBarcode()
        {
            return cbWeightBarcodeFormat.Text;
        }

        public string GetSelectedNotWeightBarcode()
        {
            return cboNotWeightBarcodeFormat.Text;

        }

        public void SetWeightBarcodeFormats(string[] formats, string selectedFormat)
        {
            cbWeightBarcodeFormat.Items.Clear();
            if (formats != null && formats.Length > 0)
            {
                cbWeightBarcodeFormat.Items.AddRange(formats);

            }
            cbWeightBarcodeFormat.Text = HandlePLUBarcode(cbWeightBarcodeFormat, selectedFormat);
        }

        public void SetNotWeightBarcodeFormats(string[] formats, string selectedFormat)
        {
            cboNotWeightBarcodeFormat.Items.Clear();
            if (formats != null && formats.Length > 0)
            {

                cboNotWeightBarcodeFormat.Items.AddRange(formats);
            }
            cboNotWeightBarcodeFormat.Text = HandlePLUBarcode(cboNotWeightBarcodeFormat, selectedFormat);
        }

        string HandlePLUBarcode(ComboBox cmb, string text)
        {
            // A preselected format missing from the list is added once so the DropDownList can
            // show it; the prompt entry is added after it, keeping it last.
            if (!string.IsNullOrWhiteSpace(text) && !cmb.Items.Contains(text))
            {
                cmb.Items.Add(text);
            }
            cmb.Items.Add("<< " + clsConfig.getmsg("7238") + " >>");
            if (!string.IsNullOrWhiteSpace(text))
            {
                return text;
            }
            return null;
        }
    }
}
