using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;


namespace Sage.Privolia.ManagedCOM
{
    /// <summary>
    /// This class provided access to some static methods to the Sage50Application.
    /// </summary>
    public static class Sage50Application
    {

        /// <summary>
        /// This static property returns a new GUID as a string.
        /// </summary>
        public static string NewGUID
        {
            get { return Guid.NewGuid().ToString(); }
        }

        /// <summary>
        /// This static method allows to get the current folder where the open Sage company is located.
        /// </summary>
        public static string CurrentCompanyFolder(String comUserName, String comPassword)
        {
            // Attaches to the product's current login rather than starting a new instance, so it
            // depends on a running application.
            Interop.PeachwServer.LoginSelector loginSelector = new Interop.PeachwServer.LoginSelector();
            Interop.PeachwServer.Login login = loginSelector.GetCurrentLoginObject();
            Interop.PeachwServer.Application app = login.GetApplication(comUserName, comPassword);

            string originalLocation = app.CompanyPath;
            // Only one trailing backslash is removed, so "C:\Co\" becomes "C:\Co" and callers can
            // append "\file" themselves.
            if (originalLocation.EndsWith(@"\"))
                originalLocation = originalLocation.Remove(originalLocation.Length - 1);

            return originalLocation;
        }

        /// <summary>
        /// This static method allows to get the flavor name of a running Sage 50 application.
        /// </summary>
        public static String CurrentCompanyVersion(String comUserName, String comPassword)
        {
            Interop.PeachwServer.LoginSelector loginSelector = new Interop.PeachwServer.LoginSelector();
            Interop.PeachwServer.Login login = loginSelector.GetCurrentLoginObject();
            Interop.PeachwServer.Application app = login.GetApplication(comUserName, comPassword);

            // "NONE" is the sentinel for no open company, so callers should not treat it as an
            // edition name.
            if (!app.CompanyIsOpen)
                return "NONE";

            return app.CurrentMultipleFlavorName;
        }


        /// <summary>
        /// This method checks if an entity ID contains invalid characters.
        /// </summary>
        public static bool ContainsInvalidIDCharacters(String entityID)
        {
            bool result = false;

            // Must stay in step with GetSafeID: both test the same four characters.
            if (entityID.Contains("*") || entityID.Contains("?") ||
                entityID.Contains("+") || entityID.Contains("½"))
                result = true;

            return result;
        }


        /// <summary>
        /// This method removes invalid characters from an entity ID.
        /// </summary>
        public static String GetSafeID(String entityID)
        {
            // Removes the characters rather than replacing them, so "A*B" becomes "AB" and two IDs
            // may collapse to the same value.
            return entityID.Replace("*", "")
                .Replace("+", "")
                .Replace("?", "")
                .Replace("½", "");
        }


        /// <summary>
        /// This method checks if an external file is being used by another process.
        /// </summary>
        public static void CheckIfBeingUsedByAnotherProcess(String fullFilePath)
        {
            // Up to 60 retries, 500 ms apart, which is about 30 seconds in total despite the name
            // limitInSeconds.
            int attempts = 0;
            int limitInSeconds = 60;
            int waitTime = 500;

            while (true)
            {
                try
                {
                    // A missing file is treated as not locked, and the method returns at once.
                    if (File.Exists(fullFilePath))
                    {
                        // Try accessing the file
                        File.Open(fullFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite).Close();
                    }
                    break;
                }
                catch (IOException ex)
                {
                    String message = ex.Message;
                    // Only IOException is retried. Other errors, such as access denied, propagate
                    // immediately.
                    if (++attempts > limitInSeconds)
                    {
                        throw new Exception("The file \"" + fullFilePath + "\" cannot be opened for reading.");
                    }
                    Thread.Sleep(waitTime);
                }
            }
        }


        /// <summary>
        /// This method open an instance related to the Privolia running application.
        /// </summary>
        public static Interop.PeachwServer.Application OpenCompany(ISettings settings)
        {
            Interop.PeachwServer.Application app = null;
            var loginSelector = new Interop.PeachwServer.LoginSelector();
            Interop.PeachwServer.Login currentLogin = loginSelector.GetCurrentLoginObject();

            int attempts = 0;
            int maxAttempts = 30;
            // Retries GetApplication up to 30 times with a 2-second sleep, about a minute in
            // total, while the product is still becoming available.
            while (attempts < maxAttempts)
            {
                try
                {
                    app = currentLogin.GetApplication(settings.COMUserName, settings.COMPassword);
                }
                catch (Exception ex)
                {
                    // On the last attempt the exception is rethrown instead of sleeping again.
                    if (attempts >= maxAttempts - 1)
                    {
                        throw ex;
                    }

                    attempts++;
                    Thread.Sleep(2000);
                    continue;
                }

                // Everything is ok.
                break;
            }


            // An already open company is reused as is, and CompanyFile is then ignored.
            if (!app.CompanyIsOpen)
            {
                // Credentials are checked before opening so the missing-credentials error is
                // raised here rather than by the product.
                if (app.CheckCompanyUsesPasswords(settings.CompanyFile))
                {
                    if (String.IsNullOrWhiteSpace(settings.CompanyUsername) || String.IsNullOrWhiteSpace(settings.CompanyPassword))
                    {
                        throw new Exception("This company require username and password, Please set them");
                    }

                    app.OpenCompanySecure(settings.CompanyFile, settings.CompanyUsername, settings.CompanyPassword);
                }
                else
                {
                    app.OpenCompany(settings.CompanyFile);
                }
            }

            return app;
        }

    }
}
