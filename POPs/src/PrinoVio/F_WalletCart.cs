/*
 * Shows a cart of wallet products in a borderless dialog: each product becomes a row panel in the
 * flow panel, and the quantity and total labels at the bottom are recalculated from the Products
 * list after every change. A product's id is stored as a string in the Tag of its row panel, its
 * quantity control and its remove button, and the handlers use those tags to match controls to
 * list entries. Changing a quantity to zero or pressing remove drops both the row and the list
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using POPs.ETC.UserControls;
using RENRAVEL.CustomControl.Buttons;
using POPs.CustomCtrl;

namespace PrinoVio
{
    public partial class F_WalletCart : POSForm
    {
        private WalletProductPurchaseModel Products;
        public int ProductId;
        public int Qty;
        public F_WalletCart(ref WalletProductPurchaseModel products)
        {
            this.Products = products;
            InitializeComponent();
            this.btnClose.Click += BtnClose_Click;
            this.loadCart();
        }

        /// <summary>
        /// Totals are rounded to two places with the default midpoint-to-even rule, e.g. Qty 3 at
        /// PriceUSD 1.255 gives 3.765, shown as $3.76.
        /// </summary>
        private void loadCart()
        {
            foreach (var item in Products.Products)
            {
                var pnl_product = GeneratePOSPanel(item);

                posFlowLayoutPanel1.Controls.Add(pnl_product);
            }

            this.lbProductCount.Text = Products.Products.Sum(m => m.Qty).ToString();
            this.lbTotal.Text = $"${Math.Round(Products.Products.Sum(m => m.Qty * m.PriceUSD), 2)}";
        }
        /// <summary>
        /// Builds one fixed-width row whose height follows the quantity control (its height plus
        /// 15). The Amount label's Tag is what QtyUpDown_ValueChanged searches for, so it must stay
        /// "Amount".
        /// </summary>
        private POSPanel GeneratePOSPanel(WalletProduct product)
        {
            decimal pack_qty = Math.Round(product.Qty * product.PriceUSD, 2);

            POSPanel pnlMain = new POSPanel();
            
            pnlMain.BackColor = Color.FromArgb(248, 248, 248);
            pnlMain.ColumnsPerRow = 0;
           

            POSPictureBox picProduct = new POSPictureBox();
            picProduct.BackgroundImageLayout = ImageLayout.Zoom;
            // A missing or undecodable image yields null, leaving the picture box empty rather
            // than failing the row.
            picProduct.Image = StringBase64ToImage(product.ImageBase64);
            picProduct.Size = new Size(70, 70);
            picProduct.SizeMode = PictureBoxSizeMode.Zoom;
            picProduct.Location = new Point(5, 15);

            ucUpdown updown = new ucUpdown(0);
            updown.AutoSize = true;
            updown.SetQty(product.Qty);
            updown.Location = new Point(300, 8);
            updown.QtyChanged += QtyUpDown_ValueChanged;
            updown.Tag = product.ProductId.ToString();

            POSLabel lblProductName = new POSLabel();
            lblProductName.Text = product.ProductName;
            lblProductName.Font = new Font("Arial", 12f, FontStyle.Bold);
            lblProductName.MaximumSize = new Size(200, 0);
            lblProductName.AutoSize = true;
            // Centres the name vertically against the quantity control, offset 10 pixels down.
            lblProductName.Location = new Point(80, (updown.Height / 2) - lblProductName.PreferredHeight / 2 + 10);

            PBImgButton btnRemove = new PBImgButton();
            btnRemove.BaseColor = Color.Transparent;
            btnRemove.Tag = product.ProductId.ToString();
            btnRemove.Image = POPs.IconResource.Cancel;
            btnRemove.Location = new Point(350, (34));
            btnRemove.Size = new Size(65, 34);
            btnRemove.MouseClick += BtnRemove_MouseClick;

            POSLabel posLabel2 = new POSLabel();
            posLabel2.AutoSize = true;
            posLabel2.Export = false;
            posLabel2.Font = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Point, 0);
            posLabel2.IsFlexible = false;
            posLabel2.Location = new Point(450, 40);
            posLabel2.Size = new Size(60, 29);
            posLabel2.Tag = "Amount";
            posLabel2.Text = $"{clsConfig.getmsg("7125")} ${pack_qty}";


            // Height comes from the quantity control, so the control's AutoSize height must be
            // known before the row is sized.
            pnlMain.Size = new Size(641, updown.Size.Height+15);

            pnlMain.Controls.Add(picProduct);
            pnlMain.Controls.Add(lblProductName);
            pnlMain.Controls.Add(updown);
            pnlMain.Controls.Add(btnRemove);
            pnlMain.Controls.Add(posLabel2);

            pnlMain.Export = false;
            pnlMain.Location = new Point(3, 3);
            pnlMain.Margin = new Padding(3, 3, 3, 10);
            pnlMain.Row = 0;
            pnlMain.WidthPercent = 0;
            pnlMain.Tag = product.ProductId.ToString();
            

            return pnlMain;
        }
        /// <summary>
        /// Uses the sender's Parent as the row, so the quantity control must stay a direct child of
        /// the row panel. The line amount is the new quantity times the list entry's PriceUSD,
        /// found by the control's Tag.
        /// </summary>
        private void QtyUpDown_ValueChanged(object sender, EventArgs e)
        {
            ucUpdown updown = sender as ucUpdown;
            POSPanel pnlProduct = updown.Parent as POSPanel;
            string productId = pnlProduct.Tag.ToString();
            var price = Math.Round(updown.CurrentQty*(Products.Products.Where(m => m.ProductId.ToString() == updown.Tag.ToString()).FirstOrDefault()).PriceUSD, 2);

            pnlProduct.Controls.OfType<POSLabel>().Where(m => m.Tag != null && m.Tag.ToString().Equals("Amount", StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault().Text = $"{clsConfig.getmsg("7125")} ${price.ToString()}";

           
            if (this.Products.Products == null || this.Products.Products.Count == 0)
                return;

            // Removal is keyed on the computed amount, so either a zero quantity or a zero price
            // removes the product and its row.
            if (price == 0)
            {
                this.Products.Products.Remove(this.Products.Products.Where(m => m.ProductId.ToString() == productId).FirstOrDefault());
                posFlowLayoutPanel1.RemoveControl(pnlProduct);
            }
            else
            {
                this.Products.Products.Where(m => m.ProductId.ToString() == pnlProduct.Tag.ToString()).FirstOrDefault().Qty = updown.CurrentQty;
            }
            // Both labels are recomputed from the whole list rather than adjusted by the change.
            this.lbTotal.Text = $"${Math.Round(Products.Products.Sum(m => m.Qty * m.PriceUSD), 2)}";
            this.lbProductCount.Text = Products.Products.Sum(m => m.Qty).ToString();
        }
        /// <summary>
        /// Finds the row whose Tag equals the button's product id, removes it from the flow panel
        /// and the matching entry from the list, then refreshes the totals.
        /// </summary>
        private void BtnRemove_MouseClick(object sender, MouseEventArgs e)
        {
            PBImgButton btnDelete = sender as PBImgButton;
            string productId = btnDelete.Tag.ToString();
            posFlowLayoutPanel1.Controls.Remove(posFlowLayoutPanel1.Controls.OfType<POSPanel>().Where(m => m.Tag.ToString() == productId).FirstOrDefault());
            this.Products.Products.Remove(this.Products.Products.Where(m => m.ProductId.ToString() == productId).FirstOrDefault());

            this.lbTotal.Text = $"${Math.Round(Products.Products.Sum(m => m.Qty * m.PriceUSD), 2)}";
            this.lbProductCount.Text = Products.Products.Sum(m => m.Qty).ToString();
        }
        /// <summary>
        /// Returns null when the text is not valid Base64 or the bytes are not a readable image,
        /// since every exception is swallowed.
        /// </summary>
        private Image StringBase64ToImage(string base64String)
        {
            System.Drawing.Image myImage = null;
            try
            {

                byte[] bytes = Convert.FromBase64String(base64String);
                MemoryStream mStream = new MemoryStream(bytes, 0, bytes.Length);

                // Write the bytes in the MemoryStream at position 0.
                mStream.Write(bytes, 0, bytes.Length);

                // Load the Image from the MemoryStream.
                myImage = Image.FromStream(mStream, true);
            }
            catch (Exception)
            {
                // ignored
            }
            return myImage;
        }
        
        /// <summary>
        /// Setting DialogResult on a form shown modally closes it, so no explicit Close call is
        /// made.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
