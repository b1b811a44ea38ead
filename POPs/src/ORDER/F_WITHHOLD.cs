/*
 * Shows held orders (ORDER_H rows in state 'R') as tile buttons, up to 21 per page, lets the user
 * preview one order's lines in a grid, and either returns the chosen order to the caller or
 * deletes it. Checking the My Order toggle on load runs resetpage, updatemdt and disppage, which
 * fill m_dt, work out the page range and bind rows to tiles. Clicking a tile stores its SCHKINFO
 * in m_chkinfo and fills the grid through updategrid. A one-second, non-repeating timer is
 * restarted after each tick and each page draw; it advances every tile's elapsed time and may
 * purge old holds. Select copies m_chkinfo into m_tinfo and closes with OK, and callers then read
 * the result through GetCheckInfo and GetTableInfo.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DorteRel.Common;
using DorteRel.Repositories;
using ZENMETOR.Util;
using Models;

namespace POPs.ORDER {
        public partial class F_WITHHOLD : ZENMETOR.Util.POSForm {
                /// <summary>
                /// The amount format "110" is loaded into m_strformat here and later formats the
                /// PRICE column in updategrid.
                /// </summary>
                public F_WITHHOLD(string _strprocess) {
                        InitializeComponent();
                        this.m_strprocess = _strprocess;
                        clsConfig.getformat("110", ref m_strformat);
                }

                /// <summary>
                /// Zero-based index of the last page, computed by updatemdt; cu_pagenum is the page
                /// shown now and is moved by the Prev and Next buttons.
                /// </summary>
                int max_pagenum;
                int cu_pagenum;
                /// <summary>
                /// When nonzero, updategrid trims the grid back to this many rows instead of to the
                /// header row alone.
                /// </summary>
                int m_fixrownum;
                /// <summary>
                /// Order behind the last tile clicked, or a blank instance after InitLoad; Select
                /// and Delete return at once while it is blank.
                /// </summary>
                Models.SCHKINFO m_chkinfo;
                DataTable m_dt = new DataTable();
                /// <summary>
                /// updatemdt leaves out the check named here, and btnSelect_Click replaces it with
                /// the chosen order.
                /// </summary>
                TABLEINFO m_tinfo = new TABLEINFO();
                string m_strprocess = string.Empty;
                System.Collections.ArrayList m_billinfo = new System.Collections.ArrayList();
                CLS_COMMON cmm=new CLS_COMMON();
                string m_strformat;	//처리금액 Format

                /// <summary>
                /// Previously clicked tile, kept so its highlight can be reset on the next click.
                /// </summary>
                CustomCtrl.TenderListRadioButton m_pbutton;
                /// <summary>
                /// Tiles per page; it must match the 21 buttons btnUnit1..btnUnit21 in TPCHKS,
                /// because disppage and resetpage look them up by name with this count.
                /// </summary>
                int M_PAGEBASE = 21;

                System.Timers.Timer timer = new System.Timers.Timer();

                /// <summary>
                /// Doubles single quotes so a value can be spliced into a quoted SQL literal, and
                /// turns null into an empty string; for example O'Neil becomes O''Neil.
                /// </summary>
                private static string SqlText(string value)
                {
                        return (value ?? string.Empty).Replace("'", "''");
                }

                private void F_WITHHOLD_Load(object sender, System.EventArgs e)
                {
                        // The designer leaves this unchecked, so setting it raises CheckedChanged,
                        // which loads page 0 and starts the timer through disppage.
                        this.btnMyOrd.Checked = true;
                        timer.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Elapsed);
                        timer.AutoReset = false;
                        // SynchronizingObject marshals Elapsed onto the form's UI thread so the
                        // handler can touch controls; with AutoReset false each tick fires once
                        // and must be restarted.
                        timer.SynchronizingObject = this;
                        timer.Interval = 1000;
                }

                void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
                {
                        // disppage writes each tile's MostBottomText as "(mm:ss label)"; trimming
                        // '(' and splitting on ':' and ' ' gives minutes in [0] and seconds in
                        // [1]. Example: "(04:59 x)" gives 4 and 59, and adding one second yields
                        // "05:00". The mm format shows only the minutes part, so 59:59 rolls to
                        // 00:00, which matches the %60 in the query.
                        foreach (var item in this.TPCHKS.Controls.OfType<CustomCtrl.TenderListRadioButton>()) {
                                if (!string.IsNullOrWhiteSpace(item.MostBottomText)) {
                                        var mins = ZENMETOR.Util.clsUtil.str2int32(item.MostBottomText.TrimStart('(').Split(':', ' ')[0]);
                                        var secs = ZENMETOR.Util.clsUtil.str2int32(item.MostBottomText.TrimStart('(').Split(':', ' ')[1]);

                                        item.MostBottomText = '(' + TimeSpan.FromMinutes(mins).Add(TimeSpan.FromSeconds(secs + 1)).Duration().ToString(@"mm\:ss")
                                                + " " + clsConfig.getmsg("7298") + ")";
                                        // When option 17 of CF155 is "1", holds older than the
                                        // minutes in option 18 are deleted, or older than 24 hours
                                        // when option 18 is blank. This check runs once for each
                                        // tile that has elapsed text, and if anything was removed
                                        // the tiles reload from page 0.
                                        if (ZENMETOR.Util.clsConfig.codevals("CF155", 17) == "1")
                                        {
                                                var holdTime = ZENMETOR.Util.clsConfig.codevals("CF155", 18);
                                                if (OrderRepository.DeleteHoldOrders(string.IsNullOrWhiteSpace(holdTime) ? TimeSpan.FromHours(24) : TimeSpan.FromMinutes(ZENMETOR.Util.clsUtil.str2int32(holdTime))) > 0)
                                                {
                                                        resetpage();
                                                        updatemdt();
                                                        disppage(0);
                                                }
                                        }
                                }
                        }
                        // The timer is restarted only here and in disppage, so ticks never
                        // overlap.
                        timer.Start();
                }

                private void updatemdt() {
                        string emp_col = string.Empty;
                        // Option 7 of CF124 chooses whether empname shows the server or the first
                        // employee; the My Order filter below still matches first_empcode.
                        if (ZENMETOR.Util.clsConfig.codevals("CF124", 7) == "1") {
                                emp_col = "order_h.SERVER_EMPCODE";
                        } else {
                                emp_col = "order_h.FIRST_EMPCODE";
                        }

                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        sb.AppendLine("select order_h.tab_code, order_h.first_empcode,order_h.first_date,order_h.saledate,order_h.check_no,tab.name,order_h.amt ");
                        sb.AppendLine(",order_h.tax,order_h.dc_all,order_h.tip_amt,order_h.surcharge,dbo.F_GETEMPNAME(" + emp_col + ") as empname,order_h.busi_type,order_h.customerphone, order_h.customer_code ");
                        // elapsed holds the minutes (mod 60) and seconds since FIRST_DATE, each
                        // padded to two digits. Example: 3725 seconds gives 3725/60 = 62, 62%60 =
                        // 2 and 3725%60 = 5, so "02:05".
                        sb.AppendLine(",RIGHT('0' + CONVERT(VARCHAR(2), DATEDIFF(SECOND, order_h.FIRST_DATE, GETDATE())/60%60), 2) + ':' + RIGHT('0' + CONVERT(VARCHAR(2), DATEDIFF(SECOND, order_h.FIRST_DATE, GETDATE()) % 60), 2) AS elapsed");
                        sb.AppendLine("from order_h join tab on tab.tab_code = order_h.tab_code join employee EMP on EMP.employee_code = order_h.first_empcode ");
                        // Leaves out the check held in m_tinfo and keeps only rows whose State is
                        // 'R'.
                        sb.AppendLine("where not(order_h.tab_code = '" + SqlText(this.m_tinfo.tablecode) + "' and order_h.saledate='" + SqlText(this.m_tinfo.saledate) + "' and order_h.check_no = '" + SqlText(this.m_tinfo.check_num) + "') ");
                        sb.AppendLine("and isnull(order_h.State, '') = 'R'");

                        if (btnMyOrd.Checked)
                        {
                                sb.AppendLine("and first_empcode = '" + SqlText(ZENMETOR.Util.clsUtil.getempno()) + "'");
                        }

                        ZENMETOR.Util.clsDBProcess.DBSelect(sb.ToString(), this.m_dt, true, true);

                        // quotient holds the leftover row count and remainder the number of full
                        // pages. Example: 42 rows give 0 and 2, so max_pagenum is 1 (pages 0 and
                        // 1); 43 rows give 1 and 2, so max_pagenum is 2. With no rows neither
                        // branch runs and max_pagenum keeps its earlier value.
                        int quotient = this.m_dt.Rows.Count % this.M_PAGEBASE;
                        int remainder = this.m_dt.Rows.Count / this.M_PAGEBASE;

                        if (quotient == 0 && this.m_dt.Rows.Count != 0) {
                                this.max_pagenum = remainder - 1;
                        }
                        if (quotient != 0) {
                                this.max_pagenum = remainder;
                        }

                        // Display always restarts at page 0, so Prev is hidden and Next is shown
                        // only when there is more than one page.
                        if (this.max_pagenum != 0) {
                                btnNext.Visible = true;
                                btnPrev.Visible = false;
                        } else {
                                btnNext.Visible = false;
                                btnPrev.Visible = false;
                        }
                }

                private void disppage(int _page) {

                        int nitem = 0;
                        // pageH and pageE are 1-based row numbers in m_dt. Example: page 1 with 30
                        // rows gives pageH 22 and pageE 42, clipped to 30.
                        int pageH = _page * M_PAGEBASE + 1;
                        int pageE = _page * M_PAGEBASE + M_PAGEBASE;

                        if (this.m_dt.Rows.Count < pageE) {
                                pageE = this.m_dt.Rows.Count;
                        }

                        for (int i = pageH; i < pageE + 1; i++) {

                                // Maps a row number to its tile: 22 goes to btnUnit1, 30 to
                                // btnUnit9, and any multiple of 21 to btnUnit21. Tiles past the
                                // last row are not touched here, so callers reset them first when
                                // a page can be short.
                                if ((i) % M_PAGEBASE != 0) {
                                        nitem = (i) % M_PAGEBASE;
                                } else {
                                        nitem = M_PAGEBASE;
                                }

                                DataRow _dr = this.m_dt.Rows[i - 1];

                                CustomCtrl.TenderListRadioButton item = (CustomCtrl.TenderListRadioButton)this.TPCHKS.Controls["btnUnit" + nitem.ToString()];

                                item.Visible = true;
                                item.BackColor = Color.FromArgb(205, 231, 154);
                                string customer = "";
                                // The tile shows the customer phone when there is one, otherwise
                                // the table name.
                                if (_dr["customerphone"].ToString() == "") {
                                        customer = _dr["name"].ToString();
                                } else {
                                        customer = _dr["customerphone"].ToString();
                                }

                                // The total is amt + tax - dc_all + surcharge + tip_amt; for
                                // example 10 + 0.8 - 1 + 0 + 2 gives 11.80 with N2.
                                double dbl_pAmt = 0.0;
                                dbl_pAmt += clsUtil.str2float(_dr["amt"] == null ? "0" : _dr["amt"].ToString(), false);
                                dbl_pAmt += clsUtil.str2float(_dr["tax"] == null ? "0" : _dr["tax"].ToString(), false);
                                dbl_pAmt -= clsUtil.str2float(_dr["dc_all"] == null ? "0" : _dr["dc_all"].ToString(), false);
                                dbl_pAmt += clsUtil.str2float(_dr["surcharge"] == null ? "0" : _dr["surcharge"].ToString(), false);
                                dbl_pAmt += clsUtil.str2float(_dr["tip_amt"] == null ? "0" : _dr["tip_amt"].ToString(), false);

                                item.TopText = Program.clsOrdCommon.MaskCheckNo(_dr["check_no"].ToString());
                                item.Text = customer + "(" + _dr["empname"].ToString().Trim() + ")";
                                item.BottomText = dbl_pAmt.ToString("N2") + "     " + Convert.ToDateTime(_dr["first_date"].ToString()).ToString("MM/dd hh:mm");
                                // Written in exactly the "(mm:ss label)" shape that Timer_Elapsed
                                // parses each second.
                                item.MostBottomText = "(" + _dr["elapsed"].ToString() + " " + clsConfig.getmsg("7298") + ")";

                                SCHKINFO chkinfo = new SCHKINFO();
                                chkinfo.check_num = _dr["check_no"].ToString();
                                chkinfo.saledate = _dr["saledate"].ToString();
                                chkinfo.tab_code = _dr["tab_code"].ToString();
                                chkinfo.strprocess = Program.clsOrdCommon.convprocess(_dr["busi_type"].ToString());
                                chkinfo.customercode = _dr["customer_code"].ToString().Trim();
                                // The tag carries the keys that updategrid, Select and Delete use.
                                item.Tag = chkinfo;
                        }

                        if(timer != null)
                                timer.Start();
                }

                private void resetpage() {
                        // Clears, hides and recolours tiles 1 to 21; MostBottomText is not cleared
                        // here.
                        for (int i = 1; i < M_PAGEBASE + 1; i++) {
                                CustomCtrl.TenderListRadioButton item = (CustomCtrl.TenderListRadioButton)this.TPCHKS.Controls["btnUnit" + i.ToString()];
                                item.Text = string.Empty;
                                item.TopText = string.Empty;
                                item.BottomText = string.Empty;
                                item.Tag = null;
                                item.Visible = false;
                                item.BackColor = Color.FromArgb(205, 231, 154);
                        }
                }

                private void btnUnit_Click(object sender, System.EventArgs e) {
                        CustomCtrl.TenderListRadioButton item = (CustomCtrl.TenderListRadioButton)sender;

                        // A tile without a tag leaves the selection unchanged but still becomes
                        // m_pbutton.
                        if (item.Tag != null) {
                                updategrid((SCHKINFO)item.Tag);
                                this.m_chkinfo = (SCHKINFO)item.Tag;
                                item.BackColor = Color.FromArgb(184, 201, 252);
                        }

                        // Restores the previous tile's colour unless the same tile was clicked
                        // again, so only one tile stays highlighted.
                        if (this.m_pbutton != null) {
                                if (this.m_pbutton.Name != item.Name) {
                                        this.m_pbutton.BackColor = Color.FromArgb(205, 231, 154);
                                }
                        }
                        this.m_pbutton = item;
                }

                private void updategrid(SCHKINFO chkinfo) {
                        // Row 0 is the header, so a count of 1 empties the lines.
                        if (m_fixrownum != 0) {
                                this.grdCombine.Rows.Count = m_fixrownum;
                        } else {
                                this.grdCombine.Rows.Count = 1;
                        }

                        // Only lno '0' lines are read, and each price is (price + sprice + mprice
                        // - dc_amt) * qty; for example (5 + 1 + 0 - 0.5) * 2 = 11.
                        string sql = "select order_d.qty,item.name1,((order_d.price+order_d.sprice+order_d.mprice-order_d.dc_amt) * order_d.qty) as price,'',order_d.tab_code,order_d.saledate,order_d.sno from order_d join item " +
                                       Environment.NewLine +
                                       "on item.item_code = order_d.item_submenu" +
                                       Environment.NewLine +
                                       "where order_d.tab_code = '" + SqlText(chkinfo.tab_code) + "' and order_d.saledate = '" + SqlText(chkinfo.saledate) + "' and order_d.check_no='" + SqlText(chkinfo.check_num) + "' and lno = '0'";

                        ArrayList pText = new ArrayList();
                        clsDBProcess.DBSelect(sql, pText, true ,false);

                        foreach (string[] text in pText) {
                                C1.Win.C1FlexGrid.Row row = this.grdCombine.AddItem(text);
                                // SNO numbers lines from 1 because row 0 is the header.
                                row["SNO"] = this.grdCombine.Rows.Count - 1;
                                row["QTY"] = clsUtil.str2float(text[0],false);
                                row["PRICE"] = clsUtil.str2float(text[2],false).ToString(m_strformat);
                        }
                        // Scrolls to the last line, and Row = -1 leaves no row selected.
                        this.grdCombine.TopRow = this.grdCombine.Rows.Count - 1;
                        this.grdCombine.Row = -1;
                }

                /// <summary>
                /// 선택 주문 정보 리턴
                /// </summary>
                public Models.SCHKINFO GetCheckInfo()
                {
                        // Read by the caller after the dialog closes; it is blank if no tile was
                        // clicked.
                        return m_chkinfo;
                }

                /// <summary>
                /// 선택 테이블 정보 리턴
                /// </summary>
                public TABLEINFO GetTableInfo() {
                        // Holds the chosen order's keys only after Select closed the dialog with
                        // OK; otherwise it is the instance created with the form.
                        return m_tinfo;
                }

                private void btnClose_Click(object sender, System.EventArgs e)
                {
                        // Setting DialogResult on a modal form closes it.
                        this.DialogResult = DialogResult.Cancel;
                }

                private void btnSelect_Click(object sender, System.EventArgs e)
                {
                        if (m_chkinfo.IsBlank())
                                return;

                        m_tinfo = new TABLEINFO();
                        m_tinfo.check_num = m_chkinfo.check_num;
                        m_tinfo.saledate = m_chkinfo.saledate;
                        m_tinfo.tablecode = m_chkinfo.tab_code;
                        // The guest count is fixed at 1 for a recalled hold.
                        m_tinfo.numguest = "1";
                        this.DialogResult = DialogResult.OK;
                }

                private void btnCancel_Click(object sender, System.EventArgs e)
                {
                        if (m_chkinfo.IsBlank())
                                return;

                        // Nothing is deleted unless the user confirms this prompt.
                        using (F_BAS_MESSAGE sms = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5038"), MsgBtn.OKCANCEL))
                        {
                                if (sms.ShowDialog() == DialogResult.OK)
                                {
                                        ArrayList al = new ArrayList();

                                        // The statement from AppendOrderDVoid is placed first so
                                        // it runs ahead of the ORDER_D delete; all four deletes
                                        // match on saledate and check_no only.
                                        al.Add(OrderRepository.AppendOrderDVoid(m_chkinfo.saledate, m_chkinfo.check_num, null, null));
                                        al.Add("DELETE ORDER_D WHERE SALEDATE = '" + SqlText(m_chkinfo.saledate) + "' AND CHECK_NO = '" + SqlText(m_chkinfo.check_num) + "'");
                                        al.Add("DELETE ORDER_H WHERE SALEDATE = '" + SqlText(m_chkinfo.saledate) + "' AND CHECK_NO = '" + SqlText(m_chkinfo.check_num) + "'");
                                        al.Add("DELETE ORDER_K WHERE SALEDATE = '" + SqlText(m_chkinfo.saledate) + "' AND CHECK_NO = '" + SqlText(m_chkinfo.check_num) + "'");
                                        al.Add("DELETE ORDER_M WHERE SALEDATE = '" + SqlText(m_chkinfo.saledate) + "' AND CHECK_NO = '" + SqlText(m_chkinfo.check_num) + "'");

                                        string str_exec = string.Empty;
                                        foreach (var s in al)
                                        {
                                                str_exec += s + Environment.NewLine;
                                        }

                                        // All statements are sent as one newline-joined batch. A
                                        // return of 0 reloads the tiles and clears the selection;
                                        // any other value shows an error and leaves the screen as
                                        // it was.
                                        int nret = clsDBProcess.DBExec(str_exec, true, false);

                                        if (nret == 0)
                                        {
                                                InitLoad();
                                                return;
                                        }
                                        else
                                        {
                                                using (F_BAS_MESSAGE errmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5175")))
                                                {
                                                        errmsg.ShowDialog();
                                                        return;
                                                }
                                        }
                                }
                        }
                }

                private void InitLoad() {
                        resetpage();
                        updatemdt();
                        disppage(0);
                        // Replacing m_chkinfo with a blank instance stops Select and Delete until
                        // another tile is clicked, and the grid is refreshed with its empty keys.
                        this.m_chkinfo = new SCHKINFO();
                        updategrid(this.m_chkinfo);
                }

                private void btnMyOrd_CheckStateChanged(object sender, System.EventArgs e) {
                        // The filter changed, so the tiles are rebuilt starting from page 0.
                        resetpage();
                        updatemdt();
                        disppage(0);
                }

                /// <summary>
                /// Prev does not call resetpage because every page before the last is full, so all
                /// 21 tiles are overwritten.
                /// </summary>
                private void btnPrev_Click(object sender, System.EventArgs e) {
                        if (cu_pagenum > 0) {
                                cu_pagenum--;
                        }

                        if (cu_pagenum == 0) {
                                disppage(this.cu_pagenum);
                                btnPrev.Visible = false;
                        } else if (cu_pagenum > 0) {
                                disppage(this.cu_pagenum);
                        }
                        btnNext.Visible = true;
                }

                private void btnNext_Click(object sender, System.EventArgs e) {
                        if (cu_pagenum < max_pagenum) {
                                cu_pagenum++;
                        }
                        // The last page may hold fewer than 21 rows, so tiles are reset first;
                        // otherwise tiles from the previous page would stay visible.
                        if (cu_pagenum == max_pagenum) {
                                resetpage();
                                disppage(cu_pagenum);
                                btnNext.Visible = false;
                        } else if (cu_pagenum < max_pagenum) {
                                disppage(cu_pagenum);
                        }
                        btnPrev.Visible = true;
                }

                private void btnUP_Click(object sender, System.EventArgs e)
                {
                        // Each press scrolls the preview grid by ten rows.
                        this.grdCombine.TopRow -= 10;
                }

                private void btnDown_Click(object sender, System.EventArgs e)
                {
                        this.grdCombine.TopRow += 10;
                }
        }
}
