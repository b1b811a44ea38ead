/*
 * Lists the PAGER rows for the current POS ten at a time as radio buttons, and lets the user
 * filter them by link number from a keypad, delete one, or send a call to one over a serial port.
 * dtPager holds the last query result, drDatas the rows currently listed (all of them or a
 * filtered subset), and currentPage the page shown; DrawPagerList reads all three. Every reload
 * follows the same order: LoadPagerData fills dtPager, drDatas is selected from it, currentPage
 * goes back to 0, then the buttons are redrawn.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using ZENMETOR.Util;
using System.Text;
using ZENMETOR.Util.BASE;
using System.IO.Ports;

namespace POPs.ORDER
{
    public partial class F_PAGER_LIST_GP100 : POSForm
    {
        /// <summary>
        /// Zero-based page index; page N shows drDatas rows N*10 through N*10+9.
        /// </summary>
        private int currentPage = 0;

        /// <summary>
        /// Full result of the last load; keypad filtering selects from it without querying the
        /// database again.
        /// </summary>
        private DataTable dtPager;
        private DataRow[] drDatas;

        public F_PAGER_LIST_GP100()
        {
            InitializeComponent();
        }

        private void F_PAGER_LIST_GP100_Shown(object sender, EventArgs e)
        {
            if (!LoadPagerData())
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(string.Empty, "An unknown error has occurred."))
                {
                    f.ShowDialog();
                    this.Close();
                }
            }

            // Resetting to page 0 with an unfiltered Select keeps currentPage inside the range of
            // the new row set.
            currentPage = 0;
            drDatas = dtPager.Select();
            DrawPagerList();
        }

        private bool LoadPagerData()
        {
            StringBuilder sbQry = new StringBuilder();
            // checkno is LINK_NO split as its first 8 characters, a hyphen, then the next 4, so
            // "123456789012" shows as "12345678-9012".
            sbQry.AppendLine("SELECT ID, (SUBSTRING(LINK_NO, 1, 8) +  '-' + SUBSTRING(LINK_NO, 9, 4)) checkno, LINK_NO, STATE ");

            // Style 108 gives hh:mi:ss and VARCHAR(5) keeps hh:mi, so TIME reads like " (14:05)".
            sbQry.AppendLine("  ,  (' (' + CONVERT(VARCHAR(5), REG_CALL, 108) + ')') AS TIME ");

            sbQry.AppendLine("  FROM PAGER ");
            // Only rows for this POS id are loaded, with quotes doubled by EscapeSql.
            sbQry.AppendLine(string.Format("  WHERE POS_ID = '{0}' ", EscapeSql(clsUtil.getposid())));
            sbQry.AppendLine(" ORDER BY REG_DATE ");

            dtPager = new DataTable();

            return cGlobal.GetDBManager("COMMON").SelectQuery(sbQry.ToString(), dtPager);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal or a DataTable
        /// filter literal; null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void DrawPagerList()
        {
            // The ten buttons are found by name "pbRadioButton0" to "pbRadioButton9"; for example
            // on page 2 with 25 rows, index 3 shows row 23 and indexes 5 to 9 are hidden.
            for (int index = 0; index < 10; index++)
            {
                int dataIndex = (currentPage * 10) + index;

                if (dataIndex >= drDatas.Length)
                {
                    posTableLayoutPanel1.Controls["pbRadioButton" + index].Visible = false;
                }
                else
                {
                    posTableLayoutPanel1.Controls["pbRadioButton" + index].Visible = true;

                    // STATE below 1, which pagerUdate sets to 0 after a call, shows the check
                    // number plus call time in orange red; other states show only the number in
                    // navy.
                    if (drDatas[dataIndex]["STATE"] != null && Convert.ToInt32(drDatas[dataIndex]["STATE"]) < 1)
                    {
                        posTableLayoutPanel1.Controls["pbRadioButton" + index].Text = drDatas[dataIndex]["checkno"].ToString() + drDatas[dataIndex]["TIME"].ToString();
                        posTableLayoutPanel1.Controls["pbRadioButton" + index].ForeColor = Color.OrangeRed;
                    }
                    else
                    {
                        posTableLayoutPanel1.Controls["pbRadioButton" + index].Text = drDatas[dataIndex]["checkno"].ToString();
                        posTableLayoutPanel1.Controls["pbRadioButton" + index].ForeColor = Color.Navy;
                    }
                    
                    // The row ID kept in Tag is what delete and call read back from the checked
                    // button.
                    posTableLayoutPanel1.Controls["pbRadioButton" + index].Tag = drDatas[dataIndex]["ID"].ToString();
                }
                ((RadioButton)posTableLayoutPanel1.Controls["pbRadioButton" + index]).Checked = false;
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (currentPage > 0)
            {
                currentPage--;
                DrawPagerList();
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Moves on only while rows remain past the current page: with 20 rows on page 1, 20 -
            // 20 = 0, so the page stays.
            if ((drDatas.Length - ((currentPage + 1) * 10)) > 0)
            {
                currentPage++;
                DrawPagerList();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Control chkButton = GetCheckedButton();
            if (chkButton == null)
            {
                return;
            }

            F_BAS_MESSAGE f = null;

            // The delete goes ahead only when the dialog returns OK.
            f = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5912"), MsgBtn.YesNo);
            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            string pagerNo = chkButton.Tag.ToString();

            StringBuilder sbQry = new StringBuilder();
            sbQry.AppendLine(string.Format("DELETE PAGER WHERE ID = '{0}'", EscapeSql(pagerNo)));
            if (!cGlobal.GetDBManager("COMMON").ExecuteQuery(sbQry.ToString()))
            {
                f = new F_BAS_MESSAGE(string.Empty, "An unknown error has occurred.");
                f.ShowDialog();
                return;
            }

            // Reloading from the database and returning to page 0 drops the removed row from the
            // list and clears any keypad filter.
            if (!LoadPagerData())
            {
                f = new F_BAS_MESSAGE(string.Empty, "An unknown error has occurred.");
                f.ShowDialog();
                this.Close();
            }

            currentPage = 0;
            drDatas = dtPager.Select();
            DrawPagerList();
        }

        private void btnCallPager_Click(object sender, EventArgs e)
        {
            Control chkButton = GetCheckedButton();
            if (chkButton == null)
            {
                return;
            }

            string pagerNo = chkButton.Tag.ToString();

            CallPager(pagerNo);
            
        }

        /// <summary>
        /// Writes a frame of byte 0x01, the trimmed pager number as ASCII, then 0x03 to the port
        /// configured for "G00", then marks the row as called and reloads the list through the
        /// Shown handler.
        /// </summary>
        protected internal void CallPager(string _pagerNo)
        {
            string cGetAppHome = clsConfig.GetPORTPROP("G00", null);
            string cPort = clsConfig.GetPORT("G00");
            string strSleep = clsConfig.GetMODEL("G00");


            string pagerNo = _pagerNo.Trim();


            // Apart from the port name, the port uses SerialPort's default settings.
            SerialPort Sp = new SerialPort(cPort);

            Sp.Open();

            List<byte> list = new List<byte>();

            list.Add(0x01);
            list.AddRange(System.Text.Encoding.ASCII.GetBytes(pagerNo.Trim()));
            list.Add(0x03);

            Sp.Write(list.ToArray(), 0, list.Count);

            Sp.Close();

            pagerUdate(_pagerNo);
            F_PAGER_LIST_GP100_Shown(null, null);
        }

        /// <summary>
        /// Sets STATE to 0 and REG_CALL to the server's current time for this ID on this POS;
        /// DrawPagerList then shows the call time in orange red.
        /// </summary>
        private bool pagerUdate(string pagerID)
        {
            StringBuilder sbQry = new StringBuilder();
            sbQry.AppendLine("UPDATE PAGER SET STATE = 0");
            sbQry.AppendLine("  , REG_CALL = getdate() ");
            sbQry.AppendLine(string.Format("  WHERE ID = '{0}' AND POS_ID = '{1}' ", EscapeSql(pagerID), EscapeSql(clsUtil.getposid())));

            // dtPager is replaced here, and the Shown call that follows in CallPager reloads it.
            dtPager = new DataTable();

            return cGlobal.GetDBManager("COMMON").SelectQuery(sbQry.ToString(), dtPager);
        }

        /// <summary>
        /// Returns the first checked child of the table panel, or null when none is checked; every
        /// child is cast to RadioButton, so the panel may hold only radio buttons.
        /// </summary>
        private RadioButton GetCheckedButton()
        {
            RadioButton chkButton = null;

            foreach (Control chkBtn in posTableLayoutPanel1.Controls)
            {
                if (((RadioButton)chkBtn).Checked)
                {
                    chkButton = (RadioButton)chkBtn;
                    break;
                }
            }

            return chkButton;
        }

        private void pbRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rd = sender as RadioButton;

            if (rd.Checked)
            {
            }
        }

        /// <summary>
        /// Clear empties the text box, Enter applies the filter, and any other key appends its
        /// string value to the text box.
        /// </summary>
        private void u_BAS_NUMLOCK_N1_POSKeyPadClick(object sender, POSKeyPadEventArg e)
        {
            if (e.KeyPadValue == KeyPadValue.Clear)
            {
                this.textBox1.Text = string.Empty;

                return;
            }

            if (e.KeyPadValue == KeyPadValue.Enter)
            {
                // Enter before any data has loaded does nothing.
                if (dtPager == null)
                {
                    return;
                }
                else
                {
                    if (textBox1.Text.Length == 0)
                    {
                        drDatas = dtPager.Select();
                    }
                    else
                    {
                        // LIKE with wildcards on both sides matches anywhere in LINK_NO, so "9012"
                        // finds "123456789012"; Enter with an empty box restores all rows.
                        drDatas = dtPager.Select(string.Format("LINK_NO like '%{0}%'", EscapeSql(textBox1.Text)));
                    }
                    
                    currentPage = 0;
                    DrawPagerList();
                }
                
                return;
            }
            
            textBox1.Text += e.KeyPadStringValue;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
