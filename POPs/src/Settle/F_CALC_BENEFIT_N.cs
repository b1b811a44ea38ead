/*
 * Runs a BenefitPay payment dialog. The cashier enters an amount no greater than the open balance
 * and presses Enter. The form then asks the wallet service for a QR code, shows it, and waits
 * asynchronously for the payment and its validation. m_payinfo is the shared state: the
 * constructor seeds it, calcbal overwrites the amounts, OnQRReceived adds the reference number,
 * and GetResult returns it. Each step starts the next, in the order calcbal, ShowQR, OnQRReceived,
 * WaitForPayment, and the shown QR can also be printed on a receipt.
 */
namespace POPs.Settle
{
    using ZENMETOR.Util;
    using ZENMETOR.Util.BASE;
    using Models;
    using PrintXP.POSPrinter;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DorteRel.Helper;
    using DorteRel.PayMethodProcessors;
    using DorteRel.Repositories;
    using Models.Enum;
    using RENRAVEL.CustomControl.Buttons;
    /// <summary>
    /// Provides support for receiving payments using BenefitPay
    /// </summary>
    public class F_CALC_BENEFIT_N : POSForm
    {
        /// <summary>
        /// Currency code selected when the form loads; the selected text is sent with each QR
        /// request and shown and printed next to the amount.
        /// </summary>
        private const String DEFAULT_SELECTION_CURRENCY = "BHD";
        /// <summary>
        /// Holds the balance, paid amount, remaining balance and reference number that GetResult
        /// returns.
        /// </summary>
        private PAYINFO m_payinfo;
        /// <summary>
        /// Null until the first Enter press; it is replaced on each QR request and disposed on
        /// closing.
        /// </summary>
        private BenefitPay benefitPayProcessor;
        private EWalletBenefitPaySettings benefitPaySettings;
        #region Control 선언부
        private IContainer components;

        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel posLabel7;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.POSLabel lblOrgbal;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel posLabel1;
        private U_BAS_NUMLOCK_N u_BAS_NUMLOCK_N1;
        private POSPanel posPanel9;
        private POSPanel posPanel8;
        private POSPanel posPanel4;
        private POSPanel posPanel5;
        private POSPanel posPanel6;
        private POSPanel posPanel7;
        private POSPanel pnlCenterTop;
        private POSPanel posPanel3;
        private POSPanel posPanel2;
        private POSPanel posPanel1;
        private POSPanel posPanel11;
        private PBBImgButton chkSimpleReceipt;
        private POSLabel lblMessage;
        private PictureBox pictureBox2;
        private POSPanel posPanel13;
        private POSPanel posPanel12;
        private FlowLayoutPanel flowLayoutPanel1;
        private POSLabel label1;
        private PBIconButton btnClose;
        private PBBImgButton btnKeyboard;
        private POSLabel label17;
        private POSMaskEdit txtRECV;
        private TableLayoutPanel tableLayoutPanel1;
        private POSMaskEdit tbQrAmount;
        private PictureBox qrImageBox;
        private POSComboBox cmbCurrency;
        #endregion

        /// <summary>
        /// The full balance is the initial amount to pay, so dpayed starts equal to the balance and
        /// dafterbal starts at zero until calcbal recomputes them. The wallet settings are loaded
        /// once here and reused for every QR request and validation.
        /// </summary>
        public F_CALC_BENEFIT_N(double _balance, bool _isRefund, bool _isMultiDelivery = false)
        {
            // InitializeComponent must run first, because lblOrgbal and txtRECV are created there
            // and used on the next lines.
            InitializeComponent();
            this.m_payinfo.dorgbal = _balance;
            this.m_payinfo.dpayed = _balance;

            this.m_payinfo.dafterbal = 0;
            this.lblOrgbal.Text = _balance.ToString(DorteRel.Helper.Util.GetPriceFormat());
            // Setting the text raises txtRECV_TextChanged_1, which checks the value against the
            // balance label just filled from the same value.
            this.txtRECV.Text = this.lblOrgbal.Text;
            
            benefitPaySettings = EWalletRepository.GetEwalletSettings<EWalletBenefitPaySettings>(EWalletEnum.BenefitPay);
        }

        /// <summary>
        /// The currency list is filled on load, with BHD selected by default.
        /// </summary>
        private void F_CALC_CARD2_N_Load(object sender, EventArgs e)
        {
            this.txtRECV.Focus();

            // Items are added before Text is set, because the combo box is a DropDownList and
            // takes its text from an entry in the list.
            cmbCurrency.Items.AddRange(DorteRel.Helper.Util.GetCurrency());
            cmbCurrency.Text = DEFAULT_SELECTION_CURRENCY;
        }

        /// <summary>
        /// Returns the payment values set by the constructor and calcbal, plus the reference number
        /// from the last QR received.
        /// </summary>
        public PAYINFO GetResult()
        {
            return this.m_payinfo;
        }

        /// <summary>
        /// Disposes the current wallet connection on every close path, including cancel and after a
        /// successful payment.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            benefitPayProcessor?.Dispose();

            base.OnClosing(e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form, which runs OnClosing and disposes the
            // processor.
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Digit_00 clears the amount and Enter requests the QR. Every other key appends its string
        /// value, so the result is limited by the TextChanged check against the balance.
        /// </summary>
        private void u_BAS_NUMLOCK_N1_POSKeyPadClick(object sender, POSKeyPadEventArg e)
        {
            switch (e.KeyPadValue)
            {
                case KeyPadValue.Digit_00:
                    // Clearing raises TextChanged; an empty string fails TryParse, so the box
                    // becomes "0.000", and a following key 5 gives "0.0005".
                    this.txtRECV.Text = String.Empty;
                    this.txtRECV.Focus();
                    break;
                case KeyPadValue.Digit_Enter:
                    calcbal();
                    break;
                default:
                    // With balance 10.000 and text 10.000, pressing 5 gives 10.0005, which exceeds
                    // the balance, so TextChanged puts back 10.000.
                    this.txtRECV.Text = this.txtRECV.Text + e.KeyPadStringValue;
                    this.lblMessage.Text = clsConfig.getmsg("1622");
                    break;

            }
        }

        /// <summary>
        /// Recomputes the payment from the displayed texts before requesting a QR. An empty amount
        /// counts as zero. Example: balance 10.000 and received 4.000 gives dafterbal 6.000 and
        /// dpayed 4.000. The OVER value is computed but not stored.
        /// </summary>
        private void calcbal()
        {
            double BALANCE = clsUtil.str2float(this.lblOrgbal.Text);
            double RECV = clsUtil.str2float(this.txtRECV.Text == "" ? "0" : this.txtRECV.Text);
            double LEFT = 0;
            double OVER = 0;

            LEFT = BALANCE - RECV;
            // TextChanged caps the amount at the balance, so this branch only matters if the texts
            // disagree; it keeps dafterbal at zero.
            if(LEFT < 0)
            {
                OVER = Math.Abs(LEFT);
                LEFT = 0;
            }
            else
            {
                OVER = 0;
            }

            this.m_payinfo.dafterbal = LEFT;

            this.m_payinfo.dorgbal = BALANCE;

            this.m_payinfo.dpayed = RECV;
            // ShowQR is async void, so calcbal returns before the QR arrives.
            ShowQR();
            
        }

        /// <summary>
        /// Runs fire-and-forget from the keypad Enter key, so exceptions are caught here rather
        /// than reaching the caller. Each call replaces the previous processor, so only the latest
        /// QR request stays connected; the earlier one is disposed first.
        /// </summary>
        private async void ShowQR()
        {
            try
            {
                if (benefitPayProcessor != null)
                {
                    benefitPayProcessor.Dispose();
                }

                POPs.UTIL.PME_Common.ShowPleaseWait();
                // The keypad and amount box stay disabled while the request is in flight, so the
                // amount in m_payinfo.dpayed cannot change under the pending request. The finally
                // block re-enables them on both success and failure.
                u_BAS_NUMLOCK_N1.Enabled = txtRECV.Enabled = false;

                benefitPayProcessor = new BenefitPay(benefitPaySettings);
                // The connection must be open before the QR request on the next line.
                await benefitPayProcessor.ConnectAsync();

                // This screen has no check number: the reference is the time of the request alone.
                var qrResult = await benefitPayProcessor.GetQRAndReferenceNumber(null, m_payinfo.dpayed, cmbCurrency.Text);

                // On success the wait indicator is hidden here; on the catch path
                // ShowMessageDialog hides it before showing the error.
                POPs.UTIL.PME_Common.HidePleaseWait();

                // The await continuations resume on the UI thread the keypad click started from,
                // so OnQRReceived can set control properties directly.
                OnQRReceived(qrResult.QRImage, qrResult.RefNumber);
                // The finally block still runs after this return, so input is re-enabled on
                // success too.
                return;
            }
            catch (Exception e)
            {
                // The full exception goes to the error log, and only its message is shown to the
                // cashier.
                clsUtil.writeerrlog(e.ToString());
                POPs.UTIL.PME_Common.ShowMessageDialog(e.Message);
            }
            finally
            {
                u_BAS_NUMLOCK_N1.Enabled = txtRECV.Enabled = true;
            }
        }

        /// <summary>
        /// Stores the reference number in the result so the caller gets it through GetResult. The
        /// displayed amount comes from the current amount text and currency, and printing reuses it.
        /// </summary>
        private void OnQRReceived(Bitmap qrImage, string refNumber)
        {
            qrImageBox.BackgroundImage = qrImage;
            m_payinfo.RefNumber = refNumber;
            // chkSimpleReceipt_Click strips this "QR: " prefix with Substring, so the prefix must
            // change in both places together.
            tbQrAmount.Text = "QR: " + this.txtRECV.Text + " " + this.cmbCurrency.Text;
            // The print button is hidden in the designer and first appears here, once a QR exists.
            chkSimpleReceipt.Visible = true;
            WaitForPayment();
        }


        /// <summary>
        /// Started once per QR shown. DialogResult is set to OK only when the wallet service
        /// validates the payment, which closes the dialog with m_payinfo holding the paid amount
        /// and reference number. If validation fails, the dialog stays open with the current QR
        /// shown.
        /// </summary>
        private async void WaitForPayment()
        {
            try
            {


                // Reads the field when called, so it waits on the processor created for the QR
                // just shown.
                var qrData = await benefitPayProcessor.WaitForPayment();
                POPs.UTIL.PME_Common.ShowPleaseWait();
                // Only the first item of the returned tuple, the success flag, decides the
                // outcome.
                if ((await benefitPayProcessor.VaildatePayment(qrData)).Item1)
                {
                    POPs.UTIL.PME_Common.HidePleaseWait();
                    // Closing with OK runs OnClosing, which disposes the processor.
                    DialogResult = DialogResult.OK;
                    return;
                }

                // When validation fails, no message is shown and no new wait starts; the cashier
                // must press Enter to request a new QR.
                POPs.UTIL.PME_Common.HidePleaseWait();
            }
            catch (Exception e)
            {

                clsUtil.writeerrlog(e.ToString());
                // After an error the dialog stays open with the current QR shown.
                POPs.UTIL.PME_Common.ShowMessageDialog(e.Message);
            }

        }

        private void txtRECV_MouseClick(object sender, MouseEventArgs e)
        {
            string textboxname = ((POSTextBox)sender).Name;
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Number);
        }

        /// <summary>
        /// Printing needs a QR image, so the button does nothing before one has been received. The
        /// image is scaled to 170x170 for the receipt, and the scaled copy is disposed once it has
        /// been added to the receipt.
        /// </summary>
        private void chkSimpleReceipt_Click(object sender, EventArgs e)
        {
            try
            {
                if (qrImageBox.BackgroundImage != null)
                {
                    // The builder writes its rows into this list, which is then handed to the
                    // printer.
                    var dataToPrint = new List<string[]>();
                    var receiptBuilder = new ReceiptBuilder<DocumentPrinter>(dataToPrint);

                    receiptBuilder.AddRichString("Pay via BenefitPay", 3, null, Alignment.Middle);
                    receiptBuilder.AddEmptyLine(2);

                    using (var qr = new Bitmap(qrImageBox.BackgroundImage, new Size(170, 170)))
                    {
                        receiptBuilder.AddImage(qr, Alignment.Middle);
                    };
                    
                    receiptBuilder.AddEmptyLine(2);
                    // Substring removes the prefix set in OnQRReceived, so "QR: 4.000 BHD" prints
                    // as "4.000 BHD" after the label.
                    receiptBuilder.AddRichString(
                        clsConfig.getprintmsg("1523") + " : " + this.tbQrAmount.Text.Substring("QR: ".Length),
                        null, 3, Alignment.Middle
                    );

                    receiptBuilder.AddEmptyLine(2);
                    // The label text comes from a print message key, and the value is the
                    // reference number stored with the last QR.
                    receiptBuilder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6909"), m_payinfo.RefNumber, 1, 1);
                    // Prints the local time of printing beside the employee name.
                    receiptBuilder.AddDoubleAlignmentRichString(DateTime.Now.ToString(), clsUtil.getempname(), 1, 1);

                    // Sends the collected rows to the receipt printer.
                    Util.PrintInReceiptPrinter(dataToPrint, included: 1);
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString());
                // Print errors are logged, and only a generic dialog is shown; the form and QR
                // stay as they were.
                POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Keeps the received amount parseable and no greater than the open balance. Text that does
        /// not parse is reset to "0.000", and any amount above the balance is replaced with the
        /// balance text. Both resets change Text, which raises this handler again; the second pass
        /// finds a valid value and stops.
        /// </summary>
        private void txtRECV_TextChanged_1(object sender, EventArgs e)
        {
            double dresult;

            // TryParse uses the current culture, so an empty or non-numeric text is reset to
            // "0.000", and that change raises this handler again.
            if (!double.TryParse(this.txtRECV.Text.Trim(), out dresult))
            {
                this.txtRECV.Text = "0.000";
            }
            double CURRENTBALANCE = (this.lblOrgbal.Text == "") ? 0 : Convert.ToDouble(this.lblOrgbal.Text.Trim());
            // After a reset to "0.000" this gives zero, which passes the balance check.
            double RECEIVED = (this.txtRECV.Text == "") ? 0 : Convert.ToDouble(this.txtRECV.Text.Trim());

            if (RECEIVED > CURRENTBALANCE)
            {
                // Balance 10.000 and text 12 give 10.000 here; the handler runs again, finds the
                // two equal and stops.
                this.txtRECV.Text = this.lblOrgbal.Text;
            }
        }

        /// <summary>
        /// Releases designer components only; the wallet processor is disposed in OnClosing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers: amount TextChanged, keypad clicks, close,
        /// print, on-screen keyboard and Load. The Print QR button starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CALC_BENEFIT_N));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.cmbCurrency = new ZENMETOR.Util.POSComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tbQrAmount = new ZENMETOR.Util.POSMaskEdit();
            this.qrImageBox = new System.Windows.Forms.PictureBox();
            this.txtRECV = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.lblOrgbal = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.u_BAS_NUMLOCK_N1 = new ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N();
            this.posPanel9 = new ZENMETOR.Util.POSPanel();
            this.posPanel8 = new ZENMETOR.Util.POSPanel();
            this.posPanel4 = new ZENMETOR.Util.POSPanel();
            this.posPanel5 = new ZENMETOR.Util.POSPanel();
            this.posPanel6 = new ZENMETOR.Util.POSPanel();
            this.posPanel7 = new ZENMETOR.Util.POSPanel();
            this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.chkSimpleReceipt = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.posPanel13 = new ZENMETOR.Util.POSPanel();
            this.posPanel12 = new ZENMETOR.Util.POSPanel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qrImageBox)).BeginInit();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.Controls.Add(this.cmbCurrency);
            this.pnlCenter.Controls.Add(this.tableLayoutPanel1);
            this.pnlCenter.Controls.Add(this.txtRECV);
            this.pnlCenter.Controls.Add(this.posLabel7);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.lblOrgbal);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.u_BAS_NUMLOCK_N1);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Location = new System.Drawing.Point(7, 42);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(651, 415);
            this.pnlCenter.TabIndex = 2;
            // 
            // cmbCurrency
            // 
            this.cmbCurrency.BackColor = System.Drawing.Color.White;
            this.cmbCurrency.CODE = "";
            this.cmbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrency.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cmbCurrency.FormatString = "D";
            this.cmbCurrency.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmbCurrency.Location = new System.Drawing.Point(152, 50);
            this.cmbCurrency.Name = "cmbCurrency";
            this.cmbCurrency.Size = new System.Drawing.Size(87, 31);
            this.cmbCurrency.SQL = "";
            this.cmbCurrency.TabIndex = 103;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tbQrAmount, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.qrImageBox, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(23, 90);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(354, 302);
            this.tableLayoutPanel1.TabIndex = 102;
            // 
            // tbQrAmount
            // 
            this.tbQrAmount.BackColor = System.Drawing.Color.Gainsboro;
            this.tbQrAmount.BASDCODE = "";
            this.tbQrAmount.CausesValidation = false;
            this.tbQrAmount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbQrAmount.Enabled = false;
            this.tbQrAmount.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbQrAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbQrAmount.FORMATSTRING = null;
            this.tbQrAmount.Location = new System.Drawing.Point(0, 272);
            this.tbQrAmount.Margin = new System.Windows.Forms.Padding(0);
            this.tbQrAmount.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.tbQrAmount.MaxLength = 18;
            this.tbQrAmount.Name = "tbQrAmount";
            this.tbQrAmount.NoEnter = false;
            this.tbQrAmount.Size = new System.Drawing.Size(354, 30);
            this.tbQrAmount.TabIndex = 105;
            this.tbQrAmount.WordWrap = false;
            // 
            // qrImageBox
            // 
            this.qrImageBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.qrImageBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qrImageBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qrImageBox.Location = new System.Drawing.Point(0, 0);
            this.qrImageBox.Margin = new System.Windows.Forms.Padding(0);
            this.qrImageBox.Name = "qrImageBox";
            this.qrImageBox.Size = new System.Drawing.Size(354, 272);
            this.qrImageBox.TabIndex = 104;
            this.qrImageBox.TabStop = false;
            // 
            // txtRECV
            // 
            this.txtRECV.BackColor = System.Drawing.Color.White;
            this.txtRECV.BASDCODE = "";
            this.txtRECV.CausesValidation = false;
            this.txtRECV.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtRECV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtRECV.FORMATSTRING = null;
            this.txtRECV.HideSelection = false;
            this.txtRECV.Location = new System.Drawing.Point(245, 50);
            this.txtRECV.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Price;
            this.txtRECV.MaxLength = 18;
            this.txtRECV.Name = "txtRECV";
            this.txtRECV.NoEnter = false;
            this.txtRECV.Size = new System.Drawing.Size(135, 30);
            this.txtRECV.TabIndex = 101;
            this.txtRECV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRECV.WordWrap = false;
            this.txtRECV.TextChanged += new System.EventHandler(this.txtRECV_TextChanged_1);
            // 
            // posLabel7
            // 
            this.posLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel7.Location = new System.Drawing.Point(22, 86);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(355, 1);
            this.posLabel7.TabIndex = 99;
            // 
            // posLabel4
            // 
            this.posLabel4.AutoSize = true;
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel4.ForeColor = System.Drawing.Color.Navy;
            this.posLabel4.Location = new System.Drawing.Point(25, 54);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(96, 23);
            this.posLabel4.TabIndex = 94;
            this.posLabel4.Tag = "5274";
            this.posLabel4.Text = "Received";
            // 
            // lblOrgbal
            // 
            this.lblOrgbal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblOrgbal.ForeColor = System.Drawing.Color.Red;
            this.lblOrgbal.Location = new System.Drawing.Point(176, 18);
            this.lblOrgbal.Name = "lblOrgbal";
            this.lblOrgbal.Size = new System.Drawing.Size(201, 23);
            this.lblOrgbal.TabIndex = 0;
            this.lblOrgbal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel2.Location = new System.Drawing.Point(22, 46);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(355, 1);
            this.posLabel2.TabIndex = 92;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Red;
            this.posLabel1.Location = new System.Drawing.Point(25, 17);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(84, 23);
            this.posLabel1.TabIndex = 91;
            this.posLabel1.Tag = "5275";
            this.posLabel1.Text = "Balance";
            // 
            // u_BAS_NUMLOCK_N1
            // 
            this.u_BAS_NUMLOCK_N1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.u_BAS_NUMLOCK_N1.BackColor = System.Drawing.Color.Transparent;
            this.u_BAS_NUMLOCK_N1.Location = new System.Drawing.Point(386, 14);
            this.u_BAS_NUMLOCK_N1.Name = "u_BAS_NUMLOCK_N1";
            this.u_BAS_NUMLOCK_N1.Size = new System.Drawing.Size(253, 327);
            this.u_BAS_NUMLOCK_N1.TabIndex = 5;
            this.u_BAS_NUMLOCK_N1.TabStop = false;
            this.u_BAS_NUMLOCK_N1.POSKeyPadClick += new ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N.POSKeyPadClickHandler(this.u_BAS_NUMLOCK_N1_POSKeyPadClick);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Location = new System.Drawing.Point(634, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Size = new System.Drawing.Size(17, 381);
            this.posPanel9.TabIndex = 3;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Size = new System.Drawing.Size(17, 381);
            this.posPanel8.TabIndex = 2;
            // 
            // posPanel4
            // 
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Location = new System.Drawing.Point(0, 398);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Size = new System.Drawing.Size(651, 17);
            this.posPanel4.TabIndex = 1;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Size = new System.Drawing.Size(617, 17);
            this.posPanel5.TabIndex = 3;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Location = new System.Drawing.Point(634, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Size = new System.Drawing.Size(17, 17);
            this.posPanel6.TabIndex = 1;
            // 
            // posPanel7
            // 
            this.posPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel7.BackgroundImage")));
            this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel7.Location = new System.Drawing.Point(0, 0);
            this.posPanel7.Name = "posPanel7";
            this.posPanel7.Size = new System.Drawing.Size(17, 17);
            this.posPanel7.TabIndex = 0;
            // 
            // pnlCenterTop
            // 
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Size = new System.Drawing.Size(651, 17);
            this.pnlCenterTop.TabIndex = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Size = new System.Drawing.Size(617, 17);
            this.posPanel3.TabIndex = 3;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Location = new System.Drawing.Point(634, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel1.Location = new System.Drawing.Point(0, 0);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Size = new System.Drawing.Size(17, 17);
            this.posPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(507, 24);
            this.flowLayoutPanel1.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 29);
            this.label1.TabIndex = 4;
            this.label1.Tag = "6881";
            this.label1.Text = "BenefitPay";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(621, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(42, 42);
            this.btnClose.TabIndex = 111;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel11.BackgroundImage")));
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.Controls.Add(this.chkSimpleReceipt);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Controls.Add(this.pictureBox2);
            this.posPanel11.Controls.Add(this.posPanel13);
            this.posPanel11.Controls.Add(this.posPanel12);
            this.posPanel11.Location = new System.Drawing.Point(7, 463);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Size = new System.Drawing.Size(653, 55);
            this.posPanel11.TabIndex = 3;
            // 
            // chkSimpleReceipt
            // 
            this.chkSimpleReceipt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSimpleReceipt.BackColor = System.Drawing.Color.Transparent;
            this.chkSimpleReceipt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkSimpleReceipt.BackgroundImage")));
            this.chkSimpleReceipt.DisableForeColor = System.Drawing.Color.DimGray;
            this.chkSimpleReceipt.DisableImage = null;
            this.chkSimpleReceipt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSimpleReceipt.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkSimpleReceipt.LanguageID = "";
            this.chkSimpleReceipt.Location = new System.Drawing.Point(380, 5);
            this.chkSimpleReceipt.MouseDownForeColor = System.Drawing.Color.White;
            this.chkSimpleReceipt.MouseDownImage = null;
            this.chkSimpleReceipt.Name = "chkSimpleReceipt";
            this.chkSimpleReceipt.Size = new System.Drawing.Size(261, 47);
            this.chkSimpleReceipt.TabIndex = 11;
            this.chkSimpleReceipt.Text = "Print QR";
            this.chkSimpleReceipt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSimpleReceipt.Visible = false;
            this.chkSimpleReceipt.Click += new System.EventHandler(this.chkSimpleReceipt_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lblMessage.Location = new System.Drawing.Point(51, 5);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(310, 46);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "1621";
            this.lblMessage.Text = "Please input the amount";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.Location = new System.Drawing.Point(16, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 33);
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // posPanel13
            // 
            this.posPanel13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel13.BackgroundImage")));
            this.posPanel13.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel13.Location = new System.Drawing.Point(635, 0);
            this.posPanel13.Name = "posPanel13";
            this.posPanel13.Size = new System.Drawing.Size(18, 55);
            this.posPanel13.TabIndex = 1;
            // 
            // posPanel12
            // 
            this.posPanel12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel12.BackgroundImage")));
            this.posPanel12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.posPanel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel12.Location = new System.Drawing.Point(0, 0);
            this.posPanel12.Name = "posPanel12";
            this.posPanel12.Size = new System.Drawing.Size(18, 55);
            this.posPanel12.TabIndex = 0;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(557, 3);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 452;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // label17
            // 
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(615, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 451;
            // 
            // F_CALC_BENEFIT_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(667, 525);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CALC_BENEFIT_N";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.F_CALC_CARD2_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qrImageBox)).EndInit();
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
