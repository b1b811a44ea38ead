using System;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace PrintXP.POSPrinter
{
    /// <summary>
    /// Sends a print job to the port the settings name: COMn (serial, COMn:baud), LPTn, a network
    /// printer (address or host:port, raw port 9100 when none is given), else a printer queue.
    /// </summary>
    internal static class PrinterPort
    {
        const int RawPort = 9100, ConnectTimeout = 5000;

        public static bool IsSerial(string port) => Regex.IsMatch(port, @"^COM\d+(:\d+)?$", RegexOptions.IgnoreCase);
        public static bool IsLpt(string port) => Regex.IsMatch(port, @"^LPT\d+$", RegexOptions.IgnoreCase);

        public static bool TryGetNetwork(string port, out string host, out int tcpPort)
        {
            Match m = Regex.Match(port, @"^([\w.-]+):(\d{1,5})$");
            host = m.Success ? m.Groups[1].Value : port;
            tcpPort = m.Success ? int.Parse(m.Groups[2].Value) : RawPort;
            return (m.Success && !IsSerial(port)) || IPAddress.TryParse(port, out _);
        }

        public static void Send(string port, byte[] data)
        {
            if (string.IsNullOrWhiteSpace(port))
            {
                throw new ArgumentException("No printer port is set.", nameof(port));
            }
            port = port.Trim();
            if (IsSerial(port))
            {
                string[] parts = port.Split(':');
                using (var serial = new SerialPort(parts[0], parts.Length > 1 ? int.Parse(parts[1]) : 9600) { WriteTimeout = ConnectTimeout })
                {
                    serial.Open();
                    serial.Write(data, 0, data.Length);
                }
            }
            else if (IsLpt(port))
            {
                WriteFile(port, data);
            }
            else if (TryGetNetwork(port, out string host, out int tcpPort))
            {
                using (var client = new TcpClient())
                {
                    try
                    {
                        if (!client.ConnectAsync(host, tcpPort).Wait(ConnectTimeout))
                        {
                            throw new TimeoutException($"Printer {port} did not answer.");
                        }
                    }
                    catch (AggregateException ex)
                    {
                        throw ex.InnerException;
                    }
                    using (NetworkStream stream = client.GetStream())
                    {
                        stream.Write(data, 0, data.Length);
                    }
                }
            }
            else
            {
                RawPrinterHelper.SendBytesToPrinter(port, data, "POS");
            }
        }

        /// <summary>Writes the job to a device or spool file, after what it already holds.</summary>
        public static void WriteFile(string path, byte[] data)
        {
            using (var stream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write))
            {
                if (stream.CanSeek)
                {
                    stream.Seek(0, SeekOrigin.End);
                }
                stream.Write(data, 0, data.Length);
            }
        }
    }
}
