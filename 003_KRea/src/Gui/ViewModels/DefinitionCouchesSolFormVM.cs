/*
 * Drives the soil-layer definition screen for one or two walls of a project. It holds both walls'
 * live project data plus a backup of each, and opens an edit on construction. It keeps one
 * AssistantSaisieSolFormVM wrapping the selected soil of the current wall; selecting, inserting,
 * validating and switching walls replace that wrapper through EditSoil. Selecting with validation
 * calls EndEdit on the old wrapper, and without validation calls CancelEdit, restoring that soil
 * from its own snapshot. Whole-screen CancelEdit and EndEdit copy soils and water level between
 * both walls and their backups.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KRea.Gui.Mappings;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KRea.Customization;

namespace KRea.Gui.ViewModels
{
    public class DefinitionCouchesSolFormVM:ViewModel
    {
        /// <summary>
        /// The project's own objects, so every command changes the project directly.
        /// </summary>
        private readonly DonneesProjet _donneesProjetEcran1;
        private readonly DonneesProjet _donneesProjetEcran2;
        
        /// <summary>
        /// Created from the project but filled only by BeginEdit and EndEdit; CancelEdit copies
        /// them back.
        /// </summary>
        private readonly DonneesProjet _backupProjetEcran1;
        private readonly DonneesProjet _backupProjetEcran2;
        
        /// <summary>
        /// Le Projet d'écran en cours d'édition (1 ou 2)
        /// </summary>
        private DonneesProjet DonneesProjetEnCours => EcranEnCours == Project.EnumEcran.Ecran1 ? _donneesProjetEcran1 : _donneesProjetEcran2;

        //Le SOL en cours d'utilisation

        private AssistantSaisieSolFormVM _assistantSolEnCours;

        /// <summary>
        /// Replaced on each selection, so callers must read it again after any command.
        /// </summary>
        public AssistantSaisieSolFormVM AssistantSolEnCours => _assistantSolEnCours;

        /// <summary>
        /// Indique si le formulaire est ouvert pour la création d'un nouveau projet
        /// </summary>
        public bool IsOpenedForNewProject { get;private set; }

        /// <summary>
        /// Always Ecran1 for a single-wall project, whatever wall was requested.
        /// </summary>
        public Project.EnumEcran EcranEnCours { get; private set; }

        /// <summary>
        /// La liste des sols du projet en cours
        /// </summary>
        public IReadOnlyList<Soil> ListeSolsEnCours
        {
            get
            {
                if (EcranEnCours == Project.EnumEcran.Ecran1)
                {
                    return _donneesProjetEcran1.CouchesSol;
                }

                return _donneesProjetEcran2.CouchesSol;
            }
        }

        /// <summary>
        /// Le niveau d'eau du projet en cours
        /// </summary>
        public Data NiveauPhreatiqueEnCours => DonneesProjetEnCours.NiveauPhreatique;

        private bool _inEdition = false;

        public DefinitionCouchesSolFormVM(Project projet, bool isOpenForNewProject, Project.EnumEcran selectedWall)
        {
            _donneesProjetEcran1 = projet.DonneesProjet1;
            _donneesProjetEcran2 = projet.DonneesProjet2;
            _backupProjetEcran1 = new DonneesProjet(projet);
            _backupProjetEcran2 = new DonneesProjet(projet);
            // The edit opens before any default soil is added, so CancelEdit also removes that
            // soil.
            BeginEdit();

            if (projet.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran)
            {
                EcranEnCours = Project.EnumEcran.Ecran1;
            }
            else
            {
                EcranEnCours = selectedWall;
            }

            // A wall with no layers gets a first soil built with 1. This ensures the index 0 read
            // below has an element.
            if (DonneesProjetEnCours.CouchesSol.Count == 0)
            {
                Soil sol = new Soil(1);
                DonneesProjetEnCours.AddSoil(sol);
            }

            var soilFirst = DonneesProjetEnCours.CouchesSol[0];
            // This first wrapper is created without BeginEdit, so cancelling it before another
            // selection restores nothing.
            _assistantSolEnCours = new AssistantSaisieSolFormVM(soilFirst, DonneesProjetEnCours);

            IsOpenedForNewProject = isOpenForNewProject;
        }

        /// <summary>
        /// Change d'écran
        /// </summary>
        public void CommandSwitchToWall(Project.EnumEcran ecran)
        {
            if (EcranEnCours == ecran)
            {
                return;
            }

            // Only two walls exist, so switching toggles. The new wall's first soil is selected
            // after validating the current input, or a soil is inserted at index 0 when that wall
            // is empty.
            if (EcranEnCours == Project.EnumEcran.Ecran1)
            {
                // Écran 2
                EcranEnCours = Project.EnumEcran.Ecran2;
                if (_donneesProjetEcran2.CouchesSol.Count > 0)
                {
                    CommandSelectSoil(_donneesProjetEcran2.CouchesSol[0], true);
                }
                else
                {
                    CommandInsertNewSoil(0);
                }
            }
            else
            {
                //Écran 1
                EcranEnCours = Project.EnumEcran.Ecran1;
                if (_donneesProjetEcran1.CouchesSol.Count > 0)
                {
                    CommandSelectSoil(_donneesProjetEcran1.CouchesSol[0], true);
                }
                else
                {
                    CommandInsertNewSoil(0);
                }
            }
        }

        /// <summary>
        /// Refuses to insert while the soil being edited fails its checks. The new soil is built
        /// with count + 1, so 4 when three layers exist; it is inserted at atIndex and then
        /// selected with validation.
        /// </summary>
        public bool CommandInsertNewSoil(int atIndex)
        {
            if (_assistantSolEnCours.CheckIntegrity())
            {
                Soil sol = new Soil(DonneesProjetEnCours.CouchesSol.Count + 1);
                DonneesProjetEnCours.InsertCouchesSol(atIndex, sol);
                CommandSelectSoil(sol, true);
                return true;
            }

            return false;
        }

        public bool CommandNewSoil()
        {
            // Appends after the last layer; with three layers the insert index is 3.
            return CommandInsertNewSoil(DonneesProjetEnCours.CouchesSol.Count);
        }

        /// <summary>
        /// Looks for the layer with the same Identifiant in the current wall only; if none matches,
        /// nothing happens and the current wrapper stays.
        /// </summary>
        public void CommandSelectSoil(Soil soil, bool validSaisieEnCours)
        {
            int index = 0;
            foreach (Soil soilCoucheSol in DonneesProjetEnCours.CouchesSol)
            {
                if (soilCoucheSol.Identifiant == soil.Identifiant)
                {
                    // The old input is committed or rolled back before the new wrapper opens an
                    // edit on the found soil.
                    if (validSaisieEnCours)
                    {
                        ValideAssistantSol();
                    }
                    else
                    {
                        _assistantSolEnCours.CancelEdit();
                    }
                    EditSoil(soilCoucheSol);
                    return;
                }

                index++;
            }
        }

        /// <summary>
        /// Commits the current soil and reopens an edit on it, so the next snapshot starts from the
        /// committed values.
        /// </summary>
        public bool CommandValidSoil()
        {
            if (_assistantSolEnCours != null && _assistantSolEnCours.SoilToEdit != null)
            {
                var currentSoil = _assistantSolEnCours.SoilToEdit;
                ValideAssistantSol();
                EditSoil(currentSoil);
                return true;
            }
            return false;
        }

        public bool  CommandDeleteSoil()
        {
            // At least one layer is kept: deletion is refused when only one remains.
            if (_assistantSolEnCours!=null && DonneesProjetEnCours.CouchesSol.Count > 1)
            {
                DonneesProjetEnCours.RemoveSoil(_assistantSolEnCours.SoilToEdit);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Effectue la copie des géométries
        /// </summary>
        /// <param name="source">L'écran source</param>
        /// <param name="destination">L'écran de destination</param>
        public void CommandCopyGeometry(Project.EnumEcran source, Project.EnumEcran destination)
        {
            // Each endpoint resolves to wall 1 data for Ecran1 and to wall 2 data otherwise.
            DonneesProjet sourceDonneesProjet = source == Project.EnumEcran.Ecran1 ? _donneesProjetEcran1 : _donneesProjetEcran2;
            DonneesProjet destinationDonneesProjet = destination == Project.EnumEcran.Ecran1 ? _donneesProjetEcran1 : _donneesProjetEcran2;

            if (!sourceDonneesProjet.CheckIntegrity(out _))
            {
                // Les données du projet source ne sont pas valides. On a beau est pas sur qu'on forcera la copie avec des
                // données qui sont peut être fausse
                Customizer.ShowMessageBox(
                    Project.Localizer["DefinitionCouchesSolForm.CopyGemotetryImpossible", LocalizedGroup.Message],
                    MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }

            // Passes false here, where the edit backups pass true.
            destinationDonneesProjet.CopySoilsAndWaterLevelFrom(sourceDonneesProjet,false);
            
            // The selection searches the current wall, so it only changes the edited soil when the
            // destination is the current wall; current input is cancelled, not validated.
            if (destinationDonneesProjet.CouchesSol.Count > 0)
            {
                CommandSelectSoil(destinationDonneesProjet.CouchesSol[0], false);
            }
        }

        public bool IsValidEcran(Project.EnumEcran ecran)
        {
            Soil fauxSoil;
            EnumTypeProjet typeProjet = _donneesProjetEcran1.ParentProject.ProjectOptions.TypeProjet;

            // For a single-wall project only wall 1 is checked, whatever ecran says.
            if (typeProjet == EnumTypeProjet.SimpleEcran)
            {
                bool valideSoilEcran1 = _donneesProjetEcran1.CheckIntegrity(out fauxSoil);
                // A faulty soil reported by the check is selected after validating the current
                // input, so the screen lands on the layer to correct.
                if (fauxSoil != null)
                {
                    CommandSelectSoil(fauxSoil, true);
                }

                return valideSoilEcran1;
            }

            if (typeProjet == EnumTypeProjet.SimpleEcran)
            {
                // Vérification de l'écran actif
                if (ecran == Project.EnumEcran.Ecran1)
                {
                    bool valideSoilEcran1 = _donneesProjetEcran1.CheckIntegrity(out fauxSoil);
                    if (fauxSoil != null)
                    {
                        CommandSelectSoil(fauxSoil, true);
                    }
                    return valideSoilEcran1;
                }

                // Vérification de l'écran secondaire

                bool valideSoilEcran2 = _donneesProjetEcran2.CheckIntegrity(out fauxSoil);
                if (fauxSoil != null)
                {
                    CommandSelectSoil(fauxSoil, true);
                }

                return valideSoilEcran2;
            }

            // Cas d'un projet double doigt

            bool valideSoil = _donneesProjetEcran1.CheckIntegrity(out fauxSoil);
            if (fauxSoil != null)
            {
                CommandSelectSoil(fauxSoil, true);
            }

            return valideSoil;
        }

        public override bool CheckIntegrity()
        {
           // The && stops after the first failure, so at most one faulty soil gets selected.
           return IsValidEcran(Project.EnumEcran.Ecran1) && IsValidEcran(Project.EnumEcran.Ecran2);
        }

        private void ValideAssistantSol()
        {
            if (_assistantSolEnCours != null)
            {
                // Commits the current soil's edit into its own snapshot; the whole screen's
                // backups are untouched.
                _assistantSolEnCours.EndEdit();
            }
        }

        private void EditSoil(Soil soil)
        {
            // The wrapper is bound to the current wall's data, which its CheckIntegrity then uses.
            _assistantSolEnCours = new AssistantSaisieSolFormVM(soil,DonneesProjetEnCours);
            _assistantSolEnCours.BeginEdit();
        }


        public override void BeginEdit()
        {
            if (!_inEdition)
            {
                // Both walls are snapshotted together so that cancel restores them as a pair.
                _backupProjetEcran1.CopySoilsAndWaterLevelFrom(_donneesProjetEcran1, true);
                _backupProjetEcran2.CopySoilsAndWaterLevelFrom(_donneesProjetEcran2, true);
                _inEdition = true;
            }
        }

        public override void CancelEdit()
        {
            if (_inEdition)
            {
                _donneesProjetEcran1.CopySoilsAndWaterLevelFrom(_backupProjetEcran1,true);
                // Wall 2 is restored only when its data exist; wall 1 has no such guard.
                _donneesProjetEcran2?.CopySoilsAndWaterLevelFrom(_backupProjetEcran2, true);
                _inEdition = false;
            }
        }

        public override void EndEdit()
        {
            if (_inEdition)
            {
                // Commits by refreshing both backups; a later CancelEdit does nothing until a new
                // BeginEdit.
                _backupProjetEcran1.CopySoilsAndWaterLevelFrom(_donneesProjetEcran1, true);
                _backupProjetEcran2.CopySoilsAndWaterLevelFrom(_donneesProjetEcran2, true);
                _inEdition = false;
            }
        }
    }
}
