/*
 * Builds and saves the button layouts on the settings screen. Each layout grid holds buttons
 * placed by the user, and each placed button points back, through its Tag, to a source button from
 * a pick list. The Init methods put back the empty radio-button placeholders and reset the source
 * colours. DrawSettleFormButton then redraws the settle and refund grids from DataSet rows, one
 * page at a time, and records in a dictionary which source buttons are free (true) and which are
 * used (false). The Save methods read each grid cell by cell and write one DELETE and then INSERT
 * statements to BTNLOCATION.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RENRAVEL.CustomControl.Buttons;
using ZENMETOR.Util;
using POPs.OPERATING.Settings;
using RENRAVEL.CustomControl.CheckedButtons;
using System.Data.SqlClient;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_BUTTON : ZENMETOR.Util.POSForm 
    {
        #region Init Method

        /// <summary>
        /// Rebuilds one settle-type grid from table rows, either from the default coordinates
        /// (isDefault) or from the saved LOCX/LOCY for the current page. It finishes with every
        /// source button coloured and recorded in the state dictionary. Any exception, including a
        /// bad LOCZ/LOCX/LOCY number that int.Parse cannot read, is shown in a message box, and the
        /// rest of the rows are not drawn.
        /// </summary>
        private void DrawSettleFormButton(TableLayoutPanel tableLayoutSettlePanel, bool isDefault)
        {         
            TableLayoutPanel tlpSettleList1 =new TableLayoutPanel();
            TableLayoutPanel tlpSettleList2 = new TableLayoutPanel();
            TableLayoutPanel tlpSettleList3 = new TableLayoutPanel();
            // These locals are placeholders. The branch below replaces them with the real source
            // lists, state dictionary, data table and page for the grid that was passed in.
            Dictionary<PBImgButton, bool> _dicButton = new Dictionary<PBImgButton, bool>();
            DataTable dt = new DataTable();
            int iPage = 0;

            EventHandler LayoutButton = settleLayoutButton_Click;

            // Clears the grid first: placed buttons become placeholders again and their source
            // buttons go back to LightSteelBlue, so the loop below starts from an empty layout.
            InitSettleForm(tableLayoutSettlePanel);
            try
            {   
                if (tableLayoutSettlePanel == tlpSettle)
                {
                    tlpSettleList1 = this.tlpSettleList1;
                    tlpSettleList2 = this.tlpSettleList2;
                    tlpSettleList3 = this.tlpSettleList3;
                    _dicButton = _stateSettleBtn;
                    // The settle grid reads table 7 and the refund grid reads table 8. Each grid
                    // also has its own page counter and its own click handler.
                    dt = mDsButtonData.Tables[7];
                    iPage = CurrentPageTlpSettle;                   
                }
                else if (tableLayoutSettlePanel == tlpSettleDel)
                {
                    tlpSettleList1 = this.tlpSettleDelList1;
                    tlpSettleList2 = this.tlpSettleDelList2;
                    tlpSettleList3 = this.tlpSettleDelList3;
                    _dicButton = _stateSettleDelBtn;
                    dt = mDsButtonData.Tables[8];
                    iPage = CurrentPageTlpSettleDel;
                    LayoutButton = SettleDelLayoutButton_Click;
                }
                // Suspended here and resumed in the finally block, so the many Remove/Add calls
                // cause one relayout, even when an exception occurs.
                tableLayoutSettlePanel.SuspendLayout();

                int i = -1;
                foreach (DataRow dr in dt.Rows)
                {
                    i++;
                    PBImgButton button;
                    // The row index i picks a cell in three source lists, each 3 columns by 4
                    // rows. Indexes 0–11 go to list 1, 12–23 go to list 2, and 24 and up go to
                    // list 3. For example, i = 14 becomes list 2, column (14-12)%3 = 2, row
                    // (14-12)/3 = 0.
                    if (i < 12)
                    {
                        button = tlpSettleList1.GetControlFromPosition(i % 3, i / 3) as PBImgButton;                       
                    }
                    else if (i >= 12 && i <= 23)
                    {
                        button = tlpSettleList2.GetControlFromPosition((i - 12) % 3, (i - 12) / 3) as PBImgButton;
                    }
                    else
                    {
                        button = tlpSettleList3.GetControlFromPosition((i - 24) % 3, (i - 24) / 3) as PBImgButton;
                    }

                    if (dt.Rows[i]["BAS_BTN"] != null)
                    {
                        button.Tag = dr["BAS_BTN"].ToString();
                        // The caption comes from the message for FILED20 when that key is set and
                        // its message is not empty. Otherwise it falls back to the message for
                        // NAME.
                        if (string.IsNullOrEmpty(dr["FILED20"].ToString()) || clsConfig.getmsg(dr["FILED20"].ToString()) == "")
                        {
                            button.Text = clsConfig.getmsg(dr["NAME"].ToString()); // 버튼명(영문표기)으로 보여주기                        
                        }
                        else
                            button.Text = clsConfig.getmsg(dr["FILED20"].ToString());

                        // Page filtering applies only to saved layouts. A row with no LOCZ belongs
                        // to page 0 only, and a row with a LOCZ belongs only to the page with that
                        // number. Rows for other pages are skipped here, but their source button
                        // is still marked as used.
                        if (!isDefault)
                        {
                            if (string.IsNullOrWhiteSpace(dr["LOCZ"]?.ToString()) && iPage > 0)
                            {
                                // LOCZ값이 없는데 Page는 0 이상인경우 
                                TryDisableButton(_dicButton, dr, button);
                                continue;
                            }
                            else if (!string.IsNullOrWhiteSpace(dr["LOCZ"]?.ToString()))
                            {
                                // For example, LOCZ "2" while iPage is 0 means the button sits on
                                // page 2. It is marked as used and is not drawn on this page.
                                if (int.Parse(dr["LOCZ"]?.ToString()) != iPage)
                                {
                                    // LOCZ값이 있는데 현재 page값과 LOCZ가 일치하지 않는 경우
                                    TryDisableButton(_dicButton, dr, button);
                                    continue;
                                }
                            }
                        }

                        string strX = string.Empty;
                        string strY = string.Empty;

                        if (isDefault)
                        {
                            strX = "DEFAULT_LOCX";
                            strY = "DEFAULT_LOCY";
                        }
                        else
                        {
                            strX = "LOCX";
                            strY = "LOCY";
                        }

                        // A row with no X or Y coordinate has no place on the grid. Its source
                        // button stays selectable: it is marked true and coloured LightSteelBlue.
                        if (string.IsNullOrEmpty(dr[strX].ToString()) || string.IsNullOrEmpty(dr[strY].ToString()))
                        {
                            if (_dicButton.ContainsKey(button))
                            {
                                _dicButton[button] = true;
                            }
                            else
                            {
                                _dicButton.Add(button, true);
                            }
                            button.BaseColor = Color.LightSteelBlue;
                        }
                        else
                        {
                            int iLocX = int.Parse(dr[strX].ToString());
                            int iLocY = int.Parse(dr[strY].ToString());

                            // A placed row greys out its source button and puts an image-left copy
                            // at (iLocX, iLocY). Whatever control was in that cell is removed
                            // first, so the cell holds exactly one control.
                            button.BaseColor = Color.DarkGray;
                            PBImgButton btnImg = CreateDefaultButton(button, LayoutButton);
                            btnImg.TextImageRelation = TextImageRelation.ImageBeforeText;
                            btnImg.ImageAlign = ContentAlignment.MiddleLeft;
                            tableLayoutSettlePanel.Controls.Remove(tableLayoutSettlePanel.GetControlFromPosition(iLocX, iLocY));
                            tableLayoutSettlePanel.Controls.Add(btnImg, iLocX, iLocY);
                            
                            if (_dicButton.ContainsKey(button))
                            {
                                _dicButton[button] = false;
                            }
                            else
                            {
                                _dicButton.Add(button, false);
                            }
                        }
                    }
                }

                // When there are fewer than 12 rows, the unused cells of list 1 are hidden. With
                // an empty table, i stays -1, so j starts at 0 and all 12 cells are hidden.
                for (int j = i + 1; j < 12; j++)
                {
                    
                    PBImgButton btn = tlpSettleList1.GetControlFromPosition(j % 3, j / 3) as PBImgButton;
                    btn.Visible = false;
                }

                // Hides every source button with no caption in all three lists. This covers rows
                // whose message lookups returned blank, and cells no row reached.
                foreach (var item in tlpSettleList1.Controls.OfType<PBImgButton>().Where(m => string.IsNullOrWhiteSpace(m.Text)))
                {
                    item.Visible = false;
                }

                foreach (var item in tlpSettleList2.Controls.OfType<PBImgButton>().Where(m => string.IsNullOrWhiteSpace(m.Text)))
                {
                    item.Visible = false;
                }

                foreach (var item in tlpSettleList3.Controls.OfType<PBImgButton>().Where(m => string.IsNullOrWhiteSpace(m.Text)))
                {
                    item.Visible = false;
                }

                // Stores the dictionary in the field for the grid that was drawn. The other
                // methods of the form read the free/used state from there.
                if (tableLayoutSettlePanel == tlpSettle)
                {
                    _stateSettleBtn = _dicButton;
                }
                else if (tableLayoutSettlePanel == tlpSettleDel)
                {
                    _stateSettleDelBtn = _dicButton;
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                tableLayoutSettlePanel.ResumeLayout();
            }
        }



        /// <summary>
        /// Marks a source button as used when its row is placed on a page other than the one shown.
        /// This happens only when the row has both LOCX and LOCY. A row missing either coordinate
        /// leaves the button unchanged.
        /// </summary>
        private void TryDisableButton(Dictionary<PBImgButton, bool> _stateSettleBtn, DataRow drData, PBImgButton button)
        {
            string strX = string.Empty;
            string strY = string.Empty;
            strX = "LOCX";
            strY = "LOCY";

            if (!string.IsNullOrEmpty(drData[strX].ToString()) && !string.IsNullOrEmpty(drData[strY].ToString()))
            {
                // Clearing the Tag removes the BAS_BTN code set earlier for this source button.
                // The button is then greyed out and marked false in the state dictionary.
                button.Tag = null;               
                button.BaseColor = Color.DarkGray;
               
                if (_stateSettleBtn.ContainsKey(button))
                {
                    _stateSettleBtn[button] = false;
                }
                else
                {
                    _stateSettleBtn.Add(button, false);
                }
            }
        }

        /// <summary>
        /// Resets a layout grid. Each control whose Tag is set is taken to be a placed button whose
        /// Tag is its source PBImgButton. That source goes back to LightSteelBlue, and the cell
        /// gets a new line radio button wired to eventHandler, or to no handler when it is null.
        /// Exceptions go up to the Init wrappers.
        /// </summary>
        private void InitForm(TableLayoutPanel targetPanel, EventHandler eventHandler)
        {
            try
            {
                targetPanel.SuspendLayout();
                // Works on a copy of the controls, because the loop removes and adds controls in
                // the live collection while it runs.
                Control[] panelArr = new Control[targetPanel.Controls.Count];
                targetPanel.Controls.CopyTo(panelArr, 0);

                // The paging panel inside the settle and refund grids is left out, so it is never
                // swapped for a placeholder.
                if (targetPanel == tlpSettle)
                {
                    panelArr = panelArr
                     .Where((o) => o != tlpPagging).ToArray();
                }
                else if (targetPanel == tlpSettleDel)
                {
                    panelArr = panelArr
                        .Where((o) => o != tlpPaggingDel).ToArray();

                }

                foreach (Control ctrl in panelArr)
                {
                    if (ctrl.Tag != null)
                    {
                        (ctrl.Tag as PBImgButton).BaseColor = Color.LightSteelBlue;

                        TableLayoutPanelCellPosition cellPosition = targetPanel.GetCellPosition(ctrl);
                        targetPanel.Controls.Remove(ctrl);
                        // The placeholder goes into the same column and row the placed button had,
                        // so the grid's shape stays the same.
                        PBLineRadioButton lineBtn = CreateLineRadioButton(eventHandler);
                        targetPanel.Controls.Add(lineBtn, cellPosition.Column, cellPosition.Row);
                    }
                }
            }
            catch 
            {
                throw;
            }
            finally
            {
                targetPanel.ResumeLayout();
            }
        }

        /// <summary>
        /// Resets the top grid and the three bottom grids of the main screen, all with the same
        /// radio handler. If one InitForm call throws, the grids after it are not reset, and the
        /// error is shown.
        /// </summary>
        private void InitMainForm() // InitMainForm 메인화면
        {
            try
            {
                InitForm(tlpMainTopLayout, mainRadioButton_CheckedChanged);
                InitForm(tlpMainBottomLayout1, mainRadioButton_CheckedChanged);
                InitForm(tlpMainBottomLayout2, mainRadioButton_CheckedChanged);
                InitForm(tlpMainBottomLayout3, mainRadioButton_CheckedChanged);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void InitTableForm()
        {
            try
            {
                // Table placeholders get no click handler.
                InitForm(tlpTable, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void InitOrderForm()
        {
            try
            {
                InitForm(tlpOrderD0, orderDRadioButton_CheckedChanged);
                InitForm(tlpOrderD1, orderDRadioButton_CheckedChanged);
                // Each order group resets its first two grids with that group's radio handler. The
                // D2 and T2 grids get placeholders with no handler.
                InitForm(tlpOrderD2, null);
                InitForm(tlpOrderT0, orderTRadioButton_CheckedChanged);
                InitForm(tlpOrderT1, orderTRadioButton_CheckedChanged);
                InitForm(tlpOrderT2, null);
                InitForm(tlpOrderE0, orderERadioButton_CheckedChanged);
                InitForm(tlpOrderE1, orderERadioButton_CheckedChanged);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 정산 ( 정산 버튼, 환불 버튼 )
        /// </summary>
        private void InitSettleForm(TableLayoutPanel tlpanel)
        {
            try
            {
                // Shared by the settle and refund grids. DrawSettleFormButton calls it with
                // whichever panel it is drawing.
                InitForm(tlpanel, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion Init Method

        #region 저장

        /// <summary>
        /// SQL 문자열 값의 작은따옴표 처리
        /// </summary>
        private static string EscapeSql(object value)
        {
            // Doubles each single quote, so a value such as AB'C becomes AB''C inside a quoted SQL
            // literal. Convert.ToString turns a null value into an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 버튼 레이아웃 저장(MAIN)
        /// </summary>
        private void SaveMainButtonLayout()
        {
            // The result is kept in mSuccess, and message key 1000 or 5638 is shown depending on
            // it.
            mSuccess = Local_SaveMainButtonLayout();
            if (mSuccess) // 저장이 성공하면 , 
            {
                using (F_BAS_MESSAGE formMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    formMessage.ShowDialog();
                }

                // The control snapshot is taken again only after a successful save. After a
                // failure, mCurrentList keeps the state it had before.
                mCurrentList = OperationsUtil.GetControl(this);
            }
            else
            {
                using (F_BAS_MESSAGE formMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    formMessage.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 메인 감정 버튼 저장
        /// </summary>
        /// <returns></returns>
        private bool Local_SaveMainButtonLayout()
        {
            // Builds one batch of SQL for a single ExecuteQuery call. It deletes all main-form
            // rows (FM, G) for this POS, then inserts one row for each placed button. Placeholders
            // are not PBImgButton, so empty cells write nothing, and an empty layout just clears
            // the saved rows.
            StringBuilder query = new StringBuilder();

            query.AppendLine(string.Format("DELETE BTNLOCATION WHERE FORMTYPE = 'FM' AND BUSI_TYPE = 'G' AND POS_ID = '{0}'", EscapeSql(GetCurrentPOSID())));
            // The top grid scans every cell and stores the column in LOCX and the row in LOCZ,
            // with LOCY set to NULL. For example, a button at column 2, row 1 is saved as LOCX
            // '2', LOCY NULL, LOCZ '1'.
            for (int row = 0; row < tlpMainTopLayout.RowCount; row++)
            {
                for (int col = 0; col < tlpMainTopLayout.ColumnCount; col++)
                {
                    if (tlpMainTopLayout.GetControlFromPosition(col, row) is PBImgButton)
                    {
                        PBImgButton btn = tlpMainTopLayout.GetControlFromPosition(col, row) as PBImgButton;

                        query.AppendLine("INSERT INTO BTNLOCATION (FORMTYPE, POS_ID, BUSI_TYPE, BAS_BTN, LOCX, LOCY, LOCZ, NOTE, ENABLECHK)");
                        // BAS_BTN is read from the placed button's Tag (its source button) and
                        // then from that source's Tag, which holds the code.
                        query.AppendLine(string.Format("VALUES ('FM', '{0}', 'G', '{1}', '{2}', NULL, '{3}', NULL, NULL)",
                            EscapeSql(GetCurrentPOSID()),
                            EscapeSql((btn.Tag as Control).Tag.ToString()),
                            col,
                            row
                            ));
                    }
                }
            }

            // Each bottom grid reads only column 0. It stores the row in LOCY, leaves LOCX NULL,
            // and tells the three grids apart by LOCZ '0', '1' and '2'.
            for (int row = 0; row < tlpMainBottomLayout1.RowCount; row++)
            {
                if (tlpMainBottomLayout1.GetControlFromPosition(0, row) is PBImgButton)
                {
                    PBImgButton btn = tlpMainBottomLayout1.GetControlFromPosition(0, row) as PBImgButton;

                    query.AppendLine("INSERT INTO BTNLOCATION (FORMTYPE, POS_ID, BUSI_TYPE, BAS_BTN, LOCX, LOCY, LOCZ, NOTE, ENABLECHK)");
                    query.AppendLine(string.Format("VALUES ('FM', '{0}', 'G', '{1}', NULL, '{2}', '0', NULL, NULL)",
                        EscapeSql(GetCurrentPOSID()),
                        EscapeSql((btn.Tag as Control).Tag.ToString()),
                        row
                        ));
                }
            }

            for (int row = 0; row < tlpMainBottomLayout2.RowCount; row++)
            {
                if (tlpMainBottomLayout2.GetControlFromPosition(0, row) is PBImgButton)
                {
                    PBImgButton btn = tlpMainBottomLayout2.GetControlFromPosition(0, row) as PBImgButton;

                    query.AppendLine("INSERT INTO BTNLOCATION (FORMTYPE, POS_ID, BUSI_TYPE, BAS_BTN, LOCX, LOCY, LOCZ, NOTE, ENABLECHK)");
                    query.AppendLine(string.Format("VALUES ('FM', '{0}', 'G', '{1}', NULL, '{2}', '1', NULL, NULL)",
                        EscapeSql(GetCurrentPOSID()),
                        EscapeSql((btn.Tag as Control).Tag.ToString()),
                        row
                        ));
                }
            }

            for (int row = 0; row < tlpMainBottomLayout3.RowCount; row++)
            {
                if (tlpMainBottomLayout3.GetControlFromPosition(0, row) is PBImgButton)
                {
                    PBImgButton btn = tlpMainBottomLayout3.GetControlFromPosition(0, row) as PBImgButton;

                    query.AppendLine("INSERT INTO BTNLOCATION (FORMTYPE, POS_ID, BUSI_TYPE, BAS_BTN, LOCX, LOCY, LOCZ, NOTE, ENABLECHK)");
                    query.AppendLine(string.Format("VALUES ('FM', '{0}', 'G', '{1}', NULL, '{2}', '2', NULL, NULL)",
                        EscapeSql(GetCurrentPOSID()),
                        EscapeSql((btn.Tag as Control).Tag.ToString()),
                        row
                        ));
                }
            }

            // The whole batch runs on the COMMON connection, and its boolean result becomes the
            // result of the save.
            DBManager mDM = cGlobal.GetDBManager("COMMON");

            return mDM.ExecuteQuery(query.ToString());
        }

        /// <summary>
        /// 버튼 레이아웃 저장(TABLE)
        /// </summary>
        private void SaveTableButtonLayout()
        {
            mSuccess = Local_SaveTableButtonLayout();
            if (mSuccess) // 저장이 성공하면 , 
            {
                using (F_BAS_MESSAGE formMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    formMessage.ShowDialog();
                }

                mCurrentList = OperationsUtil.GetControl(this);
            }
            else
            {
                using (F_BAS_MESSAGE formMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    formMessage.ShowDialog();
                }
            }
        }



        /// <summary>
        /// 저장
        /// </summary>
        /// <returns></returns>
        private bool Local_SaveTableButtonLayout() // 저장한다
        {
            StringBuilder query = new StringBuilder();

            // The table layout uses FORMTYPE FT. It deletes this POS's FT rows, then reads column
            // 0 of tlpTable and saves each button as LOCX '0', LOCY = its row and LOCZ '0'.
            query.AppendLine(string.Format("DELETE BTNLOCATION WHERE FORMTYPE = 'FT' AND BUSI_TYPE = 'G' AND POS_ID = '{0}'", EscapeSql(GetCurrentPOSID())));
            for (int row = 0; row < tlpTable.RowCount; row++)
            {
                if (tlpTable.GetControlFromPosition(0, row) is PBImgButton)
                {
                    PBImgButton btn = tlpTable.GetControlFromPosition(0, row) as PBImgButton;

                    query.AppendLine("INSERT INTO BTNLOCATION (FORMTYPE, POS_ID, BUSI_TYPE, BAS_BTN, LOCX, LOCY, LOCZ, NOTE, ENABLECHK)");
                    query.AppendLine(string.Format("VALUES ('FT', '{0}', 'G', '{1}', '0', '{2}', '0', NULL, NULL)",
                        EscapeSql(GetCurrentPOSID()),
                        EscapeSql((btn.Tag as Control).Tag.ToString()),
                        row
                        ));
                }
            }

            DBManager mDM = cGlobal.GetDBManager("COMMON");

            return mDM.ExecuteQuery(query.ToString());
        }

        /// <summary>
        /// 버튼 레이아웃 저장(ORDER)
        /// </summary>
        private void SaveOrderButtonLayout()
        {
            // Runs the same save, message and snapshot steps as the main and table layouts, this
            // time for the order grids.
            mSuccess = Local_SaveOrderButtonLayoutt();
            if (mSuccess) // 저장이 성공하면 , 
            {
                using (F_BAS_MESSAGE formMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    formMessage.ShowDialog();
                }

                mCurrentList = OperationsUtil.GetControl(this);
            }
            else
            {
                using (F_BAS_MESSAGE formMessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    formMessage.ShowDialog();
                }
            }
        }
        #endregion 저장
    }
}
