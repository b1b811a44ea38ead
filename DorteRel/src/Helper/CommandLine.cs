/*
 * Runs shell commands through cmd.exe in a hidden window. One overload passes a single command
 * line as the /C argument and can wait for it to finish. The other starts cmd.exe, pipes several
 * commands into it through standard input, and waits for it to exit.
 */
using System.Diagnostics;

namespace DorteRel.Helper
{
    public class CommandLine
    {
        public static void ExecuteCommand(string cmd, bool wait = true, ProcessWindowStyle style = ProcessWindowStyle.Hidden)
        {
            {
                // /C makes cmd.exe run the text and then terminate, so WaitForExit returns once
                // the command finishes.
                var command = "/C " + cmd;
                Process process = new Process();
                process.StartInfo.FileName = "cmd.exe";
                process.StartInfo.Arguments = command;
                 process.StartInfo.WindowStyle = style; //Do not display prompts
                process.Start();
                if (wait)
                {
                    process.WaitForExit();
                }
            }
        }

        public static void ExecuteCommand(string[] commands)
        {
            Process cmd = new Process();

            ProcessStartInfo cmdStartInfo = new ProcessStartInfo();
            cmdStartInfo.FileName = "cmd.exe";

            cmdStartInfo.RedirectStandardInput = true;
            cmdStartInfo.UseShellExecute = false;
            cmdStartInfo.WindowStyle = ProcessWindowStyle.Hidden; //Do not display prompts
            cmd.StartInfo = cmdStartInfo;
            cmd.Start();

            using (var sw = cmd.StandardInput)
            {
                if (sw.BaseStream.CanWrite)
                {
                    foreach (var command in commands)
                    {
                        sw.WriteLine(command);
                    }
                }
                // Closing standard input ends cmd.exe's input after the last command, which lets
                // it exit so that WaitForExit can return.
                sw.Close();
                cmd.WaitForExit();
            }


        }

    }
}
