/*
 * Edits an ActionPousseeButeeImposee3d: the wall side, the set of screens it applies to, and, for
 * each of the three pressure kinds (rest, limit butée, limit poussée), whether it is automatic or
 * imposed, plus a grid of points carrying a level and the imposed values. The constructor builds
 * the controls, registers the panel as an event sink of the action, fills the grid and the radio
 * groups, then calls OnDataUpdated to push the action's state into the controls. OnSaveToData does
 * the reverse for the radios and the screen list. Grid edits, pastes, imports, deletions and
 * clears change the action's PointsPressionImposees list directly and then call FireNeedSaveTo.
 * IsPanelLoading and _allowGridRefresh are flags shared across these methods to control refresh
 * and re-entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using KRea.Controls;
using KRea.Controls.Tools;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KRea.Gui.Common.Tools;
using KRea.Gui.Forms.Enums;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using static KRea.Gui.Forms.Enums.EnumModeDefinitionPressionImposee;


namespace KRea.Gui.ActionPanels.CaracteristiquesSols
{
    // ReSharper disable once UnusedType.Global
    public class PousseeButeeImposeePanel3d : ActionPanel, IEventSink<KReaAction>
    {
        /// <summary>
        /// Action whose data the panel shows; every handler below reads or mutates its
        /// PointsPressionImposees list in place.
        /// </summary>
        private readonly ActionPousseeButeeImposee3d _currentAction;
        private KReaGroupBox gbxZoneAction;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel6;
        private KReaLabel txtChoixEcran;
        private KReaCheckedComboBoxEdit cmbListEcrans;
        private KReaRadioButton ctlCoteParoiRadio;
        private KReaGroupBox gbxPousseeButeeImposee;
        private KReaButton btnSupprimerPression;
        private KReaButton btnAjouterPression;
        private KReaButton btnImportTalrenPb;
        private KReaButton btnImportTalrenPa;
        private KReaButton btnCopyToClipboard;
        private KReaButton btnClearAll;
        private KReaLabel lblPousseeLimite;
        private KReaRadioButton ctlPousseeImposee;
        private KReaLabel lblButeeLimite;
        private KReaRadioButton ctlButeeImposee;
        private KReaLabel lblPressionRepos;
        private KReaRadioButton ctlPressionRepos;
        private KReaDataGridControl ctlPointsListControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlPointsList;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColNumeroPoint;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColNiveauPoint;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColPousseeImposee;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColButeeImposee;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColPressionRepos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Set to false only around the FireNeedSaveTo call in OnEditedRow, so an OnDataUpdated
        /// running during that call skips RefreshDataSource and the re-sort of the grid being
        /// edited.
        /// </summary>
        bool _allowGridRefresh = true;
        private IContainer components = null;

        public PousseeButeeImposeePanel3d(ActionPousseeButeeImposee3d actionPousseeButeeImposee)
        {
            // Must run first: InitPanel and ChargeControls use the controls created here.
            InitializeComponent();
            _currentAction = actionPousseeButeeImposee;
            // Paired with OnShallUnsubscribe, which removes this same sink from the action.
            Tools.SubscribeSinkToSource(this, actionPousseeButeeImposee);

            AddValueUpdatedHandler(this, ValueUpdatedEvent);


            InitPanel(actionPousseeButeeImposee);
        }

        public override void LocalizerPostTreatment()
        {
            base.LocalizerPostTreatment();

            ctlPointsList.AddDataColumnsHeaderUnit(new PointPressionsImposees(), 5);
        }

        /// <summary>
        /// Fonction appelée lors de l'initialisation du panel
        /// </summary>
        /// <param name="source"></param>
        private void InitPanel(KReaAction source)
        {
            // Makes EditValue a list of the checked values; OnSaveToData casts it to a sequence of
            // int, and OnDataUpdated sets it from a List<int>.
            cmbListEcrans.Properties.EditValueType = EditValueTypeCollection.List;

            // The items must exist before OnDataUpdated, which reads them to check every wall when
            // the action lists no screen.
            cmbListEcrans.CreateWallCheckedComboboxFromStructure(KRea.Gui.Forms.MainForm.ActiveProject.Structure3D);
            ChargeControls();
            OnDataUpdated(source);
        }

        /// <summary>
        /// Chargement des controls du panel, en commençant par la grille.
        /// </summary>
        private void ChargeControls()
        {
            // Stays true while the controls are rebuilt; both import handlers return at once while
            // it is set.
            IsPanelLoading = true;

            // OnEditedRow is handed to the grid as the callback for each edited row.
            ctlPointsListControl.InitGrid(DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus, true, _currentAction, OnEditedRow,
                true);

            // The side radio items depend on the action's screen number.
            ctlCoteParoiRadio.CreateGaucheDroiteRadioGroupAccordingToProjectType(_currentAction.GetNumEcran());

            // The three mode groups are rebuilt from the enum, so their SelectedItem holds an
            // EnumModeDefinitionPressionImposee value, which AfficheMasqueControl and OnSaveToData
            // cast back.
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumModeDefinitionPressionImposee), ctlPressionRepos, null);

            GuiTools.CreateRadioGroupFromEnum(typeof(EnumModeDefinitionPressionImposee), ctlButeeImposee, null);

            GuiTools.CreateRadioGroupFromEnum(typeof(EnumModeDefinitionPressionImposee), ctlPousseeImposee, null);
            ChargeGridListControl();
            IsPanelLoading = false;
        }

        /// <summary>
        /// Appelée lors de l'édition d'une ligne de la liste des points de passage
        /// </summary>
        /// <param name="editedLine">ligne modifiée</param>
        private void OnEditedRow(object editedLine)
        {
            // Rows are PointPressionsImposees because the grid is bound to the BindingList built
            // in ChargeGridListControl.
            PointPressionsImposees editedPointPressionImposee = (PointPressionsImposees)editedLine;

            // Si point non existant, ajout
            if (!_currentAction.PointsPressionImposees.Contains(editedPointPressionImposee))
            {
                // A row typed into the grid's new-item row exists only in the BindingList, so it
                // is appended to the action here; an existing row is found by Contains and is not
                // added twice.
                _currentAction.PointsPressionImposees.Add(editedPointPressionImposee);
            }
            // Validates the point against the action once it belongs to the action's list.
            editedPointPressionImposee.CheckIntegrity(_currentAction);
            _allowGridRefresh = false;
            FireNeedSaveTo();
            _allowGridRefresh = true;

        }


        /// <summary>
        /// Charge les données de la grille des points depuis les données de l'action
        /// </summary>
        private void ChargeGridListControl()
        {
            // Keeps the grid from ever being empty: after BtnClearAll empties the list, this call
            // puts back one blank point.
            if (_currentAction.PointsPressionImposees.Count == 0)
            {
                // S'il n'y a pas de point, on en crée un par défaut.
                _currentAction.PointsPressionImposees.Add(new PointPressionsImposees());
            }

            // The grid gets its own BindingList holding the same point objects; points added
            // through the grid land only here until OnEditedRow or BtnAjouterPression adds them to
            // the action. No sorting is done here; OnDataUpdated sorts on column 0.
            BindingList<PointPressionsImposees> pointPressionsImposeesSorted = new BindingList<PointPressionsImposees>();
            foreach (PointPressionsImposees pointPressionsImposee in _currentAction.PointsPressionImposees)
            {
                pointPressionsImposeesSorted.Add(pointPressionsImposee);
            }

            // Lets the grid's new-item row create a PointPressionsImposees through its
            // parameterless constructor.
            pointPressionsImposeesSorted.AllowNew = true;
            ctlPointsListControl.DataSource = pointPressionsImposeesSorted;
        }


        /// <summary>
        /// Mise à jour des composants à partir des données de l'action
        /// </summary>
        /// <param name="actionSource"></param>
        public override void OnDataUpdated(KReaAction actionSource)
        {
            base.OnDataUpdated(actionSource);
            IsPanelLoading = true;
            // The action is checked before its values are copied into the controls.
            _currentAction.CheckIntegrity();
            ctlCoteParoiRadio.SelectedItem = _currentAction.CoteApplication;

           // Each imposed flag maps to one of the two enum values: true gives Imposee, false gives
           // Automatique.
           ctlPressionRepos.SelectedItem = _currentAction.IsPressionsReposImposees ? Imposee : Automatique;
           ctlPousseeImposee.SelectedItem = _currentAction.IsPousseeLimiteImposee ? Imposee : Automatique;
           ctlButeeImposee.SelectedItem = _currentAction.IsButeeLimiteImposee ? Imposee : Automatique;
           
            // Example with three wall items 1, 2 and 3 and an empty NumerosEcrans: all three are
            // checked, and OnSaveToData then sees 3 of 3 checked and clears the list again, so an
            // empty selection survives the round trip.
            var checkEcrans = _currentAction.NumerosEcrans.Count == 0
                // si aucun écran n'est sélectionné on coche tous les murs (pour simplifier l'usage)
                ? cmbListEcrans.Properties.Items.Cast<CheckedListBoxItem>().Where(item => item.Value is int).Select(item => (int)item.Value).ToList()
                : _currentAction.NumerosEcrans.ToList();
            cmbListEcrans.SetEditValue(checkEcrans);
            
            // Code de mise à jour des contrôles
            this.UpdateControlsIfFormEmpty();


            // Runs after the radios are set, since it reads their SelectedItem.
            AfficheMasqueControl();
            if (_allowGridRefresh)
            {

                // Rebinds the grid to the current BindingList contents and sorts by the first
                // column, Numero.
                ctlPointsListControl.RefreshDataSource();
                ctlPointsList.Columns[0].SortOrder = ColumnSortOrder.Ascending;
            }


            // Cleared only after the radios, screen list and grid are updated.
            IsPanelLoading = false;
        }

        /// <summary>
        /// Masque ou affiche les controles en fonction du type de pression choisi.
        /// </summary>
        private void AfficheMasqueControl()
        {
            ctlCoteParoiRadio.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(_currentAction.GetNumEcran());

            // A value column is shown only when its mode radio is on Imposee.
            ctlColPressionRepos.Visible = (EnumModeDefinitionPressionImposee) ctlPressionRepos.SelectedItem == Imposee;
            ctlColButeeImposee.Visible = (EnumModeDefinitionPressionImposee) ctlButeeImposee.SelectedItem == Imposee;
            ctlColPousseeImposee.Visible = (EnumModeDefinitionPressionImposee) ctlPousseeImposee.SelectedItem == Imposee;

            // The grid and every point-editing button are hidden when all three modes are
            // automatic, and shown when at least one is imposed.
            ctlPointsListControl.Visible = (ctlColPressionRepos.Visible || ctlColButeeImposee.Visible || ctlColPousseeImposee.Visible);
            btnClearAll.Visible = (ctlColPressionRepos.Visible || ctlColButeeImposee.Visible || ctlColPousseeImposee.Visible);
            btnCopyToClipboard.Visible = (ctlColPressionRepos.Visible || ctlColButeeImposee.Visible || ctlColPousseeImposee.Visible);
            btnImportTalrenPb.Visible = (ctlColPressionRepos.Visible || ctlColButeeImposee.Visible || ctlColPousseeImposee.Visible);
            btnImportTalrenPa.Visible = (ctlColPressionRepos.Visible || ctlColButeeImposee.Visible || ctlColPousseeImposee.Visible);
            btnAjouterPression.Visible = (ctlColPressionRepos.Visible || ctlColButeeImposee.Visible || ctlColPousseeImposee.Visible);
            btnSupprimerPression.Visible = (ctlColPressionRepos.Visible || ctlColButeeImposee.Visible || ctlColPousseeImposee.Visible);
        }


        public override void OnSaveToData(KReaAction actionSource)
        {
            base.OnSaveToData(actionSource);
            // Old messages are cleared before new values are written into the action.
            _currentAction.ErrorMessages.Clear();
            // Each radio is written only when something is selected, so a group with SelectedItem
            // null leaves the action's value unchanged.
            if (ctlPressionRepos.SelectedItem != null)
            {
               _currentAction.IsPressionsReposImposees =
                   (EnumModeDefinitionPressionImposee) ctlPressionRepos.SelectedItem == Imposee;
            }

            if (ctlButeeImposee.SelectedItem != null)
            {
                _currentAction.IsButeeLimiteImposee =
                    (EnumModeDefinitionPressionImposee) ctlButeeImposee.SelectedItem == Imposee;
            }

            if (ctlPousseeImposee.SelectedItem != null)
            {
                _currentAction.IsPousseeLimiteImposee =
                    (EnumModeDefinitionPressionImposee) ctlPousseeImposee.SelectedItem == Imposee;
            }

            if (ctlCoteParoiRadio.SelectedItem != null)
            {
                _currentAction.CoteApplication = (EnumCoteParoi) ctlCoteParoiRadio.SelectedItem;
            }

            // sauvegarde des sélections d'écrans
            List<int> checkedValues = ((IEnumerable) cmbListEcrans.EditValue).Cast<int>().ToList();
            // Counts every item of the combo, including any whose value is not an int.
            int                                countAll = cmbListEcrans.Properties.Items.Count;
            // Example with four walls: checking 2 of them stores that list of two, while checking
            // 0 or all 4 both clear NumerosEcrans.
            bool                               selectAll   = checkedValues.Count == 0 || checkedValues.Count == countAll;
            if (selectAll)
            {
                // si aucun mur n'est sélectionné, on vide la liste, les pressions imposées seront appliquées partout
                _currentAction.NumerosEcrans.Clear();
            }
            else
            {
                // on mémorise les écrans sélectionnés
                _currentAction.NumerosEcrans = checkedValues;
            }
        }


        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            // Undoes the subscription made in the constructor.
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        private void CtlPointsListControl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Delete removes rows only when no cell editor is open, so Delete inside a cell still
            // edits its text; the helper gets the shared localized message along with the action's
            // list.
            if (e.KeyCode == Keys.Delete && !ctlPointsList.IsEditing)
            {
                ctlPointsListControl.DeleteSelectedLineAndUpdateModel(
                    _currentAction.PointsPressionImposees,
                    Project.Localizer["CommonErrors.SuppressionDerniereLigne", LocalizedGroup.Messages]);

                // Marks the action as changed after the row is removed from the model.
                FireNeedSaveTo();
            }
        }

        /// <summary>
        /// Effacement de tous les points de passage.
        /// </summary>
        private void BtnClearAll_Click(object sender, EventArgs e)
        {
            // Clears the action's list; ChargeGridListControl then adds back one blank point and
            // rebinds.
            _currentAction.PointsPressionImposees.Clear();
            ChargeGridListControl();
            FireNeedSaveTo();
        }

        /// <summary>
        /// Evènement appelé lors du collage d'éléments depuis le clipboard
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtlPointsListControl_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Ctrl+V is handled; every other key goes to the grid as usual.
                if (e.Control && e.KeyCode == Keys.V)
                {
                    // Paste
                    // Read in the string from the clipboard
                    string s = Clipboard.GetText();

                    // Separate each line
                    string[] lines = s.Replace("\r\n", "\n").Split('\n');

                    GridView view = (GridView)ctlPointsListControl.FocusedView;

                    // A negative handle (focus on the new-item row) makes the paste start just
                    // after the last existing point.
                    int iRow = view.FocusedRowHandle < 0 ? _currentAction.PointsPressionImposees.Count : view.FocusedRowHandle;
                    // Pasting starts at the focused column, counted among visible columns only, so
                    // hidden value columns are skipped.
                    int iCol = view.VisibleColumns.IndexOf(view.FocusedColumn);

                    // The last element of the split is never pasted; for text ending in a newline
                    // that element is the empty string after it.
                    for (int i = 0; i < lines.Length - 1; i++)
                    {
                        string[] oneLine = lines[i].Split('\t');
                        // Clamps a line to the columns left on the right: with 5 visible columns,
                        // focus at index 3 and a 4-cell line, min(2, 4) = 2 cells go to columns 3
                        // and 4.
                        long iColMax = view.VisibleColumns.Count - iCol < oneLine.Length
                                            ? view.VisibleColumns.Count - iCol
                                            : oneLine.Length;
                        for (int j = 0; j < iColMax; j++)
                        {
                            // Line i goes to row iRow + i; AddData creates the point when that row
                            // is past the end of the action's list.
                            AddData(iRow + i, view.VisibleColumns[j + iCol].FieldName, oneLine[j]);
                        }
                    }
                    // Keeps the grid from also handling Ctrl+V with its own paste.
                    e.SuppressKeyPress = true;
                    e.Handled = true;

                    // AddData changed the action's list directly, so the BindingList is rebuilt
                    // from it.
                    ChargeGridListControl();

                    FireNeedSaveTo();
                }
            }
            catch (Exception exception)
            {
                // Any failure is logged at ERROR level; values already pasted before it stay in
                // the action.
                ExceptionManager.ManageException(exception, LogLevel.ERROR);
            }
        }

        /// <summary>
        /// Ajout d'une donnée issue du clipboard à la liste.
        /// </summary>
        /// <param name="row"></param>
        /// <param name="fieldName"></param>
        /// <param name="data"></param>
        private void AddData(int row, string fieldName, string data)
        {
            // The row is used as an index into the action's list; at or past its end a new point
            // is made.
            PointPressionsImposees ptPressionsImposees;
            if (row < _currentAction.PointsPressionImposees.Count)
            {
                ptPressionsImposees = _currentAction.PointsPressionImposees[row];
            }
            else
            {
                ptPressionsImposees = new PointPressionsImposees();
            }

            // The field names must match the FieldName values set on the grid columns in
            // InitializeComponent; any other name changes nothing, but a new point is still
            // appended.
            if (fieldName == "InputNiveau")
                ptPressionsImposees.Niveau.SaveInputValue(data);
            if (fieldName == "InputPressionReposImposee")
                ptPressionsImposees.PressionReposImposee.SaveInputValue(data);
            if (fieldName == "InputButeeLimiteImposee")
                ptPressionsImposees.ButeeLimiteImposee.SaveInputValue(data);
            if (fieldName == "InputPousseeLimiteImposee")
                ptPressionsImposees.PousseeLimiteImposee.SaveInputValue(data);
            // Checks the whole action before adding the point.
            _currentAction.CheckIntegrity();
            // Si point non existant, ajout
            if (!_currentAction.PointsPressionImposees.Contains(ptPressionsImposees))
            {
                // Appending the new point is what lets the next cell of the same line find it.
                // With 3 points, a two-cell line at row 3 creates a point (count becomes 4), and
                // the second cell then finds row 3 < 4 and fills that same point.
                _currentAction.PointsPressionImposees.Add(ptPressionsImposees);
            }
            // The point is checked once it is in the action's list.
            ptPressionsImposees.CheckIntegrity(_currentAction);
        }

        /// <summary>
        /// Copie des lignes de la grille dans le clipboard
        /// </summary>
        private void BtnCopyToClipboard_Click(object sender, EventArgs e)
        {
            // The grid helper puts all rows on the clipboard.
            ctlPointsListControl.ExportAllToClipboard();
        }

        /// <summary>
        /// Récupération de la liste des lignes contenu dans le clipboard.
        /// </summary>
        /// <returns>lignes non vides contenues dans le clipboard, ou null s'il ne contient pas de texte</returns>
        string[] GetClipBoardContent()
        {
            if (Clipboard.ContainsText(TextDataFormat.Text))
            {
                // Empty lines are dropped. Text copied with CRLF keeps a trailing carriage return
                // on each line; the header checks in the import handlers trim it.
                return Clipboard.GetText(TextDataFormat.Text).Split('\n', StringSplitOptions.RemoveEmptyEntries);
            }
            else return null;
        }

        /// <summary>
        /// Import depuis Talren du Pb (valeurs positives) des charges de la paroi.
        /// Les noms des headers n'ayant aucune importance a l'import !
        /// </summary>
        private void BtnImportTalrenPb_Click(object sender, EventArgs e)
        {
            // Ignored while the panel is loading.
            if (IsPanelLoading)
                return;
            try
            {
                string[] contenuClipboard = GetClipBoardContent();
                // Fewer than two non-empty lines counts as nothing to import, so a single line is
                // rejected even if it is data.
                if (contenuClipboard == null || contenuClipboard.Length < 2)
                {
                    Customizer.ShowMessageBox(Project.Localizer["PousseeButeeImposeePanel.NothingToImport", LocalizedGroup.Messages],
                                                   MessageBoxButtons.OK,
                                                   MessageBoxIcon.None);
                    return;
                }

                // A first line reading pa (any case, spaces trimmed) means the other diagram was
                // copied; any answer but Yes stops the import.
                if (contenuClipboard[0].Trim().ToLower() == "pa")
                {
                    DialogResult result = Customizer.ShowMessageBox(Project.Localizer["PousseeButeeImposeePanel.ImportBadDiagramConfirmation", LocalizedGroup.Messages],
                                                                    MessageBoxButtons.YesNo,
                                                                    MessageBoxIcon.None);
                    if (result != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // A pa or pb header line is dropped; any other first line stays and is imported as
                // data.
                List<string> dataOnly = contenuClipboard.ToList();
                // suppression de la première ligne si elle correspond au type de donnée
                if (contenuClipboard[0].Trim().ToLower() == "pa" || contenuClipboard[0].Trim().ToLower() == "pb")
                {
                    dataOnly.RemoveAt(0);
                }

                // Loads the lines into the limit butée values; the returned count of ignored lines
                // is shown to the user when above zero.
                int nbignores = _currentAction.ImportDiagramFromString(dataOnly, PointPressionsImposees.EnumDataPBImposee.ButeeLimite);
                if (nbignores > 0)
                {
                    Customizer.ShowMessageBox(
                              string.Format(Project.Localizer["PousseeButeeImposeePanel.IgnoredPoints", LocalizedGroup.Messages], nbignores),
                              MessageBoxButtons.OK,
                              MessageBoxIcon.None);
                }

                // The action's list was replaced by the import, so the grid is rebuilt from it.
                ChargeGridListControl();
                FireNeedSaveTo();
            }
            catch (FormatException)
            {
                // A FormatException raised while parsing gets a bad-format message box; any other
                // exception is logged.
                Customizer.ShowMessageBox(Project.Localizer["PousseeButeeImposeePanel.BadFormat", LocalizedGroup.Messages],
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.None);
            }
            catch (Exception exception)
            {
                ExceptionManager.ManageException(exception, LogLevel.ERROR);
            }
        }

        /// <summary>
        /// Import depuis Talren du Pa (valeurs positives) des charges de la paroi.
        /// Les noms des headers n'ayant aucune importance a l'import !
        /// </summary>
        private void BtnImportTalrenPa_Click(object sender, EventArgs e)
        {
            // Same flow as the Pb import with the roles swapped: confirmation is asked when the
            // first line reads pb, and the data goes to PousseeLimite.
            if (IsPanelLoading)
                return;
            try
            {
                string[] contenuClipboard = GetClipBoardContent();
                if (contenuClipboard == null || contenuClipboard.Length < 2)
                {
                    Customizer.ShowMessageBox(Project.Localizer["PousseeButeeImposeePanel.NothingToImport", LocalizedGroup.Messages],
                                                   MessageBoxButtons.OK,
                                                   MessageBoxIcon.None);
                    return;
                }

                if (contenuClipboard[0].Trim().ToLower() == "pb")
                {
                    DialogResult result = Customizer.ShowMessageBox(Project.Localizer["PousseeButeeImposeePanel.ImportBadDiagramConfirmation", LocalizedGroup.Messages],
                                                                    MessageBoxButtons.YesNo,
                                                                    MessageBoxIcon.None);
                    if (result != DialogResult.Yes)
                    {
                        return;
                    }
                }

                List<string> dataOnly = contenuClipboard.ToList();
                // suppression de la première ligne si elle correspond au type de donnée
                if (contenuClipboard[0].Trim().ToLower() == "pa" || contenuClipboard[0].Trim().ToLower() == "pb")
                {
                    dataOnly.RemoveAt(0);
                }

                int nbignores = _currentAction.ImportDiagramFromString(dataOnly, PointPressionsImposees.EnumDataPBImposee.PousseeLimite);
                if (nbignores > 0)
                {
                    Customizer.ShowMessageBox(
                              string.Format(Project.Localizer["PousseeButeeImposeePanel.IgnoredPoints", LocalizedGroup.Messages], nbignores),
                              MessageBoxButtons.OK,
                              MessageBoxIcon.None);
                }

                ChargeGridListControl();
                FireNeedSaveTo();
            }
            catch (FormatException)
            {
                Customizer.ShowMessageBox(Project.Localizer["PousseeButeeImposeePanel.BadFormat", LocalizedGroup.Messages], 
                                               MessageBoxButtons.OK, 
                                               MessageBoxIcon.None);
            }
            catch (Exception exception)
            {
                ExceptionManager.ManageException(exception, LogLevel.ERROR);
            }
        }

        /// <summary>
        /// Ajoute une ligne à la grille des points de passage
        /// </summary>
        private void BtnAjouterPression_Click(object sender, EventArgs e)
        {
            // Only runs when the grid is bound to the BindingList built by ChargeGridListControl.
            if (ctlPointsListControl.DataSource is BindingList<PointPressionsImposees> imposees)
            {
                // The point is added to both the action's list and the bound list, so the two stay
                // in step without a rebuild.
                PointPressionsImposees newElement = new PointPressionsImposees();
                _currentAction.PointsPressionImposees.Add(newElement);
                imposees.Add(newElement);
                // Refreshes the controls and re-sorts the grid so the new row appears.
                OnDataUpdated(_currentAction);
                
            }
        }

        /// <summary>
        /// Supprime une ligne de la grille
        /// </summary>
        private void BtnSupprimerPression_Click(object sender, EventArgs e)
        {
            // Same deletion as the Delete key, without the check for an open cell editor.
            ctlPointsListControl.DeleteSelectedLineAndUpdateModel(
                _currentAction.PointsPressionImposees,
                Project.Localizer["CommonErrors.SuppressionDerniereLigne", LocalizedGroup.Messages]);
            FireNeedSaveTo();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the grid key handlers and the six button
        /// clicks. ChargeControls later replaces the items of the side radio and of the three mode
        /// radios. The column FieldName strings are the ones AddData compares against.
        /// </summary>
        private void InitializeComponent()
        {
            gbxZoneAction = new KReaGroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            ctlCoteParoiRadio = new KReaRadioButton();
            tableLayoutPanel6 = new TableLayoutPanel();
            txtChoixEcran = new KReaLabel();
            cmbListEcrans = new KReaCheckedComboBoxEdit();
            ctlPointsListControl = new KReaDataGridControl();
            ctlPointsList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ctlColNumeroPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColNiveauPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColPousseeImposee = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColButeeImposee = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColPressionRepos = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ctlPressionRepos = new KReaRadioButton();
            lblPressionRepos = new KReaLabel();
            ctlButeeImposee = new KReaRadioButton();
            lblButeeLimite = new KReaLabel();
            ctlPousseeImposee = new KReaRadioButton();
            lblPousseeLimite = new KReaLabel();
            btnClearAll = new KReaButton();
            btnCopyToClipboard = new KReaButton();
            btnImportTalrenPa = new KReaButton();
            btnImportTalrenPb = new KReaButton();
            btnAjouterPression = new KReaButton();
            btnSupprimerPression = new KReaButton();
            gbxPousseeButeeImposee = new KReaGroupBox();
            ((ISupportInitialize)gbxAction).BeginInit();
            ((ISupportInitialize)pbxAction.Properties).BeginInit();
            ctlScrollAction.SuspendLayout();
            ((ISupportInitialize)gbxZoneAction).BeginInit();
            gbxZoneAction.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)ctlCoteParoiRadio.Properties).BeginInit();
            tableLayoutPanel6.SuspendLayout();
            ((ISupportInitialize)cmbListEcrans.Properties).BeginInit();
            ((ISupportInitialize)ctlPointsListControl).BeginInit();
            ((ISupportInitialize)ctlPointsList).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)ctlPressionRepos.Properties).BeginInit();
            ((ISupportInitialize)ctlButeeImposee.Properties).BeginInit();
            ((ISupportInitialize)ctlPousseeImposee.Properties).BeginInit();
            ((ISupportInitialize)gbxPousseeButeeImposee).BeginInit();
            gbxPousseeButeeImposee.SuspendLayout();
            SuspendLayout();
            // 
            // gbxAction
            // 
            gbxAction.Margin = new Padding(3, 2, 3, 2);
            gbxAction.Size = new Size(678, 606);
            gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            pbxAction.EditValue = KRea.Properties.Resources.Action_PousseeReduite;
            pbxAction.Location = new Point(314, 15);
            pbxAction.Margin = new Padding(5, 6, 5, 6);
            pbxAction.Properties.Appearance.BackColor = Color.Black;
            pbxAction.Properties.Appearance.Options.UseBackColor = true;
            pbxAction.Properties.SizeMode = PictureSizeMode.Stretch;
            pbxAction.Size = new Size(303, 264);
            pbxAction.TabIndex = 1;
            pbxAction.Visible = false;
            // 
            // ctlScrollAction
            // 
            ctlScrollAction.Controls.Add(gbxZoneAction);
            ctlScrollAction.Controls.Add(gbxPousseeButeeImposee);
            ctlScrollAction.Size = new Size(674, 548);
            ctlScrollAction.Controls.SetChildIndex(gbxPousseeButeeImposee, 0);
            ctlScrollAction.Controls.SetChildIndex(gbxZoneAction, 0);
            ctlScrollAction.Controls.SetChildIndex(pbxAction, 0);
            // 
            // gbxZoneAction
            // 
            gbxZoneAction.AutoSize = true;
            gbxZoneAction.Controls.Add(tableLayoutPanel1);
            gbxZoneAction.IsLocalized = true;
            gbxZoneAction.Location = new Point(3, 0);
            gbxZoneAction.Name = "gbxZoneAction";
            gbxZoneAction.Size = new Size(300, 100);
            gbxZoneAction.TabIndex = 7;
            gbxZoneAction.Text = "Zone action_";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(ctlCoteParoiRadio, 0, 0);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel6, 0, 1);
            tableLayoutPanel1.Location = new Point(2, 26);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(293, 71);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // ctlCoteParoiRadio
            // 
            ctlCoteParoiRadio.IsControlLoading = false;
            ctlCoteParoiRadio.IsNotifyValueChangedControl = true;
            ctlCoteParoiRadio.Location = new Point(4, 3);
            ctlCoteParoiRadio.Margin = new Padding(4, 3, 4, 3);
            ctlCoteParoiRadio.Name = "ctlCoteParoiRadio";
            ctlCoteParoiRadio.Properties.Appearance.BackColor = Color.Transparent;
            ctlCoteParoiRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlCoteParoiRadio.Properties.BorderStyle = BorderStyles.NoBorder;
            ctlCoteParoiRadio.Properties.Columns = 2;
            ctlCoteParoiRadio.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(null, "Gauche_"),
                new RadioGroupItem(null, "Droite_")});
            ctlCoteParoiRadio.SelectedItem = null;
            ctlCoteParoiRadio.Size = new Size(285, 23);
            ctlCoteParoiRadio.TabIndex = 13;
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.AutoSize = true;
            tableLayoutPanel6.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel6.ColumnCount = 2;
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 39F));
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 61F));
            tableLayoutPanel6.Controls.Add(txtChoixEcran, 0, 0);
            tableLayoutPanel6.Controls.Add(cmbListEcrans, 1, 0);
            tableLayoutPanel6.Location = new Point(3, 32);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 1;
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel6.Size = new Size(279, 36);
            tableLayoutPanel6.TabIndex = 12;
            // 
            // txtChoixEcran
            // 
            txtChoixEcran.Appearance.ForeColor = Color.Black;
            txtChoixEcran.Appearance.Options.UseForeColor = true;
            txtChoixEcran.DataTypeName = EnumDataType.None;
            txtChoixEcran.IsLocalized = true;
            txtChoixEcran.IsPerSystemUnitData = false;
            txtChoixEcran.Location = new Point(3, 3);
            txtChoixEcran.MessageType = EnumMessageType.SimpleMessage;
            txtChoixEcran.Name = "txtChoixEcran";
            txtChoixEcran.SharedLocalizedString = "ChoixEcran";
            txtChoixEcran.Size = new Size(75, 16);
            txtChoixEcran.TabIndex = 4;
            txtChoixEcran.Text = "ChoixEcran_";
            // 
            // cmbListEcrans
            // 
            cmbListEcrans.Location = new Point(111, 3);
            cmbListEcrans.Name = "cmbListEcrans";
            cmbListEcrans.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            cmbListEcrans.Size = new Size(164, 30);
            cmbListEcrans.TabIndex = 1;
            // 
            // ctlPointsListControl
            // 
            ctlPointsListControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ctlPointsListControl.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            ctlPointsListControl.IsLocalized = true;
            ctlPointsListControl.IsPopupMenuActivated = false;
            ctlPointsListControl.Location = new Point(7, 94);
            ctlPointsListControl.MainView = ctlPointsList;
            ctlPointsListControl.Margin = new Padding(3, 4, 3, 4);
            ctlPointsListControl.Name = "ctlPointsListControl";
            ctlPointsListControl.Size = new Size(333, 230);
            ctlPointsListControl.TabIndex = 11;
            ctlPointsListControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                ctlPointsList,
                gridView1});
            ctlPointsListControl.ProcessGridKey += CtlPointsListControl_ProcessGridKey;
            ctlPointsListControl.PreviewKeyDown += CtlPointsListControl_PreviewKeyDown;
            // 
            // ctlPointsList
            // 
            ctlPointsList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            ctlPointsList.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            ctlPointsList.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
            ctlPointsList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                ctlColNumeroPoint,
                ctlColNiveauPoint,
                ctlColPousseeImposee,
                ctlColButeeImposee,
                ctlColPressionRepos});
            ctlPointsList.DetailHeight = 262;
            ctlPointsList.GridControl = ctlPointsListControl;
            ctlPointsList.Name = "ctlPointsList";
            ctlPointsList.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            ctlPointsList.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            ctlPointsList.OptionsEditForm.PopupEditFormWidth = 622;
            ctlPointsList.OptionsSelection.MultiSelect = true;
            ctlPointsList.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            ctlPointsList.OptionsView.AllowHtmlDrawHeaders = true;
            ctlPointsList.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            ctlPointsList.OptionsView.ShowGroupPanel = false;
            // 
            // ctlColNumeroPoint
            // 
            ctlColNumeroPoint.Caption = "N°_";
            ctlColNumeroPoint.FieldName = "Numero";
            ctlColNumeroPoint.MinWidth = 16;
            ctlColNumeroPoint.Name = "ctlColNumeroPoint";
            ctlColNumeroPoint.OptionsColumn.AllowFocus = false;
            ctlColNumeroPoint.OptionsColumn.ReadOnly = true;
            ctlColNumeroPoint.Visible = true;
            ctlColNumeroPoint.VisibleIndex = 0;
            ctlColNumeroPoint.Width = 23;
            // 
            // ctlColNiveauPoint
            // 
            ctlColNiveauPoint.Caption = "Niveau_";
            ctlColNiveauPoint.FieldName = "InputNiveau";
            ctlColNiveauPoint.MinWidth = 16;
            ctlColNiveauPoint.Name = "ctlColNiveauPoint";
            ctlColNiveauPoint.UnboundType = UnboundColumnType.String;
            ctlColNiveauPoint.Visible = true;
            ctlColNiveauPoint.VisibleIndex = 1;
            ctlColNiveauPoint.Width = 40;
            // 
            // ctlColPousseeImposee
            // 
            ctlColPousseeImposee.Caption = "Pression [kN]_";
            ctlColPousseeImposee.FieldName = "InputPousseeLimiteImposee";
            ctlColPousseeImposee.MinWidth = 16;
            ctlColPousseeImposee.Name = "ctlColPousseeImposee";
            ctlColPousseeImposee.UnboundType = UnboundColumnType.String;
            ctlColPousseeImposee.Visible = true;
            ctlColPousseeImposee.VisibleIndex = 2;
            ctlColPousseeImposee.Width = 37;
            // 
            // ctlColButeeImposee
            // 
            ctlColButeeImposee.Caption = "Pression [kN]_";
            ctlColButeeImposee.FieldName = "InputButeeLimiteImposee";
            ctlColButeeImposee.MinWidth = 16;
            ctlColButeeImposee.Name = "ctlColButeeImposee";
            ctlColButeeImposee.UnboundType = UnboundColumnType.String;
            ctlColButeeImposee.Visible = true;
            ctlColButeeImposee.VisibleIndex = 3;
            ctlColButeeImposee.Width = 37;
            // 
            // ctlColPressionRepos
            // 
            ctlColPressionRepos.Caption = "Pression [kN]_";
            ctlColPressionRepos.FieldName = "InputPressionReposImposee";
            ctlColPressionRepos.MinWidth = 16;
            ctlColPressionRepos.Name = "ctlColPressionRepos";
            ctlColPressionRepos.UnboundType = UnboundColumnType.String;
            ctlColPressionRepos.Visible = true;
            ctlColPressionRepos.VisibleIndex = 4;
            ctlColPressionRepos.Width = 40;
            // 
            // gridView1
            // 
            gridView1.DetailHeight = 262;
            gridView1.GridControl = ctlPointsListControl;
            gridView1.Name = "gridView1";
            gridView1.OptionsEditForm.PopupEditFormWidth = 622;
            // 
            // ctlPressionRepos
            // 
            ctlPressionRepos.IsControlLoading = false;
            ctlPressionRepos.IsNotifyValueChangedControl = true;
            ctlPressionRepos.Location = new Point(317, 67);
            ctlPressionRepos.Margin = new Padding(3, 4, 3, 4);
            ctlPressionRepos.Name = "ctlPressionRepos";
            ctlPressionRepos.Properties.Appearance.BackColor = Color.Transparent;
            ctlPressionRepos.Properties.Appearance.Options.UseBackColor = true;
            ctlPressionRepos.Properties.BorderStyle = BorderStyles.NoBorder;
            ctlPressionRepos.Properties.Columns = 2;
            ctlPressionRepos.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(null, "Automatique_"),
                new RadioGroupItem(null, "Imposé_")});
            ctlPressionRepos.SelectedItem = null;
            ctlPressionRepos.Size = new Size(311, 23);
            ctlPressionRepos.TabIndex = 12;
            // 
            // lblPressionRepos
            // 
            lblPressionRepos.Appearance.ForeColor = Color.Black;
            lblPressionRepos.Appearance.Options.UseForeColor = true;
            lblPressionRepos.DataTypeName = EnumDataType.None;
            lblPressionRepos.IsLocalized = true;
            lblPressionRepos.IsPerSystemUnitData = false;
            lblPressionRepos.Location = new Point(7, 71);
            lblPressionRepos.Margin = new Padding(3, 4, 3, 4);
            lblPressionRepos.MessageType = EnumMessageType.SimpleMessage;
            lblPressionRepos.Name = "lblPressionRepos";
            lblPressionRepos.SharedLocalizedString = null;
            lblPressionRepos.Size = new Size(260, 16);
            lblPressionRepos.TabIndex = 13;
            lblPressionRepos.Text = "Mode de définition de la pression au repos :_";
            // 
            // ctlButeeImposee
            // 
            ctlButeeImposee.IsControlLoading = false;
            ctlButeeImposee.IsNotifyValueChangedControl = true;
            ctlButeeImposee.Location = new Point(317, 46);
            ctlButeeImposee.Margin = new Padding(3, 4, 3, 4);
            ctlButeeImposee.Name = "ctlButeeImposee";
            ctlButeeImposee.Properties.Appearance.BackColor = Color.Transparent;
            ctlButeeImposee.Properties.Appearance.Options.UseBackColor = true;
            ctlButeeImposee.Properties.BorderStyle = BorderStyles.NoBorder;
            ctlButeeImposee.Properties.Columns = 2;
            ctlButeeImposee.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(null, "Automatique_"),
                new RadioGroupItem(null, "Imposé_")});
            ctlButeeImposee.SelectedItem = null;
            ctlButeeImposee.Size = new Size(311, 23);
            ctlButeeImposee.TabIndex = 14;
            // 
            // lblButeeLimite
            // 
            lblButeeLimite.Appearance.ForeColor = Color.Black;
            lblButeeLimite.Appearance.Options.UseForeColor = true;
            lblButeeLimite.DataTypeName = EnumDataType.None;
            lblButeeLimite.IsLocalized = true;
            lblButeeLimite.IsPerSystemUnitData = false;
            lblButeeLimite.Location = new Point(7, 49);
            lblButeeLimite.Margin = new Padding(3, 4, 3, 4);
            lblButeeLimite.MessageType = EnumMessageType.SimpleMessage;
            lblButeeLimite.Name = "lblButeeLimite";
            lblButeeLimite.SharedLocalizedString = null;
            lblButeeLimite.Size = new Size(224, 16);
            lblButeeLimite.TabIndex = 15;
            lblButeeLimite.Text = "Mode de définition de la butée limite :_";
            // 
            // ctlPousseeImposee
            // 
            ctlPousseeImposee.IsControlLoading = false;
            ctlPousseeImposee.IsNotifyValueChangedControl = true;
            ctlPousseeImposee.Location = new Point(317, 24);
            ctlPousseeImposee.Margin = new Padding(3, 4, 3, 4);
            ctlPousseeImposee.Name = "ctlPousseeImposee";
            ctlPousseeImposee.Properties.Appearance.BackColor = Color.Transparent;
            ctlPousseeImposee.Properties.Appearance.Options.UseBackColor = true;
            ctlPousseeImposee.Properties.BorderStyle = BorderStyles.NoBorder;
            ctlPousseeImposee.Properties.Columns = 2;
            ctlPousseeImposee.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(null, "Automatique_"),
                new RadioGroupItem(null, "Imposé_")});
            ctlPousseeImposee.SelectedItem = null;
            ctlPousseeImposee.Size = new Size(311, 23);
            ctlPousseeImposee.TabIndex = 16;
            // 
            // lblPousseeLimite
            // 
            lblPousseeLimite.Appearance.ForeColor = Color.Black;
            lblPousseeLimite.Appearance.Options.UseForeColor = true;
            lblPousseeLimite.DataTypeName = EnumDataType.None;
            lblPousseeLimite.IsLocalized = true;
            lblPousseeLimite.IsPerSystemUnitData = false;
            lblPousseeLimite.Location = new Point(7, 28);
            lblPousseeLimite.Margin = new Padding(3, 4, 3, 4);
            lblPousseeLimite.MessageType = EnumMessageType.SimpleMessage;
            lblPousseeLimite.Name = "lblPousseeLimite";
            lblPousseeLimite.SharedLocalizedString = null;
            lblPousseeLimite.Size = new Size(241, 16);
            lblPousseeLimite.TabIndex = 17;
            lblPousseeLimite.Text = "Mode de définition de la poussée limite :_";
            // 
            // btnClearAll
            // 
            btnClearAll.IsLocalized = true;
            btnClearAll.Location = new Point(361, 196);
            btnClearAll.Margin = new Padding(3, 4, 3, 4);
            btnClearAll.Name = "btnClearAll";
            btnClearAll.Size = new Size(178, 26);
            btnClearAll.TabIndex = 18;
            btnClearAll.Text = "Clear all";
            btnClearAll.Click += BtnClearAll_Click;
            // 
            // btnCopyToClipboard
            // 
            btnCopyToClipboard.IsLocalized = true;
            btnCopyToClipboard.Location = new Point(361, 162);
            btnCopyToClipboard.Margin = new Padding(3, 4, 3, 4);
            btnCopyToClipboard.Name = "btnCopyToClipboard";
            btnCopyToClipboard.Size = new Size(178, 26);
            btnCopyToClipboard.TabIndex = 19;
            btnCopyToClipboard.Text = "Copy to clipboard";
            btnCopyToClipboard.Click += BtnCopyToClipboard_Click;
            // 
            // btnImportTalrenPa
            // 
            btnImportTalrenPa.ImageOptions.Image = KRea.Properties.Resources.icon_talren_16;
            btnImportTalrenPa.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            btnImportTalrenPa.IsLocalized = true;
            btnImportTalrenPa.Location = new Point(361, 94);
            btnImportTalrenPa.Margin = new Padding(3, 4, 3, 4);
            btnImportTalrenPa.Name = "btnImportTalrenPa";
            btnImportTalrenPa.Size = new Size(178, 26);
            btnImportTalrenPa.TabIndex = 20;
            btnImportTalrenPa.Text = "Importer pa depuis Talren";
            btnImportTalrenPa.Click += BtnImportTalrenPa_Click;
            // 
            // btnImportTalrenPb
            // 
            btnImportTalrenPb.ImageOptions.Image = KRea.Properties.Resources.icon_talren_16;
            btnImportTalrenPb.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            btnImportTalrenPb.IsLocalized = true;
            btnImportTalrenPb.Location = new Point(361, 128);
            btnImportTalrenPb.Margin = new Padding(3, 4, 3, 4);
            btnImportTalrenPb.Name = "btnImportTalrenPb";
            btnImportTalrenPb.Size = new Size(178, 26);
            btnImportTalrenPb.TabIndex = 21;
            btnImportTalrenPb.Text = "Importer pb depuis Talren";
            btnImportTalrenPb.Click += BtnImportTalrenPb_Click;
            // 
            // btnAjouterPression
            // 
            btnAjouterPression.IsLocalized = true;
            btnAjouterPression.Location = new Point(361, 230);
            btnAjouterPression.Name = "btnAjouterPression";
            btnAjouterPression.Size = new Size(178, 26);
            btnAjouterPression.TabIndex = 22;
            btnAjouterPression.Text = "Ajouter ligne_";
            btnAjouterPression.Click += BtnAjouterPression_Click;
            // 
            // btnSupprimerPression
            // 
            btnSupprimerPression.IsLocalized = true;
            btnSupprimerPression.Location = new Point(361, 264);
            btnSupprimerPression.Name = "btnSupprimerPression";
            btnSupprimerPression.Size = new Size(178, 28);
            btnSupprimerPression.TabIndex = 23;
            btnSupprimerPression.Text = "Supprimer ligne_";
            btnSupprimerPression.Click += BtnSupprimerPression_Click;
            // 
            // gbxPousseeButeeImposee
            // 
            gbxPousseeButeeImposee.Controls.Add(btnSupprimerPression);
            gbxPousseeButeeImposee.Controls.Add(btnAjouterPression);
            gbxPousseeButeeImposee.Controls.Add(btnImportTalrenPb);
            gbxPousseeButeeImposee.Controls.Add(btnImportTalrenPa);
            gbxPousseeButeeImposee.Controls.Add(btnCopyToClipboard);
            gbxPousseeButeeImposee.Controls.Add(btnClearAll);
            gbxPousseeButeeImposee.Controls.Add(lblPousseeLimite);
            gbxPousseeButeeImposee.Controls.Add(ctlPousseeImposee);
            gbxPousseeButeeImposee.Controls.Add(lblButeeLimite);
            gbxPousseeButeeImposee.Controls.Add(ctlButeeImposee);
            gbxPousseeButeeImposee.Controls.Add(lblPressionRepos);
            gbxPousseeButeeImposee.Controls.Add(ctlPressionRepos);
            gbxPousseeButeeImposee.Controls.Add(ctlPointsListControl);
            gbxPousseeButeeImposee.IsLocalized = true;
            gbxPousseeButeeImposee.Location = new Point(4, 101);
            gbxPousseeButeeImposee.Margin = new Padding(3, 4, 3, 4);
            gbxPousseeButeeImposee.Name = "gbxPousseeButeeImposee";
            gbxPousseeButeeImposee.Size = new Size(620, 335);
            gbxPousseeButeeImposee.TabIndex = 6;
            gbxPousseeButeeImposee.Text = "Définition du diagramme de pression_";
            // 
            // PousseeButeeImposeePanel3d
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Margin = new Padding(5, 6, 5, 6);
            Name = "PousseeButeeImposeePanel3d";
            Size = new Size(678, 606);
            ((ISupportInitialize)gbxAction).EndInit();
            ((ISupportInitialize)pbxAction.Properties).EndInit();
            ctlScrollAction.ResumeLayout(false);
            ctlScrollAction.PerformLayout();
            ((ISupportInitialize)gbxZoneAction).EndInit();
            gbxZoneAction.ResumeLayout(false);
            gbxZoneAction.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)ctlCoteParoiRadio.Properties).EndInit();
            tableLayoutPanel6.ResumeLayout(false);
            tableLayoutPanel6.PerformLayout();
            ((ISupportInitialize)cmbListEcrans.Properties).EndInit();
            ((ISupportInitialize)ctlPointsListControl).EndInit();
            ((ISupportInitialize)ctlPointsList).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)ctlPressionRepos.Properties).EndInit();
            ((ISupportInitialize)ctlButeeImposee.Properties).EndInit();
            ((ISupportInitialize)ctlPousseeImposee.Properties).EndInit();
            ((ISupportInitialize)gbxPousseeButeeImposee).EndInit();
            gbxPousseeButeeImposee.ResumeLayout(false);
            gbxPousseeButeeImposee.PerformLayout();
            ResumeLayout(false);
        }
    }
}
