/*
 * A DevExpress WinForms panel that edits one ActionRedefinitionCouchesSols3D: which soil layer is
 * modified, on which side, on which walls, and with which new parameters. The constructor
 * registers the panel as a sink on the action, builds the fixed controls and the wall list, then
 * loads the action through OnDataUpdated. OnSaveToData writes the controls back into the action it
 * is given. The buttons each fetch a source soil (phase 0, phase N-1, the soil database, or a
 * layer of the active wall), open the soil editor on it, and on OK copy the result into
 * SolApresModifications and call FireNeedSaveTo. IsPanelLoading is raised around every
 * programmatic update so the side handler ignores those changes.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using KRea.Customization;
using KRea.Gui.Common;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KRea.Gui.Forms;
using KRea.Gui.ViewModels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace KRea.Gui.ActionPanels.CaracteristiquesSols;

/// <summary>
/// Registered as a sink on the action in the constructor; OnShallUnsubscribe removes that
/// registration.
/// </summary>
public class RedefinitionCouchesSolsPanel3D : ActionPanel,
    IEventSink<KReaAction>
{
    /// <summary>
    /// Event handlers write straight into this action, while OnSaveToData writes into the action
    /// passed to it.
    /// </summary>
    private readonly ActionRedefinitionCouchesSols3D _action;

    private KReaGroupBox gbxParametre;
    private TableLayoutPanel modifCoucheLayoutPanel;
    private TableLayoutPanel tableLayoutPanel1;
    private KReaLabel lblModifierCouche;
    private KReaComboBox cmbSol;
    private KReaButton btnAParametrePhase0;
    private KReaButton btnDetail;
    private KReaButton btnParametrePhaseNMoins1;
    private TableLayoutPanel tableLayoutPanel2;
    private KReaRadioButton ctlCoteRadio;
    private KReaLabel lblCoteCouche;
    private KReaGroupBox gbxCoucheSol;
    private TableLayoutPanel tableLayoutPanel4;
    private TableLayoutPanel tableLayoutPanel5;
    private KReaComboBox cmbCoucheEcranActif;
    private KReaButton btnTransfererSol;
    private KReaButton btnAjoutSol;
    private KReaLabel lblProprieteCouche;
    private KReaButton btnImportSol;
    /// <summary>
    /// Checked multi-select of walls; LoadComboEcrans makes its EditValue a list of int wall
    /// numbers.
    /// </summary>
    private KReaCheckedComboBoxEdit kReaComboBox1;
    private KReaLabel lblEcran;
    private IContainer components = null;

    /// <summary>
    /// The order matters: controls must exist before wiring, and the wall items must be loaded
    /// before OnDataUpdated, whose SelectComboEcran checks every item present when no wall is
    /// stored.
    /// </summary>
    public RedefinitionCouchesSolsPanel3D(ActionRedefinitionCouchesSols3D action)
    {
        InitializeComponent();
        _action = action;

        KReaBusinessLibrary.Tools.SubscribeSinkToSource(this, _action);
        AddValueUpdatedHandler(this, ValueUpdatedEvent);

        WireUiEvents();
        // Reads the wall number and project soils from _action, so it must run after the field is
        // assigned.
        InitStaticControls();
        LoadComboEcrans();

        IsPanelLoading = true;
        OnDataUpdated(_action);
        IsPanelLoading = false;
    }

    #region Events
    private void WireUiEvents()
    {
        ctlCoteRadio.SelectedIndexChanged += CtlCoteRadio_SelectedIndexChanged;
        btnDetail.Click += BtnDetail_Click;
        btnAParametrePhase0.Click += BtnAParametrePhase0_Click;
        btnParametrePhaseNMoins1.Click += BtnParametrePhaseNMoins1_Click;
        btnImportSol.Click += BtnImportSol_Click;
        btnTransfererSol.Click += BtnTransfererSol_Click;
        btnAjoutSol.Click += BtnAjoutSol_Click;
    }

    private void InitStaticControls()
    {
        pbxAction.Visible = false;

        // The designer's radio items are replaced by one item per EnumCoteParoi value, so
        // SelectedItem holds an EnumCoteParoi.
        ctlCoteRadio.Properties.Items.Clear();
        GuiTools.CreateRadioGroupFromEnum(typeof(EnumCoteParoi), ctlCoteRadio);
        GuiTools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteRadio, _action.GetNumEcran());

        // Only the GaucheEtDroite item gets this localized text; if no item has that value,
        // nothing is changed.
        string description = Project.Localizer["RedefinitionCouchesSolsPanel3D.Control.ctlCoteParoiRadio.GaucheEtDroite", LocalizedGroup.Control];
        var item = ctlCoteRadio.Properties.Items.Cast<RadioGroupItem>()
            .FirstOrDefault(i => Equals(i.Value, EnumCoteParoi.GaucheEtDroite));
        if (item != null) item.Description = description;

        // The active-wall combo is filled once here and not rebuilt when data is updated.
        var soils = _action.ParentPhase.ParentPhasage.ParentDonneesProjet.GetSolsEtRemblaisInitiaux();
        GuiTools.CreateComboBoxSols(cmbCoucheEcranActif, soils, true);
    }

    public override void OnDataUpdated(KReaAction src)
    {
        base.OnDataUpdated(src);
        IsPanelLoading = true;
        ActionRedefinitionCouchesSols3D s = (ActionRedefinitionCouchesSols3D)src;
        EnsureSolApresModif(s);

        s.CheckIntegrity();

        // Any SelectedIndexChanged raised here returns at once because IsPanelLoading is true.
        ctlCoteRadio.SelectedItem = s.CoteApplication;
        kReaComboBox1.Enabled = true;
        SelectComboEcran(s);

        // The list is rebuilt before selecting, since SelectComboSol searches the current items.
        RefreshComboSol(s);
        SelectComboSol(s);

        GuiTools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteRadio, s.GetNumEcran());
        GuiTools.UpdateControlsIfFormEmpty(this);
        IsPanelLoading = false;
    }

    public override void OnSaveToData(KReaAction src)
    {
        base.OnSaveToData(src);
        var s = (ActionRedefinitionCouchesSols3D)src;

        EnsureSolApresModif(s);

        if (ctlCoteRadio.SelectedItem != null)
            s.CoteApplication = (EnumCoteParoi)ctlCoteRadio.SelectedItem;

        // The wall rule: with four walls, checking all four or none clears NumerosEcrans, meaning
        // every wall; checking walls 2 and 3 stores [2, 3].
        var selectedEcrans = ((IEnumerable)kReaComboBox1.EditValue)
            .Cast<int>()
            .ToList();
        int itemCount = kReaComboBox1.Properties.Items.Count;
        bool allSelected = selectedEcrans.Count == 0 || selectedEcrans.Count == itemCount;
        if (allSelected)
            s.NumerosEcrans.Clear();
        else
            s.NumerosEcrans = selectedEcrans;


        // Runs last and may reset SolApresModifications when a different layer has been chosen.
        SaveSelectedSol(s);
    }

    public void OnShallUnsubscribe(KReaAction src) =>
        KReaBusinessLibrary.Tools.UnSubscribeSinkFromSource(this, src);

    /// <summary>
    /// Button handlers and SaveSelectedSol call CopyFrom on SolApresModifications with no null
    /// check; the constructor's OnDataUpdated runs this first.
    /// </summary>
    private static void EnsureSolApresModif(ActionRedefinitionCouchesSols3D s)
    {
        if (s.SolApresModifications == null)
            s.SolApresModifications = new Soil { IsModified = true };
    }
    #endregion

    #region Helpers de remplissage des composants
    private void LoadComboEcrans()
    {
        // Items are built only once; the List edit value type makes EditValue castable to a list
        // of ints.
        if (kReaComboBox1.Properties.Items.Count == 0)
        {
            kReaComboBox1.Properties.EditValueType = EditValueTypeCollection.List;
            GuiTools.CreateWallCheckedComboboxFromStructure(kReaComboBox1, MainForm.ActiveProject.Structure3D);
        }
    }

    private void SelectComboEcran(ActionRedefinitionCouchesSols3D s)
    {
        // An empty NumerosEcrans means all walls, so every item with an int value is checked, e.g.
        // items 1, 2, 3 give [1, 2, 3].
        List<int> toSet = s.NumerosEcrans.Count == 0
            ? kReaComboBox1.Properties.Items.Cast<CheckedListBoxItem>()
                .Where(item => item.Value is int).Select(item => (int)item.Value!).ToList()
            : s.NumerosEcrans.ToList();

        kReaComboBox1.SetEditValue(toSet);
    }

    /// <summary>
    /// For both sides, the left and right lists are concatenated and only the first soil per
    /// Identifiant is kept: left A, B and right B, C give A, B (left copy), C.
    /// </summary>
    private void RefreshComboSol(ActionRedefinitionCouchesSols3D s)
    {
        var projet = s.ParentPhase.ParentPhasage.ParentDonneesProjet;
        var phase = s.ParentPhase;
        IEnumerable<Soil> data;

        if (s.CoteApplication != EnumCoteParoi.GaucheEtDroite)
        {
            var couches = projet.GetListeSolsActifs(s.CoteApplication, phase, true, true, true, s);

            data = couches;
        }
        else
        {
            var g = projet.GetListeSolsActifs(EnumCoteParoi.Gauche, phase, true, true, true, s);
            var d = projet.GetListeSolsActifs(EnumCoteParoi.Droite, phase, true, true, true, s);

            data = g.Concat(d)
                    .GroupBy(sol => sol.Identifiant)
                    .Select(g => g.First());
        }
        GuiTools.CreateComboBoxSols(cmbSol, data.ToList(), true);
    }

    /// <summary>
    /// Matches by Identifiant, not by reference. If no item matches, the loop selects nothing and
    /// the error is cleared anyway.
    /// </summary>
    private void SelectComboSol(ActionRedefinitionCouchesSols3D s)
    {
        if (s.SolAModifier == null)
        {
            cmbSol.SelectedIndex = -1;
            // A missing layer to modify is shown as a required-field error.
            cmbSol.SetError("CommonErrors.ErreurChampObligatoire");
            return;
        }

        foreach (ImageComboBoxItem item in cmbSol.Properties.Items)
        {
            var sol = item.Value as Soil;
            if (sol != null && sol.Identifiant == s.SolAModifier.Identifiant)
            {
                cmbSol.SelectedItem = item;
                break;
            }
        }
        cmbSol.SetError(null);
    }

    /// <summary>
    /// SolApresModifications is reset from the chosen soil, keeping its Identifiant, only when the
    /// chosen Identifiant differs from the stored one, so reselecting the same layer keeps earlier
    /// edits. With no selection, only SolAModifier is cleared.
    /// </summary>
    private void SaveSelectedSol(ActionRedefinitionCouchesSols3D s)
    {
        var sol = cmbSol.SelectedItemValue as Soil;
        if (sol != null)
        {
            if (s.SolAModifier?.Identifiant != sol.Identifiant)
            {
                s.SolAModifier = sol;
                s.SolApresModifications.CopyFrom(sol, false, true);
                s.SolApresModifications.Identifiant = sol.Identifiant;
            }
        }
        else
        {
            s.SolAModifier = null;
        }
    }
    #endregion
    #region Event handlers

    /// <summary>
    /// The side is written into _action, then the layer list is rebuilt and reselected for that
    /// side under IsPanelLoading, so nested events are ignored; then a save is requested.
    /// </summary>
    private void CtlCoteRadio_SelectedIndexChanged(object sender, EventArgs e)
    {
        if(IsPanelLoading)
            return;

        IsPanelLoading = true;
        if (ctlCoteRadio.SelectedItem != null)
            _action.CoteApplication = (EnumCoteParoi)ctlCoteRadio.SelectedItem;
        RefreshComboSol(_action);
        SelectComboSol(_action);
        IsPanelLoading = false;
        FireNeedSaveTo();
    }

    /// <summary>
    /// Edits SolApresModifications itself; a save is requested only on OK.
    /// </summary>
    private void BtnDetail_Click(object sender, EventArgs e)
    {
        if (EditSoil(_action.SolApresModifications) == DialogResult.OK)
            FireNeedSaveTo();
    }

    /// <summary>
    /// Modal soil editor; the using declaration disposes the form when the method returns.
    /// </summary>
    private DialogResult EditSoil(Soil sol)
    {
        using var form = new AssistantEditionSolForm(
            new AssistantSaisieSolFormVM(sol, _action.ParentPhase.ParentPhasage.ParentDonneesProjet),
            AssistantEditionSolForm.EnumCaller.RedefCoucheSol);

        return form.ShowDialog();
    }

    /// <summary>
    /// Finds the same Identifiant among the initial soils and edits a copy, so Cancel leaves the
    /// action unchanged. Does nothing if no layer is selected or none matches.
    /// </summary>
    private void BtnAParametrePhase0_Click(object sender, EventArgs e)
    {
        if (cmbSol.SelectedItemValue is not Soil solRef)
            return;

        var soilsPhase0 = _action.ParentPhase.ParentPhasage.ParentDonneesProjet.GetSolsEtRemblaisInitiaux();
        var sourceSol = soilsPhase0.FindFirst(s => s.Identifiant == solRef.Identifiant);
        if (sourceSol == null)
            return;

        var copie = new Soil();
        copie.CopyFrom(sourceSol, true, true);

        if (EditSoil(copie) == DialogResult.OK)
        {
            _action.SolApresModifications.CopyFrom(copie, false, true);
            FireNeedSaveTo();
        }
    }

    private void BtnParametrePhaseNMoins1_Click(object sender, EventArgs e)
    {
        if (cmbSol.SelectedItemValue is not Soil solRef)
            return;

        var phasePrecedente = _action.ParentPhase.PreviousPhase;
        if (phasePrecedente == null)
            return;

        EnumCoteParoi coteCourant = _action.CoteApplication;
        List<int> ecransCourants = ((IEnumerable)kReaComboBox1.EditValue).Cast<int>().ToList();
        int itemCount = kReaComboBox1.Properties.Items.Count;
        // Same all-walls rule as OnSaveToData. Example: current side Gauche on walls [2] rejects a
        // Droite action but keeps a GaucheEtDroite action on walls [1, 2].
        bool tousEcransCourant = ecransCourants.Count == 0 || ecransCourants.Count == itemCount;

        // Candidats : actions de redéfinition de la phase N-1 qui modifient le même sol,
        // avec compatibilité côté et au moins un écran commun avec la config courante.
        var candidates = ActionHelper.GetListeDesActionsDuType(phasePrecedente, EnumActions.RedefinitionCouchesSols3D)
            .Cast<ActionRedefinitionCouchesSols3D>()
            .Where(r => r.SolAModifier?.Identifiant == solRef.Identifiant
                     && (coteCourant == EnumCoteParoi.GaucheEtDroite
                         || r.CoteApplication == EnumCoteParoi.GaucheEtDroite
                         || r.CoteApplication == coteCourant)
                     && (tousEcransCourant
                         || r.EstTousLesEcrans
                         || r.NumerosEcrans.Intersect(ecransCourants).Any()));

        // Source d'un écran unique spécifique ; 0 = fond commun
        int sourceWallId = !tousEcransCourant && ecransCourants.Count == 1
            ? ecransCourants[0]
            : 0;

        // sourceWallId: wall [3] out of four gives 3, while walls [2, 3] or all walls give 0. The
        // last candidate in the order returned for phase N-1 supplies the parameters; if there is
        // none, the geometry fallback below is used.
        Soil parametresPhaseNMoins1 = candidates.LastOrDefault()?.SolApresModifications;

        // Aucune action précédente sur ce sol : on retombe sur l'état final géométrique de la phase N-1
        if (parametresPhaseNMoins1 == null)
        {
            var projet = _action.ParentPhase.ParentPhasage.ParentDonneesProjet;
            // For both sides, left comes before right, so FindFirst prefers the left-side layer.
            IEnumerable<Soil> soils = coteCourant switch
            {
                EnumCoteParoi.Gauche => projet.GetGeometrieSol(EnumCoteParoi.Gauche, phasePrecedente, true, true, false, false, false, false, true, sourceWallId),
                EnumCoteParoi.Droite => projet.GetGeometrieSol(EnumCoteParoi.Droite, phasePrecedente, true, true, false, false, false, false, true, sourceWallId),
                _ => projet.GetGeometrieSol(EnumCoteParoi.Gauche, phasePrecedente, true, true, false, false, false, false, true, sourceWallId)
                    .Concat(projet.GetGeometrieSol(EnumCoteParoi.Droite, phasePrecedente, true, true, false, false, false, false, true, sourceWallId))
            };

            parametresPhaseNMoins1 = soils.FindFirst(s => s.Identifiant == solRef.Identifiant);
            // Returns silently if the layer does not exist in phase N-1.
            if (parametresPhaseNMoins1 == null)
                return;
        }

        // Copied before editing, as for phase 0, so the source soil is never changed.
        var copie = new Soil();
        copie.CopyFrom(parametresPhaseNMoins1, true, true);

        if (EditSoil(copie) == DialogResult.OK)
        {
            _action.SolApresModifications.CopyFrom(copie, false, true);
            FireNeedSaveTo();
        }
    }

    /// <summary>
    /// The database form fills a new soil through GetResults before the editor opens; any exception
    /// is logged at ERROR level instead of propagating.
    /// </summary>
    private void BtnImportSol_Click(object sender, EventArgs e)
    {
        try
        {
            using var form = new BaseDonneesGeneraleSolsForm();
            if (form.ShowDialog() != DialogResult.OK)
                return;

            var sol = new Soil();
            form.GetResults(sol);

            if (EditSoil(sol) == DialogResult.OK)
            {
                _action.SolApresModifications.CopyFrom(sol, false, true);
                FireNeedSaveTo();
            }
        }
        catch (Exception ex)
        {
            ExceptionManager.ManageException(ex, LogLevel.ERROR);
        }
    }

    /// <summary>
    /// Both a source layer and a layer to modify must be selected; the source is copied, edited,
    /// and on OK copied into SolApresModifications.
    /// </summary>
    private void BtnTransfererSol_Click(object sender, EventArgs e)
    {
        if (cmbCoucheEcranActif.SelectedItemValue is not Soil source)
            return;

        if (cmbSol.SelectedItemValue == null)
            return;
        var copie = new Soil();
        copie.CopyFrom(source, true, true);

        if (EditSoil(copie) == DialogResult.OK)
        {
            _action.SolApresModifications.CopyFrom(copie, false, true);
            FireNeedSaveTo();
        }
    }

    /// <summary>
    /// A non-empty return value is used as a localization key and shown as an error on cmbSol; an
    /// empty one clears the error. The button starts hidden in InitializeComponent.
    /// </summary>
    private void BtnAjoutSol_Click(object sender, EventArgs e)
    {
        string retVal = KReaBusinessLibrary.Assistants.Paroi.ExternalDataSoils.Instance.ExportSoil(_action.SolApresModifications);
        cmbSol.SetError(!string.IsNullOrEmpty(retVal) ? Project.Localizer[retVal, LocalizedGroup.CommonError] : string.Empty);
    }
    #endregion

    /// <summary>
    /// Disposes the components container when disposing, then the base panel.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds two group boxes inside the scroll area: the first holds the layer combo, side radio,
    /// wall selector and editing buttons; the second holds the active-wall combo with Transfer,
    /// then Import and Export. The radio items added here with null values are replaced in
    /// InitStaticControls.
    /// </summary>
    private void InitializeComponent()
    {
        gbxParametre = new KReaGroupBox();
        modifCoucheLayoutPanel = new TableLayoutPanel();
        tableLayoutPanel1 = new TableLayoutPanel();
        lblModifierCouche = new KReaLabel();
        cmbSol = new KReaComboBox();
        tableLayoutPanel2 = new TableLayoutPanel();
        ctlCoteRadio = new KReaRadioButton();
        lblCoteCouche = new KReaLabel();
        kReaComboBox1 = new KReaCheckedComboBoxEdit();
        btnAParametrePhase0 = new KReaButton();
        btnParametrePhaseNMoins1 = new KReaButton();
        btnDetail = new KReaButton();
        lblEcran = new KReaLabel();
        gbxCoucheSol = new KReaGroupBox();
        tableLayoutPanel4 = new TableLayoutPanel();
        tableLayoutPanel5 = new TableLayoutPanel();
        cmbCoucheEcranActif = new KReaComboBox();
        btnTransfererSol = new KReaButton();
        btnAjoutSol = new KReaButton();
        lblProprieteCouche = new KReaLabel();
        btnImportSol = new KReaButton();
        ((ISupportInitialize)gbxAction).BeginInit();
        ((ISupportInitialize)pbxAction.Properties).BeginInit();
        ctlScrollAction.SuspendLayout();
        ((ISupportInitialize)gbxParametre).BeginInit();
        gbxParametre.SuspendLayout();
        modifCoucheLayoutPanel.SuspendLayout();
        tableLayoutPanel1.SuspendLayout();
        ((ISupportInitialize)cmbSol.Properties).BeginInit();
        tableLayoutPanel2.SuspendLayout();
        ((ISupportInitialize)ctlCoteRadio.Properties).BeginInit();
        ((ISupportInitialize)kReaComboBox1.Properties).BeginInit();
        ((ISupportInitialize)gbxCoucheSol).BeginInit();
        gbxCoucheSol.SuspendLayout();
        tableLayoutPanel4.SuspendLayout();
        tableLayoutPanel5.SuspendLayout();
        ((ISupportInitialize)cmbCoucheEcranActif.Properties).BeginInit();
        SuspendLayout();
        //
        // gbxAction
        //
        gbxAction.Margin = new Padding(5, 3, 5, 3);
        gbxAction.Size = new Size(758, 932);
        gbxAction.TabIndex = 0;
        //
        // pbxAction
        //
        pbxAction.Location = new Point(364, 6);
        pbxAction.Properties.Appearance.BackColor = Color.Black;
        pbxAction.Properties.Appearance.Options.UseBackColor = true;
        pbxAction.Visible = false;
        //
        // ctlScrollAction
        //
        ctlScrollAction.Controls.Add(gbxCoucheSol);
        ctlScrollAction.Controls.Add(gbxParametre);
        ctlScrollAction.Dock = DockStyle.Top;
        ctlScrollAction.Size = new Size(754, 874);
        ctlScrollAction.Controls.SetChildIndex(pbxAction, 0);
        ctlScrollAction.Controls.SetChildIndex(gbxParametre, 0);
        ctlScrollAction.Controls.SetChildIndex(gbxCoucheSol, 0);
        //
        // gbxParametre
        //
        gbxParametre.Controls.Add(modifCoucheLayoutPanel);
        gbxParametre.IsLocalized = true;
        gbxParametre.Location = new Point(2, 3);
        gbxParametre.Margin = new Padding(4, 3, 4, 3);
        gbxParametre.Name = "gbxParametre";
        gbxParametre.Size = new Size(621, 223);
        gbxParametre.TabIndex = 5;
        gbxParametre.Text = "Import/Export des données du sol_";
        //
        // modifCoucheLayoutPanel
        //
        modifCoucheLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        modifCoucheLayoutPanel.ColumnCount = 2;
        modifCoucheLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        modifCoucheLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        modifCoucheLayoutPanel.Controls.Add(tableLayoutPanel1, 0, 0);
        modifCoucheLayoutPanel.Controls.Add(tableLayoutPanel2, 0, 1);
        modifCoucheLayoutPanel.Controls.Add(kReaComboBox1, 1, 2);
        modifCoucheLayoutPanel.Controls.Add(btnAParametrePhase0, 1, 5);
        modifCoucheLayoutPanel.Controls.Add(btnParametrePhaseNMoins1, 1, 3);
        modifCoucheLayoutPanel.Controls.Add(btnDetail, 0, 3);
        modifCoucheLayoutPanel.Controls.Add(lblEcran, 0, 2);
        modifCoucheLayoutPanel.Dock = DockStyle.Fill;
        modifCoucheLayoutPanel.Location = new Point(2, 29);
        modifCoucheLayoutPanel.Margin = new Padding(0);
        modifCoucheLayoutPanel.Name = "modifCoucheLayoutPanel";
        modifCoucheLayoutPanel.RowCount = 6;
        modifCoucheLayoutPanel.RowStyles.Add(new RowStyle());
        modifCoucheLayoutPanel.RowStyles.Add(new RowStyle());
        modifCoucheLayoutPanel.RowStyles.Add(new RowStyle());
        modifCoucheLayoutPanel.RowStyles.Add(new RowStyle());
        modifCoucheLayoutPanel.RowStyles.Add(new RowStyle());
        modifCoucheLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        modifCoucheLayoutPanel.Size = new Size(617, 192);
        modifCoucheLayoutPanel.TabIndex = 22;
        //
        // tableLayoutPanel1
        //
        tableLayoutPanel1.AutoSize = true;
        tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        tableLayoutPanel1.ColumnCount = 2;
        modifCoucheLayoutPanel.SetColumnSpan(tableLayoutPanel1, 2);
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        tableLayoutPanel1.Controls.Add(lblModifierCouche, 0, 0);
        tableLayoutPanel1.Controls.Add(cmbSol, 1, 0);
        tableLayoutPanel1.Dock = DockStyle.Top;
        tableLayoutPanel1.Location = new Point(0, 0);
        tableLayoutPanel1.Margin = new Padding(0);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 1;
        tableLayoutPanel1.RowStyles.Add(new RowStyle());
        tableLayoutPanel1.Size = new Size(617, 36);
        tableLayoutPanel1.TabIndex = 20;
        //
        // lblModifierCouche
        //
        lblModifierCouche.Appearance.ForeColor = Color.Black;
        lblModifierCouche.Appearance.Options.UseForeColor = true;
        lblModifierCouche.DataTypeName = EnumDataType.None;
        lblModifierCouche.IsLocalized = true;
        lblModifierCouche.IsPerSystemUnitData = false;
        lblModifierCouche.Location = new Point(4, 3);
        lblModifierCouche.Margin = new Padding(4, 3, 4, 3);
        lblModifierCouche.MessageType = EnumMessageType.SimpleMessage;
        lblModifierCouche.Name = "lblModifierCouche";
        lblModifierCouche.SharedLocalizedString = null;
        lblModifierCouche.Size = new Size(113, 16);
        lblModifierCouche.TabIndex = 2;
        lblModifierCouche.Text = "Modifier la couche_";
        //
        // cmbSol
        //
        cmbSol.Dock = DockStyle.Fill;
        cmbSol.IsControlLoading = false;
        cmbSol.IsLocalized = true;
        cmbSol.IsNotifyValueChangedControl = true;
        cmbSol.Location = new Point(125, 3);
        cmbSol.Margin = new Padding(4, 3, 4, 3);
        cmbSol.Name = "cmbSol";
        cmbSol.Properties.AllowMouseWheel = false;
        cmbSol.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        cmbSol.SelectedItemValue = null;
        cmbSol.Size = new Size(488, 30);
        cmbSol.TabIndex = 0;
        //
        // tableLayoutPanel2
        //
        tableLayoutPanel2.AutoSize = true;
        tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        tableLayoutPanel2.ColumnCount = 2;
        modifCoucheLayoutPanel.SetColumnSpan(tableLayoutPanel2, 2);
        tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        tableLayoutPanel2.Controls.Add(ctlCoteRadio, 1, 0);
        tableLayoutPanel2.Controls.Add(lblCoteCouche, 0, 0);
        tableLayoutPanel2.Location = new Point(0, 36);
        tableLayoutPanel2.Margin = new Padding(0);
        tableLayoutPanel2.Name = "tableLayoutPanel2";
        tableLayoutPanel2.RowCount = 1;
        tableLayoutPanel2.RowStyles.Add(new RowStyle());
        tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        tableLayoutPanel2.Size = new Size(458, 48);
        tableLayoutPanel2.TabIndex = 21;
        //
        // ctlCoteRadio
        //
        ctlCoteRadio.IsControlLoading = false;
        ctlCoteRadio.IsNotifyValueChangedControl = true;
        ctlCoteRadio.Location = new Point(63, 0);
        ctlCoteRadio.Margin = new Padding(0);
        ctlCoteRadio.Name = "ctlCoteRadio";
        ctlCoteRadio.Properties.AllowMouseWheel = false;
        ctlCoteRadio.Properties.Appearance.BackColor = Color.Transparent;
        ctlCoteRadio.Properties.Appearance.Options.UseBackColor = true;
        ctlCoteRadio.Properties.BorderStyle = BorderStyles.NoBorder;
        ctlCoteRadio.Properties.Items.AddRange(new RadioGroupItem[]
        {
            new RadioGroupItem(null, "Intérieur_"),
            new RadioGroupItem(null, "Extérieur_"),
            new RadioGroupItem(null, "Intérieur et extérieur_")
        });
        ctlCoteRadio.Properties.ItemsLayout = RadioGroupItemsLayout.Flow;
        ctlCoteRadio.Properties.Padding = new Padding(0);
        ctlCoteRadio.SelectedItem = null;
        ctlCoteRadio.Size = new Size(395, 48);
        ctlCoteRadio.TabIndex = 0;
        //
        // lblCoteCouche
        //
        lblCoteCouche.Appearance.ForeColor = Color.Black;
        lblCoteCouche.Appearance.Options.UseForeColor = true;
        lblCoteCouche.DataTypeName = EnumDataType.None;
        lblCoteCouche.IsLocalized = true;
        lblCoteCouche.IsPerSystemUnitData = false;
        lblCoteCouche.Location = new Point(4, 10);
        lblCoteCouche.Margin = new Padding(4, 10, 24, 3);
        lblCoteCouche.MessageType = EnumMessageType.SimpleMessage;
        lblCoteCouche.Name = "lblCoteCouche";
        lblCoteCouche.SharedLocalizedString = null;
        lblCoteCouche.Size = new Size(35, 16);
        lblCoteCouche.TabIndex = 0;
        lblCoteCouche.Text = "Cote_";
        //
        // kReaComboBox1
        //
        kReaComboBox1.Dock = DockStyle.Fill;
        kReaComboBox1.IsLocalized = false;
        kReaComboBox1.Location = new Point(311, 87);
        kReaComboBox1.Name = "kReaComboBox1";
        kReaComboBox1.Properties.AllowMouseWheel = false;
        kReaComboBox1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        kReaComboBox1.Properties.SelectAllItemCaption = "CommonMessages.SelectAll";
        kReaComboBox1.Size = new Size(303, 30);
        kReaComboBox1.TabIndex = 23;
        //
        // btnAParametrePhase0
        //
        btnAParametrePhase0.IsLocalized = true;
        btnAParametrePhase0.Location = new Point(312, 157);
        btnAParametrePhase0.Margin = new Padding(4, 3, 4, 3);
        btnAParametrePhase0.Name = "btnAParametrePhase0";
        btnAParametrePhase0.SharedLocalizedString = null;
        btnAParametrePhase0.Size = new Size(301, 28);
        btnAParametrePhase0.TabIndex = 2;
        btnAParametrePhase0.Text = "Parametres phase 0_";
        //
        // btnParametrePhaseNMoins1
        //
        btnParametrePhaseNMoins1.Dock = DockStyle.Fill;
        btnParametrePhaseNMoins1.IsLocalized = true;
        btnParametrePhaseNMoins1.Location = new Point(312, 123);
        btnParametrePhaseNMoins1.Margin = new Padding(4, 3, 4, 3);
        btnParametrePhaseNMoins1.Name = "btnParametrePhaseNMoins1";
        btnParametrePhaseNMoins1.SharedLocalizedString = null;
        btnParametrePhaseNMoins1.Size = new Size(301, 28);
        btnParametrePhaseNMoins1.TabIndex = 1;
        btnParametrePhaseNMoins1.Text = "Parametres phase n-1_";
        //
        // btnDetail
        //
        btnDetail.Dock = DockStyle.Fill;
        btnDetail.IsLocalized = true;
        btnDetail.Location = new Point(4, 123);
        btnDetail.Margin = new Padding(4, 3, 4, 3);
        btnDetail.Name = "btnDetail";
        btnDetail.SharedLocalizedString = null;
        btnDetail.Size = new Size(300, 28);
        btnDetail.TabIndex = 0;
        btnDetail.Text = "Assistant de saisie_";
        //
        // lblEcran
        //
        lblEcran.Appearance.ForeColor = Color.Black;
        lblEcran.Appearance.Options.UseForeColor = true;
        lblEcran.DataTypeName = EnumDataType.None;
        lblEcran.IsLocalized = true;
        lblEcran.IsPerSystemUnitData = false;
        lblEcran.Location = new Point(3, 87);
        lblEcran.MessageType = EnumMessageType.SimpleMessage;
        lblEcran.Name = "lblEcran";
        lblEcran.SharedLocalizedString = null;
        lblEcran.Size = new Size(42, 16);
        lblEcran.TabIndex = 24;
        lblEcran.Text = "Écran_";
        //
        // gbxCoucheSol
        //
        gbxCoucheSol.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        gbxCoucheSol.Controls.Add(tableLayoutPanel4);
        gbxCoucheSol.IsLocalized = true;
        gbxCoucheSol.Location = new Point(5, 229);
        gbxCoucheSol.Margin = new Padding(4, 3, 4, 3);
        gbxCoucheSol.Name = "gbxCoucheSol";
        gbxCoucheSol.Size = new Size(621, 179);
        gbxCoucheSol.TabIndex = 6;
        gbxCoucheSol.Text = "Import/Export des données du sol_";
        //
        // tableLayoutPanel4
        //
        tableLayoutPanel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        tableLayoutPanel4.ColumnCount = 2;
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        tableLayoutPanel4.Controls.Add(tableLayoutPanel5, 0, 1);
        tableLayoutPanel4.Controls.Add(btnAjoutSol, 1, 2);
        tableLayoutPanel4.Controls.Add(lblProprieteCouche, 0, 0);
        tableLayoutPanel4.Controls.Add(btnImportSol, 0, 2);
        tableLayoutPanel4.Dock = DockStyle.Fill;
        tableLayoutPanel4.Location = new Point(2, 29);
        tableLayoutPanel4.Name = "tableLayoutPanel4";
        tableLayoutPanel4.RowCount = 3;
        tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        tableLayoutPanel4.RowStyles.Add(new RowStyle());
        tableLayoutPanel4.RowStyles.Add(new RowStyle());
        tableLayoutPanel4.Size = new Size(617, 148);
        tableLayoutPanel4.TabIndex = 7;
        //
        // tableLayoutPanel5
        //
        tableLayoutPanel5.ColumnCount = 2;
        tableLayoutPanel4.SetColumnSpan(tableLayoutPanel5, 2);
        tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel5.Controls.Add(cmbCoucheEcranActif, 0, 0);
        tableLayoutPanel5.Controls.Add(btnTransfererSol, 1, 0);
        tableLayoutPanel5.Dock = DockStyle.Fill;
        tableLayoutPanel5.Location = new Point(0, 69);
        tableLayoutPanel5.Margin = new Padding(0);
        tableLayoutPanel5.Name = "tableLayoutPanel5";
        tableLayoutPanel5.RowCount = 1;
        tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        tableLayoutPanel5.Size = new Size(617, 31);
        tableLayoutPanel5.TabIndex = 8;
        //
        // cmbCoucheEcranActif
        //
        cmbCoucheEcranActif.Dock = DockStyle.Fill;
        cmbCoucheEcranActif.IsControlLoading = false;
        cmbCoucheEcranActif.IsLocalized = true;
        cmbCoucheEcranActif.IsNotifyValueChangedControl = false;
        cmbCoucheEcranActif.Location = new Point(4, 3);
        cmbCoucheEcranActif.Margin = new Padding(4, 3, 4, 3);
        cmbCoucheEcranActif.Name = "cmbCoucheEcranActif";
        cmbCoucheEcranActif.Properties.AllowMouseWheel = false;
        cmbCoucheEcranActif.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        cmbCoucheEcranActif.SelectedItemValue = null;
        cmbCoucheEcranActif.Size = new Size(448, 30);
        cmbCoucheEcranActif.TabIndex = 0;
        //
        // btnTransfererSol
        //
        btnTransfererSol.IsLocalized = true;
        btnTransfererSol.Location = new Point(460, 3);
        btnTransfererSol.Margin = new Padding(4, 3, 4, 3);
        btnTransfererSol.Name = "btnTransfererSol";
        btnTransfererSol.SharedLocalizedString = null;
        btnTransfererSol.Size = new Size(153, 25);
        btnTransfererSol.TabIndex = 1;
        btnTransfererSol.Text = "Transférer";
        //
        // btnAjoutSol
        //
        btnAjoutSol.Appearance.Options.UseTextOptions = true;
        btnAjoutSol.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        btnAjoutSol.Dock = DockStyle.Fill;
        btnAjoutSol.IsLocalized = true;
        btnAjoutSol.Location = new Point(312, 103);
        btnAjoutSol.Margin = new Padding(4, 3, 4, 3);
        btnAjoutSol.Name = "btnAjoutSol";
        btnAjoutSol.SharedLocalizedString = null;
        btnAjoutSol.Size = new Size(301, 42);
        btnAjoutSol.TabIndex = 1;
        btnAjoutSol.Text = "Ajouter ce sol à la BDD des sols_";
        btnAjoutSol.Visible = false;
        //
        // lblProprieteCouche
        //
        lblProprieteCouche.Appearance.ForeColor = Color.Black;
        lblProprieteCouche.Appearance.Options.UseForeColor = true;
        lblProprieteCouche.Appearance.Options.UseTextOptions = true;
        lblProprieteCouche.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        lblProprieteCouche.AutoSizeMode = LabelAutoSizeMode.None;
        tableLayoutPanel4.SetColumnSpan(lblProprieteCouche, 2);
        lblProprieteCouche.DataTypeName = EnumDataType.None;
        lblProprieteCouche.Dock = DockStyle.Fill;
        lblProprieteCouche.IsLocalized = true;
        lblProprieteCouche.IsPerSystemUnitData = false;
        lblProprieteCouche.Location = new Point(4, 3);
        lblProprieteCouche.Margin = new Padding(4, 3, 4, 3);
        lblProprieteCouche.MessageType = EnumMessageType.SimpleMessage;
        lblProprieteCouche.Name = "lblProprieteCouche";
        lblProprieteCouche.SharedLocalizedString = null;
        lblProprieteCouche.Size = new Size(609, 63);
        lblProprieteCouche.TabIndex = 2;
        lblProprieteCouche.Text = "Appliquer automatiquement les proprietes de la couche de l'ecran actif_";
        //
        // btnImportSol
        //
        btnImportSol.Appearance.Options.UseTextOptions = true;
        btnImportSol.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        btnImportSol.Dock = DockStyle.Fill;
        btnImportSol.IsLocalized = true;
        btnImportSol.Location = new Point(4, 103);
        btnImportSol.Margin = new Padding(4, 3, 4, 3);
        btnImportSol.Name = "btnImportSol";
        btnImportSol.SharedLocalizedString = null;
        btnImportSol.Size = new Size(300, 42);
        btnImportSol.TabIndex = 0;
        btnImportSol.Text = "Importer un sol de la BDD des sols_";
        //
        // RedefinitionCouchesSolsPanel3D
        //
        AutoScaleDimensions = new SizeF(96f, 96f);
        AutoScaleMode = AutoScaleMode.Dpi;
        Name = "RedefinitionCouchesSolsPanel3D";
        Size = new Size(758, 932);
        ((ISupportInitialize)gbxAction).EndInit();
        ((ISupportInitialize)pbxAction.Properties).EndInit();
        ctlScrollAction.ResumeLayout(false);
        ((ISupportInitialize)gbxParametre).EndInit();
        gbxParametre.ResumeLayout(false);
        modifCoucheLayoutPanel.ResumeLayout(false);
        modifCoucheLayoutPanel.PerformLayout();
        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel1.PerformLayout();
        ((ISupportInitialize)cmbSol.Properties).EndInit();
        tableLayoutPanel2.ResumeLayout(false);
        tableLayoutPanel2.PerformLayout();
        ((ISupportInitialize)ctlCoteRadio.Properties).EndInit();
        ((ISupportInitialize)kReaComboBox1.Properties).EndInit();
        ((ISupportInitialize)gbxCoucheSol).EndInit();
        gbxCoucheSol.ResumeLayout(false);
        tableLayoutPanel4.ResumeLayout(false);
        tableLayoutPanel4.PerformLayout();
        tableLayoutPanel5.ResumeLayout(false);
        ((ISupportInitialize)cmbCoucheEcranActif.Properties).EndInit();
        ResumeLayout(false);
    }
}
