using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KRea.Gui;
using KRea.Gui.ActionPanels.Travaux;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KRea.Gui.Forms.MainFormControls;
using KRea.Protection;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants.Paroi;
using Xunit;

/// <summary>
/// The main form's jobs as a user does them: the form shown, its start opens the project selection form, then a new
/// project through the creation forms or a project file opened; the file saved and saved as; phases added, renamed and
/// deleted in the phase tree; an action added from the action menu, edited in its panel and listed with its errors.
/// </summary>
public class MainFormTests : IDisposable
{
    private readonly MainForm _mainForm;

    public MainFormTests()
    {
        ProjectFixture.StartInFrench();
        Project.ActiveProject = null;
        // As the splash leaves them before its start button builds the main form: the licence connector (no
        // licence found here) and the splash, shown again when the main form closes.
        ProtectionHelper.Protection = ProtectionHelper.InitProtectKRea();
        MainForm.CurrentSplashScreen = new Form();
        // As the program's start leaves the soil library when it finds no soil file.
        ExternalDataSoils.Instance = new ExternalDataSoils();
        _mainForm = new MainForm("") { Opacity = 0 };
        MainForm.Instance = _mainForm;
    }

    public void Dispose()
    {
        MainForm.UnloadActiveProject();
        MainForm.Instance = null;
        _mainForm.Dispose();
        MainForm.CurrentSplashScreen.Dispose();
    }

    /// <summary>
    /// Shows the main form: its start opens the project selection form and what follows, each answered by the user;
    /// returns the forms met, in order.
    /// </summary>
    private List<string> Start(Dictionary<string, Action<Form>> answers)
    {
        using (var user = new User(answers))
        {
            typeof(Control).GetMethod("SetVisibleCore", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_mainForm, new object[] { true });
            return user.Met;
        }
    }

    private object Call(string method, params object[] args)
    {
        return typeof(MainForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_mainForm, args);
    }

    private T Part<T>(string name) where T : class
    {
        return typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_mainForm) as T;
    }

    private static void Click(Control button)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
    }

    /// <summary>
    /// Answers the modal forms a job opens, as a user would: a form on top at two ticks running (its own message loop
    /// runs) is handed to the answer of its type; each answer serves once, a form met again is cancelled, so that
    /// no run waits for ever. The types met are kept in order.
    /// </summary>
    private sealed class User : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 200 };
        private readonly Dictionary<string, Action<Form>> _answers;
        private Form _seen;
        public readonly List<string> Met = new List<string>();

        public User(Dictionary<string, Action<Form>> answers)
        {
            _answers = new Dictionary<string, Action<Form>>(answers);
            _timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (top == null || top != _seen)
                {
                    _seen = top;
                    return;
                }
                _seen = null;
                string name = top.GetType().Name;
                Met.Add(name);
                Action<Form> answer;
                if (!_answers.TryGetValue(name, out answer)) answer = form => form.DialogResult = DialogResult.Cancel;
                _answers.Remove(name);
                // Run outside the tick: the answer may open the next modal form.
                top.BeginInvoke(new Action(() => answer(top)));
            };
            _timer.Start();
        }

        public static Action<Form> Press(string buttonName)
        {
            return form => Click(form.Controls.Find(buttonName, true).Single());
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }

    /// <summary>
    /// Mono's file dialog: the file name typed in its name box, then its accept button.
    /// </summary>
    private static Action<Form> ChooseFile(string path)
    {
        return form =>
        {
            var boxes = new List<Control>();
            var stack = new Stack<Control>(form.Controls.Cast<Control>());
            while (stack.Count > 0)
            {
                Control c = stack.Pop();
                if (c.GetType() == typeof(ComboBox)) boxes.Add(c);
                foreach (Control child in c.Controls) stack.Push(child);
            }
            boxes.Single(b => !b.Text.Contains("*")).Text = path;
            ((Button)form.AcceptButton).PerformClick();
        };
    }

    private static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "kreatests" + Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        return folder;
    }

    /// <summary>
    /// Answers a message box with the given button.
    /// </summary>
    private static Action<Form> Answer(DialogResult result)
    {
        return form => form.DialogResult = result;
    }

    /// <summary>
    /// The user types in a text box and presses Enter.
    /// </summary>
    private static void TypeIn(KReaTextBox box, string text)
    {
        box.IsBeingModified = false;
        box.Text = text;
        box.IsBeingModified = true;
        typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
    }

    /// <summary>
    /// The fixture's project saved in its file, opened from the selection form.
    /// </summary>
    private string OpenFixtureProject()
    {
        Project project = ProjectFixture.NewProject("Quai.kbv");
        project.CheckIntegrity();
        project.Save();
        // Moved since it was saved: the load points the project at its new place and saves it there.
        string path = Path.Combine(NewFolder(), "Quai.kbv");
        File.Move(project.ProjectFilePath, path);
        Project.ActiveProject = null;
        List<string> met = Start(new Dictionary<string, Action<Form>>
        {
            ["SelectionProjetForm"] = User.Press("btnOuvrir"),
            ["DialogForm"] = ChooseFile(path),
        });
        Assert.Equal(new[] { "SelectionProjetForm", "DialogForm" }, met);
        return path;
    }

    [Fact]
    public void A_new_project_goes_through_the_creation_forms_and_opens_in_the_main_form()
    {
        string path = Path.Combine(NewFolder(), "Nouveau.kbv");
        List<string> met = Start(new Dictionary<string, Action<Form>>
        {
            ["SelectionProjetForm"] = User.Press("btnNouveau"),
            ["TitreOptionsForm"] = User.Press("btnValiderQuitter"),
            ["DialogForm"] = ChooseFile(path),
            ["DefinitionCouchesSolForm"] = form =>
            {
                foreach (var field in new[] { ("txtNom", "Sable"), ("txtNiveauToitCouche", "0"), ("txtPoidsVolumiqueHumide", "18"), ("txtPoidsVolumiqueDejauge", "10"),
                                              ("txtAngleFrottement", "30"), ("txtCohesion", "0"), ("txtCoefPousseeActive", "0.33"), ("txtCoefPousseePassive", "3"),
                                              ("txtCoefPousseeTerre", "0.5"), ("txtCoefReaction", "20000"), ("txtZw", "-2"), ("txtObliquitePoussee", "0"),
                                              ("txtObliquiteButee", "0"), ("txtCoefPousseeCohesion", "0"), ("txtCoefButeeCohesion", "0") })
                    ProjectFixture.Type(ProjectFixture.Part<KReaLabelValue>(form, field.Item1), field.Item2);
                Click(form.Controls.Find("btnValiderQuitter", true).Single());
            },
            ["DefinitionEcranForm"] = form =>
            {
                // The wall's head, then its section from the continuous wall assistant: 60 cm of concrete.
                ProjectFixture.Type(ProjectFixture.Part<KReaLabelValue>(form, "lblZt"), "0");
                Click(form.Controls.Find("btnAssistant", true).Single());
                ProjectFixture.Part<KReaComboBox>(form, "cmbContinueModuleYoungE").SelectedItemValue = EnumCaracteristiquesEcranPieuxBeton.BetonInstantane30GPa;
                ProjectFixture.Type(ProjectFixture.Part<KReaLabelValue>(form, "txtEpaisseurEcran"), "0.6");
                Click(form.Controls.Find("btnContinueTransferer", true).Single());
                Click(form.Controls.Find("btnValiderQuitter", true).Single());
            },
        });

        Assert.Equal(new[] { "SelectionProjetForm", "TitreOptionsForm", "DialogForm", "DefinitionCouchesSolForm", "DefinitionEcranForm" }, met);
        Assert.Equal(path, Project.ActiveProject.ProjectFilePath);
        Assert.True(File.Exists(path));
        Assert.Contains("Nouveau.kbv", _mainForm.Text);
        Assert.Equal("Sable", Project.ActiveProject.DonneesProjet1.CouchesSol.Single().Nom);
    }

    [Fact]
    public void A_project_file_opens_from_the_selection_form_and_is_saved_and_saved_as()
    {
        string path = OpenFixtureProject();
        Project opened = Project.ActiveProject;
        Assert.Equal(path, opened.ProjectFilePath);
        Assert.Equal(2, opened.PhasesCount);
        Assert.Contains("Quai.kbv", _mainForm.Text);

        // The phase shown is renamed in the phase panel, then the project saved by the save item.
        TypeIn(_mainForm.Controls.Find("txtNomPhase", true).OfType<KReaTextBox>().Single(), "Terrassement");
        Call("IFichierEnregistrer_ItemClick", null, null);
        Assert.Equal("Terrassement", ProjectFileHelper.LoadProject(path).DonneesProjet1.Phasage.Phases[1].NomPhase);

        string copy = Path.Combine(Path.GetDirectoryName(path), "Quai2.kbv");
        using (new User(new Dictionary<string, Action<Form>> { ["DialogForm"] = ChooseFile(copy) }))
        {
            Call("IFichierEnregistrerSous_ItemClick", null, null);
        }
        Assert.True(File.Exists(copy));
        Assert.Equal(copy, Project.ActiveProject.ProjectFilePath);
        Assert.Contains("Quai2.kbv", _mainForm.Text);
    }

    [Fact]
    public void Phases_are_added_renamed_and_deleted_in_the_phase_tree()
    {
        OpenFixtureProject();
        Project project = Project.ActiveProject;
        var tree = Part<TreePhasageControl>("treePhasageControl1");

        // A phase after the selected one (the last), selected and shown in the phase panel, which renames it.
        Click(tree.Controls.Find("btnAddPhase", true).Single());
        Assert.Equal(3, project.PhasesCount);
        Assert.Equal(2, project.SelectedPhaseIndex);
        TypeIn(_mainForm.Controls.Find("txtNomPhase", true).OfType<KReaTextBox>().Single(), "Butonnage");
        Assert.Equal("Butonnage", project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[2].NomPhase);
        var nodes = tree.Controls.Find("treeListPhasage", true).OfType<DevExpress.XtraTreeList.TreeList>().Single().Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>();
        Assert.Contains(nodes, n => n.Text.EndsWith("Butonnage"));

        // Deleted after the user confirms.
        using (var user = new User(new Dictionary<string, Action<Form>> { ["MessageBoxForm"] = Answer(DialogResult.Yes) }))
        {
            Click(tree.Controls.Find("btnDeletePhase", true).Single());
            Assert.Equal(new[] { "MessageBoxForm" }, user.Met);
        }
        Assert.Equal(2, project.PhasesCount);
        Assert.DoesNotContain(project.DonneesProjet1.Phasage.Phases, p => p.NomPhase == "Butonnage");
    }

    [Fact]
    public void An_action_is_added_from_the_menu_edited_in_its_panel_and_listed_with_its_errors()
    {
        OpenFixtureProject();
        Project project = Project.ActiveProject;
        // A new phase (the last one already excavates on the left).
        Click(Part<TreePhasageControl>("treePhasageControl1").Controls.Find("btnAddPhase", true).Single());
        Phase phase = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[project.SelectedPhaseIndex];
        int count = phase.Actions.Count;

        // The works group of the action menu: an excavation, added to the selected phase and shown in its panel.
        var works = Part<ActionCreationMenu>("actionCreationMenu").Controls.Find("itemTravaux", true).OfType<ActionCreationMenuItem>().Single();
        works.SelectedIndex = 0;
        Assert.Equal(EnumActions.Excavation, works.SelectedItemValue);
        Click(works.Controls.Find("addActionButton", true).Single());
        Assert.Equal(count + 1, phase.Actions.Count);
        var action = Assert.IsType<ActionExcavationEau>(phase.Actions.Last());
        Assert.Same(action, project.CurrentAction);
        var panel = _mainForm.Controls.Find("ExcavationEauPanel", true).OfType<ExcavationEauPanel>().Single();

        ProjectFixture.Type(ProjectFixture.Part<KReaLabelValue>(panel, "txtGeometrieZh"), "-7");
        Assert.Equal(-7, action.NiveauExcavation.Value);
        Assert.False(action.HasError);

        // A level above the ground the previous phase left (-3): the action is listed in error in the phase panel.
        ProjectFixture.Type(ProjectFixture.Part<KReaLabelValue>(panel, "txtGeometrieZh"), "-1");
        Assert.True(action.HasError);
        var list = _mainForm.Controls.Find("ctlActionsList", true).OfType<KReaListBox>().Single();
        var item = list.Items.Cast<DevExpress.XtraEditors.Controls.ImageListBoxItem>().Last();
        Assert.Equal(1, item.ImageIndex);
    }
}
