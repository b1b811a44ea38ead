/*
 * Shows the items of one happy-hour offer, chosen by the date and number passed to the
 * constructor, as a grid grouped by category with each item's normal and discounted prices. On
 * load a BackgroundWorker fetches the menu, the provider price table, the offer's order types and
 * its service providers into fields, then switches to the UI thread to fill the grid. DrawItemList
 * adds one node row per category followed by its item rows, and GetItemPrices builds each item's
 * two multi-line price texts from the order types and providers the worker stored. The up and down
 * buttons scroll the grid, clicking a category row toggles it, and closing cancels a running
 * worker.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using static Models.Order;
using POPs.OPERATING;
using POPs.UTIL;
using DorteRel.Repositories;

#endregion using

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Happy hour items
    /// </summary>
    public partial class F_HAPPY_HOUR_ITEMS : ZENMETOR.Util.POSForm
    {
        #region private fields

        /// <summary>
        /// Bold white-on-gray style for category rows; ApplyTree replaces it each time it runs.
        /// </summary>
        private CellStyle HeaderStyle = null;
        /// <summary>
        /// Created in LoadData, disposed in Worker_RunWorkerCompleted, and checked by DrawItemList
        /// for cancellation and by btnClose_Click for IsBusy.
        /// </summary>
        private BackgroundWorker worker;
        /// <summary>
        /// Guards the cancellation checks and grid updates in DrawItemList. The inner lock is taken
        /// by a thread that already holds the outer one, which Monitor allows.
        /// </summary>
        private readonly object WorkerLock = new object();
        /// <summary>
        /// Keys of the offer, passed unchanged to every OffersRepository query in LoadItems.
        /// </summary>
        private string hdate = null;
        private string hno = null;
        /// <summary>
        /// These three start empty so GetItemPrices has something to iterate even before LoadItems
        /// replaces them. LoadItems assigns them on the worker thread before it invokes
        /// DrawItemList, so their new values are set before the UI thread reads them.
        /// </summary>
        private List<OrderTypeEnum> orderTypes = new List<OrderTypeEnum>();
        private List<HappyHourServiceProvider> serviceProviders = new List<HappyHourServiceProvider>();
        private DataTable dtProviderPrices = new DataTable();

        #endregion private fields

        #region Constructor

        /// <summary>
        /// Constructor of Class
        /// </summary>
        /// <param name="hdate">happy hour date</param>
        /// <param name="hno">happy hour number</param>
        public F_HAPPY_HOUR_ITEMS(string hdate, string hno)
        {
            // Creates the grid and buttons and wires the Load event that starts the data fetch.
            this.InitializeComponent();

            this.hdate = hdate;
            this.hno = hno;
        }

        #endregion Constructor

        #region Private Method

        #region Events

        /// <summary>
        /// Form Load Event
        /// </summary>
        /// <param name="sender">The object which raises this method</param>
        /// <param name="e">The relative Event Parameters</param>
        private void F_HAPPY_HOUR_ITEMS_Load(object sender, EventArgs e)
        {
            try
            {
                // Exceptions thrown while the worker is created and started are logged here.
                // Exceptions thrown inside the worker reach Worker_RunWorkerCompleted through
                // e.Error instead.
                this.LoadData(); 
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Loading New Items Page", Log4NetLogger.LogType.Error, ex);
            }
        }

        #endregion Events

        #region Data

        /// <summary>
        /// Load item list
        /// </summary>
        private void LoadData()
        {
            // A new worker is built on each call, with cancellation enabled so btnClose_Click can
            // call CancelAsync.
            this.worker = new BackgroundWorker();
            this.worker.WorkerSupportsCancellation = true;
            this.worker.DoWork += new DoWorkEventHandler(this.Worker_DoWork);
            this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.Worker_RunWorkerCompleted);
            this.worker.RunWorkerAsync();
        }

        /// <summary>
        /// Worker_RunWorkerCompleted event handler
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event param</param>
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception from LoadItems, including one from DrawItemList raised through Invoke,
            // arrives here and is only logged; whatever rows were already added stay in the grid.
            if (e.Error != null)
            {
                clsUtil.L4NLogger.AppendLog("Error Loading New Items Page", Log4NetLogger.LogType.Error, e.Error);
            }

            if (this.worker != null)
            {
                this.worker.Dispose();
            }
        }

        /// <summary>
        /// Worker_DoWork event handler
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event param</param>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread, so LoadItems must not touch controls directly.
            this.LoadItems();
        }

        /// <summary>
        /// load Items
        /// </summary>
        private void LoadItems()
        {
            // Tables[0] is expected to hold categories (CATEGORY_NAME, CATEGORY_CODE) and
            // Tables[1] the items, matched to categories by CATEGORY_CODE.
            DataSet dsResult = OffersRepository.GetHappyHourMenu(hdate, hno);
            dtProviderPrices = ServiceProviderRepository.GetServiceProviderPrices(true);

            orderTypes = OffersRepository.GetHappyHourOrderTypes(hdate, hno);
            serviceProviders = OffersRepository.GetHappyHourServiceProviders(hdate, hno); 

            // The grid may only be changed on the UI thread, so drawing is marshalled there.
            // Invoke blocks this worker thread until DrawItemList returns, so the worker does not
            // complete before the grid is filled.
            this.Invoke(new Action(() => this.DrawItemList(dsResult)));
        }

        #endregion Data

        #region Util

        /// <summary>
        /// Draws the item list
        /// </summary>
        /// <param name="dsResult">The ds result.</param>
        private void DrawItemList(DataSet dsResult)
        {
            // Keeps only the first row, the same count the designer sets, and removes rows from
            // any earlier draw before the list is rebuilt.
            this.grdItem.Rows.Count = 1;

            if (dsResult.Tables.Count > 0)
            {
                for (int iCategory = 0; iCategory < dsResult.Tables[0].Rows.Count; iCategory++)
                {
                    lock (this.WorkerLock)
                    {
                        // Checked once per category. A pending cancel stops after the last
                        // complete category and leaves its rows in place.
                        if (this.worker.CancellationPending)
                        {
                            break;
                        }

                        Row categoryRow = this.grdItem.Rows.Add();
                        // Called for every category. It resets the tree settings and re-creates
                        // the "Category" style used on the next line.
                        this.ApplyTree(0);
                        categoryRow.Style = this.grdItem.Styles["Category"];
                        categoryRow[0] = dsResult.Tables[0].Rows[iCategory]["CATEGORY_NAME"].ToString();
                        // The source DataRow is kept on the grid row so later code can read the
                        // category's data back from it.
                        categoryRow.UserData = dsResult.Tables[0].Rows[iCategory];
                        categoryRow.IsNode = true;
                        categoryRow.Node.Level = 0;

                        // Single quotes are doubled so a code containing an apostrophe stays a
                        // valid filter literal; a code O'B becomes 'O''B'.
                        DataRow[] dataRows = dsResult.Tables[1].Select("CATEGORY_CODE = '" + dsResult.Tables[0].Rows[iCategory]["CATEGORY_CODE"].ToString().Replace("'", "''") + "'");

                        foreach (DataRow dataRow in dataRows)
                        {
                            lock (this.WorkerLock)
                            {
                                if (this.worker.CancellationPending)
                                {
                                    // Unlike the outer check, this returns from the method, so a
                                    // category can be left with only some of its items.
                                    return;
                                }

                                // Collapses the category once it has at least one item; a category
                                // with no items never has this line run.
                                categoryRow.Node.Expanded = false;
                                Row itemRow = this.grdItem.Rows.Add();
                                itemRow[0] = dataRow["ItemName"].ToString();


                                // Item1 is the multi-line text of normal prices and Item2 the
                                // matching discounted text; they fill columns 1 and 2.
                                Tuple<string, string> prices = GetItemPrices(dataRow);


                                itemRow[1] = prices.Item1;
                                itemRow[2] = prices.Item2;
                                itemRow.UserData = dataRow;
                                itemRow.IsNode = false;
                                itemRow.Node.Level = 0;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the tree.
        /// </summary>
        /// <param name="Col">The col.</param>
        private void ApplyTree(int Col)
        {
            // Sets the tree column to Col and turns off the tree lines and symbols the designer
            // enabled.
            this.grdItem.Tree.Style = TreeStyleFlags.None;
            this.grdItem.Tree.Column = Col;

            this.HeaderStyle = this.grdItem.Styles.Add("Category");
            this.HeaderStyle.BackColor = Color.Gray;
            this.HeaderStyle.ForeColor = Color.White;
            this.HeaderStyle.Font = new Font(this.grdItem.Font, FontStyle.Bold);
        }

        #endregion Util
        #region Data Manipulation

        /// <summary>
        /// close button click event
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event param</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Only asks for cancellation; DrawItemList notices it at its next CancellationPending
            // check.
            if (this.worker != null && this.worker.IsBusy)
            {
                this.worker.CancelAsync();
            }

            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// down button click event
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event param</param>
        private void btnDown_Click(object sender, EventArgs e)
        {
            // Scrolls by five rows per press; btnUp_Click scrolls back by the same amount.
            this.grdItem.TopRow += 5;
        }

        /// <summary>
        /// up button click event
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event param</param>
        private void btnUp_Click(object sender, EventArgs e)
        {
            this.grdItem.TopRow -= 5;
        }

        /// <summary>
        /// grd mouse down event
        /// </summary>
        /// <param name="sender">mouse sender</param>
        /// <param name="e">mouse param</param>
        private void grdItem_MouseDown(object sender, MouseEventArgs e)
        {
            // A negative Row means the grid has no current row, so there is nothing to toggle.
            if(this.grdItem.Row < 0)
            {
                return;
            }

            // Only category rows are nodes, so clicking an item row does nothing here.
            if (this.grdItem.Rows[this.grdItem.Row].IsNode)
            {
                this.grdItem.Rows[this.grdItem.Row].Node.Expanded = !this.grdItem.Rows[this.grdItem.Row].Node.Expanded;
            }
        }

        /// <summary>
        /// back button click event
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event param</param>
        private void BtnBack_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, unlike btnClose_Click.
            this.Close();
        }

        /// <summary>
        /// Builds two parallel texts with one "label: price" line per active order type, then one
        /// per service provider. The order types appear in a fixed sequence, not in the order of
        /// orderTypes. Listing an order type twice only recomputes the same values, so it still
        /// gives one line. With no order types and no priced providers, both strings are empty.
        /// </summary>
        private Tuple<string, string> GetItemPrices(DataRow row)
        {
            StringBuilder originalPrices = new StringBuilder();
            StringBuilder discountedPrices = new StringBuilder();

            // ETYPE selects how Amount is read. For AmountTypeEnum.Amount it is used as it stands;
            // for any other type it is a percentage and is divided by 100.
            AmountTypeEnum disctountType = (AmountTypeEnum)clsUtil.str2int32(row["ETYPE"]);

            // Percentage example: Amount 20 gives discount 0.2, so a price of 10.00 is shown
            // discounted as 10 - 10 × 0.2 = 8.00. Amount example: Amount 7 makes every discounted
            // price 7.00, whatever the normal price is.
            double discount = disctountType == AmountTypeEnum.Amount ? clsUtil.str2float(row["Amount"]) : clsUtil.str2float(row["Amount"]) / 100;

            // A pair stays null unless its order type is in orderTypes, so the null checks below
            // decide which lines are written.
            double? price_DineIN = null, price_DineIN_Disc = null;
            double? price_QuickSERVE = null, price_QuickSERVE_Disc = null;
            double? price_DELIVERY = null, price_DELIVERY_Disc = null;
            double? price_DriveTHRU = null, price_DriveTHRU_Disc = null;
            double? price_Deliverect = null, price_Deliverect_Disc = null;
            double? price_Deliverect_PickUp = null, price_Deliverect_PickUp_Disc = null;
            double? price_Deliverect_Delivery = null, price_Deliverect_Delivery_Disc = null;

            // Each case reads the price column for that order type and then applies the same
            // percentage-or-fixed rule to it.
            foreach (OrderTypeEnum orderType in this.orderTypes)
            {
                switch (orderType)
                {
                    case OrderTypeEnum.DineIn:
                        price_DineIN = clsUtil.str2float(row["DineIn"]);
                        price_DineIN_Disc = disctountType != AmountTypeEnum.Amount ? price_DineIN - (price_DineIN * discount) : discount;
                        break;

                    case OrderTypeEnum.QServeTakout:
                        price_QuickSERVE = clsUtil.str2float(row["QuickServe"]);
                        price_QuickSERVE_Disc = disctountType != AmountTypeEnum.Amount ? price_QuickSERVE - (price_QuickSERVE * discount) : discount;
                        break;

                    case OrderTypeEnum.Delivery:
                        price_DELIVERY = clsUtil.str2float(row["Delivery"]);
                        price_DELIVERY_Disc = disctountType != AmountTypeEnum.Amount ? price_DELIVERY - (price_DELIVERY * discount) : discount;
                        break;

                    case OrderTypeEnum.DriveThru:
                        price_DriveTHRU = clsUtil.str2float(row["DriveThru"]);
                        price_DriveTHRU_Disc = disctountType != AmountTypeEnum.Amount ? price_DriveTHRU - (price_DriveTHRU * discount) : discount;
                        break;

                    case OrderTypeEnum.Catering:
                        price_Deliverect = clsUtil.str2float(row["Price"]);
                        price_Deliverect_Disc = disctountType != AmountTypeEnum.Amount ? price_Deliverect - (price_Deliverect * discount): discount;
                        break;

                    case OrderTypeEnum.MobileAppTakeOut:
                        price_Deliverect_PickUp = clsUtil.str2float(row["ClientAppTakeOut"]);
                        price_Deliverect_PickUp_Disc = disctountType != AmountTypeEnum.Amount ? price_Deliverect_PickUp - (price_Deliverect_PickUp * discount) : discount;
                        break;

                    case OrderTypeEnum.MobileAppDelivery:
                        price_Deliverect_Delivery = clsUtil.str2float(row["ClientAppDelivery"]);
                        price_Deliverect_Delivery_Disc = disctountType != AmountTypeEnum.Amount ? price_Deliverect_Delivery - (price_Deliverect_Delivery * discount) : discount;
                        break;

                    default:
                        break;
                }
            }

            // The price and its discount are always assigned together, so this test holds exactly
            // when DineIn was listed; the same applies to each block below.
            if (price_DineIN != null && price_DineIN_Disc != null)
            {
                // Labels come from clsConfig.getmsg, so the two texts share the same localized
                // label on each line.
                originalPrices.AppendLine(clsConfig.getmsg(1134) + ": " + price_DineIN.Value.ToString(PME_Common.PriceFormat));
                discountedPrices.AppendLine(clsConfig.getmsg(1134) + ": " + price_DineIN_Disc.Value.ToString(PME_Common.PriceFormat));
            }

            if (price_QuickSERVE != null && price_QuickSERVE_Disc != null)
            {
                originalPrices.AppendLine(clsConfig.getmsg(1135) + ": " + price_QuickSERVE.Value.ToString(PME_Common.PriceFormat));
                discountedPrices.AppendLine(clsConfig.getmsg(1135) + ": " + price_QuickSERVE_Disc.Value.ToString(PME_Common.PriceFormat));
            }

            if (price_DELIVERY != null && price_DELIVERY_Disc != null)
            {
                originalPrices.AppendLine(clsConfig.getmsg(1137) + ": " + price_DELIVERY.Value.ToString(PME_Common.PriceFormat));
                discountedPrices.AppendLine(clsConfig.getmsg(1137) + ": " + price_DELIVERY_Disc.Value.ToString(PME_Common.PriceFormat));
            }

            if (price_DriveTHRU != null && price_DriveTHRU_Disc != null)
            {
                originalPrices.AppendLine(clsConfig.getmsg(1136) + ": " + price_DriveTHRU.Value.ToString(PME_Common.PriceFormat));
                discountedPrices.AppendLine(clsConfig.getmsg(1136) + ": " + price_DriveTHRU_Disc.Value.ToString(PME_Common.PriceFormat));
            }

            if (price_Deliverect != null && price_Deliverect_Disc != null)
            {
                originalPrices.AppendLine(clsConfig.getmsg(6660) + ": " + price_Deliverect.Value.ToString(PME_Common.PriceFormat));
                discountedPrices.AppendLine(clsConfig.getmsg(6660) + ": " + price_Deliverect_Disc.Value.ToString(PME_Common.PriceFormat));
            }

            if (price_Deliverect_PickUp != null && price_Deliverect_PickUp_Disc != null)
            {
                originalPrices.AppendLine(clsConfig.getmsg(7922) + ": " + price_Deliverect_PickUp.Value.ToString(PME_Common.PriceFormat));
                discountedPrices.AppendLine(clsConfig.getmsg(7922) + ": " + price_Deliverect_PickUp_Disc.Value.ToString(PME_Common.PriceFormat));
            }

            if (price_Deliverect_Delivery != null && price_Deliverect_Delivery_Disc != null)
            {
                originalPrices.AppendLine(clsConfig.getmsg(7923) + ": " + price_Deliverect_Delivery.Value.ToString(PME_Common.PriceFormat));
                discountedPrices.AppendLine(clsConfig.getmsg(7923) + ": " + price_Deliverect_Delivery_Disc.Value.ToString(PME_Common.PriceFormat));
            }

            // Service providers follow the order-type lines and are listed in the order they came
            // from the repository.
            if (this.serviceProviders.Count > 0)
            {
                foreach (var provider in this.serviceProviders)
                {
                    // First looks for a price for this provider, matched by item code, trimmed
                    // size code and provider code.
                    var priceProvider = dtProviderPrices.Rows.OfType<DataRow>().Where(m => m["ITEM_CODE"]?.ToString() == row["ITEM_CODE"]?.ToString() &&
                    m["SizeCode"]?.ToString().Trim() == row["SizeCode"]?.ToString().Trim() && m["ProviderCode"]?.ToString() == provider.Code).FirstOrDefault();

                    if (priceProvider != null)
                    {
                        double price = clsUtil.str2float(priceProvider["ProviderPrice"]);
                        double priceDisc = disctountType != AmountTypeEnum.Amount ? price - (price * discount) : discount;

                        originalPrices.AppendLine(provider.Name + ": " + price.ToString(PME_Common.PriceFormat));
                        discountedPrices.AppendLine(provider.Name + ": " + priceDisc.ToString(PME_Common.PriceFormat));
                    }
                    else
                    {
                        // If the provider has no price of its own, falls back to the first row for
                        // the same item and size from any provider, shown under this provider's
                        // name. If that is missing too, the provider gets no line.
                        priceProvider = dtProviderPrices.Rows.OfType<DataRow>().Where(m => m["ITEM_CODE"]?.ToString() == row["ITEM_CODE"]?.ToString() &&
                               m["SizeCode"]?.ToString().Trim() == row["SizeCode"]?.ToString().Trim()).FirstOrDefault();

                        if(priceProvider != null)
                        {
                            double price = clsUtil.str2float(priceProvider["ProviderPrice"]);
                            double priceDisc = disctountType != AmountTypeEnum.Amount ? price - (price * discount) : discount;

                            originalPrices.AppendLine(provider.Name + ": " + price.ToString(PME_Common.PriceFormat));
                            discountedPrices.AppendLine(provider.Name + ": " + priceDisc.ToString(PME_Common.PriceFormat));
                        }                        
                    }
                }
            }

            // Trim drops the line break that AppendLine leaves after the last entry, so the grid
            // cell does not end with an empty line.
            return new Tuple<string, string>(originalPrices.ToString().Trim(), discountedPrices.ToString().Trim());
        }

        #endregion Data Manipulation

        #endregion Private Method
    }
}
