/*
 * Drives the soil-layer form's coefficient assistants and writes their results into the first
 * soil. OnTheSoilForm shows the form modally on the project's first wall, with answers for each
 * dialog. The form's own answer presses the chosen assistant button and then validates, so every
 * assistant runs between the open and the OK. Each test presets or reads the sand's coefficients
 * and checks which ones changed after the form returns. The last test goes through a phase's
 * layer-redefinition panel instead, and it cleans up the main window it opened itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KRea.Gui.ActionPanels.CaracteristiquesSols;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KRea.Gui.ViewModels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.DonneesInitiales;
using Xunit;
using static ProjectFixture;

/// <summary>
/// The assistants of the soil layers form (menu Données, Couches de sol): each opens from its button, computes, and
/// its transfer writes the coefficient into the soil, which the form's OK keeps in the project.
/// </summary>
public class SoilAssistantsTests : IDisposable
{
    public SoilAssistantsTests()
    {
        // The licence as the splash leaves it when none is found (the screens draw their demonstration watermark).
        KRea.Protection.ProtectionHelper.Protection = KRea.Protection.ProtectionHelper.InitProtectKRea();
    }

    /// <summary>
    /// Only the active project is cleared here; the one test that opens the main window disposes it
    /// in its own finally.
    /// </summary>
    public void Dispose()
    {
        Project.ActiveProject = null;
    }

    /// <summary>
    /// The soil layers form as the main window opens it on <paramref name="project"/>; the user presses
    /// <paramref name="button"/> (the assistants answered by <paramref name="answers"/>), then validates.
    /// </summary>
    private static List<string> OnTheSoilForm(Project project, string button, Dictionary<string, Action<Form>> answers)
    {
        // This adds an entry to the caller's dictionary, so the soil form is answered like any
        // assistant. It presses the chosen button, then validates and quits.
        answers["DefinitionCouchesSolForm"] = form =>
        {
            User.Press(form, button);
            User.Press(form, "btnValiderQuitter");
        };
        // The soils library, as the program's start loads it (here without a Soils.xml).
        ExternalDataSoils.Instance = new ExternalDataSoils();
        // The User is created before the form so that the form's modal show is answered.
        using (User user = new User(answers))
        using (DefinitionCouchesSolForm form = new DefinitionCouchesSolForm(new DefinitionCouchesSolFormVM(project, false, Project.EnumEcran.Ecran1)))
        {
            // OK shows that validation went through. A cancel would leave the soil's edits out of
            // the project.
            Assert.Equal(DialogResult.OK, form.ShowDialog());
            return user.Met;
        }
    }

    [Fact]
    public void Rankine_chosen_in_the_ka_kp_assistant_gives_the_sand_one_third_and_three()
    {
        Project project = NewProject();
        Soil sable = project.DonneesProjet1.CouchesSol[0];
        // Ka 0.5 and Kp 2 are preset so that changed and kept values can be told apart.
        sable.CoefficientPousseeActiveHorizontale.Value = 0.5;
        sable.CoefficientPousseePassiveHorizontale.Value = 2;

        List<string> met = OnTheSoilForm(project, "btnKaGammaKpGamma", new Dictionary<string, Action<Form>>
        {
            ["AssistantKayKpyForm"] = form =>
            {
                Part<KReaRadioButton>(form, "ctlChoixAssistantRadio").SelectedItem = AssistantKayKpy.EnumAssistantKayKpy.Rankine;
                User.Press(form, "btnOK");
            },
            // phi' = 30° comes from the soil, the ground is level.
            ["RankineForm"] = form => User.Press(form, "btnTransferer"),
        });

        Assert.Equal(new[] { "DefinitionCouchesSolForm", "AssistantKayKpyForm", "RankineForm" }, met);
        // For phi' 30°, Ka = (1 - sin 30°) / (1 + sin 30°) = 0.5 / 1.5 = 1/3, and Kp is its
        // inverse, 3.
        Assert.Equal(1d / 3d, sable.CoefficientPousseeActiveHorizontale.Value, 3);
        Assert.Equal(3d, sable.CoefficientPousseePassiveHorizontale.Value, 3);
    }

    [Fact]
    public void The_kerisel_absi_tables_transfer_the_passive_coefficient_of_the_sand()
    {
        Project project = NewProject();
        Soil sable = project.DonneesProjet1.CouchesSol[0];
        sable.CoefficientPousseeActiveHorizontale.Value = 0.5;
        sable.CoefficientPousseePassiveHorizontale.Value = 2;
        // NaN makes the first assert fail if the tables form was never answered.
        double shown = double.NaN;

        OnTheSoilForm(project, "btnKaGammaKpGamma", new Dictionary<string, Action<Form>>
        {
            ["AssistantKayKpyForm"] = form =>
            {
                Part<KReaRadioButton>(form, "ctlChoixAssistantRadio").SelectedItem = AssistantKayKpy.EnumAssistantKayKpy.KeriselAbsi;
                User.Press(form, "btnOK");
            },
            ["TablePousseeButeeTerresForm"] = form =>
            {
                // The shown value is parsed with the invariant culture, so the label's decimal
                // separator must be a point.
                shown = double.Parse(Part<KReaLabelValue>(form, "lblValeurHorizontaleValeur").Text, System.Globalization.CultureInfo.InvariantCulture);
                User.Press(form, "btnTransferer");
                form.Close();
            },
        });

        // The passive medium is the one shown first: its horizontal value (phi' 30°, smooth wall, level ground: 3)
        // becomes Kp, Ka stays.
        Assert.Equal(3, shown, 4);
        Assert.Equal(3, sable.CoefficientPousseePassiveHorizontale.Value, 4);
        // Only the passive side changed: Ka is still exactly the preset 0.5.
        Assert.Equal(0.5, sable.CoefficientPousseeActiveHorizontale.Value, 9);
    }

    [Fact]
    public void Coulomb_on_the_active_side_gives_the_sand_its_ka_and_leaves_kp()
    {
        Project project = NewProject();
        Soil sable = project.DonneesProjet1.CouchesSol[0];
        sable.CoefficientPousseeActiveHorizontale.Value = 0.5;
        sable.CoefficientPousseePassiveHorizontale.Value = 2;

        OnTheSoilForm(project, "btnKaGammaKpGamma", new Dictionary<string, Action<Form>>
        {
            ["AssistantKayKpyForm"] = form =>
            {
                Part<KReaRadioButton>(form, "ctlChoixAssistantRadio").SelectedItem = AssistantKayKpy.EnumAssistantKayKpy.Coulomb;
                User.Press(form, "btnOK");
            },
            // Active side, smooth vertical wall, level ground.
            ["CoulombForm"] = form =>
            {
                // Zero obliquity, inclination and wall angle reduce the active result to 1/3 for
                // phi' 30°.
                Type(Part<KReaLabelValue>(form, "txtObliquite"), "0");
                Type(Part<KReaLabelValue>(form, "txtInclinaison"), "0");
                Type(Part<KReaLabelValue>(form, "txtAngleEcran"), "0");
                User.Press(form, "btnTransferer");
            },
        });

        Assert.Equal(1d / 3d, sable.CoefficientPousseeActiveHorizontale.Value, 3);
        // A transfer from the active side leaves the preset Kp of 2 untouched.
        Assert.Equal(2, sable.CoefficientPousseePassiveHorizontale.Value, 9);
    }

    [Fact]
    public void The_k0_assistant_writes_k0_and_the_unloading_coefficients_follow()
    {
        Project project = NewProject();
        Soil sable = project.DonneesProjet1.CouchesSol[0];

        OnTheSoilForm(project, "btnK0", new Dictionary<string, Action<Form>>
        {
            ["AssistantPressionTerresReposForm"] = form =>
            {
                // A ratio of 4 contributes sqrt(4) = 2, so K0 = 0.5 × 1 × 2 = 1.
                Type(Part<KReaLabelValue>(form, "txtRoc"), "4");
                User.Press(form, "btnTransferer");
            },
        });

        // (1 - sin 30°) (1 + sin 0) sqrt(4) = 1.
        Assert.Equal(1, sable.CoefficientPousseeTerreRepos.Value, 6);
        // The unloading and reloading coefficients are expected to equal the new K0.
        Assert.Equal(1, sable.CoefficientDecompression.Value, 6);
        Assert.Equal(1, sable.CoefficientRecompression.Value, 6);
    }

    [Fact]
    public void The_reaction_coefficient_by_schmitt_goes_into_the_soil()
    {
        Project project = NewProject();
        Soil sable = project.DonneesProjet1.CouchesSol[0];

        OnTheSoilForm(project, "btnKh", new Dictionary<string, Action<Form>>
        {
            ["AssistantCoefReactionForm"] = form =>
            {
                Part<KReaRadioButton>(form, "ctlMethodeRadio").SelectedItem = AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Schmitt;
                // With Em 4, alpha 0.5 and EI 27: (4 / 0.5)^(4/3) = 8^(4/3) = 16, 27^(1/3) = 3, so
                // kh = 2.1 × 16 / 3 = 11.2.
                Type(Part<KReaLabelValue>(form, "txtModulePressiometrique"), "4");
                Type(Part<KReaLabelValue>(form, "txtParametreRheologique"), "0.5");
                Type(Part<KReaLabelValue>(form, "txtProduitEl"), "27");
                User.Press(form, "btnTransferer");
            },
        });

        // kh = 2.1 (Em/alpha)^(4/3) / EI^(1/3) = 2.1 . 16 / 3.
        Assert.Equal(2.1 * 16d / 3d, sable.CoefficientReactionHorizontal.Value, 3);
    }

    [Fact]
    public void The_soil_editor_of_a_layer_redefinition_runs_the_automatic_assistants_on_the_new_friction_angle()
    {
        Project project = NewProject();
        // This test opens the main window, so the finally below disposes it; Dispose only clears
        // the active project.
        OpenInTheMainForm(project);
        try
        {
            Phase phase = project.DonneesProjet1.Phasage.Phases[1];
            ActionRedefinitionCouchesSols redefinition = new ActionRedefinitionCouchesSols(phase);
            Soil sable = project.DonneesProjet1.CouchesSol[0];
            redefinition.SolAModifier = sable;
            // The redefinition edits a copy of the sand, so the layer itself can be checked as
            // unchanged afterwards.
            redefinition.SolApresModifications = new Soil();
            redefinition.SolApresModifications.CopyFrom(sable, true, true);
            phase.Actions.Add(redefinition);

            using (RedefinitionCouchesSolsPanel panel = new RedefinitionCouchesSolsPanel(redefinition))
            using (User user = new User(new Dictionary<string, Action<Form>>
            {
                ["AssistantEditionSolForm"] = form =>
                {
                    // The new friction angle of 20° is typed before the automatic assistants run,
                    // so they use it.
                    Type(Part<KReaLabelValue>(form, "txtAngleFrottement"), "20");
                    User.Press(form, "btnAssistantsAutomatiques");
                    User.Press(form, "btnValiderQuitter");
                },
            }))
            {
                // The detail button opens the soil editor on the copy.
                Part<KReaButton>(panel, "btnDetail").PerformClick();
                Assert.Equal(new[] { "AssistantEditionSolForm" }, user.Met);
            }

            // The tables of a smooth wall under level ground: Ka = tan²(45 - 10), Kp = tan²(45 + 10); the layer of the
            // initial phase keeps its angle.
            Soil after = redefinition.SolApresModifications;
            Assert.Equal(20, after.AngleFrottement.Value, 9);
            // tan²(35°) ≈ 0.490 and tan²(55°) ≈ 2.04, each checked to three decimals.
            Assert.Equal(Math.Pow(Math.Tan(35 * Math.PI / 180), 2), after.CoefficientPousseeActiveHorizontale.Value, 3);
            Assert.Equal(Math.Pow(Math.Tan(55 * Math.PI / 180), 2), after.CoefficientPousseePassiveHorizontale.Value, 3);
            // The initial layer still has its 30°.
            Assert.Equal(30, sable.AngleFrottement.Value, 9);
        }
        finally
        {
            // The project is unloaded before the main form is disposed, then the static is nulled
            // for the next test.
            MainForm.UnloadActiveProject();
            MainForm.Instance.Dispose();
            MainForm.Instance = null;
        }
    }
}
