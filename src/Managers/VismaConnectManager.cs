/*
 * Reads the accounting program's install settings from the registry, loads its native Adk.dll, and
 * opens and closes an API session for one company's data folder plus an optional shared folder.
 * Connect wraps ConnectToSpcs and turns its error code into a logged true or false, and
 * CloseVismaConnection ends the session. Companies and DynamicMenu build their results from
 * folders named by registry values, where GetWinReg tries the two registry keys in order and
 * returns the first value found.
 */
using System;
using GalveVia.Common;
using GalveVia.Enteties;
using System.IO;
using System.Runtime.InteropServices;
using GalveVia.Systems.VismaAdministration;
using GalveVia.Systems.VismaAdministration.Model.Adk;
using static GalveVia.Common.Extensions;

namespace GalveVia.Managers {
    public class VismaConnectManager {
        /// <summary>
        /// GetWinReg tries these keys in this order, so the Wow6432Node key (the 32-bit registry
        /// view on 64-bit Windows) wins when both hold a value.
        /// </summary>
        private static SList<string> winRegKeyNames = SList<string>.WithValues(
            "HKEY_LOCAL_MACHINE\\SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\App Paths\\SpcsAdm.exe",
            "HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\SpcsAdm.exe");

        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", SetLastError = true)]
        private static extern IntPtr LoadLibrary(string lpFileName);

        public static void LoadSpcs() {
            // With no AdkDll value the folder is empty, so Path.Combine yields just "Adk.dll" and
            // the normal DLL search order applies.
            string adkDllFolder = GetWinReg("AdkDll").Or("");
            LoadLibrary(Path.Combine(adkDllFolder, "Adk.dll"));
        }

        public static bool Connect(VismaAdministrationCompany company) {
            Log.Info($"Connecting to Visma Administration({company})");

            // A company without a shared path passes an empty string in its place.
            var connectResult =
                ConnectToSpcs(company.Path.fullPath,
                        company.SharedPath.Map(sharedPath => sharedPath.fullPath).Or(""));
            if (connectResult.ErrorCode != 0) {
                Log.Error($"Failed to connect to Visma Administration {connectResult.ErrorText}({company})");
                return false;
            } else {
                Log.Info($"Connected to Visma Administration");
                return true;
            }
        }

        /// <summary>
        /// Callers give the company path first, but AdkOpen receives the shared path first, and
        /// both are passed by ref. ErrorCode is only 0 or 1, and the native return code appears
        /// only in ErrorText.
        /// </summary>
        public static ErrorClass ConnectToSpcs(string inFtgPath, string inAdmPath) {
            var errorClass = new ErrorClass();

            Api.ADKERROR adkError = Api.AdkOpen(ref inAdmPath, ref inFtgPath);
            if (adkError.lRc != 0) {
                errorClass.ErrorCode = 1;
                errorClass.ErrorText = $"Fel vid AdkOpen. Felkod: {adkError.lRc}";
                return errorClass;
            }

            errorClass.ErrorCode = 0;
            return errorClass;
        }

        public static void CloseVismaConnection() {
            Api.AdkClose();
        }

        /// <summary>
        /// Each child folder of the default company path becomes one company, and every company
        /// gets the same CommonFiles value. If the registry value is missing, the list is empty.
        /// </summary>
        public static SList<VismaAdministrationCompany> Companies() =>
            DefaultCompanyPath()
                .ToList()
                .FlatMap(companyFolder => companyFolder.Children())
                .Map(companyFolder =>
                    VismaAdministrationCompany.Create(companyFolder, CommonFiles()));

        private static Option<SFile> DefaultCompanyPath() =>
            GetWinReg("DefaultCompanyPath").Map(SFile.Open);

        private static Option<SFile> CommonFiles() =>
            GetWinReg("CommonFiles").Map(SFile.Open);

        private static Option<SFile> AdmIni() =>
            GetWinReg("AdmIni").Map(SFile.Open);

        private static Option<SFile> AdmIniParent() =>
            AdmIni().Map(admIni => admIni.Parent());

        /// <summary>
        /// DynamicMenu.xml is looked for beside the AdmIni file, then in CommonFiles, and the first
        /// that exists is used. If neither exists, the file beside AdmIni is still chosen even
        /// though it is absent. Only when there is no AdmIni value is Empty returned.
        /// </summary>
        public static VismaAdministrationDynamicMenu DynamicMenu() =>
            DynamicMenuPaths()
                .Map(DynamicMenuFile)
                .Filter(dynamicMenuFile => dynamicMenuFile.IsFile())
                .HeadOption()
                .OrElse(DefaultDynamicMenuPath())
                .Map(VismaAdministrationDynamicMenu.Create)
                .Or(VismaAdministrationDynamicMenu.Empty);

        private static Option<SFile> DefaultDynamicMenuPath() =>
            AdmIniParent().Map(DynamicMenuFile);

        private static SFile DynamicMenuFile(SFile dynamicMenuPath) =>
            dynamicMenuPath.Child("DynamicMenu.xml");

        private static SList<SFile> DynamicMenuPaths() =>
            AdmIniParent().ToList().Concat(CommonFiles());

        private static Option<string> GetWinReg(string valueName) =>
            winRegKeyNames.FlatMap(winRegKeyName => GetWinReg(winRegKeyName, valueName).ToList()).HeadOption();

        private static Option<string> GetWinReg(string keyName, string valueName) => WinRegUtils.GetString(keyName, valueName);
    }
}
