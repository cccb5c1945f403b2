/*
 * Edits an ActionPousseeButeeImposee. A side radio group picks the side the action applies to,
 * three radio groups choose Automatique or Imposee for the rest pressure, the limit poussée and
 * the limit butée, and a grid lists the points of the pressure diagram. The constructor subscribes
 * the panel to the action, builds the radio items, then copies the action's state into the
 * controls through OnDataUpdated. Radio choices go back to the action in OnSaveToData. Grid values
 * are written straight into the point objects in ctlPointsList_ValidatingEditor, which then calls
 * FireNeedSaveTo with _AllowGridRefresh lowered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.ESFichiers;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;
using KRea.MainLibrary.GUI;
using Action = KRea.MainLibrary.Classes.Action;

namespace KRea.MainLibrary.GUI
{
    public partial class PousseeButeeImposeePanel : ActionPanel, IEventSink<Action>
    {
        /// <summary>
        /// These values are what the three mode radio groups hold as SelectedItem. OnDataUpdated
        /// turns the action's booleans into them, and OnSaveToData turns them back by comparing
        /// with Imposee.
        /// </summary>
        public enum EnumModeDefinitionPressionImposee { Automatique, Imposee }

        /// <summary>
        /// Grid validation and row deletion work on this action's PointsPressionImposees, not on
        /// the actionSource passed to the sink methods.
        /// </summary>
        private ActionPousseeButeeImposee _currentAction;

        /// <summary>
        /// Lowered only around the FireNeedSaveTo call in ctlPointsList_ValidatingEditor. While it
        /// is false, OnDataUpdated skips the grid refresh and re-sort, so the grid is not rebound
        /// while it is still validating a cell.
        /// </summary>
        private bool _AllowGridRefresh = true;

        public PousseeButeeImposeePanel(ActionPousseeButeeImposee actionPousseeButeeImposee)
        {
            InitializeComponent();
            _currentAction = actionPousseeButeeImposee;

            // The sink must be subscribed before the initial OnDataUpdated call, so that later
            // updates of this action reach the panel.
            Tools.SubscribeSinkToSource(this, actionPousseeButeeImposee);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            // InitPanel fills the radio groups with enum items before OnDataUpdated selects enum
            // values in them and casts those selections.
            InitPanel(actionPousseeButeeImposee);
            OnDataUpdated(actionPousseeButeeImposee);
        }

        #region Fonctions generales

        public override void LocalizerPostTreatment()
        {
            base.LocalizerPostTreatment();
            ctlPointsList.AddDataColumnsHeaderUnit(new PointPressionsImposees(), 5);
        }

        private void InitPanel(Action source)
        {
            gbxAction.Text = "Definition du diagramme de pressions_";
            ChargeControls(source);
        }

        private void ChargeControls(Action source)
        {
            IsPanelLoading = true;
            ctlPointsListControl.InitGrid(DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus, true, true);
            // The items of the side radio group depend on the action's screen number, GetNumEcran.
            Tools.CreateGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteParoiRadio, source.GetNumEcran());

            Tools.CreateRadioGroupFromEnum(typeof(EnumModeDefinitionPressionImposee), ctlPressionRepos);
            Tools.CreateRadioGroupFromEnum(typeof(EnumModeDefinitionPressionImposee), ctlButeeImposee);
            Tools.CreateRadioGroupFromEnum(typeof(EnumModeDefinitionPressionImposee), ctlPousseeImposee);

            ChargeGridListControl();
            IsPanelLoading = false;
        }

        private void ChargeGridListControl()
        {
            // An empty point list gets one default point, so the grid always has at least one row.
            // This adds the point to the action itself, not only to the display.
            if (_currentAction.PointsPressionImposees.Count == 0) _currentAction.PointsPressionImposees.Add(new PointPressionsImposees());

            // The grid is bound to a separate BindingList copy. A row typed into the new-item row
            // reaches the action's list only once it validates (see the Contains check in
            // ctlPointsList_ValidatingEditor), and a deletion must remove the point from both
            // lists.
            BindingList<PointPressionsImposees> newList = new BindingList<PointPressionsImposees>();
            foreach (PointPressionsImposees item in _currentAction.PointsPressionImposees)
            {
                newList.Add(item);
            }
            newList.AllowNew = true;
            ctlPointsListControl.DataSource = newList;
        }

        private PointPressionsImposees GetSelectedPoint()
        {
            // Only the first selected row is used. The result is null if no row is selected or the
            // grid returns no object for that row.
            int[] ReturnedRow = ctlPointsList.GetSelectedRows();
            if (ReturnedRow == null || ReturnedRow.Length == 0) return null;

            if (ctlPointsList.GetRow(ReturnedRow[0]) != null) return (PointPressionsImposees)ctlPointsList.GetRow(ReturnedRow[0]);
            return null;
        }

        #endregion

        // Ces procedures sont appelées par la classe action ou ses enfants, quand il faut sauvegarder ou écrire
        #region IEventSink (ISet/OnSave)

        public void OnDataUpdated(Action actionSource)        // Action -> Evite la duplication en validation
        {
            base.OnDataUpdated(actionSource);
            IsPanelLoading = true;
            ActionPousseeButeeImposee currentAction = (ActionPousseeButeeImposee)actionSource;
            // Integrity is checked before the action's state is copied into the controls.
            currentAction.CheckIntegrity();

            ctlCoteParoiRadio.SelectedItem = currentAction.CoteApplication;
            // Example: with IsPressionsReposImposees true, Imposee is selected here, and
            // AfficheMasqueControl then shows the rest pressure column.
            if (currentAction.IsPressionsReposImposees) ctlPressionRepos.SelectedItem = EnumModeDefinitionPressionImposee.Imposee;
            else ctlPressionRepos.SelectedItem = EnumModeDefinitionPressionImposee.Automatique;

            if (currentAction.IsPousseeLimiteImposee) ctlPousseeImposee.SelectedItem = EnumModeDefinitionPressionImposee.Imposee;
            else ctlPousseeImposee.SelectedItem = EnumModeDefinitionPressionImposee.Automatique;

            if (currentAction.IsButeeLimiteImposee) ctlButeeImposee.SelectedItem = EnumModeDefinitionPressionImposee.Imposee;
            else ctlButeeImposee.SelectedItem = EnumModeDefinitionPressionImposee.Automatique;

            if (_AllowGridRefresh)
            {
                ctlPointsListControl.RefreshDataSource();
                // Rows are re-sorted ascending on the first column, the read-only point number.
                ctlPointsList.Columns[0].SortOrder = ColumnSortOrder.Ascending;
            }

            Tools.UpdateControlsIfFormEmpty(this);
            // Must run after the three mode groups are set, because it casts their SelectedItem to
            // the enum.
            AfficheMasqueControl(currentAction);
            IsPanelLoading = false;
        }

        private void AfficheMasqueControl(Action source)
        {
            Tools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteParoiRadio, source.GetNumEcran());
            // Example: rest pressure Imposee and the other two Automatique shows only the rest
            // pressure column. With all three Automatique, every pressure column is hidden and the
            // whole grid is hidden.
            ctlColPressionRepos.Visible = ((EnumModeDefinitionPressionImposee)ctlPressionRepos.SelectedItem) == EnumModeDefinitionPressionImposee.Imposee;
            ctlColButeeImposee.Visible = ((EnumModeDefinitionPressionImposee)ctlButeeImposee.SelectedItem) == EnumModeDefinitionPressionImposee.Imposee;
            ctlColPousseeImposee.Visible = ((EnumModeDefinitionPressionImposee)ctlPousseeImposee.SelectedItem) == EnumModeDefinitionPressionImposee.Imposee;
            ctlPointsListControl.Visible = ctlColPressionRepos.Visible || ctlColButeeImposee.Visible || ctlColPousseeImposee.Visible;
        }

        public void OnSaveToData(Action actionSource)
        {
            base.OnSaveToData(actionSource);
            ActionPousseeButeeImposee currentAction = (ActionPousseeButeeImposee)actionSource;
            currentAction.ErrorMessages.Clear();

            // A group with no selection leaves the matching property of the action unchanged.
            if (ctlPressionRepos.SelectedItem != null) currentAction.IsPressionsReposImposees = ((EnumModeDefinitionPressionImposee)ctlPressionRepos.SelectedItem) == EnumModeDefinitionPressionImposee.Imposee;
            if (ctlButeeImposee.SelectedItem != null) currentAction.IsButeeLimiteImposee = ((EnumModeDefinitionPressionImposee)ctlButeeImposee.SelectedItem) == EnumModeDefinitionPressionImposee.Imposee;
            if (ctlPousseeImposee.SelectedItem != null) currentAction.IsPousseeLimiteImposee = ((EnumModeDefinitionPressionImposee)ctlPousseeImposee.SelectedItem) == EnumModeDefinitionPressionImposee.Imposee;
            if (ctlCoteParoiRadio.SelectedItem != null) currentAction.CoteApplication = (Action.EnumCoteParoi)ctlCoteParoiRadio.SelectedItem;
        }

        public void OnShallUnsubscribe(Action actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        #endregion
        #region Evenements Graphiques

        private void ctlPointsList_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            /*
             * Methode de remplissage de la grille comportant les points de diagramme de pression
             * Le principe est de transférer la requete d'affichage ou de remplissage directement
             * aux ErrorClasses pour que le formatage soit correct.
             * 
             * Les fonctions de checking d'erreur sont déjà dans les Errorclass, on transmet juste l'info
             * au composant d'affichage.
             * 
             */
            if (e.Row == null) return;
            // Writes from the grid are ignored here. Input is stored only by
            // ctlPointsList_ValidatingEditor, so this handler only supplies display text.
            if (e.IsSetData) return;            // Pas de sauvegarde en direct : On utilise plutot les evenements de type Validate pour controler les valeurs saisies. N'est pas autorise
            PointPressionsImposees currentRow = (PointPressionsImposees)e.Row;

            // Each unbound column is matched by FieldName to one value object of the row, and the
            // grid shows that object's DisplayValue.
            if (e.Column.FieldName == "InputNiveau")
            {
                if (e.IsGetData) e.Value = currentRow.Niveau.DisplayValue;
            }
            if (e.Column.FieldName == "InputPressionReposImposee")
            {
                if (e.IsGetData) e.Value = currentRow.PressionReposImposee.DisplayValue;
            }
            if (e.Column.FieldName == "InputButeeLimiteImposee")
            {
                if (e.IsGetData) e.Value = currentRow.ButeeLimiteImposee.DisplayValue;
            }
            if (e.Column.FieldName == "InputPousseeLimiteImposee")
            {
                if (e.IsGetData) e.Value = currentRow.PousseeLimiteImposee.DisplayValue;
            }
        }
        
        private void ctlPointsList_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView currentview = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // The point is taken from the selected row, and only the field matching the focused
            // column receives the typed text.
            PointPressionsImposees currentPoint = GetSelectedPoint();
            if (currentPoint == null) return;

            if (currentview.FocusedColumn.FieldName == "InputNiveau") currentPoint.Niveau.SaveInputValue((e.Value).ToString());
            if (currentview.FocusedColumn.FieldName == "InputPressionReposImposee") currentPoint.PressionReposImposee.SaveInputValue((e.Value).ToString());
            if (currentview.FocusedColumn.FieldName == "InputButeeLimiteImposee") currentPoint.ButeeLimiteImposee.SaveInputValue((e.Value).ToString());
            if (currentview.FocusedColumn.FieldName == "InputPousseeLimiteImposee") currentPoint.PousseeLimiteImposee.SaveInputValue((e.Value).ToString());

            // The whole action is checked before the HasErrors flags are read, so those flags
            // reflect the new value.
            _currentAction.CheckIntegrity();                    // On verifie l'integrité des données.

            // The fields are tested in a fixed order: Niveau, rest pressure, butée, poussée. The
            // first one with errors supplies the message for the edited cell, even if that is a
            // different field from the one being edited.
            if (currentPoint.Niveau.HasErrors)
            {
                ctlPointsListControl.InitCellErrorsMessages( e, currentPoint.Niveau.ErrorMessages);
            }
            else if (currentPoint.PressionReposImposee.HasErrors)
            {
                ctlPointsListControl.InitCellErrorsMessages( e, currentPoint.PressionReposImposee.ErrorMessages);
            }
            else if (currentPoint.ButeeLimiteImposee.HasErrors)
            {
                ctlPointsListControl.InitCellErrorsMessages(e, currentPoint.ButeeLimiteImposee.ErrorMessages);
            }
            else if (currentPoint.PousseeLimiteImposee.HasErrors)
            {
                ctlPointsListControl.InitCellErrorsMessages(e, currentPoint.PousseeLimiteImposee.ErrorMessages);
            }
            else
            {
                ctlPointsListControl.InitCellErrorsMessages(e, null);
                // A valid new row joins the action's list here. The Contains test stops an
                // existing point from being added twice.
                if (!_currentAction.PointsPressionImposees.Contains(currentPoint)) _currentAction.PointsPressionImposees.Add(currentPoint);
                currentPoint.CheckIntegrity(_currentAction);      // On verifie l'integrité des données.

                // FireNeedSaveTo can lead back to OnDataUpdated. Lowering the flag keeps that call
                // from refreshing the grid mid-validation.
                _AllowGridRefresh = false;                      // Afin de ne pas relancer un systeme cyclique
                FireNeedSaveTo();
                _AllowGridRefresh = true;
            }
        }

        private void ctlPointsListControl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            PointPressionsImposees currentPoint = GetSelectedPoint();
            if (currentPoint == null) return;

            // Delete works only when no cell is being edited, so Delete inside a cell editor still
            // edits the cell text. The row leaves both the grid copy and the action's list.
            if (e.KeyCode == Keys.Delete && !ctlPointsList.IsEditing)
            {
                ctlPointsList.DeleteRow(ctlPointsList.FocusedRowHandle);
                _currentAction.PointsPressionImposees.Remove(currentPoint);
                FireNeedSaveTo();
            }
        }

        private void btnAssistantPaPb_Click(object sender, EventArgs e)
        {
            // The SpiruEncoder is created once per action, and later clicks keep the existing one.
            // The button starts hidden.
            if (_currentAction.AssistantSpiru == null) _currentAction.AssistantSpiru = new SpiruEncoder(_currentAction);
        }


        #endregion
    }
}
