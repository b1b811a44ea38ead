/*
 * Edits surcharge settings for four order types, shown as Dine-in, Quick Serve, Delivery and
 * Drive-Thru tabs, behind one on/off checkbox. On load the form reads a SurchargeSettings object,
 * fills each tab's minimum, fixed amount, rate, charge-type radios and Included box, and then
 * snapshots every control value into m_listControl. Save builds one batch of UPDATE statements
 * against BAS_D from the controls' text, and a successful save retakes the snapshot that the close
 * button compares against. Checking an Included box writes to the database at once and forces that
 * tab into percentage mode.
 */
using ZENMETOR.Util;
using Models;
using POPs.UTIL;
using DorteRel.Helper;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
	/// <summary>
	/// Holds the form state in three fields: the change-detection snapshot, the last save result
	/// and the tab-derived row code.
	/// </summary>
	public class F_SET_SURCHARGE : POSForm
	{
		/// <summary>
		/// Holds 111, 112 or 114, the same CF row codes used in the WHERE clauses of
		/// LocalSaveProcess for dine-in, quick serve and delivery.
		/// </summary>
		private int m_basdcode;

		/// <summary>
		/// Stays false until a save succeeds; every SettingSave call overwrites it, so a later
		/// failed save sets it back to false.
		/// </summary>
		private bool m_success;

		/// <summary>
		/// Starts empty and is replaced in the Load handler, so the close button always compares
		/// against a snapshot taken after the controls were filled.
		/// </summary>
		private List<string> m_listControl = new List<string>();

		private IContainer components;

		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;

		private TabPage tabPage1;

		private TabControl tabControlMain;

		private TabPage tabPage2;

		private POSPanel pnlCenter;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkUseSurcharge;

		private POSLabel label1;

		private TabPage tabPage3;

		private POSLabel label6;

		private POSLabel label2;

		private POSLabel label4;

		private POSLabel label8;

		private POSLabel label10;

		private POSLabel label12;

		private POSLabel label14;

		private POSLabel label16;

		private POSLabel label18;

		private POSMaskEdit txtDineAmount;

		private POSMaskEdit txtDineMinimum;

		private POSMaskEdit txtQuickAmount;

		private POSMaskEdit txtQuickMinimum;

		private POSMaskEdit txtDeliveryAmount;

		private POSMaskEdit txtDeliveryMinimum;

		private POSLabel label7;

		private POSLabel label3;

		private POSLabel label5;

		private POSLabel label19;

		private POSLabel label9;

		private POSLabel label11;

		private POSLabel label13;

		private POSLabel label15;

		private POSLabel label17;

		private POSMaskEdit txtBisDelivery;

		private POSLabel label20;

		private POSLabel label21;

		protected POSLabel lblLine;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;

		private POSMaskEdit txtDinePercent;

		private POSMaskEdit txtQuickPercent;

		private POSMaskEdit txtDeliveryPercent;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoDinePercent;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoDineAmt;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoQuickPercent;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoQuickAmt;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoDeliveryPercent;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoDeliveryAmt;

		private TabPage tabPage4;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoDriveThruPercent;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoDriveThruAmt;

		private POSMaskEdit txtDriveThruMinimum;

		private POSMaskEdit txtDriveThruPercent;

		private POSLabel posLabel1;

		private POSLabel posLabel2;

		private POSLabel posLabel3;

		private POSMaskEdit txtDriveThruAmount;

		private POSLabel posLabel4;

		private POSLabel posLabel5;

		private POSLabel posLabel6;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDineinIncluded;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkQserveIncluded;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDeliveryIncluded;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDriveThruIncluded;

		/// <summary>
		/// Zero rendered in this format is treated like an empty percent box when LocalSaveProcess
		/// decides the FILED15 reference.
		/// </summary>
		private string m_strFormat;

		public F_SET_SURCHARGE()
		{
			// Assigned first because it is passed by ref to clsConfig.getformat below.
			this.m_strFormat = string.Empty;
			// Builds the controls and wires their handlers before anything reads or fills them.
			this.InitializeComponent();
			// m_strFormat is the display format for zero used in LocalSaveProcess. For example, if
			// it yields "0.00", a percent box showing "0.00" counts as no rate.
			clsConfig.getformat("110", ref this.m_strFormat);
		}

		/// <summary>
		/// The order matters. LoadSet fills the controls first. chkUseSurcharge_CheckedChanged is
		/// then called directly, because assigning Checked raises no event when the value is
		/// unchanged, and the tab control could keep the wrong enabled state. The control snapshot
		/// is taken last, so btnClose_Click only sees the user's edits as changes.
		/// </summary>
		private void F_SET_SURCHARGE_Load(object sender, EventArgs e)
		{
			this.InitSet();
			this.LoadSet();
			this.chkUseSurcharge_CheckedChanged(null, null);
			this.m_listControl = OperationsUtil.GetControl(this);
		}

		/// <summary>
		/// Always selects the first tab, so after load m_basdcode is always 111. The switch keeps
		/// the tab-to-code mapping used by tabControlMain_SelectedIndexChanged.
		/// </summary>
		private void InitSet()
		{
			// The designer already sets index 0, so this assignment raises no
			// SelectedIndexChanged; the switch below sets m_basdcode itself instead of relying on
			// the event.
			this.tabControlMain.SelectedIndex = 0;
			switch (this.tabControlMain.SelectedIndex)
			{
			case 0:
				this.m_basdcode = 111;
				break;
			case 1:
				this.m_basdcode = 112;
				break;
			case 2:
				this.m_basdcode = 114;
				break;
			default:
				this.m_basdcode = 111;
				break;
			}
		}

		/// <summary>
		/// Each Amt/Percent pair is assigned explicitly, so exactly one radio in the pair ends up
		/// checked. The radios are set before the matching Included checkbox. That way the
		/// fixed-amount guard in rdoChargeType_CheckedChanged sees the checkbox still unchecked.
		/// Setting an Included checkbox to true runs its CheckedChanged handler, and so
		/// UpdateSettings, during load.
		/// </summary>
		private void LoadSet()
		{
			// All four per-type sections of the returned object are read below, along with the
			// top-level Enabled flag.
			SurchargeSettings surchargeSettings = SettingsRepository.GetSurchargeSettings();
			this.chkUseSurcharge.Checked = surchargeSettings.Enabled;
			this.txtDineMinimum.setvalue(surchargeSettings.DineInSettings.MinimumAmountForSurchargeExempt);
			this.txtDineAmount.setvalue(surchargeSettings.DineInSettings.SurchargeAmount);
			this.txtDinePercent.setvalue(surchargeSettings.DineInSettings.SurchargeRate);
			// If this sets the Amt radio to true, rdoChargeType_CheckedChanged runs now and
			// enables the amount box while disabling the percent box.
			this.rdoDineAmt.Checked = !surchargeSettings.DineInSettings.IsPercentage;
			this.rdoDinePercent.Checked = surchargeSettings.DineInSettings.IsPercentage;
			// When IsIncludedInPrice is true, its handler may prompt during load; if the user
			// declines, the box ends up unchecked although the stored setting says included. If
			// the user accepts, the percent radio is forced on even when IsPercentage was false,
			// so a stored fixed-amount row shows as percentage.
			this.chkDineinIncluded.Checked = surchargeSettings.DineInSettings.IsIncludedInPrice;
			this.txtQuickMinimum.setvalue(surchargeSettings.QuickServeSettings.MinimumAmountForSurchargeExempt);
			this.txtQuickAmount.setvalue(surchargeSettings.QuickServeSettings.SurchargeAmount);
			this.txtQuickPercent.setvalue(surchargeSettings.QuickServeSettings.SurchargeRate);
			this.rdoQuickAmt.Checked = !surchargeSettings.QuickServeSettings.IsPercentage;
			this.rdoQuickPercent.Checked = surchargeSettings.QuickServeSettings.IsPercentage;
			this.chkQserveIncluded.Checked = surchargeSettings.QuickServeSettings.IsIncludedInPrice;
			// Only delivery carries this second minimum, which LocalSaveProcess writes to FILED12
			// of CF row 114.
			this.txtBisDelivery.setvalue(surchargeSettings.DeliverySettings.MinimumAmountForDeliveryExempt);
			this.txtDeliveryMinimum.setvalue(surchargeSettings.DeliverySettings.MinimumAmountForSurchargeExempt);
			this.txtDeliveryAmount.setvalue(surchargeSettings.DeliverySettings.SurchargeAmount);
			this.txtDeliveryPercent.setvalue(surchargeSettings.DeliverySettings.SurchargeRate);
			this.rdoDeliveryAmt.Checked = !surchargeSettings.DeliverySettings.IsPercentage;
			this.rdoDeliveryPercent.Checked = surchargeSettings.DeliverySettings.IsPercentage;
			this.chkDeliveryIncluded.Checked = surchargeSettings.DeliverySettings.IsIncludedInPrice;
			this.txtDriveThruMinimum.setvalue(surchargeSettings.DriveThruSettings.MinimumAmountForSurchargeExempt);
			this.txtDriveThruAmount.setvalue(surchargeSettings.DriveThruSettings.SurchargeAmount);
			this.txtDriveThruPercent.setvalue(surchargeSettings.DriveThruSettings.SurchargeRate);
			this.rdoDriveThruAmt.Checked = !surchargeSettings.DriveThruSettings.IsPercentage;
			this.rdoDriveThruPercent.Checked = surchargeSettings.DriveThruSettings.IsPercentage;
			this.chkDriveThruIncluded.Checked = surchargeSettings.DriveThruSettings.IsIncludedInPrice;
		}

		/// <summary>
		/// If no control differs from the last snapshot, the form closes as Cancel. Otherwise the
		/// user is asked. Choosing to save closes with OK only when the save succeeds. A failed
		/// save leaves the form open. Any other answer discards the edits and closes as Cancel.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			if (OperationsUtil.GetCompareResult(this.m_listControl, this))
			{
				base.DialogResult = DialogResult.Cancel;
				base.Close();
				return;
			}
			// The prompt uses four message-table texts; only an OK result from it leads to a save.
			using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
			{
				if (f_BAS_MESSAGE.ShowDialog() == DialogResult.OK)
				{
					// SettingSave shows its own success or failure message before m_success is
					// checked below.
					this.SettingSave(this.m_basdcode);
					if (this.m_success)
					{
						base.DialogResult = DialogResult.OK;
						base.Close();
					}
				}
				else
				{
					base.DialogResult = DialogResult.Cancel;
					base.Close();
				}
			}
		}

		private void btnSave_MouseClick(object sender, MouseEventArgs e)
		{
			// Saves without closing; on success the snapshot is refreshed, so a later close sees
			// no changes and closes as Cancel without asking.
			this.SettingSave(this.m_basdcode);
		}

		/// <summary>
		/// m_success is read by btnClose_Click after this returns. After a successful save the
		/// snapshot is retaken, so the saved state counts as unchanged.
		/// </summary>
		private void SettingSave(int _basdcode)
		{
			// LocalSaveProcess also retakes the snapshot when it succeeds.
			this.m_success = this.LocalSaveProcess();
			if (this.m_success)
			{
				using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
				{
					f_BAS_MESSAGE.ShowDialog();
				}
				// Taken again after the confirmation dialog closes, so the snapshot matches the
				// controls as they stand after the save.
				this.m_listControl = OperationsUtil.GetControl(this);
				return;
			}
			using (F_BAS_MESSAGE f_BAS_MESSAGE2 = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
			{
				f_BAS_MESSAGE2.ShowDialog();
			}
		}

		/// <summary>
		/// Doubles single quotes so a value cannot end the N'...' literal it is placed in. For
		/// example, O'Neil becomes O''Neil. Null becomes an empty string.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? string.Empty : value.Replace("'", "''");
		}

		/// <summary>
		/// All the UPDATE statements are sent as one batch in a single ExecuteQuery call, and only
		/// its boolean result is reported. Each order type writes two rows. The CF row holds the
		/// minimum, the fixed amount and the FILED15 reference. The T1 row holds the rate and the
		/// included flag. The enable flag goes to CF row 118.
		/// </summary>
		private bool LocalSaveProcess()
		{
			// Rows are paired as CF 111 with T1 100, CF 112 with T1 101, CF 114 with T1 102, and
			// CF 181 with T1 103. Each statement is separated only by the newline from AppendLine.
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("UPDATE BAS_D ");
			// The minimum is written whatever charge type is selected. Text is trimmed first, so "
			// 5.00 " is stored as N'5.00'.
			stringBuilder.AppendLine(string.Format("SET FILED13 = N'{0}'", EscapeSql(this.txtDineMinimum.Text.Trim())));
			// The fixed amount is stored only when the fixed-amount radio is selected. Otherwise
			// it is blanked, so only one charge type holds a value.
			stringBuilder.AppendLine(string.Format("\t,FILED14 = N'{0}'", (!this.rdoDineAmt.Checked) ? "" : EscapeSql(this.txtDineAmount.Text.Trim())));
			// FILED15 points to the matching T1 row only when a non-zero rate is entered. Empty
			// text or text equal to formatted zero stores an empty reference.
			if (this.txtDinePercent.Text.Trim() == "" || this.txtDinePercent.Text.Trim() == 0.ToString(this.m_strFormat))
			{
				stringBuilder.AppendLine(string.Format("\t,FILED15 = N'{0}'", ""));
			}
			else
			{
				stringBuilder.AppendLine("\t,FILED15 = N'T1100'");
			}
			stringBuilder.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = '111'");
			// The rate is stored only in percentage mode, mirroring the fixed-amount rule above.
			stringBuilder.AppendLine(string.Format("UPDATE BAS_D SET FILED1 = N'{0}'", (!this.rdoDinePercent.Checked) ? "" : EscapeSql(this.txtDinePercent.Text.Trim())));
			// Convert.ToInt32 on a bool writes 1 for checked and 0 for unchecked.
			stringBuilder.AppendLine(string.Format(", FILED2 = '{0}'", Convert.ToInt32(this.chkDineinIncluded.Checked)));
			// Which included flag is stored depends only on the checkbox, not on the charge type.
			stringBuilder.AppendLine("WHERE BASH_CODE = 'T1' AND BASD_CODE = 100");
			stringBuilder.AppendLine("UPDATE BAS_D ");
			stringBuilder.AppendLine(string.Format("SET FILED13 = N'{0}'", EscapeSql(this.txtQuickMinimum.Text.Trim())));
			stringBuilder.AppendLine(string.Format("\t,FILED14 = N'{0}'", (!this.rdoQuickAmt.Checked) ? "" : EscapeSql(this.txtQuickAmount.Text.Trim())));
			// Same zero test as dine-in; empty text or formatted zero clears the T1101 reference.
			if (this.txtQuickPercent.Text.Trim() == "" || this.txtQuickPercent.Text.Trim() == 0.ToString(this.m_strFormat))
			{
				stringBuilder.AppendLine(string.Format("\t,FILED15 = N'{0}'", ""));
			}
			else
			{
				stringBuilder.AppendLine("\t,FILED15 = N'T1101'");
			}
			// Quick serve's CF row matches the code that tabPage2 assigns to m_basdcode.
			stringBuilder.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = '112'");
			stringBuilder.AppendLine(string.Format("UPDATE BAS_D SET FILED1 = N'{0}'", (!this.rdoQuickPercent.Checked) ? "" : EscapeSql(this.txtQuickPercent.Text.Trim())));
			stringBuilder.AppendLine(string.Format(", FILED2 = '{0}'", Convert.ToInt32(this.chkQserveIncluded.Checked)));
			stringBuilder.AppendLine("WHERE BASH_CODE = 'T1' AND BASD_CODE = 101");
			stringBuilder.AppendLine("UPDATE BAS_D ");
			stringBuilder.AppendLine(string.Format("SET FILED13 = N'{0}'", EscapeSql(this.txtDeliveryMinimum.Text.Trim())));
			stringBuilder.AppendLine(string.Format("\t,FILED14 = N'{0}'", (!this.rdoDeliveryAmt.Checked) ? "" : EscapeSql(this.txtDeliveryAmount.Text.Trim())));
			// Same zero test for delivery, which points to T1102 when a rate is entered.
			if (this.txtDeliveryPercent.Text.Trim() == "" || this.txtDeliveryPercent.Text.Trim() == 0.ToString(this.m_strFormat))
			{
				stringBuilder.AppendLine(string.Format("\t,FILED15 = N'{0}'", ""));
			}
			else
			{
				stringBuilder.AppendLine("\t,FILED15 = 'T1102'");
			}
			// Only the delivery row also stores the delivery-exempt minimum in FILED12.
			stringBuilder.AppendLine(string.Format("\t,FILED12 = N'{0}'", EscapeSql(this.txtBisDelivery.Text.Trim())));
			stringBuilder.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = '114'");
			stringBuilder.AppendLine(string.Format("UPDATE BAS_D SET FILED1 = N'{0}'", (!this.rdoDeliveryPercent.Checked) ? "" : EscapeSql(this.txtDeliveryPercent.Text.Trim())));
			stringBuilder.AppendLine(string.Format(", FILED2 = '{0}'", Convert.ToInt32(this.chkDeliveryIncluded.Checked)));
			stringBuilder.AppendLine("WHERE BASH_CODE = 'T1' AND BASD_CODE = 102");
			// The surcharge on/off flag is saved as "1" or "0" whatever the tab contents hold.
			stringBuilder.AppendLine(string.Format("UPDATE BAS_D SET FILED4 = N'{0}' ", (!this.chkUseSurcharge.Checked) ? "0" : "1"));
			// CF row 118 holds only the enable flag and is written in every batch.
			stringBuilder.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = 118");
			stringBuilder.AppendLine("UPDATE BAS_D ");
			stringBuilder.AppendLine(string.Format("SET FILED13 = N'{0}'", EscapeSql(this.txtDriveThruMinimum.Text.Trim())));
			stringBuilder.AppendLine(string.Format("\t,FILED14 = N'{0}'", (!this.rdoDriveThruAmt.Checked) ? "" : EscapeSql(this.txtDriveThruAmount.Text.Trim())));
			// Same zero test for drive-thru, which points to T1103 when a rate is entered.
			if (this.txtDriveThruPercent.Text.Trim() == "" || this.txtDriveThruPercent.Text.Trim() == 0.ToString(this.m_strFormat))
			{
				stringBuilder.AppendLine(string.Format("\t,FILED15 = N'{0}'", ""));
			}
			else
			{
				stringBuilder.AppendLine("\t,FILED15 = N'T1103'");
			}
			// Drive-thru uses CF row 181, a code no tab assigns to m_basdcode.
			stringBuilder.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = '181'");
			stringBuilder.AppendLine(string.Format("UPDATE BAS_D SET FILED1 = N'{0}'", (!this.rdoDriveThruPercent.Checked) ? "" : EscapeSql(this.txtDriveThruPercent.Text.Trim())));
			stringBuilder.AppendLine(string.Format(", FILED2 = '{0}'", Convert.ToInt32(this.chkDriveThruIncluded.Checked)));
			stringBuilder.AppendLine("WHERE BASH_CODE = 'T1' AND BASD_CODE = 103");
			// The snapshot is refreshed only on success, so a failed batch still leaves the form
			// marked as changed.
			if (cGlobal.GetDBManager("COMMON").ExecuteQuery(stringBuilder.ToString()))
			{
				this.m_listControl = OperationsUtil.GetControl(this);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Only the first three tabs remap m_basdcode. Selecting tabPage4 keeps the previous value.
		/// </summary>
		private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Matches tabs by Name, whereas InitSet matches by index; reordering tabs in the
			// designer would make the two mappings disagree.
			string name = this.tabControlMain.SelectedTab.Name;
			if (!(name == "tabPage1"))
			{
				if (!(name == "tabPage2"))
				{
					if (name != "tabPage3")
					{
						return;
					}
					this.m_basdcode = 114;
				}
				else
				{
					this.m_basdcode = 112;
				}
			}
			else
			{
				this.m_basdcode = 111;
			}
		}

		private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
		{
			// Opens the full on-screen keyboard type through clsConfig, leaving focus handling to
			// it.
			clsConfig.RunOSK(clsConfig.OSKType.Full);
		}

		/// <summary>
		/// Turning the surcharge off disables every order-type tab but does not clear their values.
		/// They are still saved.
		/// </summary>
		private void chkUseSurcharge_CheckedChanged(object sender, EventArgs e)
		{
			// Reads Checked directly and ignores its arguments, which is why the Load handler can
			// call it with null sender and null args.
			if (this.chkUseSurcharge.Checked)
			{
				this.tabControlMain.Enabled = true;
			}
			else
			{
				this.tabControlMain.Enabled = false;
			}
		}

		/// <summary>
		/// A fixed amount is refused while the charge is included in the price. The message is
		/// shown, and the selection is moved back to percentage. Setting the percent radio
		/// re-enters this handler and swaps which entry box is enabled. The early return skips the
		/// fixed-amount enabling below.
		/// </summary>
		private void rdoChargeType_CheckedChanged(object sender, EventArgs e)
		{
			// A direct cast is used, so this handler must only be attached to PBIconRadioButton
			// controls.
			RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton pBIconRadioButton = (RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton)sender;
			// The handler runs for both checking and unchecking; only the radio that became
			// checked acts, so the one being cleared is ignored.
			if (pBIconRadioButton != null && pBIconRadioButton.Checked)
			{
				// Dispatches on the control Name with no default branch, so a renamed radio would
				// silently do nothing here.
				switch (pBIconRadioButton.Name)
				{
				case "rdoDineAmt":
					if (this.chkDineinIncluded.Checked)
					{
						PME_Common.ShowMessageDialog(8392);
						// The Amt radio is cleared before the Percent radio is set, so both are
						// briefly unchecked but never both checked.
						pBIconRadioButton.Checked = false;
						this.rdoDinePercent.Checked = true;
						return;
					}
					this.txtDineAmount.Enabled = true;
					this.txtDinePercent.Enabled = false;
					break;
				case "rdoDinePercent":
					// The amount box keeps its text when disabled, but LocalSaveProcess writes an
					// empty FILED14 while percentage mode is selected.
					this.txtDineAmount.Enabled = false;
					this.txtDinePercent.Enabled = true;
					break;
				case "rdoQuickAmt":
					// Same guard as dine-in, keyed on the quick serve Included box.
					if (this.chkQserveIncluded.Checked)
					{
						PME_Common.ShowMessageDialog(8392);
						pBIconRadioButton.Checked = false;
						this.rdoQuickPercent.Checked = true;
						return;
					}
					this.txtQuickAmount.Enabled = true;
					this.txtQuickPercent.Enabled = false;
					break;
				case "rdoQuickPercent":
					this.txtQuickAmount.Enabled = false;
					this.txtQuickPercent.Enabled = true;
					break;
				case "rdoDeliveryAmt":
					// Same guard for delivery.
					if (this.chkDeliveryIncluded.Checked)
					{
						PME_Common.ShowMessageDialog(8392);
						pBIconRadioButton.Checked = false;
						this.rdoDeliveryPercent.Checked = true;
						return;
					}
					this.txtDeliveryAmount.Enabled = true;
					this.txtDeliveryPercent.Enabled = false;
					break;
				case "rdoDeliveryPercent":
					this.txtDeliveryAmount.Enabled = false;
					this.txtDeliveryPercent.Enabled = true;
					break;
				case "rdoDriveThruAmt":
					// Same guard for drive-thru.
					if (this.chkDriveThruIncluded.Checked)
					{
						PME_Common.ShowMessageDialog(8392);
						pBIconRadioButton.Checked = false;
						this.rdoDriveThruPercent.Checked = true;
						return;
					}
					this.txtDriveThruAmount.Enabled = true;
					this.txtDriveThruPercent.Enabled = false;
					break;
				case "rdoDriveThruPercent":
					this.txtDriveThruAmount.Enabled = false;
					this.txtDriveThruPercent.Enabled = true;
					break;
				}
			}
		}

		/// <summary>
		/// Only the transition to checked is handled. If UpdateSettings declines, the box is
		/// unchecked again. Otherwise percentage mode is forced, because included-in-price and
		/// fixed amount cannot be combined. The same pattern is used for the other three order
		/// types.
		/// </summary>
		private void chkQserveIncluded_CheckedChanged(object sender, EventArgs e)
		{
			RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton pBIconCheckedButton = sender as RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton;
			// Unchecking the box does nothing here, so a database change made by UpdateSettings
			// when it was checked is not undone.
			if (pBIconCheckedButton != null && pBIconCheckedButton.Checked)
			{
				if (!this.UpdateSettings())
				{
					// Setting Checked to false re-enters this handler, but the Checked test above
					// stops it at once.
					pBIconCheckedButton.Checked = false;
					return;
				}
				// Setting the radio runs rdoChargeType_CheckedChanged, which enables the percent
				// box and disables the amount box.
				this.rdoQuickPercent.Checked = true;
			}
		}

		/// <summary>
		/// Dine-in counterpart; a successful UpdateSettings forces rdoDinePercent.
		/// </summary>
		private void chkDineinIncluded_CheckedChanged(object sender, EventArgs e)
		{
			RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton pBIconCheckedButton = sender as RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton;
			if (pBIconCheckedButton != null && pBIconCheckedButton.Checked)
			{
				if (!this.UpdateSettings())
				{
					pBIconCheckedButton.Checked = false;
					return;
				}
				this.rdoDinePercent.Checked = true;
			}
		}

		/// <summary>
		/// Delivery counterpart; a successful UpdateSettings forces rdoDeliveryPercent.
		/// </summary>
		private void chkDeliveryIncluded_CheckedChanged(object sender, EventArgs e)
		{
			RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton pBIconCheckedButton = sender as RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton;
			if (pBIconCheckedButton != null && pBIconCheckedButton.Checked)
			{
				if (!this.UpdateSettings())
				{
					pBIconCheckedButton.Checked = false;
					return;
				}
				this.rdoDeliveryPercent.Checked = true;
			}
		}

		/// <summary>
		/// Drive-thru counterpart; a successful UpdateSettings forces rdoDriveThruPercent.
		/// </summary>
		private void chkDriveThruIncluded_CheckedChanged(object sender, EventArgs e)
		{
			RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton pBIconCheckedButton = sender as RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton;
			if (pBIconCheckedButton != null && pBIconCheckedButton.Checked)
			{
				if (!this.UpdateSettings())
				{
					pBIconCheckedButton.Checked = false;
					return;
				}
				this.rdoDriveThruPercent.Checked = true;
			}
		}

		/// <summary>
		/// Runs when an Included box is checked. Its database change takes effect immediately,
		/// outside the Save batch, and stays even if the form is later closed without saving. When
		/// tax is applied before discount, the user must confirm turning that off; declining
		/// returns false. Otherwise FILED1 of SR row 111 is set to 0.
		/// </summary>
		private bool UpdateSettings()
		{
			// Tax info is fetched on each call rather than kept in the form.
			TaxInfoEx taxInfo = Util.GetTaxInfo(true);
			if (taxInfo.ApplyTaxBeforeDiscount)
			{
				// Declining returns before anything is written, so the calling handler unchecks
				// the box.
				if (!PME_Common.ShowYesNoDialog(8393))
				{
					return false;
				}
				// In this branch the SR row update below is not run; only the tax setting is
				// changed.
				TaxesRepository.SetApplyTaxBeforeDiscount(false);
			}
			else
			{
				// The DBExec result is not examined; true is returned either way.
				clsDBProcess.DBExec("UPDATE BAS_D SET FILED1=0 WHERE BASH_CODE = 'SR' AND BASD_CODE = 111", true, false);
			}
			return true;
		}

		/// <summary>
		/// Releases the designer components container before base disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is never assigned in InitializeComponent, so it stays null and this call
			// is skipped.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: every charge-type radio shares rdoChargeType_CheckedChanged, each
		/// Included box has its own handler, and every Included box starts unchecked, which the
		/// fixed-amount guard relies on during LoadSet. The Load handler is attached last, after
		/// all controls are added.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(F_SET_SURCHARGE));
			this.tabPage1 = new TabPage();
			this.chkDineinIncluded = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.rdoDinePercent = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
			this.rdoDineAmt = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
			this.txtDinePercent = new POSMaskEdit();
			this.txtDineAmount = new POSMaskEdit();
			this.txtDineMinimum = new POSMaskEdit();
			this.label6 = new POSLabel();
			this.label7 = new POSLabel();
			this.label2 = new POSLabel();
			this.label3 = new POSLabel();
			this.label4 = new POSLabel();
			this.label5 = new POSLabel();
			this.tabControlMain = new TabControl();
			this.tabPage2 = new TabPage();
			this.chkQserveIncluded = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.rdoQuickPercent = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
			this.rdoQuickAmt = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
			this.txtQuickMinimum = new POSMaskEdit();
			this.txtQuickPercent = new POSMaskEdit();
			this.label19 = new POSLabel();
			this.label9 = new POSLabel();
			this.label11 = new POSLabel();
			this.txtQuickAmount = new POSMaskEdit();
			this.label8 = new POSLabel();
			this.label10 = new POSLabel();
			this.label12 = new POSLabel();
			this.tabPage3 = new TabPage();
			this.chkDeliveryIncluded = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.rdoDeliveryPercent = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
			this.rdoDeliveryAmt = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
			this.txtDeliveryPercent = new POSMaskEdit();
			this.txtBisDelivery = new POSMaskEdit();
			this.label20 = new POSLabel();
			this.label21 = new POSLabel();
			this.label13 = new POSLabel();
			this.label15 = new POSLabel();
			this.label17 = new POSLabel();
			this.txtDeliveryAmount = new POSMaskEdit();
			this.txtDeliveryMinimum = new POSMaskEdit();
			this.label14 = new POSLabel();
			this.label16 = new POSLabel();
			this.label18 = new POSLabel();
			this.tabPage4 = new TabPage();
			this.chkDriveThruIncluded = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.rdoDriveThruPercent = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
			this.rdoDriveThruAmt = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
			this.txtDriveThruMinimum = new POSMaskEdit();
			this.txtDriveThruPercent = new POSMaskEdit();
			this.posLabel1 = new POSLabel();
			this.posLabel2 = new POSLabel();
			this.posLabel3 = new POSLabel();
			this.txtDriveThruAmount = new POSMaskEdit();
			this.posLabel4 = new POSLabel();
			this.posLabel5 = new POSLabel();
			this.posLabel6 = new POSLabel();
			this.pnlCenter = new POSPanel();
			this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.chkUseSurcharge = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.label1 = new POSLabel();
			this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.lblLine = new POSLabel();
			this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.tabPage1.SuspendLayout();
			this.tabControlMain.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.pnlCenter.SuspendLayout();
			base.SuspendLayout();
			this.tabPage1.BackColor = Color.Gainsboro;
			this.tabPage1.Controls.Add(this.chkDineinIncluded);
			this.tabPage1.Controls.Add(this.rdoDinePercent);
			this.tabPage1.Controls.Add(this.rdoDineAmt);
			this.tabPage1.Controls.Add(this.txtDinePercent);
			this.tabPage1.Controls.Add(this.txtDineAmount);
			this.tabPage1.Controls.Add(this.txtDineMinimum);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Location = new Point(4, 40);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new Padding(3);
			this.tabPage1.Size = new Size(589, 297);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Dine-in";
			this.chkDineinIncluded.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.chkDineinIncluded.BackColor = Color.Transparent;
			this.chkDineinIncluded.Checked = false;
			this.chkDineinIncluded.CheckedBackgroundImage = null;
			this.chkDineinIncluded.CheckedIcon = NResource.ChkBtn_on;
			this.chkDineinIncluded.CheckState = CheckState.Unchecked;
			this.chkDineinIncluded.DisableImage = null;
			this.chkDineinIncluded.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chkDineinIncluded.ForeColor = Color.Navy;
			this.chkDineinIncluded.Icon = NResource.ChkBtn_off;
			this.chkDineinIncluded.LanguageID = "8368";
			this.chkDineinIncluded.Location = new Point(6, 210);
			this.chkDineinIncluded.Name = "chkDineinIncluded";
			this.chkDineinIncluded.Size = new Size(255, 28);
			this.chkDineinIncluded.TabIndex = 20066;
			this.chkDineinIncluded.TagEx = null;
			this.chkDineinIncluded.Text = "Is Included in Price";
			this.chkDineinIncluded.TextAlign = ContentAlignment.MiddleLeft;
			this.chkDineinIncluded.CheckedChanged += new EventHandler(this.chkDineinIncluded_CheckedChanged);
			this.rdoDinePercent.BackColor = Color.Transparent;
			this.rdoDinePercent.CheckedBackgroundImage = null;
			this.rdoDinePercent.CheckedForeColor = Color.Navy;
			this.rdoDinePercent.CheckedIcon = NResource.Radio_on;
			this.rdoDinePercent.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rdoDinePercent.ForeColor = Color.LightSteelBlue;
			this.rdoDinePercent.Icon = NResource.Radio_off;
			this.rdoDinePercent.LanguageID = "6899";
			this.rdoDinePercent.Location = new Point(315, 74);
			this.rdoDinePercent.Name = "rdoDinePercent";
			this.rdoDinePercent.Size = new Size(268, 28);
			this.rdoDinePercent.TabIndex = 20065;
			this.rdoDinePercent.Tag = "";
			this.rdoDinePercent.Text = "Calculate Surcharge By Percentage";
			this.rdoDinePercent.TextAlignment = ContentAlignment.MiddleLeft;
			this.rdoDinePercent.TextImageRelation = TextImageRelation.ImageAboveText;
			this.rdoDinePercent.UseVisualStyleBackColor = true;
			this.rdoDinePercent.CheckedChanged += new EventHandler(this.rdoChargeType_CheckedChanged);
			this.rdoDineAmt.BackColor = Color.Transparent;
			this.rdoDineAmt.CheckedBackgroundImage = null;
			this.rdoDineAmt.CheckedForeColor = Color.Navy;
			this.rdoDineAmt.CheckedIcon = NResource.Radio_on;
			this.rdoDineAmt.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rdoDineAmt.ForeColor = Color.LightSteelBlue;
			this.rdoDineAmt.Icon = NResource.Radio_off;
			this.rdoDineAmt.LanguageID = "6898";
			this.rdoDineAmt.Location = new Point(6, 74);
			this.rdoDineAmt.Name = "rdoDineAmt";
			this.rdoDineAmt.Size = new Size(286, 28);
			this.rdoDineAmt.TabIndex = 20064;
			this.rdoDineAmt.Tag = "";
			this.rdoDineAmt.Text = "Calculate Fixed Amount for Surcharge";
			this.rdoDineAmt.TextAlignment = ContentAlignment.MiddleLeft;
			this.rdoDineAmt.TextImageRelation = TextImageRelation.ImageAboveText;
			this.rdoDineAmt.UseVisualStyleBackColor = true;
			this.rdoDineAmt.CheckedChanged += new EventHandler(this.rdoChargeType_CheckedChanged);
			this.txtDinePercent.BASDCODE = "";
			this.txtDinePercent.Font = new Font("Tahoma", 14.5f, FontStyle.Bold);
			this.txtDinePercent.FORMATSTRING = null;
			this.txtDinePercent.Location = new Point(353, 157);
			this.txtDinePercent.Masked = POSMaskEdit.PMask.all_Percentt;
			this.txtDinePercent.MaxLength = 10;
			this.txtDinePercent.Name = "txtDinePercent";
			this.txtDinePercent.NoEnter = false;
			this.txtDinePercent.Size = new Size(230, 31);
			this.txtDinePercent.TabIndex = 2;
			this.txtDinePercent.TextAlign = HorizontalAlignment.Right;
			this.txtDineAmount.BASDCODE = "";
			this.txtDineAmount.Font = new Font("Tahoma", 14.5f, FontStyle.Bold);
			this.txtDineAmount.FORMATSTRING = null;
			this.txtDineAmount.Location = new Point(353, 112);
			this.txtDineAmount.Masked = POSMaskEdit.PMask.all_Amount;
			this.txtDineAmount.MaxLength = 10;
			this.txtDineAmount.Name = "txtDineAmount";
			this.txtDineAmount.NoEnter = false;
			this.txtDineAmount.Size = new Size(230, 31);
			this.txtDineAmount.TabIndex = 1;
			this.txtDineAmount.TextAlign = HorizontalAlignment.Right;
			this.txtDineMinimum.BackColor = Color.White;
			this.txtDineMinimum.BASDCODE = "";
			this.txtDineMinimum.Font = new Font("Tahoma", 14.5f, FontStyle.Bold);
			this.txtDineMinimum.FORMATSTRING = null;
			this.txtDineMinimum.Location = new Point(353, 20);
			this.txtDineMinimum.Masked = POSMaskEdit.PMask.all_Amount;
			this.txtDineMinimum.MaxLength = 10;
			this.txtDineMinimum.Name = "txtDineMinimum";
			this.txtDineMinimum.NoEnter = false;
			this.txtDineMinimum.Size = new Size(230, 31);
			this.txtDineMinimum.TabIndex = 0;
			this.txtDineMinimum.TextAlign = HorizontalAlignment.Right;
			this.label6.BackColor = Color.Navy;
			this.label6.Export = false;
			this.label6.IsFlexible = false;
			this.label6.Location = new Point(13, 173);
			this.label6.Name = "label6";
			this.label6.Size = new Size(4, 4);
			this.label6.TabIndex = 399;
			this.label7.BackColor = Color.Transparent;
			this.label7.Export = false;
			this.label7.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label7.ForeColor = Color.Navy;
			this.label7.IsFlexible = false;
			this.label7.Location = new Point(20, 164);
			this.label7.Name = "label7";
			this.label7.Size = new Size(276, 21);
			this.label7.TabIndex = 398;
			this.label7.Tag = "2082";
			this.label7.Text = "Auto Surcharge (%)";
			this.label7.TextAlign = ContentAlignment.MiddleLeft;
			this.label2.BackColor = Color.Navy;
			this.label2.Export = false;
			this.label2.IsFlexible = false;
			this.label2.Location = new Point(13, 128);
			this.label2.Name = "label2";
			this.label2.Size = new Size(4, 4);
			this.label2.TabIndex = 396;
			this.label3.BackColor = Color.Transparent;
			this.label3.Export = false;
			this.label3.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label3.ForeColor = Color.Navy;
			this.label3.IsFlexible = false;
			this.label3.Location = new Point(20, 119);
			this.label3.Name = "label3";
			this.label3.Size = new Size(276, 21);
			this.label3.TabIndex = 395;
			this.label3.Tag = "2083";
			this.label3.Text = "Auto Surcharge Amount";
			this.label3.TextAlign = ContentAlignment.MiddleLeft;
			this.label4.BackColor = Color.Navy;
			this.label4.Export = false;
			this.label4.IsFlexible = false;
			this.label4.Location = new Point(13, 36);
			this.label4.Name = "label4";
			this.label4.Size = new Size(4, 4);
			this.label4.TabIndex = 393;
			this.label5.BackColor = Color.Transparent;
			this.label5.Export = false;
			this.label5.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label5.ForeColor = Color.Navy;
			this.label5.IsFlexible = false;
			this.label5.Location = new Point(20, 27);
			this.label5.Name = "label5";
			this.label5.Size = new Size(276, 21);
			this.label5.TabIndex = 392;
			this.label5.Tag = "2084";
			this.label5.Text = "Minimum Amount for Surcharge Exempt";
			this.label5.TextAlign = ContentAlignment.MiddleLeft;
			this.tabControlMain.Controls.Add(this.tabPage1);
			this.tabControlMain.Controls.Add(this.tabPage2);
			this.tabControlMain.Controls.Add(this.tabPage3);
			this.tabControlMain.Controls.Add(this.tabPage4);
			this.tabControlMain.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.tabControlMain.HotTrack = true;
			this.tabControlMain.ItemSize = new Size(140, 36);
			this.tabControlMain.Location = new Point(11, 66);
			this.tabControlMain.Name = "tabControlMain";
			this.tabControlMain.SelectedIndex = 0;
			this.tabControlMain.Size = new Size(597, 341);
			this.tabControlMain.SizeMode = TabSizeMode.Fixed;
			this.tabControlMain.TabIndex = 405;
			this.tabControlMain.Tag = "1134|1135|1137|1136";
			this.tabControlMain.SelectedIndexChanged += new EventHandler(this.tabControlMain_SelectedIndexChanged);
			this.tabPage2.BackColor = Color.Gainsboro;
			this.tabPage2.Controls.Add(this.chkQserveIncluded);
			this.tabPage2.Controls.Add(this.rdoQuickPercent);
			this.tabPage2.Controls.Add(this.rdoQuickAmt);
			this.tabPage2.Controls.Add(this.txtQuickMinimum);
			this.tabPage2.Controls.Add(this.txtQuickPercent);
			this.tabPage2.Controls.Add(this.label19);
			this.tabPage2.Controls.Add(this.label9);
			this.tabPage2.Controls.Add(this.label11);
			this.tabPage2.Controls.Add(this.txtQuickAmount);
			this.tabPage2.Controls.Add(this.label8);
			this.tabPage2.Controls.Add(this.label10);
			this.tabPage2.Controls.Add(this.label12);
			this.tabPage2.Location = new Point(4, 40);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new Padding(3);
			this.tabPage2.Size = new Size(589, 297);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Quick Serve";
			this.chkQserveIncluded.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.chkQserveIncluded.BackColor = Color.Transparent;
			this.chkQserveIncluded.Checked = false;
			this.chkQserveIncluded.CheckedBackgroundImage = null;
			this.chkQserveIncluded.CheckedIcon = NResource.ChkBtn_on;
			this.chkQserveIncluded.CheckState = CheckState.Unchecked;
			this.chkQserveIncluded.DisableImage = null;
			this.chkQserveIncluded.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chkQserveIncluded.ForeColor = Color.Navy;
			this.chkQserveIncluded.Icon = NResource.ChkBtn_off;
			this.chkQserveIncluded.LanguageID = "8368";
			this.chkQserveIncluded.Location = new Point(6, 211);
			this.chkQserveIncluded.Name = "chkQserveIncluded";
			this.chkQserveIncluded.Size = new Size(255, 28);
			this.chkQserveIncluded.TabIndex = 20068;
			this.chkQserveIncluded.TagEx = null;
			this.chkQserveIncluded.Text = "Is Included in Price";
			this.chkQserveIncluded.TextAlign = ContentAlignment.MiddleLeft;
			this.chkQserveIncluded.CheckedChanged += new EventHandler(this.chkQserveIncluded_CheckedChanged);
			this.rdoQuickPercent.BackColor = Color.Transparent;
			this.rdoQuickPercent.CheckedBackgroundImage = null;
			this.rdoQuickPercent.CheckedForeColor = Color.Navy;
			this.rdoQuickPercent.CheckedIcon = NResource.Radio_on;
			this.rdoQuickPercent.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rdoQuickPercent.ForeColor = Color.LightSteelBlue;
			this.rdoQuickPercent.Icon = NResource.Radio_off;
			this.rdoQuickPercent.LanguageID = "6899";
			this.rdoQuickPercent.Location = new Point(315, 74);
			this.rdoQuickPercent.Name = "rdoQuickPercent";
			this.rdoQuickPercent.Size = new Size(268, 28);
			this.rdoQuickPercent.TabIndex = 20067;
			this.rdoQuickPercent.Tag = "";
			this.rdoQuickPercent.Text = "Calculate Surcharge By Percentage";
			this.rdoQuickPercent.TextAlignment = ContentAlignment.MiddleLeft;
			this.rdoQuickPercent.TextImageRelation = TextImageRelation.ImageAboveText;
			this.rdoQuickPercent.UseVisualStyleBackColor = true;
			this.rdoQuickPercent.CheckedChanged += new EventHandler(this.rdoChargeType_CheckedChanged);
			this.rdoQuickAmt.BackColor = Color.Transparent;
			this.rdoQuickAmt.CheckedBackgroundImage = null;
			this.rdoQuickAmt.CheckedForeColor = Color.Navy;
			this.rdoQuickAmt.CheckedIcon = NResource.Radio_on;
			this.rdoQuickAmt.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rdoQuickAmt.ForeColor = Color.LightSteelBlue;
			this.rdoQuickAmt.Icon = NResource.Radio_off;
			this.rdoQuickAmt.LanguageID = "6898";
			this.rdoQuickAmt.Location = new Point(6, 74);
			this.rdoQuickAmt.Name = "rdoQuickAmt";
			this.rdoQuickAmt.Size = new Size(286, 28);
			this.rdoQuickAmt.TabIndex = 20066;
			this.rdoQuickAmt.Tag = "";
			this.rdoQuickAmt.Text = "Calculate Fixed Amount for Surcharge";
			this.rdoQuickAmt.TextAlignment = ContentAlignment.MiddleLeft;
			this.rdoQuickAmt.TextImageRelation = TextImageRelation.ImageAboveText;
			this.rdoQuickAmt.UseVisualStyleBackColor = true;
			this.rdoQuickAmt.CheckedChanged += new EventHandler(this.rdoChargeType_CheckedChanged);
			this.txtQuickMinimum.BackColor = Color.FromArgb(255, 192, 128);
			this.txtQuickMinimum.BASDCODE = "";
			this.txtQuickMinimum.Font = new Font("Tahoma", 14.5f, FontStyle.Bold);
			this.txtQuickMinimum.FORMATSTRING = null;
			this.txtQuickMinimum.Location = new Point(353, 20);
			this.txtQuickMinimum.Masked = POSMaskEdit.PMask.all_Amount;
			this.txtQuickMinimum.MaxLength = 10;
			this.txtQuickMinimum.Name = "txtQuickMinimum";
			this.txtQuickMinimum.NoEnter = false;
			this.txtQuickMinimum.Size = new Size(230, 31);
			this.txtQuickMinimum.TabIndex = 0;
			this.txtQuickMinimum.TextAlign = HorizontalAlignment.Right;
			this.txtQuickPercent.BASDCODE = "";
			this.txtQuickPercent.Font = new Font("Tahoma", 14.5f, FontStyle.Bold);
			this.txtQuickPercent.FORMATSTRING = null;
			this.txtQuickPercent.Location = new Point(353, 157);
			this.txtQuickPercent.Masked = POSMaskEdit.PMask.all_Percentt;
			this.txtQuickPercent.MaxLength = 10;
			this.txtQuickPercent.Name = "txtQuickPercent";
			this.txtQuickPercent.NoEnter = false;
			this.txtQuickPercent.Size = new Size(230, 31);
			this.txtQuickPercent.TabIndex = 2;
			this.txtQuickPercent.TextAlign = HorizontalAlignment.Right;
			this.label19.BackColor = Color.Transparent;
			this.label19.Export = false;
			this.label19.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label19.ForeColor = Color.Navy;
			this.label19.IsFlexible = false;
			this.label19.Location = new Point(20, 27);
			this.label19.Name = "label19";
			this.label19.Size = new Size(276, 21);
			this.label19.TabIndex = 420;
			this.label19.Tag = "2084";
			this.label19.Text = "Minimum Amount for Surcharge Exempt";
			this.label19.TextAlign = ContentAlignment.MiddleLeft;
			this.label9.BackColor = Color.Transparent;
			this.label9.Export = false;
			this.label9.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label9.ForeColor = Color.Navy;
			this.label9.IsFlexible = false;
			this.label9.Location = new Point(20, 164);
			this.label9.Name = "label9";
			this.label9.Size = new Size(276, 21);
			this.label9.TabIndex = 419;
			this.label9.Tag = "2082";
			this.label9.Text = "Auto Surcharge (%)";
			this.label9.TextAlign = ContentAlignment.MiddleLeft;
			this.label11.BackColor = Color.Transparent;
			this.label11.Export = false;
			this.label11.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label11.ForeColor = Color.Navy;
			this.label11.IsFlexible = false;
			this.label11.Location = new Point(20, 119);
			this.label11.Name = "label11";
			this.label11.Size = new Size(276, 21);
			this.label11.TabIndex = 418;
			this.label11.Tag = "2083";
			this.label11.Text = "Auto Surcharge Amount";
			this.label11.TextAlign = ContentAlignment.MiddleLeft;
			this.txtQuickAmount.BackColor = Color.White;
			this.txtQuickAmount.BASDCODE = "";
			this.txtQuickAmount.Font = new Font("Tahoma", 14.5f, FontStyle.Bold);
			this.txtQuickAmount.FORMATSTRING = null;
			this.txtQuickAmount.Location = new Point(353, 112);
			this.txtQuickAmount.Masked = POSMaskEdit.PMask.all_Amount;
			this.txtQuickAmount.MaxLength = 10;
			this.txtQuickAmount.Name = "txtQuickAmount";
			this.txtQuickAmount.NoEnter = false;
			this.txtQuickAmount.Size = new Size(230, 31);
			this.txtQuickAmount.TabIndex = 1;
			this.txtQuickAmount.TextAlign = HorizontalAlignment.Right;
			this.label8.BackColor = Color.Navy;
			this.label8.Export = false;
			this.label8.IsFlexible = false;
			this.label8.Location = new Point(13, 173);
			this.label8.Name = "label8";
			this.label8.Size = new Size(4, 4);
			this.label8.TabIndex = 412;
			this.label10.BackColor = Color.Navy;
			this.label10.Export = false;
			this.label10.IsFlexible = false;
			this.label10.Location = new Point(13, 128);
			this.label10.Name = "label10";
			this.label10.Size = new Size(4, 4);
			this.label10.TabIndex = 409;
			this.label12.BackColor = Color.Navy;
			this.label12.Export = false;
			this.label12.IsFlexible = false;
			this.label12.Location = new Point(13, 36);
			this.label12.Name = "label12";
			this.label12.Size = new Size(4, 4);
			this.label12.TabIndex = 406;
			this.tabPage3.BackColor = Color.Gainsboro;
			this.tabPage3.Controls.Add(this.chkDeliveryIncluded);
			this.tabPage3.Controls.Add(this.rdoDeliveryPercent);
			this.tabPage3.Controls.Add(this.rdoDeliveryAmt);
			this.tabPage3.Controls.Add(this.txtDeliveryPercent);
			this.tabPage3.Controls.Add(this.txtBisDelivery);
			this.tabPage3.Controls.Add(this.label20);
			this.tabPage3.Controls.Add(this.label21);
			this.tabPage3.Controls.Add(this.label13);
			this.tabPage3.Controls.Add(this.label15);
			this.tabPage3.Controls.Add(this.label17);
			this.tabPage3.Controls.Add(this.txtDeliveryAmount);
			this.tabPage3.Controls.Add(this.txtDeliveryMinimum);
			this.tabPage3.Controls.Add(this.label14);
			this.tabPage3.Controls.Add(this.label16);
			this.tabPage3.Controls.Add(this.label18);
			this.tabPage3.Location = new Point(4, 40);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new Padding(3);
			this.tabPage3.Size = new Size(589, 297);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Delivery";
			this.chkDeliveryIncluded.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.chkDeliveryIncluded.BackColor = Color.Transparent;
			this.chkDeliveryIncluded.Checked = false;
			this.chkDeliveryIncluded.CheckedBackgroundImage = null;
			this.chkDeliveryIncluded.CheckedIcon = NResource.ChkBtn_on;
			this.chkDeliveryIncluded.CheckState = CheckState.Unchecked;
			this.chkDeliveryIncluded.DisableImage = null;
			this.chkDeliveryIncluded.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chkDeliveryIncluded.ForeColor = Color.Navy;
			this.chkDeliveryIncluded.Icon = NResource.ChkBtn_off;
			this.chkDeliveryIncluded.LanguageID = "8368";
			this.chkDeliveryIncluded.Location = new Point(6, 232);
			this.chkDeliveryIncluded.Name = "chkDeliveryIncluded";
			this.chkDeliveryIncluded.Size = new Size(255, 28);
			this.chkDeliveryIncluded.TabIndex = 20070;
			this.chkDeliveryIncluded.TagEx = null;
			this.chkDeliveryIncluded.Text = "Is Included in Price";
			this.chkDeliveryIncluded.TextAlign = ContentAlignment.MiddleLeft;
			this.chkDeliveryIncluded.CheckedChanged += new EventHandler(this.chkDeliveryIncluded_CheckedChanged);
			this.rdoDeliveryPercent.BackColor = Color.Transparent;
			this.rdoDeliveryPercent.CheckedBackgroundImage = null;
			this.rdoDeliveryPercent.CheckedForeColor = Color.Navy;
			this.rdoDeliveryPercent.CheckedIcon = NResource.Radio_on;
			this.rdoDeliveryPercent.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rdoDeliveryPercent.ForeColor = Color.LightSteelBlue;
			this.rdoDeliveryPercent.Icon = NResource.Radio_off;
			this.rdoDeliveryPercent.LanguageID = "6899";
			this.rdoDeliveryPercent.Location = new Point(315, 62);
			this.rdoDeliveryPercent.Name = "rdoDeliveryPercent";
			this.rdoDeliveryPercent.Size = new Size(268, 28);
			this.rdoDeliveryPercent.TabIndex = 20069;
			this.rdoDeliveryPercent.Tag = "";
			this.rdoDeliveryPercent.Text = "Calculate Surcharge By Percentage";
			this.rdoDeliveryPercent.TextAlignment = ContentAlignment.MiddleLeft;
			this.rdoDeliveryPercent.TextImageRelation = TextImageRelation.ImageAboveText;
			this.rdoDeliveryPercent.UseVisualStyleBackColor = true;
			this.rdoDeliveryPercent.CheckedChanged += new EventHandler(this.rdoChargeType_CheckedChanged);
			this.rdoDeliveryAmt.BackColor = Color.Transparent;
			this.rdoDeliveryAmt.CheckedBackgroundImage = null;
			this.rdoDeliveryAmt.CheckedForeColor = Color.Navy;
			this.rdoDeliveryAmt.CheckedIcon = NResource.Radio_on;
			this.rdoDeliveryAmt.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rdoDeliveryAmt.ForeColor = Color.LightSteelBlue;
			this.rdoDeliveryAmt.Icon = NResource.Radio_off;
			this.rdoDeliveryAmt.LanguageID = "6898";
			this.rdoDeliveryAmt.Location = new Point(6, 62);
			this.rdoDeliveryAmt.Name = "rdoDeliveryAmt";
			this.rdoDeliveryAmt.Size = new Size(286, 28);
			this.rdoDeliveryAmt.TabIndex = 20068;
			this.rdoDeliveryAmt.Tag = "";
			this.rdoDeliveryAmt.Text = "Calculate Fixed Amount for Surcharge";
			this.rdoDeliveryAmt.TextAlignment = ContentAlignment.MiddleLeft;
			this.rdoDeliveryAmt.TextImageRelation = TextImageRelation.ImageAboveText;
			this.rdoDeliveryAmt.UseVisualStyleBackColor = true;
			this.rdoDeliveryAmt.CheckedChanged += new EventHandler(this.rdoChargeType_CheckedChanged);
			this.txtDeliveryPercent.BASDCODE = "";
			this.txtDeliveryPercent.Font = new Font("Tahoma", 14.5f, FontStyle.Bold);
			this.txtDeliveryPercent.FORMATSTRING = null;
			this.txtDeliveryPercent.Location = new Point(353, 145);
			this.txtDeliveryPercent.Masked = POSMaskEdit.PMask.all_Percentt;
			this.txtDeliveryPercent.MaxLength = 10;
			this.txtDeliveryPercent.Name = "txtDeliveryPercent";
			this.txtDeliveryPercent.NoEnter = false;
			this.txtDeliveryPercent.Size = new Size(230, 31);
			this.txtDeliveryPercent.TabIndex = 2;
			this.txtDeliveryPercent.TextAlign = HorizontalAlignment.Right;
			this.txtBisDelivery.BackColor = Color.White;
			this.txtBisDelivery.BASDCODE = "";
			this.txtBisDelivery.Font = new Font("Tahoma", 14.5f, FontStyle.Bold);
			this.txtBisDelivery.FORMATSTRING = null;
			this.txtBisDelivery.Location = new Point(353, 190);
			this.txtBisDelivery.Masked = POSMaskEdit.PMask.all_Amount;
			this.txtBisDelivery.MaxLength = 10;
			this.txtBisDelivery.Name = "txtBisDelivery";
			this.txtBisDelivery.NoEnter = false;
			this.txtBisDelivery.Size = new Size(230, 31);
			this.txtBisDelivery.TabIndex = 3;
			this.txtBisDelivery.TextAlign = HorizontalAlignment.Right;
			this.label20.BackColor = Color.Navy;
			this.label20.Export = false;
			this.label20.IsFlexible = false;
			this.label20.Location = new Point(13, 206);
			this.label20.Name = "label20";
			this.label20.Size = new Size(4, 4);
			this.label20.TabIndex = 423;
			this.label21.BackColor = Color.Transparent;
			this.label21.Export = false;
			this.label21.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label21.ForeColor = Color.Navy;
			this.label21.IsFlexible = false;
			this.label21.Location = new Point(20, 197);
			this.label21.Name = "label21";
			this.label21.Size = new Size(276, 21);
			this.label21.TabIndex = 422;
			this.label21.Tag = "2089";
			this.label21.Text = "Minimum Amount for Delivery Exempt";
			this.label21.TextAlign = ContentAlignment.MiddleLeft;
			this.label13.BackColor = Color.Transparent;
			this.label13.Export = false;
			this.label13.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label13.ForeColor = Color.Navy;
			this.label13.IsFlexible = false;
			this.label13.Location = new Point(20, 27);
			this.label13.Name = "label13";
			this.label13.Size = new Size(276, 21);
			this.label13.TabIndex = 421;
			this.label13.Tag = "2084";
			this.label13.Text = "Minimum Amount for Surcharge Exempt";
			this.label13.TextAlign = ContentAlignment.MiddleLeft;
			this.label15.BackColor = Color.Transparent;
			this.label15.Export = false;
			this.label15.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label15.ForeColor = Color.Navy;
			this.label15.IsFlexible = false;
			this.label15.Location = new Point(20, 152);
			this.label15.Name = "label15";
			this.label15.Size = new Size(276, 21);
			this.label15.TabIndex = 420;
			this.label15.Tag = "2082";
			this.label15.Text = "Auto Surcharge (%)";
			this.label15.TextAlign = ContentAlignment.MiddleLeft;
			this.label17.BackColor = Color.Transparent;
			this.label17.Export = false;
			this.label17.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label17.ForeColor = Color.Navy;
			this.label17.IsFlexible = false;
			this.label17.Location = new Point(20, 107);
			this.label17.Name = "label17";
			this.label17.Size = new Size(276, 21);
			this.label17.TabIndex = 419;
			this.label17.Tag = "2083";
			this.label17.Text = "Auto Surcharge Amount";
			this.label17.TextAlign = ContentAlignment.MiddleLeft;
			this.txtDeliveryAmount.BASDCODE = "";
			this.txtDeliveryAmount.Font = new Font("Tahoma", 14.5f, FontStyle.Bold);
			this.txtDeliveryAmount.FORMATSTRING = null;
			this.txtDeliveryAmount.Location = new Point(353, 100);
			this.txtDeliveryAmount.Masked = POSMaskEdit.PMask.all_Amount;
			this.txtDeliveryAmount.MaxLength = 10;
			this.txtDeliveryAmount.Name = "txtDeliveryAmount";
			this.txtDeliveryAmount.NoEnter = false;
			this.txtDeliveryAmount.Size = new Size(230, 31);
			this.txtDeliveryAmount.TabIndex = 1;
			this.txtDeliveryAmount.TextAlign = HorizontalAlignment.Right;
			this.txtDeliveryMinimum.BackColor = Color.White;
			this.txtDeliveryMinimum.BASDCODE = "";
			this.txtDeliveryMinimum.Font = new Font("Tahoma", 14.5f, FontStyle.Bold);
			this.txtDeliveryMinimum.FORMATSTRING = null;
			this.txtDeliveryMinimum.Location = new Point(353, 20);
			this.txtDeliveryMinimum.Masked = POSMaskEdit.PMask.all_Amount;
			this.txtDeliveryMinimum.MaxLength = 10;
			this.txtDeliveryMinimum.Name = "txtDeliveryMinimum";
			this.txtDeliveryMinimum.NoEnter = false;
			this.txtDeliveryMinimum.Size = new Size(230, 31);
			this.txtDeliveryMinimum.TabIndex = 0;
			this.txtDeliveryMinimum.TextAlign = HorizontalAlignment.Right;
			this.label14.BackColor = Color.Navy;
			this.label14.Export = false;
			this.label14.IsFlexible = false;
			this.label14.Location = new Point(13, 163);
			this.label14.Name = "label14";
			this.label14.Size = new Size(4, 4);
			this.label14.TabIndex = 412;
			this.label16.BackColor = Color.Navy;
			this.label16.Export = false;
			this.label16.IsFlexible = false;
			this.label16.Location = new Point(13, 116);
			this.label16.Name = "label16";
			this.label16.Size = new Size(4, 4);
			this.label16.TabIndex = 409;
			this.label18.BackColor = Color.Navy;
			this.label18.Export = false;
			this.label18.IsFlexible = false;
			this.label18.Location = new Point(13, 36);
			this.label18.Name = "label18";
			this.label18.Size = new Size(4, 4);
			this.label18.TabIndex = 406;
			this.tabPage4.BackColor = Color.Gainsboro;
			this.tabPage4.Controls.Add(this.chkDriveThruIncluded);
			this.tabPage4.Controls.Add(this.rdoDriveThruPercent);
			this.tabPage4.Controls.Add(this.rdoDriveThruAmt);
			this.tabPage4.Controls.Add(this.txtDriveThruMinimum);
			this.tabPage4.Controls.Add(this.txtDriveThruPercent);
			this.tabPage4.Controls.Add(this.posLabel1);
			this.tabPage4.Controls.Add(this.posLabel2);
			this.tabPage4.Controls.Add(this.posLabel3);
			this.tabPage4.Controls.Add(this.txtDriveThruAmount);
			this.tabPage4.Controls.Add(this.posLabel4);
			this.tabPage4.Controls.Add(this.posLabel5);
			this.tabPage4.Controls.Add(this.posLabel6);
			this.tabPage4.Location = new Point(4, 40);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new Padding(3);
			this.tabPage4.Size = new Size(589, 297);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Drive-Thru";
			this.chkDriveThruIncluded.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.chkDriveThruIncluded.BackColor = Color.Transparent;
			this.chkDriveThruIncluded.Checked = false;
			this.chkDriveThruIncluded.CheckedBackgroundImage = null;
			this.chkDriveThruIncluded.CheckedIcon = NResource.ChkBtn_on;
			this.chkDriveThruIncluded.CheckState = CheckState.Unchecked;
			this.chkDriveThruIncluded.DisableImage = null;
			this.chkDriveThruIncluded.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chkDriveThruIncluded.ForeColor = Color.Navy;
			this.chkDriveThruIncluded.Icon = NResource.ChkBtn_off;
			this.chkDriveThruIncluded.LanguageID = "8368";
			this.chkDriveThruIncluded.Location = new Point(6, 215);
			this.chkDriveThruIncluded.Name = "chkDriveThruIncluded";
			this.chkDriveThruIncluded.Size = new Size(255, 28);
			this.chkDriveThruIncluded.TabIndex = 20069;
			this.chkDriveThruIncluded.TagEx = null;
			this.chkDriveThruIncluded.Text = "Is Included in Price";
			this.chkDriveThruIncluded.TextAlign = ContentAlignment.MiddleLeft;
			this.chkDriveThruIncluded.CheckedChanged += new EventHandler(this.chkDriveThruIncluded_CheckedChanged);
			this.rdoDriveThruPercent.BackColor = Color.Transparent;
			this.rdoDriveThruPercent.CheckedBackgroundImage = null;
			this.rdoDriveThruPercent.CheckedForeColor = Color.Navy;
			this.rdoDriveThruPercent.CheckedIcon = NResource.Radio_on;
			this.rdoDriveThruPercent.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rdoDriveThruPercent.ForeColor = Color.LightSteelBlue;
			this.rdoDriveThruPercent.Icon = NResource.Radio_off;
			this.rdoDriveThruPercent.LanguageID = "6899";
			this.rdoDriveThruPercent.Location = new Point(315, 74);
			this.rdoDriveThruPercent.Name = "rdoDriveThruPercent";
			this.rdoDriveThruPercent.Size = new Size(268, 28);
			this.rdoDriveThruPercent.TabIndex = 20067;
			this.rdoDriveThruPercent.Tag = "";
			this.rdoDriveThruPercent.Text = "Calculate Surcharge By Percentage";
			this.rdoDriveThruPercent.TextAlignment = ContentAlignment.MiddleLeft;
			this.rdoDriveThruPercent.TextImageRelation = TextImageRelation.ImageAboveText;
			this.rdoDriveThruPercent.UseVisualStyleBackColor = true;
			this.rdoDriveThruPercent.CheckedChanged += new EventHandler(this.rdoChargeType_CheckedChanged);
			this.rdoDriveThruAmt.BackColor = Color.Transparent;
			this.rdoDriveThruAmt.CheckedBackgroundImage = null;
			this.rdoDriveThruAmt.CheckedForeColor = Color.Navy;
			this.rdoDriveThruAmt.CheckedIcon = NResource.Radio_on;
			this.rdoDriveThruAmt.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rdoDriveThruAmt.ForeColor = Color.LightSteelBlue;
			this.rdoDriveThruAmt.Icon = NResource.Radio_off;
			this.rdoDriveThruAmt.LanguageID = "6898";
			this.rdoDriveThruAmt.Location = new Point(6, 74);
			this.rdoDriveThruAmt.Name = "rdoDriveThruAmt";
			this.rdoDriveThruAmt.Size = new Size(286, 28);
			this.rdoDriveThruAmt.TabIndex = 20066;
			this.rdoDriveThruAmt.Tag = "";
			this.rdoDriveThruAmt.Text = "Calculate Fixed Amount for Surcharge";
			this.rdoDriveThruAmt.TextAlignment = ContentAlignment.MiddleLeft;
			this.rdoDriveThruAmt.TextImageRelation = TextImageRelation.ImageAboveText;
			this.rdoDriveThruAmt.UseVisualStyleBackColor = true;
			this.rdoDriveThruAmt.CheckedChanged += new EventHandler(this.rdoChargeType_CheckedChanged);
			this.txtDriveThruMinimum.BackColor = Color.FromArgb(255, 192, 128);
			this.txtDriveThruMinimum.BASDCODE = "";
			this.txtDriveThruMinimum.Font = new Font("Tahoma", 14.5f, FontStyle.Bold);
			this.txtDriveThruMinimum.FORMATSTRING = null;
			this.txtDriveThruMinimum.Location = new Point(353, 20);
			this.txtDriveThruMinimum.Masked = POSMaskEdit.PMask.all_Amount;
			this.txtDriveThruMinimum.MaxLength = 10;
			this.txtDriveThruMinimum.Name = "txtDriveThruMinimum";
			this.txtDriveThruMinimum.NoEnter = false;
			this.txtDriveThruMinimum.Size = new Size(230, 31);
			this.txtDriveThruMinimum.TabIndex = 0;
			this.txtDriveThruMinimum.TextAlign = HorizontalAlignment.Right;
			this.txtDriveThruPercent.BASDCODE = "";
			this.txtDriveThruPercent.Font = new Font("Tahoma", 14.5f, FontStyle.Bold);
			this.txtDriveThruPercent.FORMATSTRING = null;
			this.txtDriveThruPercent.Location = new Point(353, 157);
			this.txtDriveThruPercent.Masked = POSMaskEdit.PMask.all_Percentt;
			this.txtDriveThruPercent.MaxLength = 10;
			this.txtDriveThruPercent.Name = "txtDriveThruPercent";
			this.txtDriveThruPercent.NoEnter = false;
			this.txtDriveThruPercent.Size = new Size(230, 31);
			this.txtDriveThruPercent.TabIndex = 2;
			this.txtDriveThruPercent.TextAlign = HorizontalAlignment.Right;
			this.posLabel1.BackColor = Color.Transparent;
			this.posLabel1.Export = false;
			this.posLabel1.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.posLabel1.ForeColor = Color.Navy;
			this.posLabel1.IsFlexible = false;
			this.posLabel1.Location = new Point(20, 27);
			this.posLabel1.Name = "posLabel1";
			this.posLabel1.Size = new Size(276, 21);
			this.posLabel1.TabIndex = 420;
			this.posLabel1.Tag = "2084";
			this.posLabel1.Text = "Minimum Amount for Surcharge Exempt";
			this.posLabel1.TextAlign = ContentAlignment.MiddleLeft;
			this.posLabel2.BackColor = Color.Transparent;
			this.posLabel2.Export = false;
			this.posLabel2.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.posLabel2.ForeColor = Color.Navy;
			this.posLabel2.IsFlexible = false;
			this.posLabel2.Location = new Point(20, 164);
			this.posLabel2.Name = "posLabel2";
			this.posLabel2.Size = new Size(276, 21);
			this.posLabel2.TabIndex = 419;
			this.posLabel2.Tag = "2082";
			this.posLabel2.Text = "Auto Surcharge (%)";
			this.posLabel2.TextAlign = ContentAlignment.MiddleLeft;
			this.posLabel3.BackColor = Color.Transparent;
			this.posLabel3.Export = false;
			this.posLabel3.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.posLabel3.ForeColor = Color.Navy;
			this.posLabel3.IsFlexible = false;
			this.posLabel3.Location = new Point(20, 119);
			this.posLabel3.Name = "posLabel3";
			this.posLabel3.Size = new Size(276, 21);
			this.posLabel3.TabIndex = 418;
			this.posLabel3.Tag = "2083";
			this.posLabel3.Text = "Auto Surcharge Amount";
			this.posLabel3.TextAlign = ContentAlignment.MiddleLeft;
			this.txtDriveThruAmount.BackColor = Color.White;
			this.txtDriveThruAmount.BASDCODE = "";
			this.txtDriveThruAmount.Font = new Font("Tahoma", 14.5f, FontStyle.Bold);
			this.txtDriveThruAmount.FORMATSTRING = null;
			this.txtDriveThruAmount.Location = new Point(353, 112);
			this.txtDriveThruAmount.Masked = POSMaskEdit.PMask.all_Amount;
			this.txtDriveThruAmount.MaxLength = 10;
			this.txtDriveThruAmount.Name = "txtDriveThruAmount";
			this.txtDriveThruAmount.NoEnter = false;
			this.txtDriveThruAmount.Size = new Size(230, 31);
			this.txtDriveThruAmount.TabIndex = 1;
			this.txtDriveThruAmount.TextAlign = HorizontalAlignment.Right;
			this.posLabel4.BackColor = Color.Navy;
			this.posLabel4.Export = false;
			this.posLabel4.IsFlexible = false;
			this.posLabel4.Location = new Point(13, 173);
			this.posLabel4.Name = "posLabel4";
			this.posLabel4.Size = new Size(4, 4);
			this.posLabel4.TabIndex = 412;
			this.posLabel5.BackColor = Color.Navy;
			this.posLabel5.Export = false;
			this.posLabel5.IsFlexible = false;
			this.posLabel5.Location = new Point(13, 128);
			this.posLabel5.Name = "posLabel5";
			this.posLabel5.Size = new Size(4, 4);
			this.posLabel5.TabIndex = 409;
			this.posLabel6.BackColor = Color.Navy;
			this.posLabel6.Export = false;
			this.posLabel6.IsFlexible = false;
			this.posLabel6.Location = new Point(13, 36);
			this.posLabel6.Name = "posLabel6";
			this.posLabel6.Size = new Size(4, 4);
			this.posLabel6.TabIndex = 406;
			this.pnlCenter.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.pnlCenter.BackColor = Color.Gainsboro;
			this.pnlCenter.ColumnsPerRow = 0;
			this.pnlCenter.Controls.Add(this.btnSave);
			this.pnlCenter.Controls.Add(this.chkUseSurcharge);
			this.pnlCenter.Controls.Add(this.tabControlMain);
			this.pnlCenter.Export = false;
			this.pnlCenter.Location = new Point(10, 50);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Row = 0;
			this.pnlCenter.Size = new Size(620, 486);
			this.pnlCenter.TabIndex = 345;
			this.pnlCenter.WidthPercent = 0;
			this.btnSave.BackColor = Color.Transparent;
			this.btnSave.BackgroundImage = NResource._1btnON_116x58;
			this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnSave.DisableForeColor = Color.White;
			this.btnSave.DisableImage = NResource._1btnOFF_116x58;
			this.btnSave.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
			this.btnSave.ForeColor = Color.FromArgb(83, 83, 83);
			this.btnSave.LanguageID = "1099";
			this.btnSave.Location = new Point(488, 413);
			this.btnSave.MouseDownForeColor = Color.White;
			this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(116, 58);
			this.btnSave.TabIndex = 411;
			this.btnSave.Text = "Save";
			this.btnSave.TextAlign = ContentAlignment.MiddleCenter;
			this.btnSave.MouseClick += new MouseEventHandler(this.btnSave_MouseClick);
			this.chkUseSurcharge.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.chkUseSurcharge.BackColor = Color.Transparent;
			this.chkUseSurcharge.Checked = false;
			this.chkUseSurcharge.CheckedBackgroundImage = null;
			this.chkUseSurcharge.CheckedIcon = NResource.ChkBtn_on;
			this.chkUseSurcharge.CheckState = CheckState.Unchecked;
			this.chkUseSurcharge.DisableImage = null;
			this.chkUseSurcharge.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chkUseSurcharge.ForeColor = Color.Navy;
			this.chkUseSurcharge.Icon = NResource.ChkBtn_off;
			this.chkUseSurcharge.LanguageID = "2085";
			this.chkUseSurcharge.Location = new Point(10, 23);
			this.chkUseSurcharge.Name = "chkUseSurcharge";
			this.chkUseSurcharge.Size = new Size(598, 28);
			this.chkUseSurcharge.TabIndex = 144;
			this.chkUseSurcharge.TagEx = null;
			this.chkUseSurcharge.Text = "Use Surcharge";
			this.chkUseSurcharge.TextAlign = ContentAlignment.MiddleLeft;
			this.chkUseSurcharge.CheckedChanged += new EventHandler(this.chkUseSurcharge_CheckedChanged);
			this.label1.BackColor = Color.Transparent;
			this.label1.Export = false;
			this.label1.Font = new Font("Tahoma", 16f, FontStyle.Bold);
			this.label1.ForeColor = Color.White;
			this.label1.IsFlexible = false;
			this.label1.Location = new Point(12, 6);
			this.label1.Name = "label1";
			this.label1.Size = new Size(295, 32);
			this.label1.TabIndex = 343;
			this.label1.Tag = "1376";
			this.label1.Text = "Surcharge";
			this.label1.TextAlign = ContentAlignment.MiddleLeft;
			this.btnClose.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnClose.BackColor = Color.Transparent;
			this.btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
			this.btnClose.LanguageID = "";
			this.btnClose.Location = new Point(578, 0);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(60, 41);
			this.btnClose.TabIndex = 344;
			this.btnClose.Text = "pbIconButton1";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			this.lblLine.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.lblLine.BackColor = Color.Gray;
			this.lblLine.Export = false;
			this.lblLine.IsFlexible = false;
			this.lblLine.Location = new Point(576, 13);
			this.lblLine.Name = "lblLine";
			this.lblLine.Size = new Size(1, 27);
			this.lblLine.TabIndex = 453;
			this.btnKeyboard.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnKeyboard.BackColor = Color.Transparent;
			this.btnKeyboard.BackgroundImage = (Image)resources.GetObject("btnKeyboard.BackgroundImage");
			this.btnKeyboard.DisableForeColor = Color.DimGray;
			this.btnKeyboard.DisableImage = (Image)resources.GetObject("btnKeyboard.DisableImage");
			this.btnKeyboard.LanguageID = "";
			this.btnKeyboard.Location = new Point(522, 9);
			this.btnKeyboard.MouseDownForeColor = Color.White;
			this.btnKeyboard.MouseDownImage = (Image)resources.GetObject("btnKeyboard.MouseDownImage");
			this.btnKeyboard.Name = "btnKeyboard";
			this.btnKeyboard.Size = new Size(32, 32);
			this.btnKeyboard.TabIndex = 452;
			this.btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
			this.btnKeyboard.MouseClick += new MouseEventHandler(this.btnKeyboard_MouseClick);
			base.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.FromArgb(42, 42, 42);
			base.ClientSize = new Size(640, 546);
			base.Controls.Add(this.lblLine);
			base.Controls.Add(this.btnKeyboard);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.pnlCenter);
			base.Controls.Add(this.label1);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "F_SET_SURCHARGE";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			base.Load += new EventHandler(this.F_SET_SURCHARGE_Load);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabControlMain.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.pnlCenter.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
