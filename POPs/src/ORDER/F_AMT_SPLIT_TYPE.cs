/*
 * Shows a borderless dialog where the user picks how an amount is split, evenly or manually. The
 * two choice buttons sit in a rounded panel and share one click handler, so only one stays
 * checked. Finish turns the checked button's Name into an AmtSplitTypeEnum in splitType and closes
 * with OK. The close icon closes with Cancel and does not set splitType. Callers read splitType
 * after the dialog returns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.Panels;

namespace POPs.ORDER
{
    public class F_AMT_SPLIT_TYPE : POSForm
    {
        public F_AMT_SPLIT_TYPE()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// The arguments are not used, so this behaves the same as the parameterless constructor.
        /// </summary>
        public F_AMT_SPLIT_TYPE(Models.Enum.PayStatusEnum _payStatus, Models.Enum.PayCardType? _payCard)
        {
            this.InitializeComponent();
        }

        private void F_AMT_SPLIT_TYPE_Load(object sender, EventArgs e)
        {          
            // The Tag holds a message ID that is swapped for the localised button caption when the
            // form loads.
            this.btnEvenSplit.MenuName = clsConfig.getmsg(btnEvenSplit.Tag?.ToString());
            this.btnManual.MenuName = clsConfig.getmsg(btnManual.Tag?.ToString());
        }

        /// <summary>
        /// Stays null when Finish is pressed with no choice checked. Callers must check for null
        /// even when the result is OK.
        /// </summary>
        public Models.Enum.AmtSplitTypeEnum? splitType;

        private void btnClose_Click(object sender, EventArgs e)
        {
            // On a modal form, setting DialogResult closes it.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnFinish_MouseClick(object sender, MouseEventArgs e)
        {
            // Takes the first checked button in the panel. btnStatus_MouseClick keeps at most one
            // button checked at a time.
            var pm = pbRoundControlPanel1.Controls.OfType<PMenuCheckedButton>()
                .Where(m => m.Checked == true).FirstOrDefault();
            if (pm!= null) 
                switch (pm.Name)
                {
                    // These strings must match the Name values set in InitializeComponent; if a
                    // button is renamed, no case matches and splitType stays null.
                    case "btnEvenSplit": 
                        splitType = Models.Enum.AmtSplitTypeEnum.EvenSplit; 
                        break; 
                    case "btnManual": 
                        splitType = Models.Enum.AmtSplitTypeEnum.ManualSplit;
                        break;
                }
            // OK is returned even when no case matched.
            this.DialogResult = DialogResult.OK;
        }

        private void btnStatus_MouseClick(object sender, MouseEventArgs e)
        {
            // Clears every choice and then checks the button that was clicked, so the buttons act
            // as a single-choice group.
            PMenuCheckedButton PMBItem = (PMenuCheckedButton)sender;
            foreach (PMenuCheckedButton pbPMButton in pbRoundControlPanel1.Controls.OfType<PMenuCheckedButton>())
            {
                pbPMButton.Checked = false;
            }
            PMBItem.Checked = true;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The choice buttons must stay inside pbRoundControlPanel1, because both click handlers
        /// search only that panel's controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_AMT_SPLIT_TYPE));
            this.pbRoundControlPanel1 = new RENRAVEL.CustomControl.Panels.PBRoundControlPanel();
            this.btnFinish = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.btnEvenSplit = new ZENMETOR.Util.PMenuCheckedButton();
            this.btnManual = new ZENMETOR.Util.PMenuCheckedButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pbRoundControlPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbRoundControlPanel1
            // 
            this.pbRoundControlPanel1.BackColor = System.Drawing.Color.White;
            this.pbRoundControlPanel1.Controls.Add(this.btnFinish);
            this.pbRoundControlPanel1.Controls.Add(this.btnEvenSplit);
            this.pbRoundControlPanel1.Controls.Add(this.btnManual);
            this.pbRoundControlPanel1.LeftBottomRadius = 12;
            this.pbRoundControlPanel1.LeftTopRadius = 12;
            this.pbRoundControlPanel1.Location = new System.Drawing.Point(7, 53);
            this.pbRoundControlPanel1.Name = "pbRoundControlPanel1";
            this.pbRoundControlPanel1.RightBottomRadius = 12;
            this.pbRoundControlPanel1.RightTopRadius = 12;
            this.pbRoundControlPanel1.Size = new System.Drawing.Size(279, 214);
            this.pbRoundControlPanel1.TabIndex = 125;
            // 
            // btnFinish
            // 
            this.btnFinish.BackColor = System.Drawing.Color.Transparent;
            this.btnFinish.BaseColor = System.Drawing.Color.FromArgb(68, 111, 243);
            this.btnFinish.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinish.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnFinish.LanguageID = "1587";
            this.btnFinish.Location = new System.Drawing.Point(152, 138);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(115, 62);
            this.btnFinish.TabIndex = 221;
            this.btnFinish.Text = "Finish";
            this.btnFinish.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnFinish_MouseClick);
            // 
            // btnEvenSplit
            // 
            this.btnEvenSplit.BackColor = System.Drawing.Color.Transparent;
            this.btnEvenSplit.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnEvenSplit.BottomHeight = 0;
            this.btnEvenSplit.Checked = false;
            this.btnEvenSplit.CheckedBaseColor = System.Drawing.Color.CornflowerBlue;
            this.btnEvenSplit.CheckedForeColor = System.Drawing.Color.White;
            this.btnEvenSplit.CheckedStrokeWidth = 1F;
            this.btnEvenSplit.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEvenSplit.Location = new System.Drawing.Point(10, 23);
            this.btnEvenSplit.MenuImagePath = "";
            this.btnEvenSplit.MenuName = "Even Split";
            this.btnEvenSplit.MenuPrice = "";
            this.btnEvenSplit.MenuQty = "";
            this.btnEvenSplit.Name = "btnEvenSplit";
            this.btnEvenSplit.RevertCheckedColor = false;
            this.btnEvenSplit.Size = new System.Drawing.Size(115, 109);
            this.btnEvenSplit.TabIndex = 9;
            this.btnEvenSplit.Tag = "7095";
            this.btnEvenSplit.Text = "Even Split";
            this.btnEvenSplit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnStatus_MouseClick);
            // 
            // btnManual
            // 
            this.btnManual.BackColor = System.Drawing.Color.Transparent;
            this.btnManual.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnManual.BottomHeight = 0;
            this.btnManual.Checked = false;
            this.btnManual.CheckedBaseColor = System.Drawing.Color.CornflowerBlue;
            this.btnManual.CheckedForeColor = System.Drawing.Color.White;
            this.btnManual.CheckedStrokeWidth = 1F;
            this.btnManual.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnManual.Location = new System.Drawing.Point(152, 23);
            this.btnManual.MenuImagePath = "";
            this.btnManual.MenuName = "Manual Split";
            this.btnManual.MenuPrice = "";
            this.btnManual.MenuQty = "";
            this.btnManual.Name = "btnManual";
            this.btnManual.RevertCheckedColor = false;
            this.btnManual.Size = new System.Drawing.Size(115, 109);
            this.btnManual.TabIndex = 11;
            this.btnManual.Tag = "7096";
            this.btnManual.Text = "Manual Split";
            this.btnManual.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnStatus_MouseClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 29);
            this.label1.TabIndex = 126;
            this.label1.Tag = "7094";
            this.label1.Text = "Split Type";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(229, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 333;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_AMT_SPLIT_TYPE
            // 
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(294, 277);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pbRoundControlPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_AMT_SPLIT_TYPE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_AMT_SPLIT_TYPE_Load);
            this.pbRoundControlPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RENRAVEL.CustomControl.Panels.PBRoundControlPanel pbRoundControlPanel1;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.PMenuCheckedButton btnEvenSplit;
        private ZENMETOR.Util.PMenuCheckedButton btnManual;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Buttons.PBButton btnFinish;
    }
}
