/*
 * A settings form that lists the POS terminals from the POS table in a grid and lets the user load
 * one into the edit fields, add a new one, update it or delete it. On load it binds the model and
 * type combos, fills the grid, selects the first terminal and snapshots the control values that
 * the close button later compares against. The POS_ID field drives the save path: the grid click
 * sets it, InitData and the Add button clear it, an empty value makes SaveData insert, and SavePos
 * fills it from the inserted row. Before each save, btnModelSet_MouseClick copies the chosen
 * model's device defaults from BAS_D into the printer, display and card reader fields. A new
 * terminal then gets its POS row first and a batch of default POSUNIT device rows second. Type 11
 * terminals also carry an enterprise mode, which is chosen in a separate dialog and written
 * together with the POS row.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using C1.Win.C1FlexGrid;
using POPs.OPERATING.Settings;
using POPs.UTIL;
using DorteRel.Repositories;
using System.Windows.Forms;
using ZENMETOR.Util;
using static ZENMETOR.Util.clsConfig;

#endregion

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// F_SET_POSADD_N에 대한 요약 설명입니다.
    /// </summary>
    public class F_SET_POSADD_N : POSForm
    {
        /// <summary>
        /// Snapshot of the form's control values, taken on load, at the end of InitData and after
        /// each grid click; btnClose_Click compares the current controls with it to decide whether
        /// to ask about saving.
        /// </summary>
        private List<string> mCurrentList;
        /// <summary>
        /// Enterprise mode used only for type 11 terminals. The grid click sets it from the row's
        /// Mode column and the settings dialog replaces it; InitData does not reset it, so it keeps
        /// the last loaded or chosen value until one of those runs again.
        /// </summary>
        private Models.Enum.EnterprisePOSModeEnum mode;

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel posPanel11;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        private ZENMETOR.Util.POSLabel lblMessage;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSComboBox cmbPOSModel;
        private ZENMETOR.Util.POSLabel label9;
        private ZENMETOR.Util.POSLabel label12;
        private ZENMETOR.Util.POSTextBox txtSerial;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel lblPOSModel;
        private ZENMETOR.Util.POSTextBox txtPosname;
        private ZENMETOR.Util.POSLabel label8;
        private ZENMETOR.Util.POSLabel lblPOSName;
        private ZENMETOR.Util.POSComboBox cmbType;
        private ZENMETOR.Util.POSGrid grdPOSList;
        protected ZENMETOR.Util.POSLabel lblLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSettings;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNew;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoLoginStart;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoLoginEachRole;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSLabel label6;
        private System.Windows.Forms.Panel pnlSecurity;

        /// <summary>
        /// Identifier of the terminal being edited. An empty string sends SaveData down the insert
        /// branch, and any other value makes it update the POS row with this ID.
        /// </summary>
        private string POS_ID = string.Empty;
        /// <summary>
        /// These six fields hold the device model names and ports that btnModelSet_MouseClick
        /// copies from the chosen model's BAS_D row, with single quotes already doubled. The device
        /// INSERT builders format them straight into SQL text. InitData resets all six to empty.
        /// </summary>
        private string ReceiptModelName = string.Empty;
        private string ReceiptPrintPort = string.Empty;
        private string CustomerDisplayModel = string.Empty;
        private string CDPPort = string.Empty;
        private string MSRModel = string.Empty;
        private string MSRPort = string.Empty;

        /// <summary>
        /// The default serial port setting given to every new device row.
        /// </summary>
        private string DefaultPortproperty = "9600,None,8,One,None,4096,2048,False,False,False,63";

        /// <summary>
        /// The designer builds every control and wires the event handlers; the lists are bound
        /// later, in the Load handler.
        /// </summary>
        public F_SET_POSADD_N()
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();

            // The designer gives the type combo a Tag of eleven pipe-separated message keys; here
            // it is cut down to the first key.
            if (clsConfig.appType == clsConfig.AppType.Mart)
            {
                // In the Mart app type, the type combo's Tag is set to the first type's message
                // key only.
                cmbType.Tag = "1350";
            }
        }

        /// <summary>
        /// The order matters: both combos must be bound before the grid click runs, because that
        /// click sets cmbPOSModel.SelectedValue to a model code and cmbType.SelectedValue to an
        /// int, and neither can match anything while its list is unbound.
        /// </summary>
        private void F_SET_POSADD_N_Load(object sender, EventArgs e)
        {
            LoadPOSModel();
            LoadGrid();
            LoadPOS();

            // Row 0 is the fixed header, so more than one row means at least one terminal exists;
            // selecting row 1 fills the form with it.
            if (grdPOSList.Rows.Count > 1)
            {
                grdPOSList.Row = 1;
                // The sender and event arguments are passed as null because the click handler
                // reads only the grid's current row.
                this.grdPOSList_Click(null, null);
            }

            // This snapshot of the control values is what btnClose_Click compares against to
            // detect unsaved edits.
            this.mCurrentList = OperationsUtil.GetControl(this);
        }

        /// <summary>
        /// Binds the type combo to pairs of display text and integer type code, so
        /// cmbType.SelectedValue is a boxed int. That is why every other method casts it with
        /// (int). Display texts come from message keys, except the last entry, whose text is
        /// written out.
        /// </summary>
        private void LoadPOS()
        {
            var tempList = new List<KeyValuePair<string, int>>();
            tempList.Add(new KeyValuePair<string, int>(ZENMETOR.Util.clsConfig.getmsg("1350"), 0));
            tempList.Add(new KeyValuePair<string, int>(ZENMETOR.Util.clsConfig.getmsg("1351"), 1));
            tempList.Add(new KeyValuePair<string, int>(ZENMETOR.Util.clsConfig.getmsg("1352"), 2));
            tempList.Add(new KeyValuePair<string, int>(ZENMETOR.Util.clsConfig.getmsg("6129"), 3));
            tempList.Add(new KeyValuePair<string, int>(ZENMETOR.Util.clsConfig.getmsg("6285"), 4));
            tempList.Add(new KeyValuePair<string, int>(ZENMETOR.Util.clsConfig.getmsg("6347"), 5));
            tempList.Add(new KeyValuePair<string, int>(ZENMETOR.Util.clsConfig.getmsg("6348"), 6));
            tempList.Add(new KeyValuePair<string, int>(ZENMETOR.Util.clsConfig.getmsg("6381"), 7));
            tempList.Add(new KeyValuePair<string, int>(ZENMETOR.Util.clsConfig.getmsg("6586"), 8));
            tempList.Add(new KeyValuePair<string, int>(ZENMETOR.Util.clsConfig.getmsg("7518"), 9));
            // Value 10 is skipped; 11 is the type that shows the Settings button and writes
            // enterprise settings.
            tempList.Add(new KeyValuePair<string, int>("POPs Restaurant+", 11));

            // DisplayMember and ValueMember are set before DataSource, so the list is shown by its
            // Key text and returns its Value number as soon as it is bound.
            cmbType.DisplayMember = "Key";
            cmbType.ValueMember = "Value";
            cmbType.DataSource = tempList;

        }

        /// <summary>
        /// POS 모델을 로드
        /// </summary>
        private void LoadPOSModel()
        {
            // Builds the model list from the BAS_D rows whose group code is MD and whose FILED1 is
            // 'T', with a blank row placed first by the UNION ALL.
            StringBuilder sqlquery = new StringBuilder();

            // The blank first row stands for "no model", which the Add and Update handlers reject.
            sqlquery.AppendLine("SELECT '' AS BASD_CODE, '' AS NAME ");
            sqlquery.AppendLine("UNION ALL ");
            // The combo value joins the group code and the detail code, and btnModelSet_MouseClick
            // matches on that same joined form.
            sqlquery.AppendLine("SELECT BASH_CODE + CONVERT(NVARCHAR, BASD_CODE) AS BASD_CODE,NAME ");
            sqlquery.AppendLine("FROM BAS_D ");
            sqlquery.AppendLine("WHERE FILED1 = 'T' ");
            sqlquery.AppendLine("AND BASH_CODE = 'MD' ");

            DataTable dt = new DataTable();

            // If the query fails, the combo stays unbound with SelectedIndex -1, so the Add and
            // Update handlers stop at their SelectedIndex > 0 check and show message 1659.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sqlquery.ToString(), dt) == true)
            {
                cmbPOSModel.DisplayMember = "NAME";
                cmbPOSModel.ValueMember = "BASD_CODE";
                cmbPOSModel.DataSource = dt;
            }
        }

        /// <summary>
        /// POS 리스트를 데이터베이스에서 읽어 로드한다.
        /// </summary>
        private void LoadGrid()
        {
            // Reads every terminal with the name of its table group and its enterprise mode. The
            // LEFT JOINs keep terminals that have no table group or no enterprise settings row,
            // and give them null columns. Rows come back in POS_ID order, which is the order they
            // appear in the grid.
            StringBuilder sqlquery = new StringBuilder();
            sqlquery.AppendLine("SELECT P.POS_ID, P.NAME, P.POSTYPE, P.POSMODEL, P.POSSERIAL, P.SETTLE_BTN, P.USE_BUSI, P.USE_TABLEGROUP, T.NAME AS TABLEGROUPNAME, P.LANGUAGE, P.USE_TRANS, P.MENU_LANG, P.SECURITY, S.Mode ");
            sqlquery.AppendLine("FROM POS P");
            sqlquery.AppendLine("LEFT JOIN TAB_GROUP T ON P.USE_TABLEGROUP =  T.TABG_CODE ");
            sqlquery.AppendLine("LEFT JOIN POS_ENTERPRISE_SETTINGS S ON P.POS_ID =  S.POS_ID");
            sqlquery.AppendLine("ORDER BY POS_ID ");

            // All queries in this form go through the connection registered as COMMON.
            ZENMETOR.Util.DBManager dbcon = cGlobal.GetDBManager("COMMON");

            DataTable dtResult = new DataTable();

            // On success the grid is rebuilt from the result. On failure the grid keeps the rows
            // it already had and message 5638 is shown.
            if (dbcon.SelectQuery(sqlquery.ToString(), dtResult))
            {
                DrawPOSGrid(dtResult);
            }
            else
            {
                using (var msg = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                    msg.ShowDialog();
            }
        }

        /// <summary>
        /// 데이타바인딩 후 마무리 작업 화면설정
        /// </summary>
        /// <param name="dtResult">디비에서 받아온 데이타</param>
        private void DrawPOSGrid(DataTable dtResult)
        {
            // Keeps only the header row before the rows are added again.
            grdPOSList.Rows.Count = 1;

            // Only the ID and the name are placed in visible columns 0 and 1; POSTYPE, POSMODEL,
            // SECURITY, Mode and the rest are read later from the DataRow stored in UserData.
            foreach (DataRow row in dtResult.Rows)
            {
                Row rowUser = grdPOSList.Rows.Add();
                rowUser[0] = row["POS_ID"].ToString();
                rowUser[1] = row["NAME"].ToString();


                // The terminal this program is running on is shown in green.
                if (ZENMETOR.Util.clsUtil.getposid().ToString().Equals(rowUser[0].ToString()))
                {
                    rowUser.StyleNew.ForeColor = Color.Green;
                }

                // The whole data row is kept on the grid row; the click, license check and delete
                // handlers read it from here.
                rowUser.UserData = row;
            }
        }


        /// <summary>
        /// 입력된 POS 이름이 이미 등록된 건인지 체크한다.
        /// </summary>
        /// <returns>true - 존재한다. false - 존재하지 않는다.</returns>
        private bool ExistsName()
        {
            // Counts the terminals that already use the typed name. ExistsName returns true when
            // the count is above zero, and SaveData then rejects the save with message 5047.
            StringBuilder sqlquery = new StringBuilder();

            sqlquery.AppendLine("SELECT COUNT(*) FROM POS ");
            sqlquery.AppendLine("WHERE NAME = @name ");
            // When editing, the terminal's own row is excluded so that keeping its current name is
            // not treated as a duplicate.
            if (grdPOSList.Row > 0)
                sqlquery.AppendLine("   AND POS_ID <> @pos_id ");

            SqlCommand cmd = new SqlCommand();
            // The name is compared after trimming, the same way it is saved.
            cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtPosname.Text.Trim();
            // @pos_id is added even when the exclusion clause is left out, so both forms of the
            // query run with the same two parameters.
            cmd.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = POS_ID;

            cmd.CommandText = sqlquery.ToString();

            // For example, if another terminal is already named "Bar" and the user types " Bar ",
            // the trimmed name matches that row, the count is 1 and the method returns true.
            int result = Convert.ToInt32(cGlobal.GetDBManager("COMMON").SelectQuery(cmd));
            if (result > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 버튼 클릭시 폼 초기화
        /// </summary>
        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            // A model must be chosen first; index 0 is the blank row that LoadPOSModel adds at the
            // top of the list.
            if (cmbPOSModel.SelectedIndex > 0)
            {
                // Loads the chosen model's device defaults into the model and port fields before
                // the insert builders read them.
                this.btnModelSet_MouseClick(null, null);
            }
            else
            {
                using (var msg = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("1659")))
                    msg.ShowDialog();

                return;
            }

            // Clearing the selection and POS_ID makes SaveData take the insert branch even if a
            // grid row was selected.
            grdPOSList.Row = - 1;
            POS_ID = string.Empty;

            // A failed save resets the form; on success SaveData has already reloaded the grid and
            // cleared the inputs.
            if (this.SaveData() == false)
                this.InitData();
        }

        /// <summary>
        /// 버튼 클릭시 폼 초기화
        /// </summary>
        private void InitData()
        {
            // Returns the form to its blank new-terminal state: an empty POS_ID, the blank model
            // row at index 0, the first type in the list (value 0), the login-at-startup option
            // selected and no grid row selected.
            POS_ID = string.Empty;
            txtPosname.Text = string.Empty;
            txtSerial.Text = string.Empty;
            cmbPOSModel.SelectedIndex = 0;
            cmbType.SelectedIndex = 0;
            grdPOSList.Row = -1;

            ReceiptModelName = string.Empty;
            ReceiptPrintPort = string.Empty;
            CustomerDisplayModel = string.Empty;
            CDPPort = string.Empty;
            MSRModel = string.Empty;
            MSRPort = string.Empty;
            // Selecting this radio button means the next save writes SECURITY as "0".
            rdoLoginStart.Checked = true;
            // The model combo is enabled again here.
            cmbPOSModel.Enabled = true;

            // Taken after the reset so that a freshly cleared form is not reported as having
            // unsaved changes.
            this.mCurrentList = OperationsUtil.GetControl(this);
        }

        /// <summary>
        /// 버튼 클릭시 POS 데이타 저장
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // Runs the same model check as the Add button but keeps POS_ID. The selected terminal
            // is therefore updated, and if no terminal is loaded a new one is inserted.
            if (cmbPOSModel.SelectedIndex > 0)
            {
                this.btnModelSet_MouseClick(null, null);
            }
            else
            {
                using (var msg = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("1659")))
                    msg.ShowDialog();

                return;
            }

            // A failed save clears the form, which discards the user's edits along with POS_ID.
            if (this.SaveData() == false)
                this.InitData();
        }

        /// <summary>
        /// POS 데이타 저장
        /// </summary>
        /// <returns></returns>
        private bool SaveData()
        {
            // 입력데이타 검증
            if (txtPosname.Text == string.Empty)
            {
                // The empty-name check compares the untrimmed text, while the duplicate check and
                // the save both use the trimmed text.
                using (var msg = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("1301")))
                    msg.ShowDialog();

                return false;
            }

            // ExistsName reads grdPOSList.Row and POS_ID, which the Add button clears first, so
            // for a new terminal every existing row takes part in the duplicate check.
            if (this.ExistsName())
            {
                using (var msg = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("5047")))
                    msg.ShowDialog();

                return false;
            }

            // A type change is refused while the terminal still holds a certified license; the
            // check only applies to an existing terminal selected in the grid.
            if (POS_ID != string.Empty && grdPOSList.Row > 0 && POSLicenseExists())
            {
                // Message 6356 is shown when the type change is refused because a certified
                // license is still attached to the terminal.
                using (var msg = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("6356")))
                    msg.ShowDialog();

                return false;
            }

            // 신규
            if (POS_ID == string.Empty)
            {
                // Collects one SQL text per device builder, and ExecuteQuery then runs the whole
                // list together.
                ArrayList sqlalldata = new ArrayList();

                // The device inserts are built only after SavePos has committed the POS row,
                // because each builder calls getMaxPOSId and must see the new ID as the current
                // maximum.
                if (SavePos() == true)
                {
                    // The builders produce 23 POSUNIT rows in total: 13 printer rows, 2 customer
                    // display rows and one row each for the card reader, credit device, scanner,
                    // scale, caller ID, pager, Dallas and payment terminal.
                    sqlalldata.Add(SavePrint());
                    sqlalldata.Add(SaveCDP());
                    sqlalldata.Add(SaveMSR());
                    sqlalldata.Add(SaveCRedit());
                    sqlalldata.Add(SaveScanner());
                    sqlalldata.Add(SaveScaler());
                    sqlalldata.Add(SaveCallerID());
                    sqlalldata.Add(SavePager());
                    sqlalldata.Add(SaveDallas());
                    sqlalldata.Add(SavePaymentTerminal());

                    // All device inserts run as one batch, separate from the POS insert; if this
                    // batch fails the POS row already saved stays in place.
                    if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sqlalldata))
                    {
                        // Only types 5 and 9 get a cash drawer; on update, every other type has
                        // its drawer removed.
                        if ((int)cmbType.SelectedValue == 5 || (int)cmbType.SelectedValue == 9)
                            InsertOrUpdateCashDrawer();

                        // The success message is shown before the grid is reloaded and the form is
                        // cleared.
                        using (var msg = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                        {
                            msg.ShowDialog();
                            // The grid is reloaded first so that the new or renamed terminal
                            // appears, then InitData clears the selection and takes a new
                            // snapshot.
                            LoadGrid();
                            InitData();
                        }

                        return true;
                    }
                    else
                    {
                        // Message 1001 is shown when the device batch fails. The caller then runs
                        // InitData, which clears POS_ID even though the POS row was already
                        // inserted.
                        using (var msg = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("1001")))
                            msg.ShowDialog();
                        return false;
                    }
                }
                else
                {
                    using (var msg = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("1001")))
                        msg.ShowDialog();
                    return false;
                }
            }
                
            // 수정
            else 
            {
                // Type 0 enables all seven settle buttons; every other type starts with all of
                // them disabled. SavePos applies the same rule.
                var settleBtn = "0,0,0,0,0,0,0";
                // For example, type 0 stores "1,1,1,1,1,1,1", while type 5 stores "0,0,0,0,0,0,0".
                if((int)cmbType.SelectedValue == 0)
                {
                    settleBtn = "1,1,1,1,1,1,1";
                }

                // Updates the name, model, type, serial, settle buttons and security of the
                // selected terminal. The other columns keep the values that SavePos gave them.
                StringBuilder sqlquery = new StringBuilder();
                sqlquery.AppendLine("UPDATE POS ");
                sqlquery.AppendLine("SET NAME = @name ");
                sqlquery.AppendLine("	, POSMODEL = @posmodel ");
                sqlquery.AppendLine("	, POSTYPE = @postype ");
                sqlquery.AppendLine("	, POSSERIAL = @posserial ");
                sqlquery.AppendLine("	, SETTLE_BTN = @settle_btn ");
                // Every update overwrites REG_DATE with the server time and REG_EMPCODE with the
                // current employee number.
                sqlquery.AppendLine("	, REG_DATE = GETDATE() ");
                sqlquery.AppendLine("	, REG_EMPCODE = @reg_empcode ");
                sqlquery.AppendLine("	, SECURITY = @security ");
                sqlquery.AppendLine("WHERE POS_ID = @pos_id ");

                // For type 11, the enterprise settings upsert is appended to the same command and
                // shares @pos_id.
                if((int)cmbType.SelectedValue == 11)
                {
                    AppenedInsertOrUpdatePOPsEnterpriseQuery(sqlquery);
                }

                // The parameters match the named placeholders in the UPDATE text and in any
                // enterprise query appended to it.
                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtPosname.Text.Trim();

                // A null model is stored as an empty string, so a terminal can be updated without
                // a model list bound.
                if (cmbPOSModel.SelectedValue == null)
                    cmd.Parameters.AddWithValue("@posmodel", SqlDbType.Char).Value = string.Empty;
                else
                    cmd.Parameters.AddWithValue("@posmodel", SqlDbType.Char).Value = cmbPOSModel.SelectedValue.ToString();

                // The integer type is stored as text; for example, type 11 is written as "11".
                cmd.Parameters.AddWithValue("@postype", SqlDbType.Char).Value = ((int)cmbType.SelectedValue).ToString();
                cmd.Parameters.AddWithValue("@posserial", SqlDbType.VarChar).Value = txtSerial.Text.Trim();
                cmd.Parameters.AddWithValue("@settle_btn", SqlDbType.VarChar).Value = settleBtn;
                cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = clsUtil.getempno();
                // grdPOSList_Click reads SECURITY back and checks the "each role" option only when
                // the value is "1".
                cmd.Parameters.AddWithValue("@security", SqlDbType.Char).Value = rdoLoginEachRole.Checked ? "1" : "0";
                cmd.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = POS_ID;

                cmd.CommandText = sqlquery.ToString();

                // The whole UPDATE, and for type 11 the enterprise upsert too, is sent as one
                // command.
                if (cGlobal.GetDBManager("COMMON").ExecuteQuery(cmd))
                {
                    // The cash drawer is synchronised only after the POS row has been saved, and
                    // it uses the current trimmed name as the drawer name.
                    if ((int)cmbType.SelectedValue == 5 || (int)cmbType.SelectedValue == 9)
                        InsertOrUpdateCashDrawer();
                    else 
                        CashDrawerRepository.DeleteCashDrawerByPosID(POS_ID);

                    using (var msg = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    {
                        msg.ShowDialog();
                        LoadGrid();
                        InitData();
                    }

                    return true;
                }
                else
                {
                    using (var msg = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("1001")))
                        msg.ShowDialog();
                    return false;
                }
            }
        }

        /// <summary>
        /// POPs Restaurant+ Insert or Update 쿼리를 생성한다
        /// </summary>
        /// <param name="sbQuery"></param>
        private void AppenedInsertOrUpdatePOPsEnterpriseQuery(StringBuilder sbQuery)
        {
            // Creates the settings row when it is missing, so the UPDATE that follows always has a
            // row to change for @pos_id.
            sbQuery.AppendLine("IF NOT EXISTS (SELECT * FROM POS_ENTERPRISE_SETTINGS WHERE POS_ID = @pos_id)");
            // The BEGIN and END wrap the conditional INSERT, so the UPDATE below it runs in every
            // case.
            sbQuery.AppendLine("BEGIN");
            sbQuery.AppendLine("    INSERT INTO POS_ENTERPRISE_SETTINGS (POS_ID) VALUES (@pos_id)");
            sbQuery.AppendLine("END");

            sbQuery.AppendLine("UPDATE POS_ENTERPRISE_SETTINGS SET ");
            // The mode is written as its integer value; it is taken from the field set by the grid
            // click or the enterprise settings dialog, not from a parameter.
            sbQuery.AppendLine(string.Format("Mode = '{0}'", (int)mode));
            // Because the text uses @pos_id, the caller must either declare that variable in the
            // batch (SavePos) or pass it as a parameter (the update in SaveData).
            sbQuery.AppendLine("WHERE POS_ID = @pos_id");
        }

        /// <summary>
        /// Looks up the drawer code for POS_ID. A blank or missing code adds a new drawer for the
        /// terminal; otherwise the existing drawer is updated with the trimmed terminal name.
        /// </summary>
        private void InsertOrUpdateCashDrawer()
        {
            var code = CashDrawerRepository.GetCashDrawerCodeByPosID(POS_ID);

            if(string.IsNullOrWhiteSpace(code) == true)
                CashDrawerRepository.InsertCashDrawer(txtPosname.Text.Trim(), false, POS_ID);
            else
                CashDrawerRepository.UpdateCashDrawer(code, txtPosname.Text.Trim(), false, POS_ID);
        }

        /// <summary>
        /// POS Licence가 존재하는지 확인한다
        /// POS타입이 변경될 시점에 사용
        /// POS타입을 변경하기 전 라이센스를 Unregist해야함
        /// </summary>
        /// <returns>true - POS 타입이 변경될 시점에 잘못된 상황에서 DB가 관리, false - 정상 상황</returns>
        private bool POSLicenseExists()
        {
            // Compares the selected type against the type loaded from the database for the grid
            // row, so the license query runs only when the type actually changes.
            var userData = grdPOSList.Rows[grdPOSList.Row].UserData as DataRow;
            // The UserData is null for a row that DrawPOSGrid did not fill, and in that case no
            // license check runs. For example, if the stored type is 0 and the user picks 5, the
            // query runs; if the user picks 0 again, it does not.
            if(userData != null && (int)cmbType.SelectedValue != Convert.ToInt32(userData["POSTYPE"]))
            {
                var sbSQL = new StringBuilder();
                sbSQL.AppendLine("SELECT COUNT(*) FROM POS_LICENSE PL");
                // Single quotes in POS_ID are doubled because the value is placed directly into
                // the SQL text.
                sbSQL.AppendLine("WHERE PL.POS_ID = '" + (POS_ID ?? string.Empty).Replace("'", "''") + "' AND PL.CERTIFY_NUMBER IS NOT NULL");

                // Any count other than "0" counts as a license, including a failed query that
                // returns something else.
                if (clsDBProcess.DBSelect(sbSQL.ToString(), true) != "0") 
                { 
                    return true; 
                }
                return false;
            }

            return false;
        }


        /// <summary>
        /// POS 타입이 KDS일 경우, KDS에 보이게 될 카테고리를 POS_ID별로 저장
        /// </summary>
        /// <returns></returns>
        private object SaveKDSCategory()
        {
            // Takes its ID from the current maximum POS_ID, so it must run after the new POS row
            // is inserted.
            string pos_id = getMaxPOSId();

            StringBuilder sqlquery = new StringBuilder();

            sqlquery.AppendLine("DELETE FROM KDS_CATEGORY WHERE KDS_POSID = '" + pos_id + "'");
            sqlquery.AppendLine("INSERT INTO KDS_CATEGORY SELECT " + pos_id + " , GROUP_CODE FROM MENU_GROUP");

            return sqlquery.ToString();
        }


        /// <summary>
        /// DALLAS 데아터 저장
        /// </summary>
        /// <returns>성공 여부</returns>
        private string SaveDallas()
        {
            // Adds one G01 row named DALLAS with empty STR1 and STR2 for the newest terminal.
            StringBuilder sqlquery = new StringBuilder();

            sqlquery.AppendLine("INSERT INTO POSUNIT ");
            sqlquery.AppendLine(" ( POS_ID, UNITTYPE, NAME, STR1, STR2) ");
            sqlquery.AppendLine(string.Format(" SELECT  '{0}', 'G01', 'DALLAS', '', '' ", getMaxPOSId()));

            return sqlquery.ToString();
        }


        /// <summary>
        /// 페이저 데이터 저장
        /// </summary>
        /// <returns>성공 여부</returns>
        private string SavePager()
        {
            // Adds one G00 row whose STR1 to STR6 are NULL, while its model, port and port setting
            // are empty strings.
            StringBuilder sqlquery = new StringBuilder();
            sqlquery.AppendLine("INSERT INTO POSUNIT  ");
            sqlquery.AppendLine(" (POS_ID,UNITTYPE,POSMODEL,PORT,PORTPROPERTY, STR1,STR2,STR3,STR4,STR5,STR6) ");
            sqlquery.AppendLine(string.Format(" SELECT '{0}','G00','','','', null , null, null, null, null, null ", getMaxPOSId()));
            return sqlquery.ToString();
        }


        /// <summary>
        /// 폰콜러 데이터 저장
        /// </summary>
        /// <returns>성공 여부</returns>
        private string SaveCallerID()
        {
            // Adds one P00 row with every text column empty.
            StringBuilder sqlquery = new StringBuilder();
            sqlquery.AppendLine("INSERT INTO POSUNIT  ");
            sqlquery.AppendLine(" (POS_ID,UNITTYPE,POSMODEL,PORT,STR1,STR2,PORTPROPERTY) ");
            sqlquery.AppendLine(string.Format(" SELECT '{0}','P00','','','','','' ", getMaxPOSId()));
            return sqlquery.ToString();
        }

        /// <summary>
        /// 저울 데이터 저장
        /// </summary>
        /// <returns>성공 여부</returns>
        private string SaveScaler()
        {
            // Adds one W00 row with every text column empty.
            StringBuilder sqlquery = new StringBuilder();
            sqlquery.AppendLine("INSERT INTO POSUNIT  ");
            sqlquery.AppendLine(" (POS_ID,UNITTYPE,POSMODEL,PORT,STR1,STR2,PORTPROPERTY) ");
            sqlquery.AppendLine(string.Format(" SELECT '{0}','W00','','','','','' ", getMaxPOSId()));
            return sqlquery.ToString();
        }

        /// <summary>
        /// 수령자판기 데이터 저장
        /// </summary>
        /// <returns>성공 여부</returns>
        private string SavePaymentTerminal()
        {
            // Adds one T00 row with every text column empty.
            StringBuilder sqlquery = new StringBuilder();
            sqlquery.AppendLine("INSERT INTO POSUNIT  ");
            sqlquery.AppendLine(" (POS_ID,UNITTYPE,POSMODEL,PORT,STR1,STR2,PORTPROPERTY) ");
            sqlquery.AppendLine(string.Format(" SELECT '{0}','T00','','','','','' ", getMaxPOSId()));
            return sqlquery.ToString();
        }

        /// <summary>
        /// 스캐너 데이타 저장
        /// </summary>
        /// <returns>성공 여부</returns>
        private string SaveScanner()
        {
            // Adds one S00 row with an empty port, STR1, STR2 and port setting.
            StringBuilder sqlquery = new StringBuilder();
            sqlquery.AppendLine("INSERT INTO POSUNIT ");
            sqlquery.AppendLine(" (POS_ID,UNITTYPE,PORT,STR1,STR2,PORTPROPERTY) ");
            sqlquery.AppendLine(string.Format(" SELECT '{0}','S00','','','' ,'' ", getMaxPOSId()));
            return sqlquery.ToString();
        }

        /// <summary>
        /// 카드리더 데이타 저장
        /// </summary>
        /// <returns>성공 여부</returns>
        private string SaveCRedit()
        {
            // Adds one V00 row with NAME set to '-1' and empty port, port setting, STR3 and STR4.
            StringBuilder sqlquery = new StringBuilder();
            sqlquery.AppendLine("INSERT INTO POSUNIT ");
            sqlquery.AppendLine(" (POS_ID,UNITTYPE,NAME,PORT,PORTPROPERTY, STR3, STR4) ");
            sqlquery.AppendLine(string.Format(" SELECT '{0}','V00','-1','','','','' ", getMaxPOSId()));
            return sqlquery.ToString();
        }

        /// <summary>
        /// MSR 데이터 저장
        /// </summary>
        /// <returns>성공 여부</returns>
        private string SaveMSR()
        {
            // Adds one M00 row that takes the model and port loaded for the chosen POS model.
            StringBuilder sqlquery = new StringBuilder();
            sqlquery.AppendLine("INSERT INTO POSUNIT  ");
            sqlquery.AppendLine(" (POS_ID,UNITTYPE,POSMODEL,PORT,STR1,STR2,STR3,STR4,PORTPROPERTY) ");
            // Every new terminal's card reader gets the same default reader settings and the
            // shared port setting.
            sqlquery.AppendLine(string.Format(" SELECT '{0}','M00','{1}','{2}','%|;| ','?|?| ','1,1,0','^|=| ','{3}' ", getMaxPOSId(),MSRModel,MSRPort, DefaultPortproperty));
            return sqlquery.ToString();
        }

        /// <summary>
        /// CDP 데이터 저장
        /// </summary>
        /// <returns></returns>
        private string SaveCDP()
        {
            // Both customer display rows belong to the newest terminal; the C00 row takes the
            // display model and port loaded for the chosen POS model.
            StringBuilder sqlquery = new StringBuilder();
            sqlquery.AppendLine("INSERT INTO POSUNIT ");
            sqlquery.AppendLine(" (POS_ID,UNITTYPE,POSMODEL,PORT,STR1,STR2,STR3,STR4,STR5,STR6,PORTPROPERTY) ");
            // Two customer display rows are created: C00 with the model, port and messages, and
            // C01 with the display font settings.
            sqlquery.AppendLine(string.Format(" SELECT '{0}','C00','{1}','{2}',N'WELCOME',N'HAVE A NICE DAY','1','','','1','{3}'", getMaxPOSId(), CustomerDisplayModel, CDPPort, DefaultPortproperty));
            sqlquery.AppendLine("INSERT INTO POSUNIT ");
            sqlquery.AppendLine(" (POS_ID,UNITTYPE,STR1,STR2,STR3,STR4) ");
            // STR2 holds a font setting written as name, size and further values separated by
            // commas.
            sqlquery.AppendLine(string.Format(" SELECT '{0}','C01',N'0',N'Arial,20,0,0.1',N'',N'0' ", getMaxPOSId()));
            return sqlquery.ToString();
        }

        /// <summary>
        /// 프린트 데이타 저장
        /// </summary>
        /// <returns></returns>
        private string SavePrint()
        {
            // Adds 13 printer rows for the newest terminal. The R00, B00, DIN, TAK, EAT, DEL, THR
            // and E00 rows take the receipt model and port from the chosen POS model, while the
            // five kitchen rows have an empty model and port. Every row gets the shared default
            // port setting.
            StringBuilder sqlquery = new StringBuilder();
            sqlquery.AppendLine("INSERT INTO POSUNIT  ");
            sqlquery.AppendLine(" (POS_ID,UNITTYPE,NAME,POSMODEL,PORT,PORTPROPERTY, BAS_PT) ");
            sqlquery.AppendLine(string.Format(" SELECT '{0}','R00','','{1}','{2}','{3}','' ", getMaxPOSId(), ReceiptModelName, ReceiptPrintPort, DefaultPortproperty));

            sqlquery.AppendLine("INSERT INTO POSUNIT ");
            sqlquery.AppendLine(" (POS_ID,UNITTYPE,NAME,POSMODEL,PORT,PORTPROPERTY, BAS_PT) ");
            sqlquery.AppendLine(string.Format(" SELECT '{0}','B00','','{1}','{2}','{3}','' ", getMaxPOSId(), ReceiptModelName, ReceiptPrintPort, DefaultPortproperty));

            sqlquery.AppendLine("INSERT INTO POSUNIT  ");
            sqlquery.AppendLine(" (POS_ID,UNITTYPE,NAME,POSMODEL,PORT,PORTPROPERTY, BAS_PT) ");
            // Five kitchen printers, K00 to K04, are created with no model or port; each one is
            // linked to its own code, PT100 to PT104.
            sqlquery.AppendLine(string.Format(" SELECT '{0}','K00','KITCHEN1','','','{1}','PT100' ", getMaxPOSId(), DefaultPortproperty));

            sqlquery.AppendLine("INSERT INTO POSUNIT  ");
            sqlquery.AppendLine(" (POS_ID,UNITTYPE,NAME,POSMODEL,PORT,PORTPROPERTY, BAS_PT) ");
            sqlquery.AppendLine(string.Format(" SELECT '{0}','K01','KITCHEN2','','','{1}','PT101' ", getMaxPOSId(), DefaultPortproperty));

            sqlquery.AppendLine("INSERT INTO POSUNIT ");
            sqlquery.AppendLine(" (POS_ID,UNITTYPE,NAME,POSMODEL,PORT,PORTPROPERTY, BAS_PT) ");
            sqlquery.AppendLine(string.Format(" SELECT '{0}','K02','KITCHEN3','','','{1}','PT102' ", getMaxPOSId(), DefaultPortproperty));

            sqlquery.AppendLine("INSERT INTO POSUNIT  ");
            sqlquery.AppendLine(" (POS_ID,UNITTYPE,NAME,POSMODEL,PORT,PORTPROPERTY, BAS_PT) ");
            sqlquery.AppendLine(string.Format(" SELECT '{0}','K03','KITCHEN4','','','{1}','PT103' ", getMaxPOSId(), DefaultPortproperty));

            sqlquery.AppendLine("INSERT INTO POSUNIT  ");
            sqlquery.AppendLine(" (POS_ID,UNITTYPE,NAME,POSMODEL,PORT,PORTPROPERTY, BAS_PT) ");
            sqlquery.AppendLine(string.Format(" SELECT '{0}','K04','KITCHEN5','','','{1}','PT104' ", getMaxPOSId(), DefaultPortproperty));

            sqlquery.AppendLine("INSERT INTO POSUNIT ");
            sqlquery.AppendLine(" (POS_ID,UNITTYPE,NAME,POSMODEL,PORT,PORTPROPERTY, BAS_PT) ");
            sqlquery.AppendLine(string.Format(" SELECT '{0}','DIN','','{1}','{2}','{3}','' ", getMaxPOSId(), ReceiptModelName, ReceiptPrintPort, DefaultPortproperty));

            sqlquery.AppendLine("INSERT INTO POSUNIT ");
            sqlquery.AppendLine(" (POS_ID,UNITTYPE,NAME,POSMODEL,PORT,PORTPROPERTY, BAS_PT) ");
            sqlquery.AppendLine(string.Format(" SELECT '{0}','TAK','','{1}','{2}','{3}','' ", getMaxPOSId(), ReceiptModelName, ReceiptPrintPort, DefaultPortproperty));

            sqlquery.AppendLine("INSERT INTO POSUNIT ");
            sqlquery.AppendLine(" (POS_ID,UNITTYPE,NAME,POSMODEL,PORT,PORTPROPERTY, BAS_PT) ");
            sqlquery.AppendLine(string.Format(" SELECT '{0}','EAT','','{1}','{2}','{3}','' ", getMaxPOSId(), ReceiptModelName, ReceiptPrintPort, DefaultPortproperty));

            sqlquery.AppendLine("INSERT INTO POSUNIT ");
            sqlquery.AppendLine(" (POS_ID,UNITTYPE,NAME,POSMODEL,PORT,PORTPROPERTY, BAS_PT) ");
            sqlquery.AppendLine(string.Format(" SELECT '{0}','DEL','','{1}','{2}','{3}','' ", getMaxPOSId(), ReceiptModelName, ReceiptPrintPort, DefaultPortproperty));

            sqlquery.AppendLine("INSERT INTO POSUNIT ");
            sqlquery.AppendLine(" (POS_ID,UNITTYPE,NAME,POSMODEL,PORT,PORTPROPERTY, BAS_PT) ");
            sqlquery.AppendLine(string.Format(" SELECT '{0}','THR','','{1}','{2}','{3}','' ", getMaxPOSId(), ReceiptModelName, ReceiptPrintPort, DefaultPortproperty));

            //barcode slip
            sqlquery.AppendLine("INSERT INTO POSUNIT  ");
            sqlquery.AppendLine(" (POS_ID,UNITTYPE,NAME,POSMODEL,PORT,PORTPROPERTY, BAS_PT) ");
            sqlquery.AppendLine(string.Format(" SELECT '{0}','E00','Barcode Slip','{1}','{2}','{3}','' ", getMaxPOSId(), ReceiptModelName, ReceiptPrintPort, DefaultPortproperty));
            return sqlquery.ToString();
        }

        /// <summary>
        /// POS 데이타 저장
        /// </summary>
        /// <returns>성공여부</returns>
        private bool SavePos()
        {
            // Applies the same settle-button rule as the update branch in SaveData, so a terminal
            // gets the same value whether it is inserted or updated.
            var settleBtn = "0,0,0,0,0,0,0";
            if ((int)cmbType.SelectedValue == 0)
            {
                settleBtn = "1,1,1,1,1,1,1";
            }

            StringBuilder sqlquery = new StringBuilder();
            // @POS_ID is a batch variable, not a command parameter, so it is declared and filled
            // inside the SQL text.
            sqlquery.AppendLine("DECLARE @POS_ID INT;");
            // The first terminal gets ID 10 on an empty table (ISNULL(MAX, 9) + 1); otherwise one
            // past the current maximum, e.g. 14 after 13. The ID is computed and inserted in the
            // same batch, so the insert and the EMPLOYEE_POS rows share one value.
            sqlquery.AppendLine("SELECT @POS_ID = ISNULL(MAX(POS_ID), 9) + 1 FROM POS");
            sqlquery.AppendLine();
            sqlquery.AppendLine("INSERT INTO POS (POS_ID,NAME,POSMODEL,POSSERIAL,POSTYPE,SETTLE_BTN,USE_BUSI,USE_TABLEGROUP,REG_EMPCODE, REG_DATE, POSSETDATE, LANGUAGE, MENU_LANG, USE_TRANS, SECURITY ) ");
            // OUTPUT returns the new ID as the command's result, which SavePos stores in POS_ID;
            // an empty result makes SavePos return false.
            sqlquery.AppendLine("OUTPUT Inserted.POS_ID");
            sqlquery.AppendLine("VALUES (@POS_ID");
            sqlquery.AppendLine(", @name ");
            sqlquery.AppendLine(", @posmodel ");
            sqlquery.AppendLine(", @posserial ");
            sqlquery.AppendLine(", @postype ");
            sqlquery.AppendLine(", @settle_btn ");
            // These fixed values fill USE_BUSI, USE_TABLEGROUP, LANGUAGE, MENU_LANG and USE_TRANS;
            // the update branch in SaveData never changes them later.
            sqlquery.AppendLine(", '1,1,1,1' ");
            sqlquery.AppendLine(", '' ");
            sqlquery.AppendLine(", @reg_empcode ");
            sqlquery.AppendLine(", GETDATE() ");
            sqlquery.AppendLine(", GETDATE() ");
            sqlquery.AppendLine(", 'ENG' ");
            sqlquery.AppendLine(", '1' ");
            sqlquery.AppendLine(", 'N' ");
            sqlquery.AppendLine(", @security ");
            sqlquery.AppendLine(")");
            sqlquery.AppendLine();

            // Only types 0, 1, 5, 6, 7, 8 and 11 give every existing employee access to the new
            // terminal; the other types get no EMPLOYEE_POS rows.
            if ((int)cmbType.SelectedValue == 0 || (int)cmbType.SelectedValue == 1 ||
                (int)cmbType.SelectedValue == 5 || (int)cmbType.SelectedValue == 6 ||
                (int)cmbType.SelectedValue == 8 || (int)cmbType.SelectedValue == 7 || 
                (int)cmbType.SelectedValue == 11)
            {
                // Every row in EMPLOYEE gets a link to the new ID, so employees added later are
                // not covered by this step.
                sqlquery.AppendLine("INSERT INTO EMPLOYEE_POS (EMPLOYEE_CODE, POS_ID)");
                sqlquery.AppendLine("SELECT EMPLOYEE_CODE, @POS_ID FROM EMPLOYEE");
            }

            // The enterprise settings row is written in the same batch, using the @POS_ID variable
            // declared above, so it always refers to the newly inserted ID.
            if ((int)cmbType.SelectedValue == 11)
            {
                AppenedInsertOrUpdatePOPsEnterpriseQuery(sqlquery);
            }

            SqlCommand cmd = new SqlCommand();
            // The parameters are the same ones the update branch builds, except @pos_id, which
            // here comes from the declared variable.
            cmd.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = txtPosname.Text.Trim();
            cmd.Parameters.AddWithValue("@posmodel", SqlDbType.Char).Value = cmbPOSModel.SelectedValue.ToString();
            cmd.Parameters.AddWithValue("@posserial", SqlDbType.VarChar).Value = txtSerial.Text.Trim();
            cmd.Parameters.AddWithValue("@postype", SqlDbType.Char).Value = ((int)cmbType.SelectedValue).ToString();
            cmd.Parameters.AddWithValue("@settle_btn", SqlDbType.VarChar).Value = settleBtn;
            cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = clsUtil.getempno();
            cmd.Parameters.AddWithValue("@security", SqlDbType.Char).Value = rdoLoginEachRole.Checked ? "1" : "0";

            cmd.CommandText = sqlquery.ToString();

            // POS_ID is set here before any device row is written, so SaveData's new-terminal
            // branch depends on this assignment for the cash drawer step that follows.
            POS_ID = clsDBProcess.DBSelect(cmd);

            // A blank or whitespace result means no ID came back, and SaveData then shows message
            // 1001 without building any device rows.
            if (string.IsNullOrWhiteSpace(POS_ID) == false)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the highest POS_ID at the moment of the call, so it names the newest terminal
        /// only while no other terminal has been added since SavePos ran. It runs one query per
        /// device row.
        /// </summary>
        private string getMaxPOSId()
        {
            string pos_id = cGlobal.GetDBManager("COMMON").SelectQuery("SELECT max(POS_ID) FROM POS");
            return pos_id;
        }

        /// <summary>
        /// Reads the device defaults for the model chosen in cmbPOSModel. Nothing wires this
        /// handler to a button; the Add and Update handlers call it directly with null arguments
        /// before SaveData.
        /// </summary>
        private void btnModelSet_MouseClick(object sender, MouseEventArgs e)
        {
            // Device defaults are loaded while a grid row is selected or no terminal is loaded.
            // Otherwise the model, port and display fields keep their earlier values, which
            // InitData clears to empty.
            if (grdPOSList.Row > 0 || string.IsNullOrEmpty(POS_ID))
            {
                if (cmbPOSModel.SelectedValue != null && cmbPOSModel.SelectedValue.ToString() != string.Empty)
                {
                    StringBuilder sqlquery = new StringBuilder();
                    sqlquery.AppendLine("SELECT FILED4,FILED5,FILED9,FILED10,FILED13,FILED14 ");
                    sqlquery.AppendLine("FROM BAS_D ");
                    // The model is matched on the same group-plus-detail code that LoadPOSModel
                    // builds, and its quotes are doubled because the value is placed in the SQL
                    // text.
                    sqlquery.AppendLine(string.Format("WHERE BASH_CODE + CONVERT(NVARCHAR, BASD_CODE) = '{0}' ", cmbPOSModel.SelectedValue.ToString().Replace("'", "''")));

                    var dtResult = new DataTable();
                    // When the query fails or finds no row, all six device fields keep their
                    // earlier values.
                    if (cGlobal.GetDBManager("COMMON").SelectQuery(sqlquery.ToString(), dtResult) == true && dtResult.Rows.Count > 0)
                    {
                        // The model names are replaced only when they are longer than two
                        // characters; a shorter value keeps the name already loaded.
                        if (string.IsNullOrEmpty(dtResult.Rows[0][0].ToString().Trim()) == false && dtResult.Rows[0][0].ToString().Trim().Length > 2)
                        {
                            // Quotes are doubled here because these values are later formatted
                            // straight into the device INSERT strings.
                            ReceiptModelName = dtResult.Rows[0][0].ToString().Trim().Replace("'", "''");
                        }

                        // Ports are replaced every time a row is found, even when the value is
                        // empty, and they are not trimmed. For example, FILED4 "AB" leaves
                        // ReceiptModelName unchanged, while FILED5 "" sets the port to empty.
                        ReceiptPrintPort = dtResult.Rows[0][1].ToString().Replace("'", "''");

                        if (string.IsNullOrEmpty(dtResult.Rows[0][2].ToString().Trim()) == false && dtResult.Rows[0][2].ToString().Trim().Length > 2)
                        {
                            CustomerDisplayModel = dtResult.Rows[0][2].ToString().Trim().Replace("'", "''");
                        }

                        CDPPort = dtResult.Rows[0][3].ToString().Replace("'", "''");

                        if (string.IsNullOrEmpty(dtResult.Rows[0][4].ToString().Trim()) == false && dtResult.Rows[0][4].ToString().Trim().Length > 2)
                        {
                            MSRModel = dtResult.Rows[0][4].ToString().Trim().Replace("'", "''");
                        }

                        MSRPort = dtResult.Rows[0][5].ToString().Replace("'", "''");
                    }
                }
                else
                {
                    // Message 1659 is the same prompt the Add and Update buttons show when no
                    // model has been chosen.
                    using (var msg = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("1659")))
                        msg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 그리드 클릭시 POS 기본정보 조회
        /// </summary>
        private void grdPOSList_Click(object sender, EventArgs e)
        {
            if (grdPOSList.Row < 0) return;

            // The row's user data is the DataRow set in DrawPOSGrid; the header row has none.
            DataRow rowUser = grdPOSList.Rows[grdPOSList.Row].UserData as DataRow;
            // POS_ID is set first, so a later save updates this terminal.
            POS_ID = rowUser["POS_ID"].ToString();

            #region POS기본 정보

            txtPosname.Text = rowUser["NAME"].ToString();
            txtSerial.Text = rowUser["POSSERIAL"].ToString();
            // The stored model is trimmed before it is matched against the BASD_CODE values that
            // LoadPOSModel bound.
            cmbPOSModel.SelectedValue = rowUser["POSMODEL"].ToString().Trim();
            // The stored type is converted to an int because the type combo's values are ints.
            cmbType.SelectedValue = Convert.ToInt32(rowUser["POSTYPE"].ToString());

            // Only "1" selects the "each role" option; any other value, including an empty one,
            // selects the login-at-startup option.
            if (rowUser["SECURITY"].ToString() == "1")
            {
                rdoLoginEachRole.Checked = true;
            }
            else
            {
                rdoLoginStart.Checked = true;
            }

            cmbPOSModel_SelectedIndexChanged(null, null);

            // A terminal with no enterprise settings row has an empty Mode, which is passed
            // through str2int32.
            mode = (Models.Enum.EnterprisePOSModeEnum)ZENMETOR.Util.clsUtil.str2int32(rowUser["Mode"].ToString());
            #endregion
            // Taken again after the form is filled, so loading a terminal does not count as an
            // unsaved change.
            this.mCurrentList = OperationsUtil.GetControl(this);
        }

        /// <summary>
        /// POS 정보 삭제
        /// </summary>
        private void btnDelete_MouseClick(object sender, MouseEventArgs e)
        {
            // Runs only when a grid row is selected.
            if (grdPOSList.Row < 0) return;

            // Nothing is deleted unless the security check passes.
            if (!DorteRel.Common.CLS_COMMON.FN_Security())
                return;


            // The ID to delete is read from the row's stored DataRow, not from POS_ID.
            DataRow row = grdPOSList.Rows[grdPOSList.Row].UserData as DataRow;

            StringBuilder sqlquery = new StringBuilder();

            // Only the POS row is deleted here; its device and other rows are left in place.
            sqlquery.AppendLine("DELETE POS ");
            // Quotes in the ID are doubled because it is placed directly into the SQL text.
            sqlquery.AppendLine(string.Format("WHERE POS_ID = '{0}' ", row["POS_ID"].ToString().Replace("'", "''")));

            ZENMETOR.Util.DBManager dbcon = cGlobal.GetDBManager("COMMON");

            DataTable dtResult = new DataTable();

            // The DELETE is sent through SelectQuery. A true result reloads the grid and clears
            // the form, and false shows message 5638.
            if (dbcon.SelectQuery(sqlquery.ToString(), dtResult))
            {
                LoadGrid();
                InitData();
            }
            else
            {
                using (var msg = new ZENMETOR.Util.F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                    msg.ShowDialog();
            }
        }

        /// <summary>
        /// Close 버튼 클릭시,
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes without asking when nothing differs from the last snapshot; otherwise the
            // user may save first, and the form stays open if saving fails.
            if (OperationsUtil.GetCompareResult(mCurrentList, this))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                using (var msg = new F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1803"), ZENMETOR.Util.clsConfig.getmsg("5773"), ZENMETOR.Util.clsConfig.getmsg("5774"), ZENMETOR.Util.clsConfig.getmsg("1154")))
                {
                    // OK saves and closes with DialogResult.OK only if the save succeeds. Any
                    // other answer closes with Cancel and discards the edits.
                    if (msg.ShowDialog() == DialogResult.OK)
                    {
                        // Unlike the Add and Update buttons, a failed save here does not call
                        // InitData, so the user's edits stay on the form.
                        if (SaveData())
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                    else
                    {
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the on-screen keyboard in its TENKEY layout for touch input.
        /// </summary>
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            RunOSK(OSKType.TENKEY);
        }

        private void cmbPOSModel_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the grid three rows per press.
            grdPOSList.TopRow -= 3;
        }

        /// <summary>
        /// Scrolls the grid down three rows per press, the mirror of the Up button.
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdPOSList.TopRow += 3;
        }

        /// <summary>
        /// Both login radio buttons share this handler; it shows the description of whichever
        /// option is now checked.
        /// </summary>
        private void rdoButton_Click(object sender, EventArgs e)
        {
            if (rdoLoginStart.Checked)
            {
                lblMessage.Text = "Login password is required when the program startup.";
            }
            else
            {
                lblMessage.Text = "Login password is required whenever user accesses security required role.";
            }
        }

        private void rdoLoginStart_MouseEnter(object sender, EventArgs e)
        {
            lblMessage.Text = "Login password is required when the program startup.";
        }
        /// <summary>
        /// Leaving either radio button brings back the default footer text from message key 5710,
        /// the same key as the label's Tag.
        /// </summary>
        private void rdoLoginStart_MouseLeave(object sender, EventArgs e)
        {
            lblMessage.Text = ZENMETOR.Util.clsConfig.getmsg("5710");
        }

        private void rdoLoginEachRole_MouseEnter(object sender, EventArgs e)
        {
            lblMessage.Text = "Login password is required whenever user accesses security required role.";
        }
        private void rdoLoginEachRole_MouseLeave(object sender, EventArgs e)
        {
            lblMessage.Text = ZENMETOR.Util.clsConfig.getmsg("5710");
        }

        /// <summary>
        /// SelectedIndex is -1 when nothing is selected. The early return avoids casting a null
        /// SelectedValue to int.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cmbType.SelectedIndex == -1)
            {
                return;
            }

            // Type 11 hides the login security options and shows the Settings button instead.
            if ((int)this.cmbType.SelectedValue == 11)
            {
                btnSettings.Visible = true;
                pnlSecurity.Visible = false;
            }
            else
            {
                btnSettings.Visible = false;
                pnlSecurity.Visible = true;
            }
        }

        /// <summary>
        /// Opens the enterprise settings dialog for a saved type 11 terminal, starting from the
        /// current mode and keeping the mode chosen in the dialog.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            if(cmbType.SelectedIndex == -1)
            {
                return;
            }

            // The settings dialog needs an existing terminal, so a terminal that has not been
            // saved yet is refused.
            if (string.IsNullOrWhiteSpace(POS_ID))
            {
                // Message 8496 is shown when there is no saved terminal to configure.
                PME_Common.ShowMessageDialog(8496);
                return;
            }

            // The type is checked again because the button may be pressed after the type has
            // changed.
            if ((int)this.cmbType.SelectedValue == 11)
            {
                using (var f = new F_POS_ENTERPRISE_SETTINGS(this.mode))
                {
                    f.ShowDialog();
                    // The mode chosen in the dialog is written to the database only on the next
                    // save of a type 11 terminal.
                    this.mode = f.Mode;
                }
            }
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every handler except btnModelSet_MouseClick. The Settings
        /// button starts hidden and the login-at-startup option starts checked. The name and serial
        /// boxes accept at most 15 characters, and the grid starts with only its header row and no
        /// sorting or editing.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_POSADD_N));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pnlSecurity = new System.Windows.Forms.Panel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.rdoLoginEachRole = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoLoginStart = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSettings = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnNew = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.cmbPOSModel = new ZENMETOR.Util.POSComboBox();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.txtSerial = new ZENMETOR.Util.POSTextBox();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.lblPOSModel = new ZENMETOR.Util.POSLabel();
            this.txtPosname = new ZENMETOR.Util.POSTextBox();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.lblPOSName = new ZENMETOR.Util.POSLabel();
            this.cmbType = new ZENMETOR.Util.POSComboBox();
            this.grdPOSList = new ZENMETOR.Util.POSGrid();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.pnlSecurity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPOSList)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(194, 37);
            this.label1.TabIndex = 365;
            this.label1.Tag = "2343";
            this.label1.Text = "POS Setting";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(739, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 363;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.ColumnsPerRow = 0;
            this.posPanel11.Controls.Add(this.lbl_memoicon);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Export = false;
            this.posPanel11.Location = new System.Drawing.Point(10, 545);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(780, 55);
            this.posPanel11.TabIndex = 444;
            this.posPanel11.WidthPercent = 0;
            // 
            // lbl_memoicon
            // 
            this.lbl_memoicon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbl_memoicon.BackgroundImage")));
            this.lbl_memoicon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lbl_memoicon.Location = new System.Drawing.Point(13, 13);
            this.lbl_memoicon.Name = "lbl_memoicon";
            this.lbl_memoicon.Size = new System.Drawing.Size(30, 33);
            this.lbl_memoicon.TabIndex = 11;
            this.lbl_memoicon.TabStop = false;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Export = false;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblMessage.IsFlexible = false;
            this.lblMessage.Location = new System.Drawing.Point(50, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(706, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "5710";
            this.lblMessage.Text = "You may edit or add a POS.";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.pnlSecurity);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnSettings);
            this.pnlCenter.Controls.Add(this.btnNew);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.cmbPOSModel);
            this.pnlCenter.Controls.Add(this.label9);
            this.pnlCenter.Controls.Add(this.label12);
            this.pnlCenter.Controls.Add(this.txtSerial);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.lblPOSModel);
            this.pnlCenter.Controls.Add(this.txtPosname);
            this.pnlCenter.Controls.Add(this.label8);
            this.pnlCenter.Controls.Add(this.lblPOSName);
            this.pnlCenter.Controls.Add(this.cmbType);
            this.pnlCenter.Controls.Add(this.grdPOSList);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(780, 485);
            this.pnlCenter.TabIndex = 443;
            this.pnlCenter.WidthPercent = 0;
            // 
            // pnlSecurity
            // 
            this.pnlSecurity.Controls.Add(this.label6);
            this.pnlSecurity.Controls.Add(this.label5);
            this.pnlSecurity.Controls.Add(this.rdoLoginEachRole);
            this.pnlSecurity.Controls.Add(this.rdoLoginStart);
            this.pnlSecurity.Location = new System.Drawing.Point(398, 298);
            this.pnlSecurity.Name = "pnlSecurity";
            this.pnlSecurity.Size = new System.Drawing.Size(283, 100);
            this.pnlSecurity.TabIndex = 20067;
            // 
            // label6
            // 
            this.label6.Export = false;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.OrangeRed;
            this.label6.IsFlexible = false;
            this.label6.Location = new System.Drawing.Point(14, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 24);
            this.label6.TabIndex = 20063;
            this.label6.Tag = "5963";
            this.label6.Text = "Security Options";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.OrangeRed;
            this.label5.Export = false;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(7, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(4, 4);
            this.label5.TabIndex = 20064;
            // 
            // rdoLoginEachRole
            // 
            this.rdoLoginEachRole.BackColor = System.Drawing.Color.Transparent;
            this.rdoLoginEachRole.CheckedBackgroundImage = null;
            this.rdoLoginEachRole.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoLoginEachRole.CheckedIcon = NResource.Radio_on;
            this.rdoLoginEachRole.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLoginEachRole.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoLoginEachRole.Icon = NResource.Radio_off;
            this.rdoLoginEachRole.LanguageID = "5965";
            this.rdoLoginEachRole.Location = new System.Drawing.Point(17, 61);
            this.rdoLoginEachRole.Name = "rdoLoginEachRole";
            this.rdoLoginEachRole.Size = new System.Drawing.Size(220, 28);
            this.rdoLoginEachRole.TabIndex = 20062;
            this.rdoLoginEachRole.Tag = "";
            this.rdoLoginEachRole.Text = "Login For Each Security Role";
            this.rdoLoginEachRole.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoLoginEachRole.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoLoginEachRole.UseVisualStyleBackColor = true;
            this.rdoLoginEachRole.Click += new System.EventHandler(this.rdoButton_Click);
            this.rdoLoginEachRole.MouseEnter += new System.EventHandler(this.rdoLoginEachRole_MouseEnter);
            this.rdoLoginEachRole.MouseLeave += new System.EventHandler(this.rdoLoginEachRole_MouseLeave);
            // 
            // rdoLoginStart
            // 
            this.rdoLoginStart.BackColor = System.Drawing.Color.Transparent;
            this.rdoLoginStart.Checked = true;
            this.rdoLoginStart.CheckedBackgroundImage = null;
            this.rdoLoginStart.CheckedForeColor = System.Drawing.Color.Navy;
            this.rdoLoginStart.CheckedIcon = NResource.Radio_on;
            this.rdoLoginStart.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLoginStart.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoLoginStart.Icon = NResource.Radio_off;
            this.rdoLoginStart.LanguageID = "5964";
            this.rdoLoginStart.Location = new System.Drawing.Point(17, 27);
            this.rdoLoginStart.Name = "rdoLoginStart";
            this.rdoLoginStart.Size = new System.Drawing.Size(220, 28);
            this.rdoLoginStart.TabIndex = 20061;
            this.rdoLoginStart.TabStop = true;
            this.rdoLoginStart.Tag = "";
            this.rdoLoginStart.Text = "Login Once For Startup";
            this.rdoLoginStart.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoLoginStart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoLoginStart.UseVisualStyleBackColor = true;
            this.rdoLoginStart.Click += new System.EventHandler(this.rdoButton_Click);
            this.rdoLoginStart.MouseEnter += new System.EventHandler(this.rdoLoginStart_MouseEnter);
            this.rdoLoginStart.MouseLeave += new System.EventHandler(this.rdoLoginStart_MouseLeave);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource._1btnON_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.White;
            this.btnDown.DisableImage = NResource._1btnOFF_116x58;
            this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnDown.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(196, 425);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(175, 45);
            this.btnDown.TabIndex = 20065;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource._1btnON_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.White;
            this.btnUp.DisableImage = NResource._1btnOFF_116x58;
            this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnUp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(13, 425);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(175, 45);
            this.btnUp.TabIndex = 20066;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            // 
            // btnSettings
            // 
            this.btnSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnSettings.BackgroundImage = NResource._1btnON_116x58;
            this.btnSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSettings.DisableForeColor = System.Drawing.Color.White;
            this.btnSettings.DisableImage = NResource._1btnOFF_116x58;
            this.btnSettings.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSettings.ForeColor = System.Drawing.Color.Red;
            this.btnSettings.LanguageID = "1089";
            this.btnSettings.Location = new System.Drawing.Point(624, 287);
            this.btnSettings.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSettings.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(141, 43);
            this.btnSettings.TabIndex = 452;
            this.btnSettings.Text = "Settings";
            this.btnSettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSettings.Visible = false;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BackgroundImage = NResource._1btnON_116x58;
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.DisableForeColor = System.Drawing.Color.White;
            this.btnNew.DisableImage = NResource._1btnOFF_116x58;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnNew.LanguageID = "1138";
            this.btnNew.Location = new System.Drawing.Point(527, 412);
            this.btnNew.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNew.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(116, 58);
            this.btnNew.TabIndex = 451;
            this.btnNew.Text = "Add";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNew.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnNew_MouseClick);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = "6115";
            this.btnSave.Location = new System.Drawing.Point(649, 412);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 450;
            this.btnSave.Text = "Update";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Navy;
            this.label3.Export = false;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(395, 156);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 449;
            // 
            // label4
            // 
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(402, 147);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 23);
            this.label4.TabIndex = 448;
            this.label4.Tag = "1453";
            this.label4.Text = "POS Serial #";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPOSModel
            // 
            this.cmbPOSModel.BackColor = System.Drawing.Color.White;
            this.cmbPOSModel.CODE = "";
            this.cmbPOSModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPOSModel.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cmbPOSModel.FormatString = "D";
            this.cmbPOSModel.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmbPOSModel.Location = new System.Drawing.Point(405, 106);
            this.cmbPOSModel.Name = "cmbPOSModel";
            this.cmbPOSModel.Size = new System.Drawing.Size(360, 31);
            this.cmbPOSModel.SQL = "";
            this.cmbPOSModel.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Navy;
            this.label9.Export = false;
            this.label9.IsFlexible = false;
            this.label9.Location = new System.Drawing.Point(395, 226);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(4, 4);
            this.label9.TabIndex = 446;
            // 
            // label12
            // 
            this.label12.Export = false;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.IsFlexible = false;
            this.label12.Location = new System.Drawing.Point(402, 216);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(130, 23);
            this.label12.TabIndex = 445;
            this.label12.Tag = "1422";
            this.label12.Text = "POS Type";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSerial
            // 
            this.txtSerial.BASDCODE = "";
            this.txtSerial.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtSerial.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSerial.Location = new System.Drawing.Point(405, 174);
            this.txtSerial.MaxLength = 15;
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.NoEnter = false;
            this.txtSerial.Size = new System.Drawing.Size(360, 30);
            this.txtSerial.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.OrangeRed;
            this.label2.Export = false;
            this.label2.ForeColor = System.Drawing.Color.OrangeRed;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(395, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 443;
            // 
            // lblPOSModel
            // 
            this.lblPOSModel.Export = false;
            this.lblPOSModel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOSModel.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblPOSModel.IsFlexible = false;
            this.lblPOSModel.Location = new System.Drawing.Point(402, 80);
            this.lblPOSModel.Name = "lblPOSModel";
            this.lblPOSModel.Size = new System.Drawing.Size(130, 23);
            this.lblPOSModel.TabIndex = 442;
            this.lblPOSModel.Tag = "1420";
            this.lblPOSModel.Text = "POS Model";
            this.lblPOSModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPosname
            // 
            this.txtPosname.BASDCODE = "";
            this.txtPosname.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtPosname.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPosname.Location = new System.Drawing.Point(405, 39);
            this.txtPosname.MaxLength = 15;
            this.txtPosname.Name = "txtPosname";
            this.txtPosname.NoEnter = false;
            this.txtPosname.Size = new System.Drawing.Size(360, 30);
            this.txtPosname.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.OrangeRed;
            this.label8.Export = false;
            this.label8.IsFlexible = false;
            this.label8.Location = new System.Drawing.Point(395, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(4, 4);
            this.label8.TabIndex = 440;
            // 
            // lblPOSName
            // 
            this.lblPOSName.Export = false;
            this.lblPOSName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOSName.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblPOSName.IsFlexible = false;
            this.lblPOSName.Location = new System.Drawing.Point(402, 11);
            this.lblPOSName.Name = "lblPOSName";
            this.lblPOSName.Size = new System.Drawing.Size(130, 24);
            this.lblPOSName.TabIndex = 439;
            this.lblPOSName.Tag = "1416";
            this.lblPOSName.Text = "POSName";
            this.lblPOSName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbType
            // 
            this.cmbType.BackColor = System.Drawing.Color.White;
            this.cmbType.CODE = "";
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cmbType.FormatString = "D";
            this.cmbType.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmbType.Location = new System.Drawing.Point(405, 243);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(360, 31);
            this.cmbType.SQL = "";
            this.cmbType.TabIndex = 3;
            this.cmbType.Tag = "1350|1351|1352|6129|6285|6347|6348|6381|6586|7518|8484";
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // grdPOSList
            // 
            this.grdPOSList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdPOSList.AllowEditing = false;
            this.grdPOSList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdPOSList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdPOSList.AutoResize = false;
            this.grdPOSList.BackColor = System.Drawing.Color.White;
            this.grdPOSList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdPOSList.BRightSearch = false;
            this.grdPOSList.ColumnInfo = resources.GetString("grdPOSList.ColumnInfo");
            this.grdPOSList.Export = false;
            this.grdPOSList.ExtendLastCol = true;
            this.grdPOSList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdPOSList.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPOSList.IncludeFilter = false;
            this.grdPOSList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdPOSList.Location = new System.Drawing.Point(13, 11);
            this.grdPOSList.Name = "grdPOSList";
            this.grdPOSList.RowNumber = 0;
            this.grdPOSList.Rows.Count = 1;
            this.grdPOSList.Rows.DefaultSize = 18;
            this.grdPOSList.Rows.MinSize = 30;
            this.grdPOSList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdPOSList.SheetName = null;
            this.grdPOSList.Size = new System.Drawing.Size(358, 411);
            this.grdPOSList.StyleInfo = resources.GetString("grdPOSList.StyleInfo");
            this.grdPOSList.TabIndex = 5;
            this.grdPOSList.Tag = "1620|1416";
            this.grdPOSList.TagEx = null;
            this.grdPOSList.UseAutoSizeCol = false;
            this.grdPOSList.UserData2 = null;
            this.grdPOSList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdPOSList.WidthPercent = 0;
            this.grdPOSList.Click += new System.EventHandler(this.grdPOSList_Click);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.IsFlexible = false;
            this.lblLine.Location = new System.Drawing.Point(733, 9);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 446;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(682, 5);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 445;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // F_SET_POSADD_N
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
            this.ClientSize = new System.Drawing.Size(800, 610);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_POSADD_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_POSADD_N_Load);
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.pnlSecurity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPOSList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
