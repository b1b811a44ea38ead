/*
 * Shows an incoming-call prompt with the caller's name and accept and reject buttons. Each button
 * first stops the ringing feedback inherited from the base form, then answers or rejects the
 * stored call. Any exception from the call is shown in a message box.
 */
namespace POPs.PBX.Forms
{
    using ZENMETOR.Util;
    using Ozeki.VoIP;
    using POPs.CustomCtrl;
    using POPs.ETC;
    using PrinoVio;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Media;
    using System.Windows.Forms;
    using POPs;

    public class F_ComingRequest : F_BASE_OUTCALL
    {
        private readonly string RINGING_SOUNDFILE = Path.Combine(Application.StartupPath, "Phone Ringing.wav");
        private IPhoneCall call;
        private IContainer components;
        private MainSideButton btn_reject;
        private MainSideButton btn_accept;

        /// <summary>
        /// The call is kept only so the button handlers can act on it later.
        /// </summary>
        public F_ComingRequest(IPhoneCall call, string customer)
        {
            this.InitializeComponent();
            this.lblName.Text = customer;
            this.call = call;
        }

        private void btn_reject_click(object sender, EventArgs e)
        {
            // Feedback stops before Reject, so it ends even when Reject throws.
            StopRectangleFocus();
            StopSoundPlayer();
            try
            {
                this.call.Reject();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_accept_Click(object sender, EventArgs e)
        {
            StopRectangleFocus();
            StopSoundPlayer();
            try
            {
                this.call.Answer();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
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
        /// Reject is moved to child index 0, then accept, so accept ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_ComingRequest));
            this.btn_accept = new POPs.CustomCtrl.MainSideButton();
            this.btn_reject = new POPs.CustomCtrl.MainSideButton();
            base.SuspendLayout();
            // 
            // btn_accept
            // 
            this.btn_accept.BackColor = System.Drawing.Color.Transparent;
            this.btn_accept.ForeColor = System.Drawing.Color.Gray;
            this.btn_accept.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_accept.CenterIconX = 70;
            this.btn_accept.CenterIconY = 13;
            this.btn_accept.DisableBackgroundImage = null;
            this.btn_accept.DisableForeColor = System.Drawing.Color.Red;
            this.btn_accept.DisableIconImage = null;
            this.btn_accept.DownBackgroundImage = null;
            this.btn_accept.DownForeColor = System.Drawing.Color.Black;
            this.btn_accept.DownIconImage = IconResource.icons8_checkmark;
            this.btn_accept.IconImage = IconResource.icons8_checkmark;
            this.btn_accept.LanguageID = "";
            this.btn_accept.Location = new System.Drawing.Point(279, 87);
            this.btn_accept.Margin_IconText = 10;
            this.btn_accept.Name = "btn_accept";
            this.btn_accept.Size = new System.Drawing.Size(270, 56);
            this.btn_accept.TabIndex = 4;
            this.btn_accept.Text = "ACCEPT";
            this.btn_accept.TextBackColor = System.Drawing.Color.Transparent;
            this.btn_accept.TextHeight = 20;
            this.btn_accept.TextY = 18;
            this.btn_accept.Click += new System.EventHandler(this.btn_accept_Click);

            // 
            // btn_reject
            // 
            this.btn_reject.BackColor = System.Drawing.Color.Transparent;
            this.btn_reject.ForeColor = System.Drawing.Color.Gray;
            this.btn_reject.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_reject.CenterIconX = 65;
            this.btn_reject.CenterIconY = 13;
            this.btn_reject.DisableBackgroundImage = null;
            this.btn_reject.DisableForeColor = System.Drawing.Color.Red;
            this.btn_reject.DisableIconImage = null;
            this.btn_reject.DownBackgroundImage = null;
            this.btn_reject.DownForeColor = System.Drawing.Color.Black;
            this.btn_reject.DownIconImage = IconResource.icons8_delete;
            this.btn_reject.IconImage = IconResource.icons8_delete;
            this.btn_reject.LanguageID = "";
            this.btn_reject.Location = new System.Drawing.Point(19, 87);
            this.btn_reject.Margin_IconText = 10;
            this.btn_reject.Name = "btn_reject";
            this.btn_reject.Size = new System.Drawing.Size(254, 56);
            this.btn_reject.TabIndex = 1;
            this.btn_reject.Text = "REJECT";
            this.btn_reject.TextBackColor = System.Drawing.Color.Transparent;
            this.btn_reject.TextHeight = 20;
            this.btn_reject.TextY = 18;
            this.btn_reject.Click += new System.EventHandler(this.btn_reject_click);

            // 
            // F_ComingRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BackGroundBeeb = L_Resource.BackPBX_Selected;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(548, 146);
            this.Controls.Add(this.btn_accept);
            this.Controls.Add(this.btn_reject);
            this.Name = "F_ComingRequest";
            this.Controls.SetChildIndex(this.btn_reject, 0);
            this.Controls.SetChildIndex(this.btn_accept, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
