/*
 * Reads one BAS_D row, with BASH_CODE 'CF' and BASD_CODE '302', into the days box and the message
 * box, and writes both back to that row with an UPDATE. A snapshot of the controls is kept in
 * m_currentList. It is taken on Load, again after a successful read, and again after a successful
 * save. The close button compares the form with that snapshot to decide whether to ask about
 * unsaved changes. Errors on read or save show a message looked up from the inner exception's
 * text, or a generic dialog, and are then logged.
 */
using System.Data;
using System.ComponentModel;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using DorteRel.Helper;
using POPs.UTIL;

namespace POPs.OPERATING.Settings
{
	/// <summary>
	/// Edits the credit note validity days and print message held in the BAS_D settings row.
	/// </summary>
	public class F_SETTINGS_CREDIT_NOTES : POSForm
	{
		/// <summary>
		/// Output of OperationsUtil.GetControl. Only GetCompareResult reads it, in btnClose_Click;
		/// every retake resets what counts as unchanged.
		/// </summary>
		private List<string> m_currentList;

		private IContainer components;

		private POSPanel pnlCenter;

		private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbPanel;

		private POSLabel label1;
		private PBIconButton btnClose;

		protected POSLabel lblLine;

		private PBBImgButton btnKeyboard;

		private PBBImgButton btnSave;

		private POSLabel posLabel3;

		private POSMaskEdit txtDays;

		private POSLabel posLabel1;

		private POSLabel posLabel2;

		private POSLabel posLabel4;

		private POSLabel posLabel5;

		private POSTextBox txtPrintMsg;

		public F_SETTINGS_CREDIT_NOTES()
		{
			InitializeComponent();
		}

		private void F_SETTINGS_CREDIT_NOTES_Load(object sender, EventArgs e)
		{
			// If LoadData throws or DBSelect returns non-zero, this snapshot stays the baseline
			// for the close check.
			m_currentList = OperationsUtil.GetControl(this);
			LoadData();
		}

		private void LoadData()
		{
			try
			{
				StringBuilder sqlBuilder = new StringBuilder();
				sqlBuilder.AppendLine("SELECT FILED1 ValidityDays, FILED2 PrintMessage");
				sqlBuilder.AppendLine("FROM BAS_D");
				sqlBuilder.AppendLine("WHERE BASH_CODE='CF' AND BASD_CODE='302'");
				DataTable data = new DataTable();
				// On a non-zero result the designer defaults stay on screen: "3" days and an empty
				// message.
				if (clsDBProcess.DBSelect(sqlBuilder.ToString(), data, true, true) == 0)
				{
					// Only the first row is read, so the 'CF'/'302' entry is expected to be
					// unique.
					txtDays.Text = clsUtil.str2int32(data.Rows[0]["ValidityDays"]).ToString();
					// A NULL FILED2 arrives as DBNull, whose ToString is empty, so the message box
					// is cleared.
					txtPrintMsg.Text = data.Rows[0]["PrintMessage"].ToString();

					// Snapshot taken again after the fields are filled, so the loaded values
					// become the baseline for the unsaved-changes check; the snapshot from Load
					// holds the designer defaults.
					m_currentList = OperationsUtil.GetControl(this);
				}
			}
			catch (Exception ex)
			{
				string displayErrorMsg = string.Empty;
				// The inner exception message is used as a message key; with no inner exception or
				// no match, the generic error dialog is shown.
				if (ex.InnerException != null)
				{
					displayErrorMsg = clsConfig.getmsg(ex.InnerException.Message);
				}
				if (!string.IsNullOrWhiteSpace(displayErrorMsg))
				{
					PME_Common.ShowMessageDialog(displayErrorMsg);
				}
				else
				{
					PME_Common.ShowDataProcessErrorDialog();
				}

				clsUtil.L4NLogger.AppendLog("Error Loading Credit Note Settings", ZENMETOR.Util.Log4NetLogger.LogType.ERROR, ex);
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// True when the controls still match the last snapshot, so the form closes as Cancel
			// without asking.
			if (OperationsUtil.GetCompareResult(m_currentList, this))
			{
				base.DialogResult = DialogResult.Cancel;
				base.Close();
			}
			else
			{
				using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1803"), clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
				{
					// OK saves first and closes only when the save went through (the save retakes
					// the snapshot); any other answer closes as Cancel without saving.
					if (f_BAS_MESSAGE.ShowDialog() == DialogResult.OK)
					{
						// The save handler never reads its MouseEventArgs, so passing null is
						// fine. If validation or the UPDATE fails, the snapshot is not retaken,
						// the comparison below is false, and the form stays open with the edits.
						btnSave_MouseClick(sender, null);
						if (OperationsUtil.GetCompareResult(m_currentList, this))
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
		}

		private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
		{
			clsConfig.RunOSK();
		}

		private void btnSave_MouseClick(object sender, MouseEventArgs e)
		{
			try
			{
				// With MaxLength 3 on txtDays the largest typed value is 999. For example, "30"
				// saves as '30', while "0" gives 0 and shows message 7193 without touching the
				// database.
				int days = clsUtil.str2int32(txtDays.Text);
				// Empty or non-numeric text is rejected here along with zero and negatives,
				// assuming str2int32 returns a non-positive value for them.
				if (days <= 0)
				{
					PME_Common.ShowMessageDialog(7193);
					return;
				}

				string printMessage = txtPrintMsg.Text;

				StringBuilder sqlBuilder = new StringBuilder();
				sqlBuilder.AppendLine("UPDATE BAS_D");
				// The day count is written as a quoted string, so FILED1 holds text, and LoadData
				// converts it back to an integer.
				sqlBuilder.AppendLine(string.Format("SET FILED1='{0}'", days));
				// Unlike FILED1, the message is not quoted here; Util.GetValueOrNULL supplies the
				// SQL fragment that follows "FILED2=".
				sqlBuilder.AppendLine(",FILED2=" + Util.GetValueOrNULL(printMessage, true));
				sqlBuilder.AppendLine("WHERE BASH_CODE='CF' AND BASD_CODE='302'");

				// A non-zero result leaves m_currentList unchanged, so closing afterwards still
				// asks about the edits.
				if (clsDBProcess.DBExec(sqlBuilder.ToString(), true, false) != 0)
				{
					PME_Common.ShowSaveFailedDialog();
					return;
				}

				// Re-snapshot after a successful save so closing right away does not ask about
				// changes that are already stored.
				m_currentList = OperationsUtil.GetControl(this);
				PME_Common.ShowSaveSucessfulDialog();
			}
			catch (Exception ex)
			{
				// Uses the same inner-exception message lookup as LoadData, but falls back to the
				// save-failed dialog instead of the data-process one.
				string displayErrorMsg = string.Empty;
				if (ex.InnerException != null)
				{
					displayErrorMsg = clsConfig.getmsg(ex.InnerException.Message);
				}
				if (!string.IsNullOrWhiteSpace(displayErrorMsg))
				{
					PME_Common.ShowMessageDialog(displayErrorMsg);
				}
				else
				{
					PME_Common.ShowSaveFailedDialog();
				}

				clsUtil.L4NLogger.AppendLog("Error Saving Credit Note options", ZENMETOR.Util.Log4NetLogger.LogType.ERROR, ex);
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
		/// Wires Load, btnSave.MouseClick, btnClose.Click and btnKeyboard.MouseClick. txtDays uses
		/// the INT mask with a maximum of 3 characters. txtPrintMsg is multiline with a maximum of
		/// 128 characters. Both sit in pbPanel inside pnlCenter.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SETTINGS_CREDIT_NOTES));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.txtDays = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbPanel = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.txtPrintMsg = new ZENMETOR.Util.POSTextBox();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            this.pbPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.pbPanel);
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(660, 299);
            this.pnlCenter.TabIndex = 366;
            // 
            // posLabel3
            // 
            this.posLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.Black;
            this.posLabel3.Location = new System.Drawing.Point(192, 38);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(91, 30);
            this.posLabel3.TabIndex = 458;
            this.posLabel3.Tag = "7191";
            this.posLabel3.Text = "Days";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDays
            // 
            this.txtDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDays.BackColor = System.Drawing.Color.White;
            this.txtDays.BASDCODE = "";
            this.txtDays.CausesValidation = false;
            this.txtDays.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtDays.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.txtDays.FORMATSTRING = null;
            this.txtDays.HideSelection = false;
            this.txtDays.Location = new System.Drawing.Point(24, 38);
            this.txtDays.Masked = ZENMETOR.Util.POSMaskEdit.PMask.INT;
            this.txtDays.MaxLength = 3;
            this.txtDays.Name = "txtDays";
            this.txtDays.NoEnter = false;
            this.txtDays.Size = new System.Drawing.Size(162, 30);
            this.txtDays.TabIndex = 457;
            this.txtDays.Text = "3";
            this.txtDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDays.WordWrap = false;
            // 
            // posLabel1
            // 
            this.posLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(10, 22);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 456;
            // 
            // posLabel2
            // 
            this.posLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.Location = new System.Drawing.Point(21, 14);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(252, 21);
            this.posLabel2.TabIndex = 455;
            this.posLabel2.Tag = "7190";
            this.posLabel2.Text = "Valid For";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(534, 232);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 450;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(btnSave_MouseClick);
            // 
            // pbPanel
            // 
            this.pbPanel.BackColor = System.Drawing.Color.Transparent;
            this.pbPanel.BaseColor = System.Drawing.Color.Transparent;
            this.pbPanel.Controls.Add(this.posLabel3);
            this.pbPanel.Controls.Add(this.txtPrintMsg);
            this.pbPanel.Controls.Add(this.txtDays);
            this.pbPanel.Controls.Add(this.posLabel4);
            this.pbPanel.Controls.Add(this.posLabel1);
            this.pbPanel.Controls.Add(this.posLabel5);
            this.pbPanel.Controls.Add(this.posLabel2);
            this.pbPanel.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbPanel.LineWidth = 1F;
            this.pbPanel.Location = new System.Drawing.Point(10, 15);
            this.pbPanel.Name = "pbPanel";
            this.pbPanel.Radius = 0;
            this.pbPanel.Size = new System.Drawing.Size(640, 211);
            this.pbPanel.TabIndex = 387;
            // 
            // txtPrintMsg
            // 
            this.txtPrintMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPrintMsg.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.txtPrintMsg.BASDCODE = "";
            this.txtPrintMsg.Font = new System.Drawing.Font("Tahoma", 12.4F, System.Drawing.FontStyle.Bold);
            this.txtPrintMsg.Location = new System.Drawing.Point(24, 106);
            this.txtPrintMsg.MaxLength = 128;
            this.txtPrintMsg.Multiline = true;
            this.txtPrintMsg.Name = "txtPrintMsg";
            this.txtPrintMsg.NoEnter = false;
            this.txtPrintMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPrintMsg.Size = new System.Drawing.Size(605, 94);
            this.txtPrintMsg.TabIndex = 475;
            // 
            // posLabel4
            // 
            this.posLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.posLabel4.BackColor = System.Drawing.Color.Navy;
            this.posLabel4.Location = new System.Drawing.Point(10, 90);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(4, 4);
            this.posLabel4.TabIndex = 473;
            // 
            // posLabel5
            // 
            this.posLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.Navy;
            this.posLabel5.Location = new System.Drawing.Point(21, 82);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(252, 21);
            this.posLabel5.TabIndex = 472;
            this.posLabel5.Tag = "1450";
            this.posLabel5.Text = "Message to Print";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(440, 32);
            this.label1.TabIndex = 365;
            this.label1.Tag = "7393";
            this.label1.Text = "Credit Note Settings";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(614, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 363;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Location = new System.Drawing.Point(612, 13);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 439;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(558, 9);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 438;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // F_SETTINGS_CREDIT_NOTES
            // 
            this.BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
            this.ClientSize = new System.Drawing.Size(680, 359);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SETTINGS_CREDIT_NOTES";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SETTINGS_CREDIT_NOTES_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pbPanel.ResumeLayout(false);
            this.pbPanel.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
