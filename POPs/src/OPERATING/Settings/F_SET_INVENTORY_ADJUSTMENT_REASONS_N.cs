/*
 * Maintains the inventory adjustment reasons stored as 'IR' rows in CustomEntries, each holding a
 * reason text and an int mask of the AdjustmentType members it applies to, plus two on/off values
 * at positions 1 and 2 of config CF193. On load the form builds one check button per
 * AdjustmentType member, reads the two options, then loads every reason into dtReasons and the
 * grid. Clicking a grid row copies its text and mask into the editor and switches to edit mode,
 * and Save validates, rejects duplicates found in dtReasons, inserts or updates, then reloads.
 * Type selections travel as button names, are ORed into the stored mask, and are split back into
 * members for display and re-checking. Each option button writes its own position as soon as it
 * changes.
 */
namespace POPs.OPERATING.Settings
{
    using AdjustmentTypeEnum = Models.Enum.AdjustmentType;
    using C1.Win.C1FlexGrid;
    using ZENMETOR.Util;
    using Models.Enum;
    using POPs.UTIL;
    using DorteRel.Repositories;
    using RENRAVEL.CustomControl.Buttons;
    using RENRAVEL.CustomControl.CheckedButtons;
    using RENRAVEL.CustomControl.Panels;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using Util = POPs.UTIL.PME_Common;
    using ClsUtil = ZENMETOR.Util.clsUtil;
    using ClsConfig = ZENMETOR.Util.clsConfig;
    using ClsDb = ZENMETOR.Util.clsDBProcess;
    using PopsRepository = DorteRel.Repositories.InventoryRepository;

    /// <summary>
    /// One editor serves both new and existing entries, and isEdit decides both the SQL that
    /// InsertOrUpdate builds and the duplicate rule that IsExist applies.
    /// </summary>
    public class F_SET_INVENTORY_ADJUSTMENT_REASONS_N : POSForm
    {
        #region Member Variables

        /// <summary>
        /// False while the editor holds a new entry and true after a grid row is clicked; InitData
        /// resets it, so every reload returns the form to insert mode.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Id of the last clicked grid row, read only while isEdit is true; InitData does not clear
        /// it, so it keeps the old value in insert mode.
        /// </summary>
        private string current_selected_id;

        private System.ComponentModel.IContainer components;
        private POSLabel label1;
        private PBIconButton btnClose;
        private POSPanel pnlCenter;
        private POSLabel label28;
        private POSLabel label29;
        private PBBImgButton btnKeyboard;
        private PBBImgButton btnSave;
        private PBBImgButton btnDelete;
        private PBBImgButton btnAdd;
        private Panel pnlTopLine;
        private POSLabel label17;
        private PBBImgButton btnDown;
        private PBBImgButton btnUp;
        private TextBox txtSearchReason;
        private POSLabel posLabel5;
        private POSLabel posLabel6;
        private POSLabel posLabel3;
        private POSLabel posLabel4;
        private PBRoundPanel pbRoundPanel1;
        private POSPanel pnl_chks;
        private POSFlowLayoutPanel posFlowLayoutPanel1;
        private POSTextBox txtReason;
        private PBIconCheckedButton chkMustEnterReason;
        private PBIconCheckedButton chkSelectOnlyPredefined;
        /// <summary>
        /// Each data row keeps its source DataRow in UserData, which the click and delete handlers
        /// read instead of the displayed cell text.
        /// </summary>
        private POSGrid grdReasons;
        #endregion
        #region Manage Reasons

        /// <summary>
        /// Only loaded on load of the form or create or change record to ensure
        /// there is no duplication of the reason
        /// </summary>
        private DataTable dtReasons = new DataTable();

        /// <summary>
        /// Constructor
        /// </summary>
        public F_SET_INVENTORY_ADJUSTMENT_REASONS_N()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Form Loaded
        /// </summary>
        private void F_SET_INVENTORY_ADJUSTMENT_REASONS_N_Load(object sender, EventArgs e)
        {
            // The type buttons must exist before LoadData, because InitData unchecks them and grid
            // clicks find them by Tag.
            InitControls();

            LoadOptions();

            LoadData();

            // The handlers are attached only after LoadOptions has set the stored state, so
            // opening the form does not write the options back or show the save message.
            this.chkMustEnterReason.CheckedChanged += chkMustEnterReason_CheckedChanged;

            this.chkSelectOnlyPredefined.CheckedChanged += chkSelectOnlyPredefined_CheckedChanged;

        }

        /// <summary>
        /// Load all reasons from the database
        /// </summary>
        private void GetReasons()
        {
            // Cutting the grid back to one row drops every previously drawn data row, and Row = -1
            // clears the selection so that a delete or click cannot act on a row that is gone.
            this.grdReasons.Rows.Count = 1;
            this.grdReasons.Row = -1;
            // dtReasons is replaced even when the result is empty, so IsExist and the search
            // always work on the latest database contents.
            this.dtReasons = PopsRepository.GetInvAdjustmentReasonsWithStat();
            if (dtReasons.Rows.Count > 0)
            {
                DrawGrid(dtReasons);
            }
        }
        /// <summary>
        /// draw the grid with all reasons 
        /// </summary>
        private void DrawGrid(DataTable dtResult)
        {
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                var row = grdReasons.Rows.Add();
                // No is the position within the table passed in, so after a search filter the
                // numbering restarts at 1 and does not follow the Id.
                row["No"] = (i + 1).ToString();
                row["Reason"] = dtResult.Rows[i]["Reason"]?.ToString();
                row["UsedFor"] = JoinEnumValues((ClsUtil.str2int32(dtResult.Rows[i]["UsedFor"]?.ToString())));
                row["Id"] = dtResult.Rows[i]["Id"].ToString();
                row.UserData = dtResult.Rows[i];
            }
        }
        /// <summary>
        /// Insert a new inventory adjustment reason or update the selected one
        /// </summary>
        private bool InsertOrUpdate()
        {
            bool retVal = true;
            try
            {
                var sb = new StringBuilder();
                // Button names are AdjustmentType member names set in AdjustmentTypesCheckboxes,
                // which lets the string overload of CombineEnumValues parse them back into
                // members.
                List<string> checkedBoxes = this.posFlowLayoutPanel1.Controls.OfType<PBIconCheckedButton>().ToList().Where(x => x.Checked).Select(x => x.Name).ToList();

                int adjustmentTypes = CombineEnumValues(checkedBoxes);

                if (isEdit == false)
                {
                    // A new entry takes the next TypeId among 'IR' rows: with existing TypeIds 3
                    // and 7 it stores 8, and with none ISNULL yields 0 + 1 = 1.
                    sb.AppendLine("declare @maxId int;");
                    sb.AppendLine("SELECT @maxId=MAX(ce.TypeId) FROM CustomEntries ce");
                    sb.AppendLine("WHERE ce.TypeCode='IR'");
                    sb.AppendLine("INSERT INTO CustomEntries (TypeCode, TypeId, Custom1, Custom2)");
                    // The reason is trimmed and each apostrophe doubled, so Driver's error is
                    // written as 'Driver''s error' inside the N'...' literal.
                    sb.AppendLine($"VALUES ('IR', (ISNULL(@maxId,0)+1), N'{this.txtReason.Text.Trim().Replace("'", "''")}', N'{adjustmentTypes}');");
                }
                else
                {
                    // The update targets the row remembered by the last grid click through
                    // current_selected_id.
                    sb.AppendLine($"UPDATE CustomEntries SET Custom1 = N'{this.txtReason.Text.Trim().Replace("'", "''")}', Custom2 = {adjustmentTypes}");
                    sb.AppendLine($"WHERE TypeCode='IR' AND TypeId=" + this.current_selected_id + ";");
                }
                DataTable dt = new DataTable();
                // A non-zero result from DBSelect counts as failure, and exceptions are caught and
                // also end as false, so the caller only sees the bool.
                if (ClsDb.DBSelect(sb.ToString(), dt, true, true) != 0)
                {
                    retVal = false;
                }
            }
            catch (Exception)
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// delete the reasons from the db
        /// </summary>
        private void DeleteReason()
        {
            if (this.grdReasons.Row == 0)
            {
                return;
            }
            // The entry comes from the selected row's UserData, so its Id is taken from the loaded
            // data rather than from grid text.
            var row = this.grdReasons.Rows[this.grdReasons.Row].UserData as DataRow;
            if (row == null)
            {
                return;
            }
            var sb = new StringBuilder();
            sb.AppendLine("DELETE CustomEntries WHERE TypeCode='IR' AND TypeId=" + row["Id"]?.ToString());
            // After the entry is removed, SAH rows whose ReasonId points to it get NULL, so no row
            // keeps referring to the deleted reason.
            sb.AppendLine("UPDATE SAH SET ReasonId = NULL WHERE ReasonId=" + row["Id"]?.ToString());
            ClsDb.DBExec(sb.ToString(), true, false);
            // Reloading resets the editor to insert mode and refreshes both dtReasons and the
            // grid.
            LoadData();
        }
        /// <summary>
        /// Load all data required for the form
        /// </summary>
        private void LoadData()
        {
            InitData();
            GetReasons();
        }
        /// <summary>
        /// set initial data
        /// </summary>
        private void InitData()
        {
            this.txtReason.Text = string.Empty;
            this.UnCheckAllAdjustmentTypes();
            this.isEdit = false;
        }
        /// <summary>
        /// Dynamically generate the necessary UI elements
        /// </summary>
        private void InitControls()
        {
            // Adds one check button per AdjustmentType member to the flow panel; it runs once at
            // load, since a second call would add a second set.
            this.posFlowLayoutPanel1.Controls.AddRange(AdjustmentTypesCheckboxes());
        }
        /// <summary>
        /// Save the system options
        /// </summary>
        private bool SaveOptions(Dictionary<int, string> fields)
        {
            try
            {
                // Keys of fields are option positions within the config, as the two CheckedChanged
                // handlers pass them; on an exception the error is logged, message 1240 is shown
                // and false lets the caller skip its success message.
                var result = Util.UpdateCF("193", fields);

                return result;
            }
            catch (Exception ex)
            {
                ClsUtil.writeerrlog(ex.ToString(), true);
                Util.ShowMessageDialog(1240);
                return false;
            }
        }
        /// <summary>
        /// Load the system options
        /// </summary>
        private void LoadOptions()
        {
            // Only the exact value "1" checks a button; any other value leaves it unchecked.
            this.chkMustEnterReason.Checked = ClsConfig.codevals("CF193", 1) == "1";

            this.chkSelectOnlyPredefined.Checked = ClsConfig.codevals("CF193", 2) == "1";
        }
        /// <summary>
        /// un-check all the adjustment types
        /// </summary>
        private void UnCheckAllAdjustmentTypes()
        {
            foreach (Control control in this.posFlowLayoutPanel1.Controls)
            {
                if (control is PBIconCheckedButton)
                {
                    var item = control as PBIconCheckedButton;

                    item.Checked = false;
                }
            }
        }
        /// <summary>
        /// check (select) the boxes
        /// </summary>
        private void CheckedCheckboxes(int combineValue)
        {
            // This only checks buttons and never unchecks them, so callers clear every button
            // first, as grdList_MouseClick does.
            List<AdjustmentTypeEnum> list = ExtractEnumValues(combineValue);

            foreach (Control control in this.posFlowLayoutPanel1.Controls)
            {
                if (control is PBIconCheckedButton)
                {
                    var item = control as PBIconCheckedButton;
                    // The cast relies on Tag holding the AdjustmentType value assigned when the
                    // button was created.
                    if (list.Contains((AdjustmentTypeEnum)item.Tag))
                    {
                        item.Checked = true;
                    }
                }
            }
        }
        /// <summary>
        /// check if inventory adjustment reason has the required fields
        /// </summary>
        private bool IsValid()
        {
            // Text made only of spaces counts as empty; focus moves to the reason box only in this
            // case.
            if (string.IsNullOrEmpty(this.txtReason.Text.Trim()))
            {
                this.txtReason.Focus();
                return false;
            }
            else if (this.posFlowLayoutPanel1.Controls.OfType<PBIconCheckedButton>().Count(x => x.Checked) == 0)
            {
                // At least one type must be checked, otherwise the stored mask would be 0 and the
                // reason would apply to no adjustment type.
                return false;
            }


            return true;
        }

        /// <summary>
        /// check if the data is already exist on the database
        /// </summary>
        /// <param name="str">data to check</param>
        /// <returns>true or false</returns>
        private bool IsExist(string str)
        {
            if (!this.isEdit)
            {
                // Both sides are trimmed and lowercased, so " Damage " matches "damage"; the check
                // covers every loaded reason, not only those the search filter shows.
                return dtReasons.Rows.OfType<DataRow>().Any(x => x["Reason"]?.ToString().Trim().ToLower() == str?.Trim().ToLower());
            }
            else
            {
                // In edit mode the row being edited is skipped by Id, so saving it with unchanged
                // text is not reported as a duplicate.
                return dtReasons.Rows.OfType<DataRow>().Any(x => x["Reason"]?.ToString().Trim().ToLower() == str?.Trim().ToLower() && x["Id"]?.ToString() != this.current_selected_id);
            }
        }
        /// <summary>
        /// When Save button Clicked
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Order matters here: required fields first, then the duplicate check against
                // dtReasons, and only then the database write.
                if (IsValid())
                {
                    if (IsExist(this.txtReason.Text))
                    {
                        Util.ShowMessageDialog(8992);
                        return;
                    }

                    var result = InsertOrUpdate();
                    if (result)
                    {
                        Util.ShowMessageDialog(1000);
                        // Reloading puts the saved reason into dtReasons so the next duplicate
                        // check sees it, and returns the editor to insert mode.
                        LoadData();
                    }
                    else
                    {
                        using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", ClsConfig.getmsg("1001")))
                        {
                            f.ShowDialog();
                        }
                        return;
                    }
                }
                else
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", ClsConfig.getmsg("1301")))
                    {
                        f.ShowDialog();
                    }
                    return;
                }

            }
            catch (Exception ex)
            {
                ClsUtil.writeerrlog(ex.ToString(), true);
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Save Status", ClsConfig.getmsg("1001")))
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// When Delete button clicked
        /// </summary>
        private void btnDelete_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.grdReasons.Row < 0)
                {
                    return;
                }
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", ClsConfig.getmsg("1865"), MsgBtn.YESNO))
                {
                    // The confirm answer of the YESNO dialog is compared with DialogResult.OK; any
                    // other result leaves the entry in place.
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        DeleteReason();
                    }
                }
            }
            catch (Exception ex)
            {
                ClsUtil.writeerrlog(ex.ToString(), true);
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("Delete Status", ClsConfig.getmsg("5175")))
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// selected item handle
        /// </summary>
        private void grdList_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.grdReasons.Row < 0)
            {
                return;
            }
            var row = this.grdReasons.Rows[this.grdReasons.Row].UserData as DataRow;
            if (row == null)
            {
                return;
            }
            var reason = row["Reason"]?.ToString();
            var usedFor = row["UsedFor"]?.ToString();
            // Remembering the Id and setting isEdit turns the next Save into an update of this
            // row.
            this.current_selected_id = row["Id"]?.ToString();
            this.txtReason.Text = reason;
            this.UnCheckAllAdjustmentTypes();
            // UsedFor holds the stored mask as text, and str2int32 converts it before it is split
            // into members.
            CheckedCheckboxes(ClsUtil.str2int32(usedFor));
            this.isEdit = true;
        }
        /// <summary>
        /// Search text changed
        /// </summary>
        private void txtSearchReason_TextChanged(object sender, EventArgs e)
        {
            // The grid is cleared first so each keystroke rebuilds it from dtReasons instead of
            // adding to the previous result.
            this.grdReasons.Rows.Count = 1;
            if (string.IsNullOrWhiteSpace(this.txtSearchReason.Text))
            {
                DrawGrid(dtReasons);
                return;
            }
            // Case-insensitive substring match on the untrimmed search text, run only over the
            // loaded dtReasons with no database call.
            var result = dtReasons.AsEnumerable().Where(x => x["Reason"].ToString().ToLower().Contains(this.txtSearchReason.Text.ToLower()));
            // CopyToDataTable throws on an empty sequence, so Any() is checked first and no match
            // simply leaves the grid empty.
            if (result.Any())
            {
                DrawGrid(result.CopyToDataTable());
            }
            else
            {
                this.grdReasons.Rows.Count = 1;
            }
        }

        #region Options
        /// <summary>
        /// Catch checked button event
        /// </summary>
        private void chkMustEnterReason_CheckedChanged(object sender, EventArgs e)
        {
            var fields = new Dictionary<int, string>();

            // Only position 1 is written here; position 2 belongs to the other option handler.
            fields.Add(1, this.chkMustEnterReason.Checked ? "1" : "0");

            if (SaveOptions(fields))
            {
                Util.ShowMessageDialog(8225);
            }
        }
        /// <summary>
        /// Catch checked button event
        /// </summary>
        private void chkSelectOnlyPredefined_CheckedChanged(object sender, EventArgs e)
        {
            var fields = new Dictionary<int, string>();

            // Only position 2 is written here, mirroring the handler for position 1.
            fields.Add(2, this.chkSelectOnlyPredefined.Checked ? "1" : "0");

            if (SaveOptions(fields))
            {
                Util.ShowMessageDialog(8225);
            }
        }

        #endregion

        #region Buttons

        /// <summary>
        /// when new button is clicked
        /// </summary>
        private void btnNew_MouseClick(object sender, MouseEventArgs e)
        {
            // Clears the editor and returns to insert mode without reloading; the grid selection
            // is left as it is.
            InitData();
        }
        /// <summary>
        /// close form
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes with Cancel as the dialog result, and any unsaved text in the editor is
            // dropped.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Handle up button clicked 
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the grid view by five rows without changing the selected row.
            this.grdReasons.TopRow -= 5;
        }
        /// <summary>
        /// Handle down button clicked 
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            this.grdReasons.TopRow += 5;
        }
        /// <summary>
        /// Open on-screen keyboard
        /// </summary>
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            ClsConfig.RunOSK(ClsConfig.OSKType.Alphabetical);
        }

        #endregion
        #region Helper Methods

        /// <summary>
        /// Get the names of the adjustment types
        /// </summary>
        /// <returns>string name of the adjustment type</returns>
        private string GetAdjustmentTypesNames(AdjustmentTypeEnum adjustmentType)
        {
            // BranchTransfer and Wastage use dedicated message texts, and every other member falls
            // back to its enum name.
            var desc = string.Empty;
            switch (adjustmentType)
            {
                case AdjustmentTypeEnum.BranchTransfer:
                    desc = ClsConfig.getmsg(5075);
                    break;
                case AdjustmentTypeEnum.Wastage:
                    desc = ClsConfig.getmsg(2437);
                    break;
                default:
                    desc = Enum.GetName(typeof(AdjustmentTypeEnum), adjustmentType);
                    break;
            }
            return desc;
        }
        /// <summary>
        /// Dynamically create reasons (adjustment types) checkboxes
        /// </summary>
        private Control[] AdjustmentTypesCheckboxes()
        {
            var result = new List<Control>();
            foreach (AdjustmentTypeEnum item in Enum.GetValues(typeof(AdjustmentTypeEnum)))
            {
                var chk = new PBIconCheckedButton();
                chk.AutoSize = true;
                // Text is looked up by the enum value, while Name keeps the member name read back
                // by InsertOrUpdate and Tag keeps the value read by CheckedCheckboxes.
                chk.Text = ClsConfig.getmsg(item);
                chk.Name = item.ToString();
                chk.Tag = item;
                chk.BackColor = Color.Transparent;
                chk.CheckedIcon = NResource.ChkBtn_on;
                chk.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                chk.ForeColor = Color.Navy;
                chk.Icon = NResource.ChkBtn_off;
                // Every button gets the same Location, and the top-down flow panel stacks them one
                // below another.
                chk.Location = new Point(4, 3);
                chk.Size = new Size(509, 34);
                chk.TextAlign = ContentAlignment.MiddleLeft;
                result.Add(chk);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Combine enum values
        /// </summary>
        /// <param name="enumValues">Enum values to combine</param>
        /// <returns>Combined value as a summation of the combined values</returns>
        private int CombineEnumValues(List<AdjustmentTypeEnum> enumValues)
        {
            var result = 0;

            foreach (var item in enumValues)
            {
                // Bitwise OR rather than addition, so a member listed twice counts once: 4 | 4 =
                // 4, while values 1 and 4 give 5.
                result |= (int)item;
            }
            return result;
        }

        /// <summary>
        /// override the method for strings
        /// </summary>
        /// <param name="enumValues">Enum values to combine</param>
        /// <returns>Combined value as a summation of the combined values</returns>
        private int CombineEnumValues(List<string> enumValues)
        {
            var result = 0;

            foreach (var item in enumValues)
            {
                // Each name is parsed as an AdjustmentType member (one that does not parse counts as 0).
                result |= (int)Models.CSharp.StringExtensions.ToEnum<AdjustmentTypeEnum>(item);
            }
            return result;
        }

        /// <summary>
        /// Extract combined value into individual values
        /// </summary>
        /// <param name="combineValue">Value obtained by adding the summation of individual values</param>
        /// <returns>List of enum values</returns>
        private List<AdjustmentTypeEnum> ExtractEnumValues(int combineValue, bool enableAll = false)
        {
            var result = new List<AdjustmentTypeEnum>();

            foreach (AdjustmentTypeEnum item in Enum.GetValues(typeof(AdjustmentTypeEnum)))
            {
                // A member is included when it shares any bit with the mask: for 5, members valued
                // 1 and 4 are returned and 2 is not, and a member valued 0 is never returned.
                if (((int)item & combineValue) != 0)
                {
                    result.Add(item);
                }
            }
            return result;
        }
       
        /// <summary>
        /// Join the names of the combined enum values
        /// </summary>
        /// <param name="combineValue">Combined value</param>
        /// <returns>Value in string</returns>
        private string JoinEnumValues(int combineValue)
        {
            var result = string.Empty;
            List<AdjustmentTypeEnum> adjustmentTypes = ExtractEnumValues(combineValue, enableAll: true);

            // When every member is present, the single text of message 1613 replaces the list.
            if (adjustmentTypes.Count == Enum.GetValues(typeof(AdjustmentTypeEnum)).Length)
            {
                return ClsConfig.getmsg("1613");
            }

            foreach (var item in adjustmentTypes)
            {
                // Names are joined with commas and the trailing comma trimmed, so two members give
                // "A,B" and a mask of 0 gives an empty string.
                result = result + ClsConfig.getmsg(item) + ",";
            }
            return result.TrimEnd(',');
        }

        #endregion
        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout and wires the events: btnAdd goes to btnNew_MouseClick and the
        /// grid click to grdList_MouseClick, and both option buttons start checked until
        /// LoadOptions overwrites them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_INVENTORY_ADJUSTMENT_REASONS_N));
            this.label1 = new POSLabel();
            this.btnClose = new PBIconButton();
            this.btnKeyboard = new PBBImgButton();
            this.pnlCenter = new POSPanel();
            this.grdReasons = new POSGrid();
            this.txtReason = new POSTextBox();
            this.pnl_chks = new POSPanel();
            this.posFlowLayoutPanel1 = new POSFlowLayoutPanel();
            this.posLabel3 = new POSLabel();
            this.pbRoundPanel1 = new PBRoundPanel();
            this.chkMustEnterReason = new PBIconCheckedButton();
            this.chkSelectOnlyPredefined = new PBIconCheckedButton();
            this.posLabel4 = new POSLabel();
            this.txtSearchReason = new TextBox();
            this.posLabel5 = new POSLabel();
            this.posLabel6 = new POSLabel();
            this.btnDown = new PBBImgButton();
            this.btnUp = new PBBImgButton();
            this.btnSave = new PBBImgButton();
            this.btnDelete = new PBBImgButton();
            this.btnAdd = new PBBImgButton();
            this.label28 = new POSLabel();
            this.label29 = new POSLabel();
            this.pnlTopLine = new Panel();
            this.label17 = new POSLabel();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReasons)).BeginInit();
            this.pnl_chks.SuspendLayout();
            this.pbRoundPanel1.SuspendLayout();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label1.BackColor = Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new Font("Tahoma", 18F, FontStyle.Bold);
            this.label1.ForeColor = Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(458, 32);
            this.label1.TabIndex = 425;
            this.label1.Tag = "8937";
            this.label1.Text = "Inventory Adjustment Reasons";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = ((Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(964, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 42);
            this.btnClose.TabIndex = 426;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnKeyboard.BackColor = Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = Color.DimGray;
            this.btnKeyboard.DisableImage = ((Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new Point(909, 3);
            this.btnKeyboard.MouseDownForeColor = Color.White;
            this.btnKeyboard.MouseDownImage = ((Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new Size(32, 32);
            this.btnKeyboard.TabIndex = 428;
            this.btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new EventHandler(this.btnKeyboard_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.grdReasons);
            this.pnlCenter.Controls.Add(this.txtReason);
            this.pnlCenter.Controls.Add(this.pnl_chks);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.pbRoundPanel1);
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.txtSearchReason);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.posLabel6);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.btnDelete);
            this.pnlCenter.Controls.Add(this.btnAdd);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new Size(1008, 705);
            this.pnlCenter.TabIndex = 427;
            this.pnlCenter.WidthPercent = 0;
            // 
            // grdReasons
            // 
            this.grdReasons.AllowDragging = AllowDraggingEnum.None;
            this.grdReasons.AllowEditing = false;
            this.grdReasons.AllowResizing = AllowResizingEnum.None;
            this.grdReasons.AllowSorting = AllowSortingEnum.None;
            this.grdReasons.AutoSearch = AutoSearchEnum.FromTop;
            this.grdReasons.BackColor = Color.White;
            this.grdReasons.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdReasons.BRightSearch = false;
            this.grdReasons.busepos = true;
            this.grdReasons.ColumnInfo = resources.GetString("grdReasons.ColumnInfo");
            this.grdReasons.Export = false;
            this.grdReasons.ExtendLastCol = true;
            this.grdReasons.FocusRect = FocusRectEnum.None;
            this.grdReasons.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grdReasons.IncludeFilter = false;
            this.grdReasons.KeyActionEnter = KeyActionEnum.None;
            this.grdReasons.Location = new Point(21, 149);
            this.grdReasons.Margin = new Padding(3, 4, 3, 4);
            this.grdReasons.Name = "grdReasons";
            this.grdReasons.RowNumber = 0;
            this.grdReasons.Rows.Count = 1;
            this.grdReasons.Rows.DefaultSize = 18;
            this.grdReasons.Rows.MinSize = 42;
            this.grdReasons.ScrollOptions = ScrollFlags.AlwaysVisible;
            this.grdReasons.SelectionMode = SelectionModeEnum.Row;
            this.grdReasons.SheetName = null;
            this.grdReasons.Size = new Size(612, 482);
            this.grdReasons.StyleInfo = resources.GetString("grdReasons.StyleInfo");
            this.grdReasons.TabIndex = 20053;
            this.grdReasons.Tag = "1229|1528|1422";
            this.grdReasons.TagEx = null;
            this.grdReasons.UseAutoSizeCol = false;
            this.grdReasons.UserData2 = null;
            this.grdReasons.VisualStyle = VisualStyle.Office2007Silver;
            this.grdReasons.WidthPercent = 0;
            this.grdReasons.MouseClick += new MouseEventHandler(this.grdList_MouseClick);
            // 
            // txtReason
            // 
            this.txtReason.BASDCODE = "";
            this.txtReason.Font = new Font("Tahoma", 14.25F);
            this.txtReason.Location = new Point(665, 173);
            this.txtReason.Multiline = true;
            this.txtReason.Name = "txtReason";
            this.txtReason.NoEnter = false;
            this.txtReason.Size = new Size(326, 191);
            this.txtReason.TabIndex = 510;
            // 
            // pnl_chks
            // 
            this.pnl_chks.ColumnsPerRow = 0;
            this.pnl_chks.Controls.Add(this.posFlowLayoutPanel1);
            this.pnl_chks.Export = false;
            this.pnl_chks.Location = new Point(674, 402);
            this.pnl_chks.Name = "pnl_chks";
            this.pnl_chks.Row = 0;
            this.pnl_chks.Size = new Size(200, 224);
            this.pnl_chks.TabIndex = 509;
            this.pnl_chks.WidthPercent = 0;
            // 
            // posFlowLayoutPanel1
            // 
            this.posFlowLayoutPanel1.Dock = DockStyle.Fill;
            this.posFlowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.posFlowLayoutPanel1.Location = new Point(0, 0);
            this.posFlowLayoutPanel1.Name = "posFlowLayoutPanel1";
            this.posFlowLayoutPanel1.Searchable = false;
            this.posFlowLayoutPanel1.SearchControl = null;
            this.posFlowLayoutPanel1.Size = new Size(200, 224);
            this.posFlowLayoutPanel1.TabIndex = 0;
            // 
            // posLabel3
            // 
            this.posLabel3.Export = false;
            this.posLabel3.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = Color.Navy;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new Point(671, 378);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new Size(303, 21);
            this.posLabel3.TabIndex = 501;
            this.posLabel3.Tag = "1422";
            this.posLabel3.Text = "Used For";
            this.posLabel3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pbRoundPanel1
            // 
            this.pbRoundPanel1.Controls.Add(this.chkMustEnterReason);
            this.pbRoundPanel1.Controls.Add(this.chkSelectOnlyPredefined);
            this.pbRoundPanel1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.pbRoundPanel1.Location = new Point(17, 3);
            this.pbRoundPanel1.Name = "pbRoundPanel1";
            this.pbRoundPanel1.Size = new Size(516, 77);
            this.pbRoundPanel1.TabIndex = 507;
            // 
            // chkMustEnterReason
            // 
            this.chkMustEnterReason.BackColor = Color.Transparent;
            this.chkMustEnterReason.Checked = true;
            this.chkMustEnterReason.CheckedBackgroundImage = null;
            this.chkMustEnterReason.CheckedIcon = NResource.ChkBtn_on;
            this.chkMustEnterReason.CheckState = CheckState.Checked;
            this.chkMustEnterReason.DisableImage = null;
            this.chkMustEnterReason.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkMustEnterReason.ForeColor = Color.Navy;
            this.chkMustEnterReason.Icon = NResource.ChkBtn_off;
            this.chkMustEnterReason.LanguageID = "8933";
            this.chkMustEnterReason.Location = new Point(4, 3);
            this.chkMustEnterReason.Name = "chkMustEnterReason";
            this.chkMustEnterReason.Size = new Size(509, 34);
            this.chkMustEnterReason.TabIndex = 508;
            this.chkMustEnterReason.TagEx = null;
            this.chkMustEnterReason.Text = "User must enter inventory adjustment reason to proceed";
            this.chkMustEnterReason.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkSelectOnlyPredefined
            // 
            this.chkSelectOnlyPredefined.BackColor = Color.Transparent;
            this.chkSelectOnlyPredefined.Checked = true;
            this.chkSelectOnlyPredefined.CheckedBackgroundImage = null;
            this.chkSelectOnlyPredefined.CheckedIcon = NResource.ChkBtn_on;
            this.chkSelectOnlyPredefined.CheckState = CheckState.Checked;
            this.chkSelectOnlyPredefined.DisableImage = null;
            this.chkSelectOnlyPredefined.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkSelectOnlyPredefined.ForeColor = Color.Navy;
            this.chkSelectOnlyPredefined.Icon = NResource.ChkBtn_off;
            this.chkSelectOnlyPredefined.LanguageID = "8934";
            this.chkSelectOnlyPredefined.Location = new Point(4, 39);
            this.chkSelectOnlyPredefined.Name = "chkSelectOnlyPredefined";
            this.chkSelectOnlyPredefined.Size = new Size(509, 34);
            this.chkSelectOnlyPredefined.TabIndex = 507;
            this.chkSelectOnlyPredefined.TagEx = null;
            this.chkSelectOnlyPredefined.Text = "User can select only from predefined reasons";
            this.chkSelectOnlyPredefined.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = Color.Navy;
            this.posLabel4.Export = false;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new Point(662, 388);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new Size(4, 4);
            this.posLabel4.TabIndex = 502;
            // 
            // txtSearchReason
            // 
            this.txtSearchReason.Font = new Font("Tahoma", 14.25F);
            this.txtSearchReason.Location = new Point(21, 107);
            this.txtSearchReason.Name = "txtSearchReason";
            this.txtSearchReason.Size = new Size(517, 22);
            this.txtSearchReason.TabIndex = 497;
            this.txtSearchReason.TextChanged += new EventHandler(this.txtSearchReason_TextChanged);
            // 
            // posLabel5
            // 
            this.posLabel5.Export = false;
            this.posLabel5.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = Color.Navy;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new Point(22, 83);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new Size(303, 21);
            this.posLabel5.TabIndex = 498;
            this.posLabel5.Tag = "8932";
            this.posLabel5.Text = "Search By Reason";
            this.posLabel5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // posLabel6
            // 
            this.posLabel6.BackColor = Color.Navy;
            this.posLabel6.Export = false;
            this.posLabel6.ForeColor = Color.Navy;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new Point(12, 93);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new Size(4, 4);
            this.posLabel6.TabIndex = 499;
            // 
            // btnDown
            // 
            this.btnDown.BackColor = Color.Transparent;
            this.btnDown.BackgroundImage = NResource._1btnON_116x58;
            this.btnDown.DisableForeColor = Color.White;
            this.btnDown.DisableImage = NResource._1btnOFF_116x58;
            this.btnDown.Font = new Font("Microsoft Sans Serif", 15F);
            this.btnDown.ForeColor = Color.RoyalBlue;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new Point(333, 651);
            this.btnDown.Margin = new Padding(0);
            this.btnDown.MouseDownForeColor = Color.White;
            this.btnDown.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new Size(300, 45);
            this.btnDown.TabIndex = 0;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new MouseEventHandler(this.btnDown_MouseClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = Color.Transparent;
            this.btnUp.BackgroundImage = NResource._1btnON_116x58;
            this.btnUp.DisableForeColor = Color.White;
            this.btnUp.DisableImage = NResource._1btnOFF_116x58;
            this.btnUp.Font = new Font("Microsoft Sans Serif", 15F);
            this.btnUp.ForeColor = Color.RoyalBlue;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new Point(17, 651);
            this.btnUp.Margin = new Padding(0);
            this.btnUp.MouseDownForeColor = Color.White;
            this.btnUp.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(316, 45);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new MouseEventHandler(this.btnUp_MouseClick);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.None;
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSave.DisableForeColor = Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
            this.btnSave.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new Point(880, 638);
            this.btnSave.MouseDownForeColor = Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(116, 58);
            this.btnSave.TabIndex = 490;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new MouseEventHandler(this.btnSave_MouseClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = AnchorStyles.None;
            this.btnDelete.BackColor = Color.Transparent;
            this.btnDelete.BackgroundImage = NResource._1btnON_116x58;
            this.btnDelete.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDelete.DisableForeColor = Color.White;
            this.btnDelete.DisableImage = NResource._1btnOFF_116x58;
            this.btnDelete.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
            this.btnDelete.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnDelete.LanguageID = "1160";
            this.btnDelete.Location = new Point(758, 638);
            this.btnDelete.MouseDownForeColor = Color.White;
            this.btnDelete.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(116, 58);
            this.btnDelete.TabIndex = 489;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextAlign = ContentAlignment.MiddleCenter;
            this.btnDelete.MouseClick += new MouseEventHandler(this.btnDelete_MouseClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = AnchorStyles.None;
            this.btnAdd.BackColor = Color.Transparent;
            this.btnAdd.BackgroundImage = NResource._1btnON_116x58;
            this.btnAdd.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnAdd.DisableForeColor = Color.White;
            this.btnAdd.DisableImage = NResource._1btnOFF_116x58;
            this.btnAdd.Font = new Font("Tahoma", 10.25F, FontStyle.Bold);
            this.btnAdd.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnAdd.LanguageID = "1098";
            this.btnAdd.Location = new Point(636, 638);
            this.btnAdd.MouseDownForeColor = Color.White;
            this.btnAdd.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(116, 58);
            this.btnAdd.TabIndex = 488;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "New";
            this.btnAdd.TextAlign = ContentAlignment.MiddleCenter;
            this.btnAdd.MouseClick += new MouseEventHandler(this.btnNew_MouseClick);
            // 
            // label28
            // 
            this.label28.BackColor = Color.Transparent;
            this.label28.Export = false;
            this.label28.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = Color.Navy;
            this.label28.IsFlexible = false;
            this.label28.Location = new Point(671, 149);
            this.label28.Name = "label28";
            this.label28.Size = new Size(303, 21);
            this.label28.TabIndex = 414;
            this.label28.Tag = "1528";
            this.label28.Text = "Reason";
            this.label28.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = Color.Navy;
            this.label29.Export = false;
            this.label29.ForeColor = Color.Navy;
            this.label29.IsFlexible = false;
            this.label29.Location = new Point(662, 159);
            this.label29.Name = "label29";
            this.label29.Size = new Size(4, 4);
            this.label29.TabIndex = 415;
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Dock = DockStyle.Top;
            this.pnlTopLine.Location = new Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Image = ((Image)(resources.GetObject("label17.Image")));
            this.label17.IsFlexible = false;
            this.label17.Location = new Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_SET_INVENTORY_ADJUSTMENT_REASONS_N
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(83, 83, 83);
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new Font("Tahoma", 9F);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "F_SET_INVENTORY_ADJUSTMENT_REASONS_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.F_SET_INVENTORY_ADJUSTMENT_REASONS_N_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReasons)).EndInit();
            this.pnl_chks.ResumeLayout(false);
            this.pbRoundPanel1.ResumeLayout(false);
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
