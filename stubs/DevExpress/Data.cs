// Part of the stand-in for DevExpress (stubs/DevExpress): DevExpress.Data, DevExpress.Portable, the value format
// of DevExpress.Utils, the error provider of DevExpress.XtraEditors.DXErrorProvider, and one placeholder type for
// each namespace the program only names in a using.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Data
{
    /// <summary>The type of the values of a column that is not bound to a field of the data source.</summary>
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.Portable
{
    /// <summary>Padding in pixels, as used by the rich-edit views.</summary>
    public partial struct PortablePadding
    {
        public PortablePadding(int all) : this(all, all, all, all) { }

        public PortablePadding(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; set; }

        public int Top { get; set; }

        public int Right { get; set; }

        public int Bottom { get; set; }

        internal Padding ToPadding() { return new Padding(Left, Top, Right, Bottom); }
    }
}

namespace DevExpress.Utils
{
    /// <summary>How a value is turned into display text: a format type and a .NET format string.</summary>
    public partial class FormatInfo
    {
        public FormatInfo()
        {
            FormatString = string.Empty;
        }

        public FormatType FormatType { get; set; }

        public string FormatString { get; set; }

        public IFormatProvider Format { get; set; }

        /// <summary>The value formatted with FormatString ("{0:n2}" style or a plain "n2"); null gives "".</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return value.ToString();
            IFormatProvider provider = Format ?? CultureInfo.CurrentCulture;
            try
            {
                if (FormatString.Contains("{")) return string.Format(provider, FormatString, value);
                var formattable = value as IFormattable;
                return formattable != null ? formattable.ToString(FormatString, provider) : value.ToString();
            }
            catch (FormatException)
            {
                return value.ToString();
            }
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    /// <summary>An error text and its kind, filled by IDXDataErrorInfo.</summary>
    public partial class ErrorInfo
    {
        public ErrorInfo()
        {
            ErrorText = string.Empty;
            ErrorType = ErrorType.None;
        }

        public ErrorInfo(string errorText, ErrorType errorType)
        {
            ErrorText = errorText ?? string.Empty;
            ErrorType = errorType;
        }

        public string ErrorText { get; set; }

        public ErrorType ErrorType { get; set; }
    }

    /// <summary>A data object that reports its own errors, per property and as a whole.</summary>
    public interface IDXDataErrorInfo
    {
        void GetPropertyError(string propertyName, ErrorInfo info);

        void GetError(ErrorInfo info);
    }

    /// <summary>The WinForms error provider, with error kinds and ClearErrors.</summary>
    public partial class DXErrorProvider : ErrorProvider
    {
        private readonly Dictionary<Control, ErrorType> _errors = new Dictionary<Control, ErrorType>();

        public DXErrorProvider() { }

        public DXErrorProvider(ContainerControl parentControl) : base(parentControl) { }

        public DXErrorProvider(IContainer container) : base(container) { }

        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            if (control == null) return;
            if (string.IsNullOrEmpty(errorText) || errorType == ErrorType.None) _errors.Remove(control);
            else _errors[control] = errorType;
            SetError(control, string.IsNullOrEmpty(errorText) ? string.Empty : errorText);
            // Mono puts the error icon among the control's siblings: in a table layout it would take a cell of its
            // own and squeeze the control's row to nothing, so it moves up to the table's parent, over the right end of
            // the control (where the editors show it).
            if (control.Parent is TableLayoutPanel table && table.Parent != null)
                foreach (Control icon in new List<Control>(table.Controls.Cast<Control>().Where(c => c.GetType().Name == "ErrorWindow")))
                {
                    table.Controls.Remove(icon);
                    table.Parent.Controls.Add(icon);
                    icon.Location = new System.Drawing.Point(table.Left + control.Right - icon.Width - 2, table.Top + control.Top + (control.Height - icon.Height) / 2);
                    icon.BringToFront();
                }
        }

        /// <summary>Removes every error this provider shows.</summary>
        public void ClearErrors()
        {
            foreach (var control in new List<Control>(_errors.Keys)) SetError(control, string.Empty);
            _errors.Clear();
            Clear();
        }
    }
}

// ---------------------------------------------------------------- namespaces only named in usings
// Each holds one empty type whose name clashes with nothing, so that the using resolves.

namespace DevExpress.Data.ExpressionEditor { internal static class DataExpressionEditorNamespace { } }
namespace DevExpress.Data.Helpers { internal static class DataHelpersNamespace { } }
namespace DevExpress.Data.Mask { internal static class DataMaskNamespace { } }
namespace DevExpress.LookAndFeel.Design { internal static class LookAndFeelDesignNamespace { } }
namespace DevExpress.Printing { internal static class PrintingNamespace { } }
namespace DevExpress.Utils.DirectXPaint { internal static class UtilsDirectXPaintNamespace { } }
namespace DevExpress.Utils.DragDrop { internal static class UtilsDragDropNamespace { } }
namespace DevExpress.Utils.Extensions { internal static class UtilsExtensionsNamespace { } }
namespace DevExpress.Utils.Localization { internal static class UtilsLocalizationNamespace { } }
namespace DevExpress.Utils.MVVM { internal static class UtilsMVVMNamespace { } }
namespace DevExpress.Utils.Menu { internal static class UtilsMenuNamespace { } }
namespace DevExpress.Utils.Paint { internal static class UtilsPaintNamespace { } }
namespace DevExpress.XtraEditors.Container { internal static class XtraEditorsContainerNamespace { } }
namespace DevExpress.XtraEditors.Drawing { internal static class XtraEditorsDrawingNamespace { } }
namespace DevExpress.XtraEditors.Filtering { internal static class XtraEditorsFilteringNamespace { } }
namespace DevExpress.XtraEditors.Mask { internal static class XtraEditorsMaskNamespace { } }
namespace DevExpress.XtraEditors.Registrator { internal static class XtraEditorsRegistratorNamespace { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class XtraEditorsViewInfoNamespace { } }
