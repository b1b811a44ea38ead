/*
 * Status enums for progress events; DriveManager casts the client library's status values onto
 * them by number, so each value must match its library counterpart.
 */
namespace GoogleDriveAPI.Models
{
    public class GDriveOperation
    {
        public enum DownloadStatus
        {
            NotStarted = 0,
            Downloading = 1,
            Completed = 2,
            Failed = 3
        }

        public enum UploadStatus
        {
            NotStarted = 0,
            Starting = 1,
            Uploading = 2,
            Completed = 3,
            Failed = 4
        }
    }
}
