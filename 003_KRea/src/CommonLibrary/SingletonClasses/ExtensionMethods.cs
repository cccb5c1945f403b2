using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using KRea.CommonLibrary.Classes;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using System.Linq.Expressions;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace KReaBusinessLibrary
{
    /// <summary>
    /// Class regrouping Extension methods
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// Each column's field name, less the first fieldPrefixLength characters, must name a
        /// property of emptyDataSourceObject that returns a Data; only its unit and type are read,
        /// so an empty instance is enough.
        /// </summary>
        public static void AddDataColumnsHeaderUnit(this GridView gridView, object emptyDataSourceObject, int fieldPrefixLength=0)
        {
            foreach (GridColumn col in gridView.Columns)
            {
                try
                {
                    // String.Remove throws when the prefix length exceeds the field name; that
                    // failure lands in the catch below and only that column is skipped.
                    string fieldName=(fieldPrefixLength==0?col.FieldName:col.FieldName.Remove(0,fieldPrefixLength));
                    // A missing property gives a null PropertyInfo and a non-Data value fails the
                    // cast; either way the exception is logged at INFO and the loop goes on.
                    Data data=(Data)emptyDataSourceObject.GetType().GetProperty(fieldName).GetValue(emptyDataSourceObject,null);
                    AddDataColumnHeaderUnit(col,data);
                }
                catch (Exception e)
                {
                    // INFO level keeps these failures out of the message box unless noisy mode is
                    // on.
                    ExceptionManager.ManageException(e, Logger.Level.INFO);
                }
            }
        }

        public static void AddDataColumnHeaderUnit(this GridColumn col, Data data)
        {
            // Integer and unitless types get no unit suffix; every other type has its unit label
            // appended on a second caption line.
            if (!data.DataTypeName.In(EnumDataType.Entier, EnumDataType.SansUnite, EnumDataType.SansUnite2Decimales, EnumDataType.SansUniteNonFormate))
            { 
                // Appends rather than replaces, so calling this twice on the same column adds the
                // unit twice, e.g. "Depth\r\n[m]\r\n[m]".
                col.Caption += "\r\n[" + data.UnitLabel + "]"; 
            }
        }

        /// <summary>
        /// Restricted to value types so Contains compares by value; an empty values array always
        /// returns false.
        /// </summary>
        public static bool In<T>(this T val, params T[] values) where T : struct
        {
            return values.Contains(val);
        }

        /// <summary>
        /// Returns the name of the property from a type
        /// </summary>
        /// <typeparam name="TObject">The type of the property owner</typeparam>
        /// <param name="type">The type of the property owner</param>
        /// <param name="propertyRefExpr">The lambda expression identifying the property</param>
        /// <returns>The name of the property</returns>
        public static string GetPropertyName<TObject>(this TObject type, Expression<Func<TObject, object>> propertyRefExpr)
        {
            // Only the lambda body matters; the instance argument just lets TObject be inferred,
            // e.g. obj.GetPropertyName(o => o.Depth) gives "Depth".
            return GetPropertyNameByReflexion(propertyRefExpr.Body);
        }

        /// <summary>
        /// Returns the name of the property from an expression.
        /// </summary>
        /// <param name="propertyRefExpr">The lambda expression identifying the property</param>
        /// <returns>The name of the property</returns>
        private static string GetPropertyNameByReflexion(Expression propertyRefExpr)
        {
            if (propertyRefExpr == null)
                throw new ArgumentNullException("propertyRefExpr", "propertyRefExpr is null.");

            MemberExpression memberExpr = propertyRefExpr as MemberExpression;
            if (memberExpr == null)
            {
                // A value-type property in a Func<TObject, object> lambda is boxed, so its body
                // arrives wrapped in a Convert node and the member sits in the operand.
                UnaryExpression unaryExpr = propertyRefExpr as UnaryExpression;
                if (unaryExpr != null && unaryExpr.NodeType == ExpressionType.Convert)
                    memberExpr = unaryExpr.Operand as MemberExpression;
            }

            // Fields and method calls are rejected here, so they fall through to the
            // ArgumentException.
            if (memberExpr != null && memberExpr.Member.MemberType == System.Reflection.MemberTypes.Property)
                return memberExpr.Member.Name;

            throw new ArgumentException("No property reference expression was found.", "propertyRefExpr");
        }

        /// <summary>
        /// The first item that matches <paramref name="predicate"/>, or the default value when none does.
        /// </summary>
        public static T FindFirst<T>(this IEnumerable<T> items, Func<T, bool> predicate)
        {
            foreach (T item in items)
                if (predicate(item)) return item;
            return default(T);
        }
    }
}
