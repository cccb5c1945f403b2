/*
 * Binds one ActionSeisme to this panel. The constructor subscribes the panel to the action, fills
 * the soil grid and then loads the action's values. OnDataUpdated copies model values into the
 * controls, and OnSaveToData writes the controls back into the same action. The soil grid uses
 * unbound columns: CustomUnboundColumnData reads each cell from its SeismeSoilData row, while
 * CtlListSols_ValidatingEditor writes edits straight into that row. IsPanelLoading is raised
 * during every load so that cell changes made by code do not request a save through
 * FireNeedSaveTo. Which controls and columns are visible follows ShowAdvancedParameters and
 * CalculationMode.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Charts.Native;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using static KReaBusinessLibrary.Actions.ActionSeisme;

namespace KRea.Gui.ActionPanels.Automatique
{
    public partial class ActionSeismePanel :
        KRea.Gui.Common.Panels.ActionPanel,
        IEventSink<KReaBusinessLibrary.Actions.KReaAction>
    {
        // Le feuillet de charge en cours de construction. Ne pas modifier pendant le chargement des données !!
        readonly private ActionSeisme currentAction;

        #region Constructor

        /// <summary>
        /// Order matters: InitializeComponent must create the controls before anything touches
        /// them, and the subscription lets the action call OnDataUpdated and OnShallUnsubscribe on
        /// this panel. currentAction is kept for the grid handlers, which have no action argument.
        /// </summary>
        public ActionSeismePanel(ActionSeisme actionSeisme) : base()
        {
            InitializeComponent();

            Tools.SubscribeSinkToSource(this, actionSeisme);

            this.currentAction = actionSeisme;
            InitPanel(actionSeisme);
            base.AddValueUpdatedHandler(this, this.ValueUpdatedEvent);
            // Fills every control from the action, replacing the index-0 combo default set in
            // InitPanel.
            OnDataUpdated(actionSeisme);
        }

        private void InitPanel(ActionSeisme actionSeisme)
        {
            this.IsPanelLoading = true;
            this.pbxAction.Visible = false;
            this.ctlListeSolsControl.InitGrid(DrawFocusRectStyle.RowFocus, true, true, -1, DevExpress.Utils.HorzAlignment.Center);
            // The grid has no new-item row, so its rows come only from the data source built in
            // ChargeGridControl.
            this.ctlListeSolsControl.KreaGridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            this.ChargeGridControl(actionSeisme);

            GuiTools.CreateComboBoxFromEnum(typeof(SeismicCalculationMode), this.calculationModeComboBox);
            // This is only a starting value; OnDataUpdated then selects the action's own
            // CalculationMode.
            this.calculationModeComboBox.SelectedIndex = 0;

            this.IsPanelLoading = false;
        }

        #endregion

        public override void LocalizerPostTreatment()
        {
            base.LocalizerPostTreatment();

            ctlListSols.AddDataColumnsHeaderUnit(new SeismeSoilData(), 5);
        }

        #region Grids

        private void ChargeGridControl(ActionSeisme actionSeisme)
        {
            // Lists the soils on the left and right sides of the wall for the action's phase; they
            // are used only to filter the grid rows below.
            List<Soil> listeSolsGauche = actionSeisme.ParentPhase.ParentPhasage.ParentDonneesProjet.GetListeSols(EnumCoteParoi.Gauche, actionSeisme.ParentPhase, true, true, true);
            List<Soil> listeSolsDroite = actionSeisme.ParentPhase.ParentPhasage.ParentDonneesProjet.GetListeSols(EnumCoteParoi.Droite, actionSeisme.ParentPhase, true, true, true);

            //Ajout de l'item dans repository
            RepositoryItemImageComboBox repoColComportement = new RepositoryItemImageComboBox();
            // One image combo editor serves both behaviour columns, with captions from
            // EnumOuvertFermeConverter. Indices 4 and 5 are ctlColSolCompG and ctlColSolCompD only
            // because of the column order in InitializeComponent.
            repoColComportement.Items.AddEnum<SeismeSoilData.EnumOuvertFerme>(EnumOuvertFermeConverter);
            this.ctlListeSolsControl.RepositoryItems.Add(repoColComportement);
            this.ctlListSols.Columns[4].ColumnEdit = repoColComportement;
            this.ctlListSols.Columns[5].ColumnEdit = repoColComportement;

            // Keeps only the soil data whose SolModifie appears on either side. Each entry of
            // SeismeSoilsData is tested once, so a soil present on both sides gives a single row.
            // The list holds the same SeismeSoilData objects, so grid edits change the action's
            // data.
            BindingList<SeismeSoilData> filteredDataSource = new BindingList<SeismeSoilData>();
            foreach (SeismeSoilData seismeSoilData in actionSeisme.SeismeSoilsData)
            {
                if (
                    Soil.IsSolInListSols(seismeSoilData.SolModifie, listeSolsGauche) ||
                    Soil.IsSolInListSols(seismeSoilData.SolModifie, listeSolsDroite)
                    )
                {
                    filteredDataSource.Add(seismeSoilData);
                }
            }

            ctlListeSolsControl.DataSource = filteredDataSource;
        }

        public static string EnumOuvertFermeConverter(SeismeSoilData.EnumOuvertFerme value)
        {
            return value.LocalizedString();
        }

        private SeismeSoilData GetSelectedCoefficients()
        {
            // Returns the first selected row, or null when no row is selected.
            int[] selectedFocusedRowHandles = this.ctlListSols.GetSelectedRows();
            return selectedFocusedRowHandles is null || selectedFocusedRowHandles.Length == 0 ? null : this.ctlListSols.GetRow(selectedFocusedRowHandles[ 0 ]) as SeismeSoilData;
        }
        #endregion

        private void ShowHideControls(ActionSeisme action)
        {
            this.advancedParametersGroupBox.Visible = action.ShowAdvancedParameters;

            // The zwf text boxes and TBwf columns appear only when both conditions hold; otherwise
            // they are hidden even if the advanced group is visible.
            bool showTWThreshold = action.ShowAdvancedParameters && action.CalculationMode == SeismicCalculationMode.UserDefinedTWThreshold;
            this.zwfD1Textbox.Visible = showTWThreshold;
            this.zwfD2Textbox.Visible = showTWThreshold;
            this.zwfG1Textbox.Visible = showTWThreshold;
            this.zwfG2Textbox.Visible = showTWThreshold;

            this.ctlColTBwG1.Visible = showTWThreshold;
            this.ctlColTBwG2.Visible = showTWThreshold;
            this.ctlColTBwD1.Visible = showTWThreshold;
            this.ctlColTBwD2.Visible = showTWThreshold;
            if (showTWThreshold)
            {
                // Once hidden, a grid column loses its VisibleIndex, so the four columns are
                // placed again after the right-side behaviour column. Example: with CompD at index
                // 5, TBwfG1 through TBwfD2 take indices 6 to 9.
                int posCol = this.ctlColSolCompD.VisibleIndex;
                this.ctlColTBwG1.VisibleIndex = posCol + 1;
                this.ctlColTBwG2.VisibleIndex = posCol + 2;
                this.ctlColTBwD1.VisibleIndex = posCol + 3;
                this.ctlColTBwD2.VisibleIndex = posCol + 4;
            }




            // The multiplier box exists only when the project runs ELU checks. Both boxes stay
            // visible but can be edited only with advanced parameters on.
            this.reducCoefVariableLoadsTextbox.Visible = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU;
            this.reducCoefVariableLoadsTextbox.Enabled = action.ShowAdvancedParameters;
            this.anchorConstantStiffnessTextbox.Enabled = action.ShowAdvancedParameters;
        }

        #region Handlers

        public override void OnDataUpdated(KReaBusinessLibrary.Actions.KReaAction actionSource)
        {
            base.OnDataUpdated(actionSource);
            // Raised while controls are filled so that CtlListSols_CellValueChanged does not
            // request a save.
            this.IsPanelLoading = true;

            ActionSeisme action = (ActionSeisme)actionSource;
            // The integrity check runs before any value is read from the action.
            action.CheckIntegrity();

            this.txtKv.SetValueFromSource(action.AccelerationVerticale);
            this.txtKh.SetValueFromSource(action.AccelerationHorizontale);
            this.txtXP.SetValueFromSource(action.FacteurLimitationButee);

            this.showAdvancedParametersCheckBox.Checked = action.ShowAdvancedParameters;
            this.calculationModeComboBox.SelectedItemValue = action.CalculationMode;

            // These boxes show ZwfG1 and the others, while OnSaveToData writes into
            // UserDefinedZwfG1 and the others.
            this.zwfG1Textbox.SetValueFromSource(action.ZwfG1);
            this.zwfG2Textbox.SetValueFromSource(action.ZwfG2);
            this.zwfD1Textbox.SetValueFromSource(action.ZwfD1);
            this.zwfD2Textbox.SetValueFromSource(action.ZwfD2);
            this.anchorConstantStiffnessTextbox.SetValueFromSource(action.AnchorConstantStiffness);

            // The coefficient is loaded only under the same option that makes its box visible in
            // ShowHideControls.
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
            {
                this.reducCoefVariableLoadsTextbox.SetValueFromSource(action.ReducCoefVariableLoads);
            }

            // Forces the unbound cells to be read again through
            // CtlListSols_CustomUnboundColumnData.
            this.ctlListeSolsControl.RefreshDataSource();
            this.ShowHideControls(action);
            GuiTools.UpdateControlsIfFormEmpty(this);

            this.IsPanelLoading = false;
        }

        public override void OnSaveToData(KReaBusinessLibrary.Actions.KReaAction actionSource)
        {
            base.OnSaveToData(actionSource);

            ActionSeisme action = (ActionSeisme)actionSource;
            // Old error messages are cleared before the inputs are written again.
            action.ErrorMessages.Clear();

            action.AccelerationVerticale.SaveInputValue(this.txtKv.Text);
            action.AccelerationHorizontale.SaveInputValue(this.txtKh.Text);
            action.FacteurLimitationButee.SaveInputValue(this.txtXP.Text);

            action.ShowAdvancedParameters = this.showAdvancedParametersCheckBox.Checked;
            action.CalculationMode = (SeismicCalculationMode)this.calculationModeComboBox.SelectedItemValue;

            // The zwf inputs are written only when their boxes are shown, so hidden boxes never
            // overwrite the user-defined values.
            if (action.ShowAdvancedParameters && action.CalculationMode == SeismicCalculationMode.UserDefinedTWThreshold)
            {
                action.UserDefinedZwfG1.SaveInputValue(this.zwfG1Textbox.Text);
                action.UserDefinedZwfG2.SaveInputValue(this.zwfG2Textbox.Text);
                action.UserDefinedZwfD1.SaveInputValue(this.zwfD1Textbox.Text);
                action.UserDefinedZwfD2.SaveInputValue(this.zwfD2Textbox.Text);
            }

            // This is saved whatever ShowAdvancedParameters says, even though the box is disabled
            // when that option is off.
            action.AnchorConstantStiffness.SaveInputValue(this.anchorConstantStiffnessTextbox.Text);

            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
            {
                // Saved only under the ELU option, which matches the box being visible only then.
                action.ReducCoefVariableLoads.SaveInputValue(this.reducCoefVariableLoadsTextbox.Text);
            }
        }


        /// <summary>
        /// Counterpart of the subscription made in the constructor.
        /// </summary>
        public void OnShallUnsubscribe(KReaBusinessLibrary.Actions.KReaAction actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        #endregion

        #region Grid Handlers

        /// <summary>
        /// Unbound columns have no storage, so this handler is where a grid edit reaches the model.
        /// It picks the target property from the focused column's field name. Numeric fields
        /// receive the editor text, and the behaviour columns receive the enum value from the
        /// combo. The row is then checked against the current action.
        /// </summary>
        private void CtlListSols_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            GridView view = sender as GridView;
            SeismeSoilData coeff = this.GetSelectedCoefficients();
            if (coeff == null) return;
            if (view == null) return;

            if (view.FocusedColumn.FieldName == "InputPoidsVolumiqueHumide") coeff.PoidsVolumiqueHumide.SaveInputValue(e.Value.ToString());
            if (view.FocusedColumn.FieldName == "InputPoidsVolumiqueDejauge") coeff.PoidsVolumiqueDejauge.SaveInputValue(e.Value.ToString());
            if (view.FocusedColumn.FieldName == "InputColSolCompG") coeff.ComportementGauche = (SeismeSoilData.EnumOuvertFerme)e.Value;
            if (view.FocusedColumn.FieldName == "InputColSolCompD") coeff.ComportementDroite = (SeismeSoilData.EnumOuvertFerme)e.Value;
            if (view.FocusedColumn.FieldName == "InputTBwfG1") coeff.UserDefinedTBwfG1.SaveInputValue(e.Value.ToString());
            if (view.FocusedColumn.FieldName == "InputTBwfG2") coeff.UserDefinedTBwfG2.SaveInputValue(e.Value.ToString());
            if (view.FocusedColumn.FieldName == "InputTBwfD1") coeff.UserDefinedTBwfD1.SaveInputValue(e.Value.ToString());
            if (view.FocusedColumn.FieldName == "InputTBwfD2") coeff.UserDefinedTBwfD2.SaveInputValue(e.Value.ToString());
            coeff.CheckIntegrity(currentAction);
        }

        private void CtlListSols_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Row is null) return;
            // Writes are ignored here because CtlListSols_ValidatingEditor has already stored the
            // edit.
            if (e.IsSetData) return;

            SeismeSoilData coeff = (SeismeSoilData)e.Row;
            if (e.Column.FieldName == "InputPoidsVolumiqueHumide")
            {
                if (e.IsGetData) e.Value = coeff.PoidsVolumiqueHumide.DisplayValue;
            }
            else if (e.Column.FieldName == "InputPoidsVolumiqueDejauge")
            {
                if (e.IsGetData) e.Value = coeff.PoidsVolumiqueDejauge.DisplayValue;
            }
            else if (e.Column.FieldName == "InputColSolCompG")
            {
                if (e.IsGetData) e.Value = coeff.ComportementGauche;
            }
            else if (e.Column.FieldName == "InputColSolCompD")
            {
                if (e.IsGetData) e.Value = coeff.ComportementDroite;
            }
            else if (e.Column.FieldName == "InputTBwfG1")
            {
                // A left side set to Ouvert shows "-" in both left TBwf cells. The right-side
                // columns below follow the same rule with ComportementDroite.
                if (e.IsGetData) e.Value = coeff.ComportementGauche == SeismeSoilData.EnumOuvertFerme.Ouvert ? "-" : coeff.TBwfG1.DisplayValue;
            }
            else if (e.Column.FieldName == "InputTBwfG2")
            {
                if (e.IsGetData) e.Value = coeff.ComportementGauche == SeismeSoilData.EnumOuvertFerme.Ouvert ? "-" : coeff.TBwfG2.DisplayValue;
            }
            else if (e.Column.FieldName == "InputTBwfD1")
            {
                if (e.IsGetData) e.Value = coeff.ComportementDroite == SeismeSoilData.EnumOuvertFerme.Ouvert ? "-" : coeff.TBwfD1.DisplayValue;
            }
            else if (e.Column.FieldName == "InputTBwfD2")
            {
                if (e.IsGetData) e.Value = coeff.ComportementDroite == SeismeSoilData.EnumOuvertFerme.Ouvert ? "-" : coeff.TBwfD2.DisplayValue;
            }
        }

        private void CtlListSols_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Changes made while the panel loads must not trigger a save of half-filled controls.
            if (this.IsPanelLoading) return;
            this.FireNeedSaveTo();
        }

        private void ctlListSols_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;
            // Both behaviour values of the focused row are read through the unbound columns, which
            // CtlListSols_CustomUnboundColumnData fills with enum values.
            var gauche = (SeismeSoilData.EnumOuvertFerme)view.GetRowCellValue(view.FocusedRowHandle, ctlColSolCompG);
            var droite = (SeismeSoilData.EnumOuvertFerme)view.GetRowCellValue(view.FocusedRowHandle, ctlColSolCompD);
            switch (this.ctlListSols.FocusedColumn.FieldName)
            {
                case "InputTBwfG1":
                    // A TBwf cell opens only when the action is user-defined and that side's
                    // behaviour is not Ouvert, which matches the "-" shown for such cells.
                    e.Cancel = !this.currentAction.IsUserDefined || gauche == SeismeSoilData.EnumOuvertFerme.Ouvert;
                    break;
                case "InputTBwfG2":
                    e.Cancel = !this.currentAction.IsUserDefined || gauche == SeismeSoilData.EnumOuvertFerme.Ouvert;
                    break;
                case "InputTBwfD1":
                    e.Cancel = !this.currentAction.IsUserDefined || droite == SeismeSoilData.EnumOuvertFerme.Ouvert;
                    break;
                case "InputTBwfD2":
                    e.Cancel = !this.currentAction.IsUserDefined || droite == SeismeSoilData.EnumOuvertFerme.Ouvert;
                    break;
                default:
                    // Other columns are not blocked here; the number and name columns are already
                    // non-editable through their column options.
                    e.Cancel = false;
                    break;
            }
        }
        #endregion
    }
}
