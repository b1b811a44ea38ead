/*
 * Splits an open order into separate checks on a POS form, either by seat or by hand, then saves,
 * prints or discards the result. The seat split selects each seat's items on m_order and hands
 * them to SplitOrder, then redraws the split list and the order list. Close and Save both go
 * through SaveOrder, which fills a print table that PrintOrder then consumes, so saving must come
 * before printing. Shared fields such as m_lineIndex and the page counters keep the order list's
 * scroll position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.ORDER
{
    public partial class F_SPLIT_N : ZENMETOR.Util.POSForm
    {
        #region -분할주문-

        #region 좌석

        private void btnSeatSplit_MouseClick(object sender, MouseEventArgs e)
        {
            // Seat and even splits exclude each other, so starting a seat split turns off the even
            // split.
            boolEvenSplit = false;

            btnEvenSplit.Enabled = false;

            m_order.ChangeAllItemSeleted(false);
            // ToTable with distinct set to true gives one row per SEAT_NO value, so each seat is
            // visited once.
            DataTable dt = m_orderData.Tables[0].DefaultView.ToTable(true, new string[] { "SEAT_NO" });
            List<Item> items = m_order.Items;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["SEAT_NO"].ToString() == string.Empty)
                {
                    continue;
                }

                string seatNo = dt.Rows[i]["SEAT_NO"].ToString();

                int equal = 0;
                for (int j = 0; j < items.Count; j++)
                {
                    if (items[j].m_strSeatNo == seatNo)
                    {
                        m_order.ChangeItemSelected(true, items[j].m_strSNO);
                        equal++;
                    }
                }
                // When every item in the order carries this seat, no split is made for it, so a
                // one-seat order stays whole.
                if (equal != m_order.Items.Count)
                {
                    SplitOrder();
                }
            }
            m_curSelectedCheckIndex = m_splitOrder.Count - 1;
            // Traced with 10 splits: the index is 9, 9-8 is not negative, so the start is 3; with
            // 5 splits the index is 4, 4-8 is negative, so the start is 0.
            m_checkStartIndex = m_curSelectedCheckIndex - 8 < 0 ? 0 : m_curSelectedCheckIndex - 6;
            m_curPage_Check0 = 0;
            m_curPage_Check1 = 0;
            m_curPage_Org = 0;
            DrawSplitPage();
            DrawSplit();
            m_order.ChangeAllItemSeleted(false);
            m_lineIndex = 0;
            DrawOrder(m_order, posFlowLayoutPanel1, m_curPage_Org, m_pagePerItem_Org, m_lineIndex);
            // The seat split can run only once per form, because the button is disabled here.
            btnSeatSplit.Enabled = false;
        }

        #endregion 좌석

        #region 닫기|확인

        private void btnClose_Click(object sender, EventArgs e)
        {
            // With no splits there is nothing to save, so the form closes without asking.
            if (m_splitOrder.Count > 0)
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE frmError = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1803"), ZENMETOR.Util.clsConfig.getmsg("5773"), ZENMETOR.Util.clsConfig.getmsg("5774"), ZENMETOR.Util.clsConfig.getmsg("1154")))
                {
                    if (frmError.ShowDialog() == DialogResult.OK)
                    {
                        DataTable LoctPrintTable = new DataTable();
                        // A failed save shows an error and returns, leaving the form open and its
                        // DialogResult unset.
                        if (SaveOrder(LoctPrintTable) == false)
                        {
                            ShowErrorMsg(ZENMETOR.Util.clsConfig.getmsg("1240"));
                            return;
                        }
                        PrintOrder(LoctPrintTable);
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // Any answer other than OK closes the form without saving the splits.
                        this.Close();
                    }
                }
            }
            else
            {
                this.Close();
            }
        }


        #endregion 닫기|확인

        #region 확인

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            DataTable LoctPrintTable = new DataTable();
            if (SaveOrder(LoctPrintTable) == false)
            {
                ShowErrorMsg(ZENMETOR.Util.clsConfig.getmsg("1240"));
                return;
            }
            // Unlike Close, Save prints only when chkPrint is checked.
            if (chkPrint.Checked)
            {
                PrintOrder(LoctPrintTable);
            }
            this.DialogResult = DialogResult.OK;
        }

        #endregion 확인

        #region 주문 내역 위 아래 한줄씩

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // The index moves in steps of 3 from 0, so this check keeps it from going below zero.
            if (m_lineIndex > 2)
            {
                m_lineIndex = m_lineIndex - 3;
                DrawOrder(m_order, posFlowLayoutPanel1, m_curPage_Org, m_pagePerItem_Org, m_lineIndex);
            }
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // With 25 items, Down moves the index from 0 to 3, 6 and 9, then stops, because 25-9
            // is 16.
            if (m_order.Items.Count - m_lineIndex > 18)
            {
                m_lineIndex = m_lineIndex + 3;
                DrawOrder(m_order, posFlowLayoutPanel1, m_curPage_Org, m_pagePerItem_Org, m_lineIndex);
            }
        }

        #endregion 주문 내역 위 아래 한줄씩
        #endregion -분할주문-

        private static double TryMultiplyTaxQty(double qty, double tax, string taxType)
        {
            // When codevals("CF101", 10) is "1" and taxType is "2", the raw product is returned
            // without formatting: qty 2 and tax 1.5 give 3.
            if (ZENMETOR.Util.clsConfig.codevals("CF101", 10) == "1" && taxType == "2")
            {
                return tax * qty;
            }
            return ZENMETOR.Util.clsConfig.clacformatapply_price("110", tax * qty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
