/*
 * Declares the Windows SYSTEMTIME layout and imports Kernel32 SetSystemTime, which sets the system
 * clock in UTC from such a struct; SetLastError lets callers read a failure code through
 * Marshal.GetLastWin32Error.
 */
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace DorteRel.Helper
{
    class Win32NativeMethods
    {

        [StructLayout(LayoutKind.Sequential)]
        public struct SYSTEMTIME
        {
            public short wYear;
            public short wMonth;
            public short wDayOfWeek;
            public short wDay;
            public short wHour;
            public short wMinute;
            public short wSecond;
            public short wMilliseconds;
        }

        [DllImport("Kernel32.dll", SetLastError = true)]
        public static extern bool SetSystemTime(ref Win32NativeMethods.SYSTEMTIME st);
    }

}
