/*
 * Describes one order lookup: the kind of search, the value to match, and an optional delivery
 * flag that defaults to false.
 */
using Models.Enum;

namespace Models
{
    public class OrderSearch
    {
        public OrderSearch()
        {
        }

        public OrderSearch(OrderSearchEnum searchType, object value)
        {
            SearchType = searchType;
            SearchValue = value;
        }

        public OrderSearch(OrderSearchEnum searchType, object value, bool isDelivery)
        {
            SearchType = searchType;
            SearchValue = value;
            IsDelivery = isDelivery;
        }

        public OrderSearchEnum SearchType { get; set; }
        /// <summary>
        /// Typed object, so code reading it must cast it to whatever the chosen SearchType expects.
        /// </summary>
        public object SearchValue { get; set; }
        public bool IsDelivery { get; set; }
    }
}
