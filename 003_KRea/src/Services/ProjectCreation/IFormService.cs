using KReaBusinessLibrary;

namespace KRea.Services.ProjectCreation
{
    /// <summary>
    /// Les formulaires que la création de projet ouvre, un à un ; chacun répond true quand
    /// l'utilisateur l'a validé, false quand il l'a annulé.
    /// </summary>
    public interface IFormService
    {
        bool ShowTitleOptionsForm();

        bool ShowSoilLayersForm();

        bool ShowScreenDefinitionForm(Project project);

        bool ShowStructure3DForm();

        bool SaveProjectAs();
    }
}
