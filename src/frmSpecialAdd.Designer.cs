using GalveVia.Properties;

namespace GalveVia
{
    partial class frmSpecialAdd
    {
        
        System.ComponentModel.IContainer components;

        
        internal System.Windows.Forms.Button btnClose;

        private System.Windows.Forms.Label lblLevSatt;
        private System.Windows.Forms.Label lblLevSattText;
        internal System.Windows.Forms.Button btnSaveLevSatt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton rbText;
        private System.Windows.Forms.RadioButton rbCheckbox;
        private System.Windows.Forms.RadioButton rbReceive;
        private System.Windows.Forms.RadioButton rbShipment;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAddon;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkService;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtXMLValue;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkReturnTo;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtRetunToSMS;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtRetunToFax;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtRetunToEmail;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtRetunToTel1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtRetunToCountry;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtRetunToCity;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtRetunToZipCode;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtRetunToAddress2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtRetunToAddress1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtRetunToName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chkVal;
        private System.Windows.Forms.TextBox txtStandardValue;
        private System.Windows.Forms.RadioButton rbSender;
        private System.Windows.Forms.CheckBox chkServiceAddonCheked;
        private System.Windows.Forms.RadioButton rbService;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox galveViaPictureBox;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSpecialAdd));
            this.btnClose = new System.Windows.Forms.Button();
            this.lblLevSatt = new System.Windows.Forms.Label();
            this.lblLevSattText = new System.Windows.Forms.Label();
            this.btnSaveLevSatt = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLabel = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.rbText = new System.Windows.Forms.RadioButton();
            this.rbCheckbox = new System.Windows.Forms.RadioButton();
            this.rbReceive = new System.Windows.Forms.RadioButton();
            this.rbShipment = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAddon = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.chkServiceAddonCheked = new System.Windows.Forms.CheckBox();
            this.chkService = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkVal = new System.Windows.Forms.CheckBox();
            this.txtStandardValue = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtXMLValue = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbService = new System.Windows.Forms.RadioButton();
            this.rbSender = new System.Windows.Forms.RadioButton();
            this.chkReturnTo = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtRetunToSMS = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtRetunToFax = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtRetunToEmail = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtRetunToTel1 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtRetunToCountry = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtRetunToCity = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtRetunToZipCode = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtRetunToAddress2 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtRetunToAddress1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtRetunToName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.galveViaPictureBox = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galveViaPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnClose.Image = global::GalveVia.Properties.Resources.close;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(743, 509);
            this.btnClose.Name = "btnClose";
            this.btnClose.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 230;
            this.btnClose.Text = " Avbryt";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblLevSatt
            // 
            this.lblLevSatt.AutoSize = true;
            this.lblLevSatt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblLevSatt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLevSatt.Location = new System.Drawing.Point(365, 16);
            this.lblLevSatt.Name = "lblLevSatt";
            this.lblLevSatt.Size = new System.Drawing.Size(68, 14);
            this.lblLevSatt.TabIndex = 39;
            this.lblLevSatt.Text = "Inget valt";
            // 
            // lblLevSattText
            // 
            this.lblLevSattText.AutoSize = true;
            this.lblLevSattText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblLevSattText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLevSattText.Location = new System.Drawing.Point(279, 16);
            this.lblLevSattText.Name = "lblLevSattText";
            this.lblLevSattText.Size = new System.Drawing.Size(80, 14);
            this.lblLevSattText.TabIndex = 38;
            this.lblLevSattText.Text = "Leveranssätt:";
            // 
            // btnSaveLevSatt
            // 
            this.btnSaveLevSatt.BackColor = System.Drawing.Color.White;
            this.btnSaveLevSatt.Image = global::GalveVia.Properties.Resources.save;
            this.btnSaveLevSatt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveLevSatt.Location = new System.Drawing.Point(637, 509);
            this.btnSaveLevSatt.Name = "btnSaveLevSatt";
            this.btnSaveLevSatt.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnSaveLevSatt.Size = new System.Drawing.Size(100, 28);
            this.btnSaveLevSatt.TabIndex = 220;
            this.btnSaveLevSatt.Text = "  Spara";
            this.btnSaveLevSatt.UseVisualStyleBackColor = false;
            this.btnSaveLevSatt.Click += new System.EventHandler(this.btnSaveLevSatt_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 42;
            this.label1.Text = "Visningsetikett";
            // 
            // txtLabel
            // 
            this.txtLabel.Location = new System.Drawing.Point(8, 80);
            this.txtLabel.Name = "txtLabel";
            this.txtLabel.Size = new System.Drawing.Size(274, 20);
            this.txtLabel.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 169);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 44;
            this.label2.Text = "Val typ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 111);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 45;
            this.label3.Text = "Sektion: ";
            // 
            // rbText
            // 
            this.rbText.AutoSize = true;
            this.rbText.Checked = true;
            this.rbText.Location = new System.Drawing.Point(4, 3);
            this.rbText.Name = "rbText";
            this.rbText.Size = new System.Drawing.Size(60, 17);
            this.rbText.TabIndex = 40;
            this.rbText.TabStop = true;
            this.rbText.Text = "textruta";
            this.rbText.UseVisualStyleBackColor = true;
            // 
            // rbCheckbox
            // 
            this.rbCheckbox.AutoSize = true;
            this.rbCheckbox.Location = new System.Drawing.Point(68, 3);
            this.rbCheckbox.Name = "rbCheckbox";
            this.rbCheckbox.Size = new System.Drawing.Size(67, 17);
            this.rbCheckbox.TabIndex = 41;
            this.rbCheckbox.Text = "kryssruta";
            this.rbCheckbox.UseVisualStyleBackColor = true;
            // 
            // rbReceive
            // 
            this.rbReceive.AutoSize = true;
            this.rbReceive.Checked = true;
            this.rbReceive.Location = new System.Drawing.Point(3, 3);
            this.rbReceive.Name = "rbReceive";
            this.rbReceive.Size = new System.Drawing.Size(73, 17);
            this.rbReceive.TabIndex = 30;
            this.rbReceive.TabStop = true;
            this.rbReceive.Text = "Mottagare";
            this.rbReceive.UseVisualStyleBackColor = true;
            // 
            // rbShipment
            // 
            this.rbShipment.AutoSize = true;
            this.rbShipment.Location = new System.Drawing.Point(82, 3);
            this.rbShipment.Name = "rbShipment";
            this.rbShipment.Size = new System.Drawing.Size(82, 17);
            this.rbShipment.TabIndex = 31;
            this.rbShipment.Text = "Försändelse";
            this.rbShipment.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 51;
            this.label4.Text = "Kod";
            // 
            // txtAddon
            // 
            this.txtAddon.Location = new System.Drawing.Point(8, 55);
            this.txtAddon.Name = "txtAddon";
            this.txtAddon.Size = new System.Drawing.Size(62, 20);
            this.txtAddon.TabIndex = 80;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtDescription);
            this.groupBox1.Controls.Add(this.chkServiceAddonCheked);
            this.groupBox1.Controls.Add(this.chkService);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtAddon);
            this.groupBox1.Location = new System.Drawing.Point(13, 410);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(349, 93);
            this.groupBox1.TabIndex = 65;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Service Addon";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(84, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(78, 13);
            this.label7.TabIndex = 56;
            this.label7.Text = "Visningsettikett";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(84, 55);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(187, 20);
            this.txtDescription.TabIndex = 90;
            // 
            // chkServiceAddonCheked
            // 
            this.chkServiceAddonCheked.AutoSize = true;
            this.chkServiceAddonCheked.Location = new System.Drawing.Point(277, 57);
            this.chkServiceAddonCheked.Name = "chkServiceAddonCheked";
            this.chkServiceAddonCheked.Size = new System.Drawing.Size(58, 17);
            this.chkServiceAddonCheked.TabIndex = 100;
            this.chkServiceAddonCheked.Text = "Förvalt";
            this.chkServiceAddonCheked.UseVisualStyleBackColor = true;
            // 
            // chkService
            // 
            this.chkService.AutoSize = true;
            this.chkService.Location = new System.Drawing.Point(8, 19);
            this.chkService.Name = "chkService";
            this.chkService.Size = new System.Drawing.Size(62, 17);
            this.chkService.TabIndex = 70;
            this.chkService.Text = "Service";
            this.chkService.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkVal);
            this.groupBox2.Controls.Add(this.txtStandardValue);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtXMLValue);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtLabel);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(13, 44);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(349, 360);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Val";
            // 
            // chkVal
            // 
            this.chkVal.AutoSize = true;
            this.chkVal.Location = new System.Drawing.Point(8, 27);
            this.chkVal.Name = "chkVal";
            this.chkVal.Size = new System.Drawing.Size(41, 17);
            this.chkVal.TabIndex = 10;
            this.chkVal.Text = "Val";
            this.chkVal.UseVisualStyleBackColor = true;
            // 
            // txtStandardValue
            // 
            this.txtStandardValue.Location = new System.Drawing.Point(8, 300);
            this.txtStandardValue.Name = "txtStandardValue";
            this.txtStandardValue.Size = new System.Drawing.Size(274, 20);
            this.txtStandardValue.TabIndex = 60;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 283);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 13);
            this.label6.TabIndex = 57;
            this.label6.Text = "Standard värde (valfri)";
            // 
            // txtXMLValue
            // 
            this.txtXMLValue.Location = new System.Drawing.Point(8, 250);
            this.txtXMLValue.Name = "txtXMLValue";
            this.txtXMLValue.Size = new System.Drawing.Size(274, 20);
            this.txtXMLValue.TabIndex = 50;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 234);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(186, 13);
            this.label5.TabIndex = 55;
            this.label5.Text = "Fil element (från nShift)";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbText);
            this.panel2.Controls.Add(this.rbCheckbox);
            this.panel2.Location = new System.Drawing.Point(8, 185);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(190, 27);
            this.panel2.TabIndex = 35;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbService);
            this.panel1.Controls.Add(this.rbSender);
            this.panel1.Controls.Add(this.rbReceive);
            this.panel1.Controls.Add(this.rbShipment);
            this.panel1.Location = new System.Drawing.Point(8, 127);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(333, 30);
            this.panel1.TabIndex = 25;
            // 
            // rbService
            // 
            this.rbService.AutoSize = true;
            this.rbService.Location = new System.Drawing.Point(235, 3);
            this.rbService.Name = "rbService";
            this.rbService.Size = new System.Drawing.Size(61, 17);
            this.rbService.TabIndex = 33;
            this.rbService.TabStop = true;
            this.rbService.Text = "Service";
            this.rbService.UseVisualStyleBackColor = true;
            // 
            // rbSender
            // 
            this.rbSender.AutoSize = true;
            this.rbSender.Location = new System.Drawing.Point(170, 3);
            this.rbSender.Name = "rbSender";
            this.rbSender.Size = new System.Drawing.Size(59, 17);
            this.rbSender.TabIndex = 32;
            this.rbSender.TabStop = true;
            this.rbSender.Text = "Sender";
            this.rbSender.UseVisualStyleBackColor = true;
            // 
            // chkReturnTo
            // 
            this.chkReturnTo.AutoSize = true;
            this.chkReturnTo.Location = new System.Drawing.Point(6, 27);
            this.chkReturnTo.Name = "chkReturnTo";
            this.chkReturnTo.Size = new System.Drawing.Size(83, 17);
            this.chkReturnTo.TabIndex = 110;
            this.chkReturnTo.Text = "Returadress";
            this.chkReturnTo.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtRetunToSMS);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.txtRetunToFax);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.txtRetunToEmail);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.txtRetunToTel1);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.txtRetunToCountry);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.txtRetunToCity);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.txtRetunToZipCode);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.txtRetunToAddress2);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.txtRetunToAddress1);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txtRetunToName);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.chkReturnTo);
            this.groupBox3.Location = new System.Drawing.Point(368, 44);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(475, 459);
            this.groupBox3.TabIndex = 105;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Returadress";
            // 
            // txtRetunToSMS
            // 
            this.txtRetunToSMS.Location = new System.Drawing.Point(57, 295);
            this.txtRetunToSMS.Name = "txtRetunToSMS";
            this.txtRetunToSMS.Size = new System.Drawing.Size(347, 20);
            this.txtRetunToSMS.TabIndex = 210;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 298);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(30, 13);
            this.label13.TabIndex = 89;
            this.label13.Text = "SMS";
            // 
            // txtRetunToFax
            // 
            this.txtRetunToFax.Location = new System.Drawing.Point(57, 269);
            this.txtRetunToFax.Name = "txtRetunToFax";
            this.txtRetunToFax.Size = new System.Drawing.Size(347, 20);
            this.txtRetunToFax.TabIndex = 200;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 272);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(24, 13);
            this.label14.TabIndex = 87;
            this.label14.Text = "Fax";
            // 
            // txtRetunToEmail
            // 
            this.txtRetunToEmail.Location = new System.Drawing.Point(57, 243);
            this.txtRetunToEmail.Name = "txtRetunToEmail";
            this.txtRetunToEmail.Size = new System.Drawing.Size(347, 20);
            this.txtRetunToEmail.TabIndex = 190;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 246);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(35, 13);
            this.label15.TabIndex = 85;
            this.label15.Text = "E-mail";
            // 
            // txtRetunToTel1
            // 
            this.txtRetunToTel1.Location = new System.Drawing.Point(57, 217);
            this.txtRetunToTel1.Name = "txtRetunToTel1";
            this.txtRetunToTel1.Size = new System.Drawing.Size(347, 20);
            this.txtRetunToTel1.TabIndex = 180;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 220);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(22, 13);
            this.label17.TabIndex = 83;
            this.label17.Text = "Tel";
            // 
            // txtRetunToCountry
            // 
            this.txtRetunToCountry.Location = new System.Drawing.Point(57, 191);
            this.txtRetunToCountry.Name = "txtRetunToCountry";
            this.txtRetunToCountry.Size = new System.Drawing.Size(347, 20);
            this.txtRetunToCountry.TabIndex = 170;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(7, 194);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(31, 13);
            this.label18.TabIndex = 81;
            this.label18.Text = "Land";
            // 
            // txtRetunToCity
            // 
            this.txtRetunToCity.Location = new System.Drawing.Point(57, 165);
            this.txtRetunToCity.Name = "txtRetunToCity";
            this.txtRetunToCity.Size = new System.Drawing.Size(347, 20);
            this.txtRetunToCity.TabIndex = 160;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 168);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(21, 13);
            this.label12.TabIndex = 79;
            this.label12.Text = "Ort";
            // 
            // txtRetunToZipCode
            // 
            this.txtRetunToZipCode.Location = new System.Drawing.Point(57, 139);
            this.txtRetunToZipCode.Name = "txtRetunToZipCode";
            this.txtRetunToZipCode.Size = new System.Drawing.Size(347, 20);
            this.txtRetunToZipCode.TabIndex = 150;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 142);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(37, 13);
            this.label10.TabIndex = 77;
            this.label10.Text = "Postnr";
            // 
            // txtRetunToAddress2
            // 
            this.txtRetunToAddress2.Location = new System.Drawing.Point(57, 113);
            this.txtRetunToAddress2.Name = "txtRetunToAddress2";
            this.txtRetunToAddress2.Size = new System.Drawing.Size(347, 20);
            this.txtRetunToAddress2.TabIndex = 140;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 116);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 13);
            this.label11.TabIndex = 75;
            this.label11.Text = "Adress2";
            // 
            // txtRetunToAddress1
            // 
            this.txtRetunToAddress1.Location = new System.Drawing.Point(57, 87);
            this.txtRetunToAddress1.Name = "txtRetunToAddress1";
            this.txtRetunToAddress1.Size = new System.Drawing.Size(347, 20);
            this.txtRetunToAddress1.TabIndex = 130;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 90);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 59;
            this.label9.Text = "Adress1";
            // 
            // txtRetunToName
            // 
            this.txtRetunToName.Location = new System.Drawing.Point(57, 61);
            this.txtRetunToName.Name = "txtRetunToName";
            this.txtRetunToName.Size = new System.Drawing.Size(347, 20);
            this.txtRetunToName.TabIndex = 120;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 56;
            this.label8.Text = "Namn";
            // 
            // galveViaPictureBox
            // 
            this.galveViaPictureBox.BackgroundImage = global::GalveVia.Properties.Resources.galvevia;
            this.galveViaPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.galveViaPictureBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.galveViaPictureBox.Location = new System.Drawing.Point(12, 12);
            this.galveViaPictureBox.Name = "galveViaPictureBox";
            this.galveViaPictureBox.Size = new System.Drawing.Size(200, 18);
            this.galveViaPictureBox.TabIndex = 75;
            this.galveViaPictureBox.TabStop = false;
            // 
            // frmSpecialAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(855, 549);
            this.Controls.Add(this.galveViaPictureBox);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnSaveLevSatt);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblLevSatt);
            this.Controls.Add(this.lblLevSattText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmSpecialAdd";
            this.Text = "Lägg till special";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galveViaPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
