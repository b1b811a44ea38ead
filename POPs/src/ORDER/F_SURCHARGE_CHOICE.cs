/*
 * Lets the user choose or remove a table's surcharge and hands the choice back through GetResult
 * once the modal form closes. The constructor keeps the current surcharge code and table info, and
 * the code "T1000" pre-checks the amount button. The percent button opens a list built from a
 * BAS_D query. The amount button either confirms removal or asks for a new amount. Every path ends
 * by setting DialogResult, which closes the modal form and leaves m_strResult null or a
 * code-and-value pair.
 */
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace POPs.ORDER
{
    public partial class F_SURCHARGE_CHOICE : POSForm
    {
        /// <summary>
        /// Null when the surcharge is removed or nothing was chosen. On the amount path, index 0
        /// holds "T1000" and index 1 holds the amount as text. Callers must also check
        /// DialogResult, since both OK and Cancel can leave this null.
        /// </summary>
        private string[] m_strResult;

        private string m_strUserSurchargeCode = string.Empty;

        private TABLEINFO m_tinfo;

        private IContainer components;

        private POSPanel pnlCenter;

        private PBImgCheckedButton btn_Surcharge_Amt;

        private PBImgCheckedButton btnSurcharge_Per;

        private PBBImgButton btnClose;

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

        private POSLabel label1;

        public F_SURCHARGE_CHOICE(string _strUserSuchargeCode, TABLEINFO tabInfo)
        {
            InitializeComponent();

            m_tinfo = tabInfo;
            m_strUserSurchargeCode = _strUserSuchargeCode;


            // Checking the button here sends the next click on it to the removal prompt rather
            // than to amount entry.
            if (m_strUserSurchargeCode == "T1000")
            {
                btn_Surcharge_Amt.Visible = true;
                btn_Surcharge_Amt.Checked = true;
            }


        }

        private void btnSurcharge_Per_Click(object sender, EventArgs e)
        {
            string cmd = string.Empty;

            // CODE joins the header and detail codes, so header 'T1' with detail 5 yields "T15".
            // HIDE = '0' leaves out rows flagged hidden.
            cmd =
            "SELECT NAME, " +
            "       BASH_CODE + CONVERT(VARCHAR, BASD_CODE) AS CODE" + Environment.NewLine +
            "FROM BAS_D" + Environment.NewLine +
            "WHERE BASH_CODE = 'T1'" + Environment.NewLine +
            "AND HIDE = '0'" + Environment.NewLine;

            using (F_SELMOD_N f_selmod = new F_SELMOD_N(cmd, (ArrayList)null, m_tinfo))
            {
                f_selmod.StartPosition = FormStartPosition.CenterParent;

                f_selmod.SetPreSel(m_strUserSurchargeCode);
                f_selmod.ShowDialog();

                // The list closes with OK and a null result both when the preselected code is
                // un-picked and when Done is pressed without a pick. Only an un-pick removes the
                // surcharge; otherwise this dialog closes with Cancel, so the caller keeps it.
                if (f_selmod.GetResult() != null)
                {

                    m_strResult = (string[])f_selmod.GetResult();

                    DialogResult = DialogResult.OK;
                }
                else
                {
                    m_strResult = null;
                    DialogResult = f_selmod.Unpicked ? DialogResult.OK : DialogResult.Cancel;
                }
            }
        }

        private void btn_Surcharge_Amt_Click(object sender, EventArgs e)
        {
            PBCheckedButton btnChk = (PBCheckedButton)sender;

            if(btnChk.Checked == true)
            {
                // An OK reply clears the result so the caller drops the surcharge. Any other reply
                // keeps "T1000" with the table's current dSurcharge. The form closes either way.
                using (F_BAS_MESSAGE f_Message = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1741"), MsgBtn.YESNO))
                {
                    if (f_Message.ShowDialog() == DialogResult.OK)
                    {
                        m_strResult = null;
                    }
                    else
                    {
                        m_strResult = new string[2];
                        m_strResult[0] = "T1000";
                        m_strResult[1] = m_tinfo.dSurcharge.ToString();
                    }

                    DialogResult = DialogResult.OK;
                    this.Close();

                }

            }
            else
            {

                // The entered money text becomes the value paired with "T1000".
                using (F_BAS_QTY f_BAS_QTY = new F_BAS_QTY("PRICE", BASQTY.MONEY))
                {
                    DialogResult result = f_BAS_QTY.ShowDialog();

                    if (result == DialogResult.OK)
                    {

                        m_strResult = new string[2];
                        m_strResult[0] = "T1000";
                        m_strResult[1] = f_BAS_QTY.Result;
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // No DialogResult is set on cancel, so this form stays open with the
                        // button checked again.
                        btnChk.Checked = true;
                    }
                }


            }
        }


        /// <summary>
        /// Read this after the dialog closes; it returns the stored array itself.
        /// </summary>
        public string[] GetResult()
        {
            return m_strResult;
        }

        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
