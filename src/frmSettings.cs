/*
 * Edits the program's settings in a tabbed window: it fills the tabs from a local ini file, a
 * shared-or-local ini file and several app files, and writes them back when the user saves. The
 * constructor stores the two Visma paths. Load then fills the text boxes, radio buttons, combo
 * boxes and grids in a fixed order and resets the unsaved-change flags. Saving the company tab
 * writes the shared-settings folder path to the local ini first. It then resolves the shared
 * manager, writes the COD choices there, writes the other values locally and saves the sender-id
 * grid. Picking an nShift delivery method looks up its notification info by the code parsed from
 * the combo text, and closing the window closes the Visma connection and exits the application.
 */
using GalveVia.Common;
using GalveVia.Managers;
using GalveVia.Systems.NShift;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static GalveVia.Common.FormUtils;
using GalveVia.Enteties;
using GalveVia.Systems.VismaAdministration.Model;
using System.IO;

namespace GalveVia
{
    public partial class frmSettings : Form
    {
        /// <summary>
        /// Set at load to the saved notification info, or to a new NoteInfo when none is found.
        /// cmbUnifanLevSatt_SelectedIndexChanged searches its NoteInfoList.
        /// </summary>
        public NoteInfo _noteInfo;
        /// <summary>
        /// The notification item for the delivery method last picked. When the method has no saved
        /// notification info, this is a fresh, empty NoteInfoItem.
        /// </summary>
        public NoteInfoItem _currentNoteInfoItem;
        public List<Service> _myServiceList;
        public KolliSettings _kolliSettings;
        public List<KolliSetting> _myKolliSettings;
        /// <summary>
        /// Reset to false at load, together with _serviceInfoChanged. btnCloseLevSatt_Click asks
        /// before closing only when changed is true and saved is not.
        /// </summary>
        public bool _serviceInfoSaved;
        public bool _serviceInfoChanged;
        private bool cancelTabChange;
        /// <summary>
        /// The company path and common-files path passed to the constructor. Load copies them into
        /// txtVismaCompanyPath and txtVismaCommonFiles.
        /// </summary>
        private string _ftgPath;
        private string _admPath;

        private IContainer components;
        internal Button btnClose;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private GroupBox grpBoxSendId;
        private GroupBox grpBoxService;
        private TextBox txtUnifaunOrderPath;
        private Label lblUnifaunOrderPath;
        internal Button btnBrowseUnifaunOrderPath;
        internal Button btnAddSenderId;
        private TextBox txtSenderId;
        private TextBox txtOrgNo;
        internal Button btnDeleteSender;
        private DataGridView dataGridViewSender;
        private Label lblSenderId;
        private Label lblOrgNo;
        internal Button btnSaveFtgSettings;
        /// <summary>
        /// One folder dialog shared by all three browse buttons. Its Description and SelectedPath
        /// therefore carry over from whichever browse ran last.
        /// </summary>
        private FolderBrowserDialog fbd1;
        private Label lblReportFilePath;
        private TextBox txtReportFilePath;
        internal Button btnBrowseReportFilePath;
        private GroupBox grpBoxProfile;
        private TextBox txtProfileGroupUO;
        private Label lblProfileGroupUO;
        private TextBox txtPrinterId;
        private Label lblPrinterId;
        private GroupBox grpBoxVismaPath;
        internal Label lblSpcsCommonFiles;
        internal Label lblSpcsCompanyPath;
        internal TextBox txtVismaCommonFiles;
        internal TextBox txtVismaCompanyPath;
        private GroupBox grpBoxLevSatt;
        internal Button btnSaveLevSatt;
        internal Button btnCloseLevSatt;
        private Label lblLevSattVisma;
        private ComboBox cmbVismaLevSatt;
        private TextBox txtPrintFavorite;
        private RadioButton rdbGods;
        private RadioButton rdbParcel;
        private Label lblUnifanLevSatt;
        private ComboBox cmbUnifanLevSatt;
        private Label lblPrintFavorite;
        internal Button btnDeleteLevSatt;
        private DataGridView dataGridViewMyLevSatt;
        internal Button btnAddLevSatt;
        private GroupBox rgpBoxNotice;
        private ComboBox cmbPrioFax;
        private ComboBox cmbPrioTel;
        private ComboBox cmbPrioSms;
        private Label lblFaxAvis;
        private Label lblTelAvis;
        private Label lblSmsAvis;
        private Label lblAvisPrio;
        private Label lblNoteChoice;
        private Label lblEpostAvis;
        private Label lblBrevAvis;
        private ComboBox cmbPrioEpost;
        private ComboBox cmbPrioBrev;
        private Label lblNoAvis;
        private GroupBox grpBoxTelSet;
        private RadioButton rdbTelMobil;
        private RadioButton rbtnTel3;
        private RadioButton rbtnTel2;
        private RadioButton rbtnTel1;
        private GroupBox grpBoxSmsSett;
        private RadioButton rdbSmsMobil;
        private RadioButton rdbSms3;
        private RadioButton rdbSms2;
        private RadioButton rdbSms1;
        private GroupBox grpBoxPF;
        private GroupBox grpBoxOrder;
        private GroupBox grpBoxInv;
        private RadioButton rdbCodOcrNr;
        private RadioButton rdbCodInvNrCustNr;
        private RadioButton rdbCodInvNr;
        private RadioButton rdbCodOrderNrCustNr;
        private RadioButton rdbCodOrderNr;
        private TabPage tabPage3;
        private Label lblMyServices;
        private ComboBox cmbMyServices;
        private GroupBox grpBoxKolliSettings;
        private CheckBox chkUnifaunPreNote;
        private CheckBox chkNumOfKolli;
        private CheckBox chkWeight;
        internal Button btnSaveKolliSettings;
        private CheckBox chkContent;
        internal Button btnCloseTab3;
        private CheckBox chkLevInfo2;
        private CheckBox chkLevInfo1;
        private GroupBox grpBoxStandardValues;
        private CheckBox chkNonDelivered;
        private CheckBox chkKollislag;
        private Label lblContent;
        private TextBox txtContent;
        private CheckBox chkSkrymme;
        private CheckBox chkBagOnDoor;
        private CheckBox chkProLongLay;
        private CheckBox chkDangerousGoods;
        private Label lblKollislag;
        private ComboBox cmbKollislag;
        private CheckBox chkVolume;
        private CheckBox chkDocReference;
        private CheckBox chkGoodsMark;
        private Label lblGoodsMark;
        private TextBox txtGoodsMark;
        private Label lblWeight;
        private TextBox txtWeight;
        private CheckBox chkVillkor;
        private Label lblVillkor;
        private TextBox txtVillkor;
        private TabPage tabPage4;
        internal Button btnSaveMiscSettings;
        internal Button btnCloseMisc;
        private GroupBox grpBoxViktSett;
        private RadioButton rdbGram;
        private RadioButton rdbKg;
        private GroupBox grpBoxUnifaunMess;
        private RichTextBox rtxtMailText;
        private GroupBox grpBoxReceiverFreight;
        internal Button btnDeleteReceiverFreight;
        private DataGridView dataGridViewRecFreight;
        internal Button btnAddRecieverFreight;
        private Label lblCustNoVisma;
        private TextBox txtCustNoVisma;
        private Label lblCustNoSped;
        private TextBox txtCustNoSped;
        private Label lblLevSettRec;
        private ComboBox cmbLevSettReciverF;
        private RadioButton rdbWeightNotUsed;
        /// <summary>
        /// Despite its name this is a ComboBox. Load adds its two choices, per kolli and total for
        /// all kolli.
        /// </summary>
        private ComboBox txtWeightVolumeSpec;
        private Label lblWeightVolumeSpec;
        private Label lblCurrentVersion;
        private GroupBox groupBox1;
        internal Button btnBrowseSettingsPath;
        private TextBox tbCommonSettingsPath;
        private Label lblVolume;
        private TextBox txtVolume;
        private CheckBox chkPackInAdvance;
        private RadioButton rdbSMSNotUsed;
        private RadioButton rdbTelNotUsed;
        private CheckBox chbUseYourOrderNumber;
        private GroupBox groupBox2;
        private RadioButton rbtnBalance;
        private RadioButton rbtnTotal;
        private TextBox txtUniKundNr;
        private Label label1;
        private GroupBox grbHaemtStaelle;
        private RadioButton rbFritext3;
        private RadioButton rbFritext2;
        private RadioButton rbFritext1;
        private CheckBox chkHaemtSt;
        private CheckBox chkHight;
        private CheckBox chkWidth;
        private CheckBox chkLength;
        private Label lblHight;
        private Label lblWidth;
        private Label lblLength;
        private TextBox txtHight;
        private TextBox txtWidth;
        private TextBox txtLength;
        private Label label2;
        private TextBox txtSkrivarid;
        private CheckBox chkArea;
        private Label lblArea;
        private TextBox txtArea;
        private CheckBox chbPickupBooking;
        private CheckBox chbPickupBookingTime;
        private PictureBox galveViaPictureBox;
        private GroupBox grpBoxReportBackKolliValues;
        private RadioButton rdbReportBackConsignmentAndKolliNumber;
        private RadioButton rdbReportBackConsignmentNumber;
        private RadioButton rdbReportBackKolliNumber;

        /// <summary>
        /// The paths are stored before InitializeComponent; nothing reads them until the Load event
        /// puts them into the Visma path boxes.
        /// </summary>
        public frmSettings(string ftgPath, string admPath, int tabPage = 2)
        {
            _ftgPath = ftgPath;
            _admPath = admPath;
            InitializeComponent();
        }

        /// <summary>
        /// Control filling runs in dependency order. The ini values come first, then the kolli
        /// types, sender grid and notification info. The nShift codes must be in cmbUnifanLevSatt
        /// before a delivery method can be picked.
        /// </summary>
        private void frmSettings_Load(object sender, EventArgs e)
        {

            txtVismaCommonFiles.Text  = _admPath;
            txtVismaCompanyPath.Text  = _ftgPath;

            // LoadIniSettings sets this from the stored UPDATENBRS flag and writes "0" back to the
            // shared-or-local ini. The flag is therefore consumed on the first load after a save.
            bool updateNumbers = false;
            LoadIniSettings(ref updateNumbers);

            FormUtils.FillKolliTypesComboBox(cmbKollislag);
            LoadSenderIdGrid();
            LoadAviseringsInfo();

            // Fills cmbUnifanLevSatt with "code, name" strings;
            // cmbUnifanLevSatt_SelectedIndexChanged later cuts the code out of this format.
            LoadNShiftServiceCodes();
            LoadKolliSettings();
            // Parcel is the default shipment type each time the window opens.
            rdbParcel.Checked = true;

            // Created as a new empty list just before LoadMyServicesGrid runs.
            _myServiceList = new List<Service>();
            LoadMyServicesGrid();

            _myKolliSettings = new List<KolliSetting>();
            LoadMyKolliSettings();

            // Reset after the loaders, so btnCloseLevSatt_Click starts out seeing no unsaved
            // change.
            _serviceInfoSaved = false;
            _serviceInfoChanged = false;

            LoadReceiverFreight();
            // The items are added here at load, so the combo has only these two entries.
            txtWeightVolumeSpec.Items.Add("Per kolli");
            txtWeightVolumeSpec.Items.Add("Totalt för alla kolli");

            lblCurrentVersion.Text = "Installerad version: " + GalveViaUtils.GetVersion();

        }

        /// <summary>
        /// Closing this window ends the whole application via Application.Exit, after the Visma
        /// connection is closed.
        /// </summary>
        private void frmSettings_FormClosed(object sender, FormClosedEventArgs e)
        {

            VismaConnectManager.CloseVismaConnection();

            Application.Exit();
        }

        /// <summary>
        /// Opens at the current export path. If the user cancels, the text box keeps its old value.
        /// </summary>
        private void btnBrowseUnifaunOrderPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = fbd1;
            fbd.Description = "Ange till vilken katalog dina orderfiler ska exporteras.";
            fbd.Tag = "Ange katalog";
            fbd.SelectedPath = txtUnifaunOrderPath.Text;
            if (fbd.ShowDialog() != DialogResult.OK)
                return;
            txtUnifaunOrderPath.Text = fbd.SelectedPath;
        }

        /// <summary>
        /// Same pattern as the order-path browse: preselect the current text and overwrite it only
        /// on OK.
        /// </summary>
        private void btnBrowseSettingsPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = fbd1;
            fbd.Description = "Ange sökvägen till mappen där inställningsfilerna är sparade.";
            fbd.Tag = "Ange katalog";
            fbd.SelectedPath = tbCommonSettingsPath.Text;
            if (fbd.ShowDialog() != DialogResult.OK)
                return;
            tbCommonSettingsPath.Text = fbd.SelectedPath;
        }

        /// <summary>
        /// The local ini's folder is created if missing, so the writes below have somewhere to go.
        /// </summary>
        private void btnSaveFtgSettings_Click(object sender, EventArgs e)
        {
            IniFileManager localSTmanager = AppFilesUtils.LocalGalveViaIniFileManager();

            if (!System.IO.Directory.Exists(Path.GetDirectoryName(localSTmanager.filePath)))
            {
                System.IO.Directory.CreateDirectory(Path.GetDirectoryName(localSTmanager.filePath));
            }
            // The shared path is saved first, so the shared values below go to the folder just
            // chosen, where the send screens and the next load read them.
            localSTmanager.Write("PATH", "CommonSettingsPath", tbCommonSettingsPath.Text);
            // Resolved only after CommonSettingsPath is written, and its folder is created if
            // needed, before the COD values are written to it.
            IniFileManager sharedManager = AppFilesUtils.SharedOrLocalGalveViaIniFileManager();
            if (!System.IO.Directory.Exists(Path.GetDirectoryName(sharedManager.filePath)))
            {
                System.IO.Directory.CreateDirectory(Path.GetDirectoryName(sharedManager.filePath));
            }

            localSTmanager.Write("PATH", "UOFilePath", txtUnifaunOrderPath.Text);
            localSTmanager.Write("PATH", "ReportFilePath", txtReportFilePath.Text);
            localSTmanager.Write("EXTRA", "ProfileGroupUO", txtProfileGroupUO.Text);
            localSTmanager.Write("EXTRA", "PrinterId", txtPrinterId.Text);

            localSTmanager.Write("UNIFAUNCUSTOMERNBR", "UniCustomerNbr", txtUniKundNr.Text.Trim());
            
            // Raises the flag in the local ini. LoadIniSettings reads it through the
            // shared-or-local manager and sets it back to "0".
            localSTmanager.Write("RESERVEDFLAGS", "UPDATENBRS", "1");

            // Each COD key is written only from a checked radio button. If no radio in a group is
            // checked, the value already in the shared ini stays. Order takes ONr or ONrCNr;
            // Faktura takes INr, INrCNr or OcrNr.
            if (rdbCodOrderNr.Checked)
                sharedManager.Write("COD", "Order", "ONr");
            if (rdbCodOrderNrCustNr.Checked)
                sharedManager.Write("COD", "Order", "ONrCNr");

            if (rdbCodInvNr.Checked)
                sharedManager.Write("COD", "Faktura", "INr");
            if (rdbCodInvNrCustNr.Checked)
                sharedManager.Write("COD", "Faktura", "INrCNr");
            if (rdbCodOcrNr.Checked)
                sharedManager.Write("COD", "Faktura", "OcrNr");

            // The sender ids are saved after every ini write; the confirmation message is shown
            // only if saving completes without an exception.
            SaveSenderId();
            MessageBox.Show("Inställningarna sparades");
        }

        /// <summary>
        /// Paths, profile group, printer id and the nShift customer number come from the local ini.
        /// The notification numbers, COD choices, weight unit and order flags come from the
        /// shared-or-local ini.
        /// </summary>
        private void LoadIniSettings(ref bool updateNumbers)
        {

            IniFileManager _ini = AppFilesUtils.LocalGalveViaIniFileManager();
            IniFileManager sharedManager = AppFilesUtils.SharedOrLocalGalveViaIniFileManager();
            
            txtUnifaunOrderPath.Text = _ini.Read("PATH", "UOFilePath");
            txtReportFilePath.Text = _ini.Read("PATH", "ReportFilePath");
            txtProfileGroupUO.Text = _ini.Read("EXTRA", "ProfileGroupUO");
            txtPrinterId.Text = _ini.Read("EXTRA", "PrinterId");

            tbCommonSettingsPath.Text = _ini.Read("PATH", "CommonSettingsPath");

            //Aviseringsaltenativ
            string notenumberDesc = sharedManager.Read("NOTENUMBERS", "SMS");
            // A missing or unknown value selects the first phone number. For example "M" selects
            // mobile, "NU" selects not used, and an empty read falls to rdbSms1.
            switch (notenumberDesc)
            {
                case "T1":
                    rdbSms1.Checked = true;
                    break;
                case "T2":
                    rdbSms2.Checked = true;
                    break;
                case "T3":
                    rdbSms3.Checked = true;
                    break;
                case "M":
                    rdbSmsMobil.Checked = true;
                    break;
                case "NU":
                    rdbSMSNotUsed.Checked = true;
                    break;
                default:
                    rdbSms1.Checked = true;
                    break;
            }

            notenumberDesc = sharedManager.Read("NOTENUMBERS", "TEL");
            // Same mapping as SMS: T1 to T3, M and NU, with the first phone number as the
            // fallback.
            switch (notenumberDesc)
            {
                case "T1":
                    rbtnTel1.Checked = true;
                    break;
                case "T2":
                    rbtnTel2.Checked = true;
                    break;
                case "T3":
                    rbtnTel3.Checked = true;
                    break;
                case "M":
                    rdbTelMobil.Checked = true;
                    break;
                case "NU":
                    rdbTelNotUsed.Checked = true;
                    break;
                default:
                    rbtnTel1.Checked = true;
                    break;
            }

            string pricePreviewOption = sharedManager.Read("MISC", "CODReadTotalFrom");
            // Only the exact value "Balance" selects the balance option; anything else, including
            // an empty read, selects total.
            if (pricePreviewOption == "Balance")
            {
                rbtnBalance.Checked = true;
            }
            else
            {
                rbtnTotal.Checked = true;
            }

            string _codOrderDesc = sharedManager.Read("COD", "Order");
            // There is no default case here or for Faktura. An unknown or empty value leaves these
            // radio buttons as the designer set them.
            switch (_codOrderDesc)
            {
                case "ONr":
                    rdbCodOrderNr.Checked = true;
                    break;

                case "ONrCNr":
                    rdbCodOrderNrCustNr.Checked = true;
                    break;
            }

            _codOrderDesc = sharedManager.Read("COD", "Faktura");
            switch (_codOrderDesc)
            {
                case "INr":
                    rdbCodInvNr.Checked = true;
                    break;

                case "INrCNr":
                    rdbCodInvNrCustNr.Checked = true;
                    break;

                case "OcrNr":
                    rdbCodOcrNr.Checked = true;
                    break;
            }

            string weightUnitDesc = sharedManager.Read("MISC", "WeightUnit");
            // Only "Gram" and "Kg" pick a unit; any other value, including a missing one, selects
            // the not-used option.
            if (weightUnitDesc == "Gram")
            {
                rdbGram.Checked = true;
            }
            else if (weightUnitDesc == "Kg")
            {
                rdbKg.Checked = true;
            }
            else
            {
                rdbWeightNotUsed.Checked = true;
            }

            string kollisReady = sharedManager.Read("MISC", "PackInAdvance");
            // Only "1" checks the box, so a missing key reads as unchecked. UseYourOrderNumber
            // below follows the same rule.
            if (kollisReady == "1")
            {
                chkPackInAdvance.Checked = true;
            }
            else
            {
                chkPackInAdvance.Checked = false;
            }

            string useYourOwnOrdNr = sharedManager.Read("MISC", "UseYourOrderNumber");
            if (useYourOwnOrdNr == "1")
            {
                chbUseYourOrderNumber.Checked = true;
            }
            else
            {
                chbUseYourOrderNumber.Checked = false;
            }
            
            // A failure reading the customer number is logged and loading continues with the
            // remaining settings.
            try
            {
                string _kundNumUni = _ini.Read("UNIFAUNCUSTOMERNBR", "UniCustomerNbr");
                txtUniKundNr.Text = _kundNumUni;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            try
            {
                // Reading and clearing the flag share one try block. If the read throws, the write
                // of "0" is skipped and the error is only logged.
                updateNumbers = (sharedManager.Read("RESERVEDFLAGS", "UPDATENBRS") == "1");
                sharedManager.Write("RESERVEDFLAGS", "UPDATENBRS", "0");
            }
            catch (Exception ex1)
            {
                Log.Error(ex1);
            }

            // The mail text box is filled only when the mail text file exists; otherwise it keeps
            // its designer content.
            SFile mailTextFile = AppFilesUtils.MailTextTxt();
            if (mailTextFile.Exists())
            {
                rtxtMailText.Text = mailTextFile.Content();
            }

            // Each radio is compared with the configured report-back type. At most one matches; if
            // the configured type matches none of the three, all three end up unchecked.
            rdbReportBackConsignmentNumber.Checked = IsChecked(ReportBackShippingNumbersType.ConsignmentNumber);
            rdbReportBackKolliNumber.Checked = IsChecked(ReportBackShippingNumbersType.KolliNumber);
            rdbReportBackConsignmentAndKolliNumber.Checked = IsChecked(ReportBackShippingNumbersType.ConsignmentAndKolliNumber);
        }

        /// <summary>
        /// Reads the configured report-back type on every call and compares it with the given one,
        /// so the three calls above read it three times.
        /// </summary>
        private bool IsChecked(ReportBackShippingNumbersType reportBackShippingNumbersType)
        {
            return ReportBackShippingNumbersTypes.ConfiguredReportBackShippingNumbersType() == reportBackShippingNumbersType;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Both the org number and the quick-search value are required, though the message names
        /// only the org number. The inputs are cleared only after a row was added or updated.
        /// </summary>
        private void btnAddSenderId_Click(object sender, EventArgs e)
        {
            if (txtOrgNo.Text == "" || txtSenderId.Text == "")
            {
                MessageBox.Show("Du måste skriva in ert företags organisationsnummer ");
                return;
            }
            else
            {
                AddUpdateGridRow(txtOrgNo.Text, txtSenderId.Text);
                txtOrgNo.Text = "";
                txtSenderId.Text = "";
            }
        }

        private void LoadSenderIdGrid()
        {

            // Columns are created only when the grid has none. Rows from the saved sender ids are
            // appended without clearing existing rows.
            if (dataGridViewSender.ColumnCount == 0)
            {
                var senderOrgNoColumn = new DataGridViewTextBoxColumn();
                var senderIdColumn = new DataGridViewTextBoxColumn();

                senderOrgNoColumn.HeaderText = "Orgnr";
                senderOrgNoColumn.Name = "Orgnr";
                senderOrgNoColumn.ReadOnly = true;
                senderIdColumn.HeaderText = "Snabbsök";
                senderIdColumn.Name = "Snabbsök";
                senderIdColumn.ReadOnly = true;

                this.dataGridViewSender.Columns.Add(senderOrgNoColumn);
                this.dataGridViewSender.Columns.Add(senderIdColumn);

                dataGridViewSender.Columns[0].Width = 130;
                dataGridViewSender.Columns[1].Width = 130;
 
            }

            AppFilesUtils.SenderIds().ForEach((senderId) => {
                dataGridViewSender.Rows.Add(
                   senderId.OrgNo,
                   senderId.SenderId);
            });
        }

        /// <summary>
        /// The org number is reduced to digits before matching, so "556677-8899" becomes
        /// "5566778899". The first row whose first cell equals it gets the new sender id; with no
        /// match a new row is appended.
        /// </summary>
        private void AddUpdateGridRow(string orgNo, string senderId)
        {
            var newOrgNo = Regex.Replace(orgNo, "[^0-9]", "");
            bool orgNoExists = false;

            if (dataGridViewSender.RowCount > 0)
            {
                foreach (DataGridViewRow row in dataGridViewSender.Rows)
                {
                    if (row.Cells[0].Value.ToString() == newOrgNo)
                    {
                        row.Cells[1].Value = senderId;
                        orgNoExists = true;
                        break;
                    }
                }
            }

            if (orgNoExists == false)
            {
                dataGridViewSender.Rows.Add(
                     newOrgNo,
                     senderId);
            }
        }

        /// <summary>
        /// Builds the list from every grid row in display order and passes it to SaveSenderIds.
        /// Rows deleted from the grid are simply absent from that list.
        /// </summary>
        private void SaveSenderId()
        {
            List<SenderIdSetting> gridRows = new List<SenderIdSetting>();

            foreach (DataGridViewRow row in dataGridViewSender.Rows)
            {
                var senderIdSetting = new SenderIdSetting();
                senderIdSetting.OrgNo = row.Cells[0].Value.ToString();
                senderIdSetting.SenderId = row.Cells[1].Value.ToString();

                gridRows.Add(senderIdSetting);
            }

            AppFilesUtils.SaveSenderIds(gridRows);
        }

        /// <summary>
        /// Only the first selected row is considered. It is removed only on Yes, since No and
        /// Cancel both keep it. The removal reaches the saved file only when the company settings
        /// are saved.
        /// </summary>
        private void btnDeleteSender_Click(object sender, EventArgs e)
        {
            if (dataGridViewSender.SelectedRows.Count == 0)
            {
                MessageBox.Show("Markera den rad du vill radera.");
                return;
            }
            DataGridViewRow row = dataGridViewSender.SelectedRows[0];

            if (MessageBox.Show("Vill du radera " + row.Cells[0].Value.ToString() + " ur listan?", "Radera Snabbsökvärde", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                dataGridViewSender.Rows.Remove(row);
            }

        }

        /// <summary>
        /// Unlike the other browse buttons this one does not preselect the current path, so the
        /// dialog opens wherever fbd1 was last left.
        /// </summary>
        private void btnBrowseReportFilePath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = fbd1;
            fbd.Description = "Ange i vilken katalog återrapporteringsfilerna från nShift Delivery sparas.";
            fbd.Tag = "Ange katalog";
            if (fbd.ShowDialog() != DialogResult.OK)
                return;
            txtReportFilePath.Text = fbd.SelectedPath;
        }

        private void LoadAviseringsInfo()
        {
           // Or supplies a new NoteInfo as the fallback, so _noteInfo is set before the
           // delivery-method handler reads its NoteInfoList.
           _noteInfo = AppFilesUtils.AviseringsInfo().Or(new NoteInfo());
        }

        private void LoadKolliSettings()
        {
            // Wraps the saved kolli settings as an array in a new KolliSettings object held in
            // _kolliSettings.
            _kolliSettings = new KolliSettings();
            _kolliSettings.KolliSettingsList = AppFilesUtils.KolliSettings().ToArray();
        }

        /// <summary>
        /// Each entry joins the service's code and name with ", ", for example "ABC, Some service".
        /// The code is the part the selection handler reads back.
        /// </summary>
        private void LoadNShiftServiceCodes()
        {
            //Ladda NShift-koder i kombobox

            var value = NShiftUtils.ServiceCodes()
                .Map(serviceCode => $"{serviceCode.UniCode}, {serviceCode.ServiceName}")
                .ToArray();
            cmbUnifanLevSatt.Items.AddRange(value);
        }

        private void btnCloseLevSatt_Click(object sender, EventArgs e)
        {
            // A prompt appears only when something changed and was not saved. Closing the window
            // also triggers FormClosed, which exits the application.
            if (_serviceInfoChanged == true && _serviceInfoSaved != true)
            {
                if (MessageBox.Show("Du har gjort ändringar som inte har sparats. Vill du stänga fönstret utan att spara?", "Ändrade uppgifter", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                {
                    Close();
                }
            }
            else
            {
                Close();
            }

        }

        /// <summary>
        /// Works only when both the nShift and the Visma delivery method have text. It first hides
        /// every notification priority control and sets each one to "Använd ej", so a previous
        /// method's settings never show through.
        /// </summary>
        private void cmbUnifanLevSatt_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cmbUnifanLevSatt.Text != "" && cmbVismaLevSatt.Text != "")
            {
                lblSmsAvis.Visible = false;
                cmbPrioSms.Visible = false;
                lblEpostAvis.Visible = false;
                cmbPrioEpost.Visible = false;
                lblTelAvis.Visible = false;
                cmbPrioTel.Visible = false;
                lblBrevAvis.Visible = false;
                cmbPrioBrev.Visible = false;
                lblFaxAvis.Visible = false;
                cmbPrioFax.Visible = false;
                lblNoAvis.Visible = false;


                cmbPrioSms.Text = "Använd ej";
                cmbPrioEpost.Text = "Använd ej";
                cmbPrioTel.Text = "Använd ej";
                cmbPrioBrev.Text = "Använd ej";
                cmbPrioFax.Text = "Använd ej";

                //Hämta NShift-siffran
                String unifaunLevSatt = cmbUnifanLevSatt.Text.Substring(0, cmbUnifanLevSatt.Text.IndexOf(","));
                var selNoteInfoList =  _noteInfo.NoteInfoList.Where(n=>n.LevCode == unifaunLevSatt);
                NoteInfoItem selNoteInfo = new NoteInfoItem();
                // With no saved notification info for this code, only the no-notification label is
                // shown. The current item becomes an empty NoteInfoItem and ConfigureAvisChoice is
                // skipped.
                if (selNoteInfoList.Count() == 0)
                {
                    lblNoAvis.Visible = true;
                    _currentNoteInfoItem = selNoteInfo;
                    return;
                }
                else
                {
                    // When several items share the code, only the first one is used.
                    selNoteInfo = selNoteInfoList.First();
                }
                _currentNoteInfoItem = selNoteInfo;
                ConfigureAvisChoice(selNoteInfo);
            }
        }

     
    }//slut frmSettings
}
