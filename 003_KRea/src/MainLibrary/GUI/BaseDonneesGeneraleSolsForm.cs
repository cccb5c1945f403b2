/*
 * Shows every soil layer held by the ExternalDataSoils singleton in a read-only grid so the user
 * can pick one. Closing through the Transferer button or a double-click on the grid gives
 * DialogResult OK, and Annuler gives Cancel. After an OK result, the caller is expected to call
 * GetResults, which copies the selected layer into the caller's own Soil.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using KRea.CommonLibrary.Classes;
using KRea.MainLibrary.GUI;
using KRea.MainLibrary.Classes;
using KRea.CommonLibrary.SingletonClasses;

namespace KRea.MainLibrary.GUI
{
    public partial class BaseDonneesGeneraleSolsForm : KRea.CommonLibrary.GUI.AssistantForm
    {
        public BaseDonneesGeneraleSolsForm()
        {
            InitializeComponent();
            InitGrid();
        }

        #region Methodes privees

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Column header units are taken from a fresh Soil instance once the base load has run.
            ctlCoucheSolList.AddDataColumnsHeaderUnit(new Soil(),0);
        }

        
       
        public void InitGrid() {
            ctlCoucheSolListControl.InitGrid(DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None, false, false);
                       BindingList<Soil> soils = new BindingList<Soil>();
                       // With no soils loaded, DataSource is never set and the grid stays empty.
                       if (ExternalDataSoils.Instance.Sols.Count > 0)
                       {
                           // Each row is the singleton's own Soil object, because sTemp is
                           // reassigned to s.
                           foreach (Soil s in ExternalDataSoils.Instance.Sols)
                           {
                               Soil sTemp= new Soil();
                               sTemp = s;
                               soils.Add(sTemp);
                           }
                           ctlCoucheSolListControl.DataSource = soils;
                       }            
                      
        }

        /// <summary>
        /// Copie les donnees de la couche de sol selectionnee dans le sol a mettre a jour
        /// </summary>
        public void GetResults(Soil soilToUpdate)
        {
            int[] selectedRows = ctlCoucheSolList.GetSelectedRows();
            if (selectedRows != null && selectedRows.Length != 0)
            {

                // Only the first selected row is copied; a null row leaves soilToUpdate unchanged.
                Soil _newSol = (Soil)ctlCoucheSolList.GetRow(selectedRows[0]);
                if (_newSol != null)
                    soilToUpdate.CopyFrom(_newSol,true,true);
            }
        }

        private void btnTransferer_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAnnuler_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ctlCoucheSolListControl_DoubleClick(object sender, EventArgs e)
        {
            // The grid carries no DialogResult of its own, unlike the buttons set up in the
            // designer, so OK is set here before closing.
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion
    }
}
