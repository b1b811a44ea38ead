/*
 * Builds the Parcel request that dispatches one order: a bike pickup at the store's address and
 * coordinates, and a single delivery to the customer with the amount to collect in cash.
 * GenerateRequest reads the order and store and fills the nested pickup, address, location and
 * delivery types, which are plain shapes of the request body.
 */
using System;

namespace Models.DeliveryProviders.Parcel
{
    public class ParcelSendOrderRequest : SendOrderRequestBase
    {
        public string vehicle { get; set; }
        public ParcelSendOrderPickup pickup { get; set; }

        public ParcelSendOrderDelivery[] deliveries { get; set; }

        /// <summary>
        /// The delivery's orderId joins the table's sale date and check number with a hyphen, and
        /// name joins first and last name with a space.
        /// </summary>
        public static ParcelSendOrderRequest GenerateRequest(Order order, Store storeInfo)
        {
            // Pickup defaults to 15 minutes from now; an order created more than 5 minutes ago
            // gets now in UTC instead. An order 3 minutes old gets now plus 15 with the local
            // offset, while one 10 minutes old gets now with offset +00:00.
            DateTimeOffset expectedPickupTime = DateTimeOffset.Now.AddMinutes(15);
            if ((DateTime.Now - order.CreateDate).TotalMinutes > 5)
                expectedPickupTime = DateTime.Now.ToUniversalTime();

            // Vehicle, instant and notes are fixed values; the pickup time is sent as a string
            // with seconds and a colon-separated offset from the zzz specifier.
            var orderRequest = new ParcelSendOrderRequest()
            {
                vehicle = "bike",
                pickup = new ParcelSendOrderPickup()
                {
                    address = new ParcelSendOrderPickupAddress
                    {
                        fullAddress = storeInfo.Address1 + " " + storeInfo.State + " " + storeInfo.Postal + " " + storeInfo.City,
                        specialInstruction = string.Empty,
                        location = new ParcelSendOrderAddressLocation
                        {
                            lat = (float)storeInfo.Latitude,
                            lng = (float)storeInfo.Longitude
                        }
                    },
                    instant = true,
                    time = expectedPickupTime.ToString("yyyy-MM-ddTHH:mm:sszzz")
                },
                deliveries = new ParcelSendOrderDelivery[]{
                    new ParcelSendOrderDelivery
                    {
                        // The delivery address is labelled House, Road, Block and City, with
                        // DeliveryInfo.Zip filling the Block part; coordinates, like the store's,
                        // are narrowed to float.
                        address = new ParcelSendOrderDeliveryAddress()
                        {
                            fullAddress = "House "+order.DeliveryInfo.Address
                                        +" Road "+order.DeliveryInfo.Street
                                        +" Block "+order.DeliveryInfo.Zip
                                        +" City "+order.DeliveryInfo.City,
                            specialInstruction = string.Empty,
                            location = new ParcelSendOrderAddressLocation
                            {
                                lat = (float)order.DeliveryInfo.Latitude,
                                lng = (float)order.DeliveryInfo.Longitude
                            }
                        },
                        name = order.Customer.FirstName + " " + order.Customer.LastName,
                        notes = "-",
                        orderId = order.TableInfo.saledate + "-" + order.TableInfo.check_num,
                        phone = order.Customer.Phone,
                        cashCollected = order.OverrideAmt + (order.OverrideSumTax ?? 0)
                    }
                }
            };

            return orderRequest;
        }
    }

    public class ParcelSendOrderPickup
    {
        public string time { get; set; }
        public bool instant { get; set; }
        public ParcelSendOrderPickupAddress address { get; set; }
    }

    public class ParcelSendOrderPickupAddress
    {
        public string fullAddress { get; set; }

        public string specialInstruction { get; set; }

        public ParcelSendOrderAddressLocation location { get; set; }
        /// <summary>
        /// GenerateRequest leaves this at its default false.
        /// </summary>
        public bool accurate { get; set; }
    }

    public class ParcelSendOrderDeliveryAddress
    {
        public string fullAddress { get; set; }

        public string specialInstruction { get; set; }

        public ParcelSendOrderAddressLocation location { get; set; }
    }

    /// <summary>
    /// Latitude and longitude shared by pickup and delivery addresses.
    /// </summary>
    public class ParcelSendOrderAddressLocation
    {
        public float lat { get; set; }

        public float lng { get; set; }
    }
    public class ParcelSendOrderDelivery
    {
        public string appId { get; set; } = "Sample Restaurant";
        public ParcelSendOrderDeliveryAddress address { get; set; }

        public string name { get; set; }

        public string phone { get; set; }

        public string notes { get; set; }

        public string orderId { get; set; }

        public string clientId { get; set; } = string.Empty;
        /// <summary>
        /// GenerateRequest sets this to OverrideAmt plus OverrideSumTax, a null tax counting as 0,
        /// so 10.5 with a null tax gives 10.5.
        /// </summary>
        public double cashCollected { get; set; } = 0;
    }
}
