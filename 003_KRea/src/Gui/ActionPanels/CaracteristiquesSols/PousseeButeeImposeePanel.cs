/*
 * Edits an imposed earth-pressure action: the side of the wall, whether limit active pressure,
 * limit passive pressure and at-rest pressure are each automatic or imposed, and a grid of imposed
 * pressure points. The constructor builds the controls, subscribes the panel to the action and
 * fills the controls through InitPanel. OnDataUpdated copies the action's state into the controls
 * and shows or hides columns and buttons, and OnSaveToData writes the radio choices back. The grid
 * is bound to a BindingList that holds the same point objects as the action's
 * PointsPressionImposees but is a separate list, so every handler that changes points updates the
 * model list as well as the grid. IsPanelLoading is set while controls are being filled, and
 * _allowGridRefresh stops grid refreshes during a save started by a row edit.
 */
namespace KRea.Gui.ActionPanels.CaracteristiquesSols
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    using KRea.Customization;
    using KRea.Gui.Common.Panels;

    using KReaBusinessLibrary;
    using KReaBusinessLibrary.Actions;

    public partial class PousseeButeeImposeePanel : ActionPanel, IEventSink<KReaAction>
    {
        #region Champs privés
        /// <summary>
        /// The action this panel edits; its PointsPressionImposees list is the model that the
        /// grid's BindingList copies.
        /// </summary>
        private readonly ActionPousseeButeeImposee _currentAction;
        /// <summary>
        /// Read by OnDataUpdated; OnEditedRow sets it to false only for the duration of
        /// FireNeedSaveTo.
        /// </summary>
        private bool _allowGridRefresh = true;
        #endregion Champs privés

        #region Contructeurs
        /// <summary>
        /// Order matters: controls must exist before InitPanel fills them, and the action is stored
        /// first because ChargeControls reads _currentAction.
        /// </summary>
        public PousseeButeeImposeePanel(ActionPousseeButeeImposee actionPousseeButeeImposee)
        {
            this.InitializeComponent();
            _currentAction = actionPousseeButeeImposee;

            Tools.SubscribeSinkToSource(this, actionPousseeButeeImposee);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            InitPanel(actionPousseeButeeImposee);
        }
        #endregion Contructeurs

        #region Interface IEventSink
        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }
        #endregion Interface IEventSink

        #region Méthodes d'InitPanelsation des controles
        /// <summary>
        /// Runs after the base localization so the unit labels are added to the captions that
        /// localization has already set.
        /// </summary>
        public override void LocalizerPostTreatment()
        {
            base.LocalizerPostTreatment();

            ctlPointsList.AddDataColumnsHeaderUnit(new PointPressionsImposees(), 5);
        }
        /// <summary>
        /// Fills the controls, then pushes the action's current values into them.
        /// </summary>
        private void InitPanel(KReaAction source)
        {
            this.ChargeControls(source);
            OnDataUpdated(source);
        }
        /// <summary>
        /// IsPanelLoading stays true from here until the grid is bound, so value changes raised
        /// while the radio groups are being built are seen as loading.
        /// </summary>
        private void ChargeControls(KReaAction source)
        {
            this.IsPanelLoading = true;

            // OnEditedRow is passed here as the grid's callback for an edited row.
            ctlPointsListControl.InitGrid(DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus, true, _currentAction, OnEditedRow);

            GuiTools.CreateGaucheDroiteRadioGroupAccordingToProjectType(this.ctlCoteParoiRadio, source.GetNumEcran());

            GuiTools.CreateRadioGroupFromEnum(typeof(Forms.Enums.EnumModeDefinitionPressionImposee), this.ctlPressionRepos, null);
            GuiTools.CreateRadioGroupFromEnum(typeof(Forms.Enums.EnumModeDefinitionPressionImposee), this.ctlButeeImposee, null);
            GuiTools.CreateRadioGroupFromEnum(typeof(Forms.Enums.EnumModeDefinitionPressionImposee), this.ctlPousseeImposee, null);

            this.ChargeGridListControl();
            this.IsPanelLoading = false;

        }
        /// <summary>
        /// Called for an edited row, which may be a new row added through the grid's new-item row;
        /// such a row exists only in the BindingList until it is added to the model here.
        /// </summary>
        private void OnEditedRow(object editedLine)
        {
            PointPressionsImposees pointEdit = (PointPressionsImposees)editedLine;

            // Contains stops an existing point from being added a second time.
            if (!_currentAction.PointsPressionImposees.Contains(pointEdit))
                _currentAction.PointsPressionImposees.Add(pointEdit);

            pointEdit.CheckIntegrity(_currentAction);

            // With the flag false, any OnDataUpdated reached during FireNeedSaveTo skips
            // RefreshDataSource and the sort.
            _allowGridRefresh = false;

            FireNeedSaveTo();

            _allowGridRefresh = true;
        }
        /// <summary>
        /// Rebuilds the grid source from the model. An empty model first gets one blank point, so
        /// the grid never starts empty.
        /// </summary>
        private void ChargeGridListControl()
        {
            if (_currentAction.PointsPressionImposees.Count == 0)
                _currentAction.PointsPressionImposees.Add(new PointPressionsImposees());

            BindingList<PointPressionsImposees> bindingPointPressionsImposeesList =
                new BindingList<PointPressionsImposees>();

            foreach (PointPressionsImposees pointPression in _currentAction.PointsPressionImposees)
                bindingPointPressionsImposeesList.Add(pointPression);

            // Lets the grid's new-item row create PointPressionsImposees objects; these reach the
            // model only through OnEditedRow.
            bindingPointPressionsImposeesList.AllowNew = true;

            ctlPointsListControl.DataSource = bindingPointPressionsImposeesList;
        }
        #endregion Méthodes d'initialisation des controles

        #region Gestion du convertible à brancher aux contrôles

        /// <summary>
        /// Loads the controls from the action; IsPanelLoading is set while they are filled.
        /// </summary>
        public override void OnDataUpdated(KReaAction actionSource)
        {
            base.OnDataUpdated(actionSource);
            this.IsPanelLoading = true;

            ActionPousseeButeeImposee source = (ActionPousseeButeeImposee)actionSource;
            // The integrity check runs before the controls are read from the action.
            source.CheckIntegrity();

            this.ctlCoteParoiRadio.SelectedItem = source.CoteApplication;
            // Each flag becomes a radio item: true selects Imposee, false selects Automatique.
            this.ctlPressionRepos.SelectedItem = (source.IsPressionsReposImposees ? Forms.Enums.EnumModeDefinitionPressionImposee.Imposee : Forms.Enums.EnumModeDefinitionPressionImposee.Automatique);
            this.ctlPousseeImposee.SelectedItem = (source.IsPousseeLimiteImposee ? Forms.Enums.EnumModeDefinitionPressionImposee.Imposee : Forms.Enums.EnumModeDefinitionPressionImposee.Automatique);
            this.ctlButeeImposee.SelectedItem = (source.IsButeeLimiteImposee ? Forms.Enums.EnumModeDefinitionPressionImposee.Imposee : Forms.Enums.EnumModeDefinitionPressionImposee.Automatique);

            GuiTools.UpdateControlsIfFormEmpty(this);

            // Runs after the radio items are set because it reads their SelectedItem values.
            AfficheMasqueControl(source);
            if (_allowGridRefresh)
            {
                ctlPointsListControl.RefreshDataSource();
                // Sorting on the first column (Numero) keeps points in ascending number order
                // after each refresh.
                if (ctlPointsList.Columns.Count > 0)
                    ctlPointsList.Columns[0].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }

            this.IsPanelLoading = false;
        }
        /// <summary>
        /// Shows one grid column per imposed choice.
        /// </summary>
        private void AfficheMasqueControl(KReaAction source)
        {
            GuiTools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(this.ctlCoteParoiRadio, source.GetNumEcran());

            this.ctlColPressionRepos.Visible = ((Forms.Enums.EnumModeDefinitionPressionImposee)this.ctlPressionRepos.SelectedItem == Forms.Enums.EnumModeDefinitionPressionImposee.Imposee);
            this.ctlColButeeImposee.Visible = ((Forms.Enums.EnumModeDefinitionPressionImposee)this.ctlButeeImposee.SelectedItem == Forms.Enums.EnumModeDefinitionPressionImposee.Imposee);
            this.ctlColPousseeImposee.Visible = ((Forms.Enums.EnumModeDefinitionPressionImposee)this.ctlPousseeImposee.SelectedItem == Forms.Enums.EnumModeDefinitionPressionImposee.Imposee);

            // The grid and all six grid buttons are shown together when at least one column is
            // visible and hidden together when every choice is Automatique.
            ctlPointsListControl.Visible = (ctlColPressionRepos.Visible || ctlColButeeImposee.Visible || ctlColPousseeImposee.Visible);
            btnClearAll.Visible = (ctlColPressionRepos.Visible || ctlColButeeImposee.Visible || ctlColPousseeImposee.Visible);
            btnCopyToClipboard.Visible = (ctlColPressionRepos.Visible || ctlColButeeImposee.Visible || ctlColPousseeImposee.Visible);
            btnImportTalrenPb.Visible = (ctlColPressionRepos.Visible || ctlColButeeImposee.Visible || ctlColPousseeImposee.Visible);
            btnImportTalrenPa.Visible = (ctlColPressionRepos.Visible || ctlColButeeImposee.Visible || ctlColPousseeImposee.Visible);
            btnAjouterPression.Visible = (ctlColPressionRepos.Visible || ctlColButeeImposee.Visible || ctlColPousseeImposee.Visible);
            btnSupprimerPression.Visible = (ctlColPressionRepos.Visible || ctlColButeeImposee.Visible || ctlColPousseeImposee.Visible);
        }

        /// <summary>
        /// Writes the radio choices back to the action after clearing its error messages; a radio
        /// with no selection leaves the matching property as it is.
        /// </summary>
        public override void OnSaveToData(KReaAction actionSource)
        {
            base.OnSaveToData(actionSource);
            ActionPousseeButeeImposee source = (ActionPousseeButeeImposee)actionSource;

            source.ErrorMessages.Clear();

            if (ctlPressionRepos.SelectedItem != null)
                source.IsPressionsReposImposees = ((Forms.Enums.EnumModeDefinitionPressionImposee)this.ctlPressionRepos.SelectedItem == Forms.Enums.EnumModeDefinitionPressionImposee.Imposee);
            if (ctlButeeImposee.SelectedItem != null)
                source.IsButeeLimiteImposee = ((Forms.Enums.EnumModeDefinitionPressionImposee)this.ctlButeeImposee.SelectedItem == Forms.Enums.EnumModeDefinitionPressionImposee.Imposee);
            if (ctlPousseeImposee.SelectedItem != null)
                source.IsPousseeLimiteImposee = ((Forms.Enums.EnumModeDefinitionPressionImposee)this.ctlPousseeImposee.SelectedItem == Forms.Enums.EnumModeDefinitionPressionImposee.Imposee);

            if (ctlCoteParoiRadio.SelectedItem != null)
                source.CoteApplication = (EnumCoteParoi)this.ctlCoteParoiRadio.SelectedItem;
        }

        #endregion Gestion du convertible à brancher aux contrôles

        #region Événements contrôles locaux
        private void ctlPointsListControl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // The IsEditing test leaves Delete to the cell editor while a value is being typed.
            if (e.KeyCode == Keys.Delete && !this.ctlPointsList.IsEditing)
            {
                // Supprimer le point de pression imposse sélectionné de la liste.
                ctlPointsListControl.DeleteSelectedLineAndUpdateModel(_currentAction.PointsPressionImposees, Project.Localizer["CommonErrors.SuppressionDerniereLigne"]);
                this.FireNeedSaveTo();
            }
        }
        /// <summary>
        /// Because ChargeGridListControl adds a blank point to an empty model, clearing leaves one
        /// blank row rather than an empty grid.
        /// </summary>
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            _currentAction.PointsPressionImposees.Clear();
            this.ChargeGridListControl();
            this.FireNeedSaveTo();
        }
        private void ctlPointsListControl_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+V pastes clipboard rows into the grid; the grid is then rebuilt from the
                // model list and a save is requested.
                if (e.Control && e.KeyCode == Keys.V)
                {
                    ctlPointsListControl.PastFromClipboard();
                    // Suppressing the key stops the grid from also handling the paste itself.
                    e.SuppressKeyPress = true; // pour ne pas que le controle reagisse
                    e.Handled = true; // on a déjà traité l'evenement
                    this.ChargeGridListControl();
                    this.FireNeedSaveTo();
                }
            }
            catch (Exception ex)
            {
                // Any failure during the paste is passed to the exception manager at FATAL level.
                ExceptionManager.ManageException(ex, LogLevel.FATAL);
            }
        }
        private void btnCopyToClipboard_Click(object sender, EventArgs e)
        {
            ctlPointsListControl.ExportAllToClipboard();
        }
        /// <summary>
        /// Returns the clipboard text split into lines, or null when it holds no text. Splitting on
        /// '\n' only keeps a trailing '\r' on CRLF lines: "pb\r\n1;2\r\n" gives ["pb\r", "1;2\r"],
        /// and the blank entry after the last '\n' is dropped.
        /// </summary>
        private String[]? GetClipBoardContent()
        {
            if (Clipboard.ContainsText(TextDataFormat.Text))
            {
                string[] data = Clipboard.GetText(TextDataFormat.Text).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                return data;
            }
            else return null;
        }
        /// <summary>
        /// Imports a passive-pressure diagram into the ButeeLimite values. The clipboard needs at
        /// least two non-empty lines; a first line of "pb" or "pa", in any case and with spaces or
        /// '\r' ignored by Trim, is taken as a header.
        /// </summary>
        private void btnImportTalrenPb_Click(object sender, EventArgs e)
        {
            if (this.IsPanelLoading) return;
            try
            {
                string[]? clipBoardContent = GetClipBoardContent();
                if (clipBoardContent == null || clipBoardContent.Length < 2)
                {
                    Customizer.ShowMessageBox(Project.Localizer["PousseeButeeImposeePanel.NothingToImport"]);
                    return;
                }

                // A "pa" header means an active-pressure diagram; the import continues only if the
                // user answers Yes.
                if (clipBoardContent[0].Trim().ToLower() == "pa")
                    // Importation d'un diagramme de PA
                    if (Customizer.ShowMessageBox(Project.Localizer["PousseeButeeImposeePanel.ImportBadDiagramConfirmation"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return;

                // Copies the lines so the header can be removed without changing the clipboard
                // array.
                List<string> dataLines = [.. clipBoardContent];
                if (clipBoardContent[0].Trim().ToLower() == "pa"
                    || clipBoardContent[0].Trim().ToLower() == "pb")
                    dataLines.RemoveAt(0);     //on supprime la première description

                // The action parses the lines itself and returns how many points it skipped; the
                // user is told that count when it is above zero.
                int nbInvalidPoints = _currentAction.ImportDiagramFromString(dataLines, PointPressionsImposees.EnumDataPBImposee.ButeeLimite);
                if (nbInvalidPoints > 0)
                    Customizer.ShowMessageBox(string.Format(Project.Localizer["PousseeButeeImposeePanel.IgnoredPoints"], nbInvalidPoints));
                this.ChargeGridListControl();
                this.FireNeedSaveTo();
            }
            catch (FormatException)
            {
                Customizer.ShowMessageBox(Project.Localizer["PousseeButeeImposeePanel.BadFormat"]);
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, LogLevel.FATAL);
            }
        }
        /// <summary>
        /// Same steps as btnImportTalrenPb_Click, with the roles swapped: a "pb" header asks for
        /// confirmation and the values go into PousseeLimite.
        /// </summary>
        private void btnImportTalrenPa_Click(object sender, EventArgs e)
        {
            if (this.IsPanelLoading) return;
            try
            {
                string[]? clipBoardContent = GetClipBoardContent();
                if (clipBoardContent == null || clipBoardContent.Length < 2)
                {
                    Customizer.ShowMessageBox(Project.Localizer["PousseeButeeImposeePanel.NothingToImport"]);
                    return;
                }
                if (clipBoardContent[0].Trim().ToLower() == "pb")
                    // Importation d'un diagramme de PB
                    if (Customizer.ShowMessageBox(Project.Localizer["PousseeButeeImposeePanel.ImportBadDiagramConfirmation"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return;

                List<string> dataLines = [.. clipBoardContent];
                if (clipBoardContent[0].Trim().ToLower() == "pa"
                    || clipBoardContent[0].Trim().ToLower() == "pb")
                    dataLines.RemoveAt(0);     //on supprime la première description

                int nbInvalidPoints = _currentAction.ImportDiagramFromString(dataLines, PointPressionsImposees.EnumDataPBImposee.PousseeLimite);
                if (nbInvalidPoints > 0)
                    Customizer.ShowMessageBox(string.Format(Project.Localizer["PousseeButeeImposeePanel.IgnoredPoints"], nbInvalidPoints));
                this.ChargeGridListControl();
                this.FireNeedSaveTo();
            }
            catch (FormatException)
            {
                Customizer.ShowMessageBox(Project.Localizer["PousseeButeeImposeePanel.BadFormat"]);
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, LogLevel.FATAL);
            }
        }

        /// <summary>
        /// The point goes into both the model and the bound list, so it appears in the grid without
        /// a rebuild; nothing happens if the grid is not bound to a BindingList.
        /// </summary>
        private void btnAjouterPression_Click(object sender, EventArgs e)
        {
            BindingList<PointPressionsImposees>? bindingList = ctlPointsListControl.DataSource as BindingList<PointPressionsImposees>;
            if (bindingList != null)
            {
                PointPressionsImposees newPointPressionsImposees = new();
                _currentAction.PointsPressionImposees.Add(newPointPressionsImposees);
                bindingList.Add(newPointPressionsImposees);
                // Refreshes the controls through OnDataUpdated rather than requesting a save.
                OnDataUpdated(_currentAction);
            }
        }
        /// <summary>
        /// Same deletion as the Delete key, but with no check on whether a cell is being edited.
        /// </summary>
        private void btnSupprimerPression_Click(object sender, EventArgs e)
        {
            // Supprimer le point de pression imposé sélectionné de la liste.
            ctlPointsListControl.DeleteSelectedLineAndUpdateModel(_currentAction.PointsPressionImposees, Project.Localizer["CommonErrors.SuppressionDerniereLigne"]);
            this.FireNeedSaveTo();
        }

        #endregion Événements contrôles locaux
    }
}
