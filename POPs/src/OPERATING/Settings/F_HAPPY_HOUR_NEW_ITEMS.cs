/*
 * Lets the user pick which menu items, size by size, belong to a happy-hour promotion, then saves
 * that choice. On load it queries categories and items with their per-order-type prices and a flag
 * for any clashing active promotion. It also loads service-provider prices and fills a tree grid
 * with category rows over item rows, computing each item's discounted price for every selected
 * order type and provider. The shared pricesColumns map, filled while drawing, tells
 * CheckMinimumPrice which new-price cells to compare with the item's minimum; that check gates
 * ticking rows at load, by click and by category. Save copies the ticked rows into the happy
 * hour's Items and inserts or updates it through OffersRepository.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using static Models.Order;
using POPs.UTIL;
using DorteRel.Helper;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Button = System.Windows.Forms.Button;
using Color = System.Drawing.Color;
using DialogResult = System.Windows.Forms.DialogResult;
using Font = System.Drawing.Font;
using PaintEventArgs = System.Windows.Forms.PaintEventArgs;
using Row = C1.Win.C1FlexGrid.Row;

namespace POPs.OPERATING.Settings
{
    public partial class F_HAPPY_HOUR_NEW_ITEMS : POSForm
    {
        /// <summary>
        /// Style for category rows. ApplyTree creates it, and DrawItemList looks it up again by the
        /// name "Category".
        /// </summary>
        private CellStyle HeaderStyle;
        /// <summary>
        /// The promotion being built or edited. Its dates, days, order types, providers, amount and
        /// type drive the clash query and the price math, and btnSave_Click rewrites its Items.
        /// Blank Hdate and Hno mean it has not been stored yet.
        /// </summary>
        private Models.HappyHour happyHour;
        /// <summary>
        /// Provider prices keyed by ITEM_CODE, SizeCode and ProviderCode. It must be loaded before
        /// DrawItemList runs, because GetItemPrices reads it for every item row.
        /// </summary>
        private DataTable dtProviderPrices = new DataTable();
        /// <summary>
        /// Holds the buttons hosted in grid cells. It is created in Load before LoadData, because
        /// DrawItemList clears it first.
        /// </summary>
        private CustomCtrl.HostedControlArrayList _gridControlsBuffer;
        /// <summary>
        /// Maps the name of each grid column that holds a new price to the caption shown in
        /// messages. DrawItemList fills it for each order type and provider, and CheckMinimumPrice
        /// reads it. Dictionary.Add throws on a repeated key, so each order type and each provider
        /// code may appear only once in the happy hour.
        /// </summary>
        private Dictionary<string, string> pricesColumns = new Dictionary<string, string>();
        /// <summary>
        /// When set, only this item code is listed. Rows with no clash that pass the minimum-price
        /// check start ticked.
        /// </summary>
        private string itemCode;

        /// <summary>
        /// Lists every eligible item.
        /// </summary>
        public F_HAPPY_HOUR_NEW_ITEMS(Models.HappyHour happyHour)
        {
            InitializeComponent();
            this.happyHour = happyHour;
        }

        /// <summary>
        /// Lists only the given item code; the other happy-hour behaviour is unchanged.
        /// </summary>
        public F_HAPPY_HOUR_NEW_ITEMS(Models.HappyHour happyHour, string itemCode)
        {
            InitializeComponent();
            this.happyHour = happyHour;
            this.itemCode = itemCode;
        }

        #region --[EVENT]--
        private void F_HAPPY_HOUR_NEW_ITEMS_Load(object sender, EventArgs e)
        {
            try
            {
                // Must exist before LoadData, since DrawItemList begins by clearing it.
                _gridControlsBuffer = new CustomCtrl.HostedControlArrayList(grdItem); // need initialization
                LoadData();
            }
            catch (Exception ex)
            {
                // Failures are only logged; the form stays open with whatever grid state was
                // reached.
                clsUtil.L4NLogger.AppendLog("Error Loading New Items Page", Log4NetLogger.LogType.Error, ex);
            }
        }

        private void LoadData()
        {
            LoadItems();
        }

        /// <summary>
        /// Runs one batch of two SELECTs, so the DataSet gets two tables. Tables[0] holds
        /// categories; Tables[1] holds item rows, one per active size, or a single row with a null
        /// SizeCode when an item has no active size. Provider prices are then fetched, and both go
        /// to DrawItemList.
        /// </summary>
        private void LoadItems()
        {
            StringBuilder sbRet = new StringBuilder();
            // The listed fixed codes and hidden categories are dropped. The literal 'Category' in
            // Type lets the button handlers tell category rows from item rows.
            sbRet.AppendLine("SELECT '0' NO,CATEGORY_CODE,*, 'Category' AS Type FROM ITEM_CATEGORY");
            sbRet.AppendLine("WHERE CATEGORY_CODE NOT IN ('1000','9999') AND (SELECT COUNT(*) FROM ITEM WHERE CATEGORY_CODE=CATEGORY_CODE AND ITEMTYPE IN (0,2))>0");
            sbRet.AppendLine("AND HIDE=0");
            sbRet.AppendLine("ORDER BY CATEGORY_NAME;");
            sbRet.AppendLine();
            // DineIn, QuickServe, Delivery and DriveThru fall back in order: the size's per-type
            // price, the item's per-type price, the size price, then the item price. Example: an
            // item with no active size, a null DINEINPRICE and a PRICE of 9.50 gets DineIn 9.50.
            // NAME1 gets " - " plus the size name appended when a size name exists.
            sbRet.AppendLine("SELECT 0 AS Sel, I.ITEM_CODE,I.CATEGORY_CODE,ISNULL(I.NAME1 + ' - ' + B.[NAME],I.NAME1) NAME1, SI.SizeCode, COALESCE(SI.Price, I.PRICE) Price");
            sbRet.AppendLine(", COALESCE(SI.DineIn, I.DINEINPRICE, SI.Price, I.PRICE) DineIn, COALESCE(SI.QServe, I.QSERVEPRICE, SI.Price, I.PRICE) QuickServe");
            sbRet.AppendLine(", COALESCE(SI.Delivery, I.DELIVERYPRICE, SI.Price, I.PRICE) Delivery, COALESCE(SI.DriveThru, I.DRIVETHRUPRICE, SI.Price, I.PRICE) DriveThru");
            sbRet.AppendLine(", COALESCE(SI.Price, I.ClientAppTakeOutPrice, SI.Price, I.PRICE) ClientAppTakeOut, COALESCE(SI.Price, I.ClientAppDeliveryPrice, SI.Price, I.PRICE) ClientAppDelivery");
            // HasActiveProm comes from the correlated subquery built by IsItemExists. It is 1 when
            // another active promotion overlaps this one for the same item and size.
            sbRet.AppendLine(", " + IsItemExists() + " AS HasActiveProm, 'Item' AS Type, I.MinimumPrice");
            sbRet.AppendLine("FROM ITEM I");
            // The LEFT JOIN keeps items that have no sizes; only active sizes add rows.
            sbRet.AppendLine("LEFT JOIN ITEM_SIZE SI ON SI.ItemCode=I.ITEM_CODE AND SI.Active=1");
            // Size names are found by joining BASH_CODE with the text of BASD_CODE and comparing
            // the result to SizeCode.
            sbRet.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=SI.SizeCode");
            sbRet.AppendLine("WHERE I.ITEM_CODE NOT IN ('100000','999999') AND ITEMTYPE IN (0,2)");
            if (!string.IsNullOrWhiteSpace(itemCode))
            {
                // Quotes are doubled so the code stays inside its SQL string literal. All
                // categories are still queried; DrawItemList drops those with no matching item.
                sbRet.AppendLine("AND I.ITEM_CODE='" + itemCode.Replace("'", "''") + "'");
            }

            DataSet ds = new DataSet();
            clsDBProcess.DBSelect(sbRet.ToString(), ds, true, true);

            // Fetched before drawing, since GetItemPrices reads it for each row.
            dtProviderPrices = ServiceProviderRepository.GetServiceProviderPrices(true);

            DrawItemList(ds);

            // Builds a parenthesized correlated subquery that yields 1 or 0 per item row. It looks
            // for active promotion headers on the same item and size (a null size is compared as
            // '') whose schedule overlaps this happy hour. When order types or providers are
            // given, a header must also share one of them.
            string IsItemExists()
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("(SELECT CASE WHEN COUNT(H.HDATE) > 0 THEN 1 ELSE 0 END FROM ITEM_EVENT_H H");
                sb.AppendLine("LEFT JOIN ITEM_EVENT_T T ON T.HDATE=H.HDATE AND T.HNO=H.HNO");
                sb.AppendLine("LEFT JOIN ITEM_EVENT_D D ON D.HDATE=H.HDATE AND D.HNO=H.HNO");
                sb.AppendLine("LEFT JOIN ITEM_EVENT_PROVIDER P ON P.HDATE=H.HDATE AND P.HNO=H.HNO");
                sb.AppendLine("LEFT JOIN ITEM_EVENT_DAYS DA ON DA.HDATE=H.HDATE AND DA.HNO=H.HNO");
                sb.AppendLine("WHERE D.ITEM_CODE=I.ITEM_CODE AND D.SizeCode=ISNULL(SI.SizeCode, '') AND H.Active=1 AND ");
                // A week type 8 header clashes when either end date of this happy hour falls
                // inside its START_DATE to END_DATE range. The opening "((" is closed after the
                // WEEKTYPE=0 branch, so all week-type tests form one OR group.
                sb.AppendLine($"((H.WEEKTYPE=8 AND ('{clsUtil.ToSQLDatetime(happyHour.StartDate)}' BETWEEN H.[START_DATE] AND H.[END_DATE] OR '{clsUtil.ToSQLDatetime(happyHour.EndDate)}' BETWEEN H.[START_DATE] AND H.[END_DATE])");
                if (happyHour.Days.Count > 0)
                {
                    // With chosen days, a week type 8 header that has not ended also clashes if
                    // any chosen day number lies between the weekday numbers of its start and end
                    // dates. Example: days 2 and 3 produce "2 BETWEEN ... OR 3 BETWEEN ...".
                    sb.AppendLine("OR (H.WEEKTYPE=8 AND H.[END_DATE] > GETDATE() AND (" + string.Join(" OR ", happyHour.Days.Select(m => $"{m} BETWEEN DATEPART(DW, H.[START_DATE]) AND DATEPART(DW, H.[END_DATE])")) + "))");
                }

                if (happyHour.PromotionType == HappyHourTypeEnum.Dynamic)
                {
                    // Dynamic promotions drop the date-range test, so any week type 8 header
                    // counts, subject to the day test. The search text must match the clause
                    // appended above character for character; if only one of the two is edited,
                    // Replace silently matches nothing.
                    sb = sb.Replace($"AND ('{clsUtil.ToSQLDatetime(happyHour.StartDate)}' BETWEEN H.[START_DATE] AND H.[END_DATE] OR '{clsUtil.ToSQLDatetime(happyHour.EndDate)}' BETWEEN H.[START_DATE] AND H.[END_DATE])", "");
                }

                sb.AppendLine(")");
                // Any week type 9 header counts as a clash.
                sb.AppendLine("OR H.WEEKTYPE=9");
                sb.AppendLine("OR (H.WEEKTYPE=0");
                if (happyHour.PromotionType == HappyHourTypeEnum.EveryDay)
                {
                    // TimeSpan.Days counts whole days, so the loop appends that many day numbers
                    // after the start day, wrapping from 7 to 1. Example: Friday to the next
                    // Monday gives days 3 and start 6, producing the list 6, 7, 1, 2. A span of
                    // seven days or more repeats numbers, which IN accepts.
                    int days = (happyHour.EndDate - happyHour.StartDate).Days;
                    int startDayNo = GetDayOfWeek(happyHour.StartDate.DayOfWeek);
                    int endDayNo = GetDayOfWeek(happyHour.EndDate.DayOfWeek);

                    sb.AppendLine(" AND DA.DayNo IN (" + startDayNo);
                    // day % 7 + 1 steps to the next day number and wraps Saturday (7) to Sunday
                    // (1).
                    int day = startDayNo % 7 + 1;
                    for (int i = 0; i < days; i++)
                    {
                        sb.AppendLine(", " + day);
                        day = day % 7 + 1;
                    }
                    sb.AppendLine(")");
                }
                if (happyHour.Days.Count > 0)
                {
                    // Chosen days narrow week type 0 headers by DayNo. When the every-day list is
                    // also present, both IN tests must hold.
                    sb.AppendLine("AND DA.DayNo IN (" + string.Join(", ", happyHour.Days.Select(m => $"'{m}'")) + ")");
                }

                sb.AppendLine("))");

                if (happyHour.OrderTypes.Count > 0)
                {
                    // OrderHelper.FromProcType turns each order type into the BUSI_TYPE code it is
                    // compared against.
                    sb.AppendLine("AND T.BUSI_TYPE IN (" + string.Join(", ", happyHour.OrderTypes.Select(m => $"'{OrderHelper.FromProcType(m)}'")) + ")");
                }

                if (happyHour.ServiceProviders.Count > 0)
                {
                    // Provider codes are quoted with their quotes doubled; a null code gives an
                    // empty literal.
                    sb.AppendLine("AND P.SPROVIDER_CODE IN (" + string.Join(", ", happyHour.ServiceProviders.Select(m => $"'{m.Code?.Replace("'", "''")}'")) + ")");
                }

                // When a stored happy hour is being edited, its own header is excluded so it does
                // not clash with itself.
                if (!string.IsNullOrWhiteSpace(happyHour.Hdate) && !string.IsNullOrWhiteSpace(happyHour.Hno))
                {
                    sb.AppendLine("AND NOT (H.HDATE='" + happyHour.Hdate.Replace("'", "''") + "' AND H.HNO='" + happyHour.Hno.Replace("'", "''") + "')");
                }

                // Closes the parenthesis opened at the start of the subquery.
                sb.AppendLine(")");

                return sb.ToString();
            }
        }

        /// <summary>
        /// Maps DayOfWeek to 1 (Sunday) through 7 (Saturday), the numbering the every-day branch
        /// writes into the DA.DayNo list.
        /// </summary>
        private int GetDayOfWeek(DayOfWeek dayOfWeek)
        {
            int value = 1;
            switch (dayOfWeek)
            {
                case DayOfWeek.Sunday:
                    value = 1;
                    break;
                case DayOfWeek.Monday:
                    value = 2;
                    break;
                case DayOfWeek.Tuesday:
                    value = 3;
                    break;
                case DayOfWeek.Wednesday:
                    value = 4;
                    break;
                case DayOfWeek.Thursday:
                    value = 5;
                    break;
                case DayOfWeek.Friday:
                    value = 6;
                    break;
                case DayOfWeek.Saturday:
                    value = 7;
                    break;
            }

            return value;
        }

        /// <summary>
        /// Fills the grid from the two query tables. Each category with at least one item row gets
        /// a node row with view and delete buttons, followed by one row per item with prices,
        /// selection and its own buttons. It builds pricesColumns first, which must happen before
        /// any CheckMinimumPrice call below.
        /// </summary>
        private void DrawItemList(DataSet dsResult)
        {
            // Row 0 is the header, so setting Count to 1 drops the old rows. Redraw stays off
            // until all rows are added and sized.
            _gridControlsBuffer.Clear();
            grdItem.Rows.Count = 1;
            grdItem.Redraw = false;

            // Each order type in the happy hour adds its new-price column to pricesColumns. Types
            // not handled here add nothing and are never checked against the minimum.
            foreach (OrderTypeEnum orderType in happyHour.OrderTypes)
            {
                switch (orderType)
                {
                    case OrderTypeEnum.DineIn:
                        pricesColumns.Add("NewDineInPrice", clsConfig.getmsg(6085));
                        break;
                    case OrderTypeEnum.QServeTakout:
                        pricesColumns.Add("NewQuickServePrice", clsConfig.getmsg(7926));
                        break;
                    case OrderTypeEnum.Delivery:
                        pricesColumns.Add("NewDeliveryPrice", clsConfig.getmsg(6086));
                        break;
                    case OrderTypeEnum.DriveThru:
                        pricesColumns.Add("NewDriveThruPrice", clsConfig.getmsg(6427));
                        break;
                    case OrderTypeEnum.Catering:
                        pricesColumns.Add("NewCateringPrice", clsConfig.getmsg(7927));
                        break;
                    case OrderTypeEnum.MobileAppTakeOut:
                        pricesColumns.Add("NewClientAppTakeOutPrice", clsConfig.getmsg(7911));
                        break;
                    case OrderTypeEnum.MobileAppDelivery:
                        pricesColumns.Add("NewClientAppDeliveryPrice", clsConfig.getmsg(7912));
                        break;
                }
            }

            foreach (HappyHourServiceProvider provider in happyHour.ServiceProviders)
            {
                // Each provider gets one hidden column, named "S-" plus its code. GetItemPrices
                // writes the provider's new price there, so CheckMinimumPrice tests it too.
                Column column = grdItem.Cols.Add();
                column.Name = "S-" + provider.Code;
                column.Caption = string.Format(clsConfig.getmsg(7929), provider.Name);
                column.Visible = false;
                pricesColumns.Add(column.Name, column.Caption);
            }

            //Rows
            if (dsResult.Tables.Count > 0)
            {
                for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                {
                    // The item rows of this category; the category code is quoted into the filter
                    // expression.
                    DataRow[] MyRow = dsResult.Tables[1].Select("CATEGORY_CODE = '" + dsResult.Tables[0].Rows[i]["CATEGORY_CODE"].ToString() + "'");

                    //Category Added
                    if (MyRow != null)
                    {
                        // A category with no item rows gets no grid row, so single-item mode shows
                        // only that item's category.
                        if (MyRow.Length >= 1)
                        {
                            Row RGroup = grdItem.Rows.Add();
                            // Called once per category. It sets tree column 0 and re-adds the
                            // "Category" style used on the next line.
                            ApplyTree(0);
                            RGroup.Style = grdItem.Styles["Category"];
                            RGroup["MenuName"] = dsResult.Tables[0].Rows[i]["CATEGORY_NAME"].ToString();
                            // UserData holds the source DataRow: grdItem_Click reads CATEGORY_CODE
                            // from it, and save reads ITEM_CODE and SizeCode.
                            RGroup.UserData = dsResult.Tables[0].Rows[i];
                            RGroup.IsNode = true;
                            RGroup.Node.Level = 0;

                            // The buttons carry the category DataRow in Tag. Its Type "Category"
                            // tells the handlers to work on CATEGORY_CODE.
                            Button _viewButton = new Button
                            {
                                Text = clsConfig.getmsg(7895),
                                Font = new Font("Tahoma", 12),
                                Height = 35,
                                Tag = dsResult.Tables[0].Rows[i]
                            };
                            _viewButton.Click += btnViewPromotions_Click;

                            Button _deleteButton = new Button
                            {
                                Text = clsConfig.getmsg(1698),
                                Font = new Font("Tahoma", 12),
                                Height = 35,
                                Tag = dsResult.Tables[0].Rows[i]
                            };
                            _deleteButton.Click += btnDeleteAll_Click;

                            // The hosted control binds the button to this row's cell. The buffer
                            // keeps it so the next DrawItemList can clear it.
                            RGroup["ViewActiveUpcomingPromotion"] = new CustomCtrl.HostedControl
                              (grdItem, _viewButton, RGroup.Index, grdItem.Cols.IndexOf("ViewActiveUpcomingPromotion"));
                            _gridControlsBuffer.Add(RGroup["ViewActiveUpcomingPromotion"] as
                                CustomCtrl.HostedControl);

                            RGroup["DeleteActiveUpcomingPromotions"] = new CustomCtrl.HostedControl
                              (grdItem, _deleteButton, RGroup.Index, grdItem.Cols.IndexOf("DeleteActiveUpcomingPromotions"));
                            _gridControlsBuffer.Add(RGroup["DeleteActiveUpcomingPromotions"] as
                                CustomCtrl.HostedControl);

                            DataRow[] rows = MyRow;
                            foreach (DataRow childRow in rows)
                            {
                                RGroup.Node.Expanded = false;
                                Row R2 = grdItem.Rows.Add();
                                // Besides the price texts, this writes each new price into R2's
                                // price columns, so it must run before CheckMinimumPrice reads R2.
                                Tuple<string, string> prices = GetItemPrices(childRow, R2);
                                // Rows already in the happy hour start ticked. The match uses
                                // trimmed item and size codes, and a null SizeCode reads as an
                                // empty string.
                                Models.HappyHourItem existsItem = happyHour.Items.Where(m => m.ItemCode.Trim() == childRow["ITEM_CODE"].ToString().Trim() && m.SizeCode.Trim() == childRow["SizeCode"].ToString().Trim()).FirstOrDefault();
                                R2["Sel"] = existsItem != null;
                                R2["MenuName"] = childRow["NAME1"].ToString();
                                // Stored as formatted text; CheckMinimumPrice parses it back with
                                // str2float.
                                R2["MinimumPrice"] = clsUtil.str2float(childRow["MinimumPrice"]).ToString(PME_Common.PriceFormat);
                                R2["OldPrice"] = prices.Item1;
                                R2["NewPrice"] = prices.Item2;
                                // Shown as a flag only; it does not stop a click from ticking the
                                // row.
                                R2["ActivePromotion"] = childRow["HasActiveProm"].ToString().ToBool();
                                // When a stored happy hour is being edited, a pre-ticked row whose
                                // new price is below its minimum is unticked.
                                if (!string.IsNullOrWhiteSpace(this.happyHour.Hdate) && !string.IsNullOrWhiteSpace(this.happyHour.Hno))
                                {
                                    var res = CheckMinimumPrice(R2);
                                    if (!res.Item1)
                                    {
                                        R2["Sel"] = false;
                                    }
                                }
                                // With a single item requested, the row is ticked unless it
                                // already clashes or its new price falls below its minimum.
                                if (!string.IsNullOrWhiteSpace(this.itemCode) && !childRow["HasActiveProm"].ToString().ToBool() && CheckMinimumPrice(R2).Item1)
                                {
                                    R2["Sel"] = true;
                                }
                                // Item buttons carry the item DataRow, whose Type "Item" sends the
                                // handlers to ITEM_CODE.
                                _viewButton = new Button
                                {
                                    Text = clsConfig.getmsg(7895),
                                    Font = new Font("Tahoma", 12),
                                    Height = 35,
                                    Tag = childRow
                                };
                                _viewButton.Click += btnViewPromotions_Click;

                                _deleteButton = new Button
                                {
                                    Text = clsConfig.getmsg(1698),
                                    Font = new Font("Tahoma", 12),
                                    Height = 35,
                                    Tag = childRow
                                };
                                _deleteButton.Click += btnDeleteAll_Click;

                                R2["ViewActiveUpcomingPromotion"] = new CustomCtrl.HostedControl
                                  (grdItem, _viewButton, R2.Index, grdItem.Cols.IndexOf("ViewActiveUpcomingPromotion"));
                                _gridControlsBuffer.Add(R2["ViewActiveUpcomingPromotion"] as
                                    CustomCtrl.HostedControl);

                                R2["DeleteActiveUpcomingPromotions"] = new CustomCtrl.HostedControl
                                  (grdItem, _deleteButton, R2.Index, grdItem.Cols.IndexOf("DeleteActiveUpcomingPromotions"));
                                _gridControlsBuffer.Add(R2["DeleteActiveUpcomingPromotions"] as
                                    CustomCtrl.HostedControl);

                                R2.UserData = childRow;
                                R2.IsNode = false;
                                R2.Node.Level = 0;
                            }

                            // IF NODE COLLAPSED SUBITEMS CAN NOT SEE. THATS WHY EXPANDED.
                            RGroup.Node.Expanded = true;
                        }
                    }
                }
            }
            // Columns and rows are sized once, after every row exists and before redraw is turned
            // back on.
            grdItem.AutoSizeCols();
            grdItem.AutoSizeRows();
            grdItem.Redraw = true;
        }

        /// <summary>
        /// Asks for confirmation first, then reads the category or item code from the button's
        /// DataRow according to its Type.
        /// </summary>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            if (PME_Common.ShowYesNoDialog(7764) == false)
            {   //Are you sure you want to delete this promotion
                return;
            }

            List<string> currentItemCodes = new List<string>();

            // Tag holds the category or item DataRow set in DrawItemList.
            DataRow drData = (DataRow)((Control)sender).Tag;
            if (drData["Type"]?.ToString() == "Category")
            {
                currentItemCodes.Add(drData["CATEGORY_CODE"]?.ToString());
                return;
            }

            currentItemCodes.Add(drData["ITEM_CODE"]?.ToString());
        }

        /// <summary>
        /// Opens the promotion list filtered to this item or category and to the happy hour's order
        /// types, provider codes, days and dynamic flag, so the user can see what it clashes with.
        /// </summary>
        private void btnViewPromotions_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> currentItemCodes = new List<string>();

                DataRow drData = (DataRow)((Control)sender).Tag;
                if (drData["Type"]?.ToString() == "Category")
                {
                    currentItemCodes.Add(drData["CATEGORY_CODE"]?.ToString());
                }
                else
                {
                    currentItemCodes.Add(drData["ITEM_CODE"]?.ToString());
                }

                QueryFilterCollection queryFilters = new QueryFilterCollection();
                // Exactly one of the two lists is passed: item codes for item rows, category codes
                // for category rows; the other is null.
                ActiveOrUpcomingPromotionItemOrGroupFilter itemOrCategoryFilter = new ActiveOrUpcomingPromotionItemOrGroupFilter(drData["Type"]?.ToString() == "Category" ? null : currentItemCodes, drData["Type"]?.ToString() == "Category" ? currentItemCodes : null, happyHour.OrderTypes, happyHour.ServiceProviders.Select(m => m.Code).ToList(), happyHour.Days, happyHour.PromotionType == HappyHourTypeEnum.Dynamic);

                queryFilters.AddFilter(itemOrCategoryFilter);

                // Shown modally and disposed on close; nothing is read back from it.
                using (F_SET_HAPPY_HOURS form = new F_SET_HAPPY_HOURS(queryFilters, true))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // The full exception is logged and the user sees a generic error dialog.
                clsUtil.writeerrlog("Error Viewing Item Promotions" + Environment.NewLine + ex.ToString());
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Makes Col the tree column with no tree lines, and defines the gray, bold, white-text
        /// "Category" style applied to node rows.
        /// </summary>
        private void ApplyTree(int Col)
        {
            grdItem.Tree.Style = TreeStyleFlags.None;
            grdItem.Tree.Column = Col;
            HeaderStyle = grdItem.Styles.Add("Category");
            HeaderStyle.BackColor = Color.Gray;
            HeaderStyle.ForeColor = Color.White;
            HeaderStyle.Font = new Font(this.grdItem.Font, FontStyle.Bold);
        }

        #endregion

        #region --[BUTTONS]--

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult lets the caller of ShowDialog see that nothing was saved.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // Each press scrolls the view by five rows; btnUp_Click scrolls back the same amount.
            grdItem.TopRow += 5;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            grdItem.TopRow -= 5;
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes every ticked item row into happyHour.Items and stores the happy hour: it is
        /// inserted when both Hdate and Hno are blank, and updated otherwise.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A grid holding only the header row has nothing to save.
                if (grdItem.Rows.Count <= 1)
                {
                    return;
                }

                // Column 0 holds the tick, so only item rows whose cell is a true bool count;
                // category nodes and the header are skipped.
                int selectedCount = grdItem.Rows.OfType<Row>().Where(m => m.Index != 0 && !m.IsNode && m[0] is bool && (bool)m[0]).Count();

                if (selectedCount == 0)
                {
                    PME_Common.ShowMessageDialog(7897);
                    return;
                }

                // Items is rebuilt from the grid, so unticked rows drop out of the promotion.
                happyHour.Items.Clear();

                foreach (Row row in grdItem.Rows.OfType<Row>().Where(m => m.Index != 0 && !m.IsNode && m[0] is bool && (bool)m[0]))
                {
                    DataRow dr = (DataRow)row.UserData;

                    if (!string.IsNullOrWhiteSpace(this.happyHour.Hdate) && !string.IsNullOrWhiteSpace(this.happyHour.Hno))
                    {
                        // Items was just cleared, so this lookup only finds rows added earlier in
                        // this loop. In edit mode, a repeated item and size pair is therefore
                        // stored once.
                        HappyHourItem itemExists = happyHour.Items.Where(m => m.ItemCode.Trim() == dr["ITEM_CODE"].ToString().Trim() && m.SizeCode.Trim() == dr["SizeCode"].ToString().Trim()).FirstOrDefault();

                        if (itemExists != null)
                        {
                            continue;
                        }
                    }

                    happyHour.Items.Add(new HappyHourItem()
                    {
                        ItemCode = dr["ITEM_CODE"]?.ToString().Trim(),
                        SizeCode = dr["SizeCode"]?.ToString().Trim()
                    });
                }

                // A happy hour with both keys blank is new; every other case goes to update.
                if (string.IsNullOrWhiteSpace(this.happyHour.Hdate) && string.IsNullOrWhiteSpace(this.happyHour.Hno))
                {
                    OffersRepository.InsertHappyHour(happyHour);
                }
                else
                {
                    OffersRepository.UpdateHappyHour(happyHour, false);
                }

                PME_Common.ShowSaveSucessfulDialog();
                // Setting DialogResult closes the modal form and reports success to the caller.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog($"Error While Saving Happy Hour {Environment.NewLine}{ex}");
                // The error is logged, but happyHour.Items already holds the new list when this
                // runs.
                PME_Common.ShowSaveFailedDialog();
            }
        }

        #endregion

        #region --[FLEXGRID]--

        /// <summary>
        /// Handles ticking by row kind. A click on an item row toggles its tick. A click on a
        /// category node sets all its items from column 0, or expands and collapses it from any
        /// other column.
        /// </summary>
        private void grdItem_Click(object sender, EventArgs e)
        {
            // Row is -1 when no row is current.
            if (grdItem.Row < 0)
            {
                return;
            }

            if (grdItem.Rows.Count > 1)
            {
                // Item rows hold a bool in column 0; category rows leave it null and fall through
                // to the else branch.
                if (grdItem.Rows[grdItem.Row][0] != null)
                {
                    // Only ticking is gated. A row with a new price below its minimum in any
                    // checked column shows that column's caption and stays unticked; unticking is
                    // never blocked.
                    if (!(bool)grdItem.Rows[grdItem.Row][0])
                    {
                        Tuple<bool, string> itemPriceOk = CheckMinimumPrice(grdItem.Rows[grdItem.Row]);
                        if (!itemPriceOk.Item1)
                        {
                            PME_Common.ShowMessageDialog(string.Format(clsConfig.getmsg(7928), itemPriceOk.Item2));
                            return;
                        }
                    }

                    // Outside column 0 the bool is flipped directly; in column 0 the cell's check
                    // state is flipped through the grid.
                    if (grdItem.Col != 0)
                    {
                        if ((bool)grdItem.Rows[grdItem.Row][0])
                        {
                            grdItem.Rows[grdItem.Row][0] = false;
                        }
                        else
                        {
                            grdItem.Rows[grdItem.Row][0] = true;
                        }
                    }
                    else
                    {
                        if (grdItem.GetCellCheck(grdItem.Row, grdItem.Col) == CheckEnum.Unchecked)
                        {
                            grdItem.SetCellCheck(grdItem.Row, grdItem.Col, CheckEnum.Checked);
                        }
                        else
                        {
                            grdItem.SetCellCheck(grdItem.Row, grdItem.Col, CheckEnum.Unchecked);
                        }
                    }
                }
                else
                {
                    if (grdItem.Rows[grdItem.Row].IsNode)
                    {
                        string categoryCode = ((DataRow)grdItem.Rows[grdItem.Row].UserData)["CATEGORY_CODE"].ToString();
                        if (grdItem.Col == 0)
                        {
                            // Counts the ticked and unticked item rows of this category to decide
                            // which way to switch them.
                            var selected = grdItem.Rows.OfType<Row>().Where(m => m.Index != 0 && !m.IsNode && ((DataRow)m.UserData)["CATEGORY_CODE"].ToString().Equals(categoryCode) && m[0] is bool && (bool)m[0]).Count();
                            var notSelected = grdItem.Rows.OfType<Row>().Where(m => m.Index != 0 && !m.IsNode && ((DataRow)m.UserData)["CATEGORY_CODE"].ToString().Equals(categoryCode) && m[0] is bool && !(bool)m[0]).Count();
                            // Each child that fails the minimum check is unticked. The rest are
                            // ticked when at least half are unticked, and unticked otherwise.
                            // Example: 1 ticked and 2 unticked ticks every eligible row; 2 ticked
                            // and 1 unticked unticks them all.
                            grdItem.Rows.OfType<Row>().Where(m => m.Index != 0 && !m.IsNode && ((DataRow)m.UserData)["CATEGORY_CODE"].ToString().Equals(categoryCode)).ToList().ForEach(m =>
                            {
                                var res = CheckMinimumPrice(m);
                                if (!res.Item1)
                                {
                                    m[0] = false;
                                }
                                else if (notSelected > selected)
                                {
                                    m[0] = true;
                                }
                                else if (notSelected == selected)
                                {
                                    m[0] = true;
                                }
                                else
                                {
                                    m[0] = false;
                                }

                            });
                        }
                        else
                        {
                            // On a category, clicks outside column 0 expand or collapse it.
                            grdItem.Rows[grdItem.Row].Node.Expanded =
                            !grdItem.Rows[grdItem.Row].Node.Expanded;
                        }
                    }
                }
            }
        }

        private void grdItem_Paint(object sender, PaintEventArgs e)
        {
        }

        #endregion

        //[Happy Hour]
        #region --[ToolTips]--

        private Tuple<string, string> GetItemPrices(DataRow row, Row gRow)
        {
            // Builds one "caption: price" line per priced order type and provider for the old and
            // new texts. It also writes each numeric new price into gRow's matching column, where
            // CheckMinimumPrice finds it.
            StringBuilder oldPrice = new StringBuilder();
            StringBuilder newPrice = new StringBuilder();

            AmountTypeEnum amountType = happyHour.AmountType;
            // With AmountTypeEnum.Amount, the amount is the new price itself; otherwise it is a
            // percentage turned into a fraction. Example: 20 becomes 0.2, so a price of 10.00
            // becomes 10 - 10 * 0.2 = 8.00; with Amount 5, every new price is 5.00.
            double amount = amountType == AmountTypeEnum.Amount ? happyHour.Amount : (happyHour.Amount / 100);

            // A null stays when the order type is not in the happy hour, and its lines and column
            // are then skipped below.
            double? dineInPrice = null;
            double? dineInPriceFinal = null;
            double? quickServePrice = null;
            double? quickServePriceFinal = null;
            double? deliveryPrice = null;
            double? deliveryPriceFinal = null;
            double? driveThruPrice = null;
            double? driveThruPriceFinal = null;
            double? cateringPrice = null;
            double? cateringPriceFinal = null;
            double? clientAppTakeOutPrice = null;
            double? clientAppTakeOutPriceFinal = null;
            double? clientAppDeliveryPrice = null;
            double? clientAppDeliveryPriceFinal = null;

            foreach (OrderTypeEnum orderType in happyHour.OrderTypes)
            {
                switch (orderType)
                {
                    case OrderTypeEnum.DineIn:
                        dineInPrice = clsUtil.str2float(row["DineIn"]);
                        dineInPriceFinal = amountType == AmountTypeEnum.Amount ? amount : dineInPrice - (dineInPrice * amount);
                        break;
                    case OrderTypeEnum.QServeTakout:
                        quickServePrice = clsUtil.str2float(row["QuickServe"]);
                        quickServePriceFinal = amountType == AmountTypeEnum.Amount ? amount : quickServePrice - (quickServePrice * amount);
                        break;
                    case OrderTypeEnum.Delivery:
                        deliveryPrice = clsUtil.str2float(row["Delivery"]);
                        deliveryPriceFinal = amountType == AmountTypeEnum.Amount ? amount : deliveryPrice - (deliveryPrice * amount);
                        break;
                    case OrderTypeEnum.DriveThru:
                        driveThruPrice = clsUtil.str2float(row["DriveThru"]);
                        driveThruPriceFinal = amountType == AmountTypeEnum.Amount ? amount : driveThruPrice - (driveThruPrice * amount);
                        break;
                    case OrderTypeEnum.Catering:
                        // Catering reads the base Price column, as the query returns no separate
                        // catering price.
                        cateringPrice = clsUtil.str2float(row["Price"]);
                        cateringPriceFinal = amountType == AmountTypeEnum.Amount ? amount : cateringPrice - (cateringPrice * amount);
                        break;
                    case OrderTypeEnum.MobileAppTakeOut:
                        clientAppTakeOutPrice = clsUtil.str2float(row["ClientAppTakeOut"]);
                        clientAppTakeOutPriceFinal = amountType == AmountTypeEnum.Amount ? amount : clientAppTakeOutPrice - (clientAppTakeOutPrice * amount);
                        break;
                    case OrderTypeEnum.MobileAppDelivery:
                        clientAppDeliveryPrice = clsUtil.str2float(row["ClientAppDelivery"]);
                        clientAppDeliveryPriceFinal = amountType == AmountTypeEnum.Amount ? amount : clientAppDeliveryPrice - (clientAppDeliveryPrice * amount);
                        break;
                }
            }

            // Lines come out in a fixed order (dine-in, quick serve, delivery, drive-thru,
            // catering, client-app take-out, client-app delivery), whatever the order of
            // OrderTypes.
            if (dineInPrice != null && dineInPriceFinal != null)
            {
                oldPrice.AppendLine(clsConfig.getmsg(1134) + ": " + dineInPrice.Value.ToString(PME_Common.PriceFormat));
                newPrice.AppendLine(clsConfig.getmsg(1134) + ": " + dineInPriceFinal.Value.ToString(PME_Common.PriceFormat));
                gRow["NewDineInPrice"] = dineInPriceFinal;
            }
            if (quickServePrice != null && quickServePriceFinal != null)
            {
                oldPrice.AppendLine(clsConfig.getmsg(1135) + ": " + quickServePrice.Value.ToString(PME_Common.PriceFormat));
                newPrice.AppendLine(clsConfig.getmsg(1135) + ": " + quickServePriceFinal.Value.ToString(PME_Common.PriceFormat));
                gRow["NewQuickServePrice"] = quickServePriceFinal;
            }

            if (deliveryPrice != null && deliveryPriceFinal != null)
            {
                oldPrice.AppendLine(clsConfig.getmsg(1137) + ": " + deliveryPrice.Value.ToString(PME_Common.PriceFormat));
                newPrice.AppendLine(clsConfig.getmsg(1137) + ": " + deliveryPriceFinal.Value.ToString(PME_Common.PriceFormat));
                gRow["NewDeliveryPrice"] = deliveryPriceFinal;
            }

            if (driveThruPrice != null && driveThruPriceFinal != null)
            {
                oldPrice.AppendLine(clsConfig.getmsg(1136) + ": " + driveThruPrice.Value.ToString(PME_Common.PriceFormat));
                newPrice.AppendLine(clsConfig.getmsg(1136) + ": " + driveThruPriceFinal.Value.ToString(PME_Common.PriceFormat));
                gRow["NewDriveThruPrice"] = driveThruPriceFinal;
            }

            if (cateringPrice != null && cateringPriceFinal != null)
            {
                oldPrice.AppendLine(clsConfig.getmsg(6660) + ": " + cateringPrice.Value.ToString(PME_Common.PriceFormat));
                newPrice.AppendLine(clsConfig.getmsg(6660) + ": " + cateringPriceFinal.Value.ToString(PME_Common.PriceFormat));
                gRow["NewCateringPrice"] = cateringPriceFinal;
            }

            if (clientAppTakeOutPrice != null && clientAppTakeOutPriceFinal != null)
            {
                oldPrice.AppendLine(clsConfig.getmsg(7922) + ": " + clientAppTakeOutPrice.Value.ToString(PME_Common.PriceFormat));
                newPrice.AppendLine(clsConfig.getmsg(7922) + ": " + clientAppTakeOutPriceFinal.Value.ToString(PME_Common.PriceFormat));
                gRow["NewClientAppTakeOutPrice"] = clientAppTakeOutPriceFinal;
            }

            if (clientAppDeliveryPrice != null && clientAppDeliveryPriceFinal != null)
            {
                oldPrice.AppendLine(clsConfig.getmsg(7923) + ": " + clientAppDeliveryPrice.Value.ToString(PME_Common.PriceFormat));
                newPrice.AppendLine(clsConfig.getmsg(7923) + ": " + clientAppDeliveryPriceFinal.Value.ToString(PME_Common.PriceFormat));
                gRow["NewClientAppDeliveryPrice"] = clientAppDeliveryPriceFinal;
            }

            if (happyHour.ServiceProviders.Count > 0)
            {
                foreach (HappyHourServiceProvider provider in happyHour.ServiceProviders)
                {
                    // The provider's own price for this item and size is preferred.
                    DataRow providerPrice = dtProviderPrices.Rows.OfType<DataRow>().Where(m => m["ITEM_CODE"]?.ToString() == row["ITEM_CODE"]?.ToString() && m["SizeCode"]?.ToString().Trim() == row["SizeCode"]?.ToString().Trim() && m["ProviderCode"]?.ToString() == provider.Code).FirstOrDefault();

                    if (providerPrice != null)
                    {
                        double oldProviderPrice = clsUtil.str2float(providerPrice["ProviderPrice"]);
                        double newProviderPrice = amountType == AmountTypeEnum.Amount ? amount : (oldProviderPrice - (oldProviderPrice * amount));
                        oldPrice.AppendLine(provider.Name + ": " + oldProviderPrice.ToString(PME_Common.PriceFormat));
                        newPrice.AppendLine(provider.Name + ": " + newProviderPrice.ToString(PME_Common.PriceFormat));
                        gRow["S-" + provider.Code] = newProviderPrice;
                    }
                    else
                    {
                        // Without one, the first provider price found for the same item and size
                        // is used. If there is none at all, the provider adds no line and its
                        // column stays empty.
                        providerPrice = dtProviderPrices.Rows.OfType<DataRow>().Where(m => m["ITEM_CODE"]?.ToString() == row["ITEM_CODE"]?.ToString() && m["SizeCode"]?.ToString().Trim() == row["SizeCode"]?.ToString().Trim()).FirstOrDefault();

                        if (providerPrice != null)
                        {
                            double oldProviderPrice = clsUtil.str2float(providerPrice["ProviderPrice"]);
                            double newProviderPrice = amountType == AmountTypeEnum.Amount ? amount : (oldProviderPrice - (oldProviderPrice * amount));
                            oldPrice.AppendLine(provider.Name + ": " + oldProviderPrice.ToString(PME_Common.PriceFormat));
                            newPrice.AppendLine(provider.Name + ": " + newProviderPrice.ToString(PME_Common.PriceFormat));
                            gRow["S-" + provider.Code] = newProviderPrice;
                        }
                    }
                }
            }

            // Trim removes the trailing newline; an item with nothing priced gets empty strings.
            return new Tuple<string, string>(oldPrice.ToString().Trim(), newPrice.ToString().Trim());
        }

        /// <summary>
        /// Returns true and an empty string when every new-price column in pricesColumns is at or
        /// above the row's MinimumPrice. Otherwise it returns false and the caption of the first
        /// column found below it. Example: a minimum of 6.00 and a dine-in new price of 5.00 yields
        /// false with the dine-in caption.
        /// </summary>
        private Tuple<bool, string> CheckMinimumPrice(Row row)
        {
            double minimumPrice = clsUtil.str2float(row["MinimumPrice"]);
            foreach (KeyValuePair<string, string> itemPrice in pricesColumns)
            {
                double itemNewPrice = clsUtil.str2float(row[itemPrice.Key]);

                if (itemNewPrice < minimumPrice)
                {
                    return new Tuple<bool, string>(false, itemPrice.Value);
                }
            }

            return new Tuple<bool, string>(true, string.Empty);
        }

        #endregion
    }
}
