// Stand-in for Google.Apis.Drive.v3 (not served): files list/create/get/delete with upload and
// download progress, working on the service's local folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Google.Apis.Download;
using Google.Apis.Upload;

namespace Google.Apis.Drive.v3
{
    public class FilesResource
    {
        private readonly DriveService service;

        internal FilesResource(DriveService service)
        {
            this.service = service;
        }

        /// <summary>Creates a file with no content, such as a folder.</summary>
        public CreateRequest Create(Data.File body) => new CreateRequest(service, body);

        public CreateMediaUpload Create(Data.File body, Stream stream, string contentType) => new CreateMediaUpload(service, body, stream, contentType);

        public ListRequest List() => new ListRequest(service);

        public GetRequest Get(string fileId) => new GetRequest(service, fileId);

        public DeleteRequest Delete(string fileId) => new DeleteRequest(service, fileId);

        private static Data.File NewFile(Data.File body, string mimeType) => new Data.File
        {
            Id = Guid.NewGuid().ToString("N"),
            Name = body.Name,
            MimeType = body.MimeType ?? mimeType,
            Parents = body.Parents,
            ModifiedTime = DateTime.UtcNow
        };

        public class CreateRequest
        {
            private readonly DriveService service;
            private readonly Data.File body;

            internal CreateRequest(DriveService service, Data.File body)
            {
                this.service = service;
                this.body = body;
            }

            /// <summary>Every field is returned whatever is asked.</summary>
            public string Fields { get; set; }

            public Task<Data.File> ExecuteAsync()
            {
                var file = NewFile(body, "application/octet-stream");
                service.Write(file);
                return Task.FromResult(file);
            }
        }

        public class CreateMediaUpload
        {
            private readonly DriveService service;
            private readonly Data.File body;
            private readonly Stream stream;
            private readonly string contentType;

            internal CreateMediaUpload(DriveService service, Data.File body, Stream stream, string contentType)
            {
                this.service = service;
                this.body = body;
                this.stream = stream;
                this.contentType = contentType;
            }

            public int ChunkSize { get; set; } = ResumableUpload.DefaultChunkSize;
            public string Fields { get; set; }
            public Data.File ResponseBody { get; private set; }

            public event Action<IUploadProgress> ProgressChanged;

            /// <summary>
            /// Copies the stream chunk by chunk, reporting each; a failure is reported and returned,
            /// not thrown.
            /// </summary>
            public async Task<IUploadProgress> UploadAsync()
            {
                var file = NewFile(body, contentType);
                long sent = 0;
                Report(UploadStatus.Starting, 0, null);
                try
                {
                    using (var md5 = MD5.Create())
                    using (var target = System.IO.File.Create(service.ContentPath(file.Id)))
                    {
                        var buffer = new byte[ChunkSize];
                        int read;
                        while ((read = await stream.ReadAsync(buffer, 0, buffer.Length)) > 0)
                        {
                            await target.WriteAsync(buffer, 0, read);
                            md5.TransformBlock(buffer, 0, read, null, 0);
                            sent += read;
                            Report(UploadStatus.Uploading, sent, null);
                        }
                        md5.TransformFinalBlock(new byte[0], 0, 0);
                        file.Md5Checksum = BitConverter.ToString(md5.Hash).Replace("-", string.Empty).ToLower();
                    }
                    file.Size = sent;
                    service.Write(file);
                    ResponseBody = file;
                    return Report(UploadStatus.Completed, sent, null);
                }
                catch (Exception e)
                {
                    return Report(UploadStatus.Failed, sent, e);
                }
            }

            private IUploadProgress Report(UploadStatus status, long bytesSent, Exception exception)
            {
                var progress = new Progress { Status = status, BytesSent = bytesSent, Exception = exception };
                ProgressChanged?.Invoke(progress);
                return progress;
            }

            private class Progress : IUploadProgress
            {
                public UploadStatus Status { get; set; }
                public long BytesSent { get; set; }
                public Exception Exception { get; set; }
            }
        }

        public class ListRequest
        {
            private readonly DriveService service;

            internal ListRequest(DriveService service)
            {
                this.service = service;
            }

            public int? PageSize { get; set; }
            public string Fields { get; set; }
            public string OrderBy { get; set; }
            public string Q { get; set; }
            /// <summary>Only "drive" is kept here.</summary>
            public string Spaces { get; set; }
            /// <summary>The index of the first file of the page, as given in NextPageToken.</summary>
            public string PageToken { get; set; }

            public Data.FileList Execute()
            {
                var query = string.IsNullOrWhiteSpace(Q) ? null : new DriveQuery(Q);
                IEnumerable<Data.File> files = service.All().Where(f => query == null || query.Matches(f));
                if (!string.IsNullOrEmpty(OrderBy))
                    files = Order(files, OrderBy);

                var all = files.ToList();
                int start = string.IsNullOrEmpty(PageToken) ? 0 : int.Parse(PageToken);
                int size = PageSize ?? 100;
                return new Data.FileList
                {
                    Files = all.Skip(start).Take(size).ToList(),
                    NextPageToken = start + size < all.Count ? (start + size).ToString() : null
                };
            }

            private static IEnumerable<Data.File> Order(IEnumerable<Data.File> files, string orderBy)
            {
                IOrderedEnumerable<Data.File> ordered = null;
                foreach (var key in orderBy.Split(','))
                {
                    var parts = key.Trim().Split(' ');
                    bool descending = parts.Length > 1 && parts[1] == "desc";
                    Func<Data.File, object> selector;
                    switch (parts[0])
                    {
                        case "modifiedTime": selector = f => f.ModifiedTime; break;
                        case "name": selector = f => f.Name; break;
                        default: throw new NotSupportedException("Order by '" + parts[0] + "' is not kept by this stand-in.");
                    }
                    ordered = ordered == null
                        ? (descending ? files.OrderByDescending(selector) : files.OrderBy(selector))
                        : (descending ? ordered.ThenByDescending(selector) : ordered.ThenBy(selector));
                }
                return ordered;
            }
        }

        public class GetRequest
        {
            private readonly DriveService service;
            private readonly string fileId;

            internal GetRequest(DriveService service, string fileId)
            {
                this.service = service;
                this.fileId = fileId;
            }

            public LocalMediaDownloader MediaDownloader { get; } = new LocalMediaDownloader();

            public Task<IDownloadProgress> DownloadAsync(Stream stream) => MediaDownloader.DownloadAsync(service, fileId, stream);
        }

        public class DeleteRequest
        {
            private readonly DriveService service;
            private readonly string fileId;

            internal DeleteRequest(DriveService service, string fileId)
            {
                this.service = service;
                this.fileId = fileId;
            }

            public string Execute()
            {
                service.Delete(fileId);
                return string.Empty;
            }
        }
    }

    /// <summary>Copies a file's content chunk by chunk, reporting each.</summary>
    public class LocalMediaDownloader
    {
        public int ChunkSize { get; set; } = 10 * 1024 * 1024;

        public event Action<IDownloadProgress> ProgressChanged;

        /// <summary>A failure is reported and returned, not thrown.</summary>
        internal async Task<IDownloadProgress> DownloadAsync(DriveService service, string fileId, Stream target)
        {
            long received = 0;
            try
            {
                service.Read(fileId);
                using (var source = System.IO.File.OpenRead(service.ContentPath(fileId)))
                {
                    var buffer = new byte[ChunkSize];
                    int read;
                    while ((read = await source.ReadAsync(buffer, 0, buffer.Length)) > 0)
                    {
                        await target.WriteAsync(buffer, 0, read);
                        received += read;
                        Report(DownloadStatus.Downloading, received, null);
                    }
                }
                return Report(DownloadStatus.Completed, received, null);
            }
            catch (Exception e)
            {
                return Report(DownloadStatus.Failed, received, e);
            }
        }

        private IDownloadProgress Report(DownloadStatus status, long bytesDownloaded, Exception exception)
        {
            var progress = new Progress { Status = status, BytesDownloaded = bytesDownloaded, Exception = exception };
            ProgressChanged?.Invoke(progress);
            return progress;
        }

        private class Progress : IDownloadProgress
        {
            public DownloadStatus Status { get; set; }
            public long BytesDownloaded { get; set; }
            public Exception Exception { get; set; }
        }
    }
}
