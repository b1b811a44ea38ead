/*
 * Lets the user pick up to two foreign currencies per page and count their notes and coins. The
 * currency list comes from BAS_D rows with BASH_CODE 'FC', loaded on Load into Codes. Clicking a
 * panel caption opens a picker of currencies not yet chosen. Choosing one adds a ForeignCashUnit
 * keyed by panel and page, then fills that panel's denomination rows from 'FU' rows. Cancelling
 * clears the panel and drops its unit. Quantities typed or entered through the on-screen keypad
 * are reformatted and passed to CalculateTotal.
 */
using C1.Win.TouchToolKit;
using ZENMETOR.Util;
using ZENMETOR.Util.BASE;
using Models;
using POPs.ORDER;
using POPs.UTIL;
using DorteRel.Common;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.GroupBoxs;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PrinoVio
{
    public partial class F_MAIN_CURRENCIESUNIT_N : POSForm
    {
        // Fields
        private int CurrentPage;
        private int FirstX;
        /// <summary>
        /// Raw currency rows from the Load query, each a string[] of code, name, FILED1 and FILED2;
        /// filled only in Load, so it is empty while the constructor runs.
        /// </summary>
        private readonly ArrayList Codes = new ArrayList();
        /// <summary>
        /// Helper whose FN_Qty_Display reformats each quantity entry in meQty_TextChanged.
        /// </summary>
        private DorteRel.Common.CLS_COMMON cm = new DorteRel.Common.CLS_COMMON();
        /// <summary>
        /// Currency codes taken from Codes in row order; the caption picker offers these minus the
        /// ones already in foreignUnits.
        /// </summary>
        private string[] CurrencyCodes;
        /// <summary>
        /// Currency names taken from Codes in the same row order as CurrencyCodes, filtered the
        /// same way for the picker.
        /// </summary>
        private string[] Names;
        /// <summary>
        /// Chosen currencies with their cash units; a unit's SortCode ties it to one panel on one
        /// page, and at most one unit per SortCode is kept by the caption handler.
        /// </summary>
        public List<ForeignCashUnit> foreignUnits = new List<ForeignCashUnit>();
        private int LastX;
        /// <summary>
        /// Last zero-based page index; with 5 currencies it is (5 - 1) / 2 = 2, and with none it is
        /// -1 / 2, which truncates to 0.
        /// </summary>
        private int MaxPage;
        /// <summary>
        /// Number of currency panels per page; the SortCode arithmetic in the caption handler
        /// multiplies by the literal 2 rather than by this field.
        /// </summary>
        private int PageSize = 2;

        // Controls
        private System.ComponentModel.IContainer components;
        private POSPanel pnlCenter;
        private POSPanel posPanel9;
        private POSPanel posPanel8;
        private POSPanel posPanel4;
        private POSPanel posPanel5;
        private POSPanel posPanel6;
        private POSPanel posPanel7;
        private POSPanel pnlCenterTop;
        private POSPanel posPanel3;
        private POSPanel posPanel2;
        private POSPanel posPanel1;
        private POSLabel lblTitle;
        private PBIconButton btnClose;
        /// <summary>
        /// First currency panel; its denomination rows use control indexes 0 to 15.
        /// </summary>
        private PBTitleGroupBox pnlCurrency0;
        private POSLabel lbCapCurrency0;
        private POSLabel lbCapTotal;
        private POSLabel lbCapqty;
        private POSLabel lbTotal11;
        private POSLabel lbTotal10;
        private POSLabel lbTotal9;
        private POSLabel lbTotal8;
        private POSLabel lbTotal7;
        private POSLabel lbTotal6;
        private POSLabel lbTotal5;
        private POSLabel lbTotal4;
        private POSLabel lbTotal3;
        private POSLabel lbTotal2;
        private POSLabel lbTotal1;
        private POSLabel lbTotal0;
        private POSMaskEdit meQty4;
        private POSMaskEdit meQty3;
        private POSMaskEdit meQty2;
        private POSMaskEdit meQty5;
        private POSMaskEdit meQty6;
        private POSMaskEdit meQty7;
        private POSMaskEdit meQty8;
        private POSMaskEdit meQty9;
        private POSMaskEdit meQty10;
        private POSMaskEdit meQty11;
        private POSMaskEdit meQty1;
        private POSMaskEdit meQty0;
        public POSLabel lbCashTotal0;
        private POSLabel lbTotal12;
        private POSMaskEdit meQty12;
        private POSLabel lbTotal14;
        private POSMaskEdit meQty14;
        private POSLabel lbTotal13;
        private POSMaskEdit meQty13;
        private POSLabel lbTotal15;
        private POSMaskEdit meQty15;
        private POSLabel label3;
        private POSLabel label7;
        private PBBImgButton btnFinish;
        /// <summary>
        /// Second currency panel; LoadCashUnits offsets its denomination indexes by 16.
        /// </summary>
        private PBTitleGroupBox pnlCurrency1;
        private POSLabel posLabel3;
        private POSLabel posLabel4;
        public POSLabel lbCashTotal1;
        private POSLabel lbTotal31;
        private POSMaskEdit meQty31;
        private POSLabel lbTotal30;
        private POSMaskEdit meQty30;
        private POSLabel lbTotal29;
        private POSMaskEdit meQty29;
        private POSLabel lbTotal28;
        private POSMaskEdit meQty28;
        private POSLabel posLabel10;
        private POSLabel posLabel11;
        private POSLabel lbTotal27;
        private POSLabel lbTotal26;
        private POSLabel lbTotal25;
        private POSLabel lbTotal24;
        private POSLabel lbTotal23;
        private POSLabel lbTotal22;
        private POSLabel lbTotal21;
        private POSLabel lbTotal20;
        private POSLabel lbTotal19;
        private POSLabel lbTotal18;
        private POSLabel lbTotal17;
        private POSLabel lbTotal16;
        private POSMaskEdit meQty20;
        private POSMaskEdit meQty19;
        private POSMaskEdit meQty18;
        private POSMaskEdit meQty21;
        private POSMaskEdit meQty22;
        private POSMaskEdit meQty23;
        private POSMaskEdit meQty24;
        private POSMaskEdit meQty25;
        private POSMaskEdit meQty26;
        private POSMaskEdit meQty27;
        private POSMaskEdit meQty17;
        private POSMaskEdit meQty16;
        private POSLabel lbCapCurrency1;
        private U_BAS_NUMLOCK_N btnNumLock;
        private PBBImgButton btnPrev;
        private PBBImgButton btnNexPage;
        private C1TouchEventProvider c1TouchEventProvider1;
        private POSLabel lbMoney32;
        private POSLabel lbMoney31;
        private POSLabel lbMoney30;
        private POSLabel lbMoney29;
        private POSLabel lbMoney28;
        private POSLabel lbMoney27;
        private POSLabel lbMoney26;
        private POSLabel lbMoney25;
        private POSLabel lbMoney24;
        private POSLabel lbMoney23;
        private POSLabel lbMoney22;
        private POSLabel lbMoney20;
        private POSLabel lbMoney19;
        private POSLabel lbMoney18;
        private POSLabel lbMoney17;
        private POSLabel lbMoney16;
        private POSLabel lbMoney15;
        private POSLabel lbMoney14;
        private POSLabel lbMoney13;
        private POSLabel lbMoney12;
        private POSLabel lbMoney11;
        private POSLabel lbMoney10;
        private POSLabel lbMoney9;
        private POSLabel lbMoney8;
        private POSLabel lbMoney7;
        private POSLabel lbMoney6;
        private POSLabel lbMoney5;
        private POSLabel lbMoney4;
        private POSLabel lbMoney3;
        private POSLabel lbMoney2;
        private POSLabel lbMoney1;
        private POSLabel lbMoney0;
        public POSMaskEdit txtCash1;
        public POSLabel posLabel1;
        public POSMaskEdit txtCash0;
        public POSLabel lbCash;

        // Constructor
        public F_MAIN_CURRENCIESUNIT_N() : base(true)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Copies the given units into foreignUnits and calls RetrieveData only when the argument
        /// is non-null; a null argument leaves the empty list from the field initializer.
        /// </summary>
        public F_MAIN_CURRENCIESUNIT_N(IEnumerable<ForeignCashUnit> _foreignUnits) : base(true)
        {
            this.InitializeComponent();
            IEnumerable<ForeignCashUnit> foreignUnits = _foreignUnits;
            if (foreignUnits != null)
            {
                // ToList makes a separate list, so later Add and Remove calls here do not change
                // the caller's sequence object.
                this.foreignUnits = Enumerable.ToList<ForeignCashUnit>(foreignUnits);
                this.RetrieveData();
            }
        }

        // Event Handlers
        private void F_MAIN_CURRENCIESUNIT_N_Load(object sender, EventArgs e)
        {
            // Builds the currency query: the code column joins BASH_CODE and BASD_CODE, so 'FC'
            // with 101 becomes "FC101", and only visible currencies with BASD_CODE above 100 are
            // listed.
            var sb = new System.Text.StringBuilder();
            sb.AppendLine("SELECT B.BASH_CODE+CONVERT(varchar,B.BASD_CODE) Code, B.[NAME], B.FILED1, B.FILED2");
            sb.AppendLine("FROM BAS_D B");
            // The left join onto 'FU' unit rows keeps currencies with no units. GROUP BY collapses
            // the repeated rows the join yields when a currency has several units.
            sb.AppendLine("LEFT JOIN BAS_D BF ON BF.BASH_CODE='FU' AND BF.FILED2=B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)");
            sb.AppendLine("WHERE B.BASH_CODE='FC' AND B.BASD_CODE>100 AND B.HIDE=0");
            sb.AppendLine("GROUP BY B.BASH_CODE+CONVERT(varchar,B.BASD_CODE), B.[NAME], B.FILED1, B.FILED2");
            sb.AppendLine("HAVING COUNT(B.BASH_CODE)>0");

            // Rows land in Codes; the column order code, name, FILED1, FILED2 is relied on by
            // index everywhere Codes is read.
            clsDBProcess.DBSelect(sb.ToString(), this.Codes, true, false); // Execute the query
            // OfType keeps only string[] entries, so any other element in Codes is skipped rather
            // than cast.
            this.CurrencyCodes = Enumerable.ToArray<string>(Enumerable.Select<string[], string>(Enumerable.OfType<string[]>(this.Codes), m => m[0]));
            this.Names = Enumerable.ToArray<string>(Enumerable.Select<string[], string>(Enumerable.OfType<string[]>(this.Codes), m => m[1]));
            
            // Shows a formatted zero in every lbTotal label of each currency panel before any
            // quantity is entered.
            foreach (PBTitleGroupBox item in Enumerable.ToArray<PBTitleGroupBox>(
                Enumerable.OfType<PBTitleGroupBox>(this.pnlCenter.Controls))
            )
            {
                Enumerable.ToList<ZENMETOR.Util.POSLabel>(
                    Enumerable.Where<ZENMETOR.Util.POSLabel>(
                        Enumerable.OfType<ZENMETOR.Util.POSLabel>(item.Controls),
                        m => m.Name.Contains("lbTotal")
                    )
                ).ForEach(
                    m => m.Text = clsUtil.str2float(0).ToString(PME_Common.PriceFormat)
                );
            }

            // Calculate max pages
            MaxPage = (Codes.Count - 1) / PageSize;
            // Touch events are on for the centre panel but off for both currency panels, so
            // gestures over the panels are not routed to the touch provider.
            this.c1TouchEventProvider1.SetEnableTouchEvents(this.pnlCenter, true);
            this.c1TouchEventProvider1.SetEnableTouchEvents(this.pnlCurrency0, false);
            this.c1TouchEventProvider1.SetEnableTouchEvents(this.pnlCurrency1, false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog and reports Cancel to the
            // caller.
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Assigns or clears the currency for the panel whose caption was clicked. Its slot is
        /// SortCode = panel digit + CurrentPage * 2, so panel 1 on page 0 is 1 and panel 0 on page
        /// 1 is 2.
        /// </summary>
        private void lbCapCurrency_MouseClick(object sender, MouseEventArgs e)
        {
            POSLabel lbCapCurrency = (POSLabel) sender;
            PBTitleGroupBox pnlUnits = (PBTitleGroupBox) lbCapCurrency.Parent;
            string PanelID = PME_Common.GetNumbersFromString(pnlUnits.Name);
            // Except removes already chosen codes and names; it also removes duplicates, and the
            // two arrays are built independently.
            string[] codes = Enumerable.ToArray<string>(Enumerable.Except<string>(
                this.CurrencyCodes,
                Enumerable.Select<ForeignCashUnit, string>(
                    this.foreignUnits,
                    m => m.currency.Code
                )
            ));
            string[] names = Enumerable.ToArray<string>(Enumerable.Except<string>(
                this.Names,
                Enumerable.Select<ForeignCashUnit, string>(
                    this.foreignUnits,
                    m => m.currency.Name
                )
            ));
            
            using (F_SELMENU_N selMenu = new F_SELMENU_N(new OrderMenuItem(codes, codes, names)))
            {
                // Computed before the dialog so both the OK and the cancel branch address the same
                // slot.
                int SortCode = clsUtil.str2int32(PanelID) + (this.CurrentPage * 2);
                string CurrCode;
                string CurrName;
                double ConvRate;
                if (selMenu.ShowDialog() == DialogResult.OK)
                {
                    // ConvRate below is read from FILED1 of the matching Codes row. If no row
                    // matches, FirstOrDefault gives null for the name and 0 for the rate.
                    CurrCode = selMenu.GetItem();

                    // Fetch CurrName
                    CurrName = Enumerable.FirstOrDefault<string>(
                        Enumerable.Select<string[], string>(
                            Enumerable.Where<string[]>(
                                Enumerable.OfType<string[]>(this.Codes),
                                m => m[0].ToString() == CurrCode
                            ),
                            m => m[1].ToString()
                        )
                    );

                    // Fetch ConvRate
                    ConvRate = Enumerable.FirstOrDefault<double>(
                        Enumerable.Select<string[], double>(
                            Enumerable.Where<string[]>(
                                Enumerable.OfType<string[]>(this.Codes),
                                m => m[0].ToString() == CurrCode
                            ),
                            m => clsUtil.str2float(m[2].ToString())
                        )
                    );

                    // Check for duplicates
                    if (Enumerable.Any<ForeignCashUnit>(this.foreignUnits, m => m.currency.Code == CurrCode))
                        return;
                    // Reached only when the picked code is not already used on any panel; a
                    // duplicate returns earlier and leaves the caption and the slot's old unit
                    // unchanged.
                    lbCapCurrency.Text = CurrName;
                    lbCapCurrency.Tag = CurrCode;
                    // Replaces any unit already held in this slot, so reselecting a panel never
                    // leaves two units with the same SortCode.
                    if (Enumerable.Any<ForeignCashUnit>(this.foreignUnits, m => m.SortCode == SortCode))
                    {
                        this.foreignUnits.Remove(Enumerable.FirstOrDefault<ForeignCashUnit>(
                            Enumerable.Where<ForeignCashUnit>(
                                this.foreignUnits,
                                m => m.SortCode == SortCode
                            )
                        ));
                    }
                    // The new unit starts with no cash units; LoadCashUnits creates and fills that
                    // list.
                    ForeignCashUnit currency = new ForeignCashUnit(new Models.Currencies {
                        Code = CurrCode,
                        Name = CurrName,
                        ConvRate = ConvRate
                    });
                    currency.SortCode = clsUtil.str2int32(PanelID) + (this.CurrentPage * 2);
                    this.foreignUnits.Add(currency);
                    // Units are loaded before RefreshData is called so the panel's denomination
                    // rows are visible and tagged when it runs.
                    this.LoadCashUnits(currency, pnlUnits);
                    this.RefreshData(pnlUnits, null);
                }
                else
                {
                    // Dialog cancelled: the slot's unit is dropped and the panel is reset to its
                    // empty state.
                    if (Enumerable.Any<ForeignCashUnit>(this.foreignUnits, m => m.SortCode == SortCode))
                    {
                        this.foreignUnits.Remove(Enumerable.FirstOrDefault<ForeignCashUnit>(
                            Enumerable.Where<ForeignCashUnit>(
                                this.foreignUnits,
                                m => m.SortCode == SortCode
                            )
                        ));
                    }
                    // Totals and cash total show a formatted zero. Money and total labels are
                    // hidden, while the cash total and caption stay visible. The caption shows
                    // configuration message "6891".
                    Enumerable.ToList<POSLabel>(Enumerable.Where<POSLabel>(
                        Enumerable.OfType<POSLabel>((IEnumerable) pnlUnits.Controls),
                        m => ((m.Name.Contains("lbMoney") || m.Name.Contains("lbTotal")) || 
                         m.Name.Contains("lbCashTotal")) || (m.Name.Contains("lbCapCurrency"))
                    )).ForEach(m =>
                    {
                        if (m.Name.Contains("lbTotal") || m.Name.Contains("lbCashTotal"))
                        {
                            m.Text = clsUtil.str2float(0).ToString(PME_Common.PriceFormat);
                        }
                        if (!m.Name.Contains("lbCashTotal") && !m.Name.Contains("lbCapCurrency"))
                        {
                            m.Visible = false;
                        }
                        if (m.Name.Contains("lbCapCurrency"))
                        {
                            m.Text = clsConfig.getmsg("6891");
                        }
                    });
                    
                    POSMaskEdit posMaskEdit = Enumerable.FirstOrDefault(
                        Enumerable.Where<POSMaskEdit>(
                            Enumerable.OfType<POSMaskEdit>((IEnumerable) pnlUnits.Controls),
                            m => m.Name.Contains("txtCash")
                        )
                    );
                    // The handler is detached while the cash box is cleared so txtCash_TextChanged
                    // does not run on this reset.
                    posMaskEdit.TextChanged -= txtCash_TextChanged;
                    posMaskEdit.Text = string.Empty;
                    posMaskEdit.TextChanged += txtCash_TextChanged;

                    Enumerable.ToList<POSMaskEdit>(Enumerable.Where<POSMaskEdit>(
                        Enumerable.OfType<POSMaskEdit>((IEnumerable) pnlUnits.Controls),
                        m => m.Name.Contains("meQty")
                    )).ForEach(m =>
                    {
                        // Each quantity box is reset with its handler detached, so
                        // meQty_TextChanged and CalculateTotal do not fire for the cleared text.
                        m.TextChanged -= meQty_TextChanged;
                        string ControlID = PME_Common.GetNumbersFromString(m.Name);
                        POSLabel current = Enumerable.FirstOrDefault<POSLabel>(Enumerable.Where<POSLabel>(
                            Enumerable.OfType<POSLabel>((IEnumerable) pnlUnits.Controls),
                            x => x.Name == ("lbMoney" + ControlID) 
                        ));
                        if (null != current)
                        {
                            // Follows its money label, which was just hidden, so every quantity
                            // box on the cleared panel ends up hidden too.
                            m.Visible = current.Visible;
                        }
                        m.Text = "";
                        m.TextChanged += meQty_TextChanged;
                    } );
                }
            }
        } 
        
        /// <summary>
        /// Fills the panel's denomination rows from 'FU' rows whose FILED2 equals the currency
        /// code. Each row becomes a CashUnits item stored in the money label's Tag and appended to
        /// the unit's list.
        /// </summary>
        private void LoadCashUnits(ForeignCashUnit foreignUnit, PBTitleGroupBox pnl) 
        {
            DataTable dt = new DataTable();
            string currencyCode = foreignUnit.currency.Code;
            if (currencyCode != null)
            {
                // Doubling single quotes keeps the code intact inside the quoted SQL literal built
                // on the next line.
                currencyCode = currencyCode.Replace("'", "''");
            }
            // ID is the unit's BASH_CODE joined with BASD_CODE, and FILED1 becomes the unit value.
            clsDBProcess.DBSelect("SELECT BASH_CODE+CONVERT(varchar,BASD_CODE) ID, NAME,FILED1 FROM BAS_D WHERE BASH_CODE='FU' AND FILED2='" + currencyCode + "'", dt, true, true);
            if (foreignUnit.cashUnits == null)
            {
                foreignUnit.cashUnits = new List<CashUnits>();
            }

            // Row i maps to control index i on panel 0 and i + 16 on panel 1, so row 3 on
            // pnlCurrency1 uses lbMoney19, meQty19 and lbTotal19.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string ID = i.ToString();
                // The panel digit comes from the panel's name, so only a name yielding "1" gets
                // the offset.
                if (PME_Common.GetNumbersFromString(pnl.Name) == "1")
                {
                    ID = (i + 16).ToString();
                }
                POSLabel lbMoney = Enumerable.FirstOrDefault<POSLabel>(
                    Enumerable.Where<POSLabel>(
                        Enumerable.OfType<POSLabel>(pnl.Controls),
                        m => m.Name == ("lbMoney" + ID)
                    )
                );

                POSMaskEdit meQty = Enumerable.FirstOrDefault<POSMaskEdit>(
                    Enumerable.Where<POSMaskEdit>(
                        Enumerable.OfType<POSMaskEdit>(pnl.Controls),
                        m => m.Name == ("meQty" + ID)
                    )
                );

                POSLabel lbTotal = Enumerable.FirstOrDefault<POSLabel>(
                    Enumerable.Where<POSLabel>(
                        Enumerable.OfType<POSLabel>(pnl.Controls),
                        m => m.Name == ("lbTotal" + ID)
                    )
                );

                // Rows with no matching money label in this panel are skipped and not added to
                // cashUnits.
                if (null != lbMoney)
                {
                    CashUnits item = new CashUnits();
                    item.UnitCode = dt.Rows[i]["ID"].ToString();
                    item.UnitName = dt.Rows[i]["NAME"].ToString();
                    item.Unit = clsUtil.str2float(dt.Rows[i]["FILED1"].ToString());

                    lbMoney.Text = dt.Rows[i]["NAME"].ToString();
                    lbMoney.Tag = item;
                    lbMoney.Visible = true;
                    meQty.Visible = true;
                    lbTotal.Visible = true;
                    // Items are appended, not replaced, so the list grows with each call for the
                    // same unit.
                    foreignUnit.cashUnits.Add(item);
                }
            }
        }

        /// <summary>
        /// Routes focus entry into the mouse-down handler with null event arguments.
        /// </summary>
        private void meQty00_Enter(object sender, EventArgs e)
        {
            POSMaskEdit posMaskEdit = (POSMaskEdit) sender;
            this.meQty_MouseDown(posMaskEdit, null);
        }
        
        private void meQty_MouseDown(object sender, MouseEventArgs e)
        {
        }
        
        /// <summary>
        /// Lets through only digits, backspace and Enter, and marks every other key as handled so
        /// it never reaches the box.
        /// </summary>
        private void meQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Tab fails this digit/backspace/Enter test, so it is swallowed here and the Tab part
            // of the next test only ever sees Enter.
            if (!(char.IsDigit(e.KeyChar) | (e.KeyChar == '\b') | (e.KeyChar == '\r')))
            {
                e.Handled = true;
            }
            else if ((e.KeyChar == '\r') | (e.KeyChar == '\t'))
            {
                this.FN_NextFocus();
            }
            else
            {
                POSMaskEdit edit = (POSMaskEdit) sender;
                // Moves the caret to the end before the digit is inserted, so typed digits always
                // append.
                edit.Select(edit.TextLength, 0);
            }
        }
        
        private void FN_NextFocus()
        {
        }
        
        /// <summary>
        /// Reformats the quantity and then calls CalculateTotal for that box. Any exception in
        /// either step resets the text to "0".
        /// </summary>
        private void meQty_TextChanged(object sender, EventArgs e)
        {
            POSMaskEdit edit = (POSMaskEdit) sender;
            try
            {
                // Setting Text inside its own TextChanged handler can raise the event again with
                // the formatted value.
                edit.Text = this.cm.FN_Qty_Display(edit.Text, BASQTY.PICK, true);
                this.CalculateTotal(edit);
            }
            catch
            {
                // Fallback for text the formatter or total calculation cannot handle.
                edit.Text = "0";
            }
        }

        /// <summary>
        /// Applies a keypad press to whichever quantity or cash box has focus in any currency
        /// panel, searched panel by panel.
        /// </summary>
        private void btnNumLock_POSKeyPadClick(object sender, POSKeyPadEventArg e)
        {
            POSMaskEdit current = null;
            foreach (PBTitleGroupBox box in Enumerable.ToArray<PBTitleGroupBox>(
                Enumerable.OfType<PBTitleGroupBox>(this.pnlCenter.Controls))
            )
            {
                // SingleOrDefault expects at most one focused box per panel; the loop stops at the
                // first panel that has one.
                current = Enumerable.SingleOrDefault<POSMaskEdit>(
                    Enumerable.Where<POSMaskEdit>(
                        Enumerable.OfType<POSMaskEdit>(box.Controls),
                        m => m.Focused
                    )
                );
                if (null != current)
                {
                    break;
                }
            }
            switch (e.KeyPadValue)
            {
                // Backspace clears the whole entry rather than removing one character.
                case KeyPadValue.Backspace:
                    if (null != current)
                    {
                        current.Text = "";
                    }
                    return;

                // Enter repeats the focus search and sends a Tab keystroke to move to the next
                // control; with nothing focused it does nothing.
                case KeyPadValue.Enter:
                    foreach (PBTitleGroupBox box2 in Enumerable.ToArray<PBTitleGroupBox>(
                        Enumerable.OfType<PBTitleGroupBox>(this.pnlCenter.Controls))
                    )
                    {
                        current = Enumerable.SingleOrDefault<POSMaskEdit>(
                            Enumerable.Where<POSMaskEdit>(
                                Enumerable.OfType<POSMaskEdit>(box2.Controls),
                                m => m.Focused
                            )
                        );
                        if (null != current)
                        {
                            SendKeys.Send("{TAB}");
                            return;
                        }
                    }
                    return;
            }
            // Any other key appends its string value to the focused box's text, which then goes
            // through meQty_TextChanged for quantity boxes.
            if (null != current)
            {
                current.Text = current.Text + e.KeyPadStringValue;
            }
        }


    }
  }
