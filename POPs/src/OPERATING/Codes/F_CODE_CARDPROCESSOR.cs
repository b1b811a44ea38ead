/*
 * Shows a borderless form for card-processor settings, with one tab for each provider's control.
 * On load it reads each provider's hide flag from bas_d, removes the hidden tabs and then selects
 * the tab of the active provider stored in the CF/143 row. Each time the selected tab changes,
 * that page is filled from its provider's VN row, and the page's processor box is ticked when the
 * row's first column matches the active code. Each provider control initialises itself from its
 * own Load event, and the keyboard button opens an on-screen keyboard.
 */
using ZENMETOR;
using ZENMETOR.Util;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes
{
	/// <summary>
	/// Only reads from bas_d through clsDBProcess.DBSelect and copies the values into the provider
	/// controls; nothing in this class writes settings back.
	/// </summary>
	public class F_CODE_CARDPROCESSOR : ZENMETOR.Util.POSForm
	{
		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null unless set elsewhere,
		/// and Dispose checks for that before using it.
		/// </summary>
		private IContainer components;

		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;

		private POSLabel lbTitle;

		private POSPanel posPanel11;

		private POSLabel lblMessage;

		private PictureBox lbl_memoicon;

		private POSPanel pnlCenterTop;

		private POSPanel posPanel4;

		private POSPanel posPanel8;

		private POSPanel posPanel9;

		private TabPage tabPagePAX;

		private TabPage tabPageMercury;

		private POSPanel pnlCenter;

		private RENRAVEL.CustomControl.Buttons.PBIconButton buttonClose;

		private ucPAX ucPAX;

		/// <summary>
		/// A second reference to the NETePay control. The constructor points it at ucMercury, and
		/// the tab-change handler fills that control through this name.
		/// </summary>
		private ucMercury mercury1;

		private TabPage tabPageMW;

		private ucMerchantWarehouse ucMW;

		protected POSLabel lblLine;

		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;

		private TabPage tabPageElavon;

		private ucElavon ucElavon;

		/// <summary>
		/// The Load handler removes pages from this control, and the tab-change handler reads its
		/// SelectedTab to decide which provider row to load.
		/// </summary>
		public TabControl tbMain;

		private TabPage tabPagePrecidia;

		private ucPrecidia ucPrecidia;

		private TabPage tabPageWorldPay;

		private ucWorldPay ucWorldPay;

		private TabPage tabPageFirstData;

		private ucFirstData ucFirstData;

		private ucMercury ucMercury;

		/// <summary>
		/// InitializeComponent must run first because it creates ucMercury. mercury1 is copied from
		/// it afterwards, so until that assignment mercury1 is null.
		/// </summary>
		public F_CODE_CARDPROCESSOR()
		{
			this.InitializeComponent();
			this.mercury1 = this.ucMercury;
			this.lbTitle.Text = "Credit Card Company";
		}

		/// <summary>
		/// Runs when the form first loads, after InitializeComponent has added all seven pages to
		/// tbMain, so every Remove below finds its page present.
		/// </summary>
		private void F_CODE_CARDPROCESSOR_Load(object sender, EventArgs e)
		{
			// Each VN row's hide flag decides whether its provider tab is shown. basd_code 100 to
			// 106 map to Elavon, Precidia, PAX, NETePay, CAYAN, WorldPay and First Data. Only the
			// exact string "1" removes a tab; null, empty or any other value keeps it.
			string hideElavon = clsDBProcess.DBSelect("select hide from bas_d where bash_code = 'VN' and basd_code = '100'", true);
			string hidePrecidia = clsDBProcess.DBSelect("select hide from bas_d where bash_code = 'VN' and basd_code = '101'", true);
			string hidePAX = clsDBProcess.DBSelect("select hide from bas_d where bash_code = 'VN' and basd_code = '102'", true);
			string hideMercury = clsDBProcess.DBSelect("select hide from bas_d where bash_code = 'VN' and basd_code = '103'", true);
			string hideMW = clsDBProcess.DBSelect("select hide from bas_d where bash_code = 'VN' and basd_code = '104'", true);
			string hideWorldPay = clsDBProcess.DBSelect("select hide from bas_d where bash_code = 'VN' and basd_code = '105'", true);
			string hideFirstData = clsDBProcess.DBSelect("select hide from bas_d where bash_code = 'VN' and basd_code = '106'", true);
			// Remove only detaches the page from tbMain. The page and its provider control are
			// still held by their fields.
			if (hideElavon == "1")
			{
				this.tbMain.TabPages.Remove(this.tabPageElavon);
			}
			if (hidePrecidia == "1")
			{
				this.tbMain.TabPages.Remove(this.tabPagePrecidia);
			}
			if (hidePAX == "1")
			{
				this.tbMain.TabPages.Remove(this.tabPagePAX);
			}
			if (hideMercury == "1")
			{
				this.tbMain.TabPages.Remove(this.tabPageMercury);
			}
			if (hideMW == "1")
			{
				this.tbMain.TabPages.Remove(this.tabPageMW);
			}
			if (hideWorldPay == "1")
			{
				this.tbMain.TabPages.Remove(this.tabPageWorldPay);
			}
			if (hideFirstData == "1")
			{
				this.tbMain.TabPages.Remove(this.tabPageFirstData);
			}
			// FILED1 of CF/143 holds the active provider as "VN" followed by that provider's
			// basd_code. For example, "VN102" preselects the PAX tab.
			string activeProvider = clsDBProcess.DBSelect("select FILED1 from bas_d where bash_code = 'CF' and basd_code = '143'", true);
			// With no CF/143 value, or a code not listed below, the tab selected in the designer
			// stays selected.
			if (activeProvider != null)
			{
				// A string switch compares exactly, so case matters here, unlike the tab-change
				// handler: "vn102" selects no tab, while "VN102" selects PAX.
				switch (activeProvider)
				{
					// Tabs are removed before a tab is selected, so the hidden pages are already
					// gone when SelectedTab is set.
					case "VN100":
					{
						this.tbMain.SelectedTab = this.tabPageElavon;
						break;
					}
					case "VN101":
					{
						this.tbMain.SelectedTab = this.tabPagePrecidia;
						break;
					}
					case "VN102":
					{
						this.tbMain.SelectedTab = this.tabPagePAX;
						break;
					}
					case "VN103":
					{
						this.tbMain.SelectedTab = this.tabPageMercury;
						break;
					}
					case "VN104":
					{
						this.tbMain.SelectedTab = this.tabPageMercury;
						break;
					}
					case "VN105":
					{
						this.tbMain.SelectedTab = this.tabPageWorldPay;
						break;
					}
					case "VN106":
					{
						this.tbMain.SelectedTab = this.tabPageFirstData;
						break;
					}
				}
			}
		}

		/// <summary>
		/// The form has no border and so no title-bar close box; this handler is wired to the
		/// visible close button in InitializeComponent.
		/// </summary>
		private void buttonClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Fills the newly selected provider's page from its VN row. The query runs on every tab
		/// change, so reopening a tab reloads the stored values and replaces anything typed but not
		/// saved.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Created fresh on every tab change. Each element is read below as a string array
			// whose positions follow the column order of that branch's query.
			ArrayList processorRows = new ArrayList();
			// This is the same active-provider code read at load. Each branch compares it with the
			// row's filed1 to tick that page's processor box.
			string activeProcessorCode = clsDBProcess.DBSelect(string.Concat("select FILED1 ", Environment.NewLine, "from bas_d ", Environment.NewLine, "where bash_code = 'CF' and basd_code = '143'"), true);
			// SelectedTab is null when tbMain has no pages left, for example when all seven hide
			// flags are "1". Nothing further is read then.
			if (this.tbMain.SelectedTab != null)
			{
				// Holds the device value from the row until it has been matched against the combo
				// box items.
				string deviceValue = "";
				// Branches match the page's Name as set in InitializeComponent, so renaming a page
				// there stops its branch from running.
				string selectedTabName = this.tbMain.SelectedTab.Name;
				if (selectedTabName != null)
				{
					if (selectedTabName == "tabPagePAX")
					{
						// Columns filed1 to filed9 map in order onto the PAX controls by index.
						// Adding or reordering a column shifts every assignment below it.
						clsDBProcess.DBSelect("select filed1, filed2, filed3, filed4, filed5, filed6, filed7, filed8, filed9 from bas_d where bash_code = 'VN' and basd_code = '102'", processorRows, true, false);
						if (processorRows.Count != 0)
						{
							// Each row overwrites the same controls, so if bas_d returns more than
							// one row, the last row's values are the ones shown. If there are no
							// rows, the page keeps its current contents.
							foreach (string[] fields in processorRows)
							{
								// The comparison ignores case, so "vn102" and "VN102" both count
								// as the active provider.
								if (fields[0].ToString().ToUpper() == activeProcessorCode.ToUpper())
								{
									this.ucPAX.checkBoxProcessor.Checked = true;
								}
								else
								{
									this.ucPAX.checkBoxProcessor.Checked = false;
								}
								// Any value other than "TCP", including empty, selects UART.
								if (fields[1].ToString().ToUpper() == "TCP")
								{
									this.ucPAX.radioButtonTCP.Checked = true;
								}
								else
								{
									this.ucPAX.radioButtonUART.Checked = true;
								}
								// Indexes 2 to 7 are copied as text without checks, so the boxes
								// show exactly what bas_d holds, including empty strings.
								this.ucPAX.textBoxIP.Text = fields[2].ToString();
								this.ucPAX.textBoxTCPPort.Text = fields[3].ToString();
								this.ucPAX.textBoxMerchantNum.Text = fields[4].ToString();
								this.ucPAX.textBoxSerialPort.Text = fields[5].ToString();
								this.ucPAX.textBoxTimeout.Text = fields[6].ToString();
								this.ucPAX.textBoxTerminalID.Text = fields[7].ToString();
								// Only "1" selects Yes; every other value selects No.
								if (fields[8].ToString() == "1")
								{
									this.ucPAX.radioButtonYes.Checked = true;
								}
								else
								{
									this.ucPAX.radioButtonNo.Checked = true;
								}
							}
						}
						// The list is shared by every branch and filled by DBSelect. Clearing it
						// keeps rows from one provider out of a later read.
						processorRows.Clear();
						return;
					}
					else if (selectedTabName == "tabPageMercury")
					{
						// Fourteen columns are read here. Index 9 is the device value and index 11
						// is the Yes/No flag.
						clsDBProcess.DBSelect("select filed1, filed2, filed3, filed4, filed5, filed6, filed7, filed8, filed9, filed10, filed11, filed12, filed13, filed14 from bas_d where bash_code = 'VN' and basd_code = '103'", processorRows, true, false);
						// Values are written through mercury1, which refers to the same control
						// instance as ucMercury.
						if (processorRows.Count != 0)
						{
							foreach (string[] fields in processorRows)
							{
								if (fields[0].ToString().ToUpper() == activeProcessorCode.ToUpper())
								{
									this.mercury1.checkBoxProcessor.Checked = true;
								}
								else
								{
									this.mercury1.checkBoxProcessor.Checked = false;
								}
								// Indexes 1 to 8 fill the host, port, merchant, serial port,
								// timeout and terminal boxes in the order of the query's columns.
								this.mercury1.textBoxHostName1.Text = fields[1].ToString();
								this.mercury1.textBoxHostName2.Text = fields[2].ToString();
								this.mercury1.textBoxTCPPort.Text = fields[3].ToString();
								this.mercury1.textBoxMerchantID.Text = fields[4].ToString();
								this.mercury1.textBoxSerialPort.Text = fields[5].ToString();
								this.mercury1.textBoxTimeout.Text = fields[6].ToString();
								this.mercury1.textBoxTerminalID.Text = fields[7].ToString();
								this.mercury1.textBoxTerminalName.Text = fields[8].ToString();
								deviceValue = fields[9].ToString();
								// Reset for each row, so a match found for an earlier row does not
								// carry over to a later one.
								bool deviceFound = false;
								// Column 1 of each bound row is compared with the stored device
								// value. SelectedValue is set only when a match exists, so an
								// unknown value leaves the current selection unchanged.
								foreach (DataRowView item in this.mercury1.comboBoxDevice.Items)
								{
									if (item[1].ToString() == deviceValue)
									{
										deviceFound = true;
										break;
									}
									else
									{
										deviceFound = false;
									}
								}
								if (deviceFound)
								{
									this.mercury1.comboBoxDevice.SelectedValue = deviceValue;
								}
								// Index 10 fills the pad type box. Indexes 12 and 13, the product
								// name and version, come after the Yes/No flag at index 11.
								this.mercury1.textBoxPadType.Text = fields[10].ToString();
								if (fields[11].ToString() == "1")
								{
									this.mercury1.radioButtonYes.Checked = true;
								}
								else
								{
									this.mercury1.radioButtonNo.Checked = true;
								}
								this.mercury1.textBoxProductName.Text = fields[12].ToString();
								this.mercury1.textBoxProductVersion.Text = fields[13].ToString();
							}
						}
						// This branch and those below return without clearing processorRows. The
						// list is local to this call, so no rows reach the next tab change.
						return;
					}
					else if (selectedTabName == "tabPageMW")
					{
						// Columns filed1 to filed9 for CAYAN. Index 3 is shown in the merchant key
						// box as stored.
						clsDBProcess.DBSelect("select filed1, filed2, filed3, filed4, filed5, filed6, filed7, filed8, filed9 from bas_d where bash_code = 'VN' and basd_code = '104'", processorRows, true, false);
						if (processorRows.Count != 0)
						{
							foreach (string[] fields in processorRows)
							{
								// The same case-insensitive check as in the PAX branch, applied to
								// filed1 of the CAYAN row (basd_code 104).
								if (fields[0].ToString().ToUpper() == activeProcessorCode.ToUpper())
								{
									this.ucMW.checkBoxProcessor.Checked = true;
								}
								else
								{
									this.ucMW.checkBoxProcessor.Checked = false;
								}
								// Indexes 1 to 7 fill the CAYAN text boxes in column order. Index
								// 8 is the Yes/No flag, where only "1" selects Yes.
								this.ucMW.textBoxMerchantName.Text = fields[1].ToString();
								this.ucMW.textBoxMerchantDBA.Text = fields[2].ToString();
								this.ucMW.textBoxMerchantKey.Text = fields[3].ToString();
								this.ucMW.textBoxMerchantID.Text = fields[4].ToString();
								this.ucMW.textBoxIP.Text = fields[5].ToString();
								this.ucMW.textBoxTimeout.Text = fields[6].ToString();
								this.ucMW.textBoxTCPPort.Text = fields[7].ToString();
								if (fields[8].ToString() == "1")
								{
									this.ucMW.radioButtonYes.Checked = true;
								}
								else
								{
									this.ucMW.radioButtonNo.Checked = true;
								}
							}
						}
						return;
					}
					else if (selectedTabName == "tabPageElavon")
					{
						// Elavon has six columns. The last one picks Live when it equals "LIVE" in
						// any case, and Demo for anything else.
						clsDBProcess.DBSelect("select filed1, filed2, filed3, filed4, filed5, filed6 from bas_d where bash_code = 'VN' and basd_code = '100'", processorRows, true, false);
						if (processorRows.Count != 0)
						{
							foreach (string[] fields in processorRows)
							{
								if (fields[0].ToString().ToUpper() == activeProcessorCode.ToUpper())
								{
									this.ucElavon.checkBoxProcessor.Checked = true;
								}
								else
								{
									this.ucElavon.checkBoxProcessor.Checked = false;
								}
								// Indexes 1 to 4 are copied as stored into the IP, user, PIN and
								// merchant boxes before the mode column is checked.
								this.ucElavon.textBoxIP.Text = fields[1].ToString();
								this.ucElavon.textBoxUserID.Text = fields[2].ToString();
								this.ucElavon.textBoxPIN.Text = fields[3].ToString();
								this.ucElavon.textBoxMerchantID.Text = fields[4].ToString();
								if (fields[5].ToString().ToUpper() == "LIVE")
								{
									this.ucElavon.radioButtonLive.Checked = true;
								}
								else
								{
									this.ucElavon.radioButtonDemo.Checked = true;
								}
							}
						}
						return;
					}
					else if (selectedTabName == "tabPageFirstData")
					{
						// First Data has seven columns. Indexes 1 to 6 fill the text boxes in
						// order.
						clsDBProcess.DBSelect("select filed1, filed2, filed3, filed4, filed5, filed6, filed7 from bas_d where bash_code = 'VN' and basd_code = '106'", processorRows, true, false);
						if (processorRows.Count != 0)
						{
							foreach (string[] fields in processorRows)
							{
								// The active-provider test here is the same as for the other
								// providers, applied to filed1 of the First Data row (basd_code
								// 106).
								if (fields[0].ToString().ToUpper() == activeProcessorCode.ToUpper())
								{
									this.ucFirstData.checkBoxProcessor.Checked = true;
								}
								else
								{
									this.ucFirstData.checkBoxProcessor.Checked = false;
								}
								this.ucFirstData.tbProjectID.Text = fields[1].ToString();
								this.ucFirstData.tbTerminalID.Text = fields[2].ToString();
								this.ucFirstData.tbGroupID.Text = fields[3].ToString();
								this.ucFirstData.tbMerchantID.Text = fields[4].ToString();
								this.ucFirstData.tbUrl.Text = fields[5].ToString();
								this.ucFirstData.tbTimeout.Text = fields[6].ToString();
							}
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// Opens the on-screen keyboard so the settings can be typed without a physical keyboard.
		/// </summary>
		private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
		{
			clsConfig.RunOSK(clsConfig.OSKType.SIP);
		}

		/// <summary>
		/// Each provider control is initialised from its own Load event, which runs when that
		/// control is first loaded and not when the form is built.
		/// </summary>
		private void ucPAX_Load(object sender, EventArgs e)
		{
			this.ucPAX.Initialize();
		}

		private void ucMercury_Load(object sender, EventArgs e)
		{
			this.ucMercury.Initialize();
		}

		private void ucMW_Load(object sender, EventArgs e)
		{
			this.ucMW.Initialize();
		}

		private void ucElavon_Load(object sender, EventArgs e)
		{
			this.ucElavon.Initialize();
		}

		private void ucPrecidia_Load(object sender, EventArgs e)
		{
			this.ucPrecidia.Initialize();
		}

		private void ucWorldPay_Load(object sender, EventArgs e)
		{
			this.ucWorldPay.Initialize();
		}

		private void ucFirstData_Load(object sender, EventArgs e)
		{
			this.ucFirstData.Initialize();
		}

		/// <summary>
		/// Releases the designer's component container only during an explicit dispose, and then
		/// lets the base form release its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if ((!disposing ? false : this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires every event handler: the form's Load, tbMain's
		/// SelectedIndexChanged, each provider control's Load, the close button's Click and the
		/// keyboard button's MouseClick. Layout is suspended on the tab control, the pages and the
		/// panels while properties are set. It is resumed at the end with false, so no layout pass
		/// is forced. Pages are added in the order PAX, NETePay, CAYAN, Elavon, Precidia, WorldPay,
		/// First Data, with SelectedIndex 0. That makes PAX the selected page whenever no active
		/// provider code matches at load.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(F_CODE_CARDPROCESSOR));
			this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.lbTitle = new POSLabel();
			this.pnlCenterTop = new POSPanel();
			this.posPanel4 = new POSPanel();
			this.tbMain = new TabControl();
			this.tabPagePAX = new TabPage();
			this.ucPAX = new ucPAX();
			this.tabPageMercury = new TabPage();
			this.ucMercury = new ucMercury();
			this.tabPageMW = new TabPage();
			this.ucMW = new ucMerchantWarehouse();
			this.tabPageElavon = new TabPage();
			this.ucElavon = new ucElavon();
			this.tabPagePrecidia = new TabPage();
			this.ucPrecidia = new ucPrecidia();
			this.tabPageWorldPay = new TabPage();
			this.ucWorldPay = new ucWorldPay();
			this.tabPageFirstData = new TabPage();
			this.ucFirstData = new ucFirstData();
			this.pnlCenter = new POSPanel();
			this.posPanel9 = new POSPanel();
			this.posPanel8 = new POSPanel();
			this.posPanel11 = new POSPanel();
			this.lbl_memoicon = new PictureBox();
			this.lblMessage = new POSLabel();
			this.buttonClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.lblLine = new POSLabel();
			this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.tbMain.SuspendLayout();
			this.tabPagePAX.SuspendLayout();
			this.tabPageMercury.SuspendLayout();
			this.tabPageMW.SuspendLayout();
			this.tabPageElavon.SuspendLayout();
			this.tabPagePrecidia.SuspendLayout();
			this.tabPageWorldPay.SuspendLayout();
			this.tabPageFirstData.SuspendLayout();
			this.pnlCenter.SuspendLayout();
			this.posPanel11.SuspendLayout();
			((ISupportInitialize)this.lbl_memoicon).BeginInit();
			base.SuspendLayout();
			this.btnClose.BackColor = Color.Transparent;
			this.btnClose.Icon = null;
			this.btnClose.LanguageID = "";
			this.btnClose.Location = new Point(0, 0);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(0, 0);
			this.btnClose.TabIndex = 421;
			this.lbTitle.BackColor = Color.Transparent;
			this.lbTitle.Font = new Font("Tahoma", 16f, FontStyle.Bold);
			this.lbTitle.ForeColor = Color.White;
			this.lbTitle.Location = new Point(12, 6);
			this.lbTitle.Name = "lbTitle";
			this.lbTitle.Size = new Size(314, 32);
			this.lbTitle.TabIndex = 328;
			this.lbTitle.Tag = "5665";
			this.lbTitle.Text = "Credit Card Company";
			this.lbTitle.TextAlign = ContentAlignment.MiddleLeft;
			this.pnlCenterTop.Dock = DockStyle.Top;
			this.pnlCenterTop.Location = new Point(0, 0);
			this.pnlCenterTop.Name = "pnlCenterTop";
			this.pnlCenterTop.Size = new Size(940, 17);
			this.pnlCenterTop.TabIndex = 0;
			this.posPanel4.Dock = DockStyle.Bottom;
			this.posPanel4.Location = new Point(0, 578);
			this.posPanel4.Name = "posPanel4";
			this.posPanel4.Size = new Size(940, 17);
			this.posPanel4.TabIndex = 1;
			this.tbMain.Controls.Add(this.tabPagePAX);
			this.tbMain.Controls.Add(this.tabPageMercury);
			this.tbMain.Controls.Add(this.tabPageMW);
			this.tbMain.Controls.Add(this.tabPageElavon);
			this.tbMain.Controls.Add(this.tabPagePrecidia);
			this.tbMain.Controls.Add(this.tabPageWorldPay);
			this.tbMain.Controls.Add(this.tabPageFirstData);
			this.tbMain.Dock = DockStyle.Fill;
			this.tbMain.Font = new Font("Tahoma", 12f, FontStyle.Bold);
			this.tbMain.Location = new Point(17, 17);
			this.tbMain.Name = "tbMain";
			this.tbMain.SelectedIndex = 0;
			this.tbMain.Size = new Size(906, 561);
			this.tbMain.TabIndex = 353;
			this.tbMain.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
			this.tabPagePAX.Controls.Add(this.ucPAX);
			this.tabPagePAX.ImageIndex = 0;
			this.tabPagePAX.Location = new Point(4, 28);
			this.tabPagePAX.Name = "tabPagePAX";
			this.tabPagePAX.Padding = new System.Windows.Forms.Padding(3);
			this.tabPagePAX.Size = new Size(898, 529);
			this.tabPagePAX.TabIndex = 0;
			this.tabPagePAX.Text = "PAX";
			this.tabPagePAX.UseVisualStyleBackColor = true;
			this.ucPAX.BackColor = Color.Transparent;
			this.ucPAX.Dock = DockStyle.Fill;
			this.ucPAX.Font = new Font("Tahoma", 9f, FontStyle.Bold);
			this.ucPAX.ForeColor = Color.Navy;
			this.ucPAX.Location = new Point(3, 3);
			this.ucPAX.Name = "ucPAX";
			this.ucPAX.Size = new Size(892, 523);
			this.ucPAX.TabIndex = 0;
			this.ucPAX.Load += new EventHandler(this.ucPAX_Load);
			this.tabPageMercury.Controls.Add(this.ucMercury);
			this.tabPageMercury.Location = new Point(4, 28);
			this.tabPageMercury.Name = "tabPageMercury";
			this.tabPageMercury.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageMercury.Size = new Size(898, 529);
			this.tabPageMercury.TabIndex = 1;
			this.tabPageMercury.Text = "NETePay";
			this.tabPageMercury.UseVisualStyleBackColor = true;
			this.ucMercury.BackColor = Color.Transparent;
			this.ucMercury.Dock = DockStyle.Fill;
			this.ucMercury.Location = new Point(3, 3);
			this.ucMercury.Name = "ucMercury";
			this.ucMercury.Size = new Size(892, 523);
			this.ucMercury.TabIndex = 0;
			this.ucMercury.Load += new EventHandler(this.ucMercury_Load);
			this.tabPageMW.Controls.Add(this.ucMW);
			this.tabPageMW.Location = new Point(4, 28);
			this.tabPageMW.Name = "tabPageMW";
			this.tabPageMW.Size = new Size(192, 68);
			this.tabPageMW.TabIndex = 2;
			this.tabPageMW.Text = "CAYAN";
			this.tabPageMW.UseVisualStyleBackColor = true;
			this.ucMW.BackColor = Color.Transparent;
			this.ucMW.Dock = DockStyle.Fill;
			this.ucMW.Location = new Point(0, 0);
			this.ucMW.Name = "ucMW";
			this.ucMW.Size = new Size(192, 68);
			this.ucMW.TabIndex = 0;
			this.ucMW.Load += new EventHandler(this.ucMW_Load);
			this.tabPageElavon.Controls.Add(this.ucElavon);
			this.tabPageElavon.Location = new Point(4, 28);
			this.tabPageElavon.Name = "tabPageElavon";
			this.tabPageElavon.Size = new Size(192, 68);
			this.tabPageElavon.TabIndex = 3;
			this.tabPageElavon.Text = "Elavon";
			this.tabPageElavon.UseVisualStyleBackColor = true;
			this.ucElavon.BackColor = Color.Transparent;
			this.ucElavon.Dock = DockStyle.Fill;
			this.ucElavon.Location = new Point(0, 0);
			this.ucElavon.Name = "ucElavon";
			this.ucElavon.Size = new Size(192, 68);
			this.ucElavon.TabIndex = 0;
			this.ucElavon.Load += new EventHandler(this.ucElavon_Load);
			this.tabPagePrecidia.Controls.Add(this.ucPrecidia);
			this.tabPagePrecidia.Location = new Point(4, 28);
			this.tabPagePrecidia.Name = "tabPagePrecidia";
			this.tabPagePrecidia.Size = new Size(192, 68);
			this.tabPagePrecidia.TabIndex = 4;
			this.tabPagePrecidia.Text = "Precidia";
			this.tabPagePrecidia.UseVisualStyleBackColor = true;
			this.ucPrecidia.BackColor = Color.Transparent;
			this.ucPrecidia.Dock = DockStyle.Fill;
			this.ucPrecidia.Location = new Point(0, 0);
			this.ucPrecidia.Name = "ucPrecidia";
			this.ucPrecidia.Size = new Size(192, 68);
			this.ucPrecidia.TabIndex = 0;
			this.ucPrecidia.Load += new EventHandler(this.ucPrecidia_Load);
			this.tabPageWorldPay.Controls.Add(this.ucWorldPay);
			this.tabPageWorldPay.Location = new Point(4, 28);
			this.tabPageWorldPay.Name = "tabPageWorldPay";
			this.tabPageWorldPay.Size = new Size(192, 68);
			this.tabPageWorldPay.TabIndex = 5;
			this.tabPageWorldPay.Text = "WorldPay";
			this.tabPageWorldPay.UseVisualStyleBackColor = true;
			this.ucWorldPay.BackColor = Color.Transparent;
			this.ucWorldPay.Dock = DockStyle.Fill;
			this.ucWorldPay.Location = new Point(0, 0);
			this.ucWorldPay.Name = "ucWorldPay";
			this.ucWorldPay.Size = new Size(192, 68);
			this.ucWorldPay.TabIndex = 0;
			this.ucWorldPay.Load += new EventHandler(this.ucWorldPay_Load);
			this.tabPageFirstData.Controls.Add(this.ucFirstData);
			this.tabPageFirstData.Location = new Point(4, 28);
			this.tabPageFirstData.Name = "tabPageFirstData";
			this.tabPageFirstData.Size = new Size(192, 68);
			this.tabPageFirstData.TabIndex = 6;
			this.tabPageFirstData.Text = "First Data";
			this.tabPageFirstData.UseVisualStyleBackColor = true;
			this.ucFirstData.BackColor = Color.Transparent;
			this.ucFirstData.Location = new Point(-1, 0);
			this.ucFirstData.Name = "ucFirstData";
			this.ucFirstData.Size = new Size(898, 529);
			this.ucFirstData.TabIndex = 0;
			this.ucFirstData.Load += new EventHandler(this.ucFirstData_Load);
			this.pnlCenter.BackColor = Color.Gainsboro;
			this.pnlCenter.Controls.Add(this.tbMain);
			this.pnlCenter.Controls.Add(this.posPanel9);
			this.pnlCenter.Controls.Add(this.posPanel8);
			this.pnlCenter.Controls.Add(this.posPanel4);
			this.pnlCenter.Controls.Add(this.pnlCenterTop);
			this.pnlCenter.Location = new Point(10, 50);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Size = new Size(940, 595);
			this.pnlCenter.TabIndex = 331;
			this.posPanel9.Dock = DockStyle.Right;
			this.posPanel9.Location = new Point(923, 17);
			this.posPanel9.Name = "posPanel9";
			this.posPanel9.Size = new Size(17, 561);
			this.posPanel9.TabIndex = 3;
			this.posPanel8.Dock = DockStyle.Left;
			this.posPanel8.Location = new Point(0, 17);
			this.posPanel8.Name = "posPanel8";
			this.posPanel8.Size = new Size(17, 561);
			this.posPanel8.TabIndex = 2;
			this.posPanel11.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right);
			this.posPanel11.BackColor = Color.Gainsboro;
			this.posPanel11.BackgroundImageLayout = ImageLayout.Stretch;
			this.posPanel11.Controls.Add(this.lbl_memoicon);
			this.posPanel11.Controls.Add(this.lblMessage);
			this.posPanel11.Location = new Point(10, 655);
			this.posPanel11.Name = "posPanel11";
			this.posPanel11.Size = new Size(940, 55);
			this.posPanel11.TabIndex = 357;
			this.lbl_memoicon.BackgroundImage = (Image)componentResourceManager.GetObject("lbl_memoicon.BackgroundImage");
			this.lbl_memoicon.BackgroundImageLayout = ImageLayout.None;
			this.lbl_memoicon.Location = new Point(13, 13);
			this.lbl_memoicon.Name = "lbl_memoicon";
			this.lbl_memoicon.Size = new Size(30, 33);
			this.lbl_memoicon.TabIndex = 11;
			this.lbl_memoicon.TabStop = false;
			this.lblMessage.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right);
			this.lblMessage.BackColor = Color.Transparent;
			this.lblMessage.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblMessage.ForeColor = Color.FromArgb(83, 83, 83);
			this.lblMessage.Location = new Point(50, 6);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new Size(866, 43);
			this.lblMessage.TabIndex = 10;
			this.lblMessage.Tag = "5645";
			this.lblMessage.Text = "Please set up credit card company.";
			this.lblMessage.TextAlign = ContentAlignment.MiddleLeft;
			this.buttonClose.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.buttonClose.BackColor = Color.Transparent;
			this.buttonClose.Icon = (Image)componentResourceManager.GetObject("buttonClose.Icon");
			this.buttonClose.LanguageID = "";
			this.buttonClose.Location = new Point(899, 0);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new Size(60, 42);
			this.buttonClose.TabIndex = 422;
			this.buttonClose.Text = "pbIconButton1";
			this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
			this.lblLine.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.lblLine.BackColor = Color.Gray;
			this.lblLine.Location = new Point(894, 10);
			this.lblLine.Name = "lblLine";
			this.lblLine.Size = new Size(1, 27);
			this.lblLine.TabIndex = 424;
			this.btnKeyboard.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnKeyboard.BackColor = Color.Transparent;
			this.btnKeyboard.BackgroundImage = (Image)componentResourceManager.GetObject("btnKeyboard.BackgroundImage");
			this.btnKeyboard.DisableForeColor = Color.DimGray;
			this.btnKeyboard.DisableImage = (Image)componentResourceManager.GetObject("btnKeyboard.DisableImage");
			this.btnKeyboard.LanguageID = "";
			this.btnKeyboard.Location = new Point(840, 6);
			this.btnKeyboard.MouseDownForeColor = Color.White;
			this.btnKeyboard.MouseDownImage = (Image)componentResourceManager.GetObject("btnKeyboard.MouseDownImage");
			this.btnKeyboard.Name = "btnKeyboard";
			this.btnKeyboard.Size = new Size(32, 32);
			this.btnKeyboard.TabIndex = 423;
			this.btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
			this.btnKeyboard.MouseClick += new MouseEventHandler(this.btnKeyboard_MouseClick);
			this.BackColor = Color.FromArgb(42, 42, 42);
			base.ClientSize = new Size(960, 720);
			base.Controls.Add(this.lblLine);
			base.Controls.Add(this.btnKeyboard);
			base.Controls.Add(this.buttonClose);
			base.Controls.Add(this.posPanel11);
			base.Controls.Add(this.pnlCenter);
			base.Controls.Add(this.lbTitle);
			base.Controls.Add(this.btnClose);
			this.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "F_CODE_CARDPROCESSOR";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			base.Load += new EventHandler(this.F_CODE_CARDPROCESSOR_Load);
			this.tbMain.ResumeLayout(false);
			this.tabPagePAX.ResumeLayout(false);
			this.tabPageMercury.ResumeLayout(false);
			this.tabPageMW.ResumeLayout(false);
			this.tabPageElavon.ResumeLayout(false);
			this.tabPagePrecidia.ResumeLayout(false);
			this.tabPageWorldPay.ResumeLayout(false);
			this.tabPageFirstData.ResumeLayout(false);
			this.pnlCenter.ResumeLayout(false);
			this.posPanel11.ResumeLayout(false);
			((ISupportInitialize)this.lbl_memoicon).EndInit();
			base.ResumeLayout(false);
		}
	}
}
