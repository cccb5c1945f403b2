/*
 * Edits one coefficient-MEL action: the full constructor subscribes the panel to the action,
 * builds the radio groups and the soil grid, then fills the controls from the action.
 * OnDataUpdated pushes action values into the controls, and OnSaveToData writes the control states
 * back. The grid lists the action's per-soil coefficient records, keeping only soils found on the
 * left or right side for the action's phase. Three unbound text columns show each record's
 * DisplayValue, and cell edits are saved into the record during validation. The two assistant
 * buttons work on a fresh copy of the selected row's soil, write their result into that row and
 * then call FireNeedSaveTo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.SingletonClasses;
using KRea.CommonLibrary.Exceptions;
using KRea.CommonLibrary.GUI;
using KRea.MainLibrary.Classes;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Action = KRea.MainLibrary.Classes.Action;

namespace KRea.MainLibrary.GUI
{
    public partial class CoefficientMELPanel : ActionPanel, IEventSink<Action>
    {
        /// <summary>
        /// Filled by GetSelectedSoil with a new Soil built by CopyFrom from the selected row's
        /// soil, or null when no row is selected; both assistant handlers and
        /// UpdateKaKpFromAssistant read it.
        /// </summary>
        Soil _Soil = null;        

        /// <summary>
        /// Only builds the controls: there is no subscription, no radio items, no grid data and no
        /// load from an action.
        /// </summary>
        public CoefficientMELPanel()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Order matters: InitPanel creates the radio items and the grid data source before
        /// OnDataUpdated assigns SelectedItem values and refreshes the grid.
        /// </summary>
        public CoefficientMELPanel(ActionCoefficientMEL actionCoefficientMEL)
        {
            InitializeComponent();
            Tools.SubscribeSinkToSource<Action>(this, actionCoefficientMEL);
            AddValueUpdatedHandler(this, new EventHandler(this.ValueUpdatedEvent));
            InitPanel(actionCoefficientMEL);
            this.OnDataUpdated(actionCoefficientMEL);
        }

        #region Methodes publiques

        public void InitPanel(ActionCoefficientMEL actionCoefficientMEL)
        {
            IsPanelLoading = true;
            this.gbxAction.Text = "Coefficient MEL (Methode Equilibre Limite)_";
            pbxAction.Visible = false;

            // Initialisation de la grille
            ctlListeSolsControl.InitGrid(DrawFocusRectStyle.RowFocus, true, true);

            // Must run before the SelectedItem assignments below, since it creates the radio items
            // those values select.
            ChargeControls(actionCoefficientMEL);

            // Init des radio
            chkSelectionButeeAutomatique.Checked = actionCoefficientMEL.SelectionAutoCoteButee;
            ctlSelectionButeeRadio.SelectedItem = actionCoefficientMEL.CoteButee;
            // Fixed defaults for now; the OnDataUpdated call that follows in the constructor
            // replaces them with the action's CalculMEL and MethodeFicheD.
            ctlMethodeRadio.SelectedItem = ActionCoefficientMEL.EnumCalculMEL.MethodeD;
            ctlBaseFiche.SelectedItem = ActionCoefficientMEL.EnumMethodeFicheD.PiedEcran;

            // init des listes
            ChargeGridControl(actionCoefficientMEL);

            // Affichage et masquage des controles
            AfficheMasqueControles(actionCoefficientMEL);
            
            IsPanelLoading = false;
        }

        /// <summary>
        /// Visibility comes from the action's CalculMEL and MethodeFicheD and from the current
        /// checkbox states, so callers must set the checkboxes first. Example: MethodeD with
        /// NiveauPersonnalise shows the label, the radio and the level box; with MethodeF all three
        /// are hidden.
        /// </summary>
        void AfficheMasqueControles(ActionCoefficientMEL actionSource)
        {
            // Relabels the left/right items for the action's wall number; the items themselves
            // were created in ChargeControls.
            Tools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(ctlSelectionButeeRadio, actionSource.GetNumEcran());      

            // Gestion de l'affichage des paramètres de calcul si la méthode de calcul est en D
            lblBaseFiche.Visible = (actionSource.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeD);
            ctlBaseFiche.Visible = (actionSource.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeD);

            // Gestion de l'affichage de la base de la fiche : visible uniquement si on a choisi "Personnalisé" en D
            txtZBaseFiche.Visible = (actionSource.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeD) && (actionSource.MethodeFicheD == ActionCoefficientMEL.EnumMethodeFicheD.NiveauPersonnalise);

            //  La case Automatique
            ctlSelectionButeeRadio.Visible = !chkSelectionButeeAutomatique.Checked;

            // Gestion de l'affichage de la liste des sols en fonction de la correction automatique des inclinaisons de contre butée
            tlpSols.Visible = !actionSource.AutoCorrectionAngleContreButee;
            
            // Gestion de l'affichage des Méthode pour le calcul des MEL
            ctlMethodeRadio.Visible = !chkMethodeAutomatique.Checked;
            // This panel also holds the base-of-sheet label, radio and level box, so checking
            // Automatique hides them whatever the method chosen above.
            panelMethodeMEL.Visible = !chkMethodeAutomatique.Checked;
        }
        # endregion

        enum EnumComboMethodeMEL
        {
            MethodeF,
            MethodeDPiedEcran,
            MethodeDF0,
            MethodeDZbPerso
        }

        #region Evènement volant
        /// <summary>
        /// CheckIntegrity runs on the action before any value is read into the controls.
        /// </summary>
        public void OnDataUpdated(Action actionSource)
        {
            base.OnDataUpdated(actionSource);
            IsPanelLoading = true;
            
            ActionCoefficientMEL action = (ActionCoefficientMEL)actionSource;

            action.CheckIntegrity();
                       
            chkSelectionButeeAutomatique.Checked = action.SelectionAutoCoteButee;
            chkInclinaison.Checked = action.AutoCorrectionAngleContreButee;
            chkMethodeAutomatique.Checked = action.MethodeAutomatique;
            ctlSelectionButeeRadio.SelectedItem = action.CoteButee;
            
            ctlMethodeRadio.SelectedItem = action.CalculMEL;
            
            ctlBaseFiche.SelectedItem = action.MethodeFicheD;            
            
            txtZBaseFiche.SetValueFromSource(action.NiveauBaseFiche);
            txtSurExcDroite.SetValueFromSource(action.SurExcavationDroite);
            txtSurExcGauche.SetValueFromSource(action.SurExcavationGauche);

            // Makes the grid query CustomUnboundColumnData again, so the three text columns show
            // the records' current DisplayValue.
            ctlListeSolsControl.RefreshDataSource();

            // Permet d'initialiser les controles avec les valeurs par défaut
            Tools.UpdateControlsIfFormEmpty(this);

            // Runs after the checkboxes are set, because the visibility rules read
            // chkSelectionButeeAutomatique and chkMethodeAutomatique.
            AfficheMasqueControles(action);
            
            IsPanelLoading = false;
        }

        /// <summary>
        /// If either method radio has no selection, the enum cast throws; the catch logs the error,
        /// and the assignments after that point are skipped for this save.
        /// </summary>
        public void OnSaveToData(Action actionSource)
        {
            base.OnSaveToData(actionSource);

            try
            {
                ActionCoefficientMEL action = (ActionCoefficientMEL)actionSource;
                action.ErrorMessages.Clear();

                action.CalculMEL = (ActionCoefficientMEL.EnumCalculMEL)ctlMethodeRadio.SelectedItem;
                action.MethodeFicheD = (ActionCoefficientMEL.EnumMethodeFicheD)ctlBaseFiche.SelectedItem;

                // Raw text is passed to SaveInputValue; the Data objects receive the input as
                // typed.
                action.NiveauBaseFiche.SaveInputValue(txtZBaseFiche.Text);
                action.SurExcavationGauche.SaveInputValue(txtSurExcGauche.Text);
                action.SurExcavationDroite.SaveInputValue(txtSurExcDroite.Text);
                action.AutoCorrectionAngleContreButee = chkInclinaison.Checked;
                action.MethodeAutomatique = chkMethodeAutomatique.Checked;

                // Cote de la butée
                if (chkSelectionButeeAutomatique.Checked)
                    action.SelectionAutoCoteButee = true;
                else if (ctlSelectionButeeRadio.SelectedItem != null)
                {
                    action.SelectionAutoCoteButee = false;
                    action.CoteButee = (Action.EnumCoteParoi)ctlSelectionButeeRadio.SelectedItem;
                } 
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }
        #endregion

        # region IEventSink<Action> Membres

        /// <summary>
        /// Detaches this panel from the action it was subscribed to in the constructor.
        /// </summary>
        public void OnShallUnsubscribe(Action actionSource)
        {
            Tools.UnSubscribeSinkFromSource<Action>(this, actionSource);
        }
        #endregion

        /// <summary>
        /// Builds the radio items: left/right according to the wall number, and one item per enum
        /// value for the method and sheet-base groups.
        /// </summary>
        private void ChargeControls(Action source)
        {
            Tools.CreateGaucheDroiteRadioGroupAccordingToProjectType(ctlSelectionButeeRadio, source.GetNumEcran());
            Tools.CreateRadioGroupFromEnum(typeof(ActionCoefficientMEL.EnumCalculMEL), ctlMethodeRadio);
            Tools.CreateRadioGroupFromEnum(typeof(ActionCoefficientMEL.EnumMethodeFicheD), ctlBaseFiche);
        }

        private void ChargeGridControl(ActionCoefficientMEL actionCoefficientMEL)
        {

            // Both calls pass the same arguments except the side, so a soil counts if it is on
            // either side for this phase.
            List<Soil> sols = actionCoefficientMEL.ParentPhase.ParentPhasage.ParentDonneesProjet.GetListeSols(Action.EnumCoteParoi.Gauche, actionCoefficientMEL.ParentPhase.NumeroPhase, true, true, true, null);

            List<Soil> solsDroite = actionCoefficientMEL.ParentPhase.ParentPhasage.ParentDonneesProjet.GetListeSols(Action.EnumCoteParoi.Droite, actionCoefficientMEL.ParentPhase.NumeroPhase, true, true, true, null);
            
            BindingList<CoefficientMELSoilData> ListeSolAffichee = new BindingList<CoefficientMELSoilData>();
                    
            // Each record is added at most once, even when its soil appears in both side lists;
            // records whose soil is on neither side are not shown.
            foreach (CoefficientMELSoilData coefficients in actionCoefficientMEL.CoefficientsMELSoilData)
            {
                if (Soil.IsSolInListSols(coefficients.SolModifie, sols) || Soil.IsSolInListSols(coefficients.SolModifie, solsDroite))
                    ListeSolAffichee.Add(coefficients);
            }

            ctlListeSolsControl.DataSource = ListeSolAffichee;
                               
        }

        /// <summary>
        /// Only the first selected row is used. Returns null when nothing is selected or when
        /// GetRow gives null for that handle.
        /// </summary>
        private CoefficientMELSoilData GetSelectedCoefficients()
        {
            int[] selectedRows = ctlListSols.GetSelectedRows();
            if (selectedRows != null && selectedRows.Length != 0)
            {
                if (ctlListSols.GetRow(selectedRows[0]) != null)
                    return (CoefficientMELSoilData)ctlListSols.GetRow(selectedRows[0]);
            }
            return null;
        }

        /// <summary>
        /// Builds the copy before each assistant opens, so a dialog never receives the row's
        /// SolModifie itself.
        /// </summary>
        private void GetSelectedSoil()
        {
            CoefficientMELSoilData coefficients = GetSelectedCoefficients();
            
            if (coefficients != null)
            {
                _Soil = new Soil();
                _Soil.CopyFrom(coefficients.SolModifie, true, true);
            }
            else
                _Soil = null;
        }


        #region Action des boutons

        /// <summary>
        /// The dialog result is ignored here; the new value arrives through the
        /// UpdateKaKpFromAssistant callback. The row's ObliquiteContrainteButee is also passed to
        /// the dialog.
        /// </summary>
        private void btnAssistantKp_Click(object sender, EventArgs e)
        {
            try
            {
                GetSelectedSoil();
                if (_Soil == null)
                    return;

                CoefficientMELSoilData coefficients = GetSelectedCoefficients();

                using (AssistantKayKpyForm f = new AssistantKayKpyForm(new AssistantKayKpyForm.DelegateUpdateKaKpFromAssistant(UpdateKaKpFromAssistant), _Soil.AssistantKayKpy, _Soil, false, coefficients.ObliquiteContrainteButee))
                {
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        /// <summary>
        /// Only the passive coefficient is used; ka_aug is discarded. _Soil.AssistantKayKpy is
        /// passed as the destination argument. If kp_aug is null or void, the row keeps its old
        /// value, but FireNeedSaveTo is still raised.
        /// </summary>
        private void UpdateKaKpFromAssistant(AssistantKayKpy assistant)
        {          
            CoefficientMELSoilData coefficients = GetSelectedCoefficients();
            if (coefficients == null)
                return;

            Data ka_aug, kp_aug;

            Tools.GetKaKpFromAssistantAndUpdateAssistantDestination(assistant, _Soil.AssistantKayKpy, out ka_aug, out kp_aug);

            if (!Data.IsNullOrVoid(kp_aug))
                coefficients.CoefficientPousseePassiveHorizontale.Value = kp_aug.Value;

            FireNeedSaveTo();

            // Processes pending window messages before control returns to the dialog that made the
            // callback.
            Application.DoEvents();
        }


        /// <summary>
        /// Only an OK result changes anything. A new AssistantKacKpc filled by GetResults replaces
        /// the copy's assistant, and only its Kpc goes into the selected row; ClearDependencies and
        /// the save request are skipped if the selection is gone.
        /// </summary>
        private void btnAssistantKpc_Click(object sender, EventArgs e)
        {
            try
            {
                GetSelectedSoil();
                if (_Soil == null)
                    return;

                using (AssistantKacKpcForm f = new AssistantKacKpcForm(_Soil.AssistantKacKpc, _Soil, false))
                {
                    DialogResult res = f.ShowDialog();
                    if (res != DialogResult.OK)
                        return;
                    _Soil.AssistantKacKpc = new AssistantKacKpc();
                    f.GetResults(_Soil.AssistantKacKpc);

                    CoefficientMELSoilData coefficients = GetSelectedCoefficients();
                    if (coefficients == null)
                        return;

                    coefficients.CoefficientButeeAppliqueCohesion.Value = _Soil.AssistantKacKpc.Kpc.Value;

                    f.ClearDependencies();

                    FireNeedSaveTo();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }
        #endregion

        #region Evenement sur la grille

        /// <summary>
        /// The focused column's field name chooses which of the three Data fields gets the edited
        /// text. CheckIntegrity then checks the whole record, and errors on any of the three fields
        /// are attached to this edit, not only errors on the edited field.
        /// </summary>
        private void ctlListSols_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            GridView view = sender as GridView;
            CoefficientMELSoilData coefficients = GetSelectedCoefficients();

            if (coefficients == null)
                return;

            if (view.FocusedColumn.FieldName == "InputObliquiteContrainteButee")
                coefficients.ObliquiteContrainteButee.SaveInputValue(e.Value.ToString());

            if (view.FocusedColumn.FieldName == "InputCoefficientPousseePassiveHorizontale")
                coefficients.CoefficientPousseePassiveHorizontale.SaveInputValue(e.Value.ToString());

            if (view.FocusedColumn.FieldName == "InputCoefficientButeeAppliqueCohesion")
                coefficients.CoefficientButeeAppliqueCohesion.SaveInputValue(e.Value.ToString());

            coefficients.CheckIntegrity();

            if (coefficients.ObliquiteContrainteButee.HasErrors)
                ctlListeSolsControl.InitCellErrorsMessages(e, coefficients.ObliquiteContrainteButee.ErrorMessages);
            if (coefficients.CoefficientPousseePassiveHorizontale.HasErrors)
                ctlListeSolsControl.InitCellErrorsMessages(e, coefficients.CoefficientPousseePassiveHorizontale.ErrorMessages);
            if (coefficients.CoefficientButeeAppliqueCohesion.HasErrors)
                ctlListeSolsControl.InitCellErrorsMessages(e, coefficients.CoefficientButeeAppliqueCohesion.ErrorMessages);
        }

        /// <summary>
        /// Set-data requests are ignored because edits are already stored in ValidatingEditor.
        /// Get-data returns DisplayValue, which fits the columns' String unbound type.
        /// </summary>
        private void ctlListSols_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Row == null)
                return;

            if (e.IsSetData)
                return;

            CoefficientMELSoilData coefficients = (CoefficientMELSoilData)e.Row;
            
            if (e.Column.FieldName == "InputObliquiteContrainteButee")
            {
                if (e.IsGetData)
                    e.Value = coefficients.ObliquiteContrainteButee.DisplayValue;
            }

            if (e.Column.FieldName == "InputCoefficientPousseePassiveHorizontale")
            {
                if (e.IsGetData)
                    e.Value = coefficients.CoefficientPousseePassiveHorizontale.DisplayValue;
            }

            if (e.Column.FieldName == "InputCoefficientButeeAppliqueCohesion")
            {
                if (e.IsGetData)
                    e.Value = coefficients.CoefficientButeeAppliqueCohesion.DisplayValue;
            }
        }

        #endregion
    }
}
