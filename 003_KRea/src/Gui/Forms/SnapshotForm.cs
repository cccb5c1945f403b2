/*
 * Lets the user review copies of the active project's print snapshots and delete entries with each
 * row's context button, then writes the edited list back on OK. Deletions only change the local
 * _currentSnapshots list until Valid_Click replaces the project's list with it; Cancel closes
 * without touching the project.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using KRea.Gui.Common.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Snapshots;

namespace KRea.Gui.Forms
{
    public partial class SnapshotForm : DialogForm
    {
        private List<Snapshot> _currentSnapshots;

        public SnapshotForm()
        {
            this.InitializeComponent();

            _currentSnapshots = new List<Snapshot>(Project.ActiveProject.PrintSnapshots.Count);
            foreach (Snapshot snapshot in Project.ActiveProject.PrintSnapshots)
            {
                _currentSnapshots.Add(snapshot.Copy());
            }

            InitList();
        }

        /// <summary>
        /// Returns only the checked rows, whereas Valid_Click saves all of _currentSnapshots, so
        /// unchecking a row does not drop it from the project.
        /// </summary>
        public List<Snapshot> Snapshots
        {
            get
            {
                List<Snapshot> snapshots = new List<Snapshot>();
                foreach (CheckedListBoxItem checkedItem in listSnapshots.CheckedItems)
                {
                    Snapshot snapshot = (Snapshot)checkedItem.Value;
                    snapshots.Add(snapshot);
                }
                return snapshots;
            }
        }

        private void InitList()
        {
            listSnapshots.Items.Clear();
            foreach (Snapshot snapshot in _currentSnapshots)
            {
                // A snapshot whose phase is not found in the phasing gets no row but stays in
                // _currentSnapshots and is still saved on OK.
                Phase phase = ActionHelper.GetPhaseInPhasageByGUID(Project.ActiveProject.DonneesProjet1.Phasage, snapshot.PhaseId);
                if (phase != null)
                {
                    // Rows are always added checked, so rebuilding after a removal re-checks every
                    // row the user had unchecked.
                    listSnapshots.Items.Add(snapshot, snapshot.ToString(), CheckState.Checked, true);
                }
            }
        }

        private void Valid_Click(object sender, EventArgs e)
        {
            Project.ActiveProject.PrintSnapshots.Clear();
            Project.ActiveProject.PrintSnapshots.AddRange(_currentSnapshots);
            Close();
        }

        private void listSnapshots_ContextButtonClick(object sender, DevExpress.Utils.ContextItemClickEventArgs e)
        {
            // DataItem is the clicked row's value, so msgBox is the snapshot to remove; any other
            // value is ignored.
            var msgBox = e.DataItem as Snapshot;
            if (msgBox != null)
            {
                _currentSnapshots.Remove(msgBox);
                InitList();
            }
        }

        private void CancelClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
