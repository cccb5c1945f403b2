/*
 * Shows the 3D results of one phase in plan view, as either a graphic view or a table view, and
 * builds the menu row that drives both views. CreateMenu builds that menu once inside a
 * TableLayoutPanel supplied by the caller, seeds default selections, and only then attaches the
 * event handlers. Each handler updates shared state (the current level, the current sub-result and
 * the scale factor service) together with the phase, level and quantity combos, then calls
 * RefreshPlanViewResults, which passes that state to whichever view is visible. Results are
 * searched either at a height, chosen from the level combo, or on a lierne action, whose
 * application level is used and which narrows the phase list to phases where that action is
 * active. While combos are rebuilt, some handlers detach the handlers of other combos inside
 * try/finally so that one change does not start a cascade of rebuilds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using KRea;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Actions.Enums;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Resultats.Resultats3D;
using KReaBusinessLibrary.Snapshots;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors.Controls;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls;

public partial class PlanViewResults : UserControl
{
    /// <summary>
    /// Selects which child view gets refreshed. It holds the enum's default value until
    /// UpdateGraphTableResultsType sets it.
    /// </summary>
    private EnumTableGraphResultType _tableGraphResultsType;
    /// <summary>
    /// Elevation the results are read at. The constructor seeds it from the structure's CoteTete,
    /// then the level combo or the selected lierne's NiveauApplication replaces it.
    /// </summary>
    private double _currentNiveau;
    private EnumSubResults3D _currentSubResult;
    /// <summary>
    /// Readonly, so the same service is used for the life of the control. CalculateFactorRatio
    /// rewrites its FactorRatio and takes the text box by ref to show the new value.
    /// </summary>
    private readonly FactorRatioService _currentFacteurEchelle;
    private PlanViewGraphicResults planViewGraphicResults1;
    private PlanViewTableResults planViewTableResults1;
    /// <summary>
    /// This field and the other menu controls are created in CreateMenu, hence null! until then.
    /// Every handler assumes CreateMenu has run.
    /// </summary>
    private KReaRadioButton _rdxChoixActionLierne = null!;
    private KReaComboBox _cmbNiveaux = null!;
    private KReaComboBox _cmbActionLierne = null!;
    private KReaComboBox _cmbGrandeur = null!;
    private KReaComboBox _cmbPhases = null!;
    /// <summary>
    /// The full phase list, ordered by branch hierarchy without its first entry. The phase combo is
    /// rebuilt from it in height mode and filtered from it in lierne mode.
    /// </summary>
    private List<Phase> _phases = null!;
    private KReaTextBox _txtFacteurEchelle = null!;

    private KReaGroupBox _grpNiveau = null!;
    private KReaGroupBox _grpActionLierne = null!;
    private KReaGroupBox _grpSnapshot = null!;
    private KReaButton _btnSnapshot = null!;
    private KReaRadioButton _radioGraphTable = null!;
    private KReaGroupBox _grpAideLierne = null!;

    /// <summary>
    /// Currently selected phase. It is null when nothing is selected or when the combo value is not
    /// a Phase.
    /// </summary>
    private Phase Phase => _cmbPhases.SelectedItemValue as Phase;

    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Set at the end of CreateMenu so a second call returns at once instead of adding the groups
    /// and event subscriptions again.
    /// </summary>
    private bool _isInitialized = false;

    /// <summary>
    /// The phase the results form opened on: selected first in the phase combo.
    /// </summary>
    private Phase _initialPhase;

    /// <summary>
    /// InitializeComponent runs first so both child views exist before anything else touches them.
    /// </summary>
    public PlanViewResults()
    {
        InitializeComponent();

        _currentFacteurEchelle = new FactorRatioService();
        
        // With no active project, _currentNiveau stays 0 until a level or lierne is chosen.
        if (MainForm.ActiveProject != null)
        {
            _currentNiveau = (MainForm.ActiveProject.Structure3D.CoteTete).ValueForChartControl;
        }
    }

    /// <summary>
    /// Does nothing when no phase is selected or the scale factor is null or void. Only the graph
    /// view receives the factor, but the guard applies to both views.
    /// </summary>
    internal void RefreshPlanViewResults()
    {
        if (Phase is null ||
            DataHelper.IsNullOrVoid(_currentFacteurEchelle.FactorRatio))
        {
            return;
        }
        
        var isTable = _tableGraphResultsType == EnumTableGraphResultType.Table;

        if (isTable)
        {
            planViewTableResults1.RefreshResults(Phase, _currentNiveau, _currentSubResult);
        }
        else
        {
            planViewGraphicResults1.RefreshResults(Phase, _currentNiveau, _currentFacteurEchelle.FactorRatio, _currentSubResult);
        }
    }

    /// <summary>
    /// Exactly one of the two child views is visible after this call, and the visible one is
    /// refreshed at once.
    /// </summary>
    internal void UpdateGraphTableResultsType(EnumTableGraphResultType currentTypeResult)
    {
        _tableGraphResultsType = currentTypeResult;
        var isTable = _tableGraphResultsType == EnumTableGraphResultType.Table;
        planViewGraphicResults1.Visible = !isTable;
        planViewTableResults1.Visible = isTable;
        RefreshPlanViewResults();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        planViewGraphicResults1 = new PlanViewGraphicResults();
        planViewTableResults1 = new PlanViewTableResults();
        SuspendLayout();
        // 
        // planViewGraphicResults1
        // 
        planViewGraphicResults1.Dock = DockStyle.Fill;
        planViewGraphicResults1.Location = new System.Drawing.Point(0, 0);
        planViewGraphicResults1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        planViewGraphicResults1.Name = "planViewGraphicResults1";
        planViewGraphicResults1.Size = new System.Drawing.Size(933, 692);
        planViewGraphicResults1.TabIndex = 0;
        // 
        // planViewTableResults1
        // 
        planViewTableResults1.Dock = DockStyle.Fill;
        planViewTableResults1.Location = new System.Drawing.Point(0, 0);
        planViewTableResults1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        planViewTableResults1.Name = "planViewTableResults1";
        planViewTableResults1.Size = new System.Drawing.Size(933, 692);
        planViewTableResults1.TabIndex = 1;
        planViewTableResults1.Visible = false;
        // 
        // PlanViewResults
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        Controls.Add(planViewTableResults1);
        Controls.Add(planViewGraphicResults1);
        Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        Name = "PlanViewResults";
        Size = new System.Drawing.Size(933, 692);
        ResumeLayout(false);
    }

    #endregion

    #region menu

    /// <summary>
    /// Builds nine group boxes in columns 0 to 8 of a single row, then adds a filler column.
    /// _initialPhase must be stored before InitDefaultValues reads it, and AddEvents runs last so
    /// that setting the defaults fires no handler.
    /// </summary>
    public void CreateMenu(TableLayoutPanel menu, Phase currentPhase)
    {
        if (_isInitialized)
        {
            return;
        }
        // InitDefaultValues selects this phase in the phase combo, so it must be one of the listed
        // phases. If it is not, Phase is null and UpdateNiveauxComboBox dereferences it.
        _initialPhase = currentPhase;
        menu.SuspendLayout();
        // Clear the existing columns
        menu.ColumnStyles.Clear();
        menu.RowStyles.Clear();
        menu.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        // Add 10 columns for the GroupBoxes into the TableLayoutPanel sous-Menu
        menu.ColumnCount = 10;
        menu.RowCount = 1;

        // Partie choix de l'affichage de résultats entre le tableau et le graphique des efforts dans les liernes

        var grpSwitchVisual = MenuHelper.CreateKreaGroupBox("grpSwitchVisual", 0);
        var tableSub = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub1");

        _radioGraphTable = MenuHelper.CreateKreaRadioButton(typeof(EnumTableGraphResultType), "rdxGraphTable", false);
        MenuHelper.StartInit(grpSwitchVisual, tableSub, _radioGraphTable);
        grpSwitchVisual.Controls.Add(tableSub);
        tableSub.Controls.Add(_radioGraphTable, 0, 0);
        menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        menu.Controls.Add(grpSwitchVisual, 0, 0);
        MenuHelper.EndInit(grpSwitchVisual, tableSub, _radioGraphTable);

        // Partie choix de l'action lierne ou des voiles pour les résultats

        var grpTypeRecherche = MenuHelper.CreateKreaGroupBox("grpTypeRecherche", 1);
        tableSub = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub2");
        _rdxChoixActionLierne = MenuHelper.CreateKreaRadioButton(typeof(EnumScreenAction), "rdxScreenLierne", false);

        MenuHelper.StartInit(grpTypeRecherche, tableSub, _rdxChoixActionLierne);
        grpTypeRecherche.Controls.Add(tableSub);
        tableSub.Controls.Add(_rdxChoixActionLierne, 0, 0);

        menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        menu.Controls.Add(grpTypeRecherche, 1, 0);

        MenuHelper.EndInit(grpTypeRecherche, tableSub, _rdxChoixActionLierne);

        // dans le cas où l'on change le choix du type de recherche, soit sur une hauteur donnée ou soit sur une action lierne donnée

        _grpActionLierne = MenuHelper.CreateKreaGroupBox("grpActionLierne", 2);
        tableSub = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub3");
        _cmbActionLierne = MenuHelper.CreateKreaComboBox("cmbActionLierne");

        MenuHelper.StartInit(_grpActionLierne, tableSub, _cmbActionLierne);
        _grpActionLierne.Controls.Add(tableSub);
        tableSub.Controls.Add(_cmbActionLierne, 0, 0);

        MenuHelper.EndInit(_grpActionLierne, tableSub, _cmbActionLierne);

        menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        menu.Controls.Add(_grpActionLierne, 2, 0);

        // initialisation de la liste des phases
        _phases = MainForm.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
        // Drops the first phase of the ordered list. The list must hold at least one phase,
        // because RemoveAt(0) throws on an empty list.
        _phases.RemoveAt(0);

        // Partie choix de la phase

        var grpPhase = MenuHelper.CreateKreaGroupBox("grpPhase", 3);
        tableSub = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub4");
        _cmbPhases = MenuHelper.CreateKreaComboBox("cmbPhases");

        MenuHelper.StartInit(grpPhase, tableSub, _cmbPhases);
        grpPhase.Controls.Add(tableSub);
        tableSub.Controls.Add(_cmbPhases, 0, 0);

        // Item values are the Phase objects, so SelectedItemValue yields a Phase. Each label is
        // the tab name and the phase name joined by a space.
        GuiTools.CreateComboBoxFromArray(_cmbPhases, _phases.ToArray<object>(),
            _phases.Select(p => $"{p.NomPhasePourOnglet} {p.NomPhase}").ToArray());

        MenuHelper.EndInit(grpPhase, tableSub, _cmbPhases);

        menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        menu.Controls.Add(grpPhase, 3, 0);

        // partie choix du niveau dans le cas où la recherche est à une hauteur donnée        

        _grpNiveau = MenuHelper.CreateKreaGroupBox("grpNiveau", 4);
        tableSub = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub5");
        _cmbNiveaux = MenuHelper.CreateKreaComboBox("cmbNiveau");

        MenuHelper.StartInit(_grpNiveau, tableSub, _cmbNiveaux);
        _grpNiveau.Controls.Add(tableSub);
        tableSub.Controls.Add(_cmbNiveaux, 0, 0);

        MenuHelper.EndInit(_grpNiveau, tableSub, _cmbNiveaux);

        menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        menu.Controls.Add(_grpNiveau, 4, 0);

        // partie choix de la grandeur à tracer

        var grpGrandeur = MenuHelper.CreateKreaGroupBox("grpGrandeur", 5);
        tableSub = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub6");
        _cmbGrandeur = MenuHelper.CreateKreaComboBox("cmbGrandeur");

        MenuHelper.StartInit(grpGrandeur, tableSub, _cmbGrandeur);
        grpGrandeur.Controls.Add(tableSub);
        tableSub.Controls.Add(_cmbGrandeur, 0, 0);

        MenuHelper.EndInit(grpGrandeur, tableSub, _cmbGrandeur);

        menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        menu.Controls.Add(grpGrandeur, 5, 0);

        // partie choix du facteur d'échelle

        var grpFacteurEchelle = MenuHelper.CreateKreaGroupBox("grpFacteurEchelle", 6);
        tableSub = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub7");
        // Its EditValueChanged event feeds FacteurEchelleChanged, which stores typed values into
        // the scale factor.
        _txtFacteurEchelle = MenuHelper.CreateKreaLabelValue("txtFacteurEchelle");

        MenuHelper.StartInit(grpFacteurEchelle, tableSub, _txtFacteurEchelle);
        grpFacteurEchelle.Controls.Add(tableSub);
        tableSub.Controls.Add(_txtFacteurEchelle, 0, 0);

        MenuHelper.EndInit(grpFacteurEchelle, tableSub, _txtFacteurEchelle);

        // This column alone has a fixed width of 170 pixels; the other group columns size to their
        // content.
        menu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170));
        menu.Controls.Add(grpFacteurEchelle, 6, 0);

        _grpSnapshot = MenuHelper.CreateKreaGroupBox("grpSnapshot", 7);
        tableSub = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub8");
        _btnSnapshot = MenuHelper.CreateKreaButton("btnExportToSnapshot");
        MenuHelper.StartInit(_grpSnapshot, tableSub, _btnSnapshot);

        // Docked left with a minimum width of 275 so the snapshot button keeps its width inside
        // the auto-sized column.
        _grpSnapshot.Dock = DockStyle.Left;
        tableSub.Dock = DockStyle.Top;
        _btnSnapshot.Dock = DockStyle.Top;
        _grpSnapshot.MinimumSize = new System.Drawing.Size(275, 0);
        _grpSnapshot.Controls.Add(tableSub);
        tableSub.Controls.Add(_btnSnapshot, 0, 0);

        MenuHelper.EndInit(_grpSnapshot, tableSub, _btnSnapshot);

        menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        menu.Controls.Add(_grpSnapshot, 7, 0);

        // Assistant d'interprétation des efforts sur liernes
        _grpAideLierne = MenuHelper.CreateKreaGroupBox("grpAideLierne", 8);
        tableSub = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub9");

        // Help button showing the AssistantEffortsLierne image, placed in column 8.
        // InitDefaultValues hides its group until lierne mode is chosen.
        var helpButtonLierne = new KreaHelpButton
        {
            AutoSize = true,
            Dock = DockStyle.Fill,
            HelpImage = Properties.Resources.AssistantEffortsLierne,
            IsLocalized = true,
            Location = new System.Drawing.Point(3, 3),
            Name = "hbLierne",
            Size = new System.Drawing.Size(125, 25),
            TabIndex = 0,
            Text = "_hbLierne"
        };

        MenuHelper.StartInit(_grpAideLierne, tableSub, helpButtonLierne);

        // Same docking and minimum width as the snapshot group, for the same reason.
        _grpAideLierne.Dock = DockStyle.Left;
        tableSub.Dock = DockStyle.Top;
        helpButtonLierne.Dock = DockStyle.Top;
        _grpAideLierne.MinimumSize = new System.Drawing.Size(275, 0);
        _grpAideLierne.Controls.Add(tableSub);
        tableSub.Controls.Add(helpButtonLierne, 0, 0);

        MenuHelper.EndInit(_grpAideLierne, tableSub, helpButtonLierne);

        menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        menu.Controls.Add(_grpAideLierne, 8, 0);

        // Add a filler column to absorb the remaining width
        menu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));

        // _isInitialized is set before the defaults are applied, so CreateMenu stays one-shot even
        // if a later step throws.
        menu.ResumeLayout();
        _isInitialized = true;
        InitDefaultValues();
        AddEvents();
    }

    /// <summary>
    /// Starts in height mode on _initialPhase. Deplacement is assigned first, but
    /// UpdateSubResultComboBox keeps a value only when it is in the offered list. The height-mode
    /// list does not contain Deplacement, so DisplacementX, the list's first entry, is selected.
    /// </summary>
    private void InitDefaultValues()
    {
        // init radio buttons et combobox avec les valeurs par défaut        
        _rdxChoixActionLierne.SelectedItem = EnumScreenAction.AfficherResultatPourUneHauteur;
        // The combo starts on the phase the results form opened on.
        _cmbPhases.SelectedItemValue = _initialPhase;
        _cmbGrandeur.SelectedItemValue = EnumSubResults3D.Deplacement;

        var choixRecherche = (EnumScreenAction)_rdxChoixActionLierne.SelectedItem;
        _grpNiveau.Visible = (choixRecherche == EnumScreenAction.AfficherResultatPourUneHauteur);
        _grpActionLierne.Visible = (choixRecherche == EnumScreenAction.AfficherResultatePourUneActionLierne);
        // The help group is only for lierne mode, so it starts hidden.
        _grpAideLierne.Visible = false;
       
        UpdateSubResultComboBox(Phase, choixRecherche);

        UpdateNiveauxComboBox(Phase);

        // Read back after the quantity combo has been rebuilt, because the value assigned earlier
        // may have been replaced.
        _currentSubResult = (EnumSubResults3D)_cmbGrandeur.SelectedItemValue;
        // The scale factor depends on both the sub-result and the phase, so it is computed only
        // after both are settled.
        _currentFacteurEchelle.CalculateFactorRatio(_currentSubResult, Phase, ref _txtFacteurEchelle);

        var availableLiernes = ActionHelper.GetAllActionsOfType(Phase.ParentPhasage,
            EnumActions.Lierne3D, true);
        GuiTools.CreateComboBoxFromArray(_cmbActionLierne, availableLiernes.ToArray<object>(),
            availableLiernes.Select(l => l.DisplayName).ToArray());
        // Handlers are not attached yet, so this selection does not call
        // UpdateGraphTableResultsType.
        _radioGraphTable.SelectedItem = EnumTableGraphResultType.Graph;

        // Turns off the lierne option when the initial phase's phasage has no lierne actions.
        UpdateLierneOptionAvailability(availableLiernes.Count > 0);

        // Preselects the first lierne so that switching to lierne mode finds a selected lierne.
        if (availableLiernes.Count > 0)
        {
            _cmbActionLierne.SelectItemByDescription(availableLiernes[0].DisplayName);
        }
    }

    /// <summary>
    /// Called once, from CreateMenu, after the defaults are set. A second call would subscribe
    /// every handler twice.
    /// </summary>
    private void AddEvents()
    {
        _radioGraphTable.SelectedIndexChanged += RadioGraphTable_SelectedIndexChanged;
        _cmbActionLierne.SelectedValueChanged += ActionLierneChanged;
        _txtFacteurEchelle.EditValueChanged += FacteurEchelleChanged;
        _rdxChoixActionLierne.SelectedIndexChanged += ActionLierneOrWallChanged;

        _cmbPhases.SelectedValueChanged += PhaseChanged;
        _cmbNiveaux.SelectedValueChanged += NiveauChanged;
        _cmbGrandeur.SelectedValueChanged += GrandeurChanged;
        _btnSnapshot.Click += GenerateSnapshot;
    }

    /// <summary>
    /// Item index 1 of the search radio is treated as the lierne option. With no lierne, that item
    /// is disabled, and if it is currently selected the radio falls back to index 0 so lierne mode
    /// is not left active with an empty lierne combo.
    /// </summary>
    private void UpdateLierneOptionAvailability(bool hasLiernes)
    {
        // Returns early when the radio or its item list does not exist yet.
        if (_rdxChoixActionLierne?.Properties?.Items is not { } items)
        {
            return;
        }

        if (items.Count > 1)
        {
            items[1].Enabled = hasLiernes;
        }

        if (!hasLiernes && _rdxChoixActionLierne.SelectedIndex == 1)
        {
            _rdxChoixActionLierne.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// Shows the level group in height mode and the lierne and help groups in lierne mode. Lierne
    /// mode expects a selected lierne, which the option's availability rule tries to ensure;
    /// without one, the lierne is null and its dereference fails.
    /// </summary>
    private void ActionLierneOrWallChanged(object sender, EventArgs e)
    {
        var rdx = sender as KReaRadioButton;
        var screenAction = (EnumScreenAction)rdx.SelectedItem;
        _grpNiveau.Visible = (screenAction == EnumScreenAction.AfficherResultatPourUneHauteur);
        _grpActionLierne.Visible = (screenAction == EnumScreenAction.AfficherResultatePourUneActionLierne);
        _grpAideLierne.Visible = (screenAction == EnumScreenAction.AfficherResultatePourUneActionLierne);
        if ((screenAction == EnumScreenAction.AfficherResultatePourUneActionLierne))
        {
            var lierne = _cmbActionLierne.SelectedItemValue as ActionLierne3D;
            // The level follows the lierne's application level, both in the level combo and in
            // _currentNiveau.
            _cmbNiveaux.SelectedItemValue = lierne.NiveauApplication.Value;
            _currentNiveau = lierne.NiveauApplication.Value;
            // Only phases where this lierne is active stay in the phase combo.
            var phasesFiltrees = FilterPhases(lierne, _phases);
            GuiTools.CreateComboBoxFromArray(_cmbPhases, phasesFiltrees.ToArray<object>(), 
                phasesFiltrees.Select(p => $"{p.NomPhasePourOnglet} {p.NomPhase}").ToArray());
        }
        else
        {
            // Height mode offers every phase again.
            GuiTools.CreateComboBoxFromArray(_cmbPhases, _phases.ToArray<object>(), 
                _phases.Select(p => $"{p.NomPhasePourOnglet} {p.NomPhase}").ToArray());
        }

        // The offered quantities differ between the two modes, so the quantity combo is rebuilt
        // after a mode switch, followed by the scale factor.
        UpdateSubResultComboBox(Phase, (EnumScreenAction)_rdxChoixActionLierne.SelectedItem);
        _currentFacteurEchelle.CalculateFactorRatio(_currentSubResult, Phase, ref _txtFacteurEchelle);
        RefreshPlanViewResults();
    }
    
    /// <summary>
    /// On a new phase, rebuilds the lierne combo from that phase's phasage, then the levels, the
    /// quantities and the scale factor, and refreshes the view.
    /// </summary>
    private void PhaseChanged(object sender, EventArgs e)
    {
        var combo = sender as KReaComboBox;
        if (combo.SelectedItemValue != null)
        {
            // mettre à jour la grandeur résultat de la phase, le facteur d'échelle et le numéro du niveau

            var availableLiernes = ActionHelper.GetAllActionsOfType(Phase.ParentPhasage,
                EnumActions.Lierne3D, true);
            // Can disable the lierne option and push the radio back to height mode when the new
            // phasage has no lierne.
            UpdateLierneOptionAvailability(availableLiernes.Count > 0);
            var currentLierne = _cmbActionLierne.SelectedItemValue as ActionLierne3D;
            // ActionLierneChanged is detached while its combo is rebuilt. Otherwise it would
            // re-filter and rebuild the phase combo in the middle of this phase change. The
            // finally block reattaches it even if an exception is thrown.
            _cmbActionLierne.SelectedValueChanged -= ActionLierneChanged;
            try
            {
                GuiTools.CreateComboBoxFromArray(_cmbActionLierne, availableLiernes.ToArray<object>(),
                    availableLiernes.Select(l => l.DisplayName).ToArray());

                // Matches by Identifiant because the lierne list is fetched anew, so the previous
                // choice is kept when the same action still exists. Otherwise the first lierne is
                // taken, or nothing when the list is empty.
                if (currentLierne != null && 
                    availableLiernes.Any(l => l.Identifiant == currentLierne.Identifiant))
                {
                    var matchingLierne = availableLiernes.First(l =>
                        l.Identifiant == currentLierne.Identifiant);
                    _cmbActionLierne.SelectedItemValue = matchingLierne;
                }
                else if (availableLiernes.Count > 0)
                {
                    _cmbActionLierne.SelectItemByDescription(availableLiernes[0].DisplayName);
                }
            }
            finally
            {
                _cmbActionLierne.SelectedValueChanged += ActionLierneChanged;
            }

            UpdateNiveauxComboBox(Phase);
            UpdateSubResultComboBox(Phase, (EnumScreenAction)_rdxChoixActionLierne.SelectedItem);
            _currentFacteurEchelle.CalculateFactorRatio(_currentSubResult, Phase, ref _txtFacteurEchelle);

            RefreshPlanViewResults();
        }
    }

    /// <summary>
    /// Level combo values are the doubles added by UpdateNiveauxComboBox, which makes the cast
    /// valid.
    /// </summary>
    private void NiveauChanged(object sender, EventArgs e)
    {
        var combo = sender as KReaComboBox;
        if (combo.SelectedItemValue != null)
        {
            // mettre à jour le numéro du niveau

            // get le nouveau niveau dans le cas où le combo GroupBox Niveau est visible            
            var cote = (double)combo.SelectedItemValue;
            _currentNiveau = cote;
            RefreshPlanViewResults();
        }
    }

    /// <summary>
    /// The scale factor depends on the quantity, so it is recalculated before the refresh.
    /// </summary>
    private void GrandeurChanged(object sender, EventArgs e)
    {
        if (_cmbGrandeur.SelectedItemValue != null)
        {
            // mettre à jour la grandeur résultat
            _currentSubResult = (EnumSubResults3D)_cmbGrandeur.SelectedItemValue;

            // recalcul du facteur d'échelle.
            _currentFacteurEchelle.CalculateFactorRatio(_currentSubResult, Phase, ref _txtFacteurEchelle);
            RefreshPlanViewResults();
        }
    }

    /// <summary>
    /// Acts only when IsScaleFactorCalculation is false. The typed text is saved as the input value
    /// and also applied as the factor's value before the refresh.
    /// </summary>
    private void FacteurEchelleChanged(object sender, EventArgs e)
    {
        if (!_currentFacteurEchelle.IsScaleFactorCalculation)
        {
            _currentFacteurEchelle.FactorRatio.SaveInputValue(_txtFacteurEchelle.Text);
            _currentFacteurEchelle.FactorRatio.SetValue(_txtFacteurEchelle.Text);
            RefreshPlanViewResults();
        }
    }

    /// <summary>
    /// Detaches NiveauChanged and PhaseChanged so that setting the level and rebuilding the phase
    /// combo do not run their handlers; this method does their work itself. Example: a lierne
    /// active only in phases 2 and 3 while phase 1 is selected. The combo is rebuilt with 2 and 3,
    /// phase 1 is not in that list, so index 0 (phase 2) is selected and its levels, quantities and
    /// scale factor are recomputed.
    /// </summary>
    private void ActionLierneChanged(object sender, EventArgs e)
    {
        var combo = sender as KReaComboBox;
        if (combo.SelectedItemValue != null)
        {
            // mise à jour de la phase si elle est différente par rapport à l'action lierne
            // mise à jour du niveau en fonction de l'action lierne.
            var lierne = combo.SelectedItemValue as ActionLierne3D;
            _cmbNiveaux.SelectedValueChanged -= NiveauChanged;
            _cmbPhases.SelectedValueChanged -= PhaseChanged;
            try
            {
                _cmbNiveaux.SelectedItemValue = lierne.NiveauApplication.Value;
                _currentNiveau = lierne.NiveauApplication.Value;
                var phasesFiltrees = FilterPhases(lierne, _phases);
                var currentPhase = _cmbPhases.SelectedItemValue as Phase;
                GuiTools.CreateComboBoxFromArray(_cmbPhases, phasesFiltrees.ToArray<object>(),
                    phasesFiltrees.Select(p => $"{p.NomPhasePourOnglet} {p.NomPhase}").ToArray());

                // The current phase is kept when the lierne is active in it, so the results stay
                // on the same phase.
                if (currentPhase != null && phasesFiltrees.Contains(currentPhase))
                {
                    _cmbPhases.SelectedItemValue = currentPhase;
                }
                else
                {
                    _cmbPhases.SelectedIndex = 0;
                    UpdateNiveauxComboBox(Phase);
                    UpdateSubResultComboBox(Phase, (EnumScreenAction)_rdxChoixActionLierne.SelectedItem);
                    _currentFacteurEchelle.CalculateFactorRatio(_currentSubResult, Phase, ref _txtFacteurEchelle);
                }


                RefreshPlanViewResults();

            }
            finally
            {
                // Reattached in finally so the two combos get their handlers back even if the
                // update throws.
                _cmbNiveaux.SelectedValueChanged += NiveauChanged;
                _cmbPhases.SelectedValueChanged += PhaseChanged;
            }
        }
    }

    /// <summary>
    /// In height mode the elevation comes from the level combo and no lierne is passed. In lierne
    /// mode both come from the selected lierne. The quantity is read from the combo, and the scale
    /// factor is the current one. The snapshot is appended to the project's print list. The button
    /// is visible only in graph mode.
    /// </summary>
    private void GenerateSnapshot(object sender, EventArgs e)
    {
        var choixRecherche = (EnumScreenAction)_rdxChoixActionLierne.SelectedItem;
        double cote = 0;
        ActionLierne3D? lierne = null;
        if (choixRecherche == EnumScreenAction.AfficherResultatPourUneHauteur)
        {
            cote = (double)_cmbNiveaux.SelectedItemValue;
        }
        else
        {
            lierne = _cmbActionLierne.SelectedItemValue as ActionLierne3D;
            cote = lierne.NiveauApplication.Value;
        }

        var currentResult3D = (EnumSubResults3D)_cmbGrandeur.SelectedItemValue;

        // centralisation de la création du snapshot plan 3D (voir
        // SnapshotFactory.CreatePlanViewSnapshot)
        var snapshot = SnapshotFactory.CreatePlanViewSnapshot(
            Phase,
            cote,
            currentResult3D,
            _currentFacteurEchelle.FactorRatio,
            lierne);

        MainForm.ActiveProject.PrintSnapshots.Add(snapshot);
    }

    /// <summary>
    /// Keeps, in their original order, the phases where a Lierne3D action active at that phase has
    /// the same Identifiant as the given lierne. For a deactivable action whose TypeActivation is
    /// not Sans, the Identifiant of its ActionOriginelle, or of itself when that is null, is
    /// compared instead, so an action derived from the lierne also counts.
    /// </summary>
    static List<Phase> FilterPhases(ActionLierne3D lierne, List<Phase> phases)
    {
        var filtered = new List<Phase>();

        foreach (var phase in phases)
        {
            var actions = ActionHelper.GetActionsActivesAtPhase(EnumActions.Lierne3D, phase, true, null);
            var isPhaseValid = actions.Count > 0 && actions.Any(a =>
            {
                if (a is ActionDesactivable ad && ad.TypeActivation != EnumActionTypeActivation.Sans)
                {
                    var original = ad.ActionOriginelle ?? ad;
                    return original.Identifiant == lierne.Identifiant;
                }
                return a.Identifiant == lierne.Identifiant;
            });

            if (isPhaseValid)
            {
                filtered.Add(phase);
            }
        }

        return filtered;
    }

    /// <summary>
    /// The snapshot group is shown only in graph mode, where the snapshot button applies.
    /// </summary>
    private void RadioGraphTable_SelectedIndexChanged(object sender, EventArgs e)
    {
        var rdx = sender as KReaRadioButton;
        UpdateGraphTableResultsType((EnumTableGraphResultType)rdx.SelectedItem);
        _grpSnapshot.Visible = (EnumTableGraphResultType)rdx.SelectedItem == EnumTableGraphResultType.Graph;
        RefreshPlanViewResults();
    }

    /// <summary>
    /// Offers the quantities of the chosen search: at a height, the displacements of the plates
    /// (and the forces of the beams when the phase has some); on a tie beam, its forces. The
    /// quantity shown stays selected when it is still offered, else the first one is taken.
    /// </summary>
    private void UpdateSubResultComboBox(Phase phase, EnumScreenAction choixRecherche)
    {
        // Beam forces: the axial force, the two shear forces and the two bending moments.
        var beamEfforts = new[]
        {
            EnumSubResults3D.EffortsPoutreN, EnumSubResults3D.EffortsPoutreVy, EnumSubResults3D.EffortsPoutreVz,
            EnumSubResults3D.EffortsPoutreMy, EnumSubResults3D.EffortsPoutreMz
        };
        var values = new List<EnumSubResults3D>();
        // Height mode always offers the four plate displacement quantities. Lierne mode offers
        // only the beam forces.
        if (choixRecherche == EnumScreenAction.AfficherResultatPourUneHauteur)
        {
            values.AddRange(new[]
            {
                EnumSubResults3D.DisplacementX, EnumSubResults3D.DeltaDisplacementX,
                EnumSubResults3D.DisplacementY, EnumSubResults3D.DeltaDisplacementY
            });
            // Beam forces are added in height mode only when the phase actually has beam force
            // results. The null-conditional chain treats a missing phase or missing results as
            // none.
            if (phase?.Resultats3D?.EffortsPoutres?.Any() == true)
            {
                values.AddRange(beamEfforts);
            }
        }
        else
        {
            values.AddRange(beamEfforts);
        }

        var current = _cmbGrandeur.SelectedItemValue;
        GuiTools.CreateComboBoxFromArray(_cmbGrandeur, values.Cast<object>().ToArray(),
            values.Select(v => v.GetLocalizedStringWithUnit(MainForm.ActiveProject)).ToArray());
        // Example: with DisplacementY selected, switching to lierne mode offers only beam forces,
        // so EffortsPoutreN, the first entry, becomes selected.
        _cmbGrandeur.SelectedItemValue = current is EnumSubResults3D selected && values.Contains(selected) ? selected : values[0];
    }

    /// <summary>
    /// Lists the distinct Z values of the phase's plate displacements as levels, labelled with two
    /// decimals. The previous level is kept when it is still present; otherwise the highest level
    /// is selected. Example: previous level 12.5, new levels 15 and 10, so "15.00" is selected. The
    /// phase and its Resultats3D must be non-null.
    /// </summary>
    private void UpdateNiveauxComboBox(Phase currentPhase)
    {
        // NaN stands for no previous selection. The IsNaN test below keeps it out of the lookup.
        double originalSelectedValue = _cmbNiveaux.SelectedItemValue != null 
            ? (double)_cmbNiveaux.SelectedItemValue 
            : double.NaN;

        // Existing items are cleared before the combo is rebuilt.
        _cmbNiveaux.Properties.Items.Clear();

        // Utilisation d'un HashSet pour éliminer les cotes dupliquées
        var hashNiveaux = new HashSet<double>();
        hashNiveaux.UnionWith(
            currentPhase.
            Resultats3D.DeplacementsPlaques.
            Select(d => d.Z.ValueForChartControl).
            Distinct().
            OrderDescending());

        var niveaux = hashNiveaux.ToArray();
        var descriptions = hashNiveaux.Select(n => n.ToString("F2")).ToArray();

        GuiTools.CreateComboBoxFromArray(_cmbNiveaux, niveaux, descriptions);

        if (!double.IsNaN(originalSelectedValue) && hashNiveaux.Contains(originalSelectedValue))
        {
            _cmbNiveaux.SelectedItemValue = originalSelectedValue;
        }
        else if (_cmbNiveaux.Properties.Items.Count > 0)
        {
            // The highest level is selected by its "F2" text, the same format used for the labels,
            // so the lookup finds it.
            var maxCote = hashNiveaux.Max();
            _cmbNiveaux.SelectItemByDescription(maxCote.ToString("F2"));
        }
    }

    #endregion
}
