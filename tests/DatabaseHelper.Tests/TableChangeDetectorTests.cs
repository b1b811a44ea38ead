using System.Collections.Generic;
using System.Data.SqlClient;
using DatabaseHelper;
using DatabaseHelper.Helper;
using Xunit;

namespace DatabaseHelper.Tests
{
    public class TableChangeDetectorTests
    {
        // No server listens here: each re-subscription fails at once and is only logged.
        private static TableChangeDetector NewDetector()
        {
            var detector = new TableChangeDetector(new Database("Data Source=127.0.0.1,1;Initial Catalog=POPSR;User ID=sa;Password=x;Connection Timeout=1"), "ORDERS");
            detector.CustomField = "[ORDER_ID]";
            return detector;
        }

        private static SqlNotificationEventArgs Notification(SqlNotificationInfo info)
        {
            return new SqlNotificationEventArgs(SqlNotificationType.Change, info, SqlNotificationSource.Data);
        }

        [Fact]
        public void A_change_is_passed_on_with_its_table_and_the_detector_subscribes_again()
        {
            var detector = NewDetector();
            var changes = new List<TableChangeDetector.TableChangedArgs>();
            detector.TableChanged += changes.Add;
            detector.Begin();
            SqlDependency first = detector._dependency;

            detector.table_OnChange(first, Notification(SqlNotificationInfo.Insert));

            Assert.Single(changes);
            Assert.Equal(SqlNotificationInfo.Insert, changes[0].SqlChangeType);
            Assert.Equal("ORDERS", changes[0].TableName);
            Assert.NotSame(first, detector._dependency);
            detector.Dispose();
        }

        [Fact]
        public void A_failed_subscription_is_retried_by_the_reset()
        {
            var detector = NewDetector();
            var timer = (System.Timers.Timer)typeof(TableChangeDetector)
                .GetField("_resetTimer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);

            detector.Begin();
            // The reset runs, fails against the closed port and sets its ten-second retry.
            for (int i = 0; i < 50 && timer.Interval != 10000; i++)
                System.Threading.Thread.Sleep(100);

            Assert.Equal(10000, timer.Interval);
            detector.Dispose();
        }

        [Fact]
        public void An_invalid_query_stops_the_detector_and_is_reported_instead_of_a_change()
        {
            var detector = NewDetector();
            var changes = new List<TableChangeDetector.TableChangedArgs>();
            TableChangeDetector invalid = null;
            detector.TableChanged += changes.Add;
            detector.InvalidQuery = d => invalid = d;
            detector.Begin();

            detector.table_OnChange(detector._dependency, Notification(SqlNotificationInfo.Invalid));
            detector.table_OnChange(detector._dependency, Notification(SqlNotificationInfo.Update));

            Assert.Same(detector, invalid);
            Assert.Empty(changes);
        }
    }
}
