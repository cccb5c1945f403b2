using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace KRea.Gui.Forms
{
	public class SplashScreenKReaForm : Common.Forms.BaseForm
	{
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		/// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur de composants

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreenKReaForm));
            ctlMainPanel = new Common.Controls.KReaPanel();
            ctlTopPanel = new Common.Controls.KReaPanel();
            lblAlpha = new Common.Controls.KReaLabel();
            lblIddn = new Common.Controls.KReaLabel();
            pbxLogoSociete = new Common.Controls.KReaPictureEdit();
            lnkContacterSupport = new Common.Controls.KReaHyperLink();
            lblInfoLogiciel = new Common.Controls.KReaLabel();
            pbxLogiciel = new Common.Controls.KReaPictureEdit();
            ctlFooterPanel = new Common.Controls.KReaPanel();
            lnkPlanningFormation = new Common.Controls.KReaHyperLink();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            lblFormationStart = new Common.Controls.KReaLabel();
            lnkFormation = new Common.Controls.KReaHyperLink();
            lblFormationEnd = new Common.Controls.KReaLabel();
            btnIcl = new Common.Controls.KReaButton();
            btnEvaluation = new Common.Controls.KReaButton();
            btnQuotation = new Common.Controls.KReaButton();
            btnContact = new Common.Controls.KReaButton();
            picWarning = new Common.Controls.KReaPictureEdit();
            btnUpdate = new Common.Controls.KReaButton();
            gbxLangue = new Common.Controls.KReaGroupBox();
            lblSpanish = new Common.Controls.KReaLabel();
            pbxSpanish = new Common.Controls.KReaPictureEdit();
            pbxFrancais = new Common.Controls.KReaPictureEdit();
            lblFrancais = new Common.Controls.KReaLabel();
            lblEnglish = new Common.Controls.KReaLabel();
            pbxEnglish = new Common.Controls.KReaPictureEdit();
            btnQuitter = new Common.Controls.KReaButton();
            btnLancerLogiciel = new Common.Controls.KReaButton();
            lblExpiration = new Common.Controls.KReaLabel();
            lblLicence = new Common.Controls.KReaLabel();            
            ((System.ComponentModel.ISupportInitialize)ctlMainPanel).BeginInit();
            ctlMainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctlTopPanel).BeginInit();
            ctlTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbxLogoSociete.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lnkContacterSupport.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxLogiciel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctlFooterPanel).BeginInit();
            ctlFooterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lnkPlanningFormation.Properties).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lnkFormation.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picWarning.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbxLangue).BeginInit();
            gbxLangue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbxSpanish.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxFrancais.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxEnglish.Properties).BeginInit();
            SuspendLayout();
            // 
            // kReaToolTip
            // 
            kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 255, 189);
            kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // ctlMainPanel
            // 
            ctlMainPanel.Appearance.BackColor = System.Drawing.Color.White;
            ctlMainPanel.Appearance.Options.UseBackColor = true;
            ctlMainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ctlMainPanel.Controls.Add(ctlTopPanel);
            ctlMainPanel.Controls.Add(ctlFooterPanel);
            ctlMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            ctlMainPanel.Location = new System.Drawing.Point(0, 0);
            ctlMainPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            ctlMainPanel.Name = "ctlMainPanel";
            ctlMainPanel.Size = new System.Drawing.Size(814, 532);
            ctlMainPanel.TabIndex = 0;
            // 
            // ctlTopPanel
            // 
            ctlTopPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ctlTopPanel.Controls.Add(lblAlpha);
            ctlTopPanel.Controls.Add(lblIddn);
            ctlTopPanel.Controls.Add(pbxLogoSociete);
            ctlTopPanel.Controls.Add(lnkContacterSupport);
            ctlTopPanel.Controls.Add(lblInfoLogiciel);
            ctlTopPanel.Controls.Add(pbxLogiciel);
            ctlTopPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            ctlTopPanel.Location = new System.Drawing.Point(2, 2);
            ctlTopPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            ctlTopPanel.Name = "ctlTopPanel";
            ctlTopPanel.Size = new System.Drawing.Size(810, 315);
            ctlTopPanel.TabIndex = 1;
            // 
            // lblAlpha
            // 
            lblAlpha.Appearance.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            lblAlpha.Appearance.ForeColor = System.Drawing.Color.Red;
            lblAlpha.Appearance.Options.UseFont = true;
            lblAlpha.Appearance.Options.UseForeColor = true;
            lblAlpha.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.STRING;
            lblAlpha.IsLocalized = false;
            lblAlpha.IsPerSystemUnitData = false;
            lblAlpha.Location = new System.Drawing.Point(27, 301);
            lblAlpha.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblAlpha.MessageType = KRea.Customization.EnumMessageType.ErrorMessage;
            lblAlpha.Name = "lblAlpha";
            lblAlpha.SharedLocalizedString = null;
            lblAlpha.Size = new System.Drawing.Size(535, 18);
            lblAlpha.TabIndex = 10;
            lblAlpha.Text = "Cette version \"alpha\" est diffusée uniquement en interne à des fins de test.";
            lblAlpha.Visible = false;
            // 
            // lblIddn
            // 
            lblIddn.Appearance.ForeColor = System.Drawing.Color.Black;
            lblIddn.Appearance.Options.UseForeColor = true;
            lblIddn.Appearance.Options.UseTextOptions = true;
            lblIddn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lblIddn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblIddn.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.STRING;
            lblIddn.IsLocalized = true;
            lblIddn.IsPerSystemUnitData = false;
            lblIddn.Location = new System.Drawing.Point(34, 281);
            lblIddn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            lblIddn.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            lblIddn.Name = "lblIddn";
            lblIddn.SharedLocalizedString = null;
            lblIddn.Size = new System.Drawing.Size(568, 16);
            lblIddn.TabIndex = 9;
            lblIddn.Text = "Inter Deposit Digital Number : IDDN.FR.001.490026.002.R.C.2003.000.30500_";
            // 
            // pbxLogoSociete
            // 
            pbxLogoSociete.Cursor = System.Windows.Forms.Cursors.Hand;
            pbxLogoSociete.EditValue = KRea.Properties.Resources.LogoNewSolnerex;
            pbxLogoSociete.Location = new System.Drawing.Point(629, 214);
            pbxLogoSociete.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            pbxLogoSociete.Name = "pbxLogoSociete";
            pbxLogoSociete.Properties.AllowFocused = false;
            pbxLogoSociete.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pbxLogoSociete.Properties.Appearance.Options.UseBackColor = true;
            pbxLogoSociete.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pbxLogoSociete.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            pbxLogoSociete.Size = new System.Drawing.Size(130, 89);
            pbxLogoSociete.TabIndex = 8;
            pbxLogoSociete.Click += pbxLogoSociete_Click;
            // 
            // lnkContacterSupport
            // 
            lnkContacterSupport.EditValue = "contact : _";
            lnkContacterSupport.IsLocalized = true;
            lnkContacterSupport.Location = new System.Drawing.Point(31, 251);
            lnkContacterSupport.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            lnkContacterSupport.Name = "lnkContacterSupport";
            lnkContacterSupport.Properties.Appearance.Options.UseForeColor = true;
            lnkContacterSupport.Properties.Appearance.Options.UseTextOptions = true;
            lnkContacterSupport.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lnkContacterSupport.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lnkContacterSupport.Size = new System.Drawing.Size(447, 30);
            lnkContacterSupport.TabIndex = 3;
            lnkContacterSupport.OpenLink += lnkContacterSupport_OpenLink;
            // 
            // lblInfoLogiciel
            // 
            lblInfoLogiciel.Appearance.ForeColor = System.Drawing.Color.Black;
            lblInfoLogiciel.Appearance.Options.UseForeColor = true;
            lblInfoLogiciel.Appearance.Options.UseTextOptions = true;
            lblInfoLogiciel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lblInfoLogiciel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblInfoLogiciel.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.STRING;
            lblInfoLogiciel.IsLocalized = true;
            lblInfoLogiciel.IsPerSystemUnitData = false;
            lblInfoLogiciel.Location = new System.Drawing.Point(34, 215);
            lblInfoLogiciel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            lblInfoLogiciel.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            lblInfoLogiciel.Name = "lblInfoLogiciel";
            lblInfoLogiciel.SharedLocalizedString = null;
            lblInfoLogiciel.Size = new System.Drawing.Size(568, 32);
            lblInfoLogiciel.TabIndex = 6;
            lblInfoLogiciel.Text = "Logiciel de calcul d'écrans de soutènement par la méthode \"des coefficients de réaction\". K-Rea, K-Rea V3 sont des marques déposées de Solnerex._";
            // 
            // pbxLogiciel
            // 
            pbxLogiciel.EditValue = KRea.Properties.Resources.Logo_KRea_v5;
            pbxLogiciel.Location = new System.Drawing.Point(68, 4);
            pbxLogiciel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            pbxLogiciel.Name = "pbxLogiciel";
            pbxLogiciel.Properties.AllowFocused = false;
            pbxLogiciel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pbxLogiciel.Properties.Appearance.Options.UseBackColor = true;
            pbxLogiciel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pbxLogiciel.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pbxLogiciel.Size = new System.Drawing.Size(639, 215);
            pbxLogiciel.TabIndex = 5;
            // 
            // ctlFooterPanel
            // 
            ctlFooterPanel.Appearance.BackColor = System.Drawing.Color.White;
            ctlFooterPanel.Appearance.BorderColor = System.Drawing.Color.Black;
            ctlFooterPanel.Appearance.Options.UseBackColor = true;
            ctlFooterPanel.Appearance.Options.UseBorderColor = true;
            ctlFooterPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ctlFooterPanel.Controls.Add(lnkPlanningFormation);
            ctlFooterPanel.Controls.Add(tableLayoutPanel1);
            ctlFooterPanel.Controls.Add(btnIcl);
            ctlFooterPanel.Controls.Add(btnEvaluation);
            ctlFooterPanel.Controls.Add(btnQuotation);
            ctlFooterPanel.Controls.Add(btnContact);
            ctlFooterPanel.Controls.Add(picWarning);
            ctlFooterPanel.Controls.Add(btnUpdate);
            ctlFooterPanel.Controls.Add(gbxLangue);
            ctlFooterPanel.Controls.Add(btnQuitter);
            ctlFooterPanel.Controls.Add(btnLancerLogiciel);
            ctlFooterPanel.Controls.Add(lblExpiration);
            ctlFooterPanel.Controls.Add(lblLicence);
            ctlFooterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            ctlFooterPanel.Location = new System.Drawing.Point(2, 317);
            ctlFooterPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            ctlFooterPanel.Name = "ctlFooterPanel";
            ctlFooterPanel.Size = new System.Drawing.Size(810, 213);
            ctlFooterPanel.TabIndex = 2;
            // 
            // lnkPlanningFormation
            //
            lnkPlanningFormation.EditValue = "Prochaines sessions de formation inter-entreprises à venir";
            lnkPlanningFormation.IsLocalized = true;
            lnkPlanningFormation.Location = new System.Drawing.Point(44, 107);
            lnkPlanningFormation.Margin = new System.Windows.Forms.Padding(5, 1, 0, 0);
            lnkPlanningFormation.Name = "lnkPlanningFormation";
            lnkPlanningFormation.Properties.Appearance.Options.UseForeColor = true;
            lnkPlanningFormation.Properties.Appearance.Options.UseTextOptions = true;
            lnkPlanningFormation.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lnkPlanningFormation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lnkPlanningFormation.Size = new System.Drawing.Size(714, 30);
            lnkPlanningFormation.TabIndex = 18;
            lnkPlanningFormation.OpenLink += lnkPlanningFormation_OpenLink;
            // 
            // tableLayoutPanel1
            //
            tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.Controls.Add(lblFormationStart, 0, 0);
            tableLayoutPanel1.Controls.Add(lnkFormation, 1, 0);
            tableLayoutPanel1.Controls.Add(lblFormationEnd, 2, 0);
            tableLayoutPanel1.Location = new System.Drawing.Point(44, 132);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel1.Size = new System.Drawing.Size(811, 27);
            tableLayoutPanel1.TabIndex = 16;
            // 
            // lblFormationStart
            // 
            lblFormationStart.Appearance.ForeColor = System.Drawing.Color.Black;
            lblFormationStart.Appearance.Options.UseForeColor = true;
            lblFormationStart.Appearance.Options.UseTextOptions = true;
            lblFormationStart.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lblFormationStart.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblFormationStart.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.STRING;
            lblFormationStart.IsLocalized = true;
            lblFormationStart.IsPerSystemUnitData = false;
            lblFormationStart.Location = new System.Drawing.Point(4, 4);
            lblFormationStart.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            lblFormationStart.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            lblFormationStart.Name = "lblFormationStart";
            lblFormationStart.SharedLocalizedString = null;
            lblFormationStart.Size = new System.Drawing.Size(198, 16);
            lblFormationStart.TabIndex = 16;
            lblFormationStart.Text = "N'hésitez pas à nous contacter via";
            // 
            // lnkFormation
            // 
            lnkFormation.EditValue = "formation@vendor.example";
            lnkFormation.IsLocalized = true;
            lnkFormation.Location = new System.Drawing.Point(206, 1);
            lnkFormation.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            lnkFormation.Name = "lnkFormation";
            lnkFormation.Properties.Appearance.Options.UseForeColor = true;
            lnkFormation.Properties.Appearance.Options.UseTextOptions = true;
            lnkFormation.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lnkFormation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lnkFormation.Size = new System.Drawing.Size(203, 30);
            lnkFormation.TabIndex = 17;
            lnkFormation.OpenLink += lnkFormation_OpenLink;
            // 
            // lblFormationEnd
            //
            lblFormationEnd.Appearance.ForeColor = System.Drawing.Color.Black;
            lblFormationEnd.Appearance.Options.UseForeColor = true;
            lblFormationEnd.Appearance.Options.UseTextOptions = true;
            lblFormationEnd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lblFormationEnd.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblFormationEnd.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.STRING;
            lblFormationEnd.IsLocalized = true;
            lblFormationEnd.IsPerSystemUnitData = false;
            lblFormationEnd.Location = new System.Drawing.Point(413, 4);
            lblFormationEnd.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            lblFormationEnd.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            lblFormationEnd.Name = "lblFormationEnd";
            lblFormationEnd.SharedLocalizedString = null;
            lblFormationEnd.Size = new System.Drawing.Size(325, 16);
            lblFormationEnd.TabIndex = 15;
            lblFormationEnd.Text = "pour organiser une session de formation intra-entreprise.";
            // 
            // btnIcl
            // 
            btnIcl.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnIcl.Appearance.Options.UseTextOptions = true;
            btnIcl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnIcl.ImageOptions.Image = KRea.Properties.Resources.icone_info_licence;
            btnIcl.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnIcl.IsLocalized = true;
            btnIcl.Location = new System.Drawing.Point(4, 162);
            btnIcl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            btnIcl.Name = "btnIcl";
            btnIcl.SharedLocalizedString = null;
            btnIcl.Size = new System.Drawing.Size(35, 37);
            btnIcl.TabIndex = 8;
            btnIcl.Click += btnIcl_Click;
            // 
            // btnEvaluation
            // 
            btnEvaluation.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnEvaluation.Appearance.Options.UseTextOptions = true;
            btnEvaluation.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnEvaluation.IsLocalized = true;
            btnEvaluation.Location = new System.Drawing.Point(461, 162);
            btnEvaluation.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            btnEvaluation.Name = "btnEvaluation";
            btnEvaluation.SharedLocalizedString = null;
            btnEvaluation.Size = new System.Drawing.Size(139, 37);
            btnEvaluation.TabIndex = 9;
            btnEvaluation.Text = "Demander evaluation_";
            btnEvaluation.Visible = false;
            btnEvaluation.Click += btnEvaluation_Click;
            // 
            // btnQuotation
            // 
            btnQuotation.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnQuotation.Appearance.Options.UseTextOptions = true;
            btnQuotation.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnQuotation.IsLocalized = true;
            btnQuotation.Location = new System.Drawing.Point(461, 162);
            btnQuotation.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            btnQuotation.Name = "btnQuotation";
            btnQuotation.SharedLocalizedString = null;
            btnQuotation.Size = new System.Drawing.Size(139, 37);
            btnQuotation.TabIndex = 11;
            btnQuotation.Text = "Demander devis_";
            btnQuotation.Visible = false;
            btnQuotation.Click += btnQuotation_Click;
            // 
            // btnContact
            // 
            btnContact.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnContact.Appearance.Options.UseTextOptions = true;
            btnContact.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnContact.IsLocalized = true;
            btnContact.Location = new System.Drawing.Point(461, 162);
            btnContact.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            btnContact.Name = "btnContact";
            btnContact.SharedLocalizedString = null;
            btnContact.Size = new System.Drawing.Size(139, 37);
            btnContact.TabIndex = 10;
            btnContact.Text = "Nous contacter";
            btnContact.Visible = false;
            btnContact.Click += btnContact_Click;
            // 
            // picWarning
            // 
            picWarning.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            picWarning.EditValue = ((object)(resources.GetObject("picWarning.EditValue")));
            picWarning.Location = new System.Drawing.Point(47, 171);
            picWarning.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            picWarning.Name = "picWarning";
            picWarning.Properties.AllowFocused = false;
            picWarning.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            picWarning.Properties.Appearance.Options.UseBackColor = true;
            picWarning.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            picWarning.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            picWarning.Size = new System.Drawing.Size(20, 20);
            picWarning.TabIndex = 9;
            picWarning.Visible = false;
            // 
            // btnUpdate
            // 
            btnUpdate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnUpdate.Appearance.Options.UseTextOptions = true;
            btnUpdate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnUpdate.IsLocalized = true;
            btnUpdate.Location = new System.Drawing.Point(461, 162);
            btnUpdate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.SharedLocalizedString = null;
            btnUpdate.Size = new System.Drawing.Size(139, 37);
            btnUpdate.TabIndex = 12;
            btnUpdate.Text = "Update";
            btnUpdate.Visible = false;
            btnUpdate.Click += btnUpdate_Click;
            // 
            // gbxLangue
            //
            gbxLangue.Controls.Add(lblSpanish);
            gbxLangue.Controls.Add(pbxSpanish);
            gbxLangue.Controls.Add(pbxFrancais);
            gbxLangue.Controls.Add(lblFrancais);
            gbxLangue.Controls.Add(lblEnglish);
            gbxLangue.Controls.Add(pbxEnglish);
            gbxLangue.IsLocalized = true;
            gbxLangue.Location = new System.Drawing.Point(4, 7);
            gbxLangue.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gbxLangue.Name = "gbxLangue";
            gbxLangue.Size = new System.Drawing.Size(804, 95);
            gbxLangue.TabIndex = 4;
            gbxLangue.Text = "Langue";
            // 
            // lblSpanish
            // 
            lblSpanish.Appearance.ForeColor = System.Drawing.Color.Black;
            lblSpanish.Appearance.Options.UseForeColor = true;
            lblSpanish.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpanish.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.STRING;
            lblSpanish.IsLocalized = true;
            lblSpanish.IsPerSystemUnitData = false;
            lblSpanish.Location = new System.Drawing.Point(552, 49);
            lblSpanish.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            lblSpanish.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            lblSpanish.Name = "lblSpanish";
            lblSpanish.SharedLocalizedString = null;
            lblSpanish.Size = new System.Drawing.Size(51, 16);
            lblSpanish.TabIndex = 6;
            lblSpanish.Text = "English_";
            lblSpanish.Click += lblSpanish_Click;
            // 
            // pbxSpanish
            // 
            pbxSpanish.Cursor = System.Windows.Forms.Cursors.Hand;
            pbxSpanish.EditValue = KRea.Properties.Resources.SplashScreen_DrapeauSPActif;
            pbxSpanish.Location = new System.Drawing.Point(505, 42);
            pbxSpanish.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            pbxSpanish.Name = "pbxSpanish";
            pbxSpanish.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pbxSpanish.Properties.Appearance.Options.UseBackColor = true;
            pbxSpanish.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pbxSpanish.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pbxSpanish.Size = new System.Drawing.Size(36, 26);
            pbxSpanish.TabIndex = 7;
            pbxSpanish.TabStop = true;
            pbxSpanish.Click += pbxSpanish_Click;
            pbxSpanish.KeyDown += pbxSpanish_KeyDown;
            // 
            // pbxFrancais
            // 
            pbxFrancais.Cursor = System.Windows.Forms.Cursors.Hand;
            pbxFrancais.EditValue = ((object)(resources.GetObject("pbxFrancais.EditValue")));
            pbxFrancais.Location = new System.Drawing.Point(202, 42);
            pbxFrancais.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            pbxFrancais.Name = "pbxFrancais";
            pbxFrancais.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pbxFrancais.Properties.Appearance.Options.UseBackColor = true;
            pbxFrancais.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pbxFrancais.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pbxFrancais.Size = new System.Drawing.Size(36, 26);
            pbxFrancais.TabIndex = 5;
            pbxFrancais.TabStop = true;
            pbxFrancais.Click += pbxFrancais_Click;
            pbxFrancais.KeyDown += pbxFrancais_KeyDown;
            // 
            // lblFrancais
            // 
            lblFrancais.Appearance.ForeColor = System.Drawing.Color.Black;
            lblFrancais.Appearance.Options.UseForeColor = true;
            lblFrancais.Cursor = System.Windows.Forms.Cursors.Hand;
            lblFrancais.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.STRING;
            lblFrancais.IsLocalized = true;
            lblFrancais.IsPerSystemUnitData = false;
            lblFrancais.Location = new System.Drawing.Point(250, 48);
            lblFrancais.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            lblFrancais.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            lblFrancais.Name = "lblFrancais";
            lblFrancais.SharedLocalizedString = null;
            lblFrancais.Size = new System.Drawing.Size(58, 16);
            lblFrancais.TabIndex = 2;
            lblFrancais.Text = "Francais_";
            lblFrancais.Click += lblFrancais_Click;
            // 
            // lblEnglish
            // 
            lblEnglish.Appearance.ForeColor = System.Drawing.Color.Black;
            lblEnglish.Appearance.Options.UseForeColor = true;
            lblEnglish.Cursor = System.Windows.Forms.Cursors.Hand;
            lblEnglish.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.STRING;
            lblEnglish.IsLocalized = true;
            lblEnglish.IsPerSystemUnitData = false;
            lblEnglish.Location = new System.Drawing.Point(402, 49);
            lblEnglish.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            lblEnglish.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            lblEnglish.Name = "lblEnglish";
            lblEnglish.SharedLocalizedString = null;
            lblEnglish.Size = new System.Drawing.Size(51, 16);
            lblEnglish.TabIndex = 3;
            lblEnglish.Text = "English_";
            lblEnglish.Click += lblEnglish_Click;
            // 
            // pbxEnglish
            // 
            pbxEnglish.Cursor = System.Windows.Forms.Cursors.Hand;
            pbxEnglish.EditValue = ((object)(resources.GetObject("pbxEnglish.EditValue")));
            pbxEnglish.Location = new System.Drawing.Point(357, 42);
            pbxEnglish.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            pbxEnglish.Name = "pbxEnglish";
            pbxEnglish.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pbxEnglish.Properties.Appearance.Options.UseBackColor = true;
            pbxEnglish.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pbxEnglish.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pbxEnglish.Size = new System.Drawing.Size(36, 26);
            pbxEnglish.TabIndex = 6;
            pbxEnglish.TabStop = true;
            pbxEnglish.Click += pbxEnglish_Click;
            pbxEnglish.KeyDown += pbxEnglish_KeyDown;
            // 
            // btnQuitter
            // 
            btnQuitter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnQuitter.IsLocalized = true;
            btnQuitter.Location = new System.Drawing.Point(709, 162);
            btnQuitter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            btnQuitter.Name = "btnQuitter";
            btnQuitter.SharedLocalizedString = null;
            btnQuitter.Size = new System.Drawing.Size(96, 37);
            btnQuitter.TabIndex = 14;
            btnQuitter.Text = "Quitter_";
            btnQuitter.Click += btnQuitter_Click;
            // 
            // btnLancerLogiciel
            // 
            btnLancerLogiciel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnLancerLogiciel.Appearance.Options.UseTextOptions = true;
            btnLancerLogiciel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnLancerLogiciel.IsLocalized = true;
            btnLancerLogiciel.Location = new System.Drawing.Point(607, 162);
            btnLancerLogiciel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            btnLancerLogiciel.Name = "btnLancerLogiciel";
            btnLancerLogiciel.SharedLocalizedString = null;
            btnLancerLogiciel.Size = new System.Drawing.Size(96, 37);
            btnLancerLogiciel.TabIndex = 13;
            btnLancerLogiciel.Text = "Demonstration";
            btnLancerLogiciel.Click += btnLancerLogiciel_Click;
            // 
            // lblExpiration
            // 
            lblExpiration.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            lblExpiration.Appearance.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblExpiration.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
            lblExpiration.Appearance.Options.UseFont = true;
            lblExpiration.Appearance.Options.UseForeColor = true;
            lblExpiration.Appearance.Options.UseTextOptions = true;
            lblExpiration.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lblExpiration.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblExpiration.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.STRING;
            lblExpiration.IsLocalized = true;
            lblExpiration.IsPerSystemUnitData = false;
            lblExpiration.Location = new System.Drawing.Point(77, 186);
            lblExpiration.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            lblExpiration.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
            lblExpiration.Name = "lblExpiration";
            lblExpiration.SharedLocalizedString = null;
            lblExpiration.Size = new System.Drawing.Size(376, 22);
            lblExpiration.TabIndex = 1;
            lblExpiration.Text = "(expire en 12/2012)_";
            lblExpiration.DoubleClick += Licence_DoubleClick;
            // 
            // lblLicence
            // 
            lblLicence.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            lblLicence.Appearance.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblLicence.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
            lblLicence.Appearance.Options.UseFont = true;
            lblLicence.Appearance.Options.UseForeColor = true;
            lblLicence.Appearance.Options.UseTextOptions = true;
            lblLicence.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lblLicence.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblLicence.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.STRING;
            lblLicence.IsLocalized = true;
            lblLicence.IsPerSystemUnitData = false;
            lblLicence.Location = new System.Drawing.Point(77, 159);
            lblLicence.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            lblLicence.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
            lblLicence.Name = "lblLicence";
            lblLicence.SharedLocalizedString = null;
            lblLicence.Size = new System.Drawing.Size(376, 27);
            lblLicence.TabIndex = 0;
            lblLicence.Text = "Licence_";
            lblLicence.DoubleClick += Licence_DoubleClick;
            // 
            // SplashScreenKReaForm
            // 
            Appearance.BackColor = System.Drawing.SystemColors.Window;
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(814, 532);
            Controls.Add(ctlMainPanel);
            Font = new System.Drawing.Font("Arial", 10F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("SplashScreenKReaForm.IconOptions.Icon");
            Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            MaximizeBox = false;
            Name = "SplashScreenKReaForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "HomeForm";
            Shown += SplashScreenKReaForm_Shown;
            ((System.ComponentModel.ISupportInitialize)ctlMainPanel).EndInit();
            ctlMainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctlTopPanel).EndInit();
            ctlTopPanel.ResumeLayout(false);
            ctlTopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbxLogoSociete.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lnkContacterSupport.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxLogiciel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctlFooterPanel).EndInit();
            ctlFooterPanel.ResumeLayout(false);
            ctlFooterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)lnkPlanningFormation.Properties).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)lnkFormation.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)picWarning.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbxLangue).EndInit();
            gbxLangue.ResumeLayout(false);
            gbxLangue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbxSpanish.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxFrancais.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxEnglish.Properties).EndInit();
            ResumeLayout(false);
        }

		#endregion

        private string[] arguments;
        private KRea.Protection.KreaSplashScreenLicenseManager licenseManager;
        private Common.Controls.KReaPanel ctlMainPanel;
        private Common.Controls.KReaPanel ctlFooterPanel;
        private Common.Controls.KReaGroupBox gbxLangue;
        private Common.Controls.KReaPictureEdit pbxFrancais;
        private Common.Controls.KReaLabel lblFrancais;
        private Common.Controls.KReaLabel lblEnglish;
        private Common.Controls.KReaPictureEdit pbxEnglish;
        private Common.Controls.KReaPictureEdit pbxLogoSociete;
        private Common.Controls.KReaLabel lblExpiration;
        private Common.Controls.KReaLabel lblLicence;
        private Common.Controls.KReaButton btnQuitter;
        private Common.Controls.KReaButton btnLancerLogiciel;
        private Common.Controls.KReaPanel ctlTopPanel;
        private Common.Controls.KReaLabel lblInfoLogiciel;
        private Common.Controls.KReaPictureEdit pbxLogiciel;
        private Common.Controls.KReaHyperLink lnkContacterSupport;
        private Common.Controls.KReaLabel lblIddn;
        private Common.Controls.KReaLabel lblAlpha;
        private Common.Controls.KReaLabel lblSpanish;
        private Common.Controls.KReaPictureEdit pbxSpanish;
        private Common.Controls.KReaButton btnUpdate;
        private Common.Controls.KReaPictureEdit picWarning;
        private Common.Controls.KReaButton btnContact;
        private Common.Controls.KReaButton btnQuotation;
        private Common.Controls.KReaButton btnEvaluation;
        private Common.Controls.KReaButton btnIcl;
        private Common.Controls.KReaHyperLink lnkPlanningFormation;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Common.Controls.KReaLabel lblFormationStart;
        private Common.Controls.KReaHyperLink lnkFormation;
        private Common.Controls.KReaLabel lblFormationEnd;

        public SplashScreenKReaForm(string[] args)
        {
            InitializeComponent();
            lnkContacterSupport.Properties.Appearance.ForeColor = KRea.Customization.Customizer.GetSkinColorFromProgramName();
            lnkPlanningFormation.Properties.Appearance.ForeColor = KRea.Customization.Customizer.GetSkinColorFromProgramName();
            lnkFormation.Properties.Appearance.ForeColor = KRea.Customization.Customizer.GetSkinColorFromProgramName();
            lblExpiration.Appearance.ForeColor = KRea.Customization.Customizer.GetSkinColorFromProgramName();
            lblLicence.Appearance.ForeColor = KRea.Customization.Customizer.GetSkinColorFromProgramName();
            arguments = args;
            MainForm.CurrentSplashScreen = this;
        }

        private void InitForm()
        {
            pbxFrancais.Image = KReaBusinessLibrary.DonneesInitiales.ProgramOptions.CurrentProgramOptions.ActiveLanguage == KReaBusinessLibrary.Localization.EnumProgramLanguage.French ? Properties.Resources.SplashScreen_DrapeauFRActif : Properties.Resources.SplashScreen_DrapeauFR;
            pbxEnglish.Image = KReaBusinessLibrary.DonneesInitiales.ProgramOptions.CurrentProgramOptions.ActiveLanguage == KReaBusinessLibrary.Localization.EnumProgramLanguage.English ? Properties.Resources.SplashScreen_DrapeauUKActif : Properties.Resources.SplashScreen_DrapeauUK;
            pbxSpanish.Image = KReaBusinessLibrary.DonneesInitiales.ProgramOptions.CurrentProgramOptions.ActiveLanguage == KReaBusinessLibrary.Localization.EnumProgramLanguage.Spanish ? Properties.Resources.SplashScreen_DrapeauSPActif : Properties.Resources.SplashScreen_DrapeauSP;

            string _displayVersion = KReaBusinessLibrary.Helpers.VersionHelper.GetDisplayVersion(null);

            Text = string.Format("{0} {1}{2}"
                                , KReaBusinessLibrary.Project.Localizer["SplashScreenKReaForm.Control.SplashScreenKReaForm", KReaBusinessLibrary.Localization.LocalizedGroup.ERROR_MESSAGE]  // titre
                                , KReaBusinessLibrary.Project.Localizer["SplashScreenKReaForm.Control.lblVersionLogiciel", KReaBusinessLibrary.Localization.LocalizedGroup.ERROR_MESSAGE]  // version :
                                , _displayVersion);

            licenseManager = new KRea.Protection.KreaSplashScreenLicenseManager(KReaBusinessLibrary.DonneesInitiales.ProgramOptions.CurrentProgramOptions, KRea.Protection.ProtectionHelper.Protection, KRea.Customization.Customizer.Instance, KReaBusinessLibrary.Logger.Instance);
            ShowSearchLicense();
            TaskScheduler uiTask = TaskScheduler.Default;
            TaskScheduler sta = TaskScheduler.FromCurrentSynchronizationContext();
            Task.Factory.StartNew(_ => { licenseManager.AutoSearchLicense(); }, uiTask).ContinueWith(_ => { UpdateLicenseInfos(); }, sta);
            lnkContacterSupport.Text = string.Format("{0} {1}", KReaBusinessLibrary.Project.Localizer["SplashScreenKReaForm.Control.lnkContacterSupport", KReaBusinessLibrary.Localization.LocalizedGroup.ERROR_MESSAGE], "sales@vendor.example");
            lnkFormation.Text = "formations@vendor.example";
        }

        void SwitchCurrentLanguage(KReaBusinessLibrary.Localization.EnumProgramLanguage selectedLanguage)
        {
            GuiTools.SwitchCurrentLanguage(selectedLanguage);
            KRea.CommonLibrary.Localization.TsLocalizer.Localize(this, kReaToolTip, 70);

            pbxFrancais.Image = KReaBusinessLibrary.DonneesInitiales.ProgramOptions.CurrentProgramOptions.ActiveLanguage == KReaBusinessLibrary.Localization.EnumProgramLanguage.French ? Properties.Resources.SplashScreen_DrapeauFRActif : Properties.Resources.SplashScreen_DrapeauFR;
            pbxEnglish.Image = KReaBusinessLibrary.DonneesInitiales.ProgramOptions.CurrentProgramOptions.ActiveLanguage == KReaBusinessLibrary.Localization.EnumProgramLanguage.English ? Properties.Resources.SplashScreen_DrapeauUKActif : Properties.Resources.SplashScreen_DrapeauUK;
            pbxSpanish.Image = KReaBusinessLibrary.DonneesInitiales.ProgramOptions.CurrentProgramOptions.ActiveLanguage == KReaBusinessLibrary.Localization.EnumProgramLanguage.Spanish ? Properties.Resources.SplashScreen_DrapeauSPActif : Properties.Resources.SplashScreen_DrapeauSP;
            string fileVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            fileVersion = fileVersion.Remove(fileVersion.Length - 2, 2);
            // Le titre du logiciel est le nom du logiciel translaté pour la version dans la langue dans laquelle il est présenté
            Text = string.Format("{0} {1}{2}", KReaBusinessLibrary.Project.Localizer["SplashScreenKReaForm.Control.SplashScreenKReaForm", KReaBusinessLibrary.Localization.LocalizedGroup.ERROR_MESSAGE], KReaBusinessLibrary.Project.Localizer["SplashScreenKReaForm.Control.lblVersionLogiciel", KReaBusinessLibrary.Localization.LocalizedGroup.ERROR_MESSAGE], fileVersion);
            lnkContacterSupport.Text = string.Format("{0} {1}", KReaBusinessLibrary.Project.Localizer["SplashScreenKReaForm.Control.lnkContacterSupport", KReaBusinessLibrary.Localization.LocalizedGroup.ERROR_MESSAGE], "sales@vendor.example");
            lnkFormation.Text = "formations@vendor.example";
            UpdateLicenseInfos(true);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            InitForm();
        }

        private void pbxLogoSociete_Click(object sender, EventArgs e)
        {
            if (KReaBusinessLibrary.DonneesInitiales.ProgramOptions.CurrentProgramOptions.ActiveLanguage == KReaBusinessLibrary.Localization.EnumProgramLanguage.French)
            {
                KRea.CommonLibrary.GuiHelper.ShellExecute("https://www.vendor.example");
            }
            else
            {
                KRea.CommonLibrary.GuiHelper.ShellExecute("https://www.vendor.example/en/");
            }
        }

        private void lnkContacterSupport_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            string errMessage;
            KRea.CommonLibrary.Mail.MailProvider.SendMail("sales@vendor.example", string.Empty, "Support K-Réa", out errMessage);
        }

        private void btnLancerLogiciel_Click(object sender, EventArgs e)
        {
            try
            {
                Hide();

                UpdaterUpdateManager.UpdateIfNeeded(System.IO.Path.GetDirectoryName(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location)), "update_updater.zip");

                KReaBusinessLibrary.Assistants.Paroi.ExternalDataPiles.Instance.setActiveLanguage(KReaBusinessLibrary.DonneesInitiales.ProgramOptions.CurrentProgramOptions.ActiveLanguage);
                MainForm frm = new MainForm("");
                MainForm.Instance = frm;
                using (frm)
                {
                    MainForm.Instance.ShowDialog();
                }
                MainForm.Instance = null;
            }
            catch (Exception ex)
            {
                KReaBusinessLibrary.ExceptionManager.ManageException(ex);
            }
        }

        private void pbxFrancais_Click(object sender, EventArgs e)
        {
            SwitchCurrentLanguage(KReaBusinessLibrary.Localization.EnumProgramLanguage.French);
        }

        private void pbxEnglish_Click(object sender, EventArgs e)
        {
            SwitchCurrentLanguage(KReaBusinessLibrary.Localization.EnumProgramLanguage.English);
        }

        private void pbxSpanish_Click(object sender, EventArgs e)
        {
            SwitchCurrentLanguage(KReaBusinessLibrary.Localization.EnumProgramLanguage.Spanish);
        }

        private void lblFrancais_Click(object sender, EventArgs e)
        {
            SwitchCurrentLanguage(KReaBusinessLibrary.Localization.EnumProgramLanguage.French);
        }

        private void lblSpanish_Click(object sender, EventArgs e)
        {
            SwitchCurrentLanguage(KReaBusinessLibrary.Localization.EnumProgramLanguage.Spanish);
        }

        private void lblEnglish_Click(object sender, EventArgs e)
        {
            SwitchCurrentLanguage(KReaBusinessLibrary.Localization.EnumProgramLanguage.English);
        }

        private void btnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SplashScreenKReaForm_Shown(object sender, EventArgs e)
        {
            // Once only: Mono raises Shown again when the main window, closing, shows this form from within this handler.
            Shown -= SplashScreenKReaForm_Shown;
            pbxEnglish.Properties.AllowFocused = true;
            pbxFrancais.Properties.AllowFocused = true;
            pbxSpanish.Properties.AllowFocused = true;

            if (arguments.Length == 0)
                return;
            string path = arguments[0];
            if ((System.IO.File.Exists(path)) && ((System.IO.Path.GetExtension(path)?.Replace(".", "").ToUpperInvariant()) == KReaBusinessLibrary.Configuration.GetProjectFileExtension()))
            {
                Hide();
                MainForm frm = new MainForm(path);
                MainForm.Instance = frm;
                using (frm)
                {
                    MainForm.Instance.ShowDialog();
                }
            }
        }
               
        private void Licence_DoubleClick(object sender, EventArgs e)
        {
            ShowLicenseForm();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (KRea.Protection.ProtectionHelper.Protection.CurrentProduct == null)
                return;
            var res = KRea.Customization.Customizer.ShowMessageBox(KReaBusinessLibrary.Project.Localizer["SplashScreenKReaForm.ConfirmUpdate", KReaBusinessLibrary.Localization.LocalizedGroup.ERROR_MESSAGE], MessageBoxButtons.YesNo, MessageBoxIcon.None);
            if (res != DialogResult.Yes)
                return;
            var dispUI = System.Windows.Threading.Dispatcher.CurrentDispatcher;
            KRea.Protection.LMSolnerexManager.ApplyUpdate(KRea.Protection.ProtectionHelper.Protection.CurrentProduct).ContinueWith(task =>
            {
                if (task.Result)
                {
                    dispUI.Invoke(new Action(() =>
                    {
                        MessageBox.Show(KReaBusinessLibrary.Project.Localizer["SplashScreenKReaForm.UpdateSuccess", KReaBusinessLibrary.Localization.LocalizedGroup.ERROR_MESSAGE], KReaBusinessLibrary.Project.Localizer["LicenseForm.Control.LicenseForm", KReaBusinessLibrary.Localization.LocalizedGroup.ERROR_MESSAGE], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        var products = KRea.Protection.ProtectionHelper.Protection.GetAvailableProducts();
                        if (products.Exists(n => n.KeyId == KRea.Protection.ProtectionHelper.Protection.CurrentProduct.KeyId))
                        {
                            var selProduct = KReaBusinessLibrary.ExtensionMethods.FindFirst(products, n => n.KeyId == KRea.Protection.ProtectionHelper.Protection.CurrentProduct.KeyId);
                            licenseManager.ConnectToProduct(selProduct);
                            UpdateLicenseInfos();
                        }
                    }));
                }
                else
                {
                    dispUI.Invoke(new Action(() =>
                    {
                        MessageBox.Show(KReaBusinessLibrary.Project.Localizer["SplashScreenKReaForm.UpdateFailed", KReaBusinessLibrary.Localization.LocalizedGroup.ERROR_MESSAGE], KReaBusinessLibrary.Project.Localizer["LicenseForm.Control.LicenseForm", KReaBusinessLibrary.Localization.LocalizedGroup.ERROR_MESSAGE], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        KRea.Protection.LMSolnerexManager.LaunchManualActivation();
                    }));
                }
            });
        }

        private void btnContact_Click(object sender, EventArgs e)
        {
            try
            {
               KRea.CommonLibrary.GuiHelper.ShellExecute(KReaBusinessLibrary.DonneesInitiales.ProgramOptions.CurrentProgramOptions.SupportMailAdress + "?subject=Licence%20p%C3%A9rim%C3%A9e%20n%C2%B0%20" + KRea.Protection.ProtectionHelper.Protection.CurrentProduct.KeyId.ToString());
            }
            catch
            { }
        }

        private void btnQuotation_Click(object sender, EventArgs e)
        {
            try
            {
                KRea.CommonLibrary.GuiHelper.ShellExecute(KReaBusinessLibrary.DonneesInitiales.ProgramOptions.CurrentProgramOptions.QuotationUrl);
            }
            catch
            { }
        }

        private void btnEvaluation_Click(object sender, EventArgs e)
        {
            try
            {
                KRea.CommonLibrary.GuiHelper.ShellExecute(KReaBusinessLibrary.DonneesInitiales.ProgramOptions.CurrentProgramOptions.EvaluationRequestAddress);
            }
            catch
            { }
        }

        private void UpdateLicenseInfos(bool searchUpdate = true)
        {            
            var infos = licenseManager.LicenseInfos;
            lblLicence.Text = string.IsNullOrEmpty(infos.LicenseTextFirstPart) ? infos.LicenseTextSecondPart : KReaBusinessLibrary.Project.Localizer[infos.LicenseTextFirstPart, KReaBusinessLibrary.Localization.LocalizedGroup.ERROR_MESSAGE] + " " + infos.LicenseTextSecondPart;
            lblLicence.ToolTip = KReaBusinessLibrary.Project.Localizer[infos.LicenseToolTip, KReaBusinessLibrary.Localization.LocalizedGroup.ERROR_MESSAGE];
            lblExpiration.Text = infos.GetExpirationText(KReaBusinessLibrary.Project.Localizer);
            lblLicence.ForeColor = infos.LicenseForeColor;
            lblExpiration.ForeColor = infos.ExpirationForeColor;
            picWarning.Visible = infos.PicWarningVisible;
            btnLancerLogiciel.Text = KReaBusinessLibrary.Project.Localizer[infos.BtnStartText, KReaBusinessLibrary.Localization.LocalizedGroup.ERROR_MESSAGE];
            btnContact.Visible = infos.BtnContactVisible;
            btnQuotation.Visible = infos.BtnQuotationVisible;
            btnEvaluation.Visible = infos.BtnEvaluationVisible;
            btnUpdate.Visible = infos.BtnUpdateVisible;
            btnLancerLogiciel.Enabled = true;
            btnLancerLogiciel.Focus();
            lblLicence.Refresh();
            lblExpiration.Refresh();
            
            //On vérifie les maj si nécessaire
            if (searchUpdate && KRea.Protection.ProtectionHelper.Protection?.CurrentProduct != null)
            {
                if (KRea.Protection.ProtectionHelper.Protection.CurrentProduct.LicenseManager.Ip == "127.0.0.1" && !KRea.Protection.ProtectionHelper.Protection.CurrentProduct.IsEvaluation)
                {
                    var dispUI = System.Windows.Threading.Dispatcher.CurrentDispatcher;
                    KRea.Protection.LMSolnerexManager.ExistsUpdate(KRea.Protection.ProtectionHelper.Protection.CurrentProduct.KeyId).ContinueWith(task =>
                    {
                        if (task.Result)
                        {
                            dispUI.Invoke(new Action(() =>
                            {
                                lblLicence.ForeColor = Color.Orange;
                                lblExpiration.ForeColor = Color.Orange;
                                btnUpdate.Visible = true;
                                picWarning.Visible = true;
                                btnContact.Visible = false;
                                btnQuotation.Visible = false;
                                btnEvaluation.Visible = false;
                            }));
                        }
                    });
                }
            }
        }

        private void ShowSearchLicense()
        {
            licenseManager.LicenseInfos.RestoreDefaultValues();
            UpdateLicenseInfos(false);
            btnLancerLogiciel.Enabled = false;
            lblLicence.Text = KReaBusinessLibrary.Project.Localizer["SplashScreenKReaForm.SearchLicense", KReaBusinessLibrary.Localization.LocalizedGroup.ERROR_MESSAGE];
        }

        private void btnIcl_Click(object sender, EventArgs e)
        {
            ShowLicenseForm();
        }

        private void ShowLicenseForm()
        {
            using (LicenseForm frm = new LicenseForm(KRea.Protection.ProtectionHelper.Protection, licenseManager))
            {
                frm.ShowDialog();
                UpdateLicenseInfos();
            }
        }

		private void pbxFrancais_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((e.KeyCode == System.Windows.Forms.Keys.Enter) || (e.KeyCode == System.Windows.Forms.Keys.Enter) || (e.KeyCode == System.Windows.Forms.Keys.Space))
				SwitchCurrentLanguage(KReaBusinessLibrary.Localization.EnumProgramLanguage.French);
        }

		private void pbxEnglish_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if((e.KeyCode == System.Windows.Forms.Keys.Enter) || (e.KeyCode == System.Windows.Forms.Keys.Enter) ||(e.KeyCode == System.Windows.Forms.Keys.Space))
				SwitchCurrentLanguage(KReaBusinessLibrary.Localization.EnumProgramLanguage.English);
		}

		private void pbxSpanish_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if((e.KeyCode == System.Windows.Forms.Keys.Enter) || (e.KeyCode == System.Windows.Forms.Keys.Enter) || (e.KeyCode == System.Windows.Forms.Keys.Space))
				SwitchCurrentLanguage(KReaBusinessLibrary.Localization.EnumProgramLanguage.Spanish);
		}

        private void lnkPlanningFormation_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (KReaBusinessLibrary.DonneesInitiales.ProgramOptions.CurrentProgramOptions.ActiveLanguage == KReaBusinessLibrary.Localization.EnumProgramLanguage.French)
            {
                KRea.CommonLibrary.GuiHelper.ShellExecute("https://training.vendor.example/");
            }
            else
            {
                KRea.CommonLibrary.GuiHelper.ShellExecute("https://training.vendor.example/");
            }
        }

        private void lnkFormation_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            string errMessage;
            KRea.CommonLibrary.Mail.MailProvider.SendMail("formations@vendor.example", string.Empty, "Formations Solnerex", out errMessage);
        }
    }
}
