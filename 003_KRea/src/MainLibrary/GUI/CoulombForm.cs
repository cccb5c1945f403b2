/*
 * Edits the inputs of a Coulomb thrust ("Poussée") or resistance ("Butée") calculation, working on
 * its own AssistantKayKpy filled from the caller's through CopyFrom. The constructor fills in
 * defaults for each side not already marked Coulomb, pushes values into the controls and then
 * resets both sides to Aucun. The form is an event sink subscribed to that assistant:
 * OnDataUpdated shows the Ka or Kp sub-assistant picked by ctlTypeRadio and records that type, and
 * OnSaveToData writes the text boxes back to the sub-assistant of the recorded type. Transfer
 * marks the chosen side as Coulomb and passes the whole assistant to the caller's delegate.
 * ClearDependencies unsubscribes the form and drops the assistant.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using KRea.CommonLibrary.Classes;
using KRea.MainLibrary.Classes;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.SingletonClasses;
using KRea.Properties;
using KRea.MainLibrary;

namespace KRea.MainLibrary.GUI
{
    /// <summary>
    /// Ecran des données d'entrée de l'assistant Coulomb
    /// </summary>
    public class CoulombForm : AssistantForm, IEventSink<Assistant>
    {
        #region Fields

        #region Données

        /// <summary>
        /// Working assistant that is subscribed, edited and handed to the delegate; the constructor
        /// fills it through CopyFrom rather than keeping the caller's reference.
        /// </summary>
        AssistantKayKpy _AssistantKayKpy = new AssistantKayKpy();

        /// <summary>
        /// Stays null when no soil is given; OnSaveToDataKaKp reads it to reload the obliquity
        /// ratio before saving.
        /// </summary>
        Soil _Soil = null;
        /// <summary>
        /// Type last shown by OnDataUpdated; OnSaveToData picks Ka or Kp from this, not from the
        /// radio at save time.
        /// </summary>
        AssistantCoulomb.EnumAssistantCoulombType _TypePousseeButee;
        /// <summary>
        /// When false, UpdateSourceDefaultValues locks the radio on Butée and Transfer also closes
        /// the dialog with OK.
        /// </summary>
        bool _CalculKayKpy;
        /// <summary>
        /// Called by Transfer with the whole assistant, after the chosen side is marked Coulomb.
        /// </summary>
        AssistantKayKpyForm.DelegateUpdateKaKpFromAssistant _DelegateUpdateKaKpFromAssistant = null;

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Constructeur d'objets
        /// </summary>
        public CoulombForm(AssistantKayKpyForm.DelegateUpdateKaKpFromAssistant delegateUpdateKaKpFromAssistant, AssistantKayKpy assistantProjet, Soil selectedSoil = null, bool calculKayKpy = true, bool fromEditionForm = true)
        {
            // Kept true until the last line of the constructor, so every set-up step below runs in
            // loading state.
            this.IsFormLoading = true;

            InitializeComponent();
            // Transfer is only offered when opened from the edition form, and only then is the
            // obliquity box left disabled.
            btnTransferer.Visible = fromEditionForm;
            txtObliquite.Enabled = !fromEditionForm;
            _DelegateUpdateKaKpFromAssistant = delegateUpdateKaKpFromAssistant;

            // The designer leaves SelectedItem null; it must be set here before OnDataUpdated
            // casts it.
            Tools.CreateRadioGroupFromEnum(typeof(AssistantCoulomb.EnumAssistantCoulombType), ctlTypeRadio);
            ctlTypeRadio.SelectedItem = AssistantCoulomb.EnumAssistantCoulombType.Poussee;

            // Subscription comes before any push so the form is already a sink of the assistant it
            // edits.
            Tools.SubscribeSinkToSource<Assistant>(this, _AssistantKayKpy);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            _CalculKayKpy = calculKayKpy;
            if (selectedSoil != null)
            {
                this._Soil = new Soil();    // NE PAS COPIER PAR ASSIGNATION DIRECTE - La seconde assignation modifie également l'objet source.
                _Soil.CopyFrom(selectedSoil, true, true);
            }

            if (assistantProjet != null)
                _AssistantKayKpy.CopyFrom(assistantProjet);

            // Defaults are only applied to a side not yet chosen as Coulomb, so earlier Coulomb
            // input on that side is kept.
            if (_AssistantKayKpy.SelectedAssistantKa != AssistantKayKpy.EnumAssistantKayKpy.Coulomb)
                UpdateSourceDefaultValues(_AssistantKayKpy.AssistantCoulombKa, selectedSoil, AssistantCoulomb.EnumAssistantCoulombType.Poussee);

            if (_AssistantKayKpy.SelectedAssistantKp != AssistantKayKpy.EnumAssistantKayKpy.Coulomb)
                UpdateSourceDefaultValues(_AssistantKayKpy.AssistantCoulombKp, selectedSoil, AssistantCoulomb.EnumAssistantCoulombType.Butee);

            // First push of values into the controls; when calculKayKpy is false the radio already
            // shows Butée here, so the Kp side is displayed.
            OnDataUpdated(_AssistantKayKpy);

            // Both sides go back to Aucun so that only a later Transfer marks a side as Coulomb.
            _AssistantKayKpy.SelectedAssistantKa = AssistantKayKpy.EnumAssistantKayKpy.Aucun;
            _AssistantKayKpy.SelectedAssistantKp = AssistantKayKpy.EnumAssistantKayKpy.Aucun;

            this.IsFormLoading = false;
        }

        /// <summary>
        /// Empty screen and slope angles become "0", an empty friction angle is taken from the
        /// soil, and the obliquity ratio is always overwritten from the soil's thrust or resistance
        /// value. With calculKayKpy false, each call disables the radio and selects Butée, even the
        /// Poussée call.
        /// </summary>
        private void UpdateSourceDefaultValues(AssistantCoulomb assistantCoulomb, Soil selectedSoil, AssistantCoulomb.EnumAssistantCoulombType type)
        {
            if (Data.IsNullOrVoid(assistantCoulomb.AngleEcranVerticale))
                assistantCoulomb.AngleEcranVerticale.SetValue(@"0");

            if (Data.IsNullOrVoid(assistantCoulomb.InclinaisonSurfaceLibreRapportHorizontale))
                assistantCoulomb.InclinaisonSurfaceLibreRapportHorizontale.SetValue(@"0");

            if (selectedSoil != null)
            {
                if (Data.IsNullOrVoid(assistantCoulomb.AngleFrottementSol))
                    assistantCoulomb.AngleFrottementSol.CopyFrom(selectedSoil.AngleFrottement);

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

        #endregion

        #region Methods

        /// <summary>
        /// Obligatoire pour le bon fonctionnement des IEventSink en appelant Dispose
        /// </summary>
        public void ClearDependencies()
        {
            // The unsubscribe reads the field, so it has to run before the field is nulled.
            OnShallUnsubscribe(_AssistantKayKpy);
            _AssistantKayKpy = null;
        }

        public void InitGbxTitle()
        {
            // Butée shows the Kpγ title; any other selection shows Kaγ.
            if (ctlTypeRadio.SelectedItem.Equals(AssistantCoulomb.EnumAssistantCoulombType.Butee))
                gbxValeur.Text = String.Format("{0}", TSLocalizer.Instance[@"CoulombForm.Control.gbxValeurKpy", LocalizedGroup.Controls]);
            else
                gbxValeur.Text = String.Format("{0}", TSLocalizer.Instance[@"CoulombForm.Control.gbxValeurKay", LocalizedGroup.Controls]);
        }

        #endregion // Methods

        #region Events

        private void CoulombForm_Load(object sender, EventArgs e)
        {
            InitGbxTitle();
        }
        private void btnQuitter_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnTransferer_Click(object sender, EventArgs e)
        {
            // Poussée marks the Ka side as Coulomb, otherwise the Kp side; the other side stays as
            // it is.
            AssistantCoulomb.EnumAssistantCoulombType selectedType = (AssistantCoulomb.EnumAssistantCoulombType)ctlTypeRadio.SelectedItem;
            if (selectedType == AssistantCoulomb.EnumAssistantCoulombType.Poussee)
                _AssistantKayKpy.SelectedAssistantKa = AssistantKayKpy.EnumAssistantKayKpy.Coulomb;
            else
                _AssistantKayKpy.SelectedAssistantKp = AssistantKayKpy.EnumAssistantKayKpy.Coulomb;
            _DelegateUpdateKaKpFromAssistant(_AssistantKayKpy);

            // In calculation mode the form stays open after the transfer.
            if (!_CalculKayKpy)
                this.DialogResult = DialogResult.OK;
        }
        #endregion // Events

        #region IEventSink Members

        #region Méthodes de l'interface IEventSink

        /// <summary>
        /// Envoyer les valeurs depuis la source vers les contrôles du formulaire
        /// </summary>
        /// <param name="assistantSource">object source</param>
        public void OnDataUpdated(Assistant assistantSource)
        {
            // Cast assumes the source is an AssistantKayKpy, the type this form subscribes to.
            AssistantKayKpy assistantKayKpy = (AssistantKayKpy)assistantSource;

            // The radio's current type decides the side shown and is stored for the next
            // OnSaveToData.
            var type = (AssistantCoulomb.EnumAssistantCoulombType)ctlTypeRadio.SelectedItem;
            _TypePousseeButee = type;
            // CheckIntegrity runs only on the side about to be shown.
            if (type == AssistantCoulomb.EnumAssistantCoulombType.Poussee)
            {
                // Angle de frottement mis à 0 si champ vide
                assistantKayKpy.AssistantCoulombKa.CheckIntegrity();
            }
            else
            {
                assistantKayKpy.AssistantCoulombKp.CheckIntegrity();
            }

            InitGbxTitle();
            if (type == AssistantCoulomb.EnumAssistantCoulombType.Poussee)
                OnDataUpdatedKaKp(assistantKayKpy.AssistantCoulombKa);
            else
                OnDataUpdatedKaKp(assistantKayKpy.AssistantCoulombKp);

            Tools.UpdateControlsIfFormEmpty(this);
        }

        /// <summary>
        /// The first four values are inputs; the last two are results shown in boxes disabled in
        /// the designer.
        /// </summary>
        private void OnDataUpdatedKaKp(AssistantCoulomb source)
        {
            txtAngleEcran.SetValueFromSource(source.AngleEcranVerticale);
            txtAngleFrottement.SetValueFromSource(source.AngleFrottementSol);
            txtInclinaison.SetValueFromSource(source.InclinaisonSurfaceLibreRapportHorizontale);
            txtObliquite.SetValueFromSource(source.RapportObliquiteContraintesSurAngleFrottement);
            txtValeurHorizontal.SetValueFromSource(source.ValeurHorizontale);
            txtValeurInclineeDelta.SetValueFromSource(source.ValeurInclinee);
        }

        /// <summary>
        /// Envoyer les valeurs depuis les contrôles du formulaire vers l'objet source.
        /// </summary>
        /// <param name="assistantSource">object source</param>
        public void OnSaveToData(Assistant assistantSource)
        {
            // The side written is the one last shown, as recorded by OnDataUpdated.
            AssistantKayKpy assistantOrganigramme = (AssistantKayKpy)assistantSource;
            if (_TypePousseeButee == AssistantCoulomb.EnumAssistantCoulombType.Poussee)
                OnSaveToDataKaKp(assistantOrganigramme.AssistantCoulombKa, _TypePousseeButee);
            else
                OnSaveToDataKaKp(assistantOrganigramme.AssistantCoulombKp, _TypePousseeButee);
        }

        /// <summary>
        /// Only the three angles and the obliquity ratio are saved; result values are never written
        /// back.
        /// </summary>
        private void OnSaveToDataKaKp(AssistantCoulomb source, AssistantCoulomb.EnumAssistantCoulombType type)
        {
            source.TypePousseeButee = type;
            source.AngleEcranVerticale.SaveInputValue(txtAngleEcran.Text);
            source.AngleFrottementSol.SaveInputValue(txtAngleFrottement.Text);
            source.InclinaisonSurfaceLibreRapportHorizontale.SaveInputValue(txtInclinaison.Text);

            // When a soil exists, its ratio for the current type replaces whatever is in the
            // obliquity box before it is saved.
            if (source.TypePousseeButee == AssistantCoulomb.EnumAssistantCoulombType.Butee)
            {
                if(_Soil != null)
                    txtObliquite.SetValueFromSource(_Soil.ObliquiteContrainteButee);
            }
            else
            {
                if(_Soil != null)
                    txtObliquite.SetValueFromSource(_Soil.ObliquiteContraintePoussee);
            }
            source.RapportObliquiteContraintesSurAngleFrottement.SaveInputValue(txtObliquite.Text);
        }

        #endregion

        /// <summary>
        /// Counterpart of the subscription made in the constructor.
        /// </summary>
        public void OnShallUnsubscribe(Assistant assistantSource)
        {
            Tools.UnSubscribeSinkFromSource<Assistant>(this, assistantSource);
        }
        #endregion
        #region Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Controls
        /// <summary>
        /// Shows the Resources.Coulomb picture stretched to its box.
        /// </summary>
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
        private KReaTextBox txtValeurInclineeDelta;
        /// <summary>
        /// Its items are replaced from the enum by Tools.CreateRadioGroupFromEnum in the
        /// constructor.
        /// </summary>
        private KReaRadioButton ctlTypeRadio;

        private KReaLabelValue txtAngleFrottement;
        /// <summary>
        /// Disabled in the designer; the constructor enables it only when not opened from the
        /// edition form.
        /// </summary>
        private KReaLabelValue txtObliquite;
        private KReaLabelValue txtInclinaison;
        private KReaLabelValue txtAngleEcran;
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is released here; unsubscribing is left to
            // ClearDependencies.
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
            this.txtValeurInclineeDelta = new KReaTextBox();
            this.btnTransferer = new KReaButton();
            this.btnQuitter = new KReaButton();

            this.txtAngleFrottement = new KReaLabelValue();
            this.txtObliquite = new KReaLabelValue();
            this.txtInclinaison = new KReaLabelValue();
            this.txtAngleEcran = new KReaLabelValue();

            ((System.ComponentModel.ISupportInitialize)(pbxCoulomb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxType)).BeginInit();
            this.gbxType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTypeRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxValeur)).BeginInit();
            this.gbxValeur.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValeurHorizontal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValeurInclineeDelta.Properties)).BeginInit();

            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = Color.FromArgb(254, 255, 189);
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // pbxCoulomb
            // 
            this.pbxCoulomb.EditValue = Resources.Coulomb;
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
            this.lblSymbolAngleFrottement.Appearance.ForeColor = Color.Black;
            this.lblSymbolAngleFrottement.DataTypeName = EnumDataType.SansUnite;
            this.lblSymbolAngleFrottement.IsLocalized = true;
            this.lblSymbolAngleFrottement.Location = new System.Drawing.Point(310, 16);
            this.lblSymbolAngleFrottement.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.lblSymbolAngleFrottement.Name = "lblSymbolAngleFrottement";
            this.lblSymbolAngleFrottement.Size = new System.Drawing.Size(15, 13);
            this.lblSymbolAngleFrottement.TabIndex = 0;
            this.lblSymbolAngleFrottement.Text = "Φ_";
            //
            // lblSymbolInclinaison
            //
            this.lblSymbolInclinaison.Appearance.ForeColor = Color.Black;
            this.lblSymbolInclinaison.DataTypeName = EnumDataType.SansUnite;
            this.lblSymbolInclinaison.IsLocalized = true;
            this.lblSymbolInclinaison.Location = new System.Drawing.Point(310, 47);
            this.lblSymbolInclinaison.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.lblSymbolInclinaison.Name = "lblSymbolInclinaison";
            this.lblSymbolInclinaison.Size = new System.Drawing.Size(13, 13);
            this.lblSymbolInclinaison.TabIndex = 2;
            this.lblSymbolInclinaison.Text = "β_";
            // 
            // lblSymbolAngleEcran
            // 
            this.lblSymbolAngleEcran.Appearance.ForeColor = Color.Black;
            this.lblSymbolAngleEcran.DataTypeName = EnumDataType.SansUnite;
            this.lblSymbolAngleEcran.IsLocalized = true;
            this.lblSymbolAngleEcran.Location = new System.Drawing.Point(310, 81);
            this.lblSymbolAngleEcran.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.lblSymbolAngleEcran.Name = "lblSymbolAngleEcran";
            this.lblSymbolAngleEcran.Size = new System.Drawing.Size(13, 13);
            this.lblSymbolAngleEcran.TabIndex = 4;
            this.lblSymbolAngleEcran.Text = "λ_";
            // 
            // lblSymbolObliquite
            // 
            this.lblSymbolObliquite.Appearance.ForeColor = Color.Black;
            this.lblSymbolObliquite.DataTypeName = EnumDataType.SansUnite;
            this.lblSymbolObliquite.IsLocalized = true;
            this.lblSymbolObliquite.Location = new System.Drawing.Point(310, 112);
            this.lblSymbolObliquite.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.lblSymbolObliquite.Name = "lblSymbolObliquite";
            this.lblSymbolObliquite.Size = new System.Drawing.Size(25, 13);
            this.lblSymbolObliquite.TabIndex = 6;
            this.lblSymbolObliquite.Text = "δ/Φ_";
            // 
            // gbxType
            // 
            this.gbxType.Controls.Add(this.ctlTypeRadio);
            this.gbxType.IsLocalized = true;
            this.gbxType.Location = new System.Drawing.Point(310, 155);
            this.gbxType.Name = "gbxType";
            this.gbxType.Size = new System.Drawing.Size(158, 82);
            this.gbxType.TabIndex = 8;
            this.gbxType.Text = "Type_";
            // 
            // ctlTypeRadio
            // 
            this.ctlTypeRadio.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right) ) );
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
            this.ctlTypeRadio.SelectedItem = null; // this will be defined later, but before, we can't let a default value
            this.ctlTypeRadio.Size = new System.Drawing.Size(148, 54);
            this.ctlTypeRadio.TabIndex = 0;
            // 
            // gbxValeur
            // 
            this.gbxValeur.Controls.Add(this.lblValeurHorizontal);
            this.gbxValeur.Controls.Add(this.txtValeurHorizontal);
            this.gbxValeur.Controls.Add(this.lblValeurInclineeDelta);
            this.gbxValeur.Controls.Add(this.txtValeurInclineeDelta);
            this.gbxValeur.IsLocalized = true;
            this.gbxValeur.Location = new System.Drawing.Point(474, 155);
            this.gbxValeur.Name = "gbxValeur";
            this.gbxValeur.Size = new System.Drawing.Size(187, 82);
            this.gbxValeur.TabIndex = 9;
            this.gbxValeur.Text = "Valeur de Kaγ";
            // 
            // lblValeurHorizontal
            // 
            this.lblValeurHorizontal.Appearance.ForeColor = Color.Black;
            this.lblValeurHorizontal.DataTypeName = EnumDataType.SansUnite;
            this.lblValeurHorizontal.IsLocalized = true;
            this.lblValeurHorizontal.Location = new System.Drawing.Point(84, 57);
            this.lblValeurHorizontal.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.lblValeurHorizontal.Name = "lblValeurHorizontal";
            this.lblValeurHorizontal.Size = new System.Drawing.Size(62, 13);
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
            this.txtValeurHorizontal.Size = new System.Drawing.Size(70, 20);
            this.txtValeurHorizontal.TabIndex = 2;
            // 
            // lblValeurInclineeDelta
            // 
            this.lblValeurInclineeDelta.Appearance.ForeColor = Color.Black;
            this.lblValeurInclineeDelta.DataTypeName = EnumDataType.SansUnite;
            this.lblValeurInclineeDelta.IsLocalized = true;
            this.lblValeurInclineeDelta.Location = new System.Drawing.Point(84, 31);
            this.lblValeurInclineeDelta.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.lblValeurInclineeDelta.Name = "lblValeurInclineeDelta";
            this.lblValeurInclineeDelta.Size = new System.Drawing.Size(74, 13);
            this.lblValeurInclineeDelta.TabIndex = 1;
            this.lblValeurInclineeDelta.Text = "(inclinee de δ)_";
            // 
            // txtValeurInclineeDelta
            // 
            this.txtValeurInclineeDelta.Enabled = false;
            this.txtValeurInclineeDelta.IsBeingModified = false;
            this.txtValeurInclineeDelta.IsKeyUpManaged = false;
            this.txtValeurInclineeDelta.IsLocalized = true;
            this.txtValeurInclineeDelta.Location = new System.Drawing.Point(8, 27);
            this.txtValeurInclineeDelta.Name = "txtValeurInclineeDelta";
            this.txtValeurInclineeDelta.Size = new System.Drawing.Size(70, 20);
            this.txtValeurInclineeDelta.TabIndex = 0;
            // 
            // btnTransferer
            // 
            this.btnTransferer.IsLocalized = true;
            this.btnTransferer.Location = new System.Drawing.Point(501, 243);
            this.btnTransferer.Name = "btnTransferer";
            this.btnTransferer.Size = new System.Drawing.Size(75, 23);
            this.btnTransferer.TabIndex = 10;
            this.btnTransferer.Text = "Transferer_";
            this.btnTransferer.Click += new System.EventHandler(this.btnTransferer_Click);
            // 
            // btnQuitter
            // 
            this.btnQuitter.IsLocalized = true;
            this.btnQuitter.Location = new System.Drawing.Point(586, 243);
            this.btnQuitter.Name = "btnQuitter";
            this.btnQuitter.Size = new System.Drawing.Size(75, 23);
            this.btnQuitter.TabIndex = 11;
            this.btnQuitter.Text = "Quitter_";
            this.btnQuitter.Click += new System.EventHandler(this.btnQuitter_Click);
            // 
            // txtAngleFrottement
            // 
            this.txtAngleFrottement.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAngleFrottement.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAngleFrottement.IsKeyUpManaged = true;
            this.txtAngleFrottement.IsLocalized = true;
            this.txtAngleFrottement.IsReadOnly = false;
            this.txtAngleFrottement.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAngleFrottement.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAngleFrottement.LabelText = "Angle de frottement reel_";
            this.txtAngleFrottement.LabelUnitWidth = 10;
            this.txtAngleFrottement.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAngleFrottement.LabelWidth = 220;
            this.txtAngleFrottement.Location = new System.Drawing.Point(342, 12);
            this.txtAngleFrottement.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtAngleFrottement.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAngleFrottement.Name = "txtAngleFrottement";
            this.txtAngleFrottement.Size = new System.Drawing.Size(322, 25);
            this.txtAngleFrottement.TabIndex = 1;
            this.txtAngleFrottement.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAngleFrottement.TextBoxWidth = 70;
            // 
            // txtObliquite
            // 
            this.txtObliquite.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtObliquite.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtObliquite.Enabled = false;
            this.txtObliquite.IsKeyUpManaged = true;
            this.txtObliquite.IsLocalized = true;
            this.txtObliquite.IsReadOnly = false;
            this.txtObliquite.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtObliquite.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtObliquite.LabelText = "Obliquite de la contrainte de poussee ou de butee par rapport à la normale à l'ecran_";
            this.txtObliquite.LabelUnitWidth = 10;
            this.txtObliquite.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtObliquite.LabelWidth = 220;
            this.txtObliquite.Location = new System.Drawing.Point(342, 108);
            this.txtObliquite.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtObliquite.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtObliquite.Name = "txtObliquite";
            this.txtObliquite.Size = new System.Drawing.Size(322, 30);
            this.txtObliquite.TabIndex = 7;
            this.txtObliquite.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtObliquite.TextBoxWidth = 70;
            // 
            // txtInclinaison
            // 
            this.txtInclinaison.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtInclinaison.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtInclinaison.IsKeyUpManaged = true;
            this.txtInclinaison.IsLocalized = true;
            this.txtInclinaison.IsReadOnly = false;
            this.txtInclinaison.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtInclinaison.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtInclinaison.LabelText = "Inclinaison de la surface libre par rapport à l'horizontale_";
            this.txtInclinaison.LabelUnitWidth = 10;
            this.txtInclinaison.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtInclinaison.LabelWidth = 220;
            this.txtInclinaison.Location = new System.Drawing.Point(342, 43);
            this.txtInclinaison.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtInclinaison.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtInclinaison.Name = "txtInclinaison";
            this.txtInclinaison.Size = new System.Drawing.Size(322, 30);
            this.txtInclinaison.TabIndex = 3;
            this.txtInclinaison.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtInclinaison.TextBoxWidth = 70;
            // 
            // txtAngleEcran
            // 
            this.txtAngleEcran.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAngleEcran.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAngleEcran.IsKeyUpManaged = true;
            this.txtAngleEcran.IsLocalized = true;
            this.txtAngleEcran.IsReadOnly = false;
            this.txtAngleEcran.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAngleEcran.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAngleEcran.LabelText = "Angle de l'ecran avec la verticale_";
            this.txtAngleEcran.LabelUnitWidth = 10;
            this.txtAngleEcran.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAngleEcran.LabelWidth = 220;
            this.txtAngleEcran.Location = new System.Drawing.Point(342, 77);
            this.txtAngleEcran.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtAngleEcran.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAngleEcran.Name = "txtAngleEcran";
            this.txtAngleEcran.Size = new System.Drawing.Size(322, 25);
            this.txtAngleEcran.TabIndex = 5;
            this.txtAngleEcran.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAngleEcran.TextBoxWidth = 70;

            // 
            // CoulombForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 281);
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
            this.Name = "CoulombForm";
            this.Text = "Coulomb_";
            this.Load += new System.EventHandler(this.CoulombForm_Load);

            ((System.ComponentModel.ISupportInitialize)(pbxCoulomb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxType)).EndInit();
            this.gbxType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlTypeRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxValeur)).EndInit();
            this.gbxValeur.ResumeLayout(false);
            this.gbxValeur.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValeurHorizontal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValeurInclineeDelta.Properties)).EndInit();

            this.ResumeLayout(false);
            this.PerformLayout();
        }
            #endregion

        #endregion
    }
}
