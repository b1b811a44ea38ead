using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Google.Apis.Drive.v3;
using GoogleDriveAPI;
using GoogleDriveAPI.Helpers;
using GoogleDriveAPI.Models;
using Xunit;

namespace GoogleDriveAPI.Tests
{
    /// <summary>
    /// Runs DriveManager on the Drive stand-in, which keeps the drive in a temporary folder.
    /// </summary>
    public class DriveManagerTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "gdrive-" + Guid.NewGuid().ToString("N"));
        private readonly string work;
        private readonly string restore;
        private readonly DriveManager manager = GDriveService.GetDriveManager("POPS", "client-id", "client-secret");

        public DriveManagerTests()
        {
            DriveService.LocalFolder = Path.Combine(dir, "drive");
            work = Directory.CreateDirectory(Path.Combine(dir, "work")).FullName;
            restore = Directory.CreateDirectory(Path.Combine(dir, "restore")).FullName;
        }

        public void Dispose() => Directory.Delete(dir, true);

        private string Backup(string name, string content)
        {
            var path = Path.Combine(work, name);
            File.WriteAllText(path, content);
            return path;
        }

        [Fact]
        public async Task BackupIsZippedUploadedListedRestoredAndDeleted()
        {
            var uploads = new List<UploadProgress>();
            manager.UploadProgressChanged += (s, p) => uploads.Add(p);
            await manager.SetDefaultDirectory("ABCD1234");
            var zipType = Gtools.GetMimeType("x.zip");

            var bak = Backup("POPSR_1.bak", "first backup");
            await manager.Upload(bak);
            await Task.Delay(20);
            await manager.Upload(Backup("POPSR_2.bak", "second backup"));

            Assert.False(File.Exists(bak));
            Assert.False(File.Exists(Path.ChangeExtension(bak, ".zip")));
            Assert.Equal(GDriveOperation.UploadStatus.Completed, uploads.Last().Status);
            Assert.Equal(100, uploads.Last().BytesSent);

            // The folder is found again, not made twice, and holds both backups.
            await manager.SetDefaultDirectory("ABCD1234");
            var files = manager.GetDriveFiles("POPSR", zipType);
            Assert.Equal(new[] { "POPSR_1.zip", "POPSR_2.zip" }, files.Select(f => f.Name).OrderBy(n => n).ToArray());
            Assert.Equal(2, manager.GetDriveFiles().Count);
            var folders = new ConnectionManager("POPS", "client-id", "client-secret").GetDriveService().Files.List();
            folders.Q = "mimeType = 'application/vnd.google-apps.folder'";
            Assert.Single(folders.Execute().Files);

            var last = manager.GetLastBackupFile("POPSR", zipType);
            Assert.Equal("POPSR_2.zip", last.Name);

            var downloads = new List<DownloadProgress>();
            manager.DownloadProgressChanged += (s, p) => downloads.Add(p);
            var restored = await manager.DownLoad(last.Name, last.Id, restore, last.Type);
            Assert.Equal(Path.Combine(restore, "POPSR_2.bak"), restored);
            Assert.Equal("second backup", File.ReadAllText(restored));
            Assert.False(File.Exists(Path.Combine(restore, "POPSR_2.zip")));
            Assert.Equal(GDriveOperation.DownloadStatus.Completed, downloads.Last().Status);

            manager.Delete(last.Id);
            Assert.Equal(new[] { "POPSR_1.zip" }, manager.GetDriveFiles().Select(f => f.Name).ToArray());
        }

        [Fact]
        public async Task DownloadWritesOnlyZipsInsideTheSaveFolder()
        {
            var service = new ConnectionManager("POPS", "client-id", "client-secret").GetDriveService();
            var upload = service.Files.Create(new Google.Apis.Drive.v3.Data.File { Name = "../escape.zip" }, new MemoryStream(new byte[] { 1, 2, 3 }), "application/zip");
            await upload.UploadAsync();
            var id = upload.ResponseBody.Id;

            Assert.Null(await manager.DownLoad("../escape.zip", id, restore, "application/zip"));
            Assert.False(File.Exists(Path.Combine(dir, "escape.zip")));

            Assert.Null(await manager.DownLoad("notes.txt", id, restore, "text/plain"));
            Assert.Empty(Directory.GetFiles(restore));
        }

        /// <summary>
        /// The restore folder is fixed, so an earlier, larger restore of the same name is still
        /// there when a backup is restored again.
        /// </summary>
        [Fact]
        public async Task RestoreReplacesALargerEarlierRestoreOfTheSameName()
        {
            var zipped = new MemoryStream();
            using (var gzip = new System.IO.Compression.GZipStream(zipped, System.IO.Compression.CompressionMode.Compress, true))
                gzip.Write(new byte[] { 1, 2, 3 }, 0, 3);
            var service = new ConnectionManager("POPS", "client-id", "client-secret").GetDriveService();
            var upload = service.Files.Create(new Google.Apis.Drive.v3.Data.File { Name = "POPSR_3.zip" }, new MemoryStream(zipped.ToArray()), "application/zip");
            await upload.UploadAsync();
            File.WriteAllBytes(Path.Combine(restore, "POPSR_3.bak"), new byte[] { 9, 9, 9, 9, 9, 9 });

            var restored = await manager.DownLoad("POPSR_3.zip", upload.ResponseBody.Id, restore, "application/zip");

            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(restored));
        }
    }
}
