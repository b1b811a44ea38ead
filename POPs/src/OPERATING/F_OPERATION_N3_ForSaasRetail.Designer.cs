using System.Drawing;
using System.Windows.Forms;
using RENRAVEL.CustomControl.Buttons;
using System.Resources;
using System.Media;

namespace POPs.OPERATING
{
    public partial class F_OPERATION_N3 : ZENMETOR.Util.POSForm, Models.Interface.ISettingsRefreshable
    {
        private void InitializeComponentPart9()
        {

            this.btnPurchaseOrderPolicy.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.btnPurchaseOrderPolicy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnPurchaseOrderPolicy.ForeColor = System.Drawing.Color.DimGray;
            this.btnPurchaseOrderPolicy.Image = IconResource.Icon_Purchase_Order_Policy;
            this.btnPurchaseOrderPolicy.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPurchaseOrderPolicy.LanguageID = "5004";
            this.btnPurchaseOrderPolicy.Location = new System.Drawing.Point(635, 98);
            this.btnPurchaseOrderPolicy.Margin = new System.Windows.Forms.Padding(5);
            this.btnPurchaseOrderPolicy.Name = "btnPurchaseOrderPolicy";
            this.btnPurchaseOrderPolicy.Radius = 2;
            this.btnPurchaseOrderPolicy.Size = new System.Drawing.Size(195, 63);
            this.btnPurchaseOrderPolicy.TabIndex = 412;
            this.btnPurchaseOrderPolicy.Tag = "";
            this.btnPurchaseOrderPolicy.Text = "Purchase Order Policy";
            this.btnPurchaseOrderPolicy.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPurchaseOrderPolicy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPurchaseOrderPolicy.TextPosition = new System.Drawing.Point(8, 8);
            this.btnPurchaseOrderPolicy.MouseClick += new MouseEventHandler(this.btnPurchaseOrderPolicy_MouseClick);
            // 
            // btnSendPurchaseOrder
            // 
            this.btnSendPurchaseOrder.BackColor = System.Drawing.Color.White;
            this.btnSendPurchaseOrder.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.btnSendPurchaseOrder.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSendPurchaseOrder.ForeColor = System.Drawing.Color.DimGray;
            this.btnSendPurchaseOrder.Image = IconResource.Icon_Make_Purchase_Order;
            this.btnSendPurchaseOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSendPurchaseOrder.LanguageID = "5770";
            this.btnSendPurchaseOrder.Location = new System.Drawing.Point(20, 171);
            this.btnSendPurchaseOrder.Margin = new System.Windows.Forms.Padding(5);
            this.btnSendPurchaseOrder.Name = "btnSendPurchaseOrder";
            this.btnSendPurchaseOrder.Radius = 2;
            this.btnSendPurchaseOrder.Size = new System.Drawing.Size(195, 63);
            this.btnSendPurchaseOrder.TabIndex = 413;
            this.btnSendPurchaseOrder.Tag = "";
            this.btnSendPurchaseOrder.Text = "Make Purchase Order";
            this.btnSendPurchaseOrder.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSendPurchaseOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendPurchaseOrder.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSendPurchaseOrder.MouseClick += new MouseEventHandler(this.btnSendPurchaseOrder_MouseClick);
            // 
            // btnPurchaseReturn
            // 
            this.btnPurchaseReturn.BackColor = System.Drawing.Color.White;
            this.btnPurchaseReturn.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.btnPurchaseReturn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnPurchaseReturn.ForeColor = System.Drawing.Color.DimGray;
            this.btnPurchaseReturn.Image = IconResource.purchase_return;
            this.btnPurchaseReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPurchaseReturn.LanguageID = "7943";
            this.btnPurchaseReturn.Location = new System.Drawing.Point(225, 171);
            this.btnPurchaseReturn.Margin = new System.Windows.Forms.Padding(5);
            this.btnPurchaseReturn.Name = "btnPurchaseReturn";
            this.btnPurchaseReturn.Radius = 2;
            this.btnPurchaseReturn.Size = new System.Drawing.Size(195, 63);
            this.btnPurchaseReturn.TabIndex = 420;
            this.btnPurchaseReturn.Tag = "";
            this.btnPurchaseReturn.Text = "Purchase Return";
            this.btnPurchaseReturn.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPurchaseReturn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPurchaseReturn.TextPosition = new System.Drawing.Point(8, 8);
            this.btnPurchaseReturn.MouseClick += new MouseEventHandler(this.btnPurchaseReturn_MouseClick);

            // 
            // btnServiceProviderTender
            // 
            this.btnServiceProviderTender.BackColor = System.Drawing.Color.White;
            this.btnServiceProviderTender.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.btnServiceProviderTender.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnServiceProviderTender.ForeColor = System.Drawing.Color.DimGray;
            this.btnServiceProviderTender.Image = IconResource.Icon_House_Account_Tender;
            this.btnServiceProviderTender.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnServiceProviderTender.LanguageID = "6897";
            this.btnServiceProviderTender.Location = new System.Drawing.Point(430, 171);
            this.btnServiceProviderTender.Margin = new System.Windows.Forms.Padding(5);
            this.btnServiceProviderTender.Name = "btnServiceProviderTender";
            this.btnServiceProviderTender.Radius = 2;
            this.btnServiceProviderTender.Size = new System.Drawing.Size(195, 63);
            this.btnServiceProviderTender.TabIndex = 414;
            this.btnServiceProviderTender.Tag = "";
            this.btnServiceProviderTender.Text = "Service Provider Tender";
            this.btnServiceProviderTender.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnServiceProviderTender.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnServiceProviderTender.TextPosition = new System.Drawing.Point(8, 8);
            this.btnServiceProviderTender.MouseClick += new MouseEventHandler(this.btnServiceProviderTender_MouseClick);

            // 
            // btnEditPayInOut
            // 
            this.btnEditPayInOut.BackColor = System.Drawing.Color.White;
            this.btnEditPayInOut.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.btnEditPayInOut.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnEditPayInOut.ForeColor = System.Drawing.Color.DimGray;
            this.btnEditPayInOut.Image = IconResource._04_table_icon_cash_small_off;
            this.btnEditPayInOut.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEditPayInOut.LanguageID = "7043";
            this.btnEditPayInOut.Location = new System.Drawing.Point(635, 171);
            this.btnEditPayInOut.Margin = new System.Windows.Forms.Padding(5);
            this.btnEditPayInOut.Name = "btnEditPayInOut";
            this.btnEditPayInOut.Radius = 2;
            this.btnEditPayInOut.Size = new System.Drawing.Size(195, 63);
            this.btnEditPayInOut.TabIndex = 416;
            this.btnEditPayInOut.Tag = "1038";
            this.btnEditPayInOut.Text = "Edit Pay In/Out Transactions";
            this.btnEditPayInOut.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditPayInOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEditPayInOut.TextPosition = new System.Drawing.Point(8, 8);
            this.btnEditPayInOut.MouseClick += new MouseEventHandler(this.btnEditPayInOut_MouseClick);
            // 
            // btnStockRequestSender
            // 
            this.btnStockRequestSender.BackColor = System.Drawing.Color.White;
            this.btnStockRequestSender.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.btnStockRequestSender.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnStockRequestSender.ForeColor = System.Drawing.Color.DimGray;
            this.btnStockRequestSender.Image = IconResource.Icon_Purchase_Order_Policy;
            this.btnStockRequestSender.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStockRequestSender.LanguageID = "7329";
            this.btnStockRequestSender.Location = new System.Drawing.Point(20, 244);
            this.btnStockRequestSender.Margin = new System.Windows.Forms.Padding(5);
            this.btnStockRequestSender.Name = "btnStockRequestSender";
            this.btnStockRequestSender.Radius = 2;
            this.btnStockRequestSender.Size = new System.Drawing.Size(195, 63);
            this.btnStockRequestSender.TabIndex = 418;
            this.btnStockRequestSender.Tag = "7275";
            this.btnStockRequestSender.Text = "Stock Request Sender";
            this.btnStockRequestSender.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStockRequestSender.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnStockRequestSender.TextPosition = new System.Drawing.Point(8, 8);
            this.btnStockRequestSender.MouseClick += new MouseEventHandler(this.btnStockRequestSender_MouseClick);
            // 
            // btnStockRequests
            // 
            this.btnStockRequests.BackColor = System.Drawing.Color.White;
            this.btnStockRequests.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.btnStockRequests.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnStockRequests.ForeColor = System.Drawing.Color.DimGray;
            this.btnStockRequests.Image = IconResource.Icon_Inventory_Manager;
            this.btnStockRequests.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStockRequests.LanguageID = "7330";
            this.btnStockRequests.Location = new System.Drawing.Point(225, 244);
            this.btnStockRequests.Margin = new System.Windows.Forms.Padding(5);
            this.btnStockRequests.Name = "btnStockRequests";
            this.btnStockRequests.Radius = 2;
            this.btnStockRequests.Size = new System.Drawing.Size(195, 63);
            this.btnStockRequests.TabIndex = 419;
            this.btnStockRequests.Tag = "";
            this.btnStockRequests.Text = "Stock Requests";
            this.btnStockRequests.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStockRequests.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnStockRequests.TextPosition = new System.Drawing.Point(8, 8);
            this.btnStockRequests.MouseClick += new MouseEventHandler(this.btnStockRequests_MouseClick);
            // 
            // btnToggleExpress
            // 
            this.btnToggleExpress.BackColor = System.Drawing.Color.White;
            this.btnToggleExpress.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.btnToggleExpress.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnToggleExpress.ForeColor = System.Drawing.Color.DimGray;
            this.btnToggleExpress.Image = IconResource.cashbox;
            this.btnToggleExpress.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnToggleExpress.LanguageID = "7111";
            this.btnToggleExpress.Location = new System.Drawing.Point(430, 244);
            this.btnToggleExpress.Margin = new System.Windows.Forms.Padding(5);
            this.btnToggleExpress.Name = "btnToggleExpress";
            this.btnToggleExpress.Radius = 2;
            this.btnToggleExpress.Size = new System.Drawing.Size(195, 63);
            this.btnToggleExpress.TabIndex = 417;
            this.btnToggleExpress.Tag = "7111";
            this.btnToggleExpress.Text = "Express Mode";
            this.btnToggleExpress.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnToggleExpress.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnToggleExpress.TextPosition = new System.Drawing.Point(8, 8);
            this.btnToggleExpress.Visible = false;
            this.btnToggleExpress.MouseClick += new MouseEventHandler(this.btnToggleExpress_MouseClick);
            // 
            // btnTraining
            // 
            this.btnTraining.BackColor = System.Drawing.Color.White;
            this.btnTraining.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.btnTraining.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnTraining.ForeColor = System.Drawing.Color.DimGray;
            this.btnTraining.Image = IconResource.Icon_Training_Mode;
            this.btnTraining.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTraining.LanguageID = "1824";
            this.btnTraining.Location = new System.Drawing.Point(635, 244);
            this.btnTraining.Margin = new System.Windows.Forms.Padding(5);
            this.btnTraining.Name = "btnTraining";
            this.btnTraining.Radius = 2;
            this.btnTraining.Size = new System.Drawing.Size(195, 63);
            this.btnTraining.TabIndex = 404;
            this.btnTraining.Tag = "";
            this.btnTraining.Text = "Training Mode";
            this.btnTraining.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTraining.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTraining.TextPosition = new System.Drawing.Point(8, 8);
            this.btnTraining.Visible = false;
            this.btnTraining.MouseClick += new MouseEventHandler(this.btnTraining_MouseClick);
            // 
            // btnBundleBuilder
            // 
            this.btnBundleBuilder.BackColor = System.Drawing.Color.White;
            this.btnBundleBuilder.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.btnBundleBuilder.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnBundleBuilder.ForeColor = System.Drawing.Color.DimGray;
            this.btnBundleBuilder.Image = IconResource.Icon_Menu_Category;
            this.btnBundleBuilder.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBundleBuilder.LanguageID = "8097";
            this.btnBundleBuilder.Location = new System.Drawing.Point(20, 317);
            this.btnBundleBuilder.Margin = new System.Windows.Forms.Padding(5);
            this.btnBundleBuilder.Name = "btnBundleBuilder";
            this.btnBundleBuilder.Radius = 2;
            this.btnBundleBuilder.Size = new System.Drawing.Size(195, 63);
            this.btnBundleBuilder.TabIndex = 422;
            this.btnBundleBuilder.Tag = "";
            this.btnBundleBuilder.Text = "Bundle Builder";
            this.btnBundleBuilder.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBundleBuilder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBundleBuilder.TextPosition = new System.Drawing.Point(8, 8);
            this.btnBundleBuilder.MouseClick += new MouseEventHandler(this.btnBundleBuilder_MouseClick);

            this.panel39.BackgroundImage = O_Resource.operation_box_center_top;
            this.panel39.Controls.Add(this.flowLayoutPanel3);
            this.panel39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel39.Location = new System.Drawing.Point(5, 0);
            this.panel39.Margin = new System.Windows.Forms.Padding(0);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(854, 40);
            this.panel39.TabIndex = 405;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel3.Controls.Add(this.posLabel4);
            this.flowLayoutPanel3.Controls.Add(this.posLabel5);
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(15, 7);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(826, 26);
            this.flowLayoutPanel3.TabIndex = 417;
            // 
            // posLabel4
            // 
            this.posLabel4.AutoSize = true;
            this.posLabel4.BackColor = System.Drawing.Color.Transparent;
            this.posLabel4.Export = false;
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel4.ForeColor = System.Drawing.Color.DarkGray;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(0, 7);
            this.posLabel4.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(64, 19);
            this.posLabel4.TabIndex = 409;
            this.posLabel4.Tag = "1518";
            this.posLabel4.Text = "Search";
            this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel5
            // 
            this.posLabel5.AutoSize = true;
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.DarkGray;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(69, 10);
            this.posLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(199, 16);
            this.posLabel5.TabIndex = 410;
            this.posLabel5.Tag = "7981";
            this.posLabel5.Text = "You can filter all the settings here";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel40
            // 
            this.panel40.BackgroundImage = O_Resource.operation_box_right_top;
            this.panel40.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel40.Location = new System.Drawing.Point(859, 0);
            this.panel40.Margin = new System.Windows.Forms.Padding(0);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(3, 40);
            this.panel40.TabIndex = 406;
            // 
            // panel41
            // 
            this.panel41.BackgroundImage = O_Resource.operation_box_left_top;
            this.panel41.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel41.Location = new System.Drawing.Point(0, 0);
            this.panel41.Margin = new System.Windows.Forms.Padding(0);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(5, 40);
            this.panel41.TabIndex = 405;
            // 
            // panel54
            // 
            this.panel54.BackgroundImage = O_Resource.operation_box_center_bottom;
            this.panel54.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel54.Location = new System.Drawing.Point(5, 0);
            this.panel54.Margin = new System.Windows.Forms.Padding(0);
            this.panel54.Name = "panel54";
            this.panel54.Size = new System.Drawing.Size(854, 4);
            this.panel54.TabIndex = 406;
            // 
            // panel55
            // 
            this.panel55.BackgroundImage = O_Resource.operation_box_right_bottom;
            this.panel55.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel55.Location = new System.Drawing.Point(859, 0);
            this.panel55.Name = "panel55";
            this.panel55.Size = new System.Drawing.Size(3, 4);
            this.panel55.TabIndex = 2;
            // 
            // panel56
            // 
            this.panel56.BackgroundImage = O_Resource.operation_box_left_bottom;
            this.panel56.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel56.Location = new System.Drawing.Point(0, 0);
            this.panel56.Margin = new System.Windows.Forms.Padding(0);
            this.panel56.Name = "panel56";
            this.panel56.Size = new System.Drawing.Size(5, 4);
            this.panel56.TabIndex = 2;
            // 
            // panel43
            // 
            this.panel43.BackgroundImage = O_Resource.operation_box_center_top;
            this.panel43.Controls.Add(this.flowLayoutPanel2);
            this.panel43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel43.Location = new System.Drawing.Point(5, 0);
            this.panel43.Margin = new System.Windows.Forms.Padding(0);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(854, 40);
            this.panel43.TabIndex = 405;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel2.Controls.Add(this.label12);
            this.flowLayoutPanel2.Controls.Add(this.lblCustomerDescription);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(15, 7);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(824, 26);
            this.flowLayoutPanel2.TabIndex = 417;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Export = false;
            this.label12.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.DarkGray;
            this.label12.IsFlexible = false;
            this.label12.Location = new System.Drawing.Point(0, 7);
            this.label12.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(87, 19);
            this.label12.TabIndex = 409;
            this.label12.Tag = "5163";
            this.label12.Text = "Customer";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCustomerDescription
            // 
            this.lblCustomerDescription.AutoSize = true;
            this.lblCustomerDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomerDescription.Export = false;
            this.lblCustomerDescription.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerDescription.ForeColor = System.Drawing.Color.DarkGray;
            this.lblCustomerDescription.IsFlexible = false;
            this.lblCustomerDescription.Location = new System.Drawing.Point(92, 10);
            this.lblCustomerDescription.Margin = new System.Windows.Forms.Padding(0);
            this.lblCustomerDescription.Name = "lblCustomerDescription";
            this.lblCustomerDescription.Size = new System.Drawing.Size(484, 16);
            this.lblCustomerDescription.TabIndex = 410;
            this.lblCustomerDescription.Tag = "5713";
            this.lblCustomerDescription.Text = "It enables to manage customer registration as well as closing accounts receivable" +
    "s.";
            this.lblCustomerDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel44
            // 
            this.panel44.BackgroundImage = O_Resource.operation_box_right_top;
            this.panel44.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel44.Location = new System.Drawing.Point(859, 0);
            this.panel44.Margin = new System.Windows.Forms.Padding(0);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(3, 40);
            this.panel44.TabIndex = 406;
            // 
            // panel45
            // 
            this.panel45.BackgroundImage = O_Resource.operation_box_left_top;
            this.panel45.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel45.Location = new System.Drawing.Point(0, 0);
            this.panel45.Margin = new System.Windows.Forms.Padding(0);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(5, 40);
            this.panel45.TabIndex = 405;
            // 
            // panel48
            // 
            this.panel48.BackgroundImage = O_Resource.operation_box_center_bottom;
            this.panel48.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel48.Location = new System.Drawing.Point(5, 0);
            this.panel48.Margin = new System.Windows.Forms.Padding(0);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(854, 4);
            this.panel48.TabIndex = 406;
            // 
            // panel49
            // 
            this.panel49.BackgroundImage = O_Resource.operation_box_right_bottom;
            this.panel49.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel49.Location = new System.Drawing.Point(859, 0);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(3, 4);
            this.panel49.TabIndex = 2;
            // 
            // panel50
            // 
            this.panel50.BackgroundImage = O_Resource.operation_box_left_bottom;
            this.panel50.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel50.Location = new System.Drawing.Point(0, 0);
            this.panel50.Margin = new System.Windows.Forms.Padding(0);
            this.panel50.Name = "panel50";
            this.panel50.Size = new System.Drawing.Size(5, 4);
            this.panel50.TabIndex = 2;
            // 
            // btnMemGroup
            // 
            this.btnMemGroup.BackColor = System.Drawing.Color.White;
            this.btnMemGroup.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.btnMemGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnMemGroup.ForeColor = System.Drawing.Color.DimGray;
            this.btnMemGroup.Image = IconResource.Icon_Membership_Group_Management;
            this.btnMemGroup.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMemGroup.LanguageID = "5760";
            this.btnMemGroup.Location = new System.Drawing.Point(20, 25);
            this.btnMemGroup.Margin = new System.Windows.Forms.Padding(5);
            this.btnMemGroup.Name = "btnMemGroup";
            this.btnMemGroup.Radius = 2;
            this.btnMemGroup.Size = new System.Drawing.Size(195, 63);
            this.btnMemGroup.TabIndex = 406;
            this.btnMemGroup.Tag = "";
            this.btnMemGroup.Text = "Membership Group Management";
            this.btnMemGroup.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMemGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMemGroup.TextPosition = new System.Drawing.Point(8, 8);
            this.btnMemGroup.MouseClick += new MouseEventHandler(this.btnMemGroup_MouseClick);
            // 
            // btnMem
            // 
            this.btnMem.BackColor = System.Drawing.Color.White;
            this.btnMem.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.btnMem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnMem.ForeColor = System.Drawing.Color.DimGray;
            this.btnMem.Image = IconResource.Icon_Membership_Management;
            this.btnMem.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMem.LanguageID = "5119";
            this.btnMem.Location = new System.Drawing.Point(225, 25);
            this.btnMem.Margin = new System.Windows.Forms.Padding(5);
            this.btnMem.Name = "btnMem";
            this.btnMem.Radius = 2;
            this.btnMem.Size = new System.Drawing.Size(195, 63);
            this.btnMem.TabIndex = 404;
            this.btnMem.Tag = "";
            this.btnMem.Text = "Membership Management";
            this.btnMem.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMem.TextPosition = new System.Drawing.Point(8, 8);
            this.btnMem.MouseClick += new MouseEventHandler(this.btnMem_MouseClick);
            // 
            // btnCustomerPointHistory
            // 
            this.btnCustomerPointHistory.BackColor = System.Drawing.Color.White;
            this.btnCustomerPointHistory.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.btnCustomerPointHistory.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnCustomerPointHistory.ForeColor = System.Drawing.Color.DimGray;
            this.btnCustomerPointHistory.Image = IconResource.Membership_Icon_Point_History;
            this.btnCustomerPointHistory.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCustomerPointHistory.LanguageID = "2097";
            this.btnCustomerPointHistory.Location = new System.Drawing.Point(430, 25);
            this.btnCustomerPointHistory.Margin = new System.Windows.Forms.Padding(5);
            this.btnCustomerPointHistory.Name = "btnCustomerPointHistory";
            this.btnCustomerPointHistory.Radius = 2;
            this.btnCustomerPointHistory.Size = new System.Drawing.Size(195, 63);
            this.btnCustomerPointHistory.TabIndex = 407;
            this.btnCustomerPointHistory.Tag = "";
            this.btnCustomerPointHistory.Text = "Membership Point History";
            this.btnCustomerPointHistory.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCustomerPointHistory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCustomerPointHistory.TextPosition = new System.Drawing.Point(8, 8);
            this.btnCustomerPointHistory.MouseClick += new MouseEventHandler(this.btnCustomerPointHistory_MouseClick);

            // 
            // btnCustomerPoint
            // 
            this.btnCustomerPoint.BackColor = System.Drawing.Color.White;
            this.btnCustomerPoint.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.btnCustomerPoint.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnCustomerPoint.ForeColor = System.Drawing.Color.DimGray;
            this.btnCustomerPoint.Image = IconResource.Icon_Point;
            this.btnCustomerPoint.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCustomerPoint.LanguageID = "2281";
            this.btnCustomerPoint.Location = new System.Drawing.Point(635, 25);
            this.btnCustomerPoint.Margin = new System.Windows.Forms.Padding(5);
            this.btnCustomerPoint.Name = "btnCustomerPoint";
            this.btnCustomerPoint.Radius = 2;
            this.btnCustomerPoint.Size = new System.Drawing.Size(195, 63);
            this.btnCustomerPoint.TabIndex = 410;
            this.btnCustomerPoint.Tag = "";
            this.btnCustomerPoint.Text = "Point Apply";
            this.btnCustomerPoint.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCustomerPoint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCustomerPoint.TextPosition = new System.Drawing.Point(8, 8);
            this.btnCustomerPoint.MouseClick += new MouseEventHandler(this.btnCustomerPoint_MouseClick);
            // 
            // btnHouseAccount
            // 
            this.btnHouseAccount.BackColor = System.Drawing.Color.White;
            this.btnHouseAccount.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.btnHouseAccount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnHouseAccount.ForeColor = System.Drawing.Color.DimGray;
            this.btnHouseAccount.Image = IconResource.Icon_House_Account_Tender;
            this.btnHouseAccount.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHouseAccount.LanguageID = "2294";
            this.btnHouseAccount.Location = new System.Drawing.Point(20, 98);
            this.btnHouseAccount.Margin = new System.Windows.Forms.Padding(5);
            this.btnHouseAccount.Name = "btnHouseAccount";
            this.btnHouseAccount.Radius = 2;
            this.btnHouseAccount.Size = new System.Drawing.Size(195, 63);
            this.btnHouseAccount.TabIndex = 405;
            this.btnHouseAccount.Tag = "";
            this.btnHouseAccount.Text = "House Account Tender";
            this.btnHouseAccount.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHouseAccount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHouseAccount.TextPosition = new System.Drawing.Point(8, 8);
            this.btnHouseAccount.MouseClick += new MouseEventHandler(this.btnHouseAccount_MouseClick);
            // 
            // btnHouseAccountHistory
            // 
            this.btnHouseAccountHistory.BackColor = System.Drawing.Color.White;
            this.btnHouseAccountHistory.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.btnHouseAccountHistory.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnHouseAccountHistory.ForeColor = System.Drawing.Color.DimGray;
            this.btnHouseAccountHistory.Image = IconResource.Icon_House_Account_History;
            this.btnHouseAccountHistory.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHouseAccountHistory.LanguageID = "5765";
            this.btnHouseAccountHistory.Location = new System.Drawing.Point(225, 98);
            this.btnHouseAccountHistory.Margin = new System.Windows.Forms.Padding(5);
            this.btnHouseAccountHistory.Name = "btnHouseAccountHistory";
            this.btnHouseAccountHistory.Radius = 2;
            this.btnHouseAccountHistory.Size = new System.Drawing.Size(195, 63);
            this.btnHouseAccountHistory.TabIndex = 408;
            this.btnHouseAccountHistory.Tag = "";
            this.btnHouseAccountHistory.Text = "House Account History";
            this.btnHouseAccountHistory.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHouseAccountHistory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHouseAccountHistory.TextPosition = new System.Drawing.Point(8, 8);
            this.btnHouseAccountHistory.MouseClick += new MouseEventHandler(this.btnHouseAccountHistory_MouseClick);
            // 
            // btnEmail
            // 
            this.btnEmail.BackColor = System.Drawing.Color.White;
            this.btnEmail.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.btnEmail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnEmail.ForeColor = System.Drawing.Color.DimGray;
            this.btnEmail.Image = IconResource.Icon_EMailSender;
            this.btnEmail.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEmail.LanguageID = "5887";
            this.btnEmail.Location = new System.Drawing.Point(430, 98);
            this.btnEmail.Margin = new System.Windows.Forms.Padding(5);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Radius = 2;
            this.btnEmail.Size = new System.Drawing.Size(195, 63);
            this.btnEmail.TabIndex = 409;
            this.btnEmail.Tag = "";
            this.btnEmail.Text = "E-Mail Sender";
            this.btnEmail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEmail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEmail.TextPosition = new System.Drawing.Point(8, 8);
            this.btnEmail.MouseClick += new MouseEventHandler(this.btnEmail_MouseClick);
            // 
            // btnSMSSender
            // 
            this.btnSMSSender.BackColor = System.Drawing.Color.White;
            this.btnSMSSender.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.btnSMSSender.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSMSSender.ForeColor = System.Drawing.Color.DimGray;
            this.btnSMSSender.Image = IconResource.Icon_EMailSender;
            this.btnSMSSender.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSMSSender.LanguageID = "6204";
            this.btnSMSSender.Location = new System.Drawing.Point(635, 98);
            this.btnSMSSender.Margin = new System.Windows.Forms.Padding(5);
            this.btnSMSSender.Name = "btnSMSSender";
            this.btnSMSSender.Radius = 2;
            this.btnSMSSender.Size = new System.Drawing.Size(195, 63);
            this.btnSMSSender.TabIndex = 411;
            this.btnSMSSender.Tag = "";
            this.btnSMSSender.Text = "SMS Sender";
            this.btnSMSSender.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSMSSender.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSMSSender.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSMSSender.MouseClick += new MouseEventHandler(this.btnSMSSender_MouseClick);
            // 
            // panel144
            // 
            this.panel144.BackgroundImage = O_Resource.operation_box_center_top;
            this.panel144.Controls.Add(this.flowLayoutPanel15);
            this.panel144.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel144.Location = new System.Drawing.Point(5, 0);
            this.panel144.Margin = new System.Windows.Forms.Padding(0);
            this.panel144.Name = "panel144";
            this.panel144.Size = new System.Drawing.Size(854, 40);
            this.panel144.TabIndex = 405;
            // 
            // flowLayoutPanel15
            // 
            this.flowLayoutPanel15.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel15.Controls.Add(this.posLabel1);
            this.flowLayoutPanel15.Controls.Add(this.posLabel2);
            this.flowLayoutPanel15.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel15.Location = new System.Drawing.Point(15, 7);
            this.flowLayoutPanel15.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel15.Name = "flowLayoutPanel15";
            this.flowLayoutPanel15.Size = new System.Drawing.Size(826, 26);
            this.flowLayoutPanel15.TabIndex = 417;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.BackColor = System.Drawing.Color.Transparent;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.DarkGray;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(0, 7);
            this.posLabel1.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(67, 19);
            this.posLabel1.TabIndex = 409;
            this.posLabel1.Tag = "";
            this.posLabel1.Text = "Vendor";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.AutoSize = true;
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.DarkGray;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(72, 10);
            this.posLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(246, 16);
            this.posLabel2.TabIndex = 410;
            this.posLabel2.Tag = "5840";
            this.posLabel2.Text = "It enables to manage Vendor registration.";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel145
            // 
            this.panel145.BackgroundImage = O_Resource.operation_box_right_top;
            this.panel145.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel145.Location = new System.Drawing.Point(859, 0);
            this.panel145.Margin = new System.Windows.Forms.Padding(0);
            this.panel145.Name = "panel145";
            this.panel145.Size = new System.Drawing.Size(3, 40);
            this.panel145.TabIndex = 406;
            // 
            // panel146
            // 
            this.panel146.BackgroundImage = O_Resource.operation_box_left_top;
            this.panel146.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel146.Location = new System.Drawing.Point(0, 0);
            this.panel146.Margin = new System.Windows.Forms.Padding(0);
            this.panel146.Name = "panel146";
            this.panel146.Size = new System.Drawing.Size(5, 40);
            this.panel146.TabIndex = 405;
            // 
            // panel149
            // 
            this.panel149.BackgroundImage = O_Resource.operation_box_center_bottom;
            this.panel149.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel149.Location = new System.Drawing.Point(5, 0);
            this.panel149.Margin = new System.Windows.Forms.Padding(0);
            this.panel149.Name = "panel149";
            this.panel149.Size = new System.Drawing.Size(854, 4);
            this.panel149.TabIndex = 406;
            // 
            // panel150
            // 
            this.panel150.BackgroundImage = O_Resource.operation_box_right_bottom;
            this.panel150.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel150.Location = new System.Drawing.Point(859, 0);
            this.panel150.Name = "panel150";
            this.panel150.Size = new System.Drawing.Size(3, 4);
            this.panel150.TabIndex = 2;
            // 
            // panel151
            // 
            this.panel151.BackgroundImage = O_Resource.operation_box_left_bottom;
            this.panel151.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel151.Location = new System.Drawing.Point(0, 0);
            this.panel151.Margin = new System.Windows.Forms.Padding(0);
            this.panel151.Name = "panel151";
            this.panel151.Size = new System.Drawing.Size(5, 4);
            this.panel151.TabIndex = 2;

            this.btnVendorGroup.BackColor = System.Drawing.Color.White;
            this.btnVendorGroup.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.btnVendorGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnVendorGroup.ForeColor = System.Drawing.Color.DimGray;
            this.btnVendorGroup.Image = IconResource.Icon_Vendor_Group;
            this.btnVendorGroup.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnVendorGroup.LanguageID = "1028";
            this.btnVendorGroup.Location = new System.Drawing.Point(20, 25);
            this.btnVendorGroup.Margin = new System.Windows.Forms.Padding(5);
            this.btnVendorGroup.Name = "btnVendorGroup";
            this.btnVendorGroup.Radius = 2;
            this.btnVendorGroup.Size = new System.Drawing.Size(195, 63);
            this.btnVendorGroup.TabIndex = 411;
            this.btnVendorGroup.Tag = "";
            this.btnVendorGroup.Text = "Vendor Group";
            this.btnVendorGroup.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVendorGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnVendorGroup.TextPosition = new System.Drawing.Point(8, 8);
            this.btnVendorGroup.MouseClick += new MouseEventHandler(this.btnVendorGroup_MouseClick);
            // 
            // btnVendorManager
            // 
            this.btnVendorManager.BackColor = System.Drawing.Color.White;
            this.btnVendorManager.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.btnVendorManager.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnVendorManager.ForeColor = System.Drawing.Color.DimGray;
            this.btnVendorManager.Image = IconResource.Icon_Vendor_Manager;
            this.btnVendorManager.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnVendorManager.LanguageID = "1260";
            this.btnVendorManager.Location = new System.Drawing.Point(225, 25);
            this.btnVendorManager.Margin = new System.Windows.Forms.Padding(5);
            this.btnVendorManager.Name = "btnVendorManager";
            this.btnVendorManager.Radius = 2;
            this.btnVendorManager.Size = new System.Drawing.Size(195, 63);
            this.btnVendorManager.TabIndex = 412;
            this.btnVendorManager.Tag = "";
            this.btnVendorManager.Text = "Vendor Manager";
            this.btnVendorManager.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVendorManager.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnVendorManager.TextPosition = new System.Drawing.Point(8, 8);
            this.btnVendorManager.MouseClick += new MouseEventHandler(this.btnVendorManager_MouseClick);
            // 
            // btnVendorPayment
            // 
            this.btnVendorPayment.BackColor = System.Drawing.Color.White;
            this.btnVendorPayment.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.btnVendorPayment.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnVendorPayment.ForeColor = System.Drawing.Color.DimGray;
            this.btnVendorPayment.Image = IconResource.Icon_Vendor_Group;
            this.btnVendorPayment.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnVendorPayment.LanguageID = "7290";
            this.btnVendorPayment.Location = new System.Drawing.Point(430, 25);
            this.btnVendorPayment.Margin = new System.Windows.Forms.Padding(5);
            this.btnVendorPayment.Name = "btnVendorPayment";
            this.btnVendorPayment.Radius = 2;
            this.btnVendorPayment.Size = new System.Drawing.Size(195, 63);
            this.btnVendorPayment.TabIndex = 413;
            this.btnVendorPayment.Tag = "";
            this.btnVendorPayment.Text = "Vendor Payment";
            this.btnVendorPayment.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVendorPayment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnVendorPayment.TextPosition = new System.Drawing.Point(8, 8);
            this.btnVendorPayment.MouseClick += new MouseEventHandler(this.btnVendorPayment_MouseClick);
            // 
            // panel95
            // 
            this.panel95.BackgroundImage = O_Resource.operation_box_center_top;
            this.panel95.Controls.Add(this.flowLayoutPanel7);
            this.panel95.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel95.Location = new System.Drawing.Point(5, 0);
            this.panel95.Margin = new System.Windows.Forms.Padding(0);
            this.panel95.Name = "panel95";
            this.panel95.Size = new System.Drawing.Size(854, 40);
            this.panel95.TabIndex = 405;
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel7.Controls.Add(this.label18);
            this.flowLayoutPanel7.Controls.Add(this.lblEmployeeDescription);
            this.flowLayoutPanel7.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(15, 7);
            this.flowLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(826, 26);
            this.flowLayoutPanel7.TabIndex = 417;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Export = false;
            this.label18.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.DarkGray;
            this.label18.IsFlexible = false;
            this.label18.Location = new System.Drawing.Point(0, 7);
            this.label18.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(88, 19);
            this.label18.TabIndex = 409;
            this.label18.Tag = "5161";
            this.label18.Text = "Employee";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEmployeeDescription
            // 
            this.lblEmployeeDescription.AutoSize = true;
            this.lblEmployeeDescription.Export = false;
            this.lblEmployeeDescription.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployeeDescription.ForeColor = System.Drawing.Color.DarkGray;
            this.lblEmployeeDescription.IsFlexible = false;
            this.lblEmployeeDescription.Location = new System.Drawing.Point(93, 10);
            this.lblEmployeeDescription.Margin = new System.Windows.Forms.Padding(0);
            this.lblEmployeeDescription.Name = "lblEmployeeDescription";
            this.lblEmployeeDescription.Size = new System.Drawing.Size(70, 16);
            this.lblEmployeeDescription.TabIndex = 410;
        }
    }
}
