namespace RenneRix
{
    using RenneRix.Models;
    using System;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;
    using System.Threading.Tasks;
    using System.IO;
    using Newtonsoft.Json;
    using System.Text;
    using System.Collections.Generic;
    using System.Timers;

    public class SocketManager : ManagerBase
    {
        private const int ReceiveChunkSize = 81920;
        private static ManualResetEvent allDone = new ManualResetEvent(false);
        private Socket listener;
        private TimeSpan timeout;
        private Task waitForConnectionTask;
        public bool IsListening { get; set; }
        public int Port { get; set; } = 41255;

        public SocketManager(TimeSpan defaultTimeout, ICommandReceiver commandReceiver = null) : base(commandReceiver)
        {
            this.timeout = defaultTimeout;
        }

        public void StartReceiving()
        {
            if (waitForConnectionTask == null || waitForConnectionTask.Status != TaskStatus.Running)
            {
                waitForConnectionTask = new Task(WaitForConnections);
                waitForConnectionTask.Start();
            }
        }
        public Task<Response> SendAndWaitForResponse(IPAddress target, Request request, int? timeoutInSecond = null, CancellationTokenSource cancellationTokenSource = null)
        {
            return this.SendAndWaitForResponse(new IPEndPoint(target, this.Port), request, timeoutInSecond, cancellationTokenSource);
        }

        public async Task<Response> SendAndWaitForResponse(IPEndPoint target, Request request, int? timeoutInSecond = null, CancellationTokenSource cancellationTokenSource = null)
        {
            Socket client = null;
            try
            {
                client = new Socket(SocketType.Stream, ProtocolType.Tcp);
                int totalReceived = 0;
                var bufferSize = new byte[4];
                byte[] bufferData = null;
                var cancellationTimer = new System.Timers.Timer(1000) { AutoReset = false };
                cancellationTimer.Elapsed += (s, a) =>
                {
                    if (cancellationTokenSource != null && cancellationTokenSource.IsCancellationRequested)
                    {
                        SutdownSocket(client);
                        cancellationTimer.Stop();
                        return;
                    }

                    cancellationTimer.Start();
                };
                cancellationTimer.Start();

                if (timeoutInSecond != null)
                {
                    client.SendTimeout = client.ReceiveTimeout = (int)(TimeSpan.FromSeconds((int)timeoutInSecond)).TotalMilliseconds;
                }
                else
                {
                    client.SendTimeout = client.ReceiveTimeout = (int)this.timeout.TotalMilliseconds;
                }
                await Task.Run(() =>
                {
                    client.Connect(target);
                    // Encode the data string into a byte array.
                    byte[] sizeInByte = BitConverter.GetBytes(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(request)).Length);
                    byte[] databyte = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(request));
                    // Send the data through the socket.
                    client.Send(sizeInByte);
                    client.Send(databyte);

                    // Receive the response from the remote device.    
                    totalReceived = 0;
                    WaitUntilFullDataBack(client, ref totalReceived, ref bufferSize);
                    totalReceived = 0;
                    int responseSize = BitConverter.ToInt32(bufferSize, 0);
                    bufferData = new byte[Math.Min(responseSize, ReceiveChunkSize)];
                    WaitUntilFullDataBack(client, ref totalReceived, ref bufferData, responseSize);
                    // send complete signal
                    client.Send(new byte[] { 1 });
                });
                cancellationTimer.Stop();
                cancellationTimer.Dispose();
                Task.Run(() => this.SutdownSocket(client));
                return JsonConvert.DeserializeObject<Response>(Encoding.UTF8.GetString(bufferData));
            }
            catch (SocketException ex) when (ex.SocketErrorCode == SocketError.Shutdown || ex.SocketErrorCode == SocketError.Interrupted)
            {
                Task.Run(async () =>
                {
                    await Task.Delay(5000);
                    try
                    {
                        client?.Close();
                    }
                    catch { }
                });
                throw new OperationCanceledException();
            }
            catch (Exception ex)
            {
                Task.Run(async () =>
                {
                    await Task.Delay(5000);
                    try
                    {
                        client?.Close();
                    }
                    catch { }
                });
                throw ex;
            }
        }
        public void SutdownListener()
        {
            try
            {
                this.listener?.Shutdown(SocketShutdown.Both);
            }
            catch { }
            try
            {
                this.listener?.Disconnect(false);
            }
            catch { }
            try
            {
                this.listener?.Close();
            }
            catch { }
            try
            {
                listener?.Dispose();
            }
            catch { }
            IsListening = false;
            allDone.Set();
        }
        private void WaitForConnections()
        {
            try
            {
                // Establish the local endpoint for the socket.  
                // Create a TCP/IP socket.  
                listener = new Socket(SocketType.Stream, ProtocolType.Tcp);
                listener.Bind(new IPEndPoint(IPAddress.Any, Port));
                listener.Listen(0);
                IsListening = true;
                while (true)
                {
                    if (IsListening == false)
                        break;
                    // Set the event to nonsignaled state.  
                    allDone.Reset();

                    // Start an asynchronous socket to listen for connections.  
                    Console.WriteLine("Waiting for a connection...");
                    listener.BeginAccept(new AsyncCallback(AcceptCallback), listener);

                    // Wait until a connection is made before continuing.  
                    allDone.WaitOne();
                }
            }
            catch (Exception)
            {
                IsListening = false;
            }
        }

        private void AcceptCallback(IAsyncResult ar)
        {
            try
            {

                // Signal the main thread to continue.  
                allDone.Set();

                // Get the socket that handles the client request.  
                var listener = (Socket)ar.AsyncState;
                Socket handler = listener.EndAccept(ar);

                // Create the state object.  
                var state = new StateObject();
                state.workSocket = handler;
                handler.BeginReceive(state.sizeBuffer, 0, state.sizeBuffer.Length, SocketFlags.None, new AsyncCallback(ReadSizeCallback), state);
            }
            catch { }
        }
        private void ReadSizeCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the state object and the handler socket  
                // from the asynchronous state object.  
                var state = (StateObject)ar.AsyncState;
                var handler = state.workSocket;

                // Read data from the client socket.
                state.receivedSizeLength += handler.EndReceive(ar);
                if (state.receivedSizeLength > 0)
                {
                    WaitUntilFullDataBack(handler, ref state.receivedSizeLength, ref state.sizeBuffer);
                }

                if (state.receivedSizeLength < state.sizeBuffer.Length)
                {
                    // Not all data received. Close the connection.  
                    SutdownSocket(handler);
                }
                else
                {
                    state.expectedDataLength = BitConverter.ToInt32(state.sizeBuffer, 0);
                    state.dataBuffer = new byte[Math.Min(state.expectedDataLength, ReceiveChunkSize)];
                    handler.BeginReceive(state.dataBuffer, 0, state.dataBuffer.Length, SocketFlags.None, new AsyncCallback(ReadDataCallback), state);
                }
            }
            catch { }
        }
        private void ReadDataCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the state object and the handler socket  
                // from the asynchronous state object.  
                var state = (StateObject)ar.AsyncState;
                var handler = state.workSocket;

                // Read data from the client socket.
                state.receivedDataLength += handler.EndReceive(ar);
                if (state.receivedDataLength > 0)
                {
                    WaitUntilFullDataBack(handler, ref state.receivedDataLength, ref state.dataBuffer, state.expectedDataLength);
                }

                if (state.receivedDataLength < state.expectedDataLength)
                {
                    // Not all data received. Close the connection.  
                    SutdownSocket(handler);
                }
                else
                {

                    //try convert
                    var request = JsonConvert.DeserializeObject<Request>(Encoding.UTF8.GetString(state.dataBuffer));
                    Response result = ExecuteCommand(request, SenderType.Socket, (handler.RemoteEndPoint as IPEndPoint)?.Address.ToString());
                    this.SendResponse(handler, result);
                }
            }
            catch { }
        }
        private void SendResponse(Socket handler, object data)
        {
            try
            {
                /* Create the envelop for response */

                List<byte> response = new List<byte>();
                byte[] datab = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(data));
                response.AddRange(BitConverter.GetBytes(datab.Length));
                response.AddRange(datab);

                // Begin sending the data to the remote device.  
                handler.BeginSend(response.ToArray(), 0, response.Count, SocketFlags.None, new AsyncCallback(SendCallback), handler);
            }
            catch { }
        }
        private void SendCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the socket from the state object.  
                var handler = (Socket)ar.AsyncState;

                // Complete sending the data to the remote device.  
                handler.EndSend(ar);
                byte[] answer = new byte[1];
                handler.Receive(answer);

                SutdownSocket(handler);
            }
            catch { }
        }
        private void SutdownSocket(Socket handler)
        {
            try
            {
                handler?.Shutdown(SocketShutdown.Both);
            }
            catch { }
            try
            {
                handler?.Close();
            }
            catch { }
        }
        private class StateObject
        {
            public byte[] sizeBuffer = new byte[4];
            public byte[] dataBuffer = null;
            public int receivedSizeLength = 0;
            public int receivedDataLength = 0;
            public int expectedDataLength = 0;
            public Socket workSocket = null;
        }

        private void WaitUntilFullDataBack(Socket sock, ref int totalReceived, ref byte[] buffer, int dataSize)
        {
            while (true)
            {
                WaitUntilFullDataBack(sock, ref totalReceived, ref buffer);
                if (totalReceived < buffer.Length || buffer.Length >= dataSize)
                    break;
                Array.Resize(ref buffer, (int)Math.Min(dataSize, (long)buffer.Length * 2));
            }
        }

        private void WaitUntilFullDataBack(Socket sock, ref int totalReceived, ref byte[] buffer)
        {
            try
            {
                while (totalReceived < buffer.Length)
                {
                    Thread.Sleep(100);
                    int bytesRec = sock.Receive(buffer, totalReceived, buffer.Length - totalReceived, SocketFlags.None);
                    if (bytesRec == 0)
                        break;
                    totalReceived += bytesRec;
                }
            }
            catch (SocketException ex) when (ex.SocketErrorCode == SocketError.TimedOut)
            {
                throw new TimeoutException();
            }
        }
    }
}
