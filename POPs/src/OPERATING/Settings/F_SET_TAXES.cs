/*
 * A touch-screen tax editor that reads and writes taxes through TaxesRepository and shows them in
 * a C1FlexGrid, keeping each row's TaxItem in its UserData. On load, the class, Egypt and
 * Mauritius combos are filled first, and the Egypt and Mauritius combos are filled only when that
 * invoicing is enabled. LoadTaxes then rebuilds the grid. Selecting a row copies its TaxItem into
 * the fields, and saving builds a fresh TaxItem from the fields, inserting it when no row is
 * selected and updating otherwise. After each load, selection or New, a snapshot of the control
 * values is stored in currentList, and Close compares against it to decide whether to ask about
 * saving.
 */
using EInvoice.Models;
using EygptEInvoice.Common.Attributes;
using EygptEInvoice.EgyptModels.enums;
using ZENMETOR.Util;
using POPs.UTIL;
using DorteRel.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;



using C1.Win.C1FlexGrid;
using Models;
using Models.CSharp;
using Models.Enum;
using DorteRel;

namespace POPs.OPERATING.Settings
{
	/// <summary>
	/// Touch-screen editor for sales taxes: the grid on the left lists taxes, and the fields on the
	/// right edit the selected row. With no row selected, the fields describe a new tax.
	/// </summary>
	public class F_SET_TAXES : POSForm
	{
		/// <summary>
		/// Created once in InitSetStyle and assigned to the rows of inactive taxes in LoadTaxes.
		/// </summary>
		private C1.Win.C1FlexGrid.CellStyle m_hideStyle;

		/// <summary>
		/// Control-value snapshot from OperationsUtil.GetControl. btnClose_Click compares the
		/// current controls against it.
		/// </summary>
		private List<string> currentList;

		/// <summary>
		/// Set by SelectTax and cleared by LoadTaxes only once a grid row with the same Id is
		/// selected.
		/// </summary>
		private Models.TaxItem _taxToSelect;

		private IContainer components = null;

		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;

		private POSLabel label1;

		private POSPanel pnlCenter;

		private POSGrid grdTaxes;

		private System.Windows.Forms.TextBox txtName;

		private POSLabel label20;

		private POSLabel label21;

		protected POSLabel lblLine;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDelete;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowAll;

		private POSMaskEdit txtRate;

		private POSLabel posLabel3;

		private POSLabel posLabel4;

		private TextBox txtCode;

		private POSLabel posLabel1;

		private POSLabel posLabel2;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoTaxIncluded;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoTaxExclusive;

		private TextBox txtName2;

		private POSLabel posLabel5;

		private POSLabel posLabel6;

		private POSLabel lbEgyptTaxType;

		private POSLabel lbDTaxType;

		private POSComboBox cboEgyptTaxType;

		private TextBox tbBreakdownLblSecondary;

		private POSLabel posLabel11;

		private POSLabel posLabel12;

		private TextBox tbBreakdownLbl;

		private POSLabel posLabel9;

		private POSLabel posLabel10;

		private POSComboBox cboTaxClass;
		private POSLabel posLabel13;
		private POSLabel posLabel14;
		private POSFlowLayoutPanel posFlowLayoutPanel1;
		private Panel pnlEgypt;
		private Panel pnlMinimumTax;
		private POSMaskEdit tbMinimum;
		private POSLabel posLabel7;
		private POSLabel posLabel8;
		private Panel pnlMauritius;
		private POSComboBox cboMRATaxType;
		private POSLabel posLabel15;
		private POSLabel posLabel16;

		/// <summary>
		/// Names of the E_TAXTypeCODE members, filled only when Egypt invoicing is enabled and null
		/// otherwise.
		/// </summary>
		private List<string> egyptTaxeCodes { get; set; }

		/// <summary>
		/// Mauritius tax type codes. The key is the value stored on the tax, and the text is shown
		/// next to it in the combo.
		/// </summary>
		Dictionary<string, string> TaxCodes = new Dictionary<string, string>()
		{
			{ "TC01","Taxable SS at rate of 15%" },
			{ "TC02","Taxable SS at zero rate" },
			{ "TC03","Exempt SS" },
			{ "TC04","Non fiscal items not affecting turnover" },
			{ "TC05","Standard rated supplies made to exempt bodies or persons" }
		};

		public F_SET_TAXES()
		{
			InitializeComponent();
			// The strike-out style has to exist before LoadTaxes applies it to inactive rows.
			InitSetStyle();
			grdTaxes.ApplyStyles();
		}

		/// <summary>
		/// InitControls must run before LoadTaxes, because LoadTaxes calls InitTaxInfo, which sets
		/// cboTaxClass.SelectedValue and needs the class combo's data source already bound.
		/// </summary>
		private void F_SET_TAXES_Load(object sender, EventArgs e)
		{
			InitControls();
			LoadTaxes();
		}

		/// <summary>
		/// The class combo offers only Standard and DeliveryFee, so taxes with any other flag cannot
		/// be given or shown a class here.
		/// </summary>
		private void InitControls()
		{
			// The combo binds to this list of pairs with ValueMember "Key", so SelectedValue is a
			// boxed TaxFlag, which SaveTax casts back, and the text shown is the localized
			// message.
			Dictionary<Models.Enum.TaxFlag, string> Classes = new Dictionary<Models.Enum.TaxFlag, string>();
			Classes.Add(TaxFlag.Standard, clsConfig.getmsg(8385));
			Classes.Add(TaxFlag.DeliveryFee, clsConfig.getmsg(8386));
			LoadEgyptTaxCodes();
			cboTaxClass.DisplayMember = "Value";
			cboTaxClass.ValueMember = "Key";
			cboTaxClass.DataSource = Classes.ToList();
			// The Mauritius panel is shown and filled only when MRA invoicing is enabled.
			// Otherwise the combo stays empty and saves a null type.
			if (DorteRel.Helper.Util.IsMRAInvoiceEnabled() == true)
			{
				pnlMauritius.Visible = true;
				LoadMauritiusTaxCodes();
			}
			else
			{
				pnlMauritius.Visible = false;

			}
		}


		/// <summary>
		/// Each row displays the code and its text, such as "TC03 (Exempt SS)", while SelectedValue
		/// yields only "TC03", which SaveTax stores as MRATaxType.
		/// </summary>
		private void LoadMauritiusTaxCodes()
		{
			cboMRATaxType.Items.Clear();

			DataTable dt = new DataTable();
			dt.Columns.Add("Display", typeof(string));
			dt.Columns.Add("Value", typeof(string));

			foreach (var item in TaxCodes)
			{
				dt.Rows.Add(item.Key + " (" + item.Value + ")", item.Key);
			}
			cboMRATaxType.DataSource = dt;
			cboMRATaxType.DisplayMember = "Display";
			cboMRATaxType.ValueMember = "Value";
		}

		private void LoadEgyptTaxCodes()
		{
			// When Egypt invoicing is off, the panel is hidden and the combo has no data source,
			// so SelectedValue stays null and an empty Egypt type is saved.
			if (DorteRel.Helper.Util.IsEGYPTInvoiceEnabled() == true)
			{


				// The key is the enum value that SaveTax turns back into its name, and the text is
				// the member name, a pipe and the description in the employee's language.
				Dictionary<E_TAXTypeCODE, string> taxTypeCodeKV = new Dictionary<E_TAXTypeCODE, string>();
				egyptTaxeCodes = Enum.GetNames(typeof(E_TAXTypeCODE)).ToList();

				//Get sections-cultarLang
				var curCode = clsConfig.GeteEmployeeLang();

				foreach (var en in egyptTaxeCodes)
				{
					// The enum value is taken from the name's position in GetNames. This only
					// matches while the enum members are numbered 0, 1, 2… in declaration order.
					E_TAXTypeCODE codeInt = (E_TAXTypeCODE)egyptTaxeCodes.IndexOf(en);
					var multilangCurrentEnum = typeof(E_TAXTypeCODE).GetField(en).GetCustomAttributes(true).OfType<MultiLangAttribute>().FirstOrDefault();

					//Select current lange const
					multilangCurrentEnum.CultureCode = curCode == "ARA" ? "ar-EG" : "en-US";
					// The description is read only after CultureCode is set, so an employee
					// language of "ARA" gives the ar-EG text and any other language gives en-US.
					taxTypeCodeKV.Add(codeInt, $"{en} |  { multilangCurrentEnum.Description}");

				}



				cboEgyptTaxType.DisplayMember = "Value";
				cboEgyptTaxType.ValueMember = "Key";
				cboEgyptTaxType.DataSource = taxTypeCodeKV.ToList();
			}
			else
			{
				pnlEgypt.Visible = false;
			}
        }

		/// <summary>
		/// Any exception is logged with its stack trace and reported as a generic data error. The
		/// grid then keeps only the rows added before the failure.
		/// </summary>
		private void LoadTaxes()
		{
			try
			{
				// The fields are reset before the reload so they no longer show a tax whose row is
				// about to disappear.
				InitTaxInfo();
				// Clearing the selection first keeps SelChange from reading a row that is about to
				// be removed.
				grdTaxes.Row = -1;
				grdTaxes.Redraw = false;
				// Only the fixed header row (row 0) is kept, so data rows start at index 1.
				grdTaxes.Rows.Count = 1;

				IEnumerable<Models.TaxItem> taxes = DorteRel.Repositories.TaxesRepository.GetTaxItems(chkShowAll.Checked);
				foreach (Models.TaxItem item in taxes)
				{
					Row row = grdTaxes.Rows.Add();
					row["TaxName"] = item.Name;
					// The same Take(3) step is used here, in SelChange and in SaveTax, so the
					// grid, the field and the stored code agree with txtCode's three-character
					// limit.
					row["Code"] = item.Code.Trim().Take(3);
					// The rate is shown unformatted with a percent sign, so 14 becomes "14%",
					// while SelChange shows the same rate in the field as "14.000".
					row["TaxRate"] = item.Rate.ToString() + "%";
					row["SecName"] = item.SecondName;
					// The Egypt type is stored as an enum member name and converted to the enum
					// for display. A blank type leaves the cell empty.
					if (!string.IsNullOrWhiteSpace(item?.EgyptTaxType))
						row["EgyptTaxCode"] = item?.EgyptTaxType.ToEnum<EygptEInvoice.EgyptModels.enums.E_TAXTypeCODE>();

                    // The grid row carries its TaxItem. Selection, toggle and save all read the
                    // tax back from UserData.
                    row.UserData = item;
					if (!string.IsNullOrWhiteSpace(item?.MRATaxType))
						row["MRATaxType"] = item?.MRATaxType;

                    // An inactive tax is listed only when Show All is checked, and it is drawn
                    // struck through.
                    if (!item.Active)
					{
						row.Style = m_hideStyle;
					}
				}
				grdTaxes.Redraw = true;
				// This snapshot of control values is what btnClose compares against to detect
				// unsaved edits.
				currentList = OperationsUtil.GetControl(this);
				// A tax passed to SelectTax stays pending until a matching row is found. If it is
				// not in the current list (for example, inactive while Show All is off), it is
				// tried again on the next load.
				if (_taxToSelect != null)
				{
					// The header row has no TaxItem in UserData, so the null check skips it and
					// only data rows are compared by Id.
					Row taxRow = grdTaxes.Rows.OfType<Row>().FirstOrDefault(delegate (Row x)
					{
						Models.TaxItem taxItem = x.UserData as Models.TaxItem;
						return (taxItem != null) ? (taxItem.Id == _taxToSelect.Id) : false;
					});
					if (taxRow != null)
					{
						// Selecting the row fills the edit fields through grdTaxes_SelChange.
						grdTaxes.Row = taxRow.Index;
						_taxToSelect = null;
					}
				}
			}
			catch (Exception ex)
			{
				clsUtil.writeerrlog("Error While Loading Taxes in Taxes Form" + Environment.NewLine + ex.ToString(), true);
				PME_Common.ShowDataProcessErrorDialog();
			}
		}

		private void InitSetStyle()
		{
			// The style is kept in a field so LoadTaxes can assign it to rows without looking it
			// up by name.
			m_hideStyle = grdTaxes.Styles.Add("HideStyle");
			// Inactive taxes are drawn struck through in dark goldenrod but keep the normal
			// background.
			m_hideStyle.Font = new Font(base.Font, FontStyle.Strikeout);
			m_hideStyle.ForeColor = Color.DarkGoldenrod;
			m_hideStyle.BackColor = grdTaxes.Styles.Normal.BackColor;
		}

		/// <summary>
		/// When GetCompareResult returns true for currentList and the current controls, the form
		/// closes with Cancel and no prompt. Otherwise the user is asked whether to save first.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			if (OperationsUtil.GetCompareResult(currentList, this))
			{
				base.DialogResult = DialogResult.Cancel;
				Close();
			}
			else
			{
				using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
				{
					if (f_BAS_MESSAGE.ShowDialog() == DialogResult.OK)
					{
						if (!SaveTax())
							return;
					}
					// The form closes with OK whether or not the user chose to save; a save that
					// fails keeps it open with the edits.
					base.DialogResult = DialogResult.OK;
					Close();
				}
			}
		}

		/// <summary>
		/// Puts the fields into the new-tax state. It changes neither the grid selection, the
		/// Mauritius combo, the Delete button text nor the class combo's Enabled state.
		/// </summary>
		private void InitTaxInfo()
		{
			txtName.Text = string.Empty;
			txtName2.Text = string.Empty;
			txtCode.Text= string.Empty;
			txtRate.Text = string.Empty;
			// A new tax defaults to exclusive pricing and the Standard class, with a minimum of 0.
			rdoTaxExclusive.Checked = true;
			rdoTaxIncluded.Checked = false;
			// Setting Standard raises SelectedValueChanged, which hides the minimum-tax panel.
			cboTaxClass.SelectedValue = TaxFlag.Standard;
			tbBreakdownLbl.Text = string.Empty;
			tbBreakdownLblSecondary.Text = string.Empty;
			// With no Egypt type selected, SelectedValue is null and SaveTax writes an empty Egypt
			// type.
			cboEgyptTaxType.SelectedIndex = -1;
			btnDelete.Enabled = false;
			tbMinimum.setvalue(0);
		}

		/// <summary>
		/// Clearing the selection makes the next save an insert. The snapshot is retaken so the
		/// blank form does not count as an edit when closing.
		/// </summary>
		private void btnNew_MouseClick(object sender, MouseEventArgs e)
		{
			InitTaxInfo();
			grdTaxes.Row = -1;
			txtName.Focus();
			currentList = OperationsUtil.GetControl(this);
		}

		/// <summary>
		/// ToggleTax deactivates or reactivates the selected tax depending on its Active flag.
		/// </summary>
		private void btnDelete_MouseClick(object sender, MouseEventArgs e)
		{
			if (grdTaxes.Row >= 0)
			{
				ToggleTax();
			}
		}

		private void ToggleTax()
		{
			// The tax is read from the selected row's UserData rather than from the edit fields,
			// so unsaved edits have no effect here.
			Models.TaxItem taxItem = grdTaxes.Rows[grdTaxes.Row].UserData as Models.TaxItem;
			// Service taxes can be neither deactivated nor reactivated here.
			if (taxItem.Flag == TaxFlag.Service)
			{
				PME_Common.ShowMessageDialog(8143);
			}
			else if (taxItem.Active)
			{
				// An active tax that is still used in a group cannot be deactivated. The user is
				// told why, and nothing changes.
				if (DorteRel.Repositories.TaxesRepository.IsTaxUsedInGroup(taxItem.Id.Value.ToString()))
				{
					PME_Common.ShowMessageDialog(8058);
				}
				else if (PME_Common.ShowYesNoDialog(8079))
				{
					DorteRel.Repositories.TaxesRepository.DeleteTax(taxItem.Id.Value.ToString());
					PME_Common.ShowSaveSucessfulDialog();
				}
			}
			else
			{
				// Reactivation asks for no confirmation and does no group check.
				DorteRel.Repositories.TaxesRepository.EnableTax(taxItem.Id.Value.ToString());
				PME_Common.ShowSaveSucessfulDialog();
			}
			// The grid is reloaded so the row's style and the button text reflect the new Active
			// state.
			LoadTaxes();
		}

		/// <summary>
		/// After a successful save, the reload also clears the grid selection, so the next save
		/// inserts unless a row is picked again.
		/// </summary>
		private void btnSave_MouseClick(object sender, MouseEventArgs e)
		{
			// A name is required. Nothing is saved for blank or whitespace-only input.
			if (string.IsNullOrWhiteSpace(txtName.Text.Trim()))
			{
				PME_Common.ShowMessageDialog(8056);
			}
			else if (SaveTax())
			{
				InitTaxInfo();
				LoadTaxes();
			}
		}

		/// <summary>
		/// Returns true only after the tax has been written. A duplicate name, a positive rate on a
		/// Service tax or any exception shows its own message and returns false. The Save button
		/// and the close prompt both call it.
		/// </summary>
		private bool SaveTax()
		{
			try
			{
				string id = string.Empty;
				TaxFlag? selectedFlag = null;
				// Row 0 is the header, so only rows above 0 hold an existing tax. The empty id on
				// a new tax lets the duplicate-name check cover all taxes.
				if (grdTaxes.Row > 0)
				{
					Models.TaxItem selectedTax = (Models.TaxItem)grdTaxes.Rows[grdTaxes.Row].UserData;
                    id = selectedTax?.Id.ToString();
					selectedFlag = selectedTax?.Flag;
				}
				if (DorteRel.Repositories.TaxesRepository.IsTaxExists(id, txtName.Text))
				{
					PME_Common.ShowMessageDialog(8057);
					return false;
				}
				// A Service tax must keep a zero rate. Any positive rate is rejected before
				// anything is written.
				if (selectedFlag == TaxFlag.Service && txtRate.Text.str2float() > 0.0)
				{
					PME_Common.ShowMessageDialog(8162);
					return false;
				}
				// Every save writes Active = true, and a null class selection (cleared for a
				// Service or Delivery tax) keeps the selected tax's flag, Standard for a new tax.
				Models.TaxItem taxItem = new Models.TaxItem
				{
					Name = txtName.Text.Trim(),
					SecondName = txtName2.Text.Trim(),
					Code = txtCode.Text.Trim().Take(3),
					IsIncluded = rdoTaxIncluded.Checked,
					Rate = txtRate.Text.str2float(),
					Active = true,
					RegEmployee = clsUtil.getempno(),
					Flag = ((cboTaxClass.SelectedValue == null) ? (selectedFlag ?? TaxFlag.Standard) : ((TaxFlag)cboTaxClass.SelectedValue)),
					BreakdownLabel = tbBreakdownLbl.Text,
					BreakdownLabelSecondary = tbBreakdownLblSecondary.Text,
					EgyptTaxType = (cboEgyptTaxType.SelectedValue == null) ? string.Empty : DorteRel.Helper.Util.GetEnumName<E_TAXTypeCODE>((E_TAXTypeCODE)cboEgyptTaxType.SelectedValue),
					MinTax = pnlMinimumTax.Visible ? tbMinimum.Text.str2float() : 0,
					MRATaxType = cboMRATaxType.SelectedValue?.ToString()
                };
				// With no row selected, a new tax is inserted. Otherwise the selected row's Id
				// turns this into an update.
				if (grdTaxes.Row < 0)
				{
					// The TaxItem carries no Id here, so the repository treats it as a new tax.
					DorteRel.Repositories.TaxesRepository.InsertTax(taxItem);
				}
				else
				{
					// Only the Id comes from the row's stored TaxItem. Every other value comes
					// from the edit fields.
					taxItem.Id = (grdTaxes.Rows[grdTaxes.Row].UserData as Models.TaxItem).Id;
					DorteRel.Repositories.TaxesRepository.UpdateTax(taxItem);
				}
				PME_Common.ShowSaveSucessfulDialog();
			}
			catch (Exception ex)
			{
				clsUtil.writeerrlog("Error while saving tax in Taxes Form" + Environment.NewLine + ex.ToString(), true);
				PME_Common.ShowDataProcessErrorDialog();
				return false;
			}
			return true;
		}

		private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
		{
			clsConfig.RunOSK();
		}

		private void btnUp_MouseClick(object sender, MouseEventArgs e)
		{
			POSGrid pOSGrid = grdTaxes;
			// Scrolls three rows per press. The grid clamps TopRow to its valid range.
			pOSGrid.TopRow -= 3;
		}

		/// <summary>
		/// Mirrors btnUp and moves the view three rows toward the end of the list.
		/// </summary>
		private void btnDown_MouseClick(object sender, MouseEventArgs e)
		{
			POSGrid pOSGrid = grdTaxes;
			pOSGrid.TopRow += 3;
		}

		/// <summary>
		/// The checked state is passed to GetTaxItems, so checking it adds inactive taxes to the
		/// list.
		/// </summary>
		private void chkShowAll_CheckedChanged(object sender, EventArgs e)
		{
			LoadTaxes();
			// The snapshot is retaken because switching the list clears the edit fields.
			currentList = OperationsUtil.GetControl(this);
		}

		/// <summary>
		/// The header row holds no TaxItem, so selecting it puts the fields into the new-tax state
		/// with Delete disabled.
		/// </summary>
		private void grdTaxes_SelChange(object sender, EventArgs e)
		{
			if (grdTaxes.Row >= 0)
			{
				Models.TaxItem taxItem = grdTaxes.Rows[grdTaxes.Row].UserData as Models.TaxItem;
				if (taxItem == null)
				{
					InitTaxInfo();
					btnDelete.Text = clsConfig.getmsg(1160);
					btnDelete.Enabled=false;
				}
				else
				{
					txtName.Text = taxItem.Name;
					txtName2.Text = taxItem.SecondName;
					txtCode.Text = taxItem.Code.Trim().Take(3);
					// The rate is shown with three decimals, so a stored 14 appears as "14.000".
					txtRate.Text = taxItem.Rate.ToString("f3");
					tbBreakdownLbl.Text = taxItem.BreakdownLabel;
					tbBreakdownLblSecondary.Text = taxItem.BreakdownLabelSecondary;
					tbMinimum.setvalue(taxItem.MinTax);
					// Service and Delivery are not in the class list, so the combo is cleared and
					// locked for them.
					if (taxItem.Flag == TaxFlag.Service || taxItem.Flag == TaxFlag.Delivery)
					{
						cboTaxClass.SelectedIndex = -1;
						cboTaxClass.Enabled = false;
					}
					else if (cboTaxClass.Items.OfType<KeyValuePair<Models.Enum.TaxFlag, string>>().Any((KeyValuePair<Models.Enum.TaxFlag, string> x) => x.Key == taxItem.Flag))
					{
						cboTaxClass.SelectedValue = taxItem.Flag;
						cboTaxClass.Enabled = true;
					}
					// Visible is false while the enclosing panel is hidden, so each of these
					// blocks runs only when that invoicing is enabled.
					if (cboEgyptTaxType.Visible == true)
					{
						if (!string.IsNullOrWhiteSpace(taxItem.EgyptTaxType))
						{
							cboEgyptTaxType.SelectedValue = taxItem.EgyptTaxType?.ToEnum<EygptEInvoice.EgyptModels.enums.E_TAXTypeCODE>();
	                    }
						else
							cboEgyptTaxType.SelectedIndex = -1;

					}

					// A tax with no Mauritius type selects the combo's first entry, so saving
					// without changes writes that entry's code instead of null.
					if (cboMRATaxType.Visible == true)
					{
						if (!string.IsNullOrWhiteSpace(taxItem.MRATaxType))
						{
							cboMRATaxType.SelectedValue = taxItem.MRATaxType;
						}
						else
							cboMRATaxType.SelectedIndex = 0;

					}

					if (taxItem.Active)
					{
						btnDelete.Text = clsConfig.getmsg(1160);
					}
					else
					{
						// For an inactive tax, the Delete button becomes the reactivate action,
						// because ToggleTax re-enables inactive taxes.
						btnDelete.Text = clsConfig.getmsg(6135);
					}
					if (taxItem.IsIncluded)
					{
						rdoTaxIncluded.Checked = true;
					}
					else
					{
						rdoTaxExclusive.Checked = true;
					}
					// Any real tax row can be toggled, whether active or inactive.
					btnDelete.Enabled = true;
				}
				// The snapshot is retaken after the fields are filled, so merely selecting a row
				// does not count as an edit.
				currentList = OperationsUtil.GetControl(this);
			}
		}

		/// <summary>
		/// Only records the tax. The selection takes effect on the next LoadTaxes, such as the one
		/// run when the form loads.
		/// </summary>
		public void SelectTax(Models.TaxItem taxItem)
		{
			_taxToSelect = taxItem;
		}

		/// <summary>
		/// A cleared combo gives a null value, which hides the panel as well.
		/// </summary>
		private void cboTaxClass_SelectedValueChanged(object sender, EventArgs e)
		{
			// The per-unit minimum applies only to DeliveryFee taxes. When the panel is hidden,
			// SaveTax stores 0 instead of the field's value.
			if ((TaxFlag?)cboTaxClass.SelectedValue == TaxFlag.DeliveryFee) 
			{
				pnlMinimumTax.Visible = true;
			}
			else
			{
				pnlMinimumTax.Visible = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The Egypt, minimum-tax and Mauritius panels sit in a top-down flow
		/// panel, so hiding one moves the panels after it up. The Load, SelChange,
		/// SelectedValueChanged, CheckedChanged and button handlers are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POPs.OPERATING.Settings.F_SET_TAXES));
			this.label1 = new ZENMETOR.Util.POSLabel();
			this.pnlCenter = new ZENMETOR.Util.POSPanel();
			this.posFlowLayoutPanel1 = new ZENMETOR.Util.POSFlowLayoutPanel();
			this.pnlEgypt = new System.Windows.Forms.Panel();
			this.cboEgyptTaxType = new ZENMETOR.Util.POSComboBox();
			this.lbDTaxType = new ZENMETOR.Util.POSLabel();
			this.lbEgyptTaxType = new ZENMETOR.Util.POSLabel();
			this.pnlMinimumTax = new System.Windows.Forms.Panel();
			this.tbMinimum = new ZENMETOR.Util.POSMaskEdit();
			this.posLabel7 = new ZENMETOR.Util.POSLabel();
			this.posLabel8 = new ZENMETOR.Util.POSLabel();
			this.pnlMauritius = new System.Windows.Forms.Panel();
			this.cboMRATaxType = new ZENMETOR.Util.POSComboBox();
			this.posLabel15 = new ZENMETOR.Util.POSLabel();
			this.posLabel16 = new ZENMETOR.Util.POSLabel();
			this.cboTaxClass = new ZENMETOR.Util.POSComboBox();
			this.posLabel13 = new ZENMETOR.Util.POSLabel();
			this.posLabel14 = new ZENMETOR.Util.POSLabel();
			this.tbBreakdownLblSecondary = new System.Windows.Forms.TextBox();
			this.posLabel11 = new ZENMETOR.Util.POSLabel();
			this.posLabel12 = new ZENMETOR.Util.POSLabel();
			this.tbBreakdownLbl = new System.Windows.Forms.TextBox();
			this.posLabel9 = new ZENMETOR.Util.POSLabel();
			this.posLabel10 = new ZENMETOR.Util.POSLabel();
			this.txtName2 = new System.Windows.Forms.TextBox();
			this.posLabel5 = new ZENMETOR.Util.POSLabel();
			this.posLabel6 = new ZENMETOR.Util.POSLabel();
			this.rdoTaxExclusive = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
			this.rdoTaxIncluded = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
			this.txtRate = new ZENMETOR.Util.POSMaskEdit();
			this.posLabel3 = new ZENMETOR.Util.POSLabel();
			this.posLabel4 = new ZENMETOR.Util.POSLabel();
			this.txtCode = new System.Windows.Forms.TextBox();
			this.posLabel1 = new ZENMETOR.Util.POSLabel();
			this.posLabel2 = new ZENMETOR.Util.POSLabel();
			this.chkShowAll = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.txtName = new System.Windows.Forms.TextBox();
			this.label20 = new ZENMETOR.Util.POSLabel();
			this.label21 = new ZENMETOR.Util.POSLabel();
			this.grdTaxes = new ZENMETOR.Util.POSGrid();
			this.lblLine = new ZENMETOR.Util.POSLabel();
			this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.pnlCenter.SuspendLayout();
			this.posFlowLayoutPanel1.SuspendLayout();
			this.pnlEgypt.SuspendLayout();
			this.pnlMinimumTax.SuspendLayout();
			this.pnlMauritius.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdTaxes)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Export = false;
			this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.IsFlexible = false;
			this.label1.Location = new System.Drawing.Point(12, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(460, 32);
			this.label1.TabIndex = 336;
			this.label1.Tag = "6470";
			this.label1.Text = "Taxes";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlCenter
			// 
			this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
			this.pnlCenter.ColumnsPerRow = 0;
			this.pnlCenter.Controls.Add(this.posFlowLayoutPanel1);
			this.pnlCenter.Controls.Add(this.cboTaxClass);
			this.pnlCenter.Controls.Add(this.posLabel13);
			this.pnlCenter.Controls.Add(this.posLabel14);
			this.pnlCenter.Controls.Add(this.tbBreakdownLblSecondary);
			this.pnlCenter.Controls.Add(this.posLabel11);
			this.pnlCenter.Controls.Add(this.posLabel12);
			this.pnlCenter.Controls.Add(this.tbBreakdownLbl);
			this.pnlCenter.Controls.Add(this.posLabel9);
			this.pnlCenter.Controls.Add(this.posLabel10);
			this.pnlCenter.Controls.Add(this.txtName2);
			this.pnlCenter.Controls.Add(this.posLabel5);
			this.pnlCenter.Controls.Add(this.posLabel6);
			this.pnlCenter.Controls.Add(this.rdoTaxExclusive);
			this.pnlCenter.Controls.Add(this.rdoTaxIncluded);
			this.pnlCenter.Controls.Add(this.txtRate);
			this.pnlCenter.Controls.Add(this.posLabel3);
			this.pnlCenter.Controls.Add(this.posLabel4);
			this.pnlCenter.Controls.Add(this.txtCode);
			this.pnlCenter.Controls.Add(this.posLabel1);
			this.pnlCenter.Controls.Add(this.posLabel2);
			this.pnlCenter.Controls.Add(this.chkShowAll);
			this.pnlCenter.Controls.Add(this.btnDown);
			this.pnlCenter.Controls.Add(this.btnUp);
			this.pnlCenter.Controls.Add(this.btnDelete);
			this.pnlCenter.Controls.Add(this.btnSave);
			this.pnlCenter.Controls.Add(this.btnNew);
			this.pnlCenter.Controls.Add(this.txtName);
			this.pnlCenter.Controls.Add(this.label20);
			this.pnlCenter.Controls.Add(this.label21);
			this.pnlCenter.Controls.Add(this.grdTaxes);
			this.pnlCenter.Export = false;
			this.pnlCenter.Location = new System.Drawing.Point(10, 50);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Row = 0;
			this.pnlCenter.Size = new System.Drawing.Size(1004, 706);
			this.pnlCenter.TabIndex = 338;
			this.pnlCenter.WidthPercent = 0;
			// 
			// posFlowLayoutPanel1
			// 
			this.posFlowLayoutPanel1.Controls.Add(this.pnlEgypt);
			this.posFlowLayoutPanel1.Controls.Add(this.pnlMinimumTax);
			this.posFlowLayoutPanel1.Controls.Add(this.pnlMauritius);
			this.posFlowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.posFlowLayoutPanel1.Location = new System.Drawing.Point(549, 453);
			this.posFlowLayoutPanel1.Name = "posFlowLayoutPanel1";
			this.posFlowLayoutPanel1.Searchable = false;
			this.posFlowLayoutPanel1.SearchControl = null;
			this.posFlowLayoutPanel1.Size = new System.Drawing.Size(441, 167);
			this.posFlowLayoutPanel1.TabIndex = 20109;
			// 
			// pnlEgypt
			// 
			this.pnlEgypt.Controls.Add(this.cboEgyptTaxType);
			this.pnlEgypt.Controls.Add(this.lbDTaxType);
			this.pnlEgypt.Controls.Add(this.lbEgyptTaxType);
			this.pnlEgypt.Location = new System.Drawing.Point(3, 3);
			this.pnlEgypt.Name = "pnlEgypt";
			this.pnlEgypt.Size = new System.Drawing.Size(337, 62);
			this.pnlEgypt.TabIndex = 20110;
			// 
			// cboEgyptTaxType
			// 
			this.cboEgyptTaxType.BackColor = System.Drawing.Color.White;
			this.cboEgyptTaxType.CODE = "";
			this.cboEgyptTaxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEgyptTaxType.Font = new System.Drawing.Font("Tahoma", 14.25F);
			this.cboEgyptTaxType.FormatString = "D";
			this.cboEgyptTaxType.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.cboEgyptTaxType.Location = new System.Drawing.Point(16, 27);
			this.cboEgyptTaxType.Name = "cboEgyptTaxType";
			this.cboEgyptTaxType.Size = new System.Drawing.Size(287, 31);
			this.cboEgyptTaxType.SQL = "";
			this.cboEgyptTaxType.TabIndex = 20099;
			this.cboEgyptTaxType.Tag = "";
			// 
			// lbDTaxType
			// 
			this.lbDTaxType.BackColor = System.Drawing.Color.Navy;
			this.lbDTaxType.Export = false;
			this.lbDTaxType.ForeColor = System.Drawing.Color.Navy;
			this.lbDTaxType.IsFlexible = false;
			this.lbDTaxType.Location = new System.Drawing.Point(7, 12);
			this.lbDTaxType.Name = "lbDTaxType";
			this.lbDTaxType.Size = new System.Drawing.Size(4, 4);
			this.lbDTaxType.TabIndex = 20098;
			// 
			// lbEgyptTaxType
			// 
			this.lbEgyptTaxType.Export = false;
			this.lbEgyptTaxType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbEgyptTaxType.ForeColor = System.Drawing.Color.Navy;
			this.lbEgyptTaxType.IsFlexible = false;
			this.lbEgyptTaxType.Location = new System.Drawing.Point(16, 3);
			this.lbEgyptTaxType.Name = "lbEgyptTaxType";
			this.lbEgyptTaxType.Size = new System.Drawing.Size(246, 21);
			this.lbEgyptTaxType.TabIndex = 20097;
			this.lbEgyptTaxType.Tag = "8877";
			this.lbEgyptTaxType.Text = "Egypt Tax Type";
			this.lbEgyptTaxType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlMinimumTax
			// 
			this.pnlMinimumTax.Controls.Add(this.tbMinimum);
			this.pnlMinimumTax.Controls.Add(this.posLabel7);
			this.pnlMinimumTax.Controls.Add(this.posLabel8);
			this.pnlMinimumTax.Location = new System.Drawing.Point(3, 71);
			this.pnlMinimumTax.Name = "pnlMinimumTax";
			this.pnlMinimumTax.Size = new System.Drawing.Size(337, 62);
			this.pnlMinimumTax.TabIndex = 20111;
			// 
			// tbMinimum
			// 
			this.tbMinimum.BASDCODE = "";
			this.tbMinimum.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbMinimum.FORMATSTRING = null;
			this.tbMinimum.Location = new System.Drawing.Point(16, 27);
			this.tbMinimum.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Database_QTY;
			this.tbMinimum.Name = "tbMinimum";
			this.tbMinimum.NoEnter = false;
			this.tbMinimum.Size = new System.Drawing.Size(284, 30);
			this.tbMinimum.TabIndex = 20099;
			// 
			// posLabel7
			// 
			this.posLabel7.BackColor = System.Drawing.Color.Navy;
			this.posLabel7.Export = false;
			this.posLabel7.ForeColor = System.Drawing.Color.Navy;
			this.posLabel7.IsFlexible = false;
			this.posLabel7.Location = new System.Drawing.Point(7, 12);
			this.posLabel7.Name = "posLabel7";
			this.posLabel7.Size = new System.Drawing.Size(4, 4);
			this.posLabel7.TabIndex = 20098;
			// 
			// posLabel8
			// 
			this.posLabel8.Export = false;
			this.posLabel8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.posLabel8.ForeColor = System.Drawing.Color.Navy;
			this.posLabel8.IsFlexible = false;
			this.posLabel8.Location = new System.Drawing.Point(16, 3);
			this.posLabel8.Name = "posLabel8";
			this.posLabel8.Size = new System.Drawing.Size(246, 21);
			this.posLabel8.TabIndex = 20097;
			this.posLabel8.Tag = "8957";
			this.posLabel8.Text = "Minimum Tax (Per unit)";
			this.posLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlMauritius
			// 
			this.pnlMauritius.Controls.Add(this.cboMRATaxType);
			this.pnlMauritius.Controls.Add(this.posLabel15);
			this.pnlMauritius.Controls.Add(this.posLabel16);
			this.pnlMauritius.Location = new System.Drawing.Point(346, 3);
			this.pnlMauritius.Name = "pnlMauritius";
			this.pnlMauritius.Size = new System.Drawing.Size(337, 62);
			this.pnlMauritius.TabIndex = 20112;
			// 
			// cboMRATaxType
			// 
			this.cboMRATaxType.BackColor = System.Drawing.Color.White;
			this.cboMRATaxType.CODE = "";
			this.cboMRATaxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMRATaxType.Font = new System.Drawing.Font("Tahoma", 14.25F);
			this.cboMRATaxType.FormatString = "D";
			this.cboMRATaxType.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.cboMRATaxType.Location = new System.Drawing.Point(16, 27);
			this.cboMRATaxType.Name = "cboMRATaxType";
			this.cboMRATaxType.Size = new System.Drawing.Size(287, 31);
			this.cboMRATaxType.SQL = "";
			this.cboMRATaxType.TabIndex = 20099;
			this.cboMRATaxType.Tag = "";
			// 
			// posLabel15
			// 
			this.posLabel15.BackColor = System.Drawing.Color.Navy;
			this.posLabel15.Export = false;
			this.posLabel15.ForeColor = System.Drawing.Color.Navy;
			this.posLabel15.IsFlexible = false;
			this.posLabel15.Location = new System.Drawing.Point(7, 12);
			this.posLabel15.Name = "posLabel15";
			this.posLabel15.Size = new System.Drawing.Size(4, 4);
			this.posLabel15.TabIndex = 20098;
			// 
			// posLabel16
			// 
			this.posLabel16.Export = false;
			this.posLabel16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.posLabel16.ForeColor = System.Drawing.Color.Navy;
			this.posLabel16.IsFlexible = false;
			this.posLabel16.Location = new System.Drawing.Point(16, 3);
			this.posLabel16.Name = "posLabel16";
			this.posLabel16.Size = new System.Drawing.Size(246, 21);
			this.posLabel16.TabIndex = 20097;
			this.posLabel16.Tag = "9017";
			this.posLabel16.Text = "Mauritius Tax Type";
			this.posLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboTaxClass
			// 
			this.cboTaxClass.BackColor = System.Drawing.Color.White;
			this.cboTaxClass.CODE = "";
			this.cboTaxClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTaxClass.Font = new System.Drawing.Font("Tahoma", 14.25F);
			this.cboTaxClass.FormatString = "D";
			this.cboTaxClass.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.cboTaxClass.Location = new System.Drawing.Point(568, 287);
			this.cboTaxClass.Name = "cboTaxClass";
			this.cboTaxClass.Size = new System.Drawing.Size(287, 31);
			this.cboTaxClass.SQL = "";
			this.cboTaxClass.TabIndex = 20108;
			this.cboTaxClass.Tag = "";
			this.cboTaxClass.SelectedValueChanged += new EventHandler(this.cboTaxClass_SelectedValueChanged);
			// 
			// posLabel13
			// 
			this.posLabel13.Export = false;
			this.posLabel13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.posLabel13.ForeColor = System.Drawing.Color.Navy;
			this.posLabel13.IsFlexible = false;
			this.posLabel13.Location = new System.Drawing.Point(568, 263);
			this.posLabel13.Name = "posLabel13";
			this.posLabel13.Size = new System.Drawing.Size(246, 21);
			this.posLabel13.TabIndex = 20106;
			this.posLabel13.Tag = "8344";
			this.posLabel13.Text = "Tax Class";
			this.posLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// posLabel14
			// 
			this.posLabel14.BackColor = System.Drawing.Color.Navy;
			this.posLabel14.Export = false;
			this.posLabel14.ForeColor = System.Drawing.Color.Navy;
			this.posLabel14.IsFlexible = false;
			this.posLabel14.Location = new System.Drawing.Point(559, 272);
			this.posLabel14.Name = "posLabel14";
			this.posLabel14.Size = new System.Drawing.Size(4, 4);
			this.posLabel14.TabIndex = 20107;
			// 
			// tbBreakdownLblSecondary
			// 
			this.tbBreakdownLblSecondary.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBreakdownLblSecondary.Location = new System.Drawing.Point(568, 416);
			this.tbBreakdownLblSecondary.Name = "tbBreakdownLblSecondary";
			this.tbBreakdownLblSecondary.Size = new System.Drawing.Size(284, 30);
			this.tbBreakdownLblSecondary.TabIndex = 20103;
			// 
			// posLabel11
			// 
			this.posLabel11.Export = false;
			this.posLabel11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.posLabel11.ForeColor = System.Drawing.Color.Navy;
			this.posLabel11.IsFlexible = false;
			this.posLabel11.Location = new System.Drawing.Point(566, 392);
			this.posLabel11.Name = "posLabel11";
			this.posLabel11.Size = new System.Drawing.Size(301, 21);
			this.posLabel11.TabIndex = 20104;
			this.posLabel11.Tag = "8384";
			this.posLabel11.Text = "Breakdown Label (Secondary)";
			this.posLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// posLabel12
			// 
			this.posLabel12.BackColor = System.Drawing.Color.Navy;
			this.posLabel12.Export = false;
			this.posLabel12.IsFlexible = false;
			this.posLabel12.Location = new System.Drawing.Point(557, 400);
			this.posLabel12.Name = "posLabel12";
			this.posLabel12.Size = new System.Drawing.Size(4, 4);
			this.posLabel12.TabIndex = 20105;
			// 
			// tbBreakdownLbl
			// 
			this.tbBreakdownLbl.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBreakdownLbl.Location = new System.Drawing.Point(568, 351);
			this.tbBreakdownLbl.Name = "tbBreakdownLbl";
			this.tbBreakdownLbl.Size = new System.Drawing.Size(284, 30);
			this.tbBreakdownLbl.TabIndex = 20100;
			// 
			// posLabel9
			// 
			this.posLabel9.Export = false;
			this.posLabel9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.posLabel9.ForeColor = System.Drawing.Color.Navy;
			this.posLabel9.IsFlexible = false;
			this.posLabel9.Location = new System.Drawing.Point(565, 327);
			this.posLabel9.Name = "posLabel9";
			this.posLabel9.Size = new System.Drawing.Size(301, 21);
			this.posLabel9.TabIndex = 20101;
			this.posLabel9.Tag = "8383";
			this.posLabel9.Text = "Breakdown Label";
			this.posLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// posLabel10
			// 
			this.posLabel10.BackColor = System.Drawing.Color.Navy;
			this.posLabel10.Export = false;
			this.posLabel10.IsFlexible = false;
			this.posLabel10.Location = new System.Drawing.Point(556, 336);
			this.posLabel10.Name = "posLabel10";
			this.posLabel10.Size = new System.Drawing.Size(4, 4);
			this.posLabel10.TabIndex = 20102;
			// 
			// txtName2
			// 
			this.txtName2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtName2.Location = new System.Drawing.Point(571, 93);
			this.txtName2.Name = "txtName2";
			this.txtName2.Size = new System.Drawing.Size(284, 30);
			this.txtName2.TabIndex = 1;
			// 
			// posLabel5
			// 
			this.posLabel5.Export = false;
			this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.posLabel5.ForeColor = System.Drawing.Color.Navy;
			this.posLabel5.IsFlexible = false;
			this.posLabel5.Location = new System.Drawing.Point(568, 69);
			this.posLabel5.Name = "posLabel5";
			this.posLabel5.Size = new System.Drawing.Size(246, 21);
			this.posLabel5.TabIndex = 20094;
			this.posLabel5.Tag = "1108";
			this.posLabel5.Text = "Secondary Name";
			this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// posLabel6
			// 
			this.posLabel6.BackColor = System.Drawing.Color.Navy;
			this.posLabel6.Export = false;
			this.posLabel6.IsFlexible = false;
			this.posLabel6.Location = new System.Drawing.Point(559, 78);
			this.posLabel6.Name = "posLabel6";
			this.posLabel6.Size = new System.Drawing.Size(4, 4);
			this.posLabel6.TabIndex = 20095;
			// 
			// rdoTaxExclusive
			// 
			this.rdoTaxExclusive.BackColor = System.Drawing.Color.Transparent;
            this.rdoTaxExclusive.Checked = true;
            this.rdoTaxExclusive.CheckedBackgroundImage = null;
			this.rdoTaxExclusive.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoTaxExclusive.CheckedIcon = NResource.Radio_on;
			this.rdoTaxExclusive.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoTaxExclusive.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.rdoTaxExclusive.Icon = NResource.Radio_off;
			this.rdoTaxExclusive.LanguageID = "8063";
			this.rdoTaxExclusive.Location = new System.Drawing.Point(568, 626);
			this.rdoTaxExclusive.Name = "rdoTaxExclusive";
			this.rdoTaxExclusive.Size = new System.Drawing.Size(237, 30);
			this.rdoTaxExclusive.TabIndex = 20092;
			this.rdoTaxExclusive.TabStop = true;
			this.rdoTaxExclusive.Tag = "8063";
			this.rdoTaxExclusive.Text = "Tax Exclusive";
			this.rdoTaxExclusive.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.rdoTaxExclusive.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoTaxExclusive.UseVisualStyleBackColor = true;
			// 
			// rdoTaxIncluded
			// 
			this.rdoTaxIncluded.BackColor = System.Drawing.Color.Transparent;
            this.rdoTaxIncluded.CheckedBackgroundImage = null;
			this.rdoTaxIncluded.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoTaxIncluded.CheckedIcon = NResource.Radio_on;
			this.rdoTaxIncluded.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoTaxIncluded.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.rdoTaxIncluded.Icon = NResource.Radio_off;
			this.rdoTaxIncluded.LanguageID = "8062";
			this.rdoTaxIncluded.Location = new System.Drawing.Point(568, 662);
			this.rdoTaxIncluded.Name = "rdoTaxIncluded";
			this.rdoTaxIncluded.Size = new System.Drawing.Size(237, 30);
			this.rdoTaxIncluded.TabIndex = 20091;
			this.rdoTaxIncluded.Tag = "8062";
			this.rdoTaxIncluded.Text = "Tax Inclusive";
			this.rdoTaxIncluded.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.rdoTaxIncluded.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.rdoTaxIncluded.UseVisualStyleBackColor = true;
			// 
			// txtRate
			// 
			this.txtRate.BASDCODE = "";
			this.txtRate.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRate.FORMATSTRING = null;
			this.txtRate.Location = new System.Drawing.Point(571, 160);
			this.txtRate.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Database_RATE;
			this.txtRate.Name = "txtRate";
			this.txtRate.NoEnter = false;
			this.txtRate.Size = new System.Drawing.Size(284, 30);
			this.txtRate.TabIndex = 2;
			// 
			// posLabel3
			// 
			this.posLabel3.Export = false;
			this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.posLabel3.ForeColor = System.Drawing.Color.OrangeRed;
			this.posLabel3.IsFlexible = false;
			this.posLabel3.Location = new System.Drawing.Point(568, 136);
			this.posLabel3.Name = "posLabel3";
			this.posLabel3.Size = new System.Drawing.Size(246, 21);
			this.posLabel3.TabIndex = 20089;
			this.posLabel3.Tag = "1374";
			this.posLabel3.Text = "Tax Rate";
			this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// posLabel4
			// 
			this.posLabel4.BackColor = System.Drawing.Color.OrangeRed;
			this.posLabel4.Export = false;
			this.posLabel4.IsFlexible = false;
			this.posLabel4.Location = new System.Drawing.Point(559, 145);
			this.posLabel4.Name = "posLabel4";
			this.posLabel4.Size = new System.Drawing.Size(4, 4);
			this.posLabel4.TabIndex = 20090;
			// 
			// txtCode
			// 
			this.txtCode.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCode.Location = new System.Drawing.Point(571, 226);
			this.txtCode.MaxLength = 3;
			this.txtCode.Name = "txtCode";
			this.txtCode.Size = new System.Drawing.Size(284, 30);
			this.txtCode.TabIndex = 3;
			// 
			// posLabel1
			// 
			this.posLabel1.Export = false;
			this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.posLabel1.ForeColor = System.Drawing.Color.Navy;
			this.posLabel1.IsFlexible = false;
			this.posLabel1.Location = new System.Drawing.Point(568, 202);
			this.posLabel1.Name = "posLabel1";
			this.posLabel1.Size = new System.Drawing.Size(246, 21);
			this.posLabel1.TabIndex = 20086;
			this.posLabel1.Tag = "7941";
			this.posLabel1.Text = "Code";
			this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// posLabel2
			// 
			this.posLabel2.BackColor = System.Drawing.Color.Navy;
			this.posLabel2.Export = false;
			this.posLabel2.ForeColor = System.Drawing.Color.Navy;
			this.posLabel2.IsFlexible = false;
			this.posLabel2.Location = new System.Drawing.Point(559, 211);
			this.posLabel2.Name = "posLabel2";
			this.posLabel2.Size = new System.Drawing.Size(4, 4);
			this.posLabel2.TabIndex = 20087;
			// 
			// chkShowAll
			// 
			this.chkShowAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.chkShowAll.BackColor = System.Drawing.Color.Transparent;
			this.chkShowAll.Checked = false;
            this.chkShowAll.CheckedBackgroundImage = null;
            this.chkShowAll.CheckedIcon = NResource.ChkBtn_on;
			this.chkShowAll.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.chkShowAll.DisableImage = null;
			this.chkShowAll.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.chkShowAll.ForeColor = System.Drawing.Color.OrangeRed;
            this.chkShowAll.Icon = NResource.ChkBtn_off;
			this.chkShowAll.LanguageID = "8055";
			this.chkShowAll.Location = new System.Drawing.Point(30, 14);
			this.chkShowAll.Name = "chkShowAll";
			this.chkShowAll.Size = new System.Drawing.Size(221, 29);
			this.chkShowAll.TabIndex = 20084;
			this.chkShowAll.TagEx = null;
			this.chkShowAll.Text = "Show Deleted Taxes";
			this.chkShowAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkShowAll.CheckedChanged += new System.EventHandler(this.chkShowAll_CheckedChanged);
			// 
			// btnDown
			// 
			this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource._1btnON_116x58;
			this.btnDown.DisableForeColor = System.Drawing.Color.White;
            this.btnDown.DisableImage = NResource._1btnOFF_116x58;
			this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
			this.btnDown.ForeColor = System.Drawing.Color.RoyalBlue;
			this.btnDown.LanguageID = "";
			this.btnDown.Location = new System.Drawing.Point(313, 648);
			this.btnDown.Margin = new System.Windows.Forms.Padding(0);
			this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource._1btnCLICK_116x58;
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(221, 45);
			this.btnDown.TabIndex = 20066;
			this.btnDown.Text = "▼";
			this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
			// 
			// btnUp
			// 
			this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource._1btnON_116x58;
			this.btnUp.DisableForeColor = System.Drawing.Color.White;
            this.btnUp.DisableImage = NResource._1btnOFF_116x58;
			this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
			this.btnUp.ForeColor = System.Drawing.Color.RoyalBlue;
			this.btnUp.LanguageID = "";
			this.btnUp.Location = new System.Drawing.Point(30, 648);
			this.btnUp.Margin = new System.Windows.Forms.Padding(0);
			this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource._1btnCLICK_116x58;
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(221, 45);
			this.btnUp.TabIndex = 20067;
			this.btnUp.Text = "▲";
			this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
			// 
			// btnDelete
			// 
			this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = NResource._1btnON_116x58;
			this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnDelete.DisableForeColor = System.Drawing.Color.White;
            this.btnDelete.DisableImage = NResource._1btnOFF_116x58;
			this.btnDelete.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
			this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.btnDelete.LanguageID = "1160";
			this.btnDelete.Location = new System.Drawing.Point(874, 323);
			this.btnDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDelete.MouseDownImage = NResource._1btnCLICK_116x58;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(116, 58);
			this.btnDelete.TabIndex = 20039;
			this.btnDelete.TabStop = false;
			this.btnDelete.Text = "Delete";
			this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnDelete.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDelete_MouseClick);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
			this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
			this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
			this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.btnSave.LanguageID = "1099";
			this.btnSave.Location = new System.Drawing.Point(874, 387);
			this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(116, 58);
			this.btnSave.TabIndex = 20038;
			this.btnSave.TabStop = false;
			this.btnSave.Text = "Save";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
			// 
			// btnNew
			// 
			this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BackgroundImage = NResource._1btnON_116x58;
			this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnNew.DisableForeColor = System.Drawing.Color.White;
            this.btnNew.DisableImage = NResource._1btnOFF_116x58;
			this.btnNew.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
			this.btnNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.btnNew.LanguageID = "1660";
			this.btnNew.Location = new System.Drawing.Point(874, 259);
			this.btnNew.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNew.MouseDownImage = NResource._1btnCLICK_116x58;
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(116, 58);
			this.btnNew.TabIndex = 20037;
			this.btnNew.TabStop = false;
			this.btnNew.Text = "New";
			this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnNew.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnNew_MouseClick);
			// 
			// txtName
			// 
			this.txtName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtName.Location = new System.Drawing.Point(571, 31);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(284, 30);
			this.txtName.TabIndex = 0;
			// 
			// label20
			// 
			this.label20.Export = false;
			this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label20.ForeColor = System.Drawing.Color.OrangeRed;
			this.label20.IsFlexible = false;
			this.label20.Location = new System.Drawing.Point(568, 7);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(246, 21);
			this.label20.TabIndex = 411;
			this.label20.Tag = "8048";
			this.label20.Text = "Tax Name";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label21
			// 
			this.label21.BackColor = System.Drawing.Color.OrangeRed;
			this.label21.Export = false;
			this.label21.IsFlexible = false;
			this.label21.Location = new System.Drawing.Point(559, 16);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(4, 4);
			this.label21.TabIndex = 412;
			// 
			// grdTaxes
			// 
			this.grdTaxes.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grdTaxes.AllowEditing = false;
			this.grdTaxes.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.grdTaxes.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grdTaxes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left));
			this.grdTaxes.AutoResize = false;
			this.grdTaxes.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.grdTaxes.BackColor = System.Drawing.Color.White;
			this.grdTaxes.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this.grdTaxes.BRightSearch = false;
			this.grdTaxes.busepos = true;
			this.grdTaxes.ColumnInfo = resources.GetString("grdTaxes.ColumnInfo");
			this.grdTaxes.DropMode = C1.Win.C1FlexGrid.DropModeEnum.Manual;
			this.grdTaxes.Export = false;
			this.grdTaxes.ExtendLastCol = true;
			this.grdTaxes.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.grdTaxes.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grdTaxes.IncludeFilter = false;
			this.grdTaxes.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
			this.grdTaxes.Location = new System.Drawing.Point(30, 45);
			this.grdTaxes.Name = "grdTaxes";
			this.grdTaxes.RowNumber = 0;
			this.grdTaxes.Rows.Count = 1;
			this.grdTaxes.Rows.DefaultSize = 23;
			this.grdTaxes.Rows.MinSize = 40;
			this.grdTaxes.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.grdTaxes.SheetName = null;
			this.grdTaxes.ShowSort = false;
			this.grdTaxes.Size = new System.Drawing.Size(504, 596);
			this.grdTaxes.StyleInfo = resources.GetString("grdTaxes.StyleInfo");
			this.grdTaxes.TabIndex = 407;
			this.grdTaxes.TabStop = false;
			this.grdTaxes.Tag = "8048|7941|5015|1108";
			this.grdTaxes.TagEx = null;
			this.grdTaxes.UseAutoSizeCol = false;
			this.grdTaxes.UserData2 = null;
			this.grdTaxes.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
			this.grdTaxes.WidthPercent = 0;
            this.grdTaxes.SelChange += new System.EventHandler(this.grdTaxes_SelChange);
			// 
			// lblLine
			// 
			this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblLine.BackColor = System.Drawing.Color.Gray;
			this.lblLine.Export = false;
			this.lblLine.IsFlexible = false;
			this.lblLine.Location = new System.Drawing.Point(960, 10);
			this.lblLine.Name = "lblLine";
			this.lblLine.Size = new System.Drawing.Size(1, 27);
			this.lblLine.TabIndex = 449;
			// 
			// btnKeyboard
			// 
			this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
			this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
			this.btnKeyboard.LanguageID = "";
			this.btnKeyboard.Location = new System.Drawing.Point(906, 6);
			this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
			this.btnKeyboard.Name = "btnKeyboard";
			this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
			this.btnKeyboard.TabIndex = 448;
			this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
			this.btnClose.LanguageID = "";
			this.btnClose.Location = new System.Drawing.Point(963, 0);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(60, 42);
			this.btnClose.TabIndex = 337;
			this.btnClose.Text = "pbIconButton1";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// F_SET_TAXES
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.lblLine);
			this.Controls.Add(this.btnKeyboard);
			this.Controls.Add(this.pnlCenter);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "F_SET_TAXES";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new EventHandler(this.F_SET_TAXES_Load);
			this.pnlCenter.ResumeLayout(false);
			this.pnlCenter.PerformLayout();
			this.posFlowLayoutPanel1.ResumeLayout(false);
			this.pnlEgypt.ResumeLayout(false);
			this.pnlMinimumTax.ResumeLayout(false);
			this.pnlMinimumTax.PerformLayout();
			this.pnlMauritius.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdTaxes)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
