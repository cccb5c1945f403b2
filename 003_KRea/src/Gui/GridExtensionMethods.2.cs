using System;
using DevExpress.XtraGrid.Views.Grid;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary;

namespace KRea.Gui
{
    public static partial class GridExtensionMethods
    {
        /// <summary>
        /// Удаляем возможность фильтровать в колонках гридвью
        /// </summary>
        /// <param name="gridView"></param>
        public static void HideFilters(this GridView gridView)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in gridView.Columns)
            {
                // Turns off filtering on every column, including hidden ones.
                gridColumn.OptionsFilter.AllowFilter = false;
            }
        }

        /// <summary>
        /// пробегаемся по всем выводимым колонкам грида 
        /// и по имени поля в источнике данных GridControl определяем размерность и заголовок колонки
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="emptyDataSourceObject">объект источника данных, свойства которого соответствуют полям колонок</param>
        /// <param name="fieldPrefixLength">длина префикса в имени поля колонки, который отбрасывается перед поиском свойства</param>
        public static void AddDataColumnsHeaderUnit(this GridView gridView, object emptyDataSourceObject, int fieldPrefixLength = 0)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in gridView.Columns)
            {
                try
                {                    
                    // With a prefix, e.g. FieldName "a_Length" and length 2, the property looked
                    // up is "Length". Remove throws if the name is shorter than the prefix.
                    string fieldName = fieldPrefixLength == 0 ?
                        gridColumn.FieldName :
                        gridColumn.FieldName.Remove(0, fieldPrefixLength);

                    // Only a property whose current value is a Data instance sets a unit; a
                    // missing property, a null value or any other type leaves the column header as
                    // it is.
                    if (emptyDataSourceObject.GetType().GetProperty(fieldName)?.GetValue(emptyDataSourceObject) is Data value)
                        AddDataColumnHeaderUnit(gridColumn, value);
                }
                catch (Exception e) 
                {
                    // Errors are logged per column, so one bad column does not stop the remaining
                    // columns from being labelled.
                    ExceptionManager.ManageException(e);
                }
            }
        }
    }
}
