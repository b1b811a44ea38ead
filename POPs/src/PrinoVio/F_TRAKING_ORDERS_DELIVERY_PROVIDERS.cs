/*
 * Lists tracking orders for delivery providers in a grid, limited by sale date to a From–To range
 * at most three days wide, and lets the user filter, tick rows, then send unassigned orders to a
 * provider, cancel provider orders or tender them. On load, LoadCombos fills the provider and
 * status combos and RefreshData calls LoadOrders, which fetches every tracking order, keeps those
 * in the date range and stores each OrderTrackingViewModel in its row's UserData. The combos and
 * the two check buttons edit the shared `filters` list, and FilterGrid re-applies that whole list
 * by hiding rows. Ticks in column 0 feed GetSelectedRows, which drives button enabling, Send,
 * Cancel and Tender. `loadingsThread` tracks per-row animation threads and must be emptied before
 * rows are rebuilt and when the form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using ZENMETOR.Util;
using System.Collections;
using System.Threading.Tasks;
using System.Threading;
using System.Drawing;
using DorteRel.Converters;
using Models;
using Models.Enum;
using DorteRel.Services;
using DorteRel.Services.Interfaces;
using DorteRel.Exceptions;
using POPs.UTIL;
using DorteRel.Helper;
using Models.DeliveryProviders;
using C1.Win.C1FlexGrid;
using POP.ETC;
using POPs;

namespace PrinoVio
{
    public partial class F_TRAKING_ORDERS_DELIVERY_PROVIDERS : ZENMETOR.Util.POSForm
    {
        #region Inner Classes

        /// <summary>
        /// Keys of the `filters` list: FilterGrid matches CheckNumber and Customer against the
        /// row's OrderTrackingViewModel, and ServicePorvider and Event against the text of the
        /// SERVICE_PROVIDER and EVENT_NAME cells.
        /// </summary>
        public enum FilterType
        {
            ServicePorvider,
            Event,
            CheckNumber,
            Customer
        }

        #endregion

        #region Variables

        /// <summary>
        /// Keyed by grid Row: SetFetchLoadingUIThread adds a dot-animation thread per row,
        /// SetFetchTextOnUIThread aborts the one for its row, and StopAndClearAllLoadings aborts
        /// and drops all of them.
        /// </summary>
        private Dictionary<Row, Thread> loadingsThread = new Dictionary<Row, Thread>();
        /// <summary>
        /// Active filters, combined as AND: a row stays visible only if no entry hides it. The
        /// combos replace their own key on every change, and the check buttons add their key when
        /// checked and remove it when unchecked.
        /// </summary>
        private List<KeyValuePair<FilterType, string>> filters = new List<KeyValuePair<FilterType, string>>();

        /// <summary>
        /// Compared with the TotalDays of To minus From, so From on day 1 with To on day 4 gives 3
        /// and is allowed, while To on day 5 gives 4 and is rejected.
        /// </summary>
        private int MAX_DAYS_BETEEN_START_END_DATE = 3;

        /// <summary>
        /// Shared by Send and Cancel; LoadOrders creates its own local OrderService for fetching.
        /// </summary>
        private IOrderService orderService = new OrderService();

        #endregion

        #region Constructors

        public F_TRAKING_ORDERS_DELIVERY_PROVIDERS()
        {
            InitializeComponent();

            // Both labels start at today's short date in the current culture; LoadOrders and the
            // date buttons parse these texts back with Convert.ToDateTime, so they must stay in a
            // format that culture can read.
            lbFrom.Text =
            lbTo.Text = DateTime.Now.ToString("d");
        }

        #endregion

        #region Helper Mehods

        /// <summary>
        /// Runs the first load; a NotInitallizedException shows its own message, while any other
        /// exception is logged and replaced by the generic data error dialog.
        /// </summary>
        private async void F_TRAKING_ORDERS_DELIVERY_PROVIDERS_Load(object sender, EventArgs e)
        {
            try
            {
                // Setting SelectedIndex inside LoadCombos raises SelectedIndexChanged, so
                // SetComboFilter and FilterGrid already run here on the still-empty grid; index 0
                // adds no filter.
                LoadCombos();

                await RefreshData(false);
            }
            catch (NotInitallizedException ex)
            {
                PME_Common.ShowMessageDialog(ex.Message);
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);

                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        private void F_TRAKING_ORDERS_FormClosed(object sender, FormClosedEventArgs e)
        {
            StopAndClearAllLoadings();
        }

        /// <summary>
        /// Both combos hold KeyValuePair items shown by Key; index 0 is an entry whose text comes
        /// from message 6383 and whose value is null, and SetComboFilter treats that index as no
        /// filter.
        /// </summary>
        private void LoadCombos()
        {
            ArrayList arrServiceProviders = new ArrayList();
            // DBSelect fills the list with one string[] per row in SELECT column order, so row[0]
            // is the provider code and row[1] its name.
            clsDBProcess.DBSelect("SELECT SPROVIDER_CODE, NAME FROM SERVICE_PROVIDER where hide = '0'", arrServiceProviders, true, false);

            cmbServiceProvider.DisplayMember = "Key";
            cmbServiceProvider.ValueMember = "Value";
            cmbServiceProvider.Items.Add(new KeyValuePair<string, string>(clsConfig.getmsg("6383"), null));

            if (arrServiceProviders.Count > 0)
            {
                foreach (string[] row in arrServiceProviders)
                {
                    cmbServiceProvider.Items.Add(new KeyValuePair<string, string>(row[1], row[0]));
                }
            }

            cmbEvent.DisplayMember = "Key";
            cmbEvent.ValueMember = "Value";
            cmbEvent.Items.Add(new KeyValuePair<string, string>(clsConfig.getmsg("6383"), null));
            // Adds one entry per DeliveringStatusEnum value; a value missing from the switch keeps
            // its enum name as text.
            foreach (var parcelStatusEnum in Enum.GetValues(typeof(DeliveringStatusEnum)).Cast<DeliveringStatusEnum>())
            {
                string status = parcelStatusEnum.ToString();
                switch (parcelStatusEnum)
                {
                    case DeliveringStatusEnum.New:
                        status = clsConfig.getmsg(8658);
                        break;
                    case DeliveringStatusEnum.PickedUp:
                        status = clsConfig.getmsg(8659);
                        break;
                    case DeliveringStatusEnum.WaitingForCurrier:
                        status = clsConfig.getmsg(8239);
                        break;
                    case DeliveringStatusEnum.Delivered:
                        status = clsConfig.getmsg(8047);
                        break;
                    case DeliveringStatusEnum.Failed:
                        status = clsConfig.getmsg(8660);
                        break;
                    case DeliveringStatusEnum.Assigned:
                        status = clsConfig.getmsg(8429);
                        break;
                    case DeliveringStatusEnum.Canceled:
                        status = clsConfig.getmsg(8661);
                        break;
                    case DeliveringStatusEnum.Unknown:
                        status = clsConfig.getmsg(1736);
                        break;
                    default:
                        break;
                }

                // Key and Value are the same text because FilterGrid matches the combo's displayed
                // text against EVENT_NAME, which LoadOrders builds from GetParcelStatus; the two
                // switches must produce the same text for the same status.
                cmbEvent.Items.Add(new KeyValuePair<string, string>(status, status));
            }

            cmbServiceProvider.SelectedIndex =
            cmbEvent.SelectedIndex = 0;
        }

        /// <summary>
        /// Maps a status to its localized text with the same message numbers as LoadCombos; null,
        /// and any value outside the switch, yield an empty string.
        /// </summary>
        private string GetParcelStatus(DeliveringStatusEnum? status)
        {
            if (!status.HasValue)
            {
                return string.Empty;
            }

            var parcelStatus = string.Empty;
            if (status.HasValue)
            {
                switch (status)
                {
                    case DeliveringStatusEnum.New:
                        parcelStatus = clsConfig.getmsg(8658);
                        break;
                    case DeliveringStatusEnum.PickedUp:
                        parcelStatus = clsConfig.getmsg(8659);
                        break;
                    case DeliveringStatusEnum.WaitingForCurrier:
                        parcelStatus = clsConfig.getmsg(8239);
                        break;
                    case DeliveringStatusEnum.Delivered:
                        parcelStatus = clsConfig.getmsg(8047);
                        break;
                    case DeliveringStatusEnum.Failed:
                        parcelStatus = clsConfig.getmsg(8660);
                        break;
                    case DeliveringStatusEnum.Assigned:
                        parcelStatus = clsConfig.getmsg(8429);
                        break;
                    case DeliveringStatusEnum.Canceled:
                        parcelStatus = clsConfig.getmsg(8661);
                        break;
                    case DeliveringStatusEnum.Unknown:
                        parcelStatus = clsConfig.getmsg(1736);
                        break;
                    default:
                        break;
                }
            }

            return parcelStatus;
        }

        /// <summary>
        /// Rebuilds the grid from the service: both dates become fixed-width yyyyMMdd strings,
        /// which sort in the same order as the dates they encode, so ordinal comparison against
        /// SaleDate gives an inclusive range check.
        /// </summary>
        private void LoadOrders()
        {
            try
            {
                //get start date and end date range
                var from = Convert.ToDateTime(lbFrom.Text).ToString("yyyyMMdd");
                var to = Convert.ToDateTime(lbTo.Text).ToString("yyyyMMdd");
                grdOrders.Redraw = false;
                // Count 1 keeps only the header row and discards every data row.
                grdOrders.Rows.Count = 1;

                // Threads are keyed by the Row objects just discarded, so they are stopped and
                // forgotten before new rows are added.
                StopAndClearAllLoadings();

                IOrderService orderService = new OrderService();
                // Running on the thread pool and reading Result makes the fetch synchronous here;
                // a failure surfaces as an exception handled by the catch below.
                var trackingOrders = Task.Run(() => orderService.TrackingOrders()).Result;

                // Gives each event cell its own named style so SetFetchColorOnUIThread can
                // recolour one cell alone: the first row gets style1 and style2, the second style3
                // and style4.
                int styleCount = 0;

                foreach (var order in trackingOrders.Orders.Where(o => string.CompareOrdinal(o.SaleDate, from) >= 0 && string.CompareOrdinal(o.SaleDate, to) <= 0))
                {
                    // Local order number shown as the sale date and check number joined by a dash.
                    var _order = order.SaleDate + "-" + order.CheckNo;
                    var customerName = order.CustomerName;
                    var customerPhone = order.CustomerPhone;
                    var orderRemoteId = order.RemoteId;
                    var ecommerce = order.DeliveryProviderName;
                    var createDate = order.OrderCreateDate;

                    var gridRow = grdOrders.Rows.Add();
                    gridRow["Select"] = false;
                    gridRow["CustomerInfo"] = customerName + Environment.NewLine + customerPhone;
                    gridRow["SERVICE_PROVIDER"] = ecommerce;
                    gridRow["ORDER_ID"] = clsConfig.getmsg("8285") + " (" + orderRemoteId + ")"
                        + Environment.NewLine + clsConfig.getmsg("6398") + " (" + _order + ")";
                    gridRow["TYPE"] = PME_Common.GetOrderType(order.OrderType);
                    gridRow["PlaceTime"] = createDate.ToShortDateString() + Environment.NewLine + createDate.ToShortTimeString();
                    // Shows "-" unless both pickup and delivery statuses are present; otherwise
                    // two lines, each a label message followed by the status text, which is what
                    // the Event filter searches.
                    gridRow["EVENT_NAME"] = (!order.PickupStatus.HasValue || !order.DeliveryStatus.HasValue) ? "-" : (clsConfig.getmsg(8662) + ": " + GetParcelStatus(order.PickupStatus) + Environment.NewLine + clsConfig.getmsg(8663) + ": " + GetParcelStatus(order.DeliveryStatus));
                    gridRow["EVENT_TIME"] = order.AcknowledgeTime.HasValue ? order.AcknowledgeTime.ToString() : "-";
                    grdOrders.SetCellStyle(gridRow.Index, grdOrders.Cols.IndexOf("EVENT_NAME"), grdOrders.Styles.Add("style" + ++styleCount));
                    grdOrders.SetCellStyle(gridRow.Index, grdOrders.Cols.IndexOf("EVENT_TIME"), grdOrders.Styles.Add("style" + ++styleCount));
                    // Selection handling, Send, Cancel, Tender and the check-number and customer
                    // filters all read the order back from UserData.
                    gridRow.UserData = order;
                }

                grdOrders.Redraw = true;
                grdOrders.AutoSizeCols();
            }
            catch
            {
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Marshals itself onto the UI thread via Invoke, stops the row's dot animation and writes
        /// the event name and elapsed time since eventDate; a missing date writes "-". Under a day,
        /// 2 h 5 min 9 s gives "02:05:09"; exceptions are swallowed.
        /// </summary>
        private void SetFetchTextOnUIThread(Row row, string eventType, DateTime? eventDate)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new Action(() =>
                    {
                        SetFetchTextOnUIThread(row, eventType, eventDate);
                    }));
                }
                else
                {
                    string fetchText = "-";

                    if (!eventDate.HasValue || !eventDate.HasValue)
                    {
                        fetchText = "-";
                    }
                    else
                    {
                        if (loadingsThread.ContainsKey(row))
                            loadingsThread[row].Abort();

                        var span = DateTime.Now - eventDate.Value;
                        if (span.TotalDays < 1)
                        {
                            fetchText = span.TotalHours.ToString("00") + ":" + span.Minutes.ToString("00") + ":" + span.Seconds.ToString("00");
                        }
                        else
                        {
                            // Whole days are truncated, so a span of 1 day 3 h 4 min 5 s shows
                            // "1", the message 7191 text, a line break, then "03:04:05".
                            fetchText = ((int)span.TotalDays).ToString() + " " + clsConfig.getmsg("7191");
                            fetchText += Environment.NewLine;
                            fetchText += span.Hours.ToString("00") + ":" + span.Minutes.ToString("00") + ":" + span.Seconds.ToString("00");
                        }
                    }

                    row["EVENT_NAME"] = eventType;
                    row["EVENT_TIME"] = fetchText;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the fore colour of the unique style LoadOrders gave each event cell, so only that
        /// row changes; a cell without a style is skipped and exceptions are swallowed.
        /// </summary>
        private void SetFetchColorOnUIThread(Row row, Color clr)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new Action(() =>
                   {
                       SetFetchColorOnUIThread(row, clr);
                   }));
                }
                else
                {
                    var cols = new string[] { "EVENT_NAME", "EVENT_TIME" };

                    foreach (var col in cols)
                    {
                        var style = grdOrders.GetCellStyle(row.Index, grdOrders.Cols.IndexOf(col));
                        if (style != null)
                            style.ForeColor = clr;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// On the UI thread, starts a background thread that writes ".", "..", "..." into both
        /// event cells every 500 ms until it is aborted, then registers it under the row; the inner
        /// catch absorbs the abort.
        /// </summary>
        private void SetFetchLoadingUIThread(Row row)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new Action(() =>
                    {
                        SetFetchLoadingUIThread(row);
                    }));
                }
                else
                {
                    var cols = new string[] { "EVENT_NAME", "EVENT_TIME" };

                    var thread = new Thread(new System.Threading.ThreadStart(
                        () =>
                        {
                            try
                            {
                                while (true)
                                {
                                    var loading = "";

                                    for (int i = 0; i < 3; i++)
                                    {
                                        loading += ".";
                                        grdOrders[row.Index, grdOrders.Cols.IndexOf(cols[0])] = loading;
                                        grdOrders[row.Index, grdOrders.Cols.IndexOf(cols[1])] = loading;

                                        Thread.Sleep(500);
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                        ));

                    thread.Start();
                    loadingsThread.Add(row, thread);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called after every tick change; Tender is enabled even with nothing ticked, in which
        /// case Tender returns false without opening anything.
        /// </summary>
        private void CanEnableButtons()
        {
            CanEnableChangeStateButton();

            btnTender.Enabled = true;
        }

        private void StopAndClearAllLoadings()
        {
            // Values are copied to a list before aborting, then the map is cleared so no Row from
            // an old grid remains.
            loadingsThread.Values.ToList().ForEach(o =>
            {
                o.Abort();
            });

            loadingsThread.Clear();
        }

        /// <summary>
        /// Column 0 is the Select flag, parsed from its text; hidden rows count too if they are
        /// still ticked, because visibility is not checked.
        /// </summary>
        private IReadOnlyList<Row> GetSelectedRows()
        {
            return grdOrders.Rows.Cast<Row>()
                .Skip(1)//first row is headered
                .Where(o => clsUtil.str2Bool(o[0]?.ToString()))
                .ToList();
        }

        /// <summary>
        /// canEnableSendButton is true on every path, so Send ends enabled; Cancel is enabled only
        /// when every ticked row has a nonzero DeliveryProviderId, and also when nothing is ticked.
        /// For example, providers 5 and 0 give Cancel disabled.
        /// </summary>
        private void CanEnableChangeStateButton()
        {
            var selectedRows = GetSelectedRows();

            var canEnableCancelButton = true;
            var canEnableSendButton = true;

            foreach (var row in selectedRows)
            {
                var trackingOrder = row.UserData as OrderTrackingViewModel;
                if (trackingOrder.DeliveryProviderId == 0)
                {
                    canEnableSendButton = true;
                    canEnableCancelButton = false;
                    break;
                }
                else
                {
                    canEnableCancelButton = trackingOrder.DeliveryProviderId != 0;
                }
            }

            btnSend.Enabled = canEnableSendButton;
            btnCancel.Enabled = canEnableCancelButton;
        }

        /// <summary>
        /// Builds one SCHKINFO per ticked row and opens the settle form in mixed-payment mode;
        /// returns true only if that form closes with OK, and false with no dialog when nothing is
        /// ticked.
        /// </summary>
        private bool Tender()
        {
            if (IsDisposed)
                return false;

            var selectedRows = GetSelectedRows();
            var orderInfo = new List<SCHKINFO>();
            foreach (var row in selectedRows)
            {
                var trackingOrder = row.UserData as OrderTrackingViewModel;
                // char.Parse needs OrderType to be exactly one character; that code picks both
                // IsDelivery and the process string.
                var orderType = OrderHelper.ToProcType(char.Parse(trackingOrder.OrderType));
                orderInfo.Add(new SCHKINFO
                {
                    tab_code = trackingOrder.TableCode,
                    saledate = trackingOrder.SaleDate,
                    check_num = trackingOrder.CheckNo,
                    regempcode = clsUtil.getempno(),
                    isSale = false,
                    phone = trackingOrder.CustomerPhone,
                    IsDelivery = orderType == Order.OrderTypeEnum.Delivery,
                    customercode = trackingOrder.CustomerCode,
                    serverempcode = trackingOrder.ServerEmployeeCode,
                    IsProviderPaid = clsUtil.str2int32(trackingOrder.Paid) == 1,
                    strprocess = OrderHelper.FromProcTypeToStrProcess(orderType)
                });
            }



            if (orderInfo.Count > 0)
            {
                using (var frm = new POPs.Settle.F_CALC_MAIN_N(orderInfo.ToArray(), PAYTYPE.MIX))
                {
                    // The print question is asked and Print set before ShowDialog, since the
                    // settle form is already built but not yet shown.
                    if (PME_Common.ShowYesNoDialog(5450))
                    {
                        frm.Print = true;
                    }
                    else
                    {
                        frm.Print = false;
                    }

                    return frm.ShowDialog() == System.Windows.Forms.DialogResult.OK;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// After a yes/no confirmation and a reason prompt, cancels each eligible ticked order one
        /// at a time, pausing 500 ms between requests, and reports every failure together in one
        /// dialog; the grid is not reloaded here.
        /// </summary>
        private async Task CancelOrders()
        {
            if (IsDisposed)
            {
                return;
            }

            if (!PME_Common.ShowYesNoDialog(8666))//8666->Are you sure?...
            {
                return;
            }

            string reason;
            if (PME_Common.ShowAskForReason(2351, out reason))
            {
                var selectedRows = GetSelectedRows();
                var cancelled = 0;

                OrderConverter orderConverter = new OrderConverter();

                System.Text.StringBuilder errors = new System.Text.StringBuilder();

                PME_Common.ShowPleaseWait();

                foreach (var row in selectedRows)
                {
                    var trackingOrder = row.UserData as OrderTrackingViewModel;
                    // Only orders that have a provider and whose pickup status is not Assigned or
                    // Canceled are sent; a null PickupStatus passes, since lifted != with a
                    // non-null value is true.
                    if (trackingOrder.PickupStatus != DeliveringStatusEnum.Assigned &&
                        trackingOrder.PickupStatus != DeliveringStatusEnum.Canceled &&
                        trackingOrder.DeliveryProviderId != 0)
                    {
                        // The full order is rebuilt from sale date and check number, because the
                        // grid row holds only the tracking view model.
                        var order = orderConverter.ToOrder(trackingOrder.SaleDate, trackingOrder.CheckNo);
                        try
                        {
                            var res = await orderService.CancelOrder(order, reason);
                            // A non-empty reply is treated as an error text and listed as
                            // "saledate-checknum: reply".
                            if (!string.IsNullOrWhiteSpace(res))
                            {
                                errors.AppendLine($"{order.TableInfo.saledate}-{order.TableInfo.check_num}: " + res);
                            }
                        }
                        catch (Exception ex)
                        {
                            errors.AppendLine($"{order.TableInfo.saledate}-{order.TableInfo.check_num}: Error while cancelling order");
                            clsUtil.writeerrlog("Error trying cancel order" + Environment.NewLine + ex.ToString(), true);
                        }

                        await Task.Delay(500);

                        cancelled++;
                    }
                }

                PME_Common.HidePleaseWait();

                if(!string.IsNullOrWhiteSpace(errors.ToString()))
                {
                    errors.Insert(0, "Error cancelling orders:" + Environment.NewLine);
                    PME_Common.ShowMessageDialog(errors.ToString());
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// A hit-test row below 1 is the header (0) or outside any row (-1) and is ignored;
        /// otherwise the Select flag of the grid's current row is flipped, and an empty cell makes
        /// the bool cast throw, which the catch swallows.
        /// </summary>
        private void grdOrders_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                var pt = grdOrders.HitTest(e.X, e.Y);
                if (pt.Row < 1)//-1 === header... so we dont need to check unchecking it. 
                {
                    return;
                }
                grdOrders[grdOrders.Row, 0] = !((bool)grdOrders[grdOrders.Row, 0]);
                CanEnableButtons();
            }
            catch
            {
            }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            // Scrolls the grid by five rows per press; btnDown_Click does the same the other way.
            grdOrders.TopRow -= 5;
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            grdOrders.TopRow += 5;
        }

        /// <summary>
        /// Checking asks for a check number; cancelling that prompt unchecks the button, which
        /// re-enters this handler and removes the filter, and this call then still re-filters.
        /// </summary>
        private void btnOrder_CheckedChanged(object sender, EventArgs e)
        {
            if (btnOrder.Checked)
            {
                using (F_BAS_QTY frm = new F_BAS_QTY("Check Number", BASQTY.CHECK_NUMBER))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        filters.Add(new KeyValuePair<FilterType, string>(FilterType.CheckNumber, frm.Result));
                    }
                    else
                    {
                        btnOrder.Checked = false;
                    }
                }
            }
            else
            {
                filters.RemoveAll(o => o.Key == FilterType.CheckNumber);
            }

            FilterGrid();
        }

        /// <summary>
        /// Same flow as btnOrder_CheckedChanged; the filter value is the chosen member's phone, or
        /// the mobile when the phone is null, or an empty string, and is later compared for exact
        /// equality with CustomerPhone.
        /// </summary>
        private void btnCustomer_CheckedChanged(object sender, EventArgs e)
        {
            if (btnCustomer.Checked)
            {
                using (var frm = new F_SEL_MEM())
                {
                    frm.ShowDialog();

                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        filters.Add(new KeyValuePair<FilterType, string>(FilterType.Customer, frm.MemberInfo.MemPhone ?? frm.MemberInfo.MemMobile ?? ""));
                    }
                    else
                    {
                        btnCustomer.Checked = false;
                    }
                }
            }
            else
            {
                filters.RemoveAll(o => o.Key == FilterType.Customer);
            }

            FilterGrid();
        }

        /// <summary>
        /// Both combos share this handler, so both filters are rebuilt from their current
        /// selections whichever combo changed.
        /// </summary>
        private void cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetComboFilter(cmbServiceProvider, FilterType.ServicePorvider);
            SetComboFilter(cmbEvent, FilterType.Event);

            FilterGrid();
        }

        /// <summary>
        /// Replaces any existing entry for this key; index 0 leaves none, and any other index
        /// stores the displayed text, not the value.
        /// </summary>
        private void SetComboFilter(POSComboBox cmb, FilterType filter)
        {
            filters.RemoveAll(o => o.Key == filter);

            if (cmb.SelectedIndex > 0)
            {
                filters.Add(new KeyValuePair<FilterType, string>(filter, cmb.Text));
            }
        }

        /// <summary>
        /// Makes every data row visible, then lets each filter hide rows from the bottom up,
        /// skipping header row 0; exceptions are swallowed and Redraw is restored in finally.
        /// </summary>
        private void FilterGrid()
        {
            try
            {
                if (this.IsDisposed)
                {
                    return;
                }

                this.grdOrders.Redraw = false;

                foreach (var row in grdOrders.Rows.Cast<Row>().Skip(1))
                {
                    row.Visible = true;
                }

                foreach (var filter in filters)
                {
                    for (var i = grdOrders.Rows.Count - 1; i > 0; i--)
                    {
                        if (filter.Key == FilterType.CheckNumber)
                        {
                            var order = grdOrders.Rows[i].UserData as OrderTrackingViewModel;
                            // Check number and customer phone must match exactly, including case.
                            if (order.CheckNo != filter.Value)
                            {
                                grdOrders.Rows[i].Visible = false;
                            }
                        }
                        else if (filter.Key == FilterType.Customer)
                        {
                            var order = grdOrders.Rows[i].UserData as OrderTrackingViewModel;
                            var phone = order.CustomerPhone;
                            if (phone != filter.Value)
                            {
                                grdOrders.Rows[i].Visible = false;
                            }
                        }
                        else
                        {
                            var col = -1;
                            switch (filter.Key)
                            {
                                case FilterType.ServicePorvider:
                                    col = grdOrders.Cols.IndexOf("SERVICE_PROVIDER");
                                    break;
                                case FilterType.Event:
                                    col = grdOrders.Cols.IndexOf("EVENT_NAME");
                                    break;
                                default:
                                    break;
                            }

                            // With a non-empty cell, Event keeps rows whose EVENT_NAME contains
                            // the chosen text in any case, so a pickup or a delivery status can
                            // match; ServicePorvider needs a case-insensitive exact match.
                            if (!string.IsNullOrWhiteSpace(grdOrders.Rows[i][col]?.ToString()))
                            {
                                if (filter.Key == FilterType.Event)
                                {
                                    if (!grdOrders.Rows[i][col].ToString().ToLower().Contains((filter.Value.ToLower())))
                                    {
                                        grdOrders.Rows[i].Visible = false;
                                    }
                                }
                                else
                                {
                                    if (string.Compare(grdOrders.Rows[i][col].ToString(), filter.Value, true) != 0)
                                    {
                                        grdOrders.Rows[i].Visible = false;
                                    }
                                }
                            }
                            else
                            {
                                // An empty cell hides the row only when a service provider is
                                // chosen, whichever filter is being applied.
                                if (cmbServiceProvider.SelectedIndex > 0)
                                {
                                    grdOrders.Rows[i].Visible = !string.IsNullOrWhiteSpace(grdOrders.Rows[i][col]?.ToString());
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                this.grdOrders.Redraw = true;
            }
        }

        /// <summary>
        /// Only visible rows are ticked, so rows hidden by filters stay out of the selection.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            foreach (var row in grdOrders.Rows.Cast<Row>().Skip(1).Where(o => o.Visible))
            {
                row[0] = true;
            }

            CanEnableButtons();
        }

        /// <summary>
        /// Unlike Select All, this clears hidden rows as well.
        /// </summary>
        private void btnDeselect_Click(object sender, EventArgs e)
        {
            foreach (var row in grdOrders.Rows.Cast<Row>().Skip(1))
            {
                row[0] = false;
            }

            CanEnableButtons();
        }

        /// <summary>
        /// Opens a date picker on From; if the new From is after To, To moves to it (span 0). If
        /// the span then exceeds the limit, From reverts and message 8292 is shown: with To on day
        /// 10, From on day 6 gives 4 and reverts, day 7 gives 3 and reloads.
        /// </summary>
        private void btnFrom_Click(object sender, EventArgs e)
        {
            string tmp = lbFrom.Text;

            using (F_SEL_DATE frm = new F_SEL_DATE(Convert.ToDateTime(lbFrom.Text)))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    lbFrom.Text = Convert.ToDateTime(frm.Result).ToString("d");

                    if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
                    {
                        lbTo.Text = this.lbFrom.Text;
                    }

                    if ((DateTime.Parse(lbTo.Text) - DateTime.Parse(lbFrom.Text)).TotalDays > MAX_DAYS_BETEEN_START_END_DATE)
                    {
                        lbFrom.Text = tmp;
                        PME_Common.ShowMessageDialog(8292);//Only 3 days are allowed!
                    }
                    else
                    {
                        LoadOrders();
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of btnFrom_Click: a To before From drags From along, and a span above the limit
        /// restores the old To.
        /// </summary>
        private void btnTo_Click(object sender, EventArgs e)
        {
            string tmp = lbTo.Text;

            using (F_SEL_DATE frm = new F_SEL_DATE(Convert.ToDateTime(lbTo.Text)))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    lbTo.Text = Convert.ToDateTime(frm.Result).ToString("d");

                    if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
                    {
                        lbFrom.Text = this.lbTo.Text;
                    }

                    if ((DateTime.Parse(lbTo.Text) - DateTime.Parse(lbFrom.Text)).TotalDays > MAX_DAYS_BETEEN_START_END_DATE)
                    {
                        lbTo.Text = tmp;
                        PME_Common.ShowMessageDialog(8292);//Only 3 days are allowed!
                    }
                    else
                    {
                        LoadOrders();
                    }
                }
            }
        }

        /// <summary>
        /// Passes true, so rows are unticked and filters re-applied without fetching orders again.
        /// </summary>
        private async void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                await RefreshData(true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disables Send and Tender and unticks every row before any reload, since LoadOrders
        /// rebuilds rows only when justFetchStatuses is false; FilterGrid then re-applies the
        /// current filters to the result.
        /// </summary>
        private async Task RefreshData(bool justFetchStatuses = false)
        {
            btnSend.Enabled = false;
            btnTender.Enabled = false;

            foreach (var r in grdOrders.Rows.Cast<Row>().Skip(1))
            {
                r[0] = false;
            }

            if (!justFetchStatuses)
            {
                LoadOrders();
            }

            FilterGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Asks for a provider, then sends each ticked order that has no provider yet
        /// (DeliveryProviderId 0) one at a time with 500 ms between requests; ticked orders that
        /// already have a provider are skipped, and failures are reported together in one dialog.
        /// </summary>
        private async void btnSend_Click(object sender, EventArgs e)
        {
            var selectedRows = GetSelectedRows();
            if (selectedRows.Count == 0)
            {
                PME_Common.ShowMessageDialog(8665);//no order was selected
                return;
            }

            var sent = 0;

            using (POP.ETC.F_SELECT_DELIVERY_PROVIDER frm = new POP.ETC.F_SELECT_DELIVERY_PROVIDER())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    var providerId = frm.SelectedProviderId;

                    var orderConvertr = new OrderConverter();

                    PME_Common.ShowPleaseWait();
                    StringBuilder errors = new StringBuilder();
                    foreach (var row in selectedRows)
                    {
                        var trackingOrder = row.UserData as OrderTrackingViewModel;
                        var order = orderConvertr.ToOrder(trackingOrder.SaleDate, trackingOrder.CheckNo);

                        if (trackingOrder.DeliveryProviderId == 0)
                        {
                            try
                            {
                                var res = await orderService.SendManually(order, providerId);
                                if (!string.IsNullOrWhiteSpace(res))
                                {
                                    errors.AppendLine($"{order.TableInfo.saledate}-{order.TableInfo.check_num}: " + res);
                                }
                            }
                            catch (Exception ex)
                            {
                                errors.AppendLine($"{order.TableInfo.saledate}-{order.TableInfo.check_num}: Error while sending");
                                clsUtil.writeerrlog("Error trying send order to delivery provider" + Environment.NewLine + ex.ToString(), true);
                            }

                            await Task.Delay(500);

                            sent++;
                        }
                    }

                    PME_Common.HidePleaseWait();

                    if(!string.IsNullOrWhiteSpace(errors.ToString()))
                    {
                        errors.Insert(0, "Error Sending to delivery provider:" + Environment.NewLine);
                        PME_Common.ShowMessageDialog(errors.ToString());
                    }
                }
            }

            // sent counts every attempted send, including ones that returned an error, so the grid
            // reloads whenever at least one unassigned order was tried.
            if (sent > 0)
            {
                LoadOrders();
            }
        }

        /// <summary>
        /// A confirmed settlement triggers a full reload, which also unticks rows and disables Send
        /// and Tender.
        /// </summary>
        private async void btnTender_Click(object sender, EventArgs e)
        {
            if (Tender())
            {
                await RefreshData();
            }
        }

        private async void btnCancel_Click(object sender, EventArgs e)
        {
            await CancelOrders();
        }

        #endregion
    }
}
