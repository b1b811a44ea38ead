/*
 * Provider-neutral outcome of sending an order, converted implicitly from the Parcel send
 * response.
 */
using Models.DeliveryProviders.Parcel;

namespace Models.DeliveryProviders
{
    public class DeliveryProviderSendOrderResponse
    {
        public string RemoteId { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
        public string TaskRelation { get; set; }

        /// <summary>
        /// Success is true only for status 200, so 201 counts as failure; RemoteId stays null when
        /// data is missing or pickupId is 0, while pickupId 4512 becomes "4512".
        /// </summary>
        public static implicit operator DeliveryProviderSendOrderResponse(ParcelSendOrderResponse response)
        {
            return new DeliveryProviderSendOrderResponse
            {
                RemoteId = response.data != null && response.data.pickupId != 0 ? response.data.pickupId.ToString() : null,
                Success = response.status == 200,
                Message = response.message,
                TaskRelation = response.data?.taskRelation
            };
        }
    }
}
