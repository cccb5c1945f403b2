/*
 * A DevExpress grid control that binds rows to model objects whose cells may hold Data values,
 * shows their display values, colours cells in error red and lists their localized error messages
 * in a hover tooltip. InitGrid configures each GridView, subscribes the validation, unbound-data
 * and cell-style handlers, and stores the parent model and edit callback that those handlers use.
 * A column field named "Input..." maps by reflection to the row property without that prefix.
 * Edits to Data properties go through SaveInputValue and other edits set the property directly;
 * both then run the parent's CheckIntegrity and OnEditedRow. Export through a context-menu dialog,
 * tab-separated clipboard paste, row deletion kept in step with a model list, and localized
 * captions are also provided.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using KRea.Customization;
using KRea.CommonLibrary.Localization;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace KRea.Gui.Common.Controls
{
    public class KReaDataGridControl : GridControl, ILocalizable, ICustomLocalization
    {
        /// <summary>
        /// Shared by the context-menu export and ExportAllToClipboard, and created once per
        /// control.
        /// </summary>
        private readonly DataGridExporter _exporter;
        /// <summary>
        /// Set by UpdateGrid to the view it was last given; after InitGrid this is the last
        /// GridView found in Views.
        /// </summary>
        public GridView KreaGridView;
        /// <summary>
        /// When false, CustomLocalize leaves captions and tooltips untouched; the constructor sets
        /// it to true.
        /// </summary>
        public bool IsLocalized { get; set; }

        /// <summary>
        /// Decides only whether the export dialog opens; the grid's built-in menu is suppressed
        /// either way.
        /// </summary>
        public bool IsPopupMenuActivated { get; set; }

        public KReaDataGridControl()
        {
            IsLocalized = true;
            IsPopupMenuActivated = true;

            // Activation du callback de filet
            Paint += DrawFilligranes;

            //Initialise ToolTipController
            ToolTipController = new ToolTipController();
            ToolTipController.Rounded = true;
            ToolTipController.ShowBeak = true;
            ToolTipController.ToolTipType = ToolTipType.SuperTip;
            // The controller is owned by this control and is unsubscribed and disposed in Dispose.
            ToolTipController.GetActiveObjectInfo += ToolTipController_GetActiveObjectInfo_Handler;

            _exporter = new DataGridExporter();
        }

        /// <summary>
        /// Fonction pour afficher messages erreurs dans une tooltip au survol d'une cellule
        /// </summary>
        private void ToolTipController_GetActiveObjectInfo_Handler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            /*
            * Hand tooltip only for items, if active tooltip is for any other object
            * of the control, you should not modify it.
            */
            if (e.Info == null && e.SelectedControl == this)
            {
                // Obtenir la cellule actuellement survolée par la souris
                GridView view = FocusedView as GridView;
                // Converts the mouse position, given in control coordinates, into the row and
                // column under the cursor.
                GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);

                // Vérifier si la cellule survolée est une cellule de donnée
                if (hitInfo.InRowCell)
                {
                    // Returns null for columns not backed by a Data property, so plain cells never
                    // get an error tooltip.
                    Data data = GetDataObjectFromCell(view, hitInfo.RowHandle, hitInfo.Column);

                    // Vérifier s'il y a des messages d'erreur pour cette cellule
                    if (data != null && data.HasErrors)
                    {
                        // The "rowHandle - column" text identifies the hovered cell for the
                        // tooltip controller.
                        string text = hitInfo.RowHandle.ToString() + " - " + hitInfo.Column.ToString();

                        // Contenu de la tooltip
                        string str = string.Empty;
                        // Distinct drops repeated message keys before localizing, and each message
                        // is prefixed with a newline: for keys A and B the result is "\nA\nB", and
                        // the Trim below removes the leading newline.
                        str = data.ErrorMessages.Distinct().Aggregate(str, (current, errorMessage) => current + Environment.NewLine + Project.Localizer[errorMessage]);

                        // ImmediateToolTip shows the tooltip without the usual hover delay.
                        e.Info = new ToolTipControlInfo(text, str.Trim()) { ImmediateToolTip = true };

                    }
                }
            }
        }

        private void DrawFilligranes(object sender, PaintEventArgs e)
        {
            // Skips the watermark in the designer, where the drawing helper is not wanted.
            if (DesignMode || IsAncestorSiteInDesignMode)
                return;

            // Uses the size of the clip rectangle, which is the area being repainted and may be
            // smaller than the whole control.
            e.Graphics.DrawFilligrane(e.ClipRectangle.Width, e.ClipRectangle.Height);
        }

        /// <summary>
        /// Each call subscribes the handlers again, so calling it more than once makes them run
        /// several times per event. Only views that are GridView are configured.
        /// </summary>
        public void InitGrid(DrawFocusRectStyle rowFocus, bool editableView, IValidatableModel parentObject,
                             Action<object> onEditedRow,
                             bool canExportData = true, int columnPanleRowHeight = -1, HorzAlignment headerTextAlignment = HorzAlignment.Default)
        {
            foreach (BaseView view in Views)
            {
                GridView gridView = view as GridView;
                if (gridView != null)
                {
                    gridView.OptionsView.ShowGroupPanel = false;
                    gridView.FocusRectStyle = rowFocus;
                    gridView.OptionsBehavior.Editable = editableView;
                    // Editable views get a new-item row at the bottom, which PastFromClipboard
                    // uses to append rows.
                    gridView.OptionsView.NewItemRowPosition = editableView ? NewItemRowPosition.Bottom : NewItemRowPosition.None;

                    // Column menu, moving, filtering, grouping, hiding and sorting are all turned
                    // off, which keeps row handles in the same order as the bound list.
                    gridView.OptionsMenu.EnableColumnMenu = false;
                    gridView.OptionsCustomization.AllowColumnMoving = false;
                    gridView.OptionsCustomization.AllowFilter = false;
                    gridView.OptionsCustomization.AllowGroup = false;
                    gridView.OptionsCustomization.AllowQuickHideColumns = false;
                    gridView.OptionsCustomization.AllowSort = false;

                    // A positive height fixes the header row height; zero or the default -1 lets
                    // headers grow to fit wrapped text.
                    if (columnPanleRowHeight > 0)
                    {
                        gridView.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.False;
                        gridView.ColumnPanelRowHeight = columnPanleRowHeight;
                    }
                    else
                    {
                        gridView.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True;
                    }

                    gridView.Appearance.HeaderPanel.TextOptions.HAlignment = headerTextAlignment;
                    gridView.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;

                    gridView.ValidatingEditor += GridView_ValidatingEditor_DataHandler;
                    gridView.CustomUnboundColumnData += GridView_CustomUnboundColumnData_DataHandler;
                    gridView.RowCellStyle += GridView_RowCellStyle_DataHandler;

                    // Without export, the menu event is not handled and the default grid menu
                    // remains.
                    if (canExportData)
                        gridView.PopupMenuShowing += GridView_PopupMenuShowing;

                    UpdateGrid(gridView);
                }
            }
            // The handlers subscribed above read these two properties on every edit.
            DataParentObject = parentObject;
            OnEditedRow = onEditedRow;
        }

        /// <summary>
        /// May be called again after a column's AllowEdit changes; Reset on editable columns also
        /// clears a red colour left by the unbound-data handler.
        /// </summary>
        public void UpdateGrid(GridView view)
        {
            KreaGridView = view;

            // on change la couleur de grey des cellules si elles sont bloquées en lecture seule
            foreach (GridColumn column in view.Columns)
            {
                if (column.OptionsColumn.AllowEdit == false)
                    column.AppearanceCell.BackColor = ColorTranslator.FromHtml("#EBECEF");
                else
                    column.AppearanceCell.Reset();
            }
        }

        public override string ToString()
        {
            return Name ?? "";
        }

        public void GridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                // The export dialog opens only for a right-click on a row or a data cell.
                if (IsPopupMenuActivated && (e.HitInfo.HitTest == GridHitTest.Row || e.HitInfo.HitTest == GridHitTest.RowCell) && e.HitInfo.HitTest != GridHitTest.ColumnFilterButton)
                {
                    ShowExportDialog();
                }

                // Set in every case, so no built-in grid menu is shown even on headers.
                e.Allow = false;
            }
            catch (Exception ex)
            {
                // Exceptions are handed to ExceptionManager instead of escaping from the UI event.
                ExceptionManager.ManageException(ex);
            }
        }

        private void ShowExportDialog()
        {
            AssistantExport assistant = new AssistantExport();
            using (AssistantExportForm f = new AssistantExportForm(assistant, true, true, true, true, true))
            {
                // The chosen options are copied into the assistant only on OK; any other result
                // exports nothing.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    f.GetResults(assistant);
                    ExecuteExport(assistant);
                }
            }
        }

        private void ExecuteExport(AssistantExport assistant)
        {
            // Exports the focused view, so in a master-detail layout the focused detail view is
            // the one exported.
            GridView view = FocusedView as GridView;
            if (view == null)
                return;

            // Any export type not listed below does nothing.
            switch (assistant.SelectedExport)
            {
                //Copier dans le presse-papier CSV
                case EnumTypeExport.Csv:
                    _exporter.ExportToClipboard(view, ExportFormat.Csv, true);
                    break;

                //Copier dans le presse-papier EXCEL
                case EnumTypeExport.Excel:
                    _exporter.ExportToClipboard(view, ExportFormat.Excel, true);
                    break;

                //Export excel
                case EnumTypeExport.SaveExceltAsFile:
                    _exporter.ExportToFile(view, assistant.ExcelFile, ExportFormat.Excel, true);
                    break;

                //Copier le presse papier graphe
                case EnumTypeExport.Image:
                    // Image exports take the whole control, not just the focused view.
                    _exporter.ExportImageToClipboard(this);
                    break;

                //Export graphe
                case EnumTypeExport.SaveImageAsFile:
                    _exporter.ExportImageToFile(this, assistant.ImgFile);
                    break;
            }
        }

        /// <summary>
        /// Same as the dialog's Excel clipboard choice, without asking the user.
        /// </summary>
        public void ExportAllToClipboard()
        {
            GridView view = FocusedView as GridView;
            if (view != null)
            {
                _exporter.ExportToClipboard(view, ExportFormat.Excel, true);
            }
        }

        public void CustomLocalize(ToolTipController toolTip, string parentCodeName, int toolTipMaxLength)
        {
            if (!IsLocalized) return;

            foreach (GridView view in Views)
            {
                foreach (GridColumn column in view.Columns)
                {
                    // The localization key is "viewName.columnName"; the same key gives the
                    // caption, and with the extra true argument the tooltip text.
                    column.Caption = CommonLibrary.Localization.TsLocalizer.GetControlToolTipLocalizedString(view.Name + "." + column.Name, parentCodeName);
                    column.ToolTip = CommonLibrary.Localization.TsLocalizer.GetControlToolTipLocalizedString(view.Name + "." + column.Name, parentCodeName, true);
                }
            }
        }

        public void PastFromClipboard()
        {
            string data = Clipboard.GetText();
            // Clipboard text is treated as spreadsheet data: rows split on newlines and cells on
            // tabs. CRLF is normalized first so no '\r' is left at the end of each row.
            string[] rows = data.Replace("\r\n", "\n").Split('\n');
            var view = (GridView)FocusedView;
            // Pasting starts at the focused row and column.
            int rowIndex = view.FocusedRowHandle;
            // If no visible column is focused, pasting starts at the first visible column.
            int columnIndex = Math.Max(0, view.VisibleColumns.IndexOf(view.FocusedColumn));
            for (int i = 0; i < rows.Length; i++)
            {
                // Pasted rows past the end append new rows through the new-item row, which is
                // committed once its cells are written.
                int rowHandle = rowIndex + i;
                // Example: with 5 data rows and focus on row 3, pasting 4 rows writes rows 3 and
                // 4, then creates two new rows for the rest.
                if (rowHandle >= view.DataRowCount)
                {
                    view.AddNewRow();
                    rowHandle = GridControl.NewItemRowHandle;
                }

                string[] rowCells = rows[i].Split('\t');

                // The number of cells written is the smaller of the pasted cells and the visible
                // columns left: with 6 visible columns, focus at index 4 and 3 pasted cells, 2 are
                // written and the last is dropped.
                int count = view.VisibleColumns.Count - columnIndex < rowCells.Length
                    ? view.VisibleColumns.Count - columnIndex
                    : rowCells.Length;

                for (var j = 0; j < count; j++)
                {
                    // Values are written as strings, leaving conversion to the grid.
                    view.SetRowCellValue(rowHandle, view.VisibleColumns[j + columnIndex].FieldName, rowCells[j]);
                }

                // Committing the new row here lets the next AddNewRow start a fresh one.
                if (rowHandle == GridControl.NewItemRowHandle)
                    view.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// rafrachis toutes les lignes de toutes les views de la grille
        /// </summary>
        public void RefreshAllRows()
        {
            foreach (GridView view in Views)
            {
                // BeginUpdate and EndUpdate batch the refresh into one repaint, and the finally
                // block releases the lock even if RefreshData throws.
                view.BeginUpdate();
                try
                {
                    view.RefreshData();
                }
                finally
                {
                    view.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Supprime la ligne sélectionnée dans la grille et met à jour le modèle associé.
        /// </summary>
        public void DeleteSelectedLineAndUpdateModel(System.Collections.IList modelList, string errorMessageIfOnlyOneLine)
        {
            if (FocusedView == null)
                return;

            GridView view = (GridView)FocusedView;
            int selectedRowHandle = view.FocusedRowHandle;

            // The focused row handle is used directly as an index into modelList, so grid rows
            // must be in the list's order; negative handles, such as the new-item row, do nothing.
            if (selectedRowHandle < 0 || selectedRowHandle >= modelList.Count)
                return;

            // The last remaining line is never deleted; the caller's message is shown instead.
            if (modelList.Count <= 1)
            {
                Customizer.ShowMessageBox(errorMessageIfOnlyOneLine, MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }

            // Masquer l'éditeur si on est en cours d'édition
            if (view.IsEditing)
            {
                // The editor is closed before its row disappears.
                view.HideEditor();
            }

            if (selectedRowHandle > 0)
            {
                // Focus moves to the row above before deleting; on the first row it is left where
                // it is.
                view.FocusedRowHandle = selectedRowHandle - 1;
            }

            // Supprimer la ligne
            int count = modelList.Count;
            // When the grid is bound to this same list, DeleteRow removes the item from it and the
            // count drops.
            view.DeleteRow(selectedRowHandle);

            // Le removeat ne se fait pas automatiquement si le model et la grille n'ont pas le même type d'item
            // Il faut qu'il soit de type compatible
            if (modelList.Count == count)
            {
                // If the count did not change, the item is removed here so the model stays in step
                // with the grid.
                modelList.RemoveAt(selectedRowHandle);
            }
        }

        #region Binding du contrôle sur un objet (utilisation du CustomUnboundColumnData et du RowCellStyle)

        /// <summary>
        /// Undoes the subscriptions made by the constructor and InitGrid, and disposes the tooltip
        /// controller created in the constructor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Déabonnement des événements de chaque vue
                foreach (GridView gridView in Views.OfType<GridView>())
                {
                    gridView.PopupMenuShowing -= GridView_PopupMenuShowing;

                    gridView.ValidatingEditor -= GridView_ValidatingEditor_DataHandler;
                    gridView.CustomUnboundColumnData -= GridView_CustomUnboundColumnData_DataHandler;
                    gridView.RowCellStyle -= GridView_RowCellStyle_DataHandler;
                }

                // Déabonnement des événements directs de DataGridControl
                if (ToolTipController != null)
                {
                    ToolTipController.GetActiveObjectInfo -= ToolTipController_GetActiveObjectInfo_Handler;
                    ToolTipController.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Its CheckIntegrity runs after every edit, so it must be set through InitGrid before the
        /// user edits.
        /// </summary>
        public IValidatableModel DataParentObject { get; set; }
        public Action<object> OnEditedRow { get; set; }
        /// <summary>
        /// Used to write the edited value into the model, not to reject it; the event's validity is
        /// never changed.
        /// </summary>
        private void GridView_ValidatingEditor_DataHandler(object sender, BaseContainerValidateEditorEventArgs e)
        {
            GridView gridView = sender as GridView;
            if (gridView?.FocusedColumn == null)
                return;

            object obj = gridView.GetRow(gridView.FocusedRowHandle);
            if (obj == null) { return; }

            string fieldName = gridView.FocusedColumn.FieldName;

            // Vérif si colonne "Inputxxx" (donc bind sur objet Data ConvertibleData)
            string propertyName = ExtractPropertyName(fieldName);

            // The property name comes from the column field: "InputAge" becomes "Age", any other
            // field is used as is.
            PropertyInfo prop = obj.GetType().GetProperty(propertyName);
            if (prop == null)
            {
                // Colonne calculée ou non bindée → on évite le crash
                return;
            }

            if (prop.PropertyType == typeof(Data))
            {
                // Data properties take the text through SaveInputValue; a null edit becomes an
                // empty string.
                SaveInputDataCell(e.Value?.ToString() ?? string.Empty, obj, gridView.FocusedColumn);
            }
            else
            {
                prop.SetValue(obj, e.Value);

                // The whole parent model is re-checked so errors on other cells update too.
                this.DataParentObject.CheckIntegrity();
                OnEditedRow?.Invoke(obj);
            }
        }

        /// <summary>
        /// Public so callers can push text into a Data cell directly; does nothing when the column
        /// is not backed by Data.
        /// </summary>
        public void SaveInputDataCell(string inputValue, object row, GridColumn column)
        {
            Data? dataObject = GetDataObjectFromRow(row, column);
            if (dataObject == null)
                return;
            dataObject.SaveInputValue(inputValue);

            this.DataParentObject.CheckIntegrity();
            OnEditedRow?.Invoke(row);
        }

        private void GridView_CustomUnboundColumnData_DataHandler(object sender, CustomColumnDataEventArgs e)
        {
            // Only reads are served; unbound writes are ignored because edits go through the
            // validating handler.
            if (e.Row == null || !e.IsGetData)
                return;

            Data? dataObject = GetDataObjectFromRow(e.Row, e.Column);
            if (dataObject != null)
            {
                e.Value = dataObject.DisplayValue;

                if (dataObject.HasErrors)
                {
                    // This colour is set on the column's appearance, so it applies to the column
                    // rather than to the single cell.
                    e.Column.AppearanceCell.BackColor = ColorTranslator.FromHtml("#E74856");
                    e.Column.AppearanceCell.Options.UseBackColor = true;
                }
                else if (e.Column.OptionsColumn.AllowEdit)
                {
                    // Read-only columns are left out so they keep the grey set by UpdateGrid.
                    e.Column.AppearanceCell.Reset();
                }
            }
            else
            {
                string fieldName = e.Column.FieldName; // FieldName est "InputAgesBegin", on parcours "AgesBegin"
                String propName = fieldName.Substring(5);
                PropertyInfo prop = e.Row.GetType().GetProperty(propName);

                e.Value = prop.GetValue(e.Row);
            }
        }

        /// <summary>
        /// Colours each cell from its own Data object, red when it has errors and reset otherwise.
        /// </summary>
        private void GridView_RowCellStyle_DataHandler(object? sender, RowCellStyleEventArgs e)
        {
            Data? dataObject = GetDataObjectFromCell(sender as GridView, e.RowHandle, e.Column);
            if (dataObject != null)
            {
                if (dataObject.HasErrors)
                {
                    e.Appearance.BackColor = ColorTranslator.FromHtml("#E74856");
                }
                else
                {
                    e.Appearance.Reset();
                }
            }
        }

        /// <summary>
        /// à partir d'une gridView, rowHandle et column retourne l'objet Data concernée
        /// </summary>
        private Data? GetDataObjectFromCell(GridView? gridView, int rowHandle, GridColumn? column)
        {
            // Either missing argument yields null.
            if (gridView == null || column == null)
                return null;

            // Récupérer l’objet de la ligne
            object rowObj = gridView.GetRow(rowHandle);
            if (rowObj == null)
                return null;

            return GetDataObjectFromRow(rowObj, column);
        }

        /// <summary>
        /// à partir d'un objt dunn ligne row et column, retourne l'objet Data concernée
        /// </summary>
        private Data? GetDataObjectFromRow(object rowObject, GridColumn column)
        {
            // Any exception from reflection or the property getter yields null, so painting and
            // tooltips keep working.
            try
            {
                // Déterminer le nom de la propriété sous-jacente
                string propertyName = ExtractPropertyName(column.FieldName);
                // Example: the field "Input" gives an empty name, which is treated as no property.
                if (string.IsNullOrEmpty(propertyName))
                    return null;

                // Récupérer la propriété sur l’objet
                var prop = rowObject.GetType().GetProperty(propertyName);
                // A missing property gives null.
                var dataObj = prop?.GetValue(rowObject);

                // Retourner uniquement si c’est bien un objet Data
                return dataObj as Data;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The prefix check is case-sensitive and "Input" is five characters, hence Substring(5).
        /// </summary>
        private string? ExtractPropertyName(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName))
                return null;

            if (fieldName.StartsWith("Input"))
            {
                // Exemple : "InputCalc" → "Calc"
                return fieldName.Substring(5);
            }

            // Si c’est une colonne purement calculée (pas de binding direct)
            return fieldName;
        }

        #endregion
    }
}
