/*
 * Edits a table of load combinations grouped into families, keeping a backup table for the
 * IEditableObject cycle. The constructor opens an edit at once. It then either updates an existing
 * table from the project's phasing or, when the table has no families, initialises it from the
 * phasing with localized default names. The add and delete commands delegate to the table and
 * reuse the same localized labels for new items. CheckIntegrity always accepts.
 */
using KReaBusinessLibrary.CasDeCharges;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KRea.Customization;

namespace KRea.Gui.ViewModels
{
    internal sealed class CombinaisonsFormVm:ViewModel
    {
        readonly TableauCombinaisons _source;

        /// <summary>
        /// Filled by BeginEdit and EndEdit, read back only by CancelEdit.
        /// </summary>
        readonly TableauCombinaisons _sourceBackup;

        internal TableauCombinaisons TableauCombinaisons => _source;

        private bool _inEdition = false;

        internal CombinaisonsFormVm(TableauCombinaisons tableauCombinaisons,Project currentProject)
        {
            _sourceBackup = new TableauCombinaisons();
            _source = tableauCombinaisons;
            // The edit opens before the phasing sync, so CancelEdit returns the table to its state
            // before that sync.
            BeginEdit();
            // A table with no families is treated as new and built from scratch.
            if (_source.GetListeFamilles().Count > 0)
            {
                CrudTableauCombinaisons.UpdateTableauCombinaisonFromPhasage(
                    _source, currentProject.DonneesProjet1.Phasage);
            }
            else
            {
                CrudTableauCombinaisons.InitTableauCombinaisonsFromPhasage(
                    _source, currentProject.DonneesProjet1.Phasage,
                    Project.Localizer["CombinaisonsForm.Control.Famille", LocalizedGroup.Form],
                    Project.Localizer["CombinaisonsForm.Control.Combinaison", LocalizedGroup.Form]);
            }
        }

        internal void CmdAddFamily()
        {
            _source.CreateNewFamilly(Project.Localizer["CombinaisonsForm.Control.Famille", LocalizedGroup.Form]);
        }

        /// <summary>
        /// numFamily is passed unchanged, with no range check here.
        /// </summary>
        internal void CmdDeleteFamily(int numFamily)
        {
            _source.RemoveFamily(numFamily);
        }

        public void CmdAddCombinaison()
        {
            _source.CreateNewCombinaison(Project.Localizer["CombinaisonsForm.Control.Combinaison", LocalizedGroup.Form]);
        }

        /// <summary>
        /// numCombinaison is passed unchanged, with no range check here.
        /// </summary>
        internal void CmdDeleteCombinaison(int numCombinaison)
        {
            _source.RemoveCombinaison(numCombinaison);
        }

        public override bool CheckIntegrity()
        {
            return true;
        }

        public override void BeginEdit()
        {
            if (!_inEdition)
            {
                _sourceBackup.CopyFrom(_source);
                _inEdition = true;
            }
        }

        public override void CancelEdit()
        {
            if (_inEdition)
            {
                // Restores the table in place, so holders of TableauCombinaisons see the restored
                // content.
                _source.CopyFrom(_sourceBackup);
                _inEdition = false;
            }
        }

        public override void EndEdit()
        {
            if (_inEdition)
            {
                // Commits by refreshing the backup; the cleared flag makes a later CancelEdit do
                // nothing until a new BeginEdit.
                _sourceBackup.CopyFrom(_source);
                _inEdition = false;
            }
        }
    }
}
