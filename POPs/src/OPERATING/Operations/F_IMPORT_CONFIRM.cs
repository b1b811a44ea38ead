/*
 * Shows a customer import as two grids and writes the confirmed rows to the database. The match
 * grid pairs each column of the supplied DataTable with a target customer field. The result grid
 * is rebuilt from that pairing every time it changes. On save, every row is checked first, and
 * then each new customer is inserted with its own SQL batch. Rows whose phone or mobile already
 * exists are skipped. The dialog closes with OK only if at least one customer was written.
 */
namespace POPs.OPERATING.Operations
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using C1.Win.C1FlexGrid;
    using ZENMETOR.Util;
    using RENRAVEL.CustomControl.Buttons;
    using POPs.UTIL;


    public class F_IMPORT_CONFIRM : POSForm
    {
        /// <summary>
        /// Only keeps the table reference here. The grids are filled later, in the Load handler.
        /// </summary>
        public F_IMPORT_CONFIRM(DataTable excelDataTable)
        {
            this.InitializeComponent();
            this.Excel_DataTable = excelDataTable;
        }

        /// <summary>
        /// The match grid must be filled first, because LoadResultGrid builds its columns from the
        /// match grid's rows.
        /// </summary>
        private void F_IMPORT_CONFIRM_Load(object sender, EventArgs e)
        {
            this.LoadMatchGrid();
            this.LoadResultGrid();
        }

        private void LoadMatchGrid()
        {
            // Cutting the row count back to 1 keeps only the header row, so a reload never keeps
            // stale mapping rows.
            this.matchGrid.Rows.Count = 1;
            for (int i = 0; i < this.Excel_DataTable.Columns.Count; i++)
            {
                // Adds one mapping row per source column. Column 0 holds the source caption and
                // column 1 holds the chosen target field.
                Row row = this.matchGrid.Rows.Add();
                row[0] = this.Excel_DataTable.Columns[i].Caption;

                string[] list = this.matchGrid.Cols[1].ComboList.Split('|');
                // Preselects a target only when the caption equals a combo entry, ignoring case.
                // The source caption itself is copied, not the combo entry's spelling.
                if (list.Any(l => l.ToLower() == row[0].ToString().ToLower()))
                {
                    row[1] = row[0];
                }
            }
        }


        private void LoadResultGrid()
        {
            // column 설정
            this.resultGrid.Rows.Count = 1;
            // Setting the column count to 0 drops every column, fixed ones included, so grid
            // column indexes line up directly with mapped fields.
            this.resultGrid.Cols.Count = 0;
            foreach (Row row in this.matchGrid.Rows)
            {
                // Skips the header row and any mapping row whose target field is still empty.
                if (row.Index != 0 && row[0] != null && row[1] != null)
                {
                    Column col = this.resultGrid.Cols.Add();
                    col.Caption = row[1].ToString();
                    col.Name = row[1].ToString();
                    // UserData remembers which source column feeds this target column, so the data
                    // pass below can read it by caption.
                    col.UserData = row[0].ToString();
                    col.TextAlign = TextAlignEnum.CenterCenter;
                }
            }

            // data를 맵핑
            foreach (DataRow row in this.Excel_DataTable.Rows)
            {
                Row resultRow = this.resultGrid.Rows.Add();
                for (int j = 0; j < resultGrid.Cols.Count; j++)
                {
                    // Copies each cell by source column name. A source column with no mapping is
                    // therefore never shown or saved.
                    resultRow[j] = row[resultGrid.Cols[j].UserData.ToString()];
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            return;
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // The grid has ScrollBars set to None, so these buttons page the mapping list five
            // rows at a time.
            this.matchGrid.TopRow -= 5;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            this.matchGrid.TopRow += 5;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            return;
        }

        private void matchGrid_SelChange(object sender, EventArgs e)
        {
        }

        private void matchGrid_AfterEdit(object sender, RowColEventArgs e)
        {
            // Any mapping change rebuilds the whole result grid, so its columns always match the
            // current pairing.
            this.LoadResultGrid();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs a validation pass over all rows before anything is written, so one bad row
                // stops the whole save. A field with no mapped column reads as empty. For example,
                // if nothing is mapped to "Last Name", every row fails.
                foreach (Row row in this.resultGrid.Rows)
                {
                    if (row.Index != 0)
                    {
                        string lastName = GetRowValue(row, "Last Name");
                        string phone1 = GetRowValue(row, "Phone Number");
                        string phone2 = GetRowValue(row, "Mobile");

                        if (lastName == string.Empty || (phone1 == string.Empty && phone2 == string.Empty))
                        {
                            PME_Common.ShowMessageDialog(6105);
                            return;
                        }
                    }
                }

                // The dialog stays open on failure or on an exception. Only success sets OK.
                if (this.InsertCustomer())
                {
                    PME_Common.ShowSaveSucessfulDialog();

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    PME_Common.ShowSaveFailedDialog();
                }
            }
            catch
            {
                PME_Common.ShowSaveFailedDialog();
            }
        }

        /// <summary>
        /// Handles one customer per grid row. Each row's statements run in their own DBExec call,
        /// and SQL is cleared after each success. Rows already executed are not undone here if a
        /// later row fails. Returns true only if at least one row was inserted, so an import where
        /// every row is a duplicate reports failure.
        /// </summary>
        private bool InsertCustomer()
        {
            StringBuilder SQL = new StringBuilder();
            bool inserted = false;

            foreach (Row row in this.resultGrid.Rows)
            {
                if (row.Index != 0)
                {
                    // 고객코드
                    string customerCode = clsDBProcess.DBSelect("select ISNULL(MAX(CUSTOMER_CODE),10000000) + 1 from CUSTOMER", true);
                    // 고객구분 일반
                    string customerType = "0";
                    // 고객그룹 
                    string customerGroup = resultGrid.Cols.IndexOf("Member Group") == -1 ? "" : EscapeSql("MB" + GetCategoryCode(GetRowValue(row, "Member Group")));
                    // 고객카드
                    string customerCard = EscapeSql(GetRowValue(row, "Membership Card"));
                    // 성
                    string lastName = EscapeSql(GetRowValue(row, "Last Name"));
                    // 중간이름
                    string middleName = EscapeSql(GetRowValue(row, "Middle Name"));
                    // 이름
                    string firstName = EscapeSql(GetRowValue(row, "First Name"));
                    // 성별
                    string gender = EscapeSql(GetRowValue(row, "Gender"));
                    // 사무실전화
                    string phone = EscapeSql(GetRowValue(row, "Phone Number"));
                    // 휴대전화
                    string mobile = EscapeSql(GetRowValue(row, "Mobile"));
                    // 이메일
                    string email = EscapeSql(GetRowValue(row, "E-mail"));
                    // 메모
                    string memo = EscapeSql(GetRowValue(row, "Memo"));
                    // 주소
                    string address = EscapeSql(GetRowValue(row, "Addresses"));

                    // Looks up the phone number against both the PHONE and MOBILE columns. If
                    // there is no hit, the mobile number is tried the same way. An empty value
                    // skips its query.
                    string checkDuplicatePhoneNo = phone == string.Empty ? "" : clsDBProcess.DBSelect("SELECT CUSTOMER_CODE FROM CUSTOMER WHERE PHONE='" + phone + "' OR MOBILE='" + phone + "'", true);

                    if (string.IsNullOrWhiteSpace(checkDuplicatePhoneNo))
                    {
                        checkDuplicatePhoneNo = mobile == string.Empty ? "" : clsDBProcess.DBSelect("SELECT CUSTOMER_CODE FROM CUSTOMER WHERE PHONE='" + mobile + "' OR MOBILE='" + mobile + "'", true);

                        if (string.IsNullOrWhiteSpace(checkDuplicatePhoneNo))
                        {
                            SQL.AppendLine("INSERT INTO CUSTOMER (");
                            SQL.AppendLine("  CUSTOMER_CODE");
                            SQL.AppendLine(", CUSTOMERTYPE");
                            SQL.AppendLine(", CUSTOMER_GROUP");
                            SQL.AppendLine(", CUSTOMER_CARD");
                            SQL.AppendLine(", LASTNAME");
                            SQL.AppendLine(", MIDDLEINITIAL");
                            SQL.AppendLine(", FIRSTNAME");
                            SQL.AppendLine(", SEX");
                            SQL.AppendLine(", PHONE");
                            SQL.AppendLine(", MOBILE");
                            SQL.AppendLine(", MAIL");
                            SQL.AppendLine(", NOTE1");
                            SQL.AppendLine(") values (");
                            SQL.AppendLine("'" + customerCode + "'");
                            SQL.AppendLine(",'" + customerType + "'");
                            SQL.AppendLine(",'" + customerGroup + "'");
                            SQL.AppendLine(",'" + customerCard + "'");
                            SQL.AppendLine(",'" + lastName + "'");
                            SQL.AppendLine(",'" + middleName + "'");
                            SQL.AppendLine(",'" + firstName + "'");
                            SQL.AppendLine(",'" + gender + "'");
                            SQL.AppendLine(",'" + phone + "'");
                            SQL.AppendLine(",'" + mobile + "'");
                            SQL.AppendLine(",'" + email + "'");
                            SQL.AppendLine(",'" + memo + "'");
                            SQL.AppendLine(")");
                            // CUSTOMER_CRM
                            SQL.AppendLine("INSERT INTO CUSTOMER_CRM (");
                            SQL.AppendLine("  CUSTOMER_CODE");
                            SQL.AppendLine(", EMPLOYEE_CODE");
                            SQL.AppendLine(") values (");
                            SQL.AppendLine("'" + customerCode + "'");
                            SQL.AppendLine(",'" + clsUtil.getempno() + "'");
                            SQL.AppendLine(")");
                            SQL.AppendLine();
                            // Both phone list rows are written even when a number is empty: type G
                            // carries the phone and type P carries the mobile.
                            SQL.AppendLine(string.Format("INSERT INTO CUSTOMER_TELLIST VALUES('{0}', '{1}', '{2}', null)", customerCode, phone, "G"));
                            SQL.AppendLine(string.Format("INSERT INTO CUSTOMER_TELLIST VALUES('{0}', '{1}', '{2}', null)", customerCode, mobile, "P"));

                            string[] addressList;

                            // Splits the address field on '|', and each part becomes its own
                            // address row. An empty field still produces one row with an empty
                            // address.
                            if (address.IndexOf('|') != -1)
                            {
                                addressList = address.Split('|');
                            }
                            else
                            {
                                addressList = new string[] { address };
                            }

                            // Reads the highest address code once and increments it locally. For
                            // example, if the maximum is 100000005, two addresses get 100000006
                            // and 100000007. An empty table starts at 100000001.
                            string max = clsDBProcess.DBSelect("select ISNULL(MAX(ADDRESS_CODE), 100000000) + 1 from CUSTOMER_ADDRESS", true);


                            foreach (string addr in addressList)
                            {
                                SQL.AppendLine(string.Format(@"insert into CUSTOMER_ADDRESS (ADDRESS_CODE, CUSTOMER_CODE, Address, HIDE)
                                values('{0}', '{1}', '{2}', 0);", max, customerCode, addr));
                                max = (int.Parse(max) + 1).ToString();
                            }

                            // Any result of -1 or lower aborts the remaining rows and returns
                            // false.
                            if (clsDBProcess.DBExec(SQL.ToString(), true, false) > -1)
                            {
                                SQL.Clear();
                                inserted = true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            return inserted;
        }

        /// <summary>
        /// Finds the code for a member-group name under header 'MB'. If the name is missing, it
        /// inserts the name with the next code (100 when none exist yet) and then reads the code
        /// back with the same query.
        /// </summary>
        private string GetCategoryCode(string categoryName)
        {
            SqlCommand sqlcmd = new SqlCommand();
            StringBuilder sb = new StringBuilder();

            string reVal = clsDBProcess.DBSelect(string.Format("select BASD_CODE from BAS_D where BASH_CODE='MB' and NAME='{0}'", EscapeSql(categoryName)), true);

            if (reVal != "")
            {
                return reVal;
            }

            sb.AppendLine("DECLARE @BASD_CODE INT");
            sb.AppendLine("SELECT @BASD_CODE = ISNULL(MAX(BASD_CODE), 99) + 1");
            sb.AppendLine("  FROM BAS_D");
            sb.AppendLine("  WHERE BASH_CODE = 'MB'");
            sb.AppendLine("");
            sb.AppendLine("INSERT INTO BAS_D (BASH_CODE, BASD_CODE, NAME, HIDE)");
            sb.AppendLine("VALUES ('MB', @BASD_CODE, @name, '0')");

            // AddWithValue returns the parameter, and its Value is then overwritten with the name.
            // The enum passed in is never what gets sent.
            sqlcmd.Parameters.AddWithValue("@name", System.Data.SqlDbType.NVarChar).Value = categoryName;

            sqlcmd.CommandText = sb.ToString();

            clsDBProcess.DBExec(sqlcmd);

            return clsDBProcess.DBSelect(string.Format("select BASD_CODE from BAS_D where BASH_CODE='MB' and NAME='{0}'", EscapeSql(categoryName)), true);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' literal; for example, O'Brien
        /// becomes O''Brien. A null value stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Reads a cell by target-field column name. It returns an empty string when no source
        /// column is mapped to that field.
        /// </summary>
        private string GetRowValue(Row row, string column)
        {
            if (resultGrid.Cols.IndexOf(column) != -1)
            {
                return row[column].ToString();
            }
            return "";
        }

        private void matchGrid_KeyDownEdit(object sender, KeyEditEventArgs e)
        {
        }

        /// <summary>
        /// 사용하는 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The match grid's columns and target combo list come from the resource ColumnInfo. The
        /// result grid's columns are built at runtime by LoadResultGrid.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_IMPORT_CONFIRM));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.resultGrid = new ZENMETOR.Util.POSGrid();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnCancel = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.matchGrid = new ZENMETOR.Util.POSGrid();
            this.label30 = new ZENMETOR.Util.POSLabel();
            this.label31 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.matchGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.resultGrid);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.btnCancel);
            this.pnlCenter.Controls.Add(this.matchGrid);
            this.pnlCenter.Controls.Add(this.label30);
            this.pnlCenter.Controls.Add(this.label31);
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1117, 589);
            this.pnlCenter.TabIndex = 347;
            // 
            // resultGrid
            // 
            this.resultGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.resultGrid.AllowEditing = false;
            this.resultGrid.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.resultGrid.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.resultGrid.BackColor = System.Drawing.Color.White;
            this.resultGrid.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.resultGrid.BRightSearch = false;
            this.resultGrid.ColumnInfo = "0,0,0,0,0,100,Columns:";
            this.resultGrid.ExtendLastCol = true;
            this.resultGrid.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.resultGrid.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resultGrid.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.resultGrid.Location = new System.Drawing.Point(309, 43);
            this.resultGrid.Name = "resultGrid";
            this.resultGrid.Rows.Count = 13;
            this.resultGrid.Rows.DefaultSize = 18;
            this.resultGrid.Rows.MinSize = 49;
            this.resultGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.resultGrid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.resultGrid.Size = new System.Drawing.Size(653, 522);
            this.resultGrid.StyleInfo = resources.GetString("resultGrid.StyleInfo");
            this.resultGrid.TabIndex = 20051;
            this.resultGrid.Tag = "";
            this.resultGrid.TagEx = null;
            this.resultGrid.UseAutoSizeCol = false;
            this.resultGrid.UserData2 = null;
            this.resultGrid.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Classic;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(315, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(243, 21);
            this.label2.TabIndex = 20049;
            this.label2.Tag = "1028";
            this.label2.Text = "Result :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(306, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 20050;
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = global::POPs.NResource.btnDown_on_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = global::POPs.NResource.btnDown_off_116x58;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(988, 104);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = global::POPs.NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(116, 58);
            this.btnDown.TabIndex = 20048;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = global::POPs.NResource.btnUp_on_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = global::POPs.NResource.btnUp_off_116x58;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(988, 43);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = global::POPs.NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(116, 58);
            this.btnUp.TabIndex = 20047;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(988, 508);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 20046;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.DisableForeColor = System.Drawing.Color.White;
            this.btnCancel.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnCancel.LanguageID = "1100";
            this.btnCancel.Location = new System.Drawing.Point(988, 444);
            this.btnCancel.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCancel.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(116, 58);
            this.btnCancel.TabIndex = 20045;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // matchGrid
            // 
            this.matchGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.matchGrid.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.matchGrid.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.matchGrid.BackColor = System.Drawing.Color.White;
            this.matchGrid.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.matchGrid.BRightSearch = false;
            this.matchGrid.ColumnInfo = resources.GetString("matchGrid.ColumnInfo");
            this.matchGrid.ExtendLastCol = true;
            this.matchGrid.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.matchGrid.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.matchGrid.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.matchGrid.Location = new System.Drawing.Point(32, 43);
            this.matchGrid.Name = "matchGrid";
            this.matchGrid.Rows.Count = 1;
            this.matchGrid.Rows.DefaultSize = 18;
            this.matchGrid.Rows.MinSize = 49;
            this.matchGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.matchGrid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.matchGrid.Size = new System.Drawing.Size(249, 522);
            this.matchGrid.StyleInfo = resources.GetString("matchGrid.StyleInfo");
            this.matchGrid.TabIndex = 342;
            this.matchGrid.Tag = "1229|1262|1267";
            this.matchGrid.TagEx = null;
            this.matchGrid.UseAutoSizeCol = false;
            this.matchGrid.UserData2 = null;
            this.matchGrid.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
            this.matchGrid.SelChange += new System.EventHandler(this.matchGrid_SelChange);
            this.matchGrid.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.matchGrid_AfterEdit);
            this.matchGrid.KeyDownEdit += new C1.Win.C1FlexGrid.KeyEditEventHandler(this.matchGrid_KeyDownEdit);
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Navy;
            this.label30.Location = new System.Drawing.Point(38, 19);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(243, 21);
            this.label30.TabIndex = 339;
            this.label30.Tag = "1028";
            this.label30.Text = "Match columns :";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Navy;
            this.label31.Location = new System.Drawing.Point(29, 28);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(4, 4);
            this.label31.TabIndex = 340;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(314, 32);
            this.label1.TabIndex = 345;
            this.label1.Tag = "5049";
            this.label1.Text = "Import Customer";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(1076, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 346;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_IMPORT_CONFIRM
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(1137, 649);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_IMPORT_CONFIRM";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_IMPORT_CONFIRM_Load);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.matchGrid)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The source rows. They are read again on every rebuild of the result grid.
        /// </summary>
        private System.Data.DataTable Excel_DataTable;

        private bool downFlag = false;

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        /// <summary>
        /// Column 0 holds the source caption and column 1 holds the target field picked from the
        /// combo list. Editing column 1 triggers a rebuild of the result grid.
        /// </summary>
        private ZENMETOR.Util.POSGrid matchGrid;
        private ZENMETOR.Util.POSLabel label30;
        private ZENMETOR.Util.POSLabel label31;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnCancel;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        /// <summary>
        /// Its columns are named after target fields, so GetRowValue can find values by field name
        /// whatever the source captions are.
        /// </summary>
        private ZENMETOR.Util.POSGrid resultGrid;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
    }
}
