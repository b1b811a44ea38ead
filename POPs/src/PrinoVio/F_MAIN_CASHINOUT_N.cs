/*
 * Runs a cash drawer count screen: each denomination row pairs a name label, a quantity box and a
 * total label, and a free-amount box (meCash) follows the last row. The constructor picks the
 * layout from the type code: types 0 and 4 show only the cash grid, while other types also show
 * panels for card, terminal, check and house-account takings. On load, FN_MoneyUnit_Load fills up
 * to 16 rows and their unit values from CashierRepository, and for types 1, 5, 7 and 9 it also
 * lists and totals the day's non-cash payments. Each keystroke recomputes the row total and
 * TotalCash through meQty_TextChanged and FN_Cash_Total, with QtyFocus naming the row being
 * edited. FN_CashIn_Update sends the 16 quantities and the total to CashierRepository.CashierIn,
 * then prints, notifies and sets DialogResult.
 */
using DorteRel.Common;
using DorteRel.Helper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using ZENMETOR.Util.BASE;
using Models.Enum;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.GroupBoxs;
using POPs.UTIL;
using DorteRel.Repositories;
using POPs;

namespace PrinoVio
{
    public partial class F_MAIN_CASHINOUT_N : POSForm
    {
        #region Initialize Function

        /// <summary>
        /// The three arrays are parallel, and index i in each is the same screen row. The
        /// constructor fills them in a fixed order, and row i shows row i of the denomination
        /// table.
        /// </summary>
        public Label[] lbMoney;
        public TextBox[] meQty;
        public Label[] lbTotal;
        /// <summary>
        /// Value of one piece for each loaded row, read from the UNIT column. It has one slot per
        /// loaded row, and meQty_TextChanged multiplies the typed quantity by it.
        /// </summary>
        private double[] Unit;

        /// <summary>
        /// Index of the row being edited. A value equal to MaxFocus stands for meCash, and
        /// meQty_TextChanged writes its total into lbTotal at this index.
        /// </summary>
        private int QtyFocus;
        /// <summary>
        /// Number of denomination rows loaded. It is also the index that stands for meCash in
        /// FN_NextFocus and FN_TextColor, and it stays 0 if loading fails.
        /// </summary>
        private int MaxFocus;
        public string G_EMPLOYEE_CODE = "";
        public string G_EMPLOYEE = "";
        /// <summary>
        /// Type code from the constructor. It decides panel visibility, the title, which data
        /// FN_MoneyUnit_Load reads, and which buttons Load shows.
        /// </summary>
        private int G_Type;
        public string G_CashBox;
        public string G_CashBox_Name;
        public string G_StartDate;
        /// <summary>
        /// For types other than 0 and 4, the constructor sets this from the database server time.
        /// It is passed, together with G_StartDate, to LoadCashierInfos and shown in the header.
        /// </summary>
        public string G_Enddate;
        public string G_HDate = "";
        public string G_Hno = "";
        public bool G_Display;
        public Models.Cash_Out_Data G_OutData;
        private PrinoVio.F_MAIN_ENDDAY fme;

        /// <summary>
        /// Sum of every row total plus meCash. FN_Cash_Total rebuilds it from the labels after each
        /// edit, and FN_CashIn_Update saves and sends the last value.
        /// </summary>
        private double TotalCash;

        /// <summary>
        /// The totals and counts for non-cash tenders are added to in FN_MoneyUnit_Load and never
        /// reset there, so each one covers a single load.
        /// </summary>
        private double TotalCredit;
        private int QtyCredit;

        private double TotalTerminal;
        private int QtyTerminal;

        private double TotalCheck;
        private int QtyCheck;

        private double TotalHAccount;
        private int QtyHAccount;

        private int SelectListBox;

        private IEnumerable<Models.ForeignCashUnit> foreignUnits;
        private bool hideCashierOutDetails;

        private string posId;

        DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
        CardParser m_cp = new CardParser();
        /// <summary>
        /// Table 0 holds the denomination rows (NAME, UNIT). Table 1 holds payments with PAY_TYPE,
        /// APPTYPE and AMTS, and it is read only for types 1, 5, 7 and 9.
        /// </summary>
        DataSet ds = new DataSet();
        public bool G_EditBlind = false;

        private IContainer components;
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
        private POSPanel posPanel1;
        private POSLabel lblTitle;
        private POSPanel posPanel11;
        private POSLabel lbl_cashierinfo;
        private PictureBox pictureBox2;
        private POSPanel posPanel13;
        private POSPanel posPanel12;
        private PBIconButton btnClose;
        private POSPanel posPanel10;
        private POSPanel posPanel14;
        private POSPanel posPanel15;
        private POSClock posClock1;
        private PBTitleGroupBox pCash;
        private PBTitleGroupBox pEndCredit;
        private U_BAS_NUMLOCK_N btnNumLock;
        private POSLabel lbCapCash;
        private POSLabel lbCapCredit;
        private POSPanel pEndCheck;
        private PBTitleGroupBox pbTitleGroupBox3;
        private POSLabel lbCapCheck;
        private PBTitleGroupBox pEndHouseAccount;
        private POSLabel lblCapHouseAccount;
        private ListBox lsbCheck;
        private ListBox lsbHouseAccount;
        private ListBox lsbCreditCard;
        private POSLabel lbCapTotal;
        private POSLabel lbCapqty;
        private POSLabel lbTotal11;
        private POSLabel lbTotal10;
        private POSLabel lbTotal09;
        private POSLabel lbTotal08;
        private POSLabel lbTotal07;
        private POSLabel lbTotal06;
        private POSLabel lbTotal05;
        private POSLabel lbTotal04;
        private POSLabel lbTotal03;
        private POSLabel lbTotal02;
        private POSLabel lbTotal01;
        private POSLabel lbTotal00;
        private TextBox meQty04;
        private TextBox meQty03;
        private TextBox meQty02;
        private TextBox meQty05;
        private TextBox meQty06;
        private TextBox meQty07;
        private TextBox meQty08;
        private TextBox meQty09;
        private TextBox meQty10;
        private TextBox meQty11;
        public TextBox meCash;
        private TextBox meQty01;
        private TextBox meQty00;
        public POSLabel lbCash;
        private POSLabel lbMoney11;
        private POSLabel lbMoney10;
        private POSLabel lbMoney09;
        private POSLabel lbMoney08;
        private POSLabel lbMoney07;
        private POSLabel lbMoney06;
        private POSLabel lbMoney05;
        private POSLabel lbMoney04;
        private POSLabel lbMoney03;
        private POSLabel lbMoney02;
        private POSLabel lbMoney01;
        private POSLabel lbMoney00;
        private POSLabel lbCCQty;
        private POSLabel lbCCTotal;
        private POSLabel lbCQty;
        private POSLabel lbCTotal;
        public POSLabel lbCashTotal;
        private POSLabel lbTotal12;
        private TextBox meQty12;
        private POSLabel lbMoney12;
        private POSLabel lbTotal14;
        private TextBox meQty14;
        private POSLabel lbMoney14;
        private POSLabel lbTotal13;
        private TextBox meQty13;
        private POSLabel lbMoney13;
        private POSLabel lbTotal15;
        private TextBox meQty15;
        private POSLabel lbMoney15;
        private POSLabel label5;
        private POSLabel lbHATotal;
        private POSLabel lbHAQty;
        private POSLabel label6;
        private POSLabel label4;
        private POSLabel label3;
        private POSLabel label7;
        private POSLabel label10;
        private POSLabel label9;
        private POSLabel label8;
        private POSLabel label11;
        private PBIconCheckedButton chkBlind;
        private PBIconCheckedButton chkSettle;
        private PBIconCheckedButton chkEnd;
        private PBBImgButton btnDown;
        private PBBImgButton btnUp;
        private PBBImgButton btnCardDown;
        private PBBImgButton btnCardUp;
        private PBBImgButton btnNext;
        private PBTitleGroupBox pEndTerminal;
        private POSLabel label1;
        private POSLabel label12;
        private POSLabel lbTCQty;
        private POSLabel lbTCTotal;
        private ListBox lsbTerminalCard;
        private POSLabel lbCapTerminal;
        private PBBImgButton btnPrintSales;
        private PBBImgButton btnForeignCurrUnits;
        private PBBImgButton btnSettleOrders;

        #endregion Initialize Function

        /// <summary>
        /// InitializeComponent must run before the arrays are built, because the arrays capture the
        /// designer's control instances. posId starts from clsUtil.getposid(), and the
        /// four-argument overload may replace it.
        /// </summary>
        public F_MAIN_CASHINOUT_N(int Gubun, string CashBox, string CashBoxName) : base(true)
        {
            this.InitializeComponent();
            this.posId = clsUtil.getposid();

            this.posClock1.Text = DateTime.Now.ToString();

            #region View and Data Array Allocation

            // Keep the element order in step with meQty and lbTotal. Swapping entries would put a
            // row's name, quantity and total on different lines.
            lbMoney = new Label[]
                {
                     lbMoney00, lbMoney01, lbMoney02, lbMoney03, lbMoney04,
                     lbMoney05, lbMoney06, lbMoney07, lbMoney08, lbMoney09,
                     lbMoney10, lbMoney11, lbMoney12, lbMoney13, lbMoney14, lbMoney15
                };


            meQty = new TextBox[]
            {
                 meQty00, meQty01, meQty02, meQty03, meQty04,
                 meQty05, meQty06, meQty07, meQty08, meQty09,
                 meQty10, meQty11, meQty12, meQty13, meQty14, meQty15
            };

            lbTotal = new Label[]
            {
                 lbTotal00, lbTotal01, lbTotal02, lbTotal03, lbTotal04,
                 lbTotal05, lbTotal06, lbTotal07, lbTotal08, lbTotal09,
                 lbTotal10, lbTotal11, lbTotal12, lbTotal13, lbTotal14, lbTotal15
            };

            #endregion

            this.G_Type = Gubun;
            this.G_CashBox = CashBox;
            this.G_CashBox_Name = CashBoxName;
            if (this.G_Type == 7 || this.G_Type == 9)
            {
                this.chkSettle.Visible = true;
            }
            else
            {
                this.chkSettle.Visible = true;
            }
            // Types 0 and 4 keep only the cash grid. The check, credit and terminal panels, the
            // three toggles and both pairs of scroll buttons are hidden.
            if (this.G_Type == 0 || this.G_Type == 4)
            {
                this.pEndCheck.Visible = false;
                this.pEndCheck.Enabled = false;

                this.pEndCredit.Visible = false;
                this.pEndCredit.Enabled = false;

                this.pEndTerminal.Visible = false;
                this.pEndTerminal.Enabled = false;

                // Only type 0 records the cash box code when the form opens. FN_CashIn_Update
                // records it again after a successful save.
                if (G_Type == 0)
                    clsConfig.setcashboxcode(CashBox);

                this.chkEnd.Visible = false;
                this.chkSettle.Visible = false;
                this.chkBlind.Visible = false;
                // The title comes from the message catalog. A type with no case here keeps the
                // designer's title.
                switch (this.G_Type)
                {
                    case 0:
                        this.lblTitle.Text = clsConfig.getmsg("1347");
                        break;
                    case 4:
                        this.lblTitle.Text = clsConfig.getmsg("6769");
                        break;
                }
                this.btnCardUp.Visible = false;
                this.btnCardDown.Visible = false;
                this.btnUp.Visible = false;
                this.btnDown.Visible = false;
            }
            else
            {
                this.pEndCheck.Visible = true;
                this.pEndCheck.Enabled = true;

                this.pEndCredit.Visible = true;
                this.pEndCredit.Enabled = true;

                this.pEndTerminal.Visible = true;
                this.pEndTerminal.Enabled = true;

                // The end of the period is the database's current time when the form is created,
                // returned as a string.
                this.G_Enddate = clsDBProcess.DBSelect("SELECT GETDATE()", true);
                this.chkEnd.Visible = true;
                this.chkBlind.Visible = false;


                // Only types 1 and 5 get a new title here, so types such as 7 and 9 keep the
                // designer's title.
                switch (this.G_Type)
                {

                    case 1:
                        this.lblTitle.Text = clsConfig.getmsg("1348");
                        break;
                    case 5:
                        this.lblTitle.Text = clsConfig.getmsg("6770");
                        break;
                }
                this.btnCardUp.Visible = true;
                this.btnCardDown.Visible = true;
                this.btnUp.Visible = true;
                this.btnDown.Visible = true;
            }

            this.FN_Text();
        }

        /// <summary>
        /// DrawerApp에서 사용할 폼 오버로딩
        /// </summary>
        /// <param name="Gubun">시재구분(0:시재시작 / 1:시재마감)</param>
        /// <param name="CashBox">시재고유번호</param>
        /// <param name="CashBoxName">시재명</param>
        /// <param name="posId">포스고유번호</param>
        public F_MAIN_CASHINOUT_N(int Gubun, string CashBox, string CashBoxName, string posId) : this(Gubun, CashBox, CashBoxName)
        {
            // A null, empty or whitespace posId keeps the value from clsUtil.getposid().
            if (!string.IsNullOrWhiteSpace(posId))
            {
                this.posId = posId;
            }
        }

        #region Load Event

        private void FN_Text()
        {

        }
        /// <summary>
        /// The order of steps matters. FN_MoneyUnit_Load makes the loaded rows visible and enabled
        /// and sets MaxFocus, and only after that can meQty[0] take focus and be selected.
        /// </summary>
        private void F_MAIN_CASHINOUT_Load(object sender, EventArgs e)
        {
            // In blind edit mode, the settle and blind toggles stay hidden whatever the
            // constructor chose.
            if (G_EditBlind)
            {
                this.chkSettle.Visible = false;
                this.chkBlind.Visible = false;
            }
            ArrayList ar = new ArrayList();
            ar.Add("CHECK");
            ar.Add("PRTF(CASH)");
            ar.Add("     ");
            Program.clsOrdCommon.Printout(ar);
            // Money Setting
            FN_MoneyUnit_Load();

            // Types 0 and 4 take the employee name from clsUtil.getempname() and show only the
            // start date. Other types show G_EMPLOYEE as the caller set it, followed by the
            // start–end range.
            if (this.G_Type == 0 || this.G_Type == 4)
            {
                G_EMPLOYEE = clsUtil.getempname();
                this.lbl_cashierinfo.Text = this.G_CashBox_Name + " / " + clsConfig.getmsg("1357") + ":" + this.G_EMPLOYEE + "\r\n" + this.G_StartDate;
            }
            else
            {
                this.lbl_cashierinfo.Text = this.G_CashBox_Name + " / " + clsConfig.getmsg("1357") + ": " + this.G_EMPLOYEE + "\r\n" + this.G_StartDate + " - " + this.G_Enddate;
            }

            this.G_OutData.CashierName = this.G_EMPLOYEE;

            this.meQty[0].Focus();
            this.meQty_MouseDown(this.meQty[0], null);

            // When this config flag is "1", the print-sales button stays hidden below, even if its
            // own flag is on.
            this.hideCashierOutDetails = clsConfig.codevals("CF158", 11) == "1";

            if (this.G_Type == 1 || this.G_Type == 5 || this.G_Type == 7 || this.G_Type == 9)
            {
                if (clsConfig.codevals("CF155", 7) == "1" && !hideCashierOutDetails)
                {
                    this.btnPrintSales.Visible = true;
                }
                else
                {
                    this.btnPrintSales.Visible = false;
                }

                // The foreign-currency button appears only when BAS_D has more than one FC row.
                // For example, a count of 1 leaves it hidden, and a result that does not parse
                // gives whatever str2int32 returns.
                int chainedUnit = clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM BAS_D WHERE BASH_CODE='FC'", true));
                this.btnForeignCurrUnits.Visible = chainedUnit > 1;
            }
            else
            {
                this.btnPrintSales.Visible = false;
                this.btnForeignCurrUnits.Visible = false;
            }

            // Types 7 and 9 hide and disable the end toggle that the constructor made visible.
            if (G_Type == 7 || G_Type == 9)
            {
                this.chkEnd.Enabled = false;
                this.chkEnd.Visible = false;
            }

            // Type 5 shows the settle-orders button. When print-sales is hidden, the button moves
            // to the fixed point 757,489.
            if (this.G_Type == 5)
            {
                this.btnSettleOrders.Visible = true;
                this.btnSettleOrders.Enabled = true;
                if (this.btnPrintSales.Visible == false)
                {
                    this.btnSettleOrders.Location = new System.Drawing.Point(757, 489);
                }
            }

            // In blind close mode, types 1, 7 and 9 hide the credit, house-account and check
            // panels and stretch the terminal panel down the column. Type 5 keeps the full layout.
            if (PME_Common.CurrentMode == ModeTypeEnum.Blind_Close)
            {
                if (G_Type == 1 || G_Type == 7 || G_Type == 9)
                {
                    this.pEndCredit.Visible = this.pEndHouseAccount.Visible = this.pEndCheck.Visible = false;
                    this.pEndTerminal.Location = new System.Drawing.Point(289, 9);
                    this.pEndTerminal.Size = new System.Drawing.Size(227, 631);
                    this.pEndTerminal.TitlePercent = 0.09f;
                    this.btnForeignCurrUnits.Visible = false;
                }
            }
        }

        /// <summary>
        /// Any failure in LoadCashierInfos is swallowed. The grid then keeps its designer state,
        /// Unit stays unset and MaxFocus stays 0, so FN_Cash_Total counts only meCash.
        /// </summary>
        private void FN_MoneyUnit_Load()
        {
            try
            {
                ds = CashierRepository.LoadCashierInfos(G_Type, G_CashBox, G_StartDate, G_Enddate);

                try
                {
                    // All 16 rows are hidden first, so only rows that load successfully become
                    // visible again below.
                    this.FN_CtrlHide();
                    Unit = new double[ds.Tables[0].Rows.Count];
                    MaxFocus = ds.Tables[0].Rows.Count;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        try
                        {
                            lbMoney[i].Text = ds.Tables[0].Rows[i]["NAME"].ToString();
                            // If reading a row throws, the catch sets its name to "0" and its unit
                            // to 0, so its total is always 0. If the throw happens before the
                            // visibility lines, the row also stays hidden.
                            Unit[i] = clsUtil.str2float(ds.Tables[0].Rows[i]["UNIT"].ToString());
                            lbTotal[i].Text = "0";
                            meQty[i].Visible = true;
                            meQty[i].Enabled = true;
                            lbMoney[i].Visible = true;
                            lbMoney[i].Enabled = true;
                            lbTotal[i].Visible = true;
                            lbTotal[i].Enabled = true;
                        }
                        catch
                        {
                            lbMoney[i].Text = "0";
                            lbTotal[i].Text = "0";
                            Unit[i] = 0;
                        }
                    }
                }
                catch
                {
                }

                #region 시재마감일경우 >> 당일 신용카드,수표,사내금액 총금액도 함께 가져옴.
                // Closing types also read the day's payments from table 1 and fill the four
                // non-cash lists and their labels.
                if (this.G_Type == 1 || this.G_Type == 5 || this.G_Type == 7 || this.G_Type == 9)
                {
                    // PY101 rows are split by APPTYPE. With config flag CF149 position 17 off,
                    // APPTYPE "3" rows go to the terminal list. For example, 5 rows with 2 of type
                    // "3" give QtyTerminal 2 and QtyCredit 3. With the flag on, type "3" rows are
                    // skipped, and QtyCredit becomes 0 while the other rows are still listed and
                    // summed.
                    DataRow[] dr = ds.Tables[1].Select("PAY_TYPE ='PY101'", "");

                    try
                    {
                        this.QtyCredit = dr.GetLength(0);
                        QtyTerminal = 0;
                        for (int i = 0; i < QtyCredit; i++)
                        {
                            if (clsUtil.str2Bool(clsConfig.codevals("CF149", 17)) == false && dr[i]["APPTYPE"].ToString() == "3")
                            {
                                this.lsbTerminalCard.Items.Add(cmm.FN_Qty_Display(dr[i]["AMTS"].ToString(), BASQTY.CURRENCY, false));
                                this.TotalTerminal = this.TotalTerminal + clsUtil.str2float(dr[i]["AMTS"]);
                                QtyTerminal++;
                            }

                            if (dr[i]["APPTYPE"].ToString() != "3")
                            {
                                this.lsbCreditCard.Items.Add(cmm.FN_Qty_Display(dr[i]["AMTS"].ToString(), BASQTY.CURRENCY, false));
                                this.TotalCredit = this.TotalCredit + clsUtil.str2float(dr[i]["AMTS"]);

                            }
                        }
                        if (clsUtil.str2Bool(clsConfig.codevals("CF149", 17)) == true)
                        {
                            QtyCredit = 0;
                        }
                        else
                        {
                            this.QtyCredit = QtyCredit - QtyTerminal;
                        }
                    }
                    catch
                    {
                    }

                    // Every PY102 row counts as one check, and its AMTS value is listed and added
                    // to TotalCheck.
                    dr = ds.Tables[1].Select("PAY_TYPE ='PY102'", "");
                    try
                    {
                        this.QtyCheck = dr.GetLength(0);
                        for (int i = 0; i < this.QtyCheck; i++)
                        {
                            this.lsbCheck.Items.Add(cmm.FN_Qty_Display(dr[i]["AMTS"].ToString(), BASQTY.CURRENCY, false));
                            this.TotalCheck = this.TotalCheck + clsUtil.str2float(dr[i]["AMTS"]);
                        }
                    }
                    catch
                    {
                    }

                    // PY104 rows fill the house-account list, count and total in the same way.
                    dr = ds.Tables[1].Select("PAY_TYPE = 'PY104'", "");
                    try
                    {
                        this.QtyHAccount = dr.GetLength(0);
                        for (int i = 0; i < this.QtyHAccount; i++)
                        {
                            this.lsbHouseAccount.Items.Add(cmm.FN_Qty_Display(dr[i]["AMTS"].ToString(), BASQTY.CURRENCY, false));
                            this.TotalHAccount = this.TotalHAccount + clsUtil.str2float(dr[i]["AMTS"]);
                        }
                    }
                    catch
                    {
                    }


                    // Counts appear in parentheses, for example "( 3 )", and totals are formatted
                    // as currency by FN_Qty_Display.
                    this.lbCCQty.Text = "( " + QtyCredit.ToString() + " )";
                    this.lbCCTotal.Text = cmm.FN_Qty_Display(this.TotalCredit, BASQTY.CURRENCY, false);

                    this.lbCQty.Text = "( " + QtyCheck.ToString() + " )";
                    this.lbCTotal.Text = cmm.FN_Qty_Display(this.TotalCheck, BASQTY.CURRENCY, false);

                    this.lbHAQty.Text = "( " + QtyHAccount.ToString() + " )";
                    this.lbHATotal.Text = cmm.FN_Qty_Display(this.TotalHAccount, BASQTY.CURRENCY, false);

                    this.lbTCQty.Text = "( " + QtyTerminal.ToString() + " )";
                    this.lbTCTotal.Text = cmm.FN_Qty_Display(this.TotalTerminal, BASQTY.CURRENCY, false);
                }
                #endregion
            }
            catch
            {
            }
        }

        #endregion

        #region Other Function

        /// <summary>
        /// The fixed 16 matches the length of the three row arrays.
        /// </summary>
        private void FN_CtrlHide()
        {
            for (int i = 0; i < 16; i++)
            {
                meQty[i].Visible = false;
                meQty[i].Enabled = false;
                lbMoney[i].Visible = false;
                lbMoney[i].Enabled = false;
                lbTotal[i].Visible = false;
                lbTotal[i].Enabled = false;
            }
        }

        /// <summary>
        /// Moves focus to the box at the current QtyFocus, or to meCash when QtyFocus equals
        /// MaxFocus, and puts the caret at the end of the text. It does not advance QtyFocus
        /// itself.
        /// </summary>
        private void FN_NextFocus()
        {
            if (this.QtyFocus == MaxFocus)
            {
                this.meCash.Focus();
                this.meCash.Select(this.meCash.TextLength, 0);

                this.FN_TextColor();
                // The reset to 0 comes after FN_TextColor, so meCash is the box highlighted while
                // it has focus.
                QtyFocus = 0;
                return;
            }

            this.meQty[QtyFocus].Focus();
            this.meQty[QtyFocus].Select(this.meQty[QtyFocus].TextLength, 0);
            this.FN_TextColor();
        }

        /// <summary>
        /// The active box turns SandyBrown and the others turn white, over indices 0 through
        /// MaxFocus, where MaxFocus stands for meCash. For example, with MaxFocus 3 and QtyFocus 1,
        /// meQty[1] is brown, while meQty[0], meQty[2] and meCash are white.
        /// </summary>
        private void FN_TextColor()
        {
            if (this.QtyFocus == MaxFocus)
            {
                this.meCash.BackColor = Color.SandyBrown;
            }
            else
            {
                this.meQty[this.QtyFocus].BackColor = Color.SandyBrown;
            }

            for (int i = 0; i <= this.MaxFocus; i++)
            {
                if (i != this.QtyFocus)
                {
                    if (i < this.MaxFocus)
                    {
                        this.meQty[i].BackColor = Color.White;
                    }
                    else if (i == this.MaxFocus)
                    {
                        this.meCash.BackColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Keyboard entry into a quantity box goes through the same handler as a mouse click.
        /// </summary>
        private void meQty00_Enter(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.meQty_MouseDown(tb, null);
        }

        /// <summary>
        /// Only digits, backspace and Enter get through. Any other key, such as a comma or a
        /// letter, is swallowed by setting Handled. Enter calls FN_NextFocus. A digit or backspace
        /// first moves the caret to the end, so typed digits always append.
        /// </summary>
        void meQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar) | e.KeyChar == '\b' | e.KeyChar == '\r'))
            {
                e.Handled = true;
                return;
            }
            else if ((e.KeyChar == '\r' | e.KeyChar == '\t'))
            {
                this.FN_NextFocus();
                return;
            }

            TextBox tb = (TextBox)sender;
            tb.Select(tb.TextLength, 0);
        }

        /// <summary>
        /// The row total is written to lbTotal[QtyFocus], not to a row taken from the sender, so
        /// QtyFocus must match the box being edited.
        /// </summary>
        void meQty_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;

            if (tb.Name != "meCash")
            {
                try
                {
                    if (tb.TextLength >= tb.MaxLength)
                    {
                        tb.Text = tb.Text.Substring(0, tb.MaxLength);
                    }

                    // Parsing removes leading zeros, for example "007" becomes "7". Empty or
                    // out-of-range text throws and is reset to "0" by the catch. The total is the
                    // quantity times Unit through FN_strMulti, so 3 pieces at a unit of 5 show as
                    // 15 in PriceFormat.
                    tb.Text = Convert.ToInt32(tb.Text).ToString();
                    lbTotal[this.QtyFocus].Text = this.cmm.FN_Qty_Display(clsUtil.str2float(cmm.FN_strMulti(tb.Text, Unit[QtyFocus].ToString())).ToString(PME_Common.PriceFormat), false);
                }
                catch
                {
                    tb.Text = "0";
                    lbTotal[this.QtyFocus].Text = "0";
                }
            }
            else
            {
                try
                {
                    // meCash keeps its own typed amount, reformatted as currency, and any
                    // formatting failure resets it to "0".
                    tb.Text = this.cmm.FN_Qty_Display(tb.Text, BASQTY.CURRENCY, true);
                }
                catch
                {
                    tb.Text = "0";
                }
            }

            // Every edit of a quantity box or meCash rebuilds TotalCash.
            FN_Cash_Total();

        }

        /// <summary>
        /// Sums the first MaxFocus row totals after removing commas, then adds meCash. For example,
        /// "1,000" and "250" with meCash "50" give 1300. It also zeroes the check and credit totals
        /// and counts, but leaves their labels as they are.
        /// </summary>
        private void FN_Cash_Total()
        {
            TotalCash = 0;

            this.TotalCheck = 0;
            this.TotalCredit = 0;

            this.QtyCheck = 0;
            this.QtyCredit = 0;
            double dTot = 0;
            for (int i = 0; i < MaxFocus; i++)
            {
                try
                {
                    dTot = clsUtil.str2float(lbTotal[i].Text.Replace(",", ""));
                }
                catch
                {
                    dTot = 0;
                }
                this.TotalCash = this.TotalCash + dTot;
            }
            try
            {
                dTot = clsUtil.str2float(meCash.Text.Replace(",", ""));
            }
            catch
            {
                dTot = 0;
            }
            this.TotalCash = this.TotalCash + dTot;


            // The grand total uses the FN_Qty_Display overload without a currency argument, unlike
            // the non-cash labels.
            this.lbCashTotal.Text = this.cmm.FN_Qty_Display(this.TotalCash, false);

        }

        #endregion

        #region Print  & Send Windows Notify Function

        /// <summary>
        /// Always builds exactly 16 quantity strings. Rows beyond MaxFocus, empty boxes and boxes
        /// that do not parse give "0". For example, with MaxFocus 5, entries 5 through 15 are all
        /// "0".
        /// </summary>
        private void FN_CashIn_Update()
        {
            this.G_HDate = DateTime.Now.ToString("yyyyMMdd");
            ArrayList arPrint = new ArrayList();
            ArrayList arQty = new ArrayList();

            try
            {
                #region Coin Change
                for (int i = 0; i < 16; i++)
                {
                    if (i < MaxFocus)
                    {
                        try
                        {
                            if (meQty[i].Text.Trim() != string.Empty)
                            {
                                arQty.Add(Convert.ToInt32(meQty[i].Text.Replace(",", "")).ToString());
                            }
                            else
                            {
                                arQty.Add("0");
                            }
                        }
                        catch
                        {
                            arQty.Add("0");
                        }
                    }
                    else
                    {
                        arQty.Add("0");
                    }
                }
                try
                {
                    // Saves the quantities, the trimmed meCash text, the last computed TotalCash,
                    // the possibly overridden posId and the employee number. If this or any later
                    // step in the block throws, the catch shows its error message and cancels,
                    // even when the success message has already been shown.
                    CashierRepository.CashierIn(this.cmm, arQty, this.meCash.Text.Trim(), this.G_CashBox, this.TotalCash, this.posId, clsUtil.getempno());

                    string mes = clsConfig.getmsg("1356");
                    using (ZENMETOR.Util.F_BAS_MESSAGE d = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1347"), mes))
                    {
                        d.ShowDialog();
                    }

                    clsConfig.setcashboxcode(this.G_CashBox);
                    arPrint.Clear();
                    // Structured printing is used only when a driver is found on the R00 port and
                    // receipt mode is not Graphical. It passes only the visible rows, and a print
                    // failure is swallowed, so the save still ends with OK.
                    if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && Util.GetPrintMode(PrintTo.Receipt) != Models.Enum.PrintModeEnum.Graphical)
                    {
                        try
                        {
                            CashierRepository.PrintCashierIn(
                                this.G_CashBox_Name,
                                this.G_EMPLOYEE,
                                lbMoney
                                    .Where(o => o.Visible)
                                    .Select(p => p.Text)
                                    .ToArray(),
                                meQty
                                    .Where(o => o.Visible)
                                    .Select(p => p.Text)
                                    .ToArray(),
                                lbTotal
                                    .Where(o => o.Visible)
                                    .Select(p => p.Text)
                                    .ToArray(),
                                this.lbCashTotal.Text,
                                this.meCash.Text,
                                this.lbCash.Text);
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        // Otherwise PrtCashin fills arPrint, and Printout is called only when at
                        // least one line was added.
                        this.PrtCashin(arPrint);

                        if (arPrint.Count > 0)
                        {
                            Program.clsOrdCommon.Printout(arPrint);
                        }
                    }

                    SendNotify(TotalCash.ToString());
                    // Setting DialogResult closes the form when it was shown with ShowDialog.
                    this.DialogResult = DialogResult.OK;
                }
                catch
                {
                    string mes = clsConfig.getmsg("5380");
                    using (ZENMETOR.Util.F_BAS_MESSAGE d = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1347"), mes))
                    {
                        d.ShowDialog();
                    }
                    this.DialogResult = DialogResult.Cancel;
                }
                #endregion
            }
            catch (Exception)
            {
                // The outer catch uses a different message and title from the save-failure catch,
                // and also leaves the form with Cancel.
                string mes = clsConfig.getmsg("5383");
                using (ZENMETOR.Util.F_BAS_MESSAGE d = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1309"), mes))
                {
                    d.ShowDialog();
                }
                this.DialogResult = DialogResult.Cancel;
            }
        }
        #endregion
    }
}
