// Stand-in for the accounting program's COM import/export server (Interop.PeachwServer), which
// runs only inside that Windows program. It keeps a company as a folder: Import takes the file it
// is given into the company, and Export writes the company's records of that kind to the file name
// that was set. XML records are kept whole, in the PAW_* layout the importing code writes and its
// readers parse; CSV columns are kept by the field numbers of the import field list and exported by
// those of the export field list. XML field lists are taken but not applied: every stored
// field is exported, so the CSV rows and the XML records of a kind are apart. Any COM user and
// password are accepted, and no company uses passwords.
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
                // One column per field of the list, in its order.
                List<string> lines = new List<string>();
                if (_includeHeaders)
                    lines.Add(string.Join(",", _fields.Select(f => "Field" + f)));
                if (File.Exists(_store + ".csv.xml"))
                    foreach (XElement row in XDocument.Load(_store + ".csv.xml").Root.Elements())
                        lines.Add(string.Join(",", _fields.Select(f => Csv.Quote((string)row.Elements("F").FirstOrDefault(c => (int)c.Attribute("n") == f) ?? ""))));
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
            // A customer has twenty ship-to slots, and the export lists every one.
            if (_kind == PeachwIEObj.peachwIEObjCustomerList)
                foreach (XElement shipTos in root.Elements().Select(r => r.Element("ShipToAddresses")).Where(e => e != null))
                    while (shipTos.Elements("ShipToAddress").Count() < 20)
                        shipTos.Add(new XElement("ShipToAddress", new[] { "Line1", "Line2", "City", "State", "Zip", "Country" }.Select(n => new XElement(n, ""))));
            // The program writes every element with an end tag, which the readers look for.
            foreach (XElement empty in root.Descendants().Where(e => e.IsEmpty).ToList())
                empty.Value = "";
            new XDocument(root).Save(_fileName);
        }
    }

    internal class Importer : Import
    {
        private readonly string _store;
        private readonly List<int> _fields = new List<int>();
        private string _fileName;
        private PeachwIEFileType _fileType = PeachwIEFileType.peachwIEFileTypeCSV;
        private bool _includesHeaders;

        public Importer(string store)
        {
            _store = store;
        }

        public void AddToImportFieldList(int field) { _fields.Add(field); }
        public void ClearImportFieldList() { _fields.Clear(); }
        public void SetFilename(string fileName) { _fileName = fileName; }
        public void SetFileType(PeachwIEFileType fileType) { _fileType = fileType; }
        public void SetFileIncludesHeadersFlag(int includesHeaders) { _includesHeaders = includesHeaders != 0; }

        public void Import()
        {
            if (_fileType == PeachwIEFileType.peachwIEFileTypeCSV)
            {
                // Each column goes to the field at its place in the field list; rows are added.
                XDocument rows = File.Exists(_store + ".csv.xml") ? XDocument.Load(_store + ".csv.xml") : new XDocument(new XElement("Rows"));
                foreach (string line in File.ReadAllLines(_fileName).Skip(_includesHeaders ? 1 : 0).Where(l => l.Length > 0))
                {
                    List<string> cells = Csv.Split(line);
                    rows.Root.Add(new XElement("Row", _fields.Take(cells.Count).Select((f, i) => new XElement("F", new XAttribute("n", f), cells[i]))));
                }
                rows.Save(_store + ".csv.xml");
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

    internal static class Csv
    {
        // Cells holding a comma or a double quote are quoted, with the quotes doubled.
        public static string Quote(string value)
        {
            return value.IndexOfAny(new[] { ',', '"' }) < 0 ? value : "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        public static List<string> Split(string line)
        {
            var cells = new List<string>();
            var cell = new System.Text.StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted && c == '"' && i + 1 < line.Length && line[i + 1] == '"') { cell.Append('"'); i++; }
                else if (c == '"') quoted = !quoted;
                else if (c == ',' && !quoted) { cells.Add(cell.ToString()); cell.Clear(); }
                else cell.Append(c);
            }
            cells.Add(cell.ToString());
            return cells;
        }
    }
}
