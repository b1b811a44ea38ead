/*
 * Runs a house-account payment dialog. It shows the balance to charge, works out which customer
 * will carry the charge, and closes with OK only once a customer is resolved. The customer can
 * come from the code passed to the constructor, from a typed or swiped card looked up through
 * btnConfirm_Click, or from the member search form that opens when the card is unknown. Each route
 * stores the customer code in txtCardNO.Tag and in m_payinfo, and the OK handlers test Tag. Swipes
 * are checked on every card text change once Load attaches the handler, using Track2 sentinels
 * read from this POS's M00 unit row. The caller reads GetResult afterward.
 */
using ZENMETOR.Util;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RENRAVEL.CustomControl;

namespace POPs.Settle
{
    public class F_CALC_INHOUSE : POSForm
    {
         public F_CALC_INHOUSE(double _balance,string customer_code)
        {
            m_cp = new CardParser();
            // m_strformat must be filled before the balance is formatted below. It is looked up by
            // code "110".
            clsConfig.getformat("110", ref m_strformat);

            InitializeComponent();
            System.Collections.ArrayList arr = new System.Collections.ArrayList();
            // If the query returns no rows, the loop is skipped and m_cp keeps whatever sentinels
            // it was created with.
            clsDBProcess.DBSelect("select str1,str2 from posunit where pos_id = '" + clsUtil.getposid() + "' and unittype = 'M00'", arr, true, false);
            foreach (string[] strarr in arr)
            {
                // Each value is split on '|' and part [1] is used, so the value must contain a
                // '|'. With several rows, the last row wins.
                m_cp.Track2SS = strarr[0].Split('|')[1];
                m_cp.Track2ES = strarr[1].Split('|')[1];
            }
            // The payment starts as a charge of the whole balance, leaving 0 after it.
            m_payinfo.dorgbal = _balance;
            m_payinfo.dpayed = _balance;
            m_payinfo.dafterbal = 0;

            // lblOrgBal is set before txtRECV because setting txtRECV raises txtRECV_TextChanged,
            // which reads lblOrgBal. In the other order the label would still be empty and count
            // as 0, so any positive balance would reset the received box to "0".
            lblOrgBal.Text = _balance.ToString(m_strformat);
            txtRECV.Text = _balance.ToString(m_strformat);
            // A null or blank code becomes "", which DispCustomer skips, so no customer is
            // preselected.
            m_customer_code = string.IsNullOrEmpty(customer_code) ? "" : customer_code.Trim();
            m_payinfo.strcustomercode = m_customer_code;
        }

         private delegate void SwipedCallback();
         /// <summary>
         /// Payment result returned by GetResult. The constructor fills the amounts, and each
         /// successful customer lookup rewrites strcustomercode.
         /// </summary>
         private Models.PAYINFO m_payinfo;
         /// <summary>
         /// Stays null until Load, and txtCardNO_TextChanged calls it only when it is set.
         /// </summary>
         private SwipedCallback _swipedAction;
         private CardParser m_cp;
        /// <summary>
        /// Number format read from config code "110" and used for every amount shown on the form.
        /// </summary>
        private string m_strformat = "";
        /// <summary>
        /// Trimmed code of the currently resolved customer, kept in step with
        /// m_payinfo.strcustomercode.
        /// </summary>
        private string m_customer_code = "";
        private void F_CALC_INHOUSE_Load(object sender, EventArgs e)
        {
            // The swipe handler is attached only on Load, so card text set before then is never
            // parsed as a swipe.
            _swipedAction = new SwipedCallback(SwipedGeneral);
            txtCardNO.Select();
            // Shows the customer passed to the constructor, if any, now that the controls exist.
            DispCustomer(m_customer_code);
        }
        /// <summary>
        /// Fills the customer fields only for a customer code that belongs to a house-account
        /// customer of type 0. Otherwise, or when no row is found, every field and Tag stay as they
        /// were.
        /// </summary>
        private void DispCustomer(string _customer)
        {
            if (!string.IsNullOrEmpty(_customer))
            {
                StringBuilder query = new StringBuilder();

                query.AppendLine("SELECT CUSTOMER_CARD");
                query.AppendLine(", dbo.F_GETCUSTOMERNAME (CUSTOMER_CODE) AS NAME");
                query.AppendLine(", ISNULL(MOBILE, PHONE) AS PHONE");
                query.AppendLine(", dbo.F_GETMISU(CUSTOMER_CARD) AS AMOUNT ");
                // A null limit or null used balance counts as 0. A limit of 1000 with 250 used
                // shows 750.
                query.AppendLine(", ISNULL(HouseAccountLimit,0)-ISNULL(dbo.F_GETMISU(CUSTOMER_CARD),0) AS REMAINING ");
                query.AppendLine("FROM CUSTOMER ");
                query.AppendLine("WHERE CUSTOMER_CODE = @customer_code AND CUSTOMERTYPE = '0' AND HouseAccount='1'");

                SqlCommand cmd = new SqlCommand();
                // The enum given to AddWithValue is only an initial value. The assignment that
                // follows makes the customer string the value that is sent.
                cmd.Parameters.AddWithValue("@customer_code", SqlDbType.Char).Value = _customer == null ? string.Empty : _customer;
                cmd.CommandText = query.ToString();

                DataTable dt = new DataTable();
                clsDBProcess.DBSelect(cmd, dt, true);
                if (dt.Rows.Count > 0)
                {
                    // Tag holds the resolved customer code. Both OK paths refuse to close while it
                    // is null.
                    txtCardNO.Tag = _customer;
                    txtCardNO.Text = dt.Rows[0]["CUSTOMER_CARD"].ToString();
                    lblMemname.Text = dt.Rows[0]["NAME"].ToString();
                    lblPHONE.Text = dt.Rows[0]["PHONE"].ToString();
                    // lblMisu keeps this formatted text, and the keypad OK handler later parses it
                    // back into a number for the limit check.
                    lblMisu.Text = clsUtil.str2float(dt.Rows[0]["AMOUNT"], false).ToString(m_strformat);
                    lblRemainingMisu.Text = clsUtil.str2float(dt.Rows[0]["REMAINING"], false).ToString(m_strformat);
                    m_customer_code = string.IsNullOrEmpty(_customer) ? "" : _customer.Trim();
                    m_payinfo.strcustomercode = m_customer_code;
                }
            }
        }
        /// <summary>
        /// Dispatches on the clicked button's Name. OK, Close and Clear act on the dialog, Cancel
        /// does nothing, and any other button appends its caption to the card box. Unlike the
        /// keypad OK, btnOK closes without checking the limit.
        /// </summary>
        private void btnNum_ClickEvent(object sender, EventArgs e)
        {
            Button c = (Button)sender;
            switch (c.Name)
            {
                case "btnOK":
                    // A null Tag means no customer has been resolved yet, so the dialog stays open
                    // and shows a message.
                    if (txtCardNO.Tag == null)
                    {
                        using (F_BAS_MESSAGE I_F = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1301"))) { I_F.ShowDialog(); }
                    }
                    else
                    {
                        DialogResult = DialogResult.OK;
                    }
                    break;
                case "btnClose":
                    DialogResult = DialogResult.Cancel;
                    break;
                case "btnClear":
                    txtCardNO.Text = "";
                    // Clearing the card text also drops the resolved customer, so OK will refuse
                    // until a new lookup succeeds.
                    txtCardNO.Tag = null;
                    break;
                case "btnCancel":
                    break;
                default:
                    txtCardNO.Text += c.Text;
                    break;
            }
        }

       
        private void btnNum_POSKeyPadClick(object sender, ZENMETOR.Util.BASE.POSKeyPadEventArg e)
        {
            switch (e.KeyPadValue)
            {
                case ZENMETOR.Util.BASE.KeyPadValue.e_Clear:
                    // The keypad Clear acts only on whichever of the two boxes has focus.
                    if (txtCardNO.Focused)
                    {
                        txtCardNO.Text = "";
                        txtCardNO.Tag = null;
                    }
                    else if (txtRECV.Focused)
                        txtRECV.Text = "0";
                    break;
                case ZENMETOR.Util.BASE.KeyPadValue.e_Ok:
                    if (txtCardNO.Tag == null)
                    {
                        using (F_BAS_MESSAGE I_F = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1301"))) { I_F.ShowDialog(); }
                    }
                    else
                    {
                        //MISU Limit 넘는지 체크
                        double limit = clsUtil.str2float(clsDBProcess.DBSelect(string.Format("SELECT HouseAccountLimit FROM CUSTOMER WHERE CUSTOMER_CODE='{0}'", txtCardNO.Tag.ToString().Replace("'", "''")), true), false);
                        // The new charge plus the stored used balance must not exceed the limit.
                        // lblMisu holds formatted text and is parsed back here. With a limit of
                        // 500 and 450 used, receiving 30 gives 480 and passes, while receiving 60
                        // gives 510 and is refused.
                        double expected = clsUtil.str2float(txtRECV.Text, false) + clsUtil.str2float(lblMisu.Text, false);

                        // Equal to the limit is allowed; only a strictly greater total is refused.
                        if (expected > limit)
                        {
                            // Shows message 6737 and returns, so the dialog stays open and the
                            // amount or customer can be changed.
                            POPs.UTIL.PME_Common.ShowMessageDialog(6737);
                            return;
                        }
                        
                        DialogResult = DialogResult.OK;
                    }
                    break;
                default:
                    // Keys go to whichever box has focus. When neither box has focus, the key is
                    // dropped.
                    if (txtCardNO.Focused)
                        txtCardNO.Text += e.KeyPadStringValue;
                    else if (txtRECV.Focused)
                        txtRECV.Text += e.KeyPadStringValue;
                    break;
            }
        }
        /// <summary>
        /// When F_MEMINFO finds nothing for the typed card, the search dialog is opened. Otherwise
        /// the card is mapped to a customer code and shown through DispCustomer.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // The swipe handler and the Enter key call this method with null arguments, so it must
            // not use sender or e.
            String qRY = "select * from dbo.F_MEMINFO('" + txtCardNO.Text.Replace("'", "''") + "')";
            DataTable custinfodt = new DataTable();
            clsDBProcess.DBSelect(qRY, custinfodt, true, true);
            if (custinfodt.Rows.Count == 0)
            {
                POP.ETC.F_SEL_MEM memForm = new POP.ETC.F_SEL_MEM("",true);
                try
                {
                    DialogResult r = memForm.ShowDialog();
                    if (r == DialogResult.OK)
                    {
                        lblMemname.Text = memForm.MemberInfo.MemName;
                        // An empty mobile number falls back to the phone number.
                        lblPHONE.Text = memForm.MemberInfo.MemMobile == "" ? memForm.MemberInfo.MemPhone : memForm.MemberInfo.MemMobile;
                        txtCardNO.Text = memForm.MemberInfo.MemCard;
                        txtCardNO.Tag = memForm.MemberInfo.MemCode;
                        // Here the used balance is looked up by the card number, as DispCustomer
                        // also passes the card number to F_GETMISU.
                        String strMisu = "select dbo.F_GETMISU('" + txtCardNO.Text.Replace("'", "''") + "')";
                        lblMisu.Text = clsUtil.str2float(clsDBProcess.DBSelect(strMisu, true), false).ToString(m_strformat);
                        // Unlike DispCustomer, this path leaves lblRemainingMisu unchanged and
                        // does not filter on the house-account flag.
                        m_customer_code = txtCardNO.Tag.ToString();
                        m_payinfo.strcustomercode = m_customer_code;
                    }
                }
                finally
                {
                    // The search form is disposed even when ShowDialog throws.
                    if (memForm != null)
                        memForm.Dispose();
                }
            }
            else
            {
                // If no visible type 0 customer matches the card, the returned value produces no
                // display change.
                DispCustomer(clsDBProcess.DBSelect("select customer_code from customer where customer_card = '" + txtCardNO.Text.Replace("'", "''") + "' and customertype = '0' and hide = '0' ", true));
            }
        }
        /// <summary>
        /// Runs on every edit, including each keystroke, so SwipedGeneral has to reject any text
        /// that is not a complete swipe.
        /// </summary>
        private void txtCardNO_TextChanged(object sender, EventArgs e)
        {
            if (_swipedAction != null)
                _swipedAction();
        }

        /// <summary>
        /// Suppose the start sentinel is S and the end sentinel is E. The text "S123E" qualifies,
        /// while "S123" does not, so a partial swipe is ignored until the end sentinel arrives.
        /// </summary>
        private void SwipedGeneral()
        {
            int retVal = -10;
            // A swipe is recognised only when the trimmed card text starts with the Track2 start
            // sentinel and ends with the end sentinel. When config M00 item 5 is "1", the reader
            // is taken to append a newline, so that newline must also be part of the ending.
            if (txtCardNO.Text.Trim().StartsWith(m_cp.Track2SS) && (clsConfig.GetValue("M00", 5) == "1" ? txtCardNO.Text.EndsWith(m_cp.Track2ES + Environment.NewLine) : txtCardNO.Text.Trim().EndsWith(m_cp.Track2ES)))
            {
                retVal = m_cp.ParseTrack2(txtCardNO.Text.Trim());
                // Only a ParseTrack2 result of 2 replaces the card text with the PAN and runs the
                // lookup; any other result leaves the raw swipe text in the box.
                if (retVal == 2)
                {
                    // Each assignment to Text raises TextChanged and re-enters this method. The
                    // nested call parses again only if the PAN itself matches both sentinels.
                    txtCardNO.Text = "";
                    txtCardNO.Text = m_cp.PAN.Trim();
                    // Runs the same lookup on the PAN that Customer Search would run.
                    btnConfirm_Click(null, null);
                    // The parser is cleared only after the lookup, so the lookup still sees this
                    // swipe's PAN.
                    m_cp.Clear();
                }
            }
        }

        /// <summary>
        /// Returns the payment details built in the constructor and updated whenever a customer is
        /// resolved.
        /// </summary>
        public Models.PAYINFO GetResult()
        {
            // dpayed keeps the balance set in the constructor. This class does not copy edits to
            // txtRECV into it.
            return m_payinfo;
        }
        private void btnClose_Click(object sender, EventArgs e)    
        {
            // Same result as the Close case of btnNum_ClickEvent.
            DialogResult = DialogResult.Cancel;
        }

        private void txtCardNO_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the card box runs the same lookup as the Customer Search button.
            if (e.KeyCode == Keys.Return)
                this.btnConfirm_Click(null, null);
        }
        /// <summary>
        /// Blanks the card, amount and customer labels, leaving Tag, lblRemainingMisu and m_payinfo
        /// unchanged. Blanking txtRECV raises its TextChanged, which treats "" as 0.
        /// </summary>
        private void InitSet()
        {
            txtCardNO.Text = "";
            txtRECV.Text = "";
            lblMemname.Text = "";
            lblPHONE.Text = "";
            lblMisu.Text = "";
        }

        private void txtRECV_TextChanged(object sender, EventArgs e)
        {
            // A received amount above the original balance is reset to 0 rather than capped at the
            // balance.
            double dorgbal = lblOrgBal.Text == "" ? 0 : Convert.ToDouble(lblOrgBal.Text.Trim());
            double dpayed = txtRECV.Text == "" ? 0 : Convert.ToDouble(txtRECV.Text.Trim());
            if (dpayed > dorgbal)
            {
                txtRECV.Text = "0";
            }
        }

        /// <summary>
        /// Disposes components when it exists, then lets the base form dispose itself and its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CALC_INHOUSE));
            this.posPanel12 = new ZENMETOR.Util.POSPanel();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.posPanel13 = new ZENMETOR.Util.POSPanel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.posPanel4 = new ZENMETOR.Util.POSPanel();
            this.posPanel5 = new ZENMETOR.Util.POSPanel();
            this.posPanel6 = new ZENMETOR.Util.POSPanel();
            this.posPanel7 = new ZENMETOR.Util.POSPanel();
            this.posPanel8 = new ZENMETOR.Util.POSPanel();
            this.posPanel9 = new ZENMETOR.Util.POSPanel();
            this.btnNum = new ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.lblMisu = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.lblPHONE = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.lblMemname = new ZENMETOR.Util.POSLabel();
            this.txtCardNO = new ZENMETOR.Util.POSTextBox();
            this.txtRECV = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.lblOrgBal = new ZENMETOR.Util.POSLabel();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.btnConfirm = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.lbCapMsrcard = new ZENMETOR.Util.POSLabel();
            this.lbl_FCaption = new ZENMETOR.Util.POSLabel();
            this.lblRemainingMisu = new ZENMETOR.Util.POSLabel();
            this.posLabel11 = new ZENMETOR.Util.POSLabel();
            this.posLabel12 = new ZENMETOR.Util.POSLabel();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.posPanel11.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // posPanel12
            // 
            this.posPanel12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel12.BackgroundImage")));
            this.posPanel12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.posPanel12.ColumnsPerRow = 0;
            this.posPanel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel12.Export = false;
            this.posPanel12.Location = new System.Drawing.Point(0, 0);
            this.posPanel12.Name = "posPanel12";
            this.posPanel12.Row = 0;
            this.posPanel12.Size = new System.Drawing.Size(18, 55);
            this.posPanel12.TabIndex = 0;
            this.posPanel12.WidthPercent = 0;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Export = false;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.lblMessage.IsFlexible = false;
            this.lblMessage.Location = new System.Drawing.Point(54, 5);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(621, 46);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "1623";
            this.lblMessage.Text = "Please input the amount";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_memoicon
            // 
            this.lbl_memoicon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbl_memoicon.BackgroundImage")));
            this.lbl_memoicon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lbl_memoicon.Location = new System.Drawing.Point(19, 12);
            this.lbl_memoicon.Name = "lbl_memoicon";
            this.lbl_memoicon.Size = new System.Drawing.Size(30, 33);
            this.lbl_memoicon.TabIndex = 4;
            this.lbl_memoicon.TabStop = false;
            // 
            // posPanel13
            // 
            this.posPanel13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel13.BackgroundImage")));
            this.posPanel13.ColumnsPerRow = 0;
            this.posPanel13.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel13.Export = false;
            this.posPanel13.Location = new System.Drawing.Point(682, 0);
            this.posPanel13.Name = "posPanel13";
            this.posPanel13.Row = 0;
            this.posPanel13.Size = new System.Drawing.Size(18, 55);
            this.posPanel13.TabIndex = 1;
            this.posPanel13.WidthPercent = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(662, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(42, 42);
            this.btnClose.TabIndex = 119;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel11.BackgroundImage")));
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.ColumnsPerRow = 0;
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Controls.Add(this.lbl_memoicon);
            this.posPanel11.Controls.Add(this.posPanel13);
            this.posPanel11.Controls.Add(this.posPanel12);
            this.posPanel11.Export = false;
            this.posPanel11.Location = new System.Drawing.Point(4, 427);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(700, 55);
            this.posPanel11.TabIndex = 121;
            this.posPanel11.WidthPercent = 0;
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
            this.pnlCenterTop.Size = new System.Drawing.Size(700, 17);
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
            this.posPanel3.Size = new System.Drawing.Size(666, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(683, 0);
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
            // posPanel4
            // 
            this.posPanel4.ColumnsPerRow = 0;
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Export = false;
            this.posPanel4.Location = new System.Drawing.Point(0, 360);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(700, 17);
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
            this.posPanel5.Size = new System.Drawing.Size(666, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(683, 0);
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
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.ColumnsPerRow = 0;
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Export = false;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Row = 0;
            this.posPanel8.Size = new System.Drawing.Size(17, 343);
            this.posPanel8.TabIndex = 2;
            this.posPanel8.WidthPercent = 0;
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(683, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 343);
            this.posPanel9.TabIndex = 3;
            this.posPanel9.WidthPercent = 0;
            // 
            // btnNum
            // 
            this.btnNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNum.BackColor = System.Drawing.Color.Transparent;
            this.btnNum.Location = new System.Drawing.Point(424, 30);
            this.btnNum.Name = "btnNum";
            this.btnNum.Size = new System.Drawing.Size(253, 327);
            this.btnNum.TabIndex = 90;
            this.btnNum.POSKeyPadClick += new ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N.POSKeyPadClickHandler(this.btnNum_POSKeyPadClick);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.lblRemainingMisu);
            this.pnlCenter.Controls.Add(this.posLabel11);
            this.pnlCenter.Controls.Add(this.posLabel12);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.lblMisu);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.lblPHONE);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.lblMemname);
            this.pnlCenter.Controls.Add(this.txtCardNO);
            this.pnlCenter.Controls.Add(this.txtRECV);
            this.pnlCenter.Controls.Add(this.posLabel7);
            this.pnlCenter.Controls.Add(this.posLabel6);
            this.pnlCenter.Controls.Add(this.lblOrgBal);
            this.pnlCenter.Controls.Add(this.posLabel8);
            this.pnlCenter.Controls.Add(this.posLabel9);
            this.pnlCenter.Controls.Add(this.btnConfirm);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.label6);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.lbCapMsrcard);
            this.pnlCenter.Controls.Add(this.btnNum);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(4, 45);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(700, 377);
            this.pnlCenter.TabIndex = 120;
            this.pnlCenter.WidthPercent = 0;
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel3.Export = false;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(29, 357);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(385, 1);
            this.posLabel3.TabIndex = 315;
            // 
            // lblMisu
            // 
            this.lblMisu.BackColor = System.Drawing.Color.White;
            this.lblMisu.Export = false;
            this.lblMisu.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMisu.ForeColor = System.Drawing.Color.Maroon;
            this.lblMisu.IsFlexible = false;
            this.lblMisu.Location = new System.Drawing.Point(250, 297);
            this.lblMisu.Name = "lblMisu";
            this.lblMisu.Size = new System.Drawing.Size(164, 30);
            this.lblMisu.TabIndex = 346;
            this.lblMisu.Text = "0";
            this.lblMisu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel2.Export = false;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(29, 295);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(385, 1);
            this.posLabel2.TabIndex = 312;
            // 
            // lblPHONE
            // 
            this.lblPHONE.BackColor = System.Drawing.Color.White;
            this.lblPHONE.Export = false;
            this.lblPHONE.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPHONE.ForeColor = System.Drawing.Color.Maroon;
            this.lblPHONE.IsFlexible = false;
            this.lblPHONE.Location = new System.Drawing.Point(184, 265);
            this.lblPHONE.Name = "lblPHONE";
            this.lblPHONE.Size = new System.Drawing.Size(232, 30);
            this.lblPHONE.TabIndex = 345;
            this.lblPHONE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel1.Export = false;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(29, 263);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(385, 1);
            this.posLabel1.TabIndex = 309;
            // 
            // lblMemname
            // 
            this.lblMemname.BackColor = System.Drawing.Color.White;
            this.lblMemname.Export = false;
            this.lblMemname.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMemname.ForeColor = System.Drawing.Color.Black;
            this.lblMemname.IsFlexible = false;
            this.lblMemname.Location = new System.Drawing.Point(182, 233);
            this.lblMemname.Name = "lblMemname";
            this.lblMemname.Size = new System.Drawing.Size(232, 30);
            this.lblMemname.TabIndex = 344;
            this.lblMemname.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCardNO
            // 
            this.txtCardNO.BASDCODE = "";
            this.txtCardNO.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.txtCardNO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtCardNO.Location = new System.Drawing.Point(177, 119);
            this.txtCardNO.Multiline = true;
            this.txtCardNO.Name = "txtCardNO";
            this.txtCardNO.NoEnter = true;
            this.txtCardNO.Size = new System.Drawing.Size(237, 30);
            this.txtCardNO.TabIndex = 343;
            this.txtCardNO.WordWrap = false;
            this.txtCardNO.TextChanged += new System.EventHandler(this.txtCardNO_TextChanged);
            this.txtCardNO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardNO_KeyDown);
            // 
            // txtRECV
            // 
            this.txtRECV.BackColor = System.Drawing.Color.White;
            this.txtRECV.BASDCODE = "";
            this.txtRECV.CausesValidation = false;
            this.txtRECV.Enabled = false;
            this.txtRECV.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtRECV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtRECV.FORMATSTRING = null;
            this.txtRECV.HideSelection = false;
            this.txtRECV.Location = new System.Drawing.Point(176, 64);
            this.txtRECV.Masked = ZENMETOR.Util.POSMaskEdit.PMask.e_Money;
            this.txtRECV.MaxLength = 18;
            this.txtRECV.Name = "txtRECV";
            this.txtRECV.NoEnter = false;
            this.txtRECV.Size = new System.Drawing.Size(238, 30);
            this.txtRECV.TabIndex = 342;
            this.txtRECV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRECV.WordWrap = false;
            this.txtRECV.TextChanged += new System.EventHandler(this.txtRECV_TextChanged);
            // 
            // posLabel7
            // 
            this.posLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel7.Export = false;
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(22, 99);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(392, 1);
            this.posLabel7.TabIndex = 341;
            // 
            // posLabel6
            // 
            this.posLabel6.AutoSize = true;
            this.posLabel6.Export = false;
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel6.ForeColor = System.Drawing.Color.Navy;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(25, 67);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(96, 23);
            this.posLabel6.TabIndex = 340;
            this.posLabel6.Tag = "5274";
            this.posLabel6.Text = "Received";
            // 
            // lblOrgBal
            // 
            this.lblOrgBal.Export = false;
            this.lblOrgBal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblOrgBal.ForeColor = System.Drawing.Color.Red;
            this.lblOrgBal.IsFlexible = false;
            this.lblOrgBal.Location = new System.Drawing.Point(176, 31);
            this.lblOrgBal.Name = "lblOrgBal";
            this.lblOrgBal.Size = new System.Drawing.Size(238, 23);
            this.lblOrgBal.TabIndex = 339;
            this.lblOrgBal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel8
            // 
            this.posLabel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel8.Export = false;
            this.posLabel8.IsFlexible = false;
            this.posLabel8.Location = new System.Drawing.Point(22, 59);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(392, 1);
            this.posLabel8.TabIndex = 338;
            // 
            // posLabel9
            // 
            this.posLabel9.AutoSize = true;
            this.posLabel9.Export = false;
            this.posLabel9.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel9.ForeColor = System.Drawing.Color.Red;
            this.posLabel9.IsFlexible = false;
            this.posLabel9.Location = new System.Drawing.Point(25, 30);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(84, 23);
            this.posLabel9.TabIndex = 337;
            this.posLabel9.Tag = "5275";
            this.posLabel9.Text = "Balance";
            // 
            // btnConfirm
            // 
            this.btnConfirm.BackColor = System.Drawing.Color.Transparent;
            this.btnConfirm.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnConfirm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnConfirm.DisableForeColor = System.Drawing.Color.White;
            this.btnConfirm.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnConfirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnConfirm.LanguageID = "1720";
            this.btnConfirm.Location = new System.Drawing.Point(280, 164);
            this.btnConfirm.MouseDownForeColor = System.Drawing.Color.White;
            this.btnConfirm.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(132, 62);
            this.btnConfirm.TabIndex = 336;
            this.btnConfirm.Tag = "1720";
            this.btnConfirm.Text = "Customer Search";
            this.btnConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel4.Export = false;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(31, 231);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(385, 1);
            this.posLabel4.TabIndex = 316;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Export = false;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.IsFlexible = false;
            this.label6.Location = new System.Drawing.Point(26, 296);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(218, 30);
            this.label6.TabIndex = 314;
            this.label6.Tag = "9083";
            this.label6.Text = "House Account Used Balance";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Export = false;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(26, 264);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(163, 30);
            this.label5.TabIndex = 311;
            this.label5.Tag = "1287";
            this.label5.Text = "Contact Phone";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(26, 232);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(163, 30);
            this.label4.TabIndex = 308;
            this.label4.Tag = "1608";
            this.label4.Text = "Member Name";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel5.Export = false;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(24, 152);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(390, 1);
            this.posLabel5.TabIndex = 305;
            // 
            // lbCapMsrcard
            // 
            this.lbCapMsrcard.BackColor = System.Drawing.Color.White;
            this.lbCapMsrcard.Export = false;
            this.lbCapMsrcard.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbCapMsrcard.ForeColor = System.Drawing.Color.Navy;
            this.lbCapMsrcard.IsFlexible = false;
            this.lbCapMsrcard.Location = new System.Drawing.Point(21, 119);
            this.lbCapMsrcard.Name = "lbCapMsrcard";
            this.lbCapMsrcard.Size = new System.Drawing.Size(163, 30);
            this.lbCapMsrcard.TabIndex = 304;
            this.lbCapMsrcard.Tag = "5438";
            this.lbCapMsrcard.Text = "Card No.";
            this.lbCapMsrcard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_FCaption
            // 
            this.lbl_FCaption.AutoSize = true;
            this.lbl_FCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FCaption.Export = false;
            this.lbl_FCaption.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lbl_FCaption.ForeColor = System.Drawing.Color.White;
            this.lbl_FCaption.IsFlexible = false;
            this.lbl_FCaption.Location = new System.Drawing.Point(12, 6);
            this.lbl_FCaption.Name = "lbl_FCaption";
            this.lbl_FCaption.Size = new System.Drawing.Size(191, 29);
            this.lbl_FCaption.TabIndex = 4;
            this.lbl_FCaption.Tag = "1644";
            this.lbl_FCaption.Text = "House Account";
            this.lbl_FCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRemainingMisu
            // 
            this.lblRemainingMisu.BackColor = System.Drawing.Color.White;
            this.lblRemainingMisu.Export = false;
            this.lblRemainingMisu.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemainingMisu.ForeColor = System.Drawing.Color.Maroon;
            this.lblRemainingMisu.IsFlexible = false;
            this.lblRemainingMisu.Location = new System.Drawing.Point(250, 327);
            this.lblRemainingMisu.Name = "lblRemainingMisu";
            this.lblRemainingMisu.Size = new System.Drawing.Size(164, 30);
            this.lblRemainingMisu.TabIndex = 349;
            this.lblRemainingMisu.Text = "0";
            this.lblRemainingMisu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // posLabel11
            // 
            this.posLabel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.posLabel11.Export = false;
            this.posLabel11.IsFlexible = false;
            this.posLabel11.Location = new System.Drawing.Point(29, 325);
            this.posLabel11.Name = "posLabel11";
            this.posLabel11.Size = new System.Drawing.Size(385, 1);
            this.posLabel11.TabIndex = 347;
            // 
            // posLabel12
            // 
            this.posLabel12.BackColor = System.Drawing.Color.White;
            this.posLabel12.Export = false;
            this.posLabel12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel12.ForeColor = System.Drawing.Color.Navy;
            this.posLabel12.IsFlexible = false;
            this.posLabel12.Location = new System.Drawing.Point(26, 326);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new System.Drawing.Size(218, 30);
            this.posLabel12.TabIndex = 348;
            this.posLabel12.Tag = "9084";
            this.posLabel12.Text = "Remaining House Account to use";
            this.posLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_CALC_INHOUSE
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(706, 486);
            this.Controls.Add(this.lbl_FCaption);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CALC_INHOUSE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.F_CALC_INHOUSE_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.posPanel11.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private POSPanel posPanel12;
        private POSLabel lblMessage;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        private POSPanel posPanel13;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSPanel posPanel11;
        private POSPanel pnlCenterTop;
        private POSPanel posPanel3;
        private POSPanel posPanel2;
        private POSPanel posPanel1;
        private POSPanel posPanel4;
        private POSPanel posPanel5;
        private POSPanel posPanel6;
        private POSPanel posPanel7;
        private POSPanel posPanel8;
        private POSPanel posPanel9;
        private ZENMETOR.Util.BASE.U_BAS_NUMLOCK_N btnNum;
        private POSPanel pnlCenter;
        private POSLabel lbl_FCaption;
        private POSLabel lbCapMsrcard;
        private POSLabel posLabel5;
        private POSLabel posLabel4;
        private POSLabel posLabel3;
        private POSLabel label6;
        private POSLabel posLabel2;
        private POSLabel label5;
        private POSLabel posLabel1;
        private POSLabel label4;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnConfirm;
        private POSMaskEdit txtRECV;
        private POSLabel posLabel7;
        private POSLabel posLabel6;
        private POSLabel lblOrgBal;
        private POSLabel posLabel8;
        private POSLabel posLabel9;
        private POSTextBox txtCardNO;
        private POSLabel lblMemname;
        private POSLabel lblPHONE;
        private POSLabel lblMisu;
        private POSLabel lblRemainingMisu;
        private POSLabel posLabel11;
        private POSLabel posLabel12;

    }
}
