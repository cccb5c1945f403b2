using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KRea.Gui.Forms.ResultFormControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.ConvertibleData;
using Xunit;
using static ProjectFixture;

/// <summary>
/// The 3D results of the calculated pit, from the main window's results button: the results screen on its tabs (the
/// struts in its sectional results), and the raw results export of the screen; the soil pressures of a wall section in
/// the printed report.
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

    /// <summary>
    /// The main window's results button (which must be enabled) pressed while the user works on the screens it opens;
    /// the forms met, in order. No exception may reach the program's log meanwhile.
    /// </summary>
    private List<string> PressTheResultsButton(Dictionary<string, Action<Form>> answers)
    {
        Assert.True(_mainForm.iCalculsResultats.Enabled);
        using (var user = new User(answers))
        {
            Assert.DoesNotContain("Exception : ", Logged(() => typeof(MainForm).GetMethod("ICalculsResultats_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_mainForm, new object[] { null, null })));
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

    private static object Field(object owner, string name) => owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

    [Fact]
    public void The_printed_section_of_a_wall_gives_the_extremes_of_its_soil_pressures()
    {
        PrintingTests.TestPrinter.Install();
        List<Data> pressures = null;
        List<string> met;
        using (var user = new User(new Dictionary<string, Action<Form>>
        {
            ["Impression3DForm"] = dialog =>
            {
                // The sections of wall 1 at their largest displacement.
                Part<KReaCheckBox>(dialog, "chkCoupesResultats").Checked = true;
                Part<KReaCheckedComboBoxEdit>(dialog, "checkedComboEcransCoupes").Properties.Items[0].CheckState = CheckState.Checked;
                Part<KReaCheckedComboBoxEdit>(dialog, "checkedComboResultatsCoupes").Properties.Items[0].CheckState = CheckState.Checked;
                User.Press(dialog, "btnImprimer");
                dialog.Close();
            },
            ["CoolPrintPreviewDialog"] = preview =>
            {
                PrintDocument report = ((PrintPreviewDialog)preview).Document;
                report.PrintController = new PreviewPrintController();
                report.Print();
                // The extremes under the pressure chart (the last) of each printed page of the section.
                pressures = ((IEnumerable)Field(report, "_documents")).Cast<object>().Where(page => page.GetType().Name == "SectionalGraph3dResultPage")
                    .Select(page => ((IEnumerable)Field(page, "_extremas")).Cast<object>().Last())
                    .SelectMany(extremes => new[] { "Min", "Max" }.Select(end => (Data)extremes.GetType().GetProperty(end).GetValue(extremes))).ToList();
                preview.Close();
            },
        }))
        {
            typeof(MainForm).GetMethod("IPrintButton_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_mainForm, new object[] { null, null });
            met = user.Met;
        }

        Assert.Equal(new[] { "Impression3DForm", "CoolPrintPreviewDialog" }, met);
        // The stand-in's pressures (zero) on the graph page and its annex, for each phase.
        Assert.NotEmpty(pressures);
        Assert.All(pressures, pressure => Assert.Equal(0, pressure.Value));
    }

    [Fact]
    public void The_sectional_results_list_the_struts_of_the_phase_and_draw_the_forces_along_the_chosen_one()
    {
        List<string> struts = null;
        double[] along = null;
        List<string> met = PressTheResultsButton(new Dictionary<string, Action<Form>>
        {
            ["Resultats3DForm"] = screen =>
            {
                Control sectional = Select(screen, "tabCoupeResultats");
                // The user chooses the struts, then the second one (at -5).
                KReaComboBox type = Part<KReaComboBox>(sectional, "cmbTypeResults");
                Assert.True(type.Enabled);
                type.SelectedIndex = 1;
                KReaComboBox strut = Part<KReaComboBox>(sectional, "cmbStrut");
                struts = strut.Properties.Items.Cast<ImageComboBoxItem>().Select(item => item.Value.GetType().Name).ToList();
                strut.SelectedIndex = 1;
                // The normal force along the strut, from one wall to the other.
                along = Part<ResultGraphWithMinMax>(sectional, "resultGraphWithMinMax3").Chart.Chart.Series.Cast<DevExpress.XtraCharts.Series>()
                    .SelectMany(line => line.Points.Cast<DevExpress.XtraCharts.SeriesPoint>()).Select(point => point.Values[0]).ToArray();
                screen.Close();
            },
        });

        Assert.Equal(new[] { "Resultats3DForm" }, met);
        Assert.Equal(new[] { nameof(ActionButon3D), nameof(ActionButon3D) }, struts);
        Assert.Equal(new[] { 0.0, 6.0 }, along);
    }
}
