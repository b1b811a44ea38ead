/*
 * Keeps one static MQTT client for the process and shows ready notifications it receives. It
 * connects to the local broker on port 1884 when this device is the server, or to the server's
 * address otherwise. Connect retries every 10 seconds until it succeeds; only then does it
 * subscribe to this POS's order-ready and item-ready topics and attach the message handler.
 * Connect is async void, so the caller regains control at the first await. PublishMessage relies
 * on Connect having already created the client.
 */
using ZENMETOR.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using POPs;
using System;
using System.Media;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POPs.UTIL
{
    public class MqttBrokerManager
    {
        public static bool IsMQTTConnected()
        {
            // Returns false while the client has not been created yet as well as when it is not
            // connected.
            return mqttClient?.IsConnected == true;
        }
        static mqtt_broker.MqttClient mqttClient;
        public async static void Connect()
        {
            bool isServer = clsUtil.IsDeviceServer();
            string mqttBrokerIPAddress = isServer ? "localhost" : clsUtil.getServerIPFromPOSGLOBAL();
            mqttClient = new mqtt_broker.MqttClient(mqttBrokerIPAddress, 1884);
            // The loop never gives up; a broker that stays down keeps it retrying every 10 seconds
            // for the life of the process.
            while (true)
            {
                try
                {
                    await mqttClient.Connect();
                    break;
                }
                catch
                {
                    await Task.Delay(10000);
                }
            }
            SubscripeToTopics();
            mqttClient.MessageReceived += MqttClient_MessageReceived;
        }

        public static void PublishMessage(string topic, string message)
        {
            mqttClient.PublishMessage(topic, message);
        }


        private static void MqttClient_MessageReceived(mqtt_broker.MessageArgs args)
        {
            string customerMessage = string.Empty;

            // Topics are matched by suffix only, so the POS id prefix is not checked here.
            if (args.Topic.EndsWith("order-ready"))
            {

                JToken message = JsonConvert.DeserializeObject<JToken>(args.Message);
                // A TableCode of "1000" leaves the table out of the text. For example, CheckNo 57
                // gives "The Order: 57 is Ready"; with Table 12 and another code it gives "The
                // Order: 57 For Table (12) is Ready".
                customerMessage = message["TableCode"]?.ToString() == "1000" ? $"The Order: {message["CheckNo"]} is Ready" : $"The Order: {message["CheckNo"]} For Table ({message["Table"]}) is Ready";

                (new MqttMessageHelpers()).ShowNotification(customerMessage, 3);
                return;
            }

            if (args.Topic.EndsWith("item-ready"))
            {

                JToken message = JsonConvert.DeserializeObject<JToken>(args.Message);
                // The same rule applies as for orders, with the item name added, e.g. "The Item:
                // Soup in Order (57) For Table (12) is Ready".
                customerMessage = message["TableCode"]?.ToString() == "1000" ? $"The Item: {message["ItemName"]} in Order ({message["CheckNo"]}) is Ready" : $"The Item: {message["ItemName"]} in Order ({message["CheckNo"]}) For Table ({message["Table"]}) is Ready";

                (new MqttMessageHelpers()).ShowNotification(customerMessage, 3);
            }
        }

        private static void SubscripeToTopics()
        {
            // Topics take the form "<pos id>/order-ready" and "<pos id>/item-ready", so each
            // terminal receives only its own notices.
            mqttClient.SubscripeToTopic($"{clsUtil.getposid()}/order-ready");
            mqttClient.SubscripeToTopic($"{clsUtil.getposid()}/item-ready");
        }
    }
}
