/*
 * Lays out the drive-thru, delivery and quick-serve take-out total rows on the sales-order report
 * form.
 */
#region

using System.Drawing;
using System.Windows.Forms;
using POPs.ETC;
#endregion

namespace POPs.OPERATING.Operations
{
    public partial class F_REP_TOTAL_SALES_ORDERS_N : F_BASE
    {
        #region Methods

        /// <summary>
        /// Black labels one or two pixels high act as divider lines, and the amount labels start at
        /// 0.00.
        /// </summary>
        private void InitializeComponentPart4()
        {
            posLabel188.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel188.ImeMode = ImeMode.NoControl;
            posLabel188.IsFlexible = false;
            posLabel188.Location = new Point(26, 1534);
            posLabel188.Name = "posLabel188";
            posLabel188.Size = new Size(60, 16);
            posLabel188.TabIndex = 280;
            posLabel188.Tag = "5257";
            posLabel188.Text = "Gratuity";
            posLabel188.TextAlign = ContentAlignment.MiddleLeft;
            //
            // driveThruItemDiscount
            //
            driveThruItemDiscount.BackColor = Color.Azure;
            driveThruItemDiscount.Export = false;
            driveThruItemDiscount.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            driveThruItemDiscount.ForeColor = Color.OrangeRed;
            driveThruItemDiscount.ImeMode = ImeMode.NoControl;
            driveThruItemDiscount.IsFlexible = false;
            driveThruItemDiscount.Location = new Point(248, 1377);
            driveThruItemDiscount.Name = "driveThruItemDiscount";
            driveThruItemDiscount.Size = new Size(139, 18);
            driveThruItemDiscount.TabIndex = 311;
            driveThruItemDiscount.Text = "(0.00)";
            driveThruItemDiscount.TextAlign = ContentAlignment.MiddleRight;
            //
            // posLabel190
            //
            posLabel190.AutoSize = true;
            posLabel190.Export = false;
            posLabel190.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel190.ForeColor = Color.OrangeRed;
            posLabel190.ImeMode = ImeMode.NoControl;
            posLabel190.IsFlexible = false;
            posLabel190.Location = new Point(30, 1379);
            posLabel190.Name = "posLabel190";
            posLabel190.Size = new Size(109, 16);
            posLabel190.TabIndex = 310;
            posLabel190.Tag = "5443";
            posLabel190.Text = "(Item Discount)";
            posLabel190.TextAlign = ContentAlignment.MiddleLeft;
            //
            // posLabel191
            //
            posLabel191.BackColor = Color.Black;
            posLabel191.Export = false;
            posLabel191.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            posLabel191.ImeMode = ImeMode.NoControl;
            posLabel191.IsFlexible = false;
            posLabel191.Location = new Point(4, 1561);
            posLabel191.Name = "posLabel191";
            posLabel191.Size = new Size(384, 1);
            posLabel191.TabIndex = 309;
            posLabel191.Text = "____________________________________________________________";
            //
            // posLabel192
            //
            posLabel192.BackColor = Color.Black;
            posLabel192.Export = false;
            posLabel192.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            posLabel192.ImeMode = ImeMode.NoControl;
            posLabel192.IsFlexible = false;
            posLabel192.Location = new Point(3, 1523);
            posLabel192.Name = "posLabel192";
            posLabel192.Size = new Size(384, 1);
            posLabel192.TabIndex = 308;
            posLabel192.Text = "____________________________________________________________";
            //
            // posLabel195
            //
            posLabel195.AutoSize = true;
            posLabel195.Export = false;
            posLabel195.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel195.ImeMode = ImeMode.NoControl;
            posLabel195.IsFlexible = false;
            posLabel195.Location = new Point(5, 1490);
            posLabel195.Name = "posLabel195";
            posLabel195.Size = new Size(18, 16);
            posLabel195.TabIndex = 305;
            posLabel195.Tag = "";
            posLabel195.Text = "E.";
            posLabel195.TextAlign = ContentAlignment.MiddleLeft;
            //
            // driveThruSurcharge
            //
            driveThruSurcharge.BackColor = Color.Azure;
            driveThruSurcharge.Export = false;
            driveThruSurcharge.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            driveThruSurcharge.ForeColor = SystemColors.ControlText;
            driveThruSurcharge.ImeMode = ImeMode.NoControl;
            driveThruSurcharge.IsFlexible = false;
            driveThruSurcharge.Location = new Point(247, 1490);
            driveThruSurcharge.Name = "driveThruSurcharge";
            driveThruSurcharge.Size = new Size(139, 18);
            driveThruSurcharge.TabIndex = 303;
            driveThruSurcharge.Text = "0.00";
            driveThruSurcharge.TextAlign = ContentAlignment.MiddleRight;
            //
            // posLabel197
            //
            posLabel197.AutoSize = true;
            posLabel197.Export = false;
            posLabel197.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel197.ImeMode = ImeMode.NoControl;
            posLabel197.IsFlexible = false;
            posLabel197.Location = new Point(29, 1490);
            posLabel197.Name = "posLabel197";
            posLabel197.Size = new Size(74, 16);
            posLabel197.TabIndex = 304;
            posLabel197.Tag = "1376";
            posLabel197.Text = "Surcharge";
            posLabel197.TextAlign = ContentAlignment.MiddleLeft;
            //
            // posLabel198
            //
            posLabel198.BackColor = Color.Black;
            posLabel198.Export = false;
            posLabel198.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            posLabel198.ImeMode = ImeMode.NoControl;
            posLabel198.IsFlexible = false;
            posLabel198.Location = new Point(3, 1478);
            posLabel198.Name = "posLabel198";
            posLabel198.Size = new Size(384, 1);
            posLabel198.TabIndex = 302;
            posLabel198.Text = "____________________________________________________________";
            //
            // posLabel199
            //
            posLabel199.BackColor = Color.Black;
            posLabel199.Export = false;
            posLabel199.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            posLabel199.ImeMode = ImeMode.NoControl;
            posLabel199.IsFlexible = false;
            posLabel199.Location = new Point(3, 1441);
            posLabel199.Name = "posLabel199";
            posLabel199.Size = new Size(384, 1);
            posLabel199.TabIndex = 301;
            posLabel199.Text = "____________________________________________________________";
            //
            // posLabel200
            //
            posLabel200.BackColor = Color.Black;
            posLabel200.Export = false;
            posLabel200.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            posLabel200.ImeMode = ImeMode.NoControl;
            posLabel200.IsFlexible = false;
            posLabel200.Location = new Point(3, 1401);
            posLabel200.Name = "posLabel200";
            posLabel200.Size = new Size(384, 1);
            posLabel200.TabIndex = 300;
            posLabel200.Text = "____________________________________________________________";
            //
            // posLabel201
            //
            posLabel201.AutoSize = true;
            posLabel201.Export = false;
            posLabel201.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel201.ImeMode = ImeMode.NoControl;
            posLabel201.IsFlexible = false;
            posLabel201.Location = new Point(132, 1595);
            posLabel201.Name = "posLabel201";
            posLabel201.Size = new Size(104, 16);
            posLabel201.TabIndex = 299;
            posLabel201.Tag = "";
            posLabel201.Text = "(A + B - C + E)";
            posLabel201.TextAlign = ContentAlignment.MiddleLeft;
            //
            // posLabel202
            //
            posLabel202.AutoSize = true;
            posLabel202.Export = false;
            posLabel202.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel202.ImeMode = ImeMode.NoControl;
            posLabel202.IsFlexible = false;
            posLabel202.Location = new Point(5, 1595);
            posLabel202.Name = "posLabel202";
            posLabel202.Size = new Size(20, 16);
            posLabel202.TabIndex = 295;
            posLabel202.Tag = "";
            posLabel202.Text = "H.";
            posLabel202.TextAlign = ContentAlignment.MiddleLeft;
            //
            // posLabel203
            //
            posLabel203.AutoSize = true;
            posLabel203.Export = false;
            posLabel203.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel203.ImeMode = ImeMode.NoControl;
            posLabel203.IsFlexible = false;
            posLabel203.Location = new Point(5, 1452);
            posLabel203.Name = "posLabel203";
            posLabel203.Size = new Size(19, 16);
            posLabel203.TabIndex = 296;
            posLabel203.Tag = "";
            posLabel203.Text = "C.";
            posLabel203.TextAlign = ContentAlignment.MiddleLeft;
            //
            // posLabel205
            //
            posLabel205.AutoSize = true;
            posLabel205.Export = false;
            posLabel205.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel205.ImeMode = ImeMode.NoControl;
            posLabel205.IsFlexible = false;
            posLabel205.Location = new Point(6, 1357);
            posLabel205.Name = "posLabel205";
            posLabel205.Size = new Size(21, 16);
            posLabel205.TabIndex = 298;
            posLabel205.Tag = "";
            posLabel205.Text = "A.";
            posLabel205.TextAlign = ContentAlignment.MiddleLeft;
            //
            // driveThruTotalWithTax
            //
            driveThruTotalWithTax.BackColor = Color.Azure;
            driveThruTotalWithTax.Export = false;
            driveThruTotalWithTax.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            driveThruTotalWithTax.ForeColor = SystemColors.ControlText;
            driveThruTotalWithTax.ImeMode = ImeMode.NoControl;
            driveThruTotalWithTax.IsFlexible = false;
            driveThruTotalWithTax.Location = new Point(247, 1594);
            driveThruTotalWithTax.Name = "driveThruTotalWithTax";
            driveThruTotalWithTax.Size = new Size(139, 18);
            driveThruTotalWithTax.TabIndex = 287;
            driveThruTotalWithTax.Text = "0.00";
            driveThruTotalWithTax.TextAlign = ContentAlignment.MiddleRight;
            //
            // driveThruDiscount
            //
            driveThruDiscount.BackColor = Color.Azure;
            driveThruDiscount.Export = false;
            driveThruDiscount.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            driveThruDiscount.ForeColor = Color.OrangeRed;
            driveThruDiscount.ImeMode = ImeMode.NoControl;
            driveThruDiscount.IsFlexible = false;
            driveThruDiscount.Location = new Point(247, 1452);
            driveThruDiscount.Name = "driveThruDiscount";
            driveThruDiscount.Size = new Size(139, 18);
            driveThruDiscount.TabIndex = 274;
            driveThruDiscount.Text = "0.00";
            driveThruDiscount.TextAlign = ContentAlignment.MiddleRight;
            //
            // driveThruTotalAmt
            //
            driveThruTotalAmt.BackColor = Color.Azure;
            driveThruTotalAmt.Export = false;
            driveThruTotalAmt.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            driveThruTotalAmt.ForeColor = SystemColors.ControlText;
            driveThruTotalAmt.ImeMode = ImeMode.NoControl;
            driveThruTotalAmt.IsFlexible = false;
            driveThruTotalAmt.Location = new Point(248, 1357);
            driveThruTotalAmt.Name = "driveThruTotalAmt";
            driveThruTotalAmt.Size = new Size(139, 18);
            driveThruTotalAmt.TabIndex = 275;
            driveThruTotalAmt.Text = "0.00";
            driveThruTotalAmt.TextAlign = ContentAlignment.MiddleRight;
            //
            // posLabel224
            //
            posLabel224.AutoSize = true;
            posLabel224.Export = false;
            posLabel224.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel224.ImeMode = ImeMode.NoControl;
            posLabel224.IsFlexible = false;
            posLabel224.Location = new Point(29, 1595);
            posLabel224.Name = "posLabel224";
            posLabel224.Size = new Size(99, 16);
            posLabel224.TabIndex = 282;
            posLabel224.Tag = "6847";
            posLabel224.Text = "Total With Tax";
            posLabel224.TextAlign = ContentAlignment.MiddleLeft;
            //
            // posLabel225
            //
            posLabel225.AutoSize = true;
            posLabel225.Export = false;
            posLabel225.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel225.ForeColor = Color.OrangeRed;
            posLabel225.ImeMode = ImeMode.NoControl;
            posLabel225.IsFlexible = false;
            posLabel225.Location = new Point(29, 1452);
            posLabel225.Name = "posLabel225";
            posLabel225.Size = new Size(63, 16);
            posLabel225.TabIndex = 283;
            posLabel225.Tag = "1612";
            posLabel225.Text = "Discount";
            posLabel225.TextAlign = ContentAlignment.MiddleLeft;
            //
            // posLabel227
            //
            posLabel227.AutoSize = true;
            posLabel227.Export = false;
            posLabel227.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel227.ImeMode = ImeMode.NoControl;
            posLabel227.IsFlexible = false;
            posLabel227.Location = new Point(30, 1357);
            posLabel227.Name = "posLabel227";
            posLabel227.Size = new Size(67, 16);
            posLabel227.TabIndex = 284;
            posLabel227.Tag = "5461";
            posLabel227.Text = "Net Sales";
            posLabel227.TextAlign = ContentAlignment.MiddleLeft;
            //
            // posLabel25
            //
            posLabel25.BackColor = Color.Black;
            posLabel25.Export = false;
            posLabel25.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            posLabel25.ImeMode = ImeMode.NoControl;
            posLabel25.IsFlexible = false;
            posLabel25.Location = new Point(2, 980);
            posLabel25.Name = "posLabel25";
            posLabel25.Size = new Size(384, 2);
            posLabel25.TabIndex = 262;
            posLabel25.Text = "____________________________________________________________";
            //
            // posLabel26
            //
            posLabel26.AutoSize = true;
            posLabel26.Export = false;
            posLabel26.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel26.ImeMode = ImeMode.NoControl;
            posLabel26.IsFlexible = false;
            posLabel26.Location = new Point(154, 1260);
            posLabel26.Name = "posLabel26";
            posLabel26.Size = new Size(77, 16);
            posLabel26.TabIndex = 261;
            posLabel26.Tag = "";
            posLabel26.Text = "(A - C + E)";
            posLabel26.TextAlign = ContentAlignment.MiddleLeft;
            //
            // posLabel126
            //
            posLabel126.AutoSize = true;
            posLabel126.Export = false;
            posLabel126.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel126.ImeMode = ImeMode.NoControl;
            posLabel126.IsFlexible = false;
            posLabel126.Location = new Point(5, 1260);
            posLabel126.Name = "posLabel126";
            posLabel126.Size = new Size(17, 16);
            posLabel126.TabIndex = 260;
            posLabel126.Tag = "";
            posLabel126.Text = "F.";
            posLabel126.TextAlign = ContentAlignment.MiddleLeft;
            //
            // deliveryTotalWithoutTax
            //
            deliveryTotalWithoutTax.BackColor = Color.Azure;
            deliveryTotalWithoutTax.Export = false;
            deliveryTotalWithoutTax.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            deliveryTotalWithoutTax.ForeColor = SystemColors.ControlText;
            deliveryTotalWithoutTax.ImeMode = ImeMode.NoControl;
            deliveryTotalWithoutTax.IsFlexible = false;
            deliveryTotalWithoutTax.Location = new Point(247, 1259);
            deliveryTotalWithoutTax.Name = "deliveryTotalWithoutTax";
            deliveryTotalWithoutTax.Size = new Size(139, 18);
            deliveryTotalWithoutTax.TabIndex = 259;
            deliveryTotalWithoutTax.Text = "0.00";
            deliveryTotalWithoutTax.TextAlign = ContentAlignment.MiddleRight;
            //
            // posLabel128
            //
            posLabel128.AutoSize = true;
            posLabel128.Export = false;
            posLabel128.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel128.ImeMode = ImeMode.NoControl;
            posLabel128.IsFlexible = false;
            posLabel128.Location = new Point(29, 1260);
            posLabel128.Name = "posLabel128";
            posLabel128.Size = new Size(121, 16);
            posLabel128.TabIndex = 258;
            posLabel128.Tag = "6846";
            posLabel128.Text = "Total Without Tax";
            posLabel128.TextAlign = ContentAlignment.MiddleLeft;
            //
            // posLabel129
            //
            posLabel129.AutoSize = true;
            posLabel129.Export = false;
            posLabel129.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            posLabel129.ForeColor = Color.DarkBlue;
            posLabel129.ImeMode = ImeMode.NoControl;
            posLabel129.IsFlexible = false;
            posLabel129.Location = new Point(4, 995);
            posLabel129.Name = "posLabel129";
            posLabel129.Size = new Size(76, 19);
            posLabel129.TabIndex = 257;
            posLabel129.Tag = "1137";
            posLabel129.Text = "Delivery";
            posLabel129.TextAlign = ContentAlignment.MiddleLeft;
            //
            // deliveryGratuity
            //
            deliveryGratuity.BackColor = Color.Azure;
            deliveryGratuity.Export = false;
            deliveryGratuity.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            deliveryGratuity.ForeColor = SystemColors.ControlText;
            deliveryGratuity.ImeMode = ImeMode.NoControl;
            deliveryGratuity.IsFlexible = false;
            deliveryGratuity.Location = new Point(247, 1221);
            deliveryGratuity.Name = "deliveryGratuity";
            deliveryGratuity.Size = new Size(139, 18);
            deliveryGratuity.TabIndex = 214;
            deliveryGratuity.Text = "0.00";
            deliveryGratuity.TextAlign = ContentAlignment.MiddleRight;
            //
            // posLabel131
            //
            posLabel131.AutoSize = true;
            posLabel131.Export = false;
            posLabel131.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel131.ImeMode = ImeMode.NoControl;
            posLabel131.IsFlexible = false;
            posLabel131.Location = new Point(5, 1220);
            posLabel131.Name = "posLabel131";
            posLabel131.Size = new Size(19, 16);
            posLabel131.TabIndex = 256;
            posLabel131.Tag = "";
            posLabel131.Text = "G.";
            posLabel131.TextAlign = ContentAlignment.MiddleLeft;
            //
            // posLabel133
            //
            posLabel133.AutoSize = true;
            posLabel133.Export = false;
            posLabel133.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel133.ImeMode = ImeMode.NoControl;
            posLabel133.IsFlexible = false;
            posLabel133.Location = new Point(27, 1221);
            posLabel133.Name = "posLabel133";
            posLabel133.Size = new Size(60, 16);
            posLabel133.TabIndex = 223;
            posLabel133.Tag = "5257";
            posLabel133.Text = "Gratuity";
            posLabel133.TextAlign = ContentAlignment.MiddleLeft;
            //
            // deliveryItemDiscount
            //
            deliveryItemDiscount.BackColor = Color.Azure;
            deliveryItemDiscount.Export = false;
            deliveryItemDiscount.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            deliveryItemDiscount.ForeColor = Color.OrangeRed;
            deliveryItemDiscount.ImeMode = ImeMode.NoControl;
            deliveryItemDiscount.IsFlexible = false;
            deliveryItemDiscount.Location = new Point(248, 1039);
            deliveryItemDiscount.Name = "deliveryItemDiscount";
            deliveryItemDiscount.Size = new Size(139, 18);
            deliveryItemDiscount.TabIndex = 254;
            deliveryItemDiscount.Text = "(0.00)";
            deliveryItemDiscount.TextAlign = ContentAlignment.MiddleRight;
            //
            // posLabel135
            //
            posLabel135.AutoSize = true;
            posLabel135.Export = false;
            posLabel135.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel135.ForeColor = Color.OrangeRed;
            posLabel135.ImeMode = ImeMode.NoControl;
            posLabel135.IsFlexible = false;
            posLabel135.Location = new Point(30, 1041);
            posLabel135.Name = "posLabel135";
            posLabel135.Size = new Size(109, 16);
            posLabel135.TabIndex = 253;
            posLabel135.Tag = "5443";
            posLabel135.Text = "(Item Discount)";
            posLabel135.TextAlign = ContentAlignment.MiddleLeft;
            //
            // posLabel136
            //
            posLabel136.BackColor = Color.Black;
            posLabel136.Export = false;
            posLabel136.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            posLabel136.ImeMode = ImeMode.NoControl;
            posLabel136.IsFlexible = false;
            posLabel136.Location = new Point(4, 1248);
            posLabel136.Name = "posLabel136";
            posLabel136.Size = new Size(384, 1);
            posLabel136.TabIndex = 252;
            posLabel136.Text = "____________________________________________________________";
            //
            // posLabel137
            //
            posLabel137.BackColor = Color.Black;
            posLabel137.Export = false;
            posLabel137.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            posLabel137.ImeMode = ImeMode.NoControl;
            posLabel137.IsFlexible = false;
            posLabel137.Location = new Point(4, 1210);
            posLabel137.Name = "posLabel137";
            posLabel137.Size = new Size(384, 1);
            posLabel137.TabIndex = 251;
            posLabel137.Text = "____________________________________________________________";
            //
            // deliveryDeliveryCharge
            //
            deliveryDeliveryCharge.BackColor = Color.Azure;
            deliveryDeliveryCharge.Export = false;
            deliveryDeliveryCharge.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            deliveryDeliveryCharge.ForeColor = SystemColors.ControlText;
            deliveryDeliveryCharge.ImeMode = ImeMode.NoControl;
            deliveryDeliveryCharge.IsFlexible = false;
            deliveryDeliveryCharge.Location = new Point(248, 1177);
            deliveryDeliveryCharge.Name = "deliveryDeliveryCharge";
            deliveryDeliveryCharge.Size = new Size(139, 18);
            deliveryDeliveryCharge.TabIndex = 249;
            deliveryDeliveryCharge.Text = "0.00";
            deliveryDeliveryCharge.TextAlign = ContentAlignment.MiddleRight;
            //
            // posLabel139
            //
            posLabel139.AutoSize = true;
            posLabel139.Export = false;
            posLabel139.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel139.ImeMode = ImeMode.NoControl;
            posLabel139.IsFlexible = false;
            posLabel139.Location = new Point(30, 1177);
            posLabel139.Name = "posLabel139";
            posLabel139.Size = new Size(110, 16);
            posLabel139.TabIndex = 250;
            posLabel139.Tag = "1517";
            posLabel139.Text = "Delivery Charge";
            posLabel139.TextAlign = ContentAlignment.MiddleLeft;
            //
            // posLabel140
            //
            posLabel140.AutoSize = true;
            posLabel140.Export = false;
            posLabel140.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel140.ImeMode = ImeMode.NoControl;
            posLabel140.IsFlexible = false;
            posLabel140.Location = new Point(6, 1153);
            posLabel140.Name = "posLabel140";
            posLabel140.Size = new Size(18, 16);
            posLabel140.TabIndex = 248;
            posLabel140.Tag = "";
            posLabel140.Text = "E.";
            posLabel140.TextAlign = ContentAlignment.MiddleLeft;
            //
            // deliverySurcharge
            //
            deliverySurcharge.BackColor = Color.Azure;
            deliverySurcharge.Export = false;
            deliverySurcharge.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            deliverySurcharge.ForeColor = SystemColors.ControlText;
            deliverySurcharge.ImeMode = ImeMode.NoControl;
            deliverySurcharge.IsFlexible = false;
            deliverySurcharge.Location = new Point(248, 1153);
            deliverySurcharge.Name = "deliverySurcharge";
            deliverySurcharge.Size = new Size(139, 18);
            deliverySurcharge.TabIndex = 246;
            deliverySurcharge.Text = "0.00";
            deliverySurcharge.TextAlign = ContentAlignment.MiddleRight;
            //
            // posLabel142
            //
            posLabel142.AutoSize = true;
            posLabel142.Export = false;
            posLabel142.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel142.ImeMode = ImeMode.NoControl;
            posLabel142.IsFlexible = false;
            posLabel142.Location = new Point(30, 1153);
            posLabel142.Name = "posLabel142";
            posLabel142.Size = new Size(74, 16);
            posLabel142.TabIndex = 247;
            posLabel142.Tag = "1376";
            posLabel142.Text = "Surcharge";
            posLabel142.TextAlign = ContentAlignment.MiddleLeft;
            //
            // posLabel143
            //
            posLabel143.BackColor = Color.Black;
            posLabel143.Export = false;
            posLabel143.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            posLabel143.ImeMode = ImeMode.NoControl;
            posLabel143.IsFlexible = false;
            posLabel143.Location = new Point(4, 1141);
            posLabel143.Name = "posLabel143";
            posLabel143.Size = new Size(384, 1);
            posLabel143.TabIndex = 245;
            posLabel143.Text = "____________________________________________________________";
            //
            // posLabel144
            //
            posLabel144.BackColor = Color.Black;
            posLabel144.Export = false;
            posLabel144.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            posLabel144.ImeMode = ImeMode.NoControl;
            posLabel144.IsFlexible = false;
            posLabel144.Location = new Point(4, 1104);
            posLabel144.Name = "posLabel144";
            posLabel144.Size = new Size(384, 1);
            posLabel144.TabIndex = 244;
            posLabel144.Text = "____________________________________________________________";
            //
            // posLabel145
            //
            posLabel145.BackColor = Color.Black;
            posLabel145.Export = false;
            posLabel145.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            posLabel145.ImeMode = ImeMode.NoControl;
            posLabel145.IsFlexible = false;
            posLabel145.Location = new Point(3, 1063);
            posLabel145.Name = "posLabel145";
            posLabel145.Size = new Size(384, 1);
            posLabel145.TabIndex = 243;
            posLabel145.Text = "____________________________________________________________";
            //
            // posLabel146
            //
            posLabel146.AutoSize = true;
            posLabel146.Export = false;
            posLabel146.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel146.ImeMode = ImeMode.NoControl;
            posLabel146.IsFlexible = false;
            posLabel146.Location = new Point(132, 1282);
            posLabel146.Name = "posLabel146";
            posLabel146.Size = new Size(104, 16);
            posLabel146.TabIndex = 242;
            posLabel146.Tag = "";
            posLabel146.Text = "(A + B - C + E)";
            posLabel146.TextAlign = ContentAlignment.MiddleLeft;
            //
            // posLabel147
            //
            posLabel147.AutoSize = true;
            posLabel147.Export = false;
            posLabel147.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel147.ImeMode = ImeMode.NoControl;
            posLabel147.IsFlexible = false;
            posLabel147.Location = new Point(5, 1282);
            posLabel147.Name = "posLabel147";
            posLabel147.Size = new Size(20, 16);
            posLabel147.TabIndex = 238;
            posLabel147.Tag = "";
            posLabel147.Text = "H.";
            posLabel147.TextAlign = ContentAlignment.MiddleLeft;
            //
            // posLabel148
            //
            posLabel148.AutoSize = true;
            posLabel148.Export = false;
            posLabel148.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel148.ImeMode = ImeMode.NoControl;
            posLabel148.IsFlexible = false;
            posLabel148.Location = new Point(6, 1115);
            posLabel148.Name = "posLabel148";
            posLabel148.Size = new Size(19, 16);
            posLabel148.TabIndex = 239;
            posLabel148.Tag = "";
            posLabel148.Text = "C.";
            posLabel148.TextAlign = ContentAlignment.MiddleLeft;
            //
            // posLabel150
            //
            posLabel150.AutoSize = true;
            posLabel150.Export = false;
            posLabel150.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel150.ImeMode = ImeMode.NoControl;
            posLabel150.IsFlexible = false;
            posLabel150.Location = new Point(6, 1019);
            posLabel150.Name = "posLabel150";
            posLabel150.Size = new Size(21, 16);
            posLabel150.TabIndex = 241;
            posLabel150.Tag = "";
            posLabel150.Text = "A.";
            posLabel150.TextAlign = ContentAlignment.MiddleLeft;
            //
            // deliveryTotalWithTax
            //
            deliveryTotalWithTax.BackColor = Color.Azure;
            deliveryTotalWithTax.Export = false;
            deliveryTotalWithTax.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            deliveryTotalWithTax.ForeColor = SystemColors.ControlText;
            deliveryTotalWithTax.ImeMode = ImeMode.NoControl;
            deliveryTotalWithTax.IsFlexible = false;
            deliveryTotalWithTax.Location = new Point(247, 1281);
            deliveryTotalWithTax.Name = "deliveryTotalWithTax";
            deliveryTotalWithTax.Size = new Size(139, 18);
            deliveryTotalWithTax.TabIndex = 230;
            deliveryTotalWithTax.Text = "0.00";
            deliveryTotalWithTax.TextAlign = ContentAlignment.MiddleRight;
            //
            // deliveryDiscount
            //
            deliveryDiscount.BackColor = Color.Azure;
            deliveryDiscount.Export = false;
            deliveryDiscount.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            deliveryDiscount.ForeColor = Color.OrangeRed;
            deliveryDiscount.ImeMode = ImeMode.NoControl;
            deliveryDiscount.IsFlexible = false;
            deliveryDiscount.Location = new Point(248, 1115);
            deliveryDiscount.Name = "deliveryDiscount";
            deliveryDiscount.Size = new Size(139, 18);
            deliveryDiscount.TabIndex = 217;
            deliveryDiscount.Text = "0.00";
            deliveryDiscount.TextAlign = ContentAlignment.MiddleRight;
            //
            // deliveryTotalAmt
            //
            deliveryTotalAmt.BackColor = Color.Azure;
            deliveryTotalAmt.Export = false;
            deliveryTotalAmt.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            deliveryTotalAmt.ForeColor = SystemColors.ControlText;
            deliveryTotalAmt.ImeMode = ImeMode.NoControl;
            deliveryTotalAmt.IsFlexible = false;
            deliveryTotalAmt.Location = new Point(248, 1019);
            deliveryTotalAmt.Name = "deliveryTotalAmt";
            deliveryTotalAmt.Size = new Size(139, 18);
            deliveryTotalAmt.TabIndex = 218;
            deliveryTotalAmt.Text = "0.00";
            deliveryTotalAmt.TextAlign = ContentAlignment.MiddleRight;
            //
            // posLabel169
            //
            posLabel169.AutoSize = true;
            posLabel169.Export = false;
            posLabel169.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel169.ImeMode = ImeMode.NoControl;
            posLabel169.IsFlexible = false;
            posLabel169.Location = new Point(29, 1282);
            posLabel169.Name = "posLabel169";
            posLabel169.Size = new Size(99, 16);
            posLabel169.TabIndex = 225;
            posLabel169.Tag = "6847";
            posLabel169.Text = "Total With Tax";
            posLabel169.TextAlign = ContentAlignment.MiddleLeft;
            //
            // posLabel170
            //
            posLabel170.AutoSize = true;
            posLabel170.Export = false;
            posLabel170.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel170.ForeColor = Color.OrangeRed;
            posLabel170.ImeMode = ImeMode.NoControl;
            posLabel170.IsFlexible = false;
            posLabel170.Location = new Point(30, 1115);
            posLabel170.Name = "posLabel170";
            posLabel170.Size = new Size(63, 16);
            posLabel170.TabIndex = 226;
            posLabel170.Tag = "1612";
            posLabel170.Text = "Discount";
            posLabel170.TextAlign = ContentAlignment.MiddleLeft;
            //
            // posLabel172
            //
            posLabel172.AutoSize = true;
            posLabel172.Export = false;
            posLabel172.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel172.ImeMode = ImeMode.NoControl;
            posLabel172.IsFlexible = false;
            posLabel172.Location = new Point(30, 1019);
            posLabel172.Name = "posLabel172";
            posLabel172.Size = new Size(67, 16);
            posLabel172.TabIndex = 227;
            posLabel172.Tag = "5461";
            posLabel172.Text = "Net Sales";
            posLabel172.TextAlign = ContentAlignment.MiddleLeft;
            //
            // posLabel69
            //
            posLabel69.BackColor = Color.Black;
            posLabel69.Export = false;
            posLabel69.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            posLabel69.ImeMode = ImeMode.NoControl;
            posLabel69.IsFlexible = false;
            posLabel69.Location = new Point(3, 663);
            posLabel69.Name = "posLabel69";
            posLabel69.Size = new Size(384, 2);
            posLabel69.TabIndex = 205;
            posLabel69.Text = "____________________________________________________________";
            //
            // posLabel70
            //
            posLabel70.AutoSize = true;
            posLabel70.Export = false;
            posLabel70.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel70.ImeMode = ImeMode.NoControl;
            posLabel70.IsFlexible = false;
            posLabel70.Location = new Point(154, 922);
            posLabel70.Name = "posLabel70";
            posLabel70.Size = new Size(77, 16);
            posLabel70.TabIndex = 204;
            posLabel70.Tag = "";
            posLabel70.Text = "(A - C + E)";
            posLabel70.TextAlign = ContentAlignment.MiddleLeft;
            //
            // posLabel71
            //
            posLabel71.AutoSize = true;
            posLabel71.Export = false;
            posLabel71.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel71.ImeMode = ImeMode.NoControl;
            posLabel71.IsFlexible = false;
            posLabel71.Location = new Point(5, 922);
            posLabel71.Name = "posLabel71";
            posLabel71.Size = new Size(17, 16);
            posLabel71.TabIndex = 203;
            posLabel71.Tag = "";
            posLabel71.Text = "F.";
            posLabel71.TextAlign = ContentAlignment.MiddleLeft;
            //
            // quickServeTakeOutTotalWithoutTax
            //
            quickServeTakeOutTotalWithoutTax.BackColor = Color.Azure;
            quickServeTakeOutTotalWithoutTax.Export = false;
            quickServeTakeOutTotalWithoutTax.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            quickServeTakeOutTotalWithoutTax.ForeColor = SystemColors.ControlText;
            quickServeTakeOutTotalWithoutTax.ImeMode = ImeMode.NoControl;
            quickServeTakeOutTotalWithoutTax.IsFlexible = false;
            quickServeTakeOutTotalWithoutTax.Location = new Point(247, 921);
            quickServeTakeOutTotalWithoutTax.Name = "quickServeTakeOutTotalWithoutTax";
            quickServeTakeOutTotalWithoutTax.Size = new Size(139, 18);
            quickServeTakeOutTotalWithoutTax.TabIndex = 202;
            quickServeTakeOutTotalWithoutTax.Text = "0.00";
            quickServeTakeOutTotalWithoutTax.TextAlign = ContentAlignment.MiddleRight;
            //
            // posLabel73
            //
            posLabel73.AutoSize = true;
            posLabel73.Export = false;
            posLabel73.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            posLabel73.ImeMode = ImeMode.NoControl;
            posLabel73.IsFlexible = false;
            posLabel73.Location = new Point(29, 922);
            posLabel73.Name = "posLabel73";
            posLabel73.Size = new Size(121, 16);
            posLabel73.TabIndex = 201;
            posLabel73.Tag = "6846";
            posLabel73.Text = "Total Without Tax";
            posLabel73.TextAlign = ContentAlignment.MiddleLeft;
            //
            // posLabel74
            //
            posLabel74.AutoSize = true;
            posLabel74.Export = false;
            posLabel74.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            posLabel74.ForeColor = Color.DarkBlue;
            posLabel74.ImeMode = ImeMode.NoControl;
            posLabel74.IsFlexible = false;
            posLabel74.Location = new Point(5, 682);
            posLabel74.Name = "posLabel74";
            posLabel74.Size = new Size(197, 19);
            posLabel74.TabIndex = 200;
            posLabel74.Tag = "6845";
            posLabel74.Text = "Quick Serve - Take Out";
            posLabel74.TextAlign = ContentAlignment.MiddleLeft;
            //
            // quickServeTakeOutGratuity
            //
            quickServeTakeOutGratuity.BackColor = Color.Azure;
            quickServeTakeOutGratuity.Export = false;
            quickServeTakeOutGratuity.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            quickServeTakeOutGratuity.ForeColor = SystemColors.ControlText;
            quickServeTakeOutGratuity.ImeMode = ImeMode.NoControl;
            quickServeTakeOutGratuity.IsFlexible = false;
            quickServeTakeOutGratuity.Location = new Point(247, 883);
            quickServeTakeOutGratuity.Name = "quickServeTakeOutGratuity";
            quickServeTakeOutGratuity.Size = new Size(139, 18);
            quickServeTakeOutGratuity.TabIndex = 157;
            quickServeTakeOutGratuity.Text = "0.00";
            quickServeTakeOutGratuity.TextAlign = ContentAlignment.MiddleRight;
            //
            // posLabel76
            //
            posLabel76.AutoSize = true;
            posLabel76.Export = false;
        }

        #endregion
    }
}
