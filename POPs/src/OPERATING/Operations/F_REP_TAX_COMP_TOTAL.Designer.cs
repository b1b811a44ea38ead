using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

using ZENMETOR.Util;
using C1.Win.C1FlexGrid;

using DorteRel.Repositories;
using DorteRel.Common;
using C1.Win.C1FlexGrid.Util;
using System.Management;

namespace POPs.OPERATING.Operations
{
	/// <summary>
	/// Purchase and sales tax comparison summary report form
	/// </summary>
	public class F_REP_TAX_COMP_TOTAL : POPs.ETC.F_BASE
	{
        private System.ComponentModel.BackgroundWorker bWorker;
        private System.ComponentModel.IContainer components;
        private POSLabel label4;
        private POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private POSLabel label17;
        private POSGrid grdProduct;
        private POSLabel label1;
        private POSLabel posLabel1;
        private POSTextBox txtInvNo;
        public F_REP_TAX_COMP_TOTAL()
        {
            cmm = new DorteRel.Common.CLS_COMMON();
            m_conf = clsConfig.getTaxinfo();
            strformat_price = "";

            InitializeComponent();

            ZENMETOR.Util.clsConfig.getformat("101", ref strformat_price);

            this.pnlCenter.SendToBack();
            this.VisiblePanel(true, true, false);
            this.chkGraphicChart.Visible = false;
            this.btnSave.Visible = false;
            this.btnPrint.Visible = false;
        }

        private DorteRel.Common.CLS_COMMON cmm;
        private clsConfig.TAXINFOS m_conf;
        private string strformat_price;

        private void F_REP_TAX_COMP_TOTAL_Load(object sender, EventArgs e)
		{
			InitNowDate();
            GetTaxData();
            BtnEventList();
        }

        private void GetTaxData()
        {
            if (bWorker != null && bWorker.IsBusy)
                bWorker.CancelAsync();
            grdProduct.Rows.Count = 1;

            bWorker = new System.ComponentModel.BackgroundWorker();
            bWorker.WorkerSupportsCancellation = true;

            bWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BWorker_DoWork);
            bWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BWorker_RunWorkerCompleted);
            bWorker.RunWorkerAsync(new string[] { lbFrom.Text, lbTo.Text });
        }

        private void BWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (sender != null)
                ((System.ComponentModel.BackgroundWorker)sender).Dispose();
        }

        private void BWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = (System.ComponentModel.BackgroundWorker)sender;
            string[] range = (string[])e.Argument;
            try
            {
                double tax1 = 0;
                double tax2 = 0;

                System.Data.DataTable tbl = DorteRel.Repositories.ReportsRepository.REP_TAXCompareTotal(range[0], range[1]);

                this.Invoke((MethodInvoker)delegate
                {
                if (tbl.Rows.Count > 0)
                {
                    for (int i = 0; i < tbl.Rows.Count; i++)
                    {
                        if (worker.CancellationPending)
                        {
                            return;
                        }

                        Row r = grdProduct.Rows.Add();

                        r["TranType"] = tbl.Rows[i]["TranType"].ToString();
                        r["NetAmount"] = clsUtil.str2float(tbl.Rows[i]["NetAmount"]?.ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                        r["Tax"] = clsUtil.str2float(tbl.Rows[i]["VAT"]?.ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                        r["TotalAmount"] = clsUtil.str2float(tbl.Rows[i]["TotalAmount"]?.ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    }

                    tax1 = clsUtil.str2float(grdProduct.Rows[1]["Tax"]?.ToString());
                    tax2 = clsUtil.str2float(grdProduct.Rows[2]["Tax"]?.ToString());

                    grdProduct.AllowMerging = AllowMergingEnum.RestrictRows;

                    Row diffRow = grdProduct.Rows.Add();

                    diffRow["TranType"] = clsConfig.getmsg("6223");
                    diffRow["TotalAmount"] = (tax1 - tax2).ToString(strformat_price);

                    CellStyle cs = grdProduct.Styles.Add("TaxDiff");
                    cs.BackColor = Color.Black;
                    cs.ForeColor = Color.White;

                    diffRow.Style = cs;
                }
                });
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Loading Tax Comparison Report", Log4NetLogger.LogType.ERROR, ex);
            }
        }

        private void BtnEventList()
        {
            this.btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            this.btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            this.btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            this.btnFrom.MouseClick += btnRefresh_MouseClick;
            this.btnTo.MouseClick += btnRefresh_MouseClick;
            this.btnSendEmail.MouseClick += btnSendEmail_MouseClick;
            this.lbTo.MouseClick += btnRefresh_MouseClick;
            this.lbFrom.MouseClick += btnRefresh_MouseClick;
        }

        private void btnSendEmail_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Reports.ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6482").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), new POSGrid[] { grdProduct });
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {

            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            GetTaxData();
        }


        private void btnExcel_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MenuUtil.SaveGridToFiles(grdProduct, clsConfig.getmsg("6482") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true,
                                                    clsConfig.getmsg("6482"), lbFrom.Text, lbTo.Text);
        }

        private void btnDown_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.grdProduct.TopRow = this.grdProduct.TopRow + 19;
        }

        private void btnUp_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.grdProduct.TopRow = this.grdProduct.TopRow - 19;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (bWorker != null)
            {
                if (bWorker.IsBusy)
                {
                    bWorker.CancelAsync();
                }
            }

            this.Close();
        }

        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            GetTaxData();
        }

        /// <summary>
		/// Clean up all resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }

			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Method required to support the Designer.
        /// Use the Code editor to modify the contents of this method.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_TAX_COMP_TOTAL));
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.txtInvNo = new ZENMETOR.Util.POSTextBox();
            this.grdProduct = new ZENMETOR.Util.POSGrid();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProduct)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Visible = false;
            // 
            // pnRight
            // 
            this.pnRight.Size = new System.Drawing.Size(65, 513);
            // 
            // pnKeyboard
            // 
            this.pnKeyboard.Location = new System.Drawing.Point(895, 5);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(11, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(637, 32);
            this.label4.TabIndex = 327;
            this.label4.Tag = "6482";
            this.label4.Text = "Purchase and Sales Tax Comparison Summary";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.label1);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.txtInvNo);
            this.pnlCenter.Controls.Add(this.grdProduct);
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 329;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(720, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(4, 4);
            this.label1.TabIndex = 452;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(725, 7);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(75, 16);
            this.posLabel1.TabIndex = 451;
            this.posLabel1.Tag = "6216";
            this.posLabel1.Text = "Invoice No";
            // 
            // txtInvNo
            // 
            this.txtInvNo.BASDCODE = "";
            this.txtInvNo.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.ForeColor = System.Drawing.Color.Navy;
            this.txtInvNo.Location = new System.Drawing.Point(715, 29);
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.NoEnter = false;
            this.txtInvNo.Size = new System.Drawing.Size(209, 28);
            this.txtInvNo.TabIndex = 450;
            this.txtInvNo.TextChanged += new System.EventHandler(this.txtInvNo_TextChanged);
            // 
            // grdProduct
            // 
            this.grdProduct.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdProduct.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdProduct.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdProduct.BackColor = System.Drawing.Color.White;
            this.grdProduct.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdProduct.BRightSearch = false;
            this.grdProduct.ColumnInfo = resources.GetString("grdProduct.ColumnInfo");
            this.grdProduct.ExtendLastCol = true;
            this.grdProduct.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdProduct.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdProduct.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdProduct.Location = new System.Drawing.Point(8, 67);
            this.grdProduct.Margin = new System.Windows.Forms.Padding(0);
            this.grdProduct.Name = "grdProduct";
            this.grdProduct.Rows.Count = 1;
            this.grdProduct.Rows.DefaultSize = 19;
            this.grdProduct.Rows.MinSize = 30;
            this.grdProduct.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.grdProduct.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdProduct.Size = new System.Drawing.Size(926, 626);
            this.grdProduct.StyleInfo = resources.GetString("grdProduct.StyleInfo");
            this.grdProduct.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
            this.grdProduct.TabIndex = 345;
            this.grdProduct.Tag = "2103|1148|1360|1868";
            this.grdProduct.TagEx = null;
            this.grdProduct.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
            this.grdProduct.UseAutoSizeCol = false;
            this.grdProduct.UserData2 = null;
            this.grdProduct.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 479;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label4);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20052;
            // 
            // label17
            // 
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_REP_TAX_COMP_TOTAL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "F_REP_TAX_COMP_TOTAL";
            this.Load += new System.EventHandler(this.F_REP_TAX_COMP_TOTAL_Load);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProduct)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
