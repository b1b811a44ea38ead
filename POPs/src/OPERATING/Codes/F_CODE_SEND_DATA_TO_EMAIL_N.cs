using ZENMETOR.Util;
using DorteRel.Senders;
using Models.Enum;
using POPs.UTIL;
using System;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes
{
	/// <summary>
	/// Sends the store's details by e-mail to the e-wallet provider to ask for a merchant account
	/// (the Request button of F_CODE_EWALLET). The details start from the store settings (CF/100:
	/// name 1, phone 2, e-mail 14) and go through the store's mail server (EmailSender).
	/// </summary>
	public class F_CODE_SEND_DATA_TO_EMAIL_N : PlainDialog
	{
		private readonly EWalletEnum wallet;

		private readonly TextBox txtTo;

		private readonly TextBox txtStoreName;

		private readonly TextBox txtPhone;

		private readonly TextBox txtEmail;

		private readonly TextBox txtNote;

		public F_CODE_SEND_DATA_TO_EMAIL_N(EWalletEnum wallet) : base(wallet.ToString(), 560, 330)
		{
			this.wallet = wallet;
			this.txtTo = this.AddField("To (E-mail)", new TextBox());
			this.txtStoreName = this.AddField("Store Name", new TextBox { Text = clsConfig.codevals("CF100", 1) });
			this.txtPhone = this.AddField("Phone", new TextBox { Text = clsConfig.codevals("CF100", 2) });
			this.txtEmail = this.AddField("E-mail", new TextBox { Text = clsConfig.codevals("CF100", 14) });
			this.txtNote = this.AddField("Note", new TextBox { Multiline = true, Height = 80 });
			this.AddButton("Send", this.btnSend_Click);
		}

		private void btnSend_Click(object sender, EventArgs e)
		{
			if (this.txtTo.Text.Trim().Length == 0)
			{
				this.txtTo.Focus();
				return;
			}
			StringBuilder body = new StringBuilder();
			body.AppendLine("E-Wallet: " + this.wallet);
			body.AppendLine("Store Name: " + this.txtStoreName.Text.Trim());
			body.AppendLine("Phone: " + this.txtPhone.Text.Trim());
			body.AppendLine("E-mail: " + this.txtEmail.Text.Trim());
			body.AppendLine(this.txtNote.Text.Trim());
			try
			{
				EmailSender.Send(this.wallet + " - " + this.txtStoreName.Text.Trim(), this.txtTo.Text.Trim(), null, body.ToString());
				this.DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				clsUtil.writeerrlog(ex.ToString());
				PME_Common.ShowMessageDialog(ex.Message);
			}
		}
	}
}
