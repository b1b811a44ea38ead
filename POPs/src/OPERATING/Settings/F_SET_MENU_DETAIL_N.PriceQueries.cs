/*
 * Builds SQL UPDATE text for item size prices and for per-service-provider item, combo and
 * item-size prices, and finds an item by barcode or name so the grids can move to it. Each builder
 * takes a small struct by ref, reads its fields without changing them, and returns the statement
 * text, which it does not run. The search selects the matching category row first and then the
 * item row, sets the found flag, and briefly highlights the item row.
 */
using C1.Win.C1FlexGrid;
using POPs.UTIL;
using DorteRel;
using DorteRel.Repositories;
using PrintXP;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_MENU_DETAIL_N : ZENMETOR.Util.POSForm
    {
        #region Branch Price - Update Sql

        /// <summary>
        /// Column 3 of the wrapped row supplies the base price and column 12 the PLU department.
        /// </summary>
        private struct ItemSizePrice
        {
            public DataRow row;
        }

        /// <summary>
        /// Holds the per-channel prices, barcode, PLU, point settings and integration code, plus
        /// the size and item names used to find the target row.
        /// </summary>
        private struct FormData
        {
            public double dineInPrice;
            public double qServePrice;
            public double deliveryPrice;
            public double driveThruPrice;
            public double clientAppPrice;
            public double clientAppTakeout;
            public double clientAppDelivery;
            public string barcode;
            public string pluItemCode;
            public double pointPrice;
            public double clientAppPointPrice;
            public int pointApplied;
            public double pointReward;
            public double clientAppPointReward;
            public string IntegrationCode;
            public int showInWelnetec;
            public string sizeName;
            public string ItemName;
        }

        /// <summary>
        /// Only one ITEM_SIZE row is meant to be updated: the one whose size and item are found by
        /// name in the WHERE clause.
        /// </summary>
        private static string getSqlUpdateItemSizePrice(ref ItemSizePrice priceData, ref  FormData formValues)
        {
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            strSQL.AppendLine("UPDATE ITEM_SIZE SET");
            // An empty cell gives Price = '0', and "4.5" gives '4.5'. Single quotes are doubled so
            // the value stays inside the literal.
            strSQL.AppendLine("   Price = '" + (priceData.row[3].ToString() == "" ? "0" : priceData.row[3].ToString().Replace("'", "''")) + "'");

            strSQL.AppendLine($"  , DineIn = '{formValues.dineInPrice}'");
            strSQL.AppendLine($"  , QServe = '{formValues.qServePrice}'");
            strSQL.AppendLine($"  , Delivery = '{formValues.deliveryPrice}'");
            strSQL.AppendLine($"  , DriveThru = '{formValues.driveThruPrice}'");
            strSQL.AppendLine($"  , ClientApp = '{formValues.clientAppPrice}'");
            strSQL.AppendLine($"  , ClientAppTakeOut = '{formValues.clientAppTakeout}'");
            strSQL.AppendLine($"  , ClientAppDelivery = '{formValues.clientAppDelivery}'");

            strSQL.AppendLine($"  , BARCODE = {DorteRel.Helper.Util.GetValueOrNULL(formValues.barcode, false)}");

            // Without a barcode the PLU department and item code are written, and with a barcode
            // both are set to NULL. A row saved here keeps either a barcode or PLU data, never
            // both.
            if (string.IsNullOrWhiteSpace(formValues.barcode))
            {
                strSQL.AppendLine($"  , PLU_DEPARTMENT = {DorteRel.Helper.Util.GetValueOrNULL(priceData.row[12]?.ToString(), false)}");
                // pluItemCode is appended without quotes, unlike the priced fields, so the caller
                // must pass text that is already a valid SQL value.
                strSQL.AppendLine($"  , PLU_ITEMCODE = {formValues.pluItemCode}");
            }
            else
            {
                strSQL.AppendLine("  , PLU_DEPARTMENT = NULL");
                strSQL.AppendLine("  , PLU_ITEMCODE = NULL");
            }

            // Every save through this statement marks the size active again.
            strSQL.AppendLine("  , Active = '1'");
            strSQL.AppendLine($"  , PointPrice = '{formValues.pointPrice}'");
            strSQL.AppendLine($"  , ClientAppPointPrice = '{formValues.clientAppPointPrice}'");
            strSQL.AppendLine($"  , PointApplied = '{formValues.pointApplied}', Points='{formValues.pointReward}', ClientAppPoints='{formValues.clientAppPointReward}'");

            // IntegrationCode is also appended unquoted, so it must already be SQL text such as a
            // quoted string or NULL.
            strSQL.AppendLine("  , MenuTreeIntegrationCode = " + formValues.IntegrationCode);

            strSQL.AppendLine($"  , ShowInWelnetec = '{formValues.showInWelnetec}'");

            // The size code is the 'MS' header code joined to the detail code as varchar, so
            // detail code 3 gives 'MS3'. If no name matches, the subquery yields NULL and no row
            // is updated. If several match, TOP 1 picks one.
            strSQL.AppendLine("WHERE SizeCode = (SELECT TOP 1 BASH_CODE+CONVERT(varchar,BASD_CODE) FROM BAS_D WHERE [NAME]=N'"+formValues.sizeName?.Replace("'", "''")+"' AND BASH_CODE = 'MS')");
            // The item is found by NAME1 under the same TOP 1 rule.
            strSQL.AppendLine("AND ItemCode = (SELECT TOP 1 ITEM_CODE FROM ITEM WHERE [NAME1]=N'"+formValues.ItemName?.Replace("'", "''")+"')");

            return strSQL.ToString();
        }

        private struct ServiceProviderItemPrice
        {
            public string Price;
            public string serviceProviderCode;
            public string itemCode;
        }

        /// <summary>
        /// Sets one provider's price for one item. A null field is concatenated as an empty string,
        /// so it becomes the literal ''.
        /// </summary>
        private static string getSqlUpdateServiceProviderItemPrice(ref ServiceProviderItemPrice priceData)
        {
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            strSQL.AppendLine("UPDATE SERVICE_PROVIDER_ITEMPRICE");
            strSQL.AppendLine("SET PRICE = '" + priceData.Price?.Replace("'", "''") + "'");
            strSQL.AppendLine("WHERE SPROVIDER_CODE = N'" + priceData.serviceProviderCode?.Replace("'", "''") + "' AND ITEM_CODE = N'" + priceData.itemCode?.Replace("'", "''") + "'");
            return strSQL.ToString();
        }

        #endregion

        #region Combo Branch Price - Update Sql


        private struct ServiceProviderComboPrice
        {
            public string Price;
            public string serviceProviderCode;
            public string itemCode;
        }

        /// <summary>
        /// Same shape as the item price update, but for the combo price table.
        /// </summary>
        private static string getSqlUpdateServiceProviderComboPrice(ref ServiceProviderComboPrice priceData)
        {
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            strSQL.AppendLine("UPDATE SERVICE_PROVIDER_COMBOPRICE");
            strSQL.AppendLine("SET PRICE = '" + priceData.Price?.Replace("'", "''") + "'");
            strSQL.AppendLine("WHERE SPROVIDER_CODE = N'" + priceData.serviceProviderCode?.Replace("'", "''") + "' AND ITEM_CODE = N'" + priceData.itemCode?.Replace("'", "''") + "'");
            return strSQL.ToString();
        }

        #endregion

        #region Item Size Branch Price - Update Sql

        private struct ServiceProviderItemSizePrice
        {
            public string price;
            public string serviceProviderCode;
            public string itemCode;
            public string sizeCode;
        }

        /// <summary>
        /// Adds the BAS_MS size condition, so only one size of the item for that provider changes.
        /// </summary>
        private static string getSqlUpdateServiceProviderItemSizePrice(ref ServiceProviderItemSizePrice priceData)
        {
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            strSQL.AppendLine("UPDATE SERVICE_PROVIDER_ITEMSIZEPRICE");
            strSQL.AppendLine("SET PRICE = '" + priceData.price?.Replace("'", "''") + "'");
            strSQL.AppendLine("WHERE SPROVIDER_CODE = N'" + priceData.serviceProviderCode?.Replace("'", "''") + "' AND ITEM_CODE = N'" + priceData.itemCode?.Replace("'", "''") + "' AND BAS_MS =N'" + priceData.sizeCode?.Replace("'", "''") + "'");
            return strSQL.ToString();
        }

        #endregion

        // Whether the last search found an item.
        private bool found;

        private void SearchAndNavigateTo(string textToFind)
        {
            try
            {
                // The flag is reset first so an empty, unmatched or failed search reports false.
                found = false;
                if (!string.IsNullOrWhiteSpace(textToFind))
                {
                    // Text that parses as a long, such as "4901234567894", is treated as a scanned
                    // barcode. Anything else, such as "Cola", is looked up by name.
                    var result = long.TryParse(textToFind, out var _);
                    DataRow row = null;

                    if (result) //scanner barcode
                    {
                        row = ItemRepository.GetItemCodeAndCategoryCodeByBarcode(textToFind, false);
                    }
                    else //start with name
                    {
                        row = ItemRepository.GetItemCodeAndCategoryCodeByName(textToFind, false);
                    }

                    if (row != null)
                    {
                        // The category row is chosen before the item grid is searched. If no row's
                        // DataRow has the same CATEGORY_CODE, the current row stays selected.
                        grdCategory.Row = (grdCategory.Rows.OfType<Row>()
                            .FirstOrDefault(x => (x.UserData as DataRow)?["CATEGORY_CODE"].ToString()
                                                 == row["CATEGORY_CODE"].ToString())?.Index) ?? grdCategory.Row;

                        // Rows whose UserData is not a DataRow give null and never match.
                        var item = grdItem.Rows.OfType<Row>().FirstOrDefault(x =>
                            (x.UserData as DataRow)?["ITEM_CODE"].ToString() == row["ITEM_CODE"].ToString());
                        // The flag becomes true only when the item row is present in the grid.
                        if (item != null)
                        {
                            grdItem.Row = item.Index;
                            found = true;
                            var selectedRow = grdItem.Rows[grdItem.Row];
                            // The current style is captured before the highlight so it can be put
                            // back.
                            var oldStyle = selectedRow.Style;
                            // Runs off the UI thread so the one-second wait does not block the
                            // form. Each style change goes through Invoke onto the UI thread.
                            Task.Run(async () =>
                            {
                                try
                                {
                                    Invoke((MethodInvoker)(() => selectedRow.Style = grdItem.Styles[CellStyleEnum.Highlight]));
                                    await Task.Delay(1000);

                                    // Skips the restore once the form has been disposed. Any
                                    // exception in the task is dropped, for example if the form
                                    // closes between this check and the Invoke.
                                    if(!IsDisposed)
                                        Invoke((MethodInvoker)(() => selectedRow.Style = oldStyle));
                                }
                                catch
                                {
                                    // ignored
                                }
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the lookups or grid selection is logged, and then the generic
                // data-process error dialog is shown.
                ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

    }
}
