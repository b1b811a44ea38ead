/*
 * Lets the user change one credit note's expiry date. On load it reads the note's row and shows
 * ExpiryDate as the label text. The label and the calendar button open a date picker, then a time
 * picker, to replace that text. Save parses the label text back into a date and writes it to the
 * CreditNotes row. The label text is the only state carried from loading through picking to
 * saving, so whatever it holds when Save is pressed is what gets stored.
 */
using ZENMETOR.Util;
using Models;
using System;
using System.Text;
using System.Windows.Forms;
using POPs.UTIL;

namespace POPs.OPERATING.Settings
{
    public partial class F_EDIT_CREDIT_NOTE : POSForm
    {
        /// <summary>
        /// The note whose row is read on load and updated on save; set once in the constructor.
        /// </summary>
        private int creditNoteId;

        public F_EDIT_CREDIT_NOTE(int creditNoteId)
        {
            InitializeComponent();
            this.creditNoteId = creditNoteId;
        }

        #region Form Event Methods

        private void F_EDIT_CREDIT_NOTE_Load(object sender, EventArgs e)
        {
            LoadDate();
        }

        #endregion Form Event Methods

        #region Load Method

        /// <summary>
        /// Load Date by Credit Note ID.
        /// </summary>
        private void LoadDate()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"SELECT Amount, Status, ExpiryDate FROM CreditNotes");
            sb.AppendLine($"WHERE ID = '{creditNoteId}'");

            var row = clsDBProcess.DBSelectOneRow(sb.ToString(), true);

            // Index 2 is ExpiryDate, the third selected column.
            lblExpiryDate.Text = row[2].ToString();
        }

        #endregion Load Method

        #region Button Event Methods

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                UpdateCreditNote();

                // Reached only if the update did not throw; on an exception the catch logs it,
                // shows a failure dialog, and the form stays open.
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Saving Credit Note", Log4NetLogger.LogType.Error, ex);
                PME_Common.ShowSaveFailedDialog();
            }
        }

        #endregion Button Event Methods

        #region Function

        private void lblExpiryDate_Click(object sender, EventArgs e)
        {
            string _date = ReturnDate(lblExpiryDate.Text);

            // An empty result means the date picker was cancelled, so the label keeps its current
            // text.
            if (!string.IsNullOrEmpty(_date))
            {
                lblExpiryDate.Text = _date;
            }
        }

        /// <summary>
        /// Returns "" if the date picker is cancelled. Otherwise it returns the picked date, with
        /// the time from the time picker if that is confirmed, normalised through
        /// clsUtil.str2datetime and ToString. The current label text seeds the date picker.
        /// </summary>
        private string ReturnDate(string CurrDate)
        {
            string date = "";

            using (F_SEL_DATE Form = new F_SEL_DATE(clsUtil.str2datetime(CurrDate)))
            {
                if (Form.ShowDialog() == DialogResult.OK)
                {
                    date = Form.Result;

                    using (F_SEL_TIME f = new F_SEL_TIME(clsUtil.str2datetime(date)))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            date = clsUtil.str2datetime(f.g_dt.ToString()).ToString();
                        }
                        else
                        {
                            // Cancelling the time picker keeps the date chosen in the first
                            // picker, in the same text format.
                            date = clsUtil.str2datetime(date).ToString();
                        }
                    }
                }
            }

            return date;
        }

        #endregion Function

        #region DB Transfer

        /// <summary>
        /// Update Credit Note.
        /// </summary>
        private void UpdateCreditNote()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE CreditNotes");
            // The label text is parsed back into a DateTime here, so it must stay in a form
            // clsUtil.str2datetime accepts.
            sb.AppendLine($"SET ExpiryDate = '{clsUtil.str2datetime(lblExpiryDate.Text).ToSQLDateTime()}'");
            sb.AppendLine($"WHERE ID = N'{creditNoteId}'");
            clsDBProcess.DBExec(sb.ToString(), true, false);
        }

        #endregion DB Transfer
    }
}
