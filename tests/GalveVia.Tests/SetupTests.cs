/*
 * Checks the SETUP action, which adds a GalveVia menu, with one item per action, to
 * DynamicMenu.xml in the folder named in the registry. Installation writes AdmIni and CommonFiles
 * under an App Paths key in the tests' registry store. On dispose, it deletes the highest key it
 * had to create. The tests cover keeping another program's menu and backing up the old file,
 * running twice, adding a full menu beside a partial one, creating a missing file, and running
 * with no registry entry at all.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using GalveVia.Common;
using GalveVia.Managers;
using GalveVia.Tests.Support;
using Microsoft.Win32;
using Xunit;

namespace GalveVia.Tests
{
    public class SetupTests
    {
        /// <summary>
        /// Registry key whose values tell SETUP where the accounting program's files are. Without
        /// this key, nothing is written.
        /// </summary>
        private const string Key = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\SpcsAdm.exe";

        /// <summary>
        /// Another program's menu, written in ISO-8859-1. Setup must keep it unchanged and in first
        /// place.
        /// </summary>
        private const string OwnMenu = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>\r\n<DynamicMenuSetup>\r\n  <Menu Name=\"Lönetillägg\">\r\n    <MenuItem Path=\"C:\\Lön\\lon.exe\" Parameters=\"%F\">Löner</MenuItem>\r\n  </Menu>\r\n</DynamicMenuSetup>";

        /// <summary>
        /// The values the accounting program's installer writes, in the tests' own registry store;
        /// the keys are removed afterwards.
        /// </summary>
        private sealed class Installation : IDisposable
        {
            private readonly string created;

            public Installation(Sandbox sandbox)
            {
                // Finds the shortest prefix of Key that does not exist yet; that is the first key
                // CreateSubKey adds. Deleting its tree removes all this instance made and no key
                // that was already there. If the full key already exists, First throws and the
                // test fails before writing anything.
                string[] names = Key.Split('\\');
                created = Enumerable.Range(1, names.Length).Select(count => string.Join("\\", names.Take(count)))
                    .First(name => Registry.LocalMachine.OpenSubKey(name) == null);
                // The check stops the test before any write unless the LocalMachine folder under
                // Sandbox.RegistryPath is present.
                Assert.True(System.IO.Directory.Exists(Sandbox.RegistryPath + "/LocalMachine"));
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Key))
                {
                    key.SetValue("AdmIni", sandbox.Shared.Child("Adm.ini").fullPath);
                    key.SetValue("CommonFiles", sandbox.Shared.fullPath);
                }
            }

            /// <summary>
            /// Deleting the tree from the first created key also removes the values written in the
            /// constructor.
            /// </summary>
            public void Dispose() => Registry.LocalMachine.DeleteSubKeyTree(created);
        }

        private static Ui Setup(params string[] arguments)
        {
            var (launcher, ui) = TestLauncher.Run(arguments);
            Assert.True(launcher.State.Succeeded(), launcher.State.Error.Map(error => error.Message).Or(""));
            return ui;
        }

        [Fact]
        public void SetupAddsTheMenuOnceKeepingTheOwnMenusAndBacksUpTheOldFile()
        {
            using (var sandbox = new Sandbox())
            using (new Installation(sandbox))
            {
                sandbox.Settings.CreateDirectory(); // as the program's log has made it on a start
                SFile menuFile = sandbox.Shared.Child("DynamicMenu.xml");
                // Written in ISO-8859-1 so the non-ASCII letters match the file when it is read
                // back below.
                menuFile.Write(OwnMenu, Encoding.GetEncoding("ISO-8859-1"));

                Assert.Contains("finns nu i menyn", Setup(TestLauncher.Arguments(sandbox, "3", "1001", "SETUP")).MessagesText);

                XElement[] menus = XDocument.Parse(menuFile.Content(Encoding.GetEncoding("ISO-8859-1"))).Root.Elements("Menu").ToArray();
                Assert.Equal(new[] { "Lönetillägg", "GalveVia" }, menus.Select(menu => (string)menu.Attribute("Name")));
                // Items come in action order. Stripping the shared "%F %G %R %U " prefix leaves
                // the action each item passes.
                Assert.Equal(new[] { "DIR", "KOMP", "BATCH", "READ", "SETT", "REPORT" },
                    menus[1].Elements("MenuItem").Select(item => ((string)item.Attribute("Parameters")).Replace("%F %G %R %U ", "")));
                Assert.All(menus[1].Elements("MenuItem"), item => Assert.EndsWith(".exe", (string)item.Attribute("Path")));
                // The old file is copied, unchanged, into the local settings folder before the new
                // menu is written.
                Assert.Equal(OwnMenu, sandbox.Settings.Child("DynamicMenu.xml").Content(Encoding.GetEncoding("ISO-8859-1")));

                string setUp = menuFile.Content();
                // Running setup with no arguments still reports the menu as present, and the file
                // stays exactly as it was.
                Assert.Contains("finns nu i menyn", Setup().MessagesText);
                Assert.Equal(setUp, menuFile.Content());
            }
        }

        [Fact]
        public void SetupCompletesAToolMenuThatLacksAnActionOnce()
        {
            using (var sandbox = new Sandbox())
            using (new Installation(sandbox))
            {
                sandbox.Settings.CreateDirectory();
                SFile menuFile = sandbox.Shared.Child("DynamicMenu.xml");
                // An existing GalveVia menu holding only the DIR item is appended after the other
                // program's menu.
                menuFile.Write(OwnMenu.Replace("</DynamicMenuSetup>",
                    "  <Menu Name=\"GalveVia\">\r\n    <MenuItem Path=\"C:\\GalveVia\\GalveVia.exe\" Parameters=\"%F %G %R %U DIR\">Direkt</MenuItem>\r\n  </Menu>\r\n</DynamicMenuSetup>"),
                    Encoding.GetEncoding("ISO-8859-1"));

                Setup(TestLauncher.Arguments(sandbox, "3", "1001", "SETUP"));
                // Two runs add one full menu after the partial one, not two, and the partial menu
                // is kept.
                Setup(TestLauncher.Arguments(sandbox, "3", "1001", "SETUP"));

                XElement[] menus = XDocument.Parse(menuFile.Content(Encoding.GetEncoding("ISO-8859-1"))).Root.Elements("Menu").ToArray();
                Assert.Equal(new[] { "Lönetillägg", "GalveVia", "GalveVia" }, menus.Select(menu => (string)menu.Attribute("Name")));
                Assert.Equal(6, menus[2].Elements("MenuItem").Count());
            }
        }

        [Fact]
        public void SetupCreatesAMissingMenuFile()
        {
            using (var sandbox = new Sandbox())
            using (new Installation(sandbox))
            {
                // No DynamicMenu.xml exists beforehand. Setup creates one whose first menu holds
                // six items.
                Setup(TestLauncher.Arguments(sandbox, "3", "1001", "SETUP"));

                Assert.Equal(6, XDocument.Parse(sandbox.Shared.Child("DynamicMenu.xml").Content()).Root.Element("Menu").Elements("MenuItem").Count());
            }
        }

        [Fact]
        public void WithoutTheAccountingProgramNothingIsWritten()
        {
            using (var sandbox = new Sandbox())
            {
                // Without Installation, the registry key is absent. Neither the launcher nor a
                // direct call to the DynamicMenu setup writes any file.
                Assert.Contains("hittades inte", Setup(TestLauncher.Arguments(sandbox, "3", "1001", "SETUP")).MessagesText);
                VismaConnectManager.DynamicMenu().Setup();

                Assert.Empty(sandbox.Shared.Children());
                Assert.False(sandbox.Settings.Child("DynamicMenu.xml").Exists());
            }
        }
    }
}
