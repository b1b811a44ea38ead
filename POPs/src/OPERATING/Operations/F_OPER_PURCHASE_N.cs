/*
 * Runs one WinForms screen for entering or editing a vendor purchase, purchase return or stock
 * request, chosen by the open type passed to every constructor. Items reach the grid from the
 * inventory popup, a scanned barcode or a stored document; each item row keeps its source DataRow
 * in UserData and a hosted tax combo in the Tax column. Every edit runs CalculateAmount, which
 * rebuilds line and header totals into purchaseInfo and the text boxes and keeps the per-row tax
 * breakdown in _calcResult. Saving checks the entry, then builds one purchase model from the grid
 * and _calcResult and hands it to the repository as an insert or an update. The itemData table of
 * item codes keeps each item to one row.
 */
#nullable disable
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.CustomCtrl;
using POPs.OPERATING.Settings.UserControls;
using POPs.UTIL;
using DorteRel.Common;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.ETC;
using RENRAVEL.CustomControl.Panels;
using Helper = DorteRel.Helper;
using Repositories = DorteRel.Repositories;

namespace POPs.OPERATING.Operations;

public partial class F_OPER_PURCHASE_N : POSForm
{
	/// <summary>
	/// Header money totals. Each setter reruns SumPayment, so PaySum and PayHouse always match the
	/// latest values. For example, Total 100 with cash 30 and card 50 gives PaySum 80 and PayHouse
	/// 20.
	/// </summary>
	public class PurchaseInfo
	{
		private double payCash;

		private double payBank;

		private double payCard;

		private double payPoint;

		private double payETC;

		/// <summary>
		/// Derived only: written by SumPayment, never set from outside.
		/// </summary>
		private double paySum;

		/// <summary>
		/// Unpaid balance: total minus paid, never below zero.
		/// </summary>
		private double payHouse;

		private double total;

		private double discount;

		private double totalAmt;

		private double totalTax;

		public double PayCash
		{
			get
			{
				return payCash;
			}
			set
			{
				payCash = value;
				SumPayment();
			}
		}

		public double PayBank
		{
			get
			{
				return payBank;
			}
			set
			{
				payBank = value;
				SumPayment();
			}
		}

		public double PayCard
		{
			get
			{
				return payCard;
			}
			set
			{
				payCard = value;
				SumPayment();
			}
		}

		public double PayPoint
		{
			get
			{
				return payPoint;
			}
			set
			{
				payPoint = value;
				SumPayment();
			}
		}

		public double PayETC
		{
			get
			{
				return payETC;
			}
			set
			{
				payETC = value;
				SumPayment();
			}
		}

		public double PaySum => paySum;

		public double PayHouse => payHouse;

		public double Total
		{
			get
			{
				return total;
			}
			set
			{
				total = value;
				SumPayment();
			}
		}

		public double Discount
		{
			get
			{
				return discount;
			}
			set
			{
				discount = value;
				SumPayment();
			}
		}

		public double TotalAmt
		{
			get
			{
				return totalAmt;
			}
			set
			{
				totalAmt = value;
				SumPayment();
			}
		}

		public double TotalTax
		{
			get
			{
				return totalTax;
			}
			set
			{
				totalTax = value;
				SumPayment();
			}
		}

		/// <summary>
		/// Adds the five payment kinds and derives the balance from total. Discount, TotalAmt and
		/// TotalTax play no part in the result.
		/// </summary>
		private void SumPayment()
		{
			paySum = PayCash + PayCard + PayBank + PayPoint + PayETC;
			// Overpayment is floored, so Total 100 with PaySum 120 gives PayHouse 0, not -20.
			if (total - paySum < 0.0)
			{
				payHouse = 0.0;
			}
			else
			{
				payHouse = total - paySum;
			}
		}
	}

	/// <summary>
	/// Sent to the repository on save. Picking a file or clearing the image sets it; a picker
	/// closed with no file resets it.
	/// </summary>
	private bool isImageChange;

	/// <summary>
	/// Tracks the hosted tax combo of each row, so deleting a row can also take its control off the
	/// grid.
	/// </summary>
	private HostedControlArrayList _gridControlsBuffer;

	/// <summary>
	/// Tax codes loaded once in the constructor and shared by every row's tax picker.
	/// </summary>
	private List<Models.TaxCode> _taxes;

	/// <summary>
	/// Result of the last CalculateAmount. The save methods read its TotalDiscountAmount and its
	/// TaxValues keyed by grid row, so it must be recalculated after every grid change.
	/// </summary>
	private Models.PurchaseCalcTotal _calcResult;

	private readonly F_OPER_BUYLIST_N.OpenType openType;

	private IContainer components;

	private POSPanel pnlCenter;

	private POSLabel lblTitle;

	private PBIconButton btnClose;

	private PBBImgButton btnDate;

	private POSLabel lblDate;

	private POSLabel label30;

	private POSLabel label31;

	private POSLabel label2;

	private POSLabel label3;

	private TextBox txtVendor;

	private PBBImgButton btnVendor;

	private TextBox txtMemo;

	private POSLabel label4;

	private POSLabel label5;

	private POSLabel label10;

	private POSLabel label11;

	private POSMaskEdit posMaskEdit3;

	private PBLineTextPanel pbPanel;

	private POSMaskEdit txtEtc;

	private POSMaskEdit txtPoint;

	private POSMaskEdit txtCard;

	private POSMaskEdit txtBank;

	private POSMaskEdit txtCash;

	private POSMaskEdit txtCredit;

	private POSMaskEdit txtPayTOT;

	private POSLabel lblCredit;

	private POSLabel lblPayTOT;

	private POSLabel lblEtc;

	private POSLabel lblPoint;

	private POSLabel lblCard;

	private POSLabel lblBank;

	private POSLabel lblCash;

	private POSGrid Grid1;

	private PBBImgButton btnKeyboard;

	private PBBImgButton btnSave;

	private Panel pnlTopLine;

	private POSLabel label17;

	private POSMaskEdit txtInvNo;

	private PBBImgButton btnDelete;

	private POSMaskEdit txtNetTotal;

	private POSLabel posLabel5;

	private POSLabel posLabel6;

	private POSMaskEdit txtTotalDiscount;

	private POSLabel posLabel1;

	private POSLabel posLabel2;

	private PBIconRadioButton rdoDiscountPercent;

	private PBIconRadioButton rdoManualDiscount;

	private Panel pnlInvoiceCombo;

	private Panel pnlInvoiceText;

	private POSComboBox cboInvNo;

	private PBBImgButton btnAddImage;

	private POSPictureBox pbImage;

	private LinkLabel lbClear;

	/// <summary>
	/// Item codes already in the grid, key and value alike. AddItemToGrid checks it to refuse a
	/// second row for the same item.
	/// </summary>
	private Hashtable itemData = new Hashtable();

	/// <summary>
	/// Date key of a stored document. Empty means a new document, which makes Load open the item
	/// picker and makes save insert.
	/// </summary>
	private string hdate = string.Empty;

	private string hno = string.Empty;

	private PurchaseInfo purchaseInfo = new PurchaseInfo();

	/// <summary>
	/// Keystrokes gathered by KeyPress until Enter, as a barcode scanner sends them.
	/// </summary>
	private string itemBarcode = string.Empty;

	/// <summary>
	/// Set by the caller before Load. False locks the invoice number.
	/// </summary>
	public bool newPurchase = true;

	/// <summary>
	/// File picked for the attached image. Empty means no new file to upload.
	/// </summary>
	private string imagePath = string.Empty;

	/// <summary>
	/// Column 2 holds quantity with five decimals; columns 4 to 9 hold money. A return picks its
	/// source invoice from a combo of the vendor's invoices, while the other modes type the invoice
	/// number.
	/// </summary>
	public F_OPER_PURCHASE_N(F_OPER_BUYLIST_N.OpenType openType)
	{
		InitializeComponent();
		this.openType = openType;
		_gridControlsBuffer = new HostedControlArrayList(Grid1);
		_taxes = Repositories.TaxesRepository.GetTaxesAndTaxGroups(includeTaxGroups: false, useTaxRateInName: true);
		lblDate.Text = DateTime.Now.ToString("d");
		Grid1.Cols[2].Format = "N5";
		Grid1.Cols[4].Format = PME_Common.PriceFormat;
		Grid1.Cols[5].Format = PME_Common.PriceFormat;
		Grid1.Cols[6].Format = PME_Common.PriceFormat;
		Grid1.Cols[7].Format = PME_Common.PriceFormat;
		Grid1.Cols[8].Format = PME_Common.PriceFormat;
		Grid1.Cols[9].Format = PME_Common.PriceFormat;
		switch (openType)
		{
		case F_OPER_BUYLIST_N.OpenType.PurchaseOrder:
			lblTitle.Text = ZENMETOR.Util.clsConfig.getmsg("5798");
			pnlInvoiceText.Visible = true;
			break;
		case F_OPER_BUYLIST_N.OpenType.PurchaseReturn:
			lblTitle.Text = ZENMETOR.Util.clsConfig.getmsg("7945");
			pnlInvoiceCombo.Visible = true;
			break;
		case F_OPER_BUYLIST_N.OpenType.StockRequest:
			lblTitle.Text = ZENMETOR.Util.clsConfig.getmsg("5798");
			pnlInvoiceText.Visible = true;
			break;
		}
	}

	/// <summary>
	/// Starts a new document for a known vendor. The grid keeps only the header and one blank entry
	/// row, the layout the totals loop relies on, since it stops before the last row.
	/// </summary>
	public F_OPER_PURCHASE_N(string customerCode, string customerName, F_OPER_BUYLIST_N.OpenType openType)
		: this(openType)
	{
		txtVendor.Text = customerName;
		txtVendor.Tag = customerCode;
		Grid1.Rows.RemoveRange(1, Grid1.Rows.Count - 1);
		Grid1.Rows.Count = 2;
		itemData = new Hashtable();
		purchaseInfo = new PurchaseInfo();
	}

	/// <summary>
	/// Opens a stored document. Vendor choice is locked because changing vendor would clear the
	/// loaded items.
	/// </summary>
	public F_OPER_PURCHASE_N(string customerCode, string customerName, string hdate, string hno, F_OPER_BUYLIST_N.OpenType openType)
		: this(openType)
	{
		txtVendor.Text = customerName;
		txtVendor.Tag = customerCode;
		this.hdate = hdate;
		this.hno = hno;
		btnVendor.Enabled = false;
	}

	/// <summary>
	/// A new document opens the item picker at once. A stored one is read and drawn into the form.
	/// </summary>
	private void F_OPER_PURCHASE_N_Load(object sender, EventArgs e)
	{
		try
		{
			if (!newPurchase)
			{
				txtInvNo.Enabled = false;
			}
			if (openType == F_OPER_BUYLIST_N.OpenType.PurchaseReturn)
			{
				// Returns need the vendor's invoice list bound before a stored return selects its
				// invoice in the combo.
				LoadInvoices();
			}
			if (string.IsNullOrWhiteSpace(hdate))
			{
				// Placing the cursor on row 1, column 1 passes the column check in Grid1_Click.
				// The null sender also reaches the popup as its second argument.
				Grid1.Col = 1;
				Grid1.Row = 1;
				Grid1_Click(null, null);
			}
			else
			{
				LoadPurchaseData();
			}
		}
		catch
		{
			PME_Common.ShowDataProcessErrorDialog();
		}
	}

	/// <summary>
	/// Binds the vendor's invoices with ID as the value and InvNo as the text. On failure the error
	/// is shown and logged, and the combo stays unbound.
	/// </summary>
	private void LoadInvoices()
	{
		try
		{
			DataTable vendorInvoices = Repositories.PurchaseRepository.GetVendorInvoices(txtVendor.Tag?.ToString());
			cboInvNo.DataSource = vendorInvoices;
			cboInvNo.ValueMember = "ID";
			cboInvNo.DisplayMember = "InvNo";
		}
		catch (Exception ex)
		{
			PME_Common.ShowDataProcessErrorDialog();
			clsUtil.writeerrlog("Error Loading Vendor Invoices " + Environment.NewLine + ex, true);
		}
	}

	/// <summary>
	/// Stock requests use their own query, which also needs the vendor code. Other modes load by
	/// date and number, with intent from the open type.
	/// </summary>
	private void LoadPurchaseData()
	{
		DataSet dsResult = ((openType != F_OPER_BUYLIST_N.OpenType.StockRequest) ? Repositories.PurchaseRepository.LoadPurchaseData(hdate, hno, (openType == F_OPER_BUYLIST_N.OpenType.PurchaseReturn) ? Models.Enum.LoadPurchaseDataIntent.PurchaseReturn : Models.Enum.LoadPurchaseDataIntent.PurchaseOrder) : Repositories.PurchaseRepository.LoadStockRequestData(hdate, hno, txtVendor.Tag?.ToString()));
		DrawPurchaseData(dsResult);
	}

	/// <summary>
	/// Checks each item row against the vendor's minimum order. The ordered amount is quantity
	/// times pack size, so 2 packs of 6 give 12, which fails a minimum of 20. Returns one message
	/// line per failing item, or an empty string when all pass. Rows whose query fails or finds
	/// nothing are skipped.
	/// </summary>
	private string compareToPolicy()
	{
		string violations = string.Empty;
		for (int i = 1; i < Grid1.Rows.Count; i++)
		{
			if (!(Grid1.Rows[i].UserData is DataRow dataRow))
			{
				continue;
			}
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("SELECT A.ITEM_CODE, '' AS NO, A.BARCODE, A.NAME1");
			stringBuilder.AppendLine("     , B.PRICE, B.MINQTY");
			stringBuilder.AppendLine("     , B.CYCLEDAY, B.TAXRATE, B.ORDERNO, B.HIDE, B.NOTE");
			stringBuilder.AppendLine(" FROM ITEM A");
			stringBuilder.AppendLine(" LEFT JOIN PURCHASE_I B ");
			stringBuilder.AppendLine("   ON B.ITEM_CODE = A.ITEM_CODE");
			stringBuilder.AppendLine("   AND B.HIDE = '0'");
			// Single quotes are doubled so the vendor code fits inside the SQL string literal.
			stringBuilder.AppendLine($"  AND B.CUSTOMER_CODE = '{txtVendor.Tag.ToString().Replace("'", "''")}'");
			stringBuilder.AppendLine("INNER JOIN ITEM_CATEGORY C ");
			stringBuilder.AppendLine("   ON C.CATEGORY_CODE = A.CATEGORY_CODE");
			stringBuilder.AppendLine("  AND C.CATEGORY_TYPE = 'I'");
			stringBuilder.AppendLine($"WHERE A.ITEM_CODE = '{dataRow["ITEM_CODE"].ToString().Replace("'", "''")}'");
			stringBuilder.AppendLine("ORDER BY A.NAME1");
			DataTable dataTable = new DataTable();
			if (cGlobal.GetDBManager("COMMON").SelectQuery(stringBuilder.ToString(), dataTable) && dataTable.Rows.Count > 0)
			{
				int minQty = clsUtil.str2int32(dataTable.Rows[0]["MINQTY"]);
				// Quantity is read as a whole number here, unlike the totals, which read it as a
				// double.
				int qty = clsUtil.str2int32(Grid1.GetData(i, 2));
				double packSize = clsUtil.str2float(Grid1.GetData(i, 3).ToString());
				double orderedQty = (double)qty * packSize;
				if ((double)minQty > orderedQty)
				{
					violations = violations + "\n The minimum purchase order quantity of " + dataTable.Rows[0]["NAME1"]?.ToString() + " is " + minQty + ".";
				}
			}
		}
		return violations;
	}

	/// <summary>
	/// Table 0 holds the header: payments, totals, discount, invoice and image. Table 1 holds one
	/// row per line item. Payments go into both purchaseInfo and the text boxes, so the balance is
	/// right before CalculateAmount runs at the end.
	/// </summary>
	private void DrawPurchaseData(DataSet dsResult)
	{
		// Drops references to hosted combos from earlier rows before new ones are created.
		_gridControlsBuffer.Clear();
		DataTable dataTable = dsResult.Tables[0];
		txtMemo.Text = dataTable.Rows[0]["REMA"].ToString();
		purchaseInfo.PayCash = clsUtil.str2float(dataTable.Rows[0]["CASH"].ToString());
		txtCash.setvalue(clsUtil.str2float(dataTable.Rows[0]["CASH"].ToString()));
		purchaseInfo.PayBank = clsUtil.str2float(dataTable.Rows[0]["BANK"].ToString());
		txtBank.setvalue(clsUtil.str2float(dataTable.Rows[0]["BANK"].ToString()));
		purchaseInfo.PayCard = clsUtil.str2float(dataTable.Rows[0]["CARD"].ToString());
		txtCard.setvalue(clsUtil.str2float(dataTable.Rows[0]["CARD"].ToString()));
		purchaseInfo.PayPoint = clsUtil.str2float(dataTable.Rows[0]["POINT"].ToString());
		txtPoint.setvalue(clsUtil.str2float(dataTable.Rows[0]["POINT"].ToString()));
		purchaseInfo.PayETC = clsUtil.str2float(dataTable.Rows[0]["SAHETC"].ToString());
		txtEtc.setvalue(clsUtil.str2float(dataTable.Rows[0]["SAHETC"].ToString()));
		txtCredit.setvalue(clsUtil.str2float(dataTable.Rows[0]["MISU"].ToString()));
		double amount = clsUtil.str2float(dataTable.Rows[0]["AMT"]);
		double tax = clsUtil.str2float(dataTable.Rows[0]["VAT"]);
		double discount = clsUtil.str2float(dataTable.Rows[0]["DISCOUNT"]);
		double discountView = clsUtil.str2float(dataTable.Rows[0]["DiscountView"]);
		// The handler is detached so loading the stored discount does not zero the line discounts
		// and recalculate before the rows are drawn.
		txtTotalDiscount.TextChanged -= txtTotalDiscount_TextChanged;
		txtTotalDiscount.setvalue(discountView);
		txtTotalDiscount.TextChanged += txtTotalDiscount_TextChanged;
		purchaseInfo.TotalAmt = amount;
		purchaseInfo.TotalTax = tax;
		// The image column is optional and is used only when it holds bytes; otherwise the
		// placeholder is shown.
		if (dataTable.Columns.Contains("Image") && dataTable.Rows[0]["Image"] != null && dataTable.Rows[0]["Image"] is byte[])
		{
			pbImage.BackgroundImage = PME_Common.GetDataToImage(dataTable.Rows[0]["Image"] as byte[]);
		}
		else
		{
			pbImage.BackgroundImage = Properties.Resources.noImgIcon;
		}
		// A return selects its invoice by combo value. Other modes show the number as text.
		if (openType == F_OPER_BUYLIST_N.OpenType.PurchaseReturn)
		{
			if (!string.IsNullOrWhiteSpace(dataTable.Rows[0]["InvNo"]?.ToString()))
			{
				cboInvNo.SelectedValue = dataTable.Rows[0]["InvNo"]?.ToString();
			}
		}
		else
		{
			txtInvNo.Text = dataTable.Rows[0]["InvNo"]?.ToString();
		}
		// The radio handlers would rerun the discount reset, so they stay off until the grid is
		// sized.
		rdoManualDiscount.CheckedChanged -= rdoDiscount_CheckedChanged;
		rdoDiscountPercent.CheckedChanged -= rdoDiscount_CheckedChanged;
		// DiscType 0 marks a fixed amount and 1 a percentage, matching what the save methods
		// write. Neither radio changes when there is no bill discount.
		if (discountView > 0.0)
		{
			if (dataTable.Rows[0]["DiscType"].ToString() == "0")
			{
				rdoManualDiscount.Checked = true;
			}
			else if (dataTable.Rows[0]["DiscType"].ToString() == "1")
			{
				rdoDiscountPercent.Checked = true;
			}
		}
		purchaseInfo.Discount = clsUtil.str2float(txtTotalDiscount.Text);
		// Gross is amount plus tax, before discount.
		posMaskEdit3.setvalue(amount + tax);
		txtNetTotal.setvalue(purchaseInfo.Total);
		dataTable = dsResult.Tables[1];
		// One header row, one row per item and one blank entry row, so 3 items give 5 rows.
		Grid1.Rows.Count = dataTable.Rows.Count + 2;
		rdoDiscountPercent.CheckedChanged += rdoDiscount_CheckedChanged;
		rdoManualDiscount.CheckedChanged += rdoDiscount_CheckedChanged;
		for (int i = 0; i < dataTable.Rows.Count; i++)
		{
			Grid1.SetData(i + 1, 0, dataTable.Rows[i]["BARCODE"].ToString());
			Grid1.SetData(i + 1, 1, dataTable.Rows[i]["NAME1"].ToString());
			// Quantity is shown positive. Returns are stored negative and negated again on save.
			Grid1.SetData(i + 1, 2, Math.Abs(clsUtil.str2float(dataTable.Rows[i]["QTY"])));
			Grid1.SetData(i + 1, 3, dataTable.Rows[i]["PackSize"]?.ToString());
			Grid1.SetData(i + 1, 4, clsUtil.str2float(dataTable.Rows[i]["PRICE"]?.ToString()));
			// Line discounts show only when there is no bill discount, since a bill discount
			// replaces them.
			if (discountView == 0.0)
			{
				Grid1.SetData(i + 1, 5, clsUtil.str2float(dataTable.Rows[i]["DISCOUNT"]));
			}
			Grid1.SetData(i + 1, 6, new HostedControl(Grid1, CreateComboBox(dataTable.Rows[i], i + 1), i + 1, Grid1.Cols.IndexOf("Tax")));
			Grid1.SetData(i + 1, 7, clsUtil.str2float(dataTable.Rows[i]["AMT"]));
			Grid1.SetData(i + 1, 8, clsUtil.str2float(dataTable.Rows[i]["VAT"]));
			Grid1.SetData(i + 1, 9, clsUtil.str2float(dataTable.Rows[i]["SUMAMT"]));
			Grid1.SetData(i + 1, 10, dataTable.Rows[i]["NOTE"].ToString());
			// UserData marks a row as an item row; every loop in this form skips rows without a
			// DataRow here.
			Grid1.Rows[i + 1].UserData = dataTable.Rows[i];
			string itemCode = dataTable.Rows[i]["ITEM_CODE"].ToString();
			// Registering the code makes AddItemToGrid refuse the same item later.
			itemData.Add(itemCode, itemCode);
			_gridControlsBuffer.Add(Grid1.Rows[i + 1]["Tax"] as HostedControl);
		}
		// Recalculates from quantity, price and tax, overwriting the stored values just written to
		// columns 7 to 9.
		CalculateAmount();
	}

	/// <summary>
	/// Builds a drop-down whose panel is a tax picker, preset from the row's TaxId and TaxType. The
	/// Tag carries the row and combo so the apply-to-group and apply-to-all handlers can find their
	/// source.
	/// </summary>
	private Control CreateComboBox(DataRow row, int rowIdx)
	{
		RichComboBox cmb = new RichComboBox
		{
			AllowResizeDropDown = false,
			DisplayMember = "Name",
			DropDownStyle = ComboBoxStyle.DropDownList,
			DropDownSizeMode = RichComboBox.SizeMode.UseCustomSize,
			Font = new Font("Tahoma", 12.5f)
		};
		SelectTax selectTax = new SelectTax(cmb, _taxes, new SelectTax.BaseTaxInputData(row["TaxId"].ToString(), row["TaxType"].ToString()), true);
		selectTax.Tag = new Tuple<DataRow, RichComboBox>(row, cmb);
		selectTax.UseTaxCodeAsTest = true;
		selectTax.ApplyToAll += Control_ApplyToAll;
		selectTax.ApplyToGroup += Control_ApplyToGroup;
		selectTax.ApplyToCurrent += delegate
		{
			cmb.HideDropDown();
		};
		// Closing the drop-down recalculates, so a new tax choice on one row updates all totals.
		cmb.DropDownClosed += delegate
		{
			CalculateAmount();
		};
		cmb.DropDown += delegate
		{
			selectTax.ResumeLayout();
		};
		cmb.DropDownControl = selectTax;
		return cmb;
	}

	/// <summary>
	/// Copies the chosen tax to every other item row whose CATEGORY_CODE matches the source row,
	/// then recalculates once.
	/// </summary>
	private void Control_ApplyToGroup(object sender, EventArgs e)
	{
		Tuple<DataRow, RichComboBox> tag = (sender as SelectTax).Tag as Tuple<DataRow, RichComboBox>;
		DataRow sourceRow = tag.Item1;
		RichComboBox comboBox = tag.Item2;
		comboBox.HideDropDown();
		for (int i = 1; i < Grid1.Rows.Count; i++)
		{
			Row row = Grid1.Rows[i];
			// The source row is skipped because its own picker already holds the choice.
			if (!(row.UserData is DataRow dataRow) || sourceRow == dataRow || sourceRow["CATEGORY_CODE"]?.ToString() != dataRow["CATEGORY_CODE"]?.ToString())
			{
				continue;
			}
			if (((row["TAX"] as HostedControl)?._ctl as RichComboBox)?.DropDownControl is SelectTax selectTax)
			{
				Models.TaxCode selectedTax = (sender as SelectTax).GetSelectedTax();
				selectTax.SetSelectedTax(selectedTax);
			}
		}
		CalculateAmount();
	}

	/// <summary>
	/// Copies the chosen tax to every row that hosts a tax picker, the source row included, then
	/// recalculates once.
	/// </summary>
	private void Control_ApplyToAll(object sender, EventArgs e)
	{
		RichComboBox comboBox = ((sender as SelectTax).Tag as Tuple<DataRow, RichComboBox>).Item2;
		comboBox.HideDropDown();
		for (int i = 1; i < Grid1.Rows.Count; i++)
		{
			Row row = Grid1.Rows[i];
			if (((row["TAX"] as HostedControl)?._ctl as RichComboBox)?.DropDownControl is SelectTax selectTax)
			{
				Models.TaxCode selectedTax = (sender as SelectTax).GetSelectedTax();
				selectTax.SetSelectedTax(selectedTax);
			}
		}
		CalculateAmount();
	}

	private void btnClose_Click(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// The dialog opens on the current label date. The label text is later parsed into the yyyyMMdd
	/// date sent on insert.
	/// </summary>
	private void btnDate_Click(object sender, EventArgs e)
	{
		using F_SEL_DATE dateDialog = new F_SEL_DATE(Convert.ToDateTime(lblDate.Text));
		if (dateDialog.ShowDialog() == DialogResult.OK)
		{
			lblDate.Text = dateDialog.Result;
		}
	}

	/// <summary>
	/// Choosing a different vendor empties the grid and resets the item set and payment totals.
	/// Choosing the same vendor keeps them.
	/// </summary>
	private void btnVendor_MouseClick(object sender, MouseEventArgs e)
	{
		using F_OPER_VENDOR_POPUP_N vendorPopup = new F_OPER_VENDOR_POPUP_N();
		if (vendorPopup.ShowDialog() == DialogResult.OK)
		{
			if (txtVendor.Tag == null || txtVendor.Tag.ToString() != vendorPopup.SelectedVendorCode)
			{
				Grid1.Rows.RemoveRange(1, Grid1.Rows.Count - 1);
				Grid1.Rows.Count = 2;
				itemData = new Hashtable();
				purchaseInfo = new PurchaseInfo();
			}
			txtVendor.Text = vendorPopup.SelectedVendorName;
			txtVendor.Tag = vendorPopup.SelectedVendorCode;
		}
	}

	private void btnAdd_MouseClick(object sender, MouseEventArgs e)
	{
		Grid1.Rows.Add();
	}

	/// <summary>
	/// Checks run in order: vendor set, minimum quantities met, invoice number present unless
	/// returning, no item row with a zero pack size, then user confirmation. Each failed check
	/// shows a message and stops. On success, recipe costs are refreshed.
	/// </summary>
	private void btnSave_MouseClick(object sender, MouseEventArgs e)
	{
		if (txtVendor.Tag == null)
		{
			using F_BAS_MESSAGE messageBox = new F_BAS_MESSAGE("Error", ZENMETOR.Util.clsConfig.getmsg("5002"));
			messageBox.ShowDialog();
			return;
		}
		string violations = compareToPolicy();
		if (violations != string.Empty)
		{
			using F_BAS_MESSAGE messageBox = new F_BAS_MESSAGE("Error", "This purchase violates below policy(s). \n" + violations);
			messageBox.ShowDialog();
			return;
		}
		if (openType != F_OPER_BUYLIST_N.OpenType.PurchaseReturn && string.IsNullOrEmpty(txtInvNo.Text))
		{
			using F_BAS_MESSAGE messageBox = new F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1309"), ZENMETOR.Util.clsConfig.getmsg("6217"));
			messageBox.ShowDialog();
			return;
		}
		// Column 3 is pack size. Row 0 is the header and rows without UserData are blank, so both
		// are excluded.
		if (Grid1.Rows.OfType<Row>().Where((Row m) => m.Index != 0 && m.UserData != null).Any((Row m) => clsUtil.str2float(m[3]?.ToString()) == 0.0))
		{
			PME_Common.ShowMessageDialog(6464);
			return;
		}
		using (F_BAS_MESSAGE confirmBox = new F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("1236"), MsgBtn.YesNo))
		{
			if (confirmBox.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			// A stock request is always inserted, even when opened from a stored key.
			if ((string.IsNullOrEmpty(hdate) && string.IsNullOrEmpty(hno)) || openType == F_OPER_BUYLIST_N.OpenType.StockRequest)
			{
				if (InsertPurchaseData())
				{
					Repositories.ItemRepository.UpdateRecipeCost2();
					using (F_BAS_MESSAGE messageBox = new F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("1000")))
					{
						messageBox.ShowDialog();
					}
					if (openType == F_OPER_BUYLIST_N.OpenType.StockRequest)
					{
						// A stock request reports OK to its caller through DialogResult; other
						// modes just close.
						base.DialogResult = DialogResult.OK;
					}
					else
					{
						Close();
					}
				}
				else
				{
					using F_BAS_MESSAGE messageBox = new F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("1001"));
					messageBox.ShowDialog();
				}
			}
			else if (UpdatePurchaseData())
			{
				Repositories.ItemRepository.UpdateRecipeCost2();
				using (F_BAS_MESSAGE messageBox = new F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("1000")))
				{
					messageBox.ShowDialog();
				}
				Close();
			}
			else
			{
				using F_BAS_MESSAGE messageBox = new F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("1001"));
				messageBox.ShowDialog();
			}
		}
	}

	/// <summary>
	/// Saves an edited document under its original date and number. Header values come from
	/// purchaseInfo, the text boxes and _calcResult; lines come from the grid. Any exception is
	/// logged and reported as false.
	/// </summary>
	private bool UpdatePurchaseData()
	{
		try
		{
			Models.OPERTATING.Operations.PurchaseOrders purchase = new Models.OPERTATING.Operations.PurchaseOrders
			{
				type = ((openType == F_OPER_BUYLIST_N.OpenType.PurchaseReturn) ? Models.OPERTATING.Operations.PurchaseType.PurchaseReturn : Models.OPERTATING.Operations.PurchaseType.NewPurchase),
				PurchaseDate = hdate,
				HNO = hno,
				Vendor = txtVendor.Tag?.ToString(),
				InvNo = ((openType == F_OPER_BUYLIST_N.OpenType.PurchaseReturn) ? (string.IsNullOrWhiteSpace(cboInvNo.SelectedValue?.ToString()) ? null : cboInvNo.SelectedValue?.ToString()) : txtInvNo.Text),
				TotalAmount = clsUtil.str2float(purchaseInfo.TotalAmt),
				TotalTax = clsUtil.str2float(purchaseInfo.TotalTax),
				TotalDiscount = _calcResult.TotalDiscountAmount,
				DiscType = ((!rdoManualDiscount.Checked) ? 1 : 0),
				NetTotal = purchaseInfo.Total,
				CashAmt = clsUtil.str2float(txtCash.Text),
				BankAmt = clsUtil.str2float(txtBank.Text),
				CardAmt = clsUtil.str2float(txtCard.Text),
				PointAmt = clsUtil.str2float(txtPoint.Text),
				Copoun = 0.0,
				Etc = clsUtil.str2float(txtEtc.Text),
				CreditAmt = clsUtil.str2float(txtCredit.Text),
				Notes = txtMemo.Text,
				DiscountView = clsUtil.str2float(txtTotalDiscount.Text),
				items = new List<Models.OPERTATING.Operations.PurchaseOrderItems>()
			};
			// Image bytes are read only when a new file was picked. A cleared image leaves the
			// path empty but still flags a change.
			if (!string.IsNullOrWhiteSpace(imagePath))
			{
				purchase.ImageBytes = File.ReadAllBytes(imagePath);
			}
			for (int i = 1; i < Grid1.Rows.Count; i++)
			{
				if (!(Grid1.Rows[i].UserData is DataRow dataRow))
				{
					continue;
				}
				// The tax chosen in the row's hosted picker supplies the saved TaxId and TaxType.
				Models.TaxCode taxCode = (((Grid1.Rows[i]["TAX"] as HostedControl)._ctl as RichComboBox).DropDownControl as SelectTax).GetSelectedTax();
				double qty = 0.0;
				if (Grid1.GetData(i, 2) != null)
				{
					double.TryParse(Grid1.GetData(i, 2).ToString(), out qty);
				}
				double packsize = clsUtil.str2float(Grid1.GetData(i, 3).ToString());
				double price = 0.0;
				if (Grid1.GetData(i, 4) != null)
				{
					double.TryParse(Grid1.GetData(i, 4).ToString(), out price);
				}
				double discount = clsUtil.str2float(dataRow["DISCOUNT"]);
				double taxRate = 0.0;
				if (Grid1.GetData(i, 6) != null)
				{
					// A percentage is turned into a fraction, so 15 becomes 0.15.
					taxRate = clsUtil.str2float(Grid1.GetData(i, 6).ToString()) / 100.0;
				}
				double tax = 0.0;
				if (Grid1.GetData(i, 8) != null)
				{
					double.TryParse(Grid1.GetData(i, 8).ToString(), out tax);
				}
				// Line amount is quantity times price less the tax shown in column 8.
				double amount = qty * price - tax;
				string note = string.Empty;
				if (Grid1.GetData(i, 10) != null)
				{
					note = Grid1.GetData(i, 10).ToString();
				}
				// Returns store negative quantity and negative tax values, so 3 becomes -3.
				// Math.Abs keeps the sign negative even if the same values in _calcResult were
				// already negated by an earlier save attempt.
				if (openType == F_OPER_BUYLIST_N.OpenType.PurchaseReturn)
				{
					qty = 0.0 - Math.Abs(qty);
					// The tax breakdown is looked up by grid row index, the same key
					// DoCalculateAmount used.
					foreach (Models.TaxValues taxValue in _calcResult.TaxValues[i])
					{
						taxValue.TaxableAmount = 0.0 - Math.Abs(taxValue.TaxableAmount);
						taxValue.TaxAmount = 0.0 - Math.Abs(taxValue.TaxAmount);
					}
				}
				purchase.items.Add(new Models.OPERTATING.Operations.PurchaseOrderItems
				{
					ItemCode = dataRow["ITEM_CODE"]?.ToString(),
					PackSize = packsize,
					Qty = qty,
					Price = price,
					TaxRate = taxRate,
					Discount = discount,
					Amount = amount,
					Tax = tax,
					Note = note,
					TaxId = taxCode?.Id,
					TaxType = taxCode?.TaxRecordType,
					TaxValues = _calcResult.TaxValues[i]
				});
			}
			Repositories.PurchaseRepository.InsertPurchaseOrder(purchase, Update: true, isImagechange: isImageChange);
			return true;
		}
		catch (Exception exception)
		{
			clsUtil.L4NLogger.AppendLog("Error Updating Purchase Order", Log4NetLogger.LogType.Error, exception);
			return false;
		}
	}

	/// <summary>
	/// Same mapping as UpdatePurchaseData, but the date comes from the label as yyyyMMdd and no
	/// number is sent, so the repository creates a new document.
	/// </summary>
	private bool InsertPurchaseData()
	{
		try
		{
			Models.OPERTATING.Operations.PurchaseOrders purchase = new Models.OPERTATING.Operations.PurchaseOrders
			{
				type = ((openType == F_OPER_BUYLIST_N.OpenType.PurchaseReturn) ? Models.OPERTATING.Operations.PurchaseType.PurchaseReturn : Models.OPERTATING.Operations.PurchaseType.NewPurchase),
				PurchaseDate = clsUtil.str2datetime(lblDate.Text).ToString("yyyyMMdd"),
				Vendor = txtVendor.Tag?.ToString(),
				InvNo = ((openType == F_OPER_BUYLIST_N.OpenType.PurchaseReturn) ? (string.IsNullOrWhiteSpace(cboInvNo.SelectedValue?.ToString()) ? null : cboInvNo.SelectedValue?.ToString()) : txtInvNo.Text),
				TotalAmount = clsUtil.str2float(purchaseInfo.TotalAmt),
				TotalTax = clsUtil.str2float(purchaseInfo.TotalTax),
				TotalDiscount = _calcResult.TotalDiscountAmount,
				DiscType = ((!rdoManualDiscount.Checked) ? 1 : 0),
				NetTotal = purchaseInfo.Total,
				CashAmt = clsUtil.str2float(txtCash.Text),
				BankAmt = clsUtil.str2float(txtBank.Text),
				CardAmt = clsUtil.str2float(txtCard.Text),
				PointAmt = clsUtil.str2float(txtPoint.Text),
				Copoun = 0.0,
				Etc = clsUtil.str2float(txtEtc.Text),
				CreditAmt = clsUtil.str2float(txtCredit.Text),
				Notes = txtMemo.Text,
				DiscountView = clsUtil.str2float(txtTotalDiscount.Text),
				items = new List<Models.OPERTATING.Operations.PurchaseOrderItems>()
			};
			if (!string.IsNullOrWhiteSpace(imagePath))
			{
				purchase.ImageBytes = File.ReadAllBytes(imagePath);
			}
			for (int i = 1; i < Grid1.Rows.Count; i++)
			{
				if (!(Grid1.Rows[i].UserData is DataRow dataRow))
				{
					continue;
				}
				Models.TaxCode taxCode = (((Grid1.Rows[i]["TAX"] as HostedControl)._ctl as RichComboBox).DropDownControl as SelectTax).GetSelectedTax();
				double qty = 0.0;
				double percent = 0.0;
				if (Grid1.GetData(i, 2) != null)
				{
					double.TryParse(Grid1.GetData(i, 2).ToString(), out qty);
				}
				double packsize = clsUtil.str2float(Grid1.GetData(i, 3).ToString());
				double price = 0.0;
				if (Grid1.GetData(i, 4) != null)
				{
					double.TryParse(Grid1.GetData(i, 4).ToString(), out price);
				}
				double discount = clsUtil.str2float(dataRow["DISCOUNT"]);
				if (Grid1.GetData(i, 6) != null)
				{
					double.TryParse((clsUtil.str2float(Grid1.GetData(i, 6).ToString()) / 100.0).ToString(), out percent);
				}
				double tax = 0.0;
				if (Grid1.GetData(i, 8) != null)
				{
					double.TryParse(Grid1.GetData(i, 8).ToString(), out tax);
				}
				double amount = qty * price - tax;
				string note = string.Empty;
				if (Grid1.GetData(i, 10) != null)
				{
					note = Grid1.GetData(i, 10).ToString();
				}
				if (openType == F_OPER_BUYLIST_N.OpenType.PurchaseReturn)
				{
					qty = 0.0 - Math.Abs(qty);
					foreach (Models.TaxValues taxValue in _calcResult.TaxValues[i])
					{
						taxValue.TaxableAmount = 0.0 - Math.Abs(taxValue.TaxableAmount);
						taxValue.TaxAmount = 0.0 - Math.Abs(taxValue.TaxAmount);
					}
				}
				purchase.items.Add(new Models.OPERTATING.Operations.PurchaseOrderItems
				{
					ItemCode = dataRow["ITEM_CODE"]?.ToString(),
					PackSize = packsize,
					Qty = qty,
					Price = price,
					TaxRate = percent,
					Amount = amount,
					Discount = discount,
					Tax = tax,
					Note = note,
					TaxId = taxCode?.Id,
					TaxType = taxCode?.TaxRecordType,
					TaxValues = _calcResult.TaxValues[i]
				});
			}
			Repositories.PurchaseRepository.InsertPurchaseOrder(purchase, Update: false, isImagechange: isImageChange);
			return true;
		}
		catch (Exception exception)
		{
			clsUtil.L4NLogger.AppendLog("Error Inserting Purchase Order", Log4NetLogger.LogType.Error, exception);
			return false;
		}
	}

	/// <summary>
	/// Needs a vendor first. Only a click in column 1 on a data row opens the inventory popup; each
	/// item picked there is added, and items already present are skipped without a message.
	/// </summary>
	private void Grid1_Click(object sender, EventArgs e)
	{
		if (txtVendor.Tag == null)
		{
			using (F_BAS_MESSAGE messageBox = new F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("5002")))
			{
				messageBox.ShowDialog();
				return;
			}
		}
		if (Grid1.Col != 1 || Grid1.Row <= 0)
		{
			return;
		}
		using F_OPER_INVENTORY_POPUP inventoryPopup = new F_OPER_INVENTORY_POPUP(txtVendor.Tag.ToString(), sender == null);
		if (inventoryPopup.ShowDialog() != DialogResult.Yes)
		{
			return;
		}
		foreach (DataRow selectedRow in inventoryPopup.SelectedData)
		{
			string itemCode = selectedRow["ITEM_CODE"].ToString();
			AddItemToGrid(itemCode, showExistsMessage: false);
		}
	}

	/// <summary>
	/// Fills the current grid row, then registers the item code, so a failed lookup leaves the code
	/// free to add again.
	/// </summary>
	private void LoadPurchaseItemInfo(string itemCode)
	{
		try
		{
			DataTable dataTable = Repositories.PurchaseRepository.LoadPurchaseItemInfo(txtVendor.Tag?.ToString(), itemCode);
			DrawPurchaseItemInfo(dataTable);
			itemData.Add(itemCode, itemCode);
		}
		catch (Exception exception)
		{
			PME_Common.ShowMessageDialog(5443);
			clsUtil.L4NLogger.AppendLog("Error Loading Purchase Item Info Data", Log4NetLogger.LogType.Error, exception);
		}
	}

	/// <summary>
	/// Writes into whichever row is current. A zero pack size shows as 1 and keeps the unit price;
	/// otherwise the price is per pack, so a unit price of 2.50 with 12 per pack shows 30. The unit
	/// price is kept in its own column.
	/// </summary>
	private void DrawPurchaseItemInfo(DataTable dtResult)
	{
		Grid1.SetData(Grid1.Row, 0, dtResult.Rows[0]["BARCODE"].ToString());
		Grid1.SetData(Grid1.Row, 1, dtResult.Rows[0]["NAME1"].ToString());
		Grid1.SetData(Grid1.Row, 3, (clsUtil.str2float(dtResult.Rows[0]["PackSize"]?.ToString()) == 0.0) ? "1" : dtResult.Rows[0]["PackSize"]?.ToString());
		double price = ((!(clsUtil.str2float(dtResult.Rows[0]["PackSize"]?.ToString()) == 0.0)) ? (clsUtil.str2float(dtResult.Rows[0]["PRICE"]?.ToString()) * clsUtil.str2float(dtResult.Rows[0]["PackSize"]?.ToString())) : clsUtil.str2float(dtResult.Rows[0]["PRICE"]?.ToString()));
		Grid1.SetData(Grid1.Row, 4, price);
		// Stored discount is scaled by 100 for display, so 0.05 shows as 5.
		Grid1.SetData(Grid1.Row, 5, clsUtil.str2float(dtResult.Rows[0]["DISCOUNT"].ToString()) * 100.0);
		Grid1.SetData(Grid1.Row, 6, new HostedControl(Grid1, CreateComboBox(dtResult.Rows[0], Grid1.Row), Grid1.Row, Grid1.Cols.IndexOf("Tax")));
		Grid1.SetData(Grid1.Row, 10, dtResult.Rows[0]["NOTE"].ToString());
		Grid1.SetData(Grid1.Row, "UnitPrice", clsUtil.str2float(dtResult.Rows[0]["PRICE"]));
		Grid1.Rows[Grid1.Row].UserData = dtResult.Rows[0];
		_gridControlsBuffer.Add(Grid1.Rows[Grid1.Row]["Tax"] as HostedControl);
	}

	/// <summary>
	/// Taking focus off the grid before the click runs lets an open cell edit end first.
	/// </summary>
	private void btnSave_MouseDown(object sender, MouseEventArgs e)
	{
		btnSave.Focus();
	}

	/// <summary>
	/// Scales column 4 by the pack size, so 2.50 with pack 3 becomes 7.50. It runs only when
	/// useDefault is set and the row's stored price is positive.
	/// </summary>
	private void CalcPackPrices(int row, int col, bool useDefault = true)
	{
		if (Grid1.Rows[row].UserData is DataRow dataRow && useDefault && clsUtil.str2float(dataRow["PRICE"]?.ToString()) > 0.0)
		{
			Grid1.SetData(row, 4, clsUtil.str2float(CFlex.Gf_Get_Value(Grid1[row, 4])) * clsUtil.str2float(CFlex.Gf_Get_Value(Grid1[row, 3])));
		}
	}

	private void Grid1_AfterEdit(object sender, RowColEventArgs e)
	{
		CalculateAmount();
	}

	private void btnKeyboard_Click(object sender, EventArgs e)
	{
		ZENMETOR.Util.clsConfig.RunOSK(ZENMETOR.Util.clsConfig.OSKType._default);
	}

	/// <summary>
	/// Each payment box pushes its value into purchaseInfo, then shows the new paid total and
	/// unpaid balance.
	/// </summary>
	private void txtCash_TextChanged(object sender, EventArgs e)
	{
		purchaseInfo.PayCash = clsUtil.str2float(txtCash.Text);
		txtPayTOT.setvalue(purchaseInfo.PaySum);
		txtCredit.setvalue(purchaseInfo.PayHouse);
	}

	private void txtBank_TextChanged(object sender, EventArgs e)
	{
		purchaseInfo.PayBank = clsUtil.str2float(txtBank.Text);
		txtPayTOT.setvalue(purchaseInfo.PaySum);
		txtCredit.setvalue(purchaseInfo.PayHouse);
	}

	private void txtCard_TextChanged(object sender, EventArgs e)
	{
		purchaseInfo.PayCard = clsUtil.str2float(txtCard.Text);
		txtPayTOT.setvalue(purchaseInfo.PaySum);
		txtCredit.setvalue(purchaseInfo.PayHouse);
	}

	private void txtPoint_TextChanged(object sender, EventArgs e)
	{
		purchaseInfo.PayPoint = clsUtil.str2float(txtPoint.Text);
		txtPayTOT.setvalue(purchaseInfo.PaySum);
		txtCredit.setvalue(purchaseInfo.PayHouse);
	}

	private void txtEtc_TextChanged(object sender, EventArgs e)
	{
		purchaseInfo.PayETC = clsUtil.str2float(txtEtc.Text);
		txtPayTOT.setvalue(purchaseInfo.PaySum);
		txtCredit.setvalue(purchaseInfo.PayHouse);
	}

	/// <summary>
	/// Removes the current item row, its hosted tax combo (from both the grid and the buffer) and
	/// its item code, so the item can be added again. Failures show a generic error and are logged.
	/// </summary>
	private void btnDelete_Click(object sender, EventArgs e)
	{
		if (Grid1.Row < 0)
		{
			return;
		}
		try
		{
			string itemCode = ((DataRow)Grid1.Rows[Grid1.Row].UserData)["ITEM_CODE"]?.ToString();
			Grid1.Controls.Remove(_gridControlsBuffer.First((HostedControl x) => x._row == Grid1.Rows[Grid1.Row])._ctl);
			_gridControlsBuffer.RemoveAll((HostedControl x) => x._row == Grid1.Rows[Grid1.Row]);
			Grid1.Rows.Remove(Grid1.Row);
			itemData.Remove(itemCode);
		}
		catch (Exception exception)
		{
			PME_Common.ShowDataProcessErrorDialog();
			clsUtil.L4NLogger.AppendLog("Error Deleting Purchase Item", Log4NetLogger.LogType.Error, exception);
		}
	}

	/// <summary>
	/// Enter ends a barcode; every other key is appended. The buffer is consumed only when a lookup
	/// runs.
	/// </summary>
	private void F_OPER_PURCHASE_N_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar != '\r')
		{
			itemBarcode += e.KeyChar;
		}
		if (itemBarcode.Length > 0 && e.KeyChar == '\r')
		{
			LoadItemByBarcode();
		}
	}

	/// <summary>
	/// Looks up the item code for the buffered barcode among visible items. The buffer is cleared
	/// after the query whether or not it matched, and a match is added with the duplicate message
	/// on.
	/// </summary>
	private void LoadItemByBarcode()
	{
		StringBuilder stringBuilder = new StringBuilder();
		if (string.IsNullOrWhiteSpace(itemBarcode) || string.IsNullOrWhiteSpace(txtVendor.Tag?.ToString()))
		{
			return;
		}
		stringBuilder.AppendLine("SELECT A.ITEM_CODE");
		stringBuilder.AppendLine("FROM ITEM A ");
		stringBuilder.AppendLine("LEFT JOIN CUSTOMER B ON A.VENDOR = B.CUSTOMER_CODE");
		stringBuilder.AppendLine("LEFT OUTER JOIN BAS_D C ON C.BASH_CODE = 'UN' AND A.UNIT = C.BASH_CODE + CONVERT(CHAR(3), C.BASD_CODE)");
		stringBuilder.AppendLine("LEFT OUTER JOIN PURCHASE_I I ON I.ITEM_CODE = A.ITEM_CODE AND  I.CUSTOMER_CODE = '" + txtVendor.Tag?.ToString().Replace("'", "''") + "'");
		// Testing I.HIDE in WHERE drops items with no PURCHASE_I row for this vendor, despite the
		// outer join.
		stringBuilder.AppendLine("WHERE A.HIDE = 0 AND I.HIDE = 0 AND A.BARCODE='" + itemBarcode.Replace("'", "''") + "'");
		string itemCode = clsDBProcess.DBSelect(stringBuilder.ToString(), true);
		itemBarcode = string.Empty;
		if (!string.IsNullOrWhiteSpace(itemCode))
		{
			AddItemToGrid(itemCode);
		}
	}

	/// <summary>
	/// The blank last row becomes the target. After loading, one more row is added as the new blank
	/// row, even if loading failed; that row then has no UserData and is skipped by the loops.
	/// </summary>
	private void AddItemToGrid(string itemCode, bool showExistsMessage = true)
	{
		if (itemData.ContainsKey(itemCode))
		{
			if (showExistsMessage)
			{
				using F_BAS_MESSAGE messageBox = new F_BAS_MESSAGE("", ZENMETOR.Util.clsConfig.getmsg("5047"));
				messageBox.ShowDialog();
			}
			return;
		}
		Grid1.Row = Grid1.Rows.Count - 1;
		LoadPurchaseItemInfo(itemCode);
		Grid1.Rows.Count++;
	}

	/// <summary>
	/// A bill discount replaces line discounts, so each item row's Discount cell is zeroed, leaving
	/// out the blank last row, before totals are recalculated.
	/// </summary>
	private void txtTotalDiscount_TextChanged(object sender, EventArgs e)
	{
		for (int i = 1; i < Grid1.Rows.Count - 1; i++)
		{
			Grid1.Rows[i]["Discount"] = 0;
		}
		CalculateAmount();
	}

	/// <summary>
	/// Switching between percent and fixed discount redoes the same reset and recalculation.
	/// </summary>
	private void rdoDiscount_CheckedChanged(object sender, EventArgs e)
	{
		txtTotalDiscount_TextChanged(null, null);
	}

	/// <summary>
	/// A fixed bill discount is shared out in proportion to each line's share of gross, which needs
	/// gross first. The first pass has no previous result, so it gives only line discounts; the
	/// second pass uses its totals. For example, 10 off lines of 60 and 40 gives 6 and 4.
	/// </summary>
	private void CalculateAmount()
	{
		try
		{
			Models.PurchaseCalcTotal purchaseCalcTotal = DoCalculateAmount();
			if (purchaseCalcTotal.BillDiscount > 0.0 && !purchaseCalcTotal.IsPercentBillDiscount)
			{
				purchaseCalcTotal = DoCalculateAmount(purchaseCalcTotal);
			}
			_calcResult = purchaseCalcTotal;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	/// <summary>
	/// For each item row, figures discount and tax, rounds per line unless rounding is on the
	/// total, and writes amount, tax and row total to the DataRow and columns 7 to 9. Then it
	/// totals everything into purchaseInfo and the header boxes and returns the totals with the tax
	/// breakdown keyed by grid row.
	/// </summary>
	private Models.PurchaseCalcTotal DoCalculateAmount(Models.PurchaseCalcTotal? previousResult = null)
	{
		Models.TaxInfoEx taxInfo = Helper.Util.GetTaxInfo();
		Dictionary<string, double> itemDiscountAccumlator = new Dictionary<string, double>();
		Dictionary<int, List<Models.TaxValues>> rowTaxValues = new Dictionary<int, List<Models.TaxValues>>();
		TaxCalculation taxCalc = new TaxCalculation(taxInfo, !taxInfo.RoundOnTotal);
		double totalDiscount = 0.0;
		double totalTax = 0.0;
		double totalAmount = 0.0;
		double totalNet = 0.0;
		double billDiscount = 0.0;
		bool isPercentCheckDiscount = false;
		// A bill discount counts only when positive. The percent flag is read only then.
		if (clsUtil.str2float(txtTotalDiscount.Text) > 0.0)
		{
			billDiscount = clsUtil.str2float(txtTotalDiscount.Text);
			isPercentCheckDiscount = rdoDiscountPercent.Checked;
		}
		// Stops before the last row, the blank entry row.
		for (int i = 1; i < Grid1.Rows.Count - 1; i++)
		{
			if (!(Grid1.Rows[i].UserData is DataRow dataRow))
			{
				continue;
			}
			// With a bill discount, the line discount column is forced to 0.
			if (billDiscount != 0.0)
			{
				Grid1[i, 5] = 0;
			}
			double qty = clsUtil.str2float(CFlex.Gf_Get_Value(Grid1[i, 2]));
			double price = clsUtil.str2float(CFlex.Gf_Get_Value(Grid1[i, 4]));
			double amount = qty * price;
			double itemDiscount = clsUtil.str2float(Grid1[i, 5]);
			double taxAmount = 0.0;
			Models.TaxCode rowTaxInfo = (((Grid1.Rows[i]["TAX"] as HostedControl)._ctl as RichComboBox).DropDownControl as SelectTax).GetSelectedTax();
			double discount = 0.0;
			Models.TaxCalcResult taxCalcResult = null;
			double netAmount = 0.0;
			if (discount > amount)
			{
				itemDiscount = 0.0;
			}
			// Order decides the tax base. With a line of 100 and a discount of 10, tax after
			// discount is figured on 90, while tax before discount is figured on 100 and the
			// discount then comes off the net.
			if (!taxInfo.ApplyTaxBeforeDiscount)
			{
				discount = CalculateDiscount(itemDiscountAccumlator, i.ToString(), (Grid1.Rows.Count - 1).ToString(), previousResult, itemDiscount, billDiscount, amount, isPercentCheckDiscount, taxInfo.ApplyTaxBeforeDiscount);
				taxCalcResult = taxCalc.CalculateTaxValue(rowTaxInfo, amount - discount);
				netAmount = taxCalcResult.Amount;
			}
			else
			{
				taxCalcResult = taxCalc.CalculateTaxValue(rowTaxInfo, amount);
				discount = CalculateDiscount(itemDiscountAccumlator, i.ToString(), (Grid1.Rows.Count - 1).ToString(), previousResult, itemDiscount, billDiscount, amount, isPercentCheckDiscount, taxInfo.ApplyTaxBeforeDiscount);
				netAmount = taxCalcResult.Amount - discount;
			}
			if (taxCalcResult != null)
			{
				taxAmount = taxCalcResult.TaxAmount;
				// For tax included in the price, amount drops to its pre-tax part; if tax is 15 on
				// 115, amount becomes 100.
				if (taxCalcResult.TaxWasIncluded)
				{
					amount -= taxAmount;
				}
			}
			// Per-line rounding applies only when rounding is not deferred to the total.
			amount = (taxInfo.RoundOnTotal ? amount : clsUtil.clsRound(amount));
			netAmount = (taxInfo.RoundOnTotal ? netAmount : clsUtil.clsRound(netAmount));
			taxAmount = (taxInfo.RoundOnTotal ? taxAmount : clsUtil.clsRound(taxAmount));
			discount = (taxInfo.RoundOnTotal ? discount : clsUtil.clsRound(discount));
			dataRow["DISCOUNT"] = discount;
			dataRow["TOTALAMT"] = amount;
			Grid1[i, 7] = amount;
			dataRow["TOTALTAX"] = taxAmount;
			Grid1[i, 8] = taxAmount;
			// Row total is amount plus tax less discount, in both the DataRow and column 9.
			dataRow["TOTAL"] = amount + taxAmount - discount;
			Grid1[i, 9] = amount + taxAmount - discount;
			totalAmount += amount;
			totalNet += netAmount;
			totalTax += taxAmount;
			totalDiscount += discount;
			// Keyed by grid row index; the save methods read TaxValues[i] with the same index.
			rowTaxValues.Add(i, (taxCalcResult != null) ? taxCalcResult.TaxesValues.Values.ToList() : null);
		}
		// With rounding on the total, tax is rounded per tax group and the rounding gap is moved
		// into net and gross.
		if (taxInfo.RoundOnTotal)
		{
			RoundPerTaxItemProcess(rowTaxValues.Values.SelectMany((List<Models.TaxValues> x) => x).ToList(), ref totalTax, ref totalNet, ref totalAmount);
		}
		else
		{
			totalTax = clsUtil.clsRound(totalTax);
		}
		totalNet = clsUtil.clsRound(totalNet);
		totalAmount = clsUtil.clsRound(totalAmount);
		totalDiscount = clsUtil.clsRound(totalDiscount);
		purchaseInfo.TotalAmt = totalAmount;
		purchaseInfo.TotalTax = totalTax;
		purchaseInfo.Discount = totalDiscount;
		// Net total is net plus tax; the balance shown next depends on this value.
		purchaseInfo.Total = totalNet + totalTax;
		posMaskEdit3.setvalue(totalAmount + totalTax);
		txtNetTotal.setvalue(purchaseInfo.Total);
		txtPayTOT.setvalue(purchaseInfo.PaySum);
		txtCredit.setvalue(purchaseInfo.PayHouse);
		return new Models.PurchaseCalcTotal(totalAmount, totalNet, totalTax, billDiscount, isPercentCheckDiscount, purchaseInfo.Total, totalDiscount, rowTaxValues);
	}

	/// <summary>
	/// Sums tax amounts per SnapshotTaxId, rounds each group sum, then rounds their total. The gap
	/// between unrounded and rounded tax is added to net and gross, so if the rounded tax is 10.00
	/// against an unrounded 10.004, both grow by 0.004.
	/// </summary>
	private void RoundPerTaxItemProcess(List<Models.TaxValues> taxValues, ref double totalOrderTaxAmount, ref double totalItemsNetSales, ref double totalItemsGrossSales)
	{
		double unroundedTax = ((taxValues.Count == 0) ? 0.0 : taxValues.GroupBy((Models.TaxValues x) => x.SnapshotTaxId).Sum((IGrouping<int, Models.TaxValues> x) => x.Sum((Models.TaxValues y) => y.TaxAmount)));
		totalOrderTaxAmount = clsUtil.clsRound((taxValues.Count != 0) ? taxValues.GroupBy((Models.TaxValues x) => x.SnapshotTaxId).Sum((IGrouping<int, Models.TaxValues> x) => clsUtil.clsRound(x.Sum((Models.TaxValues y) => y.TaxAmount))) : 0.0);
		totalItemsNetSales += unroundedTax - totalOrderTaxAmount;
		totalItemsGrossSales += unroundedTax - totalOrderTaxAmount;
	}

	/// <summary>
	/// A zero amount gets no discount. With a bill discount, a percentage gives amount times
	/// percent, so 10% of 80 is 8. A fixed amount uses the previous pass: share equals bill
	/// discount over base times amount, where base is gross plus tax when tax comes first; 10 over
	/// a base of 100 on a line of 60 gives 6. When sno equals maxSno, any remainder against the
	/// bill discount is added. The line discount is always added on top.
	/// </summary>
	private static double CalculateDiscount(Dictionary<string, double> itemDiscountAccumlator, string sno, string maxSno, Models.PurchaseCalcTotal? previosResult, double itemDiscount, double billDiscount, double amountToBeDiscounted, bool isPercentCheckDiscount, bool applyTaxBeforeDiscount)
	{
		if (amountToBeDiscounted == 0.0)
		{
			return 0.0;
		}
		if (billDiscount > 0.0)
		{
			double discount = 0.0;
			if (isPercentCheckDiscount)
			{
				// Percent discounts need no previous pass, which is why CalculateAmount runs a
				// second pass only for fixed amounts.
				discount = amountToBeDiscounted * (billDiscount / 100.0);
			}
			else if (previosResult.HasValue)
			{
				double baseAmount = previosResult.Value.GrossSales + (applyTaxBeforeDiscount ? previosResult.Value.TotalTax : 0.0);
				discount = ((baseAmount != 0.0) ? clsUtil.clsRound(billDiscount / baseAmount * amountToBeDiscounted) : 0.0);
				if (itemDiscountAccumlator.ContainsKey(sno))
				{
					itemDiscountAccumlator[sno] = discount;
				}
				else
				{
					itemDiscountAccumlator.Add(sno, discount);
				}
				if (discount > 0.0 && sno == maxSno && itemDiscountAccumlator.Values.Sum() != billDiscount)
				{
					discount += billDiscount - itemDiscountAccumlator.Values.Sum();
				}
			}
			return discount + itemDiscount;
		}
		return itemDiscount;
	}

	/// <summary>
	/// For a new return with an empty grid, choosing an invoice past the first entry finds the
	/// original purchase and copies its lines in. The date key stays empty, so save inserts a new
	/// return.
	/// </summary>
	private void cboInvNo_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (cboInvNo.SelectedIndex > 0 && string.IsNullOrWhiteSpace(hdate) && Grid1.Rows.Count == 2)
		{
			string[] purchaseKey = clsDBProcess.DBSelectOneRow("SELECT HDATE, HNO FROM SAH WHERE InvNo = N'" + cboInvNo.Text.Replace("'", "''") + "' AND HTYPE = '23'", true);
			// An invoice no longer on file copies nothing.
			if (purchaseKey[0] == "") return;
			// Loaded as a purchase order so the original lines and totals fill the form.
			DataSet dsResult = Repositories.PurchaseRepository.LoadPurchaseData(purchaseKey[0], purchaseKey[1], Models.Enum.LoadPurchaseDataIntent.PurchaseOrder);
			DrawPurchaseData(dsResult);
		}
	}

	/// <summary>
	/// Lets the user pick a PNG or JPG. Closing without a file clears the change flag.
	/// </summary>
	private void btnAddImage_MouseClick(object sender, MouseEventArgs e)
	{
		OpenFileDialog openFileDialog = new OpenFileDialog();
		openFileDialog.Filter = "Image Files|*.png;*.jpg;";
		openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
		openFileDialog.Multiselect = false;
		openFileDialog.ShowDialog();
		if (string.IsNullOrEmpty(openFileDialog.FileName))
		{
			isImageChange = false;
			return;
		}
		imagePath = openFileDialog.FileName;
		isImageChange = true;
		pbImage.BackgroundImage = Image.FromFile(imagePath);
	}

	/// <summary>
	/// Shows the placeholder and flags a change with no path, so save sends the change flag without
	/// image bytes.
	/// </summary>
	private void lbClear_MouseClick(object sender, MouseEventArgs e)
	{
		pbImage.BackgroundImage = Properties.Resources.noImgIcon;
		imagePath = string.Empty;
		isImageChange = true;
	}
}
