namespace Models
{
    /// <summary>
    /// A customer's loyalty point balance.
    /// </summary>
    public class CustomerPoint
    {
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public double Points { get; set; }
    }

    public class CoordinateLocation
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}
