using System;
using System.Runtime.InteropServices;
using System.Text;

namespace POPs_UpdateMiddleEast.Classes
{
    class INI
    {
        [DllImport("kernel32.dll")]
        private static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, uint nSize, string lpFileName);

        public static string Read(string _inipath, string _section, string _key)
        {
            StringBuilder temp = new StringBuilder(1024);
            GetPrivateProfileString(_section, _key, "", temp, (uint)temp.Capacity, _inipath);
            return temp.ToString();
        }

        public static string[] ReadSection(string iniText, string section)
        {
            System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();
            string[] lines = iniText.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            bool found = false;

            foreach (string l in lines)
            {
                string line = l.Trim();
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
