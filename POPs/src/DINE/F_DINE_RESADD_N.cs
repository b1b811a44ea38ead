/*
 * Collects a reservation or waiting-list entry on a touch screen, checks it, and saves it to the
 * RESERVATION and RESERVATION_TAB tables. The constructor picks the layout from the mode string
 * and, for an edit, loads the stored row through FN_TextFill. The party buttons, the pickers and
 * the deposit options write into shared state: the button tags, srtTable, s_TableInfo,
 * Result_Datetime and the payment fields. Both save paths read that state. Finish runs
 * FN_Input_Check, then FN_Datetime, and then either FN_Res_Insert or FN_Res_Update. FN_Res_Insert
 * uses a repository insert followed by CommandPager for the pager number, device or waiting
 * ticket, while FN_Res_Update sends one parameterized batch that rewrites the header and the table
 * links.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using ZENMETOR.Util;
using Models;
using DorteRel.Repositories;
using POP.ETC;
using POPs.Settle;
using System.Data.SqlClient;
using Models.Enum;

namespace POPs.DINE
{
    /// <summary>
    /// Touch-screen dialog that creates or edits one reservation ("0" in g_Gubun) or waiting-list
    /// entry (any other value). A row in g_dr means edit mode, keyed by its HDATE and HNO. The
    /// caller learns the outcome from DialogResult: OK after a successful save, Cancel on close.
    /// </summary>
    public class F_DINE_RESADD_N : POSForm
    {
        /// <summary>
        /// Filled by FN_EditInit. That method runs while g_Gubun still holds "0", so this array
        /// always gets the four-box list, with the note box included.
        /// </summary>
        POSMaskEdit[] txt_Box;

        /// <summary>
        /// Null for a new entry. When it is set, the constructor, Load, FN_SelectTable and the
        /// Finish branch all switch to edit behaviour, and FN_TextFill reads its columns by name.
        /// </summary>
        private DataRow g_dr;
        /// <summary>
        /// Key of the edited row, copied in the constructor. FN_ReserList and FN_Res_Update build
        /// their WHERE clauses from this value and g_hno, and both stay empty for a new entry.
        /// </summary>
        private string g_hdate = "";
        private string g_hno = "";
        /// <summary>
        /// Mode flag, where "0" is a reservation and any other value is a waiting entry. Its
        /// starting value matters because FN_EditInit reads it before the constructor stores the
        /// Gubun argument.
        /// </summary>
        private string g_Gubun = "0";
        /// <summary>
        /// Set by FN_EditInit and drawn by pTitle_Paint. It is separate from lbTitle, which the
        /// constructor sets.
        /// </summary>
        private string TitleText = "";

        /// <summary>
        /// Keyed by table code, with the table name as value. The save paths write one
        /// RESERVATION_TAB row per entry, in key order.
        /// </summary>
        private SortedList<string, string> srtTable = new SortedList<string, string>();   // 테이블정보

        /// <summary>
        /// Seating preferences plus the party total that go to the table picker. The picker's copy
        /// replaces this object when the picker closes with OK, and the update statement saves its
        /// four flags.
        /// </summary>
        public TableInfo s_TableInfo = new TableInfo();
        /// <summary>
        /// Sum of the four party tags, kept current by FN_PartySizeCheck. FN_SelectTable sends it
        /// to the picker as MaxGuest.
        /// </summary>
        private int Total = 0;

        DataTable waitDT = new DataTable();    // 대기표 인쇄를 위한 예약정보

        /// <summary>
        /// A new picker is created for each FN_SelectTable call and disposed at the end of that
        /// call.
        /// </summary>
        private F_DINE_FLVIEW2_N fd2;
        /// <summary>
        /// Message dialog reference that most validation branches reuse. Several branches instead
        /// declare a local using variable with the same name, which hides this field inside that
        /// block.
        /// </summary>
        private F_BAS_MESSAGE fmsg;

        /// <summary>
        /// Working reservation date and time. The date and time text boxes are rebuilt from it, and
        /// the update statement saves it.
        /// </summary>
        DateTime Result_Datetime = System.DateTime.Now.AddDays(0);

        private string _prePagerNo = string.Empty;
        /// <summary>
        /// Number format read from configuration code "110" in the constructor. FN_TextFill and
        /// GetPaymentCode format deposit amounts with it.
        /// </summary>
        private string strformat = string.Empty;

        /// <summary>
        /// Empty, "PY100" or "PY101". GetPaymentCode and FN_TextFill set it, ShowPaymentControls
        /// clears it, and both save paths store it as the payment type.
        /// </summary>
        private string paymentType = string.Empty;
        /// <summary>
        /// Filled only from the card dialog or from the stored row. GetPaymentCode clears it and
        /// cardCompanyName each time it recomputes, and unticking the deposit box clears them too.
        /// </summary>
        private string cardCompanyCode = string.Empty;
        private string cardCompanyName = string.Empty;
        /// <summary>
        /// Font and alignment used by pTitle_Paint when it draws TitleText.
        /// </summary>
        private Font font = new Font("Arial", 12, FontStyle.Bold);
        private StringFormat drawFormat = new StringFormat();

        ArrayList alQuery = new ArrayList();

        private System.ComponentModel.IContainer components = null;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel9;
        private ZENMETOR.Util.POSPanel posPanel8;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel posPanel5;
        private ZENMETOR.Util.POSPanel posPanel6;
        private ZENMETOR.Util.POSPanel posPanel7;
        private ZENMETOR.Util.POSPanel pnlCenterTop;
        private ZENMETOR.Util.POSPanel posPanel3;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSPanel posPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private ZENMETOR.Util.BASE.PBVirtualKeyboard pbVirtualKeyboard1;
        private System.Windows.Forms.Panel pReserve;
        private System.Windows.Forms.Panel pWait;
        /// <summary>
        /// Shows the waiting number. In edit mode it comes from the row, and for the MD602 pager
        /// CommandPager sets it; FN_Res_Insert saves whatever it holds as WaitingNumber.
        /// </summary>
        private ZENMETOR.Util.POSMaskEdit txtPager;
        private ZENMETOR.Util.POSLabel label9;
        /// <summary>
        /// Shows Total as text. Both btnTable and the waiting-entry save paths parse this label, so
        /// while it is empty no party count has been computed yet.
        /// </summary>
        private ZENMETOR.Util.POSLabel lbPartySize;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSMaskEdit txtContact;
        private ZENMETOR.Util.POSMaskEdit txtCustName;
        private ZENMETOR.Util.POSMaskEdit txtResFor;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel label7;
        private ZENMETOR.Util.POSLabel label6;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFinish;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAdult;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnChildren;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnHighchairs;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnWheelchairs;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnCustomer;
        public RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnFilter01;
        public RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnFilter02;
        public RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnFilter03;
        public RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnFilter04;
        private ZENMETOR.Util.POSLabel lbTitle;
        private System.Windows.Forms.Panel pReserve2;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnTable;
        /// <summary>
        /// Shows table names only. The table codes that actually get saved live in srtTable.
        /// </summary>
        private System.Windows.Forms.ListBox lstTable;
        private ZENMETOR.Util.POSLabel label8;
        private System.Windows.Forms.Panel pReserve1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDate;
        private ZENMETOR.Util.POSMaskEdit txtNote;
        private ZENMETOR.Util.POSMaskEdit txtResDate;
        private ZENMETOR.Util.POSMaskEdit txtResTime;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnTime;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnServer;
        private ZENMETOR.Util.POSMaskEdit txtServer;
        /// <summary>
        /// Holds the amount in strformat. The save paths strip commas before they store it.
        /// </summary>
        private ZENMETOR.Util.POSMaskEdit txtDeposit;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSLabel lblDeposit;
        private ZENMETOR.Util.POSFlowLayoutPanel posFlowLayoutPanel1;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoDepositCash;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoDepositCard;
        /// <summary>
        /// Its CheckedChanged handler drives the deposit controls through ShowPaymentControls.
        /// Setting Checked in code therefore has the same effect as a tap.
        /// </summary>
        private ZENMETOR.Util.POSCheckBox posCheckBoxApplyPayment;

        /// <summary>
        /// Gubun "0" shows the reservation layout (date, time, tables, deposit). Any other value
        /// hides those panels plus the reservation-for and pager fields, then enlarges and shifts
        /// pWait to fill the space. DelPhone may be empty; otherwise it pre-fills the customer
        /// fields.
        /// </summary>
        public F_DINE_RESADD_N(DataRow dr, string Gubun, string DelPhone)
        {
            // Builds every control before the steps below read or change them.
            InitializeComponent();

            // FN_EditInit runs before g_Gubun is assigned below, so it reads the field's initial
            // value rather than the Gubun argument.
            FN_EditInit();

            // FN_Init empties the date and time boxes, which is why Load must refill them for a
            // new entry.
            FN_Init();

            // strformat has to be set before FN_TextFill, because that method formats the stored
            // deposit with it.
            clsConfig.getformat("110", ref strformat);

            // The row is stored before FN_TextFill and the later handlers run, since all of them
            // read g_dr.
            g_dr = dr;
            if (g_dr != null)
            {
                // HDATE and HNO are read as text. Together they key both the table-link select and
                // the update batch.
                g_hdate = g_dr["HDATE"].ToString();
                g_hno = g_dr["HNO"].ToString();
            }

            // This lookup runs before FN_TextFill, so in edit mode the stored row's customer and
            // phone overwrite whatever it found.
            if (DelPhone.Length > 0)
            {
                LoadCustomerInfo(DelPhone);
            }

            // Only from here on does g_Gubun hold the caller's mode. FN_TextFill and every handler
            // after the constructor read this value.
            g_Gubun = Gubun;
            if (g_Gubun == "0")
            {
                // In the reservation layout pWait keeps its designer height of 244, so pReserve1
                // at y 254 sits just below it.
                this.pWait.Size = new Size(610, 244);
                pReserve1.Visible = true;
                pReserve2.Visible = true;

                if (g_dr != null)
                {
                    lbTitle.Text = clsConfig.getmsg("1731");
                    FN_TextFill();
                }
                else
                {
                    lbTitle.Text = clsConfig.getmsg("1295");
                }
            }
            else
            {
                // The taller pWait (350) exposes the seating filter buttons placed at y 244, which
                // the 244-pixel reservation height clips. pReserve1 and pReserve2 are hidden, so
                // they do not overlap.
                this.pWait.Size = new Size(610, 350); ;
                pReserve1.Visible = false;
                pReserve2.Visible = false;
                label3.Visible = false;
                txtResFor.Visible = false;
                label9.Visible = false;
                txtPager.Visible = false;
                // Moving pWait up 34 pixels takes the hidden reservation-for row (y 5 to 40) off
                // the top, so the customer row becomes the first visible line.
                pWait.Location = new Point(0, -34);
                if (g_dr != null)
                {
                    lbTitle.Text = clsConfig.getmsg("5673");
                    // In waiting mode FN_TextFill restores the four filter buttons from the row
                    // instead of loading a table list.
                    FN_TextFill();
                }
                else
                {
                    lbTitle.Text = clsConfig.getmsg("5671");
                }
            }
        }

        /// <summary>
        /// The read-only variant builds the full form first, then hides Finish and disables every
        /// picker, so nothing can reach the save paths.
        /// </summary>
        public F_DINE_RESADD_N(DataRow dr, string Gubun, string DelPhone, bool viewOnly) : this(dr, Gubun, DelPhone)
        {
            // The chained constructor has already filled the controls, so this step only blocks
            // changes. btnClose still works and the text boxes keep their values.
            if (viewOnly)
            {
                // Chained assignment: false flows right to left into every listed property.
                btnFinish.Visible =
                    btnAdult.Enabled =
                    btnChildren.Enabled =
                    btnHighchairs.Enabled =
                    btnWheelchairs.Enabled =
                    btnCustomer.Enabled =
                    btnTable.Enabled =
                    btnDate.Enabled =
                    btnTime.Enabled =
                    btnServer.Enabled =
                    false;
            }
        }

        /// <summary>
        /// Only new entries get a default time, which is now plus the configured number of minutes.
        /// Edits keep the stored time set by FN_TextFill.
        /// </summary>
        private void F_DINE_RESADD_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so for a new entry it refills the boxes that
            // FN_Init emptied. An edit keeps the stored values.
            if (g_dr == null)
            {
                // The minutes ahead come from CF110 at index 15, converted to an int by str2int32.
                int nPlusMin = ZENMETOR.Util.clsUtil.str2int32(ZENMETOR.Util.clsConfig.codevals("CF110", 15));

                // Result_Datetime was set when the form object was created. For example, with an
                // offset of 15 and a form opened at 18:50, the default becomes 19:05.
                Result_Datetime = Result_Datetime.AddMinutes(nPlusMin);

                // Both boxes use the current culture's short formats, and FN_Datetime and the
                // pickers later parse them back with Convert.ToDateTime.
                this.txtResDate.Text = Result_Datetime.ToString("d");
                this.txtResTime.Text = Result_Datetime.ToShortTimeString();
            }
        }

        /// <summary>
        /// Looks up a customer by phone. Apostrophes are doubled because the phone is spliced into
        /// the SQL text. With no match, only the phone is copied into the contact box. If the query
        /// itself fails, nothing is filled.
        /// </summary>
        private void LoadCustomerInfo(string DelPhone)
        {
            DataTable dtCustomer = new DataTable();
            StringBuilder sbQuery = new StringBuilder();

            // The database function builds the display name. Only the first returned row is used,
            // even if several customers share the phone.
            sbQuery.AppendLine("SELECT dbo.F_GETCUSTOMERNAME(C.CUSTOMER_CODE) [CUSTOMERNAME], C.CUSTOMER_CODE [CUSTOMERCODE], CRM.DELPHONE [PHONE] ");
            sbQuery.AppendLine("FROM CUSTOMER [C] ");
            sbQuery.AppendLine("INNER JOIN CUSTOMER_CRM [CRM] ON C.CUSTOMER_CODE = CRM.CUSTOMER_CODE ");
            sbQuery.AppendLine(string.Format("WHERE CRM.DELPHONE = '{0}' ", DelPhone.ToString().Replace("'", "''")));

            // SelectQuery reports success as a bool, and the result table is read only when it
            // returns true.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery.ToString(), dtCustomer))
            {
                if (dtCustomer.Rows.Count > 0)
                {
                    // Trim removes padding from fixed-width columns before the values are shown.
                    this.txtCustName.Text = dtCustomer.Rows[0]["CUSTOMERNAME"].ToString().Trim();
                    // The customer code goes into Tag, which the save paths store as
                    // CUSTOMER_CODE.
                    this.txtCustName.Tag = dtCustomer.Rows[0]["CUSTOMERCODE"].ToString().Trim();
                    this.txtContact.Text = dtCustomer.Rows[0]["PHONE"].ToString().Trim();
                }
                else
                {
                    // Keeps the given phone so staff can still register the entry without a member
                    // record.
                    this.txtContact.Text = DelPhone;
                }
            }
        }

        /// <summary>
        /// Tags hold the numeric counts and codes behind the buttons and the customer box. They
        /// start at "0" or empty so FN_PartySizeCheck and the save paths can parse them.
        /// </summary>
        private void FN_Init() // 기본 정보 셋팅
        {
            //입력값 초기화
            txtResDate.Text = "";
            // Clearing the time box matters, because the date picker skips its 30-minute check
            // while this box is empty.
            txtResTime.Text = "";
            txtPager.Text = "";
            // An empty Tag is exactly what FN_Res_Update turns into NULL for the customer code.
            txtCustName.Tag = "";
            btnAdult.Tag = "0";
            btnChildren.Tag = "0";
            btnHighchairs.Tag = "0";
            btnWheelchairs.Tag = "0";
            // MaxGuest starts at "0". FN_SelectTable overwrites it with Total before it opens the
            // picker.
            s_TableInfo.MaxGuest = "0";
            // All four flags start false, meaning no seating preference until a filter button or
            // the picker changes them.
            s_TableInfo.Privacy = false;
            s_TableInfo.Smoking = false;
            s_TableInfo.Windows = false;
            s_TableInfo.Booth = false;
        }

        /// <summary>
        /// Copies a stored row into the controls. Must only be called when g_dr is not null.
        /// </summary>
        private void FN_TextFill()
        {
            // PARTYNAME backs the reservation-for box in both modes, even though that box is
            // hidden for waiting entries.
            txtResFor.Text = g_dr["PARTYNAME"].ToString();

            if (g_Gubun == "0") // 예약
            {
                // Placeholder used when RESERVATION_DATE cannot be parsed, so the boxes still show
                // a valid date instead of throwing.
                DateTime day = new DateTime(2999, 12, 31, 0, 0, 0);
                // Convert.ToDateTime parses the column's text in the current culture. If the parse
                // fails, the empty catch keeps the placeholder.
                try { day = Convert.ToDateTime(g_dr["RESERVATION_DATE"].ToString()); }
                catch { }
                txtResDate.Text = day.ToShortDateString();
                // "hh:mm tt" gives a 12-hour time with an AM/PM marker, for example 07:30 PM.
                txtResTime.Text = day.ToString("hh:mm tt");
                // Result_Datetime must match the boxes, because the pickers and the update
                // statement start from it rather than from the text.
                Result_Datetime = Convert.ToDateTime(day.ToString());

                // 테이블 리스트
                FN_ReserList();
            }
            else
            {
                // The seating filters are restored from the row only for waiting entries. For
                // reservations they are applied when the table picker opens.
                btnFilter01.Checked = g_dr["SMOKING"].Equals("1");
                // These buttons are wired to btnFilter_CheckedChanged, which copies each flag into
                // s_TableInfo so that FN_Res_Update can save it. Equals is true only when the
                // column holds the exact string "1".
                btnFilter02.Checked = g_dr["WINDOW"].Equals("1");
                btnFilter03.Checked = g_dr["BOOTH"].Equals("1");
                btnFilter04.Checked = g_dr["PRIVACY"].Equals("1");
            }

            txtCustName.Text = g_dr["CUSTOMER_NAME"].ToString();
            // An empty CUSTOMER_CODE, or a NULL one (which becomes ""), makes FN_Res_Update write
            // NULL again.
            txtCustName.Tag = g_dr["CUSTOMER_CODE"].ToString();
            // FN_Res_Update never writes WAITNO, so in edit mode this value is only shown.
            txtPager.Text = g_dr["WAITNO"].ToString();
            // The counts go into the tags as text, and FN_PartySizeCheck parses them with
            // Convert.ToInt32.
            btnAdult.Tag = g_dr["ADULTS"].ToString();
            btnChildren.Tag = g_dr["CHILDREN"].ToString();
            btnHighchairs.Tag = g_dr["HIGHCHAIRS"].ToString();
            btnWheelchairs.Tag = g_dr["WHEELCHAIRS"].ToString();

            // Recomputes the party total from the tags just loaded and rewrites the four button
            // captions.
            FN_PartySizeCheck();

            txtContact.Text = g_dr["PHONE"].ToString();
            txtNote.Text = g_dr["NOTE"].ToString();

            // The employee code is spliced unquoted into the function call, so it must be a bare
            // numeric code.
            txtServer.Text = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT dbo.F_GETEMPNAME(" + g_dr["IPT_EMPCODE"].ToString() + ")", true);
            // The code stays in Tag so that the update saves the employee code and not the
            // displayed name.
            txtServer.Tag = g_dr["IPT_EMPCODE"].ToString();

            paymentType = g_dr["PAYMENTTYPE"].ToString();

            // A stored payment type means a deposit was taken, so the deposit option is re-ticked.
            // PY100 selects cash and PY101 selects card. Ticking the box also fires
            // ShowPaymentControls, which checks cash first and sets paymentType through
            // GetPaymentCode.
            if (!string.IsNullOrEmpty(paymentType))
            {
                posCheckBoxApplyPayment.Checked = true;
                switch (paymentType.ToUpper())
                {
                    case "PY100":
                        rdoDepositCash.Checked = true;
                        break;
                    case "PY101":
                        // The card handler is detached while card is checked, so GetPaymentCode
                        // does not reopen the card dialog for a deposit already taken. paymentType
                        // is then set directly on the next lines.
                        rdoDepositCard.CheckedChanged -= rdoDepositCard_CheckedChanged;
                        rdoDepositCard.Checked = true;
                        rdoDepositCard.CheckedChanged += rdoDepositCard_CheckedChanged;
                        // This has to be set by hand, because the detached handler never ran
                        // GetPaymentCode for card.
                        paymentType = "PY101";
                        break;
                    default: 
                        break;
                }
            }

            // These are read after the switch because ticking the deposit box above ran
            // GetPaymentCode, which cleared both card fields.
            cardCompanyCode = g_dr["CARDCOMPANY_CODE"].ToString();
            cardCompanyName = g_dr["CARDCOMPANY_NAME"].ToString();
            // Reformats the stored amount with the configured number format (code "110"). An empty
            // or unparsable value passes through str2float with its second argument false.
            txtDeposit.Text = ZENMETOR.Util.clsUtil.str2float(g_dr["RESERVATION_AMT"].ToString(), false).ToString(strformat);
        }

        /// <summary>
        /// Loads the tables already linked to the edited reservation, ordered by SNO. Both the list
        /// box and srtTable are replaced only when the select returns 0, so a failed read leaves
        /// them as they were.
        /// </summary>
        private void FN_ReserList() // 예약 테이블 리스트 및 정보 가져오기
        {
            DataTable dt = new DataTable();
            // TAB supplies the display names. The two key values are inserted as quoted text.
            string sql = " SELECT RT.SNO, T.TAB_CODE AS TABCODE, T.NAME AS NAME " +
                         " FROM RESERVATION_TAB AS RT " +
                         " INNER JOIN TAB AS T ON RT.TAB_CODE = T.TAB_CODE " +
                         " WHERE RT.HDATE = '" + g_hdate + "' " +
                         " AND RT.HNO = '" + g_hno + "' " +
                         " ORDER BY RT.SNO ";
            int ret = ZENMETOR.Util.clsDBProcess.DBSelect(sql, dt, true, true);
            if (ret == 0)
            {
                // Both collections are cleared together so that they stay in step, with one entry
                // per returned row.
                lstTable.Items.Clear();
                srtTable.Clear();
                foreach (DataRow dr in dt.Rows)
                {
                    lstTable.Items.Add(dr["NAME"].ToString());
                    // SortedList.Add throws on a duplicate key, so the stored links must name each
                    // table code only once.
                    srtTable.Add(dr["TABCODE"].ToString(), dr["NAME"].ToString());
                }
            }
        }

        private void pTitle_Paint(object sender, PaintEventArgs e)
        {
            // The panel that raised the event sets the drawing area.
            Panel pTitle = (Panel)sender;
            Graphics grap = e.Graphics;
            drawFormat.Alignment = StringAlignment.Near;
            // The text starts at 16,15 inside a rectangle the size of the whole panel, so a long
            // title is clipped at the panel's right and bottom edges.
            grap.DrawString(TitleText, font, new SolidBrush(Color.White), new RectangleF(16, 15,
            pTitle.Width, pTitle.Height), drawFormat);
        }

        /// <summary>
        /// Builds the list of keyboard-enabled boxes and the title, resets the party captions to
        /// zero, and hooks the on-screen keyboard to this form.
        /// </summary>
        private void FN_EditInit()
        {
            if (g_Gubun == "0")
            {
                // These boxes are the ones listed for keyboard entry; the read-only date, time and
                // server boxes are not in the list.
                txt_Box = new POSMaskEdit[] { txtResFor, txtCustName, txtContact, txtNote };
                TitleText = clsConfig.getmsg("1295");   // 예약등록
            }
            else
            {
                txt_Box = new POSMaskEdit[] { txtResFor, txtCustName, txtContact };
                TitleText = clsConfig.getmsg("1831");
            }
            // Captions start at zero. FN_PartySizeCheck rewrites them when a stored row is loaded.
            this.btnAdult.Text = clsConfig.getmsg("1296") + " : 0";
            this.btnChildren.Text = clsConfig.getmsg("1297") + " : 0";
            this.btnHighchairs.Text = clsConfig.getmsg("1678") + " : 0";
            this.btnWheelchairs.Text = clsConfig.getmsg("1679") + " : 0";
            // Links the on-screen keyboard to this form so that taps reach the focused box.
            pbVirtualKeyboard1.StartHook(this);
        }

        /// <summary>
        /// Finish, Table, Date, Time and Customer are wired to this handler, and it dispatches on
        /// the sender's Name.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            // TopMost is dropped so the child dialogs opened below can appear above this form.
            TopMost = false;
            // The cast requires a PBBImgButton sender.
            RENRAVEL.CustomControl.Buttons.PBBImgButton pb = (RENRAVEL.CustomControl.Buttons.PBBImgButton)sender;

            switch (pb.Name)
            {
                case "btnClose":
                    this.DialogResult = DialogResult.Cancel;
                    break;
                case "btnFinish":
           
                    // A failing check has already shown its own message and set focus, so nothing
                    // more happens here.
                    if (FN_Input_Check()) // 입력값 확인
                    {
                        // FN_Datetime returns true at once for waiting entries, so only
                        // reservations are time-checked here.
                        if (FN_Datetime())
                        {
                            // A null row means a new insert. Otherwise the existing HDATE and HNO
                            // are updated.
                            if (this.g_dr == null)
                            {
                                if (FN_Res_Insert()) // 예약 정보 저장
                                {
                                    if (g_Gubun == "0")
                                        fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1295"), clsConfig.getmsg("1730")); // 예약등록, 정상적으로 예약이 완료되었습니다.
                                    else
                                        fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("5671"), clsConfig.getmsg("5674"));
                                    fmsg.ShowDialog();

                                    // Setting DialogResult on a modal form closes it and hands OK
                                    // back to the caller.
                                    this.DialogResult = DialogResult.OK;
                                }
                                else
                                {
                                    // On failure the form stays open, so the entry can be
                                    // corrected and Finish pressed again.
                                    using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE("", clsConfig.getmsg("1001"))) // 데이터베이스 오류 발생.
                                    {
                                        fmsg.ShowDialog();
                                    }
                                }
                            }
                            else
                            {
                                // The update runs as one batch; see FN_Res_Update.
                                if (FN_Res_Update()) // 예약 정보 수정
                                {
                                    if (g_Gubun == "0")
                                        fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1731"), clsConfig.getmsg("1732")); // 예약수정, 정상적으로 수정이 완료되었습니다.
                                    else
                                        fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("5673"), clsConfig.getmsg("5672"));
                                    fmsg.ShowDialog();

                                    this.DialogResult = DialogResult.OK;
                                }
                                else
                                {
                                    using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE("", clsConfig.getmsg("1001"))) // 데이터베이스 오류 발생.
                                    {
                                        fmsg.ShowDialog();
                                    }
                                }
                            }
                        }
                    }
                    break;
                case "btnTable":
                    // A table cannot be chosen before a party size exists, because the picker
                    // filters tables by the total in MaxGuest.
                    if (lbPartySize.Text.Trim() == "")
                    {
                        fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1288"), "Please input party size."); // 입력오류, 인원수를 입력해주세요.
                        fmsg.ShowDialog();
                        return;
                    }

                    // FN_SelectTable sends Total, the same number shown in lbPartySize, to the
                    // picker.
                    FN_SelectTable();
                    break;
                case "btnDate":
                    // The date picker opens on the working date and time.
                    using (F_SEL_DATE f = new F_SEL_DATE(Result_Datetime))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                DateTime d = DateTime.Now;

                                // Dates are compared as yyyyMMdd integers, so any time earlier
                                // today still passes this first check.
                                if (Convert.ToInt64(d.ToString("yyyyMMdd")) > Convert.ToInt64(Convert.ToDateTime(f.Result).ToString("yyyyMMdd")))
                                {
                                    fmsg = new F_BAS_MESSAGE(clsConfig.getmsg(""), clsConfig.getmsg("1820")); // 입력오류, 오늘 날짜 이후로 입력해주세요.
                                    fmsg.ShowDialog();
                                    fmsg.Dispose();
                                    return;
                                }

                                // The chosen date is joined with the current time box and must be
                                // at least 30 minutes ahead of now. This check is skipped while
                                // the time box is empty.
                                d = DateTime.Now;
                                d = d.AddMinutes(30);
                                // For example, at 18:45 a choice of today with 19:00 in the time
                                // box fails, because 19:00 is before the 19:15 limit.
                                if (Convert.ToInt64(d.ToString("yyyyMMddHHmm")) > Convert.ToInt64(Convert.ToDateTime(f.Result + " " + txtResTime.Text).ToString("yyyyMMddHHmm")) && this.txtResTime.Text.Trim() != "")
                                {
                                    fmsg = new F_BAS_MESSAGE(clsConfig.getmsg(""), clsConfig.getmsg("5276"));
                                    fmsg.ShowDialog();
                                    fmsg.Dispose();
                                    return;
                                }
                            }
                            catch { }
                            // Also reached after a swallowed parse error, so a date whose check
                            // threw is still applied.
                            txtResDate.Text = Convert.ToDateTime(f.Result).ToString("d");
                            // 자정을 넘기는 시간의 차이를 방지하기 위해 시간값도 날짜와 함께 다시 더하기 한다.
                            Result_Datetime = Convert.ToDateTime(txtResDate.Text + " " + txtResTime.Text);
                        }
                    }
                    break;
                case "btnTime":
                    using (F_SEL_TIME f = new F_SEL_TIME(Result_Datetime))// 시간 선택창
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // Only the time of day is used from g_dt.
                            DateTime time = f.g_dt;
                            try
                            {
                                // The chosen time must be at least the configured number of
                                // minutes ahead of now. For example, with an offset of 15 at
                                // 18:50, a time of 19:00 is rejected.
                                int nPlusMin = ZENMETOR.Util.clsUtil.str2int32(ZENMETOR.Util.clsConfig.codevals("CF110", 15));

                                DateTime d = DateTime.Now;
                                d = d.AddMinutes(nPlusMin);

                                // The check is skipped when the date box is empty. The time is
                                // appended as " tt hh:mm", with the AM/PM marker first, which
                                // Convert.ToDateTime must parse in the current culture.
                                if (Convert.ToInt64(d.ToString("yyyyMMddHHmm")) > Convert.ToInt64(Convert.ToDateTime(txtResDate.Text + time.ToString(" tt hh:mm")).ToString("yyyyMMddHHmm")) && this.txtResDate.Text.Trim() != "")
                                {
                                    fmsg = new F_BAS_MESSAGE(clsConfig.getmsg(""), clsConfig.getmsg("5276"));
                                    fmsg.ShowDialog();
                                    fmsg.Dispose();
                                    return;
                                }

                                // The date part is taken from Result_Datetime, not the text box,
                                // so the working value keeps its day when only the time changes.
                                this.txtResTime.Text = time.ToShortTimeString();
                                // If this parse throws, the empty catch leaves Result_Datetime at
                                // its old value while the time box already shows the new time.
                                Result_Datetime = Convert.ToDateTime(Result_Datetime.ToString("yyyy-MM-dd") + " " + txtResTime.Text);
                            }
                            catch
                            {
                            }
                        }
                    }
                    break;
                case "btnCustomer":
                    using (F_SEL_MEM f = new F_SEL_MEM())// 회원 선택창
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // MemCode goes into Tag, and that is the value saved as the customer
                            // code.
                            this.txtCustName.Text = f.MemberInfo.MemName.Trim();
                            this.txtCustName.Tag = f.MemberInfo.MemCode.Trim();
                            this.txtContact.Text = f.MemberInfo.MemPhone.Trim();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Checks run in the order of the fields on screen and stop at the first failure. For a
        /// waiting entry, an empty reservation-for name returns true immediately, which also skips
        /// the customer, contact and deposit checks.
        /// </summary>
        private bool FN_Input_Check()
        {
            // The text is compared with "" exactly, so a box holding only spaces passes.
            if (this.txtResFor.Text == "") // 예약자 입력
            {
                if (g_Gubun == "0")
                {
                    fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1285"), clsConfig.getmsg("1826"));// 입력오류, 예약자 성명을 입력해주세요.
                    fmsg.ShowDialog();
                    this.txtResFor.Focus();

                    return false;
                }   // 예약일 때만 예약자명 필수 입력

                return true;
            }
            else if (this.txtCustName.Text == "") // 고객명 입력
            {
                fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1286"), clsConfig.getmsg("1827"));// 입력오류, 고객명을 입력해주세요.
                fmsg.ShowDialog();
                this.txtCustName.Focus();

                return false;
            }
            else if (this.txtContact.Text == "") // 연락처 입력
            {
                fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1287"), clsConfig.getmsg("1828")); // 입력오류, 고객의 연락처를 입력해주세요.
                fmsg.ShowDialog();
                this.txtContact.Focus();

                return false;
            }
            else if (g_Gubun == "0" && this.txtResDate.Text == "") // 예약일 입력
            {
                fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1285"), clsConfig.getmsg("1829")); // 입력오류, 예약일을 선택해주세요.
                fmsg.ShowDialog();
                return false;
            }
            else if (g_Gubun == "0" && this.txtResTime.Text == "") // 예약시간 입력
            {
                fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1602"), clsConfig.getmsg("1830")); // 입력오류, 예약시간을 선택해주세요.
                fmsg.ShowDialog();
                return false;
            }
            
            // With a deposit ticked, the amount must be above zero and a payment type must be set.
            // Cancelling the card dialog leaves the type set to cash.
            if (posCheckBoxApplyPayment.Checked)
            {
                // The amount must be above zero. For example, "0.00" fails here and "10.50"
                // passes.
                if (ZENMETOR.Util.clsUtil.str2float(txtDeposit.Text.ToString(), false) <= 0)
                {
                    fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("9115"), clsConfig.getmsg("9116")); // 입력오류, 금액을 선택해 주세요.
                    fmsg.ShowDialog();
                    return false;
                }
                else if (string.IsNullOrEmpty(paymentType))
                {
                    fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1454"), clsConfig.getmsg("1634")); // 입력오류, 결제타입을 선택해주세요.
                    fmsg.ShowDialog();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The picker receives srtTable itself and may change it. The copy taken first restores the
        /// original set when the picker is cancelled.
        /// </summary>
        private void FN_SelectTable()
        {
            // The copy is made entry by entry, because assigning the list would share the very
            // object the picker edits.
            SortedList<string, string> arrUseTable = new SortedList<string, string>();
            foreach (KeyValuePair<string, string> item in srtTable)
            {
                arrUseTable.Add(item.Key, item.Value);
            }

            fd2 = new F_DINE_FLVIEW2_N(srtTable);   // 테이블 선택창

            // In edit mode the picker's filters start from the stored row. The filter values are
            // then copied into s_TableInfo so the picker filters by the same preferences and party
            // total.
            if (g_dr != null)
            {
                fd2.btnFilter01.Checked = g_dr["SMOKING"].Equals("1");
                fd2.btnFilter02.Checked = g_dr["WINDOW"].Equals("1");
                fd2.btnFilter03.Checked = g_dr["BOOTH"].Equals("1");
                fd2.btnFilter04.Checked = g_dr["PRIVACY"].Equals("1");
            }

            // Total is sent as text. For 2 adults and 1 child, MaxGuest becomes "3".
            this.s_TableInfo.MaxGuest = this.Total.ToString();
            // In edit mode these read the picker filters just set from the row. For a new entry
            // they take whatever state the picker's buttons start in.
            s_TableInfo.Smoking = fd2.BtnChg(fd2.btnFilter01.Checked);
            s_TableInfo.Windows = fd2.BtnChg(fd2.btnFilter02.Checked);
            s_TableInfo.Booth = fd2.BtnChg(fd2.btnFilter03.Checked);
            s_TableInfo.Privacy = fd2.BtnChg(fd2.btnFilter04.Checked);
            // The picker starts from the working date and time and may return a different one.
            fd2.Result_Time = this.Result_Datetime;
            // The row passed here is null for a new entry.
            fd2.FN_BtnInit(s_TableInfo, g_dr);

            if (fd2.ShowDialog() == DialogResult.OK)
            {
                // The object is replaced wholesale, so the flags saved later are the ones chosen
                // in the picker.
                this.s_TableInfo = fd2.s_TableInfo;
                // The picker may also change the time, so the date and time boxes are rebuilt from
                // what it returns.
                this.Result_Datetime = fd2.Result_Time;
                txtResDate.Text = Result_Datetime.ToString("d");
                txtResTime.Text = Result_Datetime.ToShortTimeString();

                // The list shows fd2.Result_arr, while the save paths read srtTable, which the
                // picker was given directly.
                lstTable.Items.Clear();
                foreach (KeyValuePair<string, string> item in fd2.Result_arr)
                {
                    lstTable.Items.Add(item.Value);
                }
            }
            else
            {
                // Cancel puts back the entries copied before the picker opened, undoing any change
                // the picker made to srtTable.
                srtTable.Clear();
                // 기존 테이블 리스트 갱신
                foreach (KeyValuePair<string, string> item in arrUseTable)
                {
                    srtTable.Add(item.Key, item.Value);
                }
            }
            // Disposed on both paths. Each call creates a new picker.
            fd2.Dispose();
        }

        /// <summary>
        /// Saves a new entry. Its number comes from the largest existing HNO for today's date, and
        /// HDATE is always today (yyyyMMdd), even when the booking is for a later day.
        /// </summary>
        private bool FN_Res_Insert()
        {
            // Starts true. The waiting-entry checks return false early, and the pager steps below
            // set the final value.
            bool saved = true;

            DateTime d = System.DateTime.Now;
            // Today's key is used for HDATE, for the HNO lookup and for the WAITNO update.
            string date = d.ToString("yyyyMMdd");
            // Returns text such as "1000". The pager ID and WAITNO expressions below cut
            // characters out of it, so it must be at least four characters long.
            string sno = FN_HNO_Max(date); // 예약번호 생성
            int Adult;
            int PartySize;

            // The waiting-list-only checks: party size must be above zero, and it is compared with
            // the largest visible, usable table.
            if (g_Gubun != "0")
            {
                Adult = 0;

                if (this.lbPartySize.Text.Trim() != "")
                {
                    // The label only ever holds Total as set by FN_PartySizeCheck, so it parses as
                    // a number.
                    Adult = Convert.ToInt32(this.lbPartySize.Text.Trim());
                }

                // MaxguestCheck returns "0" when no table qualifies, so PartySize here is the
                // largest table capacity, not the party.
                PartySize = Convert.ToInt32(MaxguestCheck());

                // A party of 0 is refused before anything is written.
                if (Adult <= 0 || PartySize < 0)
                {
                    using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE(String.Empty, clsConfig.getmsg("9181")))
                    {
                        fmsg.ShowDialog();                       
                    }

                    return false;
                }

                // This limit applies only when the table size is known (non-zero) and the CF111
                // setting at index 6 is "1". The value compared is the largest table capacity, not
                // the party.
                if (PartySize < Adult && ZENMETOR.Util.clsUtil.str2int32(PartySize) != 0 && ZENMETOR.Util.clsConfig.codevals("CF111", 6) == "1")
                {
                    // For example, with a largest table of 6, a party of 8 and CF111 index 6 set
                    // to "1", the message ends in " 6" and nothing is saved.
                    using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE(String.Empty, clsConfig.getmsg("1725") + " " + PartySize.ToString()))
                    {
                        fmsg.ShowDialog();
                        // Assigns false and returns it in one step, from inside the using block.
                        return saved = false;
                    }
                }

                //PAGER 중복체크
                StringBuilder stb = new StringBuilder();

                // The pager ID is "2" followed by the reservation number minus its first digit.
                // For example, number 1005 gives 2005. A duplicate only produces a warning and the
                // save continues.
                stb.AppendLine(String.Format("SELECT COUNT(*) FROM PAGER WHERE ID = '{0}' ", "2" + sno.Substring(1)));

                if (Convert.ToInt32(cGlobal.GetDBManager("COMMON").SelectQuery(stb.ToString())) > 0)
                {
                    using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE(String.Empty, String.Format("Please check same PAGER ID : {0}", "2" + sno.Substring(1))))
                    {
                        fmsg.ShowDialog();
                    }
                }
            }

            // Status is 0 for a reservation and 11 otherwise. ReservationType is the mode cast to
            // the enum, so "0" maps to value 0.
            Models.Reservation reservation = new Models.Reservation()
            {
                Hdate = date,
                Hno = sno,
                ReservationType = (ReservationType)clsUtil.str2int32(g_Gubun),
                ReservationStatus = (ReservationStatus)(clsUtil.str2int32(g_Gubun) == 0 ? 0 : 11),
                ReservationFor = this.txtResFor.Text.Trim(),
                ReservationDate = this.Result_Datetime,
                CustomerCode = this.txtCustName.Tag?.ToString(),
                CustomerName = this.txtCustName.Text.Trim(),
                CustomerPhone = this.txtContact.Text.Trim(),
                PaymentType = paymentType,
                CardCompanyCode = cardCompanyCode,
                CardCompanyName = cardCompanyName,
                DepositAmt = clsUtil.str2float(this.txtDeposit.Text.Replace(",", ""), false),
                Adults = clsUtil.str2int32(btnAdult.Tag),
                Childrens = clsUtil.str2int32(btnChildren.Tag),
                HighChairs = clsUtil.str2int32(btnHighchairs.Tag),
                WheelChairs = clsUtil.str2int32(btnWheelchairs.Tag),
                SmokingArea = s_TableInfo.Smoking,
                WindowSide = s_TableInfo.Windows,
                BoothSeating = s_TableInfo.Booth,
                PrivateSeats = s_TableInfo.Privacy,
                Notes = this.txtNote.Text,
                ServerEmployee = this.txtServer.Tag == null ? clsUtil.getempno() : this.txtServer.Tag.ToString(),
                ServeDate = System.DateTime.Now,
                RegEmployee = clsUtil.getempno(),
                RegDate = System.DateTime.Now,
                WaitingNumber = this.txtPager.Text.Trim(),
                SourceType = SourceTypeEnum.AT
            };

            // Each key in srtTable becomes one linked table. The names are not stored.
            foreach (var item in srtTable)
            {
                reservation.ReservationTables.Add(new Models.ReservationTables() { TabCode = item.Key });
            }

            // Nothing from this call feeds saved. The result comes from the pager steps below.
            DineInRepository.InsertReservation(reservation);

            int nBackDBError = 0;

            if (nBackDBError == 0)
            {
                // Pager handling runs after the insert. A pager failure makes this method return
                // false even though the reservation row already exists.
                if (CommandPager(sno, date))
                {
                    saved = true;

                    // 예약 페이저 정보 업데이트
                    StringBuilder sbQuery = new StringBuilder();

                    // WAITNO uses the same "2" plus three-digit form as the pager, so it matches
                    // the number on the ticket or pager.
                    sbQuery.AppendLine(string.Format("UPDATE RESERVATION SET WAITNO = '{0}' ", "2" + sno.Substring(1, 3)));
                    // The update is keyed on the new HNO and today's date, the same pair the
                    // insert used.
                    sbQuery.AppendLine(string.Format("WHERE HNO = '{0}' AND HDATE = '{1}'", sno, date));

                    // For the empty pager model, CommandPager has already written the same WAITNO,
                    // so this repeat leaves it unchanged.
                    if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sbQuery.ToString())) { saved = true; }
                    else { saved = false; }
                }
                else
                {
                    saved = false;
                }
            }
            else
            {
                saved = false;
            }

            return saved;
        }

        /// <summary>
        /// Returns the largest MAXGUEST among tables that are not hidden and not in state "1". It
        /// returns "0" when none is found or the query fails. Callers treat "0" as "no limit
        /// known".
        /// </summary>
        private string MaxguestCheck() // 테이블 최대 인원수
        {
            StringBuilder strSQL = new StringBuilder();

            // TOP 1 with descending order returns the single largest MAXGUEST.
            strSQL.AppendLine("SELECT TOP 1 MAXGUEST  ");
            strSQL.AppendLine("FROM TAB T ");
            strSQL.AppendLine("INNER JOIN TAB_INFORMATION I ON T.TAB_CODE = I.TAB_CODE ");
            strSQL.AppendLine("WHERE I.HIDE <> '1' ");
            strSQL.AppendLine("  AND T.STATE <> '1' ");
            strSQL.AppendLine("ORDER BY MAXGUEST DESC ");

            DataTable dt = new DataTable();
            if (cGlobal.GetDBManager("COMMON").SelectQuery(strSQL.ToString(), dt))
            {
                // A NULL value turns into "" through ToString, so it is treated like no row and
                // yields "0".
                string strMaxguest = dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : string.Empty;
                if (dt.Rows.Count > 0 && !string.IsNullOrEmpty(strMaxguest))
                {
                    return strMaxguest;
                }
                else
                {
                    return "0";
                }
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// Maps a flag to the '1' or '0' text used by SMOKING, WINDOW, BOOTH and PRIVACY, the same
        /// text FN_TextFill and FN_SelectTable compare against.
        /// </summary>
        private string ChangeStr(bool value)
        {
            if (value == true)
                return "1";
            else
                return "0";
        }

        /// <summary>
        /// Edits an existing entry in one batch: update the header, delete its table links, then
        /// reinsert one link per entry in srtTable. The result is true only when DBExec returns 0.
        /// </summary>
        private bool FN_Res_Update()
        {
            StringBuilder sb;
            SqlCommand sqlCommand;
            int n;

            if (g_Gubun != "0")
            {
                int PartySize, MaxGuest;

                // An empty party-size label makes Convert throw here, so a table or party size
                // must have been set before saving a waiting entry.
                PartySize = Convert.ToInt32(this.lbPartySize.Text.Trim());
                // Read fresh from TAB on every save, so it reflects the tables as they are now.
                MaxGuest = Convert.ToInt32(MaxguestCheck());

                // A party of 0 is refused before any capacity check.
                if (PartySize <= 0)
                {
                    using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE(String.Empty, clsConfig.getmsg("9181")))
                    {
                        fmsg.ShowDialog();
                        return false;
                    }
                }

                // The over-capacity block applies only when the party exceeds the largest table,
                // and only when that capacity is non-zero and setting CF111 at index 6 is "1".
                if (MaxGuest < PartySize)
                {
                    // PartySize is already above 0 at this point, so only a negative capacity from
                    // the database reaches this message.
                    if (PartySize <= 0 || MaxGuest < 0)
                    {
                        using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE(String.Empty, clsConfig.getmsg("9181")))
                        {
                            fmsg.ShowDialog();
                            return false;
                        }
                    }

                    // A capacity of 0 means no table data, so the party is allowed. For example,
                    // with MaxGuest 4, a party of 6 and the setting at "1", the message ends in "
                    // 4".
                    if (ZENMETOR.Util.clsUtil.str2int32(MaxGuest) != 0 && ZENMETOR.Util.clsConfig.codevals("CF111", 6) == "1")
                    {
                        using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE(String.Empty, clsConfig.getmsg("1725") + " " + MaxGuest.ToString()))
                        {
                            fmsg.ShowDialog();                            
                            return false;
                        }
                    }
                }
            }

            // The batch keeps the order update, delete, insert, so the links always match srtTable
            // once it has run.
            sb = new StringBuilder();

            sb.AppendLine("UPDATE  RESERVATION ");
            sb.AppendLine("SET PARTYNAME = @partyname");
            // Dates are written as invariant yyyy-MM-dd HH:mm:ss text rather than as parameters,
            // so the SQL text does not depend on the local culture.
            sb.AppendLine(", RESERVATION_DATE = '" + Result_Datetime.ToString("yyyy-MM-dd HH:mm:ss") + "' ");
            sb.AppendLine(", CUSTOMER_CODE = @customer_code");
            sb.AppendLine(", CUSTOMER_NAME = @customer_name");
            sb.AppendLine(", PHONE = @phone");
            sb.AppendLine(", ADULTS = @adults");
            sb.AppendLine(", CHILDREN = @children");
            sb.AppendLine(", HIGHCHAIRS = @highchairs");
            sb.AppendLine(", WHEELCHAIRS = @wheelchairs");
            // Each flag is inserted as '1' or '0', the only values ChangeStr returns.
            sb.AppendLine(", SMOKING = '" + ChangeStr(s_TableInfo.Smoking) + "'");
            sb.AppendLine(", WINDOW = '" + ChangeStr(s_TableInfo.Windows) + "'");
            sb.AppendLine(", BOOTH = '" + ChangeStr(s_TableInfo.Booth) + "'");
            sb.AppendLine(", PRIVACY = '" + ChangeStr(s_TableInfo.Privacy) + "'");
            sb.AppendLine(", NOTE = @note");
            sb.AppendLine(", PAYMENTTYPE = @paymenttype");
            sb.AppendLine(", CARDCOMPANY_CODE = @cardcompany_code");
            sb.AppendLine(", CARDCOMPANY_NAME = @cardcompany_name");
            sb.AppendLine(", RESERVATION_AMT = @reservation_amt");
            sb.AppendLine(", IPT_EMPCODE = @ipt_empcode");
            sb.AppendLine(", REG_EMPCODE = @reg_empcode");
            // REG_DATE and REG_EMPCODE are overwritten with the time and the employee of this
            // edit.
            sb.AppendLine(", REG_DATE = '" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'");
            // HDATE and HNO come from the loaded row, so the key itself never changes.
            sb.AppendLine("WHERE HDATE = @hdate");
            sb.AppendLine("AND HNO = @hno");
            sb.AppendLine("");
            // Deleting every link first lets FN_Res_Table insert the current set, which may be
            // empty.
            sb.AppendLine("DELETE FROM RESERVATION_TAB WHERE HDATE = @hdate AND HNO = @hno ");
            sb.AppendLine("");
            // Appends one INSERT per table, and the matching @tab_code parameters are added below.
            sb.Append(FN_Res_Table(this.g_hdate, this.g_hno));

            sqlCommand = new SqlCommand();
            // AddWithValue first stores the SqlDbType as the value, and the .Value assignment then
            // replaces it with the text on the right. The same pattern repeats for the lines that
            // follow.
            sqlCommand.Parameters.AddWithValue("@partyname", SqlDbType.NVarChar).Value = this.txtResFor.Text;
            sqlCommand.Parameters.AddWithValue("@customer_name", SqlDbType.NVarChar).Value = this.txtCustName.Text;
            sqlCommand.Parameters.AddWithValue("@phone", SqlDbType.NVarChar).Value = this.txtContact.Text;
            sqlCommand.Parameters.AddWithValue("@note", SqlDbType.NVarChar).Value = this.txtNote.Text;
            sqlCommand.Parameters.AddWithValue("@paymenttype", SqlDbType.NVarChar).Value = paymentType;
            sqlCommand.Parameters.AddWithValue("@cardcompany_code", SqlDbType.NVarChar).Value = cardCompanyCode;
            sqlCommand.Parameters.AddWithValue("@cardcompany_name", SqlDbType.NVarChar).Value = cardCompanyName;
            // Thousands separators are stripped, and an empty box is saved as 0.
            sqlCommand.Parameters.AddWithValue("@reservation_amt", SqlDbType.Money).Value = (this.txtDeposit.Text == String.Empty ? "0" : this.txtDeposit.Text.Replace(",", ""));
            // A null Tag means no server was picked, so the current employee is saved instead, as
            // in the insert path.
            sqlCommand.Parameters.AddWithValue("@ipt_empcode", SqlDbType.NVarChar).Value = this.txtServer.Tag == null ? clsUtil.getempno() : this.txtServer.Tag.ToString();
            // An empty customer tag is stored as NULL, so entries without a member have no
            // customer code.
            sqlCommand.Parameters.AddWithValue("@customer_code", txtCustName.Tag.Equals("") ? (object)DBNull.Value : txtCustName.Tag.ToString());
            // Counts are passed as text from the tags, which FN_PartySizeCheck or FN_TextFill have
            // set.
            sqlCommand.Parameters.AddWithValue("@adults", btnAdult.Tag.ToString());
            sqlCommand.Parameters.AddWithValue("@children", btnChildren.Tag.ToString());
            sqlCommand.Parameters.AddWithValue("@highchairs", btnHighchairs.Tag.ToString());
            sqlCommand.Parameters.AddWithValue("@wheelchairs", btnWheelchairs.Tag.ToString());
            sqlCommand.Parameters.AddWithValue("@reg_empcode", clsUtil.getempno());
            // These two parameters are shared by the update, the delete and every table insert in
            // the batch.
            sqlCommand.Parameters.AddWithValue("@hdate", this.g_hdate);
            sqlCommand.Parameters.AddWithValue("@hno", this.g_hno);

            // The parameter names @tab_code1..n must match the indexes FN_Res_Table writes. Both
            // loops walk srtTable in the same key order, starting at 1.
            int tabIdx = 1;
            foreach (KeyValuePair<string, string> item in this.srtTable)
            {
                // For srtTable keys "T01" and "T05", @tab_code1 gets "T01" and @tab_code2 gets
                // "T05".
                sqlCommand.Parameters.AddWithValue("@tab_code" + tabIdx.ToString(), item.Key);
                tabIdx++;
            }

            sqlCommand.CommandText = sb.ToString();

            // The whole batch goes out in one call, with no separate step per table.
            n = clsDBProcess.DBExec(sqlCommand);

            if (n == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Builds one INSERT per table, with SNO numbered 1..n in srtTable key order. It writes
        /// nothing when no table is chosen.
        /// </summary>
        private StringBuilder FN_Res_Table(string hdate, string hno)
        {
            StringBuilder sb = new StringBuilder();

            int idx = 1;
            foreach (KeyValuePair<string, string> item in this.srtTable)
            {
                sb.AppendLine("INSERT INTO RESERVATION_TAB ( HDATE, HNO, SNO, TAB_CODE ) ");
                // For two tables the batch gets SNO '1' with @tab_code1 and SNO '2' with
                // @tab_code2.
                sb.AppendLine("VALUES (@hdate, @hno, '" + idx.ToString() + "', @tab_code" + idx.ToString() + ")");

                idx++;
            }

            return sb; ;
        }

        /// <summary>
        /// Returns one more than the day's highest HNO. With no rows it starts at 1000 (999 + 1),
        /// which keeps numbers four digits long so that Substring(1, 3) works for pager IDs.
        /// </summary>
        private string FN_HNO_Max(string Hdate) // 예약번호 생성
        {
            // MAX over no rows is NULL, so ISNULL gives 999 + 1 = 1000. With 1012 already stored,
            // the result is 1013.
            string sql = " SELECT ISNULL(MAX(HNO), 999) + 1 FROM RESERVATION WHERE HDATE = '" + Hdate + "' ";
            string hno = ZENMETOR.Util.clsDBProcess.DBSelect(sql, true);

            return hno;
        }

        /// <summary>
        /// The four party buttons share this handler, and the sender's Name picks the caption
        /// prefix.
        /// </summary>
        private void btnPartySize_Click(object sender, EventArgs e)
        {
            RENRAVEL.CustomControl.Buttons.PBBImgButton pb = (RENRAVEL.CustomControl.Buttons.PBBImgButton)sender;
            string title = "";
            string buttonName = pb.Name;

            switch (buttonName)
            {
                case "btnAdult":
                    title = clsConfig.getmsg("1296");
                    break;
                case "btnChildren":
                    title = clsConfig.getmsg("1297");
                    break;
                case "btnHighchairs":
                    title = clsConfig.getmsg("1678");
                    break;
                case "btnWheelchairs":
                    title = clsConfig.getmsg("1679");
                    break;
            }

            // The quantity entered becomes the button's tag before the total is re-checked, so
            // FN_PartySizeCheck can undo that entry alone.
            using (F_BAS_QTY f = new F_BAS_QTY(title, ZENMETOR.Util.BASQTY.SNUM_RESER))
            {
                // TopMost keeps the quantity pad above this form.
                f.TopMost = true;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The entered quantity is stored as the tag exactly as the pad returns it.
                    pb.Tag = f.Result;
                    FN_PartySizeCheck(pb);
                    // The caption uses the tag after the check, so a refused entry shows 0.
                    pb.Text = title + " : " + pb.Tag.ToString();
                }
            }
        }

        private void FN_PartySizeCheck()
        {
            // The no-argument form is the full refresh. It never refuses a total and always
            // rewrites all four captions.
            FN_PartySizeCheck(null);
        }
        /// <summary>
        /// Adds up adults, children, highchairs and wheelchairs into Total and shows it in
        /// lbPartySize. Empty or null tags count as 0.
        /// </summary>
        private void FN_PartySizeCheck(RENRAVEL.CustomControl.Buttons.PBBImgButton pb)
        {
            int[] nTot = new int[4];

            this.Total = 0;
            // A null or empty tag counts as 0 and is written back as "0" so that the save paths
            // can parse it.
            if (this.btnAdult.Tag == null || this.btnAdult.Tag.ToString() == "")
            {
                this.btnAdult.Tag = "0";
            }
            if (this.btnChildren.Tag == null || this.btnChildren.Tag.ToString() == "")
            {
                this.btnChildren.Tag = "0";
            }
            if (this.btnHighchairs.Tag == null || this.btnHighchairs.Tag.ToString() == "")
            {
                this.btnHighchairs.Tag = "0";
            }
            if (this.btnWheelchairs.Tag == null || this.btnWheelchairs.Tag.ToString() == "")
            {
                this.btnWheelchairs.Tag = "0";
            }
            nTot[0] = Convert.ToInt32(this.btnAdult.Tag);
            nTot[1] = Convert.ToInt32(this.btnChildren.Tag);
            nTot[2] = Convert.ToInt32(this.btnHighchairs.Tag);
            nTot[3] = Convert.ToInt32(this.btnWheelchairs.Tag);

            for (int i = 0; i < 4; i++)
            {
                this.Total += nTot[i];
            }

            // A total above 999 is refused only for a live edit. The edited button's count is
            // reset to 0 and the method returns before lbPartySize is updated. For example, 998
            // adults plus 5 children resets children to 0.
            if (this.Total > 999)
            {
                // On a full refresh (pb null) a total above 999 is kept and shown unchanged.
                if (pb != null)
                {
                    this.Total = this.Total - Convert.ToInt32(pb.Tag);
                    pb.Tag = "0";
                    return;
                }
            }

            // Captions are rewritten only on a full refresh. After a single edit the caller
            // rewrites that button's caption.
            if (pb == null)
            {
                this.btnAdult.Text = clsConfig.getmsg("1296") + " : " + this.btnAdult.Tag.ToString();
                this.btnChildren.Text = clsConfig.getmsg("1297") + " : " + this.btnChildren.Tag.ToString();
                this.btnHighchairs.Text = clsConfig.getmsg("1678") + " : " + this.btnHighchairs.Tag.ToString();
                this.btnWheelchairs.Text = clsConfig.getmsg("1679") + " : " + this.btnWheelchairs.Tag.ToString();
            }

            // Reached only when the total is accepted, so the label always matches Total.
            lbPartySize.Text = this.Total.ToString();
        }

        /// <summary>
        /// Returns the button's Checked state unchanged.
        /// </summary>
        public bool BtnChg(RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton cs)
        {
            if (cs.Checked)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Keeps s_TableInfo in step with this form's four filter buttons, matched by control name.
        /// </summary>
        private void btnFilter_CheckedChanged(object sender, EventArgs e)
        {
            RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton button = (RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton)sender;
            switch (button.Name)
            {
                case "btnFilter01":
                    s_TableInfo.Smoking = BtnChg(button);
                    break;
                case "btnFilter02":
                    s_TableInfo.Windows = BtnChg(button);
                    break;
                case "btnFilter03":
                    s_TableInfo.Booth = BtnChg(button);
                    break;
                case "btnFilter04":
                    s_TableInfo.Privacy = BtnChg(button);
                    break;
            }
        }

        /// <summary>
        /// Handles the pager after an insert. Model MD602 asks for confirmation, sends the number
        /// over the serial port and records it in PAGER. An empty model only stores WAITNO and
        /// prints a waiting ticket. Any other model does nothing and returns true.
        /// </summary>
        private bool CommandPager(string hno, string hdate)
        {
            // Starts true, so an unrecognised model or a declined MD602 prompt both return true.
            bool ok = true;

            string port = ZENMETOR.Util.clsConfig.GetPORTPROP("G00", null);
            // Port name and model configured for device G00.
            string com = ZENMETOR.Util.clsConfig.GetPORT("G00");
            string model = ZENMETOR.Util.clsConfig.GetMODEL("G00");
            StringBuilder sbQuery = new StringBuilder();

            if (model == "MD602")
            {
                // OK sends the pager number. Cancel skips the pager entirely and still returns
                // true.
                F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5631"), MsgBtn.OKCancel);
                DialogResult result = fmsg.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The pager box shows the same "2" plus three-digit number that is sent to the
                    // device.
                    txtPager.Text = "2" + hno.Substring(1, 3);

                    try
                    {
                        // The port is created with only its name, so the baud rate and the other
                        // settings keep SerialPort's defaults.
                        System.IO.Ports.SerialPort sp = new System.IO.Ports.SerialPort(com);      // 포트 연결
                        // The frame is sent only if the port opens here. If the port is already
                        // open, no frame is sent and no PAGER row is written, but the method still
                        // returns true.
                        if (sp.IsOpen == false)
                        {
                            // Opening can throw, for example when another program holds the port,
                            // and the catch below reports that.
                            sp.Open();

                            List<byte> listSend = new List<byte>();

                            // The frame is a leading byte, then the four ASCII characters of the
                            // pager number, then a trailing byte. HNO 1005 sends "2005" between
                            // them.
                            listSend.Add((byte)0x53);
                            listSend.AddRange(System.Text.Encoding.ASCII.GetBytes("2" + hno.Substring(1, 3)));
                            listSend.Add((byte)0x03);

                            sp.Write(listSend.ToArray(), 0, listSend.Count);
                            // The port is closed right after the write and is not kept between
                            // saves.
                            sp.Close();

                            sbQuery = new StringBuilder();
                            sbQuery.AppendLine("INSERT INTO PAGER (ID, GCODE, STATE, LINK_NO, REG_DATE, POS_ID)	");
                            // LINK_NO joins HDATE with the pager number, so a PAGER row can be
                            // traced back to its reservation.
                            sbQuery.AppendLine(string.Format("VALUES ('2' + SUBSTRING('{0}', 2, 3), '1', '1', '{1}' + '2' + SUBSTRING('{0}', 2, 3), GETDATE(), '{2}')", hno, hdate, clsUtil.getposid()));

                            // A failed insert makes the method return false, after the frame has
                            // already been sent.
                            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sbQuery.ToString())) { ok = true; }
                            else { ok = false; }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception, from opening the port to the insert, is shown and makes
                        // the save report failure.
                        using (F_BAS_MESSAGE fmsg2 = new F_BAS_MESSAGE(String.Empty, ex.Message))
                        {
                            fmsg2.ShowDialog();
                            return ok = false;
                        }
                    }
                }
            }
            else if (model.Trim() == "" || model == null)
            {
                // This is the same number as in the MD602 branch: HNO 1023 gives "2023".
                string pagerNo = "2" + hno.Substring(1, 3);
                //빈값은 페이저가 없을때. DB에는 넣어둬야 예약인지 대기인지 알 수 있다.

                StringBuilder iSb = new StringBuilder();

                iSb.AppendLine(string.Format("UPDATE RESERVATION SET WAITNO = '{0}' ", pagerNo));
                iSb.AppendLine(string.Format("WHERE HNO = '{0}' AND HDATE = '{1}'", hno, hdate));

                if (cGlobal.GetDBManager("COMMON").ExecuteQuery(iSb.ToString()))
                {
                    StringBuilder sbQuery1 = new StringBuilder();

                    // The ticket prints only for waiting entries (type '1'). For a reservation the
                    // select finds no row and nothing is printed.
                    sbQuery1.AppendLine("SELECT * FROM RESERVATION");
                                    sbQuery1.AppendLine(string.Format("WHERE RESERVATION_TYPE = '1' AND HDATE = '{0}' AND HNO = '{1}' AND WAITNO = '{2}'", hdate, hno, pagerNo));

                    // waitDT is a field, so this select fills the shared table that the ticket
                    // printer reads.
                    if (cGlobal.GetDBManager("COMMON").SelectQuery(sbQuery1.ToString(), waitDT))
                    {
                        if (waitDT.Rows.Count > 0)
                        {
                            //대기표 인쇄
                            ArrayList alList = new ArrayList();

                            // Print_WaitNo builds the print lines into alList, and nothing prints
                            // when it adds none.
                            Program.clsOrdCommon.Print_WaitNo(hdate, hno, waitDT, alList);
                            if (alList.Count > 0)
                            {
                                Program.clsOrdCommon.Printout(alList);
                            }
                        }
                    }
                    else { ok = false; }
                }
                else { ok = false; }                
            }
            

            return ok;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel closes the modal form without saving anything chosen in the pickers.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnServer_MouseClick(object sender, MouseEventArgs e)
        {
           // Wired to MouseClick rather than Click.
           using (F_SELECT_EMP f = new F_SELECT_EMP())
            {
                f.StartPosition = FormStartPosition.CenterScreen;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    txtServer.Text = f.GetSelEmpName().Trim();
                    // Tag holds the code that both save paths store as the server employee.
                    txtServer.Tag = f.GetSelEmpcode().Trim();
                }
            }
        }

        /// <summary>
        /// Only reservations are checked: the date must not be before today, and the time must be
        /// at least 30 minutes ahead. For example, at 18:40 a 19:05 booking fails (the limit is
        /// 19:10). Unparsable text returns false without a message.
        /// </summary>
        private bool FN_Datetime()
        {
            try
            {
                //예약이 아닌 웨이팅일 경우 넘어가기
                if (g_Gubun != "0")
                    return true;

                // The date and time boxes are joined with a space and parsed in the current
                // culture.
                DateTime Time = new DateTime();
                Time = Convert.ToDateTime(txtResDate.Text + " " + txtResTime.Text);
                // The round trip through ToString drops fractions of a second.
                Time = Convert.ToDateTime(Time.ToString());
                DateTime d = System.DateTime.Now;
                //날짜값 넘어가면 리턴
                if (Convert.ToInt64(d.ToString("yyyyMMdd")) > Convert.ToInt64(Time.ToString("yyyyMMdd"))) // 예약시간 보다 현재시간이 오래되었을 경우
                {
                    fmsg = new F_BAS_MESSAGE(clsConfig.getmsg(""), clsConfig.getmsg("1820")); // 입력오류, 오늘 날짜 이후로 입력해주세요.
                    fmsg.ShowDialog();
                    fmsg.Dispose();
                    return false;
                }

                d = System.DateTime.Now;
                d = d.AddMinutes(30);

                //날짜값이 현재 날짜보다 작다면 리턴
                if (Convert.ToInt64(d.ToString("yyyyMMddHHmm")) > Convert.ToInt64(Time.ToString("yyyyMMddHHmm"))) // 예약시간 보다 현재시간이 오래되었을 경우
                {
                    fmsg = new F_BAS_MESSAGE(clsConfig.getmsg(""), clsConfig.getmsg("5276"));
                    fmsg.ShowDialog();
                    fmsg.Dispose();
                    return false;
                }
            }
            catch
            {
                // A parse failure shows nothing, and the Finish handler then simply does not save.
                return false;
            }

            return true;
        }

        private void posCheckBoxApplyPayment_CheckedChanged(object sender, EventArgs e)
        {
            // Also runs when FN_TextFill ticks the box in code.
            ShowPaymentControls();
        }

        /// <summary>
        /// Ticking the deposit box checks cash, which fires GetPaymentCode and sets PY100.
        /// Unticking it clears the payment type and card fields, so nothing stale is saved.
        /// </summary>
        private void ShowPaymentControls()
        {
            if (posCheckBoxApplyPayment.Checked)
            {
                rdoDepositCash.Visible = true;
                rdoDepositCard.Visible = true;
                lblDeposit.ForeColor = Color.Navy;
                txtDeposit.ForeColor = Color.Red;
                // Shows both radio buttons and starts on cash.
                rdoDepositCash.Checked = true;
            }
            else
            {
                cardCompanyCode = string.Empty;
                cardCompanyName = string.Empty;
                paymentType = string.Empty;
                // Unchecking fires the radio handlers, but they act only when Checked is true, so
                // GetPaymentCode does not run here.
                rdoDepositCash.Checked = false;
                rdoDepositCard.Checked = false;
                rdoDepositCash.Visible = false;
                rdoDepositCard.Visible = false;
                lblDeposit.ForeColor = Color.Gray;
                txtDeposit.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Recomputes the payment fields from the radio buttons every time. A card payment replaces
        /// the deposit amount with the amount the card dialog reports. Cancelling that dialog
        /// switches back to cash, which calls this method again.
        /// </summary>
        private void GetPaymentCode()
        {
            // Cleared first so that switching from card to cash drops the old card company.
            cardCompanyCode = string.Empty;
            cardCompanyName = string.Empty;
            paymentType = string.Empty;

            if (posCheckBoxApplyPayment.Checked)
            {
                if (rdoDepositCash.Checked)
                {
                    paymentType = "PY100";
                }

                if (rdoDepositCard.Checked)
                {
                    // The card dialog opens with the deposit amount as typed.
                    using (F_CALC_CARD2_N f = new F_CALC_CARD2_N(clsUtil.str2float(txtDeposit.Text, false), false, false, null, PaymentLocalSource.notDefined))
                    {
                        paymentType = string.Empty;
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            PAYINFO payinfo = f.GetResult();
                            paymentType = "PY101";
                            // The amount actually paid replaces the typed one and is formatted
                            // with strformat.
                            txtDeposit.Text = clsUtil.str2float(payinfo.dpayed.ToString(), false).ToString(strformat);
                            cardCompanyCode = payinfo.strcodeCP;
                            cardCompanyName = payinfo.strcpname;
                        }
                        else
                        {
                            // This nested call runs inside the using block, before the card dialog
                            // is disposed, and sets PY100.
                            rdoDepositCash.Checked = true;
                        }
                    }
                }
            }
        }

        private void rdoDepositCash_CheckedChanged(object sender, EventArgs e)
        {
            // Only the button turning on acts. The one turning off is ignored, so a switch runs
            // GetPaymentCode once.
            if (rdoDepositCash.Checked) GetPaymentCode();
        }

        private void rdoDepositCard_CheckedChanged(object sender, EventArgs e)
        {
            // Checks the same condition as the cash handler. FN_TextFill detaches this handler
            // when it restores a stored card payment.
            if (rdoDepositCard.Checked) GetPaymentCode();
        }

        private void txtDeposit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (8) always passes so a full box can still be edited. Other keys are
            // dropped once MaxLength is reached.
            if (e.KeyChar != 8 && txtDeposit.TextLength >= txtDeposit.MaxLength) e.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container's components before the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires the handlers this class relies on.
        /// btn_Click serves Finish, Table, Date, Time and Customer, btnPartySize_Click the four
        /// party buttons, and btnFilter_CheckedChanged the four filters, plus the deposit, server,
        /// close and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DINE_RESADD_N));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pReserve = new System.Windows.Forms.Panel();
            this.pReserve1 = new System.Windows.Forms.Panel();
            this.posCheckBoxApplyPayment = new ZENMETOR.Util.POSCheckBox();
            this.posFlowLayoutPanel1 = new ZENMETOR.Util.POSFlowLayoutPanel();
            this.rdoDepositCash = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoDepositCard = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnServer = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDate = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtServer = new ZENMETOR.Util.POSMaskEdit();
            this.txtDeposit = new ZENMETOR.Util.POSMaskEdit();
            this.txtNote = new ZENMETOR.Util.POSMaskEdit();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.txtResDate = new ZENMETOR.Util.POSMaskEdit();
            this.lblDeposit = new ZENMETOR.Util.POSLabel();
            this.txtResTime = new ZENMETOR.Util.POSMaskEdit();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnTime = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pReserve2 = new System.Windows.Forms.Panel();
            this.btnTable = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lstTable = new System.Windows.Forms.ListBox();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.pWait = new System.Windows.Forms.Panel();
            this.btnFilter03 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnFilter02 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnFilter01 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.btnCustomer = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnWheelchairs = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnHighchairs = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnChildren = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnAdult = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtPager = new ZENMETOR.Util.POSMaskEdit();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.lbPartySize = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.txtContact = new ZENMETOR.Util.POSMaskEdit();
            this.txtCustName = new ZENMETOR.Util.POSMaskEdit();
            this.txtResFor = new ZENMETOR.Util.POSMaskEdit();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.btnFilter04 = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.pbVirtualKeyboard1 = new ZENMETOR.Util.BASE.PBVirtualKeyboard();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnFinish = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel9 = new ZENMETOR.Util.POSPanel();
            this.posPanel8 = new ZENMETOR.Util.POSPanel();
            this.posPanel4 = new ZENMETOR.Util.POSPanel();
            this.posPanel5 = new ZENMETOR.Util.POSPanel();
            this.posPanel6 = new ZENMETOR.Util.POSPanel();
            this.posPanel7 = new ZENMETOR.Util.POSPanel();
            this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.lbTitle = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter.SuspendLayout();
            this.pReserve.SuspendLayout();
            this.pReserve1.SuspendLayout();
            this.posFlowLayoutPanel1.SuspendLayout();
            this.pReserve2.SuspendLayout();
            this.pWait.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.pReserve);
            this.pnlCenter.Controls.Add(this.pbVirtualKeyboard1);
            this.pnlCenter.Controls.Add(this.tableLayoutPanel4);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(6, 44);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1012, 715);
            this.pnlCenter.TabIndex = 120;
            this.pnlCenter.WidthPercent = 0;
            // 
            // pReserve
            // 
            this.pReserve.Controls.Add(this.pReserve1);
            this.pReserve.Controls.Add(this.pReserve2);
            this.pReserve.Controls.Add(this.pWait);
            this.pReserve.Location = new System.Drawing.Point(12, 14);
            this.pReserve.Name = "pReserve";
            this.pReserve.Size = new System.Drawing.Size(867, 410);
            this.pReserve.TabIndex = 139;
            // 
            // pReserve1
            // 
            this.pReserve1.Controls.Add(this.posCheckBoxApplyPayment);
            this.pReserve1.Controls.Add(this.posFlowLayoutPanel1);
            this.pReserve1.Controls.Add(this.btnServer);
            this.pReserve1.Controls.Add(this.btnDate);
            this.pReserve1.Controls.Add(this.txtServer);
            this.pReserve1.Controls.Add(this.txtDeposit);
            this.pReserve1.Controls.Add(this.txtNote);
            this.pReserve1.Controls.Add(this.label10);
            this.pReserve1.Controls.Add(this.txtResDate);
            this.pReserve1.Controls.Add(this.lblDeposit);
            this.pReserve1.Controls.Add(this.txtResTime);
            this.pReserve1.Controls.Add(this.label2);
            this.pReserve1.Controls.Add(this.label4);
            this.pReserve1.Controls.Add(this.label1);
            this.pReserve1.Controls.Add(this.btnTime);
            this.pReserve1.Location = new System.Drawing.Point(0, 254);
            this.pReserve1.Name = "pReserve1";
            this.pReserve1.Size = new System.Drawing.Size(864, 154);
            this.pReserve1.TabIndex = 217;
            // 
            // posCheckBoxApplyPayment
            // 
            this.posCheckBoxApplyPayment.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posCheckBoxApplyPayment.Location = new System.Drawing.Point(536, 3);
            this.posCheckBoxApplyPayment.Name = "posCheckBoxApplyPayment";
            this.posCheckBoxApplyPayment.Size = new System.Drawing.Size(321, 22);
            this.posCheckBoxApplyPayment.TabIndex = 233;
            this.posCheckBoxApplyPayment.Tag = "9115";
            this.posCheckBoxApplyPayment.Text = "Apply Deposit Payment";
            this.posCheckBoxApplyPayment.UseVisualStyleBackColor = true;
            this.posCheckBoxApplyPayment.CheckedChanged += new System.EventHandler(this.posCheckBoxApplyPayment_CheckedChanged);
            // 
            // posFlowLayoutPanel1
            // 
            this.posFlowLayoutPanel1.AutoSize = true;
            this.posFlowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.posFlowLayoutPanel1.Controls.Add(this.rdoDepositCash);
            this.posFlowLayoutPanel1.Controls.Add(this.rdoDepositCard);
            this.posFlowLayoutPanel1.Location = new System.Drawing.Point(735, 25);
            this.posFlowLayoutPanel1.Name = "posFlowLayoutPanel1";
            this.posFlowLayoutPanel1.Searchable = false;
            this.posFlowLayoutPanel1.SearchControl = null;
            this.posFlowLayoutPanel1.Size = new System.Drawing.Size(122, 36);
            this.posFlowLayoutPanel1.TabIndex = 232;
            // 
            // rdoDepositCash
            // 
            this.rdoDepositCash.BackColor = System.Drawing.Color.Transparent;
            this.rdoDepositCash.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoDepositCash.BackgroundImage")));
            this.rdoDepositCash.CheckedForeColor = System.Drawing.Color.White;
            this.rdoDepositCash.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoDepositCash.CheckedImage")));
            this.rdoDepositCash.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDepositCash.ForeColor = System.Drawing.Color.White;
            this.rdoDepositCash.LanguageID = "1584";
            this.rdoDepositCash.Location = new System.Drawing.Point(3, 3);
            this.rdoDepositCash.Name = "rdoDepositCash";
            this.rdoDepositCash.Size = new System.Drawing.Size(55, 30);
            this.rdoDepositCash.TabIndex = 228;
            this.rdoDepositCash.Text = "Cash";
            this.rdoDepositCash.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoDepositCash.UseVisualStyleBackColor = true;
            this.rdoDepositCash.Visible = false;
            this.rdoDepositCash.CheckedChanged += new System.EventHandler(this.rdoDepositCash_CheckedChanged);
            // 
            // rdoDepositCard
            // 
            this.rdoDepositCard.BackColor = System.Drawing.Color.Transparent;
            this.rdoDepositCard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoDepositCard.BackgroundImage")));
            this.rdoDepositCard.CheckedForeColor = System.Drawing.Color.White;
            this.rdoDepositCard.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoDepositCard.CheckedImage")));
            this.rdoDepositCard.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDepositCard.ForeColor = System.Drawing.Color.White;
            this.rdoDepositCard.LanguageID = "5198";
            this.rdoDepositCard.Location = new System.Drawing.Point(64, 3);
            this.rdoDepositCard.Name = "rdoDepositCard";
            this.rdoDepositCard.Size = new System.Drawing.Size(55, 30);
            this.rdoDepositCard.TabIndex = 229;
            this.rdoDepositCard.Text = "Card";
            this.rdoDepositCard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoDepositCard.UseVisualStyleBackColor = true;
            this.rdoDepositCard.Visible = false;
            this.rdoDepositCard.CheckedChanged += new System.EventHandler(this.rdoDepositCard_CheckedChanged);
            // 
            // btnServer
            // 
            this.btnServer.BackColor = System.Drawing.Color.Transparent;
            this.btnServer.BackgroundImage = NResource._1btnON_116x58;
            this.btnServer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnServer.DisableForeColor = System.Drawing.Color.White;
            this.btnServer.DisableImage = NResource._1btnOFF_116x58;
            this.btnServer.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnServer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnServer.LanguageID = "";
            this.btnServer.Location = new System.Drawing.Point(785, 67);
            this.btnServer.MouseDownForeColor = System.Drawing.Color.White;
            this.btnServer.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnServer.Name = "btnServer";
            this.btnServer.Size = new System.Drawing.Size(75, 35);
            this.btnServer.TabIndex = 226;
            this.btnServer.Tag = "";
            this.btnServer.Text = "...";
            this.btnServer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnServer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnServer_MouseClick);
            // 
            // btnDate
            // 
            this.btnDate.BackColor = System.Drawing.Color.Transparent;
            this.btnDate.BackgroundImage = NResource._1btnON_116x58;
            this.btnDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDate.DisableForeColor = System.Drawing.Color.White;
            this.btnDate.DisableImage = NResource._1btnOFF_116x58;
            this.btnDate.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDate.LanguageID = "";
            this.btnDate.Location = new System.Drawing.Point(349, 27);
            this.btnDate.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDate.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDate.Name = "btnDate";
            this.btnDate.Size = new System.Drawing.Size(75, 35);
            this.btnDate.TabIndex = 226;
            this.btnDate.Tag = "";
            this.btnDate.Text = "...";
            this.btnDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDate.Click += new System.EventHandler(this.btn_Click);
            // 
            // txtServer
            // 
            this.txtServer.BackColor = System.Drawing.Color.White;
            this.txtServer.BASDCODE = "";
            this.txtServer.Font = new System.Drawing.Font("Arial", 14.25F);
            this.txtServer.FORMATSTRING = null;
            this.txtServer.Location = new System.Drawing.Point(536, 68);
            this.txtServer.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtServer.Multiline = true;
            this.txtServer.Name = "txtServer";
            this.txtServer.NoEnter = false;
            this.txtServer.ReadOnly = true;
            this.txtServer.Size = new System.Drawing.Size(243, 34);
            this.txtServer.TabIndex = 225;
            // 
            // txtDeposit
            // 
            this.txtDeposit.BackColor = System.Drawing.Color.White;
            this.txtDeposit.BASDCODE = "";
            this.txtDeposit.Font = new System.Drawing.Font("Arial", 14.25F);
            this.txtDeposit.FORMATSTRING = null;
            this.txtDeposit.Location = new System.Drawing.Point(536, 28);
            this.txtDeposit.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Amount;
            this.txtDeposit.Multiline = true;
            this.txtDeposit.Name = "txtDeposit";
            this.txtDeposit.NoEnter = false;
            this.txtDeposit.Size = new System.Drawing.Size(193, 34);
            this.txtDeposit.TabIndex = 224;
            this.txtDeposit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDeposit_KeyPress);
            // 
            // txtNote
            // 
            this.txtNote.BASDCODE = "";
            this.txtNote.Font = new System.Drawing.Font("Arial", 14.25F);
            this.txtNote.FORMATSTRING = null;
            this.txtNote.Location = new System.Drawing.Point(152, 112);
            this.txtNote.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtNote.MaxLength = 128;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.NoEnter = true;
            this.txtNote.Size = new System.Drawing.Size(705, 34);
            this.txtNote.TabIndex = 220;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.Export = false;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.IsFlexible = false;
            this.label10.Location = new System.Drawing.Point(433, 68);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(101, 34);
            this.label10.TabIndex = 222;
            this.label10.Tag = "5255";
            this.label10.Text = "Server";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtResDate
            // 
            this.txtResDate.BackColor = System.Drawing.Color.White;
            this.txtResDate.BASDCODE = "";
            this.txtResDate.Font = new System.Drawing.Font("Arial", 14.25F);
            this.txtResDate.FORMATSTRING = null;
            this.txtResDate.Location = new System.Drawing.Point(152, 27);
            this.txtResDate.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtResDate.Multiline = true;
            this.txtResDate.Name = "txtResDate";
            this.txtResDate.NoEnter = false;
            this.txtResDate.ReadOnly = true;
            this.txtResDate.Size = new System.Drawing.Size(191, 34);
            this.txtResDate.TabIndex = 225;
            // 
            // lblDeposit
            // 
            this.lblDeposit.BackColor = System.Drawing.Color.White;
            this.lblDeposit.Export = false;
            this.lblDeposit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeposit.ForeColor = System.Drawing.Color.Gray;
            this.lblDeposit.IsFlexible = false;
            this.lblDeposit.Location = new System.Drawing.Point(433, 27);
            this.lblDeposit.Name = "lblDeposit";
            this.lblDeposit.Size = new System.Drawing.Size(101, 34);
            this.lblDeposit.TabIndex = 223;
            this.lblDeposit.Tag = "1289";
            this.lblDeposit.Text = "Deposit";
            this.lblDeposit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtResTime
            // 
            this.txtResTime.BackColor = System.Drawing.Color.White;
            this.txtResTime.BASDCODE = "";
            this.txtResTime.Font = new System.Drawing.Font("Arial", 14.25F);
            this.txtResTime.FORMATSTRING = null;
            this.txtResTime.Location = new System.Drawing.Point(152, 67);
            this.txtResTime.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtResTime.Multiline = true;
            this.txtResTime.Name = "txtResTime";
            this.txtResTime.NoEnter = false;
            this.txtResTime.ReadOnly = true;
            this.txtResTime.Size = new System.Drawing.Size(191, 34);
            this.txtResTime.TabIndex = 224;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Export = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(6, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 34);
            this.label2.TabIndex = 222;
            this.label2.Tag = "1284";
            this.label2.Text = "Reservation Date";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(6, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(144, 34);
            this.label4.TabIndex = 223;
            this.label4.Tag = "1602";
            this.label4.Text = "Reservation Time";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(6, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 34);
            this.label1.TabIndex = 221;
            this.label1.Tag = "1106";
            this.label1.Text = "Note";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTime
            // 
            this.btnTime.BackColor = System.Drawing.Color.Transparent;
            this.btnTime.BackgroundImage = NResource._1btnON_116x58;
            this.btnTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTime.DisableForeColor = System.Drawing.Color.White;
            this.btnTime.DisableImage = NResource._1btnOFF_116x58;
            this.btnTime.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnTime.LanguageID = "";
            this.btnTime.Location = new System.Drawing.Point(349, 67);
            this.btnTime.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTime.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnTime.Name = "btnTime";
            this.btnTime.Size = new System.Drawing.Size(75, 35);
            this.btnTime.TabIndex = 227;
            this.btnTime.Tag = "";
            this.btnTime.Text = "...";
            this.btnTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTime.Click += new System.EventHandler(this.btn_Click);
            // 
            // pReserve2
            // 
            this.pReserve2.Controls.Add(this.btnTable);
            this.pReserve2.Controls.Add(this.lstTable);
            this.pReserve2.Controls.Add(this.label8);
            this.pReserve2.Location = new System.Drawing.Point(611, 4);
            this.pReserve2.Name = "pReserve2";
            this.pReserve2.Size = new System.Drawing.Size(253, 250);
            this.pReserve2.TabIndex = 218;
            // 
            // btnTable
            // 
            this.btnTable.BackColor = System.Drawing.Color.Transparent;
            this.btnTable.BackgroundImage = NResource._1btnON_116x58;
            this.btnTable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTable.DisableForeColor = System.Drawing.Color.White;
            this.btnTable.DisableImage = NResource._1btnOFF_116x58;
            this.btnTable.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnTable.LanguageID = "";
            this.btnTable.Location = new System.Drawing.Point(6, 178);
            this.btnTable.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTable.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnTable.Name = "btnTable";
            this.btnTable.Size = new System.Drawing.Size(240, 66);
            this.btnTable.TabIndex = 219;
            this.btnTable.Tag = "";
            this.btnTable.Text = "Table Selection";
            this.btnTable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTable.Click += new System.EventHandler(this.btn_Click);
            // 
            // lstTable
            // 
            this.lstTable.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstTable.FormattingEnabled = true;
            this.lstTable.ItemHeight = 24;
            this.lstTable.Location = new System.Drawing.Point(6, 48);
            this.lstTable.Name = "lstTable";
            this.lstTable.Size = new System.Drawing.Size(240, 124);
            this.lstTable.TabIndex = 218;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Export = false;
            this.label8.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.IsFlexible = false;
            this.label8.Location = new System.Drawing.Point(6, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(240, 34);
            this.label8.TabIndex = 217;
            this.label8.Tag = "1304";
            this.label8.Text = "Table Section";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pWait
            // 
            this.pWait.Controls.Add(this.btnFilter03);
            this.pWait.Controls.Add(this.btnFilter02);
            this.pWait.Controls.Add(this.btnFilter01);
            this.pWait.Controls.Add(this.btnCustomer);
            this.pWait.Controls.Add(this.btnWheelchairs);
            this.pWait.Controls.Add(this.btnHighchairs);
            this.pWait.Controls.Add(this.btnChildren);
            this.pWait.Controls.Add(this.btnAdult);
            this.pWait.Controls.Add(this.txtPager);
            this.pWait.Controls.Add(this.label9);
            this.pWait.Controls.Add(this.lbPartySize);
            this.pWait.Controls.Add(this.label5);
            this.pWait.Controls.Add(this.txtContact);
            this.pWait.Controls.Add(this.txtCustName);
            this.pWait.Controls.Add(this.txtResFor);
            this.pWait.Controls.Add(this.label3);
            this.pWait.Controls.Add(this.label7);
            this.pWait.Controls.Add(this.label6);
            this.pWait.Controls.Add(this.btnFilter04);
            this.pWait.Location = new System.Drawing.Point(0, 4);
            this.pWait.Name = "pWait";
            this.pWait.Size = new System.Drawing.Size(610, 244);
            this.pWait.TabIndex = 149;
            // 
            // btnFilter03
            // 
            this.btnFilter03.BackColor = System.Drawing.Color.Transparent;
            this.btnFilter03.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnFilter03.Checked = false;
            this.btnFilter03.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnFilter03.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnFilter03.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFilter03.LanguageID = "";
            this.btnFilter03.Location = new System.Drawing.Point(308, 244);
            this.btnFilter03.Name = "btnFilter03";
            this.btnFilter03.Radius = 2;
            this.btnFilter03.Size = new System.Drawing.Size(145, 53);
            this.btnFilter03.TabIndex = 217;
            this.btnFilter03.TagEx = null;
            this.btnFilter03.Text = "Booth";
            this.btnFilter03.CheckedChanged += new System.EventHandler(this.btnFilter_CheckedChanged);
            // 
            // btnFilter02
            // 
            this.btnFilter02.BackColor = System.Drawing.Color.Transparent;
            this.btnFilter02.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnFilter02.Checked = false;
            this.btnFilter02.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnFilter02.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnFilter02.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFilter02.LanguageID = "";
            this.btnFilter02.Location = new System.Drawing.Point(157, 244);
            this.btnFilter02.Name = "btnFilter02";
            this.btnFilter02.Radius = 2;
            this.btnFilter02.Size = new System.Drawing.Size(145, 53);
            this.btnFilter02.TabIndex = 216;
            this.btnFilter02.TagEx = null;
            this.btnFilter02.Text = "Near Window";
            this.btnFilter02.CheckedChanged += new System.EventHandler(this.btnFilter_CheckedChanged);
            // 
            // btnFilter01
            // 
            this.btnFilter01.BackColor = System.Drawing.Color.Transparent;
            this.btnFilter01.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnFilter01.Checked = false;
            this.btnFilter01.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnFilter01.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnFilter01.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFilter01.LanguageID = "";
            this.btnFilter01.Location = new System.Drawing.Point(6, 244);
            this.btnFilter01.Name = "btnFilter01";
            this.btnFilter01.Radius = 2;
            this.btnFilter01.Size = new System.Drawing.Size(145, 53);
            this.btnFilter01.TabIndex = 215;
            this.btnFilter01.TagEx = null;
            this.btnFilter01.Text = "Smoking";
            this.btnFilter01.CheckedChanged += new System.EventHandler(this.btnFilter_CheckedChanged);
            // 
            // btnCustomer
            // 
            this.btnCustomer.BackColor = System.Drawing.Color.Transparent;
            this.btnCustomer.BackgroundImage = NResource._1btnON_116x58;
            this.btnCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCustomer.DisableForeColor = System.Drawing.Color.White;
            this.btnCustomer.DisableImage = NResource._1btnOFF_116x58;
            this.btnCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnCustomer.LanguageID = "";
            this.btnCustomer.Location = new System.Drawing.Point(525, 48);
            this.btnCustomer.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCustomer.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(80, 35);
            this.btnCustomer.TabIndex = 217;
            this.btnCustomer.Tag = "";
            this.btnCustomer.Text = "Customer";
            this.btnCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCustomer.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnWheelchairs
            // 
            this.btnWheelchairs.BackColor = System.Drawing.Color.Transparent;
            this.btnWheelchairs.BackgroundImage = NResource._1btnON_116x58;
            this.btnWheelchairs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWheelchairs.DisableForeColor = System.Drawing.Color.White;
            this.btnWheelchairs.DisableImage = NResource._1btnOFF_116x58;
            this.btnWheelchairs.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWheelchairs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnWheelchairs.LanguageID = "";
            this.btnWheelchairs.Location = new System.Drawing.Point(459, 186);
            this.btnWheelchairs.MouseDownForeColor = System.Drawing.Color.White;
            this.btnWheelchairs.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnWheelchairs.Name = "btnWheelchairs";
            this.btnWheelchairs.Size = new System.Drawing.Size(145, 53);
            this.btnWheelchairs.TabIndex = 215;
            this.btnWheelchairs.Tag = "";
            this.btnWheelchairs.Text = "Wheelchairs : 0";
            this.btnWheelchairs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnWheelchairs.Click += new System.EventHandler(this.btnPartySize_Click);
            // 
            // btnHighchairs
            // 
            this.btnHighchairs.BackColor = System.Drawing.Color.Transparent;
            this.btnHighchairs.BackgroundImage = NResource._1btnON_116x58;
            this.btnHighchairs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHighchairs.DisableForeColor = System.Drawing.Color.White;
            this.btnHighchairs.DisableImage = NResource._1btnOFF_116x58;
            this.btnHighchairs.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHighchairs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnHighchairs.LanguageID = "";
            this.btnHighchairs.Location = new System.Drawing.Point(308, 186);
            this.btnHighchairs.MouseDownForeColor = System.Drawing.Color.White;
            this.btnHighchairs.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnHighchairs.Name = "btnHighchairs";
            this.btnHighchairs.Size = new System.Drawing.Size(145, 53);
            this.btnHighchairs.TabIndex = 214;
            this.btnHighchairs.Tag = "";
            this.btnHighchairs.Text = "Highchairs : 0";
            this.btnHighchairs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHighchairs.Click += new System.EventHandler(this.btnPartySize_Click);
            // 
            // btnChildren
            // 
            this.btnChildren.BackColor = System.Drawing.Color.Transparent;
            this.btnChildren.BackgroundImage = NResource._1btnON_116x58;
            this.btnChildren.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChildren.DisableForeColor = System.Drawing.Color.White;
            this.btnChildren.DisableImage = NResource._1btnOFF_116x58;
            this.btnChildren.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChildren.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnChildren.LanguageID = "";
            this.btnChildren.Location = new System.Drawing.Point(157, 186);
            this.btnChildren.MouseDownForeColor = System.Drawing.Color.White;
            this.btnChildren.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnChildren.Name = "btnChildren";
            this.btnChildren.Size = new System.Drawing.Size(145, 53);
            this.btnChildren.TabIndex = 213;
            this.btnChildren.Tag = "";
            this.btnChildren.Text = "Children : 0";
            this.btnChildren.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnChildren.Click += new System.EventHandler(this.btnPartySize_Click);
            // 
            // btnAdult
            // 
            this.btnAdult.BackColor = System.Drawing.Color.Transparent;
            this.btnAdult.BackgroundImage = NResource._1btnON_116x58;
            this.btnAdult.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdult.DisableForeColor = System.Drawing.Color.White;
            this.btnAdult.DisableImage = NResource._1btnOFF_116x58;
            this.btnAdult.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdult.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnAdult.LanguageID = "";
            this.btnAdult.Location = new System.Drawing.Point(6, 186);
            this.btnAdult.MouseDownForeColor = System.Drawing.Color.White;
            this.btnAdult.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnAdult.Name = "btnAdult";
            this.btnAdult.Size = new System.Drawing.Size(145, 53);
            this.btnAdult.TabIndex = 212;
            this.btnAdult.Tag = "";
            this.btnAdult.Text = "Adults : 0";
            this.btnAdult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdult.Click += new System.EventHandler(this.btnPartySize_Click);
            // 
            // txtPager
            // 
            this.txtPager.BASDCODE = "";
            this.txtPager.Font = new System.Drawing.Font("Arial", 14.25F);
            this.txtPager.FORMATSTRING = null;
            this.txtPager.Location = new System.Drawing.Point(151, 306);
            this.txtPager.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Number;
            this.txtPager.MaxLength = 20;
            this.txtPager.Multiline = true;
            this.txtPager.Name = "txtPager";
            this.txtPager.NoEnter = false;
            this.txtPager.Size = new System.Drawing.Size(302, 34);
            this.txtPager.TabIndex = 151;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Export = false;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.IsFlexible = false;
            this.label9.Location = new System.Drawing.Point(6, 306);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(144, 34);
            this.label9.TabIndex = 152;
            this.label9.Tag = "5384";
            this.label9.Text = "Pager No";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPartySize
            // 
            this.lbPartySize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPartySize.Export = false;
            this.lbPartySize.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPartySize.IsFlexible = false;
            this.lbPartySize.Location = new System.Drawing.Point(151, 134);
            this.lbPartySize.Name = "lbPartySize";
            this.lbPartySize.Size = new System.Drawing.Size(453, 34);
            this.lbPartySize.TabIndex = 150;
            this.lbPartySize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Export = false;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(6, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(144, 34);
            this.label5.TabIndex = 149;
            this.label5.Tag = "1288";
            this.label5.Text = "Party Size";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtContact
            // 
            this.txtContact.BASDCODE = "";
            this.txtContact.Font = new System.Drawing.Font("Arial", 14.25F);
            this.txtContact.FORMATSTRING = null;
            this.txtContact.Location = new System.Drawing.Point(151, 91);
            this.txtContact.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtContact.MaxLength = 16;
            this.txtContact.Multiline = true;
            this.txtContact.Name = "txtContact";
            this.txtContact.NoEnter = true;
            this.txtContact.Size = new System.Drawing.Size(453, 34);
            this.txtContact.TabIndex = 2;
            // 
            // txtCustName
            // 
            this.txtCustName.BASDCODE = "";
            this.txtCustName.Font = new System.Drawing.Font("Arial", 14.25F);
            this.txtCustName.FORMATSTRING = null;
            this.txtCustName.Location = new System.Drawing.Point(151, 49);
            this.txtCustName.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtCustName.MaxLength = 100;
            this.txtCustName.Multiline = true;
            this.txtCustName.Name = "txtCustName";
            this.txtCustName.NoEnter = true;
            this.txtCustName.Size = new System.Drawing.Size(368, 34);
            this.txtCustName.TabIndex = 1;
            // 
            // txtResFor
            // 
            this.txtResFor.BASDCODE = "";
            this.txtResFor.Font = new System.Drawing.Font("Arial", 14.25F);
            this.txtResFor.FORMATSTRING = null;
            this.txtResFor.Location = new System.Drawing.Point(151, 6);
            this.txtResFor.Masked = ZENMETOR.Util.POSMaskEdit.PMask.None;
            this.txtResFor.MaxLength = 30;
            this.txtResFor.Multiline = true;
            this.txtResFor.Name = "txtResFor";
            this.txtResFor.NoEnter = true;
            this.txtResFor.Size = new System.Drawing.Size(453, 34);
            this.txtResFor.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(6, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(144, 34);
            this.label3.TabIndex = 109;
            this.label3.Tag = "1285";
            this.label3.Text = "Reservation For";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Export = false;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.IsFlexible = false;
            this.label7.Location = new System.Drawing.Point(6, 91);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(144, 34);
            this.label7.TabIndex = 126;
            this.label7.Tag = "1287";
            this.label7.Text = "Contact Phone";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Export = false;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.IsFlexible = false;
            this.label6.Location = new System.Drawing.Point(6, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(144, 34);
            this.label6.TabIndex = 123;
            this.label6.Tag = "1649";
            this.label6.Text = "Customer Name";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnFilter04
            // 
            this.btnFilter04.BackColor = System.Drawing.Color.Transparent;
            this.btnFilter04.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(201)))), ((int)(((byte)(252)))));
            this.btnFilter04.Checked = false;
            this.btnFilter04.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnFilter04.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnFilter04.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFilter04.LanguageID = "";
            this.btnFilter04.Location = new System.Drawing.Point(459, 244);
            this.btnFilter04.Name = "btnFilter04";
            this.btnFilter04.Radius = 2;
            this.btnFilter04.Size = new System.Drawing.Size(145, 53);
            this.btnFilter04.TabIndex = 218;
            this.btnFilter04.TagEx = null;
            this.btnFilter04.Text = "Privacy";
            this.btnFilter04.CheckedChanged += new System.EventHandler(this.btnFilter_CheckedChanged);
            // 
            // pbVirtualKeyboard1
            // 
            this.pbVirtualKeyboard1.BackColor = System.Drawing.Color.Transparent;
            this.pbVirtualKeyboard1.BackgroundImage = R_Resource.KeyboardBack;
            this.pbVirtualKeyboard1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbVirtualKeyboard1.FocusedTextBox = null;
            this.pbVirtualKeyboard1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbVirtualKeyboard1.Location = new System.Drawing.Point(12, 428);
            this.pbVirtualKeyboard1.Name = "pbVirtualKeyboard1";
            this.pbVirtualKeyboard1.Size = new System.Drawing.Size(986, 279);
            this.pbVirtualKeyboard1.TabIndex = 138;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.btnFinish, 0, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(880, 20);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(120, 178);
            this.tableLayoutPanel4.TabIndex = 4;
            // 
            // btnFinish
            // 
            this.btnFinish.BackColor = System.Drawing.Color.Transparent;
            this.btnFinish.BackgroundImage = NResource.btnOn;
            this.btnFinish.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFinish.DisableForeColor = System.Drawing.Color.White;
            this.btnFinish.DisableImage = NResource.btnOff;
            this.btnFinish.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFinish.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinish.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnFinish.LanguageID = "";
            this.btnFinish.Location = new System.Drawing.Point(3, 3);
            this.btnFinish.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFinish.MouseDownImage = NResource.btnClick;
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(114, 83);
            this.btnFinish.TabIndex = 197;
            this.btnFinish.Tag = "2251";
            this.btnFinish.Text = "Finish";
            this.btnFinish.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFinish.Click += new System.EventHandler(this.btn_Click);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(995, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 681);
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
            this.posPanel8.Size = new System.Drawing.Size(17, 681);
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
            this.posPanel4.Location = new System.Drawing.Point(0, 698);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(1012, 17);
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
            this.posPanel5.Size = new System.Drawing.Size(978, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(995, 0);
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
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Export = false;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Row = 0;
            this.pnlCenterTop.Size = new System.Drawing.Size(1012, 17);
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
            this.posPanel3.Size = new System.Drawing.Size(978, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(995, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Row = 0;
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            this.posPanel2.WidthPercent = 0;
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(0, 0);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(17, 17);
            this.posPanel1.TabIndex = 0;
            this.posPanel1.WidthPercent = 0;
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Export = false;
            this.lbTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.IsFlexible = false;
            this.lbTitle.Location = new System.Drawing.Point(12, 6);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(275, 32);
            this.lbTitle.TabIndex = 206;
            this.lbTitle.Tag = "";
            this.lbTitle.Text = "New Reservation";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(963, 2);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 43);
            this.btnClose.TabIndex = 478;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_DINE_RESADD_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_DINE_RESADD_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_DINE_RESADD_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pReserve.ResumeLayout(false);
            this.pReserve1.ResumeLayout(false);
            this.pReserve1.PerformLayout();
            this.posFlowLayoutPanel1.ResumeLayout(false);
            this.pReserve2.ResumeLayout(false);
            this.pWait.ResumeLayout(false);
            this.pWait.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
