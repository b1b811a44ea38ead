/*
 * A modal picker for service providers: the constructor reads every SERVICE_PROVIDER row not
 * hidden into emptb, and the Load handler shows the first 25 as buttons in a fixed 5x5 grid.
 * Previous and next step cu_pagenum between 0 and max_pagenum and redraw the grid through
 * disppage, which stores a ServiceProvider built from each row in its button's Tag. Clicking a
 * filled button copies that provider into the selection fields and closes the dialog with OK at
 * once; Finish also returns OK, with or without a selection, and the close button returns Cancel.
 * Callers read the result through the three getters after the dialog closes.
 */
using System;
using System.Windows.Forms;


using Models;

namespace POP.ETC
{
    public partial class F_SELECT_PROVIDER : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Zero-based index of the last page; cu_pagenum is the page on screen and stays within
        /// 0..max_pagenum.
        /// </summary>
        int max_pagenum = 0;
        int cu_pagenum = 0;

        System.Data.DataTable emptb = new System.Data.DataTable();
        int M_PAGEBASE = 25;
        string m_selempcode = string.Empty;
        string m_selempname = string.Empty;

        /// <summary>
        /// Replaced only when a button is clicked, so without a click GetServiceProvider returns
        /// this default instance.
        /// </summary>
        Models.OPERTATING.Settings.ServiceProvider serviceProvider =  new Models.OPERTATING.Settings.ServiceProvider();

        public F_SELECT_PROVIDER()
        {
            InitializeComponent();
            // Runs before Load, so emptb and the page buttons' enabled state are set before the
            // first disppage(0).
            LoadProviders();
        }

        private void F_SELECT_EMP_Load(object sender, EventArgs e)
        {
            this.ResetAllControl();
            disppage(0);
        }



        void LoadProviders()
        {
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.AppendLine("SELECT * from SERVICE_PROVIDER where HIDE <> 1");

            if (ZENMETOR.Util.cGlobal.GetDBManager("COMMON").SelectQuery(sql.ToString(), emptb))
            {

                // Example: 60 rows gives odd 10 and even 2, so max_pagenum 2 (pages 0 to 2); 50
                // rows gives max_pagenum 1; 0 rows leaves it at 0.
                int odd = emptb.Rows.Count % M_PAGEBASE;
                int even = emptb.Rows.Count / M_PAGEBASE;
                if ((odd == 0) && (emptb.Rows.Count != 0))
                {
                    max_pagenum = even - 1;
                }
                if (odd != 0)
                {
                    max_pagenum = even;
                }

                if (max_pagenum != 0)
                {
                    this.btnNext.Enabled = true;
                    this.btnPrev.Enabled = false;
                }
                else
                {
                    this.btnNext.Enabled = false;
                    this.btnPrev.Enabled = false;
                }

                this.ResetAllControl();
            }
        }
        

        private void btnRun_Click(object sender, EventArgs e)
        {
            this.RunProcess();
        }

        private void RunProcess()
        {
            // Finish can be pressed with nothing chosen, so callers should treat an empty code as
            // no selection.
            if (string.IsNullOrEmpty(this.m_selempcode))
            {
                this.m_selempcode = "";
                this.m_selempname = "";
            }

            // Setting DialogResult on a form shown with ShowDialog closes it and returns this
            // value.
            DialogResult = DialogResult.OK;
        }

        private void ResetColors() {
            for (int i = 1; i < (M_PAGEBASE + 1); i++) {
                RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn = (RENRAVEL.CustomControl.CheckedButtons.PBRadioButton)this.tpEmps.Controls["poschkButton" + i.ToString()];
                // Hidden buttons were already unchecked by ResetAllControl.
                if (btn.Visible) {
                    btn.Checked = false;
                }
            }
        }

        private void ResetAllControl()
        {
            this.lblempname.Text = "";
            
            for (int i = 1; i < (M_PAGEBASE + 1); i++) {
                // Buttons are found by name, so renaming one in the designer makes the lookup
                // return null and the next line throw.
                RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn = (RENRAVEL.CustomControl.CheckedButtons.PBRadioButton)this.tpEmps.Controls["poschkButton" + i.ToString()];
                // Every button starts hidden, so on a short last page the slots after the final
                // row stay hidden.
                btn.Visible = false;
                btn.Tag = null;
                btn.Text = "";
                btn.Checked = false;
            }
        }

        private void disppage(int _page)
        {
            this.ResetAllControl();
            // k and m are one-based row numbers; page 1 of 60 rows gives k 26 and m 50, and m is
            // capped at the row count.
            int k = _page * M_PAGEBASE + 1;
            int m = _page * M_PAGEBASE + M_PAGEBASE;
            if (emptb.Rows.Count < m)
            {
                m = emptb.Rows.Count;
            }

            RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn;
            Models.OPERTATING.Settings.ServiceProvider service;
            for ( int i = k; i <= m; i++)
            {
                // The button number comes from cu_pagenum, not _page, so callers must pass
                // cu_pagenum; row 26 on page 1 fills poschkButton1.
                System.Data.DataRow row = emptb.Rows[(i - 1)];
                //버튼 가져오기

                btn = (RENRAVEL.CustomControl.CheckedButtons.PBRadioButton)this.tpEmps.Controls["poschkButton" + ((i) - (this.cu_pagenum * 25)).ToString()];
                service = new Models.OPERTATING.Settings.ServiceProvider();

                btn.Text = row["NAME"].ToString().Trim();
                service.SPCode = row["SPROVIDER_CODE"].ToString().Trim();
                service.Name = row["NAME"].ToString().Trim();
                service.Percent = ZENMETOR.Util.clsUtil.str2float(row["Percentage"]?.ToString(), false);

                service.CreditPercent = ZENMETOR.Util.clsUtil.str2float( row["CreditPercent"]?.ToString(),false);
                service.DebitPercent = ZENMETOR.Util.clsUtil.str2float( row["DebitPercent"]?.ToString(), false);
                service.CashPercent = ZENMETOR.Util.clsUtil.str2float( row["CashPercent"]?.ToString(), false);
                service.chargeCollector = (Models.Enum.ChargeCollector)ZENMETOR.Util.clsUtil.str2int32( row["ChargeCollector"]?.ToString());
                service.DelCharge = ZENMETOR.Util.clsUtil.str2float( row["DelCharge"]?.ToString(), false);
                service.AccountCode = row["AccountCode"]?.ToString();
                service.AmountType =(Models.Enum.AmountTypeEnum) ZENMETOR.Util.clsUtil.str2int32(row["AmountType"]) ;

                btn.Visible =  true;
                // The Tag is what the click handler reads back as the selection.
                btn.Tag = service;
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (this.cu_pagenum < this.max_pagenum)
            {
                this.cu_pagenum++;
            }
            // Both branches redraw the same page; if already on the last page the click just
            // redraws it.
            if (this.cu_pagenum == this.max_pagenum)
            {
                this.disppage(this.cu_pagenum);
            }
            else if (this.cu_pagenum < this.max_pagenum)
            {
                this.disppage(this.cu_pagenum);
            }
            this.btnPrev.Enabled = true;
            // Next is turned off on the last page so cu_pagenum cannot pass max_pagenum.
            if (this.cu_pagenum >= this.max_pagenum)
            {
                this.btnNext.Enabled = false;
                return;
            }
            this.btnNext.Enabled = true;
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (this.cu_pagenum > 0)
            {
                this.cu_pagenum--;
            }
            // Page 0 turns Prev off; Next is always turned back on since a lower page is never the
            // last unless max_pagenum is 0.
            if (this.cu_pagenum == 0)
            {
                this.disppage(this.cu_pagenum);
                this.btnPrev.Enabled = false;
            }
            else if (this.cu_pagenum > 0)
            {
                this.disppage(this.cu_pagenum);
            }
            this.btnNext.Enabled = true;
        }
                
        private void poschkButton1_Click(object sender, EventArgs e) {
            ZENMETOR.Util.POSCHKButton chk = (ZENMETOR.Util.POSCHKButton)sender;
            if (chk != null) {
                this.ResetColors();
                chk.Checked = true;
                chk.SetColor();
                this.m_selempcode = ((Models.OPERTATING.Settings.ServiceProvider)(chk.Tag)).SPCode;
                this.m_selempname = ((Models.OPERTATING.Settings.ServiceProvider)(chk.Tag)).Name;
                this.lblempname.Text = chk.Text;
                return;
            }
        }

        public string GetSelProviderCode()
        {
            return this.m_selempcode;
        }

        public string GetSelProviderName()
        {
            return this.m_selempname;
        }

        public Models.OPERTATING.Settings.ServiceProvider GetServiceProvider()
        {
            return serviceProvider;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Wired to every grid button's Click; a checked button's Tag holds the ServiceProvider set
        /// in disppage.
        /// </summary>
        private void pbRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            RENRAVEL.CustomControl.CheckedButtons.PBRadioButton btn = sender as RENRAVEL.CustomControl.CheckedButtons.PBRadioButton;
            if (btn.Checked)
            {
                m_selempcode = ((Models.OPERTATING.Settings.ServiceProvider)(btn.Tag)).SPCode;
                m_selempname = ((Models.OPERTATING.Settings.ServiceProvider)(btn.Tag)).Name;

                lblempname.Text = btn.Text;
                serviceProvider = ((Models.OPERTATING.Settings.ServiceProvider)btn.Tag);
                // Choosing a provider ends the dialog with OK straight away, without waiting for
                // Finish.
                RunProcess();
            }

        }



    }
}
