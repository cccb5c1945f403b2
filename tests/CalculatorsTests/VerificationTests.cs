using System;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Resultats;
using Xunit;
using static ProjectFixture;

/// <summary>
/// The EC7 verifications screen (menu Calculs), on the results of a calculation with the ULS checks.
/// </summary>
public class VerificationTests : IDisposable
{
    public VerificationTests()
    {
        // The licence as the splash leaves it when none is found (the screens draw their demonstration watermark).
        KRea.Protection.ProtectionHelper.Protection = KRea.Protection.ProtectionHelper.InitProtectKRea();
    }

    public void Dispose()
    {
        Project.ActiveProject = null;
    }

    [Fact]
    public void The_verifications_show_the_passive_check_of_the_selected_phase()
    {
        Project project = NewProject("Quai.kbv");
        project.ProjectOptions.EffectuerVerificationsELU = true;
        Calculate(project);
        ResultatsELUMEL resultats = Assert.IsType<ResultatsELUMEL>(project.DonneesProjet1.Phasage.Phases[1].ResultatsELU);

        // As the menu opens it: wall 1, the selected phase, the STR check.
        project.SelectedPhaseIndex = 1;
        using (VerificationEurocodeForm form = new VerificationEurocodeForm(Project.EnumEcran.Ecran1, project.SelectedPhaseIndex, EnumVerificationELU.DefautButee, -1))
        {
            form.Show();
            Assert.EndsWith("= " + resultats.VerifDefButMEL.PointPressionNulle.DisplayValueAndUnit, Part<KReaLabel>(form, "lblZ0").Text);
        }
    }
}
