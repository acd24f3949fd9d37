namespace GalveVia
{
    partial class frmQuickSend
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQuickSend));
            this.lblDocNoText = new System.Windows.Forms.Label();
            this.lblDocNo = new System.Windows.Forms.Label();
            this.lblNameText = new System.Windows.Forms.Label();
            this.grpBoxLevAdr = new System.Windows.Forms.GroupBox();
            this.lblCountryCode = new System.Windows.Forms.Label();
            this.lblCountryCodeText = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblCityText = new System.Windows.Forms.Label();
            this.lblZip = new System.Windows.Forms.Label();
            this.lblZipText = new System.Windows.Forms.Label();
            this.lblAdress2 = new System.Windows.Forms.Label();
            this.lblAdress2Text = new System.Windows.Forms.Label();
            this.lblAdress1 = new System.Windows.Forms.Label();
            this.lblAdress1Text = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblLevSatt = new System.Windows.Forms.Label();
            this.lblLevSattText = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnQuickSend = new System.Windows.Forms.Button();
            this.galveViaPictureBox = new System.Windows.Forms.PictureBox();
            this.grpBoxLevAdr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galveViaPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDocNoText
            // 
            resources.ApplyResources(this.lblDocNoText, "lblDocNoText");
            this.lblDocNoText.Name = "lblDocNoText";
            // 
            // lblDocNo
            // 
            resources.ApplyResources(this.lblDocNo, "lblDocNo");
            this.lblDocNo.Name = "lblDocNo";
            // 
            // lblNameText
            // 
            resources.ApplyResources(this.lblNameText, "lblNameText");
            this.lblNameText.Name = "lblNameText";
            // 
            // grpBoxLevAdr
            // 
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
            resources.ApplyResources(this.grpBoxLevAdr, "grpBoxLevAdr");
            this.grpBoxLevAdr.Name = "grpBoxLevAdr";
            this.grpBoxLevAdr.TabStop = false;
            // 
            // lblCountryCode
            // 
            resources.ApplyResources(this.lblCountryCode, "lblCountryCode");
            this.lblCountryCode.Name = "lblCountryCode";
            // 
            // lblCountryCodeText
            // 
            resources.ApplyResources(this.lblCountryCodeText, "lblCountryCodeText");
            this.lblCountryCodeText.Name = "lblCountryCodeText";
            // 
            // lblCity
            // 
            resources.ApplyResources(this.lblCity, "lblCity");
            this.lblCity.Name = "lblCity";
            // 
            // lblCityText
            // 
            resources.ApplyResources(this.lblCityText, "lblCityText");
            this.lblCityText.Name = "lblCityText";
            // 
            // lblZip
            // 
            resources.ApplyResources(this.lblZip, "lblZip");
            this.lblZip.Name = "lblZip";
            // 
            // lblZipText
            // 
            resources.ApplyResources(this.lblZipText, "lblZipText");
            this.lblZipText.Name = "lblZipText";
            // 
            // lblAdress2
            // 
            resources.ApplyResources(this.lblAdress2, "lblAdress2");
            this.lblAdress2.Name = "lblAdress2";
            // 
            // lblAdress2Text
            // 
            resources.ApplyResources(this.lblAdress2Text, "lblAdress2Text");
            this.lblAdress2Text.Name = "lblAdress2Text";
            // 
            // lblAdress1
            // 
            resources.ApplyResources(this.lblAdress1, "lblAdress1");
            this.lblAdress1.Name = "lblAdress1";
            // 
            // lblAdress1Text
            // 
            resources.ApplyResources(this.lblAdress1Text, "lblAdress1Text");
            this.lblAdress1Text.Name = "lblAdress1Text";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // lblLevSatt
            // 
            resources.ApplyResources(this.lblLevSatt, "lblLevSatt");
            this.lblLevSatt.Name = "lblLevSatt";
            // 
            // lblLevSattText
            // 
            resources.ApplyResources(this.lblLevSattText, "lblLevSattText");
            this.lblLevSattText.Name = "lblLevSattText";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Image = global::GalveVia.Properties.Resources.close;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnQuickSend
            // 
            this.btnQuickSend.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnQuickSend, "btnQuickSend");
            this.btnQuickSend.Image = global::GalveVia.Properties.Resources.send;
            this.btnQuickSend.Name = "btnQuickSend";
            this.btnQuickSend.UseVisualStyleBackColor = false;
            this.btnQuickSend.Click += new System.EventHandler(this.btnQuickSend_Click);
            // 
            // galveViaPictureBox
            // 
            this.galveViaPictureBox.BackgroundImage = global::GalveVia.Properties.Resources.galvevia;
            resources.ApplyResources(this.galveViaPictureBox, "galveViaPictureBox");
            this.galveViaPictureBox.Name = "galveViaPictureBox";
            this.galveViaPictureBox.TabStop = false;
            // 
            // frmQuickSend
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.galveViaPictureBox);
            this.Controls.Add(this.btnQuickSend);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblLevSatt);
            this.Controls.Add(this.lblLevSattText);
            this.Controls.Add(this.grpBoxLevAdr);
            this.Controls.Add(this.lblDocNo);
            this.Controls.Add(this.lblDocNoText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQuickSend";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmQuickSend_FormClosing);
            this.Load += new System.EventHandler(this.frmQuickSend_Load);
            this.Shown += new System.EventHandler(this.frmQuickSend_Shown);
            this.grpBoxLevAdr.ResumeLayout(false);
            this.grpBoxLevAdr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galveViaPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDocNoText;
        private System.Windows.Forms.Label lblDocNo;
        private System.Windows.Forms.Label lblNameText;
        private System.Windows.Forms.GroupBox grpBoxLevAdr;
        private System.Windows.Forms.Label lblAdress1;
        private System.Windows.Forms.Label lblAdress1Text;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblCityText;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.Label lblZipText;
        private System.Windows.Forms.Label lblAdress2;
        private System.Windows.Forms.Label lblAdress2Text;
        private System.Windows.Forms.Label lblCountryCode;
        private System.Windows.Forms.Label lblCountryCodeText;
        private System.Windows.Forms.Label lblLevSatt;
        private System.Windows.Forms.Label lblLevSattText;
        internal System.Windows.Forms.Button btnClose;
        internal System.Windows.Forms.Button btnQuickSend;
        private System.Windows.Forms.PictureBox galveViaPictureBox;
    }
}
