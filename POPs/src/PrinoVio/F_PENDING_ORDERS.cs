/*
 * Lists orders that are still pending and lets the operator accept, reject or delete the checked
 * ones. LoadPendingOrders reads ORDER_RECEIVED rows with Pending status joined to ORDER_H and
 * builds one grid row per order: a checkbox in column 0, table or order type, elapsed time with a
 * New/Updated tag, customer text, and item lines from GetItems. Accept and reject start one task
 * per checked row, pause the pending-orders detector while they run, then remove the rows that are
 * still checked. A row whose work failed was unchecked by UncheckOrderRow, so it stays in the
 * grid. Static members (the last form instance, a timer and a sound manager) let the static
 * OnDetector and BeebIfHasPendingOrder refresh any open form and flash side button "121" with
 * sound while any pending order exists.
 */
using C1.Win.C1FlexGrid;
using DatabaseHelper.Helper;
using Deliverect.Enum;
using ZENMETOR.Util;
using Welnetec.Models.Enum;
using Models;
using Models.CSharp;
using Models.Enum;
using Models.Fenravan.Enum;
using Newtonsoft.Json;
using POPs.UTIL;
using DorteRel.Exceptions;
using DorteRel.Helper;
using DorteRel.Pipe.WebApps;
using DorteRel.Repositories;
using DorteRel.Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using POPs;
using OrderStatusEnum = Models.Fenravan.Enum.OrderStatusEnum;

namespace PrinoVio
{
    public partial class F_PENDING_ORDERS : POSForm
    {
        /// <summary>
        /// Set by the constructor to the latest instance so the static OnDetector can reload the
        /// open form. It is not cleared on close, which is why OnDetector also checks IsDisposed.
        /// </summary>
        private static F_PENDING_ORDERS me;

        /// <summary>
        /// Shared by all instances, because it is started and stopped from the static beep methods.
        /// </summary>
        static POPs.UTIL.SoundManager pendingOrderSoundManager = new POPs.UTIL.SoundManager();
        readonly static string SOUND_PENDING_ORDER_FILE = Path.Combine(Application.StartupPath, "Sounds\\Ringing.wav");

        /// <summary>
        /// Used only to check MenuTree credentials before a MenuTree order is accepted or rejected.
        /// </summary>
        MenuTreeController controller = new MenuTreeController();
        public F_PENDING_ORDERS()
        {
            InitializeComponent();

            me = this;

            // DefaultLanguage is nullable. When it has a value, its string form replaces the
            // default "1". GetItems treats "2" as a request for secondary names.
            if (POPs.ORDER.F_ORD_MAIN_N.DefaultLanguage != null)
            {
                menuLanguageField = POPs.ORDER.F_ORD_MAIN_N.DefaultLanguage.Value.ToString();
            }
        }

        /// <summary>
        /// "2" selects secondary item, size and modifier names with a fallback to the primary ones.
        /// Any other value uses primary names only.
        /// </summary>
        private string menuLanguageField = "1";

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' literal in the SQL built
        /// here, e.g. O'B becomes O''B. Null stays null, and null concatenates as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Matches by DataRow reference against the UserData set in LoadPendingOrders. Clearing the
        /// checkbox makes the removal loop in the click handlers keep this order visible.
        /// </summary>
        private void UncheckOrderRow(DataRow orderRow)
        {
            var r = grdOrders.Rows.OfType<Row>().FirstOrDefault(x => x.UserData == orderRow);
            if (r != null)
                r[0] = false;
        }

        /// <summary>
        /// The event argument is not read. The alert is recounted first; only the reload is inside
        /// the try, and any error from it is discarded.
        /// </summary>
        public static void OnDetector(TableChangeDetector.TableChangedArgs obj)
        {
            BeebIfHasPendingOrder();

            try
            {
                if (me != null && !me.IsDisposed)
                    me.LoadPendingOrders();
            }
            catch
            { }
        }

        public static void BeebIfHasPendingOrder()
        {
            // Does nothing unless side button "121" exists, so the alert runs only where that
            // button is shown. The JOIN means a pending ORDER_RECEIVED row whose ORDER_H header is
            // gone is not counted.
            if (Program.mainForm.IsSideButtonExists("121"))
            {
                var sb = new StringBuilder();
                sb.AppendLine("SELECT count(*) FROM ORDER_RECEIVED P");
                sb.AppendLine("JOIN ORDER_H H ON H.SALEDATE = P.SALEDATE AND H.CHECK_NO = P.CHECK_NO");
                // Status is compared as a quoted string holding the enum's integer value.
                sb.AppendLine("WHERE P.STATUS = '" + (int)Models.Enum.OrderSenderStatusEnum.Pending + "'");

                // int.Parse requires the returned scalar to be a numeric string.
                int cnt = int.Parse(clsDBProcess.DBSelect(sb.ToString(), true));

                // Zero stops the flashing and sound; any positive count starts them. Starting
                // returns early while the timer already runs.
                if (cnt == 0)
                {
                    StopPendingOrderBeeb();
                }
                else
                {
                    StartPendingOrderBeeb();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void F_PENDING_ORDERS_Load(object sender, EventArgs e)
        {
            LoadPendingOrders();
        }

        /// <summary>
        /// The Synchronized attribute locks on the instance, so calls from OnDetector and from Load
        /// run one at a time instead of rebuilding the grid together.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private void LoadPendingOrders()
        {
            try
            {
                var orders = new DataTable();
                var sb = new StringBuilder();
                // ORD_Status is '(Updated)' when FIRST_DATE is earlier than LAST_DATE, otherwise
                // '(New)'.
                sb.AppendLine("SELECT P.*, H.BUSI_TYPE, CASE WHEN H.FIRST_DATE < H.LAST_DATE THEN '(Updated)' ELSE '(New)' END AS ORD_Status, H.SOURCE_ID");
                sb.AppendLine(" FROM ORDER_RECEIVED P ");
                sb.AppendLine(" JOIN ORDER_H H ON H.SALEDATE = P.SALEDATE AND H.CHECK_NO = P.CHECK_NO");
                sb.AppendLine(" WHERE P.STATUS = '" + (int)Models.Enum.OrderSenderStatusEnum.Pending + "' ");

                clsDBProcess.DBSelect(sb.ToString(), orders, true, true);

                // Truncates the grid to its header row, so every load rebuilds all rows and resets
                // every checkbox to false.
                grdOrders.Rows.Count = 1;

                foreach (DataRow row in orders.Rows)
                {
                    var tableCode = row["TAB_CODE"].ToString();
                    var saleDate = row["SALEDATE"].ToString();
                    var checkNo = row["CHECK_NO"].ToString();
                    var busiType = row["BUSI_TYPE"].ToString();
                    var items = GetItems(saleDate, checkNo);
                    // TIME_PLACED is parsed from its string form. An order placed 1 day 2 h 5 min
                    // 9 s ago shows "Days: 1", then "02:05:09", then "(New)" or "(Updated)" on
                    // separate lines.
                    var timePlaced = DateTime.Now - DateTime.Parse(row["TIME_PLACED"].ToString());
                    var customerInfo = GetCustomerInfo(saleDate, checkNo);

                    Row r = null;
                    // After the truncation, only rows added earlier in this same loop can match.
                    // An order returned twice by the query reuses its row, and Single holds
                    // because each SALEDATE/CHECK_NO pair is added at most once.
                    if (grdOrders.Rows.OfType<Row>().Where(x => x.UserData != null).Any(x => ((DataRow)x.UserData)["SALEDATE"].ToString() == saleDate && ((DataRow)x.UserData)["CHECK_NO"].ToString() == checkNo))
                    {
                        r = grdOrders.Rows.OfType<Row>().Where(x => x.UserData != null).Single(x => ((DataRow)x.UserData)["SALEDATE"].ToString() == saleDate && ((DataRow)x.UserData)["CHECK_NO"].ToString() == checkNo);
                    }
                    else
                    {
                        r = grdOrders.Rows.Add();
                    }
                    r[0] = false;
                    // For business type "D", the table name is looked up from TAB_CODE; every
                    // other type shows its order type name.
                    r[1] = (busiType == "D") ? clsConfig.getTableName(tableCode) : PME_Common.GetOrderType(busiType);
                    // The days line appears only when at least one whole day has passed; hours
                    // wrap at 24.
                    if (timePlaced.Days > 0)
                    {
                        r[2] = "Days: " + timePlaced.Days.ToString() + "\n";
                    }
                    r[2] += timePlaced.Hours.ToString("00") + ":" + timePlaced.Minutes.ToString("00") + ":" + timePlaced.Seconds.ToString("00");
                    r[2] += Environment.NewLine + row["ORD_Status"].ToString();
                    r[3] = customerInfo.Item1;

                    // Item2 is the customer's HIDE flag from GetCustomerInfo. When it is true, the
                    // customer cell is drawn red.
                    if (customerInfo.Item2)
                    {
                        CellStyle style = null;
                        style = grdOrders.Styles.Add("SelectedStyle");
                        style.ForeColor = Color.Red;
                        grdOrders.SetCellStyle(r.Index, grdOrders.Cols["customerInfo"].Index, style);
                    }

                    r[4] = string.Join(Environment.NewLine, items);

                    // Keeps the source DataRow. Accept, reject, delete and UncheckOrderRow read
                    // SALEDATE, CHECK_NO and source fields back from it.
                    r.UserData = row;
                }
                // Sizing runs once after all rows are filled, because the multi-line cells set the
                // row heights.
                grdOrders.AutoSizeCols();
                grdOrders.AutoSizeRows();
                grdOrders.Redraw = true;
            }
            catch (Exception ex)
            {
                // An error shows its message, and the grid keeps whatever rows were filled before
                // it.
                PME_Common.ShowMessageDialog(ex.Message);
            }
        }

        /// <summary>
        /// Sends one batch of three SELECTs and reads the results as Tables[0] (items), Tables[1]
        /// (modifiers) and Tables[2] (special requests), in query order. Returns one text block per
        /// item row, with that item's modifiers and requests matched by SNO and LNO.
        /// </summary>
        List<string> GetItems(string saleDate, string checkNo)
        {
            saleDate = SqlText(saleDate);
            checkNo = SqlText(checkNo);

            var arr = new List<string>();

            var ds = new DataSet();
            var sb = new StringBuilder();
            sb.AppendLine("SELECT D.SNO, D.LNO, D.QTY, I.NAME1, I.NAME2, MS.NAME AS SIZE_NAME1, MS.NAME2 AS SIZE_NAME2");
            sb.AppendLine("FROM ORDER_D  D");
            sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = D.ITEM_SUBMENU ");
            sb.AppendLine("INNER JOIN ORDER_H H ON H.SALEDATE = D.SALEDATE AND H.CHECK_NO = D.CHECK_NO");
            // The size name comes from the BAS_D row whose BASH_CODE followed by BASD_CODE as text
            // equals ItemSize. The LEFT JOIN leaves both size names NULL when none matches.
            sb.AppendLine("LEFT JOIN BAS_D MS ON MS.BASH_CODE+CONVERT(varchar, MS.BASD_CODE)=D.ItemSize");
            sb.AppendLine("WHERE D.SALEDATE = '" + saleDate + "' AND D.CHECK_NO = '" + checkNo + "'");
            // Drops lines that carry a CANCEL_SNO and lines that some other line of the same check
            // cancels, so only live items are listed.
            sb.AppendLine("AND CANCEL_SNO IS NULL AND NOT EXISTS(");
            sb.AppendLine("\t\t\tSELECT null FROM ORDER_D");
            sb.AppendLine("\t\tWHERE SALEDATE = '" + saleDate + "' AND CHECK_NO = '" + checkNo + "' AND CANCEL_SNO = D.SNO)");

            /* MODIFIER*/
            sb.AppendLine();
            sb.AppendLine("SELECT SNO, LNO, E.NAME, E.SecondaryName");
            // Standalone modifiers take their group name from MODIFIER_H. Others take it from the
            // BAS_D 'MA' row keyed by the last three characters of ADDITIONAL_CODE read as an
            // integer.
            sb.AppendLine(" , CASE WHEN E.IsStandaloneModifier = 1 THEN H.NAME2 ELSE D.NAME2 END AS GROUP_NAME2");
            sb.AppendLine(" , CASE WHEN E.IsStandaloneModifier = 1 THEN H.NAME ELSE D.NAME END AS GROUP_NAME1");
            sb.AppendLine("FROM ORDER_M M");
            sb.AppendLine("INNER JOIN MODIFIER_H H ON H.MODIFIER_HCODE = M.MODIFIER_HCODE");
            sb.AppendLine("INNER JOIN MODIFIER_ENTITY E ON E.MODIFIER_ECODE = M.MODIFIER_ECODE");
            sb.AppendLine("INNER JOIN BAS_D D ON D.BASH_CODE = 'MA' AND D.BASD_CODE = CAST(RIGHT(M.ADDITIONAL_CODE, 3) AS INT)");
            sb.AppendLine("WHERE SALEDATE='" + saleDate + "' AND CHECK_NO='" + checkNo + "'");

            /*Special Request*/
            sb.AppendLine();
            sb.AppendLine("SELECT SNO, LNO, USEMEMO");
            sb.AppendLine("FROM ORDER_K");
            sb.AppendLine("WHERE SALEDATE='" + saleDate + "' AND CHECK_NO='" + checkNo + "'");

            clsDBProcess.DBSelect(sb.ToString(), ds, true, true, false);

            foreach (var row in ds.Tables[0].Rows.OfType<DataRow>())
            {
                // For SQL NULL the indexer yields DBNull, whose ToString is empty, so missing
                // names and sizes arrive here as empty strings.
                var SNO = row["SNO"] == null ? null : row["SNO"].ToString();
                var LNO = row["LNO"] == null ? null : row["LNO"].ToString();
                var QTY = row["QTY"] == null ? null : row["QTY"].ToString();
                var NAME1 = row["NAME1"] == null ? null : row["NAME1"].ToString();
                var NAME2 = row["NAME2"] == null ? null : row["NAME2"].ToString();
                var SIZE_NAME1 = row["SIZE_NAME1"] == null ? null : row["SIZE_NAME1"].ToString();
                var SIZE_NAME2 = row["SIZE_NAME2"] == null ? null : row["SIZE_NAME2"].ToString();
                var itemText = new StringBuilder();
                // The quantity comes first, then " - ". Lines whose LNO is not 0 also get a "  *"
                // marker before the name.
                itemText.Append(clsUtil.str2float(QTY).ToString() + " - ");
                itemText.Append((LNO == Convert.ToString(0)) ? "" : "  *");
                // Example with language "2": NAME2 empty, NAME1 "Burger", SIZE_NAME2 empty,
                // SIZE_NAME1 "Large" gives "Burger  -  Large". With other languages, only NAME1
                // and SIZE_NAME1 are used.
                if (menuLanguageField == "2")
                {
                    itemText.Append(!string.IsNullOrWhiteSpace(NAME2) ? NAME2 : NAME1);
                    if (!string.IsNullOrWhiteSpace(SIZE_NAME2) || !string.IsNullOrWhiteSpace(SIZE_NAME1))
                        itemText.Append("  -  " + (!string.IsNullOrWhiteSpace(SIZE_NAME2) ? SIZE_NAME2 : SIZE_NAME1));
                }
                else
                {
                    itemText.Append(NAME1);
                    if (!string.IsNullOrWhiteSpace(SIZE_NAME1))
                        itemText.Append("  -  " + SIZE_NAME1);
                }

                // Each matching modifier goes on its own line as "   # group - name", with
                // secondary names preferred under language "2".
                if (ds.Tables[1].Rows.OfType<DataRow>().Any(m => m["SNO"]?.ToString() == SNO && m["LNO"]?.ToString() == LNO))
                {
                    foreach (var m in ds.Tables[1].Rows.OfType<DataRow>().Where(m => m["SNO"]?.ToString() == SNO && m["LNO"]?.ToString() == LNO))
                    {
                        string ss = "";
                        if (menuLanguageField == "2")
                        {
                            ss = ((!string.IsNullOrWhiteSpace(m["GROUP_NAME2"]?.ToString())) ? m["GROUP_NAME2"]?.ToString() : m["GROUP_NAME1"]?.ToString()) + " - " + ((!string.IsNullOrWhiteSpace(m["SecondaryName"]?.ToString())) ? m["SecondaryName"]?.ToString() : m["NAME"]?.ToString());
                        }
                        else
                        {
                            ss = m["GROUP_NAME1"]?.ToString() + " - " + m["NAME"]?.ToString();
                        }
                        itemText.Append(Environment.NewLine + "   # " + ss);
                    }
                }

                // All USEMEMO texts of the line are joined with three spaces plus a newline
                // between them, after one leading newline.
                if (ds.Tables[2].Rows.OfType<DataRow>().Any(m => m["SNO"]?.ToString() == SNO && m["LNO"]?.ToString() == LNO))
                {
                    var instructions = ds.Tables[2].Rows.OfType<DataRow>().Where(m => m["SNO"]?.ToString() == SNO && m["LNO"]?.ToString() == LNO).Select(m => m["USEMEMO"]?.ToString()).ToArray();
                    itemText.Append(Environment.NewLine + string.Join("   " + Environment.NewLine, instructions));
                }

                arr.Add(itemText.ToString());
            }

            return arr;
        }

        /// <summary>
        /// Checks MenuTree credentials first for MenuTree orders; a failure throws into the catch
        /// below. It then sets ORDER_RECEIVED to InProcess and ORDER_H.HIDE to '0' in one batch. A
        /// DBExec result of 0 is taken as success and leads to printing or WhatsApp, an optional
        /// SMS, and the platform callback. Any other result unchecks the grid row.
        /// </summary>
        private async Task AcceptOrderAsync(DataRow orderRow)
        {
            // Becomes true once the status batch succeeded, so a later exception no longer
            // unchecks the row. The order has left Pending, and the click handler still removes it
            // from the grid.
            var accepted = false;
            try
            {
                var tableCode = orderRow["TAB_CODE"].ToString();
                var saleDate = orderRow["SALEDATE"].ToString();
                var checkNo = orderRow["CHECK_NO"].ToString();
                var sourceTicketId = orderRow["SOURCE_ORDER_ID"].ToString();
                var sourceId = orderRow["SOURCE_ID"].ToString();
                var sourceType = (SourceTypeEnum)orderRow["SOURCE_TYPE"].str2int32();

                if (sourceType == SourceTypeEnum.FromMenutree)
                {
                    var isMenuTreeCredentialsCorrect = await controller.CheckMenuTreeCredentials();
                    if (!isMenuTreeCredentialsCorrect)
                    {
                        throw new System.Exception("MenuTree Error, Invalid MenuTree Credentials");
                    }
                }

                var sb = new StringBuilder();
                sb.AppendLine(string.Format("UPDATE ORDER_RECEIVED SET STATUS = '{0}' WHERE SALEDATE = '{1}' AND CHECK_NO = '{2}'", (int)Models.Enum.OrderSenderStatusEnum.InProcess, SqlText(saleDate), SqlText(checkNo)));
                sb.AppendLine(string.Format("UPDATE ORDER_H SET HIDE = '0' WHERE SALEDATE = '{0}' AND CHECK_NO = '{1}'", SqlText(saleDate), SqlText(checkNo)));
                if (clsDBProcess.DBExec(sb.ToString(), true, false) == 0)
                {
                    accepted = true;
                    // Read after the update, it tells the printing calls whether this was an
                    // updated order rather than a new one.
                    var isUpdated = clsDBProcess.DBSelect($"SELECT CASE WHEN FIRST_DATE < LAST_DATE THEN 1 ELSE 0 END FROM ORDER_H WHERE SALEDATE='{SqlText(saleDate)}' AND CHECK_NO='{SqlText(checkNo)}'", true).ToBool();
                    // When WhatsApp is usable and the business type allows sending, the bill image
                    // goes to the customer and only the kitchen is printed. In every other case,
                    // both the order and the kitchen ticket are printed.
                    if (Util.CanUseWhatsApp(out _))
                    {
                        if (DorteRel.Pipe.WebApps.MetaWhatsAppController.CanSendCustomerOrder(orderRow["BUSI_TYPE"]?.ToString()))
                        {
                            var bill = (Bitmap)OrderHelper.GetOrderBill(new OrderID(saleDate, checkNo), clsUtil.getposid());
                            DorteRel.Initializer.MetaWhatsAppController.SendWhatsapp(orderRow["CUSTOMER_CODE"]?.ToString(), checkNo, bill, false, orderRow["BUSI_TYPE"]?.ToString());

                            OrderHelper.PrintKitchen(saleDate, checkNo, isUpdated, clsUtil.getposid(), false, null);
                        }
                        else
                            OrderHelper.PrintOrderAndKitchen(saleDate, checkNo, isUpdated, clsUtil.getposid(), true, true, false);
                    }
                    else
                        OrderHelper.PrintOrderAndKitchen(saleDate, checkNo, isUpdated, clsUtil.getposid(), true, true, false);

                    // An SMS goes out only when config CF153 is "1" and the customer row yields a
                    // non-empty phone.
                    if (clsConfig.codevals("CF153", 1) == "1")
                    {
                        var phone = GetCustomerPhone(saleDate, checkNo);
                        if (!string.IsNullOrEmpty(phone))
                            OrderHelper.SendStatusSMS(phone, checkNo, "In Process");
                    }

                    // Runs last. It catches all of its own errors, so a failed platform callback
                    // does not undo or uncheck an accepted order.
                    await HandleAppsUponAccept(saleDate, checkNo, sourceType, sourceTicketId, sourceId);
                }
                else
                {
                    UncheckOrderRow(orderRow);
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                if (!accepted)
                    UncheckOrderRow(orderRow);
                PME_Common.ShowMessageDialog("Error occurred while accepting the order.");
            }
        }

        /// <summary>
        /// A grid with only its header row has nothing to accept. The detector is paused because a
        /// reload during processing would reset every checkbox to false, and the removal loop below
        /// relies on those checkboxes.
        /// </summary>
        private async void btnAccept_Click(object sender, EventArgs e)
        {
            if (grdOrders.Rows.Count == 1)
                return;

            SQLDepandencyDetectorManager.Instance.StopDetector(SQLDepandencyDetectorManager.DetectorType.PendingOrders);
            try
            {
                btnAccept.Enabled = btnReject.Enabled = false;
                PME_Common.ShowPleaseWait();

                var tasks = new List<Task>();
                // Walks from the last data row down to row 1, skipping header row 0. All tasks are
                // created first and awaited together.
                for (int i = grdOrders.Rows.Count - 1; i > 0; i--)
                {
                    // The cast relies on column 0 holding a bool, which LoadPendingOrders sets for
                    // every row.
                    if ((bool)grdOrders.Rows[i][0])
                    {
                        var orderRow = grdOrders.Rows[i].UserData as DataRow;
                        tasks.Add(AcceptOrderAsync(orderRow));
                    }
                }

                await Task.WhenAll(tasks);

                // After all tasks finish, rows still checked are the successful ones. Iterating
                // backwards keeps the indexes of unvisited rows valid while removing.
                for (int i = grdOrders.Rows.Count - 1; i > 0; i--)
                {
                    if ((bool)grdOrders.Rows[i][0])
                    {
                        grdOrders.Rows.Remove(i);
                    }
                }
            }
            catch (Exception ex)
            {
                PME_Common.ShowMessageDialog(ex.Message);
            }
            finally
            {
                this.btnAccept.Enabled = btnReject.Enabled = true;
                PME_Common.HidePleaseWait();
            }

            // Restarts the detector, then recounts so the flashing and sound reflect the orders
            // just handled.
            SQLDepandencyDetectorManager.Instance.StartDetector(SQLDepandencyDetectorManager.DetectorType.PendingOrders, false);
            BeebIfHasPendingOrder();
        }

        /// <summary>
        /// Same flow as AcceptOrderAsync, but there is no accepted flag, so any exception here
        /// unchecks the row and leaves it in the grid.
        /// </summary>
        private async Task RejectOrderAsync(DataRow orderRow)
        {
            try
            {
                var tableCode = orderRow["TAB_CODE"].ToString();
                var saleDate = orderRow["SALEDATE"].ToString();
                var checkNo = orderRow["CHECK_NO"].ToString();
                var sourceTicketId = orderRow["SOURCE_ORDER_ID"].ToString();
                var sourceId = orderRow["SOURCE_ID"].ToString();
                var sourceType = (SourceTypeEnum)orderRow["SOURCE_TYPE"].str2int32();

                if (sourceType == SourceTypeEnum.FromMenutree)
                {
                    var isMenuTreeCredentialsCorrect = await controller.CheckMenuTreeCredentials();
                    if (!isMenuTreeCredentialsCorrect)
                    {
                        throw new System.Exception("MenuTree Error, Invalid MenuTree Credentials");
                    }
                }

                var sb = new StringBuilder();
                // Runs PROC_ORDER_TO_REJECTED first, then marks ORDER_RECEIVED Rejected, resets
                // the table's state to '0' and deletes the ORDER_H header, all in one batch.
                sb.AppendLine("EXEC [PROC_ORDER_TO_REJECTED] '" + SqlText(tableCode) + "', '" + SqlText(saleDate) + "', '" + SqlText(checkNo) + "'");
                sb.AppendLine(string.Format("UPDATE ORDER_RECEIVED SET STATUS = '{0}' WHERE SALEDATE = '{1}' AND CHECK_NO = '{2}'", (int)Models.Enum.OrderSenderStatusEnum.Rejected, SqlText(saleDate), SqlText(checkNo)));
                sb.AppendLine("UPDATE tab SET state='0' WHERE tab_code = '" + SqlText(tableCode) + "'");
                // With the header gone, the JOINs in LoadPendingOrders and BeebIfHasPendingOrder
                // no longer see this order.
                sb.AppendLine(string.Format("DELETE FROM ORDER_H WHERE SALEDATE = '{0}' AND CHECK_NO = '{1}'", SqlText(saleDate), SqlText(checkNo)));

                // The platform is told of the rejection only when the batch returns 0; otherwise
                // the row is unchecked.
                if (clsDBProcess.DBExec(sb.ToString(), true, false) == 0)
                {
                    await HandleAppsUponReject(saleDate, checkNo, sourceType, sourceTicketId, sourceId);
                }
                else
                {
                    UncheckOrderRow(orderRow);
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                UncheckOrderRow(orderRow);
                PME_Common.ShowMessageDialog("Error occurred while rejecting the order.");
            }
        }

        /// <summary>
        /// Mirrors btnAccept_Click, but calls RejectOrderAsync for each checked row.
        /// </summary>
        private async void btnReject_Click(object sender, EventArgs e)
        {
            if (grdOrders.Rows.Count == 1)
                return;

            SQLDepandencyDetectorManager.Instance.StopDetector(SQLDepandencyDetectorManager.DetectorType.PendingOrders);
            try
            {
                btnAccept.Enabled = btnReject.Enabled = false;
                PME_Common.ShowPleaseWait();

                var tasks = new List<Task>();
                for (int i = grdOrders.Rows.Count - 1; i > 0; i--)
                {
                    if ((bool)grdOrders.Rows[i][0])
                    {
                        var orderRow = grdOrders.Rows[i].UserData as DataRow;
                        tasks.Add(RejectOrderAsync(orderRow));
                    }
                }

                await Task.WhenAll(tasks);

                for (int i = grdOrders.Rows.Count - 1; i > 0; i--)
                {
                    if ((bool)grdOrders.Rows[i][0])
                    {
                        grdOrders.Rows.Remove(i);
                    }
                }
            }
            catch (Exception ex)
            {
                PME_Common.ShowMessageDialog(ex.Message);
            }
            finally
            {
                this.btnAccept.Enabled = btnReject.Enabled = true;
                PME_Common.HidePleaseWait();
            }

            SQLDepandencyDetectorManager.Instance.StartDetector(SQLDepandencyDetectorManager.DetectorType.PendingOrders, false);
            BeebIfHasPendingOrder();
        }

        /// <summary>
        /// Notifies the order's source by sourceType; any other source type does nothing. A
        /// NotInitallizedException shows its own message, and any other error is logged with a
        /// generic dialog. Nothing is rethrown, so the caller still counts the database accept as
        /// done.
        /// </summary>
        private async Task HandleAppsUponAccept(string saleDate, string checkNo, SourceTypeEnum sourceType, string sourceTicketId, string sourceId)
        {
            try
            {
                if (sourceType == SourceTypeEnum.FromDeliverect)
                {
                    await DeliverectController.Instance.ChangeStatus(sourceId, Deliverect.Enum.OrderStatus.PREPARING, "", DeliverectController.GetReceiptId(saleDate, checkNo));
                }
                else if (sourceType == SourceTypeEnum.FromMenutree)
                {
                    var response = await OrdersIntegrationRepository.UpdateMenuTreeOrderStatus(sourceType, sourceTicketId, OrderStatusEnum.Accepted);
                }
                else if (sourceType == SourceTypeEnum.FromWelnetec)
                {
                    var statusNote = string.Format("Accepted By {0}", Util.GetStoreName());
                    var jresponse = await DorteRel.Initializer.WelnetecController.ChangeStatus(sourceId, Welnetec.Models.Enum.OrderStatus.Accepted, statusNote);
                    // A null response or a Success that is not true shows a dialog but raises no
                    // exception.
                    if (jresponse?.Success != true)
                    {
                        PME_Common.ShowMessageDialog("Error While Status Update");
                    }
                }
                else if (sourceType == SourceTypeEnum.FromWhatsApp)
                {
                    // The phone is prefixed with the customer's DialNumber, or the store dial code
                    // when that is NULL.
                    var phone = GetCustomerPhone(saleDate, checkNo, true);
                    // The language is the last '|'-separated part of sourceId: "x|ar" gives "ar",
                    // and a value without '|' gives the whole sourceId. "en" is used only when
                    // sourceId is null.
                    var lang = sourceId?.Split('|')?.LastOrDefault() ?? "en";
                    await DorteRel.Initializer.MetaWhatsAppController.SendTextMessage(phone,
                        string.Format(DorteRel.Pipe.WebApps.MetaWhatsAppController.GetMessage("Your Order {0} Has Been Accepted", lang), checkNo));
                }
            }
            catch (NotInitallizedException ex)
            {
                PME_Common.ShowMessageDialog(ex.Message);
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowMessageDialog("The order has been accepted. but the callback failed.");
            }
        }

        /// <summary>
        /// Same dispatch as HandleAppsUponAccept. Deliverect receives REJECT_STATE with the note
        /// "Rejected By POS".
        /// </summary>
        private async Task HandleAppsUponReject(string saleDate, string checkNo, SourceTypeEnum sourceType, string sourceTicketId, string sourceId)
        {
            try
            {
                if (sourceType == SourceTypeEnum.FromDeliverect)
                {
                    await DeliverectController.Instance.ChangeStatus(sourceId, DeliverectController.REJECT_STATE, "Rejected By POS", DeliverectController.GetReceiptId(saleDate, checkNo));
                }
                else if (sourceType == SourceTypeEnum.FromMenutree)
                {
                    var response = await OrdersIntegrationRepository.UpdateMenuTreeOrderStatus(sourceType, sourceTicketId, OrderStatusEnum.Rejected);
                }
                else if (sourceType == SourceTypeEnum.FromWelnetec)
                {
                    var statusNote = string.Format("Rejected By {0}", Util.GetStoreName());
                    var jresponse = await DorteRel.Initializer.WelnetecController.ChangeStatus(sourceId, Welnetec.Models.Enum.OrderStatus.Rejected, statusNote);
                    if (jresponse?.Success != true)
                    {
                        PME_Common.ShowMessageDialog("Error While Status Update");
                    }
                }
                else if (sourceType == SourceTypeEnum.FromWhatsApp)
                {
                    var phone = GetCustomerPhone(saleDate, checkNo, true);
                    var lang = sourceId?.Split('|')?.LastOrDefault() ?? "en";
                    await DorteRel.Initializer.MetaWhatsAppController.SendTextMessage(phone,
                        string.Format(DorteRel.Pipe.WebApps.MetaWhatsAppController.GetMessage("Your Order {0} Has Been Rejected", lang), checkNo));
                }
            }
            catch (NotInitallizedException ex)
            {
                PME_Common.ShowMessageDialog(ex.Message);
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowMessageDialog("The order has been rejected. but the callback failed.");
            }
        }

        /// <summary>
        /// The button is hidden in the designer. Each checked order loses its ORDER_RECEIVED and
        /// ORDER_H rows through two separate statements. The grid row is removed once both complete
        /// without an exception; an error shows its message and leaves the row in place. Backwards
        /// iteration keeps the indexes of unvisited rows valid.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            SQLDepandencyDetectorManager.Instance.StopDetector(SQLDepandencyDetectorManager.DetectorType.PendingOrders);
            for (int i = grdOrders.Rows.Count - 1; i > 0; i--)
            {
                if ((bool)grdOrders.Rows[i][0])
                {
                    var orderRow = grdOrders.Rows[i].UserData as DataRow;
                    var saleDate = orderRow["SALEDATE"].ToString();
                    var checkNo = orderRow["CHECK_NO"].ToString();
                    try
                    {
                        clsDBProcess.DBExec(string.Format("DELETE FROM ORDER_RECEIVED WHERE SALEDATE = '{0}' AND CHECK_NO = '{1}'", SqlText(saleDate), SqlText(checkNo)), true, false);
                        clsDBProcess.DBExec(string.Format("DELETE FROM ORDER_H WHERE SALEDATE = '{0}' AND CHECK_NO = '{1}'", SqlText(saleDate), SqlText(checkNo)), true, false);

                        grdOrders.Rows.Remove(i);
                    }
                    catch (Exception ex)
                    {
                        PME_Common.ShowMessageDialog(ex.Message);
                    }
                }
            }
            SQLDepandencyDetectorManager.Instance.StartDetector(SQLDepandencyDetectorManager.DetectorType.PendingOrders, false);
            BeebIfHasPendingOrder();
        }

        /// <summary>
        /// Returns the display text "phone (last name)", address and city on separate lines, plus
        /// the customer's HIDE flag. Without a matching ORDER_H and CUSTOMER row, it returns ("",
        /// false).
        /// </summary>
        Tuple<string, bool> GetCustomerInfo(string saleDate, string checkNo)
        {
            saleDate = SqlText(saleDate);
            checkNo = SqlText(checkNo);

            var arrList = new ArrayList();
            var sb = new StringBuilder();
            // PHONE falls back to MOBILE when NULL. TOP 1 keeps a single row even if the delivery
            // and address joins multiply rows.
            sb.AppendLine("SELECT TOP 1 ISNULL(C.PHONE, C.MOBILE) AS PHONE, LASTNAME, ADDRESS, CITY, ZIP, C.HIDE FROM ORDER_H H");
            sb.AppendLine("INNER JOIN CUSTOMER C ON C.CUSTOMER_CODE = H.CUSTOMER_CODE ");
            sb.AppendLine("LEFT JOIN ORDER_DEL OD ON OD.SALEDATE = H.SALEDATE AND OD.CHECK_NO = H.CHECK_NO");
            sb.AppendLine("LEFT JOIN CUSTOMER_ADDRESS AD ON AD.ADDRESS_CODE = OD.ADDRESS_CODE ");
            sb.AppendLine("WHERE H.SALEDATE = '" + saleDate + "' AND H.CHECK_NO = '" + checkNo + "'");
            clsDBProcess.DBSelect(sb.ToString(), arrList, true, false);

            if (arrList.Count > 0)
            {
                // Each result row arrives as a string array in SELECT column order, so index 5 is
                // C.HIDE.
                var row = arrList[0] as string[];
                string customerInfo = row[0] + " (" + row[1] + ")" + Environment.NewLine +
                                      row[2] + Environment.NewLine + row[3];

                // Trim removes the trailing newlines left when the city, or both address and city,
                // are empty.
                return Tuple.Create(customerInfo.Trim(), row[5].ToBool());
            }
            return Tuple.Create("", false);
        }

        /// <summary>
        /// Looks up the phone through ORDER_RECEIVED's CUSTOMER_CODE, using PHONE or else MOBILE.
        /// With withDialNumber set, a dial code is prefixed: the customer's DialNumber, or the
        /// store's dial code when that is NULL.
        /// </summary>
        string GetCustomerPhone(string saleDate, string checkNo, bool withDialNumber = false)
        {
            saleDate = SqlText(saleDate);
            checkNo = SqlText(checkNo);

            var sb = new StringBuilder();
            if (withDialNumber)
                sb.AppendLine("SELECT TOP 1 ISNULL(C.DialNumber,'" + SqlText(OtherRepository.GetStoreDialCode()) + "')+ISNULL(C.PHONE, C.MOBILE) AS PHONE FROM ORDER_RECEIVED R");
            else
                sb.AppendLine("SELECT TOP 1 ISNULL(C.PHONE, C.MOBILE) AS PHONE FROM ORDER_RECEIVED R");
            sb.AppendLine("INNER JOIN CUSTOMER C ON C.CUSTOMER_CODE = R.CUSTOMER_CODE ");
            sb.AppendLine("WHERE SALEDATE = '" + saleDate + "' AND CHECK_NO = '" + checkNo + "'");
            return clsDBProcess.DBSelect(sb.ToString(), true);
        }

        private void grdOrders_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks on the header row or below the last row give a hit row under 1 and are
            // ignored. Otherwise the checkbox of the grid's current row is toggled.
            if (grdOrders.HitTest(e.X, e.Y).Row < 1)
                return;

            grdOrders[grdOrders.Row, 0] = !(bool)grdOrders[grdOrders.Row, 0];
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            // Scrolls the grid by five rows per press; btnDown does the same in the other
            // direction.
            grdOrders.TopRow -= 5;
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            grdOrders.TopRow += 5;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Skip(1) leaves the header row untouched.
            foreach (Row row in grdOrders.Rows.Cast<Row>().Skip(1))
            {
                row[0] = true;
            }
        }

        private void btnDeselect_Click(object sender, EventArgs e)
        {
            foreach (Row row in grdOrders.Rows.Cast<Row>().Skip(1))
            {
                row[0] = false;
            }
        }

        /// <summary>
        /// Shared across all instances. It is replaced by a new timer on each start made while it
        /// is not running.
        /// </summary>
        static System.Timers.Timer pendingOrderReceivedTimer;
        static void StartPendingOrderBeeb()
        {
            // While the timer is running, repeated detector events return here, so timers and
            // sound do not stack.
            if (pendingOrderReceivedTimer != null && pendingOrderReceivedTimer.Enabled)
                return;

            pendingOrderReceivedTimer = new System.Timers.Timer();
            pendingOrderReceivedTimer.Interval = 500;
            // System.Timers.Timer raises Elapsed off the UI thread, so the color change goes
            // through Invoke on the main form. Every 500 ms, side button "121" toggles between red
            // and dark gray.
            pendingOrderReceivedTimer.Elapsed += (a, b) =>
            {
                Program.mainForm.Invoke(new MethodInvoker(() =>
                {
                    try
                    {
                        if (Program.mainForm.FindSideButton("121") is Control c)
                            if (c.ForeColor == Color.Red)
                                c.ForeColor = Color.FromArgb(68, 68, 68);
                            else
                                c.ForeColor = Color.Red;
                    }
                    catch (Exception ex)
                    {
                        clsUtil.writeerrlog(ex.ToString(), true);
                    }
                }));
            };
            pendingOrderReceivedTimer.Start();

            pendingOrderSoundManager.StartSoundPlayer(SOUND_PENDING_ORDER_FILE, true);
        }

        /// <summary>
        /// Stops the sound and the timer, then restores the button's dark gray on the UI thread.
        /// The null-conditional operators let this run before any start has created the timer.
        /// </summary>
        static void StopPendingOrderBeeb()
        {
            pendingOrderSoundManager?.StopSoundPlayer();

            pendingOrderReceivedTimer?.Stop();
            Program.mainForm.Invoke(new MethodInvoker(() =>
            {
                if (Program.mainForm.FindSideButton("121") is Control c)
                    c.ForeColor = Color.FromArgb(68, 68, 68);
            }));
        }
    }
}
