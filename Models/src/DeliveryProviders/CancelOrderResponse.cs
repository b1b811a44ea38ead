/*
 * Provider-neutral result of cancelling an order, built by an implicit conversion from the Parcel
 * cancel response.
 */
using Models.DeliveryProviders.Parcel;

namespace Models.DeliveryProviders
{
    public class CancelOrderResponse
    {
        public string Message { get; set; }

        public int Status { get; set; }

        /// <summary>
        /// Copies message and status unchanged; the response's data object is not carried over.
        /// </summary>
        public static implicit operator CancelOrderResponse(Models.DeliveryProviders.Parcel.ParcelCancelOrderResponse response)
        {
            return new CancelOrderResponse
            {
                Message = response.message,
                Status = response.status
            };
        }
    }
}
