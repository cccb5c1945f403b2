/*
 * Edits a water excavation action: the side it applies to, its excavation level and an optional
 * slope or berm geometry. The constructor subscribes the panel to the action as an event sink,
 * fills the radio groups, then loads the action's values. OnDataUpdated copies values from the
 * action into the controls, picks the illustration and flags a side already used in the phase.
 * OnSaveToData copies the control values back into the action, and OnShallUnsubscribe detaches the
 * panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;
using KRea.Properties;
using DevExpress.XtraEditors.Repository;
using KRea.MainLibrary.SingletonClasses;
using KRea.CommonLibrary.GUI;
using ProfileActions = KRea.MainLibrary.Classes.Action;
using KRea.MainLibrary.Base;

namespace KRea.MainLibrary.GUI
{
    public partial class ExcavationEauPanel : ActionPanel, IEventSink<Classes.Action>
    {
        #region Constructors
        public ExcavationEauPanel(Classes.ActionExcavationEau actionExcavationEau)
        {
            InitializeComponent();
            Tools.SubscribeSinkToSource(this, actionExcavationEau);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            // Runs before OnDataUpdated so the radio groups already hold their items when
            // OnDataUpdated sets SelectedItem from the action.
            InitPanel(actionExcavationEau);
            OnDataUpdated(actionExcavationEau);
        }
        #endregion // Constructors 

        #region Public Methods
        public void InitPanel(ProfileActions source)
        {
            gbxAction.Text = "Definition de l'excavation_";
            ChargeControls(source);
        }

        public void OnDataUpdated(ProfileActions actionSource)
        {
            base.OnDataUpdated(actionSource);
            // Stays true while the controls are refilled and is set back to false only after
            // UpdateControlsIfFormEmpty.
            IsPanelLoading = true;
            ActionExcavationEau Action = (ActionExcavationEau)actionSource;
            // On s'assure que les informations relies a cette action sont valides. Exemple: la position du talus ou de la risberme devrait etre en accord avec la geometrie de l'excavation (a l'interieur),
            // pour les excavation externe ou interne
            Action.CheckIntegrity();
            

            ctlCoteExcavationRadio.SelectedItem = Action.CoteApplication;
            txtGeometrieZh.SetValueFromSource(Action.NiveauExcavation);
            chkTalusRisberme.Checked = Action.optionTalusRisberme.IsActif;
            ctlTalusRisberme.SelectedItem = Action.optionTalusRisberme.TypeTalusRisberme;
            txtZTete.SetValueFromSource(Action.optionTalusRisberme.zTete);
            txtA.SetValueFromSource(Action.optionTalusRisberme.aDistanceTete);
            txtB.SetValueFromSource(Action.optionTalusRisberme.bDistanceBase);
            txtAE.SetValueFromSource(Action.optionTalusRisberme.aeCoefMultiplicateur);

            // Also hides the slope/berm group when the option is off, so its loaded values stay
            // out of view.
            AfficheMasqueControls(Action);

            // Picks one of six images from the option flag, its type and the side; for example an
            // active Risberme on the Droite side shows Action_ExcavationExtRisberme, and an
            // inactive option on Gauche shows Action_ExcavationInt.
            if (Action.optionTalusRisberme.IsActif)
            {
                if (Action.optionTalusRisberme.TypeTalusRisberme == Classes.EnumTalusRisberme.Talus)
                {
                    if (ctlCoteExcavationRadio.SelectedItem.Equals(ProfileActions.EnumCoteParoi.Gauche))
                        pbxAction.Image = Resources.Action_ExcavationIntTalus;
                    else
                        pbxAction.Image = Resources.Action_ExcavationExtTalus; 
                }
                else
                {
                    if (ctlCoteExcavationRadio.SelectedItem.Equals(ProfileActions.EnumCoteParoi.Gauche))
                        pbxAction.Image = Resources.Action_ExcavationIntRisberme;
                    else
                        pbxAction.Image = Resources.Action_ExcavationExtRisberme; 
                }
            }
            else
            {
                if (ctlCoteExcavationRadio.SelectedItem.Equals(ProfileActions.EnumCoteParoi.Gauche))
                    pbxAction.Image = Resources.Action_ExcavationInt;
                else
                    pbxAction.Image = Resources.Action_ExcavationExt;                                                   
            }

            // verifier la disponibilite de la cote de l'excavation choisie
            if (Action.ParentPhase.ExisteAction(ProfileActions.EnumActions.Remblaiement, Action.CoteApplication, Action)
                || Action.ParentPhase.ExisteAction(ProfileActions.EnumActions.ExcavationEau, Action.CoteApplication, Action))
                ctlCoteExcavationRadio.SetError("RemblaiementPanel.CoteApplicationNonDisponible");
            else
                ctlCoteExcavationRadio.SetError(null);

            Tools.UpdateControlsIfFormEmpty(this);
            IsPanelLoading = false;
        }

        public void OnSaveToData(ProfileActions actionSource)
        {
            base.OnSaveToData(actionSource);
            ActionExcavationEau Action = (ActionExcavationEau)actionSource;
            // With no side selected, CoteApplication keeps its previous value.
            if (ctlCoteExcavationRadio.SelectedItem != null)
            {
                if (Action.CoteApplication != (ProfileActions.EnumCoteParoi)ctlCoteExcavationRadio.SelectedItem)
                {
                    txtGeometrieZh.Text = Action.ParentPhase.ParentPhasage.ParentDonneesProjet.GetNiveauSolToit((ProfileActions.EnumCoteParoi)ctlCoteExcavationRadio.SelectedItem, Action.ParentPhase.NumeroPhase, true, true).DisplayValue;
                }
                Action.CoteApplication = (ProfileActions.EnumCoteParoi)ctlCoteExcavationRadio.SelectedItem;
            }
            Action.NiveauExcavation.SaveInputValue(txtGeometrieZh.Text);
            Action.optionTalusRisberme.IsActif = chkTalusRisberme.Checked;
            // The five slope/berm fields and the type are written only while the option is
            // checked; when it is unchecked, their earlier stored values are left unchanged.
            if (Action.optionTalusRisberme.IsActif)
            {
                Action.optionTalusRisberme.zTete.SaveInputValue(txtZTete.Text);
                // The base of the slope or berm is saved from the same zh text as the excavation
                // level.
                Action.optionTalusRisberme.zBase.SaveInputValue(txtGeometrieZh.Text);
                Action.optionTalusRisberme.aDistanceTete.SaveInputValue(txtA.Text);
                Action.optionTalusRisberme.bDistanceBase.SaveInputValue(txtB.Text);
                Action.optionTalusRisberme.aeCoefMultiplicateur.SaveInputValue(txtAE.Text);
                
                // With no type selected, the type falls back to Talus.
                if (ctlTalusRisberme.SelectedItem != null)
                    Action.optionTalusRisberme.TypeTalusRisberme = (Classes.EnumTalusRisberme)ctlTalusRisberme.SelectedItem;
                else
                    Action.optionTalusRisberme.TypeTalusRisberme = Classes.EnumTalusRisberme.Talus;
            }
        }

        public void OnShallUnsubscribe(Classes.Action actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }
        #endregion Public Methods

        #region PrivateMethods
        private void ChargeControls(Classes.Action source)
        {
            //Charger les valeurs possibles dans RadioGroups à partir de la source
            Tools.CreateGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteExcavationRadio, source.GetNumEcran());
            // The slope/berm choices are generated from the EnumTalusRisberme values.
            Tools.CreateRadioGroupFromEnum(typeof(Classes.EnumTalusRisberme), ctlTalusRisberme);
        }

        private void AfficheMasqueControls(ActionExcavationEau source)
        {
            //Mettre les textes des RadioGroups selon le type de projet (pieu,paroi,ecran)
            Tools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteExcavationRadio, source.GetNumEcran());
            gbxGeometrieTalusRisberme.Visible = source.optionTalusRisberme.IsActif;
        }
        #endregion //PrivateMethods
    }
}
