using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DatabaseHelper.Helper;
using PrinoVio;

namespace POPs.ETC
{
    /// <summary>
    /// Where the row detector of MenuTree and Welnetec orders (ORDER_RECEIVED) reports: the
    /// pending-order ringtone and the open pending-orders screen follow the change, as
    /// F_PENDING_ORDERS.OnDetector does for the table detector.
    /// </summary>
    public static class F_BASE_MenuTree_Pending_Order_Details
    {
        public static void OnOrdersChangeDetector(RowChangeDetector.RowChangedArgs e)
        {
            F_PENDING_ORDERS.OnDetector(null);
        }
    }

    /// <summary>
    /// Where the row detector of MenuTree reservations (RESERVATION) reports: a new reservation is
    /// shown on the main form with its date and number; the staff close the notice with OK.
    /// </summary>
    public static class F_BASE_MenuTree_Pending_Reservation_Details
    {
        public static void OnReservationsChangeDetector(RowChangeDetector.RowChangedArgs e)
        {
            if (e?.SqlChangeType != System.Data.SqlClient.SqlNotificationInfo.Insert || e.Data == null || e.Data.Rows.Count == 0)
                return;
            F_MAIN_N mainForm = Program.mainForm;
            if (mainForm == null || mainForm.IsDisposed || !mainForm.IsHandleCreated)
                return;

            DataRow newest = e.Data.Rows.Cast<DataRow>().OrderBy(r => r["HDATE"]?.ToString() + r["HNO"]?.ToString()).Last();
            string message = "New reservation: " + newest["HDATE"] + "-" + newest["HNO"];
            mainForm.BeginInvoke(new Action(() =>
            {
                using (F_NOTIFY f = new F_NOTIFY(message))
                    f.ShowDialog(mainForm);
            }));
        }
    }
}
