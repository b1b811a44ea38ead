using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Models.Enum;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NorsaBex.Helper;
using POPsAuthService.Models;
using RegistrationHelpers;
using Xunit;
using static POPsAuthService.Models.POPsGenerateKeyData;

namespace NorsaBex.Tests
{
    public class ActiviationHelperTests
    {
        public ActiviationHelperTests()
        {
            EncryptDecrypt.KEY = "test-store-key";
            ActiviationHelper.Init(PosTypeEnum.Counter, sql => "", sql => { });
            // A registry folder of its own, so a licence stored on this machine is never read.
            ActiviationHelper.PosTypeFolder = "NorsaBexTests_" + Guid.NewGuid().ToString("N");
        }

        [Fact]
        public void With_no_licence_stored_the_product_is_not_activated()
        {
            Assert.Null(ActiviationHelper.GetInfo(false));
            Assert.Null(ActiviationHelper.VerfiyLicense());
            Assert.False(ActiviationHelper.IsFullOrDemoOrBeta());
            Assert.False(ActiviationHelper.IsFullOrDemo());
        }

        [Fact]
        public async Task A_registration_the_licence_service_refuses_leaves_the_product_unlicensed()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string prefix = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            string path = null, sent = null;
            var server = Task.Run(() =>
            {
                var ctx = listener.GetContext();
                path = ctx.Request.Url.AbsolutePath;
                using (var reader = new StreamReader(ctx.Request.InputStream))
                    sent = EncryptDecrypt.Decrypt(JObject.Parse(reader.ReadToEnd())["data"].ToString());
                byte[] reply = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new POPsPostBack { Pass = false, FailedCode = 1002 }));
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
            });
            string oldUrl = Util.SERVICE_URL;
            try
            {
                Util.SERVICE_URL = prefix;
                var data = new POPsData { productKey = "AAAAA-BBBBB-CCCCC-DDDDD-EEEEE-FFFFF", bName = "shop", bPhone = "123" };
                POPsPostBack pb = REST_Helper.Register(data);
                await server;

                // The start-up dialog hands the service's answer to Register, as ShowRegDialog does.
                typeof(ActiviationHelper).GetMethod("Register", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { pb, KeyStatus.Full, data, LicenseTypeEnum.PURCHASE, LicenseForEnum.POS, ForMachineTypeEnum.SERVER });

                Assert.Equal("/api/Pops", path);
                Assert.Equal(data.productKey, JObject.Parse(sent)["productKey"].ToString());
                Assert.False(pb.Pass);
                Assert.Null(ActiviationHelper.GetInfo(false));
                Assert.False(ActiviationHelper.IsFullOrDemoOrBeta());
            }
            finally
            {
                Util.SERVICE_URL = oldUrl;
                listener.Stop();
            }
        }

        [Fact]
        public void The_pos_type_picks_the_registry_folder_and_the_licence_kind()
        {
            ActiviationHelper.SetPOSType(PosTypeEnum.KDS);
            Assert.Equal(ActiviationHelper.REGFOLDER_KDS, ActiviationHelper.PosTypeFolder);
            ActiviationHelper.SetPOSType(PosTypeEnum.Waiter);
            Assert.Equal(ActiviationHelper.REGFOLDER_Default, ActiviationHelper.PosTypeFolder);

            Assert.Equal(LicenseForEnum.FLIP, ActiviationHelper.ConvertPOSTypeToLicenseFor(PosTypeEnum.FlipLite));
            Assert.Equal(LicenseForEnum.CallCenter, ActiviationHelper.ConvertPOSTypeToLicenseFor(PosTypeEnum.CallCenter, true));
            Assert.Equal(LicenseForEnum.EXPRESS, ActiviationHelper.ConvertPOSTypeToLicenseFor(PosTypeEnum.Counter, true));
            Assert.Equal(LicenseForEnum.POS, ActiviationHelper.ConvertPOSTypeToLicenseFor(null));
        }
    }
}
