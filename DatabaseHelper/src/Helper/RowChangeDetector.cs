/*
 * Watches a table through SqlDependency query notifications and raises events with a fresh copy of
 * the watched rows after each change. Begin subscribes by running the SELECT once with a
 * dependency attached. Each notification fires only once, so table_OnChange re-reads the rows,
 * raises TableChanged and subscribes again. All detectors share a static Database, error flag and
 * reset timer. After an error, the timer callback restarts SqlDependency and resubscribes every
 * registered detector, retrying every 10 seconds while this fails.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Timers;

namespace DatabaseHelper.Helper
{
    public class RowChangeDetector : IDisposable
    {
        public RowChangeDetector(string serverIP, string dbName, string userID, string password, string table)
            : this(new Database(serverIP,dbName,userID,password),table)
        {
            if (!_listOfDetectors.Contains(this))
            {
                _listOfDetectors.Add(this);
            }
        }

        /// <summary>
        /// Called for each registered detector after a reset, just before that detector subscribes
        /// again.
        /// </summary>
        public Action SqlReset;
        public SqlDependency _dependency;
        /// <summary>
        /// Every constructor overwrites this field, so all detectors and the reset use the Database
        /// that was given most recently.
        /// </summary>
        static Database _database;
        /// <summary>
        /// A null value passes null options, so SqlDependency uses its default service.
        /// </summary>
        string _brockerServiceName;
        string _table = string.Empty;
        /// <summary>
        /// The column list resolved by ListenTable, reused by GetData so that the re-read selects
        /// the same columns.
        /// </summary>
        string _fieldStr;
        DataTable dt = new DataTable();
        static Timer _resetTimer;
        /// <summary>
        /// Stays true while a reset is pending, so errors in that time do not start the timer
        /// again.
        /// </summary>
        static bool errorOcurred = false;
        bool _running = false;
        static System.Collections.Generic.List<RowChangeDetector> _listOfDetectors;
        static RowChangeDetector()
        {
            _listOfDetectors = new System.Collections.Generic.List<RowChangeDetector>();
            _resetTimer = new Timer();
            // With AutoReset off, each Start gives one callback; a failed reset starts the timer
            // again itself.
            _resetTimer.AutoReset = false;

            _resetTimer.Elapsed += _resetTimer_Elapsed;
        }

        public RowChangeDetector(Database db, string table)
        {
            _database = db;
            _table = table;

            if (!_listOfDetectors.Contains(this))
            {
                _listOfDetectors.Add(this);
            }
        }
        public RowChangeDetector(string brokerServiceName, string serverIP, string dbName, string userID, string password, string table)
            : this(serverIP,dbName,userID ,password, table)
        {
            _brockerServiceName = brokerServiceName;
        }

        /// <summary>
        /// Synchronized on a static method locks the type, so two resets never overlap.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        static void _resetTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (errorOcurred)
                {
                    _listOfDetectors.ForEach(o => { if (o._dependency != null) { o._dependency.OnChange -= new OnChangeEventHandler(o.table_OnChange); } });

                    SqlServiceBroker.StopSqlDepandency(_database.ConnectionString);
                    if (!Database.CheckConnection(_database.ConnectionString))
                    {
                        // Goes to the catch below, which keeps the flag set and retries after 10
                        // seconds.
                        throw new Exception();// do not bubble this exception
                    }

                    SqlServiceBroker.StartSqlDepandency(_database.ConnectionString);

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
        
        public event Action<RowChangeDetector.RowChangedArgs> TableChanged;
        public event Action<SqlNotificationEventArgs> OnChanged;
        public event Action<RowChangeDetector> InvalidQuery;

        
        public string CustomField { get; set; }        
        public string Criteria { get; set; }

        public void Begin()
        {
            _running = true;
            ListenTable();
        }

        void ListenTable()
        {
            string fieldStr;
            // A null CustomField means all columns; the batch joins the table's column names into
            // a bracketed list, for example Id and Name give "[Id],[Name]".
            if (CustomField != null)
            {
                fieldStr = CustomField;
            }
            else
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("DECLARE @query VARCHAR(MAX)");
                sb.AppendLine("SELECT @query = ISNULL(@query + ',[' + COLUMN_NAME + ']', '[' + COLUMN_NAME + ']') from INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = '" + _table + "'");
                sb.AppendLine("SELECT @query");
                fieldStr = _database.SelectOneValue(sb.ToString());
            }
            _fieldStr = fieldStr;

            // Query notifications need explicit columns and a two-part table name, which is why
            // the columns are resolved and dbo. is prefixed; Criteria is appended unchanged, for
            // example "WHERE ID > 5".
            using(SqlCommand command = new SqlCommand(string.Format("SELECT {0} from dbo.{1} {2}", fieldStr, _table, Criteria)))
            {
                command.CommandTimeout = 10000;
                // The dependency must exist before the command runs, because running the command
                // is what registers it; a timeout of 0 uses the server default.
                _dependency = new SqlDependency(command, _brockerServiceName == null ? null : "Service=" + _brockerServiceName, 0);
                _dependency.OnChange += new OnChangeEventHandler(table_OnChange);
                try
                {
                    _database.ExecuteQuery(command);
                }
                catch(Exception ex)
                {
                    Console.WriteLine(command.CommandText);
                    Console.WriteLine(ex.ToString());
                    // Only the first failure starts the timer; later failures while a reset is
                    // pending are only logged.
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
            _dependency.OnChange -= new OnChangeEventHandler(table_OnChange);
            
            // OnChanged receives every notification, including errors and invalid queries.
            if(OnChanged != null) {OnChanged(e);}

            // If a reset is already pending, an Error notification falls through to the checks
            // below.
            if (!errorOcurred && e.Info == SqlNotificationInfo.Error)
            {
                errorOcurred = true;
                _resetTimer.Start();
                return;
            }

            // Invalid means the statement cannot be used for notifications, so the detector stops
            // for good.
            if (e.Info == SqlNotificationInfo.Invalid)
            {
                this.End();
                if (InvalidQuery != null)
                {
                    InvalidQuery(this);
                }
            }
            else if (_running)
            {                
                // If GetData fails, dt still holds the previous snapshot.
                GetData();
                if (TableChanged != null)
                {
                    TableChanged(new RowChangedArgs(e.Info, _table, dt));
                }
                ListenTable();
            }
        }

        void GetData()
        {
            {
                using (SqlCommand command = new SqlCommand(string.Format("SELECT {0} from dbo.{1} {2}", _fieldStr ?? CustomField, _table,Criteria)))
                {
                    command.CommandTimeout = 10000;
                    try
                    {
                        dt = _database.SelectCommand(command);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(command.CommandText);
                        Console.WriteLine(ex.ToString());
                        if (!errorOcurred)
                        {
                            _resetTimer.Start();
                        }
                    }
                }
            }            
        }

        /// <summary>
        /// Later notifications are ignored and reset no longer resubscribes this detector; the
        /// pending subscription still fires once.
        /// </summary>
        public void End()
        {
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
        ~RowChangeDetector()
        {
            End();
        }


        /// <summary>
        /// TableChanged payload: the notification type, the table name and the snapshot read after
        /// the change.
        /// </summary>
        public class RowChangedArgs
        {
            public RowChangedArgs(SqlNotificationInfo sqlChangeType, string tableName, DataTable dataTable)
            {
                this.SqlChangeType = sqlChangeType;
                this.TableName = tableName;
                this.Data = dataTable;
            }

            public SqlNotificationInfo SqlChangeType { get; private set; }
            public string TableName { get; private set; }
            public DataTable Data { get; set; } 
        }
    }
}
