/*
 * Each test opens the fixture's saved project through the selection form, then runs one main
 * window command by calling its handler by name, with a User that answers the forms it opens and
 * records their names in the order they are met. Helpers find controls by name anywhere under the
 * main form, select a phase the way the tree does, and toggle the phase panel's boxes. The
 * assertions then check the project model or the file reloaded from disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KRea.Gui;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KRea.Gui.Forms.MainFormControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.DonneesInitiales;
using Xunit;

/// <summary>
/// The main window's commands the other tests leave aside, run by the user on the fixture's project: the data menu
/// on an open project, the phase tree's insertions, the phase panel's remove button and phase options, the about box,
/// the Scage export and quitting.
/// </summary>
public class MenuCommandsTests : MainFormFixture
{
    /// <summary>
    /// The fixture's project saved in its file and opened from the selection form.
    /// </summary>
    private Project OpenFixtureProject()
    {
        Project project = ProjectFixture.NewProject("Quai.kbv");
        project.CheckIntegrity();
        project.Save();
        // The path is read before the active project is cleared, so the assertion below can show
        // that the project now active was loaded from that same file.
        string path = project.ProjectFilePath;
        // Clearing the active project means that, after Start, Project.ActiveProject can only be
        // the one the selection form loaded.
        Project.ActiveProject = null;
        Start(new Dictionary<string, Action<Form>> { ["SelectionProjetForm"] = User.Press("btnOuvrir"), ["DialogForm"] = User.ChooseFile(path) });
        Assert.Equal(path, Project.ActiveProject.ProjectFilePath);
        return Project.ActiveProject;
    }

    private T Find<T>(string name) where T : Control
    {
        // The search covers every nested control; Single throws when the name matches no control
        // of type T, or more than one.
        return _mainForm.Controls.Find(name, true).OfType<T>().Single();
    }

    /// <summary>
    /// The phase at <paramref name="index"/> chosen in the phase tree.
    /// </summary>
    private void SelectPhase(Project project, int index)
    {
        // Setting the index only changes the model. The refresh call that follows makes the phase
        // panel and action list show that phase, and later lookups rely on that order.
        project.SelectedPhaseIndex = index;
        Call("UpdateMainFormFromSelectedPhase");
    }

    private void AddPhase()
    {
        User.Click(Find<TreePhasageControl>("treePhasageControl1").Controls.Find("btnAddPhase", true).Single());
    }

    /// <summary>
    /// The user ticks or unticks the phase panel's box, which must be shown and enabled.
    /// </summary>
    private void Check(string box, bool value)
    {
        var check = Find<KReaCheckBox>(box);
        // The box's name is the assertion message, so a failure names the box that was hidden or
        // disabled.
        Assert.True(check.Visible && check.Enabled, box);
        // Checked is set through reflection on the control's runtime type.
        check.GetType().GetProperty("Checked").SetValue(check, value);
    }

    private List<string> Run(string handler, Dictionary<string, Action<Form>> answers)
    {
        using (var user = new User(answers))
        {
            Call(handler, null, null);
            // The forms met are read before the User is disposed at the end of the using block.
            return user.Met;
        }
    }

    [Fact]
    public void The_data_menu_turns_the_single_wall_into_a_double_wall_saved_under_a_new_name()
    {
        Project project = OpenFixtureProject();
        string path = project.ProjectFilePath;
        // Expected path through the forms: the title options switch to a double wall 10 apart,
        // then a message, the soils form, another message and the wall form. Both messages are
        // answered Yes by the single MessageBoxForm entry.
        List<string> met = Run("IDonneesTitreOptions_ItemClick", new Dictionary<string, Action<Form>>
        {
            ["TitreOptionsForm"] = form =>
            {
                User.Click(form.Controls.Find("pbxEcranDouble", true).Single());
                ProjectFixture.Type(ProjectFixture.Part<KReaLabelValue>(form, "txtDistance"), "10");
                User.Press(form, "btnValiderQuitter");
            },
            // The first wall's soils copied to the second (the copy of its sections, asked next, is declined).
            ["MessageBoxForm"] = User.Answer(DialogResult.Yes),
            ["DefinitionCouchesSolForm"] = form =>
            {
                // The first validation goes on to the second wall.
                User.Press(form, "btnValiderQuitter");
                // The second press validates the second wall's soils and closes the form.
                User.Press(form, "btnValiderQuitter");
            },
            ["DefinitionEcranForm"] = form =>
            {
                // The second wall: its head, then 60 cm of concrete from the continuous wall assistant.
                User.Press(form, "btnValiderQuitter");
                // The head is typed after the first validation, so it applies to the second wall.
                ProjectFixture.Type(ProjectFixture.Part<KReaLabelValue>(form, "lblZt"), "0");
                User.Press(form, "btnAssistant");
                ProjectFixture.Part<KReaComboBox>(form, "cmbContinueModuleYoungE").SelectedItemValue = EnumCaracteristiquesEcranPieuxBeton.BetonInstantane30GPa;
                ProjectFixture.Type(ProjectFixture.Part<KReaLabelValue>(form, "txtEpaisseurEcran"), "0.6");
                User.Press(form, "btnContinueTransferer");
                User.Press(form, "btnValiderQuitter");
            },
        });

        Assert.Equal(new[] { "TitreOptionsForm", "MessageBoxForm", "DefinitionCouchesSolForm", "MessageBoxForm", "DefinitionEcranForm" }, met);
        Assert.Equal(EnumTypeProjet.DoubleEcran, project.ProjectOptions.TypeProjet);
        // The second wall gets as many phases as the first; with the fixture's two phases, both
        // counts are 2.
        Assert.Equal(project.PhasesCount, project.DonneesProjet2.Phasage.Phases.Count);
        Assert.Equal(new[] { "Sable", "Argile" }, project.DonneesProjet2.CouchesSol.Select(s => s.Nom));
        Assert.Single(project.DonneesProjet2.ProprietesEcran.Sections);
        // The double wall is saved under a path other than the one opened.
        Assert.NotEqual(path, project.ProjectFilePath);
        Assert.True(File.Exists(project.ProjectFilePath));
    }

    [Fact]
    public void The_data_menu_turns_levels_into_depths_below_the_reference_level_typed_before_a_change_of_units()
    {
        Project project = OpenFixtureProject();
        List<string> met = Run("IDonneesTitreOptions_ItemClick", new Dictionary<string, Action<Form>>
        {
            ["TitreOptionsForm"] = form =>
            {
                // The reference level typed in metres, then the units changed to feet.
                ProjectFixture.Part<KReaRadioButton>(form, "ctlDefinitionProjetRadio").SelectedItem = EnumTypeProjetCotesProfondeurs.Profondeurs;
                // The reference level is typed while the units are still metric, so 10 is read
                // before the switch to imperial.
                ProjectFixture.Type(ProjectFixture.Part<KReaLabelValue>(form, "txtNewRefCote"), "10");
                // The units are changed after the level is typed, so the switch to imperial does
                // not affect how 10 was read.
                ProjectFixture.Part<KReaRadioButton>(form, "ctlUnitesRadio").SelectedItem = KReaBusinessLibrary.ConvertibleData.EnumUnitSystem.Imperial;
                User.Press(form, "btnValiderQuitter");
            },
        });
        Assert.Equal(new[] { "TitreOptionsForm" }, met);
        // The sand's top, at level 0, is 10 m below the reference level.
        Assert.Equal(10, project.DonneesProjet1.CouchesSol.Single(s => s.Nom == "Sable").NiveauToitCouche.Value, 2);
    }

    [Fact]
    public void The_data_menu_renames_a_soil_layer_of_the_project()
    {
        Project project = OpenFixtureProject();
        List<string> met = Run("IDonneesDefinitionCouchesSol_ItemClick", new Dictionary<string, Action<Form>>
        {
            ["DefinitionCouchesSolForm"] = form =>
            {
                ProjectFixture.Type(ProjectFixture.Part<KReaLabelValue>(form, "txtNom"), "Sable fin");
                User.Press(form, "btnValiderQuitter");
            },
        });
        Assert.Equal(new[] { "DefinitionCouchesSolForm" }, met);
        Assert.Contains(project.DonneesProjet1.CouchesSol, s => s.Nom == "Sable fin");
    }

    [Fact]
    public void The_data_menu_raises_the_head_of_the_wall()
    {
        Project project = OpenFixtureProject();
        List<string> met = Run("IDonneesDefinitionEcran_ItemClick", new Dictionary<string, Action<Form>>
        {
            ["DefinitionEcranForm"] = form =>
            {
                ProjectFixture.Type(ProjectFixture.Part<KReaLabelValue>(form, "lblZt"), "0.5");
                User.Press(form, "btnValiderQuitter");
            },
        });
        Assert.Equal(new[] { "DefinitionEcranForm" }, met);
        Assert.Equal(0.5, project.DonneesProjet1.ProprietesEcran.CoteTeteEcran.Value);
    }

    [Fact]
    public void The_phase_tree_inserts_a_phase_before_and_after_the_selected_one()
    {
        Project project = OpenFixtureProject();
        // The reference is kept so its position can be tracked as phases are inserted around it.
        Phase excavation = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[1];
        var tree = Find<TreePhasageControl>("treePhasageControl1");
        SelectPhase(project, 1);

        // Inserting before phase 1 pushes the excavation from index 1 to 2, and the count goes
        // from 2 to 3.
        User.Click(tree.Controls.Find("btnInsertBefore", true).Single());
        Assert.Equal(3, project.PhasesCount);
        Assert.Same(excavation, project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[2]);

        SelectPhase(project, 2);
        // With the excavation selected at index 2, inserting after it leaves it at 2, and the
        // count goes to 4.
        User.Click(tree.Controls.Find("btnInsertAfter", true).Single());
        Assert.Equal(4, project.PhasesCount);
        Assert.Same(excavation, project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[2]);
    }

    [Fact]
    public void The_phase_panel_removes_the_selected_action()
    {
        Project project = OpenFixtureProject();
        Phase phase = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[1];
        SelectPhase(project, 1);
        KReaAction excavation = phase.Actions.OfType<ActionExcavationEau>().Single();
        var list = Find<KReaListBox>("ctlActionsList");
        // Each list item is mapped to the action it holds, so the index of the excavation is found
        // by identity. IndexOf gives -1 if the action is not listed.
        list.SelectedIndex = list.Items.Cast<DevExpress.XtraEditors.Controls.ImageListBoxItem>()
            .Select(i => ((KReaListBox.KReaListBoxItem)i.Value).Valeur).ToList().IndexOf(excavation);

        User.Click(Find<KReaButton>("btnRemoveAction"));

        Assert.DoesNotContain(excavation, phase.Actions);
    }

    [Fact]
    public void The_phase_panel_sets_the_envelope_option_of_a_phase_between_two_others()
    {
        Project project = OpenFixtureProject();
        // The fixture's two phases plus two added ones make four, so index 2 has a phase on each
        // side.
        AddPhase();
        AddPhase();
        Phase phase = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[2];
        SelectPhase(project, 2);

        bool envelope = phase.Enveloppe;
        // The first call sets the box to the model's own value, so the second call is a real
        // toggle whatever the box showed before.
        Check("chkEnveloppe", envelope);
        Check("chkEnveloppe", !envelope);
        Assert.NotEqual(envelope, phase.Enveloppe);
    }

    [Fact]
    public void The_phase_panel_sets_the_nature_of_a_new_phase_its_wall_a_cantilever_and_the_phase_dynamic()
    {
        Project project = OpenFixtureProject();
        // The ULS checks on, as the title options leave them: the cantilever box is shown only then.
        project.ProjectOptions.EffectuerVerificationsELU = true;
        // A new empty phase, selected: only such a phase may be dynamic.
        AddPhase();
        Phase phase = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[2];
        // The added phase is selected as it is created, so no SelectPhase call is needed here.
        Assert.Equal(2, project.SelectedPhaseIndex);

        var nature = Find<KReaRadioButton>("ctlTypePhaseRadio");
        Phase.EnumNaturePhase before = phase.NaturePhase;
        Assert.True(nature.Visible);
        // 1 − index swaps the first two items, 0 to 1 or 1 to 0, so the phase's nature must
        // change.
        nature.SelectedIndex = 1 - nature.SelectedIndex;
        Assert.NotEqual(before, phase.NaturePhase);

        bool console = phase.EcranConsole;
        Check("chkEcranConsole", console);
        Check("chkEcranConsole", !console);
        Assert.NotEqual(console, phase.EcranConsole);

        // This works only because the phase was just added and holds no action.
        Check("chkDynamique", true);
        Assert.True(phase.EstDynamique);
    }

    [Fact]
    public void The_about_item_shows_the_about_box()
    {
        OpenFixtureProject();
        // The answers are empty: the about box is the only form expected.
        Assert.Equal(new[] { "AProposKReaForm" }, Run("IAideAPropos_ItemClick", new Dictionary<string, Action<Form>>()));
    }

    [Fact]
    public void The_scage_export_without_the_scage_program_tells_the_user()
    {
        OpenFixtureProject();
        // The folder is new and no file is written into it, so the Scage program cannot be found
        // and the export shows a message instead.
        ProgramOptions.CurrentProgramOptions.ScagePath = Path.Combine(ProjectFixture.NewFolder(), "scage.exe");
        Assert.Equal(new[] { "MessageBoxForm" }, Run("ExportScageButton_ItemClick", new Dictionary<string, Action<Form>>()));
    }

    [Fact]
    public void Quitting_a_modified_project_saves_it_when_the_user_says_yes_and_shows_the_splash_again()
    {
        Project project = OpenFixtureProject();
        string path = project.ProjectFilePath;
        // Renaming the phase marks the project as modified, which is what makes quitting ask
        // whether to save.
        ProjectFixture.Type(Find<KReaTextBox>("txtNomPhase"), "Terrassement");
        Assert.True(project.IsModified);

        List<string> met = Run("IFichierQuitter_ItemClick", new Dictionary<string, Action<Form>> { ["MessageBoxForm"] = User.Answer(DialogResult.Yes) });

        Assert.Equal(new[] { "MessageBoxForm" }, met);
        // Quitting clears the main form instance and shows the splash screen again.
        Assert.Null(MainForm.Instance);
        Assert.True(MainForm.CurrentSplashScreen.Visible);
        // Reloading the file from disk shows that answering Yes saved the new name; phase 1 is the
        // one the panel showed after opening.
        Assert.Equal("Terrassement", ProjectFileHelper.LoadProject(path).DonneesProjet1.Phasage.Phases[1].NomPhase);
    }
}
