/*
 * Shows four result graphs side by side (displacement or rotation, moment or arch force, shear or
 * normal force, pressures), with a row holding the passive-earth ratio label and a limit-pressure
 * checkbox, and a legend below. FillMinMaxValues takes the ELS and/or ELU results of one phase or
 * one combination and writes their extremas into numbered lines of each graph. When any graph's
 * radio choice changes, the change is passed on through SelectionChanged and the chart titles are
 * rebuilt with unit labels. The host reads the current choices back through the public properties.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Resultats;
using KRea.ChartTools;
using KRea.Gui.Common.Controls;
using static KReaBusinessLibrary.Resultats.LigneResultatsELS;
using Project = KReaBusinessLibrary.Project;

namespace KRea.Gui.Forms.ResultFormControls;
public class GraphicResultsPanel : UserControl
{
    private KReaPanel rapportButeePanel;
    private KReaLabel lblRapportButees;
    private TableLayoutPanel tableLayoutPanel1;
    private TableLayoutPanel tableLayoutPanel3;
    private DeplacementRotationGraph deplacementRotationGraph;
    private MomentEffortVouteGraph momentEffortVouteGraph;
    private TranchantNormalGraph tranchantNormalGraph;
    private PressionsGraph pressionsGraph;
    private GraphicLegend graphicLegend1;
    private KReaCheckBox chkPressionsLimites;

    [Browsable(false)] public bool LimitSoilPressureAsked => chkPressionsLimites.Checked;
    /// <summary>
    /// These selector properties cast the selected item to a nullable enum, so when no radio item
    /// is selected yet, they return the enum's zero value instead of throwing.
    /// </summary>
    [Browsable(false)] public EnumPressionTerreEau PressionTerreEau => (EnumPressionTerreEau?)pressionsGraph.RadioSelector.SelectedItem ?? default;
    [Browsable(false)] public EnumDeplacementRotation DeplacementRotation => (EnumDeplacementRotation?)deplacementRotationGraph.RadioSelector.SelectedItem ?? default;
    [Browsable(false)] public EnumMomentEffortDeVoute MomentEffortDeVoute => (EnumMomentEffortDeVoute?)momentEffortVouteGraph.RadioSelector.SelectedItem ?? default;
    [Browsable(false)] public EnumEffortTranchantEffortNormal EffortTranchantEffortNormal => (EnumEffortTranchantEffortNormal?)tranchantNormalGraph.RadioSelector.SelectedItem ?? default;
    private TableLayoutPanel tableLayoutPanel2;

    public GraphicResultsPanel()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Carries no data: listeners read the public properties to find out what changed, whether a
    /// graph's radio choice or the limit-pressure checkbox.
    /// </summary>
    public event EventHandler SelectionChanged;

    public void SetRapportButeeVisible(bool visible)
    {
        lblRapportButees.Visible = visible;
    }

    /// <summary>
    /// Hides only the moment graph's radio selector, so that graph stays visible but its
    /// moment/arch-force choice cannot be changed.
    /// </summary>
    public void SetPressionDeVouteVisible(bool visible)
    {
        momentEffortVouteGraph.RadioSelector.Visible = visible;
    }

    public void SetDeplacementRotationGraphVisible(bool visible)
    {
        deplacementRotationGraph.Visible = visible;
    }

    /// <summary>
    /// indexInOrderedPhaseList indexes the list from GetPhasesOrderedByBranchHierarchy. numeroComb
    /// of -1 means the phase's own results; any other value indexes resComb. A null project, or a
    /// phase without results, returns before anything is cleared, so the graphs keep their previous
    /// values.
    /// </summary>
    public void FillMinMaxValues(int indexInOrderedPhaseList, int numeroComb, ResultatsCombinaisonsEcran resComb, DonneesProjet donneesProjet, EnumTypeAffichage enumTypeAffichage)
    {
        if (donneesProjet is null) return;

        var phases = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy();
        if (!phases[indexInOrderedPhaseList].HasResults(donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU))
            return;

        // SSIM load results are only looked for when ULS values are shown, meaning any display
        // type other than pure ELS.
        bool hasSsimLoadResults = (enumTypeAffichage != EnumTypeAffichage.ELS) && ActionHelper.IsMelWithSsimResult(phases[indexInOrderedPhaseList]);

        graphicLegend1.SetUlsVisible(true, hasSsimLoadResults);

        // All four graphs are cleared first, so a graph left unfilled in the chosen mode is empty
        // rather than stale. For example, in pure ELU the displacement graph is never given
        // values.
        deplacementRotationGraph.MinMax.Clear();
        momentEffortVouteGraph.MinMax.Clear();
        tranchantNormalGraph.MinMax.Clear();
        pressionsGraph.MinMax.Clear();

        // Remplissage des cellules des graphiques
        if (enumTypeAffichage == EnumTypeAffichage.ELS)
        {
            // For example, numeroComb = 2 reads resComb.ResultatsELS[2], while -1 reads the
            // phase's ResultatsELS.
            var resultatsELS = numeroComb == -1 ? phases[indexInOrderedPhaseList].ResultatsELS : resComb.ResultatsELS[numeroComb];
            deplacementRotationGraph.SetElsExtremas(resultatsELS, MinMaxPresenter.Lines.Line1);
            momentEffortVouteGraph.SetElsExtremas(resultatsELS, MinMaxPresenter.Lines.Line1);
            tranchantNormalGraph.SetElsExtremas(resultatsELS, MinMaxPresenter.Lines.Line1);
            pressionsGraph.SetElsExtremas(resultatsELS, MinMaxPresenter.Lines.Line1);

            var butee = resultatsELS.RapportDesButeesCaracteristiques.DisplayValue;
            lblRapportButees.Text = Project.Localizer["Resultats2DForm.Control.lblRapportButees", LocalizedGroup.UI] + " " + butee;

            //Il ne doit pas être nécessaire d'avoir fait un calcul pour vérifier l'état limite de service.
            if (Configuration.ProgramName == Configuration.EnumProgram.WinKReaAutoStyle &&
                !donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
                graphicLegend1.SetUlsVisible(false, hasSsimLoadResults);
        }
        else //conditions normales
        {
            // Only three graphs get ELU values here. The displacement/rotation graph is filled
            // only from ELS, and only in the combined mode below.
            var resultatsELU = numeroComb == -1 ? phases[indexInOrderedPhaseList].ResultatsELU : resComb.ResultatsELU[numeroComb];
            momentEffortVouteGraph.SetEluExtremas(resultatsELU, MinMaxPresenter.Lines.Line1);
            tranchantNormalGraph.SetEluExtremas(resultatsELU, MinMaxPresenter.Lines.Line1);
            pressionsGraph.SetEluExtremas(resultatsELU, MinMaxPresenter.Lines.Line1);

            // In the combined mode, ELU already occupies Line1 of the moment, shear and pressure
            // graphs. ELS therefore goes to Line2 for moment and shear and to Line3 for pressures,
            // while displacement, which has no ELU line, takes ELS on Line1.
            if (enumTypeAffichage == EnumTypeAffichage.ElsEtElu)
            {
                var resultatsELS = numeroComb == -1 ? phases[indexInOrderedPhaseList].ResultatsELS : resComb.ResultatsELS[numeroComb];
                deplacementRotationGraph.SetElsExtremas(resultatsELS, MinMaxPresenter.Lines.Line1);
                momentEffortVouteGraph.SetElsExtremas(resultatsELS, MinMaxPresenter.Lines.Line2);
                tranchantNormalGraph.SetElsExtremas(resultatsELS, MinMaxPresenter.Lines.Line2);
                pressionsGraph.SetElsExtremas(resultatsELS, MinMaxPresenter.Lines.Line3);
            }
        }
    }

    public bool GetDeplacementChartActivated() => deplacementRotationGraph.Chart.Enabled;

    internal ChartCollection GetChartCollection()
        => new(deplacementRotationGraph.Chart, momentEffortVouteGraph.Chart, tranchantNormalGraph.Chart, pressionsGraph.Chart);

    private void DeplacementRotationGraph_SelectionChanged(object sender, EventArgs e)
    {
        SelectionChanged?.Invoke(this, EventArgs.Empty);
        UpdateGraphicsTitles();
    }

    private void MomentEffortVouteGraph_SelectionChanged(object sender, EventArgs e)
    {
        SelectionChanged?.Invoke(this, EventArgs.Empty);
        UpdateGraphicsTitles();
    }

    private void PressionsGraph_SelectionChanged(object sender, EventArgs e)
    {
        SelectionChanged?.Invoke(this, EventArgs.Empty);
        // The limit-pressure checkbox is only offered while the pressures graph shows the
        // Decomposee choice. Any other choice hides it.
        chkPressionsLimites.Visible = PressionTerreEau == EnumPressionTerreEau.Decomposee;
        UpdateGraphicsTitles();
    }

    private void TranchantNormalGraph_SelectionChanged(object sender, EventArgs e)
    {
        SelectionChanged?.Invoke(this, EventArgs.Empty);
        UpdateGraphicsTitles();
    }

    /// <summary>
    /// Each title is a localized caption followed by the unit label of the active unit system in
    /// brackets. Length and rotation pass false as the last argument; moment and force pass true.
    /// Titles only follow the radio choices, so this runs after every graph selection change.
    /// </summary>
    private void UpdateGraphicsTitles()
    {
        if (DeplacementRotation == EnumDeplacementRotation.Deplacement)
            deplacementRotationGraph.Chart.SetTitle($@"{Project.Localizer["Resultats2DForm.Control.ctlChartDeplacementPhase", LocalizedGroup.UI]} [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Length, UnitConverter.ActiveUnitSystem, false)}]");
        else
            deplacementRotationGraph.Chart.SetTitle($@"{Project.Localizer["Resultats2DForm.Control.ctlChartRotationPhase", LocalizedGroup.UI]} [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Rotation, UnitConverter.ActiveUnitSystem, false)}]");

        if (MomentEffortDeVoute == EnumMomentEffortDeVoute.Moment)
            momentEffortVouteGraph.Chart.SetTitle($@"{Project.Localizer["Resultats2DForm.Control.ctlChartMomentPhase", LocalizedGroup.UI]} [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Moment, UnitConverter.ActiveUnitSystem, true)}]");
        else
            momentEffortVouteGraph.Chart.SetTitle($@"{Project.Localizer["Resultats2DForm.Control.ctlChartEffortDeVoutePhase", LocalizedGroup.UI]} [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Force, UnitConverter.ActiveUnitSystem, true)}]");

        if (EffortTranchantEffortNormal == EnumEffortTranchantEffortNormal.EffortTranchant)
            tranchantNormalGraph.Chart.SetTitle($@"{Project.Localizer["Resultats2DForm.Control.ctlChartEffortTranchantPhase", LocalizedGroup.UI]} [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Force, UnitConverter.ActiveUnitSystem, true)}]");
        else
            tranchantNormalGraph.Chart.SetTitle($@"{Project.Localizer["Resultats2DForm.Control.ctlChartEffortNormalPhase", LocalizedGroup.UI]} [{ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Force, UnitConverter.ActiveUnitSystem, true)}]");
    }

    /// <summary>
    /// Skipped in the designer. The ratio label is set to a bold copy of the control's current
    /// font.
    /// </summary>
    private void GraphicResultsPanel_Load(object sender, EventArgs e)
    {
        if (DesignMode) return;

        lblRapportButees.Font = new Font(Font, FontStyle.Bold);
    }

    /// <summary>
    /// Only re-raises SelectionChanged. Titles do not depend on the checkbox, so they are not
    /// rebuilt.
    /// </summary>
    private void chkPressionsLimites_CheckedChanged(object sender, EventArgs e)
    {
        SelectionChanged?.Invoke(this, EventArgs.Empty);
    }
    private IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds an outer one-column table: graphs fill row 0 (100%), the ratio/checkbox row is row 1
    /// and the legend is row 2. The graph row and the ratio row are each split into four 25%
    /// columns, with the label spanning three columns and the checkbox in the fourth. Each graph's
    /// SelectionChanged is wired to its handler here.
    /// </summary>
    private void InitializeComponent()
    {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.graphicLegend1 = new KRea.Gui.Forms.ResultFormControls.GraphicLegend();
            this.rapportButeePanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblRapportButees = new KRea.Gui.Common.Controls.KReaLabel();
            this.chkPressionsLimites = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.deplacementRotationGraph = new KRea.Gui.Forms.ResultFormControls.DeplacementRotationGraph();
            this.momentEffortVouteGraph = new KRea.Gui.Forms.ResultFormControls.MomentEffortVouteGraph();
            this.tranchantNormalGraph = new KRea.Gui.Forms.ResultFormControls.TranchantNormalGraph();
            this.pressionsGraph = new KRea.Gui.Forms.ResultFormControls.PressionsGraph();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rapportButeePanel)).BeginInit();
            this.rapportButeePanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPressionsLimites.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.graphicLegend1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.rapportButeePanel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1050, 577);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // graphicLegend1
            // 
            this.graphicLegend1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.graphicLegend1.Location = new System.Drawing.Point(5, 545);
            this.graphicLegend1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.graphicLegend1.Name = "graphicLegend1";
            this.graphicLegend1.Size = new System.Drawing.Size(1048, 29);
            this.graphicLegend1.TabIndex = 21;
            // 
            // rapportButeePanel
            // 
            this.rapportButeePanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rapportButeePanel.Appearance.Options.UseBackColor = true;
            this.rapportButeePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rapportButeePanel.Controls.Add(this.tableLayoutPanel2);
            this.rapportButeePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rapportButeePanel.Location = new System.Drawing.Point(0, 523);
            this.rapportButeePanel.Margin = new System.Windows.Forms.Padding(0);
            this.rapportButeePanel.Name = "rapportButeePanel";
            this.rapportButeePanel.Size = new System.Drawing.Size(1058, 19);
            this.rapportButeePanel.TabIndex = 19;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Controls.Add(this.lblRapportButees, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkPressionsLimites, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1058, 22);
            this.tableLayoutPanel2.TabIndex = 18;
            // 
            // lblRapportButees
            // 
            this.lblRapportButees.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblRapportButees.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblRapportButees, 3);
            this.lblRapportButees.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            this.lblRapportButees.IsLocalized = true;
            this.lblRapportButees.IsPerSystemUnitData = false;
            this.lblRapportButees.Location = new System.Drawing.Point(4, 3);
            this.lblRapportButees.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblRapportButees.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblRapportButees.Name = "lblRapportButees";
            this.lblRapportButees.Size = new System.Drawing.Size(133, 16);
            this.lblRapportButees.TabIndex = 16;
            this.lblRapportButees.Text = "Rapport des butees : _";
            // 
            // chkPressionsLimites
            // 
            this.chkPressionsLimites.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkPressionsLimites.AutoSizeInLayoutControl = true;
            this.chkPressionsLimites.Location = new System.Drawing.Point(805, 0);
            this.chkPressionsLimites.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.chkPressionsLimites.Name = "chkPressionsLimites";
            this.chkPressionsLimites.Properties.Caption = "Afficher les pressions limites du sol_";
            this.chkPressionsLimites.Size = new System.Drawing.Size(240, 20);
            this.chkPressionsLimites.TabIndex = 17;
            this.chkPressionsLimites.CheckedChanged += new System.EventHandler(this.chkPressionsLimites_CheckedChanged);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.Controls.Add(this.deplacementRotationGraph, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.momentEffortVouteGraph, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.tranchantNormalGraph, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.pressionsGraph, 3, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1058, 523);
            this.tableLayoutPanel3.TabIndex = 20;
            // 
            // deplacementRotationGraph
            // 
            this.deplacementRotationGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deplacementRotationGraph.Location = new System.Drawing.Point(5, 3);
            this.deplacementRotationGraph.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.deplacementRotationGraph.Name = "deplacementRotationGraph";
            this.deplacementRotationGraph.Size = new System.Drawing.Size(254, 517);
            this.deplacementRotationGraph.TabIndex = 8;
            this.deplacementRotationGraph.SelectionChanged += new System.EventHandler(this.DeplacementRotationGraph_SelectionChanged);
            // 
            // momentEffortVouteGraph
            // 
            this.momentEffortVouteGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.momentEffortVouteGraph.Location = new System.Drawing.Point(269, 3);
            this.momentEffortVouteGraph.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.momentEffortVouteGraph.Name = "momentEffortVouteGraph";
            this.momentEffortVouteGraph.Size = new System.Drawing.Size(254, 517);
            this.momentEffortVouteGraph.TabIndex = 9;
            this.momentEffortVouteGraph.SelectionChanged += new System.EventHandler(this.MomentEffortVouteGraph_SelectionChanged);
            // 
            // tranchantNormalGraph
            // 
            this.tranchantNormalGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tranchantNormalGraph.Location = new System.Drawing.Point(533, 3);
            this.tranchantNormalGraph.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tranchantNormalGraph.Name = "tranchantNormalGraph";
            this.tranchantNormalGraph.Size = new System.Drawing.Size(254, 517);
            this.tranchantNormalGraph.TabIndex = 10;
            this.tranchantNormalGraph.SelectionChanged += new System.EventHandler(this.TranchantNormalGraph_SelectionChanged);
            // 
            // pressionsGraph
            // 
            this.pressionsGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pressionsGraph.Location = new System.Drawing.Point(797, 3);
            this.pressionsGraph.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.pressionsGraph.Name = "pressionsGraph";
            this.pressionsGraph.Size = new System.Drawing.Size(256, 517);
            this.pressionsGraph.TabIndex = 11;
            this.pressionsGraph.SelectionChanged += new System.EventHandler(this.PressionsGraph_SelectionChanged);
            // 
            // GraphicResultsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MinimumSize = new System.Drawing.Size(1050, 577);
            this.Name = "GraphicResultsPanel";
            this.Size = new System.Drawing.Size(1050, 577);
            this.Load += new System.EventHandler(this.GraphicResultsPanel_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rapportButeePanel)).EndInit();
            this.rapportButeePanel.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPressionsLimites.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

    }
}
