/*
 * Migrates settings left by older installs into the current layout before the launcher reads them.
 * Update runs up to two steps in order. The first copies the machine-wide Settings folder toward
 * the per-user location, aimed so that the second step can then find the old ini there. The second
 * copies per-user settings into the local settings folder, renames the old ini and copies any
 * shared old ini. Both steps are skipped whenever a current local ini exists, so an existing setup
 * is not overwritten.
 */
using GalveVia.Common;
using System;

namespace GalveVia
{
    public class GalveViaUpdater
    {
        /// <summary>
        /// Ini file name used by both older layouts; after migration the local copy is renamed to
        /// the current ini name.
        /// </summary>
        private static readonly string iniFileNamePreVersion22_0_0_1 = "UnifaunTransport.ini";
        protected GalveViaUpdater() { }

        public static GalveViaUpdater Create()
        {
            return new GalveViaUpdater();
        }

        public void Update()
        {
            if (ShouldUpdateFromPreVersion2_2_4_5())
            {
                UpdateFromPreVersion2_2_4_5();
            }

            // Checked after the first step so it can see the files that step copied. The
            // up-to-date message is logged whenever this second step is not needed.
            if (ShouldUpdateFromPreVersion22_0_0_1())
            {
                UpdateFromPreVersion22_0_0_1();
            }
            else
            {
                Log.Info(GalveViaUtils.GetName() + " is already up to date");
            }
        }

        private bool ShouldUpdateFromPreVersion22_0_0_1()
        {
            Log.Info("Checking if we should update from pre version 22.0.0.1");

            return !AppFilesUtils.LocalGalveViaIni().Exists() && IniFilePreVersion22_0_0_1().Exists();
        }

        private void UpdateFromPreVersion22_0_0_1()
        {
            Log.Info("Updating from pre version 22.0.0.1");

            // Every child except one named Log is copied into the local settings folder; Map is
            // used here only for the copy it performs.
            SettingsPathPreVersion22_0_0_1()
                .Children()
                .Filter(IncludePreVersion22_0_0_1File)
                .Map(settingsFile => settingsFile.CopyTo(AppFilesUtils.LocalSettingsFolder()));

            // The copied old ini, if present, takes the current local ini name, which makes both
            // Should checks return false on later runs.
            SFile localPreVersionIniFile = AppFilesUtils.LocalSettingsFolder().Child(iniFileNamePreVersion22_0_0_1);
            if (localPreVersionIniFile.Exists())
            {
                localPreVersionIniFile.Rename(AppFilesUtils.LocalGalveViaIni().Name);
            }

            // This runs only when a shared settings folder is configured, copying its old ini to
            // the shared-or-local ini target.
            AppFilesUtils
                .SharedSettingsFolder()
                .IfNotEmpty(sharedSettingsFolder =>
                {
                    SFile sharedPreVersionIniFile = sharedSettingsFolder.Child(iniFileNamePreVersion22_0_0_1);
                    if (sharedPreVersionIniFile.Exists())
                    {
                        sharedPreVersionIniFile.CopyTo(AppFilesUtils.SharedOrLocalGalveViaIni());
                    }
                });

            Log.Info("Done updating from pre version 22.0.0.1");
        }

        private bool IncludePreVersion22_0_0_1File(SFile settingsFile)
        {
            return !settingsFile.Name.Equals("Log");
        }

        private bool ShouldUpdateFromPreVersion2_2_4_5()
        {
            Log.Info("Checking if we should update from pre version 2.2.4.5");

            if (AppFilesUtils.LocalGalveViaIni().Exists())
            {
                return false;
            }

            if (IniFilePreVersion22_0_0_1().Exists())
            {
                return false;
            }

            return IniFilePreVersion2_2_4_5().Exists();
        }

        private void UpdateFromPreVersion2_2_4_5()
        {
            Log.Info("Updating from pre version 2.2.4.5");

            SettingsPathPreVersion2_2_4_5().CopyTo(SettingsPathPreVersion22_0_0_1().Parent());

            Log.Info("Done updating from pre version 2.2.4.5");
        }

        private SFile IniFilePreVersion2_2_4_5()
        {
            return SettingsPathPreVersion2_2_4_5().Child(iniFileNamePreVersion22_0_0_1);
        }

        private SFile SettingsPathPreVersion2_2_4_5()
        {
            return SFile.Open(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Settings"));
        }

        private SFile IniFilePreVersion22_0_0_1()
        {
            return SettingsPathPreVersion22_0_0_1().Child(iniFileNamePreVersion22_0_0_1);
        }

        private SFile SettingsPathPreVersion22_0_0_1()
        {
            return SFile.Open(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Settings"));
        }
    }
}
