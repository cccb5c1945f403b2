/*
 * Edits the soil layers and water level of one or two retaining walls. One
 * AssistantSaisieSolFormVM at a time edits the selected layer of the current wall, and
 * donneesProjetEnCours follows EcranEnCours. Selecting another layer either commits the open edit
 * (EndEdit) or reverts it (CancelEdit) before a new assistant with its own snapshot is made. At
 * the wall level, backup copies of both walls' layers and water level give CancelEdit and EndEdit
 * for the whole form. Validation selects the first layer found in error when the open layer is
 * itself valid.
 */
using System.Linq;
using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KRea.Customization;

using System.Windows.Forms;

namespace KRea.Gui.ViewModels
{
    public class DefinitionCouchesSolFormVM : ViewModel
    {
        #region FIELDS
        DonneesProjet donneesProjetEcran1;
        DonneesProjet donneesProjetEcran2;
        /// <summary>
        /// Backups are separate DonneesProjet objects. The two walls' data are copied into them,
        /// never shared.
        /// </summary>
        DonneesProjet backupProjetEcran1;
        DonneesProjet backupProjetEcran2;
        AssistantSaisieSolFormVM assistantSolEnCours;

        /// <summary>
        /// Any value other than Ecran1 resolves to the second wall.
        /// </summary>
        DonneesProjet donneesProjetEnCours { get { return (EcranEnCours == KReaBusinessLibrary.Project.EnumEcran.Ecran1) ? this.donneesProjetEcran1 : this.donneesProjetEcran2; } }
        #endregion FIELDS

        public AssistantSaisieSolFormVM AssistantSolEnCours { get { return assistantSolEnCours; } }
        public bool IsOpenedForNewProject { get; private set; }

        public KReaBusinessLibrary.Project.EnumEcran EcranEnCours { get; private set; }

        public IReadOnlyList<Soil> ListeSolsEnCours {  get { if (EcranEnCours == KReaBusinessLibrary.Project.EnumEcran.Ecran1) { return donneesProjetEcran1.CouchesSol; } else { return donneesProjetEcran2.CouchesSol; } } } 

        public Data NiveauPhreatiqueEnCours {  get => donneesProjetEnCours.NiveauPhreatique; }
        #region interface IEditableObject

        bool inEdition = false;

        #endregion

        public DefinitionCouchesSolFormVM(KReaBusinessLibrary.Project projet, bool isOpenForNewProject, KReaBusinessLibrary.Project.EnumEcran selectedWall)
        {
            donneesProjetEcran1 = projet.DonneesProjet1;
            donneesProjetEcran2 = projet.DonneesProjet2;
            // The backups start empty. BeginEdit right after fills them with both walls' layers
            // and water level.
            backupProjetEcran1 = new DonneesProjet(projet);
            backupProjetEcran2 = new DonneesProjet(projet);
            // Snapshot taken before the default layer is added, so CancelEdit brings back the
            // empty list.
            BeginEdit();

            // A single-wall project always edits wall 1, whatever selectedWall says.
            if (projet.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran) EcranEnCours = KReaBusinessLibrary.Project.EnumEcran.Ecran1;
            else EcranEnCours = selectedWall;

            // An empty wall gets one layer, created with 1, so First() below always has an
            // element.
            if (donneesProjetEnCours.CouchesSol.Count == 0)
            {
                Soil newSol = new Soil(1);
                donneesProjetEnCours.AddSoil(newSol);
                
            }

            var firstSoil = donneesProjetEnCours.CouchesSol.First();

            assistantSolEnCours = new AssistantSaisieSolFormVM(firstSoil, donneesProjetEnCours);

            IsOpenedForNewProject = isOpenForNewProject;
        }

		#region Commands

		/// <summary>
		/// Switching to the wall already shown does nothing. Otherwise the first layer of the other
		/// wall is selected, or a new layer is inserted at index 0 if that wall has none.
		/// </summary>
		public void CommandSwitchToWall(KReaBusinessLibrary.Project.EnumEcran ecran)
		{
			if (EcranEnCours == ecran)
				return;

			if (EcranEnCours  == KReaBusinessLibrary.Project.EnumEcran.Ecran1)
			{
				// if not void
				this.EcranEnCours = KReaBusinessLibrary.Project.EnumEcran.Ecran2;
				if (donneesProjetEcran2.CouchesSol.Count > 0)
					this.CommandSelectSoil(donneesProjetEcran2.CouchesSol.First(), true);
                else this.CommandInsertNewSoil(0);
			}
			else
			{
				this.EcranEnCours = KReaBusinessLibrary.Project.EnumEcran.Ecran1;
				if (donneesProjetEcran1.CouchesSol.Count > 0)
					this.CommandSelectSoil(donneesProjetEcran1.CouchesSol.First(), true);
                else this.CommandInsertNewSoil(0);
			}
        }
        public bool CommandInsertNewSoil(int atIndex)
        {
            // The open layer must be valid before a new one is inserted. Otherwise false is
            // returned and nothing changes.
            if (assistantSolEnCours.CheckIntegrity())
            {
                // création d'un nouveau sol
                var newSol = new Soil(donneesProjetEnCours.CouchesSol.Count + 1);
                donneesProjetEnCours.InsertCouchesSol(atIndex, newSol);
               
                // on le sélectionne
                CommandSelectSoil(newSol, true);
                return true;
            }
            else
                return false;
        }
        public bool CommandNewSoil()
        {
            // Appends by inserting at the index equal to the current count.
            return this.CommandInsertNewSoil(donneesProjetEnCours.CouchesSol.Count);
        }

        /// <summary>
        /// Matches on Identifiant, not reference, within the current wall only. If nothing matches,
        /// the open edit is neither committed nor reverted and the same assistant stays.
        /// </summary>
        public void CommandSelectSoil(Soil soil, bool validSaisieEnCours)
        {
            int i = 0;
            foreach (Soil s in donneesProjetEnCours.CouchesSol)
            {
                if (s.Identifiant == soil.Identifiant)
                {
                    // validation de la saisie courante
                    if (validSaisieEnCours)
                        ValideAssistantSol();
                    else
                        assistantSolEnCours.CancelEdit();


                    EditSoil(s);


                    return;
                }
                i++;
            }
        }
        public bool CommandValidSoil()
        {
            if (assistantSolEnCours != null && assistantSolEnCours.soilToEdit != null)
            {
                // Commits, then opens a new editing session on the same layer so later edits get a
                // fresh snapshot.
                Soil sol = assistantSolEnCours.soilToEdit;
                ValideAssistantSol();
                EditSoil(sol);


                return true;
            }
            return false;
        }
        public bool CommandDeleteSoil()
        {
            // The last layer of a wall cannot be deleted. Only the layer being edited is removed.
            if (assistantSolEnCours != null && donneesProjetEnCours.CouchesSol.Count > 1)
            {
                donneesProjetEnCours.RemoveSoil(assistantSolEnCours.soilToEdit);
                return true;
            }
            return false;
        }

        public void CommandCopyGeometry(KReaBusinessLibrary.Project.EnumEcran  source, KReaBusinessLibrary.Project.EnumEcran  destination)
        {
            DonneesProjet sourceProjet = source == KReaBusinessLibrary.Project.EnumEcran.Ecran1 ? donneesProjetEcran1 : donneesProjetEcran2;
            DonneesProjet destinationProjet = destination == KReaBusinessLibrary.Project.EnumEcran.Ecran1 ? donneesProjetEcran1 : donneesProjetEcran2;

            // A source that fails its check is not copied and the user gets a message. The layer
            // reported in error is not used here.
            if (!sourceProjet.CheckIntegrity(out Soil s))
                Customizer.ShowMessageBox(KReaBusinessLibrary.Project.Localizer["DefinitionCouchesSolForm.CopyGemotetryImpossible"],
                MessageBoxButtons.OK,
                MessageBoxIcon.None);
            else
            {
                destinationProjet.CopySoilsAndWaterLevelFrom(sourceProjet, false);

                // Selection passes false, so the open layer's unsaved edits are reverted. The
                // search uses the current wall's list, not necessarily the destination.
                if (destinationProjet.CouchesSol.Count > 0)
                    CommandSelectSoil(destinationProjet.CouchesSol.First(), false);
            }
        }


        /// <summary>
        /// Is donneesProjet valid regarding DK couches sol
        /// If error is detected, the sol in error is selected
        /// </summary>
        /// <param name="ecran"></param>
        public bool IsValidEcran(KReaBusinessLibrary.Project.EnumEcran ecran)
        {
            Soil soil;

            // The project type is read through wall 1's parent project. Every branch except
            // DoubleEcran checks wall 1 whatever ecran is passed.
            EnumTypeProjet type = donneesProjetEcran1.ParentProject.ProjectOptions.TypeProjet;
            if (type == EnumTypeProjet.SimpleEcran)
            {
                //soutenement simple
                bool ok = donneesProjetEcran1.CheckIntegrity(out soil);
                SelectSoilInError(soil);
                return ok;
            }
            else if (type == EnumTypeProjet.DoubleEcran)
            {
                if (ecran == KReaBusinessLibrary.Project.EnumEcran.Ecran1) //pour les sols du paroi 1
                {
                    bool ok = donneesProjetEcran1.CheckIntegrity(out soil);

                    SelectSoilInError(soil);
                    return ok;
                }
                else //pour les sols du paroi 2
                {
                    bool ok = donneesProjetEcran2.CheckIntegrity(out soil);
                    SelectSoilInError(soil);
                    return ok;
                }
            }
            else //Ecran unique
            {
                //obligatoire d avoir sol dra le paroi 1
                bool ok = donneesProjetEcran1.CheckIntegrity(out soil);
                SelectSoilInError(soil);

                return ok;
            }
        }

        #endregion Commands

        #region ViewModel

        public override bool CheckIntegrity()
        {
            // For a single-wall project, both calls check wall 1. The && skips wall 2 when wall 1
            // fails, so only one layer in error gets selected.
            return IsValidEcran(KReaBusinessLibrary.Project.EnumEcran.Ecran1) && IsValidEcran(KReaBusinessLibrary.Project.EnumEcran.Ecran2);
        }

        /// <summary>
        /// Selects the layer in error, unless the layer being edited is in error itself: what the user types next
        /// stays in that layer. A layer of the other wall is not selected: the search runs in the current wall, where
        /// it would find a same-numbered layer.
        /// </summary>
        void SelectSoilInError(Soil soil)
        {
            if (soil != null && donneesProjetEnCours.CouchesSol.Contains(soil) && assistantSolEnCours.CheckIntegrity())
                CommandSelectSoil(soil, true);
        }

        void ValideAssistantSol()
        {
            assistantSolEnCours?.EndEdit();
        }

        void EditSoil(Soil soil)
        {
            // Each selection builds a new assistant bound to the current wall's data and opens its
            // snapshot at once.
            assistantSolEnCours = new AssistantSaisieSolFormVM(soil, donneesProjetEnCours);
            assistantSolEnCours.BeginEdit();
        }


        #endregion ViewModel

        #region KReaBusinessLibrary.IEditableObject Membres

        public override void BeginEdit()
        {
            if (!inEdition)
            {
                // Both walls' layers and water level are snapshotted together, so CancelEdit
                // reverts both walls.
                backupProjetEcran1.CopySoilsAndWaterLevelFrom(donneesProjetEcran1, true);
                backupProjetEcran2.CopySoilsAndWaterLevelFrom(donneesProjetEcran2, true); 
                inEdition = true;
            }
        }

        public override void CancelEdit()
        {
            if (inEdition)
            {
                donneesProjetEcran1.CopySoilsAndWaterLevelFrom(backupProjetEcran1, true);

                if (donneesProjetEcran2 != null)
                    donneesProjetEcran2.CopySoilsAndWaterLevelFrom(backupProjetEcran2, true);
                inEdition = false;
            }
        }
        public override void EndEdit()
        {
            if (inEdition)
            {
                backupProjetEcran1.CopySoilsAndWaterLevelFrom(donneesProjetEcran1, true);
                backupProjetEcran2.CopySoilsAndWaterLevelFrom(donneesProjetEcran2, true);
                inEdition = false;
            }
        }
        #endregion
    }
}
