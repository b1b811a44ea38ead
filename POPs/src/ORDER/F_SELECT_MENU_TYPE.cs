/*
 * Lets the user pick one menu type for the current POS from a paged grid of image radio buttons.
 * On load, the active menu types linked to this POS are read into dtMenuTypes, and DrawMenuTypes
 * fills the buttons for currentPage. Prev and Next move between pages. Clicking a button records
 * its code and name, can store it as this POS's default, and closes the dialog with OK. After the
 * dialog closes, callers read the result through GetSelMenuCode and GetSelMenuName.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.ORDER
{
    public partial class F_SELECT_MENU_TYPE : POSForm
    {
        /// <summary>
        /// Zero-based page index; the first row shown is currentPage * PageSize.
        /// </summary>
        private int currentPage;

        private int PageSize
        {
            // With the designer's 3 columns and 3 rows, each page holds 9 buttons.
            get { return tpMenus.ColumnCount * tpMenus.RowCount; }
        }

        private int MaxPageNo
        {
            // Rounds up a partial page: 10 rows / 9 gives 2 pages, 9 rows gives 1, and an empty
            // table gives 0.
            get { return clsUtil.str2int32(Math.Ceiling(clsUtil.str2float(dtMenuTypes?.Rows?.Count, false) / clsUtil.str2float(PageSize, false))); }
        }

        private DataTable dtMenuTypes = new DataTable();
        private string menuTypeCode = string.Empty;
        private string menuTypeName = string.Empty;

        public F_SELECT_MENU_TYPE()
        {
            InitializeComponent();
        }

        private void F_SELECT_MENU_TYPE_Load(object sender, EventArgs e)
        {
            // The form opens on page 0, so Prev starts disabled; LoadMenuTypes must fill the table
            // before DrawMenuTypes reads it.
            btnPrev.Enabled = false;
            LoadMenuTypes();
            DrawMenuTypes();
        }

        private static string SqlText(object value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
            // becomes O''Neil.
            return Convert.ToString(value).Replace("'", "''");
        }

        private void LoadMenuTypes()
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT T.MENU_CODE, T.MENU_NAME, T.LOGO, P.IsDefault");
            query.AppendLine("FROM MENU_TYPE T");
            query.AppendLine("INNER JOIN MENU_TYPE_POS P ON P.MENU_CODE=T.MENU_CODE");
            query.AppendLine("WHERE P.POS_ID='" + SqlText(clsUtil.getposid()) + "' AND T.HIDE=0");
            query.AppendLine("ORDER BY T.MENU_NAME");
            clsDBProcess.DBSelect(query.ToString(), dtMenuTypes, true, true);
            // Next is enabled only when the rows spill past the first page.
            btnNext.Enabled = MaxPageNo > 1;
        }

        private void ResetAllControl()
        {
            // Looks buttons up by the name poschkButtonN, so a button with that name must exist
            // for every N from 1 to PageSize.
            for (int i = 1; i < PageSize + 1; i++)
            {
                PBIconRadioButton button = (PBIconRadioButton)tpMenus.Controls["poschkButton" + i.ToString()];
                button.Visible = false;
                button.Tag = null;
                button.Text = "";
                button.Icon = null;
                button.Checked = false;
            }
        }

        private void DrawMenuTypes()
        {
            ResetAllControl();
            // For page 1 with 9 per page, this takes rows 9 to 17; the last page may fill fewer
            // buttons, and the rest stay hidden from ResetAllControl.
            DataRow[] rows = dtMenuTypes.Rows.OfType<DataRow>().Skip(currentPage * PageSize).Take(PageSize).ToArray();
            for (int i = 0; i < rows.Length; i++)
            {
                DataRow row = rows[i];
                PBIconRadioButton button = (PBIconRadioButton)tpMenus.Controls["poschkButton" + (i + 1).ToString()];
                MenuType menuType = new MenuType();
                button.Text = row["MENU_NAME"].ToString().Trim();
                if (!string.IsNullOrEmpty(row["LOGO"].ToString()))
                {
                    // LOGO holds a Base64 image, which is decoded and resized to 75 for the button
                    // icon.
                    button.Icon = DorteRel.Helper.Util.ResizeImage(DorteRel.Helper.Util.ByteToImage(Convert.FromBase64String(row["LOGO"].ToString())), 75);
                }
                menuType.Code = row["MENU_CODE"].ToString().Trim();
                menuType.Name = row["MENU_NAME"].ToString().Trim();
                button.Visible = true;
                // The MenuType in Tag is what the click handler reads back.
                button.Tag = menuType;
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Already on the last page: only Next is disabled and the page is not redrawn.
            if (currentPage + 1 == MaxPageNo)
            {
                btnNext.Enabled = false;
                return;
            }
            currentPage++;
            btnPrev.Enabled = true;
            if (currentPage + 1 == MaxPageNo)
            {
                btnNext.Enabled = false;
            }
            else
            {
                btnNext.Enabled = true;
            }
            DrawMenuTypes();
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (currentPage > 0)
            {
                currentPage--;
            }
            if (currentPage == 0)
            {
                btnPrev.Enabled = false;
            }
            // After moving back, at least one later page exists whenever there are two or more
            // pages.
            btnNext.Enabled = MaxPageNo > 1;
            DrawMenuTypes();
        }

        private void poschkButton1_Click(object sender, EventArgs e)
        {
            POSCHKButton button = (POSCHKButton)sender;
            if (button != null)
            {
                menuTypeCode = ((MenuType)button.Tag).Code;
                menuTypeName = ((MenuType)button.Tag).Name;
            }
        }

        public string GetSelMenuCode()
        {
            string code = menuTypeCode;
            if (string.IsNullOrWhiteSpace(code))
            {
                // With no click, this falls back to the first row flagged IsDefault, and then to
                // the first row in name order; an empty table yields null.
                code = dtMenuTypes.Rows.OfType<DataRow>()
                    .Where(m => m["IsDefault"].ToString().ToBool())
                    .Select(m => m["MENU_CODE"]?.ToString())
                    .FirstOrDefault();
            }
            if (string.IsNullOrWhiteSpace(code))
            {
                code = dtMenuTypes.Rows.OfType<DataRow>()
                    .Select(m => m["MENU_CODE"]?.ToString())
                    .FirstOrDefault();
            }
            // Stored back so GetSelMenuName finds the same code.
            menuTypeCode = code;
            return menuTypeCode;
        }

        public string GetSelMenuName()
        {
            // Codes are compared after trimming; returns null when no row matches.
            return dtMenuTypes.Rows.OfType<DataRow>()
                .Where(m => m["MENU_CODE"]?.ToString().Trim() == menuTypeCode?.Trim())
                .Select(m => m["MENU_NAME"]?.ToString())
                .FirstOrDefault();
        }

        /// <summary>
        /// Hooked to the Click event of every grid button.
        /// </summary>
        private void pbRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            PBIconRadioButton button = sender as PBIconRadioButton;
            if (button.Checked)
            {
                menuTypeCode = ((MenuType)button.Tag).Code;
                menuTypeName = ((MenuType)button.Tag).Name;
                if (chkDefault.Checked)
                {
                    SetDefaultMenuType();
                }
                // Setting DialogResult on a modal form closes it.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void SetDefaultMenuType()
        {
            if (!string.IsNullOrWhiteSpace(menuTypeCode))
            {
                StringBuilder query = new StringBuilder();
                // Both statements go in one batch: clearing every flag for this POS first leaves
                // exactly the chosen code marked as default.
                query.AppendLine("UPDATE MENU_TYPE_POS SET IsDefault='0' WHERE POS_ID='" + SqlText(clsUtil.getposid()) + "'");
                query.AppendLine("UPDATE MENU_TYPE_POS SET IsDefault='1' WHERE MENU_CODE='" + SqlText(menuTypeCode) + "' AND POS_ID='" + SqlText(clsUtil.getposid()) + "'");
                clsDBProcess.DBExceWithoutTran(query.ToString());
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
