/*
 * Loads the item-detail editor on the settings form and resets it to an empty state, for both menu
 * items and inventory items. InitItemInfo clears every field and loads the form-level defaults.
 * grdItem_SelChange either calls InitItemInfo, when the selected grid row carries no DataRow, or
 * copies that row's columns into the controls. It then queries the ITEM table for e-invoice codes
 * and reloads the tare, printer, recipe, size, weight, vendor and happy-time data for that item
 * code. drawImage turns the shared imgPath into a picture, and the final snapshot into currentList
 * is taken only after every field holds its loaded value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using Newtonsoft.Json;
using Models.CSharp;
using DorteRel.Repositories;
using DorteRel.Services;
using DorteRel.Helper;
using EygptEInvoice.EgyptModels.enums;
using System.Runtime.CompilerServices;


namespace POPs.OPERATING.Settings
{
    using POPs.OPERATING.Settings.UserControls;
    using POPs.UTIL;
    using DorteRel;
    using DorteRel.Helper;
    using RENRAVEL.CustomControl.CheckedButtons;
    using mqtt_broker;
    using DateTimePicker = System.Windows.Forms.DateTimePicker;


    public partial class F_SET_MENU_DETAIL_N : POSForm
    {
        #region Methods
        /// <summary>
        /// Puts the editor into a blank new-item state. Most flags are reset to false, but the
        /// discount, points, market price, disposable, open price, commission and complimentary
        /// boxes take the form-level default values instead. Blank tare and printer lists are then
        /// loaded with an empty item code.
        /// </summary>
        private void InitItemInfo()
        {
            txtMenuName.Text = string.Empty;
            txtPrice.Text = string.Empty;
            // The chained assignment clears all eleven price, quantity and voucher text boxes in
            // one statement.
            txtDineIn.Text = txtQserve.Text = txtDelivery.Text = txtDriveThru.Text =
            txtQty.Text = txtMinimumPrice.Text = txtClientAppDefaultPrice.Text = txtClientAppTakeOutPrice.Text = txtClientAppDeliveryPrice.Text = txtComboPrice.Text = txtVoucher.Text = string.Empty;
            txtMenuName2.Text = string.Empty;
            txtKitchenAlias.Text = string.Empty;
            txtBarcode.Enabled = true;
            txtBarcode.Text = string.Empty;
            txtCost.Text = string.Empty;
            txtCost.Enabled = true;
            chkWeight.Checked = false;
            rdoAvailable.Checked = true;
            rdoOutOfStock.Checked = rdoDiscontinued.Checked = false;
            chkDiscountApply.Checked = Convert.ToBoolean(DiscountApplied);
            chkPointApply.Checked = Convert.ToBoolean(PointsApplied);
            chkMarketPrice.Checked = Convert.ToBoolean(MarketPrice);
            chkDisposable.Checked = Convert.ToBoolean(Disposable);
            chkOpenPrice.Checked = Convert.ToBoolean(OpenPrice);
            chkSaleCommision.Checked = Convert.ToBoolean(SalesCommission);
            chkComplimentary.Checked = Convert.ToBoolean(Complimentary);
            chkHide.Checked = false;
            // For a blank item the hide box is also hidden; grdItem_SelChange shows it again when
            // an existing row is loaded.
            chkHide.Visible = false;
            txtPoints.Text = Points.ToString(PME_Common.PriceFormat);
            txtDepartment.Text = "";
            tbEGSCode.Text = "";
            tbGS1Code.Text = "";
            tbMRAItemCode.Text = "";
            txtItemCode.Text = "";
            // The commission rate is shown with three decimals, so a rate of 2.5 appears as
            // "2.500".
            txtCommisionRate.Text = CommissionRate.ToString("f3");
            // The code fields are re-enabled and cleared so that a new item can be given its own
            // department, GS1, EGS and item codes.
            txtDepartment.Enabled = true;
            txtDepartment.Text = string.Empty;
            tbGS1Code.Enabled = true;
            tbGS1Code.Text = "";
            cboItemTaxSubType.SelectedIndex = -1;
            txtItemCode.Enabled = true;
            txtItemCode.Text = string.Empty;
            tbEGSCode.Enabled = true;
            tbEGSCode.Text = string.Empty;
            tbMRAItemCode.Enabled = true;
            txtCalories.Text = "0";
            // The point price starts at zero, written in the same price format as the other
            // amounts.
            txtPointPrice.Text = 0.ToString(PME_Common.PriceFormat);
            tbDeliverectPLU.Text = string.Empty;
            txtWelnetecArName.Text = string.Empty;
            txtWelnetecEnName.Text = string.Empty;
            txtWelnetecImgUrl.Text = string.Empty;

            //1739<<<<<<<<<<<<<<<<<<<
            txtClientAppPointReward.Text = Points.ToString(PME_Common.PriceFormat);
            txtClientAppPointPrice.Text = 0.ToString(PME_Common.PriceFormat);
            //---1739------------------

            //1764<<<<<<<<<<<<<<<<<<<
            tbIntegrationCode.Text = string.Empty;
            //1764-------------------

            if (_defaultDataRow != null)
                TaxesRepository.SelectTaxCombo(cboTax, _defaultDataRow, "FILED16", "FILED17");
            else
                cboTax.SelectedIndex = 0;

            // Both multi-select lists are fully unchecked, so no tags or allergens carry over from
            // the previous item.
            cboDeliverectTags.UnCheckAll();
            cboDeliverectAllergens.UnCheckAll();


            // "UN101" is also the unit that grdItem_SelChange falls back to when a row's UNIT
            // column is blank.
            cboInventoryUnit.SelectedValue = "UN101";
            cboAccountClass.SelectedValue = string.Empty;
            // The first entry is chosen only when the list has items, because setting
            // SelectedIndex to 0 on an empty combo throws.
            if (cboMenuCategory.Items.Count > 0) cboMenuCategory.SelectedIndex = 0;
            if (cboInventoryCategory.Items.Count > 0) cboInventoryCategory.SelectedIndex = 0;
            if (cboSubCategory.Enabled)
            {
                // The sub-category is reset only when the combo is enabled and already has a
                // selection. A selection means at least one item exists, so index 0 is valid; a
                // combo with nothing selected stays at -1.
                if (cboSubCategory.SelectedIndex != -1) cboSubCategory.SelectedIndex = 0;
            }

            // Setting Rows.Count to 1 keeps only the first, fixed row and drops every data row.
            grdTare.Rows.Count = 1;
            grdKitchenPrinterList.Rows.Count = 1;
            pctImage.Image = null;
            imgPath = string.Empty;

            // The cleared ItemCode is what later code and the service provider pickers see for a
            // blank item.
            grd = 0; ItemCode = string.Empty;
            chkIsSyncable.Checked = true;
            chkShowInWelnetec.Checked = true;

            // Only the two known calculation types select a radio button; any other default value
            // leaves both radios as they were.
            switch (voucherType)
            {
                case CalculateBy.Percentage:
                    rdoVoucherPercent.Checked = true;
                    break;
                case CalculateBy.Amount:
                    rdoVoucherAmt.Checked = true;
                    break;
            }

            LoadTareInfo("");
            LoadPrinter("");

            LoadItemSizes();
            LoadItemWeights();

            // Looks for the kitchen printer row whose BAS_PT value equals the default
            // KitchenPrinter. Row 0 is skipped, and so is any row whose UserData is not a DataRow.
            // Only the first match has its column 0 cell ticked.
            var kitchenPrinters = grdKitchenPrinterList.Rows.OfType<Row>().Where(m => m.Index != 0 && m.UserData != null && m.UserData.GetType() == typeof(DataRow) && (((DataRow)m.UserData)["BAS_PT"]).ToString().Equals(KitchenPrinter)).FirstOrDefault();
            if (kitchenPrinters != null) kitchenPrinters[0] = true;

            //ServiceProvider
            var controlSelectServiceProvider = cmbServiceProvider.DropDownControl as SelectServiceProvider;
            // The price passed here is read from txtPrice, which was emptied at the top of this
            // method.
            controlSelectServiceProvider.ClearSelection(txtPrice.Text.str2float(false));
            //1739
            var controlSelectServiceProviderCombo = cmbServiceProviderComboPrice.DropDownControl as SelectServiceProvider;
            controlSelectServiceProviderCombo.ClearSelection(txtComboPrice.Text.str2float(false));


            //Size Panels
            grdSize.Controls.Clear();
            // Child controls hosted in the size grid are removed before its rows are cut back to
            // the first row.
            grdSize.Rows.Count = 1;
        }
        /// <summary>
        /// Resolves imgPath in stages. It is used as-is if the file exists. Otherwise a rooted path
        /// is rebuilt under the startup folder from its first "image" segment, and a relative path
        /// is joined to the startup folder. Any exception is swallowed, which leaves pctImage
        /// showing whatever image it already had.
        /// </summary>
        private void drawImage()
        {
            string imgPath2 = string.Empty;

            try
            {

                // An empty imgPath fails this check. It then counts as not rooted and is joined to
                // the startup folder, and File.Exists returns false for a folder, so the picture
                // ends up null.
                if (System.IO.File.Exists(imgPath))
                {
                    pctImage.Image = Image.FromFile(imgPath);
                }
                else
                {
                    if (System.IO.Path.IsPathRooted(imgPath))
                    {
                        if (imgPath.ToLower().IndexOf("image") != -1)
                        {
                            // The index comes from the lower-cased text but is applied to the
                            // original string, so the result keeps its casing. For example,
                            // "D:\old\Images\a.png" becomes StartupPath\Images\a.png.
                            string s = imgPath.Substring(imgPath.ToLower().IndexOf("image"));
                            imgPath2 = System.IO.Path.Combine
                                    (Application.StartupPath, s);
                        }
                    }
                    else
                    {
                        imgPath2 = System.IO.Path.Combine
                                   (Application.StartupPath, imgPath);
                    }


                    // A rooted path with no "image" segment leaves imgPath2 empty, so this check
                    // fails and the picture is cleared.
                    if (System.IO.File.Exists(imgPath2))
                    {
                        pctImage.Image = Image.FromFile(imgPath2);
                    }
                    else
                    {
                        pctImage.Image = null;
                    }
                }

            }
            catch { }
        }

        /// <summary>
        /// Runs whenever the item grid selection moves. Row 0 is ignored. Any open drop-down is
        /// closed first, so it does not stay attached to the previous item.
        /// </summary>
        private void grdItem_SelChange(object sender, EventArgs e)
        {
            if (grdItem.Row < 1) return;

            if (LastActiveRcb != null)
            {
                LastActiveRcb.HideDropDown();
                LastActiveRcb = null;
            }

            // The null-conditional guards against a missing row object; a row without a DataRow is
            // treated as a blank item.
            DataRow dr = grdItem.Rows[grdItem.Row]?.UserData as DataRow;



            if (dr == null)
            {
                InitItemInfo();
            }
            else
            {
                //1793
                txtDepartment.Text = string.Empty;
                // The code fields are cleared and re-enabled before filling, so values from the
                // previously selected item cannot remain when the e-invoice lookups are off or
                // return blanks.
                txtItemCode.Text = string.Empty;
                txtBarcode.Text = string.Empty;
                tbEGSCode.Text = string.Empty;
                tbGS1Code.Text = string.Empty;
                tbMRAItemCode.Text = string.Empty;

                txtBarcode.Enabled = true;
                txtDepartment.Enabled = true;
                txtItemCode.Enabled = true;

                tbGS1Code.Enabled = true;
                tbEGSCode.Enabled = true;
                tbMRAItemCode.Enabled = true;
                cboItemTaxSubType.SelectedIndex = -1;

                imgPath = string.Empty;
                // isMenu decides which category combo receives CATEGORY_CODE. The sub-category is
                // set only while its combo is enabled.
                if (isMenu)
                {
                    cboMenuCategory.SelectedValue = dr["CATEGORY_CODE"].ToString();
                    if (cboSubCategory.Enabled) cboSubCategory.SelectedValue = dr["SUBLEVEL_CODE"].ToString();
                }
                else
                {
                    cboInventoryCategory.SelectedValue = dr["CATEGORY_CODE"].ToString();
                }

                txtMenuName.Text = dr["NAME1"].ToString();
                txtPrice.setvalue(dr["PRICE"].ToString().str2float(false));
                txtDineIn.setvalue(dr["DINEINPRICE"].ToString().str2float(false));
                txtQserve.setvalue(dr["QSERVEPRICE"].ToString().str2float(false));
                txtDelivery.setvalue(dr["DELIVERYPRICE"].ToString().str2float(false));
                txtDriveThru.setvalue(dr["DRIVETHRUPRICE"].ToString().str2float(false));
                //1739
                txtClientAppDefaultPrice.setvalue(dr["ClientAppPrice"].ToString().str2float(false));
                txtClientAppTakeOutPrice.setvalue(dr["ClientAppTakeOutPrice"].ToString().str2float(false));
                txtClientAppDeliveryPrice.setvalue(dr["ClientAppDeliveryPrice"].ToString().str2float(false));

                txtPointPrice.setvalue(dr["POINTPRICE"].ToString().str2float(false));
                txtClientAppPointPrice.setvalue(dr["ClientAppPointPrice"].ToString().str2float(false));

                // A channel price that parses to zero falls back to the base PRICE. With PRICE 10
                // and DINEINPRICE 0, dine-in shows 10; with DINEINPRICE 12 it stays 12. The check
                // reads the control's parsed text, not the raw column.
                if (txtDineIn.Text.str2float(false) == 0)
                {
                    txtDineIn.setvalue(dr["PRICE"].ToString().str2float(false));
                }
                if (txtQserve.Text.str2float(false) == 0)
                {
                    txtQserve.setvalue(dr["PRICE"].ToString().str2float(false));
                }
                if (txtDelivery.Text.str2float(false) == 0)
                {
                    txtDelivery.setvalue(dr["PRICE"].ToString().str2float(false));
                }

                if (txtDriveThru.Text.str2float(false) == 0)
                {
                    txtDriveThru.setvalue(dr["PRICE"].ToString().str2float(false));
                }

                //1739
                if (txtClientAppDefaultPrice.Text.str2float(false) == 0)
                {
                    txtClientAppDefaultPrice.setvalue(dr["PRICE"].ToString().str2float(false));
                }
                if (txtClientAppTakeOutPrice.Text.str2float(false) == 0)
                {
                    txtClientAppTakeOutPrice.setvalue(dr["PRICE"].ToString().str2float(false));
                }
                if (txtClientAppDeliveryPrice.Text.str2float(false) == 0)
                {
                    txtClientAppDeliveryPrice.setvalue(dr["PRICE"].ToString().str2float(false));
                }

                // Existing rows use the TaxId and TaxType columns, while InitItemInfo reads
                // FILED16 and FILED17 from the default row.
                TaxesRepository.SelectTaxCombo(cboTax, dr, "TaxId", "TaxType");

                txtComboPrice.setvalue(dr["ComboPrice"].ToString().str2float(false));

                txtMenuName2.Text = dr["NAME2"].ToString();
                txtKitchenAlias.Text = dr["ITEM_ALIAS"].ToString();
                txtBarcode.Text = dr["BARCODE"].ToString();
                if (DorteRel.Helper.Util.IsEGYPTInvoiceEnabled())
                {
                    // Single quotes in the item code are doubled so they cannot end the SQL string
                    // literal. The GS1 code takes precedence: the EGS code is shown only when GS1
                    // is blank, and the other box stays empty.
                    string[] rows = clsDBProcess.DBSelectOneRow("SELECT GS1ItemCode,EGSItemCode FROM ITEM WHERE ITEM_CODE = '" + dr["ITEM_CODE"].ToString().Replace("'", "''") + "'", true);
                    if (string.IsNullOrWhiteSpace(rows[0])) tbEGSCode.Text = rows[1];
                    else tbGS1Code.Text = rows[0];

                    // The trimmed ETaxSubType text is converted to E_TAXSubTypeCODE so that it
                    // matches the values held by the combo.
                    if (!string.IsNullOrWhiteSpace(dr["ETaxSubType"]?.ToString()))
                        cboItemTaxSubType.SelectedValue = dr["ETaxSubType"]?.ToString().Trim().ToEnum<E_TAXSubTypeCODE>();
                    else
                        cboItemTaxSubType.SelectedIndex = -1;
                }
                if (DorteRel.Helper.Util.IsMRAInvoiceEnabled())
                {
                    string res = clsDBProcess.DBSelect("SELECT MRAItemCode FROM ITEM WHERE ITEM_CODE = '" + dr["ITEM_CODE"].ToString().Replace("'", "''") + "'", true);
                    tbMRAItemCode.Text = res;
                }
                // Cost is filled whichever e-invoice options are on.
                txtCost.setvalue(dr["COST"].ToString().str2float(false));

                // Only the exact text "1" ticks the weight box; "0", empty and DBNull all leave it
                // unchecked.
                if (dr["WEIGHTCHK"].ToString() == "1")
                {
                    chkWeight.Checked = true;
                }
                else
                {
                    chkWeight.Checked = false;
                }

                // USECHK "0" means available and "1" means out of stock. Every other value,
                // including empty, selects discontinued.
                if (dr["USECHK"].ToString() == "0")
                {
                    rdoAvailable.Checked = true;
                }
                else if (dr["USECHK"].ToString() == "1")
                {
                    rdoOutOfStock.Checked = true;
                }
                else
                {
                    rdoDiscontinued.Checked = true;
                }

                chkHide.Checked = dr["HIDE"].ToString() == "1";
                chkHide.Visible = true;

                chkDiscountApply.Checked = dr["DISCOUNTCHK"].ToString() == "1";
                chkPointApply.Checked = dr["POINTCHK"].ToString() == "1";
                chkMarketPrice.Checked = dr["TIMEPRICECHK"].ToString() == "1";
                chkDisposable.Checked = dr["DISPOSABLE"].ToString() == "1";
                chkOpenPrice.Checked = dr["OPENCHK"].ToString() == "1";
                // A blank IsSyncable counts as syncable, matching the default of true in
                // InitItemInfo. ShowInWelnetec, by contrast, needs exactly "1" here even though
                // its default is true.
                chkIsSyncable.Checked = String.IsNullOrWhiteSpace(dr["IsSyncable"].ToString()) || dr["IsSyncable"].ToString() == "1";
                chkShowInWelnetec.Checked = dr["ShowInWelnetecIntegration"]?.ToString() == "1";

                txtPoints.setvalue(dr["POINTS"].ToString().str2float(false));
                //1739<<<<<<<<<<<<<<<<<<<
                txtClientAppPointReward.Text = (clsUtil.str2float(dr["ClientAppPoints"], false)).ToString(PME_Common.PriceFormat);
                //---1739------------------

                txtDepartment.Text = dr["PLU_DEPARTMENT"]?.ToString();
                txtItemCode.Text = dr["PLU_ITEMCODE"]?.ToString();
                chkComplimentary.Checked = dr["Complimentary"].ToString() == "1";
                chkDontPrintInOtherBillItems.Checked = dr["DontPrintInOtherItems"]?.ToString() == "1";

                // A blank UNIT falls back to the same "UN101" unit used for new items.
                if (string.IsNullOrWhiteSpace(dr["UNIT"].ToString()))
                    cboInventoryUnit.SelectedValue = "UN101";
                else
                    cboInventoryUnit.SelectedValue = dr["UNIT"].ToString();

                cboAccountClass.SelectedValue = dr["ACCOUNT_CODE"].ToString();

                chkSaleCommision.Checked = dr["Commision"]?.ToString() == "1" ? true : false;
                txtCommisionRate.Text = (ZENMETOR.Util.clsUtil.str2float(dr["CommisionRate"]?.ToString(), false)).ToString("f3");

                // The quantity is formatted with a format string that clsConfig.codevals returns
                // for the item's UNIT.
                txtQty.Text = (ZENMETOR.Util.clsUtil.str2float(dr["QTY"]?.ToString(), false)).ToString(clsConfig.codevals(dr["UNIT"]?.ToString(), 2));

                txtMinimumPrice.setvalue(clsUtil.str2float(dr["MinimumPrice"], false));
                tbDeliverectPLU.Text = dr["Deliverect_PLU"]?.ToString();
                //<<<<<welnetec Integration
                txtWelnetecEnName.Text = dr["WelnetecEnName"]?.ToString();
                txtWelnetecArName.Text = dr["WelnetecArName"]?.ToString();
                txtWelnetecImgUrl.Text = dr["WelnetecImgUrl"]?.ToString();
                // Comma-separated tag and allergen lists are split and checked. A null column
                // passes null to CheckRange.
                cboDeliverectTags.CheckRange(dr["DeliverectTags"]?.ToString().Split(','));
                cboDeliverectAllergens.CheckRange(dr["DeliverectAllergens"]?.ToString().Split(','));

                tbIntegrationCode.Text = dr["MenuTreeIntegrationCode"]?.ToString();

                // The stored integer is cast to CalculateBy. A value outside the two handled cases
                // leaves the radios as the previous selection left them.
                CalculateBy type = (CalculateBy)ZENMETOR.Util.clsUtil.str2int32(dr["voucherType"]);
                switch (type)
                {
                    case CalculateBy.Percentage:
                        rdoVoucherPercent.Checked = true;
                        break;
                    case CalculateBy.Amount:
                        rdoVoucherAmt.Checked = true;
                        break;
                }
                txtVoucher.Text = (ZENMETOR.Util.clsUtil.str2float(dr["voucher"], false)).ToString(PME_Common.PriceFormat);

                txtCalories.Text = ZENMETOR.Util.clsUtil.str2int32(dr["Calories"]).ToString();
                // ItemCode is kept for the service provider pickers at the end of this method.
                ItemCode = dr["ITEM_CODE"]?.ToString();
                LoadTareInfo(dr["ITEM_CODE"].ToString());
                LoadPrinter(dr["ITEM_CODE"].ToString());

                LoadRecipeSizes(dr["ITEM_CODE"].ToString());
                LoadRecipe(dr["ITEM_CODE"]?.ToString());
                LoadItemSizes();
                LoadItemWeights();
                //Vendors
                if (!isMenu)
                {
                    LoadVendor(dr["ITEM_CODE"]?.ToString());
                }

                //Happy Times
                LoadHappyTimes();
            }


            // Runs for both branches. When dr is null, or PICTURE is DBNull or empty, imgPath ends
            // up empty and drawImage clears the picture.
            if (dr?["PICTURE"] != null)
            {
                if (!string.IsNullOrEmpty(dr?["PICTURE"]?.ToString()))
                {
                    imgPath = dr?["PICTURE"]?.ToString();
                }
                else
                {
                    imgPath = string.Empty;
                }
            }
            else
            {
                imgPath = string.Empty;
            }

            drawImage();
            // grd is set to 2 only at this point, after everything is loaded; InitItemInfo sets it
            // to 0.
            grd = 2;

            // When menu copy is checked, focus goes to the name box after every field has been
            // filled.
            if (chkMenuCopy.Checked)
            {
                txtMenuName.Focus();
            }

            //ServiceProvider
            var controlSelectServiceProvider = cmbServiceProvider.DropDownControl as SelectServiceProvider;
            // Each picker gets the item code and its own base amount, PRICE or ComboPrice, and the
            // amount falls back to 0 when no DataRow is selected.
            controlSelectServiceProvider.SetData(new SelectServiceProvider.ItemInputData(ItemCode), dr?["PRICE"]?.ToString().str2float(false) ?? 0);
            var controlSelectServiceProviderCombo = cmbServiceProviderComboPrice.DropDownControl as SelectServiceProvider;
            controlSelectServiceProviderCombo.SetData(new SelectServiceProvider.ItemComboInputData(ItemCode), dr?["ComboPrice"]?.ToString().str2float(false) ?? 0);

            //Clear Changes variable
            currentList = OperationsUtil.GetControl(this);
        }
        /// <summary>
        /// Asks ItemRepository for the item's sizes with the flag set to true. With no sizes the
        /// combo is disabled and deselected, and the method returns before rebinding.
        /// </summary>
        private void LoadRecipeSizes(string itemCode)
        {
            var sizes = ItemRepository.getItemSizes(itemCode, true);
            if (sizes.Rows.Count == 0)
            {
                cboRecipeSizes.Enabled = false;
                cboRecipeSizes.SelectedIndex = -1;
                return;
            }

            cboRecipeSizes.Enabled = true;
            // DataSource is assigned before DisplayMember and ValueMember, so the combo shows Name
            // and returns SizeCode.
            cboRecipeSizes.DataSource = sizes;
            cboRecipeSizes.DisplayMember = "Name";
            cboRecipeSizes.ValueMember = "SizeCode";
        }
        /// <summary>
        /// Rebuilds the happy-time grid for the currently selected item. The grid is cut back to
        /// its first row, and the method stops there when no DataRow is selected. A single-item
        /// filter is passed to OffersRepository, and the returned headers are listed with a running
        /// number starting at 1.
        /// </summary>
        private void LoadHappyTimes()
        {
            grdHappyTime.Rows.Count = 1;
            DataRow dr = grdItem.Rows[grdItem.Row]?.UserData as DataRow;

            if (dr == null)
                return;

            QueryFilterCollection filter = new QueryFilterCollection();
            List<string> itemCodes = new List<string>();
            itemCodes.Add(dr["ITEM_CODE"]?.ToString());
            ActiveOrUpcomingPromotionItemOrGroupFilter filter2 = new ActiveOrUpcomingPromotionItemOrGroupFilter(itemCodes, null, null, null, null, false);
            filter.AddFilter(filter2);

            List<HappyHour> happyHours = OffersRepository.GetHappyHoursHeader(filter);
            // Redraw stays off while rows are added, and is turned back on only after the columns
            // and rows are auto-sized.
            grdHappyTime.Redraw = false;
            int counter = 1;
            foreach (var item in happyHours)
            {
                Row gRowGroups = grdHappyTime.Rows.Add();
                // Range promotions are styled against the current time: Active while now lies
                // between the start and end, Upcoming when both lie after now, and Expired when
                // both lie before now. With a start of 1 March and an end of 31 March, a date of
                // 15 March gives Active. Other types are always styled Active.
                if (item.PromotionType == HappyHourTypeEnum.Range)
                {
                    if (item.StartDate <= DateTime.Now && item.EndDate >= DateTime.Now)
                    {
                        gRowGroups.Style = grdHappyTime.Styles["Active"];
                    }
                    else if (item.StartDate > DateTime.Now && item.EndDate > DateTime.Now)
                    {
                        gRowGroups.Style = grdHappyTime.Styles["Upcoming"];
                    }
                    else if (item.StartDate < DateTime.Now && item.EndDate < DateTime.Now)
                    {
                        gRowGroups.Style = grdHappyTime.Styles["Expired"];
                    }
                }
                else
                {
                    gRowGroups.Style = grdHappyTime.Styles["Active"];
                }

                // An inactive promotion is styled Deleted, overriding any style chosen above.
                if (!item.Active)
                {
                    gRowGroups.Style = grdHappyTime.Styles["Deleted"];
                }

                gRowGroups["No"] = counter;
                gRowGroups["GroupName"] = item.GroupName;
                gRowGroups["Classification"] = OffersRepository.GetHappyHourClassification(item.PromotionType);
                switch (item.PromotionType)
                {

                    // Day promotions show only the time of day, Range promotions show the full
                    // start and end values, and Default promotions leave both cells blank.
                    case HappyHourTypeEnum.Day:
                        gRowGroups["StartTime"] = item.StartDate.ToShortTimeString();
                        gRowGroups["EndTime"] = item.EndDate.ToShortTimeString();
                        break;
                    case HappyHourTypeEnum.Range:
                        gRowGroups["StartTime"] = item.StartDate;
                        gRowGroups["EndTime"] = item.EndDate;
                        break;
                    case HappyHourTypeEnum.Default:
                        gRowGroups["StartTime"] = string.Empty;
                        gRowGroups["EndTime"] = string.Empty;
                        break;
                    default:
                        break;
                }

                gRowGroups["Days"] = OffersRepository.GetHappyHourDays(item.Days);
                gRowGroups["OrderType"] = OffersRepository.GetHappyHourOrderTypes(item.OrderTypes, item.ServiceProviders);
                gRowGroups["PromotionType"] = OffersRepository.GetHappyHourAmountType(item.AmountType);
                gRowGroups["Value"] = item.Amount;
                gRowGroups["Notes"] = item.Note;
                // The HappyHour object is stored on its row so that later code can reach the full
                // record from the grid row.
                gRowGroups.UserData = item;

                counter++;
            }
            grdHappyTime.AutoSizeCols();
            grdHappyTime.AutoSizeRows();
            grdHappyTime.Redraw = true;


        }
        #endregion
    }
}
