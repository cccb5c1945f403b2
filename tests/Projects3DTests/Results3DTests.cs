using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTab;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants.Paroi;
using Xunit;
using static ProjectFixture;

/// <summary>
/// The 3D results of the calculated pit, from the main window's results button: the results screen on its tabs, and
/// the raw results export of the screen.
/// </summary>
public class Results3DTests : IDisposable
{
    private readonly Project _project;
    private readonly MainForm _mainForm;

    public Results3DTests()
    {
        StartInFrench();
        KRea.Protection.ProtectionHelper.Protection = KRea.Protection.ProtectionHelper.InitProtectKRea();
        ExternalDataSoils.Instance = new ExternalDataSoils();
        _project = Projects3DTests.CalculatedPit();
        _mainForm = OpenInTheMainForm(_project);
        _project.SelectedPhaseIndex = 2;
        // As the main window does after a calculation.
        _mainForm.UpdateMainFormFromProject();
    }

    public void Dispose()
    {
        MainForm.UnloadActiveProject();
        MainForm.Instance?.Dispose();
        MainForm.Instance = null;
        Project.ActiveProject = null;
    }

    private static string LogPath => Path.Combine(Path.GetDirectoryName(new Uri(typeof(Project).Assembly.CodeBase).LocalPath), "logs", "KRea.log");

    /// <summary>
    /// The main window's results button (which must be enabled) pressed while the user works on the screens it opens;
    /// the forms met, in order. No exception may reach the program's log meanwhile.
    /// </summary>
    private List<string> PressTheResultsButton(Dictionary<string, Action<Form>> answers)
    {
        Assert.True(_mainForm.iCalculsResultats.Enabled);
        long logged = File.Exists(LogPath) ? new FileInfo(LogPath).Length : 0;
        using (var user = new User(answers))
        {
            typeof(MainForm).GetMethod("ICalculsResultats_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_mainForm, new object[] { null, null });
            using var log = new FileStream(LogPath, FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite) { Position = logged };
            Assert.DoesNotContain("Exception : ", new StreamReader(log).ReadToEnd());
            return user.Met;
        }
    }

    /// <summary>
    /// The user picks the screen's tab.
    /// </summary>
    private static Control Select(Form screen, string tab)
    {
        var tabs = Part<XtraTabControl>(screen, "tabSections");
        tabs.SelectedTabPage = tabs.TabPages.Cast<XtraTabPage>().Single(page => page.Name == tab);
        Application.DoEvents();
        return tabs.SelectedTabPage;
    }

    [Fact]
    public void The_results_button_opens_the_3D_results_of_the_selected_phase_on_its_iso_values_sections_and_anchors()
    {
        int walls = 0, sections = 0;
        bool chartsBelowTheMenu = false;
        string ratio = null, model = null;
        List<string> met = PressTheResultsButton(new Dictionary<string, Action<Form>>
        {
            ["Resultats3DForm"] = screen =>
            {
                walls = Part<KReaComboBox>(Select(screen, "tabIsoValues"), "cmbWalls").Properties.Items.Count;
                // The sections of the first wall, the passive ratio of the one shown (the stand-in's value), its charts
                // in the room the menu leaves.
                Control sectional = Select(screen, "tabCoupeResultats");
                sections = Part<KReaComboBox>(sectional, "cmbCoordinates").Properties.Items.Count;
                ratio = Part<KReaLabel>(sectional, "txtRapportButees").Text;
                chartsBelowTheMenu = Part<Control>(sectional, "sectionalResults1").Height > Part<Control>(sectional, "sectionalResultsMenu").Height;
                // The anchors' view of the 3D model, a page the result view shows.
                model = Part<Control>(Select(screen, "tabEffortTirantsAncrages"), "ctlMeshPanel").Controls.OfType<LinkLabel>().Single().Text;
                screen.Close();
            },
        });

        Assert.Equal(new[] { "Resultats3DForm" }, met);
        Assert.Equal(4, walls);
        Assert.True(sections > 1);
        Assert.EndsWith(" 0.000", ratio);
        Assert.True(chartsBelowTheMenu);
        Assert.True(File.Exists(model));
    }

    [Fact]
    public void The_raw_results_export_of_the_3D_results_screen_writes_a_row_per_point_of_the_results_of_each_phase()
    {
        string file = Path.Combine(NewFolder(), "Fouille3D_bruts.xlsx");
        string offered = null;
        List<string> met = PressTheResultsButton(new Dictionary<string, Action<Form>>
        {
            ["Resultats3DForm"] = screen =>
            {
                User.Press(screen, "btnExport");
                screen.Close();
            },
            // The file dialog offers the project's name: the user types the file's path in its name box.
            ["DialogForm"] = dialog =>
            {
                var stack = new Stack<Control>(dialog.Controls.Cast<Control>());
                while (stack.Count > 0)
                {
                    Control control = stack.Pop();
                    if (control.GetType() == typeof(ComboBox) && control.Text.EndsWith("_bruts.xlsx")) { offered = control.Text; control.Text = file; }
                    foreach (Control child in control.Controls) stack.Push(child);
                }
                ((Button)dialog.AcceptButton).PerformClick();
            },
            ["MessageBoxForm"] = User.Answer(DialogResult.OK),
        });

        Assert.Equal(new[] { "Resultats3DForm", "DialogForm", "MessageBoxForm" }, met);
        Assert.Equal("Fouille3D_bruts.xlsx", offered);
        using var workbook = new ClosedXML.Excel.XLWorkbook(file);
        // A sheet of the plates' displacements of each phase after the initial one: a header, then a row per point.
        var phases = _project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
        var sheets = workbook.Worksheets.Where(sheet => sheet.Name.EndsWith("-RES01_Plaques")).ToList();
        Assert.Equal(new[] { "P01", "P02" }, sheets.Select(sheet => sheet.Name.Substring(0, 3)));
        Assert.Equal(new[] { phases[1], phases[2] }.Select(p => p.Resultats3D.DeplacementsPlaques.Count + 1), sheets.Select(sheet => sheet.RangeUsed().RowCount()));
        Assert.All(sheets, sheet => Assert.True(sheet.RangeUsed().RowCount() > 1));
    }
}
