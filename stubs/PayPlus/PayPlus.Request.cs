// Stand-in for the PayPlus card-processing library (vendor DLL, served by no registry): the
// request, STAN and HTTP-post types POPs' card screen calls. The request XML is built from the
// card's fields; no gateway is reachable, so a post answers "ServiceUnavailable" and approves nothing.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace PayPlus
{
    internal static class CardRequest
    {
        // One element per filled-in field of the card, under the given root.
        internal static string ToXml(string root, CardInfo card)
        {
            return new XElement(root, typeof(CardInfo).GetProperties()
                .Select(p => new { p.Name, Value = p.GetValue(card) })
                .Where(f => f.Value != null && f.Value.ToString() != "")
                .Select(f => new XElement(f.Name, f.Value))).ToString();
        }
    }

    public class CreditSaleRequest
    {
        private readonly CardInfo card;

        public CreditSaleRequest(CardInfo card)
        {
            this.card = card;
        }

        public string GetXMLData() => CardRequest.ToXml("CreditRequest", card);

        public static string GetClientRef(string time, string appName, string appVersion) => time + appName + appVersion;
    }

    public class CreditReversalRequest
    {
        private readonly CardInfo card;

        public CreditReversalRequest(CardInfo card)
        {
            this.card = card;
        }

        public string GetXMLData() => CardRequest.ToXml("ReversalRequest", card);
    }

    public class HttpPostHandler
    {
        public string SendMessage(string xml, CardInfo card, ref string statusCode, ref string returnCode)
        {
            statusCode = "ServiceUnavailable";
            returnCode = "";
            return ResponseResult.Unavailable;
        }
    }

    public class STANData
    {
        public string STAN { get; set; } = "000000";
    }

    // The system trace audit number: six digits, kept in STAN.xml beside the program, 000001 after 999999.
    public class STANManager
    {
        private static readonly string FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "STAN.xml");

        public STANData DeserializeSTAN()
        {
            if (!File.Exists(FilePath))
                return new STANData();
            using (var stream = File.OpenRead(FilePath))
                return (STANData)new XmlSerializer(typeof(STANData)).Deserialize(stream);
        }

        public string GetNextSTAN(string stan)
        {
            int next = int.TryParse(stan, out int n) && n < 999999 ? n + 1 : 1;
            return next.ToString("000000");
        }

        public void SerializeSTAN(string stan)
        {
            using (var stream = File.Create(FilePath))
                new XmlSerializer(typeof(STANData)).Serialize(stream, new STANData { STAN = stan });
        }
    }
}
