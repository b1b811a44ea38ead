/*
 * Turns the PAX_ fields and lists filled by resposeDataUnPack into an XML, JSON or plain text
 * response, writing each value through buildTag. lastUsedTransaction picks one of three layouts:
 * summary report, detail report or single transaction. The report layouts read the parallel lists
 * by position, so the lists must line up index by index. Any exception discards the partial text
 * and returns an empty string.
 */
using System;
using System.Text;

namespace IXVOTEC.IXVOTEC
{
    public partial class ePOS
    {


        /// <summary>
        /// JSON has no separate closing step, so each tag decides its own trailing comma. The last
        /// tag of every object passes isItEnd = true. For XML and JSON, the openings written here
        /// are matched by the closing switch at the end. The DATA and default formats write "key :
        /// value" lines between star banners.
        /// </summary>
        private string buildResponse(SupportedResponse responseType)
        {
            try
            {
                StringBuilder result = new StringBuilder();
                bool isDCC = false;
                switch (responseType)
                {
                    case SupportedResponse.XML:
                        result.AppendLine("<?xml version=" + addDoubleQutation("1.0") + " encoding=" + addDoubleQutation("utf-16") + "?>");

                        result.AppendLine("<Response xmlns:xsi=" + addDoubleQutation("http://www.w3.org/2001/XMLSchema-instance") +
                            " xmlns:xsd=" + addDoubleQutation("http://www.w3.org/2001/XMLSchema") + ">");
                        break;

                    case SupportedResponse.JSON:
                        // This opens the outer object and the "Response" object. Two closing
                        // braces at the end match them.
                        result.AppendLine("{" + addDoubleQutation("Response") + ":{");
                        break;

                    default:
                        break;
                }


                // The date is put together from characters 6–7, 4–5 and 0–3, and the time is
                // characters 8 to 13. A value shorter than 14 characters throws, and the whole
                // response becomes empty.
                if (!string.IsNullOrEmpty(PAX_TxnDateTime))
                {
                    result.AppendLine(buildTag(responseType, "TrxDate", PAX_TxnDateTime.Substring(6, 2) + PAX_TxnDateTime.Substring(4, 2) + PAX_TxnDateTime.Substring(0, 4)));
                    result.AppendLine(buildTag(responseType, "TrxTime", PAX_TxnDateTime.Substring(8, 6)));
                }
                else
                {
                    result.AppendLine(buildTag(responseType, "TrxDate", ""));
                    result.AppendLine(buildTag(responseType, "TrxTime", ""));
                }


                // Summary report layout. The merchant header comes first, then rows per scheme,
                // then the grand totals, then per-card quantities.
                if (paxControlFlags.lastUsedTransaction == "PAX_SummaryReportWithResponse")
                {
                    result.AppendLine(buildTag(responseType, "MID", PAX_MID));
                    result.AppendLine(buildTag(responseType, "TID", PAX_TID));
                    result.AppendLine(buildTag(responseType, "MerchantName", PAX_MerchantName));
                    result.AppendLine(buildTag(responseType, "MerchantAddress1", PAX_MerchantAddressL1));
                    result.AppendLine(buildTag(responseType, "MerchantAddress2", PAX_MerchantAddressL2));
                    result.AppendLine(buildTag(responseType, "MerchantAddress3", PAX_MerchantAddressL3));
                    result.AppendLine(buildTag(responseType, "APPVersion", PAX_POS_Version));
                    result.AppendLine(buildTag(responseType, "BatchNo", PAX_Batch));

                    switch (responseType)
                    {
                        case SupportedResponse.XML:
                            result.AppendLine("<SummaryReport><Transactions>");
                            break;

                        case SupportedResponse.JSON:
                            result.AppendLine(addDoubleQutation("SummaryReport") + ": { " + addDoubleQutation("Trasactions") + " : [ ");
                            break;

                        default:
                            result.AppendLine("*******  Begin of SummaryReport ***********");
                            break;
                    }

                    // Rows are written only when the terminal sent more than one card name.
                    // Otherwise the transaction list is closed empty.
                    if (PAX_CardNameList.Count > 1)
                    {
                        // tempLoopCounter is the next unread position in PAX_TransactionTypeDetail
                        // and PAX_TotalAmountSummary, carried from one scheme to the next.
                        // countCtrl indexes PAX_TotalCountSummary and only moves forward on rows
                        // that carry a count.
                        int tempLoopCounter = 0;
                        int countCtrl = 0;
                        for (int i = 0; i < PAX_CardNameList.Count; i++)
                        {
                            // Every card name except "GRAND TOTAL" gets its own block of
                            // transaction-type rows. The "GRAND TOTAL" entry closes the rows and
                            // writes the Totals section.
                            if (PAX_CardNameList[i] != "GRAND TOTAL")
                            {
                                // Rows for a scheme run from the shared position up to and
                                // including its "NET TOTAL" row, where the loop breaks. So each
                                // scheme uses up exactly its own rows.
                                for (int j = tempLoopCounter; j < PAX_TransactionTypeDetail.Count; j++)
                                {

                                    switch (responseType)
                                    {
                                        case SupportedResponse.XML:
                                            result.AppendLine("<Transaction>");
                                            break;

                                        case SupportedResponse.JSON:
                                            result.AppendLine("{");
                                            break;

                                        default:
                                            result.AppendLine("***********************************************");
                                            break;
                                    }

                                    result.AppendLine(buildTag(responseType, "SchemeName", PAX_CardNameList[i]));
                                    result.AppendLine(buildTag(responseType, "TransactionType", PAX_TransactionTypeDetail[j]));

                                    // "NET TOTAL" rows have no transaction count, so they skip
                                    // NoOfTransactions and leave countCtrl where it is.
                                    if (PAX_TransactionTypeDetail[j] != "NET TOTAL")
                                    {
                                        result.AppendLine(buildTag(responseType, "NoOfTransactions", PAX_TotalCountSummary[countCtrl]));
                                        countCtrl++;
                                    }

                                    // TotalAmount is the last tag of the row, so in JSON it has no
                                    // trailing comma.
                                    result.AppendLine(buildTag(responseType, "TotalAmount", PAX_TotalAmountSummary[j], true));

                                    switch (responseType)
                                    {
                                        case SupportedResponse.XML:
                                            result.AppendLine("</Transaction>");
                                            break;

                                        case SupportedResponse.JSON:
                                            // A JSON row is closed without a comma only when j
                                            // equals the type count minus 4. Every other row gets
                                            // "},".
                                            if (j == PAX_TransactionTypeDetail.Count - 4)
                                                result.AppendLine("}");
                                            else
                                                result.AppendLine("},");
                                            break;

                                        case SupportedResponse.DATA:
                                            result.AppendLine("***********************************************");
                                            break;

                                    }
                                    tempLoopCounter++;

                                    if (PAX_TransactionTypeDetail[j] == "NET TOTAL")
                                    {
                                        break;
                                    }

                                }
                            }
                            else
                            {
                                switch (responseType)
                                {
                                    case SupportedResponse.XML:
                                        result.AppendLine("</Transactions><Totals>");
                                        break;

                                    case SupportedResponse.JSON:
                                        result.AppendLine("]," + addDoubleQutation("Totals") + ": {");
                                        break;

                                    default:
                                        result.AppendLine("***********************************************");
                                        break;
                                }

                                result.AppendLine(buildTag(responseType, "Description", PAX_CardNameList[i]));
                                // Debit, Credit and NetTotal are the three amount entries that
                                // follow the last scheme row. For example, two schemes of three
                                // rows each leave tempLoopCounter at 6, so entries 6, 7 and 8 are
                                // used.
                                result.AppendLine(buildTag(responseType, "Debit", PAX_TotalAmountSummary[tempLoopCounter]));
                                result.AppendLine(buildTag(responseType, "Credit", PAX_TotalAmountSummary[tempLoopCounter + 1]));
                                result.AppendLine(buildTag(responseType, "NetTotal", PAX_TotalAmountSummary[tempLoopCounter + 2], true));

                                switch (responseType)
                                {
                                    case SupportedResponse.XML:
                                        result.AppendLine("</Totals>");
                                        break;

                                    case SupportedResponse.JSON:
                                        result.AppendLine("}");
                                        break;

                                    case SupportedResponse.DATA:
                                        result.AppendLine("***********************************************");
                                        break;
                                }


                            }
                        }
                    }
                    else
                    {
                        switch (responseType)
                        {
                            case SupportedResponse.XML:
                                result.AppendLine("</Transactions>");
                                break;

                            case SupportedResponse.JSON:
                                result.AppendLine("]");
                                break;
                        }
                    }

                    // The number of rows comes from PAX_TotalCrCountSummary. The other six lists
                    // are read at the same index, so each must have at least that many entries, or
                    // the response becomes empty.
                    for (int j = 0; j < PAX_TotalCrCountSummary.Count; j++)
                    {
                        switch (responseType)
                        {
                            case SupportedResponse.XML:
                                result.AppendLine("<Transaction>");
                                break;

                            case SupportedResponse.JSON:
                                // In JSON the first item opens the "Transaction" array with a
                                // leading comma, because the element before it ended without one.
                                result.AppendLine(j == 0 ? "," + addDoubleQutation("Transaction") + ": [{" : "{");
                                break;

                            case SupportedResponse.DATA:
                                result.AppendLine("**********  Transaction    **************");
                                break;
                        }

                        result.AppendLine(buildTag(responseType, "CardName", PAX_CardNameList[j]));
                        result.AppendLine(buildTag(responseType, "DebitQty", PAX_TotalDbCountSummary[j]));
                        result.AppendLine(buildTag(responseType, "DebitAmount", PAX_TotalDbAmountSummary[j]));
                        result.AppendLine(buildTag(responseType, "CreditQty", PAX_TotalCrCountSummary[j]));
                        result.AppendLine(buildTag(responseType, "CreditAmount", PAX_TotalCrAmountSummary[j]));
                        result.AppendLine(buildTag(responseType, "TotalQty", PAX_TotalCountSummary[j]));
                        result.AppendLine(buildTag(responseType, "TotalValue", PAX_TotalAmountSummary[j], true));

                        switch (responseType)
                        {
                            case SupportedResponse.XML:
                                result.AppendLine("</Transaction>");
                                break;

                            case SupportedResponse.JSON:
                                // The last item closes the array with "}]".
                                if (j == PAX_TotalCrCountSummary.Count - 1)
                                    result.AppendLine("}]");
                                else
                                    result.AppendLine("},");
                                break;

                            default:
                                result.AppendLine("**********  Transaction End **************");
                                break;
                        }
                    }

                    switch (responseType)
                    {
                        case SupportedResponse.XML:
                            result.AppendLine("</SummaryReport>");
                            break;

                        case SupportedResponse.JSON:
                            result.AppendLine("}");
                            break;

                        case SupportedResponse.DATA:
                            result.AppendLine("*******  end of SummaryReport ***********");
                            break;
                    }
                }
                else if (paxControlFlags.lastUsedTransaction == "PAX_DetailReportWithResponse")
                {
                    if (PAX_TIDList.Count == 1)
                    {
                        result.AppendLine(buildTag(responseType, "TID", PAX_TID));
                        result.AppendLine(buildTag(responseType, "MID", PAX_MID));
                        result.AppendLine(buildTag(responseType, "MerchantName", PAX_MerchantName));
                    }
                    result.AppendLine(buildTag(responseType, "MerchantAddress1", PAX_MerchantAddressL1));
                    result.AppendLine(buildTag(responseType, "MerchantAddress2", PAX_MerchantAddressL2));
                    result.AppendLine(buildTag(responseType, "MerchantAddress3", PAX_MerchantAddressL3));
                    result.AppendLine(buildTag(responseType, "APPVersion", PAX_POS_Version));
                    result.AppendLine(buildTag(responseType, "BatchNo", PAX_Batch));

                    result.AppendLine(buildTag(responseType, "ResponseCode", PAX_ResponseCode));
                    result.AppendLine(buildTag(responseType, "ResponseDesc", PAX_ResponseMsg)); 
                    result.AppendLine(buildTag(responseType, "ErrorCode", PAX_ErrorCode)); 
                    result.AppendLine(buildTag(responseType, "ErrorDescription", PAX_ErrorDescription)); 


                    switch (responseType)
                    {
                        case SupportedResponse.XML:
                            result.AppendLine("<TrxDetails>");
                            break;

                        case SupportedResponse.JSON:
                            result.AppendLine(addDoubleQutation("TrxDetails") + ": {");
                            break;
                    }

                    // There is one item per PAX_PosInvoiceDetail entry. The unguarded lists read
                    // at index j must be at least that long, or the response becomes empty. RRN,
                    // MID, TID, MerchantName and ePosInvoice instead fall back to their single
                    // fields when the list is short.
                    for (int j = 0; j < PAX_PosInvoiceDetail.Count; j++)
                    {
                        switch (responseType)
                        {
                            case SupportedResponse.XML:
                                result.AppendLine("<TrxItem>");
                                break;

                            case SupportedResponse.JSON:
                                result.AppendLine(j == 0 ? addDoubleQutation("TrxItem") + ": [{" : "{");
                                break;

                            case SupportedResponse.DATA:
                                result.AppendLine("************ Transactoin Detail ******************");
                                break;
                        }

                        result.AppendLine(buildTag(responseType, "TrxNo", PAX_PosInvoiceDetail[j]));
                        result.AppendLine(buildTag(responseType, "CardName", PAX_CardNameList[j]));
                        result.AppendLine(buildTag(responseType, "TrxrequiredField", PAX_TransactionTypeDetail[j]));

                        string tempData = PAX_TxnDateTimeDetail[j];
                        // Characters 6–7, 4–5 and 0–3 joined with dashes form the date, and
                        // characters 8 to 13 become "hh:mm:ss". The value must be at least 14
                        // characters.
                        string tempData1 = tempData.Substring(6, 2) + "-" + tempData.Substring(4, 2) + "-" + tempData.Substring(0, 4);
                        tempData1 = tempData1 + " " + tempData.Substring(8, 2) + ":" + tempData.Substring(10, 2) + ":" + tempData.Substring(12, 2);

                        result.AppendLine(buildTag(responseType, "TrxDateTime", tempData1));
                        result.AppendLine(buildTag(responseType, "MaskedCardNo", PAX_CardNumberDetail[j]));
                        result.AppendLine(buildTag(responseType, "CardExpiryDate", PAX_ExpiryDetail[j]));
                        result.AppendLine(buildTag(responseType, "CardHolderVerf", PAX_CardHolderVerfDetail[j]));
                        result.AppendLine(buildTag(responseType, "TrxAmount", PAX_TxnAmountDetail[j]));
                        result.AppendLine(buildTag(responseType, "Currency", PAX_CurrencyDetail[j]));
                        result.AppendLine(buildTag(responseType, "AuthCode", PAX_AuthCodeDetail[j]));

                        try
                        {
                            result.AppendLine(buildTag(responseType, "RRN", PAX_RRNDetail[j]));
                        }
                        catch(Exception exc)
                        {
                            result.AppendLine(buildTag(responseType, "RRN", PAX_RRN));
                        }

                        try {
                            // With more than one TID, a short MID list throws, and the single
                            // PAX_MID is written instead. With one TID or none, nothing is
                            // written, because the header already carried it.
                            if (PAX_TIDList.Count > 1)
                            {
                                result.AppendLine(buildTag(responseType, "MID", PAX_MIDList[j]));
                            }
                        } catch (Exception exc) {
                            result.AppendLine(buildTag(responseType, "MID", PAX_MID));
                        }

                        try {
                            if (PAX_TIDList.Count > 1)
                                result.AppendLine(buildTag(responseType, "TID", PAX_TIDList[j]));
                        } catch (Exception exc) {
                            result.AppendLine(buildTag(responseType, "TID", PAX_TID));
                        }

                        try {
                            if (PAX_TIDList.Count > 1)
                                result.AppendLine(buildTag(responseType, "MerchantName", PAX_MerchantNameList[j]));
                        } catch (Exception exc) {
                            result.AppendLine(buildTag(responseType, "MerchantName", PAX_MerchantName ));
                        }


                        try
                        {
                            // ePosInvoice is the last tag of the item, so isItEnd is true and JSON
                            // gets no trailing comma.
                            result.AppendLine(buildTag(responseType, "ePosInvoice", PAX_eposInvoiceDetail[j], true));
                        }
                        catch (Exception exc)
                        {
                            result.AppendLine(buildTag(responseType, "ePosInvoice", PAX_ePosInvoice, true));
                        }                        

                        switch (responseType)
                        {
                            case SupportedResponse.XML:
                                result.AppendLine("</TrxItem>");
                                break;

                            case SupportedResponse.JSON:
                                // In JSON the last item closes the TrxItem array, and the others
                                // end with "},".
                                if (j == PAX_PosInvoiceDetail.Count - 1)
                                    result.AppendLine("}]");
                                else
                                    result.AppendLine("},");
                                break;

                            case SupportedResponse.DATA:
                                result.AppendLine("********** End Transactoin Detail ****************");
                                break;
                        }                            
                    }

                    switch (responseType)
                    {
                        case SupportedResponse.XML:
                            result.AppendLine("</TrxDetails>");
                            break;

                        case SupportedResponse.JSON:
                            result.AppendLine("}");
                            break;
                    }

                }                
                else
                {
                    // Single-transaction layout, built from the single fields only.
                    result.AppendLine(buildTag(responseType, "EDCTrxNo", PAX_ePosInvoice));
                    result.AppendLine(buildTag(responseType, "TrxrequiredField", PAX_TransactionType));
                    result.AppendLine(buildTag(responseType, "MID", PAX_MID));
                    result.AppendLine(buildTag(responseType, "TID", PAX_TID));
                    result.AppendLine(buildTag(responseType, "MerchantName", PAX_MerchantName));
                    result.AppendLine(buildTag(responseType, "MerchantAddress1", PAX_MerchantAddressL1));
                    result.AppendLine(buildTag(responseType, "MerchantAddress2", PAX_MerchantAddressL2));
                    result.AppendLine(buildTag(responseType, "MerchantAddress3", PAX_MerchantAddressL3));

                    result.AppendLine(buildTag(responseType, "CardName", PAX_CardName));
                    result.AppendLine(buildTag(responseType, "MaskedCardNo", PAX_CardNumber));
                    result.AppendLine(buildTag(responseType, "CardExpiryDate", PAX_Expiry));
                    result.AppendLine(buildTag(responseType, "CardHolderName", PAX_CardholderName));
                    result.AppendLine(buildTag(responseType, "CardHolderVerf", PAX_CardHolderVerf));

                    result.AppendLine(buildTag(responseType, "TrxAmount", PAX_TxnAmount));
                    result.AppendLine(buildTag(responseType, "Currency", PAX_Currency));
                    try
                    {
                        // TrxStatus is the text before the first ':'. For example, "Approved: 00"
                        // gives "Approved". Without a colon IndexOf returns -1, Substring throws,
                        // and the whole message is used instead.
                        result.AppendLine(buildTag(responseType, "TrxStatus", PAX_ResponseMsg.Substring(0, PAX_ResponseMsg.IndexOf(":"))));
                    }
                    catch (Exception exc)
                    {
                        result.AppendLine(buildTag(responseType, "TrxStatus", PAX_ResponseMsg));
                    }
                    result.AppendLine(buildTag(responseType, "AuthCode", PAX_AuthCode));
                    result.AppendLine(buildTag(responseType, "EntryMode", PAX_EntryMode));

                    result.AppendLine(buildTag(responseType, "BatchNo", PAX_Batch));

                    result.AppendLine(buildTag(responseType, "IsReversed", PAX_IsReversed));
                    result.AppendLine(buildTag(responseType, "ResponseCode", PAX_ResponseCode));
                    result.AppendLine(buildTag(responseType, "ResponseDesc", PAX_ResponseMsg));
                    result.AppendLine(buildTag(responseType, "IsEPP", PAX_IsEpp));

                    // Only the exact value "01" turns on the DCC block.
                    if (PAX_IsDCC == "01") isDCC = true; else isDCC = false;

                    result.AppendLine(buildTag(responseType, "APPVersion", PAX_POS_Version));
                    result.AppendLine(buildTag(responseType, "OSVersion", PAX_OS_Version));
                    result.AppendLine(buildTag(responseType, "EMVVersion", PAX_EMV_Version));

                    result.AppendLine(buildTag(responseType, "APPLabel", PAX_EmvLabel)); //this value won't be used in mirror mode 
                    result.AppendLine(buildTag(responseType, "RRN", PAX_RRN));  //this value won't be used in mirror mode 
                    result.AppendLine(buildTag(responseType, "EMVAID", PAX_EmvAid));
                   

                    result.AppendLine(buildTag(responseType, "EMVTVR", PAX_EmvTVR));
                    result.AppendLine(buildTag(responseType, "EMVTSI", PAX_EmvTSI));
                    result.AppendLine(buildTag(responseType, "EMVAC", PAX_EmvAC));


                    result.AppendLine(buildTag(responseType, "ACInfo",  PAX_ACInfo           ));
                    result.AppendLine(buildTag(responseType, "ErrorCode",          PAX_ErrorCode            ));
                    // ErrorDescription ends the JSON object unless the DCC block follows it, so
                    // isItEnd is the opposite of isDCC.
                    result.AppendLine(buildTag(responseType, "ErrorDescription",          PAX_ErrorDescription, !isDCC));
                   

                    if (isDCC)
                    {
                        switch (responseType)
                        {
                            case SupportedResponse.XML:
                                result.AppendLine("<DCCResponse>");
                                result.AppendLine("<DCC_Details>");
                                break;

                            case SupportedResponse.JSON:
                                result.AppendLine(addDoubleQutation("DCCResponse") + ": {");
                                result.AppendLine(addDoubleQutation("DCC_Details") + ": {");
                                break;
                        }

                        result.AppendLine(buildTag(responseType, "DCC_ForCurrency", PAX_CHCurr));
                        // The amount is padded to 12 digits with leading zeros. PadLeft never
                        // shortens a longer value.
                        result.AppendLine(buildTag(responseType, "DCC_Amount", PAX_CHAmount.PadLeft(12, '0')));
                        result.AppendLine(buildTag(responseType, "DCC_Local_Curr", PAX_Currency));
                        result.AppendLine(buildTag(responseType, "DCC_Local_Amt", PAX_TxnAmount));
                        result.AppendLine(buildTag(responseType, "DCC_Exchange_Rate", PAX_CHExchange));
                        // DCC_MarkUp is the last tag in DCC_Details, so it carries no trailing
                        // comma.
                        result.AppendLine(buildTag(responseType, "DCC_MarkUp", PAX_CHMarkup, true));
                       
                        switch (responseType)
                        {
                            case SupportedResponse.XML:
                                result.AppendLine("</DCC_Details>");
                                result.AppendLine("</DCCResponse>");
                                break;

                            case SupportedResponse.JSON:
                                result.AppendLine("}");
                                result.AppendLine("}");
                                break;
                        }
                    }
                }


                switch (responseType)
                {
                    case SupportedResponse.XML:
                        result.AppendLine("</Response>");
                        break;

                    case SupportedResponse.JSON:
                        // These close the "Response" object and the outer object opened at the
                        // start.
                        result.AppendLine("}");
                        result.AppendLine("}");
                        break;
                }

                return result.ToString();
            }
            catch (Exception exc)
            {
                // Any exception, such as a short timestamp or a missing list entry, returns an
                // empty string rather than partial output.
                return string.Empty;
            }
        }
    }
}
