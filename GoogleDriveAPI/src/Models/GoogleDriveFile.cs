/*
 * One Drive listing entry as built by DriveManager: Size is text from Utils.BytesToString, Hash is
 * Drive's MD5 checksum, and Id is what download and delete use.
 */
using System;

namespace GoogleDriveAPI.Models
{
    public class GoogleDriveFile
    {

        public GoogleDriveFile(string name, string size, DateTime? lastModified, string type, string id, string hash)
        {
            Name = name;
            Size = size;
            LastModified = lastModified;
            Type = type;
            Id = id;
            Hash = hash;
        }

        public string Name { get; set; }

        public string Size { get; set; }

        public DateTime? LastModified { get; set; }

        public string Type { get; set; }

        public string Id { get; set; }
        /// <summary>
        /// Null when Drive reports no checksum for the item.
        /// </summary>
        public string Hash { get; set; }
    }
}
