using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.Settle
{
    /// <summary>
    /// The card tender dialog's state and constructors: the other parts of F_CALC_CARD_N read
    /// these members and no part declared them.
    /// </summary>
    public partial class F_CALC_CARD_N : POSForm
    {
        private System.ComponentModel.IContainer components = null;

        // The key the stored card numbers are encrypted with; F_SALE_LIST_N searches them with it.
        private const string _EncryptionKey = "CARD_KEY_PLACEHOLDER";

        private PayPlus.Tender_Type _TenderType;
        private TTYPE m_ttype;
        private double m_dorgbal;
        private decimal m_tax;
        private string m_strorgfullnum = "";
        private string m_CheckNo = "";
        private string m_Token = "";
        private string m_HouseAccount = "";
        private DataRow drHouseAccount;

        // the original card values a void shows when no original full number is given
        private string m_strIDSTR = "";
        private string m_strExpDate = "";
        private string m_strCardCompany_Name = "";
        private string m_strAPPNO = "";

        private Models.PAYINFO m_payinfo;
        private Models.SCHKINFO m_chkinfo;
        private PayPlus.CardInfo cardInfo = new PayPlus.CardInfo();
        private PayPlus.CardInfo cardInfoTimeout;
        private CardParser m_cp = new CardParser();
        private TRACKUSE m_tuse;
        private string m_text = "";
        private bool m_swipe;
        private int focusidx;
        private int CurrentInputLanguageIndex;

        private string vncode2 = "";
        private string vncodeTimeout = "";
        private int TimeoutCount;
        private System.Timers.Timer _timer = new System.Timers.Timer();
        private bool bTryVoidFlag;

        private string m_cancelrefno = "";
        private string m_historyid_original = "";
        private string m_historyid_new = "";
        private string m_origSaleDate = "";

        private string m_OrigAcctNum = "";
        private string m_OrigExpiryDate = "";
        private string m_OrigAuthID = "";
        private string m_OrigLocalDateTime = "";
        private string m_OrigTranDateTime = "";
        private string m_OrigSTAN = "";
        private string m_OrigRespCode = "";
        private string m_OrigRefNum = "";
        private string m_OrigACI = "";
        private string m_OrigPOSEntryMode = "";
        private string m_OrigTransID = "";
        private string m_OrigDiscProcCode = "";
        private string m_OrigDiscPOSEntry = "";
        private string m_OrigDiscRespCode = "";
        private string m_OrigDiscPOSData = "";
        private string m_OrigDiscTransQualifier = "";
        private string m_OrigDiscNRID = "";
        private string m_OrigAmExPOSData = "";
        private string m_OrigAmExTranID = "";
        private string m_OrigBanknetData = "";

        private string NameOnCard = "";
        private string ExpirationDate = "";

        /// <summary>True when the card was swiped rather than keyed in.</summary>
        public bool IsSwiped;

        /// <summary>The check being settled.</summary>
        public Models.SCHKINFO CheckInfo
        {
            set { m_chkinfo = value; }
        }

        /// <summary>
        /// Sale, return or void of an amount. strorgfullnum is the original payment's full number
        /// (empty for a sale); checkNo is the check number, or "HOUSE" for a house-account payment.
        /// </summary>
        public F_CALC_CARD_N(PayPlus.Tender_Type tenderType, TTYPE ttype, double amount, string strorgfullnum, bool isReturn, string checkNo, string token, decimal tax)
        {
            InitializeComponent();
            _TenderType = tenderType;
            m_ttype = ttype;
            m_strorgfullnum = strorgfullnum;
            m_CheckNo = checkNo;
            m_HouseAccount = checkNo;
            m_Token = token;
            m_tax = tax;
            m_dorgbal = amount;

            string format = "";
            clsConfig.getformat("110", ref format);
            lblOrgBal.Text = amount.ToString(format);
            m_payinfo.dorgbal = amount;
            txtRECV.setvalue(amount);
            CurrentInputLanguageIndex = Math.Max(0, InputLanguage.InstalledInputLanguages.IndexOf(InputLanguage.CurrentInputLanguage));

            // The card reader's track sentinels and separators (pipe-separated, one per track),
            // and which tracks it reads (comma-separated flags), come from the POS unit M00.
            DataTable unitTable = new DataTable();
            SqlCommand unitCommand = new SqlCommand();
            unitCommand.Parameters.AddWithValue("@pos_id", clsUtil.getposid());
            unitCommand.CommandText = "select str1,str2,str3,str4 from posunit where pos_id = @pos_id and unittype = 'M00'";
            clsDBProcess.DBSelect(unitCommand, unitTable);
            foreach (DataRow unitRow in unitTable.Rows)
            {
                string[] startSentinels = unitRow[0].ToString().Split('|');
                string[] endSentinels = unitRow[1].ToString().Split('|');
                string[] fieldSeparators = unitRow[3].ToString().Split('|');
                if (startSentinels.Length == 3 && endSentinels.Length == 3)
                {
                    m_cp.Track1SS = startSentinels[0];
                    m_cp.Track2SS = startSentinels[1];
                    m_cp.Track1ES = endSentinels[0];
                    m_cp.Track2ES = endSentinels[1];
                }
                if (fieldSeparators.Length == 3)
                {
                    m_cp.Track1FS = fieldSeparators[0];
                    m_cp.Track2FS = fieldSeparators[1];
                }
                m_tuse = new TRACKUSE(unitRow[2].ToString());
            }
        }

        /// <summary>
        /// Void of a stored card payment whose values are given (a house account's prepaid
        /// payment: dr is its history row, houseAccount is "HOUSE").
        /// </summary>
        public F_CALC_CARD_N(PayPlus.Tender_Type tenderType, TTYPE ttype, double amount, string idstr, string expDate, string cardCompanyName, string appNo, bool isReturn, DataRow dr, string houseAccount)
            : this(tenderType, ttype, amount, "", isReturn, "", "", decimal.Zero)
        {
            m_strIDSTR = idstr;
            m_strExpDate = expDate;
            m_strCardCompany_Name = cardCompanyName;
            m_strAPPNO = appNo;
            drHouseAccount = dr;
            m_HouseAccount = houseAccount;
        }
    }
}
