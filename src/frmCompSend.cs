/*
 * Dialog that loads one order or invoice from the business system, lets the user complete
 * shipment, parcel, notification, pickup, add-on and customs details, and hands everything to
 * NShiftFileManager.CreateUnifaunFileComp. Load connects through VismaConnectManager, checks and
 * fetches the document, picks the delivery service and its KolliSetting, and uses
 * ConfigureKolliSettings to show only the fields that setting enables. Shown then adds input
 * controls for the value add-ons read from the special-addons XML. btnSend_Click later finds those
 * runtime controls again by name and reads their values. The form holds _currentDoc and the parcel
 * list _kollis, which is bound to the grid; Shown and btnSend_Click depend on both being filled by
 * a successful Load. When Load fails it sets errorLoadingForm and Shown closes the form, and
 * closing the form saves user settings, closes the connection and exits the application.
 */
using GalveVia.Common;
using GalveVia.Enteties;
using GalveVia.Managers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using GalveVia.Systems.NShift;
using GalveVia.UI;
using static GalveVia.Common.FormUtils;

namespace GalveVia
{
    public partial class frmCompSend : Form
    {
        /// <summary>
        /// Company path, passed together with _admPath to VismaConnectManager.ConnectToSpcs at the
        /// start of Load.
        /// </summary>
        private string _ftgPath;

        /// <summary>
        /// Second path handed to ConnectToSpcs; it is not read anywhere else in this form.
        /// </summary>
        private string _admPath;


        /// <summary>
        /// Register code. "3" makes Load verify an order and tag the document "O", and "4" verifies
        /// an invoice and tags it "F"; any other value skips both checks. It is also passed to
        /// GetDocumentInfo and to CompleteSettings.Register.
        /// </summary>
        private string _register;

        private string _document;

        /// <summary>
        /// Set by Load whenever it gives up early. Shown checks it and closes the form, which ends
        /// the application through FormClosed.
        /// </summary>
        private bool errorLoadingForm;

        /// <summary>
        /// Kolli settings the user saved. Load searches these first for the delivery service code
        /// shown in lblLevSatt.
        /// </summary>
        public List<KolliSetting> _myKolliSettings;

        /// <summary>
        /// General kolli settings from AppFilesUtils.KolliSettings. Load consults them only when
        /// the user's own list has no entry for the service code.
        /// </summary>
        public List<KolliSetting> _KolliSettings;

        /// <summary>
        /// Document being shipped, assigned only at the end of a successful Load. Shown, the
        /// customs checks, SetAvisering, cbContact_CheckedChanged and btnSend_Click all read it, so
        /// none of them may run before Load has reached that point.
        /// </summary>
        private VismaOrder _currentDoc;

        /// <summary>
        /// True only when the seven-argument constructor receives exactly "True". For one
        /// CustomerUnique value, Load uses it to pre-check the DLVFLEX add-on checkbox.
        /// </summary>
        private bool useFlexDelivery;

        /// <summary>
        /// True only when the seven-argument constructor receives exactly "True". For the same
        /// CustomerUnique value, Load uses it to pre-check the NOTPHONE add-on checkbox.
        /// </summary>
        private bool useTeleAvis;

        /// <summary>
        /// Delivery instruction handed to the seven-argument constructor and copied into
        /// txtLevInfo1 early in Load. It stays empty with the four-argument constructor.
        /// </summary>
        private string leveransAnvisning1 = "";

        /// <summary>
        /// Parcels added so far, shown in dgvKollis through bindingSource1. The whole list is
        /// handed to CompleteSettings.Kollis on send.
        /// </summary>
        private List<Kolli> _kollis;

        /// <summary>
        /// Four-argument constructor: both add-on flags stay false and the delivery instruction
        /// stays empty. Binding and the combo sources are set after InitializeComponent because the
        /// controls do not exist before that call.
        /// </summary>
        public frmCompSend(string ftgPath, string admPath, string register, string document)
        {
            _ftgPath = ftgPath;
            _admPath = admPath;
            _register = register;
            _document = document;
            InitializeComponent();

            _kollis = new List<Kolli>();

            // With a BindingSource over the list, the grid generates its columns from the public
            // properties of Kolli.
            bindingSource1.DataSource = _kollis;
            this.dgvKollis.DataSource = bindingSource1;

            // Each customs combo gets the items FormUtils.DataSourceItems builds for its type.
            // btnSend_Click reads the selection back with SelectedDataSourceItem of the same type.
            cmbCustomsDocumentType.DataSource = FormUtils.DataSourceItems<CustomsDocumentType>();
            cmbCustomsImortExportType.DataSource = FormUtils.DataSourceItems<CustomsImportExportType>();
        }

        /// <summary>
        /// Seven-argument constructor: the same setup as the shorter one, plus the two add-on flags
        /// and a prefilled delivery instruction.
        /// </summary>
        public frmCompSend(string ftgPath, string admPath, string register, string document, string flexDelivery, string leveransAnvisning1, string teleAvis)
        {
            _ftgPath = ftgPath;
            _admPath = admPath;
            _register = register;
            _document = document;
            InitializeComponent();

            // string.Equals compares exactly and case-sensitively, so "true" or "TRUE" leaves the
            // flag false.
            if (flexDelivery.Equals("True"))
            {
                useFlexDelivery = true;
            }
            if (teleAvis.Equals("True"))
            {
                useTeleAvis = true;
            }
            this.leveransAnvisning1 =leveransAnvisning1;

            _kollis = new List<Kolli>();

            bindingSource1.DataSource = _kollis;
            this.dgvKollis.DataSource = bindingSource1;

            cmbCustomsDocumentType.DataSource = FormUtils.DataSourceItems<CustomsDocumentType>();
            cmbCustomsImortExportType.DataSource = FormUtils.DataSourceItems<CustomsImportExportType>();
        }

        /// <summary>
        /// Runs before the form is first shown. In order, it restores the pickup toggle and
        /// connects. It then loads parcel types and settings, verifies and fetches the document and
        /// fills the address. Next it chooses the delivery service and its KolliSetting, creates
        /// the ServiceAddon checkboxes and configures the fields. Last come weight, contacts,
        /// dates, content history and customs. Any fatal failure shows a message, sets
        /// errorLoadingForm and returns, which leaves _currentDoc null.
        /// </summary>
        private void frmCompSend_Load(object sender, EventArgs e)
        {
            // Setting Checked fires chbPickup_CheckedChanged. The handler enables or disables the
            // pickup controls and saves the same value back as the Booking default.
            chbPickup.Checked = Properties.Settings.Default.Booking;

            string customerUnique = "";
            // If the CustomerUnique setting cannot be read, an empty string is used, so the
            // customer-specific branches below simply do not match.
            try
            {
                customerUnique = Properties.Settings.Default.CustomerUnique;
            }
            catch (Exception)
            {
                customerUnique = "";
            }

            txtLevInfo1.Text = this.leveransAnvisning1;

            // These combos are passed to CompleteSettings as controls, so whatever reads them
            // later sees these entries in exactly this order.
            cmbNonDelivered.Items.Add("Återsänds omedelbart till mig.");
            cmbNonDelivered.Items.Add("Överlåt till Posten i adresslandet.");
            cmdKolliChoice.Items.Add("Totalt för alla kolli");
            cmdKolliChoice.Items.Add("Per kolli");
            
            IEnumerable<XElement> specials;

            // From here on, each fatal branch either closes the connection itself or leaves it to
            // FormClosing, which closes it when Shown closes the form.
            ErrorClass retVal = VismaConnectManager.ConnectToSpcs(_ftgPath, _admPath);
            if (retVal.ErrorCode != 0)
            {
                MessageBox.Show("Fel uppstod vid uppkoppling mot Visma. Fel: " + retVal.ErrorText);
                errorLoadingForm = true;
                return;
            }

            // Fills the parcel-type combo through the static FormUtils import. AddKolli later
            // takes the code from the selected text between parentheses.
            FillKolliTypesComboBox(cmbKollislag);

            _myKolliSettings = new List<KolliSetting>();

            LoadMyKolliSettings();

            _KolliSettings = new List<KolliSetting>();

            LoadKolliSettings();

            VismaManager.SetProgSize();

            // Restores the pickup time window that btnSend_Click last saved when a time window was
            // used.
            dtpEarliestPickup.Value = Properties.Settings.Default.LastTimeFom;
            dtpLatestPickup.Value = Properties.Settings.Default.LastTimeTom;

            // Register "3" is treated as an order. A lookup error and a missing order both close
            // the connection and abort loading.
            if (_register == "3")
            {
                ErrorClass CheckOrder = VismaManager.CheckIfOrderExist(Convert.ToDouble(this._document));
                if (CheckOrder.ErrorCode != 0)
                {
                    MessageBox.Show("Fel vid sökning av order. Fel: " + CheckOrder.ErrorText);
                    VismaConnectManager.CloseVismaConnection();
                    errorLoadingForm = true;
                    return;
                }
                bool orderExist = (bool)CheckOrder.ReturnValue;
                if (!orderExist)
                {
                    MessageBox.Show("Order " + this._document + " exsisterar ej i det aktuella företeget.");
                    VismaConnectManager.CloseVismaConnection();
                    errorLoadingForm = true;
                    return;
                }
            }
            // Register "4" is treated as an invoice, with the same abort handling as the order
            // check above.
            if (_register == "4")
            {
                ErrorClass CheckInvoice = VismaManager.CheckIfInvoiceExist(Convert.ToDouble(this._document));
                if (CheckInvoice.ErrorCode != 0)
                {
                    MessageBox.Show("Fel vid sökning av faktura. Fel: " + CheckInvoice.ErrorText);
                    VismaConnectManager.CloseVismaConnection();
                    errorLoadingForm = true;
                    return;
                }
                bool invoiceExist = (bool)CheckInvoice.ReturnValue;
                if (!invoiceExist)
                {
                    MessageBox.Show("Faktura " + this._document + " exsisterar ej i det aktuella företeget.");
                    VismaConnectManager.CloseVismaConnection();
                    errorLoadingForm = true;
                    return;
                }
            }
            // Fetches the full document. On success ReturnValue is cast to VismaOrder, so
            // GetDocumentInfo must return that type.
            ErrorClass retcurrentDoc = VismaManager.GetDocumentInfo(Convert.ToDouble(this._document), _register);
            if (retcurrentDoc.ErrorCode != 0)
            {
                MessageBox.Show("Fel vid hämtning av dokument " + _document + ". Fel: " + retcurrentDoc.ErrorText);
                VismaConnectManager.CloseVismaConnection();
                errorLoadingForm = true;
                return;
            }
            VismaOrder currentDoc = (VismaOrder)retcurrentDoc.ReturnValue;
            // DocumentType comes from the register, not from the fetched data. Any other register
            // value leaves it as GetDocumentInfo set it.
            switch (this._register)
            {
                case "3":
                    currentDoc.DocumentType = "O";
                    break;
                case "4":
                    currentDoc.DocumentType = "F";
                    break;
            }
            // Without a delivery address, the billing address and customer name are shown instead.
            // IsNotEuCountry makes the same choice when deciding whether customs data is needed.
            if (currentDoc.HasDeliveryAddress)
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
            lblDocNo.Text = this._document;

            // For one CustomerUnique value, the two delivery instruction boxes are overwritten
            // with the delivery EAN and the customer's order number. This replaces the text that
            // came from the constructor.
            if (Properties.Settings.Default.CustomerUnique == "Sport&Fritid")
            {
                txtLevInfo1.Text = currentDoc.DeliveryEan;
                txtLevInfo2.Text = currentDoc.YourOrderNumber;
            }

            // With no configured services, the document's delivery method cannot be mapped to a
            // service code, so loading stops. This early return leaves closing the connection to
            // FormClosing.
            SList<Service> myServices = AppFilesUtils.MyServices();
            if (myServices.IsEmpty())
            {
                MessageBox.Show("Du måste fylla i de leveranssätt du ska använda dig av under Inställningar.");
                errorLoadingForm = true;
                return;
            }

            // If any configured service has the UniCode "P25", the P25 form is shown modally
            // before loading continues.
            var p25 = myServices.Where(p => p.UniCode == "P25");
            if (p25.Any())
            {
                P25 frmP25 = new P25();
                frmP25.ShowDialog();
            }

            // The first service whose VismaCode equals the document's delivery method supplies the
            // service code and the printer. With no match, both stay as GetDocumentInfo left them.
            var UniCodeFound = myServices.Where(n => n.VismaCode == currentDoc.WayOfDeliveryVisma);
            if (UniCodeFound != null && UniCodeFound.Count() != 0)
            {
                Service service = UniCodeFound.First();
                currentDoc.WayOfDeliveryUnifaun = service.UniCode;
                currentDoc.Printer = service.SkrivarId;

                // chkNoAvis is pre-checked when the service has no note choice list, or when every
                // choice has UseCode false; an empty list counts as all false. Example: choices
                // "False" and "False" give 2 == 2 and check the box, while one "True" among two
                // gives 2 != 1 and leaves it unchecked. bool.Parse requires every UseCode to read
                // true or false, ignoring case.
                if (service.NoteInfo.NoteChoiceList != null)
                {
                    if (service.NoteInfo.NoteChoiceList.Count() == service.NoteInfo.NoteChoiceList.Count(n => !bool.Parse(n.UseCode)))
                    {
                        chkNoAvis.Checked = true;
                    }
                }
                else
                {
                    chkNoAvis.Checked = true;
                }
            }

            // For one CustomerUnique value, compared after lowercasing, the service BHP switches
            // pickup off. The pickup handler then saves that as the new Booking default.
            if (customerUnique.ToLower() == "solroto" && currentDoc.WayOfDeliveryUnifaun == "BHP")
            {
                chbPickup.Checked = false;
            }

            // lblLevSatt gets the mapped service code when it is non-empty, otherwise the
            // document's own delivery code. The settings lookup and the special-addons queries in
            // Load, Shown and btnSend_Click all match on this label's text, so it must be set
            // before any of them run.
            if (currentDoc.WayOfDeliveryUnifaun != null)
            {
                lblLevSatt.Text = currentDoc.WayOfDeliveryUnifaun != "" ? currentDoc.WayOfDeliveryUnifaun : currentDoc.WayOfDeliveryVisma;
            }
            else
            {
                lblLevSatt.Text = currentDoc.WayOfDeliveryVisma;
            }

            // A null or empty delivery code keeps the designer text "Inget valt".
            if (currentDoc.WayOfDeliveryVisma != null && currentDoc.WayOfDeliveryVisma != "")
            {
                lblLevSattVisma.Text = currentDoc.WayOfDeliveryVisma;
            }

            // Settings are matched by exact comparison of UniCode with the label text. The user's
            // list wins, and the general list is searched only when the user's list has no match.
            // With no match in either, KolliSetting keeps whatever GetDocumentInfo returned.
            bool foundSetting = false;

            if (_myKolliSettings != null && _myKolliSettings.Count > 0)
            {
                // Här används i första hand "myKolliSettings"   hämtar från mina sparade - det som lades till i settingsformet
                string unifaunLevSatt = lblLevSatt.Text;
                var res = _myKolliSettings.Where(n => n.UniCode == unifaunLevSatt);
                if (res != null)
                {
                    foundSetting = res.Any();
                }
                if (foundSetting)
                {
                    var found = res.First();
                    currentDoc.KolliSetting = found;
                }
            }

            if (!foundSetting && _KolliSettings != null && _KolliSettings.Count > 0)
            {
                // När så om inte i första hand "myKolliSettings"   så hämtas från kollisettings  -  som laddas från Uniaun 
                string unifaunLevSatt = lblLevSatt.Text; 
                var res = _KolliSettings.Where(n => n.UniCode == unifaunLevSatt);
                if (res != null)
                {
                    foundSetting = res.Count() != 0;
                }
                else
                {
                    foundSetting = false;
                }
                if (foundSetting)
                {
                    var found = res.First();
                    currentDoc.KolliSetting = found;
                }
            }

            // Hides every direct child of the two parcel group boxes, so ConfigureKolliSettings
            // only has to switch on what a setting enables. The pickup group, the contact boxes
            // and the special group lie outside these boxes and keep their own visibility.
            SettAllKolliSettingsVisibleFalse();

            // First pass over the special-addons XML. For each Special whose trimmed LevSatt
            // equals the label, a ReceiverReturnTo child checks chkRetur. A ServiceAddon child
            // becomes a checkbox named "chkAdd" plus its trimmed code, the name btnSend_Click and
            // chkUseAddon_CheckedChanged look for.
            Option<XDocument> specialAddonsXml = SpecialAddons();
            if (specialAddonsXml.IsNotEmpty())
            {
                try
                {
                    var doc = specialAddonsXml.Value();
                    specials = from s in doc.Root.Elements("Special") where s.Attribute("LevSatt").Value.Trim().Equals(lblLevSatt.Text.Trim()) select s;

                    if (specials != null)
                    {
                        if (specials.Count() > 0)
                        {
                            bool useFlexText = false;
                            bool addonCheck = false;
                            // New checkboxes are stacked downward from the top of lblAddonTxt.
                            // Each box sits lower than the previous one by the bottom of that
                            // box's display rectangle.
                            int lastTop = lblAddonTxt.Location.Y;

                            foreach (XElement z in specials)
                            {
                                if (z.Element("ReceiverReturnTo") != null)
                                {
                                    chkRetur.Checked = true;
                                }
                                if (z.Element("ServiceAddon") != null)
                                {
                                    string valde = z.Element("ServiceAddon").Value.Trim();
                                    string labl = z.Element("ServiceAddon").Attribute("Description").Value;

                                    CheckBox chkBox = new CheckBox();
                                    chkBox.Name = "chkAdd" + valde;
                                    chkBox.Tag = "dunno";
                                    chkBox.Text = labl;
                                    chkBox.AutoSize = true;
                                    chkBox.Location = new Point(lblAddonTxt.Location.X + lblAddonTxt.Width, lastTop);
                                    lastTop += chkBox.DisplayRectangle.Bottom;
                                    // For one CustomerUnique value, DLVFLEX and NOTPHONE take
                                    // their first state from the constructor flags. A true flag
                                    // also switches chkUseAddon on below.
                                    if (customerUnique.Equals("Boomerang") && valde == "DLVFLEX")
                                    {
                                        chkBox.Checked = useFlexDelivery;
                                        if (useFlexDelivery)
                                        {
                                            useFlexText = true;
                                        }
                                    } else if (customerUnique.Equals("Boomerang") && valde == "NOTPHONE")
                                    {
                                        chkBox.Checked = useTeleAvis;
                                        if (useTeleAvis)
                                        {
                                            useFlexText = true;
                                        }
                                    }
                                    // A Checked attribute of true forces the box on, whatever the
                                    // flags say. bool.Parse needs that attribute to be present and
                                    // to read true or false.
                                    if (bool.Parse(z.Element("ServiceAddon").Attribute("Checked").Value))
                                    {
                                        addonCheck = true;
                                        chkBox.Checked = true;
                                    }
                                    
                                    // Both flags only ever turn true, so once one addon switches
                                    // chkUseAddon on, it stays on for the later ones. Setting
                                    // Checked fires chkUseAddon_CheckedChanged only for boxes
                                    // already in the group; this box is added after that, so its
                                    // Enabled is set directly.
                                    chkUseAddon.Checked = addonCheck | useFlexText;
                                    chkBox.Enabled = chkUseAddon.Checked;
                                    grpSpecial.Controls.Add(chkBox);
                                }

                            }

                        }
                    }
                }

                catch (System.Exception myE)
                {
                    // An XML error is shown and loading goes on. Checkboxes created before the
                    // error stay in the group.
                    MessageBox.Show(myE.Message);
                }
            }

            // Without a setting, every parcel field stays hidden and lblMissingSettings says why;
            // the send button is left as it is.
            if (currentDoc.KolliSetting != null)
            {
                ConfigureKolliSettings(currentDoc.KolliSetting);
            }
            else
            {
                MessageBox.Show("OBS! Det saknas inställningar för aktuellt leveranssätt (" + currentDoc.WayOfDeliveryVisma + ")", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.SettAllKolliSettingsVisibleFalse();
                this.lblMissingSettings.Visible = true;
            }
            // _currentDoc is assigned only here. Handlers fired further down, such as
            // cbContact_CheckedChanged, depend on it being set.
            _currentDoc = currentDoc;

            var sharedOrLocalGalveViaIniFileManager = AppFilesUtils.SharedOrLocalGalveViaIniFileManager();
            // When the weight box is visible, the document's total weight replaces any
            // KolliSetting default, according to the WeightUnit INI value. "Kg" copies the total,
            // "Gram" divides it by 1000 (3000 becomes 3), and any other value clears the box. For
            // the two known units, a total of zero or less leaves the box unchanged.
            if (this.txtWeight.Visible)
            {
                var v = sharedOrLocalGalveViaIniFileManager.Read("MISC", "WeightUnit");
                switch (v)
                {
                    case "Kg":
                        if (_currentDoc.TotalWeight > 0)
                        {
                            this.txtWeight.Text = _currentDoc.TotalWeight.ToString();
                        }
                        break;
                    case "Gram":
                        if (_currentDoc.TotalWeight > 0)
                        {
                            var w = _currentDoc.TotalWeight / 1000;
                            this.txtWeight.Text = w.ToString();
                        }
                        break;
                    default:
                        this.txtWeight.Text = "";
                        break;
                }
            }

            // Email and contact come from the document first. The contact-register handler, or a
            // failed INI read in SetAvisering, can overwrite the email afterwards.
            txtEpost.Text = _currentDoc.CustomerEmail;
            txtContact.Text = _currentDoc.Contact;

            // When the contact-register preference is saved, checking cbContact fires its handler.
            // The handler fills SMS, phone and email from the contact register and saves the
            // preference again.
            if (!Properties.Settings.Default.FromContactReg)
            {
                SetAvisering(sharedOrLocalGalveViaIniFileManager);
            }
            else
            {
                cbContact.Checked = true;
            }
            
            // With PackInAdvance set to "1", the send date picker is shown and starts at the
            // delivery date, moved up to today if that date has passed. Otherwise the picker is
            // hidden but is still handed to CompleteSettings.
            string visaDatum = sharedOrLocalGalveViaIniFileManager.Read("MISC", "PackInAdvance");
            if (visaDatum == "1")
            {
                dtpPackInAdvance.Value = (_currentDoc.DeliveryDate < DateTime.Now.Date ? DateTime.Now.Date : _currentDoc.DeliveryDate);
                dtpPackInAdvance.Visible = true;
                lblPackInAdvance.Visible = true;
            }
            else
            {
                dtpPackInAdvance.Visible = false;
                lblPackInAdvance.Visible = false;
            }

            // Restores the content history that AddKolli keeps in the PrevContent setting.
            if (Properties.Settings.Default.PrevContent != null)
            {
                foreach (string k in Properties.Settings.Default.PrevContent)
                {
                    cmbContent.Items.Add(k);
                }
            }

            // Customs runs last because it needs _currentDoc and its KolliSetting.
            LoadCustomsSettings();
        }

        /// <summary>
        /// Only ever shows the customs group. The group starts hidden in the designer, and nothing
        /// in this form hides it again.
        /// </summary>
        private void LoadCustomsSettings() {
            if (SendCustomsDocument())
            {
                grbCustomsNotEu.Visible = true;
            }
        }

        /// <summary>
        /// Customs data is sent only for a service code that UnifaunCode.IsPostNord accepts and a
        /// destination outside the EU. btnSend_Click uses the same test to drop the chosen document
        /// type otherwise.
        /// </summary>
        private bool SendCustomsDocument() {
            return IsPostNord() && IsNotEuCountry();
        }

        private bool IsPostNord() {
            // Chains Options so that a missing KolliSetting, a code NShiftUtils.ServiceCode cannot
            // resolve, or a code that is not accepted all give false.
            return KolliSettingUniCode().FlatMap(NShiftUtils.ServiceCode).Map(IsPostNord).Or(false);
        }

        private Option<string> KolliSettingUniCode() {
            // Empty when _currentDoc has no KolliSetting.
            return Option<KolliSetting>.WithValue(_currentDoc.KolliSetting).Map(kolliSetting => kolliSetting.UniCode);
        }

        private bool IsPostNord(UnifaunCode nShiftCode) {
            return nShiftCode.IsPostNord();
        }

        /// <summary>
        /// Uses the delivery country when the document has a delivery address, otherwise the
        /// billing country, matching the address Load shows. CountryUtils decides EU membership
        /// from the two-letter ISO code.
        /// </summary>
        private bool IsNotEuCountry() {
            if (_currentDoc.HasDeliveryAddress) {
                return !CountryUtils.IsEuCountryIsoCode2(_currentDoc.DeliveryCountryCode);
            }
            return !CountryUtils.IsEuCountryIsoCode2(_currentDoc.BillingCountryCode);
        }

        /// <summary>
        /// Fills the SMS and phone boxes from the billing number named in the NOTENUMBERS section
        /// of the INI file. "T1", "T2" and "T3" pick the three billing phone numbers and "M" the
        /// billing mobile, each with trailing spaces removed. "NU" and any other value leave the
        /// box empty. Called from Load, and from cbContact_CheckedChanged when the box is
        /// unchecked.
        /// </summary>
        private void SetAvisering(IniFileManager sharedOrLocalGalveViaIniFileManager)
        {
            string smsSetting = "1"; // 1 = inget satt i inst-filen.
            string smsNo1 = "";
            try
            {
                // If the read fails, the "1" default is kept; it matches no case and leaves the
                // SMS box empty.
                smsSetting = sharedOrLocalGalveViaIniFileManager.Read("NOTENUMBERS", "SMS");
            }
            catch (Exception)
            {
            }
            switch (smsSetting)
            {
                case "T1":
                    smsNo1 = _currentDoc.BillingTel1.TrimEnd();
                    break;
                case "T2":
                    smsNo1 = _currentDoc.BillingTel2.TrimEnd();
                    break;
                case "T3":
                    smsNo1 = _currentDoc.BillingTel3.TrimEnd();
                    break;
                case "M":
                    smsNo1 = _currentDoc.BillingMobile.TrimEnd();
                    break;
                case "NU":
                    break;
            }
            txtSmsNo.Text = smsNo1;

            string telSetting = "1"; // 1 = inget satt i inst-filen.
            string telNo1 = "";
            try
            {
                telSetting = sharedOrLocalGalveViaIniFileManager.Read("NOTENUMBERS", "TEL");
            }
            catch (Exception)
            {
                txtSmsNo.Text = _currentDoc.ContactMobilNo;
                txtTelNo.Text = _currentDoc.ContactTelNo1;
                txtEpost.Text = _currentDoc.ContactEmailAddress;
            }
            // Uses the same mapping as for SMS, and the result always replaces the phone box.
            switch (telSetting)
            {
                case "T1":
                    telNo1 = _currentDoc.BillingTel1.TrimEnd();
                    break;
                case "T2":
                    telNo1 = _currentDoc.BillingTel2.TrimEnd();
                    break;
                case "T3":
                    telNo1 = _currentDoc.BillingTel3.TrimEnd();
                    break;
                case "M":
                    telNo1 = _currentDoc.BillingMobile.TrimEnd();
                    break;
                case "NU":
                    break;
            }
            txtTelNo.Text = telNo1;
        }

        /// <summary>
        /// Saves user settings, closes the connection and ends the whole application, so closing
        /// this form ends the program run.
        /// </summary>
        private void frmCompSend_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.Save();
            VismaConnectManager.CloseVismaConnection();
            Application.Exit();
        }

        /// <summary>
        /// Runs after Load, and turns a failed Load into a close. Otherwise it reads the
        /// special-addons XML again and gives each matching Special that has a Val child a caption
        /// label plus a text box or checkbox. When no XML document is available, the whole special
        /// group is hidden.
        /// </summary>
        private void frmCompSend_Shown(object sender, EventArgs e)
        {
            if (errorLoadingForm)
            {
                Close();
                return;
            }
            Option<XDocument> specialAddonsXml = SpecialAddons();
            if (specialAddonsXml.IsNotEmpty())
            {
                IEnumerable<XElement> specials;
                int cntrSpecial = 1; // här lägger vi på en räknare för att se vilket tillvall vi ska visa

                var doc = specialAddonsXml.Value();
                specials = from s in doc.Root.Elements("Special") where s.Attribute("LevSatt").Value.Trim().Equals(lblLevSatt.Text.Trim()) select s;

                // Each label is placed 30 pixels below the previous one, and the first sits 30
                // pixels below lblTextAddonVal.
                Point nextLocation = lblTextAddonVal.Location;
                Label nextLabel = null;

                foreach (XElement z in specials)
                {
                    // Appends a multi-line summary of the return address. Every child read here
                    // must exist, because .Value is taken on each one.
                    if (z.Element("ReceiverReturnTo") != null)
                    {
                        chkRetur.Checked = true;

                        lblReturnAddress.Text += "Namn: " + z.Element("ReceiverReturnTo").Element("Name").Value + "\n";
                        lblReturnAddress.Text += "Adress1: " + z.Element("ReceiverReturnTo").Element("Address1").Value + "\n";
                        lblReturnAddress.Text += "Adress2: " + z.Element("ReceiverReturnTo").Element("Address2").Value + "\n";
                        lblReturnAddress.Text += "Postnr: " + z.Element("ReceiverReturnTo").Element("ZipCode").Value + "\n";
                        lblReturnAddress.Text += "Stad: " + z.Element("ReceiverReturnTo").Element("City").Value + "\n";
                        lblReturnAddress.Text += "Land: " + z.Element("ReceiverReturnTo").Element("Country").Value + "\n";
                        lblReturnAddress.Text += "Telefon " + z.Element("ReceiverReturnTo").Element("Phone").Value + "\n";
                        lblReturnAddress.Text += "Email: " + z.Element("ReceiverReturnTo").Element("Email").Value + "\n";
                        lblReturnAddress.Text += "SMS: " + z.Element("ReceiverReturnTo").Element("SMS").Value + "\n";
                    }

                    if (z.Element("Val") != null)
                    {
                        // The label, RecShip, TxtChk and XML attributes are all read, so each must
                        // be present. The element's own text is the default value.
                        XElement varde = z.Element("Val").Element("Varde");
                        string lbl = varde.Attribute("label").Value.Trim();
                        string recShip = varde.Attribute("RecShip").Value.Trim();
                        string txtChk = varde.Attribute("TxtChk").Value.Trim();
                        string xml = varde.Attribute("XML").Value.Trim();
                        string defdesc = varde.Value;

                        if (nextLabel != null)
                        {
                            nextLocation = nextLabel.Location;
                        }
                        System.Windows.Forms.Label lblspecial = new System.Windows.Forms.Label();

                        // The counter keeps label names unique when several Specials share an XML
                        // name. Input controls carry no counter, and btnSend_Click finds them by
                        // "txt" or "chk" plus the XML attribute.
                        lblspecial.Name = "lbl" + xml + cntrSpecial.ToString();
                        lblspecial.Text = lbl + " - (" + recShip + " | <" + xml + ">):";
                        lblspecial.Visible = true;
                        lblspecial.Width = 150;

                        int X = nextLocation.X;
                        int Y = nextLocation.Y + 30;
                        lblspecial.Location = new Point(X, Y);

                        grpSpecial.Controls.Add(lblspecial);
                        nextLabel = lblspecial;

                        // TxtChk "txt" creates a text box named "txt" plus XML, and "chk" creates
                        // a checkbox named "chk" plus XML. Any other value gets only the caption
                        // label.
                        if (txtChk == "txt")
                        {
                            TextBox txtspecial = new System.Windows.Forms.TextBox();
                            txtspecial.Name = "txt" + xml;
                            // For the custno field, a non-blank dispatcher customer number on the
                            // document replaces the XML default.
                            if (!string.IsNullOrWhiteSpace(_currentDoc.DispatcherCustNo) && xml == "custno")
                            {
                                txtspecial.Text = _currentDoc.DispatcherCustNo;
                            }
                            else
                            {
                                txtspecial.Text = defdesc;
                            }
                            txtspecial.Location = new Point(lblspecial.Location.X + lblspecial.Width, lblspecial.Location.Y - 5);
                            txtspecial.Width = 260;
                            txtspecial.Height = 40;
                            grpSpecial.Controls.Add(txtspecial);
                        }
                        else if (txtChk == "chk")
                        {
                            CheckBox chkspcial = new CheckBox();
                            chkspcial.Name = "chk" + xml;
                            chkspcial.Tag = "dunno";
                            chkspcial.Text = defdesc;
                            chkspcial.AutoSize = true;
                            chkspcial.Location = new Point(lblspecial.Location.X + lblspecial.Width, lblspecial.Location.Y);
                            grpSpecial.Controls.Add(chkspcial);
                        }

                        cntrSpecial += 1;
                    }

                }
            }
            else
            {
                grpSpecial.Visible = false;
            }
        }

        /// <summary>
        /// Closes the connection on every way out, including the early close from Shown after a
        /// failed Load.
        /// </summary>
        private void frmCompSend_FormClosing(object sender, FormClosingEventArgs e)
        {
            VismaConnectManager.CloseVismaConnection();
        }

        /// <summary>
        /// Checks the parcel count and makes sure at least one parcel exists, then gathers every
        /// field into CompleteSettings. It collects the special and service add-ons from the
        /// runtime controls and builds the customs data. Finally it asks NShiftFileManager to write
        /// the file, and the form closes only after that call reports success.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // An empty count is allowed. Non-empty text must parse as a double under the current
            // culture.
            if (txtNumOfKolli.Text != "")
            {
                Double numOfKolli = 0;
                if (!Double.TryParse(txtNumOfKolli.Text, out numOfKolli))
                {
                    MessageBox.Show("Antal kolli måste vara ett numeriskt värde!");
                    return;
                }
            }

            // When no parcel has been added, the current field values become the only parcel, so a
            // one-parcel shipment needs no click on btnAddKolli.
            if (_kollis.Count == 0) {
                this.AddKolli();
            }

            CompleteSettings compSettings = new CompleteSettings();
            compSettings.TelNo = txtTelNo.Text;
            compSettings.SMSNo = txtSmsNo.Text;
            compSettings.Epost = txtEpost.Text.Trim();
            compSettings.Reference = this.txtReference.Text;
            compSettings.Contact = txtContact.Text.Trim();
            // Several members receive the controls themselves rather than their values. Whatever
            // reads CompleteSettings therefore sees the controls' state at file-creation time.
            compSettings.dtpPackInAdvance = this.dtpPackInAdvance;
            compSettings.LevInfo1 = this.txtLevInfo1.Text;
            compSettings.LevInfo2 = this.txtLevInfo2.Text;
            compSettings.Terms = this.txtVillkor.Text;
            compSettings.cmbNonDelivered = this.cmbNonDelivered;
            compSettings.NoNotification = this.chkNoAvis;
            compSettings.Register = _register;
            compSettings.ProlongLay = this.chkProLongLay;
            compSettings.Skrymme = this.chkSkrymme;
            compSettings.BagOnDoor = this.chkBagOnDoor;
            compSettings.DangerousGoods = this.chkDangerousGoods;
            compSettings.KolliChoice = this.cmdKolliChoice;
            compSettings.NumOfKolli = this.txtNumOfKolli.Text;
            compSettings.GoodsMark = this.txtGoodsMark.Text;
            compSettings.Kollis = _kollis;
            compSettings.UseUnifaunPreNote= this.chkUseUnifaunPreNote;
            compSettings.UseAddon = this.chkUseAddon.Checked;

            // Looks up the fixed-name text boxes that Shown creates for Val add-ons whose XML
            // attribute is palletregnosend, parid, custno, palletregnorec or eurpallets. If a box
            // is missing, its member stays unset.
            var cntrl = grpSpecial.Controls.Find("txtpalletregnosend", false);
            if (cntrl.Length != 0)
            {
                compSettings.palletRegNoSend = cntrl[0].Text;
            }

            cntrl = grpSpecial.Controls.Find("txtparid", false);
            if (cntrl.Length != 0)
            {
                compSettings.parid = cntrl[0].Text;
            }
            
            cntrl = grpSpecial.Controls.Find("txtcustno", false);
            if (cntrl.Length != 0)
            {
                compSettings.custno = cntrl[0].Text;
            }
            
            cntrl = grpSpecial.Controls.Find("txtpalletregnorec", false);
            if (cntrl.Length != 0)
            {
                compSettings.palletRegNoRec = cntrl[0].Text;
            }
            
            cntrl = grpSpecial.Controls.Find("txteurpallets", false);
            if (cntrl.Length != 0)
            {
                compSettings.europallets = cntrl[0].Text;
            }

            // Booking data is filled only when pickup is checked, and dates and times become short
            // strings in the current culture. When a time window is used, it is also saved as the
            // next default.
            if (chbPickup.Checked)
            {
                compSettings.Booking = true;
                compSettings.PickupDate = dtpPickupDay.Value.ToShortDateString();
                compSettings.pickupText = txtPickupComment.Text;

                if (chbPickupTime.Checked)
                {
                    compSettings.pickupTimeFom = dtpEarliestPickup.Value.ToShortTimeString();
                    compSettings.pickupTimeTom = dtpLatestPickup.Value.ToShortTimeString();

                    Properties.Settings.Default.LastTimeFom = dtpEarliestPickup.Value;
                    Properties.Settings.Default.LastTimeTom = dtpLatestPickup.Value;
                    Properties.Settings.Default.Save();
                }
            }

            try
            {
                List<SpecialAddon> darValda = new List<SpecialAddon>();
                var specialAddonsXml = SpecialAddons();
                if (specialAddonsXml.IsNotEmpty())
                {
                    var doc = specialAddonsXml.Value();
                    // This query matches against the trimmed label text, as Load and Shown did
                    // when they built the controls read below.
                    var specials = from s in doc.Root.Elements("Special") where s.Attribute("LevSatt").Value.Trim().Equals(lblLevSatt.Text.Trim()) && s.Elements("Val").Count() > 0 select s;
                    // Each matching Special with a Val child becomes a SpecialAddon. Its name is
                    // the XML attribute, its place is RecShip, and its service is the optional
                    // Service attribute, or empty when that attribute is absent.
                    foreach (XElement z in specials)
                    {
                        SpecialAddon addon = new SpecialAddon();

                        addon.Name = z.Element("Val").Element("Varde").Attribute("XML").Value;
                        addon.Place = z.Element("Val").Element("Varde").Attribute("RecShip").Value;

                        if (z.Element("Val").Element("Varde").Attributes("Service").Count() > 0)
                        {
                            addon.Service = z.Element("Val").Element("Varde").Attribute("Service").Value;
                        }
                        else
                        {
                            addon.Service = "";
                        }

                        string txtCheck = z.Element("Val").Element("Varde").Attribute("TxtChk").Value;

                        // Looks up the control Shown built for this add-on. A text box supplies
                        // its text; any other TxtChk is read as a checkbox and gives "yes" or
                        // "no". Add-ons with no matching control are left out of the list.
                        var addonControls = grpSpecial.Controls.Find(txtCheck + addon.Name, false);
                        if (addonControls.Length != 0)
                        {
                            if (z.Element("Val").Element("Varde").Attribute("TxtChk").Value == "txt")
                            {
                                addon.Value = addonControls[0].Text;
                            }
                            else
                            {
                                var cntchk = (CheckBox)addonControls[0];
                                if (cntchk.Checked)
                                {
                                    addon.Value = "yes";
                                }
                                else
                                {
                                    addon.Value = "no";
                                }
                            }
                            darValda.Add(addon);
                        }
                    }
                }
                compSettings.SpecialAddons = darValda;
            }
            catch (System.Exception myS1)
            {
                // Shows the message and rethrows, so the click handler ends without creating a
                // file.
                MessageBox.Show(myS1.Message);
                throw;
            }

            try
            {
                // Collects the trimmed codes of ServiceAddon checkboxes that are checked. Only
                // Checked is tested here; the master switch travels separately in UseAddon.
                List<string> darValda = new List<string>();
                var specialAddonsXml = SpecialAddons();
                if (specialAddonsXml.IsNotEmpty())
                {
                    var doc = specialAddonsXml.Value();
                    var specials = from s in doc.Root.Elements("Special") where s.Attribute("LevSatt").Value.Trim().Equals(lblLevSatt.Text.Trim()) && s.Elements("ServiceAddon").Count() > 0 select s;
                    foreach (XElement z in specials)
                    {
                        // Finds the "chkAdd"+trimmed code checkbox that Load created for the
                        // Special element. Addons whose checkbox is missing are left out.
                        var addonCheckBoxes = grpSpecial.Controls.Find("chkAdd" + z.Element("ServiceAddon").Value.Trim(), false);
                        if (addonCheckBoxes.Length != 0 && ((CheckBox)addonCheckBoxes[0]).Checked)
                        {
                            darValda.Add(z.Element("ServiceAddon").Value.Trim());
                        }
                    }
                }
                compSettings.serviceAddons = darValda;
            }
            catch (System.Exception myS2)
            {
                MessageBox.Show(myS2.Message);
                throw;
            }

            // Customs data is built from the customs controls; while their group is hidden no document type is chosen.
            NShiftCustomsData customsData = NShiftCustomsData.Create(FormUtils.SelectedDataSourceItem<CustomsDocumentType>(cmbCustomsDocumentType).Filter(documentType => SendCustomsDocument()), FormUtils.SelectedDataSourceItem<CustomsImportExportType>(cmbCustomsImortExportType), ParseUtils.ParseDecimal(txtCustomsValue.Text), compSettings);

            // File creation runs only when a sender id setting is available. Without one nothing
            // is sent and the form stays open.
            var mySenderIdSetting = UISendUtils.SenderIdSetting();
            mySenderIdSetting.IfNotEmpty(senderIdSetting =>
            {
                ErrorClass retErrClass = NShiftFileManager.CreateUnifaunFileComp(this._currentDoc, senderIdSetting, compSettings, customsData);
                if (retErrClass.ErrorCode != 0)
                {
                    // On failure the error is logged and shown, and the form stays open for
                    // another try. On success, Close ends the application through FormClosed.
                    UIUtils.LogAndShow($"Fel vid skapande av fil. Fel: {retErrClass.ErrorText} ({retErrClass.ErrorCode})");
                    return;
                }

                Close();
            });
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Replaces the empty list Load created with the user's saved kolli settings.
        /// </summary>
        private void LoadMyKolliSettings()
        {
            _myKolliSettings = AppFilesUtils.MyKolliSettings().ToList();
        }

        /// <summary>
        /// Replaces the empty list Load created with the general kolli settings.
        /// </summary>
        private void LoadKolliSettings()
        {
            _KolliSettings = AppFilesUtils.KolliSettings().ToList();
        }

        /// <summary>
        /// Applies one KolliSetting. Each KSetting is matched on SettingCode and ignored unless
        /// SettingVisible is exactly "True". For most codes, a Use of "True" shows the field and
        /// its label and any other value hides them, and a DefaultValue replaces the text. Unknown
        /// codes are ignored, and because Load hid all parcel controls first, a field without a
        /// visible setting stays hidden.
        /// </summary>
        private void ConfigureKolliSettings(KolliSetting currentKolliSetting)
        {
            foreach (KSetting settingItem in currentKolliSetting.SettingsList)
            {
                switch (settingItem.SettingCode)
                {
                    // A Use of "True" both shows and checks the pre-note box. Any other value only
                    // unchecks it, so it stays hidden from Load.
                    case "UniPreNote":
                        if (settingItem.SettingVisible == "True")
                        {
                            if (settingItem.Use == "True")
                            {
                                chkUseUnifaunPreNote.Visible = true;
                                chkUseUnifaunPreNote.Checked = true;
                            }
                            else
                            {
                                chkUseUnifaunPreNote.Checked = false;
                            }
                        }
                        break;
                    case "Weight":
                        if (settingItem.SettingVisible == "True")
                        {
                            if (settingItem.Use == "True")
                            {
                                this.txtWeight.Visible = true;
                                this.lblWeight.Visible = true;
                            }
                            else
                            {
                                this.txtWeight.Visible = false;
                                this.lblWeight.Visible = false;
                            }

                            // An empty DefaultValue clears the box. Load may still replace the
                            // value with the document's total weight afterwards.
                            if (settingItem.DefaultValue != "")
                            {
                                this.txtWeight.Text = settingItem.DefaultValue;
                            }
                            else
                            {
                                this.txtWeight.Text = "";
                            }
                        }
                        break;
                    case "NumOfKolli":
                        if (settingItem.SettingVisible == "True")
                        {
                            if (settingItem.Use == "True")
                            {
                                this.txtNumOfKolli.Visible = true;
                                this.lblNumOfKolli.Visible = true;
                            }
                            else
                            {
                                this.txtNumOfKolli.Visible = false;
                                this.lblNumOfKolli.Visible = false;
                            }
                            if (settingItem.DefaultValue != "")
                            {
                                this.txtNumOfKolli.Text = settingItem.DefaultValue;
                            }
                            else
                            {
                                // An empty default starts the parcel count at 1.
                                this.txtNumOfKolli.Text = "1";
                            }
                        }
                        break;
                    case "Volume":
                        if (settingItem.SettingVisible == "True")
                        {
                            if (settingItem.Use == "True")
                            {
                                this.txtVolume.Visible = true;
                                this.lblVolume.Visible = true;
                            }
                            else
                            {
                                this.txtVolume.Visible = false;
                                this.lblVolume.Visible = false;
                            }
                        }
                        break;
                    case "Length":
                        if (settingItem.SettingVisible == "True")
                        {
                            if (settingItem.Use == "True")
                            {
                                this.txtLength.Visible = true;
                                this.lblLength.Visible = true;
                            }
                            else
                            {
                                this.txtLength.Visible = false;
                                this.lblLength.Visible = false;
                            }
                        }
                        break;
                    case "Width":
                        if (settingItem.SettingVisible == "True")
                        {
                            if (settingItem.Use == "True")
                            {
                                this.txtWidth.Visible = true;
                                this.lblWidth.Visible = true;
                            }
                            else
                            {
                                this.txtWidth.Visible = false;
                                this.lblWidth.Visible = false;
                            }
                        }
                        break;
                    case "Hight":
                        if (settingItem.SettingVisible == "True")
                        {
                            if (settingItem.Use == "True")
                            {
                                this.txtHight.Visible = true;
                                this.lblHight.Visible = true;
                            }
                            else
                            {
                                this.txtHight.Visible = false;
                                this.lblHight.Visible = false;
                            }
                        }
                        break;
                    case "Area":
                        if (settingItem.SettingVisible == "True")
                        {
                            if (settingItem.Use == "True")
                            {
                                this.txtArea.Visible = true;
                                this.lblArea.Visible = true;
                            }
                            else
                            {
                                this.txtArea.Visible = false;
                                this.lblArea.Visible = false;
                            }
                        }
                        break;
                    case "Content":
                        if (settingItem.SettingVisible == "True")
                        {
                            if (settingItem.Use == "True")
                            {
                                this.cmbContent.Visible = true;
                                this.lblContent.Visible = true;
                            }
                            else
                            {
                                this.cmbContent.Visible = false;
                                this.lblContent.Visible = false;
                            }
                            if (settingItem.DefaultValue != "")
                            {
                                this.cmbContent.Text = settingItem.DefaultValue;
                            }
                            else
                            {
                                this.cmbContent.Text = "";
                            }
                        }
                        break;
                    case "Reference":
                        if (settingItem.SettingVisible == "True")
                        {
                            if (settingItem.Use == "True")
                            {
                                this.txtReference.Visible = true;
                                this.lblReference.Visible = true;
                            }
                            else
                            {
                                this.txtReference.Visible = false;
                                this.lblReference.Visible = false;
                            }
                        }
                        break;
                    case "LevInfo1":
                        if (settingItem.SettingVisible == "True")
                        {
                            if (settingItem.Use == "True")
                            {
                                this.txtLevInfo1.Visible = true;
                                this.lblLevInfo1.Visible = true;
                            }
                            else
                            {
                                this.txtLevInfo1.Visible = false;
                                this.lblLevInfo1.Visible = false;
                            }
                        }
                        break;
                    case "LevInfo2":
                        if (settingItem.SettingVisible == "True")
                        {
                            if (settingItem.Use == "True")
                            {
                                this.txtLevInfo2.Visible = true;
                                this.lblLevInfo2.Visible = true;
                            }
                            else
                            {
                                this.txtLevInfo2.Visible = false;
                                this.lblLevInfo2.Visible = false;
                            }
                        }
                        break;
                    case "ProlongLayTime":
                        if (settingItem.SettingVisible == "True")
                        {
                            if (settingItem.Use == "True")
                            {
                                this.chkProLongLay.Visible = true;
                            }
                            else
                            {
                                this.chkProLongLay.Visible = false;
                            }
                        }
                        break;
                    // Shown whenever the setting is visible; Use is not consulted for this code.
                    case "Nondelivered":
                        if (settingItem.SettingVisible == "True")
                        {
                            this.lblNonDelivered.Visible = true;
                            this.cmbNonDelivered.Visible = true;
                        }
                        break;
                    case "Kollislag":
                        if (settingItem.SettingVisible == "True")
                        {
                            if (settingItem.Use == "True")
                            {
                                cmbKollislag.Visible = true;
                                lblKollislag.Visible = true;
                            }
                            else
                            {
                                cmbKollislag.Visible = false;
                                lblKollislag.Visible = false;
                            }
                            // AddKolli later reads the code between the parentheses of this text,
                            // so a default needs that form to produce a code.
                            if (settingItem.DefaultValue != "")
                            {
                                cmbKollislag.Text = settingItem.DefaultValue;
                            }
                            else
                            {
                                cmbKollislag.Text = "";
                            }

                        }
                        break;
                    case "DangerousGoods":
                        if (settingItem.SettingVisible == "True")
                        {
                            if (settingItem.Use == "True")
                            {
                                this.chkDangerousGoods.Visible = true;
                            }
                            else
                            {
                                this.chkDangerousGoods.Visible = false;
                            }
                        }
                        break;
                    case "BagOnDoor":
                        if (settingItem.SettingVisible == "True")
                        {
                            if (settingItem.Use == "True")
                            {
                                this.chkBagOnDoor.Visible = true;
                            }
                            else
                            {
                                this.chkBagOnDoor.Visible = false;
                            }
                        }
                        break;
                    case "Skrymme":
                        if (settingItem.SettingVisible == "True")
                        {
                            if (settingItem.Use == "True")
                            {
                                this.chkSkrymme.Visible = true;
                            }
                            else
                            {
                                this.chkSkrymme.Visible = false;
                            }
                        }
                        break;
                    // Setting chbPickup fires its handler, which stores the choice as the Booking
                    // default for later runs. The pickup group lies outside the hidden boxes, so
                    // it stays visible when no Pickup setting applies.
                    case "Pickup":
                        if (settingItem.SettingVisible == "True")
                        {
                            if (settingItem.Use == "True")
                            {
                                grbPickup.Visible = true;
                                chbPickup.Checked = true;
                            }
                            else
                            {
                                grbPickup.Visible = false;
                                chbPickup.Checked = false;
                            }
                        }
                        break;
                    // Controls both the time-window checkbox and the panel that holds the two time
                    // pickers.
                    case "PickupTime":
                        if (settingItem.SettingVisible == "True")
                        {
                            if (settingItem.Use == "True")
                            {
                                chbPickupTime.Visible = true;
                                panTime.Visible = true;
                                chbPickupTime.Checked = true;
                            }
                            else
                            {
                                chbPickupTime.Visible = false;
                                panTime.Visible = false;
                                chbPickupTime.Checked = false;
                            }
                        }
                        break;
                    case "GoodsMark":
                        if (settingItem.SettingVisible == "True")
                        {
                            if (settingItem.Use == "True")
                            {
                                this.txtGoodsMark.Visible = true;
                                this.lblGoodsMark.Visible = true;
                            }
                            else
                            {
                                this.txtGoodsMark.Visible = false;
                                this.lblGoodsMark.Visible = false;
                            }
                            if (settingItem.DefaultValue != "")
                            {
                                this.txtGoodsMark.Text = settingItem.DefaultValue;
                            }
                            else
                            {
                                this.txtGoodsMark.Text = "";
                            }
                        }
                        break;
                    case "Villkor":
                        if (settingItem.SettingVisible == "True")
                        {
                            if (settingItem.Use == "True")
                            {
                                this.txtVillkor.Visible = true;
                                this.lblVillkor.Visible = true;
                            }
                            else
                            {
                                this.txtVillkor.Visible = false;
                                this.lblVillkor.Visible = false;
                            }
                            if (settingItem.DefaultValue != "")
                            {
                                this.txtVillkor.Text = settingItem.DefaultValue;
                            }
                            else
                            {
                                this.txtVillkor.Text = "";
                            }
                        }
                        break;
                    // Only a Use of "True" changes anything here: the label and the combo are
                    // shown, and a non-empty DefaultValue becomes the combo's text. Otherwise both
                    // stay hidden from Load.
                    case "WeightSpec":
                        if (settingItem.SettingVisible == "True")
                        {
                            if (settingItem.Use == "True")
                            {
                                this.lblWeightVolumeSpec.Visible = true;
                                this.cmdKolliChoice.Visible = true;
                                if (settingItem.DefaultValue != "")
                                {
                                    this.cmdKolliChoice.Text = settingItem.DefaultValue;
                                }
                            }
                        }
                        break;
                }
            }
        }

        private void SettAllKolliSettingsVisibleTrue()
        {
            foreach (Control cntrl in grpBoxKolliChoice.Controls)
            {
                cntrl.Visible = true;
            }
            foreach (Control cntrl in grpBoxKolliInfo.Controls)
            {
                cntrl.Visible = true;
            }
        }

        /// <summary>
        /// Hides every direct child of both parcel group boxes. Load calls it before applying a
        /// KolliSetting, and again when none is found.
        /// </summary>
        private void SettAllKolliSettingsVisibleFalse()
        {
            foreach (Control cntrl in grpBoxKolliChoice.Controls)
            {
                cntrl.Visible = false;
            }
            foreach (Control cntrl in grpBoxKolliInfo.Controls)
            {
                cntrl.Visible = false;
            }
        }

        /// <summary>
        /// Enables or disables only the ServiceAddon checkboxes Load created, recognized by the
        /// "chkAdd" name prefix. The type check compares the exact class name, and Val checkboxes
        /// and chkUseAddon itself do not carry that prefix, so they are left alone.
        /// </summary>
        private void chkUseAddon_CheckedChanged(object sender, EventArgs e)
        {
            foreach (var control in grpSpecial.Controls)
            {
                Type tControl = control.GetType();
                if (tControl.Name == "CheckBox")
                {
                    CheckBox cb = (CheckBox)control;
                    if (cb.Name.StartsWith("chkAdd"))
                    {
                        cb.Enabled = chkUseAddon.Checked;
                    }
                }
            }
        }

        private void btnAddKolli_Click(object sender, EventArgs e)
        {
            AddKolli();
        }

        /// <summary>
        /// Checks each non-empty measure as a double under the current culture. It stops at the
        /// first bad value with a message and adds no parcel, while empty fields pass. The parcel
        /// then stores the raw texts, not the parsed numbers.
        /// </summary>
        private void AddKolli()
        {
            if (txtWeight.Text != "")
            {
                Double weight = 0;
                if (!Double.TryParse(txtWeight.Text, out weight))
                {
                    MessageBox.Show("Vikten måste vara ett numeriskt värde!");
                    return;
                }
            }
            if (txtVolume.Text != "")
            {
                Double vol = 0;
                if (!Double.TryParse(txtVolume.Text, out vol))
                {
                    MessageBox.Show("Volymen måste vara ett numeriskt värde!");
                    return;
                }
            }
            if (txtLength.Text != "")
            {
                Double leng = 0;
                if (!Double.TryParse(txtLength.Text, out leng))
                {
                    MessageBox.Show("Längden måste vara ett numeriskt värde!");
                    return;
                }
            }
            if (txtWidth.Text != "")
            {
                Double width = 0;
                if (!Double.TryParse(txtWidth.Text, out width))
                {
                    MessageBox.Show("Bredden måste vara ett numeriskt värde!");
                    return;
                }
            }
            if (txtHight.Text != "")
            {
                Double hight = 0;
                if (!Double.TryParse(txtHight.Text, out hight))
                {
                    MessageBox.Show("Höjden måste vara ett numeriskt värde!");
                    return;
                }
            }
            if (txtArea.Text != "")
            {
                Double area = 0;
                if (!Double.TryParse(txtArea.Text, out area))
                {
                    MessageBox.Show("Flakmeter måste vara ett numeriskt värde!");
                    return;
                }
            }

            Kolli kolli = new Kolli();

            kolli.Weight = txtWeight.Text;
            kolli.Length = txtLength.Text;
            kolli.Width = txtWidth.Text;
            kolli.Height = txtHight.Text;
            kolli.Area = txtArea.Text;
            kolli.Volume = txtVolume.Text;
            kolli.Content = cmbContent.Text;
            kolli.GoodsMark = txtGoodsMark.Text;
            // The parcel type code is the text between the first '(' and the next ')'. For
            // example, "Pall (PLL)" splits into "Pall ", "PLL" and "", giving "PLL". A blank
            // selection gives an empty code.
            kolli.Kollislag = String.IsNullOrWhiteSpace(cmbKollislag.Text) ? "" : cmbKollislag.Text.Split(new char[] { '(', ')' })[1];
            kolli.NumOfKolli = txtNumOfKolli.Text;
            _kollis.Add(kolli);
            // A new BindingSource is attached after each add. A plain List raises no change
            // events, so rebinding is what makes the grid show the new row.
            this.bindingSource1 = new BindingSource();
            this.bindingSource1.DataSource = _kollis;
            this.dgvKollis.DataSource = bindingSource1;
            this.dgvKollis.Refresh();

            // Content history: a new non-blank text is appended to PrevContent, the oldest entry
            // is dropped once there are more than five, and the combo is refilled. Example: with A
            // to E stored, adding F gives six entries and A is removed. The change is persisted
            // when settings are next saved, at the latest in FormClosed.
            if (Properties.Settings.Default.PrevContent == null)
            {
                Properties.Settings.Default.PrevContent = new System.Collections.Specialized.StringCollection();
            }

            if (!String.IsNullOrWhiteSpace(cmbContent.Text) && !Properties.Settings.Default.PrevContent.Contains(cmbContent.Text))
            {
                Properties.Settings.Default.PrevContent.Add(cmbContent.Text);
                if (Properties.Settings.Default.PrevContent.Count > 5)
                {
                    Properties.Settings.Default.PrevContent.RemoveAt(0);
                }

                cmbContent.Items.Clear();
                foreach (string k in Properties.Settings.Default.PrevContent)
                {
                    cmbContent.Items.Add(k);
                }
            }
        }

        /// <summary>
        /// The pickup controls follow the checkbox, and the time pickers also need the time-window
        /// box checked. The state is saved at once as the Booking default that Load restores.
        /// </summary>
        private void chbPickup_CheckedChanged(object sender, EventArgs e)
        {
            dtpPickupDay.Enabled = chbPickup.Checked;
            dtpEarliestPickup.Enabled = chbPickup.Checked && chbPickupTime.Checked;
            dtpLatestPickup.Enabled = chbPickup.Checked && chbPickupTime.Checked;
            chbPickupTime.Enabled = chbPickup.Checked;
            txtPickupComment.Enabled = chbPickup.Checked;

            Properties.Settings.Default.Booking = chbPickup.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Keeps the time pickers enabled only while both pickup and the time window are checked.
        /// </summary>
        private void chbPickupTime_CheckedChanged(object sender, EventArgs e)
        {
            dtpEarliestPickup.Enabled = chbPickup.Checked && chbPickupTime.Checked;
            dtpLatestPickup.Enabled = chbPickup.Checked && chbPickupTime.Checked;
        }

        private void txtHight_TextChanged(object sender, EventArgs e)
        {
            UpdateTxtVolumeText();
        }

        private void txtWidth_TextChanged(object sender, EventArgs e)
        {
            UpdateTxtVolumeText();
        }

        private void txtLength_TextChanged(object sender, EventArgs e)
        {
            UpdateTxtVolumeText();
        }

        /// <summary>
        /// Passes the height, width and length boxes to UpdateVolume from the static FormUtils
        /// import, with txtVolume as the fourth argument. The designer wires all three dimension
        /// boxes' TextChanged events to this method.
        /// </summary>
        private void UpdateTxtVolumeText()
        {
            UpdateVolume(txtHight, txtWidth, txtLength, txtVolume);
        }

        /// <summary>
        /// When checked, SMS, phone and email come from the document's contact-register fields.
        /// When unchecked, SetAvisering refills SMS and phone from the INI choice and the email
        /// returns to the customer email. Either way the choice is saved as FromContactReg for the
        /// next Load. It reads _currentDoc, so it must not fire before Load assigns it.
        /// </summary>
        private void cbContact_CheckedChanged(object sender, EventArgs e)
        {
            if (cbContact.Checked)
            {
                txtSmsNo.Text = _currentDoc.ContactMobilNo;
                txtTelNo.Text = _currentDoc.ContactTelNo1;
                txtEpost.Text = _currentDoc.ContactEmailAddress;
                Properties.Settings.Default.FromContactReg = true;
                Properties.Settings.Default.Save();
            }
            else
            {
                SetAvisering(AppFilesUtils.SharedOrLocalGalveViaIniFileManager());
                txtEpost.Text = _currentDoc.CustomerEmail;
                Properties.Settings.Default.FromContactReg = false;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Reads and parses the special-addons XML file on every call, so Load, Shown and the send
        /// handler each see the file as it is at that moment. An empty Option means no document was
        /// obtained, and every caller then skips the add-ons.
        /// </summary>
        private Option<XDocument> SpecialAddons()
        {
            return Xml.FromFile(AppFilesUtils.SpecialAddonsXml()).ToXDocument().ToOption();
        }
    }
}
