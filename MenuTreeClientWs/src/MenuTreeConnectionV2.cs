#define ReconnectWorking

using System;
using System.Collections.Generic;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using WebSocket4Net;

namespace MenuTreeClientWs
{
    public class MenuTreeConnectionV2 : IMenuTreeConnection, IDisposable
    {
        private string url;
        private readonly string token;

        public event Action Closed;
        public event Action Disconnected;
        public ISignalReceiver SignalReceiver { get; }
        public event Action Connected;
        public bool IsConnected { get; private set; }
        public bool CloseRequested { get; private set; }
        public byte[] KeepAliveMessage => Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(new MenuTreeMessage() { action = "keepalive" }));
        byte[] _getConnectedUsersMessage => Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(new MenuTreeMessage() { action = "_getConnectedUsers" }));
#if ReconnectWorking
        public bool ReconnectAlways { get; set; } = true;
        private TimeSpan KeepAliveInterval { get; set; } = new TimeSpan(0, 0, 60);
        private int keepAliveFailCounter = 0;

        private int MaxKeepAliveFailCounter { get; } = 1;
#endif

        TaskCompletionSource<List<string>> getConnectedUsersMessageTask = new TaskCompletionSource<List<string>>();
        TaskCompletionSource<bool> waitForConnection = new TaskCompletionSource<bool>();
        TaskCompletionSource<bool> keepAliveResponse = new TaskCompletionSource<bool>();

        ClientWebSocket ws;

        //reconnect timer
        System.Timers.Timer reconnectTimer;

        public MenuTreeConnectionV2(string url, string token, ISignalReceiver signalReceiver = null)
        {
            this.url = url;
            this.token = token;
            this.SignalReceiver = signalReceiver;
        }

        public async Task Open(CancellationToken? cancellationToken = null)
        {
            try
            {
                await Connect(cancellationToken);

#if ReconnectWorking
                InitReconnectTimer();
#endif
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot open the connection to MenuTree: " + ex.Message);
            }
        }

        async Task Connect(CancellationToken? cancellationToken = null)
        {
            waitForConnection = new TaskCompletionSource<bool>();
            ws = new ClientWebSocket();

            await ws.ConnectAsync(new Uri(url + "?token=" + token), cancellationToken ?? CancellationToken.None);

            _ = Task.Factory.StartNew(() => MessageLoop(), TaskCreationOptions.LongRunning);

            Task timeoutTask = Task.Delay(30000);
            if (await Task.WhenAny(new[] { timeoutTask, waitForConnection.Task }) == timeoutTask)
                throw new TimeoutException();

            ZENMETOR.Util.clsUtil.writeinfolog("Menutree connected (v2)");
            IsConnected = true;
            keepAliveFailCounter = 0;

            Connected?.BeginInvoke(null, null);
        }

        private void Wes_Closed(object sender, EventArgs e)
        {
            IsConnected = false;

            Disconnected?.BeginInvoke(null, null);
            ZENMETOR.Util.clsUtil.writeerrlog("MenuTreeConnection Closed" + Environment.NewLine + e?.ToString(), true);
        }

        private void Wes_Error(object sender, SuperSocket.ClientEngine.ErrorEventArgs e)
        {
            ZENMETOR.Util.clsUtil.writeerrlog("Error In MenuTreeConnection" + Environment.NewLine + e.Exception.ToString(), true);
        }

        public async Task<List<string>> GetConnectedUsers()
        {
            getConnectedUsersMessageTask = new TaskCompletionSource<List<string>>();
            await ws.SendAsync(new ArraySegment<byte>(_getConnectedUsersMessage), WebSocketMessageType.Text, true, CancellationToken.None);
            return await getConnectedUsersMessageTask.Task;
        }

        async void MessageLoop()
        {
            var socket = ws;
            var accepted = waitForConnection;
            try
            {
                var messageBuffer = new List<byte>();
                byte[] receiveBuffer = new byte[4096];
                var receiveResult = await socket.ReceiveAsync(new ArraySegment<byte>(receiveBuffer), CancellationToken.None);
                while (receiveResult.CloseStatus == null)
                {
                    messageBuffer.AddRange(new ArraySegment<byte>(receiveBuffer, 0, receiveResult.Count));

                    while (!receiveResult.EndOfMessage)
                    {
                        receiveBuffer = new byte[4096];
                        receiveResult = await socket.ReceiveAsync(new ArraySegment<byte>(receiveBuffer), CancellationToken.None);


                        if (receiveResult.CloseStatus != null)
                            break;

                        messageBuffer.AddRange(new ArraySegment<byte>(receiveBuffer, 0, receiveResult.Count));
                    }

                    if (receiveResult.CloseStatus != null)
                        break;

                    try
                    {
                        OnMessageReceived(messageBuffer.ToArray());
                    }
                    catch
                    {

                    }

                    messageBuffer.Clear();

                    receiveBuffer = new byte[4096];
                    receiveResult = await socket.ReceiveAsync(new ArraySegment<byte>(receiveBuffer), CancellationToken.None);
                }

                await socket.CloseAsync(receiveResult.CloseStatus.Value, receiveResult.CloseStatusDescription, CancellationToken.None);
            }
            catch (Exception ex)
            {
                ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
                accepted.TrySetException(new Exception("Connection Rejected"));
            }

            if (socket == ws && IsConnected)
                Wes_Closed(this, EventArgs.Empty);
        }

        void OnMessageReceived(byte[] receiveBuffer)
        {
            var msg = Newtonsoft.Json.JsonConvert.DeserializeObject<MenuTreeMessage>(Encoding.UTF8.GetString(receiveBuffer));

            if (msg.action == "user_connected")
                try
                {
                    getConnectedUsersMessageTask.TrySetResult(Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(msg.data?.ToString() ?? ""));
                }
                catch (Exception ex)
                {
                    getConnectedUsersMessageTask.TrySetException(ex);
                }
            else if (msg.action == "connection_accepted")
                waitForConnection.TrySetResult(true);
            else if (msg.action == "kp")
                keepAliveResponse.TrySetResult(true);
            else
                SignalReceiver?.OnMessageReceived(msg);
        }

        public void Close()
        {
            try
            {
                CloseRequested = true;
                IsConnected = false;

                Closed?.BeginInvoke(null, null);
                Disconnected?.BeginInvoke(null, null);

                ws?.CloseAsync(WebSocketCloseStatus.Empty, "", CancellationToken.None);

            }
            catch
            {

            }
        }

        public void Dispose()
        {
            try
            {
                reconnectTimer?.Stop();
                reconnectTimer?.Dispose();
            }
            catch { }

            Close();
        }


#if ReconnectWorking
        void InitReconnectTimer()
        {
            try
            {
                if (reconnectTimer == null)
                {
                    reconnectTimer = new System.Timers.Timer();
                    reconnectTimer.Interval = KeepAliveInterval.TotalMilliseconds;
                    reconnectTimer.Elapsed += new System.Timers.ElapsedEventHandler(KeepAliveTimer_Elapsed);
                    reconnectTimer.AutoReset = false;
                    reconnectTimer.Start();
                }
            }
            catch { }
        }

        async void KeepAliveTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                await Task.Run(async () =>
                {
                    if (!IsConnected)
                    {
                        if (!CloseRequested && ReconnectAlways)
                        {
                            await Connect();
                            ZENMETOR.Util.clsUtil.writeerrlog("Close Not Requested And Trying to connect always", true);
                        }
                    }
                    else
                        try
                        {
                            keepAliveResponse = new TaskCompletionSource<bool>();
                            var del = Task.Delay(10000);

                            await Task.Run(() => ws.SendAsync(new ArraySegment<byte>(KeepAliveMessage), WebSocketMessageType.Text, true, CancellationToken.None));

                            List<ArraySegment<byte>> segments = new List<ArraySegment<byte>>();
                            segments.Add(new ArraySegment<byte>(KeepAliveMessage));

                            var resTask = keepAliveResponse.Task;

                            if (await Task.WhenAny(resTask, del) == resTask)
                            {
                                if (resTask.Status != TaskStatus.RanToCompletion)
                                    throw new Exception();
                            }
                            else
                                throw new TimeoutException();
                        }
                        catch
                        {
                            ZENMETOR.Util.clsUtil.writeerrlog("Failed to keep connection alive", true);
                            Disconnected?.BeginInvoke(null, null);

                            if (keepAliveFailCounter >= MaxKeepAliveFailCounter)
                            {
                                Close();
                                CloseRequested = false;

                                await Connect();
                            }
                            else
                                keepAliveFailCounter++;
                        }
                });

            }
            catch (Exception ex)
            {
                ZENMETOR.Util.clsUtil.writeerrlog("Could not connect to MenuTree in timer" + Environment.NewLine + ex.ToString(), true);
                Disconnected?.BeginInvoke(null, null);
            }

            try
            {
                reconnectTimer?.Start();
            }
            catch { }
        }
#endif
    }
}
