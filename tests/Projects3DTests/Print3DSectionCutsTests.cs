using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using KRea.ChartTools;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants.Paroi;
using Xunit;
using static ProjectFixture;

/// <summary>
/// The calculated pit's wall sections printed where the moment and the normal force are greatest, and the style sheet
/// of the 3D views of its results screen.
/// </summary>
public class Print3DSectionCutsTests : IDisposable
{
    private readonly Project _project;
    private readonly MainForm _mainForm;

    public Print3DSectionCutsTests()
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

    private static object Field(object owner, string name) => owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

    [Fact]
    public void The_sections_of_a_wall_cut_by_its_moment_and_its_normal_force_are_printed_with_their_curves()
    {
        PrintingTests.TestPrinter.Install();
        var prints = new List<List<int[]>>();
        List<string> met;
        using (var user = new User(new Dictionary<string, Action<Form>>
        {
            ["Impression3DForm"] = dialog =>
            {
                // The sections of wall 1 cut by MYY and by NYY.
                Part<KReaCheckBox>(dialog, "chkCoupesResultats").Checked = true;
                Part<KReaCheckedComboBoxEdit>(dialog, "checkedComboEcransCoupes").Properties.Items[0].CheckState = CheckState.Checked;
                var results = Part<KReaCheckedComboBoxEdit>(dialog, "checkedComboResultatsCoupes").Properties.Items;
                results[1].CheckState = results[2].CheckState = CheckState.Checked;
                // Its buttons in sight, inside the dialog as it opens.
                foreach (string name in new[] { "btnImprimer", "btnAnnuler" })
                    Assert.True(dialog.RectangleToScreen(dialog.ClientRectangle).Contains(Part<Control>(dialog, name).RectangleToScreen(Part<Control>(dialog, name).ClientRectangle)), name);
                User.Press(dialog, "btnImprimer");
                dialog.Close();
            },
            ["CoolPrintPreviewDialog"] = preview =>
            {
                // Printed twice from the preview, as its Print button does after showing it.
                PrintDocument report = ((PrintPreviewDialog)preview).Document;
                for (int print = 0; print < 2; print++)
                {
                    report.PrintController = new PreviewPrintController();
                    report.Print();
                    // The points of each chart of each printed page of the sections.
                    prints.Add(((IEnumerable)Field(report, "_documents")).Cast<object>().Where(page => page.GetType().Name == "SectionalGraph3dResultPage")
                        .Select(page => ((IEnumerable)Field(page, "_charts")).Cast<KReaChart>().Select(chart => chart.Chart.Series.Cast<Series>().Sum(line => line.Points.Count)).ToArray()).ToList());
                }
                preview.Close();
            },
        }))
        {
            typeof(MainForm).GetMethod("IPrintButton_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_mainForm, new object[] { null, null });
            met = user.Met;
        }

        Assert.Equal(new[] { "Impression3DForm", "CoolPrintPreviewDialog" }, met);
        Assert.NotEmpty(prints[0]);
        // Four charts on a page, three on an annex page, side by side inside the cartouche; the second print the same.
        Assert.All(prints[0], charts => Assert.InRange(charts.Length, 3, 4));
        Assert.All(prints[0], charts => Assert.All(charts, points => Assert.True(points > 0)));
        Assert.Equal(prints[0], prints[1]);
    }

    [Fact]
    public void The_3D_view_of_the_results_screen_takes_the_style_sheet_shipped_beside_the_program()
    {
        string page = null;
        List<string> met;
        using (var user = new User(new Dictionary<string, Action<Form>>
        {
            ["Resultats3DForm"] = screen =>
            {
                // The page of the results' view on the tab the screen opens on, which it draws when it opens.
                page = Part<Control>(Part<Control>(screen, "results3DChart"), "ctlMeshPanel").Controls.OfType<LinkLabel>().Single().Text;
                screen.Close();
            },
        }))
        {
            typeof(MainForm).GetMethod("ICalculsResultats_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_mainForm, new object[] { null, null });
            met = user.Met;
        }

        Assert.Equal(new[] { "Resultats3DForm" }, met);
        // The page links the style sheet, copied beside it.
        Assert.Contains("href=\"style.css\"", File.ReadAllText(page));
        Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(page), "style.css")));
    }
}
