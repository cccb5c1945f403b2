/*
 * Drives main-form menu handlers and the new-project wizard through scripted answers to each form
 * they open, then checks the numbers the forms compute or write into the project. The constructor
 * loads the external data the program loads at start, and disposal clears those singletons again.
 * Tests that need the main form's controls open a project first through Open, and Run or Start
 * records which forms were met. Expected results are recomputed in the test from the same
 * formulas, so a changed formula in a form shows up as a numeric mismatch.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KRea.CommonLibrary.SingletonClasses;
using KRea.Gui.AssistantEcranPanels;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.DonneesInitiales;
using Xunit;
using static ProjectFixture;

/// <summary>
/// The main window's Assistants menu (Rankine, Coulomb), its Données → Écran and the new-project wizard's wall step
/// with the external data loaded as the program's start loads it (the steel sections shipped beside the program, the
/// sheet-pile catalogue, which cannot be opened here), and the section assistant of the 3D structure.
/// </summary>
public class WallAndAssistantsMenuTests : MainFormFixture, IDisposable
{
    /// <summary>
    /// Program.LoadExternalData is private and static, so it is called by reflection with no target
    /// and no arguments; Steel reads from what it loads.
    /// </summary>
    public WallAndAssistantsMenuTests()
    {
        typeof(Program).GetMethod("LoadExternalData", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
    }

    /// <summary>
    /// Because the class lists IDisposable again, this method replaces the base one for xUnit's
    /// disposal; it runs the fixture's cleanup first and then drops both data singletons so later
    /// tests start without them.
    /// </summary>
    public new void Dispose()
    {
        base.Dispose();
        ExternalDataSteelSections.Instance = null;
        ExternalDataPiles.Instance = null;
    }

    /// <summary>
    /// Each handler is called with a null sender and null event arguments, while the User scope
    /// answers the forms it opens by their type name; the forms met are returned in order.
    /// </summary>
    private List<string> Run(string handler, Dictionary<string, Action<Form>> answers)
    {
        using (var user = new User(answers))
        {
            Call(handler, null, null);
            return user.Met;
        }
    }

    /// <summary>
    /// <paramref name="project"/> opened in the main form.
    /// </summary>
    private Project Open(Project project)
    {
        // The main form's controls are loaded before the project is made active; the same project
        // is returned so a test can read what the forms wrote into it.
        Call("ChargeControls");
        MainForm.SetActiveProject(project);
        return project;
    }

    private static double Number(Control control)
    {
        // Invariant culture, so a field showing a comma decimal separator throws a FormatException
        // here instead of being misread.
        return double.Parse(control.Text, CultureInfo.InvariantCulture);
    }

    private static SteelSection Steel(string name)
    {
        // Single throws when no section, or more than one, carries the name, so a catalogue not
        // loaded by the constructor fails here.
        return ExternalDataSteelSections.Instance.SteelSections.Single(s => s.Nom == name);
    }

    [Fact]
    public void Rankine_from_the_menu_computes_with_no_transfer_button()
    {
        NewProject();
        double ka = 0;
        List<string> met = Run("IAssistantsRankine_ItemClick", new Dictionary<string, Action<Form>>
        {
            ["RankineForm"] = form =>
            {
                // Opened from the menu the assistant has no project field to fill, so its transfer
                // button stays hidden.
                Assert.False(ProjectFixture.Part<KReaButton>(form, "btnTransferer").Visible);
                Type(ProjectFixture.Part<KReaLabelValue>(form, "txtAngleFrottement"), "30");
                Type(ProjectFixture.Part<KReaLabelValue>(form, "txtInclinaison"), "20");
                ka = Number(ProjectFixture.Part<KReaLabelValue>(form, "txtCoefPousseeActive"));
                User.Press(form, "btnQuitter");
            },
        });
        Assert.Equal(new[] { "RankineForm" }, met);
        // Rankine with a sloping backfill, cos β (cos β − √(cos²β − cos²φ)) / (cos β + √(cos²β −
        // cos²φ)) at φ 30° and β 20°, gives 0.9397 × 0.575 / 1.304 ≈ 0.414.
        Assert.Equal(0.414, ka, 3);
    }

    [Fact]
    public void Coulomb_from_the_menu_computes_ka_from_the_typed_angles()
    {
        NewProject();
        double ka = 0;
        List<string> met = Run("IAssistantsCoulomb_ItemClick", new Dictionary<string, Action<Form>>
        {
            ["CoulombForm"] = form =>
            {
                Assert.False(ProjectFixture.Part<KReaButton>(form, "btnTransferer").Visible);
                // The wall friction field must be enabled, or typing 0 into it would be ignored.
                Assert.True(ProjectFixture.Part<KReaLabelValue>(form, "txtObliquite").Enabled);
                Type(ProjectFixture.Part<KReaLabelValue>(form, "txtAngleFrottement"), "30");
                Type(ProjectFixture.Part<KReaLabelValue>(form, "txtInclinaison"), "10");
                Type(ProjectFixture.Part<KReaLabelValue>(form, "txtAngleEcran"), "5");
                Type(ProjectFixture.Part<KReaLabelValue>(form, "txtObliquite"), "0");
                ka = Number(ProjectFixture.Part<KReaTextBox>(form, "txtValeurHorizontal"));
                User.Press(form, "btnQuitter");
            },
        });
        Assert.Equal(new[] { "CoulombForm" }, met);
        // Coulomb with delta 0: cos²(phi - lambda) / (cos² lambda cos lambda (1 + sqrt(sin phi sin(phi - beta) / (cos lambda cos(lambda - beta))))²).
        double phi = 30 * Math.PI / 180, beta = 10 * Math.PI / 180, lambda = 5 * Math.PI / 180;
        double root = 1 + Math.Sqrt(Math.Sin(phi) * Math.Sin(phi - beta) / (Math.Cos(lambda) * Math.Cos(lambda - beta)));
        // With φ 30°, β 10° and λ 5°: the root is 1 + √(0.5 × 0.342 / 0.992) ≈ 1.415, so ka ≈
        // 0.821 / (0.989 × 2.003) ≈ 0.415.
        Assert.Equal(Math.Pow(Math.Cos(phi - lambda), 2) / (Math.Pow(Math.Cos(lambda), 3) * root * root), ka, 3);
    }

    [Fact]
    public void The_wall_menu_opens_with_an_empty_sheet_pile_catalogue_and_a_steel_profile_gives_the_wall_its_ei()
    {
        Project project = Open(NewProject());
        List<string> met = Run("IDonneesDefinitionEcran_ItemClick", new Dictionary<string, Action<Form>>
        {
            ["DefinitionEcranForm"] = form =>
            {
                // The pile type radio has no items: the sheet-pile catalogue is empty, yet the
                // form still opens.
                Assert.Empty(ProjectFixture.Part<KReaRadioButton>(ProjectFixture.Part<KReaPilesPanel>(form, "kReaPilesPanel"), "ctlTypeRadio").Properties.Items);
                User.Press(form, "btnAssistant");
                ProjectFixture.Part<KReaTabControl>(form, "ctlDefinitionEcranTabControl").SelectedTabPageIndex = 1;
                Control composite = ProjectFixture.Part<KReaParoiCompositePanel>(form, "kReaParoiCompositePanel");
                ProjectFixture.Part<KReaRadioButton>(composite, "ctlParoiCompositeRadio").SelectedItem = AssistantParoiComposite.EnumTypeAssistantParoiComposite.ProfilesMetalliques;
                ProjectFixture.Part<KReaComboBox>(composite, "cmbProfile").SelectedItemValue = Steel("HEB 300");
                Type(ProjectFixture.Part<KReaLabelValue>(composite, "txtEspacementPieuxEh"), "1");
                // The composite result is transferred to the wall before the form is validated;
                // without the transfer the section's EI would keep its old value.
                User.Press(form, "btnCompositeTransferer");
                User.Press(form, "btnValiderQuitter");
            },
        });
        // Nothing of the catalogue is left to fail when collected.
        GC.Collect();
        GC.WaitForPendingFinalizers();

        Assert.Equal(new[] { "DefinitionEcranForm" }, met);
        // Steel's E (210 GPa) times the HEB 300's I (25170 cm4) per metre.
        Assert.Equal(2.1e8 * 25170e-8, project.DonneesProjet1.ProprietesEcran.Sections[0].ProduitInertieSection.Value, 3);
    }

    [Fact]
    public void The_wall_menu_opened_again_keeps_the_steel_profile_when_the_spacing_changes()
    {
        Project project = Open(NewProject());
        // The second pass only changes the spacing, so the halved EI proves the HEB 300 chosen in
        // the first pass was kept.
        foreach (string spacing in new[] { "1", "2" })
            Run("IDonneesDefinitionEcran_ItemClick", new Dictionary<string, Action<Form>>
            {
                ["DefinitionEcranForm"] = form =>
                {
                    User.Press(form, "btnAssistant");
                    ProjectFixture.Part<KReaTabControl>(form, "ctlDefinitionEcranTabControl").SelectedTabPageIndex = 1;
                    Control composite = ProjectFixture.Part<KReaParoiCompositePanel>(form, "kReaParoiCompositePanel");
                    // The profile is chosen the first time only.
                    if (spacing == "1")
                    {
                        ProjectFixture.Part<KReaRadioButton>(composite, "ctlParoiCompositeRadio").SelectedItem = AssistantParoiComposite.EnumTypeAssistantParoiComposite.ProfilesMetalliques;
                        ProjectFixture.Part<KReaComboBox>(composite, "cmbProfile").SelectedItemValue = Steel("HEB 300");
                    }
                    Type(ProjectFixture.Part<KReaLabelValue>(composite, "txtEspacementPieuxEh"), spacing);
                    User.Press(form, "btnCompositeTransferer");
                    User.Press(form, "btnValiderQuitter");
                },
            });

        // The HEB 300 (25170 cm4) at steel's E, every 2 m.
        Assert.Equal(2.1e8 * 25170e-8 / 2, project.DonneesProjet1.ProprietesEcran.Sections[0].ProduitInertieSection.Value, 3);
    }

    [Fact]
    public void The_wizard_wall_step_gives_the_wall_the_ei_of_concrete_piles_around_a_steel_profile()
    {
        string path = System.IO.Path.Combine(NewFolder(), "Mixte.kbv");
        Control concrete = null;
        List<string> met = Start(new Dictionary<string, Action<Form>>
        {
            ["SelectionProjetForm"] = User.Press("btnNouveau"),
            ["TitreOptionsForm"] = User.Press("btnValiderQuitter"),
            ["DialogForm"] = User.ChooseFile(path),
            ["DefinitionCouchesSolForm"] = form =>
            {
                TypeTheSand(form);
                User.Press(form, "btnValiderQuitter");
            },
            ["DefinitionEcranForm"] = form =>
            {
                Type(ProjectFixture.Part<KReaLabelValue>(form, "lblZt"), "0");
                User.Press(form, "btnAssistant");
                ProjectFixture.Part<KReaTabControl>(form, "ctlDefinitionEcranTabControl").SelectedTabPageIndex = 1;
                Control composite = ProjectFixture.Part<KReaParoiCompositePanel>(form, "kReaParoiCompositePanel");
                ProjectFixture.Part<KReaRadioButton>(composite, "ctlParoiCompositeRadio").SelectedItem = AssistantParoiComposite.EnumTypeAssistantParoiComposite.PieuxMixtes;
                ProjectFixture.Part<KReaComboBox>(composite, "cmbProfile").SelectedItemValue = Steel("HEB 300");
                Type(ProjectFixture.Part<KReaLabelValue>(composite, "txtEspacementPieuxEh"), "1");
                // The panel is kept so its width can be checked after the wizard has closed.
                concrete = ProjectFixture.Part<KReaPanel>(composite, "betonPanel");
                ProjectFixture.Part<KReaComboBox>(composite, "cmbBeton").SelectedItemValue = EnumCaracteristiquesEcranPieuxBeton.BetonInstantane30GPa;
                Type(ProjectFixture.Part<KReaLabelValue>(composite, "txtBetonDiametreD"), "800");
                User.Press(form, "btnCompositeTransferer");
                User.Press(form, "btnValiderQuitter");
            },
        });

        // The order of forms met is the wizard's order, so a skipped or extra step fails here
        // before the EI check.
        Assert.Equal(new[] { "SelectionProjetForm", "TitreOptionsForm", "DialogForm", "DefinitionCouchesSolForm", "DefinitionEcranForm" }, met);
        // The concrete part of the panel is laid out where the user can reach it.
        Assert.True(concrete.Width > 0);
        // Concrete piles 800 mm across every metre (Ec pi D^4 / 64, D in mm as the panels read diameters), the
        // profile counted at steel's E instead of the concrete's.
        double piles = 3e7 * Math.PI * Math.Pow(80, 4) / 64 * 1e-8, profile = 25170e-8;
        // 80⁴ × π / 64 ≈ 2.01e6, times 1e-8 gives about 0.0201 and at 3e7 about 6.03e5; the
        // profile adds (2.1e8 − 3e7) × 2.517e-4 ≈ 4.53e4, so the section holds about 6.48e5.
        Assert.Equal(piles + (2.1e8 - 3e7) * profile, Project.ActiveProject.DonneesProjet1.ProprietesEcran.Sections[0].ProduitInertieSection.Value, 3);
    }

    [Fact]
    public void The_3d_section_assistant_gives_the_structure_a_section_that_passes_its_check()
    {
        Project project = NewProject();
        // A 3D project with a 10 by 6 rectangular structure and one section at −12, built before
        // the form opens so the assistant has a section to fill.
        project.ProjectOptions.TypeProjet = EnumTypeProjet.Projet3D;
        project.Structure3D.RectangularStructure.XLength.Value = 10;
        project.Structure3D.RectangularStructure.YLength.Value = 6;
        Section3D section = new Section3D();
        section.BaseSection.Value = -12;
        project.Structure3D.Sections.Add(section);
        Open(project);
        List<string> met = Run("IDonneesDefinitionStructure_ItemClick", new Dictionary<string, Action<Form>>
        {
            ["DefinitionStructureForm"] = form =>
            {
                User.Press(form, "btnAssistantSection");
                User.Press(form, "btnValiderQuitter");
            },
            ["AssistantSectionEcran3DForm"] = form =>
            {
                Control isotrope = ProjectFixture.Part<ParoiMouleIsotropePanel>(form, "paroiMouleIsotropePanel");
                ProjectFixture.Part<KReaComboBox>(isotrope, "cmbContinueModuleYoungE").SelectedItemValue = EnumCaracteristiquesEcranPieuxBeton.BetonInstantane30GPa;
                Type(ProjectFixture.Part<KReaLabelValue>(isotrope, "txtEpaisseurEcran"), "0.8");
                // The assistant is closed by its transfer button alone; the structure form, still
                // open behind it, is then validated by its own answer.
                User.Press(form, "btnTransfertIsotrope");
            },
        });

        Assert.Equal(new[] { "DefinitionStructureForm", "AssistantSectionEcran3DForm" }, met);
        Structure3D structure = project.Structure3D;
        Assert.True(structure.Anisotropie);
        // The transferred section must leave the structure passing its own integrity check, not
        // just hold a value.
        Assert.True(structure.CheckIntegrity());
        // The isotropic wall's shear terms: G = E / (2 (1 + 0.2)), GA = G e, GI = G e³ / 12.
        Assert.Equal(3e7 / 2.4 * 0.512 / 12, structure.Sections.Single().GIvh.Value, 3);
    }
}
