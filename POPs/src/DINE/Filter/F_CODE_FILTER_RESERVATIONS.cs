/*
 * Dialog that gathers reservation filter criteria: a phone number, a server and five status flags.
 * The constructor fills the server combo from the EMPLOYEE table, then either checks every status
 * or copies in a supplied filter, and the Load handler prepares phone autocomplete for the From–To
 * range. Pressing Filter builds a new FilterReservations into the Filter property and closes with
 * OK, while the close button returns Cancel.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs.UTIL;
using System.Data;

namespace POPs.DINE.Filter
{
    public partial class F_CODE_FILTER_RESERVATIONS : POSForm
    {
        /// <summary>
        /// Assigned only by SetFilter, so callers should read it after an OK result.
        /// </summary>
        public FilterReservations Filter { get; set; }
        /// <summary>
        /// From and To are placed between quotes in the phone query; if either is blank, no
        /// autocomplete source is attached.
        /// </summary>
        private string From { get; set; }
        private string To { get; set; }

        AutoCompleteStringCollection PhoneAutoCompleteList = new AutoCompleteStringCollection();
        public F_CODE_FILTER_RESERVATIONS(FilterReservations filter, string from, string to)
        {
            InitializeComponent();
            From = from;
            To = to;

            DataTable dtEmployee = new DataTable();
            clsDBProcess.DBSelect("SELECT EMPLOYEE_CODE, LASTNAME FROM EMPLOYEE E", dtEmployee, true, true);

            // The data source is a list of KeyValuePair entries, so "Key" yields EMPLOYEE_CODE and
            // "Value" the last name; ToDictionary throws if two rows share an EMPLOYEE_CODE.
            cboEmployee.ValueMember = "Key";
            cboEmployee.DisplayMember = "Value";
            cboEmployee.DataSource = dtEmployee.Rows.OfType<DataRow>().ToDictionary(x => x["EMPLOYEE_CODE"].ToString(),
                                    x => x["LASTNAME"].ToString()).ToList();

            // The two calls split on null: with no filter, all five status boxes start checked and
            // the phone is empty; with a filter, its values are copied in.
            InitDefaultValues(filter);
            InitValuesByFilter(filter);
        }

        /// <summary>
        /// Opens the dialog with default values: all statuses checked.
        /// </summary>
        public F_CODE_FILTER_RESERVATIONS(string from, string to) : this(null, from, to)
        {
        }

        /// <summary>
        /// Bouton Fermer
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes a modally shown dialog without touching Filter.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Clavier visuel
        /// </summary>
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.HashOSK);
        }

        #region << Déplacement fenêtre >>
        /// <summary>
        ///  Booléen indiquant si le clique souris est enfoncé dans la zone de titre
        /// </summary>
        private Boolean _isDown;

        /// <summary>
        ///  Dernier point de clique souris
        /// </summary>
        private Point _lastLocation;

        /// <summary>
        /// Procédure déclenchée lors de l'enfoncement d'un clique souris dans la zone de titre
        /// </summary>
        private void lbTitle_MouseDown(object sender, MouseEventArgs e)
        {
            _isDown = true;
            _lastLocation = e.Location;
        }

        /// <summary>
        /// Procédure déclenchée lors du relachement du clique souris
        /// </summary>
        private void lbTitle_MouseUp(object sender, MouseEventArgs e)
        {
            _isDown = false;
        }

        /// <summary>
        /// Procédure déclenchée lors du déplacement de la souris tant le clique est enfoncé
        /// </summary>
        private void lbTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isDown)
            {
                // Shifts the form by the mouse's travel within the title label, e.g. form at
                // (100,200), press at (10,5), move to (15,8) gives (105,203); since the label
                // moves with the form, the offset stays anchored.
                this.Location = new Point(this.Location.X - _lastLocation.X + e.X, this.Location.Y - _lastLocation.Y + e.Y);
                this.Update();
            }
        }
        #endregion

        private void InitDefaultValues(FilterReservations filter)
        {
            if (filter == null)
            {
                chkConfirmed.Checked = chkCancelled.Checked = chkCheckedIn.Checked = chkPending.Checked = chkRejected.Checked = true;
                txtPhoneNumber.Text = string.Empty;
            }
        }

        private void InitValuesByFilter(FilterReservations filter)
        {
            if (filter == null)
                return;
            txtPhoneNumber.Text = filter.PhoneNumber;
            chkConfirmed.Checked = filter.Confirmed;
            chkCheckedIn.Checked = filter.CheckedIn;
            chkCancelled.Checked = filter.Cancelled;
            chkPending.Checked = filter.Pending;
            chkRejected.Checked = filter.Rejected;
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            SetFilter();
            // SetFilter must run first, because setting DialogResult closes the dialog and the
            // caller then reads Filter.
            DialogResult = DialogResult.OK;
        }

        private void SetFilter()
        {
            // Yields the employee code because ValueMember is "Key".
            string serverCode = cboEmployee.SelectedValue.ToString();
            Filter = new FilterReservations
            {
                PhoneNumber = txtPhoneNumber.Text,
                ServerCode = serverCode,
                Pending = chkPending.Checked,
                Confirmed = chkConfirmed.Checked,
                CheckedIn = chkCheckedIn.Checked,
                Cancelled = chkCancelled.Checked,
                Rejected= chkRejected.Checked
            };
        }

        private void F_CODE_FILTER_DETAIL_SALES_RPT_Load(object sender, EventArgs e)
        {
            GetPhoneNumberList();
        }

        private void GetPhoneNumberList()
        {
            try
            {
                // Both range ends are required before the phone box gets a custom autocomplete
                // source.
                if (!string.IsNullOrWhiteSpace(From) && !string.IsNullOrWhiteSpace(To))
                {
                    var builder = new StringBuilder();
                    builder.AppendLine("SELECT DISTINCT PHONE FROM RESERVATION WHERE HDATE BETWEEN '" + From + "' AND '" + To + "'");
                    txtPhoneNumber.AutoCompleteCustomSource = PhoneAutoCompleteList;
                }
            }
            catch (Exception ex)
            {
                // The exception details go to the error log and the user sees a generic dialog;
                // the form stays open.
                clsUtil.writeerrlog("Error loading phone number list from reservations" + ex.ToString(), false);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Carries the dialog's choices back to the caller, with each flag mirroring one status
        /// check button.
        /// </summary>
        public class FilterReservations : Models.IFilter
        {
            public string PhoneNumber { get; set; }
            public string ServerCode { get; set; }
            public bool Confirmed { get; set; }
            public bool Pending { get; set; }
            public bool CheckedIn { get; set; }
            public bool Cancelled { get; set; }
            public bool Rejected { get; set; }

        }
    }
}
