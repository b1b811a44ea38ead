/*
 * Implements a modal time-card form that clocks one employee in and out and starts and ends
 * breaks, using the EMPLOYEE_TIMECARD and EMPLOYEE_BREAK tables. The constructor loads the
 * employee's latest timecard row into g_dr_Clock, and if that row is still open it also loads the
 * latest break row into g_dr_Break. The check methods then set the captions and visibility of
 * btnClock and btnBreak from those two rows. The click handlers later compare those captions with
 * the configured messages to choose an insert or an update, so the captions act as the form's
 * state. Each successful write shows a confirmation, can print a slip, and closes the dialog with
 * OK.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using DorteRel.Common;
using DorteRel.Helper;
using static POPs.Program;
using POPs;

namespace PrinoVio
{
	public class F_MAIN_TIMECARD_N : POSForm
	{
		/// <summary>
		/// Latest timecard row for the employee: the highest HNO on the most recent HDATE. It stays
		/// null when the employee has no timecard, and while it is null the form offers only
		/// clock-in.
		/// </summary>
		private DataRow g_dr_Clock;

		/// <summary>
		/// Latest break row (highest SNO) under g_dr_Clock's HDATE/HNO, including the computed SNO1
		/// = SNO + 1 used as the next break sequence. It is loaded only when the timecard is still
		/// open.
		/// </summary>
		private DataRow g_dr_Break;

		/// <summary>
		/// Result of the last insert or update; a true result makes the handler close the dialog
		/// with OK.
		/// </summary>
		private bool mSuccess;

		private string mEmployeeCode = string.Empty;

		/// <summary>
		/// Configured close time in HH:mm form, built in LoadEmployeeTimeCardData and passed to
		/// dbo.F_HDATEHNO when a new timecard key is allocated.
		/// </summary>
		private string mstrCloseTime = string.Empty;

		public F_MAIN_TIMECARD_N(string _empcode)
		{
			this.InitializeComponent();
			try
			{
				this.mEmployeeCode = _empcode;
				this.posClock1.Text = DateTime.Now.ToString("G");
				// The employee name shown here is also printed on every slip. The code is escaped
				// because it is concatenated into the SQL text.
				this.lbName.Text = clsDBProcess.DBSelect("SELECT dbo.f_GETEMPNAME('" + F_MAIN_TIMECARD_N.EscapeSqlString(this.mEmployeeCode) + "') ", true);
				this.LoadEmployeeTimeCardData();
			}
			catch
			{
				throw new Exception("");
			}
		}

		/// <summary>
		/// Fills g_dr_Clock and then runs FN_EmpClockCheck, which sets up the buttons.
		/// FN_EmpClockCheck runs only when the select call reports success, even if no row is
		/// returned.
		/// </summary>
		private void LoadEmployeeTimeCardData()
		{
			this.mstrCloseTime = clsConfig.codevals("CF110", 2);
			// Turns a stored value such as "0500" into "05:00". The config value must have at
			// least four characters, or Substring throws.
			this.mstrCloseTime = this.mstrCloseTime.Substring(0, 2) + ":" + this.mstrCloseTime.Substring(2, 2);
			string employeeCode = F_MAIN_TIMECARD_N.EscapeSqlString(this.mEmployeeCode);
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("DECLARE @hd char(8), @empname char(40) ");
			// The batch first finds the employee's latest HDATE, then picks the row with the
			// highest HNO on that date, so at most one open timecard drives the form.
			stringBuilder.AppendLine("SELECT @hd = (SELECT MAX(hdate) FROM EMPLOYEE_TIMECARD ");
			stringBuilder.AppendLine("WHERE employee_code = '" + employeeCode + "') ");
			stringBuilder.AppendLine("SELECT @empname = dbo.F_GETEMPNAME('" + employeeCode + "')");
			stringBuilder.AppendLine("SELECT HDATE, HNO, RSTART_DATE, REND_DATE, ASTART_DATE, AEND_DATE, @empname as EMP, ANOTE");
			stringBuilder.AppendLine("  FROM EMPLOYEE_TIMECARD ");
			stringBuilder.AppendLine("WHERE HNO = (SELECT MAX(HNO) FROM EMPLOYEE_TIMECARD ");
			stringBuilder.AppendLine("WHERE HDATE = @hd AND EMPLOYEE_CODE = '" + employeeCode + "' )");
			stringBuilder.AppendLine("  AND HDATE = @hd");
			DataTable dataTable = new DataTable();
			if (cGlobal.GetDBManager("COMMON").SelectQuery(stringBuilder.ToString(), dataTable))
			{
				if (dataTable.Rows.Count > 0)
				{
					this.g_dr_Clock = dataTable.Rows[0];
				}
				this.FN_EmpClockCheck();
			}
			// Focus goes to the close button, so a stray Enter key does not trigger a clock
			// action.
			this.btnClose.Focus();
		}

		/// <summary>
		/// Reads the most recent break under the current timecard. It is only called from
		/// FN_EmpClockCheck after g_dr_Clock has been set, so the HDATE/HNO lookups never see a
		/// null row.
		/// </summary>
		private void FN_EmpBreakLoad()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("SELECT HDATE, HNO, SNO, SNO + 1 AS SNO1, RSTART_DATE, REND_DATE, RNOTE");
			stringBuilder.AppendLine("FROM EMPLOYEE_BREAK");
			stringBuilder.AppendLine("WHERE SNO = (SELECT MAX(SNO) FROM EMPLOYEE_BREAK");
			stringBuilder.AppendLine("             WHERE HDATE = '" + this.g_dr_Clock["HDATE"].ToString() + "' ");
			stringBuilder.AppendLine("               AND HNO = '" + this.g_dr_Clock["HNO"].ToString() + "' )");
			stringBuilder.AppendLine("  AND HDATE = '" + this.g_dr_Clock["HDATE"].ToString() + "' ");
			stringBuilder.AppendLine("  AND HNO = '" + this.g_dr_Clock["HNO"].ToString() + "'");
			DataTable dataTable = new DataTable();
			if (cGlobal.GetDBManager("COMMON").SelectQuery(stringBuilder.ToString(), dataTable))
			{
				if (dataTable.Rows.Count > 0)
				{
					this.g_dr_Break = dataTable.Rows[0];
				}
				this.FN_EmpBreakCheck();
			}
		}

		/// <summary>
		/// An open break has RSTART_DATE set and REND_DATE empty. In that state btnBreak gets the
		/// message 5083 caption, the break note replaces the timecard note, and btnClock is hidden
		/// so the employee cannot clock out in the middle of a break. In every other case,
		/// including no break yet, btnBreak gets the message 5082 caption.
		/// </summary>
		private void FN_EmpBreakCheck()
		{
			if (this.g_dr_Break != null)
			{
				if (string.IsNullOrEmpty(this.g_dr_Break["RSTART_DATE"].ToString()))
				{
					this.btnBreak.Text = clsConfig.getmsg("5082");
					return;
				}
				if (string.IsNullOrEmpty(this.g_dr_Break["REND_DATE"].ToString()))
				{
					this.lbNote.Text = this.g_dr_Break["RNOTE"].ToString();
					this.btnBreak.Text = clsConfig.getmsg("5083");
					this.btnClock.Visible = false;
					return;
				}
			}
			this.btnBreak.Text = clsConfig.getmsg("5082");
		}

		/// <summary>
		/// REND_DATE empty means the employee is still clocked in: btnClock gets the message 5081
		/// caption, the break button appears, and the break state is loaded. With no row, or a
		/// closed row, btnClock gets the message 5080 caption and breaks are hidden.
		/// </summary>
		private void FN_EmpClockCheck()
		{
			if (this.g_dr_Clock != null)
			{
				if (string.IsNullOrEmpty(this.g_dr_Clock["REND_DATE"].ToString()))
				{
					this.lbNote.Text = this.g_dr_Clock["ANOTE"].ToString();
					this.btnClock.Text = clsConfig.getmsg("5081");
					this.btnBreak.Visible = true;
					this.FN_EmpBreakLoad();
					return;
				}
				this.btnClock.Text = clsConfig.getmsg("5080");
				this.btnBreak.Visible = false;
				return;
			}
			else
			{
				this.btnClock.Text = clsConfig.getmsg("5080");
				this.btnBreak.Visible = false;
			}
		}

		/// <summary>
		/// Chooses clock-in or clock-out by comparing btnClock's caption with message 5080. Both
		/// paths first work out an optional schedule-adjusted time, then optionally enforce the
		/// schedule window, then write the record.
		/// </summary>
		private void btnClock_Click(object sender, EventArgs e)
		{
			// DayOfWeek as a number (Sunday = 0), matched against EMPLOYEE_SCHEDULE.WEEKTYPE.
			string weekType = Convert.ToInt32(DateTime.Now.DayOfWeek).ToString();
			string nowTime = DateTime.Now.ToString("HHmm");
			string adjustedDate = string.Empty;
			string employeeCode = F_MAIN_TIMECARD_N.EscapeSqlString(this.mEmployeeCode);
			DataTable dataTable = new DataTable();
			string scheduleQuery = string.Concat(new string[]
			{
				"SELECT * FROM EMPLOYEE_SCHEDULE WHERE WEEKTYPE = '",
				weekType,
				"'  AND EMPLOYEE_CODE = '",
				employeeCode,
				"'"
			});
			// Schedule snapping runs only when the select call returns 0. Every matching schedule
			// row is checked in turn, so if several rows fall within tolerance, the last one wins.
			if (clsDBProcess.DBSelect(scheduleQuery, dataTable, true, true) == 0)
			{
				int earlyInMinutes = 0;
				int lateInMinutes = 0;
				int earlyOutMinutes = 0;
				int lateOutMinutes = 0;
				// Four tolerances in minutes read from CF117: early and late for clock-in, early
				// and late for clock-out. A value that cannot be parsed leaves 0, which turns off
				// that side.
				int.TryParse(clsConfig.codevals("CF117", 9), out earlyInMinutes);
				int.TryParse(clsConfig.codevals("CF117", 10), out lateInMinutes);
				int.TryParse(clsConfig.codevals("CF117", 11), out earlyOutMinutes);
				int.TryParse(clsConfig.codevals("CF117", 12), out lateOutMinutes);
				foreach (DataRow scheduleRow in dataTable.Rows)
				{
					if (this.btnClock.Text.Equals(clsConfig.getmsg("5080")))
					{
						DateTime scheduledTime = DateTime.ParseExact(scheduleRow["START_TIME"].ToString(), "HHmm", CultureInfo.InvariantCulture);
						DateTime currentTime = DateTime.ParseExact(nowTime, "HHmm", CultureInfo.InvariantCulture);
						TimeSpan timeSpan = scheduledTime.Subtract(currentTime);
						// Example: START_TIME "0900" and now "0850" give +10. If earlyInMinutes is
						// 15, the recorded adjusted time becomes today 09:00:00. At "0910" the
						// result is -10, which is accepted when lateInMinutes is at least 10. A
						// difference of exactly 0 matches neither branch and leaves adjustedDate
						// empty.
						int minutesDiff = timeSpan.Hours * 60 + timeSpan.Minutes;
						if ((minutesDiff > 0 && minutesDiff <= earlyInMinutes) || (minutesDiff < 0 && minutesDiff * -1 <= lateInMinutes))
						{
							adjustedDate = string.Format("{0} {1}:{2}", DateTime.Now.ToString("yyyy-MM-dd"), scheduleRow["START_TIME"].ToString().Substring(0, 2), scheduleRow["START_TIME"].ToString().Substring(2, 2));
							// Converting back through DateTime rewrites the value in the fixed
							// yyyy-MM-dd HH:mm:ss form used for the stored timecard times.
							adjustedDate = Convert.ToDateTime(adjustedDate).ToString("yyyy-MM-dd HH:mm:ss");
						}
					}
					else
					{
						DateTime scheduledTime = DateTime.ParseExact(scheduleRow["END_TIME"].ToString(), "HHmm", CultureInfo.InvariantCulture);
						DateTime currentTime = DateTime.ParseExact(nowTime, "HHmm", CultureInfo.InvariantCulture);
						TimeSpan timeSpan = scheduledTime.Subtract(currentTime);
						// Same tolerance test as clock-in, but measured against END_TIME and using
						// the clock-out limits.
						int minutesDiff = timeSpan.Hours * 60 + timeSpan.Minutes;
						if ((minutesDiff > 0 && minutesDiff <= earlyOutMinutes) || (minutesDiff < 0 && minutesDiff * -1 <= lateOutMinutes))
						{
							adjustedDate = string.Format("{0} {1}:{2}", DateTime.Now.ToString("yyyy-MM-dd"), scheduleRow["END_TIME"].ToString().Substring(0, 2), scheduleRow["END_TIME"].ToString().Substring(2, 2));
							adjustedDate = Convert.ToDateTime(adjustedDate).ToString("yyyy-MM-dd HH:mm:ss");
						}
					}
				}
			}
			if (this.btnClock.Text.Equals(clsConfig.getmsg("5080")))
			{
				// When CF118 position 12 is "1", clocking in outside the schedule requires
				// confirmation. The check is skipped entirely if the employee has no schedule row
				// for today.
				if (clsConfig.codevals("CF118", 12) == "1")
				{
					string checkQuery = string.Concat(new string[]
					{
						" SELECT ES.EMPLOYEE_CODE FROM EMPLOYEE_SCHEDULE ES ",
						Environment.NewLine,
						" JOIN EMPLOYEE_SECURITY EE ON ES.EMPLOYEE_CODE = EE.EMPLOYEE_CODE ",
						Environment.NewLine,
						" WHERE (ES.WEEKTYPE = '",
						weekType,
						"'  ",
						Environment.NewLine,
						" AND ES.EMPLOYEE_CODE = '",
						employeeCode,
						"') "
					});
					if (clsDBProcess.DBSelect(checkQuery, true).Trim() != "")
					{
						// SQL AND binds tighter than OR, so a row qualifies either when today's
						// START_TIME < now < END_TIME (compared as integers, for example 900 < 850
						// is false) or when the employee's BASH_SC is in the listed set.
						checkQuery = string.Concat(new string[]
						{
							checkQuery,
							" AND (CONVERT(INT,ES.START_TIME) < CONVERT(INT,'",
							nowTime,
							"') ",
							Environment.NewLine,
							" AND CONVERT(INT,ES.END_TIME) > CONVERT(INT, '",
							nowTime,
							"')) ",
							Environment.NewLine,
							" OR (EE.BASH_SC IN ('SC102','SC103') AND ES.EMPLOYEE_CODE = '",
							employeeCode,
							"') ",
							Environment.NewLine,
							" GROUP BY ES.EMPLOYEE_CODE "
						});
						string checkResult = clsDBProcess.DBSelect(checkQuery, true);
						if (string.IsNullOrEmpty(checkResult.Trim()))
						{
							using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("5080"), clsConfig.getmsg("5551"), MsgBtn.BTNTHREE))
							{
								// Declining the three-button prompt, or failing the FN_Security
								// check, cancels the clock-in and nothing is written.
								if (f_BAS_MESSAGE.ShowDialog() != DialogResult.OK || !CLS_COMMON.FN_Security())
								{
									return;
								}
							}
						}
					}
				}
				string strNowDateTime = DateTime.Now.ToString();
				// adjustedDate may be empty, in which case the insert stores null for ASTART_DATE.
				this.mSuccess = this.LocalClockInProcess(adjustedDate, strNowDateTime);
				if (this.mSuccess)
				{
					base.DialogResult = DialogResult.OK;
					return;
				}
			}
			else
			{
				// Clocking out is refused while a break is open, which is detected from the break
				// button's caption.
				if (this.btnBreak.Text == clsConfig.getmsg("5083"))
				{
					using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5088")))
					{
						f_BAS_MESSAGE.ShowDialog();
					}
					return;
				}
				if (clsConfig.codevals("CF118", 12) == "1")
				{
					string checkQuery = string.Concat(new string[]
					{
						" SELECT ES.EMPLOYEE_CODE FROM EMPLOYEE_SCHEDULE ES ",
						Environment.NewLine,
						" JOIN EMPLOYEE_SECURITY EE ON ES.EMPLOYEE_CODE = EE.EMPLOYEE_CODE ",
						Environment.NewLine,
						" WHERE (ES.WEEKTYPE = '",
						weekType,
						"'  ",
						Environment.NewLine,
						" AND ES.EMPLOYEE_CODE = '",
						employeeCode,
						"') "
					});
					if (clsDBProcess.DBSelect(checkQuery, true).Trim() != "")
					{
						checkQuery = string.Concat(new string[]
						{
							checkQuery,
							" AND (CONVERT(INT,ES.START_TIME) < CONVERT(INT,'",
							nowTime,
							"') ",
							Environment.NewLine,
							" AND CONVERT(INT,ES.END_TIME) > CONVERT(INT, '",
							nowTime,
							"')) ",
							Environment.NewLine,
							" OR (EE.BASH_SC IN ('SC102','SC103') AND ES.EMPLOYEE_CODE = '",
							employeeCode,
							"') ",
							Environment.NewLine,
							" GROUP BY ES.EMPLOYEE_CODE "
						});
						string checkResult = clsDBProcess.DBSelect(checkQuery, true);
						if (checkResult.Trim() == "")
						{
							using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("5081"), clsConfig.getmsg("5553"), MsgBtn.BTNTHREE))
							{
								if (f_BAS_MESSAGE.ShowDialog() != DialogResult.OK || !CLS_COMMON.FN_Security())
								{
									return;
								}
							}
						}
					}
				}
				string strNowDateTime2 = DateTime.Now.ToString();
				// g_dr_Clock supplies the HDATE/HNO key of the row being closed. Without it,
				// clock-out does nothing.
				if (this.g_dr_Clock != null)
				{
					this.mSuccess = this.LocalClockOutProcess(adjustedDate, strNowDateTime2);
					if (this.mSuccess)
					{
						base.DialogResult = DialogResult.OK;
					}
				}
			}
		}

		/// <summary>
		/// Inserts a new timecard row. RSTART_DATE is always the real time, and ASTART_DATE is the
		/// schedule-snapped time or null. On success it shows a confirmation and, if CF118 position
		/// 2 is "1", prints a slip.
		/// </summary>
		private bool LocalClockInProcess(string _adjdate, string _strNowDateTime)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("DECLARE @HFULLDATE CHAR(12)");
			stringBuilder.AppendLine("DECLARE @HDATE CHAR(8),@HNO CHAR(4)");
			// F_HDATEHNO returns a 12-character key: the first 8 characters become HDATE and the
			// last 4 become HNO.
			stringBuilder.AppendLine("SET @HFULLDATE=dbo.F_HDATEHNO('EMPLOYEE_TIMECARD','" + this.mstrCloseTime + "')");
			stringBuilder.AppendLine("SET @HDATE = LEFT(@HFULLDATE,8)");
			stringBuilder.AppendLine("SET @HNO=RIGHT(@HFULLDATE,4)");
			stringBuilder.AppendLine("");
			stringBuilder.AppendLine("INSERT INTO EMPLOYEE_TIMECARD (HDATE, HNO, EMPLOYEE_CODE, RSTART_DATE, ASTART_DATE, ANOTE, APPLY_EMPCODE )");
			if (string.IsNullOrEmpty(_adjdate))
			{
				stringBuilder.AppendLine(string.Concat(new string[]
				{
					"VALUES (@HDATE, @HNO, @empcode, '",
					Convert.ToDateTime(_strNowDateTime).ToString("yyyy-MM-dd HH:mm:ss"),
					"', null, @anote, @applyemp );"
				}));
			}
			else
			{
				stringBuilder.AppendLine(string.Concat(new string[]
				{
					"VALUES (@HDATE, @HNO, @empcode, '",
					Convert.ToDateTime(_strNowDateTime).ToString("yyyy-MM-dd HH:mm:ss"),
					"', '",
					_adjdate,
					"' , @anote, @applyemp );"
				}));
			}
			SqlCommand sqlCommand = new SqlCommand();
			// The Value assignment replaces the enum passed to AddWithValue, so the parameter
			// carries the trimmed note text.
			sqlCommand.Parameters.AddWithValue("@anote", SqlDbType.NVarChar).Value = this.lbNote.Text.Trim();
			sqlCommand.Parameters.AddWithValue("@empcode", this.mEmployeeCode ?? string.Empty);
			sqlCommand.Parameters.AddWithValue("@applyemp", clsUtil.getempno() ?? string.Empty);
			sqlCommand.CommandText = stringBuilder.ToString();
			if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlCommand))
			{
				using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("5080"), _strNowDateTime + " " + clsConfig.getmsg("5093")))
				{
					f_BAS_MESSAGE.ShowDialog();
				}
				if (clsConfig.codevals("CF118", 2) == "1")
				{
					// Direct printing is used only when a print driver is found for port R00 and
					// receipt printing is not in Network mode. Otherwise the command-list printer
					// is used.
					if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && Util.GetPrintMode(Models.Enum.PrintTo.Receipt) != Models.Enum.PrintModeEnum.Network)
					{
						this.DirectPrintClock(clsConfig.getmsg("5080"), this.lbName.Text.Trim(), _strNowDateTime);
					}
					else
					{
						this.PrintClock(clsConfig.getmsg("5080"), this.lbName.Text.Trim(), _strNowDateTime);
					}
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Closes the current timecard row by setting REND_DATE to the real time and AEND_DATE to
		/// the snapped time, the latter only when one was found. It also rewrites ANOTE with the
		/// current memo text.
		/// </summary>
		private bool LocalClockOutProcess(string _adjdate, string _strNowDateTime)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("UPDATE EMPLOYEE_TIMECARD ");
			stringBuilder.AppendLine(string.Format("   SET REND_DATE = '{0}'", Convert.ToDateTime(_strNowDateTime).ToString("yyyy-MM-dd HH:mm:ss")));
			if (!string.IsNullOrEmpty(_adjdate))
			{
				stringBuilder.AppendLine(string.Format("     , AEND_DATE = '{0}'", _adjdate));
			}
			stringBuilder.AppendLine("     , ANOTE = @anote");
			stringBuilder.AppendLine("     , APPLY_EMPCODE = @applyemp");
			// The update is keyed by the loaded HDATE/HNO plus the employee code, so it affects
			// only the row read at load time.
			stringBuilder.AppendLine(string.Format("WHERE HDATE = '{0}'", this.g_dr_Clock["HDATE"].ToString()));
			stringBuilder.AppendLine(string.Format("  AND HNO = '{0}'", this.g_dr_Clock["HNO"].ToString()));
			stringBuilder.AppendLine("  AND EMPLOYEE_CODE = @empcode");
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Parameters.AddWithValue("@anote", SqlDbType.NVarChar).Value = this.lbNote.Text.Trim();
			sqlCommand.Parameters.AddWithValue("@empcode", this.mEmployeeCode ?? string.Empty);
			sqlCommand.Parameters.AddWithValue("@applyemp", clsUtil.getempno() ?? string.Empty);
			sqlCommand.CommandText = stringBuilder.ToString();
			if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlCommand))
			{
				using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("5081"), _strNowDateTime + " " + clsConfig.getmsg("5094")))
				{
					f_BAS_MESSAGE.ShowDialog();
				}
				if (clsConfig.codevals("CF118", 2) == "1")
				{
					if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && Util.GetPrintMode(Models.Enum.PrintTo.Receipt) != Models.Enum.PrintModeEnum.Network)
					{
						this.DirectPrintClock(clsConfig.getmsg("5081"), this.lbName.Text.Trim(), _strNowDateTime);
					}
					else
					{
						this.PrintClock(clsConfig.getmsg("5081"), this.lbName.Text.Trim(), _strNowDateTime);
					}
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Starts a break when btnBreak shows the message 5082 caption and ends one otherwise.
		/// Either outcome closes the dialog: OK on success, Cancel on failure. Ending a break with
		/// no loaded break row does nothing.
		/// </summary>
		private void btnBreak_Click(object sender, EventArgs e)
		{
			string nowDateTime = DateTime.Now.ToString();
			if (this.btnBreak.Text == clsConfig.getmsg("5082"))
			{
				this.mSuccess = this.LocalBreakInProcess(nowDateTime);
				if (this.mSuccess)
				{
					base.DialogResult = DialogResult.OK;
					return;
				}
				base.DialogResult = DialogResult.Cancel;
				return;
			}
			else
			{
				if (this.g_dr_Break != null)
				{
					this.mSuccess = this.LocalBreakOutProcess(nowDateTime);
					if (this.mSuccess)
					{
						base.DialogResult = DialogResult.OK;
						return;
					}
					base.DialogResult = DialogResult.Cancel;
					return;
				}
				return;
			}
		}

		/// <summary>
		/// Inserts a break row. If a previous break exists, its HDATE/HNO and the next sequence
		/// SNO1 are used (for example, after SNO 2 the new row gets 3). Otherwise it becomes break
		/// 1 under the current timecard.
		/// </summary>
		private bool LocalBreakInProcess(string _strNowDateTime)
		{
			StringBuilder stringBuilder = new StringBuilder();
			if (this.g_dr_Break != null)
			{
				stringBuilder.AppendLine("INSERT INTO EMPLOYEE_BREAK (HDATE, HNO, SNO, RSTART_DATE, RNOTE, APPLY_EMPCODE) ");
				stringBuilder.AppendLine("VALUES  (");
				stringBuilder.AppendLine(string.Format("'{0}'", this.g_dr_Break["HDATE"].ToString()));
				stringBuilder.AppendLine(string.Format(", '{0}'", this.g_dr_Break["HNO"].ToString()));
				stringBuilder.AppendLine(string.Format(", '{0}'", this.g_dr_Break["SNO1"].ToString()));
				// Break times are written in the fixed yyyy-MM-dd HH:mm:ss format, like timecard
				// times.
				stringBuilder.AppendLine(string.Format(", '{0}'", Convert.ToDateTime(_strNowDateTime).ToString("yyyy-MM-dd HH:mm:ss")));
				stringBuilder.AppendLine(", @rnote");
				stringBuilder.AppendLine(", @applyemp");
				stringBuilder.AppendLine(")");
			}
			else if (this.g_dr_Clock != null)
			{
				stringBuilder.AppendLine("INSERT INTO EMPLOYEE_BREAK (HDATE, HNO, SNO, RSTART_DATE, RNOTE, APPLY_EMPCODE) ");
				stringBuilder.AppendLine("VALUES  (");
				stringBuilder.AppendLine(string.Format("'{0}'", this.g_dr_Clock["HDATE"].ToString()));
				stringBuilder.AppendLine(string.Format(", '{0}'", this.g_dr_Clock["HNO"].ToString()));
				stringBuilder.AppendLine(", '1'");
				stringBuilder.AppendLine(string.Format(", '{0}'", Convert.ToDateTime(_strNowDateTime).ToString("yyyy-MM-dd HH:mm:ss")));
				stringBuilder.AppendLine(", @rnote");
				stringBuilder.AppendLine(", @applyemp");
				stringBuilder.AppendLine(")");
			}
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Parameters.AddWithValue("@rnote", SqlDbType.NVarChar).Value = this.lbNote.Text.Trim();
			sqlCommand.Parameters.AddWithValue("@applyemp", clsUtil.getempno() ?? string.Empty);
			sqlCommand.CommandText = stringBuilder.ToString();
			if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlCommand))
			{
				// The confirmation and the printed slip use a fresh DateTime.Now, which can differ
				// slightly from the stored RSTART_DATE.
				F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("5082"), string.Format(clsConfig.getmsg("5095"), DateTime.Now.ToString()));
				try
				{
					f_BAS_MESSAGE.ShowDialog();
				}
				finally
				{
					if (f_BAS_MESSAGE != null)
					{
						((IDisposable)f_BAS_MESSAGE).Dispose();
					}
				}
				if (clsConfig.codevals("CF118", 2) == "1")
				{
					if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && Util.GetPrintMode(Models.Enum.PrintTo.Receipt) != Models.Enum.PrintModeEnum.Network)
					{
						this.DirectPrintClock(clsConfig.getmsg("5082"), this.lbName.Text.Trim(), DateTime.Now.ToString());
					}
					else
					{
						this.PrintClock(clsConfig.getmsg("5082"), this.lbName.Text.Trim(), DateTime.Now.ToString());
					}
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Closes the loaded break row, identified by HDATE, HNO and SNO, setting REND_DATE and
		/// replacing RNOTE with the memo text.
		/// </summary>
		private bool LocalBreakOutProcess(string _strNowDateTime)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("UPDATE EMPLOYEE_BREAK ");
			stringBuilder.AppendLine(string.Format("   SET REND_DATE = '{0}'", Convert.ToDateTime(_strNowDateTime).ToString("yyyy-MM-dd HH:mm:ss")));
			stringBuilder.AppendLine("     , RNOTE = @rnote");
			stringBuilder.AppendLine("     , APPLY_EMPCODE = @applyemp");
			stringBuilder.AppendLine(string.Format(" WHERE HDATE = '{0}'", this.g_dr_Break["HDATE"].ToString()));
			stringBuilder.AppendLine(string.Format("   AND HNO = '{0}'", this.g_dr_Break["HNO"].ToString()));
			stringBuilder.AppendLine(string.Format("   AND SNO = '{0}'", this.g_dr_Break["SNO"].ToString()));
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Parameters.AddWithValue("@rnote", SqlDbType.NVarChar).Value = this.lbNote.Text.Trim();
			sqlCommand.Parameters.AddWithValue("@applyemp", clsUtil.getempno() ?? string.Empty);
			sqlCommand.CommandText = stringBuilder.ToString();
			if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlCommand))
			{
				F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("5083"), string.Format(clsConfig.getmsg("5096"), DateTime.Now.ToString()));
				try
				{
					f_BAS_MESSAGE.ShowDialog();
				}
				finally
				{
					if (f_BAS_MESSAGE != null)
					{
						((IDisposable)f_BAS_MESSAGE).Dispose();
					}
				}
				// Brings back the clock button that FN_EmpBreakCheck hid while the break was open.
				this.btnClock.Visible = true;
				if (clsConfig.codevals("CF118", 2) == "1")
				{
					if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && Util.GetPrintMode(Models.Enum.PrintTo.Receipt) != Models.Enum.PrintModeEnum.Network)
					{
						this.DirectPrintClock(clsConfig.getmsg("5083"), this.lbName.Text.Trim(), DateTime.Now.ToString());
					}
					else
					{
						this.PrintClock(clsConfig.getmsg("5083"), this.lbName.Text.Trim(), DateTime.Now.ToString());
					}
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Edits the memo only after security check 506 passes. The result is cut to 128
		/// characters, so a 130-character entry keeps its first 128. The memo is saved with the
		/// next clock or break write.
		/// </summary>
		private void btnMemo_Click(object sender, EventArgs e)
		{
			if (CLS_COMMON.FN_Security(506))
			{
				using (F_INPUTTEXT f_INPUTTEXT = new F_INPUTTEXT(128, this.lbNote.Text))
				{
					if (f_INPUTTEXT.ShowDialog() == DialogResult.OK)
					{
						if (f_INPUTTEXT.RES.Length > 128)
						{
							this.lbNote.Text = f_INPUTTEXT.RES.Substring(0, 128);
						}
						else
						{
							this.lbNote.Text = f_INPUTTEXT.RES;
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds a slip as a list of text lines and PRTF(...) control lines, then hands it to
		/// clsOrdCommon.Printout. The note line appears only when the memo is not blank.
		/// </summary>
		private void PrintClock(string _state, string _employeename, string _datetime)
		{
			ArrayList printLines = new ArrayList();
			printLines.Add("CHECK");
			printLines.Add("PRTF(@)");
			printLines.Add("PRTF(ALIGN,C)");
			printLines.Add("PRTF(BOLD1,1)");
			printLines.Add("PRTF(FONT,2)");
			printLines.Add(_state);
			printLines.Add("PRTF(ALIGN,L)");
			printLines.Add("PRTF(BOLD1,0)");
			printLines.Add("PRTF(FONT,0)");
			printLines.Add(" ");
			printLines.Add("==========================================");
			printLines.Add("PRTF(BOLD1,1)");
			printLines.Add("Employee Name : " + _employeename);
			printLines.Add(_datetime);
			printLines.Add("PRTF(BOLD1,0)");
			printLines.Add("==========================================");
			printLines.Add(" ");
			if (this.lbNote.Text.Trim() != string.Empty)
			{
				printLines.Add(this.lbNote.Text);
			}
			printLines.Add(" ");
			printLines.Add("Sign:");
			printLines.Add(" ");
			printLines.Add(" ");
			printLines.Add(" ");
			printLines.Add(" ");
			printLines.Add(" ");
			printLines.Add(" ");
			printLines.Add("PRTF(CUT,H)");
			printLines.Add("PRTF(END)");
			// The list always has entries at this point, so the printout call always runs.
			if (printLines.Count > 0)
			{
				clsOrdCommon.Printout(printLines);
			}
		}

		/// <summary>
		/// Sends a slip through DocumentPrinter on port R00. It returns without printing in Network
		/// receipt mode. When CFLang is "ARA", the body alignment is FAR instead of NEAR.
		/// </summary>
		private void DirectPrintClock(string _state, string _employeename, string _datetime)
		{
			if (Util.GetPrintMode(Models.Enum.PrintTo.Receipt) == Models.Enum.PrintModeEnum.Network)
			{
				return;
			}
			List<string[]> list = new List<string[]>();
			list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
			list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD4", ""));
			list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", _state));
			if (clsConfig.CFLang == "ARA")
			{
				list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "FAR", ""));
			}
			else
			{
				list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
			}
			list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
			list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE2", ""));
			list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD1", ""));
			list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_MAIN_TIMECARD_N.Str2Content(clsConfig.getmsg("1837"), _employeename)));
			list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", _datetime));
			list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE2", ""));
			list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
			list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", " "));
			if (this.lbNote.Text.Trim() != string.Empty)
			{
				list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", this.lbNote.Text));
			}
			list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", " "));
			list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", " "));
			list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD1", ""));
			list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", "Sign:"));
			list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", " "));
			list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", " "));
			list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", " "));
			list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", " "));
			list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", " "));
			// The final "." line prints after the blank lines, so they are not dropped before the
			// cut.
			list.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", "."));
			PrintXP.POSPrinter.DocumentPrinter documentPrinter = new PrintXP.POSPrinter.DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), 0, "R00");
			documentPrinter.PrintData(list, 1);
			// The printer is disposed right after PrintData. If PrintData throws, Dispose is
			// skipped.
			documentPrinter.Dispose();
		}

		/// <summary>
		/// Doubles single quotes so a value can sit inside a SQL string literal; for example O'Neil
		/// becomes O''Neil. A null value becomes an empty string.
		/// </summary>
		private static string EscapeSqlString(string value)
		{
			return (value ?? string.Empty).Replace("'", "''");
		}

		/// <summary>
		/// Joins a label and a value with "|" for the ALIGNDOUBLE line, and swaps their order when
		/// CFLang is "ARA".
		/// </summary>
		private static string Str2Content(string _str1, string _str2)
		{
			if (clsConfig.CFLang == "ARA")
			{
				return string.Format("{0}|{1}", _str2, _str1);
			}
			return string.Format("{0}|{1}", _str1, _str2);
		}

		/// <summary>
		/// Closing leaves the dialog result as Cancel, so the caller sees no change was made.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		/// <summary>
		/// Disposes the designer component container before the base form is released.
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
		/// Designer-generated layout. Control names, positions and event hookups here must stay in
		/// step with the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(F_MAIN_TIMECARD_N));
			this.label1 = new POSLabel();
			this.pnlCenter = new POSPanel();
			this.lbName = new POSLabel();
			this.pbTitleGroupBox4 = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
			this.lbNote = new POSLabel();
			this.label2 = new POSLabel();
			this.btnMemo = new POSButton();
			this.btnBreak = new RENRAVEL.CustomControl.Buttons.PBButton();
			this.btnClock = new RENRAVEL.CustomControl.Buttons.PBButton();
			this.pictureBox2 = new PictureBox();
			this.posClock1 = new POSClock();
			this.posPanel9 = new POSPanel();
			this.posPanel8 = new POSPanel();
			this.posPanel4 = new POSPanel();
			this.posPanel5 = new POSPanel();
			this.posPanel6 = new POSPanel();
			this.posPanel7 = new POSPanel();
			this.pnlCenterTop = new POSPanel();
			this.posPanel3 = new POSPanel();
			this.posPanel2 = new POSPanel();
			this.posPanel1 = new POSPanel();
			this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.pnlCenter.SuspendLayout();
			this.pbTitleGroupBox4.SuspendLayout();
			((ISupportInitialize)this.pictureBox2).BeginInit();
			this.posPanel4.SuspendLayout();
			this.pnlCenterTop.SuspendLayout();
			base.SuspendLayout();
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("Tahoma", 18f, FontStyle.Bold);
			this.label1.ForeColor = Color.White;
			this.label1.Location = new Point(12, 6);
			this.label1.Name = "label1";
			this.label1.Size = new Size(275, 32);
			this.label1.TabIndex = 205;
			this.label1.Tag = "1053";
			this.label1.Text = "Time Card";
			this.label1.TextAlign = ContentAlignment.MiddleLeft;
			this.pnlCenter.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.pnlCenter.BackColor = Color.White;
			this.pnlCenter.Controls.Add(this.lbName);
			this.pnlCenter.Controls.Add(this.pbTitleGroupBox4);
			this.pnlCenter.Controls.Add(this.btnBreak);
			this.pnlCenter.Controls.Add(this.btnClock);
			this.pnlCenter.Controls.Add(this.pictureBox2);
			this.pnlCenter.Controls.Add(this.posClock1);
			this.pnlCenter.Controls.Add(this.posPanel9);
			this.pnlCenter.Controls.Add(this.posPanel8);
			this.pnlCenter.Controls.Add(this.posPanel4);
			this.pnlCenter.Controls.Add(this.pnlCenterTop);
			this.pnlCenter.Location = new Point(2, 44);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Size = new Size(468, 391);
			this.pnlCenter.TabIndex = 206;
			this.lbName.BackColor = Color.White;
			this.lbName.Font = new Font("Arial", 20f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lbName.ForeColor = Color.SteelBlue;
			this.lbName.Location = new Point(75, 66);
			this.lbName.Name = "lbName";
			this.lbName.Size = new Size(370, 37);
			this.lbName.TabIndex = 205;
			this.pbTitleGroupBox4.Controls.Add(this.lbNote);
			this.pbTitleGroupBox4.Controls.Add(this.label2);
			this.pbTitleGroupBox4.Controls.Add(this.btnMemo);
			this.pbTitleGroupBox4.Location = new Point(20, 174);
			this.pbTitleGroupBox4.Name = "pbTitleGroupBox4";
			this.pbTitleGroupBox4.Size = new Size(425, 198);
			this.pbTitleGroupBox4.StrokeColor = Color.FromArgb(83, 83, 83);
			this.pbTitleGroupBox4.StrokeSize = 1f;
			this.pbTitleGroupBox4.TabIndex = 204;
			this.pbTitleGroupBox4.TabStop = false;
			this.pbTitleGroupBox4.Text = "pbTitleGroupBox4";
			this.pbTitleGroupBox4.TitleColor = Color.FromArgb(83, 83, 83);
			this.pbTitleGroupBox4.TitlePercent = 0.18f;
			this.lbNote.BackColor = Color.White;
			this.lbNote.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lbNote.Location = new Point(3, 40);
			this.lbNote.Name = "lbNote";
			this.lbNote.Size = new Size(302, 152);
			this.lbNote.TabIndex = 301;
			this.label2.BackColor = Color.Transparent;
			this.label2.Font = new Font("Tahoma", 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label2.ForeColor = Color.White;
			this.label2.Location = new Point(11, 4);
			this.label2.Name = "label2";
			this.label2.Size = new Size(89, 25);
			this.label2.TabIndex = 203;
			this.label2.Tag = "";
			this.label2.Text = "MEMO";
			this.label2.TextAlign = ContentAlignment.MiddleCenter;
			this.btnMemo.BackColor = Color.FromArgb(207, 222, 248);
			this.btnMemo.BackgroundImage = R_Resource.btn_keyboard_off;
			this.btnMemo.BackgroundImageLayout = ImageLayout.Center;
			this.btnMemo.CImage = R_Resource.btn_keyboard_on;
			this.btnMemo.IMGLOCK = true;
			this.btnMemo.Location = new Point(309, 122);
			this.btnMemo.Name = "btnMemo";
			this.btnMemo.Size = new Size(110, 70);
			this.btnMemo.StrokeColor = Color.Black;
			this.btnMemo.TabIndex = 202;
			this.btnMemo.TagEx = null;
			this.btnMemo.usepos = false;
			this.btnMemo.UseVisualStyleBackColor = false;
			this.btnMemo.Click += new EventHandler(this.btnMemo_Click);
			this.btnClock.BackColor = Color.Gainsboro;
			this.btnClock.BaseColor = Color.DarkGray;
			this.btnClock.DisableBaseColor = Color.DimGray;
			this.btnClock.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnClock.ForeColor = Color.Black;
			this.btnClock.LanguageID = "";
			this.btnClock.Location = new Point(20, 111);
			this.btnClock.Name = "btnClock";
			this.btnClock.Radius = 2;
			this.btnClock.Size = new Size(207, 57);
			this.btnClock.TabIndex = 361;
			this.btnClock.Tag = "";
			this.btnClock.Text = "Clock In";
			this.btnClock.Click += new EventHandler(this.btnClock_Click);
			this.btnBreak.BackColor = Color.Gainsboro;
			this.btnBreak.BaseColor = Color.DarkGray;
			this.btnBreak.DisableBaseColor = Color.DimGray;
			this.btnBreak.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnBreak.ForeColor = Color.Black;
			this.btnBreak.LanguageID = "";
			this.btnBreak.Location = new Point(238, 111);
			this.btnBreak.Name = "btnBreak";
			this.btnBreak.Radius = 2;
			this.btnBreak.Size = new Size(207, 57);
			this.btnBreak.TabIndex = 362;
			this.btnBreak.Tag = "";
			this.btnBreak.Text = "Break In";
			this.btnBreak.Click += new EventHandler(this.btnBreak_Click);
			this.pictureBox2.BackColor = Color.White;
			this.pictureBox2.BackgroundImage = IconResource.BL109_img;
			this.pictureBox2.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureBox2.Location = new Point(23, 20);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(46, 46);
			this.pictureBox2.TabIndex = 23;
			this.pictureBox2.TabStop = false;
			this.posClock1.AutoSize = true;
			this.posClock1.Font = new Font("Tahoma", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.posClock1.Location = new Point(73, 27);
			this.posClock1.Name = "posClock1";
			this.posClock1.Size = new Size(338, 39);
			this.posClock1.TabIndex = 19;
			this.posClock1.Text = "4/30/2014     12:50 PM";
			this.posClock1.UseCompatibleTextRendering = true;
			this.posPanel9.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel9.BackgroundImage");
			this.posPanel9.Dock = DockStyle.Right;
			this.posPanel9.Location = new Point(451, 17);
			this.posPanel9.Name = "posPanel9";
			this.posPanel9.Size = new Size(17, 357);
			this.posPanel9.TabIndex = 3;
			this.posPanel8.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel8.BackgroundImage");
			this.posPanel8.Dock = DockStyle.Left;
			this.posPanel8.Location = new Point(0, 17);
			this.posPanel8.Name = "posPanel8";
			this.posPanel8.Size = new Size(17, 357);
			this.posPanel8.TabIndex = 2;
			this.posPanel4.Controls.Add(this.posPanel5);
			this.posPanel4.Controls.Add(this.posPanel6);
			this.posPanel4.Controls.Add(this.posPanel7);
			this.posPanel4.Dock = DockStyle.Bottom;
			this.posPanel4.Location = new Point(0, 374);
			this.posPanel4.Name = "posPanel4";
			this.posPanel4.Size = new Size(468, 17);
			this.posPanel4.TabIndex = 1;
			this.posPanel5.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel5.BackgroundImage");
			this.posPanel5.BackgroundImageLayout = ImageLayout.Stretch;
			this.posPanel5.Dock = DockStyle.Top;
			this.posPanel5.Location = new Point(17, 0);
			this.posPanel5.Name = "posPanel5";
			this.posPanel5.Size = new Size(434, 17);
			this.posPanel5.TabIndex = 3;
			this.posPanel6.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel6.BackgroundImage");
			this.posPanel6.Dock = DockStyle.Right;
			this.posPanel6.Location = new Point(451, 0);
			this.posPanel6.Name = "posPanel6";
			this.posPanel6.Size = new Size(17, 17);
			this.posPanel6.TabIndex = 1;
			this.posPanel7.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel7.BackgroundImage");
			this.posPanel7.Dock = DockStyle.Left;
			this.posPanel7.Location = new Point(0, 0);
			this.posPanel7.Name = "posPanel7";
			this.posPanel7.Size = new Size(17, 17);
			this.posPanel7.TabIndex = 0;
			this.pnlCenterTop.Controls.Add(this.posPanel3);
			this.pnlCenterTop.Controls.Add(this.posPanel2);
			this.pnlCenterTop.Controls.Add(this.posPanel1);
			this.pnlCenterTop.Dock = DockStyle.Top;
			this.pnlCenterTop.Location = new Point(0, 0);
			this.pnlCenterTop.Name = "pnlCenterTop";
			this.pnlCenterTop.Size = new Size(468, 17);
			this.pnlCenterTop.TabIndex = 0;
			this.posPanel3.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel3.BackgroundImage");
			this.posPanel3.BackgroundImageLayout = ImageLayout.Stretch;
			this.posPanel3.Dock = DockStyle.Top;
			this.posPanel3.Location = new Point(17, 0);
			this.posPanel3.Name = "posPanel3";
			this.posPanel3.Size = new Size(434, 17);
			this.posPanel3.TabIndex = 3;
			this.posPanel2.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel2.BackgroundImage");
			this.posPanel2.Dock = DockStyle.Right;
			this.posPanel2.Location = new Point(451, 0);
			this.posPanel2.Name = "posPanel2";
			this.posPanel2.Size = new Size(17, 17);
			this.posPanel2.TabIndex = 1;
			this.posPanel1.BackgroundImage = (Image)componentResourceManager.GetObject("posPanel1.BackgroundImage");
			this.posPanel1.Dock = DockStyle.Left;
			this.posPanel1.Location = new Point(0, 0);
			this.posPanel1.Name = "posPanel1";
			this.posPanel1.Size = new Size(17, 17);
			this.posPanel1.TabIndex = 0;
			this.btnClose.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnClose.BackColor = Color.Transparent;
			this.btnClose.Icon = (Image)componentResourceManager.GetObject("btnClose.Icon");
			this.btnClose.LanguageID = "";
			this.btnClose.Location = new Point(412, 2);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(59, 38);
			this.btnClose.TabIndex = 207;
			this.btnClose.Text = "pbIconButton1";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			this.BackColor = Color.FromArgb(83, 83, 83);
			base.ClientSize = new Size(473, 438);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.pnlCenter);
			base.Controls.Add(this.label1);
			this.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "F_MAIN_TIMECARD_N";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.pnlCenter.ResumeLayout(false);
			this.pnlCenter.PerformLayout();
			this.pbTitleGroupBox4.ResumeLayout(false);
			((ISupportInitialize)this.pictureBox2).EndInit();
			this.posPanel4.ResumeLayout(false);
			this.pnlCenterTop.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		private IContainer components;

		private POSLabel label1;

		private POSPanel pnlCenter;

		private POSPanel posPanel9;

		private POSPanel posPanel8;

		private POSPanel posPanel4;

		private POSPanel posPanel5;

		private POSPanel posPanel6;

		private POSPanel posPanel7;

		private POSPanel pnlCenterTop;

		private POSPanel posPanel3;

		private POSPanel posPanel2;

		private POSPanel posPanel1;

		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;

		private POSClock posClock1;

		private PictureBox pictureBox2;

		private RENRAVEL.CustomControl.Buttons.PBButton btnBreak;

		private RENRAVEL.CustomControl.Buttons.PBButton btnClock;

		private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox pbTitleGroupBox4;

		private POSLabel label2;

		private POSButton btnMemo;

		/// <summary>
		/// Public memo label. It shows the loaded ANOTE or RNOTE, and whatever it holds is saved by
		/// the next clock or break write.
		/// </summary>
		public POSLabel lbNote;

		private POSLabel lbName;
	}
}
