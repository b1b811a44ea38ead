/*
 * Part of a point-of-sale form that shows foreign currency cash counts in group boxes on
 * pnlCenter, reads the loose cash typed into each box, and pages or closes on buttons or a
 * horizontal swipe. RetrieveData copies entries of the shared foreignUnits list into the boxes,
 * matching each unit to the box whose name number plus CurrentPage * 2 equals its SortCode.
 * txtCash_TextChanged uses the same mapping to write edits back into those list entries.
 * Text-changed handlers are detached while code sets text, so values the code writes are not
 * handled as typed input.
 */
using POPs;
using POPs.UTIL;
using Models;
using System;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.GroupBoxs;
using System.Linq;
using System.Windows.Forms;
namespace PrinoVio
{
    public partial class F_MAIN_CURRENCIESUNIT_N : POSForm
    {
        /// <summary>
        /// Fills the visible panels from foreignUnits for the current page; each page offset is
        /// CurrentPage * 2 added to a panel's number (the digits of its name).
        /// </summary>
        private void RetrieveData()
        {
            InitData();
            // Every unit from the page offset up to the largest panel number plus the page offset
            // is loaded here, e.g. panels 0 and 1 on page 1 select SortCodes 2 and 3.
            var SortCode = pnlCenter.Controls.OfType<PBTitleGroupBox>().Max(m => PME_Common.GetNumbersFromString(m.Name).str2int32()) + (CurrentPage * 2);
            // Only units whose SortCode falls in this page's range are shown; if none do, the
            // panels are left as they stand after InitData.
            if (foreignUnits != null && foreignUnits.Where(x => x.SortCode >= CurrentPage * 2 && x.SortCode <= SortCode).ToList().Count > 0)
            {
                foreach (var item in foreignUnits.Where(x => x.SortCode >= CurrentPage * 2 && x.SortCode <= SortCode).ToList())
                {
                    // The panel is found by comparing its name number, as text, with the unit's
                    // SortCode less the page offset, so SortCode 3 on page 1 lands in the panel
                    // numbered 1. A unit with no such panel is skipped, and two panels with the
                    // same number would make SingleOrDefault throw.
                    var pnlUnits = pnlCenter.Controls.OfType<PBTitleGroupBox>().Where(m => PME_Common.GetNumbersFromString(m.Name).str2int32().ToString().CompareTo((item.SortCode - (CurrentPage * 2)).ToString()) == 0).SingleOrDefault();
                    if (pnlUnits != null)
                    {
                        // Child controls are found by a fragment of their name, so each fragment
                        // must match at most one control per panel or SingleOrDefault throws.
                        var lbCurrencyName = pnlUnits.Controls.OfType<POSLabel>().Where(m => m.Name.Contains("lbCapCurrency")).SingleOrDefault();
                        var lbCashTotal = pnlUnits.Controls.OfType<POSLabel>().Where(m => m.Name.Contains("lbCashTotal")).SingleOrDefault();
                        var txtCash = pnlUnits.Controls.OfType<POSMaskEdit>().Where(m => m.Name.Contains("txtCash")).SingleOrDefault();

                        lbCurrencyName.Text = item.currency.Name;
                        lbCurrencyName.Tag = item.currency.Code;

                        // The shown total is every denomination's Total plus the loose Cash, e.g.
                        // totals 50 and 20 with Cash 5 show 75.
                        var lbCashTotalValue = item.cashUnits.Sum(m => m.Total) + item.Cash;
                        lbCashTotal.Text = lbCashTotalValue.ToString(DorteRel.Helper.Util.GetCurrencyFormat(item.currency.Code));
                        txtCash.Text = item.Cash.ToString(DorteRel.Helper.Util.GetCurrencyFormat(item.currency.Code));

                        if (item.cashUnits.Count > 0)
                        {
                            pnlUnits.Controls.OfType<POSLabel>().Where(m => m.Name.Contains("lbMoney")).OrderBy(m => m.Name).ToList().ForEach(m =>
                            {
                                // Denominations of this currency sit on the rows in cashUnits
                                // order, as LoadCashUnits put them: a control number above 15
                                // (the second panel) less 16 is the index. A row past the list
                                // stays hidden; a shown row's label holds its unit in Tag.
                                var id = PME_Common.GetNumbersFromString(m.Name).str2int32();
                                var unit = item.cashUnits.ElementAtOrDefault(id > 15 ? id - 16 : id);
                                if (unit == null) return;
                                m.Tag = unit;
                                m.Visible = true;
                                m.Text = item.currency.Name + " " + unit.Unit.ToString(DorteRel.Helper.Util.GetCurrencyFormat(item.currency.Code));
                            });
                            // Quantity boxes use the same name-number-to-index mapping as the
                            // labels, so a row's label, count and total all refer to the same
                            // denomination.
                            pnlUnits.Controls.OfType<POSMaskEdit>().Where(m => m.Name.Contains("meQty")).OrderBy(m => m.Name).ToList().ForEach(m =>
                            {
                                var id = PME_Common.GetNumbersFromString(m.Name).str2int32();
                                var unit = item.cashUnits.ElementAtOrDefault(id > 15 ? id - 16 : id);
                                if (unit == null) return;
                                m.Visible = true;
                                // The handler is detached while the stored count is shown, as in
                                // InitData, so it is neither re-read as typed input nor used to
                                // recompute the cash total from rows not filled yet.
                                m.TextChanged -= meQty_TextChanged;
                                m.Text = (unit.Qty).ToString();
                                m.TextChanged += meQty_TextChanged;
                            });
                            pnlUnits.Controls.OfType<POSLabel>().Where(m => m.Name.Contains("lbTotal")).OrderBy(m => m.Name).ToList().ForEach(m =>
                            {
                                var id = PME_Common.GetNumbersFromString(m.Name).str2int32();
                                var unit = item.cashUnits.ElementAtOrDefault(id > 15 ? id - 16 : id);
                                if (unit == null) return;
                                m.Visible = true;
                                // Each denomination's line total is shown in its currency's
                                // format, next to its count.
                                m.Text = unit.Total.ToString(DorteRel.Helper.Util.GetCurrencyFormat(item.currency.Code));
                            });
                        }
                    }
                }
            }
        }
        #region Panel1

        private void c1TouchEventProvider1_PointerEntered(object sender, C1.Win.TouchToolKit.PointerEventArgs e)
        {
            // The pointer's entry position starts a swipe; PointerExited measures the swipe from
            // it.
            FirstX = e.Position.X;
        }

        private void btnNext_MouseDown(object sender, MouseEventArgs e)
        {
            foreach (var item in pnlCenter.Controls.OfType<PBTitleGroupBox>())
            {
                // Every panel goes through RefreshData before DialogResult is set, because setting
                // DialogResult on a modal form closes it.
                RefreshData(item, null);
            }
            DialogResult = DialogResult.OK;
        }

        private void txtCash_TextChanged(object sender, EventArgs e)
        {
            var textbox = (TextBox)sender;
            var pnlUnits = (PBTitleGroupBox)textbox.Parent;
            var currencyCode = pnlUnits.Controls.OfType<POSLabel>().Where(m => m.Name.Contains("lbMoney")).Select(m => m.Name).FirstOrDefault();
            var textboxID = textbox.Name.GetNumbersFromString();

            // The unit for this panel is found the same way RetrieveData maps panels: the panel's
            // name number plus CurrentPage * 2.
            var unitCash = foreignUnits.Where(m => m.SortCode == pnlUnits.Name.GetNumbersFromString().str2int32() + (CurrentPage * 2)).FirstOrDefault();
            // Typed text is read as digits entered from the right: separators are stripped and the
            // whole number is scaled down by the currency's decimal digits. E.g. with two digits,
            // typing 5 after "12.34" gives "12.345", digits 12345, shown as 123.45.
            string digits = textbox.Text.Replace(",", "").Replace(".", "");
            double value = digits.str2float();

            var floatValue = value * Math.Pow(0.1, DorteRel.Helper.Util.GetCurrencyDigits(unitCash?.currency?.Code));
            // The handler is detached while the formatted value is written back; otherwise setting
            // Text would fire it again and scale the value down a second time.
            textbox.TextChanged -= new EventHandler(this.txtCash_TextChanged);
            textbox.Text = string.Format("{0:" + DorteRel.Helper.Util.GetCurrencyFormat(unitCash?.currency?.Code) + "}", floatValue);
            textbox.TextChanged += new EventHandler(this.txtCash_TextChanged);
            if (unitCash == null) return;
            try
            {
                // Cash is read back from the formatted text. The panel's total label is then found
                // by its exact name with the panel's number, and recomputed as Cash plus all
                // denomination totals.
                unitCash.Cash = textbox.Text.str2float();
                var lbCashTotal = pnlUnits.Controls.OfType<POSLabel>().Where(m => m.Name == "lbCashTotal" + pnlUnits.Name.GetNumbersFromString()).FirstOrDefault();
                if (lbCashTotal != null)
                {
                    var lbValue = unitCash.Cash + unitCash.cashUnits.Sum(m => m.Total);
                    lbCashTotal.Text = lbValue.ToString(DorteRel.Helper.Util.GetCurrencyFormat(unitCash?.currency?.Code));
                }
            }
            catch
            {
                // Any failure while reading the value or updating the total resets the box to
                // zero.
                textbox.Text = "0";
            }

        }

        private void c1TouchEventProvider1_PointerExited(object sender, C1.Win.TouchToolKit.PointerEventArgs e)
        {
            LastX = e.Position.X;
            int diff = LastX - FirstX;
            // A move of more than 100 between pointer entry and exit changes the page: rightward
            // goes to the previous page and leftward to the next. Smaller moves do nothing, and
            // both positions are then cleared for the next swipe.
            if (diff > 100)
            {
                btnPrev_MouseClick(null, null);
            }
            else if (diff < -100)
            {
                btnNexPage_MouseClick(null, null);
            }

            FirstX = 0;
            LastX = 0;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only when disposing; the base form
            // then releases the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
