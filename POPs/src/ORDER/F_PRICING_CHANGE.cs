/*
 * Spreads a list of grid rows over 21 buttons, a page at a time, and lets the user set a new price
 * for the row behind the button they click. The constructor keeps references to the caller's grid,
 * amount box and tax box. Load works out the last page index, Shown draws page 0, and Prev/Next
 * redraw through disppage, which clears every button first. A click asks for the amount, checks it
 * against the item's minimum price, writes it into the grid row, then recalculates totals into the
 * caller's amount and tax boxes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Linq;
using ZENMETOR.Util;
using C1.Win.C1FlexGrid;
using Models;
using POPs.UTIL;
using DorteRel.Common;
namespace POPs.ORDER
{
    /// <summary>
    /// for showing dialog window which contains sale item lists
    /// </summary>
    public partial class F_PRICING_CHANGE : POSForm
    {
        /// <summary>
        /// Must equal the number of btnSel buttons in the layout, because buttons are looked up by
        /// the names "btnSel1" to "btnSel" plus this value.
        /// </summary>
        private int PAGE_BASE = 21;
        /// <summary>
        /// Zero-based index of the last page.
        /// </summary>
        private int m_maxpage = 0;
        private int cu_page = 0;
        /// <summary>
        /// Holds Row objects from m_grid. Each shown button gets one of them as its Tag.
        /// </summary>
        ArrayList m_alItems = new ArrayList();
        private POSGrid m_grid;
        private POSMaskEdit m_amount;
        private TABLEINFO m_tinfo;
		private POSMaskEdit m_tax;
		
        /// <summary>
        /// The grid and both edit boxes are kept as shared references, so edits made here show up
        /// in the calling form.
        /// </summary>
        public F_PRICING_CHANGE(ref POSGrid _grid,
        ref POSMaskEdit _txtAmount,
        TABLEINFO _tinfo,
		ref POSMaskEdit _txtTax,
		ArrayList _alItems
        )
        {
            InitializeComponent();
			
            this.m_grid = _grid;
            this.m_amount = _txtAmount;
            this.m_tinfo = _tinfo;
			this.m_tax = _txtTax;
			this.m_alItems = _alItems;
        }
		
		private void btnDone_Click(object sender, EventArgs e)
        {
			DialogResult = DialogResult.OK;
            this.Close();
        }

        private void F_OPENPRICE_Load(object sender, EventArgs e)
        {
            // Integer division gives the last page index. For example, 21 items gives 20/21 = 0,
            // one page. 22 items gives 21/21 = 1, two pages. 0 items gives -1/21, which truncates
            // to 0.
            m_maxpage = (m_alItems.Count - 1) / PAGE_BASE;
        }

        private void btnSel_Click(object sender, EventArgs e)
        {
            try
            {
                using (F_BAS_QTY dlg = new F_BAS_QTY(clsConfig.getmsg("1697"),
					BASQTY.Money,true))
                {
                    bool bok = false;
                    // Loops while the dialog returns OK with a price the user may not set. Any
                    // other dialog result ends the loop.
                    while (!bok)
                    {
                        DialogResult drs = dlg.ShowDialog();
                        if (drs == DialogResult.OK)
                        {
                            RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btn = (RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton)sender;
                            // disppage put this Row in the Tag. Its Index is used as the row
                            // number in m_grid.
                            Row r = (Row)btn.Tag;
                            int row_index = r.Index;
							// Reads the minimum price for the row's ITEM_CODE. Single quotes are
							// doubled so the code stays inside the SQL literal.
							double minPrice = clsUtil.str2float(clsDBProcess.DBSelect(
								"SELECT MinimumPrice FROM ITEM WHERE ITEM_CODE='" + ((this.m_grid[row_index, "ITEM_CODE"])).ToString().Replace("'", "''") + "'"
								,true), false);
                            // A price below the minimum passes only when FN_Security(211) returns
                            // true. Otherwise a message shows the minimum and the dialog reopens.
                            if (clsUtil.str2float(dlg.Result,false) < minPrice && !CLS_COMMON.FN_Security(211))
							{
                                PME_Common.ShowMessageDialog(string.Format(clsConfig.getmsg(7107), minPrice.ToString(PME_Common.PriceFormat)));
								continue;
							}
							
                            m_grid[row_index, "ORGPRICE"] = dlg.Result;
                            // A null DD becomes an empty string. An existing value gets "P"
                            // appended, so "D" becomes "DP".
                            if (m_grid[row_index, "DD"] == null)
                            {
                                m_grid[row_index, "DD"] = "";
                            }
                            else
                            {
                                m_grid[row_index, "DD"] = m_grid[row_index, "DD"]?.ToString() + "P";
                            }

                            // For a row whose node has children, size data on the fetched data
                            // node, when present, is given the same new price.
                            if (this.m_grid.Rows[row_index].Node != null && this.m_grid.Rows[row_index].Node.Children > 0)
                            {
                                Node nd = this.m_grid.Rows[row_index].Node.GetNode(NodeTypeEnum.Data);
                                if (string.IsNullOrEmpty(nd.Row["SizeCode"]?.ToString()) == false && nd.Key != null)
                                {
                                    try
                                    {
                                        Grd_UserData ud = (Grd_UserData)nd.Key;
                                        if (ud.SizeData != null)
                                        {
                                            ItemSize sz = (ItemSize)ud.SizeData;
                                            sz.Price = clsUtil.str2float(dlg.Result,false);
                                            ud.SizeData = sz;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        
                                    }
                                }
                            }
                            // Totals are recalculated over the whole grid after the change. The
                            // subtotal and tax are then pushed into the caller's boxes.
                            CalcTotalResult ctr = OrdMainHelper.CalcTotal(ref this.m_grid, F_ORD_MAIN_N.m_strProcess, this.m_tinfo);
                            this.m_amount.setvalue(ctr.POPsRestaurantSubTotal);
                            this.m_tax.setvalue(ctr.TotalTax);
                            bok = true;
                        }
                        else { bok = true; }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Errors are logged and shown, and the form stays open.
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowMessageDialog(ex.Message);
            }
        }

        private void F_OPENPRICE_Shown(object sender, EventArgs e)
        {
            disppage(0);
            // Next is enabled only when there is a second page. Prev starts disabled in the
            // layout.
            if (m_maxpage > 0)
            {
                btnNext.Enabled = true;
            }
        }

        private void disppage(int _page)
        {
            resetpage();
            cu_page = _page;
            // iStart and iEnd are 1-based item numbers. For page 1 they are 22 and 42. With 30
            // items iEnd becomes 30, so items 22 to 30 fill buttons 1 to 9.
            int iStart = _page * PAGE_BASE + 1;
            int iEnd = PAGE_BASE + (_page) * PAGE_BASE;
            if (m_alItems.Count < iEnd)
            {
                iEnd = m_alItems.Count;
            }
            for (int i = iStart; i < iEnd + 1; i++)
            {
                int ibtn = 0;
                // A remainder of 0 maps to the last button rather than to a button numbered 0.
                if (i % PAGE_BASE == 0)
                {
                    ibtn = PAGE_BASE;
                }
                else
                {
                    ibtn = i % PAGE_BASE;
                }
                RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btn = (RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton)tpButtons.Controls["btnSel" + ibtn.ToString()];
                if (btn != null)
                {
                    Row fg = (Row)m_alItems[i - 1];
                    btn.Visible = true;
                    btn.Text = (fg["NAME1"]).ToString();
                    btn.Tag = fg;
                }
            }
        }
        private void resetpage()
        {
            // Hides and clears every button, so a short page shows no leftovers from the previous
            // page.
            for (int i = 1; i < PAGE_BASE + 1; ++i)
            {
                RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btn = (RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton)tpButtons.Controls["btnSel" + i.ToString()];
                btn.Visible = false; btn.Text = "";
                btn.Tag = null;
                btn.Checked = false;
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (cu_page > 0)
            {
                cu_page--;
            }
            // The page index is clamped first. Both buttons are then re-enabled from the new index
            // before the redraw.
            btnPrev.Enabled = cu_page > 0;
            btnNext.Enabled = cu_page < m_maxpage;
            disppage(cu_page);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (cu_page < m_maxpage)
            {
                cu_page++;
            }
            btnPrev.Enabled = cu_page > 0;
            btnNext.Enabled = cu_page < m_maxpage;
            disppage(cu_page);
        }
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
