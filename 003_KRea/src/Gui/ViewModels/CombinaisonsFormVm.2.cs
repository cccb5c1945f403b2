/*
 * Edits the load-combination table of a project. The constructor snapshots the table, then fills
 * or refreshes it from the project's phasing, and the add and delete commands change the table
 * directly. CancelEdit copies the snapshot back into the same table, and EndEdit takes a new
 * snapshot. Because the snapshot comes before the phasing step, cancelling also undoes that step.
 */
using System.ComponentModel;
using KReaBusinessLibrary;
using KReaBusinessLibrary.CasDeCharges;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Gui.ViewModels
{
    sealed class CombinaisonsFormVm : ViewModel
    {
        private readonly TableauCombinaisons _source;
        private readonly TableauCombinaisons _sourceBackup;
        private bool _inEdition;
        internal TableauCombinaisons TableauCombinaisons => _source;

        internal CombinaisonsFormVm(TableauCombinaisons tableauCombinaisons, Project currentProject)
        {
            this._sourceBackup = new TableauCombinaisons();
            this._source = tableauCombinaisons;
            // Snapshot taken before the phasing step. See the overview for what cancelling then
            // restores.
            this.BeginEdit();

            //si le tableau des combinaisons n'est pas vide
            if ( this._source.GetListeFamilles().Count>0)
            {
                //on met à jour les combinaisons a partir du phasage
                CrudTableauCombinaisons.UpdateTableauCombinaisonFromPhasage(this._source,currentProject.DonneesProjet1.Phasage);
            }

            else
            {
                //sinon on initialise le tableau des combinaisons a partir du phasage
                CrudTableauCombinaisons.InitTableauCombinaisonsFromPhasage(this._source,currentProject.DonneesProjet1.Phasage, Project.Localizer["CombinaisonsForm.Control.Famille"],Project.Localizer["CombinaisonsForm.Control.Combinaison"]);
            }
        }

        internal void CmdAddFamily()
        {
            // Création d'une nouvelle famille,args = nom de la famille
            this._source.CreateNewFamilly(Project.Localizer["CombinaisonsForm.Control.Famille" ]);
        }

        internal void CmdDeleteFamily(int numFamily)
        {
            // The index is passed through unchanged. Its range is checked, if at all, inside
            // TableauCombinaisons.
            this._source.RemoveFamily(numFamily);
        }

        public  void CmdAddCombinaison()
        {
            // Création d'une nouvelle Combinaison
            this._source.CreateNewCombinaison(Project.Localizer["CombinaisonsForm.Control.Combinaison"]);
        }

        internal void CmdDeleteCombinaison(int numCombinaison)
        {
            this._source.RemoveCombinaison(numCombinaison);
        }

        #region ViewModel

        public override bool CheckIntegrity()
        {
            // Always true: the table is never rejected at this level.
            return true;
        }

        #endregion

        #region IEditableObject Membres

        /// <summary>
        /// The _inEdition flag makes repeated BeginEdit calls keep the first snapshot.
        /// </summary>
        public override void BeginEdit()
        {
            if (!_inEdition)
            {
                this._sourceBackup.CopyFrom(this._source);
                _inEdition = true;
            }
        }

        public override void CancelEdit()
        {
            if (_inEdition)
            {
                this._source.CopyFrom(this._sourceBackup );
                _inEdition = false;
            }
        }

        public override void EndEdit()
        {
            if (_inEdition)
            {
                this._sourceBackup.CopyFrom(this._source);
               
                _inEdition = false;
            }
        }

        #endregion
    }
}
