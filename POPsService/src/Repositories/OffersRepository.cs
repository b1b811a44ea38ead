/*
 * Reads promotions ("happy times") and coupons from the database and converts them into the
 * DtoModels shapes the Web API returns. Happy times come from a shared header query filtered to
 * active and upcoming promotions, and each record's enums, dates, items, providers and day numbers
 * are translated. Coupon lookups build raw SQL strings, and EscapeSql doubles quotes in every
 * coupon number inserted into them. GetCouponStatus calls IsCouponExists before reading the
 * coupon's details. Every public method does its work synchronously and hands back an
 * already-completed Task.
 */
namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    using global::Models;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;

    /// <summary>
    /// Exposes promotion and coupon reads over the helpers inherited from BaseRepository and the
    /// static database utilities.
    /// </summary>
    public class OffersRepository : BaseRepository
    {

        public Task<List<DtoModels.HappyTime>> GetActiveAndFutureHappyTimes()
        {
            
            // Both filters go into one collection, so the result covers promotions running now and
            // promotions starting later.
            var filters = new QueryFilterCollection();
            filters.AddFilter(new ShowActivePromotionFilter());
            filters.AddFilter(new ShowUpcomingPromotionFilter());
            var promotionList = DorteRel.Repositories.OffersRepository.GetHappyHoursHeader(filters,true);
            var lst = new List<DtoModels.HappyTime>();
            foreach (var ht in promotionList)
            {
                // Code is built from Hdate and Hno with the + operator, so the result depends on
                // the types of those two fields.
                var h = new DtoModels.HappyTime()
                {
                    Amount = (decimal)ht.Amount,
                    Code = ht.Hdate + ht.Hno,
                    GroupName = ht.GroupName,
                    Note = ht.Note,
                    PrintOriginalPrice = ht.PrintOriginalPrice,
                    OrderTypes = ht.OrderTypes
                };

                // Any amount type besides Amount or Percentage throws, which aborts the whole list
                // instead of skipping one promotion.
                switch (ht.AmountType)
                {
                    case Models.Enum.AmountTypeEnum.Amount:
                        h.AmountType = DtoModels.Enums.HappyTimeAmountType.Amount;
                        break;
                    case Models.Enum.AmountTypeEnum.Percentage:
                        h.AmountType = DtoModels.Enums.HappyTimeAmountType.Percentage;
                        break;
                    default:
                        throw new NotImplementedException();
                }

                switch (ht.PromotionType)
                {
                    case Models.Enum.HappyHourTypeEnum.Day:
                        h.PromotionType = DtoModels.Enums.HappyTimeType.Day;
                        break;
                    case Models.Enum.HappyHourTypeEnum.Range:
                        h.PromotionType = DtoModels.Enums.HappyTimeType.Range;
                        break;
                    case Models.Enum.HappyHourTypeEnum.Default:
                        h.PromotionType = DtoModels.Enums.HappyTimeType.Default;
                        break;
                    default:
                        throw new NotImplementedException();
                }

                

                // Default promotions leave StartDate and EndDate at whatever the DTO starts with,
                // because only Day and Range promotions copy the source dates.
                if (ht.PromotionType != Models.Enum.HappyHourTypeEnum.Default)
                {
                    h.StartDate = ht.StartDate;
                    h.EndDate = ht.EndDate;
                }
                //Items
                h.Items.AddRange(ht.Items.Select(m => new DtoModels.HappyTimeItem()
                {
                    ItemCode = m.ItemCode,
                    ItemChoiceCode = string.IsNullOrWhiteSpace(m.SizeCode) ? null : ProductsRepository.MakeChoiceItemCodeForSize(m.SizeCode, m.ItemCode)
                }));

                //Service provider
                h.ServiceProviders.AddRange(ht.ServiceProviders.Select(m => new DtoModels.HappyTimeServiceProvider { Code = m.Code, Name = m.Name}));
                //Days
                h.Days.AddRange(ht.Days.Select(m =>
                {
                    // Source day numbers run from 1 to 7 starting at Sunday, while DayOfWeek
                    // starts Sunday at 0, so each value maps one step down; for example, 3 becomes
                    // Tuesday. Any value outside 1 to 7 throws.
                    switch (m)
                    {
                        case 1:
                            return DayOfWeek.Sunday;
                        case 2:
                            return DayOfWeek.Monday;
                        case 3:
                            return DayOfWeek.Tuesday;
                        case 4:
                            return DayOfWeek.Wednesday;
                        case 5:
                            return DayOfWeek.Thursday;
                        case 6:
                            return DayOfWeek.Friday;
                        case 7:
                            return DayOfWeek.Saturday;
                        default:
                            throw new NotImplementedException();
                    }
                }));


                lst.Add(h);
            }




            return Task.FromResult(lst);
        }


        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal; O'Neil becomes
        /// O''Neil, and null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }


        /// <summary>
        /// The query selects the constant 1 for the first matching row, so only a returned value of
        /// exactly "1" counts as existing. Any other value gives false.
        /// </summary>
        public Task<bool> IsCouponExists(string couponNumber)
        {
            var count = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT TOP 1 1 FROM Coupons WHERE CouponNo='" + EscapeSql(couponNumber) + "'", true);
            return Task.FromResult(count == "1");
        }



        /// <summary>
        /// Checks run in a fixed order and the first match decides: missing, then inactive or wrong
        /// status (both reported as NotExists), then not started, expired, and used up.
        /// </summary>
        public async Task<DtoModels.Enums.CouponStatus> GetCouponStatus(string couponNumber)
        {
            // An existing coupon can still come back NotExists if the second query's Status and
            // Active filter removes it.
            if (!await IsCouponExists(couponNumber))
                return DtoModels.Enums.CouponStatus.NotExists;
            DataTable dt = new DataTable();
            ZENMETOR.Util.clsDBProcess.DBSelect("SELECT StartDate, EndDate, Qty, UsedQty,Unlimited FROM Coupons WHERE CouponNo='" + EscapeSql(couponNumber) + "' AND Status='0' AND Active=1", dt, true, true);
            if (dt == null || dt.Rows.Count == 0)
                return DtoModels.Enums.CouponStatus.NotExists;

            

            var row = dt.Rows[0];
            var StartDate = ZENMETOR.Util.clsUtil.str2datetime(row["StartDate"].ToString());
            var EndDate = ZENMETOR.Util.clsUtil.str2datetime(row["EndDate"].ToString());
            var Qty = ZENMETOR.Util.clsUtil.str2int32(row["Qty"]);
            var UsedQty = ZENMETOR.Util.clsUtil.str2int32(row["UsedQty"]);
            var unlimited = ZENMETOR.Util.clsUtil.str2Bool(row["Unlimited"].ToString());
            if (StartDate > DateTime.Now)
                return DtoModels.Enums.CouponStatus.NotStarted;
            if (EndDate < DateTime.Now)
                return DtoModels.Enums.CouponStatus.Expired;
            // Unlimited coupons skip the usage check. With Qty 5, UsedQty 5 and Unlimited false,
            // the result is Used; with UsedQty 4, it is Valid.
            if (!unlimited && UsedQty == Qty)
                return DtoModels.Enums.CouponStatus.Used;

            return DtoModels.Enums.CouponStatus.Valid;
        }




        /// <summary>
        /// Returns null unless the coupon is active, within its dates, in status '0' and not used
        /// up. These are the same conditions GetCouponStatus checks one by one.
        /// </summary>
        public Task<DtoModels.Coupon> GetCoupon(string couponNumber)
        {
            DataSet ds = new DataSet();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT CouponNo, CouponType, [Percentage], Amount FROM Coupons");
            sb.AppendLine("WHERE CouponNo='" + EscapeSql(couponNumber) + "' AND Active=1 AND StartDate<=GETDATE() AND EndDate>GETDATE()");
            sb.AppendLine("AND Status='0' AND (UsedQty<Qty OR Unlimited=1)");
            sb.AppendLine();
            //Items
            sb.AppendLine("SELECT ITEM_CODE FROM CouponsItems WHERE CouponID=(SELECT ID FROM Coupons WHERE CouponNo='" + EscapeSql(couponNumber) + "')");
            sb.AppendLine();
            // Both SELECTs run as one batch and fill the DataSet with two tables in order, header
            // first.
            ZENMETOR.Util.clsDBProcess.DBSelect(sb.ToString(), ds, true,true,false);
            // The tables are renamed so later code can find them by name. This depends on both
            // result sets coming back.
            ds.Tables[0].TableName = "Header";
            ds.Tables[1].TableName = "Details";
            if (ds == null || ds.Tables.Count == 0 || ds.Tables["Header"].Rows.Count == 0)
                return Task.FromResult((DtoModels.Coupon)null);
            var row = ds.Tables["Header"].Rows[0];
            var model = new DtoModels.Coupon();
            model.CouponNumber = couponNumber;
            // The stored integer is cast to the model enum. Each known type gets its DTO type and
            // a fixed discount reference, and free-item coupons get a different reference from the
            // others. Unknown values throw.
            switch ((Models.Enum.CouponTypeEnum)ZENMETOR.Util.clsUtil.str2int32(row["CouponType"]))
            {
                case Models.Enum.CouponTypeEnum.DiscountOnSpecificItems:
                    model.CouponType = DtoModels.Enums.CouponType.OnItems;
                    model.DiscountRef = "DC997";
                    break;
                case Models.Enum.CouponTypeEnum.DiscountOnTotalBill:
                    model.CouponType = DtoModels.Enums.CouponType.OnBillTotalAmount;
                    model.DiscountRef = "DC997";
                    break;
                case Models.Enum.CouponTypeEnum.FixedAmount:
                    model.CouponType = DtoModels.Enums.CouponType.FixedAmount;
                    model.DiscountRef = "DC997";
                    break;
                case Models.Enum.CouponTypeEnum.FreeItems:
                    model.CouponType = DtoModels.Enums.CouponType.FreeItems;
                    model.DiscountRef = "DC996";
                    break;
                default:
                    throw new NotImplementedException();
            }


            model.Amount = ZENMETOR.Util.clsUtil.str2decimal(row["Amount"]);
            model.Percentage = ZENMETOR.Util.clsUtil.str2float(row["Percentage"], false);
            // A percentage above zero marks the coupon as percentage-based; for example, 10 gives
            // true and 0 gives false. Amount is read either way.
            model.IsPercentage = model.Percentage > 0;
            // CouponItems is set only when item rows exist. With no rows it keeps the model's
            // default value.
            if ( ds.Tables["Details"]  != null && ds.Tables["Details"].Rows.Count > 0)
                model.CouponItems = ds.Tables["Details"].Rows.OfType<DataRow>().Select(m => new DtoModels.CouponItems() { ItemCode = m["ITEM_CODE"]?.ToString() }).ToList();

            return Task.FromResult(model);
        }


        
    }
}
