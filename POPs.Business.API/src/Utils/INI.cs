/*
 * Reads INI data in two ways. Read asks Windows for one key from a file on disk, while ReadSection
 * parses INI text already in memory and returns the lines of one section.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace POPs.Business.API.Utils
{
    internal class INI
    {
        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileString")]
        private static extern uint GetPrivateProfileString(
            string lpAppName,
            string lpKeyName,
            string lpDefault,
            StringBuilder lpReturnedString,
            uint nSize,
            string lpFileName);

        public static string Read(string _inipath, string _section, string _key)
        {
            // The buffer holds 1024 characters. A missing key or file returns the empty default,
            // and longer values are truncated by the Windows call.
            StringBuilder SB = new StringBuilder(1024);
            GetPrivateProfileString(_section, _key, "", SB, (uint)(SB.Capacity), _inipath);
            return SB.ToString();
        }

        /// <summary>
        /// Collects the trimmed lines after the header that exactly matches [section],
        /// case-sensitively, up to the next header. For the lines "[A]", "x=1" and "[B]" with
        /// section A, it returns just x=1. A missing section returns an empty array, and the text
        /// is split only on Environment.NewLine.
        /// </summary>
        public static string[] ReadSection(string iniText, string section)
        {
            string[] lines = iniText.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            List<string> retval = new List<string>();

            bool insectionContents = false;
            foreach (string line in lines)
            {
                string trimmedLine = line.Trim();
                if (trimmedLine.StartsWith("[") && trimmedLine.EndsWith("]"))
                {
                    if (trimmedLine == "[" + section + "]")
                        insectionContents = true;
                    else
                    {
                        if (insectionContents)
                            break;
                        else
                            continue;
                    }
                }
                else
                {
                    if (insectionContents)
                        retval.Add(trimmedLine);
                    else
                        continue;
                }
            }

            return retval.ToArray();
        }
    }
}
