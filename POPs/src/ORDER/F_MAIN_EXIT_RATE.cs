/*
 * Shows a borderless, centred exit prompt with a Rating button and a Skip link, and reports the
 * choice through DialogResult. When the form is shown with ShowDialog, assigning DialogResult
 * closes it, so each handler that sets it ends the prompt. btnRating first opens the rating dialog
 * modally and closes this prompt only after that dialog returns.
 */
using ZENMETOR.Util;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static POPs.ETC.F_WHATS_NEW;
using POPs.CustomCtrl;
using System.Data.SqlClient;
using System.Net.Mime;

namespace POPs.ORDER
{
    /// <summary>
    /// Rating prompt shown on exit. Only the close button returns Cancel. Skip and Rating both
    /// return OK, so the caller cannot tell them apart.
    /// </summary>
    public class F_MAIN_EXIT_RATE : POSForm
	{
        #region [FILDS]

        private IContainer components;

        private RENRAVEL.CustomControl.Panels.PBRoundControlPanel pbRoundControlPanel1;

        private POSLabel label1;

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;

        private Label label2;

        /// <summary>
        /// Holds btnRating docked to fill, so the border drawn by the panel frames the button.
        /// </summary>
        private Panel pnlRating;

        private MainSideButton btnRating;

        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnCert;
        #endregion


        #region [CONSTRUCTOR]

        public F_MAIN_EXIT_RATE()
        {
            // Creates and wires every control, so no field is usable before this call.
            InitializeComponent();
        }

        #endregion

        #region[Event]

        /// <summary>
        /// Wired to Load despite its name. It does nothing.
        /// </summary>
        private void F_PAY_STATUS_Load(object sender, EventArgs e)
        {

        
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel is the only result that differs from the other two choices.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnFinish_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnStatus_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {

        }

        private void btnCancel_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {
            // label2 is the "Skip" link, so it closes the prompt without opening the rating
            // dialog.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// The rating dialog is disposed as soon as it closes. Its result is ignored, and this form
        /// returns OK whatever happened in it.
        /// </summary>
        private void btnRating_Click(object sender, EventArgs e)
        {
            using (POPs.ETC.F_WHATS_NEW f_WHATS_NEW = new POPs.ETC.F_WHATS_NEW(POPs.ETC.F_WHATS_NEW.OpenType.Rating))
            {
                // ShowDialog on an already disposed form throws ObjectDisposedException, so the
                // check skips showing it in that case.
                if (!f_WHATS_NEW.IsDisposed) f_WHATS_NEW.ShowDialog();
            }
            // Runs only after ShowDialog returns, so this prompt stays open behind the rating
            // dialog until that dialog closes.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        #endregion
        #region[Method]

        #endregion


        #region Form Code
        protected override void Dispose(bool disposing)
        {
            // components stays null unless something assigns it, so the check prevents a
            // NullReferenceException here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnlRating is added to the panel before btnCert, so it sits above btnCert, which has the
        /// same location and size.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_MAIN_EXIT_RATE));
            this.pbRoundControlPanel1 = new RENRAVEL.CustomControl.Panels.PBRoundControlPanel();
            this.pnlRating = new System.Windows.Forms.Panel();
            this.btnRating = new POPs.CustomCtrl.MainSideButton();
            this.btnCert = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pbRoundControlPanel1.SuspendLayout();
            this.pnlRating.SuspendLayout();
            this.SuspendLayout();
            // pbRoundControlPanel1
            this.pbRoundControlPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbRoundControlPanel1.BackColor = System.Drawing.Color.White;
            this.pbRoundControlPanel1.Controls.Add(this.pnlRating);
            this.pbRoundControlPanel1.Controls.Add(this.btnCert);
            this.pbRoundControlPanel1.Controls.Add(this.label2);
            this.pbRoundControlPanel1.LeftBottomRadius = 12;
            this.pbRoundControlPanel1.LeftTopRadius = 12;
            this.pbRoundControlPanel1.Location = new System.Drawing.Point(7, 53);
            this.pbRoundControlPanel1.Name = "pbRoundControlPanel1";
            this.pbRoundControlPanel1.RightBottomRadius = 12;
            this.pbRoundControlPanel1.RightTopRadius = 12;
            this.pbRoundControlPanel1.Size = new System.Drawing.Size(373, 230);
            this.pbRoundControlPanel1.TabIndex = 125;
            // pnlRating
            this.pnlRating.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRating.Controls.Add(this.btnRating);
            this.pnlRating.Location = new System.Drawing.Point(21, 26);
            this.pnlRating.Name = "pnlRating";
            this.pnlRating.Size = new System.Drawing.Size(333, 61);
            this.pnlRating.TabIndex = 20052;
            // btnRating
            this.btnRating.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnRating.CenterIconX = 110;
            this.btnRating.CenterIconY = 17;
            this.btnRating.DisableBackgroundImage = null;
            this.btnRating.DisableForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.btnRating.DisableIconImage = null;
            this.btnRating.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRating.DownBackgroundImage = null;
            this.btnRating.DownForeColor = System.Drawing.Color.White;
            this.btnRating.DownIconImage = null;
            this.btnRating.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnRating.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.btnRating.IconImage = IconResource.star_enable;
            this.btnRating.LanguageID = "7476";
            this.btnRating.Location = new System.Drawing.Point(0, 0);
            this.btnRating.Margin_IconText = 15;
            this.btnRating.Name = "btnRating";
            this.btnRating.Size = new System.Drawing.Size(331, 59);
            this.btnRating.TabIndex = 20051;
            this.btnRating.Text = "Rating";
            this.btnRating.TextBackColor = System.Drawing.Color.Transparent;
            this.btnRating.TextHeight = 0;
            this.btnRating.TextY = 30;
            this.btnRating.Click += new System.EventHandler(this.btnRating_Click);
            // btnCert
            this.btnCert.BackColor = System.Drawing.Color.Transparent;
            this.btnCert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCert.BackgroundImage")));
            this.btnCert.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnCert.DisableImage = null;
            this.btnCert.LanguageID = "";
            this.btnCert.Location = new System.Drawing.Point(21, 26);
            this.btnCert.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCert.MouseDownImage = null;
            this.btnCert.Name = "btnCert";
            this.btnCert.Size = new System.Drawing.Size(333, 61);
            this.btnCert.TabIndex = 20051;
            this.btnCert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label2
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label2.Location = new System.Drawing.Point(153, 140);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 35);
            this.label2.TabIndex = 12;
            this.label2.Text = "Skip";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // label1
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 29);
            this.label1.TabIndex = 126;
            this.label1.Tag = "7476";
            this.label1.Text = "Rating";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // btnClose
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(323, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 333;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // F_MAIN_EXIT_RATE
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(388, 293);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pbRoundControlPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_MAIN_EXIT_RATE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_PAY_STATUS_Load);
            this.pbRoundControlPanel1.ResumeLayout(false);
            this.pbRoundControlPanel1.PerformLayout();
            this.pnlRating.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
