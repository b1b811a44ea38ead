using ZENMETOR.Util;
using POPs.UTIL;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes
{
	/// <summary>
	/// The MenuTree raffle settings in the BAS_D row SR/107: FILED8 "1" prints the raffle QR code
	/// on receipts, FILED9 is the raffle token the QR code carries (OrdCommon reads both). The
	/// caller reloads the settings after the dialog.
	/// </summary>
	public class F_CODE_MenuTreeRaffle : PlainDialog
	{
		private readonly CheckBox chkPrintRaffleQR;

		private readonly TextBox txtRaffleToken;

		public F_CODE_MenuTreeRaffle() : base("MenuTree Raffle", 560, 190)
		{
			this.chkPrintRaffleQR = this.AddField("Raffle", new CheckBox { Text = "Print the raffle QR code on receipts" });
			this.txtRaffleToken = this.AddField("Raffle Token", new TextBox { MaxLength = 200 });
			this.AddButton("Save", this.btnSave_Click);
			DataRow row = FirstRow(new SqlCommand("SELECT FILED8, FILED9 FROM BAS_D WHERE BASH_CODE = 'SR' AND BASD_CODE = '107'"));
			if (row != null)
			{
				this.chkPrintRaffleQR.Checked = row["FILED8"].ToString() == "1";
				this.txtRaffleToken.Text = row["FILED9"].ToString();
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			SqlCommand cmd = new SqlCommand("UPDATE BAS_D SET FILED8 = @print, FILED9 = @token WHERE BASH_CODE = 'SR' AND BASD_CODE = '107'");
			cmd.Parameters.AddWithValue("@print", this.chkPrintRaffleQR.Checked ? "1" : "0");
			cmd.Parameters.AddWithValue("@token", this.txtRaffleToken.Text.Trim());
			if (clsDBProcess.DBExec(cmd) == 0)
			{
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				PME_Common.ShowDataProcessErrorDialog();
			}
		}
	}
}
