/*
 * Builds a zipped support report in the reports folder. It first deletes earlier report zips, then
 * creates a timestamped folder and copies into it the local settings files, the shared settings
 * files and the files from the nShift report and UO paths. It then zips that folder and removes
 * the unzipped copy. CreateReportAsync runs the whole job on a thread-pool task and returns the
 * zip.
 */
using System.Threading.Tasks;
using System;

namespace GalveVia.Common
{
    public class ReportUtils
    {
        private static string ReportFileNamePrefix = "GalveViaReport";

        public static async Task<SFile> CreateReportAsync() {
            // Exceptions thrown inside CreateReport surface when the returned task is awaited.
            return await Task.Run(() => CreateReport());
        }

        private static SFile CreateReport() {
            SFile reportsFolder = AppFilesUtils.ReportsFolder();
            // This runs before the new folder exists, so only earlier files that pass IsReport are
            // removed.
            DeleteOldReports(reportsFolder);

            SFile reportFolder = reportsFolder.Child(ReportFileName()).CreateDirectory();
            FillReportFolder(reportFolder);

            SFile reportFile = reportFolder.Zip();
            // The unzipped folder is removed once the zip exists, so only the zip stays in the
            // reports folder.
            reportFolder.DeleteAll();

            return reportFile;
        }

        private static void FillReportFolder(SFile reportFolder) {
            FillLocalReportFolder(reportFolder);
            FillSharedReportFolder(reportFolder);
            FillNShiftReportFolder(reportFolder);
        }

        private static void FillLocalReportFolder(SFile reportFolder) {
            SFile localFilesFolder = reportFolder.Child("local").CreateDirectory();
            LocalSettingsFiles().ForEach(settingsFile => settingsFile.CopyTo(localFilesFolder));
        }

        private static SList<SFile> LocalSettingsFiles() {
            return AppFilesUtils.LocalSettingsFolder().Children().Filter(IncludeSettingsFile);
        }

        private static void FillSharedReportFolder(SFile reportFolder) {
            SFile sharedFilesFolder = reportFolder.Child("shared").CreateDirectory();
            SharedSettingsFiles().ForEach(settingsFile => settingsFile.CopyTo(sharedFilesFolder));
        }

        private static SList<SFile> SharedSettingsFiles() {
            // An absent shared settings folder gives an empty list, so the shared subfolder of the
            // report stays empty.
            return AppFilesUtils.SharedSettingsFolder().ToList().
                FlatMap(sharedSettingsFolder => sharedSettingsFolder.Children()).Filter(IncludeSettingsFile);
        }

        private static void FillNShiftReportFolder(SFile reportFolder) {
            SFile nShiftFilesFolder = reportFolder.Child("nshift").CreateDirectory();
            NShiftFiles().ForEach(nShiftFile => nShiftFile.CopyTo(nShiftFilesFolder));
        }

        private static SList<SFile> NShiftFiles() {
            // Either nShift path may be absent. Direct children of both paths are joined, and
            // subfolders are then dropped by IncludeNShiftFile.
            return AppFilesUtils.NShiftReportFilePath().ToList().
                FlatMap(nShiftReportFilePath => nShiftReportFilePath.Children()).
                Concat(AppFilesUtils.NShiftUOFilePath().ToList().FlatMap(nShiftUOFilePath => nShiftUOFilePath.Children())).
                Filter(IncludeNShiftFile);
        }

        private static bool IncludeSettingsFile(SFile settingsFile) {
            // Skips the reports folder if it is listed among the settings folder's children, so
            // earlier reports are not copied into the new one.
            return !settingsFile.Equals(AppFilesUtils.ReportsFolder());
        }

        private static bool IncludeNShiftFile(SFile nShiftFile) {
            return nShiftFile.IsFile();
        }

        private static void DeleteOldReports(SFile reportsFolder) {
            reportsFolder.Children().Filter(IsReport).ForEach(Delete);
        }

        private static bool IsReport(SFile reportFile) {
            return reportFile.Name.StartsWith(ReportFileNamePrefix) && reportFile.Name.EndsWith(".zip");
        }

        private static void Delete(SFile reportFile) {
            reportFile.Delete();
        }

        private static string ReportFileName() {
            return ReportFileNamePrefix + "-" + ReportFileNameSuffix();
        }

        private static string ReportFileNameSuffix() {
            // Minute precision only, so two reports started within the same minute get the same
            // folder name.
            return ParseUtils.ParseString(DateTime.Now, "yyyy-MM-dd_HH-mm").Value();
        }
    }
}
