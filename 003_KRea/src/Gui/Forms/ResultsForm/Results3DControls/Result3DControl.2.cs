/*
 * Shows 3D results for one phase as a chart, with a min/max label under it, and builds a menu for
 * picking what to show. CreateMenu fills a host TableLayoutPanel once with a phase combo, a
 * scale-factor box, a result-type combo and a structure filter. It then sets defaults and wires
 * the events. Each handler updates the shared _currentPhase or the scale ratio held by
 * _factorRatioService before calling RefreshPlotResults. That method renders a Plotly chart
 * through Result3DChartRenderer and refreshes the label. CreateMenu must run before any handler or
 * refresh, because the menu controls are created there.
 */
using DevExpress.XtraEditors;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Resultats.Resultats3D;
using KReaBusinessLibrary.Actions.Enums;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using KReaBusinessLibrary.Snapshots;
using DevExpress.Drawing;
using KRea.DrawingLibrary.Drawing3DChart;
using Plotly.NET;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls;
public class Result3DControl : System.Windows.Forms.UserControl
{
    #region Methods

    /// <summary>
    /// Name passed to the chart control with every drawing of the results plot.
    /// </summary>
    private const string ResultsChartName = "results";

    /// <summary>
    /// Draws nothing while no phase is set or the scale factor is null or void, so the chart and
    /// label keep their last state.
    /// </summary>
    public void RefreshPlotResults()
    {
        if (_currentPhase != null && !_factorRatioService.FactorRatio.IsNullOrVoid())
        {
            // The sub-result, the structure filter and the factor are all read from the menu, so
            // every menu change goes through this one call.
            GenericChart.GenericChart resultsPlot = Result3DChartRenderer.DrawResultsPlot(
                EnumResults3D.Results3DAction, 
                (EnumSubResults3D)_cmbTypeResultats.SelectedItemValue,
                _currentPhase, 
                _factorRatioService.FactorRatio.Value,
                (EnumStructureFilter)_rdxStructure.SelectedItem);
            results3DChart.DrawChart(resultsPlot, ResultsChartName);

            // The label is refreshed only after a successful draw, using the same sub-result as
            // the chart.
            UpdateMinMaxLabel((EnumSubResults3D)_cmbTypeResultats.SelectedItemValue);
        }
    }

    /// <summary>
    /// Clears the label when the phase has no 3D results; otherwise it shows the range with two
    /// decimals, e.g. -0.1234 and 2.5 give "Min = -0.12  –  Max= 2.50".
    /// </summary>
    private void UpdateMinMaxLabel(EnumSubResults3D subResult)
    {
        Resultats3D? r = _currentPhase?.Resultats3D;
        if (r is null) { lblMinMax.Text = string.Empty; return; }

        var (min, max) = GetMinMaxForSubResult(subResult, r);

        lblMinMax.Text = $"Min = {min:F2}  –  Max= {max:F2}";
    }

    /// <summary>
    /// Maps each sub-result to the min/max pair stored on Resultats3D. Total displacement kinds
    /// share UMin/UMax, increment kinds share DUMin/DUMax, and stresses and moments use their own
    /// pairs. Any value not listed falls back to UMin/UMax. The only caller passes a non-null r.
    /// </summary>
    private static (double Min, double Max) GetMinMaxForSubResult(
        EnumSubResults3D subResult, Resultats3D? r)
        => subResult switch
        {
            EnumSubResults3D.DisplacementX or
            EnumSubResults3D.DepX or
            EnumSubResults3D.DepY or
            EnumSubResults3D.UtotalUXUYUZ or
            EnumSubResults3D.Tassements or
            EnumSubResults3D.SImplicit => (r.UMin.ValueForChartControl, r.UMax.ValueForChartControl),

            EnumSubResults3D.DeltaDisplacementX or
            EnumSubResults3D.IncrementsDepX or
            EnumSubResults3D.IncrementsDepY or
            EnumSubResults3D.UtotalUXUYUZIncrements or
            EnumSubResults3D.IncrementsDelaisDepZ or
            EnumSubResults3D.HhyperstatiqueU or
            EnumSubResults3D.Increments_6Hypothese_DepZ => (r.DUMin.ValueForChartControl, r.DUMax.ValueForChartControl),

            EnumSubResults3D.σxx => (r.NxxMin.ValueForChartControl, r.NxxMax.ValueForChartControl),
            EnumSubResults3D.σyy => (r.NyyMin.ValueForChartControl, r.NyyMax.ValueForChartControl),

            EnumSubResults3D.σzz => (r.SxMin.ValueForChartControl, r.SxMax.ValueForChartControl),
            EnumSubResults3D.σyz => (r.SyMin.ValueForChartControl, r.SyMax.ValueForChartControl),

            EnumSubResults3D.Mxx => (r.MxxMin.ValueForChartControl, r.MxxMax.ValueForChartControl),
            EnumSubResults3D.Myy => (r.MyyMin.ValueForChartControl, r.MyyMax.ValueForChartControl),
            EnumSubResults3D.Mxy => (r.MxyMin.ValueForChartControl, r.MxyMax.ValueForChartControl),

            _ => (r.UMin.ValueForChartControl, r.UMax.ValueForChartControl)
        };

    #endregion

    private KRea.Gui.Common.Controls.GenericChartControl results3DChart;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private Label lblMinMax;

    /// <summary>
    /// Set at the end of CreateMenu; later calls return at once, even with a different phase.
    /// </summary>
    private bool _isInitialized = false;
    // menu
    private Phase _currentPhase;

    private KReaComboBox? _cmbPhases;
    private KReaTextBox _txtFacteurEchelle;
    private KReaComboBox? _cmbTypeResultats;
    private KReaRadioButton _rdxStructure;
    private KReaGroupBox _grpStructure;

    /// <summary>
    /// Holds the scale factor that RefreshPlotResults passes to the renderer; UpdateScaleRatio
    /// recalculates it for each result type and phase.
    /// </summary>
    private FactorRatioService _factorRatioService;

    private System.ComponentModel.IContainer components = null;

    public Result3DControl()
    {
        InitializeComponent();

        _factorRatioService = new();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components is not null)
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
            this.results3DChart = new KRea.Gui.Common.Controls.GenericChartControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblMinMax = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // results3DChart
            // 
            this.results3DChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.results3DChart.Location = new System.Drawing.Point(3, 3);
            this.results3DChart.Name = "results3DChart";
            this.results3DChart.Size = new System.Drawing.Size(982, 600);
            this.results3DChart.TabIndex = 6;
            // 
            // lblMinMax
            // 
            this.lblMinMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMinMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMinMax.Name = "lblMinMax";
            this.lblMinMax.Text = string.Empty;
            this.lblMinMax.AutoSize = false;
            this.lblMinMax.Height = 24;

            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Controls.Add(this.results3DChart, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblMinMax, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Size = new System.Drawing.Size(988, 630);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // Result3DControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Result3DControl";
            this.Size = new System.Drawing.Size(988, 630);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

    }

    #endregion Component Designer generated code

    #region Methods

    /// <summary>
    /// Lays out four group boxes in columns 0 to 3 of the host, plus a 100% spacer column that
    /// takes any extra width.
    /// </summary>
    public void CreateMenu(TableLayoutPanel menu, Phase currentPhase)
    {
        if (_isInitialized)
        {
            return;
        }

        _currentPhase = currentPhase;
        menu.SuspendLayout();
        menu.ColumnStyles.Clear();
        menu.RowStyles.Clear();
        menu.AutoSizeMode = AutoSizeMode.GrowAndShrink;

        menu.ColumnCount = 5;
        menu.RowCount = 1;

        // Requires at least one phase in the hierarchy, since the first one is removed next and
        // RemoveAt(0) on an empty list throws.
        List<Phase> phases = Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();

        // on supprime la phase de reference
        phases.RemoveAt(0);

        // phase du calcul : cmbPhase
        {
            KReaGroupBox grpPhase = MenuHelper.CreateKreaGroupBox("grpPhase", 1);

            TableLayoutPanel subTableLayoutPanel = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub1");

            _cmbPhases = MenuHelper.CreateKreaComboBox("cmbPhases");

            MenuHelper.StartInit(grpPhase, subTableLayoutPanel, _cmbPhases);

            grpPhase.Controls.Add(subTableLayoutPanel);
            subTableLayoutPanel.Controls.Add(_cmbPhases, column: 0, row: 0);

            // Items are the phases themselves, each labelled with its tab name and its phase name
            // separated by a space.
            GuiTools.CreateComboBoxFromArray(_cmbPhases, phases.ToArray(), phases.Select(p => p.NomPhasePourOnglet + " " + p.NomPhase).ToArray());

            MenuHelper.EndInit(grpPhase, subTableLayoutPanel, _cmbPhases);

            menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            menu.Controls.Add(grpPhase, 0, 0);
        }
        // facteur d'echelle   

        {
            KReaGroupBox grpFacteurEchelle = MenuHelper.CreateKreaGroupBox("grpFacteurEchelle", 2);

            TableLayoutPanel subTableLayoutPanel = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub2");

            _txtFacteurEchelle = MenuHelper.CreateKreaLabelValue("txtFacteurEchelle");

            MenuHelper.StartInit(grpFacteurEchelle, subTableLayoutPanel, _txtFacteurEchelle);

            grpFacteurEchelle.Controls.Add(subTableLayoutPanel);
            subTableLayoutPanel.Controls.Add(_txtFacteurEchelle, column: 0, row: 0);

            MenuHelper.EndInit(grpFacteurEchelle, subTableLayoutPanel, _txtFacteurEchelle);

            menu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170));
            menu.Controls.Add(grpFacteurEchelle, 1, 0);
        }

        // résultats : cmbResultat
        {
            KReaGroupBox grpResultats = MenuHelper.CreateKreaGroupBox("grpResultats", 3);

            TableLayoutPanel subTableLayoutPanel = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub3");

            _cmbTypeResultats = MenuHelper.CreateKreaComboBox("cmbTypeResultats");

            MenuHelper.StartInit(grpResultats, subTableLayoutPanel, _cmbTypeResultats);

            grpResultats.Controls.Add(subTableLayoutPanel);
            subTableLayoutPanel.Controls.Add(_cmbTypeResultats, column: 0, row: 0);
            GuiTools.CreateComboBoxFromEnumValues<EnumSubResults3D>(_cmbTypeResultats, EnumSubResults3D.DisplacementX, EnumSubResults3D.DeltaDisplacementX);
            MenuHelper.EndInit(grpResultats, subTableLayoutPanel, _cmbTypeResultats);

            menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            menu.Controls.Add(grpResultats, 2, 0);
        }

        // structure : enumStructure
        {
            // Kept in a field because UpdatePhase shows or hides this group.
            _grpStructure = MenuHelper.CreateKreaGroupBox("grpSwicthEcranRadier", 4);

            TableLayoutPanel subTableLayoutPanel = MenuHelper.CreateSubTableLayoutPanel("tableLayoutSub4");

            _rdxStructure = MenuHelper.CreateKreaRadioButton(typeof(EnumStructureFilter), "cmbStructure", false);

            MenuHelper.StartInit(_grpStructure, subTableLayoutPanel, _rdxStructure);

            _grpStructure.Controls.Add(subTableLayoutPanel);
            subTableLayoutPanel.Controls.Add(_rdxStructure, column: 0, row: 0);

            MenuHelper.EndInit(_grpStructure, subTableLayoutPanel, _rdxStructure);

            menu.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            menu.Controls.Add(_grpStructure, 3, 0);
        }
        // spacer
        menu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));

        // Defaults are set before AddEvents, so setting them triggers no handler, and UpdatePhase
        // inside InitMenuDefaultValues draws the first chart exactly once.
        InitMenuDefaultValues();
        menu.ResumeLayout();
        AddEvents();

        _isInitialized = true;
    }

    private void InitMenuDefaultValues()
    {
        // Selects the phase given to CreateMenu, which is not among the listed phases if it is the
        // one removed above.
        _cmbPhases.SelectedItemValue = _currentPhase;
        _cmbTypeResultats.SelectedItemValue = EnumSubResults3D.DisplacementX;
        _rdxStructure.SelectedItem = EnumStructureFilter.OnlySoil;
        UpdatePhase();
    }

    private void AddEvents()
    {
        _cmbPhases.SelectedValueChanged += _cmbPhases_SelectedValueChanged;
        _txtFacteurEchelle.EditValueChanged += FacteurEchelleChanged;
        _cmbTypeResultats.SelectedValueChanged += _cmbTypeResultats_SelectedValueChanged;
        // All four menu controls end up calling RefreshPlotResults.
        _rdxStructure.SelectedIndexChanged += _cmbStructure_SelectedValueChanged;
    }

    private void _cmbStructure_SelectedValueChanged(object sender, EventArgs e)
    {
        RefreshPlotResults();
    }

    private void _cmbTypeResultats_SelectedValueChanged(object sender, EventArgs e)
    {
        // The ratio is recalculated before drawing so the chart uses the factor for the newly
        // chosen result type.
        UpdateScaleRatio();
        RefreshPlotResults();
    }

    private void FacteurEchelleChanged(object sender, EventArgs e)
    {
        // Input is stored only while the service reports no scale-factor calculation; any other
        // edit is saved as raw text, parsed into the factor, and the chart is redrawn.
        if (!_factorRatioService.IsScaleFactorCalculation)
        {
            _factorRatioService.FactorRatio.SaveInputValue(_txtFacteurEchelle.Text);
            _factorRatioService.FactorRatio.SetValue(_txtFacteurEchelle.Text);
            RefreshPlotResults();
        }
    }

    private void _cmbPhases_SelectedValueChanged(object sender, EventArgs e)
    {
        Phase selectedPhase = _cmbPhases.SelectedItemValue as Phase;

        _currentPhase = selectedPhase;
        UpdatePhase();
    }

    /// <summary>
    /// Recalculates the ratio, then checks the two action types active at the phase to decide
    /// whether the structure filter is shown, and finally redraws.
    /// </summary>
    private void UpdatePhase()
    {
        UpdateScaleRatio();
        List<KReaAction> panneaux = ActionHelper.GetActionsActivesAtPhase(_currentPhase.ParentPhasage, EnumActions.PanneauRadierActionSurfacique, _currentPhase, true, null);
        panneaux.AddRange(ActionHelper.GetActionsActivesAtPhase(_currentPhase.ParentPhasage, EnumActions.PoutreCouronneActionLineaire, _currentPhase, true, null));

        // The structure filter is shown only when a PanneauRadierActionSurfacique or
        // PoutreCouronneActionLineaire action is active at this phase.
        if (panneaux.Count > 0)
        {
            _grpStructure.Visible = true;
        }
        else
        {
            _grpStructure.Visible = false;
            // Forces OnlySoil while the group is hidden, so the chart never stays filtered on a
            // choice the user can no longer see.
            _rdxStructure.SelectedItem = EnumStructureFilter.OnlySoil;
        }

        RefreshPlotResults();
    }


    private void UpdateScaleRatio()
    {
        // With no result type selected the current ratio is kept.
        if (_cmbTypeResultats.SelectedItemValue != null)
        {
            EnumSubResults3D resultat = (EnumSubResults3D)_cmbTypeResultats.SelectedItemValue;
            _factorRatioService.CalculateFactorRatio(resultat, _currentPhase, ref _txtFacteurEchelle);

        }
    }

    #endregion Methods
}
