/*
 * A WinForms control that draws a 3D soil results chart for one project phase, with a title row
 * above the chart and a min/max row below it. CreateMenu fills a caller-supplied one-row panel
 * with a phase combo, a scale-factor box, a result-type combo and a structure radio group, sets
 * their defaults, then wires their events once. Phase changes go through UpdatePhase, and
 * result-type changes go through UpdateScaleRatio, which recomputes the factor ratio in
 * FactorRatioService before RefreshPlotResults redraws. _currentPhase and the service's factor
 * ratio are the shared state, and nothing is drawn until CreateMenu has set a phase.
 */
using System.Drawing;
using System.Windows.Forms;
using KRea.DrawingLibrary.Drawing3DChart;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Enums;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Resultats.Resultats3D;
using KReaBusinessLibrary.Snapshots;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls;

public class Result3DControl : UserControl
{
    #region Fields

    /// <summary>
    /// Key passed to DrawChartAsync as the chart's name on every redraw.
    /// </summary>
    private const string                      ResultsChartName = "results";
    /// <summary>
    /// Set only by CreateMenu and the phase combo handler; while null, RefreshPlotResults draws
    /// nothing.
    /// </summary>
    private       Phase                       _currentPhase;
    /// <summary>
    /// Holds the scale factor ratio read by RefreshPlotResults, and the IsScaleFactorCalculation
    /// flag that FacteurEchelleChanged checks.
    /// </summary>
    private readonly FactorRatioService       _factorRatioService;
    private           GenericChartControl     results3DChart;
    private           TableLayoutPanel        tableLayoutPanel1;
    private           Label                   lblMinMax;
    private           Label                   lblTitle;
    /// <summary>
    /// Only the value true is tested, so null and false both let CreateMenu build the menu.
    /// </summary>
    private           bool?                   _isInitialized;
    #endregion

    #region Composite Controls

    private KReaComboBox        _cmbPhases;
    private KReaTextBox         _txtFacteurEchelle;
    private KReaComboBox        _cmbTypeResultats;
    private KReaRadioButton     _rdxStructure;
    private KReaGroupBox        _grpStructure;

    #endregion

    private System.ComponentModel.IContainer components = null;

    public Result3DControl()
    {
        InitializeComponent();
        // The service is created after InitializeComponent; a resize raised during
        // InitializeComponent only touches the title font, not the service.
        _factorRatioService = new FactorRatioService();
    }

    /// <summary>
    /// Adapt font size when control is resized
    /// </summary>
    protected override void OnSizeChanged(EventArgs e)
    {
        base.OnSizeChanged(e);
        UpdateTitleFont(); // pour suivre les changements de taille
    }

    /// <summary>
    /// Adapts label font to chart height
    /// </summary>
    private void UpdateTitleFont()
    {
        // Falls back to the control's own height while the chart has no height yet.
        int heightChart = results3DChart.Height > 0 ? results3DChart.Height : Height;
        // The size is chart height / 30, clamped to 10–16 points. For example, 450 px gives 15,
        // 200 px gives 6.67 which is raised to 10, and 600 px gives 20 which is capped at 16.
        float fontSize = Math.Max(10, Math.Min(16, heightChart / 30f));
        // The title font is always one this control created, here or in InitializeComponent, so
        // whichever font the label does not keep is released on every resize.
        var oldFont = lblTitle.Font;
        var newFont = new Font("Arial", fontSize, FontStyle.Bold);
        lblTitle.Font = newFont;
        if (ReferenceEquals(lblTitle.Font, newFont)) oldFont?.Dispose(); else newFont.Dispose();
    }

    /// <summary>
    /// Updates graphs
    /// </summary>
    public void RefreshPlotResults()
    {
        // Drawing needs a phase and a factor ratio whose Value can be passed to the renderer;
        // otherwise the chart and labels keep their previous content.
        if (_currentPhase != null && !_factorRatioService.FactorRatio.IsNullOrVoid())
        {
            // The cast relies on the combo holding EnumSubResults3D values; CreateMenu fills it
            // with Ux and dUx only.
            var subResult = (EnumSubResults3D)_cmbTypeResultats.SelectedItemValue;
            var project = _currentPhase.ParentPhasage.ParentDonneesProjet.ParentProject;
            // The main result kind is fixed to soil results, and the radio group supplies the
            // structure filter.
            var chart = Result3DChartRenderer.DrawResultsPlot(
                          EnumResults3D.SoilResults,
                          subResult,
                          _currentPhase,
                          _factorRatioService.FactorRatio.Value,
                          (EnumStructureFilter)_rdxStructure.SelectedItem);
            // The labels below are set as soon as this call returns.
            results3DChart.DrawChartAsync(chart, ResultsChartName);
            UpdateTitleLabel(subResult, project);
            UpdateMinMaxLabel(subResult);
        }
    }

    /// <summary>
    /// Updates title label of results
    /// </summary>
    /// <param name="subResult"></param>
    private void UpdateTitleLabel(EnumSubResults3D subResult, Project project)
        => lblTitle.Text = subResult.GetLocalizedStringWithUnit(project);

    /// <summary>
    /// Updates result label with result and unit
    /// </summary>
    /// <param name="subResult"></param>
    private void UpdateMinMaxLabel(EnumSubResults3D subResult)
    {
        // Clears the label when the phase carries no 3D results, rather than showing stale bounds.
        var results = _currentPhase?.Resultats3D;
        if (results == null)
        {
            lblMinMax.Text = string.Empty;
            return;
        }

        var (minValue, maxValue) = GetMinMaxForSubResult(subResult, results);
        // F2 formats with the current culture to two decimals. For example, bounds -1.234 and
        // 4.5678 show as "Min = -1.23  –  Max= 4.57".
        lblMinMax.Text = $"Min = {minValue:F2}  –  Max= {maxValue:F2}";
    }

    /// <summary>
    /// Get Min Max for display in lblMinMax label
    /// </summary>
    /// <param name="subResult"></param>
    /// <param name="r"></param>
    /// <returns></returns>
    private static (double Min, double Max) GetMinMaxForSubResult(
        EnumSubResults3D subResult,
        Resultats3D r)
    {
        // Each family of sub-results shares one pair of bounds. Ux, Ny, Tau, Siv, x and z all read
        // UMin/UMax, and their d-prefixed counterparts read DUMin/DUMax. Any value not listed
        // falls back to the U bounds.
        return subResult switch
        {
            EnumSubResults3D.Ux or
                EnumSubResults3D.Ny or
                EnumSubResults3D.Tau or
                EnumSubResults3D.Siv or
                EnumSubResults3D.x or
                EnumSubResults3D.z => (r.UMin.ValueForChartControl, r.UMax.ValueForChartControl),

            EnumSubResults3D.dUx or
                EnumSubResults3D.dNy or
                EnumSubResults3D.dTau or
                EnumSubResults3D.dSiv or
                EnumSubResults3D.dx or
                EnumSubResults3D.dz => (r.DUMin.ValueForChartControl, r.DUMax.ValueForChartControl),

            EnumSubResults3D.Nxx => (r.NxxMin.ValueForChartControl, r.NxxMax.ValueForChartControl),
            EnumSubResults3D.Nyy => (r.NyyMin.ValueForChartControl, r.NyyMax.ValueForChartControl),
            EnumSubResults3D.Sxx => (r.SxMin.ValueForChartControl, r.SxMax.ValueForChartControl),
            EnumSubResults3D.Syy => (r.SyMin.ValueForChartControl, r.SyMax.ValueForChartControl),
            EnumSubResults3D.Mxx => (r.MxxMin.ValueForChartControl, r.MxxMax.ValueForChartControl),
            EnumSubResults3D.Myy => (r.MyyMin.ValueForChartControl, r.MyyMax.ValueForChartControl),
            EnumSubResults3D.Mxy => (r.MxyMin.ValueForChartControl, r.MxyMax.ValueForChartControl),

            // Default fallback (shouldnt happen)
            _ => (r.UMin.ValueForChartControl, r.UMax.ValueForChartControl)
        };
    }

    #region Contexte

    /// <summary>
    /// Dispose
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
        // Only the designer container is disposed here; child controls are released by
        // base.Dispose.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Init composite controls
    /// </summary>
    private void InitializeComponent()
    {
        results3DChart = new();
        tableLayoutPanel1 = new TableLayoutPanel();
        lblMinMax = new Label();
        lblTitle = new Label();
        tableLayoutPanel1.SuspendLayout();
        SuspendLayout();
        // 
        // results3DChart
        // 
        results3DChart.Dock = DockStyle.Fill;
        results3DChart.Name = "results3DChart";
        results3DChart.TabIndex = 6;
        // 
        // lblTitle
        // 
        lblTitle.AutoSize = false;
        lblTitle.Dock = DockStyle.Fill;
        lblTitle.Font = new Font("Arial", 9F, FontStyle.Bold);
        lblTitle.TextAlign = ContentAlignment.MiddleCenter;
        lblTitle.Name = "lblTitle";
        lblTitle.Text = string.Empty;
        lblTitle.BackColor = Color.White;
        // 
        // lblMinMax
        // 
        lblMinMax.Dock = DockStyle.Fill;
        lblMinMax.TextAlign = ContentAlignment.MiddleCenter;
        lblMinMax.Name = "lblMinMax";
        lblMinMax.Text = string.Empty;
        lblMinMax.AutoSize = false;
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.ColumnCount = 1;
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.RowCount = 3;
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
        tableLayoutPanel1.Controls.Add(lblTitle, 0, 0);
        tableLayoutPanel1.Controls.Add(results3DChart, 0, 1);
        tableLayoutPanel1.Controls.Add(lblMinMax, 0, 2);
        tableLayoutPanel1.Dock = DockStyle.Fill;
        tableLayoutPanel1.BackColor = Color.White;
        tableLayoutPanel1.Location = new Point(0, 0);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.Size = new Size(988, 630);
        tableLayoutPanel1.TabIndex = 7;
        // 
        // Result3DControl
        // 
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        Controls.Add(tableLayoutPanel1);
        Name = "Result3DControl";
        Size = new Size(988, 630);
        tableLayoutPanel1.ResumeLayout(false);
        ResumeLayout(false);

    }

    #endregion

    #region Menu

    /// <summary>
    /// Create composite controls
    /// </summary>
    public void CreateMenu(TableLayoutPanel menu, Phase currentPhase)
    {
        // A second call returns at once, so its menu and phase arguments are ignored and the menu
        // is never rebuilt.
        if (_isInitialized == true)
            return;

        _currentPhase = currentPhase;
        // Layout is suspended while the menu's styles and controls are replaced, and resumed once
        // all columns are in place.
        menu.SuspendLayout();
        menu.ColumnStyles.Clear();
        menu.RowStyles.Clear();
        menu.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        // The five columns are the four groups plus a final percent column that absorbs the
        // leftover width.
        menu.ColumnCount = 5;
        menu.RowCount = 1;

        // Phases are taken from the active project in branch order, and the first one is removed
        // from the choices. The list must hold at least one phase, or RemoveAt throws.
        var usedPhases = MainForm.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
        // On supprime la première phase
        usedPhases.RemoveAt(0);

        var grpPhase = MenuHelper.CreateKreaGroupBox("grpPhase", ControlOrder: 1);
        var tableSub = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub1");
        _cmbPhases = MenuHelper.CreateKreaComboBox("cmbPhases");
        MenuHelper.StartInit(grpPhase, tableSub, _cmbPhases);
        grpPhase.Controls.Add(tableSub);
        tableSub.Controls.Add(_cmbPhases, 0, 0);
        // Item values are the Phase objects themselves, so selection in InitMenuDefaultValues and
        // in the handler works by phase, while the text joins the tab name and the phase name.
        GuiTools.CreateComboBoxFromArray(_cmbPhases, usedPhases.ToArray(), usedPhases.Select(p => p.NomPhasePourOnglet + " " + p.NomPhase).ToArray());
        MenuHelper.EndInit(grpPhase, tableSub, _cmbPhases);
        menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        menu.Controls.Add(grpPhase, column: 0, row: 0);

        var grpFacteurEchelle = MenuHelper.CreateKreaGroupBox("grpFacteurEchelle", ControlOrder: 2);
        tableSub = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub2");
        _txtFacteurEchelle = MenuHelper.CreateKreaLabelValue("txtFacteurEchelle");
        MenuHelper.StartInit(grpFacteurEchelle, tableSub, _txtFacteurEchelle);
        grpFacteurEchelle.Controls.Add(tableSub);
        tableSub.Controls.Add(_txtFacteurEchelle, 0, 0);
        MenuHelper.EndInit(grpFacteurEchelle, tableSub, _txtFacteurEchelle);
        // The scale-factor column has a fixed width of 170 px, while the combo columns size to
        // their content.
        menu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170));
        menu.Controls.Add(grpFacteurEchelle, column: 1, row: 0);

        var grpResultats = MenuHelper.CreateKreaGroupBox("grpResultats", ControlOrder: 3);
        tableSub = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub3");
        _cmbTypeResultats = MenuHelper.CreateKreaComboBox("cmbTypeResultats");
        MenuHelper.StartInit(grpResultats, tableSub, _cmbTypeResultats);
        grpResultats.Controls.Add(tableSub);
        tableSub.Controls.Add(_cmbTypeResultats, 0, 0);
        // Only Ux and dUx are offered, although GetMinMaxForSubResult maps more sub-results.
        GuiTools.CreateComboBoxFromEnumValues(_cmbTypeResultats, new[] { EnumSubResults3D.Ux, EnumSubResults3D.dUx });
        MenuHelper.EndInit(grpResultats, tableSub, _cmbTypeResultats);
        menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        menu.Controls.Add(grpResultats, column: 2, row: 0);

        _grpStructure = MenuHelper.CreateKreaGroupBox("grpSwicthEcranRadier", ControlOrder: 4);
        tableSub = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub4");
        _rdxStructure = MenuHelper.CreateKreaRadioButton(typeof(EnumStructureFilter), "cmbStructure", new());
        MenuHelper.StartInit(_grpStructure, tableSub, _rdxStructure);
        _grpStructure.Controls.Add(tableSub);
        tableSub.Controls.Add(_rdxStructure, 0, 0);
        MenuHelper.EndInit(_grpStructure, tableSub, _rdxStructure);
        menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        menu.Controls.Add(_grpStructure, column: 3, row: 0);

        // Le dernier taillable
        menu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        // Defaults are set before AddEvents, so setting them raises none of this control's
        // handlers; InitMenuDefaultValues draws once itself through UpdatePhase.
        InitMenuDefaultValues();
        menu.ResumeLayout();
        AddEvents();
        // Set last, so a call that throws part-way can be retried.
        _isInitialized = true;
    }

    /// <summary>
    /// Update controls value
    /// </summary>
    private void InitMenuDefaultValues()
    {
        _cmbPhases.SelectedItemValue = _currentPhase;
        _cmbTypeResultats.SelectedItemValue = EnumSubResults3D.Ux;
        _rdxStructure.SelectedItem = EnumStructureFilter.Soil;
        // Computes the scale ratio for the default result type, sets the structure group's
        // visibility, then draws.
        UpdatePhase();
    }

    /// <summary>
    /// Add events
    /// </summary>
    private void AddEvents()
    {
        _cmbPhases.SelectedValueChanged += CmbPhases_SelectedValueChanged;
        _txtFacteurEchelle.EditValueChanged += FacteurEchelleChanged;
        _cmbTypeResultats.SelectedValueChanged += CmbTypeResultats_SelectedValueChanged;
        _rdxStructure.SelectedIndexChanged += CmbStructure_SelectedValueChanged;
    }

    /// <summary>
    /// Menu selected value
    /// </summary>
    private void CmbStructure_SelectedValueChanged(object sender, EventArgs e)
        => RefreshPlotResults();

    /// <summary>
    /// Click about results type
    /// </summary>
    private void CmbTypeResultats_SelectedValueChanged(object sender, EventArgs e)
    {
        // The ratio depends on the result type, so it is recomputed before the redraw uses it.
        UpdateScaleRatio();
        RefreshPlotResults();
    }

    /// <summary>
    /// Click about scale factor
    /// </summary>
    private void FacteurEchelleChanged(object sender, EventArgs e)
    {
        // Text edits count as user input only while the service reports it is not calculating a
        // scale factor; the text box itself is handed to CalculateFactorRatio.
        if (_factorRatioService.IsScaleFactorCalculation == false)
        {
            // The raw text is saved first, then parsed into the ratio value the redraw reads.
            _factorRatioService.FactorRatio.SaveInputValue(_txtFacteurEchelle.Text);
            _factorRatioService.FactorRatio.SetValue(_txtFacteurEchelle.Text);
            RefreshPlotResults();
        }
    }

    /// <summary>
    /// Click about phase selection
    /// </summary>
    private void CmbPhases_SelectedValueChanged(object sender, EventArgs e)
    {
        // The cast yields null for any non-Phase item, and RefreshPlotResults then skips drawing.
        _currentPhase = _cmbPhases.SelectedItemValue as Phase;
        UpdatePhase();
    }

    /// <summary>
    /// On phase update
    /// </summary>
    private void UpdatePhase()
    {
        UpdateScaleRatio();
        // Both PAI and Radier3D actions active at the phase are collected into one list, and the
        // structure choice is offered only when that list is non-empty.
        var lstPAI = ActionHelper.GetActionsActivesAtPhase(EnumActions.PAI, _currentPhase, true);
        lstPAI.AddRange(ActionHelper.GetActionsActivesAtPhase(EnumActions.Radier3D, _currentPhase, true));
        if (lstPAI.Count > 0)
        {
            _grpStructure.Visible = true;
        }
        else
        {
            _grpStructure.Visible = false;
            // With no structure at this phase, the filter goes back to Soil so the next draw does
            // not use a hidden choice.
            _rdxStructure.SelectedItem = EnumStructureFilter.Soil;
        }

        RefreshPlotResults();
    }

    /// <summary>
    /// Update ratio factor
    /// </summary>
    private void UpdateScaleRatio()
    {
        // Nothing is recalculated while no result type is selected.
        if (_cmbTypeResultats.SelectedItemValue != null)
        {
            var subres = (EnumSubResults3D)_cmbTypeResultats.SelectedItemValue;
            // The text box field is passed by reference, so the service works on this control's
            // scale-factor box directly.
            _factorRatioService.CalculateFactorRatio(subres, _currentPhase, ref _txtFacteurEchelle);
        }
    }

    #endregion
}
