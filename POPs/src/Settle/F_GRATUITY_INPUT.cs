/*
 * Collects a gratuity amount in a borderless dialog and hands it back through getresult. The
 * constructor takes the amount due, an existing tip and a second amount. Load then builds up to
 * three preset buttons from configuration, either as fixed amounts or as percentages of one of the
 * two amounts. The user can take a preset, type the gratuity on the keypad, or switch to
 * Difference mode and type the total charge so that the gratuity is derived from it. calc keeps
 * the gratuity and total fields consistent after each key, and a preset click or Enter stores the
 * gratuity in m_tip and sets DialogResult to OK.
 */
namespace POPs.Settle
{
    using ZENMETOR.Util;
    using ZENMETOR.Util.BASE;
    using RENRAVEL.CustomControl.Buttons;
    using RENRAVEL.CustomControl.CheckedButtons;
    using RENRAVEL.CustomControl.GroupBoxs;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Resources;
    using System.Windows.Forms;

    public class F_GRATUITY_INPUT : Form
    {
        /// <summary>
        /// Amount due, shown in lblbalance; calc reads it back from that field's formatted text
        /// rather than from this field.
        /// </summary>
        private double m_orgval;
        private string m_format;
        private string m_tipempcode;
        /// <summary>
        /// Gratuity returned by getresult; it stays 0 unless a preset is clicked or Enter is
        /// pressed with a nonblank gratuity field.
        /// </summary>
        private double m_tip;
        /// <summary>
        /// Alternative base for the percentage presets, used when CF101 field 9 is not "1".
        /// </summary>
        private double m_orgamt;
        /// <summary>
        /// Preset amounts for the three buttons, filled in by Load and read by btnPercent_Click
        /// when a visible button is clicked.
        /// </summary>
        private double sAmt1;
        private double sAmt2;
        private double sAmt3;
        private IContainer components;
        private POSPanel posPanel13;
        private POSPanel posPanel7;
        private POSLabel label1;
        private PictureBox pictureBox3;
        private TextBox txtcardno;
        private POSLabel lblMessage;
        private POSPanel posPanel11;
        private POSPanel posPanel12;
        private POSPanel posPanel6;
        private POSPanel posPanel2;
        private POSPanel posPanel3;
        private POSPanel posPanel1;
        private POSPanel posPanel9;
        private POSPanel posPanel8;
        private POSPanel posPanel4;
        private POSPanel posPanel5;
        private POSPanel pnlCenterTop;
        private POSPanel pnlCenter;
        private U_BAS_NUMLOCK_N btnNum;
        private PBTitleGroupBox pbTitleGroupBox4;
        private POSMaskEdit lblbalance;
        private POSLabel label2;
        private PBTitleGroupBox pbTitleGroupBox2;
        private POSMaskEdit txtCharge;
        private POSLabel label4;
        private PBTitleGroupBox pbTitleGroupBox1;
        private POSMaskEdit txtRECV;
        private POSLabel label3;
        private PBIconButton btnClose;
        private PBImgCheckedButton btnDiff;
        private PBBImgButton btnPercent1;
        private PBBImgButton btnPercent2;
        private PBBImgButton btnPercent3;

        /// <summary>
        /// _orgtip prefills the gratuity only when it is positive; otherwise the field is left
        /// blank, so the first keypad digit starts a fresh number. The total starts at "0" until
        /// calc runs after the first key.
        /// </summary>
        public F_GRATUITY_INPUT(double _orgval, double _orgtip, double _orgamt)
        {
            this.m_tipempcode = "";
            this.InitializeComponent();
            this.m_orgval = _orgval;
            this.m_orgamt = _orgamt;
            // m_format is the money display format used for the amount due, the gratuity text and
            // the totals that calc writes.
            clsConfig.getformat("110", ref this.m_format);
            this.lblbalance.Text = this.m_orgval.ToString(this.m_format);
            if (_orgtip > 0.0)
            {
                this.txtRECV.setvalue(_orgtip);
            }
            else
            {
                this.txtRECV.Text = string.Empty;
            }
            this.txtCharge.Text = "0";
        }

        private void F_GRATUITY_INPUT_Load(object sender, EventArgs e)
        {
            // decimals is the number of decimal places used when rounding presets. scale is computed
            // here but not read afterwards.
            int decimals = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            int scale = Convert.ToInt32(Math.Pow(10.0, (double)decimals));
            string format = "";
            clsConfig.getformat("110", ref format);
            // When CF150 field 4 is "1", the presets can be fixed amounts instead of percentages.
            // The threshold in field 5 limits this: 0 means always, otherwise the amount due must
            // be below it. For example, a threshold of 50 with 42.00 due uses fixed amounts, while
            // 60.00 due falls through to the percentage presets.
            if (clsConfig.codevals("CF150", 4) == "1")
            {
                double threshold = Convert.ToDouble(clsConfig.codevals("CF150", 5));
                if ((threshold == 0.0) || (threshold > this.m_orgval))
                {
                    this.sAmt1 = Convert.ToDouble(clsConfig.codevals("CF150", 6));
                    this.sAmt2 = Convert.ToDouble(clsConfig.codevals("CF150", 7));
                    this.sAmt3 = Convert.ToDouble(clsConfig.codevals("CF150", 8));
                    // A fixed preset of zero or less hides its button.
                    if (this.sAmt1 > 0.0)
                    {
                        this.btnPercent1.Text = "$" + this.sAmt1.ToString(format);
                        this.btnPercent1.Visible = true;
                    }
                    else
                    {
                        this.btnPercent1.Visible = false;
                    }
                    if (this.sAmt2 > 0.0)
                    {
                        this.btnPercent2.Text = "$" + this.sAmt2.ToString(format);
                        this.btnPercent2.Visible = true;
                    }
                    else
                    {
                        this.btnPercent2.Visible = false;
                    }
                    if (this.sAmt3 > 0.0)
                    {
                        this.btnPercent3.Text = "$" + this.sAmt3.ToString(format);
                        this.btnPercent3.Visible = true;
                    }
                    else
                    {
                        this.btnPercent3.Visible = false;
                    }
                    // This return skips both the percentage setup and the focus call at the end of
                    // the method.
                    return;
                }
            }
            // Percentages come from CF150 fields 1 to 3; a value that str2int32 does not turn into
            // a positive number hides its button.
            string percent1 = clsConfig.codevals("CF150", 1);
            string percent2 = clsConfig.codevals("CF150", 2);
            string percent3 = clsConfig.codevals("CF150", 3);
            // CF101 field 9 chooses the base for the percentage: the amount due when it is "1",
            // otherwise _orgamt. For example, 15% of 42.00 gives 6.30, rounded to decimals places.
            if (clsConfig.codevals("CF101", 9) == "1")
            {
                if (clsUtil.str2int32(percent1) > 0)
                {
                    this.sAmt1 = clsUtil.str2float(this.m_orgval, false) * (clsUtil.str2float(percent1, false) / 100.0);
                    // The amount is rounded before display, so the button label and a later click
                    // use the same value.
                    this.sAmt1 = Math.Round(this.sAmt1, decimals);
                    this.btnPercent1.Text = percent1 + "% : " + this.sAmt1.ToString(format);
                    this.btnPercent1.Visible = true;
                }
                else
                {
                    this.btnPercent1.Visible = false;
                }
                if (clsUtil.str2int32(percent2) > 0)
                {
                    this.sAmt2 = clsUtil.str2float(this.m_orgval, false) * (clsUtil.str2float(percent2, false) / 100.0);
                    this.sAmt2 = Math.Round(this.sAmt2, decimals);
                    this.btnPercent2.Text = percent2 + "% : " + this.sAmt2.ToString(format);
                    this.btnPercent2.Visible = true;
                }
                else
                {
                    this.btnPercent2.Visible = false;
                }
                if (clsUtil.str2int32(percent3) > 0)
                {
                    this.sAmt3 = clsUtil.str2float(this.m_orgval, false) * (clsUtil.str2float(percent3, false) / 100.0);
                    this.sAmt3 = Math.Round(this.sAmt3, decimals);
                    this.btnPercent3.Text = percent3 + "% : " + this.sAmt3.ToString(format);
                    this.btnPercent3.Visible = true;
                }
                else
                {
                    this.btnPercent3.Visible = false;
                }
            }
            else
            {
                // Same three presets as above, computed from m_orgamt instead of the amount due.
                if (clsUtil.str2int32(percent1) > 0)
                {
                    this.sAmt1 = clsUtil.str2float(this.m_orgamt, false) * (clsUtil.str2float(percent1, false) / 100.0);
                    this.sAmt1 = Math.Round(this.sAmt1, decimals);
                    this.btnPercent1.Text = percent1 + "% : " + this.sAmt1.ToString(format);
                    this.btnPercent1.Visible = true;
                }
                else
                {
                    this.btnPercent1.Visible = false;
                }
                if (clsUtil.str2int32(percent2) > 0)
                {
                    this.sAmt2 = clsUtil.str2float(this.m_orgamt, false) * (clsUtil.str2float(percent2, false) / 100.0);
                    this.sAmt2 = Math.Round(this.sAmt2, decimals);
                    this.btnPercent2.Text = percent2 + "% : " + this.sAmt2.ToString(format);
                    this.btnPercent2.Visible = true;
                }
                else
                {
                    this.btnPercent2.Visible = false;
                }
                if (clsUtil.str2int32(percent3) > 0)
                {
                    this.sAmt3 = clsUtil.str2float(this.m_orgamt, false) * (clsUtil.str2float(percent3, false) / 100.0);
                    this.sAmt3 = Math.Round(this.sAmt3, decimals);
                    this.btnPercent3.Text = percent3 + "% : " + this.sAmt3.ToString(format);
                    this.btnPercent3.Visible = true;
                }
                else
                {
                    this.btnPercent3.Visible = false;
                }
            }
            this.txtRECV.Focus();
        }

        /// <summary>
        /// Shared handler for the three preset buttons, which are told apart by their Tag of "1",
        /// "2" or "3" set in InitializeComponent.
        /// </summary>
        private void btnPercent_Click(object sender, EventArgs e)
        {
            // Turns Difference mode off, so the preset is treated as a gratuity rather than as a
            // total.
            this.btnDiff.Checked = false;
            switch (((PBBImgButton) sender).Tag.ToString())
            {
                case "1":
                    // The total is the amount due plus the preset; for example, 42.00 due with a
                    // 6.30 preset gives "48.3", because this ToString uses no format while the
                    // gratuity uses m_format.
                    this.txtCharge.Text = (this.m_orgval + this.sAmt1).ToString();
                    this.txtRECV.Text = this.sAmt1.ToString(this.m_format);
                    break;

                case "2":
                    this.txtCharge.Text = (this.m_orgval + this.sAmt2).ToString();
                    this.txtRECV.Text = this.sAmt2.ToString(this.m_format);
                    break;

                case "3":
                    this.txtCharge.Text = (this.m_orgval + this.sAmt3).ToString();
                    this.txtRECV.Text = this.sAmt3.ToString(this.m_format);
                    break;
            }
            // If the Tag matched no case, the fields are unchanged and m_tip takes whatever
            // gratuity is already shown.
            this.m_tip = clsUtil.str2float(this.txtRECV.Text, false);
            base.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The close icon is wired to this handler, so closing returns Cancel and leaves m_tip as
        /// it was.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Runs on every change of the Difference toggle. Turned on with a gratuity entry larger
        /// than the amount due, that entry becomes the total charge: 42.00 due with 50 typed gives
        /// a total of 50 and a gratuity of 8. Turned on with a smaller entry, both fields go to 0,
        /// ready for a total to be keyed. Turned off, the gratuity is 0 and the total is the amount
        /// due.
        /// </summary>
        private void btnDiff_CheckedChanged(object sender, EventArgs e)
        {
            if (this.txtRECV.Text == "")
            {
                this.txtRECV.Text = "0";
            }
            if (this.btnDiff.Checked && (Convert.ToDouble(this.txtRECV.Text) > this.m_orgval))
            {
                this.txtCharge.Text = this.txtRECV.Text;
                this.txtRECV.Text = (Convert.ToDouble(this.txtRECV.Text) - this.m_orgval).ToString();
            }
            else if (this.btnDiff.Checked)
            {
                this.txtRECV.Text = "0";
                this.txtCharge.Text = "0";
            }
            else
            {
                this.txtRECV.Text = "0";
                this.txtCharge.Text = this.m_orgval.ToString();
            }
        }

        private void btnNum_POSKeyPadClick(object sender, POSKeyPadEventArg e)
        {
            POSMaskEdit edit;
            // Keys go to the total field in Difference mode and to the gratuity field otherwise;
            // digit keys are appended to the field text.
            if (this.btnDiff.Checked)
            {
                edit = this.txtCharge;
            }
            else
            {
                edit = this.txtRECV;
            }
            switch (e.KeyPadValue)
            {
                case KeyPadValue.Clear:
                    this.txtCharge.Text = "0";
                    this.txtRECV.Text = "0";
                    break;

                case KeyPadValue.Enter:
                    // Enter accepts only a nonblank gratuity; in Difference mode this is the value
                    // calc last derived from the total.
                    if (this.txtRECV.Text.Trim() != "")
                    {
                        this.m_tip = clsUtil.str2float(this.txtRECV.Text, false);
                        base.DialogResult = DialogResult.OK;
                    }
                    break;

                default:
                    edit.Text = edit.Text + e.KeyPadStringValue.Trim();
                    break;
            }
            // calc runs after every key, including Clear and Enter, to refresh the other field.
            this.calc();
        }

        /// <summary>
        /// Keeps the gratuity and total consistent, using the amount due parsed from lblbalance. In
        /// Difference mode, gratuity = total minus due, written only when positive: 42.00 due with
        /// "50" typed gives 8.00, while "40" leaves the old gratuity in place. Otherwise, total =
        /// due plus gratuity, so 42.00 plus 5 gives 47.00 with a two-decimal format.
        /// </summary>
        private void calc()
        {
            if (this.btnDiff.Checked)
            {
                double tip = clsUtil.str2float((this.txtCharge.Text == "") ? "0" : this.txtCharge.Text, false) - clsUtil.str2float(this.lblbalance.Text, false);
                if (tip > 0.0)
                {
                    this.txtRECV.Text = tip.ToString(this.m_format);
                }
            }
            else
            {
                double total = clsUtil.str2float(this.lblbalance.Text, false) + clsUtil.str2float((this.txtRECV.Text == "") ? "0" : this.txtRECV.Text, false);
                this.txtCharge.Text = total.ToString(this.m_format);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Callers should read this after an OK result, since the Cancel path leaves m_tip
        /// untouched.
        /// </summary>
        public double getresult() => 
            this.m_tip;

        /// <summary>
        /// Builds the layout. The amount due, gratuity and total fields are read-only, so users
        /// change them only through the keypad and the preset buttons. The preset buttons' Tags
        /// drive btnPercent_Click, and Load replaces their sample texts. The close icon maps to
        /// Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(F_GRATUITY_INPUT));
            this.posPanel13 = new POSPanel();
            this.posPanel7 = new POSPanel();
            this.label1 = new POSLabel();
            this.pictureBox3 = new PictureBox();
            this.txtcardno = new TextBox();
            this.lblMessage = new POSLabel();
            this.posPanel11 = new POSPanel();
            this.posPanel12 = new POSPanel();
            this.posPanel6 = new POSPanel();
            this.posPanel2 = new POSPanel();
            this.posPanel3 = new POSPanel();
            this.posPanel1 = new POSPanel();
            this.posPanel9 = new POSPanel();
            this.posPanel8 = new POSPanel();
            this.posPanel4 = new POSPanel();
            this.posPanel5 = new POSPanel();
            this.pnlCenterTop = new POSPanel();
            this.pnlCenter = new POSPanel();
            this.btnPercent1 = new PBBImgButton();
            this.btnPercent2 = new PBBImgButton();
            this.btnPercent3 = new PBBImgButton();
            this.btnDiff = new PBImgCheckedButton();
            this.pbTitleGroupBox2 = new PBTitleGroupBox();
            this.txtCharge = new POSMaskEdit();
            this.label4 = new POSLabel();
            this.pbTitleGroupBox1 = new PBTitleGroupBox();
            this.txtRECV = new POSMaskEdit();
            this.label3 = new POSLabel();
            this.pbTitleGroupBox4 = new PBTitleGroupBox();
            this.lblbalance = new POSMaskEdit();
            this.label2 = new POSLabel();
            this.btnNum = new U_BAS_NUMLOCK_N();
            this.btnClose = new PBIconButton();
            ((ISupportInitialize) this.pictureBox3).BeginInit();
            this.posPanel11.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.pbTitleGroupBox2.SuspendLayout();
            this.pbTitleGroupBox1.SuspendLayout();
            this.pbTitleGroupBox4.SuspendLayout();
            base.SuspendLayout();
            this.posPanel13.BackgroundImage = (Image) manager.GetObject("posPanel13.BackgroundImage");
            this.posPanel13.Dock = DockStyle.Right;
            this.posPanel13.Location = new Point(0x2a4, 0);
            this.posPanel13.Name = "posPanel13";
            this.posPanel13.Size = new Size(0x12, 0x37);
            this.posPanel13.TabIndex = 1;
            this.posPanel7.BackgroundImage = (Image) manager.GetObject("posPanel7.BackgroundImage");
            this.posPanel7.Dock = DockStyle.Left;
            this.posPanel7.Location = new Point(0, 0);
            this.posPanel7.Name = "posPanel7";
            this.posPanel7.Size = new Size(0x11, 0x11);
            this.posPanel7.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 18f, FontStyle.Bold);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x6f, 0x1d);
            this.label1.TabIndex = 0xcd;
            this.label1.Tag = "5257";
            this.label1.Text = "Gratuity";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.pictureBox3.BackgroundImage = (Image) manager.GetObject("pictureBox3.BackgroundImage");
            this.pictureBox3.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox3.Location = new Point(0x10, 12);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(30, 0x21);
            this.pictureBox3.TabIndex = 4;
            this.pictureBox3.TabStop = false;
            this.txtcardno.Location = new Point(0x134, 20);
            this.txtcardno.Name = "txtcardno";
            this.txtcardno.Size = new Size(50, 0x15);
            this.txtcardno.TabIndex = 0x99;
            this.lblMessage.BackColor = Color.Transparent;
            this.lblMessage.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            this.lblMessage.ForeColor = Color.Red;
            this.lblMessage.Location = new Point(0x34, 5);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(0x225, 0x2e);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "1621";
            this.lblMessage.Text = "Please input the amount";
            this.lblMessage.TextAlign = ContentAlignment.MiddleLeft;
            this.posPanel11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.posPanel11.BackgroundImage = (Image) manager.GetObject("posPanel11.BackgroundImage");
            this.posPanel11.BackgroundImageLayout = ImageLayout.Stretch;
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Controls.Add(this.txtcardno);
            this.posPanel11.Controls.Add(this.pictureBox3);
            this.posPanel11.Controls.Add(this.posPanel13);
            this.posPanel11.Controls.Add(this.posPanel12);
            this.posPanel11.Location = new Point(3, 0x1a1);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Size = new Size(0x2b6, 0x37);
            this.posPanel11.TabIndex = 0xce;
            this.posPanel12.BackgroundImage = (Image) manager.GetObject("posPanel12.BackgroundImage");
            this.posPanel12.BackgroundImageLayout = ImageLayout.None;
            this.posPanel12.Dock = DockStyle.Left;
            this.posPanel12.Location = new Point(0, 0);
            this.posPanel12.Name = "posPanel12";
            this.posPanel12.Size = new Size(0x12, 0x37);
            this.posPanel12.TabIndex = 0;
            this.posPanel6.BackgroundImage = (Image) manager.GetObject("posPanel6.BackgroundImage");
            this.posPanel6.Dock = DockStyle.Right;
            this.posPanel6.Location = new Point(0x2a5, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Size = new Size(0x11, 0x11);
            this.posPanel6.TabIndex = 1;
            this.posPanel2.BackgroundImage = (Image) manager.GetObject("posPanel2.BackgroundImage");
            this.posPanel2.Dock = DockStyle.Right;
            this.posPanel2.Location = new Point(0x2a5, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Size = new Size(0x11, 0x11);
            this.posPanel2.TabIndex = 1;
            this.posPanel3.BackgroundImage = (Image) manager.GetObject("posPanel3.BackgroundImage");
            this.posPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.posPanel3.Dock = DockStyle.Top;
            this.posPanel3.Location = new Point(0x11, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Size = new Size(660, 0x11);
            this.posPanel3.TabIndex = 3;
            this.posPanel1.BackgroundImage = (Image) manager.GetObject("posPanel1.BackgroundImage");
            this.posPanel1.Dock = DockStyle.Left;
            this.posPanel1.Location = new Point(0, 0);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Size = new Size(0x11, 0x11);
            this.posPanel1.TabIndex = 0;
            this.posPanel9.BackgroundImage = (Image) manager.GetObject("posPanel9.BackgroundImage");
            this.posPanel9.Dock = DockStyle.Right;
            this.posPanel9.Location = new Point(0x2a5, 0x11);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Size = new Size(0x11, 0x14c);
            this.posPanel9.TabIndex = 3;
            this.posPanel8.BackgroundImage = (Image) manager.GetObject("posPanel8.BackgroundImage");
            this.posPanel8.Dock = DockStyle.Left;
            this.posPanel8.Location = new Point(0, 0x11);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Size = new Size(0x11, 0x14c);
            this.posPanel8.TabIndex = 2;
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = DockStyle.Bottom;
            this.posPanel4.Location = new Point(0, 0x15d);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Size = new Size(0x2b6, 0x11);
            this.posPanel4.TabIndex = 1;
            this.posPanel5.BackgroundImage = (Image) manager.GetObject("posPanel5.BackgroundImage");
            this.posPanel5.BackgroundImageLayout = ImageLayout.Stretch;
            this.posPanel5.Dock = DockStyle.Top;
            this.posPanel5.Location = new Point(0x11, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Size = new Size(660, 0x11);
            this.posPanel5.TabIndex = 3;
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = DockStyle.Top;
            this.pnlCenterTop.Location = new Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Size = new Size(0x2b6, 0x11);
            this.pnlCenterTop.TabIndex = 0;
            this.pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlCenter.BackColor = Color.White;
            this.pnlCenter.Controls.Add(this.btnPercent1);
            this.pnlCenter.Controls.Add(this.btnPercent2);
            this.pnlCenter.Controls.Add(this.btnPercent3);
            this.pnlCenter.Controls.Add(this.btnDiff);
            this.pnlCenter.Controls.Add(this.pbTitleGroupBox2);
            this.pnlCenter.Controls.Add(this.pbTitleGroupBox1);
            this.pnlCenter.Controls.Add(this.pbTitleGroupBox4);
            this.pnlCenter.Controls.Add(this.btnNum);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Location = new Point(3, 0x2f);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new Size(0x2b6, 0x16e);
            this.pnlCenter.TabIndex = 0xcf;
            this.btnPercent1.BackColor = Color.Transparent;
            this.btnPercent1.BackgroundImage = NResource._1btnON_116x58;
            this.btnPercent1.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPercent1.DisableForeColor = Color.DimGray;
            this.btnPercent1.DisableImage = null;
            this.btnPercent1.Font = new Font("Tahoma", 9.45f, FontStyle.Bold);
            this.btnPercent1.ForeColor = Color.FromArgb(0x53, 0x53, 0x53);
            this.btnPercent1.LanguageID = "";
            this.btnPercent1.Location = new Point(0xfb, 0x3f);
            this.btnPercent1.MouseDownForeColor = Color.White;
            this.btnPercent1.MouseDownImage = null;
            this.btnPercent1.Name = "btnPercent1";
            this.btnPercent1.Size = new Size(0x9d, 0x43);
            this.btnPercent1.TabIndex = 0xdc;
            this.btnPercent1.Tag = "1";
            this.btnPercent1.Text = "10%: $10.00";
            this.btnPercent1.TextAlign = ContentAlignment.MiddleCenter;
            this.btnPercent1.Click += new EventHandler(this.btnPercent_Click);
            this.btnPercent2.BackColor = Color.Transparent;
            this.btnPercent2.BackgroundImage = NResource._1btnON_116x58;
            this.btnPercent2.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPercent2.DisableForeColor = Color.DimGray;
            this.btnPercent2.DisableImage = null;
            this.btnPercent2.Font = new Font("Tahoma", 9.45f, FontStyle.Bold);
            this.btnPercent2.ForeColor = Color.FromArgb(0x53, 0x53, 0x53);
            this.btnPercent2.LanguageID = "";
            this.btnPercent2.Location = new Point(0xfd, 0x88);
            this.btnPercent2.MouseDownForeColor = Color.White;
            this.btnPercent2.MouseDownImage = null;
            this.btnPercent2.Name = "btnPercent2";
            this.btnPercent2.Size = new Size(0x9d, 0x43);
            this.btnPercent2.TabIndex = 0xdb;
            this.btnPercent2.Tag = "2";
            this.btnPercent2.Text = "15%: $15.00";
            this.btnPercent2.TextAlign = ContentAlignment.MiddleCenter;
            this.btnPercent2.Click += new EventHandler(this.btnPercent_Click);
            this.btnPercent3.BackColor = Color.Transparent;
            this.btnPercent3.BackgroundImage = NResource._1btnON_116x58;
            this.btnPercent3.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPercent3.DisableForeColor = Color.DimGray;
            this.btnPercent3.DisableImage = null;
            this.btnPercent3.Font = new Font("Tahoma", 9.45f, FontStyle.Bold);
            this.btnPercent3.ForeColor = Color.FromArgb(0x53, 0x53, 0x53);
            this.btnPercent3.LanguageID = "";
            this.btnPercent3.Location = new Point(0xfd, 0xd1);
            this.btnPercent3.MouseDownForeColor = Color.White;
            this.btnPercent3.MouseDownImage = null;
            this.btnPercent3.Name = "btnPercent3";
            this.btnPercent3.Size = new Size(0x9d, 0x43);
            this.btnPercent3.TabIndex = 0xda;
            this.btnPercent3.Tag = "3";
            this.btnPercent3.Text = "20%: $20.00";
            this.btnPercent3.TextAlign = ContentAlignment.MiddleCenter;
            this.btnPercent3.Click += new EventHandler(this.btnPercent_Click);
            this.btnDiff.BackColor = Color.Transparent;
            this.btnDiff.BackgroundImage = NResource._1btnON_116x58;
            this.btnDiff.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDiff.Checked = false;
            this.btnDiff.CheckedForeColor = Color.White;
            this.btnDiff.CheckedImage = NResource._1btnCLICK_116x58;
            this.btnDiff.CheckState = CheckState.Unchecked;
            this.btnDiff.Font = new Font("Tahoma", 9.45f, FontStyle.Bold);
            this.btnDiff.ForeColor = Color.FromArgb(0x53, 0x53, 0x53);
            this.btnDiff.LanguageID = "2440";
            this.btnDiff.Location = new Point(0xfb, 0x11a);
            this.btnDiff.Name = "btnDiff";
            this.btnDiff.Size = new Size(0x9d, 0x43);
            this.btnDiff.TabIndex = 0xd9;
            this.btnDiff.TagEx = null;
            this.btnDiff.Text = "Difference";
            this.btnDiff.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDiff.CheckedChanged += new EventHandler(this.btnDiff_CheckedChanged);
            this.pbTitleGroupBox2.Controls.Add(this.txtCharge);
            this.pbTitleGroupBox2.Controls.Add(this.label4);
            this.pbTitleGroupBox2.Location = new Point(0x17, 250);
            this.pbTitleGroupBox2.Name = "pbTitleGroupBox2";
            this.pbTitleGroupBox2.Size = new Size(220, 100);
            this.pbTitleGroupBox2.StrokeColor = Color.FromArgb(0x53, 0x53, 0x53);
            this.pbTitleGroupBox2.StrokeSize = 1f;
            this.pbTitleGroupBox2.TabIndex = 0xd8;
            this.pbTitleGroupBox2.TabStop = false;
            this.pbTitleGroupBox2.Text = "pbTitleGroupBox2";
            this.pbTitleGroupBox2.TitleColor = Color.FromArgb(0x53, 0x53, 0x53);
            this.pbTitleGroupBox2.TitlePercent = 0.4f;
            this.txtCharge.BackColor = Color.White;
            this.txtCharge.BASDCODE = "";
            this.txtCharge.BorderStyle = BorderStyle.None;
            this.txtCharge.CausesValidation = false;
            this.txtCharge.Font = new Font("Tahoma", 20.75f, FontStyle.Bold);
            this.txtCharge.ForeColor = Color.FromArgb(0xc0, 0, 0);
            this.txtCharge.FORMATSTRING = null;
            this.txtCharge.HideSelection = false;
            this.txtCharge.Location = new Point(10, 0x34);
            this.txtCharge.Masked = POSMaskEdit.PMask.ByteArray;
            this.txtCharge.MaxLength = 0x12;
            this.txtCharge.Name = "txtCharge";
            this.txtCharge.NoEnter = false;
            this.txtCharge.ReadOnly = true;
            this.txtCharge.Size = new Size(200, 0x22);
            this.txtCharge.TabIndex = 0xcc;
            this.txtCharge.TextAlign = HorizontalAlignment.Right;
            this.txtCharge.WordWrap = false;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(11, 4);
            this.label4.Name = "label4";
            this.label4.Size = new Size(190, 0x19);
            this.label4.TabIndex = 0xcb;
            this.label4.Tag = "1652";
            this.label4.Text = "Total Charge";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            this.pbTitleGroupBox1.Controls.Add(this.txtRECV);
            this.pbTitleGroupBox1.Controls.Add(this.label3);
            this.pbTitleGroupBox1.Location = new Point(0x17, 0x8b);
            this.pbTitleGroupBox1.Name = "pbTitleGroupBox1";
            this.pbTitleGroupBox1.Size = new Size(220, 100);
            this.pbTitleGroupBox1.StrokeColor = Color.FromArgb(0x53, 0x53, 0x53);
            this.pbTitleGroupBox1.StrokeSize = 1f;
            this.pbTitleGroupBox1.TabIndex = 0xd8;
            this.pbTitleGroupBox1.TabStop = false;
            this.pbTitleGroupBox1.Text = "pbTitleGroupBox1";
            this.pbTitleGroupBox1.TitleColor = Color.FromArgb(0x53, 0x53, 0x53);
            this.pbTitleGroupBox1.TitlePercent = 0.4f;
            this.txtRECV.BackColor = Color.White;
            this.txtRECV.BASDCODE = "";
            this.txtRECV.BorderStyle = BorderStyle.None;
            this.txtRECV.CausesValidation = false;
            this.txtRECV.Font = new Font("Tahoma", 20.75f, FontStyle.Bold);
            this.txtRECV.ForeColor = Color.FromArgb(0xc0, 0, 0);
            this.txtRECV.FORMATSTRING = null;
            this.txtRECV.HideSelection = false;
            this.txtRECV.Location = new Point(10, 0x34);
            this.txtRECV.Masked = POSMaskEdit.PMask.ByteArray;
            this.txtRECV.MaxLength = 0x12;
            this.txtRECV.Name = "txtRECV";
            this.txtRECV.NoEnter = false;
            this.txtRECV.ReadOnly = true;
            this.txtRECV.Size = new Size(200, 0x22);
            this.txtRECV.TabIndex = 0xcc;
            this.txtRECV.TextAlign = HorizontalAlignment.Right;
            this.txtRECV.WordWrap = false;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Tahoma", 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(11, 4);
            this.label3.Name = "label3";
            this.label3.Size = new Size(190, 0x19);
            this.label3.TabIndex = 0xcb;
            this.label3.Tag = "5257";
            this.label3.Text = "Gratuity";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            this.pbTitleGroupBox4.Controls.Add(this.lblbalance);
            this.pbTitleGroupBox4.Controls.Add(this.label2);
            this.pbTitleGroupBox4.Location = new Point(0x17, 0x17);
            this.pbTitleGroupBox4.Name = "pbTitleGroupBox4";
            this.pbTitleGroupBox4.Size = new Size(220, 100);
            this.pbTitleGroupBox4.StrokeColor = Color.FromArgb(0x53, 0x53, 0x53);
            this.pbTitleGroupBox4.StrokeSize = 1f;
            this.pbTitleGroupBox4.TabIndex = 0xd7;
            this.pbTitleGroupBox4.TabStop = false;
            this.pbTitleGroupBox4.Text = "pbTitleGroupBox4";
            this.pbTitleGroupBox4.TitleColor = SystemColors.GradientActiveCaption;
            this.pbTitleGroupBox4.TitlePercent = 0.4f;
            this.lblbalance.BackColor = Color.White;
            this.lblbalance.BASDCODE = "";
            this.lblbalance.BorderStyle = BorderStyle.None;
            this.lblbalance.CausesValidation = false;
            this.lblbalance.Font = new Font("Tahoma", 20.75f, FontStyle.Bold);
            this.lblbalance.ForeColor = Color.FromArgb(0xc0, 0, 0);
            this.lblbalance.FORMATSTRING = null;
            this.lblbalance.HideSelection = false;
            this.lblbalance.Location = new Point(10, 0x34);
            this.lblbalance.Masked = POSMaskEdit.PMask.ByteArray;
            this.lblbalance.MaxLength = 0x12;
            this.lblbalance.Name = "lblbalance";
            this.lblbalance.NoEnter = false;
            this.lblbalance.ReadOnly = true;
            this.lblbalance.Size = new Size(200, 0x22);
            this.lblbalance.TabIndex = 0xcc;
            this.lblbalance.TextAlign = HorizontalAlignment.Right;
            this.lblbalance.WordWrap = false;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Tahoma", 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(11, 4);
            this.label2.Name = "label2";
            this.label2.Size = new Size(190, 0x19);
            this.label2.TabIndex = 0xcb;
            this.label2.Tag = "1594";
            this.label2.Text = "Amount Due";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.btnNum.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnNum.BackColor = Color.Transparent;
            this.btnNum.Location = new Point(420, 0x17);
            this.btnNum.Name = "btnNum";
            this.btnNum.Size = new Size(0xfd, 0x147);
            this.btnNum.TabIndex = 0xd5;
            this.btnNum.POSKeyPadClick += new U_BAS_NUMLOCK_N.POSKeyPadClickHandler(this.btnNum_POSKeyPadClick);
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = (Image) manager.GetObject("btnClose.Icon");
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(0x27e, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x3b, 0x26);
            this.btnClose.TabIndex = 0xd3;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new EventHandler(this.btnCancel_Click);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(0x53, 0x53, 0x53);
            base.ClientSize = new Size(700, 0x1de);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.posPanel11);
            base.Controls.Add(this.pnlCenter);
            this.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "F_GRATUITY_INPUT";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            base.Load += new EventHandler(this.F_GRATUITY_INPUT_Load);
            ((ISupportInitialize) this.pictureBox3).EndInit();
            this.posPanel11.ResumeLayout(false);
            this.posPanel11.PerformLayout();
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pbTitleGroupBox2.ResumeLayout(false);
            this.pbTitleGroupBox2.PerformLayout();
            this.pbTitleGroupBox1.ResumeLayout(false);
            this.pbTitleGroupBox1.PerformLayout();
            this.pbTitleGroupBox4.ResumeLayout(false);
            this.pbTitleGroupBox4.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
