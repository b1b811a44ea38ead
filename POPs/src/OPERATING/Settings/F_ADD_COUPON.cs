using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Models;
using Models.Enum;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// The first page of a coupon: group, type, period, percentage or amount, quantity, active;
    /// for a new coupon also how the numbers are made. Next fills the Coupons object and goes on
    /// to the existing pages: a new item coupon to F_ADD_COUPON_ITEMS (which goes on to
    /// F_ADD_COUPON_GENERATE), another new coupon straight to F_ADD_COUPON_GENERATE, an edited one
    /// to F_ADD_COUPON_ITEMS, which saves it. Closes with OK when that page does.
    /// </summary>
    public class F_ADD_COUPON : POSForm
    {
        private static readonly CouponTypeEnum[] Types = { CouponTypeEnum.DiscountOnSpecificItems, CouponTypeEnum.DiscountOnTotalBill, CouponTypeEnum.FixedAmount, CouponTypeEnum.FreeItems };
        private readonly Coupons coupon;
        private readonly bool newCoupon;
        private readonly TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8), AutoScroll = true };
        private readonly ComboBox cboGroup = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 240, DisplayMember = "GroupName", ValueMember = "ID" };
        private readonly ComboBox cboType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 240 };
        private readonly ComboBox cboGenerate = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 240 };
        private readonly TextBox txtCouponNo = new TextBox { Width = 240 };
        private readonly DateTimePicker dtpStart = new DateTimePicker { Width = 240 };
        private readonly DateTimePicker dtpEnd = new DateTimePicker { Width = 240 };
        private readonly TextBox txtPercentage = new TextBox { Width = 240 };
        private readonly TextBox txtAmount = new TextBox { Width = 240 };
        private readonly TextBox txtQty = new TextBox { Width = 240 };
        private readonly CheckBox chkUnlimited = new CheckBox { Text = "Unlimited", AutoSize = true };
        private readonly CheckBox chkActive = new CheckBox { Text = "Active", AutoSize = true, Checked = true };

        public F_ADD_COUPON() : this(new Coupons { StartDate = DateTime.Today, EndDate = DateTime.Today.AddMonths(1), Active = true, Qty = 1 }, true)
        {
        }

        public F_ADD_COUPON(Coupons coupon) : this(coupon, false)
        {
        }

        private F_ADD_COUPON(Coupons coupon, bool newCoupon)
        {
            this.coupon = coupon;
            this.newCoupon = newCoupon;
            var groups = new DataTable();
            clsDBProcess.DBSelect("SELECT ID, GroupName FROM CouponsGroups WHERE Hide = 0 ORDER BY GroupName", groups, true, true);
            cboGroup.DataSource = groups;
            foreach (CouponTypeEnum type in Types)
                cboType.Items.Add(type);
            foreach (CouponGenerateTypeEnum type in Enum.GetValues(typeof(CouponGenerateTypeEnum)))
                cboGenerate.Items.Add(type);

            AddRow("Group", cboGroup);
            AddRow("Type", cboType);
            if (newCoupon)
                AddRow("Numbers", cboGenerate);
            else
                AddRow("Coupon No", txtCouponNo);
            AddRow("Start", dtpStart);
            AddRow("End", dtpEnd);
            AddRow("Percentage", txtPercentage);
            AddRow("Amount", txtAmount);
            AddRow("Quantity", txtQty);
            AddRow("", chkUnlimited);
            AddRow("", chkActive);
            var btnNext = new Button { Text = "Next", Size = new Size(80, 32) };
            var btnClose = new Button { Text = "Close", Size = new Size(80, 32), DialogResult = DialogResult.Cancel };
            btnNext.Click += (s, e) => Next();
            layout.Controls.Add(btnClose);
            layout.Controls.Add(btnNext);
            Controls.Add(layout);
            CancelButton = btnClose;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 430);

            if (!string.IsNullOrEmpty(coupon.GroupID))
                cboGroup.SelectedValue = clsUtil.str2int32(coupon.GroupID);
            cboType.SelectedItem = Array.IndexOf(Types, coupon.couponType) >= 0 ? coupon.couponType : Types[0];
            cboGenerate.SelectedItem = coupon.couponGenerateType;
            txtCouponNo.Text = coupon.CouponNo;
            dtpStart.Value = coupon.StartDate > dtpStart.MinDate ? coupon.StartDate : DateTime.Today;
            dtpEnd.Value = coupon.EndDate > dtpEnd.MinDate ? coupon.EndDate : DateTime.Today;
            txtPercentage.Text = coupon.Percentage.ToString();
            txtAmount.Text = coupon.Amount.ToString();
            txtQty.Text = coupon.Qty.ToString();
            chkUnlimited.Checked = coupon.Unlimited;
            chkActive.Checked = coupon.Active;
        }

        private void AddRow(string caption, Control control)
        {
            layout.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            layout.Controls.Add(control);
        }

        private void Next()
        {
            if (cboGroup.SelectedValue == null)
                return;
            coupon.GroupID = cboGroup.SelectedValue.ToString();
            coupon.couponType = (CouponTypeEnum)cboType.SelectedItem;
            if (newCoupon)
                coupon.couponGenerateType = (CouponGenerateTypeEnum)cboGenerate.SelectedItem;
            else
                coupon.CouponNo = txtCouponNo.Text.Trim();
            coupon.StartDate = dtpStart.Value.Date;
            coupon.EndDate = dtpEnd.Value.Date;
            coupon.Percentage = clsUtil.str2float(txtPercentage.Text, false);
            coupon.Amount = clsUtil.str2float(txtAmount.Text, false);
            coupon.Qty = clsUtil.str2int32(txtQty.Text);
            coupon.Unlimited = chkUnlimited.Checked;
            coupon.Active = chkActive.Checked;

            bool items = !newCoupon || coupon.couponType == CouponTypeEnum.DiscountOnSpecificItems || coupon.couponType == CouponTypeEnum.FreeItems;
            using (Form next = items ? (Form)new F_ADD_COUPON_ITEMS(coupon, newCoupon) : new F_ADD_COUPON_GENERATE(coupon, newCoupon))
            {
                if (next.ShowDialog() == DialogResult.OK)
                    DialogResult = DialogResult.OK;
            }
        }
    }
}
