using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

// The POS keeps its settings, database connection and error log in statics: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace POPs.Tests
{
    /// <summary>
    /// The built POS started as the README starts it: with the shipped POSGLOBAL.ini ([DB] DBIP
    /// empty) it opens the environment settings (F_ENV_SET, window "POSGLOBAL") on this X display.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void Start_without_a_database_server_opens_the_environment_settings()
        {
            string exe = typeof(PrinoVio.F_MAIN_N).Assembly.Location;
            Assert.Contains("DBIP=" + Environment.NewLine, File.ReadAllText(Path.Combine(Path.GetDirectoryName(exe), "POSGLOBAL.ini")).Replace("\r\n", Environment.NewLine));

            var start = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, WorkingDirectory = Path.GetDirectoryName(exe) };
            using (Process pos = Process.Start(start))
            {
                try
                {
                    bool shown = false;
                    for (int i = 0; i < 120 && !shown && !pos.HasExited; i++)
                    {
                        Thread.Sleep(500);
                        shown = WindowNames().Contains("\"POSGLOBAL\"");
                    }
                    Assert.True(shown, "the POSGLOBAL settings window did not open");
                }
                finally
                {
                    if (!pos.HasExited)
                        pos.Kill();
                }
            }
        }

        private static string WindowNames()
        {
            var info = new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process xwininfo = Process.Start(info))
            {
                string names = xwininfo.StandardOutput.ReadToEnd();
                xwininfo.WaitForExit();
                return names;
            }
        }
    }
}
