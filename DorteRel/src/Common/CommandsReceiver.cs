/*
 * Dispatches remote commands, each arriving as a name plus a positional object array, to
 * repository, helper and utility calls, and returns either a plain object or a JSON string.
 * CommandReceived tests the name against a long chain of comparisons. Each branch reads its
 * arguments by index: required slots directly, optional trailing slots through
 * GetOptionalCommandData, which turns a missing, null or unconvertible slot into the type's
 * default. Order placement and WhatsApp order processing take the shared static placeOrderLock, so
 * those inserts run one at a time. Failures inside a branch are logged with the command name and
 * rethrown. "aggergated_command" runs a batch of commands by calling CommandReceived again for
 * each one.
 */
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using Models.JsonConverters;
using Models.ManagementDTOs;
using MetaWhatsApp = Models.MetaWhatsApp;
using Models.OPERTATING.Operations;
using DorteRel.Exceptions;
using DorteRel.Helper;
using DorteRel.Pipe.WebApps;
using DorteRel.Repositories;
using DorteRel.Repositories.Bundle;
using NorsaBex.Helper;
using RenneRix;
using RegistrationHelpers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Util = DorteRel.Helper.Util;
using EncryptDecrypt = ZENMETOR.Util.EncryptDecrypt;

namespace DorteRel.Common
{
    /// <summary>
    /// Has no instance fields, so calls share state only through the static lock and the static
    /// repositories and helpers it calls.
    /// </summary>
    public class CommandsReceiver : ICommandReceiver
    {
        /// <summary>
        /// Public and static, so every instance of this class, and any other code that can reach
        /// the field, locks the same monitor. It is held around the place_order/update_order insert
        /// and the WhatsApp ProcessOrder insert. Because the monitor is re-entrant, a nested call
        /// from aggergated_command on the same thread can take it again.
        /// </summary>
        public static readonly object placeOrderLock = new object();

        /// <summary>
        /// Returns the command's result, or throws after logging. senderConnectionAddress is only
        /// used as the owner recorded by Lock calls. exception is filled only by invoke_functions,
        /// when a reflected call throws, and by nested calls inside aggergated_command; every other
        /// failure surfaces as a thrown exception instead.
        /// </summary>
        public object CommandReceived(string commandName, object[] commandData, string commandTag, SenderType senderType, string senderConnectionAddress, out Exception exception)
        {
            // Assigned first so the out parameter is set on every path, including the many early
            // returns below.
            exception = null;
            object result = null;
            // One try around every branch, so any exception, including index and cast errors from
            // a short or malformed commandData, reaches the logging catch at the end.
            try
            {
                // Slot layout: [0] port name, [1] a JArray of string arrays (each one printed as a
                // unit), [2] delay passed to the printer, [3] PrintSizeEnum as an integer, [4]
                // whether to address the printer by port name. Returns 0 once printing returns.
                if (commandName == "print")
                {
                    string portName = commandData[0].ToString();
                    // Slot 1 must already be a JArray object, not JSON text: the cast throws
                    // InvalidCastException otherwise. It is turned back into text and deserialized
                    // to get typed string arrays.
                    List<string[]> prints = JsonConvert.DeserializeObject<List<string[]>>(((JArray)commandData[1]).ToString());
                    int sleepDelay = Convert.ToInt32(commandData[2].ToString());
                    PrintSizeEnum printSizeEnum = (PrintSizeEnum)Convert.ToInt32(commandData[3]);
                    bool printByPortName = Convert.ToBoolean(commandData[4]);
                    // Both printer calls take identical arguments; only the lookup style differs.
                    if (printByPortName)
                    {
                        RemotePrinter.PrintByPortName(portName, prints, sleepDelay, printSizeEnum);
                    }
                    else
                    {
                        RemotePrinter.Print(portName, prints, sleepDelay, printSizeEnum);
                    }
                    result = 0;
                }
                else
                {
                    // "place_order" and "update_order" skip this whole chain and go to the shared
                    // insert code in the final else branch, so the two names behave identically.
                    if (!(commandName == "place_order") && !(commandName == "update_order"))
                    {
                        if (commandName == "enterprise_http_request")
                        {
                            // Slot 0 is JSON text. The literal "null" deserializes to null and is
                            // rejected just below with an exception that is logged and rethrown.
                            POPs_Enterprise_Forwarder.Models.ForwardedRequest forwardedRequest = JsonConvert.DeserializeObject<POPs_Enterprise_Forwarder.Models.ForwardedRequest>(commandData[0].ToString());
                            if (forwardedRequest == null)
                            {
                                throw new Exception("Request model cannot be null");
                            }
                            // The result is whatever the forwarder returns, passed back unchanged.
                            result = CommandReceiverUtil.SendHttpRequestToPOPsServiceWebAPI(forwardedRequest);
                        }
                        else if (commandName == "cancel_order")
                        {
                            // Slot layout: [0] sale date, [1] check number, [2] reason, [3] cancel
                            // type, [4] on-hold flag, [5] employee password, [6] optional POS id.
                            // A null slot 4 gives false, because Convert.ToBoolean on a null
                            // string returns false.
                            string saleDate = commandData[0].ToString();
                            string checkNo = commandData[1].ToString();
                            string cancelReason = commandData[2].ToString();
                            string cancelOrderType = commandData[3].ToString();
                            bool onHold = Convert.ToBoolean(commandData[4]?.ToString());
                            string empPassword = commandData[5]?.ToString();
                            string employeeCode = null;
                            // When no POS id is sent, the local POS id is used for the employee
                            // lookups and for the cancel itself.
                            string posId = this.GetOptionalCommandData<string>(commandData, 6, false) ?? ZENMETOR.Util.clsUtil.getposid();
                            // The password check runs only when a password is given. Otherwise
                            // employeeCode stays null and the order is cancelled with no employee.
                            // Both lookups run before either test. Return codes: "1" means no
                            // employee matches the password, "2" means the employee lacks access
                            // on this POS, and "0" means the cancel completed.
                            if (!string.IsNullOrWhiteSpace(empPassword))
                            {
                                employeeCode = EmployeeRepository.GetEmployeeCodeByPassword(empPassword, posId)?.Item1;
                                bool accessOnPos = EmployeeRepository.IsEmployeeHasAccessOnPOS(empPassword, posId);
                                if (string.IsNullOrWhiteSpace(employeeCode))
                                {
                                    result = "1";
                                    return result;
                                }
                                if (!accessOnPos)
                                {
                                    result = "2";
                                    return result;
                                }
                            }
                            OrderRepository.CancelOrder(saleDate, checkNo, cancelReason, cancelOrderType, onHold, employeeCode, posId, false);
                            result = "0";
                        }
                        else if (commandName == "cancel_order_by_sourceid")
                        {
                            // Finds the order by its external source id. Returns true after
                            // cancelling it, or false when no order matches, in which case nothing
                            // is cancelled. The cancel uses the fixed employee code below and the
                            // local POS id, not one sent by the caller.
                            string orderSourceId = commandData[0].ToString();
                            string cancelReason2 = commandData[1].ToString();
                            bool onHold2 = Convert.ToBoolean(commandData[2]?.ToString());
                            string empCode = "999998";
                            OrderID orderId = OrderRepository.GetOrderId(orderSourceId);
                            if (orderId != null)
                            {
                                // The tab code, sale date and check number all come from the
                                // OrderID lookup; the caller supplies only the reason and the
                                // on-hold flag.
                                OrderRepository.CancelOrder(orderId.TabCode, orderId.SaleDate, orderId.CheckNo, cancelReason2, onHold2, empCode, ZENMETOR.Util.clsUtil.getposid(), false);
                                result = true;
                            }
                            else
                            {
                                result = false;
                            }
                        }
                        else if (commandName == "received_order_status")
                        {
                            // Returns a two-element array: the received-order status, then the
                            // lock holder reported by IsLock (blank or null when free). Slot 2 is
                            // the integer value of TableCheckLockType; a non-numeric value makes
                            // int.Parse throw.
                            string tabCode = commandData[0].ToString();
                            string checkNo = commandData[1].ToString();
                            OrdCommon.TableCheckLockType tableCheckLockType = (OrdCommon.TableCheckLockType)int.Parse(commandData[2].ToString());
                            // The window id defaults to "1000" when slot 3 is absent, null or
                            // unconvertible.
                            string windowIDD = this.GetOptionalCommandData<string>(commandData, 3, false) ?? "1000";
                            result = new object[]
                            {
                                OrderRepository.GetReceivedOrderStatus(tabCode, checkNo),
                                CommandReceiverUtil.IsLock(null, tabCode, checkNo, tableCheckLockType, windowIDD)
                            };
                        }
                        else if (commandName == "submit_evaluation")
                        {
                            // Takes three JSON arrays that are read side by side: query ids,
                            // comments and points. When AddQueryEvaluation returns false, the bare
                            // exception thrown below goes through the outer log-and-rethrow, so
                            // the caller sees a failure instead of a result code.
                            int[] queryIDs = JsonConvert.DeserializeObject<int[]>(commandData[0].ToString());
                            string[] commentsData = JsonConvert.DeserializeObject<string[]>(commandData[1].ToString());
                            int[] point = JsonConvert.DeserializeObject<int[]>(commandData[2].ToString());
                            bool added = OrderRepository.AddQueryEvaluation(queryIDs, commentsData, point);
                            if (!added)
                            {
                                throw new Exception();
                            }
                            result = 0;
                        }
                        else if (commandName == "client_license_auth")
                        {
                            // Validates a client device and, optionally, an employee. Slot layout:
                            // [0] device number, [1] whether to load security settings, [2]
                            // encrypted employee password (optional). The first element of the
                            // returned array is the status code.
                            string deviceNumber = commandData[0].ToString();
                            bool loadSecuritySettings = Convert.ToBoolean(commandData[1]);
                            string passwordEncrypted = commandData[2]?.ToString();
                            PosTypeEnum? posTypeByDeviceNumber = Util.GetPosTypeByDeviceNumber(deviceNumber);
                            // When the device number maps to no POS type, the array holds the enum
                            // value ClientActiveEnum.NotFound itself, not the integer 1 used by
                            // the later NotFound case.
                            if (!posTypeByDeviceNumber.HasValue)
                            {
                                result = new object[]
                                {
                                    ClientActiveEnum.NotFound
                                };
                                return result;
                            }
                            string posIdByDeviceNumber = Util.GetPosIdByDeviceNumber(deviceNumber);
                            string employeeCode = null;
                            string employeeName = null;
                            // The employee checks run only when a password is sent, and both
                            // lookups run before any test. Codes, in order: -1 means no employee
                            // matches, -2 means CheckMobileAccess refuses this POS type, -3 means
                            // the employee has no access on the POS. With no password, the
                            // employee code and name stay null in the success array.
                            if (!string.IsNullOrWhiteSpace(passwordEncrypted))
                            {
                                var employee = EmployeeRepository.GetEmployeeCodeByPassword(passwordEncrypted, posIdByDeviceNumber);
                                bool accessOnPos = EmployeeRepository.IsEmployeeHasAccessOnPOS(passwordEncrypted, posIdByDeviceNumber);
                                employeeCode = employee?.Item1;
                                employeeName = employee?.Item2;
                                if (string.IsNullOrWhiteSpace(employeeCode))
                                {
                                    result = new object[]
                                    {
                                        -1
                                    };
                                    return result;
                                }
                                if (!CommandReceiverUtil.CheckMobileAccess(employeeCode, posTypeByDeviceNumber.Value, posIdByDeviceNumber))
                                {
                                    result = new object[]
                                    {
                                        -2
                                    };
                                    return result;
                                }
                                if (!accessOnPos)
                                {
                                    result = new object[]
                                    {
                                        -3
                                    };
                                    return result;
                                }
                            }
                            bool useCashDrawer = false;
                            string cashDrawerCode = null;
                            POSLicenseInfo posLicenseInfo;
                            // Returns the license status and fills posLicenseInfo through the out
                            // parameter. posLicenseInfo is only read on the Active path.
                            ClientActiveEnum clientActiveEnum = CommandReceiverUtil.IsPOSDeviceNumberActive(deviceNumber, posTypeByDeviceNumber.Value, loadSecuritySettings, out posLicenseInfo);
                            if (clientActiveEnum == ClientActiveEnum.Active)
                            {
                                // useCashDrawer becomes true only when the POS has a cash drawer
                                // code and a cashier is currently in on it. A POS with no drawer
                                // gets a null code and false.
                                cashDrawerCode = CashDrawerRepository.GetCashDrawerFullCodeByPosID(posLicenseInfo.PosID);
                                if (!string.IsNullOrWhiteSpace(cashDrawerCode))
                                {
                                    useCashDrawer = CashDrawerRepository.IsCashierIn(posLicenseInfo.PosID);
                                }
                            }
                            // Active returns a seven-element array: [0, PosID, drawer code,
                            // useCashDrawer, employee code, employee name, POS type]. NotFound
                            // returns [1] and NonActive returns [2]. Any other status falls out of
                            // the switch into the exception below.
                            switch (clientActiveEnum)
                            {
                                case ClientActiveEnum.Active:
                                    result = new object[]
                                    {
                                        0,
                                        posLicenseInfo.PosID,
                                        cashDrawerCode,
                                        useCashDrawer,
                                        employeeCode,
                                        employeeName,
                                        posTypeByDeviceNumber.Value
                                    };
                                    return result;
                                case ClientActiveEnum.NotFound:
                                    result = new object[]
                                    {
                                        1
                                    };
                                    return result;
                                case ClientActiveEnum.NonActive:
                                    result = new object[]
                                    {
                                        2
                                    };
                                    return result;
                            }
                            throw new Exception("error in license");
                        }
                        else if (commandName == "client_license_auth_with_version")
                        {
                            // An extended license check that runs the same device and employee
                            // validation, with the same -1/-2/-3 codes, and adds version,
                            // security, printer, tax and drawer data to the success array.
                            string deviceNumber = commandData[0].ToString();
                            bool loadSecuritySettings = Convert.ToBoolean(commandData[1]);
                            string passwordEncrypted = commandData[2]?.ToString();
                            string productVersion = FileVersionInfo.GetVersionInfo(Initializer.ExePath).ProductVersion.Replace(".", "");
                            PosTypeEnum? posTypeByDeviceNumber = Util.GetPosTypeByDeviceNumber(deviceNumber);
                            if (!posTypeByDeviceNumber.HasValue)
                            {
                                result = new object[]
                                {
                                    ClientActiveEnum.NotFound
                                };
                                return result;
                            }
                            string posIdByDeviceNumber = Util.GetPosIdByDeviceNumber(deviceNumber);
                            string employeeCode = null;
                            string employeeName = null;
                            // Unlike the first license command, the access lookup here runs after
                            // the employee code and name are read; the order of the tests is the
                            // same.
                            if (!string.IsNullOrWhiteSpace(passwordEncrypted))
                            {
                                var employee = EmployeeRepository.GetEmployeeCodeByPassword(passwordEncrypted, posIdByDeviceNumber);
                                employeeCode = employee?.Item1;
                                employeeName = employee?.Item2;
                                bool accessOnPos = EmployeeRepository.IsEmployeeHasAccessOnPOS(passwordEncrypted, posIdByDeviceNumber);
                                if (string.IsNullOrWhiteSpace(employeeCode))
                                {
                                    result = new object[]
                                    {
                                        -1
                                    };
                                    return result;
                                }
                                if (!CommandReceiverUtil.CheckMobileAccess(employeeCode, posTypeByDeviceNumber.Value, posIdByDeviceNumber))
                                {
                                    result = new object[]
                                    {
                                        -2
                                    };
                                    return result;
                                }
                                if (!accessOnPos)
                                {
                                    result = new object[]
                                    {
                                        -3
                                    };
                                    return result;
                                }
                            }
                            // Two permission flags, looked up by fixed numeric ids, are evaluated
                            // for employeeCode. employeeCode is null when no password was sent.
                            Dictionary<string, bool> empAccess = new Dictionary<string, bool>()
                            {
                                { "Discount", CLS_COMMON.FN_Security(204, employeeCode, false) },
                                { "Manual Discount", CLS_COMMON.FN_Security(209, employeeCode, false) },
                            };
                            DataTable empRules = new DataTable();
                            // The query text is built by concatenation. Both values go through
                            // EscapeSql first, so a single quote inside them is doubled.
                            clsDBProcess.DBSelect("SELECT * FROM dbo.[F_GET_SECURITY_RULES]('" + EscapeSql(employeeCode) + "', '" + EscapeSql(posIdByDeviceNumber) + "')", empRules, true, true);
                            // Each rule key joins the two code columns, so BASH_CODE "AB" with
                            // BASD_CODE "7" gives "AB7". Access is true only when HasAccess reads
                            // exactly "1"; "True" or "0" give false.
                            EmployeeSecurity employeeSecurity = new EmployeeSecurity()
                            {
                                EmployeeCode = employeeCode,
                                Rules = empRules.Rows.OfType<DataRow>().Select(x => new EmployeeSecurity.Rule(x["BASH_CODE"].ToString() + x["BASD_CODE"].ToString(), x["HasAccess"].ToString() == "1")).ToList()
                            };
                            // These two lookup tables are loaded before the license is checked, so
                            // the queries run even when the device later turns out to be NotFound
                            // or NonActive.
                            DataTable noDrawer = new DataTable();
                            clsDBProcess.DBSelect("SELECT * FROM dbo.BAS_D WHERE BASH_CODE = 'CP'", noDrawer, true, true);
                            DataTable drawer = new DataTable();
                            clsDBProcess.DBSelect("SELECT * FROM dbo.BAS_D WHERE BASH_CODE = 'CF' OR BASH_CODE = 'FM'", drawer, true, true);

                            bool useCashDrawer = false;
                            string cashDrawerCode = null;
                            string settingsPasscode = null;
                            POSLicenseInfo posLicenseInfo;
                            ClientActiveEnum clientActiveEnum = CommandReceiverUtil.IsPOSDeviceNumberActive(deviceNumber, posTypeByDeviceNumber.Value, loadSecuritySettings, out posLicenseInfo);
                            if (clientActiveEnum == ClientActiveEnum.Active)
                            {
                                cashDrawerCode = CashDrawerRepository.GetCashDrawerFullCodeByPosID(posLicenseInfo.PosID);
                                // Dine-in devices must have a cash drawer. If none is found, the
                                // command returns [3] at once, before the status switch. Other POS
                                // types still report their drawer code, but useCashDrawer stays
                                // false for them.
                                if (posTypeByDeviceNumber == PosTypeEnum.DineIn)
                                {
                                    if (!string.IsNullOrWhiteSpace(cashDrawerCode))
                                    {
                                        useCashDrawer = CashDrawerRepository.IsCashierIn(posLicenseInfo.PosID);
                                    }
                                    else
                                    {
                                        result = new object[]
                                        {
                                            3,
                                        };
                                        return result;
                                    }
                                }

                                // The settings passcode is only fetched for active devices and
                                // stays null otherwise.
                                settingsPasscode = Util.GetSettingsPasscodeByPosId(posLicenseInfo.PosID);
                            }
                            switch (clientActiveEnum)
                            {
                                // Clients read this array by position: 0 status, 1 PosID, 2 drawer
                                // code, 3 useCashDrawer, 4 employee code, 5 employee name, 6 POS
                                // type, 7 version, 8 settings passcode, 9 access flags, 10 null,
                                // 11 license JSON, 12 null, 13 installed printers, 14 employee
                                // security, 15 and 17 the two lookup tables as JSON, 16 tax JSON.
                                // Inserting or removing an element shifts every index after it.
                                case ClientActiveEnum.Active:
                                    result = new object[]
                                    {
                                        0,
                                        posLicenseInfo.PosID,
                                        cashDrawerCode,
                                        useCashDrawer,
                                        employeeCode,
                                        employeeName,
                                        posTypeByDeviceNumber.Value,
                                        productVersion,
                                        settingsPasscode,
                                        empAccess,
                                        null,
                                        JsonConvert.SerializeObject(posLicenseInfo),
                                        null,
                                        CommandReceiverUtil.GetInstalledPrinters(posLicenseInfo.PosID),
                                        employeeSecurity,
                                        JsonConvert.SerializeObject(noDrawer),
                                        JsonConvert.SerializeObject(Util.GetTaxInfo(true)),
                                        JsonConvert.SerializeObject(drawer)
                                    };
                                    return result;
                                case ClientActiveEnum.NotFound:
                                    result = new object[]
                                    {
                                        1
                                    };
                                    return result;
                                case ClientActiveEnum.NonActive:
                                    result = new object[]
                                    {
                                        2
                                    };
                                    return result;
                            }
                            throw new Exception("error in license");
                        }
                        else if (commandName == "get_orders_details")
                        {
                            // Every slot is optional: [0] tab code, [1] sale date, [2] check id,
                            // [3] window id, [4] employee code, [5] lock type, [6] lock request,
                            // [7] column list. Returns [orders JSON, lock holder].
                            string tabCode = this.GetOptionalCommandData<string>(commandData, 0, false);
                            string saleDate = this.GetOptionalCommandData<string>(commandData, 1, false);
                            string checkId = this.GetOptionalCommandData<string>(commandData, 2, false);
                            string windowIDD = this.GetOptionalCommandData<string>(commandData, 3, false);
                            string empCode = this.GetOptionalCommandData<string>(commandData, 4, false);
                            OrdCommon.TableCheckLockType? lockType = this.GetOptionalCommandData<OrdCommon.TableCheckLockType?>(commandData, 5, false);
                            bool lockOrder = this.GetOptionalCommandData<bool?>(commandData, 6, false) ?? false;
                            // Slot 7 is read with the JSON deserializer, so it must hold JSON
                            // array text such as ["A","B"]. A null or malformed value gives null
                            // columns.
                            string[] columns = this.GetOptionalCommandData<string[]>(commandData, 7, true);
                            // The table charge is refreshed before the details are read, so the
                            // returned JSON reflects the updated charge.
                            if (tabCode != null)
                            {
                                DineInRepository.UpdateTableCharge(tabCode, saleDate, checkId);
                            }
                            string ordersJson = JsonConvert.SerializeObject(Util.GetOrdersDetails(columns, tabCode, saleDate, checkId));
                            string lockedBy = null;
                            if (lockType != null)
                            {
                                lockedBy = CommandReceiverUtil.IsLock(tabCode, saleDate, checkId, lockType.Value, windowIDD);
                            }
                            // Takes the lock only when nobody holds it and the caller asked for
                            // one. The sender's connection address is stored as the lock owner.
                            // When another holder exists, the order is returned unlocked and that
                            // holder is reported back.
                            if (string.IsNullOrWhiteSpace(lockedBy) && lockOrder)
                            {
                                CommandReceiverUtil.Lock(tabCode, saleDate, checkId, senderConnectionAddress, windowIDD, empCode, lockType.Value);
                            }
                            result = new object[]
                            {
                                ordersJson,
                                lockedBy
                            };
                        }
                        else if (commandName == "get_orders_tables_details")
                        {
                            // Same flow and slot layout as get_orders_details. Only the data
                            // source differs: GetOrdersTablesDetails instead of GetOrdersDetails.
                            string tabCode = this.GetOptionalCommandData<string>(commandData, 0, false);
                            string saleDate = this.GetOptionalCommandData<string>(commandData, 1, false);
                            string checkId = this.GetOptionalCommandData<string>(commandData, 2, false);
                            string windowIDD = this.GetOptionalCommandData<string>(commandData, 3, false);
                            string empCode = this.GetOptionalCommandData<string>(commandData, 4, false);
                            OrdCommon.TableCheckLockType? lockType = this.GetOptionalCommandData<OrdCommon.TableCheckLockType?>(commandData, 5, false);
                            bool lockOrder = this.GetOptionalCommandData<bool?>(commandData, 6, false) ?? false;
                            string[] columns = this.GetOptionalCommandData<string[]>(commandData, 7, true);
                            if (tabCode != null)
                            {
                                DineInRepository.UpdateTableCharge(tabCode, saleDate, checkId);
                            }
                            string ordersJson = JsonConvert.SerializeObject(Util.GetOrdersTablesDetails(columns, tabCode, saleDate, checkId));
                            string lockedBy = null;
                            if (lockType != null)
                            {
                                lockedBy = CommandReceiverUtil.IsLock(tabCode, saleDate, checkId, lockType.Value, windowIDD);
                            }
                            if (string.IsNullOrWhiteSpace(lockedBy) && lockOrder)
                            {
                                CommandReceiverUtil.Lock(tabCode, saleDate, checkId, senderConnectionAddress, windowIDD, empCode, lockType.Value);
                            }
                            result = new object[]
                            {
                                ordersJson,
                                lockedBy
                            };
                        }
                        else if (commandName == "get_startup_info")
                        {
                            // Clients read this array by position: tax info, price format,
                            // restaurant info, points settings, version, default currency, opening
                            // time.
                            result = new object[]
                            {
                                Util.GetTaxInfo(true),
                                Util.GetPriceFormat(true),
                                Util.GetResturantInfo(),
                                OffersRepository.GetPointsSettings(),
                                Util.GetPOPsVersion<string>(),
                                Util.GetDefaultCurrency(),
                                Util.GetOpenningTime()
                            };
                        }
                        else if (commandName == "init_config")
                        {
                            // Each step has its own try, so a failure in one is logged and the
                            // later steps still run. The command returns 0 even when every step
                            // failed.
                            try
                            {
                                Util.RefreshSettings();
                            }
                            catch (Exception ex)
                            {
                                clsUtil.writeerrlog(ex.ToString(), true);
                            }
                            try
                            {
                                EmaarProcessor.MonthlyInstance.RunEmaarProcessor(EmmarSendTypeEnum.Causal);
                            }
                            catch (Exception ex)
                            {
                                clsUtil.writeerrlog(ex.ToString(), true);
                            }
                            try
                            {
                                EmaarProcessor.DailyInstance.RunEmaarProcessor(EmmarSendTypeEnum.Dialy);
                            }
                            catch (Exception ex)
                            {
                                clsUtil.writeerrlog(ex.ToString(), true);
                            }
                            try
                            {
                                ETourism.DailyInstance.RunETourism();
                            }
                            catch (Exception ex)
                            {
                                clsUtil.writeerrlog(ex.ToString(), true);
                            }
                            result = 0;
                        }
                        else if (commandName == "init_deliverect")
                        {
                            // The Deliverect controller is initialised and its two timers started
                            // only when CanUseOrderPlatform allows it. Errors are logged, and 0 is
                            // returned either way.
                            try
                            {
                                bool platformFlag;
                                if (Util.CanUseOrderPlatform(out platformFlag))
                                {
                                    DeliverectController.Instance.Init(true);
                                    DeliverectController.Instance.EnableEmergencyTimer();
                                    DeliverectController.Instance.EnableFeaturesTimer();
                                }
                            }
                            catch (Exception ex)
                            {
                                clsUtil.writeerrlog(ex.ToString(), true);
                            }
                            result = 0;
                        }
                        else if (commandName == "mobile_access_auth")
                        {
                            // The employee is looked up with a null POS id, and access is then
                            // checked against a fixed POS id. The result is inverted from the
                            // check: 1 means refused, 0 means allowed.
                            string empCode = EmployeeRepository.GetEmployeeCodeByPassword(commandData[0].ToString(), null)?.Item1;
                            PosTypeEnum posType = (PosTypeEnum)Convert.ToInt32(commandData[1]);
                            if (!CommandReceiverUtil.CheckMobileAccess(empCode, posType, "10"))
                            {
                                result = 1;
                            }
                            else
                            {
                                result = 0;
                            }
                        }
                        else if (commandName == "notify_clients")
                        {
                            // Slot layout: [0] message, [1] port number, parsed with
                            // Convert.ToInt32.
                            string message = commandData[0].ToString();
                            int port = Convert.ToInt32(commandData[1].ToString());
                            CommandReceiverUtil.NotifyClients(message, port);
                            result = 0;
                        }
                        else if (commandName == "get_bills_discount")
                        {
                            result = CommandReceiverUtil.GetBillsAndDiscountTypes(commandData[0].ToString());
                        }
                        else if (commandName == "apply_discount")
                        {
                            string orderID = commandData[0].ToString();
                            string code = commandData[1].ToString();
                            double discountValue = Convert.ToDouble(commandData[2].ToString());
                            double discountValue2 = Convert.ToDouble(commandData[3].ToString());
                            CommandReceiverUtil.ApplyDiscount(orderID, code, discountValue, discountValue2);
                            result = 0;
                        }
                        else if (commandName == "sales_summery_report")
                        {
                            // The simple report commands share one pattern: slot 0 is a JSON
                            // string array whose first two elements are passed positionally to the
                            // report, and the report output is returned as JSON.
                            string[] parameter = JsonConvert.DeserializeObject<string[]>(commandData[0].ToString());
                            result = JsonConvert.SerializeObject(ReportsRepository.Rep_Total_Paid_sales(parameter[0], parameter[1], false, null));
                        }
                        else if (commandName == "sales_summery_report2")
                        {
                            // Slot 0 is a JSON array of mixed values: [0] from date, [1] to date,
                            // [2] a JSON boolean for including orders, [3] optional machine
                            // number. The direct (bool) cast needs a real boolean token; the text
                            // "true" would throw.
                            object[] parameter2 = JsonConvert.DeserializeObject<object[]>(commandData[0].ToString());
                            DataSet dataSet = new DataSet();
                            string fromDate = parameter2[0].ToString();
                            string toDate = parameter2[1].ToString();
                            bool includeOrders = (bool)parameter2[2];
                            // The machine number comes from the inner array, while the DataSet
                            // flag below comes from slot 1 of the outer commandData.
                            string machineNo = this.GetOptionalCommandData<string>(parameter2, 3, false);
                            bool asDataSet = this.GetOptionalCommandData<bool>(commandData, 1);
                            QueryFilterCollection collection = new QueryFilterCollection();
                            // The machine filter is added only for a non-blank machine number;
                            // otherwise the collection stays empty and is passed as-is.
                            if (!string.IsNullOrWhiteSpace(machineNo))
                            {
                                collection.AddFilter(new MachineQueryFilter(machineNo));
                            }
                            // Eight tables are built in a fixed order, one per section code, with
                            // null last. The names assigned below go by index, so the Add calls
                            // and the TableName lines must stay in the same order.
                            dataSet.Tables.Add(ReportsRepository.Rep_Sales_Total_Sections(fromDate, toDate, "D", includeOrders, false, collection));
                            dataSet.Tables.Add(ReportsRepository.Rep_Sales_Total_Sections(fromDate, toDate, "E", includeOrders, false, collection));
                            dataSet.Tables.Add(ReportsRepository.Rep_Sales_Total_Sections(fromDate, toDate, "T", includeOrders, false, collection));
                            dataSet.Tables.Add(ReportsRepository.Rep_Sales_Total_Sections(fromDate, toDate, "R", includeOrders, false, collection));
                            dataSet.Tables.Add(ReportsRepository.Rep_Sales_Total_Sections(fromDate, toDate, "C", includeOrders, false, collection));
                            dataSet.Tables.Add(ReportsRepository.Rep_Sales_Total_Sections(fromDate, toDate, "A", includeOrders, false, collection));
                            dataSet.Tables.Add(ReportsRepository.Rep_Sales_Total_Sections(fromDate, toDate, "AD", includeOrders, false, collection));
                            dataSet.Tables.Add(ReportsRepository.Rep_Sales_Total_Sections(fromDate, toDate, null, includeOrders, false, collection));
                            dataSet.Tables[0].TableName = "DineIn";
                            dataSet.Tables[1].TableName = "EatIn";
                            dataSet.Tables[2].TableName = "TakeOut";
                            dataSet.Tables[3].TableName = "Delivery";
                            dataSet.Tables[4].TableName = "DriveThru";
                            dataSet.Tables[5].TableName = "Catering";
                            dataSet.Tables[6].TableName = "CateringDel";
                            dataSet.Tables[7].TableName = "Others";
                            // The DataSet flag picks the DataSetDataTableConverter serialization;
                            // otherwise the default Json.NET DataSet output is used.
                            if (asDataSet)
                            {
                                result = JsonConvert.SerializeObject(dataSet, new JsonConverter[]
                                {
                                    new DataSetDataTableConverter()
                                });
                            }
                            else
                            {
                                result = JsonConvert.SerializeObject(dataSet);
                            }
                        }
                        else if (commandName == "sales_details_report")
                        {
                            string[] parameter = JsonConvert.DeserializeObject<string[]>(commandData[0].ToString());
                            result = JsonConvert.SerializeObject(ReportsRepository.REP_SalesDetail(parameter[0], parameter[1], false, null, null));
                        }
                        else if (commandName == "cashier_out_report")
                        {
                            string[] parameter = JsonConvert.DeserializeObject<string[]>(commandData[0].ToString());
                            result = JsonConvert.SerializeObject(ReportsRepository.SPC_CASHIER_BANK_INFO(parameter[0], parameter[1], false));
                        }
                        else if (commandName == "cash_in/out_report")
                        {
                            string[] parameter = JsonConvert.DeserializeObject<string[]>(commandData[0].ToString());
                            result = JsonConvert.SerializeObject(ReportsRepository.REP_CashInOut(parameter[0], parameter[1], null, false));
                        }
                        else if (commandName == "sales_employee_report")
                        {
                            string[] parameter = JsonConvert.DeserializeObject<string[]>(commandData[0].ToString());
                            result = JsonConvert.SerializeObject(ReportsRepository.REP_SalesByEmployee(parameter[0], parameter[1], EmpRulesEnum.All, null, false));
                        }
                        else if (commandName == "sales_cancelled_report")
                        {
                            string[] parameter = JsonConvert.DeserializeObject<string[]>(commandData[0].ToString());
                            result = JsonConvert.SerializeObject(ReportsRepository.REP_CancelledOrderHistory(parameter[0], parameter[1], null, null, true, false, false, false, false, null, true));
                        }
                        else if (commandName == "sales_discount_report")
                        {
                            string[] parameter3 = JsonConvert.DeserializeObject<string[]>(commandData[0].ToString());
                            DataTable dataTable = ReportsRepository.REP_DiscountReport(parameter3[0], parameter3[1], false);
                            // The last column of the discount report is removed before
                            // serializing. A table with no columns would make Last throw.
                            dataTable.Columns.Remove(dataTable.Columns.Cast<DataColumn>().Last<DataColumn>());
                            result = JsonConvert.SerializeObject(dataTable);
                        }
                        else if (commandName == "profit_loss_report")
                        {
                            string[] parameter = JsonConvert.DeserializeObject<string[]>(commandData[0].ToString());
                            string fromDate = parameter[0];
                            string toDate = parameter[1];
                            // No machine number is passed, so the report is not limited to a
                            // single machine here.
                            int? machineNumber = null;
                            result = JsonConvert.SerializeObject(ReportsRepository.REP_PROFIT_LOSS_REPORT(fromDate, toDate, machineNumber, null, false, null));
                        }
                        else if (commandName == "delivery_report")
                        {
                            string[] parameter = JsonConvert.DeserializeObject<string[]>(commandData[0].ToString());
                            result = JsonConvert.SerializeObject(ReportsRepository.REP_DeliveryReport(parameter[0], parameter[1], null, null, false));
                        }
                        else if (commandName == "source_type_report")
                        {
                            string[] parameter = JsonConvert.DeserializeObject<string[]>(commandData[0].ToString());
                            result = JsonConvert.SerializeObject(ReportsRepository.REP_SOURCETYPE(parameter[0], parameter[1], false, false));
                        }
                        else if (commandName == "cashier_out_details_report")
                        {
                            string[] parameter = JsonConvert.DeserializeObject<string[]>(commandData[0].ToString());
                            // The third element must be integer text, or int.Parse throws.
                            result = JsonConvert.SerializeObject(ReportsRepository.REP_CASHIEROUT_DETIALS(parameter[0], parameter[1], int.Parse(parameter[2])));
                        }
                        else if (commandName == "change_price_get")
                        {
                            result = JsonConvert.SerializeObject(CommandReceiverUtil.GetChangePriceCommand());
                        }
                        else if (commandName == "change_price_set")
                        {
                            string[] parameter = JsonConvert.DeserializeObject<string[]>(commandData[0].ToString());
                            // Slot 0 is a JSON string array; its first two elements are passed to
                            // SetChangePriceCommand.
                            result = JsonConvert.SerializeObject(CommandReceiverUtil.SetChangePriceCommand(parameter[0], parameter[1]));
                        }
                        else if (commandName == "change_price_set_bulk")
                        {
                            // The bulk update expects slot 0 to be a JSON array of
                            // UpdateItemPriceDTO objects, and returns the repository's result as
                            // JSON.
                            result = JsonConvert.SerializeObject(ItemRepository.UpdateItemsPrice(JsonConvert.DeserializeObject<UpdateItemPriceDTO[]>(commandData[0].ToString())));
                        }
                        else if (commandName == "change_sizes_price_set_bulk")
                        {
                            result = JsonConvert.SerializeObject(ItemRepository.UpdateSizesPrices(JsonConvert.DeserializeObject<UpdateItemSizesPrices[]>(commandData[0].ToString())));
                        }
                        else if (commandName == "statistics")
                        {
                            result = JsonConvert.SerializeObject(CommandReceiverUtil.GetStatistcs());
                        }
                        else if (commandName == "statistics_mobile")
                        {
                            // The client sends the minimum version it needs. If the server version
                            // is lower, for example 500 against a requested 600, the result is -1
                            // and no statistics are built.
                            int version = Convert.ToInt32(commandData[0].ToString());
                            if (Util.GetPOPsVersion<int>() >= version)
                            {
                                result = JsonConvert.SerializeObject(CommandReceiverUtil.GetStatistcsMobile());
                            }
                            else
                            {
                                result = -1;
                            }
                        }
                        else if (commandName == "execute_sql")
                        {
                            // Slot 0 is a JSON string array whose first element is encrypted SQL
                            // text. It is decrypted and executed, and the result object is
                            // serialized.
                            string sql = JsonConvert.DeserializeObject<string[]>(commandData[0].ToString())[0];
                            result = JsonConvert.SerializeObject(clsDBProcess.ExecuteSqlCommand(EncryptDecrypt.Decrypt(sql), false));
                        }
                        else if (commandName == "execute_sql_noencrypt")
                        {
                            string sql = commandData[0].ToString();
                            // Slot 1 chooses the DataSetDataTableConverter output; when it is
                            // missing the plain serialization is used.
                            bool asDataSet = this.GetOptionalCommandData<bool>(commandData, 1);
                            POPsAuthService.Models.RemoteSQL remoteSql = clsDBProcess.ExecuteSqlCommand(sql, false);
                            if (asDataSet)
                            {
                                result = JsonConvert.SerializeObject(remoteSql, new JsonConverter[]
                                {
                                    new DataSetDataTableConverter()
                                });
                            }
                            else
                            {
                                result = JsonConvert.SerializeObject(remoteSql);
                            }
                        }
                        else if (commandName == "execute_sql_noencrypt_dataset")
                        {
                            // Same as the plain variant, except that true is passed as the second
                            // argument to ExecuteSqlCommand.
                            result = JsonConvert.SerializeObject(clsDBProcess.ExecuteSqlCommand(commandData[0].ToString(), true));
                        }
                        else if (commandName == "get_log")
                        {
                            result = JsonConvert.SerializeObject(CommandReceiverUtil.GetLog());
                        }
                        else if (commandName == "get_version")
                        {
                            result = FileVersionInfo.GetVersionInfo(Initializer.ExePath).ProductVersion.Replace(".", "");
                        }
                        else if (commandName == "get_reginfo")
                        {
                            // Returns the registration info object itself, not JSON; get_menu
                            // reads BusinessPhone from the same call.
                            result = ActiviationHelper.GetInfo(true);
                        }
                        else if (commandName == "get_modifiers")
                        {
                            result = JsonConvert.SerializeObject(CommandReceiverUtil.GetModifierCommand());
                        }
                        else if (commandName == "get_order_screen")
                        {
                            result = JsonConvert.SerializeObject(CommandReceiverUtil.GetOrderScreen());
                        }
                        else if (commandName == "update_order_screen_cat")
                        {
                            string[] parameter = JsonConvert.DeserializeObject<string[]>(commandData[0].ToString());
                            // Needs at least six elements, and the menu variant below needs
                            // twelve; fewer makes the indexer throw, and the exception is logged
                            // and rethrown.
                            result = JsonConvert.SerializeObject(CommandReceiverUtil.SetOrderScreenCategory(parameter[0], parameter[1], parameter[2], parameter[3], parameter[4], parameter[5]));
                        }
                        else if (commandName == "update_order_screen_menu")
                        {
                            string[] parameter = JsonConvert.DeserializeObject<string[]>(commandData[0].ToString());
                            result = JsonConvert.SerializeObject(CommandReceiverUtil.SetOrderScreenMenu(parameter[0], parameter[1], parameter[2], parameter[3], parameter[4], parameter[5], parameter[6], parameter[7], parameter[8], parameter[9], parameter[10], parameter[11]));
                        }
                        else if (commandName == "get_order_status")
                        {
                            // Slot 0 is a JSON array of key/value pairs, deserialized into
                            // KeyValuePair<string,string> entries.
                            result = JsonConvert.SerializeObject(CommandReceiverUtil.GetOrderStatus(JsonConvert.DeserializeObject<List<KeyValuePair<string, string>>>(commandData[0].ToString())));
                        }
                        else if (commandName == "get_menu")
                        {
                            string menuJson;
                            // The menu is built only when slot 0 equals the registered business
                            // phone. Any other value returns "-". The (string) cast throws if slot
                            // 0 is not a string. The comparison is case-sensitive and
                            // culture-aware.
                            if (string.Compare((string)commandData[0], ActiviationHelper.GetInfo(true).BusinessPhone) == 0)
                            {
                                menuJson = JsonConvert.SerializeObject(CommandReceiverUtil.GetSyncMenu(null, true, true, true, true, true, true, true), new JsonConverter[]
                                {
                                    new DataSetDataTableConverter()
                                });
                            }
                            else
                            {
                                menuJson = "-";
                            }
                            result = menuJson;
                        }
                        else if (commandName == "sync_menu")
                        {
                            // Serialization is on by default. Passing false returns the menu
                            // object itself, which the transport then has to carry.
                            bool serialize = this.GetOptionalCommandData<bool?>(commandData, 0, false) ?? true;
                            if (serialize)
                            {
                                result = JsonConvert.SerializeObject(CommandReceiverUtil.GetSyncMenu(null, true, true, true, true, true, true, true));
                            }
                            else
                            {
                                result = CommandReceiverUtil.GetSyncMenu(null, true, true, true, true, true, true, true);
                            }
                        }
                        else if (commandName == "sync_menu_compressed")
                        {
                            int priceFormat;
                            // The compressed menu and its price format are returned as a pair. The
                            // _selection command below makes the identical call with the same
                            // flags.
                            byte[] syncMenuCompressed = CommandReceiverUtil.GetSyncMenuCompressed(out priceFormat, true, true, true, true, true, true, true);
                            result = new object[]
                            {
                                syncMenuCompressed,
                                priceFormat
                            };
                        }
                        else if (commandName == "sync_menu_compressed_selection")
                        {
                            int priceFormat;
                            byte[] syncMenuCompressed = CommandReceiverUtil.GetSyncMenuCompressed(out priceFormat, true, true, true, true, true, true, true);
                            result = new object[]
                            {
                                syncMenuCompressed,
                                priceFormat
                            };
                        }
                        else if (commandName == "sync_menu_advanced")
                        {
                            // The flags default to true. packAll returns the full menu object
                            // unserialized. Item plus images returns a list holding the menu JSON
                            // and the images object. Item only or images only returns that part as
                            // JSON. No flags returns null. For example, packAll false, packItem
                            // true and packImages false reach the item-only branch.
                            bool packAll = this.GetOptionalCommandData<bool?>(commandData, 0, false) ?? true;
                            bool packItem = this.GetOptionalCommandData<bool?>(commandData, 1, false) ?? true;
                            bool packImages = this.GetOptionalCommandData<bool?>(commandData, 2, false) ?? true;
                            string lastSyncDate = this.GetOptionalCommandData<string>(commandData, 3, false);
                            if (packAll)
                            {
                                result = CommandReceiverUtil.GetSyncMenu(lastSyncDate, true, true, true, true, true, true, true);
                            }
                            else if (packItem && packImages)
                            {
                                List<object> list = new List<object>();
                                if (packItem)
                                {
                                    // These flags match the full menu call except that the third
                                    // and fifth are false.
                                    list.Add(JsonConvert.SerializeObject(CommandReceiverUtil.GetSyncMenu(lastSyncDate, true, true, false, true, false, true, true)));
                                }
                                if (packImages)
                                {
                                    list.Add(CommandReceiverUtil.GetSyncMenuImages());
                                }
                                result = list;
                            }
                            else if (packItem)
                            {
                                result = JsonConvert.SerializeObject(CommandReceiverUtil.GetSyncMenu(lastSyncDate, true, true, false, true, false, true, true));
                            }
                            else if (packImages)
                            {
                                result = JsonConvert.SerializeObject(CommandReceiverUtil.GetSyncMenuImages());
                            }
                            else
                            {
                                result = null;
                            }
                        }
                        else if (string.Compare(commandName, "GetEmpSales", true) == 0)
                        {
                            // This command and the ones below match their names
                            // case-insensitively. Both arguments are optional and become null when
                            // absent.
                            string empCode = this.GetOptionalCommandData<string>(commandData, 0, false);
                            string periodStartDate = this.GetOptionalCommandData<string>(commandData, 1, false);
                            result = JsonConvert.SerializeObject(CommandReceiverUtil.GetEmpSales(empCode, periodStartDate, null, null));
                        }
                        else if (string.Compare(commandName, "GetTopCategories", true) == 0)
                        {
                            string firstParameter = this.GetOptionalCommandData<string>(commandData, 0, false);
                            result = JsonConvert.SerializeObject(CommandReceiverUtil.GetTopCategories(firstParameter, this.GetOptionalCommandData<string>(commandData, 1, false), false, null, null, true));
                        }
                        else if (string.Compare(commandName, "GetTopItems", true) == 0)
                        {
                            string firstParameter = this.GetOptionalCommandData<string>(commandData, 0, false);
                            result = JsonConvert.SerializeObject(CommandReceiverUtil.GetTopItems(firstParameter, this.GetOptionalCommandData<string>(commandData, 1, false), false, null, null, true));
                        }
                        else if (string.Compare(commandName, "GetPayType", true) == 0)
                        {
                            string firstParameter = this.GetOptionalCommandData<string>(commandData, 0, false);
                            result = JsonConvert.SerializeObject(CommandReceiverUtil.GetPayType(firstParameter, this.GetOptionalCommandData<string>(commandData, 1, false)));
                        }
                        else if (string.Compare(commandName, "GetInvItems", true) == 0)
                        {
                            result = JsonConvert.SerializeObject(CommandReceiverUtil.GetInventoryItems());
                        }
                        else if (string.Compare(commandName, "TransferInvItems", true) == 0)
                        {
                            string sourceStore = commandData[0]?.ToString();
                            // Slot 1 is JSON text for a list of InventoryItem. If slot 1 is null,
                            // DeserializeObject receives null and throws.
                            List<InventoryItem> inventoryItems = JsonConvert.DeserializeObject<List<InventoryItem>>(commandData[1]?.ToString());
                            result = JsonConvert.SerializeObject(CommandReceiverUtil.TransferInvItems(sourceStore, inventoryItems));
                        }
                        else if (commandName == "ping")
                        {
                            result = 0;
                        }
                        else if (string.Compare(commandName, "getAvailableCashBox", true) == 0)
                        {
                            // Slot 0 is passed to GetAvailableCashDrawer, and its result is
                            // returned as JSON.
                            result = JsonConvert.SerializeObject(CashDrawerRepository.GetAvailableCashDrawer(commandData[0].ToString()));
                        }
                        else if (string.Compare(commandName, "tender", true) == 0)
                        {
                            // Required slots: [0] payment lines JSON, [1] order type as integer,
                            // [2] count, [3] PAYINFO JSON. Slots 4 to 16 are optional flags and
                            // values, each falling back to its default.
                            List<SCHKINFO> paymentsItems = JsonConvert.DeserializeObject<List<SCHKINFO>>(commandData[0].ToString());
                            string orderType = OrderHelper.FromProcTypeToStrProcess((Order.OrderTypeEnum)int.Parse(commandData[1].ToString()));
                            string count = commandData[2].ToString();
                            PAYINFO payMode = JsonConvert.DeserializeObject<PAYINFO>(commandData[3].ToString());
                            bool printBill = this.GetOptionalCommandData<bool>(commandData, 4, false);
                            double valueMoney = this.GetOptionalCommandData<double>(commandData, 5, false);
                            bool addPayments = this.GetOptionalCommandData<bool>(commandData, 6, false);
                            bool isTerminalPayment = this.GetOptionalCommandData<bool>(commandData, 7, false);
                            bool returnReceipts = this.GetOptionalCommandData<bool>(commandData, 8, false);
                            bool insertPayments = this.GetOptionalCommandData<bool>(commandData, 9, false);
                            string posId = this.GetOptionalCommandData<string>(commandData, 10, false);
                            string employeePassword = this.GetOptionalCommandData<string>(commandData, 11, false);
                            bool onlyCashOpen = this.GetOptionalCommandData<bool>(commandData, 12, false);
                            // A missing payment method or receipt type becomes the enum's zero
                            // value through GetValueOrDefault.
                            PaymentMethodsEnum paymentMethodsEnum = this.GetOptionalCommandData<PaymentMethodsEnum?>(commandData, 13, false).GetValueOrDefault();
                            string responsiblePassword = this.GetOptionalCommandData<string>(commandData, 14, false);
                            ReceiptTypeEnum receiptTypeEnum = this.GetOptionalCommandData<ReceiptTypeEnum?>(commandData, 15, false).GetValueOrDefault();
                            // Point items are read with the JSON deserializer and become an empty
                            // list when absent, so InsertPointPayment never receives null from
                            // here.
                            List<PointAppliedItem> pointItems = this.GetOptionalCommandData<List<PointAppliedItem>>(commandData, 16, true) ?? new List<PointAppliedItem>();

                            string responsibleEmpCode = null;
                            // A responsible employee is needed only when its password is sent. -1
                            // means the password matches no employee, -2 means the employee has no
                            // access on the POS.
                            if (!string.IsNullOrWhiteSpace(responsiblePassword))
                            {
                                var employee = EmployeeRepository.GetEmployeeCodeByPassword(responsiblePassword, posId);
                                bool accessOnPos = EmployeeRepository.IsEmployeeHasAccessOnPOS(responsiblePassword, posId);
                                responsibleEmpCode = employee?.Item1;
                                if (string.IsNullOrWhiteSpace(responsibleEmpCode))
                                {
                                    result = new object[]
                                    {
                                        -1
                                    };
                                    return result;
                                }
                                if (!accessOnPos)
                                {
                                    result = new object[]
                                    {
                                        -2
                                    };
                                    return result;
                                }
                            }
                            // One payment row is inserted per payment line. The tender type picks
                            // the method: an exact, case-sensitive "CARD" for card, "POINTS" or
                            // "POINT" in any case for points, and anything else as cash.
                            if (insertPayments || addPayments)
                            {
                                foreach (SCHKINFO schkinfo in paymentsItems)
                                {
                                    if (payMode.TenderType == "CARD")
                                    {
                                        SalesRepository.InsertTerminalCardPayment(payMode, schkinfo, posId, employeePassword, null);
                                    }
                                    else if (payMode.TenderType.Equals("POINTS", StringComparison.OrdinalIgnoreCase) || payMode.TenderType.Equals("POINT", StringComparison.OrdinalIgnoreCase))
                                    {
                                        SalesRepository.InsertPointPayment(payMode, schkinfo, pointItems, posId, employeePassword, responsibleEmpCode);
                                    }
                                    else
                                    {
                                        // For cash, these two fields are cleared on the shared
                                        // payMode object. The cleared values are also what
                                        // InsertFinalPay sees later.
                                        payMode.strcpname = null;
                                        payMode.strcodeCP = null;
                                        SalesRepository.InsertCashPayment(payMode, "3", schkinfo, false, posId, employeePassword, null);
                                    }
                                }
                            }
                            // The order is settled only when the remaining balance is exactly 0.0.
                            // Any other value, such as 0.01, inserts the payments (if asked) and
                            // returns null without settling.
                            if (payMode.dafterbal == 0.0)
                            {
                                List<object> receipts = null;
                                if (payMode.TenderType == "CARD")
                                {
                                    // TenderType is cleared for card payments only after the
                                    // insert loop, so the inserts above still saw "CARD" while the
                                    // final pay sees null.
                                    payMode.TenderType = null;
                                }
                                List<KeyValuePair<string, string>> paidPointItems;
                                // InsertFinalPay returns a pair: Item1 goes back to the caller
                                // unchanged, and Item2 holds the receipts.
                                var insertFinalPay = SalesRepository.InsertFinalPay(paymentsItems, count, SettleType.Normal, orderType, addPayments, isTerminalPayment, printBill, true, payMode, 0.0, "", valueMoney, receiptTypeEnum, out paidPointItems, posId, employeePassword, null, null, null);
                                if (returnReceipts)
                                {
                                    receipts = new List<object>();
                                    // Image receipts are cast to Bitmap and sent as Base64
                                    // strings; any other receipt type is passed through as-is.
                                    if (receiptTypeEnum == ReceiptTypeEnum.Image)
                                    {
                                        foreach (object receipt in insertFinalPay.Item2)
                                        {
                                            receipts.Add(Convert.ToBase64String(Util.ImageToByte((Bitmap)receipt)));
                                        }
                                    }
                                    else
                                    {
                                        foreach (object receipt in insertFinalPay.Item2)
                                        {
                                            receipts.Add(receipt);
                                        }
                                    }
                                }
                                // Opens the cash drawer, passing the payment method's enum name as
                                // the single argument.
                                if (onlyCashOpen)
                                {
                                    Initializer.clsOrdCommon.CASHOPEN(new string[]
                                    {
                                        paymentMethodsEnum.ToString()
                                    });
                                }
                                // receipts is null unless returnReceipts was set.
                                result = new object[]
                                {
                                    insertFinalPay.Item1,
                                    receipts
                                };
                            }
                            else
                            {
                                result = null;
                            }
                        }
                        else if (string.Compare(commandName, "cashierin", true) == 0)
                        {
                            // Slot layout: [0] denominations JSON, [1] description, [2] amount,
                            // [3] comment, [4] POS id, [5] employee password. The amount uses
                            // double.Parse with the current culture. A missing slot 0 to 5 throws.
                            ArrayList deno = JsonConvert.DeserializeObject<ArrayList>(commandData[0].ToString());
                            string description = commandData[1].ToString();
                            double amount = double.Parse(commandData[2].ToString());
                            string comment = commandData[3].ToString();
                            string posid = commandData[4].ToString();
                            string employeePassword = commandData[5].ToString();
                            bool printSingle = this.GetOptionalCommandData<bool?>(commandData, 6, false) ?? true;
                            bool returnImage = this.GetOptionalCommandData<bool?>(commandData, 7, false) ?? true;
                            string cashDrawerCode;
                            string employeeCode;
                            // If a cashier is already in on this POS, no new cashier-in is made
                            // and the existing drawer and employee codes are returned. A true
                            // first element therefore means the cashier was in before this call.
                            bool isCashierIn = CashDrawerRepository.IsCashierIn(posid, out cashDrawerCode, out employeeCode);
                            if (!isCashierIn)
                            {
                                var cashierIn = CashierRepository.CashierIn(new CLS_COMMON(), deno, description, comment, amount, posid, employeePassword);
                                cashDrawerCode = cashierIn.Item1;
                                employeeCode = cashierIn.Item2;
                            }
                            string encoded = null;
                            // The image is built when either flag is set (both default to true),
                            // whether or not a new cashier-in happened.
                            if (returnImage || printSingle)
                            {
                                encoded = Convert.ToBase64String(Util.ImageToByte(CommandReceiverUtil.GetCashierInImage(comment, employeePassword, deno, description, amount.ToString(), posid, printSingle)));
                            }
                            result = new object[]
                            {
                                isCashierIn,
                                cashDrawerCode,
                                employeeCode,
                                encoded
                            };
                        }
                        else if (string.Compare(commandName, "cashierout", true) == 0)
                        {
                            // Slot layout: [0] denominations, [1] POS amount, [2] payment amount,
                            // [3] drawer code, [4] employee code, [5] POS id, [6] description, [7]
                            // comment, [8] print-drawer flag.
                            ArrayList deno2 = JsonConvert.DeserializeObject<ArrayList>(commandData[0].ToString());
                            double posAmount = Convert.ToDouble(commandData[1].ToString());
                            double paymentAmount = double.Parse(commandData[2].ToString());
                            string cashDrawerCode = commandData[3].ToString();
                            string employeeCode = commandData[4].ToString();
                            string posId = commandData[5].ToString();
                            string description = commandData[6].ToString();
                            string comment = commandData[7].ToString();
                            bool printCashDrawer = Convert.ToBoolean(commandData[8].ToString());
                            bool printSingle = this.GetOptionalCommandData<bool?>(commandData, 9, false) ?? true;
                            bool returnImage = this.GetOptionalCommandData<bool?>(commandData, 10, false) ?? true;
                            int status;
                            // IsCashierIn writes its own drawer and employee codes over the values
                            // read from slots 3 and 4. Status: 0 when CashierOut returns 0, -1
                            // when it returns anything else, 1 when no cashier is in.
                            if (CashDrawerRepository.IsCashierIn(posId, out cashDrawerCode, out employeeCode))
                            {
                                Cash_Out_Data cashOutData = default(Cash_Out_Data);
                                DataTable cashOutTable = new DataTable();
                                if (CashierRepository.CashierOut(ref cashOutData, ref cashOutTable, new CLS_COMMON(), cashDrawerCode, employeeCode, posId, description, deno2, posAmount, paymentAmount, false, false, printCashDrawer, comment, null, null) == 0)
                                {
                                    status = 0;
                                }
                                else
                                {
                                    status = -1;
                                }
                            }
                            else
                            {
                                status = 1;
                            }
                            string encoded = null;
                            // The image is still produced when the status is 1. It uses whatever
                            // codes IsCashierIn reported.
                            if (returnImage || printSingle)
                            {
                                // The POS id must be integer text, because int.Parse(posId) throws
                                // otherwise. The fixed first argument is passed as given.
                                encoded = Convert.ToBase64String(Util.ImageToByte(CashierRepository.PrintCashierOut("2444", int.Parse(posId), cashDrawerCode, employeeCode, description, true, true, true, true, true, true, true, true, true, true, printSingle, posId, null)));
                            }
                            result = new object[]
                            {
                                status,
                                encoded
                            };
                        }
                        else if (string.Compare(commandName, "cashier_in_out_status", true) == 0)
                        {
                            string cashDrawerCode;
                            string employeeCode;
                            // Returns [is cashier in, drawer code, employee code] for the POS id
                            // in slot 0.
                            bool isCashierIn = CashDrawerRepository.IsCashierIn(commandData[0].ToString(), out cashDrawerCode, out employeeCode);
                            result = new object[]
                            {
                                isCashierIn,
                                cashDrawerCode,
                                employeeCode
                            };
                        }
                        else if (string.Compare(commandName, "is_order_lock", true) == 0)
                        {
                            string tabCode = commandData[0].ToString();
                            string checkNo = commandData[1].ToString();
                            OrdCommon.TableCheckLockType lockType = (OrdCommon.TableCheckLockType)int.Parse(commandData[2].ToString());
                            string machineNo = this.GetOptionalCommandData<string>(commandData, 3, false) ?? "1000";
                            // The machine number defaults to "1000" when slot 3 is absent.
                            // FN_LockCheck's result is returned directly.
                            result = CLS_COMMON.FN_LockCheck(machineNo, tabCode, checkNo, -100, lockType, null);
                        }
                        else if (string.Compare(commandName, "order_lock", true) == 0)
                        {
                            string tabCode = commandData[0].ToString();
                            string checkNo = commandData[1].ToString();
                            string posId = commandData[2].ToString();
                            string empCode = commandData[3].ToString();
                            OrdCommon.TableCheckLockType lockType = (OrdCommon.TableCheckLockType)int.Parse(commandData[4].ToString());
                            string machineNo = this.GetOptionalCommandData<string>(commandData, 5, false) ?? "1000";
                            // The machine number comes first here, then the tab and check; the
                            // sender's connection address is recorded as the owner. Returns null.
                            CommandReceiverUtil.Lock(machineNo, tabCode, checkNo, senderConnectionAddress, posId, empCode, lockType);
                            result = null;
                        }
                        else if (string.Compare(commandName, "release_order_lock", true) == 0)
                        {
                            string tabCode = commandData[0]?.ToString();
                            string checkNo = commandData[1]?.ToString();
                            OrdCommon.TableCheckLockType lockType = (OrdCommon.TableCheckLockType)int.Parse(commandData[2].ToString());
                            string machineNo = this.GetOptionalCommandData<string>(commandData, 3, false) ?? "1000";
                            // Releases the lock with the same machine-number-first order; null tab
                            // or check slots are passed through as null.
                            CommandReceiverUtil.UnLock(machineNo, tabCode, checkNo, lockType);
                            result = null;
                        }
                        else if (string.Compare(commandName, "get_ready_orders", true) == 0)
                        {
                            result = JsonConvert.SerializeObject(CommandReceiverUtil.GetReadyOrders());
                        }
                        else if (string.Compare(commandName, "get_sales_list", true) == 0)
                        {
                            // The second argument is an empty string and the third is false.
                            result = JsonConvert.SerializeObject(CommandReceiverUtil.GetSalesList(commandData[0].ToString(), "", false));
                        }
                        else if (string.Compare(commandName, "void_cancel_all", true) == 0)
                        {
                            // Slot 0 must hold integer text, or int.Parse throws and nothing is
                            // voided. Slots 2 to 8 hold sale date, order type, payment value,
                            // check number, machine number, password and employee code.
                            int.Parse(commandData[0].ToString());
                            string saleDate = commandData[2]?.ToString();
                            string orderType = commandData[3]?.ToString();
                            string paymentValue = commandData[4]?.ToString();
                            string checkNo = commandData[5]?.ToString();
                            string machineNo = commandData[6]?.ToString();
                            string employeePassord = commandData[7]?.ToString();
                            string empCode = this.GetOptionalCommandData<string>(commandData, 8, false) ?? "";
                            // The POS id (slot 12) falls back to the local POS id, and the receipt
                            // type (slot 13) to the enum's zero value.
                            string posId = this.GetOptionalCommandData<string>(commandData, 12, false) ?? ZENMETOR.Util.clsUtil.getposid();
                            ReceiptTypeEnum receiptType = this.GetOptionalCommandData<ReceiptTypeEnum?>(commandData, 13, false).GetValueOrDefault();
                            // Only the Image receipt type converts the returned object to a Bitmap
                            // and then to Base64; any other type returns VoidCancelAll's result
                            // unchanged.
                            if (receiptType != ReceiptTypeEnum.Image)
                            {
                                result = CommandReceiverUtil.VoidCancelAll(saleDate, orderType, paymentValue, checkNo, machineNo, employeePassord, empCode, receiptType, posId);
                            }
                            else
                            {
                                result = Convert.ToBase64String(Util.ImageToByte((Bitmap)CommandReceiverUtil.VoidCancelAll(saleDate, orderType, paymentValue, checkNo, machineNo, employeePassord, empCode, receiptType, posId)));
                            }
                        }
                        else if (string.Compare(commandName, "get_dashboard_mobile", true) == 0)
                        {
                            // Slot 0 is JSON for an array of period/date-range pairs. A null
                            // result there makes Parallel.ForEach throw ArgumentNullException. The
                            // rounding defaults to a config value parsed with str2int32.
                            KeyValuePair<SelectedPeriodTabEnum, DateTimePair>[] periods = this.GetOptionalCommandData<KeyValuePair<SelectedPeriodTabEnum, DateTimePair>[]>(commandData, 0, true);
                            int round = this.GetOptionalCommandData<int?>(commandData, 1, false) ?? clsUtil.str2int32(clsConfig.codevals("FM101", 3));
                            int? topLowItemTakecount = this.GetOptionalCommandData<int?>(commandData, 2, false);
                            object lockObj = new object();
                            List<POPsManagementDasboardData> datas = new List<POPsManagementDasboardData>();
                            // Dashboards for the periods are built in parallel. List<T> is not
                            // thread-safe, so adds go through lockObj, and the result order
                            // follows completion order, not the order of the input periods.
                            Parallel.ForEach<KeyValuePair<SelectedPeriodTabEnum, DateTimePair>>(periods, delegate (KeyValuePair<SelectedPeriodTabEnum, DateTimePair> period)
                            {
                                POPsManagementDasboardData dasboard = CommandReceiverUtil.GetDashboard(period, round, topLowItemTakecount);
                                lock (lockObj)
                                {
                                    datas.Add(dasboard);
                                }
                            });
                            result = datas;
                        }
                        else if (commandName.CompareWithIgnoreCase("get_reports"))
                        {
                            // Runs a public method of ReportsRepository chosen by name in slot 0,
                            // with arguments built from the TypeValue array in slot 1. Slot 2
                            // picks the DataSet serialization.
                            string methodName = commandData[0].ToString();
                            TypeValue[] parameters = this.GetOptionalCommandData<TypeValue[]>(commandData, 1, true);
                            bool returnAsDataSet = this.GetOptionalCommandData<bool>(commandData, 2, false);
                            object[] args = null;
                            if (parameters != null)
                            {
                                args = TypeValue.TypeValuesToObjectArray(parameters);
                            }
                            // Every public method with that name is a candidate, which covers
                            // overloads. Invoke is given a null target, so an instance method
                            // throws and is skipped.
                            MethodInfo[] staticMethods = typeof(ReportsRepository).GetMethods().Where((MethodInfo x) => x.Name == methodName).ToArray<MethodInfo>();
                            object reportResult = null;
                            // The candidates are tried in reflection order. The first one that
                            // returns without throwing wins, and errors are swallowed. A candidate
                            // that throws partway through is simply followed by the next. If all
                            // fail, the result is the JSON text "null".
                            foreach (MethodInfo methodInfo in staticMethods)
                            {
                                try
                                {
                                    reportResult = methodInfo.Invoke(null, TypeValue.PopulateParameters(methodInfo, args));
                                    break;
                                }
                                catch
                                {
                                }
                            }
                            if (returnAsDataSet)
                            {
                                result = JsonConvert.SerializeObject(reportResult, new JsonConverter[]
                                {
                                    new DataSetDataTableConverter()
                                });
                            }
                            else
                            {
                                result = JsonConvert.SerializeObject(reportResult);
                            }
                        }
                        else if (commandName.CompareWithIgnoreCase("invoke_functions"))
                        {
                            // Like get_reports, but for any type resolvable by Type.GetType.
                            // Type.GetType only finds types in the calling assembly or mscorlib
                            // unless the name is assembly-qualified.
                            string typeName = commandData[0].ToString();
                            string methodName = commandData[1].ToString();
                            TypeValue[] parameters = this.GetOptionalCommandData<TypeValue[]>(commandData, 2, true);
                            bool returnAsDataSet = this.GetOptionalCommandData<bool>(commandData, 3, false);
                            Type type = Type.GetType(typeName);
                            if (type == null)
                            {
                                throw new Exception("Type doesn't exists " + typeName + " ");
                            }
                            object[] args = null;
                            if (parameters != null)
                            {
                                args = TypeValue.TypeValuesToObjectArray(parameters);
                            }
                            MethodInfo[] staticMethods = type.GetMethods().Where((MethodInfo x) => x.Name == methodName).ToArray<MethodInfo>();
                            object invokeResult = null;
                            foreach (MethodInfo methodInfo in staticMethods)
                            {
                                try
                                {
                                    invokeResult = methodInfo.Invoke(null, TypeValue.PopulateParameters(methodInfo, args));
                                    break;
                                }
                                catch (Exception ex)
                                {
                                    exception = ex.InnerException ?? ex;
                                }
                            }
                            // When nothing succeeds, or the method returns null, the result is
                            // null itself rather than the JSON text "null" that get_reports
                            // returns.
                            if (invokeResult == null)
                            {
                                result = null;
                            }
                            else if (returnAsDataSet)
                            {
                                result = JsonConvert.SerializeObject(invokeResult, new JsonConverter[]
                                {
                                    new DataSetDataTableConverter()
                                });
                            }
                            else
                            {
                                result = JsonConvert.SerializeObject(invokeResult);
                            }
                        }
                        else if (string.Compare(commandName, "TransferInvItemsN", true) == 0)
                        {
                            // Slots 0 and 1 are JSON for the item list and the purchase orders;
                            // the repository's transfer result is returned as JSON.
                            List<ItemMenu> itemsCards = JsonConvert.DeserializeObject<List<ItemMenu>>(commandData[0]?.ToString());
                            PurchaseOrders purchaseOrders = JsonConvert.DeserializeObject<PurchaseOrders>(commandData[1]?.ToString());
                            result = JsonConvert.SerializeObject(SettingsRepository.ProcessInventoryTransfer(itemsCards, purchaseOrders));
                        }
                        else if (string.Compare(commandName, "GetReceipt", true) == 0)
                        {
                            // Slot 0 is a JSON array whose first element is the check link. It is
                            // trimmed and quote-doubled once, then reused in three separate
                            // lookups on the same sale row.
                            string checkLink = JsonConvert.DeserializeObject<object[]>(commandData[0].ToString())[0].ToString();
                            string safeCheckLink = EscapeSql(checkLink.Trim());
                            string saleDate = clsDBProcess.DBSelect("SELECT HDATE FROM SALE_H WHERE CHECK_LINK='" + safeCheckLink + "'", true);
                            string checkNo = clsDBProcess.DBSelect("SELECT HNO FROM SALE_H WHERE CHECK_LINK='" + safeCheckLink + "'", true);
                            string currentBalance = SalesRepository.GetCustomerPoints(clsDBProcess.DBSelect("SELECT CUSTOMER_CODE FROM SALE_H WHERE CHECK_LINK='" + safeCheckLink + "'", true));
                            string empCode = clsConfig.codevals("CF144", 1);
                            // The receipt is reprinted as an image with the employee code from
                            // config. The Base64 string is then serialized again, so the caller
                            // receives a quoted JSON string.
                            result = JsonConvert.SerializeObject(Convert.ToBase64String(Util.ImageToByte((Bitmap)Initializer.clsOrdCommon.RePrintChecks(saleDate, checkNo, PrintTypeEnum.SALE, 0.0, empCode, ReceiptTypeEnum.Image, 1, currentBalance))));
                        }
                        else if (commandName.Equals("get_installed_printers", StringComparison.OrdinalIgnoreCase))
                        {
                            // Returns the printers configured for the POS id in slot 0, together
                            // with PrinterSettings.InstalledPrinters, the names of the printers
                            // installed on this machine.
                            Printer[] printers = CommandReceiverUtil.GetInstalledPrinters(commandData[0].ToString());
                            result = new object[]
                            {
                                printers,
                                PrinterSettings.InstalledPrinters
                            };
                        }
                        else if (commandName == "split_bill")
                        {
                            // The inner try turns ItemDoesNotExistsException into "-1". Every
                            // other exception goes to the outer log-and-rethrow.
                            try
                            {
                                // Slot 0 must be integer text, or the command fails here. The
                                // other slots used are 1 to 4, 6, 8, 11, 12 and 14.
                                int.Parse(commandData[0].ToString());
                                string empPass = commandData[1]?.ToString();
                                string checkNo = commandData[2]?.ToString();
                                string saleDate = commandData[3]?.ToString();
                                string empPassMD5 = commandData[4]?.ToString();
                                string splitDetails = commandData[6]?.ToString();
                                // With no split type given, SplitBillEnum.All is used, and bills
                                // are printed by default.
                                SplitBillEnum splitBillType = this.GetOptionalCommandData<SplitBillEnum?>(commandData, 8, false) ?? SplitBillEnum.All;
                                bool printBills = this.GetOptionalCommandData<bool?>(commandData, 11, false) ?? true;
                                string posId = this.GetOptionalCommandData<string>(commandData, 12, false) ?? ZENMETOR.Util.clsUtil.getposid();
                                ReceiptTypeEnum receiptType = this.GetOptionalCommandData<ReceiptTypeEnum?>(commandData, 14, false).GetValueOrDefault();
                                string responsibleEmpCode = null;
                                // Same responsible-employee check as tender: -1 means an unknown
                                // password, -2 means no POS access.
                                if (!string.IsNullOrWhiteSpace(empPass))
                                {
                                    var employee = EmployeeRepository.GetEmployeeCodeByPassword(empPass, posId);
                                    bool accessOnPos = EmployeeRepository.IsEmployeeHasAccessOnPOS(empPass, posId);
                                    responsibleEmpCode = employee?.Item1;
                                    if (string.IsNullOrWhiteSpace(responsibleEmpCode))
                                    {
                                        result = new object[]
                                        {
                                            -1
                                        };
                                        return result;
                                    }
                                    if (!accessOnPos)
                                    {
                                        result = new object[]
                                        {
                                            -2
                                        };
                                        return result;
                                    }
                                }
                                // SplitOrder returns the ids of the resulting orders, and each one
                                // is billed below when printing is on.
                                var split = CommandReceiverUtil.SplitOrder(checkNo, saleDate, empPassMD5, splitBillType, splitDetails, posId);
                                List<object> imagesByte = new List<object>();
                                if (printBills)
                                {
                                    foreach (OrderID orderID in split)
                                    {
                                        // Only WithImageBase64 converts the bill to a Base64
                                        // string; other receipt types add the bill object
                                        // unchanged.
                                        if (receiptType != ReceiptTypeEnum.WithImageBase64)
                                        {
                                            imagesByte.Add(Initializer.clsOrdCommon.MakeOrderBill(orderID.SaleDate, orderID.CheckNo, new ArrayList(), receiptType, posId, false));
                                        }
                                        else
                                        {
                                            imagesByte.Add(Convert.ToBase64String(Util.ImageToByte((Bitmap)Initializer.clsOrdCommon.MakeOrderBill(orderID.SaleDate, orderID.CheckNo, new ArrayList(), receiptType, posId, false))));
                                        }
                                    }
                                }
                                // The bills are wrapped in a one-element array; the list is empty
                                // when printing is off.
                                result = new object[]
                                {
                                    imagesByte
                                };
                            }
                            catch (ItemDoesNotExistsException)
                            {
                                result = "-1";
                            }
                        }
                        else if (commandName.Equals("get_inv_item_qty"))
                        {
                            result = InventoryRepository.GetItemQtyByName(commandData[0].ToString());
                        }
                        else if (commandName.Equals("table_options"))
                        {
                            // Slot layout: [0] option name, [1] tab code, [2] POS id, [3] second
                            // table, [4] return-receipt flag, [5] receipt type. Each option first
                            // checks the table lock and returns -1 if anyone holds it, then runs
                            // its action and unlocks the affected tables.
                            string optionName = commandData[0].ToString();
                            string tabCode = commandData[1].ToString();
                            string posId = this.GetOptionalCommandData<string>(commandData, 2, false) ?? ZENMETOR.Util.clsUtil.getposid();
                            // The second table defaults to 0 when absent; only join and link use
                            // it.
                            int secTabCode = this.GetOptionalCommandData<int?>(commandData, 3, false).GetValueOrDefault();
                            bool returnReceipt = this.GetOptionalCommandData<bool>(commandData, 4, false);
                            ReceiptTypeEnum receiptType = this.GetOptionalCommandData<ReceiptTypeEnum?>(commandData, 5, false).GetValueOrDefault();
                            // An option name that matches no case does nothing and still returns
                            // 1.
                            switch (optionName)
                            {
                                case "join":
                                    if (!string.IsNullOrWhiteSpace(CommandReceiverUtil.IsLock(tabCode, null, null, OrdCommon.TableCheckLockType.Table, posId)))
                                    {
                                        result = -1;
                                        return result;
                                    }
                                    // Join passes a default Moving value and a fixed 1, then
                                    // unlocks both tables.
                                    new DineInHelper().JoinTable(clsUtil.str2int32(tabCode), clsUtil.str2int32(secTabCode), default(DineInRepository.Moving), 1, posId);
                                    DineInHelper.UnlockTable(clsUtil.str2int32(tabCode), true);
                                    DineInHelper.UnlockTable(clsUtil.str2int32(secTabCode), true);
                                    break;
                                case "link":
                                    if (!string.IsNullOrWhiteSpace(CommandReceiverUtil.IsLock(tabCode, null, null, OrdCommon.TableCheckLockType.Table, posId)))
                                    {
                                        result = -1;
                                        return result;
                                    }
                                    new DineInHelper().LinkTable(clsUtil.str2int32(tabCode), clsUtil.str2int32(secTabCode));
                                    DineInHelper.UnlockTable(clsUtil.str2int32(tabCode), true);
                                    DineInHelper.UnlockTable(clsUtil.str2int32(secTabCode), true);
                                    break;
                                case "checkOut":
                                    if (!string.IsNullOrWhiteSpace(CommandReceiverUtil.IsLock(tabCode, null, null, OrdCommon.TableCheckLockType.Table, posId)))
                                    {
                                        result = -1;
                                        return result;
                                    }
                                    new DineInHelper().CheckOutTable(clsUtil.str2int32(tabCode), posId);
                                    DineInHelper.UnlockTable(clsUtil.str2int32(tabCode), true);
                                    break;
                                case "serving":
                                    if (!string.IsNullOrWhiteSpace(CommandReceiverUtil.IsLock(tabCode, null, null, OrdCommon.TableCheckLockType.Table, posId)))
                                    {
                                        result = -1;
                                        return result;
                                    }
                                    new DineInHelper().ServingTable(clsUtil.str2int32(tabCode));
                                    DineInHelper.UnlockTable(clsUtil.str2int32(tabCode), true);
                                    break;
                                case "printOut":
                                    {
                                        if (!string.IsNullOrWhiteSpace(CommandReceiverUtil.IsLock(tabCode, null, null, OrdCommon.TableCheckLockType.Table, posId)))
                                        {
                                            result = -1;
                                            return result;
                                        }
                                        // The bill is built first and the table unlocked before
                                        // deciding what to return.
                                        object bill = new DineInHelper().PrintOutTable(clsUtil.str2int32(tabCode), posId, receiptType);
                                        DineInHelper.UnlockTable(clsUtil.str2int32(tabCode), true);
                                        // The bill is returned when it was asked for or when the
                                        // receipt type is not Nothing. An Image bill is sent as
                                        // Base64; otherwise the object is returned as-is. In all
                                        // other cases the shared result of 1 is used.
                                        if (returnReceipt || receiptType != ReceiptTypeEnum.Nothing)
                                        {
                                            if (receiptType == ReceiptTypeEnum.Image)
                                            {
                                                result = Convert.ToBase64String(Util.ImageToByte((Bitmap)bill));
                                            }
                                            else
                                            {
                                                result = bill;
                                            }
                                            return result;
                                        }
                                        break;
                                    }
                            }
                            result = 1;
                        }
                        else if (commandName.Equals("set_printers"))
                        {
                            // Slot 0 is JSON for the printer array, and slot 1's text is passed as
                            // the first argument to SetPrinters.
                            Printer[] printers = JsonConvert.DeserializeObject<Printer[]>(commandData[0].ToString());
                            CommandReceiverUtil.SetPrinters(commandData[1].ToString(), printers);
                            result = null;
                        }
                        else if (commandName.Equals("invoke_property"))
                        {
                            // Reads a public static property via GetValue(null). If no such
                            // property exists, GetProperty returns null and the next call throws,
                            // which the outer handler logs and rethrows.
                            string typeName = commandData[0].ToString();
                            string propertyName = commandData[1].ToString();
                            bool returnAsDataSet = this.GetOptionalCommandData<bool>(commandData, 2, false);
                            object propertyValue = null;
                            Type type = Type.GetType(typeName);
                            if (type == null)
                            {
                                throw new Exception("Type doesn't exists " + typeName + " ");
                            }
                            propertyValue = type.GetProperty(propertyName).GetValue(null);
                            if (propertyValue == null)
                            {
                                result = null;
                            }
                            else if (returnAsDataSet)
                            {
                                result = JsonConvert.SerializeObject(propertyValue, new JsonConverter[]
                                {
                                    new DataSetDataTableConverter()
                                });
                            }
                            else
                            {
                                result = JsonConvert.SerializeObject(propertyValue);
                            }
                        }
                        else if (commandName == "update_lock")
                        {
                            // All five slots are passed through, and null slots stay null.
                            string tabCode = commandData[0]?.ToString();
                            string saleDate = commandData[1]?.ToString();
                            string checkNo = commandData[2]?.ToString();
                            string machineNo = commandData[3]?.ToString();
                            string userCode = commandData[4]?.ToString();
                            CLS_COMMON.UpdateTableAndCheckLock(tabCode, saleDate, checkNo, machineNo, userCode);
                            result = null;
                        }
                        else if (commandName == "latest_reg_date")
                        {
                            result = CommandReceiverUtil.GetLatestMenuRegDate();
                        }
                        else if (commandName == "get_customers_list")
                        {
                            string machineNo = commandData[0]?.ToString();
                            string searchText = commandData[1]?.ToString();
                            // Percent signs are stripped from the search text before the lookup,
                            // so "ab%c" becomes "abc".
                            result = JsonConvert.SerializeObject(CommandReceiverUtil.GetCustomersList(machineNo, searchText.Replace("%", "")));
                        }
                        else if (commandName == "get_current_mode")
                        {
                            // The mode enum is returned as its integer value.
                            result = (int)Util.GetCurrentMode();
                        }
                        else if (commandName == "get_signalr_connection_status")
                        {
                            result = Initializer.CommonucationCenter.IsSignalRConnected;
                        }
                        else if (commandName == "connect_to_signalr")
                        {
                            try
                            {
                                result = true;
                            }
                            catch
                            {
                                result = false;
                            }
                        }
                        else if (commandName == "add_customer")
                        {
                            Customers customer = JsonConvert.DeserializeObject<Customers>(commandData[0].ToString());
                            string empPass = commandData[1]?.ToString();
                            string posId = this.GetOptionalCommandData<string>(commandData, 2, false) ?? ZENMETOR.Util.clsUtil.getposid();
                            string employeeCode = EmployeeRepository.GetEmployeeCodeByPassword(empPass, posId)?.Item1;
                            customer.EmpCode = employeeCode;
                            if (!string.IsNullOrWhiteSpace(empPass))
                            {
                                bool accessOnPos = EmployeeRepository.IsEmployeeHasAccessOnPOS(empPass, posId);
                                if (!string.IsNullOrWhiteSpace(employeeCode) && !accessOnPos)
                                {
                                    result = "2";
                                    return result;
                                }
                            }
                            result = CustomerRepository.InsertCustomer(customer, posId, employeeCode);
                        }
                        else if (commandName == "get_employees_list")
                        {
                            string machineNo = commandData[0]?.ToString();
                            string pin = commandData[1]?.ToString();
                            string term = commandData[2]?.ToString();
                            string fullName = commandData[3]?.ToString();
                            // Percent signs are stripped from the pin and the full name, but the
                            // term is passed unchanged.
                            result = JsonConvert.SerializeObject(CommandReceiverUtil.GetEmployeesList(machineNo, pin.Replace("%", ""), term, fullName.Replace("%", "")));
                        }
                        else if (commandName == "check_menutree_connection_state")
                        {
                            // Returns false when no MenuTree connection object exists, without
                            // touching it.
                            result = (Initializer.MenuTreeConnection?.IsConnected ?? false);
                        }
                        else if (commandName == "get_taxinfo")
                        {
                            result = JsonConvert.SerializeObject(Util.GetTaxInfo(true));
                        }
                        else if (commandName == "calculate_tax_basic")
                        {
                            // Price and quantity are parsed with str2float. includeTax defaults to
                            // false and isInclusive to true.
                            double originalPrice = clsUtil.str2float(commandData[0]?.ToString(), false);

                            double qty = clsUtil.str2float(commandData[1]?.ToString(), false);

                            bool includeTax = this.GetOptionalCommandData<bool>(commandData, 2, false);

                            bool isInclusive = this.GetOptionalCommandData<bool?>(commandData, 3, false) ?? true;

                            // The inclusive flag goes to the constructor here, whereas
                            // calculate_tax passes it as a ForceCalcMethod to CalculateTaxValue.
                            TaxCalculation taxCalculation = new TaxCalculation(Util.GetTaxInfo(true), isInclusive);
                            result = taxCalculation.Calculate(includeTax, qty, originalPrice);
                        }
                        else if (commandName == "calculate_tax")
                        {
                            double originalAmount = clsUtil.str2float(commandData[0]?.ToString(), false);
                            // Tax type and record are integers parsed with str2int32, and the
                            // record is cast to TaxRecordEnum.
                            int taxType = clsUtil.str2int32(commandData[1]?.ToString());
                            TaxRecordEnum taxRecordEnum = (TaxRecordEnum)clsUtil.str2int32(commandData[2]?.ToString());
                            TaxValuesFor? taxValuesFor = this.GetOptionalCommandData<TaxValuesFor?>(commandData, 3, false);
                            bool isInclusive = this.GetOptionalCommandData<bool?>(commandData, 4, false) ?? true;
                            TaxCalculation taxCalculation = new TaxCalculation(Util.GetTaxInfo(true));
                            // true maps to Inclusive and false to Exclusive. The fixed last
                            // argument is 1.
                            result = taxCalculation.CalculateTaxValue(taxType, taxRecordEnum, originalAmount, taxValuesFor, isInclusive ? TaxCalculation.ForceCalcMethod.Inclusive : TaxCalculation.ForceCalcMethod.Exclusive, 1);
                        }
                        else if (commandName == "menutree_force_connect")
                        {
                            MenuTreeWsManager.Instance.RunMenuTreeListener();
                            result = 0;
                        }
                        else if (commandName == "get_orders_status")
                        {
                            string taxStatus = commandData[0]?.ToString();
                            string paymentValue = commandData[1]?.ToString();
                            // Slots 0 and 1 filter the completed orders; the list is returned as
                            // JSON.
                            result = JsonConvert.SerializeObject(OrderRepository.GetCompletedOrders(taxStatus, paymentValue));
                        }
                        else if (commandName == "deliverect_order_received")
                        {
                            Deliverect.Models.Order order = JsonConvert.DeserializeObject<Deliverect.Models.Order>(commandData[0]?.ToString());
                            // Task.Run(...).Result blocks this call until HandleOrder finishes. A
                            // failure surfaces as an AggregateException, which the outer handler
                            // logs and rethrows.
                            result = Task.Run<string[]>(() => DeliverectController.Instance.HandleOrder(order)).Result;
                        }
                        else if (commandName == "deliverect_get_receipt")
                        {
                            string orderMetaData = commandData[0]?.ToString();
                            string commandSecondaryId = commandData[1]?.ToString();
                            // The secondary id is passed first and the metadata second, the
                            // reverse of the slot order.
                            result = DeliverectController.Instance.GenerateReceipt(commandSecondaryId, orderMetaData);
                        }
                        else if (commandName == "deliverect_get_tables")
                        {
                            result = DeliverectController.Instance.GetTables();
                        }
                        else if (commandName == "deliverect_get_floors")
                        {
                            result = DeliverectController.Instance.GetFloors();
                        }
                        else if (commandName == "deliverect_get_products")
                        {
                            // Starts the menu upload in the background and returns null at once.
                            // Upload errors are only logged inside the task and never reach the
                            // caller.
                            Task.Run(async delegate ()
                            {
                                try
                                {
                                    await DeliverectController.Instance.UploadMenu(null, null);
                                }
                                catch (Exception ex)
                                {
                                    clsUtil.writeerrlog(ex.ToString(), true);
                                }
                            });
                            result = null;
                        }
                        else if (commandName == "service_status_change")
                        {
                            string serviceName = commandData[0]?.ToString();
                            bool status = Convert.ToBoolean(commandData[1]);
                            // Only the name "deliverect" is handled, and the flag is set to the
                            // inverse of status: status true turns always-pull off. Other names do
                            // nothing and return null.
                            if (serviceName == "deliverect")
                            {
                                DeliverectController.Instance.PullOrdersAlways = !status;
                            }
                            result = null;
                        }
                        else if (commandName == "last_happy_time_date")
                        {
                            result = OffersRepository.GetLastHappyTimeDate();
                        }
                        else if (commandName == "get_customers_points")
                        {
                            // The cloud points list is fetched only when the config value reads as
                            // true; otherwise null is returned.
                            if (clsConfig.codevals("CF169", 4).ToBool())
                            {
                                result = JsonConvert.SerializeObject(CloudRepository.GetAllCustomersPoints());
                            }
                            else
                            {
                                result = null;
                            }
                        }
                        else if (commandName == "get_customer_points")
                        {
                            // Looks up the points of the customer in slot 0; the second argument
                            // is false.
                            result = JsonConvert.SerializeObject(CustomerRepository.GetCustomerPoints(commandData[0]?.ToString(), false));
                        }
                        else if (commandName == "generate_order_from_record")
                        {
                            string tabCode = commandData[0]?.ToString();
                            string machineNo = commandData[1]?.ToString();
                            // Slot 0 is the tab code and slot 1 the machine number; the generated
                            // order is returned as JSON.
                            result = JsonConvert.SerializeObject(OrderHelper.GenerateOrderFromExistsRecord(tabCode, machineNo));
                        }
                        else if (commandName == "check_coupon")
                        {
                            result = JsonConvert.SerializeObject(CouponRepository.CheckCoupon(commandData[0]?.ToString(), false));
                        }
                        else if (commandName == "get_orders_details_new")
                        {
                            // Same flow as get_orders_details, without the column list. The orders
                            // come from GetOrderList, with the POS type resolved from the window
                            // id.
                            string tabCode = this.GetOptionalCommandData<string>(commandData, 0, false);
                            string saleDate = this.GetOptionalCommandData<string>(commandData, 1, false);
                            string checkId = this.GetOptionalCommandData<string>(commandData, 2, false);
                            string windowIDD = this.GetOptionalCommandData<string>(commandData, 3, false);
                            string empCode = this.GetOptionalCommandData<string>(commandData, 4, false);
                            OrdCommon.TableCheckLockType? lockType = this.GetOptionalCommandData<OrdCommon.TableCheckLockType?>(commandData, 5, false);
                            bool lockOrder = this.GetOptionalCommandData<bool?>(commandData, 6, false) ?? false;
                            if (tabCode != null)
                            {
                                DineInRepository.UpdateTableCharge(tabCode, saleDate, checkId);
                            }
                            string ordersJson = JsonConvert.SerializeObject(OrderRepository.GetOrderList(false, tabCode, saleDate, checkId, false, clsConfig.GetPostype(windowIDD)));
                            string lockedBy = null;
                            if (lockType != null)
                            {
                                lockedBy = CommandReceiverUtil.IsLock(tabCode, saleDate, checkId, lockType.Value, windowIDD);
                            }
                            if (string.IsNullOrWhiteSpace(lockedBy) && lockOrder)
                            {
                                CommandReceiverUtil.Lock(tabCode, saleDate, checkId, senderConnectionAddress, windowIDD, empCode, lockType.Value);
                            }
                            result = new object[]
                            {
                                ordersJson,
                                lockedBy
                            };
                        }
                        else if (commandName == "get_order_ac")
                        {
                            string paymentCode = this.GetOptionalCommandData<string>(commandData, 0, false);
                            string posId = this.GetOptionalCommandData<string>(commandData, 1, false);
                            result = JsonConvert.SerializeObject(OrderRepository.GetOrderACBySaleDateAndCheckNo(paymentCode, posId));
                        }
                        else if (commandName == "verify_connection_otp")
                        {
                            // Returns "1" only when a config row holds this employee code in
                            // FILED4. A blank code or no match returns "0".
                            string empCode = this.GetOptionalCommandData<string>(commandData, 0, false);
                            if (string.IsNullOrWhiteSpace(empCode))
                            {
                                result = "0";
                            }
                            else if (clsDBProcess.DBSelect("SELECT TOP 1 1 FROM BAS_D WHERE BASH_CODE = 'SR' AND BASD_CODE = 110 AND FILED4 = '" + EscapeSql(empCode) + "'", true) == "1")
                            {
                                result = "1";
                            }
                            else
                            {
                                result = "0";
                            }
                        }
                        else if (commandName == "welnetec_order_received")
                        {
                            Welnetec.Models.Order order = Welnetec.Class.Serialize.FromJson<Welnetec.Models.Order>(commandData[0]?.ToString());
                            // Blocks until the Welnetec controller handles the order, like the
                            // Deliverect order branch above.
                            result = Task.Run<string[]>(() => Initializer.WelnetecController.HandleOrder(order)).Result;
                        }
                        else if (commandName == "welnetec_order_updated")
                        {
                            Welnetec.Models.OrderUpdate orderUpdated = Welnetec.Class.Serialize.FromJson<Welnetec.Models.OrderUpdate>(commandData[0]?.ToString());
                            // The update runs in the background and the command returns null
                            // without waiting for it.
                            Task.Run(() => Initializer.WelnetecController.OrderUpdated(orderUpdated));
                            result = null;
                        }
                        else if (commandName == "get_cities_and_blocks")
                        {
                            result = JsonConvert.SerializeObject(CommandReceiverUtil.GetCitiesAndBlocks());
                        }
                        else if (commandName == "aggergated_command")
                        {
                            // Slot 0 is a JArray of JSON strings. Each one describes a command
                            // with CommandName, CommandData and an optional SourceAddress, and is
                            // run through CommandReceived in turn.
                            JArray commands = (JArray)commandData[0];
                            List<object> results = new List<object>();
                            foreach (JToken commandToken in commands)
                            {
                                // Each element is JSON text inside a JSON string, so it is read as
                                // a string and then parsed again.
                                JToken cmd = JToken.Parse(commandToken.ToObject<string>());
                                object commandResult = null;
                                try
                                {
                                    // SourceAddress is passed as the nested commandTag. A nested
                                    // command that throws has already been logged by its own
                                    // catch; here the throw is swallowed and null is recorded, so
                                    // results stay aligned with commands by index. Each nested
                                    // call overwrites exception, so at the end it holds the last
                                    // command's value.
                                    commandResult = CommandReceived(cmd["CommandName"].ToString(), cmd["CommandData"].ToObject<object[]>(), cmd["SourceAddress"]?.ToString(), senderType, senderConnectionAddress, out exception);
                                }
                                catch
                                {
                                }
                                results.Add(commandResult);
                            }
                            result = JsonConvert.SerializeObject(results);
                        }
                        else if (commandName == "WhatsAppCommand")
                        {
                            // When WhatsApp use is not allowed, the command returns null before
                            // slot 0 is read.
                            bool whatsAppFlag;
                            if (!Util.CanUseWhatsApp(out whatsAppFlag))
                            {
                                result = null;
                                return result;
                            }
                            string subCommandName = commandData[0]?.ToString();
                            if (subCommandName == "ReceiveCustomerOrder")
                            {
                                // The customer is matched by the WaId of the first contact in the
                                // first entry's first change. An empty list at any level throws.
                                MetaWhatsApp.WhatsAppWebHookPayload webHookPayload = JsonConvert.DeserializeObject<MetaWhatsApp.WhatsAppWebHookPayload>(commandData[1]?.ToString());
                                Models.IntegratorsDTOs.CustomerDTO customerDTOByPhone = CustomerRepository.GetCustomerDTOByPhone(webHookPayload.Entry[0].Changes[0].Value.Contacts[0].WaId, true);
                                MetaWhatsApp.POPsSettings settings = new MetaWhatsApp.POPsSettings();
                                if (customerDTOByPhone != null)
                                {
                                    settings.Customer = new MetaWhatsApp.CustomerObject();
                                    settings.Customer.Code = customerDTOByPhone.CUSTOMER_CODE;
                                    // Only the outer spaces are trimmed, so a blank middle initial
                                    // leaves a double space: "A", "" and "B" give "A  B".
                                    settings.Customer.Name = (customerDTOByPhone.FIRSTNAME + " " + customerDTOByPhone.MIDDLEINITIAL + " " + customerDTOByPhone.LASTNAME).Trim();
                                    settings.Customer.Phone = customerDTOByPhone.PHONE;
                                    settings.Customer.DialCode = customerDTOByPhone.DialNumber;
                                    // Addresses are copied only when the customer has at least
                                    // one; otherwise the list stays unset.
                                    if (customerDTOByPhone.Addresses.Count > 0)
                                    {
                                        settings.Customer.Addresses = new List<MetaWhatsApp.AddressObject>();
                                        foreach (Models.IntegratorsDTOs.CustomerAddressDTO customerAddressDTO in customerDTOByPhone.Addresses)
                                        {
                                            settings.Customer.Addresses.Add(new MetaWhatsApp.AddressObject
                                            {
                                                Address = customerAddressDTO.Address,
                                                City = customerAddressDTO.City,
                                                Code = customerAddressDTO.ADDRESS_CODE,
                                                ZipCode = customerAddressDTO.Zip
                                            });
                                        }
                                    }
                                }
                                settings.ReceivedOrderType = MetaWhatsAppController.GetReceivedOrderType();
                                settings.StorePhone = OtherRepository.GetStorePhone();
                                string codeVal = clsConfig.codevals("CF153", 2);
                                // The config value is a comma list of integers cast to
                                // SourceTypeEnum. Blank entries are skipped, so "3,,7" gives 3 and
                                // 7, and any non-integer entry throws FormatException.
                                IEnumerable<SourceTypeEnum> sourceTypeEnums = codeVal?.Split(new char[]
                                {
                                    ','
                                }).Where((string p) => !string.IsNullOrWhiteSpace(p)).Select((string p) => int.Parse(p.ToString())).Cast<SourceTypeEnum>();
                                // Orders are auto-accepted when WhatsApp is among the configured
                                // source types; ProcessOrder uses the same list to decide on the
                                // acceptance message.
                                settings.IsAutoAcceptOrder = sourceTypeEnums.Contains(SourceTypeEnum.FromWhatsApp);
                                result = JsonConvert.SerializeObject(settings);
                                return result;
                            }
                            if (subCommandName == "CalculateOrderFees")
                            {
                                // Builds the order with the second GetOrder argument set to true
                                // (ProcessOrder passes false). All amounts are formatted with the
                                // configured price format.
                                MetaWhatsApp.WebHookSessionObject webHookSessionObject = JsonConvert.DeserializeObject<MetaWhatsApp.WebHookSessionObject>(commandData[1]?.ToString());
                                Models.Order order = MetaWhatsAppController.GetOrder(webHookSessionObject, true);
                                string subTotalRepresentation = order.GrossSales.ToString(Util.GetPriceFormat(true));
                                // The delivery fee is present only for delivery orders, and the
                                // discount only when it is above zero; otherwise both are null.
                                // Tax falls back to a formatted zero.
                                string deliveryFeeRepresentation = order.IsDelivery ? order.TableInfo.dDelCharge.ToString(Util.GetPriceFormat(true)) : null;
                                string discountAmountRepresentation = (order.TotalDiscount > 0.0) ? order.TotalDiscount.ToString(Util.GetPriceFormat(true)) : null;
                                string taxAmountRepresentation = order.OverrideSumTax?.ToString(Util.GetPriceFormat(true)) ?? 0.ToString(Util.GetPriceFormat(true));
                                string grandTotalRepresentation = order.TotalAmount.ToString(Util.GetPriceFormat(true));
                                result = JsonConvert.SerializeObject(new
                                {
                                    SubTotalRepresentation = subTotalRepresentation,
                                    DeliveryFeeRepresentation = deliveryFeeRepresentation,
                                    DiscountAmountRepresentation = discountAmountRepresentation,
                                    TaxAmountRepresentation = taxAmountRepresentation,
                                    GrandTotalRepresentation = grandTotalRepresentation,
                                    OrderObject = new
                                    {
                                        Items = order.OrderItems.Select((OrderItem m) => (object)new
                                        {
                                            // The id joins item and size codes, so item 101 in
                                            // size L gives "101|L", or "101" without a size.
                                            // NotAvailableItems lists the catalog products whose
                                            // ProductId matches no such id in the built order.
                                            Id = m.ItemCode + ((m.Size != null) ? ("|" + m.Size.SizeCode) : ""),
                                            Name = m.Name + ((m.Size != null) ? (" - " + m.Size.Name) : ""),
                                            Quantity = m.Qty,
                                            Price = m.OverridePrice
                                        }).ToList<object>(),
                                        NotAvailableItems = webHookSessionObject.OrderData.OrderPayload.ProductItems.Where((MetaWhatsApp.MetaOrderProductItem m) => !order.OrderItems.Any((OrderItem x) => x.ItemCode + ((x.Size == null) ? "" : ("|" + x.Size.SizeCode)) == m.ProductId)).Select((MetaWhatsApp.MetaOrderProductItem m) => (object)new
                                        {
                                            ProductId = m.ProductId,
                                            Quantity = m.Quantity,
                                            UnitPrice = m.UnitPrice
                                        }).ToList<object>()
                                    }
                                });
                                return result;
                            }
                            if (subCommandName == "ProcessOrder")
                            {
                                // ProcessOrder builds the order with the second GetOrder argument
                                // false and inserts it under placeOrderLock, the same lock used by
                                // place_order.
                                MetaWhatsApp.WebHookSessionObject webHookSessionObject = JsonConvert.DeserializeObject<MetaWhatsApp.WebHookSessionObject>(commandData[1]?.ToString());
                                Models.Order order = MetaWhatsAppController.GetOrder(webHookSessionObject, false);
                                lock (placeOrderLock)
                                {
                                    InsertOrderBundle insertOrderBundle = new InsertOrderBundle
                                    {
                                        PrintOrder = true,
                                        PrintKitchen = false,
                                        PosID = ZENMETOR.Util.clsUtil.getposid()
                                    };
                                    // The source reference is "catalogId|current time|language".
                                    // The order prints, but no kitchen ticket is printed.
                                    OrderID orderID = OrderRepository.InsertOrder(order, insertOrderBundle, SourceTypeEnum.FromWhatsApp, string.Format("{0}|{1}|{2}", webHookSessionObject.OrderData.OrderPayload.CatalogId, DateTime.Now, ((MetaWhatsApp.FlowData)webHookSessionObject.OrderData).Language), null, null, "", true);
                                    string values = clsConfig.codevals("CF153", 2);
                                    IEnumerable<SourceTypeEnum> sourceTypeEnums = values?.Split(new char[]
                                    {
                                        ','
                                    }).Where((string p) => !string.IsNullOrWhiteSpace(p)).Select((string p) => int.Parse(p.ToString())).Cast<SourceTypeEnum>();
                                    if (sourceTypeEnums.Contains(SourceTypeEnum.FromWhatsApp))
                                    {
                                        // The acceptance message is sent in the background, so the
                                        // reply does not wait for it; it goes out only when
                                        // auto-accept is configured for WhatsApp.
                                        Task.Run(async delegate ()
                                        {
                                            await Initializer.MetaWhatsAppController.SendTextMessage(webHookSessionObject.CustomerNumber, string.Format(MetaWhatsAppController.GetMessage("Your Order {0} Has Been Accepted", ((MetaWhatsApp.FlowData)webHookSessionObject.OrderData).Language), orderID.CheckNo));
                                        });
                                    }
                                }
                            }
                            // ProcessOrder and any unrecognised WhatsApp sub-command both end here
                            // and return the JSON string "Ok".
                            result = JsonConvert.SerializeObject("Ok");
                        }
                        else
                        {
                            // An unknown command name throws, and the exception is logged with the
                            // name and rethrown.
                            throw new Exception("Command is not found");
                        }
                    }
                    else
                    {
                        // The whole insert path runs while holding placeOrderLock: deserializing,
                        // employee checks, the insert and bill generation.
                        lock (placeOrderLock)
                        {
                            try
                            {
                                // Slot layout: [0] order JSON, [1] source type integer, [2]
                                // employee password, [3] reservation uuid, [4] source id, [5]
                                // order uuid. Slots 6 to 12 are optional print flags, POS id,
                                // order info, receipt type and employee code.
                                Models.Order order = JsonConvert.DeserializeObject<Models.Order>(commandData[0].ToString());
                                new Models.KitchenMemo.KitchenMemos();
                                SourceTypeEnum sourceTypeId = (SourceTypeEnum)int.Parse(commandData[1].ToString());
                                string empPass = commandData[2]?.ToString();
                                string reservation_uuid = commandData[3]?.ToString();
                                string sourceId = commandData[4]?.ToString();
                                string orderUuid = commandData[5]?.ToString();
                                bool printReceipt = this.GetOptionalCommandData<bool>(commandData, 6, false);
                                bool printOrder = this.GetOptionalCommandData<bool?>(commandData, 7, false) ?? true;
                                bool printKitchen = this.GetOptionalCommandData<bool?>(commandData, 8, false) ?? true;
                                string posId = this.GetOptionalCommandData<string>(commandData, 9, false) ?? clsUtil.getposid();
                                string orderInfo = this.GetOptionalCommandData<string>(commandData, 10, false) ?? "";
                                ReceiptTypeEnum receiptTypeEnum = this.GetOptionalCommandData<ReceiptTypeEnum?>(commandData, 11, false).GetValueOrDefault();
                                string empCode = this.GetOptionalCommandData<string>(commandData, 12, false);

                                // Source-specific preparation runs before the employee checks, so
                                // it has already run even when the checks then return "1" or "2".
                                CommandReceiverUtil.HandleSourceTypeBeforePlacing(order, sourceTypeId);
                                // A password takes priority: when one is sent, the employee code
                                // is replaced by the lookup result. When only an employee code is
                                // sent, accessOnPos stays true and only its emptiness is tested.
                                // "1" means no employee, "2" means no POS access.
                                if (!string.IsNullOrWhiteSpace(empPass) || !string.IsNullOrWhiteSpace(empCode))
                                {
                                    bool accessOnPos = true;
                                    if (!string.IsNullOrWhiteSpace(empPass))
                                    {
                                        empCode = EmployeeRepository.GetEmployeeCodeByPassword(empPass, posId)?.Item1;
                                        accessOnPos = EmployeeRepository.IsEmployeeHasAccessOnPOS(empPass, posId);
                                    }
                                    if (string.IsNullOrWhiteSpace(empCode))
                                    {
                                        result = "1";
                                        return result;
                                    }
                                    if (!accessOnPos)
                                    {
                                        result = "2";
                                        return result;
                                    }

                                    order.ServerEmpCode = empCode;
                                    // Copying TableInfo out, changing it and assigning it back
                                    // works for a class or a struct; if it is a struct, the
                                    // write-back is what makes the change stick.
                                    var tableInfo = order.TableInfo;
                                    tableInfo.EmpCode = empCode;
                                    order.TableInfo = tableInfo;
                                }

                                OrderID insertedOrder = null;
                                InsertOrderBundle insertOrderBundle = new InsertOrderBundle
                                {
                                    PrintOrder = printOrder,
                                    PrintKitchen = printKitchen,
                                    PosID = posId
                                };

                                // For these two source types, EnsureOrderExists overwrites the
                                // reservation uuid and source id read from slots 3 and 4, using
                                // the order uuid.
                                if (sourceTypeId == SourceTypeEnum.UberEats || sourceTypeId == SourceTypeEnum.TootCart)
                                {
                                    OrderHelper.EnsureOrderExists(orderUuid, out reservation_uuid, out sourceId);
                                }

                                insertedOrder = OrderRepository.InsertOrder(order, insertOrderBundle, sourceTypeId, orderUuid, reservation_uuid, sourceId, orderInfo, true);

                                CommandReceiverUtil.HandleSourceTypeAfterPlacing(order, insertedOrder, sourceTypeId, posId);
                                if (printReceipt || receiptTypeEnum != ReceiptTypeEnum.Nothing)
                                {
                                    // If every item is cancelled, no bill is made and the second
                                    // element is null. All also returns true for an empty item
                                    // list, so an order with no items gets the same reply.
                                    if (order.OrderItems.All((OrderItem o) => o.Cancelled))
                                    {
                                        result = JsonConvert.SerializeObject(new object[]
                                        {
                                            insertedOrder.SaleDate + "|" + insertedOrder.CheckNo,
                                            null
                                        });
                                        return result;
                                    }
                                    // Image bills are sent as Base64; any other receipt type is
                                    // embedded in the JSON as returned by GetOrderBill.
                                    if (receiptTypeEnum == ReceiptTypeEnum.Image)
                                    {
                                        result = JsonConvert.SerializeObject(new object[]
                                        {
                                            insertedOrder.SaleDate + "|" + insertedOrder.CheckNo,
                                            Convert.ToBase64String(Util.ImageToByte((Bitmap)OrderHelper.GetOrderBill(insertedOrder, posId, receiptTypeEnum, false)))
                                        });
                                        return result;
                                    }
                                    result = JsonConvert.SerializeObject(new object[]
                                    {
                                        insertedOrder.SaleDate + "|" + insertedOrder.CheckNo,
                                        OrderHelper.GetOrderBill(insertedOrder, posId, receiptTypeEnum, false)
                                    });
                                    return result;
                                }
                                // Without a receipt, the reply is a one-element array holding
                                // "saleDate|checkNo"; check number 42 would give "<sale date>|42".
                                result = JsonConvert.SerializeObject(new object[]
                                {
                                    insertedOrder.SaleDate + "|" + insertedOrder.CheckNo
                                });
                            }
                            catch (ItemDoesNotExistsException)
                            {
                                // A missing item is reported as "-1", without the logging the
                                // outer handler does.
                                result = "-1";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure reaching here is logged with the command name before being
                // rethrown to the caller.
                clsUtil.writeerrlog("[DorteRel COMMAND RECEIVER (Command Name: " + commandName + ")]\t" + ex.ToString(), true);
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Reads an optional argument. A missing index, a null slot or any conversion error all
        /// give default(T): null for reference and nullable types, false or 0 for plain ones. For
        /// example, T = int? with "abc" returns null, and T = bool with no slot returns false.
        /// </summary>
        public T GetOptionalCommandData<T>(object[] commandData, int index, bool useJsonDeseriallizer = false)
        {
            T result;
            try
            {
                if (commandData.Length > index)
                {
                    Type type = typeof(T);
                    // For Nullable<X> the conversion targets X, so a boxed bool becomes a bool?
                    // and "5" becomes an int? of 5.
                    if (type.IsGenericType && type.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
                    {
                        type = Nullable.GetUnderlyingType(type);
                    }
                    if (commandData[index] == null)
                    {
                        result = default(T);
                    }
                    else if (!useJsonDeseriallizer)
                    {
                        if (type.IsEnum)
                        {
                            // Enum.Parse accepts either a member name or numeric text, such as
                            // "Image" or "2". A number with no defined member still parses.
                            result = (T)Enum.Parse(type, commandData[index].ToString());
                        }
                        else
                        {
                            // Other types go through Convert.ChangeType, which uses the current
                            // culture for strings and throws on incompatible values; that throw is
                            // caught below.
                            result = (T)Convert.ChangeType(commandData[index], type);
                        }
                    }
                    else
                    {
                        // The JSON path deserializes into T itself, not the unwrapped type, from
                        // the slot's text; a JArray slot yields its JSON text.
                        result = JsonConvert.DeserializeObject<T>(commandData[index].ToString());
                    }
                }
                else
                {
                    result = default(T);
                }
            }
            catch
            {
                // Swallowing the error means a malformed optional argument looks exactly like one
                // that was never sent.
                result = default(T);
            }
            return result;
        }

        /// <summary>
        /// Doubles single quotes for queries built as text, so O'Neil becomes O''Neil. Null comes
        /// back as null, and string concatenation then puts an empty literal '' into the query.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }
    }
}
