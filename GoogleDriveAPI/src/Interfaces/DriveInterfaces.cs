/*
 * Declares two internal contracts: one that builds a DriveService from a given credential, and one
 * for the authorize, list, upload, download and delete operations on Drive files.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using GoogleDriveAPI.Models;

namespace GoogleDriveAPI.Interfaces
{
    interface IConnection 
    {
        DriveService GetDriveService(UserCredential userCredential);
    }

    interface IDrive
    {
        Task Authorize();

        bool IsAuthorized();

        Task DownLoad(string filename, string fileId, string savePath, string mimeType);

        Task<bool> Upload(string path, bool onlyNew);

        void Delete(string fileID);

        List<GoogleDriveFile> GetDriveFiles(string fileName = null, string fileType = null);

    }
}
