using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.ComponentModel;
using Models.Deliverect;
using Models;
using Models.Interface;

namespace POPs.OPERATING
{
    public partial class F_OPERATION_N3 : ZENMETOR.Util.POSForm, ISettingsRefreshable
    {
        //Layout Fields
        #region Layout Fields
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPERATION_N3));
            this.flowLayoutPanel13.Name = "flowLayoutPanel13";
            this.flowLayoutPanel13.Size = new System.Drawing.Size(826, 26);
            this.flowLayoutPanel13.TabIndex = 417;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Export = false;
            this.label22.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                        ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.DarkGray;
            this.label22.IsFlexible = false;
            this.label22.Location = new System.Drawing.Point(0, 7);
            this.label22.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(113, 19);
            this.label22.TabIndex = 409;
            this.label22.Tag = "1065";
            this.label22.Text = "Sales Report";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Export = false;
            this.label23.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                        ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.DarkGray;
            this.label23.IsFlexible = false;
            this.label23.Location = new System.Drawing.Point(118, 10);
            this.label23.Margin = new System.Windows.Forms.Padding(0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(70, 16);
            this.label23.TabIndex = 410;
            this.label23.Tag = "5830";
            this.label23.Text = "Description";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label23.Visible = false;
            // 
            // panel140
            // 
            this.panel140.BackgroundImage = O_Resource.operation_box_center_top;
            this.panel140.Controls.Add(this.flowLayoutPanel14);
            this.panel140.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel140.Location = new System.Drawing.Point(3, 3);
            this.panel140.Margin = new System.Windows.Forms.Padding(0);
            this.panel140.Name = "panel140";
            this.panel140.Size = new System.Drawing.Size(875, 496);
            this.panel140.TabIndex = 408;
            // 
            // flowLayoutPanel14
            // 
            this.flowLayoutPanel14.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel14.Controls.Add(this.label24);
            this.flowLayoutPanel14.Controls.Add(this.label25);
            this.flowLayoutPanel14.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel14.Location = new System.Drawing.Point(15, 7);
            this.flowLayoutPanel14.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel14.Name = "flowLayoutPanel14";
            this.flowLayoutPanel14.Size = new System.Drawing.Size(826, 26);
            this.flowLayoutPanel14.TabIndex = 417;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Export = false;
            this.label24.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                                                        ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.DarkGray;
            this.label24.IsFlexible = false;
            this.label24.Location = new System.Drawing.Point(0, 7);
            this.label24.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(124, 19);
            this.label24.TabIndex = 409;
            this.label24.Tag = "6365";
            this.label24.Text = "Other Reports";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Export = false;
            this.label25.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                        ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.DarkGray;
            this.label25.IsFlexible = false;
            this.label25.Location = new System.Drawing.Point(129, 10);
            this.label25.Margin = new System.Windows.Forms.Padding(0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(70, 16);
            this.label25.TabIndex = 410;
            this.label25.Tag = "5830";
            this.label25.Text = "Description";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label25.Visible = false;
            // 
            // F_OPERATION_N3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.lblBackOffice);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pbTitleImage);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_OPERATION_N3";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "F_OPERATION_N3";
            this.Load += new System.EventHandler(this.F_OPERATION_N3_Load);
            this.pnlComponents.ResumeLayout(false);
            this.panel111.ResumeLayout(false);
            this.panel112.ResumeLayout(false);
            this.panel116.ResumeLayout(false);
            this.panel117.ResumeLayout(false);
            this.panel121.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnBody.ResumeLayout(false);
            this.pnBody.PerformLayout();
            this.pnlMenu.ResumeLayout(false);
            this.panel66.ResumeLayout(false);
            this.panel80.ResumeLayout(false);
            this.panel84.ResumeLayout(false);
            this.pnlMenuSecond.ResumeLayout(false);
            this.panel85.ResumeLayout(false);
            this.panel67.ResumeLayout(false);
            this.panel68.ResumeLayout(false);
            this.panel72.ResumeLayout(false);
            this.pnlMenuMain.ResumeLayout(false);
            this.panel73.ResumeLayout(false);
            this.pnlSettings.ResumeLayout(false);
            this.pnlSetting_Center.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlSettingCenter.ResumeLayout(false);
            this.pnlSystemCodes.ResumeLayout(false);
            this.pnlStore.ResumeLayout(false);
            this.pnlScreenDesign.ResumeLayout(false);
            this.pnlPOS.ResumeLayout(false);
            this.posPanel2.ResumeLayout(false);
            this.posPanel1.ResumeLayout(false);
            this.pnlSecurity.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlMarketplace.ResumeLayout(false);
            this.flowLayoutPanel16.ResumeLayout(false);
            this.section_governemnt.ResumeLayout(false);
            this.panel58.ResumeLayout(false);
            this.panel62.ResumeLayout(false);
            this.panel63.ResumeLayout(false);
            this.posFlowLayoutPanel2.ResumeLayout(false);
            this.section_finance.ResumeLayout(false);
            this.panel57.ResumeLayout(false);
            this.panel104.ResumeLayout(false);
            this.panel105.ResumeLayout(false);
            this.posFlowLayoutPanel3.ResumeLayout(false);
            this.section_accounting.ResumeLayout(false);
            this.panel123.ResumeLayout(false);
            this.panel128.ResumeLayout(false);
            this.panel129.ResumeLayout(false);
            this.posFlowLayoutPanel4.ResumeLayout(false);
            this.section_delivery.ResumeLayout(false);
            this.panel133.ResumeLayout(false);
            this.panel137.ResumeLayout(false);
            this.panel138.ResumeLayout(false);
            this.posFlowLayoutPanel5.ResumeLayout(false);
            this.secttionAddons.ResumeLayout(false);
            this.panel155.ResumeLayout(false);
            this.panel159.ResumeLayout(false);
            this.panel160.ResumeLayout(false);
            this.posFlowLayoutPanel6.ResumeLayout(false);
            this.pnlManagement.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.pnlSearch.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panel52.ResumeLayout(false);
            this.panel53.ResumeLayout(false);
            this.pnlCustomer.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel42.ResumeLayout(false);
            this.panel46.ResumeLayout(false);
            this.panel47.ResumeLayout(false);
            this.panel51.ResumeLayout(false);
            this.pnlVendor.ResumeLayout(false);
            this.panel142.ResumeLayout(false);
            this.panel143.ResumeLayout(false);
            this.panel147.ResumeLayout(false);
            this.panel148.ResumeLayout(false);
            this.panel152.ResumeLayout(false);
            this.pnlEmployee.ResumeLayout(false);
            this.panel93.ResumeLayout(false);
            this.panel94.ResumeLayout(false);
            this.panel98.ResumeLayout(false);
            this.panel99.ResumeLayout(false);
            this.panel103.ResumeLayout(false);
            this.pnlReport.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel106.ResumeLayout(false);
            this.panel29.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel34.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.flpTitleBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbTitleImage)).EndInit();
            this.panel113.ResumeLayout(false);
            this.flowLayoutPanel11.ResumeLayout(false);
            this.flowLayoutPanel11.PerformLayout();
            this.panel81.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.panel69.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.pnlSettingHeader.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.panel59.ResumeLayout(false);
            this.flowLayoutPanel12.ResumeLayout(false);
            this.flowLayoutPanel12.PerformLayout();
            this.panel79.ResumeLayout(false);
            this.flowLayoutPanel17.ResumeLayout(false);
            this.flowLayoutPanel17.PerformLayout();
            this.panel124.ResumeLayout(false);
            this.flowLayoutPanel18.ResumeLayout(false);
            this.flowLayoutPanel18.PerformLayout();
            this.panel134.ResumeLayout(false);
            this.flowLayoutPanel19.ResumeLayout(false);
            this.flowLayoutPanel19.PerformLayout();
            this.panel156.ResumeLayout(false);
            this.flowLayoutPanel20.ResumeLayout(false);
            this.flowLayoutPanel20.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.panel39.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.panel43.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.panel144.ResumeLayout(false);
            this.flowLayoutPanel15.ResumeLayout(false);
            this.flowLayoutPanel15.PerformLayout();
            this.panel95.ResumeLayout(false);
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.flowLayoutPanel10.ResumeLayout(false);
            this.flowLayoutPanel10.PerformLayout();
            this.panel31.ResumeLayout(false);
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSmallTitleIcon)).EndInit();
            this.panel127.ResumeLayout(false);
            this.flowLayoutPanel13.ResumeLayout(false);
            this.flowLayoutPanel13.PerformLayout();
            this.panel140.ResumeLayout(false);
            this.flowLayoutPanel14.ResumeLayout(false);
            this.flowLayoutPanel14.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
