using CyneRix.Email_Reports;
using System;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes
{
	/// <summary>
	/// The reports button of F_CODE_SEND_REPORTS: lists the reports the report e-mail can send
	/// (EmailManager.SendReportEnum). The switches that choose them are on F_CODE_SEND_REPORTS
	/// itself and the caller reads nothing back.
	/// </summary>
	public class F_SELECT_REPORTS : PlainDialog
	{
		public F_SELECT_REPORTS() : base("Reports", 420, 520)
		{
			ListBox listReports = this.AddWide(new ListBox { IntegralHeight = false });
			foreach (EmailManager.SendReportEnum report in Enum.GetValues(typeof(EmailManager.SendReportEnum)))
			{
				listReports.Items.Add(report);
			}
		}
	}
}
