/*
 * Runs shell commands through cmd.exe in a hidden window and blocks until the shell exits. One
 * overload passes a single command after /C, so the shell quits when it finishes; the other writes
 * several commands to the shell's standard input, one per line.
 */
using System.Diagnostics;
using System.IO;

namespace POPs_UpdateMiddleEast.Classes
{
    class CommandLine
    {
        public static void ExecuteCommand(string cmd)
        {
            string query = "/C " + cmd;
            Process p = new Process()
            {
                StartInfo = { FileName = "cmd.exe", Arguments = query, WindowStyle = ProcessWindowStyle.Hidden }
            };
            p.Start();
            p.WaitForExit();
        }

        public static void ExecuteCommand(string[] commands)
        {
            Process process = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = "cmd.exe";
            startInfo.RedirectStandardInput = true;
            startInfo.UseShellExecute = false;
            startInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process.StartInfo = startInfo;
            process.Start();

            using (StreamWriter stdin = process.StandardInput)
            {
                if (stdin.BaseStream.CanWrite)
                {
                    foreach (var c in commands)
                        stdin.WriteLine(c);
                }
                // Closing standard input ends the cmd.exe session; without it WaitForExit would
                // keep waiting.
                stdin.Close();
            }
            process.WaitForExit();
        }
    }
}
