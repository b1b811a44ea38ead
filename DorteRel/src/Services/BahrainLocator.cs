namespace DorteRel.Services
{
    /// <summary>
    /// The Bahrain locator service's answer to an address query: the features found, each with
    /// the UTM position (x easting, y northing) of its geometry.
    /// </summary>
    public class BahrainGeometry
    {
        public BahrainFeature[] features { get; set; }
    }

    public class BahrainFeature
    {
        public BahrainPoint geometry { get; set; }
    }

    public class BahrainPoint
    {
        public double x { get; set; }
        public double y { get; set; }
    }

    /// <summary>
    /// A block of the embedded Bahrain block list with the position of its centre.
    /// </summary>
    public class BahrainBlock
    {
        public int id { get; set; }
        public string latitude { get; set; }
        public string longitude { get; set; }
    }
}
