#region Imports
using System.ComponentModel;
using System.Windows.Forms;
using KRea.CommonLibrary.GUI;
#endregion
namespace KRea.MainLibrary.GUI.Forms {
	partial class AssistantEditionSolForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur Windows Form

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent() {
			this.btnAnnulerQuitter = new KReaButton();
			this.btnValiderQuitter = new KReaButton();
			this.gbxCaracteristiquesCouche = new KReaGroupBox();
			this.gbxLoiComportement = new KReaGroupBox();
			this.txtIncrementReaction = new KReaLabelValue();
			this.txtPmax = new KReaLabelValue();
			this.btnKh = new KReaButton();
			this.txtkamin = new KReaLabelValue();
			this.btnK0 = new KReaButton();
			this.btnKaGammaKpGamma = new KReaButton();
			this.txtCoefDecompression = new KReaLabelValue();
			this.txtCoefRecompression = new KReaLabelValue();
			this.txtCoefPousseePassive = new KReaLabelValue();
			this.txtCoefPousseeActive = new KReaLabelValue();
			this.chkParamAvances = new KReaCheckBox();
			this.txtCoefReaction = new KReaLabelValue();
			this.txtCoefPousseeCohesion = new KReaLabelValue();
			this.btnAssistantsAutomatiques = new KReaButton();
			this.txtCoefButeeCohesion = new KReaLabelValue();
			this.btnKA = new KReaButton();
			this.btnKacKpc = new KReaButton();
			this.btnKdK0 = new KReaButton();
			this.btnKrK0 = new KReaButton();
			this.txtCoefPousseeTerreRepos = new KReaLabelValue();
			this.gbxGeneral = new KReaGroupBox();
			this.txtPoidsVolumiqueHumide = new KReaLabelValue();
			this.txtObliquiteButee = new KReaLabelValue();
			this.txtPoidsVolumiqueDejauge = new KReaLabelValue();
			this.txtObliquitePoussee = new KReaLabelValue();
			this.txtAngleFrottement = new KReaLabelValue();
			this.txtIncrementCohesion = new KReaLabelValue();
			this.txtCohesion = new KReaLabelValue();
			((System.ComponentModel.ISupportInitialize)(this.gbxCaracteristiquesCouche)).BeginInit();
			this.gbxCaracteristiquesCouche.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbxLoiComportement)).BeginInit();
			this.gbxLoiComportement.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkParamAvances.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gbxGeneral)).BeginInit();
			this.gbxGeneral.SuspendLayout();
			this.SuspendLayout();
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 255, 189);
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
			// 
			// btnAnnulerQuitter
			// 
			this.btnAnnulerQuitter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAnnulerQuitter.IsLocalized = true;
			this.btnAnnulerQuitter.Location = new System.Drawing.Point(736, 318);
			this.btnAnnulerQuitter.Name = "btnAnnulerQuitter";
			this.btnAnnulerQuitter.Size = new System.Drawing.Size(105, 22);
			this.btnAnnulerQuitter.TabIndex = 9;
			this.btnAnnulerQuitter.Text = "Annuler et Quitter_";
			this.btnAnnulerQuitter.Click += new System.EventHandler(this.btnAnnulerQuitter_Click);
			// 
			// btnValiderQuitter
			// 
			this.btnValiderQuitter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnValiderQuitter.IsLocalized = true;
			this.btnValiderQuitter.Location = new System.Drawing.Point(5, 318);
			this.btnValiderQuitter.Name = "btnValiderQuitter";
			this.btnValiderQuitter.Size = new System.Drawing.Size(101, 22);
			this.btnValiderQuitter.TabIndex = 8;
			this.btnValiderQuitter.Text = "Valider et Quitter_";
			this.btnValiderQuitter.Click += new System.EventHandler(this.btnValiderQuitter_Click);
			// 
			// gbxCaracteristiquesCouche
			// 
			this.gbxCaracteristiquesCouche.Controls.Add(this.btnAnnulerQuitter);
			this.gbxCaracteristiquesCouche.Controls.Add(this.btnValiderQuitter);
			this.gbxCaracteristiquesCouche.Controls.Add(this.gbxLoiComportement);
			this.gbxCaracteristiquesCouche.Controls.Add(this.gbxGeneral);
			this.gbxCaracteristiquesCouche.IsLocalized = true;
			this.gbxCaracteristiquesCouche.Location = new System.Drawing.Point(12, 12);
			this.gbxCaracteristiquesCouche.Name = "gbxCaracteristiquesCouche";
			this.gbxCaracteristiquesCouche.Size = new System.Drawing.Size(846, 345);
			this.gbxCaracteristiquesCouche.TabIndex = 8;
			this.gbxCaracteristiquesCouche.Text = "Caracteristiques de la couche_";
			// 
			// gbxLoiComportement
			// 
			this.gbxLoiComportement.Controls.Add(this.txtIncrementReaction);
			this.gbxLoiComportement.Controls.Add(this.txtPmax);
			this.gbxLoiComportement.Controls.Add(this.btnKh);
			this.gbxLoiComportement.Controls.Add(this.txtkamin);
			this.gbxLoiComportement.Controls.Add(this.btnK0);
			this.gbxLoiComportement.Controls.Add(this.btnKaGammaKpGamma);
			this.gbxLoiComportement.Controls.Add(this.txtCoefDecompression);
			this.gbxLoiComportement.Controls.Add(this.txtCoefRecompression);
			this.gbxLoiComportement.Controls.Add(this.txtCoefPousseePassive);
			this.gbxLoiComportement.Controls.Add(this.txtCoefPousseeActive);
			this.gbxLoiComportement.Controls.Add(this.chkParamAvances);
			this.gbxLoiComportement.Controls.Add(this.txtCoefReaction);
			this.gbxLoiComportement.Controls.Add(this.txtCoefPousseeCohesion);
			this.gbxLoiComportement.Controls.Add(this.btnAssistantsAutomatiques);
			this.gbxLoiComportement.Controls.Add(this.txtCoefButeeCohesion);
			this.gbxLoiComportement.Controls.Add(this.btnKA);
			this.gbxLoiComportement.Controls.Add(this.btnKacKpc);
			this.gbxLoiComportement.Controls.Add(this.btnKdK0);
			this.gbxLoiComportement.Controls.Add(this.btnKrK0);
			this.gbxLoiComportement.Controls.Add(this.txtCoefPousseeTerreRepos);
			this.gbxLoiComportement.IsLocalized = true;
			this.gbxLoiComportement.Location = new System.Drawing.Point(271, 34);
			this.gbxLoiComportement.Name = "gbxLoiComportement";
			this.gbxLoiComportement.Size = new System.Drawing.Size(556, 276);
			this.gbxLoiComportement.TabIndex = 4;
			this.gbxLoiComportement.Text = "Loi de comportement";
			// 
			// txtIncrementReaction
			// 
			this.txtIncrementReaction.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtIncrementReaction.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtIncrementReaction.IsKeyUpManaged = false;
			this.txtIncrementReaction.IsLocalized = true;
			this.txtIncrementReaction.IsReadOnly = false;
			this.txtIncrementReaction.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.txtIncrementReaction.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtIncrementReaction.LabelText = "dkh_";
			this.txtIncrementReaction.LabelUnitWidth = 55;
			this.txtIncrementReaction.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtIncrementReaction.LabelWidth = 25;
			this.txtIncrementReaction.Location = new System.Drawing.Point(4, 240);
			this.txtIncrementReaction.Margin = new System.Windows.Forms.Padding(2);
			this.txtIncrementReaction.MinimumSize = new System.Drawing.Size(120, 20);
			this.txtIncrementReaction.Name = "txtIncrementReaction";
			this.txtIncrementReaction.Size = new System.Drawing.Size(201, 20);
			this.txtIncrementReaction.TabIndex = 6;
			this.txtIncrementReaction.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtIncrementReaction.TextBoxWidth = 52;
			// 
			// txtPmax
			// 
			this.txtPmax.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtPmax.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtPmax.IsKeyUpManaged = false;
			this.txtPmax.IsLocalized = true;
			this.txtPmax.IsReadOnly = false;
			this.txtPmax.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.txtPmax.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtPmax.LabelText = "pmax_";
			this.txtPmax.LabelUnitWidth = 45;
			this.txtPmax.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtPmax.LabelWidth = 50;
			this.txtPmax.Location = new System.Drawing.Point(305, 150);
			this.txtPmax.Margin = new System.Windows.Forms.Padding(2);
			this.txtPmax.MinimumSize = new System.Drawing.Size(120, 20);
			this.txtPmax.Name = "txtPmax";
			this.txtPmax.Size = new System.Drawing.Size(191, 20);
			this.txtPmax.TabIndex = 11;
			this.txtPmax.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtPmax.TextBoxWidth = 52;
			// 
			// btnKh
			// 
			this.btnKh.IsLocalized = true;
			this.btnKh.Location = new System.Drawing.Point(205, 210);
			this.btnKh.Name = "btnKh";
			this.btnKh.Size = new System.Drawing.Size(55, 23);
			this.btnKh.TabIndex = 17;
			this.btnKh.Text = "kh_";
			this.btnKh.Click += new System.EventHandler(this.btnKh_Click);
			// 
			// txtkamin
			// 
			this.txtkamin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtkamin.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtkamin.Enabled = false;
			this.txtkamin.IsKeyUpManaged = false;
			this.txtkamin.IsLocalized = true;
			this.txtkamin.IsReadOnly = false;
			this.txtkamin.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.txtkamin.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtkamin.LabelText = "ka,min_";
			this.txtkamin.LabelUnitWidth = 0;
			this.txtkamin.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtkamin.LabelWidth = 70;
			this.txtkamin.Location = new System.Drawing.Point(305, 120);
			this.txtkamin.Margin = new System.Windows.Forms.Padding(2);
			this.txtkamin.MinimumSize = new System.Drawing.Size(120, 20);
			this.txtkamin.Name = "txtkamin";
			this.txtkamin.Size = new System.Drawing.Size(140, 20);
			this.txtkamin.TabIndex = 10;
			this.txtkamin.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtkamin.TextBoxWidth = 52;
			// 
			// btnK0
			// 
			this.btnK0.IsLocalized = true;
			this.btnK0.Location = new System.Drawing.Point(205, 60);
			this.btnK0.Name = "btnK0";
			this.btnK0.Size = new System.Drawing.Size(55, 23);
			this.btnK0.TabIndex = 13;
			this.btnK0.Text = "k0_";
			this.btnK0.Click += new System.EventHandler(this.btnK0_Click);
			// 
			// btnKaGammaKpGamma
			// 
			this.btnKaGammaKpGamma.IsLocalized = true;
			this.btnKaGammaKpGamma.Location = new System.Drawing.Point(205, 90);
			this.btnKaGammaKpGamma.Name = "btnKaGammaKpGamma";
			this.btnKaGammaKpGamma.Size = new System.Drawing.Size(55, 23);
			this.btnKaGammaKpGamma.TabIndex = 14;
			this.btnKaGammaKpGamma.Text = "kaΥ/kpΥ_";
			this.btnKaGammaKpGamma.Click += new System.EventHandler(this.btnKaGammaKpGamma_Click);
			// 
			// txtCoefDecompression
			// 
			this.txtCoefDecompression.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtCoefDecompression.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtCoefDecompression.Enabled = false;
			this.txtCoefDecompression.IsKeyUpManaged = false;
			this.txtCoefDecompression.IsLocalized = true;
			this.txtCoefDecompression.IsReadOnly = false;
			this.txtCoefDecompression.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.txtCoefDecompression.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtCoefDecompression.LabelText = "kd = δ3/δ1_";
			this.txtCoefDecompression.LabelUnitWidth = 0;
			this.txtCoefDecompression.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtCoefDecompression.LabelWidth = 70;
			this.txtCoefDecompression.Location = new System.Drawing.Point(305, 60);
			this.txtCoefDecompression.Margin = new System.Windows.Forms.Padding(2);
			this.txtCoefDecompression.MinimumSize = new System.Drawing.Size(120, 20);
			this.txtCoefDecompression.Name = "txtCoefDecompression";
			this.txtCoefDecompression.Size = new System.Drawing.Size(140, 20);
			this.txtCoefDecompression.TabIndex = 8;
			this.txtCoefDecompression.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtCoefDecompression.TextBoxWidth = 52;
			// 
			// txtCoefRecompression
			// 
			this.txtCoefRecompression.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtCoefRecompression.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtCoefRecompression.Enabled = false;
			this.txtCoefRecompression.IsKeyUpManaged = false;
			this.txtCoefRecompression.IsLocalized = true;
			this.txtCoefRecompression.IsReadOnly = false;
			this.txtCoefRecompression.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.txtCoefRecompression.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtCoefRecompression.LabelText = "kr = δ3/δ1_";
			this.txtCoefRecompression.LabelUnitWidth = 0;
			this.txtCoefRecompression.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtCoefRecompression.LabelWidth = 70;
			this.txtCoefRecompression.Location = new System.Drawing.Point(305, 90);
			this.txtCoefRecompression.Margin = new System.Windows.Forms.Padding(2);
			this.txtCoefRecompression.MinimumSize = new System.Drawing.Size(120, 20);
			this.txtCoefRecompression.Name = "txtCoefRecompression";
			this.txtCoefRecompression.Size = new System.Drawing.Size(140, 20);
			this.txtCoefRecompression.TabIndex = 9;
			this.txtCoefRecompression.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtCoefRecompression.TextBoxWidth = 52;
			// 
			// txtCoefPousseePassive
			// 
			this.txtCoefPousseePassive.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtCoefPousseePassive.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtCoefPousseePassive.IsKeyUpManaged = false;
			this.txtCoefPousseePassive.IsLocalized = true;
			this.txtCoefPousseePassive.IsReadOnly = false;
			this.txtCoefPousseePassive.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.txtCoefPousseePassive.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtCoefPousseePassive.LabelText = "kpγ_";
			this.txtCoefPousseePassive.LabelUnitWidth = 0;
			this.txtCoefPousseePassive.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtCoefPousseePassive.LabelWidth = 23;
			this.txtCoefPousseePassive.Location = new System.Drawing.Point(4, 120);
			this.txtCoefPousseePassive.Margin = new System.Windows.Forms.Padding(2);
			this.txtCoefPousseePassive.MinimumSize = new System.Drawing.Size(120, 20);
			this.txtCoefPousseePassive.Name = "txtCoefPousseePassive";
			this.txtCoefPousseePassive.Size = new System.Drawing.Size(140, 20);
			this.txtCoefPousseePassive.TabIndex = 2;
			this.txtCoefPousseePassive.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtCoefPousseePassive.TextBoxWidth = 52;
			// 
			// txtCoefPousseeActive
			// 
			this.txtCoefPousseeActive.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtCoefPousseeActive.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtCoefPousseeActive.IsKeyUpManaged = false;
			this.txtCoefPousseeActive.IsLocalized = true;
			this.txtCoefPousseeActive.IsReadOnly = false;
			this.txtCoefPousseeActive.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.txtCoefPousseeActive.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtCoefPousseeActive.LabelText = "kaγ_";
			this.txtCoefPousseeActive.LabelUnitWidth = 0;
			this.txtCoefPousseeActive.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtCoefPousseeActive.LabelWidth = 23;
			this.txtCoefPousseeActive.Location = new System.Drawing.Point(4, 90);
			this.txtCoefPousseeActive.Margin = new System.Windows.Forms.Padding(2);
			this.txtCoefPousseeActive.MinimumSize = new System.Drawing.Size(120, 20);
			this.txtCoefPousseeActive.Name = "txtCoefPousseeActive";
			this.txtCoefPousseeActive.Size = new System.Drawing.Size(140, 20);
			this.txtCoefPousseeActive.TabIndex = 1;
			this.txtCoefPousseeActive.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtCoefPousseeActive.TextBoxWidth = 52;
			// 
			// chkParamAvances
			// 
			this.chkParamAvances.Location = new System.Drawing.Point(305, 24);
			this.chkParamAvances.Name = "chkParamAvances";
			this.chkParamAvances.Properties.Caption = "Modifier les paramètres avancés";
			this.chkParamAvances.Size = new System.Drawing.Size(232, 19);
			this.chkParamAvances.TabIndex = 7;
			this.chkParamAvances.CheckedChanged += new System.EventHandler(this.chkParamAvances_CheckedChanged);
			// 
			// txtCoefReaction
			// 
			this.txtCoefReaction.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtCoefReaction.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtCoefReaction.IsKeyUpManaged = false;
			this.txtCoefReaction.IsLocalized = true;
			this.txtCoefReaction.IsReadOnly = false;
			this.txtCoefReaction.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.txtCoefReaction.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtCoefReaction.LabelText = "kh_";
			this.txtCoefReaction.LabelUnitWidth = 45;
			this.txtCoefReaction.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtCoefReaction.LabelWidth = 22;
			this.txtCoefReaction.Location = new System.Drawing.Point(4, 210);
			this.txtCoefReaction.Margin = new System.Windows.Forms.Padding(2);
			this.txtCoefReaction.MinimumSize = new System.Drawing.Size(120, 20);
			this.txtCoefReaction.Name = "txtCoefReaction";
			this.txtCoefReaction.Size = new System.Drawing.Size(191, 20);
			this.txtCoefReaction.TabIndex = 5;
			this.txtCoefReaction.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtCoefReaction.TextBoxWidth = 52;
			// 
			// txtCoefPousseeCohesion
			// 
			this.txtCoefPousseeCohesion.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtCoefPousseeCohesion.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtCoefPousseeCohesion.IsKeyUpManaged = false;
			this.txtCoefPousseeCohesion.IsLocalized = true;
			this.txtCoefPousseeCohesion.IsReadOnly = false;
			this.txtCoefPousseeCohesion.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.txtCoefPousseeCohesion.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtCoefPousseeCohesion.LabelText = "kac_";
			this.txtCoefPousseeCohesion.LabelUnitWidth = 0;
			this.txtCoefPousseeCohesion.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtCoefPousseeCohesion.LabelWidth = 22;
			this.txtCoefPousseeCohesion.Location = new System.Drawing.Point(4, 150);
			this.txtCoefPousseeCohesion.Margin = new System.Windows.Forms.Padding(2);
			this.txtCoefPousseeCohesion.MinimumSize = new System.Drawing.Size(120, 20);
			this.txtCoefPousseeCohesion.Name = "txtCoefPousseeCohesion";
			this.txtCoefPousseeCohesion.Size = new System.Drawing.Size(140, 20);
			this.txtCoefPousseeCohesion.TabIndex = 3;
			this.txtCoefPousseeCohesion.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtCoefPousseeCohesion.TextBoxWidth = 52;
			// 
			// btnAssistantsAutomatiques
			// 
            this.btnAssistantsAutomatiques.Appearance.Options.UseTextOptions = true;
            this.btnAssistantsAutomatiques.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnAssistantsAutomatiques.IsLocalized = true;
			this.btnAssistantsAutomatiques.Location = new System.Drawing.Point(87, 22);
			this.btnAssistantsAutomatiques.Name = "btnAssistantsAutomatiques";
			this.btnAssistantsAutomatiques.Size = new System.Drawing.Size(173, 30);
			this.btnAssistantsAutomatiques.TabIndex = 12;
			this.btnAssistantsAutomatiques.Text = "Assistants  automatiques_";
			this.btnAssistantsAutomatiques.Click += new System.EventHandler(this.btnAssistantsAutomatiques_Click);
			// 
			// txtCoefButeeCohesion
			// 
			this.txtCoefButeeCohesion.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtCoefButeeCohesion.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtCoefButeeCohesion.IsKeyUpManaged = false;
			this.txtCoefButeeCohesion.IsLocalized = true;
			this.txtCoefButeeCohesion.IsReadOnly = false;
			this.txtCoefButeeCohesion.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.txtCoefButeeCohesion.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtCoefButeeCohesion.LabelText = "kpc_";
			this.txtCoefButeeCohesion.LabelUnitWidth = 0;
			this.txtCoefButeeCohesion.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtCoefButeeCohesion.LabelWidth = 22;
			this.txtCoefButeeCohesion.Location = new System.Drawing.Point(4, 180);
			this.txtCoefButeeCohesion.Margin = new System.Windows.Forms.Padding(2);
			this.txtCoefButeeCohesion.MinimumSize = new System.Drawing.Size(120, 20);
			this.txtCoefButeeCohesion.Name = "txtCoefButeeCohesion";
			this.txtCoefButeeCohesion.Size = new System.Drawing.Size(140, 20);
			this.txtCoefButeeCohesion.TabIndex = 4;
			this.txtCoefButeeCohesion.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtCoefButeeCohesion.TextBoxWidth = 52;
			// 
			// btnKA
			// 
			this.btnKA.IsLocalized = true;
			this.btnKA.Location = new System.Drawing.Point(205, 120);
			this.btnKA.Name = "btnKA";
			this.btnKA.Size = new System.Drawing.Size(55, 23);
			this.btnKA.TabIndex = 15;
			this.btnKA.Text = "K. & A._";
			this.btnKA.Click += new System.EventHandler(this.btnKA_Click);
			// 
			// btnKacKpc
			// 
			this.btnKacKpc.IsLocalized = true;
			this.btnKacKpc.Location = new System.Drawing.Point(205, 166);
			this.btnKacKpc.Name = "btnKacKpc";
			this.btnKacKpc.Size = new System.Drawing.Size(55, 23);
			this.btnKacKpc.TabIndex = 16;
			this.btnKacKpc.Text = "kac/kpc_";
			this.btnKacKpc.Click += new System.EventHandler(this.btnKacKpc_Click);
			// 
			// btnKdK0
			// 
			this.btnKdK0.IsLocalized = true;
			this.btnKdK0.Location = new System.Drawing.Point(484, 60);
			this.btnKdK0.Name = "btnKdK0";
			this.btnKdK0.Size = new System.Drawing.Size(55, 23);
			this.btnKdK0.TabIndex = 18;
			this.btnKdK0.Text = "kd = k0_";
			this.btnKdK0.Click += new System.EventHandler(this.btnKdK0_Click);
			// 
			// btnKrK0
			// 
			this.btnKrK0.IsLocalized = true;
			this.btnKrK0.Location = new System.Drawing.Point(484, 90);
			this.btnKrK0.Name = "btnKrK0";
			this.btnKrK0.Size = new System.Drawing.Size(55, 23);
			this.btnKrK0.TabIndex = 19;
			this.btnKrK0.Text = "kr = k0_";
			this.btnKrK0.Click += new System.EventHandler(this.btnKrK0_Click);
			// 
			// txtCoefPousseeTerreRepos
			// 
			this.txtCoefPousseeTerreRepos.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtCoefPousseeTerreRepos.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtCoefPousseeTerreRepos.IsKeyUpManaged = false;
			this.txtCoefPousseeTerreRepos.IsLocalized = true;
			this.txtCoefPousseeTerreRepos.IsReadOnly = false;
			this.txtCoefPousseeTerreRepos.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.txtCoefPousseeTerreRepos.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtCoefPousseeTerreRepos.LabelText = "k0_";
			this.txtCoefPousseeTerreRepos.LabelUnitWidth = 0;
			this.txtCoefPousseeTerreRepos.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtCoefPousseeTerreRepos.LabelWidth = 17;
			this.txtCoefPousseeTerreRepos.Location = new System.Drawing.Point(4, 60);
			this.txtCoefPousseeTerreRepos.Margin = new System.Windows.Forms.Padding(2);
			this.txtCoefPousseeTerreRepos.MinimumSize = new System.Drawing.Size(120, 20);
			this.txtCoefPousseeTerreRepos.Name = "txtCoefPousseeTerreRepos";
			this.txtCoefPousseeTerreRepos.Size = new System.Drawing.Size(140, 20);
			this.txtCoefPousseeTerreRepos.TabIndex = 0;
			this.txtCoefPousseeTerreRepos.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtCoefPousseeTerreRepos.TextBoxWidth = 52;
			// 
			// gbxGeneral
			// 
			this.gbxGeneral.Controls.Add(this.txtPoidsVolumiqueHumide);
			this.gbxGeneral.Controls.Add(this.txtObliquiteButee);
			this.gbxGeneral.Controls.Add(this.txtPoidsVolumiqueDejauge);
			this.gbxGeneral.Controls.Add(this.txtObliquitePoussee);
			this.gbxGeneral.Controls.Add(this.txtAngleFrottement);
			this.gbxGeneral.Controls.Add(this.txtIncrementCohesion);
			this.gbxGeneral.Controls.Add(this.txtCohesion);
			this.gbxGeneral.IsLocalized = true;
			this.gbxGeneral.Location = new System.Drawing.Point(5, 34);
			this.gbxGeneral.Name = "gbxGeneral";
			this.gbxGeneral.Size = new System.Drawing.Size(260, 276);
			this.gbxGeneral.TabIndex = 3;
			this.gbxGeneral.Text = "Général";
			// 
			// txtPoidsVolumiqueHumide
			// 
			this.txtPoidsVolumiqueHumide.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtPoidsVolumiqueHumide.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtPoidsVolumiqueHumide.IsKeyUpManaged = false;
			this.txtPoidsVolumiqueHumide.IsLocalized = true;
			this.txtPoidsVolumiqueHumide.IsReadOnly = false;
			this.txtPoidsVolumiqueHumide.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.txtPoidsVolumiqueHumide.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtPoidsVolumiqueHumide.LabelText = "γ_";
			this.txtPoidsVolumiqueHumide.LabelUnitWidth = 45;
			this.txtPoidsVolumiqueHumide.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtPoidsVolumiqueHumide.LabelWidth = 30;
			this.txtPoidsVolumiqueHumide.Location = new System.Drawing.Point(4, 32);
			this.txtPoidsVolumiqueHumide.Margin = new System.Windows.Forms.Padding(2);
			this.txtPoidsVolumiqueHumide.MinimumSize = new System.Drawing.Size(120, 20);
			this.txtPoidsVolumiqueHumide.Name = "txtPoidsVolumiqueHumide";
			this.txtPoidsVolumiqueHumide.Size = new System.Drawing.Size(203, 20);
			this.txtPoidsVolumiqueHumide.TabIndex = 1;
			this.txtPoidsVolumiqueHumide.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtPoidsVolumiqueHumide.TextBoxWidth = 70;
			// 
			// txtObliquiteButee
			// 
			this.txtObliquiteButee.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtObliquiteButee.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtObliquiteButee.IsKeyUpManaged = false;
			this.txtObliquiteButee.IsLocalized = true;
			this.txtObliquiteButee.IsReadOnly = false;
			this.txtObliquiteButee.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.txtObliquiteButee.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtObliquiteButee.LabelText = "δp/φ_";
			this.txtObliquiteButee.LabelUnitWidth = 45;
			this.txtObliquiteButee.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtObliquiteButee.LabelWidth = 30;
			this.txtObliquiteButee.Location = new System.Drawing.Point(4, 232);
			this.txtObliquiteButee.Margin = new System.Windows.Forms.Padding(2);
			this.txtObliquiteButee.MinimumSize = new System.Drawing.Size(120, 20);
			this.txtObliquiteButee.Name = "txtObliquiteButee";
			this.txtObliquiteButee.Size = new System.Drawing.Size(203, 20);
			this.txtObliquiteButee.TabIndex = 7;
			this.txtObliquiteButee.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtObliquiteButee.TextBoxWidth = 70;
			// 
			// txtPoidsVolumiqueDejauge
			// 
			this.txtPoidsVolumiqueDejauge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtPoidsVolumiqueDejauge.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtPoidsVolumiqueDejauge.IsKeyUpManaged = false;
			this.txtPoidsVolumiqueDejauge.IsLocalized = true;
			this.txtPoidsVolumiqueDejauge.IsReadOnly = false;
			this.txtPoidsVolumiqueDejauge.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.txtPoidsVolumiqueDejauge.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtPoidsVolumiqueDejauge.LabelText = "γd_";
			this.txtPoidsVolumiqueDejauge.LabelUnitWidth = 45;
			this.txtPoidsVolumiqueDejauge.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtPoidsVolumiqueDejauge.LabelWidth = 30;
			this.txtPoidsVolumiqueDejauge.Location = new System.Drawing.Point(4, 62);
			this.txtPoidsVolumiqueDejauge.Margin = new System.Windows.Forms.Padding(2);
			this.txtPoidsVolumiqueDejauge.MinimumSize = new System.Drawing.Size(120, 20);
			this.txtPoidsVolumiqueDejauge.Name = "txtPoidsVolumiqueDejauge";
			this.txtPoidsVolumiqueDejauge.Size = new System.Drawing.Size(203, 20);
			this.txtPoidsVolumiqueDejauge.TabIndex = 2;
			this.txtPoidsVolumiqueDejauge.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtPoidsVolumiqueDejauge.TextBoxWidth = 70;
			// 
			// txtObliquitePoussee
			// 
			this.txtObliquitePoussee.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtObliquitePoussee.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtObliquitePoussee.IsKeyUpManaged = false;
			this.txtObliquitePoussee.IsLocalized = true;
			this.txtObliquitePoussee.IsReadOnly = false;
			this.txtObliquitePoussee.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.txtObliquitePoussee.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtObliquitePoussee.LabelText = "δa/φ_";
			this.txtObliquitePoussee.LabelUnitWidth = 45;
			this.txtObliquitePoussee.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtObliquitePoussee.LabelWidth = 30;
			this.txtObliquitePoussee.Location = new System.Drawing.Point(4, 202);
			this.txtObliquitePoussee.Margin = new System.Windows.Forms.Padding(2);
			this.txtObliquitePoussee.MinimumSize = new System.Drawing.Size(120, 20);
			this.txtObliquitePoussee.Name = "txtObliquitePoussee";
			this.txtObliquitePoussee.Size = new System.Drawing.Size(203, 20);
			this.txtObliquitePoussee.TabIndex = 6;
			this.txtObliquitePoussee.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtObliquitePoussee.TextBoxWidth = 70;
			// 
			// txtAngleFrottement
			// 
			this.txtAngleFrottement.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtAngleFrottement.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtAngleFrottement.IsKeyUpManaged = false;
			this.txtAngleFrottement.IsLocalized = true;
			this.txtAngleFrottement.IsReadOnly = false;
			this.txtAngleFrottement.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.txtAngleFrottement.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtAngleFrottement.LabelText = "φ_";
			this.txtAngleFrottement.LabelUnitWidth = 45;
			this.txtAngleFrottement.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtAngleFrottement.LabelWidth = 30;
			this.txtAngleFrottement.Location = new System.Drawing.Point(4, 102);
			this.txtAngleFrottement.Margin = new System.Windows.Forms.Padding(2);
			this.txtAngleFrottement.MinimumSize = new System.Drawing.Size(120, 20);
			this.txtAngleFrottement.Name = "txtAngleFrottement";
			this.txtAngleFrottement.Size = new System.Drawing.Size(203, 20);
			this.txtAngleFrottement.TabIndex = 3;
			this.txtAngleFrottement.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtAngleFrottement.TextBoxWidth = 70;
			// 
			// txtIncrementCohesion
			// 
			this.txtIncrementCohesion.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtIncrementCohesion.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtIncrementCohesion.IsKeyUpManaged = false;
			this.txtIncrementCohesion.IsLocalized = true;
			this.txtIncrementCohesion.IsReadOnly = false;
			this.txtIncrementCohesion.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.txtIncrementCohesion.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtIncrementCohesion.LabelText = "dc_";
			this.txtIncrementCohesion.LabelUnitWidth = 55;
			this.txtIncrementCohesion.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtIncrementCohesion.LabelWidth = 30;
			this.txtIncrementCohesion.Location = new System.Drawing.Point(4, 162);
			this.txtIncrementCohesion.Margin = new System.Windows.Forms.Padding(2);
			this.txtIncrementCohesion.MinimumSize = new System.Drawing.Size(120, 20);
			this.txtIncrementCohesion.Name = "txtIncrementCohesion";
			this.txtIncrementCohesion.Size = new System.Drawing.Size(213, 20);
			this.txtIncrementCohesion.TabIndex = 5;
			this.txtIncrementCohesion.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtIncrementCohesion.TextBoxWidth = 70;
			// 
			// txtCohesion
			// 
			this.txtCohesion.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtCohesion.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtCohesion.IsKeyUpManaged = false;
			this.txtCohesion.IsLocalized = true;
			this.txtCohesion.IsReadOnly = false;
			this.txtCohesion.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.txtCohesion.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtCohesion.LabelText = "c_";
			this.txtCohesion.LabelUnitWidth = 45;
			this.txtCohesion.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.txtCohesion.LabelWidth = 30;
			this.txtCohesion.Location = new System.Drawing.Point(4, 132);
			this.txtCohesion.Margin = new System.Windows.Forms.Padding(2);
			this.txtCohesion.MinimumSize = new System.Drawing.Size(120, 20);
			this.txtCohesion.Name = "txtCohesion";
			this.txtCohesion.Size = new System.Drawing.Size(203, 20);
			this.txtCohesion.TabIndex = 4;
			this.txtCohesion.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtCohesion.TextBoxWidth = 70;
			// 
			// AssistantEditionSolForm
			// 

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(867, 365);
			this.Controls.Add(this.gbxCaracteristiquesCouche);
			this.Name = "AssistantEditionSolForm";
			this.Text = "AssistantEditionSolForm";
			((System.ComponentModel.ISupportInitialize)(this.gbxCaracteristiquesCouche)).EndInit();
			this.gbxCaracteristiquesCouche.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gbxLoiComportement)).EndInit();
			this.gbxLoiComportement.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkParamAvances.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbxGeneral)).EndInit();
			this.gbxGeneral.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		#region Window controls

		private KReaButton btnAnnulerQuitter;
		private KReaButton btnValiderQuitter;
		private KReaGroupBox gbxCaracteristiquesCouche;
		private KReaGroupBox gbxLoiComportement;
		private KReaLabelValue txtIncrementReaction;
		private KReaLabelValue txtPmax;
		private KReaButton btnKh;
		private KReaLabelValue txtkamin;
		private KReaButton btnK0;
		private KReaButton btnKaGammaKpGamma;
		private KReaLabelValue txtCoefDecompression;
		private KReaLabelValue txtCoefRecompression;
		private KReaLabelValue txtCoefPousseePassive;
		private KReaLabelValue txtCoefPousseeActive;
		private KReaCheckBox chkParamAvances;
		private KReaLabelValue txtCoefReaction;
		private KReaLabelValue txtCoefPousseeCohesion;
		private KReaButton btnAssistantsAutomatiques;
		private KReaLabelValue txtCoefButeeCohesion;
		private KReaButton btnKA;
		private KReaButton btnKacKpc;
		private KReaButton btnKdK0;
		private KReaButton btnKrK0;
		private KReaLabelValue txtCoefPousseeTerreRepos;
		private KReaGroupBox gbxGeneral;
		private KReaLabelValue txtPoidsVolumiqueHumide;
		private KReaLabelValue txtObliquiteButee;
		private KReaLabelValue txtPoidsVolumiqueDejauge;
		private KReaLabelValue txtObliquitePoussee;
		private KReaLabelValue txtAngleFrottement;
		private KReaLabelValue txtIncrementCohesion;
		private KReaLabelValue txtCohesion;

		#endregion
	}
}
