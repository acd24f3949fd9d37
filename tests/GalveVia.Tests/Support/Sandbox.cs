using System;
using System.Globalization;
using System.IO;
using System.Threading;
using GalveVia.Common;
using GalveVia.Managers;
using GalveVia.Systems.VismaAdministration;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalveVia.Tests.Support
{
    /// <summary>
    /// A company folder, a shared folder and a local settings folder of the test's own, with the
    /// program's settings pointed at them. The company's records are seeded through the ADK
    /// stand-in's company file.
    /// </summary>
    public class Sandbox : AppFilesUtils, IDisposable
    {
        public SFile Root { get; }
        public SFile Company { get; }
        public SFile Shared { get; }
        public SFile Settings { get; }

        // Mono keeps the registry as files; the tests get a store of their own, which Mono takes
        // from this variable when the registry is first touched in the process.
        public static readonly string RegistryPath = Path.Combine(Path.GetTempPath(), "galvevia-tests", "registry");

        static Sandbox() => Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", RegistryPath);

        public Sandbox(string companyFileText = Seeds.Company)
        {
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("sv-SE");
            Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture;
            Root = SFile.Open(Path.Combine(Path.GetTempPath(), "galvevia-tests", Guid.NewGuid().ToString("N"))).CreateDirectory();
            Company = Root.Child("Company").CreateDirectory();
            Shared = Root.Child("Gemensamma filer").CreateDirectory();
            Settings = Root.Child("Settings");
            LocalSettingsFolderPath = Settings.fullPath;
            CompanyFile.Write(companyFileText);
        }

        public SFile CompanyFile => Company.Child("AdkCompany.txt");

        public VismaAdministrationCompany VismaCompany =>
            VismaAdministrationCompany.Create(Company, Option<SFile>.WithValue(Shared));

        public Sandbox Connect()
        {
            Assert.True(VismaConnectManager.Connect(VismaCompany));
            VismaManager.SetProgSize();
            return this;
        }

        public IniFileManager LocalIni => LocalGalveViaIniFileManager();

        public void Dispose()
        {
            VismaConnectManager.CloseVismaConnection();
            Root.DeleteAll();
        }
    }
}
