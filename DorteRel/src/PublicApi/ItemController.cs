/*
 * Reads, creates, updates, hides and re-enables items and their sizes. Each operation first
 * validates its input with COUNT(*) lookups, then either builds SQL text or calls ItemRepository.
 * GetItems can send two SELECT statements in one batch and attaches the second result set (sizes
 * with provider prices) to the first (items) in memory. Validation failures throw an Exception
 * with a readable message, and string values are embedded in SQL after ToSqlString. AppendQuery
 * and UpdateItemSizeQuery are the shared helpers that assemble query text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Models.IntegratorsDTOs;
using ZENMETOR.Util;
using Newtonsoft.Json;
using System.Data;
using Models.CSharp;
using DorteRel.Repositories;
using DorteRel.Exceptions;

namespace DorteRel.PublicApi
{
    /// <summary>
    /// Every member is static and the class keeps no fields, so calls can come in any order and
    /// share nothing but the database.
    /// </summary>
    public class ItemController
    {
        /// <summary>
        /// The internal constructor keeps other assemblies from creating instances, and nothing
        /// here needs one because all members are static.
        /// </summary>
        internal ItemController() { }
        /// <summary>
        /// Returns items joined to their category, optionally filtered by exact name and/or exact
        /// code and capped to getLimit rows. When sizeDetails is true, each item also carries its
        /// active sizes with their service provider prices. Both statements go out in one batch, so
        /// item rows come from the first result table and size rows from the second.
        /// </summary>
        public static List<GetItemDTO> GetItems(string itemName, string itemCode, int getLimit, bool sizeDetails)
        {
            // Any failure, including query and conversion errors, reaches the caller as a plain
            // Exception whose message is the prefix in the catch below followed by the original
            // message.
            try
            {
                DataSet ds = new DataSet();
                StringBuilder sb = new StringBuilder();

                #region Item Query
                sb.AppendLine("SELECT ");
                // TOP is added only for a positive limit; zero or a negative value returns every
                // matching item. Example: getLimit 5 produces SELECT TOP 5 *, CATEGORY_NAME. The
                // limit applies to the item query only, never to the size query.
                if (getLimit > 0)
                    sb.AppendLine( string.Format("TOP {0}" , getLimit ));
                sb.AppendLine(" *, CATEGORY_NAME FROM ITEM");
                sb.AppendLine("JOIN ITEM_CATEGORY ON ITEM_CATEGORY.CATEGORY_CODE = ITEM.CATEGORY_CODE");
                // WHERE is written bare so that AppendQuery sees the builder ending in WHERE and
                // attaches the first condition without an operator. When both filters are blank,
                // no WHERE is written and all items are returned.
                if (!string.IsNullOrWhiteSpace(itemName) || !string.IsNullOrWhiteSpace(itemCode))
                    sb.AppendLine("WHERE");

                // Name and code filters are exact equality on Unicode literals (N prefix). With
                // both given they are joined by AND, so an item must match both.
                if (!string.IsNullOrWhiteSpace(itemName))
                    AppendQuery("AND", " ITEM.NAME1 = N'" + itemName.ToSqlString() + "'", ref sb);

                if (!string.IsNullOrWhiteSpace(itemCode))
                    AppendQuery("AND", " ITEM.ITEM_CODE = N'" + itemCode.ToSqlString() + "'", ref sb);
                #endregion

                #region Item Size Query
                // The size query is appended as a second statement in the same batch, which
                // produces a second result table. Its own WHERE on Active makes every later
                // AppendQuery call add AND.
                if (sizeDetails)
                {
                    sb.AppendLine();
                    // ITEM_SIZE is aliased [IS] in brackets because IS is a SQL keyword. The LEFT
                    // JOINs to the provider tables give one row per size per provider, or a single
                    // row with null provider columns when a size has no provider price.
                    sb.AppendLine("SELECT D.NAME as SizeName,[IS].*,SPI.SPROVIDER_CODE,SP.NAME as ProviderName,SPI.PRICE as ProviderPrice FROM ITEM_SIZE [IS]");
                    sb.AppendLine("JOIN ITEM I ON I.ITEM_CODE = [IS].ItemCode");
                    // A size code is the BAS_D header code followed by the detail code, so header
                    // A with detail 2 matches SizeCode A2. The CHAR cast pads with blanks, which
                    // SQL Server ignores in equality comparisons.
                    sb.AppendLine("JOIN BAS_D D ON D.BASH_CODE+CAST(D.BASD_CODE AS CHAR) = [IS].SizeCode");
                    sb.AppendLine("LEFT JOIN SERVICE_PROVIDER_ITEMSIZEPRICE SPI ON SPI.ITEM_CODE = [IS].ItemCode AND SPI.BAS_MS = [IS].SizeCode");
                    sb.AppendLine("LEFT JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE = SPI.SPROVIDER_CODE");
                    sb.AppendLine("WHERE [IS].Active = '1'");

                    // The item filters are repeated on the joined ITEM row so that only sizes of
                    // matching items are fetched. The TOP limit is not repeated, so sizes of items
                    // cut off by it are still read but never attached.
                    if (!string.IsNullOrWhiteSpace(itemName))
                        AppendQuery("AND", " I.NAME1 = N'" + itemName.ToSqlString() + "'", ref sb);

                    if (!string.IsNullOrWhiteSpace(itemCode))
                        AppendQuery("AND", " [IS].ItemCode = N'" + itemCode.ToSqlString() + "'", ref sb);

                    // This ordering keeps each item's sizes in size code order, and GroupBy
                    // preserves first-seen order, so SizeDetails follows it.
                    sb.AppendLine("ORDER BY [IS].ItemCode,[IS].SizeCode");
                }
                #endregion

                clsDBProcess.DBSelect(sb.ToString(), ds, true, true, false);
                List<GetItemDTO> results = new List<GetItemDTO>();
                // Tables[0] always holds the item rows. Tables[1] exists only when sizeDetails
                // added the second statement, and it is read only under that same flag.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // Null columns come back as DBNull, whose ToString is an empty string, so text
                    // fields become empty rather than null and the clsUtil converters receive an
                    // empty string. HIDE is true only for the text 1, SUBCATEGORY_CODE is read
                    // from the SUBLEVEL_CODE column, and TaxType is the converted integer cast to
                    // the enum.
                    GetItemDTO dto = new GetItemDTO
                    {
                        HIDE = row["HIDE"]?.ToString() == "1",
                        ITEM_CODE = row["ITEM_CODE"]?.ToString(),
                        NAME1 = row["NAME1"]?.ToString(),
                        NAME2 = row["NAME2"]?.ToString(),
                        REG_DATE = clsUtil.str2datetime(row["REG_DATE"]?.ToString()),
                        AUTO_ORDQTY = clsUtil.str2decimal(row["AUTO_ORDQTY"]?.ToString()),
                        BARCODE = row["BARCODE"]?.ToString(),
                        CATEGORY_CODE = row["CATEGORY_CODE"]?.ToString(),
                        SUBCATEGORY_CODE = row["SUBLEVEL_CODE"]?.ToString(),
                        COST = clsUtil.str2decimal(row["COST"]?.ToString()),
                        Breakfast = clsUtil.str2int32(row["Breakfast"]?.ToString()),
                        BreakfastPrice = clsUtil.str2decimal(row["BreakfastPrice"]?.ToString()),
                        COMPLIMENTARY = clsUtil.str2int32(row["COMPLIMENTARY"]?.ToString()),
                        Calories = clsUtil.str2decimal(row["Calories"]?.ToString()),
                        Commision = clsUtil.str2int32(row["Commision"]?.ToString()),
                        CommisionRate = clsUtil.str2decimal(row["CommisionRate"]?.ToString()),
                        DELIVERYPRICE = clsUtil.str2decimal(row["DELIVERYPRICE"]?.ToString()),
                        DINEINPRICE = clsUtil.str2decimal(row["DINEINPRICE"]?.ToString()),
                        DISCOUNTCHK = clsUtil.str2Bool(row["DISCOUNTCHK"]?.ToString()),
                        DISPOSABLE = clsUtil.str2int32(row["DISPOSABLE"]?.ToString()),
                        DRIVETHRUPRICE = clsUtil.str2decimal(row["DRIVETHRUPRICE"]?.ToString()),
                        Dinner = clsUtil.str2int32(row["Dinner"]?.ToString()),
                        DinnerPrice = clsUtil.str2decimal(row["DinnerPrice"]?.ToString()),
                        ITEMTYPE = row["ITEMTYPE"]?.ToString(),
                        ITEM_ALIAS = row["ITEM_ALIAS"]?.ToString(),
                        IVCONVERT = clsUtil.str2decimal(row["IVCONVERT"]?.ToString()),
                        Lunch = clsUtil.str2int32(row["Lunch"]?.ToString()),
                        LunchPrice = clsUtil.str2decimal(row["LunchPrice"]?.ToString()),
                        MIN_LEVEL = clsUtil.str2decimal(row["MIN_LEVEL"]?.ToString()),
                        MinimumPrice = clsUtil.str2decimal(row["MinimumPrice"]?.ToString()),
                        MobDesc = row["MobDesc"]?.ToString(),
                        MobDesc2 = row["MobDesc2"]?.ToString(),
                        MobImage = row["MobImage"]?.ToString(),
                        OPENCHK = clsUtil.str2Bool(row["OPENCHK"]?.ToString()),
                        PICTURE = row["PICTURE"]?.ToString(),
                        PLU_DEPARTMENT = row["PLU_DEPARTMENT"]?.ToString(),
                        PLU_ITEMCODE = row["PLU_ITEMCODE"]?.ToString(),
                        POINTCHK = clsUtil.str2Bool(row["POINTCHK"]?.ToString()),
                        PRICE = clsUtil.str2decimal(row["PRICE"]?.ToString()),
                        QSERVEPRICE = clsUtil.str2decimal(row["QSERVEPRICE"]?.ToString()),
                        QTY = clsUtil.str2decimal(row["QTY"]?.ToString()),
                        REG_EMPCODE = row["REG_EMPCODE"]?.ToString(),
                        SUBPROCESS = row["SUBPROCESS"]?.ToString(),
                        SlideShow = clsUtil.str2int32(row["SlideShow"]?.ToString()),
                        TAX1CHK = row["TAX1CHK"]?.ToString(),
                        TAX2CHK = row["TAX2CHK"]?.ToString(),
                        TAX3CHK = row["TAX3CHK"]?.ToString(),
                        TIMEPRICECHK = clsUtil.str2Bool(row["TIMEPRICECHK"]?.ToString()),
                        TM_CODE = row["TM_CODE"]?.ToString(),
                        TaxId = clsUtil.str2int32(row["TaxId"]?.ToString()),
                        TaxType = (TaxType)clsUtil.str2int32(row["TaxType"]?.ToString()),
                        UNIT = row["UNIT"]?.ToString(),
                        USECHK = clsUtil.str2int32(row["USECHK"]?.ToString()),
                        Voucher = clsUtil.str2decimal(row["Voucher"]?.ToString()),
                        VoucherType = clsUtil.str2int32(row["VoucherType"]?.ToString()),
                        WEIGHTCHK = clsUtil.str2Bool(row["WEIGHTCHK"]?.ToString()),
                    };
                    if (sizeDetails)
                    {
                        dto.SizeDetails = new List<ItemSizeDTO>();
                        // Size rows are filtered to this item and grouped by ItemCode plus
                        // SizeCode, which collapses the per-provider duplicates from the LEFT
                        // JOINs. For example, a size priced by two providers arrives as two rows
                        // and becomes one group with two provider entries.
                        foreach (var itemSizeInfo in ds.Tables[1].Rows.Cast<DataRow>().Where(m => m["ItemCode"]?.ToString() == row["ITEM_CODE"]?.ToString()).GroupBy(m => m["ItemCode"]?.ToString() + m["SizeCode"]?.ToString()).ToList())
                        {
                            // Every row in a group repeats the same ITEM_SIZE columns, so the
                            // first row supplies the size fields. A group is never empty, so this
                            // is never null here.
                            var firstSizeRow = itemSizeInfo.FirstOrDefault();
                            // Boolean flags are read with ToBool on the column text, while prices
                            // and quantities go through clsUtil.str2decimal like the item fields.
                            ItemSizeDTO itemSize = new ItemSizeDTO
                            {
                                Code = firstSizeRow["SizeCode"]?.ToString(),
                                Name = firstSizeRow["SizeName"]?.ToString(),
                                ApplyPoints = firstSizeRow["PointApplied"].ToString().ToBool(),
                                Barcode = firstSizeRow["Barcode"]?.ToString(),
                                ClientAppDeliveryPrice = clsUtil.str2decimal(firstSizeRow["ClientAppDelivery"]?.ToString()),
                                ClientAppTakeOutPrice = clsUtil.str2decimal(firstSizeRow["ClientAppTakeOut"]?.ToString()),
                                ClientAppPrice = clsUtil.str2decimal(firstSizeRow["ClientApp"]?.ToString()),
                                ClientAppPointsPrice = clsUtil.str2decimal(firstSizeRow["ClientAppPointPrice"]?.ToString()),
                                ClientAppPointsReward = clsUtil.str2decimal(firstSizeRow["ClientAppPoints"]?.ToString()),
                                Complimentary = firstSizeRow["Complimentary"].ToString().ToBool(),
                                Cost = clsUtil.str2decimal(firstSizeRow["Cost"]?.ToString()),
                                DeliveryPrice = clsUtil.str2decimal(firstSizeRow["Delivery"]?.ToString()),
                                QServePrice = clsUtil.str2decimal(firstSizeRow["QServe"]?.ToString()),
                                DriveThruPrice = clsUtil.str2decimal(firstSizeRow["DriveThru"]?.ToString()),
                                DineInPrice = clsUtil.str2decimal(firstSizeRow["DineIn"]?.ToString()),
                                Price = clsUtil.str2decimal(firstSizeRow["Price"]?.ToString()),
                                PLUDepartment = firstSizeRow["PLU_DEPARTMENT"]?.ToString(),
                                MenuTreeIntegrationCode = firstSizeRow["MenuTreeIntegrationCode"]?.ToString(),
                                PLUItemCode = firstSizeRow["PLU_ITEMCODE"]?.ToString(),
                                ConsumeQty = clsUtil.str2decimal(firstSizeRow["ConsumeQty"]?.ToString()),
                                PointsPrice = clsUtil.str2decimal(firstSizeRow["PointPrice"]?.ToString()),
                                PointsReward = clsUtil.str2decimal(firstSizeRow["Points"]?.ToString()),
                                ShowInWelnetec = firstSizeRow["ShowInWelnetec"].ToString().ToBool(),
                            };
                            // The list is created even when no provider price exists, so callers
                            // get an empty list rather than null.
                            itemSize.ServiceProviderPrices = new List<ServiceProviderPrice>();
                            foreach (var providerInfo in itemSizeInfo)
                            {
                                // A size with no provider price arrives as one row whose
                                // SPROVIDER_CODE is DBNull. Its text is empty, so that row is
                                // skipped here.
                                if (!String.IsNullOrWhiteSpace(providerInfo["SPROVIDER_CODE"]?.ToString()))
                                {
                                    ServiceProviderPrice serviceProviderPrice = new ServiceProviderPrice
                                    {
                                        Code = providerInfo["SPROVIDER_CODE"]?.ToString(),
                                        Name = providerInfo["ProviderName"]?.ToString(),
                                        Price = clsUtil.str2decimal(providerInfo["ProviderPrice"]?.ToString())
                                    };
                                    itemSize.ServiceProviderPrices.Add(serviceProviderPrice);
                                }
                            }
                            dto.SizeDetails.Add(itemSize);
                        }
                    }
                    results.Add(dto);
                }
                return results;
            }
            catch (Exception x)
            {
                // Only the message text is carried over; the exception reaching the caller is
                // always of type Exception.
                throw new Exception("Cannot get data, " + x.Message);

            }
        }

        /// <summary>
        /// Wraps each name and token type returned by ItemRepository.GetItemsNamesWithModifiers in
        /// a NameTokenDTO, keeping the repository's order.
        /// </summary>
        public static List<NameTokenDTO> GetItemsCombinedWithModifiersAndSizes() 
        {
            try
            {
                List<NameTokenDTO> nameTokenDTOs = new List<NameTokenDTO>();
                foreach (var nameToken in ItemRepository.GetItemsNamesWithModifiers())
                {
                    nameTokenDTOs.Add(new NameTokenDTO(nameToken.Name, nameToken.TokenType));
                }
                return nameTokenDTOs;
            }
            catch (Exception x)
            {
                throw new Exception("Cannot get data, " + x.Message);
            }
        }

		/// <summary>
		/// Validates the new item against the reference tables, inserts it through ItemRepository,
		/// and returns the input echoed back with the generated ITEM_CODE. The checks sit outside
		/// any try block, so each message reaches the caller unchanged. All checks are SELECTs that
		/// run before the insert, so a failed check writes nothing.
		/// </summary>
		public static ItemDTO InsertItem(InsertItemDTO item, bool IncludeInMenu)
		{
			// validation on category, sub category
			if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM_CATEGORY WHERE HIDE=0 AND CATEGORY_CODE='" + item.CATEGORY_CODE.ToSqlString() + "'", true)) <= 0)
			{
				throw new Exception("Item category code " + item.CATEGORY_CODE + " is not exists");
			}
			// The sub category is optional, but when given it must both exist and belong to the
			// chosen category. The two rules are checked as separate queries so the error tells
			// which one failed.
			if (!String.IsNullOrWhiteSpace(item.SUBCATEGORY_CODE))
			{
				if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM_SUB_CATEGORY WHERE SUBLEVEL_CODE='" + item.SUBCATEGORY_CODE.ToSqlString() + "'", true)) <= 0)
				{
					throw new Exception("Sub category code " + item.SUBCATEGORY_CODE + " is not exists");
				}
				if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM_SUB_CATEGORY WHERE SUBLEVEL_CODE='" + item.SUBCATEGORY_CODE.ToSqlString() + "' AND CATEGORY_CODE='" + item.CATEGORY_CODE.ToSqlString() + "'", true)) <= 0)
				{
					throw new Exception("Sub category code " + item.SUBCATEGORY_CODE + " is not linked to category code " + item.CATEGORY_CODE);
				}
			}


			// validation on item name and desc
			if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM WHERE HIDE=0 AND NAME1='" + item.NAME1.ToSqlString() + "'", true)) > 0)
			{
				// Names must be unique among visible items only (HIDE=0), so the name of a hidden
				// item can be reused.
				throw new Exception("Item name " + item.NAME1 + " is already exists");
			}

			// validation on reg emp code, item unit and templet modifier code
			if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM EMPLOYEE WHERE EMPLOYEE_CODE='" + item.REG_EMPCODE.ToSqlString() + "'", true)) <= 0)
			{
				// The registering employee is always required, unlike UNIT and TM_CODE below,
				// which are checked only when filled in.
				throw new Exception("Employee code " + item.REG_EMPCODE + " is not exists");
			}
			if (!string.IsNullOrWhiteSpace(item.UNIT))
			{
				// UNIT is matched against the BAS_D header code followed by the detail code, the
				// same composition used for size codes.
				if(clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM BAS_D WHERE BASH_CODE+CAST(BASD_CODE AS NVARCHAR) = '" + item.UNIT.ToSqlString() + "'", true)) <= 0)
				{
					throw new Exception("UNIT code " + item.UNIT + " is not exists");
				}
			}
			if (!string.IsNullOrWhiteSpace(item.TM_CODE))
			{
				if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM TEMPLET_MODIFIER WHERE TM_CODE='" + item.TM_CODE.ToSqlString() + "'", true)) <= 0)
				{
					throw new Exception("Templet modifier code " + item.TM_CODE + " is not exists");
				}
			}

            // DBSelect returns the single CATEGORY_TYPE value as text; the first check has already
            // shown that the category exists.
            string categoryRow = clsDBProcess.DBSelect("SELECT CATEGORY_TYPE FROM ITEM_CATEGORY WHERE CATEGORY_CODE = '" + item.CATEGORY_CODE.ToSqlString() + "'", true);
            if ((categoryRow == "S" && item.ITEMTYPE != "0") || (categoryRow =="I" && item.ITEMTYPE == "0"))
            {
                throw new Exception("Mismatch Item " + item.NAME1 + " (" + (item.ITEMTYPE == "0"? "Menu":"Inventory") + ") And Category " + item.CATEGORY_CODE + " (" + (categoryRow == "S" ? "Menu" : "Inventory") + ") Types");
            }

            // The repository creates the row and returns the new item code; IncludeInMenu is
            // passed through unchanged.
            var itemCode = ItemRepository.InsertItem(item, IncludeInMenu);

			// The response is built from the request values rather than reread from the database.
			// HIDE is always false for a new item.
			return new ItemDTO
			{
				ITEM_CODE = itemCode,

                CATEGORY_CODE = item.CATEGORY_CODE,
                SUBCATEGORY_CODE = item.SUBCATEGORY_CODE,
                NAME1 = item.NAME1,
                NAME2 = item.NAME2,
                ITEM_ALIAS = item.ITEM_ALIAS,
                ITEMTYPE = item.ITEMTYPE,
                BARCODE = item.BARCODE,
                PRICE = item.PRICE,
                COST = item.COST,
                QTY = item.QTY,
                DISPOSABLE = item.DISPOSABLE,
                USECHK = item.USECHK,
                DISCOUNTCHK = item.DISCOUNTCHK,
                POINTCHK = item.POINTCHK,
                WEIGHTCHK = item.WEIGHTCHK,
                TIMEPRICECHK = item.TIMEPRICECHK,
                SUBPROCESS = item.SUBPROCESS,
                UNIT = item.UNIT,
                PICTURE = item.PICTURE,
                REG_EMPCODE = item.REG_EMPCODE,
                REG_DATE = item.REG_DATE,
                OPENCHK = item.OPENCHK,
                TM_CODE = item.TM_CODE,
                DINEINPRICE = item.DINEINPRICE,
                QSERVEPRICE = item.QSERVEPRICE,
                DELIVERYPRICE = item.DELIVERYPRICE,
                DRIVETHRUPRICE = item.DRIVETHRUPRICE,
                MinimumPrice = item.MinimumPrice,
                MobDesc = item.MobDesc,
                MobDesc2 = item.MobDesc2,
                MobImage = item.MobImage,
                Calories = item.Calories,
                Commision = item.Commision,
                CommisionRate = item.CommisionRate,
                VoucherType = item.VoucherType,
                Voucher = item.Voucher,
                PLU_ITEMCODE = item.PLU_ITEMCODE,
                PLU_DEPARTMENT = item.PLU_DEPARTMENT,
                COMPLIMENTARY = item.COMPLIMENTARY,
                TaxId = item.TaxId,

                HIDE = false,
            };
		}

		/// <summary>
		/// Applies the same reference checks as InsertItem plus a check that the target code
		/// exists, then updates through ItemRepository and echoes the request back with the code.
		/// The name check excludes the item being updated, so saving an item under its current name
		/// is accepted.
		/// </summary>
		public static ItemDTO UpdateItem(string code, UpdateItemDTO item)
		{
			// validation on category, sub category
			if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM_CATEGORY WHERE HIDE=0 AND CATEGORY_CODE='" + item.CATEGORY_CODE.ToSqlString() + "'", true)) <= 0)
			{
				throw new Exception("Item category code " + item.CATEGORY_CODE + " is not exists");
			}
			if (!String.IsNullOrWhiteSpace(item.SUBCATEGORY_CODE))
			{
				if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM_SUB_CATEGORY WHERE SUBLEVEL_CODE='" + item.SUBCATEGORY_CODE.ToSqlString() + "'", true)) <= 0)
				{
					throw new Exception("Sub category code " + item.SUBCATEGORY_CODE + " is not exists");
				}
				if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM_SUB_CATEGORY WHERE SUBLEVEL_CODE='" + item.SUBCATEGORY_CODE.ToSqlString() + "' AND CATEGORY_CODE='" + item.CATEGORY_CODE.ToSqlString() + "'", true)) <= 0)
				{
					throw new Exception("Sub category code " + item.SUBCATEGORY_CODE + " is not linked to category code " + item.CATEGORY_CODE);
				}
			}


			// validation on item name and desc
			if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM WHERE HIDE=0 AND NAME1='" + item.NAME1.ToSqlString() + "' AND ITEM_CODE != '" + code.ToSqlString() + "'", true)) > 0)
			{
				throw new Exception("Item name " + item.NAME1 + " is already exists");
			}

			// validation on reg emp code, item unit and templet modifier code
			if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM EMPLOYEE WHERE EMPLOYEE_CODE='" + item.REG_EMPCODE.ToSqlString() + "'", true)) <= 0)
			{
				throw new Exception("Employee code " + item.REG_EMPCODE + " is not exists");
			}
			// Item existence is checked without regard to HIDE, so a hidden item can still be
			// updated.
			if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM WHERE ITEM_CODE='" + code.ToSqlString() + "'", true)) <= 0)
			{
				throw new Exception("Item code " + code + " is not exists");
			}
			if(!string.IsNullOrWhiteSpace(item.UNIT))
			{
				if(clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM BAS_D WHERE BASH_CODE+CAST(BASD_CODE AS NVARCHAR) = '" + item.UNIT.ToSqlString() + "'", true)) <= 0)
				{
					throw new Exception("UNIT code " + item.UNIT + " is not exists");
				}
			}
			if (!string.IsNullOrWhiteSpace(item.TM_CODE))
			{
				if(clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM TEMPLET_MODIFIER WHERE TM_CODE='" + item.TM_CODE.ToSqlString() + "'", true)) <= 0)
				{
					throw new Exception("Templet modifier code " + item.TM_CODE + " is not exists");
				}
			}

            ItemRepository.UpdateItem(code, item);

			// The response is built from the request. HIDE is echoed from the input here, whereas
			// InsertItem always returns false.
			return new ItemDTO
			{
				ITEM_CODE = code,

                CATEGORY_CODE = item.CATEGORY_CODE,
				SUBCATEGORY_CODE = item.SUBCATEGORY_CODE,
				NAME1 = item.NAME1,
				NAME2 = item.NAME2,
				ITEM_ALIAS = item.ITEM_ALIAS,
				ITEMTYPE = item.ITEMTYPE,
				BARCODE = item.BARCODE,
				PRICE = item.PRICE,
				COST = item.COST,
				QTY = item.QTY,
				DISPOSABLE = item.DISPOSABLE,
				USECHK = item.USECHK,
				DISCOUNTCHK = item.DISCOUNTCHK,
				POINTCHK = item.POINTCHK,
				WEIGHTCHK = item.WEIGHTCHK,
				TIMEPRICECHK = item.TIMEPRICECHK,
				SUBPROCESS = item.SUBPROCESS,
				UNIT = item.UNIT,
				PICTURE = item.PICTURE,
				REG_EMPCODE = item.REG_EMPCODE,
				REG_DATE = item.REG_DATE,
				OPENCHK = item.OPENCHK,
				TM_CODE = item.TM_CODE,
                DINEINPRICE = item.DINEINPRICE,
                QSERVEPRICE = item.QSERVEPRICE,
                DELIVERYPRICE = item.DELIVERYPRICE,
                DRIVETHRUPRICE = item.DRIVETHRUPRICE,
                MinimumPrice = item.MinimumPrice,
                MobDesc = item.MobDesc,
                MobDesc2 = item.MobDesc2,
                MobImage = item.MobImage,
                Calories = item.Calories,
                Commision = item.Commision,
                CommisionRate = item.CommisionRate,
                VoucherType = item.VoucherType,
                Voucher = item.Voucher,
                PLU_ITEMCODE = item.PLU_ITEMCODE,
                PLU_DEPARTMENT = item.PLU_DEPARTMENT,
                COMPLIMENTARY = item.COMPLIMENTARY,
                TaxId = item.TaxId,
                HIDE = item.HIDE,
            };
        }

		/// <summary>
		/// Hides or re-enables an item through ItemRepository and returns a JSON object of the form
		/// {deleted: true|false} holding the repository's boolean result. The same deleted key is
		/// used whether isDelete is true or false.
		/// </summary>
		public static object DeleteOrEnableItem(string code, bool isDelete)
		{
			try
			{
				// This existence check ignores HIDE, so a hidden item is still found when it is
				// being re-enabled.
				if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM " + " WHERE ITEM_CODE='" + code.ToSqlString() + "'", true)) <= 0)
				{
					throw new Exception("Item code " + code + " is not exists");
				}

				// Serializing an anonymous object and deserializing it without a target type
				// yields a Newtonsoft JObject, which the caller receives as object.
				if (ItemRepository.DeleteOrEnableItem(code, isDelete))
					return JsonConvert.DeserializeObject(JsonConvert.SerializeObject(new { deleted = true }));
				else
					return JsonConvert.DeserializeObject(JsonConvert.SerializeObject(new { deleted = false }));
			}
			catch (Exception x)
			{
				// The not-exists error thrown above is also caught here and reported with the
				// delete or enable prefix.
				if (isDelete)
				{
					throw new Exception("Cannot delete data, " + x.Message);
				}
				throw new Exception("Cannot enable data, " + x.Message);
			}
		}

		/// <summary>
		/// Creates the item/size row if it is missing, overwrites its prices and flags, and
		/// replaces its service provider prices with the supplied list. The work runs as two
		/// batches: a conditional insert, then one batch holding the UPDATE, a DELETE of all
		/// provider prices for the pair, and a fresh INSERT of the new ones.
		/// </summary>
		public static ItemSizeDTO UpdateItemSize(string ItemCode, string SizeCode, UpdateItemSizeDTO ItemSize)
		{
			// Before anything is written, the item must be visible and the size code must be a
			// visible BAS_D entry.
			if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM WHERE HIDE = '0' AND ITEM_CODE = '" + ItemCode.ToSqlString() + "'", true)) <= 0)
				throw new Exception("Item code " + ItemCode + " does not exists");

			if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM BAS_D WHERE HIDE = '0' AND BASH_CODE+CAST(BASD_CODE as CHAR) = '" + SizeCode.ToSqlString() + "'", true)) <= 0)
				throw new Exception("Size code " + SizeCode + " does not exists");

			//Insert
			StringBuilder InsertQuery = new StringBuilder();
			// The insert runs only when no ITEM_SIZE row exists for the pair, and it adds the row
			// as active. An existing row is left untouched whatever its Active value.
			InsertQuery.AppendLine("IF (SELECT COUNT(*) FROM ITEM_SIZE WHERE ITEMCODE = '" + ItemCode.ToSqlString() + "' AND SIZECODE = '" + SizeCode.ToSqlString() + "') = 0");
			InsertQuery.AppendLine("BEGIN");

			InsertQuery.AppendLine("INSERT INTO ITEM_SIZE (");
			InsertQuery.AppendLine("SizeCode,Itemcode,Active");
			InsertQuery.AppendLine(")");
			InsertQuery.AppendLine("VALUES (");
			InsertQuery.AppendLine("'" + SizeCode.ToSqlString() + "','" + ItemCode.ToSqlString() + "','1'");
			InsertQuery.AppendLine(")");

			InsertQuery.AppendLine("END");

			clsDBProcess.DBExec(InsertQuery.ToString(), true, false);
			// This check requires the row to be active, so an existing but inactive item size is
			// rejected here and has to be re-enabled before it can be updated.
			if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM_SIZE WHERE Active = '1' AND ItemCode = '" + ItemCode.ToSqlString() + "' AND SizeCode='" + SizeCode.ToSqlString() + "'", true)) <= 0)
				throw new Exception("Item code " + ItemCode + " with Size code " + SizeCode + " does not exists");

            // Every supplied provider code must appear among the SPROVIDER_CODE values from
            // ServiceProviderRepository.GetAllAvailabeOrderType. The error lists all unknown
            // codes: a request with A and X where only A exists reports (X).
            List<string> sProviderCodes = ServiceProviderRepository.GetAllAvailabeOrderType().Rows.Cast<DataRow>().Select(m => m["SPROVIDER_CODE"]?.ToString()).ToList();
            if(ItemSize.ServiceProviderPrices != null && ItemSize.ServiceProviderPrices.Count > 0 && ItemSize.ServiceProviderPrices.Any(m => !sProviderCodes.Contains(m.Code)))
            {
                throw new Exception(" Service Provider Code(s) (" + string.Join(",", ItemSize.ServiceProviderPrices.Where(m => !sProviderCodes.Contains(m.Code)).Select(m => m.Code).ToArray()) + ") Does not Exists");
            }

			//Update
			InsertQuery.Clear();

			// UpdateItemSizeQuery yields only the UPDATE and SET clauses; the WHERE appended next
			// limits it to this item and size.
			InsertQuery.AppendLine(UpdateItemSizeQuery(ItemSize));

			InsertQuery.AppendLine("WHERE ItemCode = '" + ItemCode.ToSqlString() + "' AND SizeCode = '" + SizeCode.ToSqlString() + "'");
			InsertQuery.AppendLine();

            // All existing provider prices for the pair are removed before the new ones are
            // inserted, so the request replaces the whole set. A null or empty list leaves the
            // size with no provider prices.
            InsertQuery.AppendLine("DELETE FROM SERVICE_PROVIDER_ITEMSIZEPRICE");
            InsertQuery.AppendLine("WHERE ITEM_CODE = '" + ItemCode.ToSqlString() + "' AND BAS_MS = '" + SizeCode.ToSqlString() + "'");
            InsertQuery.AppendLine();

            if (ItemSize.ServiceProviderPrices?.Count > 0)
            {
                InsertQuery.AppendLine("INSERT INTO SERVICE_PROVIDER_ITEMSIZEPRICE (SPROVIDER_CODE,ITEM_CODE,BAS_MS,PRICE) VALUES");
                // Each provider becomes one VALUES tuple, and the invariant culture keeps a period
                // as the decimal point. Example: code A, item I1, size S1 and price 3.5 give
                // ('A','I1','S1',3.5), and the tuples are joined with commas into one multi-row
                // INSERT.
                string[] ProviderPrices = ItemSize.ServiceProviderPrices.Select(m => FormattableString.Invariant($"('{m.Code.ToSqlString()}','{ItemCode.ToSqlString()}','{SizeCode.ToSqlString()}',{m.Price})")).ToArray();
                InsertQuery.AppendLine(string.Join("," + Environment.NewLine, ProviderPrices));
                InsertQuery.AppendLine();
            }

			// Any nonzero value returned by DBExec for this batch is reported as a
			// DataProcessException.
			int rows = clsDBProcess.DBExec(InsertQuery.ToString(), true, false);
			if (rows != 0)
				throw new DataProcessException("Error updating item size");

			// The response is the request object as an ItemSizeDTO with Code set to the size code;
			// nothing is read back from the database.
			ItemSizeDTO dto = ItemSize;
			dto.Code = SizeCode;
			return dto;
		}

		/// <summary>
		/// Builds the UPDATE ITEM_SIZE statement with its SET list but no WHERE, so the caller must
		/// append one before running it. Decimals are written with the invariant culture, booleans
		/// as 0 or 1, and strings as quoted literals after ToSqlString.
		/// </summary>
		private static string UpdateItemSizeQuery(UpdateItemSizeDTO itemSize)
		{
			// When this configuration value is 1, the Cost column is left out of the SET list and
			// keeps its stored value.
			bool disableCost = clsConfig.codevals("CF155", 8) == "1";
			StringBuilder InsertQuery = new StringBuilder();

			InsertQuery.AppendLine($"UPDATE ITEM_SIZE");

			// Price is always set first so that every following assignment, including the optional
			// Cost line, can start with a comma.
			InsertQuery.AppendLine(FormattableString.Invariant($"    SET Price = {itemSize.Price}"));
			InsertQuery.AppendLine(FormattableString.Invariant($",   DineIn = {itemSize.DineInPrice}"));
			InsertQuery.AppendLine(FormattableString.Invariant($",   QServe = {itemSize.QServePrice}"));
			InsertQuery.AppendLine(FormattableString.Invariant($",   Delivery = {itemSize.DeliveryPrice}"));
			InsertQuery.AppendLine(FormattableString.Invariant($",   DriveThru = {itemSize.DriveThruPrice}"));
			InsertQuery.AppendLine(FormattableString.Invariant($",   ClientApp = {itemSize.ClientAppPrice}"));
			InsertQuery.AppendLine(FormattableString.Invariant($",   ClientAppTakeOut = {itemSize.ClientAppTakeOutPrice}"));
			InsertQuery.AppendLine(FormattableString.Invariant($",   ClientAppDelivery = {itemSize.ClientAppDeliveryPrice}"));
			if (disableCost == false)
				InsertQuery.AppendLine(FormattableString.Invariant($",   Cost = {itemSize.Cost}"));
			InsertQuery.AppendLine(FormattableString.Invariant($",   ConsumeQty = {itemSize.ConsumeQty}"));
			InsertQuery.AppendLine($",   COMPLIMENTARY = {Convert.ToInt32(itemSize.Complimentary)}");
			InsertQuery.AppendLine($",   Barcode = '{itemSize.Barcode.ToSqlString()}'");
			InsertQuery.AppendLine($",   PLU_DEPARTMENT = '{itemSize.PLUDepartment.ToSqlString()}'");
			InsertQuery.AppendLine($",   PLU_ITEMCODE = '{itemSize.PLUItemCode.ToSqlString()}'");
			InsertQuery.AppendLine(FormattableString.Invariant($",   PointPrice = {itemSize.PointsPrice}"));
			InsertQuery.AppendLine(FormattableString.Invariant($",   ClientAppPointPrice = {itemSize.ClientAppPointsPrice}"));
			InsertQuery.AppendLine($",   PointApplied = {Convert.ToInt32(itemSize.ApplyPoints)}");
			InsertQuery.AppendLine(FormattableString.Invariant($",   Points = {itemSize.PointsReward}"));
			InsertQuery.AppendLine(FormattableString.Invariant($",   ClientAppPoints = {itemSize.ClientAppPointsReward}"));
			InsertQuery.AppendLine($",   MenuTreeIntegrationCode = '{itemSize.MenuTreeIntegrationCode.ToSqlString()}'");
			InsertQuery.AppendLine($",   ShowInWelnetec = {Convert.ToInt32(itemSize.ShowInWelnetec)}");

			return InsertQuery.ToString();
		}

		/// <summary>
		/// Hides or re-enables one size of an item through ItemRepository and returns the same
		/// {deleted: ...} JObject shape as DeleteOrEnableItem. Unlike that method, the item must be
		/// visible here, and the size code must be a visible BAS_D entry.
		/// </summary>
		public static object DeleteOrEnableItemSize(string code, string sizeCode, bool isDelete)
		{
			try
			{
				if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM ITEM WHERE HIDE = '0' AND ITEM_CODE = '" + code.ToSqlString() + "'", true)) <= 0)
					throw new Exception("Item code " + code + " does not exists");

				if (clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM BAS_D WHERE HIDE = '0' AND BASH_CODE+CAST(BASD_CODE as CHAR) = '" + sizeCode.ToSqlString() + "'", true)) <= 0)
					throw new Exception("Size code " + sizeCode + " does not exists");

				if (ItemRepository.DeleteOrEnableItemSize(code,sizeCode, isDelete))
					return JsonConvert.DeserializeObject(JsonConvert.SerializeObject(new { deleted = true }));
				else
					return JsonConvert.DeserializeObject(JsonConvert.SerializeObject(new { deleted = false }));
			}
			catch (Exception x)
			{
				// Failed checks and repository errors are rethrown with a prefix naming the
				// requested action.
				if (isDelete)
				{
					throw new Exception("Cannot delete data, " + x.Message);
				}
				throw new Exception("Cannot enable data, " + x.Message);
			}
		}

		/// <summary>
		/// Appends one condition to a query being built and picks the connector from what the
		/// builder already holds. If the text ends with a bare WHERE, the condition goes in as is;
		/// if no where appears anywhere, in any letter case, it is written after WHERE; otherwise
		/// it is joined with Operator. Example: after SELECT ... WHERE, the name filter goes in
		/// bare and the code filter then gets AND.
		/// </summary>
		private static void AppendQuery(string Operator, string query ,ref StringBuilder sb)
        {

            if (sb.ToString().Trim().EndsWith("WHERE"))
            {
                sb.AppendLine(query);
                return;
            }

            // The whole builder is searched, so in a multi-statement batch a WHERE in an earlier
            // statement also counts. GetItems therefore writes each statement's own WHERE before
            // adding its filters.
            if (!sb.ToString().ToLower().Contains("where"))
            {
                sb.AppendLine("WHERE " + query);
            }
            else
            {
                sb.AppendLine(Operator + " " + query);
            }

        }
    }
}
