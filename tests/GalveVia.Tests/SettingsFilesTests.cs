/*
 * Checks how AppFilesUtils finds and saves its XML settings files, and how licence strings are
 * read. The first class moves the sandbox between bundled resources, the local settings folder,
 * and a shared folder named by CommonSettingsPath, reading KolliSettings after each step. The
 * second class points the licence file that MyPagesUtils uses at a sandbox file, and compares an
 * intact licence string with an altered one.
 */
using System.Linq;
using GalveVia.Common;
using GalveVia.Common.MyPages;
using GalveVia.Enteties;
using GalveVia.Tests.Support;
using Xunit;

namespace GalveVia.Tests
{
    public class SettingsFilesTests
    {
        /// <summary>
        /// Lists the UniCode of every kolli setting the current lookup returns, joined by commas,
        /// so a file with one entry reads back as just that code.
        /// </summary>
        private static string KolliSettingsCodes() =>
            string.Join(",", AppFilesUtils.KolliSettings().Map(kolliSetting => kolliSetting.UniCode));

        /// <summary>
        /// Writes a minimal KolliSettings.xml into the given folder, holding one entry with the
        /// given code.
        /// </summary>
        private static void WriteKolliSettings(SFile folder, string uniCode) =>
            folder.Child("KolliSettings.xml").Write(
                "<KolliSettings><KolliSettingsList><KolliSetting><UniCode>" + uniCode + "</UniCode></KolliSetting></KolliSettingsList></KolliSettings>");

        [Fact]
        public void SettingsAreLookedUpInSharedThenLocalThenResources()
        {
            using (var sandbox = new Sandbox())
            {
                // No files are written yet, so the codes come from the bundled resources, which
                // include P19.
                Assert.Contains("P19", KolliSettingsCodes());

                WriteKolliSettings(sandbox.Settings, "LOCAL");
                Assert.Equal("LOCAL", KolliSettingsCodes());

                // Setting the shared path alone changes nothing while the shared folder has no
                // KolliSettings.xml; the local file is still used. Only once the shared file
                // exists does it win.
                sandbox.LocalIni.Write("PATH", "CommonSettingsPath", sandbox.Shared.fullPath);
                Assert.Equal("LOCAL", KolliSettingsCodes());
                WriteKolliSettings(sandbox.Shared, "SHARED");
                Assert.Equal("SHARED", KolliSettingsCodes());
            }
        }

        [Fact]
        public void MyServicesAndSenderIdsRoundTripThroughTheSharedFolder()
        {
            using (var sandbox = new Sandbox())
            {
                sandbox.LocalIni.Write("PATH", "CommonSettingsPath", sandbox.Shared.fullPath);
                // The shared folder starts without MyServices.xml, and the result is an empty list
                // rather than an error.
                Assert.True(AppFilesUtils.MyServices().IsEmpty());

                AppFilesUtils.SaveMyServices(new[] { new Service { VismaCode = "PN", UniCode = "P19" } });
                AppFilesUtils.SaveSenderIds(new[] { new SenderIdSetting { OrgNo = "5566778899", SenderId = "Z11" } });

                // Saving goes to the shared folder because CommonSettingsPath is set, and reading
                // back finds the one entry saved.
                Assert.True(sandbox.Shared.Child("MyServices.xml").IsFile());
                Assert.Equal("P19", AppFilesUtils.MyServices().Single().UniCode);
                Assert.Equal("Z11", AppFilesUtils.SenderIds().Single().SenderId);
            }
        }
    }

    public class LicenceFileTests
    {
        private class LicenceFile : MyPagesUtils
        {
            /// <summary>
            /// Replaces the licence file that MyPagesUtils checks, through the static field a
            /// subclass can reach.
            /// </summary>
            public static void Use(SFile file) => SeltetorLicenseFile = file;
        }

        private const string ExpiredLicence =
            "<Licenses><License><ID>1</ID><LicenseStatus>ACTIVE</LicenseStatus><LicenseExpires>2020-01-01</LicenseExpires>" +
            "<Connections><Connection><ID>1</ID><SKU>transport-client-1</SKU></Connection></Connections></License></Licenses>";

        [Fact]
        public void AnEmptyLicenceFileIsNotValid()
        {
            using (var sandbox = new Sandbox())
            {
                // A zero-length file is created, so the check meets a file that exists but has no
                // content.
                LicenceFile.Use(sandbox.Settings.Child("seltetor.license").CreateFile());
                Assert.False(MyPagesUtils.CheckLocalMyPagesLicense());
            }
        }

        [Fact]
        public void ATamperedLicenceFileHoldsNoLicences()
        {
            string licenceString = MyPagesLicenses.Create(Xml.FromString(ExpiredLicence)).ToSeltetorLicenseString();
            string[] lines = licenceString.Split('\n');
            // Only the first line is altered, and the second is kept as it was, so the string
            // keeps its two-line shape.
            string tampered = lines[0].Replace('A', 'B') + "\n" + lines[1];

            // The intact string parses back to its one licence. The altered one parses to none
            // instead of throwing.
            Assert.Equal(1, MyPagesLicenses.CreateFromSeltetorLicenseString(licenceString).licenses.Count());
            Assert.Equal(0, MyPagesLicenses.CreateFromSeltetorLicenseString(tampered).licenses.Count());
            // The licence's expiry lies in the past, so even the intact licence is not valid.
            Assert.False(MyPagesLicenses.CreateFromSeltetorLicenseString(licenceString).IsValid());
        }
    }
}
