/*
 * Describes a currency by code and name, with its conversion rate and its rounding value.
 */
namespace Models
{
    public class Currencies
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public double ConvRate { get; set; }

        public double RoundOff { get; set; }
    }
}
