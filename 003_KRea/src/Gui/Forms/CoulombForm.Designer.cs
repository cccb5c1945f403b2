using System;
using System.Windows.Forms;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;

namespace KRea.Gui.Forms
{
	public class CoulombForm : AssistantForm, IEventSink<Assistant>
	{
		private AssistantCoulomb.EnumAssistantCoulombType _TypePousseeButee;
		private AssistantKayKpy _AssistantKayKpy = new AssistantKayKpy();
		bool _CalculKayKpy;
		KReaBusinessLibrary.DonneesInitiales.Soil _Soil = null;
		private Action<AssistantKayKpy> _DelegateUpdateKaKpFromAssistant = null;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public CoulombForm(Action<AssistantKayKpy> delegateUpdateKaKpFromAssistant, AssistantKayKpy assistantProjet, KReaBusinessLibrary.DonneesInitiales.Soil selectedSoil = null, bool calculKayKpy = true,bool fromEditionForm=true)
		{
			IsFormLoading = true;
			InitializeComponent();
							
			btnTransferer.Visible = fromEditionForm;
			this.txtObliquite.Enabled = !fromEditionForm;

			_DelegateUpdateKaKpFromAssistant = delegateUpdateKaKpFromAssistant;
			// Create Controls
            GuiTools.CreateRadioGroupFromEnum(typeof(AssistantCoulomb.EnumAssistantCoulombType), ctlTypeRadio, null);
			this.ctlTypeRadio.SelectedItem = AssistantCoulomb.EnumAssistantCoulombType.Poussee;

			Tools.SubscribeSinkToSource(this, _AssistantKayKpy);

			AddValueUpdatedHandler(this, ValueUpdatedEvent);

			_CalculKayKpy = calculKayKpy;
			if (selectedSoil != null)
			{
				_Soil = new KReaBusinessLibrary.DonneesInitiales.Soil();
				_Soil.CopyFrom(selectedSoil);
			}
			if (assistantProjet != null) _AssistantKayKpy.CopyFrom(assistantProjet);
			if (_AssistantKayKpy.SelectedAssistantKa != KReaBusinessLibrary.Assistants.AssistantKayKpy.EnumAssistantKayKpy.Coulomb)
				UpdateSourceDefaultValues(_AssistantKayKpy.AssistantCoulombKa, selectedSoil, AssistantCoulomb.EnumAssistantCoulombType.Poussee);
			if (_AssistantKayKpy.SelectedAssistantKp != KReaBusinessLibrary.Assistants.AssistantKayKpy.EnumAssistantKayKpy.Coulomb)
				UpdateSourceDefaultValues(_AssistantKayKpy.AssistantCoulombKp, selectedSoil, AssistantCoulomb.EnumAssistantCoulombType.Butee);
			// Update from source		
			OnDataUpdated(_AssistantKayKpy);
			_AssistantKayKpy.SelectedAssistantKa = AssistantKayKpy.EnumAssistantKayKpy.Aucun;
			_AssistantKayKpy.SelectedAssistantKp = AssistantKayKpy.EnumAssistantKayKpy.Aucun;
			IsFormLoading = false;

		}

		private void UpdateSourceDefaultValues(AssistantCoulomb assistantCoulomb, KReaBusinessLibrary.DonneesInitiales.Soil selectedSoil, AssistantCoulomb.EnumAssistantCoulombType type)
		{
			if (assistantCoulomb.AngleEcranVerticale.IsNullOrVoid()) assistantCoulomb.AngleEcranVerticale.SetValue("0");
			if (assistantCoulomb.InclinaisonSurfaceLibreRapportHorizontale.IsNullOrVoid()) assistantCoulomb.InclinaisonSurfaceLibreRapportHorizontale.SetValue("0");
			if (selectedSoil != null)
			{
				if (assistantCoulomb.AngleFrottementSol.IsNullOrVoid()) assistantCoulomb.AngleFrottementSol.CopyFrom(selectedSoil.AngleFrottement);
				if (type == AssistantCoulomb.EnumAssistantCoulombType.Poussee)
					assistantCoulomb.RapportObliquiteContraintesSurAngleFrottement.CopyFrom(selectedSoil.ObliquiteContraintePoussee);
				else
					assistantCoulomb.RapportObliquiteContraintesSurAngleFrottement.CopyFrom(selectedSoil.ObliquiteContrainteButee);
			}
			assistantCoulomb.TypePousseeButee = type;
			if (!_CalculKayKpy)
			{
				ctlTypeRadio.Enabled = false;
				ctlTypeRadio.SelectedItem = AssistantCoulomb.EnumAssistantCoulombType.Butee;
			}
		}


		public void ClearDependencies()
		{
			OnShallUnsubscribe(_AssistantKayKpy);
			_AssistantKayKpy = null;
		}

		public void InitGbxTitle()
		{
			if (ctlTypeRadio.SelectedItem.Equals(AssistantCoulomb.EnumAssistantCoulombType.Butee))
				gbxValeur.Text = string.Format("{0}", Project.Localizer["CoulombForm.Control.gbxValeurKpy"]);
			else
				gbxValeur.Text = string.Format("{0}", Project.Localizer["CoulombForm.Control.gbxValeurKay"]);
		}

		#region Events
		private void CoulombForm_Load(object sender, EventArgs e)
		{
			InitGbxTitle();
		}

		private void btnQuitter_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnTransferer_Click(object sender, EventArgs e)
		{
			AssistantCoulomb.EnumAssistantCoulombType type = (AssistantCoulomb.EnumAssistantCoulombType)ctlTypeRadio.SelectedItem;
			if (type == AssistantCoulomb.EnumAssistantCoulombType.Poussee)
				_AssistantKayKpy.SelectedAssistantKa = AssistantKayKpy.EnumAssistantKayKpy.Coulomb;
			else
				_AssistantKayKpy.SelectedAssistantKp = AssistantKayKpy.EnumAssistantKayKpy.Coulomb;
			_DelegateUpdateKaKpFromAssistant(_AssistantKayKpy);
			if (!_CalculKayKpy)
				this.DialogResult = DialogResult.OK;
		}
		#endregion

		#region IEventSink<Assistant>
		public void OnDataUpdated(Assistant assistantSource)
		{
			AssistantKayKpy assistant = (AssistantKayKpy)assistantSource;
			AssistantCoulomb.EnumAssistantCoulombType type = (AssistantCoulomb.EnumAssistantCoulombType)ctlTypeRadio.SelectedItem;
			_TypePousseeButee = type;
			if (type == AssistantCoulomb.EnumAssistantCoulombType.Poussee)
			{
				assistant.AssistantCoulombKa.CheckIntegrity(); // Repeindre la zone des erreurs (avant la mise à jour des champs pour ne pas avoir de curseur par défaut)
			}
			else
			{
				assistant.AssistantCoulombKp.CheckIntegrity();
			}
			InitGbxTitle();
			if (type == AssistantCoulomb.EnumAssistantCoulombType.Poussee)
				OnDataUpdatedKaKp(assistant.AssistantCoulombKa);
			else
				OnDataUpdatedKaKp(assistant.AssistantCoulombKp);
			if (Configuration.ProgramName == Configuration.EnumProgram.KTalren)
			{
				txtAngleFrottement.Enabled = false;
				txtObliquite.Enabled = false;
			}
			GuiTools.UpdateControlsIfFormEmpty(this);
		}
		private void OnDataUpdatedKaKp(KReaBusinessLibrary.Assistants.AssistantCoulomb source)
		{

			this.txtAngleEcran.SetValueFromSource(source.AngleEcranVerticale, false);
			this.txtAngleFrottement.SetValueFromSource(source.AngleFrottementSol, false);
			this.txtInclinaison.SetValueFromSource(source.InclinaisonSurfaceLibreRapportHorizontale, false);
			this.txtObliquite.SetValueFromSource(source.RapportObliquiteContraintesSurAngleFrottement, false);
			this.txtValeurHorizontal.SetValueFromSource(source.ValeurHorizontale);
			this.T.SetValueFromSource(source.ValeurInclinee);
		}
		#endregion

		public void OnSaveToData(Assistant assistantSource)
		{
			AssistantKayKpy assistant = (AssistantKayKpy)assistantSource;
			if (_TypePousseeButee == AssistantCoulomb.EnumAssistantCoulombType.Poussee)
				OnSaveToDataKaKp(assistant.AssistantCoulombKa, _TypePousseeButee);
			else
				OnSaveToDataKaKp(assistant.AssistantCoulombKp, _TypePousseeButee);
		}
		private void OnSaveToDataKaKp(AssistantCoulomb source, AssistantCoulomb.EnumAssistantCoulombType type)
		{
			source.TypePousseeButee = type;
			source.AngleEcranVerticale.SaveInputValue(this.txtAngleEcran.Text);
			source.AngleFrottementSol.SaveInputValue(this.txtAngleFrottement.Text);
			source.InclinaisonSurfaceLibreRapportHorizontale.SaveInputValue(this.txtInclinaison.Text);
			if (source.TypePousseeButee == AssistantCoulomb.EnumAssistantCoulombType.Butee)
			{
				if (_Soil != null) txtObliquite.SetValueFromSource(_Soil.ObliquiteContrainteButee, false);
			}
			else
			{
				if (_Soil != null) txtObliquite.SetValueFromSource(_Soil.ObliquiteContraintePoussee, false);
			}
			source.RapportObliquiteContraintesSurAngleFrottement.SaveInputValue(this.txtObliquite.Text);
		}

		public void OnShallUnsubscribe(Assistant assistantSource)
		{
			Tools.UnSubscribeSinkFromSource(this, assistantSource);
		}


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

		#region Code generated by the Windows Forms Designer

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CoulombForm));
			this.pbxCoulomb = new KReaPictureEdit();
			this.lblSymbolAngleFrottement = new KReaLabel();
			this.lblSymbolInclinaison = new KReaLabel();
			this.lblSymbolAngleEcran = new KReaLabel();
			this.lblSymbolObliquite = new KReaLabel();
			this.gbxType = new KReaGroupBox();
			this.ctlTypeRadio = new KReaRadioButton();
			this.gbxValeur = new KReaGroupBox();
			this.lblValeurHorizontal = new KReaLabel();
			this.txtValeurHorizontal = new KReaTextBox();
			this.lblValeurInclineeDelta = new KReaLabel();
			this.T = new KReaTextBox();
			this.btnTransferer = new KReaButton();
			this.btnQuitter = new KReaButton();
			this.txtAngleFrottement = new KReaLabelValue();
			this.txtObliquite = new KReaLabelValue();
			this.txtInclinaison = new KReaLabelValue();
			this.txtAngleEcran = new KReaLabelValue();
			((System.ComponentModel.ISupportInitialize)(this.pbxCoulomb.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gbxType)).BeginInit();
			this.gbxType.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ctlTypeRadio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gbxValeur)).BeginInit();
			this.gbxValeur.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtValeurHorizontal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.T.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// kReaToolTip
			// 
			this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
			this.kReaToolTip.Appearance.Options.UseBackColor = true;
			// 
			// pbxCoulomb
			// 
			this.pbxCoulomb.EditValue = global::KRea.Properties.Resources.Coulomb;
			this.pbxCoulomb.Location = new System.Drawing.Point(13, 10);
			this.pbxCoulomb.Name = "pbxCoulomb";
			this.pbxCoulomb.Properties.AllowFocused = false;
			this.pbxCoulomb.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pbxCoulomb.Properties.Appearance.Options.UseBackColor = true;
			this.pbxCoulomb.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.pbxCoulomb.Properties.PictureAlignment = System.Drawing.ContentAlignment.BottomCenter;
			this.pbxCoulomb.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			this.pbxCoulomb.Size = new System.Drawing.Size(292, 260);
			this.pbxCoulomb.TabIndex = 0;
			// 
			// lblSymbolAngleFrottement
			// 
			this.lblSymbolAngleFrottement.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblSymbolAngleFrottement.Appearance.Options.UseForeColor = true;
			this.lblSymbolAngleFrottement.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Invariant;
			this.lblSymbolAngleFrottement.IsLocalized = true;
			this.lblSymbolAngleFrottement.IsPerSystemUnitData = false;
			this.lblSymbolAngleFrottement.Location = new System.Drawing.Point(310, 16);
			this.lblSymbolAngleFrottement.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.lblSymbolAngleFrottement.Name = "lblSymbolAngleFrottement";
			this.lblSymbolAngleFrottement.SharedLocalizedString = null;
			this.lblSymbolAngleFrottement.Size = new System.Drawing.Size(17, 16);
			this.lblSymbolAngleFrottement.TabIndex = 0;
			this.lblSymbolAngleFrottement.Text = "Φ_";
			// 
			// lblSymbolInclinaison
			// 
			this.lblSymbolInclinaison.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblSymbolInclinaison.Appearance.Options.UseForeColor = true;
			this.lblSymbolInclinaison.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Invariant;
			this.lblSymbolInclinaison.IsLocalized = true;
			this.lblSymbolInclinaison.IsPerSystemUnitData = false;
			this.lblSymbolInclinaison.Location = new System.Drawing.Point(310, 53);
			this.lblSymbolInclinaison.MessageType =KRea.Customization.EnumMessageType.SimpleMessage;
			this.lblSymbolInclinaison.Name = "lblSymbolInclinaison";
			this.lblSymbolInclinaison.SharedLocalizedString = null;
			this.lblSymbolInclinaison.Size = new System.Drawing.Size(15, 16);
			this.lblSymbolInclinaison.TabIndex = 2;
			this.lblSymbolInclinaison.Text = "β_";
			// 
			// lblSymbolAngleEcran
			// 
			this.lblSymbolAngleEcran.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblSymbolAngleEcran.Appearance.Options.UseForeColor = true;
			this.lblSymbolAngleEcran.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Invariant;
			this.lblSymbolAngleEcran.IsLocalized = true;
			this.lblSymbolAngleEcran.IsPerSystemUnitData = false;
			this.lblSymbolAngleEcran.Location = new System.Drawing.Point(310, 92);
			this.lblSymbolAngleEcran.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.lblSymbolAngleEcran.Name = "lblSymbolAngleEcran";
			this.lblSymbolAngleEcran.SharedLocalizedString = null;
			this.lblSymbolAngleEcran.Size = new System.Drawing.Size(15, 16);
			this.lblSymbolAngleEcran.TabIndex = 4;
			this.lblSymbolAngleEcran.Text = "λ_";
			// 
			// lblSymbolObliquite
			// 
			this.lblSymbolObliquite.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblSymbolObliquite.Appearance.Options.UseForeColor = true;
			this.lblSymbolObliquite.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Invariant;
			this.lblSymbolObliquite.IsLocalized = true;
			this.lblSymbolObliquite.IsPerSystemUnitData = false;
			this.lblSymbolObliquite.Location = new System.Drawing.Point(310, 138);
			this.lblSymbolObliquite.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.lblSymbolObliquite.Name = "lblSymbolObliquite";
			this.lblSymbolObliquite.SharedLocalizedString = null;
			this.lblSymbolObliquite.Size = new System.Drawing.Size(28, 16);
			this.lblSymbolObliquite.TabIndex = 6;
			this.lblSymbolObliquite.Text = "δ/Φ_";
			// 
			// gbxType
			// 
			this.gbxType.Controls.Add(this.ctlTypeRadio);
			this.gbxType.IsLocalized = true;
			this.gbxType.Location = new System.Drawing.Point(310, 187);
			this.gbxType.Name = "gbxType";
			this.gbxType.Size = new System.Drawing.Size(158, 82);
			this.gbxType.TabIndex = 8;
			this.gbxType.Text = "Type_";
			// 
			// ctlTypeRadio
			// 
			this.ctlTypeRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.ctlTypeRadio.IsControlLoading = false;
			this.ctlTypeRadio.IsNotifyValueChangedControl = true;
			this.ctlTypeRadio.Location = new System.Drawing.Point(5, 24);
			this.ctlTypeRadio.Name = "ctlTypeRadio";
			this.ctlTypeRadio.Properties.AllowMouseWheel = false;
			this.ctlTypeRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.ctlTypeRadio.Properties.Appearance.Options.UseBackColor = true;
			this.ctlTypeRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.ctlTypeRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Poussée_"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Butée_")});
			this.ctlTypeRadio.SelectedItem = null;
			this.ctlTypeRadio.Size = new System.Drawing.Size(148, 54);
			this.ctlTypeRadio.TabIndex = 0;
			// 
			// gbxValeur
			// 
			this.gbxValeur.Controls.Add(this.lblValeurHorizontal);
			this.gbxValeur.Controls.Add(this.txtValeurHorizontal);
			this.gbxValeur.Controls.Add(this.lblValeurInclineeDelta);
			this.gbxValeur.Controls.Add(this.T);
			this.gbxValeur.IsLocalized = true;
			this.gbxValeur.Location = new System.Drawing.Point(474, 187);
			this.gbxValeur.Name = "gbxValeur";
			this.gbxValeur.Size = new System.Drawing.Size(187, 82);
			this.gbxValeur.TabIndex = 9;
			this.gbxValeur.Text = "Valeur de Kaγ";
			// 
			// lblValeurHorizontal
			// 
			this.lblValeurHorizontal.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblValeurHorizontal.Appearance.Options.UseForeColor = true;
			this.lblValeurHorizontal.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Invariant;
			this.lblValeurHorizontal.IsLocalized = true;
			this.lblValeurHorizontal.IsPerSystemUnitData = false;
			this.lblValeurHorizontal.Location = new System.Drawing.Point(84, 57);
			this.lblValeurHorizontal.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.lblValeurHorizontal.Name = "lblValeurHorizontal";
			this.lblValeurHorizontal.SharedLocalizedString = null;
			this.lblValeurHorizontal.Size = new System.Drawing.Size(72, 16);
			this.lblValeurHorizontal.TabIndex = 3;
			this.lblValeurHorizontal.Text = "(horizontal)_";
			// 
			// txtValeurHorizontal
			// 
			this.txtValeurHorizontal.Enabled = false;
			this.txtValeurHorizontal.IsBeingModified = false;
			this.txtValeurHorizontal.IsKeyUpManaged = false;
			this.txtValeurHorizontal.IsLocalized = true;
			this.txtValeurHorizontal.Location = new System.Drawing.Point(8, 53);
			this.txtValeurHorizontal.Name = "txtValeurHorizontal";
			this.txtValeurHorizontal.Size = new System.Drawing.Size(70, 30);
			this.txtValeurHorizontal.TabIndex = 2;
			// 
			// lblValeurInclineeDelta
			// 
			this.lblValeurInclineeDelta.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblValeurInclineeDelta.Appearance.Options.UseForeColor = true;
			this.lblValeurInclineeDelta.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Invariant;
			this.lblValeurInclineeDelta.IsLocalized = true;
			this.lblValeurInclineeDelta.IsPerSystemUnitData = false;
			this.lblValeurInclineeDelta.Location = new System.Drawing.Point(84, 31);
			this.lblValeurInclineeDelta.MessageType = KRea.Customization.EnumMessageType.SimpleMessage; 
			this.lblValeurInclineeDelta.Name = "lblValeurInclineeDelta";
			this.lblValeurInclineeDelta.SharedLocalizedString = null;
			this.lblValeurInclineeDelta.Size = new System.Drawing.Size(89, 16);
			this.lblValeurInclineeDelta.TabIndex = 1;
			this.lblValeurInclineeDelta.Text = "(inclinee de δ)_";
			// 
			// T
			// 
			this.T.Enabled = false;
			this.T.IsBeingModified = false;
			this.T.IsKeyUpManaged = false;
			this.T.IsLocalized = true;
			this.T.Location = new System.Drawing.Point(8, 27);
			this.T.Name = "T";
			this.T.Size = new System.Drawing.Size(70, 30);
			this.T.TabIndex = 0;
			// 
			// btnTransferer
			// 
			this.btnTransferer.IsLocalized = true;
			this.btnTransferer.Location = new System.Drawing.Point(501, 275);
			this.btnTransferer.Name = "btnTransferer";
			this.btnTransferer.Size = new System.Drawing.Size(75, 23);
			this.btnTransferer.TabIndex = 10;
			this.btnTransferer.Text = "Transferer_";
			this.btnTransferer.Click += new System.EventHandler(this.btnTransferer_Click);
			// 
			// btnQuitter
			// 
			this.btnQuitter.IsLocalized = true;
			this.btnQuitter.Location = new System.Drawing.Point(586, 275);
			this.btnQuitter.Name = "btnQuitter";
			this.btnQuitter.Size = new System.Drawing.Size(75, 23);
			this.btnQuitter.TabIndex = 11;
			this.btnQuitter.Text = "Quitter_";
			this.btnQuitter.Click += new System.EventHandler(this.btnQuitter_Click);
			// 
			// txtAngleFrottement
			// 
			this.txtAngleFrottement.AllowDpiRescaling = true;
			this.txtAngleFrottement.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtAngleFrottement.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtAngleFrottement.IsKeyUpManaged = true;
			this.txtAngleFrottement.IsLocalized = true;
			this.txtAngleFrottement.IsReadOnly = false;
			this.txtAngleFrottement.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
			this.txtAngleFrottement.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtAngleFrottement.LabelText = "Angle de frottement reel_";
			this.txtAngleFrottement.LabelUnitWidth = 10;
			this.txtAngleFrottement.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtAngleFrottement.LabelWidth = 220;
			this.txtAngleFrottement.Location = new System.Drawing.Point(342, 12);
			this.txtAngleFrottement.Margin = new System.Windows.Forms.Padding(2);
			this.txtAngleFrottement.MinimumSize = new System.Drawing.Size(120, 20);
			this.txtAngleFrottement.Name = "txtAngleFrottement";
			this.txtAngleFrottement.SharedLocalizedString = null;
			this.txtAngleFrottement.Size = new System.Drawing.Size(322, 25);
			this.txtAngleFrottement.TabIndex = 1;
			this.txtAngleFrottement.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtAngleFrottement.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtAngleFrottement.TextBoxWidth = 70;
			// 
			// txtObliquite
			// 
			this.txtObliquite.AllowDpiRescaling = true;
			this.txtObliquite.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtObliquite.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtObliquite.Enabled = false;
			this.txtObliquite.IsKeyUpManaged = true;
			this.txtObliquite.IsLocalized = true;
			this.txtObliquite.IsReadOnly = false;
			this.txtObliquite.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
			this.txtObliquite.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtObliquite.LabelText = "Obliquite de la contrainte de poussee ou de butee par rapport à la normale à l\'e" + "cran_";
			this.txtObliquite.LabelUnitWidth = 10;
			this.txtObliquite.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtObliquite.LabelWidth = 220;
			this.txtObliquite.Location = new System.Drawing.Point(342, 128);
			this.txtObliquite.Margin = new System.Windows.Forms.Padding(2);
			this.txtObliquite.MinimumSize = new System.Drawing.Size(120, 20);
			this.txtObliquite.Name = "txtObliquite";
			this.txtObliquite.SharedLocalizedString = null;
			this.txtObliquite.Size = new System.Drawing.Size(322, 54);
			this.txtObliquite.TabIndex = 7;
			this.txtObliquite.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtObliquite.TextBoxMargin = new System.Windows.Forms.Padding(3, 15, 3, 0);
			this.txtObliquite.TextBoxWidth = 70;
			// 
			// txtInclinaison
			// 
			this.txtInclinaison.AllowDpiRescaling = true;
			this.txtInclinaison.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtInclinaison.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtInclinaison.IsKeyUpManaged = true;
			this.txtInclinaison.IsLocalized = true;
			this.txtInclinaison.IsReadOnly = false;
			this.txtInclinaison.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
			this.txtInclinaison.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtInclinaison.LabelText = "Inclinaison de la surface libre par rapport à l\'horizontale_";
			this.txtInclinaison.LabelUnitWidth = 10;
			this.txtInclinaison.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtInclinaison.LabelWidth = 220;
			this.txtInclinaison.Location = new System.Drawing.Point(342, 43);
			this.txtInclinaison.Margin = new System.Windows.Forms.Padding(2);
			this.txtInclinaison.MinimumSize = new System.Drawing.Size(120, 20);
			this.txtInclinaison.Name = "txtInclinaison";
			this.txtInclinaison.SharedLocalizedString = null;
			this.txtInclinaison.Size = new System.Drawing.Size(322, 36);
			this.txtInclinaison.TabIndex = 3;
			this.txtInclinaison.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtInclinaison.TextBoxMargin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			this.txtInclinaison.TextBoxWidth = 70;
			// 
			// txtAngleEcran
			// 
			this.txtAngleEcran.AllowDpiRescaling = true;
			this.txtAngleEcran.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtAngleEcran.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtAngleEcran.IsKeyUpManaged = true;
			this.txtAngleEcran.IsLocalized = true;
			this.txtAngleEcran.IsReadOnly = false;
			this.txtAngleEcran.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
			this.txtAngleEcran.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtAngleEcran.LabelText = "Angle de l\'ecran avec la verticale_";
			this.txtAngleEcran.LabelUnitWidth = 10;
			this.txtAngleEcran.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtAngleEcran.LabelWidth = 220;
			this.txtAngleEcran.Location = new System.Drawing.Point(342, 90);
			this.txtAngleEcran.Margin = new System.Windows.Forms.Padding(2);
			this.txtAngleEcran.MinimumSize = new System.Drawing.Size(120, 20);
			this.txtAngleEcran.Name = "txtAngleEcran";
			this.txtAngleEcran.SharedLocalizedString = null;
			this.txtAngleEcran.Size = new System.Drawing.Size(322, 43);
			this.txtAngleEcran.TabIndex = 5;
			this.txtAngleEcran.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtAngleEcran.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtAngleEcran.TextBoxWidth = 70;
			// 
			// CoulombForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(675, 305);
			this.Controls.Add(this.txtAngleEcran);
			this.Controls.Add(this.txtInclinaison);
			this.Controls.Add(this.txtObliquite);
			this.Controls.Add(this.txtAngleFrottement);
			this.Controls.Add(this.btnQuitter);
			this.Controls.Add(this.btnTransferer);
			this.Controls.Add(this.gbxValeur);
			this.Controls.Add(this.gbxType);
			this.Controls.Add(this.lblSymbolObliquite);
			this.Controls.Add(this.lblSymbolAngleEcran);
			this.Controls.Add(this.lblSymbolInclinaison);
			this.Controls.Add(this.lblSymbolAngleFrottement);
			this.Controls.Add(this.pbxCoulomb);
			this.Font = new System.Drawing.Font("Arial", 9.75F);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CoulombForm.IconOptions.Icon")));
			this.Name = "CoulombForm";
			this.Text = "Coulomb_";
			this.Load += new System.EventHandler(this.CoulombForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.pbxCoulomb.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbxType)).EndInit();
			this.gbxType.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ctlTypeRadio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbxValeur)).EndInit();
			this.gbxValeur.ResumeLayout(false);
			this.gbxValeur.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtValeurHorizontal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.T.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		private KReaPictureEdit pbxCoulomb;
		private KReaLabel lblSymbolAngleFrottement;
		private KReaLabel lblSymbolInclinaison;
		private KReaLabel lblSymbolAngleEcran;
		private KReaLabel lblSymbolObliquite;
		private KReaGroupBox gbxType;
		private KReaGroupBox gbxValeur;
		private KReaButton btnTransferer;
		private KReaButton btnQuitter;
		private KReaLabel lblValeurHorizontal;
		private KReaTextBox txtValeurHorizontal;
		private KReaLabel lblValeurInclineeDelta;
		private KReaTextBox T;
		private KReaRadioButton ctlTypeRadio;
		private KReaLabelValue txtAngleFrottement;
		private KReaLabelValue txtObliquite;
		private KReaLabelValue txtInclinaison;
		private KReaLabelValue txtAngleEcran;

	}
}
