/*
 * Holds the points consumed, points rewarded and point price for an order.
 */
namespace Models
{
    public class OrderPoint
    {
        public double PointsConsumed { get; set; }
        public double PointsRewards { get; set; }
        public double PointPrice { get; set; }
    }
}
