/*
 * Opens the modal dialogs of the project creation steps. Each works on MainForm.ActiveProject,
 * except the screen definition, which takes its project as a parameter. Every method returns true
 * only when the dialog ends with OK. Any exception is handed to ExceptionManager and reported as
 * false, so callers cannot tell a failure from a cancel.
 */
using System;
using System.IO;
using System.Windows.Forms;
using KRea.Gui;
using KRea.Gui.Forms;
using KRea.Gui.ViewModels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using static KReaBusinessLibrary.Project;

namespace KRea.Services.ProjectCreation
{
    /// <summary>
    /// Implémentation des services de formulaires
    /// </summary>
    public class FormService : IFormService
    {
        /// <summary>
        /// Affiche le formulaire d'options du projet et titre
        /// </summary>
        public bool ShowTitleOptionsForm()
        {
            try
            {
                // GetResults is called only after OK, so values from a cancelled dialog are never
                // read back.
                using (TitreOptionsForm dlg = new TitreOptionsForm(MainForm.ActiveProject.ProjectOptions, true))
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        dlg.GetResults();
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
                return false;
            }
        }

        /// <summary>
        /// Affiche le formulaire de définition des couches de sol
        /// </summary>
        public bool ShowSoilLayersForm()
        {
            try
            {
                // Every call builds the view model for EnumEcran.Ecran1 with the flag set to true.
                using (DefinitionCouchesSolForm dlg = new DefinitionCouchesSolForm(new DefinitionCouchesSolFormVM(MainForm.ActiveProject, true, EnumEcran.Ecran1)))
                {
                    return dlg.ShowDialog() == DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
                return false;
            }
        }

        /// <summary>
        /// Affiche le formulaire de définition des écrans
        /// </summary>
        /// <param name="project"></param>
        public bool ShowScreenDefinitionForm(Project project)
        {
            try
            {
                using (DefinitionEcranForm frmDefinitionEcrans = new DefinitionEcranForm(project, false))
                {
                    if (frmDefinitionEcrans.ShowDialog() == DialogResult.OK)
                    {
                        // GetResult receives the same project the form was built with.
                        frmDefinitionEcrans.GetResult(project);
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
                return false;
            }
        }

        /// <summary>
        /// Affiche le formulaire d'assemblage Structure 3D
        /// </summary>
        public bool ShowStructure3DForm()
        {
            try
            {
                using (DefinitionStructureForm frmDefinitionStructure = new DefinitionStructureForm(MainForm.ActiveProject))
                {
                    return frmDefinitionStructure.ShowDialog() == DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
                return false;
            }
        }

        /// <summary>
        /// Affiche le dialogue "Enregistrer sous..." et sauvegarde le projet
        /// </summary>
        /// <returns>true si l'utilisateur a confirmé et sauvegardé, false si annulé</returns>
        public bool SaveProjectAs()
        {
            try
            {
                // The dialog opens in the folder of the current project file, or with no initial
                // folder when the project has no path yet.
                string initialDirectory = MainForm.ActiveProject != null && !string.IsNullOrEmpty(MainForm.ActiveProject.ProjectFilePath)
                    ? Path.GetDirectoryName(MainForm.ActiveProject.ProjectFilePath)
                    : "";

                using (SaveFileDialog saveFileDialog = TSFileDialog.GetSaveProjectFileDialog(initialDirectory))
                {
                    // Even after OK, nothing is saved and false is returned if there is no active
                    // project.
                    if (saveFileDialog.ShowDialog() == DialogResult.OK && MainForm.ActiveProject != null)
                    {
                        MainForm.ActiveProject.ProjectFilePath = saveFileDialog.FileName;

                        // Order matters here: the path is set first so that Save targets the
                        // chosen file, and results are cleared before the file is written.
                        MainForm.ActiveProject.ClearAllResults(true);
                        MainForm.ActiveProject.Save();

                        // The project is added to the recent projects list only after Save has
                        // returned without throwing.
                        ProgramOptions.CurrentProgramOptions.AddRecentOpenedProject(MainForm.ActiveProject.ProjectFilePath);
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
                return false;
            }
        }
    }
}
