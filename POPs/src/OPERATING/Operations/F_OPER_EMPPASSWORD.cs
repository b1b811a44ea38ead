/*
 * Shows up to ten random numeric passwords from 0 to 9999 that employees are not already using,
 * and lets the user pick one. The constructor and every combo or Next action call LoadUsedPasswds.
 * It reads the used passwords in the chosen thousand band from two employee tables. It then hands
 * them to DrawAvailablePasswds, which draws candidates with a cryptographic generator and binds
 * the accepted ones to the grid. A grid click copies the chosen value into lblPassword, and Select
 * closes the dialog with OK so the opener can read it.
 */
using ZENMETOR.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Operations
{
    /// <summary>
    /// Borderless modal dialog whose outcome is the DialogResult plus the text left in lblPassword.
    /// </summary>
    public class F_OPER_EMPPASSWORD : POSForm
    {
        private IContainer components = (IContainer)null;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSLabel label1;
        private POSLabel label31;
        private POSLabel label30;
        private POSLabel label3;
        private POSLabel label2;
        private ComboBox pwBoundaryBox;
        private DataGridView pwGridView;
        private DataGridViewTextBoxColumn Column1;
        private POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNext;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnOK;
        /// <summary>
        /// Public so the opener can read the pick; it is emptied by the constructor and by Next,
        /// and filled only by a grid click.
        /// </summary>
        public POSLabel lblPassword;

        /// <summary>
        /// The first load uses index 0, the full range, while the combo still has no selection
        /// (index -1), so the box shows the configured message text.
        /// </summary>
        public F_OPER_EMPPASSWORD()
        {
            this.InitializeComponent();
            this.lblPassword.Text = string.Empty;
            this.pwGridView.Font = new Font("Arial", 16f, FontStyle.Bold);
            this.pwGridView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            try
            {
                this.LoadUsedPasswds(0);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The combo index is passed straight through as the case number in LoadUsedPasswds;
        /// lblPassword is not cleared here, so a pick from another band stays displayed.
        /// </summary>
        private void pwBoundaryBox_SelectedIndexChanged(object sender, EventArgs e) => this.LoadUsedPasswds(this.pwBoundaryBox.SelectedIndex);

        /// <summary>
        /// Returns a value from minValue up to but excluding maxValue, taken from four random
        /// bytes; for example (0, 4) yields 0, 1, 2 or 3.
        /// </summary>
        private static int NextRandom(RandomNumberGenerator random, int minValue, int maxValue)
        {
            // An empty or inverted span returns minValue instead of dividing by zero in the modulo
            // below.
            if (maxValue <= minValue)
                return minValue;
            // Four bytes fill exactly one UInt32 for the conversion below.
            byte[] buffer = new byte[4];
            random.GetBytes(buffer);
            // The modulo maps 0..2^32-1 onto the span, so low values come up very slightly more
            // often when 2^32 is not a multiple of it; e.g. span 1000 gives 296 extra hits spread
            // over the lowest values.
            return minValue + (int)(BitConverter.ToUInt32(buffer, 0) % (uint)(maxValue - minValue));
        }

        /// <summary>
        /// Keeps drawing until ten candidates are accepted or the rejection limit is hit;
        /// startIndex and endIndex are the band bounds chosen in LoadUsedPasswds.
        /// </summary>
        private void DrawAvailablePasswds(DataTable dtResult, int startIndex, int endIndex)
        {
            // With nothing chosen yet, the box shows a configured message text instead of a range.
            if (this.pwBoundaryBox.SelectedIndex < 0)
                this.pwBoundaryBox.Text = clsConfig.getmsg("1613");
            // Stays empty when the band has no used passwords, so every candidate is then accepted
            // on its first draw.
            string usedPasswords = "";
            for (int index = 0; index < dtResult.Rows.Count; ++index)
            {
                // Builds one space-separated string of every used password for the containment
                // test below.
                usedPasswords = usedPasswords + dtResult.Rows[index]["LOGINPW"];
                usedPasswords += " ";
            }
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("Password", typeof(string));
            // The generator lives only for this batch and is disposed when the loop ends.
            using (RandomNumberGenerator random = new RNGCryptoServiceProvider())
            {
                int count = 0;
                int rejected = 0;
                while (count < 10)
                {
                    // endIndex is exclusive, matching the "<" upper bound in the query, so range
                    // 1000..2000 yields 1000 to 1999.
                    int candidate = NextRandom(random, startIndex, endIndex);
                    string candidateText;
                    // Values below 1000 are randomly shown with or without leading zeros, so 7 may
                    // appear as "7", "07", "007" or "0007"; each form is checked separately
                    // against the used list.
                    if (candidate < 10)
                    {
                        // Picks 0 to 3 with equal chance, so each of the four written forms of a
                        // one-digit number is chosen a quarter of the time.
                        int zeroPick = NextRandom(random, 0, 4);
                        if (zeroPick == 3)
                            candidateText = "000" + (object)candidate;
                        else if (zeroPick == 2)
                            candidateText = "00" + (object)candidate;
                        else if (zeroPick == 1)
                            candidateText = "0" + (object)candidate;
                        else
                            candidateText = candidate.ToString();
                    }
                    else if (candidate < 100)
                    {
                        // Three forms for two-digit numbers: 42 can become "42", "042" or "0042".
                        int zeroPick = NextRandom(random, 0, 3);
                        if (zeroPick == 2)
                            candidateText = "00" + (object)candidate;
                        else if (zeroPick == 1)
                            candidateText = "0" + (object)candidate;
                        else
                            candidateText = candidate.ToString();
                    }
                    else if (candidate < 1000)
                        candidateText = NextRandom(random, 0, 2) == 1 ? "0" + (object)candidate : candidate.ToString();
                    else
                        candidateText = candidate.ToString();
                    // Membership is a substring test on the space-joined list, so a candidate is
                    // rejected whenever it appears inside any used password, not only when it
                    // equals one; "12" is rejected if "3125" is taken.
                    if (!usedPasswords.Contains(candidateText))
                    {
                        // The row stores the padded text as drawn, so the grid may show "007" and
                        // the same value can appear in another form later in the batch.
                        dataTable.Rows.Add(candidateText);
                        ++count;
                    }
                    else
                        ++rejected;
                    // Gives up after 11110 rejected draws so a nearly full range cannot loop
                    // forever; the grid may then hold fewer than ten rows.
                    if (rejected > 11110)
                        break;
                }
            }
            // Rebinding replaces the previous batch entirely; duplicates within one batch are not
            // excluded.
            this.pwGridView.DataSource = dataTable;
        }

        /// <summary>
        /// Expects at least ten rows in aTable and adds rows directly to the grid.
        /// </summary>
        private void SetResult(DataTable aTable)
        {
            // Always runs ten iterations, writing into grid column 0 and reading the table column
            // named "Password".
            for (int rowIndex = 0; rowIndex < 10; ++rowIndex)
            {
                this.pwGridView.Rows.Add();
                this.pwGridView.Rows[rowIndex].Cells[0].Value = aTable.Rows[rowIndex]["Password"].ToString();
            }
        }

        /// <summary>
        /// Index 0 (and -1 before any choice) means the full 0000..9999 range; indexes 1..10 match
        /// the combo items and each selects one thousand-number band.
        /// </summary>
        private void LoadUsedPasswds(int selectedIndex)
        {
            // Defaults cover index 0 and -1: 0 up to 10000 exclusive, matching the query's default
            // branch.
            int _beginIndex = 0;
            int _endIndex = 10000;
            StringBuilder stringBuilder = new StringBuilder();
            // Used passwords come from both employee tables; UNION also removes duplicates between
            // them.
            stringBuilder.AppendLine("SELECT * FROM (SELECT LOGINPW AS LOGINPW FROM EMPLOYEE_SECURITY UNION SELECT [Password] AS LOGINPW FROM EMPLOYEE_POS) a ");
            // Case numbers follow the order of the combo items set in InitializeComponent, where
            // "All" is index 0.
            switch (selectedIndex)
            {
                // Only the upper bound changes here; _beginIndex stays 0, so the draw range is 0
                // to 999.
                case 1:
                    // The comparisons with numbers rely on LOGINPW converting to a numeric value
                    // in the database.
                    stringBuilder.AppendLine("  WHERE LOGINPW < 1000 AND LOGINPW is not null ");
                    _endIndex = 1000;
                    break;
                case 2:
                    stringBuilder.AppendLine("  WHERE LOGINPW >= 1000 AND LOGINPW < 2000 AND LOGINPW is not null ");
                    _beginIndex = 1000;
                    _endIndex = 2000;
                    break;
                case 3:
                    stringBuilder.AppendLine("  WHERE LOGINPW >= 2000 AND LOGINPW < 3000 AND LOGINPW is not null ");
                    _beginIndex = 2000;
                    _endIndex = 3000;
                    break;
                case 4:
                    stringBuilder.AppendLine("  WHERE LOGINPW >= 3000 AND LOGINPW < 4000 AND LOGINPW is not null ");
                    _beginIndex = 3000;
                    _endIndex = 4000;
                    break;
                case 5:
                    stringBuilder.AppendLine("  WHERE LOGINPW >= 4000 AND LOGINPW < 5000 AND LOGINPW is not null ");
                    _beginIndex = 4000;
                    _endIndex = 5000;
                    break;
                case 6:
                    stringBuilder.AppendLine("  WHERE LOGINPW >= 5000 AND LOGINPW < 6000 AND LOGINPW is not null ");
                    _beginIndex = 5000;
                    _endIndex = 6000;
                    break;
                case 7:
                    stringBuilder.AppendLine("  WHERE LOGINPW >= 6000 AND LOGINPW < 7000 AND LOGINPW is not null ");
                    _beginIndex = 6000;
                    _endIndex = 7000;
                    break;
                case 8:
                    stringBuilder.AppendLine("  WHERE LOGINPW >= 7000 AND LOGINPW < 8000 AND LOGINPW is not null ");
                    _beginIndex = 7000;
                    _endIndex = 8000;
                    break;
                case 9:
                    stringBuilder.AppendLine("  WHERE LOGINPW >= 8000 AND LOGINPW < 9000 AND LOGINPW is not null ");
                    _beginIndex = 8000;
                    _endIndex = 9000;
                    break;
                case 10:
                    stringBuilder.AppendLine("  WHERE LOGINPW >= 9000 AND LOGINPW < 10000 AND LOGINPW is not null ");
                    _beginIndex = 9000;
                    _endIndex = 10000;
                    break;
                default:
                    // Without a band filter every used password reaches the containment list,
                    // which makes it longer and rejects more candidates.
                    stringBuilder.AppendLine(" WHERE LOGINPW is not null ");
                    break;
            }
            stringBuilder.AppendLine("  ORDER BY LOGINPW");
            // The lookup always goes to the database manager named "COMMON".
            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();
            // A failed query raises an exception with no message; the constructor rethrows it, so
            // the form cannot be created without a database.
            if (!dbManager.SelectQuery(stringBuilder.ToString(), dtResult))
                throw new Exception();
            // Drawing happens only after a successful query, so the grid is never rebuilt from a
            // partial result.
            this.DrawAvailablePasswds(dtResult, _beginIndex, _endIndex);
        }

        private void btnOK_MouseClick(object sender, MouseEventArgs e)
        {
            // The caller reads the chosen value from the public lblPassword after an OK result; it
            // may be empty if no row was clicked.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Cancel leaves lblPassword unchanged; the opener is expected to look at DialogResult
        /// first.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void nextButton_MouseClick(object sender, MouseEventArgs e)
        {
            this.lblPassword.Text = string.Empty;
            // Draws a fresh batch for the current range and clears the previous pick so it cannot
            // be confirmed by mistake.
            this.LoadUsedPasswds(this.pwBoundaryBox.SelectedIndex);
        }

        private void pwGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the invisible designer column, so the value shown in the grid comes from
            // the column added when the DataTable is bound.
            if (this.pwGridView.RowCount < 0)
                return;
            // Reads column 1, the bound "Password" column, because column 0 is the hidden designer
            // column.
            this.lblPassword.Text = this.pwGridView.Rows[e.RowIndex].Cells[1].Value.ToString();
        }

        /// <summary>
        /// Releases designer components along with the form; the random generator is disposed
        /// separately inside DrawAvailablePasswds.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid is bound later through DataSource, and the combo's eleven
        /// items must stay in the order the switch in LoadUsedPasswds expects.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(F_OPER_EMPPASSWORD));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label1 = new POSLabel();
            this.pnlCenter = new POSPanel();
            this.btnNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnOK = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pwGridView = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.pwBoundaryBox = new ComboBox();
            this.label2 = new POSLabel();
            this.label3 = new POSLabel();
            this.label30 = new POSLabel();
            this.label31 = new POSLabel();
            this.lblPassword = new POSLabel();
            this.pnlCenter.SuspendLayout();
            ((ISupportInitialize)this.pwGridView).BeginInit();
            this.SuspendLayout();
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = (Image)componentResourceManager.GetObject("btnClose.Icon");
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(579, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 42);
            this.btnClose.TabIndex = 410;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 16.25f, FontStyle.Bold);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(275, 32);
            this.label1.TabIndex = 409;
            this.label1.Tag = "";
            this.label1.Text = "Available Passwords";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.lblPassword);
            this.pnlCenter.Controls.Add(this.btnNext);
            this.pnlCenter.Controls.Add(this.btnOK);
            this.pnlCenter.Controls.Add(this.pwGridView);
            this.pnlCenter.Controls.Add(this.pwBoundaryBox);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.label30);
            this.pnlCenter.Controls.Add(this.label31);
            this.pnlCenter.Location = new Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new Size(620, 420);
            this.pnlCenter.TabIndex = 411;
            this.btnNext.Anchor = AnchorStyles.None;
            this.btnNext.BackColor = Color.Transparent;
            this.btnNext.BackgroundImage = NResource._1btnON_116x58;
            this.btnNext.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnNext.DisableForeColor = Color.White;
            this.btnNext.DisableImage = NResource._1btnOFF_116x58;
            this.btnNext.Font = new Font("Tahoma", 10.25f, FontStyle.Bold);
            this.btnNext.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnNext.LanguageID = "2242";
            this.btnNext.Location = new Point(490, 286);
            this.btnNext.MouseDownForeColor = Color.White;
            this.btnNext.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(116, 58);
            this.btnNext.TabIndex = 472;
            this.btnNext.Text = "Next";
            this.btnNext.TextAlign = ContentAlignment.MiddleCenter;
            this.btnNext.MouseClick += new MouseEventHandler(this.nextButton_MouseClick);
            this.btnOK.Anchor = AnchorStyles.None;
            this.btnOK.BackColor = Color.Transparent;
            this.btnOK.BackgroundImage = NResource._1btnON_116x58;
            this.btnOK.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnOK.DisableForeColor = Color.White;
            this.btnOK.DisableImage = NResource._1btnOFF_116x58;
            this.btnOK.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnOK.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnOK.LanguageID = "1125";
            this.btnOK.Location = new Point(490, 350);
            this.btnOK.MouseDownForeColor = Color.White;
            this.btnOK.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(116, 58);
            this.btnOK.TabIndex = 471;
            this.btnOK.Text = "Select";
            this.btnOK.TextAlign = ContentAlignment.MiddleCenter;
            this.btnOK.MouseClick += new MouseEventHandler(this.btnOK_MouseClick);
            this.pwGridView.AllowUserToAddRows = false;
            this.pwGridView.AllowUserToDeleteRows = false;
            this.pwGridView.AllowUserToResizeColumns = false;
            this.pwGridView.AllowUserToResizeRows = false;
            this.pwGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.pwGridView.BackgroundColor = Color.White;
            this.pwGridView.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.pwGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.pwGridView.ColumnHeadersVisible = false;
            this.pwGridView.Columns.AddRange((DataGridViewColumn)this.Column1);
            this.pwGridView.EnableHeadersVisualStyles = false;
            this.pwGridView.GridColor = SystemColors.ControlLightLight;
            this.pwGridView.Location = new Point(33, 89);
            this.pwGridView.MultiSelect = false;
            this.pwGridView.Name = "pwGridView";
            this.pwGridView.ReadOnly = true;
            this.pwGridView.RowHeadersVisible = false;
            this.pwGridView.RowHeadersWidth = 20;
            this.pwGridView.RowTemplate.Height = 27;
            this.pwGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.pwGridView.Size = new Size(362, 318);
            this.pwGridView.TabIndex = 20;
            this.pwGridView.CellClick += new DataGridViewCellEventHandler(this.pwGridView_CellContentClick);
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = DataGridViewTriState.True;
            this.Column1.Visible = false;
            this.pwBoundaryBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.pwBoundaryBox.Font = new Font("Tahoma", 14f);
            this.pwBoundaryBox.FormattingEnabled = true;
            this.pwBoundaryBox.Items.AddRange(new object[11]
            {
            "All",
            "0000~0999",
            "1000~1999",
            "2000~2999",
            "3000~3999",
            "4000~4999",
            "5000~5999",
            "6000~6999",
            "7000~7999",
            "8000~8999",
            "9000~9999"
            });
            this.pwBoundaryBox.Location = new Point(33, 46);
            this.pwBoundaryBox.Name = "pwBoundaryBox";
            this.pwBoundaryBox.Size = new Size(362, 31);
            this.pwBoundaryBox.TabIndex = 458;
            this.pwBoundaryBox.SelectedIndexChanged += new EventHandler(this.pwBoundaryBox_SelectedIndexChanged);
            this.label2.BackColor = Color.Navy;
            this.label2.Location = new Point(442, 100);
            this.label2.Name = "label2";
            this.label2.Size = new Size(4, 4);
            this.label2.TabIndex = 448;
            this.label3.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(449, 91);
            this.label3.Name = "label3";
            this.label3.Size = new Size(103, 21);
            this.label3.TabIndex = 447;
            this.label3.Tag = "5144";
            this.label3.Text = "Password";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            this.label30.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label30.ForeColor = Color.Navy;
            this.label30.Location = new Point(30, 22);
            this.label30.Name = "label30";
            this.label30.Size = new Size(243, 21);
            this.label30.TabIndex = 195;
            this.label30.Tag = "";
            this.label30.Text = "Boundary";
            this.label30.TextAlign = ContentAlignment.MiddleLeft;
            this.label31.BackColor = Color.Navy;
            this.label31.Location = new Point(21, 31);
            this.label31.Name = "label31";
            this.label31.Size = new Size(4, 4);
            this.label31.TabIndex = 196;
            this.lblPassword.AutoSize = true;
            this.lblPassword.BackColor = Color.White;
            this.lblPassword.BorderStyle = BorderStyle.FixedSingle;
            this.lblPassword.Font = new Font("Tahoma", 15.75f);
            this.lblPassword.ForeColor = SystemColors.MenuHighlight;
            this.lblPassword.Location = new Point(452, 115);
            this.lblPassword.MinimumSize = new Size(154, 33);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(154, 33);
            this.lblPassword.TabIndex = 473;
            this.lblPassword.Text = "label4";
            this.lblPassword.TextAlign = ContentAlignment.MiddleLeft;
            this.BackColor = Color.FromArgb(42, 42, 42);
            this.ClientSize = new Size(640, 480);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlCenter);
            this.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = nameof(F_OPER_EMPPASSWORD);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((ISupportInitialize)this.pwGridView).EndInit();
            this.ResumeLayout(false);
        }
    }
}
