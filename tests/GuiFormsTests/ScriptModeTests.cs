using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KRea.Files.ScriptCodec;
using KRea.Files.ScriptCodec.Helpers;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KRea.Gui.Forms.MainFormControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.DonneesInitiales;
using Xunit;

/// <summary>
/// The main form's script mode and examples as a user does them: a new script or a script file started from the
/// project selection form, the script run into the project, the project written as a script, saved and loaded, the
/// mode switched, an example opened; then the rules of the script codec those jobs rest on.
/// </summary>
public class ScriptModeTests : MainFormFixture
{
    private bool ScriptModeOn => (bool)typeof(MainForm).GetField("_isScriptModeOn", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_mainForm);

    private ScriptEditorControl Editor => Part<ScriptEditorControl>("_scriptEditorControl");

    private KReaRichTextBox Code => ProjectFixture.Part<KReaRichTextBox>(Editor, "codeRichTextBox");

    private void SwitchMode()
    {
        Call("ModeScriptButton_ItemClick", null, null);
    }

    /// <summary>
    /// The editor's button, clicked while the user answers the forms it opens.
    /// </summary>
    private void Press(string button, Dictionary<string, Action<Form>> answers)
    {
        using (new User(answers))
        {
            User.Click(ProjectFixture.Part<Control>(Editor, button));
        }
    }

    /// <summary>
    /// The editor's colouring runs 200 ms after the last key: let it run.
    /// </summary>
    private static void LetTheEditorColour()
    {
        DateTime end = DateTime.Now.AddMilliseconds(600);
        while (DateTime.Now < end) Application.DoEvents();
    }

    /// <summary>
    /// The fixture's project with a strut at -1 in a second phase, written as a script in a file of its own.
    /// </summary>
    private static string ScriptFile(out string script)
    {
        Project project = ProjectFixture.NewProject();
        Phase phase2 = project.AddNewPhase();
        ActionButon buton = new ActionButon(phase2);
        buton.NiveauApplication.Value = -1;
        buton.Raideur.Value = 50000;
        phase2.Actions.Add(buton);
        script = new V5ScriptCodec().Encode(project);
        Project.ActiveProject = null;
        string path = Path.Combine(ProjectFixture.NewFolder(), "Quai.KSC");
        File.WriteAllText(path, script);
        return path;
    }

    [Fact]
    public void A_new_script_starts_in_script_mode_and_the_script_button_switches_to_the_forms_and_back()
    {
        List<string> met = Start(new Dictionary<string, Action<Form>> { ["SelectionProjetForm"] = User.Press("btnNouveauScript") });

        Assert.Equal(new[] { "SelectionProjetForm" }, met);
        Control left = Part<KReaSplitContainer>("mainSplitContainer").Panel1;
        Assert.True(ScriptModeOn);
        Assert.Contains(Editor, left.Controls.Cast<Control>());
        Assert.Equal(string.Empty, Code.Text);
        Assert.Single(Project.ActiveProject.DonneesProjet1.Phasage.Phases);

        SwitchMode();
        Assert.False(ScriptModeOn);
        Assert.Contains(Part<TreePhasageControl>("treePhasageControl1"), left.Controls.Cast<Control>());
        Assert.DoesNotContain(Editor, left.Controls.Cast<Control>());

        SwitchMode();
        Assert.True(ScriptModeOn);
        Assert.Contains(Editor, left.Controls.Cast<Control>());
    }

    [Fact]
    public void A_script_file_opened_from_the_selection_form_runs_into_the_main_form()
    {
        string script;
        string path = ScriptFile(out script);
        List<string> met = Start(new Dictionary<string, Action<Form>>
        {
            ["SelectionProjetForm"] = User.Press("btnOuvrirScript"),
            ["DialogForm"] = User.ChooseFile(path),
        });
        Assert.Equal(new[] { "SelectionProjetForm", "DialogForm" }, met);
        Assert.True(ScriptModeOn);
        // Coloured as it was read: the text stays the script.
        LetTheEditorColour();
        Assert.Equal(script, Code.Text);

        Press("loadProjectFromScriptButton", new Dictionary<string, Action<Form>> { ["MessageBoxForm"] = User.Answer(DialogResult.Yes) });

        Phasage phasage = Project.ActiveProject.DonneesProjet1.Phasage;
        Assert.Equal(3, phasage.Phases.Count);
        Assert.Equal(-1, phasage.Phases[2].Actions.OfType<ActionButon>().Single().NiveauApplication.Value);
        Assert.Equal(new[] { "Sable", "Argile" }, Project.ActiveProject.DonneesProjet1.CouchesSol.Select(s => s.Nom));
    }

    [Fact]
    public void A_script_chosen_in_the_open_project_dialog_of_the_selection_form_opens_in_script_mode()
    {
        string script;
        string path = ScriptFile(out script);
        Start(new Dictionary<string, Action<Form>>
        {
            ["SelectionProjetForm"] = User.Press("btnOuvrir"),
            // The sixth file type of the project dialog: the scripts.
            ["DialogForm"] = User.ChooseFile(path, 6),
        });

        Assert.True(ScriptModeOn);
        // Coloured as it was read (before the window closes: a colouring left pending would run on the closed editor).
        LetTheEditorColour();
        Assert.Equal(script, Code.Text);
    }

    [Fact]
    public void A_script_in_error_shows_its_faulty_line_and_leaves_the_shown_project_active()
    {
        Start(new Dictionary<string, Action<Form>> { ["SelectionProjetForm"] = User.Press("btnNouveauScript") });
        Project shown = Project.ActiveProject;
        string script;
        ScriptFile(out script);
        Project.ActiveProject = shown;
        // A blank line, then an excavation without its level in the last phase.
        Code.Text = script + "\n\n    Excavation 1";
        LetTheEditorColour();

        Press("loadProjectFromScriptButton", new Dictionary<string, Action<Form>> { ["MessageBoxForm"] = User.Answer(DialogResult.Yes) });

        KReaLabel error = ProjectFixture.Part<KReaLabel>(Editor, "lblError");
        Assert.True(error.Visible);
        Assert.Contains("Excavation 1", error.Text);
        Assert.Equal("    Excavation 1", Code.SelectedText);
        Assert.Equal(Color.Red.ToArgb(), Code.SelectionColor.ToArgb());
        Assert.Same(shown, Project.ActiveProject);
    }

    [Fact]
    public void The_project_is_written_as_a_script_saved_in_a_file_and_loaded_back()
    {
        string script;
        string path = ScriptFile(out script);
        Start(new Dictionary<string, Action<Form>>
        {
            ["SelectionProjetForm"] = User.Press("btnOuvrirScript"),
            ["DialogForm"] = User.ChooseFile(path),
        });
        Press("loadProjectFromScriptButton", new Dictionary<string, Action<Form>> { ["MessageBoxForm"] = User.Answer(DialogResult.Yes) });
        Code.Text = string.Empty;

        Press("loadFromProjectButton", new Dictionary<string, Action<Form>>());
        Assert.Equal(new V5ScriptCodec().Encode(Project.ActiveProject), Code.Text);
        LetTheEditorColour();

        string saved = Path.Combine(ProjectFixture.NewFolder(), "Copie");
        Press("btnSaveScript", new Dictionary<string, Action<Form>> { ["DialogForm"] = User.ChooseFile(saved) });
        Assert.Equal(Code.Text, File.ReadAllText(saved + ".KSC"));

        Code.Text = string.Empty;
        Press("btnLoadScript", new Dictionary<string, Action<Form>> { ["DialogForm"] = User.ChooseFile(saved + ".KSC") });
        Assert.Equal(File.ReadAllText(saved + ".KSC"), Code.Text);
    }

    [Fact]
    public void An_example_opens_as_a_project_without_a_file()
    {
        Project project = ProjectFixture.NewProject("Exemple.KBV");
        project.CheckIntegrity();
        project.Save();
        string path = project.ProjectFilePath;
        Project.ActiveProject = null;

        List<string> met = Start(new Dictionary<string, Action<Form>>
        {
            ["SelectionProjetForm"] = User.Press("btnExemples"),
            ["DialogForm"] = User.ChooseFile(path),
        });

        Assert.Equal(new[] { "SelectionProjetForm", "DialogForm" }, met);
        Assert.Equal(2, Project.ActiveProject.DonneesProjet1.Phasage.Phases.Count);
        Assert.True(Project.ActiveProject.IsExemple);
        Assert.Equal(string.Empty, Project.ActiveProject.ProjectFilePath);
    }

    /// <summary>
    /// The walls the script reads: one gives a single wall, two a double wall (the second with the distance between
    /// the walls, each action with its wall), none is an error at the first line.
    /// </summary>
    [Fact]
    public void A_script_holds_one_or_two_walls()
    {
        string script;
        ScriptFile(out script);
        string[] lines = script.Split('\n');
        int phases = Array.FindIndex(lines, l => l.StartsWith("Phase "));
        // The second wall, its water and soil after the first's.
        string secondWall = string.Join("\n", "Ecran 0 15", "    -10 80000 4", "Zw -1", lines.Single(l => l.StartsWith("Sol \"Sable\"")), lines[Array.FindIndex(lines, l => l.StartsWith("Sol \"Sable\"")) + 1]);
        string doubleScript = string.Join("\n", lines.Take(phases - 1)) + "\n" + secondWall + "\n\n" + string.Join("\n", lines.Skip(phases)).Replace("    Excavation ", "    Excavation 1 ").Replace("    Buton ", "    Buton 1 ");

        Project project = new V5ScriptCodec().Decode(doubleScript);

        Assert.Equal(EnumTypeProjet.DoubleEcran, project.ProjectOptions.TypeProjet);
        Assert.Equal(15, ((ProjectOptionsDoubleEcran)project.ProjectOptions).DistanceEntreEcrans.Value);
        Assert.Equal(-10, project.DonneesProjet2.ProprietesEcran.Sections.Single().CoteSection.Value);
        Assert.Equal(new[] { "Sable" }, project.DonneesProjet2.CouchesSol.Select(s => s.Nom));
        Assert.Equal(-1, project.DonneesProjet2.NiveauPhreatique.Value);
        Assert.Equal(doubleScript, new V5ScriptCodec().Encode(project));

        string noWall = string.Join("\n", lines.Where(l => !l.StartsWith("Ecran") && !l.StartsWith("    -12")));
        CodecParsingException e = Assert.Throws<CodecParsingException>(() => new V5ScriptCodec().Decode(noWall));
        Assert.Equal(0, e.ErrorLineIndex);
    }

    /// <summary>
    /// Comments and blank lines are skipped, keywords are read in either language and case; an unknown word stops the
    /// script at its line, counted without the blank lines.
    /// </summary>
    [Fact]
    public void A_script_skips_comments_reads_both_languages_and_stops_at_an_unknown_word()
    {
        string script;
        ScriptFile(out script);
        string english = "// a quay\n" + script.Replace("\nEcran ", "\nWall ").Replace("\nSol ", "\nSoil ").Replace("\nPhase ", "\nstage ") + "\n    // the end";

        Assert.Equal(script, new V5ScriptCodec().Encode(new V5ScriptCodec().Decode(english)));

        CodecParsingException e = Assert.Throws<CodecParsingException>(() => new V5ScriptCodec().Decode(script + "\n\n    Bidon 1"));
        Assert.Equal(script.Split('\n').Count(l => l.Trim().Length > 0), e.ErrorLineIndex);
        Assert.Equal("Bidon 1", e.LineError);
    }
}
