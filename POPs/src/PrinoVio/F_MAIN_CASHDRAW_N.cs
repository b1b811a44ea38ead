/*
 * Shows a modal dialog where the user picks a preset reason from a paged grid of 14 buttons, or
 * types one with the on-screen keyboard, and then opens the cash drawer. Preset reasons are the
 * BAS_D rows under header 'CM'. btnInit loads them into m_dt, and BtnView paints the current page
 * of them onto the buttons. Add and Delete write to BAS_D and then rerun both methods to refresh
 * the grid. Open checks the text, inserts a CASHDRAW_LOG row through FN_HDATESNO, writes a command
 * to a serial port, prints a slip and returns OK. Picking a preset sets code and codename, which
 * the log insert and Delete read later.
 */
using RENRAVEL.CustomControl.Buttons;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using ZENMETOR.Util.BASE;
using static POPs.Program;
using RENRAVEL.CustomControl;

namespace PrinoVio
{
    /// <summary>
    /// Opens the cash drawer with a selected or typed reason.
    /// </summary>
    public class F_MAIN_CASHDRAW_N : POSForm
    {
        // Form Message
        private F_BAS_MESSAGE fmsg;
        /// <summary>
        /// The 14 preset slots in display order. BtnView maps slot i to row i + page * 14 of m_dt.
        /// </summary>
        private PBButton[] btnList;
        /// <summary>
        /// Zero-based page index into m_dt. btnSide_Click changes it by one, and BtnView clamps it
        /// at 0.
        /// </summary>
        private int page;

        private string g_Code = "";
        /// <summary>
        /// CODE of the last picked preset, such as "CM105". It stays empty until a preset button is
        /// clicked, and it is not cleared when the list reloads or the text is edited.
        /// </summary>
        private string code = "";
        private string codename = "";
        /// <summary>
        /// Reason list shared by btnInit, which fills it, and BtnView, which reads it by row index.
        /// </summary>
        private DataTable m_dt = new DataTable();

        private string TitleText = "";
        /// <summary>
        /// Placeholder put in the box on load. btnOpen_Click and btnAdd_Click treat it as no input.
        /// </summary>
        private const string PromptText = "Press the button or type the reason here to open cashdrawer.";
        /// <summary>
        /// The font and drawFormat are kept as fields and reused on every paint of the title.
        /// </summary>
        Font font = new Font("Arial", 12, FontStyle.Bold);
        StringFormat drawFormat = new StringFormat();

        public F_MAIN_CASHDRAW_N()
        {
            // Must run first, because btnInit puts the designer-created slot buttons into btnList.
            InitializeComponent();

            TitleText = clsConfig.getmsg("5098");

            // btnInit has to come before BtnView, which indexes both btnList and m_dt.
            btnInit();
            BtnView();
        }

        private void btnInit()
        {
            // CODE joins the header code with the numeric detail code, e.g. "CM" + "105" gives
            // "CM105".
            string sql = "SELECT BASH_CODE + CONVERT(VARCHAR(4),BASD_CODE) as CODE, NAME "
                          + Environment.NewLine + " FROM BAS_D "
                          + Environment.NewLine + " WHERE BASH_CODE = 'CM'"
                          + Environment.NewLine + " ORDER BY BASH_CODE ";

            // The last two arguments are passed as true. This method runs again after every add
            // and delete, so m_dt is refilled from the query each time.
            clsDBProcess.DBSelect(sql, m_dt, true, true);

            // Array order decides which slot shows which row, so poSc1Button1 shows the first row
            // of each page.
            btnList = new PBButton[] { poSc1Button1, poSc1Button2, poSc1Button3, poSc1Button4, poSc1Button5
                                        , poSc1Button6, poSc1Button7, poSc1Button8, poSc1Button9, poSc1Button10
                                        ,poSc1Button11, poSc1Button12, poSc1Button13, poSc1Button14};
        }

        private void BtnView()
        {
            // The slot count 14 must match both the length of btnList and the page size used in
            // the row offset.
            for (int i = 0; i < 14; i++)
            {
                // Each slot is reset to blank and disabled first, so slots past the last row stay
                // empty after a reload or a page change.
                btnList[i].Enabled = false;
                btnList[i].Text = "";

                try
                {
                    // Row index is the slot plus 14 per page, e.g. page 1, slot 3 reads row 17.
                    // When that row does not exist the access throws, and the empty catch leaves
                    // the button blank and disabled.
                    btnList[i].Text = m_dt.Rows[i + page * 14]["NAME"].ToString();
                    // The button Name is replaced with the CODE column, and btnSel1_Click reads it
                    // back as the selected code.
                    btnList[i].Name = (m_dt.Rows[i + page * 14]["CODE"].ToString());
                    // The font is set again on each slot that receives a row.
                    btnList[i].Font = new Font("Arial", 12, FontStyle.Bold);

                    btnList[i].Enabled = true;

                }
                catch { }
            }

            if (page <= 0)
            {
                // Clamps page so that a left step from page 0 can never leave a negative offset.
                page = 0; btnLeft.Enabled = false;
            }
            else
            {
                btnLeft.Enabled = true;
            }

            // Integer division gives the index of the last page that can hold rows, e.g. 20 rows
            // gives 20 / 14 = 1, so the right arrow is enabled on page 0.
            if (page < m_dt.Rows.Count / 14)
            {
                // With exactly 14 rows, 14 / 14 = 1 still enables the arrow on page 0, and page 1
                // then shows 14 blank, disabled slots.
                btnRight.Enabled = true;
            }
            else
            {
                btnRight.Enabled = false;
            }
        }
        

        /// <summary>
        /// Shared click handler for all 14 slot buttons. It reads the shown text and the Name that
        /// BtnView overwrote with the CODE column.
        /// </summary>
        private void btnSel1_Click(object sender, EventArgs e)
        {
            PBButton btn = (PBButton)sender;
           
            // The preset text becomes the note unless the user edits it. Editing the text
            // afterwards keeps the preset's code.
            txtInput.Text = btn.Text;
            // code and codename are only set here, by picking a preset. Typing in the box leaves
            // them unchanged.
            code = btn.Name;
            codename = btn.Text;
        }

        private void pTitle_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Panel pTitle = (Panel)sender;

            // The title is drawn by hand from the message looked up in the constructor, starting
            // 16, 15 inside the panel.
            drawFormat.Alignment = StringAlignment.Near;
            g.DrawString(TitleText, font,
                         new SolidBrush(Color.White), new RectangleF(16, 15, pTitle.Width, pTitle.Height), drawFormat);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // An empty box or the untouched prompt shows message 5520 under title 1309 and returns
            // before any database or port work.
            if (txtInput.Text == "" || txtInput.Text == PromptText)
            {
                fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5520"));
                fmsg.ShowDialog();
                fmsg.Dispose();
                return;
            }
            else if (txtInput.Text.Length > 128)
            {
                // The 128-character limit counts the untrimmed text, while FN_HDATESNO stores the
                // trimmed text.
                fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1627"));
                fmsg.ShowDialog();
                fmsg.Dispose();
                return;
            }

            DataTable dt = new DataTable();

            // The value is stored in g_Code. The log row takes its employee from getempno instead.
            g_Code = clsUtil.getfirstempno();
            
            // The log row is written before the drawer is kicked. If the insert fails, the drawer
            // is not opened and no slip is printed.
            if (!FN_HDATESNO())
            {
                // Message 5099 is shown when the log insert reports failure, and the dialog stays
                // open.
                fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5099"));
                fmsg.ShowDialog();
                fmsg.Dispose();
                return;
            }

            // The port name and baud rate are fixed here. All other settings are left at the
            // SerialPort defaults.
            SerialPort sp = new SerialPort();
            sp.PortName = "COM5";
            sp.BaudRate = 9600;

            // Any failure while opening or writing the port is swallowed, so the slip still prints
            // and the dialog still closes with OK.
            try
            {
                if (!sp.IsOpen)
                {
                    sp.Open();
                }
                // The whole command is sent in a single Write and the port is closed right after,
                // so it is not held between openings.
                sp.Write(((char)27)+"p"+((char)0)+((char)25)+((char)250));
                sp.Close();
            }
            catch
            {
            }

            #region Print
            // These three entries, in this order, are passed to clsOrdCommon.Printout, which
            // decides how to interpret them.
            ArrayList alist = new ArrayList();
            alist.Add("CHECK");
            alist.Add("PRTF(CASH)");
            alist.Add("     ");
            clsOrdCommon.Printout(alist);
            #endregion

            // Setting DialogResult closes the modal dialog and returns OK to the caller only after
            // the log and print steps have run.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Builds one SQL batch that computes the business date and appends a log row with the next
        /// sequence number in a single INSERT ... SELECT. It reads txtInput and code, so the row
        /// reflects the current box and the last picked preset. It returns true only when DBExec
        /// returns 0.
        /// </summary>
        private bool FN_HDATESNO()
        {
            // Column 2 of config code CF110 must hold at least four characters for the Substring
            // calls below.
            string closetime = clsConfig.codevals("CF110", 2); // close time
            // The config value is expected as four digits HHMM and becomes HH:MM, e.g. "0530"
            // gives "05:30". A value shorter than four characters throws here.
            closetime = closetime.Substring(0, 2) + ":" + closetime.Substring(2, 2);

            // 날자, 순번을 생성
            StringBuilder strSQL = new StringBuilder();
            // Holds the eight-character business date that F_HDATE returns.
            strSQL.AppendLine("DECLARE @HDATE CHAR(8) ");
            // HDATE is the business date, which is worked out from the current time and the
            // configured close time, so an opening after midnight but before close can still
            // belong to the previous day.
            strSQL.AppendLine("SELECT @HDATE = DBO.F_HDATE(GETDATE(), @closetime) ");
            // OPEN_TYPE is always '1' from this form. BAS_CM gets code, which is empty when the
            // reason was only typed.
            strSQL.AppendLine("INSERT INTO CASHDRAW_LOG(HDATE, SNO, OPEN_TYPE, POSID, NOTE, REG_EMPCODE, BAS_CM) ");
            // SNO restarts at 1 for each business date and otherwise takes the highest SNO already
            // logged for that HDATE + 1.
            strSQL.AppendLine("SELECT @HDATE, ISNULL(MAX(SNO),0) + 1, '1', @posid, @note, @reg_empcode, @bas_cm");
            strSQL.AppendLine("FROM CASHDRAW_LOG WHERE HDATE = @HDATE");

            SqlCommand cmd = new SqlCommand();
            // AddWithValue receives the SqlDbType enum as its initial value, which the .Value
            // assignment then replaces, so each parameter's type is inferred from the string
            // assigned.
            cmd.Parameters.AddWithValue("@closetime", SqlDbType.VarChar).Value = closetime;
            cmd.Parameters.AddWithValue("@posid", SqlDbType.Char).Value = clsUtil.getposid();
            cmd.Parameters.AddWithValue("@note", SqlDbType.NVarChar).Value = txtInput.Text.Trim();
            cmd.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = clsUtil.getempno();
            cmd.Parameters.AddWithValue("@bas_cm", SqlDbType.NVarChar).Value = code;
            cmd.CommandText = strSQL.ToString();

            int rc = clsDBProcess.DBExec(cmd);

            // Success here is taken to be a DBExec result of 0.
            if (rc == 0) return true;

            return false;
        }

        /// <summary>
        /// Shared by both arrows and dispatched on the control Name. BtnView disables each arrow at
        /// its end of the list, and every page step is followed by a redraw.
        /// </summary>
        private void btnSide_Click(object sender, EventArgs e)
        {
            PBImgButton btn = (PBImgButton)sender;
            switch (btn.Name)
            {
                case "btnRight": page++; BtnView(); break;
                case "btnLeft": page--; BtnView(); break;
            }
        }

        /// <summary>
        /// Closes the dialog with Cancel, the same as btnClose.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void F_MAIN_CASHDRAW_N_Load(object sender, EventArgs e)
        {
            // The hook has to start at load time, once the form's controls exist, so that
            // on-screen key presses reach the focused box.
            pbVirtualKeyboard1.StartHook(this);

            // The box starts with a prompt in it, so it is not empty when the form first opens.
            this.txtInput.Text = PromptText;
            // Focus starts in the box so that key presses go to it.
            this.txtInput.Focus();
        }

        /// <summary>
        /// Cancel closes the dialog without logging anything or touching the port.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Adds the box text as a new 'CM' reason in BAS_D.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.txtInput.Text == PromptText)
            {
                return;
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DECLARE @BASD_CODE INT");
            // The first reason added gets 100 (99 + 1) and each later one gets the current highest
            // + 1, so codes stay three digits wide to match the Substring(2, 3) in
            // btnDelete_Click.
            sql.AppendLine("SELECT @BASD_CODE = ISNULL(MAX(BASD_CODE), 99) + 1");
            sql.AppendLine("  FROM BAS_D");
            sql.AppendLine("  WHERE BASH_CODE = 'CM'");
            sql.AppendLine("");
            // The code is computed and the row is inserted in one batch, so the computed
            // @BASD_CODE is used directly by the INSERT.
            sql.AppendLine("INSERT INTO BAS_D (BASH_CODE, BASD_CODE, NAME, HIDE)");
            sql.AppendLine("VALUES ('CM', @BASD_CODE, @name, '0')");

            SqlCommand insertCMD = new SqlCommand();
            insertCMD.Parameters.AddWithValue("@name", SqlDbType.NVarChar).Value = this.txtInput.Text.Trim();
            insertCMD.CommandText = sql.ToString();

            // Add and Delete use the "COMMON" manager, and ExecuteQuery reports success as a bool.
            // The log insert goes through clsDBProcess instead.
            DBManager dbmgr = cGlobal.GetDBManager("COMMON");
            if (dbmgr.ExecuteQuery(insertCMD))
            {
                // The preset list is reloaded and the current page is redrawn so that the new
                // reason appears.
                this.btnInit();
                this.BtnView();
            }
            else
            {
                // On failure, message 1001 is shown with an empty title, and the grid is not
                // reloaded.
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("1001")))
                {
                    msg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Removes the last picked preset from BAS_D, identified by the numeric part of code.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete does nothing until a preset button has set code. Typed text alone never sets
            // it.
            if (string.IsNullOrEmpty(code))
            {
                return;
            }

            // The code held for a preset is "CM" followed by BASD_CODE, so characters 2 to 4 are
            // the numeric part, e.g. "CM105" gives "105". This relies on BASD_CODE having exactly
            // three digits, which holds while added codes stay between 100 and 999.
            string BASD_CODE = code.Substring(2, 3);

            StringBuilder updateSql = new StringBuilder();
            updateSql.AppendLine("DELETE BAS_D ");
            updateSql.AppendLine("  WHERE BASH_CODE = 'CM'");
            updateSql.AppendLine(" AND BASD_CODE =  @basd_code ");

            SqlCommand deleteCMD = new SqlCommand();
            // The three-digit string, such as "105", is passed as the parameter value and compared
            // with the BASD_CODE column.
            deleteCMD.Parameters.AddWithValue("@basd_code", BASD_CODE);
            deleteCMD.CommandText = updateSql.ToString();

            DBManager dbmgr = cGlobal.GetDBManager("COMMON");

            if (dbmgr.ExecuteQuery(deleteCMD))
            {
                // The list is reloaded so that the deleted reason's button is cleared or shifted.
                this.btnInit();
                this.BtnView();
            }
            else
            {
                // On failure, message 1001 is shown and the grid keeps its current contents.
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("", clsConfig.getmsg("1001")))
                {
                    msg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Desiginer generated code
        /// <summary>
        /// Builds the layout and wires the events. The 14 slot buttons go to btnSel1_Click, both
        /// arrows to btnSide_Click, pbbImgButton1 to btnAdd_Click, pbbImgButton2 to
        /// btnDelete_Click, btnOpen to btnOpen_Click, and Load to F_MAIN_CASHDRAW_N_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_MAIN_CASHDRAW_N));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pbbImgButton2 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbbImgButton1 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.fPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.poSc1Button1 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.poSc1Button2 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.poSc1Button3 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.poSc1Button4 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.poSc1Button5 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.poSc1Button6 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.poSc1Button7 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.poSc1Button8 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.poSc1Button9 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.poSc1Button10 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.poSc1Button11 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.poSc1Button12 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.poSc1Button13 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.poSc1Button14 = new RENRAVEL.CustomControl.Buttons.PBButton();
            this.btnLeft = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnRight = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnOpen = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtInput = new ZENMETOR.Util.POSTextBox();
            this.pbVirtualKeyboard1 = new ZENMETOR.Util.BASE.PBVirtualKeyboard();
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
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter.SuspendLayout();
            this.fPanel.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.SuspendLayout();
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
            this.label1.TabIndex = 205;
            this.label1.Tag = "5098";
            this.label1.Text = "Open Cash Drawer";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.pbbImgButton2);
            this.pnlCenter.Controls.Add(this.pbbImgButton1);
            this.pnlCenter.Controls.Add(this.fPanel);
            this.pnlCenter.Controls.Add(this.btnOpen);
            this.pnlCenter.Controls.Add(this.txtInput);
            this.pnlCenter.Controls.Add(this.pbVirtualKeyboard1);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(2, 45);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1019, 710);
            this.pnlCenter.TabIndex = 206;
            this.pnlCenter.WidthPercent = 0;
            // 
            // pbbImgButton2
            // 
            this.pbbImgButton2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbbImgButton2.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton2.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.pbbImgButton2.DisableForeColor = System.Drawing.Color.DimGray;
            this.pbbImgButton2.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.pbbImgButton2.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.pbbImgButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbbImgButton2.LanguageID = "5937";
            this.pbbImgButton2.Location = new System.Drawing.Point(886, 183);
            this.pbbImgButton2.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton2.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.pbbImgButton2.Name = "pbbImgButton2";
            this.pbbImgButton2.Size = new System.Drawing.Size(116, 64);
            this.pbbImgButton2.TabIndex = 3;
            this.pbbImgButton2.Text = "Delete Reason";
            this.pbbImgButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbbImgButton2.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // pbbImgButton1
            // 
            this.pbbImgButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbbImgButton1.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton1.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.pbbImgButton1.DisableForeColor = System.Drawing.Color.DimGray;
            this.pbbImgButton1.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.pbbImgButton1.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.pbbImgButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbbImgButton1.LanguageID = "5936";
            this.pbbImgButton1.Location = new System.Drawing.Point(886, 99);
            this.pbbImgButton1.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton1.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.pbbImgButton1.Name = "pbbImgButton1";
            this.pbbImgButton1.Size = new System.Drawing.Size(116, 64);
            this.pbbImgButton1.TabIndex = 2;
            this.pbbImgButton1.Text = "Add Reason";
            this.pbbImgButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbbImgButton1.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // fPanel
            // 
            this.fPanel.BackColor = System.Drawing.Color.White;
            this.fPanel.Controls.Add(this.poSc1Button1);
            this.fPanel.Controls.Add(this.poSc1Button2);
            this.fPanel.Controls.Add(this.poSc1Button3);
            this.fPanel.Controls.Add(this.poSc1Button4);
            this.fPanel.Controls.Add(this.poSc1Button5);
            this.fPanel.Controls.Add(this.poSc1Button6);
            this.fPanel.Controls.Add(this.poSc1Button7);
            this.fPanel.Controls.Add(this.poSc1Button8);
            this.fPanel.Controls.Add(this.poSc1Button9);
            this.fPanel.Controls.Add(this.poSc1Button10);
            this.fPanel.Controls.Add(this.poSc1Button11);
            this.fPanel.Controls.Add(this.poSc1Button12);
            this.fPanel.Controls.Add(this.poSc1Button13);
            this.fPanel.Controls.Add(this.poSc1Button14);
            this.fPanel.Controls.Add(this.btnLeft);
            this.fPanel.Controls.Add(this.btnRight);
            this.fPanel.Location = new System.Drawing.Point(17, 17);
            this.fPanel.Name = "fPanel";
            this.fPanel.Size = new System.Drawing.Size(858, 233);
            this.fPanel.TabIndex = 195;
            // 
            // poSc1Button1
            // 
            this.poSc1Button1.BackColor = System.Drawing.Color.Transparent;
            this.poSc1Button1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poSc1Button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poSc1Button1.ForeColor = System.Drawing.Color.DimGray;
            this.poSc1Button1.LanguageID = "";
            this.poSc1Button1.Location = new System.Drawing.Point(1, 1);
            this.poSc1Button1.Margin = new System.Windows.Forms.Padding(1);
            this.poSc1Button1.Name = "poSc1Button1";
            this.poSc1Button1.Size = new System.Drawing.Size(168, 75);
            this.poSc1Button1.TabIndex = 199;
            this.poSc1Button1.TabStop = false;
            this.poSc1Button1.Tag = "";
            this.poSc1Button1.TextPosition = new System.Drawing.Point(8, 8);
            this.poSc1Button1.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // poSc1Button2
            // 
            this.poSc1Button2.BackColor = System.Drawing.Color.Transparent;
            this.poSc1Button2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poSc1Button2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poSc1Button2.ForeColor = System.Drawing.Color.DimGray;
            this.poSc1Button2.LanguageID = "";
            this.poSc1Button2.Location = new System.Drawing.Point(171, 1);
            this.poSc1Button2.Margin = new System.Windows.Forms.Padding(1);
            this.poSc1Button2.Name = "poSc1Button2";
            this.poSc1Button2.Size = new System.Drawing.Size(168, 75);
            this.poSc1Button2.TabIndex = 200;
            this.poSc1Button2.TabStop = false;
            this.poSc1Button2.Tag = "";
            this.poSc1Button2.TextPosition = new System.Drawing.Point(8, 8);
            this.poSc1Button2.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // poSc1Button3
            // 
            this.poSc1Button3.BackColor = System.Drawing.Color.Transparent;
            this.poSc1Button3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poSc1Button3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poSc1Button3.ForeColor = System.Drawing.Color.DimGray;
            this.poSc1Button3.LanguageID = "";
            this.poSc1Button3.Location = new System.Drawing.Point(341, 1);
            this.poSc1Button3.Margin = new System.Windows.Forms.Padding(1);
            this.poSc1Button3.Name = "poSc1Button3";
            this.poSc1Button3.Size = new System.Drawing.Size(168, 75);
            this.poSc1Button3.TabIndex = 201;
            this.poSc1Button3.TabStop = false;
            this.poSc1Button3.Tag = "";
            this.poSc1Button3.TextPosition = new System.Drawing.Point(8, 8);
            this.poSc1Button3.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // poSc1Button4
            // 
            this.poSc1Button4.BackColor = System.Drawing.Color.Transparent;
            this.poSc1Button4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poSc1Button4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poSc1Button4.ForeColor = System.Drawing.Color.DimGray;
            this.poSc1Button4.LanguageID = "";
            this.poSc1Button4.Location = new System.Drawing.Point(511, 1);
            this.poSc1Button4.Margin = new System.Windows.Forms.Padding(1);
            this.poSc1Button4.Name = "poSc1Button4";
            this.poSc1Button4.Size = new System.Drawing.Size(168, 75);
            this.poSc1Button4.TabIndex = 202;
            this.poSc1Button4.TabStop = false;
            this.poSc1Button4.Tag = "";
            this.poSc1Button4.TextPosition = new System.Drawing.Point(8, 8);
            this.poSc1Button4.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // poSc1Button5
            // 
            this.poSc1Button5.BackColor = System.Drawing.Color.Transparent;
            this.poSc1Button5.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poSc1Button5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poSc1Button5.ForeColor = System.Drawing.Color.DimGray;
            this.poSc1Button5.LanguageID = "";
            this.poSc1Button5.Location = new System.Drawing.Point(681, 1);
            this.poSc1Button5.Margin = new System.Windows.Forms.Padding(1);
            this.poSc1Button5.Name = "poSc1Button5";
            this.poSc1Button5.Size = new System.Drawing.Size(168, 75);
            this.poSc1Button5.TabIndex = 203;
            this.poSc1Button5.TabStop = false;
            this.poSc1Button5.Tag = "";
            this.poSc1Button5.TextPosition = new System.Drawing.Point(8, 8);
            this.poSc1Button5.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // poSc1Button6
            // 
            this.poSc1Button6.BackColor = System.Drawing.Color.Transparent;
            this.poSc1Button6.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poSc1Button6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poSc1Button6.ForeColor = System.Drawing.Color.DimGray;
            this.poSc1Button6.LanguageID = "";
            this.poSc1Button6.Location = new System.Drawing.Point(1, 78);
            this.poSc1Button6.Margin = new System.Windows.Forms.Padding(1);
            this.poSc1Button6.Name = "poSc1Button6";
            this.poSc1Button6.Size = new System.Drawing.Size(168, 75);
            this.poSc1Button6.TabIndex = 204;
            this.poSc1Button6.TabStop = false;
            this.poSc1Button6.Tag = "";
            this.poSc1Button6.TextPosition = new System.Drawing.Point(8, 8);
            this.poSc1Button6.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // poSc1Button7
            // 
            this.poSc1Button7.BackColor = System.Drawing.Color.Transparent;
            this.poSc1Button7.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poSc1Button7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poSc1Button7.ForeColor = System.Drawing.Color.DimGray;
            this.poSc1Button7.LanguageID = "";
            this.poSc1Button7.Location = new System.Drawing.Point(171, 78);
            this.poSc1Button7.Margin = new System.Windows.Forms.Padding(1);
            this.poSc1Button7.Name = "poSc1Button7";
            this.poSc1Button7.Size = new System.Drawing.Size(168, 75);
            this.poSc1Button7.TabIndex = 205;
            this.poSc1Button7.TabStop = false;
            this.poSc1Button7.Tag = "";
            this.poSc1Button7.TextPosition = new System.Drawing.Point(8, 8);
            this.poSc1Button7.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // poSc1Button8
            // 
            this.poSc1Button8.BackColor = System.Drawing.Color.Transparent;
            this.poSc1Button8.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poSc1Button8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poSc1Button8.ForeColor = System.Drawing.Color.DimGray;
            this.poSc1Button8.LanguageID = "";
            this.poSc1Button8.Location = new System.Drawing.Point(341, 78);
            this.poSc1Button8.Margin = new System.Windows.Forms.Padding(1);
            this.poSc1Button8.Name = "poSc1Button8";
            this.poSc1Button8.Size = new System.Drawing.Size(168, 75);
            this.poSc1Button8.TabIndex = 206;
            this.poSc1Button8.TabStop = false;
            this.poSc1Button8.Tag = "";
            this.poSc1Button8.TextPosition = new System.Drawing.Point(8, 8);
            this.poSc1Button8.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // poSc1Button9
            // 
            this.poSc1Button9.BackColor = System.Drawing.Color.Transparent;
            this.poSc1Button9.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poSc1Button9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poSc1Button9.ForeColor = System.Drawing.Color.DimGray;
            this.poSc1Button9.LanguageID = "";
            this.poSc1Button9.Location = new System.Drawing.Point(511, 78);
            this.poSc1Button9.Margin = new System.Windows.Forms.Padding(1);
            this.poSc1Button9.Name = "poSc1Button9";
            this.poSc1Button9.Size = new System.Drawing.Size(168, 75);
            this.poSc1Button9.TabIndex = 209;
            this.poSc1Button9.TabStop = false;
            this.poSc1Button9.Tag = "";
            this.poSc1Button9.TextPosition = new System.Drawing.Point(8, 8);
            this.poSc1Button9.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // poSc1Button10
            // 
            this.poSc1Button10.BackColor = System.Drawing.Color.Transparent;
            this.poSc1Button10.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poSc1Button10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poSc1Button10.ForeColor = System.Drawing.Color.DimGray;
            this.poSc1Button10.LanguageID = "";
            this.poSc1Button10.Location = new System.Drawing.Point(681, 78);
            this.poSc1Button10.Margin = new System.Windows.Forms.Padding(1);
            this.poSc1Button10.Name = "poSc1Button10";
            this.poSc1Button10.Size = new System.Drawing.Size(168, 75);
            this.poSc1Button10.TabIndex = 210;
            this.poSc1Button10.TabStop = false;
            this.poSc1Button10.Tag = "";
            this.poSc1Button10.TextPosition = new System.Drawing.Point(8, 8);
            this.poSc1Button10.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // poSc1Button11
            // 
            this.poSc1Button11.BackColor = System.Drawing.Color.Transparent;
            this.poSc1Button11.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poSc1Button11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poSc1Button11.ForeColor = System.Drawing.Color.DimGray;
            this.poSc1Button11.LanguageID = "";
            this.poSc1Button11.Location = new System.Drawing.Point(1, 155);
            this.poSc1Button11.Margin = new System.Windows.Forms.Padding(1);
            this.poSc1Button11.Name = "poSc1Button11";
            this.poSc1Button11.Size = new System.Drawing.Size(168, 75);
            this.poSc1Button11.TabIndex = 211;
            this.poSc1Button11.TabStop = false;
            this.poSc1Button11.Tag = "";
            this.poSc1Button11.TextPosition = new System.Drawing.Point(8, 8);
            this.poSc1Button11.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // poSc1Button12
            // 
            this.poSc1Button12.BackColor = System.Drawing.Color.Transparent;
            this.poSc1Button12.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poSc1Button12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poSc1Button12.ForeColor = System.Drawing.Color.DimGray;
            this.poSc1Button12.LanguageID = "";
            this.poSc1Button12.Location = new System.Drawing.Point(171, 155);
            this.poSc1Button12.Margin = new System.Windows.Forms.Padding(1);
            this.poSc1Button12.Name = "poSc1Button12";
            this.poSc1Button12.Size = new System.Drawing.Size(168, 75);
            this.poSc1Button12.TabIndex = 212;
            this.poSc1Button12.TabStop = false;
            this.poSc1Button12.Tag = "";
            this.poSc1Button12.TextPosition = new System.Drawing.Point(8, 8);
            this.poSc1Button12.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // poSc1Button13
            // 
            this.poSc1Button13.BackColor = System.Drawing.Color.Transparent;
            this.poSc1Button13.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poSc1Button13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poSc1Button13.ForeColor = System.Drawing.Color.DimGray;
            this.poSc1Button13.LanguageID = "";
            this.poSc1Button13.Location = new System.Drawing.Point(341, 155);
            this.poSc1Button13.Margin = new System.Windows.Forms.Padding(1);
            this.poSc1Button13.Name = "poSc1Button13";
            this.poSc1Button13.Size = new System.Drawing.Size(168, 75);
            this.poSc1Button13.TabIndex = 213;
            this.poSc1Button13.TabStop = false;
            this.poSc1Button13.Tag = "";
            this.poSc1Button13.TextPosition = new System.Drawing.Point(8, 8);
            this.poSc1Button13.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // poSc1Button14
            // 
            this.poSc1Button14.BackColor = System.Drawing.Color.Transparent;
            this.poSc1Button14.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.poSc1Button14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poSc1Button14.ForeColor = System.Drawing.Color.DimGray;
            this.poSc1Button14.LanguageID = "";
            this.poSc1Button14.Location = new System.Drawing.Point(511, 155);
            this.poSc1Button14.Margin = new System.Windows.Forms.Padding(1);
            this.poSc1Button14.Name = "poSc1Button14";
            this.poSc1Button14.Size = new System.Drawing.Size(168, 75);
            this.poSc1Button14.TabIndex = 214;
            this.poSc1Button14.TabStop = false;
            this.poSc1Button14.Tag = "";
            this.poSc1Button14.TextPosition = new System.Drawing.Point(8, 8);
            this.poSc1Button14.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnLeft.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnLeft.ForeColor = System.Drawing.Color.DimGray;
            this.btnLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnLeft.Image")));
            this.btnLeft.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLeft.LanguageID = "";
            this.btnLeft.Location = new System.Drawing.Point(681, 155);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(1);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(83, 75);
            this.btnLeft.TabIndex = 207;
            this.btnLeft.TabStop = false;
            this.btnLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnLeft.TextPosition = new System.Drawing.Point(8, 8);
            this.btnLeft.Click += new System.EventHandler(this.btnSide_Click);
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.Transparent;
            this.btnRight.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnRight.ForeColor = System.Drawing.Color.DimGray;
            this.btnRight.Image = ((System.Drawing.Image)(resources.GetObject("btnRight.Image")));
            this.btnRight.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRight.LanguageID = "";
            this.btnRight.Location = new System.Drawing.Point(766, 155);
            this.btnRight.Margin = new System.Windows.Forms.Padding(1);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(83, 75);
            this.btnRight.TabIndex = 208;
            this.btnRight.TabStop = false;
            this.btnRight.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnRight.TextPosition = new System.Drawing.Point(8, 8);
            this.btnRight.Click += new System.EventHandler(this.btnSide_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnOpen.BackColor = System.Drawing.Color.Transparent;
            this.btnOpen.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnOpen.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnOpen.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnOpen.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnOpen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnOpen.LanguageID = "2154";
            this.btnOpen.Location = new System.Drawing.Point(886, 18);
            this.btnOpen.MouseDownForeColor = System.Drawing.Color.White;
            this.btnOpen.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(116, 64);
            this.btnOpen.TabIndex = 1;
            this.btnOpen.Text = "Open";
            this.btnOpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // txtInput
            // 
            this.txtInput.BASDCODE = "";
            this.txtInput.Font = new System.Drawing.Font("Tahoma", 13.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInput.Location = new System.Drawing.Point(17, 263);
            this.txtInput.Multiline = true;
            this.txtInput.Name = "txtInput";
            this.txtInput.NoEnter = false;
            this.txtInput.Size = new System.Drawing.Size(985, 163);
            this.txtInput.TabIndex = 0;
            // 
            // pbVirtualKeyboard1
            // 
            this.pbVirtualKeyboard1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbVirtualKeyboard1.BackColor = System.Drawing.Color.Transparent;
            this.pbVirtualKeyboard1.BackgroundImage = global::POPs.R_Resource.KeyboardBack;
            this.pbVirtualKeyboard1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbVirtualKeyboard1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbVirtualKeyboard1.Location = new System.Drawing.Point(17, 421);
            this.pbVirtualKeyboard1.Name = "pbVirtualKeyboard1";
            this.pbVirtualKeyboard1.Size = new System.Drawing.Size(985, 274);
            this.pbVirtualKeyboard1.TabIndex = 192;
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.ColumnsPerRow = 0;
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Export = false;
            this.posPanel9.Location = new System.Drawing.Point(1002, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Row = 0;
            this.posPanel9.Size = new System.Drawing.Size(17, 676);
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
            this.posPanel8.Size = new System.Drawing.Size(17, 676);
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
            this.posPanel4.Location = new System.Drawing.Point(0, 693);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Row = 0;
            this.posPanel4.Size = new System.Drawing.Size(1019, 17);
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
            this.posPanel5.Size = new System.Drawing.Size(985, 17);
            this.posPanel5.TabIndex = 3;
            this.posPanel5.WidthPercent = 0;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.ColumnsPerRow = 0;
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Export = false;
            this.posPanel6.Location = new System.Drawing.Point(1002, 0);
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
            this.pnlCenterTop.Size = new System.Drawing.Size(1019, 17);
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
            this.posPanel3.Size = new System.Drawing.Size(985, 17);
            this.posPanel3.TabIndex = 3;
            this.posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(1002, 0);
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
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(962, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(59, 34);
            this.btnClose.TabIndex = 0;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_MAIN_CASHDRAW_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_MAIN_CASHDRAW_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_MAIN_CASHDRAW_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.fPanel.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Not assigned anywhere in this class, so the null check in Dispose keeps it from being
        /// dereferenced.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZENMETOR.Util.POSLabel label1;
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
        private ZENMETOR.Util.BASE.PBVirtualKeyboard pbVirtualKeyboard1;
        private ZENMETOR.Util.POSTextBox txtInput;
        private System.Windows.Forms.FlowLayoutPanel fPanel;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnOpen;
        private RENRAVEL.CustomControl.Buttons.PBButton poSc1Button1;
        private RENRAVEL.CustomControl.Buttons.PBButton poSc1Button2;
        private RENRAVEL.CustomControl.Buttons.PBButton poSc1Button3;
        private RENRAVEL.CustomControl.Buttons.PBButton poSc1Button4;
        private RENRAVEL.CustomControl.Buttons.PBButton poSc1Button5;
        private RENRAVEL.CustomControl.Buttons.PBButton poSc1Button6;
        private RENRAVEL.CustomControl.Buttons.PBButton poSc1Button7;
        private RENRAVEL.CustomControl.Buttons.PBButton poSc1Button8;
        /// <summary>
        /// btnSide_Click matches the Names "btnLeft" and "btnRight" as strings, so renaming these
        /// controls stops paging.
        /// </summary>
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnLeft;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnRight;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Buttons.PBButton poSc1Button9;
        private RENRAVEL.CustomControl.Buttons.PBButton poSc1Button10;
        private RENRAVEL.CustomControl.Buttons.PBButton poSc1Button11;
        private RENRAVEL.CustomControl.Buttons.PBButton poSc1Button12;
        private RENRAVEL.CustomControl.Buttons.PBButton poSc1Button13;
        private RENRAVEL.CustomControl.Buttons.PBButton poSc1Button14;
        /// <summary>
        /// pbbImgButton2 is the Delete Reason button and pbbImgButton1 is the Add Reason button, as
        /// their Click wiring shows.
        /// </summary>
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbbImgButton2;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton pbbImgButton1;
    }
}
