namespace KRea.Services.ProjectCreation
{
    /// <summary>
    /// Les étapes de la création de projet.
    /// </summary>
    public enum ProjectCreationState
    {
        /// <summary>Titre et options du projet, puis enregistrement du fichier</summary>
        Initial,
        /// <summary>Projet enregistré : le type de projet choisit l'étape suivante</summary>
        ProjectConfigured,
        /// <summary>Assemblage de la structure 3D</summary>
        Structure3D,
        /// <summary>Couches de sol de l'écran 1</summary>
        SoilLayers1,
        /// <summary>Couches de sol de l'écran 2</summary>
        SoilLayers2,
        /// <summary>Sections des écrans</summary>
        ScreenSections,
        Completed,
        Cancelled
    }
}
