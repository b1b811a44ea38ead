/*
 * Shows a wallet product store: on Load it fetches the wallet catalogue and builds one row per
 * product in a top-down scrolling list. CartModel is the shared cart state: row quantity controls,
 * the cart dialog and the purchase dialog all change it, and cart changes finish in
 * CalculateTotal. CalculateTotal rewrites the summary labels and then fills the model's money
 * fields by parsing those labels back. Setting Balance runs OnBalanceChanged, which reruns
 * CalculateTotal. A 3000 ms timer refreshes the balance from the wallet service and can open the
 * purchase dialog when the server response sets IsGet. Portal pages are built from portalHost plus
 * the activation product key and opened in the default browser.
 */
using ZENMETOR.Util;
using Models;
using DorteRel.Repositories;
using DorteRel.Services;
using NorsaBex.Helper;
using RENRAVEL.CustomControl.Buttons;
using POPs.CustomCtrl;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using POPs;
using POPs.UTIL;
using PrinoVio;
using POPs.Properties;

namespace CyneRix.MAIN {
    /// <summary>
    /// Product-store window: lists wallet catalogue items, keeps a cart of chosen quantities, and
    /// splits its total into wallet credit and amount due.
    /// </summary>
    public class F_GIFTBOX_N : POSForm {
        private CancellationTokenSource tokenSource = new CancellationTokenSource();
        /// <summary>
        /// Catalogue from the last successful load. The cart handlers read price, name and image
        /// from its ApplicationList by product id. Product rows exist only when this was non-null,
        /// so those handlers run only after a successful load.
        /// </summary>
        private WalletResponse result;
        /// <summary>
        /// Cart is created with an empty product list so the Count and Sum calls in the handlers
        /// work before anything is added.
        /// </summary>
        private WalletProductPurchaseModel CartModel = new WalletProductPurchaseModel {
            Products = new List<WalletProduct>()
        };
        /// <summary>
        /// Filled in Load from the employee's system language. GenerateProductPanel's text choice
        /// compares it to "ARA".
        /// </summary>
        private string currentLanguage = string.Empty;
        /// <summary>
        /// Backing field for Balance. Write through the property so the wallet message and totals
        /// are refreshed.
        /// </summary>
        private decimal balance;
        /// <summary>
        /// Base address for every portal page. It ends in a slash, so page paths are appended
        /// directly.
        /// </summary>
        private string portalHost = "https://walletportal.example/";

        private System.ComponentModel.IContainer components;
        private POSLabel label1;
        private PBIconButton btnClose;
        private POSPanel pnlCenterTop;
        private POSPanel posPanel3;
        private POSPanel posPanel2;
        private POSPanel posPanel1;
        private POSPanel posPanel4;
        private POSPanel posPanel5;
        private POSPanel posPanel6;
        private POSPanel posPanel7;
        private POSPanel posPanel8;
        private POSPanel posPanel9;
        private POSPanel pnlCenter;
        private POSPictureBox posPictureBox7;
        private POSPanel posPanel13;
        private POSLabel lblBalance;
        private POSLabel posLabel2;
        private POSButton btnAddMore;
        private POSFlowLayoutPanel posFlowLayoutPanel1;
        private POSLabel posLabel4;
        private POSLabel lblWallet;
        private PBIconButton btnHelp;
        private POSPanel posPanel10;
        private PBButton btnGetAll;
        private POSLabel lbTotal;
        private POSPanel pnlCart;
        private POSLabel lbProductCount;
        private POSLabel posLabel5;
        private Label label2;
        private POSLabel posLabel6;
        private System.Windows.Forms.Timer timer1;
        private POSLabel lblDiscount;
        private POSLabel lbl111;
        private Panel panel1;
        private POSLabel lblAmountDue;
        private POSLabel lblHeaderAmountDue;
        private LinkLabel linklblViewInvoices;
        private LinkLabel linklblViewPurchaseHistory;

        /// <summary>
        /// Pixel height of the longest wrapped description, or 0 when none was measured. In that
        /// case rows fall back to fixed sizes.
        /// </summary>
        public int AppDescHeight { get; set; }
        /// <summary>
        /// Setting Balance also recomputes the cart totals through OnBalanceChanged, so assign it
        /// only after the labels exist.
        /// </summary>
        public decimal Balance {
            get { return balance; }
            set { balance = value; OnBalanceChanged(); }
        }
        /// <summary>
        /// Set true before the purchase dialog opens from a single row, and false when the top-up
        /// page opens.
        /// </summary>
        public bool isGet { get; set; }
        public string productId { get; set; }
        public int currQty { get; set; }

        /// <summary>
        /// Close and Load are wired here. The cart, purchase, link, contact and timer handlers are
        /// wired inside InitializeComponent.
        /// </summary>
        public F_GIFTBOX_N() {
            InitializeComponent();

            // Assigning DialogResult to a modal form closes it, and the caller sees Cancel.
            btnClose.Click += BtnClose_Click;
            Load += F_GIFTBOX_N_Load;
        }

        private void PosFlowLayoutPanel1_MouseWheel(object sender, MouseEventArgs e) {
        }

        /// <summary>
        /// Returns true only when the wait dialog closes with OK; any other result counts as
        /// cancel.
        /// </summary>
        public bool WaitCancel() {
            bool isContinue = false;
            using (POPs.Payment.F_WAIT_CANCEL frmWaitCancel = new POPs.Payment.F_WAIT_CANCEL()) {
                // The dialog is disposed by the using block after its result has been read.
                isContinue = frmWaitCancel.ShowDialog() == DialogResult.OK;
            }
            return isContinue;
        }

        /// <summary>
        /// Builds the product list once when the form loads. A null catalogue leaves the list empty
        /// and the balance at its designer default.
        /// </summary>
        private async void F_GIFTBOX_N_Load(object sender, EventArgs e) {
            // The await resumes on the UI thread, so the label and panel updates below may touch
            // controls directly.
            result = await WalletService.GetWalletCatalog();
            if (result != null) {
                currentLanguage = EmployeeRepository.GetSystemLanguageForCurrentEMP();
                // This runs OnBalanceChanged and CalculateTotal on the still empty cart, hiding
                // the amount-due labels and writing $0 totals. lblBalance still holds its previous
                // text at that point, so RemainingBalance is computed from it.
                Balance = Math.Round(result.Wallet, 2);
                // CalculateTotal parses this label for RemainingBalance, so its "$" format has to
                // stay readable by str2decimal.
                lblBalance.Text = string.Format("${0}", Math.Round(Balance, 2).ToString());

                // The height of the longest description is measured before any panel is built,
                // because GenerateProductPanel sizes every panel from AppDescHeight and all rows
                // share that height.
                if (result.ApplicationList.Count > 0) {
                    // Null descriptions compare lower than any length and sort last, so a non-null
                    // description wins whenever one exists.
                    var apps = result.ApplicationList.OrderByDescending(x => x.AppDescription?.Length).FirstOrDefault();
                    if (apps != null) {
                        AppDescHeight = GetHeightLargestText(apps.AppDescription);
                    }

                    // Rows are added in ascending Sort order, which is the order they appear in
                    // the top-down flow panel.
                    foreach (var eachApp in result.ApplicationList.OrderBy(x => x.Sort)) {
                        POSPanel pnl;
                        // The Arabic name and description are shown only when the employee
                        // language is exactly "ARA". Cart entries still take AppName, so the cart
                        // shows the default name.
                        if (currentLanguage == "ARA") {
                            pnl = GenerateProductPanel(eachApp.AppName_arabic, eachApp.AppDescription_arabic, eachApp.Image, Math.Round(eachApp.PriceUSD, 2), eachApp.InfoLink, eachApp.ProductId);
                        }
                        else {
                            pnl = GenerateProductPanel(eachApp.AppName, eachApp.AppDescription, eachApp.Image, Math.Round(eachApp.PriceUSD, 2), eachApp.InfoLink, eachApp.ProductId);
                        }
                        // The flow panel does not wrap, so each row sits below the previous one
                        // and the panel scrolls vertically.
                        posFlowLayoutPanel1.Controls.Add(pnl);
                    }
                }
            }
        }

        private void BtnClose_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
        }

        private void btnAddMore_Click(object sender, EventArgs e) {
            // Opens the top-up page in the browser and minimizes the main window. isGet is cleared
            // so this path is not treated as a direct purchase.
            string url = portalHost + @"Forms/AddWalletBalance.aspx?id=" + NorsaBex.Helper.ActiviationHelper.GetInfo(true).Product_Key;
            this.isGet = false;
            System.Diagnostics.Process.Start(url);
            // The main application window is minimized so the browser page stays in front.
            Program.mainForm.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Returns null for empty or malformed base64 or for bytes that are not an image, so the
        /// product shows with no picture instead of failing the load.
        /// </summary>
        private Image StringBase64ToImage(string base64String) {
            Image img = null;
            byte[] imageBytes = null;
            try {
                imageBytes = Convert.FromBase64String(base64String);
                // The stream is left open on purpose. GDI+ images built with Image.FromStream need
                // their stream for as long as the image lives.
                MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);
                ms.Write(imageBytes, 0, imageBytes.Length);
                // The second argument enables embedded colour management for the decoded image.
                img = Image.FromStream(ms, true);
            }
            catch {
            }

            return img;
        }

        /// <summary>
        /// Builds one product row. productID goes into both the row's Tag and the quantity
        /// control's Tag, and the cart handlers find products through those tags.
        /// </summary>
        private POSPanel GenerateProductPanel(string header, string details, string image, decimal amount, string infoLink, int productID) {
            // Controls are placed at fixed pixel positions in a 611 px row: quantity control at
            // the left, then image, then title and description, with price and info button on the
            // right.
            POSPictureBox imgProduct = new POSPictureBox();
            imgProduct.BackgroundImageLayout = ImageLayout.Zoom;
            imgProduct.Image = StringBase64ToImage(image);
            imgProduct.Location = new System.Drawing.Point(48, 20);
            imgProduct.Size = new System.Drawing.Size(59, 62);
            imgProduct.SizeMode = PictureBoxSizeMode.Zoom;

            POSLabel lblHeader = new POSLabel();
            lblHeader.AutoSize = true;
            lblHeader.Export = false;
            lblHeader.Font = new System.Drawing.Font("Arial", 11F, FontStyle.Bold);
            lblHeader.IsFlexible = false;
            lblHeader.Location = new System.Drawing.Point(120, 6);
            lblHeader.Size = new System.Drawing.Size(230, 29);
            lblHeader.Text = header;
            // The title label is marked "ProductName" and the price label "Amount", so each can be
            // found among the row's controls by Tag.
            lblHeader.Tag = "ProductName";

            POSLabel lblDetails = new POSLabel();
            lblDetails.Export = false;
            lblDetails.Font = new System.Drawing.Font("Arial", 10F);
            lblDetails.IsFlexible = false;
            lblDetails.Location = new System.Drawing.Point(120, 31);
            // Without a measured height the description box is 37 px and the row is 80 px.
            // Otherwise the row is 31 plus the measured height, e.g. 31 + 54 = 85 px.
            lblDetails.Size = new System.Drawing.Size(330, AppDescHeight == 0 ? 37 : AppDescHeight);
            lblDetails.Text = details;

            // Every row starts at quantity 0. The cart changes only through QtyChanged.
            ucUpdown updown = new ucUpdown(0);
            updown.Location = new System.Drawing.Point(3, 7);
            updown.QtyChanged += QtyUpDown_ValueChanged;
            updown.Tag = productID;

            PBButton btnLink = new PBButton();
            btnLink.BackColor = System.Drawing.Color.Transparent;
            btnLink.BaseColor = System.Drawing.Color.FromArgb(145, 145, 145);
            btnLink.Font = new System.Drawing.Font("Arial", 10.0F, FontStyle.Bold);
            btnLink.ForeColor = System.Drawing.Color.FromArgb(247, 240, 255);
            btnLink.GradientValue = 5;
            btnLink.LanguageID = "";
            btnLink.Location = new System.Drawing.Point(520, 37);
            btnLink.Radius = 16;
            btnLink.Size = new System.Drawing.Size(85, 34);
            // The button caption comes from clsConfig.getmsg with id "8721".
            btnLink.Text = clsConfig.getmsg("8721");
            btnLink.TextPosition = new System.Drawing.Point(8, 8);
            // The lambda captures this row's infoLink, so each button opens its own product's
            // link.
            btnLink.Click += (sender, e) => {
                System.Diagnostics.Process.Start(infoLink);
            };

            POSLabel lblAmount = new POSLabel();
            lblAmount.AutoSize = true;
            lblAmount.Export = false;
            lblAmount.Font = new System.Drawing.Font("Arial", 11F, FontStyle.Bold);
            lblAmount.ForeColor = System.Drawing.Color.Black;
            lblAmount.IsFlexible = false;
            lblAmount.Location = new System.Drawing.Point(480, 10);
            lblAmount.Size = new System.Drawing.Size(159, 26);
            // Price text is message 7125 followed by "$" and the amount, which was already rounded
            // to 2 places by the caller, e.g. 9.99 gives "... $9.99".
            lblAmount.Text = string.Format("{0} ${1}", clsConfig.getmsg("7125"), amount);
            lblAmount.Tag = "Amount";

            POSPanel pnl = new POSPanel();
            pnl.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            pnl.ColumnsPerRow = 0;
            pnl.Controls.Add(updown);
            pnl.Controls.Add(imgProduct);
            pnl.Controls.Add(lblHeader);
            pnl.Controls.Add(lblDetails);
            pnl.Controls.Add(btnLink);
            pnl.Controls.Add(lblAmount);
            pnl.Export = false;
            pnl.Location = new System.Drawing.Point(3, 3);
            pnl.Margin = new Padding(3, 3, 3, 10);
            pnl.Row = 0;
            pnl.Size = new System.Drawing.Size(611, AppDescHeight == 0 ? 80 : lblDetails.Location.Y + AppDescHeight);
            pnl.WidthPercent = 0;
            pnl.Tag = productID;

            // Auto-size can widen the price label past the 611 px row. In that case it is pulled
            // left so its right edge meets the row edge.
            if (lblAmount.Location.X + lblAmount.Width > pnl.Width) {
                lblAmount.Location = new Point(pnl.Width - lblAmount.Width, lblAmount.Location.Y);
            }

            return pnl;
        }

        /// <summary>
        /// Keeps the cart in step with one quantity control. A quantity of 0 removes the product,
        /// the first nonzero quantity adds it, and later changes update its Qty.
        /// </summary>
        private void QtyUpDown_ValueChanged(object sender, EventArgs e) {
            ucUpdown updown = sender as ucUpdown;
            // The row panel and the quantity control carry the same productID in Tag, so productId
            // here matches updown.Tag.
            POSPanel parent = updown.Parent as POSPanel;
            string productId = parent.Tag.ToString();

            // Tags are boxed ints, so ids are compared by their string form against the model's
            // ProductId.
            if (updown.CurrentQty == 0 && CartModel.Products.Any(m => m.ProductId.ToString() == updown.Tag.ToString())) {
                // Only the first matching entry is removed. This handler never adds a second entry
                // for a product already in the cart.
                CartModel.Products.Remove(CartModel.Products.Where(m => m.ProductId.ToString() == updown.Tag.ToString()).FirstOrDefault());
            }
            else if (!CartModel.Products.Any(m => m.ProductId.ToString() == updown.Tag.ToString()) && updown.CurrentQty > 0) {
                // Price, name and image are copied from the catalogue at the moment the product is
                // added.
                CartModel.Products.Add(new WalletProduct {
                    ProductId = productId.str2int32(),
                    PriceUSD = result.ApplicationList.Where(m => m.ProductId.ToString() == productId).FirstOrDefault().PriceUSD,
                    ProductName = result.ApplicationList.Where(m => m.ProductId.ToString() == productId).FirstOrDefault().AppName,
                    Qty = updown.CurrentQty,
                    ImageBase64 = result.ApplicationList.Where(m => m.ProductId.ToString() == productId).FirstOrDefault().Image
                });
            }
            else if (CartModel.Products.Any(m => m.ProductId.ToString() == updown.Tag.ToString())) {
                // Qty is overwritten with the control's value, not added to it. For example, going
                // from 3 to 5 leaves Qty at 5.
                CartModel.Products.Where(m => m.ProductId.ToString() == updown.Tag.ToString()).FirstOrDefault().Qty = updown.CurrentQty;
            }

            CalculateTotal();
        }

        /// <summary>
        /// Recomputes the cart summary. Wallet credit covers as much of the total as the balance
        /// allows.
        /// </summary>
        private void CalculateTotal() {
            if (CartModel?.Products == null || CartModel.Products.Count == 0) {
                lblAmountDue.Visible = lblHeaderAmountDue.Visible = false;
            }
            else {
                lblAmountDue.Visible = lblHeaderAmountDue.Visible = true;
            }

            // Total is the sum of Qty × PriceUSD, e.g. 2 × 9.99 + 1 × 10.02 = 30.00.
            var amt = Math.Round(CartModel.Products.Sum(m => m.Qty * m.PriceUSD), 2);
            lbTotal.Text = string.Format("${0}", amt);
            // The count is total units, not distinct products. Quantities 2 and 1 show 3.
            lbProductCount.Text = CartModel.Products.Sum(m => m.Qty).ToString();
            // With a balance of 20.00 and a total of 30.00, credit shows $20 and amount due shows
            // $10. With a balance of 50.00, credit shows $30 and amount due shows $0.
            if (Balance >= amt) {
                lblDiscount.Text = string.Format("${0}", amt);
                // The button caption switches between message 8759 when the balance covers the
                // total and 8761 when it does not.
                btnGetAll.Text = clsConfig.getmsg(8759);
                lblAmountDue.Text = string.Format("${0}", 0) + " (" + clsConfig.getmsg(8769) + ")";
            }
            else {
                lblDiscount.Text = string.Format("${0}", Balance);
                btnGetAll.Text = clsConfig.getmsg(8761);
                // The shortfall is rounded to 2 places, e.g. 30.00 - 20.00 shows $10.00.
                lblAmountDue.Text = string.Format("${0}", Math.Round(amt - Balance, 2));
            }
            // The model values are parsed back from the label text, so they follow the "$"
            // formatting the labels use.
            CartModel.TotalAmount = Math.Round(clsUtil.str2decimal(lbTotal.Text), 2);
            // With a total of 30.00 and credit of 20.00 this gives 10.00. It is floored at 0 a few
            // lines below.
            CartModel.PaidByCredit = Math.Round(clsUtil.str2decimal(lbTotal.Text), 2) - Math.Round(clsUtil.str2decimal(lblDiscount.Text), 2);
            // FreeCredit is the credit amount shown in lblDiscount: the whole total when covered,
            // otherwise the whole balance.
            CartModel.FreeCredit = Math.Round(clsUtil.str2decimal(lblDiscount.Text), 2);
            CartModel.PaidByCredit = CartModel.PaidByCredit < 0 ? 0 : CartModel.PaidByCredit;
            // RemainingBalance can be negative. With a balance of 20.00 and a total of 30.00 it is
            // -10.00.
            CartModel.RemainingBalance = Math.Round(clsUtil.str2decimal(lblBalance.Text), 2) - Math.Round(clsUtil.str2decimal(lbTotal.Text), 2);
        }

        /// <summary>
        /// Expects the sender's Tag to be "GetButton" followed by a product id that matches a row
        /// panel's Tag. The lookups below dereference that row.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e) {
            var btnGet = sender as PBButton;
            string productId = btnGet.Tag.ToString().Replace("GetButton", "");
            var pnl = posFlowLayoutPanel1.Controls.OfType<POSPanel>().Where(m => m.Tag.ToString() == productId).FirstOrDefault();
            // The model can be replaced through the cart dialog's ref parameter, so a null list is
            // recreated before use.
            if (CartModel.Products == null) {
                CartModel.Products = new List<WalletProduct>();
            }

            // Adds the control's quantity to a product already in the cart. The sum is capped at
            // 99, e.g. 60 + 50 becomes 99.
            if (CartModel.Products.Any(m => m.ProductId.ToString() == productId)) {
                int qty = CartModel.Products.Where(m => m.ProductId.ToString() == productId).FirstOrDefault().Qty +
                    (pnl.Controls.OfType<ucUpdown>().FirstOrDefault()).CurrentQty;
                var lastCheck = qty;
                if (lastCheck > 99) {
                    qty = 99;
                }
                CartModel.Products.Where(m => m.ProductId.ToString() == productId).FirstOrDefault().Qty = qty;
            }
            else {

                // A new entry takes the row control's current quantity and copies price, name and
                // image from the catalogue.
                CartModel.Products.Add(new WalletProduct {
                    ProductId = productId.str2int32(),
                    PriceUSD = result.ApplicationList.Where(m => m.ProductId.ToString() == productId).FirstOrDefault().PriceUSD,
                    ProductName = result.ApplicationList.Where(m => m.ProductId.ToString() == productId).FirstOrDefault().AppName,
                    Qty = pnl.Controls.OfType<ucUpdown>().FirstOrDefault().CurrentQty,
                    ImageBase64 = result.ApplicationList.Where(m => m.ProductId.ToString() == productId).FirstOrDefault().Image
                });
            }

            CalculateTotal();
            lbProductCount.Text = CartModel.Products.Sum(m => m.Qty).ToString();
        }

        /// <summary>
        /// Measures the wrapped height of the text at 263 px width in Arial 10, the font used by
        /// the description labels.
        /// </summary>
        private int GetHeightLargestText(string text) {
            var stringFont = new Font("Arial", 10F);
            // The width is bounded at 263 px and the height at 0, which leaves it unbounded. With
            // WordBreak the text wraps, and the height grows by one line per wrap.
            var stringSize = TextRenderer.MeasureText(text, stringFont, new Size(263, 0), TextFormatFlags.WordBreak);
            return stringSize.Height;
        }

        private void btnGetNow_Click(object sender, EventArgs e) {
            var btnGet = sender as PBButton;
            string productId = btnGet.Tag.ToString().Replace("GetButton", "");
            var txt = posFlowLayoutPanel1.Controls.OfType<POSPanel>().Where(m => m.Tag.ToString() == productId).FirstOrDefault();
            int qty = txt.Controls.OfType<ucUpdown>().FirstOrDefault().CurrentQty;
            if (string.IsNullOrWhiteSpace(productId)) {
                return;
            }

            // The dialog receives the whole cart, not just this row. The cart is left unchanged
            // however the dialog closes.
            isGet = true;
            using (var frmGetNow = new F_GETNOW_N(CartModel)) {
                frmGetNow.ShowDialog();
            }
        }

        private void btnHelp_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Also wired to the wallet picture, wallet label and help button, so a click anywhere in
        /// the wallet banner opens the contacts dialog modally.
        /// </summary>
        private void posPanel10_Click(object sender, EventArgs e) {
            using (NorsaBex.WPF_CONTACTS contMgr = new NorsaBex.WPF_CONTACTS()) {
                contMgr.ShowDialog();
            }
        }

        /// <summary>
        /// Checks in this order: empty cart shows a message, a zero total does nothing, a total
        /// above the balance opens top-up, and otherwise the purchase dialog opens.
        /// </summary>
        private void btnGetAll_MouseClick(object sender, MouseEventArgs e) {
            if (CartModel.Products == null || CartModel.Products.Count == 0) {
                PME_Common.ShowMessageDialog(8765);
                return;
            }

            // The total is read from lbTotal, so it is only as current as the last CalculateTotal.
            decimal total = lbTotal.Text.str2decimal();

            // This also covers a cart whose quantities are all 0 and whose total therefore shows
            // $0.
            if (total <= 0) {
                //exit
                return;
            }
            // Balance is the property value, last set by Load or by the timer.
            if (total > Balance) {
                // Amt is the shortfall. A total of 30.00 with a balance of 20.00 requests 10.00.
                string url = portalHost + string.Format("Forms/AddWalletBalance.aspx?id={0}&Amt={1}", NorsaBex.Helper.ActiviationHelper.GetInfo(true).Product_Key, total - Balance);
                System.Diagnostics.Process.Start(url);
                return;
            }

            if (CartModel.Products.Count == 0) {
                return;
            }

            // The purchase dialog receives the cart only when the balance covers the whole total.
            using (var frmGetNow = new F_GETNOW_N(CartModel)) {
                if (frmGetNow.ShowDialog() == DialogResult.OK) {
                    // The cart is cleared only when the purchase dialog returns OK. Cancelling
                    // keeps the selection.
                    resetAll();
                }
                else {
                    return;
                }
            }
        }

        /// <summary>
        /// Sets every quantity control back to 0 before clearing the cart, then refreshes the
        /// summary to the empty state.
        /// </summary>
        private void resetAll() {
            //reset all
            var pnls = posFlowLayoutPanel1.Controls.OfType<POSPanel>();
            foreach (var pnl in pnls) {
                // Each row built by GenerateProductPanel holds one ucUpdown, which FirstOrDefault
                // finds.
                pnl.Controls.OfType<ucUpdown>().FirstOrDefault().SetQty(0);
            }
            // The list is cleared in place, so any holder of the same model sees the empty cart.
            CartModel.Products.Clear();
            CalculateTotal();
            // The product count is set to "0" to match the now empty list.
            lbProductCount.Text = "0";
        }

        /// <summary>
        /// Also wired to the four summary labels, so clicking anywhere on the summary opens the
        /// cart dialog when items exist.
        /// </summary>
        private void pnlCart_MouseClick(object sender, MouseEventArgs e) {
            if (CartModel.Products == null) {
                return;
            }
            if (CartModel.Products.Count == 0) {
                return;
            }

            // The cart form gets the model by ref and may change or replace it, so totals and the
            // count are recomputed after it closes.
            using (var frmCart = new F_WalletCart(ref CartModel)) {
                frmCart.ShowDialog();
            }

            CalculateTotal();
            lbProductCount.Text = CartModel.Products.Sum(m => m.Qty).ToString();
        }

        /// <summary>
        /// Runs every 3000 ms. The balance is fetched only when the portal host is reachable within
        /// the 15000 ms check.
        /// </summary>
        private async void timer1_TickAsync(object sender, EventArgs e) {
            // Because the handler awaits, the timer keeps ticking, and a later tick can start
            // before this one finishes.
            var internet = await ActiviationHelper.IsInternetConnectedAsync("walletportal.example", 15000);
            if (!internet)
                return;

            // The response carries both the current balance and the IsGet flag read below.
            var balance = await WalletService.GetWalletBalance();
            // Nothing happens unless the server balance differs from the current one, so an
            // unchanged balance never reopens the purchase dialog.
            if (balance.Balance != Balance) {
                //balance is different, first balance
                Balance = Math.Round(balance.Balance, 2);
                // This label gets the plain number with no "$", unlike the "$"-prefixed text Load
                // writes.
                lblBalance.Text = Balance.ToString();
                // check if we want to get cart
                if (balance.IsGet) {
                    if (CartModel == null)
                        return;
                    if (CartModel.Products.Count == 0)
                        return;

                    using (var frmGetNow = new F_GETNOW_N(CartModel)) {
                        if (frmGetNow.ShowDialog() == DialogResult.OK) {
                            // As with the purchase button, the cart is cleared only on OK.
                            resetAll();
                        }
                        else {
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Picks the wallet message by sign of the balance: above zero gets one text, zero or below
        /// gets the other.
        /// </summary>
        private void OnBalanceChanged() {
            // lblWallet gets message 8760 when the balance is above zero, else 8762.
            if (Balance > 0) {
                lblWallet.Text = clsConfig.getmsg(8760);
            }
            else {
                lblWallet.Text = clsConfig.getmsg(8762);
            }
            // CalculateTotal is why Balance must not be set before the labels exist.
            this.CalculateTotal();
        }

        private void linklblViewPurchaseHistory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Opens the purchase history page, passing the activation product key as Id.
            var url = portalHost + "ViewPurchaseHistory.aspx?Id=" + ActiviationHelper.GetInfo(true).Product_Key;
            System.Diagnostics.Process.Start(url);
        }

        private void linklblViewInvoices_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Opens the invoices page, passing the activation product key as Id.
            var url = portalHost + "ViewInvoices.aspx?Id=" + ActiviationHelper.GetInfo(true).Product_Key;
            System.Diagnostics.Process.Start(url);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                // components owns timer1, so disposing the form also disposes the timer and stops
                // its ticks.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed 717×742 borderless window: title, close button, and a white centre panel
        /// framed by image strips. The panel holds the wallet banner, balance row, scrolling
        /// product list, cart summary, purchase button and two portal links. It also wires the
        /// remaining handlers and enables the 3000 ms timer.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_GIFTBOX_N));
            label1 = new POSLabel();
            pnlCenterTop = new POSPanel();
            posPanel3 = new POSPanel();
            posPanel2 = new POSPanel();
            posPanel1 = new POSPanel();
            posPanel4 = new POSPanel();
            posPanel5 = new POSPanel();
            posPanel6 = new POSPanel();
            posPanel7 = new POSPanel();
            pnlCenter = new POSPanel();
            lblAmountDue = new POSLabel();
            lblHeaderAmountDue = new POSLabel();
            panel1 = new Panel();
            posFlowLayoutPanel1 = new POSFlowLayoutPanel();
            label2 = new Label();
            pnlCart = new POSPanel();
            lblDiscount = new POSLabel();
            lbl111 = new POSLabel();
            posLabel6 = new POSLabel();
            lbTotal = new POSLabel();
            lbProductCount = new POSLabel();
            posLabel5 = new POSLabel();
            btnGetAll = new PBButton();
            posPanel10 = new POSPanel();
            posPictureBox7 = new POSPictureBox();
            lblWallet = new POSLabel();
            btnHelp = new PBIconButton();
            posPanel13 = new POSPanel();
            lblBalance = new POSLabel();
            posLabel2 = new POSLabel();
            btnAddMore = new POSButton();
            posLabel4 = new POSLabel();
            posPanel9 = new POSPanel();
            posPanel8 = new POSPanel();
            btnClose = new PBIconButton();
            timer1 = new System.Windows.Forms.Timer(components);
            linklblViewPurchaseHistory = new LinkLabel();
            linklblViewInvoices = new LinkLabel();
            pnlCenterTop.SuspendLayout();
            posPanel4.SuspendLayout();
            pnlCenter.SuspendLayout();
            panel1.SuspendLayout();
            pnlCart.SuspendLayout();
            posPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)posPictureBox7).BeginInit();
            posPanel13.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.Export = false;
            label1.Font = new Font("Tahoma", 18F, FontStyle.Bold);
            label1.ForeColor = Color.White;
            label1.IsFlexible = false;
            label1.Location = new Point(12, 6);
            label1.Name = "label1";
            label1.Size = new Size(275, 32);
            label1.TabIndex = 206;
            label1.Tag = "8773";
            label1.Text = "Gift Box";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlCenterTop
            // 
            pnlCenterTop.ColumnsPerRow = 0;
            pnlCenterTop.Controls.Add(posPanel3);
            pnlCenterTop.Controls.Add(posPanel2);
            pnlCenterTop.Controls.Add(posPanel1);
            pnlCenterTop.Dock = DockStyle.Top;
            pnlCenterTop.Export = false;
            pnlCenterTop.Location = new Point(0, 0);
            pnlCenterTop.Name = "pnlCenterTop";
            pnlCenterTop.Row = 0;
            pnlCenterTop.Size = new Size(706, 17);
            pnlCenterTop.TabIndex = 0;
            pnlCenterTop.WidthPercent = 0;
            // 
            // posPanel3
            // 
            posPanel3.BackgroundImage = (Image)resources.GetObject("posPanel3.BackgroundImage");
            posPanel3.BackgroundImageLayout = ImageLayout.Stretch;
            posPanel3.ColumnsPerRow = 0;
            posPanel3.Dock = DockStyle.Top;
            posPanel3.Export = false;
            posPanel3.Location = new Point(17, 0);
            posPanel3.Name = "posPanel3";
            posPanel3.Row = 0;
            posPanel3.Size = new Size(672, 17);
            posPanel3.TabIndex = 3;
            posPanel3.WidthPercent = 0;
            // 
            // posPanel2
            // 
            posPanel2.BackgroundImage = (Image)resources.GetObject("posPanel2.BackgroundImage");
            posPanel2.ColumnsPerRow = 0;
            posPanel2.Dock = DockStyle.Right;
            posPanel2.Export = false;
            posPanel2.Location = new Point(689, 0);
            posPanel2.Name = "posPanel2";
            posPanel2.Row = 0;
            posPanel2.Size = new Size(17, 17);
            posPanel2.TabIndex = 1;
            posPanel2.WidthPercent = 0;
            // 
            // posPanel1
            // 
            posPanel1.BackgroundImage = (Image)resources.GetObject("posPanel1.BackgroundImage");
            posPanel1.ColumnsPerRow = 0;
            posPanel1.Dock = DockStyle.Left;
            posPanel1.Export = false;
            posPanel1.Location = new Point(0, 0);
            posPanel1.Name = "posPanel1";
            posPanel1.Row = 0;
            posPanel1.Size = new Size(17, 17);
            posPanel1.TabIndex = 0;
            posPanel1.WidthPercent = 0;
            // 
            // posPanel4
            // 
            posPanel4.ColumnsPerRow = 0;
            posPanel4.Controls.Add(posPanel5);
            posPanel4.Controls.Add(posPanel6);
            posPanel4.Controls.Add(posPanel7);
            posPanel4.Dock = DockStyle.Bottom;
            posPanel4.Export = false;
            posPanel4.Location = new Point(0, 675);
            posPanel4.Name = "posPanel4";
            posPanel4.Row = 0;
            posPanel4.Size = new Size(706, 17);
            posPanel4.TabIndex = 1;
            posPanel4.WidthPercent = 0;
            // 
            // posPanel5
            // 
            posPanel5.BackgroundImage = (Image)resources.GetObject("posPanel5.BackgroundImage");
            posPanel5.BackgroundImageLayout = ImageLayout.Stretch;
            posPanel5.ColumnsPerRow = 0;
            posPanel5.Dock = DockStyle.Top;
            posPanel5.Export = false;
            posPanel5.Location = new Point(17, 0);
            posPanel5.Name = "posPanel5";
            posPanel5.Row = 0;
            posPanel5.Size = new Size(672, 17);
            posPanel5.TabIndex = 3;
            posPanel5.WidthPercent = 0;
            // 
            // posPanel6
            // 
            posPanel6.BackgroundImage = (Image)resources.GetObject("posPanel6.BackgroundImage");
            posPanel6.ColumnsPerRow = 0;
            posPanel6.Dock = DockStyle.Right;
            posPanel6.Export = false;
            posPanel6.Location = new Point(689, 0);
            posPanel6.Name = "posPanel6";
            posPanel6.Row = 0;
            posPanel6.Size = new Size(17, 17);
            posPanel6.TabIndex = 1;
            posPanel6.WidthPercent = 0;
            // 
            // posPanel7
            // 
            posPanel7.BackgroundImage = (Image)resources.GetObject("posPanel7.BackgroundImage");
            posPanel7.ColumnsPerRow = 0;
            posPanel7.Dock = DockStyle.Left;
            posPanel7.Export = false;
            posPanel7.Location = new Point(0, 0);
            posPanel7.Name = "posPanel7";
            posPanel7.Row = 0;
            posPanel7.Size = new Size(17, 17);
            posPanel7.TabIndex = 0;
            posPanel7.WidthPercent = 0;
            // 
            // pnlCenter
            // 
            pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlCenter.BackColor = Color.White;
            pnlCenter.ColumnsPerRow = 0;
            pnlCenter.Controls.Add(linklblViewInvoices);
            pnlCenter.Controls.Add(linklblViewPurchaseHistory);
            pnlCenter.Controls.Add(lblAmountDue);
            pnlCenter.Controls.Add(lblHeaderAmountDue);
            pnlCenter.Controls.Add(panel1);
            pnlCenter.Controls.Add(label2);
            pnlCenter.Controls.Add(pnlCart);
            pnlCenter.Controls.Add(btnGetAll);
            pnlCenter.Controls.Add(posPanel10);
            pnlCenter.Controls.Add(posPanel13);
            pnlCenter.Controls.Add(posLabel4);
            pnlCenter.Controls.Add(posPanel9);
            pnlCenter.Controls.Add(posPanel8);
            pnlCenter.Controls.Add(posPanel4);
            pnlCenter.Controls.Add(pnlCenterTop);
            pnlCenter.Export = false;
            pnlCenter.Location = new Point(5, 44);
            pnlCenter.Name = "pnlCenter";
            pnlCenter.Row = 0;
            pnlCenter.Size = new Size(706, 692);
            pnlCenter.TabIndex = 207;
            pnlCenter.WidthPercent = 0;
            // 
            // lblAmountDue
            // 
            lblAmountDue.Export = false;
            lblAmountDue.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblAmountDue.ForeColor = Color.Black;
            lblAmountDue.IsFlexible = false;
            lblAmountDue.Location = new Point(484, 597);
            lblAmountDue.Name = "lblAmountDue";
            lblAmountDue.Size = new Size(198, 21);
            lblAmountDue.TabIndex = 22;
            lblAmountDue.Text = "$0.00";
            lblAmountDue.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblHeaderAmountDue
            // 
            lblHeaderAmountDue.Export = false;
            lblHeaderAmountDue.Font = new Font("Arial", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHeaderAmountDue.IsFlexible = false;
            lblHeaderAmountDue.Location = new Point(480, 566);
            lblHeaderAmountDue.Name = "lblHeaderAmountDue";
            lblHeaderAmountDue.Size = new Size(203, 31);
            lblHeaderAmountDue.TabIndex = 23;
            lblHeaderAmountDue.Tag = "1594";
            lblHeaderAmountDue.Text = "Amount Due:";
            lblHeaderAmountDue.TextAlign = ContentAlignment.TopCenter;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(posFlowLayoutPanel1);
            panel1.Location = new Point(26, 190);
            panel1.Name = "panel1";
            panel1.Size = new Size(645, 354);
            panel1.TabIndex = 21;
            // 
            // posFlowLayoutPanel1
            // 
            posFlowLayoutPanel1.AutoScroll = true;
            posFlowLayoutPanel1.Dock = DockStyle.Fill;
            posFlowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            posFlowLayoutPanel1.Location = new Point(0, 0);
            posFlowLayoutPanel1.Name = "posFlowLayoutPanel1";
            posFlowLayoutPanel1.Searchable = false;
            posFlowLayoutPanel1.SearchControl = null;
            posFlowLayoutPanel1.Size = new Size(643, 352);
            posFlowLayoutPanel1.TabIndex = 8;
            posFlowLayoutPanel1.WrapContents = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.Location = new Point(23, 546);
            label2.Name = "label2";
            label2.Size = new Size(42, 18);
            label2.TabIndex = 20;
            label2.Tag = "8764";
            label2.Text = "Cart:";
            // 
            // pnlCart
            // 
            pnlCart.BackColor = Color.WhiteSmoke;
            pnlCart.ColumnsPerRow = 0;
            pnlCart.Controls.Add(lblDiscount);
            pnlCart.Controls.Add(lbl111);
            pnlCart.Controls.Add(posLabel6);
            pnlCart.Controls.Add(lbTotal);
            pnlCart.Controls.Add(lbProductCount);
            pnlCart.Controls.Add(posLabel5);
            pnlCart.Export = false;
            pnlCart.Location = new Point(24, 566);
            pnlCart.Name = "pnlCart";
            pnlCart.Row = 0;
            pnlCart.Size = new Size(258, 107);
            pnlCart.TabIndex = 19;
            pnlCart.WidthPercent = 0;
            pnlCart.MouseClick += new MouseEventHandler(pnlCart_MouseClick);
            // 
            // lblDiscount
            // 
            lblDiscount.AutoSize = true;
            lblDiscount.Export = false;
            lblDiscount.Font = new Font("Arial", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblDiscount.ForeColor = Color.Black;
            lblDiscount.IsFlexible = false;
            lblDiscount.Location = new Point(185, 77);
            lblDiscount.Name = "lblDiscount";
            lblDiscount.Size = new Size(44, 18);
            lblDiscount.TabIndex = 19;
            lblDiscount.Text = "$0.00";
            // 
            // lbl111
            // 
            lbl111.AutoSize = true;
            lbl111.Export = false;
            lbl111.Font = new Font("Arial", 11.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            lbl111.IsFlexible = false;
            lbl111.Location = new Point(6, 77);
            lbl111.Name = "lbl111";
            lbl111.Size = new Size(107, 18);
            lbl111.TabIndex = 20;
            lbl111.Tag = "8767";
            lbl111.Text = "Paid by Credit";
            // 
            // posLabel6
            // 
            posLabel6.AutoSize = true;
            posLabel6.Export = false;
            posLabel6.Font = new Font("Arial", 10.75F, FontStyle.Bold | FontStyle.Underline);
            posLabel6.IsFlexible = false;
            posLabel6.Location = new Point(7, 17);
            posLabel6.Name = "posLabel6";
            posLabel6.Size = new Size(111, 18);
            posLabel6.TabIndex = 18;
            posLabel6.Tag = "8753";
            posLabel6.Text = "Product Count";
            posLabel6.MouseClick += new MouseEventHandler(pnlCart_MouseClick);
            // 
            // lbTotal
            // 
            lbTotal.AutoSize = true;
            lbTotal.Export = false;
            lbTotal.Font = new Font("Arial", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbTotal.ForeColor = Color.Black;
            lbTotal.IsFlexible = false;
            lbTotal.Location = new Point(185, 47);
            lbTotal.Name = "lbTotal";
            lbTotal.Size = new Size(44, 18);
            lbTotal.TabIndex = 15;
            lbTotal.Text = "$0.00";
            lbTotal.MouseClick += new MouseEventHandler(pnlCart_MouseClick);
            // 
            // lbProductCount
            // 
            lbProductCount.AutoSize = true;
            lbProductCount.Export = false;
            lbProductCount.Font = new Font("Arial", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbProductCount.ForeColor = Color.Black;
            lbProductCount.IsFlexible = false;
            lbProductCount.Location = new Point(191, 17);
            lbProductCount.Name = "lbProductCount";
            lbProductCount.Size = new Size(16, 18);
            lbProductCount.TabIndex = 17;
            lbProductCount.Text = "0";
            lbProductCount.MouseClick += new MouseEventHandler(pnlCart_MouseClick);
            // 
            // posLabel5
            // 
            posLabel5.AutoSize = true;
            posLabel5.Export = false;
            posLabel5.Font = new Font("Arial", 11.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            posLabel5.IsFlexible = false;
            posLabel5.Location = new Point(6, 47);
            posLabel5.Name = "posLabel5";
            posLabel5.Size = new Size(99, 18);
            posLabel5.TabIndex = 16;
            posLabel5.Tag = "1645";
            posLabel5.Text = "Total Amount";
            posLabel5.MouseClick += new MouseEventHandler(pnlCart_MouseClick);
            // 
            // btnGetAll
            // 
            btnGetAll.BackColor = Color.FromArgb(66, 146, 255);
            btnGetAll.BaseColor = Color.DodgerBlue;
            btnGetAll.BorderStyle = BorderStyle.FixedSingle;
            btnGetAll.Font = new Font("Arial", 12F, FontStyle.Bold);
            btnGetAll.ForeColor = Color.White;
            btnGetAll.LanguageID = "8759";
            btnGetAll.Location = new Point(495, 632);
            btnGetAll.Name = "btnGetAll";
            btnGetAll.Radius = 0;
            btnGetAll.Size = new Size(176, 36);
            btnGetAll.TabIndex = 14;
            btnGetAll.Text = "Get All for FREE";
            btnGetAll.TextPosition = new Point(8, 8);
            btnGetAll.MouseClick += new MouseEventHandler(btnGetAll_MouseClick);
            // 
            // posPanel10
            // 
            posPanel10.ColumnsPerRow = 0;
            posPanel10.Controls.Add(posPictureBox7);
            posPanel10.Controls.Add(lblWallet);
            posPanel10.Controls.Add(btnHelp);
            posPanel10.Export = false;
            posPanel10.Location = new Point(24, 24);
            posPanel10.Name = "posPanel10";
            posPanel10.Row = 0;
            posPanel10.Size = new Size(659, 60);
            posPanel10.TabIndex = 11;
            posPanel10.WidthPercent = 0;
            posPanel10.Click += new EventHandler(posPanel10_Click);
            // 
            // posPictureBox7
            // 
            posPictureBox7.BackgroundImageLayout = ImageLayout.Zoom;
            posPictureBox7.Image = Resources.smile_emoji;
            posPictureBox7.InitialImage = null;
            posPictureBox7.Location = new Point(12, 7);
            posPictureBox7.Name = "posPictureBox7";
            posPictureBox7.Size = new Size(50, 47);
            posPictureBox7.SizeMode = PictureBoxSizeMode.Zoom;
            posPictureBox7.TabIndex = 9;
            posPictureBox7.TabStop = false;
            posPictureBox7.Click += new EventHandler(posPanel10_Click);
            // 
            // lblWallet
            // 
            lblWallet.Export = false;
            lblWallet.Font = new Font("Arial", 13F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblWallet.IsFlexible = false;
            lblWallet.Location = new Point(68, 7);
            lblWallet.Name = "lblWallet";
            lblWallet.Size = new Size(517, 47);
            lblWallet.TabIndex = 5;
            lblWallet.Tag = "8760";
            lblWallet.Text = "Congratulations, you have some credit, you can get some products for FREE";
            lblWallet.TextAlign = ContentAlignment.MiddleLeft;
            lblWallet.Click += new EventHandler(posPanel10_Click);
            // 
            // btnHelp
            // 
            btnHelp.BackColor = Color.Transparent;
            btnHelp.Icon = IconResource.contact_mail__1_;
            btnHelp.ImeMode = ImeMode.NoControl;
            btnHelp.LanguageID = "";
            btnHelp.Location = new Point(591, 7);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new Size(56, 47);
            btnHelp.TabIndex = 10;
            btnHelp.Text = "pbIconButton1";
            btnHelp.Click += new EventHandler(posPanel10_Click);
            // 
            // posPanel13
            // 
            posPanel13.BackColor = Color.FromArgb(248, 248, 248);
            posPanel13.ColumnsPerRow = 0;
            posPanel13.Controls.Add(lblBalance);
            posPanel13.Controls.Add(posLabel2);
            posPanel13.Controls.Add(btnAddMore);
            posPanel13.Export = false;
            posPanel13.Location = new Point(24, 92);
            posPanel13.Name = "posPanel13";
            posPanel13.Row = 0;
            posPanel13.Size = new Size(659, 71);
            posPanel13.TabIndex = 6;
            posPanel13.WidthPercent = 0;
            // 
            // lblBalance
            // 
            lblBalance.AutoSize = true;
            lblBalance.Export = false;
            lblBalance.Font = new Font("Arial", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblBalance.ForeColor = Color.Black;
            lblBalance.IsFlexible = false;
            lblBalance.Location = new Point(13, 43);
            lblBalance.Name = "lblBalance";
            lblBalance.Size = new Size(44, 18);
            lblBalance.TabIndex = 3;
            lblBalance.Text = "$0.00";
            // 
            // posLabel2
            // 
            posLabel2.AutoSize = true;
            posLabel2.Export = false;
            posLabel2.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            posLabel2.ForeColor = Color.FromArgb(95, 95, 95);
            posLabel2.IsFlexible = false;
            posLabel2.Location = new Point(13, 16);
            posLabel2.Name = "posLabel2";
            posLabel2.Size = new Size(110, 16);
            posLabel2.TabIndex = 2;
            posLabel2.Tag = "8763";
            posLabel2.Text = "Credit Balance";
            // 
            // btnAddMore
            // 
            btnAddMore.BackColor = Color.Gray;
            btnAddMore.CImage = null;
            btnAddMore.FlatStyle = FlatStyle.Flat;
            btnAddMore.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnAddMore.ForeColor = Color.FromArgb(243, 248, 255);
            btnAddMore.Image = Resources.plus2;
            btnAddMore.ImageAlign = ContentAlignment.MiddleLeft;
            btnAddMore.IMGLOCK = true;
            btnAddMore.Location = new Point(512, 16);
            btnAddMore.Name = "btnAddMore";
            btnAddMore.Padding = new Padding(5, 0, 5, 0);
            btnAddMore.Size = new Size(135, 40);
            btnAddMore.StrokeColor = Color.BlueViolet;
            btnAddMore.TabIndex = 0;
            btnAddMore.Tag = "8419";
            btnAddMore.TagEx = null;
            btnAddMore.Text = "Add More";
            btnAddMore.TextAlign = ContentAlignment.MiddleRight;
            btnAddMore.usepos = false;
            btnAddMore.UseVisualStyleBackColor = false;
            btnAddMore.Click += new EventHandler(btnAddMore_Click);
            // 
            // posLabel4
            // 
            posLabel4.AutoSize = true;
            posLabel4.Export = false;
            posLabel4.Font = new Font("Arial", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            posLabel4.IsFlexible = false;
            posLabel4.Location = new Point(23, 168);
            posLabel4.Name = "posLabel4";
            posLabel4.Size = new Size(98, 18);
            posLabel4.TabIndex = 7;
            posLabel4.Tag = "8723";
            posLabel4.Text = "Product List:";
            // 
            // posPanel9
            // 
            posPanel9.BackgroundImage = (Image)resources.GetObject("posPanel9.BackgroundImage");
            posPanel9.ColumnsPerRow = 0;
            posPanel9.Dock = DockStyle.Right;
            posPanel9.Export = false;
            posPanel9.Location = new Point(689, 17);
            posPanel9.Name = "posPanel9";
            posPanel9.Row = 0;
            posPanel9.Size = new Size(17, 658);
            posPanel9.TabIndex = 3;
            posPanel9.WidthPercent = 0;
            // 
            // posPanel8
            // 
            posPanel8.BackgroundImage = (Image)resources.GetObject("posPanel8.BackgroundImage");
            posPanel8.ColumnsPerRow = 0;
            posPanel8.Dock = DockStyle.Left;
            posPanel8.Export = false;
            posPanel8.Location = new Point(0, 17);
            posPanel8.Name = "posPanel8";
            posPanel8.Row = 0;
            posPanel8.Size = new Size(17, 658);
            posPanel8.TabIndex = 2;
            posPanel8.WidthPercent = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClose.BackColor = Color.Transparent;
            btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
            btnClose.LanguageID = "";
            btnClose.Location = new Point(655, 1);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(59, 38);
            btnClose.TabIndex = 208;
            btnClose.Text = "pbIconButton1";
            // 
            // timer1
            // 
            timer1.Enabled = true;
            timer1.Interval = 3000;
            timer1.Tick += new EventHandler(timer1_TickAsync);
            // 
            // linklblViewPurchaseHistory
            // 
            linklblViewPurchaseHistory.AutoSize = true;
            linklblViewPurchaseHistory.Font = new Font("Arial", 12F, FontStyle.Bold);
            linklblViewPurchaseHistory.Location = new Point(288, 649);
            linklblViewPurchaseHistory.Name = "linklblViewPurchaseHistory";
            linklblViewPurchaseHistory.Size = new Size(182, 19);
            linklblViewPurchaseHistory.TabIndex = 24;
            linklblViewPurchaseHistory.TabStop = true;
            linklblViewPurchaseHistory.Text = "View Purchase History";
            linklblViewPurchaseHistory.LinkClicked += new LinkLabelLinkClickedEventHandler(linklblViewPurchaseHistory_LinkClicked);
            // 
            // linklblViewInvoices
            // 
            linklblViewInvoices.AutoSize = true;
            linklblViewInvoices.Font = new Font("Arial", 12F, FontStyle.Bold);
            linklblViewInvoices.Location = new Point(288, 613);
            linklblViewInvoices.Name = "linklblViewInvoices";
            linklblViewInvoices.Size = new Size(114, 19);
            linklblViewInvoices.TabIndex = 25;
            linklblViewInvoices.TabStop = true;
            linklblViewInvoices.Text = "View Invoices";
            linklblViewInvoices.LinkClicked += new LinkLabelLinkClickedEventHandler(linklblViewInvoices_LinkClicked);
            // 
            // F_GIFTBOX_N
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(83, 83, 83);
            ClientSize = new Size(717, 742);
            Controls.Add(btnClose);
            Controls.Add(pnlCenter);
            Controls.Add(label1);
            Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Name = "F_GIFTBOX_N";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "8720";
            Text = "Gift Box";
            pnlCenterTop.ResumeLayout(false);
            posPanel4.ResumeLayout(false);
            pnlCenter.ResumeLayout(false);
            pnlCenter.PerformLayout();
            panel1.ResumeLayout(false);
            pnlCart.ResumeLayout(false);
            pnlCart.PerformLayout();
            posPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)posPictureBox7).EndInit();
            posPanel13.ResumeLayout(false);
            posPanel13.PerformLayout();
            ResumeLayout(false);
        }
    }
}
