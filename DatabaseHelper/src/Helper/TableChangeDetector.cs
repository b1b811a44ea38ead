/*
 * Watches one table through SqlDependency and raises TableChanged with only the notification type
 * and table name, never row data. Every constructor stores a shared Database and adds the instance
 * to a static list. Begin subscribes, and each notification unhooks the handler, reports it, then
 * subscribes again. When a subscription or notification fails, one shared one-shot timer stops and
 * restarts SqlDependency on the shared connection string, then calls SqlReset and re-subscribes
 * every listed detector. End takes a detector out of that list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Timers;

namespace DatabaseHelper.Helper
{
    /// <summary>
    /// Same as RowChangeDetector but sends no data: TableChanged only carries the change type and
    /// table name. It keeps its own shared state, separate from RowChangeDetector's.
    /// </summary>
    public class TableChangeDetector : IDisposable
    {
        /// <summary>
        /// A public delegate field rather than an event, so assigning it with = replaces any
        /// handler set earlier.
        /// </summary>
        public Action<TableChangeDetector> InvalidQuery;
        public Action SqlReset;
        public SqlDependency _dependency;
        static Database _database;
        string _brockerServiceName;
        string _table = string.Empty;
        /// <summary>
        /// One timer and one error flag serve every TableChangeDetector; while errorOcurred is
        /// true, further failures only log instead of starting the timer again.
        /// </summary>
        static Timer _resetTimer;
        static bool errorOcurred = false;
        bool _running = false;
        static TableChangeDetector()
        {
            _listOfDetectors = new System.Collections.Generic.List<TableChangeDetector>();
            _resetTimer = new Timer();
            // AutoReset is false, so each Start yields a single Elapsed; the timer is armed again
            // only by the catch below or by a first failure.
            _resetTimer.AutoReset = false;

            _resetTimer.Elapsed += _resetTimer_Elapsed;
        }

        public TableChangeDetector(string serverIP, string dbName, string userID, string password, string table)
            : this(new Database(serverIP,dbName,userID,password),table)
        {
            // The chained constructor has already listed this instance, so the check only prevents
            // a duplicate entry.
            if (!_listOfDetectors.Contains(this))
            {
                _listOfDetectors.Add(this);
            }
        }

        public TableChangeDetector(Database db, string table)
        {
            // Static, so this replaces the database for every existing TableChangeDetector.
            _database = db;
            _table = table;

            if (!_listOfDetectors.Contains(this))
            {
                _listOfDetectors.Add(this);
            }
        }
        public TableChangeDetector(string brokerServiceName, string serverIP, string dbName, string userID, string password, string table)
            : this(serverIP,dbName,userID ,password, table)
        {
            _brockerServiceName = brokerServiceName;
        }

        /// <summary>
        /// Synchronized on a static method locks on the type, so two Elapsed callbacks cannot run
        /// the reset at the same time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        static void _resetTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (errorOcurred)
                {
                    _listOfDetectors.ForEach(o => { if (o._dependency != null) o._dependency.OnChange -= new OnChangeEventHandler(o.table_OnChange); });

                    // Stopping comes before the connection check, so a failed check leaves
                    // SqlDependency stopped until a later attempt succeeds.
                    SqlServiceBroker.StopSqlDepandency(_database.ConnectionString);
                    // The exception goes to the catch below, which keeps errorOcurred set and
                    // schedules another try in ten seconds.
                    if (!Database.CheckConnection(_database.ConnectionString))
                    {
                        throw new Exception();// do not bubble this exception
                    }

                    SqlServiceBroker.StartSqlDepandency(_database.ConnectionString);

                    // Cleared before re-subscribing so that a detector whose ListenTable fails can
                    // start a fresh reset.
                    errorOcurred = false;
                    // A detector without SqlReset assigned only subscribes again.
                    _listOfDetectors.ForEach(o => { o.SqlReset?.Invoke(); o.ListenTable(); });
                }
            }
            catch(Exception ex)
            {
                errorOcurred = true;
                Console.WriteLine(ex.ToString());
                _resetTimer.Interval = 10000;
                _resetTimer.Start();
            }
        }
        
        public event Action<TableChangedArgs> TableChanged;
        public event Action<SqlNotificationEventArgs> OnChanged;
        
        public string CustomField { get; set; }        

        public void Begin()
        {
            _running = true;
            ListenTable();
        }

        void ListenTable()
        {
            string fieldStr;
            if (CustomField != null)
            {
                fieldStr = CustomField;
            }
            else
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("DECLARE @query VARCHAR(MAX)");
                // Lists each column in brackets, e.g. [ID],[NAME], because query notifications
                // reject SELECT *.
                sb.AppendLine("SELECT @query = ISNULL(@query + ',[' + COLUMN_NAME + ']', '[' + COLUMN_NAME + ']') from INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = '" + _table + "'");
                sb.AppendLine("SELECT @query");
                // For an unknown table this yields "", giving "SELECT  from dbo.X", whose failure
                // below starts a reset.
                fieldStr = _database.SelectOneValue(sb.ToString());
            }

            // No criteria are appended, so the whole table is watched; the table name is inserted
            // unescaped.
            using(SqlCommand command = new SqlCommand(string.Format("SELECT {0} from dbo.{1}",fieldStr, _table)))
            {
                // CommandTimeout is in seconds, so this allows roughly 2.8 hours.
                command.CommandTimeout = 10000;
                // A null service name leaves SqlDependency on its default queue; timeout 0 means
                // no expiry.
                _dependency = new SqlDependency(command, _brockerServiceName == null ? null : "Service=" + _brockerServiceName, 0);
                _dependency.OnChange += new OnChangeEventHandler(table_OnChange);
                try
                {
                    // Running the select is what registers the subscription; its rows are
                    // discarded.
                    _database.ExecuteQuery(command);
                }
                catch(Exception ex)
                {
                    Console.WriteLine(command.CommandText);
                    Console.WriteLine(ex.ToString());
                    if (!errorOcurred)
                    {
                        errorOcurred = true;
                        _resetTimer.Start();
                    }
                }
            }
        }
        
        public void table_OnChange(object sender, SqlNotificationEventArgs e)
        {
            // Notifications fire once; the handler is removed here and attached again by
            // ListenTable.
            _dependency.OnChange -= new OnChangeEventHandler(table_OnChange);
            
            OnChanged?.Invoke(e);

            // Only the first Error starts the reset timer; this return skips the re-subscribe,
            // which the reset then does for every detector.
            if (!errorOcurred && e.Info == SqlNotificationInfo.Error)
            {
                errorOcurred = true;
                _resetTimer.Start();
                return;
            }

            // Invalid stops this detector for good; since End removes it from the list, a later
            // reset does not subscribe it again.
            if (e.Info == SqlNotificationInfo.Invalid)
            {
                this.End();
                InvalidQuery?.Invoke(this);
            }

            else if (_running)
            {
                // Handlers run before ListenTable, so a change made while they run can go
                // unreported.
                TableChanged?.Invoke(new TableChangedArgs(e.Info, _table));
                ListenTable();
            }
        }

        /// <summary>
        /// The list holds strong references, so the finalizer cannot run while a detector is
        /// listed; End is what removes it.
        /// </summary>
        static List<TableChangeDetector> _listOfDetectors;
        public void End()
        {
            // Later notifications still unhook the handler and raise OnChanged, but no longer
            // raise TableChanged or subscribe again.
            _running = false;
            if (_listOfDetectors.Contains(this))
	        {
		        _listOfDetectors.Remove(this);
	        }
        }
        public void Dispose()
        {
            End();
        }
        ~TableChangeDetector()
        {
            End();
        }


        public class TableChangedArgs
        {
            public TableChangedArgs(SqlNotificationInfo sqlChangeType, string tableName)
            {
                this.SqlChangeType = sqlChangeType;
                this.TableName = tableName;
            }

            public SqlNotificationInfo SqlChangeType { get; private set; }
            public string TableName { get; private set; }
        }
    }
}
