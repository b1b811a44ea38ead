using System.IO.Ports;

namespace PRINTHILL
{
    public static class clsPOSScale
    {
        /// <summary>
        /// The serial port of the scale model, not yet opened: Avery Berkel models (AB...) talk
        /// 9600 baud 7E1, the others 9600 8N1. A port written COMn:baud sets the baud rate.
        /// </summary>
        public static SerialPort GetSerialPortSetting(string port, string model)
        {
            string[] parts = (port ?? "").Trim().Split(':');
            bool avery = (model ?? "").StartsWith("AB");
            return new SerialPort(parts[0], parts.Length > 1 ? int.Parse(parts[1]) : 9600,
                avery ? Parity.Even : Parity.None, avery ? 7 : 8, StopBits.One) { ReadTimeout = 1000, WriteTimeout = 1000 };
        }
    }
}
