/*
 * Lets the user pick a payment status and, when paid, a card type, using one set of three
 * checkable buttons whose text and Tag are swapped between two views. initPayButtons shows the
 * narrow status view (Paid/Unpaid), and ShowCardTypes shows the wider card view (NAPAY,
 * SAMSUNG_CARE, Cash). The Tag's runtime type tells each handler which view a button belongs to.
 * btnFinish_MouseClick turns the checked button into payStatus and payCard, then closes the dialog
 * with OK.
 */
using ZENMETOR.Util;
using Models;
using Models.Enum;
using POPs.UTIL;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace POPs.ORDER
{
    public partial class F_PAY_STATUS : POSForm
    {
        /// <summary>
        /// Result fields that the caller reads once DialogResult is OK.
        /// </summary>
        public PayStatusEnum payStatus;
        /// <summary>
        /// Null after an Unpaid result, because btnFinish_MouseClick clears it.
        /// </summary>
        public PayCardType? payCard;


        public F_PAY_STATUS()
        {
            InitializeComponent();
            initPayButtons();
        }

        /// <summary>
        /// Preselects the caller's current choice, so the dialog reopens in the state it was left
        /// in.
        /// </summary>
        public F_PAY_STATUS(PayStatusEnum _payStatus, PayCardType? _payCard)
        {
            InitializeComponent();
            initPayButtons();

            payStatus = _payStatus;
            payCard = _payCard;

            switch (payStatus)
            {
                case PayStatusEnum.Unpaid:
                    btnUnpaid.Checked = true;
                    break;
                case PayStatusEnum.Paid:
                    ShowCardTypes();
                    // ShowCardTypes runs first, so all three button tags are PayCardType and this
                    // cast holds.
                    var current = pbRoundControlPanel1.Controls.OfType<PMenuCheckedButton>().Where(m => ((PayCardType)m.Tag) == payCard).FirstOrDefault();
                    if (current != null)
                        current.Checked = true;
                    break;
            }
        }

        private void F_PAY_STATUS_Load(object sender, EventArgs e)
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Leaves payStatus and payCard as they were.
            DialogResult = DialogResult.Cancel;
        }

        private void btnFinish_MouseClick(object sender, MouseEventArgs e)
        {
            // btnStatus_MouseClick keeps at most one button checked, so the first match is the
            // selection.
            var selected = pbRoundControlPanel1.Controls.OfType<PMenuCheckedButton>().Where(m => m.Checked == true).FirstOrDefault();
            //선택여부확인
            if (selected != null)
            {
                if (selected.Tag.GetType() == typeof(PayStatusEnum))
                {
                    payStatus = (PayStatusEnum)selected.Tag;
                }
                else if (selected.Tag.GetType() == typeof(PayCardType))
                {
                    // Choosing any card type implies the order is paid.
                    payStatus = PayStatusEnum.Paid;//카드. 1종류 첫결제시에도 카드결제이므로 index=1, PayStatus.PAID 로 세팅해준다. default = 1
                    payCard = (PayCardType)selected.Tag;
                }
                else
                {
                    // The checked button's Tag is neither enum type, so nothing valid was chosen.
                    PME_Common.ShowMessageDialog(6669);
                    return;
                }

            }
            else//없으면 에러메세지
            {
                PME_Common.ShowMessageDialog(6669);
                return;
            }

            // Applies both to an Unpaid button and to a status carried over from the constructor.
            if (payStatus == PayStatusEnum.Unpaid)
                payCard = null;
            DialogResult = DialogResult.OK;
        }

        private void btnStatus_MouseClick(object sender, MouseEventArgs e)
        {
            // Makes the buttons act like radio buttons: every button is cleared, then only the
            // clicked one is checked.
            var target = ((PMenuCheckedButton)sender);
            foreach (var item in pbRoundControlPanel1.Controls.OfType<PMenuCheckedButton>())
            {
                item.Checked = false;
            }
            target.Checked = true;

            if (((PMenuCheckedButton)target).Name == btnPaid.Name)
            {
                // Paid in the status view does not finish; it switches to the card view so a card
                // type can be chosen.
                if (target.Tag.GetType() == typeof(PayStatusEnum) && ((PayStatusEnum)target.Tag) == PayStatusEnum.Paid)
                {//카드결제 선택시. 카드종류 바꾸기
                    ShowCardTypes();
                    return;
                }
            }
            else if (((PMenuCheckedButton)target).Name == btnPaid.Name)
            {
                if (target.Tag.GetType() == typeof(PayStatusEnum) && ((PayStatusEnum)target.Tag) == PayStatusEnum.Unpaid)
                {
                    initPayButtons();
                }
            }
            else if (target.Tag.GetType() == typeof(PayStatusEnum) && ((PayStatusEnum)target.Tag) == PayStatusEnum.Unpaid && clsConfig.codevals("CF171", 17) == "1")
            {
                // When config CF171 position 17 is "1", Unpaid finishes at once; the null
                // arguments are safe because btnFinish_MouseClick does not read them.
                btnFinish_MouseClick(null, null);
            }

            // The same config flag auto-finishes on any card-type click.
            if (target.Tag.GetType() == typeof(PayCardType) && clsConfig.codevals("CF171", 17) == "1")
            {
                btnFinish_MouseClick(null, null);
            }
        }

        private void initPayButtons()
        {

            // At 295 wide the 280-wide panel clips btnCash at x=294, so it stays hidden in the
            // status view.
            this.Size = new Size(295, 293);
            this.CenterToParent();
            //결제
            btnPaid.Text = clsConfig.getmsg("1972");//이건 그냥 결제, 카드결제가 아님
            btnPaid.MenuName = clsConfig.getmsg("1972");//이건 그냥 결제, 카드결제가 아님
            // Enum tags replace the designer's string tags, which is how the handlers recognise
            // the status view.
            btnPaid.Tag = PayStatusEnum.Paid;
            btnPaid.Checked = false;
            //결제 취소
            btnUnpaid.Text = clsConfig.getmsg("1973");
            btnUnpaid.MenuName = clsConfig.getmsg("1973");
            btnUnpaid.Tag = PayStatusEnum.Unpaid;
            btnUnpaid.Checked = false;

            btnCancel.Visible = false;


            // btnCash's Tag is not reset, so it keeps whatever the card view last assigned.
            btnCash.Checked = false;
        }

        private void ShowCardTypes()
        {

            // Widening by 145 to 438 also grows the left/right-anchored panel to 423, which brings
            // btnCash (294 + 115 = 409) into view.
            this.Size = new Size(293 + 145, 293);
            this.CenterToParent();
            //네페이
            btnPaid.Text = clsConfig.getmsg("1460");
            btnPaid.MenuName = clsConfig.getmsg("1460");
            btnPaid.Tag = PayCardType.NAPAY;
            //삼성케어 
            btnUnpaid.Text = clsConfig.getmsg("5784");
            btnUnpaid.MenuName = clsConfig.getmsg("5784");
            btnUnpaid.Tag = PayCardType.SAMSUNG_CARE;

            //현금
            btnCash.Text = clsConfig.getmsg("1584");
            btnCash.MenuName = clsConfig.getmsg("1584");
            btnCash.Tag = PayCardType.Cash;

            btnPaid.Checked = false;
            btnUnpaid.Checked = false;
            btnCash.Checked = false;
            btnCancel.Visible = true;

        }

        private void btnCancel_MouseClick(object sender, MouseEventArgs e)
        {
            // Returns to the status view and clears every check.
            initPayButtons();
        }
    }
}
