/*
 * Connects an ActionOptionMiverix to this panel's controls. The constructor builds the controls,
 * subscribes the panel as a sink of the action, registers a value-updated handler and loads the
 * action's values. OnDataUpdated copies the action's values into the controls and OnSaveToData
 * writes the controls' text back; both then recompute which controls are visible.
 * OnShallUnsubscribe detaches the panel from the action.
 */
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;
using System.Windows.Forms;

namespace KRea.MainLibrary.GUI
{
    public partial class OptionsMiverixPanel : ActionPanel, IEventSink<Classes.Action>
    {
        #region Constructors

        public OptionsMiverixPanel(ActionOptionMiverix actionOptionMiverix)
        {
            InitializeComponent();

            Tools.SubscribeSinkToSource<Classes.Action>(this, actionOptionMiverix);

            AddValueUpdatedHandler(this, new System.EventHandler(ValueUpdatedEvent));

            // The first load runs after the subscription and handler registration, so the panel
            // shows the action's current state from the start.
            OnDataUpdated(actionOptionMiverix);
        }
        #endregion Constructors



        #region Methods

        #region Private member functions

        private void AfficheMasqueControl(ActionOptionMiverix source)
        {
            // The zD field is hidden while automatic selection is checked; the whole group box,
            // which also holds the checkbox, shows only when the parent phase check returns true.
            this.txtzD.Visible = ! this.chkSelectionzDAutomatique.Checked;
            this.gbxOptionsMiverix.Visible = source.ParentPhase.CheckAncrageEcranWithTirant();
        }
        #endregion


        #region IEventSink<Action> Members

        public void OnDataUpdated(Classes.Action actionSource)
        {
          
            base.OnDataUpdated(actionSource);
            // The flag stays true until every control is filled and visibility is set.
            this.IsPanelLoading = true;
            
            // Throws InvalidCastException if the action is not an ActionOptionMiverix.
            ActionOptionMiverix source = (ActionOptionMiverix)actionSource;

            // Runs before any value is read, so the controls show the values this check updates.
            source.CheckIntegrity(); //on met à jour la phase pour la surexcavation au cas ou l'utilisateur change le sens de calcul dans le menu calcul dans l'explorateur

            chkSelectionzDAutomatique.Checked = source.IsPositionZdAutomatique;

            txtzD.SetValueFromSource(source.PointEffortTanchantNul);

            txtSurExcDroite.SetValueFromSource(source.SurExcavationDroite);

            txtSurExcGauche.SetValueFromSource(source.SurExcavationGauche);

            Tools.UpdateControlsIfFormEmpty(this);


            this.AfficheMasqueControl(source);
            this.IsPanelLoading = false;
        }

        public void OnSaveToData(Classes.Action actionSource)
        {
            base.OnSaveToData(actionSource);

            ActionOptionMiverix source = (ActionOptionMiverix)actionSource;

            source.IsPositionZdAutomatique = this.chkSelectionzDAutomatique.Checked;

            // The controls' raw text is passed as is; SaveInputValue handles the parsing.
            source.PointEffortTanchantNul.SaveInputValue(this.txtzD.Text);

            source.SurExcavationDroite.SaveInputValue(this.txtSurExcDroite.Text);

            source.SurExcavationGauche.SaveInputValue(this.txtSurExcGauche.Text);

            // Visibility is recomputed so the zD field follows the checkbox state just saved.
            this.AfficheMasqueControl(source);
        }

   
        public void OnShallUnsubscribe(Classes.Action actionSource)
        {
          
            Tools.UnSubscribeSinkFromSource<Classes.Action>(this,actionSource);
        }
        #endregion

        #endregion
    }
}
