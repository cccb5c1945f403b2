/*
 * Edits an ActionModificationRaideurEcran in a panel that subscribes to the action's events.
 * OnDataUpdated copies the action's values into text boxes, and OnSaveToData writes the text back.
 * Assistant data is edited on the private _tempAssistant copy and only reaches the action in
 * OnSaveToData. A grid lists the SectionEcran entries of the action's phase, and the cylindrical
 * inputs and columns are shown only when the project's ProprietesEcran has EnceinteCylindrique
 * set.
 */
using System;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;
using Action = KRea.MainLibrary.Classes.Action;

namespace KRea.MainLibrary.GUI
{
    public partial class ModificationRaideurEcranPanel : ActionPanel, IEventSink<Action>
    {
        /// <summary>
        /// Working copy of the action's AssistantParoi. It is filled in OnDataUpdated, replaced by
        /// the assistant dialog, and copied back to the action in OnSaveToData.
        /// </summary>
        private AssistantParoi _tempAssistant = new AssistantParoi();

        // Constructors
        ///<summary>
        /// Creates a new <see cref="ModificationRaideurEcranPanel"/>
        ///</summary>
        public ModificationRaideurEcranPanel(ActionModificationRaideurEcran actionModificationRaideurEcran)
        {
            InitializeComponent();

            // Subscribing before the first load lets the action's later updates reach
            // OnDataUpdated and OnSaveToData.
            Tools.SubscribeSinkToSource<Action>(this, actionModificationRaideurEcran);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            InitPanel(actionModificationRaideurEcran);
            // Fills the controls from the action right away, so the panel never shows empty inputs
            // on creation.
            OnDataUpdated(actionModificationRaideurEcran);
        }

        ///<summary>
        /// Initialise controls array for the panel
        ///</summary>
        public void InitPanel(ActionModificationRaideurEcran actionModificationRaideurEcran)
        {
            gbxAction.Text = "Definition des modications de l'ecran_";

            ChargeControls();

            ctlEcranListControl.InitGrid();

            ChargeGridEcranListControl(actionModificationRaideurEcran);
        }

        public override void LocalizerPostTreatment()
        {
            // Mettre à jour les unités des entêtes de colonnes
            base.LocalizerPostTreatment();

            // A new SectionEcran is passed to AddDataColumnsHeaderUnit so the column headers get
            // their units after the base localization has run.
            ctlEcranList.AddDataColumnsHeaderUnit(new SectionEcran());
        }

        public void OnDataUpdated(Action actionSource)
        {
            base.OnDataUpdated(actionSource);

            // Stays true while controls are filled from the source and is reset only at the end of
            // this method.
            IsPanelLoading = true;

            // The cast throws InvalidCastException if any other Action type is passed.
            var source = (ActionModificationRaideurEcran)actionSource;
            source.CheckIntegrity();

            // The assistant data is copied rather than referenced, so dialog edits stay local
            // until OnSaveToData.
            _tempAssistant.CopyFrom(source.AssistantParoi);

            txtRaideurEi.SetValueFromSource(source.NouveauProduitInertie);
            txtRaideurRc.SetValueFromSource(source.NouvelleRigiditeCylindrique);
            txtPP.SetValueFromSource(source.NouveauPoidsPropre);

            txtRaideurZ1.SetValueFromSource(source.NiveauSuperieur);
            txtRaideurZ2.SetValueFromSource(source.NiveauInferieur);

            txtRayon.SetValueFromSource(source.NouveauRayon);


            // Display only: the top level including rehausses for this phase, which OnSaveToData
            // does not write back.
            lblEcranZ0.SetValueFromSource(actionSource.ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.GetTopWallValueIncludingRehausses(source.ParentPhase.ParentPhasage,source.ParentPhase.NumeroPhase));

            ChargeGridEcranListControl(source);

            AfficheMasqueControls(source);

            Tools.UpdateControlsIfFormEmpty(this);

            IsPanelLoading = false;
        }

        public void OnSaveToData(Action actionSource)
        {
            base.OnSaveToData(actionSource);

            // Save control value to action
            var source = (ActionModificationRaideurEcran)actionSource;

            source.NouveauProduitInertie.SaveInputValue(txtRaideurEi.Text);
            // Each SaveInputValue receives the raw text of its box, so parsing is left to the
            // action's values.
            source.NouveauPoidsPropre.SaveInputValue(txtPP.Text);              

            source.NiveauSuperieur.SaveInputValue(txtRaideurZ1.Text);
            source.NiveauInferieur.SaveInputValue(txtRaideurZ2.Text);
            source.NouvelleRigiditeCylindrique.SaveInputValue(txtRaideurRc.Text);
            source.NouveauRayon.SaveInputValue(txtRayon.Text);

            // The assistant result chosen in btnAssistant_Click is committed to the action here.
            source.AssistantParoi.CopyFrom(_tempAssistant);
        }

        public void OnShallUnsubscribe(Action actionSource)
        {
            Tools.UnSubscribeSinkFromSource<Action>(this, actionSource);
        }

        private void btnAssistant_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog edits _tempAssistant. Cancel leaves the panel and the action
                // unchanged.
                using (var definitionEcranForm = new DefinitionEcranForm(Program.ActiveProject, false, true, _tempAssistant))
                {
                    if (definitionEcranForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        var tempSection = new SectionEcran();

                        // The dialog's result is read into a fresh SectionEcran, so no existing
                        // section is modified.
                        definitionEcranForm.GetResultAssistant(tempSection);

                        _tempAssistant.CopyFrom(tempSection.AssistantParoi);
                        txtRaideurEi.SetValueFromSource(tempSection.ProduitInertieSection);
                        txtPP.SetValueFromSource(tempSection.PoidsSurfaciqueSection);

                        // When the dialog returns no cylindrical stiffness, the current
                        // txtRaideurRc value is kept instead of being cleared. txtRayon is not
                        // touched by the assistant.
                        if (!Data.IsNullOrVoid(tempSection.RigiditeCylindriqueSection))
                            txtRaideurRc.SetValueFromSource(tempSection.RigiditeCylindriqueSection);

                        // Asks for the new values to be saved to the action through OnSaveToData.
                        FireNeedSaveTo();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the dialog are logged at ERROR level instead of propagating out of
                // the click handler.
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        private void ChargeControls()
        {
        }

        private void ChargeGridEcranListControl(ActionModificationRaideurEcran actionModificationRaideurEcran)
        {
            // With a null action the grid keeps its previous data source.
            if (actionModificationRaideurEcran != null)
            {
                var source = actionModificationRaideurEcran.ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.GetListeSectionAtPhase(actionModificationRaideurEcran.ParentPhase.ParentPhasage,actionModificationRaideurEcran.ParentPhase.NumeroPhase);

                // The phase's sections are copied into a new BindingList so the grid gets a list
                // it can bind to.
                var dataSource = new System.ComponentModel.BindingList<SectionEcran>();

                foreach (var section in source)
                {
                    dataSource.Add(section);
                }

                ctlEcranListControl.DataSource = dataSource;
            }
        }

        private void AfficheMasqueControls(ActionModificationRaideurEcran source)
        {            
            // The self-weight input and its column are shown in every case; only the stiffness and
            // radius fields depend on the cylinder flag.
            txtPP.Visible = true;
            ctlColEcranPoidsPropre.Visible = true;

            // With EnceinteCylindrique false, txtRaideurRc, txtRayon and their grid columns are
            // hidden. OnSaveToData still saves their text.
            if (!source.ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.EnceinteCylindrique)
            {
                txtRaideurRc.Visible = false;
                txtRayon.Visible = false;

                ctlColEcranRigidite.Visible = false;
                ctlColEcranRayon.Visible = false;
            }
            else
            {
                txtRaideurRc.Visible = true;
                txtRayon.Visible = true;

                ctlColEcranRigidite.Visible = true;
                ctlColEcranRayon.Visible = true;
            }
        }
    }
}
