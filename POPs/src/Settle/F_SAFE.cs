/*
 * Lets a user view and change a stored money balance keyed by table code, sale date and check
 * number. The constructor fixes those three keys in the safe field, and Load shows the current
 * balance. The keypad builds an amount, and Deposit or Withdraw passes it to UpdateSafe, which
 * runs one SQL batch that logs the transaction and then adjusts TAB_SAFE. After a successful save
 * a slip may be printed, depending on the R00 print mode, and the balance is reloaded, which also
 * decides again whether Withdraw is enabled.
 */
namespace POPs.Settle {
    public class F_SAFE : ZENMETOR.Util.POSForm {
        /// <summary>
        /// Set once in the constructor. Its three keys scope every query, the insert or update, and
        /// the table name on the slip.
        /// </summary>
        private Models.DineIn.Safe safe;
        private System.ComponentModel.IContainer components;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel9;
        private ZENMETOR.Util.POSPanel posPanel8;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel posPanel5;
        private ZENMETOR.Util.POSPanel posPanel6;
        private ZENMETOR.Util.POSPanel posPanel7;
        private ZENMETOR.Util.POSPanel posPanel11;
        private ZENMETOR.Util.POSPanel posPanel13;
        private ZENMETOR.Util.POSPanel posPanel12;
        private ZENMETOR.Util.POSLabel label1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ZENMETOR.Util.POSLabel lblMessage;
        private ZENMETOR.Util.POSLabel posLabel7;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N u_BAS_NUMLOCK_N1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Both transaction buttons parse their amount from this control's Text.
        /// </summary>
        private ZENMETOR.Util.POSMaskEdit txtAmount;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        /// <summary>
        /// Shows the balance and is also the only in-memory copy of it that the Withdraw check
        /// reads.
        /// </summary>
        private ZENMETOR.Util.POSLabel lblBalance;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel posLabel8;
        private ZENMETOR.Util.POSPanel pnlCenterTop;
        private ZENMETOR.Util.POSPanel posPanel3;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSPanel posPanel1;
        /// <summary>
        /// Enabled or disabled by GetSafeBalance each time the balance is reloaded.
        /// </summary>
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnWithdraw;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDeposit;

        public F_SAFE(string tabCode, string saleDate, string checkNo) {
            // Turns on double-buffered user painting for the form itself to reduce flicker.
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            this.InitializeComponent();
            // Holds the table, sale date and check that identify this safe for every read and
            // write.
            safe = new Models.DineIn.Safe(tabCode, saleDate, checkNo);
        }

        private void F_SAFE_Load(object sender, System.EventArgs e) {
            // Runs after InitializeComponent has created lblBalance and btnWithdraw, which
            // GetSafeBalance writes to.
            this.GetSafeBalance();
        }

        private void GetSafeBalance() {
            // The repository value is formatted with PriceFormat for display. Because Withdraw
            // validates against this text, the check is only as current as the last reload.
            this.lblBalance.Text = DorteRel.Repositories.DineInRepository.GetSafeBalance(safe.TabCode, safe.SaleDate, safe.CheckNo).ToString(POPs.UTIL.PME_Common.PriceFormat);

            // The balance is read back from the formatted label text. Withdraw stays enabled only
            // while the balance is above zero, so a table with no safe row cannot withdraw.
            this.btnWithdraw.Enabled = ZENMETOR.Util.clsUtil.str2float(this.lblBalance.Text) > 0d;
        }

        private void u_BAS_NUMLOCK_N1_POSKeyPadClick(object sender, ZENMETOR.Util.BASE.POSKeyPadEventArg e) {
            switch (e.KeyPadValue) {
                case ZENMETOR.Util.BASE.KeyPadValue.C:  // Clear
                    // Clear resets the amount through the mask control rather than trimming Text.
                    this.txtAmount.setvalue(0d);
                    break;
                case ZENMETOR.Util.BASE.KeyPadValue.Ent:  // Enter
                    // Enter only closes the dialog with OK. It does not deposit or withdraw.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    break;
                default:  // Key value
                    // Digits are appended as text, and the e13V2 mask on txtAmount governs how the
                    // entered value is formatted.
                    this.txtAmount.Text += e.KeyPadStringValue;
                    break;
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e) {
            // Cancel undoes nothing, because each Deposit or Withdraw was already saved when its
            // button was clicked.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnDeposit_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
            // The amount is parsed from the masked text, and the current employee code from
            // getempno is stored as REG_EMPCODE in both tables.
            UpdateSafe(ZENMETOR.Util.clsUtil.str2float(this.txtAmount.Text), ZENMETOR.Util.clsUtil.getempno(), Models.Enum.SafeTransactionEnum.Deposit);
        }

        private void btnWithdraw_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
            // Comparison is against the shown balance, so an amount equal to the balance is
            // allowed and leaves zero. Message 7087 is shown and nothing is saved when the amount
            // is larger.
            if (ZENMETOR.Util.clsUtil.str2float(this.lblBalance.Text) < ZENMETOR.Util.clsUtil.str2float(this.txtAmount.Text)) {
                POPs.UTIL.PME_Common.ShowMessageDialog(7087);
                return;
            }

            // Parsing is the same as for Deposit. The subtraction itself runs in SQL against the
            // stored balance, not against the label.
            UpdateSafe(ZENMETOR.Util.clsUtil.str2float(this.txtAmount.Text), ZENMETOR.Util.clsUtil.getempno(), Models.Enum.SafeTransactionEnum.Withdraw);
        }

        /// <summary>
        /// Returns null for null input. Otherwise each single quote becomes two, so 12'A becomes
        /// 12''A.
        /// </summary>
        private static string EscapeSql(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Writes one SAFE_LOG row and then changes TAB_SAFE in a single SQL batch. The log row
        /// copies Balance from TAB_SAFE before the update runs, so it records the balance as it
        /// stood before this transaction. On the first transaction for a bill no TAB_SAFE row
        /// exists yet, so the log insert selects nothing and only the new TAB_SAFE row is written.
        /// </summary>
        private void UpdateSafe(double amount, string empCode, Models.Enum.SafeTransactionEnum tranType) {
            // Single quotes are doubled because every value below is placed inside a quoted SQL
            // literal.
            string tabCode = EscapeSql(safe.TabCode);
            string saleDate = EscapeSql(safe.SaleDate);
            string checkNo = EscapeSql(safe.CheckNo);
            empCode = EscapeSql(empCode);
            // Invariant culture always writes a period as the decimal mark, so 25.5 stays 25.5
            // rather than 25,5. A comma would break the SQL arithmetic and literals.
            string amountText = amount.ToString(System.Globalization.CultureInfo.InvariantCulture);

            var sb = new System.Text.StringBuilder();
            // The column order here must match the SELECT list that follows: keys, SNO, Amount,
            // Balance, TranType, REG_EMPCODE, REG_DATE.
            sb.AppendLine("INSERT INTO SAFE_LOG (TAB_CODE,SALEDATE,CHECK_NO,SNO,Amount,Balance,TranType,REG_EMPCODE,REG_DATE)");
            // SNO numbers log rows per table, sale date and check, starting at 1. With rows 1 and
            // 2 present the next is 3, and with none it is 0 + 1 = 1.
            sb.AppendLine("SELECT TAB_CODE,SALEDATE,CHECK_NO,(SELECT ISNULL(MAX(SNO),0)+1 FROM SAFE_LOG WHERE TAB_CODE='" + tabCode + "' AND SALEDATE='" + saleDate + "' AND CHECK_NO='" + checkNo + "')");
            // TranType is stored as the enum's integer value, and Amount is passed as a quoted
            // literal that SQL Server converts to the column type.
            sb.AppendLine($",'{amountText}',Balance,'{(int)tranType}','{empCode}',GETDATE() FROM TAB_SAFE WHERE TAB_CODE='{tabCode}' AND SALEDATE='{saleDate}' AND CHECK_NO='{checkNo}'");
            sb.AppendLine();
            // A missing row is created with Balance set to the amount regardless of tranType. The
            // withdraw button is disabled at a zero balance, so only a deposit normally reaches
            // this branch.
            sb.AppendLine("IF NOT EXISTS (SELECT TAB_CODE FROM TAB_SAFE WHERE TAB_CODE='" + tabCode + "' AND SALEDATE='" + saleDate + "' AND CHECK_NO='" + checkNo + "')");
            // BEGIN and END wrap the insert so that ELSE binds to the single UPDATE statement
            // after it.
            sb.AppendLine("BEGIN");
            sb.AppendLine("INSERT INTO TAB_SAFE(TAB_CODE,SALEDATE,CHECK_NO,Balance,REG_EMPCODE)");
            sb.AppendLine($"VALUES ('{tabCode}','{saleDate}','{checkNo}','{amountText}','{empCode}')");
            sb.AppendLine("END");
            sb.AppendLine("ELSE");
            // The sign comes from tranType. A deposit of 25.5 onto 100 gives 125.5, and a
            // withdrawal of 25.5 gives 74.5.
            sb.AppendLine("UPDATE TAB_SAFE SET Balance=Balance" + (tranType == Models.Enum.SafeTransactionEnum.Deposit ? "+" : "-") + amountText + ", REG_EMPCODE='" + empCode + "', REG_DATE=GETDATE()");
            // The same three keys scope the update, so only this check's row changes.
            sb.AppendLine("WHERE TAB_CODE='" + tabCode + "' AND SALEDATE='" + saleDate + "' AND CHECK_NO='" + checkNo + "'");

            // DBExec returning 0 is taken as success. Only then is the slip printed and the
            // balance label reloaded.
            if (ZENMETOR.Util.clsDBProcess.DBExec(sb.ToString()) == 0) {
                POPs.UTIL.PME_Common.ShowSaveSucessfulDialog();

                // The slip shows the amount as parsed from the text box, not the stored balance.
                PrintTransaction(tranType, amount);

                // Reloading refreshes the label that later Withdraw checks compare against and
                // sets btnWithdraw.Enabled again.
                GetSafeBalance();
            }
            else {
                POPs.UTIL.PME_Common.ShowSaveFailedDialog();
            }
        }

        private void PrintTransaction(Models.Enum.SafeTransactionEnum tranType, double amount) {
            // The receipt is skipped when GetPrintMode for R00 returns PrintModeEnum.Print, so a
            // slip is produced only for the other modes.
            if (DorteRel.Helper.Util.GetPrintMode(Models.Enum.PrintTo.R00) == Models.Enum.PrintModeEnum.Print) {
                return;
            }

            // ReceiptBuilder is given this list, and PrintTableAndServerAndPOSID receives the same
            // list. The slip is printed from it at the end, so the call order below is the order
            // of the rows.
            System.Collections.Generic.List<string[]> datas = new System.Collections.Generic.List<string[]>();
            DorteRel.Helper.ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter> ReceiptBuilder = new DorteRel.Helper.ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter>(datas);

            ReceiptBuilder.AddHeader();

            // The configured table name for the safe's table code appears on the slip instead of
            // the raw code.
            string tableName = ZENMETOR.Util.clsConfig.getTableName(safe.TabCode);
            // "D" is passed through unchanged to PrintTableAndServerAndPOSID.
            Program.clsOrdCommon.PrintTableAndServerAndPOSID(datas, tableName, ZENMETOR.Util.clsUtil.getempname(), "D", ZENMETOR.Util.clsUtil.getposid(), Models.Enum.PrintTo.POS);

            ReceiptBuilder.AddLine();
            // tranType.ToString() prints the enum member name, Deposit or Withdraw.
            ReceiptBuilder.AddDoubleAlignmentRichString("Transaction Type", tranType.ToString(), fontType: 1);
            ReceiptBuilder.AddDoubleAlignmentRichString("Amount", amount.ToString(POPs.UTIL.PME_Common.PriceFormat), fontType: 1);
            ReceiptBuilder.AddLine();
            // The timestamp uses DateTime.Now in the current culture's default format.
            ReceiptBuilder.AddRichString(System.DateTime.Now.ToString(), fontType: 1, boldSize: 1);

            // The port comes from configuration for the R00 key, the same printer whose mode was
            // checked above.
            PrintXP.POSPrinter.DocumentPrinter dp = new PrintXP.POSPrinter.DocumentPrinter($"{ZENMETOR.Util.clsConfig.GetPORT("R00")}", PRINTHILL.clsPOSPrint.PRINTTYPE.Normal, "R00");
            // Disposing straight after PrintData releases the R00 printer port for the next job.
            dp.PrintData(datas);
            dp.Dispose();
        }

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then defers to
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that creates the controls, nests them in panels, and wires the Load,
        /// keypad, Deposit, Withdraw and Close handlers. The Load wiring triggers the first balance
        /// read.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SAFE));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnWithdraw = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDeposit = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblBalance = new ZENMETOR.Util.POSLabel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.txtAmount = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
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
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.posPanel13 = new ZENMETOR.Util.POSPanel();
            this.posPanel12 = new ZENMETOR.Util.POSPanel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.Controls.Add(this.btnWithdraw);
            this.pnlCenter.Controls.Add(this.btnDeposit);
            this.pnlCenter.Controls.Add(this.lblBalance);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.posLabel8);
            this.pnlCenter.Controls.Add(this.txtAmount);
            this.pnlCenter.Controls.Add(this.posLabel7);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.u_BAS_NUMLOCK_N1);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Location = new System.Drawing.Point(7, 42);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(595, 350);
            this.pnlCenter.TabIndex = 1;
            // 
            // btnWithdraw
            // 
            this.btnWithdraw.BackColor = System.Drawing.Color.Transparent;
            this.btnWithdraw.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWithdraw.BackgroundImage")));
            this.btnWithdraw.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnWithdraw.DisableImage = null;
            this.btnWithdraw.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWithdraw.ForeColor = System.Drawing.Color.White;
            this.btnWithdraw.LanguageID = "7086";
            this.btnWithdraw.Location = new System.Drawing.Point(175, 250);
            this.btnWithdraw.Margin = new System.Windows.Forms.Padding(0);
            this.btnWithdraw.MouseDownForeColor = System.Drawing.Color.White;
            this.btnWithdraw.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnWithdraw.MouseDownImage")));
            this.btnWithdraw.Name = "btnWithdraw";
            this.btnWithdraw.Size = new System.Drawing.Size(144, 67);
            this.btnWithdraw.TabIndex = 20040;
            this.btnWithdraw.Text = "Withdraw";
            this.btnWithdraw.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnWithdraw.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnWithdraw_MouseClick);
            // 
            // btnDeposit
            // 
            this.btnDeposit.BackColor = System.Drawing.Color.Transparent;
            this.btnDeposit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeposit.BackgroundImage")));
            this.btnDeposit.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDeposit.DisableImage = null;
            this.btnDeposit.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeposit.ForeColor = System.Drawing.Color.White;
            this.btnDeposit.LanguageID = "1289";
            this.btnDeposit.Location = new System.Drawing.Point(20, 250);
            this.btnDeposit.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeposit.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDeposit.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnDeposit.MouseDownImage")));
            this.btnDeposit.Name = "btnDeposit";
            this.btnDeposit.Size = new System.Drawing.Size(144, 67);
            this.btnDeposit.TabIndex = 20039;
            this.btnDeposit.Text = "Deposit";
            this.btnDeposit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeposit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDeposit_MouseClick);
            // 
            // lblBalance
            // 
            this.lblBalance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblBalance.ForeColor = System.Drawing.Color.Red;
            this.lblBalance.Location = new System.Drawing.Point(177, 45);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(137, 23);
            this.lblBalance.TabIndex = 20038;
            this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel5.Location = new System.Drawing.Point(24, 74);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(291, 1);
            this.posLabel5.TabIndex = 20037;
            // 
            // posLabel8
            // 
            this.posLabel8.AutoSize = true;
            this.posLabel8.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.posLabel8.ForeColor = System.Drawing.Color.Red;
            this.posLabel8.Location = new System.Drawing.Point(26, 45);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(84, 23);
            this.posLabel8.TabIndex = 20036;
            this.posLabel8.Tag = "5275";
            this.posLabel8.Text = "Balance";
            this.posLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.White;
            this.txtAmount.BASDCODE = "";
            this.txtAmount.CausesValidation = false;
            this.txtAmount.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtAmount.FORMATSTRING = null;
            this.txtAmount.HideSelection = false;
            this.txtAmount.Location = new System.Drawing.Point(178, 78);
            this.txtAmount.Masked = ZENMETOR.Util.POSMaskEdit.PMask.e13V2;
            this.txtAmount.MaxLength = 18;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.NoEnter = false;
            this.txtAmount.Size = new System.Drawing.Size(137, 30);
            this.txtAmount.TabIndex = 0;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.WordWrap = false;
            // 
            // posLabel7
            // 
            this.posLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel7.Location = new System.Drawing.Point(24, 113);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(291, 1);
            this.posLabel7.TabIndex = 99;
            // 
            // posLabel4
            // 
            this.posLabel4.AutoSize = true;
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.posLabel4.ForeColor = System.Drawing.Color.Navy;
            this.posLabel4.Location = new System.Drawing.Point(27, 81);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(85, 23);
            this.posLabel4.TabIndex = 94;
            this.posLabel4.Tag = "1523";
            this.posLabel4.Text = "Amount";
            // 
            // u_BAS_NUMLOCK_N1
            // 
            this.u_BAS_NUMLOCK_N1.BackColor = System.Drawing.Color.Transparent;
            this.u_BAS_NUMLOCK_N1.Location = new System.Drawing.Point(325, 13);
            this.u_BAS_NUMLOCK_N1.Name = "u_BAS_NUMLOCK_N1";
            this.u_BAS_NUMLOCK_N1.Size = new System.Drawing.Size(253, 327);
            this.u_BAS_NUMLOCK_N1.TabIndex = 90;
            this.u_BAS_NUMLOCK_N1.POSKeyPadClick += new ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N.POSKeyPadClickHandler(this.u_BAS_NUMLOCK_N1_POSKeyPadClick);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Location = new System.Drawing.Point(578, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Size = new System.Drawing.Size(17, 316);
            this.posPanel9.TabIndex = 3;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Size = new System.Drawing.Size(17, 316);
            this.posPanel8.TabIndex = 2;
            // 
            // posPanel4
            // 
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Location = new System.Drawing.Point(0, 333);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Size = new System.Drawing.Size(595, 17);
            this.posPanel4.TabIndex = 1;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Size = new System.Drawing.Size(561, 17);
            this.posPanel5.TabIndex = 3;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Location = new System.Drawing.Point(578, 0);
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
            this.pnlCenterTop.Size = new System.Drawing.Size(595, 17);
            this.pnlCenterTop.TabIndex = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Size = new System.Drawing.Size(561, 17);
            this.posPanel3.TabIndex = 3;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Location = new System.Drawing.Point(578, 0);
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
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel11.BackgroundImage")));
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Controls.Add(this.pictureBox2);
            this.posPanel11.Controls.Add(this.posPanel13);
            this.posPanel11.Controls.Add(this.posPanel12);
            this.posPanel11.Location = new System.Drawing.Point(7, 398);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Size = new System.Drawing.Size(595, 55);
            this.posPanel11.TabIndex = 2;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lblMessage.Location = new System.Drawing.Point(51, 5);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(527, 46);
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
            this.posPanel13.Location = new System.Drawing.Point(577, 0);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 29);
            this.label1.TabIndex = 4;
            this.label1.Tag = "7085";
            this.label1.Text = "Safe";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(343, 26);
            this.flowLayoutPanel1.TabIndex = 5;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(550, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(55, 42);
            this.btnClose.TabIndex = 110;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_SAFE
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(610, 460);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SAFE";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.F_SAFE_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
