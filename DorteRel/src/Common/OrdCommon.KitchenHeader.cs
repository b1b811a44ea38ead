/*
 * Builds the header block of a kitchen ticket by appending printer commands from
 * DocumentPrinter.GetContent to the caller's list, in the order they should print. It looks up the
 * order by the sale date plus check number key to get the business type, table code, delivery
 * status, car number and catering collect date, and, when switches in CF122 allow it, the customer
 * and person rows. The title, reprint, update, person, fire course and rush marks print first,
 * then the table and order number line, then the catering time and customer lines, then a closing
 * separator. Some lines go through a ReceiptBuilder that wraps the same list, so their position
 * depends on when the builder is called among the direct Add calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Models.Enum;
using ZENMETOR.Util;
using System.Data;
using PrintXP.POSPrinter;
using DorteRel.Helper;
using System.Data.SqlTypes;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        private void InsertHeader(List<string[]> _arr, string _name, string _tablename, string _checkno, bool Rush, bool isReprint, bool isUpdate, SourceTypeEnum PlaceType, string fireCourse)

        {
            // The builder is built over _arr itself, so its calls are placed in sequence with the
            // direct _arr.Add calls below.
            var builder = new ReceiptBuilder<DocumentPrinter>(_arr);

            // Single quotes are doubled because every query below puts the check number inside a
            // SQL string literal, and a null check number becomes an empty key.
            string checkNoSql = (_checkno ?? "").Replace("'", "''");

            // If no header row matches, BUSI_TYPE and TAB_CODE stay empty, so none of the "A" or
            // "D" business type branches below run.
            var rd = clsDBProcess.DBSelectOneRow2("SELECT BUSI_TYPE, TAB_CODE FROM ORDER_H WHERE SALEDATE + CHECK_NO='" + checkNoSql + "'");
            string BUSI_TYPE = "";
            string TAB_CODE = "";

            if (rd != null)
            {
                BUSI_TYPE = rd["BUSI_TYPE"].ToString();
                TAB_CODE = rd["TAB_CODE"].ToString();
            }

            // The order counts as delivery when ORDER_DEL has any row for the key, that is, when
            // the count text is anything but "0".
            bool isDelivery =
                clsDBProcess.DBSelect("SELECT COUNT(*) FROM ORDER_DEL WHERE SALEDATE + CHECK_NO='" + checkNoSql + "'") != "0";

            //select customer info from order_h
            DataTable orderHCustomerCodeDt = null;

            // The customer lookup runs only when position 11 of CF122 is "1"; otherwise the table
            // stays null and the customer section is skipped.
            if (clsConfig.codevals("CF122", 11) == "1")
            {
                StringBuilder sqlBuilder = new StringBuilder();
                sqlBuilder.AppendLine("SELECT CUSTOMER_CODE");
                sqlBuilder.AppendLine("     , dbo.F_GETCUSTOMERNAME(CUSTOMER_CODE) AS NAME");
                sqlBuilder.AppendLine("     , ISNULL(PHONE, '') AS PHONE");
                sqlBuilder.AppendLine("     , ISNULL(MOBILE, '') AS MOBILE");
                // ISNULL takes PHONE when it is not NULL and falls back to MOBILE. For example,
                // PHONE NULL and MOBILE "0123" gives "0123", but PHONE '' stays '' and later hides
                // the contact line.
                sqlBuilder.AppendLine("     , ISNULL(PHONE, MOBILE) AS CONTACT_NUMBER");
                sqlBuilder.AppendLine("     , ISNULL(CUSTOMER_CARD, '') AS CUSTOMER_CARD");
                sqlBuilder.AppendLine("FROM CUSTOMER");
                sqlBuilder.AppendLine("WHERE CUSTOMER_CODE = (");
                // A blank CUSTOMER_CODE on the order becomes NULL, so the outer equality matches
                // no customer and the result has zero rows.
                sqlBuilder.AppendLine("						SELECT CASE WHEN RTRIM(CUSTOMER_CODE) = '' THEN NULL ELSE CUSTOMER_CODE END AS CUSTOMER_CODE");
                sqlBuilder.AppendLine("						FROM ORDER_H");
                sqlBuilder.AppendLine("						WHERE SALEDATE + CHECK_NO = '" + checkNoSql + "'");
                sqlBuilder.AppendLine("						)");

                orderHCustomerCodeDt = new DataTable();
                // A nonzero return from DBSelect is treated as a failure. Both a failure and an
                // empty result reset the table to null, so later code only has to test for null
                // before reading Rows[0].
                if (clsDBProcess.DBSelect(sqlBuilder.ToString(), orderHCustomerCodeDt) != 0)
                {
                    orderHCustomerCodeDt = null;
                }
                else if (orderHCustomerCodeDt.Rows.Count == 0)
                {
                    orderHCustomerCodeDt = null;
                }
            }

            DataTable orderHPersonDt = null;

            // The person row is loaded under position 12 of CF122 and uses the same
            // null-on-failure-or-empty rule as the customer table.
            if (clsConfig.codevals("CF122", 12) == "1")
            {
                orderHPersonDt = new DataTable();

                if (clsDBProcess.DBSelect(String.Format("SELECT PERSON, BUSI_TYPE FROM ORDER_H WHERE SALEDATE + CHECK_NO = '{0}'", checkNoSql), orderHPersonDt) != 0)
                {
                    orderHPersonDt = null;
                }
                else if (orderHPersonDt.Rows.Count == 0)
                {
                    orderHPersonDt = null;
                }
            }        

            if (clsConfig.codevals("CF122", 1) == "1")
            {
                _arr.Add(DocumentPrinter.GetContent("IMAGE", "", ""));
            }

            // The title prints centred in FONT3, and then the format and font go back to NEAR and
            // FONT1 so the marks below start from the default style.
            _arr.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
            _arr.Add(DocumentPrinter.GetContent("FONT", "FONT3", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "", _name));
            _arr.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            _arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));

            // The reprint and update marks are independent, so both print, one after the other,
            // when both flags are set.
            if (isReprint)
            {
                _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                _arr.Add(DocumentPrinter.GetContent("FONT", "FONT3", ""));
                _arr.Add(DocumentPrinter.GetContent("STR", "REVR", clsConfig.getprintmsg("5309")));   //原本
                _arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
            }

            if (isUpdate)
            {
                _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                _arr.Add(DocumentPrinter.GetContent("FONT", "FONT3", ""));
                _arr.Add(DocumentPrinter.GetContent("STR", "REVR", clsConfig.getprintmsg("6274")));   //重印带修改标记
                _arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
            }

            // The person line is right-aligned in FONT2 under a separator, and the style is reset
            // to FONT1 and NEAR afterwards.
            if (orderHPersonDt != null && clsConfig.codevals("CF122", 12) == "1")
            {
                _arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                _arr.Add(DocumentPrinter.GetContent("FONT", "FONT2", ""));
                _arr.Add(DocumentPrinter.GetContent("FORMAT", "FAR", ""));
                _arr.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("5698") + " : " + orderHPersonDt.Rows[0]["PERSON"].ToString()));//收银员
                _arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                _arr.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            }

            // Fire Course
            if (!string.IsNullOrWhiteSpace(fireCourse))
            {
                _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                _arr.Add(DocumentPrinter.GetContent("FONT", "BOLD3", ""));
                _arr.Add(DocumentPrinter.GetContent("STR", "REVR", clsConfig.getprintmsg("8426")));  // fire course
                _arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                _arr.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            }

            if (Rush)
            {
                _arr.Add(DocumentPrinter.GetContent("STR", "", ""));
                _arr.Add(DocumentPrinter.GetContent("FONT", "FONT2", ""));
                _arr.Add(DocumentPrinter.GetContent("STR", "REVR", clsConfig.getprintmsg("5482")));   //转送厨房加急
                _arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                _arr.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
            }

            // Car Number
            string carNumber = clsDBProcess.DBSelect("SELECT CAR_NUMBER FROM ORDER_H WHERE SALEDATE + CHECK_NO = '" + checkNoSql + "'");
            // The car number replaces the separator line. The separator is printed only when there
            // is no car number and position 14 of CF122 is "0".
            if (!string.IsNullOrEmpty(carNumber))
            {
                _arr.Add(DocumentPrinter.GetContent("FONT", "BOLD4", ""));
                _arr.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getprintmsg("6585") + " : " + carNumber));
            }
            else if (clsConfig.codevals("CF122", 14) == "0")
            {
                _arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
            }

            // The same switch controls the table and order number line. headerTitle stays empty
            // unless position 5 of CF162 is "1".
            if (clsConfig.codevals("CF122", 14) == "0") // Print order no in bottom
            {
                string headerTitle = string.Empty;
                if (clsConfig.codevals("CF162", 5) == "1")
                {
                    headerTitle = clsConfig.getprintmsg("1030"); // POS Checker
                }

                var tableName = GetTableName(BUSI_TYPE, _tablename, PrintTo.Printer, isDelivery, TAB_CODE);
                if (PrintTranslation.CanPrintInSecondLanguage)
                {
                    // The secondary-language text is taken from tableName before the "D" branch
                    // replaces it. The translated line therefore shows the original table name,
                    // while the main line shows the replaced one.
                    var secondaryLanguageFormat = PrintTranslation.GetWordBySecondaryLanguage(tableName);
                    // For business type "D", the secondary-language line is printed only when
                    // position 2 of CF162 is not "0"; other business types always print it when a
                    // second language is enabled.
                    if (BUSI_TYPE != "D" || clsConfig.codevals("CF162", 2) != "0")
                    {
                        if (BUSI_TYPE == "D")
                        {
                            // For "D", the main line becomes the translated header title plus the
                            // raw _tablename. With an empty headerTitle, this is the translation
                            // of "" followed by a space and the name.
                            tableName = PrintTranslation.GetWordBySecondaryLanguage(headerTitle) + " " + _tablename;
                        }
                        builder.AddRichString(secondaryLanguageFormat, boldSize: 5, alignment: Alignment.Left);
                    }
                }

                _arr.Add(DocumentPrinter.GetContent("FONT", "BOLD5", ""));
                // Substring(8, 5) takes the five characters after the first eight of the key. For
                // example, "20240101" followed by "00042" gives "00042", so _checkno must be at
                // least 13 characters long.
                _arr.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(tableName, _checkno.Substring(8, 5))));  // 订单号
                _arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
            }

            // Only business type "A" prints the collect time. The time is read from ORDER_CATERING
            // and converted with str2datetime.
            if (BUSI_TYPE == "A")
            {
                builder.AddLine();
                string ADDSTR = string.Empty;
                // Start Collect Time
                var CollectDate = clsDBProcess.DBSelect("SELECT CollectDate FROM ORDER_CATERING WHERE SALEDATE + CHECK_NO='" + checkNoSql + "'");

                // The label message is chosen by isDelivery, and the same message codes apply in
                // both languages through PrintLineInTwoLanguages.
                if (isDelivery)
                {
                    ADDSTR = clsConfig.getprintmsg("5050");// Requested Pickup:
                }
                else
                {
                    ADDSTR = clsConfig.getprintmsg("6662");// Requested Delivery:
                }

                PrintLineInTwoLanguages(_arr, ADDSTR + ": " + clsUtil.str2datetime(CollectDate));
            }

            if (orderHCustomerCodeDt != null)
            {
                DataRow customer = orderHCustomerCodeDt.Rows[0];

                _arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                _arr.Add(DocumentPrinter.GetContent("FONT", "BOLD2", ""));

                // If the NAME is empty, the whole customer section is skipped, including the phone
                // number, although the BOLD2 font command above has already been added.
                if (customer["NAME"].ToString() != "")
                {
                    string custName = customer["NAME"].ToString().Trim();
                    string custPhone = customer["CONTACT_NUMBER"].ToString().Trim();

                    _arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

                    // The source type text goes in the right-hand column of the name and phone
                    // lines. Source types not listed below give an empty tag.
                    string placeTypeStr = "";
                    switch (PlaceType)
                    {
                        case SourceTypeEnum.FromCallCenterServer:
                            placeTypeStr = "(Call Center)";
                            break;
                        case SourceTypeEnum.FromPOPsCloud:
                            placeTypeStr = "(POPs Cloud)";
                            break;
                        case SourceTypeEnum.FromPOPsWPlusCounter:
                        case SourceTypeEnum.FromPOPsWPlusWaiter:
                            placeTypeStr = "(POPsW+ Order)";
                            break;
                        case SourceTypeEnum.FromMyPOPs:
                            placeTypeStr = "(MyPOPs Order)";
                            break;
                        default:
                            placeTypeStr = "";
                            break;
                    }

                    // The fourth argument is 1 only when there is a source tag, and null when the
                    // tag is empty.
                    builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6087") + " : " + custName, placeTypeStr, null, placeTypeStr != "" ? 1 : (int?)null);  // customer name
                    if (PrintTranslation.CanPrintInSecondLanguage)
                    {
                        PrintLineInSecondaryLanguage(_arr, clsConfig.getprintmsg("6087") + " : " + custName);  // // Customer Name
                    }

                    // The phone line and its translation are printed only when CONTACT_NUMBER is
                    // not blank after trimming.
                    if (!string.IsNullOrWhiteSpace(custPhone))
                    {
                        builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("7771") + " : " + custPhone, placeTypeStr, null, placeTypeStr != "" ? 1 : (int?)null);  //Contact Number
                        if (PrintTranslation.CanPrintInSecondLanguage)
                        {
                            PrintLineInSecondaryLanguage(_arr, clsConfig.getprintmsg("7771") + " : " + custPhone);  // Contact Number
                        }
                    }
                }
            }

            // The font resets to FONT1 and a separator closes the header, so whatever the caller
            // appends next starts in the default font.
            _arr.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
            _arr.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
        }
    }
}
