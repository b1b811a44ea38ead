/*
 * Shows a list of orders from one outside source (call center or Deliverect) for a date range,
 * lets the user select rows, and pushes status changes, tenders or cancellations for them.
 * LoadOrders fills the grid from four local tables and attaches each DataRow to its grid row.
 * GetOrdersStatusFromBranch_Deliverect then writes the remote status into each row's event cells
 * and into the DataRow's EVENT_STATE, and the button-enabling and change logic read that state
 * back. The filters list is rebuilt by the combo and toggle handlers and applied by FilterGrid,
 * which RefreshData runs last because the Event filter matches text the status fetch writes.
 */
using C1.Win.C1FlexGrid;
using Deliverect.Enum;
using Deliverect.Models;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using static Models.Order;
using POPs.UTIL;
using DorteRel.CSharp;
using DorteRel.Exceptions;
using DorteRel.Helper;
using DorteRel.Pipe.WebApps;
using DorteRel.Repositories;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using POPs;

namespace PrinoVio
{
    public partial class F_TRAKING_ORDERS_GENERIC : POSForm
    {
        /// <summary>
        /// Chosen by the caller at construction; it fixes the source type used in every query and
        /// dispatch, and which entries the type and event combos get.
        /// </summary>
        public enum PageConfiguration
        {
            CallCenter,
            Deliverect
        }

        /// <summary>
        /// CheckNumber and Customer are matched against the DataRow behind each grid row; the other
        /// three are matched against the text shown in a grid column.
        /// </summary>
        public enum FilterType
        {
            ServicePorvider,
            TableType,
            Event,
            CheckNumber,
            Customer
        };

        /// <summary>
        /// Static, so it is shared by every open instance of this form: only one status fetch runs
        /// at a time, and a second one waits until the first releases it in its finally block.
        /// </summary>
        private static readonly SemaphoreSlim fetchLock = new SemaphoreSlim(1, 1);

        private PageConfiguration _pageConfiguration;
        /// <summary>
        /// Set once in the constructor from the page configuration; it becomes the SOURCE_TYPE
        /// value in all four query branches and selects the branch in the status fetch and
        /// change-button dispatch.
        /// </summary>
        private SourceTypeEnum _currrentSourceType;
        /// <summary>
        /// One dot-animation thread per grid row while a status fetch is pending; removing a row's
        /// entry or aborting its thread is what stops its queued updates from writing dots.
        /// </summary>
        private Dictionary<Row, Thread> loadingsThread = new Dictionary<Row, Thread>();
        /// <summary>
        /// Active filters as (kind, value) pairs, combined with AND by FilterGrid; combo filters
        /// are removed before re-adding, so each combo kind has at most one entry.
        /// </summary>
        private List<KeyValuePair<FilterType, string>> filters = new List<KeyValuePair<FilterType, string>>();
        /// <summary>
        /// Largest allowed span in days between the From and To dates; e.g. day 1 to day 4 gives 3
        /// and is accepted, day 1 to day 5 gives 4 and is refused.
        /// </summary>
        private int MAX_DAYS_BETEEN_START_END_DATE = 3;
        /// <summary>
        /// Set in FormClosing and checked after the remote fetch returns, so results arriving after
        /// the user closes the form are not written to the grid.
        /// </summary>
        private bool formClosing;

        /// <summary>
        /// Maps the page configuration to the source type before anything loads; any value outside
        /// the two enum members throws here.
        /// </summary>
        public F_TRAKING_ORDERS_GENERIC(PageConfiguration configuration)
        {
            InitializeComponent();

            _pageConfiguration = configuration;
            switch (_pageConfiguration)
            {
                case PageConfiguration.CallCenter:
                    _currrentSourceType = SourceTypeEnum.FromCallCenterServer;
                    break;
                case PageConfiguration.Deliverect:
                    _currrentSourceType = SourceTypeEnum.FromDeliverect;
                    break;
                default:
                    throw new NotImplementedException("Please implement me! -- you may alsom look at some functions like GetOrdersStatusFromBranch");
            }

            // Both labels start at today in the short-date pattern "d"; the same labels are later
            // parsed back with Convert.ToDateTime under the current culture, so their text must
            // stay in a parseable form.
            lbFrom.Text = DateTime.Now.ToString("d");
            lbTo.Text = DateTime.Now.ToString("d");
        }

        /// <summary>
        /// Combos are filled first so their SelectedIndex changes run against an empty grid, then a
        /// full RefreshData loads rows and fetches statuses. NotInitallizedException shows its own
        /// message; any other failure is logged and a generic error dialog is shown.
        /// </summary>
        private async void F_TRAKING_ORDERS_GENERIC_Load(object sender, EventArgs e)
        {
            try
            {
                LoadCombos();

                await RefreshData();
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

        /// <summary>
        /// Stops any dot-animation threads still running so none keep posting updates to a closed
        /// form.
        /// </summary>
        private void F_TRAKING_ORDERS_FormClosed(object sender, FormClosedEventArgs e)
        {
            StopAndClearAllLoadings();
        }

        /// <summary>
        /// Fills the three filter combos with (display text, value) pairs; each combo gets index 0
        /// as a "no filter" entry with a null value, which SetComboFilter skips.
        /// </summary>
        private void LoadCombos()
        {
            ArrayList alServiceProvider = new ArrayList();
            // Only service providers whose hide column is '0' are listed; each result row is a
            // string array of code then name, added with the name as display text.
            clsDBProcess.DBSelect("SELECT SPROVIDER_CODE, NAME FROM SERVICE_PROVIDER where hide = '0'", alServiceProvider);
            cmbServiceProvider.DisplayMember = "Key";
            cmbServiceProvider.ValueMember = "Value";
            this.cmbServiceProvider.Items.Add(new KeyValuePair<string, string>(clsConfig.getmsg("6383"), null));
            if (alServiceProvider.Count > 0)
            {
                foreach (string[] item in alServiceProvider)
                {
                    this.cmbServiceProvider.Items.Add(new KeyValuePair<string, string>(item[1], item[0]));
                }
            }

            cmbTybe.DisplayMember = "Key";
            cmbTybe.ValueMember = "Value";
            this.cmbTybe.Items.Add(new KeyValuePair<string, string>(clsConfig.getmsg("6383"), null));
            // One entry per business type from OrderHelper, shown by its localized text; for the
            // Deliverect page only business types 'T', 'D', 'R' and 'C' are kept.
            foreach (var item in OrderHelper.GetAllBusiTypesAttribute())
            {
                switch (_pageConfiguration)
                {
                    case PageConfiguration.Deliverect:
                        if (item.BusinessType.In('T', 'D', 'R', 'C') == false)
                            continue;
                        break;
                    default:
                        break;
                }

                this.cmbTybe.Items.Add(new KeyValuePair<string, string>(clsConfig.getmsg(item.LangCode), item.StrProcess));
            }

            cmbEvent.DisplayMember = "Key";
            cmbEvent.ValueMember = "Value";
            this.cmbEvent.Items.Add(new KeyValuePair<string, string>(clsConfig.getmsg("6383"), null));
            // Event entries exist only for the Deliverect page, and only for the seven statuses
            // handled below; the display text and value are the same localized string so
            // FilterGrid can match it against the EVENT_NAME text the status fetch writes.
            if (_pageConfiguration == PageConfiguration.Deliverect)
            {
                foreach (OrderStatus item in Enum.GetValues(typeof(OrderStatus)))
                {
                    switch (item)
                    {
                        // AutoAccept and every status not listed are left out of the combo;
                        // continue here moves on to the next enum value.
                        case OrderStatus.AutoAccept:
                            continue;
                        case OrderStatus.IsPaid:
                            this.cmbEvent.Items.Add(new KeyValuePair<string, string>(clsConfig.getmsg("1660"), clsConfig.getmsg("1660")));
                            break;
                        case OrderStatus.ACCEPTED:
                            this.cmbEvent.Items.Add(new KeyValuePair<string, string>(clsConfig.getmsg("8295"), clsConfig.getmsg("8295")));
                            break;
                        case OrderStatus.PREPARING:
                            this.cmbEvent.Items.Add(new KeyValuePair<string, string>(clsConfig.getmsg("8294"), clsConfig.getmsg("8294")));
                            break;
                        case OrderStatus.IN_DELIVERY:
                            this.cmbEvent.Items.Add(new KeyValuePair<string, string>(clsConfig.getmsg("8296"), clsConfig.getmsg("8296")));
                            break;
                        case OrderStatus.FINALIZED:
                            this.cmbEvent.Items.Add(new KeyValuePair<string, string>(clsConfig.getmsg("8297"), clsConfig.getmsg("8297")));
                            break;
                        case OrderStatus.PREPARED:
                            this.cmbEvent.Items.Add(new KeyValuePair<string, string>(clsConfig.getmsg("8298"), clsConfig.getmsg("8298")));
                            break;
                        case OrderStatus.CANCELED:
                            this.cmbEvent.Items.Add(new KeyValuePair<string, string>(clsConfig.getmsg("1736"), clsConfig.getmsg("1736")));
                            break;
                        default:
                            continue;
                    }
                }
            }
            // Added for both pages; its text is the same message the status fetch writes for rows
            // from the rejected table (ATYPE 1), so choosing it keeps those rows.
            this.cmbEvent.Items.Add(new KeyValuePair<string, string>(clsConfig.getmsg("6387"), clsConfig.getmsg("6387")));

            // The chained assignment sets cmbEvent, then cmbTybe, then cmbServiceProvider to index
            // 0; each change raises cmb_SelectedIndexChanged, which clears the combo filters.
            cmbServiceProvider.SelectedIndex = cmbTybe.SelectedIndex = cmbEvent.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the grid rows from the database for the current date range; statuses are not
        /// fetched here, so the event cells stay empty until GetOrdersStatusFromBranch runs.
        /// </summary>
        private void LoadOrders()
        {
            try
            {
                // The labels are reformatted to yyyyMMdd because the query compares SALEDATE and
                // HDATE as strings in that form, inclusive of both ends.
                string fromDate = Convert.ToDateTime(lbFrom.Text).ToString("yyyyMMdd");
                string toDate = Convert.ToDateTime(lbTo.Text).ToString("yyyyMMdd");

                grdOrders.Redraw = false;
                // Setting the count to 1 keeps only the header row and drops all data rows.
                grdOrders.Rows.Count = 1;
                // The rows being replaced may still have animation threads keyed on them; they are
                // stopped before the new rows are added.
                StopAndClearAllLoadings();
                var dt = new DataTable();
                var sbQuery = new StringBuilder();
                {
                    // Four branches share one column list: ATYPE 0 from ORDER_H, 1 from
                    // ORDER_H_REJECTED, 2 from ORDER_H_CANCELED and 3 from SALE_H. Each keeps only
                    // the current source type and rows not marked finalized; ACTION_DATE is the
                    // reject or cancel date for branches 1 and 2 and empty otherwise.
                    sbQuery.AppendLine("SELECT * FROM ");
                    sbQuery.AppendLine("(");
                    sbQuery.AppendLine("	SELECT 0 AS ATYPE, '' AS EVENT_STATE, H.TAB_CODE, H.SALEDATE + ' - ' + H.CHECK_NO AS CHECK_LINK, H.FIRST_DATE,H.BUSI_TYPE, ISNULL(C.PHONE, C.MOBILE) AS PHONE, LASTNAME");
                    sbQuery.AppendLine("	     , S.Name As ServiceProviderName, H.CUSTOMER_CODE, H.SERVER_EMPCODE, H.PAID");
                    sbQuery.AppendLine("	     , H.SOURCE_INVOICE_ID As InvoiceId, H.SALEDATE, H.CHECK_NO");
                    sbQuery.AppendLine("	     , H.SOURCE_ID, LAST_DATE, '' AS ACTION_DATE, H.IsFinalized");
                    sbQuery.AppendLine("	FROM ORDER_H H");
                    sbQuery.AppendLine("	LEFT JOIN CUSTOMER C ON C.CUSTOMER_CODE = H.CUSTOMER_CODE");
                    sbQuery.AppendLine("	LEFT JOIN SERVICE_PROVIDER S ON S.SPROVIDER_CODE = H.SPROVIDER_CODE");
                    sbQuery.AppendLine($"WHERE H.SOURCE_TYPE = '{(int)_currrentSourceType}' AND ISNULL(H.IsFinalized, '0') = '0'");
                    sbQuery.AppendLine($@"AND H.SALEDATE BETWEEN '{fromDate}' AND '{toDate}'");

                    sbQuery.AppendLine("	UNION ALL");
                    sbQuery.AppendLine("	SELECT 1 AS ATYPE, '' AS EVENT_STATE, H.TAB_CODE, H.SALEDATE + ' - ' + H.CHECK_NO AS CHECK_LINK, H.FIRST_DATE,H.BUSI_TYPE, ISNULL(C.PHONE, C.MOBILE) AS PHONE, LASTNAME");
                    sbQuery.AppendLine("	     , S.Name As ServiceProviderName, H.CUSTOMER_CODE, H.SERVER_EMPCODE, H.PAID");
                    sbQuery.AppendLine("	     , H.SOURCE_INVOICE_ID As InvoiceId, H.SALEDATE, H.CHECK_NO");
                    sbQuery.AppendLine("	     , H.SOURCE_ID, LAST_DATE, REJECT_DATE AS ACTION_DATE, H.IsFinalized");
                    sbQuery.AppendLine("	FROM ORDER_H_REJECTED H");
                    sbQuery.AppendLine("	LEFT JOIN CUSTOMER C ON C.CUSTOMER_CODE = H.CUSTOMER_CODE");
                    sbQuery.AppendLine("	LEFT JOIN SERVICE_PROVIDER S ON S.SPROVIDER_CODE = H.SPROVIDER_CODE");
                    sbQuery.AppendLine($"WHERE H.SOURCE_TYPE = '{(int)_currrentSourceType}' AND ISNULL(H.IsFinalized, '0') = '0'");
                    sbQuery.AppendLine($@"AND H.SALEDATE BETWEEN '{fromDate}' AND '{toDate}'");

                    sbQuery.AppendLine("	UNION ALL");
                    sbQuery.AppendLine("	SELECT 2 AS ATYPE, '' AS EVENT_STATE, H.TAB_CODE, H.SALEDATE + ' - ' + H.CHECK_NO AS CHECK_LINK, H.FIRST_DATE,H.BUSI_TYPE, ISNULL(C.PHONE, C.MOBILE) AS PHONE, LASTNAME");
                    sbQuery.AppendLine("	     , S.Name As ServiceProviderName, H.CUSTOMER_CODE, H.SERVER_EMPCODE, H.PAID");
                    sbQuery.AppendLine("	     , H.SOURCE_INVOICE_ID As InvoiceId, H.SALEDATE, H.CHECK_NO");
                    sbQuery.AppendLine("	     , H.SOURCE_ID, LAST_DATE, CANCEL_DATE AS ACTION_DATE, H.IsFinalized");
                    sbQuery.AppendLine("	FROM ORDER_H_CANCELED H");
                    sbQuery.AppendLine("	LEFT JOIN CUSTOMER C ON C.CUSTOMER_CODE = H.CUSTOMER_CODE");
                    sbQuery.AppendLine("	LEFT JOIN SERVICE_PROVIDER S ON S.SPROVIDER_CODE = H.SPROVIDER_CODE");
                    sbQuery.AppendLine($"WHERE H.SOURCE_TYPE = '{(int)_currrentSourceType}' AND ISNULL(H.IsFinalized, '0') = '0'");
                    sbQuery.AppendLine($@"AND H.SALEDATE BETWEEN '{fromDate}' AND '{toDate}'");

                    sbQuery.AppendLine("	UNION ALL");
                    // SALE_H has no separate SALEDATE and CHECK_NO here, so both come from
                    // CHECK_LINK: its first 8 characters become SALEDATE and its last 5 become
                    // CHECK_NO, joined with " - " for display like the other branches.
                    sbQuery.AppendLine("	SELECT 3 AS ATYPE, '' AS EVENT_STATE, H.TAB_CODE, LEFT(H.CHECK_LINK, 8) + ' - ' + RIGHT(H.CHECK_LINK, 5) AS CHECK_LINK, H.FIRST_DATE,H.BUSI_TYPE, ISNULL(C.PHONE, C.MOBILE) AS PHONE, LASTNAME");
                    sbQuery.AppendLine("	     , S.Name As ServiceProviderName, H.CUSTOMER_CODE, H.SERVER_EMPCODE, H.PAID");
                    sbQuery.AppendLine("	     , H.SOURCE_INVOICE_ID As InvoiceId, LEFT(H.CHECK_LINK, 8) AS SALEDATE, RIGHT(H.CHECK_LINK, 5) AS CHECK_NO");
                    sbQuery.AppendLine("	     , H.SOURCE_ID, LAST_DATE, '' AS ACTION_DATE, H.IsFinalized");
                    sbQuery.AppendLine("	FROM SALE_H H");
                    sbQuery.AppendLine("	LEFT JOIN CUSTOMER C ON C.CUSTOMER_CODE = H.CUSTOMER_CODE");
                    sbQuery.AppendLine("	LEFT JOIN SERVICE_PROVIDER S ON S.SPROVIDER_CODE = H.SPROVIDER_CODE");
                    sbQuery.AppendLine($"WHERE H.SOURCE_TYPE = '{(int)_currrentSourceType}' AND ISNULL(H.IsFinalized, '0') = '0'");
                    // Sales are filtered on HDATE rather than SALEDATE.
                    sbQuery.AppendLine($@"AND H.HDATE BETWEEN '{fromDate}' AND '{toDate}'");

                    sbQuery.AppendLine(") A");
                    // Open orders come first, then rejected, canceled and sales, each group newest
                    // LAST_DATE first.
                    sbQuery.AppendLine("ORDER BY A.ATYPE, A.LAST_DATE DESC");
                }
                clsDBProcess.DBSelect(sbQuery.ToString(), dt, true, true);

                int iStyleCount = 0;
                
                foreach (DataRow dr in dt.Rows)
                {
                    string checkLink = dr["CHECK_LINK"].ToString();
                    string customerName = dr["LASTNAME"]?.ToString();
                    string customerPhone = dr["PHONE"]?.ToString();
                    string invoiceId = dr["InvoiceId"]?.ToString();
                    string providerName = dr["ServiceProviderName"]?.ToString();
                    // FIRST_DATE must parse as a date; a value that does not parse throws and the
                    // catch below shows the error dialog for the whole load.
                    DateTime firstCreatedDate = DateTime.Parse(dr["FIRST_DATE"].ToString());
                    var row = grdOrders.Rows.Add();
                    // Column 0 is the selection checkbox (false by default); columns 1 to 5 hold
                    // customer name and phone, provider, invoice and check text, order type, and
                    // the first-created date and time on two lines.
                    row[0] = false;
                    row[1] = customerName + Environment.NewLine + customerPhone;
                    row[2] = providerName;
                    row[3] = clsConfig.getmsg("8285") + " (" + invoiceId + ")" + Environment.NewLine + clsConfig.getmsg("6398") + " (" + checkLink + ")";
                    row[4] = PME_Common.GetOrderType(dr["BUSI_TYPE"].ToString());
                    row[5] = firstCreatedDate.ToShortDateString() + Environment.NewLine + firstCreatedDate.ToShortTimeString();
                    // Each row's two event cells get their own newly named style, e.g. style1 and
                    // style2 for the first row and style3 and style4 for the second, so
                    // SetFetchColorOnUIThread can recolor one row without affecting others.
                    grdOrders.SetCellStyle(row.Index, grdOrders.Cols.IndexOf("EVENT_NAME"), grdOrders.Styles.Add("style" + (++iStyleCount).ToString()));
                    grdOrders.SetCellStyle(row.Index, grdOrders.Cols.IndexOf("EVENT_TIME"), grdOrders.Styles.Add("style" + (++iStyleCount).ToString()));
                    // The DataRow stays attached to the grid row; filters, button checks,
                    // tendering, cancelling and status changes all read their values from it.
                    row.UserData = dr;
                }

                // Redraw was turned off while rows were added; it is turned back on before columns
                // are sized to the new content.
                grdOrders.Redraw = true;
                grdOrders.AutoSizeCols();
            }
            catch
            {
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Dispatches the status fetch by source type; only FromDeliverect has a branch, every
        /// other source type throws.
        /// </summary>
        private async Task GetOrdersStatusFromBranch()
        {
            switch (_currrentSourceType)
            {
                case SourceTypeEnum.FromDeliverect:
                    await GetOrdersStatusFromBranch_Deliverect();
                    break;
                default:
                    throw new Exception("Please Look at me!");
            }
        }

        /// <summary>
        /// Fetches all remote orders for the date range and writes each grid row's status text,
        /// elapsed time and color, storing the numeric status in the row's EVENT_STATE for
        /// CanEnableChangeStateButton. Rows without a matching remote order get a fallback text and
        /// "-" as time.
        /// </summary>
        private async Task GetOrdersStatusFromBranch_Deliverect()
        {
            try
            {
                // Waits for the shared lock before touching the grid; the finally block releases
                // it on every path, including the early return below.
                await fetchLock.WaitAsync();

                // Old animation threads are stopped before new ones start, so each data row (the
                // header is skipped) gets exactly one dot animation while the remote call is
                // pending.
                StopAndClearAllLoadings();
                foreach (var row in grdOrders.Rows.OfType<Row>().Skip(1))
                {
                    SetFetchLoadingUIThread(row);
                }

                string fromDate = Convert.ToDateTime(lbFrom.Text).ToString("yyyyMMdd");
                string toDate = Convert.ToDateTime(lbTo.Text).ToString("yyyyMMdd");
                // Both dates go to the remote call in the same yyyyMMdd form used by the local
                // query.
                var orders = await DeliverectController.Instance.GetAllOrders(fromDate, toDate);
                //Security Check
                if (formClosing || this.IsDisposed)
                {
                    // Returning inside the try still runs the finally block, so animation threads
                    // are stopped and the lock is released.
                    return;
                }

                foreach (var row in grdOrders.Rows.OfType<Row>().Skip(1))
                {
                    DataRow drData = row.UserData as DataRow;
                    var orderId = drData["SOURCE_ID"].ToString();
                    // A grid row is paired with the remote order whose _id equals the row's
                    // SOURCE_ID; rows with an empty SOURCE_ID or no match get the fallback text
                    // and no color change.
                    var order = orders.FirstOrDefault(x => x._id.Equals(orderId));
                    if (string.IsNullOrWhiteSpace(orderId) || order == null)
                    {
                        SetFetchTextOnUIThread(row, clsConfig.getmsg("6392"), null);
                        continue;
                    }

                    // Stored for every matched row, including rejected and canceled ones, as the
                    // integer value of the status enum.
                    drData["EVENT_STATE"] = (int)order.status;

                    // Rows from the rejected table show a fixed text, the time since their
                    // REJECT_DATE and dark red, whatever the remote status says.
                    if (drData["ATYPE"].ToString() == "1")
                    {
                        //this is rejected

                        SetFetchTextOnUIThread(row, clsConfig.getmsg("6387"), clsUtil.str2datetime(drData["ACTION_DATE"]?.ToString()));
                        SetFetchColorOnUIThread(row, Color.DarkRed);
                        continue;
                    }

                    // Rows from the canceled table likewise show a fixed text, the time since
                    // their CANCEL_DATE and dark gray.
                    if (drData["ATYPE"].ToString() == "2")
                    {
                        //this is canceled

                        SetFetchTextOnUIThread(row, clsConfig.getmsg("1736"), clsUtil.str2datetime(drData["ACTION_DATE"]?.ToString()));
                        SetFetchColorOnUIThread(row, Color.DarkGray);
                        continue;
                    }

                    // The event time is the newest statusHistory timestamp converted to local
                    // time; with no history it is now, so the elapsed time shows as 00:00:00.
                    var eventDate = order.statusHistory == null ? DateTime.Now : order.statusHistory.OrderByDescending(x => x.timeStamp).First().timeStamp.ToLocalTime();
                    // Statuses with a localized text show that text, the rest show the enum name;
                    // every listed status also sets a color for both event cells.
                    switch (order.status)
                    {
                        case OrderStatus.NEW:
                            SetFetchTextOnUIThread(row, order.status.ToString(), eventDate);
                            SetFetchColorOnUIThread(row, Color.Gray);
                            break;
                        case OrderStatus.AutoAccept:
                            SetFetchTextOnUIThread(row, order.status.ToString(), eventDate);
                            SetFetchColorOnUIThread(row, Color.Gray);
                            break;
                        case OrderStatus.IsPaid:
                            SetFetchTextOnUIThread(row, clsConfig.getmsg("1660"), eventDate);
                            SetFetchColorOnUIThread(row, Color.Gray);
                            break;
                        case OrderStatus.IsAccepted:
                            SetFetchTextOnUIThread(row, order.status.ToString(), eventDate);
                            SetFetchColorOnUIThread(row, Color.Olive);
                            break;
                        case OrderStatus.FAILED:
                            SetFetchTextOnUIThread(row, order.status.ToString(), eventDate);
                            SetFetchColorOnUIThread(row, Color.Red);
                            break;
                        case OrderStatus.ChangesProposed:
                            SetFetchTextOnUIThread(row, order.status.ToString(), eventDate);
                            SetFetchColorOnUIThread(row, Color.Purple);
                            break;
                        case OrderStatus.ACCEPTED:
                            SetFetchTextOnUIThread(row, clsConfig.getmsg("8295"), eventDate);
                            SetFetchColorOnUIThread(row, Color.Blue);
                            break;
                        case OrderStatus.PREPARING:
                            SetFetchTextOnUIThread(row, clsConfig.getmsg("8294"), eventDate);
                            SetFetchColorOnUIThread(row, Color.DarkBlue);
                            break;
                        case OrderStatus.IN_DELIVERY:
                            SetFetchTextOnUIThread(row, clsConfig.getmsg("8296"), eventDate);
                            SetFetchColorOnUIThread(row, Color.DarkMagenta);
                            break;
                        case OrderStatus.FINALIZED:
                            SetFetchTextOnUIThread(row, clsConfig.getmsg("8297"), eventDate);
                            SetFetchColorOnUIThread(row, Color.DarkOliveGreen);
                            break;
                        case OrderStatus.PREPARED:
                            SetFetchTextOnUIThread(row, clsConfig.getmsg("8298"), eventDate);
                            SetFetchColorOnUIThread(row, Color.Green);
                            break;
                        case OrderStatus.READY_FOR_PICKUP:
                            SetFetchTextOnUIThread(row, order.status.ToString(), eventDate);
                            SetFetchColorOnUIThread(row, Color.Green);
                            break;
                        case OrderStatus.Rejected:
                            SetFetchTextOnUIThread(row, order.status.ToString(), eventDate);
                            SetFetchColorOnUIThread(row, Color.Brown);
                            break;
                        case OrderStatus.CANCELED:
                            SetFetchTextOnUIThread(row, clsConfig.getmsg("1736"), eventDate);
                            SetFetchColorOnUIThread(row, Color.DarkGray);
                            break;
                        case OrderStatus.ShippingProblem:
                            SetFetchTextOnUIThread(row, order.status.ToString(), eventDate);
                            SetFetchColorOnUIThread(row, Color.Red);
                            break;
                        case OrderStatus.ShippingProblemSolved:
                            SetFetchTextOnUIThread(row, order.status.ToString(), eventDate);
                            SetFetchColorOnUIThread(row, Color.Red);
                            break;
                        case OrderStatus.ShippingProblemLost:
                            SetFetchTextOnUIThread(row, order.status.ToString(), eventDate);
                            SetFetchColorOnUIThread(row, Color.Red);
                            break;
                        // Any status not listed shows its enum name and keeps the cells' current
                        // color.
                        default:
                            SetFetchTextOnUIThread(row, order.status.ToString(), eventDate);
                            break;
                    }
                }
                grdOrders.AutoSizeCols();

                // Button state is recalculated only after every row has its EVENT_STATE, because
                // the change-status check reads it.
                CanEnableButtons();
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                // On any failure the error is logged and every data row gets the fallback text,
                // replacing the animation dots.
                foreach (var row in grdOrders.Rows.OfType<Row>().Skip(1))
                {
                    SetFetchTextOnUIThread(row, clsConfig.getmsg("6392"), null);
                }
            }
            finally
            {
                // Runs on success, failure and early return: clears all animations so no queued
                // dot updates apply, then frees the lock for the next fetch.
                StopAndClearAllLoadings();
                fetchLock.Release();
            }
        }

        /// <summary>
        /// Writes the event name and the time elapsed since eventDate into a row's two event cells;
        /// a null date writes "-" as the time. Exceptions are swallowed.
        /// </summary>
        private void SetFetchTextOnUIThread(Row row, string eventType, DateTime? eventDate)
        {
            try
            {
                // When called from another thread the same call is marshalled to the UI thread
                // with Invoke, which waits for it, and the current call returns.
                if (InvokeRequired)
                {
                    Invoke(new Action(() =>
                    {
                        SetFetchTextOnUIThread(row, eventType, eventDate);
                    }));
                    return;
                }

                string evTime;
                if (eventDate.HasValue == false || eventDate == null)
                {
                    evTime = "-";
                }
                else
                {

                    // Only a dated result stops the row's animation here; rows given the fallback
                    // text keep animating until StopAndClearAllLoadings runs.
                    if (loadingsThread.ContainsKey(row))
                    {
                        loadingsThread[row].Abort();
                    }

                    // Under one day shows hh:mm:ss, e.g. 2 h 5 min 9 s ago gives "02:05:09"; one
                    // day or more shows whole days with a localized word, a line break, then the
                    // rest, e.g. 1 day 3 h 4 min 5 s gives "1 ..." then "03:04:05".
                    var tSpan = DateTime.Now - eventDate.Value;
                    if (tSpan.TotalDays < 1)
                    {
                        evTime = tSpan.Hours.ToString("00") + ":" + tSpan.Minutes.ToString("00") + ":" + tSpan.Seconds.ToString("00");
                    }
                    else
                    {
                        evTime = ((int)tSpan.TotalDays).ToString() + " " + clsConfig.getmsg("7191");
                        evTime += Environment.NewLine;
                        evTime += tSpan.Hours.ToString("00") + ":" + tSpan.Minutes.ToString("00") + ":" + tSpan.Seconds.ToString("00");
                    }
                }

                row["EVENT_NAME"] = eventType;
                row["EVENT_TIME"] = evTime;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sets the fore color of the per-row styles on the two event cells; cells with no style
        /// are skipped and exceptions are swallowed.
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
                    return;
                }

                var cols = new string[] { "EVENT_NAME", "EVENT_TIME" };
                foreach (var col in cols)
                {
                    // These are the styles created per cell in LoadOrders, so changing ForeColor
                    // recolors only this row.
                    var style = grdOrders.GetCellStyle(row.Index, grdOrders.Cols.IndexOf(col));
                    if (style != null)
                        style.ForeColor = clr;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Starts a thread that shows a ".", "..", "..." cycle in the row's two event cells until
        /// it is aborted, and registers it in loadingsThread under the row.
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
                    return;
                }

                var cols = new string[] { "EVENT_NAME", "EVENT_TIME" };
                // The thread never touches the grid directly; each update is posted to the UI
                // thread with BeginInvoke, which does not wait, and Abort ends the loop through
                // the catch.
                Thread t = new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            var txt = "";
                            // Three steps of 500 ms, so each cycle from one dot to three takes 1.5
                            // seconds before restarting at one dot.
                            for (int i = 0; i < 3; i++)
                            {
                                txt += ".";
                                var dots = txt;
                                BeginInvoke(new Action(() =>
                                {
                                    Thread current;
                                    // Posted updates can run after the thread was aborted or
                                    // removed from the dictionary; they write only while this row
                                    // still has a thread that is not aborting, aborted or stopped,
                                    // so a final status text is not overwritten by dots.
                                    if (loadingsThread.TryGetValue(row, out current) && (current.ThreadState & (ThreadState.AbortRequested | ThreadState.Aborted | ThreadState.Stopped)) == 0)
                                    {
                                        grdOrders[row.Index, grdOrders.Cols.IndexOf(cols[0])] = dots;
                                        grdOrders[row.Index, grdOrders.Cols.IndexOf(cols[1])] = dots;
                                    }
                                }));
                                Thread.Sleep(500);
                            }
                        }
                    }
                    catch
                    {

                    }

                });
                t.Start();

                // Registered after Start; a row already in the dictionary makes Add throw, which
                // the catch swallows.
                loadingsThread.Add(row, t);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Recomputes the change-status button from the selection and enables the tender button
        /// whenever it runs.
        /// </summary>
        private void CanEnableButtons()
        {
            CanEnableChangeStateButton();
            btnTender.Enabled = true;
        }

        /// <summary>
        /// The values are copied to a list before aborting so the dictionary can then be cleared;
        /// no thread remains registered afterwards.
        /// </summary>
        private void StopAndClearAllLoadings()
        {

            loadingsThread.Values.ToList().ForEach(o => o.Abort());
            loadingsThread.Clear();
        }

        /// <summary>
        /// Data rows (header skipped) whose checkbox column reads as true through clsUtil.str2Bool,
        /// including rows hidden by filters.
        /// </summary>
        private IReadOnlyList<Row> GetSelectedRows()
        {
            return grdOrders.Rows.Cast<Row>().Skip(1).Where(o => clsUtil.str2Bool(o[0]?.ToString())).ToList();
        }

        /// <summary>
        /// Enables Change Status only when at least one row is selected, none comes from the
        /// rejected or canceled tables, and every selected row has a known status outside the
        /// terminal set checked below.
        /// </summary>
        private void CanEnableChangeStateButton()
        {
            var selRows = GetSelectedRows();
            var hasSelection = selRows.Count > 0;
            var noOrderIsCanceledOrRejectedState = true;
            var noOrderIsFinalized = true;
            foreach (var item in selRows)
            {
                DataRow drData = item.UserData as DataRow;
                // One rejected or canceled row (ATYPE 1 or 2) is enough to disable the button, so
                // the loop stops.
                if (drData["ATYPE"]?.ToString() == "1" || drData["ATYPE"]?.ToString() == "2")
                {
                    noOrderIsCanceledOrRejectedState = false;
                    break;
                }

                // EVENT_STATE is empty until the status fetch fills it, so before the first fetch,
                // or for rows with no remote match, the button stays disabled.
                bool statusUnknown = drData is null || string.IsNullOrWhiteSpace(drData["EVENT_STATE"]?.ToString());

                if (statusUnknown)
                {
                    noOrderIsFinalized = false;
                    continue;
                }

                switch (_currrentSourceType)
                {
                    case SourceTypeEnum.FromDeliverect:
                        var eventStateDeliverect = (OrderStatus)clsUtil.str2int32(drData["EVENT_STATE"]);
                        // Rejected, CANCELED, READY_FOR_PICKUP, FAILED, ShippingProblem and
                        // PREPARED count as final; any other status moves on to the next selected
                        // row.
                        if (eventStateDeliverect.In(OrderStatus.Rejected, OrderStatus.CANCELED, OrderStatus.READY_FOR_PICKUP, OrderStatus.FAILED, OrderStatus.ShippingProblem, OrderStatus.PREPARED) == false)
                            continue;

                        noOrderIsFinalized = false;
                        break;
                    default:
                        throw new NotImplementedException("Please handle me!");
                }
                // Reached only after a final status was found; the result is already disabled, so
                // the loop stops.
                break;
            }
            btnChange.Enabled = hasSelection && noOrderIsCanceledOrRejectedState && noOrderIsFinalized;
        }

        private void CanEnableTenderButton()
        {
            var selRows = GetSelectedRows();
            var hasSelection = selRows.Count > 0;
            var noOrderIsCanceledOrRejectedState = true;
            foreach (var item in selRows)
            {
                DataRow drData = item.UserData as DataRow;
                if (drData["ATYPE"]?.ToString() == "1" || drData["ATYPE"]?.ToString() == "2")
                {
                    noOrderIsCanceledOrRejectedState = false;
                    break;
                }
            }
            btnTender.Enabled = hasSelection && noOrderIsCanceledOrRejectedState;
        }


        /// <summary>
        /// Opens the status dialog and, on OK, sends the chosen status for every selected order or
        /// sale that has a remote id. Depending on the status it may then offer to cancel or
        /// tender, and it refreshes the grid. Returns true when the dialog was confirmed and the
        /// work finished, false when the dialog was not confirmed or an error was caught.
        /// </summary>
        private async Task<bool> HandleChangeButton_Deliverect()
        {
            using (var form = new POPs.ETC.F_TRACKING_CHANGE_STATUS_Deliverect())
            {
                if (form.ShowDialog() == DialogResult.OK) 
                {
                    try
                    {
                        PME_Common.ShowPleaseWait();

                        var orderSelectdAndHasRemoteId = false;

                        foreach (var item in GetSelectedRows())
                        {
                            DataRow drData = item.UserData as DataRow;

                            var sourceId = drData?["SOURCE_ID"]?.ToString();
                            var saleDate = drData?["SALEDATE"]?.ToString();
                            var checkNo = drData?["CHECK_NO"]?.ToString();

                            // Only open orders (ATYPE 0) and sales (ATYPE 3) with a non-empty
                            // SOURCE_ID are sent; rejected and canceled rows are skipped.
                            if ((drData?["ATYPE"]?.ToString() == "0" || drData?["ATYPE"]?.ToString() == "3") && string.IsNullOrWhiteSpace(sourceId) == false)
                            {
                                // The receipt id is built by DeliverectController.GetReceiptId
                                // from the row's SALEDATE and CHECK_NO, which for sales come from
                                // CHECK_LINK in the query.
                                await DeliverectController.Instance.ChangeStatus(sourceId, form.SelectedStatus.Value, receiptId: DeliverectController.GetReceiptId(saleDate, checkNo));

                                // For PREPARED the same status change is sent a second time, and
                                // after that the local order or sale is finalized so it drops out
                                // of this list, whose queries keep only rows that are not
                                // finalized.
                                if (form.SelectedStatus.Value == OrderStatus.PREPARED)
                                {
                                    await DeliverectController.Instance.ChangeStatus(sourceId, form.SelectedStatus.Value, receiptId: DeliverectController.GetReceiptId(saleDate, checkNo));

                                    if (drData?["ATYPE"]?.ToString() == "0")
                                    {
                                        OrderRepository.FinalizeTheOrder(sourceId);
                                    }
                                    else if (drData?["ATYPE"]?.ToString() == "3")
                                    {
                                        SalesRepository.FinalizeTheSale(sourceId);
                                    }
                                }

                                orderSelectdAndHasRemoteId = true;
                            }
                        }

                        // Passed as justFetchStatuses: true means only statuses are fetched for
                        // the rows shown; it becomes false, forcing a full reload, only when a
                        // follow-up cancel or tender reports success.
                        var canRefresh = true;
                        if (orderSelectdAndHasRemoteId)
                        {
                            if (form.SelectedStatus.Value == OrderStatus.CANCELED)
                            {
                                if (PME_Common.ShowYesNoDialog(8301))
                                {
                                    if (CancelOrders())
                                        canRefresh = false;
                                }
                            }
                            else if (form.SelectedStatus.Value == OrderStatus.PREPARED)
                            {
                                if (PME_Common.ShowYesNoDialog(8300))
                                {
                                    if (Tender())
                                        canRefresh = false;
                                }
                            }
                        }
                        // Runs after any of the paths above, but not when an exception was caught,
                        // since control then goes to the catch blocks.
                        await RefreshData(justFetchStatuses: canRefresh);
                        return true;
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
                    finally
                    {
                        PME_Common.HidePleaseWait();
                    }
                }
            }

            // Reached when the dialog was not confirmed or one of the catch blocks ran.
            return false;
        }

        /// <summary>
        /// Collects the selected open orders (ATYPE 0) into check infos and opens the settle form
        /// for all of them at once; returns true only if that form closes with OK.
        /// </summary>
        private bool Tender()
        {
            if (this.IsDisposed)
                return false;

            var selRows = GetSelectedRows();

            List<SCHKINFO> orderInfo = new List<SCHKINFO>();
            foreach (var item in selRows)
            {
                DataRow drData = item.UserData as DataRow;
                // Sales, rejected and canceled rows are left out; if none of the selected rows is
                // an open order the method returns false without showing anything.
                if (drData["ATYPE"]?.ToString() == "0")
                {
                    // BUSI_TYPE must be exactly one character for char.Parse; its process type
                    // sets IsDelivery and the strprocess value sent to the settle form.
                    var procType = OrderHelper.ToProcType(char.Parse(drData["BUSI_TYPE"].ToString()));
                    orderInfo.Add(new SCHKINFO
                    {
                        tab_code = drData["TAB_CODE"].ToString(),
                        saledate = drData["SALEDATE"].ToString(),
                        check_num = drData["CHECK_NO"].ToString(),
                        regempcode = clsUtil.getempno(),
                        isSale = false,
                        phone = drData["PHONE"].ToString(),
                        IsDelivery = (procType == OrderTypeEnum.Delivery),
                        customercode = drData["CUSTOMER_CODE"].ToString().Trim(),
                        serverempcode = drData["SERVER_EMPCODE"].ToString(),
                        IsProviderPaid = clsUtil.str2int32(drData["Paid"]) == 1,
                        strprocess = OrderHelper.FromProcTypeToStrProcess(procType),
                    });
                }
            }

            if (orderInfo.Count > 0)
            {
                using (POPs.Settle.F_CALC_MAIN_N form = new POPs.Settle.F_CALC_MAIN_N(orderInfo.ToArray(), PAYTYPE.MIX))
                {
                    // The user's yes/no answer sets the form's Print flag before it is shown.
                    if (PME_Common.ShowYesNoDialog(5450))
                    {
                        form.Print = true;
                    }
                    else
                    {
                        form.Print = false;
                    }

                    return form.ShowDialog() == DialogResult.OK;
                }
            }

            return false;
        }

        /// <summary>
        /// Asks for a reason and whether to refund, then cancels every selected row that is not
        /// already rejected or canceled; returns true if at least one cancel call was made.
        /// </summary>
        private bool CancelOrders()
        {
            if (this.IsDisposed)
                return false;

            // If the reason prompt is dismissed nothing is cancelled and false is returned.
            if (PME_Common.ShowAskForReason(2351, out string reason))
            {
                var refund = false;
                if (PME_Common.ShowYesNoDialog(5574))
                {
                    refund = true;
                }
                else
                {
                    refund = false;
                }

                var selRows = GetSelectedRows();
                var CancelDone = false;
                foreach (var item in selRows)
                {
                    DataRow drData = item.UserData as DataRow;
                    // Rows from the rejected and canceled tables are skipped; open orders and
                    // sales both go to OrderRepository.CancelOrder.
                    if (drData["ATYPE"]?.ToString() == "1" || drData["ATYPE"]?.ToString() == "2")
                    {
                        continue;
                    }

                    // Each row is identified by its TAB_CODE, SALEDATE and CHECK_NO; the same
                    // reason and refund choice apply to all selected rows.
                    OrderRepository.CancelOrder(drData["TAB_CODE"].ToString(), drData["SALEDATE"].ToString(), drData["CHECK_NO"].ToString(), reason, refund);
                    CancelDone = true;
                }
                return CancelDone;
            }

            return false;
        }

        /// <summary>
        /// A click on any data row toggles that row's checkbox and recomputes the buttons;
        /// failures, such as a non-boolean cell, are swallowed.
        /// </summary>
        private void grdOrders_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Header clicks (row 0) and clicks outside any row (row -1) are ignored.
                if (grdOrders.HitTest(e.X, e.Y).Row < 1)
                    return;

                // Uses the grid's current row, which row selection mode moves to the clicked row,
                // rather than the hit-test row.
                grdOrders[grdOrders.Row, 0] = !(bool)grdOrders[grdOrders.Row, 0];
                CanEnableButtons();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Scrolls the grid up or down by five rows per press.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            grdOrders.TopRow -= 5;
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            grdOrders.TopRow += 5;
        }

        /// <summary>
        /// Checking the button asks for a check number and adds a CheckNumber filter; cancelling
        /// the prompt unchecks the button again. Unchecking removes every CheckNumber filter. The
        /// grid is refiltered in each case.
        /// </summary>
        private void btnOrder_CheckedChanged(object sender, EventArgs e)
        {
            if (btnOrder.Checked)
            {
                using (F_BAS_QTY f = new F_BAS_QTY("Check Number", BASQTY.QTY_SORT))
                {
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        filters.Add(new KeyValuePair<FilterType, string>(FilterType.CheckNumber, f.Result));
                    }
                    else
                    {
                        // Unchecking here raises this handler again with Checked false, which
                        // removes the filter and refilters before this call continues to its own
                        // FilterGrid.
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
        /// Same flow as the check-number toggle, but the filter value is the chosen member's phone,
        /// or mobile when there is no phone, or an empty string.
        /// </summary>
        private void btnCustomer_CheckedChanged(object sender, EventArgs e)
        {
            if (btnCustomer.Checked)
            {
                using (POP.ETC.F_SEL_MEM f = new POP.ETC.F_SEL_MEM())
                {
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        // Compared exactly in FilterGrid against the row's PHONE column, which the
                        // query fills with the customer's phone or, when null, mobile.
                        filters.Add(new KeyValuePair<FilterType, string>(FilterType.Customer, f.MemberInfo.MemPhone??f.MemberInfo.MemMobile??""));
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
        /// Shared by all three combos: every change rebuilds all three combo filters from their
        /// current selections, then refilters.
        /// </summary>
        private void cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetComboFilter(cmbServiceProvider, FilterType.ServicePorvider);
            SetComboFilter(cmbEvent, FilterType.Event);
            SetComboFilter(cmbTybe, FilterType.TableType);
            FilterGrid();
        }

        /// <summary>
        /// Drops the existing filter of this kind and adds one with the combo's displayed text when
        /// anything other than the index-0 entry is selected.
        /// </summary>
        private void SetComboFilter(POSComboBox cmb, FilterType filter)
        {
            filters.RemoveAll(o => o.Key == filter);
            if (cmb.SelectedIndex > 0)
            {
                // The display text, not the pair's value, is stored, because FilterGrid compares
                // it with the text shown in the grid cells.
                filters.Add(new KeyValuePair<FilterType, string>(filter, cmb.Text));
            }
        }

        /// <summary>
        /// Makes every data row visible, then hides each row that fails any active filter, so
        /// filters combine with AND. Errors are swallowed and redraw is always restored.
        /// </summary>
        private void FilterGrid()
        {
            try
            {
                if (this.IsDisposed)
                    return;

                grdOrders.Redraw = false;
                //Show all 
                foreach (var row in grdOrders.Rows.Cast<Row>().Skip(1))
                {
                    row.Visible = true;
                }

                //Apply Filters
                foreach (var filter in filters)
                {
                    // Walks data rows from the bottom up to index 1, so the header row is never
                    // hidden.
                    for (int i = grdOrders.Rows.Count - 1; i > 0; i--)
                    {
                        if (filter.Key == FilterType.CheckNumber)
                        {
                            var dataRecord = (DataRow)grdOrders.Rows[i].UserData;
                            var checkNumber = dataRecord["CHECK_NO"].ToString();
                            // The check number is compared exactly, as text, with the value typed
                            // in the prompt.
                            if (checkNumber != filter.Value)
                            {
                                grdOrders.Rows[i].Visible = false;
                            }
                        }
                        else if (filter.Key == FilterType.Customer)
                        {
                            var dataRecord = (DataRow)grdOrders.Rows[i].UserData;
                            var customerPhone = dataRecord["PHONE"]?.ToString();
                            if (customerPhone != filter.Value)
                            {
                                grdOrders.Rows[i].Visible = false;
                            }
                        }
                        else
                        {
                            int colIndex = -1;
                            switch (filter.Key)
                            {
                                case FilterType.ServicePorvider:
                                    colIndex = grdOrders.Cols.IndexOf("SERVICE_PROVIDER");
                                    break;
                                case FilterType.Event:
                                    colIndex = grdOrders.Cols.IndexOf("EVENT_NAME");
                                    break;
                                case FilterType.TableType:
                                    colIndex = grdOrders.Cols.IndexOf("TYPE");
                                    break;
                            }
           
                            // A combo filter whose cell is empty (null) leaves the row visible for
                            // that filter.
                            var cellValue = grdOrders.Rows[i][colIndex]?.ToString();
                            if (cellValue != null)
                            {
                                if (filter.Key == FilterType.Event)
                                {
                                    // Event matching is a case-insensitive contains, so the chosen
                                    // status text matches any EVENT_NAME that includes it.
                                    if (grdOrders.Rows[i][colIndex].ToString().ToLower().Contains(filter.Value.ToLower()) == false)
                                    {
                                        grdOrders.Rows[i].Visible = false;
                                    }
                                }
                                else
                                {
                                    // Service provider and type must equal the chosen text,
                                    // ignoring case.
                                    if (string.Compare(grdOrders.Rows[i][colIndex].ToString(), filter.Value, true) != 0)
                                    {
                                        grdOrders.Rows[i].Visible = false;
                                    }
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
                grdOrders.Redraw = true;
            }
        }

        /// <summary>
        /// Checks only rows left visible by the current filters, then recomputes the buttons.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            foreach (var item in grdOrders.Rows.Cast<Row>().Skip(1).Where(o => o.Visible))
            {
                item[0] = true;
            }
            CanEnableButtons();
        }

        /// <summary>
        /// Clears the checkbox on every data row, hidden ones included.
        /// </summary>
        private void btnDeselect_Click(object sender, EventArgs e)
        {
            foreach (var item in grdOrders.Rows.Cast<Row>().Skip(1))
            {
                item[0] = false;
            }
            CanEnableButtons();
        }

        /// <summary>
        /// Picks a new start date; if it falls after the end date, the end date moves to match. A
        /// range wider than MAX_DAYS_BETEEN_START_END_DATE restores the old start date and shows a
        /// message, e.g. end on day 10 and new start on day 5 gives 5 days and is refused.
        /// </summary>
        private void btnFrom_Click(object sender, EventArgs e)
        {
            string oldText = lbFrom.Text;
            using (F_SEL_DATE f = new F_SEL_DATE(Convert.ToDateTime(lbFrom.Text)))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    lbFrom.Text = Convert.ToDateTime(f.Result).ToString("d");
                    // When the start moves past the end, the end is set equal to it, so the span
                    // is 0 and the range check below always passes in that case.
                    if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
                    {
                        lbTo.Text = lbFrom.Text;
                    }
                    if ((DateTime.Parse(lbTo.Text) - DateTime.Parse(lbFrom.Text)).TotalDays > MAX_DAYS_BETEEN_START_END_DATE)
                    {
                        lbFrom.Text = oldText;
                        PME_Common.ShowMessageDialog(8292);
                        return;
                    }
                    // Only the rows are reloaded; no status fetch or filter pass follows here.
                    LoadOrders();
                }
            }
        }

        /// <summary>
        /// Mirror of btnFrom_Click for the end date: an end before the start pulls the start back
        /// to it, and a span over the limit restores the old end date.
        /// </summary>
        private void btnTo_Click(object sender, EventArgs e)
        {
            string oldText = lbTo.Text;
            using (F_SEL_DATE f = new F_SEL_DATE(Convert.ToDateTime(lbTo.Text)))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    lbTo.Text = Convert.ToDateTime(f.Result).ToString("d");
                    if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
                    {
                        lbFrom.Text = lbTo.Text;
                    }
                    if ((DateTime.Parse(lbTo.Text) - DateTime.Parse(lbFrom.Text)).TotalDays > MAX_DAYS_BETEEN_START_END_DATE)
                    {
                        lbTo.Text = oldText;
                        PME_Common.ShowMessageDialog(8292);
                        return;
                    }
                    LoadOrders();
                }
            }
        }

        /// <summary>
        /// Refetches statuses for the rows already shown without reloading them; any exception is
        /// swallowed.
        /// </summary>
        private async void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                await RefreshData(justFetchStatuses: true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disables both action buttons and clears every selection first, since statuses and rows
        /// may change. Then it optionally reloads rows, fetches statuses and reapplies filters, the
        /// last after the fetch so the Event filter sees the new EVENT_NAME text.
        /// </summary>
        private async Task RefreshData(bool justFetchStatuses = false)
        {
            btnChange.Enabled = false;
            btnTender.Enabled = false;
            foreach (var item in grdOrders.Rows.Cast<Row>().Skip(1))
            {
                item[0] = false;
            }

            if (justFetchStatuses == false)
                LoadOrders();
            // Awaits the whole fetch, including the wait on the shared lock, so filtering never
            // runs on half-updated status text.
            await GetOrdersStatusFromBranch();
            FilterGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Dispatches by source type; only FromDeliverect is handled, any other source type throws.
        /// </summary>
        private async void btnChange_Click(object sender, EventArgs e)
        {
            switch (_currrentSourceType)
            {
                case SourceTypeEnum.FromDeliverect:
                    await HandleChangeButton_Deliverect();
                    break;
                default:
                    throw new Exception("Please Look at me!");
            }
        }

        /// <summary>
        /// Raised before the form closes, so a status fetch still awaiting its remote call sees the
        /// flag and skips writing to the grid.
        /// </summary>
        private void F_TRAKING_ORDERS_GENERIC_FormClosing(object sender, FormClosingEventArgs e)
        {
            formClosing = true;
        }

        /// <summary>
        /// A full reload follows only when the settle form closes with OK.
        /// </summary>
        private async void btnTender_Click(object sender, EventArgs e)
        {
            if (Tender())
                await RefreshData();
        }
    }
}
