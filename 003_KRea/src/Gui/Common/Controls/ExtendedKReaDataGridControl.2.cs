/*
 * A WinForms user control that wraps a DevExpress grid view with add, remove, up and down buttons
 * and builds its columns by reflection from the properties of a line template. Rows are reached
 * two ways: AddRow adds through the bound IBindingList, while reordering, deletion, paste and
 * selection go through the IList given to InitGrid, so both must hold the same rows in the same
 * order. After most edits the control runs the model's CheckIntegrity and the save callback, and
 * it clears _allowGridRefresh while it does its own edits so that OnDataUpdated skips refreshing.
 * Property setters wait until EndInit to apply button visibility and grid options, and Ctrl+V
 * pastes tab-separated clipboard text into the editable columns.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace KRea.Gui.Common.Controls
{
    /// <summary>
    /// Implementing ISupportInitialize lets designer code bracket property assignments with
    /// BeginInit and EndInit, so visibility and grid options are applied once at the end.
    /// </summary>
    public class ExtendedKReaDataGridControl : System.Windows.Forms.UserControl, System.ComponentModel.ISupportInitialize
    {
        #region Attributs privés

        // Champs pour stocker les noms d'initialisateur
        string _localizerGridName;

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Hosts dataGridView as its MainView. Its DataSource is set only by InitGrid.
        /// </summary>
        private KReaDataGridControl dataGridControl;
        private GridView dataGridView;
        private KReaButton btnAddRow;
        private KReaButton btnRemoveRow;
        private KReaButton btnDown;
        private KReaButton btnUp;
        #endregion

        #region Propriétés publiques

        // Proprité pour votre préfixe de champ
        public string FieldPrefix { get; set; } = "Input";
        /// <summary>
        /// FieldPrefix plus a property name becomes a column's FieldName, and ColumnPrefix plus the
        /// name becomes its Name. UpdateHiddenColumns, GetModelProperty and LocalizerPostTreatment
        /// remove FieldPrefix.Length characters to get the property name back, so changing
        /// FieldPrefix after columns exist breaks that mapping.
        /// </summary>
        public string ColumnPrefix { get; set; } = "ctlCol";
        #endregion

        #region Initialisation

        /// <summary>
        /// The finally block makes EndInit run even if InitializeComponent throws, so the
        /// initializing flag is cleared and button visibility is applied.
        /// </summary>
        public ExtendedKReaDataGridControl()
        {
            BeginInit();

            try
            {
                InitializeComponent();
                ConfigureDefaultSettings();
            }
            finally
            {
                EndInit();
            }
        }

        /// <summary>
        /// The new-item row at the bottom is the placeholder that dataGridView_FocusedRowChanged
        /// turns into a real row.
        /// </summary>
        private void ConfigureDefaultSettings()
        {
            dataGridView.OptionsView.AllowHtmlDrawHeaders = true;
            dataGridView.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            dataGridView.OptionsView.ShowGroupPanel = false;
        }

        /// <summary>
        /// Runs from EndInit only. It copies AllowEditRows into the grid's own add and delete
        /// options and always assigns the view Name, even when LocalizerGridName is null or empty,
        /// unlike the property setter.
        /// </summary>
        private void ConfigureGridViewOptions()
        {
            if (AllowEditRows)
            {
                dataGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
                dataGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                dataGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
                dataGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            }

            // Appliquer le nom du localisateur
            dataGridView.Name = LocalizerGridName;
        }
        #endregion

        #region logique specifique
        #region Localizer

        /// <summary>
        /// The setter renames the view at once only outside initialization and only when the value
        /// is non-empty. Otherwise the next EndInit applies it.
        /// </summary>
        public string LocalizerGridName
        {
            get => _localizerGridName;
            set
            {
                _localizerGridName = value;

                // Appliquer seulement si pas en cours d'initialisation
                if (!_isInitializing && !string.IsNullOrEmpty(LocalizerGridName))
                    dataGridView.Name = LocalizerGridName;
            }
        }
        #endregion

        #region Propriétés pour certains comportements de boutons

        // Champs pour stocker les valeurs des propriétés
        private bool _allowEditRows = true;
        /// <summary>
        /// Cleared while the control changes the list itself (add, edit callback, paste), so
        /// OnDataUpdated calls made during that time skip RefreshDataSource.
        /// </summary>
        private bool _allowReorderRows = true;
        private bool _allowGridRefresh = true;
        /// <summary>
        /// Set by BeginInit and cleared by EndInit. It is a single flag, not a counter.
        /// </summary>
        private bool _isInitializing = false; // Flag pour contrôler les Setter de properties

        /// <summary>
        /// Détermine si les boutons Add et Delete sont visibles.
        /// </summary>
        public bool AllowEditRows
        {
            get => _allowEditRows;
            set
            {
                // Only button visibility follows right away. The grid's AllowAddRows and
                // AllowDeleteRows change only at the next EndInit.
                _allowEditRows = value;

                // Ne mettre à jour que si on n'est pas en cours d'initialisation
                if (!_isInitializing)
                    UpdateButtonVisibility();
            }
        }

        /// <summary>
        /// Détermine si les boutons Up et Down sont visibles.
        /// </summary>
        public bool AllowReorderRows
        {
            get => _allowReorderRows;
            set
            {
                _allowReorderRows = value;

                // Ne mettre à jour que si on n'est pas en cours d'initialisation
                if (!_isInitializing)
                    UpdateButtonVisibility();
            }
        }
        #endregion

        /// <summary>
        /// Subscriptions are forwarded straight to the inner view's InitNewRow. The control never
        /// raises this event itself.
        /// </summary>
        [Description("Permet de personnaliser une ligne nouvellement ajoutée par le contrôle datagrid.")]
        public event InitNewRowEventHandler InitNewRow
        {
            add => dataGridView.InitNewRow += value;
            remove => dataGridView.InitNewRow -= value;
        }

        /// <summary>
        /// Configuration des colonnes du datagridview
        /// </summary>
        /// <param name="hiddenPropertiesNames">Noms des propriétés masquées</param>
        public void UpdateHiddenColumns(string[] hiddenPropertiesNames)
        {

            // Each column's FieldName must be at least as long as FieldPrefix, or Substring
            // throws. Columns created by SetDataColumns meet this rule.
            BeginInit();

            try
            {
                this.SuspendLayout();

                int visibleIndex = 0;
                // Configuration des colonnes
                foreach (GridColumn column in dataGridView.Columns)
                {
                    string pptyName = column.FieldName.Substring(FieldPrefix.Length);

                    if (hiddenPropertiesNames.Contains(pptyName))
                    {
                        column.Visible = false;
                    }
                    else
                    {
                        column.Visible = true;
                        column.VisibleIndex = visibleIndex;
                    }
                    // The counter grows for hidden columns too. With columns A, B, C and B hidden,
                    // A gets 0 and C gets 2 rather than 1.
                    visibleIndex++;
                }

            }
            finally
            {
                this.ResumeLayout();
                // BeginInit and EndInit are not counted, so calling this method between an outer
                // BeginInit and EndInit ends that initialization early.
                EndInit();
            }
        }




        /// <summary>
        /// Appends one column per name in the order given and never removes existing columns. Names
        /// in readOnlyProperties get non-editable columns, and orderColumns sets sort orders
        /// afterwards.
        /// </summary>
        public void SetDataColumns(object lineTemplate, string[] dataPropertiesNames, string[] readOnlyProperties,
            (string PropertyName, DevExpress.Data.ColumnSortOrder SortOrder)[] orderColumns = null)
        {
            BeginInit();
            try
            {
                this.SuspendLayout();

                int visibleIndex = 0;
                // Configuration des colonnes
                foreach (var dataGridColumnName in dataPropertiesNames)
                {
                    // A name that is not a public property of lineTemplate makes GetProperty
                    // return null, and reading PropertyType then throws.
                    var columnType = lineTemplate.GetType().GetProperty(dataGridColumnName).PropertyType;

                    var column = new GridColumn();
                    column.FieldName = FieldPrefix + dataGridColumnName;
                    column.Name = ColumnPrefix + dataGridColumnName;

                    // Si la colonne est de type Data, nous voulons récupérer l'InputValue, qui elle même accepte string et tous les types primitifs
                    if (columnType == typeof(Data)) // ce type enveloppe les saisies utilisateur + checkbox
                    {
                        // Properties that are not Data, bool or enum get no UnboundDataType here.
                        column.UnboundDataType = typeof(String); //  nous voulons passer des strings aux colonnes (pour la saisie user
                    }
                    else if (columnType == typeof(bool))
                    {
                        column.UnboundDataType = typeof(bool);
                    }
                    else if (columnType.IsEnum)
                    {
                        column.UnboundDataType = columnType;
                        // The combo shows each enum member's LocalizedString and stores the member
                        // itself. Paste matches the same localized captions in
                        // UpdateModelProperty.
                        var repository = new RepositoryItemImageComboBox();

                        var enumValues = Enum.GetValues(columnType);
                        foreach (var enumValue in enumValues)
                        {
                            string caption = ((System.Enum)enumValue).LocalizedString();
                            repository.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(caption, enumValue, -1));
                        }

                        dataGridControl.RepositoryItems.Add(repository);
                        column.ColumnEdit = repository; // l'éditeur est un combo box contenant les valeurs de l'énumération
                    }

                    // readOnlyProperties must not be null, since LINQ Contains throws on a null
                    // source.
                    column.OptionsColumn.AllowEdit = !readOnlyProperties.Contains(dataGridColumnName);
                    column.Visible = true;
                    column.VisibleIndex = visibleIndex; // l'ordre d'affichage en tableau correspond à l'ordre d'entrée des noms de colonnes.
                    dataGridView.Columns.Add(column);

                    visibleIndex++;
                }

                if (orderColumns != null)
                {
                    foreach (var order in orderColumns)
                    {
                        var orderedField = FieldPrefix + order.PropertyName;
                        // The column is looked up by FieldName, so each PropertyName must also
                        // appear in dataPropertiesNames for its column to exist.
                        dataGridView.Columns[orderedField].SortOrder = order.SortOrder;
                    }
                }

            }
            finally
            {
                this.ResumeLayout();
                EndInit();
            }
        }

        private void UpdateButtonVisibility()
        {
            btnAddRow.Visible = AllowEditRows;
            btnRemoveRow.Visible = AllowEditRows;

            btnDown.Visible = AllowReorderRows;
            btnUp.Visible = AllowReorderRows;
        }

        private void btnAddRow_Click(object sender, EventArgs e)
        {
            if (!AllowEditRows)
                return;

            AddRow();
        }

        /// <summary>
        /// Does nothing unless DataSource is an IBindingList. The new instance goes to the bound
        /// list, not to _modelList. The finally block restores refreshing even if the factory or
        /// the save callback throws.
        /// </summary>
        private void AddRow()
        {
            var ibl = dataGridControl.DataSource as IBindingList;
            if (ibl != null)
            {
                _allowGridRefresh = false;

                try
                {
                    var newInstance = _newInstanceGetter();
                    ibl.Add(newInstance);

                    _model.CheckIntegrity();
                    _fireNeedTosave();
                }
                finally
                {
                    _allowGridRefresh = true;
                }
            }
        }

        private void btnRemoveRow_Click(object sender, EventArgs e)
        {
            if (!AllowEditRows)
                return;

            // After the inner control's deletion call, the integrity check and the save callback
            // run whatever that call did.
            dataGridControl.DeleteSelectedLineAndUpdateModel(_modelList, Project.Localizer["CommonErrors.SuppressionDerniereLigne", LocalizedGroup.Messages]);

            _model.CheckIntegrity();
            _fireNeedTosave();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            if (!AllowReorderRows) return;

            int focusedRowHandle = dataGridView.FocusedRowHandle;
            int focusedIndex = focusedRowHandle >= 0 ? dataGridView.GetDataSourceRowIndex(focusedRowHandle) : -1;
            // The last item cannot move down. For example, with 3 items, index 2 does nothing and
            // index 1 moves to index 2.
            if (focusedIndex >= 0 && focusedIndex < _modelList.Count - 1)
            {
                // Remove, then insert one place later. With [A,B,C] and index 0, removing A gives
                // [B,C] and inserting at 1 gives [B,A,C].
                object tempLigne = _modelList[focusedIndex];
                _modelList.RemoveAt(focusedIndex);
                _modelList.Insert(focusedIndex + 1, tempLigne);

                _model.CheckIntegrity();
                _fireNeedTosave();

                // Refreshing first lets the view's row handles reflect the new order before focus
                // moves to the item at its new index.
                dataGridControl.RefreshAllRows();
                dataGridView.FocusedRowHandle = dataGridView.GetRowHandle(focusedIndex + 1);
            }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (!AllowReorderRows) return;

            int focusedRowHandle = dataGridView.FocusedRowHandle;
            int focusedIndex = focusedRowHandle >= 0 ? dataGridView.GetDataSourceRowIndex(focusedRowHandle) : -1;
            // Item 0 cannot move up, and negative handles (no row or new-item row) are ignored.
            if (focusedIndex > 0 && focusedIndex < _modelList.Count)
            {
                // With [A,B,C] and index 2, removing C gives [A,B] and inserting at 1 gives
                // [A,C,B].
                object tempLigne = _modelList[focusedIndex];
                _modelList.RemoveAt(focusedIndex);
                _modelList.Insert(focusedIndex - 1, tempLigne);

                _model.CheckIntegrity();
                _fireNeedTosave();

                dataGridControl.RefreshAllRows();
                dataGridView.FocusedRowHandle = dataGridView.GetRowHandle(focusedIndex - 1);
            }
        }

        /// <summary>
        /// Set only by InitGrid. Apart from the paste path's null checks, members that use these
        /// fields need InitGrid to have run first.
        /// </summary>
        private Func<object> _newInstanceGetter;
        private Action _fireNeedTosave;
        private Action<object> _onEditedRow;
        private IList _modelList;
        private IValidatableModel _model;
        /// <summary>
        /// Focused row handles are mapped to indices into modelList through the view, while AddRow adds
        /// through the bound IBindingList. Both must hold the same rows in the same order.
        /// </summary>
        public void InitGrid(DrawFocusRectStyle cellFocus, bool isEditable,
                             IValidatableModel validatableModel, Action<object> onEditedRow, bool canExportData, IList modelList,
                             IBindingList actionButon3DMultipleLines,
                             Func<Object> newInstanceGetter, Action fireNeedTosave)
        {

            _model = validatableModel;
            _newInstanceGetter = newInstanceGetter;
            _fireNeedTosave = fireNeedTosave;
            _onEditedRow = onEditedRow;
            _modelList = modelList;

            // Hands the inner control this class's OnEditedRow wrapper instead of the caller's, so
            // cell edits run with refreshing suppressed.
            dataGridControl.InitGrid(cellFocus, isEditable, validatableModel, OnEditedRow, canExportData);

            // The data source is assigned last, after the inner grid is configured.
            dataGridControl.DataSource = actionButon3DMultipleLines;
        }

        /// <summary>
        /// The caller's handler runs first, then the save callback runs with _allowGridRefresh
        /// cleared.
        /// </summary>
        private void OnEditedRow(object obj)
        {
            _onEditedRow(obj);

            _allowGridRefresh = false;

            _fireNeedTosave();

            _allowGridRefresh = true;
        }

        /// <summary>
        /// Passes the template and FieldPrefix.Length to the view's AddDataColumnsHeaderUnit. That
        /// is the same length the other methods strip from field names.
        /// </summary>
        public void LocalizerPostTreatment(object lineTemplate)
        {
            dataGridView.AddDataColumnsHeaderUnit(lineTemplate, this.FieldPrefix.Length);
        }

        /// <summary>
        /// Public hook for outside data changes. It refreshes unless the control is in the middle
        /// of its own change.
        /// </summary>
        public void OnDataUpdated()
        {
            if (_allowGridRefresh)
                dataGridControl.RefreshDataSource();
        }

        public void BeginInit()
        {
            _isInitializing = true;
        }

        /// <summary>
        /// Shows or hides the buttons from the current flags, then reapplies the grid's add and
        /// delete options and its view name.
        /// </summary>
        public void EndInit()
        {
            _isInitializing = false;
            // Mettre à jour la visibilité des boutons après l'initialisation
            UpdateButtonVisibility();
            ConfigureGridViewOptions();
        }

        #region gestion du CTR V

        /// <summary>
        /// Ctrl+V is always marked handled, so the grid's default paste never runs. When editing is
        /// off, nothing is pasted. Exceptions from pasting are logged and not rethrown, and in that
        /// case the save callback is skipped.
        /// </summary>
        private void dataGridControl_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.V)
                {
                    if (!AllowEditRows)
                    {
                        // Si l'édition est désactivée, ne rien faire
                        e.SuppressKeyPress = true;
                        e.Handled = true;
                        return;
                    }

                    PasteFromClipboard();
                    e.SuppressKeyPress = true;
                    e.Handled = true;

                    _fireNeedTosave?.Invoke();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, LogLevel.ERROR);
            }
        }

        private void PasteFromClipboard()
        {
            // Récupérer le texte du clipboard
            string clipboardText = Clipboard.GetText().TrimEnd('\r', '\n');
            // Trailing line breaks are trimmed first, so copied spreadsheet text ending in a
            // newline does not add an empty last row.
            if (string.IsNullOrEmpty(clipboardText)) return;

            // Diviser en lignes (gérer les différents types de retour à la ligne)
            string[] rows = clipboardText.Replace("\r\n", "\n").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if (rows.Length == 0) return;

            // Obtenir les colonnes éditables
            var editableColumns = dataGridView.VisibleColumns
                .Where(col => col.OptionsColumn.AllowEdit)
                .ToList();

            if (editableColumns.Count == 0) return;

            // Déterminer la position de départ
            int startRow = dataGridView.FocusedRowHandle;
            GridColumn startColumn = dataGridView.FocusedColumn;

            // Si pas de focus, commencer à (0,0)
            if (startRow < 0 || startColumn == null)
            {
                startRow = 0;
                startColumn = editableColumns[0];
            }

            int startColIndex = editableColumns.IndexOf(startColumn);
            // A focused read-only column is not in the list, so the paste starts at the first
            // editable column.
            if (startColIndex < 0) startColIndex = 0;

            // Empêcher le refresh automatique pendant qu'on travaille
            _allowGridRefresh = false;
            // Refreshing is held back and view updates are batched, so there is a single
            // RefreshDataSource at the end. The finally block undoes both even when
            // UpdateModelList throws.
            dataGridView.BeginUpdate();

            try
            {
                UpdateModelList(rows, startRow, startColIndex, editableColumns);

                // Valider l'intégrité du modèle une seule fois à la fin
                _model?.CheckIntegrity();

                // Rafraîchissement uniquement à ce moment
                dataGridControl.RefreshDataSource();
            }
            finally
            {
                dataGridView.EndUpdate();
                _allowGridRefresh = true;
            }
        }

        /// <summary>
        /// Met à jour les objets du modèle sans déclencher d'événements de changement
        /// </summary>
        private void UpdateModelList(string[] dataRows, int startRow, int startCol, System.Collections.Generic.List<GridColumn> editableColumns)
        {
            for (int i = 0; i < dataRows.Length; i++)
            {
                int rowHandle = startRow + i;
                // Handles inside the view are mapped to data-source indices. Beyond the last row,
                // the handle is used as the index itself. With 3 rows, start handle 2 and 3 lines,
                // handles 3 and 4 become indices 3 and 4, and the list grows to 5 items.
                int currentModelIndex = rowHandle < dataGridView.DataRowCount ? dataGridView.GetDataSourceRowIndex(rowHandle) : rowHandle;

                // Ajouter des lignes (objets du modèle) si nécessaire
                while (currentModelIndex >= _modelList.Count)
                {
                    // Without a factory this throws. ProcessGridKey then logs it, rows already
                    // written stay written, and the integrity check, refresh and save are skipped.
                    if (_newInstanceGetter != null)
                    {
                        var newInstance = _newInstanceGetter();
                        _modelList.Add(newInstance);
                    }
                    else
                    {
                        throw new InvalidOperationException("Bah non tu peux pas ajouter de nouvelle ligne t'as pas dit comment !");
                    }
                }

                // Récupérer l'objet du modèle
                var modelItem = _modelList[currentModelIndex];

                // Traitement spécial pour les lignes vides
                if (modelItem == null)
                {
                    // A null model item leaves that clipboard line unused.
                    continue;
                }

                // Diviser la ligne en cellules
                string[] rowData = dataRows[i].Split(new[] { '\t' }, StringSplitOptions.None);

                // Mettre à jour les propriétés de l'objet modèle
                int maxCols = Math.Min(editableColumns.Count - startCol, rowData.Length);
                for (int j = 0; j < maxCols; j++)
                {
                    var column = editableColumns[startCol + j];
                    string cellValue = rowData[j];

                    UpdateModelProperty(modelItem, column, cellValue);
                }
            }
        }

        /// <summary>
        /// Obtient la propriété du modèle correspondant à une colonne
        /// </summary>
        private System.Reflection.PropertyInfo GetModelProperty(object modelItem, GridColumn column)
        {
            // Extraire le nom de la propriété (enlever le préfixe)
            string propertyName = column.FieldName.Substring(FieldPrefix.Length);
            // A FieldName equal to the prefix leaves an empty name, so the cell is skipped. The
            // lookup uses the item's runtime type, not the template's, and a missing property also
            // returns null.
            if (string.IsNullOrEmpty(propertyName)) return null;

            // Obtenir la propriété via réflexion
            return modelItem.GetType().GetProperty(propertyName);
        }

        /// <summary>
        /// Met à jour une propriété spécifique d'un objet du modèle
        /// </summary>
        private void UpdateModelProperty(object modelItem, GridColumn column, string value)
        {
            // Each cell fails on its own: a bad enum or bool text is logged and skipped, and the
            // other cells are still written. An enum cell takes the localized text its combo box
            // shows, else Enum.Parse's member name or number (case-sensitive). bool.Parse accepts
            // only "true" or "false" in any case.
            try
            {
                var property = GetModelProperty(modelItem, column);
                if (property == null) return;

                // Traitement selon le type de propriété
                if (property.PropertyType == typeof(KReaBusinessLibrary.ConvertibleData.Data))
                {
                    var dataValue = property.GetValue(modelItem) as KReaBusinessLibrary.ConvertibleData.Data;
                    // A Data property is written in place through SaveInputValue. A null Data
                    // instance leaves the cell unwritten.
                    if (dataValue != null)
                    {
                        dataValue.SaveInputValue(value);
                    }
                }
                else if (property.PropertyType.IsEnum)
                {
                    var enumValue = Enum.GetValues(property.PropertyType).Cast<System.Enum>()
                        .FirstOrDefault(candidate => candidate.LocalizedString() == value)
                        ?? Enum.Parse(property.PropertyType, value);
                    property.SetValue(modelItem, enumValue);
                }
                else if (property.PropertyType == typeof(bool))
                {
                    bool boolValue = bool.Parse(value);
                    property.SetValue(modelItem, boolValue);
                }
                else
                {
                    // Any other property type throws. The catch below logs it, so paste never
                    // writes such columns.
                    throw new ArgumentException($"Ce type de donnée n'est pas encore géré. Sors-toi les doigts et code !");
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, LogLevel.ERROR);
            }
        }


        /// <summary>
        /// Returns null for no focus, for the new-item row, or for an index outside _modelList.
        /// </summary>
        public object GetModelSelectedLine()
        {
            int focusedRowHandle = dataGridView.FocusedRowHandle;
            int focusedIndex = focusedRowHandle >= 0 ? dataGridView.GetDataSourceRowIndex(focusedRowHandle) : -1;
            if (focusedIndex >= 0 && focusedIndex < _modelList.Count)
                return _modelList[focusedIndex];

            return null;
        }

        /// <summary>
        /// Runs on every focus change but acts only when the new-item placeholder row gains focus.
        /// </summary>
        private void dataGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // 1) On ne fait rien si la ligne focalisée n'est pas
            //    la ligne placeholder (handle = -2147483647)
            if (e.FocusedRowHandle != DevExpress.XtraGrid.GridControl.NewItemRowHandle)
                return;

            // 2) On programme la création + édition de la ligne
            //    dans la file d’attente UI pour éviter toute réentrance.
            BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
            {
                //    – grid disposé ou en cours de fermeture ?
                if (dataGridView.IsDisposing) return;

                //    – 3.1 ajoute une ligne dans le DataSource
                AddRow();                 // la seule méthode fiable

                //    – 3.2 recalcule l’index ET le handle de la nouvelle ligne
                int newIndex = dataGridView.DataRowCount - 1;   // index absolu
                // DataRowCount - 1 is used as both index and handle, meaning the last row in view
                // order. If AddRow added nothing, focus still moves to that row.
                if (newIndex < 0) return;   // grille vide (rare)

                // Focusing, selecting and opening the editor put the cursor straight into a cell
                // of that row.
                dataGridView.FocusedRowHandle = newIndex;       // passe en édition locale
                dataGridView.SelectRow(newIndex);
                dataGridView.ShowEditor();                      // focus curseur vif
            }));
        }

        #endregion
        #endregion

        #region Code généré par le concepteur

        /// <summary>
        /// Disposes the designer container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid spans all 5 columns of the first row. Up and down sit in
        /// columns 0 and 1, and add and remove in columns 3 and 4. The 100% column 2 pushes the two
        /// button pairs apart, and the button click handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tableLayoutPanel1 = new TableLayoutPanel();
            btnDown = new KReaButton();
            btnUp = new KReaButton();
            dataGridControl = new KReaDataGridControl();
            dataGridView = new GridView();
            btnAddRow = new KReaButton();
            btnRemoveRow = new KReaButton();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)dataGridControl).BeginInit();
            ((ISupportInitialize)dataGridView).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 5;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(btnDown, 1, 1);
            tableLayoutPanel1.Controls.Add(btnUp, 0, 1);
            tableLayoutPanel1.Controls.Add(dataGridControl, 0, 0);
            tableLayoutPanel1.Controls.Add(btnAddRow, 3, 1);
            tableLayoutPanel1.Controls.Add(btnRemoveRow, 4, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(399, 369);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // btnDown
            // 
            btnDown.AutoSize = true;
            btnDown.IsLocalized = false;
            btnDown.Location = new System.Drawing.Point(29, 338);
            btnDown.MinimumSize = new System.Drawing.Size(20, 0);
            btnDown.Name = "btnDown";
            btnDown.SharedLocalizedString = null;
            btnDown.Size = new System.Drawing.Size(20, 28);
            btnDown.TabIndex = 4;
            btnDown.Text = "↓";
            btnDown.Click += btnDown_Click;
            // 
            // btnUp
            // 
            btnUp.AutoSize = true;
            btnUp.IsLocalized = false;
            btnUp.Location = new System.Drawing.Point(3, 338);
            btnUp.MinimumSize = new System.Drawing.Size(20, 0);
            btnUp.Name = "btnUp";
            btnUp.SharedLocalizedString = null;
            btnUp.Size = new System.Drawing.Size(20, 28);
            btnUp.TabIndex = 3;
            btnUp.Text = "↑";
            btnUp.Click += btnUp_Click;
            // 
            // dataGridControl
            // 
            tableLayoutPanel1.SetColumnSpan(dataGridControl, 5);
            dataGridControl.DataParentObject = null;
            dataGridControl.Dock = DockStyle.Fill;
            dataGridControl.IsLocalized = true;
            dataGridControl.IsPopupMenuActivated = true;
            dataGridControl.Location = new System.Drawing.Point(3, 3);
            dataGridControl.MainView = dataGridView;
            dataGridControl.Name = "dataGridControl";
            dataGridControl.OnEditedRow = null;
            dataGridControl.Size = new System.Drawing.Size(393, 329);
            dataGridControl.TabIndex = 0;
            dataGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dataGridView });
            dataGridControl.ProcessGridKey += dataGridControl_ProcessGridKey;
            // 
            // dataGridView
            // 
            dataGridView.GridControl = dataGridControl;
            dataGridView.Name = "dataGridView";
            dataGridView.FocusedRowChanged += dataGridView_FocusedRowChanged;
            // 
            // btnAddRow
            // 
            btnAddRow.AutoSize = true;
            btnAddRow.IsLocalized = true;
            btnAddRow.Location = new System.Drawing.Point(270, 338);
            btnAddRow.MinimumSize = new System.Drawing.Size(0, 22);
            btnAddRow.Name = "btnAddRow";
            btnAddRow.SharedLocalizedString = "btnAddRow";
            btnAddRow.Size = new System.Drawing.Size(51, 28);
            btnAddRow.TabIndex = 1;
            btnAddRow.Text = "Ajouter";
            btnAddRow.Click += btnAddRow_Click;
            // 
            // btnRemoveRow
            // 
            btnRemoveRow.AutoSize = true;
            btnRemoveRow.IsLocalized = true;
            btnRemoveRow.Location = new System.Drawing.Point(327, 338);
            btnRemoveRow.MinimumSize = new System.Drawing.Size(0, 22);
            btnRemoveRow.Name = "btnRemoveRow";
            btnRemoveRow.SharedLocalizedString = "btnRemoveRow";
            btnRemoveRow.Size = new System.Drawing.Size(69, 28);
            btnRemoveRow.TabIndex = 2;
            btnRemoveRow.Text = "Supprimer";
            btnRemoveRow.Click += btnRemoveRow_Click;
            // 
            // ExtendedKReaDataGridControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "ExtendedKReaDataGridControl";
            Size = new System.Drawing.Size(399, 369);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)dataGridControl).EndInit();
            ((ISupportInitialize)dataGridView).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
