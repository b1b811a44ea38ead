/*
 * Lays out the summary labels for the dine-in, eat-in and take-out sales totals, then finishes the
 * form's layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using POPs.ETC;
using RENRAVEL.CustomControl;

namespace POPs.OPERATING.Operations
{
    public partial class F_REP_TOTAL_SALES_ORDERS_N : F_BASE
    {
        /// <summary>
        /// Must run last in initialization, since it resumes layout and calls EndInit on the
        /// product grid.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_TOTAL_SALES_ORDERS_N));
            this.posLabel194.AutoSize = true;
            this.posLabel194.Export = false;
            this.posLabel194.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.posLabel194.ForeColor = System.Drawing.Color.DarkBlue;
            this.posLabel194.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel194.IsFlexible = false;
            this.posLabel194.Location = new System.Drawing.Point(6, 351);
            this.posLabel194.Name = "posLabel194";
            this.posLabel194.Size = new System.Drawing.Size(197, 19);
            this.posLabel194.TabIndex = 200;
            this.posLabel194.Tag = "6845";
            this.posLabel194.Text = "Quick Serve - Take Out";
            this.posLabel194.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblSummeryTakeoutDiscount
            //
            this.lblSummeryTakeoutDiscount.BackColor = System.Drawing.Color.Azure;
            this.lblSummeryTakeoutDiscount.Export = false;
            this.lblSummeryTakeoutDiscount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSummeryTakeoutDiscount.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblSummeryTakeoutDiscount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSummeryTakeoutDiscount.IsFlexible = false;
            this.lblSummeryTakeoutDiscount.Location = new System.Drawing.Point(250, 395);
            this.lblSummeryTakeoutDiscount.Name = "lblSummeryTakeoutDiscount";
            this.lblSummeryTakeoutDiscount.Size = new System.Drawing.Size(139, 18);
            this.lblSummeryTakeoutDiscount.TabIndex = 197;
            this.lblSummeryTakeoutDiscount.Text = "(0.00)";
            this.lblSummeryTakeoutDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // posLabel210
            //
            this.posLabel210.AutoSize = true;
            this.posLabel210.Export = false;
            this.posLabel210.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel210.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel210.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel210.IsFlexible = false;
            this.posLabel210.Location = new System.Drawing.Point(32, 397);
            this.posLabel210.Name = "posLabel210";
            this.posLabel210.Size = new System.Drawing.Size(109, 16);
            this.posLabel210.TabIndex = 196;
            this.posLabel210.Tag = "5443";
            this.posLabel210.Text = "(Item Discount)";
            this.posLabel210.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // posLabel220
            //
            this.posLabel220.AutoSize = true;
            this.posLabel220.Export = false;
            this.posLabel220.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel220.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel220.IsFlexible = false;
            this.posLabel220.Location = new System.Drawing.Point(135, 461);
            this.posLabel220.Name = "posLabel220";
            this.posLabel220.Size = new System.Drawing.Size(104, 16);
            this.posLabel220.TabIndex = 185;
            this.posLabel220.Tag = "";
            this.posLabel220.Text = "(A + B - C + E)";
            this.posLabel220.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // posLabel221
            //
            this.posLabel221.AutoSize = true;
            this.posLabel221.Export = false;
            this.posLabel221.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel221.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel221.IsFlexible = false;
            this.posLabel221.Location = new System.Drawing.Point(8, 461);
            this.posLabel221.Name = "posLabel221";
            this.posLabel221.Size = new System.Drawing.Size(19, 16);
            this.posLabel221.TabIndex = 181;
            this.posLabel221.Tag = "";
            this.posLabel221.Text = "C.";
            this.posLabel221.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // posLabel228
            //
            this.posLabel228.AutoSize = true;
            this.posLabel228.Export = false;
            this.posLabel228.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel228.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel228.IsFlexible = false;
            this.posLabel228.Location = new System.Drawing.Point(8, 375);
            this.posLabel228.Name = "posLabel228";
            this.posLabel228.Size = new System.Drawing.Size(21, 16);
            this.posLabel228.TabIndex = 184;
            this.posLabel228.Tag = "";
            this.posLabel228.Text = "A.";
            this.posLabel228.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblSummeryTakeoutWithTax
            //
            this.lblSummeryTakeoutWithTax.BackColor = System.Drawing.Color.Azure;
            this.lblSummeryTakeoutWithTax.Export = false;
            this.lblSummeryTakeoutWithTax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSummeryTakeoutWithTax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSummeryTakeoutWithTax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSummeryTakeoutWithTax.IsFlexible = false;
            this.lblSummeryTakeoutWithTax.Location = new System.Drawing.Point(250, 460);
            this.lblSummeryTakeoutWithTax.Name = "lblSummeryTakeoutWithTax";
            this.lblSummeryTakeoutWithTax.Size = new System.Drawing.Size(139, 18);
            this.lblSummeryTakeoutWithTax.TabIndex = 173;
            this.lblSummeryTakeoutWithTax.Text = "0.00";
            this.lblSummeryTakeoutWithTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblSummeryTakeoutTotal
            //
            this.lblSummeryTakeoutTotal.BackColor = System.Drawing.Color.Azure;
            this.lblSummeryTakeoutTotal.Export = false;
            this.lblSummeryTakeoutTotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSummeryTakeoutTotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSummeryTakeoutTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSummeryTakeoutTotal.IsFlexible = false;
            this.lblSummeryTakeoutTotal.Location = new System.Drawing.Point(250, 375);
            this.lblSummeryTakeoutTotal.Name = "lblSummeryTakeoutTotal";
            this.lblSummeryTakeoutTotal.Size = new System.Drawing.Size(139, 18);
            this.lblSummeryTakeoutTotal.TabIndex = 161;
            this.lblSummeryTakeoutTotal.Text = "0.00";
            this.lblSummeryTakeoutTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // posLabel238
            //
            this.posLabel238.AutoSize = true;
            this.posLabel238.Export = false;
            this.posLabel238.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel238.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel238.IsFlexible = false;
            this.posLabel238.Location = new System.Drawing.Point(32, 461);
            this.posLabel238.Name = "posLabel238";
            this.posLabel238.Size = new System.Drawing.Size(99, 16);
            this.posLabel238.TabIndex = 168;
            this.posLabel238.Tag = "6847";
            this.posLabel238.Text = "Total With Tax";
            this.posLabel238.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // posLabel240
            //
            this.posLabel240.AutoSize = true;
            this.posLabel240.Export = false;
            this.posLabel240.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel240.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel240.IsFlexible = false;
            this.posLabel240.Location = new System.Drawing.Point(32, 375);
            this.posLabel240.Name = "posLabel240";
            this.posLabel240.Size = new System.Drawing.Size(67, 16);
            this.posLabel240.TabIndex = 170;
            this.posLabel240.Tag = "5461";
            this.posLabel240.Text = "Net Sales";
            this.posLabel240.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // posLabel241
            //
            this.posLabel241.BackColor = System.Drawing.Color.Black;
            this.posLabel241.Export = false;
            this.posLabel241.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.posLabel241.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel241.IsFlexible = false;
            this.posLabel241.Location = new System.Drawing.Point(5, 163);
            this.posLabel241.Name = "posLabel241";
            this.posLabel241.Size = new System.Drawing.Size(384, 2);
            this.posLabel241.TabIndex = 148;
            this.posLabel241.Text = "____________________________________________________________";
            //
            // posLabel242
            //
            this.posLabel242.AutoSize = true;
            this.posLabel242.Export = false;
            this.posLabel242.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel242.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel242.IsFlexible = false;
            this.posLabel242.Location = new System.Drawing.Point(159, 264);
            this.posLabel242.Name = "posLabel242";
            this.posLabel242.Size = new System.Drawing.Size(77, 16);
            this.posLabel242.TabIndex = 147;
            this.posLabel242.Tag = "";
            this.posLabel242.Text = "(A - C + E)";
            this.posLabel242.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // posLabel243
            //
            this.posLabel243.AutoSize = true;
            this.posLabel243.Export = false;
            this.posLabel243.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel243.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel243.IsFlexible = false;
            this.posLabel243.Location = new System.Drawing.Point(10, 264);
            this.posLabel243.Name = "posLabel243";
            this.posLabel243.Size = new System.Drawing.Size(19, 16);
            this.posLabel243.TabIndex = 146;
            this.posLabel243.Tag = "";
            this.posLabel243.Text = "B.";
            this.posLabel243.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblSummeryEatInWithoutTax
            //
            this.lblSummeryEatInWithoutTax.BackColor = System.Drawing.Color.Azure;
            this.lblSummeryEatInWithoutTax.Export = false;
            this.lblSummeryEatInWithoutTax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSummeryEatInWithoutTax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSummeryEatInWithoutTax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSummeryEatInWithoutTax.IsFlexible = false;
            this.lblSummeryEatInWithoutTax.Location = new System.Drawing.Point(252, 263);
            this.lblSummeryEatInWithoutTax.Name = "lblSummeryEatInWithoutTax";
            this.lblSummeryEatInWithoutTax.Size = new System.Drawing.Size(139, 18);
            this.lblSummeryEatInWithoutTax.TabIndex = 145;
            this.lblSummeryEatInWithoutTax.Text = "0.00";
            this.lblSummeryEatInWithoutTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // posLabel245
            //
            this.posLabel245.AutoSize = true;
            this.posLabel245.Export = false;
            this.posLabel245.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel245.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel245.IsFlexible = false;
            this.posLabel245.Location = new System.Drawing.Point(34, 264);
            this.posLabel245.Name = "posLabel245";
            this.posLabel245.Size = new System.Drawing.Size(121, 16);
            this.posLabel245.TabIndex = 144;
            this.posLabel245.Tag = "6846";
            this.posLabel245.Text = "Total Without Tax";
            this.posLabel245.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // posLabel246
            //
            this.posLabel246.AutoSize = true;
            this.posLabel246.Export = false;
            this.posLabel246.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.posLabel246.ForeColor = System.Drawing.Color.DarkBlue;
            this.posLabel246.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel246.IsFlexible = false;
            this.posLabel246.Location = new System.Drawing.Point(9, 185);
            this.posLabel246.Name = "posLabel246";
            this.posLabel246.Size = new System.Drawing.Size(171, 19);
            this.posLabel246.TabIndex = 143;
            this.posLabel246.Tag = "6844";
            this.posLabel246.Text = "Quick Serve - Eat In";
            this.posLabel246.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblSummeryEatInDiscount
            //
            this.lblSummeryEatInDiscount.BackColor = System.Drawing.Color.Azure;
            this.lblSummeryEatInDiscount.Export = false;
            this.lblSummeryEatInDiscount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSummeryEatInDiscount.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblSummeryEatInDiscount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSummeryEatInDiscount.IsFlexible = false;
            this.lblSummeryEatInDiscount.Location = new System.Drawing.Point(253, 229);
            this.lblSummeryEatInDiscount.Name = "lblSummeryEatInDiscount";
            this.lblSummeryEatInDiscount.Size = new System.Drawing.Size(139, 18);
            this.lblSummeryEatInDiscount.TabIndex = 140;
            this.lblSummeryEatInDiscount.Text = "(0.00)";
            this.lblSummeryEatInDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // posLabel251
            //
            this.posLabel251.AutoSize = true;
            this.posLabel251.Export = false;
            this.posLabel251.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel251.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel251.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel251.IsFlexible = false;
            this.posLabel251.Location = new System.Drawing.Point(35, 231);
            this.posLabel251.Name = "posLabel251";
            this.posLabel251.Size = new System.Drawing.Size(109, 16);
            this.posLabel251.TabIndex = 139;
            this.posLabel251.Tag = "5443";
            this.posLabel251.Text = "(Item Discount)";
            this.posLabel251.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // posLabel260
            //
            this.posLabel260.AutoSize = true;
            this.posLabel260.Export = false;
            this.posLabel260.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel260.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel260.IsFlexible = false;
            this.posLabel260.Location = new System.Drawing.Point(137, 286);
            this.posLabel260.Name = "posLabel260";
            this.posLabel260.Size = new System.Drawing.Size(104, 16);
            this.posLabel260.TabIndex = 128;
            this.posLabel260.Tag = "";
            this.posLabel260.Text = "(A + B - C + E)";
            this.posLabel260.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // posLabel261
            //
            this.posLabel261.AutoSize = true;
            this.posLabel261.Export = false;
            this.posLabel261.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel261.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel261.IsFlexible = false;
            this.posLabel261.Location = new System.Drawing.Point(10, 286);
            this.posLabel261.Name = "posLabel261";
            this.posLabel261.Size = new System.Drawing.Size(19, 16);
            this.posLabel261.TabIndex = 124;
            this.posLabel261.Tag = "";
            this.posLabel261.Text = "C.";
            this.posLabel261.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // posLabel264
            //
            this.posLabel264.AutoSize = true;
            this.posLabel264.Export = false;
            this.posLabel264.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel264.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel264.IsFlexible = false;
            this.posLabel264.Location = new System.Drawing.Point(11, 209);
            this.posLabel264.Name = "posLabel264";
            this.posLabel264.Size = new System.Drawing.Size(21, 16);
            this.posLabel264.TabIndex = 127;
            this.posLabel264.Tag = "";
            this.posLabel264.Text = "A.";
            this.posLabel264.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblSummeryEatInWithTax
            //
            this.lblSummeryEatInWithTax.BackColor = System.Drawing.Color.Azure;
            this.lblSummeryEatInWithTax.Export = false;
            this.lblSummeryEatInWithTax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSummeryEatInWithTax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSummeryEatInWithTax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSummeryEatInWithTax.IsFlexible = false;
            this.lblSummeryEatInWithTax.Location = new System.Drawing.Point(252, 285);
            this.lblSummeryEatInWithTax.Name = "lblSummeryEatInWithTax";
            this.lblSummeryEatInWithTax.Size = new System.Drawing.Size(139, 18);
            this.lblSummeryEatInWithTax.TabIndex = 116;
            this.lblSummeryEatInWithTax.Text = "0.00";
            this.lblSummeryEatInWithTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblSummeryEatInTotal
            //
            this.lblSummeryEatInTotal.BackColor = System.Drawing.Color.Azure;
            this.lblSummeryEatInTotal.Export = false;
            this.lblSummeryEatInTotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSummeryEatInTotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSummeryEatInTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSummeryEatInTotal.IsFlexible = false;
            this.lblSummeryEatInTotal.Location = new System.Drawing.Point(253, 209);
            this.lblSummeryEatInTotal.Name = "lblSummeryEatInTotal";
            this.lblSummeryEatInTotal.Size = new System.Drawing.Size(139, 18);
            this.lblSummeryEatInTotal.TabIndex = 104;
            this.lblSummeryEatInTotal.Text = "0.00";
            this.lblSummeryEatInTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // posLabel274
            //
            this.posLabel274.AutoSize = true;
            this.posLabel274.Export = false;
            this.posLabel274.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel274.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel274.IsFlexible = false;
            this.posLabel274.Location = new System.Drawing.Point(34, 286);
            this.posLabel274.Name = "posLabel274";
            this.posLabel274.Size = new System.Drawing.Size(99, 16);
            this.posLabel274.TabIndex = 111;
            this.posLabel274.Tag = "6847";
            this.posLabel274.Text = "Total With Tax";
            this.posLabel274.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // posLabel276
            //
            this.posLabel276.AutoSize = true;
            this.posLabel276.Export = false;
            this.posLabel276.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel276.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel276.IsFlexible = false;
            this.posLabel276.Location = new System.Drawing.Point(35, 209);
            this.posLabel276.Name = "posLabel276";
            this.posLabel276.Size = new System.Drawing.Size(67, 16);
            this.posLabel276.TabIndex = 113;
            this.posLabel276.Tag = "5461";
            this.posLabel276.Text = "Net Sales";
            this.posLabel276.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // posLabel283
            //
            this.posLabel283.AutoSize = true;
            this.posLabel283.Export = false;
            this.posLabel283.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel283.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel283.IsFlexible = false;
            this.posLabel283.Location = new System.Drawing.Point(157, 101);
            this.posLabel283.Name = "posLabel283";
            this.posLabel283.Size = new System.Drawing.Size(77, 16);
            this.posLabel283.TabIndex = 85;
            this.posLabel283.Tag = "";
            this.posLabel283.Text = "(A - C + E)";
            this.posLabel283.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // posLabel284
            //
            this.posLabel284.AutoSize = true;
            this.posLabel284.Export = false;
            this.posLabel284.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel284.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel284.IsFlexible = false;
            this.posLabel284.Location = new System.Drawing.Point(8, 101);
            this.posLabel284.Name = "posLabel284";
            this.posLabel284.Size = new System.Drawing.Size(19, 16);
            this.posLabel284.TabIndex = 84;
            this.posLabel284.Tag = "";
            this.posLabel284.Text = "B.";
            this.posLabel284.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblSummeryDineInWithoutTax
            //
            this.lblSummeryDineInWithoutTax.BackColor = System.Drawing.Color.Azure;
            this.lblSummeryDineInWithoutTax.Export = false;
            this.lblSummeryDineInWithoutTax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSummeryDineInWithoutTax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSummeryDineInWithoutTax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSummeryDineInWithoutTax.IsFlexible = false;
            this.lblSummeryDineInWithoutTax.Location = new System.Drawing.Point(250, 100);
            this.lblSummeryDineInWithoutTax.Name = "lblSummeryDineInWithoutTax";
            this.lblSummeryDineInWithoutTax.Size = new System.Drawing.Size(139, 18);
            this.lblSummeryDineInWithoutTax.TabIndex = 83;
            this.lblSummeryDineInWithoutTax.Text = "0.00";
            this.lblSummeryDineInWithoutTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // posLabel286
            //
            this.posLabel286.AutoSize = true;
            this.posLabel286.Export = false;
            this.posLabel286.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel286.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel286.IsFlexible = false;
            this.posLabel286.Location = new System.Drawing.Point(32, 101);
            this.posLabel286.Name = "posLabel286";
            this.posLabel286.Size = new System.Drawing.Size(121, 16);
            this.posLabel286.TabIndex = 82;
            this.posLabel286.Tag = "6846";
            this.posLabel286.Text = "Total Without Tax";
            this.posLabel286.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // posLabel287
            //
            this.posLabel287.AutoSize = true;
            this.posLabel287.Export = false;
            this.posLabel287.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.posLabel287.ForeColor = System.Drawing.Color.DarkBlue;
            this.posLabel287.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel287.IsFlexible = false;
            this.posLabel287.Location = new System.Drawing.Point(9, 22);
            this.posLabel287.Name = "posLabel287";
            this.posLabel287.Size = new System.Drawing.Size(68, 19);
            this.posLabel287.TabIndex = 81;
            this.posLabel287.Tag = "1134";
            this.posLabel287.Text = "Dine In";
            this.posLabel287.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblSummeryDineInDiscount
            //
            this.lblSummeryDineInDiscount.BackColor = System.Drawing.Color.Azure;
            this.lblSummeryDineInDiscount.Export = false;
            this.lblSummeryDineInDiscount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSummeryDineInDiscount.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblSummeryDineInDiscount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSummeryDineInDiscount.IsFlexible = false;
            this.lblSummeryDineInDiscount.Location = new System.Drawing.Point(253, 66);
            this.lblSummeryDineInDiscount.Name = "lblSummeryDineInDiscount";
            this.lblSummeryDineInDiscount.Size = new System.Drawing.Size(139, 18);
            this.lblSummeryDineInDiscount.TabIndex = 78;
            this.lblSummeryDineInDiscount.Text = "(0.00)";
            this.lblSummeryDineInDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // posLabel292
            //
            this.posLabel292.AutoSize = true;
            this.posLabel292.Export = false;
            this.posLabel292.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel292.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel292.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel292.IsFlexible = false;
            this.posLabel292.Location = new System.Drawing.Point(35, 68);
            this.posLabel292.Name = "posLabel292";
            this.posLabel292.Size = new System.Drawing.Size(109, 16);
            this.posLabel292.TabIndex = 77;
            this.posLabel292.Tag = "5443";
            this.posLabel292.Text = "(Item Discount)";
            this.posLabel292.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // posLabel302
            //
            this.posLabel302.AutoSize = true;
            this.posLabel302.Export = false;
            this.posLabel302.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel302.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel302.IsFlexible = false;
            this.posLabel302.Location = new System.Drawing.Point(135, 123);
            this.posLabel302.Name = "posLabel302";
            this.posLabel302.Size = new System.Drawing.Size(104, 16);
            this.posLabel302.TabIndex = 61;
            this.posLabel302.Tag = "";
            this.posLabel302.Text = "(A + B - C + E)";
            this.posLabel302.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // posLabel303
            //
            this.posLabel303.AutoSize = true;
            this.posLabel303.Export = false;
            this.posLabel303.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel303.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel303.IsFlexible = false;
            this.posLabel303.Location = new System.Drawing.Point(8, 123);
            this.posLabel303.Name = "posLabel303";
            this.posLabel303.Size = new System.Drawing.Size(19, 16);
            this.posLabel303.TabIndex = 56;
            this.posLabel303.Tag = "";
            this.posLabel303.Text = "C.";
            this.posLabel303.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // posLabel306
            //
            this.posLabel306.AutoSize = true;
            this.posLabel306.Export = false;
            this.posLabel306.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel306.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel306.IsFlexible = false;
            this.posLabel306.Location = new System.Drawing.Point(11, 46);
            this.posLabel306.Name = "posLabel306";
            this.posLabel306.Size = new System.Drawing.Size(21, 16);
            this.posLabel306.TabIndex = 59;
            this.posLabel306.Tag = "";
            this.posLabel306.Text = "A.";
            this.posLabel306.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblSummeryDineInWithTax
            //
            this.lblSummeryDineInWithTax.BackColor = System.Drawing.Color.Azure;
            this.lblSummeryDineInWithTax.Export = false;
            this.lblSummeryDineInWithTax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSummeryDineInWithTax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSummeryDineInWithTax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSummeryDineInWithTax.IsFlexible = false;
            this.lblSummeryDineInWithTax.Location = new System.Drawing.Point(250, 122);
            this.lblSummeryDineInWithTax.Name = "lblSummeryDineInWithTax";
            this.lblSummeryDineInWithTax.Size = new System.Drawing.Size(139, 18);
            this.lblSummeryDineInWithTax.TabIndex = 45;
            this.lblSummeryDineInWithTax.Text = "0.00";
            this.lblSummeryDineInWithTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblSummeryDineInTotal
            //
            this.lblSummeryDineInTotal.BackColor = System.Drawing.Color.Azure;
            this.lblSummeryDineInTotal.Export = false;
            this.lblSummeryDineInTotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSummeryDineInTotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSummeryDineInTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSummeryDineInTotal.IsFlexible = false;
            this.lblSummeryDineInTotal.Location = new System.Drawing.Point(253, 46);
            this.lblSummeryDineInTotal.Name = "lblSummeryDineInTotal";
            this.lblSummeryDineInTotal.Size = new System.Drawing.Size(139, 18);
            this.lblSummeryDineInTotal.TabIndex = 20;
            this.lblSummeryDineInTotal.Text = "0.00";
            this.lblSummeryDineInTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // posLabel316
            //
            this.posLabel316.AutoSize = true;
            this.posLabel316.Export = false;
            this.posLabel316.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel316.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel316.IsFlexible = false;
            this.posLabel316.Location = new System.Drawing.Point(32, 123);
            this.posLabel316.Name = "posLabel316";
            this.posLabel316.Size = new System.Drawing.Size(99, 16);
            this.posLabel316.TabIndex = 40;
            this.posLabel316.Tag = "6847";
            this.posLabel316.Text = "Total With Tax";
            this.posLabel316.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // posLabel318
            //
            this.posLabel318.AutoSize = true;
            this.posLabel318.Export = false;
            this.posLabel318.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel318.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.posLabel318.IsFlexible = false;
            this.posLabel318.Location = new System.Drawing.Point(35, 46);
            this.posLabel318.Name = "posLabel318";
            this.posLabel318.Size = new System.Drawing.Size(67, 16);
            this.posLabel318.TabIndex = 42;
            this.posLabel318.Tag = "5461";
            this.posLabel318.Text = "Net Sales";
            this.posLabel318.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.label17.Export = false;
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.IsFlexible = false;
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            //
            // F_REP_TOTAL_SALES_ORDERS_N
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "F_REP_TOTAL_SALES_ORDERS_N";
            this.Load += new System.EventHandler(this.F_OPER_CASHOUT_N_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdProduct)).EndInit();
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            this.pnlSummery.ResumeLayout(false);
            this.pnlSummery.PerformLayout();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
