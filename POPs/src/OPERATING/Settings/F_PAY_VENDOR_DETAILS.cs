/*
 * Displays a supplier invoice in a borderless, centered dialog. The constructor stores the row
 * passed in, and Load fills the three header labels from it. Load then uses the row's HDATE and
 * HNO values to fetch purchase data and appends one grid row per item. The grid's columns and
 * styles come from the form's resource file in InitializeComponent, so Load runs only after they
 * exist.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models.Enum;
using POPs.UTIL;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.Buttons;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

#nullable disable
namespace POPs.OPERATING.Settings;

/// <summary>
/// Read-only dialog for one supplier invoice: the header comes from the row passed in, and the
/// items come from the purchase records.
/// </summary>
public class F_PAY_VENDOR_DETAILS : POSForm
{
  /// <summary>
  /// Set only by the object constructor and read only in Load, which needs the columns VendorName,
  /// InvNo, REG_DATE, HDATE and HNO.
  /// </summary>
  private DataRow userData;
  private IContainer components = (IContainer) null;
  private POSLabel label1;
  private PBIconButton btnClose;
  private POSPanel pnlCenter;
  protected POSLabel lblLine;
  private POSGrid grdInvoiceDetails;
  private POSLabel posLabel1;
  private POSLabel posLabel11;
  private POSLabel lblInvoiceNo;
  private POSLabel lblVendorName;
  private POSLabel posLabel2;
  private POSLabel posLabel35;
  private POSLabel posLabel3;
  private POSLabel lblInvoiceDate;
  private POSLabel posLabel5;

  public F_PAY_VENDOR_DETAILS() => this.InitializeComponent();

  /// <summary>
  /// The argument must be a DataRow. Any other type throws InvalidCastException here. The
  /// parameterless constructor leaves userData null, so Load would fail.
  /// </summary>
  public F_PAY_VENDOR_DETAILS(object userData)
  {
    this.InitializeComponent();
    this.userData = (DataRow) userData;
  }

  private void F_PAY_VENDOR_DETAILS_Load(object sender, EventArgs e)
  {
    this.lblVendorName.Text = this.userData["VendorName"].ToString();
    this.lblInvoiceNo.Text = this.userData["InvNo"].ToString();
    this.lblInvoiceDate.Text = this.userData["REG_DATE"].ToString();
    // The lookup uses HDATE and HNO from the row, passed as text, not the displayed InvNo or
    // REG_DATE.
    DataSet purchaseData = PurchaseRepository.LoadPurchaseData(this.userData["HDATE"].ToString(), this.userData["HNO"].ToString(), LoadPurchaseDataIntent.VendorPayment);
    // Items are read from the second table, so the returned DataSet must hold at least two tables.
    foreach (DataRow row in purchaseData.Tables[1].Rows)
    {
      // Appends below the single fixed header row set up by Rows.Count = 1. The column names used
      // next must match those defined in the ColumnInfo resource.
      Row gridRow = this.grdInvoiceDetails.Rows.Add();
      gridRow["ItemName"] = row["NAME1"].ToString();
      gridRow["PackSize"] = row["PACKSIZE"].ToString();
      gridRow["Quantity"] = row["QTY"].ToString();
      // Price and total are parsed and reformatted with PriceFormat; quantity and tax rate are
      // shown exactly as stored.
      gridRow["Price"] = clsUtil.str2float(row["PRICE"], false).ToString(PME_Common.PriceFormat);
      gridRow["TaxRate"] = row["TAXRATE"].ToString();
      gridRow["TotalAmount"] = clsUtil.str2float(row["SUMAMT"], false).ToString(PME_Common.PriceFormat);
      // Keeps the source record on the grid row for later lookup.
      gridRow.UserData = row;
    }
  }

  private void btnClose_Click(object sender, EventArgs e)
  {
    // Closing always reports OK, since nothing here can be cancelled.
    this.DialogResult = DialogResult.OK;
    this.Close();
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }

  /// <summary>
  /// Lays the header out as two columns inside pnlCenter: captions at x 29 and values at x 144, on
  /// rows at y 11, 32 and 53. Each row has a 4x4 navy label beside it as a marker.
  /// </summary>
  private void InitializeComponent()
  {
    ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (F_PAY_VENDOR_DETAILS));
    this.label1 = new POSLabel();
    this.pnlCenter = new POSPanel();
    this.posLabel3 = new POSLabel();
    this.lblInvoiceDate = new POSLabel();
    this.posLabel5 = new POSLabel();
    this.posLabel2 = new POSLabel();
    this.posLabel35 = new POSLabel();
    this.lblInvoiceNo = new POSLabel();
    this.lblVendorName = new POSLabel();
    this.posLabel1 = new POSLabel();
    this.posLabel11 = new POSLabel();
    this.grdInvoiceDetails = new POSGrid();
    this.lblLine = new POSLabel();
    this.btnClose = new PBIconButton();
    this.pnlCenter.SuspendLayout();
    this.grdInvoiceDetails.BeginInit();
    this.SuspendLayout();
    this.label1.AutoEllipsis = true;
    this.label1.BackColor = Color.Transparent;
    this.label1.Font = new Font("Tahoma", 16f, FontStyle.Bold);
    this.label1.ForeColor = Color.White;
    this.label1.Location = new Point(12, 6);
    this.label1.Name = "label1";
    this.label1.Size = new Size(256, 32);
    this.label1.TabIndex = 329;
    this.label1.Tag = "7321";
    this.label1.Text = "Invoice Details";
    this.label1.TextAlign = ContentAlignment.MiddleLeft;
    this.pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
    this.pnlCenter.BackColor = Color.Gainsboro;
    this.pnlCenter.Controls.Add(this.posLabel3);
    this.pnlCenter.Controls.Add(this.lblInvoiceDate);
    this.pnlCenter.Controls.Add(this.posLabel5);
    this.pnlCenter.Controls.Add(this.posLabel2);
    this.pnlCenter.Controls.Add(this.posLabel35);
    this.pnlCenter.Controls.Add(this.lblInvoiceNo);
    this.pnlCenter.Controls.Add(this.lblVendorName);
    this.pnlCenter.Controls.Add(this.posLabel1);
    this.pnlCenter.Controls.Add(this.posLabel11);
    this.pnlCenter.Controls.Add(this.grdInvoiceDetails);
    this.pnlCenter.Location = new Point(10, 50);
    this.pnlCenter.Name = "pnlCenter";
    this.pnlCenter.Size = new Size(609, 433);
    this.pnlCenter.TabIndex = 332;
    this.posLabel3.BackColor = Color.Navy;
    this.posLabel3.Location = new Point(21, 61 /*0x3D*/);
    this.posLabel3.Name = "posLabel3";
    this.posLabel3.Size = new Size(4, 4);
    this.posLabel3.TabIndex = 20126;
    this.lblInvoiceDate.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.lblInvoiceDate.ForeColor = Color.Navy;
    this.lblInvoiceDate.Location = new Point(144 /*0x90*/, 53);
    this.lblInvoiceDate.Name = "lblInvoiceDate";
    this.lblInvoiceDate.Size = new Size(445, 21);
    this.lblInvoiceDate.TabIndex = 20125;
    this.lblInvoiceDate.Tag = "";
    this.lblInvoiceDate.TextAlign = ContentAlignment.MiddleLeft;
    this.posLabel5.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.posLabel5.ForeColor = Color.Navy;
    this.posLabel5.Location = new Point(29, 53);
    this.posLabel5.Name = "posLabel5";
    this.posLabel5.Size = new Size(109, 21);
    this.posLabel5.TabIndex = 20124;
    this.posLabel5.Tag = "7322";
    this.posLabel5.Text = "Invoice Date";
    this.posLabel5.TextAlign = ContentAlignment.MiddleLeft;
    this.posLabel2.BackColor = Color.Navy;
    this.posLabel2.Location = new Point(21, 40);
    this.posLabel2.Name = "posLabel2";
    this.posLabel2.Size = new Size(4, 4);
    this.posLabel2.TabIndex = 20123;
    this.posLabel35.BackColor = Color.Navy;
    this.posLabel35.Location = new Point(21, 20);
    this.posLabel35.Name = "posLabel35";
    this.posLabel35.Size = new Size(4, 4);
    this.posLabel35.TabIndex = 20122;
    this.lblInvoiceNo.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.lblInvoiceNo.ForeColor = Color.Navy;
    this.lblInvoiceNo.Location = new Point(144 /*0x90*/, 32 /*0x20*/);
    this.lblInvoiceNo.Name = "lblInvoiceNo";
    this.lblInvoiceNo.Size = new Size(445, 21);
    this.lblInvoiceNo.TabIndex = 20100;
    this.lblInvoiceNo.Tag = "";
    this.lblInvoiceNo.TextAlign = ContentAlignment.MiddleLeft;
    this.lblVendorName.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.lblVendorName.ForeColor = Color.Navy;
    this.lblVendorName.Location = new Point(144 /*0x90*/, 11);
    this.lblVendorName.Name = "lblVendorName";
    this.lblVendorName.Size = new Size(445, 21);
    this.lblVendorName.TabIndex = 20099;
    this.lblVendorName.Tag = "";
    this.lblVendorName.TextAlign = ContentAlignment.MiddleLeft;
    this.posLabel1.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.posLabel1.ForeColor = Color.Navy;
    this.posLabel1.Location = new Point(29, 32 /*0x20*/);
    this.posLabel1.Name = "posLabel1";
    this.posLabel1.Size = new Size(109, 21);
    this.posLabel1.TabIndex = 20098;
    this.posLabel1.Tag = "6216";
    this.posLabel1.Text = "Invoice No#";
    this.posLabel1.TextAlign = ContentAlignment.MiddleLeft;
    this.posLabel11.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
    this.posLabel11.ForeColor = Color.Navy;
    this.posLabel11.Location = new Point(29, 11);
    this.posLabel11.Name = "posLabel11";
    this.posLabel11.Size = new Size(109, 21);
    this.posLabel11.TabIndex = 20097;
    this.posLabel11.Tag = "1262";
    this.posLabel11.Text = "Vendor Name";
    this.posLabel11.TextAlign = ContentAlignment.MiddleLeft;
    this.grdInvoiceDetails.AllowDragging = AllowDraggingEnum.Both;
    this.grdInvoiceDetails.AllowResizing = AllowResizingEnum.Both;
    this.grdInvoiceDetails.AllowSorting = AllowSortingEnum.None;
    this.grdInvoiceDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
    this.grdInvoiceDetails.BackColor = Color.White;
    this.grdInvoiceDetails.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
    this.grdInvoiceDetails.BRightSearch = false;
    this.grdInvoiceDetails.ColumnInfo = componentResourceManager.GetString("grdInvoiceDetails.ColumnInfo");
    this.grdInvoiceDetails.ExtendLastCol = true;
    this.grdInvoiceDetails.FocusRect = FocusRectEnum.None;
    this.grdInvoiceDetails.Font = new Font("Arial", 9f);
    this.grdInvoiceDetails.KeyActionEnter = KeyActionEnum.None;
    this.grdInvoiceDetails.Location = new Point(10, 85);
    this.grdInvoiceDetails.Margin = new Padding(3, 2, 3, 2);
    this.grdInvoiceDetails.Name = "grdInvoiceDetails";
    this.grdInvoiceDetails.Rows.Count = 1;
    this.grdInvoiceDetails.Rows.DefaultSize = 18;
    this.grdInvoiceDetails.Rows.MinSize = 30;
    this.grdInvoiceDetails.SelectionMode = SelectionModeEnum.Row;
    this.grdInvoiceDetails.Size = new Size(589, 332);
    this.grdInvoiceDetails.StyleInfo = componentResourceManager.GetString("grdInvoiceDetails.StyleInfo");
    this.grdInvoiceDetails.TabIndex = 20093;
    this.grdInvoiceDetails.TabStop = false;
    this.grdInvoiceDetails.Tag = "5011|6445|5771|1218|5015|1868";
    this.grdInvoiceDetails.TagEx = null;
    this.grdInvoiceDetails.UseAutoSizeCol = false;
    this.grdInvoiceDetails.UserData2 = null;
    this.grdInvoiceDetails.VisualStyle = VisualStyle.Office2007Silver;
    this.lblLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.lblLine.BackColor = Color.Gray;
    this.lblLine.Location = new Point(565, 11);
    this.lblLine.Name = "lblLine";
    this.lblLine.Size = new Size(1, 27);
    this.lblLine.TabIndex = 451;
    this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.btnClose.BackColor = Color.Transparent;
    this.btnClose.Icon = (Image) componentResourceManager.GetObject("btnClose.Icon");
    this.btnClose.LanguageID = "";
    this.btnClose.Location = new Point(568, 0);
    this.btnClose.Name = "btnClose";
    this.btnClose.Size = new Size(60, 42);
    this.btnClose.TabIndex = 330;
    this.btnClose.Text = "pbIconButton1";
    this.btnClose.Click += new EventHandler(this.btnClose_Click);
    this.BackColor = Color.FromArgb(42, 42, 42);
    this.ClientSize = new Size(629, 495);
    this.Controls.Add(this.lblLine);
    this.Controls.Add(this.pnlCenter);
    this.Controls.Add(this.btnClose);
    this.Controls.Add(this.label1);
    this.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
    this.FormBorderStyle = FormBorderStyle.None;
    this.Name = nameof (F_PAY_VENDOR_DETAILS);
    this.ShowIcon = false;
    this.ShowInTaskbar = false;
    this.StartPosition = FormStartPosition.CenterScreen;
    this.Load += new EventHandler(this.F_PAY_VENDOR_DETAILS_Load);
    this.pnlCenter.ResumeLayout(false);
    this.grdInvoiceDetails.EndInit();
    this.ResumeLayout(false);
  }
}
