/*
 * Shows a grid of tables grouped under collapsed group header rows, filled from
 * TableRepository.GetSimpleTables when the form loads. The first DataTable of the result gives the
 * groups and the second gives the tables, and the two are matched on TABG_CODE. Mouse clicks on
 * the grid check or uncheck single tables, flip every table in a group at once, or expand and
 * collapse a group. Finish copies the checked rows into SelectedTables and TablesValues and sets
 * DialogResult to OK, while Close sets Cancel.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models.CSharp;
using POPs;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace POP.ETC
{
    public partial class F_SELECT_TABLES : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Stays null until btnFinish_Click fills it with the TAB_CODE of each checked row, in grid
        /// order.
        /// </summary>
        public string[] SelectedTables { get; set; }
        DataSet dsTables = new DataSet();
        CellStyle HeaderStyle;
        /// <summary>
        /// Maps TAB_CODE to TableName for the checked rows and is filled by btnFinish_Click.
        /// </summary>
        public Dictionary<string, string> TablesValues { get; set; } = new Dictionary<string, string>() { };
        public F_SELECT_TABLES()
        {
            InitializeComponent();
        }
        private void F_SELECT_TABLES_Load(object sender, EventArgs e)
        {
            try
            {
                // Finish stays disabled until grdTable_MouseDown re-evaluates it after a click.
                btnFinish.Enabled = false;
                LoadData();
            }
            catch (Exception ex)
            {
                // A failed load is logged and not rethrown, so the form stays open with whatever
                // rows were drawn.
                clsUtil.L4NLogger.AppendLog("Error Loading Tables in Select Tables Form", Log4NetLogger.LogType.Error, ex);
            }
        }
        private void LoadData()
        {
            LoadTables();
        }
        private void LoadTables()
        {
            // Tables[0] rows need NAME and TABG_CODE; Tables[1] rows need TABG_CODE, TableName,
            // TableNo and TAB_CODE.
            dsTables = TableRepository.GetSimpleTables();
            DrawTablesList(dsTables);
        }
        private void DrawTablesList(DataSet dsResult)
        {
            // Redraw is off during the bulk add, and Rows.Count = 1 keeps only the fixed header
            // row, which clears any earlier rows.
            grdTable.Redraw = false;
            grdTable.Rows.Count = 1;
            if (dsResult.Tables.Count > 0)
            {
                for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                {
                    var drCurrent = dsResult.Tables[0].Rows[i];
                    var rowGroup = grdTable.Rows.Add();
                    // Sets the tree column to 0 and builds the Category style that the next line
                    // applies.
                    ApplyTree(0);
                    rowGroup.Style = grdTable.Styles["Category"];
                    // A null Select cell fails the bool checks in MouseDown and Finish, so a group
                    // row is never counted as selected.
                    rowGroup["Select"] = null;
                    rowGroup["TableName"] = drCurrent["NAME"].ToString();
                    rowGroup["TableNo"] = null;
                    // Holds the source DataRow. MouseDown reads TABG_CODE from it and Finish reads
                    // TAB_CODE and TableName.
                    rowGroup.UserData = drCurrent;


                    rowGroup.IsNode = true;
                    rowGroup.Node.Level = 0;

                    // Single quotes are doubled so the filter stays valid. For example, a code O'K
                    // becomes TABG_CODE = 'O''K'.
                    DataRow[] drTables = dsResult.Tables[1].Select("TABG_CODE = '" + drCurrent["TABG_CODE"].ToString().Replace("'", "''") + "'");
                    foreach (var drCurrentTable in drTables)
                    {
                        var rowTable = grdTable.Rows.Add();
                        rowTable["Select"] = false;
                        rowTable["TableName"] = drCurrentTable["TableName"].ToString();
                        rowTable["TableNo"] = clsUtil.str2int32(drCurrentTable["TableNo"]);
                        rowTable.UserData = drCurrentTable;


                        rowTable.IsNode = false;
                        rowTable.Node.Level = 0;
                    }
                    // Groups start collapsed, which hides the table rows added under them.
                    rowGroup.Node.Expanded = false;
                }
            }
            grdTable.Redraw = true;
        }
        private void ApplyTree(int Col)
        {
            grdTable.Tree.Style = TreeStyleFlags.None;
            grdTable.Tree.Column = Col;
            HeaderStyle = grdTable.Styles.Add("Category");
            HeaderStyle.BackColor = System.Drawing.Color.Gray;
            HeaderStyle.ForeColor = System.Drawing.Color.White;
            HeaderStyle.Font = new System.Drawing.Font(grdTable.Font, System.Drawing.FontStyle.Bold);
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(ZENMETOR.Util.clsConfig.OSKType.Standard);
        }
        private void btnDown_Click(object sender, EventArgs e)
        {
            // Scrolls the grid five rows; btnUp_Click scrolls back by the same step.
            grdTable.TopRow += 5;
        }
        private void btnUp_Click(object sender, EventArgs e)
        {
            grdTable.TopRow -= 5;
        }
        private void grdTable_MouseDown(object sender, MouseEventArgs e)
        {
            // The grid reports Row -1 when no row is current.
            if (grdTable.Row < 0)
                return;
            if (grdTable.Rows[grdTable.Row].IsNode)
            {
                if (grdTable.Col == 0)
                {
                    var groupCode = ((DataRow)grdTable.Rows[grdTable.Row].UserData)["TABG_CODE"].ToString();
                    if (grdTable.Col == 0)
                    {
                        // Counts this group's checked and unchecked table rows; Index 0 is the
                        // header row and is skipped.
                        var selected = grdTable.Rows.OfType<Row>().Where(m => m.Index != 0 && m.IsNode == false
                                             && ((DataRow)m.UserData)["TABG_CODE"].ToString().Equals(groupCode)
                                             && m["Select"] is bool
                                             && (bool)m["Select"]).Count();
                        var notSelected = grdTable.Rows.OfType<Row>().Where(m => m.Index != 0 && m.IsNode == false
                                             && ((DataRow)m.UserData)["TABG_CODE"].ToString().Equals(groupCode)
                                             && m["Select"] is bool
                                             && (bool)m["Select"] == false).Count();
                        grdTable.Rows.OfType<Row>().Where(m => m.Index != 0 && m.IsNode == false
                                                 && ((DataRow)m.UserData)["TABG_CODE"].ToString().Equals(groupCode)
                                                 && m["Select"] is bool).ToList().ForEach(m =>
                                                 {
                                                     // The majority decides the new state. With 3
                                                     // unchecked and 2 checked, all become checked. With
                                                     // 2 unchecked and 3 checked, or a 2-2 tie, all
                                                     // become unchecked.
                                                     if (notSelected > selected)
                                                         m["Select"] = true;
                                                     else
                                                         m["Select"] = false;
                                                 });
                    }
                    else grdTable.Rows[grdTable.Row].Node.Expanded = !grdTable.Rows[grdTable.Row].Node.Expanded;
                }
                else grdTable.Rows[grdTable.Row].Node.Expanded = !grdTable.Rows[grdTable.Row].Node.Expanded;
            }
            else if (grdTable.Rows[grdTable.Row]["Select"] != null && grdTable.Rows[grdTable.Row]["Select"] is bool)
            {
                grdTable.Rows[grdTable.Row]["Select"] = !(bool)grdTable.Rows[grdTable.Row]["Select"];
            }
            // Counts every row after the header, group or table, checked or not. One group holding
            // one table gives 2, which enables Finish.
            btnFinish.Enabled = grdTable.Rows.Cast<Row>().Skip(1).Count() > 1;
        }
        private void BtnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Skips the header row and keeps rows whose Select text converts to true. Group rows
            // have null there, so they drop out.
            var list = grdTable.Rows.OfType<Row>().Skip(1).Where(m => m["Select"]?.ToString().ToBool() == true).Select(m => m.UserData as DataRow).ToList();
            SelectedTables = list.Select(m => m["TAB_CODE"]?.ToString()).ToArray();
            foreach (var item in list)
            {
                // Dictionary.Add throws ArgumentException if a TAB_CODE is already a key.
                TablesValues.Add(item["TAB_CODE"]?.ToString(), item["TableName"]?.ToString());
            }
            // Setting DialogResult closes a form shown with ShowDialog and hands OK to the caller.
            DialogResult = DialogResult.OK;
        }
    }
}
