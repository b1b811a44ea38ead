/*
 * Styles a five-column grid of check buttons that share one CheckedChanged handler, sets up the
 * header and title controls, then resumes the form's layout.
 */
using ZENMETOR.Util;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_STAFFBANK_OUT : POSForm
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_STAFFBANK_OUT));
            this.poschkButton23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.poschkButton23.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton23.GradientValue = 30;
            this.poschkButton23.LanguageID = "";
            this.poschkButton23.Location = new System.Drawing.Point(225, 203);
            this.poschkButton23.Name = "poschkButton23";
            this.poschkButton23.PressedSumColor = 30;
            this.poschkButton23.Radius = 2;
            this.poschkButton23.Size = new System.Drawing.Size(105, 46);
            this.poschkButton23.TabIndex = 280;
            this.poschkButton23.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton23.UseVisualStyleBackColor = true;
            this.poschkButton23.CheckedChanged += new System.EventHandler(this.poschkButton1_Click);
            // 
            // poschkButton22
            // 
            this.poschkButton22.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton22.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton22.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton22.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton22.DisabledColor = System.Drawing.Color.Gray;
            this.poschkButton22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.poschkButton22.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton22.GradientValue = 30;
            this.poschkButton22.LanguageID = "";
            this.poschkButton22.Location = new System.Drawing.Point(114, 203);
            this.poschkButton22.Name = "poschkButton22";
            this.poschkButton22.PressedSumColor = 30;
            this.poschkButton22.Radius = 2;
            this.poschkButton22.Size = new System.Drawing.Size(105, 46);
            this.poschkButton22.TabIndex = 279;
            this.poschkButton22.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton22.UseVisualStyleBackColor = true;
            this.poschkButton22.CheckedChanged += new System.EventHandler(this.poschkButton1_Click);
            // 
            // poschkButton21
            // 
            this.poschkButton21.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton21.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton21.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton21.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton21.DisabledColor = System.Drawing.Color.Gray;
            this.poschkButton21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.poschkButton21.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton21.GradientValue = 30;
            this.poschkButton21.LanguageID = "";
            this.poschkButton21.Location = new System.Drawing.Point(3, 203);
            this.poschkButton21.Name = "poschkButton21";
            this.poschkButton21.PressedSumColor = 30;
            this.poschkButton21.Radius = 2;
            this.poschkButton21.Size = new System.Drawing.Size(105, 46);
            this.poschkButton21.TabIndex = 278;
            this.poschkButton21.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton21.UseVisualStyleBackColor = true;
            this.poschkButton21.CheckedChanged += new System.EventHandler(this.poschkButton1_Click);
            // 
            // poschkButton20
            // 
            this.poschkButton20.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton20.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton20.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton20.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton20.DisabledColor = System.Drawing.Color.Gray;
            this.poschkButton20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.poschkButton20.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton20.GradientValue = 30;
            this.poschkButton20.LanguageID = "";
            this.poschkButton20.Location = new System.Drawing.Point(447, 153);
            this.poschkButton20.Name = "poschkButton20";
            this.poschkButton20.PressedSumColor = 30;
            this.poschkButton20.Radius = 2;
            this.poschkButton20.Size = new System.Drawing.Size(105, 44);
            this.poschkButton20.TabIndex = 277;
            this.poschkButton20.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton20.UseVisualStyleBackColor = true;
            this.poschkButton20.CheckedChanged += new System.EventHandler(this.poschkButton1_Click);
            // 
            // poschkButton19
            // 
            this.poschkButton19.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton19.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton19.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton19.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton19.DisabledColor = System.Drawing.Color.Gray;
            this.poschkButton19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.poschkButton19.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton19.GradientValue = 30;
            this.poschkButton19.LanguageID = "";
            this.poschkButton19.Location = new System.Drawing.Point(336, 153);
            this.poschkButton19.Name = "poschkButton19";
            this.poschkButton19.PressedSumColor = 30;
            this.poschkButton19.Radius = 2;
            this.poschkButton19.Size = new System.Drawing.Size(105, 44);
            this.poschkButton19.TabIndex = 276;
            this.poschkButton19.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton19.UseVisualStyleBackColor = true;
            this.poschkButton19.CheckedChanged += new System.EventHandler(this.poschkButton1_Click);
            // 
            // poschkButton18
            // 
            this.poschkButton18.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton18.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton18.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton18.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton18.DisabledColor = System.Drawing.Color.Gray;
            this.poschkButton18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.poschkButton18.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton18.GradientValue = 30;
            this.poschkButton18.LanguageID = "";
            this.poschkButton18.Location = new System.Drawing.Point(225, 153);
            this.poschkButton18.Name = "poschkButton18";
            this.poschkButton18.PressedSumColor = 30;
            this.poschkButton18.Radius = 2;
            this.poschkButton18.Size = new System.Drawing.Size(105, 44);
            this.poschkButton18.TabIndex = 275;
            this.poschkButton18.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton18.UseVisualStyleBackColor = true;
            this.poschkButton18.CheckedChanged += new System.EventHandler(this.poschkButton1_Click);
            // 
            // poschkButton17
            // 
            this.poschkButton17.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton17.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton17.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton17.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton17.DisabledColor = System.Drawing.Color.Gray;
            this.poschkButton17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.poschkButton17.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton17.GradientValue = 30;
            this.poschkButton17.LanguageID = "";
            this.poschkButton17.Location = new System.Drawing.Point(114, 153);
            this.poschkButton17.Name = "poschkButton17";
            this.poschkButton17.PressedSumColor = 30;
            this.poschkButton17.Radius = 2;
            this.poschkButton17.Size = new System.Drawing.Size(105, 44);
            this.poschkButton17.TabIndex = 274;
            this.poschkButton17.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton17.UseVisualStyleBackColor = true;
            this.poschkButton17.CheckedChanged += new System.EventHandler(this.poschkButton1_Click);
            // 
            // poschkButton16
            // 
            this.poschkButton16.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton16.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton16.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton16.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton16.DisabledColor = System.Drawing.Color.Gray;
            this.poschkButton16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.poschkButton16.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton16.GradientValue = 30;
            this.poschkButton16.LanguageID = "";
            this.poschkButton16.Location = new System.Drawing.Point(3, 153);
            this.poschkButton16.Name = "poschkButton16";
            this.poschkButton16.PressedSumColor = 30;
            this.poschkButton16.Radius = 2;
            this.poschkButton16.Size = new System.Drawing.Size(105, 44);
            this.poschkButton16.TabIndex = 273;
            this.poschkButton16.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton16.UseVisualStyleBackColor = true;
            this.poschkButton16.CheckedChanged += new System.EventHandler(this.poschkButton1_Click);
            // 
            // poschkButton15
            // 
            this.poschkButton15.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton15.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton15.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton15.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton15.DisabledColor = System.Drawing.Color.Gray;
            this.poschkButton15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.poschkButton15.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton15.GradientValue = 30;
            this.poschkButton15.LanguageID = "";
            this.poschkButton15.Location = new System.Drawing.Point(447, 103);
            this.poschkButton15.Name = "poschkButton15";
            this.poschkButton15.PressedSumColor = 30;
            this.poschkButton15.Radius = 2;
            this.poschkButton15.Size = new System.Drawing.Size(105, 44);
            this.poschkButton15.TabIndex = 272;
            this.poschkButton15.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton15.UseVisualStyleBackColor = true;
            this.poschkButton15.CheckedChanged += new System.EventHandler(this.poschkButton1_Click);
            // 
            // poschkButton14
            // 
            this.poschkButton14.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton14.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton14.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton14.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton14.DisabledColor = System.Drawing.Color.Gray;
            this.poschkButton14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.poschkButton14.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton14.GradientValue = 30;
            this.poschkButton14.LanguageID = "";
            this.poschkButton14.Location = new System.Drawing.Point(336, 103);
            this.poschkButton14.Name = "poschkButton14";
            this.poschkButton14.PressedSumColor = 30;
            this.poschkButton14.Radius = 2;
            this.poschkButton14.Size = new System.Drawing.Size(105, 44);
            this.poschkButton14.TabIndex = 271;
            this.poschkButton14.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton14.UseVisualStyleBackColor = true;
            this.poschkButton14.CheckedChanged += new System.EventHandler(this.poschkButton1_Click);
            // 
            // poschkButton13
            // 
            this.poschkButton13.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton13.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton13.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton13.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton13.DisabledColor = System.Drawing.Color.Gray;
            this.poschkButton13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.poschkButton13.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton13.GradientValue = 30;
            this.poschkButton13.LanguageID = "";
            this.poschkButton13.Location = new System.Drawing.Point(225, 103);
            this.poschkButton13.Name = "poschkButton13";
            this.poschkButton13.PressedSumColor = 30;
            this.poschkButton13.Radius = 2;
            this.poschkButton13.Size = new System.Drawing.Size(105, 44);
            this.poschkButton13.TabIndex = 270;
            this.poschkButton13.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton13.UseVisualStyleBackColor = true;
            this.poschkButton13.CheckedChanged += new System.EventHandler(this.poschkButton1_Click);
            // 
            // poschkButton12
            // 
            this.poschkButton12.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton12.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton12.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton12.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton12.DisabledColor = System.Drawing.Color.Gray;
            this.poschkButton12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.poschkButton12.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton12.GradientValue = 30;
            this.poschkButton12.LanguageID = "";
            this.poschkButton12.Location = new System.Drawing.Point(114, 103);
            this.poschkButton12.Name = "poschkButton12";
            this.poschkButton12.PressedSumColor = 30;
            this.poschkButton12.Radius = 2;
            this.poschkButton12.Size = new System.Drawing.Size(105, 44);
            this.poschkButton12.TabIndex = 269;
            this.poschkButton12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton12.UseVisualStyleBackColor = true;
            this.poschkButton12.CheckedChanged += new System.EventHandler(this.poschkButton1_Click);
            // 
            // poschkButton11
            // 
            this.poschkButton11.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton11.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton11.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton11.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton11.DisabledColor = System.Drawing.Color.Gray;
            this.poschkButton11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.poschkButton11.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton11.GradientValue = 30;
            this.poschkButton11.LanguageID = "";
            this.poschkButton11.Location = new System.Drawing.Point(3, 103);
            this.poschkButton11.Name = "poschkButton11";
            this.poschkButton11.PressedSumColor = 30;
            this.poschkButton11.Radius = 2;
            this.poschkButton11.Size = new System.Drawing.Size(105, 44);
            this.poschkButton11.TabIndex = 268;
            this.poschkButton11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton11.UseVisualStyleBackColor = true;
            this.poschkButton11.CheckedChanged += new System.EventHandler(this.poschkButton1_Click);
            // 
            // poschkButton10
            // 
            this.poschkButton10.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton10.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton10.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton10.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton10.DisabledColor = System.Drawing.Color.Gray;
            this.poschkButton10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.poschkButton10.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton10.GradientValue = 30;
            this.poschkButton10.LanguageID = "";
            this.poschkButton10.Location = new System.Drawing.Point(447, 53);
            this.poschkButton10.Name = "poschkButton10";
            this.poschkButton10.PressedSumColor = 30;
            this.poschkButton10.Radius = 2;
            this.poschkButton10.Size = new System.Drawing.Size(105, 44);
            this.poschkButton10.TabIndex = 267;
            this.poschkButton10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton10.UseVisualStyleBackColor = true;
            this.poschkButton10.CheckedChanged += new System.EventHandler(this.poschkButton1_Click);
            // 
            // poschkButton9
            // 
            this.poschkButton9.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton9.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton9.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton9.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton9.DisabledColor = System.Drawing.Color.Gray;
            this.poschkButton9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.poschkButton9.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton9.GradientValue = 30;
            this.poschkButton9.LanguageID = "";
            this.poschkButton9.Location = new System.Drawing.Point(336, 53);
            this.poschkButton9.Name = "poschkButton9";
            this.poschkButton9.PressedSumColor = 30;
            this.poschkButton9.Radius = 2;
            this.poschkButton9.Size = new System.Drawing.Size(105, 44);
            this.poschkButton9.TabIndex = 266;
            this.poschkButton9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton9.UseVisualStyleBackColor = true;
            this.poschkButton9.CheckedChanged += new System.EventHandler(this.poschkButton1_Click);
            // 
            // poschkButton8
            // 
            this.poschkButton8.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton8.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton8.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton8.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton8.DisabledColor = System.Drawing.Color.Gray;
            this.poschkButton8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.poschkButton8.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton8.GradientValue = 30;
            this.poschkButton8.LanguageID = "";
            this.poschkButton8.Location = new System.Drawing.Point(225, 53);
            this.poschkButton8.Name = "poschkButton8";
            this.poschkButton8.PressedSumColor = 30;
            this.poschkButton8.Radius = 2;
            this.poschkButton8.Size = new System.Drawing.Size(105, 44);
            this.poschkButton8.TabIndex = 265;
            this.poschkButton8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton8.UseVisualStyleBackColor = true;
            this.poschkButton8.CheckedChanged += new System.EventHandler(this.poschkButton1_Click);
            // 
            // poschkButton7
            // 
            this.poschkButton7.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton7.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton7.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton7.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton7.DisabledColor = System.Drawing.Color.Gray;
            this.poschkButton7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.poschkButton7.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton7.GradientValue = 30;
            this.poschkButton7.LanguageID = "";
            this.poschkButton7.Location = new System.Drawing.Point(114, 53);
            this.poschkButton7.Name = "poschkButton7";
            this.poschkButton7.PressedSumColor = 30;
            this.poschkButton7.Radius = 2;
            this.poschkButton7.Size = new System.Drawing.Size(105, 44);
            this.poschkButton7.TabIndex = 264;
            this.poschkButton7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton7.UseVisualStyleBackColor = true;
            this.poschkButton7.CheckedChanged += new System.EventHandler(this.poschkButton1_Click);
            // 
            // poschkButton6
            // 
            this.poschkButton6.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton6.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton6.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton6.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton6.DisabledColor = System.Drawing.Color.Gray;
            this.poschkButton6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.poschkButton6.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton6.GradientValue = 30;
            this.poschkButton6.LanguageID = "";
            this.poschkButton6.Location = new System.Drawing.Point(3, 53);
            this.poschkButton6.Name = "poschkButton6";
            this.poschkButton6.PressedSumColor = 30;
            this.poschkButton6.Radius = 2;
            this.poschkButton6.Size = new System.Drawing.Size(105, 44);
            this.poschkButton6.TabIndex = 263;
            this.poschkButton6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton6.UseVisualStyleBackColor = true;
            this.poschkButton6.CheckedChanged += new System.EventHandler(this.poschkButton1_Click);
            // 
            // poschkButton5
            // 
            this.poschkButton5.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton5.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton5.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton5.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton5.DisabledColor = System.Drawing.Color.Gray;
            this.poschkButton5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.poschkButton5.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton5.GradientValue = 30;
            this.poschkButton5.LanguageID = "";
            this.poschkButton5.Location = new System.Drawing.Point(447, 3);
            this.poschkButton5.Name = "poschkButton5";
            this.poschkButton5.PressedSumColor = 30;
            this.poschkButton5.Radius = 2;
            this.poschkButton5.Size = new System.Drawing.Size(105, 44);
            this.poschkButton5.TabIndex = 262;
            this.poschkButton5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton5.UseVisualStyleBackColor = true;
            this.poschkButton5.CheckedChanged += new System.EventHandler(this.poschkButton1_Click);
            // 
            // poschkButton4
            // 
            this.poschkButton4.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton4.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton4.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton4.DisabledColor = System.Drawing.Color.Gray;
            this.poschkButton4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.poschkButton4.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton4.GradientValue = 30;
            this.poschkButton4.LanguageID = "";
            this.poschkButton4.Location = new System.Drawing.Point(336, 3);
            this.poschkButton4.Name = "poschkButton4";
            this.poschkButton4.PressedSumColor = 30;
            this.poschkButton4.Radius = 2;
            this.poschkButton4.Size = new System.Drawing.Size(105, 44);
            this.poschkButton4.TabIndex = 261;
            this.poschkButton4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton4.UseVisualStyleBackColor = true;
            this.poschkButton4.CheckedChanged += new System.EventHandler(this.poschkButton1_Click);
            // 
            // poschkButton3
            // 
            this.poschkButton3.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton3.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton3.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton3.DisabledColor = System.Drawing.Color.Gray;
            this.poschkButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.poschkButton3.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton3.GradientValue = 30;
            this.poschkButton3.LanguageID = "";
            this.poschkButton3.Location = new System.Drawing.Point(225, 3);
            this.poschkButton3.Name = "poschkButton3";
            this.poschkButton3.PressedSumColor = 30;
            this.poschkButton3.Radius = 2;
            this.poschkButton3.Size = new System.Drawing.Size(105, 44);
            this.poschkButton3.TabIndex = 260;
            this.poschkButton3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton3.UseVisualStyleBackColor = true;
            this.poschkButton3.CheckedChanged += new System.EventHandler(this.poschkButton1_Click);
            // 
            // poschkButton2
            // 
            this.poschkButton2.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton2.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton2.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton2.DisabledColor = System.Drawing.Color.Gray;
            this.poschkButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.poschkButton2.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton2.GradientValue = 30;
            this.poschkButton2.LanguageID = "";
            this.poschkButton2.Location = new System.Drawing.Point(114, 3);
            this.poschkButton2.Name = "poschkButton2";
            this.poschkButton2.PressedSumColor = 30;
            this.poschkButton2.Radius = 2;
            this.poschkButton2.Size = new System.Drawing.Size(105, 44);
            this.poschkButton2.TabIndex = 259;
            this.poschkButton2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton2.UseVisualStyleBackColor = true;
            this.poschkButton2.CheckedChanged += new System.EventHandler(this.poschkButton1_Click);
            // 
            // poschkButton1
            // 
            this.poschkButton1.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poschkButton1.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(39)))), ((int)(((byte)(138)))));
            this.poschkButton1.CheckedForeColor = System.Drawing.Color.White;
            this.poschkButton1.DisabledColor = System.Drawing.Color.Gray;
            this.poschkButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.poschkButton1.ForeColor = System.Drawing.Color.DimGray;
            this.poschkButton1.GradientValue = 30;
            this.poschkButton1.LanguageID = "";
            this.poschkButton1.Location = new System.Drawing.Point(3, 3);
            this.poschkButton1.Name = "poschkButton1";
            this.poschkButton1.PressedSumColor = 30;
            this.poschkButton1.Radius = 2;
            this.poschkButton1.Size = new System.Drawing.Size(105, 44);
            this.poschkButton1.TabIndex = 258;
            this.poschkButton1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.poschkButton1.UseVisualStyleBackColor = true;
            this.poschkButton1.CheckedChanged += new System.EventHandler(this.poschkButton1_Click);
            // 
            // pbIconCheckedButton2
            // 
            this.pbIconCheckedButton2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbIconCheckedButton2.BackColor = System.Drawing.Color.Transparent;
            this.pbIconCheckedButton2.Checked = true;
            this.pbIconCheckedButton2.CheckedBackgroundImage = null;
            this.pbIconCheckedButton2.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("pbIconCheckedButton2.CheckedIcon")));
            this.pbIconCheckedButton2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pbIconCheckedButton2.DisableImage = null;
            this.pbIconCheckedButton2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pbIconCheckedButton2.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.pbIconCheckedButton2.Icon = ((System.Drawing.Image)(resources.GetObject("pbIconCheckedButton2.Icon")));
            this.pbIconCheckedButton2.LanguageID = "";
            this.pbIconCheckedButton2.Location = new System.Drawing.Point(11, 7);
            this.pbIconCheckedButton2.Name = "pbIconCheckedButton2";
            this.pbIconCheckedButton2.Size = new System.Drawing.Size(347, 18);
            this.pbIconCheckedButton2.TabIndex = 619;
            this.pbIconCheckedButton2.TabStop = false;
            this.pbIconCheckedButton2.TagEx = null;
            this.pbIconCheckedButton2.Text = "G. Foreign Currencies Units Details";
            this.pbIconCheckedButton2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // posLabel25
            // 
            this.posLabel25.BackColor = System.Drawing.Color.Black;
            this.posLabel25.Export = false;
            this.posLabel25.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel25.IsFlexible = false;
            this.posLabel25.Location = new System.Drawing.Point(8, 28);
            this.posLabel25.Name = "posLabel25";
            this.posLabel25.Size = new System.Drawing.Size(562, 5);
            this.posLabel25.TabIndex = 604;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.lbCashOutDate);
            this.groupBox2.Controls.Add(this.lblSignOut);
            this.groupBox2.Controls.Add(this.lblSignIn);
            this.groupBox2.Controls.Add(this.lbCashinDate);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.Navy;
            this.groupBox2.Location = new System.Drawing.Point(9, 69);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(576, 58);
            this.groupBox2.TabIndex = 465;
            this.groupBox2.TabStop = false;
            // 
            // lbCashOutDate
            // 
            this.lbCashOutDate.Export = false;
            this.lbCashOutDate.Font = new System.Drawing.Font("Tahoma", 9.75F,System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCashOutDate.ForeColor = System.Drawing.Color.Navy;
            this.lbCashOutDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbCashOutDate.IsFlexible = false;
            this.lbCashOutDate.Location = new System.Drawing.Point(364, 35);
            this.lbCashOutDate.Name = "lbCashOutDate";
            this.lbCashOutDate.Size = new System.Drawing.Size(203, 18);
            this.lbCashOutDate.TabIndex = 313;
            this.lbCashOutDate.Tag = "";
            this.lbCashOutDate.Text = "2014-12-25 01:00:00 PM";
            this.lbCashOutDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSignOut
            // 
            this.lblSignOut.AutoSize = true;
            this.lblSignOut.Export = false;
            this.lblSignOut.Font = new System.Drawing.Font("Tahoma", 9.75F,System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSignOut.ForeColor = System.Drawing.Color.Navy;
            this.lblSignOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSignOut.IsFlexible = false;
            this.lblSignOut.Location = new System.Drawing.Point(14, 35);
            this.lblSignOut.Name = "lblSignOut";
            this.lblSignOut.Size = new System.Drawing.Size(95, 16);
            this.lblSignOut.TabIndex = 312;
            this.lblSignOut.Tag = "5401";
            this.lblSignOut.Text = "Sign Out Time";
            this.lblSignOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSignIn
            // 
            this.lblSignIn.AutoSize = true;
            this.lblSignIn.Export = false;
            this.lblSignIn.Font = new System.Drawing.Font("Tahoma", 9.75F,System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSignIn.ForeColor = System.Drawing.Color.Navy;
            this.lblSignIn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSignIn.IsFlexible = false;
            this.lblSignIn.Location = new System.Drawing.Point(14, 13);
            this.lblSignIn.Name = "lblSignIn";
            this.lblSignIn.Size = new System.Drawing.Size(85, 16);
            this.lblSignIn.TabIndex = 311;
            this.lblSignIn.Tag = "5400";
            this.lblSignIn.Text = "Sign In Time";
            this.lblSignIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCashinDate
            // 
            this.lbCashinDate.Export = false;
            this.lbCashinDate.Font = new System.Drawing.Font("Tahoma", 9.75F,System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCashinDate.ForeColor = System.Drawing.Color.Navy;
            this.lbCashinDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbCashinDate.IsFlexible = false;
            this.lbCashinDate.Location = new System.Drawing.Point(364, 13);
            this.lbCashinDate.Name = "lbCashinDate";
            this.lbCashinDate.Size = new System.Drawing.Size(203, 18);
            this.lbCashinDate.TabIndex = 310;
            this.lbCashinDate.Tag = "";
            this.lbCashinDate.Text = "2014-12-25 01:00:00 PM";
            this.lbCashinDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.lbFrom);
            this.pnlHeader.Controls.Add(this.btnFrom);
            this.pnlHeader.Controls.Add(this.btnPrint);
            this.pnlHeader.Location = new System.Drawing.Point(9, 5);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(576, 68);
            this.pnlHeader.TabIndex = 20060;
            // 
            // lbFrom
            // 
            this.lbFrom.AutoSize = true;
            this.lbFrom.Export = false;
            this.lbFrom.Font = new System.Drawing.Font("Arial", 20.25F,System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFrom.IsFlexible = false;
            this.lbFrom.Location = new System.Drawing.Point(3, 20);
            this.lbFrom.Name = "lbFrom";
            this.lbFrom.Size = new System.Drawing.Size(151, 32);
            this.lbFrom.TabIndex = 339;
            this.lbFrom.Text = "12/25/2014";
            // 
            // btnFrom
            // 
            this.btnFrom.BackColor = System.Drawing.Color.Transparent;
            this.btnFrom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFrom.BackgroundImage")));
            this.btnFrom.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnFrom.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnFrom.DisableImage")));
            this.btnFrom.LanguageID = "";
            this.btnFrom.Location = new System.Drawing.Point(162, 6);
            this.btnFrom.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFrom.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnFrom.MouseDownImage")));
            this.btnFrom.Name = "btnFrom";
            this.btnFrom.Size = new System.Drawing.Size(58, 58);
            this.btnFrom.TabIndex = 340;
            this.btnFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFrom.Click += new System.EventHandler(this.btnDate_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPrint.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.DisableImage")));
            this.btnPrint.LanguageID = "";
            this.btnPrint.Location = new System.Drawing.Point(509, 6);
            this.btnPrint.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrint.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.MouseDownImage")));
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(58, 58);
            this.btnPrint.TabIndex = 341;
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // label10
            // 
            this.label10.Export = false;
            this.label10.IsFlexible = false;
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 23);
            this.label10.TabIndex = 0;
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label2);
            this.pnlTopLine.Controls.Add(this.ReportTitle);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(609, 43);
            this.pnlTopLine.TabIndex = 20053;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(546, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 478;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label2
            // 
            this.label2.Export = false;
            this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(963, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1, 43);
            this.label2.TabIndex = 205;
            // 
            // ReportTitle
            // 
            this.ReportTitle.BackColor = System.Drawing.Color.Transparent;
            this.ReportTitle.Export = false;
            this.ReportTitle.Font = new System.Drawing.Font("Tahoma", 18F,System.Drawing.FontStyle.Bold);
            this.ReportTitle.ForeColor = System.Drawing.Color.White;
            this.ReportTitle.IsFlexible = false;
            this.ReportTitle.Location = new System.Drawing.Point(11, 5);
            this.ReportTitle.Name = "ReportTitle";
            this.ReportTitle.Size = new System.Drawing.Size(423, 32);
            this.ReportTitle.TabIndex = 328;
            this.ReportTitle.Tag = "6775";
            this.ReportTitle.Text = "Staff Bank Out Report";
            this.ReportTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // paymentMethodsRows1
            // 
            this.paymentMethodsRows1.AutoSize = true;
            this.paymentMethodsRows1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.paymentMethodsRows1.Dock = System.Windows.Forms.DockStyle.Top;
            this.paymentMethodsRows1.Location = new System.Drawing.Point(3, 3);
            this.paymentMethodsRows1.Name = "paymentMethodsRows1";
            this.paymentMethodsRows1.Size = new System.Drawing.Size(504, 46);
            this.paymentMethodsRows1.TabIndex = 86;
            // 
            // F_REP_STAFFBANK_OUT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(609, 702);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_REP_STAFFBANK_OUT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "F_REP_ENDOFDAY";
            this.Load += new System.EventHandler(this.F_REP_STAFFBANK_OUT_Load);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).EndInit();
            this.c1DockingTab1.ResumeLayout(false);
            this.tabCashInOut.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabSalesTotal.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabTenderedSales.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.posTableLayoutPanel1.ResumeLayout(false);
            this.posTableLayoutPanel1.PerformLayout();
            this.tabServiceProvider.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tabHouseAccount.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.c1DockingTabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.c1DockingTabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tpEmps.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
