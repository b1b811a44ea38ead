/*
 * Contract for a MenuTree client connection: opening and closing it, querying connected users,
 * exposing state flags and the keep-alive payload, and raising events as the connection state
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace MenuTreeClientWs
{
    public interface IMenuTreeConnection : IDisposable
    {
        bool CloseRequested { get; }
        bool IsConnected { get; }
        byte[] KeepAliveMessage { get; }
        bool ReconnectAlways { get; set; }
        ISignalReceiver SignalReceiver { get; }

        event Action Closed;
        event Action Connected;
        event Action Disconnected;

        void Close();
        Task<List<string>> GetConnectedUsers();
        Task Open(CancellationToken? cancellationToken = null);
    }
}
