/*
 * Reads INI data in two independent ways. Read asks the Windows profile API for one key's value in
 * a file on disk. ReadSection scans INI text already held in memory and returns the trimmed raw
 * lines of one named section.
 */
using System.Runtime.InteropServices;
using System.Text;
using System.Collections.Generic;

namespace DataTransferTool.Classes
{
    class INI
    {
        [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileString")]
        private static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, System.Text.StringBuilder lpReturnedString, uint nSize, string lpFileName);

        public static string Read(string _inipath, string _section, string _key)
        {
            StringBuilder temp = new StringBuilder(1024);
            // The buffer holds up to 1024 characters including the terminator, so longer values
            // come back cut short, and a missing key or file yields the empty default.
            GetPrivateProfileString(_section, _key, "", temp, (uint)temp.Capacity, _inipath);
            return temp.ToString();
        }
        public static string[] ReadSection(string iniText, string section)
        {
            // Blank lines are dropped here, so empty rows never reach the output.
            var rows = iniText.Split(new[] { System.Environment.NewLine }, System.StringSplitOptions.RemoveEmptyEntries);
            List<string> output = new List<string>();
            bool foundSection = false;

            foreach (var row in rows)
            {
                var trimedRow = row.Trim();
                if (trimedRow.StartsWith("[") && trimedRow.EndsWith("]"))
                {
                    if (trimedRow == "[" + section + "]")
                    {
                        foundSection = true;
                    }
                    else
                    {
                        // A header for another section after the match ends the scan, so only the
                        // first block with that name is returned. Lines before it are ignored.
                        if (foundSection) break;
                    }
                    continue;
                }

                if (foundSection)
                {
                    // Rows are returned unparsed: key=value pairs and any comment lines come back
                    // whole, only trimmed.
                    output.Add(trimedRow);
                }
            }

            return output.ToArray();

        }

    }
}
