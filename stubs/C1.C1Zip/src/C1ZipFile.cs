// Stand-in for ComponentOne's C1.C1Zip.C1ZipFile (commercial, served by no registry):
// opens or creates a zip file and hands its entries on to System.IO.Compression.
using System.IO;
using System.IO.Compression;

namespace C1.C1Zip
{
    public class C1ZipFile
    {
        public C1ZipFile()
        {
            Entries = new C1ZipEntryCollection(this);
        }

        public C1ZipFile(string fileName) : this()
        {
            FileName = fileName;
        }

        public string FileName { get; private set; }

        public C1ZipEntryCollection Entries { get; private set; }

        // Makes a new, empty zip file, replacing one that is there.
        public void Create(string fileName)
        {
            FileName = fileName;
            using (var archive = ZipFile.Open(fileName, ZipArchiveMode.Create)) { }
        }

        public static bool IsZipFile(string fileName)
        {
            try
            {
                using (ZipFile.OpenRead(fileName)) return true;
            }
            catch (InvalidDataException) { return false; }
            catch (IOException) { return false; }
        }
    }

    public class C1ZipEntryCollection
    {
        private readonly C1ZipFile owner;

        internal C1ZipEntryCollection(C1ZipFile owner)
        {
            this.owner = owner;
        }

        // Adds every file under the folder, named by its path inside the folder.
        public void AddFolder(string path)
        {
            var root = new DirectoryInfo(path);
            using (var archive = ZipFile.Open(owner.FileName, ZipArchiveMode.Update))
            {
                foreach (var file in root.GetFiles("*", SearchOption.AllDirectories))
                {
                    var name = file.FullName.Substring(root.FullName.Length).TrimStart(Path.DirectorySeparatorChar, '/', '\\').Replace('\\', '/');
                    archive.CreateEntryFromFile(file.FullName, name);
                }
            }
        }

        // Writes every entry into the folder, over files that are there.
        public void ExtractFolder(string path)
        {
            using (var archive = ZipFile.OpenRead(owner.FileName))
            {
                foreach (var entry in archive.Entries)
                {
                    var target = Path.Combine(path, entry.FullName.Replace('\\', '/'));
                    if (entry.Name.Length == 0)
                    {
                        Directory.CreateDirectory(target);
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    entry.ExtractToFile(target, true);
                }
            }
        }
    }
}
