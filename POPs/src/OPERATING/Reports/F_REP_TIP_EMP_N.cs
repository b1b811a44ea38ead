using DorteRel.Repositories;
using System.Data;

namespace POPs.OPERATING.Reports
{
	/// <summary>
	/// Gratuity by employee (Reports, security 627): per server, the sales total and the tips of
	/// the bills with a tip in the period (the summary table of ReportsRepository.REP_GratuityReport,
	/// which the e-mailed gratuity report also uses).
	/// </summary>
	public class F_REP_TIP_EMP_N : ReportScreen
	{
		public F_REP_TIP_EMP_N() : base("2450", "Gratuity Report")
		{
		}

		protected override void LoadData()
		{
			DataSet ds = ReportsRepository.REP_GratuityReport(this.lbFrom.Text, this.lbTo.Text, null, this.TimeSelected);
			this.grdReport.DataSource = ds.Tables.Count > 1 ? ds.Tables[1] : null;
			this.grdReport.AutoSizeCols(20);
		}
	}
}
