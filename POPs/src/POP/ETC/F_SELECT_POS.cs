/*
 * Lets the user check one or more POS entries in a grid and hands their ids and names back to the
 * caller. On load, the POS list from the settings repository fills the grid with one row per data
 * row: a check cell, the name and a type label, with the source DataRow kept in the row's
 * UserData. Grid clicks toggle checks and enable Finish only while at least one row is checked.
 * Finish gathers the checked rows into SelectedPOS and POSValues and sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using ZENMETOR.Util;
using C1.Win.C1FlexGrid;
using DorteRel.Repositories;
using Models.CSharp;

namespace POP.ETC
{
    public partial class F_SELECT_POS : POSForm
    {
        /// <summary>
        /// Set by btnFinish_Click to the POS_ID of each checked row, in grid order; null until
        /// then.
        /// </summary>
        public string[] SelectedPOS { get; set; }

        private DataTable dtPOS = new DataTable();
        /// <summary>
        /// True after a header click has checked every row, so the next header click unchecks them
        /// all; single-row clicks do not change it.
        /// </summary>
        private bool selectAll = false;

        /// <summary>
        /// Filled by btnFinish_Click with POS_ID as key and NAME as value for each checked row.
        /// </summary>
        public Dictionary<string, string> POSValues { get; set; } = new Dictionary<string, string>();

        public F_SELECT_POS()
        {
            InitializeComponent();
        }

        #region eVENT

        private void F_SELECT_POS_Load(object sender, EventArgs e)
        {
            try
            {
                // Finish stays disabled until a grid click leaves at least one row checked.
                this.btnFinish.Enabled = false;
                LoadData();
            }
            catch (Exception ex)
            {
                // Load failures are only logged, so the form still opens with whatever rows were
                // drawn.
                clsUtil.L4NLogger.AppendLog("Error Loading POS in Select POS Form", Log4NetLogger.LogType.Error, ex);
            }
        }

        private void LoadData()
        {
            LoadTables();
        }

        private void LoadTables()
        {
            dtPOS = SettingsRepository.GetPOSList();
            DrawPOSList(dtPOS);
        }

        private void DrawPOSList(DataTable dtResult)
        {
            grdPOS.Redraw = false;
            // A count of 1 keeps only the header row and drops earlier data rows, so a reload does
            // not append duplicates.
            grdPOS.Rows.Count = 1;
            for (int i=0 ; i < dtResult.Rows.Count; i++)
            {
                DataRow dRow = dtResult.Rows[i];

                Row iRow = grdPOS.Rows.Add();
                string typeStr = string.Empty;
                // Type codes 0, 1, 5, 6 and 8 map to message texts; any other code leaves the Type
                // cell empty.
                switch (clsUtil.str2int32(dRow["POSTYPE"]))
                {
                    case 0:
                        typeStr = clsConfig.getmsg(1350);
                        break;
                    case 1:
                        typeStr = clsConfig.getmsg(1351);
                        break;
                    case 5:
                        typeStr = clsConfig.getmsg(6347);
                        break;
                    case 6:
                        typeStr = clsConfig.getmsg(6348);
                        break;
                    case 8:
                        typeStr = clsConfig.getmsg(6586);
                        break;
                }
                iRow["Select"] = false;
                iRow["POS"] = dRow["NAME"].ToString();
                iRow["Type"] = typeStr;                                  //POS TYPE
                // Finish reads POS_ID and NAME back from this DataRow.
                iRow.UserData = dRow;
            }
            grdPOS.Redraw = true;
        }
        #endregion

        #region BUTTON
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            grdPOS.TopRow += 5;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            grdPOS.TopRow -= 5;
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Skip(1) leaves out the header row; a row counts only when its Select cell's text
            // converts to true.
            var checkedPOS = grdPOS.Rows.OfType<Row>().Skip(1).Where(m => m != null && m["Select"]?.ToString().ToBool() == true).Select(m => m.UserData as DataRow).ToList();
            SelectedPOS = checkedPOS.Select(m => m["POS_ID"]?.ToString()).ToArray();
            foreach (DataRow pos in checkedPOS)
            {
                POSValues.Add(pos["POS_ID"]?.ToString(), pos["NAME"]?.ToString());
            }

            DialogResult = DialogResult.OK;
        }

        private void grdPOS_MouseClick(object sender, MouseEventArgs e)
        {
            HitTestInfo hitTestInfo = grdPOS.HitTest(e.X, e.Y);
            // Row 0, column 0 is the header of the check column; clicking it checks or unchecks
            // every data row, depending on selectAll.
            if (hitTestInfo.Row == 0 && hitTestInfo.Column == 0)
            {
                for(var i = 1; i < grdPOS.Rows.Count; i++)
                {
                    if (selectAll)
                        grdPOS.SetCellCheck(i, 0, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                    else
                        grdPOS.SetCellCheck(i, 0, C1.Win.C1FlexGrid.CheckEnum.Checked);
                }
                selectAll = !selectAll;
            }
            else if (hitTestInfo.Row > 0)
            {
                // A click anywhere in a data row toggles that row's check cell, not only a click
                // on the box itself.
                if (grdPOS.GetCellCheck(hitTestInfo.Row, 0) != CheckEnum.Checked)
                    grdPOS.SetCellCheck(hitTestInfo.Row, 0, C1.Win.C1FlexGrid.CheckEnum.Checked);
                else
                    grdPOS.SetCellCheck(hitTestInfo.Row, 0, C1.Win.C1FlexGrid.CheckEnum.Unchecked);

            }
            // Re-evaluated after every click, so unchecking the last checked row disables Finish
            // again.
            btnFinish.Enabled = grdPOS.Rows.OfType<Row>().Skip(1).Any(m => m["Select"] != null && m["Select"]?.ToString().ToBool() == true);

        }
        #endregion

    }
}
