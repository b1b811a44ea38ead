/*
 * Static helpers that serve remote commands from client devices by reading and writing the
 * point-of-sale SQL Server database. They cover license checks, menu, category and price edits,
 * discounts, table and order locks, reports and dashboards, menu, customer and employee sync data,
 * printer settings, order splitting, bill voids, and forwarding HTTP requests to a local web
 * service. Most methods build a T-SQL batch in a StringBuilder, put caller values into it (many
 * string arguments pass through EscapeSql first), and run it through clsDBProcess. Callers depend
 * on the order or names of the returned tables. GetDashboard merges several of the report queries
 * into one DataSet and pads their period series so every series has the same keys. VoidCancelAll
 * checks a bill and passes it to Process, which uses CanVoid, RunSaleProc and VoidGiftCard to
 * build and run one recall script and then prints the refund receipt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.C1Zip;
using ZENMETOR.Util;
using Models;
using Models.Data_Object;
using Models.Enum;
using Newtonsoft.Json;
using DorteRel.Common;
using DorteRel.Repositories;
using RegistrationHelpers;
using static DorteRel.Initializer;
using POPs_Enterprise_Forwarder.Models;



namespace DorteRel.Helper
{
    /// <summary>
    /// Has no fields, so each call reads or writes the database and configuration again and no call
    /// depends on an earlier one.
    /// </summary>
    public class CommandReceiverUtil
    {
        /// <summary>
        /// Looks up the license row for a device number and POS type and returns Active, NonActive
        /// or Expired. Any row found produces a POSLicenseInfo in licenseInfo, even when the status
        /// is NonActive or Expired. A missing row gives NonActive with a null licenseInfo. Parsing
        /// errors on the row clear licenseInfo and are rethrown to the caller.
        /// </summary>
        public static Models.Enum.ClientActiveEnum IsPOSDeviceNumberActive(string deviceNumber,
            Models.Enum.PosTypeEnum posType, bool onlineVaildate, out Models.POSLicenseInfo licenseInfo)
        {
            var dt = new DataTable();
            var query = new StringBuilder();
            // RemDays is the number of day boundaries from now to VALID_DUE. A due date of
            // yesterday gives -1, today gives 0 and tomorrow gives 1. Only negative values count
            // as expired, so a license still works on its due day.
            query.AppendLine("SELECT TOP 1 *, DATEDIFF(Day,GETDATE(), VALID_DUE) AS RemDays FROM POS_LICENSE PL");
            query.AppendLine("INNER JOIN POS P ON P.POS_ID = PL.POS_ID");
            // The device number has its quotes doubled before it goes into the literal. The POS
            // type goes in as the enum's integer value, so POSTYPE is compared with a number
            // written inside quotes.
            query.AppendLine(string.Format("WHERE PL.DEVICE_NUMBER = '{0}' AND P.POSTYPE = '{1}' ",
                EscapeSql(deviceNumber), (int)posType));

            clsDBProcess.DBSelect(query.ToString(), dt, true, true);

            // When no row matches, control skips the whole block and reaches the final NonActive
            // return with licenseInfo set to null.
            if (dt.Rows.Count > 0)
            {
                try
                {
                    string posId = dt.Rows[0]["POS_ID"].ToString();
                    string productKey = dt.Rows[0]["PRODUCT_KEY"].ToString();
                    string regPosCertifyNO = dt.Rows[0]["CERTIFY_NUMBER"].ToString();
                    string password = dt.Rows[0]["SETTINGS_PASSCODE"].ToString();
                    // The license target is derived from the stored POSTYPE column, not from the
                    // posType argument. The two match here only because the WHERE clause filters
                    // on the argument.
                    var LicenseFor = NorsaBex.Helper.ActiviationHelper.ConvertPOSTypeToLicenseFor((Models.Enum.PosTypeEnum?)clsUtil.str2int32(dt.Rows[0]["POSTYPE"].ToString()), false);
                    var LicenseType = (POPsAuthService.Models.POPsGenerateKeyData.LicenseTypeEnum)clsUtil.str2int32(dt.Rows[0]["LicenseType"].ToString());
                    DateTime licenseDate = DateTime.Parse(dt.Rows[0]["VALID_DUE"].ToString());
                    // An empty ActivationDate falls back to REG_DATE. If both are empty or
                    // unparseable, DateTime.Parse throws, and the catch below clears licenseInfo
                    // and rethrows.
                    DateTime activationDate = DateTime.Parse(
                        dt.Rows[0]["ActivationDate"].ToString() == ""
                        ? dt.Rows[0]["REG_DATE"].ToString()
                        : dt.Rows[0]["ActivationDate"].ToString());
                    // -1 is the fallback value handed to Util.TryProxy if reading RemDays fails.
                    // That fallback is below zero, so it leads to the Expired result further down.
                    int remainingDays = Util.TryProxy(() => clsUtil.str2int32(dt.Rows[0]["RemDays"].ToString()), -1);

                    // The info object is built before any status decision, so callers receive
                    // license details even for non-active or expired devices.
                    licenseInfo = new Models.POSLicenseInfo(posId, productKey, deviceNumber, regPosCertifyNO,
                        licenseDate,
                        password, (int)LicenseType, activationDate, (int)LicenseFor, remainingDays);

                    // A blank product key is checked before expiry. An expired row with no key
                    // reports NonActive, not Expired.
                    if (string.IsNullOrWhiteSpace(productKey))
                        return Models.Enum.ClientActiveEnum.NonActive;
                    // With RemDays -1 (due date yesterday) the method stops here with Expired.
                    // With 0 it goes on to the certification check.
                    if (remainingDays < 0)
                        return Models.Enum.ClientActiveEnum.Expired;

                    onlineVaildate = false;
                    if (onlineVaildate)
                    {
                        var posData = NorsaBex.Helper.REST_Helper.GetInfoByKey(productKey);
                        if (string.Compare(deviceNumber, posData.deviceNumber, true) == 0) return Models.Enum.ClientActiveEnum.Active;
                    }
                    else
                    {
                        // The device counts as Active only when a certify number is stored and
                        // CertifyKeyHelper accepts it with the upper-cased device number, the
                        // upper-cased product key and the license target. Otherwise it falls
                        // through to NonActive.
                        if (string.IsNullOrWhiteSpace(regPosCertifyNO) == false &&
                            CertifyKeyHelper.IsCertifyKeyValid(regPosCertifyNO, string.Empty, string.Empty, deviceNumber.ToUpper(), productKey.ToUpper(), LicenseFor))
                            return Models.Enum.ClientActiveEnum.Active;
                    }


                    return Models.Enum.ClientActiveEnum.NonActive;
                }
                catch
                {
                    // Clears the out value so a caller that catches the rethrown exception does
                    // not keep a half-built license object.
                    licenseInfo = null;

                    throw;
                }
            }
            licenseInfo = null;
            return Models.Enum.ClientActiveEnum.NonActive;
        }

        /// <summary>
        /// Prepares an incoming order before it is placed. For orders from the client app it maps
        /// each item's tax to a configured tax record, totals the tax and stores reward points as
        /// JSON. For client-app and online orders that carry a coupon, it also applies the coupon
        /// discount and recalculates the order total.
        /// </summary>
        public static void HandleSourceTypeBeforePlacing(Models.Order order, Models.Enum.SourceTypeEnum sourceType)
        {
            if (sourceType == SourceTypeEnum.FromPOPsClientApp)
            {
                // The tax configuration is loaded once and searched for every item, not fetched
                // per item.
                var taxInfo = Util.GetTaxInfo(true);
                foreach (var item in order.OrderItems)
                {
                    // For client-app orders, Tax2 holds the tax rate. Items with a zero rate skip
                    // the tax lookup but still get their Saleman field cleared at the end of the
                    // loop.
                    if (item.Tax2 != 0)
                    {
                        double rate = item.Tax2;
                        double tax3 = item.Tax3;
                        // The Saleman field carries the tax-included flag from the client app. A
                        // null value is read as "0", meaning not included.
                        bool taxIncluded = clsUtil.str2Bool(item.Saleman ?? "0");
                        // The override price is copied into OriginalPrice only for items that
                        // carry a tax rate.
                        item.OriginalPrice = item.OverridePrice;
                        // A tax matches only when it is standard, active, and has the same rate
                        // and included flag. With no match, the item keeps whatever TaxId, TaxType
                        // and TaxValues it already had.
                        var tax = taxInfo.TaxItems.Find(x => x.Rate == rate && x.IsIncluded == taxIncluded && x.Flag == TaxFlag.Standard && x.Active);
                        if (tax != null)
                        {
                            item.TaxId = tax.Id;
                            item.TaxType = TaxRecordEnum.TaxItem;
                            item.TaxValues = new List<Models.TaxValues>();
                            // The new TaxValues list holds exactly one entry built from the
                            // matched tax, with Tax3 and Tax1 from the item passed through as the
                            // extra amounts.
                            item.TaxValues.Add(new Models.TaxValues(tax.Id.Value, tax.Name, tax.SecondName, tax.Code, taxIncluded, tax.Rate, tax3, item.Tax1, TaxValuesFor.Item, TaxFlag.Standard));
                        }
                    }
                    // Clears the borrowed field so the inclusion flag is not stored as a salesman
                    // value after it has been read.
                    item.Saleman = null;
                }

                // Order tax is the rounded sum of every item's Tax1, including items skipped
                // above. For example, items with Tax1 values of 1.25 and 0.75 give OverrideSumTax
                // = 2.
                order.OverrideSumTax = clsUtil.clsRound(order.OrderItems.Sum(x => x.Tax1));
                order.ServiceProvider = "9998";
                order.TableInfo.sourceType = sourceType;

                // Points are stored only when the order has them. SourceInfo is created on demand
                // so the JSON can be attached.
                if (order.OrderPoints != null)
                {
                    if (order.SourceInfo == null)
                        order.SourceInfo = new Models.SourceInfo();

                    order.SourceInfo.SourceData = JsonConvert.SerializeObject(new Models.Data_Object.CyneRixClientAppSourceData { Points = order.OrderPoints });
                }
            }

            // Coupons are handled for client-app and online orders whatever path ran above. Other
            // source types leave the coupon unapplied here.
            if (order.TableInfo.coupon != null)
            {
                if (sourceType == SourceTypeEnum.FromPOPsClientApp || sourceType == SourceTypeEnum.Online)
                {
                    if (order.TableInfo.coupon.couponType == CouponTypeEnum.DiscountOnTotalBill)
                    {
                        // A whole-bill percentage coupon is applied and the total recalculated.
                        // The return then skips the fixed-amount check below.
                        OrderHelper.ApplyDiscountOnCurrentBill(DiscountTypeEnum.Percentage, order.TableInfo.coupon.Percentage, order.TableInfo.coupon.CouponNo, order.TableInfo, false);
                        OrderHelper.CalcTotal(order);
                        return;
                    }

                    if (order.TableInfo.coupon.couponType == CouponTypeEnum.FixedAmount)
                    {
                        // A fixed-amount coupon reads its amount from the coupon's Percentage
                        // field and applies it as an Amount discount before recalculating.
                        OrderHelper.ApplyDiscountOnCurrentBill(DiscountTypeEnum.Amount, order.TableInfo.coupon.Percentage, order.TableInfo.coupon.CouponNo, order.TableInfo, false);
                        OrderHelper.CalcTotal(order);
                    }
                }
            }
        }

        /// <summary>
        /// Runs after an order has been placed. Every source type except POSOrder and Online gets a
        /// point-payment insert keyed by the new order's table code, sale date and check number.
        /// </summary>
        public static void HandleSourceTypeAfterPlacing(Models.Order order, Models.OrderID orderID, Models.Enum.SourceTypeEnum sourceType, string posId)
        {
            switch (sourceType)
            {
                case SourceTypeEnum.POSOrder:
                case SourceTypeEnum.Online:
                    break;
                default:
                    SalesRepository.TryInsertPointPayment(new Models.SCHKINFO
                    {
                        tab_code = orderID.TabCode,
                        saledate = orderID.SaleDate,
                        check_num = orderID.CheckNo
                    }, null, null, null);
                    break;
            }
        }

        /// <summary>
        /// جلب إعدادات تغيير الاسعار
        /// </summary>
        public static DataSet GetChangePriceCommand()
        {
            // Returns three unnamed tables in this order: menu groups as categories, menu items
            // with their prices, and item sizes with per-service prices. Callers must read them by
            // index.
            DataSet dt = new DataSet();
            StringBuilder query = new StringBuilder();
            query.AppendLine("select GROUP_CODE AS [CATEGORY_CODE], NAME1 AS [CATEGORY_NAME] from MENU_GROUP");

            query.AppendLine("select I.ITEM_CODE, M.GROUP_CODE AS [CATEGORY_CODE], I.NAME1, I.PRICE, I.COST, I.USECHK, I.DINEINPRICE, I.QSERVEPRICE, I.DELIVERYPRICE FROM MENU_ITEM M JOIN ITEM I ON I.ITEM_CODE = M.ITEM_CODE");

            query.AppendLine("SELECT ITS.ItemCode, ITS.SizeCode, B.NAME, ITS.Price, ITS.DineIn, ITS.QServe, ITS.Delivery, ITS.DriveThru");
            query.AppendLine("FROM ITEM_SIZE ITS");
            // A size code is the BAS_D header code followed by the detail code as text. For
            // example, header 'AB' with detail 7 gives 'AB7', which must equal ITS.SizeCode for
            // the row to join.
            query.AppendLine("INNER JOIN BAS_D B ON ITS.SizeCode = B.BASH_CODE + CONVERT(VARCHAR,B.BASD_CODE)");
            query.AppendLine("ORDER BY ITS.ItemCode, ITS.SizeCode");
            clsDBProcess.DBSelect(query.ToString(), dt, false, true, false);
            return dt;
        }

        /// <summary>
        /// حفظ تغيير الاسعار
        /// </summary>
        public static bool SetChangePriceCommand(string parameter, string itemCode)
        {

            // Updates one item's columns from a raw SET list. The list must pass IsSafeSetClause.
            // A rejected list or any exception returns false, and true means DBExec returned
            // without throwing.
            try
            {
                if (!IsSafeSetClause(parameter))
                    return false;
                // The validated text becomes the SET clause as it is, and only the item code has
                // its quotes doubled. For example, "PRICE=12.5, COST=4" updates those two columns
                // for that code.
                clsDBProcess.DBExec("update ITEM set " + parameter + " where ITEM_CODE='" + EscapeSql(itemCode) + "'", true, false);
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// حفظ قائمة الطعام
        /// </summary>
        public static bool SetOrderScreenMenu(string state, string menuName, string menuPrice, string Printer, string Tax, string Discount,
            string ItemCode, string CategoryCode, string GroupCode, string x, string y, string z)
        {

            // Updates an existing menu item when state is "1". Any other state inserts a new item,
            // places it on a menu group at x, y, z and links it to a printer. Returns false on any
            // exception.
            StringBuilder sb = new StringBuilder();

            // Every text argument except state has its single quotes doubled before being put into
            // a literal. state is only compared, never put into SQL.
            menuName = EscapeSql(menuName);
            menuPrice = EscapeSql(menuPrice);
            Printer = EscapeSql(Printer);
            Tax = EscapeSql(Tax);
            Discount = EscapeSql(Discount);
            ItemCode = EscapeSql(ItemCode);
            CategoryCode = EscapeSql(CategoryCode);
            GroupCode = EscapeSql(GroupCode);
            x = EscapeSql(x);
            y = EscapeSql(y);
            z = EscapeSql(z);

            try
            {
                if (state == "1")
                {
                    sb.AppendLine("UPDATE ITEM SET ");
                    sb.AppendLine("NAME1=N'" + menuName + "' ");
                    // The same price is written to the base price and to all three service-type
                    // prices, so an edit from here resets any separate dine-in, quick-serve or
                    // delivery price.
                    sb.AppendLine(",PRICE='" + menuPrice + "' ");
                    sb.AppendLine(", DINEINPRICE='" + menuPrice + "' ");
                    sb.AppendLine(", QSERVEPRICE='" + menuPrice + "' ");
                    sb.AppendLine(", DELIVERYPRICE='" + menuPrice + "' ");
                    sb.AppendLine("WHERE ITEM_CODE='" + ItemCode + "'");
                }
                else
                {
                    sb.AppendLine("DECLARE @Item TABLE(ItemCode VARCHAR(6));");
                    sb.AppendLine("DECLARE @ITEM_CODE VARCHAR(6)");
                    // The new code is the highest existing code plus one, ignoring '999999'. An
                    // empty table starts at 100001 because of the ISNULL default of 100000.
                    sb.AppendLine("SELECT @ITEM_CODE = ISNULL(MAX(ITEM_CODE), 100000) + 1 FROM ITEM WHERE ITEM_CODE != '999999'; ");
                    sb.AppendLine();
                    sb.AppendLine("INSERT INTO ITEM(ITEM_CODE,CATEGORY_CODE,NAME1,ITEMTYPE,PRICE,COST,TAX1CHK,");
                    sb.AppendLine("TAX2CHK,TAX3CHK,USECHK,DISCOUNTCHK,POINTCHK,WEIGHTCHK,TIMEPRICECHK,SUBPROCESS,IVCONVERT,SAFEIV,REG_DATE,OPENCHK,HIDE, DINEINPRICE, QSERVEPRICE, DELIVERYPRICE) ");
                    // OUTPUT copies the inserted code into the table variable so the later
                    // MENU_ITEM and ITEM_PRINT inserts use the value that was actually stored.
                    sb.AppendLine("OUTPUT INSERTED.ITEM_CODE INTO @Item");
                    sb.AppendLine("VALUES (@ITEM_CODE ");
                    sb.AppendLine(",'" + CategoryCode + "'");
                    sb.AppendLine(",N'" + menuName + "'");
                    sb.AppendLine(",'0'");
                    sb.AppendLine(",'" + menuPrice + "'");
                    sb.AppendLine(",'0'");
                    // The Tax argument fills TAX1CHK and Discount fills DISCOUNTCHK. The other
                    // check flags are fixed at '0'.
                    sb.AppendLine(",'" + Tax + "'");
                    sb.AppendLine(",'0'");
                    sb.AppendLine(",'0'");
                    sb.AppendLine(",'0'");
                    sb.AppendLine(",'" + Discount + "'");
                    sb.AppendLine(",'0'");
                    sb.AppendLine(",'0'");
                    sb.AppendLine(",'0'");
                    sb.AppendLine(",'M'");
                    sb.AppendLine(",'0'");
                    sb.AppendLine(",'0'");
                    sb.AppendLine(",GETDATE()");
                    sb.AppendLine(",'0'");
                    sb.AppendLine(",'0' ");
                    sb.AppendLine(",'" + menuPrice + "'");
                    sb.AppendLine(",'" + menuPrice + "'");
                    sb.AppendLine(",'" + menuPrice + "'); ");
                    sb.AppendLine();
                    // Reads the stored code back into @ITEM_CODE so the following inserts use the
                    // same key as the new ITEM row.
                    sb.AppendLine("SELECT TOP 1 @ITEM_CODE = ItemCode FROM @Item");
                    sb.AppendLine();
                    sb.AppendLine("INSERT INTO MENU_ITEM(GROUP_CODE,ITEM_CODE,LOCX,LOCY,LOCZ,BUTTONCOLOR,NAMEFONTCOLOR,NAMEHIDE,HIDEPRICE,REG_EMPCODE,REG_DATE) ");
                    sb.AppendLine("VALUES ('" + GroupCode + "' ");
                    sb.AppendLine(",@ITEM_CODE");
                    sb.AppendLine(",'" + x + "'");
                    sb.AppendLine(",'" + y + "'");
                    sb.AppendLine(",'" + z + "'");
                    sb.AppendLine(",'F4F4F4'");
                    sb.AppendLine(",'00000000'");
                    sb.AppendLine(",'0'");
                    sb.AppendLine(",'0'");
                    sb.AppendLine(",'100000'");
                    sb.AppendLine(", GETDATE()); ");
                    sb.AppendLine();
                    // The printer link is added only when ITEM_PRINT has no row for the ItemCode
                    // argument. The inserted row uses the newly generated @ITEM_CODE.
                    sb.AppendLine("IF NOT EXISTS (SELECT ITEM_CODE FROM ITEM_PRINT WHERE ITEM_CODE='" + ItemCode + "') ");
                    sb.AppendLine("BEGIN ");
                    sb.AppendLine("INSERT INTO ITEM_PRINT(ITEM_CODE,BAS_PT) ");
                    sb.AppendLine("VALUES (@ITEM_CODE,'" + Printer + "'); ");
                    sb.AppendLine("END ");
                }

                // The whole script is sent as one batch, so the item, menu placement and printer
                // link are submitted together.
                clsDBProcess.DBExec(sb.ToString(), true, false);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Checks whether an employee has the mobile privilege matching the device type. Mobile
        /// cashiers use one privilege number and both mobile waiter types use another. Any other
        /// POS type passes -1 to FN_Security, whose answer decides the result.
        /// </summary>
        public static bool CheckMobileAccess(string empCode, PosTypeEnum posType, string posId)
        {
            int privilegeValue = -1;
            switch (posType)
            {
                case PosTypeEnum.MobileCashier:
                    privilegeValue = 631;
                    break;
                case PosTypeEnum.MobileWaiter:
                case PosTypeEnum.MobileWaiterMini:
                    privilegeValue = 632;
                    break;
            }

            if (!CLS_COMMON.FN_Security(privilegeValue, empCode, posId, false))
                return false;

            return true;
        }

        /// <summary>
        /// Writes a whole-check discount to ORDER_H for one sale date and check number. It stores
        /// the rate, the amount and their combined total, and links them to matching discount
        /// definitions in BAS_D.
        /// </summary>
        public static void ApplyDiscount(string date, string checkNo, double dc_rate, double dc_amt)
        {
            var query = new StringBuilder();
            query.AppendLine("DECLARE @dcRateBas char(5)");
            // Looks up a DC discount definition whose FILED1 equals the rate, skipping detail code
            // 999. With no match, @dcRateBas stays NULL.
            query.AppendLine(String.Format("SELECT @dcRateBas = bash_code + cast(basd_code as varchar) from bas_d where bash_code = 'DC' AND BASD_CODE <> '999' AND cast(FILED1 as decimal) = {0}", dc_rate));
            query.AppendLine("DECLARE @dcAmtBas  char(5)");
            query.AppendLine(String.Format("SELECT @dcAmtBas = bash_code + cast(basd_code as varchar) from bas_d where bash_code = 'DC' AND BASD_CODE <> '999' AND cast(FILED2 as decimal) = {0}", dc_amt));
            query.AppendLine();

            // The update runs between disabling and re-enabling the UpdateLog_ORDER_H trigger, so
            // this change is not passed through that trigger.
            query.AppendLine("ALTER TABLE ORDER_H DISABLE TRIGGER UpdateLog_ORDER_H;");
            query.AppendLine("  UPDATE ORDER_H");
            query.AppendLine(String.Format("  SET DC_RATE = {0}", dc_rate));
            query.AppendLine(String.Format("\t  ,DC_AMT = {0}", dc_amt));
            // DC_ALL is the fixed amount plus the rate share of the check amount. For example, a
            // rate of 10 and amount of 5 on AMT 200 give 5 + 0.1 × 200 = 25.
            query.AppendLine(String.Format("\t  ,DC_ALL = {0} + ({1} * AMT)", dc_amt, dc_rate / 100));
            query.AppendLine("\t  ,DC_RATE_BAS = ISNULL(@dcRateBas, '')");
            // The rate code wins. The amount code is stored only when no rate definition matched,
            // and the rate code column gets '' instead of NULL in that case.
            query.AppendLine("\t  ,DC_AMT_BAS = CASE WHEN @dcRateBas IS NULL THEN @dcAmtBas ELSE NULL END");
            query.AppendLine("  WHERE SALEDATE = '" + EscapeSql(date) + "' AND CHECK_NO = '" + EscapeSql(checkNo) + "'");
            query.AppendLine("ALTER TABLE ORDER_H ENABLE TRIGGER UpdateLog_ORDER_H;");

            clsDBProcess.DBExec(query.ToString(), true, false);
        }

        /// <summary>
        /// Builds and runs the same ORDER_H discount batch as ApplyDiscount for the given sale date
        /// and check number.
        /// </summary>
        public static void ApplyDiscountOnSpecificItem(string date, string checkNo, double dc_rate, double dc_amt, string SNO, int itemCode)
        {
            var query = new StringBuilder();
            query.AppendLine("DECLARE @dcRateBas char(5)");
            query.AppendLine(String.Format("SELECT @dcRateBas = bash_code + cast(basd_code as varchar) from bas_d where bash_code = 'DC' AND BASD_CODE <> '999' AND cast(FILED1 as decimal) = {0}", dc_rate));
            query.AppendLine("DECLARE @dcAmtBas  char(5)");
            query.AppendLine(String.Format("SELECT @dcAmtBas = bash_code + cast(basd_code as varchar) from bas_d where bash_code = 'DC' AND BASD_CODE <> '999' AND cast(FILED2 as decimal) = {0}", dc_amt));
            query.AppendLine();

            query.AppendLine("ALTER TABLE ORDER_H DISABLE TRIGGER UpdateLog_ORDER_H;");
            query.AppendLine("  UPDATE ORDER_H");
            query.AppendLine(String.Format("  SET DC_RATE = {0}", dc_rate));
            query.AppendLine(String.Format("\t  ,DC_AMT = {0}", dc_amt));
            query.AppendLine(String.Format("\t  ,DC_ALL = {0} + ({1} * AMT)", dc_amt, dc_rate / 100));
            query.AppendLine("\t  ,DC_RATE_BAS = ISNULL(@dcRateBas, '')");
            query.AppendLine("\t  ,DC_AMT_BAS = CASE WHEN @dcRateBas IS NULL THEN @dcAmtBas ELSE NULL END");
            query.AppendLine("  WHERE SALEDATE = '" + EscapeSql(date) + "' AND CHECK_NO = '" + EscapeSql(checkNo) + "'");
            query.AppendLine("ALTER TABLE ORDER_H ENABLE TRIGGER UpdateLog_ORDER_H;");

            clsDBProcess.DBExec(query.ToString(), true, false);
        }

        /// <summary>
        /// Returns a three-element array. The first element is a list of open bills for a sale date
        /// as [CHECK_NO, AMT, total with tip, surcharge, tax and rounding]. The second is a
        /// percentage discount list and the third a fixed-amount list, both taken from BAS_D DC
        /// definitions.
        /// </summary>
        internal static object[] GetBillsAndDiscountTypes(string date)
        {
            var bills = new List<object[]>();
            var discounts = new List<KeyValuePair<string, double>>();
            var chargers = new List<KeyValuePair<string, double>>();

            ArrayList saleDateTemp = new ArrayList();
            var discountList = new ArrayList();
            clsDBProcess.DBSelect("SELECT CHECK_NO, AMT, AMT+TIP_AMT+SURCHARGE+TAX + ROUND_OFF AS TAMT FROM ORDER_H WHERE SALEDATE = '" + EscapeSql(date) + "'", saleDateTemp, true, false);

            // الحصول على الشواحن او الخصوم في جدول القاعدة
            clsDBProcess.DBSelect("SELECT NAME, ISNULL(FILED1, FILED2) as Value, CASE WHEN FILED1 IS NULL THEN 'A' ELSE 'R' END AS Type " +
                                    "FROM BAS_D WHERE BASH_CODE = 'DC' AND BASD_CODE <> '999' AND HIDE = 0 AND  ISNUMERIC(ISNULL(FILED1, FILED2)) = 1", discountList, true, false);

            // DBSelect fills the ArrayList with one string[] per row in the column order of the
            // SELECT, so index 2 is the computed total.
            foreach (string[] data in saleDateTemp)
            {
                bills.Add(new object[] { data[0], data[1], data[2] });
            }

            // Rows typed 'R' come from a non-null FILED1 and rows typed 'A' come from FILED2. Only
            // hidden-off rows with numeric values were selected, so str2float gets numeric text.
            discounts.AddRange(GetDiscount(discountList, "R"));
            chargers.AddRange(GetDiscount(discountList, "A"));
            // Callers must cast each element back: index 0 is List<object[]>, and indexes 1 and 2
            // are List<KeyValuePair<string, double>>.
            return new object[] { bills, discounts, chargers };
        }

        /// <summary>
        /// Returns the lock description for a table or check. An empty string means nothing is
        /// locked. A null table code becomes "1000" and a null POS id becomes this machine's id.
        /// </summary>
        public static string IsLock(string tabCode, string saledate, string checkNo, OrdCommon.TableCheckLockType checkTableLock, string posID)
        {
            if (tabCode == null)
                tabCode = "1000";

            if (posID == null)
                posID = clsUtil.getposid();

            if (checkTableLock == OrdCommon.TableCheckLockType.Both)
            {
                // For Both, the table lock is checked first. Only when the table is free are the
                // table's open orders checked one by one.
                string lockInfo = CLS_COMMON.FN_LockCheck(tabCode, null, null, 0, OrdCommon.TableCheckLockType.Table, posID);
                if (lockInfo == "")
                {
                    DataTable orders = new DataTable();
                    // Each open order on the table is checked as a CheckNO lock. The loop stops at
                    // the first non-empty result, so only that one lock is reported.
                    clsDBProcess.DBSelect("SELECT SALEDATE, CHECK_NO FROM ORDER_H WHERE TAB_CODE = '" + EscapeSql(tabCode) + "'", orders, true, true);
                    foreach (DataRow row in orders.Rows)
                    {
                        lockInfo = CLS_COMMON.FN_LockCheck(tabCode, row["SALEDATE"].ToString(), row["CHECK_NO"].ToString(), 0, OrdCommon.TableCheckLockType.CheckNO, posID);
                        if (lockInfo != "")
                            break;
                    }
                }
                return lockInfo;
            }

            // Table and CheckNO requests go straight to FN_LockCheck with the given sale date and
            // check number.
            return CLS_COMMON.FN_LockCheck(tabCode, saledate, checkNo, 0, checkTableLock, posID);
        }

        /// <summary>
        /// Turns DBSelect rows of [NAME, Value, Type] into a name-to-rate map for one type.
        /// ToDictionary throws if two rows of that type share a NAME.
        /// </summary>
        private static Dictionary<string, double> GetDiscount(IList list, string type)
        {
            return list.OfType<string[]>().Where(o => o[2] == type).ToDictionary(o => o[0], o => clsUtil.str2float(o[1], false));
        }

        /// <summary>
        /// Posts a one-hour announcement built from a message template chosen by type 0, 1 or 2.
        /// The text replaces the {0} placeholder. Any other type produces no message and nothing is
        /// inserted.
        /// </summary>
        internal static void NotifyClients(string text, int type)
        {
            var message = "";
            switch (type)
            {
                case 0:
                    message = clsConfig.getmsg("6358").Replace("{0}", text);
                    break;
                case 1:
                    message = clsConfig.getmsg("6359").Replace("{0}", text);
                    break;
                case 2:
                    message = clsConfig.getmsg("6597").Replace("{0}", text);
                    break;
            }

            if (!string.IsNullOrWhiteSpace(message))
            {
                // The message is used for both text fields. The start is today's date at midnight
                // and the end is one hour from now.
                AnnouncementRepository.InsertAnnouncement("NT103", message, message, DateTime.Now.Date.ToString(), DateTime.Now.AddHours(1).ToString(), true);
            }
        }

        /// <summary>
        /// حفظ قائمة اصناف الطعام
        /// </summary>
        public static bool SetOrderScreenCategory(string state, string catName, string groupCode, string categoryCode, string y, string z)
        {
            // Renames an existing category in both MENU_GROUP and ITEM_CATEGORY when state is "1",
            // otherwise inserts it into both tables. Returns false on any exception.
            try
            {
                catName = EscapeSql(catName);
                groupCode = EscapeSql(groupCode);
                categoryCode = EscapeSql(categoryCode);
                y = EscapeSql(y);
                z = EscapeSql(z);

                StringBuilder sb = new System.Text.StringBuilder();
                if (state == "1")
                {
                    // Both renames are sent in one batch, so the menu group name and the category
                    // name stay equal.
                    sb.AppendLine("UPDATE MENU_GROUP SET NAME1=N'" + catName + "' WHERE GROUP_CODE='" + groupCode + "'; ");
                    sb.AppendLine("UPDATE ITEM_CATEGORY SET CATEGORY_NAME=N'" + catName + "' WHERE CATEGORY_CODE='" + categoryCode + "'; ");
                }
                else
                {
                    // A new category gets type 'S' and is visible. Its menu group is enabled for
                    // all four service types and placed at column 0 on row y, page z.
                    sb.Append("INSERT INTO ITEM_CATEGORY (CATEGORY_CODE,CATEGORY_NAME,HIDE,CATEGORY_TYPE,REG_DATE) ");
                    sb.Append("VALUES ('" + categoryCode + "'");
                    sb.Append(",N'" + catName + "'");
                    sb.Append(",'0'");
                    sb.Append(",'S'");
                    sb.AppendLine(",GETDATE()); ");
                    sb.Append("INSERT INTO MENU_GROUP (GROUP_CODE,NAME1,DINEIN,TAKEOUT,DRIVETHRU,DELIVERY,HIDE,LOCX,LOCY,LOCZ,NAMEFONTCOLOR,NAMEHIDE,REG_DATE) ");
                    sb.Append("VALUES ('" + groupCode + "'");
                    sb.Append(",N'" + catName + "'");
                    sb.Append(",'1'");
                    sb.Append(",'1'");
                    sb.Append(",'1'");
                    sb.Append(",'1'");
                    sb.Append(",'0'");
                    sb.Append(",'0'");
                    sb.Append(",'" + y + "'");
                    sb.Append(",'" + z + "'");
                    sb.Append(",'000000'");
                    sb.Append(",'0'");
                    sb.AppendLine(",GETDATE()); ");
                }

                clsDBProcess.DBExec(sb.ToString(), true, false);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// جلب اعدادات المعدلات
        /// </summary>
        public static DataSet GetModifierCommand()
        {
            // Returns six unnamed result sets: the modifier definitions from BAS_D 'MA', then the
            // modifier header, entity and additional tables, then the item-modifier links. Callers
            // read them by index.
            DataSet dt = new DataSet();
            StringBuilder query = new StringBuilder();
            query.AppendLine("select * from BAS_D WHERE BASH_CODE='MA'");
            query.AppendLine("select * from MODIFIER_H");
            query.AppendLine("select * from MODIFIER_ENTITY");
            query.AppendLine("select * from MODIFIER_ENTITY_ADDITIONAL");
            query.AppendLine("select * from ITEM_MODIFIER_H");
            query.AppendLine("select * from ITEM_MODIFIER_ADDITIONAL");
            clsDBProcess.DBSelect(query.ToString(), dt, false, true, false);
            return dt;
        }

        /// <summary>
        /// جلب قائمة الطعام
        /// </summary>
        public static DataSet GetOrderScreen()
        {
            // Returns three unnamed tables: visible menu groups ordered by page and row, visible
            // menu items ordered by row and column, and printer codes with their names.
            DataSet dt = new DataSet();
            StringBuilder query = new StringBuilder();
            // The category code is found by matching the category name to the group name. A
            // renamed group with no equal category name gets a NULL CATEGORY_CODE.
            query.AppendLine("SELECT M.*,IC.CATEGORY_CODE FROM MENU_GROUP M LEFT JOIN ITEM_CATEGORY IC ON IC.CATEGORY_NAME=M.NAME1 WHERE M.HIDE=0 ORDER BY LOCZ,LOCY; ");
            query.AppendLine("SELECT MI.*,I.NAME1,I.PRICE,I.CATEGORY_CODE FROM MENU_ITEM MI INNER JOIN ITEM I ON I.ITEM_CODE = MI.ITEM_CODE WHERE HIDE=0 ORDER BY LOCY,LOCX;");
            // Printer codes are built as 'PT' plus the detail code, the same form
            // ITEM_PRINT.BAS_PT uses in SetOrderScreenMenu.
            query.AppendLine("SELECT 'PT' + CONVERT(varchar,BASD_CODE) BAS_PT,NAME FROM BAS_D WHERE BASH_CODE='PT';");
            clsDBProcess.DBSelect(query.ToString(), dt, false, true, false);
            return dt;
        }

        /// <summary>
        /// جلب تقرير الاحصاءات
        /// </summary>
        public static string[][] GetStatistcs()
        {
            // Builds a fixed set of nine label/value pairs covering the last 30 days: order counts
            // by service type, payment counts by type, and total sales. It also compares the last
            // 30 days with the 30 before them. Any exception returns null.
            try
            {
                DataTable dt = new DataTable();
                StringBuilder query = new StringBuilder();

                query.AppendLine(" SELECT COUNT(*) AS TotalOrders ");
                query.AppendLine(" INTO #T1 FROM SALE_H H ");
                // HDATE is compared as text against dates converted with style 112 (yyyyMMdd), so
                // the BETWEEN range covers today and the 30 days before it.
                query.AppendLine(" WHERE HDATE BETWEEN CONVERT(VARCHAR,DATEADD(DAY,-30,GETDATE()),112) AND CONVERT(VARCHAR,GETDATE(),112)");

                query.AppendLine(" SELECT COUNT(*) AS TotalTakeOut ");
                query.AppendLine(" INTO #T2 FROM SALE_H ");
                // Counts use the BUSI_TYPE codes 'E', 'D' and 'R', reported below as take-out,
                // dine-in and delivery.
                query.AppendLine(" WHERE BUSI_TYPE='E' AND HDATE BETWEEN CONVERT(VARCHAR,DATEADD(DAY,-30,GETDATE()),112) AND CONVERT(VARCHAR,GETDATE(),112)");

                query.AppendLine(" SELECT COUNT(*) AS TotalDineIn ");
                query.AppendLine(" INTO #T3 FROM SALE_H ");
                query.AppendLine(" WHERE BUSI_TYPE='D' AND HDATE BETWEEN CONVERT(VARCHAR,DATEADD(DAY,-30,GETDATE()),112) AND CONVERT(VARCHAR,GETDATE(),112)");

                query.AppendLine(" SELECT COUNT(*) AS TotalDelivery ");
                query.AppendLine(" INTO #T4 FROM SALE_H ");
                query.AppendLine(" WHERE BUSI_TYPE='R' AND HDATE BETWEEN CONVERT(VARCHAR,DATEADD(DAY,-30,GETDATE()),112) AND CONVERT(VARCHAR,GETDATE(),112)");

                // Payment counts use PAY_TYPE 'PY100', 'PY101' and 'PY102', reported below as
                // cash, credit card and check.
                query.AppendLine(" SELECT COUNT(*) AS TotalCash");
                query.AppendLine(" INTO #T5 FROM SALE_AC ");
                query.AppendLine(" WHERE HDATE BETWEEN CONVERT(VARCHAR,DATEADD(DAY,-30,GETDATE()),112) AND CONVERT(VARCHAR,GETDATE(),112) AND PAY_TYPE='PY100' ");

                query.AppendLine(" SELECT COUNT(*) AS TotalCard");
                query.AppendLine(" INTO #T6 FROM SALE_AC ");
                query.AppendLine(" WHERE HDATE BETWEEN CONVERT(VARCHAR,DATEADD(DAY,-30,GETDATE()),112) AND CONVERT(VARCHAR,GETDATE(),112) AND PAY_TYPE='PY101' ");

                query.AppendLine(" SELECT COUNT(*) AS TotalCheck");
                query.AppendLine(" INTO #T7 FROM SALE_AC ");
                query.AppendLine(" WHERE HDATE BETWEEN CONVERT(VARCHAR,DATEADD(DAY,-30,GETDATE()),112) AND CONVERT(VARCHAR,GETDATE(),112) AND PAY_TYPE='PY102' ");

                query.AppendLine(" SELECT Isnull(SUM(AMT),0) AS TotalSales ");
                query.AppendLine(" INTO #T8 FROM SALE_AC ");
                query.AppendLine(" WHERE HDATE BETWEEN CONVERT(VARCHAR,DATEADD(DAY,-30,GETDATE()),112) AND CONVERT(VARCHAR,GETDATE(),112)");

                // Earlier period totals use days 60 to 30 before today. These feed the percentage
                // comparison together with CurrMonth.
                query.AppendLine(" SELECT isnull(sum(TAMT), 0) LastMonth INTO #T9 from SALE_H where HDATE BETWEEN CONVERT(VARCHAR,DATEADD(DAY,-60,GETDATE()),112) AND CONVERT(VARCHAR,DATEADD(DAY,-30,GETDATE()),112)");
                query.AppendLine(" SELECT isnull(sum(TAMT), 0) CurrMonth INTO #T10 from SALE_H where HDATE BETWEEN CONVERT(VARCHAR,DATEADD(DAY,-30,GETDATE()),112) AND CONVERT(VARCHAR,GETDATE(),112)");

                // Every temporary table holds one aggregate row, so the cross join returns a
                // single row with all ten columns.
                query.AppendLine(" SELECT * FROM #T1");
                query.AppendLine(" CROSS JOIN #T2");
                query.AppendLine(" CROSS JOIN #T3");
                query.AppendLine(" CROSS JOIN #T4");
                query.AppendLine(" CROSS JOIN #T5");
                query.AppendLine(" CROSS JOIN #T6");
                query.AppendLine(" CROSS JOIN #T7");
                query.AppendLine(" CROSS JOIN #T8");
                query.AppendLine(" CROSS JOIN #T9");
                query.AppendLine(" CROSS JOIN #T10");

                clsDBProcess.DBSelect(query.ToString(), dt, false, true);

                string TotalSales = dt.Rows[0]["TotalSales"].ToString();
                string TotalOrders = dt.Rows[0]["TotalOrders"].ToString();
                string TotalDineIn = dt.Rows[0]["TotalDineIn"].ToString();
                string TotalTakeOut = dt.Rows[0]["TotalTakeOut"].ToString();
                string TotalDelivery = dt.Rows[0]["TotalDelivery"].ToString();
                string TotalCash = dt.Rows[0]["TotalCash"].ToString();
                string TotalCard = dt.Rows[0]["TotalCard"].ToString();
                string TotalCheck = dt.Rows[0]["TotalCheck"].ToString();
                double LastMonth = clsUtil.str2float(dt.Rows[0]["LastMonth"].ToString(), false);
                double CurrMonth = clsUtil.str2float(dt.Rows[0]["CurrMonth"].ToString(), false);
                // The change is measured against the average of both periods. CurrMonth 120 and
                // LastMonth 80 give (40 / 100) × 100 = 40.
                var percentageSales = ((CurrMonth - LastMonth) / ((CurrMonth + LastMonth) / 2) * 100).ToString();

                return new string[][]
                {
                    new string[] {"Total Sales", TotalSales },
                    new string[] {"Total Orders", TotalOrders },
                    new string[] {"Total Dine In", TotalDineIn },
                    new string[] {"Total TakeOut", TotalTakeOut },
                    new string[] {"Total Delivery", TotalDelivery },
                    new string[] {"Total Cash", TotalCash },
                    new string[] {"Total Credit Card", TotalCard },
                    new string[] {"Total Check", TotalCheck },
                    new string[] {"Percentage sales", percentageSales }
                };
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// جلب تقرير الاحصاءات مصغر للجوال
        /// </summary>
        public static string[] GetStatistcsMobile()
        {
            // Returns [today's sales total, today's bill count, sales from the same day last month
            // up to today] as strings, all from SALE_H.
            DataTable dt = new DataTable();
            StringBuilder query = new StringBuilder();

            query.AppendLine("  SELECT ISNULL(SUM(TAMT),0) as TodaySales INTO #T2 FROM SALE_H WHERE HDATE=CONVERT(VARCHAR,GETDATE(),112) ");
            query.AppendLine("  ");
            query.AppendLine(" SELECT COUNT(*) as TodayBills  INTO #T1 FROM SALE_H  WHERE HDATE=CONVERT(VARCHAR,GETDATE(),112) ");
            query.AppendLine(" ");
            // The month window uses DATEADD(month, -1, …), so its length follows the calendar
            // rather than a fixed 30 days.
            query.AppendLine("  SELECT ISNULL(SUM(TAMT),0) AS MonthSales INTO #T3 FROM SALE_H WHERE");
            query.AppendLine("   HDATE between");
            query.AppendLine("   CONVERT(VARCHAR, DATEADD(month, -1, GETDATE()) ,112) ");
            query.AppendLine("   and ");
            query.AppendLine("   CONVERT(VARCHAR,GETDATE(),112)");
            query.AppendLine(" ");
            query.AppendLine("   SELECT * FROM #T1 CROSS JOIN #T2 CROSS JOIN #T3");
            query.AppendLine(" ");

            clsDBProcess.DBSelect(query.ToString(), dt, false, true);

            // The cross join of three single-row aggregates always yields one row, so Rows[0] is
            // present whenever the query runs.
            string TodaySales = dt.Rows[0]["TodaySales"].ToString();
            string TodayBills = dt.Rows[0]["TodayBills"].ToString();
            string MonthSales = dt.Rows[0]["MonthSales"].ToString();

            return (new string[] { TodaySales, TodayBills, MonthSales });
        }

        /// <summary>
        /// تقرير مبيعات الموظف
        /// </summary>
        public static DataTable GetEmpSales(string datefrom, string dateto, SelectedPeriodTabEnum? period = null, int? round = null)
        {
            // Reports employee sales per period bucket, grouped by employee group and last name.
            // Period bucketing and the date filter come from Util helpers, using dates converted
            // by ReportsRepository.ReportDateTime. A null round reads the default from
            // configuration.
            StringBuilder query = new StringBuilder();

            // Only a null round is replaced. An explicit 0 is kept.
            round ??= clsUtil.str2int32(clsConfig.codevals("FM101", 3));

            query.AppendLine("DECLARE @round int");
            query.AppendLine($"set @round = {round}");
            query.AppendLine("select " + Util.GetHdateColumnByPeriod(period, "SH.HDATE") + " AS Period, group_name, LastName");
            query.AppendLine(", 'TOTAL' AS PAY_TYPE ");
            // CNT counts joined rows whose SALETYPE is NULL, because COUNT(column) skips NULLs
            // while COUNT(*) does not.
            query.AppendLine(", COUNT(*) - COUNT(SH.SALETYPE) AS CNT ");
            query.AppendLine(", SUM(SA.TAPPAMT) AS AMT ");
            query.AppendLine(" from SALE_H SH");
            query.AppendLine("JOIN VIEW_SALE_AC SA ON SH.HDATE = SA.HDATE AND SH.HNO = SA.HNO ");
            query.AppendLine("LEFT JOIN SALE_DC SD ON SH.HDATE = SD.HDATE AND SH.HNO = SD.HNO AND SA.SNO = SD.SNO ");
            // Sales whose server employee is missing from VIEW_EMPLOYEE or whose group is missing
            // drop out, because both joins are inner joins.
            query.AppendLine("JOIN VIEW_EMPLOYEE EMP ON  SH.SERVER_EMPCODE= EMP.EMPLOYEE_CODE ");
            query.AppendLine("join employee_group on EMP.group_code =  employee_group.group_code");
            query.AppendLine("WHERE " + Util.GetWhereHdateColumnByPeriod(period, ReportsRepository.ReportDateTime(datefrom), ReportsRepository.ReportDateTime(dateto), "SH.HDATE"));
            query.AppendLine("group by " + Util.GetHdateColumnByPeriod(period, "SH.HDATE") + ", group_name, lastname");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), dt, false, true);
            return dt;
        }

        /// <summary>
        /// جلب الاصناف الأكثر مبيعاً
        /// </summary>
        public static DataTable GetTopCategories(string datefrom, string dateto, bool forMobile, int? round = null, int? takecount = null, bool orderByDESC = true)
        {
            // Ranks item categories by sales within an HDATE range. The mobile form returns
            // quantity, rounded amount and line count ordered by QTY. The other form returns each
            // category's share of revenue ordered by Percentage. takecount adds TOP n and
            // orderByDESC picks highest or lowest first.
            StringBuilder query = new StringBuilder();

            datefrom = EscapeSql(datefrom);
            dateto = EscapeSql(dateto);

            round ??= clsUtil.str2int32(clsConfig.codevals("FM101", 3));

            // The mobile form rounds each line's SPRICE to the given precision before summing, so
            // AMT can differ slightly from rounding the total.
            if (forMobile)
                query.AppendLine(string.Format("SELECT {0} C.CATEGORY_NAME AS CATEGORY , B.CATEGORY_CODE, SUM(A.QTY) AS QTY, SUM(ROUND(A.SPRICE, {1})) as AMT, count(*) CNT", takecount.HasValue ? " TOP " + takecount : "", round));
            else
                query.AppendLine("SELECT " + (takecount.HasValue ? " TOP " + takecount : "") + " C.CATEGORY_NAME AS CATEGORY , B.CATEGORY_CODE");

            if (!forMobile)
            {
                // The share is category revenue over total revenue of main lines (LNO=0) in the
                // range. 250 out of 1000 gives 25.
                query.AppendLine("       ,( SUM(A.QTY * A.SPRICE) /");
                // The CASE returns NULL when total revenue is zero, so Percentage becomes NULL
                // instead of causing a division error.
                query.AppendLine("\t    (SELECT CASE WHEN SUM(QTY * SPRICE) <> 0 THEN SUM(QTY * SPRICE) ELSE NULL END");
                query.AppendLine("         FROM SALE_D WHERE HDATE BETWEEN '" + datefrom + "' AND '" + dateto + "' AND LNO=0)");
                query.AppendLine("        * 100) AS Percentage");
            }

            query.AppendLine("FROM SALE_D A");
            query.AppendLine("LEFT JOIN ITEM B ON  A.ITEM_CODE = B.ITEM_CODE");
            query.AppendLine("LEFT JOIN ITEM_CATEGORY C ON  B.CATEGORY_CODE = C.CATEGORY_CODE");
            query.AppendLine("WHERE A.HDATE BETWEEN '" + datefrom + "' AND '" + dateto + "' AND A.LNO = 0");
            // Categories 1000 and 9999 are excluded. The ITEM and ITEM_CATEGORY joins are LEFT
            // joins, but this filter also drops lines whose item has no category.
            query.AppendLine("AND C.CATEGORY_CODE <> 1000 AND C.CATEGORY_CODE <> 9999");

            if (forMobile)
                query.AppendLine("GROUP BY B.CATEGORY_CODE, C.CATEGORY_NAME");
            else
                query.AppendLine("GROUP BY B.CATEGORY_CODE, C.CATEGORY_NAME");

            // Categories whose net quantity is zero or negative are left out, whichever ranking is
            // used.
            query.AppendLine("HAVING SUM(A.QTY) > 0");

            query.AppendLine("ORDER BY " + (forMobile ? "QTY" : "Percentage") + " " + (orderByDESC ? "DESC" : "ASC"));

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), dt, false, true);
            return dt;
        }

        /// <summary>
        /// Collects everything a client needs to mirror the menu, settings, tables and promotions,
        /// chosen by the flags. Each selected query adds one result set, which is named from a
        /// parallel list afterwards. A logo table is appended when the print logo file exists.
        /// </summary>
        public static DataSet GetSyncMenu(string posId = null, bool settings = true, bool menu = true, bool menuImages = true, bool customItems = true, bool customItemsImages = true, bool tables = true, bool promotions = true)
        {
            DataSet dt = new DataSet();
            StringBuilder query = new StringBuilder();

            if (settings)
                query.AppendLine("SELECT * FROM BAS_D WHERE (BASH_CODE = 'MA' AND BASD_CODE <> 999) OR (BASH_CODE = 'CN') OR (BASH_CODE = 'CU') OR (BASH_CODE = 'KG') OR (BASH_CODE = 'KM') OR (BASH_CODE = 'MS')");

            if (menu)
            {
                query.AppendLine("SELECT * FROM ITEM_CATEGORY");
                if (menuImages)
                {
                    // With images wanted, ITEM is sent as it is.
                    query.AppendLine("SELECT * FROM ITEM");
                }
                else
                {
                    // Without images, a temp copy has MobImage cleared so the item table still has
                    // the same columns but carries no image data. Only the final SELECT produces a
                    // result set.
                    query.AppendLine("SELECT * INTO #ITEM FROM ITEM");
                    query.AppendLine("UPDATE #ITEM SET MobImage = NULL");
                    query.AppendLine("SELECT * FROM #ITEM");
                }
                query.AppendLine("SELECT * FROM MENU_GROUP ORDER BY LOCZ, LOCY");
                query.AppendLine("SELECT * FROM MENU_ITEM ORDER BY  LOCZ, LOCY, LOCX");
                query.AppendLine("select * from MODIFIER_H");
                query.AppendLine("select * from MODIFIER_ENTITY");
                query.AppendLine("select * from MODIFIER_D");
                query.AppendLine("select * from MODIFIER_ENTITY_ADDITIONAL");
                query.AppendLine("select * from ITEM_MODIFIER");
                query.AppendLine("select * from ITEM_MODIFIER_H");
                query.AppendLine("select * from ITEM_MODIFIER_ADDITIONAL");
                query.AppendLine("SELECT TL.*, ISNULL(H.HIDE,0) AS IsHide FROM TEMPLET_D TL");
                query.AppendLine("LEFT JOIN TEMPLET_ITEMS H ON H.TM_CODE=TL.TM_CODE AND H.MODIFIER_HCODE=TL.MODIFIER_HCODE AND H.MODIFIER_ECODE=TL.MODIFIER_ECODE");
                // This result set is named "Sizes" below. Its SizeCode uses the same
                // header-plus-detail concatenation as ITEM_SIZE.
                query.AppendLine("SELECT BASH_CODE+CONVERT(varchar,BASD_CODE) SizeCode,[NAME] FROM BAS_D WHERE BASH_CODE='MS'");
                query.AppendLine("SELECT * FROM ITEM_SIZE");
                query.AppendLine("SELECT * FROM ITEM_SUBMENU");
            }

            if (tables)
            {
                query.AppendLine("SELECT * FROM TAB");
                query.AppendLine("SELECT * FROM TAB_GROUP");
                query.AppendLine("SELECT * FROM TAB_INFORMATION");
            }

            // QuestionsTbl is queried after the tables block. tableNames adds it at the same
            // point, so the two sequences stay aligned.
            if (settings)
                query.AppendLine("SELECT * FROM QuestionsTbl");

            if (menu)
            {
                query.AppendLine("SELECT * FROM TEMPLET_H");
                query.AppendLine("SELECT * FROM TEMPLET_LOCATION");
                query.AppendLine("SELECT * FROM TEMPLET_MODIFIER");
            }

            if (promotions)
            {
                query.AppendLine("SELECT * FROM ItemPromotionH");
                query.AppendLine("SELECT * FROM ItemPromotionD");
            }

            if (customItems)
            {
                // The custom item list is controlled only by customItems. customItemsImages
                // chooses between the real image column and a NULL placeholder, so the column set
                // stays the same.
                query.AppendLine("SELECT i.CATEGORY_CODE, m.GROUP_CODE , i.ITEM_CODE, i.NAME1, i.NAME2");
                if (customItemsImages)
                    query.AppendLine(",i.MobImage");
                else
                    query.AppendLine(",NULL AS MobImage");
                // Per-service prices come from F_GET_PRICE with the letters 'D', 'T', 'R' and 'C',
                // aliased here to dine-in, take-out, delivery and drive-thru.
                query.AppendLine(",i.MobDesc, dbo.[F_GET_PRICE]('D', i.item_code, null) AS DINEIN_PRICE");
                query.AppendLine(" , dbo.[F_GET_PRICE]('T', i.item_code, null) AS TAKEOUT_PRICE");
                query.AppendLine(" , dbo.[F_GET_PRICE]('R', i.item_code, null) as DELIVERY_PRICE");
                query.AppendLine(" , dbo.[F_GET_PRICE]('C', i.item_code, null) as DRIVETHRU_PRICE, i.Calories, i.TM_CODE, i.SUBPROCESS, i.DISCOUNTCHK from item i");
                query.AppendLine(" join menu_item m on i.item_code = m.item_code");
            }

            if (settings)
            {
                // Business hours come from two CF rows: detail 148 for the breakfast times and
                // detail 110 for opening, lunch and dinner. The result is one row when both rows
                // exist.
                query.AppendLine("SELECT B2.FILED2 AS Opening, B1.FILED3 AS StartBreakFast, B1.FILED4 AS EndBreakFast");
                query.AppendLine(", B2.FILED4 AS StartLunch, B2.FILED5 AS EndLunch");
                query.AppendLine(", B2.FILED6 AS StartDinner, B2.FILED7 AS EndDinner");
                query.AppendLine("FROM BAS_D AS B1");
                query.AppendLine("INNER JOIN BAS_D AS B2 ON B1.BASH_CODE = 'CF'");
                query.AppendLine("AND B2.BASH_CODE = B1.BASH_CODE AND B2.BASD_CODE = '110'");
                query.AppendLine("AND B1.BASD_CODE = '148'");
            }

            if (menu)
            {
                query.AppendLine("SELECT * FROM bas_d WHERE bash_code ='DC'");
                // A null posId falls back to this machine's POS id. The id is put into the call
                // without quotes, so it must be numeric text.
                query.AppendLine("SELECT * FROM dbo.F_MENU_LIST(NULL,NULL,NULL,NULL,'0', NULL, " + (posId ?? clsUtil.getposid()) + ", NULL, NULL) M");
                query.AppendLine("INNER JOIN dbo.F_MENU_GROUP(NULL,NULL, '0', 23) G ON G.GROUP_CODE = M.GROUP_CODE");
                query.AppendLine("SELECT * FROM ITEM_EVENT_H");
                query.AppendLine("SELECT * FROM ITEM_EVENT_T");
                query.AppendLine("SELECT * FROM ITEM_EVENT_D");
                query.AppendLine("SELECT * FROM ITEM_EVENT_DAYS");
                query.AppendLine("SELECT * FROM ITEM_EVENT_PROVIDER");
            }

            if (settings)
            {
                query.AppendLine("SELECT * FROM BAS_D WHERE BASH_CODE = 'FC'");
                query.AppendLine("SELECT * FROM BAS_D WHERE BASH_CODE = 'FU'");
            }

            if (menu)
            {
                query.AppendLine("SELECT * FROM ITEM_SUBMENU_LEVEL");
                query.AppendLine("SELECT * FROM ITEM_SUBMENUTM");
                query.AppendLine("SELECT * FROM SUBMENUTM_H");
                query.AppendLine("SELECT * FROM SUBMENUTM_D");
                query.AppendLine("SELECT * FROM SERVICE_PROVIDER_ITEMSUBMENU");
            }

            // One batch returns the result sets in exactly the order the queries were appended
            // above.
            clsDBProcess.DBSelect(query.ToString(), dt, false, true, false);

            // The names must be added in the same order and under the same flags as the queries. A
            // query added above without a matching name here shifts every later table onto the
            // wrong name.
            var tableNames = new List<string>();
            if (settings)
                tableNames.Add("BAS_D");
            if (menu)
                tableNames.AddRange(new[] { "ITEM_CATEGORY", "ITEM", "MENU_GROUP", "MENU_ITEM", "MODIFIER_H", "MODIFIER_ENTITY", "MODIFIER_D",
                    "MODIFIER_ENTITY_ADDITIONAL", "ITEM_MODIFIER", "ITEM_MODIFIER_H", "ITEM_MODIFIER_ADDITIONAL", "TEMPLET_D", "Sizes", "ITEM_SIZE", "ITEM_SUBMENU" });
            if (tables)
                tableNames.AddRange(new[] { "TAB", "TAB_GROUP", "TAB_INFORMATION" });
            if (settings)
                tableNames.Add("QuestionsTbl");
            if (menu)
                tableNames.AddRange(new[] { "TEMPLET_H", "TEMPLET_LOCATION", "TEMPLET_MODIFIER" });
            if (promotions)
                tableNames.AddRange(new[] { "ItemPromotionH", "ItemPromotionD" });
            if (customItems)
                tableNames.Add("CUSTOM_ITEM");
            if (settings)
                tableNames.Add("BUSINESS_HOURS");
            if (menu)
                tableNames.AddRange(new[] { "DISCOUNT", "F_MENU_LIST", "ITEM_EVENT_H", "ITEM_EVENT_T", "ITEM_EVENT_D", "ITEM_EVENT_DAYS", "ITEM_EVENT_PROVIDER" });
            if (settings)
                tableNames.AddRange(new[] { "FOREGIN_CURRENCY", "FOREGIN_CURRENCY_CASH_UNIT" });
            if (menu)
                tableNames.AddRange(new[] { "ITEM_SUBMENU_LEVEL", "ITEM_SUBMENUTM", "SUBMENUTM_H", "SUBMENUTM_D", "SERVICE_PROVIDER_ITEMSUBMENU" });

            // Only as many tables as names are renamed. The optional LOGO table is added
            // afterwards with its own name.
            for (int index = 0; index < tableNames.Count; index++)
                dt.Tables[index].TableName = tableNames[index];

            // The logo is read from IMAGE\logo\printlogo.jpg under the startup folder. When it is
            // absent, the DataSet simply has no LOGO table.
            FileInfo logoFile = new FileInfo(Application.StartupPath + "\\IMAGE\\logo\\printlogo.jpg");
            if (logoFile.Exists)
            {
                // Copying into a new Bitmap and disposing the loaded Image releases the file,
                // which Image.FromFile keeps open while that Image exists.
                Image image = Image.FromFile(logoFile.FullName);
                Bitmap logo = new Bitmap(image);
                image.Dispose();
                MemoryStream stream = new MemoryStream();
                // The logo is re-encoded as JPEG and stored as a Base64 string in a one-row,
                // one-column table.
                logo.Save(stream, ImageFormat.Jpeg);
                string base64 = Convert.ToBase64String(stream.ToArray());
                DataTable logoTable = new DataTable("LOGO");
                logoTable.Columns.Add("BASE64");
                logoTable.Rows.Add(new object[] { base64 });
                dt.Tables.Add(logoTable);
            }

            return dt;
        }

        /// <summary>
        /// Serializes the sync DataSet to JSON, takes the UTF-8 bytes, reports their count before
        /// compression through orignalLength, and returns the zipped bytes. It always passes a null
        /// posId, so the menu list uses this machine's id.
        /// </summary>
        public static byte[] GetSyncMenuCompressed(out int orignalLength, bool settings = true, bool menu = true, bool menuImages = true, bool customItems = true, bool customItemsImages = true, bool tables = true, bool promotions = true)
        {
            byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(GetSyncMenu(null, settings, menu, menuImages, customItems, customItemsImages, tables, promotions)));
            orignalLength = data.Length;
            return clsUtil.CompressToZip(data);
        }

        /// <summary>
        /// Builds the cashier-in receipt image for a cash box and employee from the counted
        /// quantity of each visible currency unit. The receipt is produced by
        /// CashierRepository.PrintCashierIn, with receipt type "CASH".
        /// </summary>
        internal static Bitmap GetCashierInImage(string cashBoxCode, string employeeCode, ArrayList coinsArray, string customAmt, string totalAmt, string posId, bool getReceiptImage = false)
        {
            DataSet dt = new DataSet();
            StringBuilder query = new StringBuilder();
            // The first two characters of cashBoxCode are dropped to get the BAS_D detail code, so
            // the code must be at least two characters long.
            query.AppendLine("SELECT NAME FROM BAS_D WHERE BASH_CODE = 'CB' AND BASD_CODE = '" + EscapeSql(cashBoxCode.Substring(2)) + "'");
            query.AppendLine("SELECT LASTNAME FROM EMPLOYEE WHERE EMPLOYEE_CODE = '" + EscapeSql(employeeCode) + "'");
            query.AppendLine("SELECT NAME, FILED1, HIDE FROM BAS_D WHERE BASH_CODE = 'CU'");
            clsDBProcess.DBSelect(query.ToString(), dt, true, true, false);

            // Both lookups take Rows[0], so an unknown cash box or employee code throws here.
            string cashBoxName = dt.Tables[0].Rows[0]["NAME"].ToString();
            string employeeName = dt.Tables[1].Rows[0]["LASTNAME"].ToString();
            var currencyNames = new List<string>();
            var counts = new List<string>();
            var amounts = new List<string>();
            // index follows every CU row, hidden ones included, so coinsArray must hold one count
            // per CU row in query order even though hidden units are left off the receipt.
            int index = 0;
            foreach (DataRow row in dt.Tables[2].Rows)
            {
                if (row["HIDE"].ToString() == "0")
                {
                    // Line amount is unit value times count. A unit value of 0.25 with a count of
                    // 8 gives 2, formatted with the current precision.
                    double amount = clsUtil.str2float(row["FILED1"].ToString().Trim(), false) * clsUtil.str2float(coinsArray[index].ToString().Trim(), false);
                    currencyNames.Add(row["NAME"].ToString());
                    counts.Add(coinsArray[index].ToString());
                    amounts.Add(Util.GetNumberByCurrentPrecision(amount));
                }
                index++;
            }

            return CashierRepository.PrintCashierIn(cashBoxName, employeeName, currencyNames.ToArray(), counts.ToArray(), amounts.ToArray(), totalAmt, customAmt, "CASH", posId, getReceiptImage, null);
        }

        /// <summary>
        /// Ranks items by sales within an HDATE range. The mobile form returns quantity, rounded
        /// amount and line count ordered by QTY. The other form returns each item's share of total
        /// quantity ordered by Percentage. takecount and orderByDESC work as in GetTopCategories.
        /// </summary>
        public static DataTable GetTopItems(string datefrom, string dateto, bool forMobile, int? round = null, int? takecount = null, bool orderByDESC = true)
        {
            StringBuilder query = new StringBuilder();

            datefrom = EscapeSql(datefrom);
            dateto = EscapeSql(dateto);

            round ??= clsUtil.str2int32(clsConfig.codevals("FM101", 3));

            if (forMobile)
                query.AppendLine(string.Format("SELECT  {0} I.ITEM_CODE,I.NAME1 [NAME], SUM(S.QTY) AS QTY, SUM(ROUND(S.SPRICE, {1})) as AMT, count(*) CNT", takecount.HasValue ? " TOP " + takecount : "", round));
            else
                query.AppendLine("SELECT  " + (takecount.HasValue ? " TOP " + takecount : "") + " I.ITEM_CODE,I.NAME1 [NAME]");

            if (!forMobile)
            {
                // Here the share is measured by quantity, not revenue. 30 units out of 120 sold
                // give 25.
                query.AppendLine("\t\t, (\tSUM(S.QTY)");
                query.AppendLine("\t\t/ (\tSELECT CASE WHEN SUM(QTY) <> 0 THEN SUM(QTY) ELSE NULL END");
                query.AppendLine("\t\t\tFROM SALE_D");
                query.AppendLine("\t\t\tWHERE HDATE BETWEEN '" + datefrom + "' AND '" + dateto + "' AND LNO = 0");
                query.AppendLine("\t\t\t) * 100) Percentage");
            }

            query.AppendLine("FROM SALE_D [S]");
            query.AppendLine("LEFT JOIN ITEM [I] ON S.ITEM_CODE = I.ITEM_CODE");
            query.AppendLine("WHERE S.HDATE BETWEEN '" + datefrom + "' AND '" + dateto + "' AND S.LNO = 0");
            // Items 100000 and 999999 are excluded, which also drops lines whose item is missing
            // from ITEM.
            query.AppendLine("AND I.ITEM_CODE <> 100000 AND I.ITEM_CODE <> 999999");

            if (forMobile)
                query.AppendLine("GROUP by I.ITEM_CODE,I.NAME1");
            else
                query.AppendLine("GROUP by I.ITEM_CODE,I.NAME1");

            query.AppendLine("HAVING SUM(S.QTY) > 0");
            query.AppendLine("ORDER BY " + (forMobile ? "QTY" : "Percentage") + " " + (orderByDESC ? "DESC" : "ASC"));

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), dt, false, true);
            return dt;
        }

        /// <summary>
        /// Takes a table lock, an order lock, or both, following lockType. A null table code
        /// becomes "1000".
        /// </summary>
        internal static void Lock(string tabCode, string saledate, string checkNo, string posIP, string posID, string empCode, OrdCommon.TableCheckLockType lockType)
        {
            if (tabCode == null)
                tabCode = "1000";

            if (lockType == OrdCommon.TableCheckLockType.Both)
            {
                // For Both, the table is locked before the order.
                CLS_COMMON.FN_LockTable(tabCode, posIP, posID);
                CLS_COMMON.FN_LockOrder(tabCode, saledate, checkNo, posIP, posID, empCode);
                return;
            }

            if (lockType == OrdCommon.TableCheckLockType.CheckNO)
            {
                CLS_COMMON.FN_LockOrder(tabCode, saledate, checkNo, posIP, posID, empCode);
                return;
            }

            // Any value other than Both or CheckNO locks the table only if its integer value is 0.
            // Other values do nothing.
            if ((int)lockType == 0)
                CLS_COMMON.FN_LockTable(tabCode, posIP, posID);
        }

        /// <summary>
        /// Releases the same locks that Lock takes, chosen the same way by lockType, with a null
        /// table code becoming "1000".
        /// </summary>
        internal static void UnLock(string tabCode, string saledate, string checkNo, OrdCommon.TableCheckLockType lockType)
        {
            if (tabCode == null)
                tabCode = "1000";

            if (lockType == OrdCommon.TableCheckLockType.Both)
            {
                // The two-argument FN_Unlock overload releases the table and the four-argument one
                // releases the order. Both are called here, table first.
                CLS_COMMON.FN_Unlock(tabCode, false);
                CLS_COMMON.FN_Unlock(tabCode, saledate, checkNo, false);
                return;
            }

            if (lockType == OrdCommon.TableCheckLockType.CheckNO)
            {
                CLS_COMMON.FN_Unlock(tabCode, saledate, checkNo, false);
                return;
            }

            if ((int)lockType == 0)
                CLS_COMMON.FN_Unlock(tabCode, false);
        }

        /// <summary>
        /// Counts payments per payment type in an HDATE range, skipping void sales, cancelling
        /// entries and entries that were later cancelled. Each row has CNT, a readable Payment name
        /// and the numeric part of the type code.
        /// </summary>
        public static DataTable GetPayType(string datefrom, string dateto)
        {
            StringBuilder query = new StringBuilder();

            datefrom = EscapeSql(datefrom);
            dateto = EscapeSql(dateto);

            // #JoinH holds the non-void sales in range. A NULL SALETYPE is treated as not void.
            query.AppendLine("SELECT HDATE, HNO ");
            query.AppendLine("INTO #JoinH FROM SALE_H  ");
            query.AppendLine("WHERE HDATE BETWEEN '" + datefrom + "' and '" + dateto + "'");
            query.AppendLine("AND ISNULL(SALETYPE,'') <> 'V'");
            // #ExList holds the keys (date, number, payment line) of payment lines that later
            // entries cancelled, built from CANCEL_SNO.
            query.AppendLine("SELECT HDATE + HNO + CONVERT(VARCHAR, CANCEL_SNO) AS Reciept");
            query.AppendLine("INTO #ExList FROM SALE_AC  ");
            query.AppendLine("WHERE HDATE BETWEEN '" + datefrom + "' and '" + dateto + "'  AND HDATE + HNO + CONVERT(VARCHAR, CANCEL_SNO) IS NOT NULL");
            query.AppendLine("SELECT SUM(1) CNT,CASE WHEN PAY_TYPE='PY100' THEN 'Cash' WHEN PAY_TYPE='PY101' THEN 'Credit Card' WHEN PAY_TYPE='PY102' THEN 'Cheque' ");
            query.AppendLine("WHEN PAY_TYPE='PY103' THEN 'Gift Card' WHEN PAY_TYPE='PY104' THEN 'House Account' WHEN PAY_TYPE='PY105' THEN 'Points'");
            // SUBSTRING from position 3 drops the two-letter prefix, so 'PY101' is returned as
            // '101'. Types without a name in the CASE get a NULL Payment.
            query.AppendLine("WHEN PAY_TYPE='PY107' THEN 'Charity Donation' END AS Payment, SUBSTRING(PAY_TYPE,3,3) PAY_TYPE");
            query.AppendLine("FROM SALE_AC A ");
            query.AppendLine("INNER JOIN #JoinH H ON A.HDATE = H.HDATE AND A.HNO = H.HNO ");
            query.AppendLine("WHERE A.HDATE BETWEEN '" + datefrom + "' and '" + dateto + "'");
            // Only entries that are not cancellations, and whose own key is not in #ExList, are
            // counted.
            query.AppendLine("AND ISNULL(A.CANCEL_SNO, '0') = '0' ");
            query.AppendLine("AND A.HDATE + A.HNO + CONVERT(VARCHAR,A.SNO)  NOT IN (SELECT Reciept FROM #ExList)");
            query.AppendLine("GROUP BY PAY_TYPE");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), dt, false, true);
            return dt;
        }

        /// <summary>
        /// Lists visible items with ITEMTYPE '2' and their stock quantity. The LEFT JOIN keeps
        /// items that have no IV row, with a NULL QTY.
        /// </summary>
        public static DataTable GetInventoryItems()
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT I.ITEM_CODE,CATEGORY_CODE,NAME1,PRICE,COST,UNIT,IV.QTY");
            query.AppendLine("FROM ITEM I");
            query.AppendLine("LEFT JOIN IV ON IV.ITEM_CODE=I.ITEM_CODE");
            query.AppendLine("WHERE ITEMTYPE='2' AND HIDE=0");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), dt, false, true);
            return dt;
        }

        /// <summary>
        /// Records an inventory transfer as one SAH header of type '90' plus one SAD line per item,
        /// all in one batch. Returns true once DBExec returns, and does not catch exceptions.
        /// </summary>
        public static bool TransferInvItems(string Date, List<Models.InventoryItem> Items)
        {
            StringBuilder query = new StringBuilder();
            // The header amount is the sum of quantity times unit cost. Items of 3 × 1.5 and 2 × 4
            // give 12.5.
            decimal totalAmount = Items.Sum(m => (decimal)m.Qty * m.UnitCost);
            // The caller's date text is parsed and written as yyyyMMdd for HDATE.
            string hdate = clsUtil.str2datetime(Date).ToString("yyyyMMdd");

            query.AppendLine("DECLARE @HNO CHAR(4)");
            // F_GETHNO_SAH supplies the header number for type '90' on that date. Every SAD insert
            // reuses @HNO, so all lines attach to the same header.
            query.AppendLine(string.Format("SELECT @HNO = DBO.F_GETHNO_SAH('{0}', '{1}')", "90", hdate));
            query.AppendLine("INSERT INTO SAH (");
            query.AppendLine("  HTYPE");
            query.AppendLine(", HDATE");
            query.AppendLine(", HNO");
            query.AppendLine(", AMT");
            query.AppendLine(", REG_EMPCODE");
            query.AppendLine(", REG_DATE");
            query.AppendLine(") VALUES (");
            query.AppendLine("  '90' -- HTYPE");
            query.AppendLine(string.Format(", '{0}' -- HDATE", hdate));
            query.AppendLine(string.Format(",  {0}  -- HNO", "@HNO"));
            query.AppendLine(string.Format(", '{0}' -- AMT", totalAmount));
            query.AppendLine(string.Format(", '{0}' -- REG_EMPCODE", clsUtil.getempno()));
            query.AppendLine(string.Format(",  {0}  -- REG_DATE", "GETDATE()"));
            query.AppendLine(")");
            query.AppendLine();

            // Line numbers start at 1 and follow the list order. An empty list writes a header
            // with amount 0 and no lines.
            int sno = 1;
            foreach (var item in Items)
            {
                query.AppendLine("INSERT INTO SAD (");
                query.AppendLine("  HTYPE");
                query.AppendLine(", HDATE");
                query.AppendLine(", HNO");
                query.AppendLine(", SNO");
                query.AppendLine(", ITEM_CODE");
                query.AppendLine(", QTY");
                query.AppendLine(", PRICE");
                query.AppendLine(", AMT");
                query.AppendLine(") VALUES (");
                query.AppendLine("  '90' -- HTYPE");
                query.AppendLine(string.Format(", '{0}' -- HDATE", hdate));
                query.AppendLine(string.Format(",  {0}  -- HNO", "@HNO"));
                query.AppendLine(string.Format(", '{0}' -- SNO", sno));
                query.AppendLine(string.Format(", '{0}' -- ITEM_CODE", item.ItemCode));
                query.AppendLine(string.Format(",  {0}  -- QTY", item.Qty));
                query.AppendLine(string.Format(", '{0}' -- PRICE", item.UnitCost));
                query.AppendLine(string.Format(", '{0}' -- AMT", (decimal)item.Qty * item.UnitCost));
                query.AppendLine(")");
                query.AppendLine();
                sno++;
            }

            clsDBProcess.DBExec(query.ToString(), true, false);
            return true;
        }

        /// <summary>
        /// Reads the configured printers for a POS and sorts them into receipt, bill, sticker,
        /// label or kitchen printers. Rows that fit none of these are left out.
        /// </summary>
        public static Models.Printer[] GetInstalledPrinters(string posID)
        {
            var printers = new List<Models.Printer>();
            foreach (DataRow row in PrinterRepository.GetPrintersList(posID).Rows)
            {
                var printer = new Models.Printer
                {
                    Name = row["ONAME"]?.ToString(),
                    Port = row["PORT"]?.ToString(),
                    PrinterCode = row["BAS_PT"]?.ToString(),
                    UnitCode = row["UNITTYPE"]?.ToString()
                };

                // Unit type 'R00' means receipt printer and 'B00' means bill printer, whatever
                // their printer code.
                if (row["UNITTYPE"]?.ToString() == "R00")
                {
                    printer.PrinterType = PrinterTypeEnum.ReceiptPrinter;
                }
                else if (row["UNITTYPE"]?.ToString() == "B00")
                {
                    printer.PrinterType = PrinterTypeEnum.Bill;
                }
                else
                {
                    // Any other printer is kept only when its unit type starts with 'K' and its
                    // code starts with 'PT'. Everything else is skipped.
                    if (!(row["UNITTYPE"]?.ToString().StartsWith("K") ?? false))
                        continue;

                    if (!(row["BAS_PT"]?.ToString().StartsWith("PT") ?? false))
                        continue;

                    // Among those, 'PT103' is a sticker printer, 'PT104' a label printer, and
                    // every other PT code a kitchen printer.
                    if (row["BAS_PT"]?.ToString() == "PT103")
                        printer.PrinterType = PrinterTypeEnum.Sticker;
                    else if (row["BAS_PT"]?.ToString() == "PT104")
                        printer.PrinterType = PrinterTypeEnum.LabelPrinter;
                    else
                        printer.PrinterType = PrinterTypeEnum.KitchenPrinter;
                }

                printers.Add(printer);
            }
            return printers.ToArray();
        }

        /// <summary>
        /// Saves each given printer's code, name and port for the POS, one repository call per
        /// printer, in array order.
        /// </summary>
        public static void SetPrinters(string posID, params Models.Printer[] printers)
        {
            foreach (var printer in printers)
            {
                PrinterRepository.SetPrinter(posID, printer.PrinterCode, printer.Name, printer.Port);
            }
        }

        [Obsolete("Use GetDashboard Instead")]
        public static IEnumerable<DataTable> GetMobileDashboard(int round, MobileDashboardCallType callType, int? topLowItemTakecount = null)
        {
            return null;
        }

        [Obsolete("Use GetDashboard Instead")]
        public static IEnumerable<DataTable> GetMobileDashboard(DateTime fromDate, DateTime toDate, int round, MobileDashboardCallType callType, int? topLowItemTakecount = null)
        {
            return null;
        }

        /// <summary>
        /// Splits a stored order by seat or evenly among guests and saves the pieces through
        /// OrderRepository.SplitOrder. Returns the new order ids. When no piece is created, it
        /// returns an empty list without touching the database.
        /// </summary>
        public static IReadOnlyList<Models.OrderID> SplitOrder(string tabCode, string saleDate, string checkNo, SplitBillEnum splitBillType, string guestNum, string posID)
        {
            IReadOnlyList<Models.OrderID> result = new List<Models.OrderID>();
            var splitOrders = new List<SplitBillHelper.Order>();
            // Loads the order's lines from the database and turns them into the split helper's
            // working order, which is changed in place below.
            SplitBillHelper.Order originalOrder = SplitBillHelper.MakeOrgSplitSet(SplitBillHelper.LoadOrgOrderDatabase(saleDate, checkNo));

            if (splitBillType == SplitBillEnum.SeatSplit)
            {
                int seatIndex = 0;
                // Items are grouped by seat number in the order the groups first appear.
                foreach (var seat in originalOrder.Items.GroupBy(x => x.m_strSeatNo))
                {
                    // The first seat group stays on the original check. Seats A, B and C produce
                    // two new orders, for B and C.
                    if (seatIndex++ != 0)
                    {
                        var seatOrder = new SplitBillHelper.Order();
                        foreach (var item in seat)
                            seatOrder.AddItem(item.Clone());
                        splitOrders.Add(seatOrder);
                    }
                }

                // Items moved to new orders are removed from the original by line number, so each
                // line ends up in only one order.
                foreach (var item in splitOrders.SelectMany(x => x.Items))
                    originalOrder.RemoveItem(item.m_strSNO);
            }
            else if (splitBillType == SplitBillEnum.EvenSplit && clsUtil.str2int32(guestNum) > 1)
            {
                // An even split into N guests creates N - 1 new orders, each holding a clone of
                // every line. With guestNum 3 the loop runs for guests 1 and 2, and the original
                // becomes the third share.
                for (int guest = 1; guest < clsUtil.str2int32(guestNum); guest++)
                {
                    var guestOrder = new SplitBillHelper.Order();
                    foreach (var item in originalOrder.Items)
                    {
                        guestOrder.AddItem(item.Clone());
                        guestOrder.UpdateOriginalOrder(item.m_strSNO, clsUtil.str2int32(guestNum));
                    }
                    splitOrders.Add(guestOrder);
                }

                // The original's own lines get the same UpdateOriginalOrder call with the guest
                // count as every copied line.
                foreach (var item in originalOrder.Items)
                    originalOrder.UpdateOriginalOrder(item.m_strSNO, clsUtil.str2int32(guestNum));
            }

            if (splitOrders.Count > 0)
            {
                // Original lines are sent with their full quantity. Each split line uses its split
                // quantity when that is non-zero, otherwise its full quantity. The current
                // employee number is passed in as well.
                result = OrderRepository.SplitOrder(tabCode, saleDate, checkNo,
                    originalOrder.Items.Select(x => new Models.SplitItem(x.m_strSNO, x.m_strLNO, x.m_dQty, x.m_dPrice)).ToList(),
                    splitOrders.Select(x => x.Items.Select(y => new Models.SplitItem(y.m_strSNO, y.m_strLNO, y.m_dSplitQty == 0 ? y.m_dQty : y.m_dSplitQty, y.m_dPrice)).ToArray()).ToList(),
                    posID, clsUtil.getempno(), true, null, false);
            }

            return result;
        }

        /// <summary>
        /// Builds the management dashboard for one period type and date range. It runs two sales
        /// queries, appends ten more report tables, and then turns the profit and expense data into
        /// aligned per-period chart series. Sales by type and hour, employee sales, and top and low
        /// items and categories are mapped into typed arrays.
        /// </summary>
        public static POPsManagementDasboardData GetDashboard(KeyValuePair<SelectedPeriodTabEnum, Models.DateTimePair> period, int round, int? topLowItemTakecount = null)
        {
            var data = new POPsManagementDasboardData(period.Key, period.Value);
            DateTime fromDate = period.Value.From;
            DateTime toDate = period.Value.To;

            var query = new StringBuilder();
            var dataSet = new DataSet();
            query.AppendLine("DECLARE @round int");
            query.AppendLine(string.Format("set @round = {0}", round));
            // Sales with an empty BUSI_TYPE are reported as type 'T', and grouping uses that same
            // expression so they merge with other 'T' rows.
            query.AppendLine("SELECT  " + Util.GetHdateColumnByPeriod(period.Key, "H.HDATE") + " as Period, CASE WHEN BUSI_TYPE = '' THEN 'T' ELSE BUSI_TYPE END AS [TYPE], COUNT(*) AS CNT");
            query.AppendLine(", SUM(ROUND(AMT, @round)) as AMT");
            query.AppendLine("FROM SALE_H H");
            query.AppendLine("WHERE " + Util.GetWhereHdateColumnByPeriod(period.Key, fromDate, toDate, "H.HDATE"));
            query.AppendLine("GROUP BY " + Util.GetHdateColumnByPeriod(period.Key, "H.HDATE") + ", CASE WHEN BUSI_TYPE = '' THEN 'T' ELSE BUSI_TYPE END");
            query.AppendLine("");
            query.AppendLine("SELECT  " + Util.GetHdateColumnByPeriod(period.Key, "H.HDATE") + " as Period");
            // Hourly sales are grouped by the hour of FIRST_DATE. Sales without a FIRST_DATE are
            // left out of this table.
            query.AppendLine("\t, DATEPART(HOUR, H.FIRST_DATE) AS [HOUR]");
            query.AppendLine(" , SUM(ROUND(AMT, @round)) as AMT");
            query.AppendLine("\t, COUNT(*) AS CNT");
            query.AppendLine("FROM SALE_H H");
            query.AppendLine("WHERE " + Util.GetWhereHdateColumnByPeriod(period.Key, fromDate, toDate, "H.HDATE"));
            query.AppendLine("AND H.FIRST_DATE IS NOT NULL");
            query.AppendLine("GROUP BY  " + Util.GetHdateColumnByPeriod(period.Key, "H.HDATE") + " , DATEPART(HOUR, H.FIRST_DATE)");
            query.AppendLine("");
            clsDBProcess.DBSelect(query.ToString(), dataSet, true, true, false);

            // The later report helpers take HDATE-format strings, so the range is converted once
            // here.
            string hdateFrom = DateExtensions.ToHdateFormat(fromDate);
            string hdateTo = DateExtensions.ToHdateFormat(toDate);

            // The tables must be added in this order because they are named by index just below.
            // The mobile forms of the top queries are used so AMT, QTY and CNT exist. orderByDESC
            // false gives the LOW tables.
            dataSet.Tables.Add(GetEmpSales(hdateFrom, hdateTo, period.Key, round));
            dataSet.Tables.Add(ReportsRepository.REP_PROFIT_LOSS_REPORT(hdateFrom, hdateTo, round, period.Key, false, null));
            dataSet.Tables.Add(ReportsRepository.REP_Expense(hdateFrom, hdateTo, round, period.Key, null, false));
            dataSet.Tables.Add(GetTopItems(hdateFrom, hdateTo, true, round, topLowItemTakecount, true));
            dataSet.Tables.Add(GetTopCategories(hdateFrom, hdateTo, true, round, topLowItemTakecount, true));
            dataSet.Tables.Add(GetTopItems(hdateFrom, hdateTo, true, round, topLowItemTakecount, false));
            dataSet.Tables.Add(GetTopCategories(hdateFrom, hdateTo, true, round, topLowItemTakecount, false));
            dataSet.Tables.Add(GetTaxPerDays(hdateFrom, hdateTo));
            dataSet.Tables.Add(GetTotalAmt(hdateFrom, hdateTo));
            dataSet.Tables.Add(GetDiscountPerDays(hdateFrom, hdateTo));

            // Indexes 0 and 1 are the two result sets of the batch above, and 2 to 11 follow the
            // Add calls in order.
            dataSet.Tables[0].TableName = "SALES_TYPES";
            dataSet.Tables[1].TableName = "SALES_HOURS";
            dataSet.Tables[2].TableName = "SALES_EMPLOYEE";
            dataSet.Tables[3].TableName = "SALES_PROFIT";
            dataSet.Tables[4].TableName = "SALES_EXPENSE";
            dataSet.Tables[5].TableName = "TOP_ITEMS";
            dataSet.Tables[6].TableName = "TOP_GROUP";
            dataSet.Tables[7].TableName = "LOW_ITEMS";
            dataSet.Tables[8].TableName = "LOW_GROUP";
            dataSet.Tables[9].TableName = "TAX_DETAILS";
            dataSet.Tables[10].TableName = "TOTAL_AMT";
            dataSet.Tables[11].TableName = "TOTAL_DISCOUNT";

            var totalSales = new List<KeyValuePair<string, decimal>>();
            var expenses = new List<KeyValuePair<string, decimal>>();
            var costs = new List<KeyValuePair<string, decimal>>();
            var grossProfits = new List<KeyValuePair<string, decimal>>();
            var netProfits = new List<KeyValuePair<string, decimal>>();
            var taxes = new List<KeyValuePair<string, decimal>>();
            var totalAmounts = new List<KeyValuePair<string, decimal>>();
            var discounts = new List<KeyValuePair<string, decimal>>();

            // Expense and profit rows are keyed by their Period text so they can be matched and
            // padded by period.
            foreach (DataRow row in dataSet.Tables["SALES_EXPENSE"].Rows)
                expenses.Add(new KeyValuePair<string, decimal>(row["Period"].ToString(), clsUtil.str2decimal(row["TOTAL"])));

            foreach (DataRow row in dataSet.Tables["SALES_PROFIT"].Rows)
            {
                totalSales.Add(new KeyValuePair<string, decimal>(row["Period"].ToString(), clsUtil.str2decimal(row["TOTAL"])));
                costs.Add(new KeyValuePair<string, decimal>(row["Period"].ToString(), clsUtil.str2decimal(row["COST"])));
                grossProfits.Add(new KeyValuePair<string, decimal>(row["Period"].ToString(), clsUtil.str2decimal(row["PROFIT"])));
            }

            foreach (var item in grossProfits)
            {
                // Net profit is gross profit minus all expenses with the same period key. Gross
                // 500 with expenses of 120 and 30 gives 350. With no expense rows, DefaultIfEmpty
                // makes the subtraction 0.
                netProfits.Add(new KeyValuePair<string, decimal>(item.Key,
                    item.Value - expenses.Where(o => o.Key == item.Key).Select(o => o.Value).DefaultIfEmpty().Sum()));
            }

            foreach (DataRow row in dataSet.Tables["TAX_DETAILS"].Rows)
                taxes.Add(new KeyValuePair<string, decimal>(row["HDATE"].ToString(), clsUtil.str2decimal(row["TAX"])));

            foreach (DataRow row in dataSet.Tables["TOTAL_AMT"].Rows)
                totalAmounts.Add(new KeyValuePair<string, decimal>(row["HDATE"].ToString(), clsUtil.str2decimal(row["TAMT"])));

            foreach (DataRow row in dataSet.Tables["TOTAL_DISCOUNT"].Rows)
                discounts.Add(new KeyValuePair<string, decimal>(row["HDATE"].ToString(), clsUtil.str2decimal(row["TotalDiscount"])));

            // Padding runs after net profit is computed. A period missing from the profit data
            // therefore gets 0 in all five series, not gross profit minus expenses. Tax, total
            // amount and discount series are not padded.
            EnsureValuesLengthIsSame(period, totalSales, expenses, costs, grossProfits, netProfits);

            // Each series is sorted by its key text and each key is turned back into a DateTime
            // for its period before charting.
            Func<List<KeyValuePair<string, decimal>>, POPsManagementDasboardData.OverviewChartData.SeriesValue[]> toSeries = values =>
                values.OrderBy(o => o.Key)
                      .Select(o => new POPsManagementDasboardData.OverviewChartData.SeriesValue(Util.GetDateTimePeriod(period.Key, o.Key), o.Value))
                      .ToArray();

            data.OverviewCharts.TotalSalesSeriesValues = toSeries(totalSales);
            data.OverviewCharts.TotalExpenseSeriesValues = toSeries(expenses);
            data.OverviewCharts.TotalCostSeriesValues = toSeries(costs);
            data.OverviewCharts.TotalGrossProfitSeriesValues = toSeries(grossProfits);
            data.OverviewCharts.TotalNetProfitSeriesValues = toSeries(netProfits);
            data.OverviewCharts.TotalTaxSeriesValues = toSeries(taxes);
            data.OverviewCharts.TotalAmountSeriesValues = toSeries(totalAmounts);
            data.OverviewCharts.TotalDiscountSeriesValues = toSeries(discounts);

            // Each row becomes one typed entry. Numeric columns are parsed with clsUtil helpers.
            data.SalesByType = GetDataBy(data, dataSet.Tables["SALES_TYPES"], row => new POPsManagementDasboardData.SalesByTypeData
            {
                BusinessType = row["TYPE"].ToString(),
                SaleCount = clsUtil.str2int32(row["CNT"].ToString()),
                SaleAmt = clsUtil.str2decimal(row["AMT"].ToString())
            }).ToArray();

            data.SalesByHour = GetDataBy(data, dataSet.Tables["SALES_HOURS"], row => new POPsManagementDasboardData.SalesByHourData
            {
                Hour = clsUtil.str2int32(row["HOUR"].ToString()),
                SaleCountByHour = clsUtil.str2int32(row["CNT"].ToString()),
                SaleAmtByHour = clsUtil.str2decimal(row["AMT"].ToString())
            }).ToArray();

            data.SalesByEmployees = GetDataBy(data, dataSet.Tables["SALES_EMPLOYEE"], row => new POPsManagementDasboardData.EmployeeData
            {
                EmployeeName = row["LastName"].ToString(),
                SalesCount = clsUtil.str2int32(row["CNT"].ToString()),
                SalesAmount = clsUtil.str2decimal(row["AMT"].ToString()),
                GroupName = row["group_name"].ToString()
            }).ToArray();

            // Top and low lists share one type and are told apart by OrderByType. Items use the
            // NAME column and categories use CATEGORY.
            data.TopItems = GetDataBy(data, dataSet.Tables["TOP_ITEMS"], row => new POPsManagementDasboardData.TopLowData
            {
                Name = row["NAME"].ToString(),
                Amt = clsUtil.str2decimal(row["AMT"].ToString()),
                Qty = clsUtil.str2float(row["QTY"].ToString(), false),
                OrderByType = POPsManagementDasboardData.TopLowData.OrderByTypeEnum.Top,
                SalesCount = clsUtil.str2int32(row["CNT"].ToString())
            }).ToArray();

            data.TopCategories = GetDataBy(data, dataSet.Tables["TOP_GROUP"], row => new POPsManagementDasboardData.TopLowData
            {
                Name = row["CATEGORY"].ToString(),
                Amt = clsUtil.str2decimal(row["AMT"].ToString()),
                Qty = clsUtil.str2float(row["QTY"].ToString(), false),
                OrderByType = POPsManagementDasboardData.TopLowData.OrderByTypeEnum.Top,
                SalesCount = clsUtil.str2int32(row["CNT"].ToString())
            }).ToArray();

            data.LowItems = GetDataBy(data, dataSet.Tables["LOW_ITEMS"], row => new POPsManagementDasboardData.TopLowData
            {
                Name = row["NAME"].ToString(),
                Amt = clsUtil.str2decimal(row["AMT"].ToString()),
                Qty = clsUtil.str2float(row["QTY"].ToString(), false),
                OrderByType = POPsManagementDasboardData.TopLowData.OrderByTypeEnum.Low,
                SalesCount = clsUtil.str2int32(row["CNT"].ToString())
            }).ToArray();

            data.LowCategories = GetDataBy(data, dataSet.Tables["LOW_GROUP"], row => new POPsManagementDasboardData.TopLowData
            {
                Name = row["CATEGORY"].ToString(),
                Amt = clsUtil.str2decimal(row["AMT"].ToString()),
                Qty = clsUtil.str2float(row["QTY"].ToString(), false),
                OrderByType = POPsManagementDasboardData.TopLowData.OrderByTypeEnum.Low,
                SalesCount = clsUtil.str2int32(row["CNT"].ToString())
            }).ToArray();

            return data;
        }

        /// <summary>
        /// Sums SALE_H tax per HDATE within the range. The dates are inserted as they are, so they
        /// must already be HDATE-format text like the values GetDashboard passes.
        /// </summary>
        private static DataTable GetTaxPerDays(string fromDate, string toDate)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT HDATE,SUM(TAX) AS TAX FROM");
            query.AppendLine("(");
            query.AppendLine("\tSELECT HDATE,TAX FROM SALE_H");
            query.AppendLine(") AS A");
            query.AppendLine("WHERE HDATE BETWEEN '" + fromDate + "' AND '" + toDate + "'");
            query.AppendLine("GROUP BY A.HDATE");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), dt, false, true);
            return dt;
        }

        /// <summary>
        /// Sums SALE_H TotalDiscount per HDATE in the range. Days without sales produce no row.
        /// </summary>
        private static DataTable GetDiscountPerDays(string fromDate, string toDate)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT HDATE, SUM(TotalDiscount) AS TotalDiscount");
            query.AppendLine("FROM SALE_H");
            query.AppendLine("WHERE HDATE BETWEEN '" + fromDate + "' and '" + toDate + "'");
            query.AppendLine("GROUP BY HDATE");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), dt, false, true);
            return dt;
        }

        /// <summary>
        /// Sums SALE_H TAMT per HDATE in the range. Days without sales produce no row.
        /// </summary>
        internal static DataTable GetTotalAmt(string fromDate, string toDate)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT HDATE, SUM(TAMT) AS TAMT");
            query.AppendLine("FROM SALE_H");
            query.AppendLine("WHERE HDATE BETWEEN '" + fromDate + "' and '" + toDate + "' ");
            query.AppendLine("GROUP BY HDATE");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(query.ToString(), dt, false, true);
            return dt;
        }

        /// <summary>
        /// Returns customer sync data as six named tables. The customer table is filtered to
        /// records newer than the caller's last known customer number or registration date. The
        /// other tables are sent in full, together with the newest registration date across all
        /// customers.
        /// </summary>
        internal static DataSet GetCustomersList(string lastCustomerNumber, string lastCustomerRegDate)
        {
            DataSet dt = new DataSet();
            StringBuilder query = new StringBuilder();

            // The number is normalised through an integer parse, so "00042" becomes "42" before it
            // is put into SQL without quotes.
            if (!string.IsNullOrWhiteSpace(lastCustomerNumber))
                lastCustomerNumber = clsUtil.str2int32(lastCustomerNumber).ToString();
            lastCustomerRegDate = EscapeSql(lastCustomerRegDate);

            query.AppendLine("DECLARE @NewestDate DATETIME;");
            query.AppendLine("SELECT * FROM CUSTOMER");
            // With a last number given, the filter keeps customers with a higher numeric code or a
            // later registration date. Without one, every customer is returned.
            if (!string.IsNullOrWhiteSpace(lastCustomerNumber))
                query.AppendLine("WHERE CAST(CUSTOMER_CODE AS INT) > " + lastCustomerNumber);
            if (!string.IsNullOrWhiteSpace(lastCustomerNumber))
                query.AppendLine("OR REG_DATE > CAST('" + lastCustomerRegDate + "' AS DATETIME)");
            query.AppendLine("SELECT * FROM BAS_D WHERE BASH_CODE = 'MB'");
            query.AppendLine("SELECT * FROM CUSTOMER_ADDRESS");
            // Assigning the variable across all rows keeps a running maximum, which leaves
            // @NewestDate as the latest REG_DATE, or NULL for an empty table.
            query.AppendLine("SELECT @NewestDate = CASE WHEN @NewestDate IS NULL THEN REG_DATE WHEN @NewestDate < REG_DATE THEN REG_DATE ELSE @NewestDate END FROM CUSTOMER");
            query.AppendLine("SELECT @NewestDate AS NewestDate");
            query.AppendLine("SELECT * FROM CUSTOMER_CRM");
            query.AppendLine("SELECT * FROM BAS_D WHERE BASH_CODE = 'JB'");
            clsDBProcess.DBSelect(query.ToString(), dt, false, true, false);

            // Tables are named by index, so this order must match the SELECTs above, with the
            // @NewestDate assignment producing no result set.
            dt.Tables[0].TableName = "CUSTOMER";
            dt.Tables[1].TableName = "CUSTOMER_GROUP";
            dt.Tables[2].TableName = "CUSTOMER_ADDRESS";
            dt.Tables[3].TableName = "CUSTOMER_LATEST_REG_DATE";
            dt.Tables[4].TableName = "CUSTOMER_CRM";
            dt.Tables[5].TableName = "OCCUPATION";
            return dt;
        }

        /// <summary>
        /// Returns employee sync data as four named tables: employees and groups filtered by the
        /// caller's last known numbers and registration dates, plus the newest registration date of
        /// each table.
        /// </summary>
        internal static DataSet GetEmployeesList(string lastEmployeeNumber, string lastEmployeeRegDate, string lastEmployeeGroupNmber, string lastEmployeeGroupRegDate)
        {
            DataSet dt = new DataSet();
            StringBuilder query = new StringBuilder();

            // The literal text "null" is treated like a missing employee number, so no employee
            // filter is applied.
            if (!string.IsNullOrWhiteSpace(lastEmployeeNumber) && lastEmployeeNumber != "null")
                lastEmployeeNumber = clsUtil.str2int32(lastEmployeeNumber).ToString();
            if (!string.IsNullOrWhiteSpace(lastEmployeeGroupNmber))
                lastEmployeeGroupNmber = clsUtil.str2int32(lastEmployeeGroupNmber).ToString();
            lastEmployeeRegDate = EscapeSql(lastEmployeeRegDate);
            lastEmployeeGroupRegDate = EscapeSql(lastEmployeeGroupRegDate);

            query.AppendLine("DECLARE @NewestDate DATETIME;");
            query.AppendLine("DECLARE @NewestGroupDate DATETIME;");
            query.AppendLine("SELECT * FROM EMPLOYEE");
            // With a last number given, codes 999998 and 999999 are excluded from the numeric part
            // of the filter, and a later registration date also selects a row.
            if (!string.IsNullOrWhiteSpace(lastEmployeeNumber) && lastEmployeeNumber != "null")
                query.AppendLine("WHERE CAST(EMPLOYEE_CODE AS INT) > " + lastEmployeeNumber + " AND (EMPLOYEE_CODE <> '999998' AND EMPLOYEE_CODE <> '999999')");
            if (!string.IsNullOrWhiteSpace(lastEmployeeNumber) && lastEmployeeNumber != "null")
                query.AppendLine("OR REG_DATE > CAST('" + lastEmployeeRegDate + "' AS DATETIME)");
            query.AppendLine("ORDER BY EMPLOYEE_CODE ASC");
            query.AppendLine("SELECT * FROM EMPLOYEE_GROUP");
            if (!string.IsNullOrWhiteSpace(lastEmployeeGroupNmber))
                query.AppendLine("WHERE CAST(GROUP_CODE AS INT) > " + lastEmployeeGroupNmber);
            if (!string.IsNullOrWhiteSpace(lastEmployeeGroupNmber))
                query.AppendLine("OR REG_DATE > CAST('" + lastEmployeeGroupRegDate + "' AS DATETIME)");
            query.AppendLine("ORDER BY GROUP_CODE ASC");
            // Running maximum of REG_DATE over all employees, and below over all groups, returned
            // as single-row tables.
            query.AppendLine("SELECT @NewestDate = CASE WHEN @NewestDate IS NULL THEN REG_DATE WHEN @NewestDate < REG_DATE THEN REG_DATE ELSE @NewestDate END FROM EMPLOYEE");
            query.AppendLine("SELECT @NewestDate AS NewestDate");
            query.AppendLine("SELECT @NewestGroupDate = CASE WHEN @NewestGroupDate IS NULL THEN REG_DATE WHEN @NewestGroupDate < REG_DATE THEN REG_DATE ELSE @NewestGroupDate END FROM EMPLOYEE_GROUP");
            query.AppendLine("SELECT @NewestGroupDate AS NewestGroupDate");
            clsDBProcess.DBSelect(query.ToString(), dt, false, true, false);

            dt.Tables[0].TableName = "EMPLOYEE";
            dt.Tables[1].TableName = "EMPLOYEE_GROUP";
            dt.Tables[2].TableName = "EMPLOYEE_LATEST_REG_DATE";
            dt.Tables[3].TableName = "EMPLOYEE_GROUP_LATEST_REG_DATE";
            return dt;
        }

        /// <summary>
        /// Returns the latest REG_DATE found across ITEM, MODIFIER_ENTITY, MODIFIER_H and TAB as
        /// text. Each SELECT carries the running maximum forward from the previous table.
        /// </summary>
        internal static string GetLatestMenuRegDate()
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("DECLARE @NewestDate DATETIME;");
            query.AppendLine("SELECT @NewestDate = CASE WHEN @NewestDate IS NULL THEN REG_DATE WHEN @NewestDate < REG_DATE THEN REG_DATE ELSE @NewestDate END FROM ITEM");
            query.AppendLine("SELECT @NewestDate = CASE WHEN @NewestDate IS NULL THEN REG_DATE WHEN @NewestDate < REG_DATE THEN REG_DATE ELSE @NewestDate END FROM MODIFIER_ENTITY");
            query.AppendLine("SELECT @NewestDate = CASE WHEN @NewestDate IS NULL THEN REG_DATE WHEN @NewestDate < REG_DATE THEN REG_DATE ELSE @NewestDate END FROM MODIFIER_H");
            query.AppendLine("SELECT @NewestDate = CASE WHEN @NewestDate IS NULL THEN REG_DATE WHEN @NewestDate < REG_DATE THEN REG_DATE ELSE @NewestDate END FROM TAB");
            query.AppendLine("SELECT @NewestDate AS NewestDate");
            // Only the first column of the single result row is returned.
            return clsDBProcess.DBSelectOneRow(query.ToString(), true)[0];
        }

        /// <summary>
        /// Returns the latest customer REG_DATE as text, using the same running-maximum pattern.
        /// </summary>
        internal static string GetLatestCustomerRegDate()
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("DECLARE @NewestDate DATETIME;");
            query.AppendLine("SELECT @NewestDate = CASE WHEN @NewestDate IS NULL THEN REG_DATE WHEN @NewestDate < REG_DATE THEN REG_DATE ELSE @NewestDate END FROM CUSTOMER");
            query.AppendLine("SELECT @NewestDate AS NewestDate");
            return clsDBProcess.DBSelectOneRow(query.ToString(), true)[0];
        }

        /// <summary>
        /// Makes every buffer hold an entry for each period in the range by adding zero-valued keys
        /// where one is missing, so the chart series line up.
        /// </summary>
        private static void EnsureValuesLengthIsSame(KeyValuePair<SelectedPeriodTabEnum, Models.DateTimePair> period, params List<KeyValuePair<string, decimal>>[] buffers)
        {
            var dates = new List<string>();
            switch (period.Key)
            {
                case SelectedPeriodTabEnum.Month:
                    // Monthly keys run from From's month through the month difference.
                    // Util.GetMonthDifference sets how many months are included.
                    for (int month = 0; month <= Util.GetMonthDifference(period.Value.To, period.Value.From); month++)
                        dates.Add(Util.GetHdateByPeriod(period.Key, period.Value.From.AddMonths(month)));
                    break;
                case SelectedPeriodTabEnum.Year:
                    // Yearly keys cover each calendar year from From's year to To's year,
                    // inclusive.
                    for (int year = 0; year <= period.Value.To.Year - period.Value.From.Year; year++)
                        dates.Add(Util.GetHdateByPeriod(period.Key, period.Value.From.AddYears(year)));
                    break;
                default:
                    // Daily keys are taken while the day offset does not exceed TotalDays. From at
                    // midnight and To two days later at midnight give offsets 0, 1 and 2, so three
                    // keys.
                    for (int day = 0; day <= (period.Value.To - period.Value.From).TotalDays; day++)
                        dates.Add(Util.GetHdateByPeriod(period.Key, period.Value.From.AddDays(day)));
                    break;
            }

            foreach (var date in dates)
            {
                foreach (var buffer in buffers)
                {
                    // An existing key is never overwritten, and a key already present is not added
                    // twice.
                    if (!buffer.Any(o => o.Key == date))
                        buffer.Add(new KeyValuePair<string, decimal>(date, 0));
                }
            }
        }

        /// <summary>
        /// Maps each row of the table to a T with the given function, in row order.
        /// </summary>
        private static IEnumerable<T> GetDataBy<T>(POPsManagementDasboardData data, DataTable dataTable, Func<DataRow, T> onRowLoopped)
        {
            var result = new List<T>();
            foreach (DataRow row in dataTable.Rows)
                result.Add(onRowLoopped(row));
            return result;
        }

        /// <summary>
        /// جلب ملفات السجل مضغوطة
        /// </summary>
        public static byte[] GetLog()
        {
            // Zips the Log folder under the application base directory into a temporary Log.zip,
            // returns its bytes and deletes the zip. Any exception returns null.
            try
            {
                string SourcePath = AppDomain.CurrentDomain.BaseDirectory + "\\Log.zip";
                string DestinationPath = AppDomain.CurrentDomain.BaseDirectory + "\\Log";
                C1ZipFile ZipFile = new C1ZipFile();
                ZipFile.Create(SourcePath);
                ZipFile.Entries.AddFolder(DestinationPath);
                var data = System.IO.File.ReadAllBytes(SourcePath);
                if (System.IO.File.Exists(SourcePath))
                {
                    System.IO.File.Delete(SourcePath);
                }
                return data;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Reports one status and time per (sale date, check number) pair in input order. A
        /// completed sale takes priority, then the stored received status, then Deferred. An
        /// exception stops the loop and adds a single entry with a null status, so the list can be
        /// shorter than the input.
        /// </summary>
        public static List<KeyValuePair<OrderSenderStatusEnum?, string>> GetOrderStatus(List<KeyValuePair<string, string>> orderIdienty)
        {
            var statusList = new List<KeyValuePair<OrderSenderStatusEnum?, string>>();

            try
            {
                foreach (var order in orderIdienty)
                {
                    var values = new ArrayList();
                    string saleDate = EscapeSql(order.Key.ToString());
                    string checkNo = EscapeSql(order.Value.ToString());
                    // The received-order status is read first. An empty result means the order was
                    // never logged in ORDER_RECEIVED.
                    string status = clsDBProcess.DBSelect($"SELECT STATUS FROM ORDER_RECEIVED WHERE SALEDATE = '{saleDate}' AND CHECK_NO = '{checkNo}'", true);
                    var query = new StringBuilder();
                    query.AppendLine("DECLARE @SALEDATE VARCHAR(8)");
                    query.AppendLine("DECLARE @CHECK_NO VARCHAR(5)");
                    query.AppendLine("DECLARE @ORDER_EXIST CHAR(1)");
                    query.AppendLine("DECLARE @SALE_EXIST CHAR(1)");
                    query.AppendLine("SELECT @SALEDATE = '" + saleDate + "'");
                    query.AppendLine("SELECT @CHECK_NO = '" + checkNo + "'");
                    query.AppendLine("IF (SELECT COUNT(*) FROM ORDER_H WHERE SALEDATE = @SALEDATE AND CHECK_NO = @CHECK_NO) > 0");
                    query.AppendLine("\tSELECT @ORDER_EXIST = 1;");
                    query.AppendLine("ELSE");
                    query.AppendLine("\tSELECT @ORDER_EXIST = 0;");
                    // A sale counts as completed when a SALE_H row links to the sale date followed
                    // by the check number.
                    query.AppendLine("IF (SELECT COUNT(*) FROM SALE_H WHERE CHECK_LINK = @SALEDATE + @CHECK_NO) > 0");
                    query.AppendLine("\tSELECT @SALE_EXIST = 1;");
                    query.AppendLine("ELSE");
                    query.AppendLine("\tSELECT @SALE_EXIST = 0;");
                    query.AppendLine("SELECT @ORDER_EXIST AS OrderExist,  @SALE_EXIST AS SaleExist");
                    clsDBProcess.DBSelect(query.ToString(), values, true, false);

                    // The single result row holds the two flags as text, and anything other than
                    // "0" counts as set.
                    var result = values[0] as string[];
                    var isExist = result[0] != "0";
                    var isSaleExist = result[1] != "0";

                    // A completed sale is reported with SALE_H's REG_DATE and ignores the received
                    // status.
                    if (isSaleExist)
                    {
                        var time = RegistrationHelpers.Util.DateTimeToString(DateTime.Parse(clsDBProcess.DBSelect($"SELECT REG_DATE FROM SALE_H WHERE CHECK_LINK = '{saleDate + checkNo}'", true)));
                        statusList.Add(new KeyValuePair<OrderSenderStatusEnum?, string>(OrderSenderStatusEnum.Complated, time));
                        continue;
                    }

                    if (!string.IsNullOrEmpty(status))
                    {
                        var time = RegistrationHelpers.Util.DateTimeToString(DateTime.Parse(clsDBProcess.DBSelect($"SELECT LASTDATE FROM ORDER_RECEIVED WHERE SALEDATE = '{saleDate}' AND CHECK_NO = '{checkNo}'", true)));
                        OrderSenderStatusEnum orderStatus = (OrderSenderStatusEnum)clsUtil.str2int32(status);

                        // An order still open in ORDER_H keeps its stored status. Otherwise only
                        // Cancelled and Hold are kept, and any other stored status becomes
                        // Deferred.
                        if (isExist)
                            statusList.Add(new KeyValuePair<OrderSenderStatusEnum?, string>(orderStatus, time));
                        else if (orderStatus == OrderSenderStatusEnum.Cancelled)
                            statusList.Add(new KeyValuePair<OrderSenderStatusEnum?, string>(OrderSenderStatusEnum.Cancelled, time));
                        else if (orderStatus == OrderSenderStatusEnum.Hold)
                            statusList.Add(new KeyValuePair<OrderSenderStatusEnum?, string>(OrderSenderStatusEnum.Hold, time));
                        else
                            statusList.Add(new KeyValuePair<OrderSenderStatusEnum?, string>(OrderSenderStatusEnum.Deferred, time));
                    }
                    else
                    {
                        // Without a received status the order is reported as Deferred with no
                        // time.
                        statusList.Add(new KeyValuePair<OrderSenderStatusEnum?, string>(OrderSenderStatusEnum.Deferred, ""));
                    }
                }
            }
            catch
            {
                statusList.Add(new KeyValuePair<OrderSenderStatusEnum?, string>(null, ""));
            }

            return statusList;
        }

        /// <summary>
        /// تحديث برنامج نقطة البيع
        /// </summary>
        public static void AutoUpdate()
        {
            // Starts "Update Manager.exe" from the base directory with the "-A" argument and then
            // ends this process with exit code 0, so code after a call to this method does not
            // run.
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo = new System.Diagnostics.ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Update Manager.exe"), "-A");
            p.Start();
            Environment.Exit(0);
        }

        /// <summary>
        /// Returns all ORDER_READY rows in a table named ORDER_READY.
        /// </summary>
        public static DataSet GetReadyOrders()
        {
            DataSet dt = new DataSet();
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT * FROM ORDER_READY");
            clsDBProcess.DBSelect(query.ToString(), dt, false, true, false);

            dt.Tables[0].TableName = "ORDER_READY";

            return dt;
        }

        /// <summary>
        /// جلب المبيعات
        /// </summary>
        public static DataSet GetSalesList(string date = "", string recno = "", bool searchCard = false)
        {
            // Lists sales with per-payment-type totals, customer details and gift card log data.
            // With no receipt text it lists the sales of one HDATE. With receipt text it searches
            // the card IDSTR when searchCard is true, otherwise CHECK_LINK, by substring.
            DataSet dt = new DataSet();
            StringBuilder query = new StringBuilder();

            date = EscapeSql(date);
            recno = EscapeSql(recno);

            query.AppendLine("SELECT A.REG_DATE, A.NAME, A.PERSON, A.DC_AMT, A.TAMT, A.TIP_AMT ");

            query.AppendLine(", SUM(A.CASH) AS CASH ");
            query.AppendLine(", SUM (A.CARD) AS CARD ");
            query.AppendLine(", SUM (A.HOUSE_ACCOUNT) AS HOUSE_ACCOUNT ");
            query.AppendLine(", SUM (A.ETC) AS ETC ");

            query.AppendLine(", [HDATE], MAX(A.APPCNT), MAX(A.CARDCNT), A.BUSI_TYPE, A.ENDCLOSE ");
            query.AppendLine(", MAX(A.APPCNT) AS APPCNT ");
            query.AppendLine(", MAX(A.CARDCNT) AS CARDCNT ");

            query.AppendLine(", A.BUSI_TYPE, A.ENDCLOSE ");
            query.AppendLine(", A.CREDIT_NO, A.GAMT, A.RAMT, A.CHECK_LINK, A.REFUND_LINK, A.SALETYPE ");
            query.AppendLine(", A.LASTNAME, A.MIDDLEINITIAL, A.FIRSTNAME, A.PHONE, A.MOBILE ");

            query.AppendLine("FROM (");

            // Sales on table "1000" with type 'R' or 'C' get names from two configured messages,
            // with their quotes doubled. Other sales use the table's name.
            query.AppendLine("SELECT SH.REG_DATE, CASE WHEN SH.TAB_CODE = '1000' AND SH.BUSI_TYPE = 'R' THEN '" + clsConfig.getmsg("1137").Replace("'", "''") + "' WHEN SH.TAB_CODE = '1000' AND SH.BUSI_TYPE = 'C' THEN '" + clsConfig.getmsg("1136").Replace("'", "''") + "' ELSE TAB.NAME END AS NAME ");
            query.AppendLine(", SH.PERSON, SH.DC_AMT, SH.TAMT, SH.TIP_AMT, SA.PAY_TYPE ");
            query.AppendLine(", SUM(CASE WHEN SA.PAY_TYPE = 'PY100' THEN SA.APPAMT END) AS CASH ");
            query.AppendLine(", SUM(CASE WHEN SA.PAY_TYPE = 'PY101' THEN SA.APPAMT END) AS CARD ");
            query.AppendLine(", SUM(CASE WHEN SA.PAY_TYPE = 'PY104' THEN SA.APPAMT END) AS HOUSE_ACCOUNT ");
            // ETC sums every payment that is not cash or card, so house-account payments appear in
            // both HOUSE_ACCOUNT and ETC.
            query.AppendLine(", SUM(CASE WHEN NOT (SA.PAY_TYPE = 'PY101' or SA.PAY_TYPE = 'PY100') THEN SA.APPAMT END) AS ETC ");
            query.AppendLine(", SH.HDATE + SH.HNO AS [HDATE], COUNT(SA.PAY_TYPE) as APPCNT ");
            query.AppendLine(", count(CASE WHEN SA.PAY_TYPE='PY101' and SA.APPTYPE='1' or SA.APPTYPE='6' THEN 1 END) as CARDCNT ");
            query.AppendLine(", SH.BUSI_TYPE, SH.ENDCLOSE");
            query.AppendLine(", C.CREDIT_NO, C.AMT AS GAMT, C.RAMT, SH.CHECK_LINK, SH.REFUND_LINK, SH.SALETYPE ");
            query.AppendLine(", CUST.LASTNAME, CUST.MIDDLEINITIAL, CUST.FIRSTNAME, CUST.PHONE, CUST.MOBILE ");

            query.AppendLine(" FROM  SALE_H AS SH ");
            query.AppendLine(" INNER JOIN SALE_AC AS SA ON SH.HDATE = SA.HDATE AND SH.HNO = SA.HNO ");
            query.AppendLine(" INNER JOIN TAB ON SH.TAB_CODE = TAB.TAB_CODE ");

            query.AppendLine("LEFT JOIN CREDIT_LOG AS C ON C.SALE_ID = SH.HDATE + SH.HNO ");
            query.AppendLine("LEFT JOIN CUSTOMER AS CUST ON SH.CUSTOMER_CODE = CUST.CUSTOMER_CODE ");

            // The date filter applies only when recno is empty. A search by receipt or card
            // ignores the date.
            if (recno == "")
            {
                query.AppendLine(" WHERE  SH.HDATE ='" + date + "' ");
            }
            else
            {
                if (searchCard)
                {
                    query.AppendLine(" WHERE  SA.IDSTR LIKE '%" + recno + "%' ");
                }
                else
                {
                    query.AppendLine(" WHERE  SH.CHECK_LINK LIKE '%" + recno + "%' ");
                }
            }

            // The inner query yields one row per sale and payment type. The outer query below sums
            // those rows back into one row per sale.
            query.AppendLine("GROUP BY SH.CHECK_LINK,SH.HDATE, SH.HNO, SH.REG_DATE, SH.TAB_CODE, SH.PERSON ");
            query.AppendLine(" , SH.DC_AMT, SH.AMT, TAB.NAME, SH.TAMT, SH.TIP_AMT, SA.PAY_TYPE, SH.BUSI_TYPE, SH.ENDCLOSE ");
            query.AppendLine(" , C.CREDIT_NO, C.AMT, C.RAMT, SH.REFUND_LINK, SH.SALETYPE ");
            query.AppendLine(" , CUST.LASTNAME, CUST.MIDDLEINITIAL, CUST.FIRSTNAME, CUST.PHONE, CUST.MOBILE");

            query.AppendLine(") A");

            query.AppendLine("GROUP BY A.REG_DATE, A.NAME, A.PERSON, A.DC_AMT, A.TAMT, A.TIP_AMT ");
            query.AppendLine(", A.[HDATE], A.BUSI_TYPE, A.ENDCLOSE ");
            query.AppendLine(", A.CREDIT_NO, A.GAMT, A.RAMT, A.CHECK_LINK, A.REFUND_LINK, A.SALETYPE ");
            query.AppendLine(", A.LASTNAME, A.MIDDLEINITIAL, A.FIRSTNAME, A.PHONE, A.MOBILE ");
            query.AppendLine("ORDER BY A.[HDATE] DESC, A.CHECK_LINK DESC, A.REG_DATE, A.PERSON, A.DC_AMT, A.BUSI_TYPE, A.ENDCLOSE");

            clsDBProcess.DBSelect(query.ToString(), dt, false, true, false);

            dt.Tables[0].TableName = "SALES_LIST";

            return dt;
        }

        /// <summary>
        /// الغاء فاتورة
        /// </summary>
        public static object VoidCancelAll(string hdate, string BusiType, string EmployeeCode, string CardCNT, string AppCNT, string CheckLink, string CancelReason, ReceiptTypeEnum receiptType, string posID)
        {
            // Voids a whole bill identified by date plus number. It returns null when the bill has
            // certain card payments, when the privilege check fails, or when any exception occurs.
            // Otherwise it returns whatever Process returns.
            hdate = EscapeSql(hdate);

            // Counts active, non-negative PY101 card payments with approval type '6' on the bill.
            // Any such payment makes the method return null before anything else runs.
            string result = clsDBProcess.DBSelect("select count (SAC.pay_type) " + Environment.NewLine +
                                                "from sale_ac SAC " + Environment.NewLine +
                                                "join  bas_d BD on BD.bash_code + Convert(varchar(10),BD.basd_code) = SAC.pay_type" + Environment.NewLine +
                                                "where hdate+hno = '" + hdate + "'" + Environment.NewLine +
                                                "and recall_end is null and appamt >=0 and apptype not in ('2','4') " + Environment.NewLine +
                                                "and (pay_type = 'PY101' and apptype = '6') ", true);

            if (result != "0")
            {
                return null;
            }

            // The current user must pass privilege check 304 before any voiding starts.
            if (!CLS_COMMON.FN_Security(304))
            {
                return null;
            }
            try
            {

                return Process(_close: false, hdate, BusiType,
                                     EmployeeCode, CardCNT, AppCNT, CheckLink, CancelReason, receiptType, posID);

            }
            catch (Exception ex)
            {
                // Only the stack trace is written to the console, and the caller gets null.
                Console.Write(ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Builds and runs the recall script for a bill. The bill key must be at least 12
        /// characters: the first 8 are the sale date and the next 4 the sale number. It voids card
        /// payments through the payment provider or reverses gift card use as needed, prints the
        /// settle or refund receipts, and returns the last printed result, or null when _close is
        /// true.
        /// </summary>
        private static object Process(bool _close, string hdate, string BusiType, string EmployeeCode,
                                          string CardCNT, string AppCNT, string check_no, string CancelReason, ReceiptTypeEnum receiptType, string posId)
        {
            // The end-of-day method from configuration decides below how gift card payments are
            // reversed.
            string EoDMethod = clsConfig.codevals("CF144", 1);

            double RemainBalance = 0;
            string giftcardNumber = "";
            string giftcardAmountUsed = "0";
            bool usedGiftAndCard = false;

            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            DataSet dt1 = new DataSet();
            StringBuilder sb = new StringBuilder();

            #region 기존데이터 Load...              

            // Two result sets are loaded: the sale lines with item names, then the payments.
            // Payments with approval types 1, 3 or 6 keep their sign and others are negated. Table
            // 1 is used later to find gift card rows.
            sb.AppendLine("SELECT SD.SNO");
            sb.AppendLine("     , SD.LNO");
            sb.AppendLine("     , I.NAME1 AS ITEMNAME");
            sb.AppendLine("     , SD.PRICE");
            sb.AppendLine("     , SD.QTY");
            sb.AppendLine("     , SD.SPRICE");
            sb.AppendLine("     , DBO.F_GETEMPNAME(SD.REG_EMPCODE) AS EMPNAME");
            sb.AppendLine("     , '' AS BLANK ");
            sb.AppendLine("  FROM SALE_D AS SD  ");
            sb.AppendLine(" INNER JOIN  ITEM AS I ");
            sb.AppendLine("    ON SD.ITEM_CODE = I.ITEM_CODE ");
            sb.AppendLine("   AND SD.ITEM_SUBMENU = I.ITEM_CODE  ");
            sb.AppendLine(" WHERE (SD.HDATE + SD.HNO = '" + hdate + "')  ");
            sb.AppendLine(" ORDER BY SD.SNO, SD.LNO; ");
            sb.AppendLine("");
            sb.AppendLine("SELECT SAC.PAY_TYPE");
            sb.AppendLine("     , SAC.APPTYPE");
            sb.AppendLine("     , SAC.IDSTR");
            sb.AppendLine("     , BD.NAME");
            sb.AppendLine("     , (CASE WHEN APPTYPE = '1' OR APPTYPE = '3' OR APPTYPE = '6' THEN SAC.APPAMT ELSE SAC.APPAMT * -1 END) AS AMOUNT");
            sb.AppendLine("     , BD.FILED20");
            sb.AppendLine("     , SAC.APPNO");
            sb.AppendLine("  FROM SALE_AC SAC ");
            sb.AppendLine(" INNER JOIN BAS_D BD ");
            sb.AppendLine("    ON BASH_CODE + CONVERT(VARCHAR(5), BASD_CODE) = SAC.PAY_TYPE");
            sb.AppendLine(" WHERE HDATE + HNO = '" + hdate + "'");

            clsDBProcess.DBSelect(sb.ToString(), dt1, true, true, false);
            #endregion

            // ProcessVoid fills payinfo, and the per-version inserts below copy its fields into
            // the reversing payment row. The CanVoid gate that follows returns null before any
            // script is built unless CanVoid reports "0".
            PAYINFO payinfo = new PAYINFO();

            /**여기서 부터 매출 취소 /*/
            if (!_close && CanVoid(hdate) != "0") return null;

            #region Script    

            string sSQL = "";

            // The script starts with its variables. RunSaleProc and the refund_link SELECT fill
            // @newhdate and @newhno, and the payment inserts use them.
            sSQL = "declare @newhdate char(8)" + Environment.NewLine +
                   "declare @newhno char(4)" + Environment.NewLine +
                   "declare @newsno int" + Environment.NewLine +
                   "declare @cashgenno char(12)" + Environment.NewLine +
                   "declare @cashhdate char(8)" + Environment.NewLine +
                   "declare @cashhno char(4)" + Environment.NewLine;

            /* 동일한 판매 취소건이 있는지 확인한다...*/
            //원래는 OrdCommon.MakeAllVOID_SALE() 함수에서 처리해준다..
            if (!_close)
            {
                // The bill key is split into its 8-character date and 4-character number for
                // MakeAllVOID_SALE. The returned list is cleared at once.
                var voidList = CLS_COMMON.MakeAllVOID_SALE(hdate.Substring(0, 8), hdate.Substring(8, 4));
                Application.DoEvents();

                voidList.Clear();

                // 앱타입별 처리..
                if (CardCNT == "1")
                {
                    // Card path: the recall call and the select of the refund bill's date and
                    // number come first in the script.
                    string Partialrefund = "";
                    sSQL = sSQL + RunSaleProc(hdate, 0, "0", EmployeeCode) + Environment.NewLine;

                    // Configuration chooses how the reversing payment row is written: the
                    // installed version, and for one version, whether invoices are consolidated.
                    string consolidateInvoice = clsConfig.codevals("CF143", 16);
                    string installedVersion = clsConfig.codevals("CF143", 1);
                    if (installedVersion == "VN103" && consolidateInvoice == "1")
                    {
                        // With that version and consolidation on, negative amounts are kept in the
                        // candidate list. The other branch only takes non-negative amounts.
                        Partialrefund = "select Convert(varchar(20),SAC.reg_date)+'|'+BD.name+'|'+Convert(varchar(20),SAC.appamt) as title," + Environment.NewLine +
                                        "SAC.sno,SAC.pay_type+SAC.apptype as apptype," + Environment.NewLine +
                                        "SAC.appamt, SAC.CARDSWIP" + Environment.NewLine +
                                        "from sale_ac SAC " + Environment.NewLine +
                                        "join  bas_d BD on BD.bash_code + Convert(varchar(10),BD.basd_code) = SAC.pay_type" + Environment.NewLine +
                                        "where hdate+hno = '" + hdate + "'" + Environment.NewLine +
                                        "and recall_end is null and apptype not in ('2','4') " + Environment.NewLine +
                                        "order by sno " + Environment.NewLine;
                    }
                    else
                    {
                        Partialrefund = "select Convert(varchar(20),SAC.reg_date)+'|'+BD.name+'|'+Convert(varchar(20),SAC.appamt) as title," + Environment.NewLine +
                                        "SAC.sno,SAC.pay_type+SAC.apptype as apptype," + Environment.NewLine +
                                        "SAC.appamt, SAC.CARDSWIP" + Environment.NewLine +
                                        "from sale_ac SAC " + Environment.NewLine +
                                        "join  bas_d BD on BD.bash_code + Convert(varchar(10),BD.basd_code) = SAC.pay_type" + Environment.NewLine +
                                        "where hdate+hno = '" + hdate + "'" + Environment.NewLine +
                                        "and recall_end is null and appamt >=0 and apptype not in ('2','4') " + Environment.NewLine +
                                        "order by sno " + Environment.NewLine;
                    }

                    ArrayList alTemp = new ArrayList();
                    string sCard_sno = String.Empty;        //sale_ac 테이블의 sno
                    // A DBSelect return of 0 is taken as success, and the first listed payment's
                    // line number becomes the one to void. Any other return makes Process return
                    // null.
                    if (clsDBProcess.DBSelect(Partialrefund, alTemp, true, false) == 0)
                    {
                        sCard_sno = ((string[])alTemp[0])[1];
                    }
                    else
                    {

                        return null; // error
                    }

                    // The amount is read by matching the date, number and line number converted to
                    // text and joined, against the bill key plus that line number.
                    double dAmt = clsUtil.str2float(clsDBProcess.DBSelect("select appamt from sale_ac where " + Environment.NewLine +
                                                                         "convert(varchar(8),hdate)+convert(varchar(4),hno)" + Environment.NewLine +
                                                                         "+convert(varchar(5),sno) = '" + hdate + sCard_sno + "'", true), false);

                    // The provider void is always given a positive amount.
                    dAmt = Math.Abs(dAmt);

                    bool _processed = false;
                    // The callback passed here always returns false with a default PAYINFO. Only
                    // an OK result leads to the reversing insert and the print below.
                    if (Initializer.clsSattleCommon.ProcessVoid(dAmt, hdate + sCard_sno, false,
                           ref payinfo, ref _processed, (flag, key, amount, text) => Tuple.Create(false, default(PAYINFO), false)) == System.Windows.Forms.DialogResult.OK)
                    {
                        string temp = "";

                        // Each version copies the original payment rows with approval type '2',
                        // CANCEL_SNO set to the original line number, and field15 'Void'. The
                        // versions differ in which provider reference fields from payinfo go into
                        // which columns.
                        if (installedVersion == "VN103" && consolidateInvoice == "1")
                        {
                            temp = "select @newsno=isnull(max(sno),0)+1 from sale_ac" + Environment.NewLine +
                                   "where hdate = @newhdate and hno = @newhno" + Environment.NewLine +

                                   "insert into sale_ac " + Environment.NewLine +
                                    "(hdate,hno,sno," + Environment.NewLine +
                                    "pos_id,cashbox,pay_gubun," + Environment.NewLine +
                                    "pay_type,idtype,apptype," + Environment.NewLine +
                                    "appno,appdate,appamt" + Environment.NewLine +
                                     ",amt,vat,tip_amt," + Environment.NewLine +
                                     "expdate,reg_empcode,reg_date," + Environment.NewLine +
                                     "idstr,settle_end, CANCEL_SNO, INMM,CARDCOMPANY_CODE, CARDCOMPANY_NAME, COMPANYNO,IN_CODE, IN_NAME, CARDSWIP," + Environment.NewLine +
                                     "field4, field8, field12, field15, field1, field2, field3, field9, field10, field14)" + Environment.NewLine +
                                    "select @newhdate,@newhno,@newsno," + Environment.NewLine +
                                    "pos_id,cashbox,pay_gubun" + Environment.NewLine +
                                     ",pay_type,idtype,'2'," + Environment.NewLine +
                                     "appno,appdate,appamt,amt" + Environment.NewLine +
                                     ",vat,tip_amt,expdate,reg_empcode," + Environment.NewLine +
                                     "getdate(),idstr,'0', sno, INMM, CARDCOMPANY_CODE, CARDCOMPANY_NAME, COMPANYNO,IN_CODE, IN_NAME, cardswip, " + Environment.NewLine +
                                     "field4, field8, field12, 'Void', " + Environment.NewLine +
                                     "'" + payinfo.RecordNo + "', '" + payinfo.AcqRefData + "', '" + payinfo.ProcessData + "', " + Environment.NewLine +
                                     "'" + payinfo.MerchantID + "', '" + payinfo.InvoiceNum + "', '" + payinfo.SequenceNo + "'" + Environment.NewLine +
                                     "from sale_ac where hdate = '" + hdate.Substring(0, 8) + "' and hno = '" + hdate.Substring(8, 4) + "' and recall_end is null";
                        }
                        else if (installedVersion == "VN103" && consolidateInvoice != "1")
                        {
                            temp = "select @newsno=isnull(max(sno),0)+1 from sale_ac" + Environment.NewLine +
                                   "where hdate = @newhdate and hno = @newhno" + Environment.NewLine +

                                   "insert into sale_ac " + Environment.NewLine +
                                    "(hdate,hno,sno," + Environment.NewLine +
                                    "pos_id,cashbox,pay_gubun," + Environment.NewLine +
                                    "pay_type,idtype,apptype," + Environment.NewLine +
                                    "appno,appdate,appamt" + Environment.NewLine +
                                     ",amt,vat,tip_amt," + Environment.NewLine +
                                     "expdate,reg_empcode,reg_date," + Environment.NewLine +
                                     "idstr,settle_end, CANCEL_SNO, INMM,CARDCOMPANY_CODE, CARDCOMPANY_NAME, COMPANYNO,IN_CODE, IN_NAME, CARDSWIP," + Environment.NewLine +
                                     "field4, field12, field15, field1, field2, field3, field9, field10, field14," + Environment.NewLine +
                                     "field18)" + Environment.NewLine +
                                    "select @newhdate,@newhno,@newsno," + Environment.NewLine +
                                    "pos_id,cashbox,pay_gubun" + Environment.NewLine +
                                    ",pay_type,idtype,'2'," + Environment.NewLine +
                                    "appno,appdate,appamt,amt" + Environment.NewLine +
                                     ",vat,tip_amt,expdate,reg_empcode," + Environment.NewLine +
                                     "getdate(),idstr,'0', sno, INMM, CARDCOMPANY_CODE, CARDCOMPANY_NAME,'" + payinfo.AuthCode + "' , IN_CODE, IN_NAME, cardswip, " + Environment.NewLine +
                                     "field4, field12, 'Void', " + Environment.NewLine +
                                     "'" + payinfo.RecordNo + "', '" + payinfo.AcqRefData + "', '" + payinfo.ProcessData + "', " + Environment.NewLine +
                                     "'" + payinfo.MerchantID + "', '" + payinfo.InvoiceNum + "', '" + payinfo.SequenceNo + "', " + Environment.NewLine +
                                     "'" + payinfo.vncode + "'" + Environment.NewLine +
                                     "from sale_ac where hdate = '" + hdate.Substring(0, 8) + "' and hno = '" + hdate.Substring(8, 4) + "' and recall_end is null";
                        }
                        else if (installedVersion == "VN105")
                        {
                            temp = "select @newsno=isnull(max(sno),0)+1 from sale_ac" + Environment.NewLine +
                                   "where hdate = @newhdate and hno = @newhno" + Environment.NewLine +

                                   "insert into sale_ac " + Environment.NewLine +
                                    "(hdate,hno,sno," + Environment.NewLine +
                                    "pos_id,cashbox,pay_gubun," + Environment.NewLine +
                                    "pay_type,idtype,apptype," + Environment.NewLine +
                                    "appno,appdate,appamt" + Environment.NewLine +
                                     ",amt,vat,tip_amt," + Environment.NewLine +
                                     "expdate,reg_empcode,reg_date," + Environment.NewLine +
                                     "idstr,settle_end, CANCEL_SNO, INMM,CARDCOMPANY_CODE, CARDCOMPANY_NAME, COMPANYNO,IN_CODE, IN_NAME, CARDSWIP," + Environment.NewLine +
                                     "field4, field12, field15, field1, field2, field7, field8, field16, field9, field10, field11)" + Environment.NewLine +
                                    "select @newhdate,@newhno,@newsno," + Environment.NewLine +
                                    "pos_id,cashbox,pay_gubun" + Environment.NewLine +
                                    ",pay_type,idtype,'2'," + Environment.NewLine +
                                    "appno,appdate,appamt,amt" + Environment.NewLine +
                                     ",vat,tip_amt,expdate,reg_empcode," + Environment.NewLine +
                                     "getdate(),idstr,'0', sno, INMM, CARDCOMPANY_CODE, CARDCOMPANY_NAME, COMPANYNO,IN_CODE, IN_NAME, cardswip, " + Environment.NewLine +
                                     "field4, field12, 'Void', " + Environment.NewLine +
                                     "'" + payinfo.RecordNo + "', '" + payinfo.AcqRefData + "', '" + payinfo.MerchantID + "', '" + payinfo.BatchNum + "', '" + payinfo.vncode + "', " + Environment.NewLine +
                                     "'" + payinfo.EntryMethod + "', '" + payinfo.AVS + "', '" + payinfo.CVV2 + "'" + Environment.NewLine +
                                     "from sale_ac where hdate = '" + hdate.Substring(0, 8) + "' and hno = '" + hdate.Substring(8, 4) + "' and recall_end is null";
                        }
                        else if (installedVersion == "VN106")
                        {
                            temp = "select @newsno=isnull(max(sno),0)+1 from sale_ac" + Environment.NewLine +
                                   "where hdate = @newhdate and hno = @newhno" + Environment.NewLine +

                                   "insert into sale_ac " + Environment.NewLine +
                                    "(hdate,hno,sno," + Environment.NewLine +
                                    "pos_id,cashbox,pay_gubun," + Environment.NewLine +
                                    "pay_type,idtype,apptype," + Environment.NewLine +
                                    "appno,appdate,appamt" + Environment.NewLine +
                                     ",amt,vat,tip_amt," + Environment.NewLine +
                                     "expdate,reg_empcode,reg_date," + Environment.NewLine +
                                     "idstr,settle_end, CANCEL_SNO, INMM,CARDCOMPANY_CODE, CARDCOMPANY_NAME, COMPANYNO,IN_CODE, IN_NAME, CARDSWIP," + Environment.NewLine +
                                     "field4, field12, field15, field2, field5, field11, field14, field16, field17, field18, field19, field20)" + Environment.NewLine +
                                    "select @newhdate,@newhno,@newsno," + Environment.NewLine +
                                    "pos_id,cashbox,pay_gubun" + Environment.NewLine +
                                    ",pay_type,idtype,'2'," + Environment.NewLine +
                                    "appno,appdate,appamt,amt" + Environment.NewLine +
                                     ",vat,tip_amt,expdate,reg_empcode," + Environment.NewLine +
                                     "getdate(),idstr,'0', sno, INMM, CARDCOMPANY_CODE, CARDCOMPANY_NAME, COMPANYNO,IN_CODE, IN_NAME, cardswip, " + Environment.NewLine +
                                     "field4, field12, 'Void', " + Environment.NewLine +
                                     "'" + payinfo.AcqRefData + "', '" + payinfo.STAN + "', '" + payinfo.FIELD11 + "', '" + payinfo.TerminalID + "', '" + payinfo.FIELD16 + "', '" + payinfo.FIELD17 + "', " + Environment.NewLine +
                                     "'" + payinfo.vncode + "', '" + payinfo.InvoiceNum + "', '" + payinfo.MerchantID + "'" + Environment.NewLine +
                                     "from sale_ac where hdate = '" + hdate.Substring(0, 8) + "' and hno = '" + hdate.Substring(8, 4) + "' and recall_end is null";
                        }
                        else if (installedVersion == "VN102")
                        {
                            // This version also replaces the approval number with
                            // payinfo.strTroutID while keeping the original field1 to field3 and
                            // field19.
                            temp = "select @newsno=isnull(max(sno),0)+1 from sale_ac" + Environment.NewLine +
                                   "where hdate = @newhdate and hno = @newhno" + Environment.NewLine +

                                   "insert into sale_ac " + Environment.NewLine +
                                    "(hdate,hno,sno," + Environment.NewLine +
                                    "pos_id,cashbox,pay_gubun," + Environment.NewLine +
                                    "pay_type,idtype,apptype," + Environment.NewLine +
                                    "appno,appdate,appamt" + Environment.NewLine +
                                     ",amt,vat,tip_amt," + Environment.NewLine +
                                     "expdate,reg_empcode,reg_date," + Environment.NewLine +
                                     "idstr,settle_end, CANCEL_SNO, INMM,CARDCOMPANY_CODE, CARDCOMPANY_NAME, COMPANYNO,IN_CODE, IN_NAME, CARDSWIP," + Environment.NewLine +
                                     "field4, field12, field15, " + Environment.NewLine +
                                     "field1, field2, field3, field19, " + Environment.NewLine +
                                     "field17, field18, field16, " + Environment.NewLine +
                                     "field20)" + Environment.NewLine +
                                    "select @newhdate,@newhno,@newsno," + Environment.NewLine +
                                    "pos_id,cashbox,pay_gubun," + Environment.NewLine +
                                    "pay_type,idtype,'2'," + Environment.NewLine +
                                    "'" + payinfo.strTroutID + "' ,appdate,appamt,amt" + Environment.NewLine +
                                     ",vat,tip_amt,expdate,reg_empcode," + Environment.NewLine +
                                     "getdate(),idstr,'0', sno, INMM, CARDCOMPANY_CODE, CARDCOMPANY_NAME, COMPANYNO, IN_CODE, IN_NAME, cardswip, " + Environment.NewLine +
                                     "field4, field12, 'Void', " + Environment.NewLine +
                                     "field1, field2, field3, field19, " + Environment.NewLine +
                                     "'" + payinfo.FIELD17 + "', '" + payinfo.vncode + "', '" + payinfo.TerminalID + "', " + Environment.NewLine +
                                     "'" + payinfo.MerchantID + "'" + Environment.NewLine +
                                     "from sale_ac where hdate = '" + hdate.Substring(0, 8) + "' and hno = '" + hdate.Substring(8, 4) + "' and recall_end is null";
                        }
                        else
                        {
                            // Versions not listed copy only the provider-independent columns, and
                            // only for rows with a positive amount.
                            temp = "select @newsno=isnull(max(sno),0)+1 from sale_ac" + Environment.NewLine +
                                   "where hdate = @newhdate and hno = @newhno" + Environment.NewLine +

                                   "insert into sale_ac " + Environment.NewLine +
                                    "(hdate,hno,sno," + Environment.NewLine +
                                    "pos_id,cashbox,pay_gubun," + Environment.NewLine +
                                    "pay_type,idtype,apptype," + Environment.NewLine +
                                    "appno,appdate,appamt" + Environment.NewLine +
                                     ",amt,vat,tip_amt," + Environment.NewLine +
                                     "expdate,reg_empcode,reg_date," + Environment.NewLine +
                                     "idstr,settle_end, CANCEL_SNO, INMM,CARDCOMPANY_CODE, CARDCOMPANY_NAME, COMPANYNO,IN_CODE, IN_NAME, CARDSWIP, field4, field12, field15)" + Environment.NewLine +
                                    "select @newhdate,@newhno,@newsno," + Environment.NewLine +
                                    "pos_id,cashbox,pay_gubun" + Environment.NewLine +
                                    ",pay_type,idtype,'2'," + Environment.NewLine +
                                    "appno,appdate,appamt,amt" + Environment.NewLine +
                                     ",vat,tip_amt,expdate,reg_empcode," + Environment.NewLine +
                                     "getdate(),idstr,'0', sno, INMM, CARDCOMPANY_CODE, CARDCOMPANY_NAME, COMPANYNO,IN_CODE, IN_NAME, cardswip, field4, field12, 'Void' " + Environment.NewLine +
                                     "from sale_ac where hdate = '" + hdate.Substring(0, 8) + "' and hno = '" + hdate.Substring(8, 4) + "' and recall_end is null and appamt > 0";
                        }

                        // Prints the settle receipt directly when the receipt printer port has a
                        // document driver. Otherwise it builds slip lines and prints them through
                        // the slip path.
                        if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
                        {
                            clsOrdCommon.Direct_MakeSaleBill(hdate + "1", true, PrintTypeEnum.SettlePrint, payinfo);
                        }
                        else
                        {
                            System.Collections.ArrayList alSlipHeader = new System.Collections.ArrayList();
                            clsOrdCommon.MakeSaleBill(hdate + "1", alSlipHeader, true, PrintTypeEnum.SettlePrint);
                            clsOrdCommon.Printout(alSlipHeader);
                        }

                        // The reversing insert is appended only after the provider approved the
                        // void and the receipt was printed.
                        sSQL = sSQL + temp + Environment.NewLine;
                    }
                    else if (_processed)
                    {
                        // EOD에는 결재되었는데 POS에는 없으니 가상 환불...    
                        string temp = "select @newsno=isnull(max(sno),0)+1 from sale_ac" + Environment.NewLine +
                                      "where hdate = @newhdate and hno = @newhno" + Environment.NewLine +

                                      "insert into sale_ac " + Environment.NewLine +
                                       "(hdate,hno,sno," + Environment.NewLine +
                                       "pos_id,cashbox,pay_gubun," + Environment.NewLine +
                                       "pay_type,idtype,apptype," + Environment.NewLine +
                                       "appno,appdate,appamt" + Environment.NewLine +
                                        ",amt,vat,tip_amt," + Environment.NewLine +
                                        "expdate,reg_empcode,reg_date," + Environment.NewLine +
                                        "idstr,settle_end,CANCEL_SNO)" + Environment.NewLine +

                                      "select @newhdate,@newhno,@newsno," + Environment.NewLine +
                                      "pos_id,cashbox,pay_gubun" + Environment.NewLine +
                                        ",pay_type,idtype,'2'," + Environment.NewLine +
                                        "appno,getdate(),appamt,amt" + Environment.NewLine +
                                        ",vat,tip_amt,expdate,reg_empcode," + Environment.NewLine +
                                        "getdate(),idstr,'0',sno" + Environment.NewLine +
                                        "from sale_ac where hdate = '" + hdate.Substring(0, 8) + "' and hno = '" + hdate.Substring(8, 4) + "' and recall_end is null and appamt > 0";

                        if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
                        {
                            clsOrdCommon.Direct_MakeSaleBill(hdate + "1", true, PrintTypeEnum.SettlePrint, payinfo);
                        }
                        else
                        {
                            System.Collections.ArrayList alSlipHeader = new System.Collections.ArrayList();
                            clsOrdCommon.MakeSaleBill(hdate + "1", alSlipHeader, true, PrintTypeEnum.SettlePrint);
                            clsOrdCommon.Printout(alSlipHeader);
                        }

                        // When the provider reports the payment already processed, the reversing
                        // row is added with today as approval date and no provider fields. When
                        // ProcessVoid neither returns OK nor sets _processed, the script built so
                        // far is discarded instead.
                        sSQL = sSQL + temp + Environment.NewLine;
                    }
                    else
                        sSQL = "";
                }
                else if (AppCNT != "0" && CardCNT == "0") // 상품권으로만 결제 한 경우...
                {
                    // Gift-card-only path: the recall is run with approval type "1", so
                    // RunSaleProc does not add the refund_link select. That select is appended a
                    // little further down for every path.
                    sSQL = sSQL + RunSaleProc(hdate, 0, "1", EmployeeCode) + Environment.NewLine;

                    // Gift card payments are the PY103 rows of the loaded payment table.
                    var row = dt1.Tables[1].Select("PAY_TYPE = 'PY103'");

                    switch (EoDMethod)
                    {
                        case "VN200":
                            foreach (DataRow dr in row)
                            {
                                // Under VN200, each gift card's used amount is reduced by the
                                // signed AMOUNT from the loaded payments.
                                sSQL = sSQL + " update credit set us_amt=us_amt-" + dr["AMOUNT"].ToString() + " where credit_no = '" + dr["IDSTR"].ToString() + "' " + Environment.NewLine;
                            }
                            break;
                        case "VN201":
                            // Under VN201, only the first gift card row is voided through the
                            // external gift card service, using its approval number as the
                            // reference.
                            VoidGiftCard(RemainBalance, EoDMethod, row[0]["APPNO"].ToString(), check_no);
                            break;
                        default:
                            break;
                    }
                }
                else if (AppCNT != "0" && CardCNT != "0") // 카드, 상품권 으로 결제를 한 경우...
                {
                    // Mixed card and gift card payment: the script gets the recall with approval
                    // type "0" and no provider void.
                    usedGiftAndCard = true;
                    sSQL = sSQL + RunSaleProc(hdate, 0, "0", EmployeeCode) + Environment.NewLine;
                }
            }
            #endregion

            ArrayList _refund_Record = new ArrayList();

            if (usedGiftAndCard)
            {
                // Both branches append the same select. It sets the new refund bill's date and
                // number from refund_link after the recall has created it.
                sSQL = sSQL + "select @newhdate=left(refund_link,8),@newhno=right(refund_link,4) from sale_h where hdate='" + hdate.Substring(0, 8) + "' and hno = '" + hdate.Substring(8, 4) + "'" + Environment.NewLine;
            }
            else
            {
                sSQL = sSQL + "select @newhdate=left(refund_link,8),@newhno=right(refund_link,4) from sale_h where hdate='" + hdate.Substring(0, 8) + "' and hno = '" + hdate.Substring(8, 4) + "'" + Environment.NewLine;
            }

            // 판취, 상품권취소
            if (giftcardNumber != "")
            {
                if (giftcardAmountUsed == "0")
                {
                    sSQL = sSQL + " UPDATE CREDIT SET STATE = '5' , IS_AMT = IS_AMT - " + giftcardAmountUsed + ", " + Environment.NewLine +
                            "PAY_AMT = PAY_AMT - " + giftcardAmountUsed + "  WHERE CREDIT_NO = '" + giftcardNumber + "' " + Environment.NewLine;
                }
                else
                {
                    sSQL = sSQL + " UPDATE CREDIT SET STATE = '2' , IS_AMT = IS_AMT - " + giftcardAmountUsed + ", " + Environment.NewLine +
                             "PAY_AMT = PAY_AMT - " + giftcardAmountUsed + "  WHERE CREDIT_NO = '" + giftcardNumber + "' " + Environment.NewLine;
                }

                sSQL = sSQL + " declare @creditsno int " + Environment.NewLine;
                sSQL = sSQL + " select @creditsno = max(sno)  from credit_log where credit_no = '" + giftcardNumber + "' ";
                sSQL = sSQL + " INSERT INTO CREDIT_LOG (CREDIT_FIX, " + Environment.NewLine +
                         "CREDIT_NO, SNO, SALE_TYPE, AMT, RAMT, " + Environment.NewLine +
                         "SALE_ID, PRE_STATE, REG_EMPCODE, REG_DATE) " + Environment.NewLine +
                         "SELECT CREDIT_FIX, CREDIT_NO, @creditsno + 1, " + Environment.NewLine +
                         "SALE_TYPE, " + giftcardAmountUsed + " * (-1) , RAMT - " + giftcardAmountUsed + ", @newhdate + @newhno, " + Environment.NewLine +
                         "'1', REG_EMPCODE, GETDATE()  FROM CREDIT_LOG " + Environment.NewLine +
                         " WHERE CREDIT_NO = '" + giftcardNumber + "' and SNO = @creditsno" + Environment.NewLine;
            }

            // After the recall and payment rows, PROC_SAH_PROCESS is run for the refund bill, and
            // its date and number are returned as the batch's result rows.
            sSQL = sSQL + "exec PROC_SAH_PROCESS @newhdate,@newhno" + Environment.NewLine;
            sSQL += "select @newhdate,@newhno ";

            // A non-empty cancel reason is stored against the refund bill with type 'V'. The
            // reason is passed as an NVarChar parameter, not put into the script text.
            if (!_close && CancelReason.Trim() != string.Empty)
            {
                sSQL += Environment.NewLine;
                sSQL = sSQL + "INSERT INTO REASON_H (HDATE_LINK, HTYPE, NOTE)" + Environment.NewLine;
                sSQL += "VALUES(@newhdate+@newhno, 'V', @note)";
                cmd.Parameters.Add("@note", System.Data.SqlDbType.NVarChar).Value = CancelReason;
            }

            cmd.CommandText = sSQL;
            // A non-zero return is only logged. The method goes on to the pager check and
            // printing.
            if (clsDBProcess.DBSelect(cmd, _refund_Record, false) != 0) clsUtil.writeerrlog("Query Error", true);

            // When exactly one pager is linked to the bill, a modal message asks the user, and OK
            // deletes that pager link.
            var count = clsDBProcess.DBSelect($"SELECT COUNT(*) FROM PAGER WHERE LINK_NO = '{hdate}'", true);
            if (!string.IsNullOrEmpty(count) && count == "1")
            {
                using (var msg = new ZENMETOR.Util.F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5632"), ZENMETOR.Util.MsgBtn.OKCancel))
                {
                    if (msg.ShowDialog() == DialogResult.OK)
                    {
                        clsDBProcess.DBExec($"DELETE PAGER WHERE LINK_NO = '{hdate}'", true, false);
                    }
                }
            }

            object result = null;
            if (!_close)
            {
                // Each returned row is [refund date, refund number]. When the receipt printer has
                // a document driver, a settle receipt is printed for each row and the last call's
                // result is kept.
                foreach (string[] _sInfo in _refund_Record)
                {
                    if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
                    {
                        result = clsOrdCommon.Direct_MakeSaleBill(_sInfo[0], _sInfo[1], null, PrintTypeEnum.SettlePrint,
                                                    RemainBalance, EoDMethod, new POPs.TABLEINFO(), payinfo, receiptType, posId);
                    }
                }
            }

            sSQL = "";

            // Close mode always returns null. Otherwise the caller gets the last print result,
            // which is also null when nothing was printed.
            if (_close)
                return null;
            else
                return result;
        }

        /// <summary>
        /// Check Credit Card Account can void or not
        /// </summary>
        private static string CanVoid(string hdate)
        {
            // Returns "0" when the bill's card payments can still be voided. Any other value
            // blocks the void.
            string result = "";
            // Without auto-settle configured, the result is the count of settled payments on the
            // bill, so "0" means none has been settled.
            if (clsConfig.codevals("CF115", 16) != "1")
            {
                result = clsDBProcess.DBSelect("select count(*) from sale_ac where hdate + hno = '" + hdate + "'" + Environment.NewLine +
                                               "and settle_end = '1'", true);
            }
            else
            {
                // With auto-settle on, the settle time is the coming midnight plus the hour offset
                // in CF 115's FILED17. An offset of 3 gives 03:00 tomorrow. The bill can be voided
                // only if its latest card approval is before that time and none of its card
                // approvals is settled.
                result = clsDBProcess.DBSelect("declare @autosettle datetime" + Environment.NewLine +
                                               "declare @cumax datetime" + Environment.NewLine +
                                               "declare @settlecount int" + Environment.NewLine +

                                               "select @autosettle =  dateadd(hour,(select convert(int,isnull(filed17,'0')) from bas_d where bash_code = 'CF' and basd_code = '115')" + Environment.NewLine +
                                                ",dateadd(day,1,convert(datetime,convert(varchar(10),getdate(),120))))" + Environment.NewLine +
                                               "select @cumax = isnull(max(appdate),getdate()) from sale_ac where hdate + hno = '" + hdate + "'" + Environment.NewLine +
                                               "and pay_type = 'PY101' and apptype = '1'" + Environment.NewLine +

                                               "select @settlecount = count(*) from sale_ac where hdate + hno = '" + hdate + "'" + Environment.NewLine +
                                               "and pay_type = 'PY101' and apptype = '1' and settle_end = '1'" + Environment.NewLine +
                                               "if @autosettle > @cumax and @settlecount = 0" + Environment.NewLine + "select '0' as result" + Environment.NewLine +
                                               "else" + Environment.NewLine + "select '1' as result", true);
            }

            return result;
        }

        /// <summary>
        /// Build the sale recall script for a bill
        /// </summary>
        private static string RunSaleProc(string _hdate, int rtype,
                                          string _appType, string EmployeeCode)
        {
            #region Script

            // Returns the recall script fragment for one bill key. It calls PROC_SALE_RECALL with
            // the sale date, number, recall type, cash box, POS id, employee and day-end time. For
            // approval type "0" it also adds the select that loads the new refund bill's date and
            // number.
            string DayEndTime = clsConfig.codevals("CF110", 2);
            // The configured day-end value is read as HHmm and reformatted, so "0430" becomes
            // "04:30". It must be at least four characters long.
            DayEndTime = DayEndTime.Substring(0, 2) + ":" + DayEndTime.Substring(2, 2);

            string sSQL = Environment.NewLine ?? "";
            // The first 8 characters of the bill key are the sale date and the next 4 the sale
            // number.
            string hdate = _hdate.Substring(0, 8);
            string hno = _hdate.Substring(8, 4);

            sSQL = sSQL + "exec PROC_SALE_RECALL '" + hdate + "','" + hno + "'," + rtype + ",'" + clsConfig.getcashboxcode() + "','" + clsUtil.getposid() +
                                                        "','" + EmployeeCode + "','" + DayEndTime + "'" + Environment.NewLine;

            if (_appType == "0")
            {
                sSQL = sSQL + "select @newhdate=left(refund_link,8),@newhno=right(refund_link,4) from sale_h where hdate='" + hdate + "' and hno = '" + hno + "'" + Environment.NewLine;
            }

            #endregion
            return sSQL;
        }

        /// <summary>
        /// Void a gift card
        /// </summary>
        private static double VoidGiftCard(double RemainBalance, string vncode, string token, string check_no)
        {
            // Voids a gift card payment through the PayPlus merchant service when the method code
            // is VN201, ignoring case, and returns the card balance the service reports. Any other
            // code returns the given balance unchanged.
            PayPlus.CardInfo consumerIn = new PayPlus.CardInfo();
            if (vncode.ToUpper() == "VN201")
            {
                // Merchant name, site id and number come from the CF144 configuration entries. The
                // token and check number identify the payment to void.
                consumerIn.MerchantName = clsConfig.codevals("CF144", 2);
                consumerIn.MerchantSiteID = clsConfig.codevals("CF144", 3);
                consumerIn.MerchantNumber = clsConfig.codevals("CF144", 4);
                consumerIn.RefNum = token;
                consumerIn.InvoiceNum = check_no;
                PayPlus.ResponseResult res = new PayPlus.ProcessMerchantWarehouse().VoidSale(consumerIn);

                // The balance is taken from the response before the result code is checked, so it
                // is updated even when the void is not approved.
                RemainBalance = Convert.ToDouble(res.CardBalance);

                // Only an approved void is written to the gift log. The card number is masked to
                // its last four characters.
                if (res.ResultCode == "Approved")
                {
                    clsUtil.writegiftlog("[GIFT CARD] VOID - Vancode : " + vncode + Environment.NewLine +
                                        "Amount : " + res.ApprovedAmount + Environment.NewLine +
                                        "Approval Status : " + res.ResultCode + Environment.NewLine +
                                        "Card Balance : " + res.CardBalance + Environment.NewLine +
                                        "Card Number : " + MaskCardNumber(res.CardNumber) + Environment.NewLine +
                                        "Entry Mode : " + res.EntryMode + Environment.NewLine +
                                        "Error Message : " + res.ErrorMessage + Environment.NewLine +
                                        "Extra Data : " + res.ExtraData + Environment.NewLine +
                                        "Misc Message : " + res.MiscMessage + Environment.NewLine +
                                        "Response Message : " + res.ResponseMessage + Environment.NewLine +
                                        "Token : " + res.RefNum + Environment.NewLine +
                                        "TransactionDate : " + res.Timestamp + Environment.NewLine +
                                        "TransactionType : " + res.TransactionType + Environment.NewLine);
                }


            }
            return RemainBalance;
        }

        /// <summary>
        /// Returns only the item codes and mobile images, in a table named ITEM, for clients that
        /// load images separately from the menu sync.
        /// </summary>
        public static DataSet GetSyncMenuImages()
        {
            DataSet dt = new DataSet();
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT ITEM_CODE, MobImage FROM ITEM");
            clsDBProcess.DBSelect(query.ToString(), dt, false, true, false);

            dt.Tables[0].TableName = "ITEM";

            return dt;
        }

        /// <summary>
        /// Replays a forwarded HTTP request against the local web API on port 41256 with the same
        /// method, path, headers and body. It waits for the reply and returns its status code, body
        /// bytes and content headers.
        /// </summary>
        public static ForwardedResponse SendHttpRequestToPOPsServiceWebAPI(ForwardedRequest request)
        {
            using (var client = new HttpClient())
            {
                foreach (var pair in request.RequestHeaders)
                {
                    // Request headers with a null value are skipped. The others are added value by
                    // value without header validation.
                    if (pair.Value == null)
                        continue;

                    foreach (var value in (pair.Value as IEnumerable<object>))
                    {
                        client.DefaultRequestHeaders.TryAddWithoutValidation(pair.Key, value.ToString());
                    }
                }

                // A missing body produces a request with no content. request.Path is appended
                // straight after the host and port, so it must start with a slash.
                var message = new HttpRequestMessage
                {
                    Content = request.Body == null ? null : new StreamContent(new MemoryStream(request.Body)),
                    Method = new HttpMethod(request.Method),
                    RequestUri = new Uri($"http://localhost:{41256}{request.Path}")
                };

                if (message.Content != null)
                {
                    foreach (var pair in request.ContentHeaders)
                    {
                        // Content-Length is skipped because HttpClient sets it from the actual
                        // body. The other content headers are copied value by value.
                        if (pair.Key == "Content-Length") // Will be set automatically
                            continue;

                        foreach (var value in (pair.Value as IEnumerable<object>))
                        {
                            message.Content.Headers.TryAddWithoutValidation(pair.Key, value.ToString());
                        }
                    }
                }

                // The async calls run inside Task.Run and are waited on with Result. The
                // continuations therefore run on the thread pool instead of the caller's
                // synchronization context, so the blocking wait does not lock up a UI thread.
                var response = Task.Run(async () => await client.SendAsync(message)).Result;
                var responseBody = Task.Run(async () => await response.Content.ReadAsByteArrayAsync()).Result;

                // Only content headers are copied into the reply. The other response headers are
                // not passed back to the caller.
                return new ForwardedResponse
                {
                    Body = responseBody,
                    ContentHeaders = response.Content.Headers.Select(x => new KeyValuePair<string, object>(x.Key, x.Value)).ToList(),
                    StatusCode = (int)response.StatusCode
                };
            }
        }

        /// <summary>
        /// Returns delivery cities and blocks, with their charges and delay, as two tables named
        /// Cities and Blocks.
        /// </summary>
        public static DataSet GetCitiesAndBlocks()
        {
            DataSet dt = new DataSet();
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT Id, City, HIDE, DEL_CHARGE, Minimumdel_Charge, DeliveryDelay FROM CITY");
            query.AppendLine("SELECT BLOCK_CODE, NAME, HIDE, DEL_CHARGE, CityId, Minimumdel_Charge, DeliveryDelay FROM BLOCKS");
            clsDBProcess.DBSelect(query.ToString(), dt, false, true, false);

            dt.Tables[0].TableName = "Cities";
            dt.Tables[1].TableName = "Blocks";
            return dt;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. "O'Neil"
        /// becomes "O''Neil", and null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Accepts only a comma-separated list of assignments, each setting a column to a quoted
        /// string without inner quotes, a number, or NULL. For example, "PRICE=10, NAME1=N'Tea'"
        /// passes, while "PRICE=10 WHERE 1=1" fails.
        /// </summary>
        private static bool IsSafeSetClause(string parameter)
        {
            if (string.IsNullOrWhiteSpace(parameter))
                return false;
            // The text is split on every comma, so a quoted value that contains a comma, such as
            // N'a,b', breaks into pieces that fail the pattern.
            foreach (var part in parameter.Split(','))
            {
                if (!Regex.IsMatch(part, @"^\s*\[?[A-Za-z_][A-Za-z0-9_]*\]?\s*=\s*(N?'[^']*'|-?\d+(\.\d+)?|NULL)\s*$", RegexOptions.IgnoreCase))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Replaces all but the last four characters with asterisks, so "12345678" becomes
        /// "****5678". Null, empty or inputs of four characters or fewer are returned unchanged.
        /// </summary>
        private static string MaskCardNumber(string cardNumber)
        {
            if (string.IsNullOrEmpty(cardNumber) || cardNumber.Length <= 4)
                return cardNumber;

            return new string('*', cardNumber.Length - 4) + cardNumber.Substring(cardNumber.Length - 4);
        }
    }
}
