namespace GalveVia
{
    partial class frmCompSend
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompSend));
            this.lblCountryCode = new System.Windows.Forms.Label();
            this.lblCountryCodeText = new System.Windows.Forms.Label();
            this.lblDocNoText = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblCityText = new System.Windows.Forms.Label();
            this.lblZip = new System.Windows.Forms.Label();
            this.lblLevSatt = new System.Windows.Forms.Label();
            this.lblLevSattText = new System.Windows.Forms.Label();
            this.lblZipText = new System.Windows.Forms.Label();
            this.grpBoxLevAdr = new System.Windows.Forms.GroupBox();
            this.lblAdress2 = new System.Windows.Forms.Label();
            this.lblAdress2Text = new System.Windows.Forms.Label();
            this.lblAdress1 = new System.Windows.Forms.Label();
            this.lblAdress1Text = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblNameText = new System.Windows.Forms.Label();
            this.lblDocNo = new System.Windows.Forms.Label();
            this.chkUseUnifaunPreNote = new System.Windows.Forms.CheckBox();
            this.grpBoxKolliInfo = new System.Windows.Forms.GroupBox();
            this.cmbContent = new System.Windows.Forms.ComboBox();
            this.cmbKollislag = new System.Windows.Forms.ComboBox();
            this.lblMissingSettings = new System.Windows.Forms.Label();
            this.lblArea = new System.Windows.Forms.Label();
            this.lblWidth = new System.Windows.Forms.Label();
            this.txtArea = new System.Windows.Forms.TextBox();
            this.txtWidth = new System.Windows.Forms.TextBox();
            this.lblHight = new System.Windows.Forms.Label();
            this.txtHight = new System.Windows.Forms.TextBox();
            this.lblLength = new System.Windows.Forms.Label();
            this.txtLength = new System.Windows.Forms.TextBox();
            this.lblVolume = new System.Windows.Forms.Label();
            this.txtVolume = new System.Windows.Forms.TextBox();
            this.lblReference = new System.Windows.Forms.Label();
            this.txtReference = new System.Windows.Forms.TextBox();
            this.lblLevInfo2 = new System.Windows.Forms.Label();
            this.txtLevInfo2 = new System.Windows.Forms.TextBox();
            this.lblLevInfo1 = new System.Windows.Forms.Label();
            this.txtLevInfo1 = new System.Windows.Forms.TextBox();
            this.lblNumOfKolli = new System.Windows.Forms.Label();
            this.txtNumOfKolli = new System.Windows.Forms.TextBox();
            this.lblVillkor = new System.Windows.Forms.Label();
            this.txtVillkor = new System.Windows.Forms.TextBox();
            this.lblWeight = new System.Windows.Forms.Label();
            this.txtWeight = new System.Windows.Forms.TextBox();
            this.lblGoodsMark = new System.Windows.Forms.Label();
            this.txtGoodsMark = new System.Windows.Forms.TextBox();
            this.lblKollislag = new System.Windows.Forms.Label();
            this.lblContent = new System.Windows.Forms.Label();
            this.grpBoxKolliChoice = new System.Windows.Forms.GroupBox();
            this.cmdKolliChoice = new System.Windows.Forms.ComboBox();
            this.lblWeightVolumeSpec = new System.Windows.Forms.Label();
            this.cmbNonDelivered = new System.Windows.Forms.ComboBox();
            this.lblNonDelivered = new System.Windows.Forms.Label();
            this.chkSkrymme = new System.Windows.Forms.CheckBox();
            this.chkBagOnDoor = new System.Windows.Forms.CheckBox();
            this.chkProLongLay = new System.Windows.Forms.CheckBox();
            this.chkDangerousGoods = new System.Windows.Forms.CheckBox();
            this.lblLevSattVismaText = new System.Windows.Forms.Label();
            this.lblLevSattVisma = new System.Windows.Forms.Label();
            this.chkNoAvis = new System.Windows.Forms.CheckBox();
            this.lblSmsNo = new System.Windows.Forms.Label();
            this.txtSmsNo = new System.Windows.Forms.TextBox();
            this.lblTelNo = new System.Windows.Forms.Label();
            this.txtTelNo = new System.Windows.Forms.TextBox();
            this.dtpPackInAdvance = new System.Windows.Forms.DateTimePicker();
            this.lblPackInAdvance = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtEpost = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtContact = new System.Windows.Forms.TextBox();
            this.grpSpecial = new System.Windows.Forms.GroupBox();
            this.chkUseAddon = new System.Windows.Forms.CheckBox();
            this.lblAddonTxt = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTextAddonVal = new System.Windows.Forms.Label();
            this.lblReturnAddress = new System.Windows.Forms.Label();
            this.chkRetur = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpKolliList = new System.Windows.Forms.GroupBox();
            this.dgvKollis = new System.Windows.Forms.DataGridView();
            this.btnAddKolli = new System.Windows.Forms.Button();
            this.dtpLatestPickup = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.dtpEarliestPickup = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpPickupDay = new System.Windows.Forms.DateTimePicker();
            this.grbPickup = new System.Windows.Forms.GroupBox();
            this.chbPickupTime = new System.Windows.Forms.CheckBox();
            this.txtPickupComment = new System.Windows.Forms.TextBox();
            this.chbPickup = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panTime = new System.Windows.Forms.Panel();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.cmiDelete = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cbContact = new System.Windows.Forms.CheckBox();
            this.grbCustomsNotEu = new System.Windows.Forms.GroupBox();
            this.txtCustomsValue = new System.Windows.Forms.TextBox();
            this.lblCustomsValue = new System.Windows.Forms.Label();
            this.cmbCustomsImortExportType = new System.Windows.Forms.ComboBox();
            this.lblCustomsImortExportType = new System.Windows.Forms.Label();
            this.cmbCustomsDocumentType = new System.Windows.Forms.ComboBox();
            this.lblCustomsDocumentType = new System.Windows.Forms.Label();
            this.galveViaPictureBox = new System.Windows.Forms.PictureBox();
            this.grpBoxLevAdr.SuspendLayout();
            this.grpBoxKolliInfo.SuspendLayout();
            this.grpBoxKolliChoice.SuspendLayout();
            this.grpSpecial.SuspendLayout();
            this.grpKolliList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKollis)).BeginInit();
            this.grbPickup.SuspendLayout();
            this.panTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.cmiDelete.SuspendLayout();
            this.grbCustomsNotEu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galveViaPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCountryCode
            // 
            this.lblCountryCode.AutoSize = true;
            this.lblCountryCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountryCode.Location = new System.Drawing.Point(84, 126);
            this.lblCountryCode.Name = "lblCountryCode";
            this.lblCountryCode.Size = new System.Drawing.Size(0, 14);
            this.lblCountryCode.TabIndex = 14;
            // 
            // lblCountryCodeText
            // 
            this.lblCountryCodeText.AutoSize = true;
            this.lblCountryCodeText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountryCodeText.Location = new System.Drawing.Point(6, 126);
            this.lblCountryCodeText.Name = "lblCountryCodeText";
            this.lblCountryCodeText.Size = new System.Drawing.Size(62, 14);
            this.lblCountryCodeText.TabIndex = 13;
            this.lblCountryCodeText.Text = "Landskod:";
            // 
            // lblDocNoText
            // 
            this.lblDocNoText.AutoSize = true;
            this.lblDocNoText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblDocNoText.Location = new System.Drawing.Point(299, 16);
            this.lblDocNoText.Name = "lblDocNoText";
            this.lblDocNoText.Size = new System.Drawing.Size(109, 14);
            this.lblDocNoText.TabIndex = 37;
            this.lblDocNoText.Text = "Ordernr/Fakturanr:";
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCity.Location = new System.Drawing.Point(84, 107);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(0, 14);
            this.lblCity.TabIndex = 12;
            // 
            // lblCityText
            // 
            this.lblCityText.AutoSize = true;
            this.lblCityText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCityText.Location = new System.Drawing.Point(6, 107);
            this.lblCityText.Name = "lblCityText";
            this.lblCityText.Size = new System.Drawing.Size(29, 14);
            this.lblCityText.TabIndex = 11;
            this.lblCityText.Text = "Ort:";
            // 
            // lblZip
            // 
            this.lblZip.AutoSize = true;
            this.lblZip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZip.Location = new System.Drawing.Point(84, 88);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(0, 14);
            this.lblZip.TabIndex = 10;
            // 
            // lblLevSatt
            // 
            this.lblLevSatt.AutoSize = true;
            this.lblLevSatt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblLevSatt.Location = new System.Drawing.Point(664, 16);
            this.lblLevSatt.Name = "lblLevSatt";
            this.lblLevSatt.Size = new System.Drawing.Size(68, 14);
            this.lblLevSatt.TabIndex = 41;
            this.lblLevSatt.Text = "Inget valt";
            // 
            // lblLevSattText
            // 
            this.lblLevSattText.AutoSize = true;
            this.lblLevSattText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblLevSattText.Location = new System.Drawing.Point(548, 16);
            this.lblLevSattText.Name = "lblLevSattText";
            this.lblLevSattText.Size = new System.Drawing.Size(122, 14);
            this.lblLevSattText.TabIndex = 40;
            this.lblLevSattText.Text = "Leveranssätt - nShift:";
            // 
            // lblZipText
            // 
            this.lblZipText.AutoSize = true;
            this.lblZipText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZipText.Location = new System.Drawing.Point(6, 88);
            this.lblZipText.Name = "lblZipText";
            this.lblZipText.Size = new System.Drawing.Size(46, 14);
            this.lblZipText.TabIndex = 9;
            this.lblZipText.Text = "Postnr:";
            // 
            // grpBoxLevAdr
            // 
            this.grpBoxLevAdr.BackColor = System.Drawing.Color.Transparent;
            this.grpBoxLevAdr.Controls.Add(this.lblCountryCode);
            this.grpBoxLevAdr.Controls.Add(this.lblCountryCodeText);
            this.grpBoxLevAdr.Controls.Add(this.lblCity);
            this.grpBoxLevAdr.Controls.Add(this.lblCityText);
            this.grpBoxLevAdr.Controls.Add(this.lblZip);
            this.grpBoxLevAdr.Controls.Add(this.lblZipText);
            this.grpBoxLevAdr.Controls.Add(this.lblAdress2);
            this.grpBoxLevAdr.Controls.Add(this.lblAdress2Text);
            this.grpBoxLevAdr.Controls.Add(this.lblAdress1);
            this.grpBoxLevAdr.Controls.Add(this.lblAdress1Text);
            this.grpBoxLevAdr.Controls.Add(this.lblName);
            this.grpBoxLevAdr.Controls.Add(this.lblNameText);
            this.grpBoxLevAdr.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grpBoxLevAdr.Location = new System.Drawing.Point(12, 50);
            this.grpBoxLevAdr.Name = "grpBoxLevAdr";
            this.grpBoxLevAdr.Size = new System.Drawing.Size(269, 160);
            this.grpBoxLevAdr.TabIndex = 39;
            this.grpBoxLevAdr.TabStop = false;
            this.grpBoxLevAdr.Text = "Leveransadress";
            // 
            // lblAdress2
            // 
            this.lblAdress2.AutoSize = true;
            this.lblAdress2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdress2.Location = new System.Drawing.Point(84, 69);
            this.lblAdress2.Name = "lblAdress2";
            this.lblAdress2.Size = new System.Drawing.Size(0, 14);
            this.lblAdress2.TabIndex = 8;
            // 
            // lblAdress2Text
            // 
            this.lblAdress2Text.AutoSize = true;
            this.lblAdress2Text.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdress2Text.Location = new System.Drawing.Point(6, 69);
            this.lblAdress2Text.Name = "lblAdress2Text";
            this.lblAdress2Text.Size = new System.Drawing.Size(58, 14);
            this.lblAdress2Text.TabIndex = 7;
            this.lblAdress2Text.Text = "Adress 2:";
            // 
            // lblAdress1
            // 
            this.lblAdress1.AutoSize = true;
            this.lblAdress1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdress1.Location = new System.Drawing.Point(84, 49);
            this.lblAdress1.Name = "lblAdress1";
            this.lblAdress1.Size = new System.Drawing.Size(0, 14);
            this.lblAdress1.TabIndex = 6;
            // 
            // lblAdress1Text
            // 
            this.lblAdress1Text.AutoSize = true;
            this.lblAdress1Text.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdress1Text.Location = new System.Drawing.Point(6, 49);
            this.lblAdress1Text.Name = "lblAdress1Text";
            this.lblAdress1Text.Size = new System.Drawing.Size(58, 14);
            this.lblAdress1Text.TabIndex = 5;
            this.lblAdress1Text.Text = "Adress 1:";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(84, 30);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(0, 14);
            this.lblName.TabIndex = 4;
            // 
            // lblNameText
            // 
            this.lblNameText.AutoSize = true;
            this.lblNameText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNameText.Location = new System.Drawing.Point(6, 30);
            this.lblNameText.Name = "lblNameText";
            this.lblNameText.Size = new System.Drawing.Size(42, 14);
            this.lblNameText.TabIndex = 3;
            this.lblNameText.Text = "Namn:";
            // 
            // lblDocNo
            // 
            this.lblDocNo.AutoSize = true;
            this.lblDocNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDocNo.Location = new System.Drawing.Point(405, 16);
            this.lblDocNo.Name = "lblDocNo";
            this.lblDocNo.Size = new System.Drawing.Size(15, 14);
            this.lblDocNo.TabIndex = 38;
            this.lblDocNo.Text = "0";
            // 
            // chkUseUnifaunPreNote
            // 
            this.chkUseUnifaunPreNote.AutoSize = true;
            this.chkUseUnifaunPreNote.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkUseUnifaunPreNote.Location = new System.Drawing.Point(12, 34);
            this.chkUseUnifaunPreNote.Name = "chkUseUnifaunPreNote";
            this.chkUseUnifaunPreNote.Size = new System.Drawing.Size(223, 18);
            this.chkUseUnifaunPreNote.TabIndex = 10;
            this.chkUseUnifaunPreNote.Text = "Skicka nShifts föravisering (E-post)";
            this.chkUseUnifaunPreNote.UseVisualStyleBackColor = true;
            // 
            // grpBoxKolliInfo
            // 
            this.grpBoxKolliInfo.Controls.Add(this.cmbContent);
            this.grpBoxKolliInfo.Controls.Add(this.cmbKollislag);
            this.grpBoxKolliInfo.Controls.Add(this.lblMissingSettings);
            this.grpBoxKolliInfo.Controls.Add(this.lblArea);
            this.grpBoxKolliInfo.Controls.Add(this.lblWidth);
            this.grpBoxKolliInfo.Controls.Add(this.txtArea);
            this.grpBoxKolliInfo.Controls.Add(this.txtWidth);
            this.grpBoxKolliInfo.Controls.Add(this.lblHight);
            this.grpBoxKolliInfo.Controls.Add(this.txtHight);
            this.grpBoxKolliInfo.Controls.Add(this.lblLength);
            this.grpBoxKolliInfo.Controls.Add(this.txtLength);
            this.grpBoxKolliInfo.Controls.Add(this.lblVolume);
            this.grpBoxKolliInfo.Controls.Add(this.txtVolume);
            this.grpBoxKolliInfo.Controls.Add(this.lblReference);
            this.grpBoxKolliInfo.Controls.Add(this.txtReference);
            this.grpBoxKolliInfo.Controls.Add(this.lblLevInfo2);
            this.grpBoxKolliInfo.Controls.Add(this.txtLevInfo2);
            this.grpBoxKolliInfo.Controls.Add(this.lblLevInfo1);
            this.grpBoxKolliInfo.Controls.Add(this.txtLevInfo1);
            this.grpBoxKolliInfo.Controls.Add(this.lblNumOfKolli);
            this.grpBoxKolliInfo.Controls.Add(this.txtNumOfKolli);
            this.grpBoxKolliInfo.Controls.Add(this.lblVillkor);
            this.grpBoxKolliInfo.Controls.Add(this.txtVillkor);
            this.grpBoxKolliInfo.Controls.Add(this.lblWeight);
            this.grpBoxKolliInfo.Controls.Add(this.txtWeight);
            this.grpBoxKolliInfo.Controls.Add(this.lblGoodsMark);
            this.grpBoxKolliInfo.Controls.Add(this.txtGoodsMark);
            this.grpBoxKolliInfo.Controls.Add(this.lblKollislag);
            this.grpBoxKolliInfo.Controls.Add(this.lblContent);
            this.grpBoxKolliInfo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grpBoxKolliInfo.Location = new System.Drawing.Point(302, 50);
            this.grpBoxKolliInfo.Name = "grpBoxKolliInfo";
            this.grpBoxKolliInfo.Size = new System.Drawing.Size(332, 458);
            this.grpBoxKolliInfo.TabIndex = 205;
            this.grpBoxKolliInfo.TabStop = false;
            this.grpBoxKolliInfo.Text = "Sändnings- / Kolliuppgifter";
            // 
            // cmbContent
            // 
            this.cmbContent.FormattingEnabled = true;
            this.cmbContent.Location = new System.Drawing.Point(146, 88);
            this.cmbContent.Name = "cmbContent";
            this.cmbContent.Size = new System.Drawing.Size(170, 22);
            this.cmbContent.TabIndex = 230;
            // 
            // cmbKollislag
            // 
            this.cmbKollislag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbKollislag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbKollislag.FormattingEnabled = true;
            this.cmbKollislag.Location = new System.Drawing.Point(146, 179);
            this.cmbKollislag.Name = "cmbKollislag";
            this.cmbKollislag.Size = new System.Drawing.Size(170, 22);
            this.cmbKollislag.TabIndex = 260;
            // 
            // lblMissingSettings
            // 
            this.lblMissingSettings.AutoSize = true;
            this.lblMissingSettings.Location = new System.Drawing.Point(18, 136);
            this.lblMissingSettings.Name = "lblMissingSettings";
            this.lblMissingSettings.Size = new System.Drawing.Size(268, 14);
            this.lblMissingSettings.TabIndex = 36;
            this.lblMissingSettings.Text = "Det saknas inställningar för angivet leveranssätt.";
            this.lblMissingSettings.Visible = false;
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArea.Location = new System.Drawing.Point(18, 357);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(64, 14);
            this.lblArea.TabIndex = 35;
            this.lblArea.Text = "Flakmeter:";
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWidth.Location = new System.Drawing.Point(18, 329);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(43, 14);
            this.lblWidth.TabIndex = 35;
            this.lblWidth.Text = "Bredd:";
            // 
            // txtArea
            // 
            this.txtArea.Location = new System.Drawing.Point(146, 354);
            this.txtArea.Name = "txtArea";
            this.txtArea.Size = new System.Drawing.Size(171, 22);
            this.txtArea.TabIndex = 320;
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(146, 326);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(171, 22);
            this.txtWidth.TabIndex = 310;
            this.txtWidth.TextChanged += new System.EventHandler(this.txtWidth_TextChanged);
            // 
            // lblHight
            // 
            this.lblHight.AutoSize = true;
            this.lblHight.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHight.Location = new System.Drawing.Point(17, 300);
            this.lblHight.Name = "lblHight";
            this.lblHight.Size = new System.Drawing.Size(36, 14);
            this.lblHight.TabIndex = 35;
            this.lblHight.Text = "Höjd:";
            // 
            // txtHight
            // 
            this.txtHight.Location = new System.Drawing.Point(145, 297);
            this.txtHight.Name = "txtHight";
            this.txtHight.Size = new System.Drawing.Size(171, 22);
            this.txtHight.TabIndex = 300;
            this.txtHight.TextChanged += new System.EventHandler(this.txtHight_TextChanged);
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLength.Location = new System.Drawing.Point(18, 272);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(44, 14);
            this.lblLength.TabIndex = 35;
            this.lblLength.Text = "Längd:";
            // 
            // txtLength
            // 
            this.txtLength.Location = new System.Drawing.Point(146, 269);
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(171, 22);
            this.txtLength.TabIndex = 290;
            this.txtLength.TextChanged += new System.EventHandler(this.txtLength_TextChanged);
            // 
            // lblVolume
            // 
            this.lblVolume.AutoSize = true;
            this.lblVolume.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolume.Location = new System.Drawing.Point(18, 241);
            this.lblVolume.Name = "lblVolume";
            this.lblVolume.Size = new System.Drawing.Size(44, 14);
            this.lblVolume.TabIndex = 35;
            this.lblVolume.Text = "Volym:";
            // 
            // txtVolume
            // 
            this.txtVolume.Location = new System.Drawing.Point(146, 238);
            this.txtVolume.Name = "txtVolume";
            this.txtVolume.Size = new System.Drawing.Size(171, 22);
            this.txtVolume.TabIndex = 280;
            // 
            // lblReference
            // 
            this.lblReference.AutoSize = true;
            this.lblReference.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReference.Location = new System.Drawing.Point(18, 211);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(59, 14);
            this.lblReference.TabIndex = 33;
            this.lblReference.Text = "Referens:";
            // 
            // txtReference
            // 
            this.txtReference.Location = new System.Drawing.Point(146, 209);
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new System.Drawing.Size(171, 22);
            this.txtReference.TabIndex = 270;
            // 
            // lblLevInfo2
            // 
            this.lblLevInfo2.AutoSize = true;
            this.lblLevInfo2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevInfo2.Location = new System.Drawing.Point(18, 152);
            this.lblLevInfo2.Name = "lblLevInfo2";
            this.lblLevInfo2.Size = new System.Drawing.Size(119, 14);
            this.lblLevInfo2.TabIndex = 31;
            this.lblLevInfo2.Text = "Leveransanvisning 2:";
            // 
            // txtLevInfo2
            // 
            this.txtLevInfo2.Location = new System.Drawing.Point(146, 149);
            this.txtLevInfo2.Name = "txtLevInfo2";
            this.txtLevInfo2.Size = new System.Drawing.Size(171, 22);
            this.txtLevInfo2.TabIndex = 250;
            // 
            // lblLevInfo1
            // 
            this.lblLevInfo1.AutoSize = true;
            this.lblLevInfo1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevInfo1.Location = new System.Drawing.Point(18, 122);
            this.lblLevInfo1.Name = "lblLevInfo1";
            this.lblLevInfo1.Size = new System.Drawing.Size(119, 14);
            this.lblLevInfo1.TabIndex = 29;
            this.lblLevInfo1.Text = "Leveransanvisning 1:";
            // 
            // txtLevInfo1
            // 
            this.txtLevInfo1.Location = new System.Drawing.Point(146, 119);
            this.txtLevInfo1.Name = "txtLevInfo1";
            this.txtLevInfo1.Size = new System.Drawing.Size(171, 22);
            this.txtLevInfo1.TabIndex = 240;
            // 
            // lblNumOfKolli
            // 
            this.lblNumOfKolli.AutoSize = true;
            this.lblNumOfKolli.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumOfKolli.Location = new System.Drawing.Point(18, 60);
            this.lblNumOfKolli.Name = "lblNumOfKolli";
            this.lblNumOfKolli.Size = new System.Drawing.Size(62, 14);
            this.lblNumOfKolli.TabIndex = 27;
            this.lblNumOfKolli.Text = "Antal kolli:";
            // 
            // txtNumOfKolli
            // 
            this.txtNumOfKolli.Location = new System.Drawing.Point(146, 57);
            this.txtNumOfKolli.Name = "txtNumOfKolli";
            this.txtNumOfKolli.Size = new System.Drawing.Size(171, 22);
            this.txtNumOfKolli.TabIndex = 220;
            // 
            // lblVillkor
            // 
            this.lblVillkor.AutoSize = true;
            this.lblVillkor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVillkor.Location = new System.Drawing.Point(17, 416);
            this.lblVillkor.Name = "lblVillkor";
            this.lblVillkor.Size = new System.Drawing.Size(42, 14);
            this.lblVillkor.TabIndex = 25;
            this.lblVillkor.Text = "Villkor:";
            // 
            // txtVillkor
            // 
            this.txtVillkor.Location = new System.Drawing.Point(145, 413);
            this.txtVillkor.Name = "txtVillkor";
            this.txtVillkor.Size = new System.Drawing.Size(171, 22);
            this.txtVillkor.TabIndex = 340;
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWeight.Location = new System.Drawing.Point(18, 30);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(32, 14);
            this.lblWeight.TabIndex = 23;
            this.lblWeight.Text = "Vikt:";
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(146, 27);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(171, 22);
            this.txtWeight.TabIndex = 210;
            // 
            // lblGoodsMark
            // 
            this.lblGoodsMark.AutoSize = true;
            this.lblGoodsMark.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGoodsMark.Location = new System.Drawing.Point(17, 385);
            this.lblGoodsMark.Name = "lblGoodsMark";
            this.lblGoodsMark.Size = new System.Drawing.Size(87, 14);
            this.lblGoodsMark.TabIndex = 21;
            this.lblGoodsMark.Text = "Godsmärkning:";
            // 
            // txtGoodsMark
            // 
            this.txtGoodsMark.Location = new System.Drawing.Point(145, 382);
            this.txtGoodsMark.Name = "txtGoodsMark";
            this.txtGoodsMark.Size = new System.Drawing.Size(171, 22);
            this.txtGoodsMark.TabIndex = 330;
            // 
            // lblKollislag
            // 
            this.lblKollislag.AutoSize = true;
            this.lblKollislag.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKollislag.Location = new System.Drawing.Point(18, 182);
            this.lblKollislag.Name = "lblKollislag";
            this.lblKollislag.Size = new System.Drawing.Size(51, 14);
            this.lblKollislag.TabIndex = 19;
            this.lblKollislag.Text = "Kollislag:";
            // 
            // lblContent
            // 
            this.lblContent.AutoSize = true;
            this.lblContent.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContent.Location = new System.Drawing.Point(18, 91);
            this.lblContent.Name = "lblContent";
            this.lblContent.Size = new System.Drawing.Size(53, 14);
            this.lblContent.TabIndex = 17;
            this.lblContent.Text = "Innehåll:";
            // 
            // grpBoxKolliChoice
            // 
            this.grpBoxKolliChoice.Controls.Add(this.cmdKolliChoice);
            this.grpBoxKolliChoice.Controls.Add(this.lblWeightVolumeSpec);
            this.grpBoxKolliChoice.Controls.Add(this.cmbNonDelivered);
            this.grpBoxKolliChoice.Controls.Add(this.lblNonDelivered);
            this.grpBoxKolliChoice.Controls.Add(this.chkSkrymme);
            this.grpBoxKolliChoice.Controls.Add(this.chkBagOnDoor);
            this.grpBoxKolliChoice.Controls.Add(this.chkProLongLay);
            this.grpBoxKolliChoice.Controls.Add(this.chkDangerousGoods);
            this.grpBoxKolliChoice.Controls.Add(this.chkUseUnifaunPreNote);
            this.grpBoxKolliChoice.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grpBoxKolliChoice.Location = new System.Drawing.Point(12, 216);
            this.grpBoxKolliChoice.Name = "grpBoxKolliChoice";
            this.grpBoxKolliChoice.Size = new System.Drawing.Size(269, 264);
            this.grpBoxKolliChoice.TabIndex = 5;
            this.grpBoxKolliChoice.TabStop = false;
            this.grpBoxKolliChoice.Text = "Tilläggstjänster / Tillval ";
            // 
            // cmdKolliChoice
            // 
            this.cmdKolliChoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdKolliChoice.FormattingEnabled = true;
            this.cmdKolliChoice.Location = new System.Drawing.Point(12, 224);
            this.cmdKolliChoice.Name = "cmdKolliChoice";
            this.cmdKolliChoice.Size = new System.Drawing.Size(223, 22);
            this.cmdKolliChoice.TabIndex = 70;
            // 
            // lblWeightVolumeSpec
            // 
            this.lblWeightVolumeSpec.AutoSize = true;
            this.lblWeightVolumeSpec.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWeightVolumeSpec.Location = new System.Drawing.Point(9, 207);
            this.lblWeightVolumeSpec.Name = "lblWeightVolumeSpec";
            this.lblWeightVolumeSpec.Size = new System.Drawing.Size(127, 14);
            this.lblWeightVolumeSpec.TabIndex = 51;
            this.lblWeightVolumeSpec.Text = "Vikt och volym anges:";
            // 
            // cmbNonDelivered
            // 
            this.cmbNonDelivered.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNonDelivered.FormattingEnabled = true;
            this.cmbNonDelivered.Location = new System.Drawing.Point(13, 180);
            this.cmbNonDelivered.Name = "cmbNonDelivered";
            this.cmbNonDelivered.Size = new System.Drawing.Size(222, 22);
            this.cmbNonDelivered.TabIndex = 60;
            // 
            // lblNonDelivered
            // 
            this.lblNonDelivered.AutoSize = true;
            this.lblNonDelivered.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNonDelivered.Location = new System.Drawing.Point(10, 163);
            this.lblNonDelivered.Name = "lblNonDelivered";
            this.lblNonDelivered.Size = new System.Drawing.Size(107, 14);
            this.lblNonDelivered.TabIndex = 49;
            this.lblNonDelivered.Text = "Om ej levererbart:";
            // 
            // chkSkrymme
            // 
            this.chkSkrymme.AutoSize = true;
            this.chkSkrymme.Location = new System.Drawing.Point(12, 130);
            this.chkSkrymme.Name = "chkSkrymme";
            this.chkSkrymme.Size = new System.Drawing.Size(76, 18);
            this.chkSkrymme.TabIndex = 50;
            this.chkSkrymme.Text = "Skrymme";
            this.chkSkrymme.UseVisualStyleBackColor = true;
            // 
            // chkBagOnDoor
            // 
            this.chkBagOnDoor.AutoSize = true;
            this.chkBagOnDoor.Location = new System.Drawing.Point(12, 106);
            this.chkBagOnDoor.Name = "chkBagOnDoor";
            this.chkBagOnDoor.Size = new System.Drawing.Size(108, 18);
            this.chkBagOnDoor.TabIndex = 40;
            this.chkBagOnDoor.Text = "Påse på dörren";
            this.chkBagOnDoor.UseVisualStyleBackColor = true;
            // 
            // chkProLongLay
            // 
            this.chkProLongLay.AutoSize = true;
            this.chkProLongLay.Location = new System.Drawing.Point(12, 82);
            this.chkProLongLay.Name = "chkProLongLay";
            this.chkProLongLay.Size = new System.Drawing.Size(115, 18);
            this.chkProLongLay.TabIndex = 30;
            this.chkProLongLay.Text = "Förlängd liggetid";
            this.chkProLongLay.UseVisualStyleBackColor = true;
            // 
            // chkDangerousGoods
            // 
            this.chkDangerousGoods.AutoSize = true;
            this.chkDangerousGoods.Location = new System.Drawing.Point(12, 58);
            this.chkDangerousGoods.Name = "chkDangerousGoods";
            this.chkDangerousGoods.Size = new System.Drawing.Size(160, 18);
            this.chkDangerousGoods.TabIndex = 20;
            this.chkDangerousGoods.Text = "Begr. mängd farligt gods";
            this.chkDangerousGoods.UseVisualStyleBackColor = true;
            // 
            // lblLevSattVismaText
            // 
            this.lblLevSattVismaText.AutoSize = true;
            this.lblLevSattVismaText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblLevSattVismaText.Location = new System.Drawing.Point(846, 16);
            this.lblLevSattVismaText.Name = "lblLevSattVismaText";
            this.lblLevSattVismaText.Size = new System.Drawing.Size(121, 14);
            this.lblLevSattVismaText.TabIndex = 47;
            this.lblLevSattVismaText.Text = "Leveranssätt - Visma:";
            // 
            // lblLevSattVisma
            // 
            this.lblLevSattVisma.AutoSize = true;
            this.lblLevSattVisma.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblLevSattVisma.Location = new System.Drawing.Point(964, 16);
            this.lblLevSattVisma.Name = "lblLevSattVisma";
            this.lblLevSattVisma.Size = new System.Drawing.Size(68, 14);
            this.lblLevSattVisma.TabIndex = 48;
            this.lblLevSattVisma.Text = "Inget valt";
            // 
            // chkNoAvis
            // 
            this.chkNoAvis.AutoSize = true;
            this.chkNoAvis.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkNoAvis.Location = new System.Drawing.Point(22, 519);
            this.chkNoAvis.Name = "chkNoAvis";
            this.chkNoAvis.Size = new System.Drawing.Size(247, 18);
            this.chkNoAvis.TabIndex = 90;
            this.chkNoAvis.Text = "Utför ingen avisering för denna sändning";
            this.chkNoAvis.UseVisualStyleBackColor = true;
            // 
            // lblSmsNo
            // 
            this.lblSmsNo.AutoSize = true;
            this.lblSmsNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmsNo.Location = new System.Drawing.Point(19, 560);
            this.lblSmsNo.Name = "lblSmsNo";
            this.lblSmsNo.Size = new System.Drawing.Size(49, 14);
            this.lblSmsNo.TabIndex = 51;
            this.lblSmsNo.Text = "Mobilnr:";
            // 
            // txtSmsNo
            // 
            this.txtSmsNo.Location = new System.Drawing.Point(130, 558);
            this.txtSmsNo.Name = "txtSmsNo";
            this.txtSmsNo.Size = new System.Drawing.Size(130, 20);
            this.txtSmsNo.TabIndex = 110;
            // 
            // lblTelNo
            // 
            this.lblTelNo.AutoSize = true;
            this.lblTelNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelNo.Location = new System.Drawing.Point(19, 586);
            this.lblTelNo.Name = "lblTelNo";
            this.lblTelNo.Size = new System.Drawing.Size(64, 14);
            this.lblTelNo.TabIndex = 53;
            this.lblTelNo.Text = "Telefonnr:";
            // 
            // txtTelNo
            // 
            this.txtTelNo.Location = new System.Drawing.Point(130, 584);
            this.txtTelNo.Name = "txtTelNo";
            this.txtTelNo.Size = new System.Drawing.Size(130, 20);
            this.txtTelNo.TabIndex = 120;
            // 
            // dtpPackInAdvance
            // 
            this.dtpPackInAdvance.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPackInAdvance.Location = new System.Drawing.Point(130, 491);
            this.dtpPackInAdvance.Name = "dtpPackInAdvance";
            this.dtpPackInAdvance.Size = new System.Drawing.Size(130, 20);
            this.dtpPackInAdvance.TabIndex = 80;
            // 
            // lblPackInAdvance
            // 
            this.lblPackInAdvance.AutoSize = true;
            this.lblPackInAdvance.Location = new System.Drawing.Point(22, 495);
            this.lblPackInAdvance.Name = "lblPackInAdvance";
            this.lblPackInAdvance.Size = new System.Drawing.Size(86, 13);
            this.lblPackInAdvance.TabIndex = 37;
            this.lblPackInAdvance.Text = "Sändningsdatum";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(19, 639);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 14);
            this.label1.TabIndex = 55;
            this.label1.Text = "E-post:";
            // 
            // txtEpost
            // 
            this.txtEpost.Location = new System.Drawing.Point(82, 637);
            this.txtEpost.Name = "txtEpost";
            this.txtEpost.Size = new System.Drawing.Size(178, 20);
            this.txtEpost.TabIndex = 140;
            this.toolTip1.SetToolTip(this.txtEpost, "Lägg till kundens e-post address om den saknas");
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(19, 612);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 14);
            this.label2.TabIndex = 57;
            this.label2.Text = "Kontakt:";
            // 
            // txtContact
            // 
            this.txtContact.Location = new System.Drawing.Point(82, 610);
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(178, 20);
            this.txtContact.TabIndex = 130;
            // 
            // grpSpecial
            // 
            this.grpSpecial.Controls.Add(this.chkUseAddon);
            this.grpSpecial.Controls.Add(this.lblAddonTxt);
            this.grpSpecial.Controls.Add(this.label4);
            this.grpSpecial.Controls.Add(this.lblTextAddonVal);
            this.grpSpecial.Controls.Add(this.lblReturnAddress);
            this.grpSpecial.Controls.Add(this.chkRetur);
            this.grpSpecial.Controls.Add(this.label3);
            this.grpSpecial.Controls.Add(this.label5);
            this.grpSpecial.Controls.Add(this.label7);
            this.grpSpecial.Controls.Add(this.label9);
            this.grpSpecial.Controls.Add(this.label11);
            this.grpSpecial.Controls.Add(this.label13);
            this.grpSpecial.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grpSpecial.Location = new System.Drawing.Point(656, 50);
            this.grpSpecial.Name = "grpSpecial";
            this.grpSpecial.Size = new System.Drawing.Size(490, 325);
            this.grpSpecial.TabIndex = 345;
            this.grpSpecial.TabStop = false;
            this.grpSpecial.Text = "Special Tillval";
            // 
            // chkUseAddon
            // 
            this.chkUseAddon.AutoSize = true;
            this.chkUseAddon.Location = new System.Drawing.Point(266, 28);
            this.chkUseAddon.Name = "chkUseAddon";
            this.chkUseAddon.Size = new System.Drawing.Size(15, 14);
            this.chkUseAddon.TabIndex = 360;
            this.chkUseAddon.UseVisualStyleBackColor = true;
            this.chkUseAddon.CheckedChanged += new System.EventHandler(this.chkUseAddon_CheckedChanged);
            // 
            // lblAddonTxt
            // 
            this.lblAddonTxt.AutoSize = true;
            this.lblAddonTxt.Location = new System.Drawing.Point(287, 50);
            this.lblAddonTxt.Name = "lblAddonTxt";
            this.lblAddonTxt.Size = new System.Drawing.Size(0, 14);
            this.lblAddonTxt.TabIndex = 20;
            this.lblAddonTxt.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(287, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 14);
            this.label4.TabIndex = 19;
            this.label4.Text = "Service Addons";
            // 
            // lblTextAddonVal
            // 
            this.lblTextAddonVal.AutoSize = true;
            this.lblTextAddonVal.Location = new System.Drawing.Point(6, 209);
            this.lblTextAddonVal.Name = "lblTextAddonVal";
            this.lblTextAddonVal.Size = new System.Drawing.Size(27, 14);
            this.lblTextAddonVal.TabIndex = 18;
            this.lblTextAddonVal.Text = "Val:";
            // 
            // lblReturnAddress
            // 
            this.lblReturnAddress.AutoSize = true;
            this.lblReturnAddress.Location = new System.Drawing.Point(3, 57);
            this.lblReturnAddress.Name = "lblReturnAddress";
            this.lblReturnAddress.Size = new System.Drawing.Size(0, 14);
            this.lblReturnAddress.TabIndex = 16;
            // 
            // chkRetur
            // 
            this.chkRetur.AutoSize = true;
            this.chkRetur.Location = new System.Drawing.Point(6, 26);
            this.chkRetur.Name = "chkRetur";
            this.chkRetur.Size = new System.Drawing.Size(65, 18);
            this.chkRetur.TabIndex = 350;
            this.chkRetur.Text = "Sender";
            this.chkRetur.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(84, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 14);
            this.label3.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(84, 107);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 14);
            this.label5.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(84, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 14);
            this.label7.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(84, 69);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0, 14);
            this.label9.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(84, 49);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(0, 14);
            this.label11.TabIndex = 6;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(84, 30);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(0, 14);
            this.label13.TabIndex = 4;
            // 
            // btnSend
            // 
            this.btnSend.BackColor = System.Drawing.Color.White;
            this.btnSend.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSend.Image = Properties.Resources.send;
            this.btnSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSend.Location = new System.Drawing.Point(1044, 778);
            this.btnSend.Name = "btnSend";
            this.btnSend.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnSend.Size = new System.Drawing.Size(100, 28);
            this.btnSend.TabIndex = 420;
            this.btnSend.Text = " Skicka";
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnClose.Image = Properties.Resources.close;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(938, 778);
            this.btnClose.Name = "btnClose";
            this.btnClose.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 410;
            this.btnClose.Text = " Avbryt";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpKolliList
            // 
            this.grpKolliList.Controls.Add(this.dgvKollis);
            this.grpKolliList.Controls.Add(this.btnAddKolli);
            this.grpKolliList.Location = new System.Drawing.Point(302, 514);
            this.grpKolliList.Name = "grpKolliList";
            this.grpKolliList.Size = new System.Drawing.Size(844, 258);
            this.grpKolliList.TabIndex = 395;
            this.grpKolliList.TabStop = false;
            this.grpKolliList.Text = "Kollin";
            // 
            // dgvKollis
            // 
            this.dgvKollis.AllowUserToAddRows = false;
            this.dgvKollis.CausesValidation = false;
            this.dgvKollis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKollis.Location = new System.Drawing.Point(6, 53);
            this.dgvKollis.Name = "dgvKollis";
            this.dgvKollis.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKollis.Size = new System.Drawing.Size(829, 196);
            this.dgvKollis.TabIndex = 39;
            this.dgvKollis.TabStop = false;
            // 
            // btnAddKolli
            // 
            this.btnAddKolli.BackColor = System.Drawing.Color.White;
            this.btnAddKolli.Image = Properties.Resources.add;
            this.btnAddKolli.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddKolli.Location = new System.Drawing.Point(6, 19);
            this.btnAddKolli.Name = "btnAddKolli";
            this.btnAddKolli.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnAddKolli.Size = new System.Drawing.Size(100, 28);
            this.btnAddKolli.TabIndex = 400;
            this.btnAddKolli.Text = "  Lägg till";
            this.btnAddKolli.UseVisualStyleBackColor = false;
            this.btnAddKolli.Click += new System.EventHandler(this.btnAddKolli_Click);
            // 
            // dtpLatestPickup
            // 
            this.dtpLatestPickup.CustomFormat = "HH:mm";
            this.dtpLatestPickup.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLatestPickup.Location = new System.Drawing.Point(131, 29);
            this.dtpLatestPickup.Name = "dtpLatestPickup";
            this.dtpLatestPickup.ShowUpDown = true;
            this.dtpLatestPickup.Size = new System.Drawing.Size(101, 20);
            this.dtpLatestPickup.TabIndex = 190;
            this.dtpLatestPickup.Value = new System.DateTime(2017, 2, 28, 17, 0, 0, 0);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(26, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(91, 13);
            this.label10.TabIndex = 64;
            this.label10.Text = "Senast klockslag:";
            // 
            // dtpEarliestPickup
            // 
            this.dtpEarliestPickup.CustomFormat = "HH:mm";
            this.dtpEarliestPickup.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEarliestPickup.Location = new System.Drawing.Point(131, 3);
            this.dtpEarliestPickup.Name = "dtpEarliestPickup";
            this.dtpEarliestPickup.ShowUpDown = true;
            this.dtpEarliestPickup.Size = new System.Drawing.Size(101, 20);
            this.dtpEarliestPickup.TabIndex = 180;
            this.dtpEarliestPickup.Value = new System.DateTime(2017, 2, 28, 8, 0, 0, 0);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(26, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 13);
            this.label8.TabIndex = 65;
            this.label8.Text = "Tidigast klockslag:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 13);
            this.label6.TabIndex = 66;
            this.label6.Text = "Avhämtningsdag:";
            // 
            // dtpPickupDay
            // 
            this.dtpPickupDay.CustomFormat = "yyyy-MM-dd hh:mm";
            this.dtpPickupDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPickupDay.Location = new System.Drawing.Point(146, 31);
            this.dtpPickupDay.Name = "dtpPickupDay";
            this.dtpPickupDay.Size = new System.Drawing.Size(101, 20);
            this.dtpPickupDay.TabIndex = 160;
            // 
            // grbPickup
            // 
            this.grbPickup.Controls.Add(this.chbPickupTime);
            this.grbPickup.Controls.Add(this.txtPickupComment);
            this.grbPickup.Controls.Add(this.chbPickup);
            this.grbPickup.Controls.Add(this.label12);
            this.grbPickup.Controls.Add(this.dtpPickupDay);
            this.grbPickup.Controls.Add(this.label6);
            this.grbPickup.Controls.Add(this.panTime);
            this.grbPickup.Location = new System.Drawing.Point(12, 659);
            this.grbPickup.Name = "grbPickup";
            this.grbPickup.Size = new System.Drawing.Size(269, 147);
            this.grbPickup.TabIndex = 145;
            this.grbPickup.TabStop = false;
            this.grbPickup.Text = "Avhämtning";
            // 
            // chbPickupTime
            // 
            this.chbPickupTime.AutoSize = true;
            this.chbPickupTime.Location = new System.Drawing.Point(14, 75);
            this.chbPickupTime.Name = "chbPickupTime";
            this.chbPickupTime.Size = new System.Drawing.Size(15, 14);
            this.chbPickupTime.TabIndex = 170;
            this.chbPickupTime.UseVisualStyleBackColor = true;
            this.chbPickupTime.CheckedChanged += new System.EventHandler(this.chbPickupTime_CheckedChanged);
            // 
            // txtPickupComment
            // 
            this.txtPickupComment.Location = new System.Drawing.Point(87, 110);
            this.txtPickupComment.Name = "txtPickupComment";
            this.txtPickupComment.Size = new System.Drawing.Size(160, 20);
            this.txtPickupComment.TabIndex = 200;
            // 
            // chbPickup
            // 
            this.chbPickup.AutoSize = true;
            this.chbPickup.Location = new System.Drawing.Point(15, 21);
            this.chbPickup.Name = "chbPickup";
            this.chbPickup.Size = new System.Drawing.Size(15, 14);
            this.chbPickup.TabIndex = 150;
            this.chbPickup.UseVisualStyleBackColor = true;
            this.chbPickup.CheckedChanged += new System.EventHandler(this.chbPickup_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 113);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 13);
            this.label12.TabIndex = 64;
            this.label12.Text = "Kommentar:";
            // 
            // panTime
            // 
            this.panTime.Controls.Add(this.dtpLatestPickup);
            this.panTime.Controls.Add(this.label10);
            this.panTime.Controls.Add(this.dtpEarliestPickup);
            this.panTime.Controls.Add(this.label8);
            this.panTime.Location = new System.Drawing.Point(6, 55);
            this.panTime.Name = "panTime";
            this.panTime.Size = new System.Drawing.Size(245, 52);
            this.panTime.TabIndex = 165;
            // 
            // cmiDelete
            // 
            this.cmiDelete.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            this.cmiDelete.Name = "cmiDelete";
            this.cmiDelete.Size = new System.Drawing.Size(108, 26);
            this.cmiDelete.Text = "Delete";
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            // 
            // cbContact
            // 
            this.cbContact.AutoSize = true;
            this.cbContact.Location = new System.Drawing.Point(22, 537);
            this.cbContact.Name = "cbContact";
            this.cbContact.Size = new System.Drawing.Size(151, 17);
            this.cbContact.TabIndex = 100;
            this.cbContact.Text = "Hämta från kontaktregister";
            this.cbContact.UseVisualStyleBackColor = true;
            this.cbContact.CheckedChanged += new System.EventHandler(this.cbContact_CheckedChanged);
            // 
            // grbCustomsNotEu
            // 
            this.grbCustomsNotEu.Controls.Add(this.txtCustomsValue);
            this.grbCustomsNotEu.Controls.Add(this.lblCustomsValue);
            this.grbCustomsNotEu.Controls.Add(this.cmbCustomsImortExportType);
            this.grbCustomsNotEu.Controls.Add(this.lblCustomsImortExportType);
            this.grbCustomsNotEu.Controls.Add(this.cmbCustomsDocumentType);
            this.grbCustomsNotEu.Controls.Add(this.lblCustomsDocumentType);
            this.grbCustomsNotEu.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grbCustomsNotEu.Location = new System.Drawing.Point(656, 382);
            this.grbCustomsNotEu.Name = "grbCustomsNotEu";
            this.grbCustomsNotEu.Size = new System.Drawing.Size(490, 126);
            this.grbCustomsNotEu.TabIndex = 365;
            this.grbCustomsNotEu.TabStop = false;
            this.grbCustomsNotEu.Text = "Tull utanför EU CN22/CN23";
            this.grbCustomsNotEu.Visible = false;
            // 
            // txtCustomsValue
            // 
            this.txtCustomsValue.Location = new System.Drawing.Point(241, 39);
            this.txtCustomsValue.Name = "txtCustomsValue";
            this.txtCustomsValue.Size = new System.Drawing.Size(211, 22);
            this.txtCustomsValue.TabIndex = 390;
            // 
            // lblCustomsValue
            // 
            this.lblCustomsValue.AutoSize = true;
            this.lblCustomsValue.Location = new System.Drawing.Point(238, 22);
            this.lblCustomsValue.Name = "lblCustomsValue";
            this.lblCustomsValue.Size = new System.Drawing.Size(140, 14);
            this.lblCustomsValue.TabIndex = 25;
            this.lblCustomsValue.Text = "Värde (ex XXX,XX) i SEK";
            // 
            // cmbCustomsImortExportType
            // 
            this.cmbCustomsImortExportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustomsImortExportType.FormattingEnabled = true;
            this.cmbCustomsImortExportType.Location = new System.Drawing.Point(9, 84);
            this.cmbCustomsImortExportType.Name = "cmbCustomsImortExportType";
            this.cmbCustomsImortExportType.Size = new System.Drawing.Size(211, 22);
            this.cmbCustomsImortExportType.TabIndex = 380;
            // 
            // lblCustomsImortExportType
            // 
            this.lblCustomsImortExportType.AutoSize = true;
            this.lblCustomsImortExportType.Location = new System.Drawing.Point(6, 66);
            this.lblCustomsImortExportType.Name = "lblCustomsImortExportType";
            this.lblCustomsImortExportType.Size = new System.Drawing.Size(107, 14);
            this.lblCustomsImortExportType.TabIndex = 23;
            this.lblCustomsImortExportType.Text = "Import/Export typ";
            // 
            // cmbCustomsDocumentType
            // 
            this.cmbCustomsDocumentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustomsDocumentType.FormattingEnabled = true;
            this.cmbCustomsDocumentType.Location = new System.Drawing.Point(9, 39);
            this.cmbCustomsDocumentType.Name = "cmbCustomsDocumentType";
            this.cmbCustomsDocumentType.Size = new System.Drawing.Size(211, 22);
            this.cmbCustomsDocumentType.TabIndex = 370;
            // 
            // lblCustomsDocumentType
            // 
            this.lblCustomsDocumentType.AutoSize = true;
            this.lblCustomsDocumentType.Location = new System.Drawing.Point(6, 22);
            this.lblCustomsDocumentType.Name = "lblCustomsDocumentType";
            this.lblCustomsDocumentType.Size = new System.Drawing.Size(82, 14);
            this.lblCustomsDocumentType.TabIndex = 23;
            this.lblCustomsDocumentType.Text = "Tulldokument";
            // 
            // galveViaPictureBox
            // 
            this.galveViaPictureBox.BackgroundImage = Properties.Resources.galvevia;
            this.galveViaPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.galveViaPictureBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.galveViaPictureBox.Location = new System.Drawing.Point(12, 12);
            this.galveViaPictureBox.Name = "galveViaPictureBox";
            this.galveViaPictureBox.Size = new System.Drawing.Size(200, 18);
            this.galveViaPictureBox.TabIndex = 73;
            this.galveViaPictureBox.TabStop = false;
            // 
            // frmCompSend
            // 
            this.AcceptButton = this.btnSend;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1156, 818);
            this.Controls.Add(this.galveViaPictureBox);
            this.Controls.Add(this.grbCustomsNotEu);
            this.Controls.Add(this.grpKolliList);
            this.Controls.Add(this.grpSpecial);
            this.Controls.Add(this.cbContact);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtContact);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtEpost);
            this.Controls.Add(this.lblPackInAdvance);
            this.Controls.Add(this.lblTelNo);
            this.Controls.Add(this.dtpPackInAdvance);
            this.Controls.Add(this.txtTelNo);
            this.Controls.Add(this.lblSmsNo);
            this.Controls.Add(this.txtSmsNo);
            this.Controls.Add(this.chkNoAvis);
            this.Controls.Add(this.lblLevSattVisma);
            this.Controls.Add(this.lblLevSattVismaText);
            this.Controls.Add(this.grpBoxKolliChoice);
            this.Controls.Add(this.grpBoxKolliInfo);
            this.Controls.Add(this.lblDocNoText);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblLevSatt);
            this.Controls.Add(this.lblLevSattText);
            this.Controls.Add(this.grpBoxLevAdr);
            this.Controls.Add(this.lblDocNo);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.grbPickup);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1172, 857);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "frmCompSend";
            this.Text = "Komplettera och skicka till nShift";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCompSend_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCompSend_FormClosed);
            this.Load += new System.EventHandler(this.frmCompSend_Load);
            this.Shown += new System.EventHandler(this.frmCompSend_Shown);
            this.grpBoxLevAdr.ResumeLayout(false);
            this.grpBoxLevAdr.PerformLayout();
            this.grpBoxKolliInfo.ResumeLayout(false);
            this.grpBoxKolliInfo.PerformLayout();
            this.grpBoxKolliChoice.ResumeLayout(false);
            this.grpBoxKolliChoice.PerformLayout();
            this.grpSpecial.ResumeLayout(false);
            this.grpSpecial.PerformLayout();
            this.grpKolliList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKollis)).EndInit();
            this.grbPickup.ResumeLayout(false);
            this.grbPickup.PerformLayout();
            this.panTime.ResumeLayout(false);
            this.panTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.cmiDelete.ResumeLayout(false);
            this.grbCustomsNotEu.ResumeLayout(false);
            this.grbCustomsNotEu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galveViaPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCountryCode;
        private System.Windows.Forms.Label lblCountryCodeText;
        private System.Windows.Forms.Label lblDocNoText;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblCityText;
        private System.Windows.Forms.Label lblZip;
        internal System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblLevSatt;
        private System.Windows.Forms.Label lblLevSattText;
        private System.Windows.Forms.Label lblZipText;
        private System.Windows.Forms.GroupBox grpBoxLevAdr;
        private System.Windows.Forms.Label lblAdress2;
        private System.Windows.Forms.Label lblAdress2Text;
        private System.Windows.Forms.Label lblAdress1;
        private System.Windows.Forms.Label lblAdress1Text;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblNameText;
        private System.Windows.Forms.Label lblDocNo;
        internal System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.CheckBox chkUseUnifaunPreNote;
        private System.Windows.Forms.GroupBox grpBoxKolliInfo;
        private System.Windows.Forms.GroupBox grpBoxKolliChoice;
        private System.Windows.Forms.CheckBox chkDangerousGoods;
        private System.Windows.Forms.CheckBox chkSkrymme;
        private System.Windows.Forms.CheckBox chkBagOnDoor;
        private System.Windows.Forms.CheckBox chkProLongLay;
        private System.Windows.Forms.Label lblVillkor;
        private System.Windows.Forms.TextBox txtVillkor;
        private System.Windows.Forms.Label lblWeight;
        private System.Windows.Forms.TextBox txtWeight;
        private System.Windows.Forms.Label lblGoodsMark;
        private System.Windows.Forms.TextBox txtGoodsMark;
        private System.Windows.Forms.Label lblKollislag;
        private System.Windows.Forms.Label lblContent;
        private System.Windows.Forms.Label lblNumOfKolli;
        private System.Windows.Forms.TextBox txtNumOfKolli;
        private System.Windows.Forms.Label lblLevInfo2;
        private System.Windows.Forms.TextBox txtLevInfo2;
        private System.Windows.Forms.Label lblLevInfo1;
        private System.Windows.Forms.TextBox txtLevInfo1;
        private System.Windows.Forms.Label lblReference;
        private System.Windows.Forms.TextBox txtReference;
        private System.Windows.Forms.Label lblVolume;
        private System.Windows.Forms.TextBox txtVolume;
        private System.Windows.Forms.Label lblNonDelivered;
        private System.Windows.Forms.ComboBox cmbNonDelivered;
        private System.Windows.Forms.ComboBox cmdKolliChoice;
        private System.Windows.Forms.Label lblWeightVolumeSpec;
        private System.Windows.Forms.Label lblLevSattVismaText;
        private System.Windows.Forms.Label lblLevSattVisma;
        private System.Windows.Forms.CheckBox chkNoAvis;
        private System.Windows.Forms.Label lblSmsNo;
        private System.Windows.Forms.TextBox txtSmsNo;
        private System.Windows.Forms.Label lblTelNo;
        private System.Windows.Forms.TextBox txtTelNo;
        private System.Windows.Forms.Label lblPackInAdvance;
        private System.Windows.Forms.DateTimePicker dtpPackInAdvance;
        private System.Windows.Forms.Label lblMissingSettings;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtEpost;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtContact;
        private System.Windows.Forms.GroupBox grpSpecial;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblReturnAddress;
        private System.Windows.Forms.CheckBox chkRetur;
        private System.Windows.Forms.Label lblTextAddonVal;
        private System.Windows.Forms.Label lblAddonTxt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkUseAddon;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.TextBox txtWidth;
        private System.Windows.Forms.Label lblHight;
        private System.Windows.Forms.TextBox txtHight;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.TextBox txtLength;
        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.TextBox txtArea;
        private System.Windows.Forms.GroupBox grpKolliList;
        private System.Windows.Forms.CheckBox cbContact;
        internal System.Windows.Forms.Button btnAddKolli;
        private System.Windows.Forms.GroupBox grbCustomsNotEu;
        private System.Windows.Forms.TextBox txtCustomsValue;
        private System.Windows.Forms.Label lblCustomsValue;
        private System.Windows.Forms.ComboBox cmbCustomsImortExportType;
        private System.Windows.Forms.Label lblCustomsImortExportType;
        private System.Windows.Forms.ComboBox cmbCustomsDocumentType;
        private System.Windows.Forms.Label lblCustomsDocumentType;
        private System.Windows.Forms.DateTimePicker dtpLatestPickup;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dtpEarliestPickup;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtpPickupDay;
        private System.Windows.Forms.GroupBox grbPickup;
        private System.Windows.Forms.CheckBox chbPickup;
        private System.Windows.Forms.TextBox txtPickupComment;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbKollislag;
        private System.Windows.Forms.DataGridView dgvKollis;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ContextMenuStrip cmiDelete;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.CheckBox chbPickupTime;
        private System.Windows.Forms.Panel panTime;
        private System.Windows.Forms.ComboBox cmbContent;
        private System.Windows.Forms.PictureBox galveViaPictureBox;
    }
}
