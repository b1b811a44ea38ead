/*
 * Shows rows as a paged grid of up to 21 checkable buttons and lets the staff member accept one
 * row, which callers read through GetResult. Rows come from a query run when the form is shown, or
 * from lists passed to a constructor. In two-list mode a filter panel switches between the first
 * list, the second list, or both joined. Picking a row whose code contains "DC" runs discount
 * checks first, and the two manual codes ask for an amount. Paging is shared state: drawButtons,
 * disppage, the filter handlers and Prev/Next all read and change cu_pagenum and max_pagenum.
 * SetPreSel only takes effect if it is called before a page is drawn.
 */
#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ZENMETOR.Util;


using POPs.UTIL;

using DorteRel.Common;

using RENRAVEL.CustomControl;
using RENRAVEL.CustomControl.CheckedButtons;

#endregion

namespace POPs.ORDER
{
	/// <summary>
	/// A borderless dialog. Its result is the string[] row held in a button's Tag, or null when no
	/// row was accepted.
	/// </summary>
	public class F_SELMOD_N : POSForm
	{
		#region Vars.Declaration

		/// <summary>
		/// Set by a row click, by manualDiscount, by a preselected match in disppage, or by the
		/// string[] constructor. Null means nothing is accepted, and btnSel1_CheckedChanged reads
		/// it to decide whether discount buttons may stay checked.
		/// </summary>
		private object result = null;
		public bool Unpicked { get; private set; } // the preselected entry was taken off
		/// <summary>
		/// Passed by ref to PME_Common.CheckPercentDiscount, so those calls may replace or change
		/// it.
		/// </summary>
		private TABLEINFO m_tinfo;
        private readonly TABLEINFO tinfo = null;

		private Font m_font; 

		/// <summary>
		/// Starts true. It becomes false only after a "DC" check fails and true again after one
		/// passes. While it is false, a click on a non-discount row sets result but does not close
		/// the form.
		/// </summary>
		private bool bclose = true;

		/// <summary>
		/// An empty string means no query, so the Shown handler draws the lists as given.
		/// </summary>
		private string m_sql 		  = "";
		/// <summary>
		/// Null by default. The compare in disppage uses string equality, so with no preselection
		/// only a null column would match.
		/// </summary>
		private string m_presel = null;

		/// <summary>
		/// Each entry is a string[] row. Column 0 is the button text, column 1 is the code tested
		/// for "DC", column 2 is compared with "M"/"UM" and receives a manual discount amount, and
		/// column 3 is an optional first line.
		/// </summary>
		private ArrayList m_al = new ArrayList();		

        /// <summary>
        /// Read only when the filter panel is visible, or by Prev/Next and the All handlers, which
        /// join it after m_al.
        /// </summary>
        private ArrayList m_al_normal = new ArrayList();

		private Color m_chkcolor = clsConfig.GetbtnSelColor();
		private Color m_bakcolor = Color.FromName("Control");

		/// <summary>
		/// 21 matches the 3 columns by 7 rows of tpButtons and the btnSel1 to btnSel21 buttons.
		/// </summary>
		private int M_PAGEBASE = 21; //M_ROW * M_COL
		/// <summary>
		/// Zero-based index of the last page for the list last measured. It is not recalculated in
		/// drawButtons when that list is empty.
		/// </summary>
		private int max_pagenum;
		/// <summary>
		/// Zero-based current page. It starts at 0 and changes only through Prev/Next and the clamp
		/// in the two filter handlers.
		/// </summary>
		private int cu_pagenum;

        /// <summary>
        /// "M", "X", or empty until a row or a filter button is pressed.
        /// </summary>
        private string m_SelectedItemType = string.Empty;

        #endregion

        #region Form Create/Dispose Event
        /// <summary>
        /// With no query and empty lists, Shown draws an empty page with Prev and Next disabled.
        /// </summary>
        public F_SELMOD_N()
		{
            InitializeComponent();
            pnlItemType.Visible = false;
		}

		/// <summary>
		/// Modifier-only mode: the filter panel stays hidden and only m_al is shown. A null list is
		/// replaced by an empty one so later Count calls work.
		/// </summary>
		public F_SELMOD_N(string _sql, ArrayList _al, TABLEINFO tinfo)
		{
            InitializeComponent();
            m_tinfo = tinfo;
            m_sql = _sql;
            // The caller's list object is used without copying, so manualDiscount's write to a
            // row's column 2 is visible in the caller's list.
            m_al = _al;

            if (this.m_al == null)
            {
                m_al = new ArrayList();
            }
            pnlItemType.Visible = false;
        }        

        /// <summary>
        /// Two-list mode: the filter panel is shown and "All" is preselected.
        /// </summary>
        public F_SELMOD_N(string _sql, ArrayList _al, ArrayList _al_normal, TABLEINFO tinfo)
        {
            InitializeComponent();
            m_tinfo = tinfo;
            m_sql = _sql;
            m_al = _al;
            m_al_normal = _al_normal;

            if (m_al == null) { m_al = new ArrayList(); }
            if (m_al_normal == null) { m_al_normal = new ArrayList(); }

            pnlItemType.Visible = true;
            // drawButtons treats "neither filter radio checked" as the joined view, and rdoAll
            // matches that state.
            rdoAll.Checked = true;          
        }

        /// <summary>
        /// This constructor does not call InitializeComponent, so no controls exist. Only the
        /// preset result is available through GetResult.
        /// </summary>
        public F_SELMOD_N(string[] _res, TABLEINFO tinfo)
		{
			// No controls exist in this mode, so calling any member that touches buttons would
			// fail. Only GetResult is meaningful.
			result = _res;
			m_tinfo = tinfo;
		}

		#endregion

		#region Button event
		public void SetFont(Font _font) 
		{
			m_font = _font;
		}

		/// <summary>
		/// Shared click handler for all 21 item buttons. btn.Tag holds the string[] row given to
		/// disppage.
		/// </summary>
		private void btnSel1_Click(object sender, System.EventArgs e)
		{
			PBCheckedButton btn = (PBCheckedButton)sender;
			// Result is taken before any check, so each refusing branch below must clear it again.
			result = btn.Tag;

            string[] myresult = result as string[];

            // The type is "M" only when column 0 of the selected row equals column 0 of a row in
            // m_al. Otherwise it is "X".
            m_SelectedItemType = "X";
            // Only column 0 is compared, so a second-list row whose column 0 equals a first-list
            // row's column 0 also counts as "M". The loop does not stop at the first match, which
            // does not change the outcome.
            foreach (string[] str in m_al)
            {
                if (str[0].ToString() == myresult[0].ToString())
                {
                    m_SelectedItemType = "M";
                }
            }

            // Touching an already checked button asks for confirmation. Answering OK clears the
            // result, which takes the entry off again.
            if (btn.Checked)
            {
                // Only DialogResult.OK counts as consent. Any other answer leaves result as the
                // clicked row, and the form then closes with OK if bclose is true.
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1741"), MsgBtn.YESNO))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        result = null;
                        // Once set, Unpicked stays true for the rest of this form's life.
                        Unpicked = true;
                    }
                }
            }
            else if (myresult[1].ToString() == "DC999")
            {
                // Both the security check and the employee discount check must pass. Otherwise
                // result is cleared and the form stays open.
                if (CLS_COMMON.FN_Security(209))
                {
                    if (PME_Common.CheckEmployeeDiscountType("0"))
                    {
                        // manualDiscount closes the form itself by setting DialogResult, so this
                        // path returns before the bclose test.
                        manualDiscount(myresult, false);
                        return;
                    }
                }
                result = null;
                return;
            }
            else if (myresult[1].ToString() == "DC998")
            {
                if (CLS_COMMON.FN_Security(209))
                {
                    if (PME_Common.CheckEmployeeDiscountType("2"))
                    {
                        manualDiscount(myresult, true);
                        return;
                    }
                }
                result = null;
                return;
            }
            else if (myresult[1].ToString().Contains("DC"))
            {
                // Other discount codes are checked with no amount. On failure bclose stays false,
                // so the dialog stays open for another choice.
                if (PME_Common.CheckPercentDiscount(myresult[1].ToString(), ref m_tinfo, 0.0))
                {
                    // Resets bclose so a successful discount pick closes the form even after an
                    // earlier failure.
                    bclose = true;
                }
                else
                {
                    result = null;
                    bclose = false;
                    return;
                }
            }

			 // Reached by non-discount rows, by passed discount checks and by a declined unpick.
			 if (bclose) {
				DialogResult = DialogResult.OK;
				Close();
			 }
		}

        /// <summary>
        /// Asks for an amount or a percentage and checks it against the discount limit. Only then
        /// is the value written into _tag[2]. That array is the same row object held in the list,
        /// so the entered value stays on that row.
        /// </summary>
        private void manualDiscount(string[] _tag, bool isPercentage)
        {
            // The two modes differ only in the dialog caption and the BASQTY kind: amount for
            // "DC999" and percentage for "DC998".
            using (F_BAS_QTY _f = new F_BAS_QTY((isPercentage ? "Percentage" : "PRICE")
                , (isPercentage ? BASQTY.DiscPercent : BASQTY.Discount)))
            {
                DialogResult _dir = _f.ShowDialog();

                if (_dir == DialogResult.OK)
                {
                    // The typed text is converted with clsUtil.str2float and checked under the
                    // same code that was clicked, as the limit value.
                    if (PME_Common.CheckPercentDiscount((isPercentage ? "DC998" : "DC999"), ref m_tinfo, clsUtil.str2float(_f.Result, false)) == false)
                    {
                        result = null;
                        return;
                    }
                    // Written only after the check passes, so a refused value never reaches the
                    // row.
                    _tag[2] = _f.Result;
                    result = _tag;
                    // Setting DialogResult on a modal form ends it, so no Close call is needed
                    // here.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // Cancelling clears result and leaves the dialog open for another choice.
                    result = null;
                }
            }
        }
		
		/// <summary>
		/// Called by the owner after the dialog returns. With the string[] constructor it returns
		/// the preset array without the form ever being shown.
		/// </summary>
		public object GetResult()
		{
			return result;
		}

        /// <summary>
        /// <para>Select Item Type X, M</para>
        /// </summary>
        /// <returns></returns>
        public string GetSelectedItemType()
        {
            // Set by the last row click, or by the Modifier and Non-modifier filter buttons even
            // when no row is clicked afterwards.
            return this.m_SelectedItemType;
        }
		#endregion


		#region Events

		private void F_SELMOD_Load(object sender, System.EventArgs e)
		{
		
		}
        /// <summary>
        /// Items are loaded when the form is shown, not in the constructor. With a query, m_al is
        /// filled and buttons are drawn only if DBSelect returns 0 and at least one row came back.
        /// With no query, the list passed in is drawn as is.
        /// </summary>
        private void F_SELMOD_Shown(object sender, System.EventArgs e)
        {
            // Stays false when the query does not return 0 or returns no rows, and then no page is
            // drawn.
            bool insert_flag = false;
            if (m_sql != "")
            {
                if (clsDBProcess.DBSelect(m_sql, m_al, true, false) == 0 && m_al.Count > 0) { insert_flag = true; }
            }
            else
            {
                insert_flag = true;
            }

            if (insert_flag)
            {
                drawButtons();
            }
        }

		#endregion

		#region draw Buttons

		/// <summary>
		/// Picks the list for the current filter. "All" builds a new list with modifiers first and
		/// non-modifiers after, so m_al and m_al_normal are not changed.
		/// </summary>
		private void drawButtons()
		{	
			// InitButton hides every grid button before the list for the current filter is chosen.
			InitButton();
			ArrayList dis_al = new ArrayList();
            if (pnlItemType.Visible)
            {
                if (rdoModifierType.Checked)
                {
                    dis_al = m_al;
                }
                else if (rdoNormalType.Checked)
                {
                    dis_al = m_al_normal;
                }
                else
                {
                    // Only references are copied, so the rows are still the same arrays held in
                    // m_al and m_al_normal.
                    for (int j = 0; j < m_al.Count; j++)
                    {
                        dis_al.Add(m_al[j]);
                    }
                    for (int j = 0; j < m_al_normal.Count; j++)
                    {
                        dis_al.Add(m_al_normal[j]);
                    }
                }
            }
            else
            {
			    dis_al = m_al;
            }

            // Last page index, zero-based: 21 items give 0, 22 give 1, 42 give 1. With no items
            // neither branch runs, so max_pagenum keeps its previous value.
            int i = dis_al.Count % M_PAGEBASE;
            int k = dis_al.Count / M_PAGEBASE;

            if (i == 0 && dis_al.Count != 0) { max_pagenum = k - 1; }
			if (i != 0) { max_pagenum = k; }

			// Always starts at page 0.
			disppage(0, dis_al);
			
		}
		/// <summary>
		/// Buttons are looked up by the names "btnSel1" to "btnSel21", so renaming any of them
		/// breaks this loop and the page fill.
		/// </summary>
		private void ResetAllControl()
		{
			for(int i=1; i<M_PAGEBASE+1; i++)
			{
                PBCheckedButton btn = (PBCheckedButton)this.tpButtons.Controls["btnSel" + i.ToString()];
				btn.Visible = false;
				btn.Tag = null;
				btn.Text = string.Empty;
                // Tag is cleared before Checked is reset, so btnSel1_CheckedChanged, if raised,
                // stops at its null-Tag check.
                btn.Checked = false;
			}
		}

		/// <summary>
		/// Shows one page of _al on the 21 buttons. The list index is 1-based here: page 1 gives n
		/// = 22 and end_n = 42, or _al.Count if that is smaller.
		/// </summary>
		private void disppage(int _page, ArrayList _al)
		{
			ResetAllControl();

			int n = _page * (M_PAGEBASE) + 1;
			int end_n = (_page * M_PAGEBASE) + M_PAGEBASE;
            // On a short last page only the first buttons are filled. With 30 rows, page 1 gives
            // end_n = 30, so btnSel1 to btnSel9 are used and btnSel10 to btnSel21 stay hidden from
            // the reset.
            if (_al.Count < end_n)
            {
                end_n = _al.Count;
            }

            for (int i = n; i < end_n + 1; i++)
            {
                // A row that throws is logged through writeerrlog and the loop goes on. If the
                // throw comes after Visible is set, that button stays visible with the Tag it was
                // given.
                try
                {
                    string[] cols = _al[i - 1] as string[];
                    // The button number comes from cu_pagenum, not _page, so callers must have
                    // cu_pagenum equal to _page. On page 1, item 22 lands on btnSel1 (22 - 1*21).
                    PBCheckedButton btn = (PBCheckedButton)this.tpButtons.Controls[("btnSel" + ((i - ((cu_pagenum) * 21)).ToString()))];
                    string text = string.Empty;

                    // The Tag is the same array as the list entry, and this is how
                    // manualDiscount's write to column 2 reaches the list.
                    btn.Tag = cols;
                    btn.Visible = true;

                    // cols[0] may hold several lines separated by '|'. Each one becomes a text
                    // line, with " *" added when cols[2] is "M" or "UM".
                    string[] _texts = cols[0].Split('|');
                    foreach (string s in _texts)
                    {
                        // Example: {"Cola|Large","X1","M"} gives "Cola *", then "Large *", each
                        // line ending with a newline. Rows with two columns never get the marker.
                        if (cols.Length > 2)
                        {
                            if (cols[2].ToString() == "M" || cols[2].ToString() == "UM")
                            {
                                text += s + (" *") + Environment.NewLine;
                            }
                            else
                            {
                                text += s + Environment.NewLine;
                            }
                        }
                        else
                        {
                            text += s + Environment.NewLine;
                        }
                    }

                    // A non-empty cols[3] is shown as an extra first line above the name.
                    if ((cols.Length > 3) && cols[3].ToString() != "")
                    {
                        // Example: cols[3] = "2x" in front of "Cola" plus a newline gives "2x", a
                        // newline, then "Cola" and a newline.
                        text = cols[3].ToString() + "\r\n" + text;
                    }

                    btn.Text = text;
                    // Any column equal to the preselected key checks the button and makes its row
                    // the current result, even if the staff member never touches it.
                    foreach (string col in cols)
                    {
                        if (col == m_presel)
                        {
                            // If several rows on the page match, each is checked and the last one
                            // drawn becomes result.
                            this.result = btn.Tag;
                            btn.Visible = true;
                            btn.Checked = true;
                        }
                        else { continue; }
                    }

                }
                catch (Exception ex)
                {
                    clsUtil.writeerrlog(ex.Message, true);           
                }
            }

			// With max_pagenum 2, Next is enabled on pages 0 and 1 and disabled on page 2.
			if(cu_pagenum < max_pagenum)
			{
				btnNext.Enabled = true;
			} 
			else
			{
				btnNext.Enabled = false;
			}

			if(cu_pagenum > 0)
			{
				btnPrev.Enabled = true;
			} 
			else
			{
				btnPrev.Enabled = false;
			}
		}

		/// <summary>
		/// Closes with OK and leaves result as it is. That may be null, the row clicked earlier, or
		/// a preselected row.
		/// </summary>
		private void btnDone_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();

		}

		#endregion

		#region Set bakcolor
		/// <summary>
		/// The key is matched against every column of each row in disppage, so it must be set
		/// before the form is shown.
		/// </summary>
		public void SetPreSel(string _key)
		{
			this.m_presel =_key;
		}

		///<summary>
		///set font color the button that is  selected</summary>
		public void SetForeColor(Color _color)
		{
			this.m_chkcolor =_color;
		}


		///<summary>
		///set color Backgroud color the button that is  selected</summary>
		public void SetBackColor(Color _color)
		{
			this.m_bakcolor =_color;
		}


		#endregion

        private void btnModifierType_MouseUp(object sender, MouseEventArgs e)
        {
            // The type is set from the filter pressed, before and without any row click.
            m_SelectedItemType = "M";
            // Same page arithmetic as drawButtons, but 0 items give 0. The current page is clamped
            // so that switching to a shorter list does not show a page past its end.
            int myremaindnum = m_al.Count % M_PAGEBASE;
            int mypagenum = m_al.Count / M_PAGEBASE;
            if (myremaindnum == 0 && m_al.Count != 0) { this.max_pagenum = mypagenum - 1; } else { this.max_pagenum = mypagenum; }

            if (this.cu_pagenum > this.max_pagenum)
            {
                this.cu_pagenum = this.max_pagenum;
            }

            // The current page is kept where it exists. Example: on page 2 of the joined view,
            // switching to 25 first-list rows gives max_pagenum 1, the clamp sets page 1, and rows
            // 22 to 25 are shown.
            disppage(cu_pagenum, m_al);
        }

        private void btnNormalType_MouseUp(object sender, MouseEventArgs e)
        {
            // Same arithmetic and clamp as the Modifier filter, applied to m_al_normal, with the
            // type set to "X".
            m_SelectedItemType = "X";
            int myremaindnum = m_al_normal.Count % M_PAGEBASE;
            int mypagenum = m_al_normal.Count / M_PAGEBASE;
            if (myremaindnum == 0 && m_al_normal.Count != 0) { this.max_pagenum = mypagenum - 1; } else { this.max_pagenum = mypagenum; }

            if (this.cu_pagenum > this.max_pagenum)
            {
                this.cu_pagenum = this.max_pagenum;
            }

            disppage(cu_pagenum, m_al_normal);
        }

        /// <summary>
        /// There is no clamp here, because the joined list is at least as long as either list
        /// alone, so a page reached in a single-list view also exists here.
        /// </summary>
        private void btnAll_MouseUp(object sender, MouseEventArgs e)
        {
            ArrayList dis_al = new ArrayList();

            for (int i = 0; i < m_al.Count; i++)
            {
                dis_al.Add(m_al[i]);
            }
            for (int i = 0; i < m_al_normal.Count; i++)
            {
                dis_al.Add(m_al_normal[i]);
            }

            int remainder = dis_al.Count % M_PAGEBASE;
            int pagenum = dis_al.Count / M_PAGEBASE;
            if (remainder == 0 && dis_al.Count != 0) { this.max_pagenum = pagenum - 1; } else { this.max_pagenum = pagenum; }

            disppage(cu_pagenum, dis_al);
        }

        /// <summary>
        /// Only hides the buttons. Tag, Text and Checked keep their values until disppage resets
        /// them.
        /// </summary>
        private void InitButton()
        {
            foreach (PBCheckedButton imgButtonTemp in this.tpButtons.Controls)
            {
                imgButtonTemp.Visible = false;
            }
        }       

        /// <summary>
        /// When the All toggle is checked, both lists are shown from page 0 and the two filter
        /// radios are cleared. Unchecking it redraws according to the filter state.
        /// </summary>
        private void btnAll_CheckStateChanged(object sender, EventArgs e)
        {
            if (btnAll.Checked)
            {
                InitButton();
                ArrayList dis_al = new ArrayList();

                for (int i = 0; i < m_al.Count; i++)
                {
                    dis_al.Add(m_al[i]);
                }
                for (int i = 0; i < m_al_normal.Count; i++)
                {
                    dis_al.Add(m_al_normal[i]);
                }

                // With both radios cleared, Prev and Next take their joined-list branch.
                this.rdoModifierType.Checked = false;
                this.rdoNormalType.Checked = false;

                disppage(0, dis_al);
            }
            else
            {
                drawButtons();
            }
        }

        /// <summary>
        /// Reports true when the toggle has not been created.
        /// </summary>
        public bool GetAllBtnChecked()
        {
            if (this.btnAll == null) { return true; }
            return this.btnAll.Checked;
        }

        public void SetAllBtnVisible(bool _bVisible)
        {
            // Needs the controls made by InitializeComponent, and btnAll is null with the string[]
            // constructor.
            this.btnAll.Visible = _bVisible;
        }

        private void btnPrev_MouseClick(object sender, MouseEventArgs e)
        {
            // When neither radio is checked the lists are joined. In modifier-only mode
            // m_al_normal is empty, so the joined list has the same rows as m_al.
            ArrayList dis_al = new ArrayList();

            if (rdoModifierType.Checked)
            {
                dis_al = m_al;
            }
            else if (rdoNormalType.Checked)
            {
                dis_al = m_al_normal;
            }
            else
            {
                for (int i = 0; i < m_al.Count; i++)
                {
                    dis_al.Add(m_al[i]);
                }
                for (int i = 0; i < m_al_normal.Count; i++)
                {
                    dis_al.Add(m_al_normal[i]);
                }
            }

            // Prev and Next rebuild the list from the selected filter on every click, so paging
            // follows whichever radio button is checked.
            if (cu_pagenum > 0) { cu_pagenum--; }
            if (cu_pagenum == 0) { disppage(cu_pagenum, dis_al); }
            else if (cu_pagenum > 0) { disppage(cu_pagenum, dis_al); }
        }

        private void btnNext_MouseClick(object sender, MouseEventArgs e)
        {
            ArrayList dis_al = new ArrayList();

            if (rdoModifierType.Checked)
            {
                dis_al = m_al;
            }
            else if (rdoNormalType.Checked)
            {
                dis_al = m_al_normal;
            }
            else
            {
                for (int i = 0; i < m_al.Count; i++)
                {
                    dis_al.Add(m_al[i]);
                }
                for (int i = 0; i < m_al_normal.Count; i++)
                {
                    dis_al.Add(m_al_normal[i]);
                }
            }

            // Example: 45 rows give max_pagenum 2, so Next from page 1 moves to page 2 and then
            // stops there.
            if (cu_pagenum < max_pagenum) { cu_pagenum++; }
            if (cu_pagenum == max_pagenum) { disppage(cu_pagenum, dis_al); }
            else if (cu_pagenum < max_pagenum) { disppage(cu_pagenum, dis_al); }
            btnPrev.Enabled = true;
        }
        #region Event Handler
        /// <summary>
        /// Discount buttons must not stay highlighted when no result was accepted. For "DC999" and
        /// "DC998" this also covers a row whose amount was never filled in.
        /// </summary>
        private void btnSel1_CheckedChanged(object sender, EventArgs e)
        {
            // Shared CheckedChanged handler for all 21 grid buttons.
            PBCheckedButton btn = (PBCheckedButton)sender;
            string[] _tag = btn.Tag as string[];
            if (_tag == null) { return; }
            if (_tag[1].ToString() == "DC999" || _tag[1].ToString() == "DC998")
            {
                // result is the form-wide accepted row, not necessarily this button's row.
                if (result == null)
                {
                    if (_tag[2] == null)
                    {
                        btn.Checked = false;
                        btn.CheckState = CheckState.Unchecked;
                    }
                }
            }

            // "DC999" and "DC998" also contain "DC", so this test unchecks them whenever result is
            // null, whether or not column 2 was filled.
            if (_tag[1].ToString().Contains("DC"))
            {
                if (result == null)
                {
                    btn.Checked = false;
                    btn.CheckState = CheckState.Unchecked;
                }
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// the rest.
        /// </summary>
        protected override void  Dispose(bool disposing)
		{
			if(disposing)
				if (this.components != null)
					this.components.Dispose();

			base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Stays null unless something assigns it, which is why Dispose checks it first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSPanel posPanel9;
        private ZENMETOR.Util.POSPanel posPanel8;
        private ZENMETOR.Util.POSPanel posPanel4;
        private ZENMETOR.Util.POSPanel posPanel5;
        private ZENMETOR.Util.POSPanel posPanel6;
        private ZENMETOR.Util.POSPanel posPanel7;
        private ZENMETOR.Util.POSPanel pnlCenterTop;
        private ZENMETOR.Util.POSPanel posPanel3;
        private ZENMETOR.Util.POSPanel posPanel2;
        private ZENMETOR.Util.POSPanel posPanel1;
        /// <summary>
        /// 3 columns by 7 rows with a fixed grow style. btnSel1 is at column 0, row 0, and the
        /// numbers run across each row to btnSel21 at column 2, row 6.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tpButtons;
        private ZENMETOR.Util.POSPanel pnlItemType;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoNormalType;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoModifierType;
        private RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton btnAll;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDone;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNext;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrev;
        /// <summary>
        /// Each grid button is wired to btnSel1_Click and btnSel1_CheckedChanged in
        /// InitializeComponent.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnSel1;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnSel21;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnSel20;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnSel19;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnSel18;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnSel17;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnSel16;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnSel15;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnSel14;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnSel13;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnSel12;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnSel11;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnSel10;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnSel9;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnSel8;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnSel7;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnSel6;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnSel5;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnSel4;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnSel3;
        private RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton btnSel2;
        /// <summary>
        /// Shares its position in pnlItemType with btnAll, at point (225, 3).
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton rdoAll;
        private ZENMETOR.Util.POSLabel lblTitle;

        /// <summary>
        /// Must run before any control is touched. It creates the grid, loads the images from
        /// resources, and wires Shown to F_SELMOD_Shown, which loads and draws the rows.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SELMOD_N));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDone = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlItemType = new ZENMETOR.Util.POSPanel();
            this.rdoAll = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoNormalType = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnAll = new RENRAVEL.CustomControl.CheckedButtons.PBCheckedButton();
            this.rdoModifierType = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.tpButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnSel21 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel20 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel19 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel18 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel17 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel16 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel15 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel14 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel13 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel12 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel11 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel10 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel9 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel8 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel7 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel6 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel5 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel4 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel3 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel2 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnSel1 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.posPanel9 = new ZENMETOR.Util.POSPanel();
            this.posPanel8 = new ZENMETOR.Util.POSPanel();
            this.posPanel4 = new ZENMETOR.Util.POSPanel();
            this.posPanel5 = new ZENMETOR.Util.POSPanel();
            this.posPanel6 = new ZENMETOR.Util.POSPanel();
            this.posPanel7 = new ZENMETOR.Util.POSPanel();
            this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.pnlItemType.SuspendLayout();
            this.tpButtons.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.Controls.Add(this.btnNext);
            this.pnlCenter.Controls.Add(this.btnPrev);
            this.pnlCenter.Controls.Add(this.btnDone);
            this.pnlCenter.Controls.Add(this.pnlItemType);
            this.pnlCenter.Controls.Add(this.tpButtons);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Location = new System.Drawing.Point(7, 42);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(699, 650);
            this.pnlCenter.TabIndex = 9;
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.White;
            this.btnNext.BackgroundImage = ((System.Drawing.Image)(NResource.btnRight_on_116x58));
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNext.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnNext.DisableImage = ((System.Drawing.Image)(NResource.btnRight_off_116x58));
            this.btnNext.ForeColor = System.Drawing.Color.DimGray;
            this.btnNext.LanguageID = "";
            this.btnNext.Location = new System.Drawing.Point(127, 551);
            this.btnNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNext.MouseDownImage = ((System.Drawing.Image)(NResource.btnRight_click_116x58));
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(105, 78);
            this.btnNext.TabIndex = 217;
            this.btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNext.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnNext_MouseClick);
            // 
            // btnPrev
            // 
            this.btnPrev.BackColor = System.Drawing.Color.White;
            this.btnPrev.BackgroundImage = ((System.Drawing.Image)(NResource.btnLeft_on_116x58));
            this.btnPrev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrev.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPrev.DisableImage = ((System.Drawing.Image)(NResource.btnLeft_off_116x58));
            this.btnPrev.ForeColor = System.Drawing.Color.DimGray;
            this.btnPrev.LanguageID = "";
            this.btnPrev.Location = new System.Drawing.Point(17, 551);
            this.btnPrev.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrev.MouseDownImage = ((System.Drawing.Image)(NResource.btnLeft_click_116x58));
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(105, 78);
            this.btnPrev.TabIndex = 216;
            this.btnPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrev.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPrev_MouseClick);
            // 
            // btnDone
            // 
            this.btnDone.BackColor = System.Drawing.Color.Transparent;
            this.btnDone.BackgroundImage = ((System.Drawing.Image)(NResource.btnOn));
            this.btnDone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDone.DisableForeColor = System.Drawing.Color.White;
            this.btnDone.DisableImage = ((System.Drawing.Image)(NResource.btnOff));
            this.btnDone.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDone.LanguageID = "";
            this.btnDone.Location = new System.Drawing.Point(574, 551);
            this.btnDone.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDone.MouseDownImage = ((System.Drawing.Image)(NResource.btnClick));
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(105, 78);
            this.btnDone.TabIndex = 215;
            this.btnDone.Text = "Done";
            this.btnDone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // pnlItemType
            // 
            this.pnlItemType.Controls.Add(this.rdoAll);
            this.pnlItemType.Controls.Add(this.rdoNormalType);
            this.pnlItemType.Controls.Add(this.btnAll);
            this.pnlItemType.Controls.Add(this.rdoModifierType);
            this.pnlItemType.Location = new System.Drawing.Point(234, 548);
            this.pnlItemType.Name = "pnlItemType";
            this.pnlItemType.Size = new System.Drawing.Size(334, 84);
            this.pnlItemType.TabIndex = 157;
            this.pnlItemType.Visible = false;
            // 
            // rdoAll
            // 
            this.rdoAll.BackColor = System.Drawing.Color.Transparent;
            this.rdoAll.BackgroundImage = ((System.Drawing.Image)(NResource.btnOn));
            this.rdoAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdoAll.CheckedForeColor = System.Drawing.Color.White;
            this.rdoAll.CheckedImage = ((System.Drawing.Image)(NResource.btnClick));
            this.rdoAll.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.rdoAll.ForeColor = System.Drawing.Color.DimGray;
            this.rdoAll.LanguageID = "";
            this.rdoAll.Location = new System.Drawing.Point(225, 3);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(105, 78);
            this.rdoAll.TabIndex = 217;
            this.rdoAll.Text = "All";
            this.rdoAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoAll.UseVisualStyleBackColor = true;
            this.rdoAll.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnAll_MouseUp);
            // 
            // rdoNormalType
            // 
            this.rdoNormalType.BackColor = System.Drawing.Color.Transparent;
            this.rdoNormalType.BackgroundImage = ((System.Drawing.Image)(NResource.btnOn));
            this.rdoNormalType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdoNormalType.CheckedForeColor = System.Drawing.Color.White;
            this.rdoNormalType.CheckedImage = ((System.Drawing.Image)(NResource.btnClick));
            this.rdoNormalType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.rdoNormalType.ForeColor = System.Drawing.Color.DimGray;
            this.rdoNormalType.LanguageID = "";
            this.rdoNormalType.Location = new System.Drawing.Point(115, 3);
            this.rdoNormalType.Name = "rdoNormalType";
            this.rdoNormalType.Size = new System.Drawing.Size(105, 78);
            this.rdoNormalType.TabIndex = 216;
            this.rdoNormalType.Text = "Non-modifier";
            this.rdoNormalType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoNormalType.UseVisualStyleBackColor = true;
            this.rdoNormalType.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnNormalType_MouseUp);
            // 
            // btnAll
            // 
            this.btnAll.BackColor = System.Drawing.Color.Transparent;
            this.btnAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAll.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnAll.Checked = false;
            this.btnAll.CheckedBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(139)))), ((int)(((byte)(248)))));
            this.btnAll.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnAll.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnAll.ForeColor = System.Drawing.Color.DimGray;
            this.btnAll.LanguageID = "";
            this.btnAll.Location = new System.Drawing.Point(225, 3);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(105, 78);
            this.btnAll.TabIndex = 214;
            this.btnAll.TagEx = null;
            this.btnAll.Text = "All";
            this.btnAll.CheckedChanged += new System.EventHandler(this.btnAll_CheckStateChanged);
            // 
            // rdoModifierType
            // 
            this.rdoModifierType.BackColor = System.Drawing.Color.Transparent;
            this.rdoModifierType.BackgroundImage = ((System.Drawing.Image)(NResource.btnOn));
            this.rdoModifierType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rdoModifierType.CheckedForeColor = System.Drawing.Color.White;
            this.rdoModifierType.CheckedImage = ((System.Drawing.Image)(NResource.btnClick));
            this.rdoModifierType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.rdoModifierType.ForeColor = System.Drawing.Color.DimGray;
            this.rdoModifierType.LanguageID = "";
            this.rdoModifierType.Location = new System.Drawing.Point(4, 3);
            this.rdoModifierType.Name = "rdoModifierType";
            this.rdoModifierType.Size = new System.Drawing.Size(105, 78);
            this.rdoModifierType.TabIndex = 215;
            this.rdoModifierType.Text = "Modifier *";
            this.rdoModifierType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoModifierType.UseVisualStyleBackColor = true;
            this.rdoModifierType.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnModifierType_MouseUp);
            // 
            // tpButtons
            // 
            this.tpButtons.ColumnCount = 3;
            this.tpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tpButtons.Controls.Add(this.btnSel21, 2, 6);
            this.tpButtons.Controls.Add(this.btnSel20, 1, 6);
            this.tpButtons.Controls.Add(this.btnSel19, 0, 6);
            this.tpButtons.Controls.Add(this.btnSel18, 2, 5);
            this.tpButtons.Controls.Add(this.btnSel17, 1, 5);
            this.tpButtons.Controls.Add(this.btnSel16, 0, 5);
            this.tpButtons.Controls.Add(this.btnSel15, 2, 4);
            this.tpButtons.Controls.Add(this.btnSel14, 1, 4);
            this.tpButtons.Controls.Add(this.btnSel13, 0, 4);
            this.tpButtons.Controls.Add(this.btnSel12, 2, 3);
            this.tpButtons.Controls.Add(this.btnSel11, 1, 3);
            this.tpButtons.Controls.Add(this.btnSel10, 0, 3);
            this.tpButtons.Controls.Add(this.btnSel9, 2, 2);
            this.tpButtons.Controls.Add(this.btnSel8, 1, 2);
            this.tpButtons.Controls.Add(this.btnSel7, 0, 2);
            this.tpButtons.Controls.Add(this.btnSel6, 2, 1);
            this.tpButtons.Controls.Add(this.btnSel5, 1, 1);
            this.tpButtons.Controls.Add(this.btnSel4, 0, 1);
            this.tpButtons.Controls.Add(this.btnSel3, 2, 0);
            this.tpButtons.Controls.Add(this.btnSel2, 1, 0);
            this.tpButtons.Controls.Add(this.btnSel1, 0, 0);
            this.tpButtons.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tpButtons.Location = new System.Drawing.Point(17, 18);
            this.tpButtons.Name = "tpButtons";
            this.tpButtons.RowCount = 7;
            this.tpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tpButtons.Size = new System.Drawing.Size(665, 517);
            this.tpButtons.TabIndex = 4;
            // 
            // btnSel21
            // 
            this.btnSel21.BackColor = System.Drawing.Color.Transparent;
            this.btnSel21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel21.BackgroundImage")));
            this.btnSel21.Checked = false;
            this.btnSel21.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel21.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel21.CheckedImage")));
            this.btnSel21.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel21.ForeColor = System.Drawing.Color.White;
            this.btnSel21.LanguageID = "";
            this.btnSel21.Location = new System.Drawing.Point(442, 438);
            this.btnSel21.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel21.Name = "btnSel21";
            this.btnSel21.Size = new System.Drawing.Size(223, 79);
            this.btnSel21.TabIndex = 238;
            this.btnSel21.TagEx = null;
            this.btnSel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel21.CheckedChanged += new System.EventHandler(this.btnSel1_CheckedChanged);
            this.btnSel21.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // btnSel20
            // 
            this.btnSel20.BackColor = System.Drawing.Color.Transparent;
            this.btnSel20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel20.BackgroundImage")));
            this.btnSel20.Checked = false;
            this.btnSel20.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel20.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel20.CheckedImage")));
            this.btnSel20.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel20.ForeColor = System.Drawing.Color.White;
            this.btnSel20.LanguageID = "";
            this.btnSel20.Location = new System.Drawing.Point(221, 438);
            this.btnSel20.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel20.Name = "btnSel20";
            this.btnSel20.Size = new System.Drawing.Size(221, 79);
            this.btnSel20.TabIndex = 237;
            this.btnSel20.TagEx = null;
            this.btnSel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel20.CheckedChanged += new System.EventHandler(this.btnSel1_CheckedChanged);
            this.btnSel20.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // btnSel19
            // 
            this.btnSel19.BackColor = System.Drawing.Color.Transparent;
            this.btnSel19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel19.BackgroundImage")));
            this.btnSel19.Checked = false;
            this.btnSel19.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel19.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel19.CheckedImage")));
            this.btnSel19.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel19.ForeColor = System.Drawing.Color.White;
            this.btnSel19.LanguageID = "";
            this.btnSel19.Location = new System.Drawing.Point(0, 438);
            this.btnSel19.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel19.Name = "btnSel19";
            this.btnSel19.Size = new System.Drawing.Size(221, 79);
            this.btnSel19.TabIndex = 236;
            this.btnSel19.TagEx = null;
            this.btnSel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel19.CheckedChanged += new System.EventHandler(this.btnSel1_CheckedChanged);
            this.btnSel19.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // btnSel18
            // 
            this.btnSel18.BackColor = System.Drawing.Color.Transparent;
            this.btnSel18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel18.BackgroundImage")));
            this.btnSel18.Checked = false;
            this.btnSel18.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel18.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel18.CheckedImage")));
            this.btnSel18.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel18.ForeColor = System.Drawing.Color.White;
            this.btnSel18.LanguageID = "";
            this.btnSel18.Location = new System.Drawing.Point(442, 365);
            this.btnSel18.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel18.Name = "btnSel18";
            this.btnSel18.Size = new System.Drawing.Size(223, 73);
            this.btnSel18.TabIndex = 235;
            this.btnSel18.TagEx = null;
            this.btnSel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel18.CheckedChanged += new System.EventHandler(this.btnSel1_CheckedChanged);
            this.btnSel18.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // btnSel17
            // 
            this.btnSel17.BackColor = System.Drawing.Color.Transparent;
            this.btnSel17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel17.BackgroundImage")));
            this.btnSel17.Checked = false;
            this.btnSel17.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel17.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel17.CheckedImage")));
            this.btnSel17.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel17.ForeColor = System.Drawing.Color.White;
            this.btnSel17.LanguageID = "";
            this.btnSel17.Location = new System.Drawing.Point(221, 365);
            this.btnSel17.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel17.Name = "btnSel17";
            this.btnSel17.Size = new System.Drawing.Size(221, 73);
            this.btnSel17.TabIndex = 234;
            this.btnSel17.TagEx = null;
            this.btnSel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel17.CheckedChanged += new System.EventHandler(this.btnSel1_CheckedChanged);
            this.btnSel17.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // btnSel16
            // 
            this.btnSel16.BackColor = System.Drawing.Color.Transparent;
            this.btnSel16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel16.BackgroundImage")));
            this.btnSel16.Checked = false;
            this.btnSel16.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel16.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel16.CheckedImage")));
            this.btnSel16.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel16.ForeColor = System.Drawing.Color.White;
            this.btnSel16.LanguageID = "";
            this.btnSel16.Location = new System.Drawing.Point(0, 365);
            this.btnSel16.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel16.Name = "btnSel16";
            this.btnSel16.Size = new System.Drawing.Size(221, 73);
            this.btnSel16.TabIndex = 233;
            this.btnSel16.TagEx = null;
            this.btnSel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel16.CheckedChanged += new System.EventHandler(this.btnSel1_CheckedChanged);
            this.btnSel16.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // btnSel15
            // 
            this.btnSel15.BackColor = System.Drawing.Color.Transparent;
            this.btnSel15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel15.BackgroundImage")));
            this.btnSel15.Checked = false;
            this.btnSel15.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel15.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel15.CheckedImage")));
            this.btnSel15.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel15.ForeColor = System.Drawing.Color.White;
            this.btnSel15.LanguageID = "";
            this.btnSel15.Location = new System.Drawing.Point(442, 292);
            this.btnSel15.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel15.Name = "btnSel15";
            this.btnSel15.Size = new System.Drawing.Size(223, 73);
            this.btnSel15.TabIndex = 232;
            this.btnSel15.TagEx = null;
            this.btnSel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel15.CheckedChanged += new System.EventHandler(this.btnSel1_CheckedChanged);
            this.btnSel15.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // btnSel14
            // 
            this.btnSel14.BackColor = System.Drawing.Color.Transparent;
            this.btnSel14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel14.BackgroundImage")));
            this.btnSel14.Checked = false;
            this.btnSel14.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel14.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel14.CheckedImage")));
            this.btnSel14.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel14.ForeColor = System.Drawing.Color.White;
            this.btnSel14.LanguageID = "";
            this.btnSel14.Location = new System.Drawing.Point(221, 292);
            this.btnSel14.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel14.Name = "btnSel14";
            this.btnSel14.Size = new System.Drawing.Size(221, 73);
            this.btnSel14.TabIndex = 231;
            this.btnSel14.TagEx = null;
            this.btnSel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel14.CheckedChanged += new System.EventHandler(this.btnSel1_CheckedChanged);
            this.btnSel14.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // btnSel13
            // 
            this.btnSel13.BackColor = System.Drawing.Color.Transparent;
            this.btnSel13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel13.BackgroundImage")));
            this.btnSel13.Checked = false;
            this.btnSel13.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel13.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel13.CheckedImage")));
            this.btnSel13.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel13.ForeColor = System.Drawing.Color.White;
            this.btnSel13.LanguageID = "";
            this.btnSel13.Location = new System.Drawing.Point(0, 292);
            this.btnSel13.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel13.Name = "btnSel13";
            this.btnSel13.Size = new System.Drawing.Size(221, 73);
            this.btnSel13.TabIndex = 230;
            this.btnSel13.TagEx = null;
            this.btnSel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel13.CheckedChanged += new System.EventHandler(this.btnSel1_CheckedChanged);
            this.btnSel13.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // btnSel12
            // 
            this.btnSel12.BackColor = System.Drawing.Color.Transparent;
            this.btnSel12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel12.BackgroundImage")));
            this.btnSel12.Checked = false;
            this.btnSel12.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel12.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel12.CheckedImage")));
            this.btnSel12.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel12.ForeColor = System.Drawing.Color.White;
            this.btnSel12.LanguageID = "";
            this.btnSel12.Location = new System.Drawing.Point(442, 219);
            this.btnSel12.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel12.Name = "btnSel12";
            this.btnSel12.Size = new System.Drawing.Size(223, 73);
            this.btnSel12.TabIndex = 229;
            this.btnSel12.TagEx = null;
            this.btnSel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel12.CheckedChanged += new System.EventHandler(this.btnSel1_CheckedChanged);
            this.btnSel12.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // btnSel11
            // 
            this.btnSel11.BackColor = System.Drawing.Color.Transparent;
            this.btnSel11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel11.BackgroundImage")));
            this.btnSel11.Checked = false;
            this.btnSel11.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel11.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel11.CheckedImage")));
            this.btnSel11.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel11.ForeColor = System.Drawing.Color.White;
            this.btnSel11.LanguageID = "";
            this.btnSel11.Location = new System.Drawing.Point(221, 219);
            this.btnSel11.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel11.Name = "btnSel11";
            this.btnSel11.Size = new System.Drawing.Size(221, 73);
            this.btnSel11.TabIndex = 228;
            this.btnSel11.TagEx = null;
            this.btnSel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel11.CheckedChanged += new System.EventHandler(this.btnSel1_CheckedChanged);
            this.btnSel11.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // btnSel10
            // 
            this.btnSel10.BackColor = System.Drawing.Color.Transparent;
            this.btnSel10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel10.BackgroundImage")));
            this.btnSel10.Checked = false;
            this.btnSel10.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel10.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel10.CheckedImage")));
            this.btnSel10.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel10.ForeColor = System.Drawing.Color.White;
            this.btnSel10.LanguageID = "";
            this.btnSel10.Location = new System.Drawing.Point(0, 219);
            this.btnSel10.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel10.Name = "btnSel10";
            this.btnSel10.Size = new System.Drawing.Size(221, 73);
            this.btnSel10.TabIndex = 227;
            this.btnSel10.TagEx = null;
            this.btnSel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel10.CheckedChanged += new System.EventHandler(this.btnSel1_CheckedChanged);
            this.btnSel10.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // btnSel9
            // 
            this.btnSel9.BackColor = System.Drawing.Color.Transparent;
            this.btnSel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel9.BackgroundImage")));
            this.btnSel9.Checked = false;
            this.btnSel9.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel9.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel9.CheckedImage")));
            this.btnSel9.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel9.ForeColor = System.Drawing.Color.White;
            this.btnSel9.LanguageID = "";
            this.btnSel9.Location = new System.Drawing.Point(442, 146);
            this.btnSel9.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel9.Name = "btnSel9";
            this.btnSel9.Size = new System.Drawing.Size(223, 73);
            this.btnSel9.TabIndex = 226;
            this.btnSel9.TagEx = null;
            this.btnSel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel9.CheckedChanged += new System.EventHandler(this.btnSel1_CheckedChanged);
            this.btnSel9.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // btnSel8
            // 
            this.btnSel8.BackColor = System.Drawing.Color.Transparent;
            this.btnSel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel8.BackgroundImage")));
            this.btnSel8.Checked = false;
            this.btnSel8.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel8.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel8.CheckedImage")));
            this.btnSel8.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel8.ForeColor = System.Drawing.Color.White;
            this.btnSel8.LanguageID = "";
            this.btnSel8.Location = new System.Drawing.Point(221, 146);
            this.btnSel8.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel8.Name = "btnSel8";
            this.btnSel8.Size = new System.Drawing.Size(221, 73);
            this.btnSel8.TabIndex = 225;
            this.btnSel8.TagEx = null;
            this.btnSel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel8.CheckedChanged += new System.EventHandler(this.btnSel1_CheckedChanged);
            this.btnSel8.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // btnSel7
            // 
            this.btnSel7.BackColor = System.Drawing.Color.Transparent;
            this.btnSel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel7.BackgroundImage")));
            this.btnSel7.Checked = false;
            this.btnSel7.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel7.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel7.CheckedImage")));
            this.btnSel7.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel7.ForeColor = System.Drawing.Color.White;
            this.btnSel7.LanguageID = "";
            this.btnSel7.Location = new System.Drawing.Point(0, 146);
            this.btnSel7.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel7.Name = "btnSel7";
            this.btnSel7.Size = new System.Drawing.Size(221, 73);
            this.btnSel7.TabIndex = 224;
            this.btnSel7.TagEx = null;
            this.btnSel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel7.CheckedChanged += new System.EventHandler(this.btnSel1_CheckedChanged);
            this.btnSel7.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // btnSel6
            // 
            this.btnSel6.BackColor = System.Drawing.Color.Transparent;
            this.btnSel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel6.BackgroundImage")));
            this.btnSel6.Checked = false;
            this.btnSel6.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel6.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel6.CheckedImage")));
            this.btnSel6.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel6.ForeColor = System.Drawing.Color.White;
            this.btnSel6.LanguageID = "";
            this.btnSel6.Location = new System.Drawing.Point(442, 73);
            this.btnSel6.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel6.Name = "btnSel6";
            this.btnSel6.Size = new System.Drawing.Size(223, 73);
            this.btnSel6.TabIndex = 223;
            this.btnSel6.TagEx = null;
            this.btnSel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel6.CheckedChanged += new System.EventHandler(this.btnSel1_CheckedChanged);
            this.btnSel6.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // btnSel5
            // 
            this.btnSel5.BackColor = System.Drawing.Color.Transparent;
            this.btnSel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel5.BackgroundImage")));
            this.btnSel5.Checked = false;
            this.btnSel5.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel5.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel5.CheckedImage")));
            this.btnSel5.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel5.ForeColor = System.Drawing.Color.White;
            this.btnSel5.LanguageID = "";
            this.btnSel5.Location = new System.Drawing.Point(221, 73);
            this.btnSel5.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel5.Name = "btnSel5";
            this.btnSel5.Size = new System.Drawing.Size(221, 73);
            this.btnSel5.TabIndex = 222;
            this.btnSel5.TagEx = null;
            this.btnSel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel5.CheckedChanged += new System.EventHandler(this.btnSel1_CheckedChanged);
            this.btnSel5.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // btnSel4
            // 
            this.btnSel4.BackColor = System.Drawing.Color.Transparent;
            this.btnSel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel4.BackgroundImage")));
            this.btnSel4.Checked = false;
            this.btnSel4.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel4.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel4.CheckedImage")));
            this.btnSel4.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel4.ForeColor = System.Drawing.Color.White;
            this.btnSel4.LanguageID = "";
            this.btnSel4.Location = new System.Drawing.Point(0, 73);
            this.btnSel4.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel4.Name = "btnSel4";
            this.btnSel4.Size = new System.Drawing.Size(221, 73);
            this.btnSel4.TabIndex = 221;
            this.btnSel4.TagEx = null;
            this.btnSel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel4.CheckedChanged += new System.EventHandler(this.btnSel1_CheckedChanged);
            this.btnSel4.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // btnSel3
            // 
            this.btnSel3.BackColor = System.Drawing.Color.Transparent;
            this.btnSel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel3.BackgroundImage")));
            this.btnSel3.Checked = false;
            this.btnSel3.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel3.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel3.CheckedImage")));
            this.btnSel3.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel3.ForeColor = System.Drawing.Color.White;
            this.btnSel3.LanguageID = "";
            this.btnSel3.Location = new System.Drawing.Point(442, 0);
            this.btnSel3.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel3.Name = "btnSel3";
            this.btnSel3.Size = new System.Drawing.Size(223, 73);
            this.btnSel3.TabIndex = 220;
            this.btnSel3.TagEx = null;
            this.btnSel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel3.CheckedChanged += new System.EventHandler(this.btnSel1_CheckedChanged);
            this.btnSel3.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // btnSel2
            // 
            this.btnSel2.BackColor = System.Drawing.Color.Transparent;
            this.btnSel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel2.BackgroundImage")));
            this.btnSel2.Checked = false;
            this.btnSel2.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel2.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel2.CheckedImage")));
            this.btnSel2.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel2.ForeColor = System.Drawing.Color.White;
            this.btnSel2.LanguageID = "";
            this.btnSel2.Location = new System.Drawing.Point(221, 0);
            this.btnSel2.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel2.Name = "btnSel2";
            this.btnSel2.Size = new System.Drawing.Size(221, 73);
            this.btnSel2.TabIndex = 219;
            this.btnSel2.TagEx = null;
            this.btnSel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel2.CheckedChanged += new System.EventHandler(this.btnSel1_CheckedChanged);
            this.btnSel2.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // btnSel1
            // 
            this.btnSel1.BackColor = System.Drawing.Color.Transparent;
            this.btnSel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSel1.BackgroundImage")));
            this.btnSel1.Checked = false;
            this.btnSel1.CheckedForeColor = System.Drawing.Color.White;
            this.btnSel1.CheckedImage = ((System.Drawing.Image)(resources.GetObject("btnSel1.CheckedImage")));
            this.btnSel1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnSel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSel1.ForeColor = System.Drawing.Color.White;
            this.btnSel1.LanguageID = "";
            this.btnSel1.Location = new System.Drawing.Point(0, 0);
            this.btnSel1.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel1.Name = "btnSel1";
            this.btnSel1.Size = new System.Drawing.Size(221, 73);
            this.btnSel1.TabIndex = 218;
            this.btnSel1.TagEx = null;
            this.btnSel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSel1.CheckedChanged += new System.EventHandler(this.btnSel1_CheckedChanged);
            this.btnSel1.Click += new System.EventHandler(this.btnSel1_Click);
            // 
            // posPanel9
            // 
            this.posPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel9.BackgroundImage")));
            this.posPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel9.Location = new System.Drawing.Point(682, 17);
            this.posPanel9.Name = "posPanel9";
            this.posPanel9.Size = new System.Drawing.Size(17, 616);
            this.posPanel9.TabIndex = 3;
            // 
            // posPanel8
            // 
            this.posPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel8.BackgroundImage")));
            this.posPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel8.Location = new System.Drawing.Point(0, 17);
            this.posPanel8.Name = "posPanel8";
            this.posPanel8.Size = new System.Drawing.Size(17, 616);
            this.posPanel8.TabIndex = 2;
            // 
            // posPanel4
            // 
            this.posPanel4.Controls.Add(this.posPanel5);
            this.posPanel4.Controls.Add(this.posPanel6);
            this.posPanel4.Controls.Add(this.posPanel7);
            this.posPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posPanel4.Location = new System.Drawing.Point(0, 633);
            this.posPanel4.Name = "posPanel4";
            this.posPanel4.Size = new System.Drawing.Size(699, 17);
            this.posPanel4.TabIndex = 1;
            // 
            // posPanel5
            // 
            this.posPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel5.BackgroundImage")));
            this.posPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel5.Location = new System.Drawing.Point(17, 0);
            this.posPanel5.Name = "posPanel5";
            this.posPanel5.Size = new System.Drawing.Size(665, 17);
            this.posPanel5.TabIndex = 3;
            // 
            // posPanel6
            // 
            this.posPanel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel6.BackgroundImage")));
            this.posPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel6.Location = new System.Drawing.Point(682, 0);
            this.posPanel6.Name = "posPanel6";
            this.posPanel6.Size = new System.Drawing.Size(17, 17);
            this.posPanel6.TabIndex = 1;
            // 
            // posPanel7
            // 
            this.posPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel7.BackgroundImage")));
            this.posPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel7.Location = new System.Drawing.Point(0, 0);
            this.posPanel7.Name = "posPanel7";
            this.posPanel7.Size = new System.Drawing.Size(17, 17);
            this.posPanel7.TabIndex = 0;
            // 
            // pnlCenterTop
            // 
            this.pnlCenterTop.Controls.Add(this.posPanel3);
            this.pnlCenterTop.Controls.Add(this.posPanel2);
            this.pnlCenterTop.Controls.Add(this.posPanel1);
            this.pnlCenterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTop.Location = new System.Drawing.Point(0, 0);
            this.pnlCenterTop.Name = "pnlCenterTop";
            this.pnlCenterTop.Size = new System.Drawing.Size(699, 17);
            this.pnlCenterTop.TabIndex = 0;
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.posPanel3.Location = new System.Drawing.Point(17, 0);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Size = new System.Drawing.Size(665, 17);
            this.posPanel3.TabIndex = 3;
            // 
            // posPanel2
            // 
            this.posPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel2.BackgroundImage")));
            this.posPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel2.Location = new System.Drawing.Point(682, 0);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Size = new System.Drawing.Size(17, 17);
            this.posPanel2.TabIndex = 1;
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel1.Location = new System.Drawing.Point(0, 0);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Size = new System.Drawing.Size(17, 17);
            this.posPanel1.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(12, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 29);
            this.lblTitle.TabIndex = 234;
            this.lblTitle.Tag = "";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_SELMOD_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(713, 700);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pnlCenter);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SELMOD_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SELMOD_Load);
            this.Shown += new System.EventHandler(this.F_SELMOD_Shown);
            this.pnlCenter.ResumeLayout(false);
            this.pnlItemType.ResumeLayout(false);
            this.tpButtons.ResumeLayout(false);
            this.posPanel4.ResumeLayout(false);
            this.pnlCenterTop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
	}
}
