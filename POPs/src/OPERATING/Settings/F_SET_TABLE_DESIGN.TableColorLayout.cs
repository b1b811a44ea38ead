/*
 * Sets layout, fonts, value ranges and event handlers for the table design form's size, position
 * and color controls.
 */
using System.CodeDom.Compiler;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ZENMETOR.Util;
using NPOI.HSSF.UserModel;
using RENRAVEL.CustomControl;
using System.Resources;

namespace POPs.OPERATING.Settings
{
	public partial class F_SET_TABLE_DESIGN : POSForm
	{
		/// <summary>
		/// Controls in the same row share a Tag code from 100 to 107 and common change handlers.
		/// </summary>
		private void InitializeComponentPart3()
		{
			nudTS102.Name = "nudTS102";
			nudTS102.Size = new Size(58, 30);
			nudTS102.TabIndex = 15;
			nudTS102.Tag = "102";
			nudTS102.Value = new decimal(new int[4]
			{
				6,
				0,
				0,
				0
			});
			nudTS102.ValueChanged += nudTS_ValueChanged;
			nudTS101.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			nudTS101.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			nudTS101.Location = new Point(571, 162);
			nudTS101.Maximum = new decimal(new int[4]
			{
				20,
				0,
				0,
				0
			});
			nudTS101.Minimum = new decimal(new int[4]
			{
				6,
				0,
				0,
				0
			});
			nudTS101.Name = "nudTS101";
			nudTS101.Size = new Size(58, 30);
			nudTS101.TabIndex = 9;
			nudTS101.Tag = "101";
			nudTS101.Value = new decimal(new int[4]
			{
				6,
				0,
				0,
				0
			});
			nudTS101.ValueChanged += nudTS_ValueChanged;
			nudTS100.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			nudTS100.Font = new Font("Tahoma", 16f, FontStyle.Bold);
			nudTS100.Location = new Point(571, 72);
			nudTS100.Maximum = new decimal(new int[4]
			{
				20,
				0,
				0,
				0
			});
			nudTS100.Minimum = new decimal(new int[4]
			{
				6,
				0,
				0,
				0
			});
			nudTS100.Name = "nudTS100";
			nudTS100.Size = new Size(58, 33);
			nudTS100.TabIndex = 3;
			nudTS100.Tag = "100";
			nudTS100.Value = new decimal(new int[4]
			{
				6,
				0,
				0,
				0
			});
			nudTS100.ValueChanged += nudTS_ValueChanged;
			label23.AutoSize = true;
			label23.BackColor = Color.Transparent;
			label23.Export = false;
			label23.Font = new Font("Tahoma", 12f, FontStyle.Bold);
			label23.ForeColor = Color.Navy;
			label23.Location = new Point(554, 37);
			label23.Name = "label23";
			label23.Size = new Size(86, 19);
			label23.TabIndex = 144;
			label23.Tag = "6523";
			label23.Text = "Text Size";
			label22.AutoSize = true;
			label22.BackColor = Color.Transparent;
			label22.Export = false;
			label22.Font = new Font("Tahoma", 12f, FontStyle.Bold);
			label22.ForeColor = Color.Navy;
			label22.Location = new Point(365, 38);
			label22.Name = "label22";
			label22.Size = new Size(20, 19);
			label22.TabIndex = 143;
			label22.Tag = "";
			label22.Text = "Y";
			label21.AutoSize = true;
			label21.BackColor = Color.Transparent;
			label21.Export = false;
			label21.Font = new Font("Tahoma", 12f, FontStyle.Bold);
			label21.ForeColor = Color.Navy;
			label21.Location = new Point(312, 38);
			label21.Name = "label21";
			label21.Size = new Size(20, 19);
			label21.TabIndex = 142;
			label21.Tag = "";
			label21.Text = "X";
			nudY107.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			nudY107.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			nudY107.Location = new Point(354, 411);
			nudY107.Maximum = new decimal(new int[4]
			{
				200,
				0,
				0,
				0
			});
			nudY107.Name = "nudY107";
			nudY107.Size = new Size(52, 30);
			nudY107.TabIndex = 43;
			nudY107.Tag = "107";
			nudY107.ValueChanged += nudY_ValueChanged;
			nudX107.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			nudX107.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			nudX107.Location = new Point(297, 411);
			nudX107.Maximum = new decimal(new int[4]
			{
				200,
				0,
				0,
				0
			});
			nudX107.Name = "nudX107";
			nudX107.Size = new Size(52, 30);
			nudX107.TabIndex = 42;
			nudX107.Tag = "107";
			nudX107.ValueChanged += nudX_ValueChanged;
			nudY106.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			nudY106.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			nudY106.Location = new Point(354, 370);
			nudY106.Maximum = new decimal(new int[4]
			{
				200,
				0,
				0,
				0
			});
			nudY106.Name = "nudY106";
			nudY106.Size = new Size(52, 30);
			nudY106.TabIndex = 37;
			nudY106.Tag = "106";
			nudY106.ValueChanged += nudY_ValueChanged;
			nudX106.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			nudX106.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			nudX106.Location = new Point(297, 370);
			nudX106.Maximum = new decimal(new int[4]
			{
				200,
				0,
				0,
				0
			});
			nudX106.Name = "nudX106";
			nudX106.Size = new Size(52, 30);
			nudX106.TabIndex = 36;
			nudX106.Tag = "106";
			nudX106.ValueChanged += nudX_ValueChanged;
			nudY105.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			nudY105.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			nudY105.Location = new Point(354, 328);
			nudY105.Maximum = new decimal(new int[4]
			{
				200,
				0,
				0,
				0
			});
			nudY105.Name = "nudY105";
			nudY105.Size = new Size(52, 30);
			nudY105.TabIndex = 31;
			nudY105.Tag = "105";
			nudY105.ValueChanged += nudY_ValueChanged;
			nudX105.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			nudX105.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			nudX105.Location = new Point(297, 328);
			nudX105.Maximum = new decimal(new int[4]
			{
				200,
				0,
				0,
				0
			});
			nudX105.Name = "nudX105";
			nudX105.Size = new Size(52, 30);
			nudX105.TabIndex = 30;
			nudX105.Tag = "105";
			nudX105.ValueChanged += nudX_ValueChanged;
			nudY104.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			nudY104.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			nudY104.Location = new Point(354, 287);
			nudY104.Maximum = new decimal(new int[4]
			{
				200,
				0,
				0,
				0
			});
			nudY104.Name = "nudY104";
			nudY104.Size = new Size(52, 30);
			nudY104.TabIndex = 25;
			nudY104.Tag = "104";
			nudY104.ValueChanged += nudY_ValueChanged;
			nudX104.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			nudX104.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			nudX104.Location = new Point(297, 287);
			nudX104.Maximum = new decimal(new int[4]
			{
				200,
				0,
				0,
				0
			});
			nudX104.Name = "nudX104";
			nudX104.Size = new Size(52, 30);
			nudX104.TabIndex = 24;
			nudX104.Tag = "104";
			nudX104.ValueChanged += nudX_ValueChanged;
			nudY103.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			nudY103.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			nudY103.Location = new Point(354, 244);
			nudY103.Maximum = new decimal(new int[4]
			{
				200,
				0,
				0,
				0
			});
			nudY103.Name = "nudY103";
			nudY103.Size = new Size(52, 30);
			nudY103.TabIndex = 19;
			nudY103.Tag = "103";
			nudY103.ValueChanged += nudY_ValueChanged;
			nudX103.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			nudX103.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			nudX103.Location = new Point(297, 244);
			nudX103.Maximum = new decimal(new int[4]
			{
				200,
				0,
				0,
				0
			});
			nudX103.Name = "nudX103";
			nudX103.Size = new Size(52, 30);
			nudX103.TabIndex = 18;
			nudX103.Tag = "103";
			nudX103.ValueChanged += nudX_ValueChanged;
			nudY102.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			nudY102.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			nudY102.Location = new Point(354, 203);
			nudY102.Maximum = new decimal(new int[4]
			{
				200,
				0,
				0,
				0
			});
			nudY102.Name = "nudY102";
			nudY102.Size = new Size(52, 30);
			nudY102.TabIndex = 13;
			nudY102.Tag = "102";
			nudY102.ValueChanged += nudY_ValueChanged;
			nudX102.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			nudX102.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			nudX102.Location = new Point(297, 203);
			nudX102.Maximum = new decimal(new int[4]
			{
				200,
				0,
				0,
				0
			});
			nudX102.Name = "nudX102";
			nudX102.Size = new Size(52, 30);
			nudX102.TabIndex = 12;
			nudX102.Tag = "102";
			nudX102.ValueChanged += nudX_ValueChanged;
			nudY101.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			nudY101.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			nudY101.Location = new Point(354, 162);
			nudY101.Maximum = new decimal(new int[4]
			{
				200,
				0,
				0,
				0
			});
			nudY101.Name = "nudY101";
			nudY101.Size = new Size(52, 30);
			nudY101.TabIndex = 7;
			nudY101.Tag = "101";
			nudY101.ValueChanged += nudY_ValueChanged;
			nudX101.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			nudX101.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			nudX101.Location = new Point(297, 162);
			nudX101.Maximum = new decimal(new int[4]
			{
				200,
				0,
				0,
				0
			});
			nudX101.Name = "nudX101";
			nudX101.Size = new Size(52, 30);
			nudX101.TabIndex = 6;
			nudX101.Tag = "101";
			nudX101.ValueChanged += nudX_ValueChanged;
			nudY100.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			nudY100.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			nudY100.Location = new Point(354, 72);
			nudY100.Maximum = new decimal(new int[4]
			{
				200,
				0,
				0,
				0
			});
			nudY100.Name = "nudY100";
			nudY100.Size = new Size(52, 30);
			nudY100.TabIndex = 1;
			nudY100.Tag = "100";
			nudY100.ValueChanged += nudY_ValueChanged;
			nudX100.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			nudX100.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			nudX100.Location = new Point(297, 72);
			nudX100.Maximum = new decimal(new int[4]
			{
				200,
				0,
				0,
				0
			});
			nudX100.Name = "nudX100";
			nudX100.Size = new Size(52, 30);
			nudX100.TabIndex = 0;
			nudX100.Tag = "100";
			nudX100.ValueChanged += nudX_ValueChanged;
			label20.AutoSize = true;
			label20.BackColor = Color.Transparent;
			label20.Export = false;
			label20.Font = new Font("Tahoma", 12f, FontStyle.Bold);
			label20.ForeColor = Color.Navy;
			label20.Location = new Point(176, 38);
			label20.Name = "label20";
			label20.Size = new Size(63, 19);
			label20.TabIndex = 125;
			label20.Tag = "6521";
			label20.Text = "Option";
			label19.AutoSize = true;
			label19.BackColor = Color.Transparent;
			label19.Export = false;
			label19.Font = new Font("Tahoma", 12f, FontStyle.Bold);
			label19.ForeColor = Color.Navy;
			label19.Location = new Point(11, 38);
			label19.Name = "label19";
			label19.Size = new Size(39, 19);
			label19.TabIndex = 124;
			label19.Tag = "1217";
			label19.Text = "Use";
			panel8.BackColor = Color.LightSteelBlue;
			panel8.Location = new Point(5, 64);
			panel8.Name = "panel8";
			panel8.Size = new Size(750, 1);
			panel8.TabIndex = 123;
			label16.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			label16.AutoSize = true;
			label16.Export = false;
			label16.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label16.ForeColor = Color.Navy;
			label16.Location = new Point(143, 416);
			label16.Name = "label16";
			label16.Size = new Size(141, 19);
			label16.TabIndex = 114;
			label16.Tag = "5670";
			label16.Text = "Partial Payment";
			label9.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			label9.AutoSize = true;
			label9.Export = false;
			label9.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label9.ForeColor = Color.Navy;
			label9.Location = new Point(143, 376);
			label9.Name = "label9";
			label9.Size = new Size(73, 19);
			label9.TabIndex = 113;
			label9.Tag = "1523";
			label9.Text = "Amount";
			label10.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			label10.AutoSize = true;
			label10.Export = false;
			label10.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label10.ForeColor = Color.Navy;
			label10.Location = new Point(143, 334);
			label10.Name = "label10";
			label10.Size = new Size(87, 19);
			label10.TabIndex = 112;
			label10.Tag = "1593";
			label10.Text = "Customer";
			label11.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			label11.AutoSize = true;
			label11.Export = false;
			label11.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label11.ForeColor = Color.Navy;
			label11.Location = new Point(143, 294);
			label11.Name = "label11";
			label11.Size = new Size(139, 19);
			label11.TabIndex = 111;
			label11.Tag = "1182";
			label11.Text = "Order Employee";
			label13.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			label13.AutoSize = true;
			label13.Export = false;
			label13.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label13.ForeColor = Color.Navy;
			label13.Location = new Point(143, 250);
			label13.Name = "label13";
			label13.Size = new Size(105, 19);
			label13.TabIndex = 110;
			label13.Tag = "1103";
			label13.Text = "Menu Name";
			label14.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			label14.AutoSize = true;
			label14.Export = false;
			label14.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label14.ForeColor = Color.Navy;
			label14.Location = new Point(143, 209);
			label14.Name = "label14";
			label14.Size = new Size(98, 19);
			label14.TabIndex = 109;
			label14.Tag = "1181";
			label14.Text = "Elaps Time";
			label15.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			label15.AutoSize = true;
			label15.Export = false;
			label15.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label15.ForeColor = Color.Navy;
			label15.Location = new Point(143, 168);
			label15.Name = "label15";
			label15.Size = new Size(72, 19);
			label15.TabIndex = 108;
			label15.Tag = "1180";
			label15.Text = "In Time";
			label17.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			label17.AutoSize = true;
			label17.Export = false;
			label17.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label17.ForeColor = Color.Navy;
			label17.Location = new Point(143, 80);
			label17.Name = "label17";
			label17.Size = new Size(107, 19);
			label17.TabIndex = 107;
			label17.Tag = "1167";
			label17.Text = "Table Name";
			c1DockingTabPage1.Controls.Add(panel4);
			c1DockingTabPage1.Location = new Point(1, 38);
			c1DockingTabPage1.Name = "c1DockingTabPage1";
			c1DockingTabPage1.Size = new Size(765, 637);
			c1DockingTabPage1.TabIndex = 12;
			c1DockingTabPage1.Tag = "2040";
			c1DockingTabPage1.Text = "Table Color";
			panel4.BackColor = Color.Gainsboro;
			panel4.BorderStyle = BorderStyle.FixedSingle;
			panel4.Controls.Add(gbTableColor);
			panel4.Dock = DockStyle.Fill;
			panel4.Location = new Point(0, 0);
			panel4.Name = "panel4";
			panel4.Size = new Size(765, 637);
			panel4.TabIndex = 349;
			gbTableColor.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			gbTableColor.BackColor = Color.Gainsboro;
			gbTableColor.Controls.Add(rdoColor107);
			gbTableColor.Controls.Add(btnColor107);
			gbTableColor.Controls.Add(pnlColor107);
			gbTableColor.Controls.Add(posLabel3);
			gbTableColor.Controls.Add(rdoColor106);
			gbTableColor.Controls.Add(btnColor106);
			gbTableColor.Controls.Add(pnlColor106);
			gbTableColor.Controls.Add(label26);
			gbTableColor.Controls.Add(panel3);
			gbTableColor.Controls.Add(rdoColor105);
			gbTableColor.Controls.Add(rdoColor102);
			gbTableColor.Controls.Add(rdoColor104);
			gbTableColor.Controls.Add(rdoColor101);
			gbTableColor.Controls.Add(rdoColor103);
			gbTableColor.Controls.Add(rdoColor100);
			gbTableColor.Controls.Add(btnColor105);
			gbTableColor.Controls.Add(btnColor104);
			gbTableColor.Controls.Add(btnColor103);
			gbTableColor.Controls.Add(btnColor102);
			gbTableColor.Controls.Add(btnColor101);
			gbTableColor.Controls.Add(btnColor100);
			gbTableColor.Controls.Add(pnlColor105);
			gbTableColor.Controls.Add(pnlColor102);
			gbTableColor.Controls.Add(pnlColor104);
			gbTableColor.Controls.Add(pnlColor101);
			gbTableColor.Controls.Add(pnlColor103);
			gbTableColor.Controls.Add(label8);
			gbTableColor.Controls.Add(panel2);
			gbTableColor.Controls.Add(label7);
			gbTableColor.Controls.Add(label6);
			gbTableColor.Controls.Add(panel1);
			gbTableColor.Controls.Add(label12);
			gbTableColor.Controls.Add(label5);
			gbTableColor.Controls.Add(label4);
			gbTableColor.Controls.Add(label3);
			gbTableColor.Controls.Add(label2);
			gbTableColor.Controls.Add(pnlColor100);
			gbTableColor.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			gbTableColor.ForeColor = Color.DimGray;
			gbTableColor.Location = new Point(2, 3);
			gbTableColor.Name = "gbTableColor";
			gbTableColor.Radius = 0;
			gbTableColor.Size = new Size(760, 231);
			gbTableColor.StrokeColor = Color.FromArgb(83, 83, 83);
			gbTableColor.StrokeSize = 1f;
			gbTableColor.TabIndex = 34;
			gbTableColor.TabStop = false;
			gbTableColor.TitlePercent = 0f;
			rdoColor107.BackColor = Color.Transparent;
			rdoColor107.CheckedBackgroundImage = null;
			rdoColor107.CheckedForeColor = Color.White;
			rdoColor107.CheckedIcon = NResource.Radio_on;
			rdoColor107.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			rdoColor107.ForeColor = Color.Navy;
			rdoColor107.Icon = NResource.Radio_off;
			rdoColor107.LanguageID = "";
			rdoColor107.Location = new Point(397, 190);
			rdoColor107.Name = "rdoColor107";
			rdoColor107.Size = new Size(53, 35);
			rdoColor107.TabIndex = 438;
			rdoColor107.Tag = "107";
			rdoColor107.TextAlignment = ContentAlignment.MiddleLeft;
			rdoColor107.TextImageRelation = TextImageRelation.ImageAboveText;
			rdoColor107.UseVisualStyleBackColor = false;
			rdoColor107.CheckedChanged += rdoColor_CheckedChanged;
			btnColor107.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			btnColor107.BackColor = Color.Gainsboro;
			btnColor107.BaseColor = Color.FromArgb(237, 237, 237);
			btnColor107.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnColor107.ForeColor = Color.DimGray;
			btnColor107.LanguageID = "";
			btnColor107.Location = new Point(690, 193);
			btnColor107.Name = "btnColor107";
			btnColor107.Radius = 0;
			btnColor107.Size = new Size(53, 31);
			btnColor107.TabIndex = 437;
			btnColor107.Tag = "";
			btnColor107.Text = "...";
			btnColor107.Click += btnColor107_Click;
			pnlColor107.BackColor = Color.Transparent;
			pnlColor107.BaseColor = Color.Khaki;
			pnlColor107.LineColor = Color.Gold;
			pnlColor107.LineWidth = 1.5f;
			pnlColor107.Location = new Point(632, 193);
			pnlColor107.Name = "pnlColor107";
			pnlColor107.Radius = 0;
			pnlColor107.Size = new Size(52, 31);
			pnlColor107.TabIndex = 436;
			pnlColor107.Tag = "107";
			posLabel3.BackColor = Color.Transparent;
			posLabel3.Export = false;
			posLabel3.Font = new Font("Tahoma", 12.5f, FontStyle.Bold);
			posLabel3.ForeColor = Color.Navy;
			posLabel3.Location = new Point(457, 195);
			posLabel3.Name = "posLabel3";
			posLabel3.Size = new Size(169, 29);
			posLabel3.TabIndex = 435;
			posLabel3.Tag = "5677";
			posLabel3.Text = "Hold Time";
			rdoColor106.BackColor = Color.Transparent;
			rdoColor106.CheckedBackgroundImage = null;
			rdoColor106.CheckedForeColor = Color.White;
			rdoColor106.CheckedIcon = NResource.Radio_on;
			rdoColor106.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			rdoColor106.ForeColor = Color.Navy;
			rdoColor106.Icon = NResource.Radio_off;
			rdoColor106.LanguageID = "";
			rdoColor106.Location = new Point(5, 191);
			rdoColor106.Name = "rdoColor106";
			rdoColor106.Size = new Size(53, 35);
			rdoColor106.TabIndex = 430;
			rdoColor106.Tag = "106";
			rdoColor106.TextAlignment = ContentAlignment.MiddleLeft;
			rdoColor106.TextImageRelation = TextImageRelation.ImageAboveText;
			rdoColor106.UseVisualStyleBackColor = false;
			rdoColor106.CheckedChanged += rdoColor_CheckedChanged;
			btnColor106.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			btnColor106.BackColor = Color.Gainsboro;
			btnColor106.BaseColor = Color.FromArgb(237, 237, 237);
			btnColor106.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnColor106.ForeColor = Color.DimGray;
			btnColor106.LanguageID = "";
			btnColor106.Location = new Point(312, 194);
			btnColor106.Name = "btnColor106";
			btnColor106.Radius = 0;
			btnColor106.Size = new Size(53, 31);
			btnColor106.TabIndex = 429;
			btnColor106.Tag = "";
			btnColor106.Text = "...";
			btnColor106.MouseClick += btnColor106_MouseClick;
			pnlColor106.BackColor = Color.Transparent;
			pnlColor106.BaseColor = Color.YellowGreen;
			pnlColor106.LineColor = Color.OliveDrab;
			pnlColor106.LineWidth = 1.5f;
			pnlColor106.Location = new Point(254, 194);
			pnlColor106.Name = "pnlColor106";
			pnlColor106.Radius = 0;
			pnlColor106.Size = new Size(52, 31);
			pnlColor106.TabIndex = 428;
			pnlColor106.Tag = "106";
			label26.BackColor = Color.Transparent;
			label26.Export = false;
			label26.Font = new Font("Tahoma", 12.5f, FontStyle.Bold);
			label26.ForeColor = Color.Navy;
			label26.Location = new Point(64, 196);
			label26.Name = "label26";
			label26.Size = new Size(186, 28);
			label26.TabIndex = 427;
			label26.Tag = "5996";
			label26.Text = "Check Out";
			panel3.BackColor = Color.LightSteelBlue;
			panel3.Location = new Point(59, 4);
			panel3.Name = "panel3";
			panel3.Size = new Size(1, 225);
			panel3.TabIndex = 426;
			rdoColor105.BackColor = Color.Transparent;
			rdoColor105.CheckedBackgroundImage = null;
			rdoColor105.CheckedForeColor = Color.White;
			rdoColor105.CheckedIcon = NResource.Radio_on;
			rdoColor105.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			rdoColor105.ForeColor = Color.Navy;
			rdoColor105.Icon = NResource.Radio_off;
			rdoColor105.LanguageID = "";
			rdoColor105.Location = new Point(397, 149);
			rdoColor105.Name = "rdoColor105";
			rdoColor105.Size = new Size(53, 35);
			rdoColor105.TabIndex = 425;
			rdoColor105.Tag = "105";
			rdoColor105.TextAlignment = ContentAlignment.MiddleLeft;
			rdoColor105.TextImageRelation = TextImageRelation.ImageAboveText;
			rdoColor105.UseVisualStyleBackColor = false;
			rdoColor105.CheckedChanged += rdoColor_CheckedChanged;
			rdoColor102.BackColor = Color.Transparent;
			rdoColor102.CheckedBackgroundImage = null;
			rdoColor102.CheckedForeColor = Color.White;
			rdoColor102.CheckedIcon = NResource.Radio_on;
			rdoColor102.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			rdoColor102.ForeColor = Color.Navy;
			rdoColor102.Icon = NResource.Radio_off;
			rdoColor102.LanguageID = "";
			rdoColor102.Location = new Point(5, 149);
			rdoColor102.Name = "rdoColor102";
			rdoColor102.Size = new Size(53, 35);
			rdoColor102.TabIndex = 422;
			rdoColor102.Tag = "102";
			rdoColor102.TextAlignment = ContentAlignment.MiddleLeft;
			rdoColor102.TextImageRelation = TextImageRelation.ImageAboveText;
			rdoColor102.UseVisualStyleBackColor = false;
			rdoColor102.CheckedChanged += rdoColor_CheckedChanged;
			rdoColor104.BackColor = Color.Transparent;
			rdoColor104.CheckedBackgroundImage = null;
			rdoColor104.CheckedForeColor = Color.White;
			rdoColor104.CheckedIcon = NResource.Radio_on;
			rdoColor104.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			rdoColor104.ForeColor = Color.Navy;
			rdoColor104.Icon = NResource.Radio_off;
			rdoColor104.LanguageID = "";
			rdoColor104.Location = new Point(397, 107);
			rdoColor104.Name = "rdoColor104";
			rdoColor104.Size = new Size(53, 35);
			rdoColor104.TabIndex = 424;
			rdoColor104.Tag = "104";
			rdoColor104.TextAlignment = ContentAlignment.MiddleLeft;
			rdoColor104.TextImageRelation = TextImageRelation.ImageAboveText;
			rdoColor104.UseVisualStyleBackColor = false;
			rdoColor104.CheckedChanged += rdoColor_CheckedChanged;
			rdoColor101.BackColor = Color.Transparent;
			rdoColor101.CheckedBackgroundImage = null;
			rdoColor101.CheckedForeColor = Color.White;
			rdoColor101.CheckedIcon = NResource.Radio_on;
			rdoColor101.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			rdoColor101.ForeColor = Color.Navy;
			rdoColor101.Icon = NResource.Radio_off;
			rdoColor101.LanguageID = "";
			rdoColor101.Location = new Point(5, 107);
			rdoColor101.Name = "rdoColor101";
			rdoColor101.Size = new Size(53, 35);
			rdoColor101.TabIndex = 421;
			rdoColor101.Tag = "101";
			rdoColor101.TextAlignment = ContentAlignment.MiddleLeft;
			rdoColor101.TextImageRelation = TextImageRelation.ImageAboveText;
			rdoColor101.UseVisualStyleBackColor = false;
			rdoColor101.CheckedChanged += rdoColor_CheckedChanged;
			rdoColor103.BackColor = Color.Transparent;
			rdoColor103.CheckedBackgroundImage = null;
			rdoColor103.CheckedForeColor = Color.White;
			rdoColor103.CheckedIcon = NResource.Radio_on;
			rdoColor103.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			rdoColor103.ForeColor = Color.Navy;
			rdoColor103.Icon = NResource.Radio_off;
			rdoColor103.LanguageID = "";
			rdoColor103.Location = new Point(397, 65);
			rdoColor103.Name = "rdoColor103";
			rdoColor103.Size = new Size(53, 35);
			rdoColor103.TabIndex = 423;
			rdoColor103.Tag = "103";
			rdoColor103.TextAlignment = ContentAlignment.MiddleLeft;
			rdoColor103.TextImageRelation = TextImageRelation.ImageAboveText;
			rdoColor103.UseVisualStyleBackColor = false;
			rdoColor103.CheckedChanged += rdoColor_CheckedChanged;
			rdoColor100.BackColor = Color.Transparent;
			rdoColor100.Checked = true;
			rdoColor100.CheckedBackgroundImage = null;
			rdoColor100.CheckedForeColor = Color.White;
			rdoColor100.CheckedIcon = NResource.Radio_on;
			rdoColor100.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			rdoColor100.ForeColor = Color.Navy;
			rdoColor100.Icon = NResource.Radio_off;
			rdoColor100.LanguageID = "";
			rdoColor100.Location = new Point(5, 65);
			rdoColor100.Name = "rdoColor100";
			rdoColor100.Size = new Size(53, 35);
			rdoColor100.TabIndex = 420;
			rdoColor100.TabStop = true;
			rdoColor100.Tag = "100";
			rdoColor100.TextAlignment = ContentAlignment.MiddleLeft;
			rdoColor100.TextImageRelation = TextImageRelation.ImageAboveText;
			rdoColor100.UseVisualStyleBackColor = false;
			rdoColor100.CheckedChanged += rdoColor_CheckedChanged;
			btnColor105.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			btnColor105.BackColor = Color.Gainsboro;
			btnColor105.BaseColor = Color.FromArgb(237, 237, 237);
			btnColor105.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnColor105.ForeColor = Color.DimGray;
			btnColor105.LanguageID = "";
			btnColor105.Location = new Point(690, 153);
			btnColor105.Name = "btnColor105";
			btnColor105.Radius = 0;
			btnColor105.Size = new Size(53, 31);
			btnColor105.TabIndex = 403;
			btnColor105.Tag = "";
			btnColor105.Text = "...";
			btnColor105.MouseClick += btnColor105_MouseClick;
			btnColor104.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			btnColor104.BackColor = Color.Gainsboro;
			btnColor104.BaseColor = Color.FromArgb(237, 237, 237);
			btnColor104.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnColor104.ForeColor = Color.DimGray;
			btnColor104.LanguageID = "";
			btnColor104.Location = new Point(690, 111);
			btnColor104.Name = "btnColor104";
			btnColor104.Radius = 0;
			btnColor104.Size = new Size(53, 31);
			btnColor104.TabIndex = 402;
			btnColor104.Tag = "";
			btnColor104.Text = "...";
			btnColor104.MouseClick += btnColor104_MouseClick;
			btnColor103.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			btnColor103.BackColor = Color.Gainsboro;
			btnColor103.BaseColor = Color.FromArgb(237, 237, 237);
			btnColor103.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnColor103.ForeColor = Color.DimGray;
			btnColor103.LanguageID = "";
			btnColor103.Location = new Point(690, 69);
			btnColor103.Name = "btnColor103";
			btnColor103.Radius = 0;
			btnColor103.Size = new Size(53, 31);
			btnColor103.TabIndex = 401;
			btnColor103.Tag = "";
			btnColor103.Text = "...";
			btnColor103.MouseClick += btnColor103_MouseClick;
			btnColor102.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			btnColor102.BackColor = Color.Gainsboro;
			btnColor102.BaseColor = Color.FromArgb(237, 237, 237);
			btnColor102.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnColor102.ForeColor = Color.DimGray;
			btnColor102.LanguageID = "";
			btnColor102.Location = new Point(312, 153);
			btnColor102.Name = "btnColor102";
			btnColor102.Radius = 0;
			btnColor102.Size = new Size(53, 31);
			btnColor102.TabIndex = 400;
			btnColor102.Tag = "";
			btnColor102.Text = "...";
			btnColor102.MouseClick += btnColor102_MouseClick;
			btnColor101.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			btnColor101.BackColor = Color.Gainsboro;
			btnColor101.BaseColor = Color.FromArgb(237, 237, 237);
			btnColor101.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnColor101.ForeColor = Color.DimGray;
			btnColor101.LanguageID = "";
			btnColor101.Location = new Point(312, 111);
			btnColor101.Name = "btnColor101";
			btnColor101.Radius = 0;
			btnColor101.Size = new Size(53, 31);
			btnColor101.TabIndex = 399;
			btnColor101.Tag = "";
			btnColor101.Text = "...";
			btnColor101.MouseClick += btnColor101_MouseClick;
			btnColor100.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			btnColor100.BackColor = Color.Gainsboro;
			btnColor100.BaseColor = Color.FromArgb(237, 237, 237);
			btnColor100.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnColor100.ForeColor = Color.DimGray;
			btnColor100.LanguageID = "";
			btnColor100.Location = new Point(312, 69);
			btnColor100.Name = "btnColor100";
			btnColor100.Radius = 0;
			btnColor100.Size = new Size(53, 31);
			btnColor100.TabIndex = 398;
			btnColor100.Tag = "";
			btnColor100.Text = "...";
			btnColor100.MouseClick += btnColor100_MouseClick;
			pnlColor105.BackColor = Color.Transparent;
			pnlColor105.BaseColor = Color.FloralWhite;
			pnlColor105.LineColor = Color.Wheat;
			pnlColor105.LineWidth = 1.5f;
			pnlColor105.Location = new Point(632, 153);
			pnlColor105.Name = "pnlColor105";
			pnlColor105.Radius = 0;
			pnlColor105.Size = new Size(52, 31);
			pnlColor105.TabIndex = 143;
			pnlColor105.Tag = "105";
			pnlColor102.BackColor = Color.Transparent;
			pnlColor102.BaseColor = Color.YellowGreen;
			pnlColor102.LineColor = Color.OliveDrab;
			pnlColor102.LineWidth = 1.5f;
			pnlColor102.Location = new Point(254, 153);
			pnlColor102.Name = "pnlColor102";
			pnlColor102.Radius = 0;
			pnlColor102.Size = new Size(52, 31);
			pnlColor102.TabIndex = 137;
			pnlColor102.Tag = "102";
			pnlColor104.BackColor = Color.Transparent;
			pnlColor104.BaseColor = Color.LightSteelBlue;
			pnlColor104.LineColor = Color.RoyalBlue;
			pnlColor104.LineWidth = 1.5f;
			pnlColor104.Location = new Point(632, 111);
			pnlColor104.Name = "pnlColor104";
			pnlColor104.Radius = 0;
			pnlColor104.Size = new Size(52, 31);
			pnlColor104.TabIndex = 142;
			pnlColor104.Tag = "104";
			pnlColor101.BackColor = Color.Transparent;
			pnlColor101.BaseColor = Color.Gainsboro;
			pnlColor101.LineColor = Color.DarkGray;
			pnlColor101.LineWidth = 1.5f;
			pnlColor101.Location = new Point(254, 111);
			pnlColor101.Name = "pnlColor101";
			pnlColor101.Radius = 0;
			pnlColor101.Size = new Size(52, 31);
			pnlColor101.TabIndex = 136;
			pnlColor101.Tag = "101";
			pnlColor103.BackColor = Color.Transparent;
			pnlColor103.BaseColor = Color.LavenderBlush;
			pnlColor103.LineColor = Color.Plum;
			pnlColor103.LineWidth = 1.5f;
			pnlColor103.Location = new Point(632, 69);
			pnlColor103.Name = "pnlColor103";
			pnlColor103.Radius = 0;
			pnlColor103.Size = new Size(52, 31);
			pnlColor103.TabIndex = 141;
			pnlColor103.Tag = "103";
			label8.BackColor = Color.Transparent;
			label8.Export = false;
			label8.Font = new Font("Tahoma", 12.5f, FontStyle.Bold);
			label8.ForeColor = Color.Navy;
			label8.Location = new Point(457, 153);
			label8.Name = "label8";
			label8.Size = new Size(169, 29);
			label8.TabIndex = 119;
			label8.Tag = "2046";
			}
		}
	}
