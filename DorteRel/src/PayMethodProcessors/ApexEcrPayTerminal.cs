/*
 * Drives a serial-port card terminal through the Interface class. ConnectAsync reads the port and
 * a comma-separated login configuration, builds a new Interface, opens it and records the outcome
 * in _isOpened. SendPurchaseAsync calls ConnectAsync again whenever EcrIsOpened is false, then
 * runs a sale. A sale that is not approved becomes an exception, so callers get a PurchaseResult
 * only for approved sales.
 */
using ApexSerialEcr;
using ZENMETOR.Util;
using System;
using System.Threading.Tasks;

namespace DorteRel.PayMethodProcessors
{
    public class ApexEcrPayTerminal : PayTerminalBase
    {
        /// <summary>
        /// Null until ConnectAsync first runs, and every ConnectAsync call replaces it with a new
        /// Interface; EcrIsOpened treats null as closed.
        /// </summary>
        private Interface apexEcrDll;

        /// <summary>
        /// Connection parameters
        /// </summary>
        private EcrConfig ecrConfig;

        /// <summary>
        /// Serial port opened flag set to true when serial port is opened
        /// </summary>
        private bool _isOpened;

        /// <summary>
        /// Evaluated on each access rather than cached, so every ConnectAsync reads the current
        /// configured port.
        /// </summary>
        private string Port => clsConfig.GetPORT("T00");

        public override Task<bool> ConnectAsync()
        {
            return Task.Run(() => 
            {
                PrinterConfig printerConfig = new PrinterConfig();
                ComPortSettings comPortSettings = new ComPortSettings
                {
                    // Get port from configuration
                    ComPortName = Port,
                    BaudRate = 115200,
                    DataBits = 8,
                    Parity = ComParity.COMPARITY_NONE,
                    StopBits = ComStopBits.COMSTOPBIT_ONE,
                    Handshake = ComHandshake.COMHANDSHAKE_NONE
                };

                // The third value of the T00 entry holds eight comma-separated fields in this
                // order: ecr type, Tid, Mid, merchant secure key, currency code, tiller user name,
                // tiller full name, station name; fields past the eighth are ignored.
                var configValues = clsConfig.GetValue("T00", 2).Split(',');

                // A value with only seven fields stops here, before any port is opened.
                if (configValues.Length < 8)
                {
                    throw new Exception("Configuration required. Go to Backoffice > Terminal Settings > Config");
                }

                // byte.Parse throws on non-numeric text or on values above 255, and the exception
                // surfaces from the awaited task.
                byte ecrType = byte.Parse(configValues[0]);
                // Ecr configuration Settings that will be sent for login
                ecrConfig = new EcrConfig
                {
                    Tid = configValues[1],
                    Mid = configValues[2],
                    MerchantSecureKey = configValues[3],
                    EcrCurrencyCode = configValues[4],
                    EcrTillerUserName = configValues[5],
                    EcrTillerFullName = configValues[6],
                    EcrStationName = configValues[7]
                };

                apexEcrDll = new Interface(ecrType, comPortSettings, ecrConfig, printerConfig);

                //open serial port in Ecr DLL
                bool result = apexEcrDll.Open();
                // Only this assignment sets _isOpened, so a failed Open leaves the terminal marked
                // closed and the next purchase tries to connect again.
                _isOpened = result;
                return result;
            });
        }

        public override async Task<PurchaseResult> SendPurchaseAsync(string amount, string invoiceNumber, string[] data = null)
        {
            // When data has a first entry, it replaces invoiceNumber as the sale reference;
            // invoiceNumber is still passed as its own argument.
            var reference = data != null && data.Length > 0 ? data[0] : invoiceNumber;

            return await Task.Run<PurchaseResult>(async () =>
            {
                // Reconnect in case it's not opened
                if (!EcrIsOpened())
                {
                    // Exceptions from ConnectAsync, such as too few configuration fields,
                    // propagate out of the purchase.
                    await ConnectAsync();
                }

                // Throw error in case it still hasn't been opened
                if (!EcrIsOpened())
                {
                    throw new Exception("Error open COM Port");
                }

                // Try purchase with terminal
                var result = apexEcrDll.Sale(amount, reference, invoiceNumber, 120000);

                // A declined sale raises here, so the PAN and auth code are returned only for
                // approved sales.
                if (!result.isApproved)
                {
                    throw new Exception("Encountered an error during the purchase process");
                }

                return new PurchaseResult(result.pan, result.authCode);
            });
        }

        /// <summary>
        /// Returns a flag indicating if the ECR connection has been
        /// created and opened
        /// </summary>
        /// <returns></returns>
        private bool EcrIsOpened()
        {
            return apexEcrDll != null && _isOpened;
        }
    }
}
