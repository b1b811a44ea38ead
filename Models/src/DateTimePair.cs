/*
 * Value type that pairs a From and a To DateTime, with equality and hashing over both fields and a
 * From-To text form.
 */
using System;

namespace Models
{
    public struct DateTimePair
    {
        public DateTime From { set; get; }
        public DateTime To { set; get; }

        public DateTimePair(DateTime from, DateTime to) : this()
        {
            From = from;
            To = to;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is DateTimePair))
            {
                return false;
            }

            DateTimePair pair = (DateTimePair)obj;
            // DateTime == compares only ticks, so two pairs with equal times but a different Kind
            // are equal.
            return From == pair.From
                && To == pair.To;
        }

        public override int GetHashCode()
        {
            var hashCode = -1781160927;
            hashCode = hashCode * -1521134295 + From.GetHashCode();
            return hashCode * -1521134295 + To.GetHashCode();
        }

        public override string ToString()
        {
            // Both ends use the current culture's default DateTime format, so the text varies by
            // culture.
            return From.ToString() + "-" + To.ToString();
        }
    }
}
