/*
 * Describes a configured delivery provider: whether it is enabled, how orders are sent to it, the
 * cities and blocks it covers, its type, and its free-form name/value parameters.
 */
using Models.Enum;
using System.Collections.Generic;

namespace Models.DeliveryProviders
{
    public class DeliveryProvider
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool Enabled { get; set; }
        public SendOrderStrategyEnum SendOrderStrategy { get; set; }
        /// <summary>
        /// These lists start empty rather than null, so a fresh instance can be enumerated or added
        /// to at once.
        /// </summary>
        public List<Block> Blocks { get; set; } = new List<Block>();
        public List<City> Citites { get; set; } = new List<City>();
        public List<DeliveryProviderParameter> Parameters { get; set; } = new List<DeliveryProviderParameter>();
        public DeliveryProviderTypeEnum DeliveryProviderType { get; set; }
    }

    public class City
    {
        public int CityId { get; set; }
        public string Name { get; set; }
    }
    public class Block
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
    /// <summary>
    /// One named provider setting; the value is always held as a string, whatever it represents.
    /// </summary>
    public class DeliveryProviderParameter
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }

}
