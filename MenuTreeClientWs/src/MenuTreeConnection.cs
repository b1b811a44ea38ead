/*
 * Keeps a WebSocket4Net connection to a MenuTree server open, passing a token in the query string
 * and exchanging JSON-serialized MenuTreeMessage objects. Connect opens a fresh socket and waits
 * up to 30 seconds for a "connection_accepted" reply. Open does this once and then starts a
 * one-shot timer that re-arms itself after each tick. Each tick either reconnects a dropped
 * connection or sends a keep-alive and waits 10 seconds for a "kp" reply, reconnecting after
 * repeated failures. Incoming messages either complete the pending TaskCompletionSource for their
 * action or go to the signal receiver, and Close sets CloseRequested, which stops the timer from
 * reconnecting.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using WebSocket4Net;

namespace MenuTreeClientWs
{
    public class MenuTreeConnection : IMenuTreeConnection
    {
        private string url;
        private readonly string token;

        public bool CloseRequested
        {
            get; private set;
        }
        public bool IsConnected
        {
            get; private set;
        }

        /// <summary>
        /// When true, a timer tick that finds the connection down reconnects, unless Close has set
        /// CloseRequested.
        /// </summary>
        public bool ReconnectAlways { get; set; } = true;

        public ISignalReceiver SignalReceiver { get; }
        public event Action Closed;
        public event Action Disconnected;
        public event Action Connected;

        /// <summary>
        /// With the maximum of 1, the first failed keep-alive only raises this to 1 and the second
        /// forces a reconnect; nothing resets it, so after that every failure reconnects.
        /// </summary>
        private int keepAliveFailCounter = 0;

        private System.Net.WebSockets.ClientWebSocket ws;
        private WebSocket4Net.WebSocket wes;

        private System.Timers.Timer reconnectTimer;

        private TimeSpan KeepAliveInterval { get; set; } = new TimeSpan(0, 0, 60);
        private int MaxKeepAliveFailCounter { get; } = 1;
        /// <summary>
        /// Built anew on each access; only the action is set, so the other fields are serialized
        /// with their default values.
        /// </summary>
        public byte[] KeepAliveMessage => Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new MenuTreeMessage()
        {
            action = "keepalive"
        }));
        private byte[] _getConnectedUsersMessage => Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new MenuTreeMessage()
        {
            action = "_getConnectedUsers"
        }));


        /// <summary>
        /// Completed by the next "user_connected" message; GetConnectedUsers replaces it on every
        /// call.
        /// </summary>
        private TaskCompletionSource<List<string>> getConnectedUsersMessageTask = new TaskCompletionSource<List<string>>();
        /// <summary>
        /// Completed only by a "connection_accepted" message and recreated by each Connect call,
        /// so every Connect waits for its own acceptance.
        /// </summary>
        private TaskCompletionSource<bool> waitForConnection = new TaskCompletionSource<bool>();
        /// <summary>
        /// Completed by a "kp" message; each keep-alive tick replaces it before sending.
        /// </summary>
        private TaskCompletionSource<bool> keepAliveResponse = new TaskCompletionSource<bool>();

        public MenuTreeConnection(string url, string token,  ISignalReceiver signalReceiver = null)
        {
            this.url = url;
            this.token = token;
            this.SignalReceiver = signalReceiver;
        }

        public async Task Open(CancellationToken? cancellationToken = null)
        {
            try
            {
                // The timer starts only after the first successful Connect; if Connect throws, no
                // timer exists and nothing reconnects later.
                await Connect(cancellationToken);
                InitReconnectTimer();
            }
            catch (Exception x)
            {
                // Only the inner message text is kept; the caught exception, such as a
                // TimeoutException, is not attached as the inner exception.
                throw new Exception("Cannot open the connection to MenuTree: " + x.Message);
            }
        }

        private async Task Connect(CancellationToken? cancellationToken = default)
        {
            // Recreated so that a completion left over from an earlier Connect does not end this
            // wait at once.
            waitForConnection = new TaskCompletionSource<bool>();
            wes = new WebSocket4Net.WebSocket(url + "?token=" + token);
            wes.ReceiveBufferSize = 4096;
            // Handlers are attached before Open, and every Connect creates a new
            // socket, so nothing is unsubscribed from the old one.
            wes.MessageReceived += Wes_MessageReceived;
            wes.Error += Wes_Error;
            wes.Closed += Wes_Closed;
            wes.Open();

            // If no "connection_accepted" arrives within 30 seconds, a TimeoutException is thrown
            // and IsConnected stays false.
            var timeoutTask = Task.Delay(30000);

            if (await Task.WhenAny(timeoutTask, waitForConnection.Task) == timeoutTask)
            {
                throw new TimeoutException();
            }
            ZENMETOR.Util.clsUtil.writeinfolog("Menutree connected (v1)");
            IsConnected = true;
            // BeginInvoke runs the handlers on a thread-pool thread, so Connect does not wait for
            // them.
            Connected?.BeginInvoke(null, null);
        }

        private void Wes_Closed(object sender, EventArgs e)
        {
            // Close events from sockets replaced by a later Connect are ignored, so they cannot
            // mark the current connection as down.
            if (sender != wes)
            {
                return;
            }
            // With IsConnected false, the next timer tick attempts a reconnect instead of a
            // keep-alive.
            IsConnected = false;
            Disconnected?.BeginInvoke(null, null);
            ZENMETOR.Util.clsUtil.writeerrlog("MenuTreeConnection Closed" + Environment.NewLine + e, true);
        }

        private void Wes_Error(object sender, SuperSocket.ClientEngine.ErrorEventArgs e)
        {
            ZENMETOR.Util.clsUtil.writeerrlog("Error In MenuTreeConnection" + Environment.NewLine + e.Exception.ToString(), true);
        }

        private void Wes_MessageReceived(object sender, MessageReceivedEventArgs e)
        {
            try
            {
                var menuTreeMessage = JsonConvert.DeserializeObject<MenuTreeMessage>(e.Message);

                if (menuTreeMessage.action == "user_connected")
                {
                    try
                    {
                        // The payload is turned back into a string and parsed as a list of names;
                        // a parse failure faults the waiting GetConnectedUsers task instead of
                        // reaching the outer catch.
                        getConnectedUsersMessageTask.TrySetResult(JsonConvert.DeserializeObject<List<string>>(menuTreeMessage.data?.ToString() ?? ""));
                    }
                    catch (Exception x)
                    {
                        getConnectedUsersMessageTask.TrySetException(x);
                    }

                }
                else if (menuTreeMessage.action == "connection_accepted")
                {
                    waitForConnection.TrySetResult(true);
                }
                else if (menuTreeMessage.action == "kp")
                {
                    keepAliveResponse.TrySetResult(true);
                }
                else
                {
                    // Every other action, unknown ones included, goes to the receiver; with no
                    // receiver the message is dropped.
                    SignalReceiver?.OnMessageReceived(menuTreeMessage);
                }
            }
            catch (Exception x)
            {
                // Invalid JSON and exceptions thrown by the signal receiver end up here and are
                // logged instead of propagating out of the handler.
                ZENMETOR.Util.clsUtil.writeerrlog("Error while receiving data from MenuTree" + Environment.NewLine + x.ToString(), false);
            }
        }

        public async Task<List<string>> GetConnectedUsers()
        {
            getConnectedUsersMessageTask = new TaskCompletionSource<List<string>>();
            // No timeout applies: the returned task waits until a "user_connected" reply arrives,
            // and a later call replaces the completion source, so a reply completes only the
            // latest caller.
            wes.Send(new List<ArraySegment<byte>> { new ArraySegment<byte>(_getConnectedUsersMessage) });
            return await getConnectedUsersMessageTask.Task;
        }

        public void Close()
        {
            try
            {
                // CloseRequested keeps later timer ticks from reconnecting; the flags and events
                // are handled before the socket is closed.
                CloseRequested = true;
                IsConnected = false;
                Closed?.BeginInvoke(null, null);
                Disconnected?.BeginInvoke(null, null);
                ws?.CloseAsync(WebSocketCloseStatus.Empty, "", CancellationToken.None);
                wes?.Close();
                wes?.Dispose();
            }
            catch { }
        }

        public void Dispose()
        {
            try
            {
                // The timer is stopped before Close so that no new tick starts and reconnects
                // after disposal.
                reconnectTimer?.Stop();
                reconnectTimer?.Dispose();
            }
            catch { }

            Close();
        }
        private void InitReconnectTimer()
        {
            try
            {
                // Guards against creating a second timer if Open is called again.
                if (reconnectTimer == null)
                {
                    reconnectTimer = new System.Timers.Timer();
                    reconnectTimer.Interval = KeepAliveInterval.TotalMilliseconds;
                    reconnectTimer.Elapsed += KeepAliveTimer_Elapsed;
                    // One-shot: the Elapsed handler restarts it in its finally block, so ticks
                    // never overlap and the 60-second interval counts from the end of each tick.
                    reconnectTimer.AutoReset = false;
                    reconnectTimer.Start();
                }
            }
            catch { }
        }
        private async void KeepAliveTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {

                if (!IsConnected)
                {
                    // A failed reconnect throws to the outer catch, and the finally block still
                    // re-arms the timer, so retries repeat every interval.
                    if (!CloseRequested && ReconnectAlways)
                    {
                        await Connect();
                        ZENMETOR.Util.clsUtil.writeerrlog("Close Not Requested And Trying to connect always",true);
                    }
                    return;
                }

                bool keepAliveFailed = false;

                try
                {
                    // Replaced before sending, so a late "kp" for a previous tick completes the
                    // old source and cannot count for this one.
                    keepAliveResponse = new TaskCompletionSource<bool>();
                    var timeoutTask = Task.Delay(10000);
                    var segments = new List<ArraySegment<byte>> { new ArraySegment<byte>(KeepAliveMessage) };
                    // The send runs on the thread pool, so a blocking send cannot hold up the
                    // 10-second timeout.
                    _ = Task.Run(() => wes.Send(segments));
                    var task = keepAliveResponse.Task;
                    var timedOutTaskResult = await Task.WhenAny(task, timeoutTask);

                    if (timedOutTaskResult == task)
                    {
                        if (task.Status != TaskStatus.RanToCompletion)
                        {
                            throw new Exception();
                        }
                    }
                    else
                    {
                        throw new TimeoutException();
                    }
                }
                catch
                {
                    keepAliveFailed = true;
                }

                if (keepAliveFailed)
                {
                    ZENMETOR.Util.clsUtil.writeerrlog("Failed to keep connection alive",true);
                    // Raised on every failure, even though the socket may stay open and
                    // IsConnected stays true.
                    Disconnected?.BeginInvoke(null, null);

                    // Close disposes the current socket and Connect opens a new one; if Connect
                    // times out, the outer catch logs it, and because IsConnected is false the
                    // next tick retries.
                    if (keepAliveFailCounter >= MaxKeepAliveFailCounter)
                    {
                        try
                        {
                            // Close sets CloseRequested, so it is cleared before the reconnect
                            // below to let the timer handle later drops.
                            Close();
                        }
                        catch(Exception x)
                        {
                            ZENMETOR.Util.clsUtil.writeerrlog("Could not close connection to MenuTree" + Environment.NewLine + x.ToString(), true);
                        }
                        CloseRequested = false;
                        await Connect();
                    }
                    else
                    {
                        keepAliveFailCounter++;
                    }
                }
            }
            catch (Exception x)
            {
                ZENMETOR.Util.clsUtil.writeerrlog("Could not connect to MenuTree in timer" + Environment.NewLine + x.ToString(), true);
                Disconnected?.BeginInvoke(null, null);
            }
            finally
            {
                try
                {
                    // Re-arms the one-shot timer after every tick, whatever its outcome; after
                    // Dispose, any exception here is swallowed.
                    reconnectTimer?.Start();
                }
                catch { }
            }
        }
    }
}
