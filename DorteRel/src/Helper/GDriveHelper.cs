/*
 * Sets up Google Drive access on the server device and prunes old backup zip files from it. Both
 * methods act through the shared Initializer.GDriveManager: ConfigureGDriveAsync authorizes it and
 * sets its default directory, while DeleteOldBackups lists backup files and removes the oldest
 * beyond a configured count.
 */
using GoogleDriveAPI.Models;
using ZENMETOR.Util;
using Models.CSharp;
using NorsaBex.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DorteRel.Helper;

public class GDriveHelper
{
    public static async Task ConfigureGDriveAsync()
    {
        // Other devices return at once without touching Drive.
        if (!clsUtil.IsDeviceServer())
        {
            return;
        }
        // Requires cloud backup to be usable and configuration value 3 of CF141 to read true.
        if (Util.CanUseCloudBackup(out _) && clsConfig.codevals("CF141", 3).ToBool())
        {
            try
            {
                // Authorization is awaited first, so the directory is set only after it succeeds.
                await Initializer.GDriveManager.Authorize();
                await Task.Run(() =>
                {
                    // The directory name is the product key without dashes, so "AB-CD" becomes
                    // "ABCD".
                    return Initializer.GDriveManager.SetDefaultDirectory(ActiviationHelper.GetInfo(true).Product_Key.Replace("-", ""));
                });
            }
            catch (Exception e)
            {
                // Errors are logged and not rethrown, so startup continues without Drive.
                clsUtil.writeerrlog(e.ToString(), true);
            }
        }
    }

    public static void DeleteOldBackups()
    {
        // Only names starting "PBBK_" count, minus those starting "PBBK_I" or "PBBK_M".
        var allBEBKs = GetBackupFiles("PBBK_")
         .Where(x => !x.Name.StartsWith("PBBK_I") && !x.Name.StartsWith("PBBK_M")).ToList();
        if (allBEBKs.Count > 0)
        {
            // A count of 0 turns pruning off.
            var backupCount = clsUtil.str2int32(ZENMETOR.Util.clsConfig.codevals("CF141", 19));
            if (allBEBKs.Count == 0 || backupCount == 0)
            {
                return;
            }
            // With 7 files and a count of 5, the two oldest by LastModified are deleted; with
            // fewer files than the count, Take gets a negative number and deletes nothing.
            var itemsToDelete = allBEBKs.OrderBy(x => x.LastModified).Take(allBEBKs.Count - backupCount);
            foreach (GoogleDriveFile googleDriveFile in itemsToDelete)
            {
                Initializer.GDriveManager.Delete(googleDriveFile.Id);
            }
        }
    }

    private static List<GoogleDriveFile> GetBackupFiles(string filter)
    {
        return Initializer.GDriveManager.GetDriveFiles(filter, "application/x-zip-compressed", null);
    }
}
