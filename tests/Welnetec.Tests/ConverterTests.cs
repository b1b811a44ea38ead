using Newtonsoft.Json;
using Welnetec.Class;
using Welnetec.Models;
using Welnetec.Models.Enum;
using Xunit;

namespace Welnetec.Tests
{
    public class ConverterTests
    {
        [Fact]
        public void An_order_payload_reads_its_payment_method_by_name_and_its_status_by_number()
        {
            string json = "{\"welnetec_id\":\"W-77\",\"branch_id\":\"B1\",\"price\":30.5,\"final_price\":27.45,"
                + "\"payment_method\":\"pos_credit_card\",\"status\":\"2\",\"offer\":{\"amount\":3.05,\"type\":1},"
                + "\"products\":[{\"product_id\":\"P9\",\"quantity\":2,\"original_price\":15.25,\"final_price\":13.725,"
                + "\"modifiers\":[{\"modifier_id\":\"M1\",\"options\":[{\"id\":\"O1\",\"quantity\":1,\"original_price\":0,\"final_price\":0}]}]}]}";

            Order order = Serialize.FromJson<Order>(json);

            Assert.Equal("W-77", order.welnetecOrderId);
            Assert.Equal(PaymentMethod.POS_CREDIT_CARD, order.PaymentMethod);
            Assert.Equal(Models.Enum.OrderStatus.OutForDelivery, order.Status);
            Assert.Equal("O1", order.Products[0].Modifiers[0].Options[0].Id);
        }

        [Fact]
        public void An_order_update_matches_a_partial_payment_method_name_and_reads_unknown_status_as_new()
        {
            OrderUpdate update = Serialize.FromJson<OrderUpdate>("{\"event\":\"order_updated\",\"welnetecOrderId\":\"W-77\",\"payment_method\":\"apple-pay\",\"status\":\"x\"}");

            Assert.Equal(PaymentMethod.APPLE_PAY_MADA, update.PaymentMethod);
            Assert.Equal(Models.Enum.OrderStatus.New, update.Status);
        }

        [Fact]
        public void A_status_update_is_sent_with_a_one_letter_code_and_an_undeclared_status_is_refused()
        {
            var status = new Models.OrderStatus { WelnetecOrderId = "W-77", Status = Models.Enum.OrderStatus.Delivered };

            Assert.Equal("{\"welnetecOrderId\":\"W-77\",\"reason\":\"No Reason\",\"status\":\"D\"}", Serialize.ToJson(status));

            status.Status = (Models.Enum.OrderStatus)99;
            Assert.Throws<JsonSerializationException>(() => Serialize.ToJson(status));
        }

        [Fact]
        public void A_status_written_as_a_letter_code_reads_back_as_the_same_status()
        {
            var status = new Models.OrderStatus { WelnetecOrderId = "W-77", Status = Models.Enum.OrderStatus.Accepted };

            Assert.Equal(Models.Enum.OrderStatus.Accepted, Serialize.FromJson<Models.OrderStatus>(Serialize.ToJson(status)).Status);
        }

        [Fact]
        public void A_product_whose_category_id_is_a_plain_string_converts_for_the_update()
        {
            Product product = Serialize.FromJson<Product>("{\"product_id\":\"P9\",\"category_id\":\"G4\"}");

            Assert.Equal("G4", ((ProductUpdate)product).CategoryId);
        }
    }
}
