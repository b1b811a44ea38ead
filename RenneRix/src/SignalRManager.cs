using Microsoft.AspNet.SignalR.Client;
using RenneRix.Exceptions;
using RenneRix.Helpers;
using RenneRix.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Timers;

namespace RenneRix
{
    //this class has been used to build communication between server and mobile application
    //it authenticate user to okeep control of connection, to prevent the overuse of application

    public class SignalRManager : ManagerBase, IDisposable
    {
        #region FIELDS
        private const string HUB_NAME = "ServerHub";
        private const string HUB_NAME_SECURE = "SecureHub";
        private readonly string BASE_URL;
        private IHubProxy _serverHubProxy;
        private HubConnection _hubConnection;
        private TaskCompletionSource<bool> connectionVerfierHandle;
        private bool enabledSecureChannel = false;
        public int DefualtSendTimeout;
        #endregion

        #region Properties
        /// <summary>
        /// If set true, this class will call it's method OnNotificationReceived in CommandSendReceive
        /// thus it is possible to create SignalRManager instance and use its ICommandReceiver one if you
        /// want to use receive command feature
        /// </summary>
        public bool ForwardNotificationToCommandReceived { get; set; }
        /// <summary>
        /// If set false, this manager will not reconnect to the SignalR server
        /// </summary>
        public bool ReconnectAlways { get; set; } = true;

        /// <summary>
        /// If this property has been set true, you need to call Connect() to re-establish the connection
        /// after server gets again
        /// </summary>
        public bool IsBlockedByServer { get; private set; } = false;

        /// <summary>
        /// If set false, this manager will not send connection request to server
        /// And it will be impossible to detect number of device those are sharing the same user account
        /// </summary>
        public bool NeedToVerifyConnectionByServer { get; set; } = true;
        private TimeSpan KeepAliveInterval { get; set; } = new TimeSpan(0, 0, 30);
        private int MaxKeepAliveFailCounter { get; } = 2;
        private object _syncObject;
        public object SynchronizingObject
        {
            get
            {
                return _syncObject;
            }
            set
            {
                _syncObject = value;
            }
        }
        public bool DisableConnectValidation { get; set; } = false;
        private bool _authState = false;
        private Timer reconnectTimer;
        private DateTime? lastConnectCall = null;
        private int keepAliveFailCounter = 0;
        public bool IsReconnectTimerStarted = false;
        public DateTime? LastReconnectTimerElaspsedEventCall { get; private set; } = null;
        #endregion

        #region Events
        /// <summary>
        /// This is the main event to receive notification by server, here you need to subscribe for it
        /// </summary>
        public event Action<Request> NotificationReceived;
        public event Action<StateChange> ConnectionStateChanged;
        public event Action<Exception> Error;
        public event Action Closed;
        [Obsolete("Use AnotherUserLogin instaid")]
        public event Action AnotherUserConnected;
        public event Action AnotherUserLoginNow;
        public event Action<SignalRManager> ConnectionDroppedByServer;
        public event Action Reconnecting;
        public event Action ConnectionLost;
        public event Action ConnectedEvent;
        #endregion
        private string _myUsername;
        private string _uniqeID;
        private bool connected;
        private Dictionary<string, string> _queryString = new Dictionary<string, string>();
        private readonly HashSet<IntPtr> _allocatedHandles = new HashSet<IntPtr>();

        #region Public members
        /// <summary>
        /// It is the id of the class you use this library in it
        /// </summary>
        public string UniqueClassId = "1";
        /// <summary>
        /// this properpty is true when there is a connection loss, and the reconnect process is going,
        /// however it doesn't ensure the connection will be reestablished after it
        /// </summary>
        public bool TemporaryDisconnected { get; set; } = false;
        /// <summary>
        /// This propprty becomes true when close method has been called by the user, to reestablish the
        /// connection you need to call the Connect method
        /// </summary>
        public bool ClosedRequested { get; set; } = false;
        /// <summary>
        /// it is true when the manager is trying to reconnect to the server
        /// </summary>
        public bool IsReconnecting { get; set; } = false;
        /// <summary>
        /// bytes (not chars) used to receive callback of SendAndWaitRespone method in chunks
        /// </summary>
        public int ReceiveChunkSize { get; set; } = 100 * 1024;


        /// <summary>
        /// username of this device is going to be connected
        /// </summary>
        public string MyUsername
        {
            get
            {
                return _myUsername;
            }

            set
            {
                _myUsername = value;
                if(_queryString.ContainsKey("Username"))
                {
                    _queryString["Username"] = _myUsername;
                }
                else
                {
                    _queryString.Add("Username", _myUsername);
                }
            }
        }
        /// <summary>
        /// unique id to identify this connection
        /// </summary>
        public string UniqueUserID
        {
            get
            {
                return _uniqeID;
            }

            set
            {
                _uniqeID = value;
                if (_queryString.ContainsKey("UniqueID"))
                {
                    _queryString["UniqueID"] = _uniqeID;
                }
                else
                {
                    _queryString.Add("UniqueID", _uniqeID);
                }
            }
        }
        public bool Connected
        {
            get
            {
                return connected;
            }

            set
            {
                connected = value;
                if (connected)
                {
                    TemporaryDisconnected = false;
                    keepAliveFailCounter = 0;
                    ConnectedEvent?.Invoke();
                }
                else
                {
                    TemporaryDisconnected = false;
                }
            }
        }
        public TimeSpan ConnectionValidationTimeout { get; set; } = TimeSpan.FromSeconds(30);
        #endregion

        #region Constructor
        public SignalRManager(string address, int port, string route, string myUsername,int defualtSendTimeout, ICommandReceiver commandReceiver)
            : base(commandReceiver)
        {

            var uriBuilder = string.Format("http://{0}:{1}{2}", address, port, route);
            BASE_URL = uriBuilder;
            DefualtSendTimeout = defualtSendTimeout;
            MyUsername = myUsername;
            _queryString.Add("classId", UniqueClassId);
        }
        public SignalRManager(string address, int port, string myUsername, int defualtSendTimeout)
            : this(address, port, "", myUsername, defualtSendTimeout, null)
        {
        }
        public SignalRManager(IPEndPoint endPoint, string myUsername, int defualtSendTimeout, ICommandReceiver commandReceiver) :
            this(endPoint.Address.ToString(), endPoint.Port, "", myUsername, defualtSendTimeout, commandReceiver)
        {
        }
        public SignalRManager(IPEndPoint endPoint, string myUsername, int defualtSendTimeout) :
            this(endPoint, myUsername, defualtSendTimeout, null)
        {
        }
        public SignalRManager(IPEndPoint endPoint, string myUsername, ICommandReceiver commandReceiver) :
            this(endPoint, myUsername, 30, commandReceiver)
        {
        }
        public SignalRManager(IPEndPoint endPoint, string myUsername) :
            this(endPoint, myUsername, 30, null)
        {
        }
        #endregion
        /// <summary>
        /// This method will establish connection between client and server
        /// connection has been made on HubConnection layer, no data sharing on TCP layer here
        /// </summary>
        /// <returns></returns>
        public async Task Connect()
        {
            try
            {
                if(IsBlockedByServer)
                {
                    throw new Exception("This manager has been blocked by signalr server");
                }
                //we set prevention when ever this is been manager is client side
                //not for server side because there is no problem in case of server side
                if (!DisableConnectValidation)
                {
                    // Outside validation-disabled mode, a second Connect within one minute of the
                    // previous call throws, whether or not that call succeeded.
                    if (lastConnectCall.HasValue)
                    {
                        if ((DateTime.Now - lastConnectCall.Value).TotalMinutes < 1)
                        {
                            throw new Exception("Try to call this method after 1 minute, connection prevented to reduce calls to our servers");
                        }
                    }
                }
                // The timestamp is taken before the connected check, so even a call on an already
                // connected manager restarts the one-minute window.
                lastConnectCall = DateTime.Now;
                //if this manager is already connected, nothing has been done here.
                if (!Connected)
                {
                    // Authorization comes only from SetAuthKey; without a successful call every
                    // connect attempt fails here.
                    if(!_authState)
                    {
                        throw new Exception("Not authorized");
                    }
                    //we are updating the flag to connect again to servers
                    ClosedRequested = false;
                    // Reached only when not blocked, since a blocked manager throws above.
                    IsBlockedByServer = false;
                    //this method just inits the object to communicate with server
                    //it will not connect to the server, just creates an instance of objects
                    InitHubConnectionObject();
                    var startTask = _hubConnection.Start();
                    var timeoutTask = Task.Delay(TimeSpan.FromSeconds(30));
                    // The 30 second limit only stops waiting; the Start task keeps running after
                    // the timeout is thrown.
                    if (await Task.WhenAny(startTask, timeoutTask) == timeoutTask)
                    {
                        throw new TimeoutException("HubConnection.Start() is timeout");

                    }
                    await startTask;
                    //we need to ask server side to verify the connect
                    //in this step connection checked to avoid uniqe id existence
                    if (NeedToVerifyConnectionByServer)
                    {
                        timeoutTask = Task.Delay(ConnectionValidationTimeout);
                        // Completion comes from the server calling OnCanConnect, or an exception
                        // from OnConnectionExistInBlackList or OnOtherUniqueIDExists.
                        if (await Task.WhenAny(connectionVerfierHandle.Task, timeoutTask) == timeoutTask)
                        {
                            StopCurrentConnection();
                            throw new TimeoutException("Operation Timeout");
                        }
                        //it seems there is an error ocured
                        if (connectionVerfierHandle.Task.Exception != null)
                        {
                            // The TaskCompletionSource wraps the server's rejection in an
                            // AggregateException, so the inner exception is rethrown to keep its
                            // type, such as MoreThanDeviceConnected.
                            throw connectionVerfierHandle.Task.Exception.InnerException;
                        }
                    }
                    //else there is no need to verify this connection by server
                    //so we return the result of the wating task to true
                    else
                    {
                        connectionVerfierHandle.TrySetResult(true);
                    }

                    // Setting Connected raises ConnectedEvent and resets the keep-alive failure
                    // count, so it must follow verification.
                    Connected = true;
                    //here we check and reestablish the connection if it had been lost for any reason
                    InitReconnectTimer();
                }
            }
            catch (MoreThanDeviceConnected)
            {
                throw;
            }
        }

        //we create the new instance of connection in this method
        void InitHubConnectionObject()
        {
            // The query string carries Username, UniqueID and classId, which the server reads on
            // connect.
            _queryString["classId"] = UniqueClassId;
            _hubConnection = new HubConnection(BASE_URL, _queryString); //we pass the endpoint and query string separatly
            _hubConnection.Error += (e) => { Error?.Invoke(e); };
            _hubConnection.StateChanged += (s) => { ConnectionStateChanged?.Invoke(s); };
            _hubConnection.Closed += HubConnection_Closed;
            _hubConnection.Reconnecting += _hubConnection_Reconnecting;
            _hubConnection.Reconnected += _hubConnection_Reconnected;
            // Created before InitHubProxy registers OnCanConnect, so a server verdict arriving
            // during Start always has a handle to complete.
            connectionVerfierHandle = new TaskCompletionSource<bool>();
            if (enabledSecureChannel)
            {
                // Headers must be added before Start for the token to be sent with the connection.
                _hubConnection.Headers.Add("SecureToken", Util.GenerateSecureToken()); //passing a secure token
            }
            InitHubProxy();
        }

        //this method will create and run the keepactive timer
        void InitReconnectTimer()
        {
            try
            {
                // The timer is created once and survives reconnects; only CloseAndWait nulls it so
                // a later Connect can create a new one.
                if (reconnectTimer == null)
                {
                    reconnectTimer = new Timer();
                    reconnectTimer.Interval = KeepAliveInterval.TotalMilliseconds;
                    reconnectTimer.Elapsed += KeepAliveTimer_Elapsed;
                    // With AutoReset off each tick runs to completion and the finally in the
                    // handler restarts it, so ticks never overlap even when a reconnect takes
                    // longer than the interval.
                    reconnectTimer.AutoReset = false;
                    reconnectTimer.Start();
                    IsReconnectTimerStarted = true;
                }
            }
            catch { }
        }
        //this timer not only reestablish the connection is it has been lost
        //it also tries to send a hit to server side to keep alive the connection
        async void KeepAliveTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                //here we store the last time clock called
                LastReconnectTimerElaspsedEventCall = DateTime.Now;
                //if this manager blocked by server we dont need to do anything
                if (IsBlockedByServer)
                {
                    return;
                }
                //reestablish new connection if signalr `reconnect always` is enabled
                if (!Connected)
                {
                    // A user Close sets ClosedRequested and suppresses automatic reconnection
                    // until Connect is called again.
                    if (!ClosedRequested && ReconnectAlways)
                    {
                        await Reconnect();
                    }
                }
                else
                {
                    //sending hit to the server
                    try
                    {
                        var delay = Task.Delay(10000);
                        // The server is expected to answer Ping with 1; any other result, a fault
                        // or a reply after 10 seconds counts as a failed keep-alive.
                        var hPing = _serverHubProxy.Invoke<int>("Ping");
                        if (await Task.WhenAny(hPing, delay) == hPing)
                        {
                            if (hPing.Status != TaskStatus.RanToCompletion ||
                                hPing.Result != 1)
                            {
                                throw new Exception();
                            }

                        }
                        else
                        {
                            throw new TimeoutException();
                        }
                        hPing = null;
                    }
                    catch (Exception ex)
                    {
                        Error?.Invoke(ex);
                        ConnectionLost?.Invoke();
                        TemporaryDisconnected = true;
                        // The connection is torn down only after MaxKeepAliveFailCounter failures;
                        // with a limit of 2 and a 30 second interval, the third failed ping in a
                        // row, about 90 seconds, triggers the reconnect.
                        if (keepAliveFailCounter >= MaxKeepAliveFailCounter)
                        {
                            //here we try to stop the current connection, because it does nothing
                            StopCurrentConnection();
                            // StopCurrentConnection clears Connected first so Reconnect does not
                            // return early.
                            await Reconnect();
                        }
                        else
                        {
                            keepAliveFailCounter++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Error?.Invoke(ex);
                ConnectionLost?.Invoke();
                TemporaryDisconnected = true;
            }
            finally
            {
                try
                {
                    // Restarting in finally keeps the keep-alive running after any failure; after
                    // CloseAndWait the timer is null and this does nothing.
                    reconnectTimer?.Start();
                }
                catch (Exception ex)
                {
                    Error?.Invoke(ex);
                }
            }
        }
        void StopCurrentConnection()
        {
            try
            {
                // Connected is cleared before Stop so the keep-alive tick sees the link as down
                // even if Stop throws.
                Connected = false;
                _hubConnection?.Stop(TimeSpan.FromSeconds(2));
            }
            catch { }
        }

        /// <summary>
        /// This method will open a new secure channel to send, recieve requests, and notifications
        /// </summary>
        public void EnableSecureChannel()
        {
            // Takes effect only on the next Connect, when the hub connection and proxy are
            // rebuilt.
            enabledSecureChannel = true;
        }

        /// <summary>
        /// This method will retrieve the list of connected users
        /// </summary>
        /// <returns>list of connected users</returns>
        public Task<string[]> GetConnectedUsers()
        {
            if (!Connected)
            {
                throw new InvalidOperationException("Not Connected");
            }
            return _serverHubProxy.Invoke<string[]>("GetConnectedUsers");
        }

        /// <summary>
        /// This method will retrieve the list of connected users infos
        /// </summary>
        /// <returns>list of connected users</returns>
        public Task<ConnectionData[]> GetConnectedUsersInfos()
        {
            if (!Connected)
            {
                throw new InvalidOperationException("Not Connected");
            }
            return _serverHubProxy.Invoke<ConnectionData[]>("GetConnectedUsersInfos");
        }

        /// <summary>
        /// This method will retrieve a list of uniqe ids for connected users
        /// </summary>
        /// <returns>list of connected uniqe ids</returns>
        public Task<string[]> GetConnectedUsersIDs()
        {
            if (!Connected)
            {
                throw new InvalidOperationException("Not Connected");
            }
            return _serverHubProxy.Invoke<string[]>("GetConnectedUsersIDs");
        }
        /// <summary>
        /// This method will retrieve a list of connected pair of username and its uniqe id
        /// </summary>
        /// <returns>list of connected pair of username and its uniqe id</returns>
        public Task<KeyValuePair<string, string>[]> GetConnectedUsersNameIDPair()
        {
            if (!Connected)
            {
                throw new InvalidOperationException("Not Connected");
            }
            return _serverHubProxy.Invoke<KeyValuePair<string, string>[]>("GetConnectedUsersNameIDPair");
        }

        
        /// <summary>
        /// This method will determine if a username is presented or not
        /// This method didnt consider existence of another user with the same username
        /// However, the result is reliable because it first will send the request to hub 
        /// and exec the function there to check the username uniquiness
        /// </summary>
        /// <param name="targetUsername">username to check</param>
        /// <returns>true if username is connected, otherwise false</returns>
        public Task<bool> IsUserConnected(string targetUsername)
        {
            if (!Connected)
            {
                throw new InvalidOperationException("Not Connected");
            }
            return _serverHubProxy.Invoke<bool>("IsUserConnected", targetUsername);
        }
        /// <summary>
        /// This method will send request to the target user
        /// The result is the Response class instance
        /// </summary>
        /// <param name="targetUsername">username reciept of request server</param>
        /// <param name="request">content Model to send</param>
        /// <param name="timeoutInSecond">server and client side timeout</param>
        /// <returns></returns>
        public async Task<Response> SendAndWaitForResponse(
            string targetUsername,
            Request request,
            int? timeoutInSecond = null)
        {
            if (!Connected)
            {
                throw new InvalidOperationException("Not Connected");
            }
            var responseStr = await _serverHubProxy.Invoke<string>(
                "SendAndWaitForResponse",
                targetUsername,
                request.Compress(),
                timeoutInSecond ?? DefualtSendTimeout);
            // The server reports failures as these marker strings in place of compressed data.
            switch (responseStr)
            {
                case "(CANCELLED)":
                    throw new OperationCanceledException();
                case "(TIMEOUT)":
                    throw new TimeoutException();
                case "(NOT CONNECTED)":
                    throw new NotConnectedExceptions("Not Connected");
            }
            var response = Util.Decompress<Response>(responseStr);
            if (response != null)
            {
                return response;
            }
            // A null from Decompress is treated as a server failure.
            throw new SystemException("Server Side Exception");
        }

        /// <summary>
        /// This method will send request to the target user
        /// The result is the Response class instance
        /// Server will respond the caller in chunks instaid of one time
        /// Cient specifies ReceiveChunkSize to set the maximum amount to recieve once
        /// </summary>
        /// <param name="targetUsername">username reciept of request server</param>
        /// <param name="request">content Model to send</param>
        /// <param name="timeoutInSecond">server and client side timeout</param>
        /// <param name="progressReporting">this instance will report the progress</param>
        /// <returns></returns>
        public async Task<Response> SendAndWaitForResponse(
            string targetUsername,
            Request request,
            ReportingProgress progressReporting,
            int? timeoutInSecond = null)
        {
            //progressReporting is null, so it's equivalent to request in one time
            if (progressReporting == null)
            {
                // Without a progress reporter the single-piece call is used, ignoring
                // ReceiveChunkSize.
                return await SendAndWaitForResponse(targetUsername, request, timeoutInSecond);
            }

            //we didnt connect yet, no response to wait about
            if (!Connected)
            {
                throw new InvalidOperationException("Not Connected");
            }
            // Both pointers start at zero so the finally block frees only the handles that were
            // actually allocated if an earlier step throws.
            IntPtr reportingPointer = IntPtr.Zero;
            IntPtr stringAccumalatorPointer = IntPtr.Zero;
            try
            {

                //creates the accumlator for partialdata
                var stringAccumulator = new StringAccumulator();
                //creates the point for progress report
                reportingPointer = AllocHandle(progressReporting);
                //creates the point for accumlator
                stringAccumalatorPointer = AllocHandle(stringAccumulator);
                //server will execute command and return the number of chunks
                var chunkCount = await _serverHubProxy.Invoke<int>(
                    "SendAndWaitForResponseChunks",
                    targetUsername,
                    request.Compress(),
                    timeoutInSecond ?? DefualtSendTimeout,
                    reportingPointer,
                    ReceiveChunkSize,
                    stringAccumalatorPointer);
                //the method doesn't executes at all
                if (chunkCount == -1)
                {
                    throw new TimeoutException();
                }
                //disposed the accumlator
                if (chunkCount == -2)
                {
                    throw new OperationCanceledException();
                }
                //waiting for chunks
                await Task.Run(() => stringAccumulator.WaitTillValueReached(chunkCount));
                //retrieve data from accumlator
                var responseStr = stringAccumulator.Value;

                switch (responseStr)
                {
                    case "(CANCELLED)":
                        throw new OperationCanceledException();
                    case "(TIMEOUT)":
                        throw new TimeoutException();
                    case "(NOT CONNECTED)":
                        throw new NotConnectedExceptions("Not Connected");
                }
                var response = Util.Decompress<Response>(responseStr);
                if (response != null)
                {
                    return response;
                }
                throw new SystemException("Server Side Exception");
            }
            finally
            {
                //we need to free memory from ptrs to prevent memory leak
                if (reportingPointer != IntPtr.Zero)
                {
                    FreeHandle(reportingPointer);
                }
                if (stringAccumalatorPointer != IntPtr.Zero)
                {
                    FreeHandle(stringAccumalatorPointer);
                }
            }

        }

        private IntPtr AllocHandle(object target)
        {
            lock (_allocatedHandles)
            {
                // GCHandle.Alloc pins nothing but keeps the target reachable while the server
                // holds only its IntPtr; the handle is recorded so FreeHandle and GetHandleTarget
                // act only on handles this instance issued.
                var ptr = GCHandle.ToIntPtr(GCHandle.Alloc(target));
                _allocatedHandles.Add(ptr);
                return ptr;
            }
        }

        private void FreeHandle(IntPtr ptr)
        {
            lock (_allocatedHandles)
            {
                // Remove gates Free so freeing the same pointer twice, or a pointer not issued
                // here, is a no-op instead of freeing a handle that no longer exists.
                if (_allocatedHandles.Remove(ptr))
                {
                    GCHandle.FromIntPtr(ptr).Free();
                }
            }
        }

        private object GetHandleTarget(IntPtr ptr)
        {
            lock (_allocatedHandles)
            {
                // Pointers arriving from the server are checked against the issued set before
                // FromIntPtr, so a stale or unknown value yields null rather than dereferencing a
                // freed handle.
                return _allocatedHandles.Contains(ptr) ? GCHandle.FromIntPtr(ptr).Target : null;
            }
        }
        /// <summary>
        /// Only send messages to target user without waiting for response
        /// </summary>
        /// <param name="request">model to send</param>
        /// <returns></returns>
        public Task PublishNotification(Request request, string publisherUsername)
        {
            if (!Connected)
            {
                throw new InvalidOperationException("Not Connected");
            }
            return _serverHubProxy.Invoke(
                "PublishNotification",
                publisherUsername,
                request.Compress());
        }
        /// <summary>
        /// Subscripe take in action when a user publish notification
        /// in mobile side it is required to let this lib to subscripe for receiving
        /// notification from a user
        /// notificaion will be stored on server side for 5 minute, if you miss it
        /// you can fetch it from server side using FetchNotifications method
        /// </summary>
        /// <param name="publisherUsername"></param>
        /// <returns></returns>
        public Task SubscripeForNotification(string publisherUsername, string subscriperTopic)
        {
            if (!Connected)
            {
                throw new InvalidOperationException("Not Connected");
            }
            return _serverHubProxy.Invoke(
                "SubscripeForNotification",
                publisherUsername, subscriperTopic);
        }
        /// <summary>
        /// to stop recieving notification for a username
        /// </summary>
        /// <param name="publisherUsername"></param>
        /// <returns></returns>
        public Task UnsubscripeForNotification(string publisherUsername, string subscriperTopic)
        {
            if (!Connected)
            {
                throw new InvalidOperationException("Not Connected");
            }
            return _serverHubProxy.Invoke(
                "UnsubscripeForNotification",
                publisherUsername, subscriperTopic);
        }

        /// <summary>
        /// As server doesnt store notification infinitly, use this method to re-fetch notifications
        /// from server
        /// </summary>
        /// <param name="publisherUsername"></param>
        /// <param name="before"></param>
        /// <returns></returns>
        public async Task<IEnumerable<Request>> FetchNotifications(string publisherUsername, TimeSpan before)
        {
            if (!Connected)
            {
                throw new InvalidOperationException("Not Connected");
            }
            var responseStr = await _serverHubProxy.Invoke<IEnumerable<string>>(
                "FetchNotification",
                publisherUsername, before);
            // Each stored notification is decompressed individually.
            if (responseStr != null)
            {
                var response = new List<Request>();
                foreach (var item in responseStr)
                {
                    response.Add(Util.Decompress<Request>(item));
                }
                return response;
            }
            throw new SystemException("Error in server side");
        }
        /// <summary>
        /// When time, or any error at Send wait for response methods, the request is still be active at server side
        /// this method will inform the server side to stop waiting for the join of all chunks
        /// </summary>
        public void EndPendingResponse()
        {
            try
            {
                if (!Connected)
                {
                    throw new InvalidOperationException("Not Connected");
                }
                // Sent without awaiting and every exception is swallowed, so calling this when not
                // connected silently does nothing.
                _serverHubProxy.Invoke("EndWaitForResponse");
            }
            catch
            {
            }
        }
        /// <summary>
        /// This method will record the usage of this application
        /// The server will store the time user using this app
        /// </summary>
        public void IncreaseAppUsage(TimeSpan period)
        {
            if (!Connected)
            {
                throw new InvalidOperationException("Not Connected");
            }
            // The invoke is not awaited, so failures on the server are not reported to the caller.
            _serverHubProxy.Invoke("IncreaseAppUsage", period);
        }

        /// <summary>
        /// This method will record when opening report by user
        /// It also could be used as try for each report
        /// </summary>
        /// <param name="report"></param>
        public void IncreaseReportUsage(string report, string managementKey)
        {
            if (!Connected)
            {
                throw new InvalidOperationException("Not Connected");
            }
            _serverHubProxy.Invoke("IncreaseReportUsage", report, managementKey);
        }

        public void SetAuthKey(string authKey)
        {
            _authState=Util.VaildateAuthKey(authKey);
        }
        /// <summary>
        /// This method will close the connection between client and serve
        /// If you desire to reestablish the connection, you need to call Connect() method
        /// </summary>
        public void Close()
        {
            // Set before the background close starts so a keep-alive tick in between does not
            // reconnect.
            ClosedRequested = true;
            Task.Run(() =>
            {
                CloseAndWait();
            });
        }
        /// <summary>
        /// Stops the keep alive timer and closes the current connection synchronously
        /// </summary>
        public void CloseAndWait()
        {
            try
            {
                // The timer is stopped before the connection so the keep-alive cannot start a
                // reconnect while the connection is being stopped.
                IsReconnectTimerStarted = false;
                reconnectTimer?.Stop();
                reconnectTimer?.Dispose();
                reconnectTimer = null;
            }
            catch { }
            // Set again so a direct call without Close also blocks automatic reconnection.
            ClosedRequested = true;
            StopCurrentConnection();
        }
        public void Dispose()
        {
            Close();
        }
        #region Event Handlers


        void OnNotificationReceived(string request)
        {
            var req = Util.Decompress<Request>(request);
            // When forwarding is on, the NotificationReceived event is not raised.
            if(ForwardNotificationToCommandReceived)
            {
                ExecuteCommand(req, SenderType.SignalR, null);
            }
            else
            {
                NotificationReceived?.Invoke(req);
            }
            
        }
        void OnRequestReceived(string responseId, string request)
        {
            // The reply is sent back with the server-supplied responseId so the server can match
            // it to the waiting caller.
            var response = ExecuteCommand(Util.Decompress<Request>(request), SenderType.SignalR, null).Compress();
            _serverHubProxy.Invoke("ResponseReturn", responseId, response);
        }
        async void OnRequestReceivedChunks(string responseId, string request, int senderChunkSize)
        {
            try
            {
                var result = ExecuteCommand(Util.Decompress<Request>(request), SenderType.SignalR, null);
                var data = result.Compress();
                int sentLength = 0;
                while (sentLength < data.Length)
                {
                    // The compressed string is cut into senderChunkSize characters per call; for
                    // example 250 characters with size 100 go out as 100, 100 and 50, each sent with
                    // the full length so the receiver knows when it is complete.
                    var chank = new String(data.Skip(sentLength).Take(senderChunkSize).ToArray());
                    await _serverHubProxy.Invoke("ResponseReturnChunks", responseId, chank, data.Length);
                    // Advancing by the chunk's real length makes the last short chunk end the loop; a
                    // senderChunkSize of zero or less would make every chunk empty and never end it.
                    sentLength += chank.Length;
                }
            }
            catch (Exception ex)
            {
                Error?.Invoke(ex);
            }
        }
        public void OnReportProgress(IntPtr ptrProgress,
            int startValue, int percentageOfNumber,
            int currentValue, int maxValue)
        {
            var progress = GetHandleTarget(ptrProgress) as ReportingProgress;
            if (progress == null)
            {
                return;
            }
            // Maps current/max onto a slice of the overall progress, for example start 20,
            // percentage 50, current 3, max 4 gives 20 + 0.75 * 50 = 57.5; a max of zero yields
            // infinity or NaN.
            var numberToSend = startValue + (((double)currentValue / (double)maxValue) * (double)percentageOfNumber);
            // Only increasing values are reported, so out-of-order or repeated server calls never
            // move progress backwards.
            if (numberToSend > progress.LastValue)
            {
                progress.LastValue = numberToSend;
                // Report runs on a pool thread but the callback blocks until it finishes, so
                // progress reports stay in order with the incoming calls.
                Task.Run(() =>
                {
                    progress?.Report(numberToSend);
                }).GetAwaiter().GetResult();
            }

        }

        private void OnFillAccumulator(
            string responseId,
            IntPtr accumulatorPtr,
            string data)
        {
            var accmulator = GetHandleTarget(accumulatorPtr) as StringAccumulator;
            if (accmulator == null)
            {
                return;
            }
            accmulator.AddString(data);
            // Each chunk is acknowledged after it is stored so the server can pace the next one.
            _serverHubProxy.Invoke("StringAccumalated", responseId);
        }


        private void OnCanConnect()
        {
            connectionVerfierHandle.TrySetResult(true);
        }
        [Obsolete("We reversed the stratigy so this method will never be called")]
        private void OnOtherUniqueIDExists()
        {
            // Failing the verifier makes a pending Connect throw MoreThanDeviceConnected.
            connectionVerfierHandle.TrySetException(new MoreThanDeviceConnected("Connection has been dropped, Another device trying to connected the server"));
            Close();
            AnotherUserConnected?.Invoke();
        }

        private void OnConnectionExistInBlackList()
        {
            // Set before Close so both the keep-alive and Reconnect stop trying; only a new
            // Connect would proceed, and it throws while this stays true.
            IsBlockedByServer = true;
            // A pending Connect rethrows this exception instead of succeeding.
            connectionVerfierHandle.TrySetException(new Exception("Connection has been dropped, Another username is already connected"));
            Close();
            ConnectionDroppedByServer?.Invoke(this);

        }
        /// <summary>
        /// Called when another user login with this username, means emergty change place happens
        /// </summary>
        private void OnAnotherUserLogin()
        {
            Close();
            AnotherUserLoginNow?.Invoke();
        }
        private void OnStopCurrentHubConnection()
        {
            // Only drops the link; ClosedRequested stays false, so the keep-alive will reconnect
            // on a later tick if ReconnectAlways is set.
            StopCurrentConnection();
        }
        private void OnClosedByServer()
        {
            Close();
        }
        /// <summary>
        /// This method will register the functions in client side to communicate with server side
        /// </summary>
        void InitHubProxy()
        {


            //Initializes the proxy object to register notification, request, chat message receiver callbacks
            _serverHubProxy = _hubConnection.CreateHubProxy(enabledSecureChannel ? HUB_NAME_SECURE : HUB_NAME);
            //hub proxy is used to register server-publushed methods

            _serverHubProxy.On<string, string>("OnRequestReceived", OnRequestReceived);
            _serverHubProxy.On<string>("OnNotificationReceived", OnNotificationReceived);

            _serverHubProxy.On("OnCanConnect", OnCanConnect);
            _serverHubProxy.On("OnOtherUniqueIDExists", OnOtherUniqueIDExists);
            _serverHubProxy.On("OnConnectionExistInBlackList", OnConnectionExistInBlackList);
            _serverHubProxy.On("OnAnotherUserLogin", OnAnotherUserLogin);


            _serverHubProxy.On<string, string, int>("OnRequestReceivedChunks", OnRequestReceivedChunks);
            _serverHubProxy.On<IntPtr, int, int, int, int>("OnReportProgress", OnReportProgress);
            _serverHubProxy.On<string, IntPtr, string>("OnFillAccumulator", OnFillAccumulator);
            _serverHubProxy.On("OnStopCurrentHubConnection", OnStopCurrentHubConnection);
            _serverHubProxy.On("OnClosedByServer", OnClosedByServer);
        }

        private void HubConnection_Closed()
        {
            // Raised by the library whenever the link ends, including after Stop, so Connected
            // falls back to false and the keep-alive can reconnect.
            Connected = false;
            Closed?.Invoke();
        }
        private void _hubConnection_Reconnecting()
        {
            // Raised by the SignalR client's own reconnect, separate from the keep-alive timer's
            // Reconnect.
            TemporaryDisconnected = true;
            IsReconnecting = true;
            ConnectionLost?.Invoke();
        }
        private void _hubConnection_Reconnected()
        {
            TemporaryDisconnected = false;
            IsReconnecting = false;
        }
        async Task Reconnect()
        {
            try
            {
                IsReconnecting = true;
                Reconnecting?.Invoke();
                //if somehow it establishes, we need to check it in next call
                if (Connected || IsBlockedByServer)
                {
                    return;
                }
                try
                {
                    // The old connection is stopped and the same HubConnection restarted, so the
                    // query string, headers and proxy handlers stay as built in Connect and no
                    // server verification is repeated.
                    _hubConnection?.Stop(TimeSpan.FromSeconds(2));
                }
                catch
                {
                }
                //runs the thread to reconnect
                await _hubConnection.Start();
                // Reached only if Start completes; a failure propagates to the keep-alive handler,
                // which reports it and retries on the next tick.
                Connected = true;
            }
            finally
            {
                // Cleared in finally so a failed attempt does not leave the flag stuck.
                IsReconnecting = false;

            }
        }
        #endregion

    }
}
