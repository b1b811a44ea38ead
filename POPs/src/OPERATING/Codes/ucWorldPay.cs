/*
 * A settings panel for one card processor. It loads the bas_d row keyed 'VN'/'105' into its text
 * boxes, writes the edited values back, and can copy them into the 'CF'/'143' row, which holds
 * whichever processor is active. Callers must run Initialize after construction to fill the boxes.
 * Save passes the box contents through SaveToDatabase, which reads the current state, then through
 * Local_SaveToDatabase, which picks and runs the SQL. The IP button scrapes web pages for the
 * machine's public address.
 */
using ZENMETOR.Util;
using RENRAVEL.CustomControl;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes
{
	/// <summary>
	/// A user control whose public boxes and checkbox let a host form read or preset values
	/// directly.
	/// </summary>
	public class ucWorldPay : UserControl
	{
		private IContainer components;

		private Label label4;

		private Label label3;

		private Label label1;

		private Label labelProcessor;

		private Label label19;

		private Label label14;

		private Label label15;

		/// <summary>
		/// On save, a tick copies these values into the active-processor row. With no tick, that
		/// row is cleared, but only if it currently holds this processor.
		/// </summary>
		public CheckBox checkBoxProcessor;

		public POSMaskEdit tbAccountID;

		public POSMaskEdit tbMerchantPIN;

		private Label label22;

		private Label label23;

		private Label label2;

		public POSMaskEdit tbSubID;

		private Label label5;

		private Button btnGetIP;

		private Label label17;

		private Label label16;

		public POSMaskEdit textBoxURL;

		/// <summary>
		/// This box is read-only, so it is filled only by Initialize or the IP button. Its text is
		/// saved into filed2.
		/// </summary>
		public POSMaskEdit textBoxIP;

		public Label label10;

		private Label label6;

		private Label label7;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton buttonSave;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnBatchSummary;

		public ucWorldPay()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Fills the boxes from the database. The checkbox is only ever set here, never cleared, so
		/// calling this twice can leave a stale tick. With no 'VN'/'105' row, the boxes keep their
		/// design-time text.
		/// </summary>
		public void Initialize()
		{
			WorldPayInputData worldPayInputData = new WorldPayInputData();
			// Processor code of the currently active processor, compared below to decide whether
			// the checkbox starts ticked.
			string activeProcessorCode = clsDBProcess.DBSelect("select filed1 from bas_d where bash_code = 'CF' and basd_code = '143'", true);
			System.Collections.ArrayList processorRows = new System.Collections.ArrayList();
			// Each row comes back as a string[] in select order, so index 0 to 4 map to filed1 to
			// filed5.
			clsDBProcess.DBSelect("select filed1, filed2, filed3, filed4, filed5 from bas_d where bash_code = 'VN' and basd_code = '105'", processorRows, true, false);
			if (processorRows.Count != 0)
			{
				// Only one row is expected; if there were several, the last row's values would end
				// up in the boxes.
				foreach (string[] item in processorRows)
				{
					worldPayInputData.ProcessorCode = item[0].ToString();
					textBoxIP.Text = item[1].ToString();
					tbAccountID.Text = item[2].ToString();
					tbMerchantPIN.Text = item[3].ToString();
					tbSubID.Text = item[4].ToString();
				}
				// Case-insensitive match; "vn105" and "VN105" both count as active.
				if (worldPayInputData.ProcessorCode.ToUpper() == activeProcessorCode.ToUpper())
				{
					checkBoxProcessor.Checked = true;
				}
			}
		}

		/// <summary>
		/// Builds a fresh data object from the trimmed box text, so leading and trailing spaces are
		/// never stored.
		/// </summary>
		private void buttonSave_MouseClick(object sender, MouseEventArgs e)
		{
			WorldPayInputData worldPayInputData = new WorldPayInputData();
			// Hard-coded code matching the bash_code/basd_code pair 'VN'/'105' that this row is
			// stored under; Initialize and the clear step compare against the same value.
			worldPayInputData.ProcessorCode = "VN105";
			worldPayInputData.AccountID = tbAccountID.Text.Trim();
			worldPayInputData.MerchantPIN = tbMerchantPIN.Text.Trim();
			worldPayInputData.SubID = tbSubID.Text.Trim();
			worldPayInputData.IPAddress = textBoxIP.Text.Trim();
			SaveToDatabase(worldPayInputData);
		}

		/// <summary>
		/// Both reads run before any write, so the active-processor check sees the state from
		/// before this save. Any exception is rethrown as a plain Exception with an empty message,
		/// and the original type and details do not reach the caller.
		/// </summary>
		private void SaveToDatabase(WorldPayInputData _data)
		{
			bool saved = false;
			string text = string.Empty;
			try
			{
				string vnCode = clsDBProcess.DBSelect("SELECT FILED1 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '143'", true);
				// Row count decides insert versus update; the string "0" means no WorldPay row
				// exists yet.
				string vnCount = clsDBProcess.DBSelect("select count(*) " + Environment.NewLine + "from bas_d " + Environment.NewLine + "where bash_code = 'VN' and basd_code = '105'", true);
				// This returns false only when the main insert or update fails; the follow-up
				// write to the active-processor row is not checked.
				saved = Local_SaveToDatabase(_data, vnCount, vnCode);
				if (saved)
				{
					using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1000"), "Contents were successfully saved !!!"))
					{
						f_BAS_MESSAGE.ShowDialog();
					}
				}
				else
				{
					using (F_BAS_MESSAGE f_BAS_MESSAGE2 = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), clsConfig.getmsg("5638")))
					{
						f_BAS_MESSAGE2.ShowDialog();
					}
				}
			}
			catch
			{
				throw new Exception("");
			}
		}

		/// <summary>
		/// Doubles single quotes so values can sit inside SQL string literals, e.g. O'Neil becomes
		/// O''Neil; null becomes empty.
		/// </summary>
		private static string SqlQuote(string value)
		{
			return value == null ? string.Empty : value.Replace("'", "''");
		}

		/// <summary>
		/// Every value is quote-doubled first, then placed inside N'...' literals so it is stored
		/// as Unicode.
		/// </summary>
		private bool Local_SaveToDatabase(WorldPayInputData _data, string _strCount, string _vncode)
		{
			string sql = string.Empty;
			string processorCode = SqlQuote(_data.ProcessorCode);
			string ipAddress = SqlQuote(_data.IPAddress);
			string accountID = SqlQuote(_data.AccountID);
			string merchantPIN = SqlQuote(_data.MerchantPIN);
			string subID = SqlQuote(_data.SubID);
			// The count must be exactly the string "0" to insert. For example, "0" inserts a new
			// row, while "1" or any other value, null included, updates the existing row.
			if (_strCount == "0")
			{
				sql = "insert bas_d (bash_code, basd_code, name, hide, filed1, filed2, filed3, filed4, filed5, name2) values ('VN', '105', 'WorldPay', '0', N'" + processorCode + "', N'" + ipAddress + "', N'" + accountID + "', N'" + merchantPIN + "', N'" + subID + "', 'WorldPay')";
			}
			else
			{
				sql = "update bas_d set name='WorldPay', filed1=N'" + processorCode + "', filed2=N'" + ipAddress + "', filed3=N'" + accountID + "', filed4=N'" + merchantPIN + "', filed5=N'" + subID + "', name2='WorldPay' where bash_code = 'VN' and basd_code = '105'";
			}
			// The active-processor row changes only after the WorldPay row saves; if that save
			// fails, nothing else changes and false is returned.
			if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sql))
			{
				// Ticked: the WorldPay values are copied into the active-processor row, and filed6
				// to filed20 are nulled so nothing is left over from another processor.
				if (checkBoxProcessor.Checked)
				{
					sql = "update bas_d set filed1=N'" + processorCode + "', filed2=N'" + ipAddress + "', filed3=N'" + accountID + "', filed4=N'" + merchantPIN + "', filed5 = N'" + subID + "', filed6 = null, filed7 = null, filed8 = null, filed9 = null, filed10 = null, filed11 = null, filed12 = null, filed13 = null, filed14 = null, filed15 = null, filed16 = null, filed17 = null, filed18 = null, filed19 = null, filed20 = null where bash_code = 'CF' and basd_code = '143'";
					clsDBProcess.DBExec(sql, true, false);
				}
				else if (_vncode.ToUpper() == "VN105")
				{
					sql = "update bas_d set filed1 = null, filed2 = null, filed3 = null, filed4 = null, filed5 = null, filed6 = null, filed7 = null, filed8 = null, filed9 = null, filed10 = null, filed11 = null, filed12 = null, filed13 = null, filed14 = null, filed15 = null, filed16 = null, filed17 = null, filed18 = null, filed19 = null, filed20 = null where bash_code = 'CF' and basd_code = '143'";
					clsDBProcess.DBExec(sql, true, false);
				}
				// This return follows the main write only; the DBExec result above does not affect
				// it.
				return true;
			}
			return false;
		}

		/// <summary>
		/// This handler is wired in InitializeComponent, but the button is hidden there.
		/// </summary>
		private void btnBatchSummary_MouseClick(object sender, MouseEventArgs e)
		{
			// Only warns when a field is empty; nothing else happens here.
			if (tbAccountID.Text.Trim() == "" || tbMerchantPIN.Text.Trim() == "")
			{
				using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("Information", "Please enter both IP address and Port"))
				{
					f_BAS_MESSAGE.ShowDialog();
				}
			}
		}

		/// <summary>
		/// The lookup result is null or empty both when a site fails and when a page contains no
		/// address.
		/// </summary>
		private void btnGetIP_Click(object sender, EventArgs e)
		{
			string publicIP = null;
			string strWebURL = null;
			// Tries the public lookup sites in order and stops at the first one that returns an
			// address; the user-entered URL is tried last.
			if (string.IsNullOrEmpty(publicIP))
			{
				strWebURL = "http://checkip.dyndns.org/";
				publicIP = GetPublicIP(strWebURL);
			}
			if (string.IsNullOrEmpty(publicIP))
			{
				strWebURL = "http://IPChicken.com/";
				publicIP = GetPublicIP(strWebURL);
			}
			if (string.IsNullOrEmpty(publicIP))
			{
				strWebURL = "http://dynupdate.no-ip.com/ip.php";
				publicIP = GetPublicIP(strWebURL);
			}
			if (string.IsNullOrEmpty(publicIP))
			{
				strWebURL = "http://whatismyipaddress.com/";
				publicIP = GetPublicIP(strWebURL);
			}
			if (string.IsNullOrEmpty(publicIP))
			{
				strWebURL = textBoxURL.Text.Trim();
				publicIP = GetPublicIP(strWebURL);
			}
			if (string.IsNullOrEmpty(publicIP))
			{
				using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(string.Empty, "Failed to find the public IP address.  \nPlease try again after entering a website URL that searches the public IP address."))
				{
					f_BAS_MESSAGE.ShowDialog();
				}
			}
			// Set even when every lookup fails, which leaves the box empty.
			textBoxIP.Text = publicIP;
		}

		private string GetPublicIP(string strWebURL)
		{
			try
			{
				// Returns the first dotted four-number pattern in the page, or an empty string if
				// none is found; a network or URL error returns null. Both count as failure to the
				// caller.
				WebClient webClient = new WebClient();
				string text = webClient.DownloadString(strWebURL);
				Regex regex = new Regex("\\b\\d{1,3}\\.\\d{1,3}\\.\\d{1,3}\\.\\d{1,3}\\b");
				text = regex.Match(text).Value;
				webClient.Dispose();
				return text;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Frees the designer container when the control is disposed. The base class then disposes
		/// the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. It wires the Save, Get IP and batch handlers, and makes the account ID
		/// and merchant PIN boxes the first two tab stops.
		/// </summary>
		private void InitializeComponent()
		{
			label4 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			labelProcessor = new System.Windows.Forms.Label();
			tbAccountID = new ZENMETOR.Util.POSMaskEdit();
			tbMerchantPIN = new ZENMETOR.Util.POSMaskEdit();
			label19 = new System.Windows.Forms.Label();
			label14 = new System.Windows.Forms.Label();
			label15 = new System.Windows.Forms.Label();
			checkBoxProcessor = new System.Windows.Forms.CheckBox();
			label22 = new System.Windows.Forms.Label();
			label23 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			tbSubID = new ZENMETOR.Util.POSMaskEdit();
			label5 = new System.Windows.Forms.Label();
			btnGetIP = new System.Windows.Forms.Button();
			label17 = new System.Windows.Forms.Label();
			label16 = new System.Windows.Forms.Label();
			textBoxURL = new ZENMETOR.Util.POSMaskEdit();
			textBoxIP = new ZENMETOR.Util.POSMaskEdit();
			label10 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			buttonSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			btnBatchSummary = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			SuspendLayout();
			label4.AutoSize = true;
			label4.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label4.ForeColor = System.Drawing.Color.Navy;
			label4.Location = new System.Drawing.Point(17, 137);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(90, 14);
			label4.TabIndex = 29;
			label4.Text = "Merchant PIN";
			label3.AutoSize = true;
			label3.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label3.ForeColor = System.Drawing.Color.Navy;
			label3.Location = new System.Drawing.Point(17, 99);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(76, 14);
			label3.TabIndex = 27;
			label3.Text = "Account ID";
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label1.ForeColor = System.Drawing.Color.Navy;
			label1.Location = new System.Drawing.Point(17, 14);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(96, 14);
			label1.TabIndex = 1;
			label1.Text = "Card Company";
			labelProcessor.AutoSize = true;
			labelProcessor.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			labelProcessor.ForeColor = System.Drawing.Color.Navy;
			labelProcessor.Location = new System.Drawing.Point(150, 14);
			labelProcessor.Name = "labelProcessor";
			labelProcessor.Size = new System.Drawing.Size(65, 14);
			labelProcessor.TabIndex = 41;
			labelProcessor.Text = "WorldPay";
			tbAccountID.BackColor = System.Drawing.Color.White;
			tbAccountID.BASDCODE = "";
			tbAccountID.Font = new System.Drawing.Font("Tahoma", 14.5f, System.Drawing.FontStyle.Bold);
			tbAccountID.FORMATSTRING = null;
			tbAccountID.Location = new System.Drawing.Point(153, 90);
			tbAccountID.Masked = ZENMETOR.Util.POSMaskEdit.PMask.ENGLISH;
			tbAccountID.MaxLength = 20;
			tbAccountID.Name = "tbAccountID";
			tbAccountID.NoEnter = false;
			tbAccountID.Size = new System.Drawing.Size(351, 31);
			tbAccountID.TabIndex = 0;
			tbMerchantPIN.BackColor = System.Drawing.Color.White;
			tbMerchantPIN.BASDCODE = "";
			tbMerchantPIN.Font = new System.Drawing.Font("Tahoma", 14.5f, System.Drawing.FontStyle.Bold);
			tbMerchantPIN.FORMATSTRING = null;
			tbMerchantPIN.Location = new System.Drawing.Point(153, 127);
			tbMerchantPIN.Masked = ZENMETOR.Util.POSMaskEdit.PMask.ENGLISH;
			tbMerchantPIN.MaxLength = 50;
			tbMerchantPIN.Name = "tbMerchantPIN";
			tbMerchantPIN.NoEnter = false;
			tbMerchantPIN.Size = new System.Drawing.Size(351, 31);
			tbMerchantPIN.TabIndex = 1;
			label19.BackColor = System.Drawing.Color.Navy;
			label19.Location = new System.Drawing.Point(8, 19);
			label19.Name = "label19";
			label19.Size = new System.Drawing.Size(4, 4);
			label19.TabIndex = 431;
			label14.BackColor = System.Drawing.Color.Navy;
			label14.Location = new System.Drawing.Point(8, 105);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(4, 4);
			label14.TabIndex = 433;
			label15.BackColor = System.Drawing.Color.Navy;
			label15.Location = new System.Drawing.Point(8, 142);
			label15.Name = "label15";
			label15.Size = new System.Drawing.Size(4, 4);
			label15.TabIndex = 434;
			checkBoxProcessor.AutoSize = true;
			checkBoxProcessor.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
			checkBoxProcessor.Location = new System.Drawing.Point(153, 53);
			checkBoxProcessor.Name = "checkBoxProcessor";
			checkBoxProcessor.Size = new System.Drawing.Size(213, 18);
			checkBoxProcessor.TabIndex = 440;
			checkBoxProcessor.Text = "Use this company as processor";
			checkBoxProcessor.UseVisualStyleBackColor = true;
			label22.AutoSize = true;
			label22.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
			label22.ForeColor = System.Drawing.Color.Navy;
			label22.Location = new System.Drawing.Point(671, 14);
			label22.Name = "label22";
			label22.Size = new System.Drawing.Size(205, 14);
			label22.TabIndex = 441;
			label22.Text = "Tech Support : 1-866-505-5965";
			label23.AutoSize = true;
			label23.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
			label23.ForeColor = System.Drawing.Color.Navy;
			label23.Location = new System.Drawing.Point(757, 28);
			label23.Name = "label23";
			label23.Size = new System.Drawing.Size(119, 14);
			label23.TabIndex = 442;
			label23.Text = "www.worldpay.us";
			label2.BackColor = System.Drawing.Color.Navy;
			label2.Location = new System.Drawing.Point(8, 181);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(4, 4);
			label2.TabIndex = 449;
			label2.Visible = false;
			tbSubID.BackColor = System.Drawing.Color.White;
			tbSubID.BASDCODE = "";
			tbSubID.Font = new System.Drawing.Font("Tahoma", 14.5f, System.Drawing.FontStyle.Bold);
			tbSubID.FORMATSTRING = null;
			tbSubID.Location = new System.Drawing.Point(153, 166);
			tbSubID.Masked = ZENMETOR.Util.POSMaskEdit.PMask.ENGLISH;
			tbSubID.MaxLength = 20;
			tbSubID.Name = "tbSubID";
			tbSubID.NoEnter = false;
			tbSubID.Size = new System.Drawing.Size(351, 31);
			tbSubID.TabIndex = 447;
			label5.AutoSize = true;
			label5.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label5.ForeColor = System.Drawing.Color.Navy;
			label5.Location = new System.Drawing.Point(17, 176);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(49, 14);
			label5.TabIndex = 448;
			label5.Text = "Sub ID";
			btnGetIP.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
			btnGetIP.Location = new System.Drawing.Point(398, 207);
			btnGetIP.Name = "btnGetIP";
			btnGetIP.Size = new System.Drawing.Size(106, 31);
			btnGetIP.TabIndex = 451;
			btnGetIP.Text = "Get IP Address";
			btnGetIP.UseVisualStyleBackColor = true;
			btnGetIP.Click += new System.EventHandler(btnGetIP_Click);
			label17.BackColor = System.Drawing.Color.Navy;
			label17.Location = new System.Drawing.Point(8, 259);
			label17.Name = "label17";
			label17.Size = new System.Drawing.Size(4, 4);
			label17.TabIndex = 457;
			label16.BackColor = System.Drawing.Color.Navy;
			label16.Location = new System.Drawing.Point(8, 222);
			label16.Name = "label16";
			label16.Size = new System.Drawing.Size(4, 4);
			label16.TabIndex = 456;
			textBoxURL.BackColor = System.Drawing.Color.White;
			textBoxURL.BASDCODE = "";
			textBoxURL.Font = new System.Drawing.Font("Tahoma", 14.5f, System.Drawing.FontStyle.Bold);
			textBoxURL.FORMATSTRING = null;
			textBoxURL.Location = new System.Drawing.Point(153, 243);
			textBoxURL.Masked = ZENMETOR.Util.POSMaskEdit.PMask.ENGLISH;
			textBoxURL.MaxLength = 128;
			textBoxURL.Name = "textBoxURL";
			textBoxURL.NoEnter = false;
			textBoxURL.Size = new System.Drawing.Size(351, 31);
			textBoxURL.TabIndex = 452;
			textBoxURL.Text = "http://";
			textBoxIP.BackColor = System.Drawing.Color.WhiteSmoke;
			textBoxIP.BASDCODE = "";
			textBoxIP.Font = new System.Drawing.Font("Tahoma", 14.5f, System.Drawing.FontStyle.Bold);
			textBoxIP.FORMATSTRING = null;
			textBoxIP.Location = new System.Drawing.Point(153, 207);
			textBoxIP.Masked = ZENMETOR.Util.POSMaskEdit.PMask.ENGLISH;
			textBoxIP.MaxLength = 128;
			textBoxIP.Name = "textBoxIP";
			textBoxIP.NoEnter = false;
			textBoxIP.ReadOnly = true;
			textBoxIP.Size = new System.Drawing.Size(239, 31);
			textBoxIP.TabIndex = 450;
			label10.AutoSize = true;
			label10.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label10.ForeColor = System.Drawing.Color.Navy;
			label10.Location = new System.Drawing.Point(150, 277);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(336, 14);
			label10.TabIndex = 455;
			label10.Text = "(If you are unable to get IP, try again with Web URL)";
			label6.AutoSize = true;
			label6.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label6.ForeColor = System.Drawing.Color.Navy;
			label6.Location = new System.Drawing.Point(17, 253);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(119, 14);
			label6.TabIndex = 454;
			label6.Text = "IP Searching Web.";
			label7.AutoSize = true;
			label7.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label7.ForeColor = System.Drawing.Color.Navy;
			label7.Location = new System.Drawing.Point(17, 216);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(89, 14);
			label7.TabIndex = 453;
			label7.Text = "POS Public IP";
			buttonSave.Anchor = System.Windows.Forms.AnchorStyles.None;
			buttonSave.BackColor = System.Drawing.Color.Transparent;
			buttonSave.BackgroundImage = NResource._1btnON_116x58;
			buttonSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			buttonSave.DisableForeColor = System.Drawing.Color.White;
			buttonSave.DisableImage = NResource._1btnOFF_116x58;
			buttonSave.Font = new System.Drawing.Font("Tahoma", 10.25f, System.Drawing.FontStyle.Bold);
			buttonSave.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
			buttonSave.LanguageID = "1099";
			buttonSave.Location = new System.Drawing.Point(760, 453);
			buttonSave.MouseDownForeColor = System.Drawing.Color.White;
			buttonSave.MouseDownImage = NResource._1btnCLICK_116x58;
			buttonSave.Name = "buttonSave";
			buttonSave.Size = new System.Drawing.Size(116, 58);
			buttonSave.TabIndex = 20031;
			buttonSave.TabStop = false;
			buttonSave.Text = "Save";
			buttonSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			buttonSave.MouseClick += new System.Windows.Forms.MouseEventHandler(buttonSave_MouseClick);
			btnBatchSummary.Anchor = System.Windows.Forms.AnchorStyles.None;
			btnBatchSummary.BackColor = System.Drawing.Color.Transparent;
			btnBatchSummary.BackgroundImage = NResource._1btnON_116x58;
			btnBatchSummary.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			btnBatchSummary.DisableForeColor = System.Drawing.Color.White;
			btnBatchSummary.DisableImage = NResource._1btnOFF_116x58;
			btnBatchSummary.Font = new System.Drawing.Font("Tahoma", 10.25f, System.Drawing.FontStyle.Bold);
			btnBatchSummary.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
			btnBatchSummary.LanguageID = "5906";
			btnBatchSummary.Location = new System.Drawing.Point(760, 387);
			btnBatchSummary.MouseDownForeColor = System.Drawing.Color.White;
			btnBatchSummary.MouseDownImage = NResource._1btnCLICK_116x58;
			btnBatchSummary.Name = "btnBatchSummary";
			btnBatchSummary.Size = new System.Drawing.Size(116, 58);
			btnBatchSummary.TabIndex = 20032;
			btnBatchSummary.TabStop = false;
			btnBatchSummary.Text = "Batch Summary";
			btnBatchSummary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			btnBatchSummary.Visible = false;
			btnBatchSummary.MouseClick += new System.Windows.Forms.MouseEventHandler(btnBatchSummary_MouseClick);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			BackColor = System.Drawing.Color.Gainsboro;
			Controls.Add(btnBatchSummary);
			Controls.Add(buttonSave);
			Controls.Add(btnGetIP);
			Controls.Add(label17);
			Controls.Add(label16);
			Controls.Add(textBoxURL);
			Controls.Add(textBoxIP);
			Controls.Add(label10);
			Controls.Add(label6);
			Controls.Add(label7);
			Controls.Add(label2);
			Controls.Add(tbSubID);
			Controls.Add(label5);
			Controls.Add(label23);
			Controls.Add(label22);
			Controls.Add(checkBoxProcessor);
			Controls.Add(label15);
			Controls.Add(label14);
			Controls.Add(label19);
			Controls.Add(tbMerchantPIN);
			Controls.Add(tbAccountID);
			Controls.Add(labelProcessor);
			Controls.Add(label4);
			Controls.Add(label3);
			Controls.Add(label1);
			Name = "WorldPay";
			Size = new System.Drawing.Size(898, 529);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
