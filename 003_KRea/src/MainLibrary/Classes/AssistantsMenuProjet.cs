/*
 * Groups the print and export assistants of the project menu. It keeps the print assistant's kind,
 * single or double screen, matched to the active project's type.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Printing;

namespace KReaBusinessLibrary.Assistants
{
    public class AssistantsMenuProjet : Assistant
    {
        #region "-- public properties --"

        public AssistantImpression AssistantImpression { get; set; }
        public AssistantExport AssistantExport { get; set; }

        #endregion

        #region "-- constructors --"

        public AssistantsMenuProjet()
        {
            // Starts with the single-screen print assistant; UpdateAssistantImpressionFromProject
            // replaces it if the project is double-screen.
            this.AssistantImpression = new AssistantImpressionSimpleEcran();
            this.AssistantExport = new AssistantExport();
        }
        #endregion

        #region "-- methodes publiques --"


        public override bool CheckIntegrity()
        {
            ErrorMessages.Clear();
            return !HasError;
        }

        /// <summary>
        /// A new print assistant is created only when there is none or its kind does not match
        /// Project.ActiveProject, so a matching one keeps its settings. The assistant is then
        /// refreshed from the project.
        /// </summary>
        public void UpdateAssistantImpressionFromProject()
        {
            if (this.AssistantImpression == null)
            {
                if (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran) this.AssistantImpression = new AssistantImpressionSimpleEcran();
                else this.AssistantImpression = new AssistantImpressionDoubleEcran();
            }
            else
            {
                // For example, a single-screen assistant in a double-screen project is replaced by
                // a new double-screen one. A project type other than these two leaves the existing
                // assistant in place.
                if ((this.AssistantImpression is AssistantImpressionSimpleEcran) && (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran))
                    this.AssistantImpression = new AssistantImpressionDoubleEcran();
                if ((this.AssistantImpression is AssistantImpressionDoubleEcran) && (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran))
                    this.AssistantImpression = new AssistantImpressionSimpleEcran();
            }
            this.AssistantImpression.UpdateAssistantFromProject();
        }

        #endregion
    }
}
