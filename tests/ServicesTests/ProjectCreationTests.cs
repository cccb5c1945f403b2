using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KRea.Files;
using KRea.Services.ProjectCreation;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using Xunit;

namespace ServicesTests
{
    /// <summary>
    /// The creation of a new project: the state machine opens the forms one by one and steps back
    /// when one is cancelled.
    /// </summary>
    public class ProjectCreationTests
    {
        /// <summary>
        /// Forms that answer as the test says, in turn, and note which opened.
        /// </summary>
        private sealed class ScriptedForms : IFormService
        {
            private readonly Queue<bool> _answers;
            public readonly List<string> Opened = new List<string>();
            // Given, the file an accepted save writes, as the program's save-as does.
            public string SavedAs;

            public ScriptedForms(params bool[] answers) { _answers = new Queue<bool>(answers); }

            private bool Answer(string form) { Opened.Add(form); return _answers.Dequeue(); }
            public bool ShowTitleOptionsForm() => Answer("options");
            public bool SaveProjectAs()
            {
                bool saved = Answer("save");
                if (saved && SavedAs != null)
                    File.WriteAllText(Project.ActiveProject.ProjectFilePath = SavedAs, "");
                return saved;
            }
            public bool ShowStructure3DForm() => Answer("structure");
            public bool ShowSoilLayersForm() => Answer("soils");
            public bool ShowScreenDefinitionForm(Project project) => Answer("sections");
        }

        private static void NewActiveProject(EnumTypeProjet type)
        {
            ProjectOptions options = new ProjectOptionsSimpleEcran(EnumUnitSystem.MetricSystem1_KN, EnumProgramLanguage.French);
            options.TypeProjet = type;
            Project.ActiveProject = new Project(options, new XmlProjectCodec());
        }

        private static ProjectCreationState Run(IProjectCreationStateMachine machine)
        {
            machine.Restart();
            while (!machine.IsCompleted)
                machine.ExecuteCurrentState();
            return machine.CurrentState;
        }

        [Fact]
        public void A_single_wall_is_created_through_options_soils_and_sections_going_back_when_a_form_is_cancelled()
        {
            NewActiveProject(EnumTypeProjet.SimpleEcran);
            // The sections are cancelled once: back to the soils, then to the options.
            var forms = new ScriptedForms(true, true, true, false, false, true, true, true, true);

            Assert.Equal(ProjectCreationState.Completed, Run(new ProjectCreationStateMachine(forms)));
            Assert.Equal(new[] { "options", "save", "soils", "sections", "soils", "options", "save", "soils", "sections" }, forms.Opened);
        }

        [Fact]
        public void A_3D_project_goes_through_the_structure_form_and_cancelling_the_options_cancels_the_creation()
        {
            NewActiveProject(EnumTypeProjet.Projet3D);
            var forms = new ScriptedForms(true, true, false, true, true, true, true);
            var machine = new ProjectCreationStateMachine(forms);

            // The structure is cancelled once (back to the options); the soils end a 3D project.
            Assert.Equal(ProjectCreationState.Completed, Run(machine));
            Assert.Equal(new[] { "options", "save", "structure", "options", "save", "structure", "soils" }, forms.Opened);

            forms = new ScriptedForms(true, false);
            Assert.Equal(ProjectCreationState.Cancelled, Run(new ProjectCreationStateMachine(forms)));
            Assert.Equal(new[] { "options", "save" }, forms.Opened);
        }

        [Fact]
        public void Cancelling_a_creation_after_its_file_was_saved_deletes_that_file_when_the_user_answers_yes()
        {
            ProjectFixture.StartInFrench();
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".KRE");
            // Saved, then the soils cancelled (back to the options) and the options cancelled.
            var forms = new ScriptedForms(true, true, false, false) { SavedAs = path };
            var answers = new Dictionary<string, Action<Form>>
            {
                ["MessageBoxForm"] = box => box.Controls.OfType<Button>().Single(b => b.Text.Replace("&", "") == "Yes").PerformClick()
            };

            using (var user = new User(answers))
            {
                Assert.False(new ProjectCreationService(forms, new ProjectCreationStateMachine(forms)).CreateNewProject());
                Assert.Equal(new[] { "MessageBoxForm" }, user.Met);
            }
            Assert.False(File.Exists(path));
        }
    }
}
