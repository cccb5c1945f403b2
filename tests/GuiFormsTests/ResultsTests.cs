using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using KRea.Files;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Resultats;
using Xunit;
using static ProjectFixture;

/// <summary>
/// The results jobs of a calculated project, each started from the main window's handler as its button or menu starts
/// it: the results screen (its tables, charts and envelopes) and the exports of its tables.
/// </summary>
public class ResultsTests : IDisposable
{
    private readonly MainForm _mainForm;

    public ResultsTests()
    {
        ProjectFixture.StartInFrench();
        Project.ActiveProject = null;
        _mainForm = new MainForm("");
        MainForm.Instance = _mainForm;
    }

    public void Dispose()
    {
        MainForm.UnloadActiveProject();
        MainForm.Instance = null;
        _mainForm.Dispose();
    }

    /// <summary>
    /// The fixture's project with a second excavation phase, calculated.
    /// </summary>
    private static Project CalculatedProject(bool uls = false)
    {
        Project project = ProjectFixture.NewProject("Quai.kbv");
        project.ProjectOptions.EffectuerVerificationsELU = uls;
        Phase phase = project.AddNewPhase();
        ActionExcavationEau excavation = new ActionExcavationEau(phase);
        excavation.NiveauExcavation.Value = -5;
        phase.Actions.Add(excavation);
        return Calculate(project);
    }

    /// <summary>
    /// The project calculated behind the licence check, then the active project of the main window.
    /// </summary>
    private static Project Calculate(Project project)
    {
        MainForm.SetActiveProject(ProjectFixture.Calculate(project));
        return project;
    }

    /// <summary>
    /// Two walls 0 to -12 in a sand, water at -2, each wall's phases following the first wall's: an excavation to -3,
    /// then a phase with no work.
    /// </summary>
    private static Project DoubleWallProject()
    {
        ProjectFixture.StartInFrench();
        Project project = new Project(new ProjectOptionsDoubleEcran(EnumUnitSystem.MetricSystem1_KN, EnumProgramLanguage.French), new XmlProjectCodec());
        Project.ActiveProject = project;
        project.InitSource();
        project.DonneesProjet2 = new DonneesProjet(project);
        project.ProjectFilePath = Path.Combine(ProjectFixture.NewFolder(), "Double.kbv");
        foreach (DonneesProjet wall in new[] { project.DonneesProjet1, project.DonneesProjet2 })
        {
            wall.CouchesSol.Add(new Soil(0, 18, 10, 30, 0, 0, 0, 0, 0.5, 1, 1, 0.33, 3, 0, 0, 20000, 0, 0.1, 10000) { Nom = "Sable" });
            wall.NiveauPhreatique.Value = -2;
            wall.ProprietesEcran.CoteTeteEcran.Value = 0;
            wall.ProprietesEcran.CotePiedEcran.Value = -12;
            var section = new SectionEcran();
            section.CoteSection.Value = -12;
            section.ProduitInertieSection.Value = 150000;
            section.PoidsSurfaciqueSection.Value = 5;
            wall.ProprietesEcran.Sections.Add(section);
        }
        project.InitPhasageEcran2FromEcran1();
        Phase phase = project.AddNewPhase();
        var excavation = new ActionExcavationEau(phase);
        excavation.NiveauExcavation.Value = -3;
        phase.Actions.Add(excavation);
        project.AddNewPhase();
        return Calculate(project);
    }

    private void Call(string handler)
    {
        typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_mainForm, new object[] { null, null });
    }

    private static void Let()
    {
        for (int i = 0; i < 10; i++) Application.DoEvents();
    }

    /// <summary>
    /// Opens the results screen from a main window handler and hands it, once shown, to the user's work; the screen is
    /// closed after it. The user answers the forms the work opens as <paramref name="answers"/> says (any other is
    /// cancelled, so that no form waits for ever); the forms met are returned. Exceptions the screen shows are kept in
    /// the log: the work fails if any was logged.
    /// </summary>
    private List<string> OnResultsScreen(string handler, Action<Form> work, bool opensAFile = false, string screen = nameof(Resultats2DForm),
                                         Dictionary<string, Action<Form>> answers = null)
    {
        Exception failure = null;
        answers = new Dictionary<string, Action<Form>>(answers ?? new Dictionary<string, Action<Form>>())
        {
            [screen] = form =>
            {
                try { Let(); work(form); }
                catch (Exception ex) { failure = ex; }
                form.Close();
            }
        };
        List<string> met = null;
        string log = Logged(() =>
        {
            using (var user = new User(answers))
            {
                Call(handler);
                met = user.Met;
            }
        });
        Assert.Equal(screen, met.FirstOrDefault());
        if (failure != null) throw new Exception("On the results screen", failure);
        // Where no program is registered to open an exported file, starting it fails: the only exception allowed.
        Assert.Equal(opensAFile ? Regex.Matches(log, "Win32Exception").Count : 0, Regex.Matches(log, "Exception : ").Count);
        return met;
    }

    private static void Select(XtraTabControl tabs, string textStart)
    {
        tabs.SelectedTabPage = tabs.TabPages.Cast<XtraTabPage>().First(p => p.Text.StartsWith(textStart));
        Let();
    }

    /// <summary>
    /// The user picks the item of a radio group (the results menu's choices) by its position.
    /// </summary>
    private static void Choose(Control form, string radio, int index)
    {
        Part<KReaRadioButton>(form, radio).SelectedIndex = index;
        Let();
    }

    private static void RightClick(Control control, Point at)
    {
        typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Right, 1, at.X + 2, at.Y + 2, 0) });
    }

    /// <summary>
    /// The user's answer to the export form: the export chosen, its file typed, then Export.
    /// </summary>
    private static Dictionary<string, Action<Form>> ExportTo(string choice, string fileBox, string file)
    {
        return new Dictionary<string, Action<Form>>
        {
            [nameof(AssistantExportForm)] = export =>
            {
                Part<RadioButton>(export, choice).Checked = true;
                ProjectFixture.Type(Part<KReaTextBox>(export, fileBox), file);
                User.Press(export, "btnExport");
            }
        };
    }

    private static IList Rows(Control form, string grid)
    {
        return (IList)Part<GridControl>(form, grid).DataSource;
    }

    [Fact]
    public void The_results_button_shows_the_data_the_synthesis_and_each_phase_in_charts_and_tables()
    {
        Project project = CalculatedProject();
        var phases = project.DonneesProjet1.Phasage.Phases;

        OnResultsScreen("ICalculsResultats_ItemClick", form =>
        {
            var tabs = Part<XtraTabControl>(form, "resultatsTabs");
            // The data tab lists the soils of the project among its rows.
            var data = (System.Data.DataTable)Part<GridControl>(form, "ctlDonneesListControl").DataSource;
            Assert.Contains(data.Rows.Cast<System.Data.DataRow>(), r => Equals(r[0], "Argile"));

            // The synthesis lists the phases, with their extremes.
            tabs.SelectedTabPageIndex = 1;
            Let();
            var synthesis = Part<DataGridView>(Part<Control>(form, "readOnlyGrid1"), "grid");
            Assert.Equal(new object[] { "1", "2" }, synthesis.Rows.Cast<DataGridViewRow>().Take(2).Select(r => r.Cells[0].Value));

            // The phase tab draws the phase's pressures in its chart.
            Select(tabs, "P01");
            var pressures = Part<KRea.Gui.Forms.ResultFormControls.PressionsGraph>(form, "pressionsGraph").Chart.Chart;
            Assert.NotEmpty(pressures.Series.Cast<DevExpress.XtraCharts.Series>().SelectMany(s => s.Points.Cast<object>()));

            // In tables, each phase tab lists its own result lines.
            Choose(form, "ctlVisualisationRadio", 1);
            Assert.Same(phases[1].ResultatsELS.LignesResultats[0], Rows(form, "ctlTableauxListControl")[0]);
            Select(tabs, "P02");
            Assert.Equal(phases[2].ResultatsELS.LignesResultats.Count, Rows(form, "ctlTableauxListControl").Count);
            Assert.Same(phases[2].ResultatsELS.LignesResultats[0], Rows(form, "ctlTableauxListControl")[0]);
        });
    }

    [Fact]
    public void The_phase_menu_opens_the_selected_phase_whose_ULS_choice_lists_its_ULS_lines()
    {
        Project project = CalculatedProject(uls: true);
        Phase phase = project.DonneesProjet1.Phasage.Phases[2];
        project.SelectedPhaseIndex = 2;

        OnResultsScreen("TabControlPhasePopupMenuResultats_ItemClick", form =>
        {
            Assert.StartsWith(phase.NomPhasePourOnglet, Part<XtraTabControl>(form, "resultatsTabs").SelectedTabPage.Text);
            Choose(form, "ctlVisualisationRadio", 1);
            Choose(form, "ctlPhaseRadio", 0);
            Assert.Same(phase.ResultatsELS.LignesResultats[0], Rows(form, "ctlTableauxListControl")[0]);
            Choose(form, "ctlPhaseRadio", 1);
            Assert.Same(phase.ResultatsELU.LignesResultats[0], Rows(form, "ctlTableauxListControl")[0]);
        });
    }

    [Fact]
    public void An_envelope_tab_charts_and_lists_the_extremes_of_its_phases_at_each_level()
    {
        Project project = CalculatedProject();
        // Displacements of the phases (the kernel's stand-in leaves the wall still): the first phase moves the wall by
        // 3 mm, the second by -2 mm, at every level.
        var phases = project.DonneesProjet1.Phasage.Phases;
        phases[1].ResultatsELS.LignesResultats.ForEach(l => l.Deplacement.Value = 0.003);
        phases[2].ResultatsELS.LignesResultats.ForEach(l => l.Deplacement.Value = -0.002);
        project.CreateEnveloppes();

        OnResultsScreen("ICalculsResultats_ItemClick", form =>
        {
            Part<XtraTabControl>(form, "resultatsTabs").SelectedTabPageIndex = 2;
            Let();
            var displacements = Part<KRea.ChartTools.KReaChart>(Part<Control>(form, "envGraphDeplacements1"), "chart").Chart;
            Assert.Contains(displacements.Series.Cast<DevExpress.XtraCharts.Series>(), s => s.Points.Count == phases[1].ResultatsELS.LignesResultats.Count);

            Choose(form, "ctlVisualisationRadio", 1);
            var lines = Rows(form, "ctlEnvTableauListControl").Cast<LigneResultatsEnveloppe>().ToList();
            Assert.Equal(phases[1].ResultatsELS.LignesResultats.Select(l => l.Niveau.Value).Distinct(), lines.Select(l => l.Niveau.Value));
            Assert.All(lines, l => Assert.Equal(-0.002, l.ValeurCaracteristiqueDeplacementMin.Value, 9));
            Assert.All(lines, l => Assert.Equal(0.003, l.ValeurCaracteristiqueDeplacementMax.Value, 9));
        });
    }

    [Fact]
    public void The_export_button_copies_the_phase_table_to_the_clipboard()
    {
        Project project = CalculatedProject();
        var lines = project.DonneesProjet1.Phasage.Phases[1].ResultatsELS.LignesResultats;
        string copied = null;

        OnResultsScreen("ICalculsResultats_ItemClick", form =>
        {
            Select(Part<XtraTabControl>(form, "resultatsTabs"), "P01");
            Choose(form, "ctlVisualisationRadio", 1);
            var export = Part<Control>(form, "btnExport");
            Assert.True(export.Visible);
            Clipboard.Clear();
            User.Click(export);
            copied = Clipboard.GetText();
        });

        // Under the captions, a line for each result line, tab-separated, each value quoted, starting with its level.
        Assert.All(lines, l => Assert.Contains("\r\n\"" + l.Niveau + "\"\t", copied));
    }

    [Fact]
    public void The_table_menu_exports_the_phase_table_to_an_Excel_file()
    {
        Project project = CalculatedProject();
        var lines = project.DonneesProjet1.Phasage.Phases[1].ResultatsELS.LignesResultats;
        string file = Path.Combine(Path.GetDirectoryName(project.ProjectFilePath), "Tableau.xls");

        List<string> met = OnResultsScreen("ICalculsResultats_ItemClick", form =>
        {
            Select(Part<XtraTabControl>(form, "resultatsTabs"), "P01");
            Choose(form, "ctlVisualisationRadio", 1);
            var grid = Part<GridControl>(form, "ctlTableauxListControl");
            // The user selects the whole table, then a right click on a cell opens the export form.
            ((GridView)grid.MainView).SelectAll();
            Rectangle cell = ((DataGridView)(object)grid).GetCellDisplayRectangle(0, 0, false);
            RightClick(grid, cell.Location);
        }, opensAFile: true, answers: ExportTo("rbExcelFile", "txtExcelFile", file));

        Assert.Equal(new[] { nameof(Resultats2DForm), nameof(AssistantExportForm) }, met);
        string exported = File.ReadAllText(file);
        Assert.All(lines, l => Assert.Contains(l.Niveau.ToString(), exported));
    }

    [Fact]
    public void The_table_menu_exports_to_the_Excel_file_chosen_back_after_the_image_file()
    {
        Project project = CalculatedProject();
        string file = Path.Combine(Path.GetDirectoryName(project.ProjectFilePath), "Tableau.xls");
        string picture = Path.ChangeExtension(file, "png");

        List<string> met = OnResultsScreen("ICalculsResultats_ItemClick", form =>
        {
            Select(Part<XtraTabControl>(form, "resultatsTabs"), "P01");
            Choose(form, "ctlVisualisationRadio", 1);
            var grid = Part<GridControl>(form, "ctlTableauxListControl");
            ((GridView)grid.MainView).SelectAll();
            RightClick(grid, ((DataGridView)(object)grid).GetCellDisplayRectangle(0, 0, false).Location);
        }, opensAFile: true, answers: new Dictionary<string, Action<Form>>
        {
            // The Excel file typed, then the image file, then the Excel file chosen again; a click on an option takes
            // the focus before the option is checked.
            [nameof(AssistantExportForm)] = export =>
            {
                void Pick(string option) { Part<RadioButton>(export, option).Focus(); Part<RadioButton>(export, option).Checked = true; }
                Pick("rbExcelFile");
                ProjectFixture.Type(Part<KReaTextBox>(export, "txtExcelFile"), file);
                Pick("rbImgFile");
                ProjectFixture.Type(Part<KReaTextBox>(export, "txtImgFile"), picture);
                Pick("rbExcelFile");
                User.Press(export, "btnExport");
            }
        });

        Assert.Equal(new[] { nameof(Resultats2DForm), nameof(AssistantExportForm) }, met);
        Assert.True(File.Exists(file));
        Assert.False(File.Exists(picture));
    }

    [Fact]
    public void A_double_click_on_the_model_shows_the_charts_of_the_calculated_phase_beside_it()
    {
        Project project = CalculatedProject();
        var area = (KRea.Gui.Forms.MainFormControls.ModelAndResultsControl)typeof(MainForm)
            .GetField("modelAndResultsControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_mainForm);
        using var window = new Form();
        window.Controls.Add(area);
        window.Show();
        area.UpdateFromProject(project);
        area.UpdateFromPhase(project.DonneesProjet1.Phasage.Phases[1]);
        var charts = Part<Control>(area, "resultsPanel");
        Assert.False(charts.Visible);

        typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Part<Control>(area, "drawingPanel"), new object[] { EventArgs.Empty });
        Assert.True(charts.Visible);
        var pressures = Part<KRea.Gui.Forms.ResultFormControls.PressionsGraph>(charts, "pressionsGraph").Chart.Chart;
        Assert.Contains(pressures.Series.Cast<DevExpress.XtraCharts.Series>(), s => s.Points.Count == project.DonneesProjet1.Phasage.Phases[1].ResultatsELS.LignesResultats.Count);
    }

    [Fact]
    public void The_phase_buttons_open_the_settlement_assistant_and_the_ULS_checks()
    {
        CalculatedProject(uls: true);

        // Each form the buttons open is closed by the user (cancelled).
        List<string> met = OnResultsScreen("ICalculsResultats_ItemClick", form =>
        {
            Select(Part<XtraTabControl>(form, "resultatsTabs"), "P01");
            Choose(form, "ctlPhaseRadio", 0);
            User.Click(Part<Control>(form, "btnAssistantTassement"));
            Choose(form, "ctlPhaseRadio", 1);
            User.Click(Part<Control>(form, "btnDefButee"));
            User.Click(Part<Control>(form, "btnVerifVert"));
        });

        Assert.Equal(new[] { nameof(Resultats2DForm), "AssistantTassementForm", "VerificationEurocodeForm", "VerificationEurocodeForm" }, met);
    }

    [Fact]
    public void The_raw_results_export_writes_a_sheet_of_each_kind_of_result_and_the_extremes_of_each_phase()
    {
        Project project = CalculatedProject();
        project.DonneesProjet1.Phasage.Phases[1].NomPhaseSaisi = "Fouille";
        project.DonneesProjet1.Phasage.Phases[2].NomPhaseSaisi = "Excavation du fond de fouille";
        // The 3D kernel's result files (plate displacements and forces) for the two phases, read by the program's decoder.
        string folder = Tools.GetCalculationDirectoryPath(project.ProjectFilePath);
        File.WriteAllLines(Path.Combine(folder, "RES01.txt"), new[]
        {
            "1 1 1 1 0 0 0 0 0 0 0.004 0 0 0 0", "1 1 2 1 1 0 -1 0 0 0 0.006 0 0 0 0", "2 1 1 1 0 0 0 0 0 0 -0.002 0 0 0 0"
        });
        File.WriteAllLines(Path.Combine(folder, "RES03.txt"), new[] { "1 1 1 1 0 0 0 10 20 0 1 2 30 40 0", "2 1 1 1 0 0 0 -10 20 0 1 2 -30 40 0" });
        Assert.True(new KRea.Files.Project3DCodec.Res3DDecoder().ChargeResultatsProjet(project));
        string file = Path.Combine(Path.GetDirectoryName(project.ProjectFilePath), "Quai_bruts.xlsx");

        KRea.Gui.Forms.ResultsForm.RawResultsExporter.ExportAllPhasesToExcel(project, file);

        using var workbook = new ClosedXML.Excel.XLWorkbook(file);
        // A sheet for each kind of result of each phase, named after the phase and the kind, within Excel's 31
        // characters: a long phase name is cut, the kind is kept.
        var names = workbook.Worksheets.Select(w => w.Name).ToList();
        Assert.Equal(new[] { "P01-Fouille-RES01_Plaques", "P01-Fouille-RES03_EffPlaques", "P01-Fouille-RES15_MinMax" }, names.Take(3));
        Assert.Equal(new[] { "RES01_Plaques", "RES03_EffPlaques", "RES15_MinMax" }, names.Skip(3).Select(n => n.Substring(n.LastIndexOf('-') + 1)));
        Assert.All(names.Skip(3), n => Assert.True(n.StartsWith("P02-Excavation") && n.Length <= 31));
        Assert.Equal(3, workbook.Worksheet(1).RangeUsed().RowCount());
        var extremes = workbook.Worksheet(3).Row(2);
        Assert.Equal(0.004, extremes.Cell(2).GetDouble(), 9);
        Assert.Equal(0.006, extremes.Cell(3).GetDouble(), 9);
    }

    [Fact]
    public void A_double_wall_shows_both_walls_in_the_synthesis_and_each_by_the_wall_choice()
    {
        Project project = DoubleWallProject();

        OnResultsScreen("ICalculsResultats_ItemClick", form =>
        {
            var tabs = Part<XtraTabControl>(form, "resultatsTabs");
            tabs.SelectedTabPageIndex = 1;
            Let();
            Assert.True(Part<Control>(form, "readOnlyGrid1").Visible);
            Assert.True(Part<Control>(form, "readOnlyGrid2").Visible);

            Select(tabs, "P01");
            Choose(form, "ctlVisualisationRadio", 1);
            Assert.Same(project.DonneesProjet1.Phasage.Phases[1].ResultatsELS.LignesResultats[0], Rows(form, "ctlTableauxListControl")[0]);
            Choose(form, "ctlEcranRadio", 1);
            Assert.Same(project.DonneesProjet2.Phasage.Phases[1].ResultatsELS.LignesResultats[0], Rows(form, "ctlTableauxListControl")[0]);
        });
    }

    [Fact]
    public void A_right_click_on_a_chart_exports_its_picture_to_a_file()
    {
        Project project = CalculatedProject();
        string file = Path.Combine(Path.GetDirectoryName(project.ProjectFilePath), "Pressions.png");
        Size size = Size.Empty;

        List<string> met = OnResultsScreen("ICalculsResultats_ItemClick", form =>
        {
            Select(Part<XtraTabControl>(form, "resultatsTabs"), "P01");
            var chart = Part<KRea.Gui.Forms.ResultFormControls.PressionsGraph>(form, "pressionsGraph").Chart;
            size = chart.DisplayRectangle.Size;
            RightClick(chart.Chart, new Point(20, 20));
        }, answers: ExportTo("rbImgFile", "txtImgFile", file));

        Assert.Equal(new[] { nameof(Resultats2DForm), nameof(AssistantExportForm) }, met);
        using var picture = new Bitmap(file);
        Assert.Equal(size, picture.Size);
    }

    [Fact]
    public void The_results_button_opens_the_3D_results_of_the_selected_phase_with_their_synthesis()
    {
        // A 3D project: one wall plate of a 1 m square pit, its 3D kernel results for phase 1 read by the program's decoder.
        Project project = ProjectFixture.New3DProjectOfOnePlate("Fouille3D.kbv");
        Phase phase = project.DonneesProjet1.Phasage.Phases[1];
        project.Structure3D.RectangularStructure.XLength.Value = 1;
        project.Structure3D.RectangularStructure.YLength.Value = 1;
        project.Structure3D.Sections.Add(new Section3D());
        project.Structure3D.Sections[0].BaseSection.Value = -1;
        string folder = Tools.GetCalculationDirectoryPath(project.ProjectFilePath);
        File.WriteAllLines(Path.Combine(folder, "RES01.txt"), new[] { "1 1 1 1 0 0 0 0 0 0 0.004 0 0 0 0", "1 1 2 1 1 0 -1 0 0 0 -0.006 0 0 0 0" });
        File.WriteAllLines(Path.Combine(folder, "RES09.txt"), new[] { "1 0 0 0.4", "1 1 0 0.5" });
        Assert.True(new KRea.Files.Project3DCodec.Res3DDecoder().ChargeResultatsProjet(project));
        MainForm.SetActiveProject(project);
        project.SelectedPhaseIndex = 1;

        OnResultsScreen("ICalculsResultats_ItemClick", form =>
        {
            var tabs = Part<XtraTabControl>(form, "tabSections");
            tabs.SelectedTabPage = tabs.TabPages.Cast<XtraTabPage>().Single(p => p.Name == "tabChart");
            tabs.SelectedTabPage = tabs.TabPages.Cast<XtraTabPage>().Single(p => p.Name == "tabSynthese");
            Let();
            // A line for the phase with its displacement of largest magnitude (-0.006 rather than 0.004), then the
            // extremes of the phases.
            var synthesis = Part<DataGridView>(Part<Control>(form, "readOnlyGrid1"), "grid");
            Assert.Equal(2, synthesis.RowCount);
            Assert.Equal(new object[] { phase.NomPhasePourOnglet, phase.Resultats3D.UMin.ValueForChartControl.ToString("0.###") },
                         new[] { synthesis[0, 0].Value, synthesis[1, 0].Value });
        }, screen: "Resultats3DForm");
    }
}
