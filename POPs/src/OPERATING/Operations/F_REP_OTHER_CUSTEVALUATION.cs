using DorteRel.Repositories;
using POPs.OPERATING.Reports;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.OPERATING.Operations
{
	/// <summary>
	/// Customer evaluation report (Reports, security 660): the answers customers gave to the
	/// evaluation questions in the period, narrowed to questions starting with the typed text
	/// (ReportsRepository.F_REP_OTHER_CUSTEVALUATION).
	/// </summary>
	public class F_REP_OTHER_CUSTEVALUATION : ReportScreen
	{
		private readonly TextBox txtQuestion;

		public F_REP_OTHER_CUSTEVALUATION() : base("6367", "Customer Evaluation Report")
		{
			this.Controls.Add(new Label { Text = "Question", AutoSize = true, ForeColor = Color.White, Font = new Font("Tahoma", 9.75f, FontStyle.Bold), Location = new Point(450, 66) });
			this.txtQuestion = new TextBox { Font = new Font("Tahoma", 12.75f, FontStyle.Bold), Location = new Point(450, 86), Size = new Size(300, 28) };
			this.txtQuestion.TextChanged += (s, e) => this.LoadData();
			this.Controls.Add(this.txtQuestion);
		}

		protected override void LoadData()
		{
			this.grdReport.DataSource = ReportsRepository.F_REP_OTHER_CUSTEVALUATION(this.lbFrom.Text, this.lbTo.Text, this.txtQuestion.Text.Trim(), "NAME", this.TimeSelected);
			this.grdReport.AutoSizeCols(20);
		}
	}
}
