/*
 * Loads, shows and saves message-sending options for four service types, all kept in one BAS_D row
 * with BASH_CODE 'CF' and BASD_CODE 191. On load, captions are formatted, twelve columns fill the
 * checks and text boxes, and then the starting Enabled states are set. Four flag columns hold one
 * part per service type or one shared value; eight hold message texts. While the form is open,
 * CheckedChanged handlers keep each chain of send check, extra-message check and text box in step.
 * Save joins the checks back into four-part lists and writes them and the texts to the same row in
 * one UPDATE.
 */
using ZENMETOR.Util;
using Models.CSharp;
using POPs.UTIL;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
	/// <summary>
	/// WhatsApp options screen. For each of four service types it holds a send flag, a "send text
	/// first" flag and a message text, both for receipts and for customer orders.
	/// </summary>
	public class F_SET_ULTRAMSG_OPTIONS : POSForm
	{
		/// <summary>
		/// The constructor only builds the controls. No settings are read until the Load event,
		/// which InitializeComponent wires to F_SET_WHATSAPP_SETTINGS_Load.
		/// </summary>
		public F_SET_ULTRAMSG_OPTIONS()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Order matters here. Captions are formatted first. Loading then sets Checked, which fires
		/// the CheckedChanged handlers and changes Enabled states. LoadUltraMsgSettings runs last,
		/// so its Enabled values are the ones left in place after loading.
		/// </summary>
		private void F_SET_WHATSAPP_SETTINGS_Load(object sender, EventArgs e)
		{
			InitUltramsgText();
			LoadUltraMsgData();
			LoadUltraMsgSettings();
		}

		/// <summary>
		/// Sets the Enabled state of each service type's extra-message check button and text box
		/// from the checks just loaded. It runs only once, at load; afterwards the CheckedChanged
		/// handlers keep these states.
		/// </summary>
		private void LoadUltraMsgSettings()
		{
			// The chained assignment gives the check button and the text box the same value.
			chkReceiptSendExtraMsgDineIn.Enabled = (tbReceiptTxtDineIn.Enabled = chkSendReceiptDineIn.Checked);
			chkCustOrderSendExtraMsgDineIn.Enabled = (tbCustomerOrderTxtDineIn.Enabled = chkCustomerOrderDineIn.Checked);
			// This replaces the text box value just set on the line above, so the text box ends up
			// following the extra-message check rather than the send check.
			tbReceiptTxtDineIn.Enabled = chkReceiptSendExtraMsgDineIn.Checked;
			tbCustomerOrderTxtDineIn.Enabled = chkCustOrderSendExtraMsgDineIn.Checked;
			// Worked case: Quick Serve receipt sending is on and its extra-message check is off.
			// This line enables both the extra-message check and the text box. The reassignment of
			// tbReceiptTxtQuickServe two lines down then disables the text box again, so only the
			// check is left usable.
			chkReceiptSendExtraMsgQuickServe.Enabled = (tbReceiptTxtQuickServe.Enabled = chkSendReceiptQuickServe.Checked);
			chkCustOrderSendExtraMsgQuickServe.Enabled = (tbCustomerOrderTxtQuickServe.Enabled = chkCustomerOrderQuickServe.Checked);
			tbReceiptTxtQuickServe.Enabled = chkReceiptSendExtraMsgQuickServe.Checked;
			tbCustomerOrderTxtQuickServe.Enabled = chkCustOrderSendExtraMsgQuickServe.Checked;
			chkReceiptSendExtraMsgDriveThru.Enabled = (tbReceiptTxtDriveThru.Enabled = chkSendReceiptDriveThru.Checked);
			chkCustOrderSendExtraMsgDriveThru.Enabled = (tbCustomerOrderTxtDriveThru.Enabled = chkCustomerOrderDriveThru.Checked);
			tbReceiptTxtDriveThru.Enabled = chkReceiptSendExtraMsgDriveThru.Checked;
			tbCustomerOrderTxtDriveThru.Enabled = chkCustOrderSendExtraMsgDriveThru.Checked;
			// The Delivery pair follows the same two-step pattern. The send check decides whether
			// the extra-message check button is enabled, and the extra-message check has the last
			// word on the text box.
			chkReceiptSendExtraMsgDelivery.Enabled = (tbReceiptTxtDelivery.Enabled = chkSendReceiptDelivery.Checked);
			chkCustOrderSendExtraMsgDelivery.Enabled = (tbCustomerOrderTxtDelivery.Enabled = chkCustomerOrderDelivery.Checked);
			tbReceiptTxtDelivery.Enabled = chkReceiptSendExtraMsgDelivery.Checked;
			tbCustomerOrderTxtDelivery.Enabled = chkCustOrderSendExtraMsgDelivery.Checked;
		}

		/// <summary>
		/// Each caption's designer text is used as a format template, and its {0} placeholder is
		/// filled with message 1443 for receipts or 1740 for customer orders. This must run before
		/// anything else reads or changes these captions.
		/// </summary>
		private void InitUltramsgText()
		{
			// Receipt captions take message 1443 and customer order captions take 1740. These are
			// the same numbers stored in the Tag of each tab's Receipt and Customer Order heading
			// labels.
			chkReceiptSendExtraMsgDriveThru.Text = string.Format(chkReceiptSendExtraMsgDriveThru.Text, clsConfig.getmsg(1443));
			chkCustOrderSendExtraMsgDriveThru.Text = string.Format(chkCustOrderSendExtraMsgDriveThru.Text, clsConfig.getmsg(1740));
			chkReceiptSendExtraMsgDelivery.Text = string.Format(chkReceiptSendExtraMsgDelivery.Text, clsConfig.getmsg(1443));
			chkCustOrderSendExtraMsgDelivery.Text = string.Format(chkCustOrderSendExtraMsgDelivery.Text, clsConfig.getmsg(1740));
			chkReceiptSendExtraMsgDineIn.Text = string.Format(chkReceiptSendExtraMsgDineIn.Text, clsConfig.getmsg(1443));
			chkCustOrderSendExtraMsgDineIn.Text = string.Format(chkCustOrderSendExtraMsgDineIn.Text, clsConfig.getmsg(1740));
			chkReceiptSendExtraMsgQuickServe.Text = string.Format(chkReceiptSendExtraMsgQuickServe.Text, clsConfig.getmsg(1443));
			chkCustOrderSendExtraMsgQuickServe.Text = string.Format(chkCustOrderSendExtraMsgQuickServe.Text, clsConfig.getmsg(1740));
		}

		private void LoadUltraMsgData()
		{
			StringBuilder stringBuilder = new StringBuilder();
			// The array indexes below follow this column order: values[0] is FILED4 and values[11]
			// is FILED15. Keep this list, the index reads and the UPDATE in step when adding or
			// moving a column.
			stringBuilder.AppendLine("SELECT FILED4, FILED5, FILED6, FILED7, FILED8, FILED9, FILED10, FILED11, FILED12, FILED13, FILED14, FILED15");
			stringBuilder.AppendLine("FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = 191");
			// The reads below expect the returned array to hold at least twelve entries, one per
			// selected column, in SELECT order.
			string[] values = clsDBProcess.DBSelectOneRow(stringBuilder.ToString(), true);
			// Each flag column holds either one value for all four service types or a comma list
			// in the order Dine-In, Quick Serve, Drive-Thru, Delivery, such as "1,0,1,1". More
			// than one part selects the per-type form, which is then read by index 0 to 3.
			bool sendReceiptPerType = values[0].Split(new char[]
			{
				','
			}).Count<string>() > 1;
			// The test counts parts after splitting on commas: "1,0,1,1" gives four parts and
			// takes this branch, while "1" gives one. An empty column also splits into one empty
			// part, so it takes the single-value branch and hands an empty string to ToBool.
			if (sendReceiptPerType)
			{
				// Each line splits the column text again and picks one part. The part index is the
				// service type's position, 0 for Dine-In up to 3 for Delivery, which matches the
				// order the save writes.
				chkSendReceiptDineIn.Checked = values[0].Split(new char[]
				{
					','
				})[0].ToBool();
				chkSendReceiptQuickServe.Checked = values[0].Split(new char[]
				{
					','
				})[1].ToBool();
				chkSendReceiptDriveThru.Checked = values[0].Split(new char[]
				{
					','
				})[2].ToBool();
				chkSendReceiptDelivery.Checked = values[0].Split(new char[]
				{
					','
				})[3].ToBool();
			}
			else
			{
				// A single value, the older one-for-all form, is copied to all four service types.
				// After the first save the column always holds the four-part list, so this branch
				// is only taken for rows not yet saved from this screen.
				chkSendReceiptDineIn.Checked = (chkSendReceiptQuickServe.Checked = (chkSendReceiptDriveThru.Checked = (chkSendReceiptDelivery.Checked = values[0].ToBool())));
			}
			// FILED5 uses the same one-or-four-part form for the receipt "send text first"
			// options.
			bool receiptExtraMsgPerType = values[1].Split(new char[]
			{
				','
			}).Count<string>() > 1;
			if (receiptExtraMsgPerType)
			{
				chkReceiptSendExtraMsgDineIn.Checked = values[1].Split(new char[]
				{
					','
				})[0].ToBool();
				chkReceiptSendExtraMsgQuickServe.Checked = values[1].Split(new char[]
				{
					','
				})[1].ToBool();
				chkReceiptSendExtraMsgDriveThru.Checked = values[1].Split(new char[]
				{
					','
				})[2].ToBool();
				chkReceiptSendExtraMsgDelivery.Checked = values[1].Split(new char[]
				{
					','
				})[3].ToBool();
			}
			else
			{
				// The chained assignment runs from the right, so Delivery is set first and Dine-In
				// last, all to the one value parsed from FILED5.
				chkReceiptSendExtraMsgDineIn.Checked = (chkReceiptSendExtraMsgQuickServe.Checked = (chkReceiptSendExtraMsgDriveThru.Checked = (chkReceiptSendExtraMsgDelivery.Checked = values[1].ToBool())));
			}
			// The dine-in receipt text sits in FILED6, between the flag columns. The other service
			// types' texts come later, in FILED10 to FILED15.
			tbReceiptTxtDineIn.Text = values[2].ToString();
			// FILED7 holds the customer order send flags in the same form as FILED4.
			bool customerOrderPerType = values[3].Split(new char[]
			{
				','
			}).Count<string>() > 1;
			if (customerOrderPerType)
			{
				chkCustomerOrderDineIn.Checked = values[3].Split(new char[]
				{
					','
				})[0].ToBool();
				chkCustomerOrderQuickServe.Checked = values[3].Split(new char[]
				{
					','
				})[1].ToBool();
				chkCustomerOrderDriveThru.Checked = values[3].Split(new char[]
				{
					','
				})[2].ToBool();
				chkCustomerOrderDelivery.Checked = values[3].Split(new char[]
				{
					','
				})[3].ToBool();
			}
			else
			{
				chkCustomerOrderDineIn.Checked = (chkCustomerOrderQuickServe.Checked = (chkCustomerOrderDriveThru.Checked = (chkCustomerOrderDelivery.Checked = values[3].ToBool())));
			}
			// FILED8 holds the customer order "send text first" flags, again as one value or four
			// parts.
			bool customerOrderExtraMsgPerType = values[4].Split(new char[]
			{
				','
			}).Count<string>() > 1;
			if (customerOrderExtraMsgPerType)
			{
				chkCustOrderSendExtraMsgDineIn.Checked = values[4].Split(new char[]
				{
					','
				})[0].ToBool();
				chkCustOrderSendExtraMsgQuickServe.Checked = values[4].Split(new char[]
				{
					','
				})[1].ToBool();
				chkCustOrderSendExtraMsgDriveThru.Checked = values[4].Split(new char[]
				{
					','
				})[2].ToBool();
				chkCustOrderSendExtraMsgDelivery.Checked = values[4].Split(new char[]
				{
					','
				})[3].ToBool();
			}
			else
			{
				chkCustOrderSendExtraMsgDineIn.Checked = (chkCustOrderSendExtraMsgQuickServe.Checked = (chkCustOrderSendExtraMsgDriveThru.Checked = (chkCustOrderSendExtraMsgDelivery.Checked = values[4].ToBool())));
			}
			// FILED9 is the dine-in customer order text. FILED10 to 12 hold the receipt texts and
			// FILED13 to 15 the customer order texts, each in the order Quick Serve, Drive-Thru,
			// Delivery.
			tbCustomerOrderTxtDineIn.Text = values[5].ToString();
			// Message texts are copied whole and never split, so commas inside a message do not
			// disturb the flag parsing.
			tbReceiptTxtQuickServe.Text = values[6].ToString();
			tbReceiptTxtDriveThru.Text = values[7].ToString();
			tbReceiptTxtDelivery.Text = values[8].ToString();
			tbCustomerOrderTxtQuickServe.Text = values[9].ToString();
			tbCustomerOrderTxtDriveThru.Text = values[10].ToString();
			tbCustomerOrderTxtDelivery.Text = values[11].ToString();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// Closing writes nothing. Edits reach the database only through
			// btnUltraMsgSave_MouseClick.
			Close();
		}

		/// <summary>
		/// Saves all four service types to the single CF/191 row. Every flag column is written in
		/// the four-part list form, whatever form was loaded.
		/// </summary>
		private void btnUltraMsgSave_MouseClick(object sender, MouseEventArgs e)
		{
			// Convert.ToInt32 of a bool gives 1 or 0. For example, Dine-In on, Quick Serve off,
			// Drive-Thru on and Delivery on become "1,0,1,1".
			string receiptSets = JoinSets(new int[]
			{
				Convert.ToInt32(chkSendReceiptDineIn.Checked),
				Convert.ToInt32(chkSendReceiptQuickServe.Checked),
				Convert.ToInt32(chkSendReceiptDriveThru.Checked),
				Convert.ToInt32(chkSendReceiptDelivery.Checked)
			});
			// This becomes the FILED5 list, built from the receipt "send text first" checks in the
			// same Dine-In to Delivery order.
			string receiptExtraMsgSets = JoinSets(new int[]
			{
				Convert.ToInt32(chkReceiptSendExtraMsgDineIn.Checked),
				Convert.ToInt32(chkReceiptSendExtraMsgQuickServe.Checked),
				Convert.ToInt32(chkReceiptSendExtraMsgDriveThru.Checked),
				Convert.ToInt32(chkReceiptSendExtraMsgDelivery.Checked)
			});
			// The customer order lists go to FILED7 and FILED8. They use the same part order as
			// the receipt lists, so the loader's index reads line up.
			string customerOrderSets = JoinSets(new int[]
			{
				Convert.ToInt32(chkCustomerOrderDineIn.Checked),
				Convert.ToInt32(chkCustomerOrderQuickServe.Checked),
				Convert.ToInt32(chkCustomerOrderDriveThru.Checked),
				Convert.ToInt32(chkCustomerOrderDelivery.Checked)
			});
			string customerOrderExtraMsgSets = JoinSets(new int[]
			{
				Convert.ToInt32(chkCustOrderSendExtraMsgDineIn.Checked),
				Convert.ToInt32(chkCustOrderSendExtraMsgQuickServe.Checked),
				Convert.ToInt32(chkCustOrderSendExtraMsgDriveThru.Checked),
				Convert.ToInt32(chkCustOrderSendExtraMsgDelivery.Checked)
			});
			StringBuilder stringBuilder = new StringBuilder();
			// The statement is only an UPDATE, so it changes the CF/191 row only if that row
			// exists; this form never inserts it.
			stringBuilder.AppendLine("UPDATE BAS_D");
			// SET order does not matter to SQL, but each FILED must get the same value the loader
			// reads from it.
			stringBuilder.AppendLine("SET FILED4 = '" + receiptSets.ToSqlString() + "'");
			stringBuilder.AppendLine(", FILED5 = '" + receiptExtraMsgSets.ToSqlString() + "'");
			// Doubling each single quote keeps the text inside its quoted literal. The N prefix
			// keeps non-ASCII characters in the message text.
			stringBuilder.AppendLine(", FILED6 = N'" + tbReceiptTxtDineIn.Text.Replace("'", "''") + "'");
			// The flag lists hold only digits and commas from JoinSets, so they are written
			// without the N prefix that the text columns use.
			stringBuilder.AppendLine(", FILED7 = '" + customerOrderSets.ToSqlString() + "'");
			stringBuilder.AppendLine(", FILED8 = '" + customerOrderExtraMsgSets.ToSqlString() + "'");
			stringBuilder.AppendLine(", FILED9 = N'" + tbCustomerOrderTxtDineIn.Text.Replace("'", "''") + "'");
			stringBuilder.AppendLine(", FILED10 = N'" + tbReceiptTxtQuickServe.Text.Replace("'", "''") + "'");
			stringBuilder.AppendLine(", FILED11 = N'" + tbReceiptTxtDriveThru.Text.Replace("'", "''") + "'");
			stringBuilder.AppendLine(", FILED12 = N'" + tbReceiptTxtDelivery.Text.Replace("'", "''") + "'");
			stringBuilder.AppendLine(", FILED13 = N'" + tbCustomerOrderTxtQuickServe.Text.Replace("'", "''") + "'");
			stringBuilder.AppendLine(", FILED14 = N'" + tbCustomerOrderTxtDriveThru.Text.Replace("'", "''") + "'");
			stringBuilder.AppendLine(", FILED15 = N'" + tbCustomerOrderTxtDelivery.Text.Replace("'", "''") + "'");
			// The WHERE clause must match the key used in LoadUltraMsgData, or the settings save
			// to a different row than the one loaded.
			stringBuilder.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = 191");
			// All twelve columns are written by this one statement, so the row is never left with
			// some columns from the old save and some from the new.
			clsDBProcess.DBExec(stringBuilder.ToString(), true, false);
			// The success dialog is shown only after DBExec returns without throwing.
			PME_Common.ShowSaveSucessfulDialog();
		}

		/// <summary>
		/// Joins the values with commas and no spaces, the form the loader splits on. An empty
		/// array would give an empty string.
		/// </summary>
		private string JoinSets(int[] array)
		{
			// Worked example: new int[] { 1, 0, 1, 1 } gives "1,0,1,1". A one-element array would
			// give "1" with no comma, which the loader reads as one value for all four service
			// types. The save always passes four elements.
			return string.Join(",", array);
		}

		/// <summary>
		/// Enables the "text before receipt" option only while sending the receipt is checked. The
		/// other send and extra-message handlers below follow the same pattern for their own
		/// service type.
		/// </summary>
		private void chkSendReceiptDineIn_CheckedChanged(object sender, EventArgs e)
		{
			// The handler changes only Enabled, never Checked, so a disabled extra-message check
			// keeps its value and the save still writes it. It also leaves the text box alone;
			// only the extra-message check's own handler changes the text box.
			if (chkSendReceiptDineIn.Checked)
			{
				chkReceiptSendExtraMsgDineIn.Enabled = true;
			}
			else
			{
				chkReceiptSendExtraMsgDineIn.Enabled = false;
			}
		}

		/// <summary>
		/// The Quick Serve version of the same rule: the receipt send check alone decides whether
		/// its "send text first" check can be clicked.
		/// </summary>
		private void chkSendReceiptQuickServe_CheckedChanged(object sender, EventArgs e)
		{
			if (chkSendReceiptQuickServe.Checked)
			{
				chkReceiptSendExtraMsgQuickServe.Enabled = true;
			}
			else
			{
				chkReceiptSendExtraMsgQuickServe.Enabled = false;
			}
		}

		private void chkSendReceiptDriveThru_CheckedChanged(object sender, EventArgs e)
		{
			if (chkSendReceiptDriveThru.Checked)
			{
				chkReceiptSendExtraMsgDriveThru.Enabled = true;
			}
			else
			{
				chkReceiptSendExtraMsgDriveThru.Enabled = false;
			}
		}

		/// <summary>
		/// The Delivery version of the same rule, touching only chkReceiptSendExtraMsgDelivery.
		/// </summary>
		private void chkSendReceiptDelivery_CheckedChanged(object sender, EventArgs e)
		{
			if (chkSendReceiptDelivery.Checked)
			{
				chkReceiptSendExtraMsgDelivery.Enabled = true;
			}
			else
			{
				chkReceiptSendExtraMsgDelivery.Enabled = false;
			}
		}

		/// <summary>
		/// The custom text can be edited only while its "send text first" option is checked. Its
		/// text is still saved when the option is off.
		/// </summary>
		private void chkReceiptSendExtraMsgDineIn_CheckedChanged(object sender, EventArgs e)
		{
			if (chkReceiptSendExtraMsgDineIn.Checked)
			{
				tbReceiptTxtDineIn.Enabled = true;
			}
			else
			{
				tbReceiptTxtDineIn.Enabled = false;
			}
		}

		/// <summary>
		/// The Quick Serve receipt text box follows its extra-message check. Its Text is kept while
		/// it is disabled.
		/// </summary>
		private void chkReceiptSendExtraMsgQuickServe_CheckedChanged(object sender, EventArgs e)
		{
			if (chkReceiptSendExtraMsgQuickServe.Checked)
			{
				tbReceiptTxtQuickServe.Enabled = true;
			}
			else
			{
				tbReceiptTxtQuickServe.Enabled = false;
			}
		}

		private void chkReceiptSendExtraMsgDriveThru_CheckedChanged(object sender, EventArgs e)
		{
			if (chkReceiptSendExtraMsgDriveThru.Checked)
			{
				tbReceiptTxtDriveThru.Enabled = true;
			}
			else
			{
				tbReceiptTxtDriveThru.Enabled = false;
			}
		}

		private void chkReceiptSendExtraMsgDelivery_CheckedChanged(object sender, EventArgs e)
		{
			if (chkReceiptSendExtraMsgDelivery.Checked)
			{
				tbReceiptTxtDelivery.Enabled = true;
			}
			else
			{
				tbReceiptTxtDelivery.Enabled = false;
			}
		}

		/// <summary>
		/// The customer order counterpart of the send receipt handlers: the Dine-In customer order
		/// send check enables or disables only its own "send text first" check.
		/// </summary>
		private void chkCustomerOrderDineIn_CheckedChanged(object sender, EventArgs e)
		{
			if (chkCustomerOrderDineIn.Checked)
			{
				chkCustOrderSendExtraMsgDineIn.Enabled = true;
			}
			else
			{
				chkCustOrderSendExtraMsgDineIn.Enabled = false;
			}
		}

		private void chkCustomerOrderQuickServe_CheckedChanged(object sender, EventArgs e)
		{
			if (chkCustomerOrderQuickServe.Checked)
			{
				chkCustOrderSendExtraMsgQuickServe.Enabled = true;
			}
			else
			{
				chkCustOrderSendExtraMsgQuickServe.Enabled = false;
			}
		}

		private void chkCustomerOrderDriveThru_CheckedChanged(object sender, EventArgs e)
		{
			if (chkCustomerOrderDriveThru.Checked)
			{
				chkCustOrderSendExtraMsgDriveThru.Enabled = true;
			}
			else
			{
				chkCustOrderSendExtraMsgDriveThru.Enabled = false;
			}
		}

		private void chkCustomerOrderDelivery_CheckedChanged(object sender, EventArgs e)
		{
			if (chkCustomerOrderDelivery.Checked)
			{
				chkCustOrderSendExtraMsgDelivery.Enabled = true;
			}
			else
			{
				chkCustOrderSendExtraMsgDelivery.Enabled = false;
			}
		}

		/// <summary>
		/// The customer order counterpart of the receipt text handlers: the Dine-In customer order
		/// text box can be edited only while its "send text first" check is on.
		/// </summary>
		private void chkCustOrderSendExtraMsgDineIn_CheckedChanged(object sender, EventArgs e)
		{
			if (chkCustOrderSendExtraMsgDineIn.Checked)
			{
				tbCustomerOrderTxtDineIn.Enabled = true;
			}
			else
			{
				tbCustomerOrderTxtDineIn.Enabled = false;
			}
		}

		private void chkCustOrderSendExtraMsgQuickServe_CheckedChanged(object sender, EventArgs e)
		{
			if (chkCustOrderSendExtraMsgQuickServe.Checked)
			{
				tbCustomerOrderTxtQuickServe.Enabled = true;
			}
			else
			{
				tbCustomerOrderTxtQuickServe.Enabled = false;
			}
		}

		private void chkCustOrderSendExtraMsgDriveThru_CheckedChanged(object sender, EventArgs e)
		{
			if (chkCustOrderSendExtraMsgDriveThru.Checked)
			{
				tbCustomerOrderTxtDriveThru.Enabled = true;
			}
			else
			{
				tbCustomerOrderTxtDriveThru.Enabled = false;
			}
		}

		private void chkCustOrderSendExtraMsgDelivery_CheckedChanged(object sender, EventArgs e)
		{
			if (chkCustOrderSendExtraMsgDelivery.Checked)
			{
				tbCustomerOrderTxtDelivery.Enabled = true;
			}
			else
			{
				tbCustomerOrderTxtDelivery.Enabled = false;
			}
		}

		/// <summary>
		/// The components container is disposed only when disposing is true. The rest is left to
		/// the base form, which disposes its child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds four tab pages with the same layout: a Receipt panel at the top and a Customer
		/// Order panel below. Each panel holds a send check, a "send text first" check and a
		/// 300-character multi-line text box. The pages are added in Dine-In, Quick Serve,
		/// Drive-Thru and Delivery order, the same order as the parts of each flag list. All
		/// sixteen checks get their CheckedChanged handlers here. Save is wired to MouseClick,
		/// Close to Click, and the form's Load event to the loading method.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_ULTRAMSG_OPTIONS));
			this.pnlCenter = new ZENMETOR.Util.POSPanel();
			this.tbControl = new System.Windows.Forms.TabControl();
			this.tabDineIn = new System.Windows.Forms.TabPage();
			this.posLabel3 = new ZENMETOR.Util.POSLabel();
			this.posLabel4 = new ZENMETOR.Util.POSLabel();
			this.pbLinePanel2 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
			this.chkCustomerOrderDineIn = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.tbCustomerOrderTxtDineIn = new ZENMETOR.Util.POSTextBox();
			this.chkCustOrderSendExtraMsgDineIn = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.pbLinePanel3 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
			this.chkSendReceiptDineIn = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.tbReceiptTxtDineIn = new ZENMETOR.Util.POSTextBox();
			this.chkReceiptSendExtraMsgDineIn = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.posLabel5 = new ZENMETOR.Util.POSLabel();
			this.posLabel6 = new ZENMETOR.Util.POSLabel();
			this.tabQuickServe = new System.Windows.Forms.TabPage();
			this.posLabel7 = new ZENMETOR.Util.POSLabel();
			this.posLabel8 = new ZENMETOR.Util.POSLabel();
			this.pbLinePanel5 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
			this.chkCustomerOrderQuickServe = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.tbCustomerOrderTxtQuickServe = new ZENMETOR.Util.POSTextBox();
			this.chkCustOrderSendExtraMsgQuickServe = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.pbLinePanel6 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
			this.chkSendReceiptQuickServe = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.tbReceiptTxtQuickServe = new ZENMETOR.Util.POSTextBox();
			this.chkReceiptSendExtraMsgQuickServe = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.posLabel9 = new ZENMETOR.Util.POSLabel();
			this.posLabel10 = new ZENMETOR.Util.POSLabel();
			this.tabDriveThru = new System.Windows.Forms.TabPage();
			this.posLabel1 = new ZENMETOR.Util.POSLabel();
			this.posLabel2 = new ZENMETOR.Util.POSLabel();
			this.pbLinePanel1 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
			this.chkCustomerOrderDriveThru = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.tbCustomerOrderTxtDriveThru = new ZENMETOR.Util.POSTextBox();
			this.chkCustOrderSendExtraMsgDriveThru = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.pbLinePanel4 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
			this.chkSendReceiptDriveThru = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.tbReceiptTxtDriveThru = new ZENMETOR.Util.POSTextBox();
			this.chkReceiptSendExtraMsgDriveThru = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.posLabel65 = new ZENMETOR.Util.POSLabel();
			this.posLabel66 = new ZENMETOR.Util.POSLabel();
			this.tabDelivery = new System.Windows.Forms.TabPage();
			this.posLabel11 = new ZENMETOR.Util.POSLabel();
			this.posLabel12 = new ZENMETOR.Util.POSLabel();
			this.pbLinePanel7 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
			this.chkCustomerOrderDelivery = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.tbCustomerOrderTxtDelivery = new ZENMETOR.Util.POSTextBox();
			this.chkCustOrderSendExtraMsgDelivery = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.pbLinePanel8 = new RENRAVEL.CustomControl.Panels.PBLinePanel();
			this.chkSendReceiptDelivery = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.tbReceiptTxtDelivery = new ZENMETOR.Util.POSTextBox();
			this.chkReceiptSendExtraMsgDelivery = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.posLabel13 = new ZENMETOR.Util.POSLabel();
			this.posLabel14 = new ZENMETOR.Util.POSLabel();
			this.btnUltraMsgSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.label1 = new ZENMETOR.Util.POSLabel();
			this.pnlCenter.SuspendLayout();
			this.tbControl.SuspendLayout();
			this.tabDineIn.SuspendLayout();
			this.pbLinePanel2.SuspendLayout();
			this.pbLinePanel3.SuspendLayout();
			this.tabQuickServe.SuspendLayout();
			this.pbLinePanel5.SuspendLayout();
			this.pbLinePanel6.SuspendLayout();
			this.tabDriveThru.SuspendLayout();
			this.pbLinePanel1.SuspendLayout();
			this.pbLinePanel4.SuspendLayout();
			this.tabDelivery.SuspendLayout();
			this.pbLinePanel7.SuspendLayout();
			this.pbLinePanel8.SuspendLayout();
			base.SuspendLayout();
			this.pnlCenter.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.pnlCenter.BackColor = Color.Gainsboro;
			this.pnlCenter.ColumnsPerRow = 0;
			this.pnlCenter.Controls.Add(this.tbControl);
			this.pnlCenter.Controls.Add(this.btnUltraMsgSave);
			this.pnlCenter.Export = false;
			this.pnlCenter.Location = new Point(10, 50);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Row = 0;
			this.pnlCenter.Size = new Size(479, 442);
			this.pnlCenter.TabIndex = 337;
			this.pnlCenter.WidthPercent = 0;
			this.tbControl.Controls.Add(this.tabDineIn);
			this.tbControl.Controls.Add(this.tabQuickServe);
			this.tbControl.Controls.Add(this.tabDriveThru);
			this.tbControl.Controls.Add(this.tabDelivery);
			this.tbControl.Location = new Point(7, 0);
			this.tbControl.Name = "tbControl";
			this.tbControl.SelectedIndex = 0;
			this.tbControl.Size = new Size(469, 393);
			this.tbControl.TabIndex = 20111;
			this.tabDineIn.Controls.Add(this.posLabel3);
			this.tabDineIn.Controls.Add(this.posLabel4);
			this.tabDineIn.Controls.Add(this.pbLinePanel2);
			this.tabDineIn.Controls.Add(this.pbLinePanel3);
			this.tabDineIn.Controls.Add(this.posLabel5);
			this.tabDineIn.Controls.Add(this.posLabel6);
			this.tabDineIn.Location = new Point(4, 23);
			this.tabDineIn.Name = "tabDineIn";
			this.tabDineIn.Padding = new Padding(3);
			this.tabDineIn.Size = new Size(461, 366);
			this.tabDineIn.TabIndex = 0;
			this.tabDineIn.Tag = "1134";
			this.tabDineIn.Text = "Dine-In";
			this.tabDineIn.UseVisualStyleBackColor = true;
			this.posLabel3.BackColor = Color.OrangeRed;
			this.posLabel3.Export = false;
			this.posLabel3.IsFlexible = false;
			this.posLabel3.Location = new Point(19, 194);
			this.posLabel3.Name = "posLabel3";
			this.posLabel3.Size = new Size(4, 4);
			this.posLabel3.TabIndex = 20122;
			this.posLabel4.Export = false;
			this.posLabel4.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.posLabel4.ForeColor = Color.OrangeRed;
			this.posLabel4.IsFlexible = false;
			this.posLabel4.Location = new Point(24, 185);
			this.posLabel4.Name = "posLabel4";
			this.posLabel4.Size = new Size(200, 21);
			this.posLabel4.TabIndex = 20121;
			this.posLabel4.Tag = "1740";
			this.posLabel4.Text = "Customer Order";
			this.posLabel4.TextAlign = ContentAlignment.MiddleLeft;
			this.pbLinePanel2.BackColor = Color.Transparent;
			this.pbLinePanel2.BaseColor = Color.Transparent;
			this.pbLinePanel2.Controls.Add(this.chkCustomerOrderDineIn);
			this.pbLinePanel2.Controls.Add(this.tbCustomerOrderTxtDineIn);
			this.pbLinePanel2.Controls.Add(this.chkCustOrderSendExtraMsgDineIn);
			this.pbLinePanel2.LineColor = Color.Black;
			this.pbLinePanel2.LineWidth = 1f;
			this.pbLinePanel2.Location = new Point(18, 211);
			this.pbLinePanel2.Name = "pbLinePanel2";
			this.pbLinePanel2.Radius = 8;
			this.pbLinePanel2.Size = new Size(430, 150);
			this.pbLinePanel2.TabIndex = 20120;
			this.chkCustomerOrderDineIn.BackColor = Color.Transparent;
			this.chkCustomerOrderDineIn.Checked = false;
			this.chkCustomerOrderDineIn.CheckedBackgroundImage = null;
			this.chkCustomerOrderDineIn.CheckedIcon = NResource.ChkBtn_on;
			this.chkCustomerOrderDineIn.CheckState = CheckState.Unchecked;
			this.chkCustomerOrderDineIn.DisableImage = null;
			this.chkCustomerOrderDineIn.Font = new Font("Tahoma", 11.25f, FontStyle.Bold);
			this.chkCustomerOrderDineIn.ForeColor = Color.OrangeRed;
			this.chkCustomerOrderDineIn.Icon = NResource.ChkBtn_off;
			this.chkCustomerOrderDineIn.LanguageID = "8825";
			this.chkCustomerOrderDineIn.Location = new Point(3, 15);
			this.chkCustomerOrderDineIn.Name = "chkCustomerOrderDineIn";
			this.chkCustomerOrderDineIn.Size = new Size(411, 24);
			this.chkCustomerOrderDineIn.TabIndex = 549;
			this.chkCustomerOrderDineIn.TabStop = false;
			this.chkCustomerOrderDineIn.TagEx = null;
			this.chkCustomerOrderDineIn.Text = "Send Customer Order";
			this.chkCustomerOrderDineIn.TextAlign = ContentAlignment.MiddleLeft;
			this.chkCustomerOrderDineIn.CheckedChanged += new EventHandler(this.chkCustomerOrderDineIn_CheckedChanged);
			this.tbCustomerOrderTxtDineIn.BASDCODE = "";
			this.tbCustomerOrderTxtDineIn.Font = new Font("Tahoma", 12.4f, FontStyle.Bold);
			this.tbCustomerOrderTxtDineIn.Location = new Point(3, 76);
			this.tbCustomerOrderTxtDineIn.MaxLength = 300;
			this.tbCustomerOrderTxtDineIn.Multiline = true;
			this.tbCustomerOrderTxtDineIn.Name = "tbCustomerOrderTxtDineIn";
			this.tbCustomerOrderTxtDineIn.NoEnter = false;
			this.tbCustomerOrderTxtDineIn.ScrollBars = ScrollBars.Vertical;
			this.tbCustomerOrderTxtDineIn.Size = new Size(424, 68);
			this.tbCustomerOrderTxtDineIn.TabIndex = 548;
			this.chkCustOrderSendExtraMsgDineIn.BackColor = Color.Transparent;
			this.chkCustOrderSendExtraMsgDineIn.Checked = false;
			this.chkCustOrderSendExtraMsgDineIn.CheckedBackgroundImage = null;
			this.chkCustOrderSendExtraMsgDineIn.CheckedIcon = NResource.ChkBtn_on;
			this.chkCustOrderSendExtraMsgDineIn.CheckState = CheckState.Unchecked;
			this.chkCustOrderSendExtraMsgDineIn.DisableImage = null;
			this.chkCustOrderSendExtraMsgDineIn.Font = new Font("Tahoma", 11.25f, FontStyle.Bold);
			this.chkCustOrderSendExtraMsgDineIn.ForeColor = Color.OrangeRed;
			this.chkCustOrderSendExtraMsgDineIn.Icon = NResource.ChkBtn_off;
			this.chkCustOrderSendExtraMsgDineIn.LanguageID = "8833";
			this.chkCustOrderSendExtraMsgDineIn.Location = new Point(3, 45);
			this.chkCustOrderSendExtraMsgDineIn.Name = "chkCustOrderSendExtraMsgDineIn";
			this.chkCustOrderSendExtraMsgDineIn.Size = new Size(411, 24);
			this.chkCustOrderSendExtraMsgDineIn.TabIndex = 547;
			this.chkCustOrderSendExtraMsgDineIn.TabStop = false;
			this.chkCustOrderSendExtraMsgDineIn.TagEx = null;
			this.chkCustOrderSendExtraMsgDineIn.Text = "Send Text Message Before Customer Order";
			this.chkCustOrderSendExtraMsgDineIn.TextAlign = ContentAlignment.MiddleLeft;
			this.chkCustOrderSendExtraMsgDineIn.CheckedChanged += new EventHandler(this.chkCustOrderSendExtraMsgDineIn_CheckedChanged);
			this.pbLinePanel3.BackColor = Color.Transparent;
			this.pbLinePanel3.BaseColor = Color.Transparent;
			this.pbLinePanel3.Controls.Add(this.chkSendReceiptDineIn);
			this.pbLinePanel3.Controls.Add(this.tbReceiptTxtDineIn);
			this.pbLinePanel3.Controls.Add(this.chkReceiptSendExtraMsgDineIn);
			this.pbLinePanel3.LineColor = Color.Black;
			this.pbLinePanel3.LineWidth = 1f;
			this.pbLinePanel3.Location = new Point(12, 30);
			this.pbLinePanel3.Name = "pbLinePanel3";
			this.pbLinePanel3.Radius = 8;
			this.pbLinePanel3.Size = new Size(430, 150);
			this.pbLinePanel3.TabIndex = 20114;
			this.chkSendReceiptDineIn.BackColor = Color.Transparent;
			this.chkSendReceiptDineIn.Checked = false;
			this.chkSendReceiptDineIn.CheckedBackgroundImage = null;
			this.chkSendReceiptDineIn.CheckedIcon = NResource.ChkBtn_on;
			this.chkSendReceiptDineIn.CheckState = CheckState.Unchecked;
			this.chkSendReceiptDineIn.DisableImage = null;
			this.chkSendReceiptDineIn.Font = new Font("Tahoma", 11.25f, FontStyle.Bold);
			this.chkSendReceiptDineIn.ForeColor = Color.OrangeRed;
			this.chkSendReceiptDineIn.Icon = NResource.ChkBtn_off;
			this.chkSendReceiptDineIn.LanguageID = "8823";
			this.chkSendReceiptDineIn.Location = new Point(3, 15);
			this.chkSendReceiptDineIn.Name = "chkSendReceiptDineIn";
			this.chkSendReceiptDineIn.Size = new Size(411, 24);
			this.chkSendReceiptDineIn.TabIndex = 549;
			this.chkSendReceiptDineIn.TabStop = false;
			this.chkSendReceiptDineIn.TagEx = null;
			this.chkSendReceiptDineIn.Text = "Send Receipt";
			this.chkSendReceiptDineIn.TextAlign = ContentAlignment.MiddleLeft;
			this.chkSendReceiptDineIn.CheckedChanged += new EventHandler(this.chkSendReceiptDineIn_CheckedChanged);
			this.tbReceiptTxtDineIn.BASDCODE = "";
			this.tbReceiptTxtDineIn.Font = new Font("Tahoma", 12.4f, FontStyle.Bold);
			this.tbReceiptTxtDineIn.Location = new Point(3, 76);
			this.tbReceiptTxtDineIn.MaxLength = 300;
			this.tbReceiptTxtDineIn.Multiline = true;
			this.tbReceiptTxtDineIn.Name = "tbReceiptTxtDineIn";
			this.tbReceiptTxtDineIn.NoEnter = false;
			this.tbReceiptTxtDineIn.ScrollBars = ScrollBars.Vertical;
			this.tbReceiptTxtDineIn.Size = new Size(424, 68);
			this.tbReceiptTxtDineIn.TabIndex = 548;
			this.chkReceiptSendExtraMsgDineIn.BackColor = Color.Transparent;
			this.chkReceiptSendExtraMsgDineIn.Checked = false;
			this.chkReceiptSendExtraMsgDineIn.CheckedBackgroundImage = null;
			this.chkReceiptSendExtraMsgDineIn.CheckedIcon = NResource.ChkBtn_on;
			this.chkReceiptSendExtraMsgDineIn.CheckState = CheckState.Unchecked;
			this.chkReceiptSendExtraMsgDineIn.DisableImage = null;
			this.chkReceiptSendExtraMsgDineIn.Font = new Font("Tahoma", 11.25f, FontStyle.Bold);
			this.chkReceiptSendExtraMsgDineIn.ForeColor = Color.OrangeRed;
			this.chkReceiptSendExtraMsgDineIn.Icon = NResource.ChkBtn_off;
			this.chkReceiptSendExtraMsgDineIn.LanguageID = "8833";
			this.chkReceiptSendExtraMsgDineIn.Location = new Point(3, 45);
			this.chkReceiptSendExtraMsgDineIn.Name = "chkReceiptSendExtraMsgDineIn";
			this.chkReceiptSendExtraMsgDineIn.Size = new Size(411, 24);
			this.chkReceiptSendExtraMsgDineIn.TabIndex = 547;
			this.chkReceiptSendExtraMsgDineIn.TabStop = false;
			this.chkReceiptSendExtraMsgDineIn.TagEx = null;
			this.chkReceiptSendExtraMsgDineIn.Text = "Send Text Message Before Receipt";
			this.chkReceiptSendExtraMsgDineIn.TextAlign = ContentAlignment.MiddleLeft;
			this.chkReceiptSendExtraMsgDineIn.CheckedChanged += new EventHandler(this.chkReceiptSendExtraMsgDineIn_CheckedChanged);
			this.posLabel5.Export = false;
			this.posLabel5.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.posLabel5.ForeColor = Color.OrangeRed;
			this.posLabel5.IsFlexible = false;
			this.posLabel5.Location = new Point(23, 6);
			this.posLabel5.Name = "posLabel5";
			this.posLabel5.Size = new Size(200, 21);
			this.posLabel5.TabIndex = 20115;
			this.posLabel5.Tag = "1443";
			this.posLabel5.Text = "Receipt";
			this.posLabel5.TextAlign = ContentAlignment.MiddleLeft;
			this.posLabel6.BackColor = Color.OrangeRed;
			this.posLabel6.Export = false;
			this.posLabel6.IsFlexible = false;
			this.posLabel6.Location = new Point(18, 15);
			this.posLabel6.Name = "posLabel6";
			this.posLabel6.Size = new Size(4, 4);
			this.posLabel6.TabIndex = 20116;
			this.tabQuickServe.Controls.Add(this.posLabel7);
			this.tabQuickServe.Controls.Add(this.posLabel8);
			this.tabQuickServe.Controls.Add(this.pbLinePanel5);
			this.tabQuickServe.Controls.Add(this.pbLinePanel6);
			this.tabQuickServe.Controls.Add(this.posLabel9);
			this.tabQuickServe.Controls.Add(this.posLabel10);
			this.tabQuickServe.Location = new Point(4, 23);
			this.tabQuickServe.Name = "tabQuickServe";
			this.tabQuickServe.Padding = new Padding(3);
			this.tabQuickServe.Size = new Size(461, 366);
			this.tabQuickServe.TabIndex = 1;
			this.tabQuickServe.Tag = "1135";
			this.tabQuickServe.Text = "Quick Serve";
			this.tabQuickServe.UseVisualStyleBackColor = true;
			this.posLabel7.BackColor = Color.OrangeRed;
			this.posLabel7.Export = false;
			this.posLabel7.IsFlexible = false;
			this.posLabel7.Location = new Point(19, 194);
			this.posLabel7.Name = "posLabel7";
			this.posLabel7.Size = new Size(4, 4);
			this.posLabel7.TabIndex = 20119;
			this.posLabel8.Export = false;
			this.posLabel8.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.posLabel8.ForeColor = Color.OrangeRed;
			this.posLabel8.IsFlexible = false;
			this.posLabel8.Location = new Point(24, 185);
			this.posLabel8.Name = "posLabel8";
			this.posLabel8.Size = new Size(200, 21);
			this.posLabel8.TabIndex = 20118;
			this.posLabel8.Tag = "1740";
			this.posLabel8.Text = "Customer Order";
			this.posLabel8.TextAlign = ContentAlignment.MiddleLeft;
			this.pbLinePanel5.BackColor = Color.Transparent;
			this.pbLinePanel5.BaseColor = Color.Transparent;
			this.pbLinePanel5.Controls.Add(this.chkCustomerOrderQuickServe);
			this.pbLinePanel5.Controls.Add(this.tbCustomerOrderTxtQuickServe);
			this.pbLinePanel5.Controls.Add(this.chkCustOrderSendExtraMsgQuickServe);
			this.pbLinePanel5.LineColor = Color.Black;
			this.pbLinePanel5.LineWidth = 1f;
			this.pbLinePanel5.Location = new Point(18, 211);
			this.pbLinePanel5.Name = "pbLinePanel5";
			this.pbLinePanel5.Radius = 8;
			this.pbLinePanel5.Size = new Size(430, 150);
			this.pbLinePanel5.TabIndex = 20117;
			this.chkCustomerOrderQuickServe.BackColor = Color.Transparent;
			this.chkCustomerOrderQuickServe.Checked = false;
			this.chkCustomerOrderQuickServe.CheckedBackgroundImage = null;
			this.chkCustomerOrderQuickServe.CheckedIcon = NResource.ChkBtn_on;
			this.chkCustomerOrderQuickServe.CheckState = CheckState.Unchecked;
			this.chkCustomerOrderQuickServe.DisableImage = null;
			this.chkCustomerOrderQuickServe.Font = new Font("Tahoma", 11.25f, FontStyle.Bold);
			this.chkCustomerOrderQuickServe.ForeColor = Color.OrangeRed;
			this.chkCustomerOrderQuickServe.Icon = NResource.ChkBtn_off;
			this.chkCustomerOrderQuickServe.LanguageID = "8825";
			this.chkCustomerOrderQuickServe.Location = new Point(3, 15);
			this.chkCustomerOrderQuickServe.Name = "chkCustomerOrderQuickServe";
			this.chkCustomerOrderQuickServe.Size = new Size(411, 24);
			this.chkCustomerOrderQuickServe.TabIndex = 549;
			this.chkCustomerOrderQuickServe.TabStop = false;
			this.chkCustomerOrderQuickServe.TagEx = null;
			this.chkCustomerOrderQuickServe.Text = "Send Customer Order";
			this.chkCustomerOrderQuickServe.TextAlign = ContentAlignment.MiddleLeft;
			this.chkCustomerOrderQuickServe.CheckedChanged += new EventHandler(this.chkCustomerOrderQuickServe_CheckedChanged);
			this.tbCustomerOrderTxtQuickServe.BASDCODE = "";
			this.tbCustomerOrderTxtQuickServe.Font = new Font("Tahoma", 12.4f, FontStyle.Bold);
			this.tbCustomerOrderTxtQuickServe.Location = new Point(3, 76);
			this.tbCustomerOrderTxtQuickServe.MaxLength = 300;
			this.tbCustomerOrderTxtQuickServe.Multiline = true;
			this.tbCustomerOrderTxtQuickServe.Name = "tbCustomerOrderTxtQuickServe";
			this.tbCustomerOrderTxtQuickServe.NoEnter = false;
			this.tbCustomerOrderTxtQuickServe.ScrollBars = ScrollBars.Vertical;
			this.tbCustomerOrderTxtQuickServe.Size = new Size(424, 68);
			this.tbCustomerOrderTxtQuickServe.TabIndex = 548;
			this.chkCustOrderSendExtraMsgQuickServe.BackColor = Color.Transparent;
			this.chkCustOrderSendExtraMsgQuickServe.Checked = false;
			this.chkCustOrderSendExtraMsgQuickServe.CheckedBackgroundImage = null;
			this.chkCustOrderSendExtraMsgQuickServe.CheckedIcon = NResource.ChkBtn_on;
			this.chkCustOrderSendExtraMsgQuickServe.CheckState = CheckState.Unchecked;
			this.chkCustOrderSendExtraMsgQuickServe.DisableImage = null;
			this.chkCustOrderSendExtraMsgQuickServe.Font = new Font("Tahoma", 11.25f, FontStyle.Bold);
			this.chkCustOrderSendExtraMsgQuickServe.ForeColor = Color.OrangeRed;
			this.chkCustOrderSendExtraMsgQuickServe.Icon = NResource.ChkBtn_off;
			this.chkCustOrderSendExtraMsgQuickServe.LanguageID = "8833";
			this.chkCustOrderSendExtraMsgQuickServe.Location = new Point(3, 45);
			this.chkCustOrderSendExtraMsgQuickServe.Name = "chkCustOrderSendExtraMsgQuickServe";
			this.chkCustOrderSendExtraMsgQuickServe.Size = new Size(411, 24);
			this.chkCustOrderSendExtraMsgQuickServe.TabIndex = 547;
			this.chkCustOrderSendExtraMsgQuickServe.TabStop = false;
			this.chkCustOrderSendExtraMsgQuickServe.TagEx = null;
			this.chkCustOrderSendExtraMsgQuickServe.Text = "Send Text Message Before Customer Order";
			this.chkCustOrderSendExtraMsgQuickServe.TextAlign = ContentAlignment.MiddleLeft;
			this.chkCustOrderSendExtraMsgQuickServe.CheckedChanged += new EventHandler(this.chkCustOrderSendExtraMsgQuickServe_CheckedChanged);
			this.pbLinePanel6.BackColor = Color.Transparent;
			this.pbLinePanel6.BaseColor = Color.Transparent;
			this.pbLinePanel6.Controls.Add(this.chkSendReceiptQuickServe);
			this.pbLinePanel6.Controls.Add(this.tbReceiptTxtQuickServe);
			this.pbLinePanel6.Controls.Add(this.chkReceiptSendExtraMsgQuickServe);
			this.pbLinePanel6.LineColor = Color.Black;
			this.pbLinePanel6.LineWidth = 1f;
			this.pbLinePanel6.Location = new Point(12, 30);
			this.pbLinePanel6.Name = "pbLinePanel6";
			this.pbLinePanel6.Radius = 8;
			this.pbLinePanel6.Size = new Size(430, 150);
			this.pbLinePanel6.TabIndex = 20114;
			this.chkSendReceiptQuickServe.BackColor = Color.Transparent;
			this.chkSendReceiptQuickServe.Checked = false;
			this.chkSendReceiptQuickServe.CheckedBackgroundImage = null;
			this.chkSendReceiptQuickServe.CheckedIcon = NResource.ChkBtn_on;
			this.chkSendReceiptQuickServe.CheckState = CheckState.Unchecked;
			this.chkSendReceiptQuickServe.DisableImage = null;
			this.chkSendReceiptQuickServe.Font = new Font("Tahoma", 11.25f, FontStyle.Bold);
			this.chkSendReceiptQuickServe.ForeColor = Color.OrangeRed;
			this.chkSendReceiptQuickServe.Icon = NResource.ChkBtn_off;
			this.chkSendReceiptQuickServe.LanguageID = "8823";
			this.chkSendReceiptQuickServe.Location = new Point(3, 15);
			this.chkSendReceiptQuickServe.Name = "chkSendReceiptQuickServe";
			this.chkSendReceiptQuickServe.Size = new Size(411, 24);
			this.chkSendReceiptQuickServe.TabIndex = 549;
			this.chkSendReceiptQuickServe.TabStop = false;
			this.chkSendReceiptQuickServe.TagEx = null;
			this.chkSendReceiptQuickServe.Text = "Send Receipt";
			this.chkSendReceiptQuickServe.TextAlign = ContentAlignment.MiddleLeft;
			this.chkSendReceiptQuickServe.CheckedChanged += new EventHandler(this.chkSendReceiptQuickServe_CheckedChanged);
			this.tbReceiptTxtQuickServe.BASDCODE = "";
			this.tbReceiptTxtQuickServe.Font = new Font("Tahoma", 12.4f, FontStyle.Bold);
			this.tbReceiptTxtQuickServe.Location = new Point(3, 76);
			this.tbReceiptTxtQuickServe.MaxLength = 300;
			this.tbReceiptTxtQuickServe.Multiline = true;
			this.tbReceiptTxtQuickServe.Name = "tbReceiptTxtQuickServe";
			this.tbReceiptTxtQuickServe.NoEnter = false;
			this.tbReceiptTxtQuickServe.ScrollBars = ScrollBars.Vertical;
			this.tbReceiptTxtQuickServe.Size = new Size(424, 68);
			this.tbReceiptTxtQuickServe.TabIndex = 548;
			this.chkReceiptSendExtraMsgQuickServe.BackColor = Color.Transparent;
			this.chkReceiptSendExtraMsgQuickServe.Checked = false;
			this.chkReceiptSendExtraMsgQuickServe.CheckedBackgroundImage = null;
			this.chkReceiptSendExtraMsgQuickServe.CheckedIcon = NResource.ChkBtn_on;
			this.chkReceiptSendExtraMsgQuickServe.CheckState = CheckState.Unchecked;
			this.chkReceiptSendExtraMsgQuickServe.DisableImage = null;
			this.chkReceiptSendExtraMsgQuickServe.Font = new Font("Tahoma", 11.25f, FontStyle.Bold);
			this.chkReceiptSendExtraMsgQuickServe.ForeColor = Color.OrangeRed;
			this.chkReceiptSendExtraMsgQuickServe.Icon = NResource.ChkBtn_off;
			this.chkReceiptSendExtraMsgQuickServe.LanguageID = "8833";
			this.chkReceiptSendExtraMsgQuickServe.Location = new Point(3, 45);
			this.chkReceiptSendExtraMsgQuickServe.Name = "chkReceiptSendExtraMsgQuickServe";
			this.chkReceiptSendExtraMsgQuickServe.Size = new Size(411, 24);
			this.chkReceiptSendExtraMsgQuickServe.TabIndex = 547;
			this.chkReceiptSendExtraMsgQuickServe.TabStop = false;
			this.chkReceiptSendExtraMsgQuickServe.TagEx = null;
			this.chkReceiptSendExtraMsgQuickServe.Text = "Send Text Message Before Receipt";
			this.chkReceiptSendExtraMsgQuickServe.TextAlign = ContentAlignment.MiddleLeft;
			this.chkReceiptSendExtraMsgQuickServe.CheckedChanged += new EventHandler(this.chkReceiptSendExtraMsgQuickServe_CheckedChanged);
			this.posLabel9.Export = false;
			this.posLabel9.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.posLabel9.ForeColor = Color.OrangeRed;
			this.posLabel9.IsFlexible = false;
			this.posLabel9.Location = new Point(23, 6);
			this.posLabel9.Name = "posLabel9";
			this.posLabel9.Size = new Size(200, 21);
			this.posLabel9.TabIndex = 20115;
			this.posLabel9.Tag = "1443";
			this.posLabel9.Text = "Receipt";
			this.posLabel9.TextAlign = ContentAlignment.MiddleLeft;
			this.posLabel10.BackColor = Color.OrangeRed;
			this.posLabel10.Export = false;
			this.posLabel10.IsFlexible = false;
			this.posLabel10.Location = new Point(18, 15);
			this.posLabel10.Name = "posLabel10";
			this.posLabel10.Size = new Size(4, 4);
			this.posLabel10.TabIndex = 20116;
			this.tabDriveThru.Controls.Add(this.posLabel1);
			this.tabDriveThru.Controls.Add(this.posLabel2);
			this.tabDriveThru.Controls.Add(this.pbLinePanel1);
			this.tabDriveThru.Controls.Add(this.pbLinePanel4);
			this.tabDriveThru.Controls.Add(this.posLabel65);
			this.tabDriveThru.Controls.Add(this.posLabel66);
			this.tabDriveThru.Location = new Point(4, 23);
			this.tabDriveThru.Name = "tabDriveThru";
			this.tabDriveThru.Padding = new Padding(3);
			this.tabDriveThru.Size = new Size(461, 366);
			this.tabDriveThru.TabIndex = 3;
			this.tabDriveThru.Tag = "1136";
			this.tabDriveThru.Text = "Drive-Thru";
			this.tabDriveThru.UseVisualStyleBackColor = true;
			this.posLabel1.BackColor = Color.OrangeRed;
			this.posLabel1.Export = false;
			this.posLabel1.IsFlexible = false;
			this.posLabel1.Location = new Point(19, 194);
			this.posLabel1.Name = "posLabel1";
			this.posLabel1.Size = new Size(4, 4);
			this.posLabel1.TabIndex = 20119;
			this.posLabel2.Export = false;
			this.posLabel2.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.posLabel2.ForeColor = Color.OrangeRed;
			this.posLabel2.IsFlexible = false;
			this.posLabel2.Location = new Point(24, 185);
			this.posLabel2.Name = "posLabel2";
			this.posLabel2.Size = new Size(200, 21);
			this.posLabel2.TabIndex = 20118;
			this.posLabel2.Tag = "1740";
			this.posLabel2.Text = "Customer Order";
			this.posLabel2.TextAlign = ContentAlignment.MiddleLeft;
			this.pbLinePanel1.BackColor = Color.Transparent;
			this.pbLinePanel1.BaseColor = Color.Transparent;
			this.pbLinePanel1.Controls.Add(this.chkCustomerOrderDriveThru);
			this.pbLinePanel1.Controls.Add(this.tbCustomerOrderTxtDriveThru);
			this.pbLinePanel1.Controls.Add(this.chkCustOrderSendExtraMsgDriveThru);
			this.pbLinePanel1.LineColor = Color.Black;
			this.pbLinePanel1.LineWidth = 1f;
			this.pbLinePanel1.Location = new Point(18, 211);
			this.pbLinePanel1.Name = "pbLinePanel1";
			this.pbLinePanel1.Radius = 8;
			this.pbLinePanel1.Size = new Size(430, 150);
			this.pbLinePanel1.TabIndex = 20117;
			this.chkCustomerOrderDriveThru.BackColor = Color.Transparent;
			this.chkCustomerOrderDriveThru.Checked = false;
			this.chkCustomerOrderDriveThru.CheckedBackgroundImage = null;
			this.chkCustomerOrderDriveThru.CheckedIcon = NResource.ChkBtn_on;
			this.chkCustomerOrderDriveThru.CheckState = CheckState.Unchecked;
			this.chkCustomerOrderDriveThru.DisableImage = null;
			this.chkCustomerOrderDriveThru.Font = new Font("Tahoma", 11.25f, FontStyle.Bold);
			this.chkCustomerOrderDriveThru.ForeColor = Color.OrangeRed;
			this.chkCustomerOrderDriveThru.Icon = NResource.ChkBtn_off;
			this.chkCustomerOrderDriveThru.LanguageID = "8825";
			this.chkCustomerOrderDriveThru.Location = new Point(3, 15);
			this.chkCustomerOrderDriveThru.Name = "chkCustomerOrderDriveThru";
			this.chkCustomerOrderDriveThru.Size = new Size(411, 24);
			this.chkCustomerOrderDriveThru.TabIndex = 549;
			this.chkCustomerOrderDriveThru.TabStop = false;
			this.chkCustomerOrderDriveThru.TagEx = null;
			this.chkCustomerOrderDriveThru.Text = "Send Customer Order";
			this.chkCustomerOrderDriveThru.TextAlign = ContentAlignment.MiddleLeft;
			this.chkCustomerOrderDriveThru.CheckedChanged += new EventHandler(this.chkCustomerOrderDriveThru_CheckedChanged);
			this.tbCustomerOrderTxtDriveThru.BASDCODE = "";
			this.tbCustomerOrderTxtDriveThru.Font = new Font("Tahoma", 12.4f, FontStyle.Bold);
			this.tbCustomerOrderTxtDriveThru.Location = new Point(3, 76);
			this.tbCustomerOrderTxtDriveThru.MaxLength = 300;
			this.tbCustomerOrderTxtDriveThru.Multiline = true;
			this.tbCustomerOrderTxtDriveThru.Name = "tbCustomerOrderTxtDriveThru";
			this.tbCustomerOrderTxtDriveThru.NoEnter = false;
			this.tbCustomerOrderTxtDriveThru.ScrollBars = ScrollBars.Vertical;
			this.tbCustomerOrderTxtDriveThru.Size = new Size(424, 68);
			this.tbCustomerOrderTxtDriveThru.TabIndex = 548;
			this.chkCustOrderSendExtraMsgDriveThru.BackColor = Color.Transparent;
			this.chkCustOrderSendExtraMsgDriveThru.Checked = false;
			this.chkCustOrderSendExtraMsgDriveThru.CheckedBackgroundImage = null;
			this.chkCustOrderSendExtraMsgDriveThru.CheckedIcon = NResource.ChkBtn_on;
			this.chkCustOrderSendExtraMsgDriveThru.CheckState = CheckState.Unchecked;
			this.chkCustOrderSendExtraMsgDriveThru.DisableImage = null;
			this.chkCustOrderSendExtraMsgDriveThru.Font = new Font("Tahoma", 11.25f, FontStyle.Bold);
			this.chkCustOrderSendExtraMsgDriveThru.ForeColor = Color.OrangeRed;
			this.chkCustOrderSendExtraMsgDriveThru.Icon = NResource.ChkBtn_off;
			this.chkCustOrderSendExtraMsgDriveThru.LanguageID = "8833";
			this.chkCustOrderSendExtraMsgDriveThru.Location = new Point(3, 45);
			this.chkCustOrderSendExtraMsgDriveThru.Name = "chkCustOrderSendExtraMsgDriveThru";
			this.chkCustOrderSendExtraMsgDriveThru.Size = new Size(411, 24);
			this.chkCustOrderSendExtraMsgDriveThru.TabIndex = 547;
			this.chkCustOrderSendExtraMsgDriveThru.TabStop = false;
			this.chkCustOrderSendExtraMsgDriveThru.TagEx = null;
			this.chkCustOrderSendExtraMsgDriveThru.Text = "Send Text Message Before Customer Order";
			this.chkCustOrderSendExtraMsgDriveThru.TextAlign = ContentAlignment.MiddleLeft;
			this.chkCustOrderSendExtraMsgDriveThru.CheckedChanged += new EventHandler(this.chkCustOrderSendExtraMsgDriveThru_CheckedChanged);
			this.pbLinePanel4.BackColor = Color.Transparent;
			this.pbLinePanel4.BaseColor = Color.Transparent;
			this.pbLinePanel4.Controls.Add(this.chkSendReceiptDriveThru);
			this.pbLinePanel4.Controls.Add(this.tbReceiptTxtDriveThru);
			this.pbLinePanel4.Controls.Add(this.chkReceiptSendExtraMsgDriveThru);
			this.pbLinePanel4.LineColor = Color.Black;
			this.pbLinePanel4.LineWidth = 1f;
			this.pbLinePanel4.Location = new Point(12, 30);
			this.pbLinePanel4.Name = "pbLinePanel4";
			this.pbLinePanel4.Radius = 8;
			this.pbLinePanel4.Size = new Size(430, 150);
			this.pbLinePanel4.TabIndex = 20114;
			this.chkSendReceiptDriveThru.BackColor = Color.Transparent;
			this.chkSendReceiptDriveThru.Checked = false;
			this.chkSendReceiptDriveThru.CheckedBackgroundImage = null;
			this.chkSendReceiptDriveThru.CheckedIcon = NResource.ChkBtn_on;
			this.chkSendReceiptDriveThru.CheckState = CheckState.Unchecked;
			this.chkSendReceiptDriveThru.DisableImage = null;
			this.chkSendReceiptDriveThru.Font = new Font("Tahoma", 11.25f, FontStyle.Bold);
			this.chkSendReceiptDriveThru.ForeColor = Color.OrangeRed;
			this.chkSendReceiptDriveThru.Icon = NResource.ChkBtn_off;
			this.chkSendReceiptDriveThru.LanguageID = "8823";
			this.chkSendReceiptDriveThru.Location = new Point(3, 15);
			this.chkSendReceiptDriveThru.Name = "chkSendReceiptDriveThru";
			this.chkSendReceiptDriveThru.Size = new Size(411, 24);
			this.chkSendReceiptDriveThru.TabIndex = 549;
			this.chkSendReceiptDriveThru.TabStop = false;
			this.chkSendReceiptDriveThru.TagEx = null;
			this.chkSendReceiptDriveThru.Text = "Send Receipt";
			this.chkSendReceiptDriveThru.TextAlign = ContentAlignment.MiddleLeft;
			this.chkSendReceiptDriveThru.CheckedChanged += new EventHandler(this.chkSendReceiptDriveThru_CheckedChanged);
			this.tbReceiptTxtDriveThru.BASDCODE = "";
			this.tbReceiptTxtDriveThru.Font = new Font("Tahoma", 12.4f, FontStyle.Bold);
			this.tbReceiptTxtDriveThru.Location = new Point(3, 76);
			this.tbReceiptTxtDriveThru.MaxLength = 300;
			this.tbReceiptTxtDriveThru.Multiline = true;
			this.tbReceiptTxtDriveThru.Name = "tbReceiptTxtDriveThru";
			this.tbReceiptTxtDriveThru.NoEnter = false;
			this.tbReceiptTxtDriveThru.ScrollBars = ScrollBars.Vertical;
			this.tbReceiptTxtDriveThru.Size = new Size(424, 68);
			this.tbReceiptTxtDriveThru.TabIndex = 548;
			this.chkReceiptSendExtraMsgDriveThru.BackColor = Color.Transparent;
			this.chkReceiptSendExtraMsgDriveThru.Checked = false;
			this.chkReceiptSendExtraMsgDriveThru.CheckedBackgroundImage = null;
			this.chkReceiptSendExtraMsgDriveThru.CheckedIcon = NResource.ChkBtn_on;
			this.chkReceiptSendExtraMsgDriveThru.CheckState = CheckState.Unchecked;
			this.chkReceiptSendExtraMsgDriveThru.DisableImage = null;
			this.chkReceiptSendExtraMsgDriveThru.Font = new Font("Tahoma", 11.25f, FontStyle.Bold);
			this.chkReceiptSendExtraMsgDriveThru.ForeColor = Color.OrangeRed;
			this.chkReceiptSendExtraMsgDriveThru.Icon = NResource.ChkBtn_off;
			this.chkReceiptSendExtraMsgDriveThru.LanguageID = "8833";
			this.chkReceiptSendExtraMsgDriveThru.Location = new Point(3, 45);
			this.chkReceiptSendExtraMsgDriveThru.Name = "chkReceiptSendExtraMsgDriveThru";
			this.chkReceiptSendExtraMsgDriveThru.Size = new Size(411, 24);
			this.chkReceiptSendExtraMsgDriveThru.TabIndex = 547;
			this.chkReceiptSendExtraMsgDriveThru.TabStop = false;
			this.chkReceiptSendExtraMsgDriveThru.TagEx = null;
			this.chkReceiptSendExtraMsgDriveThru.Text = "Send Text Message Before Receipt";
			this.chkReceiptSendExtraMsgDriveThru.TextAlign = ContentAlignment.MiddleLeft;
			this.chkReceiptSendExtraMsgDriveThru.CheckedChanged += new EventHandler(this.chkReceiptSendExtraMsgDriveThru_CheckedChanged);
			this.posLabel65.Export = false;
			this.posLabel65.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.posLabel65.ForeColor = Color.OrangeRed;
			this.posLabel65.IsFlexible = false;
			this.posLabel65.Location = new Point(23, 6);
			this.posLabel65.Name = "posLabel65";
			this.posLabel65.Size = new Size(200, 21);
			this.posLabel65.TabIndex = 20115;
			this.posLabel65.Tag = "1443";
			this.posLabel65.Text = "Receipt";
			this.posLabel65.TextAlign = ContentAlignment.MiddleLeft;
			this.posLabel66.BackColor = Color.OrangeRed;
			this.posLabel66.Export = false;
			this.posLabel66.IsFlexible = false;
			this.posLabel66.Location = new Point(18, 15);
			this.posLabel66.Name = "posLabel66";
			this.posLabel66.Size = new Size(4, 4);
			this.posLabel66.TabIndex = 20116;
			this.tabDelivery.Controls.Add(this.posLabel11);
			this.tabDelivery.Controls.Add(this.posLabel12);
			this.tabDelivery.Controls.Add(this.pbLinePanel7);
			this.tabDelivery.Controls.Add(this.pbLinePanel8);
			this.tabDelivery.Controls.Add(this.posLabel13);
			this.tabDelivery.Controls.Add(this.posLabel14);
			this.tabDelivery.Location = new Point(4, 23);
			this.tabDelivery.Name = "tabDelivery";
			this.tabDelivery.Padding = new Padding(3);
			this.tabDelivery.Size = new Size(461, 366);
			this.tabDelivery.TabIndex = 2;
			this.tabDelivery.Tag = "1137";
			this.tabDelivery.Text = "Delivery";
			this.tabDelivery.UseVisualStyleBackColor = true;
			this.posLabel11.BackColor = Color.OrangeRed;
			this.posLabel11.Export = false;
			this.posLabel11.IsFlexible = false;
			this.posLabel11.Location = new Point(19, 194);
			this.posLabel11.Name = "posLabel11";
			this.posLabel11.Size = new Size(4, 4);
			this.posLabel11.TabIndex = 20119;
			this.posLabel12.Export = false;
			this.posLabel12.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.posLabel12.ForeColor = Color.OrangeRed;
			this.posLabel12.IsFlexible = false;
			this.posLabel12.Location = new Point(24, 185);
			this.posLabel12.Name = "posLabel12";
			this.posLabel12.Size = new Size(200, 21);
			this.posLabel12.TabIndex = 20118;
			this.posLabel12.Tag = "1740";
			this.posLabel12.Text = "Customer Order";
			this.posLabel12.TextAlign = ContentAlignment.MiddleLeft;
			this.pbLinePanel7.BackColor = Color.Transparent;
			this.pbLinePanel7.BaseColor = Color.Transparent;
			this.pbLinePanel7.Controls.Add(this.chkCustomerOrderDelivery);
			this.pbLinePanel7.Controls.Add(this.tbCustomerOrderTxtDelivery);
			this.pbLinePanel7.Controls.Add(this.chkCustOrderSendExtraMsgDelivery);
			this.pbLinePanel7.LineColor = Color.Black;
			this.pbLinePanel7.LineWidth = 1f;
			this.pbLinePanel7.Location = new Point(18, 211);
			this.pbLinePanel7.Name = "pbLinePanel7";
			this.pbLinePanel7.Radius = 8;
			this.pbLinePanel7.Size = new Size(430, 150);
			this.pbLinePanel7.TabIndex = 20117;
			this.chkCustomerOrderDelivery.BackColor = Color.Transparent;
			this.chkCustomerOrderDelivery.Checked = false;
			this.chkCustomerOrderDelivery.CheckedBackgroundImage = null;
			this.chkCustomerOrderDelivery.CheckedIcon = NResource.ChkBtn_on;
			this.chkCustomerOrderDelivery.CheckState = CheckState.Unchecked;
			this.chkCustomerOrderDelivery.DisableImage = null;
			this.chkCustomerOrderDelivery.Font = new Font("Tahoma", 11.25f, FontStyle.Bold);
			this.chkCustomerOrderDelivery.ForeColor = Color.OrangeRed;
			this.chkCustomerOrderDelivery.Icon = NResource.ChkBtn_off;
			this.chkCustomerOrderDelivery.LanguageID = "8825";
			this.chkCustomerOrderDelivery.Location = new Point(3, 15);
			this.chkCustomerOrderDelivery.Name = "chkCustomerOrderDelivery";
			this.chkCustomerOrderDelivery.Size = new Size(411, 24);
			this.chkCustomerOrderDelivery.TabIndex = 549;
			this.chkCustomerOrderDelivery.TabStop = false;
			this.chkCustomerOrderDelivery.TagEx = null;
			this.chkCustomerOrderDelivery.Text = "Send Customer Order";
			this.chkCustomerOrderDelivery.TextAlign = ContentAlignment.MiddleLeft;
			this.chkCustomerOrderDelivery.CheckedChanged += new EventHandler(this.chkCustomerOrderDelivery_CheckedChanged);
			this.tbCustomerOrderTxtDelivery.BASDCODE = "";
			this.tbCustomerOrderTxtDelivery.Font = new Font("Tahoma", 12.4f, FontStyle.Bold);
			this.tbCustomerOrderTxtDelivery.Location = new Point(3, 76);
			this.tbCustomerOrderTxtDelivery.MaxLength = 300;
			this.tbCustomerOrderTxtDelivery.Multiline = true;
			this.tbCustomerOrderTxtDelivery.Name = "tbCustomerOrderTxtDelivery";
			this.tbCustomerOrderTxtDelivery.NoEnter = false;
			this.tbCustomerOrderTxtDelivery.ScrollBars = ScrollBars.Vertical;
			this.tbCustomerOrderTxtDelivery.Size = new Size(424, 68);
			this.tbCustomerOrderTxtDelivery.TabIndex = 548;
			this.chkCustOrderSendExtraMsgDelivery.BackColor = Color.Transparent;
			this.chkCustOrderSendExtraMsgDelivery.Checked = false;
			this.chkCustOrderSendExtraMsgDelivery.CheckedBackgroundImage = null;
			this.chkCustOrderSendExtraMsgDelivery.CheckedIcon = NResource.ChkBtn_on;
			this.chkCustOrderSendExtraMsgDelivery.CheckState = CheckState.Unchecked;
			this.chkCustOrderSendExtraMsgDelivery.DisableImage = null;
			this.chkCustOrderSendExtraMsgDelivery.Font = new Font("Tahoma", 11.25f, FontStyle.Bold);
			this.chkCustOrderSendExtraMsgDelivery.ForeColor = Color.OrangeRed;
			this.chkCustOrderSendExtraMsgDelivery.Icon = NResource.ChkBtn_off;
			this.chkCustOrderSendExtraMsgDelivery.LanguageID = "8833";
			this.chkCustOrderSendExtraMsgDelivery.Location = new Point(3, 45);
			this.chkCustOrderSendExtraMsgDelivery.Name = "chkCustOrderSendExtraMsgDelivery";
			this.chkCustOrderSendExtraMsgDelivery.Size = new Size(411, 24);
			this.chkCustOrderSendExtraMsgDelivery.TabIndex = 547;
			this.chkCustOrderSendExtraMsgDelivery.TabStop = false;
			this.chkCustOrderSendExtraMsgDelivery.TagEx = null;
			this.chkCustOrderSendExtraMsgDelivery.Text = "Send Text Message Before Customer Order";
			this.chkCustOrderSendExtraMsgDelivery.TextAlign = ContentAlignment.MiddleLeft;
			this.chkCustOrderSendExtraMsgDelivery.CheckedChanged += new EventHandler(this.chkCustOrderSendExtraMsgDelivery_CheckedChanged);
			this.pbLinePanel8.BackColor = Color.Transparent;
			this.pbLinePanel8.BaseColor = Color.Transparent;
			this.pbLinePanel8.Controls.Add(this.chkSendReceiptDelivery);
			this.pbLinePanel8.Controls.Add(this.tbReceiptTxtDelivery);
			this.pbLinePanel8.Controls.Add(this.chkReceiptSendExtraMsgDelivery);
			this.pbLinePanel8.LineColor = Color.Black;
			this.pbLinePanel8.LineWidth = 1f;
			this.pbLinePanel8.Location = new Point(12, 30);
			this.pbLinePanel8.Name = "pbLinePanel8";
			this.pbLinePanel8.Radius = 8;
			this.pbLinePanel8.Size = new Size(430, 150);
			this.pbLinePanel8.TabIndex = 20114;
			this.chkSendReceiptDelivery.BackColor = Color.Transparent;
			this.chkSendReceiptDelivery.Checked = false;
			this.chkSendReceiptDelivery.CheckedBackgroundImage = null;
			this.chkSendReceiptDelivery.CheckedIcon = NResource.ChkBtn_on;
			this.chkSendReceiptDelivery.CheckState = CheckState.Unchecked;
			this.chkSendReceiptDelivery.DisableImage = null;
			this.chkSendReceiptDelivery.Font = new Font("Tahoma", 11.25f, FontStyle.Bold);
			this.chkSendReceiptDelivery.ForeColor = Color.OrangeRed;
			this.chkSendReceiptDelivery.Icon = NResource.ChkBtn_off;
			this.chkSendReceiptDelivery.LanguageID = "8823";
			this.chkSendReceiptDelivery.Location = new Point(3, 15);
			this.chkSendReceiptDelivery.Name = "chkSendReceiptDelivery";
			this.chkSendReceiptDelivery.Size = new Size(411, 24);
			this.chkSendReceiptDelivery.TabIndex = 549;
			this.chkSendReceiptDelivery.TabStop = false;
			this.chkSendReceiptDelivery.TagEx = null;
			this.chkSendReceiptDelivery.Text = "Send Receipt";
			this.chkSendReceiptDelivery.TextAlign = ContentAlignment.MiddleLeft;
			this.chkSendReceiptDelivery.CheckedChanged += new EventHandler(this.chkSendReceiptDelivery_CheckedChanged);
			this.tbReceiptTxtDelivery.BASDCODE = "";
			this.tbReceiptTxtDelivery.Font = new Font("Tahoma", 12.4f, FontStyle.Bold);
			this.tbReceiptTxtDelivery.Location = new Point(3, 76);
			this.tbReceiptTxtDelivery.MaxLength = 300;
			this.tbReceiptTxtDelivery.Multiline = true;
			this.tbReceiptTxtDelivery.Name = "tbReceiptTxtDelivery";
			this.tbReceiptTxtDelivery.NoEnter = false;
			this.tbReceiptTxtDelivery.ScrollBars = ScrollBars.Vertical;
			this.tbReceiptTxtDelivery.Size = new Size(424, 68);
			this.tbReceiptTxtDelivery.TabIndex = 548;
			this.chkReceiptSendExtraMsgDelivery.BackColor = Color.Transparent;
			this.chkReceiptSendExtraMsgDelivery.Checked = false;
			this.chkReceiptSendExtraMsgDelivery.CheckedBackgroundImage = null;
			this.chkReceiptSendExtraMsgDelivery.CheckedIcon = NResource.ChkBtn_on;
			this.chkReceiptSendExtraMsgDelivery.CheckState = CheckState.Unchecked;
			this.chkReceiptSendExtraMsgDelivery.DisableImage = null;
			this.chkReceiptSendExtraMsgDelivery.Font = new Font("Tahoma", 11.25f, FontStyle.Bold);
			this.chkReceiptSendExtraMsgDelivery.ForeColor = Color.OrangeRed;
			this.chkReceiptSendExtraMsgDelivery.Icon = NResource.ChkBtn_off;
			this.chkReceiptSendExtraMsgDelivery.LanguageID = "8833";
			this.chkReceiptSendExtraMsgDelivery.Location = new Point(3, 45);
			this.chkReceiptSendExtraMsgDelivery.Name = "chkReceiptSendExtraMsgDelivery";
			this.chkReceiptSendExtraMsgDelivery.Size = new Size(411, 24);
			this.chkReceiptSendExtraMsgDelivery.TabIndex = 547;
			this.chkReceiptSendExtraMsgDelivery.TabStop = false;
			this.chkReceiptSendExtraMsgDelivery.TagEx = null;
			this.chkReceiptSendExtraMsgDelivery.Text = "Send Text Message Before Receipt";
			this.chkReceiptSendExtraMsgDelivery.TextAlign = ContentAlignment.MiddleLeft;
			this.chkReceiptSendExtraMsgDelivery.CheckedChanged += new EventHandler(this.chkReceiptSendExtraMsgDelivery_CheckedChanged);
			this.posLabel13.Export = false;
			this.posLabel13.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.posLabel13.ForeColor = Color.OrangeRed;
			this.posLabel13.IsFlexible = false;
			this.posLabel13.Location = new Point(23, 6);
			this.posLabel13.Name = "posLabel13";
			this.posLabel13.Size = new Size(200, 21);
			this.posLabel13.TabIndex = 20115;
			this.posLabel13.Tag = "1443";
			this.posLabel13.Text = "Receipt";
			this.posLabel13.TextAlign = ContentAlignment.MiddleLeft;
			this.posLabel14.BackColor = Color.OrangeRed;
			this.posLabel14.Export = false;
			this.posLabel14.IsFlexible = false;
			this.posLabel14.Location = new Point(18, 15);
			this.posLabel14.Name = "posLabel14";
			this.posLabel14.Size = new Size(4, 4);
			this.posLabel14.TabIndex = 20116;
			this.btnUltraMsgSave.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnUltraMsgSave.BackColor = Color.Transparent;
			this.btnUltraMsgSave.BackgroundImage = NResource._1btnON_116x58;
			this.btnUltraMsgSave.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnUltraMsgSave.DisableForeColor = Color.White;
			this.btnUltraMsgSave.DisableImage = NResource._1btnOFF_116x58;
			this.btnUltraMsgSave.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
			this.btnUltraMsgSave.ForeColor = Color.FromArgb(83, 83, 83);
			this.btnUltraMsgSave.LanguageID = "1006";
			this.btnUltraMsgSave.Location = new Point(386, 399);
			this.btnUltraMsgSave.MouseDownForeColor = Color.White;
			this.btnUltraMsgSave.MouseDownImage = NResource._1btnCLICK_116x58;
			this.btnUltraMsgSave.Name = "btnUltraMsgSave";
			this.btnUltraMsgSave.Size = new Size(90, 40);
			this.btnUltraMsgSave.TabIndex = 20104;
			this.btnUltraMsgSave.Tag = "";
			this.btnUltraMsgSave.Text = "Save";
			this.btnUltraMsgSave.TextAlign = ContentAlignment.MiddleCenter;
			this.btnUltraMsgSave.MouseClick += new MouseEventHandler(this.btnUltraMsgSave_MouseClick);
			this.btnClose.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnClose.BackColor = Color.Transparent;
			this.btnClose.Icon = (Image)componentResourceManager.GetObject("btnClose.Icon");
			this.btnClose.LanguageID = "";
			this.btnClose.Location = new Point(436, 0);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(60, 42);
			this.btnClose.TabIndex = 336;
			this.btnClose.Text = "pbIconButton1";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			this.label1.BackColor = Color.Transparent;
			this.label1.Export = false;
			this.label1.Font = new Font("Tahoma", 16f, FontStyle.Bold);
			this.label1.ForeColor = Color.White;
			this.label1.IsFlexible = false;
			this.label1.Location = new Point(12, 6);
			this.label1.Name = "label1";
			this.label1.Size = new Size(418, 32);
			this.label1.TabIndex = 335;
			this.label1.Tag = "8822";
			this.label1.Text = "WhatsApp Options";
			this.label1.TextAlign = ContentAlignment.MiddleLeft;
			this.BackColor = Color.FromArgb(42, 42, 42);
			base.ClientSize = new Size(499, 502);
			base.Controls.Add(this.pnlCenter);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.label1);
			this.Font = new Font("Tahoma", 9f);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "F_SET_ULTRAMSG_OPTIONS";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Load += new EventHandler(this.F_SET_WHATSAPP_SETTINGS_Load);
			this.pnlCenter.ResumeLayout(false);
			this.tbControl.ResumeLayout(false);
			this.tabDineIn.ResumeLayout(false);
			this.pbLinePanel2.ResumeLayout(false);
			this.pbLinePanel2.PerformLayout();
			this.pbLinePanel3.ResumeLayout(false);
			this.pbLinePanel3.PerformLayout();
			this.tabQuickServe.ResumeLayout(false);
			this.pbLinePanel5.ResumeLayout(false);
			this.pbLinePanel5.PerformLayout();
			this.pbLinePanel6.ResumeLayout(false);
			this.pbLinePanel6.PerformLayout();
			this.tabDriveThru.ResumeLayout(false);
			this.pbLinePanel1.ResumeLayout(false);
			this.pbLinePanel1.PerformLayout();
			this.pbLinePanel4.ResumeLayout(false);
			this.pbLinePanel4.PerformLayout();
			this.tabDelivery.ResumeLayout(false);
			this.pbLinePanel7.ResumeLayout(false);
			this.pbLinePanel7.PerformLayout();
			this.pbLinePanel8.ResumeLayout(false);
			this.pbLinePanel8.PerformLayout();
			base.ResumeLayout(false);
		}

		private IContainer components;

		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;

		private POSLabel label1;

		private POSPanel pnlCenter;

		/// <summary>
		/// Its MouseClick event, not Click, runs the save.
		/// </summary>
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUltraMsgSave;

		private TabControl tbControl;

		private TabPage tabDineIn;

		private TabPage tabQuickServe;

		private TabPage tabDelivery;

		private TabPage tabDriveThru;

		private RENRAVEL.CustomControl.Panels.PBLinePanel pbLinePanel3;

		/// <summary>
		/// With the next two fields, this is the Dine-In receipt set: part 0 of FILED4 and FILED5,
		/// with the text in FILED6.
		/// </summary>
		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSendReceiptDineIn;

		private POSTextBox tbReceiptTxtDineIn;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptSendExtraMsgDineIn;

		private POSLabel posLabel5;

		private POSLabel posLabel6;

		private POSLabel posLabel7;

		private POSLabel posLabel8;

		private RENRAVEL.CustomControl.Panels.PBLinePanel pbLinePanel5;

		/// <summary>
		/// The Quick Serve customer order set: part 1 of FILED7 and FILED8, with the text in
		/// FILED13.
		/// </summary>
		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustomerOrderQuickServe;

		private POSTextBox tbCustomerOrderTxtQuickServe;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustOrderSendExtraMsgQuickServe;

		private RENRAVEL.CustomControl.Panels.PBLinePanel pbLinePanel6;

		/// <summary>
		/// The Quick Serve receipt set: part 1 of FILED4 and FILED5, with the text in FILED10.
		/// </summary>
		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSendReceiptQuickServe;

		private POSTextBox tbReceiptTxtQuickServe;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptSendExtraMsgQuickServe;

		private POSLabel posLabel9;

		private POSLabel posLabel10;

		private POSLabel posLabel11;

		private POSLabel posLabel12;

		private RENRAVEL.CustomControl.Panels.PBLinePanel pbLinePanel7;

		/// <summary>
		/// The Delivery customer order set: part 3 of FILED7 and FILED8, with the text in FILED15.
		/// </summary>
		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustomerOrderDelivery;

		private POSTextBox tbCustomerOrderTxtDelivery;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustOrderSendExtraMsgDelivery;

		private RENRAVEL.CustomControl.Panels.PBLinePanel pbLinePanel8;

		/// <summary>
		/// The Delivery receipt set: part 3 of FILED4 and FILED5, with the text in FILED12.
		/// </summary>
		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSendReceiptDelivery;

		private POSTextBox tbReceiptTxtDelivery;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptSendExtraMsgDelivery;

		private POSLabel posLabel13;

		private POSLabel posLabel14;

		private POSLabel posLabel1;

		private POSLabel posLabel2;

		private RENRAVEL.CustomControl.Panels.PBLinePanel pbLinePanel1;

		/// <summary>
		/// The Drive-Thru customer order set: part 2 of FILED7 and FILED8, with the text in
		/// FILED14.
		/// </summary>
		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustomerOrderDriveThru;

		private POSTextBox tbCustomerOrderTxtDriveThru;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustOrderSendExtraMsgDriveThru;

		private RENRAVEL.CustomControl.Panels.PBLinePanel pbLinePanel4;

		/// <summary>
		/// The Drive-Thru receipt set: part 2 of FILED4 and FILED5, with the text in FILED11.
		/// </summary>
		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSendReceiptDriveThru;

		private POSTextBox tbReceiptTxtDriveThru;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkReceiptSendExtraMsgDriveThru;

		private POSLabel posLabel65;

		private POSLabel posLabel66;

		private POSLabel posLabel3;

		private POSLabel posLabel4;

		private RENRAVEL.CustomControl.Panels.PBLinePanel pbLinePanel2;

		/// <summary>
		/// The Dine-In customer order set: part 0 of FILED7 and FILED8, with the text in FILED9.
		/// </summary>
		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustomerOrderDineIn;

		private POSTextBox tbCustomerOrderTxtDineIn;

		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCustOrderSendExtraMsgDineIn;
	}
}
