using Deliverect;
using Deliverect.Enum;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using TestServer;
using Xunit;

namespace Deliverect.Tests
{
    public class DeliverectClientTests
    {
        private const string Token = "{\"access_token\":\"tok-1\",\"token_type\":\"Bearer\"}";

        private static LocalServer Server(Func<LocalServer.Request, Tuple<int, string>> api) =>
            new LocalServer(r => r.PathAndQuery == "/oauth/token" ? Tuple.Create(200, Token) : api(r));

        private static DeliverectClient Client(LocalServer server) => new DeliverectClient("id-1", "secret-1", new Uri(server.Url));

        [Fact]
        public async Task UpdateOrderStatus_SendsStatusWithBearerToken_AndReusesToken()
        {
            using (var server = Server(r => Tuple.Create(200, "")))
            {
                var client = Client(server);
                var time = new DateTime(2024, 1, 31, 14, 5, 9, 123, DateTimeKind.Utc);

                await client.UpdateOrderStatus("ord-7", "rcpt-3", OrderStatus.ACCEPTED, time);
                await client.UpdateOrderStatus("ord-7", "rcpt-3", OrderStatus.PREPARED, time, "late");

                var tokenRequest = JObject.Parse(server.Requests[0].Body);
                Assert.Equal("id-1", (string)tokenRequest["client_id"]);
                Assert.Equal("secret-1", (string)tokenRequest["client_secret"]);
                Assert.Equal("client_credentials", (string)tokenRequest["grant_type"]);
                Assert.Single(server.Requests, r => r.PathAndQuery == "/oauth/token");

                var first = server.Requests[1];
                Assert.Equal("POST", first.Method);
                Assert.Equal("/orderStatus/ord-7", first.PathAndQuery);
                Assert.Equal("Bearer tok-1", first.Headers["Authorization"]);
                var body = JObject.Parse(first.Body);
                Assert.Equal("ord-7", (string)body["_id"]);
                Assert.Equal(20, (int)body["status"]);
                Assert.Contains("\"time\":\"2024-01-31T14:05:09.123Z\"", first.Body);
                Assert.Equal("rcpt-3", (string)body["pos_receiptId"]);
                Assert.Null(body["statusReason"]);
                Assert.Equal("late", (string)JObject.Parse(server.Requests[2].Body)["statusReason"]);
            }
        }

        [Fact]
        public async Task GetMyOrders_FiltersByAccountLocationStatus_AndParsesOrders()
        {
            const string payload = @"{""_items"":[{""_id"":""o1"",""channelOrderId"":""CH-9"",""status"":20,""orderType"":2,
                ""decimalDigits"":2,""payment"":{""amount"":1550,""type"":1},""customer"":{""name"":""Ann""},
                ""items"":[{""plu"":""P1"",""name"":""Burger"",""price"":1200,""quantity"":1,""productType"":1,
                    ""subItems"":[{""plu"":""M1"",""name"":""Cheese"",""price"":150,""quantity"":1,""productType"":2}]},
                  {""plu"":""P2"",""name"":""Cola"",""price"":200,""quantity"":1,""productType"":1}]}],
                ""_meta"":{""page"":1,""max_results"":500,""total"":1}}";
            using (var server = Server(r => Tuple.Create(200, payload)))
            {
                var orders = await Client(server).GetMyOrders("acc-1", "loc-1", OrderStatus.ACCEPTED, null);

                Assert.Equal("/my-orders?where={\"account\":\"acc-1\",\"location\":\"loc-1\",\"status\":20}&sort=-_created&max_results=500",
                    server.Requests.Last().PathAndQuery);
                var order = Assert.Single(orders);
                Assert.Equal(OrderStatus.ACCEPTED, order.status);
                Assert.Equal(OrderType.delivery, order.orderType);
                Assert.Equal(PaymentType.Cash, order.payment.type);
                Assert.Equal("Ann", order.customer.name);
                Assert.Equal(new[] { "Burger", "Cola" }, order.items.Select(i => i.name));
                Assert.Equal(ProductType.Modifier, order.items[0].subItems[0].productType);
            }
        }

        [Fact]
        public async Task GetProducts_ParsesMenu_AndOmitsLocationFilterWhenNull()
        {
            const string payload = @"{""_items"":[{""_id"":""p1"",""name"":""Burger"",""plu"":""P1"",""productType"":1,""price"":1200,
                ""productTags"":[4],""subProducts"":[""m1""],""posCategoryIds"":[""c1""],""nameTranslations"":{""ar"":""برجر""}}]}";
            using (var server = Server(r => Tuple.Create(200, payload)))
            {
                var products = await Client(server).GetProducts("acc-1");

                Assert.Equal("/products?where={\"account\":\"acc-1\"}&max_results=500", server.Requests.Last().PathAndQuery);
                var product = Assert.Single(products);
                Assert.Equal(1200, product.price);
                Assert.Equal(new[] { "m1" }, product.subProducts);
                Assert.Equal("برجر", product.nameTranslations.ar);
            }
        }

        [Fact]
        public async Task GetTags_DropsAllergenOne()
        {
            using (var server = Server(r => Tuple.Create(200, "[{\"name\":\"none\",\"allergenId\":1},{\"name\":\"gluten\",\"allergenId\":4}]")))
            {
                var tags = await Client(server).GetTags();

                Assert.Equal("gluten", Assert.Single(tags).name);
            }
        }

        [Fact]
        public async Task ListBeyondMaxResults_ThrowsTooMuchResult()
        {
            using (var server = Server(r => Tuple.Create(200, "{\"_items\":[],\"_meta\":{\"page\":1,\"max_results\":500,\"total\":501}}")))
            {
                await Assert.ThrowsAsync<TooMuchResultException>(() => Client(server).GetLinkedAccounts());
            }
        }

        [Fact]
        public async Task RejectedTokenOrCall_Throws()
        {
            using (var refusing = new LocalServer(r => Tuple.Create(401, "{}")))
            {
                await Assert.ThrowsAsync<HttpRequestException>(() => Client(refusing).UpdatePreparationTime("ord-7", 15));
                Assert.Single(refusing.Requests);
            }
            using (var nullToken = new LocalServer(r => Tuple.Create(200, "null")))
            {
                var ex = await Assert.ThrowsAsync<Exception>(() => Client(nullToken).RetryFailedOrder("CH-9"));
                Assert.Equal("Cannot generate Auth Token", ex.Message);
            }
            using (var rejecting = Server(r => Tuple.Create(400, "{\"error\":\"bad status\"}")))
            {
                await Assert.ThrowsAsync<HttpRequestException>(() => Client(rejecting).UpdateOrderStatus("ord-7", null, OrderStatus.FAILED, DateTime.UtcNow));
            }
        }
    }
}
