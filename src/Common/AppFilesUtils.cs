/*
 * Finds, reads and writes the application's settings files, which sit in up to three places: a
 * local settings folder under the machine-wide common application data folder, an optional shared
 * folder named by CommonSettingsPath in the local GalveVia.ini, and a Resources folder beside the
 * executing assembly. Each loader deserializes an XML wrapper object through FromXmlFileToObject
 * and flattens its array. Each matching Save method wraps a sequence in the same wrapper type and
 * serializes it through FromObjectToXmlFile. Each shared-or-local lookup builds a new
 * IniFileManager for the local ini, so this class caches no shared path.
 */
using GalveVia.Enteties;
using GalveVia.Managers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace GalveVia.Common
{
    public class AppFilesUtils
    {
        /// <summary>
        /// FromObjectToXmlFile uses this one encoding both to serialize and to write, so the file's
        /// bytes match the encoding the XML is built with.
        /// </summary>
        static Encoding encoding = Encoding.UTF8;

        #region PATHS
        protected static string GalveViaIniFileName = "GalveVia.ini";
        /// <summary>
        /// Every local path hangs off this machine-wide folder, which on Windows is usually
        /// C:\ProgramData, plus two nested subfolders.
        /// </summary>
        protected static string LocalSettingsFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Seltetor", "GalveVia");
        protected static string SeltetorLicenseFileName = "seltetor.license";

        /// <summary>
        /// These two names are relative; LogFolder and ReportsFolder join them onto the local
        /// settings folder.
        /// </summary>
        protected static string LogFolderPath = "Log";
        protected static string ReportsFolderPath = "Reports";
        #endregion PATHS

        #region GET_SFILES

        public static SFile LocalGalveViaIni()
        {
            return LocalSettingsFolder().Child(AppFilesUtils.GalveViaIniFileName);
        }

        public static SFile SharedOrLocalGalveViaIni()
        {
            return SharedOrLocalSettingsFolder().Child(AppFilesUtils.GalveViaIniFileName);
        }

        public static SFile GalveViaExe()
        {
            // Mono: the process's main module is mono itself; the program is this assembly.
            return SFile.Open(Type.GetType("Mono.Runtime") != null ? Assembly.GetExecutingAssembly().Location : System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
        }

        /// <summary>
        /// Reads only the local ini, never a shared one. An empty value, or a path that is not a
        /// directory, comes back as an empty Option.
        /// </summary>
        public static Option<SFile> NShiftUOFilePath()
        {
            IniFileManager fileManager = LocalGalveViaIniFileManager();
            return
                AppFilesUtils.MaybeDirectory(
                    fileManager.Read("PATH", "UOFilePath")
                );
        }

        public static Option<SFile> NShiftReportFilePath()
        {
            IniFileManager fileManager = AppFilesUtils.LocalGalveViaIniFileManager();
            return
                AppFilesUtils.MaybeDirectory(
                    fileManager.Read("PATH", "ReportFilePath")
                    );
        }

        public static IniFileManager SharedOrLocalGalveViaIniFileManager()
        {
            return
                new IniFileManager(
                    SharedOrLocalGalveViaIni().fullPath
                    );
        }

        public static IniFileManager LocalGalveViaIniFileManager()
        {
            return
                new IniFileManager(
                    LocalGalveViaIni().fullPath
                    );
        }

        public static SFile NShiftKolliTypesXml()
        {
            return
                LocalSettingsOrResourcesFile("NShiftKolliTypes.xml");
        }

        public static SFile NShiftServiceCodesXml()
        {
            return
                LocalSettingsOrResourcesFile("NShiftServiceCodes.xml");
        }
        #endregion GET_SFILES

        #region SERVICE
        /// <summary>
        /// Reads from the shared-or-local folder, the same file SaveMyServices writes. When the
        /// file is missing, FromXmlFileToObject returns Option.Empty, and that is what ToList and
        /// FlatMap receive.
        /// </summary>
        public static SList<Service> MyServices()
        {
            return
                FromXmlFileToObject<MyServices>(MyServicesXml())
                .ToList()
                .FlatMap(services => services.ServiceList);
        }

        public static SFile SaveMyServices(IEnumerable<Service> services)
        {
            // ToArray fixes the sequence at this point, and a null sequence throws
            // ArgumentNullException before any file is touched.
            MyServices myServices = new MyServices
                {
                    ServiceList = services.ToArray()
                };

            return SaveMyServices(myServices);
        }

        private static SFile SaveMyServices(MyServices myServices)
        {
            return FromObjectToXmlFile(myServices, MyServicesXml());
        }
        #endregion SERVICE

        #region SENDERS_ID

        public static SFile MyServicesXml()
        {
            return SharedOrLocalSettingsFolder().Child("MyServices.xml");
        }

        public static SList<SenderIdSetting> SenderIds()
        {
            return FromXmlFileToObject<SenderIdList>(SenderIdXml())
                .ToList()
                .FlatMap(senderIdList => senderIdList.SenderIds);
        }

        public static SFile SaveSenderIds(IEnumerable<SenderIdSetting> senderIds)
        {
            SenderIdList senderIdList = new SenderIdList
            {
                SenderIds = senderIds.ToArray()
            };

            return SaveSenderIds(senderIdList);
        }

        private static SFile SaveSenderIds(SenderIdList senderIds)
        {
            return FromObjectToXmlFile(senderIds, SenderIdXml());
        }

        #endregion SENDER_ID

        #region RECEIVERS_POSTMARK

        public static SFile SenderIdXml()
        {
            return SharedOrLocalSettingsFolder().Child("SenderId.xml");
        }

        public static SList<ReceiverFreight> ReceiverFreights()
        {
            return FromXmlFileToObject<ReceiverFreights>(ReceiversXml())
            .ToList()
            .FlatMap(receiverFreights => receiverFreights.ReceiverArray);
        }

        public static SFile SaveReceiverFreights(IEnumerable<ReceiverFreight> receiverArray)
        {
            ReceiverFreights receiverFreights = new ReceiverFreights
            {
                ReceiverArray = receiverArray.ToArray()
            };

            return SaveReceiverFreights(receiverFreights);
        }

        private static SFile SaveReceiverFreights(ReceiverFreights receiverFreights)
        {
            return FromObjectToXmlFile(receiverFreights, ReceiversXml());
        }

        public static SFile ReceiversXml()
        {
            return SharedOrLocalSettingsFolder().Child("Receivers.xml");
        }

        /// <summary>
        /// Unlike the other XML lookups nearby, this one ignores any shared folder.
        /// </summary>
        public static SFile SpecialAddonsXml()
        {
            return LocalSettingsFolder().Child("SpecialAddons.xml");
        }
        #endregion RECEIVERS_POSTMARK

        #region NOTES

        /// <summary>
        /// Skips the shared folder: it looks in the local settings folder first and then in
        /// Resources.
        /// </summary>
        public static Option<NoteInfo> AviseringsInfo()
        {
            SFile notesFile = LocalSettingsOrResourcesFile("AviseringsInfo.xml");
            return FromXmlFileToObject<NoteInfo>(notesFile);
        }
        #endregion NOTES

        #region ETC

        /// <summary>
        /// Prefers the shared copy and falls back to the local path, then passes the chosen file
        /// through CreateFile before returning it.
        /// </summary>
        public static SFile SeltetorLicense()
        {
            return SharedOrLocalSettingsFile(SeltetorLicenseFileName).CreateFile();
        }

        public static SFile MailTextTxt()
        {
            return SharedOrLocalSettingsFile("MailText.txt").CreateFile();
        }

        /// <summary>
        /// CreateDirectory is called on every access, not once at startup.
        /// </summary>
        public static SFile LogFolder()
        {
            return LocalSettingsFolder().Child(LogFolderPath).CreateDirectory();
        }

        public static SFile ReportsFolder()
        {
            return LocalSettingsFolder().Child(ReportsFolderPath).CreateDirectory();
        }
        #endregion ETC

        #region KOLLI_SETTINGS

        public static SList<KolliSetting> KolliSettings()
        {
            return KolliSettings("KolliSettings.xml");
        }

        /// <summary>
        /// The read goes through the three-tier fallback, while SaveMyKolliSettings writes to the
        /// shared-or-local folder. After a save, the written file is therefore found first and the
        /// Resources copy is no longer used.
        /// </summary>
        public static SList<KolliSetting> MyKolliSettings()
        {
            return KolliSettings("MyKolliSettings.xml");
        }

        public static SFile SaveMyKolliSettings(IEnumerable<KolliSetting> myKolliSettingsList)
        {
            KolliSettings myKolliSettings = new KolliSettings
            {
                KolliSettingsList = myKolliSettingsList.ToArray()
            };

            return SaveMyKolliSettings(myKolliSettings);
        }

        private static SFile SaveMyKolliSettings(KolliSettings myKolliSettings)
        {
            return FromObjectToXmlFile(myKolliSettings, MyKolliSettingsXml());
        }

        public static SFile MyKolliSettingsXml()
        {
            return SharedOrLocalSettingsFolder().Child("MyKolliSettings.xml");
        }

        private static SList<KolliSetting> KolliSettings(string kolliSettingsFileName)
        {
            return
                FromXmlFileToObject<KolliSettings>(
                       SharedOrLocalSettingsOrResourcesFile(kolliSettingsFileName)
                       )
                .ToList()
                .FlatMap(kolliSettings => kolliSettings.KolliSettingsList)
                ;
        }

        #endregion KOLLI_SETTINGS

        #region PRIVATE_STUFF

        /// <summary>
        /// A three-step fallback. For example, for KolliSettings.xml missing from the shared folder
        /// it tries the local settings folder, then InstallDirectory\Resources. With no shared path
        /// set, the first two steps check the same folder.
        /// </summary>
        private static SFile SharedOrLocalSettingsOrResourcesFile(string settingsFileName)
        {
            SFile settingsFile =
                SharedOrLocalSettingsFolder()
                .Child(settingsFileName);

            if (settingsFile.Exists()) { return settingsFile; }
            else { return LocalSettingsOrResourcesFile(settingsFileName); }
        }

        private static SFile LocalSettingsOrResourcesFile(string settingsFileName)
        {
            SFile settingsFile =
                LocalSettingsFolder()
                .Child(settingsFileName);

            // The Resources path is returned without checking that it exists; FromXmlFileToObject
            // later treats a missing file as an empty Option.
            if (settingsFile.Exists()) { return settingsFile; }
            else { return ResourcesDirectory().Child(settingsFileName); }
        }

        private static SFile SharedOrLocalSettingsFile(string settingsFileName)
        {
            SFile settingsFile =
                SharedOrLocalSettingsFolder()
                .Child(settingsFileName);

            // When the shared copy is missing, this returns the local path even if that file does
            // not exist either, so callers always get a path they can write to.
            if (settingsFile.Exists()) { return settingsFile; }
            else { return LocalSettingsFolder().Child(settingsFileName); }
        }

        private static Option<T> FromXmlFileToObject<T>(SFile xmlFile)
        {
            // Only a missing file gives Empty; an existing file is always wrapped as a value,
            // whatever the deserializer returns.
            if (xmlFile.Exists())
            {
                return Option<T>.WithValue(
                    TXml<T>
                        .FromFile(xmlFile)
                        .ToObject()
                    );
            }
            else { return Option<T>.Empty(); }
        }

        private static SFile FromObjectToXmlFile<T>(T t, SFile xmlFile)
        {
            // The write happens only in the OnSuccess branch, and a failure is only logged. The
            // same path is returned either way, so the return value does not show whether the file
            // was updated.
            TXml<T>
                .FromObject(t, encoding)
                .ToFormattedString()
                .OnSuccess(tXmlString => xmlFile.Write(tXmlString, encoding))
                .OnFailure(error => Log.Error(
                    "Failed to update " + xmlFile.fullPath, error));
            return xmlFile;
        }
        #endregion PRIVATE_STUFF

        #region DIRECTORIES

        public static SFile LocalSettingsFolder()
        {
            return SFile.Open(LocalSettingsFolderPath);
        }

        public static Option<SFile> SharedSettingsFolder()
        {
            SFile theSharedFolder = SharedOrLocalSettingsFolder();
            SFile theLocalFolder = LocalSettingsFolder();

            // With CommonSettingsPath empty, SharedOrLocalSettingsFolder yields the local folder,
            // so this comparison is what turns "no shared folder" into Empty.
            if (theLocalFolder.Equals(theSharedFolder))
            {
                return Option<SFile>.Empty();
            }
            else
            {
                return Option<SFile>.WithValue(theSharedFolder);
            }
        }

        /// <summary>
        /// Resolves the shared settings folder from the CommonSettingsPath entry in the local
        /// GalveVia.ini. If the entry is empty, the folder of the local ini is returned, so callers
        /// that ask for a shared folder get the local one instead.
        /// </summary>
        private static SFile SharedOrLocalSettingsFolder()
        {
            IniFileManager fileManager
                = new IniFileManager(LocalGalveViaIni().fullPath);
            string theSettingsPath
                = fileManager.Read("PATH", "CommonSettingsPath");

            // A non-empty value redirects the manager's path only so that Folder can be computed
            // from it; the shared ini itself is not read here.
            if (theSettingsPath.Length > 0)
            {
                // For example, CommonSettingsPath D:\Shared\Cfg gives filePath
                // D:\Shared\Cfg\GalveVia.ini, and Folder is then taken from that path.
                fileManager.filePath = Path.Combine(theSettingsPath, GalveViaIniFileName);
            }
            return fileManager.Folder;
        }

        private static SFile ResourcesDirectory()
        {
            // Files shipped next to the assembly act as the last fallback for settings lookups.
            return InstallDirectory().Child("Resources");
        }

        /// <summary>
        /// Based on the executing assembly location, not the process main module used by
        /// GalveViaExe. The two can differ if this code is loaded by another host.
        /// </summary>
        private static SFile InstallDirectory()
        {
            return
                SFile.Open(
                    Assembly.GetExecutingAssembly().Location
                ).Parent();
        }
        #endregion DIRECTORIES

        #region MAYBE_FILE

        private static Option<SFile> MaybeDirectory(string filePath)
        {
            // The empty check runs before SFile.Open, so blank ini values never reach it. The
            // final filter then drops any path that is not a directory.
            return
                Option<string>.WithValue(filePath)
                .Filter(GalveViaUtils.IsNotEmpty)
                .Map(SFile.Open)
                .Filter(IsDirectory);
        }

        private static bool IsDirectory(SFile file)
        {
            return file.IsDirectory();
        }
        #endregion MAYBE_FILE
    }
}
