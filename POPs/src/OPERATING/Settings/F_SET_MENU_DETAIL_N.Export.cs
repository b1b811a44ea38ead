/*
 * Exports the menu to an Excel workbook on the desktop and fills the item-size grid on this
 * settings form. The export runs six SELECTs as one batch into one DataSet and names each table.
 * It copies the Excel template beside the executable and hands both paths and the DataSet to
 * ExcelHelper on a background thread. Loading sizes filters dtSizes by ItemCode, and PopulateRow
 * writes one grid row per size. Each row gets a hosted combo box from CreateComboBox, fed by one
 * provider table fetched per load. Text boxes inside the provider drop-down are tied to their row
 * checkboxes and the virtual keyboard through LastActiveRcb and LastFocusedTextBox.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Input;
using ZENMETOR.Util;
using POPs.CustomCtrl;
using PrinoVio;
using POPs.UTIL;
using RENRAVEL.CustomControl;
using RENRAVEL.CustomControl.ETC;
using RENRAVEL.Utils;
using Timer = System.Windows.Forms.Timer;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MENU_DETAIL_N : POSForm
    {
        #region Click event

        /// <summary>
        /// Click event handler for Export button,
        /// export category, item, size infos to an Excel file on the desktop
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_MouseClick(object sender, MouseEventArgs e)
        {
            // Holds one table per SELECT in the batch below, in the order the statements appear.
            DataSet ds = new DataSet();

            StringBuilder sql = new StringBuilder();

            // Category sheet: the left join keeps categories with no MENU_GROUP row, whose
            // Welnetec columns come back null; codes 1000 and 9999 and hidden categories are left
            // out.
            sql.AppendLine("SELECT CATEGORY_NAME, WelnetecMenuEn, WelnetecMenuAr, ShowInWelnetecIntegration AS ShowInWelnetec FROM ITEM_CATEGORY");
            sql.AppendLine("LEFT JOIN MENU_GROUP ON CATEGORY_NAME=NAME1");
            sql.AppendLine("WHERE CATEGORY_CODE NOT IN ('1000','9999') AND ITEM_CATEGORY.HIDE=0;");
            sql.AppendLine();
            // Items query returns two columns named CATEGORY_NAME (category, then sub-category).
            // Each channel price falls back to PRICE when it is zero, e.g. DINEINPRICE 0 with
            // PRICE 12.5 exports 12.5, while DINEINPRICE 10 exports 10.
            sql.AppendLine("SELECT I.NAME1, I.NAME2, IG.CATEGORY_NAME, SC.CATEGORY_NAME, D.NAME, CAST(I.COST as float) AS COST");
            sql.AppendLine(" , CAST(I.PRICE as float) AS PRICE");
            sql.AppendLine(" , CASE WHEN CAST(DINEINPRICE as float) = 0 THEN CAST(PRICE as float) ELSE CAST(DINEINPRICE as float) END AS DINEINPRICE");
            sql.AppendLine(" , CASE WHEN CAST(QSERVEPRICE as float) = 0 THEN CAST(PRICE as float) ELSE CAST(QSERVEPRICE as float) END AS QSERVEPRICE");
            sql.AppendLine(" , CASE WHEN CAST(DELIVERYPRICE as float) = 0 THEN CAST(PRICE as float) ELSE CAST(DELIVERYPRICE as float) END AS DELIVERYPRICE");
            sql.AppendLine(" , CASE WHEN CAST(DRIVETHRUPRICE as float) = 0 THEN CAST(PRICE as float) ELSE CAST(DRIVETHRUPRICE as float) END AS DRIVETHRUPRICE");
            sql.AppendLine(" , CASE WHEN CAST(CLIENTAPPPRICE as float) = 0 THEN CAST(PRICE as float) ELSE CAST(CLIENTAPPPRICE as float) END AS CLIENTAPPPRICE");
            sql.AppendLine(" , CASE WHEN CAST(CLIENTAPPTAKEOUTPRICE as float) = 0 THEN CAST(PRICE as float) ELSE CAST(CLIENTAPPTAKEOUTPRICE as float) END AS CLIENTAPPTAKEOUTPRICE");
            sql.AppendLine(" , CASE WHEN CAST(CLIENTAPPDELIVERYPRICE as float) = 0 THEN CAST(PRICE as float) ELSE CAST(CLIENTAPPDELIVERYPRICE as float) END AS CLIENTAPPDELIVERYPRICE");
            sql.AppendLine(" , I.BARCODE, I.PLU_DEPARTMENT, I.PLU_ITEMCODE, I.ComboPrice, I.Calories, A.NAME2 AS USER_DEF_TYPE, I.POINTCHK, I.MenuTreeIntegrationCode");
            sql.AppendLine(" , I.WelnetecEnName, I.WelnetecArName, I.WelnetecImgUrl, ISNULL(I.ShowInWelnetecIntegration, 0) ShowInWelnetec");
            sql.AppendLine("FROM ITEM I ");
            sql.AppendLine("INNER JOIN ITEM_CATEGORY IG ON I.CATEGORY_CODE=IG.CATEGORY_CODE ");
            sql.AppendLine("LEFT JOIN ITEM_SUB_CATEGORY SC ON SC.CATEGORY_CODE=IG.CATEGORY_CODE AND SC.SUBLEVEL_CODE=I.SUBLEVEL_CODE");
            sql.AppendLine("LEFT JOIN ACCOUNT A ON A.ACCOUNT_CODE = I.ACCOUNT_CODE");
            // The unit code is split: its first two characters match BASH_CODE and its last three
            // match BASD_CODE cast to CHAR(3), so a five-character unit splits into 2 + 3.
            sql.AppendLine("LEFT JOIN BAS_D D ON D.BASH_CODE = LEFT(I.UNIT,2) AND CAST(D.BASD_CODE AS CHAR(3)) = RIGHT(I.UNIT,3)");
            sql.AppendLine("WHERE ITEM_CODE NOT IN ('100000','999999') AND ITEMTYPE='0' AND I.HIDE=0 AND IG.HIDE=0");
            sql.AppendLine("ORDER BY IG.CATEGORY_CODE, I.ITEM_CODE");
            sql.AppendLine();
            // Sizes use ISNULL, so a channel price falls back to the size Price only when it is
            // null, not when it is zero; Price itself becomes 0 when null.
            sql.AppendLine("SELECT I.NAME1, B.[NAME], B.FILED20,ISNULL(MS.Price,0) Price,ISNULL(MS.DineIn,MS.Price) DineIn,ISNULL(MS.QServe,MS.Price) QServe");
            sql.AppendLine(", ISNULL(MS.Delivery,MS.Price) Delivery,ISNULL(MS.DriveThru,MS.Price) DriveThru");
            sql.AppendLine(", ISNULL(MS.ClientApp,MS.Price) ClientApp, ISNULL(MS.ClientAppTakeOut,MS.Price) ClientAppTakeOut, ISNULL(MS.ClientAppDelivery,MS.Price) ClientAppDelivery");
            sql.AppendLine(", MS.BARCODE, MS.PLU_DEPARTMENT, MS.PLU_ITEMCODE, MS.PointApplied, MS.MenuTreeIntegrationCode");
            sql.AppendLine(", CASE WHEN ISNULL(MS.ShowInWelnetec,0) = 1 THEN 1 ELSE 0 END AS ShowInWelnetec");
            sql.AppendLine("FROM ITEM_SIZE MS");
            sql.AppendLine("LEFT JOIN ITEM I ON I.ITEM_CODE=MS.ItemCode");
            // A size code is BASH_CODE followed by BASD_CODE as text, and the same concatenation
            // is used for provider size prices below.
            sql.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=MS.SizeCode");
            sql.AppendLine("WHERE I.ITEMTYPE='0' AND MS.Active=1 AND I.ITEM_CODE NOT IN ('100000','999999')");
            sql.AppendLine("ORDER BY I.CATEGORY_CODE, MS.ItemCode");
            sql.AppendLine();
            // Provider item prices are taken unfiltered, while the combo-price query after it
            // drops items with a null or empty NAME1.
            sql.AppendLine("select S.[NAME] ServiceProvider, I.NAME1 ItemName, SP.PRICE ProviderPrice");
            sql.AppendLine("from [ITEM] I");
            sql.AppendLine("INNER JOIN [SERVICE_PROVIDER_ITEMPRICE] SP ON SP.ITEM_CODE = I.ITEM_CODE");
            sql.AppendLine("INNER JOIN [SERVICE_PROVIDER] S ON S.SPROVIDER_CODE = SP.SPROVIDER_CODE");
            sql.AppendLine();
            sql.AppendLine("select S.[NAME] ServiceProvider, I.NAME1 ItemName, SP.PRICE ProviderPrice");
            sql.AppendLine("from [ITEM] I");
            sql.AppendLine("INNER JOIN [SERVICE_PROVIDER_COMBOPRICE] SP ON SP.ITEM_CODE = I.ITEM_CODE");
            sql.AppendLine("INNER JOIN [SERVICE_PROVIDER] S ON S.SPROVIDER_CODE = SP.SPROVIDER_CODE");
            sql.AppendLine("WHERE I.NAME1 IS NOT NULL AND I.NAME1 != ''");
            sql.AppendLine();
            // Returns two columns both called NAME (provider and size).
            sql.AppendLine("select S.NAME ,I.NAME1 ItemName ,BD.NAME ,SPS.PRICE Price");
            sql.AppendLine("from [SERVICE_PROVIDER_ITEMSIZEPRICE] SPS");
            sql.AppendLine("INNER JOIN [ITEM] I ON I.ITEM_CODE = SPS.ITEM_CODE");
            sql.AppendLine("INNER JOIN [SERVICE_PROVIDER] S ON S.SPROVIDER_CODE = SPS.SPROVIDER_CODE");
            sql.AppendLine("INNER JOIN [BAS_D] BD ON BD.BASH_CODE+CONVERT(varchar,BD.BASD_CODE) = SPS.BAS_MS");

            // Table indexes follow statement order, so adding or reordering a SELECT shifts every
            // name assigned below.
            clsDBProcess.DBSelect(sql.ToString(), ds);
            // These names travel with the DataSet into ExportXLS.
            ds.Tables[0].TableName = "Category";
            ds.Tables[1].TableName = "Items";
            ds.Tables[2].TableName = "Sizes";
            ds.Tables[3].TableName = "Item Service Provider Prices";
            ds.Tables[4].TableName = "ComboItemServiceProviderPrice";
            ds.Tables[5].TableName = "Size Service Provider Price";

            // When the template is missing, the handler ends without exporting and without any
            // message.
            string tempPath = Application.StartupPath + @"\Template\Menu.xlsx";
            try
            {
                if (File.Exists(tempPath)) //check if the template exists
                {
                    //create new file
                    string NewPath = Application.StartupPath + @"\Menu" + DateTime.Now.ToString("yyyyMMdd") + ".xlsx";

                    //copy the template to new file
                    File.Copy(tempPath, NewPath, true);

                    // ExportXLS receives the copied file in the startup folder as its source and
                    // the desktop path as its target.
                    ExcelHelper excel = new ExcelHelper();

                    //------ Process 1 --------
                    Thread th = new Thread(delegate ()
                    {
                        // Runs off the UI thread, so the click handler returns as soon as the
                        // thread starts.
                        Program.fwait.FN_Show();//show loading progress 
                        // The desktop file name is Menu plus the date as yyyyMMdd, and it is
                        // rebuilt here with the same format as the copied file.
                        if (excel.ExportXLS(NewPath, Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\Menu" + DateTime.Now.ToString("yyyyMMdd") + ".xlsx", ds, true))
                        {
                            // Message texts come from config keys 6207 and 6208; {0} is replaced
                            // with the desktop folder and {1} with the file name.
                            using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("6207"), (clsConfig.getmsg("6208").Replace("{0}", Environment.GetFolderPath(Environment.SpecialFolder.Desktop)).Replace("{1}", "Menu" + DateTime.Now.ToString("yyyyMMdd") + ".xlsx"))))
                            {
                                msg.ShowDialog();
                            }
                        }
                        // The wait form is hidden whether ExportXLS returned true or false.
                        Program.fwait.Hide();//close the progress
                    });
                    // A background thread does not keep the process alive if the application
                    // closes during the export.
                    th.IsBackground = true;
                    th.Start();
                    //------ Process 1 --------

                }
            }
            catch (Exception ex)
            {
                // Covers the template check, the file copy and starting the thread; the queries
                // above run before this block.
                PME_Common.ShowMessageDialog(ex.Message);
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Returns the value as text, or null when the column is absent or the value is null, empty
        /// or whitespace; DBNull gives an empty string from ToString, so it also yields null.
        /// </summary>
        private string GetRowValue(DataRow row, string column)
        {
            if (row.Table.Columns.Contains(column))
            {
                if (!string.IsNullOrWhiteSpace(row[column]?.ToString()))
                {
                    return row[column]?.ToString();
                }
            }

            return null;
        }

        /// <summary>
        /// Rebuilds the size grid for the current ItemCode from dtSizes, giving each row a hosted
        /// provider-price combo box.
        /// </summary>
        private void LoadItemSizes()
        {
            // Leaves the grid as it is when there are no sizes or no item is selected.
            if (dtSizes.Rows.Count == 0 || string.IsNullOrWhiteSpace(ItemCode))
                return;

            // The buffer is emptied with the rows so it holds only the hosted controls of the rows
            // built below.
            _menuSizeGridControlsBuffer.Clear();
            // Count 1 keeps the header row and removes every data row.
            grdSize.Rows.Count = 1;
            // Drawing and layout stay off during the bulk add and are turned back on after the
            // loop.
            grdSize.Redraw = false;
            grdSize.SuspendLayout();

            // Breakfast, Lunch and Dinner are hidden, although PopulateRow still fills them.
            grdSize.Cols["Breakfast"].Visible = false;
            grdSize.Cols["Lunch"].Visible = false;
            grdSize.Cols["Dinner"].Visible = false;
            // Active sizes come first, then each group is ordered by SortCode.
            var rows = dtSizes.Select("ITEM_CODE = '" + ItemCode + "'", "Active DESC, SortCode");
            // Queried once per load and shared by every row's combo box.
            var dtSP = GetServiceProvidersWithItemSizes();
            foreach (DataRow dr in rows)
            {
                var row = grdSize.Rows.Add();
                PopulateRow(row, dr, dtSP);
            }
            grdSize.Redraw = true;
            grdSize.ResumeLayout();
        }

        /// <summary>
        /// Copies one size record into a grid row, formatting numeric fields with PriceFormat and
        /// attaching the provider combo box.
        /// </summary>
        private void PopulateRow(Row row, DataRow dr, DataTable dtProviders)
        {
            var price = dr["Price"]?.ToString();
            var sizeCode = dr["SizeCode"]?.ToString();
            var name = dr["Name"]?.ToString();
            // Only the text "1" counts as active; any other value gives false.
            var active = dr["Active"].ToString() == "1";
            var price1 = dr["Price"]?.ToString();
            var price2 = dr["DineIn"]?.ToString();
            var price3 = dr["QServe"]?.ToString();
            var price4 = dr["Delivery"]?.ToString();
            var price5 = dr["DriveThru"]?.ToString();
            var price6 = dr["Breakfast"]?.ToString();
            var price7 = dr["Lunch"]?.ToString();
            var price8 = dr["Dinner"]?.ToString();
            var cost = dr["Cost"]?.ToString();
            // Read as a float; the false argument is passed through to str2float unchanged.
            double ConsumeQty = clsUtil.str2float(dr["ConsumeQty"], false);

            var barcode = dr["BARCODE"].ToString();
            var pluDept = dr["PLU_DEPARTMENT"].ToString();
            var pluCode = dr["PLU_ITEMCODE"].ToString();
            var clientAppPrice = dr["ClientAppPrice"].ToString();
            var clientAppTakeOutPrice = dr["ClientAppTakeOutPrice"].ToString();
            var clientAppDeliveryPrice = dr["ClientAppDeliveryPrice"].ToString();

            var pointPrice = dr["PointPrice"].ToString();

            var clientAppPointPrice = dr["ClientAppPointPrice"].ToString();
            bool pointChk = Models.CSharp.StringExtensions.ToBool(dr["PointApplied"].ToString());
            var pointReward = dr["Points"].ToString();
            var clientAppReward = dr["ClientAppPoints"].ToString();

            var MenuTreeIntegrationCode = dr["MenuTreeIntegrationCode"].ToString();
            var complimentary = dr["Complimentary"].ToString();
            bool chkshowInWelnetec = Models.CSharp.StringExtensions.ToBool(dr["ShowInWelnetec"].ToString());

            // Column 0 holds the active flag.
            row[0] = active;
            row["MenuTreeIntegrationCode"] = MenuTreeIntegrationCode;
            row["Size"] = name;
            // Prices go through str2float before formatting, so every price cell shows the same
            // PriceFormat.
            row["Price"] = clsUtil.str2float(price1).ToString(PME_Common.PriceFormat);
            row["DineIn"] = clsUtil.str2float(price2).ToString(PME_Common.PriceFormat);
            row["QServe"] = clsUtil.str2float(price3).ToString(PME_Common.PriceFormat);
            row["Delivery"] = clsUtil.str2float(price4).ToString(PME_Common.PriceFormat);
            row["DriveThru"] = clsUtil.str2float(price5).ToString(PME_Common.PriceFormat);
            row["Breakfast"] = clsUtil.str2float(price6).ToString(PME_Common.PriceFormat);
            row["Lunch"] = clsUtil.str2float(price7).ToString(PME_Common.PriceFormat);
            row["Dinner"] = clsUtil.str2float(price8).ToString(PME_Common.PriceFormat);
            row["Cost"] = clsUtil.str2float(cost).ToString(PME_Common.PriceFormat);
            row["QtyConsume"] = ConsumeQty.ToString(PME_Common.PriceFormat);
            row["Complimentary"] = complimentary == "1";
            // The combo box is hosted at this row's index in the ServiceProviderPrice column, and
            // it receives the size's base price.
            row["ServiceProviderPrice"] = new HostedControl(grdSize, CreateComboBox(sizeCode, price, dtProviders), row.Index, this.grdSize.Cols.IndexOf("ServiceProviderPrice"));
            row["BARCODE"] = barcode;
            row["PLU_DEPARTMENT"] = pluDept;
            row["PLU_ITEMCODE"] = pluCode;
            row["ClientAppPrice"] = clsUtil.str2float(clientAppPrice).ToString(PME_Common.PriceFormat);
            row["ClientAppTakeOutPrice"] = clsUtil.str2float(clientAppTakeOutPrice).ToString(PME_Common.PriceFormat);
            row["ClientAppDeliveryPrice"] = clsUtil.str2float(clientAppDeliveryPrice).ToString(PME_Common.PriceFormat);
            row["PointPrice"] = clsUtil.str2float(pointPrice).ToString(PME_Common.PriceFormat);
            row["ClientAppPointPrice"] = clsUtil.str2float(clientAppPointPrice).ToString(PME_Common.PriceFormat);
            row["PointApplied"] = pointChk;
            row["PointReward"] = clsUtil.str2float(pointReward).ToString(PME_Common.PriceFormat);
            row["ClientAppPointsReward"] = clsUtil.str2float(clientAppReward).ToString(PME_Common.PriceFormat);
            row["ShowInWelnetec"] = chkshowInWelnetec;
            // Recorded so the hosted controls of all rows stay reachable through the buffer.
            this._menuSizeGridControlsBuffer.Add(row["ServiceProviderPrice"] as HostedControl);
            // UserData keeps the source DataRow so later code can read the original record from
            // the grid row.
            row.UserData = dr;

        }

        /// <summary>
        /// Builds a drop-down list whose drop-down panel lists service providers and their prices
        /// for one size of the current item.
        /// </summary>
        private Control CreateComboBox(string sizeCode, string price, DataTable dtProviders)
        {
            var cmb = new RichComboBox();

            cmb.AllowResizeDropDown = false;
            cmb.DisplayMember = "Name";
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb.DropDownSizeMode = RichComboBox.SizeMode.AdjustToDesigned;
            cmb.Font = new Font("Tahoma", (float)12.5);

            // CopyToDataTable throws on an empty sequence, so a size with no provider rows gets an
            // empty clone with the same columns.
            var sizeRows = dtProviders.Rows.OfType<DataRow>().Where(x => x["SizeCode"]?.ToString() == sizeCode);
            var sizeTable = sizeRows.Any() ? sizeRows.CopyToDataTable() : dtProviders.Clone();
            // The panel gets the filtered providers, the item and size codes, the base price as a
            // float, and TextFocus_Click for its text boxes.
            cmb.DropDownControl = new POPs.OPERATING.Settings.UserControls.SelectServiceProvider(sizeTable, cmb, new POPs.OPERATING.Settings.UserControls.SelectServiceProvider.ItemSizeInputData(this.ItemCode, sizeCode), clsUtil.str2float(price), TextFocus_Click);
            // Each time the list opens, it is validated and the first text field gets focus.
            cmb.DropDown += (a, b) =>
            {
                ValidateRichComboBox(cmb);
                FocusFirstTextField(cmb);
            };
            return cmb;
        }
        /// <summary>
        /// Builds every pairing of an MS size and a non-hidden provider, crosses it with the item,
        /// and outer-joins the saved size prices; SEL is 1 where a price exists. For example, 3
        /// sizes and 2 providers give 6 rows for the item, with a saved price or 0.
        /// </summary>
        private DataTable GetServiceProvidersWithItemSizes()
        {
            var data = new DataTable();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT SP.SPROVIDER_CODE ,SP.NAME AS NAME,ITS.SizeCode as SizeCode");
            sql.AppendLine("INTO #SPandSizes");
            sql.AppendLine("FROM (SELECT BASH_CODE+CAST(BASD_CODE as varchar) AS SizeCode FROM BAS_D where BASH_CODE='MS') ITS");
            sql.AppendLine("CROSS JOIN SERVICE_PROVIDER SP");
            sql.AppendLine("where SP.HIDE = 0");
            sql.AppendLine("");
            sql.AppendLine("select DISTINCT CASE WHEN IP.PRICE IS NULL THEN 0 ELSE 1 END AS SEL, SPS.SPROVIDER_CODE, SPS.NAME, ISNULL(IP.PRICE, 0) AS PRICE, I.ITEM_CODE AS ITEM_CODE, SPS.SizeCode");
            sql.AppendLine("FROM #SPandSizes SPS");
            sql.AppendLine("CROSS JOIN ITEM I");
            sql.AppendLine("FULL OUTER JOIN SERVICE_PROVIDER_ITEMSIZEPRICE IP ON IP.SPROVIDER_CODE = SPS.SPROVIDER_CODE AND IP.BAS_MS = SPS.SizeCode AND IP.ITEM_CODE = I.ITEM_CODE");
            // Single quotes in ItemCode are doubled before being placed in the SQL text; the
            // filter also removes outer-join rows with no item.
            sql.AppendLine("WHERE I.ITEM_CODE = '" + ItemCode?.Replace("'", "''") + "'");
            sql.AppendLine("order by I.ITEM_CODE");

            clsDBProcess.DBSelect(sql.ToString(), data, true, true);

            return data;
        }

        #endregion


        /// <summary>
        /// Records the focused box; closes the open drop-down when focus moves outside it,
        /// otherwise subscribes its TextChanged, and points the virtual keyboard at the box.
        /// </summary>
        private void TextFocus_Click(object sender, EventArgs e)
        {
            var tb = sender as TextBox;
            LastFocusedTextBox = tb;

            // With no open drop-down the check short-circuits to the else branch, so
            // IsRichComboBoxTextBox never runs with a null LastActiveRcb.
            if (LastActiveRcb != null && !IsRichComboBoxTextBox(tb))
            {
                LastActiveRcb.HideDropDown();
                LastActiveRcb = null;
            }
            else
            {
                // Each call adds another subscription, and the handler sets the checkbox from the
                // current text, so repeated runs give the same result.
                tb.TextChanged += TextBox_TextChanged;
            }

            // Keeps the virtual keyboard typing into the box that last got focus.
            if (KeyboardForm != null)
            {
                KeyboardForm.pbVirtualKeyboard1.FocusedTextBox = tb;
            }
        }

        /// <summary>
        /// Checks the checkbox in column 0 of the box's row when its number is above zero after
        /// removing '.' and ',', e.g. "0.00" becomes "000", which is 0 and unchecks it; "1.50"
        /// becomes "150" and checks it.
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs args)
        {
            var tb = sender as TextBox;
            TableLayoutPanel tableLayoutPanel = tb.Parent as TableLayoutPanel;

            if (tableLayoutPanel != null)
            {
                // Assumes column 0 of that row holds a CheckBox.
                var chkbox = tableLayoutPanel.GetControlFromPosition(0, tableLayoutPanel.GetRow(tb)) as CheckBox;
                chkbox.Checked = clsUtil.str2int32(tb.Text.Replace(".", "").Replace(",", "")) > 0;

            }
        }

        /// <summary>
        /// Walks up the parent chain until it reaches the open drop-down's panel (true) or runs out
        /// of parents (false).
        /// </summary>
        private bool IsRichComboBoxTextBox(Control textBox)
        {
            if (textBox.Parent == LastActiveRcb.DropDownControl)
                return true;
            if (textBox.Parent != null)
                return IsRichComboBoxTextBox(textBox.Parent);
            return false;
        }
        #region Click event

        /// <summary>
        /// Click event of New Size
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewSize_Click(object sender, EventArgs e)
        {
            try
            {
                // Moves focus to the grid before the size rows are saved.
                grdSize.Focus();

                if (!string.IsNullOrEmpty(ItemCode))
                {
                    // The current item's sizes are saved before the size dialog opens.
                    var sqlUpdate = InsertMenuSizes(ItemCode, null);
                    clsDBProcess.DBExec(sqlUpdate, true, false);
                }

                using (var frm = new F_SEL_SIZE(new string[] { "btnSelect" }))
                {
                    frm.ShowDialog();

                    // Sizes and weights are reloaded after the dialog closes, whatever was chosen
                    // in it.
                    LoadSizes();

                    LoadItemSizes();
                    LoadWeights();
                    LoadItemWeights();
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, and no message is shown to the user.
                clsUtil.L4NLogger.AppendLog("Error in Saving Menu Sizes", Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Click event of Size
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSize_Click(object sender, EventArgs e)
        {
            // A negative row means no item is selected.
            if (grdItem.Row < 0)
                return;

            // The item code is read from the DataRow stored in the selected grid row's UserData.
            var itemCode = ((DataRow)grdItem.Rows[grdItem.Row].UserData)["ITEM_CODE"].ToString();
            if (!String.IsNullOrEmpty(itemCode))
                using (F_SET_MENU_SIZING frm = new F_SET_MENU_SIZING(itemCode))
                {
                    frm.ShowDialog();
                }

        }

        /// <summary>
        /// Details of Mobile Menu Config
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMobileDetails_Click(object sender, EventArgs e)
        {
            if (grdItem.Row < 0)
                return;

            // Maps dialog controls to ITEM columns by name so F_SET_DESC can read and write the
            // selected item's mobile fields.
            CommonDesc commDesc = new CommonDesc();
            commDesc.TableName = "ITEM";
            commDesc.IDCol = "ITEM_CODE";
            commDesc.IDVal = ((DataRow)grdItem.Rows[grdItem.Row].UserData)["ITEM_CODE"].ToString();
            commDesc.Controls = new DictionaryEntry[] { new DictionaryEntry("txtInput", "MobDesc"), new DictionaryEntry("txtInput2", "MobDesc2"), new DictionaryEntry("picImage", "MobImage"), new DictionaryEntry("chkSlideshow", "SlideShow") };
            // Read with a separate query; quotes in the item code are doubled before being placed
            // in the SQL text.
            commDesc.MobImageConfiguration = clsUtil.str2int32(clsDBProcess.DBSelect($"SELECT MobImageConfiguration FROM ITEM WHERE ITEM_CODE = '{((DataRow)grdItem.Rows[grdItem.Row].UserData)["ITEM_CODE"].ToString().Replace("'", "''")}'"));

            using (F_SET_DESC frm = new F_SET_DESC(commDesc))
            {
                frm.ShowDialog();
            }
        }

        #endregion
    }

}
