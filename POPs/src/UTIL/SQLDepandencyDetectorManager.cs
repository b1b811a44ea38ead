/*
 * Watches four database tables for changes through SQL Server query notifications and sends each
 * change to a program or form handler. The constructor connects using shared settings, builds the
 * handler map, builds one TableChangeDetector per table from that map, then enables Service Broker
 * and starts SqlDependency. Callers then start or stop detectors by type. When a Begin call fails,
 * the broker is reset once and Begin is retried. Dispose stops the detectors before stopping
 * SqlDependency.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DatabaseHelper.Helper;

namespace POPs.UTIL
{
    internal class SQLDepandencyDetectorManager : IDisposable
    {
        public enum DetectorType
        {
            PendingOrders,
            TableNotify,
            ServerUpdating,
            OrderChange
        }

        /// <summary>
        /// Both maps use DetectorType as the key. _callbacks must be filled first because building
        /// each detector reads its handler from it.
        /// </summary>
        Dictionary<DetectorType, Action<TableChangeDetector.TableChangedArgs>> _callbacks;
        Dictionary<DetectorType, TableChangeDetector> _detectors;
        DatabaseHelper.Database _database;
        static SQLDepandencyDetectorManager _instance;
        /// <summary>
        /// Built on first get. Setting null makes the next get construct a new manager, which
        /// reconnects and restarts SqlDependency.
        /// </summary>
        public static SQLDepandencyDetectorManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SQLDepandencyDetectorManager();
                }
                return _instance;
            }
            set
            {
                _instance = value;
            }
        }

        /// <summary>
        /// Errors here are logged and shown in a dialog instead of thrown, so an instance can exist
        /// with some fields still null.
        /// </summary>
        SQLDepandencyDetectorManager()
        {
            try
            {
                _database = new DatabaseHelper.Database(
                    ZENMETOR.Util.clsDBProcess.dpIP,
                    ZENMETOR.Util.clsDBProcess.dbName,
                    ZENMETOR.Util.clsDBProcess.username,
                    ZENMETOR.Util.clsDBProcess.password);
                _callbacks = new Dictionary<DetectorType, Action<TableChangeDetector.TableChangedArgs>>();
                _callbacks.Add(DetectorType.PendingOrders, PrinoVio.F_PENDING_ORDERS.OnDetector);
                _callbacks.Add(DetectorType.TableNotify, POPs.Program.mainForm.OnNoticeDetector);
                _callbacks.Add(DetectorType.ServerUpdating, POPs.Program.OnServerUpdatingDetector);
                _callbacks.Add(DetectorType.OrderChange, POPs.Program.mainForm.OrderCountChangeDetector);

                _detectors = new Dictionary<DetectorType, TableChangeDetector>();
                _detectors.Add(DetectorType.PendingOrders, CreateDetectorObject("ORDER_RECEIVED", _callbacks[DetectorType.PendingOrders]));
                _detectors.Add(DetectorType.TableNotify, CreateDetectorObject("NOTICE", _callbacks[DetectorType.TableNotify]));
                _detectors.Add(DetectorType.ServerUpdating, CreateDetectorObject("ServerUpdateStatus", _callbacks[DetectorType.ServerUpdating]));
                _detectors.Add(DetectorType.OrderChange, CreateDetectorObject("ORDER_H", _callbacks[DetectorType.OrderChange]));

                // Runs after all detectors are built and before any Begin, which needs the broker
                // and SqlDependency already running.
                SqlServiceBroker.SetStatus(_database, true);
                SqlServiceBroker.StartSqlDepandency(_database.ConnectionString, null);
            }
            catch (Exception ex)
            {
                ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        public void StartAllDetectors(DetectorType[] exceptTypes = null)
        {
            // A null exceptTypes selects every detector. For example, passing { ServerUpdating }
            // begins the other three.
            foreach (var detector in _detectors.Where(d => exceptTypes == null || !exceptTypes.Contains(d.Key)))
            {
                try
                {
                    detector.Value.Begin();
                }
                catch
                {
                    // On failure, this gives the database a new Service Broker and rolls back open
                    // transactions. A zero result retries Begin once; if that retry throws, the
                    // detectors after it stay unstarted.
                    if (ZENMETOR.Util.clsDBProcess.DBExecWithoutTranOnMaster("ALTER DATABASE POPSR SET NEW_BROKER WITH ROLLBACK IMMEDIATE", true) == 0)
                        detector.Value.Begin();
                    else
                        throw;
                }
            }
        }

        public void StopAllDetectors(DetectorType[] exceptTypes = null)
        {
            if (_detectors != null)
            {
                // The null check covers a constructor that failed before _detectors was assigned.
                foreach (var detector in _detectors?.Where(d => exceptTypes == null || !exceptTypes.Contains(d.Key)))
                {
                    detector.Value?.End();
                }
            }
        }

        /// <summary>
        /// Set by the first failure in StartDetector. After that, each failure rethrows without a
        /// broker reset.
        /// </summary>
        private bool catched;

        public void StartDetector(DetectorType detectorType, bool forceRunNow = false)
        {
            try
            {
                if (forceRunNow)
                {
                    // Runs the handler once with null args before notifications begin, the same
                    // call a SqlReset makes.
                    _callbacks[detectorType].Invoke(null);
                }
                _detectors[detectorType].Begin();
            }
            catch
            {
                if (catched == false)
                {
                    catched = true;
                    // The recursive retry sees catched already set, so a second failure rethrows
                    // instead of resetting again.
                    if (ZENMETOR.Util.clsDBProcess.DBExecWithoutTranOnMaster("ALTER DATABASE POPSR SET NEW_BROKER WITH ROLLBACK IMMEDIATE", true) == 0)
                        StartDetector(detectorType, forceRunNow);
                    else
                        throw;
                }
                else
                {
                    throw;
                }
            }
        }
        public void StopDetector(DetectorType detectorType)
        {
            _detectors[detectorType].End();
        }

        public void Dispose()
        {
            StopAllDetectors(null);
            // Detectors end before SqlDependency stops, using the same connection string it was
            // started with.
            SqlServiceBroker.StopSqlDepandency(_database.ConnectionString, null);
        }

        private TableChangeDetector CreateDetectorObject(string table, Action<TableChangeDetector.TableChangedArgs> onDetector)
        {
            var tableChange = new TableChangeDetector(_database, table);
            // A reset reaches the handler as null args, so every handler must accept null.
            tableChange.SqlReset += () => onDetector.Invoke(null);
            tableChange.TableChanged += (o) => onDetector.Invoke(o);
            // All four detectors share this one handler, so the message does not say which table's
            // query failed.
            tableChange.InvalidQuery += tableChange_InvalidQuery;
            return tableChange;
        }

        private void tableChange_InvalidQuery(TableChangeDetector detector)
        {
            PME_Common.ShowMessageDialog("One of SqlDepandency queries are not supported, please contact Examplesoft");
        }
    }
}
