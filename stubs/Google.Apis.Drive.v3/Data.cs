// Stand-in for Google.Apis.Drive.v3 (not served): the file metadata and file list the callers read.
using System;
using System.Collections.Generic;

namespace Google.Apis.Drive.v3.Data
{
    public class File
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string MimeType { get; set; }
        public IList<string> Parents { get; set; }
        /// <summary>Null for a folder.</summary>
        public long? Size { get; set; }
        public DateTime? ModifiedTime { get; set; }
        public string Md5Checksum { get; set; }
    }

    public class FileList
    {
        public IList<File> Files { get; set; }
        public string NextPageToken { get; set; }
    }
}
