/*
 * Builds the unsigned UBL invoice XML for one KSAInvoice and then helps turn a signed result into
 * a file. CreateInvoice writes every element through one forward-only XmlWriter by calling the
 * private Write* helpers in a fixed order, and that order is the element order of the output. The
 * static stamp template is copied into UBLExtensions; it contains {0}–{3} placeholders and a text
 * marker that CreateInvoice leaves as literal text. SaveXml later replaces that marker with the
 * XAdES SignedProperties block built by GenerateSignedElementText. Amounts are formatted through
 * Round using the decimal places obtained from the data provider at construction.
 */
using EInvoice.Models;
using EInvoice.Models.KSAModels;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;

namespace EInvoice.Services
{
    public class KSAInvoiceXMLGenerator
    {
        /// <summary>
        /// Selects which children WriteDiscountAllowance emits: invoice-level adds a tax category,
        /// line-level adds percentage details, and price-level writes only the indicator and amount
        /// because it sits inside cac:Price.
        /// </summary>
        private enum DiscountAppliedOn    // these are possible positions where discount can be applied
        {
            InvoiceLevel = 0,
            LineLevel,
            PriceLevel
        }

        /// <summary>
        /// Built once by the static constructor and shared by all instances;
        /// WriteUBLExtensionsElement re-parses it on every CreateInvoice call.
        /// </summary>
        private static readonly string stampTemplete;
        /// <summary>
        /// Number of decimals passed to Util.ToPriceString by Round and used as the power of ten in
        /// Truncate; fixed for the lifetime of the instance.
        /// </summary>
        private readonly int decimalPlaces;
        public KSAInvoice Invoice { get; }

        /// <summary>
        /// Runs once per type before first use, so the template string is assembled only once.
        /// </summary>
        static KSAInvoiceXMLGenerator()
        {

            // using this BuildStampTemplete() method, we will have a stampTemplete where placeholders will be replaced by updated values later
            stampTemplete = BuildStampTemplete();
        }

        /// <summary>
        /// The data provider is read only here for the price decimal point and is not kept, so
        /// later changes to its setting do not affect this instance.
        /// </summary>
        public KSAInvoiceXMLGenerator(KSAInvoice invoice, IKSADataProvider dataProvider)
        {
            Invoice = invoice;
            decimalPlaces = dataProvider.GetPriceDecimalPoint();
        }

        /// <summary>
        /// returns the UBL Invoice xml that is to be signed
        /// </summary>
        public string CreateInvoice()
        {
            string xmlString = null;
            // create the data to be signed
            // We need to create UBL invoice data, that is supposed to be signed by certificate.

            using (StringWriterWithEncoding sw = new StringWriterWithEncoding(new UTF8Encoding(false)))
            {
                // No XML declaration and no indentation, so the only whitespace in the output
                // comes from the stamp template.
                XmlWriterSettings xs = new XmlWriterSettings();
                xs.Encoding = new UTF8Encoding(false);
                xs.OmitXmlDeclaration = true;
                xs.Indent = false;

                // The writer must be disposed before sw.ToString() below, because disposing
                // flushes any buffered output into the StringWriter.
                using (XmlWriter writer = XmlWriter.Create(sw, xs))
                {
                    // The root declares the default, cac, cbc and ext namespaces before any child
                    // is written; every later call passes a prefix with a null namespace, and
                    // XmlWriter resolves that prefix from these in-scope declarations.
                    writer.WriteStartElement("Invoice", "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2");
                    writer.WriteAttributeString("xmlns", "", null, @"urn:oasis:names:specification:ubl:schema:xsd:Invoice-2");
                    writer.WriteAttributeString("xmlns", "cac", null, @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
                    writer.WriteAttributeString("xmlns", "cbc", null, @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                    writer.WriteAttributeString("xmlns", "ext", null, @"urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
                    // UBLExtensions must be the first child; the template's first XPath transform
                    // excludes this whole subtree from the digest of the signed data.
                    WriteUBLExtensionsElement(writer);
                    writer.WriteElementString("cbc", "ProfileID", null, "reporting:1.0");
                    writer.WriteElementString("cbc", "ID", null, Invoice.ReferenceNumber);
                    writer.WriteElementString("cbc", "UUID", null, Invoice.UUID);
                    // Both date and time come from the same UTC value, e.g. 2020-01-02 13:04:05
                    // UTC gives IssueDate "2020-01-02" and IssueTime "13:04:05Z".
                    writer.WriteElementString("cbc", "IssueDate", null, Invoice.IssueDateTimeUTC.ToString("yyyy-MM-dd"));
                    writer.WriteElementString("cbc", "IssueTime", null, Invoice.IssueDateTimeUTC.ToString("HH:mm:ssZ"));
                    WriteInvoiceType(writer);
                    writer.WriteElementString("cbc", "DocumentCurrencyCode", null, Invoice.CurrencyCode);
                    // When no separate tax currency is set, the document currency is repeated, and
                    // the second WriteTaxes call then uses the same code.
                    writer.WriteElementString("cbc", "TaxCurrencyCode", null, Invoice.TaxCurrencyCode ?? Invoice.CurrencyCode);
                    if (!string.IsNullOrWhiteSpace(Invoice.Note)) writer.WriteElementString("cbc", "Note", null, Invoice.Note);
                    // Each of these optional references returns without writing anything when its
                    // source value is blank.
                    WritePurchaseOrderRef(writer);
                    WriteInvoiceRefForCreditAndDebitNote(writer);
                    WriteContractId(writer);
                    WriteInvoiceCounter(writer);
                    WritePreviousInvoiceHash(writer);
                    WriteQRElement(writer);
                    WriteSignature(writer);
                    WritePartyData(writer, Invoice.SellerInfo, true);
                    WritePartyData(writer, Invoice.BuyerInfo, false);
                    WriteDeliveryDate(writer);
                    WritePayments(writer);

                    // Invoice-level discounts are written as AllowanceCharge elements before the
                    // tax totals; a null list writes none.
                    if (Invoice.InvoiceDiscounts != null)
                        foreach (var v in Invoice.InvoiceDiscounts)
                            WriteDiscountAllowance(writer, v, DiscountAppliedOn.InvoiceLevel);

                    // Written twice: first in the document currency with the per-category
                    // TaxSubtotal breakdown, then only the total TaxAmount converted to the tax
                    // currency.
                    WriteTaxes(writer, false);
                    WriteTaxes(writer, true);
                    WriteInvoiceTotals(writer);

                    // Lines are written last, after the document-level totals.
                    WriteInvoiceLines(writer);

                    writer.WriteEndElement();
                }

                // Re-parsing with the default XmlDocument settings drops whitespace-only text
                // between elements, so the template's tabs and newlines are absent from the
                // returned OuterXml while its elements, comment and placeholders remain.
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(sw.ToString());

                xmlString = doc.OuterXml;
            }

            return xmlString;
        }

        /// <summary>
        /// The cbc:ID written here matches the ReferencedSignatureID in the stamp template, and the
        /// template's second XPath transform excludes this element from the digest.
        /// </summary>
        private void WriteSignature(XmlWriter writer)
        {
            writer.WriteStartElement("cac", "Signature", null);
            writer.WriteElementString("cbc", "ID", null, "urn:oasis:names:specification:ubl:signature:Invoice");
            writer.WriteElementString("cbc", "SignatureMethod", null, "urn:oasis:names:specification:ubl:dsig:enveloped:xades");
            writer.WriteEndElement();
        }

        /// <summary>
        /// The template uses the ext and cbc prefixes without declaring them, so a parser context
        /// with a namespace manager binds them; the other prefixes (sig, sac, sbc, ds, xades) are
        /// declared inside the template itself.
        /// </summary>
        private void WriteUBLExtensionsElement(XmlWriter writer)
        {
            writer.WriteStartElement("ext", "UBLExtensions", null);
            var readerSettings = new XmlReaderSettings { NameTable = new NameTable() };
            var xmlNamespaceManager = new XmlNamespaceManager(readerSettings.NameTable);
            xmlNamespaceManager.AddNamespace("ext", @"urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            xmlNamespaceManager.AddNamespace("cbc", @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            var xmlParserContext = new XmlParserContext(null, xmlNamespaceManager, null, XmlSpace.Default);
            // The reader starts in its initial state, so WriteNode reads and copies the whole
            // template, including its comment and whitespace, into the open UBLExtensions element.
            XmlReader reader = XmlReader.Create(new StringReader(stampTemplete), readerSettings, xmlParserContext);
            writer.WriteNode(reader, false);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Each line becomes one cac:InvoiceLine. Amount-type discounts are written as a line-level
        /// AllowanceCharge, and percentage-type discounts go inside cac:Price.
        /// </summary>
        private void WriteInvoiceLines(XmlWriter writer)
        {
            foreach (var v in Invoice.Lines)
            {
                // A line that refers to a prepaid invoice must carry zero OriginalPrice and zero
                // TotalAmount; otherwise generation stops with an exception before the line is
                // written.
                if (v.PrepaidInvoiceInfo != null)
                {
                    if (v.OriginalPrice != 0 || v.TotalAmount != 0)
                        throw new Exception("The net amount of the pre-payment invoice line should be zero");
                }

                writer.WriteStartElement("cac", "InvoiceLine", null);

                writer.WriteElementString("cbc", "ID", null, v.UniqueId);
                // Invariant culture keeps a decimal point regardless of the machine's culture,
                // e.g. 2.5 becomes "2.5", never "2,5".
                writer.WriteElementString("cbc", "InvoicedQuantity", null, v.Qty.ToString(System.Globalization.CultureInfo.InvariantCulture));
                writer.WriteStartElement("cbc", "LineExtensionAmount", null);
                writer.WriteAttributeString("currencyID", Invoice.CurrencyCode);
                writer.WriteValue(Round(v.NetSales));
                writer.WriteEndElement();

                // write pre-payment info as document reference
                if (v.PrepaidInvoiceInfo != null)
                {
                    writer.WriteStartElement("cac", "DocumentReference", null);
                    writer.WriteElementString("cbc", "ID", null, v.PrepaidInvoiceInfo.PrepaidInvoiceReferenceNumber);
                    writer.WriteElementString("cbc", "IssueDate", null, v.PrepaidInvoiceInfo.PrepaidInvoiceDateTimeUTC.ToString("yyyy-MM-dd"));
                    writer.WriteElementString("cbc", "IssueTime", null, v.PrepaidInvoiceInfo.PrepaidInvoiceDateTimeUTC.ToString("HH:mm:ssZ"));
                    // isPrepaid is passed as true, so a referenced standard or simplified invoice
                    // always gets code "386"; a credit or debit note type still gets 381 or 383.
                    writer.WriteElementString("cbc", "DocumentTypeCode", null, GetInvoiceTypeNameCode(v.PrepaidInvoiceInfo.PrepaidDocumentType, v.PrepaidInvoiceInfo.PrepaidTransactionType, true).Value);

                    writer.WriteEndElement();
                }

                // Only amount-type discounts are placed here at line level; a percentage discount
                // is written later inside cac:Price, so a line never gets both.
                if (v.Discount != null && v.Discount.DiscountType == Discount.Type.Amount)
                    WriteDiscountAllowance(writer, v.Discount, DiscountAppliedOn.LineLevel);

                writer.WriteStartElement("cac", "TaxTotal", null);

                writer.WriteStartElement("cbc", "TaxAmount", null);
                writer.WriteAttributeString("currencyID", Invoice.CurrencyCode);
                writer.WriteValue(Round(v.TaxAmount));
                writer.WriteEndElement();

                // The sum is rounded as a whole, not as two rounded parts: NetSales 100.004 and
                // TaxAmount 15.004 give Round(115.008).
                writer.WriteStartElement("cbc", "RoundingAmount", null);
                writer.WriteAttributeString("currencyID", Invoice.CurrencyCode);
                writer.WriteValue(Round(v.NetSales + v.TaxAmount));
                writer.WriteEndElement();

                writer.WriteEndElement();

                writer.WriteStartElement("cac", "Item", null);
                writer.WriteElementString("cbc", "Name", null, v.Name);

                // Passing "ClassifiedTaxCategory" reuses the tax category writer with the element
                // name the item needs instead of the default "TaxCategory".
                WriteTaxCategory(writer, v.TaxFlag, v.TaxPercent, v.TaxExemptReason, "ClassifiedTaxCategory");

                writer.WriteEndElement();

                writer.WriteStartElement("cac", "Price", null);
                writer.WriteStartElement("cbc", "PriceAmount", null);
                writer.WriteAttributeString("currencyID", Invoice.CurrencyCode);
                writer.WriteValue(Round(v.ItemPrice));
                writer.WriteEndElement();
                writer.WriteElementString("cbc", "BaseQuantity", null, v.BaseQty.ToString(System.Globalization.CultureInfo.InvariantCulture));

                // At price level WriteDiscountAllowance omits MultiplierFactorNumeric and
                // BaseAmount and writes only ChargeIndicator and Amount.
                if (v.Discount != null && v.Discount.DiscountType == Discount.Type.Percentage)
                    WriteDiscountAllowance(writer, v.Discount, DiscountAppliedOn.PriceLevel);

                writer.WriteEndElement();

                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// When isForTaxCurrency is true, only the converted total TaxAmount is written, with no
        /// TaxSubtotal children.
        /// </summary>
        private void WriteTaxes(XmlWriter writer, bool isForTaxCurrency)
        {
            // This is the same fallback as the header's TaxCurrencyCode, so the currency codes in
            // the two TaxTotal blocks agree with it.
            string currencyCode = isForTaxCurrency ? (Invoice.TaxCurrencyCode ?? Invoice.CurrencyCode) : Invoice.CurrencyCode;

            writer.WriteStartElement("cac", "TaxTotal", null);

            writer.WriteStartElement("cbc", "TaxAmount", null);
            writer.WriteAttributeString("currencyID", currencyCode);
            // The rate is applied only for the second call, e.g. TaxAmount 15 with rate 3.75 gives
            // Round(56.25) in the tax currency; the first call multiplies by 1.
            writer.WriteValue(Round(Invoice.CalcInfo.TaxAmount * (decimal)(isForTaxCurrency ? Invoice.ForeignCurrencyConvRate : 1)));
            writer.WriteEndElement();

            if (!isForTaxCurrency)
            {

                // An invoice with no tax categories still gets one subtotal, with taxable amount
                // NetSales minus the bill discount, e.g. 100 − 10 = 90, and zero tax.
                if (Invoice.Taxes.Count == 0)
                {
                    // If there is no other VAT, we have to provide Out of scope VAT with 0% amount

                    VATCategory zeroScopeVATCategory = new VATCategory()
                    {
                        Flag = TaxFlag.OutOfScope,
                        Percentage = 0,
                        TaxableAmount = Invoice.NetSales - Invoice.CalcInfo.BillDiscountAmount,
                        TaxAmount = 0,
                        TaxExemptReason = null
                    };

                    writer.WriteStartElement("cac", "TaxSubtotal", null);
                    writer.WriteStartElement("cbc", "TaxableAmount", null);
                    writer.WriteAttributeString("currencyID", currencyCode);
                    writer.WriteValue(Round(zeroScopeVATCategory.TaxableAmount));
                    writer.WriteEndElement();
                    writer.WriteStartElement("cbc", "TaxAmount", null);
                    writer.WriteAttributeString("currencyID", currencyCode);
                    writer.WriteValue(Round(zeroScopeVATCategory.TaxAmount));
                    writer.WriteEndElement();

                    WriteTaxCategory(writer, zeroScopeVATCategory.Flag, zeroScopeVATCategory.Percentage, zeroScopeVATCategory.TaxExemptReason);

                    writer.WriteEndElement();
                }
                else
                {
                    // Inside this branch isForTaxCurrency is false, so the conversion factor below
                    // is always 1 and amounts stay in the document currency.
                    foreach (var vatCategory in Invoice.Taxes)
                    {
                        writer.WriteStartElement("cac", "TaxSubtotal", null);
                        writer.WriteStartElement("cbc", "TaxableAmount", null);
                        writer.WriteAttributeString("currencyID", currencyCode);
                        writer.WriteValue(Round(vatCategory.TaxableAmount * (decimal)(isForTaxCurrency ? Invoice.ForeignCurrencyConvRate : 1)));
                        writer.WriteEndElement();
                        writer.WriteStartElement("cbc", "TaxAmount", null);
                        writer.WriteAttributeString("currencyID", currencyCode);
                        writer.WriteValue(Round(vatCategory.TaxAmount * (decimal)(isForTaxCurrency ? Invoice.ForeignCurrencyConvRate : 1)));
                        writer.WriteEndElement();

                        WriteTaxCategory(writer, vatCategory.Flag, vatCategory.Percentage, vatCategory.TaxExemptReason);

                        writer.WriteEndElement();
                    }
                }
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Element order follows the sequence written here; all amounts use the document currency.
        /// </summary>
        private void WriteInvoiceTotals(XmlWriter writer)
        {
            writer.WriteStartElement("cac", "LegalMonetaryTotal", null);

            writer.WriteStartElement("cbc", "LineExtensionAmount", null);
            writer.WriteAttributeString("currencyID", Invoice.CurrencyCode);
            writer.WriteValue(Round(Invoice.NetSales));
            writer.WriteEndElement();

            writer.WriteStartElement("cbc", "TaxExclusiveAmount", null);
            writer.WriteAttributeString("currencyID", Invoice.CurrencyCode);
            // Tax-exclusive total is line total less invoice-level discount, e.g. 200 − 20 gives
            // 180; the same difference feeds the zero-scope subtotal in WriteTaxes.
            writer.WriteValue(Round(Invoice.NetSales - Invoice.CalcInfo.BillDiscountAmount));
            writer.WriteEndElement();

            writer.WriteStartElement("cbc", "TaxInclusiveAmount", null);
            writer.WriteAttributeString("currencyID", Invoice.CurrencyCode);
            writer.WriteValue(Round(Invoice.CalcInfo.TotalAmount));
            writer.WriteEndElement();

            writer.WriteStartElement("cbc", "AllowanceTotalAmount", null);
            writer.WriteAttributeString("currencyID", Invoice.CurrencyCode);
            writer.WriteValue(Round(Invoice.CalcInfo.BillDiscountAmount));
            writer.WriteEndElement();

            writer.WriteStartElement("cbc", "PrepaidAmount", null);
            writer.WriteAttributeString("currencyID", Invoice.CurrencyCode);
            writer.WriteValue(Round(Invoice.CalcInfo.PrepaidAmount));
            writer.WriteEndElement();

            writer.WriteStartElement("cbc", "PayableAmount", null);
            writer.WriteAttributeString("currencyID", Invoice.CurrencyCode);
            writer.WriteValue(Round(Invoice.CalcInfo.OutstandingBalance));
            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        /// <summary>
        /// A null discount writes nothing. Percentage details (MultiplierFactorNumeric before
        /// Amount, BaseAmount after it) appear only below price level and only when
        /// DiscountPercetage has a value.
        /// </summary>
        private void WriteDiscountAllowance(XmlWriter writer, Discount discount, DiscountAppliedOn appliedOn)
        {
            if (discount != null)
            {
                writer.WriteStartElement("cac", "AllowanceCharge", null);
                // bool.ToString() yields "False", so ToLower is needed to produce the "false"
                // literal.
                writer.WriteElementString("cbc", "ChargeIndicator", null, false.ToString().ToLower());

                // MultiplierFactorNumeric is written with invariant culture, e.g. 10 gives "10".
                if (appliedOn != DiscountAppliedOn.PriceLevel)     // if appliedOn is PriceLevel, these values will be written inside PriceAmount element
                {
                    if (discount.DiscountType == Discount.Type.Percentage)
                        if (discount.DiscountPercetage != null)
                            writer.WriteElementString("cbc", "MultiplierFactorNumeric", null, discount.DiscountPercetage.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }

                writer.WriteStartElement("cbc", "Amount", null);
                writer.WriteAttributeString("currencyID", Invoice.CurrencyCode);
                writer.WriteValue(Round(discount.DiscountAmount));
                writer.WriteEndElement();

                // BaseAmount is tied to the same percentage check, so it is present exactly when
                // MultiplierFactorNumeric is.
                if (appliedOn != DiscountAppliedOn.PriceLevel)     // if appliedOn is PriceLevel, these values will be written inside PriceAmount element
                {
                    if (discount.DiscountType == Discount.Type.Percentage)
                    {
                        if (discount.DiscountPercetage != null)
                        {
                            writer.WriteStartElement("cbc", "BaseAmount", null);
                            writer.WriteAttributeString("currencyID", Invoice.CurrencyCode);
                            writer.WriteValue(Round(discount.BaseAmount));
                            writer.WriteEndElement();
                        }
                    }
                }

                // For invoice level discount, write the tax category
                if (appliedOn == DiscountAppliedOn.InvoiceLevel)
                    WriteTaxCategory(writer, discount.TaxFlag, discount.TaxPercent, discount.TaxExemptReason);

                // Closes the AllowanceCharge; for invoice-level discounts the tax category written
                // just above is its last child.
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Maps the flag to a one-letter category ID. A flag with no case below keeps the default
        /// "S". Percent is omitted for out-of-scope, and the exemption code and reason are added
        /// for exempt, zero-rated and out-of-scope.
        /// </summary>
        private void WriteTaxCategory(XmlWriter writer, TaxFlag taxFlag, float taxPercent, string exemptReason, string rootElementName = "TaxCategory")
        {
            string id = "S";
            switch (taxFlag)
            {
                case TaxFlag.Standarad:
                    {
                        id = "S";
                        break;
                    }
                case TaxFlag.ZeroRated:
                    {
                        id = "Z";
                        break;
                    }
                case TaxFlag.Exempt:
                    {
                        id = "E";
                        break;
                    }
                case TaxFlag.OutOfScope:
                    {
                        id = "O";
                        break;
                    }
            }

            writer.WriteStartElement("cac", rootElementName, null);
            writer.WriteElementString("cbc", "ID", null, id);
            // The float percent is written with invariant culture, e.g. 15 gives "15" and 7.5
            // gives "7.5".
            if (taxFlag != TaxFlag.OutOfScope)   // Percent is not valid for out of scope
                writer.WriteElementString("cbc", "Percent", null, taxPercent.ToString(System.Globalization.CultureInfo.InvariantCulture));

            // still setting Tax Exemption Reason, Zero Rated is a value both can take
            if (taxFlag == TaxFlag.Exempt || taxFlag == TaxFlag.ZeroRated || taxFlag == TaxFlag.OutOfScope)
            {
                // For an exempt flag both elements carry "E"; a null reason falls back to the text
                // "Tax Exempted".
                writer.WriteElementString("cbc", "TaxExemptionReasonCode", null, id);  // TaxExemptionReasonCode must be same value as ID
                writer.WriteElementString("cbc", "TaxExemptionReason", null, exemptReason ?? "Tax Exempted");
            }

            writer.WriteStartElement("cac", "TaxScheme", null);
            writer.WriteElementString("cbc", "ID", null, "VAT");
            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        /// <summary>
        /// Simplified credit and debit notes must have Payments and an IssueReason, or an exception
        /// is thrown before anything is written; other types treat both as optional.
        /// </summary>
        private void WritePayments(XmlWriter writer)
        {
            if (Invoice.DocumentType == KSAInvoiceType.SimplifiedCreditNote || Invoice.DocumentType == KSAInvoiceType.SimplifiedDebitNote)
            {
                if (Invoice.Payments == null)
                    throw new Exception("Payments cannot be null in case of Debit/Credit notes");

                if (string.IsNullOrWhiteSpace(Invoice.IssueReason))
                    throw new Exception("IssueReason cannot be empty in case of Debit/Credit notes");
            }

            // An empty list writes nothing, the same as null.
            if (Invoice.Payments == null) // it is optional
                return;

            foreach (var v in Invoice.Payments)
            {
                writer.WriteStartElement("cac", "PaymentMeans", null);
                // The mapping is CASH→"10", CARD→"48", CREDIT→"30", BANK→"42"; any other payment
                // type keeps "1".
                var paymentMeansCode = "1";
                switch (v.PaymentType)
                {
                    case Payments.Type.CASH: paymentMeansCode = "10"; break;
                    case Payments.Type.CARD: paymentMeansCode = "48"; break;
                    case Payments.Type.CREDIT: paymentMeansCode = "30"; break;
                    case Payments.Type.BANK: paymentMeansCode = "42"; break;
                }
                writer.WriteElementString("cbc", "PaymentMeansCode", null, paymentMeansCode);
                // The same invoice-level IssueReason is repeated in every PaymentMeans element.
                if (!string.IsNullOrWhiteSpace(Invoice.IssueReason))
                    writer.WriteElementString("cbc", "InstructionNote", null, Invoice.IssueReason);
                // PayeeFinancialAccount is opened only when at least one of its two children will
                // be written, so an empty element is never produced.
                if (!string.IsNullOrWhiteSpace(v.PayyeAccountRef) || !string.IsNullOrWhiteSpace(v.Note))
                {
                    writer.WriteStartElement("cac", "PayeeFinancialAccount", null);
                    if (!string.IsNullOrWhiteSpace(v.PayyeAccountRef))
                        writer.WriteElementString("cbc", "ID", null, v.PayyeAccountRef);
                    if (!string.IsNullOrWhiteSpace(v.Note))
                        writer.WriteElementString("cbc", "PaymentNote", null, v.Note);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// No Delivery element without a first supply date; a last supply date alone is ignored.
        /// </summary>
        private void WriteDeliveryDate(XmlWriter writer)
        {
            if (Invoice.FirstSupplyDate == null) return;
            writer.WriteStartElement("cac", "Delivery", null);
            writer.WriteElementString("cbc", "ActualDeliveryDate", null, Invoice.FirstSupplyDate.Value.ToString("yyyy-MM-dd"));

            if (Invoice.LastSupplyDate != null)
                writer.WriteElementString("cbc", "LatestDeliveryDate", null, Invoice.LastSupplyDate.Value.ToString("yyyy-MM-dd"));

            writer.WriteEndElement();
        }

        /// <summary>
        /// Always written; the counter's string form goes into cbc:UUID under the fixed ID "ICV".
        /// </summary>
        private void WriteInvoiceCounter(XmlWriter writer)
        {
            writer.WriteStartElement("cac", "AdditionalDocumentReference", null);
            writer.WriteElementString("cbc", "ID", null, "ICV");
            writer.WriteElementString("cbc", "UUID", null, Invoice.InvoiceCounter.ToString());
            writer.WriteEndElement();
        }

        private void WriteContractId(XmlWriter writer)
        {
            if (string.IsNullOrWhiteSpace(Invoice.ContractReferenceNumber)) return;
            writer.WriteStartElement("cac", "ContractDocumentReference", null);
            writer.WriteElementString("cbc", "ID", null, Invoice.ContractReferenceNumber);
            writer.WriteEndElement();
        }

        private void WriteInvoiceRefForCreditAndDebitNote(XmlWriter writer)
        {
            // A blank linked reference skips BillingReference entirely, for any document type.
            if (string.IsNullOrWhiteSpace(Invoice.LinkedWithReferenceNumber)) return;
            writer.WriteStartElement("cac", "BillingReference", null);
            writer.WriteStartElement("cac", "InvoiceDocumentReference", null);
            writer.WriteElementString("cbc", "ID", null, Invoice.LinkedWithReferenceNumber);
            writer.WriteEndElement();  // InvoiceDocumentReference
            writer.WriteEndElement();  // BillingReference
        }

        private void WritePurchaseOrderRef(XmlWriter writer)
        {
            if (string.IsNullOrWhiteSpace(Invoice.PurchaseOrderReferenceNumber)) return;
            writer.WriteStartElement("cac", "OrderReference", null);
            writer.WriteElementString("cbc", "ID", null, Invoice.PurchaseOrderReferenceNumber);
            writer.WriteEndElement();  // OrderReference
        }

        /// <summary>
        /// The name attribute carries the seven-character flag code and the element text carries
        /// the numeric type code from GetInvoiceTypeNameCode.
        /// </summary>
        private void WriteInvoiceType(XmlWriter writer)
        {
            var invoiceType = GetInvoiceTypeNameCode(Invoice.DocumentType, Invoice.TransactionType, Invoice.IsPrepaid);

            writer.WriteStartElement("cbc", "InvoiceTypeCode", null);
            writer.WriteAttributeString("name", invoiceType.Key);
            writer.WriteValue(invoiceType.Value);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Always written, under the fixed ID "PIH"; the hash text is base64-encoded again as ASCII
        /// bytes, e.g. "ab" becomes "YWI=".
        /// </summary>
        private void WritePreviousInvoiceHash(XmlWriter writer)
        {
            writer.WriteStartElement("cac", "AdditionalDocumentReference", null);
            writer.WriteElementString("cbc", "ID", null, "PIH");  // this Id shouldn't be configurable, it is static "PIH"
            writer.WriteStartElement("cac", "Attachment", null);
            writer.WriteStartElement("cbc", "EmbeddedDocumentBinaryObject", null);
            writer.WriteAttributeString("mimeCode", "text/plain");  // mimecode should be static "text/plain"
            // When PreviousInvoiceHash is null, a fixed base64 literal is written instead of
            // encoding a value.
            writer.WriteValue(Invoice.PreviousInvoiceHash == null ? "NWZlY2ViNjZmZmM4NmYzOGQ5NTI3ODZjNmQ2OTZjNzljMmRiYzIzOWRkNGU5MWI0NjcyOWQ3M2EyN2ZiNTdlOQ==" : Convert.ToBase64String(Encoding.ASCII.GetBytes(Invoice.PreviousInvoiceHash)));
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        private void WriteQRElement(XmlWriter writer)
        {
            // writing AdditionalDocumentReferences and QR elements to payload, which will be used for signing
            // However, in this case QR value is always empty because we can generate QR code only after signing on signed data

            writer.WriteStartElement("cac", "AdditionalDocumentReference", null);
            // The template's third XPath transform excludes exactly this reference, selected by
            // cbc:ID='QR', from the signed digest.
            writer.WriteElementString("cbc", "ID", null, "QR"); // no need to make it configurable, just provide 'QR'
            writer.WriteStartElement("cac", "Attachment", null);
            writer.WriteStartElement("cbc", "EmbeddedDocumentBinaryObject", null);
            writer.WriteAttributeString("mimeCode", "text/plain");  // mimecode should be static "text/plain"
            // WriteValue with an empty string leaves the element with no text.
            writer.WriteValue(string.Empty);
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        /// <summary>
        /// The Accounting…Party wrapper is always written; a null info leaves it empty, with no
        /// cac:Party.
        /// </summary>
        private void WritePartyData(XmlWriter writer, BuyerSellerInfo sellerOrBuyerInfo, bool isSupplyer)
        {
            writer.WriteStartElement("cac", isSupplyer ? "AccountingSupplierParty" : "AccountingCustomerParty", null);

            if (sellerOrBuyerInfo != null)
            {
                writer.WriteStartElement("cac", "Party", null);
                if (sellerOrBuyerInfo.Identification != null)
                {
                    writer.WriteStartElement("cac", "PartyIdentification", null);
                    writer.WriteStartElement("cbc", "ID", null);
                    // schemeID is the enum name of the identification type, as returned by
                    // ToString().
                    writer.WriteAttributeString("schemeID", sellerOrBuyerInfo.Identification.Type.ToString());

                    writer.WriteValue(sellerOrBuyerInfo.Identification.Value);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }

                // PostalAddress is always written inside Party, even when every address field is
                // blank; each child appears only when non-blank, in the order listed.
                writer.WriteStartElement("cac", "PostalAddress", null);
                if (!string.IsNullOrWhiteSpace(sellerOrBuyerInfo.StreetName)) writer.WriteElementString("cbc", "StreetName", null, sellerOrBuyerInfo.StreetName);
                if (!string.IsNullOrWhiteSpace(sellerOrBuyerInfo.BuildingNumber)) writer.WriteElementString("cbc", "BuildingNumber", null, sellerOrBuyerInfo.BuildingNumber);
                if (!string.IsNullOrWhiteSpace(sellerOrBuyerInfo.PlotIdentification)) writer.WriteElementString("cbc", "PlotIdentification", null, sellerOrBuyerInfo.PlotIdentification);
                if (!string.IsNullOrWhiteSpace(sellerOrBuyerInfo.CitySubdivisionName)) writer.WriteElementString("cbc", "CitySubdivisionName", null, sellerOrBuyerInfo.CitySubdivisionName);
                if (!string.IsNullOrWhiteSpace(sellerOrBuyerInfo.CityName)) writer.WriteElementString("cbc", "CityName", null, sellerOrBuyerInfo.CityName);
                if (!string.IsNullOrWhiteSpace(sellerOrBuyerInfo.PostalZone)) writer.WriteElementString("cbc", "PostalZone", null, sellerOrBuyerInfo.PostalZone);
                if (!string.IsNullOrWhiteSpace(sellerOrBuyerInfo.CountrySubentity)) writer.WriteElementString("cbc", "CountrySubentity", null, sellerOrBuyerInfo.CountrySubentity);
                if (!string.IsNullOrWhiteSpace(sellerOrBuyerInfo.AdditionalStreetName)) writer.WriteElementString("cbc", "AdditionalStreetName", null, sellerOrBuyerInfo.AdditionalStreetName);

                if (!string.IsNullOrWhiteSpace(sellerOrBuyerInfo.Country))
                {
                    writer.WriteStartElement("cac", "Country", null);
                    writer.WriteElementString("cbc", "IdentificationCode", null, sellerOrBuyerInfo.Country);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();

                // The tax registration appears only when TRN is non-blank, with the scheme fixed
                // to "VAT".
                if (!string.IsNullOrWhiteSpace(sellerOrBuyerInfo.TRN))
                {
                    writer.WriteStartElement("cac", "PartyTaxScheme", null);
                    writer.WriteElementString("cbc", "CompanyID", null, sellerOrBuyerInfo.TRN);
                    writer.WriteStartElement("cac", "TaxScheme", null);
                    writer.WriteElementString("cbc", "ID", null, "VAT");
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }

                if (!string.IsNullOrWhiteSpace(sellerOrBuyerInfo.Name))
                {
                    writer.WriteStartElement("cac", "PartyLegalEntity", null);
                    writer.WriteElementString("cbc", "RegistrationName", null, sellerOrBuyerInfo.Name);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();  // Party
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Returns InvoiceTypeCode and name which will be used in the CBC:InvoiceTypeCode element
        /// </summary>
        private static KeyValuePair<string, string> GetInvoiceTypeNameCode(KSAInvoiceType invoiceType, KSAInvoiceFlag transactionType, bool isPrepaid)
        {
            // Each letter stands for one flag and is replaced by "1" or "0"; the digits contain no
            // letters, so later replacements cannot affect earlier ones. Example: only
            // ExportsInvoice set gives "00100".
            var flagsString = "PNESB";
            // indicator has a length of 7, each digit corresponds flag
            flagsString = flagsString.Replace("P", transactionType.HasFlag(KSAInvoiceFlag.ThirdPartyinvoice) ? "1" : "0");
            flagsString = flagsString.Replace("N", transactionType.HasFlag(KSAInvoiceFlag.NominalInvoice) ? "1" : "0");
            flagsString = flagsString.Replace("E", transactionType.HasFlag(KSAInvoiceFlag.ExportsInvoice) ? "1" : "0");
            flagsString = flagsString.Replace("S", transactionType.HasFlag(KSAInvoiceFlag.SummaryInvoice) ? "1" : "0");
            flagsString = flagsString.Replace("B", transactionType.HasFlag(KSAInvoiceFlag.SelfBilled) ? "1" : "0");

            // The prefix "02" or "01" plus the five flag digits makes the seven-character name,
            // e.g. a standard invoice with exports gives "0100100" with "388", or "386" when
            // prepaid.
            switch (invoiceType)
            {
                case KSAInvoiceType.SimplifiedInvoice:
                    {
                        return new KeyValuePair<string, string>("02" + flagsString, isPrepaid ? "386" : "388");
                    }
                case KSAInvoiceType.SimplifiedCreditNote:
                    {
                        return new KeyValuePair<string, string>("02" + flagsString, "381");
                    }
                case KSAInvoiceType.SimplifiedDebitNote:
                    {
                        return new KeyValuePair<string, string>("02" + flagsString, "383");
                    }
                case KSAInvoiceType.StandaradInvoice:
                    {
                        return new KeyValuePair<string, string>("01" + flagsString, isPrepaid ? "386" : "388");
                    }
                case KSAInvoiceType.StandaradCreditNote:
                    {
                        return new KeyValuePair<string, string>("01" + flagsString, "381");
                    }
                case KSAInvoiceType.StandaradDebitNote:
                    {
                        return new KeyValuePair<string, string>("01" + flagsString, "383");
                    }
                // Any invoice type not listed above throws NotImplementedException.
                default:
                    {
                        throw new NotImplementedException();
                    }
            }
        }

        /// <summary>
        /// All amounts in the XML go through this formatter, so changing decimalPlaces changes
        /// every monetary value written.
        /// </summary>
        private string Round(decimal val)
        {
            string res = Util.ToPriceString(val, decimalPlaces);
            return res;
        }

        /// <summary>
        /// Drops extra digits instead of rounding: with decimalPlaces 2, 12.129 → 1212.9 → 1212 →
        /// 12.12, while Round could give 12.13.
        /// </summary>
        public string Truncate(decimal value)
        {
            // Kindly don't use round because we need to exclude remaining decimal.
            // eg: 12.125 - Valid, 12.129 - invalid
            decimal power = (decimal)Math.Pow(10, decimalPlaces);

            // Math.Pow returns a double that is cast to decimal; for usual small decimalPlaces the
            // power of ten is exact.
            decimal trim = Math.Truncate(power * value) / power;
            return Util.ToPriceString(trim, decimalPlaces);
        }

        // This static Invoice Stamp to receive signature related elements and the invoice after signature is received
        private static string BuildStampTemplete()
        {
            // The template is a single ext:UBLExtension element, so it parses as a complete
            // document for the reader in WriteUBLExtensionsElement.
            var sb = new StringBuilder();
            sb.AppendLine("<ext:UBLExtension>");
            sb.AppendLine("\t<ext:ExtensionURI>urn:oasis:names:specification:ubl:dsig:enveloped:xades</ext:ExtensionURI>");
            sb.AppendLine("\t<ext:ExtensionContent>");
            sb.AppendLine("\t\t<!-- Please note that the signature values are sample values only -->");
            // These prefixes are declared inline because the parser context in
            // WriteUBLExtensionsElement binds only ext and cbc.
            sb.AppendLine("\t\t<sig:UBLDocumentSignatures xmlns:sig=\"urn:oasis:names:specification:ubl:schema:xsd:CommonSignatureComponents-2\" xmlns:sac=\"urn:oasis:names:specification:ubl:schema:xsd:SignatureAggregateComponents-2\" xmlns:sbc=\"urn:oasis:names:specification:ubl:schema:xsd:SignatureBasicComponents-2\">");
            sb.AppendLine("\t\t\t<sac:SignatureInformation>");
            sb.AppendLine("\t\t\t\t<cbc:ID>urn:oasis:names:specification:ubl:signature:1</cbc:ID>");
            sb.AppendLine("\t\t\t\t<sbc:ReferencedSignatureID>urn:oasis:names:specification:ubl:signature:Invoice</sbc:ReferencedSignatureID>");
            sb.AppendLine("\t\t\t\t<ds:Signature xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\" Id=\"signature\">");
            sb.AppendLine("\t\t\t\t\t<ds:SignedInfo>");
            sb.AppendLine("\t\t\t\t\t\t<ds:CanonicalizationMethod Algorithm=\"http://www.w3.org/2006/12/xml-c14n11\"/>");
            sb.AppendLine("\t\t\t\t\t\t<ds:SignatureMethod Algorithm=\"http://www.w3.org/2001/04/xmldsig-more#rsa-sha256\"/>");
            sb.AppendLine("\t\t\t\t\t\t<ds:Reference Id=\"invoiceSignedData\" URI=\"\">");
            sb.AppendLine("\t\t\t\t\t\t\t<ds:Transforms>");
            sb.AppendLine("\t\t\t\t\t\t\t\t<ds:Transform Algorithm=\"http://www.w3.org/TR/1999/REC-xpath-19991116\">");
            sb.AppendLine("\t\t\t\t\t\t\t\t\t<ds:XPath>not(//ancestor-or-self::ext:UBLExtensions)</ds:XPath>");
            sb.AppendLine("\t\t\t\t\t\t\t\t</ds:Transform>");
            sb.AppendLine("\t\t\t\t\t\t\t\t<ds:Transform Algorithm=\"http://www.w3.org/TR/1999/REC-xpath-19991116\">");
            sb.AppendLine("\t\t\t\t\t\t\t\t\t<ds:XPath>not(//ancestor-or-self::cac:Signature)</ds:XPath>");
            sb.AppendLine("\t\t\t\t\t\t\t\t</ds:Transform>");
            sb.AppendLine("\t\t\t\t\t\t\t\t<ds:Transform Algorithm=\"http://www.w3.org/TR/1999/REC-xpath-19991116\">");
            sb.AppendLine("\t\t\t\t\t\t\t\t\t<ds:XPath>not(//ancestor-or-self::cac:AdditionalDocumentReference[cbc:ID='QR'])</ds:XPath>");
            sb.AppendLine("\t\t\t\t\t\t\t\t</ds:Transform>");
            sb.AppendLine("\t\t\t\t\t\t\t\t<ds:Transform Algorithm=\"http://www.w3.org/2006/12/xml-c14n11\"/>");
            sb.AppendLine("\t\t\t\t\t\t\t</ds:Transforms>");
            sb.AppendLine("\t\t\t\t\t\t\t<ds:DigestMethod Algorithm=\"http://www.w3.org/2001/04/xmlenc#sha256\"/>");
            // {0} to {3} are plain text in the template; nothing here runs string.Format on it, so
            // they appear literally in CreateInvoice's output.
            sb.AppendLine("\t\t\t\t\t\t\t<ds:DigestValue>{0}</ds:DigestValue>");
            sb.AppendLine("\t\t\t\t\t\t</ds:Reference>");
            sb.AppendLine("\t\t\t\t\t\t<ds:Reference Type=\"http://www.w3.org/2000/09/xmldsig#SignatureProperties\" URI=\"#xadesSignedProperties\">");
            sb.AppendLine("\t\t\t\t\t\t\t<ds:DigestMethod Algorithm=\"http://www.w3.org/2001/04/xmlenc#sha256\"/>");
            sb.AppendLine("\t\t\t\t\t\t\t<ds:DigestValue>{1}</ds:DigestValue>");
            sb.AppendLine("\t\t\t\t\t\t</ds:Reference>");
            sb.AppendLine("\t\t\t\t\t</ds:SignedInfo>");
            sb.AppendLine("\t\t\t\t\t<ds:SignatureValue>{2}</ds:SignatureValue>");
            sb.AppendLine("\t\t\t\t\t<ds:KeyInfo>");
            sb.AppendLine("\t\t\t\t\t\t<ds:X509Data>");
            sb.AppendLine("\t\t\t\t\t\t\t<ds:X509Certificate>{3}</ds:X509Certificate>");
            sb.AppendLine("\t\t\t\t\t\t</ds:X509Data>");
            sb.AppendLine("\t\t\t\t\t</ds:KeyInfo>");
            sb.AppendLine("\t\t\t\t\t<ds:Object>");
            sb.AppendLine("\t\t\t\t\t\t<xades:QualifyingProperties xmlns:xades=\"http://uri.etsi.org/01903/v1.3.2#\" Target=\"signature\">");
            // This marker is text content; SaveXml replaces it after serialization, so the
            // inserted SignedProperties markup is not escaped.
            sb.AppendLine("^$%#signedelements^$%#");
            sb.AppendLine("\t\t\t\t\t\t</xades:QualifyingProperties>");
            sb.AppendLine("\t\t\t\t\t</ds:Object>");
            sb.AppendLine("\t\t\t\t</ds:Signature>");
            sb.AppendLine("\t\t\t</sac:SignatureInformation>");
            sb.AppendLine("\t\t</sig:UBLDocumentSignatures>");
            sb.AppendLine("\t</ext:ExtensionContent>");
            sb.AppendLine("</ext:UBLExtension>");
            return sb.ToString();
        }

        /// <summary>
        /// Order matters: the XML is first written through an XmlWriter, the using block closes the
        /// file, and only then is the text re-read and the marker replaced.
        /// </summary>
        public static void SaveXml(string path, SignResult signResult)
        {
            // load xml, add signedElements text, and save to save xmlpath
            var xdoc = new XmlDocument();
            xdoc.LoadXml(signResult.Xml);
            var xws = new XmlWriterSettings();

            xws.Indent = false;
            xws.Encoding = new UTF8Encoding(false);
            // No indentation and UTF-8 without BOM, matching the settings used in CreateInvoice.
            using (var xw = XmlWriter.Create(path, xws))
            {
                xdoc.Save(xw);
            }

            // A plain string replace inserts raw markup; inserting it through the XmlDocument as
            // text would escape the angle brackets.
            string text = File.ReadAllText(path);
            File.WriteAllText(path, text.Replace("^$%#signedelements^$%#", GenerateSignedElementText(signResult)));
        }

        /// <summary>
        /// Produces the xades:SignedProperties block with signing time, certificate digest, issuer
        /// name and serial number taken from signResult; the Id "xadesSignedProperties" is the
        /// target of the second reference in the template.
        /// </summary>
        public static string GenerateSignedElementText(SignResult signResult)
        {
            // Using equal indentation as in the xml sample file to make dev comparison easier
            var sb = new StringBuilder();
            sb.AppendLine("<xades:SignedProperties xmlns:xades=\"http://uri.etsi.org/01903/v1.3.2#\" Id=\"xadesSignedProperties\">");
            sb.AppendLine("                                    <xades:SignedSignatureProperties>");
            sb.AppendLine(string.Format("                                        <xades:SigningTime>{0}</xades:SigningTime>", signResult.SiginingTime));
            sb.AppendLine("                                        <xades:SigningCertificate>");
            sb.AppendLine("                                            <xades:Cert>");
            sb.AppendLine("                                                <xades:CertDigest>");
            sb.AppendLine("                                                    <ds:DigestMethod xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\" Algorithm=\"http://www.w3.org/2001/04/xmlenc#sha256\"></ds:DigestMethod>");
            sb.AppendLine(string.Format("                                                    <ds:DigestValue xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\">{0}</ds:DigestValue>", signResult.CertificateSignatureHash));
            sb.AppendLine("                                                </xades:CertDigest>");
            sb.AppendLine("                                                <xades:IssuerSerial>");
            sb.AppendLine(string.Format("                                                    <ds:X509IssuerName xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\">{0}</ds:X509IssuerName>", signResult.IssuerName));
            sb.AppendLine(string.Format("                                                    <ds:X509SerialNumber xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\">{0}</ds:X509SerialNumber>", signResult.SerialNumber));
            sb.AppendLine("                                                </xades:IssuerSerial>");
            sb.AppendLine("                                            </xades:Cert>");
            sb.AppendLine("                                        </xades:SigningCertificate>");
            sb.AppendLine("                                    </xades:SignedSignatureProperties>");
            sb.AppendLine("                                </xades:SignedProperties>");
            // AppendLine uses the platform newline, so CRLF is turned into LF, and Trim removes
            // the trailing newline; the result is the same on Windows and Unix.
            return sb.ToString().Trim().Replace("\r\n", "\n");
        }

    }
}
