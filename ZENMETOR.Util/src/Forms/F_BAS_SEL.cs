using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZENMETOR.Util
{
    /// <summary>Shows one button for each choice; GetResult gives the one pressed (OK).</summary>
    public class F_BAS_SEL : POSForm
    {
        /// <summary>A choice: its code (bName), the caption of its button (bText) and its value (bTagEx).</summary>
        public struct BAS_SEL
        {
            public string bName;
            public string bText;
            public string bTagEx;
        }

        private BAS_SEL result;

        public F_BAS_SEL(BAS_SEL[] list)
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, Padding = new Padding(5) };
            foreach (BAS_SEL item in list)
            {
                BAS_SEL choice = item;
                Button button = new Button { Text = item.bText, Size = new Size(150, 70), Font = new Font("Tahoma", 10f, FontStyle.Bold) };
                button.Click += (s, e) => { result = choice; this.DialogResult = DialogResult.OK; };
                panel.Controls.Add(button);
            }
            Button btnCancel = new Button { Text = clsConfig.getmsg("1100") == "" ? "1100" : clsConfig.getmsg("1100"), Dock = DockStyle.Bottom, Height = 45, DialogResult = DialogResult.Cancel };
            this.Controls.Add(panel);
            this.Controls.Add(btnCancel);
            this.CancelButton = btnCancel;
            this.ClientSize = new Size(330, Math.Min(600, 60 + 75 * ((list.Length + 1) / 2)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Name = "F_BAS_SEL";
        }

        public BAS_SEL GetResult()
        {
            return result;
        }
    }

    /// <summary>A help-desk request: its fields are handed to CallBacks.OnHelpDiskRequest, which sends it.</summary>
    public class F_BAS_HELPDESK_FORM : POSForm
    {
        private readonly TextBox txtSubject = new TextBox();
        private readonly TextBox txtName = new TextBox();
        private readonly TextBox txtPhone = new TextBox();
        private readonly TextBox txtEmail = new TextBox();
        private readonly TextBox txtContent = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical };

        public F_BAS_HELPDESK_FORM()
        {
            string[] captions = { "Subject", "Name", "Phone", "E-mail", "Request" };
            TextBox[] boxes = { txtSubject, txtName, txtPhone, txtEmail, txtContent };
            for (int i = 0; i < boxes.Length; i++)
            {
                this.Controls.Add(new Label { Text = captions[i], Location = new Point(10, 14 + 34 * i), AutoSize = true });
                boxes[i].SetBounds(100, 10 + 34 * i, 380, i == 4 ? 150 : 26);
                this.Controls.Add(boxes[i]);
            }
            Button btnSend = new Button { Text = "Send", Bounds = new Rectangle(260, 310, 105, 45) };
            btnSend.Click += new EventHandler(this.btnSend_Click);
            Button btnCancel = new Button { Text = clsConfig.getmsg("1100") == "" ? "1100" : clsConfig.getmsg("1100"), Bounds = new Rectangle(375, 310, 105, 45), DialogResult = DialogResult.Cancel };
            this.Controls.Add(btnSend);
            this.Controls.Add(btnCancel);
            this.CancelButton = btnCancel;
            this.ClientSize = new Size(490, 365);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MinimizeBox = this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "F_BAS_HELPDESK_FORM";
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (txtSubject.Text.Trim() == "" || txtContent.Text.Trim() == "")
                return;
            CallBacks.OnHelpDiskRequest?.Invoke(txtSubject.Text.Trim(), txtName.Text.Trim(), txtPhone.Text.Trim(), txtEmail.Text.Trim(), txtContent.Text.Trim());
            this.DialogResult = DialogResult.OK;
        }
    }
}
