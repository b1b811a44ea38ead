using System;
using System.Collections.Generic;
using Sage.IO.CSV;
using System.Xml;
using System.IO;
using Sage.IO.XML;

namespace Sage.Privolia.ManagedCOM.BusinessObjects
{
    // Declared inside the namespace: at file level the alias would clash with the namespace Interop.
    using Interop = Interop.PeachwServer;
    /// <summary>
    /// An object that defines a Privolia/Simple Accounting Sales Tax Code business object and that 
    /// encapsulates class functionality relating to such an object.
    /// </summary>
    public class BOSalesTaxCode
    {

        /// <summary>
        /// Every property is set only while parsing inside LoadAll. A field missing from the XML
        /// leaves its property null, or 0 and false for the value types.
        /// </summary>
        public string SalesTaxCodeId { get; private set; }
        public bool TaxFreight { get; private set; }
        public string GUID { get; private set; }
        public string AuthId { get; private set; }
        public string AuthDescription { get; private set; }
        public double TaxRate { get; private set; }
        public string AccountId { get; private set; }
        public string AccountDescription { get; private set; }


        #region public static IReadOnlyList<BOSalesTaxCode> LoadAll(BOSalesTaxCodeSettings settings, Logger logger)
        /// <summary>
        /// Exports and imports a list of BOSalesTaxCode objects.
        /// </summary>
        /// <returns>IReadOnlyList</returns>
        public static IReadOnlyList<BOSalesTaxCode> LoadAll(BOSalesTaxCodeSettings settings, Logger logger)
        {

            if (logger != null) logger.Log("BOSalesTaxCodes.LoadAll(): START", Logger.LogType.Debug);

            // The settings are required because they supply the company, the credentials and the
            // scratch file path.
            if (settings == null) throw new Exception("BOSalesTaxCodes.LoadAll(): The BOSalesTaxCodesSettings object that was passed is null.");


            List<BOSalesTaxCode> results = new List<BOSalesTaxCode>();


            // export from Sage 50
            if (logger != null) logger.Log("BOSalesTaxCodes.LoadAll(): Exporting sales taxes to " + settings.Filename + ".xml...", Logger.LogType.Debug);
            if (logger != null) logger.Log("Exporting sales taxes from Sage 50 to file...", Logger.LogType.Detail);
            // The value "-1" under LogType.Percentage is sent at each phase of this method.
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);

            // connect with Sage 50
            Interop.Application objApplication = (Interop.Application)Sage50Application.OpenCompany(settings);

            // create an exporter for Sage 50
            Interop.Export objExport = (Interop.Export)objApplication.CreateExporter(Interop.PeachwIEObj.peachwIEObjSalesTaxCodes);

            // make our export use our export data file
            objExport.ClearExportFieldList();

            // Export all fields
            objExport.ClearExportFieldList();
            // ID [0]
            objExport.AddToExportFieldList(6);
            // Description [1]
            objExport.AddToExportFieldList(5);
            // Authority [2]
            objExport.AddToExportFieldList(3);
            // Rate [3]
            objExport.AddToExportFieldList(2);
            // Freight [4]
            objExport.AddToExportFieldList(10);
            // G/L Sales Account [5]
            objExport.AddToExportFieldList(1);
            // G/L Freight Account [6]
            objExport.AddToExportFieldList(0);
            // GUID [7]
            objExport.AddToExportFieldList(9);
            // Thresholds/Table Use [8]]
            objExport.AddToExportFieldList(4);
            // Is Used In A/R [9]
            objExport.AddToExportFieldList(7);
            // Is Used In A/P [10]
            objExport.AddToExportFieldList(8);

            // include headers
            objExport.SetIncludeHeadersFlag(1);

            // export to xml
            objExport.SetFilename(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // The exporter numbers in the field list are not the output order. The bracketed
            // numbers give the position each field takes in the export.
            objExport.SetFileType(Interop.PeachwIEFileType.peachwIEFileTypeXML);

            // do the export
            objExport.Export();

            // check if sage 50 left the xml file locked
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");


            // validate xml exported by Sage 50
            if (File.Exists(settings.FileLocation + "\\" + settings.Filename + ".xml"))
            {
                if (logger != null) logger.Log("BOSalesTaxCodes.LoadAll(): Validating " + settings.Filename + ".xml...", Logger.LogType.Debug);
                if (logger != null) logger.Log("Validating sales data file to ensure formatting requirements...", Logger.LogType.Detail);
                if (logger != null) logger.Log("-1", Logger.LogType.Percentage);
                // Validation runs only if the file exists. If the export wrote nothing, the reader
                // below fails when it opens the missing file.
                XMLValidator.ValidateXMLFile(settings.FileLocation + "\\" + settings.Filename + ".xml");
            }


            // open file with reader
            if (logger != null) logger.Log("BOSalesTaxCodes.LoadAll(): Reading " + settings.Filename + ".xml into memory...", Logger.LogType.Debug);
            if (logger != null) logger.Log("BOSalesTaxCodes.LoadAll(): Reading sales tax codes information from " + settings.Filename + ".xml into objects...", Logger.LogType.Debug);

            // create an xmlreader to read the xml file
            XmlTextReader reader = new XmlTextReader(settings.FileLocation + "\\" + settings.Filename + ".xml");
            // Clearing the resolver stops the reader from fetching external DTDs or entities named
            // in the exported file.
            reader.XmlResolver = null;

            // This count ends equal to results.Count and is used only for the summary log line.
            int i = 0;
            // sales tax codes section
            while (reader.Read())
            {
                #region start process of parsing the xml file
                // advance until the tax code section is discovered
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "PAW_Sales_Tax_Code")
                {
                    // Each PAW_Sales_Tax_Code element becomes one result, even if none of its
                    // child fields are found.
                    i++;

                    // create the row object that will hold the data
                    BOSalesTaxCode item = new BOSalesTaxCode();

                    // fill the tax code parameters for the row
                    while (reader.Read())
                    {
                        // id
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "ID")
                        {
                            item.SalesTaxCodeId = reader.ReadElementContentAsString();
                        }
                        // freight
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Freight")
                        {
                            // Convert.ToBoolean accepts only "True" or "False" in any case, with
                            // surrounding whitespace allowed. Any other text, such as "1", throws
                            // FormatException.
                            item.TaxFreight = Convert.ToBoolean(reader.ReadElementContentAsString());
                        }
                        // guid
                        if (settings.IncludeGUIDs && reader.NodeType == XmlNodeType.Element && reader.Name == "GUID")
                        {
                            // With IncludeGUIDs off, the GUID element is skipped and the property
                            // stays null.
                            item.GUID = reader.ReadElementContentAsString();
                        }
                        // tax authorities
                        if (reader.NodeType == XmlNodeType.Element && reader.Name == "Authorities")
                        {
                            while (reader.Read())
                            {
                                // authority id
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "ID")
                                {
                                    // An ID inside Authorities is read by this inner loop, so it
                                    // never overwrites the SalesTaxCodeId set before Authorities.
                                    item.AuthId = reader.ReadElementContentAsString();
                                }
                                // authority description
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Description")
                                {
                                    item.AuthDescription = reader.ReadElementContentAsString();
                                }
                                // rate applied from authority
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "Rate")
                                {
                                    // If a code has several authorities, each later one overwrites
                                    // these fields, so only the last authority read is kept.
                                    item.TaxRate = reader.ReadElementContentAsDouble();
                                }
                                // authority sales tax account
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "AccountID")
                                {
                                    item.AccountId = reader.ReadElementContentAsString();
                                }
                                // authority sales tax account description
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == "AccountDescription")
                                {
                                    item.AccountDescription = reader.ReadElementContentAsString();
                                }
                                // end of tax authorities
                                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Authorities")
                                {
                                    // Leaving at the Authorities end tag hands control back to the
                                    // tax-code loop. That loop then looks for the
                                    // PAW_Sales_Tax_Code end tag.
                                    break;
                                }
                            }
                        }
                        // end of tax code
                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PAW_Sales_Tax_Code")
                        {
                            // Breaking at the end tag returns to the outer loop, which then moves
                            // on to the next sales tax code element.
                            break;
                        }
                    }
                    // add the row and loop again
                    results.Add(item);
                }
                #endregion
            }

            // close reader
            reader.Close();


            /////////////////
            // Sage 50 //
            /////////////////
            if (logger != null) logger.Log("BOSalesTaxCodes.LoadAll(): tax code item objects successfully built.", Logger.LogType.Debug);
            if (logger != null) logger.Log(i.ToString() + " tax code items successfully exported from Sage 50 and loaded into memory.", Logger.LogType.Detail);
            if (logger != null) logger.Log("-1", Logger.LogType.Percentage);


            // check if sage 50 left the xml file locked
            Sage50Application.CheckIfBeingUsedByAnotherProcess(settings.FileLocation + "\\" + settings.Filename + ".xml");


            // The lock check above runs first, so the delete is not attempted while the export
            // file is still held.
            if (settings.DeleteScratchFile) File.Delete(settings.FileLocation + "\\" + settings.Filename + ".xml");

            if (logger != null) logger.Log("BOSalesTaxCodes.LoadAll(): END", Logger.LogType.Debug);


            // A read-only wrapper is returned so callers cannot add or remove entries from the
            // loaded list.
            return results.AsReadOnly();
        }
        #endregion		

    }
}
