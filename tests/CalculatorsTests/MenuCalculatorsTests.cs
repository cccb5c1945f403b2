/*
 * Drives assistant forms and the project options dialog through their named controls, typing
 * values and pressing buttons, then reads results back from the form's boxes or from the project.
 * Modal forms are scripted through a User object given one action per form name, and the tests
 * expect its Met list to hold the forms met, in order. Each test starts from NewProject; the
 * constructor sets the protection state the screens read, and Dispose clears the active project.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using KRea.Files;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using Xunit;
using static ProjectFixture;

/// <summary>
/// The calculators of the main window's Assistants menu, opened as the menu opens them (no soil, no transfer), and
/// the project options dialog of its Données menu with what its OK hands back.
/// </summary>
public class MenuCalculatorsTests : IDisposable
{
    public MenuCalculatorsTests()
    {
        // The licence as the splash leaves it when none is found (the screens draw their demonstration watermark).
        KRea.Protection.ProtectionHelper.Protection = KRea.Protection.ProtectionHelper.InitProtectKRea();
    }

    public void Dispose()
    {
        Project.ActiveProject = null;
    }

    /// <summary>
    /// Parses with the invariant culture, which expects a point as decimal separator whatever the
    /// machine's culture.
    /// </summary>
    private static double Number(Control form, string name)
    {
        return double.Parse(Part<KReaLabelValue>(form, name).Text, CultureInfo.InvariantCulture);
    }

    [Fact]
    public void Rankine_from_the_menu_computes_ka_and_kp_of_a_sloping_ground()
    {
        NewProject();
        using (RankineForm form = new RankineForm(null, null, null))
        {
            Type(Part<KReaLabelValue>(form, "txtAngleFrottement"), "30");
            Type(Part<KReaLabelValue>(form, "txtInclinaison"), "20");

            // Ka = cos b (cos b - sqrt(cos² b - cos² phi)) / (cos b + sqrt(cos² b - cos² phi)), Kp the inverse ratio.
            double b = 20 * Math.PI / 180, phi = Math.PI / 6;
            // Worked: b = 20°, phi = 30°, root = sqrt(0.8830 − 0.75) ≈ 0.3647, so ka ≈ 0.9397 ×
            // 0.5750 / 1.3044 ≈ 0.414 and kp ≈ 0.9397 × 1.3044 / 0.5750 ≈ 2.132, compared to two
            // decimals.
            double root = Math.Sqrt(Math.Pow(Math.Cos(b), 2) - Math.Pow(Math.Cos(phi), 2));
            double ka = Math.Cos(b) * (Math.Cos(b) - root) / (Math.Cos(b) + root);
            double kp = Math.Cos(b) * (Math.Cos(b) + root) / (Math.Cos(b) - root);
            Assert.Equal(ka, Number(form, "txtCoefPousseeActive"), 2);
            Assert.Equal(kp, Number(form, "txtCoefPousseePassive"), 2);
            form.ClearDependencies();
        }
    }

    [Fact]
    public void The_kerisel_absi_tables_from_the_menu_show_a_page_and_look_up_the_coefficient()
    {
        NewProject();
        using (TablePousseeButeeTerresForm form = new TablePousseeButeeTerresForm(null, null, null, true))
        {
            // The transfer button is hidden before Show; the test later checks it stayed hidden.
            form.SetTransfertButtonVisible(false);
            form.Show();

            // The passive page of a smooth wall under level ground: the row of phi' = 30° holds Rankine's tan²(45 + 15).
            DevExpress.XtraGrid.GridControl grid = Part<DevExpress.XtraGrid.GridControl>(form, "ctlTableListControl");
            // Once shown, the grid must be bound to a non-empty list of rows.
            Assert.True(grid.DataSource is System.Collections.IList rows && rows.Count > 0);

            Type(Part<KReaLabelValue>(form, "txtAssistantDeltaPhi"), "0");
            Type(Part<KReaLabelValue>(form, "txtAngleFrottement"), "30");
            // tan²(60°) = 3, compared to three decimals.
            Assert.Equal(3, Number(form, "lblValeurHorizontaleValeur"), 3);
            Assert.False(Part<KReaButton>(form, "btnTransferer").Visible);
            form.ClearDependencies();
        }
    }

    [Fact]
    public void The_tables_interpolate_between_two_friction_angles_of_a_page()
    {
        NewProject();
        // Passive page of a smooth vertical wall under level ground: phi' 30° gives 3, 35° gives tan²(62.5°).
        KeriselAbsiReader reader = new KeriselAbsiReader();
        // With the leading parameters at 0, phi' = 30 falls on a table row, so the result is
        // reported as exact.
        Assert.Equal(EnumTypeResultatKerisel.Exact,
            reader.GetData(AssistantKeriselAbsi.EnumTypeMilieu.ButeeMilieuPesant, 0, 0, 0, 30, out Data exact));
        Assert.Equal(3, exact.Value, 4);

        reader.GetData(AssistantKeriselAbsi.EnumTypeMilieu.ButeeMilieuPesant, 0, 0, 0, 32.5, out Data between);
        // 32.5 is half way from 30 to 35, so linear interpolation gives the mean of 3 and
        // tan²(62.5°) ≈ 3.6902, about 3.345.
        Assert.Equal((3 + 3.6902) / 2, between.Value, 3);
    }

    [Fact]
    public void The_reaction_coefficient_from_the_menu_reads_chadeisson_chart()
    {
        NewProject();
        using (AssistantCoefReactionForm form = new AssistantCoefReactionForm(null, null, false))
        {
            Part<KReaRadioButton>(form, "ctlMethodeRadio").SelectedItem = AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Chadeisson;
            Type(Part<KReaLabelValue>(form, "txtCohesionC"), "0");
            Type(Part<KReaLabelValue>(form, "txtAngleFrottementPhi"), "8.5");

            // c = 0, phi = 8.5° lies half way between the 7000 curve (phi 7°) and the 8000 one (phi 10°).
            Assert.Equal(7500, Number(form, "lblKh"), 6);
            Assert.False(Part<KReaButton>(form, "btnTransferer").Visible);
            form.ClearDependencies();
        }
    }

    [Fact]
    public void The_rheological_factor_of_a_normally_consolidated_clay_goes_into_schmitt()
    {
        NewProject();
        // Stays NaN if the script never reaches the read.
        double alpha = double.NaN;
        using (User user = new User(new Dictionary<string, Action<Form>>
        {
            ["AssistantCoefReactionForm"] = form =>
            {
                Part<KReaRadioButton>(form, "ctlMethodeRadio").SelectedItem = AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Schmitt;
                User.Press(form, "btnAssistant");
                alpha = Number(form, "txtParametreRheologique");
                form.Close();
            },
            ["DeterminationCoefRheologiqueAlphaForm"] = form =>
            {
                Part<KReaRadioButton>(form, "ctlTypeSolRadio").SelectedItem = ProgramSoilType.EnumSoilType.Argile;
                Click(Part<KReaRadioButton>(form, "ctlEtatSolRadio"), ProgramSoilType.EnumSoilTypeState.Argile_NormalementConsolide);
                User.Press(form, "btnTransferer");
            },
        }))
        using (AssistantCoefReactionForm form = new AssistantCoefReactionForm(null, null, false))
        {
            // ShowDialog returns once the script closes the form; the alpha dialog's transfer must
            // have filled txtParametreRheologique before the outer script reads it.
            form.ShowDialog();
            Assert.Equal(new[] { "AssistantCoefReactionForm", "DeterminationCoefRheologiqueAlphaForm" }, user.Met);
        }
        // The factor read back after the transfer for a normally consolidated clay.
        Assert.Equal(0.67, alpha, 6);
    }

    /// <summary>
    /// The user clicks the choice <paramref name="value"/> (a choice set from code raises no update).
    /// </summary>
    private static void Click(KReaRadioButton radio, object value)
    {
        // Equals on object compares boxed enum values by value; if several items matched, the last
        // would be selected.
        for (int i = 0; i < radio.Properties.Items.Count; i++)
            if (Equals(radio.Properties.Items[i].Value, value)) radio.SelectedIndex = i;
    }

    [Fact]
    public void The_title_and_the_personalised_partial_factors_go_into_the_project_options()
    {
        Project project = NewProject();
        project.ProjectOptions.EffectuerVerificationsELU = true;
        using (User user = new User(new Dictionary<string, Action<Form>>
        {
            ["TitreOptionsForm"] = form =>
            {
                Type(Part<KReaLabelValue>(form, "txtTitre"), "Quai nord");
                User.Press(form, "btnOpenCoefPartiels");
                User.Press(form, "btnValiderQuitter");
            },
            // All factors 1, a set of the user's own.
            ["AssistantCoefPartielsForm"] = form =>
            {
                User.Press(form, "btnValeursUnitaires");
                User.Press(form, "btnOk");
            },
        }))
        using (TitreOptionsForm form = new TitreOptionsForm(project.ProjectOptions, false))
        {
            Assert.Equal(DialogResult.OK, form.ShowDialog());
            form.GetResults();
            Assert.Equal(new[] { "TitreOptionsForm", "AssistantCoefPartielsForm" }, user.Met);
        }

        ProjectOptions options = project.ProjectOptions;
        Assert.Equal("Quai nord", options.TitreProjet);
        // Pressing the unit-values button makes the set count as personalised, with every factor
        // at 1.
        Assert.Equal(ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises, options.SelectedPartialCoef);
        Assert.Equal(1, options.PartialCoefs.Coefficients.AngleFrottement.Value, 9);
        Assert.Equal(1, options.PartialCoefs.Coefficients.PressionPassiveSolPhaseDurable.Value, 9);
    }
}
