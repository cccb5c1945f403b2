using KRea.Gui.Common.Controls;

namespace KRea.Gui.Forms
{
	partial class LicenseForm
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

		#region Composants Designer

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseForm));
			this.lblSelectLicense = new KReaLabel();
			this.btnClose = new KReaButton();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.btnRefresh = new KReaButton();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.btnOpenFaq = new KReaButton();
			this.btnOpenLmts = new KReaButton();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.lblKeyType = new KReaLabel();
			this.lblKeyTypeTitle = new KReaLabel();
			this.lblExpirationDate = new KReaLabel();
			this.lblHostName = new KReaLabel();
			this.lblKeyId = new KReaLabel();
			this.lblCustomerName = new KReaLabel();
			this.btnSendInfos = new KReaButton();
			this.lblExpirationDateTitle = new KReaLabel();
			this.lblHostNameTitle = new KReaLabel();
			this.lblKeyIdTitle = new KReaLabel();
			this.lblLicenseKeyInformation = new KReaLabel();
			this.lblLicenseAccordedTo = new KReaLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblNoLicense = new KReaLabel();
			this.cmbLicenses = new KReaComboBox();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbLicenses.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// kReaToolTip
			// 
			this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
			this.kReaToolTip.Appearance.Options.UseBackColor = true;
			// 
			// lblSelectLicense
			// 
			this.lblSelectLicense.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblSelectLicense.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblSelectLicense.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblSelectLicense.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Integer;
			this.lblSelectLicense.IsLocalized = true;
			this.lblSelectLicense.IsPerSystemUnitData = false;
			this.lblSelectLicense.Location = new System.Drawing.Point(3, 3);
			this.lblSelectLicense.MessageType = Customization.EnumMessageType.SimpleMessage;
			this.lblSelectLicense.Name = "lblSelectLicense";
			this.lblSelectLicense.Size = new System.Drawing.Size(337, 13);
			this.lblSelectLicense.TabIndex = 1;
			this.lblSelectLicense.Text = "Veuillez sélectionner la licence :_";
			// 
			// btnClose
			// 
			this.btnClose.Appearance.Options.UseTextOptions = true;
			this.btnClose.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnClose.IsLocalized = true;
			this.btnClose.Location = new System.Drawing.Point(523, 257);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(124, 24);
			this.btnClose.TabIndex = 5;
			this.btnClose.Text = "Fermer_";
			this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel1.Controls.Add(this.lblSelectLicense, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnClose, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.btnRefresh, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 10);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 4;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(650, 284);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// btnRefresh
			// 
			this.btnRefresh.Appearance.Options.UseTextOptions = true;
			this.btnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnRefresh.IsLocalized = true;
			this.btnRefresh.Location = new System.Drawing.Point(523, 22);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(124, 24);
			this.btnRefresh.TabIndex = 2;
			this.btnRefresh.Text = "Actualiser_";
			this.btnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 3;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Controls.Add(this.btnOpenFaq, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.btnOpenLmts, 0, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 254);
			this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(520, 30);
			this.tableLayoutPanel3.TabIndex = 4;
			// 
			// btnOpenFaq
			// 
			this.btnOpenFaq.Appearance.Options.UseTextOptions = true;
			this.btnOpenFaq.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnOpenFaq.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnOpenFaq.IsLocalized = true;
			this.btnOpenFaq.Location = new System.Drawing.Point(253, 3);
			this.btnOpenFaq.Name = "btnOpenFaq";
			this.btnOpenFaq.Size = new System.Drawing.Size(244, 24);
			this.btnOpenFaq.TabIndex = 1;
			this.btnOpenFaq.Text = "Ouvrir notre FAQ licence_";
			this.btnOpenFaq.Click += new System.EventHandler(this.BtnOpenFaq_Click);
			// 
			// btnOpenLmts
			// 
			this.btnOpenLmts.Appearance.Options.UseTextOptions = true;
			this.btnOpenLmts.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnOpenLmts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnOpenLmts.IsLocalized = true;
			this.btnOpenLmts.Location = new System.Drawing.Point(3, 3);
			this.btnOpenLmts.Name = "btnOpenLmts";
			this.btnOpenLmts.Size = new System.Drawing.Size(244, 24);
			this.btnOpenLmts.TabIndex = 0;
			this.btnOpenLmts.Text = "Ouvrir License Manager Solnerex_";
			this.btnOpenLmts.Click += new System.EventHandler(this.BtnOpenLmts_Click);
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.ColumnCount = 2;
			this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel4, 2);
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Controls.Add(this.lblKeyType, 1, 5);
			this.tableLayoutPanel4.Controls.Add(this.lblKeyTypeTitle, 0, 5);
			this.tableLayoutPanel4.Controls.Add(this.lblExpirationDate, 1, 7);
			this.tableLayoutPanel4.Controls.Add(this.lblHostName, 1, 6);
			this.tableLayoutPanel4.Controls.Add(this.lblKeyId, 1, 4);
			this.tableLayoutPanel4.Controls.Add(this.lblCustomerName, 1, 1);
			this.tableLayoutPanel4.Controls.Add(this.btnSendInfos, 0, 8);
			this.tableLayoutPanel4.Controls.Add(this.lblExpirationDateTitle, 0, 7);
			this.tableLayoutPanel4.Controls.Add(this.lblHostNameTitle, 0, 6);
			this.tableLayoutPanel4.Controls.Add(this.lblKeyIdTitle, 0, 4);
			this.tableLayoutPanel4.Controls.Add(this.lblLicenseKeyInformation, 0, 3);
			this.tableLayoutPanel4.Controls.Add(this.lblLicenseAccordedTo, 0, 1);
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 49);
			this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 10;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(650, 205);
			this.tableLayoutPanel4.TabIndex = 3;
			// 
			// lblKeyType
			// 
			this.lblKeyType.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblKeyType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblKeyType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblKeyType.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Integer;
			this.lblKeyType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblKeyType.IsLocalized = true;
			this.lblKeyType.IsPerSystemUnitData = false;
			this.lblKeyType.Location = new System.Drawing.Point(253, 100);
			this.lblKeyType.MessageType = Customization.EnumMessageType.SimpleMessage;
			this.lblKeyType.Name = "lblKeyType";
			this.lblKeyType.Size = new System.Drawing.Size(394, 13);
			this.lblKeyType.TabIndex = 27;
			this.lblKeyType.Text = "hasp hl";
			// 
			// lblKeyTypeTitle
			// 
			this.lblKeyTypeTitle.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblKeyTypeTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblKeyTypeTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblKeyTypeTitle.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Integer;
			this.lblKeyTypeTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblKeyTypeTitle.IsLocalized = true;
			this.lblKeyTypeTitle.IsPerSystemUnitData = false;
			this.lblKeyTypeTitle.Location = new System.Drawing.Point(13, 100);
			this.lblKeyTypeTitle.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
			this.lblKeyTypeTitle.MessageType = Customization.EnumMessageType.SimpleMessage;
			this.lblKeyTypeTitle.Name = "lblKeyTypeTitle";
			this.lblKeyTypeTitle.Size = new System.Drawing.Size(234, 13);
			this.lblKeyTypeTitle.TabIndex = 26;
			this.lblKeyTypeTitle.Text = "• Type de clé :_";
			// 
			// lblExpirationDate
			// 
			this.lblExpirationDate.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblExpirationDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblExpirationDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblExpirationDate.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Integer;
			this.lblExpirationDate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblExpirationDate.IsLocalized = true;
			this.lblExpirationDate.IsPerSystemUnitData = false;
			this.lblExpirationDate.Location = new System.Drawing.Point(253, 138);
			this.lblExpirationDate.MessageType = Customization.EnumMessageType.SimpleMessage;
			this.lblExpirationDate.Name = "lblExpirationDate";
			this.lblExpirationDate.Size = new System.Drawing.Size(394, 13);
			this.lblExpirationDate.TabIndex = 25;
			this.lblExpirationDate.Text = "Fin juin 2022";
			// 
			// lblHostName
			// 
			this.lblHostName.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblHostName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblHostName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblHostName.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Integer;
			this.lblHostName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblHostName.IsLocalized = true;
			this.lblHostName.IsPerSystemUnitData = false;
			this.lblHostName.Location = new System.Drawing.Point(253, 119);
			this.lblHostName.MessageType = Customization.EnumMessageType.SimpleMessage;
			this.lblHostName.Name = "lblHostName";
			this.lblHostName.Size = new System.Drawing.Size(394, 13);
			this.lblHostName.TabIndex = 24;
			this.lblHostName.Text = "host01";
			// 
			// lblKeyId
			// 
			this.lblKeyId.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblKeyId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblKeyId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblKeyId.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Integer;
			this.lblKeyId.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblKeyId.IsLocalized = true;
			this.lblKeyId.IsPerSystemUnitData = false;
			this.lblKeyId.Location = new System.Drawing.Point(253, 81);
			this.lblKeyId.MessageType = Customization.EnumMessageType.SimpleMessage;
			this.lblKeyId.Name = "lblKeyId";
			this.lblKeyId.Size = new System.Drawing.Size(394, 13);
			this.lblKeyId.TabIndex = 23;
			this.lblKeyId.Text = "454474338272789789";
			// 
			// lblCustomerName
			// 
			this.lblCustomerName.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblCustomerName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblCustomerName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblCustomerName.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Integer;
			this.lblCustomerName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblCustomerName.IsLocalized = true;
			this.lblCustomerName.IsPerSystemUnitData = false;
			this.lblCustomerName.Location = new System.Drawing.Point(253, 23);
			this.lblCustomerName.MessageType = Customization.EnumMessageType.SimpleMessage;
			this.lblCustomerName.Name = "lblCustomerName";
			this.lblCustomerName.Size = new System.Drawing.Size(394, 13);
			this.lblCustomerName.TabIndex = 22;
			this.lblCustomerName.Text = "Sample Customer Ltd";
			// 
			// btnSendInfos
			// 
			this.btnSendInfos.Appearance.Options.UseTextOptions = true;
			this.btnSendInfos.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnSendInfos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnSendInfos.IsLocalized = true;
			this.btnSendInfos.Location = new System.Drawing.Point(3, 157);
			this.btnSendInfos.Name = "btnSendInfos";
			this.btnSendInfos.Size = new System.Drawing.Size(244, 24);
			this.btnSendInfos.TabIndex = 0;
			this.btnSendInfos.Text = "Envoyer ces informations par email_";
			this.btnSendInfos.Click += new System.EventHandler(this.BtnSendInfos_Click);
			// 
			// lblExpirationDateTitle
			// 
			this.lblExpirationDateTitle.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblExpirationDateTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblExpirationDateTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblExpirationDateTitle.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Integer;
			this.lblExpirationDateTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblExpirationDateTitle.IsLocalized = true;
			this.lblExpirationDateTitle.IsPerSystemUnitData = false;
			this.lblExpirationDateTitle.Location = new System.Drawing.Point(13, 138);
			this.lblExpirationDateTitle.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
			this.lblExpirationDateTitle.MessageType = Customization.EnumMessageType.SimpleMessage;
			this.lblExpirationDateTitle.Name = "lblExpirationDateTitle";
			this.lblExpirationDateTitle.Size = new System.Drawing.Size(234, 13);
			this.lblExpirationDateTitle.TabIndex = 20;
			this.lblExpirationDateTitle.Text = "• Date d\'expiration :_";
			// 
			// lblHostNameTitle
			// 
			this.lblHostNameTitle.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblHostNameTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblHostNameTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblHostNameTitle.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Integer;
			this.lblHostNameTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblHostNameTitle.IsLocalized = true;
			this.lblHostNameTitle.IsPerSystemUnitData = false;
			this.lblHostNameTitle.Location = new System.Drawing.Point(13, 119);
			this.lblHostNameTitle.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
			this.lblHostNameTitle.MessageType = Customization.EnumMessageType.SimpleMessage;
			this.lblHostNameTitle.Name = "lblHostNameTitle";
			this.lblHostNameTitle.Size = new System.Drawing.Size(234, 13);
			this.lblHostNameTitle.TabIndex = 19;
			this.lblHostNameTitle.Text = "• Hébergée sur la machine :_";
			// 
			// lblKeyIdTitle
			// 
			this.lblKeyIdTitle.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblKeyIdTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblKeyIdTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblKeyIdTitle.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Integer;
			this.lblKeyIdTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblKeyIdTitle.IsLocalized = true;
			this.lblKeyIdTitle.IsPerSystemUnitData = false;
			this.lblKeyIdTitle.Location = new System.Drawing.Point(13, 81);
			this.lblKeyIdTitle.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
			this.lblKeyIdTitle.MessageType = Customization.EnumMessageType.SimpleMessage;
			this.lblKeyIdTitle.Name = "lblKeyIdTitle";
			this.lblKeyIdTitle.Size = new System.Drawing.Size(234, 13);
			this.lblKeyIdTitle.TabIndex = 18;
			this.lblKeyIdTitle.Text = "• Numéro d\'identification (KeyID) :_";
			// 
			// lblLicenseKeyInformation
			// 
			this.lblLicenseKeyInformation.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblLicenseKeyInformation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblLicenseKeyInformation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.tableLayoutPanel4.SetColumnSpan(this.lblLicenseKeyInformation, 2);
			this.lblLicenseKeyInformation.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Integer;
			this.lblLicenseKeyInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblLicenseKeyInformation.IsLocalized = true;
			this.lblLicenseKeyInformation.IsPerSystemUnitData = false;
			this.lblLicenseKeyInformation.Location = new System.Drawing.Point(3, 62);
			this.lblLicenseKeyInformation.MessageType = Customization.EnumMessageType.SimpleMessage;
			this.lblLicenseKeyInformation.Name = "lblLicenseKeyInformation";
			this.lblLicenseKeyInformation.Size = new System.Drawing.Size(644, 13);
			this.lblLicenseKeyInformation.TabIndex = 17;
			this.lblLicenseKeyInformation.Text = "Information sur la clé de licences :_";
			// 
			// lblLicenseAccordedTo
			// 
			this.lblLicenseAccordedTo.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblLicenseAccordedTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblLicenseAccordedTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblLicenseAccordedTo.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Integer;
			this.lblLicenseAccordedTo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblLicenseAccordedTo.IsLocalized = true;
			this.lblLicenseAccordedTo.IsPerSystemUnitData = false;
			this.lblLicenseAccordedTo.Location = new System.Drawing.Point(3, 23);
			this.lblLicenseAccordedTo.MessageType = Customization.EnumMessageType.SimpleMessage;
			this.lblLicenseAccordedTo.Name = "lblLicenseAccordedTo";
			this.lblLicenseAccordedTo.Size = new System.Drawing.Size(244, 13);
			this.lblLicenseAccordedTo.TabIndex = 16;
			this.lblLicenseAccordedTo.Text = "Clé de licences accordée à :_";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblNoLicense);
			this.panel1.Controls.Add(this.cmbLicenses);
			this.panel1.Location = new System.Drawing.Point(0, 19);
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(520, 30);
			this.panel1.TabIndex = 1;
			// 
			// lblNoLicense
			// 
			this.lblNoLicense.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblNoLicense.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblNoLicense.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblNoLicense.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Integer;
			this.lblNoLicense.IsLocalized = true;
			this.lblNoLicense.IsPerSystemUnitData = false;
			this.lblNoLicense.Location = new System.Drawing.Point(3, 8);
			this.lblNoLicense.MessageType = Customization.EnumMessageType.SimpleMessage;
			this.lblNoLicense.Name = "lblNoLicense";
			this.lblNoLicense.Size = new System.Drawing.Size(300, 13);
			this.lblNoLicense.TabIndex = 1;
			this.lblNoLicense.Text = "Aucune clé détectée_";
			this.lblNoLicense.Visible = false;
			// 
			// cmbLicenses
			// 
			this.cmbLicenses.IsControlLoading = false;
			this.cmbLicenses.IsLocalized = true;
			this.cmbLicenses.IsNotifyValueChangedControl = true;
			this.cmbLicenses.Location = new System.Drawing.Point(3, 4);
			this.cmbLicenses.Name = "cmbLicenses";
			this.cmbLicenses.Properties.AllowMouseWheel = false;
			this.cmbLicenses.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbLicenses.SelectedItemValue = null;
			this.cmbLicenses.Size = new System.Drawing.Size(501, 20);
			this.cmbLicenses.TabIndex = 1;
			this.cmbLicenses.SelectedIndexChanged += new System.EventHandler(this.CmbLicenses_SelectedIndexChanged);
			// 
			// LicenseForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(670, 304);
			this.Controls.Add(this.tableLayoutPanel1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LicenseForm";
			this.Padding = new System.Windows.Forms.Padding(10);
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "LicenseForm";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel4.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbLicenses.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private KReaLabel lblSelectLicense;
		private KReaButton btnClose;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private KReaButton btnRefresh;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private KReaButton btnOpenFaq;
		private KReaButton btnOpenLmts;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private KReaLabel lblLicenseKeyInformation;
		private KReaLabel lblLicenseAccordedTo;
		private KReaButton btnSendInfos;
		private KReaLabel lblExpirationDateTitle;
		private KReaLabel lblHostNameTitle;
		private KReaLabel lblKeyIdTitle;
		private KReaLabel lblExpirationDate;
		private KReaLabel lblHostName;
		private KReaLabel lblKeyId;
		private KReaLabel lblCustomerName;
		private System.Windows.Forms.Panel panel1;
		private KReaLabel lblNoLicense;
		private KReaComboBox cmbLicenses;
		private KReaLabel lblKeyType;
		private KReaLabel lblKeyTypeTitle;
	}
}
