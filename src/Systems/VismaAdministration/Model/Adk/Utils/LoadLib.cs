/*
 * Loads a native library into the process through the Windows LoadLibrary call. The returned
 * handle is not kept, and Load returns true in every case.
 */
using System;
using System.Runtime.InteropServices;

namespace GalveVia.Systems.VismaAdministration.Model.Adk.Utils
{
    public static class LoadLib
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern IntPtr LoadLibrary(string lpFileName);

        public static bool Load(string libPath)
        {
            LoadLibrary(libPath);
            return true;
        }
    }
}
