/*
 * Fetches order or invoice documents through the ADK library, shows the delivery address and
 * delivery method of the fetched document, and hands it to NShiftFileManager.QuickSend. The
 * constructor chosen decides the mode: with a document list, Load fetches and sends each document
 * in turn and the form closes itself once shown, while with a single document Load only fetches it
 * and the user sends with the button. HandleDirCommand connects, checks that the document exists,
 * reads it, maps its delivery method and kolli setting, and stores the result in _currentDoc,
 * which QuickSend then sends. Closing the form closes the connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using GalveVia.Common;
using GalveVia.Enteties;
using GalveVia.Managers;
using GalveVia.Systems.VismaAdministration.Model.Adk;
using GalveVia.UI;

namespace GalveVia
{
    public partial class frmQuickSend : Form
    {
        #region private variables

        /// <summary>
        /// Set only by the list constructor; a non-null value, even an empty list, puts Load in
        /// batch mode.
        /// </summary>
        private List<string> _documents;
        /// <summary>
        /// This form's own document. It is set only when HandleDirCommand succeeds and is what
        /// QuickSend sends.
        /// </summary>
        private VismaOrder _currentDoc;
        /// <summary>
        /// Replaced with a fresh list from AppFilesUtils on every HandleDirCommand call.
        /// </summary>
        public List<KolliSetting> _myKolliSettings;
        /// <summary>
        /// Set in batch mode so that Shown, which fires after Load, closes the form.
        /// </summary>
        private bool closeWhenShown;
        /// <summary>
        /// Seconds spent waiting for a connection in 2-second steps; reset to 0 after a connection
        /// succeeds or after the wait gives up.
        /// </summary>
        private int timer;
        /// <summary>
        /// These values go unchanged to ConnectToSpcs; _admPath is also the folder adk.dll is
        /// loaded from.
        /// </summary>
        private string _ftgPath = string.Empty;
        private string _admPath = string.Empty;
        private string _register = string.Empty;
        /// <summary>
        /// Used only in single mode.
        /// </summary>
        private string _document = string.Empty;



        #endregion

        #region Constructors

        /// <summary>
        /// Leaves _documents null, so Load runs in single mode.
        /// </summary>
        public frmQuickSend(string ftgPath, string admPath, string register, string document)
        {
            _ftgPath = ftgPath;
            _admPath = admPath;
            _register = register;
            _document = document;
            InitializeComponent();
        }

        /// <summary>
        /// With an empty list nothing is fetched or sent and the form still closes when shown.
        /// </summary>
        public frmQuickSend(string ftgPath, string admPath, string register, List<string> documents)
        {
            _ftgPath = ftgPath;
            _admPath = admPath;
            _register = register;
            _documents = documents;
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Loads adk.dll into the process by full path so that later ADK calls can resolve it.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr LoadLibrary(string lpFileName);

        /// <summary>
        /// The file name is appended with a backslash, so an admPath of "C:\Adm" gives
        /// "C:\Adm\adk.dll".
        /// </summary>
        void LoadLib(string admPath)
        {
            LoadLibrary(admPath + "\\adk.dll");
        }

        /// <summary>
        /// The library is loaded before any document is fetched, because HandleDirCommand works
        /// through it.
        /// </summary>
        private void frmQuickSend_Load(object sender, EventArgs e)
         {
            LoadLib(_admPath);
            if (_documents != null)
            {
                closeWhenShown = true;
                // Each fetch overwrites _currentDoc, so QuickSend must follow right after a
                // successful fetch; a failed document shows its message, is skipped and the loop
                // goes on.
                foreach (var doc in _documents)
                {
                    if (HandleDirCommand(_ftgPath, _admPath, _register, doc).ErrorCode == 0)
                    {
                        QuickSend();
                    }
                }
            }
            else
            {
                // In single mode the form stays open and the user sends with the button, which
                // stays disabled when the document could not be fetched.
                btnQuickSend.Enabled = HandleDirCommand(_ftgPath, _admPath, _register, _document).ErrorCode == 0;
            }

        }

        /// <summary>
        /// Runs on every way the form closes, including the automatic close in batch mode.
        /// </summary>
        private void frmQuickSend_FormClosing(object sender, FormClosingEventArgs e)
        {
            VismaConnectManager.CloseVismaConnection();
        }

        private void frmQuickSend_Shown(object sender, EventArgs e)
        {
            if (closeWhenShown)
            {
                this.Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnQuickSend_Click(object sender, EventArgs e)
        {
            QuickSend();
        }

        #endregion

        #region private methods

        /// <summary>
        /// Sends _currentDoc, so it relies on a prior successful HandleDirCommand. The lambda runs
        /// through IfNotEmpty on the sender id setting; a nonzero error code is logged and shown
        /// and the form stays open, while success closes the form.
        /// </summary>
        private void QuickSend()
        {
            UISendUtils.SenderIdSetting()
                .IfNotEmpty(senderIdSetting =>
                    {
                        ErrorClass e = NShiftFileManager.QuickSend(_currentDoc, senderIdSetting);
                        if (e.ErrorCode != 0)
                        {
                            UIUtils.LogAndShow(string.Format("Fel vid skapande av fil. Fel: {0} ({1})", e.ErrorText, e.ErrorCode));
                        }
                        else
                        {
                            this.Close();
                        }
                    });
        }

        /// <summary>
        /// Returns ErrorCode 0 when the document was fetched and stored in _currentDoc, and
        /// ErrorCode 1 after showing a message box for any failure. As side effects it fills the
        /// address, document number and delivery method labels.
        /// </summary>
        private ErrorClass HandleDirCommand(string inFtgpath, string inAdmPath, string inRegister, string inDocument)
        {
            ErrorClass e = new ErrorClass();

            // Retries every 2 seconds; on the fifth failure timer reaches 10 and the method gives
            // up after about 10 seconds of waiting.
            while (VismaConnectManager.ConnectToSpcs(inFtgpath, inAdmPath).ErrorCode != 0)
            {
                Thread.Sleep(2000);
                timer = timer + 2;

                // The equality test works because timer starts at 0 and grows by 2: 2, 4, 6, 8,
                // 10.
                if (timer == 10)
                {
                    MessageBox.Show("Fel uppstod vid uppkoppling mot Visma.");
                    e.ErrorCode = 1;
                    timer = 0;
                    return e;
                }
            }
            timer = 0;

                // A second connect call after the loop has its result checked separately, with its
                // error text in the message.
                ErrorClass isconnectresult = VismaConnectManager.ConnectToSpcs(inFtgpath, inAdmPath);
                if (isconnectresult.ErrorCode != 0)
                {
                    MessageBox.Show("Fel uppstod vid uppkoppling mot Visma. Fel: " + isconnectresult.ErrorText);
                    e.ErrorCode = 1;
                    return e;
                }

            VismaManager.SetProgSize();

            _myKolliSettings = new List<KolliSetting>();
            LoadMyKolliSettings();


            // Register "3" is checked as an order and "4" as an invoice; any other value skips the
            // existence check and goes straight to GetDocumentInfo.
            switch (inRegister)
            {
                case "3":
                    ErrorClass checkOrderResult = VismaManager.CheckIfOrderExist(Convert.ToDouble(inDocument));
                    if (checkOrderResult.ErrorCode != 0)
                    {
                        MessageBox.Show("Fel vid sökning av order. Fel: " + checkOrderResult.ErrorText);
                        VismaConnectManager.CloseVismaConnection();
                        e.ErrorCode = 1;
                        return e;
                    }
                    
                    // ReturnValue holds a bool telling whether the order exists.
                    bool orderexist = (bool)checkOrderResult.ReturnValue;
                    if (!orderexist)
                    {
                        MessageBox.Show("Order " + inDocument + " exsisterar ej i det aktuella företeget.");
                        VismaConnectManager.CloseVismaConnection();
                        e.ErrorCode = 1;
                        return e;
                    }
                    
                    
                    
                    break;
                case "4":
                    ErrorClass checkInvoiceResult = VismaManager.CheckIfInvoiceExist(Convert.ToDouble(inDocument));
                    if (checkInvoiceResult.ErrorCode != 0)
                    {
                        MessageBox.Show("Fel vid sökning av faktura. Fel: " + checkInvoiceResult.ErrorText);
                        VismaConnectManager.CloseVismaConnection();
                        e.ErrorCode = 1;
                        return e;
                    }
                    else
                    {
                        bool invoiceexist = (bool)checkInvoiceResult.ReturnValue;
                        if (!invoiceexist)
                        {
                            MessageBox.Show("Faktura " + inDocument + " exsisterar ej i det aktuella företeget.");
                            VismaConnectManager.CloseVismaConnection();
                            e.ErrorCode = 1;
                            return e;
                        }
                    }

                    break;
            }




            // The register is passed through so the same call reads both orders and invoices.
            ErrorClass getdocumentresult = VismaManager.GetDocumentInfo(Convert.ToDouble(inDocument), inRegister);
            if (getdocumentresult.ErrorCode != 0)
            {
                MessageBox.Show("Fel vid hämtning av dokument " + inDocument + ". Fel: " + getdocumentresult.ErrorText);
                VismaConnectManager.CloseVismaConnection();
                e.ErrorCode = 1;
                return e;
            }

            VismaOrder currentDoc = (VismaOrder)getdocumentresult.ReturnValue;

            // Marks the document "O" for an order or "F" for an invoice; other registers leave
            // DocumentType as GetDocumentInfo set it.
            switch (inRegister)
            {
                case "3":
                    currentDoc.DocumentType = "O";
                    break;
                case "4":
                    currentDoc.DocumentType = "F";
                    
                    break;
                
            }

            // Shows the delivery address when the document has one, otherwise the billing address
            // with the customer name.
            if (currentDoc.HasDeliveryAddress == true)
            {
                lblAdress1.Text = currentDoc.DeliveryAdress1;
                lblAdress2.Text = currentDoc.DeliveryAdress2;
                lblCity.Text = currentDoc.DeliveryCity;
                lblCountryCode.Text = currentDoc.DeliveryCountryCode;
                lblName.Text = currentDoc.DeliveryName;
                lblZip.Text = currentDoc.DeliveryZipCode;
            }
            else
            {
                lblAdress1.Text = currentDoc.BillingAdress1;
                lblAdress2.Text = currentDoc.BillingAdress2;
                lblCity.Text = currentDoc.BillingCity;
                lblCountryCode.Text = currentDoc.BillingCountryCode;
                lblName.Text = currentDoc.CustomerName;
                lblZip.Text = currentDoc.BillingZipCode;
            }

            lblDocNo.Text = inDocument;

            // An empty list of configured delivery methods stops the fetch, since the delivery
            // method cannot be mapped.
            var services = AppFilesUtils.MyServices();

            if (services.IsEmpty())
            {
                MessageBox.Show("Du måste fylla i de leveranssätt du ska använda dig av under Inställningar.");
                e.ErrorCode = 1;
                return e;
            }

            // If any configured service has UniCode "P25", the P25 form is shown modally before
            // continuing; its result is not read here.
            var p25services = services.Where(p => p.UniCode == "P25");
            if (p25services.Any())
            {
                P25 frmP25 = new P25();
                frmP25.ShowDialog();
            }


            // Set To Virtual Printer if the delivery companies exists.
            var matchingServices = services.Where(n => n.VismaCode == currentDoc.WayOfDeliveryVisma);

            // The first service whose VismaCode equals the document's delivery method supplies the
            // UniCode and the printer id; with two matches for the same code, only the first is
            // used.
            if ((matchingServices != null && matchingServices.Count() != 0))
            {
                var matchingService = matchingServices.First();
                currentDoc.WayOfDeliveryUnifaun = matchingService.UniCode;
                currentDoc.Printer = matchingService.SkrivarId;
            }

            // A null or empty mapped code both fall back to showing the document's own delivery
            // method.
            if (currentDoc.WayOfDeliveryUnifaun != null)
            {
                lblLevSatt.Text = (currentDoc.WayOfDeliveryUnifaun != "" ? currentDoc.WayOfDeliveryUnifaun : currentDoc.WayOfDeliveryVisma);
            }
            else
            {
                lblLevSatt.Text = currentDoc.WayOfDeliveryVisma;
            }

            if ((_myKolliSettings != null) && _myKolliSettings.Count > 0)
            {
                // Check for KolliSettings
                bool isSet = false;
                // The label text is the lookup key, so when no mapping was found the kolli setting
                // is matched against the unmapped delivery method.
                string unifaunLevSatt = lblLevSatt.Text;

                var kollisetting = _myKolliSettings.Where(n => n.UniCode == unifaunLevSatt);

                if (kollisetting != null)
                {
                    isSet = kollisetting.Count() != 0;
                }

                if (isSet)
                {
                    // With several settings for the same code, the first one is used.
                    var set = kollisetting.First();
                    currentDoc.KolliSetting = set;
                }
            }

            // Assigned only here, after every check passed; a failed call leaves the previous
            // document in place.
            _currentDoc = currentDoc;
            
            e.ErrorCode = 0;
            return e;
        }

        /// <summary>
        /// Replaces the whole list, so settings never build up across calls.
        /// </summary>
        private void LoadMyKolliSettings()
        {
            _myKolliSettings = AppFilesUtils.MyKolliSettings().ToList();
        }

        #endregion

    }
}
