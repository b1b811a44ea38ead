/*
 * Sets fonts, positions, sizes and placeholder amounts for the quick-serve and tax-total report
 * labels.
 */
using System.Drawing;
using Microsoft.CSharp.RuntimeBinder;
using POPs.ETC;
using System.Windows.Forms;


namespace POPs.OPERATING.Operations
{
    public partial class F_REP_TOTAL_SALES_ORDERS_N : F_BASE
    {
        /// <summary>
        /// Amount labels start at "0.00", and item discounts start at "(0.00)".
        /// </summary>
        private void InitializeComponentPart5()
        {
            posLabel76.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel76.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel76.IsFlexible = false;
            posLabel76.Location = new System.Drawing.Point(5, 882);
            posLabel76.Name = "posLabel76";
            posLabel76.Size = new System.Drawing.Size(19, 16);
            posLabel76.TabIndex = 199;
            posLabel76.Tag = "";
            posLabel76.Text = "G.";
            posLabel76.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // posLabel78

            posLabel78.AutoSize = true;
            posLabel78.Export = false;
            posLabel78.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel78.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel78.IsFlexible = false;
            posLabel78.Location = new System.Drawing.Point(27, 883);
            posLabel78.Name = "posLabel78";
            posLabel78.Size = new System.Drawing.Size(60, 16);
            posLabel78.TabIndex = 166;
            posLabel78.Tag = "5257";
            posLabel78.Text = "Gratuity";
            posLabel78.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // quickServeTakeOutItemDiscount

            quickServeTakeOutItemDiscount.BackColor = System.Drawing.Color.Azure;
            quickServeTakeOutItemDiscount.Export = false;
            quickServeTakeOutItemDiscount.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            quickServeTakeOutItemDiscount.ForeColor = System.Drawing.Color.OrangeRed;
            quickServeTakeOutItemDiscount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            quickServeTakeOutItemDiscount.IsFlexible = false;
            quickServeTakeOutItemDiscount.Location = new System.Drawing.Point(249, 726);
            quickServeTakeOutItemDiscount.Name = "quickServeTakeOutItemDiscount";
            quickServeTakeOutItemDiscount.Size = new System.Drawing.Size(139, 18);
            quickServeTakeOutItemDiscount.TabIndex = 197;
            quickServeTakeOutItemDiscount.Text = "(0.00)";
            quickServeTakeOutItemDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // posLabel80

            posLabel80.AutoSize = true;
            posLabel80.Export = false;
            posLabel80.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel80.ForeColor = System.Drawing.Color.OrangeRed;
            posLabel80.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel80.IsFlexible = false;
            posLabel80.Location = new System.Drawing.Point(31, 728);
            posLabel80.Name = "posLabel80";
            posLabel80.Size = new System.Drawing.Size(109, 16);
            posLabel80.TabIndex = 196;
            posLabel80.Tag = "5443";
            posLabel80.Text = "(Item Discount)";
            posLabel80.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // posLabel81

            posLabel81.BackColor = System.Drawing.Color.Black;
            posLabel81.Export = false;
            posLabel81.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            posLabel81.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel81.IsFlexible = false;
            posLabel81.Location = new System.Drawing.Point(4, 910);
            posLabel81.Name = "posLabel81";
            posLabel81.Size = new System.Drawing.Size(384, 1);
            posLabel81.TabIndex = 195;
            posLabel81.Text = "____________________________________________________________";
            // posLabel82

            posLabel82.BackColor = System.Drawing.Color.Black;
            posLabel82.Export = false;
            posLabel82.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            posLabel82.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel82.IsFlexible = false;
            posLabel82.Location = new System.Drawing.Point(4, 872);
            posLabel82.Name = "posLabel82";
            posLabel82.Size = new System.Drawing.Size(384, 1);
            posLabel82.TabIndex = 194;
            posLabel82.Text = "____________________________________________________________";
            // posLabel85

            posLabel85.AutoSize = true;
            posLabel85.Export = false;
            posLabel85.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel85.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel85.IsFlexible = false;
            posLabel85.Location = new System.Drawing.Point(6, 839);
            posLabel85.Name = "posLabel85";
            posLabel85.Size = new System.Drawing.Size(18, 16);
            posLabel85.TabIndex = 191;
            posLabel85.Tag = "";
            posLabel85.Text = "E.";
            posLabel85.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // quickServeTakeOutSurcharge

            quickServeTakeOutSurcharge.BackColor = System.Drawing.Color.Azure;
            quickServeTakeOutSurcharge.Export = false;
            quickServeTakeOutSurcharge.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            quickServeTakeOutSurcharge.ForeColor = System.Drawing.SystemColors.ControlText;
            quickServeTakeOutSurcharge.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            quickServeTakeOutSurcharge.IsFlexible = false;
            quickServeTakeOutSurcharge.Location = new System.Drawing.Point(248, 839);
            quickServeTakeOutSurcharge.Name = "quickServeTakeOutSurcharge";
            quickServeTakeOutSurcharge.Size = new System.Drawing.Size(139, 18);
            quickServeTakeOutSurcharge.TabIndex = 189;
            quickServeTakeOutSurcharge.Text = "0.00";
            quickServeTakeOutSurcharge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // posLabel87

            posLabel87.AutoSize = true;
            posLabel87.Export = false;
            posLabel87.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel87.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel87.IsFlexible = false;
            posLabel87.Location = new System.Drawing.Point(30, 839);
            posLabel87.Name = "posLabel87";
            posLabel87.Size = new System.Drawing.Size(74, 16);
            posLabel87.TabIndex = 190;
            posLabel87.Tag = "1376";
            posLabel87.Text = "Surcharge";
            posLabel87.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // posLabel88

            posLabel88.BackColor = System.Drawing.Color.Black;
            posLabel88.Export = false;
            posLabel88.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            posLabel88.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel88.IsFlexible = false;
            posLabel88.Location = new System.Drawing.Point(4, 827);
            posLabel88.Name = "posLabel88";
            posLabel88.Size = new System.Drawing.Size(384, 1);
            posLabel88.TabIndex = 188;
            posLabel88.Text = "____________________________________________________________";
            // posLabel89

            posLabel89.BackColor = System.Drawing.Color.Black;
            posLabel89.Export = false;
            posLabel89.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            posLabel89.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel89.IsFlexible = false;
            posLabel89.Location = new System.Drawing.Point(4, 790);
            posLabel89.Name = "posLabel89";
            posLabel89.Size = new System.Drawing.Size(384, 1);
            posLabel89.TabIndex = 187;
            posLabel89.Text = "____________________________________________________________";
            // posLabel90

            posLabel90.BackColor = System.Drawing.Color.Black;
            posLabel90.Export = false;
            posLabel90.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            posLabel90.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel90.IsFlexible = false;
            posLabel90.Location = new System.Drawing.Point(4, 750);
            posLabel90.Name = "posLabel90";
            posLabel90.Size = new System.Drawing.Size(384, 1);
            posLabel90.TabIndex = 186;
            posLabel90.Text = "____________________________________________________________";
            // posLabel91

            posLabel91.AutoSize = true;
            posLabel91.Export = false;
            posLabel91.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel91.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel91.IsFlexible = false;
            posLabel91.Location = new System.Drawing.Point(132, 944);
            posLabel91.Name = "posLabel91";
            posLabel91.Size = new System.Drawing.Size(104, 16);
            posLabel91.TabIndex = 185;
            posLabel91.Tag = "";
            posLabel91.Text = "(A + B - C + E)";
            posLabel91.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // posLabel92

            posLabel92.AutoSize = true;
            posLabel92.Export = false;
            posLabel92.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel92.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel92.IsFlexible = false;
            posLabel92.Location = new System.Drawing.Point(5, 944);
            posLabel92.Name = "posLabel92";
            posLabel92.Size = new System.Drawing.Size(20, 16);
            posLabel92.TabIndex = 181;
            posLabel92.Tag = "";
            posLabel92.Text = "H.";
            posLabel92.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // posLabel93

            posLabel93.AutoSize = true;
            posLabel93.Export = false;
            posLabel93.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel93.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel93.IsFlexible = false;
            posLabel93.Location = new System.Drawing.Point(6, 801);
            posLabel93.Name = "posLabel93";
            posLabel93.Size = new System.Drawing.Size(19, 16);
            posLabel93.TabIndex = 182;
            posLabel93.Tag = "";
            posLabel93.Text = "C.";
            posLabel93.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // posLabel95

            posLabel95.AutoSize = true;
            posLabel95.Export = false;
            posLabel95.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel95.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel95.IsFlexible = false;
            posLabel95.Location = new System.Drawing.Point(7, 706);
            posLabel95.Name = "posLabel95";
            posLabel95.Size = new System.Drawing.Size(21, 16);
            posLabel95.TabIndex = 184;
            posLabel95.Tag = "";
            posLabel95.Text = "A.";
            posLabel95.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // quickServeTakeOutTotalWithTax

            quickServeTakeOutTotalWithTax.BackColor = System.Drawing.Color.Azure;
            quickServeTakeOutTotalWithTax.Export = false;
            quickServeTakeOutTotalWithTax.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            quickServeTakeOutTotalWithTax.ForeColor = System.Drawing.SystemColors.ControlText;
            quickServeTakeOutTotalWithTax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            quickServeTakeOutTotalWithTax.IsFlexible = false;
            quickServeTakeOutTotalWithTax.Location = new System.Drawing.Point(247, 943);
            quickServeTakeOutTotalWithTax.Name = "quickServeTakeOutTotalWithTax";
            quickServeTakeOutTotalWithTax.Size = new System.Drawing.Size(139, 18);
            quickServeTakeOutTotalWithTax.TabIndex = 173;
            quickServeTakeOutTotalWithTax.Text = "0.00";
            quickServeTakeOutTotalWithTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // quickServeTakeOutDiscount

            quickServeTakeOutDiscount.BackColor = System.Drawing.Color.Azure;
            quickServeTakeOutDiscount.Export = false;
            quickServeTakeOutDiscount.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            quickServeTakeOutDiscount.ForeColor = System.Drawing.Color.OrangeRed;
            quickServeTakeOutDiscount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            quickServeTakeOutDiscount.IsFlexible = false;
            quickServeTakeOutDiscount.Location = new System.Drawing.Point(248, 801);
            quickServeTakeOutDiscount.Name = "quickServeTakeOutDiscount";
            quickServeTakeOutDiscount.Size = new System.Drawing.Size(139, 18);
            quickServeTakeOutDiscount.TabIndex = 160;
            quickServeTakeOutDiscount.Text = "0.00";
            quickServeTakeOutDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // quickServeTakeOutTotalAmt

            quickServeTakeOutTotalAmt.BackColor = System.Drawing.Color.Azure;
            quickServeTakeOutTotalAmt.Export = false;
            quickServeTakeOutTotalAmt.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            quickServeTakeOutTotalAmt.ForeColor = System.Drawing.SystemColors.ControlText;
            quickServeTakeOutTotalAmt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            quickServeTakeOutTotalAmt.IsFlexible = false;
            quickServeTakeOutTotalAmt.Location = new System.Drawing.Point(249, 706);
            quickServeTakeOutTotalAmt.Name = "quickServeTakeOutTotalAmt";
            quickServeTakeOutTotalAmt.Size = new System.Drawing.Size(139, 18);
            quickServeTakeOutTotalAmt.TabIndex = 161;
            quickServeTakeOutTotalAmt.Text = "0.00";
            quickServeTakeOutTotalAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // posLabel114

            posLabel114.AutoSize = true;
            posLabel114.Export = false;
            posLabel114.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel114.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel114.IsFlexible = false;
            posLabel114.Location = new System.Drawing.Point(29, 944);
            posLabel114.Name = "posLabel114";
            posLabel114.Size = new System.Drawing.Size(99, 16);
            posLabel114.TabIndex = 168;
            posLabel114.Tag = "6847";
            posLabel114.Text = "Total With Tax";
            posLabel114.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // posLabel115

            posLabel115.AutoSize = true;
            posLabel115.Export = false;
            posLabel115.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel115.ForeColor = System.Drawing.Color.OrangeRed;
            posLabel115.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel115.IsFlexible = false;
            posLabel115.Location = new System.Drawing.Point(30, 801);
            posLabel115.Name = "posLabel115";
            posLabel115.Size = new System.Drawing.Size(63, 16);
            posLabel115.TabIndex = 169;
            posLabel115.Tag = "1612";
            posLabel115.Text = "Discount";
            posLabel115.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // posLabel117

            posLabel117.AutoSize = true;
            posLabel117.Export = false;
            posLabel117.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel117.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel117.IsFlexible = false;
            posLabel117.Location = new System.Drawing.Point(31, 706);
            posLabel117.Name = "posLabel117";
            posLabel117.Size = new System.Drawing.Size(67, 16);
            posLabel117.TabIndex = 170;
            posLabel117.Tag = "5461";
            posLabel117.Text = "Net Sales";
            posLabel117.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // posLabel68

            posLabel68.BackColor = System.Drawing.Color.Black;
            posLabel68.Export = false;
            posLabel68.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            posLabel68.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel68.IsFlexible = false;
            posLabel68.Location = new System.Drawing.Point(6, 334);
            posLabel68.Name = "posLabel68";
            posLabel68.Size = new System.Drawing.Size(384, 2);
            posLabel68.TabIndex = 148;
            posLabel68.Text = "____________________________________________________________";
            // posLabel12

            posLabel12.AutoSize = true;
            posLabel12.Export = false;
            posLabel12.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel12.IsFlexible = false;
            posLabel12.Location = new System.Drawing.Point(158, 604);
            posLabel12.Name = "posLabel12";
            posLabel12.Size = new System.Drawing.Size(77, 16);
            posLabel12.TabIndex = 147;
            posLabel12.Tag = "";
            posLabel12.Text = "(A - C + E)";
            posLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // posLabel13

            posLabel13.AutoSize = true;
            posLabel13.Export = false;
            posLabel13.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel13.IsFlexible = false;
            posLabel13.Location = new System.Drawing.Point(9, 604);
            posLabel13.Name = "posLabel13";
            posLabel13.Size = new System.Drawing.Size(17, 16);
            posLabel13.TabIndex = 146;
            posLabel13.Tag = "";
            posLabel13.Text = "F.";
            posLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // quickServeEatInTotalWithoutTax

            quickServeEatInTotalWithoutTax.BackColor = System.Drawing.Color.Azure;
            quickServeEatInTotalWithoutTax.Export = false;
            quickServeEatInTotalWithoutTax.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            quickServeEatInTotalWithoutTax.ForeColor = System.Drawing.SystemColors.ControlText;
            quickServeEatInTotalWithoutTax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            quickServeEatInTotalWithoutTax.IsFlexible = false;
            quickServeEatInTotalWithoutTax.Location = new System.Drawing.Point(251, 603);
            quickServeEatInTotalWithoutTax.Name = "quickServeEatInTotalWithoutTax";
            quickServeEatInTotalWithoutTax.Size = new System.Drawing.Size(139, 18);
            quickServeEatInTotalWithoutTax.TabIndex = 145;
            quickServeEatInTotalWithoutTax.Text = "0.00";
            quickServeEatInTotalWithoutTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // posLabel15

            posLabel15.AutoSize = true;
            posLabel15.Export = false;
            posLabel15.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel15.IsFlexible = false;
            posLabel15.Location = new System.Drawing.Point(33, 604);
            posLabel15.Name = "posLabel15";
            posLabel15.Size = new System.Drawing.Size(121, 16);
            posLabel15.TabIndex = 144;
            posLabel15.Tag = "6846";
            posLabel15.Text = "Total Without Tax";
            posLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // posLabel16

            posLabel16.AutoSize = true;
            posLabel16.Export = false;
            posLabel16.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            posLabel16.ForeColor = System.Drawing.Color.DarkBlue;
            posLabel16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel16.IsFlexible = false;
            posLabel16.Location = new System.Drawing.Point(8, 354);
            posLabel16.Name = "posLabel16";
            posLabel16.Size = new System.Drawing.Size(171, 19);
            posLabel16.TabIndex = 143;
            posLabel16.Tag = "6844";
            posLabel16.Text = "Quick Serve - Eat In";
            posLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // quickServeEatInGratuity

            quickServeEatInGratuity.BackColor = System.Drawing.Color.Azure;
            quickServeEatInGratuity.Export = false;
            quickServeEatInGratuity.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            quickServeEatInGratuity.ForeColor = System.Drawing.SystemColors.ControlText;
            quickServeEatInGratuity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            quickServeEatInGratuity.IsFlexible = false;
            quickServeEatInGratuity.Location = new System.Drawing.Point(251, 565);
            quickServeEatInGratuity.Name = "quickServeEatInGratuity";
            quickServeEatInGratuity.Size = new System.Drawing.Size(139, 18);
            quickServeEatInGratuity.TabIndex = 100;
            quickServeEatInGratuity.Text = "0.00";
            quickServeEatInGratuity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // posLabel18

            posLabel18.AutoSize = true;
            posLabel18.Export = false;
            posLabel18.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel18.IsFlexible = false;
            posLabel18.Location = new System.Drawing.Point(9, 564);
            posLabel18.Name = "posLabel18";
            posLabel18.Size = new System.Drawing.Size(19, 16);
            posLabel18.TabIndex = 142;
            posLabel18.Tag = "";
            posLabel18.Text = "G.";
            posLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // posLabel20

            posLabel20.AutoSize = true;
            posLabel20.Export = false;
            posLabel20.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel20.IsFlexible = false;
            posLabel20.Location = new System.Drawing.Point(31, 565);
            posLabel20.Name = "posLabel20";
            posLabel20.Size = new System.Drawing.Size(60, 16);
            posLabel20.TabIndex = 109;
            posLabel20.Tag = "5257";
            posLabel20.Text = "Gratuity";
            posLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // quickServeEatInItemDiscount

            quickServeEatInItemDiscount.BackColor = System.Drawing.Color.Azure;
            quickServeEatInItemDiscount.Export = false;
            quickServeEatInItemDiscount.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            quickServeEatInItemDiscount.ForeColor = System.Drawing.Color.OrangeRed;
            quickServeEatInItemDiscount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            quickServeEatInItemDiscount.IsFlexible = false;
            quickServeEatInItemDiscount.Location = new System.Drawing.Point(252, 398);
            quickServeEatInItemDiscount.Name = "quickServeEatInItemDiscount";
            quickServeEatInItemDiscount.Size = new System.Drawing.Size(139, 18);
            quickServeEatInItemDiscount.TabIndex = 140;
            quickServeEatInItemDiscount.Text = "(0.00)";
            quickServeEatInItemDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // posLabel22

            posLabel22.AutoSize = true;
            posLabel22.Export = false;
            posLabel22.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel22.ForeColor = System.Drawing.Color.OrangeRed;
            posLabel22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel22.IsFlexible = false;
            posLabel22.Location = new System.Drawing.Point(34, 400);
            posLabel22.Name = "posLabel22";
            posLabel22.Size = new System.Drawing.Size(109, 16);
            posLabel22.TabIndex = 139;
            posLabel22.Tag = "5443";
            posLabel22.Text = "(Item Discount)";
            posLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // posLabel23

            posLabel23.BackColor = System.Drawing.Color.Black;
            posLabel23.Export = false;
            posLabel23.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            posLabel23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel23.IsFlexible = false;
            posLabel23.Location = new System.Drawing.Point(8, 592);
            posLabel23.Name = "posLabel23";
            posLabel23.Size = new System.Drawing.Size(384, 1);
            posLabel23.TabIndex = 138;
            posLabel23.Text = "____________________________________________________________";
            // posLabel24

            posLabel24.BackColor = System.Drawing.Color.Black;
            posLabel24.Export = false;
            posLabel24.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            posLabel24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel24.IsFlexible = false;
            posLabel24.Location = new System.Drawing.Point(8, 554);
            posLabel24.Name = "posLabel24";
            posLabel24.Size = new System.Drawing.Size(384, 1);
            posLabel24.TabIndex = 137;
            posLabel24.Text = "____________________________________________________________";
            // posLabel27

            posLabel27.AutoSize = true;
            posLabel27.Export = false;
            posLabel27.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel27.IsFlexible = false;
            posLabel27.Location = new System.Drawing.Point(10, 518);
            posLabel27.Name = "posLabel27";
            posLabel27.Size = new System.Drawing.Size(18, 16);
            posLabel27.TabIndex = 134;
            posLabel27.Tag = "";
            posLabel27.Text = "E.";
            posLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // quickServeEatInSurcharge

            quickServeEatInSurcharge.BackColor = System.Drawing.Color.Azure;
            quickServeEatInSurcharge.Export = false;
            quickServeEatInSurcharge.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            quickServeEatInSurcharge.ForeColor = System.Drawing.SystemColors.ControlText;
            quickServeEatInSurcharge.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            quickServeEatInSurcharge.IsFlexible = false;
            quickServeEatInSurcharge.Location = new System.Drawing.Point(252, 518);
            quickServeEatInSurcharge.Name = "quickServeEatInSurcharge";
            quickServeEatInSurcharge.Size = new System.Drawing.Size(139, 18);
            quickServeEatInSurcharge.TabIndex = 132;
            quickServeEatInSurcharge.Text = "0.00";
            quickServeEatInSurcharge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // posLabel29

            posLabel29.AutoSize = true;
            posLabel29.Export = false;
            posLabel29.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel29.IsFlexible = false;
            posLabel29.Location = new System.Drawing.Point(34, 518);
            posLabel29.Name = "posLabel29";
            posLabel29.Size = new System.Drawing.Size(74, 16);
            posLabel29.TabIndex = 133;
            posLabel29.Tag = "1376";
            posLabel29.Text = "Surcharge";
            posLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // posLabel30

            posLabel30.BackColor = System.Drawing.Color.Black;
            posLabel30.Export = false;
            posLabel30.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            posLabel30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel30.IsFlexible = false;
            posLabel30.Location = new System.Drawing.Point(8, 506);
            posLabel30.Name = "posLabel30";
            posLabel30.Size = new System.Drawing.Size(384, 1);
            posLabel30.TabIndex = 131;
            posLabel30.Text = "____________________________________________________________";
            // posLabel31

            posLabel31.BackColor = System.Drawing.Color.Black;
            posLabel31.Export = false;
            posLabel31.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            posLabel31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel31.IsFlexible = false;
            posLabel31.Location = new System.Drawing.Point(8, 469);
            posLabel31.Name = "posLabel31";
            posLabel31.Size = new System.Drawing.Size(384, 1);
            posLabel31.TabIndex = 130;
            posLabel31.Text = "____________________________________________________________";
            // posLabel32

            posLabel32.BackColor = System.Drawing.Color.Black;
            posLabel32.Export = false;
            posLabel32.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            posLabel32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel32.IsFlexible = false;
            posLabel32.Location = new System.Drawing.Point(7, 422);
            posLabel32.Name = "posLabel32";
            posLabel32.Size = new System.Drawing.Size(384, 1);
            posLabel32.TabIndex = 129;
            posLabel32.Text = "____________________________________________________________";
            // posLabel33

            posLabel33.AutoSize = true;
            posLabel33.Export = false;
            posLabel33.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel33.IsFlexible = false;
            posLabel33.Location = new System.Drawing.Point(136, 626);
            posLabel33.Name = "posLabel33";
            posLabel33.Size = new System.Drawing.Size(104, 16);
            posLabel33.TabIndex = 128;
            posLabel33.Tag = "";
            posLabel33.Text = "(A + B - C + E)";
            posLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // posLabel34

            posLabel34.AutoSize = true;
            posLabel34.Export = false;
            posLabel34.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel34.IsFlexible = false;
            posLabel34.Location = new System.Drawing.Point(9, 626);
            posLabel34.Name = "posLabel34";
            posLabel34.Size = new System.Drawing.Size(20, 16);
            posLabel34.TabIndex = 124;
            posLabel34.Tag = "";
            posLabel34.Text = "H.";
            posLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // posLabel35

            posLabel35.AutoSize = true;
            posLabel35.Export = false;
            posLabel35.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel35.IsFlexible = false;
            posLabel35.Location = new System.Drawing.Point(10, 480);
            posLabel35.Name = "posLabel35";
            posLabel35.Size = new System.Drawing.Size(19, 16);
            posLabel35.TabIndex = 125;
            posLabel35.Tag = "";
            posLabel35.Text = "C.";
            posLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // posLabel37

            posLabel37.AutoSize = true;
            posLabel37.Export = false;
            posLabel37.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel37.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel37.IsFlexible = false;
            posLabel37.Location = new System.Drawing.Point(10, 378);
            posLabel37.Name = "posLabel37";
            posLabel37.Size = new System.Drawing.Size(21, 16);
            posLabel37.TabIndex = 127;
            posLabel37.Tag = "";
            posLabel37.Text = "A.";
            posLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // quickServeEatInTotalWithTax

            quickServeEatInTotalWithTax.BackColor = System.Drawing.Color.Azure;
            quickServeEatInTotalWithTax.Export = false;
            quickServeEatInTotalWithTax.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            quickServeEatInTotalWithTax.ForeColor = System.Drawing.SystemColors.ControlText;
            quickServeEatInTotalWithTax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            quickServeEatInTotalWithTax.IsFlexible = false;
            quickServeEatInTotalWithTax.Location = new System.Drawing.Point(251, 625);
            quickServeEatInTotalWithTax.Name = "quickServeEatInTotalWithTax";
            quickServeEatInTotalWithTax.Size = new System.Drawing.Size(139, 18);
            quickServeEatInTotalWithTax.TabIndex = 116;
            quickServeEatInTotalWithTax.Text = "0.00";
            quickServeEatInTotalWithTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // quickServeEatInDiscount

            quickServeEatInDiscount.BackColor = System.Drawing.Color.Azure;
            quickServeEatInDiscount.Export = false;
            quickServeEatInDiscount.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            quickServeEatInDiscount.ForeColor = System.Drawing.Color.OrangeRed;
            quickServeEatInDiscount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            quickServeEatInDiscount.IsFlexible = false;
            quickServeEatInDiscount.Location = new System.Drawing.Point(252, 480);
            quickServeEatInDiscount.Name = "quickServeEatInDiscount";
            quickServeEatInDiscount.Size = new System.Drawing.Size(139, 18);
            quickServeEatInDiscount.TabIndex = 103;
            quickServeEatInDiscount.Text = "0.00";
            quickServeEatInDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // quickServeEatInTotalAmt

            quickServeEatInTotalAmt.BackColor = System.Drawing.Color.Azure;
            quickServeEatInTotalAmt.Export = false;
            quickServeEatInTotalAmt.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            quickServeEatInTotalAmt.ForeColor = System.Drawing.SystemColors.ControlText;
            quickServeEatInTotalAmt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            quickServeEatInTotalAmt.IsFlexible = false;
            quickServeEatInTotalAmt.Location = new System.Drawing.Point(252, 378);
            quickServeEatInTotalAmt.Name = "quickServeEatInTotalAmt";
            quickServeEatInTotalAmt.Size = new System.Drawing.Size(139, 18);
            quickServeEatInTotalAmt.TabIndex = 104;
            quickServeEatInTotalAmt.Text = "0.00";
            quickServeEatInTotalAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // posLabel56

            posLabel56.AutoSize = true;
            posLabel56.Export = false;
            posLabel56.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel56.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel56.IsFlexible = false;
            posLabel56.Location = new System.Drawing.Point(33, 626);
            posLabel56.Name = "posLabel56";
            posLabel56.Size = new System.Drawing.Size(99, 16);
            posLabel56.TabIndex = 111;
            posLabel56.Tag = "6847";
            posLabel56.Text = "Total With Tax";
            posLabel56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // posLabel57

            posLabel57.AutoSize = true;
            posLabel57.Export = false;
            posLabel57.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel57.ForeColor = System.Drawing.Color.OrangeRed;
            posLabel57.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel57.IsFlexible = false;
            posLabel57.Location = new System.Drawing.Point(34, 480);
            posLabel57.Name = "posLabel57";
            posLabel57.Size = new System.Drawing.Size(63, 16);
            posLabel57.TabIndex = 112;
            posLabel57.Tag = "1612";
            posLabel57.Text = "Discount";
            posLabel57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // posLabel59

            posLabel59.AutoSize = true;
            posLabel59.Export = false;
            posLabel59.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel59.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel59.IsFlexible = false;
            posLabel59.Location = new System.Drawing.Point(34, 378);
            posLabel59.Name = "posLabel59";
            posLabel59.Size = new System.Drawing.Size(67, 16);
            posLabel59.TabIndex = 113;
            posLabel59.Tag = "5461";
            posLabel59.Text = "Net Sales";
            posLabel59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // totalTax

            totalTax.BackColor = System.Drawing.Color.Azure;
            totalTax.Export = false;
            totalTax.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            totalTax.ForeColor = System.Drawing.SystemColors.ControlText;
            totalTax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            totalTax.IsFlexible = false;
            totalTax.Location = new System.Drawing.Point(243, 2605);
            totalTax.Name = "totalTax";
            totalTax.Size = new System.Drawing.Size(139, 18);
            totalTax.TabIndex = 90;
            totalTax.Text = "0.00";
            totalTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // posLabel11

            posLabel11.AutoSize = true;
            posLabel11.Export = false;
            posLabel11.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel11.IsFlexible = false;
            posLabel11.Location = new System.Drawing.Point(6, 2605);
            posLabel11.Name = "posLabel11";
            posLabel11.Size = new System.Drawing.Size(65, 16);
            posLabel11.TabIndex = 91;
            posLabel11.Tag = "2307";
            posLabel11.Text = "Total Tax";
            posLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // totalWithoutTax

            totalWithoutTax.BackColor = System.Drawing.Color.Azure;
            totalWithoutTax.Export = false;
            totalWithoutTax.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            totalWithoutTax.ForeColor = System.Drawing.SystemColors.ControlText;
            totalWithoutTax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            totalWithoutTax.IsFlexible = false;
            totalWithoutTax.Location = new System.Drawing.Point(243, 2624);
            totalWithoutTax.Name = "totalWithoutTax";
            totalWithoutTax.Size = new System.Drawing.Size(139, 18);
            totalWithoutTax.TabIndex = 86;
            totalWithoutTax.Text = "0.00";
            totalWithoutTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // posLabel7

            posLabel7.AutoSize = true;
            posLabel7.Export = false;
            posLabel7.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel7.IsFlexible = false;
            posLabel7.Location = new System.Drawing.Point(6, 2624);
            posLabel7.Name = "posLabel7";
            posLabel7.Size = new System.Drawing.Size(121, 16);
            posLabel7.TabIndex = 87;
            posLabel7.Tag = "6846";
            posLabel7.Text = "Total Without Tax";
            posLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // totalWithTax

            totalWithTax.BackColor = System.Drawing.Color.Azure;
            totalWithTax.Export = false;
            totalWithTax.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            totalWithTax.ForeColor = System.Drawing.SystemColors.ControlText;
            totalWithTax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            totalWithTax.IsFlexible = false;
            totalWithTax.Location = new System.Drawing.Point(243, 2642);
            totalWithTax.Name = "totalWithTax";
            totalWithTax.Size = new System.Drawing.Size(139, 18);
            totalWithTax.TabIndex = 88;
            totalWithTax.Text = "0.00";
            totalWithTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // posLabel9

            posLabel9.AutoSize = true;
            posLabel9.Export = false;
            posLabel9.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel9.IsFlexible = false;
            posLabel9.Location = new System.Drawing.Point(6, 2642);
            posLabel9.Name = "posLabel9";
            posLabel9.Size = new System.Drawing.Size(99, 16);
            posLabel9.TabIndex = 89;
            posLabel9.Tag = "6847";
            posLabel9.Text = "Total With Tax";
            posLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // posLabel2

            posLabel2.AutoSize = true;
            posLabel2.Export = false;
            posLabel2.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel2.IsFlexible = false;
            posLabel2.Location = new System.Drawing.Point(158, 279);
            posLabel2.Name = "posLabel2";
            posLabel2.Size = new System.Drawing.Size(77, 16);
            posLabel2.TabIndex = 85;
            posLabel2.Tag = "";
            posLabel2.Text = "(A - C + E)";
            posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // posLabel3

            posLabel3.AutoSize = true;
            posLabel3.Export = false;
            posLabel3.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            posLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            posLabel3.IsFlexible = false;
            posLabel3.Location = new System.Drawing.Point(9, 279);
            posLabel3.Name = "posLabel3";
            posLabel3.Size = new System.Drawing.Size(17, 16);
            posLabel3.TabIndex = 84;
            posLabel3.Tag = "";
            posLabel3.Text = "F.";
            posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // dineInTotalWithoutTax

            dineInTotalWithoutTax.BackColor = System.Drawing.Color.Azure;
            dineInTotalWithoutTax.Export = false;
        }
    }
}
