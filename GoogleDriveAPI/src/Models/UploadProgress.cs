/*
 * An immutable upload progress report raised through DriveManager.UploadProgressChanged;
 * UploadFile fills BytesSent with the percentage of the file sent.
 */
using System;
using static GoogleDriveAPI.Models.GDriveOperation;

namespace GoogleDriveAPI.Models
{
    public class UploadProgress
    {
        public UploadProgress(UploadStatus status, long bytesSent, Exception exception)
        {
            Status = status;
            BytesSent = bytesSent;
            Exception = exception;
        }

        public UploadStatus Status { get; }
        public long BytesSent { get; }
        public Exception Exception { get; }
    }
}
