/*
 * Edits the WhatsApp messaging settings of the point-of-sale form. Catalogs and message templates
 * are fetched from the MetaWhatsAppController and shown in combo boxes, with previews filled with
 * sample values. Each template combo's SelectedIndex is used directly as an index into
 * _MessageTemplates or _NotificationTemplates, so the lists and combos must be filled in the same
 * order. Saving validates every enabled section, links a newly chosen catalog, writes two BAS_D
 * rows with one generated SQL batch, pushes branch settings and reloads the form. Store details
 * are fetched once and cached in _Store for previews and template generation.
 */
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using Models.MetaWhatsApp;
using Newtonsoft.Json;
using POPs.UTIL;
using DorteRel.Helper;
using static DorteRel.Initializer;
using DorteRel.Pipe.WebApps;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
	public partial class F_SET_METAWHATSAPP_OPTIONS : POSForm
	{
		/// <summary>
		/// Fills the active-catalog combo and picks its selection. A stored catalog id takes
		/// priority; if it is blank or not in the fetched list, the catalog currently linked on the
		/// service side is used instead.
		/// </summary>
		private async Task LoadCatalogs()
		{
			// Without a business manager id the method returns before clearing, so the combo keeps
			// whatever items it already had.
			if (string.IsNullOrWhiteSpace(DorteRel.Pipe.WebApps.MetaWhatsAppController.GetBusinessManagerId()))
			{
				return;
			}
			this.cboActiveCatalog.Items.Clear();
			// Catalog objects are added whole; DisplayMember and ValueMember make the combo show
			// Name, and SaveOptions casts SelectedItem back to Catalog.
			List<Catalog> catalogs = await DorteRel.Initializer.MetaWhatsAppController.GetCatalogs();
			this.cboActiveCatalog.DisplayMember = "Name";
			this.cboActiveCatalog.ValueMember = "Id";
			foreach (Catalog catalog in catalogs)
			{
				this.cboActiveCatalog.Items.Add(catalog);
			}
			if (catalogs.Count > 0)
			{
				// The chained assignment sets Visible to false and then copies that false into
				// Checked, so once any catalog exists the new-catalog option is both hidden and
				// unchecked.
				this.chkNewCatalog.Checked = (this.chkNewCatalog.Visible = false);
			}
			if (!string.IsNullOrWhiteSpace(DorteRel.Pipe.WebApps.MetaWhatsAppController.GetCatalogId()))
			{
				int index = catalogs.FindIndex((Catalog c) => c.Id == DorteRel.Pipe.WebApps.MetaWhatsAppController.GetCatalogId());
				// Returning here skips the remote linked-catalog lookup when the stored id already
				// matches a fetched catalog.
				if (index >= 0)
				{
					this.cboActiveCatalog.SelectedIndex = index;
					return;
				}
				Catalog selectedCatalog = await DorteRel.Initializer.MetaWhatsAppController.GetLinkedCatalog();
				if (selectedCatalog != null)
				{
					this.cboActiveCatalog.SelectedIndex = catalogs.FindIndex((Catalog c) => c.Id == selectedCatalog.Id);
				}
			}
			else
			{
				Catalog selectedCatalog = await DorteRel.Initializer.MetaWhatsAppController.GetLinkedCatalog();
				if (selectedCatalog != null)
				{
					int index = catalogs.FindIndex((Catalog c) => c.Id == selectedCatalog.Id);
					if (index >= 0)
					{
						this.cboActiveCatalog.SelectedIndex = index;
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds the text of every template combo as "Name(Language)", one entry per template in
		/// list order, which keeps combo positions aligned with list positions. Message templates
		/// feed the eight receipt and customer-order combos; notification templates feed the
		/// departure, arrival and waiting-list combos. Clearing also drops each selection, so
		/// callers run LoadSelectedTemplates afterwards.
		/// </summary>
		private void ReloadTemplateLists()
		{
			this.cboDineInReceiptTemplates.Items.Clear();
			this.cboDineInCustomerOrderTemplates.Items.Clear();
			foreach (Templates template in this._MessageTemplates)
			{
				this.cboDineInReceiptTemplates.Items.Add(template.Name + "(" + template.Language + ")");
				this.cboDineInCustomerOrderTemplates.Items.Add(template.Name + "(" + template.Language + ")");
			}
			this.cboQServeReceiptTemplates.Items.Clear();
			this.cboQServeCustomerOrderTemplates.Items.Clear();
			foreach (Templates template in this._MessageTemplates)
			{
				this.cboQServeReceiptTemplates.Items.Add(template.Name + "(" + template.Language + ")");
				this.cboQServeCustomerOrderTemplates.Items.Add(template.Name + "(" + template.Language + ")");
			}
			this.cboDriveThruReceiptTemplates.Items.Clear();
			this.cboDriveThruCustomerOrderTemplates.Items.Clear();
			foreach (Templates template in this._MessageTemplates)
			{
				this.cboDriveThruReceiptTemplates.Items.Add(template.Name + "(" + template.Language + ")");
				this.cboDriveThruCustomerOrderTemplates.Items.Add(template.Name + "(" + template.Language + ")");
			}
			this.cboDeliveryReceiptTemplates.Items.Clear();
			this.cboDeliveryCustomerOrderTemplates.Items.Clear();
			foreach (Templates template in this._MessageTemplates)
			{
				this.cboDeliveryReceiptTemplates.Items.Add(template.Name + "(" + template.Language + ")");
				this.cboDeliveryCustomerOrderTemplates.Items.Add(template.Name + "(" + template.Language + ")");
			}
			this.cboDepartureTemplates.Items.Clear();
			this.cboArrivalTemplates.Items.Clear();
			foreach (Templates template in this._NotificationTemplates)
			{
				this.cboDepartureTemplates.Items.Add(template.Name + "(" + template.Language + ")");
				this.cboArrivalTemplates.Items.Add(template.Name + "(" + template.Language + ")");
			}
			this.cboWaitingListTemplates.Items.Clear();
			foreach (Templates template in this._NotificationTemplates)
			{
				this.cboWaitingListTemplates.Items.Add(template.Name + "(" + template.Language + ")");
			}
		}

		/// <summary>
		/// Returns the element at index, or default(T) when the sequence is null or too short.
		/// Example: with 3 elements, index 3 gives 3 - 1 = 2 &lt; 3, so default(T) is returned;
		/// index 2 returns the last element. Count enumerates the sequence once before ElementAt
		/// walks it again.
		/// </summary>
		private T GetSpecificValueOrDefault<T>(IEnumerable<T> array, int index)
		{
			if (array == null || array.Count<T>() - 1 < index)
			{
				return default(T);
			}
			return array.ElementAt(index);
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal; for example
		/// O'Neil becomes O''Neil. A null input returns null, and string concatenation then turns
		/// it into an empty literal N''.
		/// </summary>
		private static string SqlEscape(string value)
		{
			return value?.Replace("'", "''");
		}

		/// <summary>
		/// Collects the form's values into two UPDATE statements on BAS_D and runs them as one
		/// batch. Per-order-type values are pipe-joined in the fixed order DineIn, QServe,
		/// DriveThru, Delivery, so readers must split by position.
		/// </summary>
		private void SaveOptions()
		{
			// string.Join writes a null element as empty, so with only DineIn and DriveThru chosen
			// the result looks like "A(en)||B(en)|", and the four positions are kept.
			string receiptTemplates = string.Join("|", new string[]
			{
				this.cboDineInReceiptTemplates.SelectedItem?.ToString(),
				this.cboQServeReceiptTemplates.SelectedItem?.ToString(),
				this.cboDriveThruReceiptTemplates.SelectedItem?.ToString(),
				this.cboDeliveryReceiptTemplates.SelectedItem?.ToString()
			});
			string customerOrderTemplates = string.Join("|", new string[]
			{
				this.cboDineInCustomerOrderTemplates.SelectedItem?.ToString(),
				this.cboQServeCustomerOrderTemplates.SelectedItem?.ToString(),
				this.cboDriveThruCustomerOrderTemplates.SelectedItem?.ToString(),
				this.cboDeliveryCustomerOrderTemplates.SelectedItem?.ToString()
			});
			// Flags are stored as 0 or 1; for example, receipts on for DineIn and Delivery only
			// gives "1|0|0|1".
			string sendReceiptFlags = string.Join("|", new int[]
			{
				Convert.ToInt32(this.chkSendReceiptDineIn.Checked),
				Convert.ToInt32(this.chkSendReceiptQServe.Checked),
				Convert.ToInt32(this.chkSendReceiptDriveThru.Checked),
				Convert.ToInt32(this.chkSendReceiptDelivery.Checked)
			});
			string sendCustomerOrderFlags = string.Join("|", new int[]
			{
				Convert.ToInt32(this.chkSendCustomerOrderDineIn.Checked),
				Convert.ToInt32(this.chkSendCustomerOrderQServe.Checked),
				Convert.ToInt32(this.chkSendCustomerOrderDriveThru.Checked),
				Convert.ToInt32(this.chkSendCustomerOrderDelivery.Checked)
			});
			string sendNotificationFlags = string.Join("|", new int[]
			{
				Convert.ToInt32(this.chkSendDeparture.Checked),
				Convert.ToInt32(this.chkSendArrival.Checked)
			});
			string notificationTemplates = string.Join("|", new string[]
			{
				this.cboDepartureTemplates.SelectedItem?.ToString(),
				this.cboArrivalTemplates.SelectedItem?.ToString()
			});
			// Departure and arrival parameters are kept as a JSON object in one column rather than
			// as another pipe list.
			DeliveryNotificationParams deliveryParams = new DeliveryNotificationParams
			{
				DepartureParams = this.tbDepartureParams.Text,
				ArrivalParams = this.tbArrivalParams.Text
			};
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("UPDATE BAS_D");
			stringBuilder.AppendLine("SET FILED6 = N'" + SqlEscape(receiptTemplates) + "'");
			stringBuilder.AppendLine(",FILED7 = N'" + SqlEscape(customerOrderTemplates) + "'");
			stringBuilder.AppendLine(",FILED8 = '" + sendCustomerOrderFlags + "'");
			stringBuilder.AppendLine(",FILED9 = '" + sendReceiptFlags + "'");
			stringBuilder.AppendLine(",FILED10 = N'" + SqlEscape(this.tbDineInCustomerOrderParams.Text) + "'");
			stringBuilder.AppendLine(",FILED11 = N'" + SqlEscape(this.tbQServeCustomerOrderParams.Text) + "'");
			stringBuilder.AppendLine(",FILED12 = N'" + SqlEscape(this.tbDriveThruCustomerOrderParams.Text) + "'");
			stringBuilder.AppendLine(",FILED13 = N'" + SqlEscape(this.tbDeliveryCustomerOrderParams.Text) + "'");
			stringBuilder.AppendLine(",FILED14 = N'" + SqlEscape(this.tbDineInReceiptParams.Text) + "'");
			stringBuilder.AppendLine(",FILED15 = N'" + SqlEscape(this.tbQServeReceiptParams.Text) + "'");
			stringBuilder.AppendLine(",FILED16 = N'" + SqlEscape(this.tbDriveThruReceiptParams.Text) + "'");
			stringBuilder.AppendLine(",FILED17 = N'" + SqlEscape(this.tbDeliveryReceiptParams.Text) + "'");
			stringBuilder.AppendLine(",FILED18 = '" + sendNotificationFlags + "'");
			stringBuilder.AppendLine(",FILED19 = N'" + SqlEscape(notificationTemplates) + "'");
			stringBuilder.AppendLine(",FILED20 = N'" + SqlEscape(JsonConvert.SerializeObject(deliveryParams)) + "'");
			stringBuilder.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = 194");
			stringBuilder.AppendLine();
			stringBuilder.AppendLine("UPDATE BAS_D");
			stringBuilder.AppendLine(string.Format("SET FILED1 = '{0}'", Convert.ToInt32(this.chkSendWaitingList.Checked)));
			stringBuilder.AppendLine(",FILED2 = N'" + SqlEscape(this.cboWaitingListTemplates.SelectedItem?.ToString()) + "'");
			stringBuilder.AppendLine(",FILED3 = N'" + SqlEscape(this.tbWaitingListParams.Text) + "'");
			stringBuilder.AppendLine(string.Format(",FILED4 = N'{0}'", Convert.ToInt32(this.chkCatalog.Checked)));
			// When no catalog is selected, the catalog id and name columns are left out of the
			// statement and keep their existing values.
			if (this.cboActiveCatalog.SelectedItem != null)
			{
				Catalog catalog = this.cboActiveCatalog.SelectedItem as Catalog;
				stringBuilder.AppendLine(",FILED5 = N'" + SqlEscape(catalog.Id) + "'");
				stringBuilder.AppendLine(",FILED6 = N'" + SqlEscape(catalog.Name) + "'");
			}
			stringBuilder.AppendLine(",FILED7 = N'" + SqlEscape(this.tbBusinessManagerId.Text) + "'");
			// A forced order type is stored as a code: 0 when not forced, else the first checked
			// of take-out (1), drive-thru (2) or delivery (3). If forcing is on but none of the
			// three is checked, 0 is stored.
			string orderType;
			if (!this.chkAlwaysReceiveOrdersAsType.Checked)
			{
				orderType = "0";
			}
			else if (this.chkAlwaysTakeOut.Checked)
			{
				orderType = "1";
			}
			else if (this.chkAlwaysDriveThru.Checked)
			{
				orderType = "2";
			}
			else if (this.chkAlwaysDelivery.Checked)
			{
				orderType = "3";
			}
			else
			{
				orderType = "0";
			}
			stringBuilder.AppendLine(",FILED8 = '" + orderType + "'");
			stringBuilder.AppendLine(",FILED10 = N'" + SqlEscape(this.tbBranchNameEN.Text) + "'");
			stringBuilder.AppendLine(",FILED11 = N'" + SqlEscape(this.tbBranchNameAR.Text) + "'");
			// A bool formatted with {0} is written as True or False, and the two dates use the
			// default string form of DateTime.
			stringBuilder.AppendLine(string.Format(",FILED12 = '{0}'", this.btnStatus.Checked));
			stringBuilder.AppendLine(string.Format(",FILED13 = '{0}'", this.dtpFrom.Value));
			stringBuilder.AppendLine(string.Format(",FILED14 = '{0}'", this.dtpTo.Value));
			// When the city combo is hidden the column is set to SQL NULL instead of an empty
			// string.
			stringBuilder.AppendLine(",FILED15 = " + (this.cboBranchCity.Visible ? ("N'" + SqlEscape(this.cboBranchCity.SelectedValue?.ToString()) + "'") : "NULL"));
			stringBuilder.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = 195");
			// The configuration reload and the service refresh run only after DBExec returns; an
			// exception from DBExec skips both.
			clsDBProcess.DBExec(stringBuilder.ToString(), true, false);
			clsConfig.init();
			Util.RefreshPOPsServiceSettings();
		}

		/// <summary>
		/// Shows a plain-text preview of the selected template and enables its parameter box only
		/// while a template is selected. Components are ordered by their ComponentType value. A
		/// header is shown only when its format is TEXT; header and body are each followed by two
		/// blank lines, and the footer by none. The "\n" in the template text is changed to
		/// Environment.NewLine so the text box breaks lines.
		/// </summary>
		private void SelectedTemplateValueChange(List<Templates> collection, POSComboBox selectedComboBox, POSTextBox paramsTextBox, POSTextBox exampleTextBox)
		{
			if (selectedComboBox.SelectedIndex < 0)
			{
				paramsTextBox.Enabled = false;
				return;
			}
			paramsTextBox.Enabled = true;
			StringBuilder endresult = new StringBuilder();
			using (List<BaseComponent>.Enumerator enumerator = collection[selectedComboBox.SelectedIndex].Components.OrderBy((BaseComponent m) => m.Type.ToEnum<ComponentType>()).ToList<BaseComponent>().GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					BaseComponent baseComponent = enumerator.Current;
					switch (baseComponent.Type.ToLower().ToEnum<ComponentType>())
					{
					case ComponentType.header:
						if (baseComponent.Format.Equals("TEXT", StringComparison.InvariantCultureIgnoreCase))
						{
							endresult.AppendLine(baseComponent.Text.Replace("\n", Environment.NewLine));
							endresult.AppendLine();
							endresult.AppendLine();
						}
						break;
					case ComponentType.body:
						endresult.AppendLine(baseComponent.Text.Replace("\n", Environment.NewLine));
						endresult.AppendLine();
						endresult.AppendLine();
						break;
					case ComponentType.footer:
						endresult.AppendLine(baseComponent.Text);
						break;
					}
				}
			}
			exampleTextBox.Text = endresult.ToString();
		}

		/// <summary>
		/// Turns doubled-brace placeholders into single-brace ones and shifts 1-based numbers down
		/// by one for the sample-value replacement in SetExample. Example: "Hi {{1}}, order {{2}}"
		/// with count 2 becomes "Hi {1}, order {2}"; at i = 0 {1} becomes {0}, and at i = 1 {2}
		/// becomes {1}.
		/// </summary>
		private string FormatComponentText(string text, int count)
		{
			string result = text;
			result = result.Replace("{{", "{").Replace("}}", "}");
			for (int i = 0; i < count; i++)
			{
				if (!result.Contains("{" + i.ToString() + "}"))
				{
					// When the next number appears more than once (spaces inside the braces
					// allowed), only its first exact occurrence is renumbered. Otherwise Replace
					// renumbers every occurrence.
					if (Regex.Matches(result, string.Format("{{\\s*{0}\\s*}}", i + 1)).Count > 1)
					{
						int position = result.IndexOf("{" + (i + 1).ToString() + "}");
						result = string.Concat(new string[]
						{
							result.Substring(0, position),
							"{",
							i.ToString(),
							"}",
							result.Substring(position + ("{" + (i + 1).ToString() + "}").Length)
						});
					}
					else
					{
						result = result.Replace("{" + (i + 1).ToString() + "}", "{" + i.ToString() + "}");
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Strips tabs and line feeds and deletes any run of four or more spaces outright rather
		/// than shortening it; "a\tb     c" becomes "abc". Carriage returns are not in the pattern.
		/// Text is rewritten only when something matches, and the caret is then moved back to the
		/// end because assigning Text resets it.
		/// </summary>
		private void CheckInput(POSTextBox sender)
		{
			if (Regex.IsMatch(sender.Text, "[\\t\\n]") || Regex.IsMatch(sender.Text, "[ ]{4,}"))
			{
				string cleanedText = Regex.Replace(sender.Text, "[\\t\\n]", "");
				cleanedText = Regex.Replace(cleanedText, "[ ]{4,}", "");
				sender.Text = cleanedText;
				sender.SelectionStart = sender.Text.Length;
			}
		}

		/// <summary>
		/// Checks one section's pipe-separated parameter list against the selected template's BODY
		/// example values. For message templates three values are subtracted, matching the three
		/// values SetExample fills itself; for notifications nothing is subtracted. A section that
		/// is off or has no template passes.
		/// </summary>
		private bool ValidateValues(PBIconCheckedButton chkEnabled, POSComboBox posTemplates, POSTextBox posParams, bool isNotification = false)
		{
			List<Templates> list = isNotification ? this._NotificationTemplates : this._MessageTemplates;
			bool result = true;
			if (chkEnabled.Checked && posTemplates.SelectedIndex >= 0)
			{
				BaseComponent baseComponent = list[posTemplates.SelectedIndex].Components.Where((BaseComponent m) => m.Type == ComponentType.body.ToString().ToUpper()).FirstOrDefault<BaseComponent>();
				int expectedCount = baseComponent.Example.BodyText[0].Count<string>() - (isNotification ? 0 : 3);
				// Splitting an empty string yields one element, so without this early return a
				// template needing no parameters could never pass with an empty box.
				if (expectedCount == 0 && string.IsNullOrWhiteSpace(posParams.Text))
				{
					return result;
				}
				// The count must match exactly and no part may be blank. Example: five example
				// values give 2 expected; "Ali|5" passes, "Ali" fails on count, and "Ali|" fails
				// on the blank part.
				if (expectedCount != posParams.Text.Split(new char[]
				{
					'|'
				}).Count<string>())
				{
					result = false;
				}
				else if (posParams.Text.Split(new char[]
				{
					'|'
				}).Any((string m) => string.IsNullOrWhiteSpace(m)))
				{
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// Shows the template text with sample values in a message box. The number of "{{" in the
		/// text is used as the placeholder count.
		/// </summary>
		private void SetExample(POSComboBox templates, string text, string parameters, List<Templates> collection, bool isNotification = false)
		{
			if (templates.SelectedIndex < 0)
			{
				return;
			}
			if (!text.Contains("{"))
			{
				return;
			}
			int count = Regex.Matches(text, "{{").Count;
			if (this._Store == null)
			{
				this._Store = OtherRepository.GetStoreInfo();
			}
			string message = this.FormatComponentText(text, count);
			int firstParamIndex = 0;
			// Notification templates take the store name as {0}, and user parameters start at {1}.
			// Message templates take a sample check number, the store name and a phone number (the
			// printable number when it is not null) as {0} to {2}, and user parameters start at
			// {3}. Example: "Ali|5" fills {3} with Ali and {4} with 5.
			if (isNotification)
			{
				message = message.Replace("{0}", this._Store.StoreName);
				firstParamIndex = 1;
			}
			else
			{
				message = message.Replace("{0}", "Check No: 10001").Replace("{1}", this._Store.StoreName).Replace("{2}", this._Store.PrintableBusinessPhone ?? this._Store.BusinessPhone);
				firstParamIndex = 3;
			}
			int paramIndex = firstParamIndex;
			foreach (string newValue in parameters.Split(new char[]
			{
				'|'
			}))
			{
				message = message.Replace("{" + paramIndex.ToString() + "}", newValue);
				paramIndex++;
			}
			using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", message))
			{
				f_BAS_MESSAGE.ShowDialog();
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Validates each section in order and stops at the first failure. Each failure hides the
		/// wait indicator before showing its dialog, because the modal dialog would otherwise open
		/// under it. The message combines one shared format text with a section-specific text.
		/// </summary>
		private async void btnMetaSave_MouseClick(object sender, MouseEventArgs e)
		{
			try
			{
				PME_Common.ShowPleaseWait(null);
				if (!this.ValidateValues(this.chkSendReceiptDineIn, this.cboDineInReceiptTemplates, this.tbDineInReceiptParams, false) || !this.ValidateValues(this.chkSendCustomerOrderDineIn, this.cboDineInCustomerOrderTemplates, this.tbDineInCustomerOrderParams, false))
				{
					using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", string.Format(clsConfig.getmsg(9045), clsConfig.getmsg(1134))))
					{
						PME_Common.HidePleaseWait();
						f_BAS_MESSAGE.ShowDialog();
						return;
					}
				}
				if (!this.ValidateValues(this.chkSendReceiptQServe, this.cboQServeReceiptTemplates, this.tbQServeReceiptParams, false) || !this.ValidateValues(this.chkSendCustomerOrderQServe, this.cboQServeCustomerOrderTemplates, this.tbQServeCustomerOrderParams, false))
				{
					using (F_BAS_MESSAGE f_BAS_MESSAGE2 = new F_BAS_MESSAGE("", string.Format(clsConfig.getmsg(9045), clsConfig.getmsg(1135))))
					{
						PME_Common.HidePleaseWait();
						f_BAS_MESSAGE2.ShowDialog();
						return;
					}
				}
				if (!this.ValidateValues(this.chkSendReceiptDriveThru, this.cboDriveThruReceiptTemplates, this.tbDriveThruReceiptParams, false) || !this.ValidateValues(this.chkSendCustomerOrderDriveThru, this.cboDriveThruCustomerOrderTemplates, this.tbDriveThruCustomerOrderParams, false))
				{
					using (F_BAS_MESSAGE f_BAS_MESSAGE3 = new F_BAS_MESSAGE("", string.Format(clsConfig.getmsg(9045), clsConfig.getmsg(1136))))
					{
						PME_Common.HidePleaseWait();
						f_BAS_MESSAGE3.ShowDialog();
						return;
					}
				}
				if (!this.ValidateValues(this.chkSendReceiptDelivery, this.cboDeliveryReceiptTemplates, this.tbDeliveryReceiptParams, false) || !this.ValidateValues(this.chkSendCustomerOrderDelivery, this.cboDeliveryCustomerOrderTemplates, this.tbDeliveryCustomerOrderParams, false))
				{
					using (F_BAS_MESSAGE f_BAS_MESSAGE4 = new F_BAS_MESSAGE("", string.Format(clsConfig.getmsg(9045), clsConfig.getmsg(1137))))
					{
						PME_Common.HidePleaseWait();
						f_BAS_MESSAGE4.ShowDialog();
						return;
					}
				}
				if (!this.ValidateValues(this.chkSendDeparture, this.cboDepartureTemplates, this.tbDepartureParams, true) || !this.ValidateValues(this.chkSendArrival, this.cboArrivalTemplates, this.tbArrivalParams, true))
				{
					using (F_BAS_MESSAGE f_BAS_MESSAGE5 = new F_BAS_MESSAGE("", string.Format(clsConfig.getmsg(9045), clsConfig.getmsg(9047))))
					{
						PME_Common.HidePleaseWait();
						f_BAS_MESSAGE5.ShowDialog();
						return;
					}
				}
				if (!this.ValidateValues(this.chkSendWaitingList, this.cboWaitingListTemplates, this.tbWaitingListParams, true))
				{
					using (F_BAS_MESSAGE f_BAS_MESSAGE6 = new F_BAS_MESSAGE("", string.Format(clsConfig.getmsg(9045), clsConfig.getmsg(1821))))
					{
						PME_Common.HidePleaseWait();
						f_BAS_MESSAGE6.ShowDialog();
						return;
					}
				}
				// Catalog use needs a business manager id, because the linking step below is
				// skipped without one.
				if (this.chkCatalog.Checked && string.IsNullOrWhiteSpace(this.tbBusinessManagerId.Text))
				{
					using (F_BAS_MESSAGE f_BAS_MESSAGE7 = new F_BAS_MESSAGE("", clsConfig.getmsg("1002")))
					{
						PME_Common.HidePleaseWait();
						f_BAS_MESSAGE7.ShowDialog();
						return;
					}
				}
				if (string.IsNullOrWhiteSpace(this.tbBranchNameEN.Text))
				{
					using (F_BAS_MESSAGE f_BAS_MESSAGE8 = new F_BAS_MESSAGE("", clsConfig.getmsg("1301") + clsConfig.getmsg("9132")))
					{
						PME_Common.HidePleaseWait();
						f_BAS_MESSAGE8.ShowDialog();
						return;
					}
				}
				if (string.IsNullOrWhiteSpace(this.tbBranchNameAR.Text))
				{
					using (F_BAS_MESSAGE f_BAS_MESSAGE9 = new F_BAS_MESSAGE("", clsConfig.getmsg("1301") + clsConfig.getmsg("9133")))
					{
						PME_Common.HidePleaseWait();
						f_BAS_MESSAGE9.ShowDialog();
						return;
					}
				}
				if (this.dtpFrom.Value > this.dtpTo.Value)
				{
					using (F_BAS_MESSAGE f_BAS_MESSAGE10 = new F_BAS_MESSAGE("", clsConfig.getmsg("5781")))
					{
						PME_Common.HidePleaseWait();
						f_BAS_MESSAGE10.ShowDialog();
						return;
					}
				}
				if (this.cboBranchCity.Visible)
				{
					string text = this.cboBranchCity.SelectedValue?.ToString();
					if (string.IsNullOrWhiteSpace(text))
					{
						using (F_BAS_MESSAGE f_BAS_MESSAGE11 = new F_BAS_MESSAGE("", clsConfig.getmsg("1301") + clsConfig.getmsg("1264")))
						{
							PME_Common.HidePleaseWait();
							f_BAS_MESSAGE11.ShowDialog();
							return;
						}
					}
				}
				// Linking runs before SaveOptions, so if the service call throws, nothing is
				// written to the database. The previous linked id is passed along, and the call is
				// skipped when the selection already matches the linked catalog.
				string selectedCatalogId = (this.cboActiveCatalog.SelectedItem as Catalog)?.Id;
				if (this.chkCatalog.Checked && !string.IsNullOrWhiteSpace(this.tbBusinessManagerId.Text) && !string.IsNullOrWhiteSpace(selectedCatalogId))
				{
					Catalog linkedCatalog = await DorteRel.Initializer.MetaWhatsAppController.GetLinkedCatalog();
					if (linkedCatalog == null || linkedCatalog.Id != selectedCatalogId)
					{
						await DorteRel.Initializer.MetaWhatsAppController.LinkCatalog(selectedCatalogId, linkedCatalog?.Id);
					}
				}
				this.SaveOptions();
				await DorteRel.Initializer.MetaWhatsAppController.UpdateBranchSettings();
				PME_Common.HidePleaseWait();
				// LoadForm(false) re-reads the saved values after the branch settings have been
				// pushed.
				await this.LoadForm(false);
				PME_Common.ShowSaveSucessfulDialog();
			}
			catch (Exception ex)
			{
				PME_Common.HidePleaseWait();
				clsUtil.writeerrlog(ex.ToString(), true);
				PME_Common.ShowSaveFailedDialog();
			}
		}

		/// <summary>
		/// Fetches templates again and rebuilds the combos. LoadSelectedTemplates has to follow
		/// ReloadTemplateLists because clearing the combos removed their selections. The finally
		/// block hides the wait indicator on success and on error.
		/// </summary>
		private async void btnRefresh_MouseClick(object sender, MouseEventArgs e)
		{
			try
			{
				PME_Common.ShowPleaseWait(null);
				await this.LoadTemplates();
				this.ReloadTemplateLists();
				this.LoadSelectedTemplates();
			}
			catch (Exception ex)
			{
				clsUtil.writeerrlog(ex.ToString(), true);
				PME_Common.ShowMessageDialog(ex.Message);
			}
			finally
			{
				PME_Common.HidePleaseWait();
			}
		}

		/// <summary>
		/// Asks the service to create default templates using the store name and phone, loading
		/// store details into _Store on first use. On failure the message returned in Item2 is
		/// shown; on success the lists are rebuilt and the previous selections restored as in the
		/// refresh handler.
		/// </summary>
		private async void btnGenerateDefaultTemplates_MouseClick(object sender, MouseEventArgs e)
		{
			try
			{
				PME_Common.ShowPleaseWait(null);
				if (this._Store == null)
				{
					this._Store = OtherRepository.GetStoreInfo();
				}
				Tuple<bool, string> tuple = await DorteRel.Initializer.MetaWhatsAppController.GenerateDefaultTemplates(this._Store.StoreName, this._Store.PrintableBusinessPhone ?? this._Store.BusinessPhone);
				if (!tuple.Item1)
				{
					PME_Common.ShowMessageDialog(tuple.Item2);
				}
				else
				{
					await this.LoadTemplates();
					this.ReloadTemplateLists();
					this.LoadSelectedTemplates();
					PME_Common.HidePleaseWait();
					PME_Common.ShowSaveSucessfulDialog();
				}
			}
			catch (Exception ex)
			{
				clsUtil.writeerrlog(ex.ToString(), true);
				PME_Common.ShowErrorOccurredDialog();
			}
		}

		/// <summary>
		/// Previews the dine-in receipt template using its template view text and its current
		/// parameter box; receipt templates use the message-template list and numbering.
		/// </summary>
		private void btnDineInReceiptTemplateExample_MouseClick(object sender, MouseEventArgs e)
		{
			this.SetExample(this.cboDineInReceiptTemplates, this.rtbDineInReceiptTemplateView.Text, this.tbDineInReceiptParams.Text, this._MessageTemplates, false);
		}

		private void btnDineInCustomerOrderTemplateExample_MouseClick(object sender, MouseEventArgs e)
		{
			this.SetExample(this.cboDineInCustomerOrderTemplates, this.rtbDineInCustomerOrderTemplateView.Text, this.tbDineInCustomerOrderParams.Text, this._MessageTemplates, false);
		}
	}
}
