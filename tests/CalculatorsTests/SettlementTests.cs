using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms.AssistantTassement;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants.Tassement;
using Xunit;
using static ProjectFixture;

/// <summary>
/// The settlement assistant of the results screen: the troughs drawn for the phase and the parameters kept in the
/// project on OK.
/// </summary>
public class SettlementTests : IDisposable
{
    public SettlementTests()
    {
        // The licence as the splash leaves it when none is found (the screens draw their demonstration watermark).
        KRea.Protection.ProtectionHelper.Protection = KRea.Protection.ProtectionHelper.InitProtectKRea();
    }

    public void Dispose()
    {
        Project.ActiveProject = null;
    }

    [Fact]
    public void Bowles_trough_of_the_phase_is_drawn_and_its_parameters_are_kept_in_the_project()
    {
        Project project = NewProject();
        Phase phase = project.DonneesProjet1.Phasage.Phases[1];
        double first = double.NaN;
        using (User user = new User(new Dictionary<string, Action<Form>>
        {
            ["AssistantTassementForm"] = form =>
            {
                Part<KReaCheckBox>(form, "chkBowles").Checked = true;
                Type(Part<KReaLabelValue>(form, "txtB"), "10");
                Type(Part<KReaLabelValue>(form, "txtAngleFrottement"), "30");
                Type(Part<KReaLabelValue>(form, "txtC"), "2");
                Type(Part<KReaLabelValue>(form, "txtHe"), "10");
                Type(Part<KReaLabelValue>(form, "txtVw"), "4");
                Series bowles = Part<ChartControl>(form, "resultsChart").Series.Cast<Series>().Single();
                first = bowles.Points.Cast<SeriesPoint>().First().Values[0];
                User.Press(form, "btnOk");
            },
        }))
        // As the results screen opens it, on the selected phase of a single wall.
        using (AssistantTassementForm form = new AssistantTassementForm(project.AssistantTassementParameter ??= new AssistantTassementParameter(),
            project.DonneesProjet1.Phasage, false, phase))
        {
            Assert.Equal(DialogResult.OK, form.ShowDialog());
            form.GetResults(project.AssistantTassementParameter);
        }

        // Influence distance D = (He + B/2 tan(45 + phi/2)) tan(45 - phi/2); at the wall smax = C Vw / D, in mm.
        double d = (10 + 5 * Math.Tan(Math.PI / 3)) * Math.Tan(Math.PI / 6);
        Assert.Equal(1000 * 2 * 4 / d, first, 6);
        Assert.True(project.AssistantTassementParameter.MethodeBowles);
        Assert.Equal(10, project.AssistantTassementParameter.GetOrCreateParametresEcran(0).GetOrCreateParametresPhase(phase).He.Value, 9);
    }

    [Fact]
    public void A_negative_excavation_depth_keeps_the_settlement_assistant_open_on_OK()
    {
        Project project = NewProject();
        Phase phase = project.DonneesProjet1.Phasage.Phases[1];
        using (User user = new User(new Dictionary<string, Action<Form>>
        {
            ["AssistantTassementForm"] = form =>
            {
                Part<KReaCheckBox>(form, "chkBowles").Checked = true;
                Type(Part<KReaLabelValue>(form, "txtB"), "10");
                Type(Part<KReaLabelValue>(form, "txtAngleFrottement"), "30");
                Type(Part<KReaLabelValue>(form, "txtHe"), "-10");
                Type(Part<KReaLabelValue>(form, "txtVw"), "4");
                User.Press(form, "btnOk");
            },
        }))
        using (AssistantTassementForm form = new AssistantTassementForm(project.AssistantTassementParameter ??= new AssistantTassementParameter(),
            project.DonneesProjet1.Phasage, false, phase))
        {
            // The refused entry leaves the form open, and the user cancels it.
            Assert.Equal(DialogResult.Cancel, form.ShowDialog());
        }
    }
}
