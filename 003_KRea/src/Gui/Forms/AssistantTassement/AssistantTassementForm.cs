/*
 * Edits a private copy of the settlement parameters, and the fields are always rebuilt from that
 * copy. Each edit of a value runs Value_Updated: SaveToParameters writes every field into the copy
 * for the selected wall and phase, CheckIntegrity runs, then UpdateFromParameters shows the copy
 * again and redraws the chart. Changing the wall or the phase only reloads the fields. _isLoading
 * keeps the handlers quiet while the code itself sets fields, so a half-filled form is never
 * saved. OK closes only when the check succeeds, and GetResults then copies the edits out.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants.Tassement;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Services.Assistants;
using KReaBusinessLibrary.Services.Assistants.Tassement;

namespace KRea.Gui.Forms.AssistantTassement;

/// <summary>
/// Settlement assistant: the methods to use, the parameters of each wall (excavation side, soil,
/// substratum, trough type) and of each phase (He, Vw, Ymax, support conditions, seeded from the
/// phase's results), and the settlement troughs they give for the chosen wall and phase. It edits a
/// copy of the parameters; GetResults hands them back after OK.
/// </summary>
public class AssistantTassementForm : DialogForm
{
    /// <summary>
    /// The edited copy; the project's parameters are changed only through GetResults.
    /// </summary>
    private readonly AssistantTassementParameter _parameter = new();
    private readonly List<Phase> _phases;
    private readonly bool _twoWalls;
    /// <summary>
    /// True while fields are set by code; both event handlers return at once while it is set.
    /// </summary>
    private bool _isLoading;

    private TableLayoutPanel tableLayoutPanel1;
    private KReaGroupBox gbxMethodes;
    private KReaCheckBox chkBowles;
    private KReaCheckBox chkCloughORourke;
    private KReaCheckBox chkHamza;
    private KReaCheckBox chkOu;
    private KReaCheckBox chkZhang;
    private KReaComboBox cmbEcran;
    private KReaComboBox cmbPhase;
    private KReaGroupBox gbxEcran;
    private KReaComboBox cmbCoteExcavation;
    private KReaLabelValue txtB;
    private KReaLabelValue txtSmaxSurYmax;
    private KReaLabelValue txtAngleFrottement;
    private KReaLabelValue txtC;
    private KReaComboBox cmbTypeSol;
    private KReaCheckBox chkProfondeurSubstratumConnue;
    private KReaLabelValue txtHg;
    private KReaCheckBox chkPresenceCoucheArgileMolle;
    private KReaLabelValue txtHf;
    private KReaComboBox cmbTypeCuvette;
    private KReaGroupBox gbxPhase;
    private KReaLabelValue txtHe;
    private KReaLabelValue txtVw;
    private KReaLabelValue txtYmax;
    private KReaComboBox cmbCondAppui;
    private ChartControl resultsChart;
    private KReaButton btnOk;
    private KReaButton btnAnnuler;

    /// <param name="parameter">The project's parameters (copied, not changed).</param>
    /// <param name="phasage">Phasage of the first wall: its phases are offered.</param>
    /// <param name="twoWalls">True for a double-wall project: the second wall is offered too.</param>
    /// <param name="selectedPhase">Phase shown first (null: the first calculated phase).</param>
    public AssistantTassementForm(AssistantTassementParameter parameter, Phasage phasage, bool twoWalls, Phase selectedPhase)
    {
        // Set before the controls exist, so the events raised while the combos are filled and
        // selected save nothing.
        _isLoading = true;
        InitializeComponent();
        _parameter.CopyFrom(parameter);
        _twoWalls = twoWalls;
        // The first entry of the ordered phase list is never offered; for phases P0, P1, P2 the
        // combo lists P1 and P2.
        _phases = phasage.GetPhasesOrderedByBranchHierarchy().Skip(1).ToList();

        // The walls are keyed from 0 (the printing's "Ecran 1" is key 0), shown as 1 and 2.
        GuiTools.CreateComboBoxFromArray(cmbEcran, twoWalls ? new object[] { 0, 1 } : new object[] { 0 },
            (twoWalls ? new[] { 1, 2 } : new[] { 1 }).Select(n => Project.Localizer["EnumEcran.Ecran" + n, LocalizedGroup.Default]).ToArray());
        cmbEcran.Enabled = twoWalls;
        // Each entry is shown as the tab name, a space, then the phase name.
        GuiTools.CreateComboBoxFromArray(cmbPhase, _phases.Cast<object>().ToArray(), _phases.Select(p => p.NomPhasePourOnglet + " " + p.NomPhase).ToArray());
        GuiTools.CreateComboBoxFromEnumValues(cmbCoteExcavation, EnumCoteParoi.Gauche, EnumCoteParoi.Droite);
        GuiTools.CreateComboBoxFromEnum(typeof(EnumTypeSolTassement), cmbTypeSol);
        GuiTools.CreateComboBoxFromEnum(typeof(EnumTypeCuvetteTassement), cmbTypeCuvette);
        GuiTools.CreateComboBoxFromEnum(typeof(EnumConditionsAppuiTassement), cmbCondAppui);

        cmbEcran.SelectedItemValue = 0;
        // A phase that is null, or not in the list (such as the skipped first one), falls back to
        // the first offered phase. With no phases at all this gives null, and the phase group is
        // then disabled.
        cmbPhase.SelectedItemValue = selectedPhase != null && _phases.Contains(selectedPhase) ? selectedPhase : _phases.FirstOrDefault();
        _isLoading = false;
        // Called after _isLoading is cleared; it sets the flag again around its own filling.
        UpdateFromParameters();
    }

    /// <summary>
    /// Copies the edited parameters into the project's.
    /// </summary>
    public void GetResults(AssistantTassementParameter target)
    {
        target.CopyFrom(_parameter);
    }

    /// <summary>
    /// With nothing selected, the first wall (key 0) is used.
    /// </summary>
    private int SelectedEcranId => cmbEcran.SelectedItemValue is int ecran ? ecran : 0;

    /// <summary>
    /// The selected phase of the selected wall: for the second wall, the phase at the same place of
    /// its phasage.
    /// </summary>
    private Phase SelectedPhase
    {
        get
        {
            if (cmbPhase.SelectedItemValue is not Phase phase) return null;
            if (SelectedEcranId == 0 || !_twoWalls) return phase;
            var donneesProjet2 = phase.ParentPhasage.ParentDonneesProjet.ParentProject.DonneesProjet2;
            // For the second wall, the phase is taken at the same IndexInOrderedPhaseList in the
            // second project's ordered list; index 3 gives its fourth phase. If there is no second
            // project, or no phase at that index, the first wall's phase is used.
            return donneesProjet2?.Phasage.GetPhasesOrderedByBranchHierarchy().ElementAtOrDefault(phase.IndexInOrderedPhaseList) ?? phase;
        }
    }

    private void UpdateFromParameters()
    {
        // The setters below raise ValueUpdated; the flag stops those events from saving fields
        // that are not filled yet.
        _isLoading = true;
        chkBowles.Checked = _parameter.MethodeBowles;
        chkCloughORourke.Checked = _parameter.MethodeCloughORourke;
        chkHamza.Checked = _parameter.MethodeHamza;
        chkOu.Checked = _parameter.MethodeOu;
        chkZhang.Checked = _parameter.MethodeZhang;

        var ecran = _parameter.GetOrCreateParametresEcran(SelectedEcranId);
        cmbCoteExcavation.SelectedItemValue = ecran.CoteExcavation;
        txtB.SetValueFromSource(ecran.B);
        txtSmaxSurYmax.SetValueFromSource(ecran.SmaxSurYmax);
        txtAngleFrottement.SetValueFromSource(ecran.AngleFrottement);
        txtC.SetValueFromSource(ecran.C);
        cmbTypeSol.SelectedItemValue = ecran.TypeSol;
        chkProfondeurSubstratumConnue.Checked = ecran.ProfondeurSubstratumConnue;
        txtHg.SetValueFromSource(ecran.Hg);
        // Hg is editable only when the substratum depth is known. Value_Updated reloads after each
        // change, so ticking the box enables the field at once.
        txtHg.Enabled = ecran.ProfondeurSubstratumConnue;
        chkPresenceCoucheArgileMolle.Checked = ecran.PresenceCoucheArgileMolle;
        txtHf.SetValueFromSource(ecran.Hf);
        txtHf.Enabled = ecran.PresenceCoucheArgileMolle;
        cmbTypeCuvette.SelectedItemValue = ecran.TypeCuvette;

        var phase = SelectedPhase;
        // With no phase, the group is disabled and its fields keep their earlier values.
        gbxPhase.Enabled = phase != null;
        if (phase != null)
        {
            var parametresPhase = ecran.GetOrCreateParametresPhase(phase);
            txtHe.SetValueFromSource(parametresPhase.He);
            txtVw.SetValueFromSource(parametresPhase.Vw);
            txtYmax.SetValueFromSource(parametresPhase.Ymax);
            cmbCondAppui.SelectedItemValue = parametresPhase.ConditionsAppui;
        }
        _isLoading = false;
        UpdateChart();
    }

    /// <summary>
    /// Saves every field into the parameters of the selected wall and phase.
    /// </summary>
    private void SaveToParameters()
    {
        _parameter.MethodeBowles = chkBowles.Checked;
        _parameter.MethodeCloughORourke = chkCloughORourke.Checked;
        _parameter.MethodeHamza = chkHamza.Checked;
        _parameter.MethodeOu = chkOu.Checked;
        _parameter.MethodeZhang = chkZhang.Checked;

        var ecran = _parameter.GetOrCreateParametresEcran(SelectedEcranId);
        // With no valid selection the stored side is kept. The comparison is made before the
        // assignment, so coteChanged reports only a real change.
        var cote = cmbCoteExcavation.SelectedItemValue is EnumCoteParoi c ? c : ecran.CoteExcavation;
        var coteChanged = cote != ecran.CoteExcavation;
        ecran.CoteExcavation = cote;
        ecran.B.SaveInputValue(txtB.Text);
        ecran.SmaxSurYmax.SaveInputValue(txtSmaxSurYmax.Text);
        ecran.AngleFrottement.SaveInputValue(txtAngleFrottement.Text);
        ecran.C.SaveInputValue(txtC.Text);
        if (cmbTypeSol.SelectedItemValue is EnumTypeSolTassement typeSol) ecran.TypeSol = typeSol;
        ecran.ProfondeurSubstratumConnue = chkProfondeurSubstratumConnue.Checked;
        ecran.Hg.SaveInputValue(txtHg.Text);
        ecran.PresenceCoucheArgileMolle = chkPresenceCoucheArgileMolle.Checked;
        ecran.Hf.SaveInputValue(txtHf.Text);
        if (cmbTypeCuvette.SelectedItemValue is EnumTypeCuvetteTassement typeCuvette) ecran.TypeCuvette = typeCuvette;

        if (coteChanged)
        {
            // He, Vw and Ymax are read on the excavated side: another side gives other values.
            AssistantTassementParameterEcranPhaseService.RecomputeValeursDependantesDuCote(ecran, _phases);
            // Returns before the phase fields are saved: the fields on screen still hold the old
            // side's He, Vw and Ymax, and saving them would overwrite the values just recomputed.
            // The support conditions are not saved in this case either.
            return;
        }

        var phase = SelectedPhase;
        // Without a phase, only the methods and the wall values are saved.
        if (phase == null) return;
        var parametresPhase = ecran.GetOrCreateParametresPhase(phase);
        parametresPhase.He.SaveInputValue(txtHe.Text);
        parametresPhase.Vw.SaveInputValue(txtVw.Text);
        parametresPhase.Ymax.SaveInputValue(txtYmax.Text);
        if (cmbCondAppui.SelectedItemValue is EnumConditionsAppuiTassement condAppui) parametresPhase.ConditionsAppui = condAppui;
    }

    /// <summary>
    /// Draws one trough per method that has all its inputs, settlement downwards.
    /// </summary>
    private void UpdateChart()
    {
        // Cleared first, so an empty selection leaves an empty chart instead of the previous
        // curves.
        resultsChart.Series.Clear();
        var phase = SelectedPhase;
        if (phase == null) return;

        // The series are computed from the edited copy for the selected wall key and the phase's
        // identifier, and each series returned becomes one curve.
        foreach (var serie in AssistantTassementKernel.ComputeSeries(_parameter, SelectedEcranId, phase.Identifiant))
        {
            var series = new Series(serie.Methode.LocalizedString(), ViewType.ScatterLine);
            foreach (var point in serie.Points)
            {
                series.Points.Add(new SeriesPoint(point.X, point.Tassement));
            }
            resultsChart.Series.Add(series);
        }
        if (resultsChart.Diagram is XYDiagram diagram)
        {
            diagram.AxisY.Reverse = true;
        }
    }

    private void Value_Updated(object sender, EventArgs e)
    {
        if (_isLoading) return;
        SaveToParameters();
        // The typed texts become values once checked, to be shown again and drawn.
        _parameter.CheckIntegrity();
        // The fields that depend on the others (Hg, Hf, the phase values after a side change) are
        // shown again.
        UpdateFromParameters();
    }

    /// <summary>
    /// Edits are saved on every Value_Updated, so switching the wall or the phase only loads the
    /// fields of the new selection and loses nothing.
    /// </summary>
    private void Selection_Changed(object sender, EventArgs e)
    {
        if (_isLoading) return;
        UpdateFromParameters();
    }

    private void BtnOk_Click(object sender, EventArgs e)
    {
        // Saves again before the check, so the fields are in the copy when it is tested.
        SaveToParameters();
        if (!_parameter.CheckIntegrity())
        {
            // When the check fails, the form stays open and shows the values as they stand after
            // the check. Annuler closes with Cancel and leaves the project's parameters as they
            // were.
            UpdateFromParameters();
            return;
        }
        DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// The left column is 330 wide and holds the groups, which scroll. The chart fills the right
    /// column, with the buttons below it.
    /// </summary>
    private void InitializeComponent()
    {
        tableLayoutPanel1 = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 4, Name = "tableLayoutPanel1" };
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 330F));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));

        gbxMethodes = NewGroup("gbxMethodes", "Méthodes_");
        chkBowles = NewCheck("chkBowles", "Bowles");
        chkCloughORourke = NewCheck("chkCloughORourke", "Clough-O'Rourke");
        chkHamza = NewCheck("chkHamza", "Hamza");
        chkOu = NewCheck("chkOu", "Ou");
        chkZhang = NewCheck("chkZhang", "Zhang");
        FillGroup(gbxMethodes, chkBowles, chkCloughORourke, chkHamza, chkOu, chkZhang);

        cmbEcran = NewCombo("cmbEcran");
        cmbPhase = NewCombo("cmbPhase");
        cmbEcran.ValueUpdated += Selection_Changed;
        cmbPhase.ValueUpdated += Selection_Changed;
        var selection = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true, Name = "selection" };
        selection.Controls.Add(cmbEcran);
        selection.Controls.Add(cmbPhase);

        gbxEcran = NewGroup("gbxEcran", "Paramètres de l'écran_");
        cmbCoteExcavation = NewCombo("cmbCoteExcavation");
        txtB = NewValue("txtB", "B_");
        txtSmaxSurYmax = NewValue("txtSmaxSurYmax", "smax/ymax_");
        txtAngleFrottement = NewValue("txtAngleFrottement", "phi_");
        txtC = NewValue("txtC", "C_");
        cmbTypeSol = NewCombo("cmbTypeSol");
        chkProfondeurSubstratumConnue = NewCheck("chkProfondeurSubstratumConnue", "Profondeur du substratum connue_");
        txtHg = NewValue("txtHg", "Hg_");
        chkPresenceCoucheArgileMolle = NewCheck("chkPresenceCoucheArgileMolle", "Couche d'argile molle_");
        txtHf = NewValue("txtHf", "Hf_");
        cmbTypeCuvette = NewCombo("cmbTypeCuvette");
        FillGroup(gbxEcran, cmbCoteExcavation, txtB, txtSmaxSurYmax, txtAngleFrottement, txtC, cmbTypeSol,
            chkProfondeurSubstratumConnue, txtHg, chkPresenceCoucheArgileMolle, txtHf, cmbTypeCuvette);

        gbxPhase = NewGroup("gbxPhase", "Paramètres de la phase_");
        txtHe = NewValue("txtHe", "He_");
        txtVw = NewValue("txtVw", "Vw_");
        txtYmax = NewValue("txtYmax", "Ymax_");
        cmbCondAppui = NewCombo("cmbCondAppui");
        FillGroup(gbxPhase, txtHe, txtVw, txtYmax, cmbCondAppui);

        resultsChart = new ChartControl { Dock = DockStyle.Fill, Name = "resultsChart" };

        btnOk = new KReaButton { Name = "btnOk", Text = "OK", Width = 100 };
        btnAnnuler = new KReaButton { Name = "btnAnnuler", Text = "Annuler_", Width = 100, DialogResult = DialogResult.Cancel };
        btnOk.Click += BtnOk_Click;
        var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Name = "buttons" };
        buttons.Controls.Add(btnAnnuler);
        buttons.Controls.Add(btnOk);

        var left = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, Name = "left" };
        left.Controls.Add(gbxMethodes);
        left.Controls.Add(selection);
        left.Controls.Add(gbxEcran);
        left.Controls.Add(gbxPhase);
        tableLayoutPanel1.Controls.Add(left, 0, 0);
        tableLayoutPanel1.Controls.Add(resultsChart, 1, 0);
        tableLayoutPanel1.Controls.Add(buttons, 1, 1);
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));

        AcceptButton = btnOk;
        CancelButton = btnAnnuler;
        ClientSize = new Size(1000, 680);
        Controls.Add(tableLayoutPanel1);
        Name = "AssistantTassementForm";
        Text = "Assistant tassements_";
    }

    private KReaGroupBox NewGroup(string name, string text)
    {
        // 310 wide, so it fits in the 330 left column; AutoSize lets it grow to its lines.
        return new KReaGroupBox { Name = name, Text = text, Width = 310, AutoSize = true };
    }

    private void FillGroup(KReaGroupBox group, params Control[] controls)
    {
        var layout = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true };
        layout.Controls.AddRange(controls);
        group.Controls.Add(layout);
    }

    private KReaCheckBox NewCheck(string name, string text)
    {
        var check = new KReaCheckBox { Name = name, Text = text, Width = 290 };
        check.ValueUpdated += Value_Updated;
        return check;
    }

    private KReaComboBox NewCombo(string name)
    {
        var combo = new KReaComboBox { Name = name, Width = 290 };
        // The wall and phase combos are left out by name because they are wired to
        // Selection_Changed instead. Renaming either one would make it trigger a save as well as a
        // reload.
        if (name != "cmbEcran" && name != "cmbPhase")
        {
            combo.ValueUpdated += Value_Updated;
        }
        return combo;
    }

    private KReaLabelValue NewValue(string name, string label)
    {
        var value = new KReaLabelValue { Name = name, LabelText = label, Width = 290 };
        value.ValueUpdated += Value_Updated;
        return value;
    }
}
