/*
 * Builds every path the updater uses from three roots: the application's base directory, the
 * Update_Temp_Data staging folder inside it, and a Tools folder under the system temp directory.
 * Downloaded archives are staged with the version in their name, while the shared folder holds one
 * subfolder per version. Only GetSharedFolderFILES touches the disk, because it creates its
 * folder; the rest only compute strings.
 */
using System;
using System.IO;

namespace POPs_UpdateMiddleEast.Classes
{
	public class PathHelper
	{
		public static string GetPOPsExecutablePath()
		{
			return AppDomain.CurrentDomain.BaseDirectory + @"\POPsRestaurant.exe";
		}

		public static string GetPOPsRunnerZip()
		{
			return Path.Combine(PathHelper.GetUpdateTempPath(), "POPsRestaurantMEA.zip");
		}

		public static string GetPOPsRunner()
		{
			return AppDomain.CurrentDomain.BaseDirectory + @"\POPsRestaurantMEA.exe";
		}

		public static string GetPOPsFolder()
		{
			return AppDomain.CurrentDomain.BaseDirectory;
		}

		public static string GetUpdateTempPath()
		{
			return Path.Combine(PathHelper.GetPOPsFolder(), "Update_Temp_Data");
		}

		public static string GetTempPathZip_SQL(int version)
		{
			// For version 12 this gives <app folder>\Update_Temp_Data\SQL_12.zip.
			return Path.Combine(PathHelper.GetUpdateTempPath(), "SQL_" + version + ".zip");
		}

		public static string GetUpdateVersionRangePath()
		{
			return Path.Combine(PathHelper.GetUpdateTempPath(), @"versions_info");
		}

		public static string GetTempPathZip_MEA(int version)
		{
			return Path.Combine(PathHelper.GetUpdateTempPath(), "MEA_" + version + ".zip");
		}

		public static string GetTempPathZip_Files(int version)
		{
			return Path.Combine(PathHelper.GetUpdateTempPath(), "FILES_" + version + ".zip");
		}
		public static string GetTempPathZip_PopsRestuarant()
		{
			return Path.Combine(PathHelper.GetUpdateTempPath(), "POPsRestaurant.zip");
		}

		/// <summary>
		/// This folder is also the root that POPsUpdateCommandUtil reads from.
		/// </summary>
		public static string GetSharedFolder()
		{
			return Path.Combine(PathHelper.GetPOPsFolder(), "Shared Folder");
		}

		public static string GetSharedFolderUpdate()
		{
			return Path.Combine(PathHelper.GetPOPsFolder(), "Shared Folder\\Update");
		}

		public static string GetSharedFolderFILES(int version)
		{
			// For version 12 the result is <app folder>\Shared Folder\Update\12\FILES.zip, and the
			// 12 folder is created if it is missing, so a download can write there directly.
			var p = Path.Combine(PathHelper.GetPOPsFolder(), "Shared Folder\\Update\\" + version + "\\FILES.zip");
			Directory.CreateDirectory(Path.GetDirectoryName(p));
			return p;
		}

		public static string GetTempPathZip_SchemaCompare()
		{
			return Path.Combine(PathHelper.GetUpdateTempPath(), "SC.zip");
		}

		public static string GetTempPathZip_GlobalScripts()
		{
			return Path.Combine(PathHelper.GetUpdateTempPath(), "global_script.zip");
		}

		public static string GetTempPathZip_LatestDB()
		{
			return Path.Combine(PathHelper.GetUpdateTempPath(), "Latest.zip");
		}

		public static string GetTempPath_SchemaCompare()
		{
			return Path.Combine(PathHelper.GetTempPathTool(), "SC.bak");
		}

		public static string GetTempPath_GlobalPreScript()
		{
			return Path.Combine(PathHelper.GetTempPathTool(), "pre_global.sql");
		}

		public static string GetTempPath_GlobalPostScript()
		{
			return Path.Combine(PathHelper.GetTempPathTool(), "post_global.sql");
		}

		public static string GetTempPath_LatestDB()
		{
			return Path.Combine(PathHelper.GetTempPathTool(), "info");
		}

		/// <summary>
		/// Path.GetTempPath is the current user's temp folder, so these tool files sit outside the
		/// application folder.
		/// </summary>
		public static string GetTempPathTool()
		{
			return Path.Combine(Path.GetTempPath(), "Tools");
		}
	}
}
