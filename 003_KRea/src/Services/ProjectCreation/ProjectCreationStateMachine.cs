/*
 * Drives the dialog sequence for a new project as states: title and options with Save As, then
 * Structure3D for Projet3D only, then soils, then screen sections for the other types. Each
 * handler shows a dialog through IFormService, stores the next state in CurrentState itself and
 * returns a result that mirrors it. A refused dialog in any step after the first moves back rather
 * than ending the workflow; only the first step sets Cancelled. Decisions read the project type
 * from MainForm.ActiveProject, which must be set before ExecuteCurrentState is called.
 */
using System;
using System.Windows.Forms;
using KRea.Customization;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Project;

namespace KRea.Services.ProjectCreation
{
    /// <summary>
    /// Implémentation de la machine à états pour la création de projets
    /// </summary>
    public class ProjectCreationStateMachine : IProjectCreationStateMachine
    {
        private readonly IFormService _formService;

        /// <summary>
        /// État actuel de la machine
        /// </summary>
        public ProjectCreationState CurrentState { get; private set; }

        /// <summary>
        /// Indique si le projet est terminé
        /// </summary>
        public bool IsCompleted =>
            CurrentState == ProjectCreationState.Completed ||
            CurrentState == ProjectCreationState.Cancelled;

        public ProjectCreationStateMachine(IFormService formService)
        {
            _formService = formService ?? throw new ArgumentNullException(nameof(formService));
            CurrentState = ProjectCreationState.Initial;
        }

        /// <summary>
        /// Exécute l'état actuel
        /// </summary>
        public StateTransitionResult ExecuteCurrentState()
        {
            // IsCompleted is true for both Completed and Cancelled, so callers check CurrentState
            // to tell success from cancellation. States without a handler, Completed and Cancelled
            // included, get a failed result that names Cancelled and carries an error message.
            switch (CurrentState)
            {
                case ProjectCreationState.Initial:
                    return ExecuteTitleAndOptionsState();

                case ProjectCreationState.ProjectConfigured:
                    return DetermineNextStateAfterTitleOptions();

                case ProjectCreationState.Structure3D:
                    return ExecuteStructure3DState();

                case ProjectCreationState.SoilLayers1:
                    return ExecuteSoilLayers1State();

                case ProjectCreationState.SoilLayers2:
                    return ExecuteSoilLayers2State();

                case ProjectCreationState.ScreenSections:
                    return ExecuteScreenSectionsState();

                default:
                    return new StateTransitionResult
                    {
                        Success = false,
                        NextState = ProjectCreationState.Cancelled,
                        ErrorMessage = "État inconnu"
                    };
            }
        }

        /// <summary>
        /// État Initial  :Options/Titre
        /// </summary>
        private StateTransitionResult ExecuteTitleAndOptionsState()
        {
            // Save As is offered only when the options dialog ends with OK. Refusing either dialog
            // cancels the whole workflow, so every later step runs on a project that has a file
            // path.
            if (_formService.ShowTitleOptionsForm())
            {
                if (_formService.SaveProjectAs())
                {
                    CurrentState = ProjectCreationState.ProjectConfigured;
                    return new StateTransitionResult { Success = true, NextState = CurrentState };
                }
            }
            CurrentState = ProjectCreationState.Cancelled;
            return new StateTransitionResult { Success = false, NextState = CurrentState };
        }

        /// <summary>
        /// Détermine le prochain état après la configuration
        /// </summary>
        private StateTransitionResult DetermineNextStateAfterTitleOptions()
        {
            // Only Projet3D goes through Structure3D; every other type goes straight to the
            // soils.
            if (MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D)
            {
                CurrentState = ProjectCreationState.Structure3D;
            }
            else
            {
                CurrentState = ProjectCreationState.SoilLayers1;
            }
            // Shows no dialog and always succeeds, so the next loop pass opens the chosen step.
            return new StateTransitionResult { Success = true, NextState = CurrentState };
        }

        /// <summary>
        /// État Structure3D
        /// </summary>
        private StateTransitionResult ExecuteStructure3DState()
        {
            if (_formService.ShowStructure3DForm())
            {
                CurrentState = ProjectCreationState.SoilLayers1;
                return new StateTransitionResult { Success = true, NextState = CurrentState };
            }
            else
            {
                // Backing out of the structure form reopens the options and Save As dialogs.
                CurrentState = ProjectCreationState.Initial;
                return new StateTransitionResult { Success = false, NextState = CurrentState };
            }
        }

        /// <summary>
        /// État Sols1
        /// </summary>
        private StateTransitionResult ExecuteSoilLayers1State()
        {
            if (_formService.ShowSoilLayersForm())
            {
                // Projet3D finishes after one soil form and never reaches section definition.
                if (MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D)
                {
                    CurrentState = ProjectCreationState.Completed;
                }
                else
                {
                    CurrentState = ProjectCreationState.ScreenSections;
                }
                return new StateTransitionResult { Success = true, NextState = CurrentState };
            }
            else
            {
                // Backing out of soils returns to structure for Projet3D and to the options
                // step for the other types.
                if (MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D)
                {
                    CurrentState = ProjectCreationState.Structure3D;
                }
                else
                {
                    CurrentState = ProjectCreationState.Initial;
                }
                return new StateTransitionResult { Success = false, NextState = CurrentState };
            }
        }

        /// <summary>
        /// État Sols2
        /// </summary>
        private StateTransitionResult ExecuteSoilLayers2State()
        {
            // Proposer de copier les sols de l'écran 1
            if (Customizer.ShowMessageBox(Project.Localizer["MainForm.ConfirmCopieSolsEcran1Vers2"], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The copy runs before the soils form opens and is kept even if that form is then
                // refused.
                MainForm.ActiveProject.DonneesProjet2.CopySoilsAndWaterLevelFrom(MainForm.ActiveProject.DonneesProjet1, false);
            }

            if (_formService.ShowSoilLayersForm())
            {
                CurrentState = ProjectCreationState.ScreenSections;
                return new StateTransitionResult { Success = true, NextState = CurrentState };
            }
            else
            {
                // Refusing returns to the first soils step.
                CurrentState = ProjectCreationState.SoilLayers1;
                return new StateTransitionResult { Success = false, NextState = CurrentState };
            }
        }

        /// <summary>
        /// État Écrans
        /// </summary>
        private StateTransitionResult ExecuteScreenSectionsState()
        {
            if (_formService.ShowScreenDefinitionForm(MainForm.ActiveProject))
            {
                CurrentState = ProjectCreationState.Completed;
                return new StateTransitionResult { Success = true, NextState = CurrentState };
            }
            else
            {
                // Refusing the screen form goes back to the soils step rather than cancelling, so
                // the user can leave the workflow only from the first step.
                CurrentState = ProjectCreationState.SoilLayers1;
                return new StateTransitionResult { Success = false, NextState = CurrentState };
            }
        }

        /// <summary>
        /// Réinitialise la machine à états
        /// </summary>
        public void Restart()
        {
            // ProjectCreationService calls this before every run, so one instance can be reused.
            CurrentState = ProjectCreationState.Initial;
        }
    }
}
