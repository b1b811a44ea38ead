using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace POP.ETC
{
	public class F_SELECT_FOREIGN_CURRENCY : ZENMETOR.Util.POSForm
	{
		private struct CURRENCYINFO
		{
			public string currencyname;
			public string currencycode;
		}
		private int max_pagenum;
		private int cu_pagenum;
		public bool AllowSelectAll;
		public bool SelectAll;
		private bool AvailableOnly;
		private DataTable emptb = new DataTable();
		private int M_PAGEBASE = 25;
		private string m_selcurrencycode = string.Empty;
		private string m_selcurrencyname = string.Empty;
		private System.ComponentModel.IContainer components;
		private POSPanel pnlCenter;
		private POSPanel posPanel9;
		private POSPanel posPanel8;
		private POSPanel posPanel4;
		private POSPanel posPanel5;
		private POSPanel posPanel6;
		private POSPanel posPanel7;
		private POSPanel pnlCenterTop;
		private POSPanel posPanel3;
		private POSPanel posPanel2;
		private POSPanel posPanel1;
		private POSLabel lbl_FCaption;
		private POSLabel lblcurrencyname;
		private POSLabel label1;
		private POSTableLayoutPanel tpEmps;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton1;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton25;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton24;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton23;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton22;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton21;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton20;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton19;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton18;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton17;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton16;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton15;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton14;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton13;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton12;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton11;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton10;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton9;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton8;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton7;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton6;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton5;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton4;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton3;
		private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton2;
		private PBIconButton btnClose;
		private PBBImgButton btnRun;
		private PBBImgButton btnNext;
		private PBBImgButton btnPrev;
		private PBBImgButton btnSelectAll;
		public F_SELECT_FOREIGN_CURRENCY()
		{
			this.InitializeComponent();
			this.LoadCurrency(string.Empty);
		}
		private void F_SELECT_FOREIGN_CURRENCY_Load(object sender, EventArgs e)
		{
			this.ResetAllControl();
			this.disppage(0);
		}
		private void LoadCurrency(string _condition)
		{
			System.Text.StringBuilder _textBuilder = new System.Text.StringBuilder();
			_textBuilder.AppendLine("SELECT BASH_CODE+CONVERT(varchar,BASD_CODE) AS CURRENCYCODE");
			_textBuilder.AppendLine(", NAME AS CURRENCYNAME");
			_textBuilder.AppendLine("FROM BAS_D");
			_textBuilder.AppendLine("WHERE HIDE = '0' AND BASH_CODE = 'FC'");
			if (ZENMETOR.Util.cGlobal.GetDBManager("COMMON").SelectQuery(_textBuilder.ToString(), this.emptb))
			{
				int remainder = this.emptb.Rows.Count % this.M_PAGEBASE;
				int fullPages = this.emptb.Rows.Count / this.M_PAGEBASE;
				if (remainder == 0 && this.emptb.Rows.Count != 0)
				{
					this.max_pagenum = fullPages - 1;
				}
				if (remainder != 0)
				{
					this.max_pagenum = fullPages;
				}
				if (this.max_pagenum != 0)
				{
					this.btnNext.Enabled = true;
					this.btnPrev.Enabled = false;
				}
				else
				{
					this.btnNext.Enabled = false;
					this.btnPrev.Enabled = false;
				}
				this.ResetAllControl();
			}
		}
		private void btnRun_Click(object sender, EventArgs e)
		{
			this.RunProcess();
		}
		private void RunProcess()
		{
			if (string.IsNullOrEmpty(this.m_selcurrencycode))
			{
				if (!this.SelectAll)
				{
					using (F_BAS_MESSAGE _message = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1848")))
					{
						_message.ShowDialog();
						return;
					}
				}
				this.m_selcurrencycode = "All";
				base.DialogResult = DialogResult.OK;
				return;
			}
			base.DialogResult = DialogResult.OK;
		}
		private void ResetColors()
		{
			for (int i = 1; i < this.M_PAGEBASE + 1; i++)
			{
				RENRAVEL.CustomControl.CheckedButtons.PBRadioButton _button = (RENRAVEL.CustomControl.CheckedButtons.PBRadioButton)this.tpEmps.Controls["poschkButton" + i.ToString()];
				if (_button.Visible)
				{
                    _button.Checked = false;
                }
			}
		}
		private void ResetAllControl()
		{
			this.lblcurrencyname.Text = "";
			for (int i = 1; i < this.M_PAGEBASE + 1; i++)
			{
				RENRAVEL.CustomControl.CheckedButtons.PBRadioButton _button = (RENRAVEL.CustomControl.CheckedButtons.PBRadioButton)this.tpEmps.Controls["poschkButton" + i.ToString()];
				_button.Visible = false;
				_button.Tag = null;
				_button.Text = "";
				_button.Checked = false;
			}
			if (this.AllowSelectAll)
			{
				this.btnSelectAll.Visible = true;
			}
		}
		private void disppage(int _page)
		{
			this.ResetAllControl();
			int firstRow = _page * this.M_PAGEBASE + 1;
			int lastRow = _page * this.M_PAGEBASE + this.M_PAGEBASE;
			if (this.emptb.Rows.Count < lastRow)
			{
				lastRow = this.emptb.Rows.Count;
			}
			for (int i = firstRow; i < lastRow + 1; i++)
			{
				DataRow dataRow = this.emptb.Rows[i - 1];
				RENRAVEL.CustomControl.CheckedButtons.PBRadioButton _button = (RENRAVEL.CustomControl.CheckedButtons.PBRadioButton)this.tpEmps.Controls["poschkButton" + (i - this.cu_pagenum * 25).ToString()];
				F_SELECT_FOREIGN_CURRENCY.CURRENCYINFO cURRENCYINFO = default(F_SELECT_FOREIGN_CURRENCY.CURRENCYINFO);
				_button.Text = dataRow["currencyname"].ToString().Trim();
				cURRENCYINFO.currencycode = dataRow["currencycode"].ToString().Trim();
				cURRENCYINFO.currencyname = dataRow["currencyname"].ToString().Trim();
				_button.Visible = true;
				_button.Tag = cURRENCYINFO;
			}
		}
		private void btnNext_Click(object sender, EventArgs e)
		{
			if (this.cu_pagenum < this.max_pagenum)
			{
				this.cu_pagenum++;
			}
			if (this.cu_pagenum == this.max_pagenum)
			{
				this.disppage(this.cu_pagenum);
			}
			else if (this.cu_pagenum < this.max_pagenum)
			{
				this.disppage(this.cu_pagenum);
			}
			this.btnPrev.Enabled = true;
			if (this.cu_pagenum < this.max_pagenum)
			{
				this.btnNext.Enabled = true;
				return;
			}
			this.btnNext.Enabled = false;
		}
		private void btnPrev_Click(object sender, EventArgs e)
		{
			if (this.cu_pagenum > 0)
			{
				this.cu_pagenum--;
			}
			if (this.cu_pagenum == 0)
			{
				this.disppage(this.cu_pagenum);
				this.btnPrev.Enabled = false;
			}
			else if (this.cu_pagenum > 0)
			{
				this.disppage(this.cu_pagenum);
			}
			this.btnNext.Enabled = true;
		}
		private void poschkButton1_Click(object sender, EventArgs e)
		{
			POSCHKButton pOSCHKButton = (POSCHKButton)sender;
			if (pOSCHKButton != null)
			{
				this.ResetColors();
				pOSCHKButton.Checked = true;
				pOSCHKButton.SetColor();
				this.m_selcurrencycode = ((F_SELECT_FOREIGN_CURRENCY.CURRENCYINFO)pOSCHKButton.Tag).currencycode;
				this.m_selcurrencyname = ((F_SELECT_FOREIGN_CURRENCY.CURRENCYINFO)pOSCHKButton.Tag).currencyname;
				this.lblcurrencyname.Text = pOSCHKButton.Text;
			}
		}
		public string GetSelCurrencyCode()
		{
			return this.m_selcurrencycode;
		}
		public string GetSelCurrencyName()
		{
			return this.m_selcurrencyname;
		}
		private void btnClose_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
		}
		private void pbRadioButton1_CheckedChanged(object sender, EventArgs e)
		{
			RENRAVEL.CustomControl.CheckedButtons.PBRadioButton pBRadioButton = sender as RENRAVEL.CustomControl.CheckedButtons.PBRadioButton;
			if (pBRadioButton.Checked)
			{
				this.m_selcurrencycode = ((F_SELECT_FOREIGN_CURRENCY.CURRENCYINFO)pBRadioButton.Tag).currencycode;
				this.m_selcurrencyname = ((F_SELECT_FOREIGN_CURRENCY.CURRENCYINFO)pBRadioButton.Tag).currencyname;
				this.lblcurrencyname.Text = pBRadioButton.Text;
				this.RunProcess();
			}
		}
		private void btnSelectAll_Click(object sender, EventArgs e)
		{
			this.SelectAll = true;
			this.btnRun_Click(btnRun, null);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(POP.ETC.F_SELECT_FOREIGN_CURRENCY));
			this.pnlCenter = new ZENMETOR.Util.POSPanel();
			this.btnSelectAll = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnRun = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.lblcurrencyname = new ZENMETOR.Util.POSLabel();
			this.label1 = new ZENMETOR.Util.POSLabel();
			this.tpEmps = new ZENMETOR.Util.POSTableLayoutPanel();
			this.poschkButton25 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.poschkButton24 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.poschkButton23 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.poschkButton22 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.poschkButton21 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.poschkButton20 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.poschkButton19 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.poschkButton18 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.poschkButton17 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.poschkButton16 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.poschkButton15 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.poschkButton14 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.poschkButton13 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.poschkButton12 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.poschkButton11 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.poschkButton10 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.poschkButton9 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.poschkButton8 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.poschkButton7 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.poschkButton6 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.poschkButton5 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.poschkButton4 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.poschkButton3 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.poschkButton2 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.poschkButton1 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
			this.posPanel9 = new ZENMETOR.Util.POSPanel();
			this.posPanel8 = new ZENMETOR.Util.POSPanel();
			this.posPanel4 = new ZENMETOR.Util.POSPanel();
			this.posPanel5 = new ZENMETOR.Util.POSPanel();
			this.posPanel6 = new ZENMETOR.Util.POSPanel();
			this.posPanel7 = new ZENMETOR.Util.POSPanel();
			this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
			this.posPanel3 = new ZENMETOR.Util.POSPanel();
			this.posPanel2 = new ZENMETOR.Util.POSPanel();
			this.posPanel1 = new ZENMETOR.Util.POSPanel();
			this.lbl_FCaption = new ZENMETOR.Util.POSLabel();
			this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.pnlCenter.SuspendLayout();
			this.tpEmps.SuspendLayout();
			this.posPanel4.SuspendLayout();
			this.pnlCenterTop.SuspendLayout();
			base.SuspendLayout();
			this.pnlCenter.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.pnlCenter.BackColor = System.Drawing.Color.White;
			this.pnlCenter.Controls.Add(this.btnSelectAll);
			this.pnlCenter.Controls.Add(this.btnNext);
			this.pnlCenter.Controls.Add(this.btnPrev);
			this.pnlCenter.Controls.Add(this.btnRun);
			this.pnlCenter.Controls.Add(this.lblcurrencyname);
			this.pnlCenter.Controls.Add(this.label1);
			this.pnlCenter.Controls.Add(this.tpEmps);
			this.pnlCenter.Controls.Add(this.posPanel9);
			this.pnlCenter.Controls.Add(this.posPanel8);
			this.pnlCenter.Controls.Add(this.posPanel4);
			this.pnlCenter.Controls.Add(this.pnlCenterTop);
			this.pnlCenter.Location = new System.Drawing.Point(4, 45);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Size = new System.Drawing.Size(701, 557);
			this.pnlCenter.TabIndex = 151;
			this.btnSelectAll.BackColor = System.Drawing.Color.Transparent;
			this.btnSelectAll.BackgroundImage = (global::POPs.NResource._1btnON_116x58);
			this.btnSelectAll.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnSelectAll.DisableForeColor = System.Drawing.Color.White;
			this.btnSelectAll.DisableImage = global::POPs.NResource._1btnOFF_116x58;
			this.btnSelectAll.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
			this.btnSelectAll.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
			this.btnSelectAll.LanguageID = "2213";
			this.btnSelectAll.Location = new System.Drawing.Point(439, 486);
			this.btnSelectAll.Margin = new System.Windows.Forms.Padding(0);
			this.btnSelectAll.MouseDownForeColor = System.Drawing.Color.White;
			this.btnSelectAll.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.Size = new System.Drawing.Size(116, 58);
			this.btnSelectAll.TabIndex = 414;
			this.btnSelectAll.Text = "select all";
			this.btnSelectAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnSelectAll.Visible = false;
			this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
			this.btnNext.BackColor = System.Drawing.Color.Transparent;
			this.btnNext.BackgroundImage = global::POPs.NResource.btnRight_on_116x58;
			this.btnNext.DisableForeColor = System.Drawing.Color.DimGray;
			this.btnNext.DisableImage = global::POPs.NResource.btnRight_off_116x58;
			this.btnNext.LanguageID = "";
			this.btnNext.Location = new System.Drawing.Point(145, 486);
			this.btnNext.Margin = new System.Windows.Forms.Padding(0);
			this.btnNext.MouseDownForeColor = System.Drawing.Color.White;
			this.btnNext.MouseDownImage = global::POPs.NResource.btnRight_click_116x58;
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(116, 58);
			this.btnNext.TabIndex = 413;
			this.btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			this.btnPrev.BackColor = System.Drawing.Color.Transparent;
			this.btnPrev.BackgroundImage = global::POPs.NResource.btnLeft_on_116x58;
			this.btnPrev.DisableForeColor = System.Drawing.Color.DimGray;
			this.btnPrev.DisableImage = global::POPs.NResource.btnLeft_off_116x58;
			this.btnPrev.LanguageID = "";
			this.btnPrev.Location = new System.Drawing.Point(20, 486);
			this.btnPrev.Margin = new System.Windows.Forms.Padding(0);
			this.btnPrev.MouseDownForeColor = System.Drawing.Color.White;
			this.btnPrev.MouseDownImage = global::POPs.NResource.btnLeft_click_116x58;
			this.btnPrev.Name = "btnPrev";
			this.btnPrev.Size = new System.Drawing.Size(116, 58);
			this.btnPrev.TabIndex = 412;
			this.btnPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
			this.btnRun.BackColor = System.Drawing.Color.Transparent;
			this.btnRun.BackgroundImage = global::POPs.NResource._1btnON_116x58;
			this.btnRun.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnRun.DisableForeColor = System.Drawing.Color.White;
			this.btnRun.DisableImage = global::POPs.NResource._1btnOFF_116x58;
			this.btnRun.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
			this.btnRun.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
			this.btnRun.LanguageID = "2251";
			this.btnRun.Location = new System.Drawing.Point(565, 486);
			this.btnRun.Margin = new System.Windows.Forms.Padding(0);
			this.btnRun.MouseDownForeColor = System.Drawing.Color.White;
			this.btnRun.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
			this.btnRun.Name = "btnRun";
			this.btnRun.Size = new System.Drawing.Size(116, 58);
			this.btnRun.TabIndex = 411;
			this.btnRun.Text = "Finish";
			this.btnRun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
			this.lblcurrencyname.BorderStyle = BorderStyle.FixedSingle;
			this.lblcurrencyname.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblcurrencyname.Location = new System.Drawing.Point(249, 20);
			this.lblcurrencyname.Name = "lblcurrencyname";
			this.lblcurrencyname.Size = new System.Drawing.Size(435, 50);
			this.lblcurrencyname.TabIndex = 0;
			this.lblcurrencyname.Text = "USD";
			this.lblcurrencyname.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label1.BackColor = System.Drawing.Color.Black;
			this.label1.BorderStyle = BorderStyle.FixedSingle;
			this.label1.Font = new System.Drawing.Font("Tahoma", 15f, System.Drawing.FontStyle.Bold);
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(17, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(233, 50);
			this.label1.TabIndex = 152;
			this.label1.Tag = "6697";
			this.label1.Text = "Currency";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tpEmps.ColumnCount = 5;
			this.tpEmps.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
			this.tpEmps.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
			this.tpEmps.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
			this.tpEmps.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
			this.tpEmps.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
			this.tpEmps.Controls.Add(this.poschkButton25, 4, 4);
			this.tpEmps.Controls.Add(this.poschkButton24, 3, 4);
			this.tpEmps.Controls.Add(this.poschkButton23, 2, 4);
			this.tpEmps.Controls.Add(this.poschkButton22, 1, 4);
			this.tpEmps.Controls.Add(this.poschkButton21, 0, 4);
			this.tpEmps.Controls.Add(this.poschkButton20, 4, 3);
			this.tpEmps.Controls.Add(this.poschkButton19, 3, 3);
			this.tpEmps.Controls.Add(this.poschkButton18, 2, 3);
			this.tpEmps.Controls.Add(this.poschkButton17, 1, 3);
			this.tpEmps.Controls.Add(this.poschkButton16, 0, 3);
			this.tpEmps.Controls.Add(this.poschkButton15, 4, 2);
			this.tpEmps.Controls.Add(this.poschkButton14, 3, 2);
			this.tpEmps.Controls.Add(this.poschkButton13, 2, 2);
			this.tpEmps.Controls.Add(this.poschkButton12, 1, 2);
			this.tpEmps.Controls.Add(this.poschkButton11, 0, 2);
			this.tpEmps.Controls.Add(this.poschkButton10, 4, 1);
			this.tpEmps.Controls.Add(this.poschkButton9, 3, 1);
			this.tpEmps.Controls.Add(this.poschkButton8, 2, 1);
			this.tpEmps.Controls.Add(this.poschkButton7, 1, 1);
			this.tpEmps.Controls.Add(this.poschkButton6, 0, 1);
			this.tpEmps.Controls.Add(this.poschkButton5, 4, 0);
			this.tpEmps.Controls.Add(this.poschkButton4, 3, 0);
			this.tpEmps.Controls.Add(this.poschkButton3, 2, 0);
			this.tpEmps.Controls.Add(this.poschkButton2, 1, 0);
			this.tpEmps.Controls.Add(this.poschkButton1, 0, 0);
			this.tpEmps.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
			this.tpEmps.Location = new System.Drawing.Point(17, 77);
			this.tpEmps.Name = "tpEmps";
			this.tpEmps.RowCount = 5;
			this.tpEmps.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
			this.tpEmps.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
			this.tpEmps.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
			this.tpEmps.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
			this.tpEmps.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
			this.tpEmps.Size = new System.Drawing.Size(667, 401);
			this.tpEmps.TabIndex = 151;
			this.poschkButton25.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton25.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton25.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton25.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton25.Dock = DockStyle.Fill;
			this.poschkButton25.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton25.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton25.GradientValue = 30;
			this.poschkButton25.LanguageID = "";
			this.poschkButton25.Location = new System.Drawing.Point(535, 323);
			this.poschkButton25.Name = "poschkButton25";
			this.poschkButton25.PressedSumColor = 30;
			this.poschkButton25.Radius = 2;
			this.poschkButton25.Size = new System.Drawing.Size(129, 75);
			this.poschkButton25.TabIndex = 282;
			this.poschkButton25.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton25.UseVisualStyleBackColor = true;
			this.poschkButton25.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.poschkButton24.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton24.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton24.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton24.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton24.Dock = DockStyle.Fill;
			this.poschkButton24.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton24.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton24.GradientValue = 30;
			this.poschkButton24.LanguageID = "";
			this.poschkButton24.Location = new System.Drawing.Point(402, 323);
			this.poschkButton24.Name = "poschkButton24";
			this.poschkButton24.PressedSumColor = 30;
			this.poschkButton24.Radius = 2;
			this.poschkButton24.Size = new System.Drawing.Size(127, 75);
			this.poschkButton24.TabIndex = 281;
			this.poschkButton24.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton24.UseVisualStyleBackColor = true;
			this.poschkButton24.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.poschkButton23.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton23.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton23.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton23.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton23.Dock = DockStyle.Fill;
			this.poschkButton23.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton23.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton23.GradientValue = 30;
			this.poschkButton23.LanguageID = "";
			this.poschkButton23.Location = new System.Drawing.Point(269, 323);
			this.poschkButton23.Name = "poschkButton23";
			this.poschkButton23.PressedSumColor = 30;
			this.poschkButton23.Radius = 2;
			this.poschkButton23.Size = new System.Drawing.Size(127, 75);
			this.poschkButton23.TabIndex = 280;
			this.poschkButton23.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton23.UseVisualStyleBackColor = true;
			this.poschkButton23.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.poschkButton22.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton22.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton22.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton22.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton22.Dock = DockStyle.Fill;
			this.poschkButton22.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton22.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton22.GradientValue = 30;
			this.poschkButton22.LanguageID = "";
			this.poschkButton22.Location = new System.Drawing.Point(136, 323);
			this.poschkButton22.Name = "poschkButton22";
			this.poschkButton22.PressedSumColor = 30;
			this.poschkButton22.Radius = 2;
			this.poschkButton22.Size = new System.Drawing.Size(127, 75);
			this.poschkButton22.TabIndex = 279;
			this.poschkButton22.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton22.UseVisualStyleBackColor = true;
			this.poschkButton22.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.poschkButton21.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton21.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton21.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton21.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton21.Dock = DockStyle.Fill;
			this.poschkButton21.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton21.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton21.GradientValue = 30;
			this.poschkButton21.LanguageID = "";
			this.poschkButton21.Location = new System.Drawing.Point(3, 323);
			this.poschkButton21.Name = "poschkButton21";
			this.poschkButton21.PressedSumColor = 30;
			this.poschkButton21.Radius = 2;
			this.poschkButton21.Size = new System.Drawing.Size(127, 75);
			this.poschkButton21.TabIndex = 278;
			this.poschkButton21.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton21.UseVisualStyleBackColor = true;
			this.poschkButton21.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.poschkButton20.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton20.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton20.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton20.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton20.Dock = DockStyle.Fill;
			this.poschkButton20.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton20.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton20.GradientValue = 30;
			this.poschkButton20.LanguageID = "";
			this.poschkButton20.Location = new System.Drawing.Point(535, 243);
			this.poschkButton20.Name = "poschkButton20";
			this.poschkButton20.PressedSumColor = 30;
			this.poschkButton20.Radius = 2;
			this.poschkButton20.Size = new System.Drawing.Size(129, 74);
			this.poschkButton20.TabIndex = 277;
			this.poschkButton20.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton20.UseVisualStyleBackColor = true;
			this.poschkButton20.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.poschkButton19.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton19.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton19.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton19.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton19.Dock = DockStyle.Fill;
			this.poschkButton19.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton19.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton19.GradientValue = 30;
			this.poschkButton19.LanguageID = "";
			this.poschkButton19.Location = new System.Drawing.Point(402, 243);
			this.poschkButton19.Name = "poschkButton19";
			this.poschkButton19.PressedSumColor = 30;
			this.poschkButton19.Radius = 2;
			this.poschkButton19.Size = new System.Drawing.Size(127, 74);
			this.poschkButton19.TabIndex = 276;
			this.poschkButton19.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton19.UseVisualStyleBackColor = true;
			this.poschkButton19.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.poschkButton18.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton18.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton18.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton18.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton18.Dock = DockStyle.Fill;
			this.poschkButton18.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton18.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton18.GradientValue = 30;
			this.poschkButton18.LanguageID = "";
			this.poschkButton18.Location = new System.Drawing.Point(269, 243);
			this.poschkButton18.Name = "poschkButton18";
			this.poschkButton18.PressedSumColor = 30;
			this.poschkButton18.Radius = 2;
			this.poschkButton18.Size = new System.Drawing.Size(127, 74);
			this.poschkButton18.TabIndex = 275;
			this.poschkButton18.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton18.UseVisualStyleBackColor = true;
			this.poschkButton18.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.poschkButton17.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton17.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton17.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton17.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton17.Dock = DockStyle.Fill;
			this.poschkButton17.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton17.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton17.GradientValue = 30;
			this.poschkButton17.LanguageID = "";
			this.poschkButton17.Location = new System.Drawing.Point(136, 243);
			this.poschkButton17.Name = "poschkButton17";
			this.poschkButton17.PressedSumColor = 30;
			this.poschkButton17.Radius = 2;
			this.poschkButton17.Size = new System.Drawing.Size(127, 74);
			this.poschkButton17.TabIndex = 274;
			this.poschkButton17.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton17.UseVisualStyleBackColor = true;
			this.poschkButton17.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.poschkButton16.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton16.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton16.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton16.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton16.Dock = DockStyle.Fill;
			this.poschkButton16.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton16.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton16.GradientValue = 30;
			this.poschkButton16.LanguageID = "";
			this.poschkButton16.Location = new System.Drawing.Point(3, 243);
			this.poschkButton16.Name = "poschkButton16";
			this.poschkButton16.PressedSumColor = 30;
			this.poschkButton16.Radius = 2;
			this.poschkButton16.Size = new System.Drawing.Size(127, 74);
			this.poschkButton16.TabIndex = 273;
			this.poschkButton16.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton16.UseVisualStyleBackColor = true;
			this.poschkButton16.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.poschkButton15.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton15.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton15.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton15.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton15.Dock = DockStyle.Fill;
			this.poschkButton15.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton15.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton15.GradientValue = 30;
			this.poschkButton15.LanguageID = "";
			this.poschkButton15.Location = new System.Drawing.Point(535, 163);
			this.poschkButton15.Name = "poschkButton15";
			this.poschkButton15.PressedSumColor = 30;
			this.poschkButton15.Radius = 2;
			this.poschkButton15.Size = new System.Drawing.Size(129, 74);
			this.poschkButton15.TabIndex = 272;
			this.poschkButton15.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton15.UseVisualStyleBackColor = true;
			this.poschkButton15.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.poschkButton14.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton14.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton14.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton14.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton14.Dock = DockStyle.Fill;
			this.poschkButton14.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton14.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton14.GradientValue = 30;
			this.poschkButton14.LanguageID = "";
			this.poschkButton14.Location = new System.Drawing.Point(402, 163);
			this.poschkButton14.Name = "poschkButton14";
			this.poschkButton14.PressedSumColor = 30;
			this.poschkButton14.Radius = 2;
			this.poschkButton14.Size = new System.Drawing.Size(127, 74);
			this.poschkButton14.TabIndex = 271;
			this.poschkButton14.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton14.UseVisualStyleBackColor = true;
			this.poschkButton14.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.poschkButton13.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton13.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton13.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton13.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton13.Dock = DockStyle.Fill;
			this.poschkButton13.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton13.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton13.GradientValue = 30;
			this.poschkButton13.LanguageID = "";
			this.poschkButton13.Location = new System.Drawing.Point(269, 163);
			this.poschkButton13.Name = "poschkButton13";
			this.poschkButton13.PressedSumColor = 30;
			this.poschkButton13.Radius = 2;
			this.poschkButton13.Size = new System.Drawing.Size(127, 74);
			this.poschkButton13.TabIndex = 270;
			this.poschkButton13.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton13.UseVisualStyleBackColor = true;
			this.poschkButton13.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.poschkButton12.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton12.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton12.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton12.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton12.Dock = DockStyle.Fill;
			this.poschkButton12.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton12.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton12.GradientValue = 30;
			this.poschkButton12.LanguageID = "";
			this.poschkButton12.Location = new System.Drawing.Point(136, 163);
			this.poschkButton12.Name = "poschkButton12";
			this.poschkButton12.PressedSumColor = 30;
			this.poschkButton12.Radius = 2;
			this.poschkButton12.Size = new System.Drawing.Size(127, 74);
			this.poschkButton12.TabIndex = 269;
			this.poschkButton12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton12.UseVisualStyleBackColor = true;
			this.poschkButton12.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.poschkButton11.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton11.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton11.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton11.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton11.Dock = DockStyle.Fill;
			this.poschkButton11.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton11.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton11.GradientValue = 30;
			this.poschkButton11.LanguageID = "";
			this.poschkButton11.Location = new System.Drawing.Point(3, 163);
			this.poschkButton11.Name = "poschkButton11";
			this.poschkButton11.PressedSumColor = 30;
			this.poschkButton11.Radius = 2;
			this.poschkButton11.Size = new System.Drawing.Size(127, 74);
			this.poschkButton11.TabIndex = 268;
			this.poschkButton11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton11.UseVisualStyleBackColor = true;
			this.poschkButton11.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.poschkButton10.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton10.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton10.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton10.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton10.Dock = DockStyle.Fill;
			this.poschkButton10.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton10.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton10.GradientValue = 30;
			this.poschkButton10.LanguageID = "";
			this.poschkButton10.Location = new System.Drawing.Point(535, 83);
			this.poschkButton10.Name = "poschkButton10";
			this.poschkButton10.PressedSumColor = 30;
			this.poschkButton10.Radius = 2;
			this.poschkButton10.Size = new System.Drawing.Size(129, 74);
			this.poschkButton10.TabIndex = 267;
			this.poschkButton10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton10.UseVisualStyleBackColor = true;
			this.poschkButton10.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.poschkButton9.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton9.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton9.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton9.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton9.Dock = DockStyle.Fill;
			this.poschkButton9.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton9.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton9.GradientValue = 30;
			this.poschkButton9.LanguageID = "";
			this.poschkButton9.Location = new System.Drawing.Point(402, 83);
			this.poschkButton9.Name = "poschkButton9";
			this.poschkButton9.PressedSumColor = 30;
			this.poschkButton9.Radius = 2;
			this.poschkButton9.Size = new System.Drawing.Size(127, 74);
			this.poschkButton9.TabIndex = 266;
			this.poschkButton9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton9.UseVisualStyleBackColor = true;
			this.poschkButton9.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.poschkButton8.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton8.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton8.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton8.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton8.Dock = DockStyle.Fill;
			this.poschkButton8.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton8.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton8.GradientValue = 30;
			this.poschkButton8.LanguageID = "";
			this.poschkButton8.Location = new System.Drawing.Point(269, 83);
			this.poschkButton8.Name = "poschkButton8";
			this.poschkButton8.PressedSumColor = 30;
			this.poschkButton8.Radius = 2;
			this.poschkButton8.Size = new System.Drawing.Size(127, 74);
			this.poschkButton8.TabIndex = 265;
			this.poschkButton8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton8.UseVisualStyleBackColor = true;
			this.poschkButton8.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.poschkButton7.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton7.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton7.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton7.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton7.Dock = DockStyle.Fill;
			this.poschkButton7.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton7.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton7.GradientValue = 30;
			this.poschkButton7.LanguageID = "";
			this.poschkButton7.Location = new System.Drawing.Point(136, 83);
			this.poschkButton7.Name = "poschkButton7";
			this.poschkButton7.PressedSumColor = 30;
			this.poschkButton7.Radius = 2;
			this.poschkButton7.Size = new System.Drawing.Size(127, 74);
			this.poschkButton7.TabIndex = 264;
			this.poschkButton7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton7.UseVisualStyleBackColor = true;
			this.poschkButton7.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.poschkButton6.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton6.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton6.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton6.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton6.Dock = DockStyle.Fill;
			this.poschkButton6.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton6.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton6.GradientValue = 30;
			this.poschkButton6.LanguageID = "";
			this.poschkButton6.Location = new System.Drawing.Point(3, 83);
			this.poschkButton6.Name = "poschkButton6";
			this.poschkButton6.PressedSumColor = 30;
			this.poschkButton6.Radius = 2;
			this.poschkButton6.Size = new System.Drawing.Size(127, 74);
			this.poschkButton6.TabIndex = 263;
			this.poschkButton6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton6.UseVisualStyleBackColor = true;
			this.poschkButton6.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.poschkButton5.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton5.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton5.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton5.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton5.Dock = DockStyle.Fill;
			this.poschkButton5.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton5.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton5.GradientValue = 30;
			this.poschkButton5.LanguageID = "";
			this.poschkButton5.Location = new System.Drawing.Point(535, 3);
			this.poschkButton5.Name = "poschkButton5";
			this.poschkButton5.PressedSumColor = 30;
			this.poschkButton5.Radius = 2;
			this.poschkButton5.Size = new System.Drawing.Size(129, 74);
			this.poschkButton5.TabIndex = 262;
			this.poschkButton5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton5.UseVisualStyleBackColor = true;
			this.poschkButton5.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.poschkButton4.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton4.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton4.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton4.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton4.Dock = DockStyle.Fill;
			this.poschkButton4.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton4.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton4.GradientValue = 30;
			this.poschkButton4.LanguageID = "";
			this.poschkButton4.Location = new System.Drawing.Point(402, 3);
			this.poschkButton4.Name = "poschkButton4";
			this.poschkButton4.PressedSumColor = 30;
			this.poschkButton4.Radius = 2;
			this.poschkButton4.Size = new System.Drawing.Size(127, 74);
			this.poschkButton4.TabIndex = 261;
			this.poschkButton4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton4.UseVisualStyleBackColor = true;
			this.poschkButton4.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.poschkButton3.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton3.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton3.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton3.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton3.Dock = DockStyle.Fill;
			this.poschkButton3.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton3.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton3.GradientValue = 30;
			this.poschkButton3.LanguageID = "";
			this.poschkButton3.Location = new System.Drawing.Point(269, 3);
			this.poschkButton3.Name = "poschkButton3";
			this.poschkButton3.PressedSumColor = 30;
			this.poschkButton3.Radius = 2;
			this.poschkButton3.Size = new System.Drawing.Size(127, 74);
			this.poschkButton3.TabIndex = 260;
			this.poschkButton3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton3.UseVisualStyleBackColor = true;
			this.poschkButton3.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.poschkButton2.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton2.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton2.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton2.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton2.Dock = DockStyle.Fill;
			this.poschkButton2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton2.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton2.GradientValue = 30;
			this.poschkButton2.LanguageID = "";
			this.poschkButton2.Location = new System.Drawing.Point(136, 3);
			this.poschkButton2.Name = "poschkButton2";
			this.poschkButton2.PressedSumColor = 30;
			this.poschkButton2.Radius = 2;
			this.poschkButton2.Size = new System.Drawing.Size(127, 74);
			this.poschkButton2.TabIndex = 259;
			this.poschkButton2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton2.UseVisualStyleBackColor = true;
			this.poschkButton2.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.poschkButton1.BackColor = System.Drawing.Color.Transparent;
			this.poschkButton1.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.poschkButton1.CheckedBaseColor = System.Drawing.Color.FromArgb(6, 39, 138);
			this.poschkButton1.CheckedForeColor = System.Drawing.Color.White;
			this.poschkButton1.Dock = DockStyle.Fill;
			this.poschkButton1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.poschkButton1.ForeColor = System.Drawing.Color.DimGray;
			this.poschkButton1.GradientValue = 30;
			this.poschkButton1.LanguageID = "";
			this.poschkButton1.Location = new System.Drawing.Point(3, 3);
			this.poschkButton1.Name = "poschkButton1";
			this.poschkButton1.PressedSumColor = 30;
			this.poschkButton1.Radius = 2;
			this.poschkButton1.Size = new System.Drawing.Size(127, 74);
			this.poschkButton1.TabIndex = 258;
			this.poschkButton1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.poschkButton1.UseVisualStyleBackColor = true;
			this.poschkButton1.Click += new System.EventHandler(this.pbRadioButton1_CheckedChanged);
			this.posPanel9.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel9.BackgroundImage");
			this.posPanel9.Dock = DockStyle.Right;
			this.posPanel9.Location = new System.Drawing.Point(684, 17);
			this.posPanel9.Name = "posPanel9";
			this.posPanel9.Size = new System.Drawing.Size(17, 523);
			this.posPanel9.TabIndex = 3;
			this.posPanel8.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel8.BackgroundImage");
			this.posPanel8.Dock = DockStyle.Left;
			this.posPanel8.Location = new System.Drawing.Point(0, 17);
			this.posPanel8.Name = "posPanel8";
			this.posPanel8.Size = new System.Drawing.Size(17, 523);
			this.posPanel8.TabIndex = 2;
			this.posPanel4.Controls.Add(this.posPanel5);
			this.posPanel4.Controls.Add(this.posPanel6);
			this.posPanel4.Controls.Add(this.posPanel7);
			this.posPanel4.Dock = DockStyle.Bottom;
			this.posPanel4.Location = new System.Drawing.Point(0, 540);
			this.posPanel4.Name = "posPanel4";
			this.posPanel4.Size = new System.Drawing.Size(701, 17);
			this.posPanel4.TabIndex = 1;
			this.posPanel5.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel5.BackgroundImage");
			this.posPanel5.BackgroundImageLayout = ImageLayout.Stretch;
			this.posPanel5.Dock = DockStyle.Top;
			this.posPanel5.Location = new System.Drawing.Point(17, 0);
			this.posPanel5.Name = "posPanel5";
			this.posPanel5.Size = new System.Drawing.Size(667, 17);
			this.posPanel5.TabIndex = 3;
			this.posPanel6.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel6.BackgroundImage");
			this.posPanel6.Dock = DockStyle.Right;
			this.posPanel6.Location = new System.Drawing.Point(684, 0);
			this.posPanel6.Name = "posPanel6";
			this.posPanel6.Size = new System.Drawing.Size(17, 17);
			this.posPanel6.TabIndex = 1;
			this.posPanel7.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel7.BackgroundImage");
			this.posPanel7.Dock = DockStyle.Left;
			this.posPanel7.Location = new System.Drawing.Point(0, 0);
			this.posPanel7.Name = "posPanel7";
			this.posPanel7.Size = new System.Drawing.Size(17, 17);
			this.posPanel7.TabIndex = 0;
			this.pnlCenterTop.Controls.Add(this.posPanel3);
			this.pnlCenterTop.Controls.Add(this.posPanel2);
			this.pnlCenterTop.Controls.Add(this.posPanel1);
			this.pnlCenterTop.Dock = DockStyle.Top;
			this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
			this.pnlCenterTop.Name = "pnlCenterTop";
			this.pnlCenterTop.Size = new System.Drawing.Size(701, 17);
			this.pnlCenterTop.TabIndex = 0;
			this.posPanel3.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel3.BackgroundImage");
			this.posPanel3.BackgroundImageLayout = ImageLayout.Stretch;
			this.posPanel3.Dock = DockStyle.Top;
			this.posPanel3.Location = new System.Drawing.Point(17, 0);
			this.posPanel3.Name = "posPanel3";
			this.posPanel3.Size = new System.Drawing.Size(667, 17);
			this.posPanel3.TabIndex = 3;
			this.posPanel2.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel2.BackgroundImage");
			this.posPanel2.Dock = DockStyle.Right;
			this.posPanel2.Location = new System.Drawing.Point(684, 0);
			this.posPanel2.Name = "posPanel2";
			this.posPanel2.Size = new System.Drawing.Size(17, 17);
			this.posPanel2.TabIndex = 1;
			this.posPanel1.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel1.BackgroundImage");
			this.posPanel1.Dock = DockStyle.Left;
			this.posPanel1.Location = new System.Drawing.Point(0, 0);
			this.posPanel1.Name = "posPanel1";
			this.posPanel1.Size = new System.Drawing.Size(17, 17);
			this.posPanel1.TabIndex = 0;
			this.lbl_FCaption.AutoSize = true;
			this.lbl_FCaption.BackColor = System.Drawing.Color.Transparent;
			this.lbl_FCaption.Font = new System.Drawing.Font("Tahoma", 18f, System.Drawing.FontStyle.Bold);
			this.lbl_FCaption.ForeColor = System.Drawing.Color.White;
			this.lbl_FCaption.Location = new System.Drawing.Point(12, 6);
			this.lbl_FCaption.Name = "lbl_FCaption";
			this.lbl_FCaption.Size = new System.Drawing.Size(200, 29);
			this.lbl_FCaption.TabIndex = 154;
			this.lbl_FCaption.Tag = "6707";
			this.lbl_FCaption.Text = "Select Currency";
			this.btnClose.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.Icon = (Image)componentResourceManager.GetObject("btnClose.Icon");
			this.btnClose.LanguageID = "";
			this.btnClose.Location = new System.Drawing.Point(657, 2);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(51, 42);
			this.btnClose.TabIndex = 155;
			this.btnClose.Text = "pbIconButton1";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			base.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
			base.ClientSize = new System.Drawing.Size(709, 606);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.pnlCenter);
			base.Controls.Add(this.lbl_FCaption);
			this.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.None;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "F_SELECT_FOREIGN_CURRENCY";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.F_SELECT_FOREIGN_CURRENCY_Load);
			this.pnlCenter.ResumeLayout(false);
			this.tpEmps.ResumeLayout(false);
			this.posPanel4.ResumeLayout(false);
			this.pnlCenterTop.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
