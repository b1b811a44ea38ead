using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using DorteRel.Common;
using DorteRel.Repositories;
using POPs.UTIL;
using ZENMETOR.Util;

namespace POPs.ORDER
{
    /// <summary>
    /// Handlers the designer hooks and methods the other parts call, written from those callers.
    /// </summary>
    public partial class F_ORD_MAIN_N : POSForm
    {
        /// <summary>
        /// Refreshes the open-order buttons beside the menu at the interval of CF171 field 10,
        /// which the constructor sets up when CF189 field 3 and CF171 field 9 are on.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            LoadOrders();
        }

        /// <summary>
        /// The open-order refresh stops with the screen.
        /// </summary>
        private void F_ORD_MAIN_N_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer1.Stop();
        }

        /// <summary>
        /// Once shown, the screen takes the focus, so scanner and card-reader keystrokes reach its
        /// KeyPress handler.
        /// </summary>
        private void F_ORD_MAIN_N2_Shown(object sender, EventArgs e)
        {
            Activate();
        }

        /// <summary>
        /// The title is a link only for DELIVERY and CATERING (the constructor gives it the hand
        /// cursor): a delivery picks its customer and address again on the delivery screen, a
        /// catering order its member.
        /// </summary>
        private void lblTitle_Click(object sender, EventArgs e)
        {
            if (m_strProcess == "DELIVERY")
            {
                GetCustomerFromDeliveryCT();
            }
            else if (m_strProcess == "CATERING")
            {
                btnMem_Click(sender, e);
            }
        }

        private void tlpMenu_MouseClick(object sender, MouseEventArgs e)
        {
            // A click on the menu panel between its buttons does nothing; the buttons have their
            // own handlers.
        }

        private void pbsLinePanel2_Paint(object sender, PaintEventArgs e)
        {
            // The line panel draws its own border.
        }

        /// <summary>
        /// The kiosk screen's cashier button: opens the cashier when none is in, otherwise closes
        /// it, through the main form's cashier screens.
        /// </summary>
        private void btnCashierInOut_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.Cashier_check())
            {
                Program.mainForm.CashierOutMouseUp();
            }
            else
            {
                Program.mainForm.CashierInMouseUp();
            }
        }

        /// <summary>
        /// On a counter (cashier) POS, which the load then refuses to serve without a cashier: while
        /// no cashier is in, says so (message 5245, as settlement does) and opens the cashier-in,
        /// once per screen.
        /// </summary>
        private void CheckCashierIn()
        {
            if (!askForCashierIn || clsConfig.GetPostype() != Models.Enum.PosTypeEnum.Counter || CLS_COMMON.Cashier_check())
            {
                return;
            }
            askForCashierIn = false;
            using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5245")))
            {
                msg.ShowDialog();
            }
            btnCashierInOut_MouseClick(null, null);
        }

        /// <summary>
        /// A delivery order's amount must reach the minimum order of its address's block
        /// (BLOCKS.Minimumdel_Charge of the block the address's Zip names, as the delivery charge
        /// is looked up); without an address, block or minimum there is no limit.
        /// </summary>
        private bool IsOrderAmountGreaterThanMinimumForDelivery()
        {
            var address = string.IsNullOrWhiteSpace(m_addressCode) ? null : CustomerRepository.GetAddressInfoByAddressCode(m_addressCode);
            if (string.IsNullOrWhiteSpace(address?.Zip))
            {
                return true;
            }
            using (var cmd = new SqlCommand("SELECT Minimumdel_Charge FROM BLOCKS WHERE NAME = @block AND HIDE = '0'"))
            {
                cmd.Parameters.AddWithValue("@block", address.Zip.Trim());
                double minimum = clsUtil.str2float(clsDBProcess.DBSelect(cmd, true), false);
                return clsUtil.str2float(txtAMOUNT.Text) >= minimum;
            }
        }

        /// <summary>
        /// Asks the payment status and card of a service provider's order (F_PAY_STATUS, as the
        /// provider button does); once set, new orders are not asked again.
        /// </summary>
        private void serviceProviderPaimentMethod()
        {
            using (F_PAY_STATUS frm = new F_PAY_STATUS(OrdPayStatus, OrdPayCardType))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    OrdPayStatus = frm.payStatus;
                    OrdPayCardType = frm.payCard;
                    isSetSpPaid = true;
                }
            }
        }

        /// <summary>
        /// Function button BL341: changes the payment status and card of the service provider's
        /// order.
        /// </summary>
        private void ChangeServiceProviderPayMethod()
        {
            bool wasSet = isSetSpPaid;
            isSetSpPaid = false;
            serviceProviderPaimentMethod();
            if (isSetSpPaid)
            {
                HasChanges = true;
                HasServiceProviderChanges = true;
            }
            else
            {
                isSetSpPaid = wasSet;
            }
        }

        /// <summary>
        /// When the quantity mode sums order lines (CF189 field 2 "1", or "2" with CF121 field 10
        /// on), the grid row of a line of the same plain item not yet sent (no DD mark, no
        /// children, same price) that the new quantity is added to; 0 when there is none.
        /// </summary>
        private int CheckIfSumQty(ITEMDATA cudata)
        {
            string mode = clsConfig.codevals("CF189", 2);
            if (!(mode == "1" || (mode == "2" && clsConfig.codevals("CF121", 10) == "1")))
            {
                return 0;
            }
            for (int i = grdDatas.Rows.Fixed; i < grdDatas.Rows.Count; i++)
            {
                Row r = grdDatas.Rows[i];
                if (r["ITEM_CODE"]?.ToString() == cudata.itemcode && r["SUBPROCESS"]?.ToString() == "X"
                    && string.IsNullOrWhiteSpace(r["DD"]?.ToString()) && string.IsNullOrWhiteSpace(r["CANCEL_SNO"]?.ToString())
                    && r.Node.Children == 0 && Math.Abs(clsUtil.str2float(r["ORGPRICE"]) - cudata.price) < 0.0001)
                {
                    return i;
                }
            }
            return 0;
        }

        /// <summary>
        /// Adds the item's quantity to the grid row CheckIfSumQty found and recalculates, with the
        /// stock count of the menu button lowered as for a new line.
        /// </summary>
        private void SumQtyProcess(PMenuButton button, ITEMDATA cudata, int rowIndex)
        {
            Row r = grdDatas.Rows[rowIndex];
            double qty = clsUtil.str2float(cudata.qty);
            r["QTY"] = (clsUtil.str2float(r["QTY"]) + qty).ToString();
            OrdMainHelper.CalcPrice(r, null);
            UpdateItemQty(button, cudata, qty);
            HasChanges = true;
            ReCalcOrderValue();
        }
    }
}
