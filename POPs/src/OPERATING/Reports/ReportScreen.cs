using ZENMETOR.Util;
using POPs.ETC;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
	/// <summary>
	/// The layout of the report screens written from their callers (F_REP_TIP_EMP_N,
	/// Operations.F_REP_OTHER_CUSTEVALUATION): F_BASE's period and buttons, a title, a close button
	/// and one grid that LoadData fills for the period; Excel and e-mail export that grid, as
	/// F_REP_GRATUITY_LOGS does.
	/// </summary>
	public abstract class ReportScreen : F_BASE
	{
		protected readonly POSGrid grdReport;

		protected readonly POSLabel lblTitle;

		protected ReportScreen(string titleId, string title)
		{
			this.BackColor = Color.FromArgb(42, 42, 42);
			this.lblTitle = new POSLabel { Tag = titleId, Text = title, BackColor = Color.Transparent, ForeColor = Color.White, Font = new Font("Tahoma", 18f, FontStyle.Bold), Location = new Point(11, 5), Size = new Size(642, 32) };
			Button btnClose = new Button { Text = "X", FlatStyle = FlatStyle.Flat, ForeColor = Color.White, Font = new Font("Tahoma", 14f, FontStyle.Bold), Location = new Point(964, 0), Size = new Size(60, 42) };
			btnClose.FlatAppearance.BorderSize = 0;
			btnClose.Click += (s, e) => this.Close();
			this.grdReport = new POSGrid { AllowEditing = false, SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row, BackColor = Color.White, Location = new Point(12, 124), Size = new Size(925, 614) };
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(btnClose);
			this.Controls.Add(this.grdReport);
			this.VisiblePanel(true, true, false);
			this.btnPrint.Visible = this.btnSave.Visible = false;
			this.CanTimeSelected = true;
			// The date buttons and labels choose the date first (F_BASE), then the report reloads.
			this.btnFrom.MouseClick += (s, e) => this.LoadData();
			this.btnTo.MouseClick += (s, e) => this.LoadData();
			this.lbFrom.MouseClick += (s, e) => this.LoadData();
			this.lbTo.MouseClick += (s, e) => this.LoadData();
			this.btnUp.MouseClick += (s, e) => this.grdReport.TopRow -= 9;
			this.btnDown.MouseClick += (s, e) => this.grdReport.TopRow += 9;
			this.btnExcel.MouseClick += (s, e) => MenuUtil.SaveGridToFiles(this.grdReport, this.lblTitle.Text + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, this.lblTitle.Text, this.lbFrom.Text, this.lbTo.Text);
			this.btnSendEmail.MouseClick += (s, e) => ReportEmailButton.OpenEmailDialog(this.lblTitle.Text, this.grdReport, this.lblTitle.Text, this.lbFrom.Text, this.lbTo.Text);
			this.Load += (s, e) =>
			{
				this.InitNowDate();
				this.LoadData();
			};
		}

		protected abstract void LoadData();
	}
}
