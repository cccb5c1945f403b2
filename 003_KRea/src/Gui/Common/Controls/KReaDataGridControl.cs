/*
 * A DevExpress grid control that sets up its grid views for row editing, shades read-only columns,
 * and offers export and clipboard paste. Cells can be backed by `Data` objects, found through
 * column field names whose "Input" prefix is stripped to get a row property. For such cells the
 * grid shows `DisplayValue`, saves typed text through `SaveInputValue`, paints cells that have
 * errors red, and shows their localized error messages as tooltips. `InitGrid` must run once the
 * views exist: it attaches the view handlers and stores `DataParentObject` and `OnEditedRow`,
 * which every edit then calls. `Dispose` detaches those handlers and disposes the tooltip
 * controller made in the constructor.
 */
#region Usings

using DevExpress.Data;
using DevExpress.Printing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Printing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using KRea.Customization;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KRea.CommonLibrary.Localization;

#endregion

namespace KRea.Gui.Common.Controls
{
    public class KReaDataGridControl : GridControl, ILocalizable, ICustomLocalization
    {
        #region Events

        /// <summary>
        /// Returns if this object can be localized at startup.
        /// </summary>
        public bool IsLocalized { get; set; }

        /// <summary>
        /// Returns if right clicking on the grid with the mouse must show a popup menu
        /// </summary>
        public bool IsPopupMenuActivated { get; set; }

        #endregion

        #region Fields

        /// <summary>
        /// Created once in the constructor; used by the export menu path and by
        /// `ExportAllToClipboard`.
        /// </summary>
        private readonly DataGridExporter _exporter;

        #endregion

        #region Properties

        /// <summary>
        /// Holds the view last passed to `UpdateGrid`; after `InitGrid` with several grid views it
        /// is the last one in `Views`.
        /// </summary>
        public GridView KreaGridView;

        #endregion

        #region Constructors / Destructors (Initialize)

        /// <summary>
        /// Both flags start true, so localization and the right-click export menu are on unless a
        /// caller turns them off.
        /// </summary>
        public KReaDataGridControl()
        {            
            IsLocalized = true;
            IsPopupMenuActivated = true;

            Paint += DrawFilligranes;

            // Replaces the inherited tooltip controller with one whose handler supplies error
            // tooltips; `Dispose` releases it.
            ToolTipController = new ToolTipController();
            ToolTipController.Rounded = true;
            ToolTipController.ShowBeak = true;
            ToolTipController.ToolTipType = ToolTipType.SuperTip;
            ToolTipController.GetActiveObjectInfo += ToolTipController_GetActiveObjectInfo_Handler;

            _exporter = new DataGridExporter();
        }

        #endregion

        #region Events / Actions

        /// <summary>
        /// Fills the tooltip only when nothing else has and the mouse is over this control. It
        /// hit-tests the focused view, and only a row cell whose `Data` object has errors gets a
        /// tooltip.
        /// </summary>
        private void ToolTipController_GetActiveObjectInfo_Handler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.Info == null && e.SelectedControl == this)
            {
                var view = FocusedView as GridView;
                var info = view.CalcHitInfo(e.ControlMousePosition);

                if (info.InRowCell)
                {
                    var data = GetDataObjectFromCell(view, info.RowHandle, info.Column);

                    if (data != null && data.HasErrors)
                    {
                        // Tooltip title is the row handle and column text, for example "3 -
                        // Price".
                        var superTip = info.RowHandle.ToString() + " - " + info.Column.ToString();
                        var text = string.Empty;

                        // The seed is empty and each distinct message is localized and prefixed
                        // with a newline. Messages "A", "A", "B" give "\nA'\nB'", and the `Trim`
                        // below drops the leading newline.
                        text = data.ErrorMessages.Distinct().Aggregate(text, (current, errorMessage) => current + Environment.NewLine + Project.Localizer[errorMessage]);

                        e.Info = new ToolTipControlInfo(superTip, text.Trim()) { ImmediateToolTip = true };
                    }
                }
            }
        }

        /// <summary>
        /// True when one of the parents is being designed (as Control.IsAncestorSiteInDesignMode of later
        /// .NET versions).
        /// </summary>
        private bool IsAncestorSiteInDesignMode
        {
            get
            {
                // Walks every ancestor, because the designer may host a parent rather than this
                // control itself.
                for (Control parent = Parent; parent != null; parent = parent.Parent)
                    if (parent.Site != null && parent.Site.DesignMode)
                        return true;
                return false;
            }
        }

        private void DrawFilligranes(object sender, PaintEventArgs e)
        {
            // Skips the watermark in the designer and draws it sized to the clip rectangle at run
            // time.
            if (DesignMode || IsAncestorSiteInDesignMode) return;

            e.Graphics.DrawFilligrane(e.ClipRectangle.Width, e.ClipRectangle.Height);
        }
        #endregion

        /// <summary>
        /// Init a grid control given on params
        /// </summary>
        /// <param name="rowFocus"></param>
        /// <param name="editableView"></param>
        /// <param name="parentObject"></param>
        /// <param name="onEditedRow"></param>
        /// <param name="canExportData"></param>
        public void InitGrid(DrawFocusRectStyle rowFocus, bool editableView, IValidatableModel parentObject, Action<Object> onEditedRow,bool canExportData = true, int columnPanleRowHeight = -1, HorzAlignment headerTextAlignment = HorzAlignment.Default)
        {
            // Every `GridView` in `Views` gets the same settings and handlers; views of other
            // types are skipped.
            foreach (var view in Views)
            {
                var gridView = view as GridView;
                
                if(gridView != null)
                {
                    gridView.OptionsView.ShowGroupPanel = false;
                    gridView.FocusRectStyle = rowFocus;
                    gridView.OptionsBehavior.Editable = editableView;
                    // The blank new-item row appears at the bottom only when the view is editable.
                    gridView.OptionsView.NewItemRowPosition = editableView ? NewItemRowPosition.Bottom : NewItemRowPosition.None;
                    gridView.OptionsMenu.EnableColumnMenu = false;
                    gridView.OptionsCustomization.AllowColumnMoving = false;
                    gridView.OptionsCustomization.AllowFilter = false;                    
                    gridView.OptionsCustomization.AllowGroup = false;
                    gridView.OptionsCustomization.AllowQuickHideColumns = false;
                    gridView.OptionsCustomization.AllowSort = false;

                    // A positive height fixes the header row height; the default -1, or 0, leaves
                    // headers sized automatically.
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
                    gridView.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.NoWrap;

                    gridView.ValidatingEditor += GridView_ValidatingEditor_DataHandler;
                    gridView.CustomUnboundColumnData += GridView_CustomUnboundColumnData_DataHandler;
                    gridView.RowCellStyle += GridView_RowCellStyle_DataHandler;

                    //popup menu export multiple                               
                    if (canExportData)
                    {
                        // Without this handler the right-click export menu never appears for the
                        // view.
                        gridView.PopupMenuShowing += GridView_PopupMenuShowing;
                    }

                    // Applies the read-only shading after the view's options are set.
                    UpdateGrid(gridView);
                }
            }

            // Stored after the loop; the edit handlers read both on every committed edit.
            DataParentObject = parentObject;
            OnEditedRow = onEditedRow;
        }

        /// <summary>
        /// Update the grid.
        /// </summary>
        public void UpdateGrid(GridView view)
        {
            // Records this view as the current one before shading its columns.
            KreaGridView = view;
                
            foreach (var column in view.Columns)
            {
                // Non-editable columns get a grey background. Resetting editable ones also clears
                // any red set earlier by the unbound-data handler.
                if (!column.OptionsColumn.AllowEdit) //lire seulement
                    column.AppearanceCell.BackColor = ColorTranslator.FromHtml("#EBECEF");
                else //remise à la normale
                    column.AppearanceCell.Reset();
            }            
        }

        /// <summary>
        /// ToString
        /// </summary>
        public override string ToString()
        {
            // A null `Name` becomes an empty string, so `ToString` never returns null.
            return Name ?? "";
        }

        /// <summary>
        /// Event on right clicking on the grid
        /// </summary>
        public void GridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                // The export dialog opens only when menus are enabled and the click hit a row or a
                // row cell.
                if (IsPopupMenuActivated && (e.HitInfo.HitTest == GridHitTest.Row || e.HitInfo.HitTest == GridHitTest.RowCell) && e.HitInfo.HitTest != GridHitTest.ColumnButton)
                {
                    ShowExportDialog();
                }

                // Setting `Allow` to false suppresses the grid's own popup menu for every click,
                // including header clicks.
                e.Allow = false;
            }
            catch (Exception ex)
            {
                // Errors from the dialog or the export go to the exception manager instead of
                // escaping the event.
                ExceptionManager.ManageException(ex);
            }
        }

        private void ShowExportDialog()
        {
            // The assistant is filled from the form only after OK; any other result returns
            // without exporting.
            var assistant = new AssistantExport();

            using (var aef = new AssistantExportForm(assistant, true, true, true, true, true))
            {
                var dr = aef.ShowDialog();
                if (dr != DialogResult.OK)
                    return;

                // get the parameters in the assistant
                aef.GetResults(assistant);

                ExecuteExport(assistant);
            }
        }

        /// <summary>
        /// Export data according to the AssistantExport
        /// </summary>        
        private void ExecuteExport(AssistantExport assistant)
        {
            // Exports apply to the focused view. If it is not a `GridView` nothing happens.
            var view = FocusedView as GridView;

            if (view == null)
                return;

            // Export data
            switch (assistant.SelectedExport)
            {
                // Clipboard and Excel exports receive the view's data, while image exports receive
                // the whole control. Enum values not listed here do nothing.
                case EnumTypeExport.CsvBuffer:
                    _exporter.ExportToClipboard(view, ExportFormat.Csv, true);
                    break;
                case EnumTypeExport.ExcelBuffer:
                    _exporter.ExportToClipboard(view, ExportFormat.Excel, true);
                    break;
                case EnumTypeExport.ExcelFile:
                    _exporter.ExportToFile(view, assistant.ExcelFile, ExportFormat.Excel, true);
                    break;
                case EnumTypeExport.ImgBuffer:
                    _exporter.ExportImageToClipboard(this);
                    break;
                case EnumTypeExport.ImgFile:
                    _exporter.ExportImageToFile(this, assistant.ImgFile);
                    break;                
            }
        }

        /// <summary>
        /// Copies the focused grid view to the clipboard in Excel format without showing the
        /// dialog.
        /// </summary>
        public void ExportAllToClipboard()
        {
            if (FocusedView is GridView view)
            {
                _exporter.ExportToClipboard(view, ExportFormat.Excel, true);
            }
        }

        /// <summary>
        /// Function designed to localize components
        /// </summary>
        /// <param name="toolTip"></param>
        /// <param name="parentCodeName"></param>
        /// <param name="toolTipMaxLength"></param>
        public void CustomLocalize(ToolTipController toolTip, string parentCodeName, int toolTipMaxLength)
        {
            // Does nothing when `IsLocalized` is false.
            if (!IsLocalized)
                return;


            foreach (var baseView in Views)
            {
                // Each view is cast to `ColumnView`. Caption and tooltip share the key
                // "ViewName.ColumnName" under `parentCodeName`, and the caption is requested as a
                // single line.
                foreach (var column in ((ColumnView)baseView).Columns)
                {
                    column.Caption = TsLocalizer.GetControlToolTipLocalizedString(baseView.Name + "." + column.Name, parentCodeName, false); //not multiline
                    column.ToolTip = TsLocalizer.GetControlToolTipLocalizedString(baseView.Name + "." + column.Name, parentCodeName); //multiline;
                }
            }
        }

        /// <summary>
        /// Paste from clipboard
        /// </summary>
        public void PastFromClipboard()
        {
            // CRLF is normalized to LF before splitting, so text from either line ending gives one
            // entry per line.
            var sClipboard = Clipboard.GetText();
            var arrLines = sClipboard.Replace("\r\n", "\n").Split('\n');
            var view = (GridView)FocusedView;
            var selectRowCounter = view.FocusedRowHandle;
            // With no focused column `IndexOf` returns -1, which `Max` clamps to 0, so pasting
            // starts at the first visible column.
            var selectedColNumber = Math.Max(0, view.VisibleColumns.IndexOf(view.FocusedColumn));

            for (var i = 0; i < arrLines.Length; i++)
            {
                // Lines that run past the last data row add a new row, so the paste grows the grid
                // downward.
                if (selectRowCounter + i >= view.DataRowCount)
                    view.AddNewRow();

                var arrValues = arrLines[i].Split('\t');
                // Values past the last visible column are dropped. With 5 visible columns, a start
                // at index 3 and a line of 4 values, `range` is min(4, 2) = 2, so only columns 3
                // and 4 are written.
                var range = view.VisibleColumns.Count - selectedColNumber >= arrValues.Length ? arrValues.Length : view.VisibleColumns.Count - selectedColNumber;

                for (var j = 0; j < range; j++)
                    view.SetRowCellValue(selectRowCounter + i, view.VisibleColumns[j + selectedColNumber].FieldName, arrValues[j]);
            }
        }

        public void RefreshAllRows()
        {
            foreach (var view in Views.OfType<GridView>())
            {
                // The `finally` makes sure `EndUpdate` runs even if `RefreshData` throws, so the
                // view is not left locked against repainting.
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
        /// Delete selected line
        /// </summary>
        public void DeleteSelectedLineAndUpdateModel(IList modelList, string errorMessageIfOnlyOneLine)
        {
            // Treats the focused row handle as an index into `modelList`, so grid row order must
            // match list order.
            if (FocusedView == null)
                return;

            var view = (GridView)FocusedView;
            var selectedRowHandle = view.FocusedRowHandle;

            if (selectedRowHandle < 0 || selectedRowHandle >= modelList.Count)
                return;

            // The last remaining row is never deleted; the caller's message is shown instead.
            if (modelList.Count <= 1)
            {
                Customizer.ShowMessageBox(errorMessageIfOnlyOneLine);
            }
            else
            {
                // Closes any open editor so the deletion does not act on a row that is still being
                // edited.
                if (view.IsEditing)
                    view.HideEditor();

                // Update selection before deleting row if the row is not the first row
                if (selectedRowHandle > 0)
                {
                    // Moves focus to the previous row first so focus stays next to the deleted
                    // row. On row 0 focus is left as is.
                    view.FocusedRowHandle = selectedRowHandle - 1;
                }

                // Deleting row using a grid's method trigger the UpdateData function that make current model up-to-date
                var count = modelList.Count;
                view.DeleteRow(selectedRowHandle);

                // If the grid's delete already shrank the list, it is not touched again; otherwise
                // the item is removed here. Either way it is removed once. With 3 items and handle
                // 2, focus moves to 1, and if the count is still 3, `RemoveAt(2)` runs.
                if (modelList.Count == count)
                {
                    modelList.RemoveAt(selectedRowHandle);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaches the four handlers `InitGrid` attached, so the views no longer call back
                // into this control.
                foreach (var view in Views.OfType<GridView>())
                {
                    view.PopupMenuShowing -= GridView_PopupMenuShowing;
                    view.ValidatingEditor -= GridView_ValidatingEditor_DataHandler;
                    view.CustomUnboundColumnData -= GridView_CustomUnboundColumnData_DataHandler;
                    view.RowCellStyle -= GridView_RowCellStyle_DataHandler;
                }

                if (ToolTipController != null)
                {
                    ToolTipController.GetActiveObjectInfo -= ToolTipController_GetActiveObjectInfo_Handler;
                    ToolTipController.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Data

        /// <summary>
        /// The model whose `CheckIntegrity` runs after every committed cell edit.
        /// </summary>
        public IValidatableModel DataParentObject { get; set; }

        /// <summary>
        /// Optional callback that receives the edited row object after the integrity check.
        /// </summary>
        public Action<Object> OnEditedRow { get; set; }

        #endregion

        #region Data Events / Actions

        /// <summary>
        /// Maps the focused column's field name to a row property. The handler returns silently
        /// when there is no focused column, no row object or no matching property.
        /// </summary>
        private void GridView_ValidatingEditor_DataHandler(object sender, BaseContainerValidateEditorEventArgs e)
        {
            var view = sender as GridView;

            if (view?.FocusedColumn == null)
                return;

            var row = view.GetRow(view.FocusedRowHandle);

            if (row == null)
                return;

            var fieldName = view.FocusedColumn.FieldName;
            var propertyName = ExtractPropertyName(fieldName);
            var prop = row.GetType().GetProperty(propertyName);

            if (prop == null)
                return;

            // Check whether the property is of Data type
            if (prop.PropertyType == typeof(Data))
            {
                // If it's a Data type, save the (unboud) input value
                SaveInputDataCell(e.Value?.ToString() ?? string.Empty, row, view.FocusedColumn);
            }
            else
            {
                // Otherwise, just set the value as usual
                prop.SetValue(row, e.Value);
                // Non-`Data` properties are assigned the editor value directly, then the model is
                // rechecked and the callback fires.
                DataParentObject.CheckIntegrity();
                OnEditedRow?.Invoke(row);
            }
        }

        public void SaveInputDataCell(string inputValue, object row, GridColumn column)
        {
            // If the column is not backed by a `Data` property, nothing is saved and neither the
            // integrity check nor the callback runs.
            var dataObject = GetDataObjectFromRow(row, column);

            if (dataObject == null)
                return;

            dataObject.SaveInputValue(inputValue);

            DataParentObject.CheckIntegrity();
            OnEditedRow?.Invoke(row);                // Seulement appelé une fois pour cet évènement à cause de l'appelle direct DataParentObject.CheckIntegrity() avant
        }

        private void GridView_CustomUnboundColumnData_DataHandler(object sender, CustomColumnDataEventArgs e)
        {
            // Only value requests are answered; pushes of edited values are ignored here because
            // edits go through the validating handler.
            if (e.Row == null || !e.IsGetData)
                return;

            var dataObject = GetDataObjectFromRow(e.Row, e.Column);

            if (dataObject != null)
            {
                // The `AppearanceCell` changes below apply to the whole column, not just this
                // cell; per-cell coloring is done in `GridView_RowCellStyle_DataHandler`.
                e.Value = dataObject.DisplayValue;

                if (dataObject.HasErrors)
                {
                    e.Column.AppearanceCell.BackColor = ColorTranslator.FromHtml("#E74856");
                    e.Column.AppearanceCell.Options.UseBackColor = true;
                }
                else if (e.Column.OptionsColumn.AllowEdit)
                {
                    e.Column.AppearanceCell.Reset();
                }
            }
            else
            {
                var fieldName = e.Column.FieldName;
                // Drops the first five characters of the field name, so "InputName" reads the
                // row's "Name" property by reflection.
                var propertyName = fieldName.Substring(5);
                e.Value = e.Row.GetType().GetProperty(propertyName).GetValue(e.Row);
            }
        }

        /// <summary>
        /// Colors one cell at a time: red when its `Data` object has errors, reset when it has
        /// none. Cells not backed by `Data` keep their style.
        /// </summary>
        private void GridView_RowCellStyle_DataHandler(object sender, RowCellStyleEventArgs e)
        {
            var dataObject = GetDataObjectFromCell(sender as GridView, e.RowHandle, e.Column);

            if (dataObject != null)
            {
                if (dataObject.HasErrors)
                    e.Appearance.BackColor = ColorTranslator.FromHtml("#E74856");
                else
                    e.Appearance.Reset();
            }
        }

        /// <summary>
        /// Returns null for a missing view or column, or when no row object exists at the handle.
        /// </summary>
        private Data GetDataObjectFromCell(GridView gridView, int rowHandle, GridColumn column)
        {
            if (gridView == null || column == null)
                return null;

            var row = gridView.GetRow(rowHandle);

            if (row == null)
                return null;

            return GetDataObjectFromRow(row, column);
        }

        /// <summary>
        /// Returns null when the field name gives no property name, the property is missing, its
        /// value is not `Data`, or reflection throws.
        /// </summary>
        private Data GetDataObjectFromRow(object rowObject, GridColumn column)
        {
            try
            {
                // Check whether the fieldName starts with "Input" for a Data\<object> type, for example InputValue corresponding to Value
                var propertyName = ExtractPropertyName(column.FieldName);

                if (string.IsNullOrEmpty(propertyName))
                {
                    return null;
                }

                // Get and check property info corresponding to the certain fieldname (column name)
                var propertyInfo = rowObject.GetType().GetProperty(propertyName);

                // Get the Data object from row if it exists
                return propertyInfo?.GetValue(rowObject) as Data;

            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// "InputValue" gives "Value", "Price" stays "Price", and null or empty gives null. "Input"
        /// alone gives an empty name, which callers treat as no property.
        /// </summary>
        private string ExtractPropertyName(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName))
            {
                return null;
            }

            // Check whether the fieldName starts with "Input" for a Data\<object> type, for example InputValue corresponding to Value
            if (fieldName.StartsWith("Input"))
            {
                return fieldName.Substring(5);
            }

            return fieldName;
        }


        #endregion
    }
}
