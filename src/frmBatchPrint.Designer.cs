namespace GalveVia
{
	partial class frmBatchPrint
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBatchPrint));
            this.grdPrintableDocuments = new System.Windows.Forms.DataGridView();
            this.Selected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.documentTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vismaOrderNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ocrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paymentTermsCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deliveryTermsCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wayOfDeliveryVismaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wayOfDeliveryUnifaunDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderTotalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balanceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerEmailDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalWeightDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billingAdress1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billingAdress2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billingZipCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billingCityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billingCountryCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billingCountryNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billingTel1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billingTel2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billingTel3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billingMobileDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billingFaxDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deliveryNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deliveryAdress1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deliveryAdress2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deliveryZipCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deliveryCityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deliveryCountryCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deliveryCoutryNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serviceInfoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kolliSettingDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deliveryDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yourOrderNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contactDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.freeText1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.freeText2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.freeText3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vismaOrderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnPrint = new System.Windows.Forms.Button();
            this.cmbService = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grpFilter = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpOrderdate = new System.Windows.Forms.DateTimePicker();
            this.btnLoad = new System.Windows.Forms.Button();
            this.chkNotDelivered = new System.Windows.Forms.CheckBox();
            this.chkDelivered = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.galveViaPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrintableDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vismaOrderBindingSource)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galveViaPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // grdPrintableDocuments
            // 
            this.grdPrintableDocuments.AutoGenerateColumns = false;
            this.grdPrintableDocuments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPrintableDocuments.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Selected,
            this.documentTypeDataGridViewTextBoxColumn,
            this.vismaOrderNoDataGridViewTextBoxColumn,
            this.ocrDataGridViewTextBoxColumn,
            this.customerNoDataGridViewTextBoxColumn,
            this.paymentTermsCodeDataGridViewTextBoxColumn,
            this.deliveryTermsCodeDataGridViewTextBoxColumn,
            this.wayOfDeliveryVismaDataGridViewTextBoxColumn,
            this.wayOfDeliveryUnifaunDataGridViewTextBoxColumn,
            this.orderTotalDataGridViewTextBoxColumn,
            this.balanceDataGridViewTextBoxColumn,
            this.customerEmailDataGridViewTextBoxColumn,
            this.totalWeightDataGridViewTextBoxColumn,
            this.customerNameDataGridViewTextBoxColumn,
            this.billingAdress1DataGridViewTextBoxColumn,
            this.billingAdress2DataGridViewTextBoxColumn,
            this.billingZipCodeDataGridViewTextBoxColumn,
            this.billingCityDataGridViewTextBoxColumn,
            this.billingCountryCodeDataGridViewTextBoxColumn,
            this.billingCountryNameDataGridViewTextBoxColumn,
            this.billingTel1DataGridViewTextBoxColumn,
            this.billingTel2DataGridViewTextBoxColumn,
            this.billingTel3DataGridViewTextBoxColumn,
            this.billingMobileDataGridViewTextBoxColumn,
            this.billingFaxDataGridViewTextBoxColumn,
            this.deliveryNameDataGridViewTextBoxColumn,
            this.deliveryAdress1DataGridViewTextBoxColumn,
            this.deliveryAdress2DataGridViewTextBoxColumn,
            this.deliveryZipCodeDataGridViewTextBoxColumn,
            this.deliveryCityDataGridViewTextBoxColumn,
            this.deliveryCountryCodeDataGridViewTextBoxColumn,
            this.deliveryCoutryNameDataGridViewTextBoxColumn,
            this.serviceInfoDataGridViewTextBoxColumn,
            this.kolliSettingDataGridViewTextBoxColumn,
            this.deliveryDateDataGridViewTextBoxColumn,
            this.orderDateDataGridViewTextBoxColumn,
            this.yourOrderNumberDataGridViewTextBoxColumn,
            this.contactDataGridViewTextBoxColumn,
            this.freeText1DataGridViewTextBoxColumn,
            this.freeText2DataGridViewTextBoxColumn,
            this.freeText3DataGridViewTextBoxColumn});
            this.grdPrintableDocuments.DataSource = this.vismaOrderBindingSource;
            this.grdPrintableDocuments.Location = new System.Drawing.Point(12, 124);
            this.grdPrintableDocuments.Name = "grdPrintableDocuments";
            this.grdPrintableDocuments.Size = new System.Drawing.Size(1083, 387);
            this.grdPrintableDocuments.TabIndex = 0;
            this.grdPrintableDocuments.TabStop = false;
            // 
            // Selected
            // 
            this.Selected.FalseValue = "False";
            this.Selected.HeaderText = "Vald";
            this.Selected.IndeterminateValue = "False";
            this.Selected.Name = "Selected";
            this.Selected.TrueValue = "True";
            // 
            // documentTypeDataGridViewTextBoxColumn
            // 
            this.documentTypeDataGridViewTextBoxColumn.DataPropertyName = "DocumentType";
            this.documentTypeDataGridViewTextBoxColumn.HeaderText = "Dokumenttyp";
            this.documentTypeDataGridViewTextBoxColumn.Name = "documentTypeDataGridViewTextBoxColumn";
            // 
            // vismaOrderNoDataGridViewTextBoxColumn
            // 
            this.vismaOrderNoDataGridViewTextBoxColumn.DataPropertyName = "VismaOrderNo";
            this.vismaOrderNoDataGridViewTextBoxColumn.HeaderText = "Vismas dokumentnr";
            this.vismaOrderNoDataGridViewTextBoxColumn.Name = "vismaOrderNoDataGridViewTextBoxColumn";
            // 
            // ocrDataGridViewTextBoxColumn
            // 
            this.ocrDataGridViewTextBoxColumn.DataPropertyName = "Ocr";
            this.ocrDataGridViewTextBoxColumn.HeaderText = "Ocr";
            this.ocrDataGridViewTextBoxColumn.Name = "ocrDataGridViewTextBoxColumn";
            this.ocrDataGridViewTextBoxColumn.Visible = false;
            // 
            // customerNoDataGridViewTextBoxColumn
            // 
            this.customerNoDataGridViewTextBoxColumn.DataPropertyName = "CustomerNo";
            this.customerNoDataGridViewTextBoxColumn.HeaderText = "CustomerNo";
            this.customerNoDataGridViewTextBoxColumn.Name = "customerNoDataGridViewTextBoxColumn";
            this.customerNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // paymentTermsCodeDataGridViewTextBoxColumn
            // 
            this.paymentTermsCodeDataGridViewTextBoxColumn.DataPropertyName = "PaymentTermsCode";
            this.paymentTermsCodeDataGridViewTextBoxColumn.HeaderText = "PaymentTermsCode";
            this.paymentTermsCodeDataGridViewTextBoxColumn.Name = "paymentTermsCodeDataGridViewTextBoxColumn";
            this.paymentTermsCodeDataGridViewTextBoxColumn.Visible = false;
            // 
            // deliveryTermsCodeDataGridViewTextBoxColumn
            // 
            this.deliveryTermsCodeDataGridViewTextBoxColumn.DataPropertyName = "DeliveryTermsCode";
            this.deliveryTermsCodeDataGridViewTextBoxColumn.HeaderText = "DeliveryTermsCode";
            this.deliveryTermsCodeDataGridViewTextBoxColumn.Name = "deliveryTermsCodeDataGridViewTextBoxColumn";
            this.deliveryTermsCodeDataGridViewTextBoxColumn.Visible = false;
            // 
            // wayOfDeliveryVismaDataGridViewTextBoxColumn
            // 
            this.wayOfDeliveryVismaDataGridViewTextBoxColumn.DataPropertyName = "WayOfDeliveryVisma";
            this.wayOfDeliveryVismaDataGridViewTextBoxColumn.HeaderText = "Leveranssätt - Visma";
            this.wayOfDeliveryVismaDataGridViewTextBoxColumn.Name = "wayOfDeliveryVismaDataGridViewTextBoxColumn";
            // 
            // wayOfDeliveryUnifaunDataGridViewTextBoxColumn
            // 
            this.wayOfDeliveryUnifaunDataGridViewTextBoxColumn.DataPropertyName = "WayOfDeliveryUnifaun";
            this.wayOfDeliveryUnifaunDataGridViewTextBoxColumn.HeaderText = "Leveranssätt - nShift";
            this.wayOfDeliveryUnifaunDataGridViewTextBoxColumn.Name = "wayOfDeliveryUnifaunDataGridViewTextBoxColumn";
            // 
            // orderTotalDataGridViewTextBoxColumn
            // 
            this.orderTotalDataGridViewTextBoxColumn.DataPropertyName = "OrderTotal";
            this.orderTotalDataGridViewTextBoxColumn.HeaderText = "Total";
            this.orderTotalDataGridViewTextBoxColumn.Name = "orderTotalDataGridViewTextBoxColumn";
            // 
            // balanceDataGridViewTextBoxColumn
            // 
            this.balanceDataGridViewTextBoxColumn.DataPropertyName = "Balance";
            this.balanceDataGridViewTextBoxColumn.HeaderText = "Balance";
            this.balanceDataGridViewTextBoxColumn.Name = "balanceDataGridViewTextBoxColumn";
            this.balanceDataGridViewTextBoxColumn.Visible = false;
            // 
            // customerEmailDataGridViewTextBoxColumn
            // 
            this.customerEmailDataGridViewTextBoxColumn.DataPropertyName = "CustomerEmail";
            this.customerEmailDataGridViewTextBoxColumn.HeaderText = "CustomerEmail";
            this.customerEmailDataGridViewTextBoxColumn.Name = "customerEmailDataGridViewTextBoxColumn";
            this.customerEmailDataGridViewTextBoxColumn.Visible = false;
            // 
            // totalWeightDataGridViewTextBoxColumn
            // 
            this.totalWeightDataGridViewTextBoxColumn.DataPropertyName = "TotalWeight";
            this.totalWeightDataGridViewTextBoxColumn.HeaderText = "TotalWeight";
            this.totalWeightDataGridViewTextBoxColumn.Name = "totalWeightDataGridViewTextBoxColumn";
            this.totalWeightDataGridViewTextBoxColumn.Visible = false;
            // 
            // customerNameDataGridViewTextBoxColumn
            // 
            this.customerNameDataGridViewTextBoxColumn.DataPropertyName = "CustomerName";
            this.customerNameDataGridViewTextBoxColumn.HeaderText = "Kundnamn";
            this.customerNameDataGridViewTextBoxColumn.Name = "customerNameDataGridViewTextBoxColumn";
            // 
            // billingAdress1DataGridViewTextBoxColumn
            // 
            this.billingAdress1DataGridViewTextBoxColumn.DataPropertyName = "BillingAdress1";
            this.billingAdress1DataGridViewTextBoxColumn.HeaderText = "BillingAdress1";
            this.billingAdress1DataGridViewTextBoxColumn.Name = "billingAdress1DataGridViewTextBoxColumn";
            this.billingAdress1DataGridViewTextBoxColumn.Visible = false;
            // 
            // billingAdress2DataGridViewTextBoxColumn
            // 
            this.billingAdress2DataGridViewTextBoxColumn.DataPropertyName = "BillingAdress2";
            this.billingAdress2DataGridViewTextBoxColumn.HeaderText = "BillingAdress2";
            this.billingAdress2DataGridViewTextBoxColumn.Name = "billingAdress2DataGridViewTextBoxColumn";
            this.billingAdress2DataGridViewTextBoxColumn.Visible = false;
            // 
            // billingZipCodeDataGridViewTextBoxColumn
            // 
            this.billingZipCodeDataGridViewTextBoxColumn.DataPropertyName = "BillingZipCode";
            this.billingZipCodeDataGridViewTextBoxColumn.HeaderText = "BillingZipCode";
            this.billingZipCodeDataGridViewTextBoxColumn.Name = "billingZipCodeDataGridViewTextBoxColumn";
            this.billingZipCodeDataGridViewTextBoxColumn.Visible = false;
            // 
            // billingCityDataGridViewTextBoxColumn
            // 
            this.billingCityDataGridViewTextBoxColumn.DataPropertyName = "BillingCity";
            this.billingCityDataGridViewTextBoxColumn.HeaderText = "BillingCity";
            this.billingCityDataGridViewTextBoxColumn.Name = "billingCityDataGridViewTextBoxColumn";
            this.billingCityDataGridViewTextBoxColumn.Visible = false;
            // 
            // billingCountryCodeDataGridViewTextBoxColumn
            // 
            this.billingCountryCodeDataGridViewTextBoxColumn.DataPropertyName = "BillingCountryCode";
            this.billingCountryCodeDataGridViewTextBoxColumn.HeaderText = "BillingCountryCode";
            this.billingCountryCodeDataGridViewTextBoxColumn.Name = "billingCountryCodeDataGridViewTextBoxColumn";
            this.billingCountryCodeDataGridViewTextBoxColumn.Visible = false;
            // 
            // billingCountryNameDataGridViewTextBoxColumn
            // 
            this.billingCountryNameDataGridViewTextBoxColumn.DataPropertyName = "BillingCountryName";
            this.billingCountryNameDataGridViewTextBoxColumn.HeaderText = "BillingCountryName";
            this.billingCountryNameDataGridViewTextBoxColumn.Name = "billingCountryNameDataGridViewTextBoxColumn";
            this.billingCountryNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // billingTel1DataGridViewTextBoxColumn
            // 
            this.billingTel1DataGridViewTextBoxColumn.DataPropertyName = "BillingTel1";
            this.billingTel1DataGridViewTextBoxColumn.HeaderText = "BillingTel1";
            this.billingTel1DataGridViewTextBoxColumn.Name = "billingTel1DataGridViewTextBoxColumn";
            this.billingTel1DataGridViewTextBoxColumn.Visible = false;
            // 
            // billingTel2DataGridViewTextBoxColumn
            // 
            this.billingTel2DataGridViewTextBoxColumn.DataPropertyName = "BillingTel2";
            this.billingTel2DataGridViewTextBoxColumn.HeaderText = "BillingTel2";
            this.billingTel2DataGridViewTextBoxColumn.Name = "billingTel2DataGridViewTextBoxColumn";
            this.billingTel2DataGridViewTextBoxColumn.Visible = false;
            // 
            // billingTel3DataGridViewTextBoxColumn
            // 
            this.billingTel3DataGridViewTextBoxColumn.DataPropertyName = "BillingTel3";
            this.billingTel3DataGridViewTextBoxColumn.HeaderText = "BillingTel3";
            this.billingTel3DataGridViewTextBoxColumn.Name = "billingTel3DataGridViewTextBoxColumn";
            this.billingTel3DataGridViewTextBoxColumn.Visible = false;
            // 
            // billingMobileDataGridViewTextBoxColumn
            // 
            this.billingMobileDataGridViewTextBoxColumn.DataPropertyName = "BillingMobile";
            this.billingMobileDataGridViewTextBoxColumn.HeaderText = "BillingMobile";
            this.billingMobileDataGridViewTextBoxColumn.Name = "billingMobileDataGridViewTextBoxColumn";
            this.billingMobileDataGridViewTextBoxColumn.Visible = false;
            // 
            // billingFaxDataGridViewTextBoxColumn
            // 
            this.billingFaxDataGridViewTextBoxColumn.DataPropertyName = "BillingFax";
            this.billingFaxDataGridViewTextBoxColumn.HeaderText = "BillingFax";
            this.billingFaxDataGridViewTextBoxColumn.Name = "billingFaxDataGridViewTextBoxColumn";
            this.billingFaxDataGridViewTextBoxColumn.Visible = false;
            // 
            // deliveryNameDataGridViewTextBoxColumn
            // 
            this.deliveryNameDataGridViewTextBoxColumn.DataPropertyName = "DeliveryName";
            this.deliveryNameDataGridViewTextBoxColumn.HeaderText = "DeliveryName";
            this.deliveryNameDataGridViewTextBoxColumn.Name = "deliveryNameDataGridViewTextBoxColumn";
            this.deliveryNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // deliveryAdress1DataGridViewTextBoxColumn
            // 
            this.deliveryAdress1DataGridViewTextBoxColumn.DataPropertyName = "DeliveryAdress1";
            this.deliveryAdress1DataGridViewTextBoxColumn.HeaderText = "DeliveryAdress1";
            this.deliveryAdress1DataGridViewTextBoxColumn.Name = "deliveryAdress1DataGridViewTextBoxColumn";
            this.deliveryAdress1DataGridViewTextBoxColumn.Visible = false;
            // 
            // deliveryAdress2DataGridViewTextBoxColumn
            // 
            this.deliveryAdress2DataGridViewTextBoxColumn.DataPropertyName = "DeliveryAdress2";
            this.deliveryAdress2DataGridViewTextBoxColumn.HeaderText = "DeliveryAdress2";
            this.deliveryAdress2DataGridViewTextBoxColumn.Name = "deliveryAdress2DataGridViewTextBoxColumn";
            this.deliveryAdress2DataGridViewTextBoxColumn.Visible = false;
            // 
            // deliveryZipCodeDataGridViewTextBoxColumn
            // 
            this.deliveryZipCodeDataGridViewTextBoxColumn.DataPropertyName = "DeliveryZipCode";
            this.deliveryZipCodeDataGridViewTextBoxColumn.HeaderText = "DeliveryZipCode";
            this.deliveryZipCodeDataGridViewTextBoxColumn.Name = "deliveryZipCodeDataGridViewTextBoxColumn";
            this.deliveryZipCodeDataGridViewTextBoxColumn.Visible = false;
            // 
            // deliveryCityDataGridViewTextBoxColumn
            // 
            this.deliveryCityDataGridViewTextBoxColumn.DataPropertyName = "DeliveryCity";
            this.deliveryCityDataGridViewTextBoxColumn.HeaderText = "DeliveryCity";
            this.deliveryCityDataGridViewTextBoxColumn.Name = "deliveryCityDataGridViewTextBoxColumn";
            this.deliveryCityDataGridViewTextBoxColumn.Visible = false;
            // 
            // deliveryCountryCodeDataGridViewTextBoxColumn
            // 
            this.deliveryCountryCodeDataGridViewTextBoxColumn.DataPropertyName = "DeliveryCountryCode";
            this.deliveryCountryCodeDataGridViewTextBoxColumn.HeaderText = "DeliveryCountryCode";
            this.deliveryCountryCodeDataGridViewTextBoxColumn.Name = "deliveryCountryCodeDataGridViewTextBoxColumn";
            this.deliveryCountryCodeDataGridViewTextBoxColumn.Visible = false;
            // 
            // deliveryCoutryNameDataGridViewTextBoxColumn
            // 
            this.deliveryCoutryNameDataGridViewTextBoxColumn.DataPropertyName = "DeliveryCoutryName";
            this.deliveryCoutryNameDataGridViewTextBoxColumn.HeaderText = "DeliveryCoutryName";
            this.deliveryCoutryNameDataGridViewTextBoxColumn.Name = "deliveryCoutryNameDataGridViewTextBoxColumn";
            this.deliveryCoutryNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // serviceInfoDataGridViewTextBoxColumn
            // 
            this.serviceInfoDataGridViewTextBoxColumn.DataPropertyName = "ServiceInfo";
            this.serviceInfoDataGridViewTextBoxColumn.HeaderText = "ServiceInfo";
            this.serviceInfoDataGridViewTextBoxColumn.Name = "serviceInfoDataGridViewTextBoxColumn";
            this.serviceInfoDataGridViewTextBoxColumn.Visible = false;
            // 
            // kolliSettingDataGridViewTextBoxColumn
            // 
            this.kolliSettingDataGridViewTextBoxColumn.DataPropertyName = "KolliSetting";
            this.kolliSettingDataGridViewTextBoxColumn.HeaderText = "KolliSetting";
            this.kolliSettingDataGridViewTextBoxColumn.Name = "kolliSettingDataGridViewTextBoxColumn";
            this.kolliSettingDataGridViewTextBoxColumn.Visible = false;
            // 
            // deliveryDateDataGridViewTextBoxColumn
            // 
            this.deliveryDateDataGridViewTextBoxColumn.DataPropertyName = "DeliveryDate";
            this.deliveryDateDataGridViewTextBoxColumn.HeaderText = "DeliveryDate";
            this.deliveryDateDataGridViewTextBoxColumn.Name = "deliveryDateDataGridViewTextBoxColumn";
            this.deliveryDateDataGridViewTextBoxColumn.Visible = false;
            // 
            // orderDateDataGridViewTextBoxColumn
            // 
            this.orderDateDataGridViewTextBoxColumn.DataPropertyName = "OrderDate";
            this.orderDateDataGridViewTextBoxColumn.HeaderText = "Beställningsdatum";
            this.orderDateDataGridViewTextBoxColumn.Name = "orderDateDataGridViewTextBoxColumn";
            // 
            // yourOrderNumberDataGridViewTextBoxColumn
            // 
            this.yourOrderNumberDataGridViewTextBoxColumn.DataPropertyName = "YourOrderNumber";
            this.yourOrderNumberDataGridViewTextBoxColumn.HeaderText = "YourOrderNumber";
            this.yourOrderNumberDataGridViewTextBoxColumn.Name = "yourOrderNumberDataGridViewTextBoxColumn";
            this.yourOrderNumberDataGridViewTextBoxColumn.Visible = false;
            // 
            // contactDataGridViewTextBoxColumn
            // 
            this.contactDataGridViewTextBoxColumn.DataPropertyName = "Contact";
            this.contactDataGridViewTextBoxColumn.HeaderText = "Contact";
            this.contactDataGridViewTextBoxColumn.Name = "contactDataGridViewTextBoxColumn";
            this.contactDataGridViewTextBoxColumn.Visible = false;
            // 
            // freeText1DataGridViewTextBoxColumn
            // 
            this.freeText1DataGridViewTextBoxColumn.DataPropertyName = "freeText1";
            this.freeText1DataGridViewTextBoxColumn.HeaderText = "freeText1";
            this.freeText1DataGridViewTextBoxColumn.Name = "freeText1DataGridViewTextBoxColumn";
            this.freeText1DataGridViewTextBoxColumn.Visible = false;
            // 
            // freeText2DataGridViewTextBoxColumn
            // 
            this.freeText2DataGridViewTextBoxColumn.DataPropertyName = "freeText2";
            this.freeText2DataGridViewTextBoxColumn.HeaderText = "freeText2";
            this.freeText2DataGridViewTextBoxColumn.Name = "freeText2DataGridViewTextBoxColumn";
            this.freeText2DataGridViewTextBoxColumn.Visible = false;
            // 
            // freeText3DataGridViewTextBoxColumn
            // 
            this.freeText3DataGridViewTextBoxColumn.DataPropertyName = "freeText3";
            this.freeText3DataGridViewTextBoxColumn.HeaderText = "freeText3";
            this.freeText3DataGridViewTextBoxColumn.Name = "freeText3DataGridViewTextBoxColumn";
            this.freeText3DataGridViewTextBoxColumn.Visible = false;
            // 
            // vismaOrderBindingSource
            // 
            this.vismaOrderBindingSource.DataSource = typeof(GalveVia.Enteties.VismaOrder);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::GalveVia.Properties.Resources.print;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(993, 517);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnPrint.Size = new System.Drawing.Size(100, 28);
            this.btnPrint.TabIndex = 70;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cmbService
            // 
            this.cmbService.FormattingEnabled = true;
            this.cmbService.Location = new System.Drawing.Point(9, 37);
            this.cmbService.Name = "cmbService";
            this.cmbService.Size = new System.Drawing.Size(121, 21);
            this.cmbService.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Leveranssätt - Visma:";
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.label2);
            this.grpFilter.Controls.Add(this.dtpOrderdate);
            this.grpFilter.Controls.Add(this.btnLoad);
            this.grpFilter.Controls.Add(this.cmbService);
            this.grpFilter.Controls.Add(this.label1);
            this.grpFilter.Controls.Add(this.chkNotDelivered);
            this.grpFilter.Controls.Add(this.chkDelivered);
            this.grpFilter.Location = new System.Drawing.Point(12, 36);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(1083, 82);
            this.grpFilter.TabIndex = 5;
            this.grpFilter.TabStop = false;
            this.grpFilter.Text = "Filter";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(150, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Orderdatum f. o. m.";
            // 
            // dtpOrderdate
            // 
            this.dtpOrderdate.Location = new System.Drawing.Point(153, 36);
            this.dtpOrderdate.Name = "dtpOrderdate";
            this.dtpOrderdate.Size = new System.Drawing.Size(200, 20);
            this.dtpOrderdate.TabIndex = 20;
            // 
            // btnLoad
            // 
            this.btnLoad.Image = global::GalveVia.Properties.Resources.import;
            this.btnLoad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoad.Location = new System.Drawing.Point(580, 34);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnLoad.Size = new System.Drawing.Size(100, 28);
            this.btnLoad.TabIndex = 50;
            this.btnLoad.Text = "Hämta";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // chkNotDelivered
            // 
            this.chkNotDelivered.AutoSize = true;
            this.chkNotDelivered.Location = new System.Drawing.Point(470, 39);
            this.chkNotDelivered.Name = "chkNotDelivered";
            this.chkNotDelivered.Size = new System.Drawing.Size(92, 17);
            this.chkNotDelivered.TabIndex = 40;
            this.chkNotDelivered.Text = "Ej Levererade";
            this.chkNotDelivered.UseVisualStyleBackColor = true;
            // 
            // chkDelivered
            // 
            this.chkDelivered.AutoSize = true;
            this.chkDelivered.Location = new System.Drawing.Point(384, 39);
            this.chkDelivered.Name = "chkDelivered";
            this.chkDelivered.Size = new System.Drawing.Size(80, 17);
            this.chkDelivered.TabIndex = 30;
            this.chkDelivered.Text = "Levererade";
            this.chkDelivered.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::GalveVia.Properties.Resources.close;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(887, 517);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 60;
            this.btnCancel.Text = "Avbryt";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // galveViaPictureBox
            // 
            this.galveViaPictureBox.BackgroundImage = global::GalveVia.Properties.Resources.galvevia;
            this.galveViaPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.galveViaPictureBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.galveViaPictureBox.Location = new System.Drawing.Point(12, 12);
            this.galveViaPictureBox.Name = "galveViaPictureBox";
            this.galveViaPictureBox.Size = new System.Drawing.Size(200, 18);
            this.galveViaPictureBox.TabIndex = 76;
            this.galveViaPictureBox.TabStop = false;
            // 
            // frmBatchPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1105, 555);
            this.Controls.Add(this.galveViaPictureBox);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.grdPrintableDocuments);
            this.Controls.Add(this.grpFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmBatchPrint";
            this.Text = "BatchPrint";
            ((System.ComponentModel.ISupportInitialize)(this.grdPrintableDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vismaOrderBindingSource)).EndInit();
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galveViaPictureBox)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.DataGridView grdPrintableDocuments;
		private System.Windows.Forms.BindingSource vismaOrderBindingSource;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Selected;
		private System.Windows.Forms.DataGridViewTextBoxColumn documentTypeDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn vismaOrderNoDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn ocrDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn customerNoDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn paymentTermsCodeDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn deliveryTermsCodeDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn wayOfDeliveryVismaDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn wayOfDeliveryUnifaunDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn orderTotalDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn balanceDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn customerEmailDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn totalWeightDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn customerNameDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn billingAdress1DataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn billingAdress2DataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn billingZipCodeDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn billingCityDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn billingCountryCodeDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn billingCountryNameDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn billingTel1DataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn billingTel2DataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn billingTel3DataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn billingMobileDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn billingFaxDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn deliveryNameDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn deliveryAdress1DataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn deliveryAdress2DataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn deliveryZipCodeDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn deliveryCityDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn deliveryCountryCodeDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn deliveryCoutryNameDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn serviceInfoDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn kolliSettingDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn deliveryDateDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn orderDateDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn yourOrderNumberDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn contactDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn freeText1DataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn freeText2DataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn freeText3DataGridViewTextBoxColumn;
		private System.Windows.Forms.ComboBox cmbService;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox grpFilter;
		private System.Windows.Forms.CheckBox chkDelivered;
		private System.Windows.Forms.CheckBox chkNotDelivered;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnLoad;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DateTimePicker dtpOrderdate;
		private System.Windows.Forms.PictureBox galveViaPictureBox;
    }
}
