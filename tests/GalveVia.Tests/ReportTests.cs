/*
 * Checks the REPORT action, which gathers settings and shipment files into a zip under the
 * sandbox's Reports folder and tries to send it. The first test offers no reachable service, so
 * the zip stays behind and its entries are checked. The second test starts a local HttpListener as
 * the MyPages endpoint, runs the action under a non-UTC TZ, and checks that the posted CurrentTime
 * is in UTC. TZ, the MyPagesUrl setting and the static MyPages connection are shared by the whole
 * process, so the second test puts all three back in finally and reconnects.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Xml.Linq;
using GalveVia.Common;
using GalveVia.Common.MyPages;
using GalveVia.Tests.Support;
using Xunit;

namespace GalveVia.Tests
{
    public class ReportTests
    {
        [Fact]
        public void ReportZipsSettingsAndNShiftFilesAndKeepsTheZipWhenItCannotBeSent()
        {
            using (var sandbox = new Sandbox())
            {
                // Lays out three source folders and points the local ini at each of them: shared
                // settings, report files with an Arkiv subfolder, and shipment files.
                SFile sharedSettings = sandbox.Root.Child("Delade inställningar");
                SFile reportFiles = sandbox.Root.Child("Rapport"), shipmentFiles = sandbox.Root.Child("UO");
                sharedSettings.Child("MyServices.xml").Write("<MyServices />");
                reportFiles.Child("rapport.txt").Write("O1001;K1;C1");
                reportFiles.Child("Arkiv").Child("gammal.txt").Write("O1000;K0;C0");
                shipmentFiles.Child("UT1.xml").Write("<data />");
                sandbox.LocalIni.Write("PATH", "CommonSettingsPath", sharedSettings.fullPath);
                sandbox.LocalIni.Write("PATH", "ReportFilePath", reportFiles.fullPath);
                sandbox.LocalIni.Write("PATH", "UOFilePath", shipmentFiles.fullPath);
                SFile reports = sandbox.Settings.Child("Reports");
                // An older report zip already lies in Reports. The Single call below proves it is
                // gone after the run, leaving only the new zip.
                reports.Child("GalveViaReport-2000-01-01_00-00.zip").Write("old");

                var (launcher, ui) = TestLauncher.Run(TestLauncher.Arguments(sandbox, "3", "1001", "REPORT"));

                Assert.True(launcher.State.Succeeded());
                SFile zip = reports.Children().Single();
                Assert.Equal("Felrapporten kunde inte skickas. Den finns sparad i " + zip.fullPath, ui.MessagesText);
                using (ZipArchive archive = ZipFile.OpenRead(zip.fullPath))
                {
                    // Backslashes are turned into slashes so entry names compare alike whatever
                    // separator the zip used. Entries under local/Log are left out of the
                    // comparison.
                    string[] entries = archive.Entries.Select(entry => entry.FullName.Replace('\\', '/')).ToArray();
                    // The expected list has rapport.txt but not Arkiv/gammal.txt, so archived
                    // reports are not zipped. Sorting ordinally keeps the comparison independent
                    // of culture.
                    Assert.Equal(new[] { "local/GalveVia.ini", "nshift/UT1.xml", "nshift/rapport.txt", "shared/MyServices.xml" },
                        entries.Where(entry => !entry.StartsWith("local/Log")).OrderBy(entry => entry, System.StringComparer.Ordinal));
                }
            }
        }

        /// <summary>
        /// MyPages's connection anew from the settings, as the program makes it at its start.
        /// </summary>
        private class MyPages : MyPagesUtils
        {
            /// <summary>
            /// Reassigns the static MyPagesConnection through MyPagesUtils, so the connection is
            /// rebuilt from whatever MyPagesUrl holds at the time of the call.
            /// </summary>
            public static void Connect() => MyPagesConnection = GalveVia.Common.MyPagesConnection.Create();
        }

        [Fact]
        public async Task ASentReportCarriesItsTimeInUtcOutsideTheUtcZone()
        {
            // Listening on port 0 lets the system pick a free port. The listener is stopped at
            // once so HttpListener can take that port for its prefix.
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            string url = "http://localhost:" + ((IPEndPoint)port.LocalEndpoint).Port + "/mypages/";
            port.Stop();
            // The current TZ and MyPagesUrl are saved so finally can restore them.
            string zone = Environment.GetEnvironmentVariable("TZ");
            object myPagesUrl = Properties.Settings.Default["MyPagesUrl"];
            using (var sandbox = new Sandbox())
            using (var myPages = new HttpListener())
            {
                myPages.Prefixes.Add(url);
                myPages.Start();
                // A background task waits for exactly one request, reads its body, and closes the
                // response so the sender is not left waiting for a reply.
                Task<string> posted = Task.Run(() =>
                {
                    HttpListenerContext context = myPages.GetContext();
                    string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                    context.Response.Close();
                    return body;
                });
                // ClearCachedData makes TimeZoneInfo read TZ again, so local time really differs
                // from UTC while the action runs.
                Environment.SetEnvironmentVariable("TZ", "Europe/Stockholm");
                TimeZoneInfo.ClearCachedData();
                Properties.Settings.Default["MyPagesUrl"] = url;
                // Connect has to follow the URL change, because the connection is built from
                // settings when it is created.
                MyPages.Connect();
                try
                {
                    var (_, ui) = TestLauncher.Run(TestLauncher.Arguments(sandbox, "3", "1001", "REPORT"));

                    Assert.Equal("Felrapporten är skickad.", ui.MessagesText);
                    // AdjustToUniversal converts a time carrying an offset or Z into UTC. A bare
                    // local time would stay an hour or more away from UTC now and fall outside the
                    // one-minute range.
                    DateTime sent = DateTime.Parse(XElement.Parse(await posted).Element("CurrentTime").Value,
                        CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
                    Assert.InRange(sent, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow.AddMinutes(1));
                }
                finally
                {
                    Environment.SetEnvironmentVariable("TZ", zone);
                    TimeZoneInfo.ClearCachedData();
                    Properties.Settings.Default["MyPagesUrl"] = myPagesUrl;
                    MyPages.Connect();
                }
            }
        }
    }
}
