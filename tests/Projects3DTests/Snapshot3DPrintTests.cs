/*
 * Opens a calculated pit project in the main window at phase index 2 and drives the GUI through
 * private click handlers called by reflection. The results command opens the 3D results screen,
 * where one snapshot is taken from each of three tabs. The print command opens the print dialog
 * with snapshots checked, and then the preview. A User answers each form that opens with the
 * action registered under the form's type name and records the names it met. In the preview, every
 * snapshot page is printed again to an in-memory controller, and its coloured pixels in the chart
 * band are counted, so a page that comes out without charts fails the test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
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
/// The snapshots taken on the 3D results screen of the calculated pit, printed: each snapshot page draws its charts.
/// </summary>
public class Snapshot3DPrintTests : IDisposable
{
    /// <summary>
    /// Set once by the constructor and used as the target of every handler that Press invokes.
    /// </summary>
    private readonly MainForm _mainForm;

    public Snapshot3DPrintTests()
    {
        StartInFrench();
        KRea.Protection.ProtectionHelper.Protection = KRea.Protection.ProtectionHelper.InitProtectKRea();
        ExternalDataSoils.Instance = new ExternalDataSoils();
        Project project = Projects3DTests.CalculatedPit();
        _mainForm = OpenInTheMainForm(project);
        // The phase is set on the project first and the form refreshed after it, so the form picks
        // up phase index 2 before any screen opens.
        project.SelectedPhaseIndex = 2;
        _mainForm.UpdateMainFormFromProject();
    }

    public void Dispose()
    {
        // Teardown clears the static MainForm.Instance and Project.ActiveProject so the next test
        // starts with no leftover window or project.
        MainForm.UnloadActiveProject();
        MainForm.Instance?.Dispose();
        MainForm.Instance = null;
        Project.ActiveProject = null;
    }

    /// <summary>
    /// Calls the named private MainForm click handler with a null sender and null event args while
    /// a User answers the forms it opens, and returns the form names met, in the order they
    /// appeared.
    /// </summary>
    private List<string> Press(string button, Dictionary<string, Action<Form>> answers)
    {
        using var user = new User(answers);
        typeof(MainForm).GetMethod(button, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_mainForm, new object[] { null, null });
        return user.Met;
    }

    [Fact]
    public void The_iso_values_plan_view_and_section_snapshots_are_printed_with_their_charts()
    {
        PrintingTests.TestPrinter.Install();
        // One snapshot from each tab, as the screen shows it.
        List<string> met = Press("ICalculsResultats_ItemClick", new Dictionary<string, Action<Form>>
        {
            ["Resultats3DForm"] = screen =>
            {
                var tabs = Part<XtraTabControl>(screen, "tabSections");
                foreach (string tab in new[] { "tabIsoValues", "tabResultatsVuePlan", "tabCoupeResultats" })
                {
                    tabs.SelectedTabPage = tabs.TabPages.Cast<XtraTabPage>().Single(page => page.Name == tab);
                    User.Click(Part<KReaButton>(tabs.SelectedTabPage, "btnExportToSnapshot"));
                }
                screen.Close();
            },
        });
        // The coloured pixels (curves, iso-value zones, outlines) of each snapshot page in the band of its charts, under
        // the title block: Mono turns the landscape page on a portrait sheet, so the page's rows are the image's columns.
        var coloured = new Dictionary<string, int>();
        met.AddRange(Press("IPrintButton_ItemClick", new Dictionary<string, Action<Form>>
        {
            ["Impression3DForm"] = dialog =>
            {
                Part<KReaCheckBox>(dialog, "chkSnapshots").Checked = true;
                User.Press(dialog, "btnImprimer");
                dialog.Close();
            },
            ["CoolPrintPreviewDialog"] = preview =>
            {
                PrintDocument report = ((PrintPreviewDialog)preview).Document;
                // The report keeps its page documents in a private _documents field, and only
                // those whose type name ends in SnapshotDocument are rendered.
                foreach (PrintDocument page in ((IEnumerable)report.GetType().GetField("_documents", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(report))
                    .Cast<PrintDocument>().Where(page => page.GetType().Name.EndsWith("SnapshotDocument")))
                {
                    var controller = new PreviewPrintController();
                    page.PrintController = controller;
                    page.Print();
                    // Single() also requires each snapshot document to print exactly one page.
                    var image = (Bitmap)controller.GetPreviewPageInfo().Single().Image;
                    // The title block's Y is where the chart band starts, and the band spans
                    // ConfigPrinting.GraphResHeight image columns from there, because the rotated
                    // page's rows are the image's columns.
                    int top = ((Rectangle)page.GetType().GetProperty("CartoucheDrawAera", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page)).Y;
                    // A pixel counts as coloured when its largest and smallest RGB channels differ
                    // by more than 60, which leaves out white, black and greys; for example
                    // (200,100,50) spans 150 and counts, while (120,120,120) spans 0 and does not.
                    coloured[page.GetType().Name] = Enumerable.Range(top, KReaBusinessLibrary.Printing.ConfigPrinting.GraphResHeight)
                        .Sum(x => Enumerable.Range(0, image.Height).Select(y => image.GetPixel(x, y)).Count(c => Math.Max(c.R, Math.Max(c.G, c.B)) - Math.Min(c.R, Math.Min(c.G, c.B)) > 60));
                }
                preview.Close();
            },
        }));

        // The list also fixes the order: the results screen from the first press, then the print
        // dialog and its preview from the second.
        Assert.Equal(new[] { "Resultats3DForm", "Impression3DForm", "CoolPrintPreviewDialog" }, met);
        // The keys are sorted so the check does not depend on the order of the report's pages.
        Assert.Equal(new[] { "IsoValuesSnapshotDocument", "PlanViewSnapshotDocument", "SectionalSnapshotDocument" }, coloured.Keys.OrderBy(name => name));
        // Each snapshot page needs more than 1000 coloured pixels in its chart band, and the
        // failure message carries the count.
        Assert.All(coloured.Values, pixels => Assert.True(pixels > 1000, pixels + " coloured pixels"));
    }
}
