// Stand-in for CoordinateSharp's Coordinate, CoordinatePart and UniversalTransverseMercator (the
// members DorteRel calls): a UTM position converted to WGS84 degrees by ProjNET.
using ProjNet.CoordinateSystems;
using ProjNet.CoordinateSystems.Transformations;

namespace CoordinateSharp
{
    public class CoordinatePart
    {
        public CoordinatePart(double decimalDegree)
        {
            DecimalDegree = decimalDegree;
        }

        public double DecimalDegree { get; }
    }

    public class Coordinate
    {
        public Coordinate(double latitude, double longitude)
        {
            Latitude = new CoordinatePart(latitude);
            Longitude = new CoordinatePart(longitude);
        }

        public CoordinatePart Latitude { get; }
        public CoordinatePart Longitude { get; }
    }

    public class UniversalTransverseMercator
    {
        /// <summary>
        /// latZone is the latitude band letter (N to X north of the equator), longZone the zone
        /// number, easting and northing in metres.
        /// </summary>
        public UniversalTransverseMercator(string latZone, int longZone, double easting, double northing)
        {
            LatZone = latZone;
            LongZone = longZone;
            Easting = easting;
            Northing = northing;
        }

        public string LatZone { get; }
        public int LongZone { get; }
        public double Easting { get; }
        public double Northing { get; }

        public static Coordinate ConvertUTMtoLatLong(UniversalTransverseMercator utm)
        {
            bool north = string.CompareOrdinal(utm.LatZone.ToUpperInvariant(), "N") >= 0;
            var transformation = new CoordinateTransformationFactory().CreateFromCoordinateSystems(
                ProjectedCoordinateSystem.WGS84_UTM(utm.LongZone, north), GeographicCoordinateSystem.WGS84);
            double[] lonLat = transformation.MathTransform.Transform(new[] { utm.Easting, utm.Northing });
            return new Coordinate(lonLat[1], lonLat[0]);
        }
    }
}
