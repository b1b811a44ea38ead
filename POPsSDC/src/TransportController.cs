/*
 * Exposes the current SDC to other processes by answering named commands received over a
 * communication channel. Begin registers this object as receiver before starting the channel, so
 * no command arrives without a handler, and End disconnects it. Signing returns the signed result
 * as JSON, tax lookup returns the response object unserialised, and the remaining commands open
 * the setup page or shut the app down.
 */
using ZENMETOR.Util;
using Models.SDC.Fiji;
using Newtonsoft.Json;
using DorteRel.Common;
using RenneRix;
using System;
namespace POPsSDC
{
    public class TransportController : ICommandReceiver
    {
        DorteRel.Common.CommonucationCenter _commonucationCenter = new DorteRel.Common.CommonucationCenter();

        public void Begin()
        {
            _commonucationCenter.SetCommandReceiver(this);
            _commonucationCenter.InitSignalRFlag = false;
            _commonucationCenter.InitAsync(true, 12419);
        }

        public object CommandReceived(string commandName, object[] commandData, string commandTag, SenderType senderType, string senderConnectionAddress, out Exception exception)
        {
            exception = null;

            try
            {
                switch (commandName)
                {
                    case "get_invoice_fiji":
                        var nonFisical = JsonConvert.DeserializeObject<NonFisicalInvoice>(commandData[0]?.ToString());
                        // Blocks until the SDC finishes, because the receiver must return its
                        // answer directly.
                        var invoice = Program.App.CurrentSDC.GetInvoice(nonFisical).GetAwaiter().GetResult();
                        return JsonConvert.SerializeObject(invoice);
                    case "get_tax_authrity":
                        return Program.App.CurrentSDC.GetTaxAuthority().GetAwaiter().GetResult();
                    case "open_config_window":
                        Program.App.ShowConfigurationPage();
                        return null;
                    case "exit_app":
                        Program.App.DisposeApp();
                        return null;
                    default:
                        throw new Exception("Command not found");
                }

            }
            catch (Exception ex)
            {
                // The full exception text is logged locally and only its message goes back to the
                // sender; unknown command names end up here too.
                clsUtil.writeerrlog(ex.ToString(), true);
                throw new Exception(ex.Message);
            }
        }

        public void End()
        {
            _commonucationCenter.Disconnect();
        }
    }
}
