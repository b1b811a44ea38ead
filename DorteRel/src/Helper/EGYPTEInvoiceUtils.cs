/*
 * Reports sales receipts to the Egyptian e-receipt portal through Initializer.EGYPTInvoice and
 * records each outcome through SalesRepository and the SALE_EINVOICE_EGYPT table. SyncInvoices
 * builds a receipt for each unsynced sale, sends the successful ones as one batch, and marks every
 * response Reported or Error by its reference number. CheckEReceiptStatus is called later and
 * polls the portal for reported receipts still waiting, storing Valid, Invalid with error text, or
 * Unknown. BuildQR returns a portal search link for one receipt. The LIVE_FLAG setting in the
 * EGYPT_EINVOICE section chooses live or staging URLs.
 */
using static EygptEInvoice.EgyptModels.GetReceiptModels.GetReceiptsubmittions;
using static EygptEInvoice.EgyptModels.POPsSubmissionResponse;
using static EygptEInvoice.EgyptModels.SubmitReceiptModels.SubmitReceipt;
using ZENMETOR.Util;
using Models.CSharp;
using Models.EInvoice.KSA;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace DorteRel.Helper
{
    public class EGYPTEInvoiceUtils
    {
        /// <summary>
        /// Shared by all callers and overwritten by each SyncInvoices and BuildQR call.
        /// </summary>
        public static string baseInvoicingUrl { get; set; }
        /// <summary>
        /// A sale that cannot be built is logged and skipped, while a batch failure ends in a
        /// message box instead of a thrown exception. When the error message is exactly "Token is
        /// not valid", FILED20 of the BAS_D row SR/115 is reset to '0'.
        /// </summary>
        public static async Task SyncInvoices(string signInvoicesByPosId)
        {
            try
            {
                bool isInLiveMode = clsUtil.ReadDatFileValueNoEncryption("EGYPT_EINVOICE", "LIVE_FLAG").ToBool();
                baseInvoicingUrl = clsUtil.ReadDatFileValueNoEncryption("EGYPT_EINVOICE", isInLiveMode ? "LIVE_INVOICING_URL" : "STAGING_INVOICING_URL");

                DataTable dtNotSyncededReceipts = SalesRepository.GetHdateHnoForNotSyncedEInvoiceEGYPT();
                List<Receipt> datalist = new List<Receipt>();
                if (dtNotSyncededReceipts.Rows.Count == 0) return;
                foreach (DataRow row in dtNotSyncededReceipts.Rows)
                {
                    try
                    {
                        string hDate = row["HDATE"].ToString();
                        string hNo = row["HNO"].ToString();
                        string posId = row["POS_ID_SignedBy"].ToString();
                        // SubmitEReceipt returns null on any exception, so such a sale is logged
                        // as failed and left out of the batch.
                        Receipt reportingParam = SubmitEReceipt(hDate, hNo, posId);
                        if (reportingParam != null)
                        {
                            datalist.Add(reportingParam);
                            continue;
                        }
                        clsUtil.writeInvoicelog($"EGYPT E-Invoice Failed: ('{hDate}','{hNo}','{posId}')");
                    }
                    catch (Exception ex)
                    {
                        clsUtil.writeerrlog(ex.ToString());
                    }
                }
                SubmitReceiptModel eReceiptSubmission = new SubmitReceiptModel()
                {
                    receipts = datalist.ToArray()
                };
                // If no sale could be built, nothing is sent.
                if (eReceiptSubmission.receipts.Count() == 0) return;
                POPsReceiptsSubmissionResponse result = await Initializer.EGYPTInvoice.ReceiptSubmission(eReceiptSubmission);
                // A null response means the whole batch failed. Each receipt is logged, and the
                // thrown exception is caught below and shown.
                if (result == null)
                {
                    foreach (var receipt in eReceiptSubmission.receipts)
                    {
                        clsUtil.writeInvoicelog($"EGYPT E-Invoice Failed Submission: < Issued Date: '{receipt.header.dateTimeIssued}', Receipt Number: '{receipt.header.receiptNumber}' >");
                    }
                    throw new Exception();
                }
                await Task.Delay(1);
                foreach(POPsReceiptResponse receiptResponse in result.SubmissionResponse)
                {
                    // Maps the portal's refNumber back to the sale: element 0 is HDATE and element
                    // 1 is HNO.
                    string[] refDate_HNo = SalesRepository.GetHdateHnoWithRefNumber(receiptResponse.refNumber);
                    string hDate = refDate_HNo[0];
                    string hNo = refDate_HNo[1];
                    // A blank UUID means the portal rejected the receipt, so the status is set to
                    // Error with its message. Otherwise the receipt is Reported with the UUID and
                    // the batch SubmissionId.
                    if (string.IsNullOrWhiteSpace(receiptResponse.UUID))
                    {
                        SalesRepository.ChangeEInvoiceReportingStatusEgypt(ReportingStatusEnum.Error, hDate, hNo, result.SubmissionId,null, signInvoicesByPosId,receiptResponse.ErrorMessage);
                    }
                    else
                    {
                        SalesRepository.ChangeEInvoiceReportingStatusEgypt(ReportingStatusEnum.Reported, hDate, hNo, result.SubmissionId, receiptResponse.UUID, signInvoicesByPosId, null);
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.Message == "Token is not valid")
                {
                    clsDBProcess.DBExec("UPDATE BAS_D SET FILED20 = '0' WHERE BASH_CODE = 'SR' AND BASD_CODE = 115");
                }
                clsUtil.TryShowMessageBox(message: ex.Message);
            }
        }
        public static async Task<bool> CheckEReceiptStatus(string signInvoicesByPosId)
        {
            try
            {
                DataTable dt = new DataTable();
                // Only receipts whose status changed more than 30 seconds ago are checked, to give
                // the portal time to validate. DateTime.Now is embedded as ISO 8601 text, so parsing
                // does not depend on the culture.
                clsDBProcess.DBSelect($@"SELECT UUID,ePortalSubmissionUUID FROM SALE_EINVOICE_EGYPT WHERE ISNULL(ValidationStatus,0) = ({(int)EGYPTValidationResult.Waiting}) AND ReportStatus = '{(int)ReportingStatusEnum.Reported}' AND DATEDIFF(second, StatusChangedAt,'{DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)}') > 30", dt);
                if (dt.Rows.Count == 0) return false;
                foreach (DataRow row in dt.Rows)
                {
                    // The portal is queried once per row, even when several rows share the same
                    // submission.
                    var result = await Initializer.EGYPTInvoice.CheckSubmission(ePortalSubmissionUUID: row["ePortalSubmissionUUID"]?.ToString());
                    if (result is DocumentSummarySubmission eReceipt)
                    {
                        // The receipts of one batch share its submission, so each takes the status
                        // and errors of its own entry; one the portal did not list stays waiting.
                        var soleReceipt = eReceipt.receipts?.FirstOrDefault(r => r.uuid == row["UUID"]?.ToString());
                        // A receipt is valid if either the whole submission or its own entry is
                        // reported "valid".
                        if (eReceipt?.status.ToLower() == "valid" || soleReceipt?.status?.ToLower() == "valid")
                        {
                            clsDBProcess.DBExec($@"UPDATE SALE_EINVOICE_EGYPT SET ValidationStatus = '{(int)EGYPTValidationResult.Valid}' WHERE UUID = '{EscapeSqlText(row["UUID"]?.ToString())}'");
                        }
                        else if (eReceipt?.status.ToLower() != "inprogress" && soleReceipt != null)
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(soleReceipt.status);
                            foreach (DocumentSummaryErrors errors in soleReceipt.errors)
                            {
                                sb.AppendLine($"Error Step Id: {errors.stepId}");
                                sb.AppendLine($"Error Step Name: {errors.stepName}");
                                sb.AppendLine($"Error Step Name Arabic: {errors.stepNameAr}");
                                sb.AppendLine("Error Details");
                                sb.AppendLine($"Error Code: {errors.error.errorCode}");
                                sb.AppendLine($"Error Name: {errors.error.error}");
                                sb.AppendLine($"Error Name Arabic: {errors.error.errorAr}");
                                sb.AppendLine("Inner Error Details");
                                foreach (SubmissionError innerError in errors.error.innerError)
                                {
                                    sb.AppendLine($"    Inner Error Code: {innerError.errorCode}");
                                    sb.AppendLine($"    Inner Error Description: {innerError.error}");
                                    sb.AppendLine($"    Inner Error Description Arabic: {innerError.errorAr}");
                                }
                            }
                            // The text is stored as an N'' literal so the Arabic parts survive,
                            // with single quotes doubled inline.
                            clsDBProcess.DBExec($@"UPDATE SALE_EINVOICE_EGYPT SET ValidationStatus = '{(int)EGYPTValidationResult.Invalid}',Errors = N'{sb.ToString().Replace("'", "''")}' WHERE UUID = '{EscapeSqlText(row["UUID"]?.ToString())}'");
                        }
                    }
                    else if (result is string message)
                    {
                        // A string result is stored as the portal's error text. Any other result
                        // type marks the receipt Unknown.
                        clsDBProcess.DBExec($@"UPDATE SALE_EINVOICE_EGYPT SET ValidationStatus = '{(int)EGYPTValidationResult.Invalid}',Errors = N'{message.Replace("'", "''")}' WHERE UUID = '{EscapeSqlText(row["UUID"]?.ToString())}'");
                    }
                    else
                        clsDBProcess.DBExec($@"UPDATE SALE_EINVOICE_EGYPT SET ValidationStatus = '{(int)EGYPTValidationResult.Unknown}',Errors = N'Unknown Error.' WHERE UUID = '{EscapeSqlText(row["UUID"]?.ToString())}'");
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Converts any exception from GetEgyptEReceipt into null, which SyncInvoices treats as a
        /// failed sale.
        /// </summary>
        public static Receipt SubmitEReceipt(string hdate, string hno, string signInvoicesByPosId)
        {
            try
            {
                Receipt reportingParam = SalesRepository.GetEgyptEReceipt(hdate, hno, signInvoicesByPosId);
                return reportingParam;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Uses the stored UUID for this POS. When none is stored, a UUID is computed from the
        /// rebuilt receipt without being saved. The result has the form base URL +
        /// "/receipts/search/" + UUID.
        /// </summary>
        public static string BuildQR(string hdate, string hno)
        {
            string uuid = SalesRepository.GetEgyptUUID(hdate, hno, clsUtil.getposid());
            if(string.IsNullOrWhiteSpace(uuid))
            {
                var receipt = SalesRepository.GetEgyptEReceipt(hdate, hno, clsUtil.getposid());
                uuid = Initializer.EGYPTInvoice.GetReceiptUUID(receipt);
            }
            bool isInLiveMode = clsUtil.ReadDatFileValueNoEncryption("EGYPT_EINVOICE", "LIVE_FLAG").ToBool();
            baseInvoicingUrl = clsUtil.ReadDatFileValueNoEncryption("EGYPT_EINVOICE", isInLiveMode ? "LIVE_INVOICING_URL" : "STAGING_INVOICING_URL");

            return $@"{baseInvoicingUrl}/receipts/search/{uuid}";
        }

        /// <summary>
        /// Doubles single quotes for use inside SQL literals and returns null unchanged.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value?.Replace("'", "''");
        }
    }
}
