// Stand-in for the commercial ZylSoft.Serial component (not served): a serial port that hands on to
// System.IO.Ports.SerialPort and raises Received from a reading thread for each chunk read.
using System;
using System.IO;
using System.Threading;

namespace ZylSoft.Serial
{
    public enum SerialCommPort { Custom }

    public enum SerialBaudRate { br115200 = 115200 }

    public enum SerialParityBits { pbNone }

    /// <summary>sbNone is sent as one stop bit, the least a serial line can send.</summary>
    public enum SerialStopBits { sbNone }

    public enum SerialDataWidth { dw8Bits = 8 }

    public class DataEventArgs : EventArgs
    {
        public DataEventArgs(byte[] buffer)
        {
            Buffer = buffer;
        }

        public byte[] Buffer { get; }
    }

    public class LineStatusEventArgs : EventArgs
    {
        public LineStatusEventArgs(int lineStatus)
        {
            LineStatus = lineStatus;
        }

        /// <summary>CTS 0x10, DSR 0x20, CD 0x80; 0 when no line is up.</summary>
        public int LineStatus { get; }
    }

    public class SerialPort : IDisposable
    {
        private System.IO.Ports.SerialPort port;
        private Stream io;

        public event EventHandler<DataEventArgs> Sent;
        public event EventHandler<DataEventArgs> Received;
        public event EventHandler<LineStatusEventArgs> LineStatusChanged;

        public SerialCommPort Port { get; set; }
        public string CustomPortName { get; set; }
        public SerialBaudRate BaudRate { get; set; } = SerialBaudRate.br115200;
        public SerialParityBits ParityBits { get; set; }
        public SerialStopBits StopBits { get; set; }
        public SerialDataWidth DataWidth { get; set; } = SerialDataWidth.dw8Bits;

        /// <summary>True when the port exists and can be opened now.</summary>
        public static bool IsCommPortAvailable(string portName)
        {
            if (string.IsNullOrEmpty(portName))
                return false;
            try
            {
                var probe = new SerialPort { CustomPortName = portName };
                probe.OpenStream();
                probe.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void Open()
        {
            OpenStream();
            var reading = io;
            new Thread(() => ReadLoop(reading)) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Opens the port through System.IO.Ports. Mono's System.IO.Ports refuses a device without
        /// modem lines, such as a pseudo-terminal bridged to a terminal; such a device is opened as
        /// a plain file, its line settings left as they are.
        /// </summary>
        private void OpenStream()
        {
            var opened = new System.IO.Ports.SerialPort(CustomPortName, (int)BaudRate, System.IO.Ports.Parity.None, (int)DataWidth, System.IO.Ports.StopBits.One);
            try
            {
                opened.Open();
            }
            catch (IOException) when (CustomPortName.StartsWith("/") && File.Exists(CustomPortName))
            {
                io = new FileStream(CustomPortName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                return;
            }
            opened.PinChanged += (s, e) => LineStatusChanged?.Invoke(this, new LineStatusEventArgs(
                (opened.CtsHolding ? 0x10 : 0) | (opened.DsrHolding ? 0x20 : 0) | (opened.CDHolding ? 0x80 : 0)));
            port = opened;
            io = opened.BaseStream;
        }

        public bool IsConnected() => io != null;

        public void Close()
        {
            var closing = io;
            io = null;
            try
            {
                if (port != null)
                    port.Close();
                else
                    closing?.Dispose();
            }
            finally
            {
                port = null;
            }
        }

        public void SendByte(byte value) => SendByteArray(new[] { value });

        public void SendByteArray(byte[] data)
        {
            if (!IsConnected())
                throw new InvalidOperationException("The port is not open.");
            io.Write(data, 0, data.Length);
            io.Flush();
            Sent?.Invoke(this, new DataEventArgs(data));
        }

        public void ClearInputBuffer()
        {
            if (port != null && port.IsOpen)
                port.DiscardInBuffer();
        }

        public void ClearOutputBuffer()
        {
            if (port != null && port.IsOpen)
                port.DiscardOutBuffer();
        }

        public void Dispose() => Close();

        private void ReadLoop(Stream reading)
        {
            var buffer = new byte[4096];
            try
            {
                while (io == reading)
                {
                    int count = reading.Read(buffer, 0, buffer.Length);
                    if (count == 0)
                        break;
                    var chunk = new byte[count];
                    Array.Copy(buffer, chunk, count);
                    Received?.Invoke(this, new DataEventArgs(chunk));
                }
            }
            catch
            {
                // The port was closed or removed.
            }
        }
    }
}
