using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using KRea.ChartTools;
using KRea.Files;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KRea.Gui.Forms.ResultFormControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants.Paroi;
using Xunit;
using static ProjectFixture;

/// <summary>
/// The calculated pit of Projects3DTests saved with its results, then opened by the main window as the splash opens a
/// project file: its 3D results screen, its printing, its plan view and sectional charts.
/// </summary>
public class Reopened3DResultsTests : IDisposable
{
    private readonly Project _calculated;

    public Reopened3DResultsTests()
    {
        StartInFrench();
        KRea.Protection.ProtectionHelper.Protection = KRea.Protection.ProtectionHelper.InitProtectKRea();
        _calculated = Projects3DTests.CalculatedPit();
        // As Project.Calcule ends: the calculation folder archived beside the project, then removed.
        typeof(Project).GetMethod("SaveTmpResultsToZip", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_calculated, null);
        Directory.Delete(Tools.GetCalculationDirectoryPath(_calculated.ProjectFilePath), true);
        Project.ActiveProject = null;
    }

    public void Dispose()
    {
        MainForm.Instance = null;
        Project.ActiveProject = null;
    }

    /// <summary>
    /// The main window opened on the saved pit, shown modal; the user, on it, picks its last phase and works on the
    /// forms as answered. Returns the forms met, in order.
    /// </summary>
    private List<string> InTheMainWindow(Dictionary<string, Action<Form>> answers)
    {
        MainForm.CurrentSplashScreen = new Form();
        ExternalDataSoils.Instance = new ExternalDataSoils();
        using (var user = new User(answers))
        using (var main = new MainForm(_calculated.ProjectFilePath))
        {
            MainForm.Instance = main;
            main.ShowDialog();
            MainForm.CurrentSplashScreen.Dispose();
            return user.Met;
        }
    }

    private static void Press(MainForm main, string handler)
    {
        Project.ActiveProject.SelectedPhaseIndex = 2;
        main.UpdateMainFormFromProject();
        typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { null, null });
    }

    private static IEnumerable<Control> Descendants(Control control)
    {
        return control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
    }

    private static Control Select(Form screen, string tab)
    {
        var tabs = Part<XtraTabControl>(screen, "tabSections");
        tabs.SelectedTabPage = tabs.TabPages.Cast<XtraTabPage>().Single(page => page.Name == tab);
        Application.DoEvents();
        return tabs.SelectedTabPage;
    }

    [Fact]
    public void The_reopened_3D_project_opens_its_3D_results_screen_on_the_results_and_the_mesh_of_its_calculation()
    {
        List<string> synthesis = null;
        int sections = 0;
        int?[] results = null;
        IEnumerable<int> quads = null;
        List<string> met = InTheMainWindow(new Dictionary<string, Action<Form>>
        {
            ["MainForm"] = main =>
            {
                var reopened = Project.ActiveProject;
                Assert.NotSame(_calculated, reopened);
                results = reopened.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy().Select(p => p.Resultats3D?.DeplacementsPlaques.Count).ToArray();
                quads = reopened.Structure3D.MeshResults?.PopulatedMeshQuads.Select(q => q.Index).ToList();
                // The sections of wall 1 in the last phase, as the printing reads them.
                sections = reopened.ResultsService.GetScreenCoordinateDeplacement(1, 2).Count;
                Press((MainForm)main, "ICalculsResultats_ItemClick");
                main.Close();
            },
            ["Resultats3DForm"] = screen =>
            {
                // The synthesis of the phases, the tab the screen opens on, filled once the mesh is drawn.
                synthesis = Descendants(Part<Control>(screen, "readOnlyGrid1")).OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value?.ToString()).ToList();
                screen.Close();
            },
        });

        Assert.Equal(new[] { "MainForm", "Resultats3DForm" }, met);
        Assert.Equal(_calculated.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy().Select(p => p.Resultats3D?.DeplacementsPlaques.Count), results);
        Assert.Equal(_calculated.Structure3D.MeshResults.PopulatedMeshQuads.Select(q => q.Index), quads);
        Assert.True(sections > 1);
        Assert.Equal(new[] { "P01", "P02" }, synthesis.Take(2));
    }

    [Fact]
    public void The_print_button_of_the_main_window_previews_the_3D_report_of_the_reopened_project()
    {
        PrintingTests.TestPrinter.Install();
        bool offered = false;
        PreviewPageInfo[] pages = null;
        List<string> met = InTheMainWindow(new Dictionary<string, Action<Form>>
        {
            ["MainForm"] = main =>
            {
                offered = ((MainForm)main).iPrintButton.Enabled;
                Press((MainForm)main, "IPrintButton_ItemClick");
                main.Close();
            },
            ["Impression3DForm"] = dialog =>
            {
                // The general data, the graphic synthesis and the sections of every wall (their displacements), the
                // synthesis of the results.
                foreach (string part in new[] { "chkDonnees", "chkSyntheseGraphique", "chkCoupesResultats", "chkSynthese" })
                    Part<KReaCheckBox>(dialog, part).Checked = true;
                foreach (string list in new[] { "checkedComboEcransSynthese", "checkedComboEcransCoupes" })
                    foreach (CheckedListBoxItem wall in Part<KReaCheckedComboBoxEdit>(dialog, list).Properties.Items)
                        wall.CheckState = CheckState.Checked;
                Part<KReaCheckedComboBoxEdit>(dialog, "checkedComboResultatsCoupes").Properties.Items[0].CheckState = CheckState.Checked;
                User.Press(dialog, "btnImprimer");
                dialog.Close();
            },
            ["CoolPrintPreviewDialog"] = preview =>
            {
                var controller = new PreviewPrintController();
                PrintDocument report = ((PrintPreviewDialog)preview).Document;
                report.PrintController = controller;
                report.Print();
                pages = controller.GetPreviewPageInfo();
                preview.Close();
            },
        });

        Assert.True(offered);
        Assert.Equal(new[] { "MainForm", "Impression3DForm", "CoolPrintPreviewDialog" }, met);
        Assert.True(pages.Length > 4);
    }

    [Fact]
    public void The_plan_view_draws_the_outline_of_the_walls_and_the_sections_run_down_from_the_head()
    {
        bool blueInsideThePit = true, headOnTop = false;
        List<string> met = InTheMainWindow(new Dictionary<string, Action<Form>>
        {
            ["MainForm"] = main =>
            {
                Press((MainForm)main, "ICalculsResultats_ItemClick");
                main.Close();
            },
            ["Resultats3DForm"] = screen =>
            {
                // The displaced walls in plan, at the head: no line across the pit, along the row 3 m from wall 1.
                ChartControl plan = Part<KReaChart>(Select(screen, "tabResultatsVuePlan"), "chart").Chart;
                var diagram = (XYDiagram)plan.Diagram;
                using (var picture = new Bitmap(plan.Width, plan.Height))
                {
                    plan.DrawToBitmap(picture, new Rectangle(Point.Empty, plan.Size));
                    Point from = diagram.DiagramToPoint(0.5, 3).Point, to = diagram.DiagramToPoint(9.5, 3).Point;
                    blueInsideThePit = Enumerable.Range(from.X, to.X - from.X).Select(x => picture.GetPixel(x, from.Y)).Any(c => c.B > 150 && c.R < 100 && c.G < 100);
                }
                // The section of wall 1, its displacements from the head at 0 down to the foot at -12 (in levels).
                var section = (XYDiagram)Part<ResultGraphWithMinMax>(Select(screen, "tabCoupeResultats"), "resultGraphWithMinMax1").Chart.Chart.Diagram;
                headOnTop = section.DiagramToPoint(0, 0).Point.Y < section.DiagramToPoint(0, -12).Point.Y;
                screen.Close();
            },
        });

        Assert.Equal(new[] { "MainForm", "Resultats3DForm" }, met);
        Assert.False(blueInsideThePit);
        Assert.True(headOnTop);
    }
}
