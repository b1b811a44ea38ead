/*
 * Reads INI data. One method passes a file path, section and key to a helper, and the other scans
 * INI text in memory and returns the lines of one section.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace POPs_UpdateMiddleEast.Classes
{
    class INI
    {
        public static string Read(string _inipath, string _section, string _key)
        {
            return ZENMETOR.Util.clsUtil.readini(_inipath, _section, _key);
        }

        public static string[] ReadSection(string iniText, string section)
        {
            System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();
            // Lines must be separated by Environment.NewLine, and empty lines are dropped.
            string[] lines = iniText.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            bool found = false;

            foreach (string l in lines)
            {
                string line = l.Trim();
                // The next header ends the scan. For "[POPS]", "A=1", "[KDS]", "B=2" and section
                // POPS, the result is just "A=1". A header with nothing after it gives an empty
                // array.
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    if (line == "[" + section + "]")
                    {
                        found = true;
                        continue;
                    }
                    else if (found)
                    {
                        break;
                    }

                }
                if (found)
                {
                    result.Add(line);
                }
            }
            return result.ToArray();
        }

    }
}
