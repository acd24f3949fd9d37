/*
 * Sends a start configuration to the screen or job for its action and runs it on the calling
 * thread until it ends. The run is wrapped in a Try, so an exception from any screen or job
 * becomes a failure instead of leaving Launch. The company and shared paths and the record type
 * and number are optional and become empty strings when missing.
 */
using GalveVia.Common;
using GalveVia.Common.MyPages;
using GalveVia.Enteties;
using GalveVia.Managers;
using GalveVia.Plugins.CustomerUnique;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GalveVia.UI
{
    /// <summary>
    /// Joins each action to its screen. A launch runs the screen to its end and succeeds with the
    /// action that was started.
    /// </summary>
    public class GalveViaUILauncher
    {
        /// <summary>
        /// One shared instance; the protected constructor leaves creation to this property or to a
        /// subclass.
        /// </summary>
        public static GalveViaUILauncher UILauncher { get; } = new GalveViaUILauncher();

        protected GalveViaUILauncher() { }

        public Try<GalveViaAction> Launch(GalveViaStartConfiguration startConfiguration)
        {
            return Try<GalveViaAction>.WithFunc(() =>
            {
                LaunchAction(startConfiguration);
                // Reached only after LaunchAction returns, which for the screens started by
                // Application.Run means after they close.
                return startConfiguration.Action;
            });
        }

        /// <summary>
        /// Shows the login screen modally; it saves the credentials and downloads the licence
        /// before it closes.
        /// </summary>
        public void LaunchMyPagesLogin()
        {
            using (var myPagesLoginForm = new frmMyPagesLogin())
            {
                myPagesLoginForm.ShowDialog();
            }
        }

        private void LaunchAction(GalveViaStartConfiguration startConfiguration)
        {
            string company = startConfiguration.VismaCompanyPath.Or("");
            string shared = startConfiguration.VismaSharedFilePath.Or("");
            string type = startConfiguration.VismaRecordType.Or("");
            string number = startConfiguration.VismaRecordNumber.Or("");
            SList<string> arguments = startConfiguration.StartConfigurationStrings;

            // An action without a case returns at once and still counts as a success.
            switch (startConfiguration.Action)
            {
                case GalveViaAction.SETUP:
                    Setup();
                    break;
                case GalveViaAction.SETT:
                    Application.Run(new frmSettings(company, shared));
                    break;
                case GalveViaAction.KOMP:
                    // A boomerang start also hands the start strings at Get(5), Get(6) and Get(7)
                    // to the send screen.
                    Application.Run(startConfiguration.IsBoomerang()
                        ? new frmCompSend(company, shared, type, number, arguments.Get(5), arguments.Get(6), arguments.Get(7))
                        : new frmCompSend(company, shared, type, number));
                    break;
                case GalveViaAction.DIR:
                    Application.Run(new frmQuickSend(company, shared, type, number));
                    break;
                case GalveViaAction.BATCH:
                    BatchSend(company, shared, type);
                    break;
                case GalveViaAction.READ:
                    // Every report file is handled before the done screen opens.
                    ReadBack(startConfiguration);
                    Application.Run(new frmReadDone());
                    break;
                case GalveViaAction.REPORT:
                    Report();
                    break;
            }
        }

        private void Setup()
        {
            var dynamicMenu = VismaConnectManager.DynamicMenu();
            if (dynamicMenu.CantBeSetup())
            {
                MessageBox.Show("Visma Administration hittades inte på den här datorn. Menyn kunde inte installeras.", GalveViaUtils.GetName());
                return;
            }

            dynamicMenu.Setup();
            MessageBox.Show(GalveViaUtils.GetName() + " finns nu i menyn Integration i Visma Administration.", GalveViaUtils.GetName());
        }

        private void BatchSend(string company, string shared, string type)
        {
            List<string> documents;
            using (var batchPrintForm = new frmBatchPrint(company, shared, type))
            {
                // Any result but OK, such as closing the window, ends the batch without opening
                // the send screen.
                if (batchPrintForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The numbers are read after the dialog closes but before it is disposed.
                documents = batchPrintForm.docNrs;
            }

            Application.Run(new frmQuickSend(company, shared, type, documents));
        }

        /// <summary>
        /// Writes the shipment numbers of every report file into its records, then archives the
        /// file. The launcher has connected; UpdateOrder closes the connection when it fails, so a
        /// failed update connects again.
        /// </summary>
        private void ReadBack(GalveViaStartConfiguration startConfiguration)
        {
            NShiftFileManager.ReadExportFiles().ForEach(exportFile =>
            {
                exportFile.ReportModels.ForEach(reportModel =>
                {
                    // A failed update is logged and the loop goes on with the next record; the
                    // file is archived whatever the updates gave.
                    if (!VismaManager.UpdateOrder(reportModel))
                    {
                        Log.Error("Could not update " + reportModel.Register + reportModel.OrderNumber);
                        // If the configuration has no company, Value throws here and the launch
                        // ends as a failure.
                        VismaConnectManager.Connect(startConfiguration.VismaAdministrationCompany.Value());
                    }
                });
                // The file passes through SendToDortaFen first, and what that returns is what gets
                // archived.
                NShiftFileManager.ArchiveExportFile(DortaFenUtils.SendToDortaFen(exportFile));
            });
        }

        private void Report()
        {
            // Blocks until the report file has been made; an error thrown here ends the launch as
            // a failure.
            SFile reportFile = Task.Run(() => ReportUtils.CreateReportAsync()).Result;
            // A failed post leaves the report file where it is, and its path is shown to the user.
            Try<SFile> postedReport = Task.Run(() => MyPagesUtils.PostReportToMyPagesAsync(reportFile)).Result;

            MessageBox.Show(postedReport.IsSuccess()
                ? "Felrapporten är skickad."
                : "Felrapporten kunde inte skickas. Den finns sparad i " + reportFile.fullPath,
                GalveViaUtils.GetName());
        }
    }
}
