/*
 * Shows the form's orders one page at a time on slot buttons named "btnCheck" plus a number inside
 * TPCHKS, and each button carries an SCHKINFO in its Tag. The search buttons narrow m_dt with
 * DataTable.Select expressions built from dialog results, then reset paging and redraw page 0
 * through disppage. disppage sets each button's colours and labels from its row, then clicks again
 * the last chosen check (matched on check number, sale date and table code) or the first visible
 * button. btnCheck_Click reads the Tag back into m_chkinfo and remembers it for that re-click. It
 * also sets the function buttons, the phone and catering panels and the selection list from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using POP.ETC;
using DorteRel.Repositories;
using POPs.CustomCtrl;
using POPs.UTIL;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;

namespace POPs.Settle
{
    public partial class F_SEL_CHECK_N : POSForm
    {
        #region 버튼 액션
        /// <summary>
        /// check 찾기 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>        
        private void btnFind_Click(object sender, EventArgs e)
        {

            // The handler runs only when the toggle button ends up checked; clicking it while
            // unchecked does nothing here.
            if (btnFind.Checked)
            {
                
                // The second argument is true for every select-button type except Select; the
                // other flags are passed to the search dialog unchanged.
                using (F_ORD_SEARCH frm = new F_ORD_SEARCH(true, _selBtnType == SelectButtonType.Select ? false : true,false,true,false))
                {
                    
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        Models.OrderSearch searchResult = frm.SearchResult;
                        List<KeyValuePair<string, string>> filterColumns = new List<KeyValuePair<string, string>>();

                        // FilterData runs here before the switch, and FilterOrders calls it again
                        // before applying the filter.
                        FilterData();

                        switch (searchResult.SearchType)
                        { 
                            case Models.Enum.OrderSearchEnum.CheckNum:
                                // Each search type maps to one or more m_dt columns. FilterOrders
                                // turns every column other than SOURCE_TYPE into a LIKE '%value%'
                                // test, so a partial check number still matches.
                                filterColumns.Add(new KeyValuePair<string, string>("CHECK_NO", searchResult.SearchValue.ToString()));
                                FilterOrders(filterColumns);
                                break;

                            case Models.Enum.OrderSearchEnum.Customer:
                                // Customer search tests the value against both phone columns, and
                                // FilterOrders joins them with OR, so a row matches when either
                                // contains it.
                                filterColumns.Add(new KeyValuePair<string, string>("PHONE", searchResult.SearchValue.ToString()));
                                filterColumns.Add(new KeyValuePair<string, string>("MOBILE", searchResult.SearchValue.ToString()));
                                FilterOrders(filterColumns);
                                break;

                            case Models.Enum.OrderSearchEnum.OrderType:
                                filterColumns.Add(new KeyValuePair<string, string>("BUSI_TYPE", searchResult.SearchValue.ToString()));
                                // The delivery flag is appended after the column test, narrowing
                                // order-type results to either delivery or non-delivery rows.
                                FilterOrders(filterColumns, frm.SearchResult.IsDelivery ? " AND IsDelivery='1'" : " AND IsDelivery='0'");
                                break;

                            case Models.Enum.OrderSearchEnum.SourceType:
                                // For this type SearchValue holds an array of SourceTypeEnum. Each
                                // value becomes an exact SOURCE_TYPE term, so rows with any chosen
                                // source type pass. Two values whose int forms are 1 and 3 give
                                // "SOURCE_TYPE='1'  OR SOURCE_TYPE='3' ".
                                foreach (var val in (SourceTypeEnum[])searchResult.SearchValue)
                                {
                                    filterColumns.Add(new KeyValuePair<string, string>("SOURCE_TYPE", ((int)val).ToString()));
                                }
                                FilterOrders(filterColumns);
                                break;
                            case Models.Enum.OrderSearchEnum.CarNumber:
                                // Car number search is a substring match on CAR_NUMBER.
                                filterColumns.Add(new KeyValuePair<string, string>("CAR_NUMBER", searchResult.SearchValue.ToString()));
                                FilterOrders(filterColumns);
                                break;
                            case OrderSearchEnum.TableInfo:
                                // Table search is a substring match on TAB_CODE.
                                filterColumns.Add(new KeyValuePair<string, string>("TAB_CODE", searchResult.SearchValue.ToString()));
                                FilterOrders(filterColumns);
                                break;

                            case OrderSearchEnum.ServiceProvider:
                                // Service provider search is a substring match on SPROVIDER_CODE.
                                filterColumns.Add(new KeyValuePair<string, string>("SPROVIDER_CODE", searchResult.SearchValue.ToString()));
                                FilterOrders(filterColumns);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Filters the orders according to the search results and columns
        /// </summary>
        /// <param name="Columns">List of Column and values</param>
        /// <param name="specialCriteria">special criteria to be added in the query</param>
        private void FilterOrders(List<KeyValuePair<string, string>> Columns, string specialCriteria = null)
        {

            // An empty table is left alone, with no filtering, no repaging and no redraw.
            if (m_dt.Rows.Count == 0)
            {
                return;
            }

            string s = string.Empty;

            // Builds a DataTable.Select expression. SOURCE_TYPE compares exactly, every other
            // column uses a substring LIKE, single quotes in values are doubled, and the terms are
            // joined with OR. For example, [("PHONE","010"),("MOBILE","010")] gives "PHONE LIKE
            // '%010%'  OR MOBILE LIKE '%010%' ".
            s = string.Join(" OR ", Columns.Select(m =>
                (string.Compare(m.Key, "SOURCE_TYPE") == 0 ?
                 (m.Key + "='" + m.Value?.Replace("'", "''") + "' ") : (m.Key + " LIKE '%" + m.Value?.Replace("'", "''") + "%' ")
                )).ToArray());

            if (specialCriteria != null)
            {
                s += specialCriteria;
            }
            // FilterData runs after the expression is built, so the filter applies to whatever
            // table FilterData leaves in m_dt.
            FilterData();

            resetpage();
            // Clone copies only the schema, and the matching rows are imported into it. The new
            // table then replaces m_dt, so m_dt holds only the filtered rows. gridInit and
            // disppage(0) redraw from the first page.
            DataTable dataTable = m_dt.Clone();
            foreach (DataRow dr in m_dt.Select(s))
            {
                dataTable.ImportRow(dr);
            }
            m_dt = dataTable;
            gridInit();
            disppage(0);
            // The order count and total labels are refreshed from the filtered m_dt.
            displayTotalAmount();
        }

        /// <summary>
        /// 조회하기 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFindCustomer_Click(object sender, EventArgs e)
        {
            
            // Same toggle rule as the check search: nothing happens unless the button is checked.
            if (btnFindCustomer.Checked)
            {
                using (F_SEL_MEM fsm = new F_SEL_MEM())
                {
                    DialogResult dr = fsm.ShowDialog();
                    // FilterData runs whatever the dialog returns, so cancelling still applies it,
                    // just without the customer filter.
                    FilterData();
                    if (dr == DialogResult.OK)
                    {
                        if (m_dt.Rows.Count != 0)
                        {
                            //filtering
                            resetpage();
                            DataTable tm_dt = m_dt.Clone();
                            // The chosen member's trimmed code is matched as a substring of
                            // CUSTOMER_CODE. The filtered rows replace m_dt and the view restarts
                            // at page 0.
                            foreach (DataRow dr1 in m_dt.Select(string.Format("CUSTOMER_CODE LIKE '%{0}%'", fsm.MemberInfo.MemCode.Trim())))
                            {
                                tm_dt.ImportRow(dr1);
                            }
                            m_dt = tm_dt;
                            gridInit();
                            disppage(0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 테이블별로 보기 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOrdTab_Click(object sender, EventArgs e)
        {
            // refresh clears paging and the selected check info before FilterData and the redraw
            // from page 0.
            refresh();
            FilterData();
            disppage(0);
        }

        /// <summary>
        /// 계산서번호순으로 보기 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnORDNum_Click(object sender, EventArgs e)
        {
            // Same steps as the table view button: clear paging and selection, run FilterData,
            // redraw page 0.
            refresh();
            FilterData();
            //무조건 새로 다시 가져와야함 그래서
            disppage(0);
        }

        /// <summary>
        /// 나가기 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting the Cancel result before closing makes the caller's ShowDialog return
            // Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// 새로 고쳐 보여주는 것
        /// </summary>
        void refresh()
        {
            // m_chkinfo gets a fresh SCHKINFO, dropping the previously selected check.
            resetpage();
            m_chkinfo = new SCHKINFO();
        }
        #endregion

        #region 메서드
        /// <summary>
        /// 데이터 집합을 추출해 페이징으로 가져옴
        /// </summary>
        void updatemdt()
        {
            gridInit();

            POPs.UTIL.clsSattleCommonHelper.StartClearTimer(); //5분뒤에 사라지는 타이머를 재시작합니다. 활동이 있을 때마다 해당 함수가 실행됩니다.

            StringBuilder whereCondition = new StringBuilder();

            // The function buttons are disabled while orders reload; disppage turns them back on
            // at its end.
            ChangeFunctionButtonsStatus(false);

            // Orders are loaded into dtOrders, not m_dt. The flag passed tells the repository
            // whether the Ready view is active.
            dtOrders = OrderRepository.GetOrderList(showOnlyExceededPeriod, null, null, null, _leftButtonType == LeftButtonType.Ready, clsConfig.GetPostype());

            int Xmod = dtOrders.Rows.Count % M_PAGEBASE; //나머지 이 나머지가 0이면 마지막이 꽉 찬 페이지.
            int XDiv = dtOrders.Rows.Count / M_PAGEBASE; //몫 이 몫에 -1을 하면 마지막 페이지 번호.

            // max_pagenum is the zero-based index of the last page. With M_PAGEBASE 10, 35 rows
            // give Xmod 5 and XDiv 3, so pages 0 to 3; 30 rows give Xmod 0, so the last page is 2.
            // With no rows neither branch runs, and max_pagenum keeps its previous value.
            if (Xmod == 0 && dtOrders.Rows.Count != 0) { max_pagenum = XDiv - 1; }
            if (Xmod != 0) { max_pagenum = XDiv; }
            // During automatic refresh focus is left where it is; otherwise it moves to the first
            // slot button.
            if (!autoRefresh)
            {
                TenderListRadioButton cubtn = (TenderListRadioButton)TPCHKS.Controls["btnCheck" + 1.ToString()];
                cubtn.Focus();
            }
        }

        /// <summary>
        /// Displays the Total amount and the order count
        /// </summary>
        private void displayTotalAmount()
        {
            double totalAmount = 0;
            // Each row's TotalAmt text is parsed by str2float and summed; an empty table gives 0.
            totalAmount = (from System.Data.DataRow m in m_dt.Rows
                           select ZENMETOR.Util.clsUtil.str2float(m["TotalAmt"]?.ToString(), false)).DefaultIfEmpty().Sum();

            // The count label uses message 1911 as its caption with the m_dt row count, and the
            // total is formatted with PME_Common.PriceFormat.
            lblOrderCount.Text = string.Format("{0} : {1}", ZENMETOR.Util.clsConfig.getmsg("1911"), m_dt.Rows.Count);
            lbltotalAmount.Text = string.Format("{0}", totalAmount.ToString(PME_Common.PriceFormat));
        }
         
        /// <summary>
        /// 화폐에 따라 다른 심볼 반환
        /// </summary>
        /// <returns></returns>
        string CurrencySymbol()
        {
            string strReturn = string.Empty;

            // Maps the POS language code to a culture and returns that culture's currency symbol;
            // for example "KOR" returns the ko-KR symbol.
            switch (ZENMETOR.Util.clsConfig.GetPOSLang())
            {
                #region 화폐 선택
                case ("ENG"):
                    strReturn = System.Globalization.CultureInfo.GetCultureInfo("en-US").NumberFormat.CurrencySymbol.ToString();
                    break;
                case ("KOR"):
                    strReturn = System.Globalization.CultureInfo.GetCultureInfo("ko-KR").NumberFormat.CurrencySymbol.ToString();
                    break;
                case ("JAP"):
                    strReturn = System.Globalization.CultureInfo.GetCultureInfo("ja-JP").NumberFormat.CurrencySymbol.ToString();
                    break;
                case ("CHI"):
                    strReturn = System.Globalization.CultureInfo.GetCultureInfo("zh-CN").NumberFormat.CurrencySymbol.ToString();
                    break;
                case ("CHT"):
                    strReturn = System.Globalization.CultureInfo.GetCultureInfo("zh-TW").NumberFormat.CurrencySymbol.ToString();
                    break;
                case ("GER"):
                    strReturn = System.Globalization.CultureInfo.GetCultureInfo("de-DE").NumberFormat.CurrencySymbol.ToString();
                    break;
                case ("SPA"):
                    strReturn = System.Globalization.CultureInfo.GetCultureInfo("es-ES").NumberFormat.CurrencySymbol.ToString();
                    break;
                case ("POR"):
                    strReturn = System.Globalization.CultureInfo.GetCultureInfo("pt-PT").NumberFormat.CurrencySymbol.ToString();
                    break;
                case ("VIE"):
                    strReturn = System.Globalization.CultureInfo.GetCultureInfo("vi-VN").NumberFormat.CurrencySymbol.ToString();
                    break;
                case ("FRE"):
                    strReturn = System.Globalization.CultureInfo.GetCultureInfo("fr-FR").NumberFormat.CurrencySymbol.ToString();
                    break;
                case ("RUS"):
                    strReturn = System.Globalization.CultureInfo.GetCultureInfo("ru-RU").NumberFormat.CurrencySymbol.ToString();
                    break;
                case ("ARA"):
                    strReturn = System.Globalization.CultureInfo.GetCultureInfo("ar-SA").NumberFormat.CurrencySymbol.ToString();
                    break;
                default:
                    // 1033 is the en-US locale ID, so any unlisted language code gets the same
                    // symbol as "ENG".
                    strReturn = System.Globalization.CultureInfo.GetCultureInfo(1033).NumberFormat.CurrencySymbol.ToString();
                    break;
                        #endregion
            }

            return strReturn;
        }

        /// <summary>
        /// 페이지 넘버링을 해서 보여줌
        /// </summary>
        /// <param name="_page"></param>
        void disppage(int _page)
        {
            // During automatic refresh the requested page is ignored and the current page
            // cu_pagenum is redrawn, so a refresh does not jump back to the first page.
            if (autoRefresh)
            {
                _page = cu_pagenum;
            }

            int minus = 0; //인덱스
            //페이지가 현재 1이라면 1부터 시작 (0부터 똑같은 값이 나오면 에러가 남, 값이 똑같으면 데이타테이블에서 에러가 난다함)
            int intfrom = _page * M_PAGEBASE + 1;
            //최대로 17번째를 뿌린다
            int intto = _page * M_PAGEBASE + M_PAGEBASE;

            // Example with M_PAGEBASE 10 and page 2: intfrom is 21 and intto is 30. With 25 rows
            // intto drops to 25, and Next is disabled because no later rows exist.
            if (m_dt.Rows.Count <= intto)
            {//결국 현재 페이지까지 넘어왔을때 릴리즈되지 않을 만큼 모르고 있음
                //(데이터테이블의 수가 즉, 목록의 수가 보여지는 페이지를 넘어가면 교체될 수도 있는곳을 막음)
                intto = m_dt.Rows.Count;
                btnNext.Enabled = false;
            }
            else
            {
                btnNext.Enabled = true;
            }
            //목록 수가 0이면?
            if (m_dt.Rows.Count == 0)
            {
                // An empty list disables Prev; the loop below then draws nothing.
                btnPrev.Enabled = false;
            }

            // i is a one-based row number across all of m_dt, and the upper bound is inclusive.
            for (int i = intfrom; i < intto + 1; i++)
            {
                // minus is the slot 1..M_PAGEBASE on this page. With a base of 10, i 21 gives slot
                // 1, and i 30 gives slot 10 through the else branch.
                if (i % M_PAGEBASE != 0)
                {
                    minus = i % M_PAGEBASE;
                }
                else { minus = M_PAGEBASE; }

                //i : 전체 행의 수(페이지당 아님, 전체 가져온 수)
                DataRow dr = m_dt.Rows[i - 1];

                // Slot buttons are found by the name "btnCheck" plus the slot number.
                TenderListRadioButton cubtn = (TenderListRadioButton)TPCHKS.Controls["btnCheck" + minus.ToString()];
                
                // BottomText is cleared first because it is later set only when bottomStr is
                // non-blank. Without this, a reused button would keep the previous row's bottom
                // text.
                cubtn.BottomText = string.Empty;
                cubtn.TextNoWrap = true;
                cubtn.Visible = true;

                string strBtnText = string.Empty;
                string bottomStr = string.Empty;
                string topstr = string.Empty;
                // CUSTNAME goes to the bottom line for every business type.
                if (!string.IsNullOrEmpty(dr["CUSTNAME"].ToString()))
                {
                    bottomStr = dr["CUSTNAME"].ToString();
                }
                // busi_type picks the colours and main text, and T and E share one scheme. For
                // these, the first non-empty of CUSTNAME, NOTE, PHONE and MOBILE also becomes
                // ExtTag, which btnCheck_Click hands to F_CALC_MAIN_N.m_customername.
                if (dr["busi_type"].ToString() == "T" | dr["busi_type"].ToString() == "E") //배경색 칠하기
                {

                    cubtn.BaseColor = System.Drawing.Color.FromArgb(255, 255, 192);
                    cubtn.CheckedBaseColor = System.Drawing.Color.FromArgb(255, 255, 128);
                    if (!string.IsNullOrEmpty(dr["CUSTNAME"].ToString()))
                    {
                        // When CUSTNAME is set the main text stays empty, since the name already
                        // shows as bottom text.
                        cubtn.ExtTag = dr["CUSTNAME"].ToString(); 
                    }
                    else if (!string.IsNullOrEmpty(dr["NOTE"].ToString()))
                    {
                        strBtnText = dr["NOTE"].ToString();
                        cubtn.ExtTag = dr["NOTE"].ToString();
                    }
                    else if (!string.IsNullOrEmpty(dr["PHONE"].ToString()))
                    {
                        strBtnText = dr["PHONE"].ToString();
                        cubtn.ExtTag = dr["PHONE"].ToString();
                    }
                    else if (!string.IsNullOrEmpty(dr["MOBILE"].ToString()))
                    {
                        strBtnText = dr["MOBILE"].ToString();
                        cubtn.ExtTag = dr["MOBILE"].ToString();
                    }
                    else if (dr["CUSTOMERNAME"].ToString() != "")
                    {
                        // CUSTOMERNAME and NAME set only the button text, not ExtTag.
                        strBtnText = dr["CUSTOMERNAME"].ToString();
                    }
                    else
                    {
                        strBtnText = dr["NAME"].ToString();
                    }
                }
                else if (dr["busi_type"].ToString() == "D") //배달 
                {
                    // D rows get a green scheme with the text taken from name.
                    cubtn.BaseColor = System.Drawing.Color.FromArgb(192, 255, 192);
                    cubtn.CheckedBaseColor = System.Drawing.Color.FromArgb(128, 255, 128);
                    strBtnText = dr["name"].ToString();
                }
                else if (dr["busi_type"].ToString() == "C")
                {
                    // C rows get a blue scheme, and a car number is added to topstr, which is
                    // appended to the main text at the end rather than to TopText.
                    cubtn.BaseColor = System.Drawing.Color.FromArgb(93, 190, 238);
                    cubtn.CheckedBaseColor = System.Drawing.Color.FromArgb(19, 130, 185);
                    strBtnText = dr["name"].ToString();
                    if (!string.IsNullOrEmpty(dr["CAR_NUMBER"]?.ToString()))
                        topstr += " - " + dr["CAR_NUMBER"]?.ToString();
                }
                else if (dr["busi_type"].ToString() == "A")
                {
                    // A rows take their colours and message text from IsDelivery, and the phone,
                    // or else the mobile number, goes into topstr.
                    if (dr["IsDelivery"]?.ToString() == "1")
                    {
                        cubtn.BaseColor = System.Drawing.Color.FromArgb(255, 224, 192);
                        cubtn.CheckedBaseColor = System.Drawing.Color.FromArgb(255, 192, 128);

                        strBtnText = ZENMETOR.Util.clsConfig.getmsg("6661");
                    }
                    else
                    {
                        cubtn.BaseColor = System.Drawing.Color.FromArgb(255, 255, 192);
                        cubtn.CheckedBaseColor = System.Drawing.Color.FromArgb(255, 255, 128);

                        strBtnText = ZENMETOR.Util.clsConfig.getmsg("6660");
                    }
                    if (!string.IsNullOrEmpty(dr["PHONE"]?.ToString()))
                        topstr += " - " + dr["PHONE"]?.ToString();
                    else if (!string.IsNullOrEmpty(dr["MOBILE"]?.ToString()))
                        topstr += " - " + dr["MOBILE"]?.ToString();

                }

                else //주방에서 들어온 주문, 대표 주문등등
                {
                    // Any other business type uses the orange scheme with the name and the phone
                    // or mobile number.
                    cubtn.BaseColor = System.Drawing.Color.FromArgb(255, 224, 192);
                    cubtn.CheckedBaseColor = System.Drawing.Color.FromArgb(255, 192, 128);
                    
                    strBtnText = dr["name"].ToString();

                    if (!string.IsNullOrEmpty(dr["PHONE"]?.ToString()))
                        topstr += " - " + dr["PHONE"]?.ToString();
                    else if (!string.IsNullOrEmpty(dr["MOBILE"]?.ToString()))
                        topstr += " - " + dr["MOBILE"]?.ToString();
                }

                // An aggregator source type overrides the colours chosen above and adds BranchName
                // to the bottom text, joined with " - " when a customer name is already there.
                // SOURCE_TYPE is read with int.Parse here.
                if (!string.IsNullOrEmpty(dr["SOURCE_TYPE"]?.ToString()))
                {
                    SourceTypeEnum sourceType = (SourceTypeEnum)int.Parse(dr["SOURCE_TYPE"].ToString());
                    if (sourceType == SourceTypeEnum.Aggregator)
                    {
                        cubtn.BaseColor = System.Drawing.Color.FromArgb(255, 200, 219);
                        cubtn.CheckedBaseColor = System.Drawing.Color.FromArgb(255, 170, 219);
                        cubtn.Padding = new Padding(2, 5, 2, 6);
                        if (!string.IsNullOrWhiteSpace(bottomStr))
                            bottomStr += " - ";
                        bottomStr += dr["BranchName"].ToString();
                    }
                }

                if (!string.IsNullOrWhiteSpace(bottomStr))
                    cubtn.BottomText = bottomStr;

                double dtotal;

                // The employee name is appended to the main text in parentheses.
                strBtnText += " (" + dr["empname"].ToString().Trim() + ")";
                dtotal = ZENMETOR.Util.clsUtil.str2float(dr["TotalAmt"], false);

                // The top line is the masked check number unless the aggregator rules below
                // replace it.
                cubtn.TopText = Program.clsOrdCommon.MaskCheckNo(dr["check_no"].ToString());
                cubtn.Text = strBtnText;
                
                if (!string.IsNullOrEmpty(dr["SOURCE_TYPE"]?.ToString()))
                {
                    SourceTypeEnum sourceType = (SourceTypeEnum)int.Parse(dr["SOURCE_TYPE"].ToString());
                    if (sourceType == SourceTypeEnum.Aggregator)
                    {
                        // For aggregator orders, codevals("CF152", 6) returning "1" shows the
                        // branch check number instead. A blank BranchCheckNo always wins, showing
                        // message 6389 on red colours.
                        if (ZENMETOR.Util.clsConfig.codevals("CF152", 6) == "1")
                            cubtn.TopText = Program.clsOrdCommon.MaskCheckNo(dr["BranchCheckNo"].ToString());

                        if (String.IsNullOrWhiteSpace(dr["BranchCheckNo"].ToString()))
                        {
                            cubtn.TopText = ZENMETOR.Util.clsConfig.getmsg(6389);
                            cubtn.BaseColor = System.Drawing.Color.OrangeRed;
                            cubtn.CheckedBaseColor = System.Drawing.Color.FromArgb(255, 43, 24);
                        }
                    }
                }

                // The final text is strBtnText followed by topstr, cut by Truncate(30, true); this
                // replaces the text assigned earlier.
                cubtn.Text= (strBtnText + topstr).Truncate(30, true);
                // The bottom-most line shows the total in m_strformat, some spaces, then
                // first_date through str2dt with the pattern "MM/dd hh:mm".
                cubtn.MostBottomText = dtotal.ToString(m_strformat) + "     " + ZENMETOR.Util.clsUtil.str2dt(dr["first_date"].ToString(), "MM/dd hh:mm");
                cubtn.MostBottomFont = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point);
                cubtn.MostBottomForeColor = Color.Navy;

                string strchkno = dr["check_no"].ToString();
                string strsaledate = dr["saledate"].ToString();
                string strtabcode = dr["tab_code"].ToString();

                // SCHKINFO gathers what btnCheck_Click needs, so the click handler works from the
                // Tag without returning to the row.
                SCHKINFO cuinfo = new SCHKINFO();
                
                cuinfo.check_num = strchkno;
                cuinfo.saledate = strsaledate;
                cuinfo.tab_code = strtabcode;
                cuinfo.isSale = (dr["IsSale"].ToString() == "1") ? true : false;
                cuinfo.strprocess = Program.clsOrdCommon.convprocess(dr["busi_type"].ToString());
                cuinfo.customercode = dr["customer_code"].ToString().Trim();
                // regempcode is the current employee from getempno, not a value from the row.
                cuinfo.regempcode = ZENMETOR.Util.clsUtil.getempno();
                cuinfo.serverempcode = dr["server_empcode"].ToString();
                cuinfo.carNumber = dr["CAR_NUMBER"]?.ToString();
                cuinfo.phone = dr["PHONE"]?.ToString() ?? dr["MOBILE"]?.ToString();
                cuinfo.IsDelivery = (dr["IsDelivery"]?.ToString() == "1") ? true : false;
                cuinfo.DelEmpCode = dr["DEL_EMPCODE"]?.ToString();
                cuinfo.CollectDate = dr["CollectDate"]?.ToString();
                cuinfo.IsProviderPaid = dr["PAID"]?.ToString() == "1";
                cuinfo.EventLinkId = dr["EventLinkID"]?.ToString();

                // DelStatus 0, 1 and 2 map to out for delivery, ready for delivery and delivered.
                // Any other value leaves orderStatus as the new SCHKINFO had it.
                switch (ZENMETOR.Util.clsUtil.str2int32(dr["DelStatus"]?.ToString()))
                {
                    case 0:
                        cuinfo.orderStatus = OrderStatusEnum.OutForDelivery;
                        break;
                    case 1:
                        cuinfo.orderStatus = OrderStatusEnum.ReadyForDelivery;
                        break;
                    case 2:
                        cuinfo.orderStatus = OrderStatusEnum.Delivered;
                        break;
                }

                cubtn.Tag = cuinfo; //체크인포 정보 넘김
                // Source_type is parsed only when non-empty, like the guarded checks above.
                cubtn.SourceType = string.IsNullOrEmpty(dr["Source_type"]?.ToString()) ? default(SourceTypeEnum) : (SourceTypeEnum)int.Parse(dr["Source_type"].ToString()); //set the soure type
                // In the Ready view, Ready shows whether ORDER_READY has a row for this sale date
                // and check number. In Select mode it shows membership in SelectedOrders, keyed by
                // saledate + check_num. In any other mode it is false.
                if (_leftButtonType == LeftButtonType.Ready)
                    cubtn.Ready = ZENMETOR.Util.clsDBProcess.DBSelect(string.Format("SELECT count(CHECK_NO) FROM ORDER_READY WITH (NOLOCK) WHERE SALEDATE = '{0}' AND CHECK_NO = '{1}'", cuinfo.saledate?.Replace("'", "''"), cuinfo.check_num?.Replace("'", "''")), true) != "0";
                else if (_selBtnType != SelectButtonType.Select)
                {
                    cubtn.Ready = false;
                }
                else if (_selBtnType == SelectButtonType.Select)
                {
                    cubtn.Ready = SelectedOrders.Any(m => m == cuinfo.saledate + cuinfo.check_num);
                }

                // Prev is turned off on page 0 and Next on the last page; cu_pagenum records the
                // page just drawn.
                if (_page == 0)
                {
                    btnPrev.Enabled = false;
                }
                else if (_page == max_pagenum)
                {
                    btnNext.Enabled = false;
                }

                cu_pagenum = _page;
            }

            try
            {
                // Restores the selection after the redraw. If the last clicked check is on this
                // page it is clicked again; otherwise the first visible button by name is clicked.
                // With no remembered check, the first button is clicked only when no button has
                // been pressed yet (m_pbutton null).
                if (TPCHKS.Controls.OfType<TenderListRadioButton>().Any(m => m.Name.StartsWith("btnCheck") && m.Visible))
                {
                    TenderListRadioButton firstButton =
                        TPCHKS.Controls.OfType<TenderListRadioButton>().Where(m => m.Name.StartsWith("btnCheck") && m.Visible)
                        .OrderBy(m => m.Name)
                        .FirstOrDefault();
                    //The below two statements marks the last check clicked for future click.
                    if (!string.IsNullOrWhiteSpace(lastCheckNo) && !string.IsNullOrWhiteSpace(lastSaleDate) && !string.IsNullOrWhiteSpace(lastTabCode))
                    {
                        TenderListRadioButton buttonToClick = TPCHKS.Controls.OfType<TenderListRadioButton>().Where(m =>
                                                                          m.Tag != null &&
                                                                          m.Tag is SCHKINFO
                                                                          &&
                                                                          ((SCHKINFO)m.Tag).check_num == lastCheckNo
                                                                          &&
                                                                          ((SCHKINFO)m.Tag).saledate == lastSaleDate
                                                                          &&
                                                                          ((SCHKINFO)m.Tag).tab_code == lastTabCode
                                                                          ).FirstOrDefault();
                        if (buttonToClick != null)
                        {
                            // PerformClick runs the button's click handling as if the user had
                            // pressed it.
                            buttonToClick.PerformClick();
                        }
                        else if (firstButton != null)
                            firstButton.PerformClick();
                    }
                    else if (firstButton != null && m_pbutton == null)
                    {//컬러 클릭
                        firstButton.PerformClick();
                    }
                }
            }
            catch
            {

            }
            // Re-enables the function buttons disabled in updatemdt, even when the reselection
            // above failed.
            ChangeFunctionButtonsStatus(true);
        }


        /// <summary>
        /// Sets a button's text from any thread. Invoke runs the change on the form's UI thread and
        /// waits for it, and the dispose checks skip buttons already torn down. Any exception from
        /// Invoke is swallowed.
        /// </summary>
        private void SetOrderButtonTextOnUIThread(TenderListRadioButton cubtn, string text)
        {
            try
            {
                this.Invoke(new Action(() =>
                {
                    if (cubtn != null && !cubtn.IsDisposed && !cubtn.Disposing)
                    {
                        cubtn.Text = text;
                    }
                }));
            }
            catch { }
        }

        /// <summary>
        /// 체크를 선택함(결국 계산으로 넘어감 계산할 대상)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                TenderListRadioButton cubtn = (TenderListRadioButton)sender;

                // ExtTag is handed to F_CALC_MAIN_N.m_customername first, even for a button
                // without a Tag.
                F_CALC_MAIN_N.m_customername = cubtn.ExtTag; 
                if (cubtn.Tag != null)
                {
                    // m_chkinfo becomes the clicked check. If CheckIfOrderExists fails, the
                    // handler returns before the grid, the remembered check or m_pbutton can
                    // change.
                    m_chkinfo = (SCHKINFO)cubtn.Tag;

                    if (!CheckIfOrderExists(m_chkinfo))
                    {
                        return;
                    }

                    updategrid((SCHKINFO)cubtn.Tag);

                    // For DINEIN, TAKEOUT and DELIVERY, m_optusecalcemp is true only when codevals
                    // returns "1" for CF111, CF112 or CF114 respectively. Any other process value
                    // leaves it unchanged.
                    switch (m_chkinfo.strprocess)
                    {
                        case "DINEIN":
                            //연회번호 입력 버튼을 누른다.
                            if (clsConfig.codevals("CF111", 9) == "1")
                            {
                                m_optusecalcemp = true;
                            }
                            else
                            {
                                m_optusecalcemp = false;
                            }
                            break;

                        case "TAKEOUT":
                            if (clsConfig.codevals("CF112", 9) == "1")
                            {
                                m_optusecalcemp = true;
                            }
                            else
                            {
                                m_optusecalcemp = false;
                            }

                            break;
                        case "DELIVERY":
                            if (clsConfig.codevals("CF114", 9) == "1")
                            {
                                m_optusecalcemp = true;
                            }
                            else
                            {
                                m_optusecalcemp = false;
                            }
                            break;
                    }
                    // These three values let disppage click this check again after a redraw.
                    lastSaleDate = m_chkinfo.saledate;
                    lastCheckNo = m_chkinfo.check_num;
                    lastTabCode = m_chkinfo.tab_code;
                }
                // Once m_pbutton is set, disppage no longer clicks the first button automatically
                // when no check is remembered.
                m_pbutton = cubtn;

                // In the Edit view btnChange is enabled with message 5831 for dine-in and 5832 for
                // take-out and delivery, and disabled otherwise.
                if (_leftButtonType == LeftButtonType.Edit)
                {
                    if (m_chkinfo.strprocess.ToUpper() == "DINEIN")
                    {
                        btnChange.Enabled = true;
                        btnChange.Text = clsConfig.getmsg("5831");
                    }
                    else if (m_chkinfo.strprocess.ToUpper() == "TAKEOUT")
                    {
                        btnChange.Enabled = true;
                        btnChange.Text = clsConfig.getmsg("5832");
                    }
                    else if (m_chkinfo.strprocess.ToUpper() == "DELIVERY")
                    {
                        btnChange.Enabled = true;
                        btnChange.Text = clsConfig.getmsg("5832");
                    }
                    else
                        btnChange.Enabled = false;
                }

                // A check already marked as sold cannot be selected.
                if(m_chkinfo.isSale)
                    btnSelect.Enabled = false;
                else
                {
                    CheckSelectButtonEnabled();
                }

                // In the Ready view editing is allowed only when ORDER_READY has no row for this
                // check; in other views it is always allowed.
                if (_leftButtonType == LeftButtonType.Ready)
                {
                    string ordReady = ZENMETOR.Util.clsDBProcess.DBSelect(string.Format("SELECT count(CHECK_NO) FROM ORDER_READY WITH (NOLOCK) WHERE SALEDATE = '{0}' AND CHECK_NO = '{1}'", m_chkinfo.saledate?.Replace("'", "''"), m_chkinfo.check_num?.Replace("'", "''")), true);
                    //내역수정버튼
                    if (ordReady == "0")
                    {
                        btnOrderEdit.Enabled = true;
                    }
                    else
                    {
                        btnOrderEdit.Enabled = false;
                    }
                }
                else
                {
                    btnOrderEdit.Enabled = true;
                }

                if (!string.IsNullOrWhiteSpace(m_chkinfo.phone))
                {
                    // Row 1 of tableLayoutPanel1 shows the phone panel at height 46 when a phone
                    // is present and collapses to 0 otherwise.
                    tableLayoutPanel1.RowStyles[1].Height = 46;
                    phonePanel.Visible = true;
                    phoneLabel.Text = m_chkinfo.phone;
                }
                else
                {
                    tableLayoutPanel1.RowStyles[1].Height = 0;
                    phonePanel.Visible = false;
                    phoneLabel.Text = null;
                }

                if (!string.IsNullOrWhiteSpace(m_chkinfo.CollectDate))
                {
                    // Row 2 does the same for the catering collect date.
                    tableLayoutPanel1.RowStyles[2].Height = 46;
                    cateringPanel.Visible = true;
                    lblCollectDate.Text = m_chkinfo.CollectDate;
                }
                else
                {
                    tableLayoutPanel1.RowStyles[2].Height = 0;
                    cateringPanel.Visible = false;
                    lblCollectDate.Text = null;
                }

                // Aggregator orders switch the select button to Delete, and any other order
                // restores _btnTypeOrginal, so the mode follows the last clicked check.
                if(cubtn.SourceType==SourceTypeEnum.Aggregator)
                {
                    _selBtnType = SelectButtonType.Delete;
                }
                else
                {
                    _selBtnType = _btnTypeOrginal;
                }

                // SetDisplay, SetSelectAction and CheckSelectButtonEnabled run after _selBtnType
                // is settled, so they see the mode for this check.
                SetDisplay();
                SetSelectAction();
                CheckSelectButtonEnabled();
                // In Select mode, a click with IsCheckMouseDown set toggles the check in
                // SelectedOrders, and the button's Ready flag mirrors the result.
                if(_selBtnType == SelectButtonType.Select && this.IsCheckMouseDown)
                {
                    AddOrderToSelectedList(m_chkinfo.saledate + m_chkinfo.check_num);
                    m_pbutton.Ready = SelectedOrders.Any(m => m == m_chkinfo.saledate + m_chkinfo.check_num);
                }

                btnChange.Refresh();
            }
            catch (Exception ex)
            {
                // Any failure is logged and a generic error dialog is shown; nothing is rethrown.
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        #endregion

        private void AddOrderToSelectedList(string orderNo)
        {
            try
            {
                // Toggles the key: a saledate + check_num key is removed when present and added
                // otherwise. Calling twice restores the list, and this method never adds the same
                // key twice.
                if (SelectedOrders.Any(m => m == orderNo))
                {
                    SelectedOrders.Remove(orderNo);
                }
                else
                {
                    SelectedOrders.Add(orderNo);
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("Error Adding order to selected list" + Environment.NewLine + ex.ToString(), true);
            }
        }
    }
}
