/*
 * Creates a DriveManager already configured with a user name and an OAuth client ID and secret, so
 * callers skip the separate Configure step; Authorize on the returned manager still supplies the
 * credential its Drive calls use.
 */
using Google.Apis.Auth.OAuth2;
using Google.Apis.Download;
using Google.Apis.Drive.v3;
using Google.Apis.Drive.v3.Data;
using Google.Apis.Upload;
using Google.Apis.Requests;
using System.Runtime.CompilerServices;
using Google.Apis.Http;
using GoogleDriveAPI.Interfaces;
using GoogleDriveAPI.Models;
using static GoogleDriveAPI.Models.GDriveOperation;
using GoogleDriveAPI.Helpers;

namespace GoogleDriveAPI
{
    public static class GDriveService
    {
        public static DriveManager GetDriveManager(string userName, string clientId, string clientSecret)
        {
            var driveManager = new DriveManager();
            driveManager.Configure(userName, clientId, clientSecret);
            return driveManager;
        }

    }
}
