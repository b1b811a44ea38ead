/*
 * Sets up the print-option settings form when it is constructed. It fills combo boxes from the
 * COMMON database's BAS_D code table, the POS table and the files in application folders, then
 * selects the values already stored. The constructor calls the loaders in a fixed order: the
 * language combos must be bound by LoadLangOption before SetCurrentValue picks their values, and
 * the POS dropdown from loadPOSComboBox must exist before notify entries are ticked. Any failed
 * query throws, and the constructor rethrows it, so the form is never shown half-loaded.
 * LoadLogoResizer wires the image resizer so that a finished edit updates the logo preview and
 * logoWidth/logoHeight.
 */
using ZENMETOR.Util;
using Models;
using Models.Enum;
using Newtonsoft.Json;
using POPs.OPERATING.Settings.UserControls;
using RENRAVEL.CustomControl.ETC;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_PRINTOPTION_N : POSForm, IWizardForm
    {
        /// <summary>
        /// Default logo size; the resizer's completion handler replaces both values with the edited
        /// image's width and height.
        /// </summary>
        private int logoWidth = 270, logoHeight = 200;
        private OpenFileDialog ofd = new OpenFileDialog();

        public F_SET_PRINTOPTION_N()
        {
            // These run outside the try, but their failures still propagate out of the
            // constructor.
            InitializeComponent();
            SetControls();
            InitMaxMessage();
            loadPOSComboBox();
            LoadCombos();

            try
            {

                // SetCurrentValue must stay after LoadLangOption, because it sets SelectedValue on
                // combos that LoadLangOption data-binds.
                SetLabelSize();
                LoadLabelDesign();
                LoadPageSizes();
                LoadPrintOption();
                LoadLangOption();
                SetPrintOption();
                SetCurrentValue();
                LoadLogoResizer();

                // Ticking stored POS entries needs the SelectPOSMachine dropdown that
                // loadPOSComboBox installed; without it the cast in
                // LoadNotifyKitchenPrintFailedOption yields null.
                if (chNotifyPrintFailed.Checked)
                {
                    LoadNotifyKitchenPrintFailedOption();
                }

                // Taken last, so the control list reflects the values just loaded.
                this.currentList = OperationsUtil.GetControl(this);
            }
            catch
            {
                // A bare throw keeps the original stack trace, and any load failure aborts
                // construction.
                throw;
            }
        }

        private void LoadLabelDesign()
        {
            // Directory.GetFiles throws if the Labels folder is missing; only file names are kept,
            // and they double as the stored value.
            List<string> labelDesigns = Directory.GetFiles(Path.Combine(clsUtil.m_path, "Labels"))
                .Select(file => Path.GetFileName(file))
                .ToList();
            cboLabelDesign.Items.Clear();
            cboLabelDesign.DisplayMember = "Display";
            cboLabelDesign.ValueMember = "Value";
            // Index 0 is a placeholder entry with an empty value, shown with message 1839.
            cboLabelDesign.Items.Add(new { Display = clsConfig.getmsg(1839), Value = string.Empty });
            foreach (string value in labelDesigns)
            {
                cboLabelDesign.Items.Add(new { Display = value, Value = value });
            }
            // Falls back to the placeholder when the stored design (CF179, field 2) is blank or
            // its file is no longer in the folder.
            if (string.IsNullOrWhiteSpace(clsConfig.codevals("CF179", 2)) || !labelDesigns.Contains(clsConfig.codevals("CF179", 2)))
                cboLabelDesign.SelectedIndex = 0;
            else
                cboLabelDesign.SelectedIndex = cboLabelDesign.Items
                    .IndexOf(new { Display = clsConfig.codevals("CF179", 2), Value = clsConfig.codevals("CF179", 2) });
        }

        private void LoadCombos()
        {
            // The combo's index follows this order: message 8264 is 0, 8265 is 1 and 8266 is 2.
            cboReceiptEinvoiceQrSize.Items.AddRange(new object[] {
                clsConfig.getmsg("8264"),
                clsConfig.getmsg("8265"),
                clsConfig.getmsg("8266")
            });
        }

        private void LoadLogoResizer()
        {
            imageResizer1.WorkComplete += new WorkCompleteDelegate((sender, complete) =>
            {
                // complete is true after a finished edit: the Advanced option is selected and the
                // preview and stored size take the edited image's dimensions. Otherwise the
                // preview image is cleared.
                if (complete)
                {
                    rdoAdvanced.Checked = true;
                    pbLogo.Width = imageResizer1.GetEditedImage().Width;
                    pbLogo.Height = imageResizer1.GetEditedImage().Height;
                    logoWidth = imageResizer1.GetEditedImage().Width;
                    logoHeight = imageResizer1.GetEditedImage().Height;
                    pbLogo.Image = imageResizer1.GetEditedImage();
                }
                else
                {
                    pbLogo.Image = null;
                }
                // Both outcomes reset and hide the resizer and show the preview panel again.
                imageResizer1.Reset();
                imageResizer1.Visible = false;
                this.pbPanel.Visible = true;
            });
        }

        private void LoadLangOption()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT NAME2, FILED1");
            // IDX sorts codes 100, 101 and 102 first, 112 next and all others last; code 110 is
            // excluded.
            sbSql.AppendLine("     , CASE WHEN BASD_CODE IN ('100', '101', '102') THEN 0");
            sbSql.AppendLine("     \t\tWHEN BASD_CODE = '112' THEN 1\t ELSE 2");
            sbSql.AppendLine("       END AS IDX");
            sbSql.AppendLine("FROM BAS_D");
            sbSql.AppendLine("WHERE BASH_CODE = 'LG' AND BASD_CODE <> '110'");
            sbSql.AppendLine("ORDER BY IDX");

            DataTable dtLang = new DataTable();

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            if (dbManager.SelectQuery(sbSql.ToString(), dtLang))
            {
                // The second-language combo gets its own copy, so the extra row added below
                // appears only there and the two combos do not share one binding position.
                cboSecondLang.DataSource = dtLang.Copy();
                cboLanguageList.DataSource = dtLang;

                cboSecondLang.DisplayMember = cboLanguageList.DisplayMember = "NAME2";
                // The appended row sets only NAME2 ("None"), so its FILED1 value is DBNull.
                cboSecondLang.ValueMember = cboLanguageList.ValueMember = "FILED1";

                (cboSecondLang.DataSource as DataTable).Rows.Add(new object[] { "None" });
            }
            else
            { throw new Exception(""); }
        }
        private void LoadNotifyKitchenPrintFailedOption()
        {
            StringBuilder sbSql = new StringBuilder();
            // Each returned POS_ID is ticked in the notify dropdown; table and column names are
            // used as they stand.
            sbSql.AppendLine("SELECT POS_ID FROM NOTIFY_PRINT_FALIED");

            DataTable dt = new DataTable();
            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            if (dbManager.SelectQuery(sbSql.ToString(), dt))
            {
                var _cboNotify = cboNotifyOn.DropDownControl as SelectPOSMachine;
                foreach (DataRow row in dt.Rows)
                {
                    _cboNotify.SelectPOS(row["POS_ID"].ToString());
                }
            }
            else
            { throw new Exception(""); }
        }

        private void SetCurrentValue()
        {
            StringBuilder sbSql = new StringBuilder();
            // Single quotes in the POS id are doubled to keep the SQL literal intact, and a null
            // id becomes an empty string.
            sbSql.AppendLine(string.Format("SELECT LANGUAGE,SECOUNDLANGUAGE, OSK, KEYBOARD FROM POS  WHERE POS_ID  = '{0}'", (clsUtil.getposid() ?? string.Empty).Replace("'", "''")));


            DataTable dt = new DataTable();

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            if (dbManager.SelectQuery(sbSql.ToString(), dt))
            {
                // Rows[0] throws if the POS table has no row for this id. Only the two language
                // columns are used here.
                cboLanguageList.SelectedValue = dt.Rows[0]["LANGUAGE"];
                cboSecondLang.SelectedValue = dt.Rows[0]["SECOUNDLANGUAGE"];
                // Empty text means the stored second language matched no item, so the last item,
                // the "None" row from LoadLangOption, is selected.
                if (cboSecondLang.Text == "")
                {
                    cboSecondLang.SelectedIndex = cboSecondLang.Items.Count - 1;
                }
            }
            else
            { throw new Exception(""); }
        }
        private void F_SET_PRINTOPTION_N_Load(object sender, EventArgs e)
        {
            // In POINT mode the kitchen pages are removed from both tab controls, so tbFontSize
            // index 2 is no longer available.
            if (clsConfig.appType == clsConfig.AppType.POINT)
            {
                tbPrintingOption.TabPages.Remove(tpKitchen);
                tbFontSize.TabPages.Remove(pgKitchen);
            }

            // Suspending and resuming with nothing in between makes ResumeLayout perform any
            // pending layout on both tab controls.
            tbPrintingOption.SuspendLayout();
            tbFontSize.SuspendLayout();
            tbPrintingOption.ResumeLayout();
            tbFontSize.ResumeLayout();

            // Both notice labels share the same fixed English text.
            this.lblNotice1.Text = this.lblNotice2.Text = "IMPORTANT: \r\nIt only works on Windows drivers.";
        }

        private void SetLabelSize()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT BASD_CODE, NAME");
            sbSql.AppendLine("FROM BAS_D");
            sbSql.AppendLine("WHERE BASH_CODE = 'PL'");

            DataTable dt = new DataTable();

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            // Both label-size combos get the same PL names in the same order, so an index means
            // the same size in each.
            if (dbManager.SelectQuery(sbSql.ToString(), dt))
            {
                cboLabelAddress.Items.Clear();
                cboLabelItem.Items.Clear();
                foreach (DataRow row in dt.Rows)
                {
                    cboLabelAddress.Items.Add(row["NAME"]);
                    cboLabelItem.Items.Add(row["NAME"]);
                }
            }
            else
            { throw new Exception(""); }
        }

        private void InitMaxMessage()
        {
            // Message 1561 is shown with a fixed limit of 128 for the order, receipt and waiting
            // texts.
            lbOrderMax.Text = string.Format("[ {0} : 128 ]", clsConfig.getmsg("1561"));
            lbReceiptMax.Text = string.Format("[ {0} : 128 ]", clsConfig.getmsg("1561"));
            lbWaitingMax.Text = string.Format("[ {0} : 128 ]", clsConfig.getmsg("1561"));
        }
        #region Control Event
        private void SetControls()
        {
            // The sample is redrawn only when the selected tab's trimmed text is exactly "Font
            // Size".
            if (tbPrintingOption.SelectedTab.Text.Trim() == "Font Size")
            {
                drawSample();
            }
        }
        #endregion

        private void loadPOSComboBox()
        {
            // The POS picker is built with null employee and POS input data.
            var cbo = new SelectPOSMachine(cboNotifyOn, new SelectPOSMachine.EmployeePosInputData(null, null));


            cboNotifyOn.DropDownControl = cbo;
            // The minimum width is the combo's width at this point, and the minimum height is 100.
            cboNotifyOn.MinimumSize = new Size(cboNotifyOn.Width, 100);
            cboNotifyOn.AllowResizeDropDown = false;

            cboNotifyOn.DisplayMember = "Name";
            cboNotifyOn.DropSize = cbo.Size;
            cboNotifyOn.DropDown += new EventHandler(cboPosList_DropDown);
        }
        /// <summary>
        /// Caps the dropdown height at 200 while keeping its width. For example, a root control 350
        /// high gives a drop height of 200, and one 120 high gives 120.
        /// </summary>
        private void cboPosList_DropDown(object sender, EventArgs e)
        {
            RichComboBox rcboMenuDiscount = sender as RichComboBox;
            SelectPOSMachine cbo = (rcboMenuDiscount.DropDownControl as SelectPOSMachine);

            // Leaves the size unchanged if the dropdown is not a SelectPOSMachine.
            if (cbo == null) return;

            if (cbo.GetRootControlSize().Height > 200)
            {
                rcboMenuDiscount.DropSize = new Size(rcboMenuDiscount.DropSize.Width, 200);
            }
            else
            {
                rcboMenuDiscount.DropSize = new Size(rcboMenuDiscount.DropSize.Width, cbo.GetRootControlSize().Height);
            }
        }
        /// <summary>
        /// Previews the font tab that is selected: index 0 is receipt, 1 is order and 2 is kitchen.
        /// Each label uses a base size of 16, 12 or 8 points plus that tab's offset; for example,
        /// addReceiptFont = 2 makes the store name 18pt bold.
        /// </summary>
        private void drawSample()
        {
            //Receipt
            if (tbFontSize.SelectedIndex == 0)
            {
                lblFontStoreName.Font = new Font("Calibri", 16f + addReceiptFont, FontStyle.Bold);
                lblFontAddress.Font = new Font("Calibri", 8f + addReceiptFont);
                lblFontReceipt.Font = new Font("Calibri", 12f + addReceiptFont, FontStyle.Bold);
                lblFontReceiptNumber.Font = new Font("Calibri", 8f + addReceiptFont);
                lblFontTableName.Font = new Font("Calibri", 12f + addReceiptFont, FontStyle.Bold);
                lblFontEmpName.Font = new Font("Calibri", 12f + addReceiptFont, FontStyle.Bold);
                lblFontMenuTitle.Font = new Font("Calibri", 8f + addReceiptFont);
                lblFontAmountTitle.Font = new Font("Calibri", 8f + addReceiptFont);
                lblFontMenuName.Font = new Font("Calibri", 8f + addReceiptFont);
                lblFontUnitPrice.Font = new Font("Calibri", 8f + addReceiptFont);
                lblFontAmountDue.Font = new Font("Calibri", 12f + addReceiptFont, FontStyle.Bold);
                lblFontTotalPrice.Font = new Font("Calibri", 12f + addReceiptFont, FontStyle.Bold);

            }
            //Order
            else if (tbFontSize.SelectedIndex == 1)
            {
                lblO01.Font = new Font("Calibri", 16f + addOrderFont, FontStyle.Bold);
                lblO02.Font = new Font("Calibri", 8f + addOrderFont);
                lblO03.Font = new Font("Calibri", 12f + addOrderFont, FontStyle.Bold);
                lblO04.Font = new Font("Calibri", 12f + addOrderFont, FontStyle.Bold);
                lblO05.Font = new Font("Calibri", 12f + addOrderFont, FontStyle.Bold);
                lblO06.Font = new Font("Calibri", 8f + addOrderFont);
                lblO07.Font = new Font("Calibri", 8f + addOrderFont);
                lblO08.Font = new Font("Calibri", 8f + addOrderFont);
                lblO09.Font = new Font("Calibri", 8f + addOrderFont);
                lblO10.Font = new Font("Calibri", 12f + addOrderFont);
                lblO11.Font = new Font("Calibri", 12f + addOrderFont);
            }
            //Kitchen
            else if (tbFontSize.SelectedIndex == 2)
            {
                lblK01.Font = new Font("Calibri", 12f + addKitchenFont);
                lblK02.Font = new Font("Calibri", 12f + addKitchenFont, FontStyle.Bold);
                lblK03.Font = new Font("Calibri", 12f + addKitchenFont, FontStyle.Bold);
                lblK04.Font = new Font("Calibri", 8f + addKitchenFont);
                lblK05.Font = new Font("Calibri", 8f + addKitchenFont);
            }
        }
        private void LoadPrintOption()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT *");
            sbSql.AppendLine("FROM BAS_D");
            sbSql.AppendLine("WHERE BASH_CODE = 'CF'");
            // Loads the selected CF settings rows into dtPrintOption; a failed query throws.
            sbSql.AppendLine("AND BASD_CODE IN ('120', '121', '122', '123', '124', '118', '157', '158', '159', '160', '161', '162', '166', '167', '172', '173', '176', '179', '182', '185')");

            dtPrintOption = new DataTable();
            if (!cGlobal.GetDBManager("COMMON").SelectQuery(sbSql.ToString(), dtPrintOption))
            { throw new Exception(""); }

            sbSql.Clear();
            // Loads the DM custom entries of types 1 and 2 into dtCustomEntries; unlike the query
            // above, its result is not checked here.
            sbSql.AppendLine("SELECT * FROM CustomEntries WHERE TypeCode='DM' AND TypeId IN (1, 2)");

            dtCustomEntries = new DataTable();

            clsDBProcess.DBSelect(sbSql.ToString(), dtCustomEntries, true, true);
        }

        private void LoadPageSizes()
        {
            Array enumArr = Enum.GetValues(typeof(PageSizeEnum));
            Dictionary<string, string> sizeRcp = new Dictionary<string, string>();
            Dictionary<string, string> sizeOrd = new Dictionary<string, string>();
            // Each page size is keyed by its integer value as a string. W6H11 goes only into the
            // order list; every other size goes into both lists.
            foreach (PageSizeEnum item in enumArr)
            {
                string name = string.Empty;
                switch (item)
                {
                    // These three sizes get fixed display names; all others use the enum name.
                    case PageSizeEnum.W4H8:
                        name = "10 x 20.5 CM";
                        break;
                    case PageSizeEnum.W6H11:
                        name = "15 x 28 CM";
                        break;
                    case PageSizeEnum.A4:
                        name = "A4";
                        break;
                    default:
                        name = item.ToString();
                        break;
                }
                if (item != PageSizeEnum.W6H11)
                {
                    sizeRcp.Add(((int)item).ToString(), name);
                }
                sizeOrd.Add(((int)item).ToString(), name);
            }
            string[] fileRcp = null, fileAll = null, fileOrd = null;
            string strFolderRcp = AppDomain.CurrentDomain.BaseDirectory + @"DotMatrix\Receipt";
            string strFolderAll = AppDomain.CurrentDomain.BaseDirectory + @"DotMatrix\All";
            string strFolderOrd = AppDomain.CurrentDomain.BaseDirectory + @"DotMatrix\Order";
            if (Directory.Exists(strFolderRcp))
            {
                // EndsWith is case-sensitive, so only files ending in lowercase ".rpt" are listed.
                fileRcp = Directory.GetFiles(strFolderRcp).Where(m => m.EndsWith(".rpt")).ToArray();
            }
            if (Directory.Exists(strFolderAll))
            {
                fileAll = Directory.GetFiles(strFolderAll).Where(m => m.EndsWith(".rpt")).ToArray();
            }
            if (Directory.Exists(strFolderOrd))
            {
                fileOrd = Directory.GetFiles(strFolderOrd).Where(m => m.EndsWith(".rpt")).ToArray();
            }
            // Files in All go into both lists, Receipt files only into the receipt list and Order
            // files only into the order list. They are keyed by full path, so they never collide
            // with the numeric enum keys.
            if (fileAll != null)
            {
                foreach (string fileName in fileAll)
                {
                    // The display name is the file name up to its first dot; for example,
                    // "Slip.v2.rpt" shows as "Slip".
                    string sname = fileName.Replace(AppDomain.CurrentDomain.BaseDirectory + @"DotMatrix\All\", "").Split('.')[0];
                    sizeRcp.Add(fileName, sname);
                    sizeOrd.Add(fileName, sname);
                }
            }
            if (fileRcp != null)
            {
                foreach (string fileName in fileRcp)
                {
                    string sname = fileName.Replace(AppDomain.CurrentDomain.BaseDirectory + @"DotMatrix\Receipt\", "").Split('.')[0];
                    sizeRcp.Add(fileName, sname);
                }
            }
            if (fileOrd != null)
            {
                foreach (string fileName in fileOrd)
                {
                    string sname = fileName.Replace(AppDomain.CurrentDomain.BaseDirectory + @"DotMatrix\Order\", "").Split('.')[0];
                    sizeOrd.Add(fileName, sname);
                }
            }
            // Binding a dictionary exposes KeyValuePair items, so Value is displayed and Key (an
            // enum number or a file path) is the selected value.
            cboMatrixPageSizeRcp.DataSource = new BindingSource(sizeRcp, null);
            cboMatrixPageSizeRcp.DisplayMember = "Value";
            cboMatrixPageSizeRcp.ValueMember = "Key";

            cboMatrixPageSizeOrd.DataSource = new BindingSource(sizeOrd, null);
            cboMatrixPageSizeOrd.DisplayMember = "Value";
            cboMatrixPageSizeOrd.ValueMember = "Key";
        }
    }
}
