using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;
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
/// The sections of the calculated pit of Projects3DTests from the main window: the soil pressures of a wall section in
/// the printed report, the struts in the sectional results of the 3D results screen.
/// </summary>
public class Sectional3DResultsTests : IDisposable
{
    private readonly Project _project;
    private readonly MainForm _mainForm;

    public Sectional3DResultsTests()
    {
        StartInFrench();
        KRea.Protection.ProtectionHelper.Protection = KRea.Protection.ProtectionHelper.InitProtectKRea();
        ExternalDataSoils.Instance = new ExternalDataSoils();
        _project = Projects3DTests.CalculatedPit();
        _mainForm = OpenInTheMainForm(_project);
        _project.SelectedPhaseIndex = 2;
        _mainForm.UpdateMainFormFromProject();
    }

    public void Dispose()
    {
        MainForm.UnloadActiveProject();
        MainForm.Instance?.Dispose();
        MainForm.Instance = null;
        Project.ActiveProject = null;
    }

    private List<string> Press(string handler, Dictionary<string, Action<Form>> answers)
    {
        using (var user = new User(answers))
        {
            typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_mainForm, new object[] { null, null });
            return user.Met;
        }
    }

    private static object Field(object owner, string name) => owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

    [Fact]
    public void The_printed_section_of_a_wall_gives_the_extremes_of_its_soil_pressures()
    {
        PrintingTests.TestPrinter.Install();
        List<Data> pressures = null;
        List<string> met = Press("IPrintButton_ItemClick", new Dictionary<string, Action<Form>>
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
        });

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
        List<string> met = Press("ICalculsResultats_ItemClick", new Dictionary<string, Action<Form>>
        {
            ["Resultats3DForm"] = screen =>
            {
                var tabs = Part<XtraTabControl>(screen, "tabSections");
                tabs.SelectedTabPage = tabs.TabPages.Cast<XtraTabPage>().Single(page => page.Name == "tabCoupeResultats");
                Application.DoEvents();
                // The user chooses the struts, then the second one (at -5).
                KReaComboBox type = Part<KReaComboBox>(tabs.SelectedTabPage, "cmbTypeResults");
                Assert.True(type.Enabled);
                type.SelectedIndex = 1;
                KReaComboBox strut = Part<KReaComboBox>(tabs.SelectedTabPage, "cmbStrut");
                struts = strut.Properties.Items.Cast<ImageComboBoxItem>().Select(item => item.Value.GetType().Name).ToList();
                strut.SelectedIndex = 1;
                // The normal force along the strut, from one wall to the other.
                along = Part<ResultGraphWithMinMax>(tabs.SelectedTabPage, "resultGraphWithMinMax3").Chart.Chart.Series.Cast<DevExpress.XtraCharts.Series>()
                    .SelectMany(line => line.Points.Cast<DevExpress.XtraCharts.SeriesPoint>()).Select(point => point.Values[0]).ToArray();
                screen.Close();
            },
        });

        Assert.Equal(new[] { "Resultats3DForm" }, met);
        Assert.Equal(new[] { nameof(ActionButon3D), nameof(ActionButon3D) }, struts);
        Assert.Equal(new[] { 0.0, 6.0 }, along);
    }
}
