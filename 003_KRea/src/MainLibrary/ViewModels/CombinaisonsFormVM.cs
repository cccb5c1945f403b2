/*
 * Backs the combinations form: it wraps a TableauCombinaisons, saves a copy of it and aligns it
 * with the current project's phasing when the form opens. The commands pass family and combination
 * changes straight to the table, and BeginEdit, CancelEdit and EndEdit copy between the table and
 * its backup, guarded by the inEdition flag.
 */
using KRea.MainLibrary.Classes;
using KRea.MainLibrary.Classes.CasDeCharges;

namespace KRea.MainLibrary.ViewModels
{
    public class CombinaisonsFormVM : ViewModel
    {
        #region Attributs
        /// <summary>
        /// The caller's table is edited in place and exposed read-only through TableauCombinaisons.
        /// </summary>
        private TableauCombinaisons _source;

        public TableauCombinaisons TableauCombinaisons 
        {
            get
            {
                return _source;
            }
        }
        #endregion

        #region Attributs privés
        /// <summary>
        /// Snapshot used by CancelEdit; it is filled by the BeginEdit call in the constructor.
        /// </summary>
        private TableauCombinaisons _sourceBackup;
        #endregion

        #region Mode édition
        bool inEdition = false;
        #endregion

        #region Constructeur
        /// <summary>
        /// BeginEdit runs before the phasing sync, so cancelling restores the table as it was
        /// before the sync as well as before the user's edits.
        /// </summary>
        public CombinaisonsFormVM(TableauCombinaisons tableauCombinaisons, Project currentProject)
            : base()
        {
            _sourceBackup = new TableauCombinaisons();
            _source = tableauCombinaisons;
            BeginEdit();

            //S'il n'y a pas de familles créées, on les construit en fonction des phases choisies
            if (_source.GetListeFamilles().Count > 0)
            {
                // Existing families are updated against the phasing rather than rebuilt, which
                // keeps what the user entered earlier.
                CrudTableauCombinaisons.UpdateTableauCombinaisonFromPhasage(_source, currentProject.DonneesProjet1.Phasage);
            }
            else
            {
                CrudTableauCombinaisons.InitTableauCombinaisonsFromPhasage(_source, currentProject.DonneesProjet1.Phasage);
            }
        }
        #endregion

        #region Commandes

        public void CmdAddFamily()
        {
            _source.CreateNewFamilly();
        }

        /// <summary>
        /// The number is passed unchanged to the table, which decides how an unknown number is
        /// handled.
        /// </summary>
        public void CmdDeleteFamily(int numFamily)
        {
            _source.RemoveFamily(numFamily);
        }

        public void CmdAddCombinaison()
        {
            _source.CreateNewCombinaison();
        }

        public void CmdDeleteCombinaison(int numCombinaison)
        {
            _source.RemoveCombinaison(numCombinaison);
        }
        #endregion

        #region Override
        /// <summary>
        /// No validation is done here, so the form never blocks on integrity.
        /// </summary>
        public override bool CheckIntegrity()
        {
            return true;
        }

        /// <summary>
        /// Because the constructor already calls BeginEdit, later calls do nothing until EndEdit or
        /// CancelEdit resets the flag.
        /// </summary>
        public override void BeginEdit()
        {
            if (!inEdition)
            {
                _sourceBackup.CopyFrom(_source);
                inEdition = true;
            }
        }

        public override void CancelEdit()
        {
            if (inEdition)
            {
                // Copies the snapshot back into the same table instance.
                _source.CopyFrom(_sourceBackup);
                inEdition = false;
            }
        }

        public override void EndEdit()
        {
            if (inEdition)
            {
                // Commits by refreshing the snapshot to the current table.
                _sourceBackup.CopyFrom(_source);
                inEdition = false;
            }
        }
        #endregion
    }
}
