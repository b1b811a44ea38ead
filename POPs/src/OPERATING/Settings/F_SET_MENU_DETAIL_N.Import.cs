/*
 * Imports a menu workbook chosen by the user into the menu tables, one sheet at a time, in a fixed
 * order: categories, items, sizes, then service provider item, combo and size prices. The order
 * matters because each later sheet finds earlier rows by name: items need their category, item
 * sizes need both the item and the size entry, and provider prices need the item and size codes.
 * Each row becomes its own SQL batch run through clsDBProcess.DBExec. When a row already exists, a
 * shared ConflictManager asks the user whether to skip or overwrite it, and its choice is reset
 * between sheets. A single success flag collects failures, and the outcome decides whether the
 * form reloads or a failure dialog is shown.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models.CSharp;
using Models.Enum;
using Newtonsoft.Json;
using POPs.UTIL;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MENU_DETAIL_N : POSForm
	{
		
        #region Methods
		
        #region Method : Event
		
        /// <summary>
        /// Runs the whole import on the UI thread when the import button is clicked. Nothing is
        /// written unless a dialog result is OK, the file exists and its extension matches. Any
        /// exception thrown inside the try block, from reading the workbook or from any row, stops
        /// the import at that point and is shown as a plain message.
        /// </summary>
        private void btnImport_MouseClick(object sender, MouseEventArgs e)
        {
            // The filter only narrows what the dialog lists, so the extension is checked again
            // below.
            FileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            fileDialog.Filter = "Excel files (*.xlsx;*.xls)|*.xlsx;*.xls";
            DialogResult result = fileDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                // Guards against a path that no longer exists by the time the dialog closes. If
                // the check fails, the method returns without any message.
                if (File.Exists(fileDialog.FileName))
                {
                    string extension = Path.GetExtension(fileDialog.FileName);
                    // The comparison is case-sensitive, so a file whose extension is written in
                    // upper case, such as ".XLSX", passes the dialog filter but is silently
                    // ignored here.
                    if (extension == ".xls" || extension == ".xlsx")
                    {
                        try
                        {
                            // Holds the clipped length of the name read from the current row. It
                            // is reused by every sheet loop, and each loop assigns it before
                            // reading it.
                            int? rowCount = 0;
                            // The wait indicator is hidden only on the success path, right before
                            // the result message is shown.
                            PME_Common.ShowPleaseWait();
                            ExcelHelper excelHelper = new ExcelHelper();
                            // Each sheet comes back as a DataTable, and the loops below pick
                            // sheets by TableName. If the workbook yields no tables, the method
                            // ends with no message.
                            DataTable[] tables = excelHelper.ReadExcel(fileDialog.FileName);
                            if (tables.Length > 0)
                            {
                                // Starts true and is only ever set to false. A failed row clears
                                // it, but later rows and sheets still run, so the final dialog
                                // reports whether any batch failed, not which one.
                                bool success = true;
                                // One instance is shared by all six sheet loops. Its remembered
                                // bulk choice, Skip All or Overwrite All, lets later conflicts in
                                // the same sheet be settled without asking again.
                                ConflictManager conflicts = new ConflictManager();
                                // Sheets are matched by a case-insensitive substring of their
                                // name, and any sheet whose name contains "filter" is excluded.
                                // Only the first match is used, so a second sheet named like
                                // "Category 2" would be ignored.
                                var catTable = tables.Cast<DataTable>().Where(m => m.TableName.ToLower().Contains("category") && !m.TableName.ToLower().Contains("filter")).FirstOrDefault();

                                // Every category row becomes a separate batch. A blank name is
                                // skipped, an existing name goes to the conflict handling, and a
                                // new name is inserted.
                                foreach (DataRow dr in catTable.Rows)
                                {
                                    #region Category Insert
                                    string command;
                                    StringBuilder sbQuery = new StringBuilder();
                                    // The batch variables are declared at the head of the string.
                                    // The repository SQL appended later runs in the same batch and
                                    // can refer to them.
                                    sbQuery.AppendLine("DECLARE @CategoryCode varchar(10);");
                                    sbQuery.AppendLine("DECLARE @MenuGroupCode varchar(10);");
                                    sbQuery.AppendLine("DECLARE @MAXITEMCODE varchar(10);");
                                    sbQuery.AppendLine("DECLARE @LocX INT;");
                                    sbQuery.AppendLine("DECLARE @LocY INT;");
                                    sbQuery.AppendLine("DECLARE @LocZ INT;");
                                    // The name is clipped to at most 64 characters. For example, a
                                    // 70-character name gives 64, while "Soups" gives 5. A blank
                                    // name gives 0, and the next check skips that row.
                                    rowCount = GetRowValue(dr, "Category Name").Length < 64 ? GetRowValue(dr, "Category Name").Length : 64;
                                    if (rowCount != 0 && rowCount != null)
                                    {
                                        // Clipping happens before single quotes are doubled, so
                                        // the escaped text can be longer than 64. For example,
                                        // "Chef's Specials" becomes "Chef''s Specials".
                                        string CategoryName = GetRowValue(dr, "Category Name").Substring(0, (int) rowCount).Replace("'", "''");
                                        string welnetecEnName = GetRowValue(dr, "Welnetec Category Name(En)");
                                        string welnetecArName = GetRowValue(dr, "Welnetec Category Name(Ar)");
                                        // This flag is stored as an integer and written into both
                                        // the update and the menu group SQL.
                                        int showInWelnetec = clsUtil.str2int32(GetRowValue(dr, "Show In Welnetec"));

                                        // added on Apr 7 2019 for autogenerate update query in conflict

                                        string UpdateCategoryQuery()
                                        {
                                            // A local function that captures the row's name
                                            // values. It is only called on a conflict, to un-hide
                                            // an existing category and refresh its menu group's
                                            // integration names and flag. Both UPDATEs run in one
                                            // batch.
                                            StringBuilder QueryBuilder = new StringBuilder();  
                                            QueryBuilder.AppendLine("UPDATE ITEM_CATEGORY");
                                            QueryBuilder.AppendLine("SET HIDE = 0");
                                            // CategoryName is already quote-escaped, so it can sit
                                            // between N' and ' directly. The N prefix keeps
                                            // non-Latin text such as Arabic intact.
                                            QueryBuilder.AppendLine("WHERE CATEGORY_NAME = N'" + CategoryName + "'");
                                            QueryBuilder.AppendLine("UPDATE MENU_GROUP");
                                            // The two integration names are kept raw in the row
                                            // locals because they are also passed unescaped to
                                            // InsertMenuGroup. They are escaped here only, and the
                                            // ?. operator leaves a null name as empty text in the
                                            // formatted string.
                                            QueryBuilder.AppendLine(string.Format("SET ShowInWelnetecIntegration='{0}', WelnetecMenuAr=N'{1}', WelnetecMenuEn=N'{2}' ", showInWelnetec, welnetecArName?.Replace("'", "''"), welnetecEnName?.Replace("'", "''")));
                                            QueryBuilder.AppendLine("WHERE NAME1=N'" + CategoryName + "'");
                                            return QueryBuilder.ToString();
                                        }

                                        // Checked before any SQL is built, so the user can be
                                        // asked about a conflict before the insert batch runs.
                                        bool isCategoryExist = DorteRel.Repositories.CategoryRepository.IsCategoryExists(CategoryName);

                                        if (isCategoryExist)
                                        {
                                            // When no bulk choice is in force yet, the user is
                                            // asked for this category.
                                            if (!conflicts.IsSkipAllOrOverwrtieAllSelected())
                                            {
                                                // The prompt text comes from the message catalogue
                                                // through clsConfig.getmsg, with the category name
                                                // placed into it.
                                                ConflictOptionsEnum selectedOption =  conflicts.ShowConflictMessage(string.Format(clsConfig.getmsg("7337"), CategoryName));

                                                // Every listed choice ends the row with continue, so
                                                // a category that is asked about is never passed to
                                                // the insert batch below. Overwrite and Overwrite
                                                // All first run the update.
                                                switch (selectedOption)
                                                {
                                                    case ConflictOptionsEnum.SkipAll: continue;
                                                    case ConflictOptionsEnum.Skip: continue;
                                                    case ConflictOptionsEnum.OverwriteAll: clsDBProcess.DBExec(UpdateCategoryQuery()); continue;
                                                    case ConflictOptionsEnum.Overwrite: clsDBProcess.DBExec(UpdateCategoryQuery()); continue;
                                                }
                                            }
                                            else if (conflicts.LastSelection == ConflictOptionsEnum.OverwriteAll)
                                            {
                                                // Under a remembered Overwrite All, this branch
                                                // updates the category. Under a remembered skip,
                                                // nothing runs here. In both cases there is no
                                                // continue, so the row goes on to the insert batch
                                                // below, whose IF guard skips the category insert
                                                // because the name already exists.
                                                clsDBProcess.DBExec(UpdateCategoryQuery());
                                            }
                                        }

                                        // This SQL-side guard makes the insert a no-op when the
                                        // name already exists, so running the batch for an
                                        // existing category does not create a duplicate.
                                        sbQuery.AppendLine("IF (SELECT COUNT(*) FROM ITEM_CATEGORY WHERE CATEGORY_NAME=N'" + CategoryName + "') = 0 ");
                                        sbQuery.AppendLine("BEGIN ");
                                        sbQuery.AppendLine();
                                        // The next code is the current maximum plus one, with
                                        // '9999' left out of the maximum. For example, with codes
                                        // 1001 to 1005 and 9999 in use, the new code is 1006. With
                                        // no codes but 9999, ISNULL gives '1000' and the new code
                                        // is 1001.
                                        sbQuery.AppendLine("SELECT @CategoryCode = ISNULL(MAX(CATEGORY_CODE),'1000')+1 FROM ITEM_CATEGORY WHERE CATEGORY_CODE!='9999'");
                                        sbQuery.AppendLine();
                                        sbQuery.AppendLine("INSERT INTO ITEM_CATEGORY(CATEGORY_CODE,CATEGORY_NAME,HIDE,CATEGORY_TYPE,REG_EMPCODE,REG_DATE) ");
                                        // New categories are stored visible (HIDE '0') and with
                                        // type 'S', and they are stamped with the logged-in
                                        // employee number and the server time.
                                        sbQuery.AppendLine("VALUES (@CategoryCode,N'" + CategoryName + "','0','S','" + clsUtil.getempno() + "',GETDATE()) ");

                                        sbQuery.AppendLine("END ");
                                        sbQuery.AppendLine();

                                        
                                        // The repository's menu group SQL is appended after the IF
                                        // block, so it is part of the batch whether or not the
                                        // category was inserted.
                                        sbQuery.AppendLine(DorteRel.Repositories.SettingsRepository.InsertMenuGroup(CategoryName, welnetecEnName, welnetecArName, showInWelnetec));
                                        sbQuery.AppendLine();

                                        command = sbQuery.ToString();

                                        // A nonzero result from DBExec counts as a failure. The
                                        // loop still goes on to the next row.
                                        if (clsDBProcess.DBExec(command) != 0)
                                        {
                                            success = false;
                                        }

                                    }

                                    #endregion
                                }

                                // Called between sheets, so the item sheet starts with no bulk
                                // conflict choice carried over from the category sheet.
                                conflicts.ResetSelection();

                                // Matches a sheet whose name contains "items". Names containing
                                // "service" or "filter" are excluded, so a provider price sheet
                                // with "items" in its name is not picked here.
                                var itemTable = tables.Cast<DataTable>().Where(m => m.TableName.ToLower().Contains("items") && !m.TableName.ToLower().Contains("service") && !m.TableName.ToLower().Contains("filter")).FirstOrDefault();

                                // For each item row: read and normalise the values, settle a
                                // conflict if the item exists, and otherwise insert it together
                                // with its item group and kitchen printer rows.
                                foreach (DataRow dr in itemTable.Rows)
                                {
                                    #region Item Insert
                                    string command;
                                    StringBuilder sbQuery = new StringBuilder();
                                    // Same batch variables as the category batch. Only
                                    // @CategoryCode and @MAXITEMCODE are set by the SQL built
                                    // below.
                                    sbQuery.AppendLine("DECLARE @CategoryCode varchar(10);");
                                    sbQuery.AppendLine("DECLARE @MenuGroupCode varchar(10);");
                                    sbQuery.AppendLine("DECLARE @MAXITEMCODE varchar(10);");
                                    sbQuery.AppendLine("DECLARE @LocX INT;");
                                    sbQuery.AppendLine("DECLARE @LocY INT;");
                                    sbQuery.AppendLine("DECLARE @LocZ INT;");
                                    string CategoryName;
                                    string secondaryName;
                                    string unit;
                                    double cost;
                                    double price;
                                    double dineInPrice;
                                    double qServePrice;
                                    double deliveryPrice;
                                    double driveThruPrice;
                                    double clientAppPrice;
                                    double clientAppTakeout;
                                    double clientAppDelivery;
                                    string barcode;
                                    string pluDepartment;
                                    string pluItemCode;
                                    double comboPrice;
                                    string calories;
                                    string userDefinedTypeCode;
                                    string subCategory;
                                    int pointApplied;
                                    double pointReward;
                                    double clientAppPointReward;
                                    double pointPrice;
                                    double clientAppPointPrice;
                                    string welnetecEnName;
                                    string welnetecArName;
                                    string WelnetecImgUrl;
                                    int showInWelnetec;
                                    // This value goes into the SQL text as returned, with no added
                                    // quotes, both in the update and in the insert.
                                    string IntegrationCode = DorteRel.Helper.Util.GetValueOrNULL(GetRowValue(dr, "MenuTree Integration Code"), true);

                                    // The item name is clipped to 64 characters the same way as
                                    // category names. Unlike the category loop, it is clipped and
                                    // escaped before the blank check, because UpdateItemQuery
                                    // captures ItemName.
                                    rowCount = GetRowValue(dr, "Item Name").Length < 64 ? GetRowValue(dr, "Item Name").Length : 64;
                                    // Substring with length 0 gives an empty name, which the check
                                    // below then rejects.
                                    string ItemName = GetRowValue(dr, "Item Name").Substring(0, (int) rowCount).Replace("'", "''");
                                    string UpdateItemQuery()
                                    {
                                        // A local function that captures this row's locals. C#
                                        // only lets it be called after all of them are definitely
                                        // assigned, which is why the calls come after the
                                        // assignments below. It builds one batch that looks up the
                                        // category code and then rewrites every imported column of
                                        // the item with the same NAME1.
                                        StringBuilder QueryBuilder = new StringBuilder();                                            
                                        QueryBuilder.AppendLine("DECLARE @CategoryCode nvarchar(4);");
                                        QueryBuilder.AppendLine();
                                        // If no category has that name, @CategoryCode stays NULL.
                                        QueryBuilder.AppendLine("SELECT @CategoryCode = CATEGORY_CODE FROM ITEM_CATEGORY WHERE CATEGORY_NAME=N'" + CategoryName + "'");
                                        QueryBuilder.AppendLine();
                                        QueryBuilder.AppendLine("UPDATE ITEM SET");
                                        // Numbers are formatted with the current culture and
                                        // quoted, so SQL Server converts the text to the column
                                        // type.
                                        QueryBuilder.AppendLine(string.Format("    COST = '{0}'", cost));                                            
                                        // secondaryName already carries whatever quoting
                                        // GetValueOrNULL produced, so it is appended with no
                                        // quotes of its own.
                                        QueryBuilder.AppendLine("  , NAME2 = " + secondaryName);
                                        QueryBuilder.AppendLine(string.Format("  , PRICE = '{0}'", price));
                                        QueryBuilder.AppendLine("  , UNIT = " + DorteRel.Helper.Util.GetValueOrNULL(unit));
                                        QueryBuilder.AppendLine(string.Format("  , DINEINPRICE = '{0}'", dineInPrice));
                                        QueryBuilder.AppendLine(string.Format("  , QSERVEPRICE = '{0}'", qServePrice));
                                        QueryBuilder.AppendLine(string.Format("  , DELIVERYPRICE = '{0}'", deliveryPrice));
                                        QueryBuilder.AppendLine(string.Format("  , DRIVETHRUPRICE = '{0}'", driveThruPrice));
                                        QueryBuilder.AppendLine(string.Format("  , CLIENTAPPPRICE = '{0}'", clientAppPrice));
                                        QueryBuilder.AppendLine(string.Format("  , CLIENTAPPTAKEOUTPRICE = '{0}'", clientAppTakeout));
                                        QueryBuilder.AppendLine(string.Format("  , CLIENTAPPDELIVERYPRICE = '{0}'", clientAppDelivery));
                                        QueryBuilder.AppendLine("  , BARCODE = " + DorteRel.Helper.Util.GetValueOrNULL(barcode));
                                        // Item PLU codes are only used when there is no barcode. A
                                        // blank barcode writes the sheet's PLU values, and a
                                        // barcode clears both PLU columns to NULL.
                                        if (string.IsNullOrWhiteSpace(barcode))
                                        {
                                            QueryBuilder.AppendLine("  , PLU_DEPARTMENT = " + pluDepartment);
                                            QueryBuilder.AppendLine("  , PLU_ITEMCODE = " + pluItemCode);
                                        }
                                        else
                                        {
                                            QueryBuilder.AppendLine("  , PLU_DEPARTMENT = NULL");
                                            QueryBuilder.AppendLine("  , PLU_ITEMCODE = NULL");
                                        }
                                        QueryBuilder.AppendLine(string.Format("  , ComboPrice = '{0}'", comboPrice));
                                        QueryBuilder.AppendLine("  , HIDE = 0");
                                        QueryBuilder.AppendLine("  , Calories=" + calories);
                                        QueryBuilder.AppendLine("  , ACCOUNT_CODE=" + DorteRel.Helper.Util.GetValueOrNULL(userDefinedTypeCode));
                                        // A NULL @CategoryCode makes the comparison unknown, so
                                        // CASE falls to ELSE and keeps the item's current
                                        // category. The category only changes when the named
                                        // category exists.
                                        QueryBuilder.AppendLine("  , CATEGORY_CODE = CASE WHEN @CategoryCode!='' THEN @CategoryCode ELSE CATEGORY_CODE END");
                                        QueryBuilder.AppendLine("  , SUBLEVEL_CODE = " + DorteRel.Helper.Util.GetValueOrNULL(subCategory));
                                        QueryBuilder.AppendLine(string.Format("  , POINTPRICE = '{0}'", pointPrice));
                                        QueryBuilder.AppendLine(string.Format("  , ClientAppPointPrice = '{0}'", clientAppPointPrice));
                                        QueryBuilder.AppendLine(string.Format("  , POINTCHK = '{0}'", pointApplied));
                                        QueryBuilder.AppendLine(string.Format("  , POINTS = '{0}'", pointReward));
                                        QueryBuilder.AppendLine(string.Format("  , ClientAppPoints = '{0}'", clientAppPointReward));
                                        QueryBuilder.AppendLine("  , MenuTreeIntegrationCode = " + IntegrationCode);

                                        // These three values were quote-escaped when they were
                                        // read, so they are embedded directly.
                                        QueryBuilder.AppendLine("  , WelnetecEnName = N'" + welnetecEnName + "'");
                                        QueryBuilder.AppendLine("  , WelnetecArName = N'" + welnetecArName + "'");
                                        QueryBuilder.AppendLine("  , WelnetecImgUrl = N'" + WelnetecImgUrl + "'");
                                        QueryBuilder.AppendLine(string.Format("  , ShowInWelnetecIntegration = '{0}'", showInWelnetec));
                                        // The update matches by exact NAME1, so every item row
                                        // sharing that name is updated.
                                        QueryBuilder.AppendLine("WHERE NAME1 = N'" + ItemName + "'");                                      
                                        return QueryBuilder.ToString();
                                    }
                                    // A row with a blank item name is skipped entirely.
                                    if (rowCount != 0 && rowCount != null)
                                    {
                                        // A blank category name also skips the row.
                                        rowCount = GetRowValue(dr, "Category Name").Length < 64 ? GetRowValue(dr, "Category Name").Length : 64;
                                        if (rowCount != 0 && rowCount != null)
                                        {
                                            // The text is taken from the third column by position,
                                            // while its clipping length was measured on the
                                            // "Category Name" column. The sheet's third column is
                                            // therefore expected to be the category name, or
                                            // Substring may throw.
                                            CategoryName = dr[2].ToString().Substring(0, (int) rowCount).Replace("'", "''");
                                            // The secondary name goes to GetValueOrNULL with its
                                            // second argument true. The result is used as a
                                            // finished SQL fragment in NAME2.
                                            secondaryName = DorteRel.Helper.Util.GetValueOrNULL(GetRowValue(dr, "Item Secondary Name"), true);
                                            // The unit's name is turned into its code through the
                                            // configuration lookup, and the code, not the name, is
                                            // stored.
                                            unit = clsConfig.getunitCodeByName(GetRowValue(dr, "Unit"));
                                            cost = clsUtil.str2float(GetRowValue(dr, "Cost Price"));
                                            price = clsUtil.str2float(GetRowValue(dr, "Default Price"));
                                            // Each channel price falls back to the default price
                                            // unless its own value is above zero. For example,
                                            // Default 12.5 with Dine In "15" gives 15, while a
                                            // Dine In of "0" or a value str2float turns into zero
                                            // gives 12.5.
                                            dineInPrice = clsUtil.str2float(GetRowValue(dr, "Dine In Price")) > 0 ? clsUtil.str2float(GetRowValue(dr, "Dine In Price")) : price;
                                            qServePrice = clsUtil.str2float(GetRowValue(dr, "Take out Price")) > 0 ? clsUtil.str2float(GetRowValue(dr, "Take out Price")) : price;
                                            deliveryPrice = clsUtil.str2float(GetRowValue(dr, "Delivery Price")) > 0 ? clsUtil.str2float(GetRowValue(dr, "Delivery Price")) : price;
                                            driveThruPrice = clsUtil.str2float(GetRowValue(dr, "Drive-Thru Price")) > 0 ? clsUtil.str2float(GetRowValue(dr, "Drive-Thru Price")) : price;
                                            clientAppPrice = clsUtil.str2float(GetRowValue(dr, "Client App Price")) > 0 ? clsUtil.str2float(GetRowValue(dr, "Client App Price")) : price;
                                            clientAppTakeout = clsUtil.str2float(GetRowValue(dr, "Client App Take Out Price")) > 0 ? clsUtil.str2float(GetRowValue(dr, "Client App Take Out Price")) : price;
                                            clientAppDelivery = clsUtil.str2float(GetRowValue(dr, "Client App Delivery Price")) > 0 ? clsUtil.str2float(GetRowValue(dr, "Client App Delivery Price")) : price;
                                            barcode = GetRowValue(dr, "Barcode");
                                            pluDepartment = DorteRel.Helper.Util.GetValueOrNULL(GetRowValue(dr, "PLU Department"));
                                            pluItemCode = DorteRel.Helper.Util.GetValueOrNULL(GetRowValue(dr, "PLU Item Code"));
                                            // The combo price uses the same fallback, so an item
                                            // with no combo price gets its default price as the
                                            // combo price.
                                            comboPrice = clsUtil.str2float(GetRowValue(dr, "Combo Price")) > 0 ? clsUtil.str2float(GetRowValue(dr, "Combo Price")) : price;
                                            // A blank cell becomes the SQL keyword NULL, and
                                            // anything else becomes str2int32's integer as text.
                                            // For example, "250" gives 250. Either way it is
                                            // appended unquoted.
                                            calories = string.IsNullOrWhiteSpace(GetRowValue(dr, "Calories")) ? "NULL" : clsUtil.str2int32(GetRowValue(dr, "Calories")).ToString();
                                            userDefinedTypeCode = DorteRel.Repositories.ItemRepository.GetAccountCodeByUserDefinedTypeByName(GetRowValue(dr, "User Defined Type"));
                                            // The sub category is looked up, or created, under the
                                            // row's category before the item exists. It is
                                            // therefore created even when the item row is later
                                            // skipped.
                                            subCategory = DorteRel.Repositories.ItemRepository.GetOrInsertSubCategory(CategoryName, GetRowValue(dr, "Sub Category Name"));                                            
                                            // The cell is turned into a boolean and then into 1 or
                                            // 0 for the POINTCHK column.
                                            pointApplied = Convert.ToInt32(GetRowValue(dr, "Point Applied").ToBool());
                                            pointReward = clsUtil.str2float(GetRowValue(dr, "Point Reward"));
                                            clientAppPointReward = clsUtil.str2float(GetRowValue(dr, "Client App Point Reward"));
                                            pointPrice = clsUtil.str2float(GetRowValue(dr, "Point Price"));
                                            clientAppPointPrice = clsUtil.str2float(GetRowValue(dr, "Client App Point Price"));

                                            // The integration names and image URL have their
                                            // quotes doubled once here, and both the update and
                                            // the insert use these escaped values.
                                            welnetecEnName = GetRowValue(dr, "Welnetec Item Name(En)")?.Replace("'", "''");
                                            welnetecArName = GetRowValue(dr, "Welnetec Item Name(Ar)")?.Replace("'", "''");
                                            WelnetecImgUrl = GetRowValue(dr, "Welnetec Item ImgUrl")?.Replace("'", "''");
                                            showInWelnetec = clsUtil.str2int32(GetRowValue(dr, "Show In Welnetec"));

                                            // added on Apr 7 2019 for autogenerate update query in conflict
                                            bool isItemExist = DorteRel.Repositories.ItemRepository.IsItemExists(ItemName);

                                            // For items, every path through an existing name ends
                                            // with continue, so an existing item never reaches the
                                            // insert batch.
                                            if (isItemExist)
                                            {
                                                // With no bulk choice in force yet, the user is
                                                // asked. Each choice skips or updates this item and
                                                // then moves on.
                                                if (!conflicts.IsSkipAllOrOverwrtieAllSelected())
                                                {
                                                    ConflictOptionsEnum selectedOption = conflicts.ShowConflictMessage(string.Format(clsConfig.getmsg("7347"), ItemName));

                                                    switch (selectedOption)
                                                    {
                                                        case ConflictOptionsEnum.SkipAll: continue;
                                                        case ConflictOptionsEnum.Skip: continue;
                                                        case ConflictOptionsEnum.OverwriteAll: clsDBProcess.DBExec(UpdateItemQuery()); continue;
                                                        case ConflictOptionsEnum.Overwrite: clsDBProcess.DBExec(UpdateItemQuery()); continue;
                                                    }
                                                }
                                                else if (conflicts.LastSelection == ConflictOptionsEnum.OverwriteAll)
                                                {
                                                    // A remembered Overwrite All updates the item
                                                    // without asking again.
                                                    clsDBProcess.DBExec(UpdateItemQuery());
                                                    continue;
                                                }
                                                else
                                                {
                                                    // A remembered Skip All leaves the existing item
                                                    // untouched.
                                                    continue;
                                                }
                                            }

                                            // The same existence check is repeated in SQL, so the
                                            // batch cannot insert a second item with this name.
                                            sbQuery.AppendLine("IF (SELECT COUNT(*) FROM ITEM WHERE NAME1=N'" + ItemName + "') = 0 ");
                                            sbQuery.AppendLine("BEGIN");
                                            sbQuery.AppendLine();
                                            // A missing category makes the subquery NULL, so the
                                            // comparison is not true and the item is not inserted.
                                            // DBExec's result decides whether this counts as a
                                            // failure.
                                            sbQuery.AppendLine("IF (SELECT CATEGORY_CODE FROM ITEM_CATEGORY WHERE CATEGORY_NAME=N'" + CategoryName + "') != ''");
                                            sbQuery.AppendLine("BEGIN");
                                            sbQuery.AppendLine();

                                            // New item codes continue from the highest code with
                                            // '999999' left out. For example, with a maximum of
                                            // 100042 the next code is 100043, and an empty table
                                            // starts at 100001.
                                            sbQuery.AppendLine("SELECT @MAXITEMCODE = ISNULL(MAX(ITEM_CODE),'100000')+1 FROM ITEM WHERE ITEM_CODE!='999999'");
                                            // The category code is read again inside the batch, so
                                            // the new row uses the code the category has in the
                                            // database.
                                            sbQuery.AppendLine("SELECT @CategoryCode = CATEGORY_CODE FROM ITEM_CATEGORY WHERE CATEGORY_NAME=N'" + CategoryName + "'");
                                            // The column list and the VALUES list below are built
                                            // in matching order. Any column added or moved here
                                            // must be mirrored in the values.
                                            sbQuery.AppendLine("INSERT INTO ITEM (MenuTreeIntegrationCode,ITEM_CODE, CATEGORY_CODE, NAME1, NAME2,UNIT, ITEMTYPE, BARCODE, PRICE, COST, TaxId, TaxType");
                                            sbQuery.AppendLine(", USECHK, DISCOUNTCHK, POINTCHK, POINTS, WEIGHTCHK, TIMEPRICECHK, SUBPROCESS, IVCONVERT, SAFEIV, REG_EMPCODE, REG_DATE");
                                            sbQuery.AppendLine(", OPENCHK, HIDE, DINEINPRICE, QSERVEPRICE, DELIVERYPRICE, DRIVETHRUPRICE, COMPLIMENTARY, VoucherType, Voucher, ComboPrice, CLIENTAPPPRICE");
                                            sbQuery.AppendLine(", CLIENTAPPTAKEOUTPRICE, CLIENTAPPDELIVERYPRICE, Calories, ACCOUNT_CODE, SUBLEVEL_CODE, POINTPRICE, ClientAppPointPrice, ClientAppPoints, WelnetecEnName, WelnetecArName, ShowInWelnetecIntegration");
                                            // The PLU columns are only listed when there is no
                                            // barcode. The same condition adds their values below,
                                            // which keeps both lists the same length.
                                            if (string.IsNullOrWhiteSpace(barcode))
                                            {
                                                sbQuery.AppendLine(", PLU_DEPARTMENT, PLU_ITEMCODE");
                                            }                                            
                                            sbQuery.AppendLine(")");
                                            // IntegrationCode and secondaryName are SQL fragments
                                            // from GetValueOrNULL, so they are not quoted here.
                                            // ItemName was escaped when it was read.
                                            sbQuery.AppendLine("VALUES (" + IntegrationCode + ",@MAXITEMCODE,@CategoryCode,N'" + ItemName + "', " + secondaryName + ",");
                                            // ITEMTYPE is '0'. The barcode has its quotes doubled
                                            // here, and NULLIF/ISNULL turns a blank barcode into
                                            // an empty string instead of NULL.
                                            sbQuery.AppendLine(DorteRel.Helper.Util.GetValueOrNULL(unit) + ",'0',ISNULL(NULLIF('" + barcode?.Replace("'", "''") + "',''),''),'" + price + "','" + cost + "'," + DorteRel.Helper.Util.GetValueOrNULL(TaxId));
                                            sbQuery.AppendLine("," + DorteRel.Helper.Util.GetValueOrNULL(TaxType));
                                            // Discount, market price, open price, tax,
                                            // complimentary, voucher and kitchen printer values
                                            // come from form members that this loop does not set.
                                            // Every item imported in one run gets the same values
                                            // for them.
                                            sbQuery.AppendLine(",'0','" + DiscountApplied + "','" + pointApplied + "','" + pointReward + "','0','" + MarketPrice + "','X',0,0,'" + clsUtil.getempno() + "',GETDATE()");
                                            sbQuery.AppendLine(",'" + OpenPrice + "','0'" + "," + dineInPrice + "," + qServePrice + "," + deliveryPrice + ", " + driveThruPrice);
                                            // The voucher type is written as its underlying
                                            // integer value.
                                            sbQuery.AppendLine(string.Format(", '{0}', '{1}', '{2}', '{3}'", Complimentary, (int)voucherType, voucherAmt, comboPrice));
                                            sbQuery.AppendLine(",'" + clientAppPrice + "','" + clientAppTakeout + "','" + clientAppDelivery + "', " + calories);
                                            // The integration names sit between N' and ' because
                                            // they were escaped when read. The account and sub
                                            // category codes go through GetValueOrNULL and are
                                            // left unquoted.
                                            sbQuery.AppendLine(string.Format(",{0}, {1}, '{2}', '{3}', '{4}', N'{5}', N'{6}', '{7}'", DorteRel.Helper.Util.GetValueOrNULL(userDefinedTypeCode), DorteRel.Helper.Util.GetValueOrNULL(subCategory), pointPrice, clientAppPointPrice, clientAppPointReward, welnetecEnName, welnetecArName, showInWelnetec));
                                            // This must use the same condition as the column list
                                            // above, or the VALUES count will not match.
                                            if (string.IsNullOrWhiteSpace(barcode))
                                            {
                                                sbQuery.AppendLine(", " + pluDepartment + " , " + pluItemCode);
                                            }
                                            sbQuery.AppendLine(")");
                                            // The item group SQL is appended inside the inner
                                            // BEGIN block, so it only runs when the item was
                                            // inserted in this batch.
                                            sbQuery.AppendLine(DorteRel.Repositories.SettingsRepository.InsertItemGroup(CategoryName));
                                            sbQuery.AppendLine();

                                            // A printer row is only written when the form's
                                            // KitchenPrinter value is set.
                                            if (!string.IsNullOrEmpty(KitchenPrinter))
                                            {
                                                // Deleting before inserting leaves exactly one print
                                                // row for the new item code.
                                                sbQuery.AppendLine("DELETE FROM ITEM_PRINT WHERE ITEM_CODE=@MAXITEMCODE");
                                                sbQuery.AppendLine("INSERT INTO ITEM_PRINT(ITEM_CODE,BAS_PT)");
                                                sbQuery.AppendLine("VALUES (@MAXITEMCODE,'" + KitchenPrinter + "')");
                                            }

                                            // The two END lines close the category check and the
                                            // item-name check, in that order.
                                            sbQuery.AppendLine("END");

                                            sbQuery.AppendLine("END");
                                            sbQuery.AppendLine();

                                            command = sbQuery.ToString();

                                            // Same failure rule as categories: a nonzero result
                                            // clears success, and the import continues.
                                            if (clsDBProcess.DBExec(command) != 0)
                                            {
                                                success = false;
                                            }
                                        }

                                    }
                                    #endregion
                                }

                                // Reset again so the size sheet starts with no bulk choice.
                                conflicts.ResetSelection();

                                // Matches a sheet whose name contains "sizes". A sheet named with
                                // the singular "size", such as the provider size prices, does not
                                // match.
                                var sizeTable = tables.Cast<DataTable>().Where(m => m.TableName.ToLower().Contains("sizes") && !m.TableName.ToLower().Contains("filter")).FirstOrDefault();

                                // Unlike the other sheets, the size sheet is optional. Without it,
                                // both size passes are skipped.
                                if (sizeTable != null)
                                {
                                    // The first pass creates the size names themselves. Anonymous
                                    // types compare by value, so Distinct keeps one entry per
                                    // (size name, secondary name) pair. For example, "Large"/"L"
                                    // listed for ten items is inserted once. Names are taken from
                                    // the second and third columns by position.
                                    foreach (var sizes in sizeTable.Rows.OfType<DataRow>().Select(m => new
                                    {
                                        SizeName = m[1].ToString().Replace("'", "''"),
                                        SecondaryName = m[2].ToString()
                                    }).Distinct().ToArray())
                                    {
                                        #region Size Insert
                                        string command;
                                        StringBuilder sbQuery = new StringBuilder();
                                        sbQuery.AppendLine("DECLARE @BASD_CODE CHAR(3);");
                                        // A size is identified by NAME within BASH_CODE 'MS', so
                                        // an existing name is left as it is.
                                        sbQuery.AppendLine("IF (SELECT COUNT(BASH_CODE) FROM BAS_D WHERE NAME=N'" + sizes.SizeName + "' AND BASH_CODE = 'MS') = 0");
                                        sbQuery.AppendLine("BEGIN ");
                                        // Size codes continue from the highest 'MS' code. An empty
                                        // group starts at 99 + 1 = 100, which fits the CHAR(3)
                                        // variable.
                                        sbQuery.AppendLine("SELECT @BASD_CODE = ISNULL(MAX(BASD_CODE),99) + 1 ");
                                        sbQuery.AppendLine("FROM BAS_D");
                                        sbQuery.AppendLine("WHERE BASH_CODE = 'MS' ");
                                        sbQuery.AppendLine();
                                        sbQuery.AppendLine("INSERT INTO BAS_D (BASH_CODE, BASD_CODE, NAME, HIDE, NAME2, FILED20)");
                                        // The size name is stored in both NAME and NAME2, and the
                                        // secondary name goes to FILED20 as a GetValueOrNULL
                                        // fragment.
                                        sbQuery.AppendLine("VALUES ('MS', @BASD_CODE, N'" + sizes.SizeName + "', 0, N'" + sizes.SizeName + "', " + DorteRel.Helper.Util.GetValueOrNULL(sizes.SecondaryName, true) + ")");
                                        sbQuery.AppendLine("END");
                                        sbQuery.AppendLine();
                                        command = sbQuery.ToString();

                                        // Size name inserts also feed the shared success flag.
                                        // There is no conflict prompt here, because existing names
                                        // are skipped in SQL.
                                        if (clsDBProcess.DBExec(command) != 0)
                                        {
                                            success = false;
                                        }
                                        #endregion
                                    }


                                    // The second pass links each size row to its item. It depends
                                    // on the first pass having created the size names, because the
                                    // lookups find both codes by name.
                                    foreach (DataRow dr in sizeTable.Rows)
                                    {
                                        #region Size Insert
                                        string command;
                                        StringBuilder sbQuery = new StringBuilder();
                                        sbQuery.AppendLine("DECLARE @SortCode INT;");
                                        // The blank check and clipping use the "Item Name" column,
                                        // but the text itself is read from the first column below.
                                        rowCount = GetRowValue(dr, "Item Name").Length < 64 ? GetRowValue(dr, "Item Name").Length : 64;
                                        if (rowCount != 0 && rowCount != null)
                                        {
                                            // This assumes the first column is the item name. A
                                            // shorter cell in that column would make Substring
                                            // throw.
                                            string ItemName = dr[0].ToString().Substring(0, (int) rowCount).Replace("'", "''");
                                            string sizeName = GetRowValue(dr, "Size Name");
                                            // This value is part of the ItemsSizes object but is
                                            // not written to ITEM_SIZE by either query below.
                                            string sizeSecondaryName = DorteRel.Helper.Util.GetValueOrNULL(GetRowValue(dr, "Size Secondary Name"), true);
                                            // The channel prices use the same fallback to the
                                            // default price as the item sheet.
                                            double price = clsUtil.str2float(GetRowValue(dr, "Default Price"));
                                            double dineInPrice = clsUtil.str2float(GetRowValue(dr, "Dine In Price")) > 0 ? clsUtil.str2float(GetRowValue(dr, "Dine In Price")) : price;
                                            double qServePrice = clsUtil.str2float(GetRowValue(dr, "Take out Price")) > 0 ? clsUtil.str2float(GetRowValue(dr, "Take out Price")) : price;
                                            double deliveryPrice = clsUtil.str2float(GetRowValue(dr, "Delivery Price")) > 0 ? clsUtil.str2float(GetRowValue(dr, "Delivery Price")) : price;
                                            double driveThruPrice = clsUtil.str2float(GetRowValue(dr, "Drive-Thru Price")) > 0 ? clsUtil.str2float(GetRowValue(dr, "Drive-Thru Price")) : price;
                                            double clientAppPrice = clsUtil.str2float(GetRowValue(dr, "Client App Price")) > 0 ? clsUtil.str2float(GetRowValue(dr, "Client App Price")) : price;
                                            double clientAppTakeout = clsUtil.str2float(GetRowValue(dr, "Client App Take Out Price")) > 0 ? clsUtil.str2float(GetRowValue(dr, "Client App Take Out Price")) : price;
                                            double clientAppDelivery = clsUtil.str2float(GetRowValue(dr, "Client App Delivery Price")) > 0 ? clsUtil.str2float(GetRowValue(dr, "Client App Delivery Price")) : price;
                                            string barcode = GetRowValue(dr, "Barcode");
                                            string pluDepartment = DorteRel.Helper.Util.GetValueOrNULL(GetRowValue(dr, "PLU Department"));
                                            string pluItemCode = DorteRel.Helper.Util.GetValueOrNULL(GetRowValue(dr, "PLU Item Code"));
                                            int pointApplied = Convert.ToInt32(GetRowValue(dr, "Point Applied").ToBool());
                                            double pointReward = clsUtil.str2float(GetRowValue(dr, "Point Reward"));
                                            double clientAppPointReward = clsUtil.str2float(GetRowValue(dr, "Client App Point Reward"));
                                            double pointPrice = clsUtil.str2float(GetRowValue(dr, "Point Price"));
                                            double clientAppPointPrice = clsUtil.str2float(GetRowValue(dr, "Client App Point Price"));

                                            // The integration code is kept as a SQL fragment, and
                                            // the flag is read from "Show in Welnetec", with a
                                            // lower-case "in" unlike the other sheets.
                                            string IntegrationCode = DorteRel.Helper.Util.GetValueOrNULL(GetRowValue(dr, "MenuTree Integration Code"), true);
                                            int showInWelnetec = clsUtil.str2int32(GetRowValue(dr, "Show in Welnetec"));

                                            // The update and the insert batch find the size and the item by the same lookups.
                                            string codeLookup = new StringBuilder()
                                                .AppendLine("DECLARE @MAXITEMCODE varchar(10);")
                                                .AppendLine("DECLARE @SizeCode CHAR(5);")
                                                .AppendLine("SELECT @SizeCode = BASH_CODE+CONVERT(varchar,BASD_CODE) FROM BAS_D WHERE [NAME]=N'" + sizeName?.Replace("'", "''") + "' AND BASH_CODE = 'MS'")
                                                .AppendLine("SELECT @MAXITEMCODE = ITEM_CODE FROM ITEM WHERE NAME1=N'" + ItemName + "'")
                                                .ToString();

                                            // added on Apr 7 2019 for autogenerate update query in conflict

                                            string SizeUpdateQuery()
                                            {
                                                // A local function that builds a batch starting with
                                                // the shared code lookup and then updates the active
                                                // ITEM_SIZE row for this item and size. The code
                                                // lookup is needed because ITEM_SIZE is keyed by
                                                // codes while the sheet only has names.
                                                StringBuilder QueryBuilder = new StringBuilder();                                                
                                                QueryBuilder.Append(codeLookup);
                                                QueryBuilder.AppendLine("UPDATE ITEM_SIZE");
                                                QueryBuilder.AppendLine("SET");
                                                QueryBuilder.AppendLine("    MenuTreeIntegrationCode = " + IntegrationCode);
                                                // The size price is taken from the fourth column as
                                                // raw text with quotes doubled. The insert batch
                                                // instead converts that same cell with str2float.
                                                QueryBuilder.AppendLine("  , Price = '" + dr[3].ToString().Replace("'", "''") + "'");
                                                QueryBuilder.AppendLine("  , DineIn ='" + dineInPrice + "'");
                                                QueryBuilder.AppendLine("  , QServe='" + qServePrice + "'");
                                                QueryBuilder.AppendLine("  , Delivery ='" + deliveryPrice + "'");
                                                QueryBuilder.AppendLine("  , DriveThru ='" + driveThruPrice + "'");
                                                QueryBuilder.AppendLine("  , ClientApp = '"+ clientAppPrice + "'");
                                                QueryBuilder.AppendLine("  ,ClientAppTakeOut = '" + clientAppTakeout + "'");
                                                QueryBuilder.AppendLine("  ,ClientAppDelivery = '" + clientAppDelivery + "'");
                                                QueryBuilder.AppendLine("  , PointPrice = '" + pointPrice + "'" );
                                                QueryBuilder.AppendLine("  , ClientAppPointPrice = '" + clientAppPointPrice + "'" );
                                                QueryBuilder.AppendLine("  , PointApplied = '" + pointApplied + "'" );
                                                QueryBuilder.AppendLine("  , Points = '" + pointReward + "'" );
                                                QueryBuilder.AppendLine("  , ClientAppPoints = '" + clientAppPointReward + "'" );
                                                QueryBuilder.AppendLine("  , BARCODE = " + DorteRel.Helper.Util.GetValueOrNULL(barcode));
                                                // Without a barcode the size's PLU codes are
                                                // written. With a barcode they are left unchanged,
                                                // unlike the item update, which clears them.
                                                if (string.IsNullOrWhiteSpace(barcode))
                                                {
                                                    QueryBuilder.AppendLine(string.Format("  , PLU_DEPARTMENT = {0}", pluDepartment));
                                                    QueryBuilder.AppendLine(string.Format("  , PLU_ITEMCODE = {0}", pluItemCode));
                                                }
                                                QueryBuilder.AppendLine("  , ShowInWelnetec = '" + showInWelnetec + "'");
                                                // Only active rows are updated. @SizeCode is 'MS'
                                                // followed by the size number, for example 'MS100'.
                                                QueryBuilder.AppendLine("WHERE SizeCode = @SizeCode AND ItemCode = @MAXITEMCODE AND Active = 1 ");
                                                 
                                                return QueryBuilder.ToString();
                                            }

                                            if (rowCount != 0 && rowCount != null)
                                            {
                                                // This object collects the row's values for the
                                                // insert below. Its comboPrice of 0 is not used by
                                                // either query.
                                                var ItemsSizes = new { ItemName, sizeName, sizeSecondaryName, price, dineInPrice, qServePrice, deliveryPrice, driveThruPrice,clientAppPrice,clientAppTakeout,clientAppDelivery, barcode, pluDepartment, pluItemCode, comboPrice = 0, pointApplied, pointReward, pointPrice, clientAppPointPrice, clientAppPointReward, IntegrationCode, showInWelnetec};

                                                // The size name has its quotes doubled for this
                                                // lookup. ItemName was already escaped when it was
                                                // read.
                                                bool isSizeExist = DorteRel.Repositories.ItemRepository.IsSizeExists(ItemsSizes.ItemName, ItemsSizes.sizeName?.Replace("'", "''"));

                                                // An existing item size follows the same pattern as
                                                // items: ask, or apply the bulk choice, and then
                                                // move on without inserting.
                                                if (isSizeExist)
                                                {
                                                    if (!conflicts.IsSkipAllOrOverwrtieAllSelected())
                                                    {
                                                        ConflictOptionsEnum selectedOption = conflicts.ShowConflictMessage(string.Format(clsConfig.getmsg("7348"), ItemsSizes.sizeName));

                                                        switch (selectedOption)
                                                        {
                                                            case ConflictOptionsEnum.SkipAll: continue;
                                                            case ConflictOptionsEnum.Skip: continue;
                                                            case ConflictOptionsEnum.OverwriteAll: clsDBProcess.DBExec(SizeUpdateQuery()); continue;
                                                            case ConflictOptionsEnum.Overwrite: clsDBProcess.DBExec(SizeUpdateQuery()); continue;
                                                        }
                                                    }
                                                    else if (conflicts.LastSelection == ConflictOptionsEnum.OverwriteAll)
                                                    {
                                                        clsDBProcess.DBExec(SizeUpdateQuery());
                                                        continue;
                                                    }
                                                    else
                                                    {
                                                        continue;
                                                    }
                                                }

                                                // The insert batch begins with the same lookups as
                                                // the update, so both work on the same @SizeCode and
                                                // @MAXITEMCODE.
                                                sbQuery.Append(codeLookup);
                                                // New sizes go to the end of the item's list. An
                                                // item with no sizes gets 0 + 1 = 1, and one with
                                                // three sizes gets 4.
                                                sbQuery.AppendLine("SELECT @SortCode = ISNULL(MAX(SortCode),0)+1 FROM ITEM_SIZE WHERE ItemCode=@MAXITEMCODE");
                                                sbQuery.AppendLine();
                                                // An item name that is not found leaves @MAXITEMCODE
                                                // NULL, so the comparison is not true and nothing is
                                                // inserted for this row.
                                                sbQuery.AppendLine("IF @MAXITEMCODE != ''");
                                                sbQuery.AppendLine("BEGIN");
                                                sbQuery.AppendLine();
                                                // A second guard in SQL keeps the same size from
                                                // being linked twice to one item. Unlike the update,
                                                // it does not look at Active.
                                                sbQuery.AppendLine("IF (SELECT COUNT(SizeCode) FROM ITEM_SIZE WHERE SizeCode=@SizeCode AND ItemCode=@MAXITEMCODE) = 0");
                                                sbQuery.AppendLine("BEGIN");
                                                sbQuery.AppendLine();

                                                sbQuery.AppendLine("INSERT INTO ITEM_SIZE");
                                                sbQuery.AppendLine("(");
                                                sbQuery.AppendLine("MenuTreeIntegrationCode,SizeCode,ItemCode,Price,DineIn,QServe,Delivery,DriveThru,SortCode,Active,COMPLIMENTARY, BARCODE");
                                                sbQuery.AppendLine(", ClientApp, ClientAppTakeOut, ClientAppDelivery, PointPrice, ClientAppPointPrice, PointApplied, Points, ClientAppPoints, ShowInWelnetec");
                                                // As for items, the PLU columns are listed only when
                                                // the barcode is blank, and the values below use the
                                                // same condition.
                                                if (string.IsNullOrWhiteSpace(ItemsSizes.barcode))
                                                {
                                                    sbQuery.AppendLine(", PLU_DEPARTMENT, PLU_ITEMCODE");
                                                }
                                                sbQuery.AppendLine(")");


                                                // The base price is str2float of the fourth column.
                                                // For example, "9.5" gives 9.5.
                                                sbQuery.AppendLine(string.Format("VALUES ({0},@SizeCode,@MAXITEMCODE,'{1}','{2}'", IntegrationCode, clsUtil.str2float(dr[3].ToString()), ItemsSizes.dineInPrice));
                                                sbQuery.AppendLine(string.Format(", '{0}', '{1}'", ItemsSizes.qServePrice, ItemsSizes.deliveryPrice));
                                                // Each new size row is stored active (1) and takes
                                                // the form's Complimentary value.
                                                sbQuery.AppendLine(string.Format(", '{0}', @SortCode,1, '{1}', {2}", ItemsSizes.driveThruPrice, Complimentary, DorteRel.Helper.Util.GetValueOrNULL(ItemsSizes.barcode)));
                                                sbQuery.AppendLine(string.Format(", '{0}', '{1}', '{2}', '{3}', '{4}'", ItemsSizes.clientAppPrice, ItemsSizes.clientAppTakeout, ItemsSizes.clientAppDelivery, ItemsSizes.pointPrice, ItemsSizes.clientAppPointPrice));
                                                sbQuery.AppendLine(string.Format(", '{0}', '{1}', '{2}', '{3}'", ItemsSizes.pointApplied, ItemsSizes.pointReward, ItemsSizes.clientAppPointReward, ItemsSizes.showInWelnetec));
                                                // Must match the column-list condition above so that
                                                // the column and value counts agree.
                                                if (string.IsNullOrWhiteSpace(ItemsSizes.barcode))
                                                {
                                                    sbQuery.AppendLine(", " + pluDepartment + ", " + ItemsSizes.pluItemCode + " " );
                                                }
                                                sbQuery.AppendLine(")");

                                                sbQuery.AppendLine();
                                                sbQuery.AppendLine("END");
                                                sbQuery.AppendLine();
                                                sbQuery.AppendLine("END");
                                                sbQuery.AppendLine();

                                                command = sbQuery.ToString();

                                                // Failed size batches clear success. Updates run
                                                // through the conflict path do not change it.
                                                if (clsDBProcess.DBExec(command) != 0)
                                                {
                                                    success = false;
                                                }
                                            }
                                        }
                                        #endregion
                                    }
                                }

                                // Reset so the provider item price sheet starts with no bulk
                                // choice.
                                conflicts.ResetSelection();

                                // Matches a sheet whose name contains the whole phrase "item
                                // service provider prices".
                                var serviceProviderTable = tables.Cast<DataTable>().Where(m => m.TableName.ToLower().Contains("item service provider prices") && !m.TableName.ToLower().Contains("filter")).FirstOrDefault();

                                // Each row sets one provider's price for one item. Rows whose item
                                // or provider cannot be found stop this sheet, and the later
                                // sheets still run.
                                foreach (DataRow dr in serviceProviderTable.Rows)
                                {
                                    #region Service Provider Insert
                                    StringBuilder sbQuery = new StringBuilder();
                                    string serviceProviderName = GetRowValue(dr, "Service Provider Name");
                                    string itemName = GetRowValue(dr, "Item Name");
                                    // The price stays text with its quotes doubled and is written
                                    // quoted into both the update and the insert.
                                    var spitem = new { Price = GetRowValue(dr, "Price")?.Replace("'", "''") };

                                    // A row is skipped only when both names are blank. If just one
                                    // is filled in, the existence checks below reject it.
                                    if (!string.IsNullOrWhiteSpace(serviceProviderName) || !string.IsNullOrWhiteSpace(itemName))
                                    {
                                        // Both codes are looked up before the existence checks, so
                                        // these calls also happen for names that turn out to be
                                        // unknown.
                                        var serviceProvider = new
                                        {
                                            itemCode = DorteRel.Repositories.ItemRepository.GetItemCodeByName(itemName),
                                            serviceProviderCode = DorteRel.Repositories.ServiceProviderRepository.GetServiceProviderCodeByName(serviceProviderName)
                                        };

                                        // Item and provider existence are checked by name, and the
                                        // price record is checked by the looked-up codes.
                                        bool isItemExist = DorteRel.Repositories.ItemRepository.IsItemExists(itemName);
                                        bool isServiceProviderExist = DorteRel.Repositories.ServiceProviderRepository.IsServiceProviderExists(serviceProviderName);

                                        bool isServiceProviderRecordExist = DorteRel.Repositories.ServiceProviderRepository
                                            .IsServiceProviderItemRecordExists(serviceProvider.serviceProviderCode, serviceProvider.itemCode);
                                        string UpdateServiceProviderItemQuery()
                                        {
                                            // The update is delegated to
                                            // getSqlUpdateServiceProviderItemPrice, which receives
                                            // the price data by ref.
                                            var priceData = new ServiceProviderItemPrice { Price = spitem.Price, serviceProviderCode = serviceProvider.serviceProviderCode, itemCode = serviceProvider.itemCode };
                                            return getSqlUpdateServiceProviderItemPrice(ref priceData);
                                        }

                                        // A missing item or provider shows a message naming both,
                                        // clears success and breaks out of this sheet's loop. Any
                                        // remaining rows in the sheet are not processed.
                                        if (!isItemExist || !isServiceProviderExist)
                                        {
                                            PME_Common.ShowMessageDialog("cannot continue adding service provider size,the service Provider (" + serviceProviderName + ") or item (" + itemName + ") not exist in the system");

                                            success = false;
                                            break;
                                        }
                                        else if (isServiceProviderRecordExist)
                                        {
                                            // Existing price records follow the same ask or
                                            // bulk-choice pattern, and every branch ends the row.
                                            if (!conflicts.IsSkipAllOrOverwrtieAllSelected())
                                            {
                                                ConflictOptionsEnum selectedOption = conflicts.ShowConflictMessage(string.Format(clsConfig.getmsg("8681"), itemName, serviceProviderName));


                                                switch (selectedOption)
                                                {
                                                    case ConflictOptionsEnum.SkipAll: continue;
                                                    case ConflictOptionsEnum.Skip: continue;
                                                    case ConflictOptionsEnum.OverwriteAll: clsDBProcess.DBExec(UpdateServiceProviderItemQuery()); continue;
                                                    case ConflictOptionsEnum.Overwrite: clsDBProcess.DBExec(UpdateServiceProviderItemQuery()); continue;
                                                }
                                            }
                                            else if (conflicts.LastSelection == ConflictOptionsEnum.OverwriteAll)
                                            {
                                                clsDBProcess.DBExec(UpdateServiceProviderItemQuery());
                                                continue;
                                            }
                                            else
                                            {
                                                continue;
                                            }


                                        }

                                        // Reached only when the record check above found nothing.
                                        // The batch still checks in SQL and updates instead if
                                        // exactly one matching row exists.
                                        sbQuery.AppendLine("IF (SELECT COUNT(*) FROM SERVICE_PROVIDER_ITEMPRICE WHERE SPROVIDER_CODE=N'" + serviceProvider.serviceProviderCode + "' AND ITEM_CODE=N'" + serviceProvider.itemCode + "') = 1 ");
                                        sbQuery.AppendLine("BEGIN ");
                                        sbQuery.AppendLine();
                                        sbQuery.AppendLine("UPDATE SERVICE_PROVIDER_ITEMPRICE");
                                        sbQuery.AppendLine("SET PRICE = '" + spitem.Price + "'");
                                        sbQuery.AppendLine("WHERE SPROVIDER_CODE = N'" + serviceProvider.serviceProviderCode + "' AND ITEM_CODE = N'" + serviceProvider.itemCode + "'");
                                        sbQuery.AppendLine("END ");
                                        sbQuery.AppendLine();
                                        sbQuery.AppendLine("ELSE ");
                                        sbQuery.AppendLine("BEGIN ");
                                        // The codes are quoted without the N prefix here, while
                                        // the checks above use N'…'.
                                        sbQuery.AppendLine("INSERT INTO SERVICE_PROVIDER_ITEMPRICE (SPROVIDER_CODE, ITEM_CODE, PRICE)");
                                        sbQuery.AppendLine("VALUES ( '" + serviceProvider.serviceProviderCode + "','" + serviceProvider.itemCode + "','" + spitem.Price + "')");
                                        sbQuery.AppendLine("END ");

                                        // A nonzero result clears success, and the next row is
                                        // still processed.
                                        if (clsDBProcess.DBExec(sbQuery.ToString()) != 0)
                                        {
                                            success = false;
                                        }
                                    }
                                    #endregion
                                }


                                // Reset so the combo price sheet starts with no bulk choice.
                                conflicts.ResetSelection();

                                // Any sheet whose name contains "combo" and not "filter" is used.
                                // The first such sheet is taken.
                                var serviceProviderComboTable = tables.Cast<DataTable>().Where(m => m.TableName.ToLower().Contains("combo") && !m.TableName.ToLower().Contains("filter")).FirstOrDefault();

                                // Same flow as the item price sheet, but the prices go to
                                // SERVICE_PROVIDER_COMBOPRICE and the existing record is checked
                                // with the combo lookup.
                                foreach (DataRow dr in serviceProviderComboTable.Rows)
                                {
                                    #region Service Provider Insert
                                    StringBuilder sbQuery = new StringBuilder();
                                    string serviceProviderName = GetRowValue(dr, "Service Provider Name");
                                    string itemName = GetRowValue(dr, "Item Name");
                                    var spitem = new { Price = GetRowValue(dr, "Price")?.Replace("'", "''") };

                                    if (!string.IsNullOrWhiteSpace(serviceProviderName) || !string.IsNullOrWhiteSpace(itemName))
                                    {
                                        var serviceProvider = new
                                        {
                                            itemCode = DorteRel.Repositories.ItemRepository.GetItemCodeByName(itemName),
                                            serviceProviderCode = DorteRel.Repositories.ServiceProviderRepository.GetServiceProviderCodeByName(serviceProviderName)
                                        };

                                        bool isItemExist = DorteRel.Repositories.ItemRepository.IsItemExists(itemName);
                                        bool isServiceProviderExist = DorteRel.Repositories.ServiceProviderRepository.IsServiceProviderExists(serviceProviderName);

                                        // Existence of a combo price is checked by provider code
                                        // and item code.
                                        bool isServiceProviderRecordExist = DorteRel.Repositories.ServiceProviderRepository
                                            .IsServiceProviderComboItemRecordExists(serviceProvider.serviceProviderCode, serviceProvider.itemCode);
                                        string UpdateServiceProviderComboItemQuery()
                                        {
                                            // The update is delegated to
                                            // getSqlUpdateServiceProviderComboPrice with the price
                                            // data passed by ref.
                                            var priceData = new ServiceProviderComboPrice { Price = spitem.Price, serviceProviderCode = serviceProvider.serviceProviderCode, itemCode = serviceProvider.itemCode };
                                            return getSqlUpdateServiceProviderComboPrice(ref priceData);
                                        }

                                        // A missing item or provider stops this sheet the same way
                                        // the item price sheet does.
                                        if (!isItemExist || !isServiceProviderExist)
                                        {
                                            PME_Common.ShowMessageDialog("cannot continu adding Service Provider combo price ,the service Provider (" + serviceProviderName + ") or item (" + itemName + ") not exist in the system");

                                            success = false;
                                            break;
                                        }
                                        else if (isServiceProviderRecordExist)
                                        {
                                            if (!conflicts.IsSkipAllOrOverwrtieAllSelected())
                                            {
                                                ConflictOptionsEnum selectedOption = conflicts.ShowConflictMessage(string.Format(clsConfig.getmsg("8683"), itemName, serviceProviderName));


                                                switch (selectedOption)
                                                {
                                                    case ConflictOptionsEnum.SkipAll: continue;
                                                    case ConflictOptionsEnum.Skip: continue;
                                                    case ConflictOptionsEnum.OverwriteAll: clsDBProcess.DBExec(UpdateServiceProviderComboItemQuery()); continue;
                                                    case ConflictOptionsEnum.Overwrite: clsDBProcess.DBExec(UpdateServiceProviderComboItemQuery()); continue;
                                                }
                                            }
                                            else if (conflicts.LastSelection == ConflictOptionsEnum.OverwriteAll)
                                            {
                                                clsDBProcess.DBExec(UpdateServiceProviderComboItemQuery());
                                                continue;
                                            }
                                            else
                                            {
                                                continue;
                                            }

                                        }

                                        // As above, the batch updates when exactly one row matches
                                        // and inserts otherwise.
                                        sbQuery.AppendLine("IF (SELECT COUNT(*) FROM SERVICE_PROVIDER_COMBOPRICE WHERE SPROVIDER_CODE=N'" + serviceProvider.serviceProviderCode + "' AND ITEM_CODE=N'" + serviceProvider.itemCode + "') = 1 ");
                                        sbQuery.AppendLine("BEGIN ");
                                        sbQuery.AppendLine();
                                        sbQuery.AppendLine("UPDATE SERVICE_PROVIDER_COMBOPRICE");
                                        sbQuery.AppendLine("SET PRICE = '" + spitem.Price + "'");
                                        sbQuery.AppendLine("WHERE SPROVIDER_CODE = N'" + serviceProvider.serviceProviderCode + "' AND ITEM_CODE = N'" + serviceProvider.itemCode + "'");
                                        sbQuery.AppendLine("END ");
                                        sbQuery.AppendLine();
                                        sbQuery.AppendLine("ELSE ");
                                        sbQuery.AppendLine("BEGIN ");
                                        sbQuery.AppendLine("INSERT INTO SERVICE_PROVIDER_COMBOPRICE (SPROVIDER_CODE, ITEM_CODE, PRICE)");
                                        sbQuery.AppendLine("VALUES ( '" + serviceProvider.serviceProviderCode + "','" + serviceProvider.itemCode + "','" + spitem.Price + "')");
                                        sbQuery.AppendLine("END ");

                                        if (clsDBProcess.DBExec(sbQuery.ToString()) != 0)
                                        {
                                            success = false;
                                        }
                                    }
                                    #endregion
                                }


                                // Reset so the provider size price sheet starts with no bulk
                                // choice.
                                conflicts.ResetSelection();

                                // Matches a sheet whose name contains "size service provider
                                // price". This singular "size" phrase is what keeps the earlier
                                // "sizes" match from taking this sheet.
                                var serviceProviderSizeTable = tables.Cast<DataTable>().Where(m => m.TableName.ToLower().Contains("size service provider price") && !m.TableName.ToLower().Contains("filter")).FirstOrDefault();

                                foreach (DataRow dr in serviceProviderSizeTable.Rows)
                                {

                                    #region Service Provider Insert
                                    StringBuilder sbQuery = new StringBuilder();
                                    string serviceProviderName = GetRowValue(dr, "Service Provider Name");
                                    string itemName = GetRowValue(dr, "Item Name");
                                    string sizeName = GetRowValue(dr, "Size Name");
                                    var spitemsize = new { price = GetRowValue(dr, "Price")?.Replace("'", "''") };

                                    // A row is skipped only when all three names are blank.
                                    if (!string.IsNullOrWhiteSpace(serviceProviderName) || !string.IsNullOrWhiteSpace(itemName) || !string.IsNullOrWhiteSpace(sizeName))
                                    {
                                        // The size code is looked up by size name alone. It is
                                        // then paired with the item code to check that this item
                                        // actually has that size.
                                        var serviceProvider = new
                                        {
                                            itemCode = DorteRel.Repositories.ItemRepository.GetItemCodeByName(itemName),
                                            sizeCode = DorteRel.Repositories.ItemRepository.GetCodeBySizeName(sizeName),
                                            serviceProviderCode = DorteRel.Repositories.ServiceProviderRepository.GetServiceProviderCodeByName(serviceProviderName)
                                        };



                                        bool isItemExist = DorteRel.Repositories.ItemRepository.IsItemExists(itemName);
                                        // Checks that the size is linked to this item, using the
                                        // looked-up codes.
                                        bool isItemSizeExist = DorteRel.Repositories.ItemRepository.IsSizeExists2(serviceProvider.itemCode, serviceProvider.sizeCode);

                                        bool isServiceProviderExist = DorteRel.Repositories.ServiceProviderRepository.IsServiceProviderExists(serviceProviderName);

                                        bool isServiceProviderRecordExist = DorteRel.Repositories.ServiceProviderRepository
                                                .IsServiceProviderSizeRecordExists(serviceProvider.serviceProviderCode, serviceProvider.itemCode, serviceProvider.sizeCode);
                                        string UpdateServiceProviderSizeQuery()
                                        {
                                            var priceData = new ServiceProviderItemSizePrice { price = spitemsize.price, serviceProviderCode = serviceProvider.serviceProviderCode, itemCode = serviceProvider.itemCode, sizeCode = serviceProvider.sizeCode };
                                            return getSqlUpdateServiceProviderItemSizePrice(ref priceData);
                                        }

                                        // A missing item, item size or provider stops this sheet
                                        // with a message naming all three, and clears success.
                                        if (!isItemExist || !isItemSizeExist || !isServiceProviderExist)
                                        {
                                            PME_Common.ShowMessageDialog("cannot continue adding service provider size,the service Provider (" + serviceProviderName + ") or item (" + itemName + ") or size (" + sizeName + ") not exist in the system");

                                            success = false;
                                            break;
                                        }
                                        // The same ask or bulk-choice handling as the other price
                                        // sheets. Each branch ends the row.
                                        if (isServiceProviderRecordExist)
                                        {
                                            if (!conflicts.IsSkipAllOrOverwrtieAllSelected())
                                            {
                                                ConflictOptionsEnum selectedOption = conflicts.ShowConflictMessage(string.Format(clsConfig.getmsg("8682"), sizeName,itemName, serviceProviderName));


                                                switch (selectedOption)
                                                {
                                                    case ConflictOptionsEnum.SkipAll: continue;
                                                    case ConflictOptionsEnum.Skip: continue;
                                                    case ConflictOptionsEnum.OverwriteAll: clsDBProcess.DBExec(UpdateServiceProviderSizeQuery()); continue;
                                                    case ConflictOptionsEnum.Overwrite: clsDBProcess.DBExec(UpdateServiceProviderSizeQuery()); continue;
                                                }
                                            }
                                            else if (conflicts.LastSelection == ConflictOptionsEnum.OverwriteAll)
                                            {
                                                clsDBProcess.DBExec(UpdateServiceProviderSizeQuery());
                                                continue;
                                            }
                                            else
                                            {
                                                continue;
                                            }

                                        }

                                        // This batch uses > 0 rather than = 1, so it updates
                                        // whenever any matching row exists.
                                        sbQuery.AppendLine("IF (SELECT COUNT(*) FROM SERVICE_PROVIDER_ITEMSIZEPRICE WHERE SPROVIDER_CODE=N'" + serviceProvider.serviceProviderCode + "' AND ITEM_CODE=N'" + serviceProvider.itemCode + "' AND BAS_MS =N'" + serviceProvider.sizeCode + "') > 0 ");
                                        sbQuery.AppendLine("BEGIN ");
                                        sbQuery.AppendLine();
                                        sbQuery.AppendLine("UPDATE SERVICE_PROVIDER_ITEMSIZEPRICE");
                                        sbQuery.AppendLine("SET PRICE = '" + spitemsize.price + "'");
                                        sbQuery.AppendLine("WHERE SPROVIDER_CODE = N'" + serviceProvider.serviceProviderCode + "' AND ITEM_CODE = N'" + serviceProvider.itemCode + "' AND BAS_MS =N'" + serviceProvider.sizeCode + "'");
                                        sbQuery.AppendLine("END ");
                                        sbQuery.AppendLine("ELSE ");
                                        sbQuery.AppendLine("BEGIN ");
                                        // The size code is written to the BAS_MS column.
                                        sbQuery.AppendLine("INSERT INTO SERVICE_PROVIDER_ITEMSIZEPRICE (SPROVIDER_CODE, ITEM_CODE, BAS_MS, PRICE)");
                                        sbQuery.AppendLine("VALUES ( N'" + serviceProvider.serviceProviderCode + "', N'" + serviceProvider.itemCode + "', N'" + serviceProvider.sizeCode + "','" + spitemsize.price + "')");
                                        sbQuery.AppendLine("END ");

                                        if (clsDBProcess.DBExec(sbQuery.ToString()) != 0)
                                        {
                                            success = false;
                                        }
                                        
                                    }
                                    #endregion
                                }

                                // Only when no batch reported failure is the form reloaded.
                                // Otherwise the failure dialog is shown and the grids keep their
                                // old data.
                                if (success)
                                {
                                    using (F_BAS_MESSAGE message = new F_BAS_MESSAGE(clsConfig.getmsg("6108"),clsConfig.getmsg("6209")))
                                    {
                                        // The wait indicator is hidden before the modal result
                                        // dialog, so the two are not shown together.
                                        PME_Common.HidePleaseWait();
                                        message.ShowDialog();
                                        // The reload calls run in this order after the dialog
                                        // closes. It is not shown whether their order matters.
                                        LoadItemSizes();
                                        LoadItemWeights();
                                        LoadData();
                                        InitItemInfo();
                                        LoadSizes();
                                        LoadWeights();
                                        // Rows.Count above 1 means there is at least one row after
                                        // row 0. Selecting row 1 and calling the selection handler
                                        // by hand refreshes the views that depend on the selected
                                        // category.
                                        if (grdCategory.Rows.Count > 1)
                                        {
                                            grdCategory.Row = 1;
                                            // The handler is called with null sender and
                                            // arguments, so it must not read them.
                                            grdCategory_SelChange(null, null);  
                                        }                                       
                                        // The form's control list is refreshed after the reload
                                        // and kept in currentList.
                                        currentList = OperationsUtil.GetControl(this);
                                    }
                                }
                                else
                                {
                                    // The failure dialog does not say which row or sheet failed.
                                    // Rows that succeeded earlier were already written by their
                                    // own DBExec calls.
                                    PME_Common.ShowSaveFailedDialog();
                                }

                            }
                        }
                        catch (Exception ex)
                        {
                            // Only the exception's message text is shown. The exception itself is
                            // not rethrown.
                            PME_Common.ShowMessageDialog(ex.Message);
                        }
                    }
                }

            }
        }

#endregion
#endregion
    }
}
