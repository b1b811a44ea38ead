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
        /// Second half of the designer layout. Each detail row's switches, alignment box, size box
        /// and colour panel share one Tag from "100" to "107". The colour buttons carry an empty
        /// Tag, and each has its own click handler instead. They line up with rows by position:
        /// btnColor0 sits on row 100, btnColor2 on 101, through btnColor8 on 107. Text size is
        /// limited to 6–20 and starts at 6.
        /// </summary>
        private void InitializeComponentPart2()
        {
            ((Control)label27).TabIndex = 407;
            ((Control)label27).Tag = (object)"5899";
            ((Control)label27).Text = "Last Order Time";
            ((Control)chkBaseon107).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ((Control)chkBaseon107).BackColor = Color.Transparent;
            ((PBCheckedButton)chkBaseon107).Checked = false;
            chkBaseon107.CheckedBackgroundImage = (Image)null;
            chkBaseon107.CheckedIcon = (Image)NResource.ChkBtn_on;
            ((PBCheckedButton)chkBaseon107).CheckState = CheckState.Unchecked;
            chkBaseon107.DisableImage = (Image)null;
            ((Control)chkBaseon107).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((Control)chkBaseon107).ForeColor = Color.Navy;
            chkBaseon107.Icon = (Image)NResource.ChkBtn_off;
            chkBaseon107.LanguageID = "";
            ((Control)chkBaseon107).Location = new Point(68, 406);
            ((Control)chkBaseon107).Name = "chkBaseon107";
            ((Control)chkBaseon107).Size = new Size(50, 40);
            ((Control)chkBaseon107).TabIndex = 43;
            ((Control)chkBaseon107).Tag = (object)"107";
            ((PBCheckedButton)chkBaseon107).TagEx = (object)null;
            chkBaseon107.TextAlign = ContentAlignment.MiddleLeft;
            ((PBCheckedButton)chkBaseon107).CheckedChanged += new EventHandler(chkBaseon_CheckedChanged);
            ((Control)chkTableOpt107).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ((Control)chkTableOpt107).BackColor = Color.Transparent;
            ((PBCheckedButton)chkTableOpt107).Checked = false;
            chkTableOpt107.CheckedBackgroundImage = (Image)null;
            chkTableOpt107.CheckedIcon = (Image)NResource.ChkBtn_on;
            ((PBCheckedButton)chkTableOpt107).CheckState = CheckState.Unchecked;
            chkTableOpt107.DisableImage = (Image)null;
            ((Control)chkTableOpt107).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((Control)chkTableOpt107).ForeColor = Color.Navy;
            chkTableOpt107.Icon = (Image)NResource.ChkBtn_off;
            chkTableOpt107.LanguageID = "";
            ((Control)chkTableOpt107).Location = new Point(6, 406);
            ((Control)chkTableOpt107).Name = "chkTableOpt107";
            ((Control)chkTableOpt107).Size = new Size(50, 40);
            ((Control)chkTableOpt107).TabIndex = 42;
            ((Control)chkTableOpt107).Tag = (object)"107";
            ((PBCheckedButton)chkTableOpt107).TagEx = (object)null;
            chkTableOpt107.TextAlign = ContentAlignment.MiddleLeft;
            ((PBCheckedButton)chkTableOpt107).CheckedChanged += new EventHandler(chkTableOpt_CheckedChanged);
            ((Control)chkBaseon105).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ((Control)chkBaseon105).BackColor = Color.Transparent;
            ((PBCheckedButton)chkBaseon105).Checked = false;
            chkBaseon105.CheckedBackgroundImage = (Image)null;
            chkBaseon105.CheckedIcon = (Image)NResource.ChkBtn_on;
            ((PBCheckedButton)chkBaseon105).CheckState = CheckState.Unchecked;
            chkBaseon105.DisableImage = (Image)null;
            ((Control)chkBaseon105).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((Control)chkBaseon105).ForeColor = Color.Navy;
            chkBaseon105.Icon = (Image)NResource.ChkBtn_off;
            chkBaseon105.LanguageID = "";
            ((Control)chkBaseon105).Location = new Point(68, 323);
            ((Control)chkBaseon105).Name = "chkBaseon105";
            ((Control)chkBaseon105).Size = new Size(50, 40);
            ((Control)chkBaseon105).TabIndex = 31;
            ((Control)chkBaseon105).Tag = (object)"105";
            ((PBCheckedButton)chkBaseon105).TagEx = (object)null;
            chkBaseon105.TextAlign = ContentAlignment.MiddleLeft;
            ((PBCheckedButton)chkBaseon105).CheckedChanged += new EventHandler(chkBaseon_CheckedChanged);
            ((Control)chkTableOpt105).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ((Control)chkTableOpt105).BackColor = Color.Transparent;
            ((PBCheckedButton)chkTableOpt105).Checked = false;
            chkTableOpt105.CheckedBackgroundImage = (Image)null;
            chkTableOpt105.CheckedIcon = (Image)NResource.ChkBtn_on;
            ((PBCheckedButton)chkTableOpt105).CheckState = CheckState.Unchecked;
            chkTableOpt105.DisableImage = (Image)null;
            ((Control)chkTableOpt105).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((Control)chkTableOpt105).ForeColor = Color.Navy;
            chkTableOpt105.Icon = (Image)NResource.ChkBtn_off;
            chkTableOpt105.LanguageID = "";
            ((Control)chkTableOpt105).Location = new Point(6, 323);
            ((Control)chkTableOpt105).Name = "chkTableOpt105";
            ((Control)chkTableOpt105).Size = new Size(50, 40);
            ((Control)chkTableOpt105).TabIndex = 30;
            ((Control)chkTableOpt105).Tag = (object)"105";
            ((PBCheckedButton)chkTableOpt105).TagEx = (object)null;
            chkTableOpt105.TextAlign = ContentAlignment.MiddleLeft;
            ((PBCheckedButton)chkTableOpt105).CheckedChanged += new EventHandler(chkTableOpt_CheckedChanged);
            ((Control)chkBaseon106).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ((Control)chkBaseon106).BackColor = Color.Transparent;
            ((PBCheckedButton)chkBaseon106).Checked = false;
            chkBaseon106.CheckedBackgroundImage = (Image)null;
            chkBaseon106.CheckedIcon = (Image)NResource.ChkBtn_on;
            ((PBCheckedButton)chkBaseon106).CheckState = CheckState.Unchecked;
            chkBaseon106.DisableImage = (Image)null;
            ((Control)chkBaseon106).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((Control)chkBaseon106).ForeColor = Color.Navy;
            chkBaseon106.Icon = (Image)NResource.ChkBtn_off;
            chkBaseon106.LanguageID = "";
            ((Control)chkBaseon106).Location = new Point(68, 364);
            ((Control)chkBaseon106).Name = "chkBaseon106";
            ((Control)chkBaseon106).Size = new Size(50, 40);
            ((Control)chkBaseon106).TabIndex = 37;
            ((Control)chkBaseon106).Tag = (object)"106";
            ((PBCheckedButton)chkBaseon106).TagEx = (object)null;
            chkBaseon106.TextAlign = ContentAlignment.MiddleLeft;
            ((PBCheckedButton)chkBaseon106).CheckedChanged += new EventHandler(chkBaseon_CheckedChanged);
            ((Control)chkTableOpt106).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ((Control)chkTableOpt106).BackColor = Color.Transparent;
            ((PBCheckedButton)chkTableOpt106).Checked = false;
            chkTableOpt106.CheckedBackgroundImage = (Image)null;
            chkTableOpt106.CheckedIcon = (Image)NResource.ChkBtn_on;
            ((PBCheckedButton)chkTableOpt106).CheckState = CheckState.Unchecked;
            chkTableOpt106.DisableImage = (Image)null;
            ((Control)chkTableOpt106).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((Control)chkTableOpt106).ForeColor = Color.Navy;
            chkTableOpt106.Icon = (Image)NResource.ChkBtn_off;
            chkTableOpt106.LanguageID = "";
            ((Control)chkTableOpt106).Location = new Point(6, 364);
            ((Control)chkTableOpt106).Name = "chkTableOpt106";
            ((Control)chkTableOpt106).Size = new Size(50, 40);
            ((Control)chkTableOpt106).TabIndex = 36;
            ((Control)chkTableOpt106).Tag = (object)"106";
            ((PBCheckedButton)chkTableOpt106).TagEx = (object)null;
            chkTableOpt106.TextAlign = ContentAlignment.MiddleLeft;
            ((PBCheckedButton)chkTableOpt106).CheckedChanged += new EventHandler(chkTableOpt_CheckedChanged);
            ((Control)chkBaseon101).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ((Control)chkBaseon101).BackColor = Color.Transparent;
            ((PBCheckedButton)chkBaseon101).Checked = false;
            chkBaseon101.CheckedBackgroundImage = (Image)null;
            chkBaseon101.CheckedIcon = (Image)NResource.ChkBtn_on;
            ((PBCheckedButton)chkBaseon101).CheckState = CheckState.Unchecked;
            chkBaseon101.DisableImage = (Image)null;
            ((Control)chkBaseon101).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((Control)chkBaseon101).ForeColor = Color.Navy;
            chkBaseon101.Icon = (Image)NResource.ChkBtn_off;
            chkBaseon101.LanguageID = "";
            ((Control)chkBaseon101).Location = new Point(68, 157);
            ((Control)chkBaseon101).Name = "chkBaseon101";
            ((Control)chkBaseon101).Size = new Size(50, 40);
            ((Control)chkBaseon101).TabIndex = 7;
            ((Control)chkBaseon101).Tag = (object)"101";
            ((PBCheckedButton)chkBaseon101).TagEx = (object)null;
            chkBaseon101.TextAlign = ContentAlignment.MiddleLeft;
            ((PBCheckedButton)chkBaseon101).CheckedChanged += new EventHandler(chkBaseon_CheckedChanged);
            ((Control)chkTableOpt101).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ((Control)chkTableOpt101).BackColor = Color.Transparent;
            ((PBCheckedButton)chkTableOpt101).Checked = false;
            chkTableOpt101.CheckedBackgroundImage = (Image)null;
            chkTableOpt101.CheckedIcon = (Image)NResource.ChkBtn_on;
            ((PBCheckedButton)chkTableOpt101).CheckState = CheckState.Unchecked;
            chkTableOpt101.DisableImage = (Image)null;
            ((Control)chkTableOpt101).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((Control)chkTableOpt101).ForeColor = Color.Navy;
            chkTableOpt101.Icon = (Image)NResource.ChkBtn_off;
            chkTableOpt101.LanguageID = "";
            ((Control)chkTableOpt101).Location = new Point(6, 157);
            ((Control)chkTableOpt101).Name = "chkTableOpt101";
            ((Control)chkTableOpt101).Size = new Size(50, 40);
            ((Control)chkTableOpt101).TabIndex = 6;
            ((Control)chkTableOpt101).Tag = (object)"101";
            ((PBCheckedButton)chkTableOpt101).TagEx = (object)null;
            chkTableOpt101.TextAlign = ContentAlignment.MiddleLeft;
            ((PBCheckedButton)chkTableOpt101).CheckedChanged += new EventHandler(chkTableOpt_CheckedChanged);
            ((Control)chkBaseon104).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ((Control)chkBaseon104).BackColor = Color.Transparent;
            ((PBCheckedButton)chkBaseon104).Checked = false;
            chkBaseon104.CheckedBackgroundImage = (Image)null;
            chkBaseon104.CheckedIcon = (Image)NResource.ChkBtn_on;
            ((PBCheckedButton)chkBaseon104).CheckState = CheckState.Unchecked;
            chkBaseon104.DisableImage = (Image)null;
            ((Control)chkBaseon104).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((Control)chkBaseon104).ForeColor = Color.Navy;
            chkBaseon104.Icon = (Image)NResource.ChkBtn_off;
            chkBaseon104.LanguageID = "";
            ((Control)chkBaseon104).Location = new Point(68, 282);
            ((Control)chkBaseon104).Name = "chkBaseon104";
            ((Control)chkBaseon104).Size = new Size(50, 40);
            ((Control)chkBaseon104).TabIndex = 25;
            ((Control)chkBaseon104).Tag = (object)"104";
            ((PBCheckedButton)chkBaseon104).TagEx = (object)null;
            chkBaseon104.TextAlign = ContentAlignment.MiddleLeft;
            ((PBCheckedButton)chkBaseon104).CheckedChanged += new EventHandler(chkBaseon_CheckedChanged);
            ((Control)chkTableOpt104).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ((Control)chkTableOpt104).BackColor = Color.Transparent;
            ((PBCheckedButton)chkTableOpt104).Checked = false;
            chkTableOpt104.CheckedBackgroundImage = (Image)null;
            chkTableOpt104.CheckedIcon = (Image)NResource.ChkBtn_on;
            ((PBCheckedButton)chkTableOpt104).CheckState = CheckState.Unchecked;
            chkTableOpt104.DisableImage = (Image)null;
            ((Control)chkTableOpt104).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((Control)chkTableOpt104).ForeColor = Color.Navy;
            chkTableOpt104.Icon = (Image)NResource.ChkBtn_off;
            chkTableOpt104.LanguageID = "";
            ((Control)chkTableOpt104).Location = new Point(6, 282);
            ((Control)chkTableOpt104).Name = "chkTableOpt104";
            ((Control)chkTableOpt104).Size = new Size(50, 40);
            ((Control)chkTableOpt104).TabIndex = 24;
            ((Control)chkTableOpt104).Tag = (object)"104";
            ((PBCheckedButton)chkTableOpt104).TagEx = (object)null;
            chkTableOpt104.TextAlign = ContentAlignment.MiddleLeft;
            ((PBCheckedButton)chkTableOpt104).CheckedChanged += new EventHandler(chkTableOpt_CheckedChanged);
            ((Control)chkBaseon100).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ((Control)chkBaseon100).BackColor = Color.Transparent;
            ((PBCheckedButton)chkBaseon100).Checked = false;
            chkBaseon100.CheckedBackgroundImage = (Image)null;
            chkBaseon100.CheckedIcon = (Image)NResource.ChkBtn_on;
            ((PBCheckedButton)chkBaseon100).CheckState = CheckState.Unchecked;
            chkBaseon100.DisableImage = (Image)null;
            ((Control)chkBaseon100).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((Control)chkBaseon100).ForeColor = Color.Navy;
            chkBaseon100.Icon = (Image)NResource.ChkBtn_off;
            chkBaseon100.LanguageID = "";
            ((Control)chkBaseon100).Location = new Point(68, 70);
            ((Control)chkBaseon100).Name = "chkBaseon100";
            ((Control)chkBaseon100).Size = new Size(50, 40);
            ((Control)chkBaseon100).TabIndex = 1;
            ((Control)chkBaseon100).Tag = (object)"100";
            ((PBCheckedButton)chkBaseon100).TagEx = (object)null;
            chkBaseon100.TextAlign = ContentAlignment.MiddleLeft;
            ((PBCheckedButton)chkBaseon100).CheckedChanged += new EventHandler(chkBaseon_CheckedChanged);
            ((Control)chkBaseon103).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ((Control)chkBaseon103).BackColor = Color.Transparent;
            ((PBCheckedButton)chkBaseon103).Checked = false;
            chkBaseon103.CheckedBackgroundImage = (Image)null;
            chkBaseon103.CheckedIcon = (Image)NResource.ChkBtn_on;
            ((PBCheckedButton)chkBaseon103).CheckState = CheckState.Unchecked;
            chkBaseon103.DisableImage = (Image)null;
            ((Control)chkBaseon103).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((Control)chkBaseon103).ForeColor = Color.Navy;
            chkBaseon103.Icon = (Image)NResource.ChkBtn_off;
            chkBaseon103.LanguageID = "";
            ((Control)chkBaseon103).Location = new Point(68, 240);
            ((Control)chkBaseon103).Name = "chkBaseon103";
            ((Control)chkBaseon103).Size = new Size(50, 40);
            ((Control)chkBaseon103).TabIndex = 19;
            ((Control)chkBaseon103).Tag = (object)"103";
            ((PBCheckedButton)chkBaseon103).TagEx = (object)null;
            chkBaseon103.TextAlign = ContentAlignment.MiddleLeft;
            ((PBCheckedButton)chkBaseon103).CheckedChanged += new EventHandler(chkBaseon_CheckedChanged);
            ((Control)chkTableOpt100).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ((Control)chkTableOpt100).BackColor = Color.Transparent;
            ((PBCheckedButton)chkTableOpt100).Checked = false;
            chkTableOpt100.CheckedBackgroundImage = (Image)null;
            chkTableOpt100.CheckedIcon = (Image)NResource.ChkBtn_on;
            ((PBCheckedButton)chkTableOpt100).CheckState = CheckState.Unchecked;
            chkTableOpt100.DisableImage = (Image)null;
            ((Control)chkTableOpt100).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((Control)chkTableOpt100).ForeColor = Color.Navy;
            chkTableOpt100.Icon = (Image)NResource.ChkBtn_off;
            chkTableOpt100.LanguageID = "";
            ((Control)chkTableOpt100).Location = new Point(6, 70);
            ((Control)chkTableOpt100).Name = "chkTableOpt100";
            ((Control)chkTableOpt100).Size = new Size(50, 40);
            ((Control)chkTableOpt100).TabIndex = 0;
            ((Control)chkTableOpt100).Tag = (object)"100";
            ((PBCheckedButton)chkTableOpt100).TagEx = (object)null;
            chkTableOpt100.TextAlign = ContentAlignment.MiddleLeft;
            ((PBCheckedButton)chkTableOpt100).CheckedChanged += new EventHandler(chkTableOpt_CheckedChanged);
            ((Control)chkBaseon102).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ((Control)chkBaseon102).BackColor = Color.Transparent;
            ((PBCheckedButton)chkBaseon102).Checked = false;
            chkBaseon102.CheckedBackgroundImage = (Image)null;
            chkBaseon102.CheckedIcon = (Image)NResource.ChkBtn_on;
            ((PBCheckedButton)chkBaseon102).CheckState = CheckState.Unchecked;
            chkBaseon102.DisableImage = (Image)null;
            ((Control)chkBaseon102).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((Control)chkBaseon102).ForeColor = Color.Navy;
            chkBaseon102.Icon = (Image)NResource.ChkBtn_off;
            chkBaseon102.LanguageID = "";
            ((Control)chkBaseon102).Location = new Point(68, 199);
            ((Control)chkBaseon102).Name = "chkBaseon102";
            ((Control)chkBaseon102).Size = new Size(50, 40);
            ((Control)chkBaseon102).TabIndex = 13;
            ((Control)chkBaseon102).Tag = (object)"102";
            ((PBCheckedButton)chkBaseon102).TagEx = (object)null;
            chkBaseon102.TextAlign = ContentAlignment.MiddleLeft;
            ((PBCheckedButton)chkBaseon102).CheckedChanged += new EventHandler(chkBaseon_CheckedChanged);
            ((Control)chkTableOpt103).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ((Control)chkTableOpt103).BackColor = Color.Transparent;
            ((PBCheckedButton)chkTableOpt103).Checked = false;
            chkTableOpt103.CheckedBackgroundImage = (Image)null;
            chkTableOpt103.CheckedIcon = (Image)NResource.ChkBtn_on;
            ((PBCheckedButton)chkTableOpt103).CheckState = CheckState.Unchecked;
            chkTableOpt103.DisableImage = (Image)null;
            ((Control)chkTableOpt103).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((Control)chkTableOpt103).ForeColor = Color.Navy;
            chkTableOpt103.Icon = (Image)NResource.ChkBtn_off;
            chkTableOpt103.LanguageID = "";
            ((Control)chkTableOpt103).Location = new Point(6, 240);
            ((Control)chkTableOpt103).Name = "chkTableOpt103";
            ((Control)chkTableOpt103).Size = new Size(50, 40);
            ((Control)chkTableOpt103).TabIndex = 18;
            ((Control)chkTableOpt103).Tag = (object)"103";
            ((PBCheckedButton)chkTableOpt103).TagEx = (object)null;
            chkTableOpt103.TextAlign = ContentAlignment.MiddleLeft;
            ((PBCheckedButton)chkTableOpt103).CheckedChanged += new EventHandler(chkTableOpt_CheckedChanged);
            ((Control)chkTableOpt102).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ((Control)chkTableOpt102).BackColor = Color.Transparent;
            ((PBCheckedButton)chkTableOpt102).Checked = false;
            chkTableOpt102.CheckedBackgroundImage = (Image)null;
            chkTableOpt102.CheckedIcon = (Image)NResource.ChkBtn_on;
            ((PBCheckedButton)chkTableOpt102).CheckState = CheckState.Unchecked;
            chkTableOpt102.DisableImage = (Image)null;
            ((Control)chkTableOpt102).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((Control)chkTableOpt102).ForeColor = Color.Navy;
            chkTableOpt102.Icon = (Image)NResource.ChkBtn_off;
            chkTableOpt102.LanguageID = "";
            ((Control)chkTableOpt102).Location = new Point(6, 199);
            ((Control)chkTableOpt102).Name = "chkTableOpt102";
            ((Control)chkTableOpt102).Size = new Size(50, 40);
            ((Control)chkTableOpt102).TabIndex = 12;
            ((Control)chkTableOpt102).Tag = (object)"102";
            ((PBCheckedButton)chkTableOpt102).TagEx = (object)null;
            chkTableOpt102.TextAlign = ContentAlignment.MiddleLeft;
            ((PBCheckedButton)chkTableOpt102).CheckedChanged += new EventHandler(chkTableOpt_CheckedChanged);
            ((Control)label24).AutoSize = true;
            ((Control)label24).BackColor = Color.Transparent;
            label24.Export = false;
            ((Control)label24).Font = new Font("Tahoma", 12f, FontStyle.Bold);
            ((Control)label24).ForeColor = Color.Navy;
            ((Control)label24).Location = new Point(66, 38);
            ((Control)label24).Name = "label24";
            ((Control)label24).Size = new Size(85, 19);
            ((Control)label24).TabIndex = 398;
            ((Control)label24).Tag = (object)"6526";
            ((Control)label24).Text = "Based On";
            ((Control)btnColor8).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ((Control)btnColor8).BackColor = Color.Gainsboro;
            btnColor8.BaseColor = Color.FromArgb(237, 237, 237);
            ((Control)btnColor8).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((Control)btnColor8).ForeColor = Color.DimGray;
            btnColor8.LanguageID = "";
            ((Control)btnColor8).Location = new Point(696, 408);
            ((Control)btnColor8).Name = "btnColor8";
            btnColor8.Radius = 0;
            ((Control)btnColor8).Size = new Size(58, 38);
            ((Control)btnColor8).TabIndex = 47;
            ((Control)btnColor8).Tag = (object)"";
            ((Control)btnColor8).Text = "...";
            btnColor8.MouseClick += new MouseEventHandler(btnColor8_MouseClick);
            ((Control)btnColor7).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ((Control)btnColor7).BackColor = Color.Gainsboro;
            btnColor7.BaseColor = Color.FromArgb(237, 237, 237);
            ((Control)btnColor7).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((Control)btnColor7).ForeColor = Color.DimGray;
            btnColor7.LanguageID = "";
            ((Control)btnColor7).Location = new Point(696, 366);
            ((Control)btnColor7).Name = "btnColor7";
            btnColor7.Radius = 0;
            ((Control)btnColor7).Size = new Size(58, 38);
            ((Control)btnColor7).TabIndex = 41;
            ((Control)btnColor7).Tag = (object)"";
            ((Control)btnColor7).Text = "...";
            btnColor7.MouseClick += new MouseEventHandler(btnColor7_MouseClick);
            ((Control)btnColor6).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ((Control)btnColor6).BackColor = Color.Gainsboro;
            btnColor6.BaseColor = Color.FromArgb(237, 237, 237);
            ((Control)btnColor6).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((Control)btnColor6).ForeColor = Color.DimGray;
            btnColor6.LanguageID = "";
            ((Control)btnColor6).Location = new Point(696, 324);
            ((Control)btnColor6).Name = "btnColor6";
            btnColor6.Radius = 0;
            ((Control)btnColor6).Size = new Size(58, 38);
            ((Control)btnColor6).TabIndex = 35;
            ((Control)btnColor6).Tag = (object)"";
            ((Control)btnColor6).Text = "...";
            btnColor6.MouseClick += new MouseEventHandler(btnColor6_MouseClick);
            ((Control)btnColor5).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ((Control)btnColor5).BackColor = Color.Gainsboro;
            btnColor5.BaseColor = Color.FromArgb(237, 237, 237);
            ((Control)btnColor5).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((Control)btnColor5).ForeColor = Color.DimGray;
            btnColor5.LanguageID = "";
            ((Control)btnColor5).Location = new Point(696, 282);
            ((Control)btnColor5).Name = "btnColor5";
            btnColor5.Radius = 0;
            ((Control)btnColor5).Size = new Size(58, 38);
            ((Control)btnColor5).TabIndex = 29;
            ((Control)btnColor5).Tag = (object)"";
            ((Control)btnColor5).Text = "...";
            btnColor5.MouseClick += new MouseEventHandler(btnColor5_MouseClick);
            ((Control)btnColor4).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ((Control)btnColor4).BackColor = Color.Gainsboro;
            btnColor4.BaseColor = Color.FromArgb(237, 237, 237);
            ((Control)btnColor4).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((Control)btnColor4).ForeColor = Color.DimGray;
            btnColor4.LanguageID = "";
            ((Control)btnColor4).Location = new Point(696, 240);
            ((Control)btnColor4).Name = "btnColor4";
            btnColor4.Radius = 0;
            ((Control)btnColor4).Size = new Size(58, 38);
            ((Control)btnColor4).TabIndex = 23;
            ((Control)btnColor4).Tag = (object)"";
            ((Control)btnColor4).Text = "...";
            btnColor4.MouseClick += new MouseEventHandler(btnColor4_MouseClick);
            ((Control)btnColor3).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ((Control)btnColor3).BackColor = Color.Gainsboro;
            btnColor3.BaseColor = Color.FromArgb(237, 237, 237);
            ((Control)btnColor3).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((Control)btnColor3).ForeColor = Color.DimGray;
            btnColor3.LanguageID = "";
            ((Control)btnColor3).Location = new Point(696, 199);
            ((Control)btnColor3).Name = "btnColor3";
            btnColor3.Radius = 0;
            ((Control)btnColor3).Size = new Size(58, 38);
            ((Control)btnColor3).TabIndex = 17;
            ((Control)btnColor3).Tag = (object)"";
            ((Control)btnColor3).Text = "...";
            btnColor3.MouseClick += new MouseEventHandler(btnColor3_MouseClick);
            ((Control)btnColor2).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ((Control)btnColor2).BackColor = Color.Gainsboro;
            btnColor2.BaseColor = Color.FromArgb(237, 237, 237);
            ((Control)btnColor2).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((Control)btnColor2).ForeColor = Color.DimGray;
            btnColor2.LanguageID = "";
            ((Control)btnColor2).Location = new Point(696, 158);
            ((Control)btnColor2).Name = "btnColor2";
            btnColor2.Radius = 0;
            ((Control)btnColor2).Size = new Size(58, 38);
            ((Control)btnColor2).TabIndex = 11;
            ((Control)btnColor2).Tag = (object)"";
            ((Control)btnColor2).Text = "...";
            btnColor2.MouseClick += new MouseEventHandler(btnColor2_MouseClick);
            ((Control)btnColor0).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ((Control)btnColor0).BackColor = Color.Gainsboro;
            btnColor0.BaseColor = Color.FromArgb(237, 237, 237);
            ((Control)btnColor0).Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((Control)btnColor0).ForeColor = Color.DimGray;
            btnColor0.LanguageID = "";
            ((Control)btnColor0).Location = new Point(696, 70);
            ((Control)btnColor0).Name = "btnColor0";
            btnColor0.Radius = 0;
            ((Control)btnColor0).Size = new Size(58, 38);
            ((Control)btnColor0).TabIndex = 5;
            ((Control)btnColor0).Tag = (object)"";
            ((Control)btnColor0).Text = "...";
            btnColor0.MouseClick += new MouseEventHandler(btnColor0_MouseClick);
            cboAlign107.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cboAlign107.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAlign107.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cboAlign107.FormattingEnabled = true;
            cboAlign107.Location = new Point(411, 411);
            cboAlign107.Name = "cboAlign107";
            cboAlign107.Size = new Size(155, 31);
            cboAlign107.TabIndex = 44;
            cboAlign107.Tag = (object)"107";
            cboAlign107.SelectedIndexChanged += new EventHandler(cboAlign_SelectedIndexChanged);
            cboAlign106.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cboAlign106.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAlign106.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cboAlign106.FormattingEnabled = true;
            cboAlign106.Location = new Point(411, 370);
            cboAlign106.Name = "cboAlign106";
            cboAlign106.Size = new Size(155, 31);
            cboAlign106.TabIndex = 38;
            cboAlign106.Tag = (object)"106";
            cboAlign106.SelectedIndexChanged += new EventHandler(cboAlign_SelectedIndexChanged);
            cboAlign105.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cboAlign105.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAlign105.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cboAlign105.FormattingEnabled = true;
            cboAlign105.Location = new Point(411, 328);
            cboAlign105.Name = "cboAlign105";
            cboAlign105.Size = new Size(155, 31);
            cboAlign105.TabIndex = 32;
            cboAlign105.Tag = (object)"105";
            cboAlign105.SelectedIndexChanged += new EventHandler(cboAlign_SelectedIndexChanged);
            cboAlign104.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cboAlign104.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAlign104.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cboAlign104.FormattingEnabled = true;
            cboAlign104.Location = new Point(411, 288);
            cboAlign104.Name = "cboAlign104";
            cboAlign104.Size = new Size(155, 31);
            cboAlign104.TabIndex = 26;
            cboAlign104.Tag = (object)"104";
            cboAlign104.SelectedIndexChanged += new EventHandler(cboAlign_SelectedIndexChanged);
            cboAlign103.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cboAlign103.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAlign103.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cboAlign103.FormattingEnabled = true;
            cboAlign103.Location = new Point(411, 244);
            cboAlign103.Name = "cboAlign103";
            cboAlign103.Size = new Size(155, 31);
            cboAlign103.TabIndex = 20;
            cboAlign103.Tag = (object)"103";
            cboAlign103.SelectedIndexChanged += new EventHandler(cboAlign_SelectedIndexChanged);
            cboAlign102.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cboAlign102.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAlign102.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cboAlign102.FormattingEnabled = true;
            cboAlign102.Location = new Point(411, 203);
            cboAlign102.Name = "cboAlign102";
            cboAlign102.Size = new Size(155, 31);
            cboAlign102.TabIndex = 14;
            cboAlign102.Tag = (object)"102";
            cboAlign102.SelectedIndexChanged += new EventHandler(cboAlign_SelectedIndexChanged);
            cboAlign101.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cboAlign101.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAlign101.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cboAlign101.FormattingEnabled = true;
            cboAlign101.Location = new Point(411, 162);
            cboAlign101.Name = "cboAlign101";
            cboAlign101.Size = new Size(155, 31);
            cboAlign101.TabIndex = 8;
            cboAlign101.Tag = (object)"101";
            cboAlign101.SelectedIndexChanged += new EventHandler(cboAlign_SelectedIndexChanged);
            cboAlign100.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cboAlign100.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAlign100.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cboAlign100.FormattingEnabled = true;
            cboAlign100.Location = new Point(411, 72);
            cboAlign100.Name = "cboAlign100";
            cboAlign100.Size = new Size(155, 31);
            cboAlign100.TabIndex = 2;
            cboAlign100.Tag = (object)"100";
            cboAlign100.SelectedIndexChanged += new EventHandler(cboAlign_SelectedIndexChanged);
            ((Control)label38).AutoSize = true;
            ((Control)label38).BackColor = Color.Transparent;
            label38.Export = false;
            ((Control)label38).Font = new Font("Tahoma", 12f, FontStyle.Bold);
            ((Control)label38).ForeColor = Color.Navy;
            ((Control)label38).Location = new Point(435, 38);
            ((Control)label38).Name = "label38";
            ((Control)label38).Size = new Size(93, 19);
            ((Control)label38).TabIndex = 170;
            ((Control)label38).Tag = (object)"6522";
            ((Control)label38).Text = "Alignment";
            ((Control)pnlTOColor107).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ((Control)pnlTOColor107).BackColor = Color.Transparent;
            pnlTOColor107.BaseColor = Color.Transparent;
            pnlTOColor107.LineColor = Color.DarkGray;
            pnlTOColor107.LineWidth = 1.5f;
            ((Control)pnlTOColor107).Location = new Point(638, 407);
            ((Control)pnlTOColor107).Name = "pnlTOColor107";
            pnlTOColor107.Radius = 0;
            ((Control)pnlTOColor107).Size = new Size(52, 38);
            ((Control)pnlTOColor107).TabIndex = 46;
            ((Control)pnlTOColor107).Tag = (object)"107";
            pnlTOColor107.BaseColorChanged += new EventHandler(pnlTOColor_BaseColorChanged);
            ((Control)pnlTOColor106).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ((Control)pnlTOColor106).BackColor = Color.Transparent;
            pnlTOColor106.BaseColor = Color.Transparent;
            pnlTOColor106.LineColor = Color.DarkGray;
            pnlTOColor106.LineWidth = 1.5f;
            ((Control)pnlTOColor106).Location = new Point(638, 365);
            ((Control)pnlTOColor106).Name = "pnlTOColor106";
            pnlTOColor106.Radius = 0;
            ((Control)pnlTOColor106).Size = new Size(52, 38);
            ((Control)pnlTOColor106).TabIndex = 40;
            ((Control)pnlTOColor106).Tag = (object)"106";
            pnlTOColor106.BaseColorChanged += new EventHandler(pnlTOColor_BaseColorChanged);
            ((Control)pnlTOColor105).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ((Control)pnlTOColor105).BackColor = Color.Transparent;
            pnlTOColor105.BaseColor = Color.Transparent;
            pnlTOColor105.LineColor = Color.DarkGray;
            pnlTOColor105.LineWidth = 1.5f;
            ((Control)pnlTOColor105).Location = new Point(638, 323);
            ((Control)pnlTOColor105).Name = "pnlTOColor105";
            pnlTOColor105.Radius = 0;
            ((Control)pnlTOColor105).Size = new Size(52, 38);
            ((Control)pnlTOColor105).TabIndex = 34;
            ((Control)pnlTOColor105).Tag = (object)"105";
            pnlTOColor105.BaseColorChanged += new EventHandler(pnlTOColor_BaseColorChanged);
            ((Control)pnlTOColor104).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ((Control)pnlTOColor104).BackColor = Color.Transparent;
            pnlTOColor104.BaseColor = Color.Transparent;
            pnlTOColor104.LineColor = Color.DarkGray;
            pnlTOColor104.LineWidth = 1.5f;
            ((Control)pnlTOColor104).Location = new Point(638, 281);
            ((Control)pnlTOColor104).Name = "pnlTOColor104";
            pnlTOColor104.Radius = 0;
            ((Control)pnlTOColor104).Size = new Size(52, 38);
            ((Control)pnlTOColor104).TabIndex = 28;
            ((Control)pnlTOColor104).Tag = (object)"104";
            pnlTOColor104.BaseColorChanged += new EventHandler(pnlTOColor_BaseColorChanged);
            ((Control)pnlTOColor103).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ((Control)pnlTOColor103).BackColor = Color.Transparent;
            pnlTOColor103.BaseColor = Color.Transparent;
            pnlTOColor103.LineColor = Color.DarkGray;
            pnlTOColor103.LineWidth = 1.5f;
            ((Control)pnlTOColor103).Location = new Point(638, 239);
            ((Control)pnlTOColor103).Name = "pnlTOColor103";
            pnlTOColor103.Radius = 0;
            ((Control)pnlTOColor103).Size = new Size(52, 38);
            ((Control)pnlTOColor103).TabIndex = 22;
            ((Control)pnlTOColor103).Tag = (object)"103";
            pnlTOColor103.BaseColorChanged += new EventHandler(pnlTOColor_BaseColorChanged);
            ((Control)pnlTOColor102).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ((Control)pnlTOColor102).BackColor = Color.Transparent;
            pnlTOColor102.BaseColor = Color.Transparent;
            pnlTOColor102.LineColor = Color.DarkGray;
            pnlTOColor102.LineWidth = 1.5f;
            ((Control)pnlTOColor102).Location = new Point(638, 198);
            ((Control)pnlTOColor102).Name = "pnlTOColor102";
            pnlTOColor102.Radius = 0;
            ((Control)pnlTOColor102).Size = new Size(52, 38);
            ((Control)pnlTOColor102).TabIndex = 16;
            ((Control)pnlTOColor102).Tag = (object)"102";
            pnlTOColor102.BaseColorChanged += new EventHandler(pnlTOColor_BaseColorChanged);
            ((Control)pnlTOColor101).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ((Control)pnlTOColor101).BackColor = Color.Transparent;
            pnlTOColor101.BaseColor = Color.Transparent;
            pnlTOColor101.LineColor = Color.DarkGray;
            pnlTOColor101.LineWidth = 1.5f;
            ((Control)pnlTOColor101).Location = new Point(638, 157);
            ((Control)pnlTOColor101).Name = "pnlTOColor101";
            pnlTOColor101.Radius = 0;
            ((Control)pnlTOColor101).Size = new Size(52, 38);
            ((Control)pnlTOColor101).TabIndex = 10;
            ((Control)pnlTOColor101).Tag = (object)"101";
            pnlTOColor101.BaseColorChanged += new EventHandler(pnlTOColor_BaseColorChanged);
            ((Control)pnlTOColor100).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ((Control)pnlTOColor100).BackColor = Color.Transparent;
            pnlTOColor100.BaseColor = Color.Transparent;
            pnlTOColor100.LineColor = Color.DarkGray;
            pnlTOColor100.LineWidth = 1.5f;
            ((Control)pnlTOColor100).Location = new Point(638, 69);
            ((Control)pnlTOColor100).Name = "pnlTOColor100";
            pnlTOColor100.Radius = 0;
            ((Control)pnlTOColor100).Size = new Size(52, 38);
            ((Control)pnlTOColor100).TabIndex = 4;
            ((Control)pnlTOColor100).Tag = (object)"100";
            pnlTOColor100.BaseColorChanged += new EventHandler(pnlTOColor_BaseColorChanged);
            ((Control)label25).AutoSize = true;
            ((Control)label25).BackColor = Color.Transparent;
            label25.Export = false;
            ((Control)label25).Font = new Font("Tahoma", 12f, FontStyle.Bold);
            ((Control)label25).ForeColor = Color.Navy;
            ((Control)label25).Location = new Point(650, 37);
            ((Control)label25).Name = "label25";
            ((Control)label25).Size = new Size(95, 19);
            ((Control)label25).TabIndex = 153;
            ((Control)label25).Tag = (object)"6524";
            ((Control)label25).Text = "Text Color";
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
            nudTS107.Tag = (object)"107";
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
            nudTS106.Tag = (object)"106";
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
            nudTS105.Tag = (object)"105";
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
            nudTS104.Tag = (object)"104";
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
            nudTS103.Tag = (object)"103";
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
