/*
 * Binds a DevExpress action panel to one 3D backfill action and keeps the two in sync in both
 * directions. The constructor registers the panel as the action's event sink and fills the combo
 * lists. It then calls OnDataUpdated, which copies the action and its backfill soil into the
 * controls. While it does so, IsPanelLoading is raised so that programmatic changes do not request
 * a save. User edits call FireNeedSaveTo, and OnSaveToData writes the controls back into the
 * action and its SolRemblai. The import, transfer and editing buttons work on a separate Soil and
 * merge it into SolRemblai only after the assistant returns OK.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.Localization;
using KRea.Customization;
using KRea.Gui.Common.Panels;
using KRea.Gui.Forms;
using KReaBusinessLibrary.ConvertibleData;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary.DonneesInitiales;
using Configuration = KReaBusinessLibrary.Configuration;
using Tools = KReaBusinessLibrary.Tools;

namespace KRea.Gui.ActionPanels.Travaux
{
    /// <summary>
    /// Editing panel for an ActionRemblaiement3D; as an IEventSink it receives data-updated and
    /// unsubscribe notifications from the action it edits.
    /// </summary>
    public class RemblaiementPanel3d : ActionPanel, IEventSink<KReaAction>
    {
        #region Properties
        /// <summary>
        /// Action given to the constructor; the button and paint handlers, which receive no action
        /// argument, read and modify this one.
        /// </summary>
        private readonly ActionRemblaiement3D _currentAction;

        #endregion Properties

        #region Constructors

        public RemblaiementPanel3d(ActionRemblaiement3D actionRemblaiement3D)
        {
            InitializeComponent();

            _currentAction = actionRemblaiement3D;
            // Registers the panel with the action as a sink; OnShallUnsubscribe later removes this
            // registration.
            Tools.SubscribeSinkToSource(this, actionRemblaiement3D);

            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            // Lists must be filled before OnDataUpdated runs, because it selects the screen number
            // in cmbListEcrans and that selection needs the items to exist.
            InitPanel(actionRemblaiement3D);
            OnDataUpdated(actionRemblaiement3D);
        }

        /// <summary>
        /// Initilisation du contrôle
        /// </summary>
        private void InitPanel(ActionRemblaiement3D actionRemblaiement3D)
        {
            // RAZ des valeurs
            GuiTools.CreateGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteRemblaiRadio, actionRemblaiement3D.GetNumEcran());

            // Remplissage combo Listes Ecrans
            GuiTools.CreateWallComboBoxFromStructure(Project.ActiveProject.Structure3D, cmbListEcrans, true);

            // Remplissage combo des sols
            List<Soil> sols = actionRemblaiement3D.ParentPhase.ParentPhasage.ParentDonneesProjet.GetSolsEtRemblaisInitiaux();
            // The action's own backfill soil is taken out of the candidate list, so the transfer
            // combo only offers other initial soils and backfills.
            if (sols.Contains(actionRemblaiement3D.SolRemblai))
                sols.Remove(actionRemblaiement3D.SolRemblai);
            GuiTools.CreateComboBoxSols(cmbSol, sols, true);
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Evénement sur la réception d'un message de modification de l'action, lors d'un load ou d'une mise à jour de calcul
        /// </summary>
        /// <remarks>
        /// Remplit le control avec les valeurs GUI de l'action
        /// </remarks>
        /// <param name="actionSource">Action source</param>
        public override void OnDataUpdated(KReaAction actionSource)
        {
            base.OnDataUpdated(actionSource);
            // Raised so that ctlCoteRemblaiRadio_SelectedIndexChanged returns early while values
            // are set from code; it is lowered again only at the end of this method.
            IsPanelLoading = true;

            var action = (ActionRemblaiement3D)actionSource;
            action.CheckIntegrity();

            ctlCoteRemblaiRadio.SelectedItem = action.CoteApplication;
            //Ne pas tester le check integrity du sol avant modif via AssistantEditionSol
            ctlCouleurSol.Color = action.SolRemblai.Couleur;
            // Forces a repaint of the colour button, so btnColorPickEdit_Paint draws the colour of
            // the soil just loaded.
            btnColorPickEdit.Invalidate();
            txtNomCouche.Text = action.SolRemblai.Nom;

            // The base level is derived from the selected screen, and the field is read-only in
            // the designer; OnSaveToData saves the top level but never saves this value.
            txtRemblaiZb.SetValueFromSource(action.GetNiveauBaseRemblaiPourEcran(action.NumeroEcran), false);
            txtRemblaiZt.SetValueFromSource(action.SolRemblai.NiveauToitCouche, false);
            cmbListEcrans.SelectedItemValue = action.NumeroEcran;

            ConfigureBoutonParametresSol(action);
            AfficheMasqueControls(action);

            // Image de la main cote remblai
            if (Equals(ctlCoteRemblaiRadio.SelectedItem, EnumCoteParoi.Droite))
            {
                pbxAction.Image = Properties.Resources.Action_RemblaiementExt;
            }
            else if (Equals(ctlCoteRemblaiRadio.SelectedItem, EnumCoteParoi.Gauche))
            {
                pbxAction.Image = Properties.Resources.Action_RemblaiementInt;
            }

            // The side is flagged as unavailable when the same phase already holds a water
            // excavation or a heave excavation on that side; passing null to SetError clears the
            // flag.
            if (ActionHelper.ExisteAction(action.ParentPhase, EnumActions.ExcavationEau, action.CoteApplication, action)
                ||
                ActionHelper.ExisteAction(action.ParentPhase, EnumActions.FouilleClaquee, action.CoteApplication, action))
                ctlCoteRemblaiRadio.SetError("RemblaiementPanel.CoteApplicationNonDisponible");
            else
                ctlCoteRemblaiRadio.SetError(null);

            // An empty layer name gets the mandatory-field error; any other text clears it.
            if (txtNomCouche.Text == "")
                txtNomCouche.SetError("CommonErrors.ErreurChampObligatoire");
            else
                txtNomCouche.SetError(null);

            GuiTools.UpdateControlsIfFormEmpty(this);

            IsPanelLoading = false;
        }

        private void ConfigureBoutonParametresSol(ActionRemblaiement3D source)
        {
            // A missing backfill soil counts as incomplete, because the null-conditional call
            // falls back to false.
            var isOk = source.SolRemblai?.CheckIntegrity(Project.ActiveProject, null, false) ?? false;

            if (!isOk)
            {
                // l'assistant est incomplet et on ne sait pas si c'est un oubli ou non
                // (comportement normal en méthode GGS car pas de sol saisi à ce stade)
                var msg = Project.Localizer["RemblaiementPanel.ParametresSolIncomplets", LocalizedGroup.Messages];
                // An incomplete soil gets a warning-prefixed tooltip and red text on the assistant
                // button, which is reset to the normal tooltip and system colour once the soil is
                // complete.
                btnDetail.ToolTip = "⚠ " + msg;
                btnDetail.Appearance.ForeColor = Color.Red;
            }
            else
            {
                btnDetail.ToolTip = Project.Localizer["RemblaiementPanel.ParametresSol.Tooltip"];
                btnDetail.Appearance.ForeColor = SystemColors.ControlText;
            }
        }

        public override void OnSaveToData(KReaAction actionSource)
        {
            base.OnSaveToData(actionSource);

            var action = (ActionRemblaiement3D)actionSource;
            // Creates the backfill soil when the action has none yet, so every assignment below
            // has a target.
            if (action.SolRemblai == null)
            {
                action.SolRemblai = new Soil();
                action.SolRemblai.isInRemblai = true;
            }
            action.SolRemblai.isInRemblai = true;
            // The soil is marked as a backfill and as not modified before the panel values are
            // copied into it.
            action.SolRemblai.isModified = false;
            action.SolRemblai.Nom = txtNomCouche.Text;
            action.SolRemblai.Couleur = ctlCouleurSol.Color;
            action.CoteApplication = (EnumCoteParoi)ctlCoteRemblaiRadio.SelectedItem;
            // Only the top level is saved, parsed from the text field; colour comes from the
            // hidden colour editor that btnColorPickEdit_Click updates.
            action.SolRemblai.NiveauToitCouche.SaveInputValue(txtRemblaiZt.Text);
            action.NumeroEcran = (int)cmbListEcrans.SelectedItemValue;
        }

        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        /// <summary>
        /// Changement d'état des groupes de controles
        /// </summary>
        private void AfficheMasqueControls(ActionRemblaiement3D source)
        {
            GuiTools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteRemblaiRadio, source.GetNumEcran());
        }

        #endregion Methods

        /// <summary>
        /// Two dialogs must both return OK: the soil database picker fills a fresh Soil, then the
        /// assistant edits it. Only then is it copied into the action's soil, and any exception
        /// goes to ExceptionManager.
        /// </summary>
        private void btnImportSol_Click(object sender, EventArgs e)
        {
            try
            {
                using (var form = new BaseDonneesGeneraleSolsForm())
                {
                    if (form.ShowDialog() != DialogResult.OK) return;

                    Soil soil = new Soil();
                    form.GetResults(soil);
                    if (EditSoil(soil) == DialogResult.OK)
                    {
                        _currentAction.SolRemblai.CopyFrom(soil, false, true);
                        FireNeedSaveTo();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }

        /// <summary>
        /// Sauvegarde du matériau de remblai de l'action en memoire dans la base externe de matériaux
        /// </summary>
        private void btnAjoutRemblai_Click(object sender, EventArgs e)
        {
            // Export is refused while the backfill soil fails its integrity check.
            if (!_currentAction.SolRemblai.CheckIntegrity(Project.ActiveProject, null, false))
            {
                Customizer.ShowMessageBox(Project.Localizer["CommonErrors.SolEnErreurAvantAjoutBdd", LocalizedGroup.Messages]);
                return;
            }

            var returnMessage = ExternalDataSoils.Instance.ExportSoil(_currentAction.SolRemblai);
            // A non-empty return from the export is used as a localisation key and shown as an
            // error on the name field; an empty return means success, so the error is cleared and
            // a confirmation is shown.
            if (!string.IsNullOrEmpty(returnMessage))
            {
                txtNomCouche.SetError(Project.Localizer[returnMessage]);
            }
            else
            {
                txtNomCouche.SetError(string.Empty);
                Customizer.ShowMessageBox(Project.Localizer["RemblaiementPanel.ValidationAjoutSolBdd"]);
            }
        }

        /// <summary>
        /// Montre l'assistant pour éditer les params de sol du remblai
        /// </summary>
        private DialogResult EditSoil(Soil soil)
        {
            // The soil passed in goes to the assistant together with the project data. Import and
            // transfer pass a new Soil, while btnDetail_Click passes the action's own SolRemblai.
            using (var form = new AssistantEditionSolForm(new ViewModels.AssistantSaisieSolFormVM(soil, _currentAction.ParentPhase.ParentPhasage.ParentDonneesProjet),
                                                          AssistantEditionSolForm.EnumCaller.Remblai))
            {
                return form.ShowDialog();
            }
        }

        /// <summary>
        /// Transfert du remblai sélectionné dans la combo des sols de base. Ouverture de l'assistant des params de sol pour que l'user puisse régler le sol suivant ses besoins
        /// </summary>
        private void btnTransfererSol_Click(object sender, EventArgs e)
        {
            // Without a selected soil in the combo, the button does nothing.
            if (cmbSol.SelectedItemValue == null)
                return;

            Soil soil = new Soil();
            // The selected base soil is copied into a new Soil, so the assistant never receives
            // the object held by the combo list.
            soil.CopyFrom((Soil)cmbSol.SelectedItemValue, true, true);
            if (EditSoil(soil) == DialogResult.OK)
            {
                _currentAction.SolRemblai.CopyFrom(soil, false, true);
                FireNeedSaveTo();
            }
        }

        private void ctlCoteRemblaiRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made while the panel loads are ignored; only user changes request a save.
            if (IsPanelLoading) return;
            FireNeedSaveTo();
        }

        private void btnColorPickEdit_Click(object sender, EventArgs e)
        {
            using (var dialog = new ColorDialog())
            {
                // Custom colours are built from the project soils of both sides for the parent
                // phase, so the dialog offers colours already in use.
                dialog.CustomColors = Configuration.GetCustomColorsFromSoilList(_currentAction.ParentPhase.ParentPhasage.ParentDonneesProjet.GetListeSols(
                    EnumCoteParoi.GaucheEtDroite, _currentAction.ParentPhase, true, true, true));
                // The dialog opens on the soil's current colour, converted from its OLE value.
                dialog.Color = ColorTranslator.FromOle(_currentAction.SolRemblai.RgbCouleur);
                var result = dialog.ShowDialog();

                if (result != DialogResult.OK)
                    return;

                // The chosen colour goes to the hidden colour editor only; OnSaveToData copies it
                // into the soil after the save request.
                ctlCouleurSol.Color = dialog.Color;
                FireNeedSaveTo();
            }
        }

        private void btnColorPickEdit_Paint(object sender, PaintEventArgs e)
        {
            // Paints the action's soil colour on the button, or transparent when there is no soil
            // or its colour is empty.
            var color = _currentAction.SolRemblai != null && !_currentAction.SolRemblai.Couleur.IsEmpty
                                   ? _currentAction.SolRemblai.Couleur
                                   : Color.Transparent;

            GuiTools.DrawRectangleInControl(e, btnColorPickEdit, 0.6f, 0.45f, color);
        }

        /// <summary>
        /// Ouverture de l'assistant pour éditer les infos de sol du remblai
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            // Here the assistant edits the action's own soil, so a save is requested only when it
            // returns OK.
            if (EditSoil(_currentAction.SolRemblai) == DialogResult.OK)
                FireNeedSaveTo();
        }

        #region Designer

        private KReaGroupBox gbxValeurRemblai;
        private KReaPanel solRemplaiPanel;
        private KReaButton btnImportSol;
        private KReaButton btnAjoutRemblai;
        private KReaLabel lblProprieteCouche;
        private KReaRadioButton ctlCoteRemblaiRadio;
        private KReaComboBox cmbSol;
        private KReaLabelValue txtRemblaiZb;
        private KReaLabelValue txtRemblaiZt;
        private KReaLabel lblNomCouche;
        private KReaTextBox txtNomCouche;
        private KReaButton btnTransfererSol;
        private KReaColorPickEdit ctlCouleurSol;
        private KReaButton btnColorPickEdit;
        private KReaButton btnDetail;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel6;
        private KReaLabel txtChoixEcran;
        private KReaComboBox cmbListEcrans;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: BeginInit and SuspendLayout calls at the start are paired with EndInit
        /// and ResumeLayout at the end. The colour editor ctlCouleurSol is placed off-screen and
        /// hidden, and it only holds the value shown by the colour button.
        /// </summary>
        private void InitializeComponent()
        {
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            solRemplaiPanel = new KReaPanel();
            btnTransfererSol = new KReaButton();
            cmbSol = new KReaComboBox();
            lblProprieteCouche = new KReaLabel();
            btnImportSol = new KReaButton();
            btnAjoutRemblai = new KReaButton();
            btnDetail = new KReaButton();
            ctlCoteRemblaiRadio = new KReaRadioButton();
            gbxValeurRemblai = new KReaGroupBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            tableLayoutPanel6 = new TableLayoutPanel();
            txtChoixEcran = new KReaLabel();
            cmbListEcrans = new KReaComboBox();
            tableLayoutPanel3 = new TableLayoutPanel();
            btnColorPickEdit = new KReaButton();
            txtNomCouche = new KReaTextBox();
            lblNomCouche = new KReaLabel();
            txtRemblaiZt = new KReaLabelValue();
            txtRemblaiZb = new KReaLabelValue();
            ctlCouleurSol = new KReaColorPickEdit();
            tableLayoutPanel4 = new TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)gbxAction).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxAction.Properties).BeginInit();
            ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)solRemplaiPanel).BeginInit();
            solRemplaiPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbSol.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctlCoteRemblaiRadio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbxValeurRemblai).BeginInit();
            gbxValeurRemblai.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbListEcrans.Properties).BeginInit();
            tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtNomCouche.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctlCouleurSol.Properties).BeginInit();
            tableLayoutPanel4.SuspendLayout();
            SuspendLayout();
            // 
            // gbxAction
            // 
            gbxAction.Margin = new Padding(5, 3, 5, 3);
            gbxAction.Size = new System.Drawing.Size(758, 932);
            gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            pbxAction.EditValue = Properties.Resources.Action_RemblaiInt;
            pbxAction.Location = new System.Drawing.Point(309, 6);
            pbxAction.Margin = new Padding(5, 6, 5, 6);
            pbxAction.Properties.Appearance.BackColor = Color.Black;
            pbxAction.Properties.Appearance.Options.UseBackColor = true;
            pbxAction.Properties.SizeMode = PictureSizeMode.Stretch;
            pbxAction.Size = new System.Drawing.Size(303, 264);
            pbxAction.TabIndex = 6;
            // 
            // ctlScrollAction
            // 
            ctlScrollAction.Controls.Add(tableLayoutPanel4);
            ctlScrollAction.Controls.Add(solRemplaiPanel);
            ctlScrollAction.Controls.Add(ctlCouleurSol);
            ctlScrollAction.Location = new System.Drawing.Point(1, 28);
            ctlScrollAction.Margin = new Padding(1);
            ctlScrollAction.Size = new System.Drawing.Size(752, 878);
            ctlScrollAction.Controls.SetChildIndex(ctlCouleurSol, 0);
            ctlScrollAction.Controls.SetChildIndex(pbxAction, 0);
            ctlScrollAction.Controls.SetChildIndex(solRemplaiPanel, 0);
            ctlScrollAction.Controls.SetChildIndex(tableLayoutPanel4, 0);
            // 
            // solRemplaiPanel
            // 
            solRemplaiPanel.BorderStyle = BorderStyles.NoBorder;
            solRemplaiPanel.Controls.Add(btnTransfererSol);
            solRemplaiPanel.Controls.Add(cmbSol);
            solRemplaiPanel.Controls.Add(lblProprieteCouche);
            solRemplaiPanel.Controls.Add(btnImportSol);
            solRemplaiPanel.Controls.Add(btnAjoutRemblai);
            solRemplaiPanel.Location = new System.Drawing.Point(309, 273);
            solRemplaiPanel.Margin = new Padding(4, 3, 4, 3);
            solRemplaiPanel.Name = "solRemplaiPanel";
            solRemplaiPanel.Size = new System.Drawing.Size(303, 166);
            solRemplaiPanel.TabIndex = 6;
            // 
            // btnTransfererSol
            // 
            btnTransfererSol.IsLocalized = true;
            btnTransfererSol.Location = new System.Drawing.Point(190, 39);
            btnTransfererSol.Margin = new Padding(4, 3, 4, 3);
            btnTransfererSol.Name = "btnTransfererSol";
            btnTransfererSol.Size = new System.Drawing.Size(97, 27);
            btnTransfererSol.TabIndex = 2;
            btnTransfererSol.Text = "Transférer";
            btnTransfererSol.Click += btnTransfererSol_Click;
            // 
            // cmbSol
            // 
            cmbSol.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmbSol.IsControlLoading = false;
            cmbSol.IsLocalized = true;
            cmbSol.IsNotifyValueChangedControl = false;
            cmbSol.Location = new System.Drawing.Point(6, 43);
            cmbSol.Margin = new Padding(4, 3, 4, 3);
            cmbSol.Name = "cmbSol";
            cmbSol.Properties.AllowMouseWheel = false;
            cmbSol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbSol.SelectedItemValue = null;
            cmbSol.Size = new System.Drawing.Size(177, 20);
            cmbSol.TabIndex = 1;
            // 
            // lblProprieteCouche
            // 
            lblProprieteCouche.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblProprieteCouche.Appearance.ForeColor = Color.Black;
            lblProprieteCouche.Appearance.Options.UseForeColor = true;
            lblProprieteCouche.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblProprieteCouche.DataTypeName = EnumDataType.None;
            lblProprieteCouche.IsLocalized = true;
            lblProprieteCouche.IsPerSystemUnitData = false;
            lblProprieteCouche.Location = new System.Drawing.Point(6, 3);
            lblProprieteCouche.Margin = new Padding(4, 3, 4, 3);
            lblProprieteCouche.MessageType = EnumMessageType.SimpleMessage;
            lblProprieteCouche.Name = "lblProprieteCouche";
            lblProprieteCouche.SharedLocalizedString = null;
            lblProprieteCouche.Size = new System.Drawing.Size(287, 26);
            lblProprieteCouche.TabIndex = 0;
            lblProprieteCouche.Text = "Appliquer automatiquement les proprietes de la couche de l'ecran actif_";
            // 
            // btnImportSol
            // 
            btnImportSol.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btnImportSol.Appearance.Options.UseTextOptions = true;
            btnImportSol.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            btnImportSol.IsLocalized = true;
            btnImportSol.Location = new System.Drawing.Point(48, 73);
            btnImportSol.Margin = new Padding(4, 3, 4, 3);
            btnImportSol.Name = "btnImportSol";
            btnImportSol.Size = new System.Drawing.Size(198, 42);
            btnImportSol.TabIndex = 3;
            btnImportSol.Text = "Importer un sol de la BDD des sols_";
            btnImportSol.Click += btnImportSol_Click;
            // 
            // btnAjoutRemblai
            // 
            btnAjoutRemblai.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btnAjoutRemblai.Appearance.Options.UseTextOptions = true;
            btnAjoutRemblai.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            btnAjoutRemblai.IsLocalized = true;
            btnAjoutRemblai.Location = new System.Drawing.Point(48, 121);
            btnAjoutRemblai.Margin = new Padding(4, 3, 4, 3);
            btnAjoutRemblai.Name = "btnAjoutRemblai";
            btnAjoutRemblai.Size = new System.Drawing.Size(198, 42);
            btnAjoutRemblai.TabIndex = 4;
            btnAjoutRemblai.Text = "Ajouter ce remblai à la BDD des sols_";
            btnAjoutRemblai.Click += btnAjoutRemblai_Click;
            // 
            // btnDetail
            // 
            btnDetail.Anchor = AnchorStyles.Top;
            btnDetail.IsLocalized = true;
            btnDetail.Location = new System.Drawing.Point(27, 177);
            btnDetail.Margin = new Padding(4, 3, 4, 3);
            btnDetail.Name = "btnDetail";
            btnDetail.Size = new System.Drawing.Size(245, 27);
            btnDetail.TabIndex = 7;
            btnDetail.Text = "Assistant de saisie_";
            btnDetail.Click += btnDetail_Click;
            // 
            // ctlCoteRemblaiRadio
            // 
            ctlCoteRemblaiRadio.IsControlLoading = false;
            ctlCoteRemblaiRadio.IsNotifyValueChangedControl = false;
            ctlCoteRemblaiRadio.Location = new System.Drawing.Point(4, 58);
            ctlCoteRemblaiRadio.Margin = new Padding(4, 3, 4, 3);
            ctlCoteRemblaiRadio.Name = "ctlCoteRemblaiRadio";
            ctlCoteRemblaiRadio.Properties.AllowMouseWheel = false;
            ctlCoteRemblaiRadio.Properties.Appearance.BackColor = Color.Transparent;
            ctlCoteRemblaiRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlCoteRemblaiRadio.Properties.BorderStyle = BorderStyles.NoBorder;
            ctlCoteRemblaiRadio.Properties.Columns = 2;
            ctlCoteRemblaiRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche_"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Droite_") });
            ctlCoteRemblaiRadio.SelectedItem = null;
            ctlCoteRemblaiRadio.Size = new System.Drawing.Size(291, 24);
            ctlCoteRemblaiRadio.TabIndex = 3;
            ctlCoteRemblaiRadio.SelectedIndexChanged += ctlCoteRemblaiRadio_SelectedIndexChanged;
            // 
            // gbxValeurRemblai
            // 
            gbxValeurRemblai.AutoSize = true;
            gbxValeurRemblai.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            gbxValeurRemblai.Controls.Add(tableLayoutPanel2);
            gbxValeurRemblai.IsLocalized = true;
            gbxValeurRemblai.Location = new System.Drawing.Point(0, 3);
            gbxValeurRemblai.Margin = new Padding(0, 3, 0, 0);
            gbxValeurRemblai.MinimumSize = new System.Drawing.Size(300, 0);
            gbxValeurRemblai.Name = "gbxValeurRemblai";
            gbxValeurRemblai.ShowCaption = false;
            gbxValeurRemblai.Size = new System.Drawing.Size(300, 211);
            gbxValeurRemblai.TabIndex = 4;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.Controls.Add(tableLayoutPanel6, 0, 3);
            tableLayoutPanel2.Controls.Add(tableLayoutPanel3, 0, 1);
            tableLayoutPanel2.Controls.Add(ctlCoteRemblaiRadio, 0, 2);
            tableLayoutPanel2.Controls.Add(lblNomCouche, 0, 0);
            tableLayoutPanel2.Controls.Add(txtRemblaiZt, 0, 4);
            tableLayoutPanel2.Controls.Add(txtRemblaiZb, 0, 5);
            tableLayoutPanel2.Controls.Add(btnDetail, 0, 6);
            tableLayoutPanel2.Dock = DockStyle.Top;
            tableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 7;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new System.Drawing.Size(296, 207);
            tableLayoutPanel2.TabIndex = 7;
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.ColumnCount = 2;
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 39F));
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 61F));
            tableLayoutPanel6.Controls.Add(txtChoixEcran, 0, 0);
            tableLayoutPanel6.Controls.Add(cmbListEcrans, 1, 0);
            tableLayoutPanel6.Location = new System.Drawing.Point(3, 88);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 1;
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel6.Size = new System.Drawing.Size(293, 27);
            tableLayoutPanel6.TabIndex = 9;
            // 
            // txtChoixEcran
            // 
            txtChoixEcran.Appearance.ForeColor = Color.Black;
            txtChoixEcran.Appearance.Options.UseForeColor = true;
            txtChoixEcran.DataTypeName = EnumDataType.None;
            txtChoixEcran.IsLocalized = true;
            txtChoixEcran.IsPerSystemUnitData = false;
            txtChoixEcran.Location = new System.Drawing.Point(3, 3);
            txtChoixEcran.MessageType = EnumMessageType.SimpleMessage;
            txtChoixEcran.Name = "txtChoixEcran";
            txtChoixEcran.SharedLocalizedString = "ChoixEcran";
            txtChoixEcran.Size = new System.Drawing.Size(61, 13);
            txtChoixEcran.TabIndex = 4;
            txtChoixEcran.Text = "ChoixEcran_";
            // 
            // cmbListEcrans
            // 
            cmbListEcrans.IsControlLoading = false;
            cmbListEcrans.IsLocalized = true;
            cmbListEcrans.IsNotifyValueChangedControl = true;
            cmbListEcrans.Location = new System.Drawing.Point(117, 3);
            cmbListEcrans.Name = "cmbListEcrans";
            cmbListEcrans.Properties.AllowMouseWheel = false;
            cmbListEcrans.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbListEcrans.SelectedItemValue = null;
            cmbListEcrans.Size = new System.Drawing.Size(164, 20);
            cmbListEcrans.TabIndex = 4;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.Controls.Add(btnColorPickEdit, 1, 0);
            tableLayoutPanel3.Controls.Add(txtNomCouche, 0, 0);
            tableLayoutPanel3.Location = new System.Drawing.Point(0, 19);
            tableLayoutPanel3.Margin = new Padding(0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.Size = new System.Drawing.Size(295, 36);
            tableLayoutPanel3.TabIndex = 1;
            // 
            // btnColorPickEdit
            // 
            btnColorPickEdit.Appearance.Options.UseTextOptions = true;
            btnColorPickEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            btnColorPickEdit.IsLocalized = false;
            btnColorPickEdit.Location = new System.Drawing.Point(234, 3);
            btnColorPickEdit.Margin = new Padding(4, 3, 4, 3);
            btnColorPickEdit.Name = "btnColorPickEdit";
            btnColorPickEdit.Size = new System.Drawing.Size(57, 27);
            btnColorPickEdit.TabIndex = 2;
            btnColorPickEdit.TabStop = false;
            btnColorPickEdit.Click += btnColorPickEdit_Click;
            btnColorPickEdit.Paint += btnColorPickEdit_Paint;
            // 
            // txtNomCouche
            // 
            txtNomCouche.IsBeingModified = false;
            txtNomCouche.IsKeyUpManaged = false;
            txtNomCouche.IsLocalized = true;
            txtNomCouche.Location = new System.Drawing.Point(4, 3);
            txtNomCouche.Margin = new Padding(4, 3, 4, 3);
            txtNomCouche.Name = "txtNomCouche";
            txtNomCouche.Size = new System.Drawing.Size(192, 20);
            txtNomCouche.TabIndex = 1;
            // 
            // lblNomCouche
            // 
            lblNomCouche.Appearance.ForeColor = Color.Black;
            lblNomCouche.Appearance.Options.UseForeColor = true;
            lblNomCouche.DataTypeName = EnumDataType.None;
            lblNomCouche.IsLocalized = true;
            lblNomCouche.IsPerSystemUnitData = false;
            lblNomCouche.Location = new System.Drawing.Point(4, 3);
            lblNomCouche.Margin = new Padding(4, 3, 4, 3);
            lblNomCouche.MessageType = EnumMessageType.SimpleMessage;
            lblNomCouche.Name = "lblNomCouche";
            lblNomCouche.SharedLocalizedString = null;
            lblNomCouche.Size = new System.Drawing.Size(91, 13);
            lblNomCouche.TabIndex = 0;
            lblNomCouche.Text = "Nom de la couche_";
            // 
            // txtRemblaiZt
            // 
            txtRemblaiZt.AllowDpiRescaling = false;
            txtRemblaiZt.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            txtRemblaiZt.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtRemblaiZt.IsKeyUpManaged = false;
            txtRemblaiZt.IsLocalized = true;
            txtRemblaiZt.IsReadOnly = false;
            txtRemblaiZt.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtRemblaiZt.LabelMessageType = EnumMessageType.SimpleMessage;
            txtRemblaiZt.LabelText = "zt_";
            txtRemblaiZt.LabelUnitWidth = 64;
            txtRemblaiZt.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtRemblaiZt.LabelWidth = 47;
            txtRemblaiZt.Location = new System.Drawing.Point(2, 119);
            txtRemblaiZt.Margin = new Padding(2, 1, 2, 1);
            txtRemblaiZt.MinimumSize = new System.Drawing.Size(140, 26);
            txtRemblaiZt.Name = "txtRemblaiZt";
            txtRemblaiZt.SharedLocalizedString = null;
            txtRemblaiZt.Size = new System.Drawing.Size(292, 26);
            txtRemblaiZt.TabIndex = 5;
            txtRemblaiZt.TextBoxAlign = DockStyle.Right;
            txtRemblaiZt.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtRemblaiZt.TextBoxWidth = 79;
            // 
            // txtRemblaiZb
            // 
            txtRemblaiZb.AllowDpiRescaling = false;
            txtRemblaiZb.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            txtRemblaiZb.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtRemblaiZb.IsKeyUpManaged = false;
            txtRemblaiZb.IsLocalized = true;
            txtRemblaiZb.IsReadOnly = true;
            txtRemblaiZb.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtRemblaiZb.LabelMessageType = EnumMessageType.SimpleMessage;
            txtRemblaiZb.LabelText = "zb_";
            txtRemblaiZb.LabelUnitWidth = 64;
            txtRemblaiZb.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtRemblaiZb.LabelWidth = 47;
            txtRemblaiZb.Location = new System.Drawing.Point(2, 147);
            txtRemblaiZb.Margin = new Padding(2, 1, 2, 1);
            txtRemblaiZb.MinimumSize = new System.Drawing.Size(140, 26);
            txtRemblaiZb.Name = "txtRemblaiZb";
            txtRemblaiZb.SharedLocalizedString = null;
            txtRemblaiZb.Size = new System.Drawing.Size(293, 26);
            txtRemblaiZb.TabIndex = 6;
            txtRemblaiZb.TabStop = false;
            txtRemblaiZb.TextBoxAlign = DockStyle.Right;
            txtRemblaiZb.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtRemblaiZb.TextBoxWidth = 79;
            // 
            // ctlCouleurSol
            // 
            ctlCouleurSol.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ctlCouleurSol.EditValue = Color.Empty;
            ctlCouleurSol.Location = new System.Drawing.Point(-361, 38);
            ctlCouleurSol.Margin = new Padding(0);
            ctlCouleurSol.Name = "ctlCouleurSol";
            ctlCouleurSol.Properties.AllowFocused = false;
            ctlCouleurSol.Properties.Appearance.BackColor = Color.Transparent;
            ctlCouleurSol.Properties.Appearance.Options.UseBackColor = true;
            ctlCouleurSol.Properties.AutomaticColor = Color.Black;
            ctlCouleurSol.Properties.BorderStyle = BorderStyles.NoBorder;
            editorButtonImageOptions1.EnableTransparency = false;
            ctlCouleurSol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            ctlCouleurSol.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            ctlCouleurSol.Properties.NullColor = Color.Empty;
            ctlCouleurSol.Properties.ShowSystemColors = false;
            ctlCouleurSol.Properties.ShowWebColors = false;
            ctlCouleurSol.Size = new System.Drawing.Size(35, 18);
            ctlCouleurSol.TabIndex = 2;
            ctlCouleurSol.Visible = false;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.AutoSize = true;
            tableLayoutPanel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel4.ColumnCount = 1;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.Controls.Add(gbxValeurRemblai, 0, 0);
            tableLayoutPanel4.Location = new System.Drawing.Point(3, 0);
            tableLayoutPanel4.Margin = new Padding(0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 2;
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.RowStyles.Add(new RowStyle());
            tableLayoutPanel4.Size = new System.Drawing.Size(300, 214);
            tableLayoutPanel4.TabIndex = 7;
            // 
            // RemblaiementPanel3d
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Margin = new Padding(5, 6, 5, 6);
            Name = "RemblaiementPanel3d";
            Size = new System.Drawing.Size(758, 932);
            ((System.ComponentModel.ISupportInitialize)gbxAction).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxAction.Properties).EndInit();
            ctlScrollAction.ResumeLayout(false);
            ctlScrollAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)solRemplaiPanel).EndInit();
            solRemplaiPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cmbSol.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctlCoteRemblaiRadio.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbxValeurRemblai).EndInit();
            gbxValeurRemblai.ResumeLayout(false);
            gbxValeurRemblai.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tableLayoutPanel6.ResumeLayout(false);
            tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cmbListEcrans.Properties).EndInit();
            tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtNomCouche.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctlCouleurSol.Properties).EndInit();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
