/*
 * Passes the arguments to GalveViaLauncher on the single-threaded apartment that Windows Forms
 * needs.
 */
using System;

namespace GalveVia
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            GalveViaLauncher.Create(args).Init().Launch();
        }
    }
}
