/*
 * Lets a staff user settle one customer's outstanding house-account balance. A customer is chosen,
 * either through the member-selection dialog or by a customer code passed to the constructor, and
 * a Misu object loads that customer's balance data into m_cMisu. The labels and amount boxes are
 * then filled, and the payment buttons are enabled when the balance is above zero. A payment
 * button calls TryPay, which opens a tender form for the whole balance, passes the result to
 * InsertCustomerAccount, prints the receipt and reloads the balance, the prepaid-settlement
 * buttons and the history. The form closes with OK once the balance reaches zero, or with Cancel
 * if a tender form is cancelled.
 */
using ZENMETOR.Util;
using POPs.CustomCtrl;
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.Settle
{
    /// <summary>
    /// 미수금 정산을 수행하는 화면.
    /// </summary>
    public partial class F_CALC_HOUSEACCOUNT : POSForm
    {
        /// <summary>
        /// Receivable data for the selected customer, null until a search returns from the
        /// selection dialog with OK. TryPay, LoadCustomerInfo and LoadCustomerSettleMisuInfo all
        /// read it, and each search replaces it.
        /// </summary>
        Misu m_cMisu;

        private System.ComponentModel.IContainer components;
        private POSPanel posPanel6;
        private POSPanel pnlCenter;
        private POSPanel posPanel9;
        private POSPanel posPanel8;
        private POSPanel posPanel4;
        private POSPanel posPanel5;
        private POSPanel posPanel7;
        private POSPanel pnlCenterTop;
        private POSPanel posPanel3;
        private POSPanel posPanel2;
        private POSPanel posPanel1;
        private POSLabel lbl_FCaption;
        private POSGrid grdHistory;
        private POSLabel label3;
        private POSMaskEdit txt2;
        private POSMaskEdit txt1;
        private POSMaskEdit txt0;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSearchCustomer;
        private POSPanel posPanel10;
        private POSLabel posLabel7;
        private POSLabel posLabel4;
        private POSLabel posLabel5;
        private POSLabel lblCustomerPoint;
        private POSLabel lblCustomerName;
        private POSLabel lblVisitedCnt;
        private POSLabel lblLastVisitDate;
        private POSLabel label1;
        private POSLabel label5;
        private POSLabel label4;
        private POSLabel label2;
        private POSLabel label6;
        /// <summary>
        /// SetBtnUseable toggles these payment buttons together, while btnDebitCard is only ever
        /// hidden or shown, in the constructor.
        /// </summary>
        private MainSideButton btnCheck;
        private MainSideButton btnTerminalCardInput;
        private MainSideButton btnCreditCard;
        private MainSideButton btnCash;
        /// <summary>
        /// SetCustomerSettleMisu finds btnPrepayed1 to btnPrepayed9 in pnlCenter.Controls by the
        /// name "btnPrepayed" plus a number, so their control names must keep that pattern.
        /// </summary>
        private SettlePrepayButton btnPrepayed9;
        private SettlePrepayButton btnPrepayed8;
        private SettlePrepayButton btnPrepayed7;
        private SettlePrepayButton btnPrepayed6;
        private SettlePrepayButton btnPrepayed5;
        private SettlePrepayButton btnPrepayed4;
        private SettlePrepayButton btnPrepayed3;
        private SettlePrepayButton btnPrepayed2;
        private SettlePrepayButton btnPrepayed1;
        private MainSideButton btnDebitCard;
        protected RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrint;

        /// <summary>
        /// Print width in characters; the constructor sets it to 42 again.
        /// </summary>
        private int PRTMAXWITH = 42;
        private string m_strPriceFormat = string.Empty;
        /// <summary>
        /// Builds an "HH:MM" style string from config CF110 item 2 by putting a colon after its
        /// first two characters, so "2330" gives "23:30". The value needs at least four characters,
        /// or Substring throws while the form is constructed.
        /// </summary>
        private string m_strCloseTime = clsConfig.codevals("CF110", 2).Substring(0, 2) + ":" + clsConfig.codevals("CF110", 2).Substring(2, 2);
        /// <summary>
        /// TryPay passes this date and number to LoadCustomerSettleMisuInfo after each payment, to
        /// reload the prepaid-settlement buttons.
        /// </summary>
        private string m_strHDate = string.Empty;
        private string m_strHNO = string.Empty;

        #region Constructor

        /// <summary>
        /// 키보드 입력을 통해 실행될 경우 설정한다.
        /// </summary>
        public F_CALC_HOUSEACCOUNT()
            : base(true)
        {
            #region prtmaxwith init
            // 조건별 prt 영역(면적) 계산식 적용
            PRTMAXWITH = 42;
            #endregion
            // Sets the fields back to the same values as their initializers, so every instance
            // starts from the same state.
            m_strPriceFormat = string.Empty;
            m_strCloseTime = clsConfig.codevals("CF110",2).Substring(0,2) + ":" + clsConfig.codevals("CF110", 2).Substring(2, 2);
            m_strHDate = string.Empty;
            m_strHNO = string.Empty;

            receiptNo = string.Empty;

            // This must run before any control is touched, because it creates btnDebitCard and the
            // other controls used further down.
            InitializeComponent();


            // The price format is loaded here. The constructor that takes a customer code runs
            // this constructor first.
            clsConfig.getformat("110", ref m_strPriceFormat);

            // The debit card button is hidden only when config CF143 item 1 equals "VN104"; any
            // other value leaves it as the designer set it.
            var LOCALCODE = clsConfig.codevals("CF143", 1);
            if (LOCALCODE == "VN104")
            {
                btnDebitCard.Visible = false;

            }

        }

        /// <summary>
        /// 프로그램의 메뉴나 호출에 의해 실행될 경우 설정한다.        
        /// </summary>
        /// <param name="customercode">고객코드</param>
        public F_CALC_HOUSEACCOUNT(string customercode)
            : this()
        {
            // Finds the customer by code without showing the selection dialog. If that fails, the
            // form opens with no customer and m_cMisu may still be null. Payment buttons are
            // enabled only for a balance above zero, and nothing here turns them off.
            if (SearchCustomer(ref this.m_cMisu, customercode))
            {
                if (this.m_cMisu.AccountReceivableAmount > 0)
                {
                    SetBtnUseable(true);
                }

                SetCustomerInfo(this.m_cMisu);
                SetSettlementHistory(this.m_cMisu.CustomerCode);
            }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Runs the same sequence as the code constructor, but through the selection dialog. TryPay
        /// also calls it with null arguments when no customer has been chosen yet.
        /// </summary>
        private void btnSearchCustomer_Click(object sender, EventArgs e)
        {
            if (SearchCustomer(ref this.m_cMisu))
            {
                if (this.m_cMisu.AccountReceivableAmount > 0)
                {
                    SetBtnUseable(true);
                }

                SetCustomerInfo(this.m_cMisu);
                SetSettlementHistory(this.m_cMisu.CustomerCode);
            }
        }

        /// <summary>
        /// 버튼 클릭시 파라메터로 넘어온 정보로 라벨 정보를 갱신한다.
        /// </summary>
        /// <param name="_cMisu"></param>
        private void SetCustomerInfo(Misu _cMisu)
        {
            this.lblCustomerName.Text = _cMisu.CustomerName;

            DateTime outdate;
            // The last-visit label changes only when the stored date parses, so an unparsable date
            // leaves the previous customer's date on screen.
            if (DateTime.TryParse(_cMisu.CustomerLastVisitDate, out outdate))
            {
                this.lblLastVisitDate.Text = outdate.ToShortDateString();
            }

            this.lblVisitedCnt.Text = _cMisu.CustomerVisitCount;
            this.lblCustomerPoint.Text = _cMisu.CustomerApoint;
            // The three boxes show sale, received and receivable amounts, all formatted with the
            // price format loaded in the constructor.
            txt0.Text = _cMisu.SaleAmount.ToString(m_strPriceFormat);
            txt1.Text = _cMisu.ReceiveAmount.ToString(m_strPriceFormat);
            txt2.Text = _cMisu.AccountReceivableAmount.ToString(m_strPriceFormat);
        }

        /// <summary>
        /// 결제버튼의 사용여부를 설정한다.
        /// </summary>
        /// <param name="_bEnable">사용가능 여부</param>
        private void SetBtnUseable(bool _bEnable)
        {
            // Only these four buttons change here; btnDebitCard is not among them.
            this.btnCash.Enabled = _bEnable;
            this.btnCreditCard.Enabled = _bEnable;
            this.btnTerminalCardInput.Enabled = _bEnable;
            this.btnCheck.Enabled = _bEnable;
        }

        /// <summary>
        /// 고객 선택화면을 열어 고객정보를 출력한다.
        /// </summary>
        /// <param name="_cMisu">고객정보 클래스</param>
        /// <returns></returns>
        private bool SearchCustomer(ref Misu _cMisu)
        {
            // The selection dialog is modal, and the using block disposes it after MemberInfo has
            // been read.
            using (POP.ETC.F_SEL_MEM f = new POP.ETC.F_SEL_MEM(false, true))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Because _cMisu is a ref to m_cMisu, the field is replaced as soon as the
                    // dialog returns OK, before loading is tried. A failed load therefore still
                    // leaves a new, unloaded Misu in m_cMisu while the method returns false.
                    _cMisu = new Misu(f.MemberInfo);

                    if (_cMisu.LoadCustomerMisuData() == true)
                    {
                        // A zero balance still returns true. Callers then show the customer but do
                        // not enable the payment buttons.
                        if (_cMisu.AccountReceivableAmount == 0)
                        {
                            ShowMsg(clsConfig.getmsg("1308"), clsConfig.getmsg("9086") ?? "");
                        }
                        else
                        {
                            // The message is text 9085, then " : ", then the balance formatted
                            // with the price format.
                            ShowMsg(clsConfig.getmsg("1308"), string.Format(clsConfig.getmsg("9085") + " : " + _cMisu.AccountReceivableAmount.ToString(m_strPriceFormat)));
                        }

                        return true;
                    }
                    else
                    {
                        ShowErrorMsg(clsConfig.getmsg("1240"));
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 고객 선택화면을 열어 고객정보를 출력한다.
        /// </summary>
        /// <param name="_cMisu">고객정보 클래스</param>
        /// <returns></returns>
        private bool SearchCustomer(ref Misu _cMisu, string customercode)
        {
            // Works like the dialog overload, but looks the member up directly with SearchMemCode,
            // so no window is shown. On a successful lookup it also replaces m_cMisu through the
            // ref before loading.
            using (POP.ETC.F_SEL_MEM f = new POP.ETC.F_SEL_MEM("", true))
            {
                if (f.SearchMemCode(customercode) == true)
                {
                    _cMisu = new Misu(f.MemberInfo);

                    if (_cMisu.LoadCustomerMisuData() == true)
                    {
                        if (_cMisu.AccountReceivableAmount == 0)
                        {
                            ShowMsg(clsConfig.getmsg("1308"), clsConfig.getmsg("9086") ?? "");
                        }
                        else
                        {
                            ShowMsg(clsConfig.getmsg("1308"), string.Format(clsConfig.getmsg("9085") + " : " + _cMisu.AccountReceivableAmount.ToString(m_strPriceFormat)));
                        }

                        return true;
                    }
                    else
                    {
                        ShowErrorMsg(clsConfig.getmsg("1240"));
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// 일자와 전표번호로 과거 미수금 정산 결과를 검색하여 일시적인 정산버튼을 생성한다.
        /// </summary>
        /// <param name="_strHDate">정산일자</param>
        /// <param name="_strHNO">정산전표번호</param>
        private void LoadCustomerSettleMisuInfo(string _strHDate, string _strHNO)
        {
            // Loads the settled records for one settlement date and slip number into m_cMisu, then
            // rebuilds the prepaid buttons from them. A failed load shows error 1240 and leaves
            // the buttons unchanged.
            if (this.m_cMisu.LoadSettleMisuData(_strHDate, _strHNO) == true)
            {
                SetCustomerSettleMisu(this.m_cMisu);
            }
            else
            {
                ShowErrorMsg(clsConfig.getmsg("1240"));
            }
        }

        /// <summary>
        /// 서버와 연동하여 검색한 고객의 미수금 결과를 출력한다.
        /// </summary>
        /// <param name="_cMisu"></param>
        private void SetCustomerSettleMisu(Misu _cMisu)
        {
            const string BUTTON_VISIBED_CONTROL_NAME = "btnPrepayed";
            // Row i-1 of SettleMisuData goes to button btnPrepayed{i}, for i from 1 to 9. With 3
            // rows, buttons 1–3 are shown and filled, and buttons 4–9 are hidden with their Tag
            // cleared. Rows after the ninth are not shown.
            for (int i = 1; i < 10; i++)
            {
                if (_cMisu.SettleMisuData.Rows.Count >= i)
                {
                    SettlePrepayButton btn = (SettlePrepayButton)this.pnlCenter.Controls[BUTTON_VISIBED_CONTROL_NAME + i.ToString()];
                    if (btn == null)
                    {
                        // A missing button ends the whole method, so buttons with higher numbers
                        // keep their earlier state.
                        return;
                    }

                    btn.Visible = true;
                    // The Tag holds the row itself, so later handlers can read the settlement
                    // record from the button.
                    btn.Tag = _cMisu.SettleMisuData.Rows[i - 1];

                    // The pay type is upper-cased before matching. A type not listed here keeps
                    // the button's previous icon and text, but it still gets a new BottomText
                    // below.
                    switch (_cMisu.SettleMisuData.Rows[i - 1]["pay_type"].ToString().ToUpper())
                    {
                        case "PY100":               //현금 선불
                            // APPTYPE "5" picks the "_off" icon and any other value the "_on"
                            // icon; the caption is the same either way.
                            if (_cMisu.SettleMisuData.Rows[i - 1]["APPTYPE"].ToString() == "5")
                            {
                                btn.IconImage = (Image)IconResource.ResourceManager.GetObject("BL400_off");
                                btn.Text = ZENMETOR.Util.clsConfig.getmsg("1584");
                            }
                            else
                            {
                                btn.IconImage = (Image)IconResource.ResourceManager.GetObject("BL400_on");
                                btn.Text = ZENMETOR.Util.clsConfig.getmsg("1584");
                            }
                            break;
                        case "PY101":               //카드 선불
                            // For card prepayments, apptype "1" or "3" uses caption 1460 and
                            // apptype "6" uses caption 5784. Any other apptype leaves the icon and
                            // caption as they were.
                            if (_cMisu.SettleMisuData.Rows[i - 1]["apptype"].ToString() == "1" || _cMisu.SettleMisuData.Rows[i - 1]["apptype"].ToString() == "3")
                            {
                                if (_cMisu.SettleMisuData.Rows[i - 1]["APPTYPE"].ToString() == "5")
                                {
                                    btn.IconImage = (Image)IconResource.ResourceManager.GetObject("BL401_off");
                                    btn.Text = clsConfig.getmsg("1460");
                                }
                                else
                                {
                                    btn.IconImage = (Image)IconResource.ResourceManager.GetObject("BL401_on");
                                    btn.Text = clsConfig.getmsg("1460");
                                }
                            }
                            else if (_cMisu.SettleMisuData.Rows[i - 1]["apptype"].ToString() == "6")
                            {
                                if (_cMisu.SettleMisuData.Rows[i - 1]["APPTYPE"].ToString() == "5")
                                {
                                    btn.IconImage = (Image)IconResource.ResourceManager.GetObject("BL401_off");
                                    btn.Text = clsConfig.getmsg("5784");
                                }
                                else
                                {
                                    btn.IconImage = (Image)IconResource.ResourceManager.GetObject("BL401_on");
                                    btn.Text = clsConfig.getmsg("5784");
                                }
                            }
                            break;
                        case "PY102":                       //수표 선불
                            if (_cMisu.SettleMisuData.Rows[i - 1]["APPTYPE"].ToString() == "5")
                            {
                                btn.IconImage = (Image)IconResource.ResourceManager.GetObject("BL402_off");
                                btn.Text = ZENMETOR.Util.clsConfig.getmsg("1586");
                            }
                            else
                            {
                                btn.IconImage = (Image)IconResource.ResourceManager.GetObject("BL402_on");
                                btn.Text = ZENMETOR.Util.clsConfig.getmsg("1586");
                            }
                            break;
                    }

                    // The approved amount is converted with str2float, then formatted with the
                    // price format, for the line under the caption.
                    btn.BottomText = clsUtil.str2float(_cMisu.SettleMisuData.Rows[i - 1]["appamt"], false).ToString(m_strPriceFormat);
                }
                else
                {
                    // This branch reads the indexer result with no null check, so every button
                    // from btnPrepayed1 to btnPrepayed9 must exist in pnlCenter when rows run
                    // short.
                    this.pnlCenter.Controls[BUTTON_VISIBED_CONTROL_NAME + i.ToString()].Visible = false;
                    ((SettlePrepayButton)this.pnlCenter.Controls[BUTTON_VISIBED_CONTROL_NAME + i.ToString()]).Tag = null;
                }
            }

        }

        #region Pay Type Button Events
        /// <summary>
        /// Each button maps to one pay-type and card-type pair; for example, btnDebitCard sends
        /// DEBIT with CardType.CARD.
        /// </summary>
        private void btnCash_Click(object sender, EventArgs e)
        {
            TryPay(PayType.PayTypeName.CASH, PayType.CardType.EMPTY);
        }

        private void btnCreditCard_Click(object sender, EventArgs e)
        {
            TryPay(PayType.PayTypeName.CARD, PayType.CardType.CARD);
        }

        private void btnCardMan_Click(object sender, EventArgs e)
        {
            TryPay(PayType.PayTypeName.CARD, PayType.CardType.SUGICARD);
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            TryPay(PayType.PayTypeName.CHECK, PayType.CardType.EMPTY);
        }

        private void btnDebitCard_Click(object sender, EventArgs e)
        {
            TryPay(PayType.PayTypeName.DEBIT, PayType.CardType.CARD);
        }

        #endregion

        #endregion

        /// <summary>
        /// 결제수단버튼을 클릭시 결제화면을 열고 결제내역을 저장한 후 다시 미수금 결과를 다시 조회해서 출력화면을 갱신한다.
        /// </summary>
        /// <param name="_enmPayTypeName">결제수단(PayType.PayTypeName), 설정 가능한 값 : CASH, CARD, DEBIT(C0007 : 9900), CHECK</param>
        /// <param name="_enmCardType">카드구분(PayType.CardType), 설정 가능한 값 : EMPTY, CARD, SUGICARD</param>
        private void TryPay(PayType.PayTypeName _enmPayTypeName, PayType.CardType _enmCardType)
        {
            // With no customer yet, the search dialog opens first. If that still leaves m_cMisu
            // null, nothing is paid. A search whose load failed leaves a non-null m_cMisu, so the
            // method carries on with it.
            if (this.m_cMisu == null)
            {
                btnSearchCustomer_Click(null, null);

                if (this.m_cMisu == null)
                {
                    return;
                }
            }

            // A zero balance stops here, before any tender form is created.
            if (this.m_cMisu.AccountReceivableAmount == 0)
            {
                using (F_BAS_MESSAGE oSendBox = new F_BAS_MESSAGE(string.Empty, "There is no Balance remaining"))
                    oSendBox.ShowDialog();
                return;
            }

            POSForm f = null;
            Models.PAYINFO sPayInfo = new Models.PAYINFO();

            // tranHouse is set before any tender form is created.
            tranHouse = true;

            // Every tender form gets the full receivable amount. f is created only for CASH,
            // CHECK, DEBIT, and CARD with CardType CARD or SUGICARD, so callers must pass one of
            // these combinations.
            switch (_enmPayTypeName)
            {
                case PayType.PayTypeName.CASH:
                    f = new F_CALC_CASH_N(this.m_cMisu.AccountReceivableAmount, false, false);
                    break;
                case PayType.PayTypeName.CARD:
                    if (_enmCardType == PayType.CardType.CARD)
                    {
                        f = new F_CALC_CARD_N(PayPlus.Tender_Type.CreditCard, F_CALC_CARD_N.TTYPE.SALE, this.m_cMisu.AccountReceivableAmount, string.Empty, false, "HOUSE", "", 0);
                    }
                    else if (_enmCardType == PayType.CardType.SUGICARD)
                    {
                        // The reference string is the current date as yyMMdd followed by the
                        // customer code.
                        f = new F_CALC_CARD2_N(this.m_cMisu.AccountReceivableAmount, false, false, DateTime.Now.ToString("yyMMdd") + this.m_cMisu.CustomerCode, Models.Enum.PaymentLocalSource.HouseAccount);
                    }
                    break;
                case PayType.PayTypeName.CHECK:
                    f = new F_CALC_CHECK_N(this.m_cMisu.AccountReceivableAmount, false);
                    break;
                case PayType.PayTypeName.DEBIT:
                    f = new F_CALC_CARD_N(PayPlus.Tender_Type.Debit, F_CALC_CARD_N.TTYPE.SALE, this.m_cMisu.AccountReceivableAmount, string.Empty, false, "", "", 0);
                    break;
            }

            if (f.ShowDialog() == DialogResult.OK)
            {
                // GetResult is chosen by the form's runtime type. If no type matches, sPayInfo
                // stays the default instance created above.
                if (f is F_CALC_CASH_N)
                {
                    sPayInfo = ((F_CALC_CASH_N)f).GetResult();
                }
                else if (f is F_CALC_CARD_N)
                {
                    sPayInfo = ((F_CALC_CARD_N)f).GetResult();
                }
                else if (f is F_CALC_CARD2_N)
                {
                    sPayInfo = ((F_CALC_CARD2_N)f).GetResult();
                }
                else if (f is F_CALC_CHECK_N)
                {
                    sPayInfo = ((F_CALC_CHECK_N)f).GetResult();
                }

                string strInsertHDate = string.Empty;
                string strInsertedHNO = string.Empty;
                string strInsertSNO = string.Empty;
                // On success, InsertCustomerAccount fills in the date, slip number and SNO through
                // ref, and printReceipt gets all three. A false result returns at once, with no
                // receipt and no refresh.
                bool isSuccess = InsertCustomerAccount(_enmPayTypeName, _enmCardType, this.m_cMisu, sPayInfo, ref strInsertHDate, ref strInsertedHNO, ref strInsertSNO);

                if (isSuccess == false)
                {
                    return;
                }

                // Passes reprint as false, since this is the first print for the payment just
                // saved.
                printReceipt(_enmPayTypeName, _enmCardType, sPayInfo, strInsertHDate, strInsertedHNO, strInsertSNO, this.m_cMisu.CustomerCode, false);

                // The balance is reloaded first, so the check below uses the amount left after
                // this payment. The prepaid buttons and the history are refreshed after it.
                LoadCustomerInfo();
                LoadCustomerSettleMisuInfo(this.m_strHDate, this.m_strHNO);
                SetSettlementHistory(this.m_cMisu.CustomerCode);

                if (this.m_cMisu.AccountReceivableAmount == 0)
                {
                    // Setting DialogResult closes the form when it was opened with ShowDialog, so
                    // a settled balance ends the screen.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // A part payment keeps the form open and shows the balance still owed.
                    using (F_BAS_MESSAGE oSendBox = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), string.Format("Remaining Balance : {0}", clsUtil.str2float(this.m_cMisu.AccountReceivableAmount, false).ToString(m_strPriceFormat))))
                        oSendBox.ShowDialog();
                }
            }
            else
            {
                // Cancelling the tender form also sets this form's result to Cancel, which closes
                // it when it is shown modally.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Reset to an empty string by the constructor.
        /// </summary>
        string receiptNo = string.Empty;

        /// <summary>
        /// The receipt is printed directly when the R00 printer driver check passes and the receipt
        /// print mode is not screen. Otherwise the lines are built by MakeAccountAmountPrint and
        /// sent to Printout at the end. Cash and check open the cash drawer first and, after
        /// printing, show the change if there is any.
        /// </summary>
        public void printReceipt(PayType.PayTypeName _enmPayTypeName, PayType.CardType _enmCardType, Models.PAYINFO sPayInfo, string strInsertedHDate, string strInsertedHNO, string strInsertSNO, string customerCode, bool reprint)
        {
            ArrayList CreditCardReceipt = new ArrayList();

            if (_enmPayTypeName == PayType.PayTypeName.CASH || _enmPayTypeName == PayType.PayTypeName.CHECK)
            {

                // The drawer opens before any print step, so it opens even when building the
                // receipt then fails.
                Program.clsOrdCommon.CASHOPEN(new string[] { "CASH" });

                if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")))
                {
                    if (DorteRel.Helper.Util.GetPrintMode(Models.Enum.PrintTo.Receipt) != Models.Enum.PrintModeEnum.PrintModeScreen)
                        DirectAccountAmountPrint("Customer", customerCode, sPayInfo, _enmPayTypeName, _enmCardType, strInsertedHDate, strInsertedHNO, strInsertSNO, reprint);
                    else
                        CreditCardReceipt = MakeAccountAmountPrint("Customer", customerCode, sPayInfo, _enmPayTypeName, _enmCardType, strInsertedHDate, strInsertedHNO, strInsertSNO, reprint);
                }
                else
                    CreditCardReceipt = MakeAccountAmountPrint("Customer", customerCode, sPayInfo, _enmPayTypeName, _enmCardType, strInsertedHDate, strInsertedHNO, strInsertSNO, reprint);

                // The change message is shown only for a positive dchange, and it appears after
                // the customer copy has been printed or built.
                if (sPayInfo.dchange > 0)
                    using (F_BAS_MESSAGE oSendBox = new F_BAS_MESSAGE(clsConfig.getmsg("2194"), clsConfig.getmsg("2194") + " : " + sPayInfo.dchange.ToString(m_strPriceFormat), clsConfig.getmsg("5110"), 45f))
                        oSendBox.ShowDialog();
            }
            else if (_enmPayTypeName == PayType.PayTypeName.CARD)
            {
                // A swiped card sale also produces a merchant copy, which is printed straight
                // away. If building it fails, error 5638 is shown but the customer copy is still
                // tried.
                if (_enmCardType == PayType.CardType.CARD)
                {
                    if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")) && DorteRel.Helper.Util.GetPrintMode(Models.Enum.PrintTo.Receipt) != Models.Enum.PrintModeEnum.PrintModeScreen)
                        DirectAccountAmountPrint("Merchant", customerCode, sPayInfo, _enmPayTypeName, _enmCardType, strInsertedHDate, strInsertedHNO, strInsertSNO, reprint);
                    else
                    {
                        ArrayList SubReceipt = MakeAccountAmountPrint("Merchant", customerCode, sPayInfo, _enmPayTypeName, _enmCardType, strInsertedHDate, strInsertedHNO, strInsertSNO, reprint);
                        if (SubReceipt == null)
                            ShowErrorMsg(ZENMETOR.Util.clsConfig.getmsg("5638"));
                        else
                            Program.clsOrdCommon.Printout(SubReceipt);
                    }

                }
                // CreditCardReceipt is still the list created at the top of the method here, so
                // the null test holds and the customer copy is always built when printing is not
                // direct.
                if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")) && DorteRel.Helper.Util.GetPrintMode(Models.Enum.PrintTo.Receipt) != Models.Enum.PrintModeEnum.PrintModeScreen)
                    DirectAccountAmountPrint("Customer", customerCode, sPayInfo, _enmPayTypeName, _enmCardType, strInsertedHDate, strInsertedHNO, strInsertSNO, reprint);
                else if (CreditCardReceipt != null)
                    CreditCardReceipt = MakeAccountAmountPrint("Customer", customerCode, sPayInfo, _enmPayTypeName, _enmCardType, strInsertedHDate, strInsertedHNO, strInsertSNO, reprint);
            }
            else if (_enmPayTypeName == PayType.PayTypeName.DEBIT)
            {
                // Debit follows the cash path, but without opening the drawer or showing change.
                if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")))
                {
                    if (DorteRel.Helper.Util.GetPrintMode(Models.Enum.PrintTo.Receipt) != Models.Enum.PrintModeEnum.PrintModeScreen)
                        DirectAccountAmountPrint("Customer", customerCode, sPayInfo, _enmPayTypeName, _enmCardType, strInsertedHDate, strInsertedHNO, strInsertSNO, reprint);
                    else
                        CreditCardReceipt = MakeAccountAmountPrint("Customer", customerCode, sPayInfo, _enmPayTypeName, _enmCardType, strInsertedHDate, strInsertedHNO, strInsertSNO, reprint);
                }
                else
                    CreditCardReceipt = MakeAccountAmountPrint("Customer", customerCode, sPayInfo, _enmPayTypeName, _enmCardType, strInsertedHDate, strInsertedHNO, strInsertSNO, reprint);
            }

            // MakeAccountAmountPrint returning null shows error 5638. After a direct print, the
            // list is still the empty one from the top of the method, so it passes this test and
            // goes to Printout.
            if (CreditCardReceipt == null)
            {
                ShowErrorMsg(clsConfig.getmsg("5638"));
                return;
            }
            else
                Program.clsOrdCommon.Printout(CreditCardReceipt);
        }

        /// <summary>
        /// 결제정보가 갱신되는 경우 고객 정보를 조회하여 출력을 갱신한다.
        /// </summary>
        private void LoadCustomerInfo()
        {
            // Reloads data into the same Misu object. If that fails, error 1240 is shown and the
            // labels keep their old values, while TryPay reads AccountReceivableAmount from
            // whatever this object holds.
            if (this.m_cMisu.LoadCustomerMisuData() == true)
            {
                SetCustomerInfo(this.m_cMisu);
            }
            else
            {
                ShowErrorMsg(clsConfig.getmsg("1240"));
            }
        }
    }
}
