/*
 * Binds an ActionRedefinitionCouchesSols3D to a DevExpress/WinForms panel where the user picks a
 * soil layer, the wall side and the screen, then redefines that layer's properties. The
 * constructor builds the controls, subscribes the panel to the action, fills the lists that do not
 * depend on the action, and then loads the action data. OnDataUpdated pushes action state into the
 * controls and OnSaveToData reads it back. The IsPanelLoading flag tells the change handler to
 * ignore programmatic updates. The soil buttons open the soil editor on a copy of a reference soil
 * and, on OK, copy the result into SolApresModifications and call FireNeedSaveTo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Assistants.Paroi;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KRea.Gui.Forms;
using KRea.Gui.ViewModels;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

namespace KRea.Gui.ActionPanels.CaracteristiquesSols
{
    /// <summary>
    /// Panel 3D pour <see cref="ActionRedefinitionCouchesSols3D"/>.
    /// </summary>
    public class RedefinitionCouchesSolsPanel3D :
        ActionPanel,
        IEventSink<KReaAction>
    {
        /// <summary>
        /// Wrapped action, also the event source this panel subscribes to; every handler reads and
        /// writes it directly rather than going through the controls.
        /// </summary>
        private readonly ActionRedefinitionCouchesSols3D _action;

        // ══════════════════════════════════════════════════════════════════════
        // Designer controls
        // ══════════════════════════════════════════════════════════════════════

        private KReaGroupBox gbxParametre;
        private TableLayoutPanel modifCoucheLayoutPanel;
        private TableLayoutPanel tableLayoutPanel1;
        private KReaLabel lblModifierCouche;
        /// <summary>
        /// Item values are Soil objects, and the list depends on the side held in the action's
        /// CoteApplication.
        /// </summary>
        private KReaComboBox cmbSol;
        private TableLayoutPanel tableLayoutPanel2;
        private KReaRadioButton ctlCoteRadio;
        private KReaLabel lblCoteCouche;
        private KReaButton btnAParametrePhase0;
        private KReaButton btnDetail;
        private KReaButton btnParametrePhaseNMoins1;
        private KReaGroupBox gbxCoucheSol;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private KReaComboBox cmbCoucheEcranActif;
        private KReaButton btnTransfererSol;
        private KReaButton btnAjoutSol;
        private KReaLabel lblProprieteCouche;
        private KReaButton btnImportSol;
        /// <summary>
        /// Item values are int screen numbers; OnSaveToData stores 0 in NumeroEcran when the
        /// selected value is not an int.
        /// </summary>
        private KReaComboBox kReaComboBox1;
        private KReaLabel lblEcran;
        

        /// <summary>
        /// Initialise une nouvelle instance de la classe
        /// <see cref="RedefinitionCouchesSolsPanel3D"/>.
        /// </summary>
        /// <param name="action">Référence de l'action encapsulée.</param>
        public RedefinitionCouchesSolsPanel3D(ActionRedefinitionCouchesSols3D action)
        {
            // Must run first so every control exists before handlers are wired and data is loaded.
            InitializeComponent();

            _action = action;
            Tools.SubscribeSinkToSource(this, _action);

            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            WireUiEvents();
            InitStaticControls();

            LoadComboEcrans();

            // Raised around the first load so ctlCoteRadio_SelectedIndexChanged returns early
            // instead of rewriting the action while controls are being filled.
            IsPanelLoading = true;
            OnDataUpdated(_action);
            IsPanelLoading = false;
        }

        // ══════════════════════════════════════════════════════════════════════
        // Construction / câblage
        // ══════════════════════════════════════════════════════════════════════

        private void WireUiEvents()
        {
            ctlCoteRadio.SelectedIndexChanged += ctlCoteRadio_SelectedIndexChanged;
            btnDetail.Click += btnDetail_Click;
            btnAParametrePhase0.Click += btnAParametrePhase0_Click;
            btnParametrePhaseNMoins1.Click += btnParametrePhaseNMoins1_Click;
            btnImportSol.Click += btnImportSol_Click;
            btnTransfererSol.Click += btnTransfererSol_Click;
            btnAjoutSol.Click += btnAjoutSol_Click;
        }

        private void InitStaticControls()
        {
            pbxAction.Visible = false;

            // Clears the placeholder items created by the designer so the enum items built next
            // are not added after them.
            ctlCoteRadio.Properties.Items.Clear();
            GuiTools.CreateRadioGroupFromEnum(
                typeof(EnumCoteParoi), ctlCoteRadio, null);
            GuiTools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(
                ctlCoteRadio, _action.GetNumEcran());
            string libelleGaucheEtDroite = Project.Localizer[
                "RedefinitionCouchesSolsPanel3D.Control.ctlCoteParoiRadio.GaucheEtDroite",
                KReaBusinessLibrary.Localization.LocalizedGroup.App];
            // Relabels only the both-sides item; if the enum produced no such item, the radio
            // group keeps its generated labels.
            var radioItem = ctlCoteRadio.Properties.Items.Cast<RadioGroupItem>()
                .FirstOrDefault(i => Equals(i.Value, EnumCoteParoi.GaucheEtDroiteDansQuatrieme));
            if (radioItem != null)
                radioItem.Description = libelleGaucheEtDroite;

            // Built once from the initial soils and backfills and never refreshed by
            // OnDataUpdated; it is the source list for the Transférer button.
            var listeSolsActif =
                _action.ParentPhase.ParentPhasage.ParentDonneesProjet.GetSolsEtRemblaisInitiaux();
            GuiTools.CreateComboBoxSols(cmbCoucheEcranActif, listeSolsActif, true);
        }

        // ══════════════════════════════════════════════════════════════════════
        // Data exchange
        // ══════════════════════════════════════════════════════════════════════

        /// <summary>Charge les données de l'action dans le panel.</summary>
        public override void OnDataUpdated(KReaAction src)
        {
            base.OnDataUpdated(src);
            IsPanelLoading = true;

            // Throws InvalidCastException if the source is another action type.
            var a = (ActionRedefinitionCouchesSols3D)src;

            // Creates SolApresModifications before CheckIntegrity and before any later CopyFrom
            // into it.
            EnsureSolApresModif(a);
            a.CheckIntegrity();

            ctlCoteRadio.SelectedItem = a.CoteApplication;
            kReaComboBox1.Enabled =  true;

            // RefreshComboSol must run before SelectComboSol, because the selection is looked up
            // among the items it builds.
            SelectComboEcran(a);
            RefreshComboSol(a);
            SelectComboSol(a);

            GuiTools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteRadio, a.GetNumEcran());
            GuiTools.UpdateControlsIfFormEmpty(this);

            IsPanelLoading = false;
        }

        /// <summary>Sauvegarde le panel dans l'action.</summary>
        public override void OnSaveToData(KReaAction src)
        {
            base.OnSaveToData(src);
            var a = (ActionRedefinitionCouchesSols3D)src;

            // SaveSelectedSol may call CopyFrom on SolApresModifications, so that object must
            // exist first.
            EnsureSolApresModif(a);
            // With no radio selection, the previous side is kept.
            if (ctlCoteRadio.SelectedItem != null)
                a.CoteApplication = (EnumCoteParoi)ctlCoteRadio.SelectedItem;
            a.NumeroEcran = kReaComboBox1.SelectedItemValue is int i ? i : 0;
            SaveSelectedSol(a);
        }

        /// <inheritdoc />
        public void OnShallUnsubscribe(KReaAction src) =>
            Tools.UnSubscribeSinkFromSource(this, src);

        // ══════════════════════════════════════════════════════════════════════
        // Helpers 3D
        // ══════════════════════════════════════════════════════════════════════

        private static void EnsureSolApresModif(ActionRedefinitionCouchesSols3D s)
        {
            // The new soil starts with isModified set; an existing object is never replaced, so
            // copies made by the buttons keep landing in the same instance.
            if (s.SolApresModifications == null)
                s.SolApresModifications = new Soil { isModified = true };
        }

        private void LoadComboEcrans()
        {
            // Filled only while the list is empty, so repeated calls do not duplicate screens.
            if (kReaComboBox1.Properties.Items.Count == 0)
                GuiTools.CreateWallComboBoxFromStructure(
                    KReaBusinessLibrary.Project.ActiveProject.Structure3D, kReaComboBox1, true);
        }

        /// <summary>Sélectionne l'écran qui correspond à NumeroEcran.</summary>
        private void SelectComboEcran(ActionRedefinitionCouchesSols3D s)
        {
            // If no item carries NumeroEcran, the current selection is left as is.
            foreach (ImageComboBoxItem item in kReaComboBox1.Properties.Items)
            {
                if (item.Value is int v && v == s.NumeroEcran)
                {
                    kReaComboBox1.SelectedItem = item;
                    break;
                }
            }
        }

        /// <summary>
        /// Remplit cmbSol avec les sols actifs de la ou des faces sélectionnées
        /// dans la structure du projet initial. Appelé quand :
        /// - l'action est chargée ou modifiée (OnDataUpdated),
        /// - la face change (ctlCoteRadio_SelectedIndexChanged).
        /// </summary>
        private void RefreshComboSol(ActionRedefinitionCouchesSols3D s)
        {
            var projet = s.ParentPhase.ParentPhasage.ParentDonneesProjet;
            var phase = s.ParentPhase;

           

            // For both sides, the left list is joined to the right one and duplicates are removed
            // by Identifiant, keeping the first. Example: left A,B and right B,C give A, B (left
            // version), C.
            IEnumerable<Soil> listeSolsActif =
                s.CoteApplication != EnumCoteParoi.GaucheEtDroiteDansQuatrieme
                    ? projet.GetListeSolsActifs(s.CoteApplication, phase, true, true, true, s, 0)
                    : projet
                        .GetListeSolsActifs(EnumCoteParoi.GaucheDansQuatrieme, phase, true, true, true, s, 0)
                        .Concat(projet.GetListeSolsActifs(EnumCoteParoi.DroiteDansQuatrieme, phase, true, true, true, s, 0))
                        .GroupBy(sol => sol.Identifiant)
                        .Select(g => g.First());

            GuiTools.CreateComboBoxSols(cmbSol, listeSolsActif.ToList(), true);
        }

        /// <summary>
        /// Sélectionne le sol déjà persisté dans cmbSol.
        /// La liste doit avoir été rafraîchie auparavant via RefreshComboSol.
        /// </summary>
        private void SelectComboSol(ActionRedefinitionCouchesSols3D s)
        {
            // With no soil to modify, the selection is cleared and the required-field error is
            // shown.
            if (s.SolAModifier == null)
            {
                cmbSol.SelectedIndex = -1;
                cmbSol.SetError("CommonErrors.ErreurChampObligatoire");
                return;
            }

            // Matching is by Identifiant, not by reference, so a persisted Soil selects its entry
            // in the rebuilt list.
            foreach (ImageComboBoxItem item in cmbSol.Properties.Items)
            {
                if (item.Value is Soil sol && sol.Identifiant == s.SolAModifier.Identifiant)
                {
                    cmbSol.SelectedItem = item;
                    break;
                }
            }

            // Reached whenever a soil is set, whether or not an item matched.
            cmbSol.SetError(null);
        }

        /// <summary>Sauvegarde le sol sélectionné dans cmbSol dans l'action.</summary>
        private void SaveSelectedSol(ActionRedefinitionCouchesSols3D s)
        {
            if (cmbSol.SelectedItemValue is Soil solSel)
            {
                // The soil after modifications is reset only when the chosen soil changes. Saving
                // twice with soil A keeps edits made through the buttons; switching from A to B
                // overwrites them with B's data and B's Identifiant.
                if (s.SolAModifier?.Identifiant != solSel.Identifiant)
                {
                    s.SolAModifier = solSel;
                    s.SolApresModifications.CopyFrom(solSel, false, true);
                    s.SolApresModifications.Identifiant = solSel.Identifiant;
                }
            }
            else
            {
                // Clearing the selection leaves SolApresModifications untouched.
                s.SolAModifier = null;
            }
        }

        // ══════════════════════════════════════════════════════════════════════
        // Event handlers
        // ══════════════════════════════════════════════════════════════════════

        private void ctlCoteRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips programmatic changes from OnDataUpdated and the constructor; the flag is
            // raised again so the refresh below does not re-enter.
            if (IsPanelLoading) return;
            IsPanelLoading = true;
            if (ctlCoteRadio.SelectedItem != null)
                _action.CoteApplication = (EnumCoteParoi)ctlCoteRadio.SelectedItem;
            RefreshComboSol(_action);
            SelectComboSol(_action);
            IsPanelLoading = false;
            // Requested after the flag is released.
            FireNeedSaveTo();
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // The editor works directly on SolApresModifications; a save is requested only on OK.
            if (EditSoil(_action.SolApresModifications) == DialogResult.OK)
                FireNeedSaveTo();
        }

        private DialogResult EditSoil(Soil sol)
        {
            // The form is disposed when the dialog closes, and its result is returned to the
            // caller.
            using (var assistant = new AssistantEditionSolForm(
                       new AssistantSaisieSolFormVM(sol, _action.ParentPhase.ParentPhasage.ParentDonneesProjet),
                       AssistantEditionSolForm.EnumCaller.RedefCoucheSol))
            {
                return assistant.ShowDialog();
            }
        }

        private void btnAParametrePhase0_Click(object sender, EventArgs e)
        {
            // Requires a soil in cmbSol, whose Identifiant selects the phase 0 soil.
            if (!(cmbSol.SelectedItemValue is Soil solRef)) return;

            var lesSols = _action.ParentPhase.ParentPhasage
                .ParentDonneesProjet.GetSolsEtRemblaisInitiaux();
            var solPh0 = lesSols.FirstOrDefault(s => s.Identifiant == solRef.Identifiant);
            if (solPh0 == null) return;

            // Editing a copy keeps the project's initial soil unchanged, and a cancelled edit
            // simply drops the copy.
            var copie = new Soil();
            copie.CopyFrom(solPh0, true, true);

            if (EditSoil(copie) == DialogResult.OK)
            {
                // Copied into the existing instance instead of assigning the copy, so the action
                // keeps the same SolApresModifications object.
                _action.SolApresModifications.CopyFrom(copie, false, true);
                FireNeedSaveTo();
            }
        }

        private void btnParametrePhaseNMoins1_Click(object sender, EventArgs e)
        {
            if (!(cmbSol.SelectedItemValue is Soil solRef)) return;

            var phasePrec = _action.ParentPhase.PreviousPhase;
            if (phasePrec == null) return;

            var coteCourant = _action.CoteApplication;
            // Uses the screen chosen in the combo, falling back to the action's NumeroEcran.
            int ecranCourant = kReaComboBox1.SelectedItemValue is int idx
                                     ? idx
                                     : _action.NumeroEcran;

            // Keeps earlier-phase actions on the same soil whose side and screen are compatible: a
            // side matches if equal or if either is both-sides, and a screen matches if equal or
            // if either is 0. LastOrDefault takes the last match. Example: current left side,
            // screen 2: a right-side screen 2 action is rejected, and a both-sides screen 0 action
            // is kept.
            var actionPrec = ActionHelper
                .GetListeDesActionsDuType(phasePrec, EnumActions.RedefinitionCouchesSols3D, null)
                .Cast<ActionRedefinitionCouchesSols3D>()
                .Where(r => r.SolAModifier?.Identifiant == solRef.Identifiant
                         && (coteCourant == EnumCoteParoi.GaucheEtDroiteDansQuatrieme
                             || r.CoteApplication == EnumCoteParoi.GaucheEtDroiteDansQuatrieme
                             || r.CoteApplication == coteCourant)
                         && (ecranCourant == 0 || r.NumeroEcran == 0 || r.NumeroEcran == ecranCourant))
                .LastOrDefault();

            var solPrec = actionPrec?.SolApresModifications;
            // Fallback : chercher le sol brut dans la structure phase n-1
            if (solPrec == null)
            {
                   var projet = _action.ParentPhase.ParentPhasage.ParentDonneesProjet;
                // Left or right reads that side only; any other side concatenates left then right,
                // so FirstOrDefault below prefers the left version.
                IEnumerable<Soil> lesSoils = coteCourant switch
                {
                           EnumCoteParoi.GaucheDansQuatrieme =>
                        projet.GetGeometrieSol(EnumCoteParoi.GaucheDansQuatrieme, phasePrec, true, true, false, false, false, false, true, ecranCourant),
                    EnumCoteParoi.DroiteDansQuatrieme =>
                        projet.GetGeometrieSol(EnumCoteParoi.DroiteDansQuatrieme, phasePrec, true, true, false, false, false, false, true, ecranCourant),
                    _ =>
                        projet.GetGeometrieSol(EnumCoteParoi.GaucheDansQuatrieme, phasePrec, true, true, false, false, false, false, true, ecranCourant)
                               .Concat(projet.GetGeometrieSol(EnumCoteParoi.DroiteDansQuatrieme, phasePrec, true, true, false, false, false, false, true, ecranCourant))
                       };
                      solPrec = lesSoils.FirstOrDefault(s => s.Identifiant == solRef.Identifiant);
                 // Nothing is edited if the soil exists neither in an earlier action nor in the
                 // previous phase geometry.
                 if (solPrec == null) return;
             }


            var copie = new Soil();
            copie.CopyFrom(solPrec, true, true);

            if (EditSoil(copie) == DialogResult.OK)
            {
                _action.SolApresModifications.CopyFrom(copie, false, true);
                FireNeedSaveTo();
            }
        }

        private void btnImportSol_Click(object sender, EventArgs e)
        {
            try
            {
                // The database form is disposed at the end of the try block, including on early
                // return.
                using var bddForm = new BaseDonneesGeneraleSolsForm();
                if (bddForm.ShowDialog() != DialogResult.OK) return;

                var soil = new Soil();
                // Fills a blank Soil from the database selection, which the user then reviews in
                // the editor.
                bddForm.GetResults(soil);
                if (EditSoil(soil) == DialogResult.OK)
                {
                    _action.SolApresModifications.CopyFrom(soil, false, true);
                    FireNeedSaveTo();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the dialogs or copies are logged at ERROR level instead of
                // reaching the caller.
                ExceptionManager.ManageException(ex, LogLevel.ERROR);
            }
        }

        private void btnTransfererSol_Click(object sender, EventArgs e)
        {
            // Needs both a source layer and a target soil in cmbSol; the target is only checked,
            // and data always goes into SolApresModifications.
            if (!(cmbCoucheEcranActif.SelectedItemValue is Soil solOrigine)) return;
            if (cmbSol.SelectedItemValue == null) return;


            var copie = new Soil();
            copie.CopyFrom(solOrigine, true, true);
            if (EditSoil(copie) == DialogResult.OK)
            {
                _action.SolApresModifications.CopyFrom(copie, false, true);
                FireNeedSaveTo();
            }
        }

        private void btnAjoutSol_Click(object sender, EventArgs e)
        {
            // A non-empty return is treated as a localization key in CommonErrors and shown as the
            // error on cmbSol; an empty return clears it.
            string retour = ExternalDataSoils.Instance.ExportSoil(_action.SolApresModifications);
            cmbSol.SetError(!string.IsNullOrEmpty(retour)
                                ? Project.Localizer[retour, KReaBusinessLibrary.Localization.LocalizedGroup.CommonErrors]
                                : string.Empty);
        }

        // ══════════════════════════════════════════════════════════════════════
        // Designer generated
        // ══════════════════════════════════════════════════════════════════════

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
            // The components container is disposed only on explicit disposal, before the base
            // class releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #region Composant Designer
        /// <summary>
        /// At runtime, InitStaticControls replaces the radio items declared here with enum values;
        /// btnAjoutSol and pbxAction start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxParametre = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.modifCoucheLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblModifierCouche = new KRea.Gui.Common.Controls.KReaLabel();
            this.cmbSol = new KRea.Gui.Common.Controls.KReaComboBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ctlCoteRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.lblCoteCouche = new KRea.Gui.Common.Controls.KReaLabel();
            this.kReaComboBox1 = new KRea.Gui.Common.Controls.KReaComboBox();
            this.btnAParametrePhase0 = new KRea.Gui.Common.Controls.KReaButton();
            this.btnParametrePhaseNMoins1 = new KRea.Gui.Common.Controls.KReaButton();
            this.btnDetail = new KRea.Gui.Common.Controls.KReaButton();
            this.lblEcran = new KRea.Gui.Common.Controls.KReaLabel();
            this.gbxCoucheSol = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbCoucheEcranActif = new KRea.Gui.Common.Controls.KReaComboBox();
            this.btnTransfererSol = new KRea.Gui.Common.Controls.KReaButton();
            this.btnAjoutSol = new KRea.Gui.Common.Controls.KReaButton();
            this.lblProprieteCouche = new KRea.Gui.Common.Controls.KReaLabel();
            this.btnImportSol = new KRea.Gui.Common.Controls.KReaButton();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxParametre)).BeginInit();
            this.gbxParametre.SuspendLayout();
            this.modifCoucheLayoutPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSol.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kReaComboBox1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCoucheSol)).BeginInit();
            this.gbxCoucheSol.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCoucheEcranActif.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.gbxAction.Size = new System.Drawing.Size(758, 932);
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.Location = new System.Drawing.Point(364, 6);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Visible = false;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.gbxCoucheSol);
            this.ctlScrollAction.Controls.Add(this.gbxParametre);
            this.ctlScrollAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctlScrollAction.Size = new System.Drawing.Size(754, 874);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxParametre, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxCoucheSol, 0);
            // 
            // gbxParametre
            // 
            this.gbxParametre.Controls.Add(this.modifCoucheLayoutPanel);
            this.gbxParametre.IsLocalized = true;
            this.gbxParametre.Location = new System.Drawing.Point(2, 3);
            this.gbxParametre.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbxParametre.Name = "gbxParametre";
            this.gbxParametre.Size = new System.Drawing.Size(621, 223);
            this.gbxParametre.TabIndex = 5;
            this.gbxParametre.Text = "Import/Export des données du sol_";
            // 
            // modifCoucheLayoutPanel
            // 
            this.modifCoucheLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.modifCoucheLayoutPanel.ColumnCount = 2;
            this.modifCoucheLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.modifCoucheLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.modifCoucheLayoutPanel.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.modifCoucheLayoutPanel.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.modifCoucheLayoutPanel.Controls.Add(this.kReaComboBox1, 1, 2);
            this.modifCoucheLayoutPanel.Controls.Add(this.btnAParametrePhase0, 1, 5);
            this.modifCoucheLayoutPanel.Controls.Add(this.btnParametrePhaseNMoins1, 1, 3);
            this.modifCoucheLayoutPanel.Controls.Add(this.btnDetail, 0, 3);
            this.modifCoucheLayoutPanel.Controls.Add(this.lblEcran, 0, 2);
            this.modifCoucheLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modifCoucheLayoutPanel.Location = new System.Drawing.Point(2, 29);
            this.modifCoucheLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.modifCoucheLayoutPanel.Name = "modifCoucheLayoutPanel";
            this.modifCoucheLayoutPanel.RowCount = 6;
            this.modifCoucheLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.modifCoucheLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.modifCoucheLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.modifCoucheLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.modifCoucheLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.modifCoucheLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.modifCoucheLayoutPanel.Size = new System.Drawing.Size(617, 192);
            this.modifCoucheLayoutPanel.TabIndex = 22;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.modifCoucheLayoutPanel.SetColumnSpan(this.tableLayoutPanel1, 2);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblModifierCouche, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbSol, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(617, 36);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // lblModifierCouche
            // 
            this.lblModifierCouche.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblModifierCouche.Appearance.Options.UseForeColor = true;
            this.lblModifierCouche.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.String;
            this.lblModifierCouche.IsLocalized = true;
            this.lblModifierCouche.IsPerSystemUnitData = false;
            this.lblModifierCouche.Location = new System.Drawing.Point(4, 3);
            this.lblModifierCouche.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblModifierCouche.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblModifierCouche.Name = "lblModifierCouche";
            this.lblModifierCouche.SharedLocalizedString = null;
            this.lblModifierCouche.Size = new System.Drawing.Size(113, 16);
            this.lblModifierCouche.TabIndex = 2;
            this.lblModifierCouche.Text = "Modifier la couche_";
            // 
            // cmbSol
            // 
            this.cmbSol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSol.IsControlLoading = false;
            this.cmbSol.IsLocalized = true;
            this.cmbSol.IsNotifyValueChangedControl = true;
            this.cmbSol.Location = new System.Drawing.Point(125, 3);
            this.cmbSol.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbSol.Name = "cmbSol";
            this.cmbSol.Properties.AllowMouseWheel = false;
            this.cmbSol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSol.SelectedItemValue = null;
            this.cmbSol.Size = new System.Drawing.Size(488, 30);
            this.cmbSol.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.modifCoucheLayoutPanel.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.ctlCoteRadio, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblCoteCouche, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 36);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(458, 48);
            this.tableLayoutPanel2.TabIndex = 21;
            // 
            // ctlCoteRadio
            // 
            this.ctlCoteRadio.IsControlLoading = false;
            this.ctlCoteRadio.IsNotifyValueChangedControl = true;
            this.ctlCoteRadio.Location = new System.Drawing.Point(63, 0);
            this.ctlCoteRadio.Margin = new System.Windows.Forms.Padding(0);
            this.ctlCoteRadio.Name = "ctlCoteRadio";
            this.ctlCoteRadio.Properties.AllowMouseWheel = false;
            this.ctlCoteRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlCoteRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlCoteRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlCoteRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Intérieur_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Extérieur_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Intérieur et extérieur_")});
            this.ctlCoteRadio.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.ctlCoteRadio.Properties.Padding = new System.Windows.Forms.Padding(0);
            this.ctlCoteRadio.SelectedItem = null;
            this.ctlCoteRadio.Size = new System.Drawing.Size(395, 48);
            this.ctlCoteRadio.TabIndex = 0;
            // 
            // lblCoteCouche
            // 
            this.lblCoteCouche.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCoteCouche.Appearance.Options.UseForeColor = true;
            this.lblCoteCouche.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.String;
            this.lblCoteCouche.IsLocalized = true;
            this.lblCoteCouche.IsPerSystemUnitData = false;
            this.lblCoteCouche.Location = new System.Drawing.Point(4, 10);
            this.lblCoteCouche.Margin = new System.Windows.Forms.Padding(4, 10, 24, 3);
            this.lblCoteCouche.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblCoteCouche.Name = "lblCoteCouche";
            this.lblCoteCouche.SharedLocalizedString = null;
            this.lblCoteCouche.Size = new System.Drawing.Size(35, 16);
            this.lblCoteCouche.TabIndex = 0;
            this.lblCoteCouche.Text = "Cote_";

            // 
            // kReaComboBox1
            // 
            this.kReaComboBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kReaComboBox1.IsControlLoading = false;
            this.kReaComboBox1.IsLocalized = true;
            this.kReaComboBox1.IsNotifyValueChangedControl = true;
            this.kReaComboBox1.Location = new System.Drawing.Point(311, 87);
            this.kReaComboBox1.Name = "kReaComboBox1";
            this.kReaComboBox1.Properties.AllowMouseWheel = false;
            this.kReaComboBox1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.kReaComboBox1.SelectedItemValue = null;
            this.kReaComboBox1.Size = new System.Drawing.Size(303, 30);
            this.kReaComboBox1.TabIndex = 23;
            // 
            // btnAParametrePhase0
            // 
            this.btnAParametrePhase0.IsLocalized = true;
            this.btnAParametrePhase0.Location = new System.Drawing.Point(312, 157);
            this.btnAParametrePhase0.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnAParametrePhase0.Name = "btnAParametrePhase0";
            this.btnAParametrePhase0.Size = new System.Drawing.Size(301, 28);
            this.btnAParametrePhase0.TabIndex = 2;
            this.btnAParametrePhase0.Text = "Parametres phase 0_";
            // 
            // btnParametrePhaseNMoins1
            // 
            this.btnParametrePhaseNMoins1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnParametrePhaseNMoins1.IsLocalized = true;
            this.btnParametrePhaseNMoins1.Location = new System.Drawing.Point(312, 123);
            this.btnParametrePhaseNMoins1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnParametrePhaseNMoins1.Name = "btnParametrePhaseNMoins1";
            this.btnParametrePhaseNMoins1.Size = new System.Drawing.Size(301, 28);
            this.btnParametrePhaseNMoins1.TabIndex = 1;
            this.btnParametrePhaseNMoins1.Text = "Parametres phase n-1_";
            // 
            // btnDetail
            // 
            this.btnDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDetail.IsLocalized = true;
            this.btnDetail.Location = new System.Drawing.Point(4, 123);
            this.btnDetail.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(300, 28);
            this.btnDetail.TabIndex = 0;
            this.btnDetail.Text = "Assistant de saisie_";
            // 
            // lblEcran
            // 
            this.lblEcran.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblEcran.Appearance.Options.UseForeColor = true;
            this.lblEcran.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.String;
            this.lblEcran.IsLocalized = true;
            this.lblEcran.IsPerSystemUnitData = false;
            this.lblEcran.Location = new System.Drawing.Point(3, 87);
            this.lblEcran.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblEcran.Name = "lblEcran";
            this.lblEcran.SharedLocalizedString = null;
            this.lblEcran.Size = new System.Drawing.Size(42, 16);
            this.lblEcran.TabIndex = 24;
            this.lblEcran.Text = "Écran_";

            // 
            // gbxCoucheSol
            // 
            this.gbxCoucheSol.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxCoucheSol.Controls.Add(this.tableLayoutPanel4);
            this.gbxCoucheSol.IsLocalized = true;
            this.gbxCoucheSol.Location = new System.Drawing.Point(5, 229);
            this.gbxCoucheSol.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbxCoucheSol.Name = "gbxCoucheSol";
            this.gbxCoucheSol.Size = new System.Drawing.Size(621, 179);
            this.gbxCoucheSol.TabIndex = 6;
            this.gbxCoucheSol.Text = "Import/Export des données du sol_";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.btnAjoutSol, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblProprieteCouche, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnImportSol, 0, 2);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(2, 29);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(617, 148);
            this.tableLayoutPanel4.TabIndex = 7;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel4.SetColumnSpan(this.tableLayoutPanel5, 2);
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.cmbCoucheEcranActif, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnTransfererSol, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 69);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(617, 31);
            this.tableLayoutPanel5.TabIndex = 8;
            // 
            // cmbCoucheEcranActif
            // 
            this.cmbCoucheEcranActif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCoucheEcranActif.IsControlLoading = false;
            this.cmbCoucheEcranActif.IsLocalized = true;
            this.cmbCoucheEcranActif.IsNotifyValueChangedControl = false;
            this.cmbCoucheEcranActif.Location = new System.Drawing.Point(4, 3);
            this.cmbCoucheEcranActif.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbCoucheEcranActif.Name = "cmbCoucheEcranActif";
            this.cmbCoucheEcranActif.Properties.AllowMouseWheel = false;
            this.cmbCoucheEcranActif.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCoucheEcranActif.SelectedItemValue = null;
            this.cmbCoucheEcranActif.Size = new System.Drawing.Size(448, 30);
            this.cmbCoucheEcranActif.TabIndex = 0;
            // 
            // btnTransfererSol
            // 
            this.btnTransfererSol.IsLocalized = true;
            this.btnTransfererSol.Location = new System.Drawing.Point(460, 3);
            this.btnTransfererSol.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnTransfererSol.Name = "btnTransfererSol";
            this.btnTransfererSol.Size = new System.Drawing.Size(153, 25);
            this.btnTransfererSol.TabIndex = 1;
            this.btnTransfererSol.Text = "Transférer";
            // 
            // btnAjoutSol
            // 
            this.btnAjoutSol.Appearance.Options.UseTextOptions = true;
            this.btnAjoutSol.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAjoutSol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAjoutSol.IsLocalized = true;
            this.btnAjoutSol.Location = new System.Drawing.Point(312, 103);
            this.btnAjoutSol.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnAjoutSol.Name = "btnAjoutSol";
            this.btnAjoutSol.Size = new System.Drawing.Size(301, 42);
            this.btnAjoutSol.TabIndex = 1;
            this.btnAjoutSol.Text = "Ajouter ce sol à la BDD des sols_";
            this.btnAjoutSol.Visible = false;
            // 
            // lblProprieteCouche
            // 
            this.lblProprieteCouche.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblProprieteCouche.Appearance.Options.UseForeColor = true;
            this.lblProprieteCouche.Appearance.Options.UseTextOptions = true;
            this.lblProprieteCouche.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblProprieteCouche.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.tableLayoutPanel4.SetColumnSpan(this.lblProprieteCouche, 2);
            this.lblProprieteCouche.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.String;
            this.lblProprieteCouche.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProprieteCouche.IsLocalized = true;
            this.lblProprieteCouche.IsPerSystemUnitData = false;
            this.lblProprieteCouche.Location = new System.Drawing.Point(4, 3);
            this.lblProprieteCouche.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblProprieteCouche.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblProprieteCouche.Name = "lblProprieteCouche";
            this.lblProprieteCouche.SharedLocalizedString = null;
            this.lblProprieteCouche.Size = new System.Drawing.Size(609, 63);
            this.lblProprieteCouche.TabIndex = 2;
            this.lblProprieteCouche.Text = "Appliquer automatiquement les proprietes de la couche de l\'ecran actif_"; 
            // 
            // btnImportSol
            // 
            this.btnImportSol.Appearance.Options.UseTextOptions = true;
            this.btnImportSol.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnImportSol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnImportSol.IsLocalized = true;
            this.btnImportSol.Location = new System.Drawing.Point(4, 103);
            this.btnImportSol.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnImportSol.Name = "btnImportSol";
            this.btnImportSol.Size = new System.Drawing.Size(300, 42);
            this.btnImportSol.TabIndex = 0;
            this.btnImportSol.Text = "Importer un sol de la BDD des sols_";

            // 
            // RedefinitionCouchesSolsPanel3D
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "RedefinitionCouchesSolsPanel3D";
            this.Size = new System.Drawing.Size(758, 932);
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxParametre)).EndInit();
            this.gbxParametre.ResumeLayout(false);
            this.modifCoucheLayoutPanel.ResumeLayout(false);
            this.modifCoucheLayoutPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSol.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kReaComboBox1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCoucheSol)).EndInit();
            this.gbxCoucheSol.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCoucheEcranActif.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
