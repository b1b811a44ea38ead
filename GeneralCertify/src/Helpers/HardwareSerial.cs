using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Text;

namespace GeneralCertify.Helpers
{
    /// <summary>
    /// The device number that binds a licence to one machine: a hash of the processor, board, BIOS,
    /// network card and disk identifiers read through WMI. When none can be read the number is
    /// empty, which the licence check treats as a failure.
    /// </summary>
    public static class HardwareSerial
    {
        public class Device
        {
            public string DeviceNumber { get; set; }
            public string CpuID { get; set; }
            public string BaseID { get; set; }
            public string BiosID { get; set; }
            public string MacID { get; set; }
            public string HardiskID { get; set; }
        }

        public static string GenerateHardwareSerial()
        {
            return GetDeviceInfo().DeviceNumber;
        }

        public static Device GetDeviceInfo()
        {
            var device = new Device
            {
                CpuID = ReadWmi("Win32_Processor", "ProcessorId", null),
                BaseID = ReadWmi("Win32_BaseBoard", "SerialNumber", null),
                BiosID = ReadWmi("Win32_BIOS", "SerialNumber", null),
                MacID = ReadWmi("Win32_NetworkAdapterConfiguration", "MACAddress", "IPEnabled = TRUE"),
                HardiskID = ReadWmi("Win32_DiskDrive", "SerialNumber", null)
            };
            string all = device.CpuID + device.BaseID + device.BiosID + device.MacID + device.HardiskID;
            device.DeviceNumber = all.Length == 0 ? "" : ToDeviceNumber(all);
            return device;
        }

        /// <summary>The MD5 of the identifiers as upper-case hex in four dash-separated groups of eight.</summary>
        private static string ToDeviceNumber(string identifiers)
        {
            using (MD5 md5 = MD5.Create())
            {
                string hex = string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(identifiers)).Select(b => b.ToString("X2")));
                return string.Join("-", Enumerable.Range(0, 4).Select(i => hex.Substring(i * 8, 8)));
            }
        }

        /// <summary>The first non-empty value of the property, trimmed; "" when WMI is missing or has none.</summary>
        private static string ReadWmi(string wmiClass, string property, string condition)
        {
            try
            {
                string query = "SELECT " + property + " FROM " + wmiClass + (condition == null ? "" : " WHERE " + condition);
                using (var searcher = new ManagementObjectSearcher(query))
                {
                    foreach (ManagementBaseObject obj in searcher.Get())
                    {
                        string value = obj[property]?.ToString().Trim();
                        if (!string.IsNullOrEmpty(value))
                            return value;
                    }
                }
            }
            catch
            {
            }
            return "";
        }
    }
}
