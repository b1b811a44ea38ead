/*
 * Exposes service provider data to the public API as static methods: listing all providers,
 * computing a payment and balance summary for one provider over a date range, creating and
 * updating providers, and deleting or re-enabling one. Reads go straight to the database through
 * clsDBProcess.DBSelect with inline SQL. Writes are passed to ServiceProviderRepository after
 * uniqueness and existence checks made here. Name checks only look at rows with HIDE=0, so a
 * hidden provider's name can be reused. Failures surface as plain Exception objects, and some
 * methods wrap the underlying message in them.
 */
using ZENMETOR.Util;
using Models.Enum;
using Models.CSharp;
using Models.IntegratorsDTOs;
using Newtonsoft.Json;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DorteRel.PublicApi
{
    public class ServiceProviderController : BaseRepository
    {
        /// <summary>
        /// Returns every SERVICE_PROVIDER row, hidden ones included, because the query has no
        /// filter; an empty table yields an empty list.
        /// </summary>
        public static List<ServiceProviderDTO> GetServiceProviders()
        {
            try
            {
                DataTable providers = new DataTable();
                clsDBProcess.DBSelect("SELECT * FROM SERVICE_PROVIDER", providers, true, true);
                var list = new List<ServiceProviderDTO>();
                foreach (DataRow row in providers.Rows)
                {
                    // Several properties read differently named columns: Percent from Percentage,
                    // Refunder from RefundProcessor, and SPCode from SPROVIDER_CODE. AmountType,
                    // chargeCollector and Refunder are integers cast straight to enums, so an
                    // unknown number becomes an undefined enum value instead of an error.
                    var sp = new ServiceProviderDTO()
                    {
                        AccountCode = row["AccountCode"]?.ToString(),
                        AmountType = (AmountTypeEnum)clsUtil.str2int32(row["AmountType"]),
                        CashPercent = clsUtil.str2float(row["CashPercent"], false),
                        Catering = clsUtil.str2int32(row["CATERING"]),
                        chargeCollector = (ChargeCollector)clsUtil.str2int32(row["ChargeCollector"]),
                        CreditPercent = clsUtil.str2float(row["CreditPercent"], false),
                        DebitPercent = clsUtil.str2float(row["DebitPercent"], false),
                        DelCharge = clsUtil.str2float(row["DelCharge"], false),
                        DeliverectLinkID = row["Deliverect_LinkID"].ToString(),
                        Delivery = clsUtil.str2int32(row["DELIVERY"]),
                        DineIn = clsUtil.str2int32(row["DINEIN"]),
                        DriveThru = clsUtil.str2int32(row["DRIVETHRU"]),
                        EatIn = clsUtil.str2int32(row["EATIN"]),
                        Hide = row["HIDE"].ToString().ToBool(),
                        Name = row["NAME"]?.ToString(),
                        Percent = clsUtil.str2float(row["Percentage"], false),
                        Refunder = (ChargeCollector)clsUtil.str2int32(row["RefundProcessor"]),
                        SPCode = row["SPROVIDER_CODE"]?.ToString(),
                        TakeOut = clsUtil.str2int32(row["TAKEOUT"]),
                        TaxType = clsUtil.str2int32(row["TAXType"])
                    };

                    list.Add(sp);
                }

                return list;
            }
            catch (Exception exc)
            {
                // Only the message text of the underlying failure is carried into the new
                // exception.
                throw new Exception($"Cannot get data, {exc.Message}");
            }
        }

        /// <summary>
        /// Builds the settlement summary for one provider between rangeFrom and rangeTo. Payment
        /// totals come from the first row of ServiceProviderRepository.ServiceProviderPayBal, and
        /// charge totals from a grouped query over SALE_SERVICE_PROVIDER joined to SALE_H. An
        /// unknown provider code throws, while a missing summary row or an empty charge result
        /// returns an empty ServiceProviderDataDTO.
        /// </summary>
        public static ServiceProviderDataDTO GetServiceProviderTenderData(string rangeFrom,
            string rangeTo, string sProviderCode)
        {
            if (DorteRel.Repositories.ServiceProviderRepository.GetServiceProviderRecord(sProviderCode) == null)
            {
                throw new Exception("No service provider found");
            }

            var result = DorteRel.Repositories.ServiceProviderRepository.ServiceProviderPayBal(rangeFrom, rangeTo, sProviderCode)
               .Rows.OfType<DataRow>().FirstOrDefault();

            if (result == null)
            {
                return new ServiceProviderDataDTO();
            }

            // HDATE is compared as a yyyyMMdd string, so both bounds are reformatted to that
            // pattern; BETWEEN includes both end days.
            string fromDate = clsUtil.str2datetime(rangeFrom).ToString("yyyyMMdd");
            string toDate = clsUtil.str2datetime(rangeTo).ToString("yyyyMMdd");

            var qry = new StringBuilder();
            qry.AppendLine("SELECT SUM(SPS.OrderCharge) OrdersCharge, SUM(SPS.DeliveryCharge) DeliveryCharge, SUM(SPS.CashCharge) CashCharge");
            qry.AppendLine(", SUM(SPS.CreditCharge) CreditCharge, SUM(SPS.DebitCharge) DebitCharge, SUM(SPS.TotalCharge) TotalCharge");
            qry.AppendLine(", H.PAID, H.PAYCARD, SPS.ChargeCollector");
            qry.AppendLine("FROM SALE_SERVICE_PROVIDER SPS");
            qry.AppendLine("INNER JOIN SALE_H H ON H.HDATE=SPS.HDATE AND H.HNO=SPS.HNO");
            qry.AppendLine($"WHERE SPS.HDATE BETWEEN '{fromDate}' AND '{toDate}' AND SPS.SPROVIDER_CODE='{sProviderCode.ToSqlString()}'");
            // One row comes back for each combination of PAID, PAYCARD and ChargeCollector, so
            // every charge figure below sums across rows instead of reading a single one.
            qry.AppendLine("GROUP BY H.PAID, H.PAYCARD, SPS.ChargeCollector");
            DataTable charge = new DataTable();
            clsDBProcess.DBSelect(qry.ToString(), charge, true, true);
            if (charge == null || charge.Rows.Count == 0)
            {
                return new ServiceProviderDataDTO();
            }

            // Values from the summary row are rounded to Helper.Util.Round decimals, with
            // midpoints rounded away from zero; the sums taken from the charge rows are not
            // rounded, and only the final balance is rounded again.
            var ordersCount = clsUtil.str2int32(result["OrdersCount"]?.ToString());
            var totalAmount = Math.Round(clsUtil.str2float(result["TotalAmount"]?.ToString(), false),
                Helper.Util.Round, MidpointRounding.AwayFromZero);
            var localPayment = Math.Round(clsUtil.str2float(result["LocalPayment"]?.ToString(), false),
                Helper.Util.Round, MidpointRounding.AwayFromZero);
            var creditPayment = Math.Round(clsUtil.str2float(result["CreditPayment"]?.ToString(), false),
                Helper.Util.Round, MidpointRounding.AwayFromZero);
            var debitPayment = Math.Round(clsUtil.str2float(result["DebitPayment"]?.ToString(), false),
                Helper.Util.Round, MidpointRounding.AwayFromZero);
            var spCashPayment = Math.Round(clsUtil.str2float(result["SPCashPayment"]?.ToString(), false),
                Helper.Util.Round, MidpointRounding.AwayFromZero);
            var delCharge = charge.Rows.OfType<DataRow>()
                .Select(m => clsUtil.str2float(m["DeliveryCharge"], false)).DefaultIfEmpty(0).Sum();
            var settlement = Math.Round(clsUtil.str2float(result["Settlement"]?.ToString(), false),
                Helper.Util.Round, MidpointRounding.AwayFromZero);
            var providerCharge = charge.Rows.OfType<DataRow>()
                .Select(m => clsUtil.str2float(m["OrdersCharge"], false)).DefaultIfEmpty(0).Sum();
            // Unlike spCashPayCharge below, which sums CashCharge over all rows, this sum counts
            // only rows whose PAID value is 1.
            double localPayCharge = charge.Rows.OfType<DataRow>()
                .Where(m => clsUtil.str2int32(m["PAID"]) == 1)
                .Select(m => clsUtil.str2float(m["CashCharge"], false)).DefaultIfEmpty(0).Sum();
            var creditPayCharge = charge.Rows.OfType<DataRow>()
                .Select(m => clsUtil.str2float(m["CreditCharge"], false)).DefaultIfEmpty(0).Sum();
            var debitPayCharge = charge.Rows.OfType<DataRow>()
                .Select(m => clsUtil.str2float(m["DebitCharge"], false)).DefaultIfEmpty(0).Sum();
            var spCashPayCharge = charge.Rows.OfType<DataRow>()
                .Select(m => clsUtil.str2float(m["CashCharge"], false)).DefaultIfEmpty(0).Sum();
            var totalCharge = charge.Rows.OfType<DataRow>()
                .Select(m => clsUtil.str2float(m["TotalCharge"], false)).DefaultIfEmpty(0).Sum();
            // TotalCharge is split by PAID, with 0 going to unpaid and 1 to paid; a row with any
            // other PAID value is counted in totalCharge but in neither part.
            double unpaidOrdersCharge = charge.Rows.OfType<DataRow>()
                .Where(m => clsUtil.str2int32(m["PAID"]) == 0)
                .Select(m => clsUtil.str2float(m["TotalCharge"], false)).DefaultIfEmpty(0).Sum();
            double paidOrdersCharge = charge.Rows.OfType<DataRow>()
                .Where(m => clsUtil.str2int32(m["PAID"]) == 1)
                .Select(m => clsUtil.str2float(m["TotalCharge"], false)).DefaultIfEmpty(0).Sum();
            var totalOrdersPaidByServiceProvider = creditPayment + debitPayment + spCashPayment;
            var totalOrdersPaidByRestaurant = localPayment;
            var amountToPaidToProvider = unpaidOrdersCharge;
            // Delivery charges are added only for groups whose ChargeCollector is 0.
            amountToPaidToProvider += charge.Rows.OfType<DataRow>().Where(m => clsUtil.str2int32(m["ChargeCollector"]) == 0)
                .Select(m => clsUtil.str2float(m["DeliveryCharge"], false)).DefaultIfEmpty(0).Sum();
            var amountToBeReceivedFromProvider = totalOrdersPaidByServiceProvider - paidOrdersCharge;
            // Worked example: credit 100, debit 50 and SP cash 30 give 180 paid by the provider,
            // and with paidOrdersCharge 20 the amount to receive is 160. With unpaidOrdersCharge
            // 15 plus 5 of delivery charge under ChargeCollector 0, the amount to pay is 20. A
            // settlement of 10 then gives balance 20 - 160 - 10 = -150.
            double balance = Math.Round(amountToPaidToProvider - amountToBeReceivedFromProvider - settlement,
                Helper.Util.Round, MidpointRounding.AwayFromZero);
            // The DTO property is spelled Sattlement and is filled from settlement.
            return new ServiceProviderDataDTO()
            {
                OrdersCount = ordersCount,
                TotalAmount = totalAmount,
                LocalPay = localPayment,
                CreditPay = creditPayment,
                DebitPay = debitPayment,
                SPCashPay = spCashPayment,
                DelCharge = delCharge,
                Sattlement = settlement,
                ProviderCharge = providerCharge,
                LocalPayCharge = localPayCharge,
                CreditPayCharge = creditPayCharge,
                DebitPayCharge = debitPayCharge,
                SPCashPayCharge = spCashPayCharge,
                TotalCharge = totalCharge,
                Balance = balance,
                TotalOrdersPaidByServiceProvider = totalOrdersPaidByServiceProvider,
                TotalOrdersPaidByRestaurant = totalOrdersPaidByRestaurant,
                UnpaidOrdersCharge = unpaidOrdersCharge,
                PaidOrdersCharge = paidOrdersCharge,
                AmountToPaidToProvider = amountToPaidToProvider,
                AmountToBeReceivedFromProvider = amountToBeReceivedFromProvider
            };
        }

        /// <summary>
        /// Creates a provider and returns a new DTO that carries the generated code. The name must
        /// be unique among visible providers (HIDE=0). AccountCode is read back from
        /// SERVICE_PROVIDER after saving and replaces whatever the caller sent.
        /// </summary>
        public static ServiceProviderDTO Insert(ServiceProviderDTO sp)
        {
            if (clsUtil.str2int32(clsDBProcess.DBSelect($"SELECT COUNT(*) FROM SERVICE_PROVIDER " +
                $"WHERE HIDE=0 AND NAME='{sp.Name.ToSqlString()}'", true)) > 0)
            {
                throw new Exception($"Service provider name {sp.Name} is exists");
            }

            var code = ServiceProviderRepository.Insert((Models.OPERTATING.Settings.ServiceProvider)sp);
            // Update is keyed by the code that Insert returned, so it has to run after the insert.
            ServiceProviderRepository.Update(code, (Models.OPERTATING.Settings.ServiceProvider)sp);
            sp.AccountCode = clsDBProcess.DBSelect($"SELECT TOP 1 AccountCode FROM SERVICE_PROVIDER WHERE SPROVIDER_CODE = '{code.ToSqlString()}'", true);
            return new ServiceProviderDTO
            {
                SPCode = code,
                AccountCode = sp.AccountCode,
                AmountType = sp.AmountType,
                CashPercent = sp.CashPercent,
                Catering = sp.Catering,
                chargeCollector = sp.chargeCollector,
                CreditPercent = sp.CreditPercent,
                DebitPercent = sp.DebitPercent,
                DelCharge = sp.DelCharge,
                DeliverectLinkID = sp.DeliverectLinkID,
                Delivery = sp.Delivery,
                DineIn = sp.DineIn,
                DriveThru = sp.DriveThru,
                EatIn = sp.EatIn,
                Hide = sp.Hide,
                Name = sp.Name,
                Percent = sp.Percent,
                Refunder = sp.Refunder,
                TakeOut = sp.TakeOut,
                TaxType = sp.TaxType
            };
        }

        /// <summary>
        /// Checks run in this order: the name must not belong to another visible provider, the
        /// AccountCode must not belong to another visible provider, and the code must exist in
        /// SERVICE_PROVIDER, hidden or not. The first check that fails throws, and nothing is
        /// written.
        /// </summary>
        public static ServiceProviderBaseDTO Update(string code, ServiceProviderDTO sp)
        {
            if (clsUtil.str2int32(clsDBProcess.DBSelect($"SELECT COUNT(*) FROM SERVICE_PROVIDER " +
                $"WHERE HIDE=0 AND SPROVIDER_CODE != '{code.ToSqlString()}' AND NAME='{sp.Name.ToSqlString()}'", true)) > 0)
            {
                throw new Exception($"Service provider name is exists");
            }

            if (clsUtil.str2int32(clsDBProcess.DBSelect($"SELECT COUNT(*) FROM SERVICE_PROVIDER " +
              $"WHERE HIDE=0 AND SPROVIDER_CODE != '{code.ToSqlString()}' AND AccountCode='{sp.AccountCode.ToSqlString()}'", true)) > 0)
            {
                throw new Exception($"Account code is used for another service provider");
            }

            if (clsUtil.str2int32(clsDBProcess.DBSelect($"SELECT COUNT(*) FROM SERVICE_PROVIDER " +
               $"WHERE SPROVIDER_CODE='{code.ToSqlString()}'", true)) <= 0)
            {
                throw new Exception($"Service provider code {code} is not exists");
            }

            // The caller's AccountCode is replaced by the stored one before saving, so it only
            // takes part in the uniqueness check above and is not what gets passed to the
            // repository.
            sp.AccountCode = clsDBProcess.DBSelect($"SELECT TOP 1 AccountCode FROM SERVICE_PROVIDER WHERE SPROVIDER_CODE = '{code.ToSqlString()}'", true);
            ServiceProviderRepository.Update(code, (Models.OPERTATING.Settings.ServiceProvider)sp);
            return new ServiceProviderDTO
            {
                SPCode = code,
                AccountCode = sp.AccountCode,
                AmountType = sp.AmountType,
                CashPercent = sp.CashPercent,
                Catering = sp.Catering,
                chargeCollector = sp.chargeCollector,
                CreditPercent = sp.CreditPercent,
                DebitPercent = sp.DebitPercent,
                DelCharge = sp.DelCharge,
                DeliverectLinkID = sp.DeliverectLinkID,
                Delivery = sp.Delivery,
                DineIn = sp.DineIn,
                DriveThru = sp.DriveThru,
                EatIn = sp.EatIn,
                Hide = sp.Hide,
                Name = sp.Name,
                Percent = sp.Percent,
                Refunder = sp.Refunder,
                TakeOut = sp.TakeOut,
                TaxType = sp.TaxType
            };
        }
        /// <summary>
        /// AccountCode with the prefix BAS_H Code
        /// </summary>
        public static object DeleteOrEnable(string code, bool isDelete)
        {
            try
            {
                var qry = new StringBuilder();
                // The provider counts as existing only when its AccountCode equals the text formed
                // by a BAS_D row's BASH_CODE followed by its BASD_CODE cast to NVARCHAR.
                qry.AppendLine($"SELECT COUNT(*) FROM BAS_D WHERE BASH_CODE+CAST(BASD_CODE AS NVARCHAR) " +
                    $"IN (SELECT AccountCode FROM SERVICE_PROVIDER " +
                    $"WHERE SPROVIDER_CODE = '{code.ToSqlString()}')");

                if (clsUtil.str2int32(clsDBProcess.DBSelect(qry.ToString(), true)) <= 0)
                {
                    throw new Exception($"Service Provider code {code} is not exists");
                }

                // The repository's boolean becomes an object with a single result property.
                // Newtonsoft.Json serializes the anonymous object and deserializes it without a
                // target type, so the caller receives a JSON token object rather than the
                // anonymous type.
                return ServiceProviderRepository.DeleteOrEnable(code, isDelete) ?
                    JsonConvert.DeserializeObject(JsonConvert.SerializeObject(new { result = true })) :
                    JsonConvert.DeserializeObject(JsonConvert.SerializeObject(new { result = false }));
            }
            catch (Exception exc)
            {
                // isDelete only chooses the message prefix; the not-found exception thrown inside
                // the try is wrapped here as well.
                if (isDelete)
                {
                    throw new Exception($"Cannot delete data, {exc.Message}");
                }
                throw new Exception($"Cannot enable data, {exc.Message}");
            }
        }
    }
}
