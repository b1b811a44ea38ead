using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs.CustomCtrl;
using POPs.ORDER;

namespace POPs.Settle
{
    /// <summary>
    /// The handlers F_CALC_MAIN_N's designer hooks to its buttons and to Shown.
    /// </summary>
    public partial class F_CALC_MAIN_N : POSForm
    {
        /// <summary>
        /// The pager shows only when a visible function button sits past the first page, as on
        /// F_CALC_MAIN2 and F_CALC_MAIN3.
        /// </summary>
        private void F_CALC_MAIN_N_Shown(object sender, EventArgs e)
        {
            if (dtFunction?.Rows.Cast<DataRow>().Any(o => o["HIDE"].ToString() == "0" && clsUtil.str2int32(o["LOCZ"]?.ToString()) > 0) == true)
            {
                tlpPagging.Visible = true;
                if (btnComplete.Visible)
                {
                    tlpPagging.Dock = DockStyle.Right;
                    tlpPagging.Size = new Size(48, 120);
                    tlpPagging.Padding = new Padding(0, 0, 10, 0);
                }
                else
                {
                    tlpPagging.Dock = DockStyle.Fill;
                    tlpPagging.Margin = new Padding(0);
                }
            }
            else
                tlpPagging.Visible = false;
        }

        /// <summary>
        /// A prepayment button cancels its payment once confirmed: a coupon (PY106) through
        /// CancelPrepayed_Coupon, any other kind through CancelPrepayed. The buttons are redrawn.
        /// </summary>
        private void settlePrepayButton_Click(object sender, EventArgs e)
        {
            object[] tag = ((SettlePrepayButton)sender).Tag as object[];
            if (tag == null)
                return;

            DataRow row = (DataRow)tag[0];
            Models.SCHKINFO check = (Models.SCHKINFO)tag[1];
            string payType = row["pay_type"].ToString().ToUpper();

            using (F_BAS_MESSAGE dlg = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5797"), clsConfig.getmsg("5108"), clsConfig.getmsg("5109")))
            {
                if (dlg.ShowDialog(this) == DialogResult.No)
                    return;
            }

            if (payType == "PY106")
                CancelPrepayed_Coupon(row, check);
            else
                CancelPrepayed(row, payType, check);

            SetPrepayedBtn(m_chkinfo, true);
        }

        /// <summary>Prints the check's bill on the receipt printer.</summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            alcheck.Clear();
            Program.clsOrdCommon.MakeCheckBill(m_chkinfo.saledate, m_chkinfo.check_num, alcheck, "", new Models.PAYINFO(), Models.Enum.PrintTypeEnum.SALE, clsUtil.getposid());
            Program.clsOrdCommon.Printout(alcheck);
            alcheck.Clear();
        }

        /// <summary>
        /// Splits the check evenly in the split screen; the items list is reloaded afterwards.
        /// </summary>
        private void btnEvenAmtSplit_Click(object sender, EventArgs e)
        {
            TABLEINFO tinfo = new TABLEINFO { tablecode = m_chkinfo.tab_code, saledate = m_chkinfo.saledate, check_num = m_chkinfo.check_num };
            string openType = m_chkinfo.strprocess == "DELIVERY" ? "D" : m_chkinfo.strprocess == "TAKEOUT" ? "T" : string.Empty;
            using (F_SPLIT_N f = new F_SPLIT_N(openType, 0, tinfo))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                    Grid_Refresh();
            }
        }

        /// <summary>
        /// The gratuity typed in replaces the check's tip; the items list is reloaded.
        /// </summary>
        private void btnGratuity_Click(object sender, EventArgs e)
        {
            using (F_GRATUITY_INPUT f = new F_GRATUITY_INPUT(clsUtil.str2float(txtBAL1.Text, false), clsUtil.str2float(txtGRAT1.Text, false), clsUtil.str2float(txtTotalAmt1.Text, false)))
            {
                if (f.ShowDialog(this) != DialogResult.OK)
                    return;

                SqlCommand cmd = new SqlCommand("update order_h set tip_amt = @tip_amt where saledate = @saledate and check_no = @check_no");
                cmd.Parameters.AddWithValue("@tip_amt", f.getresult());
                cmd.Parameters.AddWithValue("@saledate", m_chkinfo.saledate);
                cmd.Parameters.AddWithValue("@check_no", m_chkinfo.check_num);
                cGlobal.GetDBManager("TENDER").ExecuteQuery(cmd);
            }
            Grid_Refresh();
        }
    }
}
