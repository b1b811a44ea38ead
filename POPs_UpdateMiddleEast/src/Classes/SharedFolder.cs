/*
 * Works out which update versions the shared folder offers beyond a local version. GetVersionRange
 * lists the numbered folders under Update. GetLastVersion keeps the highest of those whose
 * FILES_INFO.ini has a non-empty section for the device type. GetDBVersion reads the stored
 * version from the database.
 */
using System;
using ZENMETOR.Util;
using System.Linq;
using POPs_UpdateMiddleEast.Classes.POPsClientServer;

namespace POPs_UpdateMiddleEast.Classes
{
    class SharedFolder
    {
        internal static int[] GetVersionRange(int localVersion)
        {
            try
            {
				var files = POPsUpdateCommandUtil.GetDirectories("Update");
				if (files.Length == 0)
                    return null;
                var dbVersion = localVersion;
                // Folder names must be whole numbers. Any other name throws, and the catch turns
                // that, or a missing folder, into null. Folders 3, 5 and 7 with local 4 give 5 and
                // 7, while local 7 gives null.
                var maxVersion = files.Max(o => Int32.Parse(o.Name));

                if (dbVersion < maxVersion)
                {
                    return files.Where(o => (Int32.Parse(o.Name)) > dbVersion).Select(o => Int32.Parse(o.Name)).ToArray();
                }

                return null;
            }
            catch
            {
                return null;
            }
        }

        public static int GetDBVersion(string posID)
        {
            // Quotes in the id are doubled for the SQL literal. Dots are removed, so 1.2.3 becomes
            // 123, and an empty result counts as version 1.
            var _currentVersionPOPsNew = clsDBProcess.DBSelect("select CURRENTVERSION from POS where POS_ID = '" + (posID ?? "").Replace("'", "''") + "'", true).Replace(".", "").Trim();

            return string.IsNullOrEmpty(_currentVersionPOPsNew) ? 1 : Int32.Parse(_currentVersionPOPsNew);
        }
		internal static int GetLastVersion(int localVersion, int posType)
		{
			int lastVersion = localVersion;
            string device = string.Empty;
			switch (posType)
			{
                case 0:
                case 1:
                case 2:
                    device = "POPS";
                    break;
				case 3:
					device = "KDS";
					break;

				case 4:
					device = "QDS";
					break;
			}

			var versions = GetVersionRange(localVersion);
            if (versions != null)
            {
				foreach (var v in versions)
				{
					var fileDate = POPsUpdateCommandUtil.GetFile($"Update\\{v}\\FILES_INFO.ini");
					if (fileDate != null && fileDate.Length !=0)
					{
						var sectionInside = INI.ReadSection(System.Text.Encoding.UTF8.GetString(fileDate), device);
						
						if (sectionInside.Length > 0)
						{
							lastVersion = Math.Max(lastVersion, v);
						}
					}
				}
			}
			
			return lastVersion;
		}
	}
}
