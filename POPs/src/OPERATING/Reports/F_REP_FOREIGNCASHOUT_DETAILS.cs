/*
 * Shows a read-only tab for each foreign currency, built at load time from the ForeignCashOut
 * items passed to the constructor. The designer supplies the window, the close button and a fixed
 * "Cash In/Out" tab. LoadCurrencies then adds one page per item, with three captions and three
 * amounts, each amount formatted with its own currency's format. The close button returns Cancel
 * to the caller.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

using POPs.UTIL;
using ZENMETOR.Util;

using Models;


namespace POPs.OPERATING.Reports
{
    public partial class F_REP_FOREIGNCASHOUT_DETAILS : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Enumerated only in LoadCurrencies during Load, so a lazy sequence is evaluated then, not
        /// when the form is constructed.
        /// </summary>
        IEnumerable<ForeignCashOut> foreignItems;


        public F_REP_FOREIGNCASHOUT_DETAILS(IEnumerable<ForeignCashOut> foreignOut)
        {
            // Creates c1DockingTab1 and wires the Load handler that later reads foreignItems.
            InitializeComponent();
            foreignItems = foreignOut;
        }

        private void F_REP_FOREIGNCASHOUT_DETAILS_Load(object sender, EventArgs e)
        {
            LoadCurrencies();
        }

        private void LoadCurrencies()
        {
            // An empty sequence leaves only the designer's tab. A null foreignItems makes this
            // foreach throw a NullReferenceException.
            foreach (ForeignCashOut frg in foreignItems)
            {
                C1.Win.C1Command.C1DockingTabPage page = new C1.Win.C1Command.C1DockingTabPage();

                // Nothing here checks that names are unique, so two items with the same currency
                // name produce pages with the same name.
                page.Name = "tab" + frg.currency.Name;
                page.Text = frg.currency.Name;
                // Uses the page count before this page is added. With the designer tab already
                // present, the first currency page gets 1 and the next gets 2.
                page.TabIndex = c1DockingTab1.TabPages.Count;

                Panel panel = new Panel();

                panel.BackColor = Color.Ivory;
                panel.BorderStyle = BorderStyle.FixedSingle;
                panel.Dock = DockStyle.Fill;

                // A 2-pixel-high black label drawn as a horizontal rule under the heading. It
                // matches the designer's label61 in size and position.
                POSLabel poslabel62 = new POSLabel();
                poslabel62.Size = new Size(430, 2);
                poslabel62.Location = new Point(6, 28);
                poslabel62.AutoSize = false;
                poslabel62.Font = new Font("Arial", 8F, FontStyle.Bold);
                poslabel62.BackColor = Color.Black;
                panel.Controls.Add(poslabel62);

                POSLabel poslabel64 = new POSLabel();
                // Captions come from clsConfig.getmsg by message id. "5186" is the same id stored
                // in the designer tab's Tag.
                poslabel64.Text = clsConfig.getmsg("5186");
                poslabel64.Location = new Point(6, 5);
                poslabel64.Size = new Size(176, 18);
                poslabel64.Font = new Font("Tahoma", 8F, FontStyle.Bold);
                poslabel64.ForeColor = Color.DarkOliveGreen;
                poslabel64.AutoSize = true;
                panel.Controls.Add(poslabel64);

                POSLabel poslabel65 = new POSLabel();
                poslabel65.Text = "- " + clsConfig.getmsg("5392");
                poslabel65.Location = new Point(15, 38);
                poslabel65.Font = new Font("Tahoma", 8F, FontStyle.Bold);
                poslabel65.ForeColor = Color.Maroon;
                poslabel65.AutoSize = true;
                panel.Controls.Add(poslabel65);

                POSLabel poslabel66 = new POSLabel();
                poslabel66.Text = "- " + clsConfig.getmsg("1348");
                poslabel66.Location = new Point(15, 59);
                poslabel66.Font = new Font("Tahoma", 8F, FontStyle.Bold);
                poslabel66.ForeColor = Color.Navy;
                poslabel66.AutoSize = true;
                panel.Controls.Add(poslabel66);

                POSLabel poslabel67 = new POSLabel();
                poslabel67.Text = "- " + clsConfig.getmsg("6008");
                poslabel67.Location = new Point(15, 80);
                poslabel67.Font = new Font("Tahoma", 8F, FontStyle.Bold);
                poslabel67.ForeColor = Color.Navy;
                poslabel67.AutoSize = true;
                panel.Controls.Add(poslabel67);

                // The three amount labels sit at x=290 on the caption rows (y 38, 59 and 80). Each
                // is formatted with PME_Common.CurrencyFormat for the item's currency code, so
                // every tab shows its own currency's format.
                POSLabel lbShort = new POSLabel();
                lbShort.Location = new Point(290, 38);
                lbShort.Size = new Size(139, 13);
                lbShort.Text = frg.TotalCashInRegister.ToString(PME_Common.CurrencyFormat(frg.currency.Code));
                lbShort.Font = new Font("Arial", 9F, FontStyle.Bold);
                lbShort.ForeColor = Color.Maroon;
                lbShort.TextAlign = ContentAlignment.TopRight;
                panel.Controls.Add(lbShort);

                POSLabel lbShort1 = new POSLabel();
                lbShort1.Location = new Point(290, 59);
                lbShort1.Size = new Size(139, 13);
                lbShort1.Text = frg.CashOut.ToString(PME_Common.CurrencyFormat(frg.currency.Code));
                lbShort1.Font = new Font("Arial", 9F, FontStyle.Bold);
                lbShort1.ForeColor = Color.Navy;
                lbShort1.TextAlign = ContentAlignment.TopRight;
                panel.Controls.Add(lbShort1);

                POSLabel lbShort2 = new POSLabel();
                lbShort2.Location = new Point(290, 80);
                lbShort2.Size = new Size(139, 13);
                lbShort2.Text = frg.CashOverShort.ToString(PME_Common.CurrencyFormat(frg.currency.Code));
                lbShort2.Font = new Font("Arial", 9F, FontStyle.Bold);
                lbShort2.ForeColor = Color.Navy;
                lbShort2.TextAlign = ContentAlignment.TopRight;
                panel.Controls.Add(lbShort2);


                // The panel is filled before it goes onto the page, and the page is filled before
                // it is added to the tab control.
                page.Controls.Add(panel);
                c1DockingTab1.TabPages.Add(page);
            }


        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // When the form is shown with ShowDialog, setting DialogResult closes it and hands
            // Cancel back to the caller.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
