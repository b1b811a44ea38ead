/*
 * Forwards a non-fiscal invoice over a socket connection to port 12419 on the server address from
 * getServerIPFromPOSGLOBAL, and returns the signed-invoice reply. The invoice travels as one JSON
 * string inside a get_invoice_fiji request, and the reply's CommandResult is parsed back from
 * JSON. SDCApp exposes one shared instance, created on first access.
 */
using DorteRel.Helper;
using RenneRix;
using RenneRix.Models;
using System;
using System.Net;
using System.Threading.Tasks;
using Models.SDC;
using Newtonsoft.Json;
using Models.SDC.Fiji;

namespace DorteRel.Pipe.Apps
{
    public class SDCApp
    {
        private static SDCApp _instance=null;

        public static SDCApp Instance
        {
            get
            {
                if(_instance==null)
                {
                    _instance=new SDCApp();
                }
                return _instance;
            }
        }
        public async Task<SignInvoiceResponse> GetFijiFisicalInvoice(NonFisicalInvoice invoice)
        {
            string popsServerIPAddress = ZENMETOR.Util.clsUtil.getServerIPFromPOSGLOBAL();
            SocketManager socketManager = Initializer.CommonucationCenter.GetSocketManagerForPOPsService();
            // IPAddress.Parse throws FormatException if the stored server value is not an IP
            // address.
            IPEndPoint popsServerIPEndPoint = new IPEndPoint(IPAddress.Parse(popsServerIPAddress), 12419);


            // The 30 is passed as the wait limit for the reply.
            Response response = await socketManager.SendAndWaitForResponse(popsServerIPEndPoint, new Request()
            {
                CommandName = "get_invoice_fiji",
                CommandData = new object[]
                {
                    JsonConvert.SerializeObject(invoice)
                },
                SourceAddress = $"SDCApp POPs Rest"
            }, 30);


            // A processing error or a null result becomes an exception, so callers never receive a
            // partial response.
            if (response.CommandProcessError || response.CommandResult == null)
                throw new Exception("Command process error, see SDC Log");

            return JsonConvert.DeserializeObject<SignInvoiceResponse>(response.CommandResult.ToString());
        }
    }
}
