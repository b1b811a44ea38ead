/*
 * Shows a report with a header grid filled from a repository query for the chosen date range and
 * time setting, and a detail grid showing the response code and log of the selected header row.
 * Load sets up the dates, fills the header grid and then wires the base form's buttons; clicking
 * the from/to dates reloads the grid. Each header row keeps its source DataRow in UserData, and
 * the selection handler reads it back to build the detail row, so no second query runs. Up and
 * Down scroll whichever grid has focus, and Excel and email export the header grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.ETC;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_EMAAR_PROCESSES : F_BASE
    {
        /// <summary>
        /// The header grid's GrandTotal style, fetched and recoloured on every LoadGrid call.
        /// </summary>
        private CellStyle TotalStyle;

        /// <summary>
        /// The three grids are created and laid out in InitializeComponent; posGrid1 is hidden
        /// there and never filled here.
        /// </summary>
        private POSGrid grdDetail;
        private POSGrid grdHeader;
        private POSGrid posGrid1;

        private System.Data.DataTable _dataTable = new System.Data.DataTable();
        private DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();

        public F_REP_EMAAR_PROCESSES()
        {
            InitializeComponent();

            // Moves the centre panel to the back of the z-order so the base form's top, right and
            // keyboard panels, which overlap it, stay visible.
            this.pnlCenter.SendToBack();

            this.VisiblePanel(true, true, true);
            this.btnPrint.Visible = false;
            this.btnSave.Visible = false;
            this.chkGraphicChart.Visible = false;
            this.pnKeyboard.Visible = true;
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }

        private void F_REP_EMAAR_PROCESSES_Load(object sender, EventArgs e)
        {
            // LoadGrid reads lbFrom.Text and lbTo.Text, so the date setup must run before it.
            InitNowDate();
            LoadGrid();

            // Called once from Load. Each call adds the handlers again, so calling it a second
            // time would make every click run twice.
            BtnEventList();

        }

        private void BtnEventList()
        {
            btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExcel_MouseClick);
            // Clicks on both date buttons and both date labels all lead to the same reload.
            btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            lbTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            lbFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSendEmail_MouseClick);
            this.btnSelectColumns.MouseClick += this.btnSelectColumns_MouseClick;
        }

        private void btnSelectColumns_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The second argument holds every header column named ReceiptNo, and is an empty array
            // if there is none.
            SelectColumnsToShow(grdHeader, grdHeader.Cols.OfType<C1.Win.C1FlexGrid.Column>().Where(m => m.Name == "ReceiptNo").ToArray());
        }

        private void btnSendEmail_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Slashes in the message text become underscores so the text can be used in a file
            // name, followed by a minute-precision timestamp.
            ReportEmailButton.OpenEmailDialog($"{ZENMETOR.Util.clsConfig.getmsg("6705").Replace("/", "_")}_{DateTime.Now.ToString("yyyyMMddHHmm")}",
                grdHeader, ZENMETOR.Util.clsConfig.getmsg("6705"), lbFrom.Text, lbTo.Text, false);
        }

        private void LoadGrid()
        {
            try
            {
                // Count 1 keeps only the fixed caption row. The detail grid is cleared too,
                // because its row belonged to the old selection.
                grdHeader.Rows.Count = 1;
                grdDetail.Rows.Count = 1;
                grdHeader.Redraw = false;

                grdHeader.Cols["SENDING_DATE"].Format = this.grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.DateNoTime);
                grdHeader.Cols["TRANS_FROM"].Format = this.grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.DateNoTime);
                grdHeader.Cols["TRANS_TO"].Format = this.grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.DateNoTime);

                var dt = DorteRel.Repositories.ReportsRepository.REP_EMAAR_PROCESSES_Header(lbFrom.Text, lbTo.Text, TimeSelected);

                foreach (DataRow POS in dt.Rows)
                {
                    Row addedRow = this.grdHeader.Rows.Add();
                    addedRow["SENDING_DATE"] = POS["REG_DATE"].ToString();
                    // The numeric TYPE code is cast to the enum and shown as its message text.
                    addedRow["Type"] = clsConfig.getmsg((Models.Enum.EmmarSendTypeEnum)clsUtil.str2int32(POS["TYPE"].ToString()));
                    // TRANS_FROM and TRANS_TO arrive as yyyyMMdd strings. A value in another form
                    // throws in DateFormat, and the catch below shows the error, keeping the rows
                    // added so far.
                    addedRow["TRANS_FROM"] = DateFormat(POS["TRANS_FROM"].ToString());
                    addedRow["TRANS_TO"] = DateFormat(POS["TRANS_TO"].ToString());
                    addedRow["TRIES"] = POS["TRIES"].ToString();
                    addedRow["SENT"] = (bool)POS["SENT"] ? clsConfig.getmsg("8239") : clsConfig.getmsg("8241");

                    // Keeps the whole source row so grdHeader_SelChange_1 can fill the detail grid
                    // without another query.
                    addedRow.UserData = POS;
                }
                grdHeader.ExtendLastCol = true;

                //summary
                TotalStyle = this.grdHeader.Styles[CellStyleEnum.GrandTotal];
                TotalStyle.BackColor = Color.Gray;
                TotalStyle.ForeColor = Color.White;
                TotalStyle.Font = new Font(grdHeader.Font, FontStyle.Bold);
                grdHeader.Redraw = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private string DateFormat(string date)
        {
            // Parses exactly eight digits as year, month and day with the invariant culture, and
            // returns them dash-separated. Any other input throws FormatException.
            return DateTime.ParseExact(date, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // If the start date is later than the end date, the start is set to the end so the
            // query covers that single day.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            LoadGrid();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdHeader.Focused)
            {
                // Moves the view up nine rows in the header grid if it has focus, otherwise in the
                // detail grid. If neither grid has focus, nothing happens.
                grdHeader.TopRow = grdHeader.TopRow - 9;
                return;
            }
            else if (grdDetail.Focused == true)
            {
                grdDetail.TopRow = grdDetail.TopRow - 9;
                return;
            }
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdHeader.Focused)
            {
                grdHeader.TopRow = grdHeader.TopRow + 9;
                return;
            }
            else if (grdDetail.Focused == true)
            {
                grdDetail.TopRow = grdDetail.TopRow + 9;
                return;
            }
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.grdHeader.Redraw = false;
                this.grdHeader.Enabled = false;
                // Clears the current row before export.
                this.grdHeader.Row = -1;
                MenuUtil.SaveGridToFiles(this.grdHeader, clsConfig.getmsg("8226") + "_" + System.DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("8226"), lbFrom.Text, lbTo.Text, false, null, false, false, false);
            }
            catch
            {
            }
            finally
            {
                this.grdHeader.Redraw = true;
                this.grdHeader.Enabled = true;
                this.grdHeader.Redraw = true;
            }
        }
    
        private void chkSubmenu_CheckedChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void chkSubmenu_Click(object sender, EventArgs e)
        {

        }

        private void tbTicketNo_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void grdHeader_SelChange_1(object sender, EventArgs e)
        {
            // Row 0 is the caption row. The count check and the null check also rule out a
            // selection with no source row.
            if (this.grdHeader.Row > 0 && grdHeader.Rows.Count > grdHeader.Row && grdHeader.Rows[grdHeader.Row].UserData != null)
            {
                DataRow data = (DataRow)grdHeader.Rows[grdHeader.Row].UserData;
                // The detail grid always shows exactly one row, taken from the selected header's
                // own REG_DATE, RES_CODE and RES_DESC.
                grdDetail.Rows.Count = 1;

                Row addedRow = grdDetail.Rows.Add();
                addedRow["REG_DATE"] = data["REG_DATE"].ToString();
                addedRow["Code"] = data["RES_CODE"].ToString();
                addedRow["LOG"] = data["RES_DESC"].ToString();
            }
            else
            {
                this.grdDetail.Rows.Count = 1;
            }
        }
    }
}
