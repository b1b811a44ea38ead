/*
 * Lays out the marketplace and management tile buttons of the operation form in sections, each
 * under a header label framed by corner and edge image panels.
 */
using DatabaseHelper;
using Deliverect;
using ZENMETOR.Util;
using Models;
using Models.Interface;
using MR_EInvoice;
using NPOI.HSSF.UserModel;
using NPOI.Util;
using NPOI.XSSF.UserModel;
using RENRAVEL.CustomControl;
using RENRAVEL.CustomControl.Buttons;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Compression;
using System.Media;
using System.Runtime;
using System.Windows;
using System.Windows.Forms;

namespace POPs.OPERATING
{
    public partial class F_OPERATION_N3 : POSForm, ISettingsRefreshable
    {
        #region Control
        /// <summary>
        /// Tiles are 195 by 63 and are placed 10 pixels apart, so the columns sit at x = 20, 225,
        /// 430, 635 and the rows at y = 25, 98, 171.
        /// </summary>
        private void InitializeComponentPart8()
        {
            #region Tabs

            this.mkTabsButton.Location = new System.Drawing.Point(635, 98);
            this.mkTabsButton.Margin = new System.Windows.Forms.Padding(5);
            this.mkTabsButton.Name = "mkTabsButton";
            this.mkTabsButton.Radius = 2;
            this.mkTabsButton.Size = new System.Drawing.Size(195, 63);
            this.mkTabsButton.TabIndex = 443;
            this.mkTabsButton.Text = "Taps";
            this.mkTabsButton.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mkTabsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mkTabsButton.TextPosition = new System.Drawing.Point(8, 8);
            this.mkTabsButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mkTabsButton_MouseClick);

            #endregion
            #region Paymennt

            // 
            // mkPaymenntButton
            // 
            this.mkPaymenntButton.BackColor = System.Drawing.Color.White;
            this.mkPaymenntButton.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.mkPaymenntButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.mkPaymenntButton.ForeColor = System.Drawing.Color.DimGray;
            this.mkPaymenntButton.Image = MarketPlace.mk_paymennt;
            this.mkPaymenntButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mkPaymenntButton.LanguageID = "8845";
            this.mkPaymenntButton.Location = new System.Drawing.Point(20, 171);
            this.mkPaymenntButton.Margin = new System.Windows.Forms.Padding(5);
            this.mkPaymenntButton.Name = "mkPaymenntButton";
            this.mkPaymenntButton.Radius = 2;
            this.mkPaymenntButton.Size = new System.Drawing.Size(195, 63);
            this.mkPaymenntButton.TabIndex = 441;
            this.mkPaymenntButton.Text = "Paymennt";
            this.mkPaymenntButton.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mkPaymenntButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mkPaymenntButton.TextPosition = new System.Drawing.Point(8, 8);
            this.mkPaymenntButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mkPaymenntButton_MouseClick);
            #endregion
            #region Thawani

            // 
            // mkThawaniBankButton
            // 
            this.mkThawaniBankButton.BackColor = System.Drawing.Color.White;
            this.mkThawaniBankButton.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.mkThawaniBankButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.mkThawaniBankButton.ForeColor = System.Drawing.Color.DimGray;
            this.mkThawaniBankButton.Image = MarketPlace.mk_tawinni;
            this.mkThawaniBankButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mkThawaniBankButton.LanguageID = "8849";
            this.mkThawaniBankButton.Location = new System.Drawing.Point(225, 171);
            this.mkThawaniBankButton.Margin = new System.Windows.Forms.Padding(5);
            this.mkThawaniBankButton.Name = "mkThawaniBankButton";
            this.mkThawaniBankButton.Radius = 2;
            this.mkThawaniBankButton.Size = new System.Drawing.Size(195, 63);
            this.mkThawaniBankButton.TabIndex = 445;
            this.mkThawaniBankButton.Text = "Thawani";
            this.mkThawaniBankButton.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mkThawaniBankButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mkThawaniBankButton.TextPosition = new System.Drawing.Point(8, 8);
            this.mkThawaniBankButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mkThawaniBankButton_MouseClick);

            #endregion
            #region Accounting

            this.panel124.BackgroundImage = O_Resource.operation_box_center_top;
            this.panel124.Controls.Add(this.flowLayoutPanel18);
            this.panel124.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel124.Location = new System.Drawing.Point(5, 0);
            this.panel124.Margin = new System.Windows.Forms.Padding(0);
            this.panel124.Name = "panel124";
            this.panel124.Size = new System.Drawing.Size(852, 40);
            this.panel124.TabIndex = 405;
            // 
            // flowLayoutPanel18
            // 
            this.flowLayoutPanel18.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel18.Controls.Add(this.posLabel8);
            this.flowLayoutPanel18.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel18.Location = new System.Drawing.Point(15, 7);
            this.flowLayoutPanel18.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel18.Name = "flowLayoutPanel18";
            this.flowLayoutPanel18.Size = new System.Drawing.Size(826, 26);
            this.flowLayoutPanel18.TabIndex = 417;
            // 
            // posLabel8
            // 
            this.posLabel8.AutoSize = true;
            this.posLabel8.BackColor = System.Drawing.Color.Transparent;
            this.posLabel8.Export = false;
            this.posLabel8.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel8.ForeColor = System.Drawing.Color.DarkGray;
            this.posLabel8.IsFlexible = false;
            this.posLabel8.Location = new System.Drawing.Point(0, 7);
            this.posLabel8.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(99, 19);
            this.posLabel8.TabIndex = 409;
            this.posLabel8.Tag = "1041";
            this.posLabel8.Text = "Accounting";
            this.posLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel125
            // 
            this.panel125.BackgroundImage = O_Resource.operation_box_right_top;
            this.panel125.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel125.Location = new System.Drawing.Point(857, 0);
            this.panel125.Margin = new System.Windows.Forms.Padding(0);
            this.panel125.Name = "panel125";
            this.panel125.Size = new System.Drawing.Size(3, 40);
            this.panel125.TabIndex = 406;
            // 
            // panel126
            // 
            this.panel126.BackgroundImage = O_Resource.operation_box_left_top;
            this.panel126.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel126.Location = new System.Drawing.Point(0, 0);
            this.panel126.Margin = new System.Windows.Forms.Padding(0);
            this.panel126.Name = "panel126";
            this.panel126.Size = new System.Drawing.Size(5, 40);
            this.panel126.TabIndex = 405;
            // 
            // panel130
            // 
            this.panel130.BackgroundImage = O_Resource.operation_box_center_bottom;
            this.panel130.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel130.Location = new System.Drawing.Point(5, 0);
            this.panel130.Margin = new System.Windows.Forms.Padding(0);
            this.panel130.Name = "panel130";
            this.panel130.Size = new System.Drawing.Size(852, 4);
            this.panel130.TabIndex = 406;
            // 
            // panel131
            // 
            this.panel131.BackgroundImage = O_Resource.operation_box_right_bottom;
            this.panel131.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel131.Location = new System.Drawing.Point(857, 0);
            this.panel131.Name = "panel131";
            this.panel131.Size = new System.Drawing.Size(3, 4);
            this.panel131.TabIndex = 2;
            // 
            // panel132
            // 
            this.panel132.BackgroundImage = O_Resource.operation_box_left_bottom;
            this.panel132.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel132.Location = new System.Drawing.Point(0, 0);
            this.panel132.Margin = new System.Windows.Forms.Padding(0);
            this.panel132.Name = "panel132";
            this.panel132.Size = new System.Drawing.Size(5, 4);
            this.panel132.TabIndex = 2;
            // 
            // pbImgButton5
            // 
            this.pbImgButton5.BackColor = System.Drawing.Color.White;
            this.pbImgButton5.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.pbImgButton5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pbImgButton5.ForeColor = System.Drawing.Color.DimGray;
            this.pbImgButton5.Image = MarketPlace.mk_zohobooks;
            this.pbImgButton5.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbImgButton5.LanguageID = "8850";
            this.pbImgButton5.Location = new System.Drawing.Point(20, 25);
            this.pbImgButton5.Margin = new System.Windows.Forms.Padding(5);
            this.pbImgButton5.Name = "pbImgButton5";
            this.pbImgButton5.Radius = 2;
            this.pbImgButton5.Size = new System.Drawing.Size(195, 63);
            this.pbImgButton5.TabIndex = 435;
            this.pbImgButton5.Tag = "";
            this.pbImgButton5.Text = "Zoho Books";
            this.pbImgButton5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton5.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnASI_MouseClick);
            // 
            // pbImgButton25
            // 
            this.pbImgButton25.BackColor = System.Drawing.Color.White;
            this.pbImgButton25.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.pbImgButton25.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pbImgButton25.ForeColor = System.Drawing.Color.DimGray;
            this.pbImgButton25.Image = MarketPlace.mk_quickbooks;
            this.pbImgButton25.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbImgButton25.LanguageID = "8851";
            this.pbImgButton25.Location = new System.Drawing.Point(225, 25);
            this.pbImgButton25.Margin = new System.Windows.Forms.Padding(5);
            this.pbImgButton25.Name = "pbImgButton25";
            this.pbImgButton25.Radius = 2;
            this.pbImgButton25.Size = new System.Drawing.Size(195, 63);
            this.pbImgButton25.TabIndex = 439;
            this.pbImgButton25.Text = "Quickbooks";
            this.pbImgButton25.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton25.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton25.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton25.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnASI_MouseClick);
            // 
            // pbImgButton24
            // 
            this.pbImgButton24.BackColor = System.Drawing.Color.White;
            this.pbImgButton24.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.pbImgButton24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pbImgButton24.ForeColor = System.Drawing.Color.DimGray;
            this.pbImgButton24.Image = MarketPlace.mk_privolia;
            this.pbImgButton24.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbImgButton24.LanguageID = "8852";
            this.pbImgButton24.Location = new System.Drawing.Point(430, 25);
            this.pbImgButton24.Margin = new System.Windows.Forms.Padding(5);
            this.pbImgButton24.Name = "pbImgButton24";
            this.pbImgButton24.Radius = 2;
            this.pbImgButton24.Size = new System.Drawing.Size(195, 63);
            this.pbImgButton24.TabIndex = 438;
            this.pbImgButton24.Text = "Sage 50";
            this.pbImgButton24.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton24.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton24.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton24.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnASI_MouseClick);
            // 
            // pbImgButton10
            // 
            this.pbImgButton10.BackColor = System.Drawing.Color.White;
            this.pbImgButton10.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.pbImgButton10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pbImgButton10.ForeColor = System.Drawing.Color.DimGray;
            this.pbImgButton10.Image = MarketPlace.mk_daftra;
            this.pbImgButton10.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbImgButton10.LanguageID = "8853";
            this.pbImgButton10.Location = new System.Drawing.Point(635, 25);
            this.pbImgButton10.Margin = new System.Windows.Forms.Padding(5);
            this.pbImgButton10.Name = "pbImgButton10";
            this.pbImgButton10.Radius = 2;
            this.pbImgButton10.Size = new System.Drawing.Size(195, 63);
            this.pbImgButton10.TabIndex = 436;
            this.pbImgButton10.Text = "Daftarah";
            this.pbImgButton10.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton10.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnASI_MouseClick);
            // 
            // pbImgButton9
            // 
            this.pbImgButton9.BackColor = System.Drawing.Color.White;
            this.pbImgButton9.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.pbImgButton9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pbImgButton9.ForeColor = System.Drawing.Color.DimGray;
            this.pbImgButton9.Image = MarketPlace.mk_odoo;
            this.pbImgButton9.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbImgButton9.LanguageID = "8854";
            this.pbImgButton9.Location = new System.Drawing.Point(20, 98);
            this.pbImgButton9.Margin = new System.Windows.Forms.Padding(5);
            this.pbImgButton9.Name = "pbImgButton9";
            this.pbImgButton9.Radius = 2;
            this.pbImgButton9.Size = new System.Drawing.Size(195, 63);
            this.pbImgButton9.TabIndex = 437;
            this.pbImgButton9.Tag = "";
            this.pbImgButton9.Text = "Odoo";
            this.pbImgButton9.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton9.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnASI_MouseClick);
            #endregion
            #region Delivery Providers

            this.panel134.BackgroundImage = O_Resource.operation_box_center_top;
            this.panel134.Controls.Add(this.flowLayoutPanel19);
            this.panel134.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel134.Location = new System.Drawing.Point(5, 0);
            this.panel134.Margin = new System.Windows.Forms.Padding(0);
            this.panel134.Name = "panel134";
            this.panel134.Size = new System.Drawing.Size(852, 40);
            this.panel134.TabIndex = 405;
            // 
            // flowLayoutPanel19
            // 
            this.flowLayoutPanel19.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel19.Controls.Add(this.posLabel9);
            this.flowLayoutPanel19.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel19.Location = new System.Drawing.Point(15, 7);
            this.flowLayoutPanel19.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel19.Name = "flowLayoutPanel19";
            this.flowLayoutPanel19.Size = new System.Drawing.Size(826, 26);
            this.flowLayoutPanel19.TabIndex = 417;
            // 
            // posLabel9
            // 
            this.posLabel9.AutoSize = true;
            this.posLabel9.BackColor = System.Drawing.Color.Transparent;
            this.posLabel9.Export = false;
            this.posLabel9.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel9.ForeColor = System.Drawing.Color.DarkGray;
            this.posLabel9.IsFlexible = false;
            this.posLabel9.Location = new System.Drawing.Point(0, 7);
            this.posLabel9.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(158, 19);
            this.posLabel9.TabIndex = 409;
            this.posLabel9.Tag = "8645";
            this.posLabel9.Text = "Delivery Providers";
            this.posLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel135
            // 
            this.panel135.BackgroundImage = O_Resource.operation_box_right_top;
            this.panel135.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel135.Location = new System.Drawing.Point(857, 0);
            this.panel135.Margin = new System.Windows.Forms.Padding(0);
            this.panel135.Name = "panel135";
            this.panel135.Size = new System.Drawing.Size(3, 40);
            this.panel135.TabIndex = 406;
            // 
            // panel136
            // 
            this.panel136.BackgroundImage = O_Resource.operation_box_left_top;
            this.panel136.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel136.Location = new System.Drawing.Point(0, 0);
            this.panel136.Margin = new System.Windows.Forms.Padding(0);
            this.panel136.Name = "panel136";
            this.panel136.Size = new System.Drawing.Size(5, 40);
            this.panel136.TabIndex = 405;
            // 
            // panel139
            // 
            this.panel139.BackgroundImage = O_Resource.operation_box_center_bottom;
            this.panel139.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel139.Location = new System.Drawing.Point(5, 0);
            this.panel139.Margin = new System.Windows.Forms.Padding(0);
            this.panel139.Name = "panel139";
            this.panel139.Size = new System.Drawing.Size(852, 4);
            this.panel139.TabIndex = 406;
            // 
            // panel141
            // 
            this.panel141.BackgroundImage = O_Resource.operation_box_right_bottom;
            this.panel141.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel141.Location = new System.Drawing.Point(857, 0);
            this.panel141.Name = "panel141";
            this.panel141.Size = new System.Drawing.Size(3, 4);
            this.panel141.TabIndex = 2;
            // 
            // panel153
            // 
            this.panel153.BackgroundImage = O_Resource.operation_box_left_bottom;
            this.panel153.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel153.Location = new System.Drawing.Point(0, 0);
            this.panel153.Margin = new System.Windows.Forms.Padding(0);
            this.panel153.Name = "panel153";
            this.panel153.Size = new System.Drawing.Size(5, 4);
            this.panel153.TabIndex = 2;
            // 
            // mkParcelButton
            // 
            this.mkParcelButton.BackColor = System.Drawing.Color.White;
            this.mkParcelButton.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.mkParcelButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.mkParcelButton.ForeColor = System.Drawing.Color.DimGray;
            this.mkParcelButton.Image = MarketPlace.mk_parcel;
            this.mkParcelButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mkParcelButton.LanguageID = "8855";
            this.mkParcelButton.Location = new System.Drawing.Point(20, 25);
            this.mkParcelButton.Margin = new System.Windows.Forms.Padding(5);
            this.mkParcelButton.Name = "mkParcelButton";
            this.mkParcelButton.Radius = 2;
            this.mkParcelButton.Size = new System.Drawing.Size(195, 63);
            this.mkParcelButton.TabIndex = 435;
            this.mkParcelButton.Tag = "";
            this.mkParcelButton.Text = "Parcel";
            this.mkParcelButton.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mkParcelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mkParcelButton.TextPosition = new System.Drawing.Point(8, 8);
            this.mkParcelButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDeliveryProviders_MouseClick);

            #endregion
            #region Deliverect

            // 
            // mkDeliverect
            // 
            this.mkDeliverect.BackColor = System.Drawing.Color.White;
            this.mkDeliverect.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.mkDeliverect.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.mkDeliverect.ForeColor = System.Drawing.Color.DimGray;
            this.mkDeliverect.Image = MarketPlace.mk_deliverect;
            this.mkDeliverect.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mkDeliverect.LanguageID = "8856";
            this.mkDeliverect.Location = new System.Drawing.Point(225, 25);
            this.mkDeliverect.Margin = new System.Windows.Forms.Padding(5);
            this.mkDeliverect.Name = "mkDeliverect";
            this.mkDeliverect.Radius = 2;
            this.mkDeliverect.Size = new System.Drawing.Size(195, 63);
            this.mkDeliverect.TabIndex = 437;
            this.mkDeliverect.Tag = "";
            this.mkDeliverect.Text = "Deliverect";
            this.mkDeliverect.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mkDeliverect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mkDeliverect.TextPosition = new System.Drawing.Point(8, 8);
            this.mkDeliverect.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDeliverectSettings_MouseClick);
            #endregion
            #region Grubtech

            // 
            // mkGrubtech
            // 
            this.mkGrubtech.BackColor = System.Drawing.Color.White;
            this.mkGrubtech.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.mkGrubtech.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.mkGrubtech.ForeColor = System.Drawing.Color.DimGray;
            this.mkGrubtech.Image = MarketPlace.mk_grubtech;
            this.mkGrubtech.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mkGrubtech.LanguageID = "8857";
            this.mkGrubtech.Location = new System.Drawing.Point(430, 25);
            this.mkGrubtech.Margin = new System.Windows.Forms.Padding(5);
            this.mkGrubtech.Name = "mkGrubtech";
            this.mkGrubtech.Radius = 2;
            this.mkGrubtech.Size = new System.Drawing.Size(195, 63);
            this.mkGrubtech.TabIndex = 436;
            this.mkGrubtech.Text = "Grubtech";
            this.mkGrubtech.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mkGrubtech.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mkGrubtech.TextPosition = new System.Drawing.Point(8, 8);
            this.mkGrubtech.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mkGrubtech_MouseClick);
            #endregion
            #region System Add-ons

            this.panel156.BackgroundImage = O_Resource.operation_box_center_top;
            this.panel156.Controls.Add(this.flowLayoutPanel20);
            this.panel156.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel156.Location = new System.Drawing.Point(5, 0);
            this.panel156.Margin = new System.Windows.Forms.Padding(0);
            this.panel156.Name = "panel156";
            this.panel156.Size = new System.Drawing.Size(852, 40);
            this.panel156.TabIndex = 405;
            // 
            // flowLayoutPanel20
            // 
            this.flowLayoutPanel20.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel20.Controls.Add(this.posLabel10);
            this.flowLayoutPanel20.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel20.Location = new System.Drawing.Point(15, 7);
            this.flowLayoutPanel20.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel20.Name = "flowLayoutPanel20";
            this.flowLayoutPanel20.Size = new System.Drawing.Size(826, 26);
            this.flowLayoutPanel20.TabIndex = 417;
            // 
            // posLabel10
            // 
            this.posLabel10.AutoSize = true;
            this.posLabel10.BackColor = System.Drawing.Color.Transparent;
            this.posLabel10.Export = false;
            this.posLabel10.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel10.ForeColor = System.Drawing.Color.DarkGray;
            this.posLabel10.IsFlexible = false;
            this.posLabel10.Location = new System.Drawing.Point(0, 7);
            this.posLabel10.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.posLabel10.Name = "posLabel10";
            this.posLabel10.Size = new System.Drawing.Size(140, 19);
            this.posLabel10.TabIndex = 409;
            this.posLabel10.Tag = "8840";
            this.posLabel10.Text = "System Add-ons";
            this.posLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel157
            // 
            this.panel157.BackgroundImage = O_Resource.operation_box_right_top;
            this.panel157.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel157.Location = new System.Drawing.Point(857, 0);
            this.panel157.Margin = new System.Windows.Forms.Padding(0);
            this.panel157.Name = "panel157";
            this.panel157.Size = new System.Drawing.Size(3, 40);
            this.panel157.TabIndex = 406;
            // 
            // panel158
            // 
            this.panel158.BackgroundImage = O_Resource.operation_box_left_top;
            this.panel158.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel158.Location = new System.Drawing.Point(0, 0);
            this.panel158.Margin = new System.Windows.Forms.Padding(0);
            this.panel158.Name = "panel158";
            this.panel158.Size = new System.Drawing.Size(5, 40);
            this.panel158.TabIndex = 405;
            // 
            // panel161
            // 
            this.panel161.BackgroundImage = O_Resource.operation_box_center_bottom;
            this.panel161.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel161.Location = new System.Drawing.Point(5, 0);
            this.panel161.Margin = new System.Windows.Forms.Padding(0);
            this.panel161.Name = "panel161";
            this.panel161.Size = new System.Drawing.Size(852, 4);
            this.panel161.TabIndex = 406;
            // 
            // panel162
            // 
            this.panel162.BackgroundImage = O_Resource.operation_box_right_bottom;
            this.panel162.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel162.Location = new System.Drawing.Point(857, 0);
            this.panel162.Name = "panel162";
            this.panel162.Size = new System.Drawing.Size(3, 4);
            this.panel162.TabIndex = 2;
            // 
            // panel163
            // 
            this.panel163.BackgroundImage = O_Resource.operation_box_left_bottom;
            this.panel163.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel163.Location = new System.Drawing.Point(0, 0);
            this.panel163.Margin = new System.Windows.Forms.Padding(0);
            this.panel163.Name = "panel163";
            this.panel163.Size = new System.Drawing.Size(5, 4);
            this.panel163.TabIndex = 2;
            // 
            // mkGoogleDriveButton
            // 
            this.mkGoogleDriveButton.BackColor = System.Drawing.Color.White;
            this.mkGoogleDriveButton.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.mkGoogleDriveButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.mkGoogleDriveButton.ForeColor = System.Drawing.Color.DimGray;
            this.mkGoogleDriveButton.Image = MarketPlace.mk_google_drive;
            this.mkGoogleDriveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mkGoogleDriveButton.LanguageID = "8547";
            this.mkGoogleDriveButton.Location = new System.Drawing.Point(20, 25);
            this.mkGoogleDriveButton.Margin = new System.Windows.Forms.Padding(5);
            this.mkGoogleDriveButton.Name = "mkGoogleDriveButton";
            this.mkGoogleDriveButton.Radius = 2;
            this.mkGoogleDriveButton.Size = new System.Drawing.Size(195, 63);
            this.mkGoogleDriveButton.TabIndex = 435;
            this.mkGoogleDriveButton.Tag = "";
            this.mkGoogleDriveButton.Text = "Google Drive";
            this.mkGoogleDriveButton.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mkGoogleDriveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mkGoogleDriveButton.TextPosition = new System.Drawing.Point(8, 8);
            this.mkGoogleDriveButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mkGoogleDriveButton_MouseClick);
            // 
            // mkRestaurantPlus
            // 
            this.mkRestaurantPlus.BackColor = System.Drawing.Color.White;
            this.mkRestaurantPlus.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.mkRestaurantPlus.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.mkRestaurantPlus.ForeColor = System.Drawing.Color.DimGray;
            this.mkRestaurantPlus.Image = MarketPlace.mk_pops_restaurant_plus;
            this.mkRestaurantPlus.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mkRestaurantPlus.LanguageID = "8858";
            this.mkRestaurantPlus.Location = new System.Drawing.Point(225, 25);
            this.mkRestaurantPlus.Margin = new System.Windows.Forms.Padding(5);
            this.mkRestaurantPlus.Name = "mkRestaurantPlus";
            this.mkRestaurantPlus.Radius = 2;
            this.mkRestaurantPlus.Size = new System.Drawing.Size(195, 63);
            this.mkRestaurantPlus.TabIndex = 438;
            this.mkRestaurantPlus.Text = "POPs Restaruant+";
            this.mkRestaurantPlus.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mkRestaurantPlus.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mkRestaurantPlus.TextPosition = new System.Drawing.Point(8, 8);
            this.mkRestaurantPlus.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mkRestaurantPlus_MouseClick);
            // 
            // mkPOPsManagement
            // 
            this.mkPOPsManagement.BackColor = System.Drawing.Color.White;
            this.mkPOPsManagement.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.mkPOPsManagement.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.mkPOPsManagement.ForeColor = System.Drawing.Color.DimGray;
            this.mkPOPsManagement.Image = MarketPlace.mk_pops_management;
            this.mkPOPsManagement.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mkPOPsManagement.LanguageID = "8859";
            this.mkPOPsManagement.Location = new System.Drawing.Point(430, 25);
            this.mkPOPsManagement.Margin = new System.Windows.Forms.Padding(5);
            this.mkPOPsManagement.Name = "mkPOPsManagement";
            this.mkPOPsManagement.Radius = 2;
            this.mkPOPsManagement.Size = new System.Drawing.Size(195, 63);
            this.mkPOPsManagement.TabIndex = 437;
            this.mkPOPsManagement.Tag = "";
            this.mkPOPsManagement.Text = "POPs Management";
            this.mkPOPsManagement.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mkPOPsManagement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mkPOPsManagement.TextPosition = new System.Drawing.Point(8, 8);
            this.mkPOPsManagement.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mkPOPsManagement_MouseClick);
            // 
            // mkPOPsCloud
            // 
            this.mkPOPsCloud.BackColor = System.Drawing.Color.White;
            this.mkPOPsCloud.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.mkPOPsCloud.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.mkPOPsCloud.ForeColor = System.Drawing.Color.DimGray;
            this.mkPOPsCloud.Image = MarketPlace.mk_pops_cloud;
            this.mkPOPsCloud.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mkPOPsCloud.LanguageID = "8860";
            this.mkPOPsCloud.Location = new System.Drawing.Point(635, 25);
            this.mkPOPsCloud.Margin = new System.Windows.Forms.Padding(5);
            this.mkPOPsCloud.Name = "mkPOPsCloud";
            this.mkPOPsCloud.Radius = 2;
            this.mkPOPsCloud.Size = new System.Drawing.Size(195, 63);
            this.mkPOPsCloud.TabIndex = 436;
            this.mkPOPsCloud.Text = "POPs Cloud";
            this.mkPOPsCloud.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mkPOPsCloud.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mkPOPsCloud.TextPosition = new System.Drawing.Point(8, 8);
            this.mkPOPsCloud.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mkPOPsCloud_MouseClick);
            // 
            // mkA4Printing
            // 
            this.mkA4Printing.BackColor = System.Drawing.Color.White;
            this.mkA4Printing.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.mkA4Printing.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.mkA4Printing.ForeColor = System.Drawing.Color.DimGray;
            this.mkA4Printing.Image = MarketPlace.mk_a4;
            this.mkA4Printing.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mkA4Printing.LanguageID = "8861";
            this.mkA4Printing.Location = new System.Drawing.Point(20, 98);
            this.mkA4Printing.Margin = new System.Windows.Forms.Padding(5);
            this.mkA4Printing.Name = "mkA4Printing";
            this.mkA4Printing.Radius = 2;
            this.mkA4Printing.Size = new System.Drawing.Size(195, 63);
            this.mkA4Printing.TabIndex = 439;
            this.mkA4Printing.Text = "Dot Matrix & A4 Printing";
            this.mkA4Printing.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.mkA4Printing.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mkA4Printing.TextPosition = new System.Drawing.Point(8, 8);
            this.mkA4Printing.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mkA4Printing_MouseClick);
            #endregion
            #region Management

            this.panel17.BackgroundImage = O_Resource.operation_box_center_top;
            this.panel17.Controls.Add(this.flowLayoutPanel8);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(5, 0);
            this.panel17.Margin = new System.Windows.Forms.Padding(0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(854, 40);
            this.panel17.TabIndex = 405;
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel8.Controls.Add(this.lblManagement_Subject);
            this.flowLayoutPanel8.Controls.Add(this.lblManagementDescription);
            this.flowLayoutPanel8.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel8.Location = new System.Drawing.Point(15, 7);
            this.flowLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(826, 26);
            this.flowLayoutPanel8.TabIndex = 417;
            // 
            // lblManagement_Subject
            // 
            this.lblManagement_Subject.AutoSize = true;
            this.lblManagement_Subject.BackColor = System.Drawing.Color.Transparent;
            this.lblManagement_Subject.Export = false;
            this.lblManagement_Subject.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblManagement_Subject.ForeColor = System.Drawing.Color.DarkGray;
            this.lblManagement_Subject.IsFlexible = false;
            this.lblManagement_Subject.Location = new System.Drawing.Point(0, 7);
            this.lblManagement_Subject.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblManagement_Subject.Name = "lblManagement_Subject";
            this.lblManagement_Subject.Size = new System.Drawing.Size(115, 19);
            this.lblManagement_Subject.TabIndex = 409;
            this.lblManagement_Subject.Tag = "5699";
            this.lblManagement_Subject.Text = "Management";
            this.lblManagement_Subject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblManagementDescription
            // 
            this.lblManagementDescription.AutoSize = true;
            this.lblManagementDescription.Export = false;
            this.lblManagementDescription.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblManagementDescription.ForeColor = System.Drawing.Color.DarkGray;
            this.lblManagementDescription.IsFlexible = false;
            this.lblManagementDescription.Location = new System.Drawing.Point(120, 10);
            this.lblManagementDescription.Margin = new System.Windows.Forms.Padding(0);
            this.lblManagementDescription.Name = "lblManagementDescription";
            this.lblManagementDescription.Size = new System.Drawing.Size(70, 16);
            this.lblManagementDescription.TabIndex = 410;
            this.lblManagementDescription.Tag = "5830";
            this.lblManagementDescription.Text = "Description";
            this.lblManagementDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblManagementDescription.Visible = false;
            // 
            // panel18
            // 
            this.panel18.BackgroundImage = O_Resource.operation_box_right_top;
            this.panel18.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel18.Location = new System.Drawing.Point(859, 0);
            this.panel18.Margin = new System.Windows.Forms.Padding(0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(3, 40);
            this.panel18.TabIndex = 406;
            // 
            // panel19
            // 
            this.panel19.BackgroundImage = O_Resource.operation_box_left_top;
            this.panel19.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel19.Location = new System.Drawing.Point(0, 0);
            this.panel19.Margin = new System.Windows.Forms.Padding(0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(5, 40);
            this.panel19.TabIndex = 405;
            // 
            // panel22
            // 
            this.panel22.BackgroundImage = O_Resource.operation_box_center_bottom;
            this.panel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel22.Location = new System.Drawing.Point(5, 0);
            this.panel22.Margin = new System.Windows.Forms.Padding(0);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(854, 4);
            this.panel22.TabIndex = 406;
            // 
            // panel23
            // 
            this.panel23.BackgroundImage = O_Resource.operation_box_right_bottom;
            this.panel23.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel23.Location = new System.Drawing.Point(859, 0);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(3, 4);
            this.panel23.TabIndex = 2;
            // 
            // panel24
            // 
            this.panel24.BackgroundImage = O_Resource.operation_box_left_bottom;
            this.panel24.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel24.Location = new System.Drawing.Point(0, 0);
            this.panel24.Margin = new System.Windows.Forms.Padding(0);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(5, 4);
            this.panel24.TabIndex = 2;
            // 
            // btnAnnouncement
            // 
            this.btnAnnouncement.BackColor = System.Drawing.Color.White;
            this.btnAnnouncement.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnAnnouncement.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnAnnouncement.ForeColor = System.Drawing.Color.DimGray;
            this.btnAnnouncement.Image = IconResource.Icon_Announcement;
            this.btnAnnouncement.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAnnouncement.LanguageID = "5142";
            this.btnAnnouncement.Location = new System.Drawing.Point(20, 25);
            this.btnAnnouncement.Margin = new System.Windows.Forms.Padding(5);
            this.btnAnnouncement.Name = "btnAnnouncement";
            this.btnAnnouncement.Radius = 2;
            this.btnAnnouncement.Size = new System.Drawing.Size(195, 63);
            this.btnAnnouncement.TabIndex = 414;
            this.btnAnnouncement.Tag = "1038";
            this.btnAnnouncement.Text = "Announcement";
            this.btnAnnouncement.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnnouncement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAnnouncement.TextPosition = new System.Drawing.Point(8, 8);
            this.btnAnnouncement.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnAnnouncement_MouseClick);
            // 
            // btnRENRAVELMSG
            // 
            this.btnRENRAVELMSG.BackColor = System.Drawing.Color.White;
            this.btnRENRAVELMSG.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnRENRAVELMSG.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnRENRAVELMSG.ForeColor = System.Drawing.Color.DimGray;
            this.btnRENRAVELMSG.Image = IconResource.notifications;
            this.btnRENRAVELMSG.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRENRAVELMSG.LanguageID = "6213";
            this.btnRENRAVELMSG.Location = new System.Drawing.Point(225, 25);
            this.btnRENRAVELMSG.Margin = new System.Windows.Forms.Padding(5);
            this.btnRENRAVELMSG.Name = "btnRENRAVELMSG";
            this.btnRENRAVELMSG.Radius = 2;
            this.btnRENRAVELMSG.Size = new System.Drawing.Size(195, 63);
            this.btnRENRAVELMSG.TabIndex = 415;
            this.btnRENRAVELMSG.Tag = "";
            this.btnRENRAVELMSG.Text = "RENRAVEL Messages";
            this.btnRENRAVELMSG.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRENRAVELMSG.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRENRAVELMSG.TextPosition = new System.Drawing.Point(8, 8);
            this.btnRENRAVELMSG.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRENRAVELMSG_MouseClick);
            // 
            // btnGiftcard
            // 
            this.btnGiftcard.BackColor = System.Drawing.Color.White;
            this.btnGiftcard.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnGiftcard.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnGiftcard.ForeColor = System.Drawing.Color.DimGray;
            this.btnGiftcard.Image = IconResource.Icon_Gift_Card_Search;
            this.btnGiftcard.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGiftcard.LanguageID = "5325";
            this.btnGiftcard.Location = new System.Drawing.Point(430, 25);
            this.btnGiftcard.Margin = new System.Windows.Forms.Padding(5);
            this.btnGiftcard.Name = "btnGiftcard";
            this.btnGiftcard.Radius = 2;
            this.btnGiftcard.Size = new System.Drawing.Size(195, 63);
            this.btnGiftcard.TabIndex = 407;
            this.btnGiftcard.Tag = "";
            this.btnGiftcard.Text = "Gift Card Search";
            this.btnGiftcard.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGiftcard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGiftcard.TextPosition = new System.Drawing.Point(8, 8);
            this.btnGiftcard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnGiftcard_MouseClick);
            // 
            // btnHoldList
            // 
            this.btnHoldList.BackColor = System.Drawing.Color.White;
            this.btnHoldList.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnHoldList.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnHoldList.ForeColor = System.Drawing.Color.DimGray;
            this.btnHoldList.Image = IconResource.Icon_Hold_Time_List;
            this.btnHoldList.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHoldList.LanguageID = "5678";
            this.btnHoldList.Location = new System.Drawing.Point(635, 25);
            this.btnHoldList.Margin = new System.Windows.Forms.Padding(5);
            this.btnHoldList.Name = "btnHoldList";
            this.btnHoldList.Radius = 2;
            this.btnHoldList.Size = new System.Drawing.Size(195, 63);
            this.btnHoldList.TabIndex = 406;
            this.btnHoldList.Tag = "";
            this.btnHoldList.Text = "Hold Time List";
            this.btnHoldList.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHoldList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHoldList.TextPosition = new System.Drawing.Point(8, 8);
            this.btnHoldList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnHoldList_MouseClick);
            // 
            // btnInvAdjustReasons
            // 
            this.btnInvAdjustReasons.BackColor = System.Drawing.Color.White;
            this.btnInvAdjustReasons.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnInvAdjustReasons.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnInvAdjustReasons.ForeColor = System.Drawing.Color.DimGray;
            this.btnInvAdjustReasons.Image = IconResource.Inventory_Adjust_Reason;
            this.btnInvAdjustReasons.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnInvAdjustReasons.LanguageID = "8937";
            this.btnInvAdjustReasons.Location = new System.Drawing.Point(20, 98);
            this.btnInvAdjustReasons.Margin = new System.Windows.Forms.Padding(5);
            this.btnInvAdjustReasons.Name = "btnInvAdjustReasons";
            this.btnInvAdjustReasons.Radius = 2;
            this.btnInvAdjustReasons.Size = new System.Drawing.Size(195, 63);
            this.btnInvAdjustReasons.TabIndex = 423;
            this.btnInvAdjustReasons.Tag = "";
            this.btnInvAdjustReasons.Text = "Inventory Adjustment Reasons";
            this.btnInvAdjustReasons.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInvAdjustReasons.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnInvAdjustReasons.TextPosition = new System.Drawing.Point(8, 8);
            this.btnInvAdjustReasons.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnInvAdjustReasons_MouseClick);
            // 
            // btnIVAdjust
            // 
            this.btnIVAdjust.BackColor = System.Drawing.Color.White;
            this.btnIVAdjust.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnIVAdjust.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnIVAdjust.ForeColor = System.Drawing.Color.DimGray;
            this.btnIVAdjust.Image = IconResource.Icon_Inventory_Manager;
            this.btnIVAdjust.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnIVAdjust.LanguageID = "1788";
            this.btnIVAdjust.Location = new System.Drawing.Point(225, 98);
            this.btnIVAdjust.Margin = new System.Windows.Forms.Padding(5);
            this.btnIVAdjust.Name = "btnIVAdjust";
            this.btnIVAdjust.Radius = 2;
            this.btnIVAdjust.Size = new System.Drawing.Size(195, 63);
            this.btnIVAdjust.TabIndex = 409;
            this.btnIVAdjust.Tag = "";
            this.btnIVAdjust.Text = "Inventory Manager";
            this.btnIVAdjust.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIVAdjust.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnIVAdjust.TextPosition = new System.Drawing.Point(8, 8);
            this.btnIVAdjust.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnIVAdjust_MouseClick);
            // 
            // btnBeginInventory
            // 
            this.btnBeginInventory.BackColor = System.Drawing.Color.White;
            this.btnBeginInventory.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnBeginInventory.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnBeginInventory.ForeColor = System.Drawing.Color.DimGray;
            this.btnBeginInventory.Image = IconResource.Icon_Beginning_Inventory;
            this.btnBeginInventory.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBeginInventory.LanguageID = "1038";
            this.btnBeginInventory.Location = new System.Drawing.Point(430, 98);
            this.btnBeginInventory.Margin = new System.Windows.Forms.Padding(5);
            this.btnBeginInventory.Name = "btnBeginInventory";
            this.btnBeginInventory.Radius = 2;
            this.btnBeginInventory.Size = new System.Drawing.Size(195, 63);
            this.btnBeginInventory.TabIndex = 411;
            this.btnBeginInventory.Tag = "1038";
            this.btnBeginInventory.Text = "Beginning Inventory";
            this.btnBeginInventory.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBeginInventory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBeginInventory.TextPosition = new System.Drawing.Point(8, 8);
            this.btnBeginInventory.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnBeginInventory_MouseClick);
            // 
            // btnPurchaseOrderPolicy
            // 
            this.btnPurchaseOrderPolicy.BackColor = System.Drawing.Color.White;
            #endregion
        }
        #endregion
    }
}
