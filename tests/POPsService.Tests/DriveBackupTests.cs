using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using GoogleDriveAPI;
using ZENMETOR.Util;
using ZENMETOR.Util.Common;
using Xunit;

namespace POPsService.Tests
{
	/// <summary>
	/// The service's Drive backup (OnTimedEvent): the zipped "U" backup, then the upload of what it
	/// returns. SQL Server is stood in for by a TDS listener on 127.0.0.1 that accepts the login and,
	/// for BACKUP ... TO DISK = @path, writes a file at that path.
	/// </summary>
	public class DriveBackupTests : IDisposable
	{
		private readonly string dir = Path.Combine(Path.GetTempPath(), "drivebackup-" + Guid.NewGuid().ToString("N"));
		private readonly TcpListener sql = new TcpListener(IPAddress.Loopback, 0);

		public void Dispose()
		{
			sql.Stop();
			Directory.Delete(dir, true);
		}

		private static byte[] Read(Stream s, out int type)
		{
			var data = new MemoryStream();
			byte[] head = new byte[8];
			do
			{
				Fill(s, head);
				var body = new byte[(head[2] << 8 | head[3]) - 8];
				Fill(s, body);
				data.Write(body, 0, body.Length);
			} while ((head[1] & 1) == 0);
			type = head[0];
			return data.ToArray();
		}

		private static void Fill(Stream s, byte[] b)
		{
			for (int n = 0, r; n < b.Length; n += r)
				if ((r = s.Read(b, n, b.Length - n)) == 0)
					throw new EndOfStreamException();
		}

		private static void Reply(Stream s, params byte[] tokens)
		{
			s.Write(new byte[] { 4, 1, (byte)((tokens.Length + 8) >> 8), (byte)(tokens.Length + 8), 0, 0, 1, 0 }, 0, 8);
			s.Write(tokens, 0, tokens.Length);
		}

		private void ServeSql()
		{
			byte[] done = { 0xFD, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0 };
			try
			{
				using (var client = sql.AcceptTcpClient())
				{
					var s = client.GetStream();
					Read(s, out _);
					// Pre-login: version 15.0, no encryption.
					Reply(s, 0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 15, 0, 7, 0xD0, 0, 0, 2);
					Read(s, out _);
					// Login ack (TDS 7.4, server "S"), the collation, done.
					Reply(s, 0xAD, 12, 0, 1, 0x74, 0, 0, 4, 1, (byte)'S', 0, 15, 0, 7, 0xD0, 0xE3, 8, 0, 7, 5, 9, 4, 0xD0, 0, 0x34, 0,
						0xFD, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
					byte[] rpc = Read(s, out _);
					for (int i = 0; i < 2; i++)
					{
						var path = Regex.Match(Encoding.Unicode.GetString(rpc, i, rpc.Length - i), @"[\w/.\-]*PBBK_\w+\.bak");
						if (path.Success)
							File.WriteAllText(path.Value, "POPSR backup");
					}
					Reply(s, done);
					Read(s, out _);
				}
			}
			catch (Exception)
			{
			}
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
			sql.Start();
			clsDBProcess.SetConnectionString("127.0.0.1," + ((IPEndPoint)sql.LocalEndpoint).Port, "POPSR", "sa", "x", 5);
			new Thread(ServeSql) { IsBackground = true }.Start();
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
