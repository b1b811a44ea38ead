/*
 * Sends delivery orders to an external delivery provider, cancels them, and builds a tracking
 * list. The send paths pick a provider, either by id or by a city/block match that falls back to
 * the automatic sender. They fill missing coordinates through the Bahrain locator service or a
 * bundled block table, build a provider request, and on success write the remote id, provider id
 * and task relation back to ORDER_H. Tracking reads open delivery orders and merges in each
 * provider's driver and status data, matched by TaskRelation. Only the Parcel provider type is
 * handled: other types throw NotImplementedException on send and cancel, and are skipped in
 * tracking.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using CoordinateSharp;
using ZENMETOR.Util;
using Models;
using Models.DeliveryProviders;
using Models.DeliveryProviders.Parcel;
using Models.Enum;
using Newtonsoft.Json;
using DorteRel.Helper;
using DorteRel.Pipe.DeliveryProvider.Interfaces;
using DorteRel.Pipe.DeliveryProvider.Services;
using DorteRel.Repositories;
using DorteRel.Services.Interfaces;

namespace DorteRel.Services
{
    public class OrderService : IOrderService
    {
        /// <summary>
        /// Returns an empty string on success and the provider's message otherwise. Success also
        /// needs a non-blank RemoteId, so a successful response without an id is reported through
        /// its Message and nothing is stored.
        /// </summary>
        public async Task<string> SendManually(Order order, int providerId)
        {
            var deliveryProvider = DeliveryProviderRepository.GetDeliveryProviderById(providerId);
            var sendOrderResponse = await SendOrder(order, deliveryProvider.DeliveryProviderType);
            if (sendOrderResponse.Success && !string.IsNullOrWhiteSpace(sendOrderResponse.RemoteId))
            {
                AddJobId(order.TableInfo.saledate, order.TableInfo.check_num, sendOrderResponse.RemoteId, sendOrderResponse.TaskRelation, providerId);
                return string.Empty;
            }
            else return sendOrderResponse.Message;
        }

        /// <summary>
        /// Updates the ORDER_H row identified by sale date and check number. Single quotes are
        /// doubled in those two values, remoteId and taskRelation are formatted by
        /// Util.GetValueOrNULL, and the statement runs outside a transaction.
        /// </summary>
        private void AddJobId(string saleDate, string checkNo, string remoteId, string taskRelation, int providerId)
        {
            var query = new System.Text.StringBuilder();
            query.AppendLine("UPDATE ORDER_H");
            query.AppendLine("SET RemoteId=" + Util.GetValueOrNULL(remoteId, false));
            query.AppendLine(", DeliveryProviderId=" + Util.GetValueOrNULL(providerId));
            query.AppendLine(", TaskRelation=" + Util.GetValueOrNULL(taskRelation, false));
            query.AppendLine("WHERE SALEDATE='" + saleDate?.Replace("'", "''") + "' AND CHECK_NO='" + checkNo?.Replace("'", "''") + "'");
            clsDBProcess.DBExceWithoutTran(query.ToString());
        }

        public async Task<OrdersTrackingViewModel> TrackingOrders()
        {
            var selectQuery = new System.Text.StringBuilder();
            // TotalAmount adds the charges to the amount after discount, with a NULL TABLE_CHARGE
            // counted as 0. For example, AMT 100, DC_ALL 10, TIP 5, SURCHARGE 0, TAX 9.5,
            // DEL_CHARGE 2, TABLE_CHARGE NULL and ROUND_OFF 0.5 give 107.
            selectQuery.AppendLine("SELECT H.SALEDATE, H.CHECK_NO, H.TAB_CODE, (H.AMT - H.DC_ALL + H.TIP_AMT + H.SURCHARGE + H.TAX + H.DEL_CHARGE + ISNULL(H.TABLE_CHARGE,0) + H.ROUND_OFF) TotalAmount");
            selectQuery.AppendLine(", H.DC_AMT, H.RemoteId, H.DeliveryProviderId, dbo.F_GETCUSTOMERNAME(C.CUSTOMER_CODE) CustomerName, COALESCE(C.PHONE, C.MOBILE) CustomerPhone, COALESCE(P.[NAME],sp.NAME) DeliveryProviderName");
            selectQuery.AppendLine(", H.FIRST_DATE, H.BUSI_TYPE, H.CUSTOMER_CODE, H.Paid, H.SERVER_EMPCODE, H.TaskRelation");
            selectQuery.AppendLine("FROM ORDER_H H");
            selectQuery.AppendLine("LEFT JOIN DSProvider P ON P.ID=H.DeliveryProviderId");
            selectQuery.AppendLine("LEFT JOIN SERVICE_PROVIDER sp ON H.SPROVIDER_CODE = sp.SPROVIDER_CODE");
            // The INNER JOIN drops orders with no matching customer row. The LEFT JOINs keep
            // orders that have no provider, and the DSProvider name is preferred over the
            // SERVICE_PROVIDER name.
            selectQuery.AppendLine("INNER JOIN CUSTOMER C ON C.CUSTOMER_CODE=H.CUSTOMER_CODE");
            // Only non-hidden orders of business type 'R' are read, with no date limit, so the
            // list covers every such order still in ORDER_H.
            selectQuery.AppendLine("WHERE H.BUSI_TYPE='R' AND H.HIDE=0");
            
            System.Data.DataTable dataTable = new System.Data.DataTable();
            clsDBProcess.DBSelect(selectQuery.ToString(), dataTable, true, true);
            // Each row becomes a view model. InvoiceNo joins SALEDATE and CHECK_NO with a hyphen,
            // and the driver and status fields stay unset until the provider merge below fills
            // them.
            var ordersList = dataTable.Rows.OfType<System.Data.DataRow>().Select(m => new OrderTrackingViewModel()
            {
                SaleDate = m["SALEDATE"]?.ToString(),
                CheckNo = m["CHECK_NO"]?.ToString(),
                TableCode = m["TAB_CODE"]?.ToString(),
                TotalPrice = clsUtil.str2float(m["TotalAmount"]),
                Discount = clsUtil.str2float(m["DC_AMT"]),
                RemoteId = m["RemoteId"]?.ToString(),
                TaskRelation = m["TaskRelation"].ToString(),
                DeliveryProviderId = clsUtil.str2int32(m["DeliveryProviderId"]),
                CustomerCode = m["CUSTOMER_CODE"].ToString(),
                CustomerName = m["CustomerName"]?.ToString(),
                CustomerPhone = m["CustomerPhone"]?.ToString(),
                DeliveryProviderName = m["DeliveryProviderName"]?.ToString(),
                InvoiceNo = m["SALEDATE"]?.ToString() + "-" + m["CHECK_NO"]?.ToString(),
                OrderCreateDate = clsUtil.str2datetime(m["FIRST_DATE"].ToString()),
                OrderType = m["BUSI_TYPE"].ToString(),
                Paid = clsUtil.str2int32(m["Paid"]),
                ServerEmployeeCode = m["SERVER_EMPCODE"].ToString()
            }).ToList();

            // Providers are looked up once per distinct provider id, so each provider is asked for
            // tracking data only once per call.
            var deliveryProviders = DeliveryProviderRepository.GetDeliveryProvidersByIds(ordersList.Select(e => e.DeliveryProviderId).Distinct().ToList());
            foreach (var dp in deliveryProviders)
            {
                OrdersTrackingRequestBase ordersTrackingRequestBase = null;
                IDeliveryProviderService deliveryProviderService = null;
                if (dp.DeliveryProviderType == DeliveryProviderTypeEnum.Parcel)
                {
                    deliveryProviderService = new ParcelService();
                    // Parcel is asked for orders from two days ago until now, with both ends
                    // formatted as ISO 8601 times that include the local offset.
                    ordersTrackingRequestBase = new ParcelTrackOrdersRequest()
                    {
                        from = DateTimeOffset.Now.AddDays(-2).ToString("yyyy-MM-ddTHH:mm:sszzz"),
                        to = DateTimeOffset.Now.ToString("yyyy-MM-ddTHH:mm:sszzz")
                    };
                }

                // Providers of other types leave the service null and are skipped, so their orders
                // keep empty driver and status fields.
                if (deliveryProviderService != null)
                {
                    var ordersTracked = await deliveryProviderService.TrackOrders(ordersTrackingRequestBase);
                    if (ordersTracked != null)
                    {
                        for (int i = 0; i < ordersTracked.Orders.Count; i++)
                        {
                            // Each tracked order updates the first local order with the same
                            // TaskRelation. Tracked orders with no local match are ignored, and if
                            // two local orders share a TaskRelation, only the first is updated.
                            var order = ordersList.FirstOrDefault(e => e.TaskRelation == ordersTracked.Orders[i].TaskRelation);
                            if (order != null)
                            {
                                order.DriverName = ordersTracked.Orders[i].DriverName;
                                order.DriverMobile = ordersTracked.Orders[i].DriverMobile;
                                order.PickupStatus = ordersTracked.Orders[i].PickupStatus;
                                order.DeliveryStatus = ordersTracked.Orders[i].DeliveryStatus;
                                order.AcknowledgeTime = ordersTracked.Orders[i].AcknowledgeTime;
                            }
                        }
                    }
                }
            }
            return new OrdersTrackingViewModel()
            {
                Orders = ordersList
            };
        }

        /// <summary>
        /// The provider matched by city or block takes priority over the automatic sender. The
        /// method returns an empty string when no provider applies (nothing is sent) or when
        /// sending succeeds. It returns the provider's message on failure, and null when the send
        /// succeeds but no RemoteId comes back.
        /// </summary>
        public async Task<string> TrySendToSubscribers(Order order)
        {
            var deliveryProviderAutomaticSender = DeliveryProviderRepository.GetDeliveryProviderAutomaticSender();
            var deliveryProviderByCityOrBlock = DeliveryProviderRepository.GetDeliveryProviderByCityOrBlock(order.DeliveryInfo?.City, order.DeliveryInfo?.Zip);
            var sendingDeliveryProvider = deliveryProviderByCityOrBlock ?? deliveryProviderAutomaticSender;

            if (sendingDeliveryProvider == null) return string.Empty;
            var sendOrderResponse = await SendOrder(order, sendingDeliveryProvider.DeliveryProviderType);
            var sendingSucceeded = sendOrderResponse.Success;
            var messageValue = sendOrderResponse.Message;
            var remoteIdValue = sendOrderResponse.RemoteId;
            var taskRelation = sendOrderResponse.TaskRelation;
            if (sendingSucceeded && !string.IsNullOrWhiteSpace(remoteIdValue))
            {
                AddJobId(order.TableInfo.saledate, order.TableInfo.check_num, remoteIdValue, taskRelation, sendingDeliveryProvider.Id);
                return string.Empty;
            }
            else return !sendingSucceeded ? messageValue : null;

        }

        private async Task<DeliveryProviderSendOrderResponse> SendOrder(Order order, DeliveryProviderTypeEnum deliveryProviderType)
        {
            SendOrderRequestBase sendOrderRequest = null;
            IDeliveryProviderService deliveryProviderService;

            // Coordinates of (0, 0) are treated as missing. Address, Street and Zip are passed as
            // building, road and block, and the result is written to the order and saved for the
            // customer before the request is built. The lookup never returns null, so when neither
            // source finds a location, default values are stored.
            if (order.DeliveryInfo.Latitude == 0 && order.DeliveryInfo.Longitude == 0)
            {
                var coordinates = await GetBahrainAddressLocationAsync(order.DeliveryInfo.Address, order.DeliveryInfo.Street, order.DeliveryInfo.Zip);
                order.DeliveryInfo.Longitude = coordinates.Longitude;
                order.DeliveryInfo.Latitude = coordinates.Latitude;
                CustomerRepository.UpdateAddressCoordinates(order.DeliveryInfo);
            }
            // The store info and the order, including any coordinates just filled in, are both
            // given to the request generator.
            var storeInfo = OtherRepository.GetStoreInfo();
            if (deliveryProviderType == DeliveryProviderTypeEnum.Parcel)
            {
                deliveryProviderService = new ParcelService();
                sendOrderRequest = ParcelSendOrderRequest.GenerateRequest(order, storeInfo);
            }
            else throw new NotImplementedException();
            var sendOrderResponse = await deliveryProviderService.SendOrder(sendOrderRequest);
            return sendOrderResponse;
        }

        /// <summary>
        /// Looks up a point by block, road and building number. The first returned feature's x and
        /// y are read as UTM easting and northing and converted, using the zone fixed in the call,
        /// to decimal-degree latitude and longitude.
        /// </summary>
        private async Task<Models.CoordinateLocation> GetBahrainAddressLocationAsync(string building, string road, string block)
        {
            var urlString = $@"https://www.locatorservices.gov.bh/locatorproxy/proxy.ashx?https%3a%2f%2fwww.locatorservices.gov.bh%2fArcGIS%2frest%2fservices%2fLocatorServices%2fBahrainLocator_Query%2fMapServer%2f2%2fquery%3freturnGeometry%3dtrue%26spatialRel%3desriSpatialRelIntersects%26where%3dBLOCK_NO%253d{block}%2bAND%2bROAD_NO%253d{road}%2bAND%2bBUILDING_NO%253d{building}%26outFields%3dBLOCK_NO%252cROAD_NO%252cBUILDING_NO%26f%3djson%26";
            Models.CoordinateLocation coordinateLocation = null;

            // A new HttpClient is created for each lookup and disposed when the block ends;
            // exceptions from the request are not caught here.
            using (HttpClient httpClient = new HttpClient())
            {
                var response = await httpClient.GetAsync(urlString);

                if (response.IsSuccessStatusCode)
                {
                    var responseString = await response.Content.ReadAsStringAsync();

                    var bahrainGeometryObject = JsonConvert.DeserializeObject<BahrainGeometry>(responseString);

                    if (bahrainGeometryObject?.features?.Length > 0 && bahrainGeometryObject?.features?.FirstOrDefault()?.geometry != null)
                    {
                        var roadGeometry = bahrainGeometryObject?.features?.FirstOrDefault()?.geometry;
                        Coordinate coordinate = UniversalTransverseMercator.ConvertUTMtoLatLong(new UniversalTransverseMercator("T", 39, roadGeometry.x, roadGeometry.y));

                        coordinateLocation = new Models.CoordinateLocation();
                        coordinateLocation.Latitude = coordinate.Latitude.DecimalDegree;
                        coordinateLocation.Longitude = coordinate.Longitude.DecimalDegree;
                    }
                }
            }

            // Falls back when the request fails or returns no geometry. The block number is
            // compared with each id in the embedded bahrain_blocks JSON; with no match, a location
            // with default coordinates is returned instead of null.
            if (coordinateLocation == null)
            {
                var blocks = JsonConvert.DeserializeObject<BahrainBlock[]>(DorteRel.Locations.bahrain_blocks);

                var matchedBlock = blocks?.FirstOrDefault(m => m.id.ToString() == block);

                coordinateLocation = new Models.CoordinateLocation();
                if (matchedBlock != null)
                {
                    coordinateLocation.Latitude = clsUtil.str2float(matchedBlock.latitude);
                    coordinateLocation.Longitude = clsUtil.str2float(matchedBlock.longitude);
                }
            }
            return coordinateLocation;
        }

        /// <summary>
        /// A DeliveryProviderId of 0 means the order was never sent, so an empty string is returned
        /// without contacting anyone. Otherwise the cancel request is matched by TaskRelation and
        /// the provider's message is returned; ORDER_H is not updated here.
        /// </summary>
        public async Task<string> CancelOrder(Order order, string cancelReason)
        {
            if (order.DeliveryProviderId != 0)
            {
                var deliveryProvider = DeliveryProviderRepository.GetDeliveryProviderById(order.DeliveryProviderId);
                CancelOrderRequestBase cancelOrderRequest = null;
                IDeliveryProviderService deliveryProviderService;
                if (deliveryProvider.DeliveryProviderType == DeliveryProviderTypeEnum.Parcel)
                {
                    deliveryProviderService = new ParcelService();
                    cancelOrderRequest = new ParcelCancelOrderRequest()
                    {
                        TaskRelation = order.TaskRelation,
                        CancelReason = cancelReason
                    };
                }
                else throw new NotImplementedException();

                var cancelOrderResponse = await deliveryProviderService.CancelOrder(cancelOrderRequest);
                return cancelOrderResponse.Message;
            }
            return string.Empty;
        }
    }
}
