// Stand-in for the accounting program's COM import/export server (Interop.PeachwServer), which
// runs only inside that Windows program. It keeps a company as a folder: Import takes the file it
// is given into the company, and Export writes the company's records of that kind to the file name
// that was set. XML records are kept whole, in the PAW_* layout the importing code writes and its
// readers parse; CSV rows are kept as lines. Field lists are taken but not applied: every stored
// field is exported. Any COM user and password are accepted, and no company uses passwords.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Interop.PeachwServer
{
    public class LoginSelector
    {
        public Login GetCurrentLoginObject()
        {
            return new Login();
        }
    }

    public class Login
    {
        public Application GetApplication(string userName, string password)
        {
            return new Application();
        }
    }

    public class Application
    {
        // The running program has one company open at a time, whichever object asks.
        private static string _companyPath;

        public bool CompanyIsOpen
        {
            get { return _companyPath != null; }
        }

        public string CompanyPath
        {
            get { return _companyPath; }
        }

        public string CurrentMultipleFlavorName
        {
            get { return "Stand-in"; }
        }

        public bool CheckCompanyUsesPasswords(string companyPath)
        {
            return false;
        }

        public void OpenCompany(string companyPath)
        {
            if (!Directory.Exists(companyPath))
                throw new DirectoryNotFoundException("No company at " + companyPath);
            _companyPath = companyPath;
        }

        public void OpenCompanySecure(string companyPath, string userName, string password)
        {
            OpenCompany(companyPath);
        }

        public Export CreateExporter(PeachwIEObj kind)
        {
            return new Exporter(StoreFile(kind), kind);
        }

        public Import CreateImporter(PeachwIEObj kind)
        {
            return new Importer(StoreFile(kind));
        }

        private static string StoreFile(PeachwIEObj kind)
        {
            if (_companyPath == null)
                throw new InvalidOperationException("No company is open.");
            return Path.Combine(_companyPath, kind.ToString());
        }
    }

    public interface Export
    {
        void AddToExportFieldList(int field);
        void ClearExportFieldList();
        void SetFilename(string fileName);
        void SetFileType(PeachwIEFileType fileType);
        void SetIncludeHeadersFlag(int includeHeaders);
        void SetIncludeHeadersFlag(PeachwIncludeHeaders includeHeaders);
        void SetDateFilterValue(PeachwIEDateFilterOperation operation, DateTime from, DateTime to);
        void SetFilterValue(int filter, PeachwIEFilterOperation operation, string from, string to);
        void Export();
    }

    public interface Import
    {
        void AddToImportFieldList(int field);
        void ClearImportFieldList();
        void SetFilename(string fileName);
        void SetFileType(PeachwIEFileType fileType);
        void SetFileIncludesHeadersFlag(int includesHeaders);
        void Import();
    }

    internal class Exporter : Export
    {
        // Filter 0 of the journals that the callers filter by reference number.
        private static readonly Dictionary<PeachwIEObj, string> ReferenceElements = new Dictionary<PeachwIEObj, string>
        {
            { PeachwIEObj.peachwIEObjSalesJournal, "Invoice_Number" },
            { PeachwIEObj.peachwIEObjCashReceiptsJournal, "Reference" }
        };

        private readonly string _store;
        private readonly PeachwIEObj _kind;
        private readonly List<int> _fields = new List<int>();
        private string _fileName;
        private PeachwIEFileType _fileType = PeachwIEFileType.peachwIEFileTypeCSV;
        private bool _includeHeaders;
        private DateTime? _from, _to;
        private string _referenceFrom, _referenceTo;

        public Exporter(string store, PeachwIEObj kind)
        {
            _store = store;
            _kind = kind;
        }

        public void AddToExportFieldList(int field) { _fields.Add(field); }
        public void ClearExportFieldList() { _fields.Clear(); }
        public void SetFilename(string fileName) { _fileName = fileName; }
        public void SetFileType(PeachwIEFileType fileType) { _fileType = fileType; }
        public void SetIncludeHeadersFlag(int includeHeaders) { _includeHeaders = includeHeaders != 0; }
        public void SetIncludeHeadersFlag(PeachwIncludeHeaders includeHeaders) { SetIncludeHeadersFlag((int)includeHeaders); }

        public void SetDateFilterValue(PeachwIEDateFilterOperation operation, DateTime from, DateTime to)
        {
            if (operation == PeachwIEDateFilterOperation.peachwIEDateFilterOperationAll) { _from = _to = null; return; }
            if (operation != PeachwIEDateFilterOperation.peachwIEDateFilterOperationRange)
                throw new NotSupportedException(operation.ToString());
            _from = from.Date;
            _to = to.Date;
        }

        public void SetFilterValue(int filter, PeachwIEFilterOperation operation, string from, string to)
        {
            if (operation == PeachwIEFilterOperation.peachwIEFilterOperationAll) { _referenceFrom = _referenceTo = null; return; }
            if (filter != 0 || operation != PeachwIEFilterOperation.peachwIEFilterOperationRange || !ReferenceElements.ContainsKey(_kind))
                throw new NotSupportedException("Filter " + filter + " " + operation);
            _referenceFrom = from;
            _referenceTo = to;
        }

        public void Export()
        {
            if (_fileType == PeachwIEFileType.peachwIEFileTypeCSV)
            {
                List<string> lines = File.Exists(_store + ".csv") ? File.ReadAllLines(_store + ".csv").ToList() : new List<string>();
                if (_includeHeaders)
                    lines.Insert(0, string.Join(",", _fields.Select(f => "Field" + f)));
                File.WriteAllLines(_fileName, lines);
                return;
            }

            XElement root = File.Exists(_store + ".xml") ? XDocument.Load(_store + ".xml").Root : new XElement("PAW_" + _kind);
            string referenceElement;
            ReferenceElements.TryGetValue(_kind, out referenceElement);
            foreach (XElement record in root.Elements().ToList())
            {
                string date = (string)record.Element("Date");
                DateTime value;
                if (_from != null && date != null && DateTime.TryParse(date, CultureInfo.InvariantCulture, DateTimeStyles.None, out value)
                    && (value.Date < _from || value.Date > _to))
                    record.Remove();
                else if (_referenceFrom != null)
                {
                    string reference = (string)record.Element(referenceElement) ?? "";
                    if (string.CompareOrdinal(reference, _referenceFrom) < 0 || string.CompareOrdinal(reference, _referenceTo) > 0)
                        record.Remove();
                }
            }
            new XDocument(root).Save(_fileName);
        }
    }

    internal class Importer : Import
    {
        private readonly string _store;
        private string _fileName;
        private PeachwIEFileType _fileType = PeachwIEFileType.peachwIEFileTypeCSV;
        private bool _includesHeaders;

        public Importer(string store)
        {
            _store = store;
        }

        public void AddToImportFieldList(int field) { }
        public void ClearImportFieldList() { }
        public void SetFilename(string fileName) { _fileName = fileName; }
        public void SetFileType(PeachwIEFileType fileType) { _fileType = fileType; }
        public void SetFileIncludesHeadersFlag(int includesHeaders) { _includesHeaders = includesHeaders != 0; }

        public void Import()
        {
            if (_fileType == PeachwIEFileType.peachwIEFileTypeCSV)
            {
                File.AppendAllLines(_store + ".csv", File.ReadAllLines(_fileName).Skip(_includesHeaders ? 1 : 0));
                return;
            }

            XElement incoming = XDocument.Load(_fileName).Root;
            XDocument company = File.Exists(_store + ".xml") ? XDocument.Load(_store + ".xml") : new XDocument(new XElement(incoming.Name, incoming.Attributes()));
            foreach (XElement record in incoming.Elements())
            {
                // A record with an ID (a list entry) replaces the stored one with that ID; journal
                // entries are added.
                string id = (string)record.Element("ID");
                XElement stored = id == null ? null : company.Root.Elements().FirstOrDefault(r => (string)r.Element("ID") == id);
                if (stored != null)
                    stored.ReplaceWith(record);
                else
                    company.Root.Add(record);
            }
            company.Save(_store + ".xml");
        }
    }
}
