using System;
using System.IO;
using System.Linq;
using RENRAVEL.Utils.SQLBackup;
using Xunit;

namespace RENRAVEL.CustomControl.Tests
{
    public class RollingFileControllerTests
    {
        [Fact]
        public void CopyRollingFileKeepsTheNewestGivenCount()
        {
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string target = Path.Combine(root, "backup");
            Directory.CreateDirectory(target);
            try
            {
                for (int i = 1; i <= 3; i++)
                {
                    string old = Path.Combine(target, $"PBBK_I_2024010100000{i}.bak");
                    File.WriteAllText(old, "old");
                    File.SetLastWriteTime(old, DateTime.Now.AddDays(-10 + i));
                }
                string other = Path.Combine(target, "notes.txt");
                File.WriteAllText(other, "keep");
                File.SetLastWriteTime(other, DateTime.Now.AddDays(-30));
                string source = Path.Combine(root, "PBBK_I_20250101000000.bak");
                File.WriteAllText(source, "new");

                RollingFileController.CopyRollingFile(source, target, "PBBK_I_????????????????.bak", true, 2);

                var left = Directory.GetFiles(target).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
                Assert.Equal(new[] { "PBBK_I_20240101000003.bak", "PBBK_I_20250101000000.bak", "notes.txt" }, left);
                Assert.Equal("new", File.ReadAllText(Path.Combine(target, "PBBK_I_20250101000000.bak")));
                Assert.True(File.Exists(source));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
