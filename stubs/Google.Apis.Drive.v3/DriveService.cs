// Stand-in for Google.Apis.Drive.v3 (not served): the Drive service, keeping each file as two local
// files in LocalFolder: "<id>" holds the content and "<id>.json" the metadata.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Google.Apis.Services;
using Newtonsoft.Json;

namespace Google.Apis.Drive.v3
{
    public class DriveService : IDisposable
    {
        public static class Scope
        {
            /// <summary>Full access to the user's files.</summary>
            public const string Drive = "https://www.googleapis.com/auth/drive";
        }

        /// <summary>Where the stand-in keeps the drive's files.</summary>
        public static string LocalFolder { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DriveStandIn");

        public DriveService(BaseClientService.Initializer initializer)
        {
            Directory.CreateDirectory(LocalFolder);
            Files = new FilesResource(this);
        }

        public FilesResource Files { get; }

        public void Dispose()
        {
        }

        internal string ContentPath(string id) => Path.Combine(LocalFolder, id);

        internal Data.File Read(string id)
        {
            var path = ContentPath(id) + ".json";
            if (!System.IO.File.Exists(path))
                throw new GoogleApiException("drive", "File not found: " + id + ".");
            return JsonConvert.DeserializeObject<Data.File>(System.IO.File.ReadAllText(path));
        }

        internal void Write(Data.File file)
            => System.IO.File.WriteAllText(ContentPath(file.Id) + ".json", JsonConvert.SerializeObject(file));

        internal IEnumerable<Data.File> All()
            => Directory.GetFiles(LocalFolder, "*.json").Select(p => Read(Path.GetFileNameWithoutExtension(p)));

        internal void Delete(string id)
        {
            Read(id);
            System.IO.File.Delete(ContentPath(id) + ".json");
            System.IO.File.Delete(ContentPath(id));
        }
    }
}
