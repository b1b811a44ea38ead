/*
 * Drives a paged set of currency group boxes, each holding rows of a denomination label (lbMoney),
 * a quantity edit (meQty) and a row total (lbTotal) that share a numeric name suffix. Each panel
 * is tied to a foreign unit whose SortCode equals the panel's name number plus CurrentPage times
 * two. RefreshData copies that unit's CashUnits into the rows and puts each CashUnits object in
 * its label's Tag. CalculateTotal then recomputes a row and the panel total and writes the
 * quantity back into the tagged object. The paging buttons refresh every panel before they change
 * CurrentPage and reload.
 */
using ZENMETOR.Util;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Models;
using Newtonsoft.Json;
using POPs.UTIL;
using DorteRel;
using RENRAVEL.CustomControl.GroupBoxs;
using System;
using System.Data;
using System.Linq;
using System.Net.WebSockets;
using System.Windows.Forms;

namespace PrinoVio
{
    public partial class F_MAIN_CURRENCIESUNIT_N : POSForm
    {
        /// <summary>
        /// Hides every row, then shows the first count edits, quantities and totals, each ordered
        /// by name as text. A count of zero shows no rows.
        /// </summary>
        private void txtUnitCount_TextChanged(object sender, EventArgs e)
        {
            var Me = (POSMaskEdit)sender;
            int count = Me.Text.str2int32();
            var NewPanel = (PBTitleGroupBox)Me.Parent;
            NewPanel.Controls.OfType<Control>().Where(m => m.Name.Contains("txtCurr") || m.Name.Contains("lbTotal") || m.Name.Contains("meQty")).ToList().ForEach(item => item.Visible = false);
            NewPanel.Controls.OfType<POSMaskEdit>().Where(m => m.Name.Contains("txtCurr")).OrderBy(m => m.Name).Take(count).ToList().ForEach(m => { m.Visible = true; });
            NewPanel.Controls.OfType<POSMaskEdit>().Where(m => m.Name.Contains("meQty")).OrderBy(m => m.Name).Take(count).ToList().ForEach(m => { m.Visible = true; });
            NewPanel.Controls.OfType<POSLabel>().Where(m => m.Name.Contains("lbTotal")).OrderBy(m => m.Name).Take(count).ToList().ForEach(m => { m.Visible = true; });
            // With no ID, RefreshData refills every total row that is now visible from the panel's
            // foreign unit.
            RefreshData(NewPanel);
        }
        private void txtUnit_TextChanged(object sender, EventArgs e)
        {
            var Me = (POSMaskEdit)sender;
            CalculateTotal(Me);
        }
        /// <summary>
        /// The sender's numeric suffix picks out its row, and the row is recalculated only when all
        /// three of its controls exist. For example, quantity 3 on a unit of 50 gives a row total
        /// of 150, formatted for the foreign unit's currency code.
        /// </summary>
        private void CalculateTotal(Control sender)
        {
            var pnlUnits = (PBTitleGroupBox)sender.Parent;
            string ID = PME_Common.GetNumbersFromString(sender.Name);
            var lblUnit = pnlUnits.Controls.OfType<POSLabel>().Where(m => m.Name == "lbMoney" + ID).FirstOrDefault();
            var txtQty = pnlUnits.Controls.OfType<POSMaskEdit>().Where(m => m.Name == "meQty" + ID).FirstOrDefault();
            var lblTotal = pnlUnits.Controls.OfType<POSLabel>().Where(m => m.Name == "lbTotal" + ID).FirstOrDefault();
            if (lblUnit != null && txtQty != null && lblTotal != null)
            {
                // For example, panel number 1 on page 2 selects SortCode 1 + 2*2 = 5.
                var foreignUnit = foreignUnits.Where(m => m.SortCode == PME_Common.GetNumbersFromString(pnlUnits.Name).str2int32() + (CurrentPage * 2)).FirstOrDefault();
                var units = lblUnit.Tag != null ? (CashUnits)lblUnit.Tag : null;
                lblTotal.Text = (txtQty.Text.str2int32() * ((object)units?.Unit).str2float()).ToString(PME_Common.CurrencyFormat(foreignUnit?.currency?.Code));
                // The quantity is written into the CashUnits object held in the label's Tag, so a
                // later RefreshData shows it again.
                if (units != null)
                    units.Qty = txtQty.Text.str2int32();
                RefreshData(pnlUnits, ID);


                // Visible row totals are parsed back from their formatted text, so the grand total
                // depends on str2float reading that format.
                double GrandTotal = 0;
                pnlUnits.Controls.OfType<POSLabel>().Where(m => m.Name.Contains("lbTotal") && m.Visible).ToList().ForEach(m =>
                {
                    GrandTotal += m.Text.str2float();
                });
                // Each panel needs an lbCashTotal label with its own number, because its Text is
                // set without a null check. The cash amount is added to the row totals.
                var lblCashTotal = pnlUnits.Controls.OfType<POSLabel>().FirstOrDefault(m => m.Name == "lbCashTotal" + PME_Common.GetNumbersFromString(pnlUnits.Name));
                double cash = foreignUnit?.Cash ?? 0;
                lblCashTotal.Text = (GrandTotal + cash).ToString(PME_Common.CurrencyFormat(foreignUnit?.currency?.Code));
            }
        }
        private void RefreshData(PBTitleGroupBox pnlUnit, string ID = null)
        {
            POSLabel lblUnit = null;
            POSMaskEdit txtQty = null;
            POSLabel lblTotal = null;
            // SingleOrDefault throws if two foreign units share the computed SortCode, and nothing
            // is done when none matches.
            var foreignUnit = foreignUnits.Where(m => m.SortCode == PME_Common.GetNumbersFromString(pnlUnit.Name).str2int32() + (CurrentPage * 2)).SingleOrDefault();
            if (foreignUnit != null)
            {
                if (!string.IsNullOrWhiteSpace(ID))
                {
                    lblUnit = pnlUnit.Controls.OfType<POSLabel>().Where(m => m.Name == "lbMoney" + ID).FirstOrDefault();
                    txtQty = pnlUnit.Controls.OfType<POSMaskEdit>().Where(m => m.Name == "meQty" + ID).FirstOrDefault();
                    lblTotal = pnlUnit.Controls.OfType<POSLabel>().Where(m => m.Name == "lbTotal" + ID).FirstOrDefault();
                    if (foreignUnit != null)
                    {

                        var IndexNo = ID.str2int32();
                        // Row IDs above 15 map back onto the unit list by subtracting 16, so ID 18
                        // reads cashUnits[2]. The Count check keeps the index in range.
                        if (IndexNo > 15)
                        {
                            IndexNo = IndexNo - 16;
                        }
                        if (foreignUnit.cashUnits.Count > IndexNo)
                        {
                            var unit = foreignUnit.cashUnits[IndexNo];
                            unit = (CashUnits)lblUnit.Tag;
                        }
                    }
                    // With an ID given, the method stops here and leaves the other rows alone.
                    return;
                }
                else
                {
                    // Only visible total rows are refilled, so rows hidden by the unit count keep
                    // their old text.
                    pnlUnit.Controls.OfType<POSLabel>().Where(m => m.Name.Contains("lbTotal") && m.Visible).ToList().ForEach(m =>
                    {
                        ID = PME_Common.GetNumbersFromString(m.Name);
                        txtQty = pnlUnit.Controls.OfType<POSMaskEdit>().Where(x => x.Name == "meQty" + ID).FirstOrDefault();
                        lblUnit = pnlUnit.Controls.OfType<POSLabel>().Where(x => x.Name == "lbMoney" + ID).FirstOrDefault();
                        lblTotal = pnlUnit.Controls.OfType<POSLabel>().Where(x => x.Name == "lbTotal" + ID).FirstOrDefault();

                        var IndexNo = ID.str2int32();
                        if (IndexNo > 15)
                        {
                            IndexNo = IndexNo - 16;
                        }
                        if (foreignUnit.cashUnits.Count > IndexNo)
                        {
                            var Unit = foreignUnit.cashUnits[IndexNo];
                            // The tagged object is the one CalculateTotal later updates, which
                            // links the model and the row.
                            lblUnit.Tag = Unit;
                            lblUnit.Text = Unit.UnitName;

                            // Setting Text here raises the edit's TextChanged handlers.
                            txtQty.Text = Unit.Qty.ToString();
                            lblTotal.Text = Unit.Total.ToString(PME_Common.CurrencyFormat(foreignUnit?.currency?.Code));
                        }
                    });
                }
            }
        }
        /// <summary>
        /// At or past MaxPage, only message 6890 is shown.
        /// </summary>
        private void btnNexPage_MouseClick(object sender, MouseEventArgs e)
        {
            if (CurrentPage < MaxPage)
            {

                // Every panel is refilled from its foreign unit before the page changes.
                foreach (PBTitleGroupBox pnl in (pnlCenter as POSPanel).Controls.OfType<PBTitleGroupBox>())
                {
                    RefreshData(pnl);
                }

                // df is the highest panel number plus the page offset. The page may advance only
                // when the units at SortCode df and df-1 together number PageSize.
                var df = (from g in (pnlCenter as POSPanel).Controls.OfType<PBTitleGroupBox>() select PME_Common.GetNumbersFromString(g.Name).str2int32()).Max() + (CurrentPage * 2);
                if (foreignUnits != null)
                {
                    if (foreignUnits.Where(m => m.SortCode == df || m.SortCode == df - 1).Count() == PageSize)
                    {
                        // This counts the currency codes that no foreign unit uses yet.
                        // pnlCurrency1 is shown only when more than one is left.
                        var Result = CurrencyCodes.Except(foreignUnits.Select(m => m.currency.Code)).Count();
                        if (Result > 1)
                        { pnlCurrency1.Visible = true; }
                        else { pnlCurrency1.Visible = false; }

                        // InitData must run before RetrieveData, so the controls are cleared
                        // before the next page loads.
                        CurrentPage++;
                        InitData();
                        RetrieveData();
                    }
                    else
                    {
                        // Message 6703 is shown when the current page is not full or there are no
                        // foreign units.
                        PME_Common.ShowMessageDialog(6703);
                    }
                }
                else
                {
                    PME_Common.ShowMessageDialog(6703);
                }
            }
            else
                PME_Common.ShowMessageDialog(6890);
        }
        /// <summary>
        /// Resets every panel to empty: totals set to zero, row labels hidden, cash and quantity
        /// edits cleared.
        /// </summary>
        private void InitData()
        {
            var pnls = (pnlCenter as POSPanel).Controls.OfType<PBTitleGroupBox>().ToArray();
            for (int i = 0; i < pnls.Length; i++)
            {
                PBTitleGroupBox pnlCurrency = pnls[i];
                pnlCurrency.Controls.OfType<POSLabel>().Where(m => m.Name.Contains("lbMoney") || m.Name.Contains("lbTotal") || m.Name.Contains("lbCashTotal") || m.Name.Contains("lbCapCurrency")).ToList().ForEach(m =>
                {
                    if (m.Name.Contains("lbTotal") || m.Name.Contains("lbCashTotal"))
                        m.Text = 0.str2float().ToString(PME_Common.PriceFormat);
                    // Cash totals and currency captions stay visible, and every other matched
                    // label is hidden.
                    if (!m.Name.Contains("lbCashTotal") && !m.Name.Contains("lbCapCurrency"))
                        m.Visible = false;
                    if (m.Name.Contains("lbCapCurrency"))
                        m.Text = clsConfig.getmsg("6891");
                });
                // Each panel must contain a txtCash edit, because it is used without a null check.
                var txtCash = pnlCurrency.Controls.OfType<POSMaskEdit>().Where(m => m.Name.Contains("txtCash")).FirstOrDefault();
                // The handler is removed while the text is cleared, so clearing does not run cash
                // recalculation. It is added back afterwards.
                txtCash.TextChanged -= txtCash_TextChanged;
                txtCash.Text = string.Empty;
                txtCash.TextChanged += txtCash_TextChanged;
                pnlCurrency.Controls.OfType<POSMaskEdit>().Where(m => m.Name.Contains("meQty")).ToList().ForEach(m =>
                {
                    m.TextChanged -= meQty_TextChanged;
                    string ID = PME_Common.GetNumbersFromString(m.Name);
                    POSLabel lblUnit = pnlCurrency.Controls.OfType<POSLabel>().Where(x => x.Name == "lbMoney" + ID).FirstOrDefault();
                    if (lblUnit != null)
                    {
                        // Each quantity edit takes its denomination label's visibility, which was
                        // just set to false, so these rows end up hidden.
                        m.Visible = lblUnit.Visible;
                    }
                    m.Text = "";
                    m.TextChanged += meQty_TextChanged;
                });
            }
        }
        /// <summary>
        /// Panels are refreshed even on page 0. Going back skips InitData and always shows
        /// pnlCurrency1.
        /// </summary>
        private void btnPrev_MouseClick(object sender, MouseEventArgs e)
        {
            foreach (PBTitleGroupBox pnl in (pnlCenter as POSPanel).Controls.OfType<PBTitleGroupBox>())
            {
                RefreshData(pnl);
            }
            if (CurrentPage > 0)
            {
                CurrentPage--;
                RetrieveData();
                pnlCurrency1.Visible = true;
            }
        }
    }
}
