/*
 * Turns Menutree notifications into local actions through one shared HandleMessage; they arrive
 * either as commands or as MenuTreeMessage signals. Order and reservation notices trigger a
 * MenuTreeController fetch. Customer-arrival and order-paid notices deserialize an Order from the
 * first data item and forward its invoice number to the POPs socket manager on the loopback
 * address. HandleMessage logs every failure and rethrows, and each entry point then catches the
 * exception, so none escapes.
 */
using ZENMETOR.Util;
using MenuTreeClientWs;
using Models.Enum;
using Models.Fenravan;
using Newtonsoft.Json;
using DorteRel.Pipe.WebApps;
using RenneRix;
using System;
using System.Net;

namespace DorteRel.Common
{
    public class MenuTreeReceiver : ISignalReceiver, ICommandReceiver
    {
        public object CommandReceived(string commandName, object[] commandData, string commandTag, SenderType senderType, string senderConnectionAddress, out Exception exception)
        {
            // Errors are logged inside HandleMessage and returned through the out exception; the
            // return is always null.
            exception = null;
            try
            {
                return HandleMessage(commandName, commandData);
            }
            catch (Exception ex)
            {
                exception = ex;
                return null;
            }
        }

        /// <summary>
        /// The message's data is wrapped as the single element of commandData, so signals and
        /// commands reach HandleMessage in the same shape.
        /// </summary>
        public void OnMessageReceived(MenuTreeMessage message)
        {
            try
            {
                HandleMessage(message.action, new object[] { message.data });
            }
            catch (Exception)
            {
                // Already logged inside HandleMessage.
            }
        }

        private object HandleMessage(string commandName, object[] commandData)
        {
            try
            {
                // An unrecognized command name falls through every branch and returns null without
                // any action.
                if (commandName == "notify_order")
                {
                    var controller = new MenuTreeController();
                    controller.GetMenutreeOrders();
                }
                else if (commandName == "notify_reservation")
                {
                    var controller = new MenuTreeController();
                    controller.GetMenutreeReservations();
                }
                else if (commandName == "notify_customerarrival")
                {
                    if (commandData != null && commandData.Length > 0)
                    {
                        var order = JsonConvert.DeserializeObject<Order>(commandData[0]?.ToString());
                        // order?.InvoiceNo sends a null invoice number when the data deserializes
                        // to no order.
                        Initializer.CommonucationCenter.GetSocketManagerForPOPsRestaurant()
                            .SendAndWaitForResponse(IPAddress.Loopback,
                            new RenneRix.Models.Request("customer_arrival_notify", new object[] { SourceTypeEnum.FromMenutree, order?.InvoiceNo }, "POPs"));


                    }
                }
                else if (commandName == "notify_order_paid")
                {
                    // Unlike the arrival case, commandData is not checked first; a null or empty
                    // array throws here and is logged.
                    var order = JsonConvert.DeserializeObject<Order>(commandData[0]?.ToString());
                    // Cash is the fallback: an unlisted PaymentMethodType keeps it, and both 1 and
                    // 4 map to Network. A null order throws at the switch, and the catch below
                    // logs it.
                    PayCardType cardType = PayCardType.Cash;
                    switch (order.PaymentMethodType)
                    {
                        case 0:
                            cardType = PayCardType.Hps;
                            break;
                        case 1:
                            cardType = PayCardType.Network;
                            break;
                        case 2:
                            cardType = PayCardType.KNET;
                            break;
                        case 3:
                            cardType = PayCardType.Cash;
                            break;
                        case 4:
                            cardType = PayCardType.Network;
                            break;
                        default:
                            break;
                    }
                    Initializer.CommonucationCenter.GetSocketManagerForPOPsRestaurant()
                        .SendAndWaitForResponse(IPAddress.Loopback,
                        new RenneRix.Models.Request("notify_order_paid",
                        new object[] { SourceTypeEnum.FromMenutree, order?.InvoiceNo, cardType },
                        "POPs"));

                }
            }
            catch (Exception ex)
            {
                // Logging here before rethrowing lets both entry points drop the exception or pass
                // it on without logging it again.
                clsUtil.writeerrlog(ex.ToString(), true);
                throw;
            }
            return null;
        }
    }
}
