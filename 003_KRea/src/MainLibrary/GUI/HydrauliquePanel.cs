/*
 * A WinForms panel that edits a hydraulic action: the wall side it applies to, the water table
 * level, whether a gradient is used, and a grid of hydraulic points. The constructor subscribes
 * the panel to the action, builds the controls and grid binding, and then calls OnDataUpdated to
 * copy the action's values into the controls. OnSaveToData copies them back. Grid cells are read
 * through the unbound-column handler and written in ValidatingEditor. A valid edit adds the point
 * to the action if needed and calls FireNeedSaveTo. The action's ModeDeDefinitionGradient decides
 * whether the potential column or the pressure column is shown and edited.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;
using Action = KRea.MainLibrary.Classes.Action;

namespace KRea.MainLibrary.GUI
{
    public partial class HydrauliquePanel : ActionPanel, IEventSink<KRea.MainLibrary.Classes.Action>, IEventSink_Base
    {
        /// <summary>
        /// The grid's BindingList holds the same PointHydraulique instances as this action's
        /// PointsHydrauliques, so a cell edit changes the action's point directly.
        /// </summary>
        private ActionHydraulique _currentAction;
        /// <summary>
        /// Cleared only while FireNeedSaveTo runs, so an OnDataUpdated reached during that call
        /// skips the grid refresh and re-sort under the edit in progress.
        /// </summary>
        private bool _AllowGridRefresh = true;

        #region Constructeur

        public HydrauliquePanel(ActionHydraulique actionGradientHydraulique)
            : base()
        {
            InitializeComponent();

            _currentAction = actionGradientHydraulique;

            Tools.SubscribeSinkToSource<KRea.MainLibrary.Classes.Action>(this, actionGradientHydraulique);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            InitPanel(actionGradientHydraulique);
            // Runs after InitPanel so the grid and radio group exist before the action's values
            // are pushed into them.
            OnDataUpdated(actionGradientHydraulique);

        }

        #endregion

        public override void LocalizerPostTreatment()
        {
            base.LocalizerPostTreatment();

            int defaultDecimals = 5;
            // Headers get unit text built from a blank PointHydraulique, with 5 decimals as the
            // default precision.
            ctlPointsList.AddDataColumnsHeaderUnit(new KRea.MainLibrary.Classes.PointHydraulique(), defaultDecimals);

            // Exactly one of the potential and pressure columns is visible, matching the mode the
            // cell handlers test before reading or writing.
            ctlColPotentiel.Visible = (Program.ActiveProject.ProjectOptions.ModeDeDefinitionGradient == ProjectOptions.EnumModeGradient.Potentiels);
            ctlColPression.Visible = !ctlColPotentiel.Visible;
        }

        #region Initialisation

        private void InitPanel(Action source)
        {
            gbxAction.Text = "Definition du gradient hydraulique_";
            ChargeControls(source);
        }

        /// <summary>
        /// Charge les contrôles conventionnels par rapport aux infos du logiciel.
        /// </summary>
        private void ChargeControls(Action source)
        {
            IsPanelLoading = true;

            ctlPointsListControl.InitGrid(DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus, true, true);
            Tools.CreateGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteParoiRadio, source.GetNumEcran());

            string statique = TSLocalizer.Instance["EnumTypeNappe.Statique", LocalizedGroup.Enumerations];
            string gradient = TSLocalizer.Instance["EnumTypeNappe.Gradient", LocalizedGroup.Enumerations];

            ChargeGridListControl();

            IsPanelLoading = false;
        }

        /// <summary>
        /// Charge les données du tableau géré par un GridControl.
        /// </summary>
        private void ChargeGridListControl()
        {
            // An empty action gets one blank point, so the grid never opens with zero data rows.
            if (_currentAction.PointsHydrauliques.Count == 0) _currentAction.PointsHydrauliques.Add(new PointHydraulique());

            // Cette liste de param sert à contrôler l'affichage de la grille. Ceci doit être
            // fait de cette façon pour que le AllowNew permette l'ajout d'une nouvelle ligne.
            BindingList<PointHydraulique> list = new BindingList<PointHydraulique>();

            foreach (PointHydraulique pnt in _currentAction.PointsHydrauliques)
            {
                list.Add(pnt);
            }

            // With AllowNew, the grid's bottom new-item row can create a PointHydraulique. Such a
            // point exists only in this list until ValidatingEditor adds it to the action.
            list.AllowNew = true;
            ctlPointsListControl.DataSource = list;
        }

        #endregion

        #region Traitement GridControl
        /// <summary>
        /// Returns the first selected row's point. Returns null when nothing is selected or that
        /// row has no data object.
        /// </summary>
        private PointHydraulique GetSelectedPoint()
        {
            int[] viewSelectedRows = ctlPointsList.GetSelectedRows();
            if (viewSelectedRows != null && viewSelectedRows.Length > 0)
            {
                if (ctlPointsList.GetRow(viewSelectedRows[0]) != null) return (PointHydraulique)ctlPointsList.GetRow(viewSelectedRows[0]);
            }

            return null;
        }

        /// <summary>
        /// Only supplies display values. Sets are ignored because input is stored in
        /// ValidatingEditor. The potential or pressure column gets no value when the project is in
        /// the other mode.
        /// </summary>
        private void ctlPointsList_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Row == null) return;
            if (e.IsSetData) return;

            PointHydraulique thisPoint = (PointHydraulique)e.Row;

            if (e.Column.FieldName == "InputNiveau")
            {
                if (e.IsGetData) e.Value = thisPoint.Niveau.DisplayValue;
            }
            if (e.Column.FieldName == "InputPotentielHydraulique" && Program.ActiveProject.ProjectOptions.ModeDeDefinitionGradient == ProjectOptions.EnumModeGradient.Potentiels)
            {
                if (e.IsGetData) e.Value = thisPoint.PotentielHydraulique.DisplayValue;
            }
            if (e.Column.FieldName == "InputPressionHydraulique" && Program.ActiveProject.ProjectOptions.ModeDeDefinitionGradient == ProjectOptions.EnumModeGradient.Pressions)
            {
                if (e.IsGetData) e.Value = thisPoint.PressionHydraulique.DisplayValue;
            }
        }

        private void ctlPointsList_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Uses the selected row rather than an edited row handle. With row-focus drawing, this
            // is the row holding the edited cell.
            PointHydraulique thisPoint = GetSelectedPoint();
            if (thisPoint == null) return;

            if (view.FocusedColumn.FieldName == "InputNiveau") thisPoint.Niveau.SaveInputValue(e.Value.ToString());
            if (view.FocusedColumn.FieldName == "InputPotentielHydraulique" && Program.ActiveProject.ProjectOptions.ModeDeDefinitionGradient == ProjectOptions.EnumModeGradient.Potentiels) thisPoint.PotentielHydraulique.SaveInputValue(e.Value.ToString());
            if (view.FocusedColumn.FieldName == "InputPressionHydraulique" && Program.ActiveProject.ProjectOptions.ModeDeDefinitionGradient == ProjectOptions.EnumModeGradient.Pressions) thisPoint.PressionHydraulique.SaveInputValue(e.Value.ToString());
            // Integrity is checked on the whole action before the HasErrors flags below are read.
            // Only the first failing measure is reported, in the order level, potential, pressure.
            _currentAction.CheckIntegrity();

            // On a level, potential or pressure error the cell shows the messages and the point is neither
            // added to the action nor saved.
            if (thisPoint.Niveau.HasErrors)
            {
                ctlPointsListControl.InitCellErrorsMessages(e, thisPoint.Niveau.ErrorMessages);
                return;
            }
            else if (thisPoint.PotentielHydraulique.HasErrors)
            {
                ctlPointsListControl.InitCellErrorsMessages(e, thisPoint.PotentielHydraulique.ErrorMessages);
                return;
            }
            else if (thisPoint.PressionHydraulique.HasErrors)
            {
                ctlPointsListControl.InitCellErrorsMessages(e, thisPoint.PressionHydraulique.ErrorMessages);
                return;
            }
            else
            {
                ctlPointsListControl.InitCellErrorsMessages(e, null);
            }

            // A point from the new-item row joins the action only once its cell is valid. Contains
            // keeps a point that is already in the list from being added twice.
            if (!_currentAction.PointsHydrauliques.Contains(thisPoint)) _currentAction.PointsHydrauliques.Add(thisPoint);
            thisPoint.CheckIntegrity(_currentAction);

            _AllowGridRefresh = false;
            FireNeedSaveTo();
            _AllowGridRefresh = true;
        }

        private void ctlPointsListControl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            PointHydraulique thisPoint = GetSelectedPoint();
            if (thisPoint == null) return;

            // Delete is ignored while a cell editor is open, so the key edits text instead of
            // removing the row. The point is removed from both the grid and the action.
            if (e.KeyCode == Keys.Delete && !ctlPointsList.IsEditing)
            {
                ctlPointsList.DeleteRow(ctlPointsList.FocusedRowHandle);
                _currentAction.PointsHydrauliques.Remove(thisPoint);
                FireNeedSaveTo();
            }
        }
        #endregion

        #region Traitement d'événements
        private void SetDefaultValues()
        {
            // InitValues resets the action. ChargeGridListControl then builds a new BindingList
            // from the reset points, and OnDataUpdated refreshes the other controls.
            _currentAction.InitValues();
            ChargeGridListControl();
            OnDataUpdated(_currentAction);

            _AllowGridRefresh = false;
            FireNeedSaveTo();
            _AllowGridRefresh = true;
        }

        private void chkGradient_CheckedChanged(object sender, EventArgs e)
        {
            gbxGradient.Visible = chkGradient.Checked;
        }
        #endregion

        #region IEventSink Members
        public void OnDataUpdated(Action actionSource)
        {
            base.OnDataUpdated(actionSource);

            IsPanelLoading = true;

            // Throws InvalidCastException if the source is not an ActionHydraulique.
            ActionHydraulique actionCurrent = (ActionHydraulique)actionSource;
            actionCurrent.CheckIntegrity();

            ctlCoteParoiRadio.SelectedItem = actionCurrent.CoteApplication;

            // Contrôle de la nappe
            txtGeometrieZw.SetValueFromSource(actionCurrent.NiveauNappe);

            //Contrôle du gradient
            chkGradient.Checked = actionCurrent.gradient;
            gbxGradient.Visible = chkGradient.Checked;
            if (_AllowGridRefresh)
            {
                ctlPointsListControl.RefreshDataSource();
                // After a refresh, rows are sorted ascending on the first column, the point
                // number.
                ctlPointsList.Columns[0].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }

            Tools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteParoiRadio, actionCurrent.GetNumEcran());

            Tools.UpdateControlsIfFormEmpty(this);

            IsPanelLoading = false;
        }

        public void OnSaveToData(Action actionSource)
        {
            base.OnSaveToData(actionSource);

            ActionHydraulique hydraulique = (ActionHydraulique)actionSource;
            // Earlier messages are cleared before the new values are saved, so only errors raised
            // by this save remain.
            hydraulique.ErrorMessages.Clear();
            hydraulique.gradient = chkGradient.Checked;

            // The text goes through SaveInputValue, which parses it into NiveauNappe.
            hydraulique.NiveauNappe.SaveInputValue(txtGeometrieZw.Text);

            // With no side selected, the stored side stays as it was. The cast requires the
            // selected item to be an EnumCoteParoi value.
            if (ctlCoteParoiRadio.SelectedItem != null) hydraulique.CoteApplication = (Action.EnumCoteParoi)ctlCoteParoiRadio.SelectedItem;
        }

        // Permet de délier toutes les sources (Action dans le cas présent).
        public void OnShallUnsubscribe(Action actionSource)
        {
            // Detaches this panel from the action it was subscribed to in the constructor.
            Tools.UnSubscribeSinkFromSource<KRea.MainLibrary.Classes.Action>(this, actionSource);
        }
        #endregion

        private void btnValeurDefaut_Click(object sender, EventArgs e)
        {
            SetDefaultValues();
        }

    }
}
