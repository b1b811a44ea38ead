/*
 * Shows a modal customer search for the POS and hands back the chosen customer as a MemInfo with
 * DialogResult.OK. Text comes from typing, the on-screen keyboard or a card swipe, and matching
 * rows fill a grid of up to 99 entries. Clicking a grid row copies its fields into five labels
 * (Text and Tag). Select or a double-click then reads those labels back into mInfo, so the labels
 * are the only link between the grid pick and the result. Load must build the label array before
 * the first search, and the New button opens the new-customer form, searches again and picks a
 * lone match itself. SearchMemCode is a separate exact-code lookup that fills the same MemInfo.
 */
namespace POP.ETC
{
    using System;
    using System.Data;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using ZENMETOR.Util;
    using ZENMETOR.Util.BASE;
    using Models.CSharp;
    using POPs;
    using POPs.OPERATING.Operations;
    using POPs.UTIL;
    using DorteRel.Repositories;
    using RENRAVEL.CustomControl.Buttons;

    /// <summary>
    ///     Search Member Form
    /// </summary>
    public class F_SEL_MEM : POSForm
    {
        /// <summary>
        /// Holds lblinfo1 to lblinfo5 in that order once Load has run; it is null before Load, so
        /// Frm_Set, SelectGrid and SelectCustomer must not run earlier.
        /// </summary>
        private Label[] LBL;
        /// <summary>
        /// Used only for the bad-swipe message; it is created, shown, disposed and set back to null
        /// each time, so it is null between swipes.
        /// </summary>
        private F_BAS_MESSAGE fmsg;
        /// <summary>
        /// Supplies the track-2 start and end sentinels that KeyPress and the search button test
        /// for, and holds the PAN after a good parse until Clear is called.
        /// </summary>
        private CardParser m_cp = new CardParser();
        /// <summary>
        /// Starts as the struct default with every field null and is filled only by SelectCustomer
        /// or by a hit in SearchMemCode.
        /// </summary>
        private MemInfo mInfo;
        /// <summary>
        /// Swipe buffer built by KeyPress; it holds the PAN instead after a good read and is
        /// emptied after a bad one.
        /// </summary>
        string g_text = string.Empty;
        /// <summary>
        /// Last successful search result, including any rows past the 99 shown in the grid; it is
        /// passed to the new-customer form.
        /// </summary>
        private DataTable m_dtCustomer = new DataTable();
        private DataSet m_dsCustomer = new DataSet();
        /// <summary>
        /// When true, every search adds a filter for house-account customers only.
        /// </summary>
        private bool HouseAccount;

        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private POSGrid grdList;
        private POSLabel lbl_panel;
        private TextBox txtMeminfo;
        private POSLabel lblinfo3;
        private POSLabel lblinfo2;
        private POSLabel lblinfo1;
        private POSLabel lblinfo5;
        private POSLabel lblinfo4;
        private PBVirtualKeyboard pbVirtualKeyboard1;
        private POSPanel pnlCenter;
        private POSPanel posPanel9;
        private POSPanel posPanel8;
        private POSPanel posPanel4;
        private POSPanel posPanel5;
        private POSPanel posPanel6;
        private POSPanel posPanel7;
        private POSPanel pnlCenterTop;
        private POSPanel posPanel3;
        private POSPanel posPanel2;
        private POSPanel posPanel10;
        private POSLabel lblSearchname;
        private PBIconButton btnClose;
        private POSLabel label1;
        private PBBImgButton btnCustomer;
        private PBBImgButton btnSelect;
        private PBBImgButton btnDown;
        private PBBImgButton btnUp;
        private PBBImgButton searchbtn;

        #region Constructor/Destructor-------------------------------------------------------------

        /// <summary>
        /// Leaves HouseAccount false and the New button as designed.
        /// </summary>
        public F_SEL_MEM()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Only this constructor sets the New button; the others leave it as designed.
        /// </summary>
        public F_SEL_MEM(bool _bUseCreateCustomer, bool HouseAccount = false)
            : this()
        {
            this.btnCustomer.Enabled = _bUseCreateCustomer;
            this.HouseAccount = HouseAccount;
        }

        /// <summary>
        /// A call with a single string argument binds to this overload rather than the one with the
        /// optional flag; the text is set before Load, so the first search in Load already filters
        /// by it.
        /// </summary>
        public F_SEL_MEM(string strSearch)
        {
            this.InitializeComponent();

            this.txtMeminfo.Text = strSearch;
        }

        /// <summary>
        /// Same as the single-string overload, plus the house-account filter for every search.
        /// </summary>
        public F_SEL_MEM(string strSearch, bool HouseAccount = false)
        {
            this.InitializeComponent();

            this.txtMeminfo.Text = strSearch;
            this.HouseAccount = HouseAccount;
        }

        #endregion

        /// <summary>
        /// After Cancel this still holds whatever was last filled, or the all-null default if
        /// nothing was.
        /// </summary>
        public MemInfo MemberInfo
        {
            get
            {
                return this.mInfo;
            }
        }

        public bool IsFromHouse
        {
            get;
            internal set;
        }

        /// <summary>
        /// Fills mInfo from VIEW_CUSTOMER for one exact code and returns true on a hit; false when
        /// the query fails or finds nothing, leaving mInfo as it was.
        /// </summary>
        public bool SearchMemCode(string customercode)
        {
            // Stays false: the hit path returns true directly, so only the miss and failure paths
            // reach the final return.
            var bResult = false;
            var sb = new StringBuilder();
            sb.AppendLine("SELECT CUSTOMER_CODE, CUSTOMER_NAME, CUSTOMER_CARD, PHONE, MOBILE ");
            sb.AppendLine("		, VISIT, LASTVISITDATE, ADDPOINT, USEPOINT ");
            sb.AppendLine("FROM VIEW_CUSTOMER ");
            // Quotes are doubled and null becomes empty before the code goes into the literal.
            sb.AppendLine(string.Format("WHERE CUSTOMER_CODE = '{0}' ", (customercode ?? string.Empty).Replace("'", "''")));
            var dt = new DataTable();
            // Runs on the COMMON connection; a failed query and an empty result both give false.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sb.ToString(), dt) && dt.Rows.Count > 0)
            {
                // If several rows share the code, only the first in table order is used.
                var row = dt.Select()[0];
                if (row != null)
                {
                    this.mInfo.MemCode = row["CUSTOMER_CODE"].ToString();
                    this.mInfo.MemName = row["CUSTOMER_NAME"].ToString();
                    this.mInfo.MemCard = row["CUSTOMER_CARD"].ToString();
                    this.mInfo.MemPhone = row["PHONE"].ToString();
                    this.mInfo.MemMobile = row["MOBILE"].ToString();
                    this.mInfo.MemVisit = row["VISIT"].ToString();
                    this.mInfo.MemLastvisit = row["LASTVISITDATE"].ToString();
                    this.mInfo.MemApoint = row["ADDPOINT"].ToString();
                    this.mInfo.MemUpoint = row["USEPOINT"].ToString();

                    return true;
                }
            }

            return bResult;
        }

        /// <summary>
        /// Clears all five info labels; the empty Tag on the first label is what SelectCustomer
        /// treats as nothing selected.
        /// </summary>
        private void Frm_Set()
        {
            // Walks all five labels in LBL, so the array must exist before this runs.
            for (int i = 0; i < this.LBL.Length; i++)
            {
                this.LBL[i].Text = string.Empty;
                this.LBL[i].Tag = string.Empty;
            }

            // Focus goes back to the search box so the next swipe or keypress lands there.
            this.txtMeminfo.Focus();
        }

        private void searchbtn_Click(object sender, EventArgs e)
        {
            // Search is skipped while the text still holds a track-2 start sentinel, so a partial
            // swipe is never sent as a name or phone filter.
            if (this.txtMeminfo.Text.IndexOf(this.m_cp.Track2SS) < 0)
            {
                this.MemSearch();
            }
        }

        /// <summary>
        /// Reached from the search button, from Load, and after a new customer is saved.
        /// </summary>
        private void MemSearch()
        {
            // Keeps only the header row so each search replaces, not appends to, the list.
            this.grdList.Rows.Count = 1;
            // Both branches leave the search word itself to LoadCustomerInfo_Local, which reads
            // the text box again.
            if (!this.txtMeminfo.Text.Trim().Equals(string.Empty))
            {
                this.LoadCustomerInfo_Local(true);
            }
            else
            {
                this.LoadCustomerInfo_Local(false);
            }

            // Returns focus after the grid has been refilled.
            this.txtMeminfo.Focus();
        }

        /// <summary>
        /// Load customer data
        /// </summary>
        private void LoadCustomerInfo_Local(bool isAll)
        {
            // Single quotes are doubled because the word is concatenated into SQL string literals
            // below.
            var searchedWord = this.txtMeminfo.Text.Trim().Replace("'", "''");
            // Reads field 4 of config CF169 as a boolean to pick how the POINT column is computed
            // below.
            var isPointsUsed = StringExtensions.ToBool(clsConfig.codevals("CF169", 4));

            var query = new StringBuilder();

            // The balance query comes first in the same batch because the LEFT JOIN below reads
            // the #CustomerSearchBal temp table it creates.
            query.AppendLine(CustomerRepository.GetCustomersHouseAccountBalanceQuery());
            query.AppendLine();
            // With no search word only the first 20 rows are fetched, so opening the dialog on an
            // empty box stays cheap; a search word has no SQL row limit.
            query.AppendLine("SELECT " + (searchedWord.Length == 0 ? "TOP 20 " : " ") + " C.CUSTOMER_CODE ");
            query.AppendLine(", dbo.F_GETCUSTOMERNAME(C.CUSTOMER_CODE) AS NAME ");
            query.AppendLine(", C.CUSTOMER_CARD, C.PHONE,  C.CUSTOMER_GROUP");
            query.AppendLine(", (ISNULL((CASE C.ADDR_STREET WHEN '' THEN '' ELSE C.ADDR_STREET + '\n' END),'') ");
            query.AppendLine("+ ISNULL(C.ADDRESS1,'') + ISNULL((CASE C.ADDRESS2 WHEN '' THEN '' ELSE ', ' + C.ADDRESS2 END),'')) AS ADDRRESS ");
            query.AppendLine(", C.MOBILE, C.SEX, C.ADDPOINT, C.USEPOINT, C.VISIT, C.LASTVISITDATE ");
            // The POINT column follows config CF169: when set it is USEPOINT alone, otherwise
            // earned minus used. The grid's Points column shows whichever applies.
            if (isPointsUsed)
            {
                query.AppendLine(", USEPOINT AS POINT");
            }
            else
            {
                query.AppendLine(", (C.ADDPOINT - C.USEPOINT) AS POINT ");
            }
            query.AppendLine(", (SELECT NAME FROM BAS_D WHERE BASH_CODE + CONVERT(VARCHAR(3),BASD_CODE) = C.CUSTOMER_GROUP) AS GNAME ");
            query.AppendLine(", ISNULL(HA.HOUSEACCOUNT, 0) HouseBalance");
            query.AppendLine(", ISNULL(HA.SETTLEMENT, 0) SETTLEMENT");
            query.AppendLine(", ISNULL(C.HouseAccountLimit, 0) HouseAccountLimit");

            query.AppendLine("FROM   CUSTOMER C");
            // LEFT JOIN keeps customers with no house-account row; ISNULL above turns their
            // balance and settlement into 0.
            query.AppendLine("LEFT JOIN #CustomerSearchBal HA ON HA.CUSTOMER_CODE=C.CUSTOMER_CODE");
            // Only rows with CUSTOMERTYPE '0' and HIDE '0' are listed, and that one fixed customer
            // code is always left out.
            query.AppendLine("WHERE  C.CUSTOMERTYPE = '0' AND C.HIDE = '0' AND C.CUSTOMER_CODE !='10000000'");

            // This AND comes after the WHERE clause and before the search filter, so both filters
            // apply together.
            if (this.HouseAccount)
            {
                query.AppendLine(" AND C.HouseAccount='1' ");
            }

            var dtTarget = new DataTable();

            if (searchedWord != string.Empty)
            {
                // The word is matched as a substring against name parts, phone, mobile and card,
                // so a swiped PAN and a typed phone both go through this one filter.
                query.Append("AND (C.LASTNAME LIKE N'%" + searchedWord + "%' OR C.FIRSTNAME LIKE N'%"
                              + searchedWord + "%' OR C.MIDDLEINITIAL LIKE N'%" + searchedWord
                              + "%' OR C.PHONE LIKE N'%" + searchedWord + "%' OR C.MOBILE LIKE N'%" + searchedWord
                              + "%' OR C.CUSTOMER_CARD LIKE N'%" + searchedWord + "%') ");
            }

            // A return of 0 is taken as success; on any other value the grid keeps only its header
            // and m_dtCustomer is not replaced.
            if (clsDBProcess.DBSelect(query.ToString(), dtTarget, true, true) == 0)
            {
                if (dtTarget.Rows.Count > 0)
                {
                    int index = 0;
                    foreach (DataRow row in dtTarget.Rows)
                    {
                        // Index is pre-incremented, so at most 99 rows reach the grid even when
                        // the query returns more.
                        if ((++index) < 100)
                        {
                            // Cells are set by column name, so a grid column missing from the
                            // layout resource would fail here.
                            var addRow = this.grdList.Rows.Add();
                            addRow["CustomerCode"] = row["CUSTOMER_CODE"];
                            addRow["CustomerName"] = row["NAME"];
                            addRow["CardNo"] = row["CUSTOMER_CARD"];
                            addRow["PhoneNo"] = row["PHONE"];

                            // Balance, settlement and limit are read as numbers; ISNULL in the
                            // query already turned missing house-account values into 0.
                            double balance = clsUtil.str2float(row["HouseBalance"]);
                            double settled = clsUtil.str2float(row["SETTLEMENT"]);
                            double limit = clsUtil.str2float(row["HouseAccountLimit"]);
                            
                            // Shows "owed / remaining": owed is balance minus settlement,
                            // remaining is limit minus owed. With balance 150, settled 50 and
                            // limit 300 the cell reads "100 / 200" in PriceFormat; remaining goes
                            // negative when owed exceeds the limit.
                            addRow["HouseBalance"] = (balance - settled).ToString(PME_Common.PriceFormat) + " / " + (limit - (balance - settled)).ToString(PME_Common.PriceFormat);
                            // Shown in PriceFormat whichever way POINT was computed.
                            addRow["Points"] = clsUtil.str2float(row["POINT"]).ToString(PME_Common.PriceFormat);
                            addRow["Mobile"] = row["MOBILE"];
                            addRow["Address"] = row["ADDRRESS"];
                            addRow["Group"] = row["GNAME"];
                            addRow["Sex"] = row["SEX"];
                            addRow["AddPoint"] = row["ADDPOINT"];
                            addRow["UsePoint"] = row["USEPOINT"];
                            addRow["Visits"] = row["VISIT"];
                            addRow["LastVisit"] = row["LASTVISITDATE"];
                        }
                    }
                }

                // Resetting Row to 0 leaves the header selected, so Select does nothing until a
                // data row is clicked.
                this.grdList.Row = 0;
                // Stores the full table, not just the rows that reached the grid.
                this.m_dtCustomer = dtTarget;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form with Cancel and leaves mInfo unchanged.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            // Scrolls by five rows per press, since the grid has no scroll bars; focus returns to
            // the search box so a swipe or typing keeps landing there.
            this.grdList.TopRow = this.grdList.TopRow - 5;
            this.txtMeminfo.Focus();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // Moves five rows down; the up and down buttons are the only way to scroll, since the
            // grid has no scroll bars.
            this.grdList.TopRow = this.grdList.TopRow + 5;
            this.txtMeminfo.Focus();
        }

        private void grdList_Click(object sender, EventArgs e)
        {
            // A single click only fills the labels; it does not close the dialog.
            this.SelectGrid();
        }

        private void SelectGrid()
        {
            // Row 0 is the header, so a click on it leaves the labels as they were.
            if (this.grdList.Row > 0)
            {
                var nrow = this.grdList.Row;
                // Copies the picked grid row into the five info labels: Tag holds one field and
                // Text another, read by fixed column index. SelectCustomer reads them back by the
                // same label/Tag pairing, so reordering grid columns or labels silently swaps
                // fields in the returned MemInfo.
                this.LBL[0].Tag = this.grdList[nrow, 0].ToString();
                this.LBL[0].Text = this.grdList[nrow, 1].ToString();
                this.LBL[1].Tag = this.grdList[nrow, 2].ToString();
                this.LBL[1].Text = this.grdList[nrow, 4].ToString();
                this.LBL[2].Tag = this.grdList[nrow, 3].ToString();
                this.LBL[2].Text = this.grdList[nrow, 5].ToString();
                this.LBL[3].Tag = this.grdList[nrow, 10].ToString();
                this.LBL[3].Text = this.grdList[nrow, 11].ToString();
                this.LBL[4].Tag = this.grdList[nrow, 8].ToString();
                this.LBL[4].Text = this.grdList[nrow, 9].ToString();
            }
        }

        private void grdList_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the header does nothing, while one on a data row returns whatever
            // the labels hold; a double-click also raises Click first, so SelectGrid has already
            // filled them.
            if (this.grdList.Row > 0)
            {
                this.SelectCustomer();
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Unlike a double-click, this runs with any grid row, relying on the empty-Tag check
            // in SelectCustomer.
            this.SelectCustomer();
        }

        private void SelectCustomer()
        {
            // An empty code Tag means no row has been picked; the message is shown and the labels
            // are cleared instead of returning an empty customer.
            if (this.LBL[0].Tag.ToString() != string.Empty)
            {
                this.mInfo.MemCode = this.LBL[0].Tag.ToString();
                this.mInfo.MemName = this.LBL[0].Text.Trim();
                this.mInfo.MemCard = this.LBL[1].Tag.ToString();
                this.mInfo.MemPhone = this.LBL[2].Tag.ToString();
                this.mInfo.MemMobile = this.LBL[1].Text.Trim();
                this.mInfo.MemVisit = this.LBL[3].Tag.ToString();
                this.mInfo.MemLastvisit = this.LBL[3].Text.Trim();
                this.mInfo.MemApoint = this.LBL[4].Tag.ToString();
                this.mInfo.MemUpoint = this.LBL[4].Text;
                // m_dsCustomer is never filled in this form, so the returned set is always empty.
                this.mInfo.MemDataSet = this.m_dsCustomer;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // Message text comes from config message ids; the using block disposes the box
                // once it closes.
                using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1728"), clsConfig.getmsg("1727")))
                {
                    fmsg.ShowDialog();
                }

                // Clears all labels so a stale partial pick cannot be returned on the next press.
                this.Frm_Set();
            }
        }

        /// <summary>
        /// Card swipe (track 2) input
        /// </summary>
        private void F_SEL_MEM_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swipe capture: once the track-2 start sentinel is seen, every key is buffered into
            // g_text and swallowed so it never reaches the text box. The buffer is parsed only
            // when the end sentinel is present and Enter arrives, which is the reader's
            // terminator.
            if (e.KeyChar.ToString() == this.m_cp.Track2SS | this.g_text.IndexOf(this.m_cp.Track2SS) > -1)
            {
                // The sentinel key itself is buffered too, so ParseTrack2 gets the full swipe from
                // its start.
                this.g_text += e.KeyChar.ToString();
                e.Handled = true;
                if (this.g_text.IndexOf(this.m_cp.Track2ES) > -1 && e.KeyChar == '\r')
                {
                    // The starting value is always replaced by the ParseTrack2 result before it is
                    // tested.
                    int rtn = -100;

                    rtn = this.m_cp.ParseTrack2(this.g_text);
                    // A result of 2 is the only value treated as a good parse; the card's PAN then
                    // replaces the search text. Any other result shows a message and leaves the
                    // text unchanged.
                    if (rtn == 2)
                    {
                        // g_text is reused to hold the PAN, so after a good read it no longer
                        // holds the start sentinel and the next keypress is not taken as part of a
                        // swipe.
                        this.g_text = this.m_cp.PAN;
                        // Clears the parser once the PAN has been copied out, so the next swipe
                        // starts from an empty parser.
                        this.m_cp.Clear();

                        // An empty PAN leaves the search text as it was; the buffer still no
                        // longer holds a sentinel.
                        if (this.g_text.Length > 0)
                        {
                            this.txtMeminfo.Text = this.g_text;
                        }
                    }
                    else
                    {
                        this.fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1744"));
                        this.fmsg.ShowDialog();
                        this.fmsg.Dispose();
                        this.fmsg = null;
                        // Emptying the buffer ends swipe mode, so the next key goes to the text
                        // box as normal.
                        this.g_text = string.Empty;
                    }
                }
            }
            // Runs on every key that reaches the form, whether it was part of a swipe or not.
            this.txtMeminfo.Focus();
        }

        /// <summary>
        /// Move to the create register screen.
        /// </summary>
        private void btnCustomer_Click(object sender, EventArgs e)
        {
            // Opens the new-customer form 60 pixels below this form's top-left corner.
            var PO = new System.Drawing.Point(this.Location.X, this.Location.Y + 60);
            this.SetNewCustomer_Local(PO);
        }

        private void SetNewCustomer_Local(System.Drawing.Point PO)
        {
            // m_dtCustomer starts as an empty table and is only ever replaced by a query result,
            // so this check does not fire in the shown code.
            if (this.m_dtCustomer == null)
            {
                this.MemSearch();
            }
            // The last search result goes to the new-customer form, and the using block disposes
            // that form after it closes.
            using (F_OPER_MEMNEW_N fEtcCM = new F_OPER_MEMNEW_N(PO, string.Empty, this.m_dtCustomer))
            {
                // Set on the child form only; this form's own IsFromHouse is not changed here.
                fEtcCM.IsFromHouse = true;
                // Digits-only text is passed on as the new customer's phone, so a number that
                // found nobody can be registered without retyping.
                if (Regex.IsMatch(this.txtMeminfo.Text.Trim(), @"^\d+$"))
                {
                    fEtcCM.SetPhone(this.txtMeminfo.Text.Trim());
                }
                // A cancelled new-customer form leaves the search text and grid as they were.
                if (fEtcCM.ShowDialog() == DialogResult.OK)
                {
                    // After a new customer is saved the list is searched again by phone, then
                    // mobile, then name, whichever is filled first; if none is, the dialog just
                    // returns.
                    if (!string.IsNullOrEmpty(fEtcCM.ResultPhone.Trim()))
                    {
                        this.txtMeminfo.Text = fEtcCM.ResultPhone.Trim();
                    }
                    else if (!string.IsNullOrEmpty(fEtcCM.ResultMobile.Trim()))
                    {
                        this.txtMeminfo.Text = fEtcCM.ResultMobile.Trim();
                    }
                    else if (!string.IsNullOrEmpty(fEtcCM.ResultName.Trim()))
                    {
                        this.txtMeminfo.Text = fEtcCM.ResultName.Trim();
                    }
                    else
                    {
                        // Returns without searching again, so the grid still shows the earlier
                        // results.
                        return;
                    }

                    this.MemSearch();
                    // Rows.Count of 2 is the header plus exactly one match, so that customer is
                    // selected and the dialog closes with OK at once.
                    if (this.grdList.Rows.Count == 2)
                    {
                        // Row 1 is the one data row under the header; SelectGrid fills the labels
                        // that SelectCustomer then reads.
                        this.grdList.Row = 1;
                        this.SelectGrid();
                        this.SelectCustomer();
                    }
                    else
                    {
                        // With no match or several matches, the header stays selected and the user
                        // has to pick.
                        this.grdList.Row = 0;
                    }
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Same as cancel: closes the dialog without touching mInfo.
            this.DialogResult = DialogResult.Cancel;
        }

        private void F_SEL_MEM_Load(object sender, EventArgs e)
        {
            // The search caption takes its text from the title label.
            this.lblSearchname.Text = this.label1.Text;
            // LBL must be built before Frm_Set and the first search, since both index into it.
            this.LBL = new Label[] { this.lblinfo1, this.lblinfo2, this.lblinfo3, this.lblinfo4, this.lblinfo5 };
            this.Frm_Set();
            this.MemSearch();
            // Selecting the text box places the caret there for the first input.
            this.txtMeminfo.Select();
            // The virtual keyboard hooks the form after the first search, so on-screen keys feed
            // the focused text box.
            this.pbVirtualKeyboard1.StartHook(this);
        }

        private void pnlCenter_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Hides the New button, while the flag constructor only enables or disables it; a hidden
        /// button stays hidden whatever the flag says.
        /// </summary>
        public void disableNewButton()
        {
            this.btnCustomer.Visible = false;

        }

        /// <summary>
        /// Disposes the designer's components container, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid starts with only its header row and no scroll bars, and it
        /// cannot be edited or sorted. Its column order comes from the ColumnInfo resource, which
        /// the fixed indexes in SelectGrid depend on. Click, DoubleClick, the button clicks, Load
        /// and KeyPress are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SEL_MEM));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblSearchname = new ZENMETOR.Util.POSLabel();
            this.lblinfo5 = new ZENMETOR.Util.POSLabel();
            this.lblinfo4 = new ZENMETOR.Util.POSLabel();
            this.lblinfo3 = new ZENMETOR.Util.POSLabel();
            this.lblinfo2 = new ZENMETOR.Util.POSLabel();
            this.lblinfo1 = new ZENMETOR.Util.POSLabel();
            this.txtMeminfo = new System.Windows.Forms.TextBox();
            this.lbl_panel = new ZENMETOR.Util.POSLabel();
            this.grdList = new ZENMETOR.Util.POSGrid();
            this.pbVirtualKeyboard1 = new ZENMETOR.Util.BASE.PBVirtualKeyboard();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnCustomer = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSelect = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel9 = new ZENMETOR.Util.POSPanel();
            this.posPanel8 = new ZENMETOR.Util.POSPanel();
            this.posPanel4 = new ZENMETOR.Util.POSPanel();
            this.posPanel5 = new ZENMETOR.Util.POSPanel();
            this.posPanel6 = new ZENMETOR.Util.POSPanel();
            this.posPanel7 = new ZENMETOR.Util.POSPanel();
            this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.posPanel10 = new ZENMETOR.Util.POSPanel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.searchbtn = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.searchbtn);
            this.panel1.Controls.Add(this.lblSearchname);
            this.panel1.Controls.Add(this.lblinfo5);
            this.panel1.Controls.Add(this.lblinfo4);
            this.panel1.Controls.Add(this.lblinfo3);
            this.panel1.Controls.Add(this.lblinfo2);
            this.panel1.Controls.Add(this.lblinfo1);
            this.panel1.Controls.Add(this.txtMeminfo);
            this.panel1.Controls.Add(this.lbl_panel);
            this.panel1.Controls.Add(this.grdList);
            this.panel1.Location = new System.Drawing.Point(14, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(866, 406);
            this.panel1.TabIndex = 134;
            // 
            // lblSearchname
            // 
            this.lblSearchname.BackColor = System.Drawing.Color.Transparent;
            this.lblSearchname.Export = false;
            this.lblSearchname.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchname.ForeColor = System.Drawing.Color.Black;
            this.lblSearchname.IsFlexible = false;
            this.lblSearchname.Location = new System.Drawing.Point(9, 13);
            this.lblSearchname.Name = "lblSearchname";
            this.lblSearchname.Size = new System.Drawing.Size(159, 23);
            this.lblSearchname.TabIndex = 28;
            this.lblSearchname.Tag = "5360";
            this.lblSearchname.Text = "Search by customer information";
            this.lblSearchname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblinfo5
            // 
            this.lblinfo5.AutoSize = true;
            this.lblinfo5.Export = false;
            this.lblinfo5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblinfo5.ForeColor = System.Drawing.Color.Navy;
            this.lblinfo5.IsFlexible = false;
            this.lblinfo5.Location = new System.Drawing.Point(689, 5);
            this.lblinfo5.Name = "lblinfo5";
            this.lblinfo5.Size = new System.Drawing.Size(42, 13);
            this.lblinfo5.TabIndex = 27;
            this.lblinfo5.Text = "points";
            this.lblinfo5.Visible = false;
            // 
            // lblinfo4
            // 
            this.lblinfo4.AutoSize = true;
            this.lblinfo4.Export = false;
            this.lblinfo4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblinfo4.ForeColor = System.Drawing.Color.Navy;
            this.lblinfo4.IsFlexible = false;
            this.lblinfo4.Location = new System.Drawing.Point(689, 34);
            this.lblinfo4.Name = "lblinfo4";
            this.lblinfo4.Size = new System.Drawing.Size(58, 13);
            this.lblinfo4.TabIndex = 26;
            this.lblinfo4.Text = "Last visit";
            this.lblinfo4.Visible = false;
            // 
            // lblinfo3
            // 
            this.lblinfo3.Export = false;
            this.lblinfo3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblinfo3.ForeColor = System.Drawing.Color.Navy;
            this.lblinfo3.IsFlexible = false;
            this.lblinfo3.Location = new System.Drawing.Point(753, 5);
            this.lblinfo3.Name = "lblinfo3";
            this.lblinfo3.Size = new System.Drawing.Size(89, 42);
            this.lblinfo3.TabIndex = 25;
            this.lblinfo3.Text = "Address";
            // 
            // lblinfo2
            // 
            this.lblinfo2.AutoSize = true;
            this.lblinfo2.Export = false;
            this.lblinfo2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblinfo2.ForeColor = System.Drawing.Color.Navy;
            this.lblinfo2.IsFlexible = false;
            this.lblinfo2.Location = new System.Drawing.Point(595, 34);
            this.lblinfo2.Name = "lblinfo2";
            this.lblinfo2.Size = new System.Drawing.Size(62, 13);
            this.lblinfo2.TabIndex = 24;
            this.lblinfo2.Text = "Cellphone";
            // 
            // lblinfo1
            // 
            this.lblinfo1.AutoSize = true;
            this.lblinfo1.Export = false;
            this.lblinfo1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblinfo1.ForeColor = System.Drawing.Color.Navy;
            this.lblinfo1.IsFlexible = false;
            this.lblinfo1.Location = new System.Drawing.Point(595, 8);
            this.lblinfo1.Name = "lblinfo1";
            this.lblinfo1.Size = new System.Drawing.Size(39, 13);
            this.lblinfo1.TabIndex = 23;
            this.lblinfo1.Text = "Name";
            // 
            // txtMeminfo
            // 
            this.txtMeminfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMeminfo.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeminfo.Location = new System.Drawing.Point(178, 10);
            this.txtMeminfo.Multiline = true;
            this.txtMeminfo.Name = "txtMeminfo";
            this.txtMeminfo.Size = new System.Drawing.Size(239, 33);
            this.txtMeminfo.TabIndex = 0;
            // 
            // lbl_panel
            // 
            this.lbl_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_panel.Export = false;
            this.lbl_panel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_panel.IsFlexible = false;
            this.lbl_panel.Location = new System.Drawing.Point(174, 3);
            this.lbl_panel.Name = "lbl_panel";
            this.lbl_panel.Size = new System.Drawing.Size(245, 42);
            this.lbl_panel.TabIndex = 21;
            // 
            // grdList
            // 
            this.grdList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdList.AllowEditing = false;
            this.grdList.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdList.BackColor = System.Drawing.Color.White;
            this.grdList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdList.BRightSearch = false;
            this.grdList.ColumnInfo = resources.GetString("grdList.ColumnInfo");
            this.grdList.Export = false;
            this.grdList.ExtendLastCol = true;
            this.grdList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdList.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdList.IncludeFilter = false;
            this.grdList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdList.Location = new System.Drawing.Point(12, 55);
            this.grdList.Name = "grdList";
            this.grdList.RowNumber = 0;
            this.grdList.Rows.Count = 1;
            this.grdList.Rows.DefaultSize = 18;
            this.grdList.Rows.MinSize = 49;
            this.grdList.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdList.SheetName = null;
            this.grdList.Size = new System.Drawing.Size(845, 348);
            this.grdList.StyleInfo = resources.GetString("grdList.StyleInfo");
            this.grdList.TabIndex = 20;
            this.grdList.TabStop = false;
            this.grdList.Tag = "0|1608|1503|1267|9095|5308|1475";
            this.grdList.TagEx = null;
            this.grdList.UseAutoSizeCol = false;
            this.grdList.UserData2 = null;
            this.grdList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdList.WidthPercent = 0;
            this.grdList.Click += new System.EventHandler(this.grdList_Click);
            this.grdList.DoubleClick += new System.EventHandler(this.grdList_DoubleClick);
            // 
            // pbVirtualKeyboard1
            // 
            this.pbVirtualKeyboard1.BackColor = System.Drawing.Color.Transparent;
            this.pbVirtualKeyboard1.BackgroundImage = global::POPs.R_Resource.KeyboardBack;
            this.pbVirtualKeyboard1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbVirtualKeyboard1.FocusedTextBox = null;
            this.pbVirtualKeyboard1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbVirtualKeyboard1.Location = new System.Drawing.Point(14, 434);
            this.pbVirtualKeyboard1.Name = "pbVirtualKeyboard1";
            this.pbVirtualKeyboard1.Size = new System.Drawing.Size(988, 274);
            this.pbVirtualKeyboard1.TabIndex = 139;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnCustomer);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnSelect);
            this.pnlCenter.Controls.Add(this.panel1);
            this.pnlCenter.Controls.Add(this.pbVirtualKeyboard1);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(5, 44);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1014, 713);
            this.pnlCenter.TabIndex = 150;
            this.pnlCenter.WidthPercent = 0;
            this.pnlCenter.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlCenter_Paint);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = global::POPs.NResource.btnDown_on_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = global::POPs.NResource.btnDown_off_116x58;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(885, 362);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = global::POPs.NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(116, 58);
            this.btnDown.TabIndex = 363;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnCustomer
            // 
            this.btnCustomer.BackColor = System.Drawing.Color.Transparent;
            this.btnCustomer.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCustomer.DisableForeColor = System.Drawing.Color.White;
            this.btnCustomer.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnCustomer.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnCustomer.LanguageID = "1660";
            this.btnCustomer.Location = new System.Drawing.Point(885, 83);
            this.btnCustomer.Margin = new System.Windows.Forms.Padding(0);
            this.btnCustomer.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCustomer.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(116, 58);
            this.btnCustomer.TabIndex = 410;
            this.btnCustomer.Text = "New";
            this.btnCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = global::POPs.NResource.btnUp_on_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = global::POPs.NResource.btnUp_off_116x58;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(885, 297);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = global::POPs.NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(116, 58);
            this.btnUp.TabIndex = 362;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelect.DisableForeColor = System.Drawing.Color.White;
            this.btnSelect.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSelect.LanguageID = "1125";
            this.btnSelect.Location = new System.Drawing.Point(885, 20);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelect.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSelect.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(116, 58);
            this.btnSelect.TabIndex = 409;
            this.btnSelect.Text = "Select";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(997, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 679);
            this.posPanel9.TabIndex = 3;
            this.posPanel9.WidthPercent = 0;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.ColumnsPerRow = 0;
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Export = false;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Row = 0;
            this.posPanel8.Size = new System.Drawing.Size(17, 679);
            this.posPanel8.TabIndex = 2;
            this.posPanel8.WidthPercent = 0;
            // 
            // posPanel4
            // 
            this.posPanel4.ColumnsPerRow = 0;
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Export = false;
            this.posPanel4.Location = new System.Drawing.Point(0, 696);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(1014, 17);
            this.posPanel4.TabIndex = 1;
            this.posPanel4.WidthPercent = 0;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.ColumnsPerRow = 0;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Export = false;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Row = 0;
            this.posPanel5.Size = new System.Drawing.Size(980, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(997, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Row = 0;
            this.posPanel6.Size = new System.Drawing.Size(17, 17);
            this.posPanel6.TabIndex = 1;
            this.posPanel6.WidthPercent = 0;
            // 
            // posPanel7
            // 
            this.posPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel7.BackgroundImage")));
            this.posPanel7.ColumnsPerRow = 0;
            this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel7.Export = false;
            this.posPanel7.Location = new System.Drawing.Point(0, 0);
            this.posPanel7.Name = "posPanel7";
            this.posPanel7.Row = 0;
            this.posPanel7.Size = new System.Drawing.Size(17, 17);
            this.posPanel7.TabIndex = 0;
            this.posPanel7.WidthPercent = 0;
            // 
            // pnlCenterTop
            // 
            this.pnlCenterTop.ColumnsPerRow = 0;
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel10);
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Export = false;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Row = 0;
            this.pnlCenterTop.Size = new System.Drawing.Size(1014, 17);
            this.pnlCenterTop.TabIndex = 0;
            this.pnlCenterTop.WidthPercent = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.ColumnsPerRow = 0;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Export = false;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Row = 0;
            this.posPanel3.Size = new System.Drawing.Size(980, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(997, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Row = 0;
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            this.posPanel2.WidthPercent = 0;
            // 
            // posPanel10
            // 
            this.posPanel10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel10.BackgroundImage")));
            this.posPanel10.ColumnsPerRow = 0;
            this.posPanel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel10.Export = false;
            this.posPanel10.Location = new System.Drawing.Point(0, 0);
            this.posPanel10.Name = "posPanel10";
            this.posPanel10.Row = 0;
            this.posPanel10.Size = new System.Drawing.Size(17, 17);
            this.posPanel10.TabIndex = 0;
            this.posPanel10.WidthPercent = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(968, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(51, 42);
            this.btnClose.TabIndex = 151;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(275, 32);
            this.label1.TabIndex = 206;
            this.label1.Tag = "1720";
            this.label1.Text = "Customer Search";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // searchbtn
            // 
            this.searchbtn.BackColor = System.Drawing.Color.Transparent;
            this.searchbtn.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.searchbtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.searchbtn.DisableForeColor = System.Drawing.Color.White;
            this.searchbtn.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.searchbtn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.searchbtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.searchbtn.LanguageID = "1518";
            this.searchbtn.Location = new System.Drawing.Point(422, 5);
            this.searchbtn.Margin = new System.Windows.Forms.Padding(0);
            this.searchbtn.MouseDownForeColor = System.Drawing.Color.White;
            this.searchbtn.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.searchbtn.Name = "searchbtn";
            this.searchbtn.Size = new System.Drawing.Size(116, 40);
            this.searchbtn.TabIndex = 410;
            this.searchbtn.Text = "Select";
            this.searchbtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.searchbtn.Click += new System.EventHandler(this.searchbtn_Click);
            // 
            // F_SEL_MEM
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SEL_MEM";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SEL_MEM_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.F_SEL_MEM_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Value type: callers get a copy through MemberInfo, so later changes in the form do not
        /// reach a copy already taken.
        /// </summary>
        public struct MemInfo
        {
            /// <summary>
            /// Every field is a string copied with ToString from a database or grid value, so
            /// numbers and dates arrive as text.
            /// </summary>
            public string MemCode;
            public string MemName;
            public string MemPhone;
            public string MemMobile;
            public string MemCard;
            public string MemVisit;
            public string MemLastvisit;
            public string MemApoint;
            /// <summary>
            /// Taken from a label's Text without Trim, unlike the other Text-based fields in
            /// SelectCustomer.
            /// </summary>
            public string MemUpoint;
            /// <summary>
            /// Set only by SelectCustomer; SearchMemCode leaves it as it was.
            /// </summary>
            public DataSet MemDataSet;
        }
    }
}
