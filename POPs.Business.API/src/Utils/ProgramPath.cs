/*
 * Returns the POPs Restaurant install directory, preferring Program Files over Program Files (x86)
 * as POPsSession does. Unlike POPsSession, it returns an empty string instead of throwing when
 * neither folder holds the executable.
 */
using POPs.Business.API.Exceptions;
using System;
using System.IO;

namespace POPs.Business.API.Utils
{
    internal static class ProgramPath
    {
        internal static string GetPOPsFolder()
        {
            string v1 = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), @"POPs Restaurant\POPsRestaurant.exe");
            string v2 = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), @"POPs Restaurant\POPsRestaurant.exe");

            if (File.Exists(v1))
                return Path.GetDirectoryName(v1);
            else if (File.Exists(v2))
                return Path.GetDirectoryName(v2);
            else
                return "";
        }
    }
}
