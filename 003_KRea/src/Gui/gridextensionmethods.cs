/*
 * GridView helpers: one turns off filtering on every column, the other adds a unit to each column
 * header whose field maps to a Data value on a sample object.
 */
using System;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace KRea.Gui
{
    public static partial class GridExtensionMethods
    {
        public static void HideFilters(this GridView gridView)
        {
            foreach (GridColumn column in gridView.Columns)
            {
                column.OptionsFilter.AllowFilter = false;
            }
        }

        public static void AddDataColumnsHeaderUnit(this GridView gridView, object emptyDataSourceObject, int fieldPrefixLength = 0)
        {
            foreach (GridColumn column in gridView.Columns)
            {
                try
                {
                    // Strips a leading prefix, e.g. length 3 turns "RowPressure" into "Pressure";
                    // a prefix longer than the name throws and is caught below.
                    var fieldName = fieldPrefixLength == 0 ? column.FieldName : column.FieldName.Remove(0, fieldPrefixLength);
                    // A missing property or a null or non-Data value fails the pattern, so that
                    // column keeps its header.
                    if (emptyDataSourceObject.GetType().GetProperty(fieldName)?.GetValue(emptyDataSourceObject) is Data data)
                    {
                        KReaBusinessLibrary.ExtensionMethods.AddDataColumnHeaderUnit(column, data);
                    }
                }
                catch (Exception e)
                {
                    // Failures are logged per column and the loop continues.
                    ExceptionManager.ManageException(e, LogLevel.ERROR);
                }
            }
        }
    }
}
