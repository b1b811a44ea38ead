/*
 * One download progress report raised by DriveManager; BytesDownloaded holds the scaled value
 * DriveManager computes from the bytes received, not a raw byte count.
 */
using System;
using static GoogleDriveAPI.Models.GDriveOperation;

namespace GoogleDriveAPI.Models
{
    public class DownloadProgress
    {
        public DownloadProgress(DownloadStatus status, long bytesDownloaded, Exception exception)
        {
            Status = status;
            BytesDownloaded = bytesDownloaded;
            Exception = exception;
        }

        public DownloadStatus Status { get; set; }
        public long BytesDownloaded { get; set; }
        public Exception Exception { get; set; }
    }
}
