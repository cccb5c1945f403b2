/*
 * Edits a 3D excavation action through a wall checklist, an inside/outside side choice and a zh
 * level field. The constructor subscribes the panel to the action, fills the wall and side
 * controls, and only then loads the action's values. OnDataUpdated copies the action into the
 * controls with IsPanelLoading set. OnSaveToData writes them back, storing an empty wall list when
 * none or all walls are checked. When the side changes, it also recomputes zh from the selected
 * walls' soil-top levels.
 */
using System.Collections;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using KRea.Gui.Common.Panels;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Helpers;

namespace KRea.Gui.ActionPanels.Travaux
{
    public partial class Excavation3DPanel : ActionPanel, IEventSink<KReaAction>
    {
        /// <summary>
        /// The order matters: OnDataUpdated reads the combo's items, so InitPanel must fill them
        /// first.
        /// </summary>
        public Excavation3DPanel(ActionExcavation3D actionExcavation3D)
        {
            InitializeComponent();
            Tools.SubscribeSinkToSource(this, actionExcavation3D);

            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            InitPanel(actionExcavation3D);

            OnDataUpdated(actionExcavation3D);
        }

        public void InitPanel(KReaAction source)
        {
            cmbListEcrans.Properties.EditValueType = EditValueTypeCollection.List;
            GuiTools.CreateWallCheckedComboboxFromStructure(cmbListEcrans, MainForm.ActiveProject.Structure3D);

            ChargeControls(source);
        }

        public override void OnDataUpdated(KReaAction actionSource)
        {
            base.OnDataUpdated(actionSource);
            // The flag stays set while controls are filled programmatically and is cleared at the
            // end of the method.
            this.IsPanelLoading = true;

            ActionExcavation3D action = (ActionExcavation3D)actionSource;

            GuiTools.UpdateControlsIfFormEmpty(this);

            action.CheckIntegrity();

            ctlCoteExcavationRadio.SelectedItem = action.CoteApplication;
            txtGeometrieZh.SetValueFromSource(action.NiveauExcavation, false);

            // An empty NumerosEcrans list is shown as every int-valued item checked. This mirrors
            // OnSaveToData, which clears the list when all walls are checked.
            var selectedEcrans = action.NumerosEcrans.Count == 0
                ? cmbListEcrans.Properties.Items.Cast<CheckedListBoxItem>()
                    .Where(item => item.Value is int)
                    .Select(item => (int)item.Value)
                    .ToList()
                : action.NumerosEcrans.ToList();


            cmbListEcrans.SetEditValue(selectedEcrans);

            AfficheMasqueControls();

            // Droite shows the exterior picture and Gauche the interior one. Any other value keeps
            // the current image.
            if (object.Equals(ctlCoteExcavationRadio.SelectedItem, EnumCoteParoi.Droite))
            {
                pbxAction.Image = Properties.Resources.Action_ExcavationExterieur;
            }
            else if (object.Equals(ctlCoteExcavationRadio.SelectedItem, EnumCoteParoi.Gauche))
            {
                pbxAction.Image = Properties.Resources.Action_ExcavationInterieur;
            }

            IsPanelLoading = false;
        }

        public override void OnSaveToData(KReaAction actionSource)
        {
            base.OnSaveToData(actionSource);
            ActionExcavation3D action = (ActionExcavation3D)actionSource;

            var selectedEcrans = ((IEnumerable)cmbListEcrans.EditValue)
                .Cast<int>()
                .ToList();

            int totalEcrans = cmbListEcrans.Properties.Items.Count;
            // With 4 walls listed, checking 0 or all 4 clears NumerosEcrans. Checking 2 of them
            // stores those 2 numbers.
            bool toutesSelectionnees = selectedEcrans.Count == 0 || selectedEcrans.Count == totalEcrans;

            if (toutesSelectionnees)
            {
                action.NumerosEcrans.Clear();
            }
            else
            {
                action.NumerosEcrans = selectedEcrans;
            }

            if (ctlCoteExcavationRadio.SelectedItem != null)
            {
                EnumCoteParoi coteExcavation = (EnumCoteParoi)ctlCoteExcavationRadio.SelectedItem;

                // zh is recomputed only when the side actually changes. Otherwise the user's typed
                // value is kept.
                if (action.CoteApplication != coteExcavation)
                {
                    DonneesProjet donneesProjet = action.ParentPhase.ParentPhasage.ParentDonneesProjet;

                    EnumTypeProjetCotesProfondeurs typeProjetCotesProfondeurs = donneesProjet.ParentProject.ProjectOptions.TypeProjetCotesProfondeurs;

                    // With no wall checked, wall number 0 is queried. With walls [3, 5, 7], wall
                    // 3's level is the start and 5 and 7 are compared against it.
                    Data niveauSolToitChoisi = selectedEcrans.Count == 0 
                        ? donneesProjet.GetNiveauSolToit(coteExcavation, 
                            action.ParentPhase, true, true, false, 0)
                        : donneesProjet.GetNiveauSolToit(coteExcavation, 
                            action.ParentPhase, true, true, false, selectedEcrans[0]);

                    foreach (var ecran in selectedEcrans.Skip(1))
                    {
                        Data niveauSolToit = donneesProjet.GetNiveauSolToit(
                            coteExcavation, 
                            action.ParentPhase, true, true, false, ecran);

                        // A wall's level replaces the current choice when
                        // SoilHelper.Point1EstAuDessusDePoint2 reports it above that choice, under
                        // the project's depth convention.
                        if (SoilHelper.Point1EstAuDessusDePoint2(niveauSolToit, 
                            niveauSolToitChoisi, typeProjetCotesProfondeurs))
                        {
                            niveauSolToitChoisi = niveauSolToit;
                        }
                    }

                    txtGeometrieZh.Text = niveauSolToitChoisi.DisplayValue;
                }

                action.CoteApplication = coteExcavation;
            }

            // The text is saved whether it was just recomputed or typed by the user.
            action.NiveauExcavation.SaveInputValue(txtGeometrieZh.Text);
        }

        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        private void ChargeControls(KReaAction source)
        {
            // The radio items depend on the wall number the action reports and on the project
            // type.
            GuiTools.CreateGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteExcavationRadio, source.GetNumEcran());
        }

        private void AfficheMasqueControls()
        {
        }
    }
}
