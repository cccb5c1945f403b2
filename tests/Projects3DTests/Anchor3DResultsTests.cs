using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KRea.Gui.Forms.ResultsForm.Results3DControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants.Paroi;
using Xunit;
using static ProjectFixture;

/// <summary>
/// The forces of the struts of the calculated pit (one at -2 from its first phase, one at -5 from its second), as the
/// kernel reports them for its links: on the results screen's anchors tab and in the printed anchors' results.
/// </summary>
public class Anchor3DResultsTests : IDisposable
{
    private readonly MainForm _mainForm;

    public Anchor3DResultsTests()
    {
        StartInFrench();
        KRea.Protection.ProtectionHelper.Protection = KRea.Protection.ProtectionHelper.InitProtectKRea();
        ExternalDataSoils.Instance = new ExternalDataSoils();
        Project project = Projects3DTests.CalculatedPit();
        _mainForm = OpenInTheMainForm(project);
        project.SelectedPhaseIndex = 2;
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

    /// <summary>
    /// Each row of a table of forces: the phase, then whether each strut has a force there.
    /// </summary>
    private static string[] Rows(IEnumerable<string[]> cells) => cells.Select(row => row[0] + ":" + string.Concat(row.Skip(1).Select(cell => cell == "" ? "-" : "F"))).ToArray();

    [Fact]
    public void The_anchors_tab_and_the_printed_anchors_give_the_force_of_each_strut_in_each_phase_it_stands()
    {
        string[] onScreen = null, printed = null;
        List<string> met = Press("ICalculsResultats_ItemClick", new Dictionary<string, Action<Form>>
        {
            ["Resultats3DForm"] = screen =>
            {
                var tabs = Part<XtraTabControl>(screen, "tabSections");
                tabs.SelectedTabPage = tabs.TabPages.Cast<XtraTabPage>().Single(page => page.Name == "tabEffortTirantsAncrages");
                Application.DoEvents();
                // The one grid of the struts, a column each after the phase's.
                GridView grid = Part<AnchorResultsControl>(screen, "anchorResultsControl1").Controls.Find("flowLayoutPanel", true).Single()
                    .Controls.OfType<KReaGridControl>().Single().MainView as GridView;
                onScreen = Rows(Enumerable.Range(0, grid.RowCount).Select(row => grid.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>()
                    .Select(column => grid.GetRowCellDisplayText(row, column)).ToArray()));
                screen.Close();
            },
        });
        Assert.Equal(new[] { "Resultats3DForm" }, met);

        PrintingTests.TestPrinter.Install();
        met = Press("IPrintButton_ItemClick", new Dictionary<string, Action<Form>>
        {
            ["Impression3DForm"] = dialog =>
            {
                Part<KReaCheckBox>(dialog, "chkResultatsAncrage").Checked = true;
                User.Press(dialog, "btnImprimer");
                dialog.Close();
            },
            ["CoolPrintPreviewDialog"] = preview =>
            {
                PrintDocument report = ((PrintPreviewDialog)preview).Document;
                report.PrintController = new PreviewPrintController();
                report.Print();
                object anchors = ((IEnumerable)Field(report, "_documents")).Cast<object>().Single(page => page.GetType().Name == "Ancrages3DDocument");
                printed = Rows(((List<DataTable>)Field(anchors, "_anchorResultsTables")).Single().Rows.Cast<DataRow>()
                    .Select(row => row.ItemArray.Select(cell => cell.ToString()).ToArray()));
                preview.Close();
            },
        });
        Assert.Equal(new[] { "Impression3DForm", "CoolPrintPreviewDialog" }, met);

        // The first strut from the first phase on, the second from the second (the stand-in's forces are zero).
        string[] phases = Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy().Skip(1).Select(phase => phase.NomPhasePourOnglet).ToArray();
        Assert.Equal(new[] { phases[0] + ":F-", phases[1] + ":FF" }, onScreen);
        Assert.Equal(onScreen, printed);
    }

    private static object Field(object owner, string name) => owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
}
