using System;
using System.Data;
using System.Linq;

namespace ZENMETOR.Util
{
    /// <summary>The kind of card a reader is set up for.</summary>
    public enum CardKindEnum
    {
        CreditCard, Credit, MAESTRO, MSR, SDEnd,
    }

    /// <summary>
    /// Reads the magnetic stripe text a card reader types: track 1
    /// (%B&lt;PAN&gt;^&lt;NAME&gt;^&lt;YYMM&gt;...?) and track 2 (;&lt;PAN&gt;=&lt;YYMM&gt;...?). The
    /// sentinels and separators can be set to the reader's (POSUNIT M00).
    /// </summary>
    public class CardParser
    {
        public enum TRACK
        {
            NONE = 0,
            TRACK_1 = 1,
            TRACK_2 = 2,
        }

        public CardKindEnum Kind { get; }

        public string Track1SS = "%";
        public string Track1FS = "^";
        public string Track1ES = "?";
        public string Track2SS = ";";
        public string Track2FS = "=";
        public string Track2ES = "?";

        public string Track1 = "";
        public string Track2 = "";
        public string PAN = "";
        public string ExpDate = "";
        public string AccountHolderName = "";

        public CardParser() : this(CardKindEnum.CreditCard)
        {
        }

        public CardParser(CardKindEnum kind)
        {
            Kind = kind;
        }

        public void Clear()
        {
            Track1 = Track2 = PAN = ExpDate = AccountHolderName = "";
        }

        /// <summary>The text between a start and an end sentinel, or null.</summary>
        private static string Between(string data, string start, string end)
        {
            int s = (data ?? "").IndexOf(start, StringComparison.Ordinal);
            if (s < 0)
                return null;
            int e = data.IndexOf(end, s + start.Length, StringComparison.Ordinal);
            return e < 0 ? null : data.Substring(s + start.Length, e - s - start.Length);
        }

        /// <summary>Reads track 1 of data: PAN, holder name and expiry; 1 when it is read, 0 when not.</summary>
        public int ParseTrack1(string data)
        {
            string track = Between(data, Track1SS, Track1ES);
            string[] fields = track?.Split(new[] { Track1FS }, StringSplitOptions.None);
            if (fields == null || fields.Length < 3 || fields[2].Length < 4)
                return (int)TRACK.NONE;
            Track1 = Track1SS + track + Track1ES;
            PAN = fields[0].TrimStart('B', 'b').Trim();
            AccountHolderName = fields[1].Trim();
            ExpDate = fields[2].Substring(0, 4);
            return (int)TRACK.TRACK_1;
        }

        /// <summary>Reads track 2 of data: PAN and expiry; 2 when it is read, 0 when not.</summary>
        public int ParseTrack2(string data)
        {
            string track = Between(data, Track2SS, Track2ES);
            string[] fields = track?.Split(new[] { Track2FS }, StringSplitOptions.None);
            if (fields == null || fields.Length < 2 || fields[0].Length == 0)
                return (int)TRACK.NONE;
            Track2 = Track2SS + track + Track2ES;
            PAN = fields[0].Trim();
            ExpDate = fields[1].Length >= 4 ? fields[1].Substring(0, 4) : "";
            return (int)TRACK.TRACK_2;
        }

        /// <summary>
        /// The card company of a card number by its first digits; code is set to the BAS_D CP code
        /// of the company of that name ("" when the card company table has none).
        /// </summary>
        public string numtocomp(string pan, ref string code)
        {
            pan = (pan ?? "").Trim();
            int two = pan.Length >= 2 ? clsUtil.str2int32(pan.Substring(0, 2)) : 0;
            int four = pan.Length >= 4 ? clsUtil.str2int32(pan.Substring(0, 4)) : 0;
            string name;
            if (pan.StartsWith("4"))
                name = "VISA";
            else if ((two >= 51 && two <= 55) || (four >= 2221 && four <= 2720))
                name = "MASTER";
            else if (two == 34 || two == 37)
                name = "AMEX";
            else if (four == 6011 || two == 65)
                name = "DISCOVER";
            else if (two == 35)
                name = "JCB";
            else if (two == 36 || two == 38)
                name = "DINERS";
            else
                name = "";
            string company = name;
            DataRow row = name == "" ? null : clsConfig.codevals("CP", false).FirstOrDefault(r =>
                Convert.ToString(r["NAME"]).Trim().ToUpperInvariant().StartsWith(company));
            code = row == null ? "" : Convert.ToString(row["BASH_CODE"]).Trim() + Convert.ToString(row["BASD_CODE"]).Trim();
            return name;
        }
    }
}
