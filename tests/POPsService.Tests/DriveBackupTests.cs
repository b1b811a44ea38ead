using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GoogleDriveAPI;
using ZENMETOR.Util;
using ZENMETOR.Util.Common;
using TestServer;
using Xunit;

namespace POPsService.Tests
{
	/// <summary>
	/// The service's Drive backup (OnTimedEvent): the zipped "U" backup, then the upload of what it
	/// returns. SQL Server is stood in for by a LocalSqlServer that, for BACKUP ... TO DISK = @path,
	/// writes a file at that path.
	/// </summary>
	[Collection("SQL stand-in")]
	public class DriveBackupTests : IDisposable
	{
		private readonly string dir = Path.Combine(Path.GetTempPath(), "drivebackup-" + Guid.NewGuid().ToString("N"));
		private readonly LocalSqlServer sql = new LocalSqlServer(WriteBackupFile);

		public void Dispose()
		{
			sql.Dispose();
			Directory.Delete(dir, true);
		}

		// BACKUP ... TO DISK = @path: writes a file at that path.
		private static byte[] WriteBackupFile(byte[] rpc)
		{
			for (int i = 0; i < 2; i++)
			{
				var path = Regex.Match(Encoding.Unicode.GetString(rpc, i, rpc.Length - i), @"[\w/.\-]*PBBK_\w+\.bak");
				if (path.Success)
					File.WriteAllText(path.Value, "POPSR backup");
			}
			return LocalSqlServer.Done;
		}

		[Fact]
		public async Task ZippedServiceBackupGoesToTheBackupFolderUpToDriveAndBack()
		{
			string folder = Directory.CreateDirectory(Path.Combine(dir, "backup")).FullName;
			// CF175 as the back office saves it: FILED1 the folder, FILED2 the enable flag.
			var settings = new DataTable();
			foreach (var column in new[] { "BASH_CODE", "BASD_CODE", "FILED1", "FILED2" })
				settings.Columns.Add(column);
			settings.Rows.Add("CF", "175", folder, "1");
			typeof(clsConfig).GetField("basData", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, settings);
			clsDBProcess.SetConnectionString(sql.Server, "POPSR", "sa", "x", 5);
			Google.Apis.Drive.v3.DriveService.LocalFolder = Path.Combine(dir, "drive");
			var drive = GDriveService.GetDriveManager("POPS", "client-id", "client-secret");
			await drive.SetDefaultDirectory("ABCD1234");

			var zipFiles = MintainDatabase.RunDatabaseBackup("U", false, null, true);
			await Task.Run(() => drive.Upload(zipFiles.Item2, false));

			Assert.Equal(Path.Combine(folder, zipFiles.Item1), zipFiles.Item2);
			var uploaded = drive.GetDriveFiles();
			Assert.Equal(new[] { zipFiles.Item1 }, uploaded.ConvertAll(f => f.Name));
			// Restored as F_SET_RESTORE_Drive_N does: the zip comes back as the original .bak.
			string restored = await drive.DownLoad(uploaded[0].Name, uploaded[0].Id, Directory.CreateDirectory(Path.Combine(dir, "restore")).FullName, uploaded[0].Type);
			Assert.Equal("POPSR backup", File.ReadAllText(restored));
		}
	}
}
