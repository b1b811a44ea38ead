/*
 * Shows every active item flagged for time pricing, lets the user re-price each one and writes the
 * whole grid back as a new price batch. On load, clsConfig supplies the price format and digit
 * limits, then FN_Timeprice_Load fills grdTimePrice from TIMEPRICE_LOG, ITEM and ITEM_SIZE.
 * Keypad, backspace and key presses build a bare digit string in G_Text; txtPrice_TextChanged
 * scales and formats it and copies it into column 3 of the selected row. Memos are kept per row in
 * txtNote, and ENTER calls FN_InsertTimePrice, which saves every row and then reloads the grid.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

using ZENMETOR.Util;
using ZENMETOR.Util.BASE;
using DorteRel.Common;
using POPs.UTIL;
using RENRAVEL.CustomControl.Buttons;


namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_TIMEPRICE_N : POSForm
    {
        public F_OPER_TIMEPRICE_N()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raw digits with no decimal point; the displayed price is this value times 10^-G_Flen, so
        /// "1250" with G_Flen 2 shows as 12.50.
        /// </summary>
        private string G_Text = "0";
        /// <summary>
        /// StrFormat, G_MaxLen, G_Flen and G_UpType are filled by clsConfig.getformat in the Load
        /// handler before any price is formatted.
        /// </summary>
        private string StrFormat;
        private int G_MaxLen;
        private int G_Flen;
        private string G_UpType;
        /// <summary>
        /// One memo slot per grid row at index row-1, null until the memo is edited; reallocated on
        /// every grid reload, which discards unsaved memos.
        /// </summary>
        private string[] txtNote;

        private F_BAS_MESSAGE fmsg;

        /// <summary>
        /// After a load, table 0 holds the next SNO for each item on today's business date and
        /// table 1 holds the grid rows.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// When true, the next non-empty text change keeps only the last digit of G_Text, so the
        /// first key pressed after selecting a row starts a new price instead of appending to the
        /// old one.
        /// </summary>
        private bool First = true;
        DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();

        private void btnNum_POSKeyPadClick(object sender, POSKeyPadEventArg e)
        {
            switch (e.KeyPadValue)
            {
                // Clearing only works while a data row is selected; row 0 is the header.
                case KeyPadValue.CLEAR:
                    if (grdTimePrice.RowSel > 0)
                    {
                        G_Text = "0";
                        txtPrice.Text = "0";
                    }
                    break;

                case KeyPadValue.ENTER:
                    if (txtPrice.Text == "")
                    {
                        // An empty price box shows a message and saves nothing.
                        using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE(clsConfig.getmsg("1244"), clsConfig.getmsg("1002")))
                        {
                            frm.ShowDialog();
                        }
                    }
                    else
                    {
                        int _row = grdTimePrice.Row;
                        if (_row < 1)
                        {
                            PME_Common.ShowMessageDialog(6119);
                        }
                        else
                        {
                            // The save reloads the grid, which reselects row 1, so the row the
                            // user was on is selected again afterwards.
                            FN_InsertTimePrice();
                            grdTimePrice.Select(_row, 1);
                        }
                    }
                    break;

                default:
                    // Digits are appended only below G_MaxLen, which counts digits including the
                    // decimal places.
                    if (G_Text.Length < G_MaxLen)
                    {
                        if (grdTimePrice.RowSel > 0)
                        {
                            G_Text += e.KeyPadStringValue;
                            txtPrice.Text = G_Text;
                        }
                    }
                    break;
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            if (G_Text.Length > 0)
            {
                // Clearing First makes the following text change keep G_Text whole, so backspace
                // edits the shown price instead of restarting it.
                First = false;
                G_Text = G_Text.Substring(0, G_Text.Length - 1);
                txtPrice.Text = G_Text;
            }
        }

        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            // Writing "0" raises this event again, and that second pass goes through the
            // formatting branch.
            if (txtPrice.Text == "")
            {
                txtPrice.Text = "0";

                if (grdTimePrice.RowSel > 0)
                {
                    grdTimePrice[grdTimePrice.RowSel, 3] = txtPrice.Text;
                }
            }
            else
            {
                if (First == true)
                {
                    // Reduces G_Text to the key just typed, e.g. old "1250" plus "7" becomes "7",
                    // shown as 0.07 when G_Flen is 2.
                    G_Text = G_Text.Substring((G_Text.Length - 1));
                    txtPrice.Text = G_Text;
                    First = false;
                }
                try
                {
                    if (grdTimePrice.RowSel > 0)
                    {
                        // Scales the digit string back into a number: "1250" times 0.1^2 gives
                        // 12.5, which StrFormat then formats.
                        double val = clsUtil.str2float(G_Text, false) * Math.Pow(0.1, G_Flen);

                        txtPrice.Text = string.Format("{0:" + StrFormat + "}", val);
                        grdTimePrice[grdTimePrice.RowSel, 3] = txtPrice.Text;
                    }
                }
                catch
                {
                    // A parse or format failure resets the box to "0" but leaves the grid cell as
                    // it was.
                    txtPrice.Text = "0";
                }
            }
        }

        private void F_OPER_TIMEPRICE_N_Load(object sender, EventArgs e)
        {
            clsConfig.init();
            // Must run before FN_Timeprice_Load, because selecting the first row there formats a
            // price with StrFormat and G_Flen.
            clsConfig.getformat("201", ref StrFormat, ref G_MaxLen, ref G_Flen, ref G_UpType);
            txtPrice.Text = "";
            FN_Timeprice_Load();
        }

        private void FN_Timeprice_Load()
        {
            // The four-character config value is reshaped into "HH:MM" form, e.g. "0530" becomes
            // "05:30", and passed to DBO.F_HDATE to find the previous business date.
            string _dbo = clsConfig.codevals("CF110", 2);
            _dbo = _dbo.Substring(0, 2) + ":" + _dbo.Substring(2, 2);

            // Keeps only the header row so a reload does not duplicate items.
            grdTimePrice.Rows.Count = 1;

            StringBuilder sb = new StringBuilder();
      
            // First result set: for each active time-priced item, the highest SNO logged for today
            // plus one, or 1 when the item has no log today.
            sb.AppendLine("SELECT I.ITEM_CODE, ISNULL(MAX(T.SNO)+1,1) AS SNO ");
            sb.AppendLine("FROM (SELECT HDATE, ITEM_CODE, SNO, PRICE ");
            sb.AppendLine("FROM TIMEPRICE_LOG ");
            sb.AppendLine("WHERE HDATE = '" + cmm.FN_HDATE() + "') AS T ");
            sb.AppendLine("RIGHT OUTER JOIN ITEM AS I ON I.ITEM_CODE = T.ITEM_CODE ");
            sb.AppendLine("WHERE I.TIMEPRICECHK = '1' AND I.USECHK = '0' ");
            sb.AppendLine("GROUP BY I.ITEM_CODE ");
            sb.AppendLine("");
            sb.AppendLine("DECLARE @PREDATE   CHAR(8) ");
            sb.AppendLine("SELECT @PREDATE = CONVERT(VARCHAR(30), DATEADD(DAY, -1, CONVERT(DATETIME, DBO.F_HDATE(GETDATE(),'" + _dbo + "'))),112) ");
            // Second result set: one row per item and active size. TPRICE is the previous day's
            // logged price and IPRICE is today's; each falls back to the size price and then the
            // item price. The SNO subqueries take the largest SNO of the whole date, so an item
            // absent from that batch falls back too.
            sb.AppendLine("SELECT I.ITEM_CODE,S.SizeCode,ISNULL(I.NAME1 + ' - ' + MS.[NAME],I.NAME1) NAME, COALESCE(T.PRICE, S.PRICE, I.PRICE) TPRICE, COALESCE(T2.PRICE, S.PRICE, I.PRICE) IPRICE, T2.NOTE ");
            sb.AppendLine("FROM ITEM I  ");
            sb.AppendLine("LEFT JOIN ITEM_SIZE S ON S.ItemCode=I.ITEM_CODE AND S.Active=1");
            sb.AppendLine("LEFT JOIN BAS_D MS ON MS.BASH_CODE+CONVERT(varchar,MS.BASD_CODE)=S.SizeCode");
            sb.AppendLine("LEFT JOIN TIMEPRICE_LOG T ON I.ITEM_CODE = T.ITEM_CODE ");
            sb.AppendLine("AND  T.HDATE = @PREDATE AND ISNULL(T.ItemSize,'')=ISNULL(S.SizeCode,'')");
            sb.AppendLine("AND  T.SNO = (SELECT MAX(SNO) FROM TIMEPRICE_LOG WHERE HDATE = @PREDATE) ");
            sb.AppendLine("LEFT JOIN TIMEPRICE_LOG T2 ON I.ITEM_CODE = T2.ITEM_CODE ");
            sb.AppendLine("AND  T2.HDATE = '" + cmm.FN_HDATE() + "' ");
            sb.AppendLine("AND  T2.SNO = (SELECT MAX(SNO) FROM TIMEPRICE_LOG WHERE HDATE = '" + cmm.FN_HDATE() + "') AND ISNULL(T2.ItemSize,'')=ISNULL(S.SizeCode,'') ");
            sb.AppendLine("WHERE TIMEPRICECHK ='1'  AND I.USECHK = '0' ");
            sb.AppendLine("ORDER BY NAME1");

            // The grid is filled only when DBSelect returns 0; otherwise the grid keeps just its
            // header.
            if (clsDBProcess.DBSelect(sb.ToString(), ds, true, true, false) == 0)
            {
                txtNote = new string[ds.Tables[1].Rows.Count];

                foreach (DataRow dr in ds.Tables[1].Rows)
                {
                    // Columns: 0 item code (hidden), 1 name, 2 previous price, 3 editable current
                    // price, 4 today's note, 5 size code.
                    grdTimePrice.AddItem(new object[]{
                                                    dr["ITEM_CODE"].ToString(), //0
                                                    dr["NAME"].ToString(),  //1
                                                    cmm.FN_Qty_Display(dr["TPRICE"].ToString(), BASQTY.PRICE, false), //2
                                                    cmm.FN_Qty_Display(dr["IPRICE"].ToString(), BASQTY.PRICE, false), //3
                                                    dr["NOTE"],
                                                    dr["SizeCode"].ToString(), //5
                    });
                }
            }

            grdTimePrice.Cols[0].Visible = false;

            if (grdTimePrice.Rows.Count > 1)
            {
                // Selecting row 1 raises SelChange, which loads that row's price and memo into the
                // editor.
                grdTimePrice.Select(1, 1);
            }
        }

        private void FN_InsertTimePrice()
        {
            string _sno = "1";
            string _today = cmm.FN_HDATE();

            StringBuilder sb = new StringBuilder();
            SqlCommand cmd = new SqlCommand();

            // @today and @empno are shared by every statement in the batch; the per-row parameters
            // carry the row index as a suffix so their names stay unique.
            cmd.Parameters.AddWithValue("@today", _today);
            cmd.Parameters.AddWithValue("@empno", clsUtil.getempno());

            // Every grid row is written, whether or not its price was changed.
            for (int _i = 1; _i < grdTimePrice.Rows.Count; _i++)
            {
                string _notename = "@note" + _i.ToString();
                string _itemname = "@item" + _i.ToString();
                string _snoname = "@sno" + _i.ToString();
                string _sizename = "@size" + _i.ToString();
                string _pricename = "@price" + _i.ToString();

                // Looks up the next SNO from result set 0 by item code, so all sizes of one item
                // share the same SNO.
                _sno = ds.Tables[0].Select("ITEM_CODE = '" + grdTimePrice.Rows[_i][0]?.ToString() + "' ")[0][1].ToString();

                // Thousands separators are stripped, e.g. "1,250.00" becomes "1250.00", before the
                // value is bound.
                string _vnPrice = grdTimePrice.Rows[_i][3].ToString().Replace(",", "");
                string _strItemSize = grdTimePrice.Rows[_i]["SizeCode"].ToString();

                sb.AppendLine("INSERT INTO TIMEPRICE_LOG(HDATE, ITEM_CODE, SNO, ItemSize, PRICE, NOTE, REG_EMPCODE, REG_DATE) ");
                sb.AppendLine("VALUES(@today, " + _itemname + ", " + _snoname + ", " + _sizename);
                sb.AppendLine(", " + _pricename);
                sb.AppendLine(", " + _notename + ", @empno, GETDATE()) ");
                // An item without a size gets the new price on all ITEM price columns; a sized row
                // only updates its own ITEM_SIZE record.
                if (string.IsNullOrEmpty(_strItemSize))
                {
                    sb.AppendLine("UPDATE ITEM SET ");
                    sb.AppendLine("PRICE = " + _pricename + " ,");
                    sb.AppendLine("DINEINPRICE = " + _pricename + " ,");
                    sb.AppendLine("QSERVEPRICE = " + _pricename + " ,");
                    sb.AppendLine("DELIVERYPRICE = " + _pricename + ",");
                    sb.AppendLine("DRIVETHRUPRICE = " + _pricename + " ,");
                    sb.AppendLine("BreakfastPrice = " + _pricename + " ,");
                    sb.AppendLine("LunchPrice = " + _pricename + ",");
                    sb.AppendLine("DinnerPrice = " + _pricename + " ");
                    sb.AppendLine("WHERE ITEM_CODE = " + _itemname);
                    sb.AppendLine("");
                }
                else
                {
                    sb.AppendLine("UPDATE ITEM_SIZE SET ");
                    sb.AppendLine("Price = " + _pricename + " ,");
                    sb.AppendLine("DineIn = " + _pricename + " ,");
                    sb.AppendLine("QServe = " + _pricename + " ,");
                    sb.AppendLine("Delivery = " + _pricename + ",");
                    sb.AppendLine("DriveThru = " + _pricename + ",");
                    sb.AppendLine("Breakfast = " + _pricename + ",");
                    sb.AppendLine("Lunch = " + _pricename + ",");
                    sb.AppendLine("Dinner = " + _pricename);
                    sb.AppendLine("WHERE ItemCode = " + _itemname + " AND SizeCode=" + _sizename);
                    sb.AppendLine("");
                }

                cmd.Parameters.AddWithValue(_itemname, grdTimePrice.Rows[_i][0].ToString());
                cmd.Parameters.AddWithValue(_snoname, _sno);
                cmd.Parameters.AddWithValue(_sizename, _strItemSize);
                cmd.Parameters.AddWithValue(_pricename, _vnPrice);
                // The note comes from memos edited in this session. Rows whose memo was never
                // edited keep the note loaded in column 4, or an empty string.
                cmd.Parameters.AddWithValue(_notename, SqlDbType.NVarChar).Value = (txtNote[_i - 1] == null ? (grdTimePrice.Rows[_i][4]?.ToString() ?? "") : txtNote[_i - 1]);
            }
            cmd.CommandText = sb.ToString();

            // All inserts and updates go out as a single command; the message and the reload
            // happen only when DBExec returns 0.
            if (clsDBProcess.DBExec(cmd) == 0)
            {
                // 실행을 하였다면 성공이다.
                fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("2251"), clsConfig.getmsg("5259"));
                fmsg.ShowDialog();
                fmsg.Dispose();
                // Reloading recomputes the SNOs, so the next save logs a new batch number.
                FN_Timeprice_Load();
            }
        }

        private void txtPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdTimePrice.RowSel > 0)
            {
                // Only digits and backspace (char 8) edit the price; any other key is marked
                // handled and swallowed while a row is selected.
                if (Char.IsDigit(e.KeyChar) || e.KeyChar == (char)8)
                {
                    if (e.KeyChar == (char)8)
                    {
                        First = false;
                        if (G_Text.Length > 0)
                        {
                            if (grdTimePrice.RowSel > 0)
                            {
                                G_Text = G_Text.Substring(0, G_Text.Length - 1);
                                txtPrice.Text = G_Text;
                            }
                        }
                    }
                    else if (Char.IsDigit(e.KeyChar))
                    {
                        if (G_Text.Length < G_MaxLen)
                        {
                            if (grdTimePrice.RowSel > 0)
                            {
                                G_Text += e.KeyChar.ToString();
                                txtPrice.Text = G_Text;
                            }
                        }
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void grdTimePrice_SelChange(object sender, EventArgs e)
        {
            if (grdTimePrice.RowSel > 0)
            {
                if (grdTimePrice[grdTimePrice.RowSel, 3] != null)
                {
                    First = false;
                    // The decimal point is removed so G_Text holds bare digits again, e.g. "12.50"
                    // becomes "1250", which G_Flen scales back to 12.50.
                    G_Text = grdTimePrice[grdTimePrice.RowSel, 3].ToString().Replace(".", "");
                    txtPrice.Text = grdTimePrice[grdTimePrice.RowSel, 3].ToString();

                    if (txtNote != null)
                    {
                        // A memo edited in this session takes precedence over the note loaded from
                        // the log.
                        if (txtNote[grdTimePrice.RowSel - 1] != null)
                        {
                            lbNote.Text = txtNote[grdTimePrice.RowSel - 1];
                        }
                        else
                        {
                            lbNote.Text = grdTimePrice[grdTimePrice.RowSel, 4].ToString();
                        }
                    }

                    // Set only after the price has been shown, so the next key typed starts a new
                    // value.
                    First = true;
                }
            }
        }

        private void btnMemo_Click(object sender, EventArgs e)
        {
        }

        private void btnUpDown_Click(object sender, EventArgs e)
        {
            // Both scroll buttons share this handler and are told apart by control name.
            PBBImgButton btn = (PBBImgButton)sender;

            switch (btn.Name)
            {
                case "btnUp":
                    // Scrolls back 6 rows and forward 7 by moving the first visible row.
                    grdTimePrice.TopRow -= 6;
                    break;
                case "btnDown":
                    grdTimePrice.TopRow += 7;
                    break;
                default:
                    break;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.Cancel;
        }

        private void F_OPER_TIMEPRICE_N_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Applies the same digit and backspace rules as txtPrice_KeyPress to key presses that
            // reach the form.
            if (grdTimePrice.RowSel > 0)
            {
                if (Char.IsDigit(e.KeyChar) || e.KeyChar == (char)8)
                {
                    if (e.KeyChar == (char)8)
                    {
                        First = false;
                        if (G_Text.Length > 0)
                        {
                            if (grdTimePrice.RowSel > 0)
                            {
                                G_Text = G_Text.Substring(0, G_Text.Length - 1);
                                txtPrice.Text = G_Text;
                            }
                        }
                    }
                    else if (Char.IsDigit(e.KeyChar))
                    {
                        if (G_Text.Length < G_MaxLen)
                        {
                            if (grdTimePrice.RowSel > 0)
                            {
                                G_Text += e.KeyChar.ToString();
                                txtPrice.Text = G_Text;
                            }
                        }
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Shared by btnMemo and btnKeyboard; it edits the memo of the selected row only.
        /// </summary>
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdTimePrice.RowSel > 0)
            {
                using (F_INPUTTEXT frm = new F_INPUTTEXT(256, lbNote.Text.Trim()))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The dialog accepts up to 256 characters, but only the first 128 are
                        // kept.
                        if (frm.RES.Length > 128)
                        {
                            lbNote.Text = frm.RES.Substring(0, 128);
                        }
                        else
                        {
                            lbNote.Text = frm.RES;
                        }

                        // Storing the memo in txtNote makes both row reselection and the next save
                        // use it instead of the loaded note.
                        txtNote[grdTimePrice.RowSel - 1] = lbNote.Text;
                    }
                }
            }
        }
    }
}
