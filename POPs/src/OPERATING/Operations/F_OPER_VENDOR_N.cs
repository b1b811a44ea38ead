/*
 * Manages vendors, stored as CUSTOMER rows, in the vendor groups kept as 'CT' entries in BAS_D.
 * The groups fill a combo box, and each selection lists that group's vendors in a grid, with
 * hidden vendors struck through. Binding the combo raises SelectedIndexChanged, which runs the
 * vendor query and DrawVendor, so every path that reloads groups also redraws the list: form load,
 * a saved add or edit, the show-all toggle, and a successful import. DrawVendor stores each source
 * DataRow in its grid row's UserData, and the click, double-click and hide-toggle handlers read
 * CUSTOMER_CODE and HIDE from there, so they act on the list as last drawn. Hiding sets HIDE to
 * '1' only when no unpaid amount remains on the vendor's SAH invoices, and restoring sets it back
 * to '0'. The Excel buttons copy a template to the desktop, export groups and vendors, or import
 * them on a background thread that adds missing groups and vendors and asks how to handle name
 * clashes.
 */
#region 0. [&] USING

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ZENMETOR.Util;

using POPs.UTIL;
using DorteRel;
using RENRAVEL.CustomControl;
using System.IO;
using System.Linq;
using System.Text;

using System.Threading;
using Models;
using Models.Enum;

#endregion

namespace POPs.OPERATING.Operations
{
    /// <summary>
    /// title : <see cref="F_OPER_VENDOR_N"/></br>
    /// desc  : 거래처등록화면
    /// </summary>
    /// 
    public class F_OPER_VENDOR_N : POSForm
    {
        #region 1. [&] 변수 선언
        /// <summary>
        /// This is the strikeout style for hidden vendors. It is created in InitSetStyle before the
        /// first list is drawn.
        /// </summary>
        private C1.Win.C1FlexGrid.CellStyle m_hideStyle;
        #endregion

        #region 2. [&] 생성자
        /// <summary>
        /// <see cref="F_OPER_VENDOR_N"/>
        /// </summary>
        public F_OPER_VENDOR_N()
        {
            // InitializeComponent creates the controls and attaches every event handler, so
            // nothing below may touch grdList or the other controls before this call.
            InitializeComponent();
            // The grid exists only after InitializeComponent, so its styles can be applied only
            // here.
            this.grdList.ApplyStyles();
        }
        #endregion

        #region [H] 화면 초기화
        /// <summary>
        /// 화면 초기화
        /// </summary>
        private void F_OPER_VENDOR_N_Load(object sender, EventArgs e)
        {
            // Any failure from style setup or the group query leaves this block through the bare
            // rethrow with its original stack trace, so a failed load is not silently ignored.
            try
            {
                //Vendor Group ComboBox Data Load
                InitSetStyle();
                // InitSetStyle must run before this, because drawing the list uses m_hideStyle.
                LoadVendorGroup();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region [M] Vendor Group 불러오기
        /// <summary>
        /// 거래처분류를 불러오는 함수
        /// </summary>
        private void LoadVendorGroup()
        {
            // Builds the query for the group combo. Only 'CT' groups that are not hidden are
            // offered, and they are sorted by display name.
            StringBuilder sb = new StringBuilder();
            // The combo value is the two-letter header code joined to the detail code. CONVERT to
            // CHAR pads it, so RTRIM removes the trailing blanks: 'CT' and 101 give 'CT101'. This
            // value is matched directly against CUSTOMER.CUSTOMER_GROUP when the list loads.
            sb.AppendLine("SELECT RTRIM(BASH_CODE + CONVERT(CHAR, BASD_CODE)) AS BASDCODE");
            sb.AppendLine("     , NAME");
            sb.AppendLine("  FROM BAS_D");
            sb.AppendLine(" WHERE BASH_CODE = 'CT'");
            sb.AppendLine("   AND HIDE != '1'");
            sb.AppendLine("ORDER BY NAME");

            // The group list, the vendor list and the hide and restore updates all go through the
            // same "COMMON" database manager.
            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataTable datResult = new DataTable();
            // SelectQuery fills datResult and reports success as a bool. Only on success does the
            // data reach the combo.
            if ( dbManager.SelectQuery( sb.ToString(), datResult) )
            {
                DrawVendorGroup(datResult);
                return;
            }
            // A failed query throws here, and the Load handler rethrows it.
            throw new Exception();
        }
        #endregion

        #region [M] DrawVendorGroup : 조회결과를 콤보박스에 보여주기
        /// <summary>
        /// 조회결과를 콤보박스에 보여주는 함수
        /// </summary>
        /// <param name="dtResult">조회결과가 들어있는 DataTable</param>
        private void DrawVendorGroup(DataTable dtResult)
        {
            
            // DisplayMember and ValueMember are set before DataSource. This way the
            // SelectedIndexChanged raised during binding already reads BASDCODE as SelectedValue,
            // and the vendor query gets a group code such as 'CT101'.
            this.cboVendorGroup.DisplayMember = "NAME";
            this.cboVendorGroup.ValueMember = "BASDCODE";
            // Assigning the data source is what starts the first vendor load, through
            // cboVendorGroup_SelectedIndexChanged.
            this.cboVendorGroup.DataSource = dtResult;
        }
        #endregion

        #region [H] Vendor Group 콤보박스의 인덱스 변경 시
        /// <summary>
        /// 콤보박스의 선택 인덱스 변경시
        /// </summary>
        private void cboVendorGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This runs whenever the bound combo changes, including while the data source is being
            // set, and it reloads the vendors of the group now selected.
            string selectedVendorGroup = this.cboVendorGroup.SelectedValue.ToString();
            // Calls the string overload, which shares its name with the parameterless group loader
            // but queries CUSTOMER instead of BAS_D.
            this.LoadVendorGroup(selectedVendorGroup);
        }
        #endregion

        #region [M] 거래처목록 불러오기 : string
        /// <summary>
        /// 선택된 분류의 거래처목록을 불러오는 함수
        /// </summary>
        private void LoadVendorGroup(string selectedVendorGroup)
        {
            // Builds the vendor list for one group code taken from the combo value.
            StringBuilder sb = new StringBuilder();
            // HIDE is selected so that DrawVendor and the click handlers can tell hidden vendors
            // apart, and CUSTOMER_CODE is kept as the key that every later update and dialog uses.
            sb.AppendLine("SELECT CUSTOMER_CODE, LASTNAME, ADDRESS1, TaxNo, PHONE, HIDE");
            sb.AppendLine("  FROM CUSTOMER");
            sb.AppendLine(string.Format(" WHERE CUSTOMER_GROUP = '{0}'", EscapeSql(selectedVendorGroup)));
            // Hidden vendors are left out unless "Show All List" is checked.
            if (!this.chkShowAllList.Checked)
                sb.AppendLine("   AND HIDE != '1'");
            
            // Sorting by last name means the running numbers in column 0 follow name order.
            sb.AppendLine("ORDER BY LASTNAME");

            // Uses the same manager and success test as the group query.
            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataTable datResult = new DataTable();
            if ( dbManager.SelectQuery( sb.ToString(), datResult) )
            {
                DrawVendor(datResult);
                return;
            }
            // A failed vendor query throws to whoever triggered the reload. DeleteVendor and
            // UndeleteVendor catch it and show a message, while the combo handler lets it escape.
            throw new Exception();
        }
        #endregion

        #region [M] DrawVendor : VendorGroup으로 선택된 분류의 거래처목록을 보여줌
        /// <summary>
        /// VendorGroup으로 선택된 분류의 거래처목록을 보여줌
        /// </summary>
        private void DrawVendor(DataTable dtResult)
        {
            // The navy style is given to the "View Image" cells of visible vendors so they look
            // like links.
            C1.Win.C1FlexGrid.CellStyle linkStyle = grdList.Styles.Add("Images");
            linkStyle.ForeColor = Color.Navy;

            // Keeping one row leaves the fixed header row and drops all earlier data rows before
            // the redraw.
            grdList.Rows.Count = 1;
            // Table row i lands in grid row i + 1, because row 0 is the fixed header. The same
            // offset is used for UserData and for both cell ranges below.
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                //Row추가
                C1.Win.C1FlexGrid.Row newRow = grdList.Rows.Add();
                // Column 0 holds a 1-based running number, not the customer code.
                newRow[0] = (i + 1).ToString();
                // Columns 1 to 4 show name, phone, address and tax number. This is a different
                // order from the SELECT list, so a column change must be made in both places.
                newRow[1] = dtResult.Rows[i]["LASTNAME"].ToString();
                newRow[2] = dtResult.Rows[i]["PHONE"].ToString();
                newRow[3] = dtResult.Rows[i]["ADDRESS1"].ToString();
                newRow[4] = dtResult.Rows[i]["TaxNo"].ToString();
                // Every row gets the same fixed link text, and grdList_Click opens the images when
                // column 5 is clicked.
                newRow[5] = "View Image";

                //의도적으로 userdata를 지정해서 각 row마다 primary key를 포함하여 기억하도록 변경
                grdList.Rows[i + 1].UserData = dtResult.Rows[i];

                // The row just stored is read back here, so the HIDE test uses exactly the DataRow
                // the click handlers will see later.
                DataRow targetRow = grdList.Rows[i + 1].UserData as DataRow;

                C1.Win.C1FlexGrid.CellRange cr = new C1.Win.C1FlexGrid.CellRange();
                // HIDE is compared as text. Only "1" counts as hidden here, which matches the '1'
                // the hide update writes.
                if (targetRow["HIDE"].ToString() == "1")
                {
                    // A hidden vendor has its whole row struck through, from the first non-fixed
                    // column to the last one.
                    cr = grdList.GetCellRange(i + 1, grdList.Cols.Fixed, i + 1, grdList.Cols.Count - 1);
                    // The struck-through range covers column 5 too, so a hidden vendor's link cell
                    // shows the hide style instead of the navy link style.
                    cr.Style = this.m_hideStyle;
                }
                else
                {
                    // Only visible vendors get the navy link look on the "View Image" cell.
                    cr = grdList.GetCellRange(i + 1, 5, i + 1, 5);
                    cr.Style = linkStyle;
                }
            }
            // Clearing the selection makes the next grid click without a row return early in
            // grdList_Click.
            grdList.Row = -1;
        }
        #endregion

        #region [A] 색상, hide 초기화

        #region [H] 그리드 스타일 생성
        /// <summary>
        /// 초기화 설정 (hide algorithm, style deactivate)
        /// </summary>
        private void InitSetStyle()
        {
            //hide 설정한 것
            this.m_hideStyle = this.grdList.Styles.Add("HideStyle");
            // The strikeout is derived from the form font so hidden rows keep the same size. The
            // normal background is kept so only the text changes.
            this.m_hideStyle.Font = new Font(this.Font, FontStyle.Strikeout);
            // Hidden rows are drawn in dark goldenrod as well as struck through, so they stand out
            // even in a dense list.
            this.m_hideStyle.ForeColor = Color.DarkGoldenrod;
            // Copying the grid's normal background stops the custom style from bringing its own
            // background, so hidden rows keep the grid's normal background.
            this.m_hideStyle.BackColor = this.grdList.Styles.Normal.BackColor;
        }
        #endregion

        #endregion

        #region [H] New : 신규입력 화면 보여주기
        /// <summary>
        /// Vendor추가버튼
        /// </summary>
        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            // With no vendor code the dialog is opened for a new entry, while grdList_DoubleClick
            // passes a code to edit an existing one. The using block disposes the dialog after it
            // closes.
            using (F_OPER_VENDOR_NEW F_OPER_VENDOR_NEW = new F_OPER_VENDOR_NEW())
            {
                F_OPER_VENDOR_NEW.ShowDialog();
                // Only an OK result refreshes the screen, and a cancelled dialog leaves the list
                // as it was.
                if (F_OPER_VENDOR_NEW.DialogResult == DialogResult.OK)
                {
                    // Reloading the groups rebinds the combo, and that rebinding refreshes the
                    // vendor list.
                    LoadVendorGroup();
                }
            }
        }
        #endregion

        #region [H] Hide_Button : 거래처를 숨깁니다
        /// <summary>
        /// 선택된 Vendor을 Hide처리함
        /// </summary>
        private void DeleteVendor()
        {
            // One StringBuilder is used for both the unpaid-balance query and, after Clear, the
            // hide update.
            StringBuilder sb = new StringBuilder();
            // The selected row must be a data row, which btnToggle_Click makes sure of.
            DataRow targetRow = this.grdList.Rows[this.grdList.Row].UserData as DataRow;

            //체크
            sb.AppendLine(@"SELECT MAX(UnpaidAmount) FROM (SELECT ISNULL((A.TOTALAMT - SUM(VP.Cash + VP.BankTransfer + VP.TerminalCard + VP.Cheque)), A.TOTALAMT) AS UnpaidAmount");
            // The unpaid check looks at SAH rows with HTYPE '23' for this vendor. Each invoice is
            // left-joined to its VendorPayment rows on date, type, number and invoice number, one
            // group per invoice, and MAX keeps the largest unpaid amount across all of them.
            sb.AppendLine(@"FROM SAH A");
            sb.AppendLine(@"INNER JOIN CUSTOMER C ON C.CUSTOMER_CODE = A.CUSTOMER_CODE");
            sb.AppendLine(@"LEFT JOIN VendorPayment VP ON A.HDATE = VP.HDATE");
            sb.AppendLine(@"AND A.HTYPE = VP.HTYPE");
            sb.AppendLine(@"AND A.HNO = VP.HNO");
            sb.AppendLine(@"AND A.InvNo = VP.InvoiceNo");
            sb.AppendLine(@"WHERE A.HTYPE = '23'");
            // The customer code is read through the null-conditional operator, so a null value
            // gives an empty literal instead of an exception.
            sb.AppendLine(@"AND A.CUSTOMER_CODE = '" + EscapeSql(targetRow["CUSTOMER_CODE"]?.ToString()) + "'");
            sb.AppendLine(@"GROUP BY A.HDATE, A.HTYPE, A.HNO, A.InvNo, A.TOTALAMT) T");

            // The unpaid amount is the invoice total minus every recorded payment method. ISNULL
            // falls back to the full total when no payments are joined. For example, a total of
            // 500 with 200 paid gives 300, and hiding is refused.
            double dUnPaidAmount = clsUtil.str2float(clsDBProcess.DBSelect(sb.ToString()));

            // Only a positive balance blocks hiding. Zero, or an overpaid negative result, goes on
            // to the confirmation prompt.
            if (dUnPaidAmount > 0)
            {
                // The refusal is shown as message 7884, and the method stops without changing
                // anything.
                POPs.UTIL.PME_Common.ShowMessageDialog(7884);
                return;
            }

            // The confirmation is asked only after the unpaid check passes, so an unpaid balance
            // never reaches the prompt.
            if (PME_Common.ShowYesNoDialog(5912) == false)
            {
                return;
            }

            // Clearing the builder keeps the check query out of the UPDATE text that follows.
            sb.Clear();
            // Hiding is a flag update, so the vendor and its invoices stay in the database.
            sb.AppendLine(string.Format("UPDATE CUSTOMER SET HIDE = '1' WHERE CUSTOMER_CODE = '{0}'", EscapeSql(targetRow["CUSTOMER_CODE"].ToString())));

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            // ExecuteQuery reports success as a bool. Only a successful update reloads the list,
            // and a failure shows message 5638 instead.
            if ( dbManager.ExecuteQuery(sb.ToString()))
            {
                // The list is reloaded with the group still selected in the combo, so the newly
                // hidden vendor either disappears or turns struck through, depending on "Show All
                // List".
                try
                {
                    string selectedVendorGroup = this.cboVendorGroup.SelectedValue.ToString();
                    this.LoadVendorGroup(selectedVendorGroup);
                }
                catch
                {
                    // When the reload throws after the update has already been saved, message 5433
                    // is shown instead of letting the error leave the handler.
                    using (F_BAS_MESSAGE F_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))//저장 완료되었습니다
                    {
                        F_BAS_MESSAGE.ShowDialog();
                    }
                }
            }
            else
            {
                // The update failed, so the list is not reloaded and still shows the vendor as it
                // was.
                using (F_BAS_MESSAGE F_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))//저장 실패하였습니다
                {
                    F_BAS_MESSAGE.ShowDialog();
                }
            }
        }
        #endregion

        #region [A] Keyboard_Button : 키보드 띄우기
        /// <summary>
        /// 키보드 띄우기
        /// </summary>
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Normal);
        }
        #endregion

        #region [H] Up_Button : 그리드 위로 올리기
        /// <summary>
        /// 그리드 위로 올리기
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Each press scrolls by three rows, because the grid has no scroll bars.
            grdList.TopRow -= 3;
        }
        #endregion

        #region [H] Down_Button : 그리드 아래로 내리기
        /// <summary>
        /// 그리드 아래로 내리기
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Works like btnUp_MouseClick, scrolling three rows per press in the opposite
            // direction.
            grdList.TopRow += 3;
        }
        #endregion

        #region [H] 사용여부 해제된 항목 보여주기/숨기기
        /// <summary>
        /// 사용여부 해제된 항목 보여주기/숨기기
        /// </summary>
        private void chkShowAllList_CheckedChanged(object sender, EventArgs e)
        {
            // Reloading the groups rebinds the combo and moves its selection. Restoring the old
            // index fires SelectedIndexChanged, which reloads the vendor list with the new
            // show-all setting.
            int selectedIndex = this.cboVendorGroup.SelectedIndex;
            this.LoadVendorGroup();
            // The group query does not depend on the checkbox, so unless groups changed in the
            // database meanwhile, the same list comes back and the old index still points to the
            // same group.
            this.cboVendorGroup.SelectedIndex = selectedIndex;
        }
        #endregion

        #region [H] UnHideVendor : 거래처 Hide를 취소합니다
        /// <summary>
        /// 선택된 vendor Hide처리 취소
        /// </summary>
        private void UndeleteVendor()
        {
            // Unlike DeleteVendor, restoring a vendor needs no unpaid-balance check and asks for
            // no confirmation. The update runs straight away.
            DataRow targetRow = this.grdList.Rows[this.grdList.Row].UserData as DataRow;

            StringBuilder sb = new StringBuilder();
            // Writing '0' makes the vendor show as visible again, both to DrawVendor's "1" test
            // and to the "0" test in btnToggle_Click.
            sb.AppendLine(string.Format("UPDATE CUSTOMER SET HIDE = '0' WHERE CUSTOMER_CODE = '{0}'", EscapeSql(targetRow["CUSTOMER_CODE"].ToString())));
            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            // Success and failure are handled exactly as in DeleteVendor: reload the current
            // group, or show message 5638.
            if ( dbManager.ExecuteQuery(sb.ToString()))
            {
                try
                {
                    string selectedVendorGroup = this.cboVendorGroup.SelectedValue.ToString();
                    this.LoadVendorGroup(selectedVendorGroup);
                }
                catch
                {
                    using (F_BAS_MESSAGE F_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("5433")))//저장 완료되었습니다
                    {
                        F_BAS_MESSAGE.ShowDialog();
                    }
                }
            }
            else
            {
                using (F_BAS_MESSAGE F_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))//저장 실패하였습니다
                {
                    F_BAS_MESSAGE.ShowDialog();
                }
            }
        }
        #endregion

        #region [A] grdList_DoubleClick : 그리드 더블클릭시
        /// <summary>
        /// 그리드 더블클릭시
        /// </summary>
        private void grdList_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the header row or empty space does nothing. Only data rows open the
            // edit dialog.
            if (this.grdList.Row < this.grdList.Rows.Fixed)
            {
                return;
            }

            // The code comes from the DataRow that DrawVendor stored in the selected row, not from
            // any visible cell. Column 0 holds only a running number.
            string vendorCode = (this.grdList.Rows[this.grdList.Row].UserData as DataRow)["CUSTOMER_CODE"].ToString();

            // Passing the code opens the same dialog that btnNew_MouseClick uses, this time to
            // edit that vendor.
            using (F_OPER_VENDOR_NEW F_OPER_VENDOR_NEW = new F_OPER_VENDOR_NEW(vendorCode))
            {
                F_OPER_VENDOR_NEW.ShowDialog();
                if (F_OPER_VENDOR_NEW.DialogResult == DialogResult.OK)
                {
                    // A saved edit reloads everything in the same way as a saved new vendor, so a
                    // changed group or name shows up at once.
                    LoadVendorGroup();
                }
            }
        }
        #endregion

        #region [A] Hide_Button : 거래처 Hide 또는 Hide 취소 (통합)
        /// <summary>
        /// 텍스트 체크하여 Hide 또는 Hide 취소
        /// </summary>
        private void btnToggle_Click(object sender, EventArgs e)
        {
            // Clicks on the header row, or with no selection, are ignored. DeleteVendor and
            // UndeleteVendor rely on a data row being selected.
            if (this.grdList.Row < this.grdList.Rows.Fixed)
            {
                return;
            }

            // The flag is read from the row as last drawn. After a hide or restore the list is
            // reloaded, so the next click sees the new value.
            string targetHideValue = (this.grdList.Rows[this.grdList.Row].UserData as DataRow)["HIDE"].ToString();
            // Only a HIDE of exactly "0" hides the vendor. Any other value is treated as hidden
            // and is restored.
            if (targetHideValue == "0")
            {
                // DeleteVendor may still refuse because of an unpaid balance or the user's answer.
                // The caption is left alone here, and the next grid click sets it from the row's
                // flag.
                DeleteVendor();
            }
            else
            {
                // UndeleteVendor reloads the list when it succeeds, which clears the grid
                // selection through DrawVendor.
                UndeleteVendor();
                // After a restore, the button shows the hide caption again.
                this.btnToggle.Text = clsConfig.getmsg("1160");
            }
        }
        #endregion

        #region 3. [] 버튼, 그리드 클릭 이벤트
        #region [H] grdList_Click : 그리드 클릭시
        /// <summary>
        /// Runs on every click, including the first click of a double-click, so the caption and the
        /// image check also run before grdList_DoubleClick opens the editor.
        /// </summary>
        private void grdList_Click(object sender, EventArgs e)
        {
            // Row is -1 after a redraw, and then there is no row to read.
            if (this.grdList.Row == -1)
            {
                return;
            }

            // Both values come from the DataRow in UserData, the same source that
            // grdList_DoubleClick and btnToggle_Click use.
            string HIDE = (this.grdList.Rows[this.grdList.Row].UserData as DataRow)["HIDE"].ToString();
            string vendorCode = (this.grdList.Rows[this.grdList.Row].UserData as DataRow)["CUSTOMER_CODE"].ToString();

            // The toggle caption follows the HIDE flag of the clicked row.
            if (HIDE == "0")
            {
                // 1160 is also btnToggle's LanguageID in the designer, so a visible vendor gets
                // back the caption the button starts with.
                this.btnToggle.Text = clsConfig.getmsg("1160");
            }
            else
            {
                this.btnToggle.Text = clsConfig.getmsg("6135");

                // The strikeout style is applied again to the clicked hidden row.
                C1.Win.C1FlexGrid.CellRange cr = new C1.Win.C1FlexGrid.CellRange();
                // This covers the same range DrawVendor strikes through, from the first non-fixed
                // column to the last one.
                cr = this.grdList.GetCellRange(this.grdList.Row, this.grdList.Cols.Fixed, this.grdList.Row, this.grdList.Cols.Count - 1);
                cr.Style = this.m_hideStyle;
            }

            // Column 5 is the "View Image" cell, so clicking it opens that vendor's images.
            if (this.grdList.Col == 5)
            {
                // The image dialog receives the vendor's CUSTOMER_CODE, and the using block
                // disposes it once it closes.
                using (F_OPER_DISP_IMG F_OPER_DISP_IMG = new F_OPER_DISP_IMG(vendorCode))
                {
                    F_OPER_DISP_IMG.ShowDialog();
                }
            }
        }
        #endregion

        #region btnClose_Click : 닫기 버튼
        private void btnClose_Click_1(object sender, EventArgs e)
        {
            // Closing the form ends up in Dispose below, which releases the designer components.
            this.Close();
        }
        #endregion btnClose_Click

        #region [H] btnTemplate_MouseClick : 엑셀 템플릿 다운로드
        private void btnTemplate_MouseClick(object sender, EventArgs e)
        {
            // The template is expected in a Template folder under the application's startup
            // folder.
            string path = Application.StartupPath + @"\Template\Vendor.xlsx";
            // When the template file is missing, nothing is copied and no message is shown.
            if (File.Exists(path))
            {
                // The copy always gets the fixed name "Vendor Template.xlsx" on the current user's
                // desktop.
                string newPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\Vendor Template.xlsx";
                // An earlier template on the desktop is overwritten.
                File.Copy(path, newPath, true);
                // Message 6208 has {0} and {1} placeholders, which are filled with the desktop
                // folder and the file name.
                using (F_BAS_MESSAGE F_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("6207"), clsConfig.getmsg("6208").Replace("{0}", Environment.GetFolderPath(Environment.SpecialFolder.Desktop)).Replace("{1}", "Vendor Template.xlsx")))//"바탕화면 경로에 Vendor Template.xlsx 파일을 생성하였습니다."
                {
                    F_BAS_MESSAGE.ShowDialog();
                }
            }
        }
        #endregion

        #region [H] getVendorGroupCode : 문자를 Code 변환 후 return
        /// <summary>
        /// Looks a group code up by display name with no BASH_CODE filter, and returns whatever
        /// DBSelect yields as a string.
        /// </summary>
        private string getVendorGroupCode(string name)
        {
            StringBuilder sb = new StringBuilder();
            // CAST to char pads the code with trailing blanks, and this query has no RTRIM as
            // LoadVendorGroup has.
            sb.AppendLine(@"SELECT (BASH_CODE+CAST(BASD_CODE as char)) AS Code FROM BAS_D");
            sb.AppendLine(@"WHERE NAME = '" + EscapeSql(name) + "'");
            return Convert.ToString(clsDBProcess.DBSelect(sb.ToString()));
        }
        #endregion

        #region [H] btnExport_MouseClick : 데이터 엑셀로 내보내기
        private void btnExport_MouseClick(object sender, EventArgs e)
        {
            // The DataSet receives both result sets of the batch below, one table each.
            DataSet ds = new DataSet();
            StringBuilder sb = new StringBuilder();
            // The group list has no HIDE filter, so hidden groups are exported as well.
            sb.AppendLine(@"SELECT NAME FROM BAS_D");
            sb.AppendLine(@"WHERE BASH_CODE = 'CT'");
            sb.AppendLine();
            // ISNULL turns a missing name or address into an empty cell, while PHONE, MAIL and
            // TaxNo are exported as they are.
            sb.AppendLine(@"SELECT ISNULL(LASTNAME,''),D.NAME,PHONE,C.MAIL ,ISNULL(ADDRESS1,''), TaxNo");
            sb.AppendLine(@"FROM CUSTOMER C");
            // The join splits CUSTOMER_GROUP into its first 2 and last 3 characters, so a code
            // such as 'CT101' maps to header 'CT' and detail 101.
            sb.AppendLine(@"JOIN BAS_D D ON D.BASH_CODE = LEFT(C.CUSTOMER_GROUP,2) AND D.BASD_CODE = RIGHT(C.CUSTOMER_GROUP,3)");
            // Only vendors whose group resolves to a 'CT' entry are exported. A vendor whose
            // CUSTOMER_GROUP matches no BAS_D row drops out of the inner join.
            sb.AppendLine(@"WHERE D.BASH_CODE = 'CT'");

            // Two result sets come back: the group names first, then the vendors. They become the
            // "Vendor Group" and "Vendor" sheets.
            clsDBProcess.DBSelect(sb.ToString(), ds);
            // Tables are named by position, so the group query must stay first in the batch.
            ds.Tables[0].TableName = "Vendor Group";
            ds.Tables[1].TableName = "Vendor";
            // Export needs the same template as btnTemplate_MouseClick. Without it the query still
            // runs, but no file is written and no message is shown.
            string path = Application.StartupPath + @"\Template\Vendor.xlsx";
            if (File.Exists(path))
            {
                // The template is first copied into the startup folder under a dated name, such as
                // Vendor20240131.xlsx. The export then writes the desktop file from that copy.
                string newPath = Application.StartupPath + "\\" + "Vendor" + DateTime.Now.ToString("yyyyMMdd") + ".xlsx";
                // Passing true lets a second export on the same day overwrite that day's working
                // copy.
                File.Copy(path, newPath, true);

                // The helper is created on the UI thread and then used only inside the worker
                // thread.
                ExcelHelper excel = new ExcelHelper();
                // The export runs on a background thread so the wait form can stay up while the
                // workbook is written.
                Thread thread = new Thread(() =>
                {
                    // The wait form is shown from the worker thread, and the Hide call after the
                    // export runs whether or not the export succeeded.
                    Program.fwait.FN_Show();
                    // ExportXLS is given the dated working copy, a desktop path with the same
                    // dated name, and the DataSet. Only a true result shows the confirmation.
                    if (excel.ExportXLS(newPath, Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\" + "Vendor" + DateTime.Now.ToString("yyyyMMdd") + ".xlsx", ds))
                    {
                        using (F_BAS_MESSAGE F_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("6207"), clsConfig.getmsg("6208").Replace("{0}", Environment.GetFolderPath(Environment.SpecialFolder.Desktop)).Replace("{1}", "Vendor" + DateTime.Now.ToString("yyyyMMdd") + ".xlsx")))//바탕화면 경로에 Vendor00000000.xlsx 파일을 생성하였습니다.
                        {
                            F_BAS_MESSAGE.ShowDialog();
                        }
                    }
                    Program.fwait.Hide();

                });
                // As a background thread it does not keep the process alive if the application
                // exits during the export.
                thread.IsBackground = true;
                thread.Start();
            }
        }
        #endregion

        #region [H] getCode : 문자를 Code 변환 후 return
        /// <summary>
        /// Looks a vendor up by exact last name. The import treats a null or whitespace result as
        /// "no such vendor" and goes on to insert.
        /// </summary>
        string getCode(string name)
        {
            string code = "";
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(@"SELECT CUSTOMER_CODE FROM CUSTOMER");
            // The N prefix keeps non-ASCII names intact when they are compared.
            sb.AppendLine(@"WHERE LASTNAME = N'" + EscapeSql(name) + "'");
            // DBSelect returns a single value as text, so the import works with only that one code
            // for a name.
            code = clsDBProcess.DBSelect(sb.ToString());
            return code;
        }
        #endregion

        #region [H] GetRowValue : Row 열 찾기
        /// <summary>
        /// Reads a cell by its header text, such as "Vendor Name", so the import depends on the
        /// sheet's column titles and not on their order.
        /// </summary>
        string GetRowValue(DataRow row, string column)
        {
            // Checking first means a sheet lacking, say, an "Email" column gives null for every
            // row, instead of the ArgumentException the DataRow indexer throws for an unknown
            // column.
            if (row.Table.Columns.Contains(column))
            {
                if (!string.IsNullOrWhiteSpace(row[column]?.ToString()))
                {
                    // Blank or whitespace cells, and columns that are absent, come back as null.
                    return row[column]?.ToString();
                }
            }
            return null;
        }
        #endregion

        #region [H] EscapeSql : SQL 문자열 값의 작은따옴표 처리
        /// <summary>
        /// Every value built into SQL text in this class passes through here, including the N'...'
        /// literals used for names.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Single quotes are doubled so a value stays inside its SQL literal: A'B becomes A''B.
            // A null input gives null, which string concatenation writes as an empty string.
            return value?.Replace("'", "''");
        }
        #endregion

        #region [H] VendorInfo
        /// <summary>
        /// Holds one spreadsheet row for UpdateCommandText. It is used only inside this class, and
        /// LayoutKind.Auto lets the runtime arrange its fields.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
        struct VendorInfo
        {
            public string name;
            public string vendorGroup;
            public string phone;
            public string mail;
            public string address;
            public string tax;
            /// <summary>
            /// code is the existing CUSTOMER_CODE returned by getCode, and it is used only in the
            /// WHERE clause.
            /// </summary>
            public string code;
        }
        #endregion

        #region [H] UpdateCommandText : Update 문 작성
        /// <summary>
        /// Only builds the statement text. The import runs it through clsDBProcess.DBExec and does
        /// not check the result. The ref parameter avoids copying the seven-field struct.
        /// </summary>
        private static string UpdateCommandText(ref VendorInfo vendor)
        {
            StringBuilder sb = new StringBuilder();
            // Every field is overwritten, even when the sheet left it blank: a null value is
            // escaped to null and concatenated as ''. REG_DATE is reset to the server's current
            // time.
            sb.AppendLine(@"UPDATE CUSTOMER");
            // The group is looked up by name under 'CT'. If no group has that name, the subquery
            // yields NULL for CUSTOMER_GROUP.
            sb.AppendLine(@"SET LASTNAME = N'" + EscapeSql(vendor.name) + "',CUSTOMER_GROUP =(SELECT (BASH_CODE+CAST(BASD_CODE AS char)) FROM BAS_D WHERE NAME = N'" + EscapeSql(vendor.vendorGroup) + "' AND BASH_CODE = 'CT'), PHONE = '" + EscapeSql(vendor.phone) + "',MAIL = '" + EscapeSql(vendor.mail) + "', ADDRESS1 = '" + EscapeSql(vendor.address) + "', TaxNo = '" + EscapeSql(vendor.tax) + "',REG_DATE = GETDATE()");
            // The update targets exactly one code, the one found by name in getCode.
            sb.AppendLine(@"WHERE CUSTOMER_CODE = '" + EscapeSql(vendor.code) + "'");
            return sb.ToString();
        }
        #endregion

        #region [H] btnImport_MouseClick : Import
        private void btnImport_MouseClick(object sender, EventArgs e)
        {
            // The dialog opens on the desktop, where btnTemplate_MouseClick and
            // btnExport_MouseClick put their files.
            FileDialog file = new OpenFileDialog();
            file.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            file.Filter = "Excel files (*.xlsx;*.xls)|*.xlsx;*.xls";
            var result = file.ShowDialog();
            // The file must still exist after the dialog closes. Otherwise nothing happens.
            if (result == DialogResult.OK && File.Exists(file.FileName))
            {
                string fileExtName = Path.GetExtension(file.FileName);
                // The extension test is case-sensitive, so ".XLSX" does not pass.
                if (fileExtName == ".xls" || fileExtName == ".xlsx")
                {
                    // The import runs off the UI thread. The file name is read from the dialog
                    // object inside the lambda, and UI work is sent back with Invoke further down.
                    Thread thread = new Thread(() =>
                    {
                        try
                        {
                            // The wait indicator is hidden again only on the success path, just
                            // before the confirmation.
                            PME_Common.ShowPleaseWait();
                            //ExcelHelper - ReadExcel - return DataTable[] 형태로 1) Vendor Group, 2) Vendors 값과 함께 return
                            ExcelHelper excel = new ExcelHelper();
                            // ReadExcel returns one DataTable per sheet. The sheets are found
                            // below by their names, not by their position.
                            DataTable[] dt = excel.ReadExcel(file.FileName);

                            // An empty array skips the import entirely, and no message is shown.
                            if (dt.Length > 0)
                            {
                                // check starts true, and any failed group or vendor insert turns
                                // it false for the final message.
                                bool check = true;
                                
                                // The manager remembers a "for all" answer, so one SkipAll or
                                // OverwriteAll choice covers every later clash in this import.
                                ConflictManager conflictManager = new ConflictManager();

                                //Vendor Group 셋팅
                                DataRow[] vendorGroups = dt.Cast<DataTable>().Where(m => m.TableName.ToLower().Contains("group") && !m.TableName.ToLower().Contains("filter")).SingleOrDefault().Rows.OfType<DataRow>().Where(m => !string.IsNullOrWhiteSpace(m[0]?.ToString())).ToArray();
                                foreach (DataRow vg in vendorGroups)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    // The name is trimmed before escaping, so surrounding spaces
                                    // never create a second group.
                                    string name = EscapeSql(vg[0]?.ToString().Trim());
                                    sb.AppendLine(@"DECLARE @num int");
                                    // A group is inserted only when no 'CT' group with that name
                                    // exists, so importing the same file twice adds nothing.
                                    sb.AppendLine(@"IF (SELECT COUNT(*) FROM BAS_D WHERE NAME= N'" + name + "' AND BASH_CODE = 'CT') = 0 ");
                                    sb.AppendLine(@"BEGIN ");
                                    sb.AppendLine();
                                    // New group codes continue from the highest existing BASD_CODE
                                    // under 'CT', and the first one is 100 when none exist (ISNULL
                                    // gives 99, plus 1). With 100 and 101 present, the next is
                                    // 102.
                                    sb.AppendLine(@"SELECT @num = ISNULL(MAX(BASD_CODE),99)+1 FROM BAS_D WHERE BASH_CODE = 'CT'");
                                    // The insert writes only header, code and name, so the
                                    // database defaults decide every other BAS_D column, including
                                    // HIDE.
                                    sb.AppendLine(@"INSERT INTO BAS_D(BASH_CODE,BASD_CODE,NAME)");
                                    sb.AppendLine(@"VALUES('CT',@num,N'" + name + "')");
                                    sb.AppendLine(@"END");
                                    sb.AppendLine();
                                    // DBExec's result is treated as failure whenever it is
                                    // nonzero, and the remaining groups are still processed.
                                    if (clsDBProcess.DBExec(sb.ToString()) != 0)
                                    {
                                        check = false;
                                    }
                                }

                                // Remembered conflict answers are cleared before vendors are
                                // processed.
                                conflictManager.ResetSelection();

                                //Vendors 셋팅
                                DataTable vendor = dt.Cast<DataTable>().Where(m => m.TableName.ToLower().Contains("vendors") && !m.TableName.ToLower().Contains("filter")).SingleOrDefault();

                                foreach (DataRow item in vendor.Rows)
                                {
                                    StringBuilder sb = new StringBuilder();

                                    // Any of these may be null, either because the column is
                                    // missing or because the cell is blank, as GetRowValue
                                    // returns.
                                    string name = GetRowValue(item, "Vendor Name");
                                    string phone = GetRowValue(item, "Phone Number");
                                    string mail = GetRowValue(item, "Email");
                                    string vendorGroup = GetRowValue(item, "Vendor Group");
                                    string address = GetRowValue(item, "Address");
                                    string tax = GetRowValue(item, "Tax Number");

                                    // Rows without a vendor name are skipped.
                                    if (!string.IsNullOrWhiteSpace(name))
                                    {
                                        // An existing vendor is matched by name alone, and code
                                        // holds its CUSTOMER_CODE.
                                        var code = getCode(name);
                                        // The struct is built for every named row, though only an
                                        // overwrite uses it.
                                        var update = new VendorInfo { name = name, phone = phone, mail = mail, vendorGroup = vendorGroup, address = address, tax = tax, code = code };
                                        if (!string.IsNullOrWhiteSpace(code))
                                        {
                                            // 체크
                                            if (!conflictManager.IsSkipAllOrOverwrtieAllSelected())
                                            {
                                                // Message 7347 is formatted with the vendor name.
                                                // The answer is nullable, and a null or unlisted
                                                // answer matches none of the branches, so it falls
                                                // through to the insert below, where the
                                                // phone-and-name check decides.
                                                ConflictOptionsEnum? selection = conflictManager.ShowConflictMessage( string.Format(clsConfig.getmsg("7347"), name));
                                                // Skip and SkipAll (Cancel) both move on to the next row.
                                                // Neither stops the import.
                                                if (selection == ConflictOptionsEnum.Skip)
                                                {
                                                    continue;
                                                }
                                                else if (selection == ConflictOptionsEnum.SkipAll)
                                                {
                                                    continue;
                                                }
                                                else if (selection == ConflictOptionsEnum.Overwrite ||
                                                         selection == ConflictOptionsEnum.OverwriteAll)
                                                {
                                                    // Overwrite replaces the existing vendor's fields in
                                                    // place and inserts nothing.
                                                    clsDBProcess.DBExec(UpdateCommandText(ref update));
                                                    continue;
                                                }
                                            }
                                            else if ( conflictManager.LastSelection == ConflictOptionsEnum.OverwriteAll )
                                            {
                                                clsDBProcess.DBExec(UpdateCommandText(ref update));
                                                continue;
                                            }
                                            else
                                            {
                                                // The only other remembered answer is SkipAll, so
                                                // the row is dropped.
                                                continue;
                                            }
                                        }

                                        // The code variable lives only inside this batch, and each
                                        // row gets its own batch.
                                        sb.AppendLine(@"DECLARE @code char(8)");
                                        // An insert happens only when no customer already has the
                                        // same phone and name.
                                        sb.AppendLine(@"IF (SELECT COUNT(*) FROM CUSTOMER WHERE PHONE=N'" + EscapeSql(phone) + "' AND LASTNAME = N'" + EscapeSql(name) + "') = 0 ");
                                        sb.AppendLine(@"BEGIN");
                                        sb.AppendLine();
                                        // New customer codes are the numeric maximum plus one,
                                        // stored as CHAR(8), and the first one is 10000000 when
                                        // the table is empty (9999999 + 1). With 10000041 as the
                                        // highest, the next is 10000042.
                                        sb.AppendLine(@"SELECT @code = CAST(ISNULL(MAX(CAST(CUSTOMER_CODE AS int)),9999999)+1 AS CHAR(8)) FROM CUSTOMER");
                                        sb.AppendLine();
                                        sb.AppendLine(@"INSERT INTO CUSTOMER");
                                        // New vendors get CUSTOMERTYPE '1'. No HIDE value is
                                        // written, so the database default decides whether they
                                        // show up.
                                        sb.AppendLine(@"(CUSTOMER_CODE,CUSTOMERTYPE,CUSTOMER_GROUP,LASTNAME,PHONE,MAIL,ADDRESS1,REG_DATE,TaxNo)");
                                        // The group is resolved by name under 'CT' in the same way
                                        // as in UpdateCommandText. Because groups were inserted
                                        // first, a group named on the group sheet already exists
                                        // by now.
                                        sb.AppendLine(@"VALUES(@code,'1',(SELECT (BASH_CODE+CAST(BASD_CODE AS char)) AS VENCODE FROM BAS_D WHERE NAME = N'" + EscapeSql(vendorGroup) + "' AND BASH_CODE = 'CT'),N'" + EscapeSql(name) + "','" + EscapeSql(phone) + "','" + EscapeSql(mail) + "',N'" + EscapeSql(address) + "',GETDATE(),N'" + EscapeSql(tax) + "')");
                                        sb.AppendLine(@"END");
                                        // Only failed group and vendor inserts clear check.
                                        // Results of updates are not counted.
                                        if (clsDBProcess.DBExec(sb.ToString()) != 0)
                                        {
                                            check = false;
                                        }
                                    }
                                }

                                // The reload and success message appear only when every insert
                                // succeeded.
                                if (check == true)
                                {
                                    // The message is created first, but the wait indicator is
                                    // hidden and the list reloaded before it is shown.
                                    using (F_BAS_MESSAGE F_BAS_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("6108"), clsConfig.getmsg("8815")))
                                    {
                                        PME_Common.HidePleaseWait();
                                        // LoadVendorGroup rebinds the combo and redraws the grid,
                                        // both of which belong to the UI thread, so it is
                                        // marshalled there with Invoke. MethodInvoker picks the
                                        // parameterless overload.
                                        this.Invoke(new MethodInvoker(LoadVendorGroup));
                                        F_BAS_MESSAGE.ShowDialog();
                                    }
                                }
                                else
                                {
                                    // A failure shows message 5638, the same one a failed hide or
                                    // restore shows, and the list is not reloaded.
                                    PME_Common.ShowMessageDialog(5638);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any error in the import thread, including a missing sheet, is shown
                            // as a message.
                            PME_Common.ShowMessageDialog(ex.Message);
                        }

                    });
                    // Like the export thread, it does not keep the process alive if the
                    // application closes during an import.
                    thread.IsBackground = true;
                    thread.Start();
                }
            }
        }
        #endregion

        #endregion

        #region [H] Dispose

        /// <summary>
        /// Releases the designer's component container when disposing explicitly, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if (disposing)
            {    
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #endregion

        #region [H] Designer generated code

        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// These fields are created and placed in InitializeComponent. The handlers above reach the
        /// controls only through them, so a renamed field must also be renamed where those handlers
        /// use it.
        /// </summary>
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        protected POSLabel lblLine;
        private POSLabel label1;
        private POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private System.Windows.Forms.ComboBox cboVendorGroup;
        private POSLabel label30;
        private POSLabel label31;
        /// <summary>
        /// The vendor grid. DrawVendor fills it, and the click, double-click and toggle handlers
        /// read their data from its rows' UserData.
        /// </summary>
        private ZENMETOR.Util.POSGrid grdList;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnToggle;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;
        /// <summary>
        /// Its CheckedChanged event drives chkShowAllList_CheckedChanged, and
        /// LoadVendorGroup(string) reads Checked to decide whether hidden vendors are included.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkShowAllList;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private POSLabel lblExpiration;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnTemplate;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnImport;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnExport;

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_VENDOR_N));
            this.lblLine = new POSLabel();
            this.label1 = new POSLabel();
            this.pnlCenter = new POSPanel();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkShowAllList = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnToggle = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdList = new ZENMETOR.Util.POSGrid();
            this.cboVendorGroup = new System.Windows.Forms.ComboBox();
            this.label30 = new POSLabel();
            this.label31 = new POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lblExpiration = new POSLabel();
            this.btnTemplate = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnImport = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnExport = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(958, 10);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 413;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(275, 32);
            this.label1.TabIndex = 409;
            this.label1.Tag = "1260";
            this.label1.Text = "Vendor Manager";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnExport);
            this.pnlCenter.Controls.Add(this.btnImport);
            this.pnlCenter.Controls.Add(this.btnTemplate);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.chkShowAllList);
            this.pnlCenter.Controls.Add(this.btnToggle);
            this.pnlCenter.Controls.Add(this.btnNew);
            this.pnlCenter.Controls.Add(this.grdList);
            this.pnlCenter.Controls.Add(this.cboVendorGroup);
            this.pnlCenter.Controls.Add(this.label30);
            this.pnlCenter.Controls.Add(this.label31);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1004, 540);
            this.pnlCenter.TabIndex = 411;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.White;
            this.btnDown.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnDown.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(893, 235);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(80, 80);
            this.btnDown.TabIndex = 0;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.White;
            this.btnUp.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnUp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(893, 145);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(80, 80);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            // 
            // chkShowAllList
            // 
            this.chkShowAllList.BackColor = System.Drawing.Color.Transparent;
            this.chkShowAllList.Checked = false;
            this.chkShowAllList.CheckedBackgroundImage = null;
            this.chkShowAllList.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkShowAllList.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkShowAllList.DisableImage = null;
            this.chkShowAllList.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkShowAllList.ForeColor = System.Drawing.Color.Navy;
            this.chkShowAllList.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkShowAllList.LanguageID = "1097";
            this.chkShowAllList.Location = new System.Drawing.Point(281, 13);
            this.chkShowAllList.Name = "chkShowAllList";
            this.chkShowAllList.Size = new System.Drawing.Size(197, 28);
            this.chkShowAllList.TabIndex = 20053;
            this.chkShowAllList.TagEx = null;
            this.chkShowAllList.Text = "Show All List";
            this.chkShowAllList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkShowAllList.CheckedChanged += new System.EventHandler(this.chkShowAllList_CheckedChanged);
            // 
            // btnToggle
            // 
            this.btnToggle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnToggle.BackColor = System.Drawing.Color.Transparent;
            this.btnToggle.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnToggle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnToggle.DisableForeColor = System.Drawing.Color.White;
            this.btnToggle.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnToggle.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnToggle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnToggle.LanguageID = "1160";
            this.btnToggle.Location = new System.Drawing.Point(875, 424);
            this.btnToggle.MouseDownForeColor = System.Drawing.Color.White;
            this.btnToggle.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnToggle.Name = "btnToggle";
            this.btnToggle.Size = new System.Drawing.Size(116, 58);
            this.btnToggle.TabIndex = 20045;
            this.btnToggle.TabStop = false;
            this.btnToggle.Text = "Delete";
            this.btnToggle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnToggle.Click += new System.EventHandler(this.btnToggle_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.DisableForeColor = System.Drawing.Color.White;
            this.btnNew.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnNew.LanguageID = "1660";
            this.btnNew.Location = new System.Drawing.Point(875, 360);
            this.btnNew.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNew.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(116, 58);
            this.btnNew.TabIndex = 20043;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNew.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnNew_MouseClick);
            // 
            // grdList
            // 
            this.grdList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdList.BackColor = System.Drawing.Color.White;
            this.grdList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdList.BRightSearch = false;
            this.grdList.ColumnInfo = resources.GetString("grdList.ColumnInfo");
            this.grdList.Export = false;
            this.grdList.ExtendLastCol = true;
            this.grdList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdList.Font = new System.Drawing.Font("Arial", 9F);
            this.grdList.IncludeFilter = false;
            this.grdList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdList.Location = new System.Drawing.Point(7, 88);
            this.grdList.Name = "grdList";
            this.grdList.RowNumber = 0;
            this.grdList.Rows.Count = 13;
            this.grdList.Rows.DefaultSize = 18;
            this.grdList.Rows.MinSize = 49;
            this.grdList.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdList.SheetName = null;
            this.grdList.Size = new System.Drawing.Size(862, 437);
            this.grdList.StyleInfo = resources.GetString("grdList.StyleInfo");
            this.grdList.TabIndex = 338;
            this.grdList.Tag = "1229|1262|1267|8397|6214|6215";
            this.grdList.TagEx = null;
            this.grdList.UseAutoSizeCol = false;
            this.grdList.UserData2 = null;
            this.grdList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdList.WidthPercent = 0;
            this.grdList.Click += new System.EventHandler(this.grdList_Click);
            this.grdList.DoubleClick += new System.EventHandler(this.grdList_DoubleClick);
            // 
            // cboVendorGroup
            // 
            this.cboVendorGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVendorGroup.Font = new System.Drawing.Font("Tahoma", 18F);
            this.cboVendorGroup.FormattingEnabled = true;
            this.cboVendorGroup.Location = new System.Drawing.Point(19, 43);
            this.cboVendorGroup.Name = "cboVendorGroup";
            this.cboVendorGroup.Size = new System.Drawing.Size(459, 37);
            this.cboVendorGroup.TabIndex = 197;
            this.cboVendorGroup.SelectedIndexChanged += new System.EventHandler(this.cboVendorGroup_SelectedIndexChanged);
            // 
            // label30
            // 
            this.label30.Export = false;
            this.label30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label30.ForeColor = System.Drawing.Color.Navy;
            this.label30.IsFlexible = false;
            this.label30.Location = new System.Drawing.Point(16, 20);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(243, 21);
            this.label30.TabIndex = 195;
            this.label30.Tag = "1028";
            this.label30.Text = "Vendor Group";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Navy;
            this.label31.Export = false;
            this.label31.IsFlexible = false;
            this.label31.Location = new System.Drawing.Point(7, 29);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(4, 4);
            this.label31.TabIndex = 196;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(963, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 410;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(907, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 412;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // lblExpiration
            // 
            this.lblExpiration.BackColor = System.Drawing.Color.Transparent;
            this.lblExpiration.Export = false;
            this.lblExpiration.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblExpiration.ForeColor = System.Drawing.Color.Red;
            this.lblExpiration.IsFlexible = false;
            this.lblExpiration.Location = new System.Drawing.Point(557, 15);
            this.lblExpiration.Name = "lblExpiration";
            this.lblExpiration.Size = new System.Drawing.Size(322, 22);
            this.lblExpiration.TabIndex = 20049;
            this.lblExpiration.Tag = "6971";
            this.lblExpiration.Text = "Double Click to edit the entry";
            this.lblExpiration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnTemplate
            // 
            this.btnTemplate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTemplate.BackColor = System.Drawing.Color.Transparent;
            this.btnTemplate.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnTemplate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTemplate.DisableForeColor = System.Drawing.Color.White;
            this.btnTemplate.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnTemplate.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnTemplate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnTemplate.LanguageID = "6207";
            this.btnTemplate.Location = new System.Drawing.Point(875, 10);
            this.btnTemplate.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTemplate.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnTemplate.Name = "btnTemplate";
            this.btnTemplate.Size = new System.Drawing.Size(120, 31);
            this.btnTemplate.TabIndex = 20054;
            this.btnTemplate.TabStop = false;
            this.btnTemplate.Text = "Excel Template";
            this.btnTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTemplate.Click += new System.EventHandler(this.btnTemplate_MouseClick);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImport.BackColor = System.Drawing.Color.Transparent;
            this.btnImport.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnImport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImport.DisableForeColor = System.Drawing.Color.White;
            this.btnImport.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnImport.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnImport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnImport.LanguageID = "2069";
            this.btnImport.Location = new System.Drawing.Point(875, 49);
            this.btnImport.MouseDownForeColor = System.Drawing.Color.White;
            this.btnImport.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(120, 31);
            this.btnImport.TabIndex = 20055;
            this.btnImport.TabStop = false;
            this.btnImport.Text = "Import";
            this.btnImport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnImport.Click += new System.EventHandler(this.btnImport_MouseClick);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExport.BackColor = System.Drawing.Color.Transparent;
            this.btnExport.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExport.DisableForeColor = System.Drawing.Color.White;
            this.btnExport.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnExport.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnExport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnExport.LanguageID = "2222";
            this.btnExport.Location = new System.Drawing.Point(875, 88);
            this.btnExport.MouseDownForeColor = System.Drawing.Color.White;
            this.btnExport.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(120, 31);
            this.btnExport.TabIndex = 20056;
            this.btnExport.TabStop = false;
            this.btnExport.Text = "Export";
            this.btnExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExport.Click += new System.EventHandler(this.btnExport_MouseClick);
            // 
            // F_OPER_VENDOR_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Controls.Add(this.lblExpiration);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnKeyboard);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_OPER_VENDOR_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_OPER_VENDOR_N_Load);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }

}
