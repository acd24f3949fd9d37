using GalveVia.Properties;
namespace GalveVia
{
    public partial class frmSettings
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            btnClose = new System.Windows.Forms.Button();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            groupBox1 = new System.Windows.Forms.GroupBox();
            btnBrowseSettingsPath = new System.Windows.Forms.Button();
            tbCommonSettingsPath = new System.Windows.Forms.TextBox();
            grpBoxPF = new System.Windows.Forms.GroupBox();
            grpBoxInv = new System.Windows.Forms.GroupBox();
            rdbCodOcrNr = new System.Windows.Forms.RadioButton();
            rdbCodInvNrCustNr = new System.Windows.Forms.RadioButton();
            rdbCodInvNr = new System.Windows.Forms.RadioButton();
            grpBoxOrder = new System.Windows.Forms.GroupBox();
            rdbCodOrderNrCustNr = new System.Windows.Forms.RadioButton();
            rdbCodOrderNr = new System.Windows.Forms.RadioButton();
            grpBoxVismaPath = new System.Windows.Forms.GroupBox();
            lblSpcsCommonFiles = new System.Windows.Forms.Label();
            lblSpcsCompanyPath = new System.Windows.Forms.Label();
            txtVismaCommonFiles = new System.Windows.Forms.TextBox();
            txtVismaCompanyPath = new System.Windows.Forms.TextBox();
            grpBoxProfile = new System.Windows.Forms.GroupBox();
            txtPrinterId = new System.Windows.Forms.TextBox();
            lblPrinterId = new System.Windows.Forms.Label();
            txtProfileGroupUO = new System.Windows.Forms.TextBox();
            lblProfileGroupUO = new System.Windows.Forms.Label();
            btnSaveFtgSettings = new System.Windows.Forms.Button();
            grpBoxService = new System.Windows.Forms.GroupBox();
            btnBrowseReportFilePath = new System.Windows.Forms.Button();
            lblReportFilePath = new System.Windows.Forms.Label();
            txtReportFilePath = new System.Windows.Forms.TextBox();
            btnBrowseUnifaunOrderPath = new System.Windows.Forms.Button();
            lblUnifaunOrderPath = new System.Windows.Forms.Label();
            txtUnifaunOrderPath = new System.Windows.Forms.TextBox();
            grpBoxSendId = new System.Windows.Forms.GroupBox();
            txtUniKundNr = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            lblSenderId = new System.Windows.Forms.Label();
            lblOrgNo = new System.Windows.Forms.Label();
            btnDeleteSender = new System.Windows.Forms.Button();
            dataGridViewSender = new System.Windows.Forms.DataGridView();
            txtSenderId = new System.Windows.Forms.TextBox();
            txtOrgNo = new System.Windows.Forms.TextBox();
            btnAddSenderId = new System.Windows.Forms.Button();
            tabPage2 = new System.Windows.Forms.TabPage();
            grpBoxSmsSett = new System.Windows.Forms.GroupBox();
            rdbSMSNotUsed = new System.Windows.Forms.RadioButton();
            rdbSmsMobil = new System.Windows.Forms.RadioButton();
            rdbSms3 = new System.Windows.Forms.RadioButton();
            rdbSms2 = new System.Windows.Forms.RadioButton();
            rdbSms1 = new System.Windows.Forms.RadioButton();
            grpBoxTelSet = new System.Windows.Forms.GroupBox();
            rdbTelNotUsed = new System.Windows.Forms.RadioButton();
            rdbTelMobil = new System.Windows.Forms.RadioButton();
            rbtnTel3 = new System.Windows.Forms.RadioButton();
            rbtnTel2 = new System.Windows.Forms.RadioButton();
            rbtnTel1 = new System.Windows.Forms.RadioButton();
            grpBoxLevSatt = new System.Windows.Forms.GroupBox();
            txtSkrivarid = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            btnDeleteLevSatt = new System.Windows.Forms.Button();
            dataGridViewMyLevSatt = new System.Windows.Forms.DataGridView();
            btnAddLevSatt = new System.Windows.Forms.Button();
            rgpBoxNotice = new System.Windows.Forms.GroupBox();
            lblNoAvis = new System.Windows.Forms.Label();
            cmbPrioEpost = new System.Windows.Forms.ComboBox();
            cmbPrioBrev = new System.Windows.Forms.ComboBox();
            lblEpostAvis = new System.Windows.Forms.Label();
            lblBrevAvis = new System.Windows.Forms.Label();
            lblNoteChoice = new System.Windows.Forms.Label();
            lblAvisPrio = new System.Windows.Forms.Label();
            cmbPrioFax = new System.Windows.Forms.ComboBox();
            cmbPrioTel = new System.Windows.Forms.ComboBox();
            cmbPrioSms = new System.Windows.Forms.ComboBox();
            lblFaxAvis = new System.Windows.Forms.Label();
            lblTelAvis = new System.Windows.Forms.Label();
            lblSmsAvis = new System.Windows.Forms.Label();
            lblPrintFavorite = new System.Windows.Forms.Label();
            txtPrintFavorite = new System.Windows.Forms.TextBox();
            rdbGods = new System.Windows.Forms.RadioButton();
            rdbParcel = new System.Windows.Forms.RadioButton();
            lblUnifanLevSatt = new System.Windows.Forms.Label();
            cmbUnifanLevSatt = new System.Windows.Forms.ComboBox();
            lblLevSattVisma = new System.Windows.Forms.Label();
            cmbVismaLevSatt = new System.Windows.Forms.ComboBox();
            btnSaveLevSatt = new System.Windows.Forms.Button();
            btnCloseLevSatt = new System.Windows.Forms.Button();
            tabPage3 = new System.Windows.Forms.TabPage();
            grbHaemtStaelle = new System.Windows.Forms.GroupBox();
            rbFritext3 = new System.Windows.Forms.RadioButton();
            rbFritext2 = new System.Windows.Forms.RadioButton();
            rbFritext1 = new System.Windows.Forms.RadioButton();
            grpBoxKolliSettings = new System.Windows.Forms.GroupBox();
            chkArea = new System.Windows.Forms.CheckBox();
            chkHight = new System.Windows.Forms.CheckBox();
            chkWidth = new System.Windows.Forms.CheckBox();
            chkLength = new System.Windows.Forms.CheckBox();
            chbPickupBookingTime = new System.Windows.Forms.CheckBox();
            chbPickupBooking = new System.Windows.Forms.CheckBox();
            chkHaemtSt = new System.Windows.Forms.CheckBox();
            chkVillkor = new System.Windows.Forms.CheckBox();
            chkGoodsMark = new System.Windows.Forms.CheckBox();
            chkVolume = new System.Windows.Forms.CheckBox();
            chkDocReference = new System.Windows.Forms.CheckBox();
            chkSkrymme = new System.Windows.Forms.CheckBox();
            chkBagOnDoor = new System.Windows.Forms.CheckBox();
            chkProLongLay = new System.Windows.Forms.CheckBox();
            chkDangerousGoods = new System.Windows.Forms.CheckBox();
            chkKollislag = new System.Windows.Forms.CheckBox();
            grpBoxStandardValues = new System.Windows.Forms.GroupBox();
            lblArea = new System.Windows.Forms.Label();
            lblHight = new System.Windows.Forms.Label();
            lblWidth = new System.Windows.Forms.Label();
            lblLength = new System.Windows.Forms.Label();
            lblVolume = new System.Windows.Forms.Label();
            txtArea = new System.Windows.Forms.TextBox();
            txtHight = new System.Windows.Forms.TextBox();
            txtWidth = new System.Windows.Forms.TextBox();
            txtLength = new System.Windows.Forms.TextBox();
            txtVolume = new System.Windows.Forms.TextBox();
            txtWeightVolumeSpec = new System.Windows.Forms.ComboBox();
            lblWeightVolumeSpec = new System.Windows.Forms.Label();
            lblVillkor = new System.Windows.Forms.Label();
            txtVillkor = new System.Windows.Forms.TextBox();
            lblWeight = new System.Windows.Forms.Label();
            txtWeight = new System.Windows.Forms.TextBox();
            lblGoodsMark = new System.Windows.Forms.Label();
            txtGoodsMark = new System.Windows.Forms.TextBox();
            lblKollislag = new System.Windows.Forms.Label();
            cmbKollislag = new System.Windows.Forms.ComboBox();
            lblContent = new System.Windows.Forms.Label();
            txtContent = new System.Windows.Forms.TextBox();
            chkNonDelivered = new System.Windows.Forms.CheckBox();
            chkLevInfo2 = new System.Windows.Forms.CheckBox();
            chkLevInfo1 = new System.Windows.Forms.CheckBox();
            chkContent = new System.Windows.Forms.CheckBox();
            chkNumOfKolli = new System.Windows.Forms.CheckBox();
            chkWeight = new System.Windows.Forms.CheckBox();
            chkUnifaunPreNote = new System.Windows.Forms.CheckBox();
            lblMyServices = new System.Windows.Forms.Label();
            cmbMyServices = new System.Windows.Forms.ComboBox();
            btnSaveKolliSettings = new System.Windows.Forms.Button();
            btnCloseTab3 = new System.Windows.Forms.Button();
            tabPage4 = new System.Windows.Forms.TabPage();
            groupBox2 = new System.Windows.Forms.GroupBox();
            rbtnBalance = new System.Windows.Forms.RadioButton();
            rbtnTotal = new System.Windows.Forms.RadioButton();
            chbUseYourOrderNumber = new System.Windows.Forms.CheckBox();
            chkPackInAdvance = new System.Windows.Forms.CheckBox();
            lblCurrentVersion = new System.Windows.Forms.Label();
            grpBoxReceiverFreight = new System.Windows.Forms.GroupBox();
            lblLevSettRec = new System.Windows.Forms.Label();
            cmbLevSettReciverF = new System.Windows.Forms.ComboBox();
            lblCustNoSped = new System.Windows.Forms.Label();
            txtCustNoSped = new System.Windows.Forms.TextBox();
            lblCustNoVisma = new System.Windows.Forms.Label();
            txtCustNoVisma = new System.Windows.Forms.TextBox();
            btnDeleteReceiverFreight = new System.Windows.Forms.Button();
            dataGridViewRecFreight = new System.Windows.Forms.DataGridView();
            btnAddRecieverFreight = new System.Windows.Forms.Button();
            grpBoxUnifaunMess = new System.Windows.Forms.GroupBox();
            rtxtMailText = new System.Windows.Forms.RichTextBox();
            grpBoxViktSett = new System.Windows.Forms.GroupBox();
            rdbWeightNotUsed = new System.Windows.Forms.RadioButton();
            rdbGram = new System.Windows.Forms.RadioButton();
            rdbKg = new System.Windows.Forms.RadioButton();
            btnSaveMiscSettings = new System.Windows.Forms.Button();
            btnCloseMisc = new System.Windows.Forms.Button();
            fbd1 = new System.Windows.Forms.FolderBrowserDialog();
            galveViaPictureBox = new System.Windows.Forms.PictureBox();
            grpBoxReportBackKolliValues = new System.Windows.Forms.GroupBox();
            rdbReportBackConsignmentAndKolliNumber = new System.Windows.Forms.RadioButton();
            rdbReportBackConsignmentNumber = new System.Windows.Forms.RadioButton();
            rdbReportBackKolliNumber = new System.Windows.Forms.RadioButton();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            groupBox1.SuspendLayout();
            grpBoxPF.SuspendLayout();
            grpBoxInv.SuspendLayout();
            grpBoxOrder.SuspendLayout();
            grpBoxVismaPath.SuspendLayout();
            grpBoxProfile.SuspendLayout();
            grpBoxService.SuspendLayout();
            grpBoxSendId.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewSender).BeginInit();
            tabPage2.SuspendLayout();
            grpBoxSmsSett.SuspendLayout();
            grpBoxTelSet.SuspendLayout();
            grpBoxLevSatt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewMyLevSatt).BeginInit();
            rgpBoxNotice.SuspendLayout();
            tabPage3.SuspendLayout();
            grbHaemtStaelle.SuspendLayout();
            grpBoxKolliSettings.SuspendLayout();
            grpBoxStandardValues.SuspendLayout();
            tabPage4.SuspendLayout();
            groupBox2.SuspendLayout();
            grpBoxReceiverFreight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewRecFreight).BeginInit();
            grpBoxUnifaunMess.SuspendLayout();
            grpBoxViktSett.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)galveViaPictureBox).BeginInit();
            grpBoxReportBackKolliValues.SuspendLayout();
            SuspendLayout();
            // 
            // btnClose
            // 
            btnClose.BackColor = System.Drawing.Color.White;
            btnClose.Font = new System.Drawing.Font("Tahoma", 9F);
            btnClose.Image = Resources.close;
            btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnClose.Location = new System.Drawing.Point(760, 619);
            btnClose.Name = "btnClose";
            btnClose.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            btnClose.Size = new System.Drawing.Size(100, 28);
            btnClose.TabIndex = 160;
            btnClose.Text = " Stäng";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Font = new System.Drawing.Font("Tahoma", 9F);
            tabControl1.Location = new System.Drawing.Point(-5, 40);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(881, 687);
            tabControl1.TabIndex = 10;
            tabControl1.Selecting += tabControl1_Selecting;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(groupBox1);
            tabPage1.Controls.Add(grpBoxPF);
            tabPage1.Controls.Add(grpBoxVismaPath);
            tabPage1.Controls.Add(grpBoxProfile);
            tabPage1.Controls.Add(btnSaveFtgSettings);
            tabPage1.Controls.Add(grpBoxService);
            tabPage1.Controls.Add(grpBoxSendId);
            tabPage1.Controls.Add(btnClose);
            tabPage1.Location = new System.Drawing.Point(4, 23);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(873, 660);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "1. Programinställningar";
            tabPage1.UseVisualStyleBackColor = true;
            tabPage1.Leave += tabPage1_Leave_1;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(btnBrowseSettingsPath);
            groupBox1.Controls.Add(tbCommonSettingsPath);
            groupBox1.Location = new System.Drawing.Point(432, 141);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(422, 58);
            groupBox1.TabIndex = 95;
            groupBox1.TabStop = false;
            groupBox1.Text = "Fleranvändarversion - Sökväg till inställningar";
            // 
            // btnBrowseSettingsPath
            // 
            btnBrowseSettingsPath.BackColor = System.Drawing.Color.White;
            btnBrowseSettingsPath.Image = Resources.folder;
            btnBrowseSettingsPath.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnBrowseSettingsPath.Location = new System.Drawing.Point(314, 18);
            btnBrowseSettingsPath.Name = "btnBrowseSettingsPath";
            btnBrowseSettingsPath.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            btnBrowseSettingsPath.Size = new System.Drawing.Size(100, 28);
            btnBrowseSettingsPath.TabIndex = 100;
            btnBrowseSettingsPath.Text = "   Bläddra";
            btnBrowseSettingsPath.UseVisualStyleBackColor = false;
            btnBrowseSettingsPath.Click += btnBrowseSettingsPath_Click;
            // 
            // tbCommonSettingsPath
            // 
            tbCommonSettingsPath.Location = new System.Drawing.Point(7, 22);
            tbCommonSettingsPath.Name = "tbCommonSettingsPath";
            tbCommonSettingsPath.Size = new System.Drawing.Size(294, 22);
            tbCommonSettingsPath.TabIndex = 0;
            tbCommonSettingsPath.TabStop = false;
            // 
            // grpBoxPF
            // 
            grpBoxPF.Controls.Add(grpBoxInv);
            grpBoxPF.Controls.Add(grpBoxOrder);
            grpBoxPF.Location = new System.Drawing.Point(432, 336);
            grpBoxPF.Name = "grpBoxPF";
            grpBoxPF.Size = new System.Drawing.Size(422, 129);
            grpBoxPF.TabIndex = 125;
            grpBoxPF.TabStop = false;
            grpBoxPF.Text = "Betalningsreferens vid efterkrav (Frivillig)";
            // 
            // grpBoxInv
            // 
            grpBoxInv.Controls.Add(rdbCodOcrNr);
            grpBoxInv.Controls.Add(rdbCodInvNrCustNr);
            grpBoxInv.Controls.Add(rdbCodInvNr);
            grpBoxInv.Location = new System.Drawing.Point(219, 19);
            grpBoxInv.Name = "grpBoxInv";
            grpBoxInv.Size = new System.Drawing.Size(195, 102);
            grpBoxInv.TabIndex = 140;
            grpBoxInv.TabStop = false;
            grpBoxInv.Text = "Faktura";
            // 
            // rdbCodOcrNr
            // 
            rdbCodOcrNr.AutoSize = true;
            rdbCodOcrNr.Location = new System.Drawing.Point(6, 69);
            rdbCodOcrNr.Name = "rdbCodOcrNr";
            rdbCodOcrNr.Size = new System.Drawing.Size(97, 18);
            rdbCodOcrNr.TabIndex = 170;
            rdbCodOcrNr.TabStop = true;
            rdbCodOcrNr.Text = "OCR-nummer";
            rdbCodOcrNr.UseVisualStyleBackColor = true;
            // 
            // rdbCodInvNrCustNr
            // 
            rdbCodInvNrCustNr.AutoSize = true;
            rdbCodInvNrCustNr.Location = new System.Drawing.Point(6, 45);
            rdbCodInvNrCustNr.Name = "rdbCodInvNrCustNr";
            rdbCodInvNrCustNr.Size = new System.Drawing.Size(153, 18);
            rdbCodInvNrCustNr.TabIndex = 160;
            rdbCodInvNrCustNr.TabStop = true;
            rdbCodInvNrCustNr.Text = "Fakturanummer-Kundnr";
            rdbCodInvNrCustNr.UseVisualStyleBackColor = true;
            // 
            // rdbCodInvNr
            // 
            rdbCodInvNr.AutoSize = true;
            rdbCodInvNr.Location = new System.Drawing.Point(6, 21);
            rdbCodInvNr.Name = "rdbCodInvNr";
            rdbCodInvNr.Size = new System.Drawing.Size(110, 18);
            rdbCodInvNr.TabIndex = 150;
            rdbCodInvNr.TabStop = true;
            rdbCodInvNr.Text = "Fakturanummer";
            rdbCodInvNr.UseVisualStyleBackColor = true;
            // 
            // grpBoxOrder
            // 
            grpBoxOrder.Controls.Add(rdbCodOrderNrCustNr);
            grpBoxOrder.Controls.Add(rdbCodOrderNr);
            grpBoxOrder.Location = new System.Drawing.Point(7, 19);
            grpBoxOrder.Name = "grpBoxOrder";
            grpBoxOrder.Size = new System.Drawing.Size(195, 102);
            grpBoxOrder.TabIndex = 130;
            grpBoxOrder.TabStop = false;
            grpBoxOrder.Text = "Order";
            // 
            // rdbCodOrderNrCustNr
            // 
            rdbCodOrderNrCustNr.AutoSize = true;
            rdbCodOrderNrCustNr.Location = new System.Drawing.Point(6, 45);
            rdbCodOrderNrCustNr.Name = "rdbCodOrderNrCustNr";
            rdbCodOrderNrCustNr.Size = new System.Drawing.Size(144, 18);
            rdbCodOrderNrCustNr.TabIndex = 140;
            rdbCodOrderNrCustNr.TabStop = true;
            rdbCodOrderNrCustNr.Text = "Ordernummer-Kundnr";
            rdbCodOrderNrCustNr.UseVisualStyleBackColor = true;
            // 
            // rdbCodOrderNr
            // 
            rdbCodOrderNr.AutoSize = true;
            rdbCodOrderNr.Location = new System.Drawing.Point(6, 21);
            rdbCodOrderNr.Name = "rdbCodOrderNr";
            rdbCodOrderNr.Size = new System.Drawing.Size(101, 18);
            rdbCodOrderNr.TabIndex = 130;
            rdbCodOrderNr.TabStop = true;
            rdbCodOrderNr.Text = "Ordernummer";
            rdbCodOrderNr.UseVisualStyleBackColor = true;
            // 
            // grpBoxVismaPath
            // 
            grpBoxVismaPath.Controls.Add(lblSpcsCommonFiles);
            grpBoxVismaPath.Controls.Add(lblSpcsCompanyPath);
            grpBoxVismaPath.Controls.Add(txtVismaCommonFiles);
            grpBoxVismaPath.Controls.Add(txtVismaCompanyPath);
            grpBoxVismaPath.Font = new System.Drawing.Font("Tahoma", 9F);
            grpBoxVismaPath.Location = new System.Drawing.Point(432, 16);
            grpBoxVismaPath.Name = "grpBoxVismaPath";
            grpBoxVismaPath.Size = new System.Drawing.Size(422, 119);
            grpBoxVismaPath.TabIndex = 92;
            grpBoxVismaPath.TabStop = false;
            grpBoxVismaPath.Text = "Sökvägar - Visma Administration";
            // 
            // lblSpcsCommonFiles
            // 
            lblSpcsCommonFiles.AutoSize = true;
            lblSpcsCommonFiles.Location = new System.Drawing.Point(6, 67);
            lblSpcsCommonFiles.Name = "lblSpcsCommonFiles";
            lblSpcsCommonFiles.Size = new System.Drawing.Size(298, 14);
            lblSpcsCommonFiles.TabIndex = 42;
            lblSpcsCommonFiles.Text = "Sökväg till gemensamma filer för Visma Administration";
            // 
            // lblSpcsCompanyPath
            // 
            lblSpcsCompanyPath.AutoSize = true;
            lblSpcsCompanyPath.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblSpcsCompanyPath.Location = new System.Drawing.Point(7, 25);
            lblSpcsCompanyPath.Name = "lblSpcsCompanyPath";
            lblSpcsCompanyPath.Size = new System.Drawing.Size(250, 14);
            lblSpcsCompanyPath.TabIndex = 41;
            lblSpcsCompanyPath.Text = "Sökväg till ditt företag i Visma Administration";
            // 
            // txtVismaCommonFiles
            // 
            txtVismaCommonFiles.Location = new System.Drawing.Point(9, 84);
            txtVismaCommonFiles.Name = "txtVismaCommonFiles";
            txtVismaCommonFiles.ReadOnly = true;
            txtVismaCommonFiles.Size = new System.Drawing.Size(405, 22);
            txtVismaCommonFiles.TabIndex = 8;
            txtVismaCommonFiles.TabStop = false;
            // 
            // txtVismaCompanyPath
            // 
            txtVismaCompanyPath.Location = new System.Drawing.Point(10, 42);
            txtVismaCompanyPath.Name = "txtVismaCompanyPath";
            txtVismaCompanyPath.ReadOnly = true;
            txtVismaCompanyPath.Size = new System.Drawing.Size(404, 22);
            txtVismaCompanyPath.TabIndex = 7;
            txtVismaCompanyPath.TabStop = false;
            // 
            // grpBoxProfile
            // 
            grpBoxProfile.Controls.Add(txtPrinterId);
            grpBoxProfile.Controls.Add(lblPrinterId);
            grpBoxProfile.Controls.Add(txtProfileGroupUO);
            grpBoxProfile.Controls.Add(lblProfileGroupUO);
            grpBoxProfile.Font = new System.Drawing.Font("Tahoma", 9F);
            grpBoxProfile.Location = new System.Drawing.Point(434, 205);
            grpBoxProfile.Name = "grpBoxProfile";
            grpBoxProfile.Size = new System.Drawing.Size(422, 125);
            grpBoxProfile.TabIndex = 105;
            grpBoxProfile.TabStop = false;
            grpBoxProfile.Text = "Profilgrupper/SkrivarId (Frivillig)";
            // 
            // txtPrinterId
            // 
            txtPrinterId.Location = new System.Drawing.Point(6, 89);
            txtPrinterId.Name = "txtPrinterId";
            txtPrinterId.Size = new System.Drawing.Size(408, 22);
            txtPrinterId.TabIndex = 120;
            // 
            // lblPrinterId
            // 
            lblPrinterId.AutoSize = true;
            lblPrinterId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblPrinterId.Location = new System.Drawing.Point(7, 72);
            lblPrinterId.Name = "lblPrinterId";
            lblPrinterId.Size = new System.Drawing.Size(221, 14);
            lblPrinterId.TabIndex = 43;
            lblPrinterId.Text = "Skicka mina utskrifter till detta skrivarid:";
            // 
            // txtProfileGroupUO
            // 
            txtProfileGroupUO.Location = new System.Drawing.Point(6, 35);
            txtProfileGroupUO.Name = "txtProfileGroupUO";
            txtProfileGroupUO.Size = new System.Drawing.Size(408, 22);
            txtProfileGroupUO.TabIndex = 110;
            // 
            // lblProfileGroupUO
            // 
            lblProfileGroupUO.AutoSize = true;
            lblProfileGroupUO.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblProfileGroupUO.Location = new System.Drawing.Point(7, 18);
            lblProfileGroupUO.Name = "lblProfileGroupUO";
            lblProfileGroupUO.Size = new System.Drawing.Size(159, 14);
            lblProfileGroupUO.TabIndex = 41;
            lblProfileGroupUO.Text = "Profilgrupp - nShift Delivery:";
            // 
            // btnSaveFtgSettings
            // 
            btnSaveFtgSettings.BackColor = System.Drawing.Color.White;
            btnSaveFtgSettings.Image = Resources.save;
            btnSaveFtgSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSaveFtgSettings.Location = new System.Drawing.Point(654, 619);
            btnSaveFtgSettings.Name = "btnSaveFtgSettings";
            btnSaveFtgSettings.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            btnSaveFtgSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            btnSaveFtgSettings.Size = new System.Drawing.Size(100, 28);
            btnSaveFtgSettings.TabIndex = 150;
            btnSaveFtgSettings.Text = "  Spara";
            btnSaveFtgSettings.UseVisualStyleBackColor = false;
            btnSaveFtgSettings.Click += btnSaveFtgSettings_Click;
            // 
            // grpBoxService
            // 
            grpBoxService.Controls.Add(btnBrowseReportFilePath);
            grpBoxService.Controls.Add(lblReportFilePath);
            grpBoxService.Controls.Add(txtReportFilePath);
            grpBoxService.Controls.Add(btnBrowseUnifaunOrderPath);
            grpBoxService.Controls.Add(lblUnifaunOrderPath);
            grpBoxService.Controls.Add(txtUnifaunOrderPath);
            grpBoxService.Font = new System.Drawing.Font("Tahoma", 9F);
            grpBoxService.Location = new System.Drawing.Point(10, 16);
            grpBoxService.Name = "grpBoxService";
            grpBoxService.Size = new System.Drawing.Size(416, 140);
            grpBoxService.TabIndex = 5;
            grpBoxService.TabStop = false;
            grpBoxService.Text = "Tjänster och sökvägar (Obligatorisk)";
            // 
            // btnBrowseReportFilePath
            // 
            btnBrowseReportFilePath.BackColor = System.Drawing.Color.White;
            btnBrowseReportFilePath.Image = Resources.folder;
            btnBrowseReportFilePath.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnBrowseReportFilePath.Location = new System.Drawing.Point(310, 100);
            btnBrowseReportFilePath.Name = "btnBrowseReportFilePath";
            btnBrowseReportFilePath.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            btnBrowseReportFilePath.Size = new System.Drawing.Size(100, 28);
            btnBrowseReportFilePath.TabIndex = 30;
            btnBrowseReportFilePath.Text = "   Bläddra";
            btnBrowseReportFilePath.UseVisualStyleBackColor = false;
            btnBrowseReportFilePath.Click += btnBrowseReportFilePath_Click;
            // 
            // lblReportFilePath
            // 
            lblReportFilePath.AutoSize = true;
            lblReportFilePath.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblReportFilePath.Location = new System.Drawing.Point(3, 84);
            lblReportFilePath.Name = "lblReportFilePath";
            lblReportFilePath.Size = new System.Drawing.Size(183, 14);
            lblReportFilePath.TabIndex = 37;
            lblReportFilePath.Text = "Katalog för återrapporteringsfiler";
            // 
            // txtReportFilePath
            // 
            txtReportFilePath.Location = new System.Drawing.Point(6, 104);
            txtReportFilePath.Name = "txtReportFilePath";
            txtReportFilePath.Size = new System.Drawing.Size(297, 22);
            txtReportFilePath.TabIndex = 36;
            txtReportFilePath.TabStop = false;
            // 
            // btnBrowseUnifaunOrderPath
            // 
            btnBrowseUnifaunOrderPath.BackColor = System.Drawing.Color.White;
            btnBrowseUnifaunOrderPath.Image = Resources.folder;
            btnBrowseUnifaunOrderPath.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnBrowseUnifaunOrderPath.Location = new System.Drawing.Point(310, 38);
            btnBrowseUnifaunOrderPath.Name = "btnBrowseUnifaunOrderPath";
            btnBrowseUnifaunOrderPath.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            btnBrowseUnifaunOrderPath.Size = new System.Drawing.Size(100, 28);
            btnBrowseUnifaunOrderPath.TabIndex = 20;
            btnBrowseUnifaunOrderPath.Text = "   Bläddra";
            btnBrowseUnifaunOrderPath.UseVisualStyleBackColor = false;
            btnBrowseUnifaunOrderPath.Click += btnBrowseUnifaunOrderPath_Click;
            // 
            // lblUnifaunOrderPath
            // 
            lblUnifaunOrderPath.AutoSize = true;
            lblUnifaunOrderPath.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblUnifaunOrderPath.Location = new System.Drawing.Point(3, 25);
            lblUnifaunOrderPath.Name = "lblUnifaunOrderPath";
            lblUnifaunOrderPath.Size = new System.Drawing.Size(208, 14);
            lblUnifaunOrderPath.TabIndex = 4;
            lblUnifaunOrderPath.Text = "Katalog för orderfiler - nShift Delivery";
            // 
            // txtUnifaunOrderPath
            // 
            txtUnifaunOrderPath.Location = new System.Drawing.Point(6, 42);
            txtUnifaunOrderPath.Name = "txtUnifaunOrderPath";
            txtUnifaunOrderPath.Size = new System.Drawing.Size(298, 22);
            txtUnifaunOrderPath.TabIndex = 1;
            txtUnifaunOrderPath.TabStop = false;
            // 
            // grpBoxSendId
            // 
            grpBoxSendId.Controls.Add(txtUniKundNr);
            grpBoxSendId.Controls.Add(label1);
            grpBoxSendId.Controls.Add(lblSenderId);
            grpBoxSendId.Controls.Add(lblOrgNo);
            grpBoxSendId.Controls.Add(btnDeleteSender);
            grpBoxSendId.Controls.Add(dataGridViewSender);
            grpBoxSendId.Controls.Add(txtSenderId);
            grpBoxSendId.Controls.Add(txtOrgNo);
            grpBoxSendId.Controls.Add(btnAddSenderId);
            grpBoxSendId.Font = new System.Drawing.Font("Tahoma", 9F);
            grpBoxSendId.Location = new System.Drawing.Point(10, 163);
            grpBoxSendId.Name = "grpBoxSendId";
            grpBoxSendId.Size = new System.Drawing.Size(416, 262);
            grpBoxSendId.TabIndex = 45;
            grpBoxSendId.TabStop = false;
            grpBoxSendId.Text = "Avsändare (Obligatorisk)";
            // 
            // txtUniKundNr
            // 
            txtUniKundNr.Location = new System.Drawing.Point(161, 27);
            txtUniKundNr.Name = "txtUniKundNr";
            txtUniKundNr.Size = new System.Drawing.Size(145, 22);
            txtUniKundNr.TabIndex = 50;
            txtUniKundNr.Visible = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(7, 30);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(115, 14);
            label1.TabIndex = 43;
            label1.Text = "nShift kundnummer";
            label1.Visible = false;
            // 
            // lblSenderId
            // 
            lblSenderId.AutoSize = true;
            lblSenderId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblSenderId.Location = new System.Drawing.Point(158, 65);
            lblSenderId.Name = "lblSenderId";
            lblSenderId.Size = new System.Drawing.Size(89, 14);
            lblSenderId.TabIndex = 42;
            lblSenderId.Text = "Snabbsökvärde";
            // 
            // lblOrgNo
            // 
            lblOrgNo.AutoSize = true;
            lblOrgNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblOrgNo.Location = new System.Drawing.Point(7, 66);
            lblOrgNo.Name = "lblOrgNo";
            lblOrgNo.Size = new System.Drawing.Size(142, 14);
            lblOrgNo.TabIndex = 41;
            lblOrgNo.Text = "Ert organisationsnummer";
            // 
            // btnDeleteSender
            // 
            btnDeleteSender.BackColor = System.Drawing.Color.White;
            btnDeleteSender.Image = Resources.close;
            btnDeleteSender.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnDeleteSender.Location = new System.Drawing.Point(310, 228);
            btnDeleteSender.Name = "btnDeleteSender";
            btnDeleteSender.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            btnDeleteSender.Size = new System.Drawing.Size(100, 28);
            btnDeleteSender.TabIndex = 90;
            btnDeleteSender.Text = " Radera";
            btnDeleteSender.UseVisualStyleBackColor = false;
            btnDeleteSender.Click += btnDeleteSender_Click;
            // 
            // dataGridViewSender
            // 
            dataGridViewSender.AllowUserToAddRows = false;
            dataGridViewSender.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewSender.Location = new System.Drawing.Point(9, 113);
            dataGridViewSender.MultiSelect = false;
            dataGridViewSender.Name = "dataGridViewSender";
            dataGridViewSender.ReadOnly = true;
            dataGridViewSender.RowHeadersWidth = 20;
            dataGridViewSender.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridViewSender.Size = new System.Drawing.Size(401, 109);
            dataGridViewSender.TabIndex = 39;
            dataGridViewSender.TabStop = false;
            // 
            // txtSenderId
            // 
            txtSenderId.Location = new System.Drawing.Point(161, 83);
            txtSenderId.Name = "txtSenderId";
            txtSenderId.Size = new System.Drawing.Size(145, 22);
            txtSenderId.TabIndex = 70;
            // 
            // txtOrgNo
            // 
            txtOrgNo.Location = new System.Drawing.Point(10, 83);
            txtOrgNo.Name = "txtOrgNo";
            txtOrgNo.Size = new System.Drawing.Size(145, 22);
            txtOrgNo.TabIndex = 60;
            // 
            // btnAddSenderId
            // 
            btnAddSenderId.BackColor = System.Drawing.Color.White;
            btnAddSenderId.Image = Resources.add;
            btnAddSenderId.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAddSenderId.Location = new System.Drawing.Point(310, 79);
            btnAddSenderId.Name = "btnAddSenderId";
            btnAddSenderId.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            btnAddSenderId.Size = new System.Drawing.Size(100, 28);
            btnAddSenderId.TabIndex = 80;
            btnAddSenderId.Text = "  Lägg till";
            btnAddSenderId.UseVisualStyleBackColor = false;
            btnAddSenderId.Click += btnAddSenderId_Click;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(grpBoxSmsSett);
            tabPage2.Controls.Add(grpBoxTelSet);
            tabPage2.Controls.Add(grpBoxLevSatt);
            tabPage2.Controls.Add(btnSaveLevSatt);
            tabPage2.Controls.Add(btnCloseLevSatt);
            tabPage2.Location = new System.Drawing.Point(4, 23);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(873, 660);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "2. Leveranssätt";
            tabPage2.UseVisualStyleBackColor = true;
            tabPage2.Leave += tabPage2_Leave;
            // 
            // grpBoxSmsSett
            // 
            grpBoxSmsSett.Controls.Add(rdbSMSNotUsed);
            grpBoxSmsSett.Controls.Add(rdbSmsMobil);
            grpBoxSmsSett.Controls.Add(rdbSms3);
            grpBoxSmsSett.Controls.Add(rdbSms2);
            grpBoxSmsSett.Controls.Add(rdbSms1);
            grpBoxSmsSett.Font = new System.Drawing.Font("Tahoma", 8.5F);
            grpBoxSmsSett.Location = new System.Drawing.Point(609, 16);
            grpBoxSmsSett.Name = "grpBoxSmsSett";
            grpBoxSmsSett.Size = new System.Drawing.Size(255, 148);
            grpBoxSmsSett.TabIndex = 140;
            grpBoxSmsSett.TabStop = false;
            grpBoxSmsSett.Text = "Nummer för Smsavisering";
            // 
            // rdbSMSNotUsed
            // 
            rdbSMSNotUsed.AutoSize = true;
            rdbSMSNotUsed.Location = new System.Drawing.Point(6, 122);
            rdbSMSNotUsed.Name = "rdbSMSNotUsed";
            rdbSMSNotUsed.Size = new System.Drawing.Size(85, 18);
            rdbSMSNotUsed.TabIndex = 58;
            rdbSMSNotUsed.TabStop = true;
            rdbSMSNotUsed.Text = "Används ej";
            rdbSMSNotUsed.UseVisualStyleBackColor = true;
            // 
            // rdbSmsMobil
            // 
            rdbSmsMobil.AutoSize = true;
            rdbSmsMobil.Location = new System.Drawing.Point(6, 98);
            rdbSmsMobil.Name = "rdbSmsMobil";
            rdbSmsMobil.Size = new System.Drawing.Size(152, 18);
            rdbSmsMobil.TabIndex = 57;
            rdbSmsMobil.TabStop = true;
            rdbSmsMobil.Text = "Läs nr från Mobiltelefon";
            rdbSmsMobil.UseVisualStyleBackColor = true;
            // 
            // rdbSms3
            // 
            rdbSms3.AutoSize = true;
            rdbSms3.Location = new System.Drawing.Point(6, 74);
            rdbSms3.Name = "rdbSms3";
            rdbSms3.Size = new System.Drawing.Size(135, 18);
            rdbSms3.TabIndex = 2;
            rdbSms3.TabStop = true;
            rdbSms3.Text = "Läs nr från Telefon3";
            rdbSms3.UseVisualStyleBackColor = true;
            // 
            // rdbSms2
            // 
            rdbSms2.AutoSize = true;
            rdbSms2.Location = new System.Drawing.Point(6, 50);
            rdbSms2.Name = "rdbSms2";
            rdbSms2.Size = new System.Drawing.Size(135, 18);
            rdbSms2.TabIndex = 1;
            rdbSms2.TabStop = true;
            rdbSms2.Text = "Läs nr från Telefon2";
            rdbSms2.UseVisualStyleBackColor = true;
            // 
            // rdbSms1
            // 
            rdbSms1.AutoSize = true;
            rdbSms1.Location = new System.Drawing.Point(6, 26);
            rdbSms1.Name = "rdbSms1";
            rdbSms1.Size = new System.Drawing.Size(135, 18);
            rdbSms1.TabIndex = 0;
            rdbSms1.TabStop = true;
            rdbSms1.Text = "Läs nr från Telefon1";
            rdbSms1.UseVisualStyleBackColor = true;
            // 
            // grpBoxTelSet
            // 
            grpBoxTelSet.Controls.Add(rdbTelNotUsed);
            grpBoxTelSet.Controls.Add(rdbTelMobil);
            grpBoxTelSet.Controls.Add(rbtnTel3);
            grpBoxTelSet.Controls.Add(rbtnTel2);
            grpBoxTelSet.Controls.Add(rbtnTel1);
            grpBoxTelSet.Font = new System.Drawing.Font("Tahoma", 8.5F);
            grpBoxTelSet.Location = new System.Drawing.Point(609, 170);
            grpBoxTelSet.Name = "grpBoxTelSet";
            grpBoxTelSet.Size = new System.Drawing.Size(255, 152);
            grpBoxTelSet.TabIndex = 150;
            grpBoxTelSet.TabStop = false;
            grpBoxTelSet.Text = "Nummer för telefonavisering";
            // 
            // rdbTelNotUsed
            // 
            rdbTelNotUsed.AutoSize = true;
            rdbTelNotUsed.Location = new System.Drawing.Point(6, 122);
            rdbTelNotUsed.Name = "rdbTelNotUsed";
            rdbTelNotUsed.Size = new System.Drawing.Size(85, 18);
            rdbTelNotUsed.TabIndex = 59;
            rdbTelNotUsed.TabStop = true;
            rdbTelNotUsed.Text = "Används ej";
            rdbTelNotUsed.UseVisualStyleBackColor = true;
            // 
            // rdbTelMobil
            // 
            rdbTelMobil.AutoSize = true;
            rdbTelMobil.Location = new System.Drawing.Point(6, 98);
            rdbTelMobil.Name = "rdbTelMobil";
            rdbTelMobil.Size = new System.Drawing.Size(152, 18);
            rdbTelMobil.TabIndex = 57;
            rdbTelMobil.TabStop = true;
            rdbTelMobil.Text = "Läs nr från Mobiltelefon";
            rdbTelMobil.UseVisualStyleBackColor = true;
            // 
            // rbtnTel3
            // 
            rbtnTel3.AutoSize = true;
            rbtnTel3.Location = new System.Drawing.Point(6, 74);
            rbtnTel3.Name = "rbtnTel3";
            rbtnTel3.Size = new System.Drawing.Size(135, 18);
            rbtnTel3.TabIndex = 2;
            rbtnTel3.TabStop = true;
            rbtnTel3.Text = "Läs nr från Telefon3";
            rbtnTel3.UseVisualStyleBackColor = true;
            // 
            // rbtnTel2
            // 
            rbtnTel2.AutoSize = true;
            rbtnTel2.Location = new System.Drawing.Point(6, 50);
            rbtnTel2.Name = "rbtnTel2";
            rbtnTel2.Size = new System.Drawing.Size(135, 18);
            rbtnTel2.TabIndex = 1;
            rbtnTel2.TabStop = true;
            rbtnTel2.Text = "Läs nr från Telefon2";
            rbtnTel2.UseVisualStyleBackColor = true;
            // 
            // rbtnTel1
            // 
            rbtnTel1.AutoSize = true;
            rbtnTel1.Location = new System.Drawing.Point(6, 26);
            rbtnTel1.Name = "rbtnTel1";
            rbtnTel1.Size = new System.Drawing.Size(135, 18);
            rbtnTel1.TabIndex = 0;
            rbtnTel1.TabStop = true;
            rbtnTel1.Text = "Läs nr från Telefon1";
            rbtnTel1.UseVisualStyleBackColor = true;
            // 
            // grpBoxLevSatt
            // 
            grpBoxLevSatt.Controls.Add(txtSkrivarid);
            grpBoxLevSatt.Controls.Add(label2);
            grpBoxLevSatt.Controls.Add(btnDeleteLevSatt);
            grpBoxLevSatt.Controls.Add(dataGridViewMyLevSatt);
            grpBoxLevSatt.Controls.Add(btnAddLevSatt);
            grpBoxLevSatt.Controls.Add(rgpBoxNotice);
            grpBoxLevSatt.Controls.Add(lblPrintFavorite);
            grpBoxLevSatt.Controls.Add(txtPrintFavorite);
            grpBoxLevSatt.Controls.Add(rdbGods);
            grpBoxLevSatt.Controls.Add(rdbParcel);
            grpBoxLevSatt.Controls.Add(lblUnifanLevSatt);
            grpBoxLevSatt.Controls.Add(cmbUnifanLevSatt);
            grpBoxLevSatt.Controls.Add(lblLevSattVisma);
            grpBoxLevSatt.Controls.Add(cmbVismaLevSatt);
            grpBoxLevSatt.Location = new System.Drawing.Point(10, 16);
            grpBoxLevSatt.Name = "grpBoxLevSatt";
            grpBoxLevSatt.Size = new System.Drawing.Size(593, 520);
            grpBoxLevSatt.TabIndex = 5;
            grpBoxLevSatt.TabStop = false;
            grpBoxLevSatt.Text = "Mina leveranssätt";
            // 
            // txtSkrivarid
            // 
            txtSkrivarid.Location = new System.Drawing.Point(388, 46);
            txtSkrivarid.Name = "txtSkrivarid";
            txtSkrivarid.Size = new System.Drawing.Size(188, 22);
            txtSkrivarid.TabIndex = 30;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(385, 28);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(55, 14);
            label2.TabIndex = 43;
            label2.Text = "Skrivarid:";
            // 
            // btnDeleteLevSatt
            // 
            btnDeleteLevSatt.BackColor = System.Drawing.Color.White;
            btnDeleteLevSatt.Image = Resources.close;
            btnDeleteLevSatt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnDeleteLevSatt.Location = new System.Drawing.Point(476, 477);
            btnDeleteLevSatt.Name = "btnDeleteLevSatt";
            btnDeleteLevSatt.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            btnDeleteLevSatt.Size = new System.Drawing.Size(100, 28);
            btnDeleteLevSatt.TabIndex = 130;
            btnDeleteLevSatt.Text = " Radera";
            btnDeleteLevSatt.UseVisualStyleBackColor = false;
            btnDeleteLevSatt.Click += btnDeleteLevSatt_Click;
            // 
            // dataGridViewMyLevSatt
            // 
            dataGridViewMyLevSatt.AllowUserToAddRows = false;
            dataGridViewMyLevSatt.AllowUserToDeleteRows = false;
            dataGridViewMyLevSatt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewMyLevSatt.Location = new System.Drawing.Point(9, 276);
            dataGridViewMyLevSatt.MultiSelect = false;
            dataGridViewMyLevSatt.Name = "dataGridViewMyLevSatt";
            dataGridViewMyLevSatt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridViewMyLevSatt.Size = new System.Drawing.Size(567, 195);
            dataGridViewMyLevSatt.TabIndex = 14;
            dataGridViewMyLevSatt.TabStop = false;
            dataGridViewMyLevSatt.DoubleClick += dataGridViewMyLevSatt_DoubleClick;
            // 
            // btnAddLevSatt
            // 
            btnAddLevSatt.BackColor = System.Drawing.Color.White;
            btnAddLevSatt.Image = Resources.add;
            btnAddLevSatt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAddLevSatt.Location = new System.Drawing.Point(476, 242);
            btnAddLevSatt.Name = "btnAddLevSatt";
            btnAddLevSatt.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            btnAddLevSatt.Size = new System.Drawing.Size(100, 28);
            btnAddLevSatt.TabIndex = 120;
            btnAddLevSatt.Text = "  Lägg till";
            btnAddLevSatt.UseVisualStyleBackColor = false;
            btnAddLevSatt.Click += btnAddLevSatt_Click;
            // 
            // rgpBoxNotice
            // 
            rgpBoxNotice.Controls.Add(lblNoAvis);
            rgpBoxNotice.Controls.Add(cmbPrioEpost);
            rgpBoxNotice.Controls.Add(cmbPrioBrev);
            rgpBoxNotice.Controls.Add(lblEpostAvis);
            rgpBoxNotice.Controls.Add(lblBrevAvis);
            rgpBoxNotice.Controls.Add(lblNoteChoice);
            rgpBoxNotice.Controls.Add(lblAvisPrio);
            rgpBoxNotice.Controls.Add(cmbPrioFax);
            rgpBoxNotice.Controls.Add(cmbPrioTel);
            rgpBoxNotice.Controls.Add(cmbPrioSms);
            rgpBoxNotice.Controls.Add(lblFaxAvis);
            rgpBoxNotice.Controls.Add(lblTelAvis);
            rgpBoxNotice.Controls.Add(lblSmsAvis);
            rgpBoxNotice.Location = new System.Drawing.Point(9, 78);
            rgpBoxNotice.Name = "rgpBoxNotice";
            rgpBoxNotice.Size = new System.Drawing.Size(373, 144);
            rgpBoxNotice.TabIndex = 35;
            rgpBoxNotice.TabStop = false;
            rgpBoxNotice.Text = "Aviseringsalternativ";
            // 
            // lblNoAvis
            // 
            lblNoAvis.AutoSize = true;
            lblNoAvis.Location = new System.Drawing.Point(182, 27);
            lblNoAvis.Name = "lblNoAvis";
            lblNoAvis.Size = new System.Drawing.Size(149, 14);
            lblNoAvis.TabIndex = 13;
            lblNoAvis.Text = "Aviseringsalternativ saknas";
            lblNoAvis.Visible = false;
            // 
            // cmbPrioEpost
            // 
            cmbPrioEpost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPrioEpost.FormattingEnabled = true;
            cmbPrioEpost.Location = new System.Drawing.Point(256, 76);
            cmbPrioEpost.Name = "cmbPrioEpost";
            cmbPrioEpost.Size = new System.Drawing.Size(90, 22);
            cmbPrioEpost.TabIndex = 80;
            cmbPrioEpost.Visible = false;
            // 
            // cmbPrioBrev
            // 
            cmbPrioBrev.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPrioBrev.FormattingEnabled = true;
            cmbPrioBrev.Location = new System.Drawing.Point(256, 48);
            cmbPrioBrev.Name = "cmbPrioBrev";
            cmbPrioBrev.Size = new System.Drawing.Size(90, 22);
            cmbPrioBrev.TabIndex = 70;
            cmbPrioBrev.Visible = false;
            // 
            // lblEpostAvis
            // 
            lblEpostAvis.AutoSize = true;
            lblEpostAvis.Location = new System.Drawing.Point(207, 79);
            lblEpostAvis.Name = "lblEpostAvis";
            lblEpostAvis.Size = new System.Drawing.Size(42, 14);
            lblEpostAvis.TabIndex = 10;
            lblEpostAvis.Text = "E-post";
            lblEpostAvis.Visible = false;
            // 
            // lblBrevAvis
            // 
            lblBrevAvis.AutoSize = true;
            lblBrevAvis.Location = new System.Drawing.Point(207, 51);
            lblBrevAvis.Name = "lblBrevAvis";
            lblBrevAvis.Size = new System.Drawing.Size(31, 14);
            lblBrevAvis.TabIndex = 9;
            lblBrevAvis.Text = "Brev";
            lblBrevAvis.Visible = false;
            // 
            // lblNoteChoice
            // 
            lblNoteChoice.AutoSize = true;
            lblNoteChoice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblNoteChoice.Location = new System.Drawing.Point(7, 27);
            lblNoteChoice.Name = "lblNoteChoice";
            lblNoteChoice.Size = new System.Drawing.Size(33, 14);
            lblNoteChoice.TabIndex = 8;
            lblNoteChoice.Text = "Typ:";
            // 
            // lblAvisPrio
            // 
            lblAvisPrio.AutoSize = true;
            lblAvisPrio.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblAvisPrio.Location = new System.Drawing.Point(94, 27);
            lblAvisPrio.Name = "lblAvisPrio";
            lblAvisPrio.Size = new System.Drawing.Size(62, 14);
            lblAvisPrio.TabIndex = 7;
            lblAvisPrio.Text = "Prioritet:";
            // 
            // cmbPrioFax
            // 
            cmbPrioFax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPrioFax.FormattingEnabled = true;
            cmbPrioFax.Location = new System.Drawing.Point(97, 104);
            cmbPrioFax.Name = "cmbPrioFax";
            cmbPrioFax.Size = new System.Drawing.Size(90, 22);
            cmbPrioFax.TabIndex = 60;
            cmbPrioFax.Visible = false;
            // 
            // cmbPrioTel
            // 
            cmbPrioTel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPrioTel.FormattingEnabled = true;
            cmbPrioTel.Location = new System.Drawing.Point(97, 76);
            cmbPrioTel.Name = "cmbPrioTel";
            cmbPrioTel.Size = new System.Drawing.Size(90, 22);
            cmbPrioTel.TabIndex = 50;
            cmbPrioTel.Visible = false;
            // 
            // cmbPrioSms
            // 
            cmbPrioSms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPrioSms.FormattingEnabled = true;
            cmbPrioSms.Location = new System.Drawing.Point(97, 48);
            cmbPrioSms.Name = "cmbPrioSms";
            cmbPrioSms.Size = new System.Drawing.Size(90, 22);
            cmbPrioSms.TabIndex = 40;
            cmbPrioSms.Visible = false;
            // 
            // lblFaxAvis
            // 
            lblFaxAvis.AutoSize = true;
            lblFaxAvis.Location = new System.Drawing.Point(7, 107);
            lblFaxAvis.Name = "lblFaxAvis";
            lblFaxAvis.Size = new System.Drawing.Size(25, 14);
            lblFaxAvis.TabIndex = 3;
            lblFaxAvis.Text = "Fax";
            lblFaxAvis.Visible = false;
            // 
            // lblTelAvis
            // 
            lblTelAvis.AutoSize = true;
            lblTelAvis.Location = new System.Drawing.Point(7, 79);
            lblTelAvis.Name = "lblTelAvis";
            lblTelAvis.Size = new System.Drawing.Size(49, 14);
            lblTelAvis.TabIndex = 2;
            lblTelAvis.Text = "Telefon";
            lblTelAvis.Visible = false;
            // 
            // lblSmsAvis
            // 
            lblSmsAvis.AutoSize = true;
            lblSmsAvis.Location = new System.Drawing.Point(7, 51);
            lblSmsAvis.Name = "lblSmsAvis";
            lblSmsAvis.Size = new System.Drawing.Size(29, 14);
            lblSmsAvis.TabIndex = 1;
            lblSmsAvis.Text = "Sms";
            lblSmsAvis.Visible = false;
            // 
            // lblPrintFavorite
            // 
            lblPrintFavorite.AutoSize = true;
            lblPrintFavorite.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblPrintFavorite.Location = new System.Drawing.Point(450, 91);
            lblPrintFavorite.Name = "lblPrintFavorite";
            lblPrintFavorite.Size = new System.Drawing.Size(129, 14);
            lblPrintFavorite.TabIndex = 11;
            lblPrintFavorite.Text = "OnlineFavorit (Frivilligt)";
            // 
            // txtPrintFavorite
            // 
            txtPrintFavorite.Location = new System.Drawing.Point(450, 109);
            txtPrintFavorite.Name = "txtPrintFavorite";
            txtPrintFavorite.Size = new System.Drawing.Size(126, 22);
            txtPrintFavorite.TabIndex = 110;
            // 
            // rdbGods
            // 
            rdbGods.AutoSize = true;
            rdbGods.Location = new System.Drawing.Point(388, 113);
            rdbGods.Name = "rdbGods";
            rdbGods.Size = new System.Drawing.Size(52, 18);
            rdbGods.TabIndex = 100;
            rdbGods.TabStop = true;
            rdbGods.Text = "Gods";
            rdbGods.UseVisualStyleBackColor = true;
            // 
            // rdbParcel
            // 
            rdbParcel.AutoSize = true;
            rdbParcel.Location = new System.Drawing.Point(388, 89);
            rdbParcel.Name = "rdbParcel";
            rdbParcel.Size = new System.Drawing.Size(56, 18);
            rdbParcel.TabIndex = 90;
            rdbParcel.TabStop = true;
            rdbParcel.Text = "Paket";
            rdbParcel.UseVisualStyleBackColor = true;
            // 
            // lblUnifanLevSatt
            // 
            lblUnifanLevSatt.AutoSize = true;
            lblUnifanLevSatt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblUnifanLevSatt.Location = new System.Drawing.Point(142, 30);
            lblUnifanLevSatt.Name = "lblUnifanLevSatt";
            lblUnifanLevSatt.Size = new System.Drawing.Size(120, 14);
            lblUnifanLevSatt.TabIndex = 7;
            lblUnifanLevSatt.Text = "Leveranssätt - nShift";
            // 
            // cmbUnifanLevSatt
            // 
            cmbUnifanLevSatt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbUnifanLevSatt.FormattingEnabled = true;
            cmbUnifanLevSatt.Location = new System.Drawing.Point(145, 47);
            cmbUnifanLevSatt.Name = "cmbUnifanLevSatt";
            cmbUnifanLevSatt.Size = new System.Drawing.Size(237, 22);
            cmbUnifanLevSatt.TabIndex = 20;
            cmbUnifanLevSatt.SelectedIndexChanged += cmbUnifanLevSatt_SelectedIndexChanged;
            // 
            // lblLevSattVisma
            // 
            lblLevSattVisma.AutoSize = true;
            lblLevSattVisma.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblLevSattVisma.Location = new System.Drawing.Point(6, 28);
            lblLevSattVisma.Name = "lblLevSattVisma";
            lblLevSattVisma.Size = new System.Drawing.Size(119, 14);
            lblLevSattVisma.TabIndex = 5;
            lblLevSattVisma.Text = "Leveranssätt - Visma";
            // 
            // cmbVismaLevSatt
            // 
            cmbVismaLevSatt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbVismaLevSatt.FormattingEnabled = true;
            cmbVismaLevSatt.Location = new System.Drawing.Point(9, 45);
            cmbVismaLevSatt.Name = "cmbVismaLevSatt";
            cmbVismaLevSatt.Size = new System.Drawing.Size(120, 22);
            cmbVismaLevSatt.TabIndex = 10;
            cmbVismaLevSatt.SelectedIndexChanged += cmbUnifanLevSatt_SelectedIndexChanged;
            // 
            // btnSaveLevSatt
            // 
            btnSaveLevSatt.BackColor = System.Drawing.Color.White;
            btnSaveLevSatt.Image = Resources.save;
            btnSaveLevSatt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSaveLevSatt.Location = new System.Drawing.Point(654, 619);
            btnSaveLevSatt.Name = "btnSaveLevSatt";
            btnSaveLevSatt.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            btnSaveLevSatt.Size = new System.Drawing.Size(100, 28);
            btnSaveLevSatt.TabIndex = 160;
            btnSaveLevSatt.Text = "  Spara";
            btnSaveLevSatt.UseVisualStyleBackColor = false;
            btnSaveLevSatt.Click += btnSaveLevSatt_Click;
            // 
            // btnCloseLevSatt
            // 
            btnCloseLevSatt.BackColor = System.Drawing.Color.White;
            btnCloseLevSatt.Font = new System.Drawing.Font("Tahoma", 9F);
            btnCloseLevSatt.Image = Resources.close;
            btnCloseLevSatt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCloseLevSatt.Location = new System.Drawing.Point(760, 619);
            btnCloseLevSatt.Name = "btnCloseLevSatt";
            btnCloseLevSatt.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            btnCloseLevSatt.Size = new System.Drawing.Size(100, 28);
            btnCloseLevSatt.TabIndex = 170;
            btnCloseLevSatt.Text = " Stäng";
            btnCloseLevSatt.UseVisualStyleBackColor = false;
            btnCloseLevSatt.Click += btnCloseLevSatt_Click;
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(grbHaemtStaelle);
            tabPage3.Controls.Add(grpBoxKolliSettings);
            tabPage3.Controls.Add(lblMyServices);
            tabPage3.Controls.Add(cmbMyServices);
            tabPage3.Controls.Add(btnSaveKolliSettings);
            tabPage3.Controls.Add(btnCloseTab3);
            tabPage3.Location = new System.Drawing.Point(4, 23);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new System.Drawing.Size(873, 660);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "3. Kolliinställningar";
            tabPage3.UseVisualStyleBackColor = true;
            tabPage3.Enter += tabPage3_Enter;
            // 
            // grbHaemtStaelle
            // 
            grbHaemtStaelle.Controls.Add(rbFritext3);
            grbHaemtStaelle.Controls.Add(rbFritext2);
            grbHaemtStaelle.Controls.Add(rbFritext1);
            grbHaemtStaelle.Location = new System.Drawing.Point(549, 138);
            grbHaemtStaelle.Name = "grbHaemtStaelle";
            grbHaemtStaelle.Size = new System.Drawing.Size(315, 112);
            grbHaemtStaelle.TabIndex = 370;
            grbHaemtStaelle.TabStop = false;
            grbHaemtStaelle.Text = "Valfritt hämtställe från";
            grbHaemtStaelle.Visible = false;
            // 
            // rbFritext3
            // 
            rbFritext3.AutoSize = true;
            rbFritext3.Location = new System.Drawing.Point(13, 82);
            rbFritext3.Name = "rbFritext3";
            rbFritext3.Size = new System.Drawing.Size(71, 18);
            rbFritext3.TabIndex = 2;
            rbFritext3.TabStop = true;
            rbFritext3.Text = "Fritext 3";
            rbFritext3.UseVisualStyleBackColor = true;
            // 
            // rbFritext2
            // 
            rbFritext2.AutoSize = true;
            rbFritext2.Location = new System.Drawing.Point(13, 58);
            rbFritext2.Name = "rbFritext2";
            rbFritext2.Size = new System.Drawing.Size(71, 18);
            rbFritext2.TabIndex = 1;
            rbFritext2.TabStop = true;
            rbFritext2.Text = "Fritext 2";
            rbFritext2.UseVisualStyleBackColor = true;
            // 
            // rbFritext1
            // 
            rbFritext1.AutoSize = true;
            rbFritext1.Location = new System.Drawing.Point(13, 34);
            rbFritext1.Name = "rbFritext1";
            rbFritext1.Size = new System.Drawing.Size(71, 18);
            rbFritext1.TabIndex = 0;
            rbFritext1.TabStop = true;
            rbFritext1.Text = "Fritext 1";
            rbFritext1.UseVisualStyleBackColor = true;
            // 
            // grpBoxKolliSettings
            // 
            grpBoxKolliSettings.Controls.Add(chkArea);
            grpBoxKolliSettings.Controls.Add(chkHight);
            grpBoxKolliSettings.Controls.Add(chkWidth);
            grpBoxKolliSettings.Controls.Add(chkLength);
            grpBoxKolliSettings.Controls.Add(chbPickupBookingTime);
            grpBoxKolliSettings.Controls.Add(chbPickupBooking);
            grpBoxKolliSettings.Controls.Add(chkHaemtSt);
            grpBoxKolliSettings.Controls.Add(chkVillkor);
            grpBoxKolliSettings.Controls.Add(chkGoodsMark);
            grpBoxKolliSettings.Controls.Add(chkVolume);
            grpBoxKolliSettings.Controls.Add(chkDocReference);
            grpBoxKolliSettings.Controls.Add(chkSkrymme);
            grpBoxKolliSettings.Controls.Add(chkBagOnDoor);
            grpBoxKolliSettings.Controls.Add(chkProLongLay);
            grpBoxKolliSettings.Controls.Add(chkDangerousGoods);
            grpBoxKolliSettings.Controls.Add(chkKollislag);
            grpBoxKolliSettings.Controls.Add(grpBoxStandardValues);
            grpBoxKolliSettings.Controls.Add(chkNonDelivered);
            grpBoxKolliSettings.Controls.Add(chkLevInfo2);
            grpBoxKolliSettings.Controls.Add(chkLevInfo1);
            grpBoxKolliSettings.Controls.Add(chkContent);
            grpBoxKolliSettings.Controls.Add(chkNumOfKolli);
            grpBoxKolliSettings.Controls.Add(chkWeight);
            grpBoxKolliSettings.Controls.Add(chkUnifaunPreNote);
            grpBoxKolliSettings.Location = new System.Drawing.Point(13, 61);
            grpBoxKolliSettings.Name = "grpBoxKolliSettings";
            grpBoxKolliSettings.Size = new System.Drawing.Size(528, 592);
            grpBoxKolliSettings.TabIndex = 15;
            grpBoxKolliSettings.TabStop = false;
            grpBoxKolliSettings.Text = "Välj vilken information du vill kunna komplettera dina kolli med";
            // 
            // chkArea
            // 
            chkArea.AutoSize = true;
            chkArea.Location = new System.Drawing.Point(12, 441);
            chkArea.Name = "chkArea";
            chkArea.Size = new System.Drawing.Size(79, 18);
            chkArea.TabIndex = 190;
            chkArea.Text = "Flakmeter";
            chkArea.UseVisualStyleBackColor = true;
            // 
            // chkHight
            // 
            chkHight.AutoSize = true;
            chkHight.Location = new System.Drawing.Point(12, 417);
            chkHight.Name = "chkHight";
            chkHight.Size = new System.Drawing.Size(51, 18);
            chkHight.TabIndex = 180;
            chkHight.Text = "Höjd";
            chkHight.UseVisualStyleBackColor = true;
            // 
            // chkWidth
            // 
            chkWidth.AutoSize = true;
            chkWidth.Location = new System.Drawing.Point(12, 393);
            chkWidth.Name = "chkWidth";
            chkWidth.Size = new System.Drawing.Size(58, 18);
            chkWidth.TabIndex = 170;
            chkWidth.Text = "Bredd";
            chkWidth.UseVisualStyleBackColor = true;
            // 
            // chkLength
            // 
            chkLength.AutoSize = true;
            chkLength.Location = new System.Drawing.Point(12, 369);
            chkLength.Name = "chkLength";
            chkLength.Size = new System.Drawing.Size(59, 18);
            chkLength.TabIndex = 160;
            chkLength.Text = "Längd";
            chkLength.UseVisualStyleBackColor = true;
            // 
            // chbPickupBookingTime
            // 
            chbPickupBookingTime.AutoSize = true;
            chbPickupBookingTime.Location = new System.Drawing.Point(12, 560);
            chbPickupBookingTime.Name = "chbPickupBookingTime";
            chbPickupBookingTime.Size = new System.Drawing.Size(157, 18);
            chbPickupBookingTime.TabIndex = 240;
            chbPickupBookingTime.Text = "Avhämtningsbokning tid";
            chbPickupBookingTime.UseVisualStyleBackColor = true;
            chbPickupBookingTime.CheckedChanged += chbPickupBookingTime_CheckedChanged;
            // 
            // chbPickupBooking
            // 
            chbPickupBooking.AutoSize = true;
            chbPickupBooking.Location = new System.Drawing.Point(12, 537);
            chbPickupBooking.Name = "chbPickupBooking";
            chbPickupBooking.Size = new System.Drawing.Size(139, 18);
            chbPickupBooking.TabIndex = 230;
            chbPickupBooking.Text = "Avhämtningsbokning";
            chbPickupBooking.UseVisualStyleBackColor = true;
            chbPickupBooking.CheckedChanged += chbPickupBooking_CheckedChanged;
            // 
            // chkHaemtSt
            // 
            chkHaemtSt.AutoSize = true;
            chkHaemtSt.Location = new System.Drawing.Point(12, 513);
            chkHaemtSt.Name = "chkHaemtSt";
            chkHaemtSt.Size = new System.Drawing.Size(121, 18);
            chkHaemtSt.TabIndex = 220;
            chkHaemtSt.Text = "Valfritt hämtställe";
            chkHaemtSt.UseVisualStyleBackColor = true;
            chkHaemtSt.CheckedChanged += chkHaemtSt_CheckedChanged;
            // 
            // chkVillkor
            // 
            chkVillkor.AutoSize = true;
            chkVillkor.Location = new System.Drawing.Point(12, 489);
            chkVillkor.Name = "chkVillkor";
            chkVillkor.Size = new System.Drawing.Size(57, 18);
            chkVillkor.TabIndex = 210;
            chkVillkor.Text = "Villkor";
            chkVillkor.UseVisualStyleBackColor = true;
            // 
            // chkGoodsMark
            // 
            chkGoodsMark.AutoSize = true;
            chkGoodsMark.Location = new System.Drawing.Point(12, 465);
            chkGoodsMark.Name = "chkGoodsMark";
            chkGoodsMark.Size = new System.Drawing.Size(102, 18);
            chkGoodsMark.TabIndex = 200;
            chkGoodsMark.Text = "Godsmärkning";
            chkGoodsMark.UseVisualStyleBackColor = true;
            // 
            // chkVolume
            // 
            chkVolume.AutoSize = true;
            chkVolume.Location = new System.Drawing.Point(12, 345);
            chkVolume.Name = "chkVolume";
            chkVolume.Size = new System.Drawing.Size(59, 18);
            chkVolume.TabIndex = 150;
            chkVolume.Text = "Volym";
            chkVolume.UseVisualStyleBackColor = true;
            // 
            // chkDocReference
            // 
            chkDocReference.AutoSize = true;
            chkDocReference.Location = new System.Drawing.Point(12, 321);
            chkDocReference.Name = "chkDocReference";
            chkDocReference.Size = new System.Drawing.Size(74, 18);
            chkDocReference.TabIndex = 140;
            chkDocReference.Text = "Referens";
            chkDocReference.UseVisualStyleBackColor = true;
            // 
            // chkSkrymme
            // 
            chkSkrymme.AutoSize = true;
            chkSkrymme.Location = new System.Drawing.Point(12, 297);
            chkSkrymme.Name = "chkSkrymme";
            chkSkrymme.Size = new System.Drawing.Size(76, 18);
            chkSkrymme.TabIndex = 130;
            chkSkrymme.Text = "Skrymme";
            chkSkrymme.UseVisualStyleBackColor = true;
            // 
            // chkBagOnDoor
            // 
            chkBagOnDoor.AutoSize = true;
            chkBagOnDoor.Location = new System.Drawing.Point(12, 273);
            chkBagOnDoor.Name = "chkBagOnDoor";
            chkBagOnDoor.Size = new System.Drawing.Size(108, 18);
            chkBagOnDoor.TabIndex = 120;
            chkBagOnDoor.Text = "Påse på dörren";
            chkBagOnDoor.UseVisualStyleBackColor = true;
            // 
            // chkProLongLay
            // 
            chkProLongLay.AutoSize = true;
            chkProLongLay.Location = new System.Drawing.Point(12, 249);
            chkProLongLay.Name = "chkProLongLay";
            chkProLongLay.Size = new System.Drawing.Size(115, 18);
            chkProLongLay.TabIndex = 110;
            chkProLongLay.Text = "Förlängd liggetid";
            chkProLongLay.UseVisualStyleBackColor = true;
            // 
            // chkDangerousGoods
            // 
            chkDangerousGoods.AutoSize = true;
            chkDangerousGoods.Location = new System.Drawing.Point(12, 225);
            chkDangerousGoods.Name = "chkDangerousGoods";
            chkDangerousGoods.Size = new System.Drawing.Size(160, 18);
            chkDangerousGoods.TabIndex = 100;
            chkDangerousGoods.Text = "Begr. mängd farligt gods";
            chkDangerousGoods.UseVisualStyleBackColor = true;
            // 
            // chkKollislag
            // 
            chkKollislag.AutoSize = true;
            chkKollislag.Location = new System.Drawing.Point(12, 201);
            chkKollislag.Name = "chkKollislag";
            chkKollislag.Size = new System.Drawing.Size(66, 18);
            chkKollislag.TabIndex = 90;
            chkKollislag.Text = "Kollislag";
            chkKollislag.UseVisualStyleBackColor = true;
            // 
            // grpBoxStandardValues
            // 
            grpBoxStandardValues.Controls.Add(lblArea);
            grpBoxStandardValues.Controls.Add(lblHight);
            grpBoxStandardValues.Controls.Add(lblWidth);
            grpBoxStandardValues.Controls.Add(lblLength);
            grpBoxStandardValues.Controls.Add(lblVolume);
            grpBoxStandardValues.Controls.Add(txtArea);
            grpBoxStandardValues.Controls.Add(txtHight);
            grpBoxStandardValues.Controls.Add(txtWidth);
            grpBoxStandardValues.Controls.Add(txtLength);
            grpBoxStandardValues.Controls.Add(txtVolume);
            grpBoxStandardValues.Controls.Add(txtWeightVolumeSpec);
            grpBoxStandardValues.Controls.Add(lblWeightVolumeSpec);
            grpBoxStandardValues.Controls.Add(lblVillkor);
            grpBoxStandardValues.Controls.Add(txtVillkor);
            grpBoxStandardValues.Controls.Add(lblWeight);
            grpBoxStandardValues.Controls.Add(txtWeight);
            grpBoxStandardValues.Controls.Add(lblGoodsMark);
            grpBoxStandardValues.Controls.Add(txtGoodsMark);
            grpBoxStandardValues.Controls.Add(lblKollislag);
            grpBoxStandardValues.Controls.Add(cmbKollislag);
            grpBoxStandardValues.Controls.Add(lblContent);
            grpBoxStandardValues.Controls.Add(txtContent);
            grpBoxStandardValues.Location = new System.Drawing.Point(233, 33);
            grpBoxStandardValues.Name = "grpBoxStandardValues";
            grpBoxStandardValues.Size = new System.Drawing.Size(288, 545);
            grpBoxStandardValues.TabIndex = 245;
            grpBoxStandardValues.TabStop = false;
            grpBoxStandardValues.Text = "Standardvärden";
            // 
            // lblArea
            // 
            lblArea.AutoSize = true;
            lblArea.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblArea.Location = new System.Drawing.Point(6, 324);
            lblArea.Name = "lblArea";
            lblArea.Size = new System.Drawing.Size(64, 14);
            lblArea.TabIndex = 55;
            lblArea.Text = "Flakmeter:";
            // 
            // lblHight
            // 
            lblHight.AutoSize = true;
            lblHight.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblHight.Location = new System.Drawing.Point(6, 283);
            lblHight.Name = "lblHight";
            lblHight.Size = new System.Drawing.Size(36, 14);
            lblHight.TabIndex = 55;
            lblHight.Text = "Höjd:";
            // 
            // lblWidth
            // 
            lblWidth.AutoSize = true;
            lblWidth.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblWidth.Location = new System.Drawing.Point(6, 243);
            lblWidth.Name = "lblWidth";
            lblWidth.Size = new System.Drawing.Size(43, 14);
            lblWidth.TabIndex = 55;
            lblWidth.Text = "Bredd:";
            // 
            // lblLength
            // 
            lblLength.AutoSize = true;
            lblLength.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblLength.Location = new System.Drawing.Point(6, 206);
            lblLength.Name = "lblLength";
            lblLength.Size = new System.Drawing.Size(44, 14);
            lblLength.TabIndex = 55;
            lblLength.Text = "Längd:";
            // 
            // lblVolume
            // 
            lblVolume.AutoSize = true;
            lblVolume.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblVolume.Location = new System.Drawing.Point(6, 169);
            lblVolume.Name = "lblVolume";
            lblVolume.Size = new System.Drawing.Size(44, 14);
            lblVolume.TabIndex = 55;
            lblVolume.Text = "Volym:";
            // 
            // txtArea
            // 
            txtArea.Location = new System.Drawing.Point(97, 321);
            txtArea.Name = "txtArea";
            txtArea.Size = new System.Drawing.Size(171, 22);
            txtArea.TabIndex = 330;
            // 
            // txtHight
            // 
            txtHight.Location = new System.Drawing.Point(97, 280);
            txtHight.Name = "txtHight";
            txtHight.Size = new System.Drawing.Size(171, 22);
            txtHight.TabIndex = 320;
            txtHight.TextChanged += txtHight_TextChanged;
            // 
            // txtWidth
            // 
            txtWidth.Location = new System.Drawing.Point(97, 240);
            txtWidth.Name = "txtWidth";
            txtWidth.Size = new System.Drawing.Size(171, 22);
            txtWidth.TabIndex = 310;
            txtWidth.TextChanged += txtWidth_TextChanged;
            // 
            // txtLength
            // 
            txtLength.Location = new System.Drawing.Point(97, 203);
            txtLength.Name = "txtLength";
            txtLength.Size = new System.Drawing.Size(171, 22);
            txtLength.TabIndex = 300;
            txtLength.TextChanged += txtLength_TextChanged;
            // 
            // txtVolume
            // 
            txtVolume.Location = new System.Drawing.Point(97, 166);
            txtVolume.Name = "txtVolume";
            txtVolume.Size = new System.Drawing.Size(171, 22);
            txtVolume.TabIndex = 290;
            // 
            // txtWeightVolumeSpec
            // 
            txtWeightVolumeSpec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            txtWeightVolumeSpec.FormattingEnabled = true;
            txtWeightVolumeSpec.Location = new System.Drawing.Point(97, 393);
            txtWeightVolumeSpec.Name = "txtWeightVolumeSpec";
            txtWeightVolumeSpec.Size = new System.Drawing.Size(171, 22);
            txtWeightVolumeSpec.TabIndex = 350;
            // 
            // lblWeightVolumeSpec
            // 
            lblWeightVolumeSpec.AutoSize = true;
            lblWeightVolumeSpec.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblWeightVolumeSpec.Location = new System.Drawing.Point(6, 396);
            lblWeightVolumeSpec.Name = "lblWeightVolumeSpec";
            lblWeightVolumeSpec.Size = new System.Drawing.Size(68, 14);
            lblWeightVolumeSpec.TabIndex = 53;
            lblWeightVolumeSpec.Text = "Vikt anges:";
            // 
            // lblVillkor
            // 
            lblVillkor.AutoSize = true;
            lblVillkor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblVillkor.Location = new System.Drawing.Point(6, 361);
            lblVillkor.Name = "lblVillkor";
            lblVillkor.Size = new System.Drawing.Size(42, 14);
            lblVillkor.TabIndex = 15;
            lblVillkor.Text = "Villkor:";
            // 
            // txtVillkor
            // 
            txtVillkor.Location = new System.Drawing.Point(97, 358);
            txtVillkor.Name = "txtVillkor";
            txtVillkor.Size = new System.Drawing.Size(171, 22);
            txtVillkor.TabIndex = 340;
            // 
            // lblWeight
            // 
            lblWeight.AutoSize = true;
            lblWeight.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblWeight.Location = new System.Drawing.Point(6, 132);
            lblWeight.Name = "lblWeight";
            lblWeight.Size = new System.Drawing.Size(32, 14);
            lblWeight.TabIndex = 13;
            lblWeight.Text = "Vikt:";
            // 
            // txtWeight
            // 
            txtWeight.Location = new System.Drawing.Point(97, 129);
            txtWeight.Name = "txtWeight";
            txtWeight.Size = new System.Drawing.Size(171, 22);
            txtWeight.TabIndex = 280;
            // 
            // lblGoodsMark
            // 
            lblGoodsMark.AutoSize = true;
            lblGoodsMark.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblGoodsMark.Location = new System.Drawing.Point(6, 95);
            lblGoodsMark.Name = "lblGoodsMark";
            lblGoodsMark.Size = new System.Drawing.Size(87, 14);
            lblGoodsMark.TabIndex = 11;
            lblGoodsMark.Text = "Godsmärkning:";
            // 
            // txtGoodsMark
            // 
            txtGoodsMark.Location = new System.Drawing.Point(97, 92);
            txtGoodsMark.Name = "txtGoodsMark";
            txtGoodsMark.Size = new System.Drawing.Size(171, 22);
            txtGoodsMark.TabIndex = 270;
            // 
            // lblKollislag
            // 
            lblKollislag.AutoSize = true;
            lblKollislag.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblKollislag.Location = new System.Drawing.Point(6, 59);
            lblKollislag.Name = "lblKollislag";
            lblKollislag.Size = new System.Drawing.Size(51, 14);
            lblKollislag.TabIndex = 9;
            lblKollislag.Text = "Kollislag:";
            // 
            // cmbKollislag
            // 
            cmbKollislag.Location = new System.Drawing.Point(97, 56);
            cmbKollislag.Name = "cmbKollislag";
            cmbKollislag.Size = new System.Drawing.Size(171, 22);
            cmbKollislag.TabIndex = 260;
            // 
            // lblContent
            // 
            lblContent.AutoSize = true;
            lblContent.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblContent.Location = new System.Drawing.Point(6, 24);
            lblContent.Name = "lblContent";
            lblContent.Size = new System.Drawing.Size(53, 14);
            lblContent.TabIndex = 7;
            lblContent.Text = "Innehåll:";
            // 
            // txtContent
            // 
            txtContent.Location = new System.Drawing.Point(97, 21);
            txtContent.Name = "txtContent";
            txtContent.Size = new System.Drawing.Size(171, 22);
            txtContent.TabIndex = 250;
            // 
            // chkNonDelivered
            // 
            chkNonDelivered.AutoSize = true;
            chkNonDelivered.Location = new System.Drawing.Point(12, 177);
            chkNonDelivered.Name = "chkNonDelivered";
            chkNonDelivered.Size = new System.Drawing.Size(122, 18);
            chkNonDelivered.TabIndex = 80;
            chkNonDelivered.Text = "Om ej levererbart";
            chkNonDelivered.UseVisualStyleBackColor = true;
            // 
            // chkLevInfo2
            // 
            chkLevInfo2.AutoSize = true;
            chkLevInfo2.Location = new System.Drawing.Point(12, 153);
            chkLevInfo2.Name = "chkLevInfo2";
            chkLevInfo2.Size = new System.Drawing.Size(134, 18);
            chkLevInfo2.TabIndex = 70;
            chkLevInfo2.Text = "Leveransanvisning 2";
            chkLevInfo2.UseVisualStyleBackColor = true;
            // 
            // chkLevInfo1
            // 
            chkLevInfo1.AutoSize = true;
            chkLevInfo1.Location = new System.Drawing.Point(12, 129);
            chkLevInfo1.Name = "chkLevInfo1";
            chkLevInfo1.Size = new System.Drawing.Size(134, 18);
            chkLevInfo1.TabIndex = 60;
            chkLevInfo1.Text = "Leveransanvisning 1";
            chkLevInfo1.UseVisualStyleBackColor = true;
            // 
            // chkContent
            // 
            chkContent.AutoSize = true;
            chkContent.Location = new System.Drawing.Point(12, 105);
            chkContent.Name = "chkContent";
            chkContent.Size = new System.Drawing.Size(68, 18);
            chkContent.TabIndex = 50;
            chkContent.Text = "Innehåll";
            chkContent.UseVisualStyleBackColor = true;
            // 
            // chkNumOfKolli
            // 
            chkNumOfKolli.AutoSize = true;
            chkNumOfKolli.Location = new System.Drawing.Point(12, 81);
            chkNumOfKolli.Name = "chkNumOfKolli";
            chkNumOfKolli.Size = new System.Drawing.Size(77, 18);
            chkNumOfKolli.TabIndex = 40;
            chkNumOfKolli.Text = "Antal kolli";
            chkNumOfKolli.UseVisualStyleBackColor = true;
            // 
            // chkWeight
            // 
            chkWeight.AutoSize = true;
            chkWeight.Location = new System.Drawing.Point(12, 57);
            chkWeight.Name = "chkWeight";
            chkWeight.Size = new System.Drawing.Size(47, 18);
            chkWeight.TabIndex = 30;
            chkWeight.Text = "Vikt";
            chkWeight.UseVisualStyleBackColor = true;
            // 
            // chkUnifaunPreNote
            // 
            chkUnifaunPreNote.AutoSize = true;
            chkUnifaunPreNote.Location = new System.Drawing.Point(12, 33);
            chkUnifaunPreNote.Name = "chkUnifaunPreNote";
            chkUnifaunPreNote.Size = new System.Drawing.Size(172, 18);
            chkUnifaunPreNote.TabIndex = 20;
            chkUnifaunPreNote.Text = "nShift föravisering (E-post)";
            chkUnifaunPreNote.UseVisualStyleBackColor = true;
            // 
            // lblMyServices
            // 
            lblMyServices.AutoSize = true;
            lblMyServices.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblMyServices.Location = new System.Drawing.Point(10, 16);
            lblMyServices.Name = "lblMyServices";
            lblMyServices.Size = new System.Drawing.Size(144, 14);
            lblMyServices.TabIndex = 6;
            lblMyServices.Text = "Mina leveranssätt - nShift";
            // 
            // cmbMyServices
            // 
            cmbMyServices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbMyServices.FormattingEnabled = true;
            cmbMyServices.Location = new System.Drawing.Point(13, 33);
            cmbMyServices.Name = "cmbMyServices";
            cmbMyServices.Size = new System.Drawing.Size(195, 22);
            cmbMyServices.TabIndex = 10;
            cmbMyServices.SelectedIndexChanged += cmbMyServices_SelectedIndexChanged;
            // 
            // btnSaveKolliSettings
            // 
            btnSaveKolliSettings.BackColor = System.Drawing.Color.White;
            btnSaveKolliSettings.Image = Resources.save;
            btnSaveKolliSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSaveKolliSettings.Location = new System.Drawing.Point(654, 619);
            btnSaveKolliSettings.Name = "btnSaveKolliSettings";
            btnSaveKolliSettings.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            btnSaveKolliSettings.Size = new System.Drawing.Size(100, 28);
            btnSaveKolliSettings.TabIndex = 380;
            btnSaveKolliSettings.Text = "  Spara";
            btnSaveKolliSettings.UseVisualStyleBackColor = false;
            btnSaveKolliSettings.Click += btnSaveKolliSettings_Click;
            // 
            // btnCloseTab3
            // 
            btnCloseTab3.BackColor = System.Drawing.Color.White;
            btnCloseTab3.Font = new System.Drawing.Font("Tahoma", 9F);
            btnCloseTab3.Image = Resources.close;
            btnCloseTab3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCloseTab3.Location = new System.Drawing.Point(760, 619);
            btnCloseTab3.Name = "btnCloseTab3";
            btnCloseTab3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            btnCloseTab3.Size = new System.Drawing.Size(100, 28);
            btnCloseTab3.TabIndex = 390;
            btnCloseTab3.Text = " Stäng";
            btnCloseTab3.UseVisualStyleBackColor = false;
            btnCloseTab3.Click += btnCloseTab3_Click;
            // 
            // tabPage4
            // 
            tabPage4.Controls.Add(grpBoxReportBackKolliValues);
            tabPage4.Controls.Add(groupBox2);
            tabPage4.Controls.Add(chbUseYourOrderNumber);
            tabPage4.Controls.Add(chkPackInAdvance);
            tabPage4.Controls.Add(lblCurrentVersion);
            tabPage4.Controls.Add(grpBoxReceiverFreight);
            tabPage4.Controls.Add(grpBoxUnifaunMess);
            tabPage4.Controls.Add(grpBoxViktSett);
            tabPage4.Controls.Add(btnSaveMiscSettings);
            tabPage4.Controls.Add(btnCloseMisc);
            tabPage4.Location = new System.Drawing.Point(4, 23);
            tabPage4.Name = "tabPage4";
            tabPage4.Size = new System.Drawing.Size(873, 660);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "4. Övriga inställningar";
            tabPage4.UseVisualStyleBackColor = true;
            tabPage4.Enter += tabPage4_Enter;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(rbtnBalance);
            groupBox2.Controls.Add(rbtnTotal);
            groupBox2.Location = new System.Drawing.Point(261, 322);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(236, 98);
            groupBox2.TabIndex = 70;
            groupBox2.TabStop = false;
            groupBox2.Text = "Vid efterkrav, läs fakturabelopp från";
            // 
            // rbtnBalance
            // 
            rbtnBalance.AutoSize = true;
            rbtnBalance.Location = new System.Drawing.Point(6, 45);
            rbtnBalance.Name = "rbtnBalance";
            rbtnBalance.Size = new System.Drawing.Size(54, 18);
            rbtnBalance.TabIndex = 1;
            rbtnBalance.TabStop = true;
            rbtnBalance.Text = "Saldo";
            rbtnBalance.UseVisualStyleBackColor = true;
            // 
            // rbtnTotal
            // 
            rbtnTotal.AutoSize = true;
            rbtnTotal.Location = new System.Drawing.Point(6, 21);
            rbtnTotal.Name = "rbtnTotal";
            rbtnTotal.Size = new System.Drawing.Size(53, 18);
            rbtnTotal.TabIndex = 0;
            rbtnTotal.TabStop = true;
            rbtnTotal.Text = "Total";
            rbtnTotal.UseVisualStyleBackColor = true;
            // 
            // chbUseYourOrderNumber
            // 
            chbUseYourOrderNumber.AutoSize = true;
            chbUseYourOrderNumber.Location = new System.Drawing.Point(509, 369);
            chbUseYourOrderNumber.Name = "chbUseYourOrderNumber";
            chbUseYourOrderNumber.Size = new System.Drawing.Size(327, 18);
            chbUseYourOrderNumber.TabIndex = 100;
            chbUseYourOrderNumber.Text = "Använd \"Ert ordernummer\" som mottagarens referens.";
            chbUseYourOrderNumber.UseVisualStyleBackColor = true;
            // 
            // chkPackInAdvance
            // 
            chkPackInAdvance.AutoSize = true;
            chkPackInAdvance.Location = new System.Drawing.Point(509, 344);
            chkPackInAdvance.Name = "chkPackInAdvance";
            chkPackInAdvance.Size = new System.Drawing.Size(258, 18);
            chkPackInAdvance.TabIndex = 90;
            chkPackInAdvance.Text = "Möjlighet att ange senare sändningsdatum";
            chkPackInAdvance.UseVisualStyleBackColor = true;
            // 
            // lblCurrentVersion
            // 
            lblCurrentVersion.AutoSize = true;
            lblCurrentVersion.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblCurrentVersion.Location = new System.Drawing.Point(13, 636);
            lblCurrentVersion.Name = "lblCurrentVersion";
            lblCurrentVersion.Size = new System.Drawing.Size(108, 14);
            lblCurrentVersion.TabIndex = 47;
            lblCurrentVersion.Text = "Installerad version:";
            // 
            // grpBoxReceiverFreight
            // 
            grpBoxReceiverFreight.Controls.Add(lblLevSettRec);
            grpBoxReceiverFreight.Controls.Add(cmbLevSettReciverF);
            grpBoxReceiverFreight.Controls.Add(lblCustNoSped);
            grpBoxReceiverFreight.Controls.Add(txtCustNoSped);
            grpBoxReceiverFreight.Controls.Add(lblCustNoVisma);
            grpBoxReceiverFreight.Controls.Add(txtCustNoVisma);
            grpBoxReceiverFreight.Controls.Add(btnDeleteReceiverFreight);
            grpBoxReceiverFreight.Controls.Add(dataGridViewRecFreight);
            grpBoxReceiverFreight.Controls.Add(btnAddRecieverFreight);
            grpBoxReceiverFreight.Location = new System.Drawing.Point(10, 16);
            grpBoxReceiverFreight.Name = "grpBoxReceiverFreight";
            grpBoxReceiverFreight.Size = new System.Drawing.Size(487, 300);
            grpBoxReceiverFreight.TabIndex = 5;
            grpBoxReceiverFreight.TabStop = false;
            grpBoxReceiverFreight.Text = "Mottagarfrakt";
            // 
            // lblLevSettRec
            // 
            lblLevSettRec.AutoSize = true;
            lblLevSettRec.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblLevSettRec.Location = new System.Drawing.Point(243, 29);
            lblLevSettRec.Name = "lblLevSettRec";
            lblLevSettRec.Size = new System.Drawing.Size(76, 14);
            lblLevSettRec.TabIndex = 50;
            lblLevSettRec.Text = "Leveranssätt";
            // 
            // cmbLevSettReciverF
            // 
            cmbLevSettReciverF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbLevSettReciverF.FormattingEnabled = true;
            cmbLevSettReciverF.Location = new System.Drawing.Point(246, 46);
            cmbLevSettReciverF.Name = "cmbLevSettReciverF";
            cmbLevSettReciverF.Size = new System.Drawing.Size(120, 22);
            cmbLevSettReciverF.TabIndex = 30;
            // 
            // lblCustNoSped
            // 
            lblCustNoSped.AutoSize = true;
            lblCustNoSped.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblCustNoSped.Location = new System.Drawing.Point(124, 29);
            lblCustNoSped.Name = "lblCustNoSped";
            lblCustNoSped.Size = new System.Drawing.Size(104, 14);
            lblCustNoSped.TabIndex = 48;
            lblCustNoSped.Text = "Kundnr - Speditör";
            // 
            // txtCustNoSped
            // 
            txtCustNoSped.Location = new System.Drawing.Point(127, 46);
            txtCustNoSped.Name = "txtCustNoSped";
            txtCustNoSped.Size = new System.Drawing.Size(104, 22);
            txtCustNoSped.TabIndex = 20;
            // 
            // lblCustNoVisma
            // 
            lblCustNoVisma.AutoSize = true;
            lblCustNoVisma.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblCustNoVisma.Location = new System.Drawing.Point(16, 29);
            lblCustNoVisma.Name = "lblCustNoVisma";
            lblCustNoVisma.Size = new System.Drawing.Size(89, 14);
            lblCustNoVisma.TabIndex = 46;
            lblCustNoVisma.Text = "Kundnr - Visma";
            // 
            // txtCustNoVisma
            // 
            txtCustNoVisma.Location = new System.Drawing.Point(19, 46);
            txtCustNoVisma.Name = "txtCustNoVisma";
            txtCustNoVisma.Size = new System.Drawing.Size(89, 22);
            txtCustNoVisma.TabIndex = 10;
            // 
            // btnDeleteReceiverFreight
            // 
            btnDeleteReceiverFreight.BackColor = System.Drawing.Color.White;
            btnDeleteReceiverFreight.Image = Resources.close;
            btnDeleteReceiverFreight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnDeleteReceiverFreight.Location = new System.Drawing.Point(372, 261);
            btnDeleteReceiverFreight.Name = "btnDeleteReceiverFreight";
            btnDeleteReceiverFreight.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            btnDeleteReceiverFreight.Size = new System.Drawing.Size(100, 28);
            btnDeleteReceiverFreight.TabIndex = 50;
            btnDeleteReceiverFreight.Text = " Radera";
            btnDeleteReceiverFreight.UseVisualStyleBackColor = false;
            btnDeleteReceiverFreight.Click += btnDeleteReceiverFreight_Click;
            // 
            // dataGridViewRecFreight
            // 
            dataGridViewRecFreight.AllowUserToAddRows = false;
            dataGridViewRecFreight.AllowUserToDeleteRows = false;
            dataGridViewRecFreight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewRecFreight.Location = new System.Drawing.Point(19, 76);
            dataGridViewRecFreight.MultiSelect = false;
            dataGridViewRecFreight.Name = "dataGridViewRecFreight";
            dataGridViewRecFreight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridViewRecFreight.Size = new System.Drawing.Size(453, 179);
            dataGridViewRecFreight.TabIndex = 43;
            dataGridViewRecFreight.TabStop = false;
            // 
            // btnAddRecieverFreight
            // 
            btnAddRecieverFreight.BackColor = System.Drawing.Color.White;
            btnAddRecieverFreight.Image = Resources.add;
            btnAddRecieverFreight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAddRecieverFreight.Location = new System.Drawing.Point(372, 42);
            btnAddRecieverFreight.Name = "btnAddRecieverFreight";
            btnAddRecieverFreight.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            btnAddRecieverFreight.Size = new System.Drawing.Size(100, 28);
            btnAddRecieverFreight.TabIndex = 40;
            btnAddRecieverFreight.Text = "  Lägg till";
            btnAddRecieverFreight.UseVisualStyleBackColor = false;
            btnAddRecieverFreight.Click += btnAddRecieverFreight_Click;
            // 
            // grpBoxUnifaunMess
            // 
            grpBoxUnifaunMess.Controls.Add(rtxtMailText);
            grpBoxUnifaunMess.Location = new System.Drawing.Point(503, 16);
            grpBoxUnifaunMess.Name = "grpBoxUnifaunMess";
            grpBoxUnifaunMess.Size = new System.Drawing.Size(339, 300);
            grpBoxUnifaunMess.TabIndex = 75;
            grpBoxUnifaunMess.TabStop = false;
            grpBoxUnifaunMess.Text = "Meddelande - nShift föravisering (max 1024 tecken)";
            // 
            // rtxtMailText
            // 
            rtxtMailText.Location = new System.Drawing.Point(6, 19);
            rtxtMailText.Name = "rtxtMailText";
            rtxtMailText.Size = new System.Drawing.Size(327, 246);
            rtxtMailText.TabIndex = 80;
            rtxtMailText.Text = "";
            // 
            // grpBoxViktSett
            // 
            grpBoxViktSett.Controls.Add(rdbWeightNotUsed);
            grpBoxViktSett.Controls.Add(rdbGram);
            grpBoxViktSett.Controls.Add(rdbKg);
            grpBoxViktSett.Location = new System.Drawing.Point(10, 322);
            grpBoxViktSett.Name = "grpBoxViktSett";
            grpBoxViktSett.Size = new System.Drawing.Size(245, 98);
            grpBoxViktSett.TabIndex = 60;
            grpBoxViktSett.TabStop = false;
            grpBoxViktSett.Text = "Enhet för vikt i Visma";
            // 
            // rdbWeightNotUsed
            // 
            rdbWeightNotUsed.AutoSize = true;
            rdbWeightNotUsed.Location = new System.Drawing.Point(6, 69);
            rdbWeightNotUsed.Name = "rdbWeightNotUsed";
            rdbWeightNotUsed.Size = new System.Drawing.Size(136, 18);
            rdbWeightNotUsed.TabIndex = 2;
            rdbWeightNotUsed.TabStop = true;
            rdbWeightNotUsed.Text = "Anger ej vikt i Visma";
            rdbWeightNotUsed.UseVisualStyleBackColor = true;
            // 
            // rdbGram
            // 
            rdbGram.AutoSize = true;
            rdbGram.Location = new System.Drawing.Point(6, 45);
            rdbGram.Name = "rdbGram";
            rdbGram.Size = new System.Drawing.Size(53, 18);
            rdbGram.TabIndex = 1;
            rdbGram.TabStop = true;
            rdbGram.Text = "Gram";
            rdbGram.UseVisualStyleBackColor = true;
            // 
            // rdbKg
            // 
            rdbKg.AutoSize = true;
            rdbKg.Location = new System.Drawing.Point(6, 21);
            rdbKg.Name = "rdbKg";
            rdbKg.Size = new System.Drawing.Size(39, 18);
            rdbKg.TabIndex = 0;
            rdbKg.TabStop = true;
            rdbKg.Text = "Kg";
            rdbKg.UseVisualStyleBackColor = true;
            // 
            // btnSaveMiscSettings
            // 
            btnSaveMiscSettings.BackColor = System.Drawing.Color.White;
            btnSaveMiscSettings.Image = Resources.save;
            btnSaveMiscSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSaveMiscSettings.Location = new System.Drawing.Point(654, 619);
            btnSaveMiscSettings.Name = "btnSaveMiscSettings";
            btnSaveMiscSettings.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            btnSaveMiscSettings.Size = new System.Drawing.Size(100, 28);
            btnSaveMiscSettings.TabIndex = 110;
            btnSaveMiscSettings.Text = "  Spara";
            btnSaveMiscSettings.UseVisualStyleBackColor = false;
            btnSaveMiscSettings.Click += btnSaveMiscSettings_Click;
            // 
            // btnCloseMisc
            // 
            btnCloseMisc.BackColor = System.Drawing.Color.White;
            btnCloseMisc.Font = new System.Drawing.Font("Tahoma", 9F);
            btnCloseMisc.Image = Resources.close;
            btnCloseMisc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCloseMisc.Location = new System.Drawing.Point(760, 619);
            btnCloseMisc.Name = "btnCloseMisc";
            btnCloseMisc.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            btnCloseMisc.Size = new System.Drawing.Size(100, 28);
            btnCloseMisc.TabIndex = 120;
            btnCloseMisc.Text = " Stäng";
            btnCloseMisc.UseVisualStyleBackColor = false;
            btnCloseMisc.Click += btnCloseMisc_Click;
            // 
            // galveViaPictureBox
            // 
            galveViaPictureBox.BackgroundImage = Resources.galvevia;
            galveViaPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            galveViaPictureBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            galveViaPictureBox.Location = new System.Drawing.Point(12, 12);
            galveViaPictureBox.Name = "galveViaPictureBox";
            galveViaPictureBox.Size = new System.Drawing.Size(200, 18);
            galveViaPictureBox.TabIndex = 74;
            galveViaPictureBox.TabStop = false;
            // 
            // grpBoxReportBackKolliValues
            // 
            grpBoxReportBackKolliValues.Controls.Add(rdbReportBackConsignmentAndKolliNumber);
            grpBoxReportBackKolliValues.Controls.Add(rdbReportBackConsignmentNumber);
            grpBoxReportBackKolliValues.Controls.Add(rdbReportBackKolliNumber);
            grpBoxReportBackKolliValues.Location = new System.Drawing.Point(10, 426);
            grpBoxReportBackKolliValues.Name = "grpBoxReportBackKolliValues";
            grpBoxReportBackKolliValues.Size = new System.Drawing.Size(245, 98);
            grpBoxReportBackKolliValues.TabIndex = 121;
            grpBoxReportBackKolliValues.TabStop = false;
            grpBoxReportBackKolliValues.Text = "Återrapportering från nShift till Visma";
            // 
            // rdbReportBackConsignmentAndKolliNumber
            // 
            rdbReportBackConsignmentAndKolliNumber.AutoSize = true;
            rdbReportBackConsignmentAndKolliNumber.Checked = true;
            rdbReportBackConsignmentAndKolliNumber.Location = new System.Drawing.Point(6, 69);
            rdbReportBackConsignmentAndKolliNumber.Name = "rdbReportBackConsignmentAndKolliNumber";
            rdbReportBackConsignmentAndKolliNumber.Size = new System.Drawing.Size(51, 18);
            rdbReportBackConsignmentAndKolliNumber.TabIndex = 2;
            rdbReportBackConsignmentAndKolliNumber.TabStop = true;
            rdbReportBackConsignmentAndKolliNumber.Text = "Båda";
            rdbReportBackConsignmentAndKolliNumber.UseVisualStyleBackColor = true;
            // 
            // rdbReportBackConsignmentNumber
            // 
            rdbReportBackConsignmentNumber.AutoSize = true;
            rdbReportBackConsignmentNumber.Location = new System.Drawing.Point(6, 21);
            rdbReportBackConsignmentNumber.Name = "rdbReportBackConsignmentNumber";
            rdbReportBackConsignmentNumber.Size = new System.Drawing.Size(125, 18);
            rdbReportBackConsignmentNumber.TabIndex = 1;
            rdbReportBackConsignmentNumber.Text = "Sändningsnummer";
            rdbReportBackConsignmentNumber.UseVisualStyleBackColor = true;
            // 
            // rdbReportBackKolliNumber
            // 
            rdbReportBackKolliNumber.AutoSize = true;
            rdbReportBackKolliNumber.Location = new System.Drawing.Point(6, 45);
            rdbReportBackKolliNumber.Name = "rdbReportBackKolliNumber";
            rdbReportBackKolliNumber.Size = new System.Drawing.Size(90, 18);
            rdbReportBackKolliNumber.TabIndex = 0;
            rdbReportBackKolliNumber.Text = "Kollinummer";
            rdbReportBackKolliNumber.UseVisualStyleBackColor = true;
            // 
            // frmSettings
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(871, 722);
            Controls.Add(galveViaPictureBox);
            Controls.Add(tabControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            Name = "frmSettings";
            Text = "Inställningar";
            FormClosed += frmSettings_FormClosed;
            Load += frmSettings_Load;
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            grpBoxPF.ResumeLayout(false);
            grpBoxInv.ResumeLayout(false);
            grpBoxInv.PerformLayout();
            grpBoxOrder.ResumeLayout(false);
            grpBoxOrder.PerformLayout();
            grpBoxVismaPath.ResumeLayout(false);
            grpBoxVismaPath.PerformLayout();
            grpBoxProfile.ResumeLayout(false);
            grpBoxProfile.PerformLayout();
            grpBoxService.ResumeLayout(false);
            grpBoxService.PerformLayout();
            grpBoxSendId.ResumeLayout(false);
            grpBoxSendId.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewSender).EndInit();
            tabPage2.ResumeLayout(false);
            grpBoxSmsSett.ResumeLayout(false);
            grpBoxSmsSett.PerformLayout();
            grpBoxTelSet.ResumeLayout(false);
            grpBoxTelSet.PerformLayout();
            grpBoxLevSatt.ResumeLayout(false);
            grpBoxLevSatt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewMyLevSatt).EndInit();
            rgpBoxNotice.ResumeLayout(false);
            rgpBoxNotice.PerformLayout();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            grbHaemtStaelle.ResumeLayout(false);
            grbHaemtStaelle.PerformLayout();
            grpBoxKolliSettings.ResumeLayout(false);
            grpBoxKolliSettings.PerformLayout();
            grpBoxStandardValues.ResumeLayout(false);
            grpBoxStandardValues.PerformLayout();
            tabPage4.ResumeLayout(false);
            tabPage4.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            grpBoxReceiverFreight.ResumeLayout(false);
            grpBoxReceiverFreight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewRecFreight).EndInit();
            grpBoxUnifaunMess.ResumeLayout(false);
            grpBoxViktSett.ResumeLayout(false);
            grpBoxViktSett.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)galveViaPictureBox).EndInit();
            grpBoxReportBackKolliValues.ResumeLayout(false);
            grpBoxReportBackKolliValues.PerformLayout();
            ResumeLayout(false);
        }
    }
}
