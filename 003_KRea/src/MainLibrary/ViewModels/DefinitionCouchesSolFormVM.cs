using System;
using System.Collections.Generic;
using System.Linq;
using KRea.MainLibrary.Classes;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.SingletonClasses;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;

namespace KRea.MainLibrary.ViewModels
{
    /// <summary>
    /// Holds the soil layers and water table of both walls, plus a backup of each so the whole
    /// dialog can be cancelled. All commands act on the wall chosen by EcranEnCours.
    /// </summary>
    public class DefinitionCouchesSolFormVM : ViewModel
    {
        DonneesProjet donneesProjetEcran1;
        DonneesProjet donneesProjetEcran2;

        DonneesProjet backupProjetEcran1;
        DonneesProjet backupProjetEcran2;

        AssistantSaisieSolFormVM assistantSolEnCours;

        /// <summary>
        /// Resolves to wall 2's data whenever EcranEnCours is not Ecran1, so wall 2 data must exist
        /// before switching to it.
        /// </summary>
        DonneesProjet donneesProjetEnCours
        {
            get { return this.EcranEnCours == Project.EnumEcran.Ecran1 ? donneesProjetEcran1 : donneesProjetEcran2; }
        }

        public KRea.MainLibrary.ViewModels.AssistantSaisieSolFormVM AssistantSolEnCours
        {
            get { return assistantSolEnCours; }
        }

        public bool IsOpenedForNewProject { get; private set; }

        public Project.EnumEcran EcranEnCours { get; private set; }

        public List<Soil> ListeSolsEnCours
        {
            get
            {
                if (EcranEnCours == Project.EnumEcran.Ecran1)
                {
                    return donneesProjetEcran1.CouchesSol;
                }
                else
                {
                    return donneesProjetEcran2.CouchesSol;
                }
            }
        }
    
        public Data NiveauPhreatiqueEnCours
        {
            get { return donneesProjetEnCours.NiveauPhreatique; }
        }

        bool inEdition = false;

        /// <summary>
        /// cree un nouviau ViewModel
        /// </summary>
        /// <param name="projet">le projet dont on edite les couches de sol</param>
        /// <param name="isOpenForNewProject">indique si la form est ouverte juste apres la creation d'un nouveau projet</param>
        /// <param name="selectedWall"> le mur selectionne avant de faire Edit->DefinitionCouchesSol</param>
        public DefinitionCouchesSolFormVM(Classes.Project projet, bool isOpenForNewProject, Project.EnumEcran selectedWall)
        {
            #region
            this.donneesProjetEcran1 = projet.DonneesProjet1;
            this.donneesProjetEcran2 = projet.DonneesProjet2;

            // The backups start as separate objects built from the project; BeginEdit below fills
            // them with the current layers.
            this.backupProjetEcran1 = new DonneesProjet(projet);
            this.backupProjetEcran2 = new DonneesProjet(projet);
            #endregion

            // Runs before the empty-wall layer is added, so that layer is not in the backup and a
            // cancel removes it again.
            BeginEdit(); //sauvegarde des deux ecrans de sols au cas ou annulation

            // A single-wall project always edits wall 1, whatever wall was selected before
            // opening.
            if (projet.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.SimpleEcran)
                this.EcranEnCours = Project.EnumEcran.Ecran1;
            else
                this.EcranEnCours = selectedWall;



            Soil streakSol;

            // The assistant needs a layer to edit, so an empty wall gets one layer numbered 1.
            if (donneesProjetEnCours.CouchesSol.Count == 0) //cas ou il n'y a pas de sol sur l'écran en cours, on crée la premiere couche
            {
                Soil s = new Soil(1);
                donneesProjetEnCours.CouchesSol.Add(s);
            }

            streakSol = donneesProjetEnCours.CouchesSol[0];

            #region
            assistantSolEnCours = new AssistantSaisieSolFormVM(streakSol);
            #endregion

            this.IsOpenedForNewProject = isOpenForNewProject;
        }

        /// <summary>
        /// change l'ecran en cours
        /// </summary>
        /// <param name="ecran"></param>
        public void CommandSwitchToWall(Project.EnumEcran ecran)
        {
            // Skipping this keeps the current layer's pending edits from being validated again and
            // reselected.
            if (EcranEnCours == ecran)//on ne fait rien si l'écran demandé est déjà l'écran en cours.
                return;

            if (this.EcranEnCours == Project.EnumEcran.Ecran1)
            {
                this.EcranEnCours = Project.EnumEcran.Ecran2;

                // Selecting with true saves the current layer's edits before moving to the other
                // wall's first layer. An empty wall gets a new first layer instead.
                if (this.donneesProjetEcran2.CouchesSol.Count > 0)
                    this.CommandSelectSoil(this.donneesProjetEcran2.CouchesSol[0], true);
                else
                    this.CommandInsertNewSoil(0);
            }
            else
            {
                this.EcranEnCours = Project.EnumEcran.Ecran1;

                if (this.donneesProjetEcran1.CouchesSol.Count > 0)
                    this.CommandSelectSoil(this.donneesProjetEcran1.CouchesSol[0], true);
                else
                    this.CommandInsertNewSoil(0);
            }
        }

        /// <summary>
        /// cree et selectionne un nouveau sol en le définissant à l'index donne
        /// si le sol en cours n'a pas de donnée valide, la demande n'est pas satisfaite (information pour l'utilisateur)
        /// </summary>
        /// <param name="atIndex"> position à laquelle doit s'insérer le nouveau sol</param>
        /// <returns>True si le nouveau sol a bien été insérè, false sinon</returns>
        public bool CommandInsertNewSoil(int atIndex)
        {
            // Insertion is refused while the layer being edited is invalid, so the user cannot
            // leave an invalid layer behind.
            if (assistantSolEnCours.CheckIntegrity())
            {
                // The new number is the count plus one, so with three layers the new one is
                // numbered 4 wherever it is inserted.
                Soil s = new Soil(donneesProjetEnCours.CouchesSol.Count + 1);
                donneesProjetEnCours.CouchesSol.Insert(atIndex, s);

                CommandSelectSoil(s, true);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// cree et selectionne un nouveau sol à la fin de la liste
        /// si le sol en cours n'a pas de donnée valide, la demande n'est pas satisfaite (information pour l'utilisateur)
        /// </summary>
        /// <returns>True si le nouveau sol a bien été insérè, false sinon</returns>
        public bool CommandNewSoil()
        {
            // Inserting at Count appends, since List.Insert accepts an index equal to the count.
            return CommandInsertNewSoil(donneesProjetEnCours.CouchesSol.Count);
        }

        /// <summary>
        /// selectionne la couche de sol correspondante
        /// la validation des donnée du sol en cours ne se fait que si la variable validSaisieEnCours = true
        /// </summary>
        /// <param name="soil">la couche de sol a selectionner pour saisie</param>
        /// <param name="validSaisieEnCours">True = valide les donneés du sol en cours, False = annule les donnée du sol en cours</param>
        public void CommandSelectSoil(Soil soil, bool validSaisieEnCours)
        {
            int i = 0;
            // Layers are matched by Identifiant, not by reference. If none matches, nothing is
            // saved or cancelled and the assistant keeps its layer.
            foreach (Soil s in donneesProjetEnCours.CouchesSol)
            {
                if (s.Identifiant == soil.Identifiant)
                {
                    if (validSaisieEnCours)
                        ValideAssistantSol();
                    else
                        assistantSolEnCours.CancelEdit();

                    // A new assistant is built for each selection, so the edit state of the
                    // previous layer is not kept.
                    EditSoil(s);
                    return;
                }
                ++i;
            }
        }

        /// <summary>
        /// valide les donnée de la couche de sol en cours
        /// </summary>
        /// <returns>True si la validation c'est bien passe, false sinon</returns>
        public bool CommandValidSoil()
        {
            if (assistantSolEnCours != null && assistantSolEnCours.soilToEdit != null)
            {
                Soil s = assistantSolEnCours.soilToEdit;
                // Saves the edits, then restarts editing the same layer so it can be changed
                // further after validation.
                ValideAssistantSol();

                EditSoil(s);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// supprime le sol en cours
        /// </summary>
        /// <returns>True si la suppression est faite, false sinon</returns>
        public bool CommandDeleteSoil()
        {
            // The last layer is never removed, so a wall always keeps at least one layer. The
            // assistant still points at the removed layer until another one is selected.
            if (assistantSolEnCours != null && donneesProjetEnCours.CouchesSol.Count > 1)
            {
                donneesProjetEnCours.CouchesSol.Remove(assistantSolEnCours.soilToEdit);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Copie de géometrie d'un écran vers un autre
        /// </summary>
        /// <param name="source">l'ecran source</param>
        /// <param name="destination">l'ecran de destination</param>
        public void CommandCopyGeometry(Project.EnumEcran source, Project.EnumEcran destination)
        {
            DonneesProjet dpSource = source == Project.EnumEcran.Ecran1 ? this.donneesProjetEcran1 : this.donneesProjetEcran2;
            DonneesProjet dpDest = destination == Project.EnumEcran.Ecran1 ? this.donneesProjetEcran1 : this.donneesProjetEcran2;
            
            Soil st; //inutilisée

            // Copying is refused while the source wall's data fails its check. The layer reported
            // by that check is not used here.
            if (!dpSource.CheckIntegrity(out st)) //on vérifie q'ue les donnee sont bonnes pour la copie
                Tools.ShowMessageBox(TSLocalizer.Instance["DefinitionCouchesSolForm.CopyGemotetryImpossible", LocalizedGroup.Erreurs], System.Windows.Forms.MessageBoxButtons.OK);
            else
            {
                dpDest.CopySoilsAndWaterLevelFrom(dpSource, false);

                // Selecting with false drops the edits pending on the current layer instead of
                // saving them over the copied data.
                if (destination == this.EcranEnCours && dpDest.CouchesSol.Count > 0)
                    CommandSelectSoil(dpDest.CouchesSol[0], false);
            }
        }

        /// <summary>
        /// teste la validite des données d'un ecran et le selectione si données non valides
        /// </summary>
        /// <param name="ecran"></param>
        /// <returns></returns>
        public bool IsValidEcran(Project.EnumEcran ecran)
        {
            Soil s;
            // In a single-wall project both calls check wall 1, so CheckIntegrity never reads wall
            // 2 data.
            bool retour = (ecran == Project.EnumEcran.Ecran1 || donneesProjetEcran1.ParentProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.SimpleEcran) ? this.donneesProjetEcran1.CheckIntegrity(out s) : this.donneesProjetEcran2.CheckIntegrity(out s);

            // The layer reported by the check is selected so the user lands on the layer at fault,
            // only when it belongs to the wall being edited: the form checks both walls to mark
            // their tabs, and a layer of the other wall would select a same-numbered layer here.
            // The current layer's edits are saved first.
            if (s != null && donneesProjetEnCours.CouchesSol.Contains(s))
                CommandSelectSoil(s, true);

            return retour;
        }

        /// <summary>
        ///  vérifique la coherence de toutes les donnés de la form
        /// </summary>
        /// <returns></returns>
        public override bool CheckIntegrity()
        {
            // Short-circuits: wall 2 is not checked and not selected while wall 1 is invalid.
            return IsValidEcran(Project.EnumEcran.Ecran1) && IsValidEcran(Project.EnumEcran.Ecran2);
        }

        //Fonctions privées
        /// <summary>
        /// enregistrer les modifications faites dans l'assistant
        /// </summary>
        private void ValideAssistantSol()
        {
            if (assistantSolEnCours != null)
                assistantSolEnCours.EndEdit();
        }

        /// <summary>
        /// Editer un sol
        /// </summary>
        /// <param name="soil"></param>
        private void EditSoil(Soil soil)
        {
            assistantSolEnCours = new AssistantSaisieSolFormVM(soil);
            assistantSolEnCours.BeginEdit();
        }

        #region IEditableObject
        ///// <summary>
        ///// sauvegarde les couche de sol possibles au cas ou annulation de la saisie
        ///// </summary>
        public override void BeginEdit()
        {
            // The guard keeps a second call from overwriting the backup taken at the start of the
            // session.
            if (!inEdition)
            {
                backupProjetEcran1.CopySoilsAndWaterLevelFrom(donneesProjetEcran1, true);
                backupProjetEcran2.CopySoilsAndWaterLevelFrom(donneesProjetEcran2, true);
                inEdition = true;
            }
        }

        ///// <summary>
        ///// annule les modifications
        ///// </summary>
        public override void CancelEdit()
        {
            if (inEdition)
            {
                // Restores both walls from the backup taken by BeginEdit, then ends the session. A
                // later cancel does nothing until BeginEdit runs again.
                donneesProjetEcran1.CopySoilsAndWaterLevelFrom(backupProjetEcran1, true);
                if (donneesProjetEcran2 != null)
                    donneesProjetEcran2.CopySoilsAndWaterLevelFrom(backupProjetEcran2, true);
                inEdition = false;
            }
        }

        ///// <summary>
        ///// met a jour les modifications
        ///// </summary>
        public override void EndEdit()
        {
            if (inEdition)
            {
                // Confirms the edits by making the backup match the current data, so a later
                // cancel cannot undo them.
                backupProjetEcran1.CopySoilsAndWaterLevelFrom(donneesProjetEcran1, true);
                backupProjetEcran2.CopySoilsAndWaterLevelFrom(donneesProjetEcran2, true);
                inEdition = false;
            }
        }
        #endregion
    }    
}
