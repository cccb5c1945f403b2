/*
 * Drives project creation as a series of form steps. ExecuteCurrentState runs the step for
 * CurrentState, which stores the next state before returning a result echoing it. The caller loops
 * until IsCompleted. Accepting a form moves forward, and cancelling moves back one step; only
 * cancelling the first step ends in Cancelled. The flow goes Initial, ProjectConfigured, then
 * Structure3D for 3D projects, then SoilLayers1. 3D projects end there in Completed, while others
 * continue through ScreenSections to Completed. The project type is read from
 * Project.ActiveProject, which must be set first.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using System;
using System.Windows.Forms;

namespace KRea.Services.ProjectCreation
{
    /// <summary>
    /// Machine à états définissant le flux de création de projet
    /// Respecte le principe Single Responsibility et Clean Code (Uncle Bob) 🧹
    /// </summary>
    public class ProjectCreationStateMachine : IProjectCreationStateMachine
    {
        private readonly IFormService _formService;

        public ProjectCreationState CurrentState { get; private set; }
        /// <summary>
        /// This is the exit condition of the caller's loop.
        /// </summary>
        public bool IsCompleted => CurrentState == ProjectCreationState.Completed || CurrentState == ProjectCreationState.Cancelled;

        public ProjectCreationStateMachine(IFormService formService)
        {
            _formService = formService ?? throw new ArgumentNullException(nameof(formService));
            CurrentState = ProjectCreationState.Initial;
        }

        /// <summary>
        /// Exécute l'état actuel et détermine le prochain état
        /// </summary>
        public StateTransitionResult ExecuteCurrentState()
        {
            // Completed and Cancelled have no arm and fall into the default case, which reports
            // Cancelled but leaves CurrentState unchanged.
            return CurrentState switch
            {
                ProjectCreationState.Initial              => ExecuteTitleAndOptionsState(),
                ProjectCreationState.ProjectConfigured    => DetermineNextStateAfterTitleOptions(),
                ProjectCreationState.Structure3D          => ExecuteStructure3DState(),
                ProjectCreationState.SoilLayers1          => ExecuteSoilLayers1State(),
                ProjectCreationState.SoilLayers2          => ExecuteSoilLayers2State(),
                ProjectCreationState.ScreenSections       => ExecuteScreenSectionsState(),
                _                                         => new StateTransitionResult { Success = false, NextState = ProjectCreationState.Cancelled, ErrorMessage = "État inconnu" }
            };
        }

        private StateTransitionResult ExecuteTitleAndOptionsState()
        {
            // The && short-circuits, so save-as is not offered when the title form is cancelled;
            // failing either one cancels the whole creation.
            if (_formService.ShowTitleOptionsForm() && _formService.SaveProjectAs())
            {
                CurrentState = ProjectCreationState.ProjectConfigured;
                return new StateTransitionResult { Success = true, NextState = CurrentState };
            }

            CurrentState = ProjectCreationState.Cancelled;
            return new StateTransitionResult { Success = false, NextState = CurrentState };
        }

        /// <summary>
        /// Shows no form; it only routes on the project type chosen in the title form.
        /// </summary>
        private StateTransitionResult DetermineNextStateAfterTitleOptions()
        {
            CurrentState = Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D
                ? ProjectCreationState.Structure3D
                : ProjectCreationState.SoilLayers1;
            
            return new StateTransitionResult { Success = true, NextState = CurrentState };
        }

        private StateTransitionResult ExecuteStructure3DState()
        {
            if (_formService.ShowStructure3DForm())
            {
                CurrentState = ProjectCreationState.SoilLayers1;
                return new StateTransitionResult { Success = true, NextState = CurrentState };
            }

            // Cancelling the 3D structure form goes back to the title and options form.
            CurrentState = ProjectCreationState.Initial;
            return new StateTransitionResult { Success = false, NextState = CurrentState };
        }

        private StateTransitionResult ExecuteSoilLayers1State()
        {
            if (_formService.ShowSoilLayersForm())
            {
                // After the soil layers are accepted, 3D projects are complete and others go on to
                // the screen sections. On cancel, 3D projects return to the structure form and
                // others return to the start.
                CurrentState = Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D
                    ? ProjectCreationState.Completed
                    : ProjectCreationState.ScreenSections;
                
                return new StateTransitionResult { Success = true, NextState = CurrentState };
            }

            CurrentState = Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D
                ? ProjectCreationState.Structure3D
                : ProjectCreationState.Initial;
            
            return new StateTransitionResult { Success = false, NextState = CurrentState };
        }

        private StateTransitionResult ExecuteSoilLayers2State()
        {
            // Proposer la copie des sols du module 1 vers le module 2
            if (Customization.Customizer.ShowMessageBox(Project.Localizer["MainForm.ConfirmCopieSolsEcran1Vers2"]) 
                == DialogResult.Yes)
            {
                // The copy is offered each time this state runs, before the soil form is shown.
                Project.ActiveProject.DonneesProjet2.CopySoilsAndWaterLevelFrom(Project.ActiveProject.DonneesProjet1, false);
            }

            if (_formService.ShowSoilLayersForm())
            {
                CurrentState = ProjectCreationState.ScreenSections;
                return new StateTransitionResult { Success = true, NextState = CurrentState };
            }

            CurrentState = ProjectCreationState.SoilLayers1;
            return new StateTransitionResult { Success = false, NextState = CurrentState };
        }

        private StateTransitionResult ExecuteScreenSectionsState()
        {
            if (_formService.ShowScreenDefinitionForm(Project.ActiveProject))
            {
                CurrentState = ProjectCreationState.Completed;
                return new StateTransitionResult { Success = true, NextState = CurrentState };
            }

            // Cancelling the screen definition returns to the first soil layers form, whatever the
            // project type.
            CurrentState = ProjectCreationState.SoilLayers1;
            return new StateTransitionResult { Success = false, NextState = CurrentState };
        }

        /// <summary>
        /// Remet la machine à états à l'état initial
        /// </summary>
        public void Restart()
        {
            // The caller calls this before each run, so a Completed or Cancelled state left by an
            // earlier run does not end the new loop at once.
            CurrentState = ProjectCreationState.Initial;
        }
    }

    /// <summary>
    /// Résultat d'une transition d'état
    /// </summary>
    public class StateTransitionResult
    {
        /// <summary>
        /// In every transition shown, NextState equals CurrentState after the call, and
        /// ErrorMessage is set only for the default case.
        /// </summary>
        public bool Success { get; set; }
        public ProjectCreationState NextState { get; set; }
        public string ErrorMessage { get; set; }
    }
}
