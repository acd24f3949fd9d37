/*
 * Drives one start of the program from parsed start strings. The constructor parses the
 * configuration and starts the state. Init migrates settings, loads Visma data, binds the UI
 * launcher and checks the My Pages license. Launch validates the requested action and then hands
 * control to the UI launcher. Init must run before Launch, since Launch uses the UI launcher that
 * Init assigns. Each validation failure goes through one Fail path into the shared State, and
 * success callbacks from the UI report into that same State.
 */
using GalveVia.Common;
using GalveVia.Common.MyPages;
using GalveVia.Enteties;
using GalveVia.Managers;
using GalveVia.Systems.VismaAdministration;
using GalveVia.UI;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GalveVia
{
    public class GalveViaLauncher
    {
        protected GalveViaStartConfiguration StartConfiguration { get; set; }

        public GalveViaState State { get; set; }

        protected GalveViaUILauncher UILauncher { get; set; }

        /// <summary>
        /// Protected, so construction goes through Create or a subclass; the state is started with
        /// the configuration here, before Init runs.
        /// </summary>
        protected GalveViaLauncher(params string[] startConfigurationStrings)
        {
            StartConfiguration = GalveViaStartConfiguration.Create(startConfigurationStrings);
            State = GalveViaState.Create();
            State.Start(StartConfiguration);
        }

        public static GalveViaLauncher Create(params string[] startConfigurationStrings)
        {
            return new GalveViaLauncher(startConfigurationStrings);
        }

        public GalveViaLauncher Init()
        {
            // Settings migration runs first so that every later step reads already migrated files.
            Update();

            VismaConnectManager.LoadSpcs();
            // Assigned before the license check below, which may open the My Pages login through
            // it.
            UILauncher = GalveViaUILauncher.UILauncher;

            // A missing license cancels the state; otherwise the program version is posted to My
            // Pages without waiting for the result.
            if (!CheckMyPagesLicenseAsync())
            {
                Cancel();
            }
            else
            {
                PostVersionToMyPagesAsync();
            }

            return this;
        }

        public GalveViaLauncher Launch()
        {
            // Nothing starts when the state already reports completion or validation fails; the UI
            // outcome is routed to Success or Fail.
            if (!State.IsCompleted() && ValidateLaunch())
            {
                Start();

                UILauncher.Launch(StartConfiguration)
                    .OnSuccess(Success)
                    .OnFailure(Fail);
            }

            return this;
        }

        /// <summary>
        /// With a local license already present, a fresh download is started and the check passes
        /// at once. Otherwise the user is shown the My Pages login, and the local license is
        /// checked again so the result reflects what that login left behind.
        /// </summary>
        private bool CheckMyPagesLicenseAsync()
        {
            if (MyPagesUtils.CheckLocalMyPagesLicense())
            {
                MyPagesUtils.DownloadMyPagesLicenseAsync();
                return true;
            }

            UILauncher.LaunchMyPagesLogin();

            return MyPagesUtils.CheckLocalMyPagesLicense();
        }

        private async Task PostVersionToMyPagesAsync()
        {
            await MyPagesUtils.PostVersionToMyPagesAsync();
        }

        private bool ValidateLaunch()
        {
            // An invalid configuration fails with a message telling the user to start the program
            // from Visma's Integration menu. SETUP and REPORT need no further checks, settings and
            // read actions need a Visma connection, and send actions also need a selected record.
            // Any other action fails with its name in the message.
            if (StartConfiguration.IsValid())
            {
                switch (Action())
                {
                    case GalveViaAction.SETUP:
                    case GalveViaAction.REPORT:
                        return true;

                    case GalveViaAction.SETT:
                    case GalveViaAction.READ:
                        return ValidateSettingsOrReadLaunch();

                    case GalveViaAction.KOMP:
                    case GalveViaAction.DIR:
                        return ValidateQuickOrCompleteSendLaunch();

                    case GalveViaAction.BATCH:
                        return ValidateBatchSendLaunch();

                    default:
                        Fail("Unknown action " + ActionString());
                        return false;
                }
            }

            Fail("Programmet ska startas från menyn Integration i Visma Administration!");
            return false;
        }

        private bool ValidateSettingsOrReadLaunch()
        {
            return ValidateVismaConnection();
        }

        /// <summary>
        /// Single and complete sends also refuse a record that Visma reports as being in edit mode;
        /// batch sends skip this check.
        /// </summary>
        private bool ValidateQuickOrCompleteSendLaunch()
        {
            if (ValidateQuickOrCompleteOrBatchSendLaunch())
            {
                if (IsRecordInEditMode())
                {
                    Fail(OrderOrInvoice() + VismaRecordNumber() + " är i redigeringsläge och de ändringar du gjort har inte sparats." + Environment.NewLine + "För att spara ändringar så klickar du först på Avbryt och sedan på Ändra-knappen i Visma Administration");
                    return false;
                }

                return true;
            }

            return false;
        }

        private bool ValidateBatchSendLaunch()
        {
            return ValidateQuickOrCompleteOrBatchSendLaunch();
        }

        /// <summary>
        /// A failed connection returns false without a second message, because
        /// ValidateVismaConnection has already called Fail. A record type containing neither 3 nor
        /// 4, or an empty record number, fails with one message asking the user to select an order
        /// or invoice.
        /// </summary>
        private bool ValidateQuickOrCompleteOrBatchSendLaunch()
        {
            if (ValidateVismaConnection())
            {
                if (!IsOrderOrInvoice() || StartConfiguration.VismaRecordNumber.IsEmpty())
                {
                    Fail("Du måste markera den order eller den faktura i Visma som du vill skicka");
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Protected virtual, like IsRecordInEditMode, so a subclass can replace the Visma calls.
        /// </summary>
        protected virtual bool ValidateVismaConnection()
        {
            bool connected = VismaConnectManager.Connect(VismaAdministrationCompany());
            if (!connected)
            {
                Fail("Fick inte kontakt med Visma Administration");
                return false;
            }

            return true;
        }

        private bool IsOrderOrInvoice()
        {
            // 3=Commerce order, 4=Invoice
            return StartConfiguration.VismaRecordType.Contains("3") || StartConfiguration.VismaRecordType.Contains("4");
        }

        private string OrderOrInvoice()
        {
            // Exact match only: type "4" gives "Faktura ", and anything else, including "3", gives
            // "Order ". The result prefixes the record number in the edit-mode message.
            return VismaRecordType().Equals("4") ? "Faktura " : "Order ";
        }

        protected virtual bool IsRecordInEditMode()
        {
            return VismaManager.checkEdit(VismaCompanyPath(), VismaSharedFilePath(), VismaRecordType(), VismaRecordNumber());
        }

        private void Start()
        {
            Log.Info($"Starting {ActionString()} action...");

            State.StartWithAction(Action());
        }

        private void Cancel()
        {
            Log.Info($"Canceled {ActionString()} action");

            State.Cancel();
        }

        private void Success(GalveViaAction action)
        {
            Log.Info($"Completed {action} action successfully");

            State.Success(action);
        }

        /// <summary>
        /// Both overloads wrap their input in a GalveViaStartException and pass it on to the
        /// overload below.
        /// </summary>
        private void Fail(string message)
        {
            Fail(GalveViaStartException.Create(message));
        }

        private void Fail(Exception exception)
        {
            Fail(GalveViaStartException.Create(exception));
        }

        /// <summary>
        /// Every failure path ends here, so the error is logged, shown to the user and stored in
        /// the state.
        /// </summary>
        private void Fail(GalveViaStartException exception)
        {
            Log.Error($"Completed {ActionString()} action with exception: ", exception);
            MessageBox.Show(exception.Message, GalveViaUtils.GetName());

            State.Fail(exception);
        }

        private void Update()
        {
            GalveViaUpdater.Create().Update();
        }

        /// <summary>
        /// These accessors unwrap single values from StartConfiguration so the validation code can
        /// read them as plain calls.
        /// </summary>
        private GalveViaAction Action()
        {
            return StartConfiguration.Action;
        }

        private VismaAdministrationCompany VismaAdministrationCompany()
        {
            return StartConfiguration.VismaAdministrationCompany.Value();
        }

        private string ActionString()
        {
            return StartConfiguration.Action.ToString();
        }

        private string VismaCompanyPath()
        {
            return StartConfiguration.VismaCompanyPath.Value();
        }

        private string VismaSharedFilePath()
        {
            return StartConfiguration.VismaSharedFilePath.Value();
        }

        private string VismaRecordType()
        {
            return StartConfiguration.VismaRecordType.Value();
        }

        private string VismaRecordNumber()
        {
            return StartConfiguration.VismaRecordNumber.Value();
        }

        private string Custom(int index)
        {
            return StartConfiguration.CustomConfigurationStrings.Get(index);
        }
    }
}
