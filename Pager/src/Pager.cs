/*
 * Runs paging for a point-of-sale unit, either locally or on another unit over .NET Remoting.
 * Constructing PagerManager publishes it as the static Instance and listens on TCP port 46892.
 * Each incoming call there gets a fresh RemoteReceiver, which forwards to Instance.CallPager.
 * CallPager picks and reuses one transmitter, points its Error and Success callbacks at the
 * caller's message delegate and starts the send, whose outcome usually arrives later through those
 * callbacks. SendPagerRequestToPOS is the client side: on a background thread it asks the unit at
 * a given address to page and reports the flag that comes back.
 */
namespace Pager
{
    using System;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Channels;
    using System.Runtime.Remoting.Channels.Tcp;
    using System.Runtime.Serialization.Formatters;
    using System.Threading;

    /// <summary>
    /// class to handle pager transmitter
    /// </summary>
    [Serializable]
    public class PagerManager
    {
        /// <summary>
        /// Name of name service
        /// </summary>
        private const string REMOTE_NAME = "callpager";

        /// <summary>
        /// Prot of remote connection
        /// </summary>
        private const int REMOTE_PORT = 46892;

        /// <summary>
        /// A Delegate to handle show error messages
        /// </summary>
        private readonly Action<bool, string> AppInvokeShowMessage;

        /// <summary>
        /// A Delegate to handle query
        /// </summary>
        internal SelectQueryDelegate DbInvokeSelectOneValueQuery;

        /// <summary>
        /// A Delegate to handle query
        /// </summary>
        internal SelectQueryDelegate DbInvokeSelectTableQuery;

        /// <summary>
        /// Transmitter instance
        /// </summary>
        private Pager.TransmitterType.TransmitterBase transmitter;

        /// <summary>
        /// tcp channel
        /// </summary>
        private TcpChannel channel;

        /// <summary>
        /// Singleton purpose
        /// </summary>
        internal static PagerManager Instance { get; set; }

        /// <summary>
        /// Initializes a new instance of the PagerManager class.
        /// </summary>
        /// <param name="showMessageDelegate">
        /// delegate to show error messages
        /// </param>
        /// <param name="dbSelectOneValueQueryDelegate">
        /// delegate to handle database select one value query
        /// </param>
        public PagerManager(
            Action<bool, string> showMessageDelegate, SelectQueryDelegate dbSelectOneValueQueryDelegate, SelectQueryDelegate dbInvokeSelectTableQuery)
        {
            // The last manager constructed replaces Instance. RemoteReceiver and TransmitterBase
            // reach the manager only through this property, so a manager must exist before a
            // remote call arrives or a transmitter is created.
            Instance = this;
            this.AppInvokeShowMessage = showMessageDelegate;
            this.DbInvokeSelectOneValueQuery = dbSelectOneValueQueryDelegate;
            this.DbInvokeSelectTableQuery = dbInvokeSelectTableQuery;

            // Listening to remote requests
            try
            {
                var prov = new BinaryServerFormatterSinkProvider();
                prov.TypeFilterLevel = TypeFilterLevel.Low;
                // Only the port is set, so the channel listens on 46892 for incoming calls and can
                // also send outgoing ones.
                System.Collections.IDictionary props = new System.Collections.Hashtable();
                props["port"] = REMOTE_PORT;
                this.channel = new TcpChannel(props, null, prov);
                ChannelServices.RegisterChannel(this.channel, false);
                // SingleCall builds a new RemoteReceiver for every incoming call under the name
                // callpager, so the receiver holds no state and everything shared lives in
                // Instance.
                RemotingConfiguration.RegisterWellKnownServiceType(typeof(RemoteReceiver), REMOTE_NAME, WellKnownObjectMode.SingleCall);
            }
            catch (Exception)
            {
                // A failure here, such as the port being taken or the channel already registered,
                // only reports a message. Local paging still works; the unit just cannot receive
                // remote requests.
                this.AppInvokeShowMessage?.Invoke(false, "Error while initializing remote pager transmitter");
            }
        }

        /// <summary>
        /// Set the transmitter type based on the BassCode
        /// </summary>
        /// <param name="transmitterBASCode">
        /// Bass code of the transmitter
        /// </param>
        private void SetTransmitter(string transmitterBASCode)
        {
            // Only the TE505NA code is recognized. For any other code the field keeps the
            // transmitter it already holds, so the not-recognized message appears only while no
            // transmitter has been created yet.
            if (transmitterBASCode == Pager.TransmitterType.TransmitterTE505NA.BASD_CODE)
            {
                // CreateInstance returns the existing object when it is already a TE505NA, so the
                // serial settings are read from the database once and the port object is reused
                // across pages.
                this.transmitter = Pager.TransmitterType.TransmitterBase.CreateInstance<Pager.TransmitterType.TransmitterTE505NA>(this.transmitter);
            }
        }

        /// <summary>
        /// Send phone number to a pager
        /// </summary>
        /// <param name="number">
        /// page number
        /// </param>
        /// <param name="transmitterBASCode">
        /// transmitter
        /// </param>
        public void CallPager(string number, string transmitterBASCode)
        {
            this.CallPager(number, transmitterBASCode, this.AppInvokeShowMessage);
        }

        /// <summary>
        /// Send phone number to a pager
        /// </summary>
        /// <param name="number">
        /// page number
        /// </param>
        /// <param name="transmitterBASCode">
        /// transmitter
        /// </param>
        /// <param name="messageDelegate">
        /// callback delegate for showing messages
        /// </param>
        internal void CallPager(string number, string transmitterBASCode, Action<bool, string> messageDelegate)
        {
            try
            {
                this.SetTransmitter(transmitterBASCode);
                if (this.transmitter != null)
                {
                    // Error and Success are reassigned on every call, so whichever caller paged
                    // last receives the outcome. That includes the result the transmitter reports
                    // later from its serial data callback on another thread.
                    this.transmitter.Error = (string e) => messageDelegate?.Invoke(false, e);
                    this.transmitter.Success = (string e) => messageDelegate?.Invoke(true, e);
                    this.transmitter.SendToPager(number);
                }
                else
                {
                    messageDelegate?.Invoke(false, "The pager is not recongized");
                }
            }
            catch (Exception e)
            {
                // Exceptions from creating the transmitter also land here, such as a malformed
                // settings string. Activator wraps them in TargetInvocationException, so e.Message
                // is then the wrapper's text.
                messageDelegate?.Invoke(false, "Unknown error while sending to Pager" + Environment.NewLine + e.Message);
            }
        }

        /// <summary>
        /// Remote call
        /// </summary>
        /// <param name="posIP">
        /// remote IP
        /// </param>
        /// <param name="number">
        /// page number
        /// </param>
        /// <param name="transmitterBASCode">
        /// transmitter
        /// </param>
        public void SendPagerRequestToPOS(string posIP, string number, string transmitterBASCode)
        {
            // The remote call can block for about ten seconds while the far side waits for its
            // transmitter. It therefore runs on a background thread and the method returns at
            // once. The message delegate is then invoked on that worker thread, not on the
            // caller's thread.
            new Thread(() =>
            {
                try
                {
                    string url = string.Format("Tcp://{0}:{1}/{2}", posIP, REMOTE_PORT, REMOTE_NAME);
                    // GetObject only builds a proxy, so nothing crosses the network until
                    // CallPager is invoked. An unreachable unit therefore shows up as an exception
                    // on the next line, which the catch reports.
                    RemoteReceiver remote = (RemoteReceiver)Activator.GetObject(typeof(RemoteReceiver), url);
                    if (remote.CallPager(number, transmitterBASCode))
                    {
                        this.AppInvokeShowMessage?.Invoke(true, "Send successfully to Pager : " + number);
                    }
                    else
                    {
                        // False covers both a failure the far side reported and its ten-second
                        // wait running out with no result.
                        this.AppInvokeShowMessage?.Invoke(false, "Cannot send to pager due to error in remote side");
                    }
                }
                catch (Exception e)
                {
                    this.AppInvokeShowMessage?.Invoke(false, e.Message);
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// delegate to handle database query
        /// </summary>
        /// <param name="query">
        /// query statement to be executed
        /// </param>
        /// <returns>
        /// returns query result
        /// </returns>
        public delegate object SelectQueryDelegate(string query);

        /// <summary>
        /// Dispose the pager connection
        /// </summary>
        public void Dispose()
        {
            try
            {
                // Errors are swallowed because this also runs from the finalizer. Dispose never
                // suppresses finalization, so a second unregister can happen after an explicit
                // Dispose.
                if (this.channel != null)
                {
                    ChannelServices.UnregisterChannel(this.channel);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Finialize method
        /// </summary>
        ~PagerManager()
        {
            this.Dispose();
        }
    }
}
namespace Pager
{
    using System;
    using System.Threading;

    /// <summary>
    /// remote method to call pager
    /// </summary>
    [Serializable]
    public class RemoteReceiver : MarshalByRefObject
    {
        /// <summary>
        /// Remote call
        /// </summary>
        /// <param name="number">
        /// page number
        /// </param>
        /// <param name="transmitterBASCode">
        /// transmitter
        /// </param>
        /// <returns>
        /// if call is success
        /// </returns>
        public bool CallPager(string number, string transmitterBASCode)
        {
            // Null means no outcome yet. The callback stores the flag of the message it receives,
            // and the loop below stops once a value is present.
            bool? result = null;
            try
            {
                Action<bool, string> callBack = (bool o, string m) =>
                {
                    result = o;
                };
                var watch = new System.Diagnostics.Stopwatch();
                watch.Start();
                // Make the request in a thread in case of executing form UI, then wait if form is not blocked
                new Thread(() =>
                {
                    PagerManager.Instance.CallPager(number, transmitterBASCode, callBack);
                })
                { IsBackground = true }.Start();
                // Polls every 500 ms for up to 10000 ms, so an outcome is seen up to half a second
                // late. For example, success reported at 1.2 s is noticed on the check at about
                // 1.5 s.
                while (!result.HasValue && watch.ElapsedMilliseconds < 10000)
                {
                    Thread.Sleep(500);
                }

                watch.Stop();
            }
            catch
            {
                // Only failures in this thread's own setup land here. Exceptions inside the paging
                // work are caught by PagerManager.CallPager and arrive as a false message.
                result = false;
            }

            // A timeout leaves result null, and GetValueOrDefault turns that into false.
            return result.GetValueOrDefault();
        }
    }
}
