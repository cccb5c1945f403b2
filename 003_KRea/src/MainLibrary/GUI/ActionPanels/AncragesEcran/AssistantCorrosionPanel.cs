/*
 * Edits a stiffness-modification action through two linked fields: a new inertia product (EI) and
 * that value as a percentage of a reference section's inertia product. The constructor builds the
 * controls, subscribes the panel as a sink of the action, registers the value-updated handler and
 * fills the fields through OnDataUpdated. OnDataUpdated copies the action's values into the
 * controls. OnSaveToData does the reverse: it saves the typed text, and when one field changed it
 * recomputes the other from the reference. OnShallUnsubscribe detaches the panel from the action.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;
using KRea.Properties;
using DevExpress.XtraEditors;

namespace KRea.MainLibrary.GUI.ActionPanels.AncragesEcran
{
    public partial class AssistantCorrosionPanel : KRea.CommonLibrary.GUI.ActionPanel, KRea.CommonLibrary.Interfaces.IEventSink<KRea.MainLibrary.Classes.Action>
    {
        #region Constructor

        /// <summary>
        /// Initializes the form and layout
        /// </summary>
        public AssistantCorrosionPanel(ActionModificationRaideurEcran actionModificationRaideurEcran)
        {
            this.InitializeComponent();

            // S'inscrit auprès du IEventSource<Action>
            Tools.SubscribeSinkToSource<KRea.MainLibrary.Classes.Action>(this, actionModificationRaideurEcran);

            this.AddValueUpdatedHandler(this, this.ValueUpdatedEvent);
            
            // The controls exist only after InitializeComponent, so the group box caption is set
            // here, after they are created.
            this.InitPanel(actionModificationRaideurEcran);

            // Initialise les valeurs des contrôles
            this.OnDataUpdated(actionModificationRaideurEcran);
        }

        #endregion

        #region Methodes

        public void InitPanel(ActionModificationRaideurEcran actionModificationRaideurEcran)
        {
            this.gbxAction.Text = @"Assistant corrosion_";
            ChargeControls();
        }

        #region UpdateHandlers

        #region Saving handlers

        /// <summary>
        /// Mise à jour de l'affichage lors de la notification de IEventSink
        /// </summary>
        /// <param name="actionSource">Action notifiée</param>
        public void OnDataUpdated(KRea.MainLibrary.Classes.Action actionSource)
        {
            // IsPanelLoading stays true while the controls are filled and is cleared once they are
            // filled.
            base.OnDataUpdated(actionSource);
            IsPanelLoading = true;
            
            ActionModificationRaideurEcran action = (ActionModificationRaideurEcran)actionSource;
            action.CheckIntegrity();
            this.txtRaideurEi.SetValueFromSource(action.NouveauProduitInertie);
            this.txtPourcentageEI.SetValueFromSource(action.PourcentageModification);
            
            Tools.UpdateControlsIfFormEmpty(this);
            
            IsPanelLoading = false;
        }

        /// <summary>
        /// Met à jour la donnée en fonction des saisies courantes
        /// </summary>
        /// <param name="actionSource">Action concernée</param>
        public void OnSaveToData(KRea.MainLibrary.Classes.Action actionSource)
        {
            base.OnSaveToData(actionSource);
            // Enregistre les valeurs saisies dans le data de la source
            ActionModificationRaideurEcran action = (ActionModificationRaideurEcran)actionSource;

            Data dataPEI;
            Data dataEI;
            bool EIupdated = false;
            bool PEIupdated = false;
            // Each field's change is detected before SaveInputValue runs, because the parsed value
            // is compared with the value still stored in the action; saving first would make both
            // comparisons false.
            action.NouveauProduitInertie.TrySetValueFromDisplay(this.txtRaideurEi.Text, out dataEI);
            // A void parse, such as empty or unreadable text, never counts as a change, so nothing
            // is recomputed from it.
            if (!Data.IsNullOrVoid(dataEI) && dataEI.Value != action.NouveauProduitInertie.Value)
                EIupdated = true;
            action.PourcentageModification.TrySetValueFromDisplay(this.txtPourcentageEI.Text, out dataPEI);
            if (!Data.IsNullOrVoid(dataPEI) && dataPEI.Value != action.PourcentageModification.Value)
                PEIupdated = true;


            // Valeurs saisies
            action.NouveauProduitInertie.SaveInputValue(this.txtRaideurEi.Text);
            action.PourcentageModification.SaveInputValue(this.txtPourcentageEI.Text);


 
            // Both branches can run in one call. When they do, this branch derives the percentage
            // from the typed EI, and the next branch then derives EI from the typed percentage.
            if (EIupdated)
            {
                // The reference is the first section listed for the phase numbered one below the
                // action's phase.
                double produitInertie = Program.ActiveProject.ActiveDonneesProjet.ProprietesEcran.GetListeSectionAtPhase(action.ParentPhase.ParentPhasage, action.ParentPhase.NumeroPhase - 1, null)[0].ProduitInertieSection.Value;
                if (produitInertie > 0)
                {
                    // Example: with a reference of 2000 and a typed EI of 500, the percentage
                    // becomes 500 * 100 / 2000 = 25.
                    double calcPEI = dataEI.Value * 100d / produitInertie;
                    action.PourcentageModification.SaveInputValue(calcPEI.ToString());
                }
                else
                {
                    // A zero or negative reference would make the ratio meaningless, so the
                    // derived field is cleared instead.
                    action.PourcentageModification.SaveInputValue(String.Empty);
                }
            }
            if (PEIupdated)
            {
                double produitInertie = Program.ActiveProject.ActiveDonneesProjet.ProprietesEcran.GetListeSectionAtPhase(action.ParentPhase.ParentPhasage, action.ParentPhase.NumeroPhase - 1, null)[0].ProduitInertieSection.Value;
                if (produitInertie > 0)
                {
                    // Example: with a reference of 2000 and a typed percentage of 25, EI becomes
                    // 2000 * 25 / 100 = 500.
                    double calcEI = produitInertie * dataPEI.Value / 100d;
                    action.NouveauProduitInertie.SaveInputValue(calcEI.ToString());
                }
                else
                {
                    action.NouveauProduitInertie.SaveInputValue(String.Empty);
                }
            }
            
            
        }

        /// <summary>
        /// Désinscrit le panel de la source
        /// </summary>
        /// <param name="actionSource">Action concernée</param>
        public void OnShallUnsubscribe(KRea.MainLibrary.Classes.Action actionSource)
        {
            Tools.UnSubscribeSinkFromSource<KRea.MainLibrary.Classes.Action>(this, actionSource);
        }

        #endregion

        /// <summary>
        /// Méthodes IDisposable
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            // Only managed components are released, and only when Dispose is called explicitly;
            // base.Dispose still runs in every case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void ChargeControls()
        {
            
        }

        #endregion Methodes
        #endregion
    }
}
