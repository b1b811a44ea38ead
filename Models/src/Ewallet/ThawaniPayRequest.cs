/*
 * Carries only the amount of a payment request, held as a double.
 */
namespace Models.Ewallet
{
    public class ThawaniPayRequest
    {
        public double Amount { get; set; }
    }
}
