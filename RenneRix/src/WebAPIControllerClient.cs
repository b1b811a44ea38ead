using System.Net.Http;

namespace RenneRix
{
    using RenneRix.Models;
    using Newtonsoft.Json;
    using System;
    using System.Threading.Tasks;
    using System.Net.Http.Headers;
    using System.Text;

    public class WebAPIControllerClient
    {
        public const int Port = 41256;
        readonly string baseAddress;
        readonly string token = "BASIC_AUTH_TOKEN_PLACEHOLDER";
        public WebAPIControllerClient(string serviceIp):this(serviceIp, Port)
        {
        }
        public WebAPIControllerClient(string serviceIp, int port)
        {
            baseAddress = string.Format("http://{0}:{1}/", serviceIp, port);
        }

        public async Task<Response> SendAndWaitForResponse(Request request)
        {
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", token);
                StringContent jsonContent = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
                var result = await client.PostAsync(baseAddress + "api/SendCommand", jsonContent);
                result.EnsureSuccessStatusCode();
                return JsonConvert.DeserializeObject<Response>(await result.Content.ReadAsStringAsync());
            }
        }
    }
}
