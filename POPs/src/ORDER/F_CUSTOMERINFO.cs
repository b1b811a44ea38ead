/*
 * Shows a borderless modal form for editing a bar-tab customer record: first and last name, alias,
 * a note, and one choice each from three code lists read through clsConfig.codevals. The
 * constructor fills the form from the record it is given. Option buttons are labelled from code
 * rows, and the button whose tag matches the stored code is checked. On OK, a new record is built
 * from trimmed text and checked tags and the form closes with OK. GetBartabCustomerInfo then
 * returns that record, or the constructor's argument if the form was cancelled.
 */
using ZENMETOR.Util;

using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.ORDER
{
    public class F_CUSTOMERINFO : POSForm
    {
        /// <summary>
        /// Starts as the caller's record, which may be null. It is replaced only when OK passes
        /// validation, so after Cancel it is still the original argument.
        /// </summary>
        private BartabCustomerInfo m_cBartabCustomerInfo;

        private IContainer components;

        private GroupBox grpName;
        private POSTextBox txtAlias;
        private POSLabel posLabel3;
        private POSTextBox txtLastName;
        private POSLabel posLabel2;
        private POSTextBox txtFirstName;
        private POSLabel label8;
        private GroupBox grpPhone;
        private POSTextBox txtPhoneNum;
        private POSLabel posLabel5;
        private GroupBox grpNote;
        private POSTextBox txtNote;
        private GroupBox grpOutFit;
        private GroupBox grpAccessory;
        private GroupBox grpRace;
        private POSLabel label1;
        private POSPanel pnlCenter;

        private PBImgButton btnNext;
        private PBImgButton btnPrev;
        private PBButton btnDone;

        private PBCheckedButton btnAll;
        private POSPanel pnlItemType;
        private PBRadioButton btnNormalType;
        private PBRadioButton btnModifierType;
        private TableLayoutPanel tpButtons;
        private PBImgCheckedButton btnSel21;
        private PBImgCheckedButton btnSel20;
        private PBImgCheckedButton btnSel19;
        private POSPanel posPanel1;
        private POSPanel posPanel9;
        private POSPanel posPanel8;
        private POSPanel posPanel4;
        private POSPanel posPanel5;
        private POSPanel posPanel6;
        private POSPanel posPanel7;
        private POSPanel pnlCenterTop;
        private POSPanel posPanel3;
        private POSPanel posPanel10;
        private POSPanel posPanel11;
        private PictureBox pictureBox2;
        private PBBImgButton pbbImgButton1;
        private PBRadioButton rdoOutFit0;
        private PBRadioButton rdoOutFit1;
        private PBRadioButton rdoOutFit2;
        private PBRadioButton rdoOutFit8;
        private PBRadioButton rdoOutFit7;
        private PBRadioButton rdoOutFit6;
        private PBRadioButton rdoOutFit5;
        private PBRadioButton rdoOutFit4;
        private PBRadioButton rdoOutFit3;
        private PBRadioButton rdoAccessory2;
        private PBRadioButton rdoAccessory1;
        private PBRadioButton rdoAccessory0;
        private PBRadioButton rdoRace2;
        private PBRadioButton rdoRace1;
        private PBRadioButton rdoRace0;

        public F_CUSTOMERINFO(BartabCustomerInfo _cBartabCustomerInfo)
        {
            InitializeComponent();

            // All text, tags and checked states are set while layout is suspended, so the form
            // lays out once when ResumeLayout runs.
            SuspendLayout();

            m_cBartabCustomerInfo = _cBartabCustomerInfo;

            SetCustomerInfo(m_cBartabCustomerInfo);

            ResumeLayout();
        }

        /// <summary>
        /// A null record leaves all three codes empty, so no option button is checked. The buttons
        /// are still labelled from the code rows, and DrawCustomerInfo then returns without
        /// touching the text boxes.
        /// </summary>
        private void SetCustomerInfo(BartabCustomerInfo _cBartabCustomerInfo)
        {
            string strOutFitCode = string.Empty;
            string strAccessoryCode = string.Empty;
            string strRaceCode = string.Empty;

            if(_cBartabCustomerInfo != null)
            {
                strOutFitCode = _cBartabCustomerInfo.OutFitCode;
                strAccessoryCode = _cBartabCustomerInfo.AccessoryCode;
                strRaceCode = _cBartabCustomerInfo.RaceCode;
            }

            // Every returned row must have NAME, BASH_CODE and BASD_CODE columns, because the Draw
            // methods read all three by name.
            DataRow[] drOutFit = clsConfig.codevals("C1", true);
            DrawOutFit(drOutFit, strOutFitCode);

            DataRow[] drAccessories = clsConfig.codevals("C2", true);
            DrawAccessories(drAccessories, strAccessoryCode);

            DataRow[] drRace = clsConfig.codevals("C3", true);
            DrawRace(drRace, strRaceCode);

            DrawCustomerInfo(_cBartabCustomerInfo);
        }

        /// <summary>
        /// Copies only the four text fields. Phone has a text box on the form but is neither read
        /// nor written here.
        /// </summary>
        private void DrawCustomerInfo(BartabCustomerInfo _cBartabCustomerInfo)
        {
            if(_cBartabCustomerInfo == null)
            {
                return;
            }

            txtFirstName.Text = _cBartabCustomerInfo.FirstName;
            txtLastName.Text = _cBartabCustomerInfo.LastName;
            txtAlias.Text = _cBartabCustomerInfo.Alias;
            txtNote.Text = _cBartabCustomerInfo.Note;
        }

        /// <summary>
        /// Buttons are found by the name "rdoOutFit" plus the row index, so designer names must run
        /// 0 to 8 without gaps. Rows past the ninth are ignored, and with fewer rows the extra
        /// buttons keep blank text and a null Tag.
        /// </summary>
        private void DrawOutFit(DataRow[] _drOutFit, string _strOutFitCode)
        {
            int nMaximumButtonCount = 9;                //  3 x 3 = 9

            for (int i = 0; i < _drOutFit.Length; i++)
            {
                if (i >= nMaximumButtonCount)
                {
                    break;
                }

                grpOutFit.Controls[string.Format("rdoOutFit{0}", i)].Text = _drOutFit[i]["NAME"].ToString();
                // The tag is the two code columns joined with no separator. For example, BASH_CODE
                // "A" and BASD_CODE "01" give "A01", and this is the string later stored as
                // OutFitCode.
                grpOutFit.Controls[string.Format("rdoOutFit{0}", i)].Tag = _drOutFit[i]["BASH_CODE"].ToString() 
                                                                           + _drOutFit[i]["BASD_CODE"].ToString();

                // An empty stored code matches nothing. Otherwise the stored code must equal the
                // joined tag exactly, with case and any padding included.
                if 
                (
                    !string.IsNullOrEmpty(_strOutFitCode) && 
                        _strOutFitCode == _drOutFit[i]["BASH_CODE"].ToString() + _drOutFit[i]["BASD_CODE"].ToString()
                )
                {
                    ((RadioButton)grpOutFit.Controls[string.Format("rdoOutFit{0}", i)]).Checked = true;
                }
            }
        }

        /// <summary>
        /// Same rules as DrawOutFit, but only the buttons named rdoAccessory0 to rdoAccessory2
        /// exist, so at most three rows are shown.
        /// </summary>
        private void DrawAccessories(DataRow[] _drAccessories, string _strAccessoryCode)
        {
            int nMaximumButtonCount = 3;                //  3 x 1 = 3

            for (int i = 0; i < _drAccessories.Length; i++)
            {
                if (i >= nMaximumButtonCount)
                {
                    break;
                }

                grpAccessory.Controls[string.Format("rdoAccessory{0}", i)].Text = _drAccessories[i]["NAME"].ToString();
                grpAccessory.Controls[string.Format("rdoAccessory{0}", i)].Tag = _drAccessories[i]["BASH_CODE"].ToString() 
                                                                                  + _drAccessories[i]["BASD_CODE"].ToString();

                if 
                (
                    !string.IsNullOrEmpty(_strAccessoryCode) && 
                        _strAccessoryCode == _drAccessories[i]["BASH_CODE"].ToString() + _drAccessories[i]["BASD_CODE"].ToString()
                )
                {
                    ((RadioButton)grpAccessory.Controls[string.Format("rdoAccessory{0}", i)]).Checked = true;
                }
            }
        }

        /// <summary>
        /// Same rules as DrawOutFit, limited to the three buttons named rdoRace0 to rdoRace2.
        /// </summary>
        private void DrawRace(DataRow[] _drRace, string _strRaceCode)
        {
            int nMaximumButtonCount = 3;                //  3 x 1 = 3

            for (int i = 0; i < _drRace.Length; i++)
            {
                if (i >= nMaximumButtonCount)
                {
                    break;
                }

                grpRace.Controls[string.Format("rdoRace{0}", i)].Text = _drRace[i]["NAME"].ToString();
                grpRace.Controls[string.Format("rdoRace{0}", i)].Tag = _drRace[i]["BASH_CODE"].ToString() 
                                                                       + _drRace[i]["BASD_CODE"].ToString();

                if 
                (
                    !string.IsNullOrEmpty(_strRaceCode) && 
                        _strRaceCode == _drRace[i]["BASH_CODE"].ToString() + _drRace[i]["BASD_CODE"].ToString()
                )
                {
                    ((RadioButton)grpRace.Controls[string.Format("rdoRace{0}", i)]).Checked = true;
                }
            }
        }

        private void rdoCheckedChanged(object sender, EventArgs e)
        {
            RadioButton currRadioButton = sender as RadioButton;
        }

        /// <summary>
        /// Runs when the OK image button is clicked. First name is checked before last name, and a
        /// value made only of spaces counts as blank because it is trimmed. Focus moves to the
        /// failing box before the message shows, so typing resumes there once the message is
        /// closed.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if(string.IsNullOrEmpty(txtFirstName.Text.Trim()))
            {
                txtFirstName.Focus();

                ShowMessage("First Name");

                return;
            }

            if(string.IsNullOrEmpty(txtLastName.Text.Trim()))
            {
                txtLastName.Focus();

                ShowMessage("Last Name");

                return;
            }

            // The field is overwritten only after both names pass, so a failed attempt leaves the
            // earlier record in place.
            m_cBartabCustomerInfo = MakeBartabCustomerInfo();

            // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        public BartabCustomerInfo GetBartabCustomerInfo()
        {
            return m_cBartabCustomerInfo;
        }

        /// <summary>
        /// Always builds a new object rather than editing the passed record. Any property not
        /// assigned here keeps the type's default value.
        /// </summary>
        private BartabCustomerInfo MakeBartabCustomerInfo()
        {
            BartabCustomerInfo retObj = new BartabCustomerInfo();

            retObj.FirstName = txtFirstName.Text.Trim();
            retObj.LastName = txtLastName.Text.Trim();
            retObj.Alias = txtAlias.Text.Trim();
            retObj.Note = txtNote.Text.Trim();

            retObj.OutFitCode = GetOptionCode(grpOutFit.Controls);
            retObj.AccessoryCode = GetOptionCode(grpAccessory.Controls);
            retObj.RaceCode = GetOptionCode(grpRace.Controls);

            return retObj;
        }

        /// <summary>
        /// Returns the Tag of the first checked radio button in the group, or an empty string if
        /// none is checked. If the checked button's Tag is not a string, for example a button that
        /// never received a row, the result is null.
        /// </summary>
        private string GetOptionCode(Control.ControlCollection controlCollection)
        {
            string strRet = string.Empty;

            foreach (Control item in controlCollection)
            {
                RadioButton rdoButton = item as RadioButton;

                if(rdoButton != null && rdoButton.Checked)
                {
                    strRet = rdoButton.Tag as string;

                    break;
                }
            }

            return strRet;
        }

        /// <summary>
        /// The title comes from message key "1309" and the body is the missing field's name. The
        /// using block disposes the message dialog once it has closed.
        /// </summary>
        private void ShowMessage(string _strMsg)
        {
            using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), _strMsg))
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// The close picture cancels the dialog without touching the stored record.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Disposes the designer container before the base form releases its child controls.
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
        /// Creates and positions every control. It wires the OK image button to btnOK_Click and the
        /// close picture to pictureBox2_Click. The option buttons are added to their group boxes
        /// under the exact names the Draw methods look up, so renaming them here breaks the
        /// lookups.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_CUSTOMERINFO));
            grpName = new GroupBox();
            txtAlias = new POSTextBox();
            posLabel3 = new POSLabel();
            txtLastName = new POSTextBox();
            posLabel2 = new POSLabel();
            txtFirstName = new POSTextBox();
            label8 = new POSLabel();
            grpPhone = new GroupBox();
            txtPhoneNum = new POSTextBox();
            posLabel5 = new POSLabel();
            grpNote = new GroupBox();
            txtNote = new POSTextBox();
            label1 = new POSLabel();
            grpOutFit = new GroupBox();
            rdoOutFit8 = new PBRadioButton();
            rdoOutFit7 = new PBRadioButton();
            rdoOutFit6 = new PBRadioButton();
            rdoOutFit5 = new PBRadioButton();
            rdoOutFit4 = new PBRadioButton();
            rdoOutFit3 = new PBRadioButton();
            rdoOutFit2 = new PBRadioButton();
            rdoOutFit1 = new PBRadioButton();
            rdoOutFit0 = new PBRadioButton();
            grpAccessory = new GroupBox();
            rdoAccessory2 = new PBRadioButton();
            rdoAccessory1 = new PBRadioButton();
            rdoAccessory0 = new PBRadioButton();
            grpRace = new GroupBox();
            rdoRace2 = new PBRadioButton();
            rdoRace1 = new PBRadioButton();
            rdoRace0 = new PBRadioButton();
            pnlCenter = new POSPanel();
            btnNext = new PBImgButton();
            btnPrev = new PBImgButton();
            btnDone = new PBButton();
            btnAll = new PBCheckedButton();
            pnlItemType = new POSPanel();
            btnNormalType = new PBRadioButton();
            btnModifierType = new PBRadioButton();
            tpButtons = new TableLayoutPanel();
            btnSel21 = new PBImgCheckedButton();
            btnSel20 = new PBImgCheckedButton();
            btnSel19 = new PBImgCheckedButton();
            posPanel1 = new POSPanel();
            pbbImgButton1 = new PBBImgButton();
            posPanel9 = new POSPanel();
            posPanel8 = new POSPanel();
            posPanel4 = new POSPanel();
            posPanel5 = new POSPanel();
            posPanel6 = new POSPanel();
            posPanel7 = new POSPanel();
            pnlCenterTop = new POSPanel();
            posPanel3 = new POSPanel();
            posPanel10 = new POSPanel();
            posPanel11 = new POSPanel();
            pictureBox2 = new PictureBox();
            grpName.SuspendLayout();
            grpPhone.SuspendLayout();
            grpNote.SuspendLayout();
            grpOutFit.SuspendLayout();
            grpAccessory.SuspendLayout();
            grpRace.SuspendLayout();
            pnlCenter.SuspendLayout();
            pnlItemType.SuspendLayout();
            tpButtons.SuspendLayout();
            posPanel1.SuspendLayout();
            posPanel4.SuspendLayout();
            pnlCenterTop.SuspendLayout();
            ((ISupportInitialize)pictureBox2).BeginInit();
            SuspendLayout();
            // 
            // grpName
            // 
            grpName.Controls.Add(txtAlias);
            grpName.Controls.Add(posLabel3);
            grpName.Controls.Add(txtLastName);
            grpName.Controls.Add(posLabel2);
            grpName.Controls.Add(txtFirstName);
            grpName.Controls.Add(label8);
            grpName.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            grpName.ForeColor = Color.Black;
            grpName.Location = new Point(17, 17);
            grpName.Name = "grpName";
            grpName.Size = new Size(332, 130);
            grpName.TabIndex = 161;
            grpName.TabStop = false;
            grpName.Text = "NAME";
            // 
            // txtAlias
            // 
            txtAlias.BASDCODE = "";
            txtAlias.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            txtAlias.ForeColor = Color.Black;
            txtAlias.Location = new Point(112, 93);
            txtAlias.Name = "txtAlias";
            txtAlias.NoEnter = false;
            txtAlias.Size = new Size(213, 29);
            txtAlias.TabIndex = 174;
            // 
            // posLabel3
            // 
            posLabel3.BackColor = Color.Transparent;
            posLabel3.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            posLabel3.ForeColor = Color.Black;
            posLabel3.Location = new Point(6, 93);
            posLabel3.Name = "posLabel3";
            posLabel3.Size = new Size(105, 29);
            posLabel3.TabIndex = 173;
            posLabel3.Tag = "";
            posLabel3.Text = "Alias";
            posLabel3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtLastName
            // 
            txtLastName.BASDCODE = "";
            txtLastName.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            txtLastName.ForeColor = Color.Black;
            txtLastName.Location = new Point(112, 58);
            txtLastName.Name = "txtLastName";
            txtLastName.NoEnter = false;
            txtLastName.Size = new Size(213, 29);
            txtLastName.TabIndex = 172;
            // 
            // posLabel2
            // 
            posLabel2.BackColor = Color.Transparent;
            posLabel2.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            posLabel2.ForeColor = Color.Black;
            posLabel2.Location = new Point(6, 58);
            posLabel2.Name = "posLabel2";
            posLabel2.Size = new Size(105, 29);
            posLabel2.TabIndex = 171;
            posLabel2.Tag = "";
            posLabel2.Text = "LAST";
            posLabel2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtFirstName
            // 
            txtFirstName.BASDCODE = "";
            txtFirstName.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            txtFirstName.ForeColor = Color.Black;
            txtFirstName.Location = new Point(112, 23);
            txtFirstName.Name = "txtFirstName";
            txtFirstName.NoEnter = false;
            txtFirstName.Size = new Size(213, 29);
            txtFirstName.TabIndex = 170;
            // 
            // label8
            // 
            label8.BackColor = Color.Transparent;
            label8.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label8.ForeColor = Color.Black;
            label8.Location = new Point(6, 23);
            label8.Name = "label8";
            label8.Size = new Size(105, 29);
            label8.TabIndex = 169;
            label8.Tag = "";
            label8.Text = "FIRST";
            label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // grpPhone
            // 
            grpPhone.Controls.Add(txtPhoneNum);
            grpPhone.Controls.Add(posLabel5);
            grpPhone.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            grpPhone.ForeColor = Color.Black;
            grpPhone.Location = new Point(17, 164);
            grpPhone.Name = "grpPhone";
            grpPhone.Size = new Size(332, 64);
            grpPhone.TabIndex = 162;
            grpPhone.TabStop = false;
            grpPhone.Text = "PHONE";
            // 
            // txtPhoneNum
            // 
            txtPhoneNum.BASDCODE = "";
            txtPhoneNum.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            txtPhoneNum.ForeColor = Color.Black;
            txtPhoneNum.Location = new Point(112, 23);
            txtPhoneNum.Name = "txtPhoneNum";
            txtPhoneNum.NoEnter = false;
            txtPhoneNum.Size = new Size(213, 29);
            txtPhoneNum.TabIndex = 170;
            // 
            // posLabel5
            // 
            posLabel5.BackColor = Color.Transparent;
            posLabel5.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            posLabel5.ForeColor = Color.Black;
            posLabel5.Location = new Point(6, 23);
            posLabel5.Name = "posLabel5";
            posLabel5.Size = new Size(105, 29);
            posLabel5.TabIndex = 169;
            posLabel5.Tag = "";
            posLabel5.Text = "TEL";
            posLabel5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // grpNote
            // 
            grpNote.Controls.Add(txtNote);
            grpNote.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            grpNote.ForeColor = Color.Black;
            grpNote.Location = new Point(17, 234);
            grpNote.Name = "grpNote";
            grpNote.Size = new Size(332, 240);
            grpNote.TabIndex = 163;
            grpNote.TabStop = false;
            grpNote.Text = "NOTE";
            // 
            // txtNote
            // 
            txtNote.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtNote.BASDCODE = "";
            txtNote.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            txtNote.ForeColor = Color.Black;
            txtNote.Location = new Point(8, 25);
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.NoEnter = false;
            txtNote.Size = new Size(317, 205);
            txtNote.TabIndex = 170;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Tahoma", 18F, FontStyle.Bold);
            label1.ForeColor = Color.White;
            label1.Location = new Point(12, 6);
            label1.Name = "label1";
            label1.Size = new Size(423, 29);
            label1.TabIndex = 58;
            label1.Text = "INPUT CUSTOMER INFORMATION";
            // 
            // grpOutFit
            // 
            grpOutFit.Controls.Add(rdoOutFit8);
            grpOutFit.Controls.Add(rdoOutFit7);
            grpOutFit.Controls.Add(rdoOutFit6);
            grpOutFit.Controls.Add(rdoOutFit5);
            grpOutFit.Controls.Add(rdoOutFit4);
            grpOutFit.Controls.Add(rdoOutFit3);
            grpOutFit.Controls.Add(rdoOutFit2);
            grpOutFit.Controls.Add(rdoOutFit1);
            grpOutFit.Controls.Add(rdoOutFit0);
            grpOutFit.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            grpOutFit.ForeColor = Color.Black;
            grpOutFit.Location = new Point(355, 17);
            grpOutFit.Name = "grpOutFit";
            grpOutFit.Size = new Size(336, 211);
            grpOutFit.TabIndex = 164;
            grpOutFit.TabStop = false;
            grpOutFit.Text = "CUSTOMER'S OUTFIT";
            // 
            // rdoOutFit8
            // 
            rdoOutFit8.BackColor = Color.Transparent;
            rdoOutFit8.BaseColor = Color.FromArgb(184, 201, 252);
            rdoOutFit8.CheckedBaseColor = Color.FromArgb(139, 167, 250);
            rdoOutFit8.CheckedForeColor = Color.Black;
            rdoOutFit8.ForeColor = Color.Black;
            rdoOutFit8.GradientValue = 30;
            rdoOutFit8.LanguageID = "";
            rdoOutFit8.Location = new Point(226, 149);
            rdoOutFit8.Name = "rdoOutFit8";
            rdoOutFit8.PressedSumColor = 30;
            rdoOutFit8.Radius = 2;
            rdoOutFit8.Size = new Size(105, 55);
            rdoOutFit8.TabIndex = 235;
            rdoOutFit8.TextAlignment = ContentAlignment.MiddleCenter;
            rdoOutFit8.UseVisualStyleBackColor = false;
            rdoOutFit8.CheckedChanged += new EventHandler(rdoCheckedChanged);
            // 
            // rdoOutFit7
            // 
            rdoOutFit7.BackColor = Color.Transparent;
            rdoOutFit7.BaseColor = Color.FromArgb(184, 201, 252);
            rdoOutFit7.CheckedBaseColor = Color.FromArgb(139, 167, 250);
            rdoOutFit7.CheckedForeColor = Color.Black;
            rdoOutFit7.ForeColor = Color.Black;
            rdoOutFit7.GradientValue = 30;
            rdoOutFit7.LanguageID = "";
            rdoOutFit7.Location = new Point(116, 149);
            rdoOutFit7.Name = "rdoOutFit7";
            rdoOutFit7.PressedSumColor = 30;
            rdoOutFit7.Radius = 2;
            rdoOutFit7.Size = new Size(105, 55);
            rdoOutFit7.TabIndex = 234;
            rdoOutFit7.TextAlignment = ContentAlignment.MiddleCenter;
            rdoOutFit7.UseVisualStyleBackColor = false;
            rdoOutFit7.CheckedChanged += new EventHandler(rdoCheckedChanged);
            // 
            // rdoOutFit6
            // 
            rdoOutFit6.BackColor = Color.Transparent;
            rdoOutFit6.BaseColor = Color.FromArgb(184, 201, 252);
            rdoOutFit6.CheckedBaseColor = Color.FromArgb(139, 167, 250);
            rdoOutFit6.CheckedForeColor = Color.Black;
            rdoOutFit6.ForeColor = Color.Black;
            rdoOutFit6.GradientValue = 30;
            rdoOutFit6.LanguageID = "";
            rdoOutFit6.Location = new Point(5, 149);
            rdoOutFit6.Name = "rdoOutFit6";
            rdoOutFit6.PressedSumColor = 30;
            rdoOutFit6.Radius = 2;
            rdoOutFit6.Size = new Size(105, 55);
            rdoOutFit6.TabIndex = 233;
            rdoOutFit6.TextAlignment = ContentAlignment.MiddleCenter;
            rdoOutFit6.UseVisualStyleBackColor = false;
            rdoOutFit6.CheckedChanged += new EventHandler(rdoCheckedChanged);
            // 
            // rdoOutFit5
            // 
            rdoOutFit5.BackColor = Color.Transparent;
            rdoOutFit5.BaseColor = Color.FromArgb(184, 201, 252);
            rdoOutFit5.CheckedBaseColor = Color.FromArgb(139, 167, 250);
            rdoOutFit5.CheckedForeColor = Color.Black;
            rdoOutFit5.ForeColor = Color.Black;
            rdoOutFit5.GradientValue = 30;
            rdoOutFit5.LanguageID = "";
            rdoOutFit5.Location = new Point(226, 88);
            rdoOutFit5.Name = "rdoOutFit5";
            rdoOutFit5.PressedSumColor = 30;
            rdoOutFit5.Radius = 2;
            rdoOutFit5.Size = new Size(105, 55);
            rdoOutFit5.TabIndex = 232;
            rdoOutFit5.TextAlignment = ContentAlignment.MiddleCenter;
            rdoOutFit5.UseVisualStyleBackColor = false;
            rdoOutFit5.CheckedChanged += new EventHandler(rdoCheckedChanged);
            // 
            // rdoOutFit4
            // 
            rdoOutFit4.BackColor = Color.Transparent;
            rdoOutFit4.BaseColor = Color.FromArgb(184, 201, 252);
            rdoOutFit4.CheckedBaseColor = Color.FromArgb(139, 167, 250);
            rdoOutFit4.CheckedForeColor = Color.Black;
            rdoOutFit4.ForeColor = Color.Black;
            rdoOutFit4.GradientValue = 30;
            rdoOutFit4.LanguageID = "";
            rdoOutFit4.Location = new Point(116, 88);
            rdoOutFit4.Name = "rdoOutFit4";
            rdoOutFit4.PressedSumColor = 30;
            rdoOutFit4.Radius = 2;
            rdoOutFit4.Size = new Size(105, 55);
            rdoOutFit4.TabIndex = 231;
            rdoOutFit4.TextAlignment = ContentAlignment.MiddleCenter;
            rdoOutFit4.UseVisualStyleBackColor = false;
            rdoOutFit4.CheckedChanged += new EventHandler(rdoCheckedChanged);
            // 
            // rdoOutFit3
            // 
            rdoOutFit3.BackColor = Color.Transparent;
            rdoOutFit3.BaseColor = Color.FromArgb(184, 201, 252);
            rdoOutFit3.CheckedBaseColor = Color.FromArgb(139, 167, 250);
            rdoOutFit3.CheckedForeColor = Color.Black;
            rdoOutFit3.ForeColor = Color.Black;
            rdoOutFit3.GradientValue = 30;
            rdoOutFit3.LanguageID = "";
            rdoOutFit3.Location = new Point(5, 88);
            rdoOutFit3.Name = "rdoOutFit3";
            rdoOutFit3.PressedSumColor = 30;
            rdoOutFit3.Radius = 2;
            rdoOutFit3.Size = new Size(105, 55);
            rdoOutFit3.TabIndex = 230;
            rdoOutFit3.TextAlignment = ContentAlignment.MiddleCenter;
            rdoOutFit3.UseVisualStyleBackColor = false;
            rdoOutFit3.CheckedChanged += new EventHandler(rdoCheckedChanged);
            // 
            // rdoOutFit2
            // 
            rdoOutFit2.BackColor = Color.Transparent;
            rdoOutFit2.BaseColor = Color.FromArgb(184, 201, 252);
            rdoOutFit2.CheckedBaseColor = Color.FromArgb(139, 167, 250);
            rdoOutFit2.CheckedForeColor = Color.Black;
            rdoOutFit2.ForeColor = Color.Black;
            rdoOutFit2.GradientValue = 30;
            rdoOutFit2.LanguageID = "";
            rdoOutFit2.Location = new Point(226, 27);
            rdoOutFit2.Name = "rdoOutFit2";
            rdoOutFit2.PressedSumColor = 30;
            rdoOutFit2.Radius = 2;
            rdoOutFit2.Size = new Size(105, 55);
            rdoOutFit2.TabIndex = 229;
            rdoOutFit2.TextAlignment = ContentAlignment.MiddleCenter;
            rdoOutFit2.UseVisualStyleBackColor = false;
            rdoOutFit2.CheckedChanged += new EventHandler(rdoCheckedChanged);
            // 
            // rdoOutFit1
            // 
            rdoOutFit1.BackColor = Color.Transparent;
            rdoOutFit1.BaseColor = Color.FromArgb(184, 201, 252);
            rdoOutFit1.CheckedBaseColor = Color.FromArgb(139, 167, 250);
            rdoOutFit1.CheckedForeColor = Color.Black;
            rdoOutFit1.ForeColor = Color.Black;
            rdoOutFit1.GradientValue = 30;
            rdoOutFit1.LanguageID = "";
            rdoOutFit1.Location = new Point(116, 27);
            rdoOutFit1.Name = "rdoOutFit1";
            rdoOutFit1.PressedSumColor = 30;
            rdoOutFit1.Radius = 2;
            rdoOutFit1.Size = new Size(105, 55);
            rdoOutFit1.TabIndex = 228;
            rdoOutFit1.TextAlignment = ContentAlignment.MiddleCenter;
            rdoOutFit1.UseVisualStyleBackColor = false;
            rdoOutFit1.CheckedChanged += new EventHandler(rdoCheckedChanged);
            // 
            // rdoOutFit0
            // 
            rdoOutFit0.BackColor = Color.Transparent;
            rdoOutFit0.BaseColor = Color.FromArgb(184, 201, 252);
            rdoOutFit0.CheckedBaseColor = Color.FromArgb(139, 167, 250);
            rdoOutFit0.CheckedForeColor = Color.Black;
            rdoOutFit0.ForeColor = Color.Black;
            rdoOutFit0.GradientValue = 30;
            rdoOutFit0.LanguageID = "";
            rdoOutFit0.Location = new Point(5, 27);
            rdoOutFit0.Name = "rdoOutFit0";
            rdoOutFit0.PressedSumColor = 30;
            rdoOutFit0.Radius = 2;
            rdoOutFit0.Size = new Size(105, 55);
            rdoOutFit0.TabIndex = 227;
            rdoOutFit0.TextAlignment = ContentAlignment.MiddleCenter;
            rdoOutFit0.UseVisualStyleBackColor = false;
            rdoOutFit0.CheckedChanged += new EventHandler(rdoCheckedChanged);
            // 
            // grpAccessory
            // 
            grpAccessory.Controls.Add(rdoAccessory2);
            grpAccessory.Controls.Add(rdoAccessory1);
            grpAccessory.Controls.Add(rdoAccessory0);
            grpAccessory.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            grpAccessory.ForeColor = Color.Black;
            grpAccessory.Location = new Point(355, 234);
            grpAccessory.Name = "grpAccessory";
            grpAccessory.Size = new Size(336, 84);
            grpAccessory.TabIndex = 165;
            grpAccessory.TabStop = false;
            grpAccessory.Text = "Accessories";
            // 
            // rdoAccessory2
            // 
            rdoAccessory2.BackColor = Color.Transparent;
            rdoAccessory2.BaseColor = Color.FromArgb(184, 201, 252);
            rdoAccessory2.CheckedBaseColor = Color.FromArgb(139, 167, 250);
            rdoAccessory2.CheckedForeColor = Color.Black;
            rdoAccessory2.ForeColor = Color.Black;
            rdoAccessory2.GradientValue = 30;
            rdoAccessory2.LanguageID = "";
            rdoAccessory2.Location = new Point(226, 23);
            rdoAccessory2.Name = "rdoAccessory2";
            rdoAccessory2.PressedSumColor = 30;
            rdoAccessory2.Radius = 2;
            rdoAccessory2.Size = new Size(105, 55);
            rdoAccessory2.TabIndex = 238;
            rdoAccessory2.TextAlignment = ContentAlignment.MiddleCenter;
            rdoAccessory2.UseVisualStyleBackColor = false;
            rdoAccessory2.CheckedChanged += new EventHandler(rdoCheckedChanged);
            // 
            // rdoAccessory1
            // 
            rdoAccessory1.BackColor = Color.Transparent;
            rdoAccessory1.BaseColor = Color.FromArgb(184, 201, 252);
            rdoAccessory1.CheckedBaseColor = Color.FromArgb(139, 167, 250);
            rdoAccessory1.CheckedForeColor = Color.Black;
            rdoAccessory1.ForeColor = Color.Black;
            rdoAccessory1.GradientValue = 30;
            rdoAccessory1.LanguageID = "";
            rdoAccessory1.Location = new Point(115, 23);
            rdoAccessory1.Name = "rdoAccessory1";
            rdoAccessory1.PressedSumColor = 30;
            rdoAccessory1.Radius = 2;
            rdoAccessory1.Size = new Size(105, 55);
            rdoAccessory1.TabIndex = 237;
            rdoAccessory1.TextAlignment = ContentAlignment.MiddleCenter;
            rdoAccessory1.UseVisualStyleBackColor = false;
            rdoAccessory1.CheckedChanged += new EventHandler(rdoCheckedChanged);
            // 
            // rdoAccessory0
            // 
            rdoAccessory0.BackColor = Color.Transparent;
            rdoAccessory0.BaseColor = Color.FromArgb(184, 201, 252);
            rdoAccessory0.CheckedBaseColor = Color.FromArgb(139, 167, 250);
            rdoAccessory0.CheckedForeColor = Color.Black;
            rdoAccessory0.ForeColor = Color.Black;
            rdoAccessory0.GradientValue = 30;
            rdoAccessory0.LanguageID = "";
            rdoAccessory0.Location = new Point(5, 23);
            rdoAccessory0.Name = "rdoAccessory0";
            rdoAccessory0.PressedSumColor = 30;
            rdoAccessory0.Radius = 2;
            rdoAccessory0.Size = new Size(105, 55);
            rdoAccessory0.TabIndex = 236;
            rdoAccessory0.TextAlignment = ContentAlignment.MiddleCenter;
            rdoAccessory0.UseVisualStyleBackColor = false;
            rdoAccessory0.CheckedChanged += new EventHandler(rdoCheckedChanged);
            // 
            // grpRace
            // 
            grpRace.Controls.Add(rdoRace2);
            grpRace.Controls.Add(rdoRace1);
            grpRace.Controls.Add(rdoRace0);
            grpRace.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            grpRace.ForeColor = Color.Black;
            grpRace.Location = new Point(355, 326);
            grpRace.Name = "grpRace";
            grpRace.Size = new Size(336, 82);
            grpRace.TabIndex = 166;
            grpRace.TabStop = false;
            grpRace.Text = "Race";
            // 
            // rdoRace2
            // 
            rdoRace2.BackColor = Color.Transparent;
            rdoRace2.BaseColor = Color.FromArgb(184, 201, 252);
            rdoRace2.CheckedBaseColor = Color.FromArgb(139, 167, 250);
            rdoRace2.CheckedForeColor = Color.Black;
            rdoRace2.ForeColor = Color.Black;
            rdoRace2.GradientValue = 30;
            rdoRace2.LanguageID = "";
            rdoRace2.Location = new Point(226, 21);
            rdoRace2.Name = "rdoRace2";
            rdoRace2.PressedSumColor = 30;
            rdoRace2.Radius = 2;
            rdoRace2.Size = new Size(105, 55);
            rdoRace2.TabIndex = 241;
            rdoRace2.TextAlignment = ContentAlignment.MiddleCenter;
            rdoRace2.UseVisualStyleBackColor = false;
            rdoRace2.CheckedChanged += new EventHandler(rdoCheckedChanged);
            // 
            // rdoRace1
            // 
            rdoRace1.BackColor = Color.Transparent;
            rdoRace1.BaseColor = Color.FromArgb(184, 201, 252);
            rdoRace1.CheckedBaseColor = Color.FromArgb(139, 167, 250);
            rdoRace1.CheckedForeColor = Color.Black;
            rdoRace1.ForeColor = Color.Black;
            rdoRace1.GradientValue = 30;
            rdoRace1.LanguageID = "";
            rdoRace1.Location = new Point(115, 21);
            rdoRace1.Name = "rdoRace1";
            rdoRace1.PressedSumColor = 30;
            rdoRace1.Radius = 2;
            rdoRace1.Size = new Size(105, 55);
            rdoRace1.TabIndex = 240;
            rdoRace1.TextAlignment = ContentAlignment.MiddleCenter;
            rdoRace1.UseVisualStyleBackColor = false;
            rdoRace1.CheckedChanged += new EventHandler(rdoCheckedChanged);
            // 
            // rdoRace0
            // 
            rdoRace0.BackColor = Color.Transparent;
            rdoRace0.BaseColor = Color.FromArgb(184, 201, 252);
            rdoRace0.CheckedBaseColor = Color.FromArgb(139, 167, 250);
            rdoRace0.CheckedForeColor = Color.Black;
            rdoRace0.ForeColor = Color.Black;
            rdoRace0.GradientValue = 30;
            rdoRace0.LanguageID = "";
            rdoRace0.Location = new Point(5, 21);
            rdoRace0.Name = "rdoRace0";
            rdoRace0.PressedSumColor = 30;
            rdoRace0.Radius = 2;
            rdoRace0.Size = new Size(105, 55);
            rdoRace0.TabIndex = 239;
            rdoRace0.TextAlignment = ContentAlignment.MiddleCenter;
            rdoRace0.UseVisualStyleBackColor = false;
            rdoRace0.CheckedChanged += new EventHandler(rdoCheckedChanged);
            // 
            // pnlCenter
            // 
            pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlCenter.BackColor = Color.White;
            pnlCenter.Controls.Add(btnNext);
            pnlCenter.Controls.Add(btnPrev);
            pnlCenter.Controls.Add(btnDone);
            pnlCenter.Controls.Add(btnAll);
            pnlCenter.Controls.Add(pnlItemType);
            pnlCenter.Location = new Point(0, 0);
            pnlCenter.Name = "pnlCenter";
            pnlCenter.Size = new Size(200, 100);
            pnlCenter.TabIndex = 0;
            // 
            // btnNext
            // 
            btnNext.BackColor = Color.White;
            btnNext.BaseColor = Color.FromArgb(181, 199, 251);
            btnNext.DisableBaseColor = Color.FromArgb(233, 238, 254);
            btnNext.Image = (Image)resources.GetObject("btnNext.Image");
            btnNext.ImageAlign = ContentAlignment.MiddleCenter;
            btnNext.LanguageID = "";
            btnNext.Location = new Point(127, 551);
            btnNext.Name = "btnNext";
            btnNext.Size = new Size(105, 78);
            btnNext.TabIndex = 217;
            btnNext.TextImageRelation = TextImageRelation.Overlay;
            // 
            // btnPrev
            // 
            btnPrev.BackColor = Color.White;
            btnPrev.BaseColor = Color.FromArgb(181, 199, 251);
            btnPrev.DisableBaseColor = Color.FromArgb(233, 238, 254);
            btnPrev.Image = (Image)resources.GetObject("btnPrev.Image");
            btnPrev.ImageAlign = ContentAlignment.MiddleCenter;
            btnPrev.LanguageID = "";
            btnPrev.Location = new Point(17, 551);
            btnPrev.Name = "btnPrev";
            btnPrev.Size = new Size(105, 78);
            btnPrev.TabIndex = 216;
            btnPrev.TextImageRelation = TextImageRelation.Overlay;
            // 
            // btnDone
            // 
            btnDone.BackColor = Color.Transparent;
            btnDone.BaseColor = Color.FromArgb(139, 167, 250);
            btnDone.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnDone.LanguageID = "";
            btnDone.Location = new Point(574, 551);
            btnDone.Name = "btnDone";
            btnDone.Size = new Size(105, 78);
            btnDone.TabIndex = 215;
            btnDone.Text = "Done";
            // 
            // btnAll
            // 
            btnAll.BackColor = Color.Transparent;
            btnAll.BaseColor = Color.FromArgb(184, 201, 252);
            btnAll.Checked = false;
            btnAll.CheckedBaseColor = Color.FromArgb(103, 139, 248);
            btnAll.CheckState = CheckState.Unchecked;
            btnAll.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnAll.LanguageID = "";
            btnAll.Location = new Point(461, 551);
            btnAll.Name = "btnAll";
            btnAll.Size = new Size(105, 78);
            btnAll.TabIndex = 214;
            btnAll.TagEx = null;
            btnAll.Text = "All";
            // 
            // pnlItemType
            // 
            pnlItemType.Controls.Add(btnNormalType);
            pnlItemType.Controls.Add(btnModifierType);
            pnlItemType.Location = new Point(234, 548);
            pnlItemType.Name = "pnlItemType";
            pnlItemType.Size = new Size(221, 84);
            pnlItemType.TabIndex = 157;
            pnlItemType.Visible = false;
            // 
            // btnNormalType
            // 
            btnNormalType.BackColor = Color.Transparent;
            btnNormalType.BaseColor = Color.FromArgb(184, 201, 252);
            btnNormalType.CheckedBaseColor = Color.FromArgb(103, 139, 248);
            btnNormalType.CheckedForeColor = Color.Navy;
            btnNormalType.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnNormalType.GradientValue = 30;
            btnNormalType.LanguageID = "";
            btnNormalType.Location = new Point(115, 3);
            btnNormalType.Name = "btnNormalType";
            btnNormalType.PressedSumColor = 30;
            btnNormalType.Radius = 7;
            btnNormalType.Size = new Size(105, 78);
            btnNormalType.TabIndex = 216;
            btnNormalType.Text = "Normal";
            btnNormalType.TextAlignment = ContentAlignment.MiddleCenter;
            btnNormalType.UseVisualStyleBackColor = true;
            // 
            // btnModifierType
            // 
            btnModifierType.BackColor = Color.Transparent;
            btnModifierType.BaseColor = Color.FromArgb(184, 201, 252);
            btnModifierType.CheckedBaseColor = Color.FromArgb(103, 139, 248);
            btnModifierType.CheckedForeColor = Color.Navy;
            btnModifierType.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnModifierType.GradientValue = 30;
            btnModifierType.LanguageID = "";
            btnModifierType.Location = new Point(4, 3);
            btnModifierType.Name = "btnModifierType";
            btnModifierType.PressedSumColor = 30;
            btnModifierType.Radius = 7;
            btnModifierType.Size = new Size(105, 78);
            btnModifierType.TabIndex = 215;
            btnModifierType.Text = "Modifier";
            btnModifierType.TextAlignment = ContentAlignment.MiddleCenter;
            btnModifierType.UseVisualStyleBackColor = true;
            // 
            // tpButtons
            // 
            tpButtons.ColumnCount = 3;
            tpButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tpButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            tpButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            tpButtons.Controls.Add(btnSel21, 2, 6);
            tpButtons.Controls.Add(btnSel20, 1, 6);
            tpButtons.Location = new Point(0, 0);
            tpButtons.Name = "tpButtons";
            tpButtons.RowCount = 7;
            tpButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tpButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tpButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tpButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tpButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tpButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tpButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tpButtons.Size = new Size(200, 100);
            tpButtons.TabIndex = 0;
            // 
            // btnSel21
            // 
            btnSel21.BackColor = Color.Transparent;
            btnSel21.BackgroundImage = (Image)resources.GetObject("btnSel21.BackgroundImage");
            btnSel21.Checked = false;
            btnSel21.CheckedForeColor = Color.White;
            btnSel21.CheckedImage = (Image)resources.GetObject("btnSel21.CheckedImage");
            btnSel21.CheckState = CheckState.Unchecked;
            btnSel21.Dock = DockStyle.Fill;
            btnSel21.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnSel21.ForeColor = Color.White;
            btnSel21.LanguageID = "";
            btnSel21.Location = new Point(132, 120);
            btnSel21.Margin = new Padding(0);
            btnSel21.Name = "btnSel21";
            btnSel21.Size = new Size(68, 20);
            btnSel21.TabIndex = 238;
            btnSel21.TagEx = null;
            btnSel21.Text = "pbImgCheckedButton21";
            btnSel21.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnSel20
            // 
            btnSel20.BackColor = Color.Transparent;
            btnSel20.BackgroundImage = (Image)resources.GetObject("btnSel20.BackgroundImage");
            btnSel20.Checked = false;
            btnSel20.CheckedForeColor = Color.White;
            btnSel20.CheckedImage = (Image)resources.GetObject("btnSel20.CheckedImage");
            btnSel20.CheckState = CheckState.Unchecked;
            btnSel20.Dock = DockStyle.Fill;
            btnSel20.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnSel20.ForeColor = Color.White;
            btnSel20.LanguageID = "";
            btnSel20.Location = new Point(66, 120);
            btnSel20.Margin = new Padding(0);
            btnSel20.Name = "btnSel20";
            btnSel20.Size = new Size(66, 20);
            btnSel20.TabIndex = 237;
            btnSel20.TagEx = null;
            btnSel20.Text = "pbImgCheckedButton20";
            btnSel20.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnSel19
            // 
            btnSel19.BackColor = Color.Transparent;
            btnSel19.BackgroundImage = (Image)resources.GetObject("btnSel19.BackgroundImage");
            btnSel19.Checked = false;
            btnSel19.CheckedForeColor = Color.White;
            btnSel19.CheckedImage = (Image)resources.GetObject("btnSel19.CheckedImage");
            btnSel19.CheckState = CheckState.Unchecked;
            btnSel19.Dock = DockStyle.Fill;
            btnSel19.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnSel19.ForeColor = Color.White;
            btnSel19.LanguageID = "";
            btnSel19.Location = new Point(0, 438);
            btnSel19.Margin = new Padding(0);
            btnSel19.Name = "btnSel19";
            btnSel19.Size = new Size(221, 79);
            btnSel19.TabIndex = 236;
            btnSel19.TagEx = null;
            btnSel19.Text = "pbImgCheckedButton19";
            btnSel19.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // posPanel1
            // 
            posPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            posPanel1.BackColor = Color.White;
            posPanel1.Controls.Add(pbbImgButton1);
            posPanel1.Controls.Add(posPanel9);
            posPanel1.Controls.Add(posPanel8);
            posPanel1.Controls.Add(grpRace);
            posPanel1.Controls.Add(posPanel4);
            posPanel1.Controls.Add(grpAccessory);
            posPanel1.Controls.Add(pnlCenterTop);
            posPanel1.Controls.Add(grpOutFit);
            posPanel1.Controls.Add(grpName);
            posPanel1.Controls.Add(grpNote);
            posPanel1.Controls.Add(grpPhone);
            posPanel1.Location = new Point(4, 44);
            posPanel1.Name = "posPanel1";
            posPanel1.Size = new Size(709, 491);
            posPanel1.TabIndex = 169;
            // 
            // pbbImgButton1
            // 
            pbbImgButton1.BackColor = Color.Transparent;
            pbbImgButton1.BackgroundImage = (Image)resources.GetObject("pbbImgButton1.BackgroundImage");
            pbbImgButton1.DisableForeColor = Color.DimGray;
            pbbImgButton1.DisableImage = null;
            pbbImgButton1.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            pbbImgButton1.ForeColor = Color.White;
            pbbImgButton1.LanguageID = "";
            pbbImgButton1.Location = new Point(548, 411);
            pbbImgButton1.Margin = new Padding(0);
            pbbImgButton1.MouseDownForeColor = Color.White;
            pbbImgButton1.MouseDownImage = (Image)resources.GetObject("pbbImgButton1.MouseDownImage");
            pbbImgButton1.Name = "pbbImgButton1";
            pbbImgButton1.Size = new Size(145, 69);
            pbbImgButton1.TabIndex = 226;
            pbbImgButton1.Text = "OK";
            pbbImgButton1.TextAlign = ContentAlignment.MiddleCenter;
            pbbImgButton1.Click += new EventHandler(btnOK_Click);
            // 
            // posPanel9
            // 
            posPanel9.BackgroundImage = (Image)resources.GetObject("posPanel9.BackgroundImage");
            posPanel9.Dock = DockStyle.Right;
            posPanel9.Location = new Point(692, 17);
            posPanel9.Name = "posPanel9";
            posPanel9.Size = new Size(17, 457);
            posPanel9.TabIndex = 3;
            // 
            // posPanel8
            // 
            posPanel8.BackgroundImage = (Image)resources.GetObject("posPanel8.BackgroundImage");
            posPanel8.Dock = DockStyle.Left;
            posPanel8.Location = new Point(0, 17);
            posPanel8.Name = "posPanel8";
            posPanel8.Size = new Size(17, 457);
            posPanel8.TabIndex = 2;
            // 
            // posPanel4
            // 
            posPanel4.Controls.Add(posPanel5);
            posPanel4.Controls.Add(posPanel6);
            posPanel4.Controls.Add(posPanel7);
            posPanel4.Dock = DockStyle.Bottom;
            posPanel4.Location = new Point(0, 474);
            posPanel4.Name = "posPanel4";
            posPanel4.Size = new Size(709, 17);
            posPanel4.TabIndex = 1;
            // 
            // posPanel5
            // 
            posPanel5.BackgroundImage = (Image)resources.GetObject("posPanel5.BackgroundImage");
            posPanel5.BackgroundImageLayout = ImageLayout.Stretch;
            posPanel5.Dock = DockStyle.Top;
            posPanel5.Location = new Point(17, 0);
            posPanel5.Name = "posPanel5";
            posPanel5.Size = new Size(675, 17);
            posPanel5.TabIndex = 3;
            // 
            // posPanel6
            // 
            posPanel6.BackgroundImage = (Image)resources.GetObject("posPanel6.BackgroundImage");
            posPanel6.Dock = DockStyle.Right;
            posPanel6.Location = new Point(692, 0);
            posPanel6.Name = "posPanel6";
            posPanel6.Size = new Size(17, 17);
            posPanel6.TabIndex = 1;
            // 
            // posPanel7
            // 
            posPanel7.BackgroundImage = (Image)resources.GetObject("posPanel7.BackgroundImage");
            posPanel7.Dock = DockStyle.Left;
            posPanel7.Location = new Point(0, 0);
            posPanel7.Name = "posPanel7";
            posPanel7.Size = new Size(17, 17);
            posPanel7.TabIndex = 0;
            // 
            // pnlCenterTop
            // 
            pnlCenterTop.Controls.Add(posPanel3);
            pnlCenterTop.Controls.Add(posPanel10);
            pnlCenterTop.Controls.Add(posPanel11);
            pnlCenterTop.Dock = DockStyle.Top;
            pnlCenterTop.Location = new Point(0, 0);
            pnlCenterTop.Name = "pnlCenterTop";
            pnlCenterTop.Size = new Size(709, 17);
            pnlCenterTop.TabIndex = 0;
            // 
            // posPanel3
            // 
            posPanel3.BackgroundImage = (Image)resources.GetObject("posPanel3.BackgroundImage");
            posPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            posPanel3.Dock = DockStyle.Top;
            posPanel3.Location = new Point(17, 0);
            posPanel3.Name = "posPanel3";
            posPanel3.Size = new Size(675, 17);
            posPanel3.TabIndex = 3;
            // 
            // posPanel10
            // 
            posPanel10.BackgroundImage = (Image)resources.GetObject("posPanel10.BackgroundImage");
            posPanel10.Dock = DockStyle.Right;
            posPanel10.Location = new Point(692, 0);
            posPanel10.Name = "posPanel10";
            posPanel10.Size = new Size(17, 17);
            posPanel10.TabIndex = 1;
            // 
            // posPanel11
            // 
            posPanel11.BackgroundImage = (Image)resources.GetObject("posPanel11.BackgroundImage");
            posPanel11.Dock = DockStyle.Left;
            posPanel11.Location = new Point(0, 0);
            posPanel11.Name = "posPanel11";
            posPanel11.Size = new Size(17, 17);
            posPanel11.TabIndex = 0;
            // 
            // pictureBox2
            // 
            pictureBox2.BackColor = Color.Transparent;
            pictureBox2.BackgroundImage = (Image)resources.GetObject("pictureBox2.BackgroundImage");
            pictureBox2.BackgroundImageLayout = ImageLayout.Center;
            pictureBox2.Location = new Point(668, 1);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(49, 42);
            pictureBox2.TabIndex = 237;
            pictureBox2.TabStop = false;
            pictureBox2.Click += new EventHandler(pictureBox2_Click);
            // 
            // F_CUSTOMERINFO
            // 
            BackColor = Color.FromArgb(83, 83, 83);
            ClientSize = new Size(718, 541);
            ControlBox = false;
            Controls.Add(pictureBox2);
            Controls.Add(label1);
            Controls.Add(posPanel1);
            Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_CUSTOMERINFO";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            grpName.ResumeLayout(false);
            grpName.PerformLayout();
            grpPhone.ResumeLayout(false);
            grpPhone.PerformLayout();
            grpNote.ResumeLayout(false);
            grpNote.PerformLayout();
            grpOutFit.ResumeLayout(false);
            grpAccessory.ResumeLayout(false);
            grpRace.ResumeLayout(false);
            pnlCenter.ResumeLayout(false);
            pnlItemType.ResumeLayout(false);
            tpButtons.ResumeLayout(false);
            posPanel1.ResumeLayout(false);
            posPanel4.ResumeLayout(false);
            pnlCenterTop.ResumeLayout(false);
            ((ISupportInitialize)pictureBox2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
