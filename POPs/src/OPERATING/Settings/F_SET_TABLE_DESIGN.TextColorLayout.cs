/*
 * Lays out rows tagged 100 to 107, each with two check buttons, an alignment list, a 6–20 size
 * spinner and a color swatch; controls of one kind share one handler and carry their row in Tag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RENRAVEL;
using RENRAVEL.Utils;
using RENRAVEL.CustomControl;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using Google.Apis.Drive.v3.Data;
using C1.Win.C1FlexGrid;
using System.Data.SqlClient;
using NorsaBex;
using Deliverect;
using DatabaseHelper;
using ZENMETOR.Util;
using System.Linq.Expressions;
using Models;
using Newtonsoft.Json;
using RegistrationHelpers;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Interop;
using System.Dynamic;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_TABLE_DESIGN : POSForm
    {
        /// <summary>
        /// Each control's values are set before its handler is attached, so this setup raises no
        /// handler calls.
        /// </summary>
        private void InitializeComponentPart2()
        {
            label27.TabIndex = 407;
            label27.Tag = "5899";
            label27.Text = "Last Order Time";
            chkBaseon107.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkBaseon107.BackColor = Color.Transparent;
            chkBaseon107.Checked = false;
            chkBaseon107.CheckedBackgroundImage = (Image)null;
            chkBaseon107.CheckedIcon = (Image)NResource.ChkBtn_on;
            chkBaseon107.CheckState = CheckState.Unchecked;
            chkBaseon107.DisableImage = (Image)null;
            chkBaseon107.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            chkBaseon107.ForeColor = Color.Navy;
            chkBaseon107.Icon = (Image)NResource.ChkBtn_off;
            chkBaseon107.LanguageID = "";
            chkBaseon107.Location = new Point(68, 406);
            chkBaseon107.Name = "chkBaseon107";
            chkBaseon107.Size = new Size(50, 40);
            chkBaseon107.TabIndex = 43;
            chkBaseon107.Tag = "107";
            chkBaseon107.TagEx = null;
            chkBaseon107.TextAlign = ContentAlignment.MiddleLeft;
            chkBaseon107.CheckedChanged += new EventHandler(chkBaseon_CheckedChanged);
            chkTableOpt107.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkTableOpt107.BackColor = Color.Transparent;
            chkTableOpt107.Checked = false;
            chkTableOpt107.CheckedBackgroundImage = (Image)null;
            chkTableOpt107.CheckedIcon = (Image)NResource.ChkBtn_on;
            chkTableOpt107.CheckState = CheckState.Unchecked;
            chkTableOpt107.DisableImage = (Image)null;
            chkTableOpt107.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            chkTableOpt107.ForeColor = Color.Navy;
            chkTableOpt107.Icon = (Image)NResource.ChkBtn_off;
            chkTableOpt107.LanguageID = "";
            chkTableOpt107.Location = new Point(6, 406);
            chkTableOpt107.Name = "chkTableOpt107";
            chkTableOpt107.Size = new Size(50, 40);
            chkTableOpt107.TabIndex = 42;
            chkTableOpt107.Tag = "107";
            chkTableOpt107.TagEx = null;
            chkTableOpt107.TextAlign = ContentAlignment.MiddleLeft;
            chkTableOpt107.CheckedChanged += new EventHandler(chkTableOpt_CheckedChanged);
            chkBaseon105.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkBaseon105.BackColor = Color.Transparent;
            chkBaseon105.Checked = false;
            chkBaseon105.CheckedBackgroundImage = (Image)null;
            chkBaseon105.CheckedIcon = (Image)NResource.ChkBtn_on;
            chkBaseon105.CheckState = CheckState.Unchecked;
            chkBaseon105.DisableImage = (Image)null;
            chkBaseon105.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            chkBaseon105.ForeColor = Color.Navy;
            chkBaseon105.Icon = (Image)NResource.ChkBtn_off;
            chkBaseon105.LanguageID = "";
            chkBaseon105.Location = new Point(68, 323);
            chkBaseon105.Name = "chkBaseon105";
            chkBaseon105.Size = new Size(50, 40);
            chkBaseon105.TabIndex = 31;
            chkBaseon105.Tag = "105";
            chkBaseon105.TagEx = null;
            chkBaseon105.TextAlign = ContentAlignment.MiddleLeft;
            chkBaseon105.CheckedChanged += new EventHandler(chkBaseon_CheckedChanged);
            chkTableOpt105.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkTableOpt105.BackColor = Color.Transparent;
            chkTableOpt105.Checked = false;
            chkTableOpt105.CheckedBackgroundImage = (Image)null;
            chkTableOpt105.CheckedIcon = (Image)NResource.ChkBtn_on;
            chkTableOpt105.CheckState = CheckState.Unchecked;
            chkTableOpt105.DisableImage = (Image)null;
            chkTableOpt105.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            chkTableOpt105.ForeColor = Color.Navy;
            chkTableOpt105.Icon = (Image)NResource.ChkBtn_off;
            chkTableOpt105.LanguageID = "";
            chkTableOpt105.Location = new Point(6, 323);
            chkTableOpt105.Name = "chkTableOpt105";
            chkTableOpt105.Size = new Size(50, 40);
            chkTableOpt105.TabIndex = 30;
            chkTableOpt105.Tag = "105";
            chkTableOpt105.TagEx = null;
            chkTableOpt105.TextAlign = ContentAlignment.MiddleLeft;
            chkTableOpt105.CheckedChanged += new EventHandler(chkTableOpt_CheckedChanged);
            chkBaseon106.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkBaseon106.BackColor = Color.Transparent;
            chkBaseon106.Checked = false;
            chkBaseon106.CheckedBackgroundImage = (Image)null;
            chkBaseon106.CheckedIcon = (Image)NResource.ChkBtn_on;
            chkBaseon106.CheckState = CheckState.Unchecked;
            chkBaseon106.DisableImage = (Image)null;
            chkBaseon106.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            chkBaseon106.ForeColor = Color.Navy;
            chkBaseon106.Icon = (Image)NResource.ChkBtn_off;
            chkBaseon106.LanguageID = "";
            chkBaseon106.Location = new Point(68, 364);
            chkBaseon106.Name = "chkBaseon106";
            chkBaseon106.Size = new Size(50, 40);
            chkBaseon106.TabIndex = 37;
            chkBaseon106.Tag = "106";
            chkBaseon106.TagEx = null;
            chkBaseon106.TextAlign = ContentAlignment.MiddleLeft;
            chkBaseon106.CheckedChanged += new EventHandler(chkBaseon_CheckedChanged);
            chkTableOpt106.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkTableOpt106.BackColor = Color.Transparent;
            chkTableOpt106.Checked = false;
            chkTableOpt106.CheckedBackgroundImage = (Image)null;
            chkTableOpt106.CheckedIcon = (Image)NResource.ChkBtn_on;
            chkTableOpt106.CheckState = CheckState.Unchecked;
            chkTableOpt106.DisableImage = (Image)null;
            chkTableOpt106.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            chkTableOpt106.ForeColor = Color.Navy;
            chkTableOpt106.Icon = (Image)NResource.ChkBtn_off;
            chkTableOpt106.LanguageID = "";
            chkTableOpt106.Location = new Point(6, 364);
            chkTableOpt106.Name = "chkTableOpt106";
            chkTableOpt106.Size = new Size(50, 40);
            chkTableOpt106.TabIndex = 36;
            chkTableOpt106.Tag = "106";
            chkTableOpt106.TagEx = null;
            chkTableOpt106.TextAlign = ContentAlignment.MiddleLeft;
            chkTableOpt106.CheckedChanged += new EventHandler(chkTableOpt_CheckedChanged);
            chkBaseon101.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkBaseon101.BackColor = Color.Transparent;
            chkBaseon101.Checked = false;
            chkBaseon101.CheckedBackgroundImage = (Image)null;
            chkBaseon101.CheckedIcon = (Image)NResource.ChkBtn_on;
            chkBaseon101.CheckState = CheckState.Unchecked;
            chkBaseon101.DisableImage = (Image)null;
            chkBaseon101.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            chkBaseon101.ForeColor = Color.Navy;
            chkBaseon101.Icon = (Image)NResource.ChkBtn_off;
            chkBaseon101.LanguageID = "";
            chkBaseon101.Location = new Point(68, 157);
            chkBaseon101.Name = "chkBaseon101";
            chkBaseon101.Size = new Size(50, 40);
            chkBaseon101.TabIndex = 7;
            chkBaseon101.Tag = "101";
            chkBaseon101.TagEx = null;
            chkBaseon101.TextAlign = ContentAlignment.MiddleLeft;
            chkBaseon101.CheckedChanged += new EventHandler(chkBaseon_CheckedChanged);
            chkTableOpt101.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkTableOpt101.BackColor = Color.Transparent;
            chkTableOpt101.Checked = false;
            chkTableOpt101.CheckedBackgroundImage = (Image)null;
            chkTableOpt101.CheckedIcon = (Image)NResource.ChkBtn_on;
            chkTableOpt101.CheckState = CheckState.Unchecked;
            chkTableOpt101.DisableImage = (Image)null;
            chkTableOpt101.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            chkTableOpt101.ForeColor = Color.Navy;
            chkTableOpt101.Icon = (Image)NResource.ChkBtn_off;
            chkTableOpt101.LanguageID = "";
            chkTableOpt101.Location = new Point(6, 157);
            chkTableOpt101.Name = "chkTableOpt101";
            chkTableOpt101.Size = new Size(50, 40);
            chkTableOpt101.TabIndex = 6;
            chkTableOpt101.Tag = "101";
            chkTableOpt101.TagEx = null;
            chkTableOpt101.TextAlign = ContentAlignment.MiddleLeft;
            chkTableOpt101.CheckedChanged += new EventHandler(chkTableOpt_CheckedChanged);
            chkBaseon104.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkBaseon104.BackColor = Color.Transparent;
            chkBaseon104.Checked = false;
            chkBaseon104.CheckedBackgroundImage = (Image)null;
            chkBaseon104.CheckedIcon = (Image)NResource.ChkBtn_on;
            chkBaseon104.CheckState = CheckState.Unchecked;
            chkBaseon104.DisableImage = (Image)null;
            chkBaseon104.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            chkBaseon104.ForeColor = Color.Navy;
            chkBaseon104.Icon = (Image)NResource.ChkBtn_off;
            chkBaseon104.LanguageID = "";
            chkBaseon104.Location = new Point(68, 282);
            chkBaseon104.Name = "chkBaseon104";
            chkBaseon104.Size = new Size(50, 40);
            chkBaseon104.TabIndex = 25;
            chkBaseon104.Tag = "104";
            chkBaseon104.TagEx = null;
            chkBaseon104.TextAlign = ContentAlignment.MiddleLeft;
            chkBaseon104.CheckedChanged += new EventHandler(chkBaseon_CheckedChanged);
            chkTableOpt104.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkTableOpt104.BackColor = Color.Transparent;
            chkTableOpt104.Checked = false;
            chkTableOpt104.CheckedBackgroundImage = (Image)null;
            chkTableOpt104.CheckedIcon = (Image)NResource.ChkBtn_on;
            chkTableOpt104.CheckState = CheckState.Unchecked;
            chkTableOpt104.DisableImage = (Image)null;
            chkTableOpt104.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            chkTableOpt104.ForeColor = Color.Navy;
            chkTableOpt104.Icon = (Image)NResource.ChkBtn_off;
            chkTableOpt104.LanguageID = "";
            chkTableOpt104.Location = new Point(6, 282);
            chkTableOpt104.Name = "chkTableOpt104";
            chkTableOpt104.Size = new Size(50, 40);
            chkTableOpt104.TabIndex = 24;
            chkTableOpt104.Tag = "104";
            chkTableOpt104.TagEx = null;
            chkTableOpt104.TextAlign = ContentAlignment.MiddleLeft;
            chkTableOpt104.CheckedChanged += new EventHandler(chkTableOpt_CheckedChanged);
            chkBaseon100.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkBaseon100.BackColor = Color.Transparent;
            chkBaseon100.Checked = false;
            chkBaseon100.CheckedBackgroundImage = (Image)null;
            chkBaseon100.CheckedIcon = (Image)NResource.ChkBtn_on;
            chkBaseon100.CheckState = CheckState.Unchecked;
            chkBaseon100.DisableImage = (Image)null;
            chkBaseon100.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            chkBaseon100.ForeColor = Color.Navy;
            chkBaseon100.Icon = (Image)NResource.ChkBtn_off;
            chkBaseon100.LanguageID = "";
            chkBaseon100.Location = new Point(68, 70);
            chkBaseon100.Name = "chkBaseon100";
            chkBaseon100.Size = new Size(50, 40);
            chkBaseon100.TabIndex = 1;
            chkBaseon100.Tag = "100";
            chkBaseon100.TagEx = null;
            chkBaseon100.TextAlign = ContentAlignment.MiddleLeft;
            chkBaseon100.CheckedChanged += new EventHandler(chkBaseon_CheckedChanged);
            chkBaseon103.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkBaseon103.BackColor = Color.Transparent;
            chkBaseon103.Checked = false;
            chkBaseon103.CheckedBackgroundImage = (Image)null;
            chkBaseon103.CheckedIcon = (Image)NResource.ChkBtn_on;
            chkBaseon103.CheckState = CheckState.Unchecked;
            chkBaseon103.DisableImage = (Image)null;
            chkBaseon103.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            chkBaseon103.ForeColor = Color.Navy;
            chkBaseon103.Icon = (Image)NResource.ChkBtn_off;
            chkBaseon103.LanguageID = "";
            chkBaseon103.Location = new Point(68, 240);
            chkBaseon103.Name = "chkBaseon103";
            chkBaseon103.Size = new Size(50, 40);
            chkBaseon103.TabIndex = 19;
            chkBaseon103.Tag = "103";
            chkBaseon103.TagEx = null;
            chkBaseon103.TextAlign = ContentAlignment.MiddleLeft;
            chkBaseon103.CheckedChanged += new EventHandler(chkBaseon_CheckedChanged);
            chkTableOpt100.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkTableOpt100.BackColor = Color.Transparent;
            chkTableOpt100.Checked = false;
            chkTableOpt100.CheckedBackgroundImage = (Image)null;
            chkTableOpt100.CheckedIcon = (Image)NResource.ChkBtn_on;
            chkTableOpt100.CheckState = CheckState.Unchecked;
            chkTableOpt100.DisableImage = (Image)null;
            chkTableOpt100.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            chkTableOpt100.ForeColor = Color.Navy;
            chkTableOpt100.Icon = (Image)NResource.ChkBtn_off;
            chkTableOpt100.LanguageID = "";
            chkTableOpt100.Location = new Point(6, 70);
            chkTableOpt100.Name = "chkTableOpt100";
            chkTableOpt100.Size = new Size(50, 40);
            chkTableOpt100.TabIndex = 0;
            chkTableOpt100.Tag = "100";
            chkTableOpt100.TagEx = null;
            chkTableOpt100.TextAlign = ContentAlignment.MiddleLeft;
            chkTableOpt100.CheckedChanged += new EventHandler(chkTableOpt_CheckedChanged);
            chkBaseon102.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkBaseon102.BackColor = Color.Transparent;
            chkBaseon102.Checked = false;
            chkBaseon102.CheckedBackgroundImage = (Image)null;
            chkBaseon102.CheckedIcon = (Image)NResource.ChkBtn_on;
            chkBaseon102.CheckState = CheckState.Unchecked;
            chkBaseon102.DisableImage = (Image)null;
            chkBaseon102.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            chkBaseon102.ForeColor = Color.Navy;
            chkBaseon102.Icon = (Image)NResource.ChkBtn_off;
            chkBaseon102.LanguageID = "";
            chkBaseon102.Location = new Point(68, 199);
            chkBaseon102.Name = "chkBaseon102";
            chkBaseon102.Size = new Size(50, 40);
            chkBaseon102.TabIndex = 13;
            chkBaseon102.Tag = "102";
            chkBaseon102.TagEx = null;
            chkBaseon102.TextAlign = ContentAlignment.MiddleLeft;
            chkBaseon102.CheckedChanged += new EventHandler(chkBaseon_CheckedChanged);
            chkTableOpt103.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkTableOpt103.BackColor = Color.Transparent;
            chkTableOpt103.Checked = false;
            chkTableOpt103.CheckedBackgroundImage = (Image)null;
            chkTableOpt103.CheckedIcon = (Image)NResource.ChkBtn_on;
            chkTableOpt103.CheckState = CheckState.Unchecked;
            chkTableOpt103.DisableImage = (Image)null;
            chkTableOpt103.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            chkTableOpt103.ForeColor = Color.Navy;
            chkTableOpt103.Icon = (Image)NResource.ChkBtn_off;
            chkTableOpt103.LanguageID = "";
            chkTableOpt103.Location = new Point(6, 240);
            chkTableOpt103.Name = "chkTableOpt103";
            chkTableOpt103.Size = new Size(50, 40);
            chkTableOpt103.TabIndex = 18;
            chkTableOpt103.Tag = "103";
            chkTableOpt103.TagEx = null;
            chkTableOpt103.TextAlign = ContentAlignment.MiddleLeft;
            chkTableOpt103.CheckedChanged += new EventHandler(chkTableOpt_CheckedChanged);
            chkTableOpt102.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkTableOpt102.BackColor = Color.Transparent;
            chkTableOpt102.Checked = false;
            chkTableOpt102.CheckedBackgroundImage = (Image)null;
            chkTableOpt102.CheckedIcon = (Image)NResource.ChkBtn_on;
            chkTableOpt102.CheckState = CheckState.Unchecked;
            chkTableOpt102.DisableImage = (Image)null;
            chkTableOpt102.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            chkTableOpt102.ForeColor = Color.Navy;
            chkTableOpt102.Icon = (Image)NResource.ChkBtn_off;
            chkTableOpt102.LanguageID = "";
            chkTableOpt102.Location = new Point(6, 199);
            chkTableOpt102.Name = "chkTableOpt102";
            chkTableOpt102.Size = new Size(50, 40);
            chkTableOpt102.TabIndex = 12;
            chkTableOpt102.Tag = "102";
            chkTableOpt102.TagEx = null;
            chkTableOpt102.TextAlign = ContentAlignment.MiddleLeft;
            chkTableOpt102.CheckedChanged += new EventHandler(chkTableOpt_CheckedChanged);
            label24.AutoSize = true;
            label24.BackColor = Color.Transparent;
            label24.Export = false;
            label24.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            label24.ForeColor = Color.Navy;
            label24.Location = new Point(66, 38);
            label24.Name = "label24";
            label24.Size = new Size(85, 19);
            label24.TabIndex = 398;
            label24.Tag = "6526";
            label24.Text = "Based On";
            btnColor8.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnColor8.BackColor = Color.Gainsboro;
            btnColor8.BaseColor = Color.FromArgb(237, 237, 237);
            btnColor8.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnColor8.ForeColor = Color.DimGray;
            btnColor8.LanguageID = "";
            btnColor8.Location = new Point(696, 408);
            btnColor8.Name = "btnColor8";
            btnColor8.Radius = 0;
            btnColor8.Size = new Size(58, 38);
            btnColor8.TabIndex = 47;
            btnColor8.Tag = "";
            btnColor8.Text = "...";
            btnColor8.MouseClick += new MouseEventHandler(btnColor8_MouseClick);
            btnColor7.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnColor7.BackColor = Color.Gainsboro;
            btnColor7.BaseColor = Color.FromArgb(237, 237, 237);
            btnColor7.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnColor7.ForeColor = Color.DimGray;
            btnColor7.LanguageID = "";
            btnColor7.Location = new Point(696, 366);
            btnColor7.Name = "btnColor7";
            btnColor7.Radius = 0;
            btnColor7.Size = new Size(58, 38);
            btnColor7.TabIndex = 41;
            btnColor7.Tag = "";
            btnColor7.Text = "...";
            btnColor7.MouseClick += new MouseEventHandler(btnColor7_MouseClick);
            btnColor6.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnColor6.BackColor = Color.Gainsboro;
            btnColor6.BaseColor = Color.FromArgb(237, 237, 237);
            btnColor6.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnColor6.ForeColor = Color.DimGray;
            btnColor6.LanguageID = "";
            btnColor6.Location = new Point(696, 324);
            btnColor6.Name = "btnColor6";
            btnColor6.Radius = 0;
            btnColor6.Size = new Size(58, 38);
            btnColor6.TabIndex = 35;
            btnColor6.Tag = "";
            btnColor6.Text = "...";
            btnColor6.MouseClick += new MouseEventHandler(btnColor6_MouseClick);
            btnColor5.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnColor5.BackColor = Color.Gainsboro;
            btnColor5.BaseColor = Color.FromArgb(237, 237, 237);
            btnColor5.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnColor5.ForeColor = Color.DimGray;
            btnColor5.LanguageID = "";
            btnColor5.Location = new Point(696, 282);
            btnColor5.Name = "btnColor5";
            btnColor5.Radius = 0;
            btnColor5.Size = new Size(58, 38);
            btnColor5.TabIndex = 29;
            btnColor5.Tag = "";
            btnColor5.Text = "...";
            btnColor5.MouseClick += new MouseEventHandler(btnColor5_MouseClick);
            btnColor4.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnColor4.BackColor = Color.Gainsboro;
            btnColor4.BaseColor = Color.FromArgb(237, 237, 237);
            btnColor4.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnColor4.ForeColor = Color.DimGray;
            btnColor4.LanguageID = "";
            btnColor4.Location = new Point(696, 240);
            btnColor4.Name = "btnColor4";
            btnColor4.Radius = 0;
            btnColor4.Size = new Size(58, 38);
            btnColor4.TabIndex = 23;
            btnColor4.Tag = "";
            btnColor4.Text = "...";
            btnColor4.MouseClick += new MouseEventHandler(btnColor4_MouseClick);
            btnColor3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnColor3.BackColor = Color.Gainsboro;
            btnColor3.BaseColor = Color.FromArgb(237, 237, 237);
            btnColor3.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnColor3.ForeColor = Color.DimGray;
            btnColor3.LanguageID = "";
            btnColor3.Location = new Point(696, 199);
            btnColor3.Name = "btnColor3";
            btnColor3.Radius = 0;
            btnColor3.Size = new Size(58, 38);
            btnColor3.TabIndex = 17;
            btnColor3.Tag = "";
            btnColor3.Text = "...";
            btnColor3.MouseClick += new MouseEventHandler(btnColor3_MouseClick);
            btnColor2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnColor2.BackColor = Color.Gainsboro;
            btnColor2.BaseColor = Color.FromArgb(237, 237, 237);
            btnColor2.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnColor2.ForeColor = Color.DimGray;
            btnColor2.LanguageID = "";
            btnColor2.Location = new Point(696, 158);
            btnColor2.Name = "btnColor2";
            btnColor2.Radius = 0;
            btnColor2.Size = new Size(58, 38);
            btnColor2.TabIndex = 11;
            btnColor2.Tag = "";
            btnColor2.Text = "...";
            btnColor2.MouseClick += new MouseEventHandler(btnColor2_MouseClick);
            btnColor0.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnColor0.BackColor = Color.Gainsboro;
            btnColor0.BaseColor = Color.FromArgb(237, 237, 237);
            btnColor0.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnColor0.ForeColor = Color.DimGray;
            btnColor0.LanguageID = "";
            btnColor0.Location = new Point(696, 70);
            btnColor0.Name = "btnColor0";
            btnColor0.Radius = 0;
            btnColor0.Size = new Size(58, 38);
            btnColor0.TabIndex = 5;
            btnColor0.Tag = "";
            btnColor0.Text = "...";
            btnColor0.MouseClick += new MouseEventHandler(btnColor0_MouseClick);
            cboAlign107.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cboAlign107.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAlign107.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cboAlign107.FormattingEnabled = true;
            cboAlign107.Location = new Point(411, 411);
            cboAlign107.Name = "cboAlign107";
            cboAlign107.Size = new Size(155, 31);
            cboAlign107.TabIndex = 44;
            cboAlign107.Tag = "107";
            cboAlign107.SelectedIndexChanged += new EventHandler(cboAlign_SelectedIndexChanged);
            cboAlign106.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cboAlign106.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAlign106.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cboAlign106.FormattingEnabled = true;
            cboAlign106.Location = new Point(411, 370);
            cboAlign106.Name = "cboAlign106";
            cboAlign106.Size = new Size(155, 31);
            cboAlign106.TabIndex = 38;
            cboAlign106.Tag = "106";
            cboAlign106.SelectedIndexChanged += new EventHandler(cboAlign_SelectedIndexChanged);
            cboAlign105.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cboAlign105.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAlign105.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cboAlign105.FormattingEnabled = true;
            cboAlign105.Location = new Point(411, 328);
            cboAlign105.Name = "cboAlign105";
            cboAlign105.Size = new Size(155, 31);
            cboAlign105.TabIndex = 32;
            cboAlign105.Tag = "105";
            cboAlign105.SelectedIndexChanged += new EventHandler(cboAlign_SelectedIndexChanged);
            cboAlign104.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cboAlign104.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAlign104.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cboAlign104.FormattingEnabled = true;
            cboAlign104.Location = new Point(411, 288);
            cboAlign104.Name = "cboAlign104";
            cboAlign104.Size = new Size(155, 31);
            cboAlign104.TabIndex = 26;
            cboAlign104.Tag = "104";
            cboAlign104.SelectedIndexChanged += new EventHandler(cboAlign_SelectedIndexChanged);
            cboAlign103.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cboAlign103.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAlign103.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cboAlign103.FormattingEnabled = true;
            cboAlign103.Location = new Point(411, 244);
            cboAlign103.Name = "cboAlign103";
            cboAlign103.Size = new Size(155, 31);
            cboAlign103.TabIndex = 20;
            cboAlign103.Tag = "103";
            cboAlign103.SelectedIndexChanged += new EventHandler(cboAlign_SelectedIndexChanged);
            cboAlign102.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cboAlign102.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAlign102.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cboAlign102.FormattingEnabled = true;
            cboAlign102.Location = new Point(411, 203);
            cboAlign102.Name = "cboAlign102";
            cboAlign102.Size = new Size(155, 31);
            cboAlign102.TabIndex = 14;
            cboAlign102.Tag = "102";
            cboAlign102.SelectedIndexChanged += new EventHandler(cboAlign_SelectedIndexChanged);
            cboAlign101.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cboAlign101.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAlign101.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cboAlign101.FormattingEnabled = true;
            cboAlign101.Location = new Point(411, 162);
            cboAlign101.Name = "cboAlign101";
            cboAlign101.Size = new Size(155, 31);
            cboAlign101.TabIndex = 8;
            cboAlign101.Tag = "101";
            cboAlign101.SelectedIndexChanged += new EventHandler(cboAlign_SelectedIndexChanged);
            cboAlign100.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cboAlign100.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAlign100.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cboAlign100.FormattingEnabled = true;
            cboAlign100.Location = new Point(411, 72);
            cboAlign100.Name = "cboAlign100";
            cboAlign100.Size = new Size(155, 31);
            cboAlign100.TabIndex = 2;
            cboAlign100.Tag = "100";
            cboAlign100.SelectedIndexChanged += new EventHandler(cboAlign_SelectedIndexChanged);
            label38.AutoSize = true;
            label38.BackColor = Color.Transparent;
            label38.Export = false;
            label38.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            label38.ForeColor = Color.Navy;
            label38.Location = new Point(435, 38);
            label38.Name = "label38";
            label38.Size = new Size(93, 19);
            label38.TabIndex = 170;
            label38.Tag = "6522";
            label38.Text = "Alignment";
            pnlTOColor107.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            pnlTOColor107.BackColor = Color.Transparent;
            pnlTOColor107.BaseColor = Color.Transparent;
            pnlTOColor107.LineColor = Color.DarkGray;
            pnlTOColor107.LineWidth = 1.5f;
            pnlTOColor107.Location = new Point(638, 407);
            pnlTOColor107.Name = "pnlTOColor107";
            pnlTOColor107.Radius = 0;
            pnlTOColor107.Size = new Size(52, 38);
            pnlTOColor107.TabIndex = 46;
            pnlTOColor107.Tag = "107";
            pnlTOColor107.BaseColorChanged += new EventHandler(pnlTOColor_BaseColorChanged);
            pnlTOColor106.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            pnlTOColor106.BackColor = Color.Transparent;
            pnlTOColor106.BaseColor = Color.Transparent;
            pnlTOColor106.LineColor = Color.DarkGray;
            pnlTOColor106.LineWidth = 1.5f;
            pnlTOColor106.Location = new Point(638, 365);
            pnlTOColor106.Name = "pnlTOColor106";
            pnlTOColor106.Radius = 0;
            pnlTOColor106.Size = new Size(52, 38);
            pnlTOColor106.TabIndex = 40;
            pnlTOColor106.Tag = "106";
            pnlTOColor106.BaseColorChanged += new EventHandler(pnlTOColor_BaseColorChanged);
            pnlTOColor105.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            pnlTOColor105.BackColor = Color.Transparent;
            pnlTOColor105.BaseColor = Color.Transparent;
            pnlTOColor105.LineColor = Color.DarkGray;
            pnlTOColor105.LineWidth = 1.5f;
            pnlTOColor105.Location = new Point(638, 323);
            pnlTOColor105.Name = "pnlTOColor105";
            pnlTOColor105.Radius = 0;
            pnlTOColor105.Size = new Size(52, 38);
            pnlTOColor105.TabIndex = 34;
            pnlTOColor105.Tag = "105";
            pnlTOColor105.BaseColorChanged += new EventHandler(pnlTOColor_BaseColorChanged);
            pnlTOColor104.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            pnlTOColor104.BackColor = Color.Transparent;
            pnlTOColor104.BaseColor = Color.Transparent;
            pnlTOColor104.LineColor = Color.DarkGray;
            pnlTOColor104.LineWidth = 1.5f;
            pnlTOColor104.Location = new Point(638, 281);
            pnlTOColor104.Name = "pnlTOColor104";
            pnlTOColor104.Radius = 0;
            pnlTOColor104.Size = new Size(52, 38);
            pnlTOColor104.TabIndex = 28;
            pnlTOColor104.Tag = "104";
            pnlTOColor104.BaseColorChanged += new EventHandler(pnlTOColor_BaseColorChanged);
            pnlTOColor103.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            pnlTOColor103.BackColor = Color.Transparent;
            pnlTOColor103.BaseColor = Color.Transparent;
            pnlTOColor103.LineColor = Color.DarkGray;
            pnlTOColor103.LineWidth = 1.5f;
            pnlTOColor103.Location = new Point(638, 239);
            pnlTOColor103.Name = "pnlTOColor103";
            pnlTOColor103.Radius = 0;
            pnlTOColor103.Size = new Size(52, 38);
            pnlTOColor103.TabIndex = 22;
            pnlTOColor103.Tag = "103";
            pnlTOColor103.BaseColorChanged += new EventHandler(pnlTOColor_BaseColorChanged);
            pnlTOColor102.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            pnlTOColor102.BackColor = Color.Transparent;
            pnlTOColor102.BaseColor = Color.Transparent;
            pnlTOColor102.LineColor = Color.DarkGray;
            pnlTOColor102.LineWidth = 1.5f;
            pnlTOColor102.Location = new Point(638, 198);
            pnlTOColor102.Name = "pnlTOColor102";
            pnlTOColor102.Radius = 0;
            pnlTOColor102.Size = new Size(52, 38);
            pnlTOColor102.TabIndex = 16;
            pnlTOColor102.Tag = "102";
            pnlTOColor102.BaseColorChanged += new EventHandler(pnlTOColor_BaseColorChanged);
            pnlTOColor101.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            pnlTOColor101.BackColor = Color.Transparent;
            pnlTOColor101.BaseColor = Color.Transparent;
            pnlTOColor101.LineColor = Color.DarkGray;
            pnlTOColor101.LineWidth = 1.5f;
            pnlTOColor101.Location = new Point(638, 157);
            pnlTOColor101.Name = "pnlTOColor101";
            pnlTOColor101.Radius = 0;
            pnlTOColor101.Size = new Size(52, 38);
            pnlTOColor101.TabIndex = 10;
            pnlTOColor101.Tag = "101";
            pnlTOColor101.BaseColorChanged += new EventHandler(pnlTOColor_BaseColorChanged);
            pnlTOColor100.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            pnlTOColor100.BackColor = Color.Transparent;
            pnlTOColor100.BaseColor = Color.Transparent;
            pnlTOColor100.LineColor = Color.DarkGray;
            pnlTOColor100.LineWidth = 1.5f;
            pnlTOColor100.Location = new Point(638, 69);
            pnlTOColor100.Name = "pnlTOColor100";
            pnlTOColor100.Radius = 0;
            pnlTOColor100.Size = new Size(52, 38);
            pnlTOColor100.TabIndex = 4;
            pnlTOColor100.Tag = "100";
            pnlTOColor100.BaseColorChanged += new EventHandler(pnlTOColor_BaseColorChanged);
            label25.AutoSize = true;
            label25.BackColor = Color.Transparent;
            label25.Export = false;
            label25.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            label25.ForeColor = Color.Navy;
            label25.Location = new Point(650, 37);
            label25.Name = "label25";
            label25.Size = new Size(95, 19);
            label25.TabIndex = 153;
            label25.Tag = "6524";
            label25.Text = "Text Color";
            nudTS107.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            nudTS107.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            nudTS107.Location = new Point(571, 411);
            nudTS107.Maximum = new decimal(new int[4]
            {
                20,
                0,
                0,
                0
            });
            nudTS107.Minimum = new decimal(new int[4]
            {
                6,
                0,
                0,
                0
            });
            nudTS107.Name = "nudTS107";
            nudTS107.Size = new Size(59, 30);
            nudTS107.TabIndex = 45;
            nudTS107.Tag = "107";
            nudTS107.Value = new decimal(new int[4]
            {
                6,
                0,
                0,
                0
            });
            nudTS107.ValueChanged += new EventHandler(nudTS_ValueChanged);
            nudTS106.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            nudTS106.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            nudTS106.Location = new Point(571, 370);
            nudTS106.Maximum = new decimal(new int[4]
            {
                20,
                0,
                0,
                0
            });
            nudTS106.Minimum = new decimal(new int[4]
            {
                6,
                0,
                0,
                0
            });
            nudTS106.Name = "nudTS106";
            nudTS106.Size = new Size(58, 30);
            nudTS106.TabIndex = 39;
            nudTS106.Tag = "106";
            nudTS106.Value = new decimal(new int[4]
            {
                6,
                0,
                0,
                0
            });
            nudTS106.ValueChanged += new EventHandler(nudTS_ValueChanged);
            nudTS105.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            nudTS105.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            nudTS105.Location = new Point(571, 328);
            nudTS105.Maximum = new decimal(new int[4]
            {
                20,
                0,
                0,
                0
            });
            nudTS105.Minimum = new decimal(new int[4]
            {
                6,
                0,
                0,
                0
            });
            nudTS105.Name = "nudTS105";
            nudTS105.Size = new Size(58, 30);
            nudTS105.TabIndex = 33;
            nudTS105.Tag = "105";
            nudTS105.Value = new decimal(new int[4]
            {
                6,
                0,
                0,
                0
            });
            nudTS105.ValueChanged += new EventHandler(nudTS_ValueChanged);
            nudTS104.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            nudTS104.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            nudTS104.Location = new Point(571, 287);
            nudTS104.Maximum = new decimal(new int[4]
            {
                20,
                0,
                0,
                0
            });
            nudTS104.Minimum = new decimal(new int[4]
            {
                6,
                0,
                0,
                0
            });
            nudTS104.Name = "nudTS104";
            nudTS104.Size = new Size(58, 30);
            nudTS104.TabIndex = 27;
            nudTS104.Tag = "104";
            nudTS104.Value = new decimal(new int[4]
            {
                6,
                0,
                0,
                0
            });
            nudTS104.ValueChanged += new EventHandler(nudTS_ValueChanged);
            nudTS103.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            nudTS103.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            nudTS103.Location = new Point(571, 244);
            nudTS103.Maximum = new decimal(new int[4]
            {
                20,
                0,
                0,
                0
            });
            nudTS103.Minimum = new decimal(new int[4]
            {
                6,
                0,
                0,
                0
            });
            nudTS103.Name = "nudTS103";
            nudTS103.Size = new Size(58, 30);
            nudTS103.TabIndex = 21;
            nudTS103.Tag = "103";
            nudTS103.Value = new decimal(new int[4]
            {
                6,
                0,
                0,
                0
            });
            nudTS103.ValueChanged += new EventHandler(nudTS_ValueChanged);
            nudTS102.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            nudTS102.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            nudTS102.Location = new Point(571, 203);
            nudTS102.Maximum = new decimal(new int[4]
            {
                20,
                0,
                0,
                0
            });
            nudTS102.Minimum = new decimal(new int[4]
            {
                6,
                0,
                0,
                0
            });
        }
    }
}
