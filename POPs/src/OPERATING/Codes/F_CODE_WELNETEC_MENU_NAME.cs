using ZENMETOR.Util;
using POPs.UTIL;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes
{
	/// <summary>
	/// The names a menu group carries in the Welnetec menu: MENU_GROUP.WelnetecMenuEn and
	/// WelnetecMenuAr, which WelnetecController uses in place of the group's own names. Opened from
	/// F_SET_MENU_N for the group that is checked there.
	/// </summary>
	public class F_CODE_WELNETEC_MENU_NAME : PlainDialog
	{
		private readonly string groupCode;

		private readonly TextBox txtEnName;

		private readonly TextBox txtArName;

		public F_CODE_WELNETEC_MENU_NAME(string groupCode) : base("Welnetec Menu Name", 520, 190)
		{
			this.groupCode = groupCode ?? string.Empty;
			this.txtEnName = this.AddField("English Name", new TextBox { MaxLength = 100 });
			this.txtArName = this.AddField("Arabic Name", new TextBox { MaxLength = 100, RightToLeft = RightToLeft.Yes });
			this.AddButton("Save", this.btnSave_Click).Enabled = this.groupCode.Length > 0;
			SqlCommand cmd = new SqlCommand("SELECT WelnetecMenuEn, WelnetecMenuAr FROM MENU_GROUP WHERE GROUP_CODE = @groupCode");
			cmd.Parameters.AddWithValue("@groupCode", this.groupCode);
			DataRow row = FirstRow(cmd);
			if (row != null)
			{
				this.txtEnName.Text = row["WelnetecMenuEn"].ToString();
				this.txtArName.Text = row["WelnetecMenuAr"].ToString();
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			SqlCommand cmd = new SqlCommand("UPDATE MENU_GROUP SET WelnetecMenuEn = @en, WelnetecMenuAr = @ar WHERE GROUP_CODE = @groupCode");
			cmd.Parameters.AddWithValue("@en", this.txtEnName.Text.Trim());
			cmd.Parameters.AddWithValue("@ar", this.txtArName.Text.Trim());
			cmd.Parameters.AddWithValue("@groupCode", this.groupCode);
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
