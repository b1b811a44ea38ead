/*
 * Holds one user's OAuth client settings and the credential obtained with them, and builds Drive
 * API clients from that credential. Authorize runs the Google sign-in and caches tokens in a file
 * store under the shared app data folder, and Unauthorize forgets the credential and removes that
 * store. IsConnected, IsAuthorized and GetDriveService all read the UserCredential property, which
 * stays null until Authorize succeeds or a caller assigns it.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Auth.OAuth2.Flows;
using Google.Apis.Auth.OAuth2.Responses;
using Google.Apis.Drive.v3;
using Google.Apis.Services;
using Google.Apis.Util.Store;
using GoogleDriveAPI.Helpers;
using GoogleDriveAPI.Properties;
using static GoogleDriveAPI.Helpers.Gtools;
using static GoogleDriveAPI.Helpers.Utils;

namespace GoogleDriveAPI
{
    public class ConnectionManager
    {
        private readonly string userName;
        private readonly string clientId;
        private readonly string clientSecret;

        /// <summary>
        /// Every DriveService built by GetDriveService uses whatever value this holds at that
        /// moment.
        /// </summary>
        public UserCredential UserCredential { get; set; }

        public ConnectionManager(string userName, string clientId, string clientSecret)
        {
            this.userName = userName;
            this.clientId = clientId;
            this.clientSecret = clientSecret;
        }

        public bool IsConnected
        {
            get
            {
                var connected = false;
                if (UserCredential != null)
                    connected = true;
                return connected;
            }
        }

        public async Task<UserCredential> Authorize()
        {
            if (!File.Exists(DriveManager.appDataSavePath))
            {
                Directory.CreateDirectory(DriveManager.appDataSavePath);
            }

            // Every user's tokens live in this one folder; the user name only changes the key
            // inside it.
            string credPath = Path.Combine(DriveManager.appDataSavePath, ".credentials");

            try
            {


                ClientSecrets ClientSec = new ClientSecrets
                {
                    ClientId = clientId,
                    ClientSecret = clientSecret
                };

                string[] Scopes =
                { DriveService.Scope.Drive,
                };

                // The key "Drive-" plus userName keeps different users' tokens apart in the same
                // store; passing true makes FileDataStore use credPath as given rather than a
                // folder of its own choosing.
                UserCredential = await GoogleWebAuthorizationBroker.AuthorizeAsync(
                    ClientSec,
                    Scopes,
                     "Drive-" + userName,
                    CancellationToken.None,
                    new FileDataStore(credPath, true));
                return UserCredential;
            }
            catch
            {
                // On any sign-in failure the whole credential folder, including other users'
                // tokens, is removed before the original exception is rethrown; errors from that
                // delete are ignored so they cannot replace the first one.
                try
                {
                    Directory.Delete(credPath, true);
                }
                catch
                {
                }

                throw;
            }
        }

        public void Unauthorize()
        {
            if (!File.Exists(DriveManager.appDataSavePath))
            {
                Directory.CreateDirectory(DriveManager.appDataSavePath);
            }

            // Clearing the property first means IsConnected reports false even if removing the
            // stored tokens then fails.
            UserCredential = null;

            string credPath = Path.Combine(DriveManager.appDataSavePath, ".credentials");

            try
            {
                Directory.Delete(credPath, true);

            }
            catch
            {
            }
        }


        public bool IsAuthorized()
        {
            try
            {
                // GetDriveService returns null only when building the client throws, so this
                // checks that a credential exists and that a client can be built from it.
                if (UserCredential != null && GetDriveService() != null)
                    return true;

                return false;
            }
            catch (Exception ex)
            {
                Utils.WriteToFile(ex.Message + " Check Connection Error.\n");
                return false;
            }
        }

        public DriveService GetDriveService()
        {
            try
            {

                // A new client is built on each call, and DriveManager asks for one at each
                // operation.
                var drvService = new DriveService(
                    (new BaseClientService.Initializer
                    {
                        HttpClientInitializer = UserCredential,
                        ApplicationName = "Google Drive Integration"
                    })
                    );

                return drvService;
            }
            catch (Exception ex)
            {
                Utils.WriteToFile(ex.Message + " Create Drive Service Error.\n");
                return null;
            }
        }
    }
}
