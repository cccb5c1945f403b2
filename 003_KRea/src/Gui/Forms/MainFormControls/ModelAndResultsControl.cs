using System;
using System.Windows.Forms;
using KRea.ChartTools;
using KRea.DrawingLibrary;
using KRea.Gui.Forms.ResultFormControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Printing;
using DrawingSettingsSource = KReaBusinessLibrary.DrawingSettings.DrawingSettings;

namespace KRea.Gui.Forms.MainFormControls;

/// <summary>
/// What the drawing area of the main form shows: the model alone, or the model with the result
/// charts of the selected phase beside it.
/// </summary>
public enum EnumDrawingAreaDisplayState
{
    ExpandedDrawingArea,
    AllCollapsed
}

/// <summary>
/// Drawing area of the main form: the model of the selected phase (the walls, soils and actions
/// drawn by the painter, or the top view of a 2.5D project) and the result charts of that phase
/// once it is calculated. A double-click on the model shows or hides the charts. It redraws when
/// the project's drawing settings change.
/// </summary>
public class ModelAndResultsControl : UserControl, IEventSink<DrawingSettingsSource>
{
    private readonly SplitContainer _splitContainer;
    private readonly DrawingPanel _drawingPanel;
    private readonly TopViewGraphicControl _topView;
    private readonly GraphicResultsPanel _resultsPanel;
    private EnumDrawingAreaDisplayState _drawingAreaDisplayState = EnumDrawingAreaDisplayState.ExpandedDrawingArea;
    private Project _project;
    private Phase _phase;
    private bool _isTopView;

    public ModelAndResultsControl()
    {
        _splitContainer = new SplitContainer { Dock = DockStyle.Fill, Name = "splitContainer" };
        _drawingPanel = new DrawingPanel { Dock = DockStyle.Fill, Name = "drawingPanel" };
        _topView = new TopViewGraphicControl { Dock = DockStyle.Fill, Name = "topView", Visible = false };
        _resultsPanel = new GraphicResultsPanel { Dock = DockStyle.Fill, Name = "resultsPanel" };
        _splitContainer.Panel1.Controls.Add(_drawingPanel);
        _splitContainer.Panel1.Controls.Add(_topView);
        _splitContainer.Panel2.Controls.Add(_resultsPanel);
        Controls.Add(_splitContainer);
        _drawingPanel.InitPanel();
        _drawingPanel.DoubleClick += Model_DoubleClick;
        _topView.MouseDoubleClick += Model_DoubleClick;
        _resultsPanel.SelectionChanged += (sender, e) => UpdateResults();
        ApplyDisplayState();
    }

    public event SinkEventHandlerWithType Dies;

    public event SinkEventHandler NeedSaveTo;

    /// <summary>
    /// Called when the user changes the project from this control (the wall shown).
    /// </summary>
    public Action OnProjectUpdated { get; set; }

    public EnumDrawingAreaDisplayState DrawingAreaDisplayState
    {
        get => _drawingAreaDisplayState;
        set
        {
            _drawingAreaDisplayState = value;
            ApplyDisplayState();
        }
    }

    /// <summary>
    /// Takes a newly loaded or created project: the model view that fits its type, the second
    /// wall's area for a double wall.
    /// </summary>
    public void UpdateFromProject(Project project)
    {
        _project = project;
        _isTopView = project?.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D;
        _topView.Visible = _isTopView;
        _drawingPanel.Visible = !_isTopView;
        _drawingPanel.ShowHideDrawingArea2(project?.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran);
        UpdateDrawingPanel();
    }

    /// <summary>
    /// Draws the model and the results of the given phase.
    /// </summary>
    public void UpdateFromPhase(Phase phase)
    {
        _phase = phase;
        UpdateDrawingPanel();
        UpdateResults();
    }

    /// <summary>
    /// Shows the given wall (1 or 2) of the project.
    /// </summary>
    public void SelectEcran(int numeroEcran)
    {
        if (_project == null || _project.CurrentWall == numeroEcran) return;
        _project.CurrentWall = numeroEcran;
        UpdateDrawingPanel();
        OnProjectUpdated?.Invoke();
    }

    public void UpdateDrawingPanel()
    {
        if (_isTopView)
        {
            _topView.RefreshTopView(_project, _project?.Structure3D, _phase, null, _project?.CurrentWall);
        }
        else
        {
            // The areas themselves: Mono's Invalidate(true) reaches only the direct children.
            _drawingPanel.drawingArea1.Invalidate();
            _drawingPanel.drawingArea2.Invalidate();
        }
    }

    public void SubscribeToSource(DrawingSettingsSource drawingSettings)
    {
        Tools.SubscribeSinkToSource(this, drawingSettings);
    }

    public void UnsuscribeFromSource(DrawingSettingsSource drawingSettings)
    {
        Tools.UnSubscribeSinkFromSource(this, drawingSettings);
    }

    public void OnDataUpdated(DrawingSettingsSource i_mySourceObject)
    {
        UpdateDrawingPanel();
    }

    public void OnSaveToData(DrawingSettingsSource i_mySourceObject)
    {
        // The drawing settings are not edited here: nothing to save.
    }

    public void OnShallUnsubscribe(DrawingSettingsSource i_mySourceObject)
    {
        UnsuscribeFromSource(i_mySourceObject);
    }

    public void FireDies()
    {
        Dies?.Invoke(this, typeof(DrawingSettingsSource));
    }

    public void FireNeedSaveTo()
    {
        NeedSaveTo?.Invoke(this);
    }

    private void Model_DoubleClick(object sender, EventArgs e)
    {
        DrawingAreaDisplayState = DrawingAreaDisplayState == EnumDrawingAreaDisplayState.ExpandedDrawingArea
            ? EnumDrawingAreaDisplayState.AllCollapsed
            : EnumDrawingAreaDisplayState.ExpandedDrawingArea;
    }

    private void ApplyDisplayState()
    {
        _splitContainer.Panel2Collapsed = _drawingAreaDisplayState == EnumDrawingAreaDisplayState.ExpandedDrawingArea;
        UpdateResults();
    }

    /// <summary>
    /// Draws the results of the selected phase of the wall shown, when they are calculated and the
    /// charts are shown; otherwise the charts are hidden.
    /// </summary>
    private void UpdateResults()
    {
        var showResults = !_splitContainer.Panel2Collapsed && _project != null && _phase != null
                          && _phase.HasResults(_project.ProjectOptions.EffectuerVerificationsELU);
        _resultsPanel.Visible = showResults;
        if (!showResults) return;

        var secondWall = _project.CurrentWall == 2 && _project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran;
        var donneesProjet = secondWall ? _project.DonneesProjet2 : _project.DonneesProjet1;
        var indexInOrderedPhaseList = _phase.IndexInOrderedPhaseList;
        var phase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[indexInOrderedPhaseList];
        _resultsPanel.FillMinMaxValues(indexInOrderedPhaseList, -1, null, donneesProjet, EnumTypeAffichage.ELS);

        var chartDrawingContext = ChartDrawingContextBuilder.Builder()
                                                            .TypeVerif(EnumTypeAffichage.ELS)
                                                            .Source(nameof(MainForm))
                                                            .IsReverse(false)
                                                            .IsGrouped(false)
                                                            .LimitEarthPressureAsked(_resultsPanel.LimitSoilPressureAsked)
                                                            .ShowCaractValuesUls(_project.ProjectOptions.AfficherValCaractElu)
                                                            .Build();
        chartDrawingContext.PressionTerreEau = _resultsPanel.PressionTerreEau;
        chartDrawingContext.DeplacementRotation = _resultsPanel.DeplacementRotation;
        chartDrawingContext.MomentEffortDeVoute = _resultsPanel.MomentEffortDeVoute;
        chartDrawingContext.EffortTranchantEffortNormal = _resultsPanel.EffortTranchantEffortNormal;
        chartDrawingContext.IndexInOrderedPhaseList = indexInOrderedPhaseList;
        chartDrawingContext.DataEcran1 = new ChartInputData();
        chartDrawingContext.DataEcran2 = new ChartInputData();
        chartDrawingContext.DisplayType = secondWall ? EnumEcranDessinMainForm.Ecran2 : EnumEcranDessinMainForm.Ecran1;
        var data = secondWall ? chartDrawingContext.DataEcran2 : chartDrawingContext.DataEcran1;
        data.ResultatsELS = phase.ResultatsELS;
        data.ResultatsELU = phase.ResultatsELU;
        _resultsPanel.GetChartCollection().Render(chartDrawingContext);
    }
}
