/*
 * Shows the rows of a DataTable as pages of up to twenty image radio buttons and turns the row the
 * user picks into a string array. The constructor stores the table and draws page zero.
 * DrawEntityAddType fills each button's text and Tag from the current page and disables the empty
 * slots. The up and down buttons move between pages and redraw. Checking a button stores it and
 * builds the result through btnSaveEntity_Click, which sets DialogResult to OK. GetResult returns
 * that array, which is null until a button has been checked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.ORDER
{
    public partial class F_ORD_MODI_USER_SELECT_N : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Button checked most recently; its Tag holds the ADDTYPEINFO that the result is built
        /// from.
        /// </summary>
        private PBImgRadioButton m_BeforeSelectedEntityAddType;
        /// <summary>
        /// Zero-based page index; page n covers rows n*20 through n*20+19.
        /// </summary>
        private int m_currentpage;
        private int m_intMaxAddTypePage;
        private string[] m_strResult;
        private DataTable m_dtAddType = new DataTable();
        private string m_strformat = string.Empty;

        public F_ORD_MODI_USER_SELECT_N(DataTable _dtResult)
        {
            InitializeComponent();
            // Fills m_strformat, which formats each button's price text.
            ZENMETOR.Util.clsConfig.getformat("110", ref m_strformat);
            m_dtAddType = _dtResult;
            try
            {
                DrawEntityAddType();
            }
            catch
            {
                throw new Exception();
            }
        }

        private void DrawEntityAddType()
        {
            int nButtonNo = 1;
            DataRow[] drRows = m_dtAddType.Select();
            // Ceiling of rows / 20; for example, 45 rows gives 3 pages.
            m_intMaxAddTypePage = CalcPageCnt(drRows.Length, 20);

            for (int i = m_currentpage * 20; i < 20 * (m_currentpage + 1); i++)
            {
                // Row i maps to the button named btnADDTYPE plus (i - page*20 + 1); for example,
                // on page 1, row 25 goes to btnADDTYPE6.
                PBImgRadioButton btn = (PBImgRadioButton)tbPanel_AddTYPE.Controls["btnADDTYPE" + nButtonNo.ToString()];
                // Slots past the last row are blanked and disabled so a row left over from another
                // page cannot be picked.
                if (drRows.Length <= i)
                {
                    btn.Text = string.Empty;
                    btn.Tag = null;
                    btn.Enabled = false;
                }
                else
                {
                    ADDTYPEINFO info = default(ADDTYPEINFO);
                    info.addtypecode = drRows[i]["ADDITIONAL_CODE"] as string;
                    info.modifier_hcode = "999999";
                    info.modifier_ecode = "9999";
                    info.entityname = drRows[i]["ADDTYPENAME"] as string;
                    info.price = ZENMETOR.Util.clsUtil.str2float(drRows[i]["PRICE"].ToString(), false).ToString(m_strformat);
                    btn.Text = drRows[i]["ADDTYPENAME"] as string;
                    btn.Tag = info;
                    btn.Enabled = true;
                }
                nButtonNo++;
            }

            // Paging is only possible with more than 20 rows: the first page enables only Down,
            // the last enables only Up, and middle pages enable both.
            if (drRows.Length > 20)
            {
                if (m_currentpage == 0)
                {
                    btnDown.Enabled = true;
                    btnUp.Enabled = false;
                    return;
                }
                if (m_currentpage == m_intMaxAddTypePage - 1)
                {
                    btnDown.Enabled = false;
                    btnUp.Enabled = true;
                    return;
                }
                if (m_currentpage < m_intMaxAddTypePage - 1)
                {
                    btnDown.Enabled = true;
                    btnUp.Enabled = true;
                    return;
                }
            }
            else if (m_currentpage == 0)
            {
                btnDown.Enabled = false;
                btnUp.Enabled = false;
            }
        }

        private int CalcPageCnt(int _intDataCnt, int _intMaxCnt_Page)
        {
            // Integer division plus one for any remainder: 40 gives 2, 41 gives 3, and 0 gives 0.
            return _intDataCnt / _intMaxCnt_Page + (_intDataCnt % _intMaxCnt_Page == 0 ? 0 : 1);
        }

        private void btnADDTYPE1_CheckedChanged(object sender, EventArgs e)
        {
            // All twenty buttons share this handler, so the sender becomes the selection and the
            // result is built at once, with no separate confirm step.
            m_BeforeSelectedEntityAddType = sender as PBImgRadioButton;
            btnSaveEntity_Click(null, null);
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            // Relies on the button states set in DrawEntityAddType to keep the page between 0 and
            // the last page.
            m_currentpage--;
            DrawEntityAddType();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            m_currentpage++;
            DrawEntityAddType();
        }

        public string[] GetResult()
        {
            return m_strResult;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnSaveEntity_Click(object sender, EventArgs e)
        {
            if (m_BeforeSelectedEntityAddType == null)
            {
                return;
            }

            // Tag was set as an ADDTYPEINFO in DrawEntityAddType; sortednumber is not assigned
            // there, so it keeps its default value.
            ADDTYPEINFO info = (ADDTYPEINFO)m_BeforeSelectedEntityAddType.Tag;
            // Result order: code, the two fixed codes, name, formatted price, sortednumber.
            m_strResult = new string[6];
            m_strResult[0] = info.addtypecode.ToString();
            m_strResult[1] = info.modifier_hcode.ToString();
            m_strResult[2] = info.modifier_ecode.ToString();
            m_strResult[3] = info.entityname.ToString();
            m_strResult[4] = info.price.ToString();
            m_strResult[5] = info.sortednumber.ToString();
            this.DialogResult = DialogResult.OK;
        }
    }
}
