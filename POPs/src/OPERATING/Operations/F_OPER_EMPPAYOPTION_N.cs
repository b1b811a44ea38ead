/*
 * Edits one payroll settings row in BAS_D through a borderless dialog. The constructor fills the
 * two combo lists and then copies the row's eight FILED values into combos, text boxes, check
 * buttons and a pair of radios. Load snapshots the controls so the close button can tell whether
 * anything changed. Saving, from the Save button or from the close prompt, writes all eight values
 * back with a parameterised UPDATE. The weekly/daily radio enables or disables the daily-overtime
 * panel, and that panel's EnabledChanged handler recolours its contents.
 */
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Panels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Operations
{
    /// <summary>
    /// Payroll options screen. It edits one settings row in BAS_D (BASH_CODE 'CF', BASD_CODE
    /// '117'), and FILED1 to FILED8 hold its eight values.
    /// </summary>
    public class F_OPER_EMPPAYOPTION_N : POSForm
	{
		/// <summary>
		/// Holds what OperationsUtil.GetControl returned. It is set at Load and replaced after
		/// every successful save, and btnClose_Click passes it to OperationsUtil.GetCompareResult.
		/// </summary>
		private List<string> m_listControl;

		/// <summary>
		/// Result of the latest save attempt, written only by SavePayroll.
		/// </summary>
		private bool m_success;

		private IContainer components;

		private POSPanel pnlCenter;

		private POSPanel posPanel11;

		private PictureBox lbl_memoicon;

		private POSLabel lblMessage;

		private POSLabel lblTitle;

		private PBIconButton btnClose;

		private POSLabel label8;

		private POSLabel lblPOSName;

		private POSLabel label2;

		private POSLabel lblPOSModel;

		private POSLabel label4;

		private POSLabel label5;

		private POSComboBox cbPayIntervalWeek;

		private POSLabel label1;

		private POSLabel label3;

		private POSComboBox cbFirstDayOfWeek;

		private PBIconCheckedButton chkUseScheduledBreak;

		private PBIconRadioButton rdoDailyOvertime;

		private PBIconRadioButton rdoWeeklyOvertime;

		private POSLabel lb1;

		private POSLabel label7;

		private PBLineTextPanel pnDailyOC;

		private PBIconCheckedButton chk7thWorkingDayOTDT;

		private PBIconCheckedButton chkDoubleTimeAfter12thHours;

		private POSLabel lb4;

		private POSLabel label12;

		private TextBox txtWeeklyOverTimeHours;

		private TextBox txtDailyRegularWorkingHour;

		protected POSLabel lblLine;

		private PBBImgButton btnKeyboard;

		private PBBImgButton btnSave;

		public F_OPER_EMPPAYOPTION_N()
        {
			InitializeComponent();
			// Sets weekly mode as the starting choice, so it stays selected if LoadDataSetting
			// does not apply a stored row.
			rdoWeeklyOvertime.Checked = true;
			try
			{
				// The lists must be filled before LoadDataSetting, because it selects values and
				// indexes in them.
				LoadFirstDayOfWeekList();
				LoadPayIntervalWeekList();
				LoadDataSetting();
			}
			catch
			{
				new Exception();
			}
		}

		private void F_OPER_EMPPAYOPTION_N_Load(object sender, EventArgs e)
		{
			// The control snapshot is taken at Load, after the constructor has applied stored
			// values. btnClose_Click compares against those loaded values, not the designer
			// defaults.
			m_listControl = OperationsUtil.GetControl(this);
		}

		private void LoadPayIntervalWeekList()
		{
			cbPayIntervalWeek.Items.Add("1");
			cbPayIntervalWeek.Items.Add("2");
			cbPayIntervalWeek.Items.Add("4");
			// Selects "1" as the default interval until a stored FILED2 value replaces it.
			cbPayIntervalWeek.SelectedIndex = 0;
		}

		/// <summary>
		/// Turns a stored interval ("1", "2" or "4") into a combo index. The order must match
		/// LoadPayIntervalWeekList. Any other value falls back to index 0, which is one week. For
		/// example, "4" gives index 2.
		/// </summary>
		private int cbPayIntervalWeek_Selected(string value)
		{
			switch (value)
			{
			case "1":
				return 0;
			case "2":
				return 1;
			case "4":
				return 2;
			default:
				return 0;
			}
		}

		private void LoadFirstDayOfWeekList()
		{
			DataTable dataTable = new DataTable();
			DataColumn dataColumn = new DataColumn("ID", typeof(int));
			DataColumn dataColumn2 = new DataColumn("NAME", typeof(string));
			dataTable.Columns.Add(dataColumn);
			dataTable.Columns.Add(dataColumn2);
			// Day IDs 1 to 7 are the values written to FILED1 through ValueMember. Only the
			// displayed names come from the message table.
			dataTable.Rows.Add(new object[]
			{
				1,
				clsConfig.getmsg("1213")
			});
			dataTable.Rows.Add(new object[]
			{
				2,
				clsConfig.getmsg("1207")
			});
			dataTable.Rows.Add(new object[]
			{
				3,
				clsConfig.getmsg("1208")
			});
			dataTable.Rows.Add(new object[]
			{
				4,
				clsConfig.getmsg("1209")
			});
			dataTable.Rows.Add(new object[]
			{
				5,
				clsConfig.getmsg("1210")
			});
			dataTable.Rows.Add(new object[]
			{
				6,
				clsConfig.getmsg("1211")
			});
			dataTable.Rows.Add(new object[]
			{
				7,
				clsConfig.getmsg("1212")
			});
			cbFirstDayOfWeek.DataSource = dataTable;
			// With ValueMember "ID", SelectedValue yields the int day ID, not the displayed name,
			// and LocalSaveProcess saves that ID as text.
			cbFirstDayOfWeek.ValueMember = "ID";
			cbFirstDayOfWeek.DisplayMember = "NAME";
		}

		private void LoadDataSetting()
		{
			StringBuilder stringBuilder = new StringBuilder();
			// Reads the same row that LocalSaveProcess updates. The first returned row supplies
			// every control value.
			stringBuilder.AppendLine("SELECT * FROM BAS_D ");
			stringBuilder.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = '117' ");
			DataTable dataTable = new DataTable();
			// When SelectQuery returns false, every control keeps its default: the first day in
			// the list, interval "1", weekly mode, unchecked buttons and empty hour boxes.
			if (cGlobal.GetDBManager("COMMON").SelectQuery(stringBuilder.ToString(), dataTable))
			{
				cbFirstDayOfWeek.SelectedValue = dataTable.Rows[0]["FILED1"].ToString();
				cbPayIntervalWeek.SelectedIndex = cbPayIntervalWeek_Selected(dataTable.Rows[0]["FILED2"].ToString());
				txtWeeklyOverTimeHours.Text = dataTable.Rows[0]["FILED3"].ToString();
				// Only the exact text "1" checks the button. Any other text, including the empty
				// string that DBNull.ToString gives, leaves it unchecked.
				chkUseScheduledBreak.Checked = ((dataTable.Rows[0]["FILED4"].ToString() == "1") ? 1 : 0) != 0;
				// FILED5 "0" means weekly. Any other value, for example "1", selects daily through
				// the else branch below.
				rdoWeeklyOvertime.Checked = ((dataTable.Rows[0]["FILED5"].ToString() == "0") ? 1 : 0) != 0;
				// The daily radio is set as the exact opposite of the weekly one, so after loading
				// exactly one of the two is checked.
				if (rdoWeeklyOvertime.Checked)
				{
					rdoDailyOvertime.Checked = false;
				}
				else
				{
					rdoDailyOvertime.Checked = true;
				}
				chkDoubleTimeAfter12thHours.Checked = ((dataTable.Rows[0]["FILED6"].ToString() == "1") ? 1 : 0) != 0;
				chk7thWorkingDayOTDT.Checked = ((dataTable.Rows[0]["FILED7"].ToString() == "1") ? 1 : 0) != 0;
				txtDailyRegularWorkingHour.Text = dataTable.Rows[0]["FILED8"].ToString();
			}
		}

		/// <summary>
		/// Only this radio's CheckedChanged is wired in InitializeComponent. Changing
		/// pnDailyOC.Enabled here then runs pnDailyOC_EnabledChanged, which recolours the panel.
		/// </summary>
		private void rdoWeeklyOvertime_CheckedChanged(object sender, EventArgs e)
		{
			if (rdoWeeklyOvertime.Checked)
			{
				pnDailyOC.Enabled = false;
			}
			else
			{
				pnDailyOC.Enabled = true;
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// If nothing changed, the form closes as Cancel without asking. In the prompt, OK
			// saves first and closes as OK only if the save succeeded. If the save fails, the form
			// stays open. Any other answer discards the changes and closes as Cancel.
			if (OperationsUtil.GetCompareResult(m_listControl, this))
			{
				base.DialogResult = DialogResult.Cancel;
				Close();
				return;
			}
			// Title, message and button captions all come from the message table through
			// clsConfig.getmsg.
			using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
			{
				if (f_BAS_MESSAGE.ShowDialog() == DialogResult.OK)
				{
					// When the save fails, SavePayroll has already shown the failure message, and
					// no DialogResult is set here.
					if (SavePayroll())
					{
						base.DialogResult = DialogResult.OK;
						Close();
					}
				}
				else
				{
					base.DialogResult = DialogResult.Cancel;
					Close();
				}
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// The returned flag is ignored here, so the form stays open whether or not the save
			// worked.
			SavePayroll();
		}

		private bool SavePayroll()
		{
			// The result is kept in m_success and returned, so btnClose_Click closes only after a
			// successful save.
			m_success = LocalSaveProcess();
			if (m_success)
			{
				using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
				{
					f_BAS_MESSAGE.ShowDialog();
				}
				// Focus returns to the first input after the success message closes.
				cbFirstDayOfWeek.Focus();
				// Retakes the snapshot after a successful save, so a later close sees no changes
				// and does not prompt again.
				m_listControl = OperationsUtil.GetControl(this);
			}
			else
			{
				using (F_BAS_MESSAGE f_BAS_MESSAGE2 = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
				{
					f_BAS_MESSAGE2.ShowDialog();
				}
			}
			return m_success;
		}

		private bool LocalSaveProcess()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("UPDATE BAS_D ");
			stringBuilder.AppendLine("SET FILED1 = @filed1 ");
			stringBuilder.AppendLine("	, FILED2 = @filed2 ");
			stringBuilder.AppendLine("	, FILED3 = @filed3 ");
			stringBuilder.AppendLine("	, FILED4 = @filed4 ");
			stringBuilder.AppendLine("	, FILED5 = @filed5 ");
			stringBuilder.AppendLine("	, FILED6 = @filed6 ");
			stringBuilder.AppendLine("	, FILED7 = @filed7 ");
			stringBuilder.AppendLine("	, FILED8 = @filed8 ");
			// Only updates the existing row, so this screen never creates it.
			stringBuilder.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = '117' ");
			SqlCommand sqlCommand = new SqlCommand();
			// SelectedValue is the int day ID, so a day with ID 3 is stored as "3".
			sqlCommand.Parameters.AddWithValue("@filed1", SqlDbType.NVarChar).Value = cbFirstDayOfWeek.SelectedValue.ToString();
			// Saves the item text rather than its index, so cbPayIntervalWeek_Selected can map it
			// back on the next load.
			sqlCommand.Parameters.AddWithValue("@filed2", SqlDbType.NVarChar).Value = cbPayIntervalWeek.SelectedItem.ToString();
			sqlCommand.Parameters.AddWithValue("@filed3", SqlDbType.NVarChar).Value = txtWeeklyOverTimeHours.Text.Trim();
			// Checkbox and radio states are stored as "0" or "1", which is what LoadDataSetting
			// compares against.
			sqlCommand.Parameters.AddWithValue("@filed4", SqlDbType.NVarChar).Value = Convert.ToInt32(chkUseScheduledBreak.Checked);
			// The daily radio is stored here, so daily mode writes 1 and weekly mode writes 0.
			// LoadDataSetting reads "0" back as weekly.
			sqlCommand.Parameters.AddWithValue("@filed5", SqlDbType.NVarChar).Value = Convert.ToInt32(rdoDailyOvertime.Checked);
			sqlCommand.Parameters.AddWithValue("@filed6", SqlDbType.NVarChar).Value = Convert.ToInt32(chkDoubleTimeAfter12thHours.Checked);
			sqlCommand.Parameters.AddWithValue("@filed7", SqlDbType.NVarChar).Value = Convert.ToInt32(chk7thWorkingDayOTDT.Checked);
			// May be empty, because TextVaildCheck allows an empty hour box.
			sqlCommand.Parameters.AddWithValue("@filed8", SqlDbType.NVarChar).Value = txtDailyRegularWorkingHour.Text.Trim();
			sqlCommand.CommandText = stringBuilder.ToString();
			// The boolean from ExecuteQuery is passed straight back to SavePayroll.
			if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlCommand))
			{
				return true;
			}
			return false;
		}

		private void txtBoxNumOnly_KeyPress(object sender, KeyPressEventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			// Typed input is limited to digits and backspace. Every other key is swallowed.
			if (e.KeyChar != Convert.ToChar(Keys.Back) && !char.IsDigit(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Keeps the daily-overtime markers and text visually in step with whether the panel can be
		/// edited. They turn grey when weekly overtime is selected.
		/// </summary>
		private void pnDailyOC_EnabledChanged(object sender, EventArgs e)
		{
			// In the enabled state the bullet labels return to their designer colours, OrangeRed
			// and Navy, and the panel border turns blue.
			if (pnDailyOC.Enabled)
			{
				lb1.BackColor = Color.OrangeRed;
				lb4.BackColor = Color.Navy;
				chkDoubleTimeAfter12thHours.ForeColor = Color.Navy;
				chk7thWorkingDayOTDT.ForeColor = Color.Navy;
				pnDailyOC.LineColor = Color.FromArgb(68, 111, 243);
			}
			else
			{
				// In the disabled state the bullets, the two check buttons and the border all use
				// the same grey, 85,85,85.
				lb1.BackColor = Color.FromArgb(85, 85, 85);
				lb4.BackColor = Color.FromArgb(85, 85, 85);
				chkDoubleTimeAfter12thHours.ForeColor = Color.FromArgb(85, 85, 85);
				chk7thWorkingDayOTDT.ForeColor = Color.FromArgb(85, 85, 85);
				pnDailyOC.LineColor = Color.FromArgb(85, 85, 85);
			}
		}

		private void txtWeeklyOverTimeHours_TextChanged(object sender, EventArgs e)
		{
			// Both hour boxes share one validation routine, so they follow the same rule.
			TextVaildCheck(sender, e);
		}

		private void txtDailyRegularWorkingHour_TextChanged(object sender, EventArgs e)
		{
			TextVaildCheck(sender, e);
		}

		private void TextVaildCheck(object sender, EventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			// Clears any value below 1. Together with MaxLength 3, this keeps the hour fields
			// empty or within 1 to 999.
			if (textBox.Text != "" && Convert.ToInt32(textBox.Text.Trim()) < 1)
			{
				textBox.Text = "";
			}
		}

		private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
		{
			// Bound to MouseClick rather than Click, so it runs on a pointer press only and not on
			// keyboard activation.
			clsConfig.RunOSK();
		}

        protected override void Dispose(bool disposing)
		{
			// Releases designer-created components only on an explicit dispose and only if any
			// were created.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. It limits both hour text boxes to 3 characters and attaches every
		/// handler used above: Save, Close and keyboard clicks, TextChanged and KeyPress on both
		/// hour boxes, EnabledChanged on pnDailyOC, CheckedChanged on the weekly radio, and the
		/// form's Load.
		/// </summary>
		private void InitializeComponent()
		{
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_OPER_EMPPAYOPTION_N));
            pnlCenter = new ZENMETOR.Util.POSPanel();
            btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            txtWeeklyOverTimeHours = new System.Windows.Forms.TextBox();
            pnDailyOC = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            txtDailyRegularWorkingHour = new System.Windows.Forms.TextBox();
            lb4 = new ZENMETOR.Util.POSLabel();
            label12 = new ZENMETOR.Util.POSLabel();
            chk7thWorkingDayOTDT = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            chkDoubleTimeAfter12thHours = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            label7 = new ZENMETOR.Util.POSLabel();
            lb1 = new ZENMETOR.Util.POSLabel();
            rdoDailyOvertime = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            rdoWeeklyOvertime = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            chkUseScheduledBreak = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            label4 = new ZENMETOR.Util.POSLabel();
            label5 = new ZENMETOR.Util.POSLabel();
            cbPayIntervalWeek = new ZENMETOR.Util.POSComboBox();
            label1 = new ZENMETOR.Util.POSLabel();
            label3 = new ZENMETOR.Util.POSLabel();
            cbFirstDayOfWeek = new ZENMETOR.Util.POSComboBox();
            label2 = new ZENMETOR.Util.POSLabel();
            lblPOSModel = new ZENMETOR.Util.POSLabel();
            label8 = new ZENMETOR.Util.POSLabel();
            lblPOSName = new ZENMETOR.Util.POSLabel();
            posPanel11 = new ZENMETOR.Util.POSPanel();
            lbl_memoicon = new System.Windows.Forms.PictureBox();
            lblMessage = new ZENMETOR.Util.POSLabel();
            lblTitle = new ZENMETOR.Util.POSLabel();
            btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            lblLine = new ZENMETOR.Util.POSLabel();
            btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            pnlCenter.SuspendLayout();
            pnDailyOC.SuspendLayout();
            posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lbl_memoicon)).BeginInit();
            SuspendLayout();
            // 
            // pnlCenter
            // 
            pnlCenter.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            pnlCenter.Controls.Add(btnSave);
            pnlCenter.Controls.Add(txtWeeklyOverTimeHours);
            pnlCenter.Controls.Add(pnDailyOC);
            pnlCenter.Controls.Add(rdoDailyOvertime);
            pnlCenter.Controls.Add(rdoWeeklyOvertime);
            pnlCenter.Controls.Add(chkUseScheduledBreak);
            pnlCenter.Controls.Add(label4);
            pnlCenter.Controls.Add(label5);
            pnlCenter.Controls.Add(cbPayIntervalWeek);
            pnlCenter.Controls.Add(label1);
            pnlCenter.Controls.Add(label3);
            pnlCenter.Controls.Add(cbFirstDayOfWeek);
            pnlCenter.Controls.Add(label2);
            pnlCenter.Controls.Add(lblPOSModel);
            pnlCenter.Controls.Add(label8);
            pnlCenter.Controls.Add(lblPOSName);
            pnlCenter.Location = new System.Drawing.Point(10, 50);
            pnlCenter.Name = "pnlCenter";
            pnlCenter.Size = new System.Drawing.Size(780, 475);
            pnlCenter.TabIndex = 376;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.None;
            btnSave.BackColor = System.Drawing.Color.Transparent;
            btnSave.BackgroundImage = NResource._1btnON_116x58;
            btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            btnSave.DisableForeColor = System.Drawing.Color.White;
            btnSave.DisableImage = NResource._1btnOFF_116x58;
            btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            btnSave.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            btnSave.LanguageID = "1099";
            btnSave.Location = new System.Drawing.Point(651, 394);
            btnSave.MouseDownForeColor = System.Drawing.Color.White;
            btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(116, 58);
            btnSave.TabIndex = 491;
            btnSave.TabStop = false;
            btnSave.Text = "Save";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // txtWeeklyOverTimeHours
            // 
            txtWeeklyOverTimeHours.Font = new System.Drawing.Font("Tahoma", 14.75F);
            txtWeeklyOverTimeHours.Location = new System.Drawing.Point(377, 142);
            txtWeeklyOverTimeHours.MaxLength = 3;
            txtWeeklyOverTimeHours.Name = "txtWeeklyOverTimeHours";
            txtWeeklyOverTimeHours.Size = new System.Drawing.Size(216, 31);
            txtWeeklyOverTimeHours.TabIndex = 450;
            txtWeeklyOverTimeHours.TextChanged += new System.EventHandler(txtWeeklyOverTimeHours_TextChanged);
            txtWeeklyOverTimeHours.KeyPress += new KeyPressEventHandler(txtBoxNumOnly_KeyPress);
            // 
            // pnDailyOC
            // 
            pnDailyOC.BackColor = System.Drawing.Color.Transparent;
            pnDailyOC.BaseColor = System.Drawing.Color.Transparent;
            pnDailyOC.Controls.Add(txtDailyRegularWorkingHour);
            pnDailyOC.Controls.Add(lb4);
            pnDailyOC.Controls.Add(label12);
            pnDailyOC.Controls.Add(chk7thWorkingDayOTDT);
            pnDailyOC.Controls.Add(chkDoubleTimeAfter12thHours);
            pnDailyOC.Controls.Add(label7);
            pnDailyOC.Controls.Add(lb1);
            pnDailyOC.LineColor = System.Drawing.Color.FromArgb(42, 42, 42);
            pnDailyOC.LineWidth = 1F;
            pnDailyOC.Location = new System.Drawing.Point(26, 264);
            pnDailyOC.Name = "pnDailyOC";
            pnDailyOC.Radius = 0;
            pnDailyOC.Size = new System.Drawing.Size(599, 188);
            pnDailyOC.TabIndex = 462;
            pnDailyOC.EnabledChanged += new System.EventHandler(pnDailyOC_EnabledChanged);
            // 
            // txtDailyRegularWorkingHour
            // 
            txtDailyRegularWorkingHour.Font = new System.Drawing.Font("Tahoma", 14.75F);
            txtDailyRegularWorkingHour.Location = new System.Drawing.Point(351, 125);
            txtDailyRegularWorkingHour.MaxLength = 3;
            txtDailyRegularWorkingHour.Name = "txtDailyRegularWorkingHour";
            txtDailyRegularWorkingHour.Size = new System.Drawing.Size(216, 31);
            txtDailyRegularWorkingHour.TabIndex = 459;
            txtDailyRegularWorkingHour.TextChanged += new System.EventHandler(txtDailyRegularWorkingHour_TextChanged);
            txtDailyRegularWorkingHour.KeyPress += new KeyPressEventHandler(txtBoxNumOnly_KeyPress);
            // 
            // lb4
            // 
            lb4.BackColor = System.Drawing.Color.Navy;
            lb4.Location = new System.Drawing.Point(27, 142);
            lb4.Name = "lb4";
            lb4.Size = new System.Drawing.Size(4, 4);
            lb4.TabIndex = 464;
            // 
            // label12
            // 
            label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label12.ForeColor = System.Drawing.Color.Navy;
            label12.Location = new System.Drawing.Point(34, 132);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(243, 23);
            label12.TabIndex = 463;
            label12.Tag = "2140";
            label12.Text = "Daily Regular Working Hour";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk7thWorkingDayOTDT
            // 
            chk7thWorkingDayOTDT.BackColor = System.Drawing.Color.Transparent;
            chk7thWorkingDayOTDT.Checked = false;
            chk7thWorkingDayOTDT.CheckedBackgroundImage = null;
            chk7thWorkingDayOTDT.CheckedIcon = NResource.ChkBtn_on;
            chk7thWorkingDayOTDT.CheckState = System.Windows.Forms.CheckState.Unchecked;
            chk7thWorkingDayOTDT.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chk7thWorkingDayOTDT.ForeColor = System.Drawing.Color.Navy;
            chk7thWorkingDayOTDT.Icon = NResource.ChkBtn_off;
            chk7thWorkingDayOTDT.LanguageID = "2139";
            chk7thWorkingDayOTDT.Location = new System.Drawing.Point(14, 92);
            chk7thWorkingDayOTDT.Name = "chk7thWorkingDayOTDT";
            chk7thWorkingDayOTDT.Size = new System.Drawing.Size(315, 28);
            chk7thWorkingDayOTDT.TabIndex = 462;
            chk7thWorkingDayOTDT.TagEx = null;
            chk7thWorkingDayOTDT.Text = "7th Working Day OT/DT";
            chk7thWorkingDayOTDT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDoubleTimeAfter12thHours
            // 
            chkDoubleTimeAfter12thHours.BackColor = System.Drawing.Color.Transparent;
            chkDoubleTimeAfter12thHours.Checked = false;
            chkDoubleTimeAfter12thHours.CheckedBackgroundImage = null;
            chkDoubleTimeAfter12thHours.CheckedIcon = NResource.ChkBtn_on;
            chkDoubleTimeAfter12thHours.CheckState = System.Windows.Forms.CheckState.Unchecked;
            chkDoubleTimeAfter12thHours.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkDoubleTimeAfter12thHours.ForeColor = System.Drawing.Color.Navy;
            chkDoubleTimeAfter12thHours.Icon = NResource.ChkBtn_off;
            chkDoubleTimeAfter12thHours.LanguageID = "2138";
            chkDoubleTimeAfter12thHours.Location = new System.Drawing.Point(14, 52);
            chkDoubleTimeAfter12thHours.Name = "chkDoubleTimeAfter12thHours";
            chkDoubleTimeAfter12thHours.Size = new System.Drawing.Size(315, 28);
            chkDoubleTimeAfter12thHours.TabIndex = 461;
            chkDoubleTimeAfter12thHours.TagEx = null;
            chkDoubleTimeAfter12thHours.Text = "Double Time After 12th Hour";
            chkDoubleTimeAfter12thHours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.Color.OrangeRed;
            label7.Location = new System.Drawing.Point(18, 12);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(434, 24);
            label7.TabIndex = 459;
            label7.Tag = "2137";
            label7.Text = "Daily Overtime Calculation";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb1
            // 
            lb1.BackColor = System.Drawing.Color.OrangeRed;
            lb1.Location = new System.Drawing.Point(11, 23);
            lb1.Name = "lb1";
            lb1.Size = new System.Drawing.Size(4, 4);
            lb1.TabIndex = 460;
            // 
            // rdoDailyOvertime
            // 
            rdoDailyOvertime.BackColor = System.Drawing.Color.Transparent;
            rdoDailyOvertime.CheckedBackgroundImage = null;
            rdoDailyOvertime.CheckedForeColor = System.Drawing.Color.Navy;
            rdoDailyOvertime.CheckedIcon = NResource.Radio_on;
            rdoDailyOvertime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rdoDailyOvertime.ForeColor = System.Drawing.Color.Navy;
            rdoDailyOvertime.Icon = NResource.Radio_off;
            rdoDailyOvertime.LanguageID = "2137";
            rdoDailyOvertime.Location = new System.Drawing.Point(259, 228);
            rdoDailyOvertime.Name = "rdoDailyOvertime";
            rdoDailyOvertime.Size = new System.Drawing.Size(212, 28);
            rdoDailyOvertime.TabIndex = 458;
            rdoDailyOvertime.Tag = "";
            rdoDailyOvertime.Text = "Daily Overtime Calculation";
            rdoDailyOvertime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            rdoDailyOvertime.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            rdoDailyOvertime.UseVisualStyleBackColor = true;
            // 
            // rdoWeeklyOvertime
            // 
            rdoWeeklyOvertime.BackColor = System.Drawing.Color.Transparent;
            rdoWeeklyOvertime.CheckedBackgroundImage = null;
            rdoWeeklyOvertime.CheckedForeColor = System.Drawing.Color.Navy;
            rdoWeeklyOvertime.CheckedIcon = NResource.Radio_on;
            rdoWeeklyOvertime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rdoWeeklyOvertime.ForeColor = System.Drawing.Color.Navy;
            rdoWeeklyOvertime.Icon = NResource.Radio_off;
            rdoWeeklyOvertime.LanguageID = "2136";
            rdoWeeklyOvertime.Location = new System.Drawing.Point(25, 228);
            rdoWeeklyOvertime.Name = "rdoWeeklyOvertime";
            rdoWeeklyOvertime.Size = new System.Drawing.Size(228, 28);
            rdoWeeklyOvertime.TabIndex = 457;
            rdoWeeklyOvertime.Tag = "";
            rdoWeeklyOvertime.Text = "Weekly Overtime Calculation";
            rdoWeeklyOvertime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            rdoWeeklyOvertime.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            rdoWeeklyOvertime.UseVisualStyleBackColor = true;
            rdoWeeklyOvertime.CheckedChanged += new System.EventHandler(rdoWeeklyOvertime_CheckedChanged);
            // 
            // chkUseScheduledBreak
            // 
            chkUseScheduledBreak.BackColor = System.Drawing.Color.Transparent;
            chkUseScheduledBreak.Checked = false;
            chkUseScheduledBreak.CheckedBackgroundImage = null;
            chkUseScheduledBreak.CheckedIcon = NResource.ChkBtn_on;
            chkUseScheduledBreak.CheckState = System.Windows.Forms.CheckState.Unchecked;
            chkUseScheduledBreak.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkUseScheduledBreak.ForeColor = System.Drawing.Color.Navy;
            chkUseScheduledBreak.Icon = NResource.ChkBtn_off;
            chkUseScheduledBreak.LanguageID = "2135";
            chkUseScheduledBreak.Location = new System.Drawing.Point(31, 188);
            chkUseScheduledBreak.Name = "chkUseScheduledBreak";
            chkUseScheduledBreak.Size = new System.Drawing.Size(252, 23);
            chkUseScheduledBreak.TabIndex = 456;
            chkUseScheduledBreak.TagEx = null;
            chkUseScheduledBreak.Text = "Use Scheduled Break                    ";
            chkUseScheduledBreak.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.Navy;
            label4.Location = new System.Drawing.Point(43, 158);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(4, 4);
            label4.TabIndex = 453;
            // 
            // label5
            // 
            label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.Color.Navy;
            label5.Location = new System.Drawing.Point(50, 148);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(184, 23);
            label5.TabIndex = 452;
            label5.Tag = "2134";
            label5.Text = "Weekly Overtime Hours";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbPayIntervalWeek
            // 
            cbPayIntervalWeek.BackColor = System.Drawing.Color.White;
            cbPayIntervalWeek.CODE = "";
            cbPayIntervalWeek.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPayIntervalWeek.Font = new System.Drawing.Font("Tahoma", 14.25F);
            cbPayIntervalWeek.FormatString = "D";
            cbPayIntervalWeek.ImeMode = System.Windows.Forms.ImeMode.Off;
            cbPayIntervalWeek.Location = new System.Drawing.Point(377, 102);
            cbPayIntervalWeek.Name = "cbPayIntervalWeek";
            cbPayIntervalWeek.Size = new System.Drawing.Size(216, 31);
            cbPayIntervalWeek.SQL = "";
            cbPayIntervalWeek.TabIndex = 449;
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.Navy;
            label1.Location = new System.Drawing.Point(43, 118);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(4, 4);
            label1.TabIndex = 450;
            // 
            // label3
            // 
            label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.Color.Navy;
            label3.Location = new System.Drawing.Point(50, 108);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(184, 23);
            label3.TabIndex = 449;
            label3.Tag = "2133";
            label3.Text = "Pay Interval(Week)";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbFirstDayOfWeek
            // 
            cbFirstDayOfWeek.BackColor = System.Drawing.Color.White;
            cbFirstDayOfWeek.CODE = "";
            cbFirstDayOfWeek.DropDownStyle = ComboBoxStyle.DropDownList;
            cbFirstDayOfWeek.Font = new System.Drawing.Font("Tahoma", 14.25F);
            cbFirstDayOfWeek.FormatString = "D";
            cbFirstDayOfWeek.ImeMode = System.Windows.Forms.ImeMode.Off;
            cbFirstDayOfWeek.Location = new System.Drawing.Point(377, 63);
            cbFirstDayOfWeek.Name = "cbFirstDayOfWeek";
            cbFirstDayOfWeek.Size = new System.Drawing.Size(216, 31);
            cbFirstDayOfWeek.SQL = "";
            cbFirstDayOfWeek.TabIndex = 448;
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.Navy;
            label2.Location = new System.Drawing.Point(43, 79);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(4, 4);
            label2.TabIndex = 445;
            // 
            // lblPOSModel
            // 
            lblPOSModel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPOSModel.ForeColor = System.Drawing.Color.Navy;
            lblPOSModel.Location = new System.Drawing.Point(50, 69);
            lblPOSModel.Name = "lblPOSModel";
            lblPOSModel.Size = new System.Drawing.Size(184, 23);
            lblPOSModel.TabIndex = 444;
            lblPOSModel.Tag = "2132";
            lblPOSModel.Text = "First Day of Week";
            lblPOSModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            label8.BackColor = System.Drawing.Color.OrangeRed;
            label8.Location = new System.Drawing.Point(16, 39);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(4, 4);
            label8.TabIndex = 442;
            // 
            // lblPOSName
            // 
            lblPOSName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPOSName.ForeColor = System.Drawing.Color.OrangeRed;
            lblPOSName.Location = new System.Drawing.Point(23, 28);
            lblPOSName.Name = "lblPOSName";
            lblPOSName.Size = new System.Drawing.Size(442, 24);
            lblPOSName.TabIndex = 441;
            lblPOSName.Tag = "2131";
            lblPOSName.Text = "Payroll Calculation";
            lblPOSName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posPanel11
            // 
            posPanel11.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            posPanel11.BackgroundImageLayout = ImageLayout.Stretch;
            posPanel11.Controls.Add(lbl_memoicon);
            posPanel11.Controls.Add(lblMessage);
            posPanel11.Location = new System.Drawing.Point(10, 535);
            posPanel11.Name = "posPanel11";
            posPanel11.Size = new System.Drawing.Size(780, 55);
            posPanel11.TabIndex = 377;
            // 
            // lbl_memoicon
            // 
            lbl_memoicon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbl_memoicon.BackgroundImage")));
            lbl_memoicon.BackgroundImageLayout = ImageLayout.None;
            lbl_memoicon.Location = new System.Drawing.Point(13, 13);
            lbl_memoicon.Name = "lbl_memoicon";
            lbl_memoicon.Size = new System.Drawing.Size(30, 33);
            lbl_memoicon.TabIndex = 11;
            lbl_memoicon.TabStop = false;
            // 
            // lblMessage
            // 
            lblMessage.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            lblMessage.BackColor = System.Drawing.Color.Transparent;
            lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMessage.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            lblMessage.Location = new System.Drawing.Point(50, 6);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new System.Drawing.Size(706, 43);
            lblMessage.TabIndex = 10;
            lblMessage.Tag = "5721";
            lblMessage.Text = "Option regarding employee payroll is setup.";
            lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTitle
            // 
            lblTitle.BackColor = System.Drawing.Color.Transparent;
            lblTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            lblTitle.ForeColor = System.Drawing.Color.White;
            lblTitle.Location = new System.Drawing.Point(12, 6);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(320, 32);
            lblTitle.TabIndex = 375;
            lblTitle.Tag = "2131";
            lblTitle.Text = "Payroll Calculation";
            lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            btnClose.BackColor = System.Drawing.Color.Transparent;
            btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            btnClose.LanguageID = "";
            btnClose.Location = new System.Drawing.Point(739, 0);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(60, 42);
            btnClose.TabIndex = 373;
            btnClose.Text = "pbIconButton1";
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // lblLine
            // 
            lblLine.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            lblLine.BackColor = System.Drawing.Color.Gray;
            lblLine.Location = new System.Drawing.Point(733, 12);
            lblLine.Name = "lblLine";
            lblLine.Size = new System.Drawing.Size(1, 27);
            lblLine.TabIndex = 417;
            // 
            // btnKeyboard
            // 
            btnKeyboard.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            btnKeyboard.LanguageID = "";
            btnKeyboard.Location = new System.Drawing.Point(678, 7);
            btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            btnKeyboard.Name = "btnKeyboard";
            btnKeyboard.Size = new System.Drawing.Size(32, 32);
            btnKeyboard.TabIndex = 416;
            btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnKeyboard.MouseClick += new MouseEventHandler(btnKeyboard_MouseClick);
            // 
            // F_OPER_EMPPAYOPTION_N
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
            ClientSize = new System.Drawing.Size(800, 600);
            Controls.Add(lblLine);
            Controls.Add(btnKeyboard);
            Controls.Add(pnlCenter);
            Controls.Add(posPanel11);
            Controls.Add(lblTitle);
            Controls.Add(btnClose);
            Font = new System.Drawing.Font("Tahoma", 9F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "F_OPER_EMPPAYOPTION_N";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Load += new System.EventHandler(F_OPER_EMPPAYOPTION_N_Load);
            pnlCenter.ResumeLayout(false);
            pnlCenter.PerformLayout();
            pnDailyOC.ResumeLayout(false);
            pnDailyOC.PerformLayout();
            posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(lbl_memoicon)).EndInit();
            ResumeLayout(false);
        }
    }
}
