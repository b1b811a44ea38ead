/*
 * A WinForms dialog that reads the order lines of one check and shows them in a grid, so the user
 * can choose which lines to send to the kitchen printer again. The constructor stores the tab
 * code, sale date and check number. The Load handler then runs DispGrid, which builds one grid row
 * per main item and appends that item's sub-items and modifiers to its NAME text. The SEL checkbox
 * column, the select, unselect and invert buttons, and ChgChk keep the PRINT label in step with
 * each row's selection. Print collects the SNOs of the checked rows and passes them, with the rush
 * flag, to Program.clsOrdCommon.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RENRAVEL.CustomControl;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;

using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.ORDER
{
	/// <summary>
	/// Form that reprints chosen kitchen lines of the check given to its constructor.
	/// </summary>
	public class F_KITCHENREPRINT : POSForm
	{
		/// <summary>
		/// These three keys pick out the check in every query and in the print call; the
		/// constructor sets them, and they are first read when the form loads.
		/// </summary>
		private string m_tab_code = "";
		private string m_saledate = "";
		private string m_check_no = "";
		private IContainer components;
		private POSGrid grdMenus;
		private POSLabel lbl_FTitle;
		private POSPanel pnlCenter;
		private RENRAVEL.CustomControl.Buttons.PBIconButton pbIconButton1;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSelAll;
		private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton btnRushOrder;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrint;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUndo;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUnSelAll;
		private POSPanel pnlCenterTop;
		private POSPanel posPanel3;
		private POSPanel posPanel2;
		private POSPanel posPanel1;
		private POSPanel posPanel4;
		private POSPanel posPanel5;
		private POSPanel posPanel6;
		private POSPanel posPanel7;
		private POSPanel posPanel8;
		private POSPanel posPanel9;

		public F_KITCHENREPRINT(string tab_code, string _saledate, string _check_no)
		{
			// Runs before the keys are stored, which is harmless because nothing reads the keys
			// until the Load event.
			InitializeComponent();
			m_saledate = _saledate;
			m_check_no = _check_no;
			m_tab_code = tab_code;
		}

		private static string SqlEsc(string value)
		{
			// Null passes through unchanged; concatenating it into the query gives an empty
			// literal.
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Clears the grid and refills it from the database for the stored check, using three
		/// queries sent in one batch.
		/// </summary>
		private void DispGrid()
		{
			// The loops below read ds.Tables[0], [1] and [2] by index as the results of the three
			// queries, in the order they are added to arrSql.
			DataSet ds = new DataSet();
			ArrayList arrSql = new ArrayList();
			// Each value is placed inside a quoted SQL literal, so single quotes are doubled
			// first; for example O'Neil becomes O''Neil.
			string tabCode = SqlEsc(m_tab_code);
			string saleDate = SqlEsc(m_saledate);
			string checkNo = SqlEsc(m_check_no);
			// Main item lines (lno '0'): each becomes one grid row, with the size name on a second
			// line when ItemSize is set.
			arrSql.Add(@"select '1',OD.sno,case when OD.ItemSize is not null then ITEM.name1 + CHAR(13)+CHAR(10) + b.name else ITEM.name1 end AS name1,OD.qty from order_d OD WITH (NOLOCK) " + Environment.NewLine + 
				@"join item WITH (NOLOCK) on item.item_code = OD.item_submenu" + Environment.NewLine +
				@"left join bas_d b WITH (NOLOCK) on b.bash_code+convert(varchar,basd_code) = OD.ItemSize" + Environment.NewLine +
				@"where OD.TAB_CODE = '" + tabCode + "' AND OD.saledate = '" + saleDate + "' and OD.check_no = '" + checkNo + "' " + Environment.NewLine +
				@"and OD.lno = '0' and OD.holdtime is null");
			// Sub-item lines (lno other than '0') are not rows of their own; they are appended
			// under the main row with the same SNO, in lno order.
			arrSql.Add(@"select '',OD.sno,ISNULL(MS.[NAME] + ' - ' + ITEM.name1,ITEM.NAME1) NAME1,'' from order_d OD WITH (NOLOCK) " + Environment.NewLine +
				@"join item WITH (NOLOCK) on item.item_code = OD.item_submenu" + Environment.NewLine +
				@"LEFT JOIN BAS_D MS WITH (NOLOCK) ON MS.BASH_CODE+CONVERT(varchar,MS.BASD_CODE)=OD.ItemSize" + Environment.NewLine +
				@"where OD.TAB_CODE='" + tabCode + "' AND OD.saledate = '" + saleDate + "' and OD.check_no = '" + checkNo + "' " + Environment.NewLine +
				@"and OD.lno != '0' and OD.holdtime is null order by OD.lno");
			// Modifiers are appended the same way, in tno order.
			arrSql.Add(@"select '',OM.SNO,MODE.name+' ('+BD.name+')' as name,'' from order_m OM WITH (NOLOCK) " + Environment.NewLine +
				@"join modifier_entity MODE WITH (NOLOCK) on MODE.modifier_ecode = OM.modifier_ecode" + Environment.NewLine +
				@"join bas_d BD WITH (NOLOCK) " + Environment.NewLine +
				@"on BD.bash_code +convert(varchar(4),BD.basd_code) = OM.additional_code" + Environment.NewLine +
				@"where OM.TAB_CODE='" + tabCode + "' AND OM.saledate = '" + saleDate + "' and OM.check_no = '" + checkNo + "' order by OM.tno ");
			// Keeps only the header row, so a reload never duplicates lines.
			grdMenus.Rows.Count = 1;
			// The grid is filled only when DBSelect returns 0; on any other result it stays empty.
			if (clsDBProcess.DBSelect(arrSql, ds) == 0)
			{
				// One counter is reused across all three loops.
				int i;
				//아이템
				for (i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					Row rows = grdMenus.Rows.Add();
					// This is only a starting height; AutoSizeRows resizes each row once all
					// appended lines are in place.
					rows.Height = 80;
					// Every line starts selected, so a plain print resends the whole check.
					rows["SEL"] = true;
					// SNO is stored as text, so the FindRows lookups below, which also pass text,
					// can match it.
					rows["SNO"] = ds.Tables[0].Rows[i]["SNO"].ToString();
					rows["NAME"] = ds.Tables[0].Rows[i]["NAME1"].ToString();
					// clsUtil.str2float turns the quantity string into a number.
					rows["QTY"] = clsUtil.str2float(ds.Tables[0].Rows[i]["QTY"].ToString(), false);
					// Same label ChgChk uses for a selected row, matching SEL = true above.
					rows["PRINT"] = clsConfig.getmsg("1780");
				}

				//부재료
				for (i = 0; i < ds.Tables[1].Rows.Count; i++)
				{
					// If more than one row shares an SNO, the text is appended to each of them. If
					// no row matches, the line is dropped.
					foreach (Row rows in grdMenus.FindRows("SNO", ds.Tables[1].Rows[i]["SNO"].ToString()))
						rows["NAME"] = rows["NAME"]?.ToString() + Environment.NewLine + "  " + ds.Tables[1].Rows[i]["NAME1"].ToString();
				}

				//모디파이어
				for (i = 0; i < ds.Tables[2].Rows.Count; i++)
				{
					// The modifier query aliases its text column as NAME, not NAME1 as the other
					// two queries do.
					foreach (Row rows in grdMenus.FindRows("SNO", ds.Tables[2].Rows[i]["SNO"].ToString()))
						rows["NAME"] = rows["NAME"]?.ToString() + Environment.NewLine + "  " + ds.Tables[2].Rows[i]["NAME"].ToString();
				}

				grdMenus.AutoSizeRows();
			}
		}
		private void F_KITCHENREPRINT_Load(object sender, System.EventArgs e)
		{
			// Loads the grid before the form is shown.
			DispGrid();
			// Overrides the designer's Checked = true, so each reprint starts as non-rush.
			btnRushOrder.Checked = false;
		}
		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Checks every data row.
		/// </summary>
		private void btnSelAll_Click(object sender, EventArgs e)
		{
			// Row 0 is the header row; this loop and the others here start at 1 to skip it.
			for (int i = 1; i < grdMenus.Rows.Count; i++)
			{
				grdMenus.Rows[i]["SEL"] = true;
				// Keeps the PRINT label in step with SEL after each change.
				ChgChk(i);
			}
		}

		/// <summary>
		/// Clears every data row; a print after this sends an empty SNO list.
		/// </summary>
		private void btnUnSelAll_Click(object sender, EventArgs e)
		{
			for (int i = 1; i < grdMenus.Rows.Count; i++)
			{
				grdMenus.Rows[i]["SEL"] = false;
				ChgChk(i);
			}
		}

		/// <summary>
		/// Sends only the checked lines of this check to the kitchen printer, in grid order.
		/// </summary>
		private void btnPrint_Click(object sender, EventArgs e)
		{
			//체크한것만 프린트하기
			ArrayList arrSNO = new ArrayList();
			for (int i = 1; i < grdMenus.Rows.Count; i++)
			{
				// Only rows with SEL checked are sent. If none are checked, an empty SNO list is
				// passed on.
				if (Convert.ToBoolean(grdMenus.Rows[i]["SEL"]))
				{
					arrSNO.Add(grdMenus.Rows[i]["SNO"].ToString());
				}
			}
			// PrintKitchenNow_Reprint builds the output from the stored keys, the chosen SNOs and
			// the rush state, and Printout prints the result.
			Program.clsOrdCommon.Printout(Program.clsOrdCommon.PrintKitchenNow_Reprint(m_tab_code, m_saledate, m_check_no, arrSNO, false, btnRushOrder.Checked, true));
			// Sets Program.clsOrdCommon.prtTF to "T" once Printout returns.
			Program.clsOrdCommon.prtTF = "T";

		}

		/// <summary>
		/// Cancels edits in every column except SEL, so NAME, QTY and PRINT stay read-only.
		/// </summary>
		private void grdMenus_BeforeEdit(object sender, RowColEventArgs e)
		{
			//첵크컬럼만 에디트 가능
			if (grdMenus.Cols["SEL"].Index != e.Col)
			{
				e.Cancel = true;
				return;
			}
		}

		private void grdMenus_AfterEdit(object sender, RowColEventArgs e)
		{
		}

		/// <summary>
		/// Sets the PRINT cell of one row from its SEL value: message 1780 when checked and 5313
		/// when not. Convert.ToBoolean of a null cell is false, so a blank SEL counts as unchecked.
		/// </summary>
		private void ChgChk(int rowno)
		{
			if (Convert.ToBoolean(grdMenus.Rows[rowno]["SEL"]))
			{
				grdMenus.Rows[rowno]["PRINT"] = clsConfig.getmsg("1780");//출력
			}
			else
			{
				grdMenus.Rows[rowno]["PRINT"] = clsConfig.getmsg("5313");//출력제외
			}
		}

		private void btnRushOrder_CheckedChanged(object sender, EventArgs e)
		{
			if (btnRushOrder.Checked)
			{
				btnRushOrder.ForeColor = Color.Black;
				btnRushOrder.Font = new Font("Arial", 9f, FontStyle.Bold);
			}
			else
			{
				btnRushOrder.ForeColor = Color.DarkRed;
				btnRushOrder.Font = new Font("Arial", 10f, FontStyle.Bold | FontStyle.Strikeout);
			}
		}

		private void grdMenus_Click(object sender, EventArgs e)
		{
			// Refreshes the PRINT label of the clicked row after its checkbox is toggled.
			if (grdMenus.Row < 1)
				return;
			// grdMenus.Row is 0 on the header and -1 when no cell is current; the check above
			// excludes both.
			ChgChk(grdMenus.Row);
		}

		private void btnUp_MouseUp(object sender, MouseEventArgs e)
		{
			// The grid has no scroll bars, so these buttons are the only way to scroll; each press
			// moves 4 rows.
			grdMenus.TopRow = grdMenus.TopRow - 4;
		}

		/// <summary>
		/// Attached to MouseClick in InitializeComponent even though its name says MouseUp. For
		/// example, TopRow 5 becomes 9.
		/// </summary>
		private void btnDown_MouseUp(object sender, MouseEventArgs e)
		{
			grdMenus.TopRow = grdMenus.TopRow + 4;
		}

		private void btnUndo_MouseUp(object sender, MouseEventArgs e)
		{
			// Inverts the selection of every row rather than restoring an earlier state.
			for (int i = 1; i < grdMenus.Rows.Count; i++)
			{
				// A null SEL reads as false here, so such a row becomes selected.
				if (Convert.ToBoolean(grdMenus.Rows[i]["SEL"]))
				{
					grdMenus.Rows[i]["SEL"] = false;
				}
				else
				{
					grdMenus.Rows[i]["SEL"] = true;
				}
				ChgChk(i);
			}
		}
		/// <summary>
		/// 사용중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 폼 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KITCHENREPRINT));
			this.grdMenus = new ZENMETOR.Util.POSGrid();
			this.lbl_FTitle = new ZENMETOR.Util.POSLabel();
			this.pnlCenter = new ZENMETOR.Util.POSPanel();
			this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnPrint = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnUndo = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnUnSelAll = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnSelAll = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.posPanel9 = new ZENMETOR.Util.POSPanel();
			this.posPanel8 = new ZENMETOR.Util.POSPanel();
			this.posPanel4 = new ZENMETOR.Util.POSPanel();
			this.posPanel5 = new ZENMETOR.Util.POSPanel();
			this.posPanel6 = new ZENMETOR.Util.POSPanel();
			this.posPanel7 = new ZENMETOR.Util.POSPanel();
			this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
			this.posPanel3 = new ZENMETOR.Util.POSPanel();
			this.posPanel2 = new ZENMETOR.Util.POSPanel();
			this.posPanel1 = new ZENMETOR.Util.POSPanel();
			this.btnRushOrder = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.pbIconButton1 = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			((System.ComponentModel.ISupportInitialize)(this.grdMenus)).BeginInit();
			this.pnlCenter.SuspendLayout();
			this.posPanel4.SuspendLayout();
			this.pnlCenterTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// grdMenus
			// 
			this.grdMenus.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
			this.grdMenus.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
			this.grdMenus.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grdMenus.BackColor = System.Drawing.Color.White;
			this.grdMenus.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this.grdMenus.BRightSearch = false;
			this.grdMenus.ColumnInfo = resources.GetString("grdMenus.ColumnInfo");
			this.grdMenus.ExtendLastCol = true;
			this.grdMenus.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.grdMenus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grdMenus.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
			this.grdMenus.Location = new System.Drawing.Point(14, 77);
			this.grdMenus.Name = "grdMenus";
			this.grdMenus.Rows.Count = 1;
			this.grdMenus.Rows.DefaultSize = 18;
			this.grdMenus.Rows.MinSize = 50;
			this.grdMenus.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.grdMenus.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.CellRange;
			this.grdMenus.Size = new System.Drawing.Size(717, 406);
			this.grdMenus.StyleInfo = resources.GetString("grdMenus.StyleInfo");
			this.grdMenus.TabIndex = 1;
			this.grdMenus.Tag = "1563|1234|1103|1344|5310";
			this.grdMenus.TagEx = null;
			this.grdMenus.UseAutoSizeCol = false;
			this.grdMenus.UserData2 = null;
			this.grdMenus.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
			this.grdMenus.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grdMenus_BeforeEdit);
			this.grdMenus.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grdMenus_AfterEdit);
			this.grdMenus.Click += new System.EventHandler(this.grdMenus_Click);
			// 
			// lbl_FTitle
			// 
			this.lbl_FTitle.AutoSize = true;
			this.lbl_FTitle.BackColor = System.Drawing.Color.Transparent;
			this.lbl_FTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
			this.lbl_FTitle.ForeColor = System.Drawing.Color.White;
			this.lbl_FTitle.Location = new System.Drawing.Point(12, 6);
			this.lbl_FTitle.Name = "lbl_FTitle";
			this.lbl_FTitle.Size = new System.Drawing.Size(273, 29);
			this.lbl_FTitle.TabIndex = 138;
			this.lbl_FTitle.Tag = "5317";
			this.lbl_FTitle.Text = "Reprint Kitchen Order";
			this.lbl_FTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlCenter
			// 
			this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
			this.pnlCenter.BackColor = System.Drawing.Color.White;
			this.pnlCenter.Controls.Add(this.btnDown);
			this.pnlCenter.Controls.Add(this.btnUp);
			this.pnlCenter.Controls.Add(this.btnPrint);
			this.pnlCenter.Controls.Add(this.btnUndo);
			this.pnlCenter.Controls.Add(this.btnUnSelAll);
			this.pnlCenter.Controls.Add(this.btnSelAll);
			this.pnlCenter.Controls.Add(this.grdMenus);
			this.pnlCenter.Controls.Add(this.posPanel9);
			this.pnlCenter.Controls.Add(this.posPanel8);
			this.pnlCenter.Controls.Add(this.posPanel4);
			this.pnlCenter.Controls.Add(this.pnlCenterTop);
			this.pnlCenter.Controls.Add(this.btnRushOrder);
			this.pnlCenter.Location = new System.Drawing.Point(2, 46);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Size = new System.Drawing.Size(818, 494);
			this.pnlCenter.TabIndex = 305;
			// 
			// btnDown
			// 
			this.btnDown.BackColor = System.Drawing.Color.Transparent;
			this.btnDown.BackgroundImage = global::POPs.NResource.btnDown_on_png;
			this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
			this.btnDown.DisableImage = global::POPs.NResource.btnDown_off_png;
			this.btnDown.LanguageID = "";
			this.btnDown.Location = new System.Drawing.Point(743, 425);
			this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
			this.btnDown.MouseDownImage = global::POPs.NResource.btnDown_click;
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(58, 58);
			this.btnDown.TabIndex = 479;
			this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseUp);
			// 
			// btnUp
			// 
			this.btnUp.BackColor = System.Drawing.Color.Transparent;
			this.btnUp.BackgroundImage = global::POPs.NResource.btnUp_on;
			this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
			this.btnUp.DisableImage = global::POPs.NResource.btnUp_off;
			this.btnUp.LanguageID = "";
			this.btnUp.Location = new System.Drawing.Point(743, 361);
			this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
			this.btnUp.MouseDownImage = global::POPs.NResource.btnUp_click;
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(58, 58);
			this.btnUp.TabIndex = 478;
			this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseUp);
			// 
			// btnPrint
			// 
			this.btnPrint.BackColor = System.Drawing.Color.Transparent;
			this.btnPrint.BackgroundImage = global::POPs.NResource.btnPrint_on;
			this.btnPrint.DisableForeColor = System.Drawing.Color.DimGray;
			this.btnPrint.DisableImage = global::POPs.NResource.btnPrint_off;
			this.btnPrint.LanguageID = "";
			this.btnPrint.Location = new System.Drawing.Point(743, 77);
			this.btnPrint.MouseDownForeColor = System.Drawing.Color.White;
			this.btnPrint.MouseDownImage = global::POPs.NResource.btnPrint_click;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(58, 58);
			this.btnPrint.TabIndex = 477;
			this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnUndo
			// 
			this.btnUndo.BackColor = System.Drawing.Color.Transparent;
			this.btnUndo.BackgroundImage = global::POPs.NResource._1btnON_116x58;
			this.btnUndo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnUndo.DisableForeColor = System.Drawing.Color.White;
			this.btnUndo.DisableImage = global::POPs.NResource._1btnOFF_116x58;
			this.btnUndo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnUndo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.btnUndo.LanguageID = "5312";
			this.btnUndo.Location = new System.Drawing.Point(257, 13);
			this.btnUndo.MouseDownForeColor = System.Drawing.Color.White;
			this.btnUndo.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
			this.btnUndo.Name = "btnUndo";
			this.btnUndo.Size = new System.Drawing.Size(116, 58);
			this.btnUndo.TabIndex = 481;
			this.btnUndo.Text = "Undo";
			this.btnUndo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnUndo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnUndo_MouseUp);
			// 
			// btnUnSelAll
			// 
			this.btnUnSelAll.BackColor = System.Drawing.Color.Transparent;
			this.btnUnSelAll.BackgroundImage = global::POPs.NResource._1btnON_116x58;
			this.btnUnSelAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnUnSelAll.DisableForeColor = System.Drawing.Color.White;
			this.btnUnSelAll.DisableImage = global::POPs.NResource._1btnOFF_116x58;
			this.btnUnSelAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnUnSelAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.btnUnSelAll.LanguageID = "5311";
			this.btnUnSelAll.Location = new System.Drawing.Point(135, 13);
			this.btnUnSelAll.MouseDownForeColor = System.Drawing.Color.White;
			this.btnUnSelAll.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
			this.btnUnSelAll.Name = "btnUnSelAll";
			this.btnUnSelAll.Size = new System.Drawing.Size(116, 58);
			this.btnUnSelAll.TabIndex = 480;
			this.btnUnSelAll.Text = "Unselect all";
			this.btnUnSelAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnUnSelAll.Click += new System.EventHandler(this.btnUnSelAll_Click);
			// 
			// btnSelAll
			// 
			this.btnSelAll.BackColor = System.Drawing.Color.Transparent;
			this.btnSelAll.BackgroundImage = global::POPs.NResource._1btnON_116x58;
			this.btnSelAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnSelAll.DisableForeColor = System.Drawing.Color.White;
			this.btnSelAll.DisableImage = global::POPs.NResource._1btnOFF_116x58;
			this.btnSelAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnSelAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.btnSelAll.LanguageID = "2213";
			this.btnSelAll.Location = new System.Drawing.Point(13, 13);
			this.btnSelAll.MouseDownForeColor = System.Drawing.Color.White;
			this.btnSelAll.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
			this.btnSelAll.Name = "btnSelAll";
			this.btnSelAll.Size = new System.Drawing.Size(116, 58);
			this.btnSelAll.TabIndex = 475;
			this.btnSelAll.Text = "Select All";
			this.btnSelAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnSelAll.Click += new System.EventHandler(this.btnSelAll_Click);
			// 
			// posPanel9
			// 
			this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
			this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
			this.posPanel9.Location = new System.Drawing.Point(801, 17);
			this.posPanel9.Name = "posPanel9";
			this.posPanel9.Size = new System.Drawing.Size(17, 460);
			this.posPanel9.TabIndex = 20050;
			// 
			// posPanel8
			// 
			this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
			this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
			this.posPanel8.Location = new System.Drawing.Point(0, 17);
			this.posPanel8.Name = "posPanel8";
			this.posPanel8.Size = new System.Drawing.Size(17, 460);
			this.posPanel8.TabIndex = 20049;
			// 
			// posPanel4
			// 
			this.posPanel4.Controls.Add(this.posPanel5);
			this.posPanel4.Controls.Add(this.posPanel6);
			this.posPanel4.Controls.Add(this.posPanel7);
			this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.posPanel4.Location = new System.Drawing.Point(0, 477);
			this.posPanel4.Name = "posPanel4";
			this.posPanel4.Size = new System.Drawing.Size(818, 17);
			this.posPanel4.TabIndex = 20048;
			// 
			// posPanel5
			// 
			this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
			this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.posPanel5.Location = new System.Drawing.Point(17, 0);
			this.posPanel5.Name = "posPanel5";
			this.posPanel5.Size = new System.Drawing.Size(784, 17);
			this.posPanel5.TabIndex = 3;
			// 
			// posPanel6
			// 
			this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
			this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
			this.posPanel6.Location = new System.Drawing.Point(801, 0);
			this.posPanel6.Name = "posPanel6";
			this.posPanel6.Size = new System.Drawing.Size(17, 17);
			this.posPanel6.TabIndex = 1;
			// 
			// posPanel7
			// 
			this.posPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel7.BackgroundImage")));
			this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
			this.posPanel7.Location = new System.Drawing.Point(0, 0);
			this.posPanel7.Name = "posPanel7";
			this.posPanel7.Size = new System.Drawing.Size(17, 17);
			this.posPanel7.TabIndex = 0;
			// 
			// pnlCenterTop
			// 
			this.pnlCenterTop.Controls.Add(this.posPanel3);
			this.pnlCenterTop.Controls.Add(this.posPanel2);
			this.pnlCenterTop.Controls.Add(this.posPanel1);
			this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
			this.pnlCenterTop.Name = "pnlCenterTop";
			this.pnlCenterTop.Size = new System.Drawing.Size(818, 17);
			this.pnlCenterTop.TabIndex = 20047;
			// 
			// posPanel3
			// 
			this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
			this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.posPanel3.Location = new System.Drawing.Point(17, 0);
			this.posPanel3.Name = "posPanel3";
			this.posPanel3.Size = new System.Drawing.Size(784, 17);
			this.posPanel3.TabIndex = 3;
			// 
			// posPanel2
			// 
			this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
			this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.posPanel2.Location = new System.Drawing.Point(801, 0);
			this.posPanel2.Name = "posPanel2";
			this.posPanel2.Size = new System.Drawing.Size(17, 17);
			this.posPanel2.TabIndex = 1;
			// 
			// posPanel1
			// 
			this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
			this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.posPanel1.Location = new System.Drawing.Point(0, 0);
			this.posPanel1.Name = "posPanel1";
			this.posPanel1.Size = new System.Drawing.Size(17, 17);
			this.posPanel1.TabIndex = 0;
			// 
			// btnRushOrder
			// 
			this.btnRushOrder.BackColor = System.Drawing.Color.Transparent;
			this.btnRushOrder.Checked = true;
			this.btnRushOrder.CheckedBackgroundImage = null;
			this.btnRushOrder.CheckedIcon = global::POPs.NResource.ChkBtn_on;
			this.btnRushOrder.CheckState = System.Windows.Forms.CheckState.Checked;
			this.btnRushOrder.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnRushOrder.ForeColor = System.Drawing.Color.Navy;
			this.btnRushOrder.Icon = global::POPs.NResource.ChkBtn_off;
			this.btnRushOrder.LanguageID = "5482";
			this.btnRushOrder.Location = new System.Drawing.Point(592, 43);
			this.btnRushOrder.Name = "btnRushOrder";
			this.btnRushOrder.Size = new System.Drawing.Size(139, 28);
			this.btnRushOrder.TabIndex = 476;
			this.btnRushOrder.TagEx = null;
			this.btnRushOrder.Text = "Rush Order";
			this.btnRushOrder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pbIconButton1
			// 
			this.pbIconButton1.BackColor = System.Drawing.Color.Transparent;
			this.pbIconButton1.Icon = ((System.Drawing.Image)(resources.GetObject("pbIconButton1.Icon")));
			this.pbIconButton1.LanguageID = "";
			this.pbIconButton1.Location = new System.Drawing.Point(765, 1);
			this.pbIconButton1.Name = "pbIconButton1";
			this.pbIconButton1.Size = new System.Drawing.Size(55, 42);
			this.pbIconButton1.TabIndex = 307;
			this.pbIconButton1.Text = "pbIconButton1";
			this.pbIconButton1.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// F_KITCHENREPRINT
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.ClientSize = new System.Drawing.Size(822, 544);
			this.Controls.Add(this.pbIconButton1);
			this.Controls.Add(this.lbl_FTitle);
			this.Controls.Add(this.pnlCenter);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_KITCHENREPRINT";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.F_KITCHENREPRINT_Load);
			((System.ComponentModel.ISupportInitialize)(this.grdMenus)).EndInit();
			this.pnlCenter.ResumeLayout(false);
			this.posPanel4.ResumeLayout(false);
			this.pnlCenterTop.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
