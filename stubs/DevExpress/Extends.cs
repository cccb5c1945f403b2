// Part of the stand-in for DevExpress (see DevExpress.csproj): members and types of other parts' namespaces that
// the grid, tree list, tab and layout code needs (Part 2's additions, kept apart so the owners can merge them).
using System;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>The handler of a view's InvalidValueException event (GridView.InvalidValueException).</summary>
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);
}

// The grid export options and the sheet-header hook that GridControl.ExportToXls/ExportToXlsx use. These belong to
// Part 3 (DevExpress.XtraPrinting) and Part 1 (DevExpress.Export, DevExpress.Printing.ExportHelpers); written here
// because the grid export needs them and they did not exist yet.
namespace DevExpress.Printing.ExportHelpers
{
    /// <summary>The sheet being written by an export: rows can be added before the grid's own rows.</summary>
    public interface IExportContext
    {
        /// <summary>Adds a row holding these cell values (an empty row with none).</summary>
        void AddRow(params object[] values);
    }
}

namespace DevExpress.Export
{
    using DevExpress.Printing.ExportHelpers;

    public partial class ContextEventArgs : EventArgs
    {
        public ContextEventArgs(IExportContext exportContext) { ExportContext = exportContext; }

        public IExportContext ExportContext { get; private set; }
    }

    public delegate void CustomizeSheetHeaderEventHandler(ContextEventArgs e);
}

namespace DevExpress.XtraPrinting
{
    using DevExpress.Export;

    /// <summary>Options of an export to an Excel 97-2003 (.xls) file.</summary>
    public partial class XlsExportOptionsEx
    {
        /// <summary>Lets a handler add rows above the exported grid.</summary>
        public event CustomizeSheetHeaderEventHandler CustomizeSheetHeader;

        internal void RaiseCustomizeSheetHeader(ContextEventArgs e) { CustomizeSheetHeader?.Invoke(e); }
    }

    /// <summary>Options of an export to an Excel (.xlsx) file.</summary>
    public partial class XlsxExportOptionsEx
    {
        /// <summary>Lets a handler add rows above the exported grid.</summary>
        public event CustomizeSheetHeaderEventHandler CustomizeSheetHeader;

        internal void RaiseCustomizeSheetHeader(ContextEventArgs e) { CustomizeSheetHeader?.Invoke(e); }
    }
}
