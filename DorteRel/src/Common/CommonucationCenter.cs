/*
 * Holds the application's communication channels: a SignalR connection, a socket manager, an MQTT
 * server, a notify server, and a listener for network address changes. Init must run first. It
 * checks activation, then starts socket setup and SignalR setup on background tasks and hooks the
 * address-change listener, so callers may see null managers until those tasks finish. The socket
 * and SignalR managers are shared fields that Init, the address-change handler and the getters all
 * read or replace. CommandsReceiver is passed to each manager when it is built, so replacing it
 * affects only managers built afterwards.
 */
using ZENMETOR.Util;
using NorsaBex.Helper;
using RenneRix;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace DorteRel.Common
{
    public class CommonucationCenter
    {
        public event Action NetworkChanged;
        public event Action SignalrConnectionLost;
        private SignalRManager defaultSignalManager;
        /// <summary>
        /// Reports false while no manager exists, such as before Init's background task has created
        /// one or after a creation failure has reset it to null.
        /// </summary>
        public bool IsSignalRConnected => defaultSignalManager?.Connected ?? false;
        public string SignalRUsername { get; set; }
        public ICommandReceiver CommandsReceiver { get; private set; } = new CommandsReceiver();
        public POPsManagementNotifyServer NotifyServer { get; } = new POPsManagementNotifyServer();
        public mqtt_broker.MqttServer MQTTServer { get; } = new mqtt_broker.MqttServer(1884);
        SocketManager mainSocketManager;
        public bool MainSocketCanListen { get; set; }
        public int MainSocketPort { get; set; }


        /// <summary>
        /// InitSocket sets this while it waits for its listener to come up. It is volatile because
        /// that loop runs on a pool thread while OnAddrChangedEvent reads it from another thread,
        /// and that handler skips rebuilding the socket while it is set.
        /// </summary>
        private volatile bool socketTaskRun = false;
        /// <summary>
        /// When false, Init skips SignalR entirely and GetDefaultSignalRManager throws instead of
        /// returning a manager.
        /// </summary>
        public bool InitSignalRFlag { get; set; } = true;

        public CommonucationCenter()
        {
        }
        public CommonucationCenter(string signalRUsername)
        {
            SignalRUsername = signalRUsername;
        }

        /// <summary>
        /// Runs Init on a thread pool thread and returns at the first await; as async void it gives
        /// the caller nothing to await.
        /// </summary>
        public async void InitAsync(bool canListen, int mainSocketPort)
        {
            await Task.Run(() => Init(canListen, mainSocketPort));
        }

        /// <summary>
        /// Start failures are logged rather than rethrown, since an exception escaping an async
        /// void method cannot be caught by the caller.
        /// </summary>
        public async void InitMQTTBroker()
        {
            try
            {
                await MQTTServer.Start();
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
            }
        }

        /// <summary>
        /// Synchronized locks the instance, so overlapping Init calls run one at a time; the
        /// background tasks it starts are outside that lock.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void Init(bool canListen, int mainSocketPort)
        {

            RegInfo reg = ActiviationHelper.GetInfo(true);
            // Both managers are dropped before the activation check, so a failed check leaves the
            // center with neither manager.
            mainSocketManager=null;
            defaultSignalManager=null;
            MainSocketCanListen=canListen;
            MainSocketPort=mainSocketPort;

            if (reg != null && !String.IsNullOrWhiteSpace(reg.Product_Key) && ActiviationHelper.IsFullOrDemoOrBeta())
            {

                // Not awaited: InitSocket can block for seconds in its listen loop, and
                // mainSocketManager stays null until it returns.
                Task.Run(() => mainSocketManager = InitSocket(MainSocketPort,MainSocketCanListen));

                if (InitSignalRFlag)
                    Task.Run(async () => await InitSignalR());



                StartNetworkChangeListener();
            }
        }

        /// <summary>
        /// Each shutdown has its own try, so a failure closing SignalR still lets the socket
        /// listener shut down; errors are discarded.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                defaultSignalManager?.CloseAndWait();
            }
            catch { }
            try
            {
                mainSocketManager?.SutdownListener();
            }
            catch { }
        }

        /// <summary>
        /// Works in two phases. First it obtains a manager, retrying every 60 seconds if creation
        /// throws; then it connects that manager, retrying every 60 seconds until Connect succeeds.
        /// An existing connected manager ends the call early unless forceThrowTheOldManager is set,
        /// in which case it is closed and replaced.
        /// </summary>
        public async Task InitSignalR(bool forceThrowTheOldManager = false)
        {
            DateTime? lastLogTimestamp = null;
            while (true)
            {
                try
                {
                    if (defaultSignalManager != null)
                    {
                        if (forceThrowTheOldManager)
                        {
                            defaultSignalManager.Close();
                        }
                        else
                        {
                            if (defaultSignalManager.Connected)
                                return;
                            else
                                defaultSignalManager.Close();
                        }
                    }

                    defaultSignalManager = await NewSignalRManager(SignalRUsername, CommandsReceiver);
                    // The forwarding handler is attached to every new manager, so
                    // SignalrConnectionLost subscribers keep working after a replacement.
                    defaultSignalManager.ConnectionLost += () => SignalrConnectionLost?.Invoke();
                    if (clsUtil.getPOPsDatValue("POPs", "ENABLE_SIGNALR_LOG") == "1")
                    {
                        defaultSignalManager.ConnectedEvent += () => { clsUtil.writeinfolog("signalr: connected"); };
                        defaultSignalManager.ConnectionLost += () => { clsUtil.writeinfolog("signalr: connection lost. trying to reconnect..."); };
                        defaultSignalManager.Reconnecting += () => { clsUtil.writeinfolog("signalr: reconnecting..."); };
                        defaultSignalManager.Closed += () => { clsUtil.writeinfolog("signalr: closed"); };
                        defaultSignalManager.Error += (ex) => { clsUtil.writeinfolog("SignalR Error:" + ex.ToString()); };
                    }
                }
                catch (Exception ex)
                {
                    // Clearing the field keeps IsSignalRConnected false and makes the next pass
                    // build a fresh manager.
                    defaultSignalManager = null;
                    clsUtil.writeerrlog("[DorteRel]" + ex.ToString(), false);
                    await Task.Delay(60000);
                    continue;
                }
                break;
            }

            while (true)
            {
                try
                {
                    await defaultSignalManager.Connect();
                }
                catch (Exception ex)
                {
                    // Logs at most once per 30 minutes. With a failure every minute from t=0, log
                    // lines appear at t=0 and then at the first failure past t=30, about t=31,
                    // while retries continue silently in between.
                    if (lastLogTimestamp == null || (DateTime.Now - lastLogTimestamp.Value).TotalMinutes > 30)
                    {
                        clsUtil.writeerrlog("[DorteRel]-SignalR Connect Exception: " + ex.Message, false);
                        lastLogTimestamp = DateTime.Now;
                    }
                    await Task.Delay(60000);
                    continue;
                }
                break;
            }
        }

        /// <summary>
        /// Polls REST_Helper every 10 seconds until it yields an endpoint, then builds a manager
        /// from the first element and the integer-parsed second element. A non-numeric second
        /// element throws FormatException; InitSignalR catches it and retries after a minute.
        /// </summary>
        private static async Task<SignalRManager> NewSignalRManager(string userName, ICommandReceiver commandReceiver)
        {
            string[] endpoint = null;
            while ((endpoint = REST_Helper.GetSignalREndPoint()) == null)
                await Task.Delay(TimeSpan.FromSeconds(10));

            var manager = new SignalRManager(endpoint[0], int.Parse(endpoint[1]), "", userName, 30, commandReceiver);
            manager.SetAuthKey(RegistrationHelpers.EncryptDecrypt.Decrypt(clsUtil.getPOPsDatValue("POPs", "SAUTHKEY")));
            manager.ReconnectAlways = true;
            return manager;
        }

        /// <summary>
        /// Returns a manager even when the listen loop failed and was logged, and returns null only
        /// when construction or setting the port throws. The receiver is passed only to listening
        /// managers.
        /// </summary>
        private SocketManager InitSocket(int port,bool canListen)
        {
            try
            {
                SocketManager socketManager = new SocketManager(TimeSpan.FromSeconds(30),canListen? CommandsReceiver : null);
                socketManager.Port = port;
                if (canListen)
                {
                    try
                    {
                        socketTaskRun = true;
                        // Blocks the calling thread, calling StartReceiving once a second until
                        // IsListening turns true, with no retry cap.
                        while (!socketManager.IsListening)
                        {
                            socketManager.StartReceiving();
                            System.Threading.Thread.Sleep(1000);
                        }
                        socketTaskRun = false;

                    }
                    catch (Exception ex)
                    {
                        clsUtil.writeerrlog("[DorteRel]\t" + ex.ToString(), false);
                    }

                }
                return socketManager;

            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("[DorteRel]\t" + ex.ToString(), false);
                return null;
            }
        }

        public SignalRManager GetDefaultSignalRManager()
        {
            if (!InitSignalRFlag)
                throw new Exception("InitSignalRFlag must be true.");
            // May still be null if Init's background task has not yet created the manager.
            return defaultSignalManager;
        }

        /// <summary>
        /// Builds a separate connection under a unique name, GetNewSignalRManager_ followed by a
        /// new GUID. It connects before returning and leaves closing to the caller;
        /// defaultSignalManager is untouched.
        /// </summary>
        public async Task<SignalRManager> GetNewSignalRManager()
        {
            var manager = await NewSignalRManager("GetNewSignalRManager_" + Guid.NewGuid().ToString(), CommandsReceiver);
            await manager.Connect();

            return manager;

        }

        public SocketManager GetSocketManagerForPOPsService()
        {
            // Reuses the main manager only when it already uses port 41255; otherwise every call
            // builds a new non-listening manager, which is null if construction failed.
            if (mainSocketManager?.Port == 41255)
                return mainSocketManager;
            else
                return InitSocket(41255, false);
        }

        public SocketManager GetSocketManagerForPOPsRestaurant()
        {
            if (mainSocketManager?.Port == POPsRestaurant_PORT)
                return mainSocketManager;
            else
                return InitSocket(POPsRestaurant_PORT, false);
        }

        public void SetCommandReceiver(ICommandReceiver receiver)
        {
            CommandsReceiver = receiver;
        }

        /// <summary>
        /// Public, static and mutable, so one assignment changes the port for all instances on
        /// later calls.
        /// </summary>
        public static int POPsRestaurant_PORT = 29121;

        private Iphlpapi.CNotifyAddrChange m_oNotifyAddrChange;
        /// <summary>
        /// The first call creates the notifier and subscribes once; later calls from repeated Init
        /// only call Start, so the handler is never attached twice.
        /// </summary>
        private void StartNetworkChangeListener()
        {
            if (m_oNotifyAddrChange == null)
            {
                m_oNotifyAddrChange = new Iphlpapi.CNotifyAddrChange();
                m_oNotifyAddrChange.AddrChangedEvent += OnAddrChangedEvent;
            }
            else
            {
                m_oNotifyAddrChange.Start();
            }
        }

        /// <summary>
        /// Raises NetworkChanged, then rebuilds the main socket with the stored port and listen
        /// setting unless InitSocket is mid-loop. The rebuild runs synchronously on this callback
        /// and can block it until listening succeeds. Exceptions, including subscribers', are
        /// swallowed.
        /// </summary>
        private void OnAddrChangedEvent(Object sender, EventArgs e)
        {
            try
            {
                NetworkChanged?.Invoke();
                if (!socketTaskRun)
                {
                    mainSocketManager?.SutdownListener();
                    mainSocketManager = InitSocket(MainSocketPort, MainSocketCanListen);
                }
            }
            catch { };

        }
    }
}
