/*
 * Loads the point-accumulation settings from OffersRepository into a borderless settings form,
 * lets the user edit them, and writes them back through the same repository. The constructor
 * builds the controls and fills them, and the Load event then records a snapshot of the control
 * values. Close compares the controls against that snapshot to decide whether to ask about saving.
 * The CheckedChanged handlers keep the conversion-rate option, the purchase-items-only option and
 * the accumulation type consistent, both while loading and while the user edits.
 */
using ZENMETOR.Util;
using Models;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Panels;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Models.CSharp;
using DorteRel.Repositories;
using System.Collections.Generic;

namespace POPs.OPERATING.Settings
{
    public class F_SET_POINTACCUMULATION_N : POSForm
    {
        /// <summary>
        /// Result of the most recent LocalSaveProcess call, which SaveData returns.
        /// </summary>
        bool m_success;

        /// <summary>
        /// Snapshot of the control values from OperationsUtil.GetControl. It is null until Load
        /// runs and is refreshed after each successful save.
        /// </summary>
        private List<string> m_currentList;

        /// <summary>
        /// DataLoad runs here, before Load, so the CheckedChanged handlers fire while loading and
        /// the snapshot taken in Load starts from the loaded values rather than the designer
        /// defaults.
        /// </summary>
        public F_SET_POINTACCUMULATION_N()
        {
            InitializeComponent();

            DataLoad();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so the snapshot includes every change the handlers
        /// made during DataLoad.
        /// </summary>
        private void F_SET_POINTACCUMULATION_N_Load(object sender, EventArgs e)
        {
            m_currentList = OperationsUtil.GetControl(this);
        }

        string m_bashcode = "CF";
        string m_basdcode = "130";
        /// <summary>
        /// Replaced by DataLoad with the repository result, and only its first row is read.
        /// </summary>
        DataTable m_dataTable = new DataTable();

        /// <summary>
        /// Copies the first settings row into the controls. Setting Checked raises the wired
        /// CheckedChanged handlers only when the value differs from the designer default.
        /// </summary>
        private void DataLoad()
        {
            #region Sale Point

            m_dataTable = OffersRepository.GetPointsSettings();

            // Assumes the settings table always has at least one row; an empty result throws here
            // and the form is never built.
            DataRow getDataRow = m_dataTable.Rows[0];
            // Only the exact text "1" checks the box, so null, "0" and "true" all leave it
            // unchecked.
            chkMemorialDayAlarm.Checked = getDataRow["MemorialDayAlarm"].ToString() == "1";
            mskPointAlarm.Text = getDataRow["PointAlarm"].ToString();
            mskPointCash.Text = getDataRow["CashRate"].str2float().ToString();
            mskPointCard.Text = getDataRow["CardRate"].str2float().ToString();
            // PayType "0" means paid amount and "1" means menu item; any other value leaves both
            // unchecked, and saving then stores menu item.
            chkPayments.Checked = getDataRow["PayType"]?.ToString() == "0";
            chkMenuItem.Checked = getDataRow["PayType"]?.ToString() == "1";
            // "1" maps to before tax, matching the save, which sends rdoBeforeTax.Checked as
            // calcTax.
            if (getDataRow["CalcTax"].ToString() == "1") rdoBeforeTax.Checked = true;
            else rdoAfterTax.Checked = true;
            
            // This must come before UseConvRate. If the conversion rate is on, its handler
            // unchecks this option, so a stored true is dropped when both are set.
            chkPurchaseItemsOnly.Checked = getDataRow["PurchaseItemsOnly"].ToString().ToBool();
            // With a stored false, the value does not change from the designer default, so
            // chkUseConvRate_CheckedChanged does not run. txtConvertRate then keeps its designer
            // state of disabled.
            chkUseConvRate.Checked = getDataRow["UseConvRate"].ToString().ToBool();
            txtConvertRate.setvalue(getDataRow["ConvertRate"].str2float());
            
            // The read-only currency rate shows 10 raised to the configured digit count, for
            // example 2 gives "100", the designer default.
            int convDigit = clsUtil.str2int32(clsConfig.codevals("FM101", 3));
            txtCurrencyRate.Text = Math.Pow(10, convDigit).ToString();

            #endregion
        }

        /// <summary>
        /// The bool from SaveData is ignored here because the message box already reports the
        /// outcome.
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            SaveData();
        }
        /// <summary>
        /// Shows a success or failure message and returns the result, so btnClose_Click can close
        /// only after a good save. A failed save keeps the old snapshot, so the edits still count
        /// as pending.
        /// </summary>
        private bool SaveData()
        {
            m_success = LocalSaveProcess();

            if (m_success == true)
            {
                using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    fMessage.ShowDialog();

                // Re-snapshot after a successful save so that Close sees no pending changes.
                m_currentList = OperationsUtil.GetControl(this);
            }
            else
            {
                using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                    fMessage.ShowDialog();
            }

            return m_success;
        }

        /// <summary>
        /// Reads every control and converts the numeric text with str2float. It returns the
        /// repository's bool unchanged and shows no message.
        /// </summary>
        private bool LocalSaveProcess()
        {
            // Anything other than paid amount is saved as menu item.
            var accumType = chkPayments.Checked ? AccumType.Amount : AccumType.Menu; //0.지불금액별 1.메뉴아이템별
            var memorialDayAlarm = chkMemorialDayAlarm.Checked;
            // mskPointAlarm and chkMemorialDayAlarm are hidden by the designer, so these two
            // values are written back as DataLoad loaded them.
            var pointAlarm = mskPointAlarm.Text.str2float();
            var cashrate = mskPointCash.Text.str2float();
            var cardrate = mskPointCard.Text.str2float();
            // True means before tax, and DataLoad maps a stored "1" back to rdoBeforeTax.
            var calcTax = rdoBeforeTax.Checked;
            var purchaseItemsOnly = chkPurchaseItemsOnly.Checked;
            var useConvRate = chkUseConvRate.Checked;
            // This is read even while txtConvertRate is disabled, so with the conversion rate off
            // the loaded value is saved again.
            var convertRate = txtConvertRate.Text.str2float();

            return OffersRepository.SavePointsSettings(memorialDayAlarm, pointAlarm, cashrate, cardrate, calcTax,
                accumType, purchaseItemsOnly, useConvRate, convertRate);
        }

        /// <summary>
        /// After pressing Save and then Close, the fresh snapshot matches the controls, so the form
        /// closes with Cancel, not OK. OK is returned only when the save happens through this
        /// prompt.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // True means the controls still match the last snapshot, so the form closes without
            // prompting.
            if (OperationsUtil.GetCompareResult(m_currentList, this))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                using (F_BAS_MESSAGE fMessage = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    // OK saves first and closes only if the save succeeds. On a failed save the
                    // form stays open with the edits kept. Any other answer discards the changes.
                    if (fMessage.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        if (SaveData())
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                    else
                    {
                        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        this.Close();
                    }
                }
            }
        }
        //키보드
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Full);
        }

        /// <summary>
        /// This is wired to chkPayments only, and the two radio buttons are exclusive, so it also
        /// runs when Menu Item is picked. The ratio panel is usable only for paid amount without a
        /// conversion rate.
        /// </summary>
        private void chkType_CheckedChanged(object sender, EventArgs e)
        {
            // For example, paid amount with the conversion rate off enables the panel. Menu item,
            // or paid amount with the conversion rate on, disables it.
            if (chkPayments.Checked && !chkUseConvRate.Checked)
            {
                pbPanel.Enabled = true;
            }
            else
            {
                pbPanel.Enabled = false;
            }
        }

        /// <summary>
        /// Checking the option disables the whole conversion panel, including chkUseConvRate, and
        /// greys the text of each child control. Unchecking it restores navy.
        /// </summary>
        private void chkPurchaseItemsOnly_CheckedChanged(object sender, EventArgs e)
        {
            pnlConvRate.Enabled = !chkPurchaseItemsOnly.Checked;

            foreach (Control c in pnlConvRate.Controls)
                c.ForeColor = chkPurchaseItemsOnly.Checked ? System.Drawing.Color.LightSteelBlue : System.Drawing.Color.Navy;

        }

        private void chkUseConvRate_CheckedChanged(object sender, EventArgs e)
        {
            // While the conversion rate is on, the purchase-items-only option and the ratio panel
            // are both locked.
            chkPurchaseItemsOnly.Enabled = pbPanel.Enabled = !chkUseConvRate.Checked;
            
            // Greys the label while the option is locked, matching the Enabled state set above.
            chkPurchaseItemsOnly.ForeColor = chkUseConvRate.Checked ? System.Drawing.Color.LightSteelBlue : System.Drawing.Color.Navy;

            // The rate box can be edited only while the conversion rate is on.
            txtConvertRate.Enabled = chkUseConvRate.Checked;

            // This clears the option while it is locked so that the hidden value is not saved.
            if (!chkPurchaseItemsOnly.Enabled) chkPurchaseItemsOnly.Checked = false;

            if (chkUseConvRate.Checked)
            {
                // The conversion rate only applies to paid amount, so it is forced here. The
                // resulting chkType_CheckedChanged also keeps pbPanel disabled because
                // chkUseConvRate is already checked.
                chkPayments.Checked = true;
                // The accumulation type cannot be switched back while the conversion rate is on.
                pnlPointRewards.Enabled = false;
            }
            else
            {
                // This re-enables only the outer panel. pbPanel was re-enabled above, and the
                // radio choice stays on paid amount.
                pnlPointRewards.Enabled = true;
            }
        }

        private void pbPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        #region Designer

        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components container is released only on an explicit dispose, and the base Form
        /// releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. tabPage1 holds pnlConvRate and tabPage2 holds pnlPointRewards.
        /// The Checked defaults are set before the CheckedChanged handlers are attached, so those
        /// assignments raise no handler. Those defaults are chkPayments and rdoBeforeTax on, and
        /// chkUseConvRate off.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_POINTACCUMULATION_N));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pnlPointRewards = new System.Windows.Forms.Panel();
            this.label14 = new ZENMETOR.Util.POSLabel();
            this.chkPurchaseItemsOnly = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.chkPayments = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.chkMenuItem = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.pbPanel = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.chkMemorialDayAlarm = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.rdoBeforeTax = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoAfterTax = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.mskPointAlarm = new ZENMETOR.Util.POSMaskEdit();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.mskPointCard = new ZENMETOR.Util.POSMaskEdit();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.mskPointCash = new ZENMETOR.Util.POSMaskEdit();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.label20 = new ZENMETOR.Util.POSLabel();
            this.label21 = new ZENMETOR.Util.POSLabel();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnlConvRate = new ZENMETOR.Util.POSPanel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.txtCurrencyRate = new ZENMETOR.Util.POSMaskEdit();
            this.chkUseConvRate = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.txtConvertRate = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnlPointRewards.SuspendLayout();
            this.pbPanel.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.pnlConvRate.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.tabControlMain);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(623, 487);
            this.pnlCenter.TabIndex = 366;
            this.pnlCenter.WidthPercent = 0;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPage1);
            this.tabControlMain.Controls.Add(this.tabPage2);
            this.tabControlMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlMain.HotTrack = true;
            this.tabControlMain.ItemSize = new System.Drawing.Size(180, 36);
            this.tabControlMain.Location = new System.Drawing.Point(1, 1);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(614, 399);
            this.tabControlMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlMain.TabIndex = 20098;
            this.tabControlMain.Tag = "8693|8694";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage1.Controls.Add(this.pnlConvRate);
            this.tabPage1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage1.Location = new System.Drawing.Point(4, 40);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(606, 355);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Spend & Get system";
            // 
            // pnlPointRewards
            // 
            this.pnlPointRewards.Controls.Add(this.label14);
            this.pnlPointRewards.Controls.Add(this.chkPurchaseItemsOnly);
            this.pnlPointRewards.Controls.Add(this.label13);
            this.pnlPointRewards.Controls.Add(this.chkPayments);
            this.pnlPointRewards.Controls.Add(this.chkMenuItem);
            this.pnlPointRewards.Controls.Add(this.pbPanel);
            this.pnlPointRewards.Location = new System.Drawing.Point(4, 5);
            this.pnlPointRewards.Name = "pnlPointRewards";
            this.pnlPointRewards.Size = new System.Drawing.Size(597, 346);
            this.pnlPointRewards.TabIndex = 20100;
            // 
            // label14
            // 
            this.label14.Export = false;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.IsFlexible = false;
            this.label14.Location = new System.Drawing.Point(19, 2);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(440, 21);
            this.label14.TabIndex = 451;
            this.label14.Tag = "6408";
            this.label14.Text = "Calculate Membership Accumulation By";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkPurchaseItemsOnly
            // 
            this.chkPurchaseItemsOnly.BackColor = System.Drawing.Color.Transparent;
            this.chkPurchaseItemsOnly.Checked = false;
            this.chkPurchaseItemsOnly.CheckedBackgroundImage = null;
            this.chkPurchaseItemsOnly.CheckedBaseColor = System.Drawing.Color.Navy;
            this.chkPurchaseItemsOnly.CheckedIcon = NResource.ChkBtn_on;
            this.chkPurchaseItemsOnly.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPurchaseItemsOnly.DisableImage = null;
            this.chkPurchaseItemsOnly.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPurchaseItemsOnly.ForeColor = System.Drawing.Color.Navy;
            this.chkPurchaseItemsOnly.Icon = NResource.ChkBtn_off;
            this.chkPurchaseItemsOnly.LanguageID = "8462";
            this.chkPurchaseItemsOnly.Location = new System.Drawing.Point(2, 67);
            this.chkPurchaseItemsOnly.Name = "chkPurchaseItemsOnly";
            this.chkPurchaseItemsOnly.Size = new System.Drawing.Size(574, 24);
            this.chkPurchaseItemsOnly.TabIndex = 20099;
            this.chkPurchaseItemsOnly.Tag = "8462";
            this.chkPurchaseItemsOnly.TagEx = null;
            this.chkPurchaseItemsOnly.Text = "Use points to purchase eligible items only (which has point price)";
            this.chkPurchaseItemsOnly.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Navy;
            this.label13.Export = false;
            this.label13.IsFlexible = false;
            this.label13.Location = new System.Drawing.Point(8, 10);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(4, 4);
            this.label13.TabIndex = 452;
            // 
            // chkPayments
            // 
            this.chkPayments.BackColor = System.Drawing.Color.Transparent;
            this.chkPayments.Checked = true;
            this.chkPayments.CheckedBackgroundImage = null;
            this.chkPayments.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPayments.CheckedIcon = NResource.Radio_on;
            this.chkPayments.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPayments.Icon = NResource.Radio_off;
            this.chkPayments.LanguageID = "5536";
            this.chkPayments.Location = new System.Drawing.Point(22, 24);
            this.chkPayments.Name = "chkPayments";
            this.chkPayments.Size = new System.Drawing.Size(197, 37);
            this.chkPayments.TabIndex = 453;
            this.chkPayments.TabStop = true;
            this.chkPayments.Tag = "5536";
            this.chkPayments.Text = "Paid Amount";
            this.chkPayments.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkPayments.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.chkPayments.UseVisualStyleBackColor = true;
            this.chkPayments.CheckedChanged += new System.EventHandler(this.chkType_CheckedChanged);
            // 
            // chkMenuItem
            // 
            this.chkMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuItem.CheckedBackgroundImage = null;
            this.chkMenuItem.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.chkMenuItem.CheckedIcon = NResource.Radio_on;
            this.chkMenuItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuItem.Icon = NResource.Radio_off;
            this.chkMenuItem.LanguageID = "1562";
            this.chkMenuItem.Location = new System.Drawing.Point(287, 24);
            this.chkMenuItem.Name = "chkMenuItem";
            this.chkMenuItem.Size = new System.Drawing.Size(197, 37);
            this.chkMenuItem.TabIndex = 454;
            this.chkMenuItem.Tag = "1562";
            this.chkMenuItem.Text = "Menu Item";
            this.chkMenuItem.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.chkMenuItem.UseVisualStyleBackColor = true;
            // 
            // pbPanel
            // 
            this.pbPanel.BackColor = System.Drawing.Color.Transparent;
            this.pbPanel.BaseColor = System.Drawing.Color.Transparent;
            this.pbPanel.Controls.Add(this.label12);
            this.pbPanel.Controls.Add(this.label9);
            this.pbPanel.Controls.Add(this.chkMemorialDayAlarm);
            this.pbPanel.Controls.Add(this.label2);
            this.pbPanel.Controls.Add(this.rdoBeforeTax);
            this.pbPanel.Controls.Add(this.rdoAfterTax);
            this.pbPanel.Controls.Add(this.mskPointAlarm);
            this.pbPanel.Controls.Add(this.label7);
            this.pbPanel.Controls.Add(this.label8);
            this.pbPanel.Controls.Add(this.mskPointCard);
            this.pbPanel.Controls.Add(this.label3);
            this.pbPanel.Controls.Add(this.label6);
            this.pbPanel.Controls.Add(this.mskPointCash);
            this.pbPanel.Controls.Add(this.label4);
            this.pbPanel.Controls.Add(this.label5);
            this.pbPanel.Controls.Add(this.label20);
            this.pbPanel.Controls.Add(this.label21);
            this.pbPanel.Controls.Add(this.label10);
            this.pbPanel.Controls.Add(this.label11);
            this.pbPanel.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbPanel.LineWidth = 1F;
            this.pbPanel.Location = new System.Drawing.Point(2, 110);
            this.pbPanel.Name = "pbPanel";
            this.pbPanel.Radius = 0;
            this.pbPanel.Size = new System.Drawing.Size(594, 228);
            this.pbPanel.TabIndex = 387;
            this.pbPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.pbPanel_Paint);
            // 
            // label12
            // 
            this.label12.Export = false;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.IsFlexible = false;
            this.label12.Location = new System.Drawing.Point(557, 70);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 21);
            this.label12.TabIndex = 451;
            this.label12.Tag = "";
            this.label12.Text = "(%)";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Export = false;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.IsFlexible = false;
            this.label9.Location = new System.Drawing.Point(557, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 21);
            this.label9.TabIndex = 450;
            this.label9.Tag = "";
            this.label9.Text = "(%)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkMemorialDayAlarm
            // 
            this.chkMemorialDayAlarm.BackColor = System.Drawing.Color.Transparent;
            this.chkMemorialDayAlarm.Checked = false;
            this.chkMemorialDayAlarm.CheckedBackgroundImage = null;
            this.chkMemorialDayAlarm.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkMemorialDayAlarm.CheckedIcon")));
            this.chkMemorialDayAlarm.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkMemorialDayAlarm.DisableImage = null;
            this.chkMemorialDayAlarm.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMemorialDayAlarm.ForeColor = System.Drawing.Color.Navy;
            this.chkMemorialDayAlarm.Icon = ((System.Drawing.Image)(resources.GetObject("chkMemorialDayAlarm.Icon")));
            this.chkMemorialDayAlarm.LanguageID = "1411";
            this.chkMemorialDayAlarm.Location = new System.Drawing.Point(24, 161);
            this.chkMemorialDayAlarm.Name = "chkMemorialDayAlarm";
            this.chkMemorialDayAlarm.Size = new System.Drawing.Size(315, 28);
            this.chkMemorialDayAlarm.TabIndex = 435;
            this.chkMemorialDayAlarm.TagEx = null;
            this.chkMemorialDayAlarm.Text = "Display Special Occasion";
            this.chkMemorialDayAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkMemorialDayAlarm.Visible = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(12, 173);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 434;
            this.label2.Visible = false;
            // 
            // rdoBeforeTax
            // 
            this.rdoBeforeTax.BackColor = System.Drawing.Color.Transparent;
            this.rdoBeforeTax.Checked = true;
            this.rdoBeforeTax.CheckedBackgroundImage = null;
            this.rdoBeforeTax.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoBeforeTax.CheckedIcon = NResource.Radio_on;
            this.rdoBeforeTax.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoBeforeTax.Icon = NResource.Radio_off;
            this.rdoBeforeTax.LanguageID = "2350";
            this.rdoBeforeTax.Location = new System.Drawing.Point(43, 122);
            this.rdoBeforeTax.Name = "rdoBeforeTax";
            this.rdoBeforeTax.Size = new System.Drawing.Size(197, 37);
            this.rdoBeforeTax.TabIndex = 449;
            this.rdoBeforeTax.TabStop = true;
            this.rdoBeforeTax.Tag = "";
            this.rdoBeforeTax.Text = "Apply Before Tax";
            this.rdoBeforeTax.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoBeforeTax.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoBeforeTax.UseVisualStyleBackColor = true;
            // 
            // rdoAfterTax
            // 
            this.rdoAfterTax.BackColor = System.Drawing.Color.Transparent;
            this.rdoAfterTax.CheckedBackgroundImage = null;
            this.rdoAfterTax.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoAfterTax.CheckedIcon = NResource.Radio_on;
            this.rdoAfterTax.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoAfterTax.Icon = NResource.Radio_off;
            this.rdoAfterTax.LanguageID = "2349";
            this.rdoAfterTax.Location = new System.Drawing.Point(381, 122);
            this.rdoAfterTax.Name = "rdoAfterTax";
            this.rdoAfterTax.Size = new System.Drawing.Size(197, 37);
            this.rdoAfterTax.TabIndex = 448;
            this.rdoAfterTax.Tag = "";
            this.rdoAfterTax.Text = "Apply After Tax";
            this.rdoAfterTax.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoAfterTax.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoAfterTax.UseVisualStyleBackColor = true;
            // 
            // mskPointAlarm
            // 
            this.mskPointAlarm.BackColor = System.Drawing.Color.White;
            this.mskPointAlarm.BASDCODE = "";
            this.mskPointAlarm.CausesValidation = false;
            this.mskPointAlarm.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.mskPointAlarm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mskPointAlarm.FORMATSTRING = null;
            this.mskPointAlarm.HideSelection = false;
            this.mskPointAlarm.Location = new System.Drawing.Point(246, 191);
            this.mskPointAlarm.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Number;
            this.mskPointAlarm.MaxLength = 18;
            this.mskPointAlarm.Name = "mskPointAlarm";
            this.mskPointAlarm.NoEnter = false;
            this.mskPointAlarm.Size = new System.Drawing.Size(176, 30);
            this.mskPointAlarm.TabIndex = 447;
            this.mskPointAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPointAlarm.Visible = false;
            this.mskPointAlarm.WordWrap = false;
            // 
            // label7
            // 
            this.label7.Export = false;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.OrangeRed;
            this.label7.IsFlexible = false;
            this.label7.Location = new System.Drawing.Point(21, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(207, 21);
            this.label7.TabIndex = 445;
            this.label7.Tag = "1413";
            this.label7.Text = "Rewards Point Ratio";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.OrangeRed;
            this.label8.Export = false;
            this.label8.IsFlexible = false;
            this.label8.Location = new System.Drawing.Point(13, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(4, 4);
            this.label8.TabIndex = 446;
            // 
            // mskPointCard
            // 
            this.mskPointCard.BackColor = System.Drawing.Color.White;
            this.mskPointCard.BASDCODE = "";
            this.mskPointCard.CausesValidation = false;
            this.mskPointCard.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.mskPointCard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mskPointCard.FORMATSTRING = null;
            this.mskPointCard.HideSelection = false;
            this.mskPointCard.Location = new System.Drawing.Point(402, 63);
            this.mskPointCard.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Number;
            this.mskPointCard.MaxLength = 3;
            this.mskPointCard.Name = "mskPointCard";
            this.mskPointCard.NoEnter = false;
            this.mskPointCard.Size = new System.Drawing.Size(149, 30);
            this.mskPointCard.TabIndex = 1;
            this.mskPointCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPointCard.WordWrap = false;
            // 
            // label3
            // 
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(40, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(356, 21);
            this.label3.TabIndex = 442;
            this.label3.Tag = "1415";
            this.label3.Text = "Card Ratio";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Navy;
            this.label6.Export = false;
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.IsFlexible = false;
            this.label6.Location = new System.Drawing.Point(29, 79);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(4, 4);
            this.label6.TabIndex = 443;
            // 
            // mskPointCash
            // 
            this.mskPointCash.BackColor = System.Drawing.Color.White;
            this.mskPointCash.BASDCODE = "";
            this.mskPointCash.CausesValidation = false;
            this.mskPointCash.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.mskPointCash.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mskPointCash.FORMATSTRING = null;
            this.mskPointCash.HideSelection = false;
            this.mskPointCash.Location = new System.Drawing.Point(402, 27);
            this.mskPointCash.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Number;
            this.mskPointCash.MaxLength = 3;
            this.mskPointCash.Name = "mskPointCash";
            this.mskPointCash.NoEnter = false;
            this.mskPointCash.Size = new System.Drawing.Size(149, 30);
            this.mskPointCash.TabIndex = 0;
            this.mskPointCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPointCash.WordWrap = false;
            // 
            // label4
            // 
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(40, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(356, 21);
            this.label4.TabIndex = 439;
            this.label4.Tag = "1414";
            this.label4.Text = "Cash Ratio";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Navy;
            this.label5.Export = false;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(29, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(4, 4);
            this.label5.TabIndex = 440;
            // 
            // label20
            // 
            this.label20.Export = false;
            this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Navy;
            this.label20.IsFlexible = false;
            this.label20.Location = new System.Drawing.Point(21, 198);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(173, 21);
            this.label20.TabIndex = 436;
            this.label20.Tag = "1412";
            this.label20.Text = "Display Rewards Points";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.Visible = false;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Navy;
            this.label21.Export = false;
            this.label21.IsFlexible = false;
            this.label21.Location = new System.Drawing.Point(13, 206);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(4, 4);
            this.label21.TabIndex = 437;
            this.label21.Visible = false;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Navy;
            this.label10.Export = false;
            this.label10.IsFlexible = false;
            this.label10.Location = new System.Drawing.Point(29, 106);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(4, 4);
            this.label10.TabIndex = 402;
            // 
            // label11
            // 
            this.label11.Export = false;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.IsFlexible = false;
            this.label11.Location = new System.Drawing.Point(40, 98);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(188, 21);
            this.label11.TabIndex = 401;
            this.label11.Tag = "2348";
            this.label11.Text = "Apply Point Type";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage2.Controls.Add(this.pnlPointRewards);
            this.tabPage2.Location = new System.Drawing.Point(4, 40);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(606, 355);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Legacy system";
            // 
            // pnlConvRate
            // 
            this.pnlConvRate.ColumnsPerRow = 0;
            this.pnlConvRate.Controls.Add(this.posLabel2);
            this.pnlConvRate.Controls.Add(this.posLabel1);
            this.pnlConvRate.Controls.Add(this.txtCurrencyRate);
            this.pnlConvRate.Controls.Add(this.chkUseConvRate);
            this.pnlConvRate.Controls.Add(this.posLabel6);
            this.pnlConvRate.Controls.Add(this.txtConvertRate);
            this.pnlConvRate.Controls.Add(this.posLabel4);
            this.pnlConvRate.Controls.Add(this.posLabel5);
            this.pnlConvRate.Export = false;
            this.pnlConvRate.Location = new System.Drawing.Point(2, 6);
            this.pnlConvRate.Name = "pnlConvRate";
            this.pnlConvRate.Row = 0;
            this.pnlConvRate.Size = new System.Drawing.Size(600, 114);
            this.pnlConvRate.TabIndex = 20097;
            this.pnlConvRate.WidthPercent = 0;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Navy;
            this.posLabel2.Export = false;
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(30, 86);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20101;
            // 
            // posLabel1
            // 
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(41, 78);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(298, 21);
            this.posLabel1.TabIndex = 20100;
            this.posLabel1.Tag = "1150";
            this.posLabel1.Text = "Conv Rate";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCurrencyRate
            // 
            this.txtCurrencyRate.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCurrencyRate.BASDCODE = "";
            this.txtCurrencyRate.CausesValidation = false;
            this.txtCurrencyRate.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtCurrencyRate.ForeColor = System.Drawing.Color.Black;
            this.txtCurrencyRate.FORMATSTRING = null;
            this.txtCurrencyRate.HideSelection = false;
            this.txtCurrencyRate.Location = new System.Drawing.Point(345, 73);
            this.txtCurrencyRate.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Number;
            this.txtCurrencyRate.MaxLength = 3;
            this.txtCurrencyRate.Name = "txtCurrencyRate";
            this.txtCurrencyRate.NoEnter = false;
            this.txtCurrencyRate.ReadOnly = true;
            this.txtCurrencyRate.Size = new System.Drawing.Size(128, 30);
            this.txtCurrencyRate.TabIndex = 20099;
            this.txtCurrencyRate.Text = "100";
            this.txtCurrencyRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrencyRate.WordWrap = false;
            // 
            // chkUseConvRate
            // 
            this.chkUseConvRate.BackColor = System.Drawing.Color.Transparent;
            this.chkUseConvRate.Checked = false;
            this.chkUseConvRate.CheckedBackgroundImage = null;
            this.chkUseConvRate.CheckedBaseColor = System.Drawing.Color.Navy;
            this.chkUseConvRate.CheckedIcon = NResource.ChkBtn_on;
            this.chkUseConvRate.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkUseConvRate.DisableImage = null;
            this.chkUseConvRate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUseConvRate.ForeColor = System.Drawing.Color.Navy;
            this.chkUseConvRate.Icon = NResource.ChkBtn_off;
            this.chkUseConvRate.LanguageID = "8686";
            this.chkUseConvRate.Location = new System.Drawing.Point(3, 7);
            this.chkUseConvRate.Name = "chkUseConvRate";
            this.chkUseConvRate.Size = new System.Drawing.Size(527, 24);
            this.chkUseConvRate.TabIndex = 20098;
            this.chkUseConvRate.Tag = "8462";
            this.chkUseConvRate.TagEx = null;
            this.chkUseConvRate.Text = "Use convert ratio";
            this.chkUseConvRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkUseConvRate.CheckedChanged += new System.EventHandler(this.chkUseConvRate_CheckedChanged);
            // 
            // posLabel6
            // 
            this.posLabel6.Export = false;
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel6.ForeColor = System.Drawing.Color.Navy;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(479, 42);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(98, 21);
            this.posLabel6.TabIndex = 456;
            this.posLabel6.Tag = "8689";
            this.posLabel6.Text = "(Amount)";
            this.posLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtConvertRate
            // 
            this.txtConvertRate.BackColor = System.Drawing.Color.White;
            this.txtConvertRate.BASDCODE = "";
            this.txtConvertRate.CausesValidation = false;
            this.txtConvertRate.Enabled = false;
            this.txtConvertRate.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtConvertRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtConvertRate.FORMATSTRING = null;
            this.txtConvertRate.HideSelection = false;
            this.txtConvertRate.Location = new System.Drawing.Point(345, 37);
            this.txtConvertRate.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Float;
            this.txtConvertRate.MaxLength = 3;
            this.txtConvertRate.Name = "txtConvertRate";
            this.txtConvertRate.NoEnter = false;
            this.txtConvertRate.Size = new System.Drawing.Size(128, 30);
            this.txtConvertRate.TabIndex = 456;
            this.txtConvertRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtConvertRate.WordWrap = false;
            // 
            // posLabel4
            // 
            this.posLabel4.Export = false;
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel4.ForeColor = System.Drawing.Color.Navy;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(41, 42);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(298, 21);
            this.posLabel4.TabIndex = 457;
            this.posLabel4.Tag = "8688";
            this.posLabel4.Text = "Spend (1 Local Currency) and get";
            this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.Navy;
            this.posLabel5.Export = false;
            this.posLabel5.ForeColor = System.Drawing.Color.Navy;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(30, 50);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(4, 4);
            this.posLabel5.TabIndex = 458;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(499, 417);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 450;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(440, 32);
            this.label1.TabIndex = 365;
            this.label1.Tag = "1688";
            this.label1.Text = "Membership Accumulation Ratio";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(577, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 363;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(575, 13);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 439;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(521, 9);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 438;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // F_SET_POINTACCUMULATION_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(643, 547);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_POINTACCUMULATION_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_POINTACCUMULATION_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.tabControlMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.pnlPointRewards.ResumeLayout(false);
            this.pbPanel.ResumeLayout(false);
            this.pbPanel.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.pnlConvRate.ResumeLayout(false);
            this.pnlConvRate.PerformLayout();
            this.ResumeLayout(false);

        }

        private ZENMETOR.Util.POSPanel pnlCenter;
        /// <summary>
        /// Holds the ratio, tax and hidden alarm controls. It is enabled only for paid amount with
        /// the conversion rate off.
        /// </summary>
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbPanel;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSLabel label11;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkMemorialDayAlarm;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label20;
        private ZENMETOR.Util.POSLabel label21;
        private ZENMETOR.Util.POSLabel label7;
        private ZENMETOR.Util.POSLabel label8;
        private ZENMETOR.Util.POSMaskEdit mskPointCard;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSMaskEdit mskPointCash;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSMaskEdit mskPointAlarm;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoBeforeTax;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoAfterTax;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private ZENMETOR.Util.POSLabel label12;
        private ZENMETOR.Util.POSLabel label9;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton chkMenuItem;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton chkPayments;
        private ZENMETOR.Util.POSLabel label13;
        private ZENMETOR.Util.POSLabel label14;
        private ZENMETOR.Util.POSPanel pnlConvRate;
        private ZENMETOR.Util.POSLabel posLabel6;
        /// <summary>
        /// Uses a float mask limited to three characters, and is enabled only while chkUseConvRate
        /// is checked.
        /// </summary>
        private ZENMETOR.Util.POSMaskEdit txtConvertRate;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel posLabel1;
        /// <summary>
        /// Read-only. DataLoad overwrites its designer text "100" with 10 raised to the configured
        /// digit count.
        /// </summary>
        private ZENMETOR.Util.POSMaskEdit txtCurrencyRate;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkUseConvRate;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private ZENMETOR.Util.POSLabel posLabel2;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkPurchaseItemsOnly;
        /// <summary>
        /// Holds the accumulation-type choice and pbPanel. It is disabled while the conversion rate
        /// is on, so the type stays on paid amount.
        /// </summary>
        private System.Windows.Forms.Panel pnlPointRewards;

        #endregion
    }
}
