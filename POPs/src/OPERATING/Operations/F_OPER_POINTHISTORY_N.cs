/*
 * Shows customer point history for a date range as a grid of collapsible customer summaries. On
 * load, InitSet fills the From and To labels and clears the customer filter, and LoadGrid then
 * builds a two-statement SQL batch from those labels and from txtCustomerName.Tag. LoadGrid runs
 * the batch through the "COMMON" DB manager and hands the DataSet to DrawPointHistory, which
 * rebuilds the grid as one grand-total row, one summary row per customer and that customer's
 * entries below it. The label texts and the Tag are the shared state: the date buttons, customer
 * picker, Clear button and edit dialog each change them and then reload the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using ZENMETOR.Util;

using C1.Win.C1FlexGrid;

namespace POPs.OPERATING.Operations
{
	/// <summary>
	/// Point History Controller
	/// </summary>
	public class F_OPER_POINTHISTORY_N : POSForm
	{
		/// <summary>
		/// Designer component container; Dispose releases it only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private POSLabel label28;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnExcel;
		private POSLabel label29;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
		private POSLabel label4;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnTo;
		private POSLabel lblTo;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFrom;
		private POSLabel lblFrom;
		private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
		private POSLabel label1;
		private POSPanel pnlCenter;
		private POSGrid grdList;
		private System.Windows.Forms.TextBox txtCustomerName;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnCustomer;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;

		string m_strSelectedCustomerCode = string.Empty;
		private RENRAVEL.CustomControl.Buttons.PBBImgButton btnClear;
		private System.Windows.Forms.Panel pnlTopLine;
		private POSLabel label17;

		/// <summary>
		/// default Construct method
		/// </summary>
		public F_OPER_POINTHISTORY_N()
		{
			// Creates the controls and wires every event handler, including Load, so no handler
			// can run before this call.
			InitializeComponent();
		}

		/// <summary>
		/// 폼로딩시에 실행하는 메서드
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void F_OPER_POINTHISTORY_N_Load(object sender, EventArgs e)
		{
			// InitSet must come first, because LoadGrid parses lblFrom and lblTo and would
			// otherwise read the designer's placeholder dates.
			InitSet();
			LoadGrid();
		}


        /// <summary>
		/// 화면내 Set 관련 메서드
		/// </summary>
	    private void InitSet()
		{
            // The default range runs from the first day of the current month to today.
            lblFrom.Text = "" + new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToString("d");
            // The "d" format uses the current culture's short date pattern, and later code reads
            // it back with Convert.ToDateTime and DateTime.Parse under the same culture. The label
            // text is therefore the only store for the range and must stay parseable.
            lblTo.Text = "" + DateTime.Now.ToString("d");
			txtCustomerName.Text = string.Empty;
			// A null Tag means no customer filter; LoadGrid treats null and empty the same way.
			txtCustomerName.Tag = null;
		}

		/// <summary>
		/// 그리드 초기화
		/// </summary>
		private void LoadGrid()
		{
			// One batch holds two SELECT statements separated by a blank line, so a single round
			// trip fills both tables of the DataSet.
			StringBuilder sbQuery1 = new StringBuilder();
			sbQuery1.AppendLine("SELECT A.CUSTOMER_CODE ");
			sbQuery1.AppendLine("     , A.CUSTOMER_NAME ");
			sbQuery1.AppendLine("     , SUM(B.ADDPOINT) AS 'ADDPOINT' ");
			sbQuery1.AppendLine("     , SUM(B.USEPOINT) AS 'USEPOINT' ");
			// ISNULL turns missing earned or used points into 0, so the balance is never NULL when
			// only one side has values.
			sbQuery1.AppendLine("     , SUM(ISNULL(B.ADDPOINT,0)) - SUM(ISNULL(B.USEPOINT,0)) AS 'TOTALPOINT' ");
			sbQuery1.AppendLine("FROM VIEW_CUSTOMER A ");
			sbQuery1.AppendLine("LEFT OUTER JOIN CUSTOMER_POINT B ");
			sbQuery1.AppendLine("ON A.CUSTOMER_CODE = B.CUSTOMER_CODE ");
			// The always-true condition lets every later filter begin with AND, whichever of them
			// are appended.
			sbQuery1.AppendLine("WHERE 1 = 1 ");
			// Because this range test sits in the WHERE clause on the joined CUSTOMER_POINT
			// column, customers with no point entries in the range get no row in the summary.
			sbQuery1.AppendLine(string.Format("  AND (APPLYDATE >= '{0}'", Convert.ToDateTime(lblFrom.Text).ToString("yyyy-MM-dd")));
			// Adding one day and using a strict "<" makes the To date inclusive for the whole day:
			// a To of the 10th gives "APPLYDATE < the 11th", so entries made late on the 10th are
			// still counted.
			sbQuery1.AppendLine(string.Format("  AND APPLYDATE <  '{0}')", Convert.ToDateTime(lblTo.Text).AddDays(1).ToString("yyyy-MM-dd")));

			// The filter is added only when a customer was picked. For example, with Tag "C001"
			// the summary gains "AND A.CUSTOMER_CODE = 'C001'", and with Tag null or "" it lists
			// every customer with entries in the range.
			if (txtCustomerName.Tag != null && !string.IsNullOrEmpty(txtCustomerName.Tag.ToString()))
			{
				// Single quotes are doubled so the customer code stays one SQL string literal.
				sbQuery1.AppendLine(string.Format("   AND A.CUSTOMER_CODE = '{0}' ", txtCustomerName.Tag.ToString().Replace("'", "''")));
			}

			// Only customers whose HIDE value is '0' get a summary row. The detail query has no
			// HIDE test, but detail rows are only looked up for summary customers, so entries of
			// other customers never reach the grid.
			sbQuery1.AppendLine("   AND A.HIDE = '0' ");

			// Grouping on code and name yields one row per customer, and the name ordering fixes
			// the order of the summary rows in the grid.
			sbQuery1.AppendLine(" GROUP BY A.CUSTOMER_CODE ");
			sbQuery1.AppendLine("        , A.CUSTOMER_NAME ");
			sbQuery1.AppendLine(" ORDER BY A.CUSTOMER_NAME ASC ");
			sbQuery1.AppendLine(" ");

			sbQuery1.AppendLine("SELECT *");
			sbQuery1.AppendLine("  FROM (");
			sbQuery1.AppendLine("        SELECT A.CUSTOMER_CODE");
			sbQuery1.AppendLine("             , C.CUSTOMER_NAME");
			// PEGU values 0 and 1 each map to their own localized text, and any other value gets a
			// third. The message text is quote-doubled and written as an N'' literal so non-ASCII
			// text survives.
			sbQuery1.AppendLine(string.Format("             , CASE WHEN A.PEGU = 0 THEN N'{0}'  ", clsConfig.getmsg("1981").Replace("'", "''")));
			sbQuery1.AppendLine(string.Format("                    WHEN A.PEGU = 1 THEN N'{0}' ", clsConfig.getmsg("1984").Replace("'", "''")));
			sbQuery1.AppendLine(string.Format("                    ELSE N'{0}' END AS [PEGU] ", clsConfig.getmsg("1851").Replace("'", "''")));
			sbQuery1.AppendLine("             , A.PENO ");
			sbQuery1.AppendLine("             , A.APPLYDATE ");
			sbQuery1.AppendLine("             , A.ADDPOINT ");
			sbQuery1.AppendLine("             , A.USEPOINT ");
			// Per-entry balance; an entry with ADDPOINT 100 and USEPOINT NULL gives TOTALPOINT
			// 100.
			sbQuery1.AppendLine("             , ISNULL(A.ADDPOINT,0) - ISNULL(A.USEPOINT,0) AS [TOTALPOINT] ");
			sbQuery1.AppendLine("             , B.EMPLOYEE_NAME");
			sbQuery1.AppendLine("             , A.REG_DATE ");
			sbQuery1.AppendLine("             , A.NOTE  ");
			sbQuery1.AppendLine("             , C.CUSTOMER_CARD  ");
			sbQuery1.AppendLine("             , C.PHONE  ");
			sbQuery1.AppendLine("             , C.MOBILE  ");
			sbQuery1.AppendLine("         FROM CUSTOMER_POINT A ");
			sbQuery1.AppendLine("         LEFT JOIN VIEW_EMPLOYEE B ");
			sbQuery1.AppendLine("           ON A.REG_EMPCODE = B.EMPLOYEE_CODE ");
			sbQuery1.AppendLine("         LEFT JOIN VIEW_CUSTOMER C ");
			sbQuery1.AppendLine("           ON A.CUSTOMER_CODE = C.CUSTOMER_CODE");
			// Same range test as the summary query, so each customer's detail rows add up to that
			// customer's summary figures.
			sbQuery1.AppendLine(string.Format("WHERE (APPLYDATE >= '{0}'", Convert.ToDateTime(lblFrom.Text).ToString("yyyy-MM-dd")));
			sbQuery1.AppendLine(string.Format("  AND APPLYDATE <  '{0}')", Convert.ToDateTime(lblTo.Text).AddDays(1).ToString("yyyy-MM-dd")));

			sbQuery1.AppendLine("      ) A");
			if (txtCustomerName.Tag != null && !string.IsNullOrEmpty(txtCustomerName.Tag.ToString()))
			{
				// The customer filter is applied to the outer select, after the date range inside
				// the subquery, so the detail set matches the summary set.
				sbQuery1.AppendLine(string.Format("WHERE A.CUSTOMER_CODE = '{0}' ", txtCustomerName.Tag.ToString().Replace("'", "''")));
			}

			// SelectQuery fills this DataSet and reports success as a bool.
			DataSet dsCustomerPointData = new DataSet();
			// The batch returns two result sets: Tables[0] holds per-customer sums and Tables[1]
			// holds the individual entries. DrawPointHistory depends on this order.
			if (cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery1.ToString(), dsCustomerPointData))
			{
				DrawPointHistory(dsCustomerPointData);
			}
			else
			{
				// A failed query raises an exception instead of leaving the grid showing the
				// previous results.
				throw new Exception();
			}
		}

        /// <summary>
		/// 손님별 포인트 이력을 출력한다
		/// </summary>
		/// <param name="dsCustomerPointData"></param>
		private void DrawPointHistory(DataSet dsCustomerPointData)
		{
			// Shrinking to the header row clears all rows from the previous load before the new
			// rows are added.
			grdList.Rows.Count = 1;
		
			MenuUtil.WordWrapGridColumnHeader(grdList, -1, 2);
			MenuUtil.InitGridHeaderColumnsCaption(grdList);

			grdList.Styles["Fixed"].WordWrap = true;

			// The header row is three default heights tall, which leaves room for the wrapped
			// captions.
			grdList.Rows[0].Height = grdList.Rows.DefaultSize * 3;    // 헤더 두줄 표시
			// The grid is view-only; RestrictCols limits cell merging by column.
			grdList.AllowEditing = false;
			grdList.AllowMerging = AllowMergingEnum.RestrictCols;
			grdList.AutoResize = false;

			//트리네 표시 설정
			grdList.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Symbols
					   | C1.Win.C1FlexGrid.TreeStyleFlags.Lines;
			// IndexOf returns -1 when the grid has no column with that name.
			int _col = grdList.Cols.IndexOf("TREE");
			// If there is no "TREE" column, the first column holds the expand symbols.
			grdList.Tree.Column = (_col >= 0) ? _col : 0;

			//그리드 스타일 설정
			CellStyle csGrandTotal = grdList.Styles.Add("GrandTotal");
			csGrandTotal.BackColor = Color.Black;
			csGrandTotal.ForeColor = Color.White;
			csGrandTotal.Font = new Font(this.grdList.Font, FontStyle.Bold);

			CellStyle csTotal = grdList.Styles.Add("Total");
			csTotal.BackColor = Color.Gray;
			csTotal.ForeColor = Color.White;
			csTotal.Font = new Font(this.grdList.Font, FontStyle.Bold);

			// All three point columns use the same integer display format on summary, detail and
			// grand-total rows.
			grdList.Cols["ADDPOINT"].Format = grdList.SetGrid_ColFormat(POSGrid.GridFormatID.Int_6_NONE_Format);
			grdList.Cols["USEPOINT"].Format = grdList.SetGrid_ColFormat(POSGrid.GridFormatID.Int_6_NONE_Format);
			grdList.Cols["TOTALPOINT"].Format = grdList.SetGrid_ColFormat(POSGrid.GridFormatID.Int_6_NONE_Format);

			// Both columns are still filled on every row; hiding only affects display.
			grdList.Cols["CUSTOMER_CODE"].Visible = false;
			grdList.Cols["REG_DATE"].Visible = false;

			//Grand Total
			C1.Win.C1FlexGrid.Row grandTotalRow = grdList.Rows.Add();
			grandTotalRow.Style = grdList.Styles["GrandTotal"];
			grandTotalRow["CUSTOMER_NAME"] = clsConfig.getmsg("1585");

			// Running totals over the summary rows only, so each entry is counted once.
			double totalPoint = 0;
			double totalAddPoint = 0;
			double totalUsePoint = 0;

			foreach (DataRow drCustomerPoint in dsCustomerPointData.Tables[0].Rows)
			{
				string strCustomerCode = drCustomerPoint["CUSTOMER_CODE"].ToString();
				string strCustomerName = drCustomerPoint["CUSTOMER_NAME"].ToString();
				double strAddPoint = clsUtil.str2float(drCustomerPoint["ADDPOINT"].ToString(), false);
				double strUsePoint = clsUtil.str2float(drCustomerPoint["USEPOINT"].ToString(), false);
				double strTotalPoint = clsUtil.str2float(drCustomerPoint["TOTALPOINT"].ToString(), false);


				// The grand TOTALPOINT is the sum of the per-customer balances. For example,
				// customers at 300 and -50 give 250.
				totalAddPoint = totalAddPoint + strAddPoint;
				totalUsePoint = totalUsePoint + strUsePoint;
				totalPoint = totalPoint + strTotalPoint;

				C1.Win.C1FlexGrid.Row NewRow = grdList.Rows.Add();
				// UserData carries the customer code on both summary and detail rows, so rows can
				// be matched to a customer without reading the hidden column.
				NewRow.UserData = strCustomerCode;
				NewRow.Style = grdList.Styles["Total"];
				// The summary label is the customer name followed by the same localized total text
				// used on the grand-total row.
				NewRow["CUSTOMER_NAME"] = strCustomerName + " " + clsConfig.getmsg("1585");
				NewRow["CUSTOMER_CODE"] = strCustomerCode;
				NewRow["ADDPOINT"] = strAddPoint;
				NewRow["USEPOINT"] = strUsePoint;
				NewRow["TOTALPOINT"] = strTotalPoint;

				// A row with an empty code gets no detail rows and is not made a tree node.
				if (!string.IsNullOrEmpty(strCustomerCode))
				{
					// Detail rows come from Tables[1], newest registration first, and are placed
					// directly under their customer's summary row.
					DataRow[] foundSubTotal = dsCustomerPointData.Tables[1].Select(string.Format("CUSTOMER_CODE = '{0}' ", strCustomerCode.Replace("'", "''")), "REG_DATE DESC");
					foreach (DataRow foundCustomerPoint in foundSubTotal)
					{
						// Rows.Add appends at the end, so each detail row lands after its
						// customer's summary row and before the next one. That placement is what
						// makes it a child of the summary node.
						C1.Win.C1FlexGrid.Row subTotalRow = grdList.Rows.Add();
						subTotalRow["CUSTOMER_CODE"] = foundCustomerPoint["CUSTOMER_CODE"].ToString();
						subTotalRow["CUSTOMER_NAME"] = foundCustomerPoint["CUSTOMER_NAME"].ToString();
						subTotalRow["PEGU"] = foundCustomerPoint["PEGU"].ToString();
						subTotalRow["PENO"] = foundCustomerPoint["PENO"].ToString();
						subTotalRow["APPLYDATE"] = foundCustomerPoint["APPLYDATE"].ToString();
						subTotalRow["ADDPOINT"] = clsUtil.str2float(foundCustomerPoint["ADDPOINT"].ToString(), false);
						subTotalRow["USEPOINT"] = clsUtil.str2float(foundCustomerPoint["USEPOINT"].ToString(), false);
						subTotalRow["TOTALPOINT"] = clsUtil.str2float(foundCustomerPoint["TOTALPOINT"].ToString(), false);
						subTotalRow["EMPLOYEE_NAME"] = foundCustomerPoint["EMPLOYEE_NAME"].ToString();
						subTotalRow["REG_DATE"] = foundCustomerPoint["REG_DATE"].ToString();
						subTotalRow["NOTE"] = foundCustomerPoint["NOTE"].ToString();
						subTotalRow.UserData = foundCustomerPoint["CUSTOMER_CODE"].ToString();
					}
					// The summary row becomes a collapsed level-0 node, so the detail rows below
					// it stay hidden until it is expanded.
					NewRow.IsNode = true;
					NewRow.Node.Level = 0;
					NewRow.Node.Expanded = false;
				}
			}

			// The totals are written only now, after every customer row has been added up.
			grandTotalRow["ADDPOINT"] = totalAddPoint;
			grandTotalRow["USEPOINT"] = totalUsePoint;
			grandTotalRow["TOTALPOINT"] = totalPoint;
		}

		/// <summary>
		/// 포인트 검색시작일자 선택버튼 이벤트
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnFrom_MouseClick(object sender, MouseEventArgs e)
		{
			// The picker opens on the current From date, and its Result text goes straight into
			// the label, which LoadGrid later parses.
			using (F_SEL_DATE f_sel_date = new F_SEL_DATE(Convert.ToDateTime(lblFrom.Text)))
			{
				if (f_sel_date.ShowDialog() == DialogResult.OK)
				{
					lblFrom.Text = f_sel_date.Result;

					// Keeps From no later than To by moving To forward when needed.
					if (DateTime.Compare(DateTime.Parse(lblFrom.Text), DateTime.Parse(lblTo.Text)) > 0)
					{
						lblTo.Text = lblFrom.Text;
					}

					// The refresh handler ignores its sender and args, so passing nulls is enough
					// to reuse it here.
					btnRefresh_MouseClick(null, null);
				}
			}
		}

		/// <summary>
		/// 포인트 검색종료일자 선택버튼 이벤트
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnTo_MouseClick(object sender, MouseEventArgs e)
		{
			// The picker opens on the current To date; the rest mirrors btnFrom_MouseClick.
			using (F_SEL_DATE f_sel_date = new F_SEL_DATE(Convert.ToDateTime(lblTo.Text)))
			{
				if (f_sel_date.ShowDialog() == DialogResult.OK)
				{
					lblTo.Text = f_sel_date.Result;

					// Keeps From no later than To by moving From back when needed.
					if (DateTime.Compare(DateTime.Parse(lblFrom.Text), DateTime.Parse(lblTo.Text)) > 0)
					{
						lblFrom.Text = lblTo.Text;
					}

					btnRefresh_MouseClick(null, null);
				}
			}
		}

		/// <summary>
		/// 포인트 조회하는 메서드
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
		{
			// A second check on From and To, since the range could reach this point without
			// passing through either date button.
			if (DateTime.Compare(DateTime.Parse(lblFrom.Text), DateTime.Parse(lblTo.Text)) > 0)
			{
				// Here From is pulled down to To, the same direction btnTo_MouseClick uses.
				lblFrom.Text = lblTo.Text;
			}

			LoadGrid();
		}

		/// <summary>
		/// 그리드를 위로 올려주는 버튼 이벤트
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnUp_MouseUp(object sender, MouseEventArgs e)
		{
			// Scrolls a fixed nine rows per press.
			grdList.TopRow -= 9;
		}

		/// <summary>
		/// 그리드를 아래로 내려주는 버튼 이벤트
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnDown_MouseUp(object sender, MouseEventArgs e)
		{
			// Moves by the same nine rows that btnUp moves back.
			grdList.TopRow += 9;
		}

		/// <summary>
		/// 포인트를 추가하는 버튼 이벤트
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnNew_MouseClick(object sender, MouseEventArgs e)
		{
			// ShowDialog's result is not checked, so the grid reloads whether the dialog was
			// confirmed or cancelled.
			using (F_OPER_POINTEDIT_N f = new F_OPER_POINTEDIT_N())
			{
				f.ShowDialog();
				// The grid reloads with the current range and filter first. InitSet then resets
				// the dates to this month and clears the customer filter, so the next load uses
				// those defaults.
				LoadGrid();
				InitSet();
			}
		}

		/// <summary>
		/// 그리드를 엑셀로 넘겨주는 버튼 이벤트
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
			// The file name is the title message followed by the current time to the minute, so
			// exports made in different minutes do not share a name.
			MenuUtil.SaveGridToFiles(grdList, ((clsConfig.getmsg("2097"))) + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("2097"), lblFrom.Text, lblTo.Text, false);
        }

        /// <summary>
        /// 포인트적용 손님선택 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void btnCustomer_MouseClick(object sender, MouseEventArgs e)
		{
			// The member picker is centred on screen and disposed when the using block ends, after
			// its MemberInfo has been read.
			using (POP.ETC.F_SEL_MEM f_sel_mem = new POP.ETC.F_SEL_MEM())
			{
				f_sel_mem.StartPosition = FormStartPosition.CenterScreen;

				if (f_sel_mem.ShowDialog() == DialogResult.OK)
				{
					// The name and code are trimmed, so padded values from the picker neither show
					// in the box nor go into the SQL filter.
					txtCustomerName.Text = f_sel_mem.MemberInfo.MemName.Trim();
					// The name is shown in the text box, but the Tag holds the code, and only the
					// Tag drives the customer filter in LoadGrid.
					txtCustomerName.Tag = f_sel_mem.MemberInfo.MemCode.Trim();
				}
				else
				{
					// Cancelling the picker removes any customer filter instead of keeping the
					// previous one.
					txtCustomerName.Text = string.Empty;
					// An empty string, like null, skips the customer filter in LoadGrid.
					txtCustomerName.Tag = string.Empty;
				}
			}

			// The grid reloads after either outcome, so the list always matches the filter now
			// shown.
			LoadGrid();
		}

		/// <summary>
		/// 닫기 버튼 이벤트
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnClose_MouseClick(object sender, MouseEventArgs e)
		{
			// On a form shown with ShowDialog, setting DialogResult closes it, and the caller
			// receives Cancel.
			this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Clears only the customer filter; the From and To dates stay as they are.
		/// </summary>
		private void btnClear_MouseClick(object sender, MouseEventArgs e)
		{
			// An empty Tag fails the filter check in LoadGrid, so all customers are listed again.
			txtCustomerName.Text = string.Empty;
			txtCustomerName.Tag = string.Empty;

			LoadGrid();
		}

		#region Component Designer generated code
		/// <summary>
		/// When disposing, the component container is released before the base form disposes its
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid's columns come from the ColumnInfo resource string. DrawPointHistory looks
		/// columns up by name (CUSTOMER_NAME, PEGU, ADDPOINT and so on), so those names must exist
		/// there.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_POINTHISTORY_N));
			this.label28 = new ZENMETOR.Util.POSLabel();
			this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnExcel = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.label29 = new ZENMETOR.Util.POSLabel();
			this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.label4 = new ZENMETOR.Util.POSLabel();
			this.btnTo = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.lblTo = new ZENMETOR.Util.POSLabel();
			this.btnFrom = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.lblFrom = new ZENMETOR.Util.POSLabel();
			this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.label1 = new ZENMETOR.Util.POSLabel();
			this.pnlCenter = new ZENMETOR.Util.POSPanel();
			this.btnClear = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnCustomer = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.grdList = new ZENMETOR.Util.POSGrid();
			this.txtCustomerName = new System.Windows.Forms.TextBox();
			this.pnlTopLine = new System.Windows.Forms.Panel();
			this.label17 = new ZENMETOR.Util.POSLabel();
			this.pnlCenter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
			this.pnlTopLine.SuspendLayout();
			this.SuspendLayout();
			// 
			// label28
			// 
			this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.label28.ForeColor = System.Drawing.Color.Navy;
			this.label28.Location = new System.Drawing.Point(655, 17);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(163, 21);
			this.label28.TabIndex = 468;
			this.label28.Tag = "1720";
			this.label28.Text = "Customer Search";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnDown
			// 
			this.btnDown.BackColor = System.Drawing.Color.Transparent;
			this.btnDown.BackgroundImage = NResource.btnDown_on_png;
			this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
			this.btnDown.DisableImage = NResource.btnDown_off_png;
			this.btnDown.LanguageID = "";
			this.btnDown.Location = new System.Drawing.Point(946, 141);
			this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
			this.btnDown.MouseDownImage = NResource.btnDown_click;
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(58, 57);
			this.btnDown.TabIndex = 467;
			this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseUp);
			// 
			// btnExcel
			// 
			this.btnExcel.BackColor = System.Drawing.Color.Transparent;
			this.btnExcel.BackgroundImage = NResource.btnExcel_on;
			this.btnExcel.DisableForeColor = System.Drawing.Color.DimGray;
			this.btnExcel.DisableImage = NResource.btnExcel_off;
			this.btnExcel.LanguageID = "";
			this.btnExcel.Location = new System.Drawing.Point(946, 204);
			this.btnExcel.MouseDownForeColor = System.Drawing.Color.White;
			this.btnExcel.MouseDownImage = NResource.btnExcel_click;
			this.btnExcel.Name = "btnExcel";
			this.btnExcel.Size = new System.Drawing.Size(58, 58);
			this.btnExcel.TabIndex = 455;
			this.btnExcel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExcel_MouseClick);
			// 
			// label29
			// 
			this.label29.BackColor = System.Drawing.Color.Navy;
			this.label29.Location = new System.Drawing.Point(646, 26);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(4, 4);
			this.label29.TabIndex = 469;
			// 
			// btnUp
			// 
			this.btnUp.BackColor = System.Drawing.Color.Transparent;
			this.btnUp.BackgroundImage = NResource.btnUp_on;
			this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
			this.btnUp.DisableImage = NResource.btnUp_off;
			this.btnUp.LanguageID = "";
			this.btnUp.Location = new System.Drawing.Point(946, 78);
			this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
			this.btnUp.MouseDownImage = NResource.btnUp_click;
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(58, 57);
			this.btnUp.TabIndex = 466;
			this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseUp);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
			this.label4.Location = new System.Drawing.Point(213, 33);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(22, 24);
			this.label4.TabIndex = 450;
			this.label4.Text = "~";
			// 
			// btnTo
			// 
			this.btnTo.BackColor = System.Drawing.Color.Transparent;
			this.btnTo.BackgroundImage = NResource.btnCal_on;
			this.btnTo.DisableForeColor = System.Drawing.Color.DimGray;
			this.btnTo.DisableImage = NResource.btnCal_off;
			this.btnTo.LanguageID = "";
			this.btnTo.Location = new System.Drawing.Point(369, 17);
			this.btnTo.MouseDownForeColor = System.Drawing.Color.White;
			this.btnTo.MouseDownImage = NResource.btnCal_click;
			this.btnTo.Name = "btnTo";
			this.btnTo.Size = new System.Drawing.Size(58, 58);
			this.btnTo.TabIndex = 451;
			this.btnTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTo_MouseClick);
			// 
			// lblTo
			// 
			this.lblTo.AutoSize = true;
			this.lblTo.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
			this.lblTo.Location = new System.Drawing.Point(243, 33);
			this.lblTo.Name = "lblTo";
			this.lblTo.Size = new System.Drawing.Size(118, 24);
			this.lblTo.TabIndex = 449;
			this.lblTo.Text = "12/25/2008";
			// 
			// btnFrom
			// 
			this.btnFrom.BackColor = System.Drawing.Color.Transparent;
			this.btnFrom.BackgroundImage = NResource.btnCal_on;
			this.btnFrom.DisableForeColor = System.Drawing.Color.DimGray;
			this.btnFrom.DisableImage = NResource.btnCal_off;
			this.btnFrom.LanguageID = "";
			this.btnFrom.Location = new System.Drawing.Point(145, 17);
			this.btnFrom.MouseDownForeColor = System.Drawing.Color.White;
			this.btnFrom.MouseDownImage = NResource.btnCal_click;
			this.btnFrom.Name = "btnFrom";
			this.btnFrom.Size = new System.Drawing.Size(58, 58);
			this.btnFrom.TabIndex = 448;
			this.btnFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnFrom_MouseClick);
			// 
			// lblFrom
			// 
			this.lblFrom.AutoSize = true;
			this.lblFrom.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
			this.lblFrom.Location = new System.Drawing.Point(19, 33);
			this.lblFrom.Name = "lblFrom";
			this.lblFrom.Size = new System.Drawing.Size(118, 24);
			this.lblFrom.TabIndex = 447;
			this.lblFrom.Text = "12/25/2008";
			// 
			// btnClose
			// 
			this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
			this.btnClose.LanguageID = "";
			this.btnClose.Location = new System.Drawing.Point(964, 0);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(60, 42);
			this.btnClose.TabIndex = 414;
			this.btnClose.Text = "pbIconButton1";
			this.btnClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseClick);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(11, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(640, 32);
			this.label1.TabIndex = 413;
			this.label1.Tag = "2097";
			this.label1.Text = "Customer Point History";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlCenter
			// 
			this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
			this.pnlCenter.Controls.Add(this.btnClear);
			this.pnlCenter.Controls.Add(this.btnSave);
			this.pnlCenter.Controls.Add(this.btnCustomer);
			this.pnlCenter.Controls.Add(this.grdList);
			this.pnlCenter.Controls.Add(this.txtCustomerName);
			this.pnlCenter.Controls.Add(this.label28);
			this.pnlCenter.Controls.Add(this.label29);
			this.pnlCenter.Controls.Add(this.btnDown);
			this.pnlCenter.Controls.Add(this.btnUp);
			this.pnlCenter.Controls.Add(this.btnExcel);
			this.pnlCenter.Controls.Add(this.label4);
			this.pnlCenter.Controls.Add(this.btnTo);
			this.pnlCenter.Controls.Add(this.lblTo);
			this.pnlCenter.Controls.Add(this.btnFrom);
			this.pnlCenter.Controls.Add(this.lblFrom);
			this.pnlCenter.Location = new System.Drawing.Point(8, 54);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
			this.pnlCenter.TabIndex = 415;
			// 
			// btnClear
			// 
			this.btnClear.BackColor = System.Drawing.Color.Transparent;
			this.btnClear.BackgroundImage = NResource._1btnON_116x58;
			this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnClear.DisableForeColor = System.Drawing.Color.White;
			this.btnClear.DisableImage = NResource._1btnOFF_116x58;
			this.btnClear.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.btnClear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.btnClear.LanguageID = "6137";
			this.btnClear.Location = new System.Drawing.Point(848, 42);
			this.btnClear.MouseDownForeColor = System.Drawing.Color.White;
			this.btnClear.MouseDownImage = NResource._1btnCLICK_116x58;
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(95, 30);
			this.btnClear.TabIndex = 502;
			this.btnClear.Tag = "";
			this.btnClear.Text = "Clear";
			this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnClear.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnClear_MouseClick);
			// 
			// btnSave
			// 
			this.btnSave.BackColor = System.Drawing.Color.Transparent;
			this.btnSave.BackgroundImage = NResource.btnPoint_on;
			this.btnSave.DisableForeColor = System.Drawing.Color.DimGray;
			this.btnSave.DisableImage = NResource.btnPoint_off;
			this.btnSave.LanguageID = "";
			this.btnSave.Location = new System.Drawing.Point(946, 268);
			this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
			this.btnSave.MouseDownImage = NResource.btnPoint_click;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(58, 58);
			this.btnSave.TabIndex = 501;
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnSave.Visible = false;
			this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnNew_MouseClick);
			// 
			// btnCustomer
			// 
			this.btnCustomer.BackColor = System.Drawing.Color.Transparent;
			this.btnCustomer.BackgroundImage = NResource._1btnON_116x58;
			this.btnCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnCustomer.DisableForeColor = System.Drawing.Color.White;
			this.btnCustomer.DisableImage = NResource._1btnOFF_116x58;
			this.btnCustomer.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.btnCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.btnCustomer.LanguageID = "";
			this.btnCustomer.Location = new System.Drawing.Point(848, 8);
			this.btnCustomer.MouseDownForeColor = System.Drawing.Color.White;
			this.btnCustomer.MouseDownImage = NResource._1btnCLICK_116x58;
			this.btnCustomer.Name = "btnCustomer";
			this.btnCustomer.Size = new System.Drawing.Size(95, 30);
			this.btnCustomer.TabIndex = 473;
			this.btnCustomer.Tag = "";
			this.btnCustomer.Text = "...";
			this.btnCustomer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnCustomer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCustomer_MouseClick);
			// 
			// grdList
			// 
			this.grdList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grdList.AllowEditing = false;
			this.grdList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
			this.grdList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grdList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grdList.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.grdList.BackColor = System.Drawing.Color.White;
			this.grdList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this.grdList.BRightSearch = false;
			this.grdList.ColumnInfo = resources.GetString("grdList.ColumnInfo");
			this.grdList.DragMode = C1.Win.C1FlexGrid.DragModeEnum.Manual;
			this.grdList.ExtendLastCol = true;
			this.grdList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.grdList.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grdList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
			this.grdList.Location = new System.Drawing.Point(8, 78);
			this.grdList.Margin = new System.Windows.Forms.Padding(0);
			this.grdList.Name = "grdList";
			this.grdList.Rows.Count = 1;
			this.grdList.Rows.DefaultSize = 18;
			this.grdList.Rows.MinSize = 40;
			this.grdList.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.grdList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.grdList.Size = new System.Drawing.Size(935, 617);
			this.grdList.StyleInfo = resources.GetString("grdList.StyleInfo");
			this.grdList.TabIndex = 471;
			this.grdList.TabStop = false;
			this.grdList.Tag = "0|0|1183|1619|2098|1276|2100|2053|2101|2099|0|1456";
			this.grdList.TagEx = null;
			this.grdList.UseAutoSizeCol = false;
			this.grdList.UserData2 = null;
			this.grdList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
			// 
			// txtCustomerName
			// 
			this.txtCustomerName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
			this.txtCustomerName.Enabled = false;
			this.txtCustomerName.Font = new System.Drawing.Font("Tahoma", 14.25F);
			this.txtCustomerName.Location = new System.Drawing.Point(658, 42);
			this.txtCustomerName.MaxLength = 16;
			this.txtCustomerName.Name = "txtCustomerName";
			this.txtCustomerName.Size = new System.Drawing.Size(182, 30);
			this.txtCustomerName.TabIndex = 470;
			// 
			// pnlTopLine
			// 
			this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
			this.pnlTopLine.Controls.Add(this.btnClose);
			this.pnlTopLine.Controls.Add(this.label17);
			this.pnlTopLine.Controls.Add(this.label1);
			this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
			this.pnlTopLine.Name = "pnlTopLine";
			this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
			this.pnlTopLine.TabIndex = 20054;
			// 
			// label17
			// 
			this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
			this.label17.Location = new System.Drawing.Point(963, 0);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(1, 43);
			this.label17.TabIndex = 205;
			// 
			// F_OPER_POINTHISTORY_N
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.ClientSize = new System.Drawing.Size(1024, 750);
			this.Controls.Add(this.pnlCenter);
			this.Controls.Add(this.pnlTopLine);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "F_OPER_POINTHISTORY_N";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.F_OPER_POINTHISTORY_N_Load);
			this.pnlCenter.ResumeLayout(false);
			this.pnlCenter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
			this.pnlTopLine.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
