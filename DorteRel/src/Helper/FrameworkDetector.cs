/*
 * Detects the installed .NET Framework 4.x level by reading the Release value under the NDP v4
 * Full key in the 32-bit view of HKLM. It maps that number onto Version through descending
 * thresholds, and returns LessThanDotNET_45 when the key or value is missing.
 */
using Microsoft.Win32;
using System;

namespace DorteRel.Helper
{
    public static class FrameworkDetector
    {
        /// <summary>
        /// The members are numbered in release order, so versions can be compared as integers.
        /// </summary>
        public enum Version
        {
            LessThanDotNET_45 = 0,
            DotNET_45 = 1, 
            DotNET_451 = 2,
            DotNET_452 = 3,
            DotNET_46 = 4, 
            DotNET_461 = 5,
            DotNET_462 = 6,
            DotNET_47 = 7,
            DotNET_471 = 8,
            DotNET_472_OR_Later = 9
        }

        public static Version GetFrameworkVersionFromRegistry()
        {
            // The thresholds are tested from highest to lowest and the first match wins. For
            // example, 394802 gives DotNET_462, and 461807 still gives DotNET_471.
            Version CheckFor45PlusVersion(int releaseKey)
            {
                if (releaseKey >= 461808)
                    return Version.DotNET_472_OR_Later;
                if (releaseKey >= 461308)
                    return Version.DotNET_471;
                if (releaseKey >= 460798)
                    return Version.DotNET_47;
                if (releaseKey >= 394802)
                    return Version.DotNET_462;
                if (releaseKey >= 394254)
                    return Version.DotNET_461;
                if (releaseKey >= 393295)
                    return Version.DotNET_46;
                if (releaseKey >= 379893)
                    return Version.DotNET_452;
                if (releaseKey >= 378675)
                    return Version.DotNET_451;
                if (releaseKey >= 378389)
                    return Version.DotNET_45;
                return Version.LessThanDotNET_45;

            }
            using (RegistryKey ndpKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v4\\Full\\"))
            {
                if (ndpKey != null && ndpKey.GetValue("Release") != null)
                {
                    // The unboxing cast needs a DWORD value. A value of any other type throws
                    // InvalidCastException.
                    return CheckFor45PlusVersion((int)ndpKey.GetValue("Release"));
                }
                return Version.LessThanDotNET_45;
            }
        }
    }
}
