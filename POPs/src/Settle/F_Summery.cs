/*
 * Shows a borderless dialog whose title, picture, summary, description and optional link come from
 * the constructor. The values sit in readonly fields and replace the designer's defaults only in
 * the Load handler. Clicking the link passes it to Process.Start, and the close button closes the
 * form.
 */
using ZENMETOR;
using ZENMETOR.Util;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.Settle
{
    public partial class F_Summery : POSForm
    {
        private readonly Image image;
        private readonly string title;
        private readonly string summery;
        private readonly string description;
        private readonly string actionLink;

        public F_Summery(Image image, string title ,string summery , string description , string actionLink =null)
        {
            InitializeComponent();
            this.image = image;
            this.title = title;
            this.summery = summery;
            this.description = description;
            this.actionLink = actionLink;
        }

        private void F_ABOUT_US_Load(object sender, EventArgs e)
        {            
            label1.Text = title ;
            pictureBox1.BackgroundImage = image;
            // Replaces the designer's Stretch layout, so the image keeps its own size, centred in
            // the 208x54 box.
            pictureBox1.BackgroundImageLayout = ImageLayout.Center;
            posLabel1.Text = summery;
            posLabel4.Text = description;
            // Only null hides the link; an empty string leaves it visible.
            if (actionLink == null)
                linkLabel1.Visible = false;

            // For Arabic, only the summary and description labels switch to right-to-left; the
            // title does not.
            if(clsConfig.GeteEmployeeLang()== "ARA")
            {
                posLabel1.RightToLeft = RightToLeft.Yes;
                posLabel4.RightToLeft = RightToLeft.Yes;
            }

        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)

        {
            if(actionLink!= null)
                Process.Start(actionLink);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
