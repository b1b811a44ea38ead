using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.ORDER
{
    /// <summary>
    /// Asks for a coupon number (the current one filled in) and checks it on the cloud
    /// (CloudRepository.CheckCoupon, which shows why a coupon is refused); OK only with a valid
    /// coupon, handed back in coupon.
    /// </summary>
    public class F_BAS_COUPON : POSForm
    {
        public Models.Coupons coupon { get; private set; }
        private readonly TextBox txtCouponNo = new TextBox { Font = new Font("Tahoma", 14F), Bounds = new Rectangle(10, 10, 370, 30) };

        public F_BAS_COUPON(string couponNo)
        {
            this.Text = clsConfig.getmsg("5621");
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(390, 110);
            txtCouponNo.Text = couponNo;
            Button btnOK = new Button { Text = "OK", Bounds = new Rectangle(10, 50, 120, 50) };
            Button btnCancel = new Button { Text = "Cancel", Bounds = new Rectangle(260, 50, 120, 50), DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) =>
            {
                if (string.IsNullOrWhiteSpace(txtCouponNo.Text)) return;
                coupon = DorteRel.Repositories.CloudRepository.CheckCoupon(txtCouponNo.Text.Trim(), true);
                if (coupon != null) this.DialogResult = DialogResult.OK;
            };
            this.Controls.AddRange(new Control[] { txtCouponNo, btnOK, btnCancel });
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }
    }
}
