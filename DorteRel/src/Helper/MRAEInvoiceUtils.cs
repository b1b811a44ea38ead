/*
 * Turns stored sales into MR_EInvoice Invoice objects, submits them through an MRA client's
 * SubmitInvoices, and writes each outcome back with
 * SalesRepository.ChangeEInvoiceReportingStatusMRA. SyncInvoices gathers every pending sale into
 * one batch for Report, and PushInvoice handles a single sale. Both use the shared
 * Initializer.MRAInvoice when the POS id matches Initializer.MRADataProvider.POS_ID, and build a
 * separate client otherwise. Every submission passes through RepeatSubmission, which resends only
 * on one named internal server error. SendTestCases runs seven hard-coded cases in a fixed order,
 * since later cases refer to identifiers from the first. The class holds no fields; shared state
 * lives in Initializer and the repository.
 */
using ApexSerialEcr;
using ZENMETOR.Util;
using MR_EInvoice;
using MR_EInvoice.Models;
using MR_EInvoice.Models.Enums;
using Newtonsoft.Json;
using DorteRel.Common;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace DorteRel.Helper
{
    /// <summary>
    /// Static helpers that report sales through the MR_EInvoice client, record each outcome through
    /// SalesRepository, and build and send the fixed certification test set.
    /// </summary>
    public static class MRAEInvoiceUtils
    {
        /// <summary>
        /// Returns whatever SalesRepository.GetMRAQR gives for the hdate and hno pair, without
        /// calling the e-invoicing service or changing the value. Any formatting, caching, or
        /// handling of a sale with no stored value happens in the repository, not here. The same
        /// two strings identify a sale in GetMRAInvoice, which PushInvoice uses.
        /// </summary>
        public static string BuildQR(string hdate, string hno)
        {
            return SalesRepository.GetMRAQR(hdate, hno);
        }

        /// <summary>
        /// Collects every sale the repository lists as not yet synced and reports them together in
        /// one batch. Rows are processed in the order the DataTable returns them.
        /// </summary>
        public static async Task SyncInvoices(string signInvoicesByPosId)
        {
            // Picks the client by an exact, case-sensitive string comparison of the requested POS
            // id with the shared provider's POS_ID. A match reuses Initializer.MRAInvoice. Any
            // other id, including one that differs only in letter case, gets a new MRA over a new
            // MRADataProvider that lives only for this call. The chosen client is handed to
            // Report, so every attempt for the batch goes through it.
            var _mraController = signInvoicesByPosId == Initializer.MRADataProvider.POS_ID ? Initializer.MRAInvoice : new MRA(new MRADataProvider(signInvoicesByPosId));
            // Read once at the start, so sales that become pending while this method runs are left
            // for a later call. Only the HDATE and HNO columns are used, and each pair goes back
            // to the repository to be rebuilt as a full invoice.
            DataTable dt = SalesRepository.GetHdateHnoForNotSyncedEInvoiceMRA();
            // Keeps the rows' order, and ToArray below keeps it too, so the batch is submitted in
            // the order the query returned the sales.
            List<MR_EInvoice.Models.Invoice> invoices = new List<MR_EInvoice.Models.Invoice>();
            // Each row costs one GetMRAInvoice call, and all of them run before anything is sent,
            // so the submission waits until the whole backlog has been read.
            foreach (DataRow dr in dt.Rows)
            {
                // The try covers only the lookup and the Add. Nothing has been sent at this point,
                // so a failure can drop a sale from this batch but cannot leave it half reported.
                try
                {
                    // HDATE and HNO are read with ToString, so a DBNull cell is passed on as an
                    // empty string.
                    var invoice = SalesRepository.GetMRAInvoice(dr["HDATE"].ToString(), dr["HNO"].ToString());
                    // A null result is skipped without a log entry, unlike an exception, and no
                    // status is written for that sale in this call.
                    if (invoice != null)
                        invoices.Add(invoice);
                }
                catch (Exception ex)
                {
                    // The full exception text, stack and inner exceptions included, is logged
                    // here. Then only this row is skipped, so one bad sale does not keep the
                    // others from being sent. A skipped row keeps whatever status it had.
                    clsUtil.writeerrlog(ex.ToString());
                }
            }
            // With nothing to send the service is never called. Exceptions from Report are not
            // caught here and reach the caller.
            if (invoices.Count == 0)
                return;
            // The POS id goes on to Report, which stores it with every status, and the client
            // chosen above goes with it. Because this is awaited, SyncInvoices completes only
            // after every status for the batch is written or an exception has ended Report.
            await Report(invoices.ToArray(), signInvoicesByPosId, _mraController);
        }

        /// <summary>
        /// Reports one sale and records the outcome against signedbyPOSId. If the repository gives
        /// no invoice for hdate and hno, it returns without writing any status. Any exception is
        /// logged by message and rethrown to the caller.
        /// </summary>
        public static async Task PushInvoice(string hdate, string hno, string signedbyPOSId)
        {
            // The client choice and the repository lookup also sit inside the try, so an exception
            // from any step, not only from the service call, is logged and rethrown the same way.
            try
            {
                // Same client choice as SyncInvoices: an exact, case-sensitive match against the
                // shared provider's POS_ID, and otherwise a new MRA for this call only. It is
                // passed to RepeatSubmission, so every retry goes through the same client.
                var mraController = signedbyPOSId == Initializer.MRADataProvider.POS_ID ? Initializer.MRAInvoice : new MRA(new MRADataProvider(signedbyPOSId));
                // Fetched before any network call, so a sale the repository cannot build never
                // reaches the service.
                var invoice = SalesRepository.GetMRAInvoice(hdate, hno);
                if (invoice == null) return;
                // Sent as a one-element batch, so any per-invoice result sits at index 0.
                var response = await RepeatSubmission(new[] { invoice }, mraController: mraController);
                // A null response writes no status and no log line, and the caller sees a normal
                // completion; the sale keeps whatever status it had.
                if (response == null) return;
                // The text compared is what StatusEnum.ERROR.ToString() returns, and the == match
                // is case-sensitive. Any other top-level value, SUCCESS included, goes straight to
                // the per-invoice check below.
                if (response.Status == StatusEnum.ERROR.ToString())
                {
                    // An ERROR that still includes per-invoice results skips this block and is
                    // recorded from FiscalisedInvoices[0] below. Only an ERROR without them is
                    // recorded from the top-level messages, serialised as a JSON array.
                    if (response.FiscalisedInvoices == null || response?.FiscalisedInvoices?.Count() == 0)
                    {
                        // The top-level list is serialised as it is, so a null list is stored as
                        // the JSON text null. Unlike the per-invoice branches further down, this
                        // text has no Errors or Warnings wrapper, so the stored error text comes
                        // in two shapes.
                        string inv = JsonConvert.SerializeObject(response?.ErrorMessages);
                        // The identifier is split into its first eight characters and the
                        // remainder, and the two are passed as separate keys. For "190001011001"
                        // they are "19000101" and "1001". An identifier shorter than eight
                        // characters makes Substring throw ArgumentOutOfRangeException, which is
                        // logged and rethrown below. The identifier used here is the local
                        // invoice's, because the response has no per-invoice entry to take one
                        // from.
                        SalesRepository.ChangeEInvoiceReportingStatusMRA(Models.EInvoice.KSA.ReportingStatusEnum.NotReportedDueToError,
                                                                         invoice.InvoiceIdentifier.Substring(0, 8),
                                                                         invoice.InvoiceIdentifier.Substring(8),
                                                                         signedbyPOSId,
                                                                         response?.Status,
                                                                         null,
                                                                         null,
                                                                         inv);
                        // Ends the method here, so the per-invoice branches, which read
                        // FiscalisedInvoices[0], are never reached when there is no such entry.
                        return;
                    }
                }
                // From here the first per-invoice result alone decides the outcome, since a single
                // invoice was sent. On SUCCESS the IRN and QR code from the service are stored
                // together with the local invoice's total, counter and previous note hash. The
                // identifier written in this branch and the next comes from the response, not from
                // the local invoice.
                if (response.FiscalisedInvoices[0]?.status == StatusEnum.SUCCESS.ToString())
                {
                    // This success call passes eleven arguments and the error calls pass eight, so
                    // total, counter and previous note hash are stored only for an accepted sale.
                    // The stored status is the entry's own status text, and the error text
                    // argument is null.
                    SalesRepository.ChangeEInvoiceReportingStatusMRA(Models.EInvoice.KSA.ReportingStatusEnum.Reported,
                                                                    response.FiscalisedInvoices[0]?.InvoiceIdentifier.Substring(0, 8),
                                                                    response.FiscalisedInvoices[0]?.InvoiceIdentifier.Substring(8),
                                                                    signedbyPOSId,
                                                                    response.FiscalisedInvoices[0]?.status,
                                                                    response.FiscalisedInvoices[0]?.IRN,
                                                                    response.FiscalisedInvoices[0]?.QRCode,
                                                                    null,
                                                                    invoice.InvoiceTotal,
                                                                    invoice.InvoiceCounter,
                                                                    invoice.PreviousNoteHash);
                }
                else
                {
                    // Errors and warnings are stored together as one JSON object with Errors and
                    // Warnings members. A refusal that carries only warnings still keeps them, and
                    // the same shape is written by Report.
                    var inv = JsonConvert.SerializeObject(new { Errors = response.FiscalisedInvoices[0]?.ErrorMessages, Warnings = response.FiscalisedInvoices[0]?.WarningMessages });
                    // IRN and QR are passed as null, so a refused sale stores neither. The stored
                    // status is whatever text the entry carried; this branch is taken whenever
                    // that text is not exactly SUCCESS, so a lowercase success or a null status
                    // also ends up here.
                    SalesRepository.ChangeEInvoiceReportingStatusMRA(Models.EInvoice.KSA.ReportingStatusEnum.NotReportedDueToError,
                                                                    response.FiscalisedInvoices[0]?.InvoiceIdentifier.Substring(0, 8),
                                                                    response.FiscalisedInvoices[0]?.InvoiceIdentifier.Substring(8),
                                                                    signedbyPOSId,
                                                                    response.FiscalisedInvoices[0]?.status,
                                                                    null,
                                                                    null,
                                                                    inv);
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged, without the stack trace. The bare throw passes the
                // original exception and stack on to the caller.
                clsUtil.writeerrlog(ex.Message);
                // The repository write is the last step on each path, so an exception raised
                // before it leaves the sale's stored status as it was.
                throw;
            }
        }

        /// <summary>
        /// Submits a whole batch in one call, with the retry in RepeatSubmission, and writes one
        /// reporting status per invoice. Success is recorded as Reported with the IRN and QR code;
        /// anything else is recorded as NotReportedDueToError with the error text. The same
        /// signedbyPOSId is stored with every status. Exceptions are logged by message only and
        /// rethrown. Statuses written before the exception stay written, so a batch can end part
        /// recorded and part unchanged.
        /// </summary>
        public static async Task Report(Invoice[] invoices, string signedbyPOSId, MRA mraController = null)
        {
            // As in PushInvoice, the whole body is inside the try, including the matching of
            // results back to invoices, so a failure there is logged and rethrown too.
            try
            {
                // mraController may be null, in which case RepeatSubmission uses
                // Initializer.MRAInvoice; SyncInvoices passes the client it picked. If all ten
                // attempts get the internal server error, the final ERROR arrives here and is
                // handled like any other ERROR.
                var response = await RepeatSubmission(invoices, mraController: mraController);
                // A null response leaves every invoice's status as it was.
                if (response == null) return;
                // Same exact, case-sensitive comparison with the StatusEnum text as in
                // PushInvoice.
                if (response.Status == StatusEnum.ERROR.ToString())
                {
                    // A top-level ERROR with no per-invoice results gives nothing to record
                    // invoice by invoice. So every submitted invoice is marked
                    // NotReportedDueToError with the same serialised top-level messages. A
                    // top-level ERROR that does carry per-invoice results falls through to the
                    // loop below, and each invoice is then recorded from its own entry.
                    if (response.FiscalisedInvoices == null || response?.FiscalisedInvoices?.Count() == 0)
                    {
                        // Serialised once, outside the loop, so every invoice in the batch stores
                        // identical text; a null top-level list is stored as the JSON text null.
                        string inv = JsonConvert.SerializeObject(response?.ErrorMessages);
                        // Walks the submitted array rather than the response, because the response
                        // has no entries to walk. For three submitted invoices this writes three
                        // statuses that share the same top-level status and text; an empty array
                        // writes none.
                        foreach (var iv in invoices)
                        {
                            // The split uses the local identifier, as PushInvoice does in the same
                            // case. If one identifier is shorter than eight characters, Substring
                            // throws at that invoice: the earlier invoices keep their new status,
                            // and the later ones are not written.
                            SalesRepository.ChangeEInvoiceReportingStatusMRA(Models.EInvoice.KSA.ReportingStatusEnum.NotReportedDueToError,
                                                                             iv.InvoiceIdentifier.Substring(0, 8),
                                                                             iv.InvoiceIdentifier.Substring(8),
                                                                             signedbyPOSId,
                                                                             response?.Status,
                                                                             null,
                                                                             null,
                                                                             inv);
                        }
                        // Stops here, so the loop below never runs over a missing or empty result
                        // list.
                        return;
                    }
                }

                // A result is Reported only when its status is exactly "SUCCESS" as produced by
                // StatusEnum. Any other value, null included, is recorded as
                // NotReportedDueToError.
                foreach (var invoice in response.FiscalisedInvoices)
                {
                    // Each result is matched back to the submitted invoice by exact
                    // InvoiceIdentifier. The match is needed because the stored status takes the
                    // total, counter and previous note hash from the local invoice, not from the
                    // response. Identifiers are expected to be unique within one batch; if two
                    // share an identifier, FirstOrDefault always returns the first. A submitted
                    // invoice with no entry in FiscalisedInvoices gets no status change in this
                    // call.
                    var inv = invoices.Where(m => m.InvoiceIdentifier == invoice.InvoiceIdentifier).FirstOrDefault();
                    // Compared with the text of StatusEnum.SUCCESS, so an entry whose status is
                    // success in lowercase takes the error branch.
                    if (invoice.status == StatusEnum.SUCCESS.ToString())
                    {
                        // Identifier, status, IRN and QR come from the service's entry. The last
                        // three values come from the matched local invoice inv, whose identifier
                        // equals the entry's because of the match above.
                        SalesRepository.ChangeEInvoiceReportingStatusMRA(Models.EInvoice.KSA.ReportingStatusEnum.Reported,
                                                                        invoice.InvoiceIdentifier.Substring(0, 8),
                                                                        invoice.InvoiceIdentifier.Substring(8),
                                                                        signedbyPOSId,
                                                                        invoice.status,
                                                                        invoice.IRN,
                                                                        invoice.QRCode,
                                                                        null,
                                                                        inv.InvoiceTotal,
                                                                        inv.InvoiceCounter,
                                                                        inv.PreviousNoteHash);
                    }
                    else
                    {
                        // Same Errors and Warnings JSON shape as PushInvoice, so both paths store
                        // failures alike.
                        var inv2 = JsonConvert.SerializeObject(new { Errors = invoice.ErrorMessages, Warnings = invoice.WarningMessages });
                        // For a refused invoice only the JSON text is stored, with no IRN, QR or
                        // local totals. With default serializer settings, a list the service left
                        // null appears in that text as null, for example Warnings set to null
                        // beside a filled Errors list.
                        SalesRepository.ChangeEInvoiceReportingStatusMRA(Models.EInvoice.KSA.ReportingStatusEnum.NotReportedDueToError,
                                                                        invoice.InvoiceIdentifier.Substring(0, 8),
                                                                        invoice.InvoiceIdentifier.Substring(8),
                                                                        signedbyPOSId,
                                                                        invoice.status,
                                                                        null,
                                                                        null,
                                                                        inv2);
                    }
                }

            }
            catch (Exception ex)
            {
                // Only the message is logged; the bare throw keeps the original stack for the
                // caller.
                clsUtil.writeerrlog(ex.Message);
                // Only ex.Message is logged, so the text of any inner exception is missing from
                // the log, whereas SyncInvoices logs the full ex.ToString() for lookup failures.
                // The bare throw still hands the caller the whole exception.
                throw;
            }
        }

        /// <summary>
        /// Drops the sign before rounding, so the result is never negative: -2.345 to 2 places
        /// gives 2.34. Math.Round on decimal rounds midpoints to even, so 2.345 gives 2.34, 2.355
        /// gives 2.36 and 0.125 gives 0.12. A decimalPoints value outside 0 to 28 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static decimal RoundValue(decimal value, int decimalPoints)
        {
            // Math.Round keeps the value's scale when it already has decimalPoints places or
            // fewer, so RoundValue(3.10m, 2) returns 3.10 and RoundValue(3m, 2) returns 3.
            // Math.Abs on a decimal cannot overflow, so every decimal input gets a result.
            return Math.Round(Math.Abs(value), decimalPoints);
        }

        /// <summary>
        /// The double is converted to decimal first. That conversion keeps at most 15 significant
        /// digits and throws OverflowException for NaN, infinities and values outside the decimal
        /// range. Sign removal and rounding then follow the decimal overload.
        /// </summary>
        public static decimal RoundValue(double value, int decimalPoints)
        {
            // Example: the double 2.675 converts to 2.675m, because the conversion stops at 15
            // significant digits, and the decimal overload then rounds that midpoint to even,
            // giving 2.68. A negative double such as -1.005 becomes 1.005m after the sign is
            // dropped, and then 1.00.
            return RoundValue((decimal)value, decimalPoints);
        }




        /// <summary>
        /// Sends seven fixed certification cases, in order, and returns true only if every case
        /// passes. Each case runs in its own try block. A failure is logged as "Test Case N Error:
        /// ..." and sets the result to false, and the later cases still run. Order matters: cases 2
        /// and 3 refer to invoices sent in case 1. All cases go out through RepeatSubmission and
        /// therefore through Initializer.MRAInvoice, the same client used for sales.
        /// </summary>
        public static async Task<bool> SendTestCases()
        {
            // Starts true and is only ever set to false, never back, so a single failing case
            // makes the whole run return false.
            bool result = true;

            // Case 1 runs first because cases 2 and 3 refer to its identifiers, yet a failure here
            // does not stop those cases from being sent.
            try
            {
                // Case 1 sends three invoices one at a time and checks each as soon as it returns.
                // The first failure skips the remaining case-1 invoices.
                var invoices = GenerateTestCase1();
                // The invoices go out in array order, 190001011001, then 190001011002, then
                // 190001011003, and each is awaited before the next one starts.
                foreach (Invoice inv in invoices)
                {
                    // No controller is given and the default repeat of 10 applies, so an internal
                    // server error can cause up to ten submissions of this one invoice before the
                    // check below sees the result.
                    var resp = await RepeatSubmission(new[] { inv });
                    // A pass needs both the top-level status and the first per-invoice status to
                    // be SUCCESS. The thrown text carries that invoice's errors and warnings.
                    if (resp.Status != StatusEnum.SUCCESS.ToString() || resp.FiscalisedInvoices[0]?.status != StatusEnum.SUCCESS.ToString())
                        throw new Exception(JsonConvert.SerializeObject(new { Errors = resp.FiscalisedInvoices[0]?.ErrorMessages, Warnings = resp.FiscalisedInvoices[0]?.WarningMessages }));
                }
            }
            catch (Exception ex)
            {
                // For the exception thrown above, ex.Message is the JSON errors and warnings text,
                // so the log line is the prefix followed by that JSON.
                clsUtil.writeerrlog("Test Case 1 Error: " + ex.Message);
                result = false;
            }

            // The generator call sits inside this try, so an exception while building the invoice,
            // for example from the repository, is counted against case 2 alone.
            try
            {
                // Case 2 sends one DRN invoice whose InvoiceRefIdentifier is 190001011001, the
                // first case-1 invoice. The check is the same as case 1, written with literal
                // status strings.
                var rep = await RepeatSubmission(GenerateTestCase2());
                // Only index 0 is checked, which covers the whole submission because
                // GenerateTestCase2 returns exactly one invoice.
                if (rep.Status != "SUCCESS" || rep.FiscalisedInvoices[0]?.status != "SUCCESS")
                    throw new Exception(JsonConvert.SerializeObject(new { Errors = rep.FiscalisedInvoices[0]?.ErrorMessages, Warnings = rep.FiscalisedInvoices[0]?.WarningMessages }));
            }
            catch (Exception ex)
            {
                // The prefix is what tells the cases apart in the log, since every case logs
                // through the same writeerrlog call.
                clsUtil.writeerrlog("Test Case 2 Error: " + ex.Message);
                result = false;
            }

            // Sent even when case 1 failed. It refers to the second case-1 invoice, not the one
            // case 2 refers to, so the two references point at different earlier invoices.
            try
            {
                // Case 3 sends one CRN invoice referring to 190001011002, the second case-1
                // invoice.
                var rep = await RepeatSubmission(GenerateTestCase3());
                // Same two-level check as case 2; with one invoice sent, index 0 is the only
                // per-invoice result.
                if (rep.Status != "SUCCESS" || rep.FiscalisedInvoices[0]?.status != "SUCCESS")
                    throw new Exception(JsonConvert.SerializeObject(new { Errors = rep.FiscalisedInvoices[0]?.ErrorMessages, Warnings = rep.FiscalisedInvoices[0]?.WarningMessages }));
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("Test Case 3 Error: " + ex.Message);
                result = false;
            }

            // All ten invoices share one submission, so a retry on internal server error resends
            // all ten together.
            try
            {
                // Case 4 sends ten invoices in a single call, and every per-invoice result must be
                // SUCCESS.
                var rep = await RepeatSubmission(GenerateTestCase4());
                // Any is true as soon as one entry is not SUCCESS, so a single refusal among the
                // ten fails the case. If the result list is empty, Any is false and the top-level
                // status alone decides.
                if (rep.Status != "SUCCESS" || rep.FiscalisedInvoices.Any(m => m.status != "SUCCESS"))
                {
                    // Gathers text for every refused invoice, so one exception can carry all of
                    // them.
                    StringBuilder sb = new StringBuilder();
                    // For each failed invoice, one JSON line of error descriptions and one of
                    // warning descriptions are written, so the log shows every failure, not just
                    // the first.
                    foreach (var failed in rep.FiscalisedInvoices.Where(m => m.status != "SUCCESS"))
                    {
                        // Keeps only each message's Description, unlike the other cases, which
                        // serialise whole message objects. Each refused invoice adds two lines, so
                        // three refusals give six lines.
                        sb.AppendLine(JsonConvert.SerializeObject(failed.ErrorMessages.Select(m => m.Description).ToList()));
                        // Written even when the warning list is empty, in which case the line
                        // reads [].
                        sb.AppendLine(JsonConvert.SerializeObject(failed.WarningMessages.Select(m => m.Description).ToList()));
                    }
                    // If only the top-level status failed while every entry was SUCCESS, the loop
                    // adds nothing and the message is empty, so the log shows just the prefix.
                    throw new Exception(sb.ToString());
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("Test Case 4 Error: " + ex.Message);
                result = false;
            }

            try
            {
                // This invoice carries an altered seller TAN, so a refusal is the expected answer,
                // and the check below reverses the usual pass rule.
                var rep = await RepeatSubmission(GenerateTestCase5());
                // Case 5 throws only when the service answers "ERROR" and the first error
                // description of the first invoice does not contain "tan" in any letter case. An
                // ERROR that mentions the TAN is the expected outcome for the altered seller and
                // counts as a pass. The thrown text is the full error list of that invoice.
                if (rep.Status == "ERROR" && !rep.FiscalisedInvoices[0].ErrorMessages[0].Description.ToLower().Contains("tan"))
                {
                    // Serialises the whole message objects, not only the descriptions as case 4
                    // does.
                    throw new Exception(JsonConvert.SerializeObject(rep.FiscalisedInvoices[0].ErrorMessages));
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("Test Case 5 Error: " + ex.Message);
                result = false;
            }

            // Uses Any over every entry as case 4 does, though only one invoice is sent, so the
            // result is the same as checking index 0.
            try
            {
                // Case 6 sends one PRF invoice; the top-level status and every per-invoice status
                // must be SUCCESS.
                var rep = await RepeatSubmission(GenerateTestCase6());
                // The thrown text covers index 0 only, which is the single invoice of this case.
                if (rep.Status != "SUCCESS" || rep.FiscalisedInvoices.Any(m => m.status != "SUCCESS"))
                    throw new Exception(JsonConvert.SerializeObject(new { Errors = rep.FiscalisedInvoices[0]?.ErrorMessages, Warnings = rep.FiscalisedInvoices[0]?.WarningMessages }));
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("Test Case 6 Error: " + ex.Message);
                result = false;
            }

            // The last case; its outcome goes into the same result flag as the others.
            try
            {
                // Case 7 sends one TRN invoice, checked the same way as case 6.
                var rep = await RepeatSubmission(GenerateTestCase7());
                // Same rule as case 6: the top-level status is SUCCESS and no entry has any other
                // status.
                if (rep.Status != "SUCCESS" || rep.FiscalisedInvoices.Any(m => m.status != "SUCCESS"))
                    throw new Exception(JsonConvert.SerializeObject(new { Errors = rep.FiscalisedInvoices[0]?.ErrorMessages, Warnings = rep.FiscalisedInvoices[0]?.WarningMessages }));
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("Test Case 7 Error: " + ex.Message);
                result = false;
            }

            // True only if no catch block ran; the log then holds one line per failed case, in
            // case order.
            return result;
        }

        /// <summary>
        /// Submits through mraController, or Initializer.MRAInvoice when none is given, and sends
        /// the same batch again, unchanged, only while the service answers with a top-level "ERROR"
        /// whose first error description is "An internal server error has occurred", compared
        /// ignoring case. Any other answer, whether success or a different error, is returned at
        /// once. The repeat value counts total calls, not retries. With the default of 10 the
        /// service is called at most ten times. A repeat of 0 or less still makes one call, because
        /// the condition is only tested after the first submission. There is no pause between
        /// attempts. The caller always gets the last response received, so after ten internal
        /// errors in a row it sees that final error.
        /// </summary>
        public static async Task<InvoiceResponse> RepeatSubmission(Invoice[] invoices, int repeat = 10, MRA mraController = null)
        {
            // cnt is raised after each call, so when the loop ends it equals the number of calls
            // made.
            int cnt = 0;
            // Starts null only so that the variable is declared before the loop; the do body
            // assigns it before the condition ever reads it.
            InvoiceResponse rep = null;
            // Trace with repeat 3 and the internal error every time: call 1, cnt 1, 1 < 3 so it
            // repeats; call 2, cnt 2, it repeats; call 3, cnt 3, 3 < 3 is false, so the third
            // error is returned.
            do
            {
                // The ?? is evaluated on every attempt, so with no controller given each call uses
                // whatever Initializer.MRAInvoice holds at that moment. The same invoices array is
                // passed each time.
                rep = await (mraController ?? Initializer.MRAInvoice).SubmitInvoices(invoices);
                // Counted only after the call returns. If SubmitInvoices throws, the exception
                // leaves the method at once and no further attempt is made.
                cnt++;
            }
            // Only the first top-level error message is looked at. A null or empty ErrorMessages
            // list makes the comparison something other than true, which ends the loop.
            while (cnt < repeat && (rep.Status == "ERROR" &&
                  rep.ErrorMessages?.FirstOrDefault()?.Description.Equals("An internal server error has occurred", StringComparison.InvariantCultureIgnoreCase) == true));
            // Returned as received; deciding what counts as success or failure is left to the
            // caller.
            return rep;
        }

        /// <summary>
        /// Builds three STD invoices that differ only in identifier (190001011001 to 190001011003)
        /// and issue time (15, 10 and 5 minutes before now). Cases 2 and 3 refer to the first two,
        /// so these identifiers have to stay in step with the InvoiceRefIdentifier values there.
        /// Every test invoice in this file repeats the same six lines and totals shown below.
        /// </summary>
        private static Invoice[] GenerateTestCase1()
        {
            // The totals are the sums of the lines. The three TC01 lines are 10.00, 10.00 and
            // 20.00 without VAT and carry 1.50, 1.50 and 3.00 VAT, 15% each, giving 40.00 plus
            // 6.00. The three TC03 lines add another 40.00 at zero VAT. Together that is
            // TotalAmtWoVatMur 80.00, TotalVatAmount 6.00, and InvoiceTotal and TotalAmtPaid
            // 86.00. On each line AmtWoVat is Quantity times UnitPrice, for example 2 x 5.00 =
            // 10.00. TotalPrice adds the line's VatAmt, for example 10.00 + 1.50 = 11.50. Editing
            // one line means editing the invoice totals with it.
            Invoice invoice1 = new Invoice()
            {
                Buyer = new Buyer { Name = "GUEST", BuyerType = BuyerType.VATR.ToString() },
                Seller = SalesRepository.GetMRACompanyInfo(),
                InvoiceTypeDesc = "STD",
                DateTimeInvoiceIssued = DateTime.Now.AddMinutes(-15).ToString("yyyyMMdd HH:mm:ss"),

                ItemList = new List<Item>{
                      new Item{ ProductCodeMra = "1", ProductCodeOwn = "100001", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "1", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "5.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "2", ProductCodeOwn = "100002", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Mid Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "2", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "10.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "3", ProductCodeOwn = "100003", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "3", Nature = "GOODS", TaxCode = "TC01", VatAmt = "3.00", UnitPrice = "20.00", TotalPrice = "23"},
                      new Item{ ProductCodeMra = "4", ProductCodeOwn = "100004", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "4", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "5.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "5", ProductCodeOwn = "100005", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "MID Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "5", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "10.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "6", ProductCodeOwn = "100006", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish NV", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "6", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "20.00", TotalPrice = "20.00"}
                },
                DiscountTotalAmount = "0.00",
                Currency = "MUR",
                InvoiceCounter = "1",
                InvoiceIdentifier = "190001011001",
                InvoiceRefIdentifier = null,
                InvoiceTotal = "86.00",
                PreviousNoteHash = "0",
                ReasonStated = null,
                TransactionType = "B2C",
                SalesTransactionType = "CASH",
                PersonType = "VATR",
                TotalAmtPaid = "86.00",
                TotalAmtWoVatCur = "80.00",
                TotalVatAmount = "6.00",
                TotalAmtWoVatMur = "80.00"
            };


            // Differs from the first invoice only in identifier and in being issued 10 minutes
            // before now. The company info is read from SalesRepository again for each invoice.
            // Every test invoice sets InvoiceCounter to "1" and PreviousNoteHash to "0".
            Invoice invoice2 = new Invoice()
            {
                Buyer = new Buyer { Name = "GUEST", BuyerType = BuyerType.VATR.ToString() },
                Seller = SalesRepository.GetMRACompanyInfo(),
                InvoiceTypeDesc = "STD",
                DateTimeInvoiceIssued = DateTime.Now.AddMinutes(-10).ToString("yyyyMMdd HH:mm:ss"),

                ItemList = new List<Item>{
                      new Item{ ProductCodeMra = "1", ProductCodeOwn = "100001", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "1", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "5.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "2", ProductCodeOwn = "100002", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Mid Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "2", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "10.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "3", ProductCodeOwn = "100003", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "3", Nature = "GOODS", TaxCode = "TC01", VatAmt = "3.00", UnitPrice = "20.00", TotalPrice = "23"},
                      new Item{ ProductCodeMra = "4", ProductCodeOwn = "100004", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "4", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "5.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "5", ProductCodeOwn = "100005", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "MID Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "5", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "10.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "6", ProductCodeOwn = "100006", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish NV", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "6", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "20.00", TotalPrice = "20.00"}
                },
                DiscountTotalAmount = "0.00",
                Currency = "MUR",
                InvoiceCounter = "1",
                InvoiceIdentifier = "190001011002",
                InvoiceRefIdentifier = null,
                InvoiceTotal = "86.00",
                PreviousNoteHash = "0",
                ReasonStated = null,
                TransactionType = "B2C",
                SalesTransactionType = "CASH",
                PersonType = "VATR",
                TotalAmtPaid = "86.00",
                TotalAmtWoVatCur = "80.00",
                TotalVatAmount = "6.00",
                TotalAmtWoVatMur = "80.00"
            };


            // The third case-1 invoice. The issue times step back 15, 10 and 5 minutes in
            // identifier order, each read from DateTime.Now in local time.
            Invoice invoice3 = new Invoice()
            {
                Buyer = new Buyer { Name = "GUEST", BuyerType = BuyerType.VATR.ToString() },
                Seller = SalesRepository.GetMRACompanyInfo(),
                InvoiceTypeDesc = "STD",
                DateTimeInvoiceIssued = DateTime.Now.AddMinutes(-5).ToString("yyyyMMdd HH:mm:ss"),

                ItemList = new List<Item>{
                      new Item{ ProductCodeMra = "1", ProductCodeOwn = "100001", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "1", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "5.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "2", ProductCodeOwn = "100002", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Mid Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "2", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "10.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "3", ProductCodeOwn = "100003", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "3", Nature = "GOODS", TaxCode = "TC01", VatAmt = "3.00", UnitPrice = "20.00", TotalPrice = "23"},
                      new Item{ ProductCodeMra = "4", ProductCodeOwn = "100004", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "4", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "5.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "5", ProductCodeOwn = "100005", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "MID Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "5", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "10.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "6", ProductCodeOwn = "100006", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish NV", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "6", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "20.00", TotalPrice = "20.00"}
                },
                DiscountTotalAmount = "0.00",
                Currency = "MUR",
                InvoiceCounter = "1",
                InvoiceIdentifier = "190001011003",
                InvoiceRefIdentifier = null,
                InvoiceTotal = "86.00",
                PreviousNoteHash = "0",
                ReasonStated = null,
                TransactionType = "B2C",
                SalesTransactionType = "CASH",
                PersonType = "VATR",
                TotalAmtPaid = "86.00",
                TotalAmtWoVatCur = "80.00",
                TotalVatAmount = "6.00",
                TotalAmtWoVatMur = "80.00"
            };
            // Array order is the send order in SendTestCases, and the first two identifiers must
            // stay as they are for cases 2 and 3.
            return new Invoice[] { invoice1, invoice2, invoice3 };
        }

        /// <summary>
        /// Builds the single DRN invoice for case 2. It carries a stated reason and refers back to
        /// 190001011001.
        /// </summary>
        private static Invoice[] GenerateTestCase2()
        {
            // Carries the same six lines and 86.00 total as the invoice it refers to, plus
            // ReasonStated and its own identifier 190001011004, so the full amount is sent against
            // 190001011001.
            Invoice invoice1 = new Invoice()
            {
                Buyer = new Buyer { Name = "GUEST", BuyerType = BuyerType.VATR.ToString() },
                Seller = SalesRepository.GetMRACompanyInfo(),
                InvoiceTypeDesc = "DRN",
                DateTimeInvoiceIssued = DateTime.Now.AddMinutes(-15).ToString("yyyyMMdd HH:mm:ss"),

                ItemList = new List<Item>{
                      new Item{ ProductCodeMra = "1", ProductCodeOwn = "100001", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "1", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "5.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "2", ProductCodeOwn = "100002", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Mid Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "2", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "10.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "3", ProductCodeOwn = "100003", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "3", Nature = "GOODS", TaxCode = "TC01", VatAmt = "3.00", UnitPrice = "20.00", TotalPrice = "23"},
                      new Item{ ProductCodeMra = "4", ProductCodeOwn = "100004", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "4", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "5.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "5", ProductCodeOwn = "100005", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "MID Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "5", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "10.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "6", ProductCodeOwn = "100006", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish NV", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "6", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "20.00", TotalPrice = "20.00"}
                },
                DiscountTotalAmount = "0.00",
                Currency = "MUR",
                InvoiceCounter = "1",
                InvoiceIdentifier = "190001011004",
                InvoiceRefIdentifier = "190001011001",
                InvoiceTotal = "86.00",
                PreviousNoteHash = "0",
                ReasonStated = "Return of Goods",
                TransactionType = "B2C",
                SalesTransactionType = "CASH",
                PersonType = "VATR",
                TotalAmtPaid = "86.00",
                TotalAmtWoVatCur = "80.00",
                TotalVatAmount = "6.00",
                TotalAmtWoVatMur = "80.00"
            };

            // A one-element array; SendTestCases reads its result at index 0.
            return new Invoice[] { invoice1 };
        }

        /// <summary>
        /// Builds the single CRN invoice for case 3. It carries a stated reason and refers back to
        /// 190001011002.
        /// </summary>
        private static Invoice[] GenerateTestCase3()
        {
            // Issued 15 minutes before now like case 2, with identifier 190001011005, the number
            // after case 2's 190001011004.
            Invoice invoice1 = new Invoice()
            {
                Buyer = new Buyer { Name = "GUEST", BuyerType = BuyerType.VATR.ToString() },
                Seller = SalesRepository.GetMRACompanyInfo(),
                InvoiceTypeDesc = "CRN",
                DateTimeInvoiceIssued = DateTime.Now.AddMinutes(-15).ToString("yyyyMMdd HH:mm:ss"),

                ItemList = new List<Item>{
                      new Item{ ProductCodeMra = "1", ProductCodeOwn = "100001", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "1", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "5.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "2", ProductCodeOwn = "100002", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Mid Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "2", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "10.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "3", ProductCodeOwn = "100003", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "3", Nature = "GOODS", TaxCode = "TC01", VatAmt = "3.00", UnitPrice = "20.00", TotalPrice = "23"},
                      new Item{ ProductCodeMra = "4", ProductCodeOwn = "100004", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "4", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "5.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "5", ProductCodeOwn = "100005", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "MID Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "5", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "10.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "6", ProductCodeOwn = "100006", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish NV", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "6", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "20.00", TotalPrice = "20.00"}
                },
                DiscountTotalAmount = "0.00",
                Currency = "MUR",
                InvoiceCounter = "1",
                InvoiceIdentifier = "190001011005",
                InvoiceRefIdentifier = "190001011002",
                InvoiceTotal = "86.00",
                PreviousNoteHash = "0",
                ReasonStated = "Return of Goods",
                TransactionType = "B2C",
                SalesTransactionType = "CASH",
                PersonType = "VATR",
                TotalAmtPaid = "86.00",
                TotalAmtWoVatCur = "80.00",
                TotalVatAmount = "6.00",
                TotalAmtWoVatMur = "80.00"
            };

            return new Invoice[] { invoice1 };
        }

        /// <summary>
        /// Builds ten STD invoices, 190001011006 to 190001011015, sent together in one call. Their
        /// issue times are 15, 10, 5, 15, 10, 5, 5, 15, 10 and 5 minutes before now, so issue time
        /// does not follow identifier order.
        /// </summary>
        private static Invoice[] GenerateTestCase4()
        {
            // The format string uses a 24-hour clock and no time zone offset, so local wall-clock
            // time is sent; for a clock reading of 14:30:00, this invoice shows 14:15:00 after the
            // date part. Across the call the ten invoices add up to 860.00.
            Invoice invoice1 = new Invoice()
            {
                Buyer = new Buyer { Name = "GUEST", BuyerType = BuyerType.VATR.ToString() },
                Seller = SalesRepository.GetMRACompanyInfo(),
                InvoiceTypeDesc = "STD",
                DateTimeInvoiceIssued = DateTime.Now.AddMinutes(-15).ToString("yyyyMMdd HH:mm:ss"),

                ItemList = new List<Item>{
                      new Item{ ProductCodeMra = "1", ProductCodeOwn = "100001", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "1", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "5.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "2", ProductCodeOwn = "100002", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Mid Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "2", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "10.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "3", ProductCodeOwn = "100003", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "3", Nature = "GOODS", TaxCode = "TC01", VatAmt = "3.00", UnitPrice = "20.00", TotalPrice = "23"},
                      new Item{ ProductCodeMra = "4", ProductCodeOwn = "100004", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "4", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "5.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "5", ProductCodeOwn = "100005", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "MID Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "5", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "10.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "6", ProductCodeOwn = "100006", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish NV", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "6", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "20.00", TotalPrice = "20.00"}
                },
                DiscountTotalAmount = "0.00",
                Currency = "MUR",
                InvoiceCounter = "1",
                InvoiceIdentifier = "190001011006",
                InvoiceRefIdentifier = null,
                InvoiceTotal = "86.00",
                PreviousNoteHash = "0",
                ReasonStated = null,
                TransactionType = "B2C",
                SalesTransactionType = "CASH",
                PersonType = "VATR",
                TotalAmtPaid = "86.00",
                TotalAmtWoVatCur = "80.00",
                TotalVatAmount = "6.00",
                TotalAmtWoVatMur = "80.00"
            };


            // DateTime.Now is read separately for each invoice, so two invoices with the same
            // offset can differ by the moments spent building them.
            Invoice invoice2 = new Invoice()
            {
                Buyer = new Buyer { Name = "GUEST", BuyerType = BuyerType.VATR.ToString() },
                Seller = SalesRepository.GetMRACompanyInfo(),
                InvoiceTypeDesc = "STD",
                DateTimeInvoiceIssued = DateTime.Now.AddMinutes(-10).ToString("yyyyMMdd HH:mm:ss"),

                ItemList = new List<Item>{
                      new Item{ ProductCodeMra = "1", ProductCodeOwn = "100001", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "1", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "5.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "2", ProductCodeOwn = "100002", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Mid Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "2", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "10.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "3", ProductCodeOwn = "100003", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "3", Nature = "GOODS", TaxCode = "TC01", VatAmt = "3.00", UnitPrice = "20.00", TotalPrice = "23"},
                      new Item{ ProductCodeMra = "4", ProductCodeOwn = "100004", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "4", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "5.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "5", ProductCodeOwn = "100005", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "MID Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "5", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "10.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "6", ProductCodeOwn = "100006", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish NV", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "6", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "20.00", TotalPrice = "20.00"}
                },
                DiscountTotalAmount = "0.00",
                Currency = "MUR",
                InvoiceCounter = "1",
                InvoiceIdentifier = "190001011007",
                InvoiceRefIdentifier = null,
                InvoiceTotal = "86.00",
                PreviousNoteHash = "0",
                ReasonStated = null,
                TransactionType = "B2C",
                SalesTransactionType = "CASH",
                PersonType = "VATR",
                TotalAmtPaid = "86.00",
                TotalAmtWoVatCur = "80.00",
                TotalVatAmount = "6.00",
                TotalAmtWoVatMur = "80.00"
            };


            // Third of ten, five minutes back; the 15, 10, 5 offset pattern repeats for the next
            // three invoices.
            Invoice invoice3 = new Invoice()
            {
                Buyer = new Buyer { Name = "GUEST", BuyerType = BuyerType.VATR.ToString() },
                Seller = SalesRepository.GetMRACompanyInfo(),
                InvoiceTypeDesc = "STD",
                DateTimeInvoiceIssued = DateTime.Now.AddMinutes(-5).ToString("yyyyMMdd HH:mm:ss"),

                ItemList = new List<Item>{
                      new Item{ ProductCodeMra = "1", ProductCodeOwn = "100001", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "1", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "5.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "2", ProductCodeOwn = "100002", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Mid Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "2", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "10.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "3", ProductCodeOwn = "100003", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "3", Nature = "GOODS", TaxCode = "TC01", VatAmt = "3.00", UnitPrice = "20.00", TotalPrice = "23"},
                      new Item{ ProductCodeMra = "4", ProductCodeOwn = "100004", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "4", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "5.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "5", ProductCodeOwn = "100005", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "MID Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "5", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "10.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "6", ProductCodeOwn = "100006", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish NV", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "6", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "20.00", TotalPrice = "20.00"}
                },
                DiscountTotalAmount = "0.00",
                Currency = "MUR",
                InvoiceCounter = "1",
                InvoiceIdentifier = "190001011008",
                InvoiceRefIdentifier = null,
                InvoiceTotal = "86.00",
                PreviousNoteHash = "0",
                ReasonStated = null,
                TransactionType = "B2C",
                SalesTransactionType = "CASH",
                PersonType = "VATR",
                TotalAmtPaid = "86.00",
                TotalAmtWoVatCur = "80.00",
                TotalVatAmount = "6.00",
                TotalAmtWoVatMur = "80.00"
            };


            // Starts the pattern again at 15 minutes back, so this invoice is issued earlier than
            // 190001011008 despite its higher identifier.
            Invoice invoice4 = new Invoice()
            {
                Buyer = new Buyer { Name = "GUEST", BuyerType = BuyerType.VATR.ToString() },
                Seller = SalesRepository.GetMRACompanyInfo(),
                InvoiceTypeDesc = "STD",
                DateTimeInvoiceIssued = DateTime.Now.AddMinutes(-15).ToString("yyyyMMdd HH:mm:ss"),

                ItemList = new List<Item>{
                      new Item{ ProductCodeMra = "1", ProductCodeOwn = "100001", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "1", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "5.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "2", ProductCodeOwn = "100002", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Mid Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "2", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "10.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "3", ProductCodeOwn = "100003", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "3", Nature = "GOODS", TaxCode = "TC01", VatAmt = "3.00", UnitPrice = "20.00", TotalPrice = "23"},
                      new Item{ ProductCodeMra = "4", ProductCodeOwn = "100004", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "4", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "5.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "5", ProductCodeOwn = "100005", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "MID Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "5", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "10.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "6", ProductCodeOwn = "100006", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish NV", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "6", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "20.00", TotalPrice = "20.00"}
                },
                DiscountTotalAmount = "0.00",
                Currency = "MUR",
                InvoiceCounter = "1",
                InvoiceIdentifier = "190001011009",
                InvoiceRefIdentifier = null,
                InvoiceTotal = "86.00",
                PreviousNoteHash = "0",
                ReasonStated = null,
                TransactionType = "B2C",
                SalesTransactionType = "CASH",
                PersonType = "VATR",
                TotalAmtPaid = "86.00",
                TotalAmtWoVatCur = "80.00",
                TotalVatAmount = "6.00",
                TotalAmtWoVatMur = "80.00"
            };


            Invoice invoice5 = new Invoice()
            {
                Buyer = new Buyer { Name = "GUEST", BuyerType = BuyerType.VATR.ToString() },
                Seller = SalesRepository.GetMRACompanyInfo(),
                InvoiceTypeDesc = "STD",
                DateTimeInvoiceIssued = DateTime.Now.AddMinutes(-10).ToString("yyyyMMdd HH:mm:ss"),

                ItemList = new List<Item>{
                      new Item{ ProductCodeMra = "1", ProductCodeOwn = "100001", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "1", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "5.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "2", ProductCodeOwn = "100002", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Mid Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "2", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "10.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "3", ProductCodeOwn = "100003", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "3", Nature = "GOODS", TaxCode = "TC01", VatAmt = "3.00", UnitPrice = "20.00", TotalPrice = "23"},
                      new Item{ ProductCodeMra = "4", ProductCodeOwn = "100004", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "4", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "5.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "5", ProductCodeOwn = "100005", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "MID Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "5", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "10.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "6", ProductCodeOwn = "100006", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish NV", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "6", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "20.00", TotalPrice = "20.00"}
                },
                DiscountTotalAmount = "0.00",
                Currency = "MUR",
                InvoiceCounter = "1",
                InvoiceIdentifier = "190001011010",
                InvoiceRefIdentifier = null,
                InvoiceTotal = "86.00",
                PreviousNoteHash = "0",
                ReasonStated = null,
                TransactionType = "B2C",
                SalesTransactionType = "CASH",
                PersonType = "VATR",
                TotalAmtPaid = "86.00",
                TotalAmtWoVatCur = "80.00",
                TotalVatAmount = "6.00",
                TotalAmtWoVatMur = "80.00"
            };


            // Five minutes back, ending the second run of 15, 10 and 5.
            Invoice invoice6 = new Invoice()
            {
                Buyer = new Buyer { Name = "GUEST", BuyerType = BuyerType.VATR.ToString() },
                Seller = SalesRepository.GetMRACompanyInfo(),
                InvoiceTypeDesc = "STD",
                DateTimeInvoiceIssued = DateTime.Now.AddMinutes(-5).ToString("yyyyMMdd HH:mm:ss"),

                ItemList = new List<Item>{
                      new Item{ ProductCodeMra = "1", ProductCodeOwn = "100001", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "1", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "5.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "2", ProductCodeOwn = "100002", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Mid Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "2", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "10.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "3", ProductCodeOwn = "100003", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "3", Nature = "GOODS", TaxCode = "TC01", VatAmt = "3.00", UnitPrice = "20.00", TotalPrice = "23"},
                      new Item{ ProductCodeMra = "4", ProductCodeOwn = "100004", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "4", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "5.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "5", ProductCodeOwn = "100005", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "MID Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "5", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "10.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "6", ProductCodeOwn = "100006", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish NV", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "6", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "20.00", TotalPrice = "20.00"}
                },
                DiscountTotalAmount = "0.00",
                Currency = "MUR",
                InvoiceCounter = "1",
                InvoiceIdentifier = "190001011011",
                InvoiceRefIdentifier = null,
                InvoiceTotal = "86.00",
                PreviousNoteHash = "0",
                ReasonStated = null,
                TransactionType = "B2C",
                SalesTransactionType = "CASH",
                PersonType = "VATR",
                TotalAmtPaid = "86.00",
                TotalAmtWoVatCur = "80.00",
                TotalVatAmount = "6.00",
                TotalAmtWoVatMur = "80.00"
            };

            // Breaks the pattern: another five-minute offset right after 190001011011, so two
            // invoices in a row share the same offset.
            Invoice invoice7 = new Invoice()
            {
                Buyer = new Buyer { Name = "GUEST", BuyerType = BuyerType.VATR.ToString() },
                Seller = SalesRepository.GetMRACompanyInfo(),
                InvoiceTypeDesc = "STD",
                DateTimeInvoiceIssued = DateTime.Now.AddMinutes(-5).ToString("yyyyMMdd HH:mm:ss"),

                ItemList = new List<Item>{
                      new Item{ ProductCodeMra = "1", ProductCodeOwn = "100001", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "1", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "5.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "2", ProductCodeOwn = "100002", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Mid Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "2", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "10.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "3", ProductCodeOwn = "100003", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "3", Nature = "GOODS", TaxCode = "TC01", VatAmt = "3.00", UnitPrice = "20.00", TotalPrice = "23"},
                      new Item{ ProductCodeMra = "4", ProductCodeOwn = "100004", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "4", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "5.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "5", ProductCodeOwn = "100005", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "MID Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "5", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "10.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "6", ProductCodeOwn = "100006", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish NV", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "6", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "20.00", TotalPrice = "20.00"}
                },
                DiscountTotalAmount = "0.00",
                Currency = "MUR",
                InvoiceCounter = "1",
                InvoiceIdentifier = "190001011012",
                InvoiceRefIdentifier = null,
                InvoiceTotal = "86.00",
                PreviousNoteHash = "0",
                ReasonStated = null,
                TransactionType = "B2C",
                SalesTransactionType = "CASH",
                PersonType = "VATR",
                TotalAmtPaid = "86.00",
                TotalAmtWoVatCur = "80.00",
                TotalVatAmount = "6.00",
                TotalAmtWoVatMur = "80.00"
            };


            // Back to 15 minutes, starting a third run that ends with 190001011015.
            Invoice invoice8 = new Invoice()
            {
                Buyer = new Buyer { Name = "GUEST", BuyerType = BuyerType.VATR.ToString() },
                Seller = SalesRepository.GetMRACompanyInfo(),
                InvoiceTypeDesc = "STD",
                DateTimeInvoiceIssued = DateTime.Now.AddMinutes(-15).ToString("yyyyMMdd HH:mm:ss"),

                ItemList = new List<Item>{
                      new Item{ ProductCodeMra = "1", ProductCodeOwn = "100001", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "1", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "5.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "2", ProductCodeOwn = "100002", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Mid Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "2", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "10.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "3", ProductCodeOwn = "100003", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "3", Nature = "GOODS", TaxCode = "TC01", VatAmt = "3.00", UnitPrice = "20.00", TotalPrice = "23"},
                      new Item{ ProductCodeMra = "4", ProductCodeOwn = "100004", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "4", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "5.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "5", ProductCodeOwn = "100005", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "MID Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "5", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "10.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "6", ProductCodeOwn = "100006", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish NV", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "6", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "20.00", TotalPrice = "20.00"}
                },
                DiscountTotalAmount = "0.00",
                Currency = "MUR",
                InvoiceCounter = "1",
                InvoiceIdentifier = "190001011013",
                InvoiceRefIdentifier = null,
                InvoiceTotal = "86.00",
                PreviousNoteHash = "0",
                ReasonStated = null,
                TransactionType = "B2C",
                SalesTransactionType = "CASH",
                PersonType = "VATR",
                TotalAmtPaid = "86.00",
                TotalAmtWoVatCur = "80.00",
                TotalVatAmount = "6.00",
                TotalAmtWoVatMur = "80.00"
            };


            Invoice invoice9 = new Invoice()
            {
                Buyer = new Buyer { Name = "GUEST", BuyerType = BuyerType.VATR.ToString() },
                Seller = SalesRepository.GetMRACompanyInfo(),
                InvoiceTypeDesc = "STD",
                DateTimeInvoiceIssued = DateTime.Now.AddMinutes(-10).ToString("yyyyMMdd HH:mm:ss"),

                ItemList = new List<Item>{
                      new Item{ ProductCodeMra = "1", ProductCodeOwn = "100001", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "1", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "5.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "2", ProductCodeOwn = "100002", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Mid Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "2", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "10.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "3", ProductCodeOwn = "100003", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "3", Nature = "GOODS", TaxCode = "TC01", VatAmt = "3.00", UnitPrice = "20.00", TotalPrice = "23"},
                      new Item{ ProductCodeMra = "4", ProductCodeOwn = "100004", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "4", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "5.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "5", ProductCodeOwn = "100005", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "MID Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "5", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "10.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "6", ProductCodeOwn = "100006", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish NV", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "6", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "20.00", TotalPrice = "20.00"}
                },
                DiscountTotalAmount = "0.00",
                Currency = "MUR",
                InvoiceCounter = "1",
                InvoiceIdentifier = "190001011014",
                InvoiceRefIdentifier = null,
                InvoiceTotal = "86.00",
                PreviousNoteHash = "0",
                ReasonStated = null,
                TransactionType = "B2C",
                SalesTransactionType = "CASH",
                PersonType = "VATR",
                TotalAmtPaid = "86.00",
                TotalAmtWoVatCur = "80.00",
                TotalVatAmount = "6.00",
                TotalAmtWoVatMur = "80.00"
            };


            Invoice invoice10 = new Invoice()
            {
                Buyer = new Buyer { Name = "GUEST", BuyerType = BuyerType.VATR.ToString() },
                Seller = SalesRepository.GetMRACompanyInfo(),
                InvoiceTypeDesc = "STD",
                DateTimeInvoiceIssued = DateTime.Now.AddMinutes(-5).ToString("yyyyMMdd HH:mm:ss"),

                ItemList = new List<Item>{
                      new Item{ ProductCodeMra = "1", ProductCodeOwn = "100001", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "1", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "5.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "2", ProductCodeOwn = "100002", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Mid Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "2", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "10.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "3", ProductCodeOwn = "100003", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "3", Nature = "GOODS", TaxCode = "TC01", VatAmt = "3.00", UnitPrice = "20.00", TotalPrice = "23"},
                      new Item{ ProductCodeMra = "4", ProductCodeOwn = "100004", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "4", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "5.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "5", ProductCodeOwn = "100005", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "MID Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "5", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "10.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "6", ProductCodeOwn = "100006", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish NV", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "6", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "20.00", TotalPrice = "20.00"}
                },
                DiscountTotalAmount = "0.00",
                Currency = "MUR",
                InvoiceCounter = "1",
                InvoiceIdentifier = "190001011015",
                InvoiceRefIdentifier = null,
                InvoiceTotal = "86.00",
                PreviousNoteHash = "0",
                ReasonStated = null,
                TransactionType = "B2C",
                SalesTransactionType = "CASH",
                PersonType = "VATR",
                TotalAmtPaid = "86.00",
                TotalAmtWoVatCur = "80.00",
                TotalVatAmount = "6.00",
                TotalAmtWoVatMur = "80.00"
            };

            // SendTestCases does not match results to invoices; it only checks that every entry is
            // SUCCESS, so the order of the results does not affect whether the case passes.
            return new Invoice[] { invoice1, invoice2, invoice3, invoice4, invoice5, invoice6, invoice7, invoice8, invoice9, invoice10 };
        }

        /// <summary>
        /// Builds one STD invoice, 190001011016, whose seller TAN is then overwritten so that the
        /// service refuses it.
        /// </summary>
        private static Invoice[] GenerateTestCase5()
        {
            // Built like the other STD invoices; only its Seller is changed, after construction,
            // below.
            Invoice invoice1 = new Invoice()
            {
                Buyer = new Buyer { Name = "GUEST", BuyerType = BuyerType.VATR.ToString() },
                Seller = SalesRepository.GetMRACompanyInfo(),
                InvoiceTypeDesc = "STD",
                DateTimeInvoiceIssued = DateTime.Now.AddMinutes(-15).ToString("yyyyMMdd HH:mm:ss"),

                ItemList = new List<Item>{
                      new Item{ ProductCodeMra = "1", ProductCodeOwn = "100001", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "1", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "5.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "2", ProductCodeOwn = "100002", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Mid Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "2", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "10.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "3", ProductCodeOwn = "100003", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "3", Nature = "GOODS", TaxCode = "TC01", VatAmt = "3.00", UnitPrice = "20.00", TotalPrice = "23"},
                      new Item{ ProductCodeMra = "4", ProductCodeOwn = "100004", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "4", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "5.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "5", ProductCodeOwn = "100005", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "MID Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "5", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "10.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "6", ProductCodeOwn = "100006", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish NV", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "6", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "20.00", TotalPrice = "20.00"}
                },
                DiscountTotalAmount = "0.00",
                Currency = "MUR",
                InvoiceCounter = "1",
                InvoiceIdentifier = "190001011016",
                InvoiceRefIdentifier = null,
                InvoiceTotal = "86.00",
                PreviousNoteHash = "0",
                ReasonStated = null,
                TransactionType = "B2C",
                SalesTransactionType = "CASH",
                PersonType = "VATR",
                TotalAmtPaid = "86.00",
                TotalAmtWoVatCur = "80.00",
                TotalVatAmount = "6.00",
                TotalAmtWoVatMur = "80.00"
            }; 
            // Replaces the seller TAN with the same number of characters taken from a new GUID
            // string. The submission then carries a TAN of the usual length that the check in
            // SendTestCases expects the service to refuse. A GUID string is 36 characters long, so
            // a TAN longer than 36 comes out cut to 36. A null TAN makes Count throw, and
            // SendTestCases logs that as a Test Case 5 error.
            invoice1.Seller.TAN = new string(Guid.NewGuid().ToString().Take(invoice1.Seller.TAN.Count()).ToArray());
            return new Invoice[] { invoice1};
        }

        /// <summary>
        /// Builds one PRF invoice, 190001011017, with the same lines and totals as the others.
        /// </summary>
        private static Invoice[] GenerateTestCase6()
        {
            // Issued 15 minutes before now; apart from type and identifier it matches the case-5
            // invoice as it was before the TAN change.
            Invoice invoice1 = new Invoice()
            {
                Buyer = new Buyer { Name = "GUEST", BuyerType = BuyerType.VATR.ToString() },
                Seller = SalesRepository.GetMRACompanyInfo(),
                InvoiceTypeDesc = "PRF",
                DateTimeInvoiceIssued = DateTime.Now.AddMinutes(-15).ToString("yyyyMMdd HH:mm:ss"),

                ItemList = new List<Item>{
                      new Item{ ProductCodeMra = "1", ProductCodeOwn = "100001", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "1", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "5.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "2", ProductCodeOwn = "100002", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Mid Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "2", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "10.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "3", ProductCodeOwn = "100003", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "3", Nature = "GOODS", TaxCode = "TC01", VatAmt = "3.00", UnitPrice = "20.00", TotalPrice = "23"},
                      new Item{ ProductCodeMra = "4", ProductCodeOwn = "100004", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "4", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "5.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "5", ProductCodeOwn = "100005", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "MID Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "5", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "10.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "6", ProductCodeOwn = "100006", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish NV", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "6", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "20.00", TotalPrice = "20.00"}
                },
                DiscountTotalAmount = "0.00",
                Currency = "MUR",
                InvoiceCounter = "1",
                InvoiceIdentifier = "190001011017",
                InvoiceRefIdentifier = null,
                InvoiceTotal = "86.00",
                PreviousNoteHash = "0",
                ReasonStated = null,
                TransactionType = "B2C",
                SalesTransactionType = "CASH",
                PersonType = "VATR",
                TotalAmtPaid = "86.00",
                TotalAmtWoVatCur = "80.00",
                TotalVatAmount = "6.00",
                TotalAmtWoVatMur = "80.00"
            };
            // A one-element array; case 6 checks every entry, which here is just this one.
            return new Invoice[] { invoice1 };
        }

        /// <summary>
        /// Builds one TRN invoice, 190001011018, with the same lines and totals as the others.
        /// </summary>
        private static Invoice[] GenerateTestCase7()
        {
            // Same shape as case 6, with type TRN and the next identifier, 190001011018, the
            // highest number in the test set.
            Invoice invoice1 = new Invoice()
            {
                Buyer = new Buyer { Name = "GUEST", BuyerType = BuyerType.VATR.ToString() },
                Seller = SalesRepository.GetMRACompanyInfo(),
                InvoiceTypeDesc = "TRN",
                DateTimeInvoiceIssued = DateTime.Now.AddMinutes(-15).ToString("yyyyMMdd HH:mm:ss"),

                ItemList = new List<Item>{
                      new Item{ ProductCodeMra = "1", ProductCodeOwn = "100001", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "1", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "5.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "2", ProductCodeOwn = "100002", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Mid Fish", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "2", Nature = "GOODS", TaxCode = "TC01", VatAmt = "1.50", UnitPrice = "10.00", TotalPrice = "11.50"},
                      new Item{ ProductCodeMra = "3", ProductCodeOwn = "100003", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "3", Nature = "GOODS", TaxCode = "TC01", VatAmt = "3.00", UnitPrice = "20.00", TotalPrice = "23"},
                      new Item{ ProductCodeMra = "4", ProductCodeOwn = "100004", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Small Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "2", ItemNo = "4", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "5.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "5", ProductCodeOwn = "100005", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "MID Fish NV", AmtWoVatCur = "10.00",
                        AmtWoVatMur = "10.00", Quantity = "1", ItemNo = "5", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "10.00", TotalPrice = "10.00"},
                      new Item{ ProductCodeMra = "6", ProductCodeOwn = "100006", Discount = "0.00", DiscountedValue = "0.00", ItemDesc = "Big Fish NV", AmtWoVatCur = "20.00",
                        AmtWoVatMur = "20.00", Quantity = "1", ItemNo = "6", Nature = "GOODS", TaxCode = "TC03", VatAmt = "0.00", UnitPrice = "20.00", TotalPrice = "20.00"}
                },
                DiscountTotalAmount = "0.00",
                Currency = "MUR",
                InvoiceCounter = "1",
                InvoiceIdentifier = "190001011018",
                InvoiceRefIdentifier = null,
                InvoiceTotal = "86.00",
                PreviousNoteHash = "0",
                ReasonStated = null,
                TransactionType = "B2C",
                SalesTransactionType = "CASH",
                PersonType = "VATR",
                TotalAmtPaid = "86.00",
                TotalAmtWoVatCur = "80.00",
                TotalVatAmount = "6.00",
                TotalAmtWoVatMur = "80.00"
            };
            return new Invoice[] { invoice1 };
        }
    }
}
