using System;
using Microsoft.Win32;

namespace IXVOTEC.IXVOTEC
{
    /// <summary>
    /// The driver's settings, kept in the registry under HKEY_CURRENT_USER\Software\IXVOTEC\ePOS.
    /// </summary>
    public static class RegistryHandler
    {
        private const string KEY = @"Software\IXVOTEC\ePOS";

        public struct SystemSettings
        {
            public string comPortName;
            public int txnTimeout;
            public int ackTimeout;
            public int settlementTimeout;
            public string tracePath;
            public bool enableTraceLog;
            public bool enablebluetooth;
            public string bluetoothDeviceName;
            public string responseFormat;
            public bool turnOffMirrorMode;
        }

        /// <summary>
        /// Used until settings are read or saved: no port, 5 s for the ACK, 120 s for a transaction,
        /// 300 s for a settlement, plain-text results, no trace log.
        /// </summary>
        public static SystemSettings dllSettings = new SystemSettings
        {
            ackTimeout = 5,
            txnTimeout = 120,
            settlementTimeout = 300,
            responseFormat = "DATA"
        };

        /// <summary>
        /// Loads dllSettings from the registry; false when the key is missing, leaving the values
        /// as they are.
        /// </summary>
        public static bool readRegistryValues()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(KEY))
            {
                if (key == null)
                    return false;

                dllSettings = new SystemSettings
                {
                    comPortName = (string)key.GetValue("ComPort"),
                    ackTimeout = Convert.ToInt32(key.GetValue("ACKTimeout", dllSettings.ackTimeout)),
                    txnTimeout = Convert.ToInt32(key.GetValue("TxnTimeout", dllSettings.txnTimeout)),
                    settlementTimeout = Convert.ToInt32(key.GetValue("SettleTimeout", dllSettings.settlementTimeout)),
                    tracePath = (string)key.GetValue("DataLogPath"),
                    enableTraceLog = Convert.ToBoolean(key.GetValue("LogCaptureFlag", false)),
                    enablebluetooth = Convert.ToBoolean(key.GetValue("EnableBluetooth", false)),
                    bluetoothDeviceName = (string)key.GetValue("BluetoothDevice"),
                    responseFormat = (string)key.GetValue("OutputFormat", "DATA"),
                    turnOffMirrorMode = Convert.ToBoolean(key.GetValue("TurnOffMirrorMode", false))
                };
                return true;
            }
        }

        /// <summary>
        /// Writes the settings to the registry and makes them the ones in use.
        /// </summary>
        public static bool saveRegistryValues(SystemSettings settings)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(KEY))
            {
                key.SetValue("ComPort", settings.comPortName ?? string.Empty);
                key.SetValue("ACKTimeout", settings.ackTimeout);
                key.SetValue("TxnTimeout", settings.txnTimeout);
                key.SetValue("SettleTimeout", settings.settlementTimeout);
                key.SetValue("DataLogPath", settings.tracePath ?? string.Empty);
                key.SetValue("LogCaptureFlag", settings.enableTraceLog.ToString());
                key.SetValue("EnableBluetooth", settings.enablebluetooth.ToString());
                key.SetValue("BluetoothDevice", settings.bluetoothDeviceName ?? string.Empty);
                key.SetValue("OutputFormat", settings.responseFormat ?? "DATA");
                key.SetValue("TurnOffMirrorMode", settings.turnOffMirrorMode.ToString());
            }
            dllSettings = settings;
            return true;
        }
    }
}
