/*
 * Builds the menu catalogue served by the enterprise API from one batch of SQL reads, and also
 * offers an item existence check, a stock quantity read and an item status update. GetProducts
 * sends eleven SELECT statements in one round trip and passes the resulting tables through the
 * Populate helpers, which turn rows into groups, choice groups, combo sub-item levels and items.
 * Choice groups and sub-item groups are built before items because each item only stores the codes
 * of the groups that point at it. Cross-references between these objects are mostly strings made
 * by the static Make...Code helpers, so a code must be built the same way wherever it is produced
 * or compared.
 */
using Dapper;
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using static Models.Order;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web.Http;
using Order = POPsService.WebAPI.EnterpriseApi.DtoModels.Order;

namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    /// <summary>
    /// Each public call reads the database afresh. The only instance state is the comparer used to
    /// drop choices with repeated names.
    /// </summary>
    public class ProductsRepository : BaseRepository
    {
        /// <summary>
        /// Caption given to every size choice group, for items and for sub items alike. The next
        /// constant is the second-language text passed alongside it to TextTranslation.
        /// </summary>
        public const string CHOOSE_SIZE_NAME_EN = "Choose the Size:";
        public const string CHOOSE_SIZE_NAME_AR = "اختر الحجم:";

        /// <summary>
        /// getModifierAdditinalAsInnerChoice switches modifier choices from a flat list, with one
        /// choice per modifier and additional pair, to a nested form where each modifier holds its
        /// additionals as inner choices. getSalableProductsOnly limits the item table to Normal and
        /// InventorySalable classes, and with it the item size groups. Sub-item size groups and
        /// combo levels are not filtered by it.
        /// </summary>
        public async Task<Products> GetProducts(bool getModifierAdditinalAsInnerChoice = false, bool getSalableProductsOnly = true)
        {
            var response = new Products();

            var sb = new StringBuilder();
            var dset = new DataSet();

            // Stock quantities come from a separate query run before the batch. PopulateItems
            // matches them to items by ITEM_CODE.
            var itemsCurrentQtys = await GetItemsCurrentQty();


            // Result sets come back in statement order, and the Tables[n] indexes below depend on
            // it. Adding, removing or reordering a SELECT shifts every later index.
            sb.AppendLine("SELECT GROUP_CODE, NAME1, NAME2, MobImage, IsSyncable FROM MENU_GROUP");
            sb.AppendLine();
            sb.AppendLine("SELECT I.ITEM_CODE");
            sb.AppendLine("	,I.NAME1");
            sb.AppendLine("	,I.NAME2");
            sb.AppendLine("	,I.BARCODE");
            sb.AppendLine("	,MobImage");
            sb.AppendLine("	,I.[ITEM_ALIAS] AS KitchenAlias");
            sb.AppendLine("	,I.MobDesc AS Description1");
            sb.AppendLine("	,I.MobDesc2 AS Description2");
            sb.AppendLine("	,I.PRICE AS Price");
            sb.AppendLine("	,I.ComboPrice");
            // Each order type price falls back to the base PRICE when its own column is NULL. For
            // example, PRICE 10 with DINEINPRICE NULL gives DineInPrice 10. CateringPrice always
            // takes the base price.
            sb.AppendLine("	,ISNULL(I.DINEINPRICE, I.PRICE) AS DineInPrice");
            sb.AppendLine("	,ISNULL(I.QSERVEPRICE, I.PRICE) AS QServePrice");
            sb.AppendLine("	,ISNULL(I.DELIVERYPRICE, I.PRICE) AS DeliveryPrice");
            sb.AppendLine("	,ISNULL(I.DRIVETHRUPRICE, I.PRICE) AS DriveThruPrice");
            sb.AppendLine("	,I.PRICE AS CateringPrice");
            // Maps SUBPROCESS 'S' to 1 and anything else, including NULL, to 0. PopulateItems
            // casts this number to ItemTypeEnum.
            sb.AppendLine("	,CASE WHEN I.SUBPROCESS = 'X' THEN 0 WHEN I.SUBPROCESS = 'S' THEN 1 ELSE 0 END AS ItemType");
            sb.AppendLine("	,I.HIDE AS Hide");
            sb.AppendLine("	,I.TM_CODE");
            sb.AppendLine("	,I.OPENCHK");
            sb.AppendLine("	,I.TaxId");
            sb.AppendLine("	,I.TaxType");
            sb.AppendLine("	,I.WEIGHTCHK");
            // ExistsInOrderScreen is 1 when at least one MENU_ITEM row has this item code. TOP 1
            // in the OUTER APPLY keeps an item listed several times in MENU_ITEM from producing
            // repeated rows.
            sb.AppendLine(" ,CASE WHEN EM.ITEM_CODE IS NULL THEN 0 ELSE 1 END AS ExistsInOrderScreen");
            sb.AppendLine(" ,I.IsSyncable");
            sb.AppendLine("	,I.DISCOUNTCHK");
            sb.AppendLine("	,I.USECHK");
            sb.AppendLine("	,I.ITEMTYPE AS ItemClass");
            sb.AppendLine(" ,I.QTY");
            sb.AppendLine(" ,IV.QTY AS OnHand");
            sb.AppendLine(" ,UNIT");
            sb.AppendLine(" ,I.COMPLIMENTARY");
            sb.AppendLine("FROM ITEM I");
            // The LEFT JOIN keeps items that have no IV row; their OnHand is NULL.
            sb.AppendLine("LEFT JOIN IV ON IV.ITEM_CODE=I.ITEM_CODE");
            sb.AppendLine("OUTER APPLY (SELECT TOP 1 ITEM_CODE FROM MENU_ITEM WHERE ITEM_CODE = I.ITEM_CODE) EM");

            // The WHERE belongs to the item SELECT only, because it is appended before the next
            // statement begins.
            if (getSalableProductsOnly)
            {
                sb.AppendLine($"WHERE I.ITEMTYPE IN ({(int)ItemClass.Normal}, {(int)ItemClass.InventorySalable})");
            }

            // Modifier group headers, one row per template and modifier header. Their selection
            // limits become MinSelection and MaxSelection.
            sb.AppendLine("SELECT T.TM_CODE, T.MODIFIER_HCODE, T.SELECT_MIN, T.SELECT_MAX, H.NAME, H.NAME2, H.Alias");
            sb.AppendLine("FROM TEMPLET_H T");
            sb.AppendLine("INNER JOIN MODIFIER_H H ON T.MODIFIER_HCODE = H.MODIFIER_HCODE");
            sb.AppendLine();
            // Modifier lines of each template. The OUTER APPLY picks one ITEM_MODIFIER_ADDITIONAL
            // row for the header, entity and additional code, and COALESCE lets its prices replace
            // the template's own; when no such row exists, the TEMPLET_D prices stand. Rows hidden
            // at location or template-item level are dropped.
            sb.AppendLine("SELECT D.TM_CODE, D.MODIFIER_HCODE, D.MODIFIER_ECODE, D.ADDITIONAL_CODE");
            sb.AppendLine(", E.NAME, E.NAME2, E.SecondaryName, COALESCE(A.PRICE, D.PRICE) AS PRICE, COALESCE(A.DINEIN, D.DINEIN) AS DINEIN, COALESCE(A.TAKEOUT, D.TAKEOUT) AS TAKEOUT");
            sb.AppendLine(", COALESCE(A.DELIVERY, D.DELIVERY) AS DELIVERY, COALESCE(A.DRIVETHRU, D.DRIVETHRU) AS DRIVETHRU, E.IsStandaloneModifier");
            sb.AppendLine(", B.NAME AS AdditionalName, B.NAME2 AS AdditionalName2");
            sb.AppendLine("FROM TEMPLET_D D");
            sb.AppendLine("INNER JOIN MODIFIER_ENTITY E ON D.MODIFIER_ECODE = E.MODIFIER_ECODE");
            sb.AppendLine("INNER JOIN TEMPLET_LOCATION L ON L.TM_CODE = D.TM_CODE AND L.MODIFIER_HCODE = D.MODIFIER_HCODE AND L.MODIFIER_ECODE = D.MODIFIER_ECODE");
            sb.AppendLine("LEFT JOIN TEMPLET_ITEMS H ON H.TM_CODE=D.TM_CODE AND H.MODIFIER_HCODE=D.MODIFIER_HCODE AND H.MODIFIER_ECODE=D.MODIFIER_ECODE");
            sb.AppendLine("OUTER APPLY (");
            sb.AppendLine(" SELECT TOP 1 PRICE, DINEIN, TAKEOUT, DELIVERY, DRIVETHRU");
            sb.AppendLine(" FROM ITEM_MODIFIER_ADDITIONAL A");
            sb.AppendLine(" WHERE A.MODIFIER_HCODE = D.MODIFIER_HCODE AND A.MODIFIER_ECODE = D.MODIFIER_ECODE AND A.ADDITIONAL_CODE = D.ADDITIONAL_CODE");
            sb.AppendLine(") A");
            // The additional's display name comes from BAS_D, keyed by the first two and the last
            // three characters of ADDITIONAL_CODE. For example, MA001 looks up BASH_CODE MA and
            // BASD_CODE 001.
            sb.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE = LEFT(ADDITIONAL_CODE, 2) AND B.BASD_CODE = RIGHT(ADDITIONAL_CODE, 3)");
            sb.AppendLine("WHERE ISNULL(L.HIDE, 0) = 0 AND  ISNULL(H.HIDE, 0) = 0");
            sb.AppendLine();
            // Active sizes. The size name is the BAS_D row under header MS whose code equals the
            // last three characters of SizeCode. TM_CODE lets a size point at its own modifier
            // template.
            sb.AppendLine("SELECT S.SizeCode, S.ItemCode, D.NAME, D.NAME2, S.Price, S.DineIn, S.QServe, S.Delivery, S.DriveThru, S.TM_CODE");
            sb.AppendLine("FROM ITEM_SIZE S");
            sb.AppendLine("INNER JOIN BAS_D D ON D.BASH_CODE = 'MS' AND D.BASD_CODE = RIGHT(S.SizeCode, 3)");

            sb.AppendLine("WHERE S.Active = 1");
            sb.AppendLine();
            // Table 5 holds the combo level definitions, and table 6 holds the sub items of each
            // level with the sub item's names taken from ITEM.
            sb.AppendLine("SELECT S.*");
            sb.AppendLine("FROM ITEM_SUBMENU_LEVEL S");
            sb.AppendLine("SELECT S.*, I.NAME1, I.NAME2, I.ITEM_ALIAS");
            sb.AppendLine("FROM ITEM_SUBMENU S");
            sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = S.SUBMENU_CODE");
            // Table 7 lists each template modifier entity once, without its additionals, through
            // the GROUP BY. It skips modifiers flagged standalone in MODIFIER_D and hidden rows,
            // and it drives the nested modifier form.
            sb.AppendLine("SELECT D.TM_CODE, D.MODIFIER_HCODE, D.MODIFIER_ECODE, E.NAME, E.NAME2, E.SecondaryName");
            sb.AppendLine("FROM TEMPLET_D D");
            sb.AppendLine("INNER JOIN MODIFIER_ENTITY E ON D.MODIFIER_ECODE = E.MODIFIER_ECODE");
            sb.AppendLine("INNER JOIN MODIFIER_D M ON M.MODIFIER_HCODE = D.MODIFIER_HCODE AND M.MODIFIER_ECODE = D.MODIFIER_ECODE");
            sb.AppendLine("INNER JOIN TEMPLET_LOCATION L ON L.TM_CODE = D.TM_CODE AND L.MODIFIER_HCODE = D.MODIFIER_HCODE AND L.MODIFIER_ECODE = D.MODIFIER_ECODE");
            sb.AppendLine("LEFT JOIN TEMPLET_ITEMS H ON H.TM_CODE=D.TM_CODE AND H.MODIFIER_HCODE=D.MODIFIER_HCODE AND H.MODIFIER_ECODE=D.MODIFIER_ECODE");
            sb.AppendLine("WHERE L.HIDE = 0 AND ISNULL(M.IsStandaloneModifier, '0') = '0' AND ISNULL(H.HIDE,0) = 0");
            sb.AppendLine("GROUP BY D.TM_CODE, D.MODIFIER_HCODE, D.MODIFIER_ECODE, E.NAME, E.NAME2, E.SecondaryName");
            // Tables 8 and 9 hold service provider price overrides per item and per item size.
            // Table 10 holds the menu sub groups.
            sb.AppendLine("SELECT * FROM SERVICE_PROVIDER_ITEMPRICE");
            sb.AppendLine("SELECT * FROM SERVICE_PROVIDER_ITEMSIZEPRICE");
            sb.AppendLine("SELECT SUBGROUP_CODE, GROUP_CODE, NAME1, NAME2 FROM MENU_SUB_GROUP");

            // One call runs the whole batch and fills dset with one table per SELECT.
            clsDBProcess.DBSelect(sb.ToString(), dset);

            var groupsTable = dset.Tables[0];
            var itemsTable = dset.Tables[1];
            var templeteTable = dset.Tables[2];
            var templeteDetailsTable = dset.Tables[3];
            var sizesTable = dset.Tables[4];
            var subMenuSizesTable = dset.Tables[5];
            var subMenuTable = dset.Tables[6];
            var modfiersWithoutAdditinalTable = dset.Tables[7];
            var itemServiceProvidersPricesTable = dset.Tables[8];
            var itemSizesServiceProvidersPricesTable = dset.Tables[9];
            var subGroups = dset.Tables[10];

            // Groups need only their own tables. Modifier groups must already be in ChoicesGroups
            // before PopulateChoicesAsSizes runs, because each size looks up the modifier groups
            // of its template there.
            response.Groups = PopulateGroups(groupsTable, subGroups);
            response.ChoicesGroups.AddRange(PopulateSubItemsChoicesAsSizes(sizesTable, subMenuTable));

            // getModifierAdditinalAsInnerChoice only affects this step.
            response.ChoicesGroups.AddRange(PopulateChoicesAsLinkedModifiers(templeteTable, templeteDetailsTable, modfiersWithoutAdditinalTable, getModifierAdditinalAsInnerChoice));

            response.ChoicesGroups.AddRange(PopulateChoicesAsSizes(itemsTable, response.ChoicesGroups, sizesTable, itemSizesServiceProvidersPricesTable));
            response.SubItemsGroups.AddRange(PopulateSubItems(subMenuSizesTable, subMenuTable));

            // Items come last because they only collect the codes of the choice groups and
            // sub-item groups already built above.
            response.Items = PopulateItems(itemsTable, response.ChoicesGroups, response.SubItemsGroups, itemServiceProvidersPricesTable, itemsCurrentQtys);
            response.PriceLevels = PopulatePriceLevels();

            return response;
        }

        /// <summary>
        /// Stores the numeric value of newStatus in USECHK, the column PopulateItems reads back as
        /// Status. Single quotes in itemCode are doubled before it is placed inside the quoted
        /// literal. The update runs synchronously, so the returned task is already complete.
        /// </summary>
        public Task ChangeItemStatus(string itemCode, ItemStatusEnum newStatus)
        {
            var safeItemCode = itemCode?.Replace("'", "''");
            clsDBProcess.DBExceWithoutTran($"UPDATE ITEM SET USECHK = '{(int)newStatus}' WHERE ITEM_CODE = '{safeItemCode}'");

            return Task.FromResult(0);
        }

        /// <summary>
        /// Declares the two price level tags used by items and choices, with their priority
        /// numbers: sp (service provider) is 1 and od (order type) is 2.
        /// </summary>
        List<PriceLevelDefintion> PopulatePriceLevels()
        {
            return new List<PriceLevelDefintion>
            {
                new PriceLevelDefintion
                {
                    Tag = "sp",
                    Description = "Service Provider Price",
                    Proiorty = 1
                },
                new PriceLevelDefintion
                {
                    Tag = "od",
                    Description = "Order Type Price",
                    Proiorty = 2
                }
            };
        }

        /// <summary>
        /// Returns the top-level groups followed by the sub groups. A sub group's ParentGroupCode
        /// is the raw GROUP_CODE, which equals the top-level GroupCode because MakeGroupCode
        /// returns the group code unchanged when no sub code is given. A sub group's own code is
        /// GROUP-SUBGROUP, so 10 and 3 give 10-3.
        /// </summary>
        List<ItemGroup> PopulateGroups(DataTable menuGroups, DataTable subMenuGroup)
        {
            var groups = new List<ItemGroup>();

            foreach (DataRow group in menuGroups.Rows)
            {
                // Image is the Base64 form of MobImage when the column holds bytes, and null for
                // DBNull. ShownInMenu is true when IsSyncable is empty, NULL or 1.
                var newGroup = new ItemGroup
                {
                    GroupCode = MakeGroupCode(group["GROUP_CODE"].ToString(), null),
                    Name = group["NAME1"].ToString(),
                    NameTranslations = new TextTranslation(group["NAME1"].ToString().NullIfEmpty(), group["NAME2"].ToString().NullIfEmpty()),
                    Image = group["MobImage"] is byte[] ? Convert.ToBase64String((byte[])group["MobImage"]) : null,
                    ShownInMenu = string.IsNullOrWhiteSpace(group["IsSyncable"].ToString()) || group["IsSyncable"].ToString() == "1",
                    IsSubGroup = false,
                    ParentGroupCode = null,
                };
                groups.Add(newGroup);
            }

            foreach (DataRow subGroup in subMenuGroup.Rows)
            {
                // Sub groups carry no image and are always shown.
                var newGroup = new ItemGroup
                {
                    GroupCode = MakeGroupCode(subGroup["GROUP_CODE"].ToString(), subGroup["SUBGROUP_CODE"].ToString()),
                    Name = subGroup["NAME1"].ToString(),
                    NameTranslations = new TextTranslation(subGroup["NAME1"].ToString().NullIfEmpty(), subGroup["NAME2"].ToString().NullIfEmpty()),
                    Image = null,
                    ShownInMenu = true,
                    IsSubGroup = true,
                    ParentGroupCode = subGroup["GROUP_CODE"].ToString(),
                };
                groups.Add(newGroup);
            }

            return groups;
        }

        /// <summary>
        /// Turns each item row into an Item, attaching per-level prices, links to choice and
        /// sub-item groups, status, item class and stock quantity. The order of the item SELECT
        /// sets the order of the returned list.
        /// </summary>
        List<Item> PopulateItems(DataTable menuItems, List<ItemChoicesGroup> choicesGroups, List<SubItemGroup> subItemsGroups, DataTable itemServiceProvidersPrices, List<ItemDailyQty> itemsQtys)
        {
            var items = new List<Item>();
            // Configuration values are read once per call and applied to every item built below.
            var showQuantityToCashier = StringExtensions.ToBool(clsConfig.codevals("CF155", 3));

            bool enableInventoryTracking = clsUtil.str2Bool(clsConfig.codevals("CF155", 2));

            var outOfStockAction = OutOfStockAction.NoAction;

            // A setting of 0 means OnlyAlert, 1 means PreventSale and 2 means NoAction. Any other
            // value leaves the NoAction default.
            var outOfStockSetting = clsUtil.str2int32(clsConfig.codevals("CF193", 3));

            switch (outOfStockSetting)
            {
                case 0:
                    outOfStockAction = OutOfStockAction.OnlyAlert;
                    break;

                case 1:
                    outOfStockAction = OutOfStockAction.PreventSale;
                    break;

                case 2:
                    outOfStockAction = OutOfStockAction.NoAction;
                    break;
            }

            foreach (DataRow itemRow in menuItems.Rows)
            {
                // The number comes from the 0 or 1 CASE on SUBPROCESS in the item SELECT.
                var itemType = (ItemTypeEnum)clsUtil.str2int32(itemRow["ItemType"].ToString());

                // BigImage is set only for a non-empty byte array, which is compressed and then
                // Base64-encoded. ChoicesGroupsCodes matches Modifiers groups on the item's
                // TM_CODE and every other group type on ITEM_CODE, so item 1001 with template T1
                // gets its M-T1-... groups plus S-1001. TaxId is null when blank or -1.
                // ShownInMenu needs a MENU_ITEM entry and an IsSyncable that is blank or 1.
                var newItem = new Item
                {
                    ItemCode = itemRow["ITEM_CODE"].ToString(),
                    Name = itemRow["NAME1"].ToString(),
                    NameTranslations = new TextTranslation(itemRow["NAME1"].ToString().NullIfEmpty(), itemRow["NAME2"].ToString().NullIfEmpty()),
                    Description = itemRow["Description1"].ToString().NullIfEmpty(),
                    DescriptionTranslations = new TextTranslation(itemRow["Description1"].ToString().NullIfEmpty(), itemRow["Description2"].ToString().NullIfEmpty()),
                    BigImage = (itemRow["MobImage"] as byte[]) is object && (itemRow["MobImage"] as byte[]).Length > 0 ?  Convert.ToBase64String(Util.CompressImage((byte[])itemRow["MobImage"])) : null,
                    KitchenAlias = itemRow["KitchenAlias"].ToString().NullIfEmpty(),
                    Price = clsUtil.str2decimal(itemRow["Price"].ToString()),
                    PriceLevelsValues = new List<PriveLevel>
                    {
                        new PriveLevel("od")
                        {
                            // Each od value is keyed by order type name. The quick serve and
                            // delivery keys join several enum names with commas, so one price
                            // covers all of those types. The sp level that follows has one value
                            // per SERVICE_PROVIDER_ITEMPRICE row of this item, keyed by provider
                            // code, and it scans that whole table once per item.
                            Values = new List<PriveLevelValue>()
                            {
                                new PriveLevelValue(OrderTypeEnum.DineIn.ToString(), clsUtil.str2decimal(itemRow["DineInPrice"].ToString())),
                                new PriveLevelValue(string.Join(",", Order.GetQuickServeTypes().Select(x=> x.ToString())), clsUtil.str2decimal(itemRow["QServePrice"].ToString())),
                                new PriveLevelValue(string.Join(",", Order.GetDeliveryTypes().Select(x=> x.ToString())), clsUtil.str2decimal(itemRow["DeliveryPrice"].ToString())),
                                new PriveLevelValue(OrderTypeEnum.DriveThru.ToString(), clsUtil.str2decimal(itemRow["DriveThruPrice"].ToString())),
                                new PriveLevelValue(OrderTypeEnum.Catering.ToString(), clsUtil.str2decimal(itemRow["CateringPrice"].ToString())),
                            }
                        },
                        new PriveLevel("sp")  // Service Provider
                        {
                            Values = itemServiceProvidersPrices.Rows.OfType<DataRow>()
                                .Where(x => x["ITEM_CODE"].ToString() == itemRow["ITEM_CODE"].ToString())
                                .Select(x=> new PriveLevelValue(x["SPROVIDER_CODE"].ToString(), clsUtil.str2decimal(x["PRICE"]))).ToList()
                        }
                    },
                    ItemType = itemType,
                    Hide = clsUtil.str2Bool(itemRow["HIDE"].ToString()),
                    ChoicesGroupsCodes = choicesGroups.Where(x => x.Type == ItemChoicesGroupTypes.Modifiers ? x.LinkCode == itemRow["TM_CODE"].ToString() : x.LinkCode == itemRow["ITEM_CODE"].ToString()).Select(x => x.ChoiceGroupCode).ToList(),
                    SubLevelsCodes = subItemsGroups.Where(x => x.LinkCode == itemRow["ITEM_CODE"].ToString()).Select(x => x.SubItemGroupCode).ToList(),
                    TaxId = string.IsNullOrWhiteSpace(itemRow["TaxId"].ToString()) || itemRow["TaxId"].ToString() == "-1" ? null : (int?)clsUtil.str2int32(itemRow["TaxId"]),
                    TaxType = string.IsNullOrWhiteSpace(itemRow["TaxType"].ToString()) ? null : (TaxRecordEnum?)int.Parse(itemRow["TaxType"].ToString()),
                    IsWeightItem = itemRow["WEIGHTCHK"].ToString() == "1",
                    IsOpenPrice = itemRow["OPENCHK"].ToString() == "1",
                    ShownInMenu = itemRow["ExistsInOrderScreen"].ToString() == "1" && (string.IsNullOrWhiteSpace(itemRow["IsSyncable"].ToString()) || itemRow["IsSyncable"].ToString() == "1"),
                    Barcode = itemRow["Barcode"].ToString().NullIfWhiteSpace(),
                    UnitCode = itemRow["UNIT"].ToString().NullIfWhiteSpace(),
                    CanApplyDiscount = itemRow["DISCOUNTCHK"].ToString() == "1",
                    ComboPrice = clsUtil.str2decimal(itemRow["ComboPrice"].ToString()),
                    OutOfStockAction = outOfStockAction,
                    ShowQtyInOrderScreen = showQuantityToCashier,
                    EligibleForComplimentary = itemRow["COMPLIMENTARY"].ToString() == "1"
                };
                // Combo items gain a cb level that uses ComboPrice for every order type.
                if(newItem.ItemType == ItemTypeEnum.Combo)
                {
                    newItem.PriceLevelsValues.Add(new PriveLevel("cb")
                    {
                        Values = new List<PriveLevelValue>()
                        {
                            new PriveLevelValue(OrderTypeEnum.DineIn.ToString(), clsUtil.str2decimal(itemRow["ComboPrice"].ToString())),
                            new PriveLevelValue(string.Join(",", Order.GetQuickServeTypes().Select(x=> x.ToString())), clsUtil.str2decimal(itemRow["ComboPrice"].ToString())),
                            new PriveLevelValue(string.Join(",", Order.GetDeliveryTypes().Select(x=> x.ToString())), clsUtil.str2decimal(itemRow["ComboPrice"].ToString())),
                            new PriveLevelValue(OrderTypeEnum.DriveThru.ToString(), clsUtil.str2decimal(itemRow["ComboPrice"].ToString())),
                            new PriveLevelValue(OrderTypeEnum.Catering.ToString(), clsUtil.str2decimal(itemRow["ComboPrice"].ToString())),
                        }
                    });
                }
                // USECHK 1 gives OutOfStock and 2 gives Discontinued. A value of 0, NULL or any
                // other text gives Available.
                switch (itemRow["USECHK"].ToString())
                {
                    case "0":
                    default:
                        newItem.Status = ItemStatusEnum.Available;
                        break;

                    case "1":
                        newItem.Status = ItemStatusEnum.OutOfStock;
                        break;

                    case "2":
                        newItem.Status = ItemStatusEnum.Discontinued;
                        break;
                }

                // Unknown ItemClass values are handled like Normal. Only Normal and
                // InventorySalable get QtyOnHand, taken from the GetItemsCurrentQty list by item
                // code.
                switch (itemRow["ItemClass"].ToString())
                {
                    case "0": //Normal
                    default:
                        newItem.ItemClass = ItemClass.Normal;
                        newItem.QtyOnHand = clsUtil.str2float(itemsQtys.FirstOrDefault(x => x.ItemCode == itemRow["ITEM_CODE"]?.ToString())?.Qty, false);
                        // Only Normal items are clamped here, so a quantity of -2 becomes 0.
                        if (newItem.QtyOnHand < 0d)
                        {
                            newItem.QtyOnHand = 0;
                        }
                        // The flag is only ever set to true, and only when the configuration read
                        // above turns tracking on.
                        if (enableInventoryTracking)
                        {
                            newItem.EnableInventoryTracking = true;
                        }

                        break;

                    case "1": //Inventory
                        newItem.ItemClass = ItemClass.Inventory;

                        if (enableInventoryTracking)
                        {
                            newItem.EnableInventoryTracking = true;
                        }

                        break;

                    case "2": //Inventory Salable
                        newItem.ItemClass = ItemClass.InventorySalable;
                        // InventorySalable keeps negative quantities as they are.
                        newItem.QtyOnHand = clsUtil.str2float(itemsQtys.FirstOrDefault(x => x.ItemCode == itemRow["ITEM_CODE"]?.ToString())?.Qty, false);

                        if (enableInventoryTracking)
                        {
                            newItem.EnableInventoryTracking = true;
                        }
                        break;
                }

                items.Add(newItem);
            }

            return items;
        }

        /// <summary>
        /// Shared comparer that treats choices with the same Name as duplicates, whatever their
        /// code or price.
        /// </summary>
        readonly ChoiceNameComparor choiceNameComparor = new ChoiceNameComparor();

        /// <summary>
        /// Builds one Modifiers group per template header row, linked by TM_CODE, with Sort set to
        /// the row's position in table 2. In nested mode, the choices are modifiers that hold their
        /// additionals, followed by standalone modifiers from the flat builder. Otherwise, the flat
        /// builder supplies every choice.
        /// </summary>
        private List<ItemChoicesGroup> PopulateChoicesAsLinkedModifiers(DataTable templeteTbl, DataTable templeteDetailsTbl, DataTable modifiersWithoutAdditionals, bool getModifierAdditinalAsInnerChoice)
        {
            var choicesGroups = new List<ItemChoicesGroup>();
            var ii = 0;
            foreach (DataRow templeteHeader in templeteTbl.Rows)
            {
                // ForSubItem is set on every modifier group. The code is M-TM-H, so T1 and H2 give
                // M-T1-H2.
                var newChoiceGroup = new ItemChoicesGroup
                {
                    ChoiceGroupCode = MakeChoiceGroupCodeForModifierGroup(templeteHeader["TM_CODE"].ToString(), templeteHeader["MODIFIER_HCODE"].ToString()),
                    Type = ItemChoicesGroupTypes.Modifiers,
                    LinkCode = templeteHeader["TM_CODE"].ToString(),
                    Name = templeteHeader["NAME"]?.ToString(),
                    NameTranslations = new TextTranslation(templeteHeader["NAME"].ToString().NullIfEmpty(), templeteHeader["NAME2"].ToString().NullIfEmpty()),
                    KitchenAlias = templeteHeader["Alias"].ToString(),
                    MinSelection = clsUtil.str2int32(templeteHeader["SELECT_MIN"].ToString()),
                    MaxSelection = clsUtil.str2int32(templeteHeader["SELECT_MAX"].ToString()),
                    ForSubItem = true,
                    Sort = ii
                };
                choicesGroups.Add(newChoiceGroup);

                if(getModifierAdditinalAsInnerChoice)
                {
                    newChoiceGroup.Choices = PopulateModifiersAsChoicesWithInnerAdditionals(templeteHeader, templeteDetailsTbl, modifiersWithoutAdditionals);
                    // Table 7 leaves out modifiers flagged standalone in MODIFIER_D. This call
                    // adds the detail rows whose entity is flagged standalone, placing them after
                    // the nested ones.
                    newChoiceGroup.Choices.AddRange(PopulateModifiersAsChoices(templeteHeader, templeteDetailsTbl, true));
                }
                else
                {
                    newChoiceGroup.Choices = PopulateModifiersAsChoices(templeteHeader, templeteDetailsTbl);
                }

                // Distinct keeps the first choice of each name in list order. In nested mode, a
                // standalone modifier named like a nested one is therefore dropped, and the
                // surviving Sort values can have gaps.
                newChoiceGroup.Choices = newChoiceGroup.Choices.Distinct(choiceNameComparor).ToList();
                ii++;
            }

            return choicesGroups;
        }

        /// <summary>
        /// Flat form: one choice per detail row of this template header. Rows whose ADDITIONAL_CODE
        /// is MA999 are kept only for standalone modifiers, and bringOnlyStandaloneModifiers drops
        /// every non-standalone row.
        /// </summary>
        private List<ItemChoices> PopulateModifiersAsChoices(DataRow templeteRow, DataTable templeteDetailsTbl, bool bringOnlyStandaloneModifiers = false)
        {
            var choices = new List<ItemChoices>();
            var templeteModifiersDetails = templeteDetailsTbl.Rows.OfType<DataRow>().Where(x => x["TM_CODE"]?.ToString() == templeteRow["TM_CODE"]?.ToString() && x["MODIFIER_HCODE"]?.ToString() == templeteRow["MODIFIER_HCODE"]?.ToString());
            var myIndex = 0;
            foreach (var templeteModifierDetails in templeteModifiersDetails)
            {
                if (templeteModifierDetails["ADDITIONAL_CODE"].ToString() == "MA999")
                {
                    if (!clsUtil.str2Bool(templeteModifierDetails["IsStandaloneModifier"]?.ToString()))
                        continue;
                }
                if(bringOnlyStandaloneModifiers)
                {
                    if (!clsUtil.str2Bool(templeteModifierDetails["IsStandaloneModifier"]?.ToString()))
                        continue;
                }
                // The code is H-E-ADDITIONAL, which keeps the same entity with different
                // additionals apart.
                var choice = new ItemChoices
                {
                    Type = ItemChoiceType.Modifier,
                    ItemChoiceCode = MakeChoiceItemCodeForModifier(templeteModifierDetails["MODIFIER_HCODE"].ToString(), templeteModifierDetails["MODIFIER_ECODE"].ToString(), templeteModifierDetails["ADDITIONAL_CODE"].ToString()),
                };
                string isloatedName2 = null;
                // Standalone modifiers show their own name. Other modifiers show the additional
                // and the entity, for example Extra - Cheese. The second-language name for those
                // needs both AdditionalName2 and SecondaryName, and it stays null if either is
                // blank.
                if (clsUtil.str2Bool(templeteModifierDetails["IsStandaloneModifier"].ToString()))
                {
                    choice.Name = templeteModifierDetails["NAME"]?.ToString();
                    if (!string.IsNullOrWhiteSpace(templeteModifierDetails["SecondaryName"]?.ToString()))
                        isloatedName2 = templeteModifierDetails["SecondaryName"]?.ToString();
                    else
                        isloatedName2 = null;
                }
                else
                {
                    choice.Name = templeteModifierDetails["AdditionalName"]?.ToString() + " - " + templeteModifierDetails["NAME"]?.ToString();
                    if (!string.IsNullOrWhiteSpace(templeteModifierDetails["AdditionalName2"]?.ToString()))
                    {
                        if (!string.IsNullOrWhiteSpace(templeteModifierDetails["SecondaryName"]?.ToString()))
                            isloatedName2 = templeteModifierDetails["AdditionalName2"]?.ToString() + " - " + templeteModifierDetails["SecondaryName"]?.ToString();
                    }
                    else
                        isloatedName2 = null;
                }


                choice.NameTranslations = new TextTranslation(choice.Name.NullIfEmpty(), isloatedName2.NullIfEmpty());
                // The kitchen alias is the entity's NAME2. The price columns already include any
                // ITEM_MODIFIER_ADDITIONAL override from the SQL COALESCE.
                choice.KitchenAlias = templeteModifierDetails["NAME2"]?.ToString().NullIfEmpty();
                choice.Price = clsUtil.str2decimal(templeteModifierDetails["PRICE"]?.ToString());
                choice.PriceLevelsValues = new List<PriveLevel> {
                    new PriveLevel("od")
                    {
                        // The quick serve key takes the TAKEOUT column.
                        Values = new List<PriveLevelValue>()
                        {
                            new PriveLevelValue(OrderTypeEnum.DineIn.ToString(), clsUtil.str2decimal(templeteModifierDetails["DINEIN"].ToString())),
                            new PriveLevelValue(string.Join(",", Order.GetQuickServeTypes().Select(x=> x.ToString())), clsUtil.str2decimal(templeteModifierDetails["TAKEOUT"].ToString())),
                            new PriveLevelValue(string.Join(",", Order.GetDeliveryTypes().Select(x=> x.ToString())), clsUtil.str2decimal(templeteModifierDetails["DELIVERY"].ToString())),
                            new PriveLevelValue(OrderTypeEnum.DriveThru.ToString(), clsUtil.str2decimal(templeteModifierDetails["DRIVETHRU"].ToString())),
                            new PriveLevelValue(OrderTypeEnum.Catering.ToString(), clsUtil.str2decimal(templeteModifierDetails["DELIVERY"].ToString()))
                        }
                    }
                };
                // Sort counts only the rows that passed the filters above.
                choice.Sort = myIndex;

                choices.Add(choice);
                myIndex++;
            }

            return choices;
        }

        /// <summary>
        /// Nested form: one choice per template modifier entity from table 7, coded H-E without an
        /// additional, holding the entity's additionals from the detail table as inner choices. A
        /// modifier with no remaining additionals is left out, but myIndex still advances, so Sort
        /// values can skip numbers.
        /// </summary>
        private List<ItemChoices> PopulateModifiersAsChoicesWithInnerAdditionals(DataRow templeteRow, DataTable templeteDetailsTbl, DataTable modifiersWithoutAdditionals)
        {
            var choices = new List<ItemChoices>();
            var templeteModifiersDetails = modifiersWithoutAdditionals.Rows.OfType<DataRow>().Where(x => {
                return x["TM_CODE"]?.ToString() == templeteRow["TM_CODE"]?.ToString() 
                && x["MODIFIER_HCODE"]?.ToString() == templeteRow["MODIFIER_HCODE"]?.ToString(); 
            });
            var myIndex = 0;
            foreach (var templeteModifierDetails in templeteModifiersDetails)
            {
                var choice = new ItemChoices
                {
                    Type = ItemChoiceType.Modifier,
                    ItemChoiceCode = MakeChoiceItemCodeForModifierNoAdditional(templeteModifierDetails["MODIFIER_HCODE"].ToString(), templeteModifierDetails["MODIFIER_ECODE"].ToString()),
                };
                choice.Name = templeteModifierDetails["NAME"]?.ToString();
                // The second-language name falls back to NAME when SecondaryName is blank.
                choice.NameTranslations = new TextTranslation(templeteModifierDetails["NAME"]?.ToString().NullIfEmpty(),
                    string.IsNullOrWhiteSpace(templeteModifierDetails["SecondaryName"]?.ToString())?
                    templeteModifierDetails["NAME"]?.ToString().NullIfEmpty().NullIfEmpty(): templeteModifierDetails["SecondaryName"]?.ToString().NullIfEmpty());

                choice.KitchenAlias = templeteModifierDetails["NAME2"]?.ToString().NullIfEmpty();

                choice.InnerChoices = PopulateModifiersAdditionalsAsInnerChoices(templeteModifierDetails, templeteDetailsTbl);

                choice.Sort = myIndex;

                var cleanChoice = choice;
                // Only modifiers with at least one inner choice are kept.
                if (cleanChoice.InnerChoices.Any())
                    choices.Add(cleanChoice);
                myIndex++;
            }

            return choices;
        }

        /// <summary>
        /// templeteRow is a table 7 row. Detail rows must match its template, header and entity
        /// codes, and MA999 rows are excluded case-insensitively. Each match becomes a
        /// ModifierAdditional choice coded H-E-ADDITIONAL, the same code the flat form would give
        /// it. Names fall back to AdditionalName when AdditionalName2 is blank. No Sort is set, and
        /// the list follows detail table order.
        /// </summary>
        private List<ItemChoices> PopulateModifiersAdditionalsAsInnerChoices(DataRow templeteRow, DataTable templeteDetailsTbl)
        {
            var choices = new List<ItemChoices>();
            var templeteModifiersDetails = templeteDetailsTbl.Rows.OfType<DataRow>().Where(x => x["TM_CODE"].ToString() == templeteRow["TM_CODE"].ToString()
            && x["MODIFIER_HCODE"].ToString() == templeteRow["MODIFIER_HCODE"].ToString() && x["MODIFIER_ECODE"].ToString() == templeteRow["MODIFIER_ECODE"].ToString() && !x["ADDITIONAL_CODE"].ToString().Equals("MA999", StringComparison.OrdinalIgnoreCase));

            foreach (var templeteInnerModifierDetails in templeteModifiersDetails)
            {
                choices.Add(new ItemChoices
                {
                    Type = ItemChoiceType.ModifierAdditional,
                    Name = templeteInnerModifierDetails["AdditionalName"].ToString(),
                    NameTranslations = new TextTranslation(templeteInnerModifierDetails["AdditionalName"]?.ToString().NullIfEmpty(),
                    string.IsNullOrWhiteSpace(templeteInnerModifierDetails["AdditionalName2"]?.ToString()) ?
                    templeteInnerModifierDetails["AdditionalName"]?.ToString().NullIfEmpty().NullIfEmpty() : templeteInnerModifierDetails["AdditionalName2"]?.ToString().NullIfEmpty()),
                    KitchenAlias = templeteInnerModifierDetails["NAME2"]?.ToString().NullIfEmpty(),

                    ItemChoiceCode = MakeChoiceItemCodeForModifier(templeteInnerModifierDetails["MODIFIER_HCODE"].ToString(), templeteInnerModifierDetails["MODIFIER_ECODE"].ToString(), templeteInnerModifierDetails["ADDITIONAL_CODE"].ToString()),
                    Price = clsUtil.str2decimal(templeteInnerModifierDetails["PRICE"]?.ToString()),
                    PriceLevelsValues = new List<PriveLevel>
                    {
                        new PriveLevel("od")
                        {
                           Values= new List<PriveLevelValue>()
                           {
                               new PriveLevelValue(OrderTypeEnum.DineIn.ToString(), clsUtil.str2decimal(templeteInnerModifierDetails["DINEIN"].ToString())),
                               new PriveLevelValue(string.Join(",", Order.GetQuickServeTypes().Select(x=> x.ToString())), clsUtil.str2decimal(templeteInnerModifierDetails["TAKEOUT"].ToString())),
                               new PriveLevelValue(string.Join(",", Order.GetDeliveryTypes().Select(x=> x.ToString())), clsUtil.str2decimal(templeteInnerModifierDetails["DELIVERY"].ToString())),
                               new PriveLevelValue(OrderTypeEnum.DriveThru.ToString(), clsUtil.str2decimal(templeteInnerModifierDetails["DRIVETHRU"].ToString())),
                               new PriveLevelValue(OrderTypeEnum.Catering.ToString(), clsUtil.str2decimal(templeteInnerModifierDetails["DELIVERY"].ToString()))
                           }
                        }
                    }
                });
            }

            return choices;
        }

        /// <summary>
        /// Adds one Sizes group per item row that has active sizes, so items left out of the item
        /// SELECT get no group. The group is coded S-ITEM, requires exactly one choice and has Sort
        /// -1, below the 0-based Sort of modifier groups. Choices are ordered by SizeCode text, and
        /// each is coded SIZE-ITEM.
        /// </summary>
        private List<ItemChoicesGroup> PopulateChoicesAsSizes(DataTable itemsTbl, List<ItemChoicesGroup> choicesGroups, DataTable sizesTbl, DataTable itemSizesServiceProvidersPrices)
        {

            var sizesChoicesGroups = new List<ItemChoicesGroup>();

            foreach (DataRow item in itemsTbl.Rows)
            {
                var itemSizes = sizesTbl.Rows.OfType<DataRow>().Where(x => x["ItemCode"].ToString() == item["ITEM_CODE"].ToString());

                if (itemSizes.Any())
                {
                    var newChoiceGroup = new ItemChoicesGroup
                    {
                        ChoiceGroupCode = MakeChoiceGroupCodeForSize(item["ITEM_CODE"].ToString()),
                        LinkCode = item["ITEM_CODE"].ToString(),
                        Type = ItemChoicesGroupTypes.Sizes,
                        Name = CHOOSE_SIZE_NAME_EN,
                        NameTranslations = new TextTranslation(CHOOSE_SIZE_NAME_EN, CHOOSE_SIZE_NAME_AR),
                        MaxSelection = 1,
                        MinSelection = 1,
                        Sort = -1
                    };

                    sizesChoicesGroups.Add(newChoiceGroup);
                    var index = 0;
                    foreach (var size in itemSizes.OrderBy(x => x["SizeCode"].ToString()).ToList())
                    {
                        // InnerChoicesGroupsCodes links a size to the modifier groups of the
                        // size's own TM_CODE. Catering uses the size's base Price. The sp level
                        // takes the SERVICE_PROVIDER_ITEMSIZEPRICE rows whose ITEM_CODE and BAS_MS
                        // match this item and size.
                        var newChoice = new ItemChoices
                        {
                            ItemChoiceCode = MakeChoiceItemCodeForSize(size["SizeCode"].ToString(), item["ITEM_CODE"].ToString()),
                            Type = ItemChoiceType.Size,
                            Name = size["NAME"].ToString(),
                            NameTranslations = new TextTranslation(size["NAME"].ToString().NullIfEmpty(), size["NAME2"].ToString().NullIfEmpty()),
                            Price = clsUtil.str2decimal(size["Price"].ToString()),
                            InnerChoicesGroupsCodes = choicesGroups.Where(x => x.Type == ItemChoicesGroupTypes.Modifiers && x.LinkCode == size["TM_CODE"].ToString()).Select(x => x.ChoiceGroupCode).ToList(),
                            PriceLevelsValues = new List<PriveLevel>
                            {
                                new PriveLevel("od")
                                {
                                    Values= new List<PriveLevelValue>()
                                    {
                                        new PriveLevelValue(OrderTypeEnum.DineIn.ToString(), clsUtil.str2decimal(size["DineIn"].ToString())),
                                        new PriveLevelValue(string.Join(",", Order.GetQuickServeTypes().Select(x=> x.ToString())), clsUtil.str2decimal(size["QServe"].ToString())),
                                        new PriveLevelValue(string.Join(",", Order.GetDeliveryTypes().Select(x=> x.ToString())), clsUtil.str2decimal(size["Delivery"].ToString())),
                                        new PriveLevelValue(OrderTypeEnum.DriveThru.ToString(), clsUtil.str2decimal(size["DriveThru"].ToString())),
                                        new PriveLevelValue(OrderTypeEnum.Catering.ToString(), clsUtil.str2decimal(size["Price"].ToString()))
                                    }
                                },
                                new PriveLevel("sp")  // Service Provider
                                {
                                    Values = itemSizesServiceProvidersPrices.Rows.OfType<DataRow>()
                                        .Where(x => x["ITEM_CODE"].ToString() == item["ITEM_CODE"].ToString() && x["BAS_MS"].ToString() == size["SizeCode"].ToString())
                                        .Select(x => new PriveLevelValue(x["SPROVIDER_CODE"].ToString(), clsUtil.str2decimal(x["PRICE"]))).ToList()
                                }
                            },
                            KitchenAlias = size["NAME"].ToString().NullIfEmpty(),
                            Sort = index
                        };
                        newChoiceGroup.Choices.Add(newChoice);
                        index++;
                    }

                    // Sizes that share a display name collapse to the first one in SizeCode order.
                    newChoiceGroup.Choices = newChoiceGroup.Choices.Distinct(choiceNameComparor).ToList();
                }
            }

            return sizesChoicesGroups;
        }





        /// <summary>
        /// Builds size groups for sub items used in combo levels. Sub-item rows that have a
        /// SizeCode are grouped by sub item and level, so the same sub item under different parent
        /// combos at the same level shares one group. That group is coded LEVEL-S-SUBITEM and
        /// linked to the sub item's code, so PopulateItems also attaches it to that sub item's own
        /// Item.
        /// </summary>
        private List<ItemChoicesGroup> PopulateSubItemsChoicesAsSizes(DataTable sizesTbl, DataTable subItemsTbl)
        {
            var choicesGroups = new List<ItemChoicesGroup>();
            var subItemsGroupsByLevel = subItemsTbl.Rows.OfType<DataRow>().Where(x => !string.IsNullOrWhiteSpace(x["SizeCode"].ToString()))
                                                                          .GroupBy(x => new { SubMenuCode = x["SUBMENU_CODE"].ToString(), Level = x["SUBMENU_LEVEL"].ToString() });
            foreach (var itemGroup in subItemsGroupsByLevel)
            {
                if (itemGroup.Any())
                {
                    var itemCode = itemGroup.Key.SubMenuCode;
                    var levelCode = itemGroup.Key.Level;
                    var newChoiceGroup = new ItemChoicesGroup
                    {
                        ChoiceGroupCode = MakeChoiceGroupCodeForSubItemSize(itemCode, levelCode),
                        LinkCode = itemCode,
                        Type = ItemChoicesGroupTypes.Sizes,
                        ForSubItem = true,
                        Name = CHOOSE_SIZE_NAME_EN,
                        NameTranslations = new TextTranslation(CHOOSE_SIZE_NAME_EN, CHOOSE_SIZE_NAME_AR),
                        MaxSelection = 1,
                        MinSelection = 1,
                        Sort = -1
                    };

                    choicesGroups.Add(newChoiceGroup);
                    var subSizelength = 0;

                    foreach (var size in itemGroup.OrderBy(x => x["SizeCode"]?.ToString()))
                    {
                        // DataTable.Select finds the active size for this size code and sub item.
                        // Rows without one are skipped, so a group can end up with no choices.
                        var subSize = sizesTbl.Select($"SizeCode = '{size["SizeCode"]}' AND ItemCode = '{size["SUBMENU_CODE"]}'").FirstOrDefault();
                        if (subSize == null)
                        {
                            continue;
                        }
                        // Names come from the size table, while prices come from the combo's
                        // ITEM_SUBMENU row rather than ITEM_SIZE, with TAKEOUT for quick serve and
                        // PRICE for catering.
                        var newChoice = new ItemChoices
                        {
                            ItemChoiceCode = MakeChoiceItemCodeForSize(subSize["SizeCode"].ToString(), itemCode),
                            Type = ItemChoiceType.Size,
                            Name = subSize["NAME"].ToString(),
                            NameTranslations = new TextTranslation(subSize["NAME"].ToString().NullIfEmpty(), subSize["NAME2"].ToString().NullIfEmpty()),
                            Price = clsUtil.str2decimal(size["PRICE"].ToString()),
                            PriceLevelsValues = new List<PriveLevel>
                            {
                                new PriveLevel("od")
                                {
                                    Values= new List<PriveLevelValue>()
                                    {
                                        new PriveLevelValue(OrderTypeEnum.DineIn.ToString(), clsUtil.str2decimal(size["DINEIN"].ToString())),
                                        new PriveLevelValue(string.Join(",", Order.GetQuickServeTypes().Select(x=> x.ToString())), clsUtil.str2decimal(size["TAKEOUT"].ToString())),
                                        new PriveLevelValue(string.Join(",", Order.GetDeliveryTypes().Select(x=> x.ToString())), clsUtil.str2decimal(size["DELIVERY"].ToString())),
                                        new PriveLevelValue(OrderTypeEnum.DriveThru.ToString(), clsUtil.str2decimal(size["DRIVETHRU"].ToString())),
                                        new PriveLevelValue(OrderTypeEnum.Catering.ToString(), clsUtil.str2decimal(size["PRICE"].ToString()))
                                    }
                                }
                            },
                            KitchenAlias = subSize["NAME"].ToString().NullIfEmpty(),
                            Sort = subSizelength

                        };

                        newChoiceGroup.Choices.Add(newChoice);
                        subSizelength++;
                    }

                    // When several parent combos list the same size, the first row in SizeCode
                    // order keeps its price, and the rest are dropped by name.
                    newChoiceGroup.Choices = newChoiceGroup.Choices.Distinct(choiceNameComparor).ToList();
                }
            }

            return choicesGroups;
        }

        /// <summary>
        /// Builds one SubItemGroup per ITEM_SUBMENU_LEVEL row, coded C-ITEM-LEVEL and linked to the
        /// parent item, which PopulateItems attaches through SubLevelsCodes. The name translations
        /// take LEVEL_NAME and SecondaryName as they are, without the empty-to-null step used
        /// elsewhere.
        /// </summary>
        private List<SubItemGroup> PopulateSubItems(DataTable subItemsLevelsTbl, DataTable subItemsTbl)
        {
            var subItems = new List<SubItemGroup>();
            foreach (DataRow level in subItemsLevelsTbl.Rows)
            {
                var newSubItem = new SubItemGroup()
                {
                    Sort = clsUtil.str2int32(level["LevelSort"].ToString()),
                    SubItemGroupCode = MakeChoiceGroupCodeForComboLevel(level["ITEM_CODE"].ToString(), level["SUBMENU_LEVEL"].ToString()),
                    Name = level["LEVEL_NAME"].ToString().NullIfEmpty(),
                    NameTranslations = new TextTranslation
                    {
                        en = level["LEVEL_NAME"].ToString(),
                        ar = level["SecondaryName"].ToString()
                    },
                    CanSelectMultipleItems = clsUtil.str2Bool(level["MultipleItems"]?.ToString()),
                    MinSelection = clsUtil.str2int32(level["Min"].ToString()),
                    MaxSelection = clsUtil.str2int32(level["Max"].ToString()),
                    LinkCode = level["ITEM_CODE"].ToString()
                };
                subItems.Add(newSubItem);

                var index = 0;
                // The Where keeps only this level's rows, so grouping on the same condition makes
                // at most one group, keyed true. The loop body runs once when the level has sub
                // items and not at all otherwise.
                foreach (var subItemGroup in subItemsTbl.Rows.OfType<DataRow>().Where(x => x["ITEM_CODE"].ToString() == level["ITEM_CODE"].ToString() && x["SUBMENU_LEVEL"].ToString() == level["SUBMENU_LEVEL"].ToString()).GroupBy(x => x["ITEM_CODE"].ToString() == level["ITEM_CODE"].ToString() && x["SUBMENU_LEVEL"].ToString() == level["SUBMENU_LEVEL"].ToString()))
                {
                    // Grouping by SUBMENU_CODE and taking First keeps one SubItem per sub item
                    // code. If a code appears twice in a level, the first row's prices win.
                    foreach (var subItem in subItemGroup.GroupBy(x => x["SUBMENU_CODE"].ToString()).Select(x => x.First()))
                    {
                        // Prices come from the ITEM_SUBMENU row, with TAKEOUT for quick serve and
                        // PRICE for catering. Sort follows row order within the level.
                        var newSubCleanItem = new SubItem
                        {
                            ItemCode = subItem["SUBMENU_CODE"].ToString(),
                            Price = clsUtil.str2decimal(subItem["PRICE"].ToString()),
                            PriceLevelsValues = new List<PriveLevel>
                            {
                                new PriveLevel("od")
                                {
                                    Values= new List<PriveLevelValue>()
                                    {
                                        new PriveLevelValue(OrderTypeEnum.DineIn.ToString(), clsUtil.str2decimal(subItem["DINEIN"].ToString())),
                                        new PriveLevelValue(string.Join(",", Order.GetQuickServeTypes().Select(x=> x.ToString())), clsUtil.str2decimal(subItem["TAKEOUT"].ToString())),
                                        new PriveLevelValue(string.Join(",", Order.GetDeliveryTypes().Select(x=> x.ToString())), clsUtil.str2decimal(subItem["DELIVERY"].ToString())),
                                        new PriveLevelValue(OrderTypeEnum.DriveThru.ToString(), clsUtil.str2decimal(subItem["DRIVETHRU"].ToString())),
                                        new PriveLevelValue(OrderTypeEnum.Catering.ToString(), clsUtil.str2decimal(subItem["PRICE"].ToString()))
                                    }
                                }
                            },
                            Sort = index,
                        };
                        
                        newSubItem.SubItems.Add(newSubCleanItem);
                        index++;
                    }
                }
            }

            return subItems;
        }

        /// <summary>
        /// Reads current quantities from dbo.GetItemsQty(), one ItemDailyQty per row. No rows gives
        /// an empty list rather than null. The query runs synchronously, so the returned task is
        /// already complete.
        /// </summary>
        public Task<List<ItemDailyQty>> GetItemsCurrentQty()
        {

            var qtys = new DataTable();
            clsDBProcess.DBSelect("SELECT * FROM dbo.GetItemsQty()", qtys);

            if(qtys == null || qtys.Rows.Count == 0)
            {
                return Task.FromResult(new List<ItemDailyQty>());
            }

            var response = new List<ItemDailyQty>();

            foreach(DataRow row in qtys.Rows)
            {
                response.Add(new ItemDailyQty(row["ITEM_CODE"]?.ToString(), clsUtil.str2float(row["QTY"], false)));
            }


            return Task.FromResult(response);
        }

        /// <summary>
        /// Returns true only when the query's scalar result is the text 1, which SELECT TOP 1 1
        /// yields when some ITEM row has this code. Single quotes are doubled before the code goes
        /// into the literal.
        /// </summary>
        public Task<bool> IsItemExists(string itemCode)
        {
            var safeItemCode = itemCode?.Replace("'", "''");
            return Task.FromResult(clsDBProcess.DBSelect("SELECT TOP 1 1 FROM ITEM WHERE ITEM_CODE = '" + safeItemCode + "'") == "1");
        }

        /// <summary>
        /// Size group of an item: 1001 gives S-1001. PopulateItems finds this group by comparing
        /// its LinkCode with ITEM_CODE.
        /// </summary>
        public static string MakeChoiceGroupCodeForSize(string itemCode)
        {
            return "S-" + itemCode;
        }

        /// <summary>
        /// Sub-item size group with the level first: level 2 and sub item 1001 give 2-S-1001.
        /// </summary>
        public static string MakeChoiceGroupCodeForSubItemSize(string itemCode, string levelCode)
        {
            return levelCode + "-S-" + itemCode;
        }

        /// <summary>
        /// Modifier group: template T1 and header H2 give M-T1-H2.
        /// </summary>
        public static string MakeChoiceGroupCodeForModifierGroup(string tmCode, string hCode)
        {
            return "M-" + tmCode + "-" + hCode;
        }

        /// <summary>
        /// Combo level group: item 1001 and level 2 give C-1001-2.
        /// </summary>
        public static string MakeChoiceGroupCodeForComboLevel(string itemCode, string levelCode)
        {
            return "C-" + itemCode + "-" + levelCode;
        }

        /// <summary>
        /// Size choice with the size first: MS001 and 1001 give MS001-1001. Item sizes and sub-item
        /// sizes share this form.
        /// </summary>
        public static string MakeChoiceItemCodeForSize(string sizeCode, string itemCode)
        {
            return sizeCode + "-" + itemCode;
        }

        /// <summary>
        /// Modifier choice with an additional, used both for flat choices and for nested inner
        /// additionals, so both forms give one additional the same code.
        /// </summary>
        public static string MakeChoiceItemCodeForModifier(string hCode, string eCode, string additionalCode)
        {
            return hCode + "-" + eCode + "-" + additionalCode;
        }

        /// <summary>
        /// Nested-form modifier choice, which has no additional part.
        /// </summary>
        public static string MakeChoiceItemCodeForModifierNoAdditional(string hCode, string eCode)
        {
            return hCode + "-" + eCode;
        }

        /// <summary>
        /// Only null means no sub group. An empty string still yields GROUP followed by a dash.
        /// </summary>
        public static string MakeGroupCode(string groupCode, string subGroupCode)
        {
            if (subGroupCode == null)
            {
                return groupCode;
            }
            else
            {
                return groupCode + "-" + subGroupCode;
            }
        }

        /// <summary>
        /// Reverses MakeGroupCode by splitting on '-': 10-3 gives (10, 3) and 10 gives (10, null).
        /// Parts after the second are ignored, so A-B-C gives (A, B).
        /// </summary>
        public static Tuple<string, string> ExtractGroupCode(string str)
        {
            var groupSplit = str.Split('-');

            return Tuple.Create(groupSplit[0], groupSplit.Length == 1 ? null : groupSplit[1]);
        }
        #region Comparors
        /// <summary>
        /// Equality is by Name alone, ordinal and case-sensitive, and the hash uses the same Name,
        /// which keeps Distinct consistent with Equals.
        /// </summary>
        class ChoiceNameComparor : IEqualityComparer<ItemChoices>
        {
            public bool Equals(ItemChoices x, ItemChoices y)
            {
                return x.Name == y.Name;
            }

            public int GetHashCode(ItemChoices obj)
            {
                return obj.Name.GetHashCode();
            }
        }

        class ChoiceSortComparor : IComparer<ItemChoicesGroup>
        {
            public int Compare(ItemChoicesGroup current, ItemChoicesGroup prevous)
            {
                return (current.MinSelection + current.MaxSelection).CompareTo(prevous.MinSelection + prevous.MaxSelection);
            }
        }


        #endregion
    }
}
