/*
 * Stores the identifying fields of one order item and a list of key/value pairs, and bases
 * equality only on that list. Two instances are equal when their pairs match as sets, ignoring
 * BUSI_TYPE entries, pair order and repeats. TabCode, CheckNo, the dates and the other fields play
 * no part. GetHashCode follows the same rule, so equal instances always get equal hashes.
 */
using System.Collections.Generic;
using System.Linq;

namespace DORTEREL.SupportedApiFunctions.UpdateOrdersContent
{
    class OrderItemContent
    {
        internal string TabCode { get; set; }
        internal string Saledate { get; set; }
        internal string CheckNo { get; set; }
        internal string Sno { get; set; }
        internal string Lno { get; set; }
        internal List<KeyValuePair<string,string>> Content { get; set; }
        internal string RegDate { get; set; }
        internal string EmpCode { get; set; }
        internal string OldLink { get; set; }

        public OrderItemContent(string tabCode, string saledate, string checkNo, string sno, string lno, List<KeyValuePair<string, string>> content, string regDate, string empCode, string oldLink)
        {
            TabCode = tabCode;
            Saledate = saledate;
            CheckNo = checkNo;
            Sno = sno;
            Lno = lno;
            Content = content;
            RegDate = regDate;
            EmpCode = empCode;
            OldLink = oldLink;
        }

        public override bool Equals(object obj)
        {
            if (obj is OrderItemContent other)
            {
                // Every non-BUSI_TYPE pair of other must appear in this list. The second loop
                // checks the reverse, so neither side may hold an extra pair.
                foreach (var item in other.Content)
                {
                    if (item.Key != "BUSI_TYPE")
                    {
                        if (!Content.Any(x => x.Key == item.Key && x.Value == item.Value))
                            return false;
                    }
                }
                foreach (var item in Content)
                {
                    if (item.Key != "BUSI_TYPE")
                    {
                        if (!other.Content.Any(x => x.Key == item.Key && x.Value == item.Value))
                            return false;
                    }
                }
                // Repeats do not count, so [(A,1),(A,1)] equals [(A,1)].
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            var hashCode = 1215071258;
            if (Content == null)
                return hashCode;
            // XOR keeps the result the same whatever the pair order. Distinct is needed because a
            // repeated pair XORed twice would cancel itself out, giving [(A,1),(A,1)] a different
            // hash from [(A,1)] even though Equals treats them as equal.
            foreach (var item in Content.Where(x => x.Key != "BUSI_TYPE").Distinct())
                hashCode ^= EqualityComparer<string>.Default.GetHashCode(item.Key) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(item.Value);
            return hashCode;
        }
    }
}
