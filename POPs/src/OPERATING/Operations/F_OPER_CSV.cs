/*
 * Lets the user map a caller-supplied DataTable of CSV customer rows onto customer fields, then
 * inserts each row into the database. The constructor stores the table in customerCSV, which every
 * later step reads. Load_grdCSV shows the table as read, and Load_grdMatch fills grdMatch with 19
 * field rows whose combo column offers the trimmed CSV column names plus a blank. On save,
 * getUpdateData turns each CSV row into a 22-slot value list from those choices, and
 * InsertCustomerInfoQuery sends one T-SQL batch per row for CUSTOMER, CUSTOMER_CRM and
 * CUSTOMER_ADDRESS. The arrow buttons only page the two grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_CSV : POSForm
    {
        #region Members

        /// <summary>
        /// Container released by Dispose when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Row 0 holds the CSV column names and each later row one DataRow, all as strings.
        /// </summary>
        private POSGrid grdCSV;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        /// <summary>
        /// Column 0 holds read-only field labels and column 1 the chosen CSV column name;
        /// getUpdateData reads column 1 by row index, so row order matters.
        /// </summary>
        private DataGridView grdMatch;

        #endregion

        // CSV파일에서 읽어온 고객정보가 담긴 DataTable
        private DataTable customerCSV = new DataTable();

        // Constructor: CSV파일 정보로 customerCSV를 초기화해줌
        public F_OPER_CSV(DataTable _dt_Customer)
        {
            // Must run first so the grids exist before the loaders fill them.
            InitializeComponent();

            // Keeps the caller's table by reference in place of the empty initial one; the
            // argument must not be null, since both loaders dereference it.
            customerCSV = _dt_Customer;

            // Both loaders read customerCSV, so they must follow the assignment; neither reads the
            // other's grid, so their relative order does not matter.
            Load_grdCSV();
            Load_grdMatch();
        }

        // CSV파일의 모든 열 정보를 가져오기 위한 grdCSV 로딩
        private void Load_grdCSV()
        {
            // With no data rows the grid keeps its designer layout of one row, and only the
            // selection below is reset.
            if (customerCSV.Rows.Count > 0)
            {
                // One grid column per table column; setting Rows.Count to 1 keeps only the header
                // row before data rows are appended.
                grdCSV.Cols.Count = customerCSV.Columns.Count;
                grdCSV.Rows.Count = 1;

                for (int i = 0; i < customerCSV.Columns.Count; i++)
                {
                    // Names are shown untrimmed here, so " Email" appears with its space while the
                    // combo offers "Email".
                    grdCSV.Rows[0][i] = customerCSV.Columns[i].ColumnName.ToString();
                }

                foreach (DataRow row in customerCSV.Rows)
                {
                    // Rows.Add appends, so data row k lands at grid row k + 1.
                    Row r = grdCSV.Rows.Add();

                    for (int i = 0; i < customerCSV.Columns.Count; i++)
                    {
                        // A DBNull cell shows as an empty string.
                        r[i] = row[i].ToString();
                    }
                }
            }

            // Selects the header row, also when the table is empty.
            grdCSV.Row = 0;
        }

        // POS Grid 정보 로딩
        private void Load_grdMatch()
        {
            // Index 1 is the From_CSV combo column; its Items list supplies the choices for every
            // row's cell.
            DataGridViewComboBoxColumn column = (DataGridViewComboBoxColumn)grdMatch.Columns[1];

            for (int i = 0; i < customerCSV.Columns.Count; i++)
            {
                // Names are trimmed here but not in the DataTable, so rows are read by matching
                // the trimmed column name.
                column.Items.Add(customerCSV.Columns[i].ColumnName.Trim());
            }

            // The trailing blank lets a field stay unmapped; FindCsvColumn returns null for it, so
            // that field is inserted empty.
            column.Items.Add(string.Empty);

            // Header texts and row labels come from clsConfig.getmsg by message code.
            grdMatch.Columns[0].HeaderText = clsConfig.getmsg("5519");       // 고객 정보
            grdMatch.Columns[1].HeaderText = "CSV " + clsConfig.getmsg("5207");     // CSV 파일

            // Nineteen rows, indices 0 to 18; getUpdateData addresses them through
            // matchRowOfPosition, so adding or reordering rows here changes which database column
            // each mapping feeds.
            grdMatch.Rows.Add(new object[] { clsConfig.getmsg("1317") });    // 성
            grdMatch.Rows.Add(new object[] { clsConfig.getmsg("1313") });    // 이름
            grdMatch.Rows.Add(new object[] { clsConfig.getmsg("1314") });    // 중간 이름
            grdMatch.Rows.Add(new object[] { clsConfig.getmsg("1315") });    // 별명
            grdMatch.Rows.Add(new object[] { clsConfig.getmsg("1270") });    // 성별
            grdMatch.Rows.Add(new object[] { clsConfig.getmsg("5735") });    // 회원등급
            grdMatch.Rows.Add(new object[] { clsConfig.getmsg("8397") });    // 고객 그룹
            grdMatch.Rows.Add(new object[] { clsConfig.getmsg("1267") });    // 생년월일
            grdMatch.Rows.Add(new object[] { clsConfig.getmsg("1475") });    // 생년구분
            grdMatch.Rows.Add(new object[] { clsConfig.getmsg("1271") });    // 결혼기념일
            grdMatch.Rows.Add(new object[] { clsConfig.getmsg("5879") });    // 직종
            grdMatch.Rows.Add(new object[] { clsConfig.getmsg("1316") });    // 그룹 코드
            grdMatch.Rows.Add(new object[] { clsConfig.getmsg("5753") });    // 우편번호
            grdMatch.Rows.Add(new object[] { clsConfig.getmsg("1269") });    // 전화번호1
            grdMatch.Rows.Add(new object[] { clsConfig.getmsg("1478") });    // 핸드폰
            grdMatch.Rows.Add(new object[] { clsConfig.getmsg("5037") });    // 이메일
            grdMatch.Rows.Add(new object[] { clsConfig.getmsg("2052") });    // 주소1
            grdMatch.Rows.Add(new object[] { clsConfig.getmsg("2053") });    // 주소2
            grdMatch.Rows.Add(new object[] { clsConfig.getmsg("5332") });    // 도로명 주소

            // Preselects a CSV column whose trimmed name equals a row's label text exactly, e.g.
            // header " Email " for a row labelled "Email". The inner loop stops before the blank
            // item; if two columns trim to the same text, the later one stays selected.
            for (int i = 0; i < grdMatch.Rows.Count; i++)
            {
                var cell = grdMatch.Rows[i].Cells[1];

                for (int j = 0; j < customerCSV.Columns.Count; j++)
                {
                    if (grdMatch.Rows[i].Cells[0].Value.ToString() == column.Items[j].ToString())
                    {
                        cell.Value = column.Items[j];
                    }
                }
            }
        }

        #region Actions

        // 저장 버튼
        private void btnSave_Click(object sender, EventArgs e)
        {
            grdMatch.Refresh();

            // The result is OK whatever happens to individual rows; setting it on a modal form
            // also closes the form once the handler returns.
            this.DialogResult = DialogResult.OK;
            // Runs synchronously, one batch and at most one message dialog per CSV row, before the
            // form closes.
            getUpdateData();
            this.Close();
        }

        // 나가기 버튼
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves without inserting anything; the caller does not receive OK.
            this.Close();
        }
        
        // customerCSV의 고객정보를 읽어와 Customer 테이블에 Insert 한다.
        private void getUpdateData()
        {
            // Every row builds a list of exactly 22 values. Position 0 comes from the first match
            // row, positions 1 to 5 from match rows 1 to 5, position 7 (ADDRESS1) from the Address
            // row 6, and positions 10 to 21 from match rows 7 to 18; the grid has no row for
            // positions 6, 8 and 9. InsertCustomerInfoQuery reads these values by fixed index.
            int[] matchRowOfPosition = { 0, 1, 2, 3, 4, 5, -1, 6, -1, -1, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18 };
            // Reused and cleared for every row, so each InsertCustomerInfoQuery call gets exactly
            // 22 values.
            List<string> insertList = new List<string>();

            for (int i = 0; i < customerCSV.Rows.Count; i++)
            {
                insertList.Clear();

                string location; // 매장 코드. 여기서는 명을 의미한다.

                // Match row 0 supplies position 0; an unselected cell, the blank item or a name no
                // longer found yields "Undefined".
                DataColumn locationColumn = grdMatch.Rows[0].Cells[1].Value != null ? FindCsvColumn(grdMatch.Rows[0].Cells[1].Value.ToString()) : null;
                if (locationColumn != null)
                {
                    // A DataRow indexer returns DBNull rather than null, so an empty CSV cell
                    // gives an empty location here, not "Undefined".
                    if (customerCSV.Rows[i][locationColumn] != null)
                    {
                        location = customerCSV.Rows[i][locationColumn].ToString().Trim();
                    }
                    else
                    {
                        location = "Undefined";
                    }
                }
                else
                {
                    location = "Undefined";
                }

                // The name goes through F_OPER_MEMNEW_N.name2code on a new instance per CSV row;
                // its return value becomes position 0, later inserted as CUSTOMER_GROUP.
                F_OPER_MEMNEW_N FF = new F_OPER_MEMNEW_N();
                location = FF.name2code(location);

                insertList.Add(location);

                // LASTNAME ~ HIDE
                for (int j = 1; j < 22; j++)       // 22 : 1 + 21 : LASTNAME ~ HIDE는 22개임
                {
                    // Example: j = 7 reads match row 6. Positions 6, 8 and 9 map to -1, so
                    // list[6], list[8] and list[9] are always empty and ADDR_STREET, ADDRESS2 and
                    // ZIP_CODE are inserted as NULL.
                    int r = matchRowOfPosition[j];
                    // 에러 처리
                    if (r < 0 || r >= grdMatch.Rows.Count)
                    {
                        insertList.Add("");
                        continue;
                    }

                    // As for position 0: a null cell, the blank item or an unknown name gives an
                    // empty value, and so does an empty CSV cell.
                    DataColumn csvColumn = grdMatch.Rows[r].Cells[1].Value != null ? FindCsvColumn(grdMatch.Rows[r].Cells[1].Value.ToString()) : null;
                    if (csvColumn != null)
                    {
                        if (customerCSV.Rows[i][csvColumn] != null)
                        {
                            string customerInfo = customerCSV.Rows[i][csvColumn].ToString().Trim();
                            insertList.Add(customerInfo);
                        }
                        else
                        {
                            insertList.Add("");
                        }
                    }
                    else
                    {
                        insertList.Add("");
                    }
                }

                // Each row is sent as its own batch before the next row is read.
                InsertCustomerInfoQuery(insertList);
            }
        }

        // 선택된(트림된) 이름에 해당하는 CSV 열을 찾는다. 없으면 null.
        private DataColumn FindCsvColumn(string name)
        {
            // Covers the blank combo item.
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }

            foreach (DataColumn col in customerCSV.Columns)
            {
                // Both sides are trimmed, so selection "Phone" matches a column named "Phone ";
                // the first match in column order wins.
                if (col.ColumnName.Trim() == name)
                {
                    return col;
                }
            }

            return null;
        }

        // customerCSV에서 읽어온 고객정보를 Customer 테이블에 Insert 한다
        private void InsertCustomerInfoQuery(List<string> list)
        {
            StringBuilder cmdBuilder = new StringBuilder();

            // 중복 고객정보 체크 
            var FROMALREDYEXIST = clsDBProcess.DBSelect("SELECT CUSTOMER_CODE FROM CUSTOMER WHERE PHONE='" + EscapeSql(list[10].Trim()) + "' OR MOBILE='" + EscapeSql(list[10].Trim()) + "'", true);

            // A row whose list[10] or list[11] value already appears as any customer's PHONE or
            // MOBILE is skipped without a message. Empty values are checked too, as PHONE='' OR
            // MOBILE=''.
            if (!string.IsNullOrWhiteSpace(FROMALREDYEXIST))
            {
                return;
            }

            // Same check with the value inserted below as MOBILE.
            FROMALREDYEXIST = clsDBProcess.DBSelect("SELECT CUSTOMER_CODE FROM CUSTOMER WHERE PHONE='" + EscapeSql(list[11].Trim()) + "' OR MOBILE='" + EscapeSql(list[11].Trim()) + "'", true);

            if (!string.IsNullOrWhiteSpace(FROMALREDYEXIST))
            {
                return;
            }

            // The aggregate makes the SELECT return one row even on an empty table, so the new
            // CUSTOMER_CODE is the current maximum plus one, or 10000001 when there is none.
            cmdBuilder.AppendLine("INSERT INTO CUSTOMER (");
            cmdBuilder.AppendLine("  CUSTOMER_CODE");
            cmdBuilder.AppendLine(", CUSTOMERTYPE");
            cmdBuilder.AppendLine(", CUSTOMER_GROUP");  
            cmdBuilder.AppendLine(", CUSTOMER_CARD");   
            cmdBuilder.AppendLine(", LASTNAME");
            cmdBuilder.AppendLine(", MIDDLEINITIAL");
            cmdBuilder.AppendLine(", FIRSTNAME");
            cmdBuilder.AppendLine(", SEX");
            cmdBuilder.AppendLine(", PHONE");
            cmdBuilder.AppendLine(", MOBILE");
            cmdBuilder.AppendLine(", MAIL");
            cmdBuilder.AppendLine(", ZIP_CODE ");
            cmdBuilder.AppendLine(", ADDRESS1");
            cmdBuilder.AppendLine(", ADDRESS2");
            cmdBuilder.AppendLine(", ADDR_STREET");
            cmdBuilder.AppendLine(", NOTE1");
            cmdBuilder.AppendLine(", REG_DATE");
            cmdBuilder.AppendLine(", ADDPOINT");
            cmdBuilder.AppendLine(", USEPOINT");
            cmdBuilder.AppendLine(", HIDE)");
            cmdBuilder.AppendLine("SELECT TOP 1");
            cmdBuilder.AppendLine("ISNULL(MAX(CUSTOMER_CODE),10000000) + 1");
            cmdBuilder.AppendLine(", '0'");
            // Position 0, the converted location, goes to CUSTOMER_GROUP; CUSTOMER_CARD follows
            // from list[4].
            cmdBuilder.AppendLine(", " + AddSC(list[0], true));   
            if (string.IsNullOrEmpty(list[4].Trim()))
                cmdBuilder.AppendLine(", " + ((list[4].Trim().Length == 0) ? "ISNULL(MAX(CUSTOMER_CODE),10000000) + 1" : ("'" + EscapeSql(list[4].Trim()) + "'"))); //list[4] is empty string when the given value of CUSTOMER_CARD does not exist. Customer Code set to max value in this case.
            else
                cmdBuilder.AppendLine(", " + AddSC(list[4].Trim(), false));
            // The rest follow the column list by fixed index: 1 LASTNAME, 2 MIDDLEINITIAL, 3
            // FIRSTNAME, 5 SEX, 10 PHONE, 11 MOBILE, 16 MAIL, 9 ZIP_CODE, 7 ADDRESS1, 8 ADDRESS2,
            // 6 ADDR_STREET, 18 NOTE1, 19 ADDPOINT, 20 USEPOINT; empty values become NULL.
            cmdBuilder.AppendLine(", " + AddSC_N(list[1].Trim(), true));
            cmdBuilder.AppendLine(", " + AddSC_N(list[2].Trim(), true)); 
            cmdBuilder.AppendLine(", " + AddSC_N(list[3].Trim(), true));
            cmdBuilder.AppendLine(", " + AddSC(list[5].Trim(), true));
            cmdBuilder.AppendLine(", " + AddSC(list[10].Trim(), true));
            cmdBuilder.AppendLine(", " + AddSC(list[11].Trim(), true));
            cmdBuilder.AppendLine(", " + AddSC(list[16].Trim(), true));
            cmdBuilder.AppendLine(", " + AddSC(list[9].Trim(), true));
            cmdBuilder.AppendLine(", " + AddSC_N(list[7].Trim(), true));
            cmdBuilder.AppendLine(", " + AddSC_N(list[8].Trim(), true));
            cmdBuilder.AppendLine(", " + AddSC_N(list[6].Trim(), true));
            cmdBuilder.AppendLine(", " + AddSC_N(list[18].Trim(), true));
            cmdBuilder.AppendLine(", GETDATE()");
            cmdBuilder.AppendLine(", " + AddSC(list[19].Trim(), true));
            cmdBuilder.AppendLine(", " + AddSC(list[20].Trim(), true));
            // HIDE is always '0'.
            cmdBuilder.AppendLine(", " + AddSC("0", false));
            cmdBuilder.AppendLine("FROM CUSTOMER");

            // Runs after the CUSTOMER insert in the same batch, so MAX(CUSTOMER_CODE) picks up the
            // code just assigned as long as it is the table's largest.
            cmdBuilder.AppendLine("INSERT INTO CUSTOMER_CRM (");
            cmdBuilder.AppendLine("  CUSTOMER_CODE");
            cmdBuilder.AppendLine(", EMPLOYEE_CODE");
            cmdBuilder.AppendLine(", ALIAS");
            cmdBuilder.AppendLine(", BIRTHDAY");
            cmdBuilder.AppendLine(", BIRTHTYPE");
            cmdBuilder.AppendLine(", MARRIAGEDATE");
            cmdBuilder.AppendLine(", BAS_JB)");
            cmdBuilder.AppendLine("SELECT  TOP 1");
            cmdBuilder.AppendLine("MAX(CUSTOMER_CODE)");
            // EMPLOYEE_CODE is NULL when list[17] is empty, otherwise quoted.
            cmdBuilder.AppendLine(", " + ((string.IsNullOrEmpty(list[17])) ? "NULL" : AddSC(list[17], true)));
            cmdBuilder.AppendLine(", " + AddSC_N(list[12], true));
            // list[13] serves as the format string and "d" as its argument, so the text passes
            // through unchanged unless it contains braces; the same holds for list[14].
            cmdBuilder.AppendLine(", " + AddSC(string.Format(list[13], "d"), true));
            cmdBuilder.AppendLine(", " + AddSC("0", true));
            cmdBuilder.AppendLine(", " + AddSC(string.Format(list[14], "d"), true));
            cmdBuilder.AppendLine(", " + AddSC(list[15], true));
            cmdBuilder.AppendLine("FROM CUSTOMER");

            // Read before the batch runs, with the same expression as the CUSTOMER insert, so it
            // equals the code that insert assigns when no other insert happens in between.
            string findMaxCode = clsDBProcess.DBSelect("select ISNULL(MAX(CUSTOMER_CODE),10000000) + 1 from CUSTOMER", true);
            InsertLocations(cmdBuilder, findMaxCode, list[7].Trim());

            DataTable dt = new DataTable();

            // DB에 Insert에 성공했을 경우와 실패했을 경우로 나눈다.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(cmdBuilder.ToString(), dt))       // 고객정보를 성공적으로 저장한 경우
            {
                // Shown for every row that passed the duplicate checks, success or failure alike.
                F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1099"), clsConfig.getmsg("1000"));
                msg.ShowDialog();
            }
            else            // 고객정보를 저장하지 못한 경우
            {
                F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), clsConfig.getmsg("1001"));
                msg.ShowDialog();
            }
        }     
        
        // Address를 넘김으로써 주소 정보를 입력할 쿼리문을 완성해 cmdBuilder에 추가 시킨다.
        private void InsertLocations(StringBuilder cmdBuilder, string customerCode, string address)
        {
            // Address codes continue from the current CUSTOMER_ADDRESS maximum, starting at
            // 100000001 for an empty table.
            string temp = clsDBProcess.DBSelect("select ISNULL(MAX(ADDRESS_CODE), 100000000) + 1 from CUSTOMER_ADDRESS", true);         // 고객 주소 코드
            if (address.IndexOf('|') != -1)
            {
                // 주소가 여러 개면 구분자로 나눔
                string[] addrs = address.Split('|');

                // Example: temp "100000005" and address "A|B" give codes 100000005 and 100000006;
                // empty pieces, as in "A||B", still produce rows with N''.
                for (int i = 0; i < addrs.Length; i++)
                {
                    cmdBuilder.AppendLine(string.Format(
@"insert into CUSTOMER_ADDRESS (ADDRESS_CODE, CUSTOMER_CODE, Address, Hide)
                          values('{0}', '{1}', {2}, 0);",
(Convert.ToInt64(temp) + i).ToString(), customerCode, AddSC_N(addrs[i], false)));
                }
            }
            else
            {
                // An empty address still produces one row, because AddSC_N with _bUsedNull false
                // yields N''.
                cmdBuilder.AppendLine(string.Format(
@"insert into CUSTOMER_ADDRESS (ADDRESS_CODE, CUSTOMER_CODE, Address, Hide)
                          values('{0}', '{1}', {2}, 0);",
temp, customerCode, AddSC_N(address, false)));
            }
        }
        
        // DB insert를 위한 문자열 편집 메서드
        // 고객정보를 insert 할 때 사용된다.
        private string AddSC(string _str, bool _bUsedNull)
        {
            // With _bUsedNull, null or empty input becomes the bare NULL keyword; otherwise the
            // value is quoted after doubling single quotes, so O'Neil becomes 'O''Neil' and an
            // empty value becomes ''.
            if (_bUsedNull)
            {
                if (!string.IsNullOrEmpty(_str))
                {
                    return string.Format("'{0}'", EscapeSql(_str));
                }
                else
                {
                    return "NULL";
                }
            }
            else
            {
                return string.Format("'{0}'", EscapeSql(_str));
            }
        }

        // DB insert 를 위한 문자열 편집 메서드
        // 고객정보를 insert 할 때 사용된다.
        private string AddSC_N(string _str, bool _bUsedNull)
        {
            // Same rules as AddSC, plus the N prefix, which makes SQL Server read the literal as
            // Unicode.
            if (_bUsedNull)
            {
                if (!string.IsNullOrEmpty(_str))
                {
                    return string.Format("N'{0}'", EscapeSql(_str));
                }
                else
                {
                    return "NULL";
                }
            }
            else
            {
                return string.Format("N'{0}'", EscapeSql(_str));
            }
        }

        // 문자열 리터럴 안의 작은따옴표를 이스케이프한다.
        private string EscapeSql(string _str)
        {
            // Null passes through; string.Format then renders it as empty, so callers produce ''.
            if (_str == null)
            {
                return _str;
            }

            return _str.Replace("'", "''");
        }

        #endregion

        #region Grid for POS grid UI

        // POS UI의 grdMatch 부분에서 5줄씩 위로 이동
        private void btnGridUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Pages up five rows, stopping at the top: first shown row 7 becomes 2, row 3 becomes
            // 0.
            if (grdMatch.FirstDisplayedScrollingRowIndex > 4)
            {
                grdMatch.FirstDisplayedScrollingRowIndex = grdMatch.FirstDisplayedScrollingRowIndex - 5;
            }
            else
            {
                grdMatch.FirstDisplayedScrollingRowIndex = 0;
            }
        }

        // POS UI의 grdMatch 부분에서 5줄씩 아래로 이동
        private void btnGridDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Example: first shown row 10 becomes 15.
            if (grdMatch.FirstDisplayedScrollingRowIndex < grdMatch.Rows.Count)
            {
                grdMatch.FirstDisplayedScrollingRowIndex = grdMatch.FirstDisplayedScrollingRowIndex + 5;
            }
        }

        #endregion

        #region Grid for CSV

        // CSV의 grdCSV 부분에서 5줄씩 윗줄로 이동
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // The new value goes straight to the grid; the code does no range check of its own.
            grdCSV.TopRow = grdCSV.TopRow - 5;
        }

        // CSV의 grdCSV 부분에서 5줄씩 아랫줄로 이동
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdCSV.TopRow = grdCSV.TopRow + 5;
        }

        // CSV의 grdCSV 부분에서 3줄씩 좌측으로 이동
        private void btnLeft_MouseClick(object sender, MouseEventArgs e)
        {
            // Moves by three columns, not rows.
            grdCSV.LeftCol = grdCSV.LeftCol - 3;
        }

        // CSV의 grdCSV 부분에서 3줄씩 우측으로 이동
        private void btnRight_MouseClick(object sender, MouseEventArgs e)
        {
            grdCSV.LeftCol = grdCSV.LeftCol + 3;
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it has been set; base.Dispose
            // runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
