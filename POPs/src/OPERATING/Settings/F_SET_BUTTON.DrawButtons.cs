/*
 * Builds the button-placement settings screen: each Draw method reads one table of mDsButtonData
 * (0 main, 1 table, 2 to 6 the order tabs), fills a grid of source buttons with tag and text, and
 * copies placed rows onto target layout panels. The isDefault flag chooses the DEFAULT_LOC*
 * columns over the LOC* columns, so the same code shows either the default or the saved layout.
 * Rows with no position only turn their source button LightSteelBlue; placed rows turn it
 * DarkGray, and CreateDefaultButton builds the button that is put into the target cell, replacing
 * whatever control was there. Each Draw method calls its Init method first and suspends the
 * affected panels until its finally block. Two page properties keep the prev/next arrows of two
 * paged lists in step with the current page.
 */
using ZENMETOR;
using ZENMETOR.Util;
using Models.Enum;
using POPs.UTIL;
using RENRAVEL.CustomControl.Buttons;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_BUTTON : POSForm
    {
        public F_SET_BUTTON()
        {
            this.InitializeComponent();
            // The CurrentChanged handler runs once here with null sender and args, so it must not
            // depend on either.
            bsPOSList_CurrentChanged(null, null);
        }

        #region variable
        /// <summary>
        /// Next is disabled only when the page equals TlpSettleMaxPage, and Prev only on page 0.
        /// With the maximum of 1: page 0 gives Next enabled with NextDisabled2 and Prev disabled
        /// with PrevDisabled3, while page 1 gives Next disabled with NextDisabled3 and Prev enabled
        /// with PrevDisabled2. The early return skips the lines that re-enable Prev.
        /// </summary>
        private int CurrentPageTlpSettle
        {
            get { return _currentPageTlpSettle; }
            set
            {
                _currentPageTlpSettle = value;
                if (_currentPageTlpSettle == TlpSettleMaxPage)
                {
                    tlpSattleNext.Enabled = false;
                    tlpSattleNext.BackgroundImage = NResource.NextDisabled3;
                }
                else
                {
                    tlpSattleNext.Enabled = true;
                    tlpSattleNext.BackgroundImage = NResource.NextDisabled2;
                }

                if (_currentPageTlpSettle == 0)
                {
                    tlpSattlePrev.Enabled = false;
                    tlpSattlePrev.BackgroundImage = NResource.PrevDisabled3;
                    return;
                }

                tlpSattlePrev.Enabled = true;
                tlpSattlePrev.BackgroundImage = NResource.PrevDisabled2;
            }
        }

        /// <summary>
        /// Same rules as CurrentPageTlpSettle, applied to the delete list's arrows and compared
        /// against TlpSettleDelMaxPage.
        /// </summary>
        private int CurrentPageTlpSettleDel
        {
            get { return _currentPageTlpSettleDel; }
            set
            {
                _currentPageTlpSettleDel = value;
                if (_currentPageTlpSettleDel == TlpSettleDelMaxPage)
                {
                    tlpSattleDelNext.Enabled = false;
                    tlpSattleDelNext.BackgroundImage = NResource.NextDisabled3;
                }
                else
                {
                    tlpSattleDelNext.Enabled = true;
                    tlpSattleDelNext.BackgroundImage = NResource.NextDisabled2;
                }

                if (_currentPageTlpSettleDel == 0)
                {
                    tlpSattleDelPrev.Enabled = false;
                    tlpSattleDelPrev.BackgroundImage = NResource.PrevDisabled3;
                    return;
                }

                tlpSattleDelPrev.Enabled = true;
                tlpSattleDelPrev.BackgroundImage = NResource.PrevDisabled2;
            }
        }

        /// <summary>
        /// A last index of 1 gives each paged list the pages 0 and 1.
        /// </summary>
        private readonly int TlpSettleMaxPage = 1;
        private readonly int TlpSettleDelMaxPage = 1;
        Dictionary<PBImgButton, bool> _stateSettleBtn = new Dictionary<PBImgButton, bool>();
        Dictionary<PBImgButton, bool> _stateSettleDelBtn = new Dictionary<PBImgButton, bool>();
        #endregion

        #region LOAD, FREE
        /// <summary>
        /// Layout stays suspended while the padding is toggled, so the two assignments make no
        /// visible change and leave Padding at its saved value.
        /// </summary>
        private void F_BTN_DISP_N_Load(object sender, EventArgs e)
        {
            this.SuspendLayout();
            //Font로 인해 'tlpPOSLists'의 Column수가 변환되기에 먼저 Padding을 변경 준 후 화면이 그린 후 다시 Default로 변경한다.
            Point point = tabControl1.Padding;
            tabControl1.Padding = new Point(3, 3);
            tabControl1.Padding = point;
            this.ResumeLayout();

            // Salon builds drop one page from each tab control. ZERO mode then removes further
            // pages, including the whole order-type group.
            if (clsConfig.appType == clsConfig.AppType.SALON)
            {
                tabControl1.TabPages.Remove(this.tabPage2);
                tabControl2.TabPages.Remove(this.tabPage5);
            }

            // Pages are removed before mCurrentList is gathered at the end of this method.
            if (PME_Common.CurrentMode == ModeTypeEnum.ZERO)
            {
                this.tabControl1.TabPages.Remove(this.tabPage1);
                this.tabControl1.TabPages.Remove(this.tabPage2);
                //Order Type쪽 전체 다 안나오게

                this.tabControl2.TabPages.Remove(this.tabPage5);
                this.tabControl2.TabPages.Remove(this.tabPage8);
                this.tabControl2.TabPages.Remove(this.tabPage7);
            }

            // Each control is suspended and resumed with no work in between, so the resume only
            // runs any layout still pending from the tab removals.
            this.tabControl1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabControl1.ResumeLayout();
            this.tabControl2.ResumeLayout();

            // 다국어 설정
            this.tabMainSidePage1.Text = clsConfig.getmsg(1566) + "1";
            // Each page label is message 1566 followed by its page number; the same pattern is
            // repeated for the three tab sets.
            this.tabMainSidePage2.Text = clsConfig.getmsg(1566) + "2";
            this.tabMainSidePage3.Text = clsConfig.getmsg(1566) + "3";
            this.tabTenderListPage1.Text = clsConfig.getmsg(1566) + "1";
            this.tabTenderListPage2.Text = clsConfig.getmsg(1566) + "2";
            this.tabTenderListPage3.Text = clsConfig.getmsg(1566) + "3";
            this.tabDelTenderListPage1.Text = clsConfig.getmsg(1566) + "1";
            this.tabDelTenderListPage2.Text = clsConfig.getmsg(1566) + "2";
            this.tabDelTenderListPage3.Text = clsConfig.getmsg(1566) + "3";


            // Runs last, so it sees the form after the tab pages for this app type and mode have
            // been removed.
            mCurrentList = OperationsUtil.GetControl(this);
        }
        #endregion

        #region MainFormButton
        /// <summary>
        /// Main 버튼배치들 그리기
        /// </summary>
        /// <param name="isDefault">default일때는 기본 배치만 보여줌 아닐시 배치된것만</param>
        private void DrawMainFormButton(bool isDefault)
        {
            // Runs before the try block, so an exception here is not caught by this method's
            // message box.
            InitMainForm();
            try
            {
                tlpMainTopLayout.SuspendLayout();
                tlpMainBottomLayout1.SuspendLayout();
                tlpMainBottomLayout2.SuspendLayout();
                tlpMainBottomLayout3.SuspendLayout();

                // Row i belongs to slot i of tlpMainList, which is read as three columns wide.
                // There must be no more rows than slots, or GetControlFromPosition returns null
                // and the exception is shown in the catch.
                DataTable mTableSetting = mDsButtonData.Tables[0];
                int iCount = mTableSetting.Rows.Count;

                for (int i = 0; i < iCount; i++)
                {
                    DataRow drButton = mTableSetting.Rows[i];

                    // Example: i = 7 gives column 1, row 2.
                    int column = i % 3;
                    int row = i / 3;

                    PBImgButton button_button = tlpMainList.GetControlFromPosition(column, row) as PBImgButton;
                    string layoutX, layoutY, layoutZ;

                    if (drButton["BAS_BTN"] != null)
                    {
                        button_button.Tag = drButton["BAS_BTN"].ToString();
                        // FILED20 holds a message key; if it is empty or the lookup returns "",
                        // the raw NAME column is shown instead.
                        if (string.IsNullOrEmpty(drButton["FILED20"].ToString()) || clsConfig.getmsg(drButton["FILED20"].ToString()) == "")
                            button_button.Text = drButton["NAME"].ToString();
                        else
                            button_button.Text = clsConfig.getmsg(drButton["FILED20"].ToString());

                        // default 버튼배치일때는 기본 값만 사용
                        if (isDefault) { layoutX = "DEFAULT_LOCX"; layoutY = "DEFAULT_LOCY"; layoutZ = "DEFAULT_LOCZ"; }
                        else { layoutX = "LOCX"; layoutY = "LOCY"; layoutZ = "LOCZ"; }

                        //LOCX, LOCY 둘다 비어있다면 버튼 회색으로 표시만
                        if (string.IsNullOrEmpty(drButton[layoutX].ToString()))
                        {
                            // A row counts as unplaced only when X is empty and Y is blank. It
                            // keeps its source button in the list and goes no further.
                            if (string.IsNullOrWhiteSpace(drButton[layoutY]?.ToString()))
                            {
                                button_button.BaseColor = Color.LightSteelBlue;
                                continue;
                            }
                        }

                        // LOCZ is read even when only Y is set, because for the bottom layouts it
                        // selects one of the three panels.
                        int locX = clsUtil.str2int32(drButton[layoutX].ToString());
                        int locZ = clsUtil.str2int32(drButton[layoutZ]?.ToString());
                        button_button.BaseColor = Color.DarkGray;
                        // The source button is colored DarkGray before the placed button is
                        // created from it and wired to mainLayoutButton_Click.
                        PBImgButton button = CreateDefaultButton(button_button, mainLayoutButton_Click);

                        // locX 는 자리가 있을시 tlpMainTopLayout에 그린다
                        if (!string.IsNullOrWhiteSpace(drButton[layoutX]?.ToString()))
                        {
                            // With an X value the button fills the top panel cell at column locX
                            // and row locZ, after the control already there is removed.
                            button.TextImageRelation = TextImageRelation.ImageAboveText;
                            button.ImageAlign = ContentAlignment.TopCenter;
                            tlpMainTopLayout.Controls.Remove(tlpMainTopLayout.GetControlFromPosition(locX, locZ));
                            tlpMainTopLayout.Controls.Add(button, locX, locZ);
                        }

                        // locY 는 자리가 있을시 tlp*BottomLayout에 그린다
                        if (!string.IsNullOrWhiteSpace(drButton[layoutY]?.ToString()))
                        {
                            // If X and Y are both set, this Add moves the same button out of the
                            // top panel, since a WinForms control has only one parent, and the
                            // text-image settings below replace the top ones.
                            button.TextImageRelation = TextImageRelation.ImageBeforeText;
                            button.ImageAlign = ContentAlignment.MiddleLeft;

                            // LOCZ 0, 1 or 2 picks one of the three bottom panels, and the Y value
                            // is parsed into locX as the row in column 0. Example: LOCY "4" with
                            // LOCZ "1" goes to tlpMainBottomLayout2 at column 0, row 4. Any other
                            // LOCZ leaves the button created but not placed, and int.Parse throws
                            // on a non-numeric Y.
                            if (locZ == 0)
                            {
                                locX = int.Parse(drButton[layoutY].ToString());
                                tlpMainBottomLayout1.Controls.Remove(tlpMainBottomLayout1.GetControlFromPosition(0, locX));
                                tlpMainBottomLayout1.Controls.Add(button, 0, locX);

                            }
                            else if (locZ == 1)
                            {
                                locX = int.Parse(drButton[layoutY].ToString());
                                tlpMainBottomLayout2.Controls.Remove(tlpMainBottomLayout2.GetControlFromPosition(0, locX));
                                tlpMainBottomLayout2.Controls.Add(button, 0, locX);
                            }
                            else if (locZ == 2)
                            {
                                locX = int.Parse(drButton[layoutY].ToString());
                                tlpMainBottomLayout3.Controls.Remove(tlpMainBottomLayout3.GetControlFromPosition(0, locX));
                                tlpMainBottomLayout3.Controls.Add(button, 0, locX);
                            }
                        }
                    }
                }

                // 남은 버튼들 투명처리
                for (int i = iCount; i < tlpMainList.RowCount * tlpMainList.ColumnCount; i++)
                {
                    // Hides every slot past the last data row, using the same three-column
                    // mapping, so unused list buttons do not show.
                    int column = i % 3;
                    int row = i / 3;
                    PBImgButton button_button = tlpMainList.GetControlFromPosition(column, row) as PBImgButton;
                    button_button.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure stops the loop at that row and is reported here. The finally block
                // still resumes all four panels, so they are never left suspended.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                tlpMainTopLayout.ResumeLayout();
                tlpMainBottomLayout1.ResumeLayout();
                tlpMainBottomLayout2.ResumeLayout();
                tlpMainBottomLayout3.ResumeLayout();
            }
        }
        #endregion

        #region OrderFormButton
        /// <summary>
        /// Same flow as the main form, but on table 1 with a two-column list and a single target
        /// panel, where only the Y column gives a position.
        /// </summary>
        private void DrawTableFormButton(bool isDefault)
        {
            InitTableForm();
            try
            {
                tlpTable.SuspendLayout();
                DataTable dtQuery = mDsButtonData.Tables[1];
                int iCount = dtQuery.Rows.Count;

                for (int i = 0; i < iCount; i++)
                {
                    DataRow drButton = dtQuery.Rows[i];

                    // Example: i = 5 gives column 1, row 2 of tlpTableList.
                    PBImgButton button_button = tlpTableList.GetControlFromPosition(i % 2, i / 2) as PBImgButton;

                    if (dtQuery.Rows[i]["BAS_BTN"] != null)
                    {
                        button_button.Tag = drButton["BAS_BTN"].ToString();
                        if (string.IsNullOrEmpty(drButton["FILED20"].ToString()) || clsConfig.getmsg(drButton["FILED20"].ToString()) == "")
                            button_button.Text = (drButton["NAME"].ToString());
                        else
                            button_button.Text = clsConfig.getmsg(drButton["FILED20"].ToString());

                        //default 버튼배치일때는 기본 값만 사용
                        string locY;
                        if (isDefault) locY = "DEFAULT_LOCY";
                        else locY = "LOCY";

                        //LOCY 가비어있다면 버튼 회색으로 표시만
                        if (string.IsNullOrEmpty(drButton[locY].ToString()))
                        {
                            button_button.BaseColor = Color.LightSteelBlue;
                        }
                        else
                        {
                            // int.Parse throws on a non-numeric value, which ends the loop through
                            // the catch. A valid value is the row in column 0 of tlpTable,
                            // replacing that cell's control.
                            int storeLocY = int.Parse(drButton[locY].ToString());
                            button_button.BaseColor = Color.DarkGray;
                            PBImgButton button = CreateDefaultButton(button_button, tableLayoutButton_Click);
                            button.TextImageRelation = TextImageRelation.ImageBeforeText;
                            button.ImageAlign = ContentAlignment.MiddleLeft;

                            tlpTable.Controls.Remove(tlpTable.GetControlFromPosition(0, storeLocY));
                            tlpTable.Controls.Add(button, 0, storeLocY);
                        }
                    }
                }

                //남은 버튼 투명처리
                for (int i = iCount; i < 24; i++)
                {
                    // The list is treated as 24 slots (2 columns by 12 rows); every slot from the
                    // row count up to 23 is hidden.
                    PBImgButton button_button = tlpTableList.GetControlFromPosition(i % 2, i / 2) as PBImgButton;
                    button_button.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                tlpTable.ResumeLayout();
            }
        }

        /// <summary>
        /// OrderForm 버튼 변경할 때 버튼 이미지, 텍스트 넣어주는 부분
        /// </summary>
        /// <param name="drData"></param>
        /// <param name="button"></param>
        private void DrawOrderFormButton_Function(DataRow drData, PBImgButton button)
        {
            // Sets only tag and caption, using the same FILED20-then-NAME fallback as the other
            // lists. The button argument must not be null.
            if (drData["BAS_BTN"] == null) return;

            button.Tag = drData["BAS_BTN"].ToString();
            button.Text = clsConfig.getmsg(drData["FILED20"].ToString());
            if (string.IsNullOrEmpty(drData["FILED20"].ToString()) || clsConfig.getmsg(drData["FILED20"].ToString()) == "")
                button.Text = drData["NAME"].ToString();
            else button.Text = clsConfig.getmsg(drData["FILED20"].ToString());
        }

        /// <summary>
        /// Two-panel form used for the first page of each order tab. LOCX gives the column and LOCZ
        /// picks the panel; the row is always 0.
        /// </summary>
        private void DrawOrderFormButton_Layout(bool isDefault, PBImgButton button, DataRow drData, TableLayoutPanel tlpPage0, TableLayoutPanel tlpPage1, EventHandler eventHandler)
        {
            string locX = string.Empty;
            string locZ = string.Empty;
            if (isDefault)
            {
                locX = "DEFAULT_LOCX";
                locZ = "DEFAULT_LOCZ";
            }
            else
            {
                locX = "LOCX";
                locZ = "LOCZ";
            }

            // If either coordinate is empty the row stays unplaced and only gets the light color.
            if (string.IsNullOrEmpty(drData[locX].ToString()) || string.IsNullOrEmpty(drData[locZ].ToString()))
            {
                button.BaseColor = Color.LightSteelBlue;
                return;
            }
            else
            {
                int storeLoxX = int.Parse(drData[locX].ToString());
                int storeLoxZ = int.Parse(drData[locZ].ToString());
                button.BaseColor = Color.DarkGray;
                PBImgButton imgButton = CreateDefaultButton(button, eventHandler);
                imgButton.TextImageRelation = TextImageRelation.ImageBeforeText;
                imgButton.ImageAlign = ContentAlignment.MiddleLeft;

                // Example: LOCX "3" with LOCZ "1" goes to tlpPage1 at column 3, row 0. A LOCZ
                // other than 0 or 1 creates the button but adds it nowhere.
                if (storeLoxZ == 0)
                {
                    tlpPage0.Controls.Remove(tlpPage0.GetControlFromPosition(storeLoxX, 0));
                    tlpPage0.Controls.Add(imgButton, storeLoxX, 0);

                }
                else if (storeLoxZ == 1)
                {
                    tlpPage1.Controls.Remove(tlpPage1.GetControlFromPosition(storeLoxX, 0));
                    tlpPage1.Controls.Add(imgButton, storeLoxX, 0);
                }
            }
        }

        /// <summary>
        /// One-panel form used for the split-bill pages: LOCX is the column and LOCY the row of
        /// tlpPage. Unlike the two-panel form, an unplaced row also gets Enabled set to true.
        /// </summary>
        private void DrawOrderFormButton_Layout(bool isDefault, PBImgButton button, DataRow drData, TableLayoutPanel tlpPage, EventHandler eventHandler)
        {
            string locX = string.Empty;
            string locY = string.Empty;
            if( isDefault ) {
                locX = "DEFAULT_LOCX";
                locY = "DEFAULT_LOCY";
            }
            else {
                locX = "LOCX";
                locY = "LOCY";
            }

            // Both coordinates are needed; if either is missing, nothing is parsed or created.
            if( string.IsNullOrEmpty( drData[locX].ToString() ) || string.IsNullOrEmpty( drData[locY].ToString() ) ) {
                button.Enabled = true;
                button.BaseColor = Color.LightSteelBlue;
                return;
            }
            else {
                int storeLoxX = int.Parse( drData[locX].ToString() );
                int storeLoxZ = int.Parse( drData[locY].ToString() );
                button.BaseColor = Color.DarkGray;
                PBImgButton imgButton = CreateDefaultButton( button, eventHandler );
                imgButton.TextImageRelation = TextImageRelation.ImageBeforeText;
                imgButton.ImageAlign = ContentAlignment.MiddleLeft;

                // storeLoxZ holds the LOCY row here. The target cell must exist in tlpPage, which
                // is why the callers grow the row count first.
                tlpPage.Controls.Remove( tlpPage.GetControlFromPosition( storeLoxX, storeLoxZ ) );
                tlpPage.Controls.Add( imgButton, storeLoxX, storeLoxZ );
            }
        }

        /// <summary>
        /// Table 2 is split by FILED2: rows where it is null go to the first page (list
        /// tlpOrderDList0, panels D0 and D1), and rows where it is '1' go to the split-bill page
        /// (list tlpOrderDList1, panel D2).
        /// </summary>
        private void DrawOrderFormButton_Dinein(bool isDefault)
        {
            try
            {
                tlpOrderD0.SuspendLayout();
                tlpOrderD1.SuspendLayout();
                tlpOrderD2.SuspendLayout();
                tlpOrderDList0.SuspendLayout();
                tlpOrderDList1.SuspendLayout();
                #region D TAB - Page0
                // The filter string uses DataTable.Select syntax, and the returned rows keep the
                // table's order, which decides the slot each row takes in the list.
                DataRow[] drQuery = mDsButtonData.Tables[2].Select("FILED2 IS NULL");
                int iCount = drQuery.Length;

                for (int i = 0; i < iCount; i++)
                {
                    DataRow drData = drQuery[i];
                    PBImgButton button = tlpOrderDList0.GetControlFromPosition(i % 2, i / 2) as PBImgButton;

                    DrawOrderFormButton_Function(drData, button);
                    DrawOrderFormButton_Layout(isDefault, button, drData, tlpOrderD0, tlpOrderD1, orderDLayoutButton_Click);
                }

                //남은 버튼 투명처리
                for (int i = iCount; i < 24; i++)
                {
                    PBImgButton button_button = tlpOrderDList0.GetControlFromPosition(i % 2, i / 2) as PBImgButton;
                    button_button.Visible = false;
                }

                #endregion

                #region D TAB - Page1 (Split Bill)
                // For this page the source slots beyond the row count are not hidden, unlike the
                // first page.
                drQuery = mDsButtonData.Tables[2].Select("FILED2 = '1'");
                iCount = drQuery.Length;

                //드라이브인, 테이크아웃 버튼의 개수가 화면상 버튼 개수 보다 많다면 RowCount 증가 시킴
                if (tlpOrderD2.RowCount < iCount) tlpOrderD2.RowCount = iCount;

                // By now tlpOrderD2 has at least as many rows as there are split-bill rows, so a
                // LOCY below that count has a row to land in.
                for (int i = 0; i < iCount; i++)
                {
                    DataRow drData = drQuery[i];
                    PBImgButton button = tlpOrderDList1.GetControlFromPosition(i % 2, i / 2) as PBImgButton;

                    DrawOrderFormButton_Function(drData, button);
                    DrawOrderFormButton_Layout(isDefault, button, drData, tlpOrderD2, orderDSLayoutButton_Click);
                }

                #endregion
            }
            catch
            {
                // Rethrows so that DrawOrderFormButton reports the error. The finally block still
                // resumes every panel this method suspended.
                throw;
            }
            finally
            {
                tlpOrderD0.ResumeLayout();
                tlpOrderD1.ResumeLayout();
                tlpOrderD2.ResumeLayout();
                tlpOrderDList0.ResumeLayout();
                tlpOrderDList1.ResumeLayout();
            }
        }

        /// <summary>
        /// Same two-page flow as dine-in, but on table 3 with the T panels and the takeout click
        /// handlers.
        /// </summary>
        private void DrawOrderFormButton_Takeout(bool isDefault)
        {
            try
            {
                tlpOrderT0.SuspendLayout();
                tlpOrderT1.SuspendLayout();
                tlpOrderT2.SuspendLayout();
                tlpOrderTList0.SuspendLayout();
                tlpOrderTList1.SuspendLayout();
                #region T TAB - Page0
                DataRow[] drQuery = mDsButtonData.Tables[3].Select("FILED2 IS NULL");
                int iCount = drQuery.Length;

                for (int i = 0; i < iCount; i++)
                {
                    DataRow drData = drQuery[i];
                    PBImgButton button = tlpOrderTList0.GetControlFromPosition(i % 2, i / 2) as PBImgButton;

                    DrawOrderFormButton_Function(drData, button);
                    DrawOrderFormButton_Layout(isDefault, button, drData, tlpOrderT0, tlpOrderT1, orderTLayoutButton_Click);
                }

                //남은 버튼 투명처리
                for (int i = iCount; i < 24; i++)
                {
                    PBImgButton button_button = tlpOrderTList0.GetControlFromPosition(i % 2, i / 2) as PBImgButton;
                    button_button.Visible = false;
                }

                #endregion

                #region T TAB - Page1 (Split Bill)
                drQuery = mDsButtonData.Tables[3].Select("FILED2 = '1'");
                iCount = drQuery.Length;

                //드라이브인, 테이크아웃 버튼의 개수가 화면상 버튼 개수 보다 많다면 RowCount 증가 시킴
                if (tlpOrderT2.RowCount < iCount) tlpOrderT2.RowCount = iCount;

                for (int i = 0; i < iCount; i++)
                {
                    DataRow drData = drQuery[i];
                    PBImgButton button = tlpOrderTList1.GetControlFromPosition(i % 2, i / 2) as PBImgButton;

                    DrawOrderFormButton_Function(drData, button);
                    DrawOrderFormButton_Layout(isDefault, button, drData, tlpOrderT2, orderTSLayoutButton_Click);
                }

                #endregion
            }
            catch
            {
                throw;
            }
            finally
            {
                tlpOrderT0.ResumeLayout();
                tlpOrderT1.ResumeLayout();
                tlpOrderT2.ResumeLayout();
                tlpOrderTList0.ResumeLayout();
                tlpOrderTList1.ResumeLayout();
            }
        }

        /// <summary>
        /// Same flow on table 4 with the C panels, except that the split-bill panel tlpOrderC2 is
        /// never given extra rows, so a LOCY must fall within its designed row count.
        /// </summary>
        private void DrawOrderFormButton_DriveThru(bool isDefault)
        {
            try
            {
                tlpOrderC0.SuspendLayout();
                tlpOrderC1.SuspendLayout();
                tlpOrderC2.SuspendLayout();
                tlpOrderCList0.SuspendLayout();
                tlpOrderCList1.SuspendLayout();
                #region C TAB - Page0
                DataRow[] drQuery = mDsButtonData.Tables[4].Select("FILED2 IS NULL");
                int iCount = drQuery.Length;

                for (int i = 0; i < iCount; i++)
                {
                    DataRow drData = drQuery[i];
                    PBImgButton button = tlpOrderCList0.GetControlFromPosition(i % 2, i / 2) as PBImgButton;

                    DrawOrderFormButton_Function(drData, button);
                    DrawOrderFormButton_Layout(isDefault, button, drData, tlpOrderC0, tlpOrderC1, orderCLayoutButton_Click);
                }

                //남은 버튼 투명처리
                for (int i = iCount; i < 24; i++)
                {
                    PBImgButton button_button = tlpOrderCList0.GetControlFromPosition(i % 2, i / 2) as PBImgButton;
                    button_button.Visible = false;
                }

                #endregion

                #region C TAB - Page1 (Split Bill)
                drQuery = mDsButtonData.Tables[4].Select("FILED2 = '1'");
                iCount = drQuery.Length;

                for (int i = 0; i < iCount; i++)
                {
                    DataRow drData = drQuery[i];
                    PBImgButton button = tlpOrderCList1.GetControlFromPosition(i % 2, i / 2) as PBImgButton;

                    DrawOrderFormButton_Function(drData, button);
                    DrawOrderFormButton_Layout(isDefault, button, drData, tlpOrderC2, orderCSLayoutButton_Click);
                }

                #endregion
            }
            catch
            {
                throw;
            }
            finally
            {
                tlpOrderC0.ResumeLayout();
                tlpOrderC1.ResumeLayout();
                tlpOrderC2.ResumeLayout();
                tlpOrderCList0.ResumeLayout();
                tlpOrderCList1.ResumeLayout();
            }
        }

        /// <summary>
        /// Same flow on table 5 with the A panels. As with drive-thru, tlpOrderA2 keeps its
        /// designed row count.
        /// </summary>
        private void DrawOrderFormButton_Catering(bool isDefault)
        {
            try
            {
                tlpOrderA0.SuspendLayout();
                tlpOrderA1.SuspendLayout();
                tlpOrderA2.SuspendLayout();
                tlpOrderAList0.SuspendLayout();
                tlpOrderAList1.SuspendLayout();
                #region A TAB - Page0
                DataRow[] drQuery = mDsButtonData.Tables[5].Select("FILED2 IS NULL");
                int iCount = drQuery.Length;

                for (int i = 0; i < iCount; i++)
                {
                    DataRow drData = drQuery[i];
                    PBImgButton button = tlpOrderAList0.GetControlFromPosition(i % 2, i / 2) as PBImgButton;

                    DrawOrderFormButton_Function(drData, button);
                    DrawOrderFormButton_Layout(isDefault, button, drData, tlpOrderA0, tlpOrderA1, orderALayoutButton_Click);
                }

                //남은 버튼 투명처리
                for (int i = iCount; i < 24; i++)
                {
                    PBImgButton button_button = tlpOrderAList0.GetControlFromPosition(i % 2, i / 2) as PBImgButton;
                    button_button.Visible = false;
                }

                #endregion

                #region A TAB - Page1 (Split Bill)
                drQuery = mDsButtonData.Tables[5].Select("FILED2 = '1'");
                iCount = drQuery.Length;

                for (int i = 0; i < iCount; i++)
                {
                    DataRow drData = drQuery[i];
                    PBImgButton button = tlpOrderAList1.GetControlFromPosition(i % 2, i / 2) as PBImgButton;

                    DrawOrderFormButton_Function(drData, button);
                    DrawOrderFormButton_Layout(isDefault, button, drData, tlpOrderA2, orderASLayoutButton_Click);
                }

                #endregion
            }
            catch
            {
                throw;
            }
            finally
            {
                tlpOrderA0.ResumeLayout();
                tlpOrderA1.ResumeLayout();
                tlpOrderA2.ResumeLayout();
                tlpOrderAList0.ResumeLayout();
                tlpOrderAList1.ResumeLayout();
            }
        }

        /// <summary>
        /// Table 6 has only the first page: rows where FILED2 is null are placed into E0 or E1, and
        /// rows where it is '1' are ignored here.
        /// </summary>
        private void DrawOrderFormButton_Delivery(bool isDefault)
        {
            try
            {
                tlpOrderE0.SuspendLayout();
                tlpOrderE1.SuspendLayout();
                tlpOrderEList.SuspendLayout();
                #region E TAB - Page0
                DataRow[] drQuery = mDsButtonData.Tables[6].Select("FILED2 IS NULL");
                int iCount = drQuery.Length;

                for (int i = 0; i < iCount; i++)
                {
                    DataRow drData = drQuery[i];
                    PBImgButton button = tlpOrderEList.GetControlFromPosition(i % 2, i / 2) as PBImgButton;

                    DrawOrderFormButton_Function(drData, button);
                    DrawOrderFormButton_Layout(isDefault, button, drData, tlpOrderE0, tlpOrderE1, orderELayoutButton_Click);
                }

                //남은 버튼 투명처리
                for (int i = iCount; i < 24; i++)
                {
                    PBImgButton button_button = tlpOrderEList.GetControlFromPosition(i % 2, i / 2) as PBImgButton;
                    button_button.Visible = false;
                }

                #endregion
            }
            catch
            {
                throw;
            }
            finally
            {
                tlpOrderE0.ResumeLayout();
                tlpOrderE1.ResumeLayout();
                tlpOrderEList.ResumeLayout();
            }
        }

        /// <summary>
        /// 주문화면의 배치 버튼들을 그린다.
        /// </summary>
        /// <param name="isDefault"></param>
        private void DrawOrderFormButton(bool isDefault)
        {
            // Called outside the try block, before any tab is drawn.
            InitOrderForm();
            try
            {
                //다인 버튼
                if (clsConfig.appType == clsConfig.AppType.POS)
                {
                    // Dine-in buttons are drawn only for the POS app type; every other type skips
                    // straight to takeout.
                    DrawOrderFormButton_Dinein(isDefault);
                }

                //포장 버튼
                DrawOrderFormButton_Takeout(isDefault);

                //드라이브 버튼
                DrawOrderFormButton_DriveThru(isDefault);

                //출장 버튼
                DrawOrderFormButton_Catering(isDefault);

                //딜리버리 버튼
                DrawOrderFormButton_Delivery(isDefault);

            }
            catch (Exception ex)
            {
                // The tabs are drawn in order, and the first exception ends the sequence, so the
                // tabs after the failing one stay as InitOrderForm left them. Panels already
                // resumed in each method's finally block are not affected.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
