/*
 * Holds one purchase order as fields, two address objects and a list of line rows, and moves
 * collections of orders between the accounting package and XML files. LoadAll and Export run the
 * package's COM exporter into FileLocation\Filename.xml and parse it forward-only into orders;
 * Export then rewrites that path in this class's own layout. SaveAll writes Filename_import.xml
 * and runs the COM importer on it, Import imports an existing Filename.xml, and ReadDataFile and
 * WriteDataFile touch only the file. The settings object supplies path, credentials and two flags,
 * and the field lists, element names and reader checks must agree under those flags.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using Sage.Privolia.ManagedCOM.TransactionObjects.Collections;
using Sage.IO.XML;

namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    /// <summary>
    /// Contains all of the information for an purchase orders for Sage 50.
    /// </summary>
    public class TOPurchaseOrder
    {
        #region Constructor

        /// <summary>
        /// The constructor does no work of its own. Every field gets its starting value from its
        /// initializer, so a new order has empty strings, zero amounts, false flags, two empty
        /// address objects and an empty row collection before any reader fills it.
        /// </summary>
        public TOPurchaseOrder() : base()
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// Every string field starts as "" rather than null, so the Length checks in the writers
        /// work on a fresh object without a null test.
        /// </summary>
        private string _vendorID = "";
        /// <summary>
        /// Get and Set the VendorID for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string VendorID
        {
            // The getter returns the text as stored, which the setter has already trimmed. For
            // example, assigning "  V100 " stores and returns "V100", so the Length checks in the
            // writers see only the trimmed text.
            get { return _vendorID; }
            // Trim() runs on the incoming value, so assigning null throws a
            // NullReferenceException; pass "" for an empty field instead.
            set { _vendorID = value.Trim(); }
        }

        /// <summary>
        /// This is read only when IncludeGUIDs is set. It is written only when IncludeGUIDs is set
        /// and VendorID is non-empty. With the flag off, it stays "" through a load and never
        /// reaches a file.
        /// </summary>
        private string _vendorGUID = "";
        /// <summary>
        /// Get and Set the VendorGUID for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string VendorGUID
        {
            get { return _vendorGUID; }
            set { _vendorGUID = value.Trim(); }
        }

        /// <summary>
        /// VendorName is written on every order, even when it is "", unlike VendorID, which is left
        /// out when empty.
        /// </summary>
        private string _vendorName = "";
        /// <summary>
        /// Get and Set the VendorName for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string VendorName
        {
            get { return _vendorName; }
            set { _vendorName = value.Trim(); }
        }

        /// <summary>
        /// The address objects are created up front so the readers can set their members without
        /// creating them first.
        /// </summary>
        private TOPurchaseOrderRemitToAddress _remitToAddress = new TOPurchaseOrderRemitToAddress();
        /// <summary>
        /// Get and Set the RemitToAddress for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public TOPurchaseOrderRemitToAddress RemitToAddress
        {
            get { return _remitToAddress; }
            // Assigning null is accepted here. However, every writer reads Line1 through Country
            // from this object, and every reader sets them, so a null address makes those methods
            // throw.
            set { _remitToAddress = value; }
        }

        /// <summary>
        /// This is filled from the PO_Number element and written back under that name. The element
        /// name and the property name differ, so trace PO_Number when following it through a file.
        /// </summary>
        private string _referenceNumber = "";
        /// <summary>
        /// Get and Set the ReferenceNumber for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string ReferenceNumber
        {
            get { return _referenceNumber; }
            set { _referenceNumber = value.Trim(); }
        }

        /// <summary>
        /// The date is kept as the text found in the file and written back unchanged, so no date
        /// parsing or culture conversion happens here.
        /// </summary>
        private string _date = "";
        /// <summary>
        /// Get and Set the Date for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string Date
        {
            get { return _date; }
            // Trimming feeds the writers' Length test. A date made only of spaces trims to "", and
            // the Date element is then left out of the written file.
            set { _date = value.Trim(); }
        }

        /// <summary>
        /// This defaults to false, so an order whose XML has no PO_Closed element loads as open.
        /// Every writer emits PO_Closed whatever its value.
        /// </summary>
        private bool _isClosed;
        /// <summary>
        /// Get and Set the IsClosed for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool IsClosed
        {
            get { return _isClosed; }
            set { _isClosed = value; }
        }

        /// <summary>
        /// Like Date, this is kept as the text from the file. When it is empty, PO_GoodThruDate is
        /// left out of the written file instead of being written with no content.
        /// </summary>
        private string _goodThruDate = "";
        /// <summary>
        /// Get and Set the GoodThruDate for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string GoodThruDate
        {
            get { return _goodThruDate; }
            set { _goodThruDate = value.Trim(); }
        }

        /// <summary>
        /// The readers fill this from Drop_Ship with the same TRUE test used for PO_Closed. The
        /// writers always emit it as TRUE or FALSE, so a written file always states it.
        /// </summary>
        private bool _isDropShip;
        /// <summary>
        /// Get and Set the IsDropShip for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool IsDropShip
        {
            get { return _isDropShip; }
            set { _isDropShip = value; }
        }

        /// <summary>
        /// CustomerSONumber is always written with the paw:id type attribute, even when it is "".
        /// CustomerID, by contrast, is left out when empty.
        /// </summary>
        private string _customerSONumber = "";
        /// <summary>
        /// Get and Set the CustomerSONumber for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string CustomerSONumber
        {
            get { return _customerSONumber; }
            set { _customerSONumber = value.Trim(); }
        }

        /// <summary>
        /// An empty CustomerID suppresses both the CustomerID element and the CustomerGUID element
        /// in every writer. An order with no customer therefore carries neither.
        /// </summary>
        private string _customerID = "";
        /// <summary>
        /// Get and Set the CustomerID for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string CustomerID
        {
            get { return _customerID; }
            set { _customerID = value.Trim(); }
        }

        /// <summary>
        /// This is read only under IncludeGUIDs. It is written only when IncludeGUIDs is set and
        /// CustomerID is non-empty, even if this value itself is "".
        /// </summary>
        private string _customerGUID = "";
        /// <summary>
        /// Get and Set the CustomerGUID for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string CustomerGUID
        {
            get { return _customerGUID; }
            set { _customerGUID = value.Trim(); }
        }

        /// <summary>
        /// CustomerInvoiceNumber is written on every order with no type attribute, whether or not
        /// it is empty.
        /// </summary>
        private string _customerInvoiceNumber = "";
        /// <summary>
        /// Get and Set the CustomerInvoiceNumber for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string CustomerInvoiceNumber
        {
            get { return _customerInvoiceNumber; }
            set { _customerInvoiceNumber = value.Trim(); }
        }

        /// <summary>
        /// Like the remit-to address, this object exists from construction. Its Name member is read
        /// and written only inside the ShipToAddress block, ahead of the address lines.
        /// </summary>
        private TOPurchaseOrderShipToAddress _shipToAddress = new TOPurchaseOrderShipToAddress();
        /// <summary>
        /// Get and Set the ShipToAddress for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public TOPurchaseOrderShipToAddress ShipToAddress
        {
            get { return _shipToAddress; }
            set { _shipToAddress = value; }
        }

        /// <summary>
        /// The readers remove commas and parse with the invariant culture, and the writers print
        /// with the invariant culture, so a value keeps its digits through a write and a read.
        /// Decimal keeps its scale, so the initial 0.00m prints as "0.00" rather than "0".
        /// </summary>
        private decimal _discountAmount = 0.00m;
        /// <summary>
        /// Get and Set the DiscountAmount for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal DiscountAmount
        {
            get { return _discountAmount; }
            set { _discountAmount = value; }
        }

        /// <summary>
        /// This is filled from the Displayed_Terms element. It is always written under that name,
        /// even when it is empty.
        /// </summary>
        private string _displayedTerms = "";
        /// <summary>
        /// Get and Set the DisplayedTerms for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string DisplayedTerms
        {
            get { return _displayedTerms; }
            set { _displayedTerms = value.Trim(); }
        }

        /// <summary>
        /// An empty APAccount leaves out both AP_Account and AP_AccountGUID in every writer.
        /// AP_Amount is still written.
        /// </summary>
        private string _apAccount = "";
        /// <summary>
        /// Get and Set the APAccount for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string APAccount
        {
            get { return _apAccount; }
            set { _apAccount = value.Trim(); }
        }

        /// <summary>
        /// This is read only under IncludeGUIDs and written only when that flag is set and
        /// APAccount is non-empty.
        /// </summary>
        private string _apAccountGUID = "";
        /// <summary>
        /// Get and Set the APAccountGUID for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string APAccountGUID
        {
            get { return _apAccountGUID; }
            set { _apAccountGUID = value.Trim(); }
        }

        /// <summary>
        /// AP_Amount is written on every order, zero included, using the same invariant-culture
        /// formatting as DiscountAmount.
        /// </summary>
        private decimal _apAmount = 0.00m;
        /// <summary>
        /// Get and Set the APAmount for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal APAmount
        {
            get { return _apAmount; }
            set { _apAmount = value; }
        }        

        /// <summary>
        /// An empty ShipVia leaves out Ship_Via. A non-empty one is written with the
        /// paw:shipping_method type attribute, the only element in this class with that type.
        /// </summary>
        private string _shipVia = "";
        /// <summary>
        /// Get and Set the ShipVia for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string ShipVia
        {
            get { return _shipVia; }
            set { _shipVia = value.Trim(); }
        }

        /// <summary>
        /// Note is written on every order. The readers test the element name exactly, so Note2 and
        /// Note_Prints_After_Line_Items never fill this property.
        /// </summary>
        private string _note = "";
        /// <summary>
        /// Get and Set the Note for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string Note
        {
            get { return _note; }
            set { _note = value.Trim(); }
        }

        /// <summary>
        /// This is read from Note_Prints_After_Line_Items with the TRUE test and always written as
        /// TRUE or FALSE. Its false default applies when the element is absent.
        /// </summary>
        private bool _notePrintsAfterLineItems = false;
        /// <summary>
        /// Get and Set the NotePrintsAfterLineItems for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool NotePrintsAfterLineItems
        {
            get { return _notePrintsAfterLineItems; }
            set { _notePrintsAfterLineItems = value; }
        }

        /// <summary>
        /// This is stored under the Note2 element name in every file and written on every order,
        /// even when it is empty.
        /// </summary>
        private string _internalNote = "";
        /// <summary>
        /// Get and Set the InternalNote for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string InternalNote
        {
            get { return _internalNote; }
            set { _internalNote = value.Trim(); }
        }

        /// <summary>
        /// This maps to the element named just GUID. Whenever IncludeGUIDs is set, the writers emit
        /// that element, empty or not, and the readers accept it only under the same flag.
        /// </summary>
        private string _transactionGUID = "";
        /// <summary>
        /// Get and Set the TransactionGUID for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string TransactionGUID
        {
            get { return _transactionGUID; }
            set { _transactionGUID = value.Trim(); }
        }

        /// <summary>
        /// This is read and written only with IncludeSage50InternalInfo. Without that flag it stays
        /// 0 and no Transaction_Period element appears in a written file.
        /// </summary>
        private int _transactionPeriod = 0;
        /// <summary>
        /// Get and Set the TransactionPeriod for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int TransactionPeriod
        {
            get { return _transactionPeriod; }
            set { _transactionPeriod = value; }
        }

        /// <summary>
        /// This follows the same rule as TransactionPeriod: with IncludeSage50InternalInfo off, it
        /// stays 0 and is neither read nor written.
        /// </summary>
        private int _transactionNumber = 0;
        /// <summary>
        /// Get and Set the TransactionNumber for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int TransactionNumber
        {
            get { return _transactionNumber; }
            set { _transactionNumber = value; }
        }

        /// <summary>
        /// This is copied to and from Number_of_Distributions as given; it is not recomputed from
        /// RowCollection.Count.
        /// </summary>
        private int _numberOfDistributions;
        /// <summary>
        /// Get and Set the NumberOfDistributions for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int NumberOfDistributions
        {
            get { return _numberOfDistributions; }
            set { _numberOfDistributions = value; }
        }

        /// <summary>
        /// Line rows are added in file order, and the writers emit them in collection order.
        /// </summary>
        private TOPurchaseOrderRowCollection _rowCollection = new TOPurchaseOrderRowCollection();
        /// <summary>
        /// Get and Set the RowCollection for the purchase order.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public TOPurchaseOrderRowCollection RowCollection
        {
            // The writers index this collection from 0 to Count - 1 and read each row's fields. A
            // null collection set through this property makes them throw at Count.
            get { return _rowCollection; }
            set { _rowCollection = value; }
        }
        #endregion

        #region Public Shared Methods

        /// <summary>
        /// Runs an export from the accounting package into FileLocation\Filename.xml, parses that
        /// file into objects, and may delete it. A default DateTime for either bound exports every
        /// date.
        /// </summary>
        public static TOPurchaseOrderCollection LoadAll(TOPurchaseOrderSettings settings, Logger logger, DateTime fromDate, DateTime toDate)
        {
            // Every log call is guarded by its own null test, so the logger is optional
            // throughout. All steps run the same way without one.
            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.LoadAll(): START", Logger.LogType.Debug);
            }

            // The settings are checked only after the START message, so a logger still records the
            // call when it throws.
            if (settings == null)
            {
                // A plain Exception carries this case. Callers can tell it apart only by its
                // message, not by exception type.
                throw new Exception("TOPurchaseOrder.LoadAll(): The TOPurchaseOrderSettings object that was passed is null.");
            }

            // Orders are added here only at their closing tag, in file order. This same object is
            // returned, and it is empty when the file holds no complete order.
            TOPurchaseOrderCollection journalCollection = new TOPurchaseOrderCollection();

            // Export to XML
            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.LoadAll(): Exporting purchase orders to " + settings.Filename + ".xml...", Logger.LogType.Debug);
            }
            if (logger != null)
            {
                // Format the message to be sent out. Add tabs if needed.
                string messageToSend = "Exporting purchase order journal data from Sage 50 to file...";
                logger.Log(messageToSend, Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }
       
            // The login, application and exporter objects are built fresh on every call; nothing
            // is cached between calls.
            Interop.PeachwServer.LoginSelector peachwLoginSelector = new Interop.PeachwServer.LoginSelector();
            // The current login object comes back untyped and is cast to Login. For a COM object
            // that lacks the interface, this cast throws InvalidCastException.
            Interop.PeachwServer.Login peachwLogin = (Interop.PeachwServer.Login)peachwLoginSelector.GetCurrentLoginObject();
            // The user name and password come straight from the settings object. This method
            // passes them as given and does not log them.
            Interop.PeachwServer.Application peachwApplication = (Interop.PeachwServer.Application)peachwLogin.GetApplication(settings.COMUserName, settings.COMPassword);
            // The exporter is created for the purchase order journal type. Every import and export
            // in this class uses this same constant, so all their files share one field layout.
            Interop.PeachwServer.Export peachwExport = (Interop.PeachwServer.Export)peachwApplication.CreateExporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjPurchaseOrderJournal);

            // The list is cleared first so that only the fields added below, in this order, go
            // into the file.
            peachwExport.ClearExportFieldList();
            // Keep this field list in the same order and under the same flags as the import lists
            // in SaveAll and Import. Data exported with one set of flags is meant to be imported
            // with the same set.
            peachwExport.AddToExportFieldList(30); // VendorID

            // The GUID fields are requested only when IncludeGUIDs is set. The reader below also
            // skips GUID elements when the flag is off, so both sides must use the same flag.
            if (settings.IncludeGUIDs)
            {
                peachwExport.AddToExportFieldList(43); // VendorGUID
            }

            // The flags change only which entries are present, never the relative order of the
            // others. A field added later must go in the same place in all five lists.
            peachwExport.AddToExportFieldList(18); // VendorName
            peachwExport.AddToExportFieldList(19); // RemitToAddress - Line1
            peachwExport.AddToExportFieldList(3); // RemitToAddress - Line2
            peachwExport.AddToExportFieldList(27); // RemitToAddress - City
            peachwExport.AddToExportFieldList(16); // RemitToAddress - State
            peachwExport.AddToExportFieldList(17); // RemitToAddress - Zip
            peachwExport.AddToExportFieldList(6); // RemitToAddress - Country

            if (settings.IncludeGUIDs)
            {
                peachwExport.AddToExportFieldList(39); // VendorRefGUID
            }

            peachwExport.AddToExportFieldList(8); // PO_Number
            peachwExport.AddToExportFieldList(7); // Date
            peachwExport.AddToExportFieldList(48); // PO_Closed
            peachwExport.AddToExportFieldList(46); // PO_GoodThruDate
            peachwExport.AddToExportFieldList(44); // Drop_Ship
            peachwExport.AddToExportFieldList(47); // CustomerSONumber
            peachwExport.AddToExportFieldList(45); // CustomerID

            if (settings.IncludeGUIDs)
            {
                peachwExport.AddToExportFieldList(41); // CustomerGUID
            }

            peachwExport.AddToExportFieldList(28); // CustomerInvoiceNumber

            if (settings.IncludeGUIDs)
            {
                peachwExport.AddToExportFieldList(40); // CustRefGUID
            }

            // This entry sits between the customer fields and the amounts in every list. Moving it
            // in one list but not the others breaks the agreement between export and import.
            peachwExport.AddToExportFieldList(26); // NewTransTo

            if (settings.IncludeGUIDs)
            {
                peachwExport.AddToExportFieldList(42); // NewTransToGUID
            }

            peachwExport.AddToExportFieldList(31); // Discount_Amount
            peachwExport.AddToExportFieldList(22); // AdvancedTerms
            peachwExport.AddToExportFieldList(23); // AP_Account
            peachwExport.AddToExportFieldList(4); // AP_Amount
            peachwExport.AddToExportFieldList(24); // ShippingMethodID
            peachwExport.AddToExportFieldList(5); // ShippingMethodKey

            peachwExport.AddToExportFieldList(21); // Note
            peachwExport.AddToExportFieldList(34); // Note Prints after Line Items
            peachwExport.AddToExportFieldList(2); // Note2
            peachwExport.AddToExportFieldList(25); // DistNumber

            // The line-item fields start here. They are requested once in the list, yet the export
            // yields one PurchaseLine per line under each order's PurchaseLines element.
            peachwExport.AddToExportFieldList(49); // PW_Qty
            peachwExport.AddToExportFieldList(50); // PW_ItemKey
            peachwExport.AddToExportFieldList(51); // PW_ItemID
            peachwExport.AddToExportFieldList(54); // PW_ItemAssignedID
            peachwExport.AddToExportFieldList(52); // PW_Desc
            peachwExport.AddToExportFieldList(53); // PW_GLKey
            peachwExport.AddToExportFieldList(10); // PW_GLAcctID
            peachwExport.AddToExportFieldList(11); // PW_UnitPrice
            peachwExport.AddToExportFieldList(12); // PW_Weight
            peachwExport.AddToExportFieldList(15); // Upc_Sku
            peachwExport.AddToExportFieldList(9); // PW_Amt
            peachwExport.AddToExportFieldList(13); // PW_JobKey
            peachwExport.AddToExportFieldList(14); // PW_JobID
            peachwExport.AddToExportFieldList(20); // PW_UMID

            if (settings.IncludeGUIDs)
            {
                peachwExport.AddToExportFieldList(35); // JobRefGUID
            }

            // The period and number fields are requested only with IncludeSage50InternalInfo. The
            // reader accepts them only under the same flag.
            if (settings.IncludeSage50InternalInfo)
            {
                peachwExport.AddToExportFieldList(33); // TransPeriod
                peachwExport.AddToExportFieldList(32); // TransNumber
            }

            // These unit-of-measure entries come after the internal-info pair. The GUID between
            // them is present only with IncludeGUIDs.
            peachwExport.AddToExportFieldList(29); // UMStockingUnits
            peachwExport.AddToExportFieldList(37); // UMStockingQuantity

            if (settings.IncludeGUIDs)
            {
                peachwExport.AddToExportFieldList(38); // UMStockingGUID
            }

            peachwExport.AddToExportFieldList(0); // AdjStockingUnitPrice
            peachwExport.AddToExportFieldList(1); // AdjStockingAmount
            peachwExport.AddToExportFieldList(36); // UMStockingUnitPrice

            // A default DateTime has the date 1/1/0001. If either bound is left at that default,
            // the filter widens to 1/1/1900 through 1/1/2200 instead of using a half-open range.
            if (fromDate.Year == 1 && fromDate.Month == 1 && fromDate.Day == 1 || toDate.Year == 1 && toDate.Month == 1 && toDate.Day == 1)
            {
                // Only Year, Month and Day are compared when this branch is chosen, so the time of
                // day on a bound does not matter. The range passed here is built fresh on each
                // call.
                peachwExport.SetDateFilterValue(Interop.PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, new DateTime(1900, 1, 1), new DateTime(2200, 1, 1));
            }
            else
            {
                // The caller's bounds are passed in the order given, time of day included, and
                // unchanged.
                peachwExport.SetDateFilterValue(Interop.PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, fromDate, toDate);
            }

            // With headers on, the element names the reader matches below are written into the
            // file.
            peachwExport.SetIncludeHeadersFlag(1);
            // The path is built by plain concatenation. For example, FileLocation "C:\Data" and
            // Filename "po" give "C:\Data\po.xml", so FileLocation should not end in a backslash.
            peachwExport.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // The XML file type is what makes the result readable by the XmlTextReader opened on
            // the same path below.
            peachwExport.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            // The statements after this call use the file at once, so they rely on the export
            // having written it by the time Export() returns.
            peachwExport.Export();

            // This check on the exported file runs before it is read or validated.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // Validation runs only when the file exists. A missing file is not reported here; it
            // fails later, at the reader.
            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                if (logger != null)
                {
                    logger.Log("TOPurchaseOrder.LoadAll(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);            
                }
                if (logger != null)
                {
                    // Format the message to be sent out. Add tabs if needed.
                    string messageToSend = "Validating purchase order journal data file to ensure formatting requirements...";
                    logger.Log(messageToSend, Logger.LogType.Detail);
                }
                if (logger != null)
                {
                    logger.Log("-1", Logger.LogType.Percentage);
                }

                // Validation runs before the reader opens the file, so whatever it does with a bad
                // file happens before any order object is built.
                XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            // Read XML file
            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.LoadAll(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);
            }
            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.LoadAll(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);
            }

            // The reader opens the same path the exporter wrote to.
            XmlTextReader xmlReader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // With no resolver, external DTDs and entities named in the file are not fetched.
            xmlReader.XmlResolver = null;
            // This counts PAW_PurchaseOrder start tags across the whole file. It feeds the
            // progress messages and the final summary, but not the returned collection.
            int recordCount = 0;

            // This is a streaming, forward-only parse. Each PAW_PurchaseOrder start element begins
            // a new record, and its matching end element adds that record to the collection.
            while (xmlReader.Read())
            {
                // Only the single-order element name is tested. The PAW_PurchaseOrders root has a
                // different name, so the outer loop passes over it along with any whitespace and
                // text nodes.
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PAW_PurchaseOrder")
                {
                    // The count goes up at the start tag, while the record is added at the end
                    // tag. A file cut off inside a record therefore counts one more order than the
                    // collection holds.
                    recordCount += 1;

                    if (logger != null)
                    {
                        // Format the message to be sent out. Add tabs if needed.
                        string messageToSend = "Loading purchase order journal data file. Currently parsing record " + recordCount.ToString() + "...";
                        logger.Log(messageToSend, Logger.LogType.Detail);
                    }
                    if (logger != null)
                    {
                        logger.Log("-1", Logger.LogType.Percentage);
                    }

                    // Each order gets a fresh object, so a field missing from this order's XML
                    // keeps its initializer default rather than a value left from the order
                    // before.
                    TOPurchaseOrder newRecord = new TOPurchaseOrder();

                    // ReadElementContentAsString leaves the reader on the node after the end tag,
                    // and several checks can run in one pass of this loop. Keep the checks in the
                    // order the elements appear in the file. An element that comes right after
                    // another one, with no whitespace between, is skipped by the next Read() if
                    // its check comes earlier in the chain.
                    while (xmlReader.Read())
                    {
                        // The checks below each test the node the reader is on at that moment. One
                        // pass can fill several properties when elements follow each other with no
                        // whitespace node between them.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "VendorID")
                        {
                            newRecord.VendorID = xmlReader.ReadElementContentAsString();
                        }
                        // When IncludeGUIDs is off, a VendorGUID element in the file is ignored
                        // and the property stays "".
                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "VendorGUID")
                        {
                            newRecord.VendorGUID = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "VendorName")
                        {
                            newRecord.VendorName = xmlReader.ReadElementContentAsString();
                        }
                        // Line1, Line2, City and the other names also appear under ShipToAddress.
                        // This inner loop scopes them to RemitToAddress and returns only at its
                        // end tag.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "RemitToAddress")
                        {
                            // This loop makes its own Read calls. On return the reader sits on the
                            // RemitToAddress end tag, every later check in this pass fails, and
                            // the next outer Read moves past it.
                            while (xmlReader.Read())
                            {
                                // These tests follow the writers' order, Line1, Line2, City,
                                // State, Zip, Country, so each element is seen after the one
                                // before it has been consumed.
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Line1")
                                {
                                    newRecord.RemitToAddress.Line1 = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Line2")
                                {
                                    newRecord.RemitToAddress.Line2 = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "City")
                                {
                                    newRecord.RemitToAddress.City = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "State")
                                {
                                    newRecord.RemitToAddress.State = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Zip")
                                {
                                    newRecord.RemitToAddress.Zip = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Country")
                                {
                                    newRecord.RemitToAddress.Country = xmlReader.ReadElementContentAsString();
                                }
                                // The end-tag test comes last, so it sees whatever node the
                                // address checks above stopped on, including the node right after
                                // Country.
                                if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "RemitToAddress")
                                {
                                    break; // Exit the inner while loop
                                }
                            }
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PO_Number")
                        {
                            // PO_Number is the only element that sets ReferenceNumber. An order
                            // without it keeps "".
                            newRecord.ReferenceNumber = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Date")
                        {
                            newRecord.Date = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PO_Closed")
                        {
                            // Only "TRUE", in any letter case, sets the flag. Any other text,
                            // including "", clears it. The writers emit "TRUE" or "FALSE".
                            if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                newRecord.IsClosed = true;
                            }
                            else
                            {
                                newRecord.IsClosed = false;
                            }
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PO_GoodThruDate")
                        {
                            newRecord.GoodThruDate = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Drop_Ship")
                        {
                            // This uses the same TRUE test as PO_Closed. "true" and "True" set the
                            // flag after ToUpper, while text such as "1" or "yes" clears it.
                            if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                newRecord.IsDropShip = true;
                            }
                            else
                            {
                                newRecord.IsDropShip = false;
                            }
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "CustomerSONumber")
                        {
                            newRecord.CustomerSONumber = xmlReader.ReadElementContentAsString();
                        }
                        // The name test is exact, so CustomerSONumber, tested just above, never
                        // matches here, and CustomerGUID is handled by its own check.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "CustomerID")
                        {
                            newRecord.CustomerID = xmlReader.ReadElementContentAsString();
                        }
                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "CustomerGUID")
                        {
                            newRecord.CustomerGUID = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "CustomerInvoiceNumber")
                        {
                            newRecord.CustomerInvoiceNumber = xmlReader.ReadElementContentAsString();
                        }
                         // This nested loop scopes Name and the address lines to the ship-to
                         // block, in the same way as RemitToAddress above.
                         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ShipToAddress")
                        {
                            while (xmlReader.Read())
                            {
                                // Name appears only in the ship-to block, so it is tested only
                                // inside this loop. A Name element elsewhere in an order is not
                                // read.
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Name")
                                {
                                    newRecord.ShipToAddress.Name = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Line1")
                                {
                                    newRecord.ShipToAddress.Line1 = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Line2")
                                {
                                    newRecord.ShipToAddress.Line2 = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "City")
                                {
                                    newRecord.ShipToAddress.City = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "State")
                                {
                                    newRecord.ShipToAddress.State = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Zip")
                                {
                                    newRecord.ShipToAddress.Zip = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Country")
                                {
                                    newRecord.ShipToAddress.Country = xmlReader.ReadElementContentAsString();
                                }
                                // As in the remit-to loop, this end test ends the ship-to block.
                                // The outer checks then resume with Discount_Amount.
                                if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "ShipToAddress")
                                {
                                    break; // Exit the inner while loop
                                }
                            }
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Discount_Amount")
                        {
                            // Thousands separators are removed before conversion, so "1,234.50"
                            // becomes 1234.50. The text is parsed with the invariant culture,
                            // whose decimal point is a period, as the writers emit it.
                            newRecord.DiscountAmount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        // The element is Displayed_Terms, while the property is DisplayedTerms.
                        // Both writers and readers use the underscored element name.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Displayed_Terms")
                        {
                            newRecord.DisplayedTerms = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "AP_Account")
                        {
                            newRecord.APAccount = xmlReader.ReadElementContentAsString();
                        }
                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "AP_AccountGUID")
                        {
                            newRecord.APAccountGUID = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "AP_Amount")
                        {
                            // This uses the same comma removal and invariant parse as
                            // Discount_Amount. An empty element throws here, because
                            // ReadElementContentAsString returns "" rather than null, and
                            // Convert.ToDecimal cannot parse "".
                            newRecord.APAmount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Ship_Via")
                        {
                            newRecord.ShipVia = xmlReader.ReadElementContentAsString();
                        }
                        // The name test is exact, so Note2 and Note_Prints_After_Line_Items, which
                        // share the prefix, do not match this check.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Note")
                        {
                            newRecord.Note = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Note_Prints_After_Line_Items")
                        {
                            if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                newRecord.NotePrintsAfterLineItems = true;
                            }
                            else
                            {
                                newRecord.NotePrintsAfterLineItems = false;
                            }
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Note2")
                        {
                            newRecord.InternalNote = xmlReader.ReadElementContentAsString();
                        }
                        // The element named just GUID is the order's own identifier. The vendor,
                        // customer and account GUID elements have longer names and never match it.
                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "GUID")
                        {
                            newRecord.TransactionGUID = xmlReader.ReadElementContentAsString();
                        }
                        // Transaction_Period and Transaction_Number elements are ignored unless
                        // this flag is set. When they are read, non-integer text throws a
                        // FormatException.
                        if (settings.IncludeSage50InternalInfo) // Only if we want to include the Sage 50 internal information
                        {
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Transaction_Period")
                            {
                                newRecord.TransactionPeriod = xmlReader.ReadElementContentAsInt();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Transaction_Number")
                            {
                                newRecord.TransactionNumber = xmlReader.ReadElementContentAsInt();
                            }
                        }
                        // ReadElementContentAsInt throws on empty or non-integer content, so this
                        // element must hold a whole number.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Number_of_Distributions")
                        {
                            newRecord.NumberOfDistributions = xmlReader.ReadElementContentAsInt();
                        }
                        // Each PurchaseLine becomes one row. A row is added only when its end tag
                        // is reached, and the PurchaseLines end tag returns to the order loop.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PurchaseLines" && !xmlReader.IsEmptyElement)
                        {
                            // From here the reader walks the line items. The outer pass resumes
                            // only after the PurchaseLines end tag, so the header checks never see
                            // PurchaseLine children.
                            while (xmlReader.Read())
                            {
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PurchaseLine")
                                {
                                    // A fresh row for each PurchaseLine keeps one line's values
                                    // from carrying into the next. Elements absent from a line
                                    // leave the row's own defaults in place.
                                    TOPurchaseOrderRow newRow = new TOPurchaseOrderRow();

                                    while (xmlReader.Read())
                                    {
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "DistributionNumber")
                                        {
                                            // DistributionNumber must be an integer; an empty
                                            // element throws here.
                                            newRow.DistributionNumber = xmlReader.ReadElementContentAsInt();
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Quantity")
                                        {
                                            // Commas are stripped before parsing, so "1,000"
                                            // becomes 1000. Text in a style that uses a comma as
                                            // the decimal mark, such as "1.000,50", becomes
                                            // "1.00050" and parses as 1.0005.
                                            newRow.Quantity = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Item_ID")
                                        {
                                            newRow.ItemID = xmlReader.ReadElementContentAsString();
                                        }
                                        // Item_ID is tested before Item_GUID because the writers
                                        // emit them in that order. The GUID is read only under
                                        // IncludeGUIDs.
                                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Item_GUID")
                                        {
                                            newRow.ItemGUID = xmlReader.ReadElementContentAsString();
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Description")
                                        {
                                            newRow.Description = xmlReader.ReadElementContentAsString();
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "GL_Account")
                                        {
                                            newRow.GLAccount = xmlReader.ReadElementContentAsString();
                                        }
                                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "GL_Account_GUID")
                                        {
                                            newRow.GLAccountGUID = xmlReader.ReadElementContentAsString();
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Unit_Price")
                                        {
                                            // Unit_Price, Weight, Amount and the three stocking
                                            // values all use the same comma removal and invariant
                                            // parse, so each of them throws on empty content.
                                            newRow.UnitPrice = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Weight")
                                        {
                                            newRow.Weight = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "UPC_SKU")
                                        {
                                            newRow.UPC_SKU = xmlReader.ReadElementContentAsString();
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Amount")
                                        {
                                            newRow.Amount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        // Job_GUID is tested ahead of Job_ID because that is the
                                        // order in which each line writes them.
                                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Job_GUID")
                                        {
                                            newRow.JobGUID = xmlReader.ReadElementContentAsString();
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Job_ID")
                                        {
                                            newRow.JobID = xmlReader.ReadElementContentAsString();
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "UM_ID")
                                        {
                                            newRow.UnitOfMeasureID = xmlReader.ReadElementContentAsString();
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "UM_Stocking_Units")
                                        {
                                            newRow.UMStockingUnits = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Stocking_Quantity")
                                        {
                                            newRow.UMStockingQuantity = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Stocking_Unit_Price")
                                        {
                                            newRow.UMStockingUnitPrice = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        // A row reaches the order only at its end tag. A line cut
                                        // off by the end of the file is never added, and neither
                                        // is its order.
                                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "PurchaseLine")
                                        {
                                            newRecord.RowCollection.Add(newRow);
                                            break; // Exit the inner while loop
                                        }
                                    }
                                }
                                // This runs on the node left by the row loop or by the Read above.
                                // It ends the line-items walk at the PurchaseLines end tag whether
                                // or not any row was read.
                                if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "PurchaseLines")
                                {
                                    break; // Exit the inner while loop
                                }
                            }
                        }
                        // The record is complete only at its own end tag. A record whose end tag
                        // never arrives is never added.
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "PAW_PurchaseOrder")
                        {
                            journalCollection.Add(newRecord);
                            break; // Exit the inner while loop
                        }
                    }
                }
            }

            // The reader is closed before the scratch file is deleted, so its file handle is
            // released first.
            xmlReader.Close();

            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.LoadAll(): Journal objects successfully built.", Logger.LogType.Debug);
            }
            if (logger != null)
            {
                logger.Log(recordCount.ToString() + " purchase orders successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);
            }
            // Logging finishes before the scratch file is checked and deleted, so these messages
            // appear even when DeleteScratchFile is off.
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            // The file is checked again after the reader has closed and before the optional
            // delete.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // Delete the scratch file
            if (settings.DeleteScratchFile)
            {
                // File.Delete does not throw when the file is already gone. It does throw if the
                // directory part of the path does not exist.
                File.Delete(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.LoadAll(): END", Logger.LogType.Debug);
            }

            // The caller receives every order whose end tag was read, in file order. It holds none
            // of the COM objects, which are local to this call.
            return journalCollection;
        }

        /// <summary>
        /// Writes the collection to FileLocation\Filename_import.xml and then imports that file
        /// into the accounting package. The _import suffix keeps it apart from the export file.
        /// </summary>
        public static void SaveAll(TOPurchaseOrderSettings settings, Logger logger, TOPurchaseOrderCollection journalCollection)
        {
            if (logger != null)
            {
                // The START message is logged before any argument check, so a null settings object
                // still leaves a trace in the log.
                logger.Log("TOPurchaseOrder.SaveAll(): START", Logger.LogType.Debug);
            }

            if (settings == null)
            {
                throw new Exception("TOPurchaseOrder.SaveAll(): The TOPurchaseOrderSettings object that was passed is null.");
            }

            // A null or empty collection throws before any file is created, so no empty import
            // file is ever produced.
            if (journalCollection == null)
            {
                throw new Exception("TOPurchaseOrder.SaveAll(): The journal collection cannot be null.");
            }
            // With the null case already thrown above, the Count test alone decides this branch. A
            // collection of zero orders stops the method before any file exists.
            if (journalCollection != null && journalCollection.Count < 1)
            {
                throw new Exception("TOPurchaseOrder.SaveAll(): The journal collection must contain at least one record.");
            }

            // Write out the file
            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.SaveAll(): Writing journal information from objects out to " + settings.Filename + "_import.xml...", Logger.LogType.Debug);
            }

            // The file is written as UTF-8. Any existing file with this name is overwritten.
            XmlTextWriter xmlWriter = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + "_import.xml", System.Text.Encoding.UTF8);
            // Indented output puts a whitespace node after each element. That gives the readers in
            // this class a separate Read for each element they test.
            xmlWriter.Formatting = Formatting.Indented;

            // The root element is started before its namespace declarations. Attributes can only
            // be written while the start tag is still open.
            xmlWriter.WriteStartElement("PAW_PurchaseOrders");

            // These looks wrong, but are right if you output to the XML and look at it.
            xmlWriter.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes"); // Must be exactly as shown.
            // The xsi:type attributes written later use literal prefixed names, so they depend on
            // these prefixes being declared on the root element.
            xmlWriter.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance"); // Must be exactly as shown.
            xmlWriter.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes"); // Must be exactly as shown.

            // This counts orders as they are written. It drives the per-order messages and the
            // percentage, and it appears again in the closing summary.
            int recordCount = 0;
            // Orders are written in the collection's enumeration order. For a collection filled by
            // a reader in this class, that is file order.
            foreach (TOPurchaseOrder journal in journalCollection)
            {
                recordCount += 1;

                if (logger != null)
                {
                    // Format the message to be sent out. Add tabs if needed.
                    string messageToSend = "Writing data for purchase order journal " + recordCount.ToString() + " of " + journalCollection.Count.ToString() + " to file...";
                    logger.Log(messageToSend, Logger.LogType.Detail);
                }
                if (logger != null)
                {
                    // The percentage is truncated. For example, record 3 of 8 gives 3/8 × 100 =
                    // 37.5, which is logged as 37. The last record always logs 100.
                    int currentPercentage = (int)((Convert.ToDecimal(recordCount) / Convert.ToDecimal(journalCollection.Count)) * 100);

                    logger.Log(currentPercentage.ToString(), Logger.LogType.Percentage);
                }

                // Each order element carries the paw:purchase_orders type, written as a literal
                // string that relies on the prefixes declared on the root.
                xmlWriter.WriteStartElement("PAW_PurchaseOrder");
                xmlWriter.WriteAttributeString("xsi:type", "paw:purchase_orders");

                // An empty VendorID omits the element entirely rather than writing an empty one.
                if (journal.VendorID.Length > 0)
                {
                    xmlWriter.WriteStartElement("VendorID");
                    xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                    xmlWriter.WriteString(journal.VendorID);
                    xmlWriter.WriteEndElement();
                }

                // The GUID is written only alongside a non-empty VendorID and only with
                // IncludeGUIDs, even if VendorGUID itself is "".
                if (journal.VendorID.Length > 0 && settings.IncludeGUIDs)
                {
                    xmlWriter.WriteStartElement("VendorGUID");
                    xmlWriter.WriteString(journal.VendorGUID);
                    xmlWriter.WriteEndElement();
                }

                // VendorName is written with no type attribute, on every order, even when empty.
                xmlWriter.WriteStartElement("VendorName");
                xmlWriter.WriteString(journal.VendorName);
                xmlWriter.WriteEndElement();

                // All address lines are always written, even when they are empty.
                xmlWriter.WriteStartElement("RemitToAddress");

                // All six remit-to lines are written in a fixed order, the same order the readers
                // test them in.
                xmlWriter.WriteStartElement("Line1");
                xmlWriter.WriteString(journal.RemitToAddress.Line1);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Line2");
                xmlWriter.WriteString(journal.RemitToAddress.Line2);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("City");
                xmlWriter.WriteString(journal.RemitToAddress.City);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("State");
                xmlWriter.WriteString(journal.RemitToAddress.State);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Zip");
                xmlWriter.WriteString(journal.RemitToAddress.Zip);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Country");
                xmlWriter.WriteString(journal.RemitToAddress.Country);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();

                // PO_Number is written on every order, even when ReferenceNumber is "". It carries
                // no type attribute.
                xmlWriter.WriteStartElement("PO_Number");
                xmlWriter.WriteString(journal.ReferenceNumber);
                xmlWriter.WriteEndElement();

                // An empty date string leaves out the Date element.
                if (journal.Date.Length > 0)
                  {
                      xmlWriter.WriteStartElement("Date");
                      xmlWriter.WriteAttributeString("xsi:type", "paw:date");
                      xmlWriter.WriteString(journal.Date);
                      xmlWriter.WriteEndElement();
                  }

                  // The flag is written as the literal TRUE or FALSE. The readers treat TRUE in
                  // any case as true and anything else as false, so both values survive a round
                  // trip.
                  xmlWriter.WriteStartElement("PO_Closed");
                  if (journal.IsClosed)
                  {
                      xmlWriter.WriteString("TRUE");
                  }
                  else
                  {
                      xmlWriter.WriteString("FALSE");
                   }
                xmlWriter.WriteEndElement();

                // Like Date, PO_GoodThruDate is written with the paw:date type attribute only when
                // it is non-empty.
                if (journal.GoodThruDate.Length > 0)
                {
                    xmlWriter.WriteStartElement("PO_GoodThruDate");
                    xmlWriter.WriteAttributeString("xsi:type", "paw:date");
                    xmlWriter.WriteString(journal.GoodThruDate);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteStartElement("Drop_Ship");
                if (journal.IsDropShip)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();

                // CustomerSONumber is typed paw:id and is written even when empty, unlike the
                // other id fields, which are left out when empty.
                xmlWriter.WriteStartElement("CustomerSONumber");
                xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                xmlWriter.WriteString(journal.CustomerSONumber);
                xmlWriter.WriteEndElement();

                if (journal.CustomerID.Length > 0)
                {
                    xmlWriter.WriteStartElement("CustomerID");
                    xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                    xmlWriter.WriteString(journal.CustomerID);
                    xmlWriter.WriteEndElement();
                }

                if (journal.CustomerID.Length > 0 && settings.IncludeGUIDs)
                {
                    xmlWriter.WriteStartElement("CustomerGUID");
                    xmlWriter.WriteString(journal.CustomerGUID);
                    xmlWriter.WriteEndElement();
                }

                // CustomerInvoiceNumber is written with no type attribute on every order.
                xmlWriter.WriteStartElement("CustomerInvoiceNumber");
                xmlWriter.WriteString(journal.CustomerInvoiceNumber);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("ShipToAddress");

                // Name comes first inside ShipToAddress, ahead of the six lines shared with the
                // remit-to block, matching the readers' order.
                xmlWriter.WriteStartElement("Name");
                xmlWriter.WriteString(journal.ShipToAddress.Name);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Line1");
                xmlWriter.WriteString(journal.ShipToAddress.Line1);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Line2");
                xmlWriter.WriteString(journal.ShipToAddress.Line2);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("City");
                xmlWriter.WriteString(journal.ShipToAddress.City);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("State");
                xmlWriter.WriteString(journal.ShipToAddress.State);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Zip");
                xmlWriter.WriteString(journal.ShipToAddress.Zip);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Country");
                xmlWriter.WriteString(journal.ShipToAddress.Country);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Discount_Amount");
                // Written with the invariant culture, so 12.5 is "12.5" on any machine.
                xmlWriter.WriteString(journal.DiscountAmount.ToString(CultureInfo.InvariantCulture));
                xmlWriter.WriteEndElement();

                // Displayed_Terms is written on every order with no type attribute.
                xmlWriter.WriteStartElement("Displayed_Terms");
                xmlWriter.WriteString(journal.DisplayedTerms);
                xmlWriter.WriteEndElement();

                if (journal.APAccount.Length > 0)
                {
                    xmlWriter.WriteStartElement("AP_Account");
                    xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                    xmlWriter.WriteString(journal.APAccount);
                    xmlWriter.WriteEndElement();
                }

                if (journal.APAccount.Length > 0 && settings.IncludeGUIDs)
                {
                    xmlWriter.WriteStartElement("AP_AccountGUID");
                    xmlWriter.WriteString(journal.APAccountGUID);
                    xmlWriter.WriteEndElement();
                }

                // AP_Amount is written on every order, so a zero amount appears as "0" or with its
                // stored scale, for example "0.00".
                xmlWriter.WriteStartElement("AP_Amount");
                xmlWriter.WriteString(journal.APAmount.ToString(CultureInfo.InvariantCulture));
                xmlWriter.WriteEndElement();

                // Ship_Via appears only when ShipVia is non-empty, and then with the
                // paw:shipping_method type.
                if (journal.ShipVia.Length > 0)
                {
                    xmlWriter.WriteStartElement("Ship_Via");
                    xmlWriter.WriteAttributeString("xsi:type", "paw:shipping_method");
                    xmlWriter.WriteString(journal.ShipVia);
                    xmlWriter.WriteEndElement();
                }

                // Note and Note2 are written on every order with no type attribute, and
                // Note_Prints_After_Line_Items between them, as TRUE or FALSE.
                xmlWriter.WriteStartElement("Note");
                xmlWriter.WriteString(journal.Note);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Note_Prints_After_Line_Items");
                if (journal.NotePrintsAfterLineItems)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Note2");
                xmlWriter.WriteString(journal.InternalNote);
                xmlWriter.WriteEndElement();

                // With IncludeGUIDs on, a GUID element is written even when TransactionGUID is "".
                if (settings.IncludeGUIDs)
                {
                    xmlWriter.WriteStartElement("GUID");
                    xmlWriter.WriteString(journal.TransactionGUID);
                    xmlWriter.WriteEndElement();
                }

                if (settings.IncludeSage50InternalInfo)
                {
                    // The integer is written with int.ToString(), which adds no group separators,
                    // so a value like 12 is written as "12" and reads back through
                    // ReadElementContentAsInt.
                    xmlWriter.WriteStartElement("Transaction_Period");
                    xmlWriter.WriteString(journal.TransactionPeriod.ToString());
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Transaction_Number");
                    xmlWriter.WriteString(journal.TransactionNumber.ToString());
                    xmlWriter.WriteEndElement();
                }

                // The stored count is written as given. It is not compared with the number of
                // PurchaseLine elements written below.
                xmlWriter.WriteStartElement("Number_of_Distributions");
                xmlWriter.WriteString(journal.NumberOfDistributions.ToString());
                xmlWriter.WriteEndElement();

                // PurchaseLines is written even for an order with no rows. The readers skip an
                // empty PurchaseLines element by its IsEmptyElement test.
                xmlWriter.WriteStartElement("PurchaseLines");

                // A row's Job_GUID is tied to a non-empty JobID, and it is written before Job_ID,
                // matching the element order the reader expects.
                for (int rowCounter = 0; rowCounter < journal.RowCollection.Count; rowCounter++)
                {
                    // Each row gets its own PurchaseLine element, in collection order, from index
                    // 0 to Count - 1.
                    xmlWriter.WriteStartElement("PurchaseLine");

                    xmlWriter.WriteStartElement("DistributionNumber");
                    // DistributionNumber is written as a plain integer. The readers parse it with
                    // ReadElementContentAsInt, so it must stay an int.
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].DistributionNumber.ToString());
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Quantity");
                    // Quantity uses the invariant culture, so 2.5 is written as "2.5" and the
                    // readers' comma removal has nothing to strip.
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].Quantity.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    // An empty ItemID leaves out both Item_ID and Item_GUID for this line.
                    if (journal.RowCollection[rowCounter].ItemID.Length > 0)
                    {
                        xmlWriter.WriteStartElement("Item_ID");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                        xmlWriter.WriteString(journal.RowCollection[rowCounter].ItemID);
                        xmlWriter.WriteEndElement();
                    }

                    if (journal.RowCollection[rowCounter].ItemID.Length > 0 && settings.IncludeGUIDs)
                    {
                        xmlWriter.WriteStartElement("Item_GUID");
                        xmlWriter.WriteString(journal.RowCollection[rowCounter].ItemGUID);
                        xmlWriter.WriteEndElement();
                    }

                    // Description is written on every line, even when empty.
                    xmlWriter.WriteStartElement("Description");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].Description);
                    xmlWriter.WriteEndElement();

                    // An empty GLAccount leaves out both GL_Account and GL_Account_GUID for this
                    // line.
                    if (journal.RowCollection[rowCounter].GLAccount.Length > 0)
                    {
                        xmlWriter.WriteStartElement("GL_Account");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                        xmlWriter.WriteString(journal.RowCollection[rowCounter].GLAccount);
                        xmlWriter.WriteEndElement();
                    }

                    if (journal.RowCollection[rowCounter].GLAccount.Length > 0 && settings.IncludeGUIDs)
                    {
                        xmlWriter.WriteStartElement("GL_Account_GUID");
                        xmlWriter.WriteString(journal.RowCollection[rowCounter].GLAccountGUID);
                        xmlWriter.WriteEndElement();
                    }

                    // Unit_Price and Weight are written on every line with the invariant culture.
                    xmlWriter.WriteStartElement("Unit_Price");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].UnitPrice.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Weight");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].Weight.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    // UPC_SKU is left out when empty and carries no type attribute when present.
                    if (journal.RowCollection[rowCounter].UPC_SKU.Length > 0)
                    {
                        xmlWriter.WriteStartElement("UPC_SKU");
                        xmlWriter.WriteString(journal.RowCollection[rowCounter].UPC_SKU);
                        xmlWriter.WriteEndElement();
                    }

                    // Amount is written on every line, after UPC_SKU and before the job elements.
                    xmlWriter.WriteStartElement("Amount");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].Amount.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    if (journal.RowCollection[rowCounter].JobID.Length > 0 && settings.IncludeGUIDs)
                    {
                        xmlWriter.WriteStartElement("Job_GUID");
                        xmlWriter.WriteString(journal.RowCollection[rowCounter].JobGUID);
                        xmlWriter.WriteEndElement();
                    }

                    if (journal.RowCollection[rowCounter].JobID.Length > 0)
                    {
                        xmlWriter.WriteStartElement("Job_ID");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                        xmlWriter.WriteString(journal.RowCollection[rowCounter].JobID);
                        xmlWriter.WriteEndElement();
                    }

                    // UM_ID is left out when empty. The three stocking values after it are written
                    // on every line.
                    if (journal.RowCollection[rowCounter].UnitOfMeasureID.Length > 0)
                    {
                        xmlWriter.WriteStartElement("UM_ID");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                        xmlWriter.WriteString(journal.RowCollection[rowCounter].UnitOfMeasureID);
                        xmlWriter.WriteEndElement();
                    }

                    // The stocking values use invariant formatting, matching the readers'
                    // invariant parse.
                    xmlWriter.WriteStartElement("UM_Stocking_Units");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].UMStockingUnits.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Stocking_Quantity");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].UMStockingQuantity.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Stocking_Unit_Price");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].UMStockingUnitPrice.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteEndElement(); // PurchaseLine
                }

                // Close PurchaseLines
                xmlWriter.WriteEndElement();

                // Close PAW_PurchaseOrder
                xmlWriter.WriteEndElement();
            } // End for each

            // Close PAW_PurchaseOrders
            xmlWriter.WriteEndElement();

            // The writer must be closed, which flushes the file and writes the closing tags,
            // before the importer opens it.
            xmlWriter.Close();

            // The check runs on the file just closed, before the importer is created or told the
            // file name.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            // Transfer the file in
            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.SaveAll(): Importing purchase order journal from " + settings.Filename + "_import.xml...", Logger.LogType.Debug);            
            }
            if (logger != null)
            {
                logger.Log("Importing purchase order journal data into Sage 50...", Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            // A new login, application and importer are built for this call. None is shared with
            // the exporter objects of other methods.
            Interop.PeachwServer.LoginSelector peachwLoginSelector = new Interop.PeachwServer.LoginSelector();
            Interop.PeachwServer.Login peachwLogin = (Interop.PeachwServer.Login)peachwLoginSelector.GetCurrentLoginObject();
            Interop.PeachwServer.Application peachwApplication = (Interop.PeachwServer.Application)peachwLogin.GetApplication(settings.COMUserName, settings.COMPassword);
            // The importer gets the same journal object type and, below, the same field order as
            // the export list. The field list must match the elements written above.
            Interop.PeachwServer.Import peachwImport = (Interop.PeachwServer.Import)peachwApplication.CreateImporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjPurchaseOrderJournal);
            // Clearing first makes the import list exactly the entries added below, in this order.
            peachwImport.ClearImportFieldList();

            // With IncludeGUIDs on and IncludeSage50InternalInfo off, this list has 53 entries. It
            // must match, entry for entry, the list that produced the file's layout.
            peachwImport.AddToImportFieldList(30); // VendorID

            if (settings.IncludeGUIDs)
            {
                peachwImport.AddToImportFieldList(43); // VendorGUID
            }

            peachwImport.AddToImportFieldList(18); // VendorName
            peachwImport.AddToImportFieldList(19); // RemitToAddress - Line1
            peachwImport.AddToImportFieldList(3); // RemitToAddress - Line2
            peachwImport.AddToImportFieldList(27); // RemitToAddress - City
            peachwImport.AddToImportFieldList(16); // RemitToAddress - State
            peachwImport.AddToImportFieldList(17); // RemitToAddress - Zip
            peachwImport.AddToImportFieldList(6); // RemitToAddress - Country

            if (settings.IncludeGUIDs)
            {
                peachwImport.AddToImportFieldList(39); // VendorRefGUID
            }

            peachwImport.AddToImportFieldList(8); // PO_Number
            peachwImport.AddToImportFieldList(7); // Date
            peachwImport.AddToImportFieldList(48); // PO_Closed
            peachwImport.AddToImportFieldList(46); // PO_GoodThruDate
            peachwImport.AddToImportFieldList(44); // Drop_Ship
            peachwImport.AddToImportFieldList(47); // CustomerSONumber
            peachwImport.AddToImportFieldList(45); // CustomerID

            if (settings.IncludeGUIDs)
            {
                peachwImport.AddToImportFieldList(41); // CustomerGUID
            }

            peachwImport.AddToImportFieldList(28); // CustomerInvoiceNumber

            if (settings.IncludeGUIDs)
            {
                peachwImport.AddToImportFieldList(40); // CustRefGUID
            }

            peachwImport.AddToImportFieldList(26); // NewTransTo

            if (settings.IncludeGUIDs)
            {
                peachwImport.AddToImportFieldList(42); // NewTransToGUID
            }

            peachwImport.AddToImportFieldList(31); // Discount_Amount
            peachwImport.AddToImportFieldList(22); // AdvancedTerms
            peachwImport.AddToImportFieldList(23); // AP_Account
            peachwImport.AddToImportFieldList(4); // AP_Amount
            peachwImport.AddToImportFieldList(24); // ShippingMethodID
            peachwImport.AddToImportFieldList(5); // ShippingMethodKey

            peachwImport.AddToImportFieldList(21); // Note
            peachwImport.AddToImportFieldList(34); // Note Prints after Line Items
            peachwImport.AddToImportFieldList(2); // Note2
            peachwImport.AddToImportFieldList(25); // DistNumber

            peachwImport.AddToImportFieldList(49); // PW_Qty
            peachwImport.AddToImportFieldList(50); // PW_ItemKey
            peachwImport.AddToImportFieldList(51); // PW_ItemID
            peachwImport.AddToImportFieldList(54); // PW_ItemAssignedID
            peachwImport.AddToImportFieldList(52); // PW_Desc
            peachwImport.AddToImportFieldList(53); // PW_GLKey
            peachwImport.AddToImportFieldList(10); // PW_GLAcctID
            peachwImport.AddToImportFieldList(11); // PW_UnitPrice
            peachwImport.AddToImportFieldList(12); // PW_Weight
            peachwImport.AddToImportFieldList(15); // Upc_Sku
            peachwImport.AddToImportFieldList(9); // PW_Amt
            peachwImport.AddToImportFieldList(13); // PW_JobKey
            peachwImport.AddToImportFieldList(14); // PW_JobID
            peachwImport.AddToImportFieldList(20); // PW_UMID

            if (settings.IncludeGUIDs)
            {
                peachwImport.AddToImportFieldList(35); // JobRefGUID
            }

            if (settings.IncludeSage50InternalInfo)
            {
                // These two entries are present only with IncludeSage50InternalInfo, the same flag
                // under which the writer above emitted Transaction_Period and Transaction_Number.
                peachwImport.AddToImportFieldList(33); // TransPeriod
                peachwImport.AddToImportFieldList(32); // TransNumber
            }

            peachwImport.AddToImportFieldList(29); // UMStockingUnits
            peachwImport.AddToImportFieldList(37); // UMStockingQuantity

            if (settings.IncludeGUIDs)
            {
                peachwImport.AddToImportFieldList(38); // UMStockingGUID
            }

            peachwImport.AddToImportFieldList(0); // AdjStockingUnitPrice
            peachwImport.AddToImportFieldList(1); // AdjStockingAmount
            peachwImport.AddToImportFieldList(36); // UMStockingUnitPrice

            // The file carries element names, so the importer is told the headers are present,
            // matching the export side.
            peachwImport.SetFileIncludesHeadersFlag(1);

            // The importer reads the _import file just written, not the plain Filename.xml used by
            // LoadAll, Export, Import and the data-file methods.
            peachwImport.SetFilename(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
            peachwImport.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            // The success messages below are logged once Import() returns. Nothing here inspects
            // what the import accepted.
            peachwImport.Import();

            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.SaveAll(): Journal objects successfully imported to database.", Logger.LogType.Debug);            
            }
            if (logger != null)
            {
                // recordCount here is the number of orders written to the file, so this message
                // always shows "n of n". The message does not reflect what the importer accepted.
                logger.Log(recordCount.ToString() + " of " + journalCollection.Count.ToString() + " purchase orders successfully imported into Sage 50.", Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            // The import file is checked after the importer has finished and before the optional
            // delete.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + "_import.xml");

            // Delete the scratch file
            if (settings.DeleteScratchFile)
            {
                // The _import file is removed only when DeleteScratchFile is set. Otherwise it
                // stays beside any Filename.xml.
                File.Delete(settings.FileLocation + "\\" + settings.Filename + "_import.xml");
            }

            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.SaveAll(): END", Logger.LogType.Debug);
            }
        }

        /// <summary>
        /// Runs the process to export purchase order journal data from Sage 50 to a data file. Includes the feature of building objects which can be accessed after the function runs if needed.
        /// </summary>
        /// <param name="settings">A valid TOPurchaseOrderSettings object.</param>
        /// <param name="logger">An optional Logger object reference to handle log messages.</param>
        /// <param name="fromDate">The from date range.</param>
        /// <param name="toDate">The to date range.</param>
        /// <returns>Returns the number of records exported.</returns>
        /// <remarks>Added for v.17.</remarks>
        public static int Export(TOPurchaseOrderSettings settings, Logger logger, DateTime fromDate, DateTime toDate)
        {
            // Export repeats LoadAll's export and parse, then writes the parsed orders back to the
            // same path. It returns a count rather than the collection.
            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.Export(): START", Logger.LogType.Debug);
            }

            if (settings == null)
            {
                throw new Exception("TOPurchaseOrder.Export(): The TOPurchaseOrderSettings object that was passed is null.");
            }

            // This collection is local to Export. The caller never receives it, only its Count.
            TOPurchaseOrderCollection journalCollection = new TOPurchaseOrderCollection();

            // Export to XML
            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.Export(): Exporting purchase orders to " + settings.Filename + ".xml...", Logger.LogType.Debug);
            }
            if (logger != null)
            {
                // Format the message to be sent out. Add tabs if needed.
                string messageToSend = "Exporting purchase orders...";
                // Export logs an Information message that LoadAll does not. Its Detail messages
                // speak of purchase orders rather than of the journal.
                logger.Log(messageToSend, Logger.LogType.Information);
            }
            if (logger != null)
            {
                // Format the message to be sent out. Add tabs if needed.
                string messageToSend = "Exporting purchase order data from Sage 50 to file...";
                logger.Log(messageToSend, Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            Interop.PeachwServer.LoginSelector peachwLoginSelector = new Interop.PeachwServer.LoginSelector();
            Interop.PeachwServer.Login peachwLogin = (Interop.PeachwServer.Login)peachwLoginSelector.GetCurrentLoginObject();
            Interop.PeachwServer.Application peachwApplication = (Interop.PeachwServer.Application)peachwLogin.GetApplication(settings.COMUserName, settings.COMPassword);
            // The exporter uses the same journal type as LoadAll, so the raw file has the same
            // element names the parse below expects.
            Interop.PeachwServer.Export peachwExport = (Interop.PeachwServer.Export)peachwApplication.CreateExporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjPurchaseOrderJournal);

            // The list below is the same sequence, under the same flags, as in LoadAll. The
            // readers share one set of element checks.
            peachwExport.ClearExportFieldList();
            
            peachwExport.AddToExportFieldList(30); // VendorID

            if (settings.IncludeGUIDs)
            {
                peachwExport.AddToExportFieldList(43); // VendorGUID
            }

            peachwExport.AddToExportFieldList(18); // VendorName
            peachwExport.AddToExportFieldList(19); // RemitToAddress - Line1
            peachwExport.AddToExportFieldList(3); // RemitToAddress - Line2
            peachwExport.AddToExportFieldList(27); // RemitToAddress - City
            peachwExport.AddToExportFieldList(16); // RemitToAddress - State
            peachwExport.AddToExportFieldList(17); // RemitToAddress - Zip
            peachwExport.AddToExportFieldList(6); // RemitToAddress - Country

            if (settings.IncludeGUIDs)
            {
                peachwExport.AddToExportFieldList(39); // VendorRefGUID
            }

            peachwExport.AddToExportFieldList(8); // PO_Number
            peachwExport.AddToExportFieldList(7); // Date
            peachwExport.AddToExportFieldList(48); // PO_Closed
            peachwExport.AddToExportFieldList(46); // PO_GoodThruDate
            peachwExport.AddToExportFieldList(44); // Drop_Ship
            peachwExport.AddToExportFieldList(47); // CustomerSONumber
            peachwExport.AddToExportFieldList(45); // CustomerID

            if (settings.IncludeGUIDs)
            {
                peachwExport.AddToExportFieldList(41); // CustomerGUID
            }

            peachwExport.AddToExportFieldList(28); // CustomerInvoiceNumber

            if (settings.IncludeGUIDs)
            {
                peachwExport.AddToExportFieldList(40); // CustRefGUID
            }

            peachwExport.AddToExportFieldList(26); // NewTransTo

            if (settings.IncludeGUIDs)
            {
                peachwExport.AddToExportFieldList(42); // NewTransToGUID
            }

            peachwExport.AddToExportFieldList(31); // Discount_Amount
            peachwExport.AddToExportFieldList(22); // AdvancedTerms
            peachwExport.AddToExportFieldList(23); // AP_Account
            peachwExport.AddToExportFieldList(4); // AP_Amount
            peachwExport.AddToExportFieldList(24); // ShippingMethodID
            peachwExport.AddToExportFieldList(5); // ShippingMethodKey

            peachwExport.AddToExportFieldList(21); // Note
            peachwExport.AddToExportFieldList(34); // Note Prints after Line Items
            peachwExport.AddToExportFieldList(2); // Note2
            peachwExport.AddToExportFieldList(25); // DistNumber

            peachwExport.AddToExportFieldList(49); // PW_Qty
            peachwExport.AddToExportFieldList(50); // PW_ItemKey
            peachwExport.AddToExportFieldList(51); // PW_ItemID
            peachwExport.AddToExportFieldList(54); // PW_ItemAssignedID
            peachwExport.AddToExportFieldList(52); // PW_Desc
            peachwExport.AddToExportFieldList(53); // PW_GLKey
            peachwExport.AddToExportFieldList(10); // PW_GLAcctID
            peachwExport.AddToExportFieldList(11); // PW_UnitPrice
            peachwExport.AddToExportFieldList(12); // PW_Weight
            peachwExport.AddToExportFieldList(15); // Upc_Sku
            peachwExport.AddToExportFieldList(9); // PW_Amt
            peachwExport.AddToExportFieldList(13); // PW_JobKey
            peachwExport.AddToExportFieldList(14); // PW_JobID
            peachwExport.AddToExportFieldList(20); // PW_UMID

            if (settings.IncludeGUIDs)
            {
                peachwExport.AddToExportFieldList(35); // JobRefGUID
            }

            if (settings.IncludeSage50InternalInfo)
            {
                peachwExport.AddToExportFieldList(33); // TransPeriod
                peachwExport.AddToExportFieldList(32); // TransNumber
            }

            peachwExport.AddToExportFieldList(29); // UMStockingUnits
            peachwExport.AddToExportFieldList(37); // UMStockingQuantity

            if (settings.IncludeGUIDs)
            {
                peachwExport.AddToExportFieldList(38); // UMStockingGUID
            }

            peachwExport.AddToExportFieldList(0); // AdjStockingUnitPrice
            peachwExport.AddToExportFieldList(1); // AdjStockingAmount
            peachwExport.AddToExportFieldList(36); // UMStockingUnitPrice

            // As in LoadAll, a default DateTime for either bound switches the filter to 1/1/1900
            // through 1/1/2200.
            if (fromDate.Year == 1 && fromDate.Month == 1 && fromDate.Day == 1 || toDate.Year == 1 && toDate.Month == 1 && toDate.Day == 1)
            {
                // Default bounds widen the range exactly as in LoadAll. Passing the bounds from
                // one call to both methods gives the same set of orders.
                peachwExport.SetDateFilterValue(Interop.PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, new DateTime(1900, 1, 1), new DateTime(2200, 1, 1));
            }
            else
            {
                peachwExport.SetDateFilterValue(Interop.PeachwServer.PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange, fromDate, toDate);
            }

            peachwExport.SetIncludeHeadersFlag(1);
            peachwExport.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            peachwExport.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            // The file written here is replaced by the rewrite further down, so its raw form
            // exists only while this method runs.
            peachwExport.Export();

            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // When the file is absent, validation is skipped and the reader below is the first
            // code to touch the path.
            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                if (logger != null)
                {
                    logger.Log("TOPurchaseOrder.Export(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);
                }
                if (logger != null)
                {
                    // Format the message to be sent out. Add tabs if needed.
                    string messageToSend = "Validating purchase order data file to ensure formatting requirements...";
                    logger.Log(messageToSend, Logger.LogType.Detail);
                }
                if (logger != null)
                {
                    logger.Log("-1", Logger.LogType.Percentage);
                }

                // Validate the export file before attempting to read
                XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            // Read XML file
            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.Export(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);
            }
            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.Export(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);
            }

            // The reader opens the raw export. It must be closed before the writer below reuses
            // the same path.
            XmlTextReader xmlReader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            xmlReader.XmlResolver = null;
            // This counts start tags during the parse and is reset later to count orders written.
            int recordCount = 0;
            // These two variables are declared outside the loops and reassigned for each record
            // and each row, so no object is shared between records.
            TOPurchaseOrder newRecord;
            // newRow is assigned at every PurchaseLine start tag, before any field is set, so no
            // row object is reused across lines.
            TOPurchaseOrderRow newRow;

            // The outer loop skips every node until an order start tag, then hands control to the
            // inner loop until that order's end tag.
            while (xmlReader.Read())
            {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PAW_PurchaseOrder")
                {
                    recordCount += 1;

                    if (logger != null)
                    {
                        // Format the message to be sent out. Add tabs if needed.
                        string messageToSend = "Loading purchase order journal data file. Currently parsing record " + recordCount.ToString() + "...";
                        logger.Log(messageToSend, Logger.LogType.Detail);
                    }
                    if (logger != null)
                    {
                        logger.Log("-1", Logger.LogType.Percentage);
                    }

                    newRecord = new TOPurchaseOrder();

                    while (xmlReader.Read())
                    {
                        // The element checks here match LoadAll's one for one. A change to an
                        // element name must be made in all three readers.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "VendorID")
                        {
                            newRecord.VendorID = xmlReader.ReadElementContentAsString();
                        }
                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "VendorGUID")
                        {
                            newRecord.VendorGUID = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "VendorName")
                        {
                            newRecord.VendorName = xmlReader.ReadElementContentAsString();
                        }
                        // This loop scopes the address lines to RemitToAddress, since the same
                        // names occur again under ShipToAddress.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "RemitToAddress")
                        {
                            while (xmlReader.Read())
                            {
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Line1")
                                {
                                    newRecord.RemitToAddress.Line1 = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Line2")
                                {
                                    newRecord.RemitToAddress.Line2 = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "City")
                                {
                                    newRecord.RemitToAddress.City = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "State")
                                {
                                    newRecord.RemitToAddress.State = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Zip")
                                {
                                    newRecord.RemitToAddress.Zip = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Country")
                                {
                                    newRecord.RemitToAddress.Country = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "RemitToAddress")
                                {
                                    break; // Exit the inner while loop
                                }
                            }
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PO_Number")
                        {
                            newRecord.ReferenceNumber = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Date")
                        {
                            newRecord.Date = xmlReader.ReadElementContentAsString();
                        }
                        // As in LoadAll, only TRUE in any letter case sets the flag. FALSE, "" and
                        // any other text clear it.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PO_Closed")
                        {
                            if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                newRecord.IsClosed = true;
                            }
                            else
                            {
                                newRecord.IsClosed = false;
                            }
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PO_GoodThruDate")
                        {
                            newRecord.GoodThruDate = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Drop_Ship")
                        {
                            if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                newRecord.IsDropShip = true;
                            }
                            else
                            {
                                newRecord.IsDropShip = false;
                            }
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "CustomerSONumber")
                        {
                            newRecord.CustomerSONumber = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "CustomerID")
                        {
                            newRecord.CustomerID = xmlReader.ReadElementContentAsString();
                        }
                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "CustomerGUID")
                        {
                            newRecord.CustomerGUID = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "CustomerInvoiceNumber")
                        {
                            newRecord.CustomerInvoiceNumber = xmlReader.ReadElementContentAsString();
                        }
                        // Inside this loop, Name and the address lines go to the ship-to object,
                        // and the loop returns only at the ShipToAddress end tag.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ShipToAddress")
                        {
                            while (xmlReader.Read())
                            {
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Name")
                                {
                                    newRecord.ShipToAddress.Name = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Line1")
                                {
                                    newRecord.ShipToAddress.Line1 = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Line2")
                                {
                                    newRecord.ShipToAddress.Line2 = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "City")
                                {
                                    newRecord.ShipToAddress.City = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "State")
                                {
                                    newRecord.ShipToAddress.State = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Zip")
                                {
                                    newRecord.ShipToAddress.Zip = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Country")
                                {
                                    newRecord.ShipToAddress.Country = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "ShipToAddress")
                                {
                                    break; // Exit the inner while loop
                                }
                            }
                        }
                        // Empty or non-numeric text throws here, after commas are removed. The
                        // order being parsed and all later orders are then lost along with the
                        // rewrite.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Discount_Amount")
                        {
                            newRecord.DiscountAmount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Displayed_Terms")
                        {
                            newRecord.DisplayedTerms = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "AP_Account")
                        {
                            newRecord.APAccount = xmlReader.ReadElementContentAsString();
                        }
                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "AP_AccountGUID")
                        {
                            newRecord.APAccountGUID = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "AP_Amount")
                        {
                            newRecord.APAmount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Ship_Via")
                        {
                            newRecord.ShipVia = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Note")
                        {
                            newRecord.Note = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Note_Prints_After_Line_Items")
                        {
                            if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                newRecord.NotePrintsAfterLineItems = true;
                            }
                            else
                            {
                                newRecord.NotePrintsAfterLineItems = false;
                            }
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Note2")
                        {
                            newRecord.InternalNote = xmlReader.ReadElementContentAsString();
                        }
                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "GUID")
                        {
                            newRecord.TransactionGUID = xmlReader.ReadElementContentAsString();
                        }
                        // The two internal elements are skipped unless the flag is set, even when
                        // they are present in the file.
                        if (settings.IncludeSage50InternalInfo) // Only if we want to include the Sage 50 internal information
                        {
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Transaction_Period")
                            {
                                newRecord.TransactionPeriod = xmlReader.ReadElementContentAsInt();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Transaction_Number")
                            {
                                newRecord.TransactionNumber = xmlReader.ReadElementContentAsInt();
                            }
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Number_of_Distributions")
                        {
                            newRecord.NumberOfDistributions = xmlReader.ReadElementContentAsInt();
                        }
                        // An empty PurchaseLines element has no end tag. The IsEmptyElement test
                        // keeps the row loop from reading on past the order.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PurchaseLines" && !xmlReader.IsEmptyElement)
                        {
                            while (xmlReader.Read())
                            {
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PurchaseLine")
                                {
                                    newRow = new TOPurchaseOrderRow();

                                    while (xmlReader.Read())
                                    {
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "DistributionNumber")
                                        {
                                            // Empty or non-integer DistributionNumber content
                                            // throws here, as in the other readers.
                                            newRow.DistributionNumber = xmlReader.ReadElementContentAsInt();
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Quantity")
                                        {
                                            newRow.Quantity = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Item_ID")
                                        {
                                            newRow.ItemID = xmlReader.ReadElementContentAsString();
                                        }
                                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Item_GUID")
                                        {
                                            newRow.ItemGUID = xmlReader.ReadElementContentAsString();
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Description")
                                        {
                                            newRow.Description = xmlReader.ReadElementContentAsString();
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "GL_Account")
                                        {
                                            newRow.GLAccount = xmlReader.ReadElementContentAsString();
                                        }
                                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "GL_Account_GUID")
                                        {
                                            newRow.GLAccountGUID = xmlReader.ReadElementContentAsString();
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Unit_Price")
                                        {
                                            newRow.UnitPrice = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Weight")
                                        {
                                            newRow.Weight = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "UPC_SKU")
                                        {
                                            newRow.UPC_SKU = xmlReader.ReadElementContentAsString();
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Amount")
                                        {
                                            newRow.Amount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Job_GUID")
                                        {
                                            newRow.JobGUID = xmlReader.ReadElementContentAsString();
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Job_ID")
                                        {
                                            newRow.JobID = xmlReader.ReadElementContentAsString();
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "UM_ID")
                                        {
                                            newRow.UnitOfMeasureID = xmlReader.ReadElementContentAsString();
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "UM_Stocking_Units")
                                        {
                                            newRow.UMStockingUnits = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Stocking_Quantity")
                                        {
                                            newRow.UMStockingQuantity = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Stocking_Unit_Price")
                                        {
                                            newRow.UMStockingUnitPrice = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        // The row is added to the order at its end tag, and the
                                        // row loop then hands the node back to the PurchaseLines
                                        // end test.
                                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "PurchaseLine")
                                        {
                                            newRecord.RowCollection.Add(newRow);
                                            break; // Exit the inner while loop
                                        }
                                    }
                                }
                                if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "PurchaseLines")
                                {
                                    break; // Exit the inner while loop
                                }
                            }
                        }
                        // Only here does an order join the collection. The returned count is
                        // therefore the number of orders that reached this line.
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "PAW_PurchaseOrder")
                        {
                            journalCollection.Add(newRecord);
                            break; // Exit the inner while loop
                        }
                    }
                }
            }

            // The reader is closed before the optional delete and before the writer below opens
            // the same path.
            xmlReader.Close();

            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.Export(): Journal objects successfully built.", Logger.LogType.Debug);
            }
            if (logger != null)
            {
                logger.Log(recordCount.ToString() + " purchase orders successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            // This check runs on the raw export after the reader has closed and before the
            // optional delete.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // Delete the scratch file
            if (settings.DeleteScratchFile)
            {
                // When DeleteScratchFile is set, the raw export is deleted here, and the writer
                // below then creates a new file at the same path. A file is present when the
                // method ends either way.
                File.Delete(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            // Write out the file
            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.Export(): Writing purchase order information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug);
            }

            // This overwrites the raw export at the same path with the rewritten form of the
            // objects just parsed.
            XmlTextWriter xmlWriter = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
            // Indented output gives each element its own whitespace node, the layout the readers
            // and the importer in this class are paired with.
            xmlWriter.Formatting = Formatting.Indented;

            // The root is opened before its namespace attributes, so they land on its start tag.
            xmlWriter.WriteStartElement("PAW_PurchaseOrders");

            // These looks wrong, but are right if you output to the XML and look at it.
            xmlWriter.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes"); // Must be exactly as shown.
            xmlWriter.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance"); // Must be exactly as shown.
            xmlWriter.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes"); // Must be exactly as shown.

            // The counter is reset so it counts records written instead of records parsed. Both
            // counts reach journalCollection.Count for a complete file.
            recordCount = 0;
            // The rewrite walks the parsed collection in file order, so the new file lists orders
            // in the same sequence as the raw export.
            foreach (TOPurchaseOrder journal in journalCollection)
            {
                recordCount += 1;

                if (logger != null)
                {
                    // Format the message to be sent out. Add tabs if needed.
                    string messageToSend = "Writing data for purchase order journal " + recordCount.ToString() + " of " + journalCollection.Count.ToString() + " to file...";
                    logger.Log(messageToSend, Logger.LogType.Detail);
                }
                if (logger != null)
                {
                    // If no orders were parsed, this loop body never runs, so the division by
                    // Count is never reached when Count is 0.
                    int currentPercentage = (int)((Convert.ToDecimal(recordCount) / Convert.ToDecimal(journalCollection.Count)) * 100);

                    // The percentage climbs to 100 on the last order. For example, 2 of 4 logs 50.
                    logger.Log(currentPercentage.ToString(), Logger.LogType.Percentage);
                }

                // The order element and its children follow the same layout as SaveAll and
                // WriteDataFile, so this file can be read by ReadDataFile or imported by Import.
                xmlWriter.WriteStartElement("PAW_PurchaseOrder");
                xmlWriter.WriteAttributeString("xsi:type", "paw:purchase_orders");

                // As in the other writers, an empty VendorID leaves out VendorID and VendorGUID,
                // so a vendor GUID never appears without its ID.
                if (journal.VendorID.Length > 0)
                {
                    xmlWriter.WriteStartElement("VendorID");
                    xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                    xmlWriter.WriteString(journal.VendorID);
                    xmlWriter.WriteEndElement();
                }

                if (journal.VendorID.Length > 0 && settings.IncludeGUIDs)
                {
                    xmlWriter.WriteStartElement("VendorGUID");
                    xmlWriter.WriteString(journal.VendorGUID);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteStartElement("VendorName");
                xmlWriter.WriteString(journal.VendorName);
                xmlWriter.WriteEndElement();

                // The remit-to block and its six lines are written even when all six are empty.
                xmlWriter.WriteStartElement("RemitToAddress");

                xmlWriter.WriteStartElement("Line1");
                xmlWriter.WriteString(journal.RemitToAddress.Line1);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Line2");
                xmlWriter.WriteString(journal.RemitToAddress.Line2);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("City");
                xmlWriter.WriteString(journal.RemitToAddress.City);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("State");
                xmlWriter.WriteString(journal.RemitToAddress.State);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Zip");
                xmlWriter.WriteString(journal.RemitToAddress.Zip);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Country");
                xmlWriter.WriteString(journal.RemitToAddress.Country);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("PO_Number");
                xmlWriter.WriteString(journal.ReferenceNumber);
                xmlWriter.WriteEndElement();

                // An empty Date leaves no Date element in the rewritten file. A later read then
                // leaves Date as "".
                if (journal.Date.Length > 0)
                {
                    xmlWriter.WriteStartElement("Date");
                    xmlWriter.WriteAttributeString("xsi:type", "paw:date");
                    xmlWriter.WriteString(journal.Date);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteStartElement("PO_Closed");
                if (journal.IsClosed)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();

                if (journal.GoodThruDate.Length > 0)
                {
                    xmlWriter.WriteStartElement("PO_GoodThruDate");
                    xmlWriter.WriteAttributeString("xsi:type", "paw:date");
                    xmlWriter.WriteString(journal.GoodThruDate);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteStartElement("Drop_Ship");
                if (journal.IsDropShip)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();

                // CustomerSONumber is written here even when empty, and typed paw:id.
                xmlWriter.WriteStartElement("CustomerSONumber");
                xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                xmlWriter.WriteString(journal.CustomerSONumber);
                xmlWriter.WriteEndElement();

                if (journal.CustomerID.Length > 0)
                {
                    xmlWriter.WriteStartElement("CustomerID");
                    xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                    xmlWriter.WriteString(journal.CustomerID);
                    xmlWriter.WriteEndElement();
                }

                if (journal.CustomerID.Length > 0 && settings.IncludeGUIDs)
                {
                    xmlWriter.WriteStartElement("CustomerGUID");
                    xmlWriter.WriteString(journal.CustomerGUID);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteStartElement("CustomerInvoiceNumber");
                xmlWriter.WriteString(journal.CustomerInvoiceNumber);
                xmlWriter.WriteEndElement();

                // Name comes first in the ship-to block, as the readers expect.
                xmlWriter.WriteStartElement("ShipToAddress");

                xmlWriter.WriteStartElement("Name");
                xmlWriter.WriteString(journal.ShipToAddress.Name);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Line1");
                xmlWriter.WriteString(journal.ShipToAddress.Line1);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Line2");
                xmlWriter.WriteString(journal.ShipToAddress.Line2);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("City");
                xmlWriter.WriteString(journal.ShipToAddress.City);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("State");
                xmlWriter.WriteString(journal.ShipToAddress.State);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Zip");
                xmlWriter.WriteString(journal.ShipToAddress.Zip);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Country");
                xmlWriter.WriteString(journal.ShipToAddress.Country);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();

                // Amounts parsed from the raw export are rewritten with invariant formatting, so
                // any commas removed during the parse do not come back.
                xmlWriter.WriteStartElement("Discount_Amount");
                xmlWriter.WriteString(journal.DiscountAmount.ToString(CultureInfo.InvariantCulture));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Displayed_Terms");
                xmlWriter.WriteString(journal.DisplayedTerms);
                xmlWriter.WriteEndElement();

                if (journal.APAccount.Length > 0)
                {
                    xmlWriter.WriteStartElement("AP_Account");
                    xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                    xmlWriter.WriteString(journal.APAccount);
                    xmlWriter.WriteEndElement();
                }

                if (journal.APAccount.Length > 0 && settings.IncludeGUIDs)
                {
                    xmlWriter.WriteStartElement("AP_AccountGUID");
                    xmlWriter.WriteString(journal.APAccountGUID);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteStartElement("AP_Amount");
                xmlWriter.WriteString(journal.APAmount.ToString(CultureInfo.InvariantCulture));
                xmlWriter.WriteEndElement();

                if (journal.ShipVia.Length > 0)
                {
                    xmlWriter.WriteStartElement("Ship_Via");
                    xmlWriter.WriteAttributeString("xsi:type", "paw:shipping_method");
                    xmlWriter.WriteString(journal.ShipVia);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteStartElement("Note");
                xmlWriter.WriteString(journal.Note);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Note_Prints_After_Line_Items");
                if (journal.NotePrintsAfterLineItems)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Note2");
                xmlWriter.WriteString(journal.InternalNote);
                xmlWriter.WriteEndElement();

                // The GUID element is written for every order when IncludeGUIDs is set, including
                // orders whose TransactionGUID stayed "".
                if (settings.IncludeGUIDs)
                {
                    xmlWriter.WriteStartElement("GUID");
                    xmlWriter.WriteString(journal.TransactionGUID);
                    xmlWriter.WriteEndElement();
                }

                // These elements appear only under the same flag that let the parse above fill the
                // two properties.
                if (settings.IncludeSage50InternalInfo)
                {
                    xmlWriter.WriteStartElement("Transaction_Period");
                    xmlWriter.WriteString(journal.TransactionPeriod.ToString());
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Transaction_Number");
                    xmlWriter.WriteString(journal.TransactionNumber.ToString());
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteStartElement("Number_of_Distributions");
                xmlWriter.WriteString(journal.NumberOfDistributions.ToString());
                xmlWriter.WriteEndElement();

                // An order with no rows gets an empty PurchaseLines element.
                xmlWriter.WriteStartElement("PurchaseLines");

                // Rows are written in the order the parse added them, which is the order of
                // PurchaseLine elements in the raw export.
                for (int rowCounter = 0; rowCounter < journal.RowCollection.Count; rowCounter++)
                {
                    xmlWriter.WriteStartElement("PurchaseLine");

                    xmlWriter.WriteStartElement("DistributionNumber");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].DistributionNumber.ToString());
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Quantity");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].Quantity.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    if (journal.RowCollection[rowCounter].ItemID.Length > 0)
                    {
                        xmlWriter.WriteStartElement("Item_ID");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                        xmlWriter.WriteString(journal.RowCollection[rowCounter].ItemID);
                        xmlWriter.WriteEndElement();
                    }

                    if (journal.RowCollection[rowCounter].ItemID.Length > 0 && settings.IncludeGUIDs)
                    {
                        xmlWriter.WriteStartElement("Item_GUID");
                        xmlWriter.WriteString(journal.RowCollection[rowCounter].ItemGUID);
                        xmlWriter.WriteEndElement();
                    }

                    xmlWriter.WriteStartElement("Description");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].Description);
                    xmlWriter.WriteEndElement();

                    if (journal.RowCollection[rowCounter].GLAccount.Length > 0)
                    {
                        xmlWriter.WriteStartElement("GL_Account");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                        xmlWriter.WriteString(journal.RowCollection[rowCounter].GLAccount);
                        xmlWriter.WriteEndElement();
                    }

                    if (journal.RowCollection[rowCounter].GLAccount.Length > 0 && settings.IncludeGUIDs)
                    {
                        xmlWriter.WriteStartElement("GL_Account_GUID");
                        xmlWriter.WriteString(journal.RowCollection[rowCounter].GLAccountGUID);
                        xmlWriter.WriteEndElement();
                    }

                    xmlWriter.WriteStartElement("Unit_Price");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].UnitPrice.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Weight");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].Weight.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    if (journal.RowCollection[rowCounter].UPC_SKU.Length > 0)
                    {
                        xmlWriter.WriteStartElement("UPC_SKU");
                        xmlWriter.WriteString(journal.RowCollection[rowCounter].UPC_SKU);
                        xmlWriter.WriteEndElement();
                    }

                    xmlWriter.WriteStartElement("Amount");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].Amount.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    // Job_GUID goes before Job_ID and only with a non-empty JobID, the order the
                    // readers test for.
                    if (journal.RowCollection[rowCounter].JobID.Length > 0 && settings.IncludeGUIDs)
                    {
                        xmlWriter.WriteStartElement("Job_GUID");
                        xmlWriter.WriteString(journal.RowCollection[rowCounter].JobGUID);
                        xmlWriter.WriteEndElement();
                    }

                    if (journal.RowCollection[rowCounter].JobID.Length > 0)
                    {
                        xmlWriter.WriteStartElement("Job_ID");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                        xmlWriter.WriteString(journal.RowCollection[rowCounter].JobID);
                        xmlWriter.WriteEndElement();
                    }

                    if (journal.RowCollection[rowCounter].UnitOfMeasureID.Length > 0)
                    {
                        xmlWriter.WriteStartElement("UM_ID");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                        xmlWriter.WriteString(journal.RowCollection[rowCounter].UnitOfMeasureID);
                        xmlWriter.WriteEndElement();
                    }

                    xmlWriter.WriteStartElement("UM_Stocking_Units");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].UMStockingUnits.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Stocking_Quantity");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].UMStockingQuantity.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Stocking_Unit_Price");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].UMStockingUnitPrice.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteEndElement(); // PurchaseLine
                }

                // Close PurchaseLines
                xmlWriter.WriteEndElement();

                // Close PAW_PurchaseOrder
                xmlWriter.WriteEndElement();
            } // End for each

            // Close PAW_PurchaseOrders
            xmlWriter.WriteEndElement();

            // Closing flushes the file and writes any remaining end tags before the check below
            // and before the method returns.
            xmlWriter.Close();

            // This check runs on the rewritten file.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null)
            {
                // An empty message at Information level closes the run. Import ends the same way.
                logger.Log("", Logger.LogType.Information);
            }

            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.Export(): END", Logger.LogType.Debug);
            }

            // The return value is the number of orders added to the collection, not the number of
            // start tags seen.
            return journalCollection.Count;
        }

        /// <summary>
        /// Runs the process to import purchase order journal data from a data file to Sage 50.
        /// </summary>
        /// <param name="settings">A valid TOPurchaseOrderSettings object.</param>
        /// <param name="logger">An optional Logger object reference to handle log messages.</param>
        /// <returns>Returns nothing.</returns>
        /// <remarks>Added for v.17.</remarks>
        public static void Import(TOPurchaseOrderSettings settings, Logger logger)
        {
            // Import writes no file and reads none itself. It points the COM importer at
            // Filename.xml and leaves the file in place.
            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.Import(): START", Logger.LogType.Debug);
            }

            if (settings == null)
            {
                // This is the only argument check. There is no collection to check, because the
                // data comes from the file.
                throw new Exception("TOPurchaseOrder.Import(): The TOPurchaseOrderSettings object that was passed is null.");
            }

            // Transfer the file in
            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.Import(): Importing purchase orders from " + settings.Filename + ".xml...", Logger.LogType.Debug);
            }
            if (logger != null)
            {
                // Format the message to be sent out. Add tabs if needed.
                string messageToSend = "Importing purchase orders...";
                logger.Log(messageToSend, Logger.LogType.Information);
            }
            if (logger != null)
            {
                // Format the message to be sent out. Add tabs if needed.
                string messageToSend = "Importing purchase order data into Sage 50...";
                logger.Log(messageToSend, Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            // A new login and application are built for this call from the settings credentials,
            // as in the other COM methods.
            Interop.PeachwServer.LoginSelector peachwLoginSelector = new Interop.PeachwServer.LoginSelector();
            Interop.PeachwServer.Login peachwLogin = (Interop.PeachwServer.Login)peachwLoginSelector.GetCurrentLoginObject();
            Interop.PeachwServer.Application peachwApplication = (Interop.PeachwServer.Application)peachwLogin.GetApplication(settings.COMUserName, settings.COMPassword);
            // The field list below must keep the same order and flags as the export lists that
            // produced the file.
            Interop.PeachwServer.Import peachwImport = (Interop.PeachwServer.Import)peachwApplication.CreateImporter(Interop.PeachwServer.PeachwIEObj.peachwIEObjPurchaseOrderJournal);
            // Clearing first makes the import list exactly the entries below, in this order.
            peachwImport.ClearImportFieldList();

            // This list must match the layout of the file being imported. A file written with
            // IncludeGUIDs off must be imported with it off, or the entries will not line up.
            peachwImport.AddToImportFieldList(30); // VendorID

            if (settings.IncludeGUIDs)
            {
                peachwImport.AddToImportFieldList(43); // VendorGUID
            }

            peachwImport.AddToImportFieldList(18); // VendorName
            peachwImport.AddToImportFieldList(19); // RemitToAddress - Line1
            peachwImport.AddToImportFieldList(3); // RemitToAddress - Line2
            peachwImport.AddToImportFieldList(27); // RemitToAddress - City
            peachwImport.AddToImportFieldList(16); // RemitToAddress - State
            peachwImport.AddToImportFieldList(17); // RemitToAddress - Zip
            peachwImport.AddToImportFieldList(6); // RemitToAddress - Country

            if (settings.IncludeGUIDs)
            {
                peachwImport.AddToImportFieldList(39); // VendorRefGUID
            }

            peachwImport.AddToImportFieldList(8); // PO_Number
            peachwImport.AddToImportFieldList(7); // Date
            peachwImport.AddToImportFieldList(48); // PO_Closed
            peachwImport.AddToImportFieldList(46); // PO_GoodThruDate
            peachwImport.AddToImportFieldList(44); // Drop_Ship
            peachwImport.AddToImportFieldList(47); // CustomerSONumber
            peachwImport.AddToImportFieldList(45); // CustomerID

            if (settings.IncludeGUIDs)
            {
                peachwImport.AddToImportFieldList(41); // CustomerGUID
            }

            peachwImport.AddToImportFieldList(28); // CustomerInvoiceNumber

            if (settings.IncludeGUIDs)
            {
                peachwImport.AddToImportFieldList(40); // CustRefGUID
            }

            peachwImport.AddToImportFieldList(26); // NewTransTo

            if (settings.IncludeGUIDs)
            {
                peachwImport.AddToImportFieldList(42); // NewTransToGUID
            }

            peachwImport.AddToImportFieldList(31); // Discount_Amount
            peachwImport.AddToImportFieldList(22); // AdvancedTerms
            peachwImport.AddToImportFieldList(23); // AP_Account
            peachwImport.AddToImportFieldList(4); // AP_Amount
            peachwImport.AddToImportFieldList(24); // ShippingMethodID
            peachwImport.AddToImportFieldList(5); // ShippingMethodKey

            peachwImport.AddToImportFieldList(21); // Note
            peachwImport.AddToImportFieldList(34); // Note Prints after Line Items
            peachwImport.AddToImportFieldList(2); // Note2
            peachwImport.AddToImportFieldList(25); // DistNumber

            peachwImport.AddToImportFieldList(49); // PW_Qty
            peachwImport.AddToImportFieldList(50); // PW_ItemKey
            peachwImport.AddToImportFieldList(51); // PW_ItemID
            peachwImport.AddToImportFieldList(54); // PW_ItemAssignedID
            peachwImport.AddToImportFieldList(52); // PW_Desc
            peachwImport.AddToImportFieldList(53); // PW_GLKey
            peachwImport.AddToImportFieldList(10); // PW_GLAcctID
            peachwImport.AddToImportFieldList(11); // PW_UnitPrice
            peachwImport.AddToImportFieldList(12); // PW_Weight
            peachwImport.AddToImportFieldList(15); // Upc_Sku
            peachwImport.AddToImportFieldList(9); // PW_Amt
            peachwImport.AddToImportFieldList(13); // PW_JobKey
            peachwImport.AddToImportFieldList(14); // PW_JobID
            peachwImport.AddToImportFieldList(20); // PW_UMID

            if (settings.IncludeGUIDs)
            {
                peachwImport.AddToImportFieldList(35); // JobRefGUID
            }

            // These two entries follow the same flag as the Transaction_Period and
            // Transaction_Number elements in the writers.
            if (settings.IncludeSage50InternalInfo)
            {
                peachwImport.AddToImportFieldList(33); // TransPeriod
                peachwImport.AddToImportFieldList(32); // TransNumber
            }

            peachwImport.AddToImportFieldList(29); // UMStockingUnits
            peachwImport.AddToImportFieldList(37); // UMStockingQuantity

            if (settings.IncludeGUIDs)
            {
                peachwImport.AddToImportFieldList(38); // UMStockingGUID
            }

            peachwImport.AddToImportFieldList(0); // AdjStockingUnitPrice
            peachwImport.AddToImportFieldList(1); // AdjStockingAmount
            peachwImport.AddToImportFieldList(36); // UMStockingUnitPrice

            // The file must contain element names, as the writers in this class produce.
            peachwImport.SetFileIncludesHeadersFlag(1);

            // Import reads Filename.xml without the _import suffix, the name that Export and
            // WriteDataFile write. Either of those can produce the file this method imports.
            peachwImport.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            peachwImport.SetFileType(Interop.PeachwServer.PeachwIEFileType.peachwIEFileTypeXML);
            // The success messages below follow as soon as Import() returns, with no count,
            // because this method never parses the file.
            peachwImport.Import();

            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.Import(): Purchase order objects successfully imported to database.", Logger.LogType.Debug);
            }
            if (logger != null)
            {
                logger.Log("Purchase orders successfully imported into Sage 50.", Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            // This check runs after the import. Unlike SaveAll, nothing is deleted afterwards,
            // whatever DeleteScratchFile says.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null)
            {
                logger.Log("", Logger.LogType.Information);
            }

            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.Import(): END", Logger.LogType.Debug);
            }
        }

        #region Public Shared Methods for Data Files / Database Rows

        /// <summary>
        /// Reads an XML data file and builds a collection of objects.
        /// </summary>
        /// <param name="settings">A valid TOPurchaseOrderSettings object.</param>
        /// <param name="logger">An optional Logger object reference to handle log messages.</param>
        /// <returns>Returns a valid TOPurchaseOrderCollection object.</returns>
        /// <remarks></remarks>
        public static TOPurchaseOrderCollection ReadDataFile(TOPurchaseOrderSettings settings, Logger logger)
        {
            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.ReadDataFile(): START", Logger.LogType.Debug);
            }

            if (settings == null)
            {
                throw new Exception("TOPurchaseOrder.ReadDataFile(): The TOPurchaseOrderSettings object that was passed is null.");
            }

            // The collection starts empty and is returned even when the file holds no complete
            // order.
            TOPurchaseOrderCollection journalCollection = new TOPurchaseOrderCollection();

            // This check runs before the existence check and validation.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            // Validation is skipped when the file is absent, so the reader below is then the first
            // code to fail on the path.
            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                if (logger != null)
                {
                    logger.Log("TOPurchaseOrder.ReadDataFile(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);            
                }
                if (logger != null)
                {
                    // Format the message to be sent out. Add tabs if needed.
                    string messageToSend = "Validating purchase order journal data file to ensure formatting requirements...";
                    logger.Log(messageToSend, Logger.LogType.Detail);
                }
                if (logger != null)
                {
                    logger.Log("-1", Logger.LogType.Percentage);
                }

                XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }

            // Read XML file
            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.ReadDataFile(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);
            }
            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.ReadDataFile(): Reading journal information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);
            }

            // ReadDataFile reads Filename.xml, the same name WriteDataFile and Export write, so
            // those files can be loaded here without a COM call.
            XmlTextReader xmlReader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            xmlReader.XmlResolver = null;
            // The count is used only in the per-order progress message. The summary below logs no
            // number.
            int recordCount = 0;

            // The parse follows the same rules as LoadAll: element checks follow file order, and
            // records are added at their end tags.
            while (xmlReader.Read())
            {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PAW_PurchaseOrder")
                {
                    recordCount += 1;

                    if (logger != null)
                    {
                        // Format the message to be sent out. Add tabs if needed.
                        string messageToSend = "Loading purchase order journal data file. Currently parsing record " + recordCount.ToString() + "...";
                        logger.Log(messageToSend, Logger.LogType.Detail);
                    }
                    if (logger != null)
                    {
                        logger.Log("-1", Logger.LogType.Percentage);
                    }

                    // A fresh order per start tag keeps fields from one order out of the next.
                    TOPurchaseOrder newRecord = new TOPurchaseOrder();

                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "VendorID")
                        {
                            newRecord.VendorID = xmlReader.ReadElementContentAsString();
                        }
                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "VendorGUID")
                        {
                            newRecord.VendorGUID = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "VendorName")
                        {
                            newRecord.VendorName = xmlReader.ReadElementContentAsString();
                        }
                        // The remit-to loop returns at its end tag. Only then can the checks below
                        // see PO_Number and the rest.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "RemitToAddress")
                        {
                            while (xmlReader.Read())
                            {
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Line1")
                                {
                                    newRecord.RemitToAddress.Line1 = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Line2")
                                {
                                    newRecord.RemitToAddress.Line2 = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "City")
                                {
                                    newRecord.RemitToAddress.City = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "State")
                                {
                                    newRecord.RemitToAddress.State = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Zip")
                                {
                                    newRecord.RemitToAddress.Zip = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Country")
                                {
                                    newRecord.RemitToAddress.Country = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "RemitToAddress")
                                {
                                    break; // Exit the inner while loop
                                }
                            }
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PO_Number")
                        {
                            newRecord.ReferenceNumber = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Date")
                        {
                            newRecord.Date = xmlReader.ReadElementContentAsString();
                        }
                        // This uses the same TRUE test as the other readers, so the TRUE and FALSE
                        // values written by WriteDataFile load back as true and false.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PO_Closed")
                        {
                            if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                newRecord.IsClosed = true;
                            }
                            else
                            {
                                newRecord.IsClosed = false;
                            }
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PO_GoodThruDate")
                        {
                            newRecord.GoodThruDate = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Drop_Ship")
                        {
                            if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                newRecord.IsDropShip = true;
                            }
                            else
                            {
                                newRecord.IsDropShip = false;
                            }
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "CustomerSONumber")
                        {
                            newRecord.CustomerSONumber = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "CustomerID")
                        {
                            newRecord.CustomerID = xmlReader.ReadElementContentAsString();
                        }
                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "CustomerGUID")
                        {
                            newRecord.CustomerGUID = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "CustomerInvoiceNumber")
                        {
                            newRecord.CustomerInvoiceNumber = xmlReader.ReadElementContentAsString();
                        }
                         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "ShipToAddress")
                        {
                            while (xmlReader.Read())
                            {
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Name")
                                {
                                    newRecord.ShipToAddress.Name = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Line1")
                                {
                                    newRecord.ShipToAddress.Line1 = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Line2")
                                {
                                    newRecord.ShipToAddress.Line2 = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "City")
                                {
                                    newRecord.ShipToAddress.City = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "State")
                                {
                                    newRecord.ShipToAddress.State = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Zip")
                                {
                                    newRecord.ShipToAddress.Zip = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Country")
                                {
                                    newRecord.ShipToAddress.Country = xmlReader.ReadElementContentAsString();
                                }
                                if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "ShipToAddress")
                                {
                                    break; // Exit the inner while loop
                                }
                            }
                        }
                        // Invariant parsing matches WriteDataFile's invariant formatting, so an
                        // amount such as 12.5 written as "12.5" reads back as 12.5 on any machine.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Discount_Amount")
                        {
                            newRecord.DiscountAmount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Displayed_Terms")
                        {
                            newRecord.DisplayedTerms = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "AP_Account")
                        {
                            newRecord.APAccount = xmlReader.ReadElementContentAsString();
                        }
                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "AP_AccountGUID")
                        {
                            newRecord.APAccountGUID = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "AP_Amount")
                        {
                            newRecord.APAmount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Ship_Via")
                        {
                            newRecord.ShipVia = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Note")
                        {
                            newRecord.Note = xmlReader.ReadElementContentAsString();
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Note_Prints_After_Line_Items")
                        {
                            if (xmlReader.ReadElementContentAsString().ToUpper() == "TRUE")
                            {
                                newRecord.NotePrintsAfterLineItems = true;
                            }
                            else
                            {
                                newRecord.NotePrintsAfterLineItems = false;
                            }
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Note2")
                        {
                            newRecord.InternalNote = xmlReader.ReadElementContentAsString();
                        }
                        // The order GUID is read only with IncludeGUIDs. WriteDataFile writes it
                        // only under the same flag, so flag settings should match between write
                        // and read.
                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "GUID")
                        {
                            newRecord.TransactionGUID = xmlReader.ReadElementContentAsString();
                        }
                        if (settings.IncludeSage50InternalInfo) // Only if we want to include the Sage 50 internal information
                        {
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Transaction_Period")
                            {
                                newRecord.TransactionPeriod = xmlReader.ReadElementContentAsInt();
                            }
                            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Transaction_Number")
                            {
                                newRecord.TransactionNumber = xmlReader.ReadElementContentAsInt();
                            }
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Number_of_Distributions")
                        {
                            newRecord.NumberOfDistributions = xmlReader.ReadElementContentAsInt();
                        }
                        // The IsEmptyElement test lets an order with zero rows load with an empty
                        // RowCollection.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PurchaseLines" && !xmlReader.IsEmptyElement)
                        {
                            while (xmlReader.Read())
                            {
                                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "PurchaseLine")
                                {
                                    // Each PurchaseLine gets its own row object, added to this
                                    // order's RowCollection at the line's end tag.
                                    TOPurchaseOrderRow newRow = new TOPurchaseOrderRow();

                                    while (xmlReader.Read())
                                    {
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "DistributionNumber")
                                        {
                                            newRow.DistributionNumber = xmlReader.ReadElementContentAsInt();
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Quantity")
                                        {
                                            newRow.Quantity = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Item_ID")
                                        {
                                            newRow.ItemID = xmlReader.ReadElementContentAsString();
                                        }
                                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Item_GUID")
                                        {
                                            newRow.ItemGUID = xmlReader.ReadElementContentAsString();
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Description")
                                        {
                                            newRow.Description = xmlReader.ReadElementContentAsString();
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "GL_Account")
                                        {
                                            newRow.GLAccount = xmlReader.ReadElementContentAsString();
                                        }
                                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "GL_Account_GUID")
                                        {
                                            newRow.GLAccountGUID = xmlReader.ReadElementContentAsString();
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Unit_Price")
                                        {
                                            newRow.UnitPrice = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Weight")
                                        {
                                            newRow.Weight = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "UPC_SKU")
                                        {
                                            newRow.UPC_SKU = xmlReader.ReadElementContentAsString();
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Amount")
                                        {
                                            newRow.Amount = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (settings.IncludeGUIDs && xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Job_GUID")
                                        {
                                            newRow.JobGUID = xmlReader.ReadElementContentAsString();
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Job_ID")
                                        {
                                            newRow.JobID = xmlReader.ReadElementContentAsString();
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "UM_ID")
                                        {
                                            newRow.UnitOfMeasureID = xmlReader.ReadElementContentAsString();
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "UM_Stocking_Units")
                                        {
                                            newRow.UMStockingUnits = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Stocking_Quantity")
                                        {
                                            newRow.UMStockingQuantity = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Stocking_Unit_Price")
                                        {
                                            newRow.UMStockingUnitPrice = Convert.ToDecimal(xmlReader.ReadElementContentAsString().Replace(",", ""), CultureInfo.InvariantCulture);
                                        }
                                        // Rows are added in file order, so writing the collection
                                        // back keeps the same line order.
                                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "PurchaseLine")
                                        {
                                            newRecord.RowCollection.Add(newRow);
                                            break; // Exit the inner while loop
                                        }
                                    }
                                }
                                if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "PurchaseLines")
                                {
                                    break; // Exit the inner while loop
                                }
                            }
                        }
                        // The order is added here and the inner loop ends, handing control back to
                        // the outer search for the next order start tag.
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "PAW_PurchaseOrder")
                        {
                            journalCollection.Add(newRecord);
                            break; // Exit the inner while loop
                        }
                    }
                }
            }

            // The reader is closed before the final check so that the file handle is released.
            xmlReader.Close();

            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.ReadDataFile(): Journal objects successfully built.", Logger.LogType.Debug);
            }
            if (logger != null)
            {
                logger.Log("Purchase orders successfully loaded into memory.", Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            // The file is checked after the read. ReadDataFile never deletes it.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.ReadDataFile(): END", Logger.LogType.Debug);
            }

            // The caller receives the orders in file order. The file itself is left unchanged.
            return journalCollection;
        }
        /// <summary>
        /// Writes a collection of objects out to an XML data file.
        /// </summary>
        /// <param name="settings">A valid TOPurchaseOrderSettings object.</param>
        /// <param name="logger">An optional Logger object reference to handle log messages.</param>
        /// <param name="journalCollection">An TOPurchaseOrderCollection containing the recordset for a purchase order journal.</param>
        /// <returns>Returns nothing.</returns>
        /// <remarks></remarks>
        public static void WriteDataFile(TOPurchaseOrderSettings settings, Logger logger, TOPurchaseOrderCollection journalCollection)
        {
            // WriteDataFile is the file-only half of SaveAll's write step: the same layout, but
            // written to Filename.xml and with no import afterwards.
            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.WriteDataFile(): START", Logger.LogType.Debug);
            }

            if (settings == null)
            {
                throw new Exception("TOPurchaseOrder.WriteDataFile(): The TOPurchaseOrderSettings object that was passed is null.");
            }

            // A null or empty collection throws before the file is opened.
            if (journalCollection == null)
            {
                throw new Exception("TOPurchaseOrder.WriteDataFile(): The journal collection cannot be null.");
            }
            // Count below 1 stops the method before the file is created. An existing file at the
            // path is then left as it was.
            if (journalCollection != null && journalCollection.Count < 1)
            {
                throw new Exception("TOPurchaseOrder.WriteDataFile(): The journal collection must contain at least one record.");
            }

            // Write out the file
            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.WriteDataFile(): Writing journal information from objects out to " + settings.Filename + ".xml...", Logger.LogType.Debug);
            }

            // Any existing file at this path is replaced.
            XmlTextWriter xmlWriter = new XmlTextWriter(settings.FileLocation + "\\" + settings.Filename + ".xml", System.Text.Encoding.UTF8);
            // Indented output gives each element its own whitespace node, which suits the readers'
            // one-check-per-Read pattern.
            xmlWriter.Formatting = Formatting.Indented;

            // The root element encloses every order. Its end tag is written only after the loop
            // and is completed by Close.
            xmlWriter.WriteStartElement("PAW_PurchaseOrders");

            // These looks wrong, but are right if you output to the XML and look at it.
            xmlWriter.WriteAttributeString("xmlns:paw", "urn:schemas-peachtree-com/paw8.02-datatypes"); // Must be exactly as shown.
            xmlWriter.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2000/10/XMLSchema-instance"); // Must be exactly as shown.
            xmlWriter.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2000/10/XMLSchema-datatypes"); // Must be exactly as shown.

            // This counts orders written, for the progress messages only.
            int recordCount = 0;
            foreach (TOPurchaseOrder journal in journalCollection)
            {
                recordCount += 1;

                if (logger != null)
                {
                    // Format the message to be sent out. Add tabs if needed.
                    string messageToSend = "Writing data for purchase order journal " + recordCount.ToString() + " of " + journalCollection.Count.ToString() + " to file...";
                    logger.Log(messageToSend, Logger.LogType.Detail);
                }
                if (logger != null)
                {
                    // The percentage is truncated. For example, record 1 of 3 gives 33.33, logged
                    // as 33, and record 3 of 3 gives 100.
                    int currentPercentage = (int)((Convert.ToDecimal(recordCount) / Convert.ToDecimal(journalCollection.Count)) * 100);

                    logger.Log(currentPercentage.ToString(), Logger.LogType.Percentage);
                }

                // Each order follows the same element order as SaveAll and Export, so ReadDataFile
                // and Import accept this file.
                xmlWriter.WriteStartElement("PAW_PurchaseOrder");
                xmlWriter.WriteAttributeString("xsi:type", "paw:purchase_orders");

                // As in the other writers, an empty VendorID leaves out both VendorID and
                // VendorGUID.
                if (journal.VendorID.Length > 0)
                {
                    xmlWriter.WriteStartElement("VendorID");
                    xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                    xmlWriter.WriteString(journal.VendorID);
                    xmlWriter.WriteEndElement();
                }

                if (journal.VendorID.Length > 0 && settings.IncludeGUIDs)
                {
                    xmlWriter.WriteStartElement("VendorGUID");
                    xmlWriter.WriteString(journal.VendorGUID);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteStartElement("VendorName");
                xmlWriter.WriteString(journal.VendorName);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("RemitToAddress");

                xmlWriter.WriteStartElement("Line1");
                xmlWriter.WriteString(journal.RemitToAddress.Line1);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Line2");
                xmlWriter.WriteString(journal.RemitToAddress.Line2);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("City");
                xmlWriter.WriteString(journal.RemitToAddress.City);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("State");
                xmlWriter.WriteString(journal.RemitToAddress.State);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Zip");
                xmlWriter.WriteString(journal.RemitToAddress.Zip);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Country");
                xmlWriter.WriteString(journal.RemitToAddress.Country);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("PO_Number");
                xmlWriter.WriteString(journal.ReferenceNumber);
                xmlWriter.WriteEndElement();

                // Empty Date and GoodThruDate values are left out, so reading this file back
                // leaves those properties as "".
                if (journal.Date.Length > 0)
                {
                    xmlWriter.WriteStartElement("Date");
                    xmlWriter.WriteAttributeString("xsi:type", "paw:date");
                    xmlWriter.WriteString(journal.Date);
                    xmlWriter.WriteEndElement();
                }

                // Boolean fields are always written as TRUE or FALSE, so reading this file back
                // restores them exactly.
                xmlWriter.WriteStartElement("PO_Closed");
                if (journal.IsClosed)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();

                if (journal.GoodThruDate.Length > 0)
                {
                    xmlWriter.WriteStartElement("PO_GoodThruDate");
                    xmlWriter.WriteAttributeString("xsi:type", "paw:date");
                    xmlWriter.WriteString(journal.GoodThruDate);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteStartElement("Drop_Ship");
                if (journal.IsDropShip)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("CustomerSONumber");
                xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                xmlWriter.WriteString(journal.CustomerSONumber);
                xmlWriter.WriteEndElement();

                if (journal.CustomerID.Length > 0)
                {
                    xmlWriter.WriteStartElement("CustomerID");
                    xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                    xmlWriter.WriteString(journal.CustomerID);
                    xmlWriter.WriteEndElement();
                }

                if (journal.CustomerID.Length > 0 && settings.IncludeGUIDs)
                {
                    xmlWriter.WriteStartElement("CustomerGUID");
                    xmlWriter.WriteString(journal.CustomerGUID);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteStartElement("CustomerInvoiceNumber");
                xmlWriter.WriteString(journal.CustomerInvoiceNumber);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("ShipToAddress");

                xmlWriter.WriteStartElement("Name");
                xmlWriter.WriteString(journal.ShipToAddress.Name);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Line1");
                xmlWriter.WriteString(journal.ShipToAddress.Line1);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Line2");
                xmlWriter.WriteString(journal.ShipToAddress.Line2);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("City");
                xmlWriter.WriteString(journal.ShipToAddress.City);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("State");
                xmlWriter.WriteString(journal.ShipToAddress.State);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Zip");
                xmlWriter.WriteString(journal.ShipToAddress.Zip);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Country");
                xmlWriter.WriteString(journal.ShipToAddress.Country);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();

                // Invariant formatting writes a period as the decimal mark, the form the readers
                // parse.
                xmlWriter.WriteStartElement("Discount_Amount");
                xmlWriter.WriteString(journal.DiscountAmount.ToString(CultureInfo.InvariantCulture));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Displayed_Terms");
                xmlWriter.WriteString(journal.DisplayedTerms);
                xmlWriter.WriteEndElement();

                if (journal.APAccount.Length > 0)
                {
                    xmlWriter.WriteStartElement("AP_Account");
                    xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                    xmlWriter.WriteString(journal.APAccount);
                    xmlWriter.WriteEndElement();
                }

                if (journal.APAccount.Length > 0 && settings.IncludeGUIDs)
                {
                    xmlWriter.WriteStartElement("AP_AccountGUID");
                    xmlWriter.WriteString(journal.APAccountGUID);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteStartElement("AP_Amount");
                xmlWriter.WriteString(journal.APAmount.ToString(CultureInfo.InvariantCulture));
                xmlWriter.WriteEndElement();

                if (journal.ShipVia.Length > 0)
                {
                    xmlWriter.WriteStartElement("Ship_Via");
                    xmlWriter.WriteAttributeString("xsi:type", "paw:shipping_method");
                    xmlWriter.WriteString(journal.ShipVia);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteStartElement("Note");
                xmlWriter.WriteString(journal.Note);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Note_Prints_After_Line_Items");
                if (journal.NotePrintsAfterLineItems)
                {
                    xmlWriter.WriteString("TRUE");
                }
                else
                {
                    xmlWriter.WriteString("FALSE");
                }
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Note2");
                xmlWriter.WriteString(journal.InternalNote);
                xmlWriter.WriteEndElement();

                // With IncludeGUIDs on, every order gets a GUID element, even when TransactionGUID
                // is "".
                if (settings.IncludeGUIDs)
                {
                    xmlWriter.WriteStartElement("GUID");
                    xmlWriter.WriteString(journal.TransactionGUID);
                    xmlWriter.WriteEndElement();
                }

                // These elements appear only with IncludeSage50InternalInfo, and ReadDataFile
                // reads them back only under the same flag.
                if (settings.IncludeSage50InternalInfo)
                {
                    xmlWriter.WriteStartElement("Transaction_Period");
                    xmlWriter.WriteString(journal.TransactionPeriod.ToString());
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Transaction_Number");
                    xmlWriter.WriteString(journal.TransactionNumber.ToString());
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteStartElement("Number_of_Distributions");
                xmlWriter.WriteString(journal.NumberOfDistributions.ToString());
                xmlWriter.WriteEndElement();

                // PurchaseLines is always written, empty for an order with no rows.
                xmlWriter.WriteStartElement("PurchaseLines");

                // Rows are written by index in collection order, each as one PurchaseLine element.
                for (int rowCounter = 0; rowCounter < journal.RowCollection.Count; rowCounter++)
                {
                    xmlWriter.WriteStartElement("PurchaseLine");

                    xmlWriter.WriteStartElement("DistributionNumber");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].DistributionNumber.ToString());
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Quantity");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].Quantity.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    if (journal.RowCollection[rowCounter].ItemID.Length > 0)
                    {
                        xmlWriter.WriteStartElement("Item_ID");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                        xmlWriter.WriteString(journal.RowCollection[rowCounter].ItemID);
                        xmlWriter.WriteEndElement();
                    }

                    if (journal.RowCollection[rowCounter].ItemID.Length > 0 && settings.IncludeGUIDs)
                    {
                        xmlWriter.WriteStartElement("Item_GUID");
                        xmlWriter.WriteString(journal.RowCollection[rowCounter].ItemGUID);
                        xmlWriter.WriteEndElement();
                    }

                    xmlWriter.WriteStartElement("Description");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].Description);
                    xmlWriter.WriteEndElement();

                    if (journal.RowCollection[rowCounter].GLAccount.Length > 0)
                    {
                        xmlWriter.WriteStartElement("GL_Account");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                        xmlWriter.WriteString(journal.RowCollection[rowCounter].GLAccount);
                        xmlWriter.WriteEndElement();
                    }

                    if (journal.RowCollection[rowCounter].GLAccount.Length > 0 && settings.IncludeGUIDs)
                    {
                        xmlWriter.WriteStartElement("GL_Account_GUID");
                        xmlWriter.WriteString(journal.RowCollection[rowCounter].GLAccountGUID);
                        xmlWriter.WriteEndElement();
                    }

                    xmlWriter.WriteStartElement("Unit_Price");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].UnitPrice.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Weight");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].Weight.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    if (journal.RowCollection[rowCounter].UPC_SKU.Length > 0)
                    {
                        xmlWriter.WriteStartElement("UPC_SKU");
                        xmlWriter.WriteString(journal.RowCollection[rowCounter].UPC_SKU);
                        xmlWriter.WriteEndElement();
                    }

                    xmlWriter.WriteStartElement("Amount");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].Amount.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    // Job_GUID precedes Job_ID and depends on a non-empty JobID, as in the other
                    // writers.
                    if (journal.RowCollection[rowCounter].JobID.Length > 0 && settings.IncludeGUIDs)
                    {
                        xmlWriter.WriteStartElement("Job_GUID");
                        xmlWriter.WriteString(journal.RowCollection[rowCounter].JobGUID);
                        xmlWriter.WriteEndElement();
                    }

                    if (journal.RowCollection[rowCounter].JobID.Length > 0)
                    {
                        xmlWriter.WriteStartElement("Job_ID");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                        xmlWriter.WriteString(journal.RowCollection[rowCounter].JobID);
                        xmlWriter.WriteEndElement();
                    }

                    if (journal.RowCollection[rowCounter].UnitOfMeasureID.Length > 0)
                    {
                        xmlWriter.WriteStartElement("UM_ID");
                        xmlWriter.WriteAttributeString("xsi:type", "paw:id");
                        xmlWriter.WriteString(journal.RowCollection[rowCounter].UnitOfMeasureID);
                        xmlWriter.WriteEndElement();
                    }

                    xmlWriter.WriteStartElement("UM_Stocking_Units");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].UMStockingUnits.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Stocking_Quantity");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].UMStockingQuantity.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Stocking_Unit_Price");
                    xmlWriter.WriteString(journal.RowCollection[rowCounter].UMStockingUnitPrice.ToString(CultureInfo.InvariantCulture));
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteEndElement(); // PurchaseLine
                }

                // Close PurchaseLines
                xmlWriter.WriteEndElement();

                // Close PAW_PurchaseOrder
                xmlWriter.WriteEndElement();
            } // End for each

            // Close PAW_PurchaseOrders
            xmlWriter.WriteEndElement();

            // Closing here flushes the file and completes it before the checks below.
            xmlWriter.Close();

            // The check runs on the closed file before the summary messages.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.WriteDataFile(): Journal objects successfully written to data file.", Logger.LogType.Debug);            
            }
            if (logger != null)
            {
                logger.Log("Purchase orders successfully saved to data file.", Logger.LogType.Detail);
            }
            if (logger != null)
            {
                logger.Log("-1", Logger.LogType.Percentage);
            }

            // The same check runs again after the messages. The file is not touched between the
            // two checks, and WriteDataFile never deletes it.
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null)
            {
                logger.Log("TOPurchaseOrder.WriteDataFile(): END", Logger.LogType.Debug);
            }
        }
        #endregion
        #endregion
    }
}
