/*
 * Turns stored sales into KSA e-invoice XML and reports them through an EInvoice.KSA controller,
 * recording every outcome in SalesRepository. SyncInvoices walks the invoices the repository lists
 * as not synced and awaits Report for each in turn. Report reuses the XML recorded for an invoice
 * when its file still exists and otherwise calls SaveXMLInvoice. That method maps the POPsInvoice
 * to a KSAInvoice chained to the last stored hash and the next counter, then stores the QR and
 * describer. The private tax helpers reduce tax snapshots or tax ids to the single rate and flag a
 * line or discount needs.
 */
using EInvoice;
using EInvoice.Models.KSAModels;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.EInvoice.KSA;
using Models.Enum;
using Newtonsoft.Json;
using DorteRel.Common;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ReportingStatusEnum = Models.EInvoice.KSA.ReportingStatusEnum;
using TaxFlag = EInvoice.Models.KSAModels.TaxFlag;

namespace DorteRel.Helper
{
    public static class KSAEInvoiceUtils
    {
        /// <summary>
        /// Does no building itself: the QR is fetched from SalesRepository by the invoice's hdate
        /// and hno.
        /// </summary>
        public static string BuildQR(string hdate, string hno)
        {
            return SalesRepository.GetKSAQR(hdate, hno);
        }

        /// <summary>
        /// Generates the QR from the e-invoice store name, or the plain store name when that is
        /// blank, the TRN (an empty string when there is no tax info), and both amounts fixed to
        /// Util.DeciamlPlaces decimals, so 115.5 at two places is passed as "115.50".
        /// </summary>
        public static string BuildQR_Phase1(decimal totalAmount, decimal vat, DateTime timeStamp)
        {
            var storeName = !string.IsNullOrWhiteSpace(Util.GetEinvoiceStoreName()) ? Util.GetEinvoiceStoreName() : Util.GetStoreName();
            return Initializer.KSAEInvoice.GenerateEInvoicingQR_Phase1(storeName, Util.GetTaxInfo(true)?.Trn ?? "", totalAmount.ToString($"f{Util.DeciamlPlaces}"), vat.ToString($"f{Util.DeciamlPlaces}"), timeStamp);
        }

        /// <summary>
        /// The subscription check throws before any invoice is touched; after that a failure on one
        /// invoice is only written to the error log and the loop moves on to the next. The POS id
        /// is passed to Report so each attempt is recorded against it.
        /// </summary>
        public static async Task SyncInvoices(string signInvoicesByPosId)
        {
            // Reuses the shared controller when the POS matches; otherwise builds a controller
            // scoped to the requested POS, on the sandbox when SR113 field 13 (the testing option) is "1".
            var kasController = Initializer.KSAEInvoiceDataProvider.PosID == signInvoicesByPosId ? Initializer.KSAEInvoice : new EInvoice.KSA(new KSADataProvider(signInvoicesByPosId), clsConfig.codevals("SR113", 13) == "1");
            //verify subscribtion
            if (kasController.SubscriptionStatus != SubscriptionStatus.Valid)
                throw new Exception("E-Invoice Subscription is not valid for POS #" + signInvoicesByPosId);

            var invoices = SalesRepository.GetHdateHnoForNotSyncedEInvoice();
            // Invoices are reported one at a time, each awaited before the next; the HDATE and HNO
            // columns key an invoice throughout this class.
            foreach (DataRow m_DataRow in invoices.Rows)
            {
                try
                {
                    await Report(m_DataRow["HDATE"].ToString(), m_DataRow["HNO"].ToString(), signInvoicesByPosId, kasController);
                }
                catch (Exception ex)
                {
                    clsUtil.writeerrlog(ex.ToString(), true);
                }
            }
        }

        /// <summary>
        /// Records a result whether or not reporting works: on success the status is Reported only
        /// when the response says Reported, else NOT_REPORTED, stored with the describer's Uuid and
        /// the response as JSON; on any exception it stores NOT_REPORTED with the exception message
        /// and rethrows. A null controller means the shared Initializer.KSAEInvoice.
        /// </summary>
        public static async Task Report(string hdate, string hno, string reportInvoiceByPOS, EInvoice.KSA kasController = null)
        {
            string xmlPath = null;

            try
            {
                if (kasController == null)
                    kasController = Initializer.KSAEInvoice;

                //get invoice
                var invoiceDescriber = SalesRepository.GetKSAInvoiceDescriber(hdate, hno);
                // File.Exists returns false for a null path, so a missing describer, a describer
                // without a path and a deleted file all lead to generating the XML again.
                if (!File.Exists(invoiceDescriber?.SignedXmlPath))
                {
                    invoiceDescriber = SaveXMLInvoice(hdate, hno, kasController);
                }

                var reportingResponse = await kasController.SendInvoice(invoiceDescriber);

                SalesRepository.ChangeEInvoiceReportingStatus((reportingResponse.reportingStatus == EInvoice.Models.KSAModels.ReportingStatusEnum.Reported ? ReportingStatusEnum.Reported : ReportingStatusEnum.NOT_REPORTED),
                                                              hdate, hno, xmlPath != null && File.Exists(xmlPath) ? xmlPath : null, null,
                                                              invoiceDescriber.Uuid, reportInvoiceByPOS,
                                                              reportingResponse != null ? JsonConvert.SerializeObject(reportingResponse) : null);
            }
            catch (Exception ex)
            {
                SalesRepository.ChangeEInvoiceReportingStatus(ReportingStatusEnum.NOT_REPORTED,
                                                              hdate, hno,
                                                              xmlPath != null && File.Exists(xmlPath) ? xmlPath : null, null,
                                                              null, reportInvoiceByPOS, ex.Message);
                // A bare throw keeps the original stack trace; SyncInvoices catches and logs it.
                throw;
            }
        }

        /// <summary>
        /// Builds the XML for one invoice, writes it through kasController.SaveXML and returns the
        /// describer. The counter and the previous hash are read from the repository at call time,
        /// so the output depends on what was saved before it; a null controller means
        /// Initializer.KSAEInvoice.
        /// </summary>
        public static InvoiceDescriber SaveXMLInvoice(string hdate, string hno, EInvoice.KSA kasController = null)
        {
            string filePath = null;

            if (kasController == null)
                kasController = Initializer.KSAEInvoice;

            POPsInvoice invoice = SalesRepository.GetInvoice(hdate, hno);

            //get next counter
            var counter = SalesRepository.GetKSAEInvoiceNextCounter();


            // Seller data comes from the BAS_D row with header SR and code 113: FILED2 name,
            // FILED3 building, FILED4 XML folder, FILED5 city, FILED6 subdivision, FILED7 postal
            // zone, FILED8 street, FILED9 TRN and FILED11 the CRN identification.
            var sellerInfoDR = clsDBProcess.DBSelectOneRow2("SELECT * FROM BAS_D WHERE BASH_CODE = 'SR' AND BASD_CODE = 113", true);

            var sellerInfo_TRN = sellerInfoDR["FILED9"].ToString();
            var sellerInfo_IdentificationCode = sellerInfoDR["FILED11"].ToString();
            // The name joins TRN, creation time as yyyyMMddTHHmmss and reference number with
            // underscores, so two invoices with the same TRN, second and reference map to one
            // file.
            var invoiceFileName = $"{sellerInfo_TRN}_{invoice.CreatedAt:yyyyMMddTHHmmss}_{invoice.RefNumber}.xml";

            var xmlParentFolder = sellerInfoDR["FILED4"].ToString();
            // Refunded invoices are issued as simplified credit notes, all others as simplified
            // invoices.
            bool isRefund = invoice.IsRefunded;
            // With the exempt id fixed at "0", a tax snapshot whose SnapshotTaxId is 0 is the one
            // TaxesToRate and TaxesToFlag treat as exempt.
            var taxExemptId = "0";
            var hash = SalesRepository.GetLastEInvoiceHash();

            // taxInfo turns the tax ids on invoice-level discounts into a rate and flag through
            // TaxeIdToRate and TaxeIdToFlag.
            TaxInfoEx taxInfo = Util.GetTaxInfo(true);

            // CreateDirectory does nothing for an existing folder, so this only makes sure the
            // folder exists before the file path under it is used.
            Directory.CreateDirectory(xmlParentFolder);
            filePath = Path.Combine(xmlParentFolder, invoiceFileName);

            // Every tax row becomes its own VATCategory, passed to the helpers as a one-item list.
            // Payments map CASH to CASH, credit or debit card to CREDIT, INHOUSE to CREDIT_USED
            // and anything else to NOT_DEFINED. Weight items carry the weight in BaseQty with Qty
            // 1, others BaseQty 1 and the count in Qty: a weight of 0.75 gives 0.75 and 1, three
            // pieces give 1 and 3. A line discount exists only when nonzero, its percent being
            // DiscountAmount / GrossSales * 100 rounded by clsRound, so 5 off 50 is 10.
            var ksaInvoice = new KSAInvoice()
            {
                TransactionType = KSAInvoiceFlag.Default,
                DocumentType = isRefund ? KSAInvoiceType.SimplifiedCreditNote : KSAInvoiceType.SimplifiedInvoice,
                InvoiceCounter = counter,
                LocalIssueDateTime = invoice.CreatedAt,
                CurrencyCode = "SAR",
                TaxCurrencyCode = "SAR",
                ReferenceNumber = invoice.RefNumber,
                PreviousInvoiceHash = hash,
                InvoiceDiscounts = invoice.InvoiceDiscountByTax.Select((x) => new Discount()
                {
                    DiscountAmount = x.DiscountAmount,
                    DiscountType = Discount.Type.Amount,
                    TaxPercent = TaxeIdToRate(x.TaxId, taxInfo),
                    TaxFlag = TaxeIdToFlag(x.TaxId, taxInfo),
                }).ToList(),
                SellerInfo = new BuyerSellerInfo()
                {
                    Name = sellerInfoDR["FILED2"].ToString(),
                    BuildingNumber = sellerInfoDR["FILED3"].ToString(),
                    CityName = sellerInfoDR["FILED5"].ToString(),
                    CitySubdivisionName = sellerInfoDR["FILED6"].ToString(),
                    Country = "SA",
                    PostalZone = sellerInfoDR["FILED7"].ToString(),
                    StreetName = sellerInfoDR["FILED8"].ToString(),
                    TRN = sellerInfo_TRN,
                    Identification = new PartyIdentification(PartyIdentification.TypeEnum.CRN, sellerInfo_IdentificationCode)
                },
                Taxes = invoice.Taxes.Select((x) => new VATCategory
                {
                    Flag = TaxesToFlag(new List<TaxValues>() { x }, taxExemptId),
                    Percentage = TaxesToRate(new List<TaxValues>() { x }, taxExemptId),
                    TaxableAmount = (decimal)x.TaxableAmount,
                    TaxAmount = (decimal)x.TaxAmount
                }).ToList(),
                Payments = invoice.Payments.Select(x => new Payments()
                {
                    PaymentType = x.PaymentMethod == PaymentMethodsEnum.CASH ? Payments.Type.CASH :
                                            x.PaymentMethod == PaymentMethodsEnum.CREDIT_CARD || x.PaymentMethod == PaymentMethodsEnum.DEBIT_CARD ? Payments.Type.CREDIT :
                                            x.PaymentMethod == PaymentMethodsEnum.INHOUSE ? Payments.Type.CREDIT_USED : Payments.Type.NOT_DEFINED
                }).ToList(),
                CalcInfo = new CalcInfo()
                {
                    TaxAmount = invoice.TaxAmount,
                    BillDiscountAmount = invoice.BillDiscountAmount,
                    TotalAmount = invoice.TotalAmount
                },
                Lines = invoice.Items.Select(x => new InvoiceLine()
                {
                    UniqueId = x.Sort.ToString(),
                    Name = x.Name,
                    BaseQty = x.IsWeightItem ? x.Qty : 1,
                    OriginalPrice = x.PriceNoTaxIncluded,
                    Qty = x.IsWeightItem ? 1 : x.Qty,
                    TaxAmount = x.TaxAmount,
                    TaxFlag = TaxesToFlag(x.Taxes, taxExemptId),
                    TaxPercent = TaxesToRate(x.Taxes, taxExemptId),
                    TotalAmount = x.TotalAmount,
                    Discount = x.DiscountAmount != 0 ? new Discount()
                    {
                        DiscountAmount = x.DiscountAmount,
                        DiscountType = x.DiscountType == SalesInvoiceDiscountType.Amount ? Discount.Type.Amount : Discount.Type.Percentage,
                        DiscountPercetage = (float)clsUtil.clsRound((x.DiscountAmount / x.GrossSales) * 100),
                        BaseAmount = x.GrossSales,
                        TaxPercent = TaxesToRate(x.Taxes, taxExemptId),
                        TaxFlag = TaxesToFlag(x.Taxes, taxExemptId),
                    } : null
                }).ToList()
            };

            // Invoice-level charges become extra lines only when nonzero, each with a fixed
            // negative UniqueId (-1 surcharge, -2 delivery, -3 table, -4 gratuity, -5 round off)
            // and a total of amount plus its own tax, so a surcharge of 10 with 1.5 tax totals
            // 11.5.
            if (invoice.Surcharge != 0)
            {
                ksaInvoice.Lines.Add(new InvoiceLine()
                {
                    UniqueId = $"-1",
                    Name = "Surcharge",
                    BaseQty = 1,
                    OriginalPrice = invoice.Surcharge,
                    Qty = 1,
                    TaxAmount = invoice.SurchargeTax,
                    TaxFlag = TaxesToFlag(invoice.SurchargeTaxValues, taxExemptId),
                    TaxPercent = TaxesToRate(invoice.SurchargeTaxValues, taxExemptId),
                    TotalAmount = invoice.Surcharge + invoice.SurchargeTax
                });
            }
            if (invoice.DeliveryCharge != 0)
            {
                ksaInvoice.Lines.Add(new InvoiceLine()
                {
                    UniqueId = $"-2",
                    Name = "Delivery Charge",
                    BaseQty = 1,
                    OriginalPrice = invoice.DeliveryCharge,
                    Qty = 1,
                    TaxAmount = invoice.DeliveryChargeTax,
                    TaxFlag = TaxesToFlag(invoice.DeliveryChargeTaxValues, taxExemptId),
                    TaxPercent = TaxesToRate(invoice.DeliveryChargeTaxValues, taxExemptId),
                    TotalAmount = invoice.DeliveryCharge + invoice.DeliveryChargeTax
                });
            }
            if (invoice.TableCharge != 0)
            {
                ksaInvoice.Lines.Add(new InvoiceLine()
                {
                    UniqueId = $"-3",
                    Name = "Table Charge",
                    BaseQty = 1,
                    OriginalPrice = invoice.TableCharge,
                    Qty = 1,
                    TaxAmount = invoice.TableChargeTax,
                    TaxFlag = TaxesToFlag(invoice.TableChargeTaxValues, taxExemptId),
                    TaxPercent = TaxesToRate(invoice.TableChargeTaxValues, taxExemptId),
                    TotalAmount = invoice.TableCharge + invoice.TableChargeTax
                });
            }
            // Gratuity and round off carry no tax: flag OutOfScope, rate 0 and a total equal to
            // the amount.
            if (invoice.Tip != 0)
            {
                ksaInvoice.Lines.Add(new InvoiceLine()
                {
                    UniqueId = $"-4",
                    Name = "Gratuity",
                    BaseQty = 1,
                    OriginalPrice = invoice.Tip,
                    Qty = 1,
                    TaxAmount = 0,
                    TaxFlag = TaxFlag.OutOfScope,
                    TaxPercent = 0,
                    TotalAmount = invoice.Tip
                });
            }
            if (invoice.RoundOff != 0)
            {
                ksaInvoice.Lines.Add(new InvoiceLine()
                {
                    UniqueId = $"-5",
                    Name = "[Round Off]",
                    BaseQty = 1,
                    OriginalPrice = invoice.RoundOff,
                    Qty = 1,
                    TaxAmount = 0,
                    TaxFlag = TaxFlag.OutOfScope,
                    TaxPercent = 0,
                    TotalAmount = invoice.RoundOff
                });
            }

            //save xml
            SaveInvoiceResult responseSaveXml = kasController.SaveXML(ksaInvoice, filePath);

            // Without a describer there is nothing to store, so this throws before the database is
            // touched; when called from Report, the failure is recorded there.
            if (responseSaveXml?.InvoiceDescriber == null)
            {
                throw new Exception("Invoice invoice describer not generated");
            }

            //save qr and hash to db
            var saveCmd = new System.Data.SqlClient.SqlCommand($"UPDATE SALE_EINVOICE_KSA SET QR = '{responseSaveXml.QrBase64.ToSqlString()}', InvDescriper = N'{JsonConvert.SerializeObject(responseSaveXml.InvoiceDescriber).ToSqlString()}' WHERE HDATE = @hdate AND HNO = @hno");
            // The QR and the serialized describer are written onto the SALE_EINVOICE_KSA row for
            // this hdate and hno; the UPDATE itself creates no row if none matches.
            saveCmd.Parameters.AddWithValue("@hdate", hdate);
            saveCmd.Parameters.AddWithValue("@hno", hno);
            clsDBProcess.DBExec(saveCmd, false);

            return responseSaveXml.InvoiceDescriber;
        }

        /// <summary>
        /// Reduces tax snapshots to one rate: 0 if any carries the exempt id, else the first
        /// positive SnapshotRate, else 0. Rates 0 and 15 with ids 2 and 5 give 15; adding one with
        /// id 0 gives 0; an empty list gives 0.
        /// </summary>
        private static float TaxesToRate(IEnumerable<TaxValues> taxes, string taxExemptId)
        {
            if (taxes.Any((x) => x.SnapshotTaxId.ToString() == taxExemptId))
            {
                return 0;
            }
            else if (taxes.Any((x) => x.SnapshotRate > 0))
            {
                return (float)taxes.First((x) => x.SnapshotRate > 0).SnapshotRate;
            }
            else if (taxes.Any((x) => x.SnapshotRate == 0 && x.SnapshotTaxId.ToString() != taxExemptId))
            {
                return 0;
            }
            return 0;
        }

        /// <summary>
        /// Returns the Rate of the first TaxItems entry whose Id equals taxId as a float, or 0 when
        /// none matches.
        /// </summary>
        private static float TaxeIdToRate(int? taxId, TaxInfoEx taxInfo)
        {
            var tax = taxInfo.TaxItems.FirstOrDefault((y) => (y.Id == taxId));
            if (tax != null)
            {
                return (float)tax.Rate;
            }

            return 0;
        }

        /// <summary>
        /// Maps the configured tax's flag: ZERO_RATED, OutOfScope and any other value give
        /// ZeroRated; TAX_EXEMPT and NONE give OutOfScope; a tax id with no matching item gives
        /// OutOfScope.
        /// </summary>
        private static TaxFlag TaxeIdToFlag(int? taxId, TaxInfoEx taxInfo)
        {
            var tax = taxInfo.TaxItems.FirstOrDefault((y) => (y.Id == taxId));
            if (tax != null)
            {
                switch (tax.Flag)
                {
                    case Models.Enum.TaxFlag.ZERO_RATED:
                        return TaxFlag.ZeroRated;
                    case Models.Enum.TaxFlag.TAX_EXEMPT:
                        return TaxFlag.OutOfScope;
                    case Models.Enum.TaxFlag.NONE:
                        return TaxFlag.OutOfScope;
                    case Models.Enum.TaxFlag.OutOfScope:
                        return TaxFlag.ZeroRated;
                    default:
                        return TaxFlag.ZeroRated;
                }
            }

            return TaxFlag.OutOfScope;
        }

        /// <summary>
        /// Same order as TaxesToRate, so the flag and the rate are always taken from the same rule;
        /// an empty list gives OutOfScope.
        /// </summary>
        private static TaxFlag TaxesToFlag(IEnumerable<TaxValues> taxes, string taxExemptId)
        {

            // The exempt id wins over everything; failing that, any positive rate gives ZeroRated,
            // and a remaining snapshot at rate 0 gives Exempt.
            if (taxes.Any((x) => x.SnapshotTaxId.ToString() == taxExemptId))
            {
                return TaxFlag.OutOfScope;
            }
            else if (taxes.Any((x) => x.SnapshotRate > 0))
            {
                return TaxFlag.ZeroRated;
            }
            else if (taxes.Any((x) => x.SnapshotRate == 0 && x.SnapshotTaxId.ToString() != taxExemptId))
            {
                return TaxFlag.Exempt;
            }
            return TaxFlag.OutOfScope;
        }
    }
}
