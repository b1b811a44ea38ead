/*
 * A single, lazily created instance watches database tables for row changes through
 * RowChangeDetector objects and routes each change to a form's static handler. The constructor
 * opens a Database from the clsDBProcess settings and registers one callback per detector type. It
 * then builds three detectors limited to a date window and enables SQL dependency. The start
 * methods call Begin and, on failure, reset the broker with NEW_BROKER and retry. The stop methods
 * and Dispose call End, and Dispose also stops the dependency on the connection string.
 */
using DatabaseHelper;
using DatabaseHelper.Helper;
using ZENMETOR.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using POPs.ETC;

namespace POPs.UTIL
{
    internal class SQLRowDepandencyDetectorManager : IDisposable
    {
        public enum RowDetectorType
        {
            MenuTreePendingOrders,


            MenuTreePendingReservations,


            WelnetecPendingOrders
        }

        /// <summary>
        /// Callbacks keyed by detector type; both order types share the same order handler.
        /// </summary>
        private Dictionary<RowDetectorType, Action<RowChangeDetector.RowChangedArgs>> _callbacks;

        private Dictionary<RowDetectorType, RowChangeDetector> _detectors;

        private Database _database;

        /// <summary>
        /// The setter lets callers replace or clear the instance; after it is set to null, the next
        /// get builds a new one.
        /// </summary>
        private static SQLRowDepandencyDetectorManager _instance;

        /// <summary>
        /// Set on the first failure in StartDetector and never cleared here, so that method resets
        /// the broker and retries at most once per instance; any later failure is rethrown.
        /// </summary>
        private bool catched;

        public static SQLRowDepandencyDetectorManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SQLRowDepandencyDetectorManager();
                }
                return _instance;
            }
            set
            {
                _instance = value;
            }
        }

        private SQLRowDepandencyDetectorManager()
        {
            try
            {
                _database = new Database(clsDBProcess.dpIP, clsDBProcess.dbName, clsDBProcess.username, clsDBProcess.password);
                _callbacks = new Dictionary<RowDetectorType, Action<RowChangeDetector.RowChangedArgs>>();
                _callbacks.Add(RowDetectorType.MenuTreePendingOrders, F_BASE_MenuTree_Pending_Order_Details.OnOrdersChangeDetector);
                _callbacks.Add(RowDetectorType.MenuTreePendingReservations, F_BASE_MenuTree_Pending_Reservation_Details.OnReservationsChangeDetector);
                _callbacks.Add(RowDetectorType.WelnetecPendingOrders, F_BASE_MenuTree_Pending_Order_Details.OnOrdersChangeDetector);
                // Style 112 gives yyyyMMdd strings from the server clock. The window runs from two
                // days before to one day after the server date and stays fixed from construction
                // on.
                string oldestSaleDate = _database.SelectOneValue("SELECT CONVERT(varchar,DATEADD(DAY, -2, GETDATE()), 112)");
                string newestSaleDate = _database.SelectOneValue("SELECT CONVERT(varchar,DATEADD(DAY, 1, GETDATE()), 112)");
                _detectors = new Dictionary<RowDetectorType, RowChangeDetector>();
                // The interpolated {9} is the literal 9, so the criteria reads SOURCE_TYPE='9';
                // CustomField lists the columns the detector selects.
                _detectors.Add(RowDetectorType.MenuTreePendingOrders, CreateRowDetectorObject("ORDER_RECEIVED", "SALEDATE, CHECK_NO, [STATUS], SOURCE_ORDER_ID", $"WHERE SOURCE_TYPE='{9}' AND SALEDATE BETWEEN '{oldestSaleDate}' AND '{newestSaleDate}'", _callbacks[RowDetectorType.MenuTreePendingOrders]));
                _detectors.Add(RowDetectorType.MenuTreePendingReservations, CreateRowDetectorObject("RESERVATION", "HDATE, HNO, [STATE], RESERVATION_SOURCE_ID", $"WHERE SOURCE_TYPE='{9}' AND HDATE BETWEEN '{oldestSaleDate}' AND '{newestSaleDate}'", _callbacks[RowDetectorType.MenuTreePendingReservations]));
                // Watches the same table and columns as the first detector, but with
                // SOURCE_TYPE='12'.
                _detectors.Add(RowDetectorType.WelnetecPendingOrders, CreateRowDetectorObject("ORDER_RECEIVED", "SALEDATE, CHECK_NO, [STATUS], SOURCE_ORDER_ID", $"WHERE SOURCE_TYPE='{12}' AND SALEDATE BETWEEN '{oldestSaleDate}' AND '{newestSaleDate}'", _callbacks[RowDetectorType.WelnetecPendingOrders]));
                // The broker status is set before dependency is started on the same connection
                // string.
                SqlServiceBroker.SetStatus(_database, true);
                SqlServiceBroker.StartSqlDepandency(_database.ConnectionString, null);
            }
            catch (Exception ex)
            {
                // Failures are logged and shown, but the instance is still created; _detectors may
                // then be null, which StopAllDetectors handles through its null checks.
                clsUtil.writeerrlog(ex.ToString());
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// exceptTypes names detectors to skip; null starts all of them.
        /// </summary>
        public void StartAllDetectors(RowDetectorType[] exceptTypes = null)
        {
            foreach (KeyValuePair<RowDetectorType, RowChangeDetector> item in from d in _detectors
                                                                              where exceptTypes == null || !exceptTypes.Contains(d.Key)
                                                                              select d)
            {

                try
                {
                    item.Value.Begin();
                }
                catch
                {

                    // Resets Service Broker on the database and rolls back open transactions; a
                    // result of 0 counts as success and Begin is tried once more. Otherwise the
                    // original exception is rethrown, which also leaves any later detectors in the
                    // loop unstarted.
                    if (clsDBProcess.DBExecWithoutTranOnMaster("ALTER DATABASE POPSR SET NEW_BROKER WITH ROLLBACK IMMEDIATE", ignoreError: true) == 0)
                    {
                        item.Value.Begin();
                    }
                    else
                        throw;
                }
            }
        }

        public void StopAllDetectors(RowDetectorType[] exceptTypes = null)
        {
            // Null checks let this run even when construction failed before the detectors were
            // built.
            _detectors?.Where((KeyValuePair<RowDetectorType, RowChangeDetector> d) => exceptTypes == null || !exceptTypes.Contains(d.Key))?.ToList()?.ForEach(delegate (KeyValuePair<RowDetectorType, RowChangeDetector> d)
            {
                d.Value?.End();
            });
        }

        public void StartDetector(RowDetectorType detectorType, bool forceRunNow = false)
        {
            try
            {
                if (forceRunNow)
                {
                    // Runs the handler with null args, as SqlReset does, so it refreshes without a
                    // change record; on the retry path it runs a second time.
                    _callbacks[detectorType](null);
                }
                _detectors[detectorType].Begin();
            }
            catch
            {
                if (!catched)
                {
                    catched = true;
                    if (clsDBProcess.DBExecWithoutTranOnMaster("ALTER DATABASE POPSR SET NEW_BROKER WITH ROLLBACK IMMEDIATE", ignoreError: true) == 0)
                    {
                        StartDetector(detectorType, forceRunNow);
                    }
                    else
                        throw;
                }
                else
                    throw;
            }
        }

        public void StopDetector(RowDetectorType detectorType)
        {
            // An unregistered type throws KeyNotFoundException from the dictionary indexer.
            _detectors[detectorType].End();
        }

        public void Dispose()
        {
            StopAllDetectors();
            SqlServiceBroker.StopSqlDepandency(_database.ConnectionString);
        }

        /// <summary>
        /// Both SqlReset and TableChanged go to the same callback, SqlReset with null args, so
        /// every handler must accept null.
        /// </summary>
        private RowChangeDetector CreateRowDetectorObject(string table, string customField, string criteria, Action<RowChangeDetector.RowChangedArgs> onDetector)
        {
            RowChangeDetector rowChangeDetector = new RowChangeDetector(_database, table);
            rowChangeDetector.CustomField = customField;
            rowChangeDetector.Criteria = criteria;
            rowChangeDetector.SqlReset += delegate
            {
                onDetector(null);
            };
            rowChangeDetector.TableChanged += delegate (RowChangeDetector.RowChangedArgs o)
            {
                onDetector(o);
            };
            rowChangeDetector.InvalidQuery += RowChange_InvalidQuery;
            return rowChangeDetector;
        }

        /// <summary>
        /// The detector argument is not used; the same message is shown whichever query failed.
        /// </summary>
        private void RowChange_InvalidQuery(RowChangeDetector detector)
        {
            PME_Common.ShowMessageDialog("One of SqlDepandency queries are not supported, please contact RENRAVEL");
        }
    }
}
