/*
 * Handles named commands sent to this POS. It answers whether a given table or check is open in
 * the order form, and forwards menu-tree connection, customer-arrival and order-paid events to the
 * main form. Every other command name goes to the CommandsReceiver from DorteRel. Events aimed at
 * the main form act only when it is not disposed and has a window handle, yet still return true.
 * Any exception is logged with the command name and the serialized data, then rethrown.
 */
using ZENMETOR.Util;
using Models;
using Models.Enum;
using Newtonsoft.Json;
using PrinoVio;
using POPs.ORDER;
using DorteRel.Common;
using DorteRel.Repositories;
using RenneRix;
using System;
using System.Linq;
using System.Windows.Forms;
using DorteRel.Helper;

namespace POPs.UTIL
{
    public class POPsRestaruantCommandReceiver : ICommandReceiver
    {
        CommandsReceiver dorteRelReceiver = new CommandsReceiver();

        public object CommandReceived(string commandName, Object[] commandData, string commandTag, SenderType senderType, string senderConnectionAddress, out Exception exception)
        {
            exception = null;

            try
            {
                if (commandName == "is_table_or_check_open")
                {
                    // Only the first open order form is checked; with none open the answer is
                    // always false.
                    var orderForm = Application.OpenForms.OfType<F_ORD_MAIN_N>().FirstOrDefault();
                    if (orderForm == null) return false;

                    // Expects commandData[0] to be a table code and commandData[1] an order
                    // number; a shorter array throws, which is logged and rethrown below.
                    var openTable = commandData[0]?.ToString();
                    var openOrderNumber = commandData[1]?.ToString();

                    // A table match returns true at once, without checking the order number.
                    if (openTable != null && orderForm.GetTableInfo?.tablecode == openTable)
                        return true;

                    if (openOrderNumber != null)
                    {
                        var openOrderID = orderForm.GetTableInfo;
                        if (openOrderID?.saledate + openOrderID?.check_num == openOrderNumber)
                            return true;
                    }


                    return false;
                }
                else if (commandName == "menutree_connection_changed")
                {
                    // The cast throws unless the first item is a boxed bool.
                    var isMenuTreeConnected = (bool)commandData[0];

                    if (Program.mainForm?.IsDisposed == false)
                        if (Program.mainForm?.IsHandleCreated == true)
                            Program.mainForm?.SetMenuTreeConnectionState(isMenuTreeConnected, true);
                    return true;
                }
                else if (commandName == "BRIMERIX_REMINDER")
                {
                    // This command is accepted but does nothing and always answers false.
                    return false;
                }
                else if (commandName == "customer_arrival_notify")
                {
                    // The source type arrives as a number converted through str2int32, and the
                    // order number as the second item.
                    SourceTypeEnum sourceType = (SourceTypeEnum)clsUtil.str2int32(commandData[0]);
                    string orderNumber = commandData[1]?.ToString();

                    if (Program.mainForm?.IsDisposed == false)
                        if (Program.mainForm?.IsHandleCreated == true)
                            Program.mainForm?.ShowCustomerArrivalNotify(sourceType, orderNumber);
                    return true;
                }
                else if (commandName == "notify_order_paid")
                {
                    SourceTypeEnum sourceType = (SourceTypeEnum)clsUtil.str2int32(commandData[0]);
                    string orderNumber = commandData[1]?.ToString();
                    PayCardType payCardType = (PayCardType)clsUtil.str2int32(commandData[2]);
                    if (Program.mainForm?.IsDisposed == false && Program.mainForm?.IsHandleCreated == true)
                        if (OrdersIntegrationRepository.IsOrderStillNotTendered(sourceType, orderNumber))
                        {
                            OrdersIntegrationRepository.UpdateOrderPaymentStatus(sourceType, orderNumber, PayStatusEnum.Paid, payCardType);
                            Program.mainForm?.ShowOrderPaidNotify(sourceType, orderNumber);
                        }
                    // Returns true even when the order was already tendered or the main form was
                    // unavailable.
                    return true;
                }

                //fallback to dorteRel receiver
                return dorteRelReceiver.CommandReceived(commandName, commandData, commandTag,
                     senderType, senderConnectionAddress, out exception);
            }
            catch (Exception ex)
            {
                // The full ex.ToString() and the JSON of commandData are written to the error log
                // before the exception propagates, so the caller still sees the failure.
                clsUtil.writeerrlog($"[POPs REST COMMAND RECEIVER (Command Name: {commandName})]\t{ex.ToString()}\t{JsonConvert.SerializeObject(commandData)}", true);
                throw ex;
            }
        }
    }
}
