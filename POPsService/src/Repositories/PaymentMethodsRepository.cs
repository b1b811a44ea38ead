/*
 * Builds the enterprise payment-method list from the database and attaches card types, each with a
 * resized base64 logo, to the card method. It also maps between payment codes, the PayMethod enum
 * and PaymentMethodsEnum. DeterminePayMethodType turns a row's Code into a PayMethod.
 * ConvertEnterprisePayTypeToPOPs and InsertPayment then switch on that PayMethod. InsertPayment
 * routes each payment to the matching SalesRepository insert.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using System.Text;
using System.Data;
using ZENMETOR.Util;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using System.IO;
using DorteRel.Helper;
using Models;
using DorteRel.Repositories;
using Models.Enum;
using System.Drawing;
using System.Linq;
using OrderPayment = POPsService.WebAPI.EnterpriseApi.ApiModels.OrderPayment;

namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    public class PaymentMethodsRepository : BaseRepository
    {
        /// <summary>
        /// These are compared against EnterprisePaymentMethods.Code. The SP_* codes have no case in
        /// DeterminePayMethodType, so they map to PayMethod.Other.
        /// </summary>
        public const string CASH_CODE = "10000";
        public const string CARD_CODE = "10001";
        public const string SP_DEBITCARD_CODE = "10002";
        public const string SP_CREDITCARD_CODE = "10003";
        public const string SP_CASH_CODE = "10004";
        public const string COMPLEMENTARY_CODE = "10005";
        public const string GIFT_CARD_CODE = "10006";
        public const string HOUSE_ACCOUNT_CODE = "10007";
        public const string QLUB_PAY_CODE = "10008";

        /// <summary>
        /// Sends two SELECTs in one batch: the first fills the methods and the second the card
        /// types. Sort is a ROW_NUMBER computed after filtering, so when paymentCode is given the
        /// single matching row gets Sort 1.
        /// </summary>
        public Task<List<PaymentMethod>> GetPaymentMethods(string paymentCode = null, bool includeQlub = false)
        {
            var result = new List<PaymentMethod>();
            StringBuilder command = new StringBuilder();
            command.AppendLine($"SELECT ROW_NUMBER() OVER (ORDER BY Code) AS Sort, Code, Name, Name2, PAY_TYPE, PAY_TYPE, Purpose");
            command.AppendLine($"FROM EnterprisePaymentMethods");
            // With includeQlub set, rows whose PAY_TYPE is 'PY303' are returned even when HIDE is
            // not 0.
            if (includeQlub)
            {
                command.AppendLine($"WHERE (HIDE = 0 OR PAY_TYPE = 'PY303')");
            }
            else
            {
                command.AppendLine($"WHERE HIDE = 0");
            }
            // The OR terms are grouped when includeQlub is set, so this AND filters both visible
            // and hidden-but-PY303 rows by code.
            if (paymentCode != null)
            {
                // Single quotes in paymentCode are doubled before the code is embedded in the
                // literal.
                command.AppendLine($"AND Code = '{paymentCode.Replace("'", "''")}'");
            }
            // Card types come from visible BAS_D rows with header 'CP'. Their Code joins header
            // and detail, so CP/3 becomes "CP3", and Sort numbers them by BASD_CODE.
            command.AppendLine($"SELECT ROW_NUMBER() OVER (ORDER BY BASD_CODE) AS Sort, BASH_CODE + CAST(BASD_CODE AS VARCHAR) As Code, NAME, NAME2, FILED14 AS LogoPath");
            command.AppendLine($"FROM BAS_D");
            command.AppendLine($"WHERE BASH_CODE = 'CP'");
            command.AppendLine($"AND HIDE = 0");
            command.AppendLine($"ORDER BY BASD_CODE");

            DataSet dataSet = new DataSet();
            // DBSelect fills the DataSet with one table per result set, in batch order, which is
            // what makes Tables[0] and Tables[1] line up with the two queries.
            clsDBProcess.DBSelect(command.ToString(), dataSet, true, true, false);
            DataTable dtPayMethod = dataSet.Tables[0];
            DataTable dtCardTypes = dataSet.Tables[1];
            foreach (DataRow row in dtPayMethod.Rows)
            {

                // Only the row whose Code equals CARD_CODE gets a Types list; every other method
                // gets null. Card types are sorted by their own Sort value.
                PaymentMethod method = new PaymentMethod()
                {
                    Sort = int.Parse(row["Sort"].ToString()),
                    PaymentCode = row["Code"].ToString(),
                    Method = DeterminePayMethodType(row["Code"].ToString()),
                    Name = row["Name"].ToString(),
                    NameTranslations = new TextTranslation(row["Name"].ToString(), row["Name2"].ToString()),
                    PayType = row["PAY_TYPE"].ToString(),
                    Purpose = (PaymentMethodPurposeEnum)clsUtil.str2int32(row["Purpose"].ToString()),
                    Types = row["Code"].ToString() != PaymentMethodsRepository.CARD_CODE ? null : dtCardTypes.Rows.OfType<DataRow>().Select(t => new PaymentMethodTypes()
                    {
                        Sort = int.Parse(t["Sort"].ToString()),
                        Code = t["Code"].ToString(),
                        Name = t["Name"].ToString(),
                        NameTranslations = new TextTranslation(t["Name"].ToString(), t["NAME2"].ToString()),
                        Logo = FindLogo(t["LogoPath"]?.ToString()),
                    }).OrderBy(t => t.Sort).ToList(),

                };
                result.Add(method);
            }

            return Task.FromResult(result);
        }

        /// <summary>
        /// Tries the path as given, then tries it relative to the application base directory. It
        /// returns the image resized with 43 and encoded as base64. Returns null for a blank path,
        /// for a file missing in both places, or after logging any exception. Path.Combine returns
        /// a rooted path unchanged, so the second check only adds a location for relative paths.
        /// </summary>
        private string FindLogo(string path)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(path))
                {
                    return null;
                }
                if (File.Exists(path))
                {
                    using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        // Image.FromStream needs its stream open while the image is in use, so the
                        // resize and encoding happen inside the using block, before fs is
                        // disposed.
                        var resizedImg = DorteRel.Helper.Util.ResizeImage(Image.FromStream(fs), 43);
                        return Convert.ToBase64String(Util.ImageToByte(resizedImg));
                    }
                }
                path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
                if (File.Exists(path))
                {
                    using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        var resizedImg = DorteRel.Helper.Util.ResizeImage(Image.FromStream(fs), 43);
                        return Convert.ToBase64String(Util.ImageToByte(resizedImg));
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                // Logging and returning null here means one unreadable logo leaves that card type
                // without a logo instead of failing GetPaymentMethods.
                clsUtil.writeerrlog(ex.ToString(), true);
                return null;
            }
        }


        #region Static
        /// <summary>
        /// Maps a stored payment code to PayMethod. The SP_* codes, unknown codes and null all fall
        /// to the default and return Other.
        /// </summary>
        public static PayMethod DeterminePayMethodType(string paymentCode)
        {
            switch (paymentCode)
            {
                case CASH_CODE:
                    return PayMethod.Cash;
                case CARD_CODE:
                    return PayMethod.Card;
                case COMPLEMENTARY_CODE:
                    return PayMethod.ComplimentaryPayment;
                case HOUSE_ACCOUNT_CODE:
                    return PayMethod.HouseAccount;
                case GIFT_CARD_CODE:
                    return PayMethod.Credit;
                case QLUB_PAY_CODE:
                    return PayMethod.Qlub;
                default:
                    return PayMethod.Other;
            }
        }

        /// <summary>
        /// Translates the PayMethod already set on the payment; any value without a case here
        /// becomes PaymentMethodsEnum.OTHER.
        /// </summary>
        public static PaymentMethodsEnum ConvertEnterprisePayTypeToPOPs(OrderPayment payment)
        {
            switch (payment.Method)
            {
                case PayMethod.Cash:
                    return PaymentMethodsEnum.CASH;
                case PayMethod.Card:
                    return PaymentMethodsEnum.CREDIT_CARD;
                case PayMethod.ComplimentaryPayment:
                    return PaymentMethodsEnum.ComplimentaryPayment;
                case PayMethod.HouseAccount:
                    return PaymentMethodsEnum.INHOUSE;
                case PayMethod.Credit:
                    return PaymentMethodsEnum.GIFTCARD;
                case PayMethod.Qlub:
                    return PaymentMethodsEnum.Qlub;
                default:
                    return PaymentMethodsEnum.OTHER;
            }
        }

        /// <summary>
        /// Routes the payment by paymentMethod.Method to the matching SalesRepository insert. Other
        /// throws NotSupportedException, so codes that DeterminePayMethodType maps to Other, such
        /// as the SP_* codes, cannot be inserted here. isSale is forwarded only to the
        /// complimentary, house-account and gift inserts.
        /// </summary>
        public static void InsertPayment(
            string posId,
            string cashbox,
            string cusomerCode,
            string employeeCode,
            PaymentMethod paymentMethod,
            PAYINFO payInfo,
            SCHKINFO sCHKINFO,
            bool isSale = false)
        {
            if (paymentMethod.Method == PayMethod.Cash)
            {
                DorteRel.Repositories.SalesRepository.InsertCashPayment(payInfo, "3", sCHKINFO, false, posId, cashbox, employeeCode);
            }
            else if (paymentMethod.Method == PayMethod.Card)
            {
                DorteRel.Repositories.SalesRepository.InsertTerminalCardPayment(payInfo, sCHKINFO, posId, cashbox, employeeCode);
            }
            else if (paymentMethod.Method == PayMethod.ComplimentaryPayment)
            {
                DorteRel.Repositories.SalesRepository.InsertComplimentaryPayment(payInfo, "3", sCHKINFO, posId, cashbox, employeeCode, isSale);
            }
            else if (paymentMethod.Method == PayMethod.HouseAccount)
            {
                DorteRel.Repositories.SalesRepository.InsertHouseAccountPayment(payInfo, sCHKINFO, posId, cashbox, employeeCode, isSale);
            }
            else if (paymentMethod.Method == PayMethod.Credit)
            {
                // The customer's gift card number is looked up from cusomerCode and passed to the
                // gift insert.
                string giftCardCode = CustomerRepository.GetCustomerGiftCardNo(cusomerCode);
                DorteRel.Repositories.SalesRepository.InsertGiftPayment(payInfo, "3", sCHKINFO, giftCardCode, posId, cashbox, employeeCode, isSale);
            }
            else if (paymentMethod.Method == PayMethod.Qlub)
            {
                DorteRel.Repositories.SalesRepository.InsertQlubPayment(payInfo, "3", sCHKINFO, false, posId, cashbox, employeeCode);
            }
            else
            {
                throw new NotSupportedException("Payment Method is not supported");
            }
        }
        #endregion
    }
}
