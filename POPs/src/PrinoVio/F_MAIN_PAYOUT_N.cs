/*
 * Records one pay-in (G_Type 0) or one expense (G_Type 1) against a cash box, as a new record or
 * as an edit of a stored one. On load, FN_Account_Load reads ACCOUNT rows into a fixed group "70"
 * plus groups keyed by the first two code characters. FN_Btn_Display then pages these onto 9 group
 * buttons and 19 account buttons. The amount path runs through posMaskNetAmt, cboTax and
 * chkIncluded into CalculateTotal, which fills ResultTax, the tax box and txtPrice. Finish
 * validates the selection and then calls FN_Cash_Insert when IsNew is set, or UpdateTrans
 * otherwise. Each of those sends one parameterised SQL batch over CASH, EXPENSE and EXPENSE_TAXES,
 * then reports the result and may print a slip.
 */
using PrintXP.POSPrinter;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using static POPs.Program;
using DorteRel.Common;
using POPs.ETC;
using System.Data.SqlClient;
using System.Data;
using PRINTHILL;
using Models.Enum;
using DorteRel.Repositories;
using DorteRel.Helper;
using POPs.UTIL;
using Models.CSharp;
using Models;

namespace PrinoVio
{
    public partial class F_MAIN_PAYOUT_N : POSForm
    {
        /// <summary>
        /// Constructor for a new record. Gubun becomes G_Type and picks the pay-in layout (0) or
        /// the expense layout (1). FN_Btn_Init must follow InitializeComponent, because it gathers
        /// the button fields that InitializeComponent creates into arrays. IsNew = true makes the
        /// Finish paths call FN_Cash_Insert.
        /// </summary>
        public F_MAIN_PAYOUT_N(int Gubun, string CashBox)
            : base(true)
        {
            InitializeComponent();

            // G_Type is set before FN_Btn_Init because that method reads it to decide whether the
            // Cash and Other payment buttons become visible.
            G_Type = Gubun;
            G_CashBox = CashBox;
            FN_Btn_Init();

            // NameStr is the name column placed in the account SELECT: NAME under the KOR language
            // setting and NAME2 otherwise. FN_Account_Load makes the same language test again when
            // it reads names out of the rows.
            if (clsConfig.CFLang == "KOR")
            {
                NameStr = "NAME";
            }
            else
            {
                NameStr = "NAME2";
            }

            IsNew = true;

            FN_Text();
        }

        /// <summary>
        /// Constructor for editing. For G_Type 0, _hdate and _hno key the CASH row being edited.
        /// For G_Type 1 they key the EXPENSE row, and cashHdate and cashHno key the CASH row
        /// written with it when it was paid in cash. LoadTransaction reads these keys on load, and
        /// UpdateTrans rewrites the rows under them.
        /// </summary>
        public F_MAIN_PAYOUT_N(string _hdate, string _hno, string cashHdate, string cashHno, int Gubun, string CashBox, string _paymentMethod = null)
            : base(true)
        {
            InitializeComponent();

            G_Type = Gubun;
            G_CashBox = CashBox;
            FN_Btn_Init();
            if (clsConfig.CFLang == "KOR")
            {
                NameStr = "NAME";
            }
            else
            {
                NameStr = "NAME2";
            }
            Hdate = _hdate;
            Hno = _hno;
            CashHdate = cashHdate;
            CashHno = cashHno;

            // Restores the stored payment method for an expense. A method equal to "cash" in any
            // letter case checks the Cash button; any other name checks the Other button.
            if (Gubun == 1)
            {
                payout_paymentMethod = _paymentMethod;

                if (_paymentMethod.ToLower().Equals("cash"))
                {
                    // Checking the button raises btnPayCash_CheckedChanged, which unchecks Other
                    // and sets payout_paymentMethod to "Cash".
                    btnPayCash.Checked = true;
                }
                else
                {
                    // The handler is detached so that checking Other here does not open the
                    // payment-method picker. The stored name is already held in
                    // payout_paymentMethod. The handler is attached again afterwards so later
                    // clicks by the user still open the picker.
                    btnPayOther.CheckedChanged -= btnPayOther_CheckedChanged;
                    btnPayOther.Checked = true;
                    btnPayOther.CheckedChanged += btnPayOther_CheckedChanged;
                }
            }

            // IsNew = false makes every Finish path call UpdateTrans instead of inserting a new
            // row.
            IsNew = false;

            FN_Text();
        }

        /// <summary>
        /// 0 selects pay-in behaviour and 1 selects expense behaviour. Saving stores it as
        /// CASH_TYPE G_Type + 1, so the stored values are "1" and "2".
        /// </summary>
        int G_Type;

        /// <summary>
        /// dtPay holds the ACCOUNT rows. srt_AcGroup maps each two-character group code to its list
        /// of Accounts. arrGroupName holds the Groups in display order, and slot i on group page p
        /// reads index i + p*9.
        /// </summary>
        private DataTable dtPay = new DataTable();
        private SortedList<string, ArrayList> srt_AcGroup = new SortedList<string, ArrayList>();
        private ArrayList arrAcGroup = new ArrayList();
        private ArrayList arrGroupName = new ArrayList();

        /// <summary>
        /// G_Text is the digit buffer fed by the keypad and key handlers; new digits stop once it
        /// reaches G_MaxLen characters.
        /// </summary>
        private string G_Text = "";
        private string TG_Text = "";
        private string G_CashBox = "";
        /// <summary>
        /// SelGroup_Code and SelAcco_Code are set by button clicks or by LoadTransaction, and an
        /// empty SelAcco_Code blocks saving. SelMaster_Code is filled from the selection dialog for
        /// accounts whose CustType is "S", and it is written to CASH.MASTCODE.
        /// </summary>
        private string SelGroup_Code = "";
        private string SelAcco_Code = "";
        private string SelMaster_Code = "";
        private string SelMaster_Name = "";

        private string NameStr = "";

        /// <summary>
        /// Built in FN_Btn_Init. Index i is the slot on the current page, and each button's Name is
        /// reused to carry the code shown in that slot.
        /// </summary>
        private RadioButton[] rbtnGroup;
        private RadioButton[] rbtnAcc;

        /// <summary>
        /// clsConfig.getformat fills these in Load. StrFormat formats the total in CalculateTotal,
        /// and G_Flen scales stored amounts into G_Text in LoadTransaction. G_MaxLen is overwritten
        /// with 15 right after the call.
        /// </summary>
        private string StrFormat = "";
        private int G_MaxLen = 0;
        private int G_Flen = 0;
        private string G_UpType = "";

        /// <summary>
        /// Output of CalculateTotal, null when no tax is selected. The save methods read its
        /// TaxAmount, its tax state and its per-tax values for the EXPENSE_TAXES rows.
        /// </summary>
        public TaxCalcResult ResultTax { get; set; }
        private Font font = new Font("Arial", 12, FontStyle.Bold);
        private StringFormat drawFormat = new StringFormat();

        /// <summary>
        /// One account button entry. A CustType of "S" makes btnAccount_Click ask for a master
        /// code.
        /// </summary>
        public struct Accounts
        {
            public string Name;
            public string CustType;
            public string Code;
        }
        /// <summary>
        /// acc and Gro are scratch values reused while loading. Both are structs, so every
        /// ArrayList.Add boxes a separate copy, and later reassignments do not change entries
        /// already added.
        /// </summary>
        Accounts acc;

        public struct Groups
        {
            public string Code;
            public string Name;
        }
        Groups Gro;

        /// <summary>
        /// Zero-based page counters. MaxPage_Group is set with integer division and MaxPage_Acc
        /// with a ceiling, and FN_Btn_SideCheck compares each counter against its maximum in a
        /// different way to match.
        /// </summary>
        int CurPage_Acc = 0;
        int MaxPage_Acc = 0;
        int CurPage_Group = 0;
        int MaxPage_Group = 0;

        double NetAmount = 0.0;
        double TaxAmount = 0.0;

        /// <summary>
        /// IsNew and the four key strings are fixed by the chosen constructor and decide which rows
        /// LoadTransaction reads and UpdateTrans replaces.
        /// </summary>
        bool IsNew = true;
        string Hdate = String.Empty;
        string Hno = String.Empty;
        string CashHdate = string.Empty;
        string CashHno = string.Empty;

        /// <summary>
        /// Holds "Cash", a name returned by F_SEL_PAYMETHOD, or null. Null blocks saving an
        /// expense. A value equal to "Cash", ignoring case, is what makes the save methods write a
        /// CASH row for an expense and fill the EXPENSE CASHBOX column.
        /// </summary>
        string payout_paymentMethod;

        /// <summary>
        /// Dispatches on the clicked button's Name: clear, OK, close, back, or any other name,
        /// whose Text is appended as a digit. The OK branch saves first and then sends the short
        /// print command list. btnProcess_Click and the keypad Enter case send that list before
        /// saving.
        /// </summary>
        private void btnNum_ClickEvent(object sender, EventArgs e)
        {
            Button click_btn = (Button)sender;
            string sName = click_btn.Name;
            ArrayList arrPrt;

            switch (sName)
            {
                case "btnClear":
                    txtPrice.Text = "";
                    G_Text = "";
                    return;
                // The checks run in this order: empty total, missing payment method for an
                // expense, then no account chosen. Each shows a message looked up by code and
                // stops before any database work.
                case "btnOK":
                    if (txtPrice.Text == "")
                    {
                        using (F_BAS_MESSAGE fr = new F_BAS_MESSAGE(clsConfig.getmsg("1244"), clsConfig.getmsg("1002")))
                        {
                            fr.ShowDialog();
                        }
                        return;
                    }
                    if (G_Type == 1 && payout_paymentMethod == null)
                    {
                        using (F_BAS_MESSAGE fr = new F_BAS_MESSAGE(clsConfig.getmsg("1244"), clsConfig.getmsg("6951")))
                        {
                            fr.ShowDialog();
                        }
                        return;
                    }
                    if (SelAcco_Code == "")
                    {
                        using (F_BAS_MESSAGE fr = new F_BAS_MESSAGE(clsConfig.getmsg("1244"), clsConfig.getmsg("1002")))
                        {
                            fr.ShowDialog();
                        }
                        return;
                    }
                    if (IsNew)
                    {
                        FN_Cash_Insert();
                    }
                    else
                    {
                        UpdateTrans();
                    }
                    arrPrt = new ArrayList();
                    arrPrt.Add("CHECK");
                    arrPrt.Add("PRTF(CASH)");
                    arrPrt.Add("     ");
                    clsOrdCommon.Printout(arrPrt);
                    return;
                case "btnClose":
                    this.DialogResult = DialogResult.Cancel;
                    return;
                case "btnBack":
                    if (G_Text.Length <= 0)
                        return;
                    G_Text = G_Text.Substring(0, G_Text.Length - 1);
                    break;
                default:
                    // Appends the button text to the buffer while it is shorter than G_MaxLen.
                    // This path does not copy the buffer into txtPrice.
                    if (G_Text.Length >= G_MaxLen) return;
                    G_Text = G_Text + click_btn.Text;
                    break;
            }
        }

        /// <summary>
        /// Builds one batch for an edit. For each table involved it copies the current row into a
        /// log table under the next sequence number, deletes it, and inserts the replacement under
        /// the same key. Every statement goes through a single clsDBProcess.DBExec call.
        /// </summary>
        private void UpdateTrans()
        {
            StringBuilder sbQuery = new StringBuilder();
            SqlCommand cmd = new SqlCommand();

            sbQuery.AppendLine(@"DECLARE @SNO INT;");
            sbQuery.AppendLine("");

            // Pay-ins always take the CASH branch. An expense takes it only when its method is
            // "Cash", ignoring case; a null method gives false through the ?? operator.
            if (G_Type == 0 || (G_Type == 1 && (payout_paymentMethod?.Equals("Cash", StringComparison.OrdinalIgnoreCase) ?? false)))
            {
                // A pay-in edits the CASH row keyed by Hdate/Hno itself, while an expense uses the
                // separate CashHdate/CashHno key.
                string _hdate = G_Type == 0 ? Hdate : CashHdate;
                string _hno = G_Type == 0 ? Hno : CashHno;
                // The next log sequence for the key: with log rows SNO 1 and 2 present, @SNO
                // becomes 3; with no rows, ISNULL turns the missing MAX into 0, giving 1.
                sbQuery.AppendLine("SELECT @SNO = ISNULL(MAX(SNO),0)+1 FROM PAYINOUT_LOG WHERE HDATE='" + _hdate + "' AND HNO='" + _hno + "'");
                sbQuery.AppendLine("");

                sbQuery.AppendLine("INSERT INTO PAYINOUT_LOG(HDATE,HNO,SNO,CASHBOX,POS_ID,CASH_TYPE,ACCOUNT_CODE,AMT,REMA,REMB,REMC,REG_EMPCODE,REG_DATE,MASTCODE)"
                                    + " SELECT HDATE,HNO,@SNO,CASHBOX,POS_ID,CASH_TYPE,ACCOUNT_CODE,AMT,REMA,REMB,REMC,REG_EMPCODE,REG_DATE,MASTCODE FROM CASH"
                                    + " WHERE HDATE='" + _hdate + "' AND HNO='" + _hno + "'");
                sbQuery.AppendLine("");

                sbQuery.AppendLine("DELETE FROM CASH WHERE HDATE='" + _hdate + "' AND HNO='" + _hno + "'");
                sbQuery.AppendLine("");

                // Reached when an expense that had no CASH row is now paid in cash. The log copy
                // and delete lines already added use the empty key, and the new CASH row gets a
                // fresh key from FN_HNO_MAX.
                if (string.IsNullOrEmpty(_hdate) && string.IsNullOrEmpty(_hno))
                {
                    var hdhno = FN_HNO_MAX("CASH");
                    _hdate = hdhno.Item1;
                    _hno = hdhno.Item2;
                }

                sbQuery.AppendLine(@"INSERT INTO CASH ( HDATE, HNO, CASHBOX, POS_ID, CASH_TYPE, ACCOUNT_CODE, AMT, MASTCODE, REMA, REG_EMPCODE, REG_DATE ) 
                                                   VALUES ('" + _hdate + "', '" + _hno + @"', @cashbox, @pos_id, @cash_type, @account_code, @total, @mastcode, @rema,'"
                                                   + clsUtil.getempno() + "', GETDATE()  ) ");

                // The second argument of AddWithValue only becomes the initial value, and it is
                // replaced at once through .Value. The parameter's type is then taken from the
                // string assigned.
                cmd.Parameters.AddWithValue("@cashbox", SqlDbType.Char).Value = G_CashBox;
                cmd.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = clsUtil.getposid();
                // CASH_TYPE comes from G_Type + 1: "1" for a pay-in, "2" for an expense.
                cmd.Parameters.AddWithValue("@cash_type", SqlDbType.Char).Value = Convert.ToString(G_Type + 1);
                cmd.Parameters.AddWithValue("@mastcode", SqlDbType.NVarChar).Value = SelMaster_Code;
            }
            else if (G_Type == 1 && !string.IsNullOrEmpty(CashHdate) && !string.IsNullOrEmpty(CashHno))
            {
                // An expense no longer paid in cash keeps no CASH row under its cash key.
                sbQuery.AppendLine("DELETE FROM CASH WHERE HDATE='" + CashHdate + "' AND HNO='" + CashHno + "'");
            }
            // The expense rewrite logs and deletes the EXPENSE row, deletes its EXPENSE_TAXES
            // rows, then inserts both again under the same Hdate/Hno from the current form state.
            if (G_Type == 1)
            {
                var taxInclude = chkIncluded.Checked ? "1" : "0";
                // The tax state is derived from the per-tax values of ResultTax. With no
                // ResultTax, a null list is passed.
                var taxState = Models.TaxValues.DetermineTasStateFromTaxValues(ResultTax?.TaxesValues.Values.ToList());
                var selectedTax = ((TaxCode)cboTax.SelectedItem);
                sbQuery.AppendLine(@"DECLARE @taxRate DECIMAL(18, 5)");
                // @taxRate starts as the computed tax amount, which is 0 when ResultTax is null.
                // For a selected tax item or tax group, the Rate read from the Taxes or TaxGroups
                // row replaces it.
                sbQuery.AppendLine($"SET @taxRate = '{ResultTax?.TaxAmount ?? 0}'");

                // A combo entry that reports IsNone is handled as no tax, so TaxId and TaxType are
                // written as NULL and no Rate lookup is added.
                if (selectedTax.IsNone())
                {
                    selectedTax = null;
                }

                if (selectedTax != null)
                {
                    if (selectedTax.TaxRecordType == TaxRecordEnum.TaxItem)
                    {
                        sbQuery.AppendLine($"   SELECT @taxRate = Rate FROM Taxes WHERE Id = {selectedTax.Id}");
                    }

                    if (selectedTax.TaxRecordType == TaxRecordEnum.Group)
                    {
                        sbQuery.AppendLine($"   SELECT @taxRate = Rate FROM TaxGroups WHERE Id = {selectedTax.Id}");
                    }
                }

                // Puts a zero at the current precision into a blank tax box before @Tax is read
                // from it. Changing that text raises posMaskTax_TextChanged, so CalculateTotal
                // refreshes txtPrice before GetTotalAmt is read further down.
                if (string.IsNullOrWhiteSpace(posMaskTaxamt.Text))
                {
                    posMaskTaxamt.Text = PME_Common.GetNumberByCurrentPrecision(0);
                }

                // Same sequence rule as the CASH log, keyed by the expense's own Hdate/Hno in
                // EXPENSE_LOG.
                sbQuery.AppendLine("SELECT @SNO = ISNULL(MAX(SNO),0)+1 FROM EXPENSE_LOG WHERE HDATE='" + Hdate + "' AND HNO='" + Hno + "'");
                sbQuery.AppendLine("");

                sbQuery.AppendLine("INSERT INTO EXPENSE_LOG(HDATE, HNO, SNO, ACCOUNT_CODE, POS_ID, TAX, InvNo, AMT,NOTE, REG_EMPCODE, REG_DATE, PaymentMethod, IsTaxInclusive, TaxId, TaxType, CASHBOX,Total)"
                                    + " SELECT HDATE, HNO, @SNO, ACCOUNT_CODE, POS_ID, TAX, InvNo, AMT,NOTE, REG_EMPCODE, REG_DATE, PaymentMethod, IsTaxInclusive, TaxId, TaxType, CASHBOX,Total FROM EXPENSE"
                                    + " WHERE HDATE='" + Hdate + "' AND HNO='" + Hno + "'");

                sbQuery.AppendLine("");

                sbQuery.AppendLine("DELETE FROM EXPENSE WHERE HDATE='" + Hdate + "' AND HNO='" + Hno + "'");
                sbQuery.AppendLine("DELETE FROM EXPENSE_TAXES WHERE HDATE='" + Hdate + "' AND HNO='" + Hno + "'");
                sbQuery.AppendLine("");

                // AMT receives the net amount through @amt and Total receives GetTotalAmt written
                // into the text. CASHBOX gets G_CashBox only for a "Cash" method and NULL for
                // anything else.
                sbQuery.AppendLine("INSERT INTO EXPENSE ( HDATE, HNO, ACCOUNT_CODE, POS_ID, TAX, InvNo, AMT,NOTE, REG_EMPCODE, REG_DATE,PaymentMethod, IsTaxInclusive, TaxState, TaxId, TaxType, CASHBOX, TaxRate,Total)"
                                    + $@" VALUES ('{Hdate}', '{Hno}', @account_code, '{clsUtil.getposid()}', @Tax, @InvNo, @amt,@rema, @EmpCode, GETDATE(), @payMethod, '{taxInclude}', {taxState}"
                                    + " , " + (selectedTax == null ? "NULL" : (selectedTax.Id.ToString()))
                                    + " ," + (selectedTax == null ? "NULL" : ((int)selectedTax.TaxRecordType).ToString())
                                    + (payout_paymentMethod?.Equals("Cash", StringComparison.OrdinalIgnoreCase) ?? false ? " , '" + G_CashBox + "'" : " , NULL")
                                    + @" , @taxRate, '" + GetTotalAmt().ToString() + "'"
                                    + ")");
                sbQuery.AppendLine("");

                // Rewrites one EXPENSE_TAXES row per entry in ResultTax under the expense key;
                // nothing is added when ResultTax is null.
                AppendInsertTaxesQuery(sbQuery, Hdate, Hno, SelAcco_Code);
                sbQuery.AppendLine("");

                // In this path the stored TAX is parsed from the tax text box, while
                // FN_Cash_Insert takes it from ResultTax.TaxAmount.
                cmd.Parameters.AddWithValue("@Tax", SqlDbType.Decimal).Value = clsUtil.str2float(posMaskTaxamt.Text, false);
                cmd.Parameters.AddWithValue("@InvNo", SqlDbType.NVarChar).Value = txtInvNo.Text;
                cmd.Parameters.AddWithValue("@EmpCode", SqlDbType.NVarChar).Value = clsUtil.getempno();
                cmd.Parameters.AddWithValue("@payMethod", SqlDbType.NVarChar).Value = payout_paymentMethod;
            }

            // Parameters shared by both tables. CASH stores @total in AMT, whereas EXPENSE stores
            // @amt, the net amount, in AMT. @rema goes through ToSqlString before use.
            cmd.Parameters.AddWithValue("@rema", SqlDbType.NVarChar).Value = txtMemo.Text.ToSqlString();
            cmd.Parameters.AddWithValue("@amt", SqlDbType.VarChar).Value = GetAmt().ToString();
            cmd.Parameters.AddWithValue("@total", SqlDbType.VarChar).Value = GetTotalAmt().ToString();
            cmd.Parameters.AddWithValue("@account_code", SqlDbType.Char).Value = SelAcco_Code;

            cmd.CommandText = sbQuery.ToString();

            // A DBExec result of 0 is treated as success. Only then are the confirmation message,
            // DialogResult = OK and the optional slip handled, and any exception after that is
            // discarded.
            var result = clsDBProcess.DBExec(cmd);

            try
            {
                if (result == 0)
                {
                    if (G_Type == 0)
                    {
                        using (F_BAS_MESSAGE fr = new F_BAS_MESSAGE(clsConfig.getmsg("1548"), clsConfig.getmsg("1548")))
                        {
                            fr.ShowDialog();
                        }
                    }
                    else
                    {
                        using (F_BAS_MESSAGE fr = new F_BAS_MESSAGE(clsConfig.getmsg("1549"), clsConfig.getmsg("1549")))
                        {
                            fr.ShowDialog();
                        }
                    }
                    // Setting DialogResult on a modal form closes it once the handler returns, so
                    // the printing below still runs first.
                    this.DialogResult = DialogResult.OK;

                    // Prints only when field 5 of CF124 is "1". DirectPrint is used when the R00
                    // driver check passes and the report print mode is not Textile; otherwise the
                    // text list from print() goes to clsOrdCommon.Printout.
                    if (!string.IsNullOrEmpty(clsConfig.codevals("CF124", 5)) && clsConfig.codevals("CF124", 5) == "1")
                    {
                        if (DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && DorteRel.Helper.Util.GetPrintMode(PrintTo.Report) != Models.Enum.PrintModeEnum.Textile)
                        {
                            DirectPrint();
                        }
                        else
                        {
                            clsOrdCommon.Printout(print());
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the chosen tax id and record type into the BAS_D row SR/108, which LoadTaxes
        /// reads as the default for new expenses. Only FN_Cash_Insert calls it, so editing a record
        /// leaves the default unchanged.
        /// </summary>
        private void AppendSaveTaxPreferanceQuery(StringBuilder sbQuery)
        {
            if (cboTax.SelectedItem is TaxCode taxCode)
            {
                sbQuery.AppendLine($"UPDATE BAS_D SET FILED1='{taxCode.Id}', FILED2='{(int)taxCode.TaxRecordType}' WHERE BASH_CODE = 'SR' AND BASD_CODE = 108");
            }
        }

        private void FN_Text()
        {
            btnMemo.Text = clsConfig.getmsg("5037");
        }

        /// <summary>
        /// The array lengths of 9 and 19 must match the loop bounds in FN_Btn_Enabled and
        /// FN_Btn_Display and the page multipliers there.
        /// </summary>
        private void FN_Btn_Init()
        {
            rbtnGroup = new RadioButton[9] { rbtnGroup01, rbtnGroup02, rbtnGroup03, rbtnGroup04, rbtnGroup05, rbtnGroup06, rbtnGroup07, rbtnGroup08, rbtnGroup09 };
            rbtnAcc = new RadioButton[19] { btn01, btn02, btn03, btn04, btn05, btn06, btn07, btn08, btn09, btn10, btn11, btn12, btn13, btn14, btn15, btn16, btn17, btn18, btn19 };

            if (G_Type == 1)
            {
                btnPayCash.Visible = true;
                btnPayOther.Visible = true;
            }
        }

        private void picTitle_Paint(object sender, PaintEventArgs e)
        {
            Panel panel = (Panel)sender;
            Graphics grp = e.Graphics;
            drawFormat.Alignment = StringAlignment.Near;
        }

        /// <summary>
        /// The order matters. Accounts load before any button is filled. FN_Btn_Display(2) fills
        /// page 0, and with no group chosen yet the account buttons stay cleared. FN_Btn_Enabled(3)
        /// disables txtPrice until an account is picked. LoadTransaction runs last so that stored
        /// values override the defaults.
        /// </summary>
        private void F_MAIN_PAYOUT_Load(object sender, EventArgs e)
        {
            clsConfig.init();
            clsConfig.getformat("201", ref StrFormat, ref G_MaxLen, ref G_Flen, ref G_UpType);
            G_MaxLen = 15;

            FN_Account_Load();
            FN_Btn_Display(2);
            FN_Btn_Enabled(3);

            txtPrice.Text = "";
            lbTitle.Text = "";

            StringBuilder sbQuery = new StringBuilder();

            // Cash is enabled only when this POS has a CASHIER_BANK row with CASHIER_TYPE 'C' and
            // CLOSE_TYPE 0 whose CASHIERIN is non-blank.
            sbQuery.AppendLine($@"SELECT CASHIERIN FROM [CASHIER_BANK]");
            sbQuery.AppendLine($@"WHERE CASHIER_TYPE = 'C' AND CLOSE_TYPE = 0 AND POS_ID = " + clsUtil.getposid());

            var result = clsDBProcess.DBSelect(sbQuery.ToString(), true);
            if (!string.IsNullOrWhiteSpace(result))
            {
                btnPayCash.Enabled = true;
            }
            else
            {
                btnPayCash.Enabled = false;
            }

            // A pay-in hides invoice, tax and net amount and makes txtPrice editable, so the
            // amount is typed through txtPrice_Click. An expense keeps txtPrice read-only and
            // derives it from the net amount and tax.
            if (G_Type == 0)
            {
                lbTopTitle.Text = clsConfig.getmsg("1510");
                grpInvoice.Visible = false;
                grpTax.Visible = false;
                grpNetAmount.Visible = false;
                txtPrice.ReadOnly = false;
            }
            else
            {
                lbTopTitle.Text = clsConfig.getmsg("1511");
                grpInvoice.Visible = true;
                grpTax.Visible = true;
                chkIncluded.Visible = true;
                grpNetAmount.Visible = true;
                LoadTaxes();
            }

            LoadTransaction();
        }

        /// <summary>
        /// Fills cboTax. For a new expense it also selects the default tax stored in BAS_D SR/108,
        /// and the tax-included box follows that default's IsInclusive flag. dt.Rows[0] expects
        /// that row to exist.
        /// </summary>
        private void LoadTaxes()
        {
            TaxesRepository.BindTaxCombo(cboTax);

            if (IsNew)
            {
                DataTable dt = new DataTable();
                clsDBProcess.DBSelect($"SELECT FILED1, FILED2  FROM BAS_D WHERE BASH_CODE = 'SR' AND BASD_CODE = '108'", dt, true, true);
                var taxDefault = TaxesRepository.SelectTaxCombo(cboTax, dt.Rows[0], "FILED1", "FILED2");
                if (taxDefault != null)
                {
                    if (taxDefault.IsInclusive)
                    {
                        chkIncluded.Checked = true;
                    }
                    else
                    {
                        chkIncluded.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Pay-in accounts have codes starting with 1 or 7, and expense accounts codes starting
        /// with 3, 4 or 7. Both lists drop codes ending in "000", a few listed codes and hidden
        /// rows, and come back sorted by code.
        /// </summary>
        private void FN_Account_Load()
        {
            // 계정코드 Load
            StringBuilder sbQuery = new StringBuilder();

            if (G_Type == 1)
            {
                sbQuery.AppendLine(" SELECT ACCOUNT_CODE, " + NameStr + ", USECHK, CUSTTYPE, FIXMM, REMA, REMB, REMC, REMD, REME ");
                sbQuery.AppendLine(" FROM ACCOUNT ");
                sbQuery.AppendLine(" WHERE (ACCOUNT_CODE LIKE '3%' OR ");
                sbQuery.AppendLine(" ACCOUNT_CODE LIKE '4%' OR ACCOUNT_CODE LIKE '7%' ) AND (RIGHT(ACCOUNT_CODE, 3) <> '000') ");
                sbQuery.AppendLine(" AND ACCOUNT_CODE <> '4206'");
                sbQuery.AppendLine(" AND (HIDE IS NULL OR HIDE = 0)");
                sbQuery.AppendLine(" ORDER BY ACCOUNT_CODE ");
            }
            else
            {
                sbQuery.AppendLine(" SELECT ACCOUNT_CODE, " + NameStr + ", USECHK, CUSTTYPE, FIXMM, REMA, REMB, REMC, REMD, REME ");
                sbQuery.AppendLine(" FROM ACCOUNT ");
                sbQuery.AppendLine(" WHERE (ACCOUNT_CODE LIKE '1%' OR ACCOUNT_CODE LIKE '7%' ) ");
                sbQuery.AppendLine(" AND (RIGHT(ACCOUNT_CODE, 3) <> '000') AND ACCOUNT_CODE!= '1234' AND ACCOUNT_CODE!= '1235'");
                sbQuery.AppendLine(" AND (HIDE IS NULL OR HIDE = 0)");
                sbQuery.AppendLine(" ORDER BY ACCOUNT_CODE ");
            }
            // A result of 0 is success. On any other result no groups are built, and the group and
            // account buttons stay empty.
            int intResult = clsDBProcess.DBSelect(sbQuery.ToString(), dtPay, true, true);

            if (intResult == 0)
            {
                // Rows with "00" in characters 3–4 are group headers; the SUBSTRING of a DataTable
                // expression counts from 1. MaxPage_Group counts only those rows: 9 headers give
                // 9/9 = 1, and together with the fixed "70" group that makes 10 entries over pages
                // 0 and 1.
                MaxPage_Group = dtPay.Select("SUBSTRING(ACCOUNT_CODE,3,2) = '00'").GetLength(0) / 9;

                srt_AcGroup.Clear();
                arrGroupName = new ArrayList();
                ArrayList arrAcc_cost;

                // Adds the fixed group "70" first, holding code 7001 for a pay-in, or 7002 and
                // 7003 for an expense. 7003 has CustType "S", so picking it asks for a master
                // code.
                if (G_Type == 0)
                {
                    acc.CustType = "";
                    acc.Name = clsConfig.getmsg("1640");
                    acc.Code = "7001";
                    Gro.Code = "70";
                    Gro.Name = clsConfig.getmsg("1640");

                    arrAcc_cost = new ArrayList();
                    arrAcc_cost.Add(acc);

                    srt_AcGroup.Add("70", arrAcc_cost);
                    arrAcGroup.Add(arrAcc_cost);
                    arrGroupName.Add(Gro);
                }
                else
                {
                    acc.CustType = "";
                    acc.Name = clsConfig.getmsg("1641");
                    acc.Code = "7002";

                    Gro.Code = "70";
                    Gro.Name = clsConfig.getmsg("1641");

                    arrAcc_cost = new ArrayList();
                    arrAcc_cost.Add(acc);
                    arrAcc_cost.Add(new Accounts() { Code = "7003", CustType = "S", Name = clsConfig.getmsg(6415) });

                    srt_AcGroup.Add("70", arrAcc_cost);
                    arrAcGroup.Add(arrAcc_cost);
                    arrGroupName.Add(Gro);
                }

                // For four-character codes a header with prefix "70" would be "7000", which the
                // query removes, so SortedList.Add, which throws on a duplicate key, does not
                // collide with the fixed group.
                DataRow[] rowG = dtPay.Select("SUBSTRING(ACCOUNT_CODE,3,2) = '00'");

                foreach (DataRow row_grp in rowG)
                {
                    arrAcc_cost = new ArrayList();
                    // Collects this header's accounts: every non-header row sharing its first two
                    // characters. For example, header "3100" forms group "31", which gathers
                    // "3105" and "3120".
                    foreach (DataRow row_acc in
                        dtPay.Select("SUBSTRING(ACCOUNT_CODE,3,2) <> '00'  AND SUBSTRING(ACCOUNT_CODE,1,2) = '"
                        + row_grp["ACCOUNT_CODE"].ToString().Substring(0, 2) + "'"))
                    {
                        acc.Code = row_acc["ACCOUNT_CODE"].ToString();
                        if (clsConfig.CFLang == "KOR")
                        {
                            acc.Name = row_acc["NAME"].ToString();
                        }
                        else
                        {
                            acc.Name = row_acc["NAME2"].ToString();
                        }
                        acc.CustType = row_acc["CUSTTYPE"].ToString();
                        arrAcc_cost.Add(acc);
                    }

                    Gro.Code = row_grp["ACCOUNT_CODE"].ToString().Substring(0, 2);
                    if (clsConfig.CFLang == "KOR")
                    {
                        Gro.Name = row_grp["NAME"].ToString();
                    }
                    else
                    {
                        Gro.Name = row_grp["NAME2"].ToString();
                    }

                    // The same list goes into srt_AcGroup under its code and into arrAcGroup in
                    // load order, and the Groups entry into arrGroupName at the matching display
                    // index.
                    srt_AcGroup.Add(row_grp["ACCOUNT_CODE"].ToString().Substring(0, 2), arrAcc_cost);
                    arrAcGroup.Add(arrAcc_cost);
                    arrGroupName.Add(Gro);
                }
            }
        }

        /// <summary>
        /// 페이인 수정시 기존 데이터 불러오기
        /// </summary>
        private void LoadTransaction()
        {
            // A pay-in reads CASH by Hdate/Hno and no expense. An expense reads CASH by
            // CashHdate/CashHno and EXPENSE by Hdate/Hno. A null key is concatenated as an empty
            // string.
            string _hdate = G_Type == 0 ? Hdate : CashHdate;
            string _hno = G_Type == 0 ? Hno : CashHno;
            string _expenseHdate = G_Type == 0 ? null : Hdate;
            string _expenseHno = G_Type == 0 ? null : Hno;

            if ((!string.IsNullOrEmpty(_hdate) && !string.IsNullOrEmpty(_hno))
                ||
                (!string.IsNullOrEmpty(_expenseHdate) && !string.IsNullOrEmpty(_expenseHno)))
            {
                StringBuilder sbQuery = new StringBuilder();
                sbQuery.AppendLine("SELECT * FROM CASH WHERE HDATE='" + _hdate + "' AND HNO='" + _hno + "'");
                sbQuery.AppendLine("SELECT * FROM EXPENSE WHERE HDATE='" + _expenseHdate + "' AND HNO='" + _expenseHno + "'");

                DataSet ds = new DataSet();
                // Both SELECTs run in one batch, so Tables[0] holds CASH rows and Tables[1] holds
                // EXPENSE rows. When both exist, the EXPENSE values overwrite the shared fields.
                int resultCount = clsDBProcess.DBSelect(sbQuery.ToString(), ds, true, true, false);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Dividing by 0.1^G_Flen multiplies by 10^G_Flen, which turns the stored
                    // amount into whole minor units: AMT 12.5 with G_Flen 2 gives about 1250.
                    G_Text = (clsUtil.str2float(ds.Tables[0].Rows[0]["AMT"].ToString(), false) / Math.Pow(0.1, G_Flen)).ToString();
                    txtPrice.Text = clsUtil.str2float(ds.Tables[0].Rows[0]["AMT"].ToString(), false).ToString(PME_Common.PriceFormat);
                    txtMemo.Text = ds.Tables[0].Rows[0]["REMA"].ToString();

                    // The first two characters of the stored account code pick the group, so
                    // FN_Btn_Display(1) can show its accounts with the stored one checked.
                    SelGroup_Code = ds.Tables[0].Rows[0]["ACCOUNT_CODE"].ToString().Substring(0, 2);
                    SelAcco_Code = ds.Tables[0].Rows[0]["ACCOUNT_CODE"].ToString();
                    FN_Btn_Display(1);

                }
                if (ds.Tables[1].Rows.Count > 0)
                {
                    var total = clsUtil.str2float(ds.Tables[1].Rows[0]["AMT"].ToString(), false);

                    // Each text assignment here raises a TextChanged handler that runs
                    // CalculateTotal. That rewrites the tax box and txtPrice from the current
                    // combo and check state, and the lines that follow reassign them from the
                    // stored row. Selecting the stored tax or changing the check can recalculate
                    // once more from the stored net amount.
                    posMaskTaxamt.Text = clsUtil.str2float(ds.Tables[1].Rows[0]["TAX"], false).ToString(PME_Common.PriceFormat);
                    G_Text = (total / Math.Pow(0.1, G_Flen)).ToString();
                    txtInvNo.Text = ds.Tables[1].Rows[0]["InvNo"].ToString();
                    posMaskNetAmt.Text = (total).ToString(PME_Common.PriceFormat);
                    txtPrice.Text = clsUtil.str2float(ds.Tables[1].Rows[0]["TOTAL"].ToString(), false).ToString(PME_Common.PriceFormat);
                    posMaskTaxamt.Text = clsUtil.str2float(ds.Tables[1].Rows[0]["TAX"].ToString(), false).ToString(PME_Common.PriceFormat);
                    txtMemo.Text = ds.Tables[1].Rows[0]["NOTE"].ToString();

                    SelGroup_Code = ds.Tables[1].Rows[0]["ACCOUNT_CODE"].ToString().Substring(0, 2);
                    SelAcco_Code = ds.Tables[1].Rows[0]["ACCOUNT_CODE"].ToString();

                    TaxesRepository.SelectTaxCombo(cboTax, ds.Tables[1].Rows[0], "TaxId", "TaxType");
                    chkIncluded.Checked = ds.Tables[1].Rows[0]["IsTaxInclusive"].ToString() == "1";

                    FN_Btn_Display(1);
                }
            }
        }

        /// <summary>
        /// Modes: 0 clears the group buttons, 1 the account buttons, 2 both, 3 disables txtPrice, 4
        /// enables it. A cleared slot is renamed to its index, so a stale code left in Name cannot
        /// match a selection.
        /// </summary>
        private void FN_Btn_Enabled(int M_Type)
        {
            if (M_Type == 0 || M_Type == 2)
            {
                for (int i = 0; i < 9; i++)
                {
                    rbtnGroup[i].Text = "";
                    rbtnGroup[i].Name = i.ToString();

                    rbtnGroup[i].Checked = false;
                    rbtnGroup[i].Enabled = false;
                }
            }

            if (M_Type == 1 || M_Type == 2)
            {
                for (int i = 0; i < 19; i++)
                {
                    rbtnAcc[i].Text = "";
                    rbtnAcc[i].Name = i.ToString();

                    rbtnAcc[i].Checked = false;
                    rbtnAcc[i].Enabled = false;
                }
            }

            if (M_Type == 3)
            {
                txtPrice.Enabled = false;
            }
            else if (M_Type == 4)
            {
                txtPrice.Enabled = true;
            }
        }

        /// <summary>
        /// Worked numbers: with MaxPage_Group 1, group Right is enabled on page 0 only. With 20
        /// accounts, MaxPage_Acc = ceil(20/19) = 2, and account Right is enabled while CurPage_Acc
        /// &lt; 1, so only pages 0 and 1 can be reached.
        /// </summary>
        private void FN_Btn_SideCheck(int M_Type)
        {
            if (M_Type == 0 || M_Type == 2)
            {
                if (CurPage_Group <= 0)
                    btnGLeft.Enabled = false;
                else
                    btnGLeft.Enabled = true;

                if (CurPage_Group < MaxPage_Group)
                    btnGRight.Enabled = true;
                else
                    btnGRight.Enabled = false;
            }
            if (M_Type == 1 || M_Type == 2)
            {
                if (CurPage_Acc <= 0)
                    btnLeft.Enabled = false;
                else
                    btnLeft.Enabled = true;

                if (CurPage_Acc < MaxPage_Acc - 1)
                    btnRight.Enabled = true;
                else
                    btnRight.Enabled = false;
            }
        }

        /// <summary>
        /// Clears and then refills the chosen button set for the current page. Reading past the end
        /// of a list throws, the catch ends the loop, and the remaining slots stay disabled. With
        /// 10 groups on page 1, slot 0 shows index 9 and slot 1 stops the loop.
        /// </summary>
        private void FN_Btn_Display(int M_Type)
        {
            FN_Btn_Enabled(M_Type);
            FN_Btn_SideCheck(M_Type);

            if (M_Type == 0 || M_Type == 2)
            {
                for (int i = 0; i < 9; i++)
                {
                    try
                    {
                        Groups gr = (Groups)arrGroupName[i + CurPage_Group * 9];

                        rbtnGroup[i].Text = gr.Name;
                        rbtnGroup[i].Name = gr.Code;
                        rbtnGroup[i].Enabled = true;

                        // Rechecks the saved selection when its code lands on the displayed page,
                        // so moving between pages keeps the choice visible.
                        if (rbtnGroup[i].Name == SelGroup_Code)
                        {
                            rbtnGroup[i].Checked = true;
                        }
                    }
                    catch
                    {
                        break;
                    }
                }
            }
            if (M_Type == 1 || M_Type == 2)
            {
                Accounts acc;

                // With no group chosen, the account buttons stay cleared. A group code missing
                // from srt_AcGroup throws inside the try and is handled like the end of the list.
                if (SelGroup_Code != "")
                {
                    for (int i = 0; i < 19; i++)
                    {
                        try
                        {
                            acc = (Accounts)srt_AcGroup[SelGroup_Code][i + CurPage_Acc * 19];

                            rbtnAcc[i].Text = acc.Name;
                            rbtnAcc[i].Name = acc.Code;
                            rbtnAcc[i].Enabled = true;

                            if (rbtnAcc[i].Name == SelAcco_Code)
                            {
                                rbtnAcc[i].Checked = true;
                            }
                        }
                        catch
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An empty net amount is ignored. Any other change recalculates the tax and total.
        /// </summary>
        private void POSMASKNETAmount_TextChanged(object sender, EventArgs e)
        {
            if (posMaskNetAmt.Text == "")
            {
                return;
            }

            CalculateTotal();
        }

        /// <summary>
        /// Lets only digits, Backspace (8) and Enter (13) through. Digits extend G_Text up to
        /// G_MaxLen, and Backspace removes its last character.
        /// </summary>
        private void txtPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != (char)13)
            {
                e.Handled = true;
                return;
            }

            if (e.KeyChar == (char)8)
            {
                if (G_Text.Length <= 0)
                    return;
                G_Text = G_Text.Substring(0, G_Text.Length - 1);
            }
            else
            {
                if (G_Text.Length >= G_MaxLen)
                    return;
                G_Text = G_Text + e.KeyChar.ToString();
            }
        }

        /// <summary>
        /// Digits typed anywhere on the form extend G_Text and are mirrored into txtPrice. Handled
        /// stays false, so the key also reaches the focused control.
        /// </summary>
        private void F_MAIN_PAYOUT_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) == true)
            {
                if (G_Text.Length >= G_MaxLen)
                {
                    e.Handled = false;
                    return;
                }

                G_Text = G_Text + e.KeyChar.ToString();

                txtPrice.Text = G_Text;
            }
            else if (e.KeyChar == 8)
            {
                if (G_Text.Length <= 0)
                {
                    e.Handled = false;
                    return;
                }
                else
                {
                    try
                    {
                        G_Text = G_Text.Substring(0, G_Text.Length - 1);
                    }
                    catch
                    {
                    }
                }
            }

            e.Handled = false;
        }

        /// <summary>
        /// Dispatches on the button Name given in InitializeComponent. FN_Btn_SideCheck disables
        /// each arrow at its limit, which keeps the page counters in range.
        /// </summary>
        private void btnSide_Click(object sender, EventArgs e)
        {
            RENRAVEL.CustomControl.Buttons.PBImgButton click_btn = (RENRAVEL.CustomControl.Buttons.PBImgButton)sender;
            string sName = click_btn.Name;

            switch (sName)
            {
                case "btnGRight":
                    ++CurPage_Group;
                    FN_Btn_Display(0);
                    break;
                case "btnGLeft":
                    --CurPage_Group;
                    FN_Btn_Display(0);
                    break;
                case "btnLeft":
                    --CurPage_Acc;
                    FN_Btn_Display(1);
                    break;
                case "btnRight":
                    ++CurPage_Acc;
                    FN_Btn_Display(1);
                    break;
            }
        }

        /// <summary>
        /// After FN_Btn_Display the button's Name carries the group code. Picking a group resets
        /// the account page to 0 and sets its page count with a ceiling: 19 accounts give 1 page,
        /// 20 give 2.
        /// </summary>
        private void rbtnGroup_Click(object sender, EventArgs e)
        {
            RadioButton rbtn = (RadioButton)sender;
            SelGroup_Code = rbtn.Name;
            CurPage_Acc = 0;
            if (!string.IsNullOrEmpty(SelGroup_Code))
            {
                MaxPage_Acc = (int)Math.Ceiling(srt_AcGroup[SelGroup_Code].Count / 19.0);
            }

            FN_Btn_Display(1);
        }

        /// <summary>
        /// Name carries the account code, and the button text becomes lbTitle, which the slips
        /// print. Amount entry is enabled once an account is chosen.
        /// </summary>
        private void btnAccount_Click(object sender, EventArgs e)
        {
            RadioButton rbtn = (RadioButton)sender;
            SelAcco_Code = rbtn.Name;

            lbTitle.Text = rbtn.Text;

            FN_Btn_Enabled(4);

            // For a CustType "S" account, F_BAS_WINDOWS asks for a master. OK stores its code and
            // name and shows the name in lbMemo2. Cancel clears the code and name but leaves
            // lbMemo2 as it was.
            foreach (Accounts acc in srt_AcGroup[SelGroup_Code])
            {
                if (acc.Code == SelAcco_Code && acc.CustType == "S")
                {
                    using (F_BAS_WINDOWS fr = new F_BAS_WINDOWS(clsConfig.getmsg("1650"), 3))
                    {
                        if (fr.ShowDialog() == DialogResult.OK)
                        {
                            SelMaster_Name = fr.ResultName;
                            SelMaster_Code = fr.Result;
                            lbMemo2.Text = clsConfig.getmsg("1746") + " : " + SelMaster_Name;
                        }
                        else
                        {
                            SelMaster_Code = "";
                            SelMaster_Name = "";
                        }
                    }
                    break;
                }
            }

            if (G_Type == 0)
            {
                txtPrice.Focus();
            }
            else
            {
                posMaskNetAmt.Focus();
            }
        }

        /// <summary>
        /// Inserts new rows. A pay-in, or an expense paid in "Cash", gets a CASH row under a fresh
        /// CASH key. An expense also gets an EXPENSE row under its own fresh key, plus tax rows and
        /// the saved tax default, all in one batch.
        /// </summary>
        private void FN_Cash_Insert()
        {
            StringBuilder sbQuery = new StringBuilder();
            SqlCommand cmd = new SqlCommand();

            if (G_Type == 0 || (G_Type == 1 && (payout_paymentMethod?.Equals("Cash", StringComparison.OrdinalIgnoreCase) ?? false)))
            {
                var hdhno = FN_HNO_MAX("CASH");
                sbQuery.AppendLine(@"INSERT INTO CASH ( HDATE, HNO, CASHBOX, POS_ID, CASH_TYPE, ACCOUNT_CODE, AMT, MASTCODE, REMA, REG_EMPCODE) 
					VALUES ('" + hdhno.Item1 + @"', '" + hdhno.Item2 + @"', @cashbox, @pos_id, @cash_type, @account_code, @total, @mastcode, @rema, '" + clsUtil.getempno() + @"'  ) ");

                cmd.Parameters.AddWithValue("@cashbox", SqlDbType.Char).Value = G_CashBox;
                cmd.Parameters.AddWithValue("@pos_id", SqlDbType.Char).Value = clsUtil.getposid();
                cmd.Parameters.AddWithValue("@cash_type", SqlDbType.Char).Value = Convert.ToString(G_Type + 1);
                cmd.Parameters.AddWithValue("@mastcode", SqlDbType.NVarChar).Value = SelMaster_Code;
            }

            if (G_Type == 1)
            {
                var taxInclude = chkIncluded.Checked ? "1" : "0";
                var taxState = Models.TaxValues.DetermineTasStateFromTaxValues(ResultTax?.TaxesValues.Values.ToList());
                var selectedTax = cboTax.SelectedItem as TaxCode;

                if (selectedTax.IsNone())
                {
                    selectedTax = null;
                }

                sbQuery.AppendLine($"DECLARE @taxRate DECIMAL(18, 5)");
                sbQuery.AppendLine($"SET @taxRate = '{ResultTax?.TaxAmount ?? 0}'");

                if (selectedTax is TaxCode taxCode)
                {
                    if (taxCode.TaxRecordType == TaxRecordEnum.TaxItem)
                    {
                        sbQuery.AppendLine($"   SELECT @taxRate = Rate FROM Taxes WHERE Id = {taxCode.Id}");
                    }

                    if (taxCode.TaxRecordType == TaxRecordEnum.Group)
                    {
                        sbQuery.AppendLine($"   SELECT @taxRate = Rate FROM TaxGroups WHERE Id = {taxCode.Id}");
                    }
                }

                // The expense key is drawn separately from the CASH key, so a cash-paid expense
                // ends up with two independent keys.
                var hdhno = FN_HNO_MAX("EXPENSE");
                sbQuery.AppendLine(@"INSERT INTO EXPENSE ( HDATE, HNO, ACCOUNT_CODE, POS_ID, TAX, InvNo, AMT,NOTE, REG_EMPCODE, REG_DATE,PaymentMethod, IsTaxInclusive, TaxState, TaxId, TaxType, CASHBOX, TaxRate,Total) 
					VALUES ('" + hdhno.Item1 + @"', '" + hdhno.Item2 + @"', @account_code, '" + clsUtil.getposid() + @"', @Tax, @InvNo, @amt,@rema, @EmpCode, GETDATE(), @payMethod, '"
                                                    + taxInclude + @"', '"
                                                    + taxState + @"' "
                                                    + " ," + (selectedTax == null ? "NULL" : (selectedTax.Id.ToString()))
                                                    + " ," + (selectedTax == null ? "NULL" : ((int)selectedTax.TaxRecordType).ToString())
                                                    + (payout_paymentMethod?.Equals("Cash", StringComparison.OrdinalIgnoreCase) ?? false ? " , '" + G_CashBox + "'" : " , NULL")
                                                    + " , @taxRate , @priceTotal"
                                                    + ")");
                sbQuery.AppendLine("");

                AppendInsertTaxesQuery(sbQuery, hdhno.Item1, hdhno.Item2, SelAcco_Code);
                sbQuery.AppendLine("");
                AppendSaveTaxPreferanceQuery(sbQuery);
                sbQuery.AppendLine("");

                // TAX comes from the computed ResultTax, or 0 without it. Total takes the txtPrice
                // text with commas removed, passed through @priceTotal.
                cmd.Parameters.AddWithValue("@Tax", SqlDbType.Decimal).Value = ResultTax?.TaxAmount ?? 0;
                cmd.Parameters.AddWithValue("@InvNo", SqlDbType.NVarChar).Value = txtInvNo.Text;
                cmd.Parameters.AddWithValue("@EmpCode", SqlDbType.NVarChar).Value = clsUtil.getempno();
                cmd.Parameters.AddWithValue("@payMethod", SqlDbType.NVarChar).Value = payout_paymentMethod;
                cmd.Parameters.AddWithValue("@priceTotal", txtPrice.Text.Trim().Replace(",", ""));
            }
            cmd.Parameters.AddWithValue("@rema", SqlDbType.NVarChar).Value = txtMemo.Text.ToSqlString();
            cmd.Parameters.AddWithValue("@amt", SqlDbType.VarChar).Value = GetAmt().ToString();
            cmd.Parameters.AddWithValue("@total", SqlDbType.VarChar).Value = GetTotalAmt().ToString();
            cmd.Parameters.AddWithValue("@account_code", SqlDbType.Char).Value = SelAcco_Code;

            cmd.CommandText = sbQuery.ToString();

            var result = clsDBProcess.DBExec(cmd);

            try
            {
                if (result == 0)
                {
                    if (G_Type == 0)
                    {
                        using (F_BAS_MESSAGE fr = new F_BAS_MESSAGE(clsConfig.getmsg("1548"), clsConfig.getmsg("1548")))
                        {
                            fr.ShowDialog();
                        }
                    }
                    else
                    {
                        using (F_BAS_MESSAGE fr = new F_BAS_MESSAGE(clsConfig.getmsg("1549"), clsConfig.getmsg("1549")))
                        {
                            fr.ShowDialog();
                        }
                    }
                    this.DialogResult = DialogResult.OK;
                    if (!string.IsNullOrEmpty(clsConfig.codevals("CF124", 5)) && clsConfig.codevals("CF124", 5) == "1")
                    {
                        if (DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && DorteRel.Helper.Util.GetPrintMode(PrintTo.Report) != Models.Enum.PrintModeEnum.Textile)
                        {
                            DirectPrint();
                        }
                        else
                        {
                            clsOrdCommon.Printout(print());
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Emits one INSERT per tax value. Snapshot names and codes are written as N-prefixed
        /// literals with quotes doubled, and both amounts pass through clsUtil.clsRound.
        /// </summary>
        private void AppendInsertTaxesQuery(StringBuilder sbQuery, string hdate, string hno, string accountCode)
        {
            if (ResultTax == null && (ResultTax?.TaxAmount ?? 0) > 0)
            {
                throw new Exception("TaxValues cannot be null when TaxAmount is not zero.");
            }

            if (ResultTax != null)
            {
                foreach (var taxValue in ResultTax.TaxesValues.Values)
                {
                    sbQuery.AppendLine("  INSERT INTO EXPENSE_TAXES");
                    sbQuery.AppendLine("  (");
                    sbQuery.AppendLine("\t    HDATE");
                    sbQuery.AppendLine("\t   , HNO");
                    sbQuery.AppendLine("\t   , ACCOUNT_CODE");
                    sbQuery.AppendLine("\t   , SnapshotTaxId");
                    sbQuery.AppendLine("\t   , SnapshotTaxName");
                    sbQuery.AppendLine("\t   , SnapshotTaxName2");
                    sbQuery.AppendLine("\t   , SnapshotCode");
                    sbQuery.AppendLine("\t   , SnapshotIsIncluded");
                    sbQuery.AppendLine("\t   , SnapshotRate");
                    sbQuery.AppendLine("\t   , TaxableAmount");
                    sbQuery.AppendLine("\t   , TaxAmount");
                    sbQuery.AppendLine("\t   , SnapshotFlag");
                    sbQuery.AppendLine("  )");
                    sbQuery.AppendLine("  VALUES");
                    sbQuery.AppendLine("  (");
                    sbQuery.AppendLine($"\t '{hdate}'");
                    sbQuery.AppendLine($"\t, '{hno}'");
                    sbQuery.AppendLine($"\t, '{accountCode}'");
                    sbQuery.AppendLine($"\t, '{taxValue.SnapshotTaxId}'");
                    sbQuery.AppendLine($"\t, N'{taxValue.SnapshotTaxName?.Replace("'", "''")}'");
                    sbQuery.AppendLine($"\t, N'{taxValue.SnapshotTaxName2?.Replace("'", "''")}'");
                    sbQuery.AppendLine($"\t, N'{taxValue.SnapshotCode?.Replace("'", "''")}'");
                    sbQuery.AppendLine($"\t, '{(taxValue.SnapshotIsIncluded ? 1 : 0)}'");
                    sbQuery.AppendLine($"\t, '{taxValue.SnapshotRate}'");
                    sbQuery.AppendLine($"\t, '{clsUtil.clsRound(taxValue.TaxableAmount)}'");
                    sbQuery.AppendLine($"\t, '{clsUtil.clsRound(taxValue.TaxAmount)}'");
                    sbQuery.AppendLine($"\t, '{(int)taxValue.SnapshotFlag}'");
                    sbQuery.AppendLine("  )");
                }
            }
        }

        /// <summary>
        /// Net amount read from its text box with thousands separators removed, so "1,234.50" is
        /// parsed as "1234.50".
        /// </summary>
        private double GetAmt()
        {
            var result = clsUtil.str2float(posMaskNetAmt.Text.Trim().Replace(",", ""), false);

            return result;
        }

        /// <summary>
        /// Total read the same way from txtPrice; for a pay-in it is the typed amount.
        /// </summary>
        private double GetTotalAmt()
        {
            var result = clsUtil.str2float(txtPrice.Text.Trim().Replace(",", ""), false);

            return result;
        }

        /// <summary>
        /// Asks the database function F_HDATEHNO for the next key of the given table at the current
        /// HH:mm. The result must be at least 12 characters: the first 8 become HDATE and the rest
        /// HNO. A short result or an error gives ("", "").
        /// </summary>
        private Tuple<string, string> FN_HNO_MAX(string table)
        {
            string strSQL = " SELECT dbo.F_HDATEHNO('" + table + "','" + DateTime.Now.ToString("HH:mm") + "') ";

            string HnoHdate;

            try
            {
                HnoHdate = clsDBProcess.DBSelect(strSQL, true);

                if (HnoHdate != "" && HnoHdate != null && HnoHdate.Length >= 12)
                {
                    return Tuple.Create(HnoHdate.Substring(0, 8), HnoHdate.Substring(8));
                }
            }
            catch
            {
            }

            return Tuple.Create("", "");
        }

        /// <summary>
        /// Opens the on-screen keyboard in character mode for typing the memo.
        /// </summary>
        private void btnMemo_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Charactor);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// BackSpace on this keypad clears the whole buffer and the price instead of removing one
        /// digit. Enter runs the same checks as Finish and sends the print command list before
        /// saving.
        /// </summary>
        private void btnNumLock_POSKeyPadClick(object sender, ZENMETOR.Util.BASE.POSKeyPadEventArg e)
        {
            switch (e.KeyPadValue)
            {
                case ZENMETOR.Util.BASE.KeyPadValue.BackSpace:
                    G_Text = "";
                    txtPrice.Text = "";
                    return;

                case ZENMETOR.Util.BASE.KeyPadValue.Enter:
                    if (txtPrice.Text == "")
                    {
                        using (F_BAS_MESSAGE fr = new F_BAS_MESSAGE(clsConfig.getmsg("1244"), clsConfig.getmsg("1002")))
                        {
                            fr.ShowDialog();
                        }
                        return;
                    }
                    if (G_Type == 1 && payout_paymentMethod == null)
                    {
                        using (F_BAS_MESSAGE fr = new F_BAS_MESSAGE(clsConfig.getmsg("1244"), clsConfig.getmsg("6951")))
                        {
                            fr.ShowDialog();
                        }
                        return;
                    }
                    if (SelAcco_Code == "")
                    {
                        using (F_BAS_MESSAGE fr = new F_BAS_MESSAGE(clsConfig.getmsg("1244"), clsConfig.getmsg("1002")))
                        {
                            fr.ShowDialog();
                        }
                        return;
                    }
                    ArrayList arrPrt = new ArrayList();
                    arrPrt.Add("CHECK");
                    arrPrt.Add("PRTF(CASH)");
                    arrPrt.Add("     ");
                    clsOrdCommon.Printout(arrPrt);

                    if (IsNew)
                    {
                        FN_Cash_Insert();
                    }
                    else
                    {
                        UpdateTrans();
                    }
                    return;
                default:
                    if (G_Text.Length >= G_MaxLen) return;

                    G_Text = G_Text + e.KeyPadStringValue;
                    break;
            }
        }

        /// <summary>
        /// Removes the last buffered digit; an empty buffer is left unchanged.
        /// </summary>
        private void btnBack_MouseClick(object sender, MouseEventArgs e)
        {
            if (G_Text.Length <= 0)
                return;
            G_Text = G_Text.Substring(0, G_Text.Length - 1);
        }

        // 영수증 출력
        private ArrayList print()
        {
            // Builds the text slip as a list in which the PRTF(...) entries act as printer
            // commands between the text lines. Label and value pairs fit a width of 41 through
            // aligndouble, and the amount is right-aligned in 18 characters. Only the net amount
            // from GetAmt is printed here.
            ArrayList arrPrt = new ArrayList();
            CLS_COMMON clsCommon = new CLS_COMMON();

            string strDot = "------------------------------------------";
            int nStrlen = 41;
            string sFormat = "{0,18}";
            arrPrt.Clear();
            arrPrt.Add("CHECK");
            arrPrt.Add("PRTF(@)");
            arrPrt.Add("PRTF(BOLD1,1)");
            arrPrt.Add("PRTF(ALIGN,C)");
            arrPrt.Add("PRTF(FONT,2)");
            if (G_Type == 0)
            {
                arrPrt.Add(clsConfig.getmsg("1510"));
            }
            else
            {
                arrPrt.Add(clsConfig.getmsg("1511"));
            }
            arrPrt.Add("PRTF(FONT,0)");
            arrPrt.Add("");
            arrPrt.Add("PRTF(ALIGN,L)");
            if (clsConfig.codevals("CF120", 18) == "0")     // 일자표시
            {
                arrPrt.Add(DateTime.Now.ToString());
            }
            arrPrt.Add(strDot);
            arrPrt.Add(clsOrdCommon.aligndouble("Employee Name : ", clsUtil.getempname(), nStrlen));
            arrPrt.Add(clsOrdCommon.aligndouble(clsConfig.getmsg("1528") + " : ", lbTitle.Text.Trim(), nStrlen));
            if (!string.IsNullOrEmpty(lbMemo2.Text))
            {
                arrPrt.Add(lbMemo2.Text.Trim());
            }
            arrPrt.Add(strDot);
            arrPrt.Add("PRTF(BOLD1,1)");
            arrPrt.Add(clsCommon.Print_String(clsConfig.getmsg("1523"), 21) + "\t" + string.Format(sFormat, clsCommon.FN_Qty_Display(GetAmt().ToString(), BASQTY.AMT, false)));
            arrPrt.Add("PRTF(BOLD1,0)");
            if (!string.IsNullOrEmpty(txtMemo.Text))
            {
                arrPrt.Add(" ");
                arrPrt.Add(clsConfig.getmsg("5037") + ": " + txtMemo.Text.Trim());
            }
            arrPrt.Add("PRTF(LINEFEED,6)");
            arrPrt.Add("PRTF(CUT,H)");
            arrPrt.Add("PRTF(END)");

            return arrPrt;
        }
        private void DirectPrint()
        {
            // Stops in Textile print mode; both callers also check this before calling.
            if (DorteRel.Helper.Util.GetPrintMode(PrintTo.Report) == Models.Enum.PrintModeEnum.Textile)
            {
                return;
            }

            var arrErrMsg = new List<string[]>();
            var sErrMsg = new string[2];
            CLS_COMMON clsCommon = new CLS_COMMON();
            sErrMsg = DocumentPrinter.GetContent("FORMAT", "CENTER", "");
            arrErrMsg.Add(sErrMsg);
            sErrMsg = DocumentPrinter.GetContent("FONT", "BOLD4", "");
            arrErrMsg.Add(sErrMsg);
            if (G_Type == 0)
            {
                sErrMsg = DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("1510"));
            }
            else
            {
                sErrMsg = DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("1511"));
            }
            arrErrMsg.Add(sErrMsg);
            // Under the ARA language the alignment is FAR and every label/value pair is passed
            // reversed as value|label.
            if (clsConfig.CFLang == "ARA")
            {
                sErrMsg = DocumentPrinter.GetContent("FORMAT", "FAR", "");
            }
            else
            {
                sErrMsg = DocumentPrinter.GetContent("FORMAT", "NEAR", "");
            }
            arrErrMsg.Add(sErrMsg);
            sErrMsg = DocumentPrinter.GetContent("FONT", "FONT1", "");
            arrErrMsg.Add(sErrMsg);
            sErrMsg = DocumentPrinter.GetContent("STR", "", "");
            arrErrMsg.Add(sErrMsg);
            if (clsConfig.codevals("CF120", 18) == "0")     // 일자표시
            {
                sErrMsg = DocumentPrinter.GetContent("STR", "", DateTime.Now.ToString());
                arrErrMsg.Add(sErrMsg);
            }
            sErrMsg = DocumentPrinter.GetContent("STR", "LINE2", "");
            arrErrMsg.Add(sErrMsg);

            if (clsConfig.CFLang == "ARA")
            {
                sErrMsg = DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsUtil.getempname(), clsConfig.getmsg("1837")));
                arrErrMsg.Add(sErrMsg);
                sErrMsg = DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(lbTitle.Text, clsConfig.getmsg("1528")));
                arrErrMsg.Add(sErrMsg);
            }
            else
            {
                sErrMsg = DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1837"), clsUtil.getempname()));
                arrErrMsg.Add(sErrMsg);
                sErrMsg = DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1528"), lbTitle.Text));
                arrErrMsg.Add(sErrMsg);
            }
            if (!string.IsNullOrEmpty(lbMemo2.Text))
            {
                sErrMsg = DocumentPrinter.GetContent("STR", "", lbMemo2.Text.Trim());
                arrErrMsg.Add(sErrMsg);
            }
            sErrMsg = DocumentPrinter.GetContent("STR", "LINE2", "");
            arrErrMsg.Add(sErrMsg);
            sErrMsg = DocumentPrinter.GetContent("FONT", "BOLD1", "");
            arrErrMsg.Add(sErrMsg);
            if (clsConfig.CFLang == "ARA")
            {
                sErrMsg = DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsCommon.FN_Qty_Display(GetAmt().ToString(), BASQTY.AMT, false), clsConfig.getmsg("1523")));
            }
            else
            {
                sErrMsg = DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1523"), clsCommon.FN_Qty_Display(GetAmt().ToString(), BASQTY.AMT, false)));
            }
            arrErrMsg.Add(sErrMsg);

            // Expenses add tax, total, invoice number and payment method lines; a pay-in slip
            // carries only the amount.
            if (G_Type != 0)
            {
                //tax
                if (clsConfig.CFLang == "ARA")
                {
                    sErrMsg = DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsCommon.FN_Qty_Display(clsUtil.str2float(posMaskTaxamt.Text, false).ToString(PME_Common.PriceFormat), BASQTY.AMT, false), clsConfig.getmsg("6159")));
                }
                else
                {
                    sErrMsg = DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("6159"), clsCommon.FN_Qty_Display(clsUtil.str2float(posMaskTaxamt.Text, false).ToString(PME_Common.PriceFormat), BASQTY.AMT, false)));
                }
                arrErrMsg.Add(sErrMsg);

                //Total
                if (clsConfig.CFLang == "ARA")
                {
                    sErrMsg = DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsCommon.FN_Qty_Display(txtPrice.Text.ToString().Trim(), BASQTY.AMT, false), clsConfig.getmsg("1645")));
                }
                else
                {
                    sErrMsg = DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1645"), clsCommon.FN_Qty_Display(txtPrice.Text.ToString().Trim(), BASQTY.AMT, false)));
                }
                arrErrMsg.Add(sErrMsg);

                //Invoice No
                if (clsConfig.CFLang == "ARA")
                {
                    sErrMsg = DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(txtInvNo.Text, clsConfig.getmsg("6216")));
                }
                else
                {
                    sErrMsg = DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("6216"), txtInvNo.Text));
                }
                arrErrMsg.Add(sErrMsg);

                //Payment Method
                if (clsConfig.CFLang == "ARA")
                {
                    sErrMsg = DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(payout_paymentMethod, clsConfig.getmsg("5339")));
                }
                else
                {
                    sErrMsg = DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("5339"), payout_paymentMethod));
                }
                arrErrMsg.Add(sErrMsg);
            }
            sErrMsg = DocumentPrinter.GetContent("FONT", "FONT1", "");
            arrErrMsg.Add(sErrMsg);
            if (!string.IsNullOrEmpty(txtMemo.Text))
            {
                sErrMsg = DocumentPrinter.GetContent("STR", "", "");
                arrErrMsg.Add(sErrMsg);
                if (clsConfig.CFLang == "ARA")
                {
                    sErrMsg = DocumentPrinter.GetContent("STR", "", " : " + clsConfig.getmsg("5037"));
                    arrErrMsg.Add(sErrMsg);
                }
                else
                {
                    sErrMsg = DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5037") + " : ");
                    arrErrMsg.Add(sErrMsg);
                }
                sErrMsg = DocumentPrinter.GetContent("STR", "", " " + txtMemo.Text.Trim());
                arrErrMsg.Add(sErrMsg);
            }
            // Three blank lines end the slip. The printer object is disposed by the using block
            // after PrintData.
            sErrMsg = DocumentPrinter.GetContent("STR", "", "");
            arrErrMsg.Add(sErrMsg);
            sErrMsg = DocumentPrinter.GetContent("STR", "", "");
            arrErrMsg.Add(sErrMsg);
            sErrMsg = DocumentPrinter.GetContent("STR", "", "");
            arrErrMsg.Add(sErrMsg);

            using (var printer = new PrintXP.POSPrinter.DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), clsPOSPrint.PRINTTYPE.TEXT, "R00"))
            {
                printer.PrintData(arrErrMsg, 1);
            }
        }

        /// <summary>
        /// Unchecking Other first runs its handler, which sets the method to null. The "Cash"
        /// assignment comes after that, so it is the value kept.
        /// </summary>
        private void btnPayCash_CheckedChanged(object sender, EventArgs e)
        {
            if (btnPayCash.Checked)
            {
                btnPayOther.Checked = false;
                payout_paymentMethod = "Cash";
            }
            else
            {
                payout_paymentMethod = null;
            }
        }

        /// <summary>
        /// Joins a label and a value as "a|b", the pair form passed with ALIGNDOUBLE.
        /// </summary>
        private static string Str2Content(string _str1, string _str2)
        {
            return string.Format("{0}|{1}", _str1, _str2);
        }

        /// <summary>
        /// Checking Other clears Cash, whose handler sets null, and then asks F_SEL_PAYMETHOD for a
        /// name. Cancelling unchecks Other, which runs this handler again and leaves the method
        /// null.
        /// </summary>
        private void btnPayOther_CheckedChanged(object sender, EventArgs e)
        {
            if (btnPayOther.Checked)
            {
                btnPayCash.Checked = false;

                using (POP.ETC.F_SEL_PAYMETHOD fr = new POP.ETC.F_SEL_PAYMETHOD())
                {
                    if (fr.ShowDialog() == DialogResult.OK)
                    {
                        payout_paymentMethod = fr.PaymentMethodName;
                    }
                    else
                    {
                        btnPayOther.Checked = false;
                    }
                }
            }
            else
            {
                payout_paymentMethod = null;
            }
        }
        #region Private Method

        /// <summary>
        /// Computes tax on the net amount for the selected tax, as inclusive or exclusive according
        /// to chkIncluded. Exclusive adds the tax to the total; inclusive keeps the total equal to
        /// the net amount. With net 100 and a returned tax of 10, the total is 110 exclusive and
        /// 100 inclusive.
        /// </summary>
        private void CalculateTotal()
        {
            var selectedTax = ((TaxCode)cboTax.SelectedItem);
            if (selectedTax != null)
            {
                ResultTax = new TaxCalculation(DorteRel.Helper.Util.GetTaxInfo(true), true)
                   .CalculateTaxValue(selectedTax
                   , clsUtil.str2float(posMaskNetAmt.Text, false)
                   , null,
                   chkIncluded.Checked ? TaxCalculation.ForceCalcMethod.Inclusive : TaxCalculation.ForceCalcMethod.Exclusive
                   , 1);
            }
            else
            {
                ResultTax = null;
            }

            // Setting the tax text raises posMaskTax_TextChanged, which calls this method again.
            // The second pass writes the same text, so TextChanged does not fire again.
            posMaskTaxamt.Text = PME_Common.GetNumberByCurrentPrecision(ResultTax?.TaxAmount ?? 0);
            txtPrice.Text = chkIncluded.Checked ? (clsUtil.str2float(posMaskNetAmt.Text, false).ToString(StrFormat)) : ((clsUtil.str2float(posMaskNetAmt.Text, false) + clsUtil.str2float(posMaskTaxamt.Text, false)).ToString(StrFormat));
        }

        #endregion


        /// <summary>
        /// Picking a tax sets chkIncluded from its own inclusive flag, which recalculates when the
        /// check changes, and then recalculates once more here.
        /// </summary>
        private void cboTax_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedTax = (TaxCode)cboTax.SelectedItem;

            if (selectedTax != null)
            {
                chkIncluded.Checked = selectedTax.IsInclusive;
            }

            CalculateTotal();
        }

        private void chkIncluded_CheckedChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        /// <summary>
        /// Takes the net amount from the quantity dialog. Writing it to the box already
        /// recalculates through TextChanged, and the explicit call repeats the same calculation.
        /// </summary>
        private void posMaskNetAmt_Click(object sender, EventArgs e)
        {
            using (F_BAS_QTY fr = new F_BAS_QTY(clsConfig.getmsg("7841"), clsConfig.getmsg("1621"), BASQTY.AMT, true))
            {
                if (fr.ShowDialog() == DialogResult.OK)
                {
                    NetAmount = float.Parse(fr.Result);
                    posMaskNetAmt.Text = PME_Common.GetNumberByCurrentPrecision(NetAmount);
                    CalculateTotal();
                }
            }
        }

        /// <summary>
        /// Handler for Finish. It runs the same checks as the keypad Enter case, sends the print
        /// command list, then inserts or updates according to IsNew. Exceptions thrown while the
        /// batch is built are shown in a message dialog.
        /// </summary>
        private void btnProcess_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtPrice.Text == "")
                {
                    using (F_BAS_MESSAGE fr = new F_BAS_MESSAGE(clsConfig.getmsg("1244"), clsConfig.getmsg("1002")))
                    {
                        fr.ShowDialog();
                    }
                    return;
                }
                if (G_Type == 1 && payout_paymentMethod == null)
                {
                    using (F_BAS_MESSAGE fr = new F_BAS_MESSAGE(clsConfig.getmsg("1244"), clsConfig.getmsg("6951")))
                    {
                        fr.ShowDialog();
                    }
                    return;
                }
                if (SelAcco_Code == "")
                {
                    using (F_BAS_MESSAGE fr = new F_BAS_MESSAGE(clsConfig.getmsg("1244"), clsConfig.getmsg("1002")))
                    {
                        fr.ShowDialog();
                    }
                    return;
                }
                ArrayList arrPrt = new ArrayList();
                arrPrt.Add("CHECK");
                arrPrt.Add("PRTF(CASH)");
                arrPrt.Add("     ");
                clsOrdCommon.Printout(arrPrt);

                if (IsNew)
                {
                    FN_Cash_Insert();
                }
                else
                {
                    UpdateTrans();
                }
            }
            catch (Exception ex)
            {
                PME_Common.ShowMessageDialog(ex.Message);
            }
        }

        private void posMaskTax_Click(object sender, EventArgs e)
        {
        }

        private void posMaskTax_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        /// <summary>
        /// txtPrice is read-only for expenses, so this runs for pay-ins only. The entered amount
        /// goes into the hidden net amount box; with no tax selected, CalculateTotal copies it to
        /// txtPrice formatted with StrFormat.
        /// </summary>
        private void txtPrice_Click(object sender, EventArgs e)
        {
            if (txtPrice.ReadOnly)
            {
                return;
            }
            using (F_BAS_QTY fr = new F_BAS_QTY(clsConfig.getmsg("2283"), clsConfig.getmsg("1621"), BASQTY.AMT, true))
            {
                if (fr.ShowDialog() == DialogResult.OK)
                {
                    NetAmount = float.Parse(fr.Result);
                    posMaskNetAmt.Text = PME_Common.GetNumberByCurrentPrecision(NetAmount);
                    CalculateTotal();
                }
            }
        }
    }
}
