/*
 * Builds the settings and printing configuration that the enterprise API returns, mostly by
 * reading individual values from clsConfig.codevals/codevalsCF and converting them with the
 * clsUtil helpers. A few methods also read the BAS_D table directly: the currency code and symbol
 * via Dapper, and the measurement units via clsDBProcess.DBSelect. Most methods do synchronous
 * work and wrap the result in Task.FromResult, so the awaiting caller never yields.
 * GetWhatsAppDetails runs two local builders in a fixed order, one for the Ultramsg channel and
 * one for the Meta channel. Each builder fills its own info object, which is then serialized to a
 * JSON string and stored under its own key in the response's Data.
 */
using AutoMapper;
using Dapper;
using ZENMETOR.Util;
using Microsoft.Extensions.DependencyInjection;
using DorteRel.Pipe.WebApps;
using Models;
using Models.CSharp;
using Newtonsoft.Json;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using POPsService.WebAPI.EnterpriseApi.DtoModels.PrintTemplates;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Templates = POPsService.WebAPI.EnterpriseApi.DtoModels.Templates;
using Parameter = POPsService.WebAPI.EnterpriseApi.DtoModels.Parameter;

namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    /// <summary>
    /// Stateless repository with no instance fields. Every call rereads configuration and the
    /// database, so the results always match the current stored values rather than a snapshot.
    /// </summary>
    public class SettingsRepository : BaseRepository
    {
        /// <summary>
        /// Assembles the general Settings object in one initializer. Each flag is read from a
        /// config code plus a column index, such as ("CF155", 2), and converted by str2Bool,
        /// str2int32, str2decimal or str2float. AskForComboOrSandwhich is inverted: it is true
        /// unless that value is exactly "1". HalfRounding is always false. SyncItemQty goes through
        /// the ToBool extension instead of clsUtil.str2Bool.
        /// </summary>
        public Settings GetSettings()
        {
            // DiscountCalculationStratigy is parsed as a float and then cast to the enum, so any
            // fractional part is dropped. For example, a stored "2" becomes 2.0f and then enum
            // value 2. SurchargeCalculateOn reads column 1 of the same SR111 code as an int.
            return new Settings
            {
                SurchargeSettings = DorteRel.Repositories.SettingsRepository.GetSurchargeSettings(),
                DiscountCalculationStratigy = (DiscountCalculationStratigy)(ZENMETOR.Util.clsUtil.str2float(clsConfig.codevals("SR111", 2), false)),
                SurchargeCalculateOn = (SurchargeCalculateOn)ZENMETOR.Util.clsUtil.str2int32(clsConfig.codevals("SR111", 1)),
                HalfRounding = false,
                TaxInfo = DorteRel.Helper.Util.GetTaxInfo(false),
                AskForCarNumberInDriveThru = clsUtil.str2Bool(clsConfig.codevals("CF154", 2)),
                OpeningForBusiness = DorteRel.Helper.Util.GetOpenningTimeAsDateTime(),
                OpeningForBusinessAsString = DorteRel.Helper.Util.GetOpenningTime(),
                MarkItemOutOfStockWhenQtyFinish = clsUtil.str2Bool(clsConfig.codevals("CF155", 2)),
                SyncItemQty = clsConfig.codevals("CF155", 3).ToBool(),
                AskForServiceProviderReference = clsUtil.str2Bool(clsConfig.codevals("CF155", 11)),
                AskForCancelReasonUponCancelingTheItem = clsUtil.str2Bool(clsConfig.codevals("CF171", 7)),
                AskForComboOrSandwhich = (clsConfig.codevals("CF171", 5) != "1"),
                RoundDownValue = clsUtil.str2int32(clsConfig.codevals("FM101", 9)),
                DefaultDelCharge = clsUtil.str2decimal(clsConfig.codevals("SR101", 1)),
                DefaultMinPrice = clsUtil.str2decimal(clsConfig.codevals("SR101", 2)),
                MenuTypesEnabled = clsUtil.str2Bool(clsConfig.codevals("CF171", 15)),
                ViewTableByPOSEnabled = clsUtil.str2Bool(clsConfig.codevals("CF189", 4)),
                PlaceOrderAfterTender = clsUtil.str2Bool(clsConfig.codevals("CF189", 6)),
                RestrictServerTables = clsUtil.str2Bool(clsConfig.codevals("CF156", 4)),
                DontAllowToSetGuestsMoreThanSeats = clsUtil.str2Bool(clsConfig.codevals("CF111", 6))
            };
        }

        /// <summary>
        /// Returns the price display format string built by MakeDecimalFormat from the same
        /// decimal-place count that GetDecimalPlaces returns. Both values therefore change together
        /// whenever DorteRel.Helper.Util.Round changes.
        /// </summary>
        public string GetPricesFromat()
        {
            return DorteRel.Helper.Util.MakeDecimalFormat(DorteRel.Helper.Util.Round);
        }

        /// <summary>
        /// Exposes DorteRel.Helper.Util.Round directly as the number of decimal places for prices.
        /// </summary>
        public int GetDecimalPlaces()
        {
            return DorteRel.Helper.Util.Round;
        }

        /// <summary>
        /// Reads the currency code and currency symbol from the BAS_D row with BASH_CODE 'CN' and
        /// BASD_CODE 100. FILED2 is returned as Item1 and FILED3 as Item2.
        /// </summary>
        public async Task<Tuple<string, string>> GetCurrencyCodeAndSymbols()
        {
            // The using block disposes the connection once the awaited query has completed,
            // including when the query throws.
            using (var connection = clsDBProcess.GetSqlConnection())
            {
                // The columns are aliased Item1 and Item2 so that Dapper can map them onto the
                // tuple's members by name.
                StringBuilder query = new StringBuilder();
                query.AppendLine("SELECT ");
                query.AppendLine("  D.[FILED2] As Item1");
                query.AppendLine(", D.[FILED3] As Item2");
                query.AppendLine("FROM BAS_D D");
                query.AppendLine("WHERE D.BASH_CODE='CN' AND D.BASD_CODE=100");

                // Dapper's QuerySingleAsync throws if the query returns no row or more than one
                // row. The method therefore requires exactly one matching currency row.
                var result = await connection.QuerySingleAsync<Tuple<string, string>>(query.ToString());
                // The values are copied into a fresh tuple, so the caller receives a plain Tuple
                // with the same two strings.
                return new Tuple<string, string>(result.Item1, result.Item2);
            }
        }

        /// <summary>
        /// Builds three print templates from configuration: an invoice, a credit note and a
        /// customer order. It first resolves three enum choices that the templates need. Everything
        /// runs synchronously and the finished Templates object is returned through
        /// Task.FromResult.
        /// </summary>
        public Task<Templates> GetPrintingTemplates()
        {
            // Invoice discount footer field. It starts as DiscountName, and the switch only
            // overrides it for the three recognised DicountFooterPrintType values. Any other
            // stored number, including one that parses to an unknown value, keeps DiscountName.
            DiscountDetailsField invoiceDiscountDetailsField = DiscountDetailsField.DiscountName;
            switch ((Models.Enum.DicountFooterPrintType)clsUtil.str2int32(clsConfig.codevalsCF(182, 5)))
            {
                case Models.Enum.DicountFooterPrintType.DicountName:
                    invoiceDiscountDetailsField = DiscountDetailsField.DiscountName;
                    break;
                case Models.Enum.DicountFooterPrintType.UserDefinedType:
                    invoiceDiscountDetailsField = DiscountDetailsField.UserDefinedType;
                    break;
                case Models.Enum.DicountFooterPrintType.Category:
                    invoiceDiscountDetailsField = DiscountDetailsField.CategoryName;
                    break;
                default:
                    break;
            }

            // Same mapping for the customer order, read from CF161 column 15 instead of CF182
            // column 5. This value is only used by the order template's Charges section.
            DiscountDetailsField orderDiscountDetailsField = DiscountDetailsField.DiscountName;
            switch ((Models.Enum.DicountFooterPrintType)clsUtil.str2int32(clsConfig.codevalsCF(161, 15)))
            {
                case Models.Enum.DicountFooterPrintType.DicountName:
                    orderDiscountDetailsField = DiscountDetailsField.DiscountName;
                    break;
                case Models.Enum.DicountFooterPrintType.UserDefinedType:
                    orderDiscountDetailsField = DiscountDetailsField.UserDefinedType;
                    break;
                case Models.Enum.DicountFooterPrintType.Category:
                    orderDiscountDetailsField = DiscountDetailsField.CategoryName;
                    break;
                default:
                    break;
            }

            // QR size for the e-invoice footer, mapped by number: 0 is Small, 1 is Medium and 2 is
            // Large. Any other number leaves the initial Medium. This value is shared by the
            // invoice and credit note footers.
            EInvoiceQRSize eInvoiceQRSize = EInvoiceQRSize.Medium;
            switch (clsUtil.str2int32(clsConfig.codevals("CF182", 1)))
            {
                case 0:
                    eInvoiceQRSize = EInvoiceQRSize.Small;
                    break;
                case 1:
                    eInvoiceQRSize = EInvoiceQRSize.Medium;
                    break;
                case 2:
                    eInvoiceQRSize = EInvoiceQRSize.Large;
                    break;
                default:
                    break;
            }

            // PrintOption is AfterEachTender only when the value is exactly "1". Every other value,
            // including empty, means AfterFinalTender.
            InvoiceTemplate invoiceTemplate = new InvoiceTemplate
            {
                #region Common
                Code = "INV-1",
                Name = "Standard Invoice",
                PrintOption = clsConfig.codevalsCF(120, 6) == "1" ? InvoicePrintOption.AfterEachTender : InvoicePrintOption.AfterFinalTender,
                PrintCount = clsUtil.str2int32(clsConfig.codevalsCF(120, 3)),
                NumberOfCreditCardReceipts = clsUtil.str2int32(clsConfig.codevalsCF(120, 5)),
                PrintAllOnStafBankOut = clsUtil.str2Bool(clsConfig.codevalsCF(159, 16)),
                #endregion
                #region Print header information
                Header = new InvoiceHeader
                {
                    EmployeeType = clsConfig.codevalsCF(124, 7) == "1" ? InvoiceEmployeePrint.Server : InvoiceEmployeePrint.Cashier,
                    PrintLogo = clsUtil.str2Bool(clsConfig.codevalsCF(120, 1)),
                    PrintNumberOfGuests = clsUtil.str2Bool(clsConfig.codevalsCF(159, 3)),
                    PrintQServeType = clsConfig.codevalsCF(124, 11) != "1",
                    PrintReceiptNo = clsConfig.codevalsCF(120, 19) == "0",
                    PrintRefNumber = clsUtil.str2Bool(clsConfig.codevalsCF(162, 6)),
                    PrintStationNumber = clsUtil.str2Bool(clsConfig.codevalsCF(159, 7))
                },
                #endregion
                #region Print items information
                Items = new TemplateItemBase
                {
                    PrintCalories = clsUtil.str2Bool(clsConfig.codevalsCF(159, 20)),
                    PrintChoicePrice = clsUtil.str2Bool(clsConfig.codevalsCF(159, 6)),
                    PrintItemDiscount = clsUtil.str2Bool(clsConfig.codevalsCF(182, 3)),
                    PrintItems = clsUtil.str2Bool(clsConfig.codevalsCF(124, 6)),
                    PrintItemSize = clsUtil.str2Bool(clsConfig.codevalsCF(182, 2)),
                    PrintKitchenMemo = clsUtil.str2Bool(clsConfig.codevalsCF(159, 4)),
                    PrintLineSeparator = clsUtil.str2Bool(clsConfig.codevalsCF(159, 2)),
                    PrintOriginalPrice = clsUtil.str2Bool(clsConfig.codevalsCF(159, 14)),
                    PrintSecondaryName = clsUtil.str2Bool(clsConfig.codevalsCF(120, 15)),
                    PrintSortNumber = clsUtil.str2Bool(clsConfig.codevalsCF(159, 8)),
                    PrintSumOfQty = clsUtil.str2Bool(clsConfig.codevalsCF(120, 10)),
                    PrintUnitPrice = clsUtil.str2Bool(clsConfig.codevalsCF(159, 9))
                },
                #endregion
                #region Print financial details
                Charges = new TemplateChargesBase
                {
                    PrintSubTotal = !clsUtil.str2Bool(clsConfig.codevalsCF(159, 11)),
                    PrintDiscountDetails = clsUtil.str2Bool(clsConfig.codevalsCF(182, 4)),
                    DiscountDetailsField = invoiceDiscountDetailsField,
                    PrintTaxBreakdown = clsUtil.str2Bool(clsConfig.codevalsCF(159, 18)),
                    PrintAmountBeforeCalculatingEachTax = clsUtil.str2Bool(clsConfig.codevalsCF(159, 19)),
                    PrintCurrencySymbol = clsUtil.str2Bool(clsConfig.codevalsCF(159, 10))
                },
                #endregion
                #region Print footer
                Footer = new InvoiceFooter
                {
                    PrintBarcode = clsUtil.str2Bool(clsConfig.codevalsCF(120, 13)),
                    EInvoiceQRSize = eInvoiceQRSize,
                    PrintCheckInTime = clsUtil.str2Bool(clsConfig.codevalsCF(167, 1)),
                    PrintCheckOutTime = clsUtil.str2Bool(clsConfig.codevalsCF(167, 2)),
                    PrintFreeTime = clsUtil.str2Bool(clsConfig.codevalsCF(167, 4)),
                    PrintTableChargeType = clsUtil.str2Bool(clsConfig.codevalsCF(167, 3)),
                    PrintTableGroup = clsUtil.str2Bool(clsConfig.codevalsCF(167, 5)),
                    PrintCombinedKeyword = clsUtil.str2Bool(clsConfig.codevalsCF(159, 17)),
                    PrintOrderDate = clsUtil.str2Bool(clsConfig.codevalsCF(159, 12)),
                    PrintSettlementDate = clsUtil.str2Bool(clsConfig.codevalsCF(159, 13)),
                    PrintTaxesSummary = clsUtil.str2Bool(clsConfig.codevalsCF(159, 15)),
                    PrintTicketNumber = clsUtil.str2Bool(clsConfig.codevalsCF(159, 1)),
                    PrintInstantNote = clsUtil.str2Bool(clsConfig.codevalsCF(159, 5))
                },
                #endregion
                FooterMessage = clsConfig.codevalsCF(120, 20)
            };

            // The credit note is built from exactly the same config keys as the invoice. That
            // includes invoiceDiscountDetailsField and the same inverted rules: PrintReceiptNo is
            // true only when CF120 column 19 is "0", PrintQServeType is true unless CF124 column
            // 11 is "1", and PrintSubTotal is the negation of CF159 column 11. Only Code and Name
            // differ. A change to one invoice key has to be mirrored here to keep the two
            // documents matching.
            CreditNoteTemplate creditNoteTemplate = new CreditNoteTemplate
            {
                Code = "CRN-1",
                Name = "Standard Credit Note",
                PrintOption = clsConfig.codevalsCF(120, 6) == "1" ? InvoicePrintOption.AfterEachTender : InvoicePrintOption.AfterFinalTender,
                PrintCount = clsUtil.str2int32(clsConfig.codevalsCF(120, 3)),
                NumberOfCreditCardReceipts = clsUtil.str2int32(clsConfig.codevalsCF(120, 5)),
                PrintAllOnStafBankOut = clsUtil.str2Bool(clsConfig.codevalsCF(159, 16)),
                #region Print header information
                Header = new InvoiceHeader
                {
                    EmployeeType = clsConfig.codevalsCF(124, 7) == "1" ? InvoiceEmployeePrint.Server : InvoiceEmployeePrint.Cashier,
                    PrintLogo = clsUtil.str2Bool(clsConfig.codevalsCF(120, 1)),
                    PrintNumberOfGuests = clsUtil.str2Bool(clsConfig.codevalsCF(159, 3)),
                    PrintQServeType = clsConfig.codevalsCF(124, 11) != "1",
                    PrintReceiptNo = clsConfig.codevalsCF(120, 19) == "0",
                    PrintRefNumber = clsUtil.str2Bool(clsConfig.codevalsCF(162, 6)),
                    PrintStationNumber = clsUtil.str2Bool(clsConfig.codevalsCF(159, 7))
                },
                #endregion
                #region Print items information
                Items = new TemplateItemBase
                {
                    PrintCalories = clsUtil.str2Bool(clsConfig.codevalsCF(159, 20)),
                    PrintChoicePrice = clsUtil.str2Bool(clsConfig.codevalsCF(159, 6)),
                    PrintItemDiscount = clsUtil.str2Bool(clsConfig.codevalsCF(182, 3)),
                    PrintItems = clsUtil.str2Bool(clsConfig.codevalsCF(124, 6)),
                    PrintItemSize = clsUtil.str2Bool(clsConfig.codevalsCF(182, 2)),
                    PrintKitchenMemo = clsUtil.str2Bool(clsConfig.codevalsCF(159, 4)),
                    PrintLineSeparator = clsUtil.str2Bool(clsConfig.codevalsCF(159, 2)),
                    PrintOriginalPrice = clsUtil.str2Bool(clsConfig.codevalsCF(159, 14)),
                    PrintSecondaryName = clsUtil.str2Bool(clsConfig.codevalsCF(120, 15)),
                    PrintSortNumber = clsUtil.str2Bool(clsConfig.codevalsCF(159, 8)),
                    PrintSumOfQty = clsUtil.str2Bool(clsConfig.codevalsCF(120, 10)),
                    PrintUnitPrice = clsUtil.str2Bool(clsConfig.codevalsCF(159, 9))
                },
                #endregion
                #region Print financial details
                Charges = new TemplateChargesBase
                {
                    PrintSubTotal = !clsUtil.str2Bool(clsConfig.codevalsCF(159, 11)),
                    PrintDiscountDetails = clsUtil.str2Bool(clsConfig.codevalsCF(182, 4)),
                    DiscountDetailsField = invoiceDiscountDetailsField,
                    PrintTaxBreakdown = clsUtil.str2Bool(clsConfig.codevalsCF(159, 18)),
                    PrintAmountBeforeCalculatingEachTax = clsUtil.str2Bool(clsConfig.codevalsCF(159, 19)),
                    PrintCurrencySymbol = clsUtil.str2Bool(clsConfig.codevalsCF(159, 10))
                },
                #endregion
                #region Print footer
                Footer = new InvoiceFooter
                {
                    PrintBarcode = clsUtil.str2Bool(clsConfig.codevalsCF(120, 13)),
                    EInvoiceQRSize = eInvoiceQRSize,
                    PrintCheckInTime = clsUtil.str2Bool(clsConfig.codevalsCF(167, 1)),
                    PrintCheckOutTime = clsUtil.str2Bool(clsConfig.codevalsCF(167, 2)),
                    PrintFreeTime = clsUtil.str2Bool(clsConfig.codevalsCF(167, 4)),
                    PrintTableChargeType = clsUtil.str2Bool(clsConfig.codevalsCF(167, 3)),
                    PrintTableGroup = clsUtil.str2Bool(clsConfig.codevalsCF(167, 5)),
                    PrintCombinedKeyword = clsUtil.str2Bool(clsConfig.codevalsCF(159, 17)),
                    PrintOrderDate = clsUtil.str2Bool(clsConfig.codevalsCF(159, 12)),
                    PrintSettlementDate = clsUtil.str2Bool(clsConfig.codevalsCF(159, 13)),
                    PrintTaxesSummary = clsUtil.str2Bool(clsConfig.codevalsCF(159, 15)),
                    PrintTicketNumber = clsUtil.str2Bool(clsConfig.codevalsCF(159, 1)),
                    PrintInstantNote = clsUtil.str2Bool(clsConfig.codevalsCF(159, 5))
                },
                #endregion
                FooterMessage = clsConfig.codevalsCF(120, 20)
            };

            // The customer order template reads mostly CF121, CF157, CF160, CF161 and CF166, with
            // CF185 for the raffle QR, rather than the invoice codes. PrintItems is fixed to true.
            // DineInPrintOption is WhenCheckOut only when CF121 column 16 is exactly "1", and
            // AfterPlaceOrder for every other value. Separate print counts are read for each
            // operation type from CF157 columns 1 to 5.
            OrderTemplate orderTemplate = new OrderTemplate
            {
                Code = "ORD-1",
                Name = "Standard Customer Order",
                DineInPrintOption = clsConfig.codevalsCF(121, 16) == "1" ? DineInOrderPrintOption.WhenCheckOut : DineInOrderPrintOption.AfterPlaceOrder,
                PrintCount = clsUtil.str2int32(clsConfig.codevalsCF(121, 3)),
                PrintOnlyAmountDueAndBarcode = clsUtil.str2Bool(clsConfig.codevalsCF(160, 14)),
                PrintUponCancellation = clsUtil.str2Bool(clsConfig.codevalsCF(160, 19)),
                PrintWhenMoveOrJoin = clsUtil.str2Bool(clsConfig.codevalsCF(121, 5)),
                DineInPrintCount = clsUtil.str2int32(clsConfig.codevalsCF(157, 1)),
                TakeOutPrintCount = clsUtil.str2int32(clsConfig.codevalsCF(157, 2)),
                EatInPrintCount = clsUtil.str2int32(clsConfig.codevalsCF(157, 3)),
                DeliveryPrintCount = clsUtil.str2int32(clsConfig.codevalsCF(157, 4)),
                DriveThruPrintCount = clsUtil.str2int32(clsConfig.codevalsCF(157, 5)),
                Header = new TemplateHeaderBase
                {
                    PrintLogo = clsUtil.str2Bool(clsConfig.codevalsCF(121, 1)),
                    PrintNumberOfGuests = clsUtil.str2Bool(clsConfig.codevalsCF(160, 3)),
                    PrintStationNumber = clsUtil.str2Bool(clsConfig.codevalsCF(160, 7))
                },
                Items = new TemplateItemBase
                {
                    PrintCalories = clsUtil.str2Bool(clsConfig.codevalsCF(160, 18)),
                    PrintChoicePrice = clsUtil.str2Bool(clsConfig.codevalsCF(160, 6)),
                    PrintItemDiscount = clsUtil.str2Bool(clsConfig.codevalsCF(161, 13)),
                    PrintItems = true,
                    PrintItemSize = clsUtil.str2Bool(clsConfig.codevalsCF(160, 20)),
                    PrintKitchenMemo = clsUtil.str2Bool(clsConfig.codevalsCF(160, 4)),
                    PrintLineSeparator = clsUtil.str2Bool(clsConfig.codevalsCF(160, 2)),
                    PrintOriginalPrice = clsUtil.str2Bool(clsConfig.codevalsCF(160, 12)),
                    PrintSecondaryName = clsUtil.str2Bool(clsConfig.codevalsCF(121, 15)),
                    PrintSortNumber = clsUtil.str2Bool(clsConfig.codevalsCF(160, 8)),
                    PrintSumOfQty = clsUtil.str2Bool(clsConfig.codevalsCF(121, 10)),
                    PrintUnitPrice = clsUtil.str2Bool(clsConfig.codevalsCF(160, 9))
                },
                Charges = new TemplateChargesBase
                {
                    PrintDiscountDetails = clsUtil.str2Bool(clsConfig.codevalsCF(161, 14)),  //Discount details
                    DiscountDetailsField = orderDiscountDetailsField, //Discount details
                    PrintTaxBreakdown = clsUtil.str2Bool(clsConfig.codevalsCF(160, 16)), //Tax Summary
                    PrintAmountBeforeCalculatingEachTax = clsUtil.str2Bool(clsConfig.codevalsCF(160, 17)), // Amount before tax
                    PrintCurrencySymbol = clsUtil.str2Bool(clsConfig.codevalsCF(160, 10)), // Currency codes
                    PrintSubTotal = !clsUtil.str2Bool(clsConfig.codevalsCF(160, 11)) // SubTotal and Total section
                },
                Footer = new OrderFooter
                {
                    PrintBarcode = clsUtil.str2Bool(clsConfig.codevalsCF(121, 13)),
                    PrintCheckInTime = clsUtil.str2Bool(clsConfig.codevalsCF(166, 1)),
                    PrintCheckOutTime = clsUtil.str2Bool(clsConfig.codevalsCF(166, 2)),
                    PrintTableChargeType = clsUtil.str2Bool(clsConfig.codevalsCF(166, 3)),
                    PrintFreeTime = clsUtil.str2Bool(clsConfig.codevalsCF(166, 4)),
                    PrintTableGroup = clsUtil.str2Bool(clsConfig.codevalsCF(166, 5)),
                    PrintCombinedKeyword = clsUtil.str2Bool(clsConfig.codevalsCF(160, 15)),
                    PrintInstantNote = clsUtil.str2Bool(clsConfig.codevalsCF(160, 5)),
                    PrintMenuTreeRaffleQR = clsUtil.str2Bool(clsConfig.codevalsCF(185, 1)),
                    PrintTaxesSummary = clsUtil.str2Bool(clsConfig.codevalsCF(160, 13)), // Taxes summary
                    PrintTicketNumber = clsUtil.str2Bool(clsConfig.codevalsCF(160, 1)),
                },
                FooterMessage = clsConfig.codevalsCF(121, 20)
            };

            // Groups the three templates. Invoice and CreditNote are separate objects even though
            // their contents are built from identical settings.
            Templates result = new Templates
            {
                Invoice = invoiceTemplate,
                CreditNote = creditNoteTemplate,
                CustomerOrder = orderTemplate
            };

            // No asynchronous work happens here. The completed object is returned as an
            // already-finished task.
            return Task.FromResult(result);
        }

        /// <summary>
        /// Lists every measurement unit row in BAS_D with BASH_CODE 'UN'. Each row becomes a DTO
        /// with its scale and a matching decimal format string. If there are no such rows, the
        /// method returns an empty list.
        /// </summary>
        public Task<List<DtoModels.MeasurementUnit>> GetMeasurementUnits()
        {
            List<DtoModels.MeasurementUnit> measurementUnits = new List<DtoModels.MeasurementUnit>();
            DataTable units = new DataTable();
            // Code is built by concatenating BASH_CODE with BASD_CODE converted to varchar. For
            // example, a row with BASH_CODE 'UN' and BASD_CODE 3 yields the code "UN3". FILED3 is
            // read as the unit's scale.
            clsDBProcess.DBSelect(@"SELECT BASH_CODE+CONVERT(varchar, BASD_CODE) AS Code, [NAME], FILED3 AS Scale FROM BAS_D WHERE BASH_CODE='UN'", units, true, true);
            foreach (DataRow unit in units.Rows)
            {
                // The scale column is converted with str2int32 and then used both as the numeric
                // Scale and as the input to MakeDecimalFormat. A unit with scale 3 therefore gets
                // the same format that GetPricesFromat would give for 3 decimal places.
                int scale = clsUtil.str2int32(unit["Scale"]);
                string scaleFormat = DorteRel.Helper.Util.MakeDecimalFormat(scale);
                measurementUnits.Add(new DtoModels.MeasurementUnit
                {
                    Code = unit["Code"]?.ToString(),
                    Name = unit["NAME"]?.ToString(),
                    Scale = scale,
                    ScaleFormat = scaleFormat
                });
            }

            // The list is built synchronously and handed back as a completed task.
            return Task.FromResult(measurementUnits);
        }
        /// <summary>
        /// Builds the WhatsApp configuration for two channels, Ultramsg and Meta. Local functions
        /// fill the captured ultramsgInfo and facebookInfo objects. Each object is serialized to
        /// JSON right after it is filled and stored in whatsappDetails.Data under "ultramsg_info"
        /// or "facebook_info".
        /// </summary>
        public Task<WhatsappSettingsResponse> GetWhatsAppDetails()
        {
            #region session
            // Returns a new list holding one fixed HEADER parameter whose text is CF100 column 1.
            // Each call creates a new list, so the body parameters that later code appends to one
            // template never appear in another template.
            List<Parameter> GenerateDefaultNotificationParams()
            {
                List<Parameter> parameters = new List<Parameter>();

                parameters.Add(new Parameter()
                {
                    #region Header Headder Text
                    ComponentType = ComponentType.HEADER,
                    ParameterType = ParameterType.FIXED,
                    Text = clsConfig.codevals("CF100", 1)
                    #endregion
                });

                return parameters;
            }

            // Starts every Meta receipt or order template with four default parameters, in this
            // order: a variable header IMAGE, a fixed BODY CHECKNO, a fixed BODY text from CF100
            // column 1, and a fixed BODY text from SR102 column 1. The configured extra body
            // parameters are appended after these four, so their position in the template depends
            // on this order.
            List<Parameter> GenerateDefaultReceiptParams()
            {
                List<Parameter> parameters = new List<Parameter>();

                // This is the only default parameter whose ParameterType is VARIABLE. Every other
                // default, and every appended parameter, is FIXED.
                parameters.Add(new Parameter()
                {
                    #region Header Image
                    ComponentType = ComponentType.HEADER,
                    Variable = Variable.IMAGE,
                    ParameterType = ParameterType.VARIABLE
                    #endregion
                });

                parameters.Add(new Parameter()
                {
                    #region Body Variable 1
                    ComponentType = ComponentType.BODY,
                    Variable = Variable.CHECKNO,
                    ParameterType = ParameterType.FIXED
                    #endregion
                });

                parameters.Add(new Parameter()
                {
                    #region Body Headder Text
                    ComponentType = ComponentType.BODY,
                    ParameterType = ParameterType.FIXED,
                    Text = clsConfig.codevals("CF100", 1)
                    #endregion
                });

                parameters.Add(new Parameter()
                {
                    #region Body Person
                    ComponentType = ComponentType.BODY,
                    ParameterType = ParameterType.FIXED,
                    Text = clsConfig.codevals("SR102", 1)
                    #endregion
                });

                return parameters;
            }

            // Response object whose Data dictionary receives the two serialized channel blobs at
            // the end of the method.
            WhatsappSettingsResponse whatsappDetails = new WhatsappSettingsResponse();

            // The local functions below capture and fill these two objects. They must exist before
            // GetUltramsgDetails and GetMetaDetails are called.
            MetaInfo facebookInfo = new MetaInfo();
            UltramsgInfo ultramsgInfo = new UltramsgInfo();

            // Fills ultramsgInfo from the CF191 settings. It reads the connection settings first,
            // then up to four receipt messages and up to four customer-order messages, then always
            // appends three fixed notification messages.
            void GetUltramsgDetails()
            {
                ultramsgInfo.UltramsgSettings = new UltramsgSettings
                {
                    InstanceId = clsConfig.codevals("CF191", 2),
                    Token = clsConfig.codevals("CF191", 3),
                    Enabled = clsConfig.codevals("CF191", 1).ToBool()
                };

                // The message list is created empty on every call, so only the blocks below ever
                // add entries to it.
                ultramsgInfo.MessageDetails = new List<MessageDetails>();

                // CF191 column 4 holds four pipe-separated flags, one each for DineIn, QServe,
                // DriveThru and Delivery receipts. The block runs only if the value is not blank
                // and splits into exactly four parts. For example, "1|0|1|0" enables DineIn and
                // DriveThru, while "1|0|1" or "1|0|1|0|1" skips all receipt messages.
                if (!string.IsNullOrWhiteSpace(clsConfig.codevals("CF191", 4)) && clsConfig.codevals("CF191", 4).Split('|').Length == 4)
                {
                    #region Enabled Ultramsg individually
                    // This first object is created before its flag is checked, but it is only
                    // added to the list when the DineIn flag is "1".
                    MessageDetails messageNotification = new MessageDetails();

                    String[] notificationConfig = clsConfig.codevals("CF191", 4).Split('|');
                    // Appending "|||" before splitting guarantees at least four entries, so
                    // indexes 0 to 3 always exist, even when CF191 column 5 is empty or short. For
                    // example, "1" becomes "1|||", which splits into ["1","","",""]. This enables
                    // the custom text only for DineIn.
                    String[] toggleConfig = (clsConfig.codevals("CF191", 5) + "|||").Split('|');

                    #region Message Invucie
                    // Each operation is added when its flag is "1". Its Text is set only if the
                    // matching toggle is also "1". Without the toggle, the message is still added
                    // with no Text assigned here.
                    if (notificationConfig[0] == "1")
                    {
                        messageNotification.TemplateFor = TemplateFor.Receipt;
                        messageNotification.OperationType = OperationType.DineIn;

                        if (toggleConfig[0] == "1")
                        {
                            messageNotification.Text = clsConfig.codevals("CF191", 6);
                        }

                        ultramsgInfo.MessageDetails.Add(messageNotification);
                    }
                    #endregion

                    #region Message Invucie
                    // QServe receipt. Its custom text comes from CF191 column 10, not column 7 or
                    // 8, because those columns belong to the customer-order group.
                    if (notificationConfig[1] == "1")
                    {
                        MessageDetails messageReceiptQServe = new MessageDetails();

                        messageReceiptQServe.TemplateFor = TemplateFor.Receipt;
                        messageReceiptQServe.OperationType = OperationType.QServe;

                        if (toggleConfig[1] == "1")
                        {
                            messageReceiptQServe.Text = clsConfig.codevals("CF191", 10);
                        }

                        ultramsgInfo.MessageDetails.Add(messageReceiptQServe);
                    }
                    #endregion

                    #region Message Invucie
                    if (notificationConfig[2] == "1")
                    {
                        MessageDetails messageReceiptDriveThru = new MessageDetails();
                        messageReceiptDriveThru.TemplateFor = TemplateFor.Receipt;
                        messageReceiptDriveThru.OperationType = OperationType.DriveThru;

                        if (toggleConfig[2] == "1")
                        {
                            messageReceiptDriveThru.Text = clsConfig.codevals("CF191", 11);
                        }

                        ultramsgInfo.MessageDetails.Add(messageReceiptDriveThru);
                    }
                    #endregion

                    #region Message Invucie
                    if (notificationConfig[3] == "1")
                    {
                        MessageDetails messageReceiptDelivery = new MessageDetails();
                        messageReceiptDelivery.TemplateFor = TemplateFor.Receipt;
                        messageReceiptDelivery.OperationType = OperationType.Delivery;

                        if (toggleConfig[3] == "1")
                        {
                            messageReceiptDelivery.Text = clsConfig.codevals("CF191", 12);
                        }

                        ultramsgInfo.MessageDetails.Add(messageReceiptDelivery);
                    }
                    #endregion

                    #endregion
                }

                // Customer-order messages follow the same four-flag rule as the receipt block. The
                // flags come from CF191 column 7, the toggles from column 8, and the texts from
                // columns 9, 13, 14 and 15 for DineIn, QServe, DriveThru and Delivery.
                if (!string.IsNullOrWhiteSpace(clsConfig.codevals("CF191", 7)) && clsConfig.codevals("CF191", 7).Split('|').Length == 4)
                {
                    #region Enabled Ultramsg individually
                    MessageDetails messageNotification = new MessageDetails();

                    String[] notificationConfig = clsConfig.codevals("CF191", 7).Split('|');
                    // The same "|||" padding keeps toggle indexes 0 to 3 in range whatever CF191
                    // column 8 contains.
                    String[] toggleConfig = (clsConfig.codevals("CF191", 8) + "|||").Split('|');

                    #region Message Notification
                    if (notificationConfig[0] == "1")
                    {
                        messageNotification.TemplateFor = TemplateFor.CustomerOrder;
                        messageNotification.OperationType = OperationType.DineIn;

                        if (toggleConfig[0] == "1")
                        {
                            messageNotification.Text = clsConfig.codevals("CF191", 9);
                        }

                        ultramsgInfo.MessageDetails.Add(messageNotification);
                    }
                    #endregion

                    #region Message Notification
                    if (notificationConfig[1] == "1")
                    {
                        MessageDetails messageReceiptQServe = new MessageDetails();

                        messageReceiptQServe.TemplateFor = TemplateFor.CustomerOrder;
                        messageReceiptQServe.OperationType = OperationType.QServe;

                        if (toggleConfig[1] == "1")
                        {
                            messageReceiptQServe.Text = clsConfig.codevals("CF191", 13);
                        }

                        ultramsgInfo.MessageDetails.Add(messageReceiptQServe);
                    }
                    #endregion

                    #region Message Notification
                    if (notificationConfig[2] == "1")
                    {
                        MessageDetails messageReceiptDriveThru = new MessageDetails();
                        messageReceiptDriveThru.TemplateFor = TemplateFor.CustomerOrder;
                        messageReceiptDriveThru.OperationType = OperationType.DriveThru;

                        if (toggleConfig[2] == "1")
                        {
                            messageReceiptDriveThru.Text = clsConfig.codevals("CF191", 14);
                        }

                        ultramsgInfo.MessageDetails.Add(messageReceiptDriveThru);
                    }
                    #endregion

                    #region Message Notification
                    if (notificationConfig[3] == "1")
                    {
                        MessageDetails messageReceiptDelivery = new MessageDetails();
                        messageReceiptDelivery.TemplateFor = TemplateFor.CustomerOrder;
                        messageReceiptDelivery.OperationType = OperationType.Delivery;

                        if (toggleConfig[3] == "1")
                        {
                            messageReceiptDelivery.Text = clsConfig.codevals("CF191", 15);
                        }

                        ultramsgInfo.MessageDetails.Add(messageReceiptDelivery);
                    }
                    #endregion

                    #endregion
                }

                #region Message Departure notification
                // These three notifications (Departure, Arrival and WaitingList) are appended
                // every time, whatever the flags above say. Their English and Arabic texts are
                // fixed in the code rather than read from configuration.
                MessageDetails departureNotification = new MessageDetails();
                departureNotification.TemplateFor = TemplateFor.Notification;
                departureNotification.OperationType = OperationType.Departure;
                departureNotification.Text = "Your order is on the way\r\nاستعد! طلبك في الطريق اليك";
                ultramsgInfo.MessageDetails.Add(departureNotification);
                #endregion

                #region Message Arrival notification
                MessageDetails arrivalNotification = new MessageDetails();
                arrivalNotification.TemplateFor = TemplateFor.Notification;
                arrivalNotification.OperationType = OperationType.Arrival;
                arrivalNotification.Text = "Enjoy your meal, Thank for ordering from us\r\nاستمتع بوجبتك! شكرا لاختيارك الطلب من لدينا";
                ultramsgInfo.MessageDetails.Add(arrivalNotification);
                #endregion

                #region Message Custom notification
                MessageDetails customNotification = new MessageDetails();
                customNotification.TemplateFor = TemplateFor.Notification;
                customNotification.OperationType = OperationType.WaitingList;
                customNotification.Text = "Your Turn Has Arrived\r\nلقد حان دورك";
                ultramsgInfo.MessageDetails.Add(customNotification);
                #endregion
            }
            // Fills facebookInfo from the CF194 and CF195 settings. It reads the connection
            // settings, then builds templates in this order: customer order, receipt, departure
            // and arrival notifications, then waiting list. A template is added only when its
            // enable flag is "1" and a template name is configured.
            void GetMetaDetails()
            {
                #region Facebook configuration
                // Connection settings come from CF194 columns 1 to 5. Column 1 is converted to the
                // Enabled flag with the ToBool extension.
                facebookInfo.FaceBookSettings = new MetaSettings
                {
                    SenderPhoneId = clsConfig.codevals("CF194", 2),
                    BusinessPhoneId = clsConfig.codevals("CF194", 3),
                    ApplicationId = clsConfig.codevals("CF194", 4),
                    AuthToken = clsConfig.codevals("CF194", 5),
                    Enabled = clsConfig.codevals("CF194", 1).ToBool()
                };
                #endregion
                #region Facebook toggle configuration
                // Starts an empty template list. The loops below append to it in this order:
                // customer order, receipt, notification, waiting list.
                facebookInfo.TemplateDetails = new List<TemplateDetails>();

                #region QServe receipt configuration
                // One variable is reused by every section. Each loop pass assigns a new
                // TemplateDetails before any field is set, so entries already added to the list
                // are never changed.
                TemplateDetails wspReceiptQServe;

                // The loop index i maps directly to OperationType through a cast. Positions 0 to 3
                // in the pipe lists correspond to the OperationType values 0 to 3.
                for (int i = 0; i < 4; i++)
                {
                    wspReceiptQServe = new TemplateDetails();
                    // CF194 column 8 holds the enable flags and must split into at least four
                    // parts. Otherwise indexing by i could fall outside the array, so the length
                    // check runs first through short-circuit evaluation.
                    if (clsConfig.codevals("CF194", 8).Split('|').Length >= 4 && clsConfig.codevals("CF194", 8).Split('|')[i] == "1")
                    {
                        // CF194 column 7 holds the template names for the same four positions. A
                        // blank name at position i skips that template even when its flag is
                        // enabled.
                        if (clsConfig.codevals("CF194", 7).Split('|').Length >= 4 && !string.IsNullOrWhiteSpace(clsConfig.codevals("CF194", 7).Split('|')[i]))
                        {
                            string qServeRecieptTemplateName = clsConfig.codevals("CF194", 7).Split('|')[i];
                            // Names are stored as Name(language). For example, "order_ready(en)"
                            // gives TemplateName "order_ready", and the text after '(' with ")"
                            // removed gives SupportedLanguage "en". A name without '(' has no
                            // element [1], so indexing it throws.
                            wspReceiptQServe.TemplateName = qServeRecieptTemplateName.Split('(')[0];
                            wspReceiptQServe.SupportedLanguage = qServeRecieptTemplateName.Split('(')[1].Replace(")", "");

                            wspReceiptQServe.TemplateFor = TemplateFor.CustomerOrder;
                            wspReceiptQServe.OperationType = (OperationType)i;

                            // Each template starts from a new list of default receipt parameters
                            // before its own body parameters are appended.
                            wspReceiptQServe.Parameters = GenerateDefaultReceiptParams();

                            // The extra body parameters for position i are read from CF194 column
                            // 10+i, which means columns 10 to 13 for positions 0 to 3.
                            string wspReceiptQServeParams = clsConfig.codevals("CF194", 10 + i);
                            // Each non-blank piece becomes a fixed BODY text parameter, appended
                            // after the defaults in the order given. For example, "a|b||c" adds
                            // three parameters, a, b and c, and skips the empty piece.
                            foreach (string parameter in wspReceiptQServeParams.Split('|'))
                            {
                                if (!string.IsNullOrWhiteSpace(parameter))
                                {
                                    Parameter header = new Parameter()
                                    {
                                        ComponentType = ComponentType.BODY,
                                        ParameterType = ParameterType.FIXED,
                                        Text = parameter.ToString()
                                    };

                                    wspReceiptQServe.Parameters.Add(header);
                                }
                            }

                            facebookInfo.TemplateDetails.Add(wspReceiptQServe);
                        }
                    }
                }

                #endregion

                #region Receipt configuration
                // The receipt templates use a different set of columns. The flags come from CF194
                // column 9, the names from column 6, and the extra body parameters from columns
                // 14+i, which means columns 14 to 17. The four positions are cast to OperationType
                // in the same way as above.
                for (int i = 0; i < 4; i++)
                {
                    wspReceiptQServe = new TemplateDetails();
                    if (clsConfig.codevals("CF194", 9).Split('|').Length >= 4 && clsConfig.codevals("CF194", 9).Split('|')[i] == "1")
                    {
                        if (clsConfig.codevals("CF194", 6).Split('|').Length >= 4 && !string.IsNullOrWhiteSpace(clsConfig.codevals("CF194", 6).Split('|')[i]))
                        {
                            string receiptTemplateName = clsConfig.codevals("CF194", 6).Split('|')[i];
                            wspReceiptQServe.TemplateName = receiptTemplateName.Split('(')[0];
                            wspReceiptQServe.SupportedLanguage = receiptTemplateName.Split('(')[1].Replace(")", "");

                            wspReceiptQServe.TemplateFor = TemplateFor.Receipt;
                            wspReceiptQServe.OperationType = (OperationType)i;

                            wspReceiptQServe.Parameters = GenerateDefaultReceiptParams();

                            string receiptParams = clsConfig.codevals("CF194", 14 + i);
                            foreach (string parameter in receiptParams.Split('|'))
                            {
                                if (!string.IsNullOrWhiteSpace(parameter))
                                {
                                    Parameter header = new Parameter()
                                    {
                                        ComponentType = ComponentType.BODY,
                                        ParameterType = ParameterType.FIXED,
                                        Text = parameter.ToString()
                                    };

                                    wspReceiptQServe.Parameters.Add(header);
                                }
                            }

                            facebookInfo.TemplateDetails.Add(wspReceiptQServe);
                        }
                    }
                }
                #endregion

                #region Notification configuration
                // CF194 column 20 holds a JSON object with separate departure and arrival
                // parameter strings. If deserialization yields null, the null-conditional reads
                // below produce null, and neither notification template is added.
                DeliveryNotificationParams deliveryParamsObj = JsonConvert.DeserializeObject<DeliveryNotificationParams>(clsConfig.codevals("CF194", 20)); // arrival / departure

                // Only two positions exist here. The flags come from CF194 column 18 and the names
                // from column 19, and each list needs at least two parts so that indexes 0 and 1
                // stay in range.
                for (int i = 0; i < 2; i++)
                {
                    wspReceiptQServe = new TemplateDetails();
                    if (clsConfig.codevals("CF194", 18).Split('|').Length >= 2 && clsConfig.codevals("CF194", 18).Split('|')[i] == "1")
                    {
                        if (clsConfig.codevals("CF194", 19).Split('|').Length >= 2 && !string.IsNullOrWhiteSpace(clsConfig.codevals("CF194", 19).Split('|')[i]))
                        {
                            string notificationTemplateName = clsConfig.codevals("CF194", 19).Split('|')[i];
                            wspReceiptQServe.TemplateName = notificationTemplateName.Split('(')[0];
                            wspReceiptQServe.SupportedLanguage = notificationTemplateName.Split('(')[1].Replace(")", "");

                            wspReceiptQServe.TemplateFor = TemplateFor.Notification;
                            // The index is offset by 4, so position 0 is cast to OperationType
                            // value 4 and position 1 to value 5, following the receipt positions 0
                            // to 3.
                            wspReceiptQServe.OperationType = (OperationType)(i + 4);

                            // Notification templates start from the single header parameter, not
                            // the four receipt defaults.
                            wspReceiptQServe.Parameters = GenerateDefaultNotificationParams();

                            // Position 0 takes DepartureParams and position 1 takes ArrivalParams.
                            // The order of the flags and names in CF194 columns 18 and 19 must
                            // therefore be departure first, then arrival.
                            string notificationParams = i == 0 ? deliveryParamsObj?.DepartureParams : deliveryParamsObj?.ArrivalParams;
                            // The notification template is added only when its parameter string is
                            // not blank. An enabled and named notification with no parameters is
                            // left out of the list.
                            if (!string.IsNullOrWhiteSpace(notificationParams))
                            {
                                foreach (string parameter in notificationParams.Split('|'))
                                {
                                    if (!string.IsNullOrWhiteSpace(parameter))
                                    {
                                        Parameter header = new Parameter()
                                        {
                                            ComponentType = ComponentType.BODY,
                                            ParameterType = ParameterType.FIXED,
                                            Text = parameter.ToString()
                                        };

                                        wspReceiptQServe.Parameters.Add(header);
                                    }
                                }

                                facebookInfo.TemplateDetails.Add(wspReceiptQServe);
                            }
                        }
                    }
                }
                #endregion

                #region WaitingList configuration
                // The waiting-list template is a single template with no loop. It is enabled only
                // when CF195 column 1 is exactly "1", and its name is read from CF195 column 2 in
                // the same Name(language) form.
                wspReceiptQServe = new TemplateDetails();
                if (clsConfig.codevals("CF195", 1) == "1")
                {
                    if (!string.IsNullOrWhiteSpace(clsConfig.codevals("CF195", 2)))
                    {
                        string waitingListTemplateName = clsConfig.codevals("CF195", 2);
                        wspReceiptQServe.TemplateName = waitingListTemplateName.Split('(')[0];
                        wspReceiptQServe.SupportedLanguage = waitingListTemplateName.Split('(')[1].Replace(")", "");

                        wspReceiptQServe.TemplateFor = TemplateFor.Notification;
                        wspReceiptQServe.OperationType = OperationType.WaitingList;

                        wspReceiptQServe.Parameters = GenerateDefaultNotificationParams();
                        // As with the notifications, the waiting-list template is added only when
                        // CF195 column 3 has parameter text. Blank pieces of that text are
                        // skipped.
                        if (!string.IsNullOrWhiteSpace(clsConfig.codevals("CF195", 3)))
                        {
                            foreach (string parameter in clsConfig.codevals("CF195", 3).Split('|'))
                            {
                                if (!string.IsNullOrWhiteSpace(parameter))
                                {
                                    Parameter header = new Parameter()
                                    {
                                        ComponentType = ComponentType.BODY,
                                        ParameterType = ParameterType.FIXED,
                                        Text = parameter.ToString()
                                    };

                                    wspReceiptQServe.Parameters.Add(header);
                                }
                            }

                            facebookInfo.TemplateDetails.Add(wspReceiptQServe);
                        }
                    }
                }
                #endregion
                #endregion
            }

            // The Ultramsg part is built first and serialized right away, so its JSON reflects
            // ultramsgInfo exactly as GetUltramsgDetails left it.
            GetUltramsgDetails();

            // Data receives the Ultramsg configuration as a serialized JSON string, not as an
            // object, under the key "ultramsg_info".
            whatsappDetails.Data.Add("ultramsg_info",  JsonConvert.SerializeObject(ultramsgInfo));

            // The Meta part is built only after the Ultramsg part has been stored. An exception
            // here, such as a malformed template name, stops the method before "facebook_info" is
            // added.
            GetMetaDetails();

            whatsappDetails.Data.Add("facebook_info", JsonConvert.SerializeObject(facebookInfo));
            #endregion

            // All work is synchronous. The filled response is returned as a completed task.
            return Task.FromResult(whatsappDetails);
        }
    }
}
