using Microsoft.Win32;
using GalveVia.Systems.VismaAdministration.Model.Adk.Utils;
using System;
using System.Data;
using System.IO;


namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    /// <summary>
    /// Helper static class for opening and closing connection with the Visma Administration backend.
    /// </summary>
    public static class ConnectionHelper
    {
        /// <summary>
        /// Opens a connection with Visma Administration database.
        /// </summary>
        /// <param name="sysPath">The system path.</param>
        /// <param name="companyPath">The company path.</param>
        /// <returns>True or false wether the method was successful or not.</returns>
        public static bool Open(string sysPath, string companyPath)
        {
            // The message is discarded, so callers of this overload learn only success or failure.
            string errMsg = "";
            return Open(sysPath, companyPath, ref errMsg);
        }

        /// <summary>
        /// Opens a connection with Visma Administration database.
        /// </summary>
        /// <param name="sysPath">The system path.</param>
        /// <param name="companyPath">The company path.</param>
        /// <param name="errMsg">Possible error message output parameter to use when catching exceptions.</param>
        /// <returns>
        ///   True or false wether the method was successful or not.
        /// </returns>
        public static bool Open(string sysPath, string companyPath, ref string errMsg)
        {
            // The folder holding Adk.dll is read from the App Paths registry entry of the
            // installed program; either a missing key or a missing AdkDll value yields null here.
            string adkFolder = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\App Paths\\SpcsAdm.Exe")?.GetValue("AdkDll")?.ToString();

            // Without an install location there is nothing to load, so the open fails without
            // setting errMsg.
            if (adkFolder == null)
            {                
                return false;
            }

            // The native library must be loaded before any Api call, otherwise the entry points
            // cannot be resolved.
            if (LoadLib.Load(Path.Combine(adkFolder, "Adk.dll")))
            {
                // The paths are passed by reference because the native signature takes them that
                // way; the backend may write back into them.
                Api.ADKERROR error = Api.AdkOpen(ref sysPath, ref companyPath);

                // A return code of zero means success; any other value is turned into readable
                // text for the caller.
                if (error.lRc != 0)
                {
                    errMsg = ConnectionHelper.GetErrorMsg(error);
                }

                return error.lRc == 0;
            }

            return false;
        }

        /// <summary>
        /// Closes this instance.
        /// </summary>
        public static void Close()
        {
            // Only call this after a successful Open, since it relies on the library loaded there.
            Api.AdkClose();
        }

        /// <summary>
        /// Gets the error message from the Visma Administration backend.
        /// </summary>
        /// <param name="error">The error.</param>
        /// <returns>The error message.</returns>
        public static string GetErrorMsg(Api.ADKERROR error)
        {
            // The native call writes into a preallocated buffer, so the string is padded to the
            // 256 characters passed as the size below.
            var s = new string(' ', 256);
            // Zero is passed as the language code to the error text call.
            int iLanguageCode = 0;
            Api.AdkGetErrorText(ref error, iLanguageCode, ref s, 256);
            // Trimming removes the unused padding, so an empty message comes back as an empty
            // string rather than 256 spaces.
            s = s.Trim();
            // A period is added only to non-empty text that lacks one, so "Record not found"
            // becomes "Record not found." and an empty message stays empty.
            if (s.TrimEnd() != "" && !s.EndsWith("."))
            {
                s += ".";
            }

            return s;
        }

        /// <summary>
        /// Returns the price formatted with two decimals, e.g. 12.5 becomes "12.50"; the text uses
        /// the current culture's decimal separator.
        /// </summary>
        public static string GetCustomerPrice(string customerNr, string article, double quantity, int incVat)
        {
            double dPrice = 0.0;

            // The backend result code is ignored; if the lookup fails the price stays 0.0 and
            // "0.00" is returned.
            Api.AdkGetCustomerPrice(ref customerNr, ref article, quantity, 1, 1, incVat, 0, ref dPrice);

            return string.Format("{0:0.00}", dPrice);
        }

        /// <summary>
        /// Maps free category One to Ten onto the consecutive field codes 40 to 49; any other value
        /// gives -1, which callers must treat as no field.
        /// </summary>
        internal static int GetFreeCategory(FreeCategories.CategoryI category)
        {
            int fieldCode = -1;

            switch (category)
            {
                case FreeCategories.CategoryI.One:
                    fieldCode = 40;
                    break;
                case FreeCategories.CategoryI.Two:
                    fieldCode = 41;
                    break;
                case FreeCategories.CategoryI.Three:
                    fieldCode = 42;
                    break;
                case FreeCategories.CategoryI.Four:
                    fieldCode = 43;
                    break;
                case FreeCategories.CategoryI.Five:
                    fieldCode = 44;
                    break;
                case FreeCategories.CategoryI.Six:
                    fieldCode = 45;
                    break;
                case FreeCategories.CategoryI.Seven:
                    fieldCode = 46;
                    break;
                case FreeCategories.CategoryI.Eight:
                    fieldCode = 47;
                    break;
                case FreeCategories.CategoryI.Nine:
                    fieldCode = 48;
                    break;
                case FreeCategories.CategoryI.Ten:
                    fieldCode = 49;
                    break;
            }

            return fieldCode;
        }
    }
}
