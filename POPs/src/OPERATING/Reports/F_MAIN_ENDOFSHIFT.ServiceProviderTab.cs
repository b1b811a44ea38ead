/*
 * Lays out the service-provider totals panel, whose per-payment breakdown rows start hidden.
 */
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.OPERATING.Reports
{
  public partial class F_MAIN_ENDOFSHIFT : POSForm
  {
    /// <summary>
    /// The section checkbox starts checked and sends clicks to chkSectionPrint_MouseClick.
    /// </summary>
    private void InitializeComponentPart3()
    {
      // 
      // panel1
      // 
      this.panel1.BorderStyle = BorderStyle.FixedSingle;
      this.panel1.Controls.Add(this.lblServicePaidSPCash1);
      this.panel1.Controls.Add(this.lblServicePaidSPCash2);
      this.panel1.Controls.Add(this.lblSProviderPaidSPCashTitle);
      this.panel1.Controls.Add(this.lblSProviderPaidSPCash);
      this.panel1.Controls.Add(this.lblServicePaidSPCashCnt2);
      this.panel1.Controls.Add(this.lblServicePaidSPCashAmt2);
      this.panel1.Controls.Add(this.lblServicePaidSPCashCnt1);
      this.panel1.Controls.Add(this.lblServicePaidSPCashAmt1);
      this.panel1.Controls.Add(this.lblServicePaidDebitCnt2);
      this.panel1.Controls.Add(this.lblServicePaidCreditCnt2);
      this.panel1.Controls.Add(this.lblServicePaidDeliveryCnt2);
      this.panel1.Controls.Add(this.lblServiceCnt2);
      this.panel1.Controls.Add(this.lblServicePaidDebitAmt2);
      this.panel1.Controls.Add(this.lblServicePaidDebit2);
      this.panel1.Controls.Add(this.lblServicePaidCredit2);
      this.panel1.Controls.Add(this.lblServicePaidDelivery2);
      this.panel1.Controls.Add(this.lblServicePaidDeliveryAmt2);
      this.panel1.Controls.Add(this.lblServicePaidCreditAmt2);
      this.panel1.Controls.Add(this.lblService2);
      this.panel1.Controls.Add(this.lblServiceTitle2);
      this.panel1.Controls.Add(this.posLabel4);
      this.panel1.Controls.Add(this.lblServicePaidDebitCnt1);
      this.panel1.Controls.Add(this.lblServicePaidCreditCnt1);
      this.panel1.Controls.Add(this.lblServicePaidDeliveryCnt1);
      this.panel1.Controls.Add(this.lblServiceCnt1);
      this.panel1.Controls.Add(this.lblServicePaidDebitAmt1);
      this.panel1.Controls.Add(this.lblServicePaidDebit1);
      this.panel1.Controls.Add(this.lblServicePaidCredit1);
      this.panel1.Controls.Add(this.lblServicePaidDelivery1);
      this.panel1.Controls.Add(this.lblServicePaidDeliveryAmt1);
      this.panel1.Controls.Add(this.lblServicePaidCreditAmt1);
      this.panel1.Controls.Add(this.lblService1);
      this.panel1.Controls.Add(this.lblServiceTitle1);
      this.panel1.Controls.Add(this.lblSProviderPaidDebitTitle);
      this.panel1.Controls.Add(this.lblSProviderPaidDebit);
      this.panel1.Controls.Add(this.lblSProviderPaidCreditTitle);
      this.panel1.Controls.Add(this.chkDServiceProvider);
      this.panel1.Controls.Add(this.lblSProviderPaidOnDeliveryTitle);
      this.panel1.Controls.Add(this.lblSProviderPaidOnDelivery);
      this.panel1.Controls.Add(this.posLabel2);
      this.panel1.Controls.Add(this.lblSProviderPaidCredit);
      this.panel1.Controls.Add(this.posLabel1);
      this.panel1.Controls.Add(this.posLabel8);
      this.panel1.Controls.Add(this.posLabel19);
      this.panel1.Controls.Add(this.posLabel20);
      this.panel1.Controls.Add(this.posLabel23);
      this.panel1.Controls.Add(this.lblServiceProviderTotal);
      this.panel1.Dock = DockStyle.Fill;
      this.panel1.Location = new Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(465, 389);
      this.panel1.TabIndex = 344;

      // 
      // lblServicePaidSPCash1
      // 
      this.lblServicePaidSPCash1.AutoSize = true;
      this.lblServicePaidSPCash1.Export = false;
      this.lblServicePaidSPCash1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
      this.lblServicePaidSPCash1.ForeColor = Color.Navy;
      this.lblServicePaidSPCash1.ImeMode = ImeMode.NoControl;
      this.lblServicePaidSPCash1.IsFlexible = false;
      this.lblServicePaidSPCash1.Location = new Point(29, 244);
      this.lblServicePaidSPCash1.Name = "lblServicePaidSPCash1";
      this.lblServicePaidSPCash1.Size = new Size(210, 13);
      this.lblServicePaidSPCash1.TabIndex = 656;
      this.lblServicePaidSPCash1.Tag = "";
      this.lblServicePaidSPCash1.Text = "- Paid By Cash (for service provider)";
      this.lblServicePaidSPCash1.TextAlign = ContentAlignment.MiddleLeft;
      this.lblServicePaidSPCash1.Visible = false;
      // 
      // lblServicePaidSPCash2
      // 
      this.lblServicePaidSPCash2.AutoSize = true;
      this.lblServicePaidSPCash2.Export = false;
      this.lblServicePaidSPCash2.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
      this.lblServicePaidSPCash2.ForeColor = Color.Navy;
      this.lblServicePaidSPCash2.ImeMode = ImeMode.NoControl;
      this.lblServicePaidSPCash2.IsFlexible = false;
      this.lblServicePaidSPCash2.Location = new Point(29, 355);
      this.lblServicePaidSPCash2.Name = "lblServicePaidSPCash2";
      this.lblServicePaidSPCash2.Size = new Size(210, 13);
      this.lblServicePaidSPCash2.TabIndex = 659;
      this.lblServicePaidSPCash2.Tag = "";
      this.lblServicePaidSPCash2.Text = "- Paid By Cash (for service provider)";
      this.lblServicePaidSPCash2.TextAlign = ContentAlignment.MiddleLeft;
      this.lblServicePaidSPCash2.Visible = false;
      // 
      // lblSProviderPaidSPCashTitle
      // 
      this.lblSProviderPaidSPCashTitle.AutoSize = true;
      this.lblSProviderPaidSPCashTitle.Export = false;
      this.lblSProviderPaidSPCashTitle.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
      this.lblSProviderPaidSPCashTitle.ForeColor = Color.Navy;
      this.lblSProviderPaidSPCashTitle.ImeMode = ImeMode.NoControl;
      this.lblSProviderPaidSPCashTitle.IsFlexible = false;
      this.lblSProviderPaidSPCashTitle.Location = new Point(4, 101);
      this.lblSProviderPaidSPCashTitle.Name = "lblSProviderPaidSPCashTitle";
      this.lblSProviderPaidSPCashTitle.Size = new Size(242, 13);
      this.lblSProviderPaidSPCashTitle.TabIndex = 662;
      this.lblSProviderPaidSPCashTitle.Tag = "";
      this.lblSProviderPaidSPCashTitle.Text = "- Total Paid By Cash (for service provider)";
      this.lblSProviderPaidSPCashTitle.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // lblSProviderPaidSPCash
      // 
      this.lblSProviderPaidSPCash.BackColor = Color.Ivory;
      this.lblSProviderPaidSPCash.Export = false;
      this.lblSProviderPaidSPCash.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblSProviderPaidSPCash.ForeColor = Color.Navy;
      this.lblSProviderPaidSPCash.ImeMode = ImeMode.NoControl;
      this.lblSProviderPaidSPCash.IsFlexible = false;
      this.lblSProviderPaidSPCash.Location = new Point(299, 101);
      this.lblSProviderPaidSPCash.Name = "lblSProviderPaidSPCash";
      this.lblSProviderPaidSPCash.Size = new Size(139, 13);
      this.lblSProviderPaidSPCash.TabIndex = 661;
      this.lblSProviderPaidSPCash.Text = "0.00";
      this.lblSProviderPaidSPCash.TextAlign = ContentAlignment.MiddleRight;
      // 
      // lblServicePaidSPCashCnt2
      // 
      this.lblServicePaidSPCashCnt2.BackColor = Color.Ivory;
      this.lblServicePaidSPCashCnt2.Export = false;
      this.lblServicePaidSPCashCnt2.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblServicePaidSPCashCnt2.ForeColor = Color.Navy;
      this.lblServicePaidSPCashCnt2.ImeMode = ImeMode.NoControl;
      this.lblServicePaidSPCashCnt2.IsFlexible = false;
      this.lblServicePaidSPCashCnt2.Location = new Point(233, 355);
      this.lblServicePaidSPCashCnt2.Name = "lblServicePaidSPCashCnt2";
      this.lblServicePaidSPCashCnt2.Size = new Size(55, 13);
      this.lblServicePaidSPCashCnt2.TabIndex = 660;
      this.lblServicePaidSPCashCnt2.Text = "0";
      this.lblServicePaidSPCashCnt2.TextAlign = ContentAlignment.MiddleRight;
      this.lblServicePaidSPCashCnt2.Visible = false;
      // 
      // lblServicePaidSPCashAmt2
      // 
      this.lblServicePaidSPCashAmt2.BackColor = Color.Ivory;
      this.lblServicePaidSPCashAmt2.Export = false;
      this.lblServicePaidSPCashAmt2.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblServicePaidSPCashAmt2.ForeColor = Color.Navy;
      this.lblServicePaidSPCashAmt2.ImeMode = ImeMode.NoControl;
      this.lblServicePaidSPCashAmt2.IsFlexible = false;
      this.lblServicePaidSPCashAmt2.Location = new Point(329, 355);
      this.lblServicePaidSPCashAmt2.Name = "lblServicePaidSPCashAmt2";
      this.lblServicePaidSPCashAmt2.Size = new Size(94, 13);
      this.lblServicePaidSPCashAmt2.TabIndex = 658;
      this.lblServicePaidSPCashAmt2.Text = "0.00";
      this.lblServicePaidSPCashAmt2.TextAlign = ContentAlignment.MiddleRight;
      this.lblServicePaidSPCashAmt2.Visible = false;
      // 
      // lblServicePaidSPCashCnt1
      // 
      this.lblServicePaidSPCashCnt1.BackColor = Color.Ivory;
      this.lblServicePaidSPCashCnt1.Export = false;
      this.lblServicePaidSPCashCnt1.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblServicePaidSPCashCnt1.ForeColor = Color.Navy;
      this.lblServicePaidSPCashCnt1.ImeMode = ImeMode.NoControl;
      this.lblServicePaidSPCashCnt1.IsFlexible = false;
      this.lblServicePaidSPCashCnt1.Location = new Point(236, 244);
      this.lblServicePaidSPCashCnt1.Name = "lblServicePaidSPCashCnt1";
      this.lblServicePaidSPCashCnt1.Size = new Size(52, 13);
      this.lblServicePaidSPCashCnt1.TabIndex = 657;
      this.lblServicePaidSPCashCnt1.Text = "0";
      this.lblServicePaidSPCashCnt1.TextAlign = ContentAlignment.MiddleRight;
      this.lblServicePaidSPCashCnt1.Visible = false;
      // 
      // lblServicePaidSPCashAmt1
      // 
      this.lblServicePaidSPCashAmt1.BackColor = Color.Ivory;
      this.lblServicePaidSPCashAmt1.Export = false;
      this.lblServicePaidSPCashAmt1.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblServicePaidSPCashAmt1.ForeColor = Color.Navy;
      this.lblServicePaidSPCashAmt1.ImeMode = ImeMode.NoControl;
      this.lblServicePaidSPCashAmt1.IsFlexible = false;
      this.lblServicePaidSPCashAmt1.Location = new Point(329, 244);
      this.lblServicePaidSPCashAmt1.Name = "lblServicePaidSPCashAmt1";
      this.lblServicePaidSPCashAmt1.Size = new Size(94, 13);
      this.lblServicePaidSPCashAmt1.TabIndex = 655;
      this.lblServicePaidSPCashAmt1.Text = "0.00";
      this.lblServicePaidSPCashAmt1.TextAlign = ContentAlignment.MiddleRight;
      this.lblServicePaidSPCashAmt1.Visible = false;
      // 
      // lblServicePaidDebitCnt2
      // 
      this.lblServicePaidDebitCnt2.BackColor = Color.Ivory;
      this.lblServicePaidDebitCnt2.Export = false;
      this.lblServicePaidDebitCnt2.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblServicePaidDebitCnt2.ForeColor = Color.Navy;
      this.lblServicePaidDebitCnt2.ImeMode = ImeMode.NoControl;
      this.lblServicePaidDebitCnt2.IsFlexible = false;
      this.lblServicePaidDebitCnt2.Location = new Point(194, 335);
      this.lblServicePaidDebitCnt2.Name = "lblServicePaidDebitCnt2";
      this.lblServicePaidDebitCnt2.Size = new Size(94, 13);
      this.lblServicePaidDebitCnt2.TabIndex = 654;
      this.lblServicePaidDebitCnt2.Text = "0";
      this.lblServicePaidDebitCnt2.TextAlign = ContentAlignment.MiddleRight;
      this.lblServicePaidDebitCnt2.Visible = false;
      //
      // lblServicePaidCreditCnt2
      // 
      this.lblServicePaidCreditCnt2.BackColor = Color.Ivory;
      this.lblServicePaidCreditCnt2.Export = false;
      this.lblServicePaidCreditCnt2.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblServicePaidCreditCnt2.ForeColor = Color.Navy;
      this.lblServicePaidCreditCnt2.ImeMode = ImeMode.NoControl;
      this.lblServicePaidCreditCnt2.IsFlexible = false;
      this.lblServicePaidCreditCnt2.Location = new Point(194, 313);
      this.lblServicePaidCreditCnt2.Name = "lblServicePaidCreditCnt2";
      this.lblServicePaidCreditCnt2.Size = new Size(94, 13);
      this.lblServicePaidCreditCnt2.TabIndex = 653;
      this.lblServicePaidCreditCnt2.Text = "0";
      this.lblServicePaidCreditCnt2.TextAlign = ContentAlignment.MiddleRight;
      this.lblServicePaidCreditCnt2.Visible = false;
      // 
      // lblServicePaidDeliveryCnt2
      // 
      this.lblServicePaidDeliveryCnt2.BackColor = Color.Ivory;
      this.lblServicePaidDeliveryCnt2.Export = false;
      this.lblServicePaidDeliveryCnt2.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblServicePaidDeliveryCnt2.ForeColor = Color.Navy;
      this.lblServicePaidDeliveryCnt2.ImeMode = ImeMode.NoControl;
      this.lblServicePaidDeliveryCnt2.IsFlexible = false;
      this.lblServicePaidDeliveryCnt2.Location = new Point(194, 292);
      this.lblServicePaidDeliveryCnt2.Name = "lblServicePaidDeliveryCnt2";
      this.lblServicePaidDeliveryCnt2.Size = new Size(94, 13);
      this.lblServicePaidDeliveryCnt2.TabIndex = 652;
      this.lblServicePaidDeliveryCnt2.Text = "0";
      this.lblServicePaidDeliveryCnt2.TextAlign = ContentAlignment.MiddleRight;
      this.lblServicePaidDeliveryCnt2.Visible = false;
      // 
      // lblServiceCnt2
      // 
      this.lblServiceCnt2.BackColor = Color.Ivory;
      this.lblServiceCnt2.Export = false;
      this.lblServiceCnt2.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblServiceCnt2.ForeColor = Color.Navy;
      this.lblServiceCnt2.ImeMode = ImeMode.NoControl;
      this.lblServiceCnt2.IsFlexible = false;
      this.lblServiceCnt2.Location = new Point(194, 272);
      this.lblServiceCnt2.Name = "lblServiceCnt2";
      this.lblServiceCnt2.Size = new Size(94, 13);
      this.lblServiceCnt2.TabIndex = 651;
      this.lblServiceCnt2.Text = "0";
      this.lblServiceCnt2.TextAlign = ContentAlignment.MiddleRight;
      this.lblServiceCnt2.Visible = false;
      // 
      // lblServicePaidDebitAmt2
      // 
      this.lblServicePaidDebitAmt2.BackColor = Color.Ivory;
      this.lblServicePaidDebitAmt2.Export = false;
      this.lblServicePaidDebitAmt2.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblServicePaidDebitAmt2.ForeColor = Color.Navy;
      this.lblServicePaidDebitAmt2.ImeMode = ImeMode.NoControl;
      this.lblServicePaidDebitAmt2.IsFlexible = false;
      this.lblServicePaidDebitAmt2.Location = new Point(329, 335);
      this.lblServicePaidDebitAmt2.Name = "lblServicePaidDebitAmt2";
      this.lblServicePaidDebitAmt2.Size = new Size(94, 13);
      this.lblServicePaidDebitAmt2.TabIndex = 649;
      this.lblServicePaidDebitAmt2.Text = "0.00";
      this.lblServicePaidDebitAmt2.TextAlign = ContentAlignment.MiddleRight;
      this.lblServicePaidDebitAmt2.Visible = false;
      // 
      // lblServicePaidDebit2
      // 
      this.lblServicePaidDebit2.AutoSize = true;
      this.lblServicePaidDebit2.Export = false;
      this.lblServicePaidDebit2.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
      this.lblServicePaidDebit2.ForeColor = Color.Navy;
      this.lblServicePaidDebit2.ImeMode = ImeMode.NoControl;
      this.lblServicePaidDebit2.IsFlexible = false;
      this.lblServicePaidDebit2.Location = new Point(29, 335);
      this.lblServicePaidDebit2.Name = "lblServicePaidDebit2";
      this.lblServicePaidDebit2.Size = new Size(118, 13);
      this.lblServicePaidDebit2.TabIndex = 650;
      this.lblServicePaidDebit2.Tag = "";
      this.lblServicePaidDebit2.Text = "- Paid By Debit Card";
      this.lblServicePaidDebit2.TextAlign = ContentAlignment.MiddleLeft;
      this.lblServicePaidDebit2.Visible = false;
      // 
      // lblServicePaidCredit2
      // 
      this.lblServicePaidCredit2.AutoSize = true;
      this.lblServicePaidCredit2.Export = false;
      this.lblServicePaidCredit2.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
      this.lblServicePaidCredit2.ForeColor = Color.Navy;
      this.lblServicePaidCredit2.ImeMode = ImeMode.NoControl;
      this.lblServicePaidCredit2.IsFlexible = false;
      this.lblServicePaidCredit2.Location = new Point(29, 313);
      this.lblServicePaidCredit2.Name = "lblServicePaidCredit2";
      this.lblServicePaidCredit2.Size = new Size(122, 13);
      this.lblServicePaidCredit2.TabIndex = 648;
      this.lblServicePaidCredit2.Tag = "";
      this.lblServicePaidCredit2.Text = "- Paid By Credit Card";
      this.lblServicePaidCredit2.TextAlign = ContentAlignment.MiddleLeft;
      this.lblServicePaidCredit2.Visible = false;
      // 
      // lblServicePaidDelivery2
      // 
      this.lblServicePaidDelivery2.AutoSize = true;
      this.lblServicePaidDelivery2.Export = false;
      this.lblServicePaidDelivery2.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
      this.lblServicePaidDelivery2.ForeColor = Color.Navy;
      this.lblServicePaidDelivery2.ImeMode = ImeMode.NoControl;
      this.lblServicePaidDelivery2.IsFlexible = false;
      this.lblServicePaidDelivery2.Location = new Point(29, 292);
      this.lblServicePaidDelivery2.Name = "lblServicePaidDelivery2";
      this.lblServicePaidDelivery2.Size = new Size(105, 13);
      this.lblServicePaidDelivery2.TabIndex = 647;
      this.lblServicePaidDelivery2.Tag = "";
      this.lblServicePaidDelivery2.Text = "- Paid on delivery";
      this.lblServicePaidDelivery2.TextAlign = ContentAlignment.MiddleLeft;
      this.lblServicePaidDelivery2.Visible = false;
      // 
      // lblServicePaidDeliveryAmt2
      // 
      this.lblServicePaidDeliveryAmt2.BackColor = Color.Ivory;
      this.lblServicePaidDeliveryAmt2.Export = false;
      this.lblServicePaidDeliveryAmt2.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblServicePaidDeliveryAmt2.ForeColor = Color.Navy;
      this.lblServicePaidDeliveryAmt2.ImeMode = ImeMode.NoControl;
      this.lblServicePaidDeliveryAmt2.IsFlexible = false;
      this.lblServicePaidDeliveryAmt2.Location = new Point(329, 292);
      this.lblServicePaidDeliveryAmt2.Name = "lblServicePaidDeliveryAmt2";
      this.lblServicePaidDeliveryAmt2.Size = new Size(94, 13);
      this.lblServicePaidDeliveryAmt2.TabIndex = 646;
      this.lblServicePaidDeliveryAmt2.Text = "0.00";
      this.lblServicePaidDeliveryAmt2.TextAlign = ContentAlignment.MiddleRight;
      this.lblServicePaidDeliveryAmt2.Visible = false;
      // 
      // lblServicePaidCreditAmt2
      // 
      this.lblServicePaidCreditAmt2.BackColor = Color.Ivory;
      this.lblServicePaidCreditAmt2.Export = false;
      this.lblServicePaidCreditAmt2.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblServicePaidCreditAmt2.ForeColor = Color.Navy;
      this.lblServicePaidCreditAmt2.ImeMode = ImeMode.NoControl;
      this.lblServicePaidCreditAmt2.IsFlexible = false;
      this.lblServicePaidCreditAmt2.Location = new Point(329, 313);
      this.lblServicePaidCreditAmt2.Name = "lblServicePaidCreditAmt2";
      this.lblServicePaidCreditAmt2.Size = new Size(94, 13);
      this.lblServicePaidCreditAmt2.TabIndex = 645;
      this.lblServicePaidCreditAmt2.Text = "0.00";
      this.lblServicePaidCreditAmt2.TextAlign = ContentAlignment.MiddleRight;
      this.lblServicePaidCreditAmt2.Visible = false;
      // 
      // lblService2
      // 
      this.lblService2.BackColor = Color.Ivory;
      this.lblService2.Export = false;
      this.lblService2.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblService2.ForeColor = Color.Navy;
      this.lblService2.ImeMode = ImeMode.NoControl;
      this.lblService2.IsFlexible = false;
      this.lblService2.Location = new Point(329, 272);
      this.lblService2.Name = "lblService2";
      this.lblService2.Size = new Size(94, 13);
      this.lblService2.TabIndex = 643;
      this.lblService2.Text = "0.00";
      this.lblService2.TextAlign = ContentAlignment.MiddleRight;
      this.lblService2.Visible = false;
      // 
      // lblServiceTitle2
      // 
      this.lblServiceTitle2.AutoSize = true;
      this.lblServiceTitle2.Export = false;
      this.lblServiceTitle2.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
      this.lblServiceTitle2.ForeColor = Color.Navy;
      this.lblServiceTitle2.ImeMode = ImeMode.NoControl;
      this.lblServiceTitle2.IsFlexible = false;
      this.lblServiceTitle2.Location = new Point(29, 272);
      this.lblServiceTitle2.Name = "lblServiceTitle2";
      this.lblServiceTitle2.Size = new Size(54, 13);
      this.lblServiceTitle2.TabIndex = 644;
      this.lblServiceTitle2.Tag = "";
      this.lblServiceTitle2.Text = "b. Credit";
      this.lblServiceTitle2.TextAlign = ContentAlignment.MiddleLeft;
      this.lblServiceTitle2.Visible = false;
      // 
      // posLabel4
      // 
      this.posLabel4.BackColor = Color.Black;
      this.posLabel4.Export = false;
      this.posLabel4.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.posLabel4.ImeMode = ImeMode.NoControl;
      this.posLabel4.IsFlexible = false;
      this.posLabel4.Location = new Point(29, 265);
      this.posLabel4.Name = "posLabel4";
      this.posLabel4.Size = new Size(405, 1);
      this.posLabel4.TabIndex = 642;
      this.posLabel4.Text = "____________________________________________________________";
      // 
      // lblServicePaidDebitCnt1
      // 
      this.lblServicePaidDebitCnt1.BackColor = Color.Ivory;
      this.lblServicePaidDebitCnt1.Export = false;
      this.lblServicePaidDebitCnt1.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblServicePaidDebitCnt1.ForeColor = Color.Navy;
      this.lblServicePaidDebitCnt1.ImeMode = ImeMode.NoControl;
      this.lblServicePaidDebitCnt1.IsFlexible = false;
      this.lblServicePaidDebitCnt1.Location = new Point(194, 223);
      this.lblServicePaidDebitCnt1.Name = "lblServicePaidDebitCnt1";
      this.lblServicePaidDebitCnt1.Size = new Size(94, 13);
      this.lblServicePaidDebitCnt1.TabIndex = 641;
      this.lblServicePaidDebitCnt1.Text = "0";
      this.lblServicePaidDebitCnt1.TextAlign = ContentAlignment.MiddleRight;
      this.lblServicePaidDebitCnt1.Visible = false;
      //
      // lblServicePaidCreditCnt1
      // 
      this.lblServicePaidCreditCnt1.BackColor = Color.Ivory;
      this.lblServicePaidCreditCnt1.Export = false;
      this.lblServicePaidCreditCnt1.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblServicePaidCreditCnt1.ForeColor = Color.Navy;
      this.lblServicePaidCreditCnt1.ImeMode = ImeMode.NoControl;
      this.lblServicePaidCreditCnt1.IsFlexible = false;
      this.lblServicePaidCreditCnt1.Location = new Point(194, 201);
      this.lblServicePaidCreditCnt1.Name = "lblServicePaidCreditCnt1";
      this.lblServicePaidCreditCnt1.Size = new Size(94, 13);
      this.lblServicePaidCreditCnt1.TabIndex = 640;
      this.lblServicePaidCreditCnt1.Text = "0";
      this.lblServicePaidCreditCnt1.TextAlign = ContentAlignment.MiddleRight;
      this.lblServicePaidCreditCnt1.Visible = false;
      // 
      // lblServicePaidDeliveryCnt1
      // 
      this.lblServicePaidDeliveryCnt1.BackColor = Color.Ivory;
      this.lblServicePaidDeliveryCnt1.Export = false;
      this.lblServicePaidDeliveryCnt1.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblServicePaidDeliveryCnt1.ForeColor = Color.Navy;
      this.lblServicePaidDeliveryCnt1.ImeMode = ImeMode.NoControl;
      this.lblServicePaidDeliveryCnt1.IsFlexible = false;
      this.lblServicePaidDeliveryCnt1.Location = new Point(194, 180);
      this.lblServicePaidDeliveryCnt1.Name = "lblServicePaidDeliveryCnt1";
      this.lblServicePaidDeliveryCnt1.Size = new Size(94, 13);
      this.lblServicePaidDeliveryCnt1.TabIndex = 639;
      this.lblServicePaidDeliveryCnt1.Text = "0";
      this.lblServicePaidDeliveryCnt1.TextAlign = ContentAlignment.MiddleRight;
      this.lblServicePaidDeliveryCnt1.Visible = false;
      // 
      // lblServiceCnt1
      // 
      this.lblServiceCnt1.BackColor = Color.Ivory;
      this.lblServiceCnt1.Export = false;
      this.lblServiceCnt1.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblServiceCnt1.ForeColor = Color.Navy;
      this.lblServiceCnt1.ImeMode = ImeMode.NoControl;
      this.lblServiceCnt1.IsFlexible = false;
      this.lblServiceCnt1.Location = new Point(194, 160);
      this.lblServiceCnt1.Name = "lblServiceCnt1";
      this.lblServiceCnt1.Size = new Size(94, 13);
      this.lblServiceCnt1.TabIndex = 638;
      this.lblServiceCnt1.Text = "0";
      this.lblServiceCnt1.TextAlign = ContentAlignment.MiddleRight;
      this.lblServiceCnt1.Visible = false;
      // 
      // lblServicePaidDebitAmt1
      // 
      this.lblServicePaidDebitAmt1.BackColor = Color.Ivory;
      this.lblServicePaidDebitAmt1.Export = false;
      this.lblServicePaidDebitAmt1.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblServicePaidDebitAmt1.ForeColor = Color.Navy;
      this.lblServicePaidDebitAmt1.ImeMode = ImeMode.NoControl;
      this.lblServicePaidDebitAmt1.IsFlexible = false;
      this.lblServicePaidDebitAmt1.Location = new Point(329, 223);
      this.lblServicePaidDebitAmt1.Name = "lblServicePaidDebitAmt1";
      this.lblServicePaidDebitAmt1.Size = new Size(94, 13);
      this.lblServicePaidDebitAmt1.TabIndex = 636;
      this.lblServicePaidDebitAmt1.Text = "0.00";
      this.lblServicePaidDebitAmt1.TextAlign = ContentAlignment.MiddleRight;
      this.lblServicePaidDebitAmt1.Visible = false;
      // 
      // lblServicePaidDebit1
      // 
      this.lblServicePaidDebit1.AutoSize = true;
      this.lblServicePaidDebit1.Export = false;
      this.lblServicePaidDebit1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
      this.lblServicePaidDebit1.ForeColor = Color.Navy;
      this.lblServicePaidDebit1.ImeMode = ImeMode.NoControl;
      this.lblServicePaidDebit1.IsFlexible = false;
      this.lblServicePaidDebit1.Location = new Point(29, 223);
      this.lblServicePaidDebit1.Name = "lblServicePaidDebit1";
      this.lblServicePaidDebit1.Size = new Size(118, 13);
      this.lblServicePaidDebit1.TabIndex = 637;
      this.lblServicePaidDebit1.Tag = "";
      this.lblServicePaidDebit1.Text = "- Paid By Debit Card";
      this.lblServicePaidDebit1.TextAlign = ContentAlignment.MiddleLeft;
      this.lblServicePaidDebit1.Visible = false;
      // 
      // lblServicePaidCredit1
      // 
      this.lblServicePaidCredit1.AutoSize = true;
      this.lblServicePaidCredit1.Export = false;
      this.lblServicePaidCredit1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
      this.lblServicePaidCredit1.ForeColor = Color.Navy;
      this.lblServicePaidCredit1.ImeMode = ImeMode.NoControl;
      this.lblServicePaidCredit1.IsFlexible = false;
      this.lblServicePaidCredit1.Location = new Point(29, 201);
      this.lblServicePaidCredit1.Name = "lblServicePaidCredit1";
      this.lblServicePaidCredit1.Size = new Size(122, 13);
      this.lblServicePaidCredit1.TabIndex = 635;
      this.lblServicePaidCredit1.Tag = "";
      this.lblServicePaidCredit1.Text = "- Paid By Credit Card";
      this.lblServicePaidCredit1.TextAlign = ContentAlignment.MiddleLeft;
      this.lblServicePaidCredit1.Visible = false;
      // 
      // lblServicePaidDelivery1
      // 
      this.lblServicePaidDelivery1.AutoSize = true;
      this.lblServicePaidDelivery1.Export = false;
      this.lblServicePaidDelivery1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
      this.lblServicePaidDelivery1.ForeColor = Color.Navy;
      this.lblServicePaidDelivery1.ImeMode = ImeMode.NoControl;
      this.lblServicePaidDelivery1.IsFlexible = false;
      this.lblServicePaidDelivery1.Location = new Point(29, 180);
      this.lblServicePaidDelivery1.Name = "lblServicePaidDelivery1";
      this.lblServicePaidDelivery1.Size = new Size(105, 13);
      this.lblServicePaidDelivery1.TabIndex = 634;
      this.lblServicePaidDelivery1.Tag = "";
      this.lblServicePaidDelivery1.Text = "- Paid on delivery";
      this.lblServicePaidDelivery1.TextAlign = ContentAlignment.MiddleLeft;
      this.lblServicePaidDelivery1.Visible = false;
      // 
      // lblServicePaidDeliveryAmt1
      // 
      this.lblServicePaidDeliveryAmt1.BackColor = Color.Ivory;
      this.lblServicePaidDeliveryAmt1.Export = false;
      this.lblServicePaidDeliveryAmt1.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblServicePaidDeliveryAmt1.ForeColor = Color.Navy;
      this.lblServicePaidDeliveryAmt1.ImeMode = ImeMode.NoControl;
      this.lblServicePaidDeliveryAmt1.IsFlexible = false;
      this.lblServicePaidDeliveryAmt1.Location = new Point(329, 180);
      this.lblServicePaidDeliveryAmt1.Name = "lblServicePaidDeliveryAmt1";
      this.lblServicePaidDeliveryAmt1.Size = new Size(94, 13);
      this.lblServicePaidDeliveryAmt1.TabIndex = 633;
      this.lblServicePaidDeliveryAmt1.Text = "0.00";
      this.lblServicePaidDeliveryAmt1.TextAlign = ContentAlignment.MiddleRight;
      this.lblServicePaidDeliveryAmt1.Visible = false;
      // 
      // lblServicePaidCreditAmt1
      // 
      this.lblServicePaidCreditAmt1.BackColor = Color.Ivory;
      this.lblServicePaidCreditAmt1.Export = false;
      this.lblServicePaidCreditAmt1.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblServicePaidCreditAmt1.ForeColor = Color.Navy;
      this.lblServicePaidCreditAmt1.ImeMode = ImeMode.NoControl;
      this.lblServicePaidCreditAmt1.IsFlexible = false;
      this.lblServicePaidCreditAmt1.Location = new Point(329, 201);
      this.lblServicePaidCreditAmt1.Name = "lblServicePaidCreditAmt1";
      this.lblServicePaidCreditAmt1.Size = new Size(94, 13);
      this.lblServicePaidCreditAmt1.TabIndex = 632;
      this.lblServicePaidCreditAmt1.Text = "0.00";
      this.lblServicePaidCreditAmt1.TextAlign = ContentAlignment.MiddleRight;
      this.lblServicePaidCreditAmt1.Visible = false;
      // 
      // lblService1
      // 
      this.lblService1.BackColor = Color.Ivory;
      this.lblService1.Export = false;
      this.lblService1.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblService1.ForeColor = Color.Navy;
      this.lblService1.ImeMode = ImeMode.NoControl;
      this.lblService1.IsFlexible = false;
      this.lblService1.Location = new Point(329, 160);
      this.lblService1.Name = "lblService1";
      this.lblService1.Size = new Size(94, 13);
      this.lblService1.TabIndex = 630;
      this.lblService1.Text = "0.00";
      this.lblService1.TextAlign = ContentAlignment.MiddleRight;
      this.lblService1.Visible = false;
      // 
      // lblServiceTitle1
      // 
      this.lblServiceTitle1.AutoSize = true;
      this.lblServiceTitle1.Export = false;
      this.lblServiceTitle1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
      this.lblServiceTitle1.ForeColor = Color.Navy;
      this.lblServiceTitle1.ImeMode = ImeMode.NoControl;
      this.lblServiceTitle1.IsFlexible = false;
      this.lblServiceTitle1.Location = new Point(29, 160);
      this.lblServiceTitle1.Name = "lblServiceTitle1";
      this.lblServiceTitle1.Size = new Size(47, 13);
      this.lblServiceTitle1.TabIndex = 631;
      this.lblServiceTitle1.Tag = "";
      this.lblServiceTitle1.Text = "a. Cash";
      this.lblServiceTitle1.TextAlign = ContentAlignment.MiddleLeft;
      this.lblServiceTitle1.Visible = false;
      // 
      // lblSProviderPaidDebitTitle
      // 
      this.lblSProviderPaidDebitTitle.AutoSize = true;
      this.lblSProviderPaidDebitTitle.Export = false;
      this.lblSProviderPaidDebitTitle.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
      this.lblSProviderPaidDebitTitle.ForeColor = Color.Navy;
      this.lblSProviderPaidDebitTitle.ImeMode = ImeMode.NoControl;
      this.lblSProviderPaidDebitTitle.IsFlexible = false;
      this.lblSProviderPaidDebitTitle.Location = new Point(4, 81);
      this.lblSProviderPaidDebitTitle.Name = "lblSProviderPaidDebitTitle";
      this.lblSProviderPaidDebitTitle.Size = new Size(312, 13);
      this.lblSProviderPaidDebitTitle.TabIndex = 616;
      this.lblSProviderPaidDebitTitle.Tag = "";
      this.lblSProviderPaidDebitTitle.Text = "- Total Paid Online By Debit Card (for service provider)";
      this.lblSProviderPaidDebitTitle.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // lblSProviderPaidDebit
      // 
      this.lblSProviderPaidDebit.BackColor = Color.Ivory;
      this.lblSProviderPaidDebit.Export = false;
      this.lblSProviderPaidDebit.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblSProviderPaidDebit.ForeColor = Color.Navy;
      this.lblSProviderPaidDebit.ImeMode = ImeMode.NoControl;
      this.lblSProviderPaidDebit.IsFlexible = false;
      this.lblSProviderPaidDebit.Location = new Point(299, 81);
      this.lblSProviderPaidDebit.Name = "lblSProviderPaidDebit";
      this.lblSProviderPaidDebit.Size = new Size(139, 13);
      this.lblSProviderPaidDebit.TabIndex = 615;
      this.lblSProviderPaidDebit.Text = "0.00";
      this.lblSProviderPaidDebit.TextAlign = ContentAlignment.MiddleRight;
      // 
      // lblSProviderPaidCreditTitle
      // 
      this.lblSProviderPaidCreditTitle.AutoSize = true;
      this.lblSProviderPaidCreditTitle.Export = false;
      this.lblSProviderPaidCreditTitle.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
      this.lblSProviderPaidCreditTitle.ForeColor = Color.Navy;
      this.lblSProviderPaidCreditTitle.ImeMode = ImeMode.NoControl;
      this.lblSProviderPaidCreditTitle.IsFlexible = false;
      this.lblSProviderPaidCreditTitle.Location = new Point(4, 61);
      this.lblSProviderPaidCreditTitle.Name = "lblSProviderPaidCreditTitle";
      this.lblSProviderPaidCreditTitle.Size = new Size(316, 13);
      this.lblSProviderPaidCreditTitle.TabIndex = 542;
      this.lblSProviderPaidCreditTitle.Tag = "";
      this.lblSProviderPaidCreditTitle.Text = "- Total Paid Online By Credit Card (for service provider)";
      this.lblSProviderPaidCreditTitle.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // chkDServiceProvider
      // 
      this.chkDServiceProvider.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.chkDServiceProvider.BackColor = Color.Transparent;
      this.chkDServiceProvider.Checked = true;
      this.chkDServiceProvider.CheckedBackgroundImage = (Image) null;
      this.chkDServiceProvider.CheckedIcon = (Image) NResource.ChkBtn_on;
      this.chkDServiceProvider.CheckState = CheckState.Checked;
      this.chkDServiceProvider.DisableImage = (Image) null;
      this.chkDServiceProvider.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
      this.chkDServiceProvider.ForeColor = Color.DarkOliveGreen;
      this.chkDServiceProvider.Icon = (Image) NResource.ChkBtn_off;
      this.chkDServiceProvider.LanguageID = "";
      this.chkDServiceProvider.Location = new Point(2, 5);
      this.chkDServiceProvider.Name = "chkDServiceProvider";
      this.chkDServiceProvider.Size = new Size(236, 18);
      this.chkDServiceProvider.TabIndex = 614;
      this.chkDServiceProvider.TabStop = false;
      this.chkDServiceProvider.TagEx = null;
      this.chkDServiceProvider.Text = "D. Sales By Service Provider";
      this.chkDServiceProvider.TextAlign = ContentAlignment.BottomLeft;
      this.chkDServiceProvider.MouseClick += new MouseEventHandler(this.chkSectionPrint_MouseClick);
      // 
      // lblSProviderPaidOnDeliveryTitle
      // 
      this.lblSProviderPaidOnDeliveryTitle.AutoSize = true;
      this.lblSProviderPaidOnDeliveryTitle.Export = false;
      this.lblSProviderPaidOnDeliveryTitle.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
      this.lblSProviderPaidOnDeliveryTitle.ForeColor = Color.Navy;
      this.lblSProviderPaidOnDeliveryTitle.ImeMode = ImeMode.NoControl;
      this.lblSProviderPaidOnDeliveryTitle.IsFlexible = false;
      this.lblSProviderPaidOnDeliveryTitle.Location = new Point(4, 43);
      this.lblSProviderPaidOnDeliveryTitle.Name = "lblSProviderPaidOnDeliveryTitle";
      this.lblSProviderPaidOnDeliveryTitle.Size = new Size(137, 13);
      this.lblSProviderPaidOnDeliveryTitle.TabIndex = 544;
      this.lblSProviderPaidOnDeliveryTitle.Tag = "";
      this.lblSProviderPaidOnDeliveryTitle.Text = "- Total Paid on delivery";
      this.lblSProviderPaidOnDeliveryTitle.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // lblSProviderPaidOnDelivery
      // 
      this.lblSProviderPaidOnDelivery.BackColor = Color.Ivory;
      this.lblSProviderPaidOnDelivery.Export = false;
      this.lblSProviderPaidOnDelivery.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblSProviderPaidOnDelivery.ForeColor = Color.Navy;
      this.lblSProviderPaidOnDelivery.ImeMode = ImeMode.NoControl;
      this.lblSProviderPaidOnDelivery.IsFlexible = false;
      this.lblSProviderPaidOnDelivery.Location = new Point(299, 43);
      this.lblSProviderPaidOnDelivery.Name = "lblSProviderPaidOnDelivery";
      this.lblSProviderPaidOnDelivery.Size = new Size(139, 13);
      this.lblSProviderPaidOnDelivery.TabIndex = 543;
      this.lblSProviderPaidOnDelivery.Text = "0.00";
      this.lblSProviderPaidOnDelivery.TextAlign = ContentAlignment.MiddleRight;
      // 
      // posLabel2
      // 
      this.posLabel2.BackColor = Color.Black;
      this.posLabel2.Export = false;
      this.posLabel2.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.posLabel2.ImeMode = ImeMode.NoControl;
      this.posLabel2.IsFlexible = false;
      this.posLabel2.Location = new Point(29, 123);
      this.posLabel2.Name = "posLabel2";
      this.posLabel2.Size = new Size(405, 1);
      this.posLabel2.TabIndex = 557;
      this.posLabel2.Text = "____________________________________________________________";
      // 
      // lblSProviderPaidCredit
      // 
      this.lblSProviderPaidCredit.BackColor = Color.Ivory;
      this.lblSProviderPaidCredit.Export = false;
      this.lblSProviderPaidCredit.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblSProviderPaidCredit.ForeColor = Color.Navy;
      this.lblSProviderPaidCredit.ImeMode = ImeMode.NoControl;
      this.lblSProviderPaidCredit.IsFlexible = false;
      this.lblSProviderPaidCredit.Location = new Point(299, 61);
      this.lblSProviderPaidCredit.Name = "lblSProviderPaidCredit";
      this.lblSProviderPaidCredit.Size = new Size(139, 13);
      this.lblSProviderPaidCredit.TabIndex = 541;
      this.lblSProviderPaidCredit.Text = "0.00";
      this.lblSProviderPaidCredit.TextAlign = ContentAlignment.MiddleRight;

      // 
      // posLabel1
      // 
      this.posLabel1.BackColor = Color.Ivory;
      this.posLabel1.Export = false;
      this.posLabel1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
      this.posLabel1.ForeColor = Color.Navy;
      this.posLabel1.ImeMode = ImeMode.NoControl;
      this.posLabel1.IsFlexible = false;
      this.posLabel1.Location = new Point(194, 131);
      this.posLabel1.Name = "posLabel1";
      this.posLabel1.Size = new Size(94, 13);
      this.posLabel1.TabIndex = 542;
      this.posLabel1.Tag = "1911";
      this.posLabel1.Text = "Count";
      this.posLabel1.TextAlign = ContentAlignment.MiddleRight;
      // 
      // posLabel8
      // 
      this.posLabel8.BackColor = Color.Black;
      this.posLabel8.Export = false;
      this.posLabel8.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.posLabel8.ImeMode = ImeMode.NoControl;
      this.posLabel8.IsFlexible = false;
      this.posLabel8.Location = new Point(29, 152);
      this.posLabel8.Name = "posLabel8";
      this.posLabel8.Size = new Size(405, 1);
      this.posLabel8.TabIndex = 535;
      this.posLabel8.Text = "____________________________________________________________";

    }
  }
}
