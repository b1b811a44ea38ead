using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoVio
{
    /// <summary>
    /// Picks checks among the open checks of a table (the rows of the data set's first table:
    /// SALEDATE, CHECK_NO). CheckResult holds one "SALEDATE-CHECK_NO" key per check, true where
    /// the check is ticked. Unless several may be ticked, ticking one clears the others. OK hands
    /// the ticked checks back (OK), and only once one is ticked; New Check asks for a new check
    /// (NewCheck, Cancel). No caller tells Print or Settle from OK, so both stay hidden.
    /// </summary>
    public class F_MAIN_SELCHECK_N : ZENMETOR.Util.POSForm
    {
        public SortedList<String, Boolean> CheckResult { get; } = new SortedList<String, Boolean>();
        public bool NewCheck { get; private set; }
        public Button BtnPrint, BtnSettle, BtnNewCheck;
        private readonly CheckedListBox lstChecks = new CheckedListBox { CheckOnClick = true, Bounds = new Rectangle(10, 10, 380, 250) };
        private readonly bool multiSelect;

        public F_MAIN_SELCHECK_N(DataSet ds, bool multiSelect, string tableName)
        {
            this.multiSelect = multiSelect;
            this.Text = tableName;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(400, 330);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                string key = row["SALEDATE"] + "-" + row["CHECK_NO"];
                if (CheckResult.ContainsKey(key)) continue;
                CheckResult.Add(key, false);
                lstChecks.Items.Add(key);
            }
            lstChecks.ItemCheck += LstChecks_ItemCheck;
            Button ok = NewButton("OK", 10);
            BtnPrint = NewButton("Print", 90);
            BtnSettle = NewButton("Settle", 170);
            BtnNewCheck = NewButton("New Check", 250);
            BtnNewCheck.Visible = BtnPrint.Visible = BtnSettle.Visible = false;
            Button cancel = NewButton("Cancel", 330);
            ok.Click += (s, e) => Done(DialogResult.OK);
            BtnNewCheck.Click += (s, e) => { NewCheck = true; Done(DialogResult.Cancel); };
            cancel.Click += (s, e) => Done(DialogResult.Cancel);
            this.Controls.AddRange(new Control[] { lstChecks, ok, BtnPrint, BtnSettle, BtnNewCheck, cancel });
        }

        private Button NewButton(string text, int left)
        {
            return new Button { Text = text, Bounds = new Rectangle(left, 270, 70, 50) };
        }

        private void LstChecks_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (multiSelect || e.NewValue != CheckState.Checked) return;
            for (int i = 0; i < lstChecks.Items.Count; i++)
                if (i != e.Index) lstChecks.SetItemChecked(i, false);
        }

        private void Done(DialogResult result)
        {
            // OK with nothing ticked keeps the picker open.
            if (result == DialogResult.OK && lstChecks.CheckedIndices.Count == 0) return;
            for (int i = 0; i < lstChecks.Items.Count; i++)
                CheckResult[(string)lstChecks.Items[i]] = lstChecks.GetItemChecked(i);
            this.DialogResult = result;
        }
    }
}
