/*
 * Wraps a grid and its add, remove, up and down buttons in one user control. The grid is bound to
 * an IBindingList, while row moves, pastes and the row lookup work on a separate IList model list.
 * Row handles are mapped to that list through GetDataSourceRowIndex, so both lists need the same
 * order. After each change the model's CheckIntegrity runs and the host's save callback fires.
 * InitGrid must run before the buttons, paste or row lookup are used, because the stored callbacks
 * are dereferenced without checks. Setters that run during BeginInit/EndInit only store their
 * value, and EndInit applies it.
 */
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using KRea.Gui.Common.Forms;
using KRea.Gui.Common.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Collections;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DataBase;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Presentation.Navigation;
using KReaBusinessLibrary.UnitSystems;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace KRea.Gui.Common.Controls;

public partial class ExtendedKReaDataGridControl : UserControl, ISupportInitialize
{
    /// <summary>
    /// Becomes the grid view's Name, either in the setter or in EndInit through
    /// ConfigureGridViewOptions.
    /// </summary>
    private string? _localizerGridName;
    private bool _allowEditRows = true;
    private bool _allowReorderRows = true;

    /// <summary>
    /// The fields from here to _model stay null until InitGrid fills them.
    /// </summary>
    private Func<object>? _newInstanceGetter;
    private Action? _fireNeedTosave;
    private Action<object>? _onEditedRow;
    private IList? _modelList;
    /// <summary>
    /// OnDataUpdated does nothing while this is false. It is cleared around this control's own
    /// changes, so a refresh requested during the save callback is skipped.
    /// </summary>
    private bool _allowGridRefresh = true;
    private IValidatableModel? _model;

    /// <summary>
    /// A plain flag, not a counter, so the first EndInit ends the deferred state even inside a
    /// nested BeginInit.
    /// </summary>
    private bool _isInitializing = false;

    /// <summary>
    /// Column FieldName is FieldPrefix plus the property name, and slicing off FieldPrefix.Length
    /// recovers the name: "InputName" gives "Name".
    /// </summary>
    public string FieldPrefix { get; set; } = "Input";
    public string ColumnPrefix { get; set; } = "ctlCol";

    public ExtendedKReaDataGridControl()
    {
        // The designer setup runs inside BeginInit/EndInit, so EndInit applies button visibility
        // and the grid options once it is complete.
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

    #region Configuration et initialisation

    /// <summary>
    /// Shows HTML in headers, puts the new-item row at the bottom and hides the group panel.
    /// </summary>
    private void ConfigureDefaultSettings()
    {
        dataGridView.OptionsView.AllowHtmlDrawHeaders = true;
        dataGridView.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
        dataGridView.OptionsView.ShowGroupPanel = false;
    }

    /// <summary>
    /// Copies AllowEditRows to the grid's own add and delete options, so grid-side editing matches
    /// the buttons.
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

        dataGridView.Name = LocalizerGridName;
    }

    #endregion

    #region Propriétés publiques

    public string? LocalizerGridName
    {
        get => _localizerGridName;
        set
        {
            _localizerGridName = value;
            // While initializing, the name is only stored and EndInit assigns it.
            if (!_isInitializing && !string.IsNullOrEmpty(LocalizerGridName))
            {
                dataGridView.Name = LocalizerGridName;
            }
        }
    }

    public bool AllowEditRows
    {
        get => _allowEditRows;
        set
        {
            _allowEditRows = value;
            // Only the buttons change here. The grid's AllowAddRows/AllowDeleteRows are refreshed
            // only by EndInit.
            if (!_isInitializing)
            {
                UpdateButtonVisibility();
            }
        }
    }

    public bool AllowReorderRows
    {
        get => _allowReorderRows;
        set
        {
            _allowReorderRows = value;
            if (!_isInitializing)
            {
                UpdateButtonVisibility();
            }
        }
    }

    /// <summary>
    /// Subscriptions go straight to the inner GridView's InitNewRow event.
    /// </summary>
    [Description("Permet de personnaliser une ligne nouvellement ajoutée par le contrôle datagrid.")]
    public event InitNewRowEventHandler? InitNewRow
    {
        add
        {
            dataGridView.InitNewRow += value;
        }
        remove
        {
            dataGridView.InitNewRow -= value;
        }
    }

    #endregion

    #region Configuration des colonnes

    /// <summary>
    /// Hides each column whose property name is listed and shows the others. VisibleIndex counts
    /// every column, hidden ones included: with A, B, C and B hidden, A gets 0 and C gets 2. Every
    /// FieldName must start with FieldPrefix for the slice to work.
    /// </summary>
    public void UpdateHiddenColumns(string[] hiddenPropertiesNames)
    {
        BeginInit();
        try
        {
            SuspendLayout();

            int indexProperty = 0;

            foreach (GridColumn column in dataGridView.Columns)
            {
                string shortColumnName = column.FieldName[FieldPrefix.Length..];

                if (hiddenPropertiesNames.Contains(shortColumnName))
                {
                    column.Visible = false;
                }
                else
                {
                    column.Visible = true;
                    column.VisibleIndex = indexProperty;
                }

                indexProperty++;
            }
        }
        finally
        {
            ResumeLayout();
            EndInit();
        }
    }

    /// <summary>
    /// Appends one unbound column per listed property and keeps any existing columns. Each name
    /// must be a public property of lineTemplate, or the null-forgiving GetProperty result throws.
    /// Properties of type Data or string get string columns, bool gets bool, and an enum gets its
    /// own type plus a combo box. Other types get no UnboundDataType.
    /// </summary>
    public void SetDataColumns(object lineTemplate, string[] dataPropertiesNames, string[] readOnlyProperties, (string, ColumnSortOrder)[]? orderColumns = null)
    {
        BeginInit();
        try
        {
            SuspendLayout();

            int indexProperty = 0;
            foreach (string propertyName in dataPropertiesNames)
            {
                Type propertyType = lineTemplate.GetType().GetProperty(propertyName)!.PropertyType;

                GridColumn gridDataColumn = new()
                {
                    FieldName = FieldPrefix + propertyName,
                    Name = ColumnPrefix + propertyName,
                };

                if (propertyType == typeof(Data) || propertyType == typeof(string))
                {
                    // Data values are shown and edited as text.
                    gridDataColumn.UnboundDataType = typeof(string);
                }
                else if (propertyType == typeof(bool))
                {
                    gridDataColumn.UnboundDataType = typeof(bool);
                }
                else if (propertyType.IsEnum)
                {
                    gridDataColumn.UnboundDataType = propertyType;
                    // Each combo item shows the member's localized text, stores the member itself
                    // and uses image index -1.
                    RepositoryItemImageComboBox repositoryItemImageComboBox = new();
                    Array enumValues = Enum.GetValues(propertyType);
                    foreach (var enumValue in enumValues)
                    {
                        string localizedEnumString = ((Enum)enumValue).LocalizedString();
                        repositoryItemImageComboBox.Items.Add(new ImageComboBoxItem(localizedEnumString, enumValue, -1));
                    }
                    // Registering the editor with the grid control lets the column use it as
                    // ColumnEdit.
                    dataGridControl.RepositoryItems.Add(repositoryItemImageComboBox);
                    gridDataColumn.ColumnEdit = repositoryItemImageComboBox;
                }

                // readOnlyProperties holds bare property names, without FieldPrefix.
                gridDataColumn.OptionsColumn.AllowEdit = !readOnlyProperties.Contains(propertyName);
                gridDataColumn.Visible = true;
                gridDataColumn.VisibleIndex = indexProperty;

                dataGridView.Columns.Add(gridDataColumn);

                indexProperty++;
            }

            if (orderColumns != null)
            {
                foreach ((string, ColumnSortOrder) orderColumn in orderColumns)
                {
                    // Sort columns are given by property name and looked up by their prefixed
                    // field name.
                    string baseName = FieldPrefix + orderColumn.Item1;
                    GridColumn column = dataGridView.Columns[baseName];
                    column.SortOrder = orderColumn.Item2;
                }
            }
        }
        finally
        {
            ResumeLayout();
            EndInit();
        }
    }

    #endregion

    #region Boutons et événements
    private void UpdateButtonVisibility()
    {
        btnAddRow.Visible = AllowEditRows;
        btnRemoveRow.Visible = AllowEditRows;
        btnDown.Visible = AllowReorderRows;
        btnUp.Visible = AllowReorderRows;
    }

    /// <summary>
    /// Checks the flag as well as relying on visibility, so a click is ignored whenever editing is
    /// off.
    /// </summary>
    private void BtnAddRow_Click(object? sender, EventArgs e)
    {
        if (!AllowEditRows)
        {
            return;
        }
        AddRow();
    }

    /// <summary>
    /// Does nothing unless the grid's DataSource is an IBindingList. The new item goes into that
    /// binding list, not into _modelList directly. The finally block restores the refresh flag even
    /// if the factory, the integrity check or the save callback throws.
    /// </summary>
    private void AddRow()
    {
        if (dataGridControl.DataSource is not IBindingList bindingList)
        {
            return;
        }

        _allowGridRefresh = false;
        try
        {
            object line = _newInstanceGetter!.Invoke();
            bindingList.Add(line);
            _model!.CheckIntegrity();
            _fireNeedTosave!.Invoke(); // On ne change pas le design, mais il suffisait de le faire pour mettre à jour la grille dans le formulaire hoste
        }
        finally
        {
            _allowGridRefresh = true;
        }
    }

    /// <summary>
    /// Deletion and the model list update are delegated to the inner grid, which is given a
    /// localized message. Unlike AddRow, the refresh flag stays set, so OnDataUpdated may refresh
    /// during the save callback.
    /// </summary>
    private void BtnRemoveRow_Click(object? sender, EventArgs e)
    {
        if (!AllowEditRows)
        {
            return;
        }
        dataGridControl.DeleteSelectedLineAndUpdateModel(_modelList!, Project.Localizer["CommonErrors.SuppressionDerniereLigne"]);
        _model!.CheckIntegrity();

        _fireNeedTosave!.Invoke(); // C'est mieux comme ça, même si le design n'est pas respecté
    }

    private void BtnDown_Click(object? sender, EventArgs e)
    {
        if (!AllowReorderRows)
        {
            return;
        }
        // The focused row handle is mapped to its model list index. The last row cannot move down.
        int rowHandle = dataGridView.FocusedRowHandle;
        // A negative handle, such as no row or the new-item row, is kept negative, so the check
        // below fails and nothing moves.
        int currentIndex = rowHandle >= 0 ? dataGridView.GetDataSourceRowIndex(rowHandle) : rowHandle;
        // Index 2 in a five-item list moves to 3, while index 4 (the last) stays.
        if (currentIndex >= 0 && currentIndex < _modelList!.Count - 1)
        {
            var itemToMove = _modelList[currentIndex];
            // The item is moved in _modelList itself, so the grid is redrawn with RefreshAllRows
            // afterwards.
            _modelList.RemoveAt(currentIndex);
            _modelList.Insert(currentIndex + 1, itemToMove);

            _model!.CheckIntegrity();
            _fireNeedTosave!.Invoke();

            dataGridControl.RefreshAllRows();
            // The moved item's source index is converted back to a row handle, since a sorted view
            // can show it at a different handle.
            dataGridView.FocusedRowHandle = dataGridView.GetRowHandle(currentIndex + 1);
        }
    }

    /// <summary>
    /// Mirrors BtnDown_Click: index 0 can't move up, and index 3 moves to 2.
    /// </summary>
    private void BtnUp_Click(object? sender, EventArgs e)
    {
        if (!AllowReorderRows)
        {
            return;
        }

        int rowHandle = dataGridView.FocusedRowHandle;
        int currentIndex = rowHandle >= 0 ? dataGridView.GetDataSourceRowIndex(rowHandle) : rowHandle;
        if (currentIndex > 0 && currentIndex < _modelList!.Count)
        {
            var itemToMove = _modelList[currentIndex];
            _modelList.RemoveAt(currentIndex);
            _modelList.Insert(currentIndex - 1, itemToMove);

            _model!.CheckIntegrity();
            _fireNeedTosave!.Invoke();

            dataGridControl.RefreshAllRows();
            dataGridView.FocusedRowHandle = dataGridView.GetRowHandle(currentIndex - 1);
        }
    }

    #endregion

    #region Méthodes d'initialisation et synchronisation

    /// <summary>
    /// Stores the callbacks and the model list, then binds the grid to actionButon3DMultipleLines.
    /// Source indices from that binding are used as positions in modelList.
    /// </summary>
    public void InitGrid(DrawFocusRectStyle cellFocus, bool isEditable, IValidatableModel validatableModel,
        Action<object> onEditedRow, bool canExportData, IList modelList, IBindingList actionButon3DMultipleLines,
        Func<object> newInstanceGetter, Action fireNeedTosave)
    {
        _model = validatableModel;
        _newInstanceGetter = newInstanceGetter;
        _fireNeedTosave = fireNeedTosave;
        _onEditedRow = onEditedRow;
        _modelList = modelList;

        // The inner grid receives this class's OnEditedRow wrapper, so the save callback follows
        // every cell edit.
        dataGridControl.InitGrid(cellFocus, isEditable, validatableModel, OnEditedRow, canExportData);
        dataGridControl.DataSource = actionButon3DMultipleLines;
    }

    /// <summary>
    /// Runs the host's edit callback, then the save callback with refresh suppressed, so
    /// OnDataUpdated calls made during the save are ignored.
    /// </summary>
    private void OnEditedRow(object obj)
    {
        _onEditedRow!.Invoke(obj);
        _allowGridRefresh = false;
        _fireNeedTosave!.Invoke();
        _allowGridRefresh = true;
    }

    public void LocalizerPostTreatment(object lineTemplate)
    {
        // Passes FieldPrefix.Length, the number of characters in front of each property name in
        // the field names.
        dataGridView.AddDataColumnsHeaderUnit(lineTemplate, FieldPrefix.Length);
    }

    /// <summary>
    /// Refreshes the grid on request from outside, except while this control's own change is in
    /// progress.
    /// </summary>
    public void OnDataUpdated()
    {
        if (_allowGridRefresh)
        {
            dataGridControl.RefreshDataSource();
        }
    }

    public void BeginInit()
    {
        _isInitializing = true;
    }

    /// <summary>
    /// Applies the deferred button visibility, grid add/delete options and view name.
    /// </summary>
    public void EndInit()
    {
        _isInitializing = false;
        UpdateButtonVisibility();
        ConfigureGridViewOptions();
    }

    /// <summary>
    /// Intercepts Ctrl+V, including with other modifiers because e.Control is tested. When editing
    /// is off, the key is swallowed without pasting. Errors are logged, not rethrown, so a failed
    /// paste does not crash the form.
    /// </summary>
    private void DataGridControl_ProcessGridKey(object? sender, KeyEventArgs e)
    {
        try
        {
            if ((e.Control || e.Modifiers == Keys.Control) && e.KeyCode == Keys.V)
            {
                if (!AllowEditRows)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    return;
                }

                PasteFromClipboard();
                e.SuppressKeyPress = true;
                e.Handled = true;
                // By now the refresh flag is set again, so OnDataUpdated called during this save
                // does refresh.
                _fireNeedTosave?.Invoke();
            }
        }
        catch (Exception ex)
        {
            ExceptionManager.ManageException(ex, LogLevel.ERROR);
        }
    }

    /// <summary>
    /// Writes tab-separated clipboard text into the model, starting at the focused cell. With no
    /// focused row (negative handle) or column, it starts at row 0 in the first editable column. A
    /// focused read-only column gives IndexOf -1 and falls back to index 0.
    /// </summary>
    private void PasteFromClipboard()
    {
        string clipboardText = Clipboard.GetText().Trim(); // <========== IMPORTANT : trimmer les entrées du presse-papier, car un utilisateur peut copier une plage vide
        if (string.IsNullOrEmpty(clipboardText))
        {
            return;
        }

        // Dans le cas ou le texte comporte plusieurs lignes, elles sont dans un tableau.
        // Parcourir les lignes.
        string[] dataRows = clipboardText.Replace("\r\n", "\n").Split('\n', StringSplitOptions.RemoveEmptyEntries);
        if (dataRows.Length == 0)
        {
            return;
        }

        // Récupérer les colonnes en lecture-écriture.
        var editableColumns = dataGridView.VisibleColumns.Where(col => col.OptionsColumn.AllowEdit).ToList();
        if (editableColumns.Count == 0)
        {
            return;
        }

        // Déterminer les coordonnées du collage.
        int startRow = dataGridView.FocusedRowHandle;
        GridColumn startColumn = dataGridView.FocusedColumn!;

        if (startRow < 0 || startColumn == null)
        {
            startRow = 0;
            startColumn = editableColumns[0];
        }

        int startColIndex = editableColumns.IndexOf(startColumn);
        if (startColIndex < 0)
        {
            startColIndex = 0;
        }

        _allowGridRefresh = false;
        // The view is batched and external refreshes are blocked. One explicit RefreshDataSource
        // runs at the end, and the finally block undoes both even on failure.
        dataGridView.BeginUpdate();
        try
        {
            // Mettre à jour le model.
            UpdateModelList(dataRows, startRow, startColIndex, editableColumns);

            _model?.CheckIntegrity();

            // Forcer le rafraichissement du grid.
            dataGridControl.RefreshDataSource();
        }
        finally
        {
            dataGridView.EndUpdate();
            _allowGridRefresh = true;
        }
    }

    #region Gestion du refresh

    /// <summary>
    /// Each pasted line targets row handle startRow + i. A handle inside DataRowCount maps to its
    /// source index, and a handle past it is used as the index itself. With 3 rows, focus on row 2
    /// and 3 lines pasted, indices 2, 3 and 4 are written, and two new items are appended to
    /// _modelList. Without a factory the exception reaches the Ctrl+V handler and is logged, and
    /// lines already written stay changed.
    /// </summary>
    private void UpdateModelList(string[] dataRows, int startRow, int startCol, List<GridColumn> editableColumns)
    {
        IBindingList? bindingList = dataGridControl.DataSource as IBindingList;

        for (int rowIndex = 0; rowIndex < dataRows.Length; rowIndex++)
        {
            int targetRow = startRow + rowIndex;
            int modelIndex = targetRow < dataGridView.DataRowCount ? dataGridView.GetDataSourceRowIndex(targetRow) : targetRow;

            while (modelIndex >= _modelList!.Count)
            {
                if (_newInstanceGetter != null)
                {
                    object newItem = _newInstanceGetter();
                    _modelList.Add(newItem);
                }
                else
                {
                    throw new InvalidOperationException("Bah non tu peux pas ajouter de nouvelle ligne t'as pas dit comment !");
                }
            }

            // The pasted row handle is mapped to its model list index. A null item still uses
            // up one pasted line, so the lines after it stay on their own rows.
            object? modelItem = _modelList[modelIndex];
            if (modelItem == null)
            {
                continue;
            }

            // Cells beyond the remaining editable columns are dropped. With 4 editable columns,
            // startCol 2 and 5 cells, only 2 cells are written.
            string[] cellValues = dataRows[rowIndex].Split('\t');

            // Parcourir chaque colonne de cette ligne.
            int colsToProcess = Math.Min(editableColumns.Count - startCol, cellValues.Length);

            for (int colIndex = 0; colIndex < colsToProcess; colIndex++)
            {
                GridColumn column = editableColumns[startCol + colIndex];
                string cellValue = cellValues[colIndex];

                UpdateModelProperty(modelItem, column, cellValue);
            }
        }
    }

    /// <summary>
    /// Returns null when nothing follows the prefix, and GetProperty also returns null for an
    /// unknown name. UpdateModelProperty then skips that cell.
    /// </summary>
    private PropertyInfo? GetModelProperty(object modelItem, GridColumn column)
    {
        string propertyName = column.FieldName[FieldPrefix.Length..];
        if (string.IsNullOrEmpty(propertyName))
        {
            return null;
        }
        return modelItem.GetType().GetProperty(propertyName);
    }

    /// <summary>
    /// Converts one cell by property type, for Data, enum, bool and string. A Data value is fed to
    /// the existing instance's SaveInputValue and the property is not reassigned, so a null Data is
    /// skipped. Any failure is logged for this cell only, and the paste goes on to the next one.
    /// </summary>
    private void UpdateModelProperty(object modelItem, GridColumn column, string value)
    {
        try
        {
            PropertyInfo? propertyInfo = GetModelProperty(modelItem, column);
            if (propertyInfo == null)
            {
                return;
            }

            if (propertyInfo.PropertyType == typeof(Data))
            {
                if (propertyInfo.GetValue(modelItem) is Data dataProp)
                {
                    dataProp.SaveInputValue(value);
                }
            }
            else if (propertyInfo.PropertyType.IsEnum)
            {
                // The localized text shown in the combo box is matched first; otherwise Enum.Parse
                // takes the member name or its number.
                object? enumValue = null;
                foreach (Enum candidate in Enum.GetValues(propertyInfo.PropertyType))
                {
                    if (candidate.LocalizedString() == value)
                    {
                        enumValue = candidate;
                        break;
                    }
                }
                // Enum.Parse is case-sensitive and throws when nothing matches, which leaves the
                // cell unchanged through the catch below.
                enumValue ??= Enum.Parse(propertyInfo.PropertyType, value);
                propertyInfo.SetValue(modelItem, enumValue);
            }
            else if (propertyInfo.PropertyType == typeof(bool))
            {
                // bool.Parse accepts "true" or "false" in any letter case and throws on other
                // text, such as "1".
                bool boolValue = bool.Parse(value);
                propertyInfo.SetValue(modelItem, boolValue);
            }
            else if (propertyInfo.PropertyType == typeof(string))
            {
                propertyInfo.SetValue(modelItem, value);
            }
            else
            {
                throw new ArgumentException("Ce type de donnée n'est pas encore géré.");
            }
        }
        catch (Exception ex)
        {
            ExceptionManager.ManageException(ex, LogLevel.ERROR);
        }
    }

    #endregion

    /// <summary>
    /// A negative handle, or one not below the model list count, gives null. Otherwise the handle
    /// is mapped to its source index before indexing _modelList.
    /// </summary>
    public object? GetModelSelectedLine()
    {
        // Le grid view est bindé au DataGridControl, il représente donc les mêmes données, mais sous un format particulier : il réordonne les lignes.
        int rowHandle = dataGridView.FocusedRowHandle;
        if (rowHandle < 0 || rowHandle >= _modelList!.Count)
        {
            return null;
        }
        int dataSourceIndex = dataGridView.GetDataSourceRowIndex(rowHandle);
        var modelItem = _modelList[dataSourceIndex];

        return modelItem;
    }

    #endregion

    #region Création d'une nouvelle ligne avec la saisie au clavier après un ctrl + v

    /// <summary>
    /// When focus enters the new-item row, a real item is added and focus moves onto it with its
    /// editor open.
    /// </summary>
    private void DataGridView_FocusedRowChanged(object? sender, FocusedRowChangedEventArgs e)
    {
        if (e.FocusedRowHandle != DevExpress.XtraGrid.GridControl.NewItemRowHandle)
        {
            return;
        }

        // The work is posted to run after the current focus change finishes, so the focus set
        // below is not done inside this event.
        base.BeginInvoke(() =>
        {
            // The control may be torn down before the posted delegate runs.
            if (dataGridView.IsDisposing)
            {
                return;
            }

            // Pour rendre cet événement réutilisable pour d'autres usages, dans un premier temps il faut faire
            // appel à la méthode de classe permettant d'ajouter une ligne et d'exécuter le verrou CheckIntegrity.

            AddRow();

            // Dans un second temps, la ligne est ajoutée.
            // Il reste :
            // - Attribuer le focus à la dernière ligne
            // - Ouvrir la ligne pour qu'elle soit modifiable.

            int lastRowHandle = dataGridView.DataRowCount - 1;
            // The grid can still have no data rows, for example when AddRow returned early because
            // the DataSource was not an IBindingList.
            if (lastRowHandle < 0)
            {
                return;
            }

            dataGridView.FocusedRowHandle = lastRowHandle;
            dataGridView.SelectRow(lastRowHandle);

            // Ouvrir l'éditeur de la ligne (principalement utile pour les bool)
            dataGridView.ShowEditor();
        });
    }

    #endregion
}
