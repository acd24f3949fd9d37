/*
 * Runs the READ action end to end in a throwaway sandbox. Report files are written into a folder
 * that the local ini points to, the launcher runs, and the test checks the company file's 105=
 * comment lines and the folder's Arkiv subfolder. Read asserts that the run succeeded and reached
 * frmReadDone, so every test here builds on that. ReportFolder must be called before Read, or no
 * files are picked up.
 */
using System.Linq;
using GalveVia.Common;
using GalveVia.Tests.Support;
using Xunit;

namespace GalveVia.Tests
{
    public class ReadBackTests
    {
        /// <summary>
        /// Runs the launcher with "3", an empty value and READ. On failure, the assertion shows the
        /// launcher's error message, or an empty text when there is none.
        /// </summary>
        private static Ui Read(Sandbox sandbox)
        {
            var (launcher, ui) = TestLauncher.Run(TestLauncher.Arguments(sandbox, "3", "", "READ"));
            Assert.True(launcher.State.Succeeded(), launcher.State.Error.Map(error => error.Message).Or(""));
            Assert.Contains("frmReadDone", ui.Windows);
            return ui;
        }

        /// <summary>
        /// Creates Rapport under the sandbox root and points PATH/ReportFilePath in the local ini
        /// at it. Each given text becomes rapport0.txt, rapport1.txt and so on, numbered by
        /// position. With no texts, the folder is still created and set, but stays empty.
        /// </summary>
        private static SFile ReportFolder(Sandbox sandbox, params string[] files)
        {
            SFile folder = sandbox.Root.Child("Rapport").CreateDirectory();
            sandbox.LocalIni.Write("PATH", "ReportFilePath", folder.fullPath);
            for (int i = 0; i < files.Length; i++)
                folder.Child("rapport" + i + ".txt").Write(files[i]);
            return folder;
        }

        /// <summary>
        /// Joins every company-file line that begins with 105= using a bar, so one string shows
        /// both the values and their order, e.g. "105=K1;C1;K2;|105=K9;C9;".
        /// </summary>
        private static string Comments(Sandbox sandbox) =>
            string.Join("|", sandbox.CompanyFile.Lines().Filter(line => line.StartsWith("105=")));

        [Fact]
        public void ReadWritesTheNumbersIntoTheCommentsOnceAndArchivesTheFiles()
        {
            using (var sandbox = new Sandbox())
            {
                // Both lines of the first file share O1001 and C1. The expected comment K1;C1;K2;
                // shows that the second line adds only its new K2.
                string[] files = { "O1001;K1;C1\r\nO1001;K2;C1\r\n", "F2001;K9;C9\r\n" };
                SFile folder = ReportFolder(sandbox, files);

                Read(sandbox);
                Assert.Equal("105=K1;C1;K2;|105=K9;C9;", Comments(sandbox));
                // After the read, both files sit in Arkiv. The names are sorted so the comparison
                // does not depend on the order in which Children lists them.
                Assert.Equal(new[] { "rapport0.txt", "rapport1.txt" }, folder.Child("Arkiv").Children().Map(file => file.Name).OrderBy(name => name));
                Assert.Empty(folder.Children().Filter(file => file.IsFile()));

                // The same files are written again and read a second time. The comments must come
                // out unchanged, so numbers already present are not appended twice.
                ReportFolder(sandbox, files);
                Read(sandbox);
                Assert.Equal("105=K1;C1;K2;|105=K9;C9;", Comments(sandbox));
            }
        }

        [Fact]
        public void AMissingRecordIsLoggedAndTheOtherLinesAndFilesAreRead()
        {
            using (var sandbox = new Sandbox())
            {
                // No record matches O9999. That line is skipped, while the next line and the
                // second file still reach the company file and both files are archived.
                SFile folder = ReportFolder(sandbox, "O9999;K0;C0\r\nO1003;K3;C3\r\n", "F2001;K9;C9\r\n");

                Read(sandbox);

                Assert.Equal("105=K3;C3;|105=K9;C9;", Comments(sandbox));
                Assert.Equal(2, folder.Child("Arkiv").Children().Count());
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void AnEmptyOrUnsetReportFolderChangesNothing(bool folderSet)
        {
            using (var sandbox = new Sandbox())
            {
                // With folderSet true, the folder exists but holds no files. With false,
                // ReportFilePath is never written. Either way, the company file must equal its
                // seed.
                if (folderSet) ReportFolder(sandbox);

                Read(sandbox);

                Assert.Equal(Seeds.Company, sandbox.CompanyFile.Content());
            }
        }
    }
}
