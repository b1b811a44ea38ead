/*
 * Turns a Parcel tracking response into provider-neutral tracking details, one Details entry per
 * returned record, and defines the view models that show tracked orders. The implicit conversion
 * walks the response data in order, parses the pickup and delivery status strings into
 * DeliveringStatusEnum, fills the driver fields and picks one history timestamp as the acknowledge
 * time. Results keep the order of the response data.
 */
using Models.DeliveryProviders.Parcel;
using Models.Enum;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Models.DeliveryProviders
{
    public class OrdersTrackingResponse
    {
        public List<Details> Orders { get; set; } = new List<Details>();

        public static implicit operator OrdersTrackingResponse(ParcelTrackOrdersResponse response)
        {
            var result = new OrdersTrackingResponse();
            // Reads response.data directly, so data has to be non-null; an empty array yields an
            // empty Orders list.
            for (int i = 0; i < response.data.Length; i++)
            {
                // Enum.Parse is case-sensitive as called and throws on a name DeliveringStatusEnum
                // does not define; delivery status comes from the first delivery of each record
                // only. A missing driver, label or phone becomes an empty string.
                Details value = new Details()
                {
                    DeliveryStatus = (DeliveringStatusEnum)System.Enum.Parse(typeof(DeliveringStatusEnum), response.data[i].deliveries.FirstOrDefault().deliveryStatus),
                    PickupStatus = (DeliveringStatusEnum)System.Enum.Parse(typeof(DeliveringStatusEnum), response.data[i].pickupStatus),
                    DriverName = response.data[i].driver?.label != null ? response.data[i].driver?.label : "",
                    DriverMobile = response.data[i].driver?.phone != null ? response.data[i].driver?.phone : "",
                    TaskRelation = response.data[i].taskRelation.ToString()
                };

                // The first set timestamp wins in the order arrived, completed, assigned, created,
                // converted to local time; with arrived null and completed set, completed is used
                // even if assigned is also set.
                if (response.data[i].history.arrived != null)
                    value.AcknowledgeTime = response.data[i].history.arrived.Value.ToLocalTime();
                else if (response.data[i].history.completed != null)
                    value.AcknowledgeTime = response.data[i].history.completed.Value.ToLocalTime();
                else if (response.data[i].history.assigned != null)
                    value.AcknowledgeTime = response.data[i].history.assigned.Value.ToLocalTime();
                else if (response.data[i].history.created != null)
                    value.AcknowledgeTime = response.data[i].history.created.ToLocalTime();

                result.Orders.Add(value);
            }

            return result;
        }
    }

    /// <summary>
    /// One tracked order as read from the provider; AcknowledgeTime stays null when none of the
    /// history branches applies.
    /// </summary>
    public class Details
    {
        public string TaskRelation { get; set; }
        public DeliveringStatusEnum PickupStatus { get; set; }
        public DeliveringStatusEnum DeliveryStatus { get; set; }
        public string DriverName { get; set; }
        public string DriverMobile { get; set; }
        public DateTime? AcknowledgeTime { get; set; }
    }

    public class OrdersTrackingViewModel
    {
        public List<OrderTrackingViewModel> Orders { get; set; }
    }

    /// <summary>
    /// Display row for one order, combining sale, customer and provider data with the tracking
    /// fields; unlike in Details, the statuses here are nullable.
    /// </summary>
    public class OrderTrackingViewModel
    {
        public string SaleDate { get; set; }
        public string CheckNo { get; set; }
        public string TableCode { get; set; }
        public string InvoiceNo { get; set; }
        public double TotalPrice { get; set; }

        public string CustomerCode { get; set; }

        public string CustomerName { get; set; }

        public string CustomerPhone { get; set; }

        public DeliveringStatusEnum? PickupStatus { get; set; }

        public DeliveringStatusEnum? DeliveryStatus { get; set; }

        public double Discount { get; set; }

        public string RemoteId { get; set; }

        public string TaskRelation { get; set; }

        public string DriverName { get; set; }

        public string DriverMobile { get; set; }

        public int DeliveryProviderId { get; set; }

        public string DeliveryProviderName { get; set; }

        public DateTime OrderCreateDate { get; set; }

        public string OrderType { get; set; }

        public DateTime? AcknowledgeTime { get; set; }
        public int Paid { get; set; }
        public string ServerEmployeeCode { get; set; }
    }
}
