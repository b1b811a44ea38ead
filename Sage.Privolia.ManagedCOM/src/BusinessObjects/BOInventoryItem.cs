/*
 * Moves inventory item records between Sage 50 and XML files. Each BOInventoryItem instance holds
 * one item's fields, and the static methods read and write whole collections of them. LoadAll and
 * Export open the company, run the exporter with a numbered field list into
 * FileLocation\Filename.xml, wait until the file is free, validate it and parse each PAW_Item into
 * an object; Export then rewrites that same file from the objects. SaveAll writes
 * Filename_import.xml and runs the importer on it, Import runs the importer on Filename.xml, and
 * ReadDataFile and WriteDataFile only parse or only write a file. The settings flags gate the same
 * fields in every field list, parser and writer, so one settings object should drive a whole round
 * trip.
 */
using System;
using System.Globalization;
using System.Text;
using System.Xml;
using Sage.Privolia.ManagedCOM;
using Sage.Privolia.ManagedCOM.BusinessObjects.Collections;
using Sage.IO.XML;
using PeachwServer = Interop.PeachwServer;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    /// <summary>
    /// Carries one inventory item record between the accounting program's XML export/import files
    /// and memory, and holds the static routines that read, write, export and import those files.
    /// </summary>
    public class BOInventoryItem
    {
        #region Constructor

        /// <summary>
        /// The parsers fill price levels and attributes by position instead of adding them, so
        /// these padded slots must exist before any parse. There are 10 price levels and 20 primary
        /// and 20 secondary attributes.
        /// </summary>
        public BOInventoryItem()
        {
            //pad out collections
            int maxPrice = 10;
            // LoadAll, Export and ReadDataFile stop filling price levels once this count is
            // reached, so an 11th Sales_Price_Info in a file is not stored.
            for (int p = 0; p < maxPrice; p++)
            {
                // Each slot is a separate new object, so one price level can change without
                // touching the others. A parsed file that lists three Sales_Price_Info entries
                // fills slots 0 to 2 and leaves slots 3 to 9 exactly as built here. Every writer
                // still emits all ten, keyed 1 to 10, so an item read with three levels is written
                // back with ten.
                this._priceLevelCollection.Add(new BOInventoryItemPriceLevel());
            }

            // The primary and secondary lists are padded separately to this same count. For class
            // 8 items the writers emit every slot, so a file written for such an item always names
            // attributes 1 to 20 in each list, even when most of them are empty.
            int maxAtt = 20;
            // The parsers write attribute N into slot N-1, so a file may hold at most this many
            // numbered attributes per list.
            for (int a = 0; a < maxAtt; a++)
                this._itemPrimaryAttributes.Add(new BOInventorySubStockItemAttribute());

            // The secondary list gets its own objects rather than sharing the primary ones.
            // Secondary_Attribute_ID_3 and Primary_Attribute_ID_3 both go to index 2, but in
            // different collections, so neither overwrites the other.
            for (int s = 0; s < maxAtt; s++)
                this._itemSecondaryAttributes.Add(new BOInventorySubStockItemAttribute());

            string msg = this._blankField;
            msg = null;

            msg = this._itemNote;
            msg = null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Every string setter trims its value. Assigning null throws a NullReferenceException, so
        /// callers must pass an empty string for "no value". The parsers always pass strings from
        /// ReadElementContentAsString, never null.
        /// </summary>
        public string ItemID
        {
            // Trimming happens on every assignment, so an ID read as "  A-100 " is stored and
            // later written as "A-100". A file passed through ReadDataFile and then WriteDataFile
            // is therefore not byte for byte the same when its text has surrounding spaces. The
            // parsers fill this from the ID element, and the writers emit it in ID with an
            // xsi:type attribute.
            set { this._itemID = value.Trim(); }
            get { return this._itemID; }
        }

        public string ItemDescription
        {
            // Read from and written to the Description element. The parsers compare element names
            // whole, so Description_for_Sales and Description_for_Purchases never match the
            // Description check even though they begin with the same word.
            set { this._itemDescription = value.Trim(); }
            get { return this._itemDescription; }
        }

        /// <summary>
        /// The writers compare this value with 8. Class 8 writes the Primary/Secondary attribute
        /// lists; any other class writes Master_Stock_ID instead.
        /// </summary>
        public int ItemClass
        {
            // No range check is made here; any integer that ReadElementContentAsInt accepts is
            // kept. Only the value 8 changes what the writers emit, and ItemClassDescription is
            // carried in its own field and never derived from this number.
            set { this._itemClass = value; }
            get { return this._itemClass; }
        }

        public bool Inactive
        {
            // The writers emit upper-case TRUE or FALSE in isInactive, and the parsers upper-case
            // the text before comparing. A hand-edited file holding "true" or "True" therefore
            // reads back as true, while "yes" or "1" reads as false.
            set { this._inactive = value; }
            get { return this._inactive; }
        }

        public string DescriptionForSales
        {
            // Filled from Description_for_Sales and written back under the same name. Like every
            // string field it starts as an empty string, so an item whose file lacks the element
            // is still written with the element present and empty.
            set { this._descriptionForSales = value.Trim(); }
            get { return this._descriptionForSales; }
        }

        public string DescriptionForPurchases
        {
            // Filled from Description_for_Purchases. It is independent of ItemDescription and
            // DescriptionForSales; nothing copies one into another when one of them is empty.
            set { this._descriptionForPurchases = value.Trim(); }
            get { return this._descriptionForPurchases; }
        }

        /// <summary>
        /// Replacing this collection drops the 10 padded slots. A replacement must be at least as
        /// long as any Sales_Prices list parsed into it.
        /// </summary>
        public BOInventoryItemPriceLevelCollection PriceLevelCollection
        {
            // The parsers reach every price slot through this getter by index, and the writers
            // read its Count. If it is set to null, the first Sales_Price_Info of a parse or the
            // first write of this item throws when Count is read.
            set { this._priceLevelCollection = value; }
            get { return this._priceLevelCollection; }
        }

        public string StockingUnitOfMeasure
        {
            // Maps to Stocking_UM. The purchasing and sales unit values further down are separate
            // fields, and nothing here checks that they agree with this one.
            set { this._stockingUnitOfMeasure = value.Trim(); }
            get { return this._stockingUnitOfMeasure; }
        }

        public string ItemType
        {
            // Maps to the Type element. The parsers test node type as well as name, so the
            // xsi:type attributes the writers add are never mistaken for this element.
            set { this._itemType = value.Trim(); }
            get { return this._itemType; }
        }

        public string SalesAccountID
        {
            // Filled from GL_Sales_Account only when IncludeSalesGLAccount is set; with the flag
            // off it stays empty after a parse. SaveAll then ignores it and writes the first
            // income account instead, while Export and WriteDataFile write the element with no
            // text.
            set { this._salesAccountID = value.Trim(); }
            get { return this._salesAccountID; }
        }

        public string InventoryAccountID
        {
            // Filled from GL_Inventory_Account only when IncludeInventoryGLAccount is set. With
            // the flag off, SaveAll writes the first inventory account in its place and the other
            // two writers leave the element empty.
            set { this._inventoryAccountID = value.Trim(); }
            get { return this._inventoryAccountID; }
        }

        public string COGSAccountID
        {
            // Maps to the GL_COGSSalary_Acct element and follows IncludeCOGSGLAccount in the same
            // way the sales and inventory accounts follow their own flags. SaveAll substitutes the
            // first CostOfSales account when the flag is off.
            set { this._cogsAccountID = value.Trim(); }
            get { return this._cogsAccountID; }
        }

        public int CostingMethod
        {
            // Read with ReadElementContentAsInt from Costing_Method and written with int.ToString,
            // so only whole numbers round trip. The field starts at 1, and that value is written
            // for any item whose file had no Costing_Method element.
            set { this._costingMethod = value; }
            get { return this._costingMethod; }
        }

        public decimal LastUnitCost
        {
            // Parsed from Last_Unit_Cost after commas are removed and written with the invariant
            // culture. For example "1,234.50" is read as 1234.50M and written back as "1234.50",
            // because the parsed decimal keeps its two digits of scale.
            set { this._lastUnitCost = value; }
            get { return this._lastUnitCost; }
        }

        public int TaxType
        {
            // Maps to Tax_Type as a whole number. TaxTypeName is a separate text field gated by
            // IncludeTaxTypeName; the parsers never derive one from the other.
            set { this._taxType = value; }
            get { return this._taxType; }
        }

        public string Location
        {
            // Maps to the Location element. Like all string setters it trims, so a location of
            // only spaces becomes an empty string.
            set { this._location = value.Trim(); }
            get { return this._location; }
        }

        public bool SubjectToCommission
        {
            // Parsed from Subject_to_Commission: only the text TRUE in any letter case sets it,
            // and any other text, including an empty element, clears it. Without the element it
            // keeps its default of false.
            set { this._subjectToCommission = value; }
            get { return this._subjectToCommission; }
        }

        public decimal MinimumStock
        {
            // Maps to Minimum_Stock. An empty element makes Convert.ToDecimal throw a
            // FormatException, which ends the whole parse, so the file must hold a number here
            // whenever the element is present.
            set { this._minimumStock = value; }
            get { return this._minimumStock; }
        }

        public decimal ReorderQuantity
        {
            // Maps to Reorder_Quantity, with the same comma stripping on read and
            // invariant-culture formatting on write as the other decimal fields.
            set { this._reorderQuantity = value; }
            get { return this._reorderQuantity; }
        }

        public string PreferredVendorID
        {
            // Maps to Vendor_ID, which is always read and written. Its partner PreferredVendorGUID
            // is read and written only when IncludeGUIDs is set.
            set { this._preferredVendorID = value.Trim(); }
            get { return this._preferredVendorID; }
        }

        public string CustomField1
        {
            // Gets the value of the first CustomField element in the file, whatever its Index
            // attribute says, and is written back with Index 1.
            set { this._customField1 = value.Trim(); }
            get { return this._customField1; }
        }

        public string CustomField2
        {
            // Gets the second CustomField's value and is written with Index 2. If the file holds
            // only one CustomField, this keeps its empty default and is still written as an empty
            // Value.
            set { this._customField2 = value.Trim(); }
            get { return this._customField2; }
        }

        public string CustomField3
        {
            // Gets the third CustomField's value by position and is written with Index 3.
            set { this._customField3 = value.Trim(); }
            get { return this._customField3; }
        }

        public string CustomField4
        {
            // Gets the fourth CustomField's value by position and is written with Index 4.
            set { this._customField4 = value.Trim(); }
            get { return this._customField4; }
        }

        public string CustomField5
        {
            // Gets the fifth CustomField's value and is written with Index 5. A sixth or later
            // CustomField in a file has no property to go to.
            set { this._customField5 = value.Trim(); }
            get { return this._customField5; }
        }

        public bool PrintComponents
        {
            // Maps to Print_Components and follows the same TRUE-only parsing rule as the other
            // flags; the writers emit TRUE or FALSE.
            set { this._printComponents = value; }
            get { return this._printComponents; }
        }

        public int NumberOfComponents
        {
            // Holds the Number_of_Components value as read. The components themselves sit in
            // AssemblyComponentCollection, and nothing keeps the two in step when either one is
            // changed through its property.
            set { this._numberOfComponents = value; }
            get { return this._numberOfComponents; }
        }

        public decimal QuantityOnHand
        {
            // Maps to QuantityOnHand, which the writers emit after QuantityOnSO and QuantityOnPO
            // in that fixed order.
            set { this._quantityOnHand = value; }
            get { return this._quantityOnHand; }
        }

        public bool IsTaxable
        {
            // Parsed from IsTaxable. Because the field defaults to true, an item whose file has no
            // IsTaxable element stays taxable, but an empty IsTaxable element clears it.
            set { this._isTaxable = value; }
            get { return this._isTaxable; }
        }

        public string GUID
        {
            // The item's own GUID. The parsers read it from the GUID element only when
            // IncludeGUIDs is set, and the writers emit it only then, directly after Buyer_GUID.
            set { this._guid = value.Trim(); }
            get { return this._guid; }
        }

        public string UPC_SKU
        {
            // Maps to UPC_SKU. It is kept as text, so leading zeros survive. The purchasing and
            // sales codes are held apart in PurchasingUPC_SCC and SalesUPC_SCC.
            set { this._upc_sku = value.Trim(); }
            get { return this._upc_sku; }
        }

        public decimal Weight
        {
            // Maps to Weight. PurchasingWeight and SalesWeight come from their own elements and
            // are not derived from this value.
            set { this._weight = value; }
            get { return this._weight; }
        }

        public string BuyerID
        {
            // Maps to Buyer_ID, always read and written; BuyerGUID is gated by IncludeGUIDs.
            set { this._buyerID = value.Trim(); }
            get { return this._buyerID; }
        }

        public string MasterStockItemID
        {
            // Maps to Master_Stock_ID. The writers emit it only when ItemClass is not 8, so for a
            // class 8 item its value is left out of any written file, even though the parsers
            // still read it if the element is present.
            set { this._masterStockItemID = value.Trim(); }
            get { return this._masterStockItemID; }
        }

        /// <summary>
        /// Replacing this collection drops the 20 padded slots. The parsers index into it by
        /// attribute number and do not check its length.
        /// </summary>
        public BOInventorySubStockItemAttributeCollection ItemPrimaryAttributes
        {
            set { this._itemPrimaryAttributes = value; }
            get { return this._itemPrimaryAttributes; }
        }

        public BOInventorySubStockItemAttributeCollection ItemSecondaryAttributes
        {
            // Follows the same rules as ItemPrimaryAttributes: 20 padded slots from the
            // constructor, filled by attribute number, and written in full only for class 8 items.
            set { this._itemSecondaryAttributes = value; }
            get { return this._itemSecondaryAttributes; }
        }

        public string SubstockPrimaryAttributeID
        {
            // Maps to Substock_Primary_Attribute_ID inside the Substock_Primary_Attributes block.
            // Unlike the numbered lists, this is one value rather than a slot in a collection.
            set { this._substockPrimaryAttributeID = value.Trim(); }
            get { return this._substockPrimaryAttributeID; }
        }

        public string SubstockPrimaryAttributeDescription
        {
            // Maps to Substock_Primary_Attribute_Description, read only while the parser is inside
            // the Substock_Primary_Attributes block.
            set { this._substockPrimaryAttributeDescription = value.Trim(); }
            get { return this._substockPrimaryAttributeDescription; }
        }

        public string SubstockSecondaryAttributeID
        {
            // Maps to Substock_Secondary_Attribute_ID inside the Substock_Secondary_Attributes
            // block.
            set { this._substockSecondaryAttributeID = value.Trim(); }
            get { return this._substockSecondaryAttributeID; }
        }

        public string SubstockSecondaryAttributeDescription
        {
            // Maps to Substock_Secondary_Attribute_Description in the same block as
            // SubstockSecondaryAttributeID.
            set { this._substockSecondaryAttributeDescription = value.Trim(); }
            get { return this._substockSecondaryAttributeDescription; }
        }

        public decimal QuantityOnSalesOrders
        {
            // Maps to QuantityOnSO, parsed as a decimal after commas are removed; for example
            // "1,200" becomes 1200.
            set { this._quantityOnSalesOrders = value; }
            get { return this._quantityOnSalesOrders; }
        }

        public decimal QuantityOnPurchaseOrders
        {
            // Maps to QuantityOnPO, handled the same way as QuantityOnSO on both read and write.
            set { this._quantityOnPurchaseOrders = value; }
            get { return this._quantityOnPurchaseOrders; }
        }

        public string PrimaryAttributeName
        {
            // Maps to Primary_Attribute_Name, a single value that the writers emit for every item
            // whatever its class.
            set { this._primaryAttributeName = value.Trim(); }
            get { return this._primaryAttributeName; }
        }

        public string SecondaryAttributeName
        {
            // Maps to Secondary_Attribute_Name, also written for every item whatever its class.
            set { this._secondaryAttributeName = value.Trim(); }
            get { return this._secondaryAttributeName; }
        }

        public string SalesAccountGUID
        {
            // Filled from GL_Sales_Account_GUID only when both IncludeSalesGLAccount and
            // IncludeGUIDs are set, and written under the same two conditions.
            set { this._salesAccountGUID = value.Trim(); }
            get { return this._salesAccountGUID; }
        }

        public string InventoryAccountGUID
        {
            // Same two-flag rule as SalesAccountGUID, using IncludeInventoryGLAccount, for
            // GL_Inventory_Account_GUID.
            set { this._inventoryAccountGUID = value.Trim(); }
            get { return this._inventoryAccountGUID; }
        }

        public string COGSAccountGUID
        {
            // Same two-flag rule as SalesAccountGUID, using IncludeCOGSGLAccount, for
            // GL_COGSSalary_Acct_GUID.
            set { this._cogsAccountGUID = value.Trim(); }
            get { return this._cogsAccountGUID; }
        }

        public string PreferredVendorGUID
        {
            // Filled from Vendor_GUID; gated only by IncludeGUIDs, with no account flag involved.
            set { this._preferredVendorGUID = value.Trim(); }
            get { return this._preferredVendorGUID; }
        }

        public string BuyerGUID
        {
            // Filled from Buyer_GUID; gated only by IncludeGUIDs.
            set { this._buyerGUID = value.Trim(); }
            get { return this._buyerGUID; }
        }

        public string MasterStockItemGUID
        {
            // Filled from Master_Stock_GUID when IncludeGUIDs is set. The writers emit it only
            // beside Master_Stock_ID, so only for items whose class is not 8.
            set { this._masterStockItemGUID = value.Trim(); }
            get { return this._masterStockItemGUID; }
        }

        public string TaxTypeName
        {
            // Filled from Tax_Type_Name only when IncludeTaxTypeName is set, and written only
            // then.
            set { this._taxTypeName = value.Trim(); }
            get { return this._taxTypeName; }
        }

        public string ItemClassDescription
        {
            // Filled from Class_Description only when IncludeClassDescription is set, and written
            // only then.
            set { this._itemClassDescription = value.Trim(); }
            get { return this._itemClassDescription; }
        }

        public string QuantityDiscountID
        {
            // Maps to Quantity_Discount, which the writers place directly after the Sales_Prices
            // block. The text is kept as read, with no lookup against any discount record.
            set { this._quantityDiscountID = value.Trim(); }
            get { return this._quantityDiscountID; }
        }

        public bool UseMultiPacks
        {
            // Maps to Use_MultiPacks, which the writers place just before the purchasing unit
            // elements.
            set { this._useMultiPacks = value; }
            get { return this._useMultiPacks; }
        }

        public string PurchasingUnitOfMeasureID
        {
            // Maps to Purchasing_UM. The six purchasing fields are written as a group in a fixed
            // order, and the parsers test for them in that same order.
            set { this._purchasingUnitOfMeasureID = value.Trim(); }
            get { return this._purchasingUnitOfMeasureID; }
        }

        public string PurchasingUnitOfMeasureDescription
        {
            // Maps to Purchasing_UM_Description.
            set { this._purchasingUnitOfMeasureDescription = value.Trim(); }
            get { return this._purchasingUnitOfMeasureDescription; }
        }

        public decimal PurchasingUnitOfMeasureStockingUnits
        {
            // Maps to Purchasing_UM_Num_Stocking_Units, a decimal; for example "1,000" is parsed
            // as 1000 once the comma is removed.
            set { this._purchasingUnitOfMeasureStockingUnits = value; }
            get { return this._purchasingUnitOfMeasureStockingUnits; }
        }

        public string PurchasingUPC_SCC
        {
            // Maps to Purchasing_UPC_SCC, kept as text.
            set { this._purchasingUPC_SCC = value.Trim(); }
            get { return this._purchasingUPC_SCC; }
        }

        public decimal PurchasingWeight
        {
            // Maps to Purchasing_Weight, a decimal written with the invariant culture.
            set { this._purchasingWeight = value; }
            get { return this._purchasingWeight; }
        }

        public bool PurchasingUnitOfMeasureAsDefault
        {
            // Maps to Purchasing_UM_As_Default, written as TRUE or FALSE and read with the
            // TRUE-only rule.
            set { this._purchasingUnitOfMeasureAsDefault = value; }
            get { return this._purchasingUnitOfMeasureAsDefault; }
        }

        public string SalesUnitOfMeasureID
        {
            // Maps to Sales_UM. The six sales fields mirror the purchasing group and follow it in
            // the file.
            set { this._salesUnitOfMeasureID = value.Trim(); }
            get { return this._salesUnitOfMeasureID; }
        }

        public string SalesUnitOfMeasureDescription
        {
            // Maps to Sales_UM_Description.
            set { this._salesUnitOfMeasureDescription = value.Trim(); }
            get { return this._salesUnitOfMeasureDescription; }
        }

        public decimal SalesUnitOfMeasureStockingUnits
        {
            // Maps to Sales_UM_Num_Stocking_Units, parsed like the other decimals.
            set { this._salesUnitOfMeasureStockingUnits = value; }
            get { return this._salesUnitOfMeasureStockingUnits; }
        }

        public string SalesUPC_SCC
        {
            // Maps to Sales_UPC_SCC, kept as text.
            set { this._salesUPC_SCC = value.Trim(); }
            get { return this._salesUPC_SCC; }
        }

        public decimal SalesWeight
        {
            // Maps to Sales_Weight, a decimal written with the invariant culture.
            set { this._salesWeight = value; }
            get { return this._salesWeight; }
        }

        public bool SalesUnitOfMeasureAsDefault
        {
            // Maps to Sales_UM_As_Default, written as TRUE or FALSE.
            set { this._salesUnitOfMeasureAsDefault = value; }
            get { return this._salesUnitOfMeasureAsDefault; }
        }

        public BOInventoryAssemblyComponentCollection AssemblyComponentCollection
        {
            // The parsers append to this collection with Add, one entry per Component end tag, so
            // on a fresh item it grows from empty in file order. The writers read its Count, so it
            // must not be null when an item is written.
            set { this._assemblyComponentCollection = value; }
            get { return this._assemblyComponentCollection; }
        }

        public string WarrantyPeriod
        {
            // Maps to Warranty_Period, the last element the writers emit for an item. It is kept
            // as text, not as a number.
            set { this._warrantyPeriod = value.Trim(); }
            get { return this._warrantyPeriod; }
        }

        public string PartNumber
        {
            // Maps to Part_Number, written just before Warranty_Period.
            set { this._partNumber = value.Trim(); }
            get { return this._partNumber; }
        }
	
        #endregion

        #region Fields

        /// <summary>
        /// String fields start as empty strings rather than null, so the getters return an empty
        /// string for any element missing from the file and the writers emit that element empty.
        /// </summary>
        private string _itemID = "";
        private string _itemDescription = "";
        /// <summary>
        /// The default class is 1, not 0, so an item with no Class element is still written with
        /// class 1.
        /// </summary>
        private int _itemClass = 1;
        private bool _inactive = false;
        private string _descriptionForSales = "";
        private string _blankField = "";
        private string _descriptionForPurchases = "";
        /// <summary>
        /// Field initializers run before the constructor body, so this collection already exists
        /// when the constructor pads it to ten levels.
        /// </summary>
        private BOInventoryItemPriceLevelCollection _priceLevelCollection = new BOInventoryItemPriceLevelCollection();
        private string _stockingUnitOfMeasure = "";
        private string _itemType = "";
        private string _salesAccountID = "";
        private string _inventoryAccountID = "";
        private string _cogsAccountID = "";
        /// <summary>
        /// The default costing method is 1 when the file has no Costing_Method element.
        /// </summary>
        private int _costingMethod = 1;
        /// <summary>
        /// Decimal fields default to 0.00M. That literal carries a scale of two, so an unset value
        /// is written as "0.00" rather than "0".
        /// </summary>
        private decimal _lastUnitCost = 0.00M;
        /// <summary>
        /// Tax type defaults to 0, unlike class and costing method, which default to 1.
        /// </summary>
        private int _taxType = 0;
        private string _location = "";
        private bool _subjectToCommission = false;
        private decimal _minimumStock = 0.00M;
        private decimal _reorderQuantity = 0.00M;
        private string _preferredVendorID = "";
        private string _customField1 = "";
        private string _customField2 = "";
        private string _customField3 = "";
        private string _customField4 = "";
        private string _customField5 = "";
        private string _itemNote = "";
        private bool _printComponents = false;
        /// <summary>
        /// Starts at 0 and changes only through a Number_of_Components element or the property
        /// setter; adding components does not change it.
        /// </summary>
        private int _numberOfComponents = 0;
        private decimal _quantityOnHand = 0.00M;
        /// <summary>
        /// Items are taxable by default. Only an IsTaxable element whose text is not "TRUE" turns
        /// this off.
        /// </summary>
        private bool _isTaxable = true;
        private string _guid = "";
        private string _upc_sku = "";
        private decimal _weight = 0.00M;
        private string _buyerID = "";
        private string _masterStockItemID = "";
        /// <summary>
        /// Created here so the constructor can pad it to 20 slots; the secondary list on the next
        /// line is padded the same way.
        /// </summary>
        private BOInventorySubStockItemAttributeCollection _itemPrimaryAttributes = new BOInventorySubStockItemAttributeCollection();
        private BOInventorySubStockItemAttributeCollection _itemSecondaryAttributes = new BOInventorySubStockItemAttributeCollection();
        private string _substockPrimaryAttributeID = "";
        private string _substockPrimaryAttributeDescription = "";
        private string _substockSecondaryAttributeID = "";
        private string _substockSecondaryAttributeDescription = "";
        private decimal _quantityOnSalesOrders = 0.00M;
        private decimal _quantityOnPurchaseOrders = 0.00M;
        private string _primaryAttributeName = "";
        private string _secondaryAttributeName = "";
        private string _salesAccountGUID = "";
        private string _inventoryAccountGUID = "";
        private string _cogsAccountGUID = "";
        private string _preferredVendorGUID = "";
        private string _buyerGUID = "";
        private string _masterStockItemGUID = "";
        private string _taxTypeName = "";
        private string _itemClassDescription = "";
        private string _quantityDiscountID = "";
        private bool _useMultiPacks = false;
        private string _purchasingUnitOfMeasureID = "";
        private string _purchasingUnitOfMeasureDescription = "";
        private decimal _purchasingUnitOfMeasureStockingUnits = 0.00M;
        private string _purchasingUPC_SCC = "";
        private decimal _purchasingWeight = 0.00M;
        private bool _purchasingUnitOfMeasureAsDefault = false;
        private string _salesUnitOfMeasureID = "";
        private string _salesUnitOfMeasureDescription = "";
        private decimal _salesUnitOfMeasureStockingUnits = 0.00M;
        private string _salesUPC_SCC = "";
        private decimal _salesWeight = 0.00M;
        private bool _salesUnitOfMeasureAsDefault = false;
        /// <summary>
        /// Starts empty and is never padded; parsed components are appended in the order they
        /// appear in the file.
        /// </summary>
        private BOInventoryAssemblyComponentCollection _assemblyComponentCollection = new BOInventoryAssemblyComponentCollection();
        private string _warrantyPeriod = "";
        private string _partNumber = "";

        #endregion

        #region Load Functions

        /// <summary>
        /// Loads all inventory items from Sage 50.
        /// </summary>
        public static BOInventoryItemCollection LoadAll(BOInventoryItemSettings settings, Logger logger)
        {
            // Every log call in this method is guarded, so passing a null logger only silences
            // logging and changes nothing else.
            if (logger != null)
                logger.Log("BOInventoryItem.LoadAll(): START", Logger.LogType.Debug);

            // settings is required because every file path below is built from it. A null logger
            // is allowed; every log call is guarded.
            if (settings == null)
                throw new Exception("BOInventoryItem.LoadAll(): The BOInventoryItemSettings object that was passed is null.");

            // Create an empty collection to load with Inventory Item objects.
            BOInventoryItemCollection inventoryItemCollection = new BOInventoryItemCollection();

            // Debug entries name the method and the file, while Detail entries carry the progress
            // text meant for the user.
            if (logger != null)
                logger.Log("BOInventoryItem.LoadAll(): Exporting inventory items to " + settings.Filename + ".xml...", Logger.LogType.Debug);

            if (logger != null)
                logger.Log("Exporting inventory data from Sage 50 to file...", Logger.LogType.Detail);

            // The value -1 is sent as a Percentage entry at each stage here; numeric values from 0
            // to 100 are sent only by the item-writing loops in SaveAll, Export and WriteDataFile.
            if (logger != null)
                logger.Log("-1", Logger.LogType.Percentage);

            PeachwServer.LoginSelector loginSelector;
            loginSelector = new PeachwServer.LoginSelector();
            PeachwServer.Login login;
            login = (PeachwServer.Login)loginSelector.GetCurrentLoginObject();

            // open Company File
            PeachwServer.Application app = Sage50Application.OpenCompany(settings);

            // The exporter comes from the company application just opened, so OpenCompany must
            // succeed before any field can be added to its list.
            PeachwServer.Export export;
            // The exporter is created for the inventory item list; a field list from another
            // object type would not match the element names parsed below.
            export = (PeachwServer.Export)app.CreateExporter(PeachwServer.PeachwIEObj.peachwIEObjInventoryItemsList);
            // The exporter may keep fields from an earlier run, so the list is emptied before the
            // fields below are added.
            export.ClearExportFieldList();

             // We have to get all fields that could be in the file:
            export.AddToExportFieldList(0);
            // The field numbers are passed to the exporter as they stand. Export, SaveAll and
            // Import build the same sequence behind the same flag tests, so a number added or
            // removed here must be added or removed in all four lists, and the parsers and writers
            // must handle the element it brings.
            export.AddToExportFieldList(1);
            export.AddToExportFieldList(2);
            export.AddToExportFieldList(3);
            export.AddToExportFieldList(4);
            export.AddToExportFieldList(6);
            export.AddToExportFieldList(7);
            export.AddToExportFieldList(8);
            export.AddToExportFieldList(9);
            export.AddToExportFieldList(10);
            export.AddToExportFieldList(11);
            export.AddToExportFieldList(12);
            export.AddToExportFieldList(13);
            export.AddToExportFieldList(14);
            export.AddToExportFieldList(15);
            export.AddToExportFieldList(16);
            export.AddToExportFieldList(17);
            export.AddToExportFieldList(18);

            // The GL account fields are exported only when the matching flag is set. The parser
            // applies the same flag before reading GL_Sales_Account and its siblings.
            if (settings.IncludeSalesGLAccount)
                export.AddToExportFieldList(19);

            if (settings.IncludeInventoryGLAccount)
                export.AddToExportFieldList(20);

            if (settings.IncludeCOGSGLAccount)
                export.AddToExportFieldList(21);

            // From here the list runs unconditionally again until the IncludeGUIDs test further
            // down.
            export.AddToExportFieldList(22);
            export.AddToExportFieldList(23);
            export.AddToExportFieldList(24);
            export.AddToExportFieldList(25);
            export.AddToExportFieldList(26);
            export.AddToExportFieldList(27);
            export.AddToExportFieldList(28);
            export.AddToExportFieldList(29);
            export.AddToExportFieldList(30);
            export.AddToExportFieldList(31);
            export.AddToExportFieldList(32);
            export.AddToExportFieldList(33);
            export.AddToExportFieldList(34);
            export.AddToExportFieldList(35);
            export.AddToExportFieldList(36);
            // The sequence is not contiguous: after 36 it continues from 237. Every number is
            // requested in every run except those behind the flag tests.
            export.AddToExportFieldList(237);
            export.AddToExportFieldList(238);
            export.AddToExportFieldList(239);
            // This field is exported only when GUIDs are included, matching the IncludeGUIDs test
            // the parser applies to GUID elements.
            if (settings.IncludeGUIDs)
                export.AddToExportFieldList(240);
            // After the single GUID-gated number, 241 through 332 are always requested.
            export.AddToExportFieldList(241);
            export.AddToExportFieldList(242);
            export.AddToExportFieldList(243);
            export.AddToExportFieldList(244);
            export.AddToExportFieldList(245);
            export.AddToExportFieldList(246);
            export.AddToExportFieldList(247);
            export.AddToExportFieldList(248);
            export.AddToExportFieldList(249);
            export.AddToExportFieldList(250);
            export.AddToExportFieldList(251);
            export.AddToExportFieldList(252);
            export.AddToExportFieldList(253);
            export.AddToExportFieldList(254);
            export.AddToExportFieldList(255);
            export.AddToExportFieldList(256);
            export.AddToExportFieldList(257);
            export.AddToExportFieldList(258);
            export.AddToExportFieldList(259);
            export.AddToExportFieldList(260);
            export.AddToExportFieldList(261);
            export.AddToExportFieldList(262);
            export.AddToExportFieldList(263);
            export.AddToExportFieldList(264);
            export.AddToExportFieldList(265);
            export.AddToExportFieldList(266);
            export.AddToExportFieldList(267);
            export.AddToExportFieldList(268);
            export.AddToExportFieldList(269);
            export.AddToExportFieldList(270);
            export.AddToExportFieldList(271);
            export.AddToExportFieldList(272);
            export.AddToExportFieldList(273);
            export.AddToExportFieldList(274);
            export.AddToExportFieldList(275);
            export.AddToExportFieldList(276);
            export.AddToExportFieldList(277);
            export.AddToExportFieldList(278);
            export.AddToExportFieldList(279);
            export.AddToExportFieldList(280);
            export.AddToExportFieldList(281);
            export.AddToExportFieldList(282);
            export.AddToExportFieldList(283);
            export.AddToExportFieldList(284);
            export.AddToExportFieldList(285);
            export.AddToExportFieldList(286);
            export.AddToExportFieldList(287);
            export.AddToExportFieldList(288);
            export.AddToExportFieldList(289);
            export.AddToExportFieldList(290);
            export.AddToExportFieldList(291);
            export.AddToExportFieldList(292);
            export.AddToExportFieldList(293);
            export.AddToExportFieldList(294);
            export.AddToExportFieldList(295);
            export.AddToExportFieldList(296);
            export.AddToExportFieldList(297);
            export.AddToExportFieldList(298);
            export.AddToExportFieldList(299);
            export.AddToExportFieldList(300);
            export.AddToExportFieldList(301);
            export.AddToExportFieldList(302);
            export.AddToExportFieldList(303);
            export.AddToExportFieldList(304);
            export.AddToExportFieldList(305);
            export.AddToExportFieldList(306);
            export.AddToExportFieldList(307);
            export.AddToExportFieldList(308);
            export.AddToExportFieldList(309);
            export.AddToExportFieldList(310);
            export.AddToExportFieldList(311);
            export.AddToExportFieldList(312);
            export.AddToExportFieldList(313);
            export.AddToExportFieldList(314);
            export.AddToExportFieldList(315);
            export.AddToExportFieldList(316);
            export.AddToExportFieldList(317);
            export.AddToExportFieldList(318);
            export.AddToExportFieldList(319);
            export.AddToExportFieldList(320);
            export.AddToExportFieldList(321);
            export.AddToExportFieldList(322);
            export.AddToExportFieldList(323);
            export.AddToExportFieldList(324);
            export.AddToExportFieldList(325);
            export.AddToExportFieldList(326);
            export.AddToExportFieldList(327);
            export.AddToExportFieldList(328);
            export.AddToExportFieldList(329);
            export.AddToExportFieldList(330);
            export.AddToExportFieldList(331);
            export.AddToExportFieldList(332);
            // The account GUID fields here depend on two flags at once: IncludeGUIDs and the
            // matching GL account flag. This is the same pair the parser checks for the *_GUID
            // account elements.
            if (settings.IncludeGUIDs)
            {
                if (settings.IncludeSalesGLAccount)
                    export.AddToExportFieldList(333);

                if (settings.IncludeInventoryGLAccount)
                    export.AddToExportFieldList(334);

                if (settings.IncludeCOGSGLAccount)
                    export.AddToExportFieldList(335);

                // These three are gated only by IncludeGUIDs and not by any account flag, so they
                // are requested whenever GUIDs are included, even with every GL account flag off.
                export.AddToExportFieldList(336);
                export.AddToExportFieldList(337);
                export.AddToExportFieldList(338);
            }
            // Outside the GUID block the list continues unconditionally from 439 through 468.
            export.AddToExportFieldList(439);
            export.AddToExportFieldList(440);
            export.AddToExportFieldList(441);
            export.AddToExportFieldList(442);
            export.AddToExportFieldList(443);
            export.AddToExportFieldList(444);
            export.AddToExportFieldList(445);
            export.AddToExportFieldList(446);
            export.AddToExportFieldList(447);
            export.AddToExportFieldList(448);
            export.AddToExportFieldList(449);
            export.AddToExportFieldList(450);
            export.AddToExportFieldList(451);
            export.AddToExportFieldList(452);
            export.AddToExportFieldList(453);
            export.AddToExportFieldList(454);
            export.AddToExportFieldList(455);
            export.AddToExportFieldList(456);
            export.AddToExportFieldList(457);
            export.AddToExportFieldList(458);
            export.AddToExportFieldList(459);
            export.AddToExportFieldList(460);
            export.AddToExportFieldList(461);
            export.AddToExportFieldList(462);
            export.AddToExportFieldList(463);
            export.AddToExportFieldList(464);
            export.AddToExportFieldList(465);
            export.AddToExportFieldList(466);
            export.AddToExportFieldList(467);
            export.AddToExportFieldList(468);
            // The tax type name and class description fields follow their own flags. The parser
            // skips Tax_Type_Name and Class_Description when the flags are off, even if the file
            // holds them.
            if (settings.IncludeTaxTypeName)
                export.AddToExportFieldList(469);

            if (settings.IncludeClassDescription)
                export.AddToExportFieldList(470);

            // The remaining numbers, 471 through 491, are requested unconditionally.
            export.AddToExportFieldList(471);
            export.AddToExportFieldList(472);
            export.AddToExportFieldList(473);
            export.AddToExportFieldList(474);
            export.AddToExportFieldList(475);
            export.AddToExportFieldList(476);
            export.AddToExportFieldList(477);
            export.AddToExportFieldList(478);
            export.AddToExportFieldList(479);
            export.AddToExportFieldList(480);
            export.AddToExportFieldList(481);
            export.AddToExportFieldList(482);
            export.AddToExportFieldList(483);
            export.AddToExportFieldList(484);
            export.AddToExportFieldList(485);
            export.AddToExportFieldList(486);
            export.AddToExportFieldList(487);
            export.AddToExportFieldList(488);
            export.AddToExportFieldList(489);
            export.AddToExportFieldList(490);
            export.AddToExportFieldList(491);
                    
            // The flag value 1 asks the exporter to include headers in the output file.
            export.SetIncludeHeadersFlag(1);

            // The path is built by joining with a backslash and appending ".xml". FileLocation
            // should therefore not end in a backslash, and Filename should carry no extension.
            export.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
            // The parsers below read XML only, so the file type must stay XML for LoadAll to work.
            export.SetFileType(PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);

            // The export writes the file synchronously, but the file can still be held open
            // afterwards, so the next step waits on it before it is read.
            export.Export();

            // Peanut gallery: This is a hack to get around a seeming timing issue with Sage not understanding that  
            // it has exported the file.  Even though the program does not continue to execute until this function is finished, a method ended 
            // a true function executing.  This is a subtle difference that can apparently be overcomed by just looking to see if the file is being 
            // used, and then proceeding once it is not.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // Validation runs only when the file exists. If the export produced no file, the
            // reader below fails on its first Read with a file-not-found error.
            if (System.IO.File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml"))
            {
                if (logger != null)
                    logger.Log("BOInventoryItem.LoadAll(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);

                if (logger != null)
                    logger.Log("Validating inventory data file to ensure formatting requirements...", Logger.LogType.Detail);

                if (logger != null)
                    logger.Log("-1", Logger.LogType.Percentage);

                // Validation runs on the whole exported file before any item is parsed; the
                // XmlTextReader below opens the same path only after this returns.
                XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }

            if (logger != null)
                logger.Log("BOInventoryItem.LoadAll(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);

            if (logger != null)
                logger.Log("BOInventoryItem.LoadAll(): Reading inventory item information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);

            // Loop the records in the .xml file and convert each record into an inventory item object, adding it to the collection of inventory item objects.
            XmlTextReader xtr = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
            // No XML resolver is set, so DTDs or external entities in the file are not fetched.
            xtr.XmlResolver = null;

            // Counts PAW_Item start tags rather than completed items, so it can be larger than the
            // collection's Count when the last item has no end tag.
            int recordCount = 0;		
            // The outer loop only looks for PAW_Item start tags. Anything between items is
            // skipped.
            while (xtr.Read())
            {
                // The root element is named PAW_Items, so the exact comparison with PAW_Item lets
                // only item elements start a record.
                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PAW_Item")
                {
                    recordCount += 1;

                    if (logger != null)
                        logger.Log("Loading inventory data file. Currently parsing record " + recordCount.ToString() + "...", Logger.LogType.Detail);

                    if (logger != null)
                        logger.Log("-1", Logger.LogType.Percentage);

                    // A fresh object per record means a field missing from this record keeps its
                    // default and never inherits a value from the previous item.
                    BOInventoryItem inventoryItem = new BOInventoryItem();

                    // ReadElementContentAs* consumes the element and leaves the reader on the next
                    // node. The later checks in the same pass can then match that node without
                    // another Read. A node that only an earlier check handles will be stepped over
                    // by the Read at the top of the next pass. So the checks must stay in the same
                    // order in which the exporter writes the elements.
                    while (xtr.Read())
                    {
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "ID")
                        {
                            // Name checks are exact, so Buyer_ID, Vendor_ID and similar names
                            // never match here. The assignment goes through the setter, which
                            // trims the text.
                            inventoryItem.ItemID = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Description")
                        {
                            inventoryItem.ItemDescription = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Class")
                        {
                            // The class read here decides, when the item is later written, whether
                            // the Primary_Attributes and Secondary_Attributes lists appear or
                            // Master_Stock_ID does.
                            inventoryItem.ItemClass = xtr.ReadElementContentAsInt();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "isInactive")
                        {
                            // Only the text "TRUE" in any letter case means true. Empty or any
                            // other text sets false rather than keeping the default.
                            if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                inventoryItem.Inactive = true;
                            }
                            else
                            {
                                inventoryItem.Inactive = false;
                            }
                        }
                        // Same rule as isInactive: upper-cased text equal to TRUE sets the flag,
                        // and anything else clears it.
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Subject_to_Commission")
                        {
                            if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                inventoryItem.SubjectToCommission = true;
                            }
                            else
                            {
                                inventoryItem.SubjectToCommission = false;
                            }
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Description_for_Sales")
                        {
                            // Trimmed through the property, so spaces and line breaks around the
                            // text in the file are dropped.
                            inventoryItem.DescriptionForSales = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Description_for_Purchases")
                        {
                            inventoryItem.DescriptionForPurchases = xtr.ReadElementContentAsString();
                        }

                        // Sales_Prices
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_Prices")
                        {
                            // The slot index starts at 0 for each Sales_Prices block. For example,
                            // a block with three Sales_Price_Info entries writes slots 0, 1 and 2
                            // and leaves slots 3 to 9 as the constructor made them.
                            int collectionIndex = 0;

                            // This loop runs until the closing Sales_Prices tag. The Key attribute
                            // on each entry is never read, so entries fill slots in file order
                            // even if their keys are out of sequence.
                            while (xtr.Read())
                            {
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_Price_Info")
                                {
                                    // Stops at the padded slot count of 10. The break leaves this
                                    // Sales_Prices loop with the reader inside the extra entry.
                                    // The item loop has no checks for that entry's child names, so
                                    // they pass unread until a later known element.
                                    if (collectionIndex == inventoryItem.PriceLevelCollection.Count)
                                        break;
 
                                    while (xtr.Read())
                                    {
                                        // All four price fields write into the slot named by
                                        // collectionIndex, which advances only on the entry's end
                                        // tag, so every child of one entry lands in the same slot.
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_Price")
                                        {
                                            // Commas are stripped before conversion so that
                                            // grouped numbers convert. For example, "1,234.50"
                                            // becomes "1234.50". The conversion uses the invariant
                                            // culture, so the decimal separator is a period on any
                                            // machine.
                                            inventoryItem.PriceLevelCollection[collectionIndex].Price = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_Price_Calc")
                                        {
                                            // The calculation is stored as text and not
                                            // interpreted; the writers emit it back in
                                            // Sales_Price_Calc.
                                            inventoryItem.PriceLevelCollection[collectionIndex].Calculation = xtr.ReadElementContentAsString();
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_Price_Rounding")
                                        {
                                            // Rounding is held as an int and written back with
                                            // int.ToString, so a value such as 2 round trips
                                            // exactly.
                                            inventoryItem.PriceLevelCollection[collectionIndex].Rounding = xtr.ReadElementContentAsInt();
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_Price_Rounding_Cent")
                                        {
                                            // Uses the same comma stripping and invariant parse as
                                            // Sales_Price, so "0.99" becomes 0.99M whatever the
                                            // machine's culture.
                                            inventoryItem.PriceLevelCollection[collectionIndex].RoundingNumber = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        // The index advances only on the end tag. A
                                        // Sales_Price_Info with no end tag before the file ends
                                        // leaves the index unchanged.
                                        if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Sales_Price_Info")
                                        {
                                            // Advancing here sends the next entry to the next
                                            // slot. The break returns to the Sales_Prices loop
                                            // with the reader on this entry's end tag, where
                                            // neither of that loop's checks matches, so it reads
                                            // on.
                                            collectionIndex += 1;
                                            break;
                                        }
                                    }
                                }
                                // This is the normal exit once every price entry is consumed. The
                                // reader is left on </Sales_Prices>, which none of the later
                                // checks match.
                                if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Sales_Prices")
                                {
                                    break;
                                }
                            }
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Quantity_Discount")
                        {
                            // Trimmed text from Quantity_Discount; no lookup is made against
                            // discount records.
                            inventoryItem.QuantityDiscountID = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Tax_Type")
                        {
                            // Tax_Type must hold a whole number; the value is stored as read and
                            // not checked against TaxTypeName.
                            inventoryItem.TaxType = xtr.ReadElementContentAsInt();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Last_Unit_Cost")
                        {
                            // Commas are removed first, so "1,000.25" is parsed as 1000.25.
                            inventoryItem.LastUnitCost = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Costing_Method")
                        {
                            // Costing_Method replaces the default of 1 only when the element is
                            // present.
                            inventoryItem.CostingMethod = xtr.ReadElementContentAsInt();
                        }

                        // G/L Accounts
                        if (settings.IncludeSalesGLAccount)
                        {
                            // With IncludeSalesGLAccount off, this whole block is skipped, so a
                            // GL_Sales_Account element passes unread and SalesAccountID stays
                            // empty.
                            if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "GL_Sales_Account")
                            {
                                inventoryItem.SalesAccountID = xtr.ReadElementContentAsString();
                            }
                            // An account GUID is read only when both the account flag and
                            // IncludeGUIDs are set.
                            if (settings.IncludeGUIDs && xtr.NodeType == XmlNodeType.Element && xtr.Name == "GL_Sales_Account_GUID")
                            {
                                inventoryItem.SalesAccountGUID = xtr.ReadElementContentAsString();
                            }
                        }
                        // Same gating for the inventory account and its GUID: the account flag
                        // first, then IncludeGUIDs for the GUID.
                        if (settings.IncludeInventoryGLAccount)
                        {
                            if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "GL_Inventory_Account")
                            {
                                inventoryItem.InventoryAccountID = xtr.ReadElementContentAsString();
                            }
                            if (settings.IncludeGUIDs && xtr.NodeType == XmlNodeType.Element && xtr.Name == "GL_Inventory_Account_GUID")
                            {
                                inventoryItem.InventoryAccountGUID = xtr.ReadElementContentAsString();
                            }
                        }
                        // Same gating for GL_COGSSalary_Acct and GL_COGSSalary_Acct_GUID under
                        // IncludeCOGSGLAccount.
                        if (settings.IncludeCOGSGLAccount)
                        {
                            if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "GL_COGSSalary_Acct")
                            {
                                inventoryItem.COGSAccountID = xtr.ReadElementContentAsString();
                            }
                            if (settings.IncludeGUIDs && xtr.NodeType == XmlNodeType.Element && xtr.Name == "GL_COGSSalary_Acct_GUID")
                            {
                                inventoryItem.COGSAccountGUID = xtr.ReadElementContentAsString();
                            }
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "UPC_SKU")
                        {
                            // UPC_SKU is kept as text and never converted to a number.
                            inventoryItem.UPC_SKU = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Type")
                        {
                            // Type is held as text and never checked against ItemClass.
                            inventoryItem.ItemType = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Location")
                        {
                            inventoryItem.Location = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Stocking_UM")
                        {
                            inventoryItem.StockingUnitOfMeasure = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Weight")
                        {
                            // Weight uses the shared decimal rule: commas removed, then an
                            // invariant parse, so "2,500.5" gives 2500.5.
                            inventoryItem.Weight = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Minimum_Stock")
                        {
                            inventoryItem.MinimumStock = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Reorder_Quantity")
                        {
                            // Reorder_Quantity is tested after Minimum_Stock, matching the order
                            // in which the writers emit them.
                            inventoryItem.ReorderQuantity = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        // Preferred Vendor_ID
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Vendor_ID")
                        {
                            inventoryItem.PreferredVendorID = xtr.ReadElementContentAsString();
                        }
                        // Vendor_GUID is skipped when GUIDs are off, even if the file holds it.
                        if (settings.IncludeGUIDs && xtr.NodeType == XmlNodeType.Element && xtr.Name == "Vendor_GUID")
                        {
                            inventoryItem.PreferredVendorGUID = xtr.ReadElementContentAsString();
                        }

                        // Buyer
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Buyer_ID")
                        {
                            inventoryItem.BuyerID = xtr.ReadElementContentAsString();
                        }
                        // The item's own GUID is read only when IncludeGUIDs is set, so it stays
                        // empty otherwise.
                        if (settings.IncludeGUIDs)
                        {
                            // Buyer_GUID and GUID share the IncludeGUIDs gate; with it off both
                            // stay empty after a parse.
                            if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Buyer_GUID")
                            {
                                inventoryItem.BuyerGUID = xtr.ReadElementContentAsString();
                            }
                            if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "GUID")
                            {
                                inventoryItem.GUID = xtr.ReadElementContentAsString();
                            }
                        }

                        // CustomFields
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "CustomFields")
                        {
                            // Custom fields are assigned by their order of appearance, not by the
                            // Index attribute. The first CustomField goes to CustomField1, and any
                            // entry after the fifth is read but dropped.
                            int thisRecord = 0;
                            while (xtr.Read())
                            {
                                // Each CustomField start tag advances the counter even if it holds
                                // no Value, so an empty CustomField still uses up a position.
                                // Example: an empty first entry followed by one holding "Red" puts
                                // "Red" in CustomField2.
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "CustomField")
                                {
                                    thisRecord += 1;
                                    while (xtr.Read())
                                    {
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Value")
                                        {
                                            // Only positions 1 to 5 have a target. For position 6
                                            // or later the Value element is not read into
                                            // anything, and the inner loop steps through its nodes
                                            // until the CustomField end tag.
                                            if (thisRecord == 1)
                                            {
                                                inventoryItem.CustomField1 = xtr.ReadElementContentAsString();
                                            }
                                            else if (thisRecord == 2)
                                            {
                                                inventoryItem.CustomField2 = xtr.ReadElementContentAsString();
                                            }
                                            else if (thisRecord == 3)
                                            {
                                                inventoryItem.CustomField3 = xtr.ReadElementContentAsString();
                                            }
                                            else if (thisRecord == 4)
                                            {
                                                inventoryItem.CustomField4 = xtr.ReadElementContentAsString();
                                            }
                                            else if (thisRecord == 5)
                                            {
                                                inventoryItem.CustomField5 = xtr.ReadElementContentAsString();
                                            }

                                        }
                                        // Breaking on this end tag returns to the CustomFields
                                        // loop, which then looks for the next CustomField or the
                                        // closing CustomFields tag.
                                        if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "CustomField")
                                        {
                                            break;
                                        }
                                    }
                                }
                                if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "CustomFields")
                                {
                                    break;
                                }
                            }
                        }

                        // Primary_Attributes
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Primary_Attributes")
                        {
                            // Attribute blocks must be numbered from 1 and in sequence. The start
                            // tag must be named with the current counter, so a gap such as _1
                            // followed by _3 stops all later matching in this list.
                            int thisRecord = 1;
                            while (xtr.Read())
                            {
                                // The expected name is rebuilt from the counter on each pass.
                                // Trace: thisRecord 1 matches Primary_Attribute_1 and fills slot
                                // 0, then on its end tag becomes 2, so the next block must be
                                // named Primary_Attribute_2.
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Primary_Attribute_" + thisRecord.ToString())
                                {
                                    while (xtr.Read())
                                    {
                                        // Child names carry the same number as their block, so a
                                        // Primary_Attribute_ID_2 inside Primary_Attribute_1 is not
                                        // read.
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Primary_Attribute_ID_" + thisRecord.ToString())
                                        {
                                            // Writes slot thisRecord - 1. The constructor's 20
                                            // padded slots bound how many numbered attributes a
                                            // file may hold.
                                            inventoryItem.ItemPrimaryAttributes[thisRecord - 1].ID = xtr.ReadElementContentAsString();
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Primary_Attribute_Description_" + thisRecord.ToString())
                                        {
                                            inventoryItem.ItemPrimaryAttributes[thisRecord - 1].Description = xtr.ReadElementContentAsString();
                                        }
                                        if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Primary_Attribute_" + thisRecord.ToString())
                                        {
                                            // The counter moves on only after a complete block; a
                                            // block cut off by the end of the file leaves it
                                            // unchanged.
                                            thisRecord += 1;
                                            break;
                                        }
                                    }
                                }
                                // The closing Primary_Attributes tag ends the list whether or not
                                // every numbered block matched.
                                if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Primary_Attributes")
                                {
                                    break;
                                }
                            }
                        }

                        // Secondary_Attributes
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Secondary_Attributes")
                        {
                            // The secondary counter is separate from the primary one and also
                            // starts at 1.
                            int thisRecord = 1;
                            while (xtr.Read())
                            {
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Secondary_Attribute_" + thisRecord.ToString())
                                {
                                    while (xtr.Read())
                                    {
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Secondary_Attribute_ID_" + thisRecord.ToString())
                                        {
                                            // Writes slot thisRecord - 1, so
                                            // Secondary_Attribute_ID_20 fills the last padded
                                            // slot, index 19.
                                            inventoryItem.ItemSecondaryAttributes[thisRecord - 1].ID = xtr.ReadElementContentAsString();
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Secondary_Attribute_Description_" + thisRecord.ToString())
                                        {
                                            inventoryItem.ItemSecondaryAttributes[thisRecord - 1].Description = xtr.ReadElementContentAsString();
                                        }
                                        if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Secondary_Attribute_" + thisRecord.ToString())
                                        {
                                            // Advances to the next expected Secondary_Attribute_
                                            // number after each complete block, exactly as the
                                            // primary list does.
                                            thisRecord += 1;
                                            break;
                                        }
                                    }
                                }
                                if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Secondary_Attributes")
                                {
                                    break;
                                }
                            }
                        }

                        // Master Stock Item ID
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Master_Stock_ID")
                        {
                            // Files from these writers hold no Master_Stock_ID for class 8 items,
                            // so for those items this stays empty after a round trip.
                            inventoryItem.MasterStockItemID = xtr.ReadElementContentAsString();
                        }
                        if (settings.IncludeGUIDs && xtr.NodeType == XmlNodeType.Element && xtr.Name == "Master_Stock_GUID")
                        {
                            inventoryItem.MasterStockItemGUID = xtr.ReadElementContentAsString();
                        }

                        // Primary_Attribute_Name
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Primary_Attribute_Name")
                        {
                            // Primary_Attribute_Name is a single value outside the numbered list.
                            inventoryItem.PrimaryAttributeName = xtr.ReadElementContentAsString();
                        }

                        // Substock_Primary_Attributes
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Substock_Primary_Attributes")
                        {
                            // This block holds a single ID/description pair, not a list. A second
                            // pair in the block overwrites the first.
                            while (xtr.Read())
                            {
                                // Both checks run on every node inside the block, so the ID and
                                // the description may appear in either order.
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Substock_Primary_Attribute_ID")
                                {
                                    inventoryItem.SubstockPrimaryAttributeID = xtr.ReadElementContentAsString();
                                }
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Substock_Primary_Attribute_Description")
                                {
                                    inventoryItem.SubstockPrimaryAttributeDescription = xtr.ReadElementContentAsString();
                                }
                                // Breaking here leaves the reader on the closing tag; none of the
                                // item loop's later checks match an end tag of this name.
                                if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Substock_Primary_Attributes")
                                {
                                    break;
                                }
                            }
                        }
                        // Secondary_Attribute_Name
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Secondary_Attribute_Name")
                        {
                            // Secondary_Attribute_Name is likewise a single value outside any
                            // list.
                            inventoryItem.SecondaryAttributeName = xtr.ReadElementContentAsString();
                        }

                        // Substock_Secondary_Attributes
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Substock_Secondary_Attributes")
                        {
                            // Same single-pair handling as Substock_Primary_Attributes: either
                            // order inside the block, and a repeated element overwrites the
                            // earlier one.
                            while (xtr.Read())
                            {
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Substock_Secondary_Attribute_ID")
                                {
                                    inventoryItem.SubstockSecondaryAttributeID = xtr.ReadElementContentAsString();
                                }
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Substock_Secondary_Attribute_Description")
                                {
                                    inventoryItem.SubstockSecondaryAttributeDescription = xtr.ReadElementContentAsString();
                                }
                                if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Substock_Secondary_Attributes")
                                {
                                    break;
                                }
                            }
                        }

                        // QuantityOnSO
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "QuantityOnSO")
                        {
                            // QuantityOnSO is stored as read; nothing recalculates it from other
                            // data.
                            inventoryItem.QuantityOnSalesOrders = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        // QuantityOnPO
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "QuantityOnPO")
                        {
                            // QuantityOnPO is stored as read, with commas removed.
                            inventoryItem.QuantityOnPurchaseOrders = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        // QuantityOnHand
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "QuantityOnHand")
                        {
                            // QuantityOnHand is stored as read, and the writers emit whatever
                            // value the item then holds.
                            inventoryItem.QuantityOnHand = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "IsTaxable")
                        {
                            // An empty IsTaxable element reads as not taxable, overriding the
                            // default of true.
                            if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                inventoryItem.IsTaxable = true;
                            }
                            else
                            {
                                inventoryItem.IsTaxable = false;
                            }
                        }

                        // With IncludeTaxTypeName off, the element passes unread and TaxTypeName
                        // stays empty.
                        if (settings.IncludeTaxTypeName && xtr.NodeType == XmlNodeType.Element && xtr.Name == "Tax_Type_Name")
                        {
                            inventoryItem.TaxTypeName = xtr.ReadElementContentAsString();
                        }
                        // With IncludeClassDescription off, the element passes unread and
                        // ItemClassDescription stays empty.
                        if (settings.IncludeClassDescription && xtr.NodeType == XmlNodeType.Element && xtr.Name == "Class_Description")
                        {
                            inventoryItem.ItemClassDescription = xtr.ReadElementContentAsString();
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Use_MultiPacks")
                        {
                            // Use_MultiPacks uses the same TRUE-only rule as the other flags.
                            if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                inventoryItem.UseMultiPacks = true;
                            }
                            else
                            {
                                inventoryItem.UseMultiPacks = false;
                            }
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Purchasing_UM")
                        {
                            // The purchasing checks follow the order the writers emit them in: ID,
                            // description, stocking units, code, weight, then the default flag.
                            inventoryItem.PurchasingUnitOfMeasureID = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Purchasing_UM_Description")
                        {
                            inventoryItem.PurchasingUnitOfMeasureDescription = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Purchasing_UM_Num_Stocking_Units")
                        {
                            // Stocking units per purchasing unit are parsed like the other
                            // decimals; "12" becomes 12 and "1,440" becomes 1440.
                            inventoryItem.PurchasingUnitOfMeasureStockingUnits = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Purchasing_UPC_SCC")
                        {
                            inventoryItem.PurchasingUPC_SCC = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Purchasing_Weight")
                        {
                            inventoryItem.PurchasingWeight = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Purchasing_UM_As_Default")
                        {
                            // Purchasing_UM_As_Default uses the TRUE-only rule.
                            if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                inventoryItem.PurchasingUnitOfMeasureAsDefault = true;
                            }
                            else
                            {
                                inventoryItem.PurchasingUnitOfMeasureAsDefault = false;
                            }
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_UM")
                        {
                            // The sales unit checks repeat the purchasing group's order with
                            // Sales_ names.
                            inventoryItem.SalesUnitOfMeasureID = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_UM_Description")
                        {
                            inventoryItem.SalesUnitOfMeasureDescription = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_UM_Num_Stocking_Units")
                        {
                            // Parsed as a decimal with commas removed, like the purchasing
                            // stocking units.
                            inventoryItem.SalesUnitOfMeasureStockingUnits = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_UPC_SCC")
                        {
                            inventoryItem.SalesUPC_SCC = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_Weight")
                        {
                            inventoryItem.SalesWeight = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_UM_As_Default")
                        {
                            // Sales_UM_As_Default uses the TRUE-only rule.
                            if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                inventoryItem.SalesUnitOfMeasureAsDefault = true;
                            }
                            else
                            {
                                inventoryItem.SalesUnitOfMeasureAsDefault = false;
                            }
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Print_Components")
                        {
                            // Print_Components uses the TRUE-only rule.
                            if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                inventoryItem.PrintComponents = true;
                            }
                            else
                            {
                                inventoryItem.PrintComponents = false;
                            }
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Number_of_Components")
                        {
                            // This is the count as stored in the file. It is not checked against
                            // the number of Component elements parsed below, and the writers emit
                            // both as they stand.
                            inventoryItem.NumberOfComponents = xtr.ReadElementContentAsInt();
                        }
                        // The Components block is walked until its closing tag, and each Component
                        // is collected into AssemblyComponentCollection in file order.
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Components")
                        {
                            while (xtr.Read())
                            {
                                // A new component object is made for each Component start tag. It
                                // is added only when its end tag is reached, so a component cut
                                // off by the end of the file is lost.
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Component")
                                {
                                    // A new object per Component keeps one component's fields from
                                    // carrying into the next.
                                    BOInventoryAssemblyComponent aitem = new BOInventoryAssemblyComponent();

                                    while (xtr.Read())
                                    {
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Revision_Number")
                                        {
                                            // ReadElementContentAsInt throws on empty or
                                            // non-integer text, which aborts the whole load. The
                                            // same applies to Class, Tax_Type, Costing_Method and
                                            // the rounding fields.
                                            aitem.RevisionNumber = xtr.ReadElementContentAsInt();
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Effective_Date")
                                        {
                                            // Effective_Date is kept as text and never parsed as a
                                            // date, so its format passes through unchanged to the
                                            // writers.
                                            aitem.EffectiveDate = xtr.ReadElementContentAsString();
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Component_ID")
                                        {
                                            // Component_ID is kept as text; the writers give it an
                                            // xsi:type of paw:id.
                                            aitem.ComponentID = xtr.ReadElementContentAsString();
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Component_Number")
                                        {
                                            // Component_Number must hold a whole number.
                                            aitem.ComponentNumber = xtr.ReadElementContentAsInt();
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Qty_Needed")
                                        {
                                            // Qty_Needed uses the comma-stripping decimal rule, so
                                            // "1,500" becomes 1500.
                                            aitem.QuantityNeeded = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Component")
                                        {
                                            inventoryItem.AssemblyComponentCollection.Add(aitem);
                                            break;
                                        }
                                    }
                                }

                                if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Components")
                                {
                                    break;
                                }
                            }
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Part_Number")
                        {
                            // Part_Number is kept as plain text.
                            inventoryItem.PartNumber = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Warranty_Period")
                        {
                            // Warranty_Period is kept as text, not converted to a number.
                            inventoryItem.WarrantyPeriod = xtr.ReadElementContentAsString();
                        }

                        // The item is added to the collection only on its end tag, so a file cut
                        // off mid-item does not yield a partial item.
                        if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "PAW_Item")
                        { 
                            // The break returns to the outer loop, which then searches for the
                            // next PAW_Item start tag.
                            inventoryItemCollection.Add(inventoryItem);
                            break;
                        }
                    }
                }
            }
            // The reader is closed before the file is deleted below; an open reader would hold the
            // file and make the delete fail.
            xtr.Close();

            if (logger != null)
                logger.Log("BOInventoryItem.LoadAll(): Inventory item objects successfully built.", Logger.LogType.Debug);

            // The count logged is the number of start tags seen, which matches the returned
            // collection only when every item was closed.
            if (logger != null)
                logger.Log(recordCount.ToString() + " inventory items successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);

            if (logger != null)
                logger.Log("-1", Logger.LogType.Percentage);

            // Peanut gallery: This is a hack to get around a seeming timing issue with Sage not understanding that  
            // it has exported the file.  Even though the program does not continue to execute until this function is finished, a method ended 
            // a true function executing.  This is a subtle difference that can apparently be overcomed by just looking to see if the file is being 
            // used, and then proceeding once it is not.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // Delete the Scratch file if configured to do so.
            if (settings.DeleteScratchFile)
            {
                // Deletion runs after the reader is closed and the file has been waited on. With
                // DeleteScratchFile off, the exported file stays on disk at the same path.
                System.IO.File.Delete(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }

            if (logger != null)
                logger.Log("BOInventoryItem.LoadAll(): END", Logger.LogType.Debug);

            // Returns the parsed items. A file with no PAW_Item elements yields an empty
            // collection, not null.
            return inventoryItemCollection;
        }

        /// <summary>
        /// Saves all of the inventory item objects in the collection to Sage 50 by writing them to an import file and importing that file.
        /// </summary>
        public static void SaveAll(BOInventoryItemSettings settings, Logger logger, BOInventoryItemCollection inventoryItemCollection)
        {
            // Work proceeds in a fixed order: argument checks, default account lookups, writing
            // the import file, then opening the company and running the importer.
            if (logger != null)
                logger.Log("BOInventoryItem.SaveAll(): START", Logger.LogType.Debug);

            if (settings == null)
                throw new Exception("BOInventoryItem.SaveAll(): The BOInventoryItemSettings object that was passed is null.");

            // Null and empty collections are rejected before any account lookup or file write, so
            // a failed check leaves no file behind.
            if (inventoryItemCollection == null)
                throw new Exception("BOInventoryItem.SaveAll(): The inventory item collection cannot be null.");

            // An empty collection is rejected so that the importer is never run on a file holding
            // only an empty PAW_Items root.
            if (inventoryItemCollection != null && inventoryItemCollection.Count < 1)
                throw new Exception("BOInventoryItem.SaveAll(): The inventory item collection must contain at least one record.");

            // If either the Sales, Inventory, or COGS accounts are to be populated with their respective default account,
            // we need to load this list in order to get the correct account ID, which should be the first account in the
            // collection, because the accounts are sorted by AccountID (asc).
            BOAccountSettings accountSettings = new BOAccountSettings();
            // The credentials and company file are copied so the account lookups open the same
            // company file the items are imported into.
            accountSettings.COMUserName = settings.COMUserName;
            accountSettings.COMPassword = settings.COMPassword;
            accountSettings.CompanyFile = settings.CompanyFile;
            accountSettings.CompanyUsername = settings.CompanyUsername;
            accountSettings.CompanyPassword = settings.CompanyPassword;
            accountSettings.DeleteScratchFile = settings.DeleteScratchFile;
            accountSettings.FileLocation = settings.FileLocation;
            // The account lookups get a Filename of their own, distinct from settings.Filename, in
            // the same FileLocation.
            accountSettings.Filename = "sage_managedcom_bo_accounts_by_type";
            // IncludeGUIDs is copied as well; the other account options keep whatever new
            // BOAccountSettings() gave them.
            accountSettings.IncludeGUIDs = settings.IncludeGUIDs;

            // If the Sales account will not be used from within the inventory data file, then we will 
            // populate it with the default income account.
            BOAccountCollection incomeCollection = null;
            // The income account list is loaded only when sales accounts will not come from the
            // items. The writer later reads element 0 of it, which is why an empty list is
            // rejected here.
            if (!settings.IncludeSalesGLAccount)
            {
                // One LoadByType call runs for each GL flag that is off, so up to three lookups
                // run before the import file is written.
                incomeCollection = BOAccount.LoadByType(accountSettings, logger, BOAccount.Type.Income);

                if (incomeCollection == null)
                    throw new Exception("BOInventoryItem.SaveAll(): The list of Income G/L accounts in the currently opened company is null.");

                if (incomeCollection != null && incomeCollection.Count < 1)
                    throw new Exception("BOInventoryItem.SaveAll(): There are no income G/L accounts in the currently opened company.");

                // The warning is logged once per save, not once per item, even though every item
                // receives the default account.
                if (logger != null)
                    logger.Log("Warning: Income accounts are automatically being assigned to each imported inventory item. You must review each inventory item to ensure that the correct income account is selected.", Logger.LogType.Warning);
            }

            // If the Inventory account will not be used from within the inventory data file, then we will 
            // populate it with the default Inventory account.
            BOAccountCollection inventoryCollection = null;
            // Same rule for the inventory account: the list is needed only when items do not
            // supply the account, and it must hold at least one entry.
            if (!settings.IncludeInventoryGLAccount)
            {
                // Runs only when the items will not supply the inventory account; the first entry
                // of the list is then written for every item.
                inventoryCollection = BOAccount.LoadByType(accountSettings, logger, BOAccount.Type.Inventory);

                if (inventoryCollection == null)
                    throw new Exception("BOInventoryItem.SaveAll(): The list of Inventory G/L accounts in the currently opened company is null.");

                if (inventoryCollection != null && inventoryCollection.Count < 1)
                    throw new Exception("BOInventoryItem.SaveAll(): There are no Inventory G/L accounts in the currently opened company.");

                if (logger != null)
                    logger.Log("Warning: Inventory accounts are automatically being assigned to each imported inventory item. You must review each inventory item to ensure that the correct inventory account is selected.", Logger.LogType.Warning);
            }

            // If the Cost of Goods Sold account will not be used from within the inventory data file, then we will 
            // populate it with the default Cost of Goods Sold account.
            BOAccountCollection cogsCollection = null;
            // Same rule for the cost of sales account: the list is needed only when items do not
            // supply the account, and it must hold at least one entry.
            if (!settings.IncludeCOGSGLAccount)
            {
                // Looks up CostOfSales accounts for the GL_COGSSalary_Acct element when the items
                // do not supply it.
                cogsCollection = BOAccount.LoadByType(accountSettings, logger, BOAccount.Type.CostOfSales);

                if (cogsCollection == null)
                    throw new Exception("BOInventoryItem.SaveAll(): The list of Cost of Sales G/L accounts in the currently opened company is null.");

                if (cogsCollection != null && cogsCollection.Count < 1)
                    throw new Exception("BOInventoryItem.SaveAll(): There are no Cost of Sales G/L accounts in the currently opened company.");

                if (logger != null)
                    logger.Log("Warning: Cost of Sales accounts are automatically being assigned to each imported inventory item. You must review each inventory item to ensure that the correct cost of sales account is selected.", Logger.LogType.Warning);
            }
            
            // Now that the collection of books (customers, vendors, inventory) has been built, we will write this information into a .xml file, matching the schema
            // defined by Sage.  This will allow us to utilize the functionality provided by Sage to import this data file into the database.
            if (logger != null)
                logger.Log("BOInventoryItem.SaveAll(): Writing inventory item information from objects out to " + settings.Filename + "_import.xml...", Logger.LogType.Debug);

            // The import file is written as UTF-8. Its root element declares the paw, xsi and xsd
            // prefixes that the xsi:type attributes below rely on.
            XmlTextWriter xtw = new XmlTextWriter(settings.FileLocation + @"\" + settings.Filename + "_import.xml", System.Text.Encoding.UTF8);
            // Indented output puts whitespace nodes between elements. The parsers skip them,
            // because every check tests for Element or EndElement.
            xtw.Formatting = Formatting.Indented;
            // Everything written below sits inside this one PAW_Items root, which is closed after
            // the loop.
            xtw.WriteStartElement("PAW_Items");
            xtw.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            xtw.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            xtw.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            // Loop each inventory item object in the collection and write the appropriate attributes into the data file for proper import into the program.
            int x = 0;
            // Items are written in collection order.
            foreach (BOInventoryItem t in inventoryItemCollection)
            {
                // x counts items written; it feeds the progress log here and the summary logged
                // after the import.
                x += 1;

                if (logger != null)
                    logger.Log("Writing data for inventory item " + x.ToString() + " of " + inventoryItemCollection.Count.ToString() + " to file...", Logger.LogType.Detail);

                if (logger != null)
                {
                    // Percentage of items written so far. For example, item 3 of 4 gives (3 / 4) *
                    // 100 = 75. Decimal division avoids integer division, which would give 0 for
                    // every item but the last.
                    int progress = (int)(((decimal)x / (decimal)inventoryItemCollection.Count) * 100);
                    logger.Log(progress.ToString(), Logger.LogType.Percentage);
                }

                // Each item opens with PAW_Item carrying xsi:type paw:item. The element order
                // below matches the order the parsers check in, so this file can also be read back
                // by ReadDataFile.
                xtw.WriteStartElement("PAW_Item");
                xtw.WriteAttributeString("xsi:type", "paw:item");
                xtw.WriteStartElement("ID");
                xtw.WriteAttributeString("xsi:type", "paw:ID");
                xtw.WriteString(t.ItemID);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Description");
                xtw.WriteString(t.ItemDescription);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Class");
                // The class is written as a plain integer. The same value decides further down
                // whether the attribute lists or Master_Stock_ID follow.
                xtw.WriteString(t.ItemClass.ToString());
                xtw.WriteEndElement();
                xtw.WriteStartElement("isInactive");
                // Booleans are written as upper-case TRUE or FALSE, which the parsers read back
                // with their TRUE-only rule.
                if (t.Inactive)
                    xtw.WriteString("TRUE");
                else
                    xtw.WriteString("FALSE");
                xtw.WriteEndElement();
                xtw.WriteStartElement("Subject_to_Commission");
                if (t.SubjectToCommission)
                    xtw.WriteString("TRUE");
                else
                    xtw.WriteString("FALSE");
                xtw.WriteEndElement();
                xtw.WriteStartElement("Description_for_Sales");
                xtw.WriteString(t.DescriptionForSales);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Description_for_Purchases");
                xtw.WriteString(t.DescriptionForPurchases);
                xtw.WriteEndElement();

                // Sales_Prices is always written, even when no level was ever set.
                xtw.WriteStartElement("Sales_Prices");
                // All padded price levels are written, including unset ones. The 10
                // Sales_Price_Info entries are keyed 1 to 10.
                int priceLimit = t.PriceLevelCollection.Count;
                // priceLimit is read once before the loop; with the padded collection it is 10.
                for (int p = 0; p < priceLimit; p++)
                {
                    xtw.WriteStartElement("Sales_Price_Info");
                    // Key is 1-based: slot 0 is written with Key 1 and slot 9 with Key 10. The
                    // parsers ignore Key and rely on order, so the two stay consistent only while
                    // the order is kept.
                    xtw.WriteAttributeString("Key", (p + 1).ToString());

                    xtw.WriteStartElement("Sales_Price");
                    // decimal.ToString uses the invariant culture, so the number format in the file
                    // is the same on any machine.
                    xtw.WriteString(t.PriceLevelCollection[p].Price.ToString(CultureInfo.InvariantCulture));
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("Sales_Price_Calc");
                    // The calculation text is written as held.
                    xtw.WriteString(t.PriceLevelCollection[p].Calculation);
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("Sales_Price_Rounding");
                    // Rounding is an int, so no decimal separator is involved.
                    xtw.WriteString(t.PriceLevelCollection[p].Rounding.ToString());
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("Sales_Price_Rounding_Cent");
                    xtw.WriteString(t.PriceLevelCollection[p].RoundingNumber.ToString(CultureInfo.InvariantCulture));
                    xtw.WriteEndElement();

                    // Closes Sales_Price_Info before the next slot starts.
                    xtw.WriteEndElement();
                }

                // Closes Sales_Prices after all slots.
                xtw.WriteEndElement();

                xtw.WriteStartElement("Quantity_Discount");
                xtw.WriteString(t.QuantityDiscountID);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Tax_Type");
                xtw.WriteString(t.TaxType.ToString());
                xtw.WriteEndElement();
                xtw.WriteStartElement("Last_Unit_Cost");
                // Invariant formatting writes 1234.5M as "1234.5", with a period and no grouping,
                // which the parsers read back unchanged.
                xtw.WriteString(t.LastUnitCost.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("Costing_Method");
                xtw.WriteString(t.CostingMethod.ToString());
                xtw.WriteEndElement();

                // G/L Accounts
                    xtw.WriteStartElement("GL_Sales_Account");
                    // The account element gets an xsi:type of paw:id whether its text comes from
                    // the item or from the default list.
                    xtw.WriteAttributeString("xsi:type", "paw:id");

                    // When the sales account comes from the data, it is written as held. Otherwise
                    // every item gets the first income account, which the comment below takes to
                    // be the lowest AccountID.
                    if (settings.IncludeSalesGLAccount)
                        xtw.WriteString(t.SalesAccountID);
                    else // just get the first one, because the collection is already sorted by AccountID (asc)
                        xtw.WriteString(incomeCollection[0].AccountID);

                    // Closes GL_Sales_Account whichever branch supplied its text.
                    xtw.WriteEndElement();
                // The GUID is written only when the account comes from the item and GUIDs are on,
                // so a default account never carries a GUID.
                if (settings.IncludeSalesGLAccount && settings.IncludeGUIDs)
                {
                    xtw.WriteStartElement("GL_Sales_Account_GUID");
                    xtw.WriteString(t.SalesAccountGUID);
                    xtw.WriteEndElement();
                }

                    xtw.WriteStartElement("GL_Inventory_Account");
                    // Same type attribute as the sales account.
                    xtw.WriteAttributeString("xsi:type", "paw:id");

                    // The inventory account follows the same rule: either the item's own value or
                    // the first inventory account for every item.
                    if (settings.IncludeInventoryGLAccount)
                        xtw.WriteString(t.InventoryAccountID);
                    else // just get the first one, because the collection is already sorted by AccountID (asc)
                        xtw.WriteString(inventoryCollection[0].AccountID);

                    xtw.WriteEndElement();
                // GL_Inventory_Account_GUID follows the same two-flag rule as the sales GUID.
                if (settings.IncludeInventoryGLAccount && settings.IncludeGUIDs)
                {
                    xtw.WriteStartElement("GL_Inventory_Account_GUID");
                    xtw.WriteString(t.InventoryAccountGUID);
                    xtw.WriteEndElement();
                }

                    xtw.WriteStartElement("GL_COGSSalary_Acct");
                    // Same type attribute for the COGS account element.
                    xtw.WriteAttributeString("xsi:type", "paw:id");

                    // The cost of sales account follows the same rule: either the item's own value
                    // or the first cost of sales account for every item.
                    if (settings.IncludeCOGSGLAccount)
                        xtw.WriteString(t.COGSAccountID);
                    else // just get the first one, because the collection is already sorted by AccountID (asc)
                        xtw.WriteString(cogsCollection[0].AccountID);

                    xtw.WriteEndElement();
                // GL_COGSSalary_Acct_GUID follows the same two-flag rule.
                if (settings.IncludeCOGSGLAccount && settings.IncludeGUIDs)
                {
                    xtw.WriteStartElement("GL_COGSSalary_Acct_GUID");
                    xtw.WriteString(t.COGSAccountGUID);
                    xtw.WriteEndElement();
                }

                // The order from UPC_SKU through Reorder_Quantity matches the parsers' check
                // order.
                xtw.WriteStartElement("UPC_SKU");
                xtw.WriteString(t.UPC_SKU);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Type");
                xtw.WriteString(t.ItemType);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Location");
                xtw.WriteString(t.Location);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Stocking_UM");
                xtw.WriteString(t.StockingUnitOfMeasure);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Weight");
                // Weight, Minimum_Stock and Reorder_Quantity are all formatted with the invariant
                // culture.
                xtw.WriteString(t.Weight.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("Minimum_Stock");
                xtw.WriteString(t.MinimumStock.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("Reorder_Quantity");
                xtw.WriteString(t.ReorderQuantity.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Vendor_ID");
                xtw.WriteString(t.PreferredVendorID);
                xtw.WriteEndElement();
                // Vendor_GUID appears only with IncludeGUIDs; Vendor_ID above is always written.
                if (settings.IncludeGUIDs)
                {
                    xtw.WriteStartElement("Vendor_GUID");
                    xtw.WriteString(t.PreferredVendorGUID);
                    xtw.WriteEndElement();
                }

                xtw.WriteStartElement("Buyer_ID");
                xtw.WriteString(t.BuyerID);
                xtw.WriteEndElement();
                // Buyer_GUID and then the item GUID are written only with IncludeGUIDs, in the
                // order the parsers expect.
                if (settings.IncludeGUIDs)
                {
                    xtw.WriteStartElement("Buyer_GUID");
                    xtw.WriteString(t.BuyerGUID);
                    xtw.WriteEndElement();

                    xtw.WriteStartElement("GUID");
                    xtw.WriteString(t.GUID);
                    xtw.WriteEndElement();
                }

                // All five custom fields are always written, in Index order 1 to 5, even when
                // empty.
                xtw.WriteStartElement("CustomFields");
                    // Index values are written, but the parsers ignore them and assign custom
                    // fields by position.
                    xtw.WriteStartElement("CustomField");
                        xtw.WriteStartElement("Value");
                        xtw.WriteAttributeString("Index", "1");
                        xtw.WriteString(t.CustomField1);
                        xtw.WriteEndElement();
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("CustomField");
                        xtw.WriteStartElement("Value");
                        xtw.WriteAttributeString("Index", "2");
                        xtw.WriteString(t.CustomField2);
                        xtw.WriteEndElement();
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("CustomField");
                        xtw.WriteStartElement("Value");
                        xtw.WriteAttributeString("Index", "3");
                        xtw.WriteString(t.CustomField3);
                        xtw.WriteEndElement();
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("CustomField");
                        xtw.WriteStartElement("Value");
                        xtw.WriteAttributeString("Index", "4");
                        xtw.WriteString(t.CustomField4);
                        xtw.WriteEndElement();
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("CustomField");
                        xtw.WriteStartElement("Value");
                        xtw.WriteAttributeString("Index", "5");
                        xtw.WriteString(t.CustomField5);
                        xtw.WriteEndElement();
                    xtw.WriteEndElement();
                xtw.WriteEndElement(); // CustomFields

                // Class 8 items carry the full attribute lists, all 20 slots of each. Every other
                // class carries Master_Stock_ID instead. The reader accepts either shape.
                if (t.ItemClass == 8)
                {
                    xtw.WriteStartElement("Primary_Attributes");
                    // The loop uses the collection's current Count, which is 20 unless the
                    // collection was replaced through the property.
                    for (int p = 0; p < t.ItemPrimaryAttributes.Count; p++)
                    {
                        // Names carry p + 1: p = 0 gives Primary_Attribute_1 with children
                        // Primary_Attribute_ID_1 and Primary_Attribute_Description_1, the names
                        // the parser's counter looks for.
                        xtw.WriteStartElement("Primary_Attribute_" + (p+1).ToString());
                            xtw.WriteStartElement("Primary_Attribute_ID_" + (p+1).ToString());
                            xtw.WriteString(t.ItemPrimaryAttributes[p].ID);
                            xtw.WriteEndElement();
                            xtw.WriteStartElement("Primary_Attribute_Description_" + (p+1).ToString());
                            xtw.WriteString(t.ItemPrimaryAttributes[p].Description);
                            xtw.WriteEndElement();
                        xtw.WriteEndElement();
                    }
                    xtw.WriteEndElement(); //Primary_Attributes

                    xtw.WriteStartElement("Secondary_Attributes");
                    // The secondary list is written the same way with Secondary_ names and its own
                    // 1-based numbering.
                    for (int s = 0; s < t.ItemSecondaryAttributes.Count; s++)
                    {
                        xtw.WriteStartElement("Secondary_Attribute_" + (s+1).ToString());
                            xtw.WriteStartElement("Secondary_Attribute_ID_" + (s+1).ToString());
                            xtw.WriteString(t.ItemSecondaryAttributes[s].ID);
                            xtw.WriteEndElement();
                            xtw.WriteStartElement("Secondary_Attribute_Description_" + (s+1).ToString());
                            xtw.WriteString(t.ItemSecondaryAttributes[s].Description);
                            xtw.WriteEndElement();
                        xtw.WriteEndElement();
                    }
                    xtw.WriteEndElement(); //Secondary_Attributes
                }
                else // a sub-stock item
                {
                    // Master_Stock_ID is written for every item whose class is not 8, even when it
                    // is empty.
                    xtw.WriteStartElement("Master_Stock_ID");
                    xtw.WriteString(t.MasterStockItemID);
                    xtw.WriteEndElement();
                    if (settings.IncludeGUIDs)
                    {
                        xtw.WriteStartElement("Master_Stock_GUID");
                        xtw.WriteString(t.MasterStockItemGUID);
                        xtw.WriteEndElement();
                    }
                }

                // From here on every item gets the same elements whatever its class.
                xtw.WriteStartElement("Primary_Attribute_Name");
                xtw.WriteString(t.PrimaryAttributeName);
                xtw.WriteEndElement();

                // The substock block always holds exactly one ID and one description.
                xtw.WriteStartElement("Substock_Primary_Attributes");
                    xtw.WriteStartElement("Substock_Primary_Attribute_ID");
                    xtw.WriteString(t.SubstockPrimaryAttributeID);
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("Substock_Primary_Attribute_Description");
                    xtw.WriteString(t.SubstockPrimaryAttributeDescription);
                    xtw.WriteEndElement();
                xtw.WriteEndElement();

                xtw.WriteStartElement("Secondary_Attribute_Name");
                xtw.WriteString(t.SecondaryAttributeName);
                xtw.WriteEndElement();

                xtw.WriteStartElement("Substock_Secondary_Attributes");
                    xtw.WriteStartElement("Substock_Secondary_Attribute_ID");
                    xtw.WriteString(t.SubstockSecondaryAttributeID);
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("Substock_Secondary_Attribute_Description");
                    xtw.WriteString(t.SubstockSecondaryAttributeDescription);
                    xtw.WriteEndElement();
                xtw.WriteEndElement();

                // The order quantities and quantity on hand are formatted with the invariant
                // culture.
                xtw.WriteStartElement("QuantityOnSO");
                xtw.WriteString(t.QuantityOnSalesOrders.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("QuantityOnPO");
                xtw.WriteString(t.QuantityOnPurchaseOrders.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("QuantityOnHand");
                xtw.WriteString(t.QuantityOnHand.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                // IsTaxable is written for every item, so the parsers' default of true never
                // applies to a file from this writer.
                xtw.WriteStartElement("IsTaxable");
                if (t.IsTaxable)
                    xtw.WriteString("TRUE");
                else
                    xtw.WriteString("FALSE");
                xtw.WriteEndElement();

                // Tax_Type_Name appears only with its flag, matching the flag test on the
                // importer's list below.
                if (settings.IncludeTaxTypeName)
                {
                    xtw.WriteStartElement("Tax_Type_Name");
                    xtw.WriteString(t.TaxTypeName);
                    xtw.WriteEndElement();
                }

                if (settings.IncludeClassDescription)
                {
                    xtw.WriteStartElement("Class_Description");
                    xtw.WriteString(t.ItemClassDescription);
                    xtw.WriteEndElement();
                }
                // Use_MultiPacks is followed by the purchasing and then the sales unit groups.
                xtw.WriteStartElement("Use_MultiPacks");
                if (t.UseMultiPacks)
                    xtw.WriteString("TRUE");
                else
                    xtw.WriteString("FALSE");
                xtw.WriteEndElement();

                // The purchasing fields are written in the order the parsers check them.
                xtw.WriteStartElement("Purchasing_UM");
                xtw.WriteString(t.PurchasingUnitOfMeasureID);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Purchasing_UM_Description");
                xtw.WriteString(t.PurchasingUnitOfMeasureDescription);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Purchasing_UM_Num_Stocking_Units");
                xtw.WriteString(t.PurchasingUnitOfMeasureStockingUnits.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("Purchasing_UPC_SCC");
                xtw.WriteString(t.PurchasingUPC_SCC);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Purchasing_Weight");
                xtw.WriteString(t.PurchasingWeight.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("Purchasing_UM_As_Default");
                if (t.PurchasingUnitOfMeasureAsDefault)
                    xtw.WriteString("TRUE");
                else
                    xtw.WriteString("FALSE");
                xtw.WriteEndElement();

                // The sales fields are written in the order the parsers check them.
                xtw.WriteStartElement("Sales_UM");
                xtw.WriteString(t.SalesUnitOfMeasureID);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Sales_UM_Description");
                xtw.WriteString(t.SalesUnitOfMeasureDescription);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Sales_UM_Num_Stocking_Units");
                xtw.WriteString(t.SalesUnitOfMeasureStockingUnits.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("Sales_UPC_SCC");
                xtw.WriteString(t.SalesUPC_SCC);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Sales_Weight");
                xtw.WriteString(t.SalesWeight.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("Sales_UM_As_Default");
                if (t.SalesUnitOfMeasureAsDefault)
                    xtw.WriteString("TRUE");
                else
                    xtw.WriteString("FALSE");
                xtw.WriteEndElement();
                xtw.WriteStartElement("Print_Components");
                if (t.PrintComponents)
                    xtw.WriteString("TRUE");
                else
                    xtw.WriteString("FALSE");
                xtw.WriteEndElement();
                // Number_of_Components is written from the stored value, not from the size of
                // AssemblyComponentCollection.
                xtw.WriteStartElement("Number_of_Components");
                xtw.WriteString(t.NumberOfComponents.ToString());
                xtw.WriteEndElement();

                xtw.WriteStartElement("Components");
                    // acomLimit is the number of components the item actually holds; with zero,
                    // the Components element is still written, with no children.
                    int acomLimit = t.AssemblyComponentCollection.Count;
                    for (int com = 0; com < acomLimit; com++)
                    {
                        xtw.WriteStartElement("Component");

                            xtw.WriteStartElement("Revision_Number");
                            xtw.WriteString(t.AssemblyComponentCollection[com].RevisionNumber.ToString());
                            xtw.WriteEndElement();
                            xtw.WriteStartElement("Effective_Date");
                            // Effective_Date carries xsi:type paw:date while its text is written
                            // exactly as held.
                            xtw.WriteAttributeString("xsi:type", "paw:date");
                            xtw.WriteString(t.AssemblyComponentCollection[com].EffectiveDate);
                            xtw.WriteEndElement();
                            xtw.WriteStartElement("Component_ID");
                            xtw.WriteAttributeString("xsi:type", "paw:id");
                            xtw.WriteString(t.AssemblyComponentCollection[com].ComponentID);
                            xtw.WriteEndElement();
                            xtw.WriteStartElement("Component_Number");
                            xtw.WriteString(t.AssemblyComponentCollection[com].ComponentNumber.ToString());
                            xtw.WriteEndElement();
                            xtw.WriteStartElement("Qty_Needed");
                            // Qty_Needed is formatted with the invariant culture.
                            xtw.WriteString(t.AssemblyComponentCollection[com].QuantityNeeded.ToString(CultureInfo.InvariantCulture));
                            xtw.WriteEndElement();

                        xtw.WriteEndElement();
                    }
                xtw.WriteEndElement(); //Components

                xtw.WriteStartElement("Part_Number");
                xtw.WriteString(t.PartNumber);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Warranty_Period");
                xtw.WriteString(t.WarrantyPeriod);
                xtw.WriteEndElement();

                // Closes PAW_Item for this item.
                xtw.WriteEndElement();
            }

            // Closes the PAW_Items root after the last item.
            xtw.WriteEndElement(); //PAW_Items
            // Close flushes and releases the file, which must happen before the importer opens it.
            xtw.Close();

            // Peanut gallery: This is a hack to get around a seeming timing issue with Sage not understanding that new file data it could be available.  
            // Even though the program does not continue to execute until this function is finished, a method ended a true function executing.  This is 
            // a subtle difference that can apparently be overcomed by just looking to see if the file is being used, and then proceeding once it is not.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + "_import.xml");

            if (logger != null)
                logger.Log("BOInventoryItem.SaveAll(): Importing inventory items from " + settings.Filename + "_import.xml...", Logger.LogType.Debug);

            if (logger != null)
                logger.Log("Importing inventory data into Sage 50...", Logger.LogType.Detail);

            if (logger != null)
                logger.Log("-1", Logger.LogType.Percentage);

            // open Company File
            PeachwServer.Application app;
            // The company is opened only after the import file is fully written. The account
            // lookups above run before this point.
            app = Sage50Application.OpenCompany(settings);

            // The importer is created for the same inventory item list object type as the
            // exporters use.
            PeachwServer.Import import;
            import = (PeachwServer.Import)app.CreateImporter(PeachwServer.PeachwIEObj.peachwIEObjInventoryItemsList);
            import.ClearImportFieldList();

                // We have to get all fields that could be in the file:
            import.AddToImportFieldList(0);
            import.AddToImportFieldList(1);
            import.AddToImportFieldList(2);
            import.AddToImportFieldList(3);
            import.AddToImportFieldList(4);
            import.AddToImportFieldList(6);
            import.AddToImportFieldList(7);
            import.AddToImportFieldList(8);
            import.AddToImportFieldList(9);
            import.AddToImportFieldList(10);
            import.AddToImportFieldList(11);
            import.AddToImportFieldList(12);
            import.AddToImportFieldList(13);
            import.AddToImportFieldList(14);
            import.AddToImportFieldList(15);
            import.AddToImportFieldList(16);
            import.AddToImportFieldList(17);
            import.AddToImportFieldList(18);

            // The GL account fields are imported only when the account comes from the item data.
            // Otherwise SaveAll still writes the default account into the file, but this field is
            // not in the importer's list.
            if (settings.IncludeSalesGLAccount)
                import.AddToImportFieldList(19);

            // The inventory account field follows IncludeInventoryGLAccount like the sales field
            // above.
            if (settings.IncludeInventoryGLAccount)
                import.AddToImportFieldList(20);

            if (settings.IncludeCOGSGLAccount)
                import.AddToImportFieldList(21);

            import.AddToImportFieldList(22);
            import.AddToImportFieldList(23);
            import.AddToImportFieldList(24);
            import.AddToImportFieldList(25);
            import.AddToImportFieldList(26);
            import.AddToImportFieldList(27);
            import.AddToImportFieldList(28);
            import.AddToImportFieldList(29);
            import.AddToImportFieldList(30);
            import.AddToImportFieldList(31);
            import.AddToImportFieldList(32);
            import.AddToImportFieldList(33);
            import.AddToImportFieldList(34);
            import.AddToImportFieldList(35);
            import.AddToImportFieldList(36);
            import.AddToImportFieldList(237);
            import.AddToImportFieldList(238);
            import.AddToImportFieldList(239);
            // Same IncludeGUIDs gate as in the export lists.
            if (settings.IncludeGUIDs)
                import.AddToImportFieldList(240);
            import.AddToImportFieldList(241);
            import.AddToImportFieldList(242);
            import.AddToImportFieldList(243);
            import.AddToImportFieldList(244);
            import.AddToImportFieldList(245);
            import.AddToImportFieldList(246);
            import.AddToImportFieldList(247);
            import.AddToImportFieldList(248);
            import.AddToImportFieldList(249);
            import.AddToImportFieldList(250);
            import.AddToImportFieldList(251);
            import.AddToImportFieldList(252);
            import.AddToImportFieldList(253);
            import.AddToImportFieldList(254);
            import.AddToImportFieldList(255);
            import.AddToImportFieldList(256);
            import.AddToImportFieldList(257);
            import.AddToImportFieldList(258);
            import.AddToImportFieldList(259);
            import.AddToImportFieldList(260);
            import.AddToImportFieldList(261);
            import.AddToImportFieldList(262);
            import.AddToImportFieldList(263);
            import.AddToImportFieldList(264);
            import.AddToImportFieldList(265);
            import.AddToImportFieldList(266);
            import.AddToImportFieldList(267);
            import.AddToImportFieldList(268);
            import.AddToImportFieldList(269);
            import.AddToImportFieldList(270);
            import.AddToImportFieldList(271);
            import.AddToImportFieldList(272);
            import.AddToImportFieldList(273);
            import.AddToImportFieldList(274);
            import.AddToImportFieldList(275);
            import.AddToImportFieldList(276);
            import.AddToImportFieldList(277);
            import.AddToImportFieldList(278);
            import.AddToImportFieldList(279);
            import.AddToImportFieldList(280);
            import.AddToImportFieldList(281);
            import.AddToImportFieldList(282);
            import.AddToImportFieldList(283);
            import.AddToImportFieldList(284);
            import.AddToImportFieldList(285);
            import.AddToImportFieldList(286);
            import.AddToImportFieldList(287);
            import.AddToImportFieldList(288);
            import.AddToImportFieldList(289);
            import.AddToImportFieldList(290);
            import.AddToImportFieldList(291);
            import.AddToImportFieldList(292);
            import.AddToImportFieldList(293);
            import.AddToImportFieldList(294);
            import.AddToImportFieldList(295);
            import.AddToImportFieldList(296);
            import.AddToImportFieldList(297);
            import.AddToImportFieldList(298);
            import.AddToImportFieldList(299);
            import.AddToImportFieldList(300);
            import.AddToImportFieldList(301);
            import.AddToImportFieldList(302);
            import.AddToImportFieldList(303);
            import.AddToImportFieldList(304);
            import.AddToImportFieldList(305);
            import.AddToImportFieldList(306);
            import.AddToImportFieldList(307);
            import.AddToImportFieldList(308);
            import.AddToImportFieldList(309);
            import.AddToImportFieldList(310);
            import.AddToImportFieldList(311);
            import.AddToImportFieldList(312);
            import.AddToImportFieldList(313);
            import.AddToImportFieldList(314);
            import.AddToImportFieldList(315);
            import.AddToImportFieldList(316);
            import.AddToImportFieldList(317);
            import.AddToImportFieldList(318);
            import.AddToImportFieldList(319);
            import.AddToImportFieldList(320);
            import.AddToImportFieldList(321);
            import.AddToImportFieldList(322);
            import.AddToImportFieldList(323);
            import.AddToImportFieldList(324);
            import.AddToImportFieldList(325);
            import.AddToImportFieldList(326);
            import.AddToImportFieldList(327);
            import.AddToImportFieldList(328);
            import.AddToImportFieldList(329);
            import.AddToImportFieldList(330);
            import.AddToImportFieldList(331);
            import.AddToImportFieldList(332);
            // Same nested GUID and account gates as in the export lists.
            if (settings.IncludeGUIDs)
            {
                if (settings.IncludeSalesGLAccount)
                    import.AddToImportFieldList(333);

                if (settings.IncludeInventoryGLAccount)
                    import.AddToImportFieldList(334);

                if (settings.IncludeCOGSGLAccount)
                    import.AddToImportFieldList(335);

                import.AddToImportFieldList(336);
                import.AddToImportFieldList(337);
                import.AddToImportFieldList(338);
            }
            import.AddToImportFieldList(439);
            import.AddToImportFieldList(440);
            import.AddToImportFieldList(441);
            import.AddToImportFieldList(442);
            import.AddToImportFieldList(443);
            import.AddToImportFieldList(444);
            import.AddToImportFieldList(445);
            import.AddToImportFieldList(446);
            import.AddToImportFieldList(447);
            import.AddToImportFieldList(448);
            import.AddToImportFieldList(449);
            import.AddToImportFieldList(450);
            import.AddToImportFieldList(451);
            import.AddToImportFieldList(452);
            import.AddToImportFieldList(453);
            import.AddToImportFieldList(454);
            import.AddToImportFieldList(455);
            import.AddToImportFieldList(456);
            import.AddToImportFieldList(457);
            import.AddToImportFieldList(458);
            import.AddToImportFieldList(459);
            import.AddToImportFieldList(460);
            import.AddToImportFieldList(461);
            import.AddToImportFieldList(462);
            import.AddToImportFieldList(463);
            import.AddToImportFieldList(464);
            import.AddToImportFieldList(465);
            import.AddToImportFieldList(466);
            import.AddToImportFieldList(467);
            import.AddToImportFieldList(468);
            // The tax type name and class description fields follow their flags, as on export.
            if (settings.IncludeTaxTypeName)
                import.AddToImportFieldList(469);

            if (settings.IncludeClassDescription)
                import.AddToImportFieldList(470);

            import.AddToImportFieldList(471);
            import.AddToImportFieldList(472);
            import.AddToImportFieldList(473);
            import.AddToImportFieldList(474);
            import.AddToImportFieldList(475);
            import.AddToImportFieldList(476);
            import.AddToImportFieldList(477);
            import.AddToImportFieldList(478);
            import.AddToImportFieldList(479);
            import.AddToImportFieldList(480);
            import.AddToImportFieldList(481);
            import.AddToImportFieldList(482);
            import.AddToImportFieldList(483);
            import.AddToImportFieldList(484);
            import.AddToImportFieldList(485);
            import.AddToImportFieldList(486);
            import.AddToImportFieldList(487);
            import.AddToImportFieldList(488);
            import.AddToImportFieldList(489);
            import.AddToImportFieldList(490);
            import.AddToImportFieldList(491);

            import.SetFileIncludesHeadersFlag(1);
            
            import.SetFilename(settings.FileLocation + @"\" + settings.Filename + "_import.xml");
            import.SetFileType(PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);

            import.Import();

            // Logged only after Import returns.
            if (logger != null)
                logger.Log("BOInventoryItem.SaveAll(): Inventory item objects successfully imported to database.", Logger.LogType.Debug);

            // x equals the number of items written to the file, not a count reported back by the
            // importer.
            if (logger != null)
                logger.Log(x.ToString() + " of " + inventoryItemCollection.Count.ToString() + " inventory items successfully imported into Sage 50.", Logger.LogType.Detail);

            // Sends -1 as the Percentage entry after the import.
            if (logger != null)
                logger.Log("-1", Logger.LogType.Percentage);

            // Peanut gallery: This is a hack to get around a seeming timing issue with Sage not understanding that new file data it could be available.  
            // Even though the program does not continue to execute until this function is finished, a method ended a true function executing.  This is 
            // a subtle difference that can apparently be overcomed by just looking to see if the file is being used, and then proceeding once it is not.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + "_import.xml");

            // With DeleteScratchFile set, the import file is removed after the importer has
            // finished and the file is free.
            if (settings.DeleteScratchFile)
            {
                System.IO.File.Delete(settings.FileLocation + @"\" + settings.Filename + "_import.xml");
            }

            // Nothing is returned; the success summary above reports items written, not a count
            // from the importer.
            if (logger != null)
                logger.Log("BOInventoryItem.SaveAll(): END", Logger.LogType.Debug);
        }

        #endregion

        #region Fast Export Functions

        /// <summary>
        /// Exports every item to FileLocation\Filename.xml, parses it, deletes that file if
        /// configured, and then rewrites the same path from the parsed objects. It returns the
        /// number of items parsed.
        /// </summary>
        public static int Export(BOInventoryItemSettings settings, Logger logger)
        {
            // Export works in three phases: run the exporter, parse the file into objects, then
            // rewrite the same path from those objects.
            if (logger != null)
                logger.Log("BOInventoryItem.Export(): START", Logger.LogType.Debug);

            // settings is required; a null logger only silences logging, as in LoadAll.
            if (settings == null)
                throw new Exception("BOInventoryItem.Export(): The BOInventoryItemSettings object that was passed is null.");
            
            // Create an empty collection to load with Inventory Item objects.
            BOInventoryItemCollection inventoryItemCollection = new BOInventoryItemCollection();

            if (logger != null)
                logger.Log("BOInventoryItem.Export(): Exporting inventory items to " + settings.Filename + ".xml...", Logger.LogType.Debug);

            // Unlike LoadAll, this method also sends an Information entry at its start.
            if (logger != null)
                logger.Log("Exporting inventory items...", Logger.LogType.Information);

            if (logger != null)
                logger.Log("Exporting inventory data from Sage 50 to file...", Logger.LogType.Detail);

            if (logger != null)
                logger.Log("-1", Logger.LogType.Percentage);


            // open Company File
            PeachwServer.Application app;
            // The company is opened through the same Sage50Application.OpenCompany call as in
            // LoadAll.
            app = Sage50Application.OpenCompany(settings);

            PeachwServer.Export export;
            // Same object type and cleared field list as in LoadAll, so both produce files of the
            // same shape for the same settings.
            export = (PeachwServer.Export)app.CreateExporter(PeachwServer.PeachwIEObj.peachwIEObjInventoryItemsList);
            export.ClearExportFieldList();

             // We have to get all fields that could be in the file:
            export.AddToExportFieldList(0);
            // This list must stay identical to the ones in LoadAll, SaveAll and Import.
            export.AddToExportFieldList(1);
            export.AddToExportFieldList(2);
            export.AddToExportFieldList(3);
            export.AddToExportFieldList(4);
            export.AddToExportFieldList(6);
            export.AddToExportFieldList(7);
            export.AddToExportFieldList(8);
            export.AddToExportFieldList(9);
            export.AddToExportFieldList(10);
            export.AddToExportFieldList(11);
            export.AddToExportFieldList(12);
            export.AddToExportFieldList(13);
            export.AddToExportFieldList(14);
            export.AddToExportFieldList(15);
            export.AddToExportFieldList(16);
            export.AddToExportFieldList(17);
            export.AddToExportFieldList(18);

            // The three GL account numbers are gated by their flags exactly as in LoadAll.
            if (settings.IncludeSalesGLAccount)
                export.AddToExportFieldList(19);

            if (settings.IncludeInventoryGLAccount)
                export.AddToExportFieldList(20);

            if (settings.IncludeCOGSGLAccount)
                export.AddToExportFieldList(21);

            export.AddToExportFieldList(22);
            export.AddToExportFieldList(23);
            export.AddToExportFieldList(24);
            export.AddToExportFieldList(25);
            export.AddToExportFieldList(26);
            export.AddToExportFieldList(27);
            export.AddToExportFieldList(28);
            export.AddToExportFieldList(29);
            export.AddToExportFieldList(30);
            export.AddToExportFieldList(31);
            export.AddToExportFieldList(32);
            export.AddToExportFieldList(33);
            export.AddToExportFieldList(34);
            export.AddToExportFieldList(35);
            export.AddToExportFieldList(36);
            export.AddToExportFieldList(237);
            export.AddToExportFieldList(238);
            export.AddToExportFieldList(239);
            // The GUID-gated number mirrors LoadAll.
            if (settings.IncludeGUIDs)
                export.AddToExportFieldList(240);
            export.AddToExportFieldList(241);
            export.AddToExportFieldList(242);
            export.AddToExportFieldList(243);
            export.AddToExportFieldList(244);
            export.AddToExportFieldList(245);
            export.AddToExportFieldList(246);
            export.AddToExportFieldList(247);
            export.AddToExportFieldList(248);
            export.AddToExportFieldList(249);
            export.AddToExportFieldList(250);
            export.AddToExportFieldList(251);
            export.AddToExportFieldList(252);
            export.AddToExportFieldList(253);
            export.AddToExportFieldList(254);
            export.AddToExportFieldList(255);
            export.AddToExportFieldList(256);
            export.AddToExportFieldList(257);
            export.AddToExportFieldList(258);
            export.AddToExportFieldList(259);
            export.AddToExportFieldList(260);
            export.AddToExportFieldList(261);
            export.AddToExportFieldList(262);
            export.AddToExportFieldList(263);
            export.AddToExportFieldList(264);
            export.AddToExportFieldList(265);
            export.AddToExportFieldList(266);
            export.AddToExportFieldList(267);
            export.AddToExportFieldList(268);
            export.AddToExportFieldList(269);
            export.AddToExportFieldList(270);
            export.AddToExportFieldList(271);
            export.AddToExportFieldList(272);
            export.AddToExportFieldList(273);
            export.AddToExportFieldList(274);
            export.AddToExportFieldList(275);
            export.AddToExportFieldList(276);
            export.AddToExportFieldList(277);
            export.AddToExportFieldList(278);
            export.AddToExportFieldList(279);
            export.AddToExportFieldList(280);
            export.AddToExportFieldList(281);
            export.AddToExportFieldList(282);
            export.AddToExportFieldList(283);
            export.AddToExportFieldList(284);
            export.AddToExportFieldList(285);
            export.AddToExportFieldList(286);
            export.AddToExportFieldList(287);
            export.AddToExportFieldList(288);
            export.AddToExportFieldList(289);
            export.AddToExportFieldList(290);
            export.AddToExportFieldList(291);
            export.AddToExportFieldList(292);
            export.AddToExportFieldList(293);
            export.AddToExportFieldList(294);
            export.AddToExportFieldList(295);
            export.AddToExportFieldList(296);
            export.AddToExportFieldList(297);
            export.AddToExportFieldList(298);
            export.AddToExportFieldList(299);
            export.AddToExportFieldList(300);
            export.AddToExportFieldList(301);
            export.AddToExportFieldList(302);
            export.AddToExportFieldList(303);
            export.AddToExportFieldList(304);
            export.AddToExportFieldList(305);
            export.AddToExportFieldList(306);
            export.AddToExportFieldList(307);
            export.AddToExportFieldList(308);
            export.AddToExportFieldList(309);
            export.AddToExportFieldList(310);
            export.AddToExportFieldList(311);
            export.AddToExportFieldList(312);
            export.AddToExportFieldList(313);
            export.AddToExportFieldList(314);
            export.AddToExportFieldList(315);
            export.AddToExportFieldList(316);
            export.AddToExportFieldList(317);
            export.AddToExportFieldList(318);
            export.AddToExportFieldList(319);
            export.AddToExportFieldList(320);
            export.AddToExportFieldList(321);
            export.AddToExportFieldList(322);
            export.AddToExportFieldList(323);
            export.AddToExportFieldList(324);
            export.AddToExportFieldList(325);
            export.AddToExportFieldList(326);
            export.AddToExportFieldList(327);
            export.AddToExportFieldList(328);
            export.AddToExportFieldList(329);
            export.AddToExportFieldList(330);
            export.AddToExportFieldList(331);
            export.AddToExportFieldList(332);
            // The nested GUID and account gates mirror LoadAll.
            if (settings.IncludeGUIDs)
            {
                if (settings.IncludeSalesGLAccount)
                    export.AddToExportFieldList(333);

                if (settings.IncludeInventoryGLAccount)
                    export.AddToExportFieldList(334);

                if (settings.IncludeCOGSGLAccount)
                    export.AddToExportFieldList(335);

                export.AddToExportFieldList(336);
                export.AddToExportFieldList(337);
                export.AddToExportFieldList(338);
            }
            export.AddToExportFieldList(439);
            export.AddToExportFieldList(440);
            export.AddToExportFieldList(441);
            export.AddToExportFieldList(442);
            export.AddToExportFieldList(443);
            export.AddToExportFieldList(444);
            export.AddToExportFieldList(445);
            export.AddToExportFieldList(446);
            export.AddToExportFieldList(447);
            export.AddToExportFieldList(448);
            export.AddToExportFieldList(449);
            export.AddToExportFieldList(450);
            export.AddToExportFieldList(451);
            export.AddToExportFieldList(452);
            export.AddToExportFieldList(453);
            export.AddToExportFieldList(454);
            export.AddToExportFieldList(455);
            export.AddToExportFieldList(456);
            export.AddToExportFieldList(457);
            export.AddToExportFieldList(458);
            export.AddToExportFieldList(459);
            export.AddToExportFieldList(460);
            export.AddToExportFieldList(461);
            export.AddToExportFieldList(462);
            export.AddToExportFieldList(463);
            export.AddToExportFieldList(464);
            export.AddToExportFieldList(465);
            export.AddToExportFieldList(466);
            export.AddToExportFieldList(467);
            export.AddToExportFieldList(468);
            // The tax type name and class description numbers are gated as in LoadAll.
            if (settings.IncludeTaxTypeName)
                export.AddToExportFieldList(469);

            if (settings.IncludeClassDescription)
                export.AddToExportFieldList(470);

            export.AddToExportFieldList(471);
            export.AddToExportFieldList(472);
            export.AddToExportFieldList(473);
            export.AddToExportFieldList(474);
            export.AddToExportFieldList(475);
            export.AddToExportFieldList(476);
            export.AddToExportFieldList(477);
            export.AddToExportFieldList(478);
            export.AddToExportFieldList(479);
            export.AddToExportFieldList(480);
            export.AddToExportFieldList(481);
            export.AddToExportFieldList(482);
            export.AddToExportFieldList(483);
            export.AddToExportFieldList(484);
            export.AddToExportFieldList(485);
            export.AddToExportFieldList(486);
            export.AddToExportFieldList(487);
            export.AddToExportFieldList(488);
            export.AddToExportFieldList(489);
            export.AddToExportFieldList(490);
            export.AddToExportFieldList(491);

            // Headers flag of 1, as in LoadAll.
            export.SetIncludeHeadersFlag(1);

            // The path is FileLocation, a backslash, Filename and .xml; the rewrite below uses the
            // same path.
            export.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
            export.SetFileType(PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);

            // Returns when the exporter does; the wait on the next call then makes sure the file
            // is free before it is checked and read.
            export.Export();

            // Peanut gallery: This is a hack to get around a seeming timing issue with Sage not understanding that  
            // it has exported the file.  Even though the program does not continue to execute until this function is finished, a method ended 
            // a true function executing.  This is a subtle difference that can apparently be overcomed by just looking to see if the file is being 
            // used, and then proceeding once it is not.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // As in LoadAll, validation runs only when the file exists.
            if (System.IO.File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml"))
            {
                if (logger != null)
                    logger.Log("BOInventoryItem.Export(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);

                if (logger != null)
                    logger.Log("Validating inventory data file to ensure formatting requirements...", Logger.LogType.Detail);

                if (logger != null)
                    logger.Log("-1", Logger.LogType.Percentage);

                // Validation happens before the reader opens the file.
                XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }

            if (logger != null)
                logger.Log("BOInventoryItem.Export(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);

            if (logger != null)
                logger.Log("BOInventoryItem.Export(): Reading inventory item information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);

            // Loop the records in the .xml file and convert each record into an inventory item object, adding it to the collection of inventory item objects.
            XmlTextReader xtr = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
            // No resolver, as in LoadAll.
            xtr.XmlResolver = null;

            // Counts start tags, so it can exceed the collection's Count when an item is cut off.
            int recordCount = 0;		
            while (xtr.Read())
            {
                // Only PAW_Item start tags begin a record.
                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PAW_Item")
                {
                    recordCount += 1;

                    if (logger != null)
                        logger.Log("Loading inventory data file. Currently parsing record " + recordCount.ToString() + "...", Logger.LogType.Detail);

                    if (logger != null)
                        logger.Log("-1", Logger.LogType.Percentage);

                    // A fresh, padded item per record.
                    BOInventoryItem inventoryItem = new BOInventoryItem();

                    // This loop and its checks match LoadAll's, so the rule that checks keep the
                    // file's element order applies here too.
                    while (xtr.Read())
                    {
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "ID")
                        {
                            // The ID is trimmed through the setter.
                            inventoryItem.ItemID = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Description")
                        {
                            inventoryItem.ItemDescription = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Class")
                        {
                            // Class decides how the rewrite below shapes the attribute section for
                            // this item.
                            inventoryItem.ItemClass = xtr.ReadElementContentAsInt();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "isInactive")
                        {
                            // TRUE in any letter case sets the flag; anything else clears it.
                            if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                inventoryItem.Inactive = true;
                            }
                            else
                            {
                                inventoryItem.Inactive = false;
                            }
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Subject_to_Commission")
                        {
                            if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                inventoryItem.SubjectToCommission = true;
                            }
                            else
                            {
                                inventoryItem.SubjectToCommission = false;
                            }
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Description_for_Sales")
                        {
                            inventoryItem.DescriptionForSales = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Description_for_Purchases")
                        {
                            inventoryItem.DescriptionForPurchases = xtr.ReadElementContentAsString();
                        }

                        // Sales_Prices
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_Prices")
                        {
                            // The slot index restarts at 0 for each item's Sales_Prices block.
                            int collectionIndex = 0;

                            while (xtr.Read())
                            {
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_Price_Info")
                                {
                                    // Eleven or more entries stop filling at slot 10 as in
                                    // LoadAll, and the rewrite below then emits only the ten held
                                    // levels, so later levels are absent from the rewritten file.
                                    if (collectionIndex == inventoryItem.PriceLevelCollection.Count)
                                        break;
 
                                    while (xtr.Read())
                                    {
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_Price")
                                        {
                                            // Commas are stripped and the invariant culture is
                                            // used, so "1,234.50" becomes 1234.50M.
                                            inventoryItem.PriceLevelCollection[collectionIndex].Price = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_Price_Calc")
                                        {
                                            inventoryItem.PriceLevelCollection[collectionIndex].Calculation = xtr.ReadElementContentAsString();
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_Price_Rounding")
                                        {
                                            inventoryItem.PriceLevelCollection[collectionIndex].Rounding = xtr.ReadElementContentAsInt();
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_Price_Rounding_Cent")
                                        {
                                            inventoryItem.PriceLevelCollection[collectionIndex].RoundingNumber = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Sales_Price_Info")
                                        {
                                            // The slot advances only on the entry's end tag.
                                            collectionIndex += 1;
                                            break;
                                        }
                                    }
                                }
                                if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Sales_Prices")
                                {
                                    break;
                                }
                            }
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Quantity_Discount")
                        {
                            inventoryItem.QuantityDiscountID = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Tax_Type")
                        {
                            // Tax_Type must hold a whole number.
                            inventoryItem.TaxType = xtr.ReadElementContentAsInt();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Last_Unit_Cost")
                        {
                            inventoryItem.LastUnitCost = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Costing_Method")
                        {
                            inventoryItem.CostingMethod = xtr.ReadElementContentAsInt();
                        }

                        // G/L Accounts
                        if (settings.IncludeSalesGLAccount)
                        {
                            if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "GL_Sales_Account")
                            {
                                // The rewrite below writes this value back only while the flag is
                                // set; otherwise the element is written empty.
                                inventoryItem.SalesAccountID = xtr.ReadElementContentAsString();
                            }
                            if (settings.IncludeGUIDs && xtr.NodeType == XmlNodeType.Element && xtr.Name == "GL_Sales_Account_GUID")
                            {
                                // The account GUID is read only when both the account flag and
                                // IncludeGUIDs are set, the same pair the rewrite tests.
                                inventoryItem.SalesAccountGUID = xtr.ReadElementContentAsString();
                            }
                        }
                        if (settings.IncludeInventoryGLAccount)
                        {
                            if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "GL_Inventory_Account")
                            {
                                inventoryItem.InventoryAccountID = xtr.ReadElementContentAsString();
                            }
                            if (settings.IncludeGUIDs && xtr.NodeType == XmlNodeType.Element && xtr.Name == "GL_Inventory_Account_GUID")
                            {
                                inventoryItem.InventoryAccountGUID = xtr.ReadElementContentAsString();
                            }
                        }
                        if (settings.IncludeCOGSGLAccount)
                        {
                            if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "GL_COGSSalary_Acct")
                            {
                                inventoryItem.COGSAccountID = xtr.ReadElementContentAsString();
                            }
                            if (settings.IncludeGUIDs && xtr.NodeType == XmlNodeType.Element && xtr.Name == "GL_COGSSalary_Acct_GUID")
                            {
                                inventoryItem.COGSAccountGUID = xtr.ReadElementContentAsString();
                            }
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "UPC_SKU")
                        {
                            inventoryItem.UPC_SKU = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Type")
                        {
                            inventoryItem.ItemType = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Location")
                        {
                            inventoryItem.Location = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Stocking_UM")
                        {
                            inventoryItem.StockingUnitOfMeasure = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Weight")
                        {
                            // Weight follows the shared decimal rule.
                            inventoryItem.Weight = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Minimum_Stock")
                        {
                            inventoryItem.MinimumStock = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Reorder_Quantity")
                        {
                            inventoryItem.ReorderQuantity = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        // Preferred Vendor_ID
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Vendor_ID")
                        {
                            inventoryItem.PreferredVendorID = xtr.ReadElementContentAsString();
                        }
                        if (settings.IncludeGUIDs && xtr.NodeType == XmlNodeType.Element && xtr.Name == "Vendor_GUID")
                        {
                            inventoryItem.PreferredVendorGUID = xtr.ReadElementContentAsString();
                        }

                        // Buyer
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Buyer_ID")
                        {
                            inventoryItem.BuyerID = xtr.ReadElementContentAsString();
                        }
                        if (settings.IncludeGUIDs)
                        {
                            if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Buyer_GUID")
                            {
                                inventoryItem.BuyerGUID = xtr.ReadElementContentAsString();
                            }
                            if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "GUID")
                            {
                                // The item GUID stays empty when IncludeGUIDs is off, and the
                                // rewrite then leaves the GUID element out.
                                inventoryItem.GUID = xtr.ReadElementContentAsString();
                            }
                        }

                        // CustomFields
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "CustomFields")
                        {
                            int thisRecord = 0;
                            while (xtr.Read())
                            {
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "CustomField")
                                {
                                    // Custom fields are numbered by order of appearance, as in
                                    // LoadAll.
                                    thisRecord += 1;
                                    while (xtr.Read())
                                    {
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Value")
                                        {
                                            if (thisRecord == 1)
                                            {
                                                inventoryItem.CustomField1 = xtr.ReadElementContentAsString();
                                            }
                                            else if (thisRecord == 2)
                                            {
                                                inventoryItem.CustomField2 = xtr.ReadElementContentAsString();
                                            }
                                            else if (thisRecord == 3)
                                            {
                                                inventoryItem.CustomField3 = xtr.ReadElementContentAsString();
                                            }
                                            else if (thisRecord == 4)
                                            {
                                                inventoryItem.CustomField4 = xtr.ReadElementContentAsString();
                                            }
                                            else if (thisRecord == 5)
                                            {
                                                inventoryItem.CustomField5 = xtr.ReadElementContentAsString();
                                            }

                                        }
                                        if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "CustomField")
                                        {
                                            break;
                                        }
                                    }
                                }
                                if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "CustomFields")
                                {
                                    break;
                                }
                            }
                        }

                        // Primary_Attributes
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Primary_Attributes")
                        {
                            // Numbered attributes must run 1, 2, 3 without gaps, as in LoadAll.
                            int thisRecord = 1;
                            while (xtr.Read())
                            {
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Primary_Attribute_" + thisRecord.ToString())
                                {
                                    while (xtr.Read())
                                    {
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Primary_Attribute_ID_" + thisRecord.ToString())
                                        {
                                            // Writes slot thisRecord - 1; attribute 1 goes to
                                            // index 0.
                                            inventoryItem.ItemPrimaryAttributes[thisRecord - 1].ID = xtr.ReadElementContentAsString();
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Primary_Attribute_Description_" + thisRecord.ToString())
                                        {
                                            inventoryItem.ItemPrimaryAttributes[thisRecord - 1].Description = xtr.ReadElementContentAsString();
                                        }
                                        if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Primary_Attribute_" + thisRecord.ToString())
                                        {
                                            thisRecord += 1;
                                            break;
                                        }
                                    }
                                }
                                if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Primary_Attributes")
                                {
                                    break;
                                }
                            }
                        }

                        // Secondary_Attributes
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Secondary_Attributes")
                        {
                            int thisRecord = 1;
                            while (xtr.Read())
                            {
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Secondary_Attribute_" + thisRecord.ToString())
                                {
                                    while (xtr.Read())
                                    {
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Secondary_Attribute_ID_" + thisRecord.ToString())
                                        {
                                            // Same slot rule for the secondary list.
                                            inventoryItem.ItemSecondaryAttributes[thisRecord - 1].ID = xtr.ReadElementContentAsString();
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Secondary_Attribute_Description_" + thisRecord.ToString())
                                        {
                                            inventoryItem.ItemSecondaryAttributes[thisRecord - 1].Description = xtr.ReadElementContentAsString();
                                        }
                                        if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Secondary_Attribute_" + thisRecord.ToString())
                                        {
                                            thisRecord += 1;
                                            break;
                                        }
                                    }
                                }
                                if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Secondary_Attributes")
                                {
                                    break;
                                }
                            }
                        }

                        // Master Stock Item ID
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Master_Stock_ID")
                        {
                            // Master_Stock_ID is read for any class, but the rewrite emits it only
                            // when the class is not 8.
                            inventoryItem.MasterStockItemID = xtr.ReadElementContentAsString();
                        }
                        if (settings.IncludeGUIDs && xtr.NodeType == XmlNodeType.Element && xtr.Name == "Master_Stock_GUID")
                        {
                            inventoryItem.MasterStockItemGUID = xtr.ReadElementContentAsString();
                        }

                        // Primary_Attribute_Name
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Primary_Attribute_Name")
                        {
                            inventoryItem.PrimaryAttributeName = xtr.ReadElementContentAsString();
                        }

                        // Substock_Primary_Attributes
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Substock_Primary_Attributes")
                        {
                            while (xtr.Read())
                            {
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Substock_Primary_Attribute_ID")
                                {
                                    inventoryItem.SubstockPrimaryAttributeID = xtr.ReadElementContentAsString();
                                }
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Substock_Primary_Attribute_Description")
                                {
                                    inventoryItem.SubstockPrimaryAttributeDescription = xtr.ReadElementContentAsString();
                                }
                                if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Substock_Primary_Attributes")
                                {
                                    break;
                                }
                            }
                        }
                        // Secondary_Attribute_Name
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Secondary_Attribute_Name")
                        {
                            inventoryItem.SecondaryAttributeName = xtr.ReadElementContentAsString();
                        }

                        // Substock_Secondary_Attributes
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Substock_Secondary_Attributes")
                        {
                            while (xtr.Read())
                            {
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Substock_Secondary_Attribute_ID")
                                {
                                    inventoryItem.SubstockSecondaryAttributeID = xtr.ReadElementContentAsString();
                                }
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Substock_Secondary_Attribute_Description")
                                {
                                    inventoryItem.SubstockSecondaryAttributeDescription = xtr.ReadElementContentAsString();
                                }
                                if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Substock_Secondary_Attributes")
                                {
                                    break;
                                }
                            }
                        }

                        // QuantityOnSO
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "QuantityOnSO")
                        {
                            inventoryItem.QuantityOnSalesOrders = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        // QuantityOnPO
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "QuantityOnPO")
                        {
                            inventoryItem.QuantityOnPurchaseOrders = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        // QuantityOnHand
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "QuantityOnHand")
                        {
                            inventoryItem.QuantityOnHand = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "IsTaxable")
                        {
                            if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                inventoryItem.IsTaxable = true;
                            }
                            else
                            {
                                inventoryItem.IsTaxable = false;
                            }
                        }

                        // Read only with IncludeTaxTypeName, and rewritten only then.
                        if (settings.IncludeTaxTypeName && xtr.NodeType == XmlNodeType.Element && xtr.Name == "Tax_Type_Name")
                        {
                            inventoryItem.TaxTypeName = xtr.ReadElementContentAsString();
                        }
                        if (settings.IncludeClassDescription && xtr.NodeType == XmlNodeType.Element && xtr.Name == "Class_Description")
                        {
                            inventoryItem.ItemClassDescription = xtr.ReadElementContentAsString();
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Use_MultiPacks")
                        {
                            if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                inventoryItem.UseMultiPacks = true;
                            }
                            else
                            {
                                inventoryItem.UseMultiPacks = false;
                            }
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Purchasing_UM")
                        {
                            inventoryItem.PurchasingUnitOfMeasureID = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Purchasing_UM_Description")
                        {
                            inventoryItem.PurchasingUnitOfMeasureDescription = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Purchasing_UM_Num_Stocking_Units")
                        {
                            inventoryItem.PurchasingUnitOfMeasureStockingUnits = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Purchasing_UPC_SCC")
                        {
                            inventoryItem.PurchasingUPC_SCC = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Purchasing_Weight")
                        {
                            inventoryItem.PurchasingWeight = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Purchasing_UM_As_Default")
                        {
                            if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                inventoryItem.PurchasingUnitOfMeasureAsDefault = true;
                            }
                            else
                            {
                                inventoryItem.PurchasingUnitOfMeasureAsDefault = false;
                            }
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_UM")
                        {
                            inventoryItem.SalesUnitOfMeasureID = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_UM_Description")
                        {
                            inventoryItem.SalesUnitOfMeasureDescription = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_UM_Num_Stocking_Units")
                        {
                            inventoryItem.SalesUnitOfMeasureStockingUnits = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_UPC_SCC")
                        {
                            inventoryItem.SalesUPC_SCC = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_Weight")
                        {
                            inventoryItem.SalesWeight = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_UM_As_Default")
                        {
                            if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                inventoryItem.SalesUnitOfMeasureAsDefault = true;
                            }
                            else
                            {
                                inventoryItem.SalesUnitOfMeasureAsDefault = false;
                            }
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Print_Components")
                        {
                            if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                inventoryItem.PrintComponents = true;
                            }
                            else
                            {
                                inventoryItem.PrintComponents = false;
                            }
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Number_of_Components")
                        {
                            // Kept as read and rewritten as read, independent of the components
                            // parsed below.
                            inventoryItem.NumberOfComponents = xtr.ReadElementContentAsInt();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Components")
                        {
                            while (xtr.Read())
                            {
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Component")
                                {
                                    BOInventoryAssemblyComponent aitem = new BOInventoryAssemblyComponent();

                                    while (xtr.Read())
                                    {
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Revision_Number")
                                        {
                                            aitem.RevisionNumber = xtr.ReadElementContentAsInt();
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Effective_Date")
                                        {
                                            // The date is kept as text, so the rewrite emits the
                                            // exporter's own format.
                                            aitem.EffectiveDate = xtr.ReadElementContentAsString();
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Component_ID")
                                        {
                                            aitem.ComponentID = xtr.ReadElementContentAsString();
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Component_Number")
                                        {
                                            aitem.ComponentNumber = xtr.ReadElementContentAsInt();
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Qty_Needed")
                                        {
                                            aitem.QuantityNeeded = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Component")
                                        {
                                            // Components are added on their end tags, in file
                                            // order.
                                            inventoryItem.AssemblyComponentCollection.Add(aitem);
                                            break;
                                        }
                                    }
                                }

                                if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Components")
                                {
                                    break;
                                }
                            }
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Part_Number")
                        {
                            inventoryItem.PartNumber = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Warranty_Period")
                        {
                            inventoryItem.WarrantyPeriod = xtr.ReadElementContentAsString();
                        }

                        if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "PAW_Item")
                        { 
                            // The item joins the collection only when its end tag is reached.
                            inventoryItemCollection.Add(inventoryItem);
                            break;
                        }
                    }
                }
            }
            // The reader must be closed before the file at this path is deleted or rewritten.
            xtr.Close();

            if (logger != null)
                logger.Log("BOInventoryItem.Export(): Inventory item objects successfully built.", Logger.LogType.Debug);

            // Logs the start-tag count, not the collection's Count.
            if (logger != null)
                logger.Log(recordCount.ToString() + " inventory items successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);

            if (logger != null)
                logger.Log("-1", Logger.LogType.Percentage);


            // Delete the Scratch file if configured to do so.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");
            // When the scratch file is kept, the writer below overwrites it anyway, because it
            // writes to the same path.
            if (settings.DeleteScratchFile)
            {
                // Even when this runs, the writer below creates a new file at the same path, so
                // Export always ends with a file there.
                System.IO.File.Delete(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }

            // Now that the collection of books (customers, vendors, inventory) has been built, we will write this information into a .xml file, matching the schema
            // defined by Sage.  This will allow us to utilize the functionality provided by Sage to export this data file into the database.
            if (logger != null)
                logger.Log("BOInventoryItem.Export(): Writing inventory information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug);

            // This rewrites the file just parsed. GL account elements whose flag is off are
            // written empty here, unlike SaveAll, which fills them with default accounts.
            XmlTextWriter xtw = new XmlTextWriter(settings.FileLocation + @"\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
            // Opening the writer on the same path replaces the file the exporter produced.
            xtw.Formatting = Formatting.Indented;
            // Same root element and namespace declarations as SaveAll and WriteDataFile.
            xtw.WriteStartElement("PAW_Items");
            xtw.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            xtw.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            xtw.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            // Loop each inventory item object in the collection and write the appropriate attributes into the data file for proper import into the program.
            int x = 0;
            // Items are rewritten in the order they were parsed.
            foreach (BOInventoryItem t in inventoryItemCollection)
            {
                x += 1;

                if (logger != null)
                    logger.Log("Writing data for inventory item " + x.ToString() + " of " + inventoryItemCollection.Count.ToString() + " to file...", Logger.LogType.Detail);

                if (logger != null)
                {
                    // The cast truncates: item 1 of 3 gives 33.33, logged as 33, and the last item
                    // always gives 100.
                    int progress = (int)(((decimal)x / (decimal)inventoryItemCollection.Count) * 100);
                    logger.Log(progress.ToString(), Logger.LogType.Percentage);
                }

                // The item element order below matches SaveAll's writer except for the GL account
                // text.
                xtw.WriteStartElement("PAW_Item");
                xtw.WriteAttributeString("xsi:type", "paw:item");
                xtw.WriteStartElement("ID");
                xtw.WriteAttributeString("xsi:type", "paw:ID");
                xtw.WriteString(t.ItemID);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Description");
                xtw.WriteString(t.ItemDescription);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Class");
                xtw.WriteString(t.ItemClass.ToString());
                xtw.WriteEndElement();
                xtw.WriteStartElement("isInactive");
                if (t.Inactive)
                    xtw.WriteString("TRUE");
                else
                    xtw.WriteString("FALSE");
                xtw.WriteEndElement();
                xtw.WriteStartElement("Subject_to_Commission");
                if (t.SubjectToCommission)
                    xtw.WriteString("TRUE");
                else
                    xtw.WriteString("FALSE");
                xtw.WriteEndElement();
                xtw.WriteStartElement("Description_for_Sales");
                xtw.WriteString(t.DescriptionForSales);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Description_for_Purchases");
                xtw.WriteString(t.DescriptionForPurchases);
                xtw.WriteEndElement();

                xtw.WriteStartElement("Sales_Prices");
                    // With the padded collection this is 10, so every rewritten item carries ten
                    // price levels.
                    int priceLimit = t.PriceLevelCollection.Count;
                    for (int p = 0; p < priceLimit; p++)
                    {
                        xtw.WriteStartElement("Sales_Price_Info");
                        // Keys run 1 to 10 from the slot position, not from the keys in the
                        // exported file.
                        xtw.WriteAttributeString("Key", (p + 1).ToString());

                        xtw.WriteStartElement("Sales_Price");
                        // Invariant formatting, so the rewritten file uses a period as the decimal
                        // separator on any machine.
                        xtw.WriteString(t.PriceLevelCollection[p].Price.ToString(CultureInfo.InvariantCulture));
                        xtw.WriteEndElement();
                        xtw.WriteStartElement("Sales_Price_Calc");
                        xtw.WriteString(t.PriceLevelCollection[p].Calculation);
                        xtw.WriteEndElement();
                        xtw.WriteStartElement("Sales_Price_Rounding");
                        xtw.WriteString(t.PriceLevelCollection[p].Rounding.ToString());
                        xtw.WriteEndElement();
                        xtw.WriteStartElement("Sales_Price_Rounding_Cent");
                        xtw.WriteString(t.PriceLevelCollection[p].RoundingNumber.ToString(CultureInfo.InvariantCulture));
                        xtw.WriteEndElement();

                    xtw.WriteEndElement();
                }
                xtw.WriteEndElement();

                xtw.WriteStartElement("Quantity_Discount");
                xtw.WriteString(t.QuantityDiscountID);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Tax_Type");
                xtw.WriteString(t.TaxType.ToString());
                xtw.WriteEndElement();
                xtw.WriteStartElement("Last_Unit_Cost");
                xtw.WriteString(t.LastUnitCost.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("Costing_Method");
                xtw.WriteString(t.CostingMethod.ToString());
                xtw.WriteEndElement();

                // G/L Accounts
                xtw.WriteStartElement("GL_Sales_Account");
                // Every account element keeps its type attribute, even when written empty.
                xtw.WriteAttributeString("xsi:type", "paw:id");
                // With the flag off, the element is written with its type attribute and no text.
                if (settings.IncludeSalesGLAccount)
                    xtw.WriteString(t.SalesAccountID);
                // Closes GL_Sales_Account, empty or not.
                xtw.WriteEndElement();
                // The GUID follows the account flag and IncludeGUIDs together.
                if (settings.IncludeSalesGLAccount && settings.IncludeGUIDs)
                {
                    xtw.WriteStartElement("GL_Sales_Account_GUID");
                    xtw.WriteString(t.SalesAccountGUID);
                    xtw.WriteEndElement();
                }

                xtw.WriteStartElement("GL_Inventory_Account");
                xtw.WriteAttributeString("xsi:type", "paw:id");
                // The inventory account text is written only with its flag; no default account is
                // looked up here.
                if (settings.IncludeInventoryGLAccount)
                    xtw.WriteString(t.InventoryAccountID);
                xtw.WriteEndElement();
                if (settings.IncludeInventoryGLAccount && settings.IncludeGUIDs)
                {
                    xtw.WriteStartElement("GL_Inventory_Account_GUID");
                    xtw.WriteString(t.InventoryAccountGUID);
                    xtw.WriteEndElement();
                }

                xtw.WriteStartElement("GL_COGSSalary_Acct");
                xtw.WriteAttributeString("xsi:type", "paw:id");
                // The COGS account text is written only with its flag.
                if (settings.IncludeCOGSGLAccount)
                    xtw.WriteString(t.COGSAccountID);
                xtw.WriteEndElement();
                if (settings.IncludeCOGSGLAccount && settings.IncludeGUIDs)
                {
                    xtw.WriteStartElement("GL_COGSSalary_Acct_GUID");
                    xtw.WriteString(t.COGSAccountGUID);
                    xtw.WriteEndElement();
                }

                xtw.WriteStartElement("UPC_SKU");
                xtw.WriteString(t.UPC_SKU);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Type");
                xtw.WriteString(t.ItemType);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Location");
                xtw.WriteString(t.Location);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Stocking_UM");
                xtw.WriteString(t.StockingUnitOfMeasure);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Weight");
                xtw.WriteString(t.Weight.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("Minimum_Stock");
                xtw.WriteString(t.MinimumStock.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("Reorder_Quantity");
                xtw.WriteString(t.ReorderQuantity.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Vendor_ID");
                xtw.WriteString(t.PreferredVendorID);
                xtw.WriteEndElement();
                // Vendor_GUID is written only with IncludeGUIDs.
                if (settings.IncludeGUIDs)
                {
                    xtw.WriteStartElement("Vendor_GUID");
                    xtw.WriteString(t.PreferredVendorGUID);
                    xtw.WriteEndElement();
                }

                xtw.WriteStartElement("Buyer_ID");
                xtw.WriteString(t.BuyerID);
                xtw.WriteEndElement();
                // Buyer_GUID and GUID are written only with IncludeGUIDs.
                if (settings.IncludeGUIDs)
                {
                    xtw.WriteStartElement("Buyer_GUID");
                    xtw.WriteString(t.BuyerGUID);
                    xtw.WriteEndElement();

                    xtw.WriteStartElement("GUID");
                    xtw.WriteString(t.GUID);
                    xtw.WriteEndElement();
                }

                // All five custom fields are rewritten with Index 1 to 5, even when empty.
                xtw.WriteStartElement("CustomFields");
                    xtw.WriteStartElement("CustomField");
                        xtw.WriteStartElement("Value");
                        xtw.WriteAttributeString("Index", "1");
                        xtw.WriteString(t.CustomField1);
                        xtw.WriteEndElement();
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("CustomField");
                        xtw.WriteStartElement("Value");
                        xtw.WriteAttributeString("Index", "2");
                        xtw.WriteString(t.CustomField2);
                        xtw.WriteEndElement();
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("CustomField");
                        xtw.WriteStartElement("Value");
                        xtw.WriteAttributeString("Index", "3");
                        xtw.WriteString(t.CustomField3);
                        xtw.WriteEndElement();
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("CustomField");
                        xtw.WriteStartElement("Value");
                        xtw.WriteAttributeString("Index", "4");
                        xtw.WriteString(t.CustomField4);
                        xtw.WriteEndElement();
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("CustomField");
                        xtw.WriteStartElement("Value");
                        xtw.WriteAttributeString("Index", "5");
                        xtw.WriteString(t.CustomField5);
                        xtw.WriteEndElement();
                    xtw.WriteEndElement();
                xtw.WriteEndElement();

                // Class 8 gets both padded attribute lists; any other class gets Master_Stock_ID.
                if (t.ItemClass == 8)
                {
                    xtw.WriteStartElement("Primary_Attributes");
                    // Writes one numbered block per slot, 20 with the padded collection.
                    for (int p = 0; p < t.ItemPrimaryAttributes.Count; p++)
                    {
                        xtw.WriteStartElement("Primary_Attribute_" + (p + 1).ToString());
                            xtw.WriteStartElement("Primary_Attribute_ID_" + (p + 1).ToString());
                            xtw.WriteString(t.ItemPrimaryAttributes[p].ID);
                            xtw.WriteEndElement();
                            xtw.WriteStartElement("Primary_Attribute_Description_" + (p + 1).ToString());
                            xtw.WriteString(t.ItemPrimaryAttributes[p].Description);
                            xtw.WriteEndElement();
                        xtw.WriteEndElement();
                    }
                    xtw.WriteEndElement(); //Primary_Attributes

                    xtw.WriteStartElement("Secondary_Attributes");
                    for (int s = 0; s < t.ItemSecondaryAttributes.Count; s++)
                    {
                        xtw.WriteStartElement("Secondary_Attribute_" + (s + 1).ToString());
                            xtw.WriteStartElement("Secondary_Attribute_ID_" + (s + 1).ToString());
                            xtw.WriteString(t.ItemSecondaryAttributes[s].ID);
                            xtw.WriteEndElement();
                            xtw.WriteStartElement("Secondary_Attribute_Description_" + (s + 1).ToString());
                            xtw.WriteString(t.ItemSecondaryAttributes[s].Description);
                            xtw.WriteEndElement();
                        xtw.WriteEndElement();
                    }
                    xtw.WriteEndElement(); //Secondary_Attributes
                }
                else // a sub-stock item
                {
                    // Written for non-class-8 items, even when empty.
                    xtw.WriteStartElement("Master_Stock_ID");
                    xtw.WriteString(t.MasterStockItemID);
                    xtw.WriteEndElement();
                    if (settings.IncludeGUIDs)
                    {
                        xtw.WriteStartElement("Master_Stock_GUID");
                        xtw.WriteString(t.MasterStockItemGUID);
                        xtw.WriteEndElement();
                    }
                }

                // Written for every item whatever its class.
                xtw.WriteStartElement("Primary_Attribute_Name");
                xtw.WriteString(t.PrimaryAttributeName);
                xtw.WriteEndElement();

                xtw.WriteStartElement("Substock_Primary_Attributes");
                    xtw.WriteStartElement("Substock_Primary_Attribute_ID");
                    xtw.WriteString(t.SubstockPrimaryAttributeID);
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("Substock_Primary_Attribute_Description");
                    xtw.WriteString(t.SubstockPrimaryAttributeDescription);
                    xtw.WriteEndElement();
                xtw.WriteEndElement();

                xtw.WriteStartElement("Secondary_Attribute_Name");
                xtw.WriteString(t.SecondaryAttributeName);
                xtw.WriteEndElement();

                xtw.WriteStartElement("Substock_Secondary_Attributes");
                    xtw.WriteStartElement("Substock_Secondary_Attribute_ID");
                    xtw.WriteString(t.SubstockSecondaryAttributeID);
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("Substock_Secondary_Attribute_Description");
                    xtw.WriteString(t.SubstockSecondaryAttributeDescription);
                    xtw.WriteEndElement();
                xtw.WriteEndElement();

                // Quantities use the invariant culture.
                xtw.WriteStartElement("QuantityOnSO");
                xtw.WriteString(t.QuantityOnSalesOrders.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("QuantityOnPO");
                xtw.WriteString(t.QuantityOnPurchaseOrders.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("QuantityOnHand");
                xtw.WriteString(t.QuantityOnHand.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                // IsTaxable is written for every item.
                xtw.WriteStartElement("IsTaxable");
                if (t.IsTaxable)
                    xtw.WriteString("TRUE");
                else
                    xtw.WriteString("FALSE");
                xtw.WriteEndElement();

                // Written only with IncludeTaxTypeName.
                if (settings.IncludeTaxTypeName)
                {
                    xtw.WriteStartElement("Tax_Type_Name");
                    xtw.WriteString(t.TaxTypeName);
                    xtw.WriteEndElement();
                }

                // Written only with IncludeClassDescription.
                if (settings.IncludeClassDescription)
                {
                    xtw.WriteStartElement("Class_Description");
                    xtw.WriteString(t.ItemClassDescription);
                    xtw.WriteEndElement();
                }
                // Boolean written as TRUE or FALSE.
                xtw.WriteStartElement("Use_MultiPacks");
                if (t.UseMultiPacks)
                    xtw.WriteString("TRUE");
                else
                    xtw.WriteString("FALSE");
                xtw.WriteEndElement();

                // Purchasing group in parser order.
                xtw.WriteStartElement("Purchasing_UM");
                xtw.WriteString(t.PurchasingUnitOfMeasureID);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Purchasing_UM_Description");
                xtw.WriteString(t.PurchasingUnitOfMeasureDescription);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Purchasing_UM_Num_Stocking_Units");
                xtw.WriteString(t.PurchasingUnitOfMeasureStockingUnits.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("Purchasing_UPC_SCC");
                xtw.WriteString(t.PurchasingUPC_SCC);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Purchasing_Weight");
                xtw.WriteString(t.PurchasingWeight.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("Purchasing_UM_As_Default");
                if (t.PurchasingUnitOfMeasureAsDefault)
                    xtw.WriteString("TRUE");
                else
                    xtw.WriteString("FALSE");
                xtw.WriteEndElement();

                // Sales group in parser order.
                xtw.WriteStartElement("Sales_UM");
                xtw.WriteString(t.SalesUnitOfMeasureID);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Sales_UM_Description");
                xtw.WriteString(t.SalesUnitOfMeasureDescription);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Sales_UM_Num_Stocking_Units");
                xtw.WriteString(t.SalesUnitOfMeasureStockingUnits.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("Sales_UPC_SCC");
                xtw.WriteString(t.SalesUPC_SCC);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Sales_Weight");
                xtw.WriteString(t.SalesWeight.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("Sales_UM_As_Default");
                if (t.SalesUnitOfMeasureAsDefault)
                    xtw.WriteString("TRUE");
                else
                    xtw.WriteString("FALSE");
                xtw.WriteEndElement();
                xtw.WriteStartElement("Print_Components");
                if (t.PrintComponents)
                    xtw.WriteString("TRUE");
                else
                    xtw.WriteString("FALSE");
                xtw.WriteEndElement();
                // Written from the stored value, not from the component count.
                xtw.WriteStartElement("Number_of_Components");
                xtw.WriteString(t.NumberOfComponents.ToString());
                xtw.WriteEndElement();

                xtw.WriteStartElement("Components");
                    // The number of components actually parsed for this item.
                    int acomLimit = t.AssemblyComponentCollection.Count;
                    for (int com = 0; com < acomLimit; com++)
                    {
                        xtw.WriteStartElement("Component");

                            xtw.WriteStartElement("Revision_Number");
                            xtw.WriteString(t.AssemblyComponentCollection[com].RevisionNumber.ToString());
                            xtw.WriteEndElement();
                            xtw.WriteStartElement("Effective_Date");
                            // The date keeps its paw:date type attribute.
                            xtw.WriteAttributeString("xsi:type", "paw:date");
                            xtw.WriteString(t.AssemblyComponentCollection[com].EffectiveDate);
                            xtw.WriteEndElement();
                            xtw.WriteStartElement("Component_ID");
                            xtw.WriteAttributeString("xsi:type", "paw:id");
                            xtw.WriteString(t.AssemblyComponentCollection[com].ComponentID);
                            xtw.WriteEndElement();
                            xtw.WriteStartElement("Component_Number");
                            xtw.WriteString(t.AssemblyComponentCollection[com].ComponentNumber.ToString());
                            xtw.WriteEndElement();
                            xtw.WriteStartElement("Qty_Needed");
                            xtw.WriteString(t.AssemblyComponentCollection[com].QuantityNeeded.ToString(CultureInfo.InvariantCulture));
                            xtw.WriteEndElement();

                        xtw.WriteEndElement();
                    }
                xtw.WriteEndElement(); //Components

                // Part_Number and then Warranty_Period close each item.
                xtw.WriteStartElement("Part_Number");
                xtw.WriteString(t.PartNumber);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Warranty_Period");
                xtw.WriteString(t.WarrantyPeriod);
                xtw.WriteEndElement();

                // Closes PAW_Item.
                xtw.WriteEndElement();
            }

            // Closes the PAW_Items root.
            xtw.WriteEndElement(); //PAW_Items
            // Closing flushes the rewritten file before the wait below.
            xtw.Close();

            // Peanut gallery: This is a hack to get around a seeming timing issue with Sage not understanding that  
            // it has exported the file.  Even though the program does not continue to execute until this function is finished, a method ended 
            // a true function executing.  This is a subtle difference that can apparently be overcomed by just looking to see if the file is being 
            // used, and then proceeding once it is not.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // An empty Information entry marks the end of the run.
            if (logger != null)
                logger.Log("", Logger.LogType.Information);

            // The method returns the collection's Count, which can be below the start-tag count
            // logged earlier.
            if (logger != null)
                logger.Log("BOInventoryItem.Export(): END", Logger.LogType.Debug);

            // Returns the count of items parsed and rewritten, which equals recordCount when every
            // item had an end tag.
            return inventoryItemCollection.Count;
        }

        /// <summary>
        /// Imports FileLocation\Filename.xml, not the _import.xml name SaveAll uses. The field list
        /// is built from the same settings flags, so the file should have been written with
        /// matching flags.
        /// </summary>
        public static void Import(BOInventoryItemSettings settings, Logger logger)
        {
            // Import only opens the company and runs the importer on an existing file; it writes
            // and deletes nothing.
            if (logger != null)
                logger.Log("BOInventoryItem.Import(): START", Logger.LogType.Debug);

            // settings is required because the company file and path come from it.
            if (settings == null)
                throw new Exception("BOInventoryItem.Import(): The BOInventoryItemSettings object that was passed is null.");

            if (logger != null)
                logger.Log("BOInventoryItem.Import(): Importing inventory items from " + settings.Filename + ".xml...", Logger.LogType.Debug);

            // An Information entry marks the start of the import.
            if (logger != null)
                logger.Log("Importing inventory items...", Logger.LogType.Information);

            if (logger != null)
                logger.Log("Importing inventory data into Sage 50...", Logger.LogType.Detail);

            if (logger != null)
                logger.Log("-1", Logger.LogType.Percentage);

            // open Company File
            PeachwServer.Application app;
            // Opens the company the same way SaveAll does.
            app = Sage50Application.OpenCompany(settings);

            PeachwServer.Import import;
            import = (PeachwServer.Import)app.CreateImporter(PeachwServer.PeachwIEObj.peachwIEObjInventoryItemsList);
            import.ClearImportFieldList();

                // We have to get all fields that could be in the file:
            import.AddToImportFieldList(0);
            import.AddToImportFieldList(1);
            import.AddToImportFieldList(2);
            import.AddToImportFieldList(3);
            import.AddToImportFieldList(4);
            import.AddToImportFieldList(6);
            import.AddToImportFieldList(7);
            import.AddToImportFieldList(8);
            import.AddToImportFieldList(9);
            import.AddToImportFieldList(10);
            import.AddToImportFieldList(11);
            import.AddToImportFieldList(12);
            import.AddToImportFieldList(13);
            import.AddToImportFieldList(14);
            import.AddToImportFieldList(15);
            import.AddToImportFieldList(16);
            import.AddToImportFieldList(17);
            import.AddToImportFieldList(18);

            // The GL account numbers are gated as in SaveAll's list.
            if (settings.IncludeSalesGLAccount)
                import.AddToImportFieldList(19);

            if (settings.IncludeInventoryGLAccount)
                import.AddToImportFieldList(20);

            if (settings.IncludeCOGSGLAccount)
                import.AddToImportFieldList(21);

            import.AddToImportFieldList(22);
            import.AddToImportFieldList(23);
            import.AddToImportFieldList(24);
            import.AddToImportFieldList(25);
            import.AddToImportFieldList(26);
            import.AddToImportFieldList(27);
            import.AddToImportFieldList(28);
            import.AddToImportFieldList(29);
            import.AddToImportFieldList(30);
            import.AddToImportFieldList(31);
            import.AddToImportFieldList(32);
            import.AddToImportFieldList(33);
            import.AddToImportFieldList(34);
            import.AddToImportFieldList(35);
            import.AddToImportFieldList(36);
            import.AddToImportFieldList(237);
            import.AddToImportFieldList(238);
            import.AddToImportFieldList(239);
            // The GUID-gated number is the same as in the export lists.
            if (settings.IncludeGUIDs)
                import.AddToImportFieldList(240);
            import.AddToImportFieldList(241);
            import.AddToImportFieldList(242);
            import.AddToImportFieldList(243);
            import.AddToImportFieldList(244);
            import.AddToImportFieldList(245);
            import.AddToImportFieldList(246);
            import.AddToImportFieldList(247);
            import.AddToImportFieldList(248);
            import.AddToImportFieldList(249);
            import.AddToImportFieldList(250);
            import.AddToImportFieldList(251);
            import.AddToImportFieldList(252);
            import.AddToImportFieldList(253);
            import.AddToImportFieldList(254);
            import.AddToImportFieldList(255);
            import.AddToImportFieldList(256);
            import.AddToImportFieldList(257);
            import.AddToImportFieldList(258);
            import.AddToImportFieldList(259);
            import.AddToImportFieldList(260);
            import.AddToImportFieldList(261);
            import.AddToImportFieldList(262);
            import.AddToImportFieldList(263);
            import.AddToImportFieldList(264);
            import.AddToImportFieldList(265);
            import.AddToImportFieldList(266);
            import.AddToImportFieldList(267);
            import.AddToImportFieldList(268);
            import.AddToImportFieldList(269);
            import.AddToImportFieldList(270);
            import.AddToImportFieldList(271);
            import.AddToImportFieldList(272);
            import.AddToImportFieldList(273);
            import.AddToImportFieldList(274);
            import.AddToImportFieldList(275);
            import.AddToImportFieldList(276);
            import.AddToImportFieldList(277);
            import.AddToImportFieldList(278);
            import.AddToImportFieldList(279);
            import.AddToImportFieldList(280);
            import.AddToImportFieldList(281);
            import.AddToImportFieldList(282);
            import.AddToImportFieldList(283);
            import.AddToImportFieldList(284);
            import.AddToImportFieldList(285);
            import.AddToImportFieldList(286);
            import.AddToImportFieldList(287);
            import.AddToImportFieldList(288);
            import.AddToImportFieldList(289);
            import.AddToImportFieldList(290);
            import.AddToImportFieldList(291);
            import.AddToImportFieldList(292);
            import.AddToImportFieldList(293);
            import.AddToImportFieldList(294);
            import.AddToImportFieldList(295);
            import.AddToImportFieldList(296);
            import.AddToImportFieldList(297);
            import.AddToImportFieldList(298);
            import.AddToImportFieldList(299);
            import.AddToImportFieldList(300);
            import.AddToImportFieldList(301);
            import.AddToImportFieldList(302);
            import.AddToImportFieldList(303);
            import.AddToImportFieldList(304);
            import.AddToImportFieldList(305);
            import.AddToImportFieldList(306);
            import.AddToImportFieldList(307);
            import.AddToImportFieldList(308);
            import.AddToImportFieldList(309);
            import.AddToImportFieldList(310);
            import.AddToImportFieldList(311);
            import.AddToImportFieldList(312);
            import.AddToImportFieldList(313);
            import.AddToImportFieldList(314);
            import.AddToImportFieldList(315);
            import.AddToImportFieldList(316);
            import.AddToImportFieldList(317);
            import.AddToImportFieldList(318);
            import.AddToImportFieldList(319);
            import.AddToImportFieldList(320);
            import.AddToImportFieldList(321);
            import.AddToImportFieldList(322);
            import.AddToImportFieldList(323);
            import.AddToImportFieldList(324);
            import.AddToImportFieldList(325);
            import.AddToImportFieldList(326);
            import.AddToImportFieldList(327);
            import.AddToImportFieldList(328);
            import.AddToImportFieldList(329);
            import.AddToImportFieldList(330);
            import.AddToImportFieldList(331);
            import.AddToImportFieldList(332);
            // Nested GUID and account gates, as in the other three lists.
            if (settings.IncludeGUIDs)
            {
                if (settings.IncludeSalesGLAccount)
                    import.AddToImportFieldList(333);

                if (settings.IncludeInventoryGLAccount)
                    import.AddToImportFieldList(334);

                if (settings.IncludeCOGSGLAccount)
                    import.AddToImportFieldList(335);

                import.AddToImportFieldList(336);
                import.AddToImportFieldList(337);
                import.AddToImportFieldList(338);
            }
            import.AddToImportFieldList(439);
            import.AddToImportFieldList(440);
            import.AddToImportFieldList(441);
            import.AddToImportFieldList(442);
            import.AddToImportFieldList(443);
            import.AddToImportFieldList(444);
            import.AddToImportFieldList(445);
            import.AddToImportFieldList(446);
            import.AddToImportFieldList(447);
            import.AddToImportFieldList(448);
            import.AddToImportFieldList(449);
            import.AddToImportFieldList(450);
            import.AddToImportFieldList(451);
            import.AddToImportFieldList(452);
            import.AddToImportFieldList(453);
            import.AddToImportFieldList(454);
            import.AddToImportFieldList(455);
            import.AddToImportFieldList(456);
            import.AddToImportFieldList(457);
            import.AddToImportFieldList(458);
            import.AddToImportFieldList(459);
            import.AddToImportFieldList(460);
            import.AddToImportFieldList(461);
            import.AddToImportFieldList(462);
            import.AddToImportFieldList(463);
            import.AddToImportFieldList(464);
            import.AddToImportFieldList(465);
            import.AddToImportFieldList(466);
            import.AddToImportFieldList(467);
            import.AddToImportFieldList(468);
            // Tax type name and class description follow their flags.
            if (settings.IncludeTaxTypeName)
                import.AddToImportFieldList(469);

            if (settings.IncludeClassDescription)
                import.AddToImportFieldList(470);

            import.AddToImportFieldList(471);
            import.AddToImportFieldList(472);
            import.AddToImportFieldList(473);
            import.AddToImportFieldList(474);
            import.AddToImportFieldList(475);
            import.AddToImportFieldList(476);
            import.AddToImportFieldList(477);
            import.AddToImportFieldList(478);
            import.AddToImportFieldList(479);
            import.AddToImportFieldList(480);
            import.AddToImportFieldList(481);
            import.AddToImportFieldList(482);
            import.AddToImportFieldList(483);
            import.AddToImportFieldList(484);
            import.AddToImportFieldList(485);
            import.AddToImportFieldList(486);
            import.AddToImportFieldList(487);
            import.AddToImportFieldList(488);
            import.AddToImportFieldList(489);
            import.AddToImportFieldList(490);
            import.AddToImportFieldList(491);

            import.SetFileIncludesHeadersFlag(1);
            
            import.SetFilename(settings.FileLocation + @"\" + settings.Filename + ".xml");
            import.SetFileType(PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);

            import.Import();

            // Logged only after Import returns.
            if (logger != null)
                logger.Log("BOInventoryItem.Import(): Inventory objects successfully imported to database.", Logger.LogType.Debug);

            if (logger != null)
                logger.Log("Inventory items successfully imported into Sage 50.", Logger.LogType.Detail);

            if (logger != null)
                logger.Log("-1", Logger.LogType.Percentage);

            // Peanut gallery: This is a hack to get around a seeming timing issue with Sage not understanding that new file data it could be available.  
            // Even though the program does not continue to execute until this function is finished, a method ended a true function executing.  This is 
            // a subtle difference that can apparently be overcomed by just looking to see if the file is being used, and then proceeding once it is not.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // An empty Information entry ends the run.
            if (logger != null)
                logger.Log("", Logger.LogType.Information);

            if (logger != null)
                logger.Log("BOInventoryItem.Import(): END", Logger.LogType.Debug);
        }

        #endregion

        #region Custom Functions

        /// <summary>
        /// Parses an existing FileLocation\Filename.xml into objects without running the exporter.
        /// The file is never deleted here.
        /// </summary>
        public static BOInventoryItemCollection ReadDataFile(BOInventoryItemSettings settings, Logger logger)
        {
            // ReadDataFile needs no company; it reads only the file named by FileLocation and
            // Filename.
            if (logger != null)
                logger.Log("BOInventoryItem.ReadDataFile(): START", Logger.LogType.Debug);

            // settings is required for the file path and the parse flags.
            if (settings == null)
                throw new Exception("BOInventoryItem.ReadDataFile(): The BOInventoryItemSettings object that was passed is null.");

            // Create an empty collection to load with Inventory Item objects.
            BOInventoryItemCollection inventoryItemCollection = new BOInventoryItemCollection();

            // Waits until no other process holds the file before it is validated and opened.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // A missing file skips validation; the XmlTextReader below then fails on its first
            // Read.
            if (System.IO.File.Exists(settings.FileLocation + @"\" + settings.Filename + ".xml"))
            {
                if (logger != null)
                    logger.Log("BOInventoryItem.ReadDataFile(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);

                if (logger != null)
                    logger.Log("Validating inventory data file to ensure formatting requirements...", Logger.LogType.Detail);

                if (logger != null)
                    logger.Log("-1", Logger.LogType.Percentage);

                // Validation runs on the file before any item is parsed.
                XMLValidator.ValidateXMLFile(settings.FileLocation + @"\" + settings.Filename + ".xml");
            }

            if (logger != null)
                logger.Log("BOInventoryItem.ReadDataFile(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);

            if (logger != null)
                logger.Log("BOInventoryItem.ReadDataFile(): Reading inventory item information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);

            // Loop the records in the .xml file and convert each record into an inventory item object, adding it to the collection of inventory item objects.
            XmlTextReader xtr = new XmlTextReader(settings.FileLocation + @"\" + settings.Filename + ".xml");
            // No resolver, as in LoadAll.
            xtr.XmlResolver = null;

            // Counts PAW_Item start tags.
            int recordCount = 0;		
            while (xtr.Read())
            {
                // Only PAW_Item start tags begin a record.
                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "PAW_Item")
                {
                    recordCount += 1;

                    if (logger != null)
                        logger.Log("Loading inventory data file. Currently parsing record " + recordCount.ToString() + "...", Logger.LogType.Detail);

                    if (logger != null)
                        logger.Log("-1", Logger.LogType.Percentage);

                    // A fresh, padded item per record.
                    BOInventoryItem inventoryItem = new BOInventoryItem();

                    // The same ordered checks as in LoadAll and Export, so the file must list
                    // elements in the order the writers emit them.
                    while (xtr.Read())
                    {
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "ID")
                        {
                            // Trimmed through the setter.
                            inventoryItem.ItemID = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Description")
                        {
                            inventoryItem.ItemDescription = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Class")
                        {
                            // A non-integer Class ends the parse.
                            inventoryItem.ItemClass = xtr.ReadElementContentAsInt();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "isInactive")
                        {
                            if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                inventoryItem.Inactive = true;
                            }
                            else
                            {
                                inventoryItem.Inactive = false;
                            }
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Subject_to_Commission")
                        {
                            if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                inventoryItem.SubjectToCommission = true;
                            }
                            else
                            {
                                inventoryItem.SubjectToCommission = false;
                            }
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Description_for_Sales")
                        {
                            inventoryItem.DescriptionForSales = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Description_for_Purchases")
                        {
                            inventoryItem.DescriptionForPurchases = xtr.ReadElementContentAsString();
                        }

                        // Sales_Prices
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_Prices")
                        {
                            int collectionIndex = 0;

                            while (xtr.Read())
                            {
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_Price_Info")
                                {
                                    // Stops filling at ten levels.
                                    if (collectionIndex == inventoryItem.PriceLevelCollection.Count)
                                        break;
 
                                    while (xtr.Read())
                                    {
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_Price")
                                        {
                                            // Commas stripped, invariant culture.
                                            inventoryItem.PriceLevelCollection[collectionIndex].Price = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_Price_Calc")
                                        {
                                            inventoryItem.PriceLevelCollection[collectionIndex].Calculation = xtr.ReadElementContentAsString();
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_Price_Rounding")
                                        {
                                            inventoryItem.PriceLevelCollection[collectionIndex].Rounding = xtr.ReadElementContentAsInt();
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_Price_Rounding_Cent")
                                        {
                                            inventoryItem.PriceLevelCollection[collectionIndex].RoundingNumber = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Sales_Price_Info")
                                        {
                                            // Next entry goes to the next slot.
                                            collectionIndex += 1;
                                            break;
                                        }
                                    }
                                }
                                if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Sales_Prices")
                                {
                                    break;
                                }
                            }
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Quantity_Discount")
                        {
                            inventoryItem.QuantityDiscountID = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Tax_Type")
                        {
                            inventoryItem.TaxType = xtr.ReadElementContentAsInt();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Last_Unit_Cost")
                        {
                            inventoryItem.LastUnitCost = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Costing_Method")
                        {
                            inventoryItem.CostingMethod = xtr.ReadElementContentAsInt();
                        }

                        // G/L Accounts
                        if (settings.IncludeSalesGLAccount)
                        {
                            if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "GL_Sales_Account")
                            {
                                // Read only with IncludeSalesGLAccount.
                                inventoryItem.SalesAccountID = xtr.ReadElementContentAsString();
                            }
                            if (settings.IncludeGUIDs && xtr.NodeType == XmlNodeType.Element && xtr.Name == "GL_Sales_Account_GUID")
                            {
                                // Read only with both the account flag and IncludeGUIDs.
                                inventoryItem.SalesAccountGUID = xtr.ReadElementContentAsString();
                            }
                        }
                        if (settings.IncludeInventoryGLAccount)
                        {
                            if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "GL_Inventory_Account")
                            {
                                inventoryItem.InventoryAccountID = xtr.ReadElementContentAsString();
                            }
                            if (settings.IncludeGUIDs && xtr.NodeType == XmlNodeType.Element && xtr.Name == "GL_Inventory_Account_GUID")
                            {
                                inventoryItem.InventoryAccountGUID = xtr.ReadElementContentAsString();
                            }
                        }
                        if (settings.IncludeCOGSGLAccount)
                        {
                            if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "GL_COGSSalary_Acct")
                            {
                                inventoryItem.COGSAccountID = xtr.ReadElementContentAsString();
                            }
                            if (settings.IncludeGUIDs && xtr.NodeType == XmlNodeType.Element && xtr.Name == "GL_COGSSalary_Acct_GUID")
                            {
                                inventoryItem.COGSAccountGUID = xtr.ReadElementContentAsString();
                            }
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "UPC_SKU")
                        {
                            inventoryItem.UPC_SKU = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Type")
                        {
                            inventoryItem.ItemType = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Location")
                        {
                            inventoryItem.Location = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Stocking_UM")
                        {
                            inventoryItem.StockingUnitOfMeasure = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Weight")
                        {
                            // Weight follows the shared decimal rule.
                            inventoryItem.Weight = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Minimum_Stock")
                        {
                            inventoryItem.MinimumStock = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Reorder_Quantity")
                        {
                            inventoryItem.ReorderQuantity = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        // Preferred Vendor_ID
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Vendor_ID")
                        {
                            inventoryItem.PreferredVendorID = xtr.ReadElementContentAsString();
                        }
                        if (settings.IncludeGUIDs && xtr.NodeType == XmlNodeType.Element && xtr.Name == "Vendor_GUID")
                        {
                            inventoryItem.PreferredVendorGUID = xtr.ReadElementContentAsString();
                        }

                        // Buyer
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Buyer_ID")
                        {
                            inventoryItem.BuyerID = xtr.ReadElementContentAsString();
                        }
                        if (settings.IncludeGUIDs)
                        {
                            if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Buyer_GUID")
                            {
                                inventoryItem.BuyerGUID = xtr.ReadElementContentAsString();
                            }
                            if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "GUID")
                            {
                                // The item GUID is read only with IncludeGUIDs.
                                inventoryItem.GUID = xtr.ReadElementContentAsString();
                            }
                        }

                        // CustomFields
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "CustomFields")
                        {
                            int thisRecord = 0;
                            while (xtr.Read())
                            {
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "CustomField")
                                {
                                    // Custom fields are numbered by order of appearance.
                                    thisRecord += 1;
                                    while (xtr.Read())
                                    {
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Value")
                                        {
                                            if (thisRecord == 1)
                                            {
                                                inventoryItem.CustomField1 = xtr.ReadElementContentAsString();
                                            }
                                            else if (thisRecord == 2)
                                            {
                                                inventoryItem.CustomField2 = xtr.ReadElementContentAsString();
                                            }
                                            else if (thisRecord == 3)
                                            {
                                                inventoryItem.CustomField3 = xtr.ReadElementContentAsString();
                                            }
                                            else if (thisRecord == 4)
                                            {
                                                inventoryItem.CustomField4 = xtr.ReadElementContentAsString();
                                            }
                                            else if (thisRecord == 5)
                                            {
                                                inventoryItem.CustomField5 = xtr.ReadElementContentAsString();
                                            }

                                        }
                                        if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "CustomField")
                                        {
                                            break;
                                        }
                                    }
                                }
                                if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "CustomFields")
                                {
                                    break;
                                }
                            }
                        }

                        // Primary_Attributes
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Primary_Attributes")
                        {
                            // Numbered attributes must start at 1 and run without gaps.
                            int thisRecord = 1;
                            while (xtr.Read())
                            {
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Primary_Attribute_" + thisRecord.ToString())
                                {
                                    while (xtr.Read())
                                    {
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Primary_Attribute_ID_" + thisRecord.ToString())
                                        {
                                            // Attribute 1 goes to index 0.
                                            inventoryItem.ItemPrimaryAttributes[thisRecord - 1].ID = xtr.ReadElementContentAsString();
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Primary_Attribute_Description_" + thisRecord.ToString())
                                        {
                                            inventoryItem.ItemPrimaryAttributes[thisRecord - 1].Description = xtr.ReadElementContentAsString();
                                        }
                                        if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Primary_Attribute_" + thisRecord.ToString())
                                        {
                                            thisRecord += 1;
                                            break;
                                        }
                                    }
                                }
                                if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Primary_Attributes")
                                {
                                    break;
                                }
                            }
                        }

                        // Secondary_Attributes
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Secondary_Attributes")
                        {
                            int thisRecord = 1;
                            while (xtr.Read())
                            {
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Secondary_Attribute_" + thisRecord.ToString())
                                {
                                    while (xtr.Read())
                                    {
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Secondary_Attribute_ID_" + thisRecord.ToString())
                                        {
                                            // Same slot rule for secondary attributes.
                                            inventoryItem.ItemSecondaryAttributes[thisRecord - 1].ID = xtr.ReadElementContentAsString();
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Secondary_Attribute_Description_" + thisRecord.ToString())
                                        {
                                            inventoryItem.ItemSecondaryAttributes[thisRecord - 1].Description = xtr.ReadElementContentAsString();
                                        }
                                        if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Secondary_Attribute_" + thisRecord.ToString())
                                        {
                                            thisRecord += 1;
                                            break;
                                        }
                                    }
                                }
                                if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Secondary_Attributes")
                                {
                                    break;
                                }
                            }
                        }

                        // Master Stock Item ID
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Master_Stock_ID")
                        {
                            // Read whatever the item's class.
                            inventoryItem.MasterStockItemID = xtr.ReadElementContentAsString();
                        }
                        if (settings.IncludeGUIDs && xtr.NodeType == XmlNodeType.Element && xtr.Name == "Master_Stock_GUID")
                        {
                            inventoryItem.MasterStockItemGUID = xtr.ReadElementContentAsString();
                        }

                        // Primary_Attribute_Name
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Primary_Attribute_Name")
                        {
                            inventoryItem.PrimaryAttributeName = xtr.ReadElementContentAsString();
                        }

                        // Substock_Primary_Attributes
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Substock_Primary_Attributes")
                        {
                            while (xtr.Read())
                            {
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Substock_Primary_Attribute_ID")
                                {
                                    inventoryItem.SubstockPrimaryAttributeID = xtr.ReadElementContentAsString();
                                }
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Substock_Primary_Attribute_Description")
                                {
                                    inventoryItem.SubstockPrimaryAttributeDescription = xtr.ReadElementContentAsString();
                                }
                                if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Substock_Primary_Attributes")
                                {
                                    break;
                                }
                            }
                        }
                        // Secondary_Attribute_Name
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Secondary_Attribute_Name")
                        {
                            inventoryItem.SecondaryAttributeName = xtr.ReadElementContentAsString();
                        }

                        // Substock_Secondary_Attributes
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Substock_Secondary_Attributes")
                        {
                            while (xtr.Read())
                            {
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Substock_Secondary_Attribute_ID")
                                {
                                    inventoryItem.SubstockSecondaryAttributeID = xtr.ReadElementContentAsString();
                                }
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Substock_Secondary_Attribute_Description")
                                {
                                    inventoryItem.SubstockSecondaryAttributeDescription = xtr.ReadElementContentAsString();
                                }
                                if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Substock_Secondary_Attributes")
                                {
                                    break;
                                }
                            }
                        }

                        // QuantityOnSO
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "QuantityOnSO")
                        {
                            // Comma stripping and invariant parse.
                            inventoryItem.QuantityOnSalesOrders = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        // QuantityOnPO
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "QuantityOnPO")
                        {
                            inventoryItem.QuantityOnPurchaseOrders = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        // QuantityOnHand
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "QuantityOnHand")
                        {
                            inventoryItem.QuantityOnHand = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "IsTaxable")
                        {
                            if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                inventoryItem.IsTaxable = true;
                            }
                            else
                            {
                                inventoryItem.IsTaxable = false;
                            }
                        }

                        // Read only with IncludeTaxTypeName.
                        if (settings.IncludeTaxTypeName && xtr.NodeType == XmlNodeType.Element && xtr.Name == "Tax_Type_Name")
                        {
                            inventoryItem.TaxTypeName = xtr.ReadElementContentAsString();
                        }
                        // Read only with IncludeClassDescription.
                        if (settings.IncludeClassDescription && xtr.NodeType == XmlNodeType.Element && xtr.Name == "Class_Description")
                        {
                            inventoryItem.ItemClassDescription = xtr.ReadElementContentAsString();
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Use_MultiPacks")
                        {
                            if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                inventoryItem.UseMultiPacks = true;
                            }
                            else
                            {
                                inventoryItem.UseMultiPacks = false;
                            }
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Purchasing_UM")
                        {
                            inventoryItem.PurchasingUnitOfMeasureID = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Purchasing_UM_Description")
                        {
                            inventoryItem.PurchasingUnitOfMeasureDescription = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Purchasing_UM_Num_Stocking_Units")
                        {
                            inventoryItem.PurchasingUnitOfMeasureStockingUnits = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Purchasing_UPC_SCC")
                        {
                            inventoryItem.PurchasingUPC_SCC = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Purchasing_Weight")
                        {
                            inventoryItem.PurchasingWeight = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Purchasing_UM_As_Default")
                        {
                            if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                inventoryItem.PurchasingUnitOfMeasureAsDefault = true;
                            }
                            else
                            {
                                inventoryItem.PurchasingUnitOfMeasureAsDefault = false;
                            }
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_UM")
                        {
                            inventoryItem.SalesUnitOfMeasureID = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_UM_Description")
                        {
                            inventoryItem.SalesUnitOfMeasureDescription = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_UM_Num_Stocking_Units")
                        {
                            inventoryItem.SalesUnitOfMeasureStockingUnits = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_UPC_SCC")
                        {
                            inventoryItem.SalesUPC_SCC = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_Weight")
                        {
                            inventoryItem.SalesWeight = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Sales_UM_As_Default")
                        {
                            if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                inventoryItem.SalesUnitOfMeasureAsDefault = true;
                            }
                            else
                            {
                                inventoryItem.SalesUnitOfMeasureAsDefault = false;
                            }
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Print_Components")
                        {
                            if (xtr.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                inventoryItem.PrintComponents = true;
                            }
                            else
                            {
                                inventoryItem.PrintComponents = false;
                            }
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Number_of_Components")
                        {
                            // Stored as read.
                            inventoryItem.NumberOfComponents = xtr.ReadElementContentAsInt();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Components")
                        {
                            while (xtr.Read())
                            {
                                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Component")
                                {
                                    BOInventoryAssemblyComponent aitem = new BOInventoryAssemblyComponent();

                                    while (xtr.Read())
                                    {
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Revision_Number")
                                        {
                                            aitem.RevisionNumber = xtr.ReadElementContentAsInt();
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Effective_Date")
                                        {
                                            // Kept as text.
                                            aitem.EffectiveDate = xtr.ReadElementContentAsString();
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Component_ID")
                                        {
                                            aitem.ComponentID = xtr.ReadElementContentAsString();
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Component_Number")
                                        {
                                            aitem.ComponentNumber = xtr.ReadElementContentAsInt();
                                        }
                                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Qty_Needed")
                                        {
                                            aitem.QuantityNeeded = Convert.ToDecimal(xtr.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Component")
                                        {
                                            // Added on the Component end tag.
                                            inventoryItem.AssemblyComponentCollection.Add(aitem);
                                            break;
                                        }
                                    }
                                }

                                if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "Components")
                                {
                                    break;
                                }
                            }
                        }

                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Part_Number")
                        {
                            inventoryItem.PartNumber = xtr.ReadElementContentAsString();
                        }
                        if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "Warranty_Period")
                        {
                            inventoryItem.WarrantyPeriod = xtr.ReadElementContentAsString();
                        }

                        if (xtr.NodeType == XmlNodeType.EndElement && xtr.Name == "PAW_Item")
                        {
                            // Added on the PAW_Item end tag.
                            inventoryItemCollection.Add(inventoryItem);
                            break;
                        }
                    }
                }
            }
            // The reader is closed before the wait and the return, so the file is free for a later
            // WriteDataFile or Import.
            xtr.Close();

            if (logger != null)
                logger.Log("BOInventoryItem.ReadDataFile(): Inventory item objects successfully built.", Logger.LogType.Debug);

            if (logger != null)
                logger.Log("Inventory items successfully loaded into memory.", Logger.LogType.Detail);

            if (logger != null)
                logger.Log("-1", Logger.LogType.Percentage);


            // Waits again after the reader is closed.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            if (logger != null)
                logger.Log("BOInventoryItem.ReadDataFile(): END", Logger.LogType.Debug);

            // Its Count can be less than recordCount when an item lacked an end tag.
            return inventoryItemCollection;
        }

        /// <summary>
        /// Writes the collection to FileLocation\Filename.xml without importing it. GL accounts are
        /// written only from the items, and are written empty when their flags are off.
        /// </summary>
        public static void WriteDataFile(BOInventoryItemSettings settings, Logger logger, BOInventoryItemCollection inventoryItemCollection)
        {

            // WriteDataFile needs no company; it only writes the file.
            if (logger != null)
                logger.Log("BOInventoryItem.WriteDataFile(): START", Logger.LogType.Debug);

            // settings is required for the path and the flags.
            if (settings == null)
                throw new Exception("BOInventoryItem.WriteDataFile(): The BOInventoryItemSettings object that was passed is null.");

            if (inventoryItemCollection == null)
                throw new Exception("BOInventoryItem.WriteDataFile(): The inventory item collection cannot be null.");

            // An empty collection is rejected, so a written file always holds at least one
            // PAW_Item.
            if (inventoryItemCollection != null && inventoryItemCollection.Count < 1)
                throw new Exception("BOInventoryItem.WriteDataFile(): The inventory item collection must contain at least one record.");


            // Now that the collection of books (customers, vendors, inventory) has been built, we will write this information into a .xml file, matching the schema
            // defined by Sage.  This will allow us to utilize the functionality provided by Sage to export this data file into the database.
            if (logger != null)
                logger.Log("BOInventoryItem.WriteDataFile(): Writing inventory item information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug);

            // Writes to Filename.xml, the name ReadDataFile and Import use, so WriteDataFile
            // followed by Import imports these items.
            XmlTextWriter xtw = new XmlTextWriter(settings.FileLocation + @"\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
            xtw.Formatting = Formatting.Indented;
            // Same root element and namespace declarations as the other writers.
            xtw.WriteStartElement("PAW_Items");
            xtw.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes");
            xtw.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance");
            xtw.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes");

            // Loop each inventory item object in the collection and write the appropriate attributes into the data file for proper import into the program.
            int x = 0;
            // Items are written in collection order.
            foreach (BOInventoryItem t in inventoryItemCollection)
            {
                x += 1;

                if (logger != null)
                    logger.Log("Writing data for inventory item " + x.ToString() + " of " + inventoryItemCollection.Count.ToString() + " to file...", Logger.LogType.Detail);

                if (logger != null)
                {
                    // The cast truncates: item 2 of 3 gives 66.67, logged as 66.
                    int progress = (int)(((decimal)x / (decimal)inventoryItemCollection.Count) * 100);
                    logger.Log(progress.ToString(), Logger.LogType.Percentage);
                }

                // Same element order as SaveAll's writer.
                xtw.WriteStartElement("PAW_Item");
                xtw.WriteAttributeString("xsi:type", "paw:item");
                xtw.WriteStartElement("ID");
                xtw.WriteAttributeString("xsi:type", "paw:ID");
                xtw.WriteString(t.ItemID);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Description");
                xtw.WriteString(t.ItemDescription);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Class");
                xtw.WriteString(t.ItemClass.ToString());
                xtw.WriteEndElement();
                xtw.WriteStartElement("isInactive");
                if (t.Inactive)
                    xtw.WriteString("TRUE");
                else
                    xtw.WriteString("FALSE");
                xtw.WriteEndElement();
                xtw.WriteStartElement("Subject_to_Commission");
                if (t.SubjectToCommission)
                    xtw.WriteString("TRUE");
                else
                    xtw.WriteString("FALSE");
                xtw.WriteEndElement();
                xtw.WriteStartElement("Description_for_Sales");
                xtw.WriteString(t.DescriptionForSales);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Description_for_Purchases");
                xtw.WriteString(t.DescriptionForPurchases);
                xtw.WriteEndElement();

                xtw.WriteStartElement("Sales_Prices");
                // With the padded collection this is 10.
                int priceLimit = t.PriceLevelCollection.Count;
                for (int p = 0; p < priceLimit; p++)
                {
                    xtw.WriteStartElement("Sales_Price_Info");
                    // Keys run 1 to 10 from the slot position.
                    xtw.WriteAttributeString("Key", (p + 1).ToString());

                    xtw.WriteStartElement("Sales_Price");
                    xtw.WriteString(t.PriceLevelCollection[p].Price.ToString(CultureInfo.InvariantCulture));
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("Sales_Price_Calc");
                    xtw.WriteString(t.PriceLevelCollection[p].Calculation);
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("Sales_Price_Rounding");
                    xtw.WriteString(t.PriceLevelCollection[p].Rounding.ToString());
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("Sales_Price_Rounding_Cent");
                    xtw.WriteString(t.PriceLevelCollection[p].RoundingNumber.ToString(CultureInfo.InvariantCulture));
                    xtw.WriteEndElement();

                    xtw.WriteEndElement();
                }

                xtw.WriteEndElement();

                xtw.WriteStartElement("Quantity_Discount");
                xtw.WriteString(t.QuantityDiscountID);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Tax_Type");
                xtw.WriteString(t.TaxType.ToString());
                xtw.WriteEndElement();
                xtw.WriteStartElement("Last_Unit_Cost");
                xtw.WriteString(t.LastUnitCost.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("Costing_Method");
                xtw.WriteString(t.CostingMethod.ToString());
                xtw.WriteEndElement();

                // G/L Accounts
                xtw.WriteStartElement("GL_Sales_Account");
                xtw.WriteAttributeString("xsi:type", "paw:id");
                // Account text comes only from the item; no default lookup runs in this method.
                if (settings.IncludeSalesGLAccount)
                    xtw.WriteString(t.SalesAccountID);
                xtw.WriteEndElement();
                // The GUID needs both the account flag and IncludeGUIDs.
                if (settings.IncludeSalesGLAccount && settings.IncludeGUIDs)
                {
                    xtw.WriteStartElement("GL_Sales_Account_GUID");
                    xtw.WriteString(t.SalesAccountGUID);
                    xtw.WriteEndElement();
                }

                xtw.WriteStartElement("GL_Inventory_Account");
                xtw.WriteAttributeString("xsi:type", "paw:id");
                if (settings.IncludeInventoryGLAccount)
                    xtw.WriteString(t.InventoryAccountID);
                xtw.WriteEndElement();
                if (settings.IncludeInventoryGLAccount && settings.IncludeGUIDs)
                {
                    xtw.WriteStartElement("GL_Inventory_Account_GUID");
                    xtw.WriteString(t.InventoryAccountGUID);
                    xtw.WriteEndElement();
                }

                xtw.WriteStartElement("GL_COGSSalary_Acct");
                xtw.WriteAttributeString("xsi:type", "paw:id");
                if (settings.IncludeCOGSGLAccount)
                    xtw.WriteString(t.COGSAccountID);
                xtw.WriteEndElement();
                if (settings.IncludeCOGSGLAccount && settings.IncludeGUIDs)
                {
                    xtw.WriteStartElement("GL_COGSSalary_Acct_GUID");
                    xtw.WriteString(t.COGSAccountGUID);
                    xtw.WriteEndElement();
                }

                xtw.WriteStartElement("UPC_SKU");
                xtw.WriteString(t.UPC_SKU);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Type");
                xtw.WriteString(t.ItemType);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Location");
                xtw.WriteString(t.Location);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Stocking_UM");
                xtw.WriteString(t.StockingUnitOfMeasure);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Weight");
                xtw.WriteString(t.Weight.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("Minimum_Stock");
                xtw.WriteString(t.MinimumStock.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("Reorder_Quantity");
                xtw.WriteString(t.ReorderQuantity.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("Vendor_ID");
                xtw.WriteString(t.PreferredVendorID);
                xtw.WriteEndElement();
                // Vendor_GUID only with IncludeGUIDs.
                if (settings.IncludeGUIDs)
                {
                    xtw.WriteStartElement("Vendor_GUID");
                    xtw.WriteString(t.PreferredVendorGUID);
                    xtw.WriteEndElement();
                }

                xtw.WriteStartElement("Buyer_ID");
                xtw.WriteString(t.BuyerID);
                xtw.WriteEndElement();
                // Buyer_GUID and GUID only with IncludeGUIDs.
                if (settings.IncludeGUIDs)
                {
                    xtw.WriteStartElement("Buyer_GUID");
                    xtw.WriteString(t.BuyerGUID);
                    xtw.WriteEndElement();

                    xtw.WriteStartElement("GUID");
                    xtw.WriteString(t.GUID);
                    xtw.WriteEndElement();
                }

                // All five custom fields are written with Index 1 to 5.
                xtw.WriteStartElement("CustomFields");
                xtw.WriteStartElement("CustomField");
                xtw.WriteStartElement("Value");
                xtw.WriteAttributeString("Index", "1");
                xtw.WriteString(t.CustomField1);
                xtw.WriteEndElement();
                xtw.WriteEndElement();
                xtw.WriteStartElement("CustomField");
                xtw.WriteStartElement("Value");
                xtw.WriteAttributeString("Index", "2");
                xtw.WriteString(t.CustomField2);
                xtw.WriteEndElement();
                xtw.WriteEndElement();
                xtw.WriteStartElement("CustomField");
                xtw.WriteStartElement("Value");
                xtw.WriteAttributeString("Index", "3");
                xtw.WriteString(t.CustomField3);
                xtw.WriteEndElement();
                xtw.WriteEndElement();
                xtw.WriteStartElement("CustomField");
                xtw.WriteStartElement("Value");
                xtw.WriteAttributeString("Index", "4");
                xtw.WriteString(t.CustomField4);
                xtw.WriteEndElement();
                xtw.WriteEndElement();
                xtw.WriteStartElement("CustomField");
                xtw.WriteStartElement("Value");
                xtw.WriteAttributeString("Index", "5");
                xtw.WriteString(t.CustomField5);
                xtw.WriteEndElement();
                xtw.WriteEndElement();
                xtw.WriteEndElement(); // CustomFields

                // Class 8 gets both attribute lists; any other class gets Master_Stock_ID.
                if (t.ItemClass == 8)
                {
                    xtw.WriteStartElement("Primary_Attributes");
                    for (int p = 0; p < t.ItemPrimaryAttributes.Count; p++)
                    {
                        // p = 0 gives Primary_Attribute_1.
                        xtw.WriteStartElement("Primary_Attribute_" + (p + 1).ToString());
                        xtw.WriteStartElement("Primary_Attribute_ID_" + (p + 1).ToString());
                        xtw.WriteString(t.ItemPrimaryAttributes[p].ID);
                        xtw.WriteEndElement();
                        xtw.WriteStartElement("Primary_Attribute_Description_" + (p + 1).ToString());
                        xtw.WriteString(t.ItemPrimaryAttributes[p].Description);
                        xtw.WriteEndElement();
                        xtw.WriteEndElement();
                    }
                    xtw.WriteEndElement(); //Primary_Attributes

                    xtw.WriteStartElement("Secondary_Attributes");
                    for (int s = 0; s < t.ItemSecondaryAttributes.Count; s++)
                    {
                        xtw.WriteStartElement("Secondary_Attribute_" + (s + 1).ToString());
                        xtw.WriteStartElement("Secondary_Attribute_ID_" + (s + 1).ToString());
                        xtw.WriteString(t.ItemSecondaryAttributes[s].ID);
                        xtw.WriteEndElement();
                        xtw.WriteStartElement("Secondary_Attribute_Description_" + (s + 1).ToString());
                        xtw.WriteString(t.ItemSecondaryAttributes[s].Description);
                        xtw.WriteEndElement();
                        xtw.WriteEndElement();
                    }
                    xtw.WriteEndElement(); //Secondary_Attributes
                }
                else // a sub-stock item
                {
                    // Written for non-class-8 items, even when empty.
                    xtw.WriteStartElement("Master_Stock_ID");
                    xtw.WriteString(t.MasterStockItemID);
                    xtw.WriteEndElement();
                    if (settings.IncludeGUIDs)
                    {
                        xtw.WriteStartElement("Master_Stock_GUID");
                        xtw.WriteString(t.MasterStockItemGUID);
                        xtw.WriteEndElement();
                    }
                }

                xtw.WriteStartElement("Primary_Attribute_Name");
                xtw.WriteString(t.PrimaryAttributeName);
                xtw.WriteEndElement();

                xtw.WriteStartElement("Substock_Primary_Attributes");
                xtw.WriteStartElement("Substock_Primary_Attribute_ID");
                xtw.WriteString(t.SubstockPrimaryAttributeID);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Substock_Primary_Attribute_Description");
                xtw.WriteString(t.SubstockPrimaryAttributeDescription);
                xtw.WriteEndElement();
                xtw.WriteEndElement();

                xtw.WriteStartElement("Secondary_Attribute_Name");
                xtw.WriteString(t.SecondaryAttributeName);
                xtw.WriteEndElement();

                xtw.WriteStartElement("Substock_Secondary_Attributes");
                xtw.WriteStartElement("Substock_Secondary_Attribute_ID");
                xtw.WriteString(t.SubstockSecondaryAttributeID);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Substock_Secondary_Attribute_Description");
                xtw.WriteString(t.SubstockSecondaryAttributeDescription);
                xtw.WriteEndElement();
                xtw.WriteEndElement();

                xtw.WriteStartElement("QuantityOnSO");
                xtw.WriteString(t.QuantityOnSalesOrders.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("QuantityOnPO");
                xtw.WriteString(t.QuantityOnPurchaseOrders.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("QuantityOnHand");
                xtw.WriteString(t.QuantityOnHand.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();

                xtw.WriteStartElement("IsTaxable");
                if (t.IsTaxable)
                    xtw.WriteString("TRUE");
                else
                    xtw.WriteString("FALSE");
                xtw.WriteEndElement();

                // Written only with IncludeTaxTypeName.
                if (settings.IncludeTaxTypeName)
                {
                    xtw.WriteStartElement("Tax_Type_Name");
                    xtw.WriteString(t.TaxTypeName);
                    xtw.WriteEndElement();
                }

                // Written only with IncludeClassDescription.
                if (settings.IncludeClassDescription)
                {
                    xtw.WriteStartElement("Class_Description");
                    xtw.WriteString(t.ItemClassDescription);
                    xtw.WriteEndElement();
                }
                xtw.WriteStartElement("Use_MultiPacks");
                if (t.UseMultiPacks)
                    xtw.WriteString("TRUE");
                else
                    xtw.WriteString("FALSE");
                xtw.WriteEndElement();

                xtw.WriteStartElement("Purchasing_UM");
                xtw.WriteString(t.PurchasingUnitOfMeasureID);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Purchasing_UM_Description");
                xtw.WriteString(t.PurchasingUnitOfMeasureDescription);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Purchasing_UM_Num_Stocking_Units");
                xtw.WriteString(t.PurchasingUnitOfMeasureStockingUnits.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("Purchasing_UPC_SCC");
                xtw.WriteString(t.PurchasingUPC_SCC);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Purchasing_Weight");
                xtw.WriteString(t.PurchasingWeight.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("Purchasing_UM_As_Default");
                if (t.PurchasingUnitOfMeasureAsDefault)
                    xtw.WriteString("TRUE");
                else
                    xtw.WriteString("FALSE");
                xtw.WriteEndElement();

                xtw.WriteStartElement("Sales_UM");
                xtw.WriteString(t.SalesUnitOfMeasureID);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Sales_UM_Description");
                xtw.WriteString(t.SalesUnitOfMeasureDescription);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Sales_UM_Num_Stocking_Units");
                xtw.WriteString(t.SalesUnitOfMeasureStockingUnits.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("Sales_UPC_SCC");
                xtw.WriteString(t.SalesUPC_SCC);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Sales_Weight");
                xtw.WriteString(t.SalesWeight.ToString(CultureInfo.InvariantCulture));
                xtw.WriteEndElement();
                xtw.WriteStartElement("Sales_UM_As_Default");
                if (t.SalesUnitOfMeasureAsDefault)
                    xtw.WriteString("TRUE");
                else
                    xtw.WriteString("FALSE");
                xtw.WriteEndElement();
                xtw.WriteStartElement("Print_Components");
                if (t.PrintComponents)
                    xtw.WriteString("TRUE");
                else
                    xtw.WriteString("FALSE");
                xtw.WriteEndElement();
                // Written from the stored value.
                xtw.WriteStartElement("Number_of_Components");
                xtw.WriteString(t.NumberOfComponents.ToString());
                xtw.WriteEndElement();

                xtw.WriteStartElement("Components");
                // The number of components the item holds.
                int acomLimit = t.AssemblyComponentCollection.Count;
                for (int com = 0; com < acomLimit; com++)
                {
                    xtw.WriteStartElement("Component");

                    xtw.WriteStartElement("Revision_Number");
                    xtw.WriteString(t.AssemblyComponentCollection[com].RevisionNumber.ToString());
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("Effective_Date");
                    // The date keeps its paw:date type attribute.
                    xtw.WriteAttributeString("xsi:type", "paw:date");
                    xtw.WriteString(t.AssemblyComponentCollection[com].EffectiveDate);
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("Component_ID");
                    xtw.WriteAttributeString("xsi:type", "paw:id");
                    xtw.WriteString(t.AssemblyComponentCollection[com].ComponentID);
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("Component_Number");
                    xtw.WriteString(t.AssemblyComponentCollection[com].ComponentNumber.ToString());
                    xtw.WriteEndElement();
                    xtw.WriteStartElement("Qty_Needed");
                    xtw.WriteString(t.AssemblyComponentCollection[com].QuantityNeeded.ToString(CultureInfo.InvariantCulture));
                    xtw.WriteEndElement();

                    xtw.WriteEndElement();
                }
                xtw.WriteEndElement(); //Components

                xtw.WriteStartElement("Part_Number");
                xtw.WriteString(t.PartNumber);
                xtw.WriteEndElement();
                xtw.WriteStartElement("Warranty_Period");
                xtw.WriteString(t.WarrantyPeriod);
                xtw.WriteEndElement();

                // Closes PAW_Item.
                xtw.WriteEndElement();
            }

            // Closes the PAW_Items root.
            xtw.WriteEndElement(); //PAW_Items
            // Closing flushes and releases the file.
            xtw.Close();

            // Waits until the written file is released before the method returns.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            if (logger != null)
                logger.Log("BOInventoryItem.WriteDataFile(): Inventory item objects successfully written to data file.", Logger.LogType.Debug);

            if (logger != null)
                logger.Log("Inventory items successfully imported into Sage 50.", Logger.LogType.Detail);

            if (logger != null)
                logger.Log("-1", Logger.LogType.Percentage);

            // Waits a second time before returning.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + @"\" + settings.Filename + ".xml");

            // Nothing is returned.
            if (logger != null)
                logger.Log("BOInventoryItem.WriteDataFile(): END", Logger.LogType.Debug);
        }
            
        #endregion
    }
}
