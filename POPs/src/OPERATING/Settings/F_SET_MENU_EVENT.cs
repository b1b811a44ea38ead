/*
 * Edits per-item price schedules kept in the ITEM_EVENT table. The constructor loads item
 * categories into two tabs. Clicking a category fills grdItem with that category's items, showing
 * each item's base price next to an editable POS price. Clicking an item lists its schedule rows
 * in grdEvent, and clicking one of those rows copies its type, weekdays, dates and times into the
 * editor controls. Save and Delete act on every checked row of grdItem, once for each business
 * type returned by GetSelectedBusinessTypeString, and first remove all of that item's ITEM_EVENT
 * rows for that type. The combo IDs 0, 8 and 9 match the WEEKTYPE codes that the queries write and
 * decode, and so do the weekday numbers 1 to 7.
 */
using ZENMETOR.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using POPs.UTIL;
using System.Data.SqlClient;
using POPs.OPERATING;
using C1.Win.C1FlexGrid;
using RENRAVEL.CustomControl;

namespace POPs.OPERATING.Settings
{
    [Obsolete("This is old way for Pricing Controls but now replaced and improved by name of Happy Hours", true)]
    public partial class F_SET_MENU_EVENT : POSForm
    {
        /// <summary>
        /// Weekday buttons ordered Sunday to Saturday, so index i stands for WEEKTYPE i + 1. Many
        /// methods index into this array, so it must be filled before anything reads the day state.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton[] DayCheckBtn;

        /// <summary>
        /// Number format read from configuration entry "110". It is applied to grdItem column 3 and
        /// is used to re-render edited prices there.
        /// </summary>
        private String m_strFormat;

        public F_SET_MENU_EVENT()
        {
            m_strFormat = "";

            InitializeComponent();
            // The format has to be known before column 3 gets it, and before DrawItemList and the
            // edit handlers render prices with it.
            clsConfig.getformat("110", ref m_strFormat);
            this.grdItem.Cols[3].Format = m_strFormat;

            try
            {
                // Built after InitializeComponent, because the chk fields are null until then.
                DayCheckBtn = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton[] { chkSun, chkMon, chkTue, chkWed, chkThu, chkFri, chkSat };

                // Fills both category tabs. A failed query throws here, and the rethrow below
                // passes it to whoever constructs the form.
                LoadItemCategory();

                // Binds the schedule-type combo. Its row order (0, 8, 9) gives the SelectedIndex
                // values that InsertEvent switches on.
                cmbEventTypeInit();
            }
            catch
            {
                // Rethrows unchanged, so a failure in either loader aborts construction and no
                // form instance is produced.
                throw;
            }
        }

        private void F_SET_MENU_EVENT_Load(object sender, EventArgs e)
        {
            // Resets the editor to the default type and clears the day buttons and the item label.
            // InitEventInfo already calls timeSet, and the next line applies the configured times
            // again.
            InitEventInfo();
            timeSet();
        }

        /// <summary>
        /// Sets the start and end time pickers from two configuration values, if they are present.
        /// A value such as "930" becomes 930.0 through str2float. The "{0:00:00}" pattern fills its
        /// digit placeholders from the right, which gives "09:30", and DateTime.Parse reads that as
        /// 09:30 today. An entry that is null or empty leaves its picker unchanged.
        /// </summary>
        private void timeSet()
        {
            if (clsConfig.codevals("CF148", 3) != null && !String.IsNullOrEmpty(clsConfig.codevals("CF148", 3)))
            {
                this.dtpStartTime.Value = DateTime.Parse(String.Format("{0:00:00}", clsUtil.str2float(clsConfig.codevals("CF148", 3))));
            }
            if (clsConfig.codevals("CF110", 7) != null && !String.IsNullOrEmpty(clsConfig.codevals("CF110", 7)))
            {
                this.dtpEndTime.Value = DateTime.Parse(String.Format("{0:00:00}", clsUtil.str2float(clsConfig.codevals("CF110", 7))));
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Sets Cancel before closing, so a caller that used ShowDialog sees a cancelled
            // result.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Runs one batch that returns two result sets. The first holds the 'S' categories for the
        /// Menu tab and the second the 'I' categories for the inventory tab. DrawItemCategory
        /// relies on that order.
        /// </summary>
        private void LoadItemCategory()
        {
            StringBuilder sbQuery = new StringBuilder();

            // Each category row carries a COUNT of its items whose SUBPROCESS is neither 'S' nor
            // 'C'. The leading constant NO column is not shown in the grid, because
            // DrawItemCategory numbers the rows itself.
            sbQuery.AppendLine(" SELECT 0 AS 'NO'");
            sbQuery.AppendLine("      , A.CATEGORY_CODE");
            sbQuery.AppendLine("      , A.CATEGORY_NAME");
            sbQuery.AppendLine("      , A.HIDE");
            sbQuery.AppendLine("      , A.CATEGORY_TYPE");
            sbQuery.AppendLine("      , (SELECT COUNT(*) ");
            sbQuery.AppendLine("           FROM ITEM C ");
            sbQuery.AppendLine("          WHERE C.CATEGORY_CODE = A.CATEGORY_CODE");
            sbQuery.AppendLine("            AND SUBPROCESS <> 'S' ");
            sbQuery.AppendLine("            AND SUBPROCESS <> 'C') AS 'COUNT'");
            sbQuery.AppendLine("  FROM ITEM_CATEGORY A");
            sbQuery.AppendLine("  LEFT OUTER JOIN ITEM B ");
            sbQuery.AppendLine("    ON A.CATEGORY_CODE = B.CATEGORY_CODE");
            sbQuery.AppendLine(" WHERE A.HIDE = 0 ");
            // ITEMTYPE comes from the joined ITEM rows, so this filter keeps only categories that
            // have at least one item of type 0 or 2.
            sbQuery.AppendLine("   AND (ITEMTYPE = 0 OR ITEMTYPE = 2) ");
            sbQuery.AppendLine("   AND A.CATEGORY_TYPE = 'S'");
            sbQuery.AppendLine(" GROUP BY A.CATEGORY_CODE");
            sbQuery.AppendLine("       , A.CATEGORY_NAME");
            sbQuery.AppendLine("       , A.HIDE");
            sbQuery.AppendLine("       , A.CATEGORY_TYPE");
            // Drops categories whose qualifying-item count is zero, so an empty category never
            // shows up as a row that would load nothing.
            sbQuery.AppendLine("HAVING (SELECT COUNT(*) ");
            sbQuery.AppendLine("          FROM ITEM C ");
            sbQuery.AppendLine("         WHERE C.CATEGORY_CODE = A.CATEGORY_CODE ");
            sbQuery.AppendLine("           AND SUBPROCESS <> 'S' ");
            sbQuery.AppendLine("           AND SUBPROCESS <> 'C') > 0");
            sbQuery.AppendLine("ORDER BY CATEGORY_NAME");
            sbQuery.AppendLine();
            // This query repeats the first one with CATEGORY_TYPE 'I'. It arrives as Tables[1].
            sbQuery.AppendLine(" SELECT 0 AS 'NO'");
            sbQuery.AppendLine("      , A.CATEGORY_CODE");
            sbQuery.AppendLine("      , A.CATEGORY_NAME");
            sbQuery.AppendLine("      , A.HIDE");
            sbQuery.AppendLine("      , A.CATEGORY_TYPE");
            sbQuery.AppendLine("      , (SELECT COUNT(*) ");
            sbQuery.AppendLine("           FROM ITEM C ");
            sbQuery.AppendLine("          WHERE C.CATEGORY_CODE = A.CATEGORY_CODE");
            sbQuery.AppendLine("            AND SUBPROCESS <> 'S' ");
            sbQuery.AppendLine("            AND SUBPROCESS <> 'C') AS 'COUNT'");
            sbQuery.AppendLine("  FROM ITEM_CATEGORY A");
            sbQuery.AppendLine("  LEFT OUTER JOIN ITEM B ");
            sbQuery.AppendLine("    ON A.CATEGORY_CODE = B.CATEGORY_CODE");
            sbQuery.AppendLine(" WHERE A.HIDE = 0 ");
            sbQuery.AppendLine("   AND (ITEMTYPE = 0 OR ITEMTYPE = 2) ");
            sbQuery.AppendLine("   AND A.CATEGORY_TYPE = 'I'");
            sbQuery.AppendLine(" GROUP BY A.CATEGORY_CODE");
            sbQuery.AppendLine("       , A.CATEGORY_NAME");
            sbQuery.AppendLine("       , A.HIDE");
            sbQuery.AppendLine("       , A.CATEGORY_TYPE");
            sbQuery.AppendLine("HAVING (SELECT COUNT(*) ");
            sbQuery.AppendLine("          FROM ITEM C ");
            sbQuery.AppendLine("         WHERE C.CATEGORY_CODE = A.CATEGORY_CODE ");
            sbQuery.AppendLine("           AND SUBPROCESS <> 'S' ");
            sbQuery.AppendLine("           AND SUBPROCESS <> 'C') > 0");
            sbQuery.AppendLine("ORDER BY CATEGORY_NAME");

            DBManager pos = cGlobal.GetDBManager("COMMON");
            DataSet dsResult = new DataSet();

            // SelectQuery fills dsResult and reports success. On failure an exception with an
            // empty message is raised, which ends the constructor.
            if (pos.SelectQuery(sbQuery.ToString(), dsResult))
            {
                DrawItemCategory(dsResult);
            }
            else
            {
                throw new Exception("");
            }
        } 

        /// <summary>
        /// Rebuilds both category grids. Each new row carries a 1-based display number and the
        /// name, and its UserData holds the source DataRow, so the click handlers can get
        /// CATEGORY_CODE back.
        /// </summary>
        private void DrawItemCategory(DataSet dsResult)
        {
            // 관리메뉴
            DataTable dtResult = dsResult.Tables[0];
            // Setting Count to 1 keeps only the header row, so rows left from a reload are removed
            // before the new ones are added.
            this.grdItemCategory.Rows.Count = 1;
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                Row row = this.grdItemCategory.Rows.Add();

                row[0] = (i + 1).ToString();
                row[1] = dtResult.Rows[i]["CATEGORY_NAME"].ToString();

                // The whole DataRow is kept here rather than the code alone. The click handlers
                // read CATEGORY_CODE from it.
                row.UserData = dtResult.Rows[i];
            }

            // 재고관리
            dtResult = dsResult.Tables[1];
            this.grdInventory.Rows.Count = 1;
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                Row row = this.grdInventory.Rows.Add();

                row[0] = (i + 1).ToString();
                row[1] = dtResult.Rows[i]["CATEGORY_NAME"].ToString();

                row.UserData = dtResult.Rows[i];
            }
        }

        /// <summary>
        /// Handles a click on a Menu category. It loads that category's items, resets the schedule
        /// editor, drops the current item selection and empties the event list, so no schedule from
        /// the previous item stays on screen.
        /// </summary>
        private void grdItemCategory_Click(object sender, EventArgs e)
        {
            // Row is negative when the click landed outside any row. The header row is index 0 and
            // still passes this test.
            if (grdItemCategory.Row < 0)
            {
                return;
            }

            // This row's UserData was set by DrawItemCategory.
            DataRow dr = grdItemCategory.Rows[grdItemCategory.Row].UserData as DataRow;
            string strCategoryCode = dr["CATEGORY_CODE"].ToString();

            LoadItemList(strCategoryCode);

            InitEventInfo();

            grdItem.Row = -1;

            // Keeping only the header row clears the event list, because no item is selected yet.
            grdEvent.Rows.Count = 1;


            // The item column heading takes the text of message 1103 for the Menu tab. The
            // inventory handler uses message 1024 instead.
            grdItem.Cols[1].Caption = clsConfig.getmsg("1103");
        }

        /// <summary>
        /// Loads the items of an inventory category. Unlike the Menu handler, it leaves the editor,
        /// the item selection and the event list as they are.
        /// </summary>
        private void grdInventory_Click(object sender, EventArgs e)
        {
            if (grdInventory.Row < 0)
            {
                return;
            }

            DataRow dr = grdInventory.Rows[grdInventory.Row].UserData as DataRow;
            string strCategoryCode = dr["CATEGORY_CODE"].ToString();

            LoadItemList(strCategoryCode);

            grdItem.Cols[1].Caption = clsConfig.getmsg("1024");
        }

        /// <summary>
        /// Fetches the visible items of one category and passes them to DrawItemList. Items of
        /// ITEMTYPE 1, items whose SUBPROCESS is 'S' or 'C', and items whose HIDE is not '0' are
        /// left out, ordered by NAME1. The category code is placed in the SQL text as a quoted
        /// literal.
        /// </summary>
        private void LoadItemList(string categoryCode)
        {
            string tag = "0";

            StringBuilder sbQuery = new StringBuilder();

            sbQuery.AppendLine("SELECT ITEM_CODE");
            sbQuery.AppendLine("     , CATEGORY_CODE");
            sbQuery.AppendLine("     , NAME1");
            sbQuery.AppendLine("     , NAME2");
            sbQuery.AppendLine("     , PRICE " +
                                      ", DINEINPRICE" +
                                      ", QSERVEPRICE" +
                                      ", DELIVERYPRICE");

            sbQuery.AppendLine("     , COST");

            sbQuery.AppendLine("     , (SELECT COUNT(*) ");
            sbQuery.AppendLine("          FROM ITEM_EVENT");
            sbQuery.AppendLine("         WHERE ITEM_CODE = ITEM.ITEM_CODE ");
            sbQuery.AppendLine(")");

            sbQuery.AppendLine(" FROM ITEM");
            sbQuery.AppendLine(String.Format(" WHERE CATEGORY_CODE = '{0}'", categoryCode));
            sbQuery.AppendLine("   AND ITEMTYPE <> 1 ");
            sbQuery.AppendLine("   AND SUBPROCESS <> 'S' AND SUBPROCESS <> 'C'");
            // ISNULL makes a missing HIDE value count as not hidden.
            sbQuery.AppendLine("   AND ISNULL(HIDE, '0') = '0'"); // 숨김처리되지 않은것만

            sbQuery.AppendLine(" ORDER BY NAME1 ");

            DBManager pos = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();

            // If the query fails, message 5638 is shown and the grid keeps whatever rows it had
            // before.
            if (pos.SelectQuery(sbQuery.ToString(), dtResult))
            {
                DrawItemList(dtResult);
            }
            else
            {
                using (F_BAS_MESSAGE mf = new F_BAS_MESSAGE("", clsConfig.getmsg("5638"))) //해당조건을 만족하거나 등록된 정보가 없습니다
                {
                    mf.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Fills grdItem with one row per item. Column 0 is an unchecked selection box, column 1
        /// the name, column 2 the stored PRICE, and column 3 the POS price, which the user edits.
        /// The format is read again on every call, so a configuration change shows up on the next
        /// load.
        /// </summary>
        private void DrawItemList(DataTable dtResult)
        {
            string Format = String.Empty;
            clsConfig.getformat("110", ref Format);

            this.grdItem.Rows.Count = 1;
            this.grdItem.Cols[3].Format = Format;

            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                Row row = this.grdItem.Rows.Add();
                string item_code = dtResult.Rows[i]["ITEM_CODE"].ToString();
                string price = dtResult.Rows[i]["PRICE"].ToString();
                // The POS price starts as the item's Default price from the helper. While the text
                // still equals the stored PRICE text, it is replaced by the next business type's
                // price in the order shown. The first price that differs is kept. For example, if
                // PRICE is "5" and Default is "5" but QuickServe is "4.5", column 3 shows 4.5. The
                // comparison is on strings, so "5" and "5.00" count as different.
                string POSPrice = DorteRel.Helper.Util.GetItemPrice(item_code, Models.Order.ITEM_PRICE.Default);
                if (POSPrice == price) POSPrice = DorteRel.Helper.Util.GetItemPrice(item_code, Models.Order.ITEM_PRICE.QuickServe);
                if (POSPrice == price) POSPrice = DorteRel.Helper.Util.GetItemPrice(item_code, Models.Order.ITEM_PRICE.DineIn);
                if (POSPrice == price) POSPrice = DorteRel.Helper.Util.GetItemPrice(item_code, Models.Order.ITEM_PRICE.QuickServe);
                if (POSPrice == price) POSPrice = DorteRel.Helper.Util.GetItemPrice(item_code, Models.Order.ITEM_PRICE.Delivery);
                // Every row starts unchecked. Only rows the user checks, or that grdItem_AfterEdit
                // checks, are written by Save or Delete.
                row[0] = false;
                row[1] = dtResult.Rows[i]["NAME1"].ToString();
                // Both prices go through str2float and the configured format, so columns 2 and 3
                // share one text form. grdItem_AfterEdit compares those texts.
                row[2] = clsUtil.str2float(price).ToString(Format);
                row[3] = clsUtil.str2float(POSPrice).ToString(Format);
                // InsertEvent and DeleteEvent read ITEM_CODE from this DataRow.
                row.UserData = dtResult.Rows[i];
            }
        }

        private void grdItem_Click(object sender, EventArgs e)
        {
            if (grdItem.Row < 0)
            {
                return;
            }

            LoadEventData();
        }

        /// <summary>
        /// Loads the ITEM_EVENT rows of the item currently selected in grdItem, ordered by SNO, and
        /// shows them through DrawEventList. It expects grdItem.Row to point at a data row. The
        /// header row has no DataRow, and the cast would give null.
        /// </summary>
        private void LoadEventData()
        {
            DataRow Item = grdItem.Rows[grdItem.Row].UserData as DataRow;
            string ItemCode = Item["ITEM_CODE"].ToString();
            // Puts the item name in the editor's title label, so the user can see which item the
            // schedule list belongs to.
            lblSelecteditemName.Text = ((DataRow)(grdItem.Rows[grdItem.Row].UserData))["NAME1"].ToString();

            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT A.BUSI_TYPE AS 'BUSI_TYPE'");
            sbQuery.AppendLine("     , A.ITEM_CODE AS 'ITEM_CODE'");
            sbQuery.AppendLine("     , A.SNO AS NO");
            sbQuery.AppendLine("     , A.WEEKTYPE AS 'WEEKTYPE'");
            // Turns WEEKTYPE codes into names for the grid: 1 to 7 are SUN to SAT, 8 is RANGE and
            // 9 is DEFAULT. The raw WEEKTYPE is also selected, because grdEvent_Click needs the
            // number.
            sbQuery.AppendLine("     , CASE WHEN (WEEKTYPE = '1') THEN 'SUN' WHEN (WEEKTYPE = '2') THEN 'MON' WHEN (WEEKTYPE = '3') THEN 'TUE' WHEN (WEEKTYPE = '4') THEN 'WED' WHEN (WEEKTYPE = '5') THEN 'THU' WHEN (WEEKTYPE = '6') THEN 'FRI' WHEN (WEEKTYPE = '7') THEN 'SAT' WHEN (WEEKTYPE = '8') THEN 'RANGE' WHEN (WEEKTYPE = '9') THEN 'DEFAULT' ELSE 'UNKNOWN' END AS 'WEEKTYPE NAME'");
            sbQuery.AppendLine("     , CONVERT(DATETIME, A.START_DATE) AS START_DATE");
            sbQuery.AppendLine("     , CONVERT(DATETIME, A.END_DATE) AS END_DATE");
            // Times are stored as four-character HHmm text. For example, '0930' becomes '09:30'
            // and then a DATETIME. Any other length becomes NULL, which DrawEventList shows as a
            // blank cell.
            sbQuery.AppendLine("     , CASE WHEN LEN(A.START_TIME) = 4 ");
            sbQuery.AppendLine("            THEN CONVERT(DATETIME, LEFT(A.START_TIME,2) + ':' + RIGHT(A.START_TIME,2)) ");
            sbQuery.AppendLine("            ELSE NULL END AS START_TIME");
            sbQuery.AppendLine("     , CASE WHEN LEN(A.END_TIME) = 4 ");
            sbQuery.AppendLine("            THEN CONVERT(DATETIME, LEFT(A.END_TIME,2) + ':' + RIGHT(A.END_TIME,2)) ");
            sbQuery.AppendLine("            ELSE NULL END AS END_TIME");
            sbQuery.AppendLine("     , A.PRICE");
            sbQuery.AppendLine("     , A.NOTE");
            sbQuery.AppendLine("  FROM ITEM_EVENT A ");
            sbQuery.AppendLine(string.Format(" WHERE A.ITEM_CODE = '{0}'", ItemCode));
            sbQuery.AppendLine(" ORDER BY A.SNO");

            DBManager pos = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();

            // If the query fails, nothing is drawn and grdEvent keeps its previous rows.
            if (pos.SelectQuery(sbQuery.ToString(), dtResult))
            {
                DrawEventList(dtResult);
            }
        }
         
        /// <summary>
        /// Fills grdEvent with one row per schedule: number, type name, start and end date, start
        /// and end time, price and note. NULL dates and times become empty strings. The DataRow
        /// goes into UserData for grdEvent_Click.
        /// </summary>
        private void DrawEventList(DataTable dtResult)
        {
            this.grdEvent.Rows.Count = 1;

            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                Row row = this.grdEvent.Rows.Add();

                row[0] = (i + 1).ToString();
                row[1] = dtResult.Rows[i]["WEEKTYPE NAME"].ToString();

                if (dtResult.Rows[i]["START_DATE"] == DBNull.Value)
                {
                    row[2] = "";
                }
                else
                {
                    // The "d" format gives the short date of the current culture, the same form
                    // the date pickers use.
                    row[2] = DateTime.Parse(dtResult.Rows[i]["START_DATE"].ToString()).ToString("d");
                }

                if (dtResult.Rows[i]["END_DATE"] == DBNull.Value)
                {
                    row[3] = "";
                }
                else
                {
                    row[3] = DateTime.Parse(dtResult.Rows[i]["END_DATE"].ToString()).ToString("d");
                }

                if (dtResult.Rows[i]["START_TIME"] == DBNull.Value)
                {
                    row[4] = "";
                }
                else
                {
                    // "tt hh:mm" gives a 12-hour time with its AM/PM designator, the same custom
                    // format the time pickers use.
                    row[4] = DateTime.Parse(dtResult.Rows[i]["START_TIME"].ToString()).ToString("tt hh:mm");
                }


                if (dtResult.Rows[i]["END_TIME"] == DBNull.Value)
                {
                    row[5] = "";
                }
                else
                {
                    row[5] = DateTime.Parse(dtResult.Rows[i]["END_TIME"].ToString()).ToString("tt hh:mm");
                }

                // A POSMaskEdit set to the currency mask is used only to format the price. Its
                // trimmed Text goes into the cell.
                POSMaskEdit posMaskEdit = new POSMaskEdit();
                posMaskEdit.Masked = POSMaskEdit.PMask.CURRENCY;
                posMaskEdit.setvalue(Convert.ToDouble(dtResult.Rows[i]["PRICE"].ToString()));
                row[6] = posMaskEdit.Text.Trim();

                row[7] = dtResult.Rows[i]["NOTE"].ToString();

                row.UserData = dtResult.Rows[i];
            }
        }

        /// <summary>
        /// Collects the business-type codes that are checked: '0' for Default, 'D' for Dine-in, 'T'
        /// for Quick Serve and 'R' for Delivery. chkDefault_CheckedChanged forces the other three
        /// on while Default is checked, so that state gives all four codes: ['0','D','T','R']. An
        /// empty array makes Save and Delete stop with message 6105.
        /// </summary>
        private char[] GetSelectedBusinessTypeString()
        {
            var ret = new List<char>();

            if(chkDefault.Checked) ret.Add('0');

            if (chkDineIn.Checked) ret.Add('D');
            if (chkQServe.Checked) ret.Add('T');
            if (chkDelivery.Checked) ret.Add('R');

            return ret.ToArray();
        }

        /// <summary>
        /// Copies the clicked schedule into the editor. The type combo is set first, so its
        /// SelectedValueChanged handler enables the right pickers and day buttons. The dates and
        /// times are filled after that.
        /// </summary>
        private void grdEvent_Click(object sender, EventArgs e)
        {
            if (grdEvent.Row < 0)
            {
                return;
            }

            // 다시 체크해 준다.
            chkInit();

            DataRow Event = grdEvent.Rows[grdEvent.Row].UserData as DataRow;
            // WEEKTYPE 8 and 9 equal the combo IDs, so they can be selected by value directly.
            if (int.Parse(Event["WEEKTYPE"].ToString()) == 8 || int.Parse(Event["WEEKTYPE"].ToString()) == 9)
            {
                cboDayOfWeek.SelectedValue = int.Parse(Event["WEEKTYPE"].ToString());
            }
            else
            {
                // Any other code is a single weekday (1 to 7). The combo goes to index 0, the
                // weekly row, and only the matching day button is checked. For example, WEEKTYPE 3
                // checks DayCheckBtn[2], which is chkTue.
                cboDayOfWeek.SelectedIndex = 0;
                chkInit();
                DayCheckBtn[(Convert.ToInt32(Event["WEEKTYPE"].ToString()) - 1)].Checked = true;
            }

            #region 일자 및 시간 설정
            // The branch is chosen by the combo value just set. A range schedule fills all four
            // pickers. The default type leaves them as they are, since its row has no dates or
            // times. A weekly schedule fills the times only.
            if (Convert.ToInt32(cboDayOfWeek.SelectedValue) == 8)
            {
                dtpStartDate.Value = DateTime.Parse(Event["START_DATE"].ToString());
                dtpEndDate.Value = DateTime.Parse(Event["END_DATE"].ToString());
                dtpStartTime.Value = DateTime.Parse(Event["START_TIME"].ToString());
                dtpEndTime.Value = DateTime.Parse(Event["END_TIME"].ToString());
            }
            else if (Convert.ToInt32(cboDayOfWeek.SelectedValue) == 9)
            {
                // 기본가격인 경우에는 일자와, 간격이 모두 비어있다.
            }
            else
            {
                dtpStartTime.Value = DateTime.Parse(Event["START_TIME"].ToString());
                dtpEndTime.Value = DateTime.Parse(Event["END_TIME"].ToString());
            }
            #endregion
            
        }

        /// <summary>
        /// Binds the schedule-type combo to a three-row table with integer IDs: 0 for weekly, 8 for
        /// date range and 9 for default. The display names come from message IDs. These IDs are
        /// what SelectedValue returns and what the WEEKTYPE decoding elsewhere relies on. The row
        /// order gives SelectedIndex 0, 1 and 2 for InsertEvent.
        /// </summary>
        private void cmbEventTypeInit()
        {
            DataTable dt = new DataTable();
            DataColumn col_ID = new DataColumn("ID"), col_Name = new DataColumn("Name");
            col_ID.DataType = typeof(int);
            col_Name.DataType = typeof(String);
            dt.Columns.Add(col_ID);
            dt.Columns.Add(col_Name);
            dt.Rows.Add(new object[] { 0, clsConfig.getmsg("1199") });
            dt.Rows.Add(new object[] { 8, clsConfig.getmsg("1842") });
            dt.Rows.Add(new object[] { 9, clsConfig.getmsg("1839") });

            cboDayOfWeek.DisplayMember = "Name";
            cboDayOfWeek.ValueMember = "ID";
            cboDayOfWeek.DataSource = dt;
        }

        private void rdoBusiType_CheckedChanged(object sender, EventArgs e)
        {
            InitEventInfo();

            grdItem.Rows.Count = 1;
            grdEvent.Rows.Count = 1;
        }

        /// <summary>
        /// Returns the editor to its starting state. The type becomes default (9), the start date
        /// becomes today, the times come from configuration, the day buttons are cleared and the
        /// item label is emptied. Selecting 9 also disables the pickers and day buttons through
        /// cboDayOfWeek_SelectedValueChanged.
        /// </summary>
        private void InitEventInfo()
        {

            // Setting SelectedValue raises SelectedValueChanged, which sets which controls are
            // enabled for the default type.
            cboDayOfWeek.SelectedValue = 9;
            
            dtpStartDate.Value = DateTime.Now;
            timeSet();

            chkInit();

            lblSelecteditemName.Text = string.Empty;
        }

        private void cboDayOfWeek_SelectedValueChanged(object sender, EventArgs e)
        {
            // Sets which controls are enabled for each type. Default (9) disables every date and
            // time picker and every day button. Range (8) enables all four pickers and disables
            // the days. Weekly (0) enables only the time pickers and the day buttons, since a
            // weekly schedule has no dates.
            if (Convert.ToInt32(cboDayOfWeek.SelectedValue) == 9)
            {
                dtpStartDate.Enabled = false;
                dtpEndDate.Enabled = false;
                dtpStartTime.Enabled = false;
                dtpEndTime.Enabled = false;
                chkDayEnabled(false);
            }
            else if (Convert.ToInt32(cboDayOfWeek.SelectedValue) == 8)
            {
                dtpStartDate.Enabled = true;
                dtpEndDate.Enabled = true;
                dtpStartTime.Enabled = true;
                dtpEndTime.Enabled = true;
                chkDayEnabled(false);
            }
            else
            {
                dtpStartDate.Enabled = false;
                dtpEndDate.Enabled = false;
                dtpStartTime.Enabled = true;
                dtpEndTime.Enabled = true;
                chkDayEnabled(true);
            }
        }

        private bool DaySameTimej()
        {
            bool DaySameTime = true;

            string busi_type = "0";
            DataRow Item = grdItem.Rows[grdItem.Row].UserData as DataRow;
            string itemCode = Item["ITEM_CODE"].ToString();

            StringBuilder sbQuery = new StringBuilder();

            // 하나라도 체크되어있는지 체크
            for (int i = 0; i < DayCheckBtn.Length; i++)
            {
                if (DayCheckBtn[i].Checked)
                {
                    sbQuery = new StringBuilder();
                    sbQuery.AppendLine("SELECT * FROM ITEM_EVENT ");
                    sbQuery.AppendLine("WHERE WEEKTYPE <> 8  ");
                    sbQuery.AppendLine("   AND WEEKTYPE <> 9 ");
                    sbQuery.AppendLine(String.Format("   AND ITEM_CODE = '{0}' ", itemCode));
                    sbQuery.AppendLine(String.Format("   AND BUSI_TYPE = '{0}' ", busi_type));
                    sbQuery.AppendLine(String.Format("   AND WEEKTYPE = '{0}' ", Convert.ToString(i + 1)));
                    if (grdEvent.Row > 0)
                    {
                        sbQuery.AppendLine(String.Format("   AND SNO <> '{0}' ", ((DataRow)(grdEvent.Rows[grdEvent.Row].UserData))["NO"]));
                    }

                    DBManager pos = cGlobal.GetDBManager("COMMON");
                    DataTable dt = new DataTable();
                    bool bResult = pos.SelectQuery(sbQuery.ToString(), dt);

                    if (bResult)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            int r_start_time = Convert.ToInt32(dt.Rows[0]["START_TIME"].ToString());
                            int r_end_time = Convert.ToInt32(dt.Rows[0]["END_TIME"].ToString());
                            int s_start_time = Convert.ToInt32(dtpStartTime.Value.ToString("HHmm"));
                            int s_end_time = Convert.ToInt32(dtpEndTime.Value.ToString("HHmm"));

                            if (s_start_time > s_end_time)
                            {
                                using (F_BAS_MESSAGE mf = new F_BAS_MESSAGE("", clsConfig.getmsg("1543")))//수행하는값이 잘못 입력된 경우
                                {
                                    mf.ShowDialog();
                                }
                                return DaySameTime = true;
                            }
                            else
                            {
                                if (((s_start_time <= r_end_time) && (s_start_time >= r_start_time) || ((s_end_time >= r_start_time) && (s_end_time <= r_end_time))))
                                {
                                    using (F_BAS_MESSAGE mf = new F_BAS_MESSAGE("", clsConfig.getmsg("1843")))//시간값이 잘못입력되었습니다. 다시한번 확인해 주시기 바랍니다.
                                    {
                                        mf.ShowDialog();
                                    }
                                    return DaySameTime = true;
                                }
                                else if ((r_start_time < s_end_time && r_start_time > s_start_time) || (r_end_time > s_start_time && r_end_time < s_end_time))
                                {
                                    using (F_BAS_MESSAGE mf = new F_BAS_MESSAGE("", clsConfig.getmsg("1843")))//시간값이 잘못입력되었습니다. 다시한번 확인해 주시기 바랍니다.
                                    {
                                        mf.ShowDialog();
                                    }
                                    return DaySameTime = true;
                                }
                                else
                                {
                                    DaySameTime = false;
                                }
                            }
                        }
                        else
                        {
                            DaySameTime = false;
                        }
                    }
                    else
                    {
                        DaySameTime = false;
                    }
                }
            }


            return DaySameTime;
        }

        /// <summary>
        /// Enables or disables all seven day buttons together. Disabled buttons turn gray, and
        /// enabled ones go back to navy, the color the designer gives them.
        /// </summary>
        private void chkDayEnabled(Boolean boolEnalbled)
        {
            for (int i = 0; i < DayCheckBtn.Length; i++)
            {
                if (boolEnalbled)
                {
                    DayCheckBtn[i].Enabled = true;
                    DayCheckBtn[i].ForeColor = Color.Navy;
                }
                else
                {
                    DayCheckBtn[i].Enabled = false;
                    DayCheckBtn[i].ForeColor = Color.Gray;
                }
            }
        }

        /// <summary>
        /// Counts the checked weekday buttons, from 0 to 7.
        /// </summary>
        private int chkDayCount()
        {
            int count = 0;
            // 하나라도 체크되어있는지 체크
            for (int i = 0; i < DayCheckBtn.Length; i++)
            {
                if (DayCheckBtn[i].Checked)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Unchecks all seven weekday buttons. The selected type is left as it is.
        /// </summary>
        private void chkInit()
        {
            for (int i = 0; i < DayCheckBtn.Length; i++)
            {
                DayCheckBtn[i].Checked = false;
            }
        }

        /// <summary>
        /// Clears the editor for a new entry but keeps the user's context. The selected item row
        /// and the chosen type are saved first, because InitEventInfo resets the type to default.
        /// </summary>
        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            int selectedRow = grdItem.Row;
            var weektype = cboDayOfWeek.SelectedValue.ToString();

            InitEventInfo();

            grdEvent.Row = -1;

            // The row is set to -1 and then back, so the selection really changes, and the
            // previous item ends up selected again.
            grdItem.Row = -1;
            grdItem.Row = selectedRow;

            cboDayOfWeek.SelectedValue = weektype;
        }

        /// <summary>
        /// Checks come in a fixed order before anything is deleted: at least one business type,
        /// then at least one checked item, then confirmation through message 1865. The first check
        /// that fails shows its message and stops.
        /// </summary>
        private void btnDelete_MouseClick(object sender, MouseEventArgs e)
        {
            if (GetSelectedBusinessTypeString().Count() == 0)
            {
                // SHOW MESSAGE....
                using (F_BAS_MESSAGE mf = new F_BAS_MESSAGE("", clsConfig.getmsg("6105"), MsgBtn.OK))
                {
                    mf.ShowDialog();
                }
            }
            else if (GrdItemCheckedCount() == 0)
            {
                // SHOW MESSAGE....
                using (F_BAS_MESSAGE mf = new F_BAS_MESSAGE("", clsConfig.getmsg("6093"), MsgBtn.OK))
                {
                    mf.ShowDialog();
                }
            }
            else
            {
                using (F_BAS_MESSAGE mf = new F_BAS_MESSAGE("", clsConfig.getmsg("1865"), MsgBtn.OKCANCEL))//삭제하시겠습니까?
                {
                    if (mf.ShowDialog() == DialogResult.OK)
                    {
                        // The category row and item row are saved before the delete. Afterwards
                        // the category click handler reloads the items, which also clears every
                        // checkbox, and the item click handler reloads that item's schedules.
                        int selectedRow = grdItemCategory.Row;
                        var selectedEventRow = grdItem.Row;
                        DeleteEvent();

                        grdItemCategory.Row = selectedRow;
                        grdItemCategory_Click(null, null);
                        grdItem.Row = selectedEventRow;
                        grdItem_Click(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// For each checked item and each selected business type, removes every ITEM_EVENT row of
        /// that item and type, whatever its WEEKTYPE. Row 0 is the header and is skipped. Each
        /// DELETE is its own DBExec call, so when an exception shows failure message 5175, the
        /// deletes that already ran stay done.
        /// </summary>
        private void DeleteEvent()
        {
            try
            {
                foreach (Row row in grdItem.Rows)
                {
                    // Column 0 holds the checkbox value, set to false by DrawItemList and toggled
                    // by the user or by grdItem_AfterEdit.
                    if (row.Index > 0 && (bool)(row[0]))
                    {
                        string item_code = ((DataRow)row.UserData)["ITEM_CODE"].ToString();
                        string Rank = row[3].ToString();
                        string reason = txtbox_note.Text;

                        // 이벤트그룹아이템 삭제
                        foreach (char type in GetSelectedBusinessTypeString())
                        {
                            clsDBProcess.DBExec(String.Format("DELETE FROM ITEM_EVENT WHERE ITEM_CODE='{0}' AND BUSI_TYPE='{1}'", item_code, type), true);
                        }
                    }
                }

                using (F_BAS_MESSAGE mf = new F_BAS_MESSAGE("", clsConfig.getmsg("5174")))//삭제되었습니다.
                {
                    mf.ShowDialog();
                }
            }
            catch
            {
                using (F_BAS_MESSAGE mf = new F_BAS_MESSAGE("", clsConfig.getmsg("5175")))//삭제에 실패했습니다.
                {
                    mf.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Runs the same two checks as Delete: a business type, then at least one checked item.
        /// After that it writes through SaveData and reloads the same category, item and type, so
        /// the user stays in the same place.
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            if (GetSelectedBusinessTypeString().Count() == 0)
            {
                // SHOW MESSAGE....
                using (F_BAS_MESSAGE mf = new F_BAS_MESSAGE("", clsConfig.getmsg("6105"), MsgBtn.OK))
                {
                    mf.ShowDialog();
                }
            }
            else if (GrdItemCheckedCount() == 0)
            {
                // SHOW MESSAGE....
                using (F_BAS_MESSAGE mf = new F_BAS_MESSAGE("", clsConfig.getmsg("6093"), MsgBtn.OK))
                {
                    mf.ShowDialog();
                }
            }
            else
            {
                // Moves focus off grdItem before the price column and the other controls are read.
                btnSave.Focus();

                // The type and the category and item rows are saved first, because the reload
                // below resets the type to default through grdItemCategory_Click.
                var weektype = cboDayOfWeek.SelectedValue.ToString();
                var selectedRow = grdItemCategory.Row;
                var selectedEventRow = grdItem.Row;

                if (SaveData())
                {
                    grdItemCategory.Row = selectedRow;
                    grdItemCategory_Click(null, null);
                    grdItem.Row = selectedEventRow;
                    grdItem_Click(null, null);
                    cboDayOfWeek.SelectedValue = weektype;
                }
            }
                
        }

        /// <summary>
        /// Runs InsertEvent and returns true. InsertEvent reports success or failure to the user
        /// itself.
        /// </summary>
        private bool SaveData()
        {
            bool ret = true;

            InsertEvent();

            return ret;
        }

        private bool HasDefaultEvent(String sno)
        {
            string busi_type = "0";
            DataRow Item = grdItem.Rows[grdItem.Row].UserData as DataRow;
            string item_code = Item["ITEM_CODE"].ToString();

            StringBuilder sbQuery = new StringBuilder();

            sbQuery.AppendLine("SELECT *");
            sbQuery.AppendLine("  FROM ITEM_EVENT");
            sbQuery.AppendLine(string.Format(" WHERE ITEM_CODE = '{0}'", item_code));
            sbQuery.AppendLine(string.Format("   AND BUSI_TYPE = '{0}'", busi_type));
            sbQuery.AppendLine("   AND WEEKTYPE = '9'");
            if (!String.IsNullOrEmpty(sno))
            {
                sbQuery.AppendLine(string.Format("   AND SNO != '{0}'", sno));
            }

            DBManager pos = cGlobal.GetDBManager("COMMON");

            if (String.IsNullOrEmpty(pos.SelectQuery(sbQuery.ToString())))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        private bool UpdateEvent()
        {
            if (cboDayOfWeek.SelectedValue.ToString() == "0" && chkDayCount() > 1)
            {
                using (F_BAS_MESSAGE mf = new F_BAS_MESSAGE("", clsConfig.getmsg("5734")))
                {
                    mf.ShowDialog();
                    return false;
                }
            }


            bool saved = false;
            foreach (char type in GetSelectedBusinessTypeString())
            {
            string busi_type = ("" + type);
            DataRow Item = grdItem.Rows[grdItem.Row].UserData as DataRow;
            string item_code = Item["ITEM_CODE"].ToString();
            DataRow EventItem = grdEvent.Rows[grdEvent.Row].UserData as DataRow;
            string sno = EventItem["NO"].ToString();

            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("UPDATE ITEM_EVENT");

            if (Convert.ToInt32(cboDayOfWeek.SelectedValue) == 0)
            {
                for (int i = 0; i < DayCheckBtn.Length; i++)
                {

                    if (DayCheckBtn[i].Checked)
                    {
                        sbQuery.AppendLine(String.Format("   SET WEEKTYPE = '{0}'", Convert.ToString(i + 1)));
                    }
                }
            }
            else
            {
                sbQuery.AppendLine(String.Format("   SET WEEKTYPE = '{0}'", cboDayOfWeek.SelectedValue.ToString()));
            }

            if (Convert.ToInt32(cboDayOfWeek.SelectedValue) == 9)
            {
                sbQuery.AppendLine("     , START_DATE = null");
                sbQuery.AppendLine("     , END_DATE = null");
                sbQuery.AppendLine("     , START_TIME = null");
                sbQuery.AppendLine("     , END_TIME = null");
            }
            else if (Convert.ToInt32(cboDayOfWeek.SelectedValue) == 8)
            {
                sbQuery.AppendLine(String.Format("     , START_DATE = '{0}'", dtpStartDate.Value.ToString("yyyyMMdd")));
                sbQuery.AppendLine(String.Format("     , END_DATE = '{0}'", dtpEndDate.Value.ToString("yyyyMMdd")));
                sbQuery.AppendLine(String.Format("     , START_TIME = '{0}'", dtpStartTime.Value.ToString("HHmm")));
                sbQuery.AppendLine(String.Format("     , END_TIME = '{0}'", dtpEndTime.Value.ToString("HHmm")));
            }
            else
            {
                sbQuery.AppendLine("     , START_DATE = null");
                sbQuery.AppendLine("     , END_DATE = null");
                sbQuery.AppendLine(String.Format("     , START_TIME = '{0}'", dtpStartTime.Value.ToString("HHmm")));
                sbQuery.AppendLine(String.Format("     , END_TIME = '{0}'", dtpEndTime.Value.ToString("HHmm")));
            }

            sbQuery.AppendLine(string.Format("     , PRICE = {0}", ""));
            sbQuery.AppendLine(string.Format("     , NOTE = @note"));
            sbQuery.AppendLine(string.Format("     , REG_EMPCODE = '{0}'", clsUtil.getempno()));
            sbQuery.AppendLine(string.Format("     , REG_DATE = GETDATE()"));
            sbQuery.AppendLine(String.Format(" WHERE ITEM_CODE = '{0}'", item_code));
            sbQuery.AppendLine(String.Format("   AND BUSI_TYPE = '{0}'", busi_type));
            sbQuery.AppendLine(String.Format("   AND SNO = '{0}'", sno));

            DBManager pos = cGlobal.GetDBManager("COMMON");
            SqlCommand sc = new SqlCommand();

            sc.Parameters.AddWithValue("@note", SqlDbType.NVarChar).Value = "";
            sc.CommandText = sbQuery.ToString();

            saved = pos.ExecuteQuery(sc);
            }
            if (saved)
            {
                InitEventInfo();

                grdEvent.Row = -1;
                LoadEventData();

                using (F_BAS_MESSAGE mf = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))//저장되었습니다.
                {
                    mf.ShowDialog();
                }
                return true;
            }
            else
            {
                using (F_BAS_MESSAGE mf = new F_BAS_MESSAGE("", clsConfig.getmsg("1001")))//저장에 실패하였습니다.
                {
                    mf.ShowDialog();
                }
                return false;
            }
        }

        /// <summary>
        /// Writes a fresh schedule for each checked item. For each selected business type it first
        /// deletes that item's existing rows, then inserts rows that match the chosen schedule
        /// type. The price comes from the item's column 3 text and the note from txtbox_note.
        /// Single quotes in both are doubled to fit inside SQL string literals.
        /// </summary>
        private bool InsertEvent()
        {
            try
            {
                List<string> ItemCodeList = new List<string>();

                foreach (Row row in grdItem.Rows)
                {
                    if (row.Index > 0 && (bool)(row[0]))
                    {
                        string item_code = ((DataRow)row.UserData)["ITEM_CODE"].ToString();
                        // Doubling quotes means a note such as it's is stored as it's, because the
                        // literal holds 'it''s'.
                        string Rank = ((Object)row[3]).ToString().Replace("'", "''");
                        string reason = txtbox_note.Text.Replace("'", "''");

                        // 이벤트그룹아이템 삭제
                        foreach (char type in GetSelectedBusinessTypeString())
                        {
                            // The delete runs for every selected type before any insert. A save
                            // therefore replaces all earlier schedules of the item for those
                            // types.
                            clsDBProcess.DBExec(String.Format("DELETE FROM ITEM_EVENT WHERE ITEM_CODE='{0}' AND BUSI_TYPE='{1}'", item_code, type), true);
                        }

                        ItemCodeList.Add(item_code);

                        foreach (char type in GetSelectedBusinessTypeString()) {
                            // The case is chosen by SelectedIndex, not by the combo ID. Index 2 is
                            // default (WEEKTYPE 9), index 1 is range (WEEKTYPE 8) and index 0 is
                            // weekly.
                            int selectedValue = cboDayOfWeek.SelectedIndex;

                            switch (selectedValue)
                            {
                                // A default schedule is one row with SNO 1 and no dates or times.
                                case 2:
                                    clsDBProcess.DBExec(String.Format(" INSERT INTO ITEM_EVENT\r\n(BUSI_TYPE, ITEM_CODE, SNO, WEEKTYPE, PRICE, NOTE) VALUES \r\n('{0}', '{1}', '{2}', '{3}', '{4}', '{5}')",
                                        type, item_code, "1", "9", Rank, reason),
                                        true);
                                    break;
                                // A range schedule stores its dates as yyyyMMdd and its times as
                                // HHmm. For example, 3:05 PM becomes '1505'. LoadEventData splits
                                // that form back into HH:mm.
                                case 1: // 날짜별
                                    clsDBProcess.DBExec(String.Format(" INSERT INTO ITEM_EVENT\r\n(BUSI_TYPE, ITEM_CODE, SNO, WEEKTYPE, START_DATE, END_DATE, START_TIME, END_TIME, PRICE, NOTE) VALUES \r\n('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', '{7}', '{8}', '{9}')",
                                        type, item_code, "1", "8", dtpStartDate.Value.ToString("yyyyMMdd"), dtpEndDate.Value.ToString("yyyyMMdd"), dtpStartTime.Value.ToString("HHmm"), dtpEndTime.Value.ToString("HHmm"), Rank, reason),
                                        true);
                                    break;
                                // A weekly schedule inserts one row per checked day, with both SNO
                                // and WEEKTYPE set to the day number. For example, with Mon and
                                // Wed checked and four business types selected, one item gets 8
                                // rows, SNO 2 and 4 under each type. With no day checked, nothing
                                // is inserted after the delete.
                                case 0: // 주간별
                                    foreach (int i in GetSelectedDay())
                                    {
                                        clsDBProcess.DBExec(String.Format(" INSERT INTO ITEM_EVENT\r\n(BUSI_TYPE, ITEM_CODE, SNO, WEEKTYPE, START_TIME, END_TIME, PRICE, NOTE) VALUES \r\n('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', '{7}')",
                                        type, item_code, i.ToString(), i.ToString(), dtpStartTime.Value.ToString("HHmm"), dtpEndTime.Value.ToString("HHmm"), Rank, reason),
                                        true);
                                    }
                                    break;
                            }
                        }
                    }
                }

                // Success message 1000 appears once after all checked items are written. An
                // exception part way through shows message 1001, and the rows already written stay
                // in the table.
                using (F_BAS_MESSAGE mf = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))//저장되었습니다.
                {
                    mf.ShowDialog();
                }
                return true;
            }
            catch
            {
                using (F_BAS_MESSAGE mf = new F_BAS_MESSAGE("", clsConfig.getmsg("1001")))//저장에 실패하였습니다.
                {
                    mf.ShowDialog();
                }
                return false;
            }
        }

        /// <summary>
        /// Returns the checked weekdays as WEEKTYPE numbers, 1 for Sunday through 7 for Saturday,
        /// in that order. This matches the DayCheckBtn order and the decoding in LoadEventData.
        /// </summary>
        private int[] GetSelectedDay()
        {

            List<int> ret = new List<int>();

            if (chkSun.Checked) ret.Add(1);
            if (chkMon.Checked) ret.Add(2);
            if (chkTue.Checked) ret.Add(3);
            if (chkWed.Checked) ret.Add(4);
            if (chkThu.Checked) ret.Add(5);
            if (chkFri.Checked) ret.Add(6);
            if (chkSat.Checked) ret.Add(7);
            return ret.ToArray();
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the on-screen keyboard through the configuration helper.
            clsConfig.RunOSK(clsConfig.OSKType.KEYBOARD);
        }

        private void chkDay_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
        }

        private void dtpEnd_ValueChanged(object sender, EventArgs e)
        {
        }

        private void txtbox_note_TextChanged(object sender, EventArgs e)
        {
            // Keeps the note within 256 characters by passing longer text through the Truncate
            // helper with a limit of 256.
            if (txtbox_note.Text.Length >= 256)
            {
                txtbox_note.Text = Models.CSharp.StringExtensions.Truncate(txtbox_note.Text, 256);
            }
        }

        private void grdItem_ChangeEdit(object sender, EventArgs e)
        {
            // While column 3 of a data row is being edited, the cell is rewritten in the
            // configured price format.
            if (this.grdItem.ColSel == 3 && this.grdItem.RowSel > 0)
            {
                this.grdItem[this.grdItem.RowSel, this.grdItem.ColSel] = clsUtil.str2float(this.grdItem[this.grdItem.RowSel, this.grdItem.ColSel]).ToString(m_strFormat);
            }
        }

        private void grdItem_CellChanged(object sender, RowColEventArgs e)
        {
            
        }

        /// <summary>
        /// Checks every data row from index 1 up, so the header row is never touched.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            for (int i = 1; i < this.grdItem.Rows.Count; i++)
            {
                this.grdItem.Rows[i][0] = true;
            }
        }
        private void btnDeselect_Click(object sender, EventArgs e)
        {
            for (int i = 1; i < this.grdItem.Rows.Count; i++)
            {
                this.grdItem.Rows[i][0] = false;
            }
        }
        /// <summary>
        /// Counts the data rows whose column-0 checkbox is true. Save and Delete use it to refuse
        /// running when no item is chosen.
        /// </summary>
        public int GrdItemCheckedCount()
        {
            int count = 0;
            for (int i = 1; i < this.grdItem.Rows.Count; i++)
            {
                if ((bool)this.grdItem[i, 0])
                {
                    count++;
                }
            }
            return count;
        }

        private void grdItem_SelChange(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// After a POS price edit, the cell is reformatted and its checkbox follows the value. A
        /// price of zero, or one whose formatted text equals the base price in column 2, unchecks
        /// the row. Any other price checks it. For example, with a two-decimal format and base
        /// "10.00", entering 8 gives "8.00" and checks the row, while entering 10 unchecks it.
        /// </summary>
        private void grdItem_AfterEdit(object sender, RowColEventArgs e)
        {
            if (e.Col == 3 && this.grdItem.RowSel > 0)
            {
                 
                this.grdItem[this.grdItem.RowSel, this.grdItem.ColSel] = clsUtil.str2float(this.grdItem[this.grdItem.RowSel, this.grdItem.ColSel]).ToString(m_strFormat);
                if (clsUtil.str2float(this.grdItem[this.grdItem.RowSel, this.grdItem.ColSel]) == 0 || clsUtil.str2float(this.grdItem[this.grdItem.RowSel, this.grdItem.ColSel]).ToString(m_strFormat) == this.grdItem[this.grdItem.RowSel, 2].ToString())
                {
                    this.grdItem[this.grdItem.RowSel, 0] = false;
                }
                else
                {
                    this.grdItem[this.grdItem.RowSel, 0] = true;
                }
                
            }
        }
        private void pbIconCheckedButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Default stands for all three business types. Checking it forces Dine-in, Quick Serve and
        /// Delivery on and locks them. Unchecking it unlocks them but leaves them checked. This
        /// matches the designer's start state, where all four are checked and the three are
        /// disabled.
        /// </summary>
        private void chkDefault_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDefault.Checked)
            {
                chkDineIn.Checked = chkQServe.Checked = chkDelivery.Checked = true;
                chkDineIn.Enabled = chkQServe.Enabled = chkDelivery.Enabled = false;
            }
            else
            {
                chkDineIn.Enabled = chkQServe.Enabled = chkDelivery.Enabled = true;
            }
        }
    }
}
