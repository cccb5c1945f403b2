// Part of the stand-in for DevExpress (stubs/DevExpress): DevExpress.Drawing (the fonts and image formats of charts)
// and the printing namespaces only named in usings. The Excel export options of DevExpress.XtraPrinting that grids
// use (XlsExportOptionsEx, XlsxExportOptionsEx with CustomizeSheetHeader) are in Extends.cs, next to the grid
// export that raises CustomizeSheetHeader.
using System;
using System.Drawing;

namespace DevExpress.Drawing
{
    [Flags]
    public enum DXFontStyle { Regular = 0, Bold = 1 }

    public enum DXImageFormat { Emf }

    /// <summary>A font description (family, size in points, style).</summary>
    public partial class DXFont
    {
        public DXFont(string familyName, float size, DXFontStyle style)
        {
            Name = familyName;
            Size = size;
            Style = style;
        }

        internal DXFont(Font font) : this(font.Name, font.SizeInPoints, font.Bold ? DXFontStyle.Bold : DXFontStyle.Regular) { }

        public string Name { get; private set; }

        public float Size { get; private set; }

        public DXFontStyle Style { get; private set; }

        internal Font ToFont()
        {
            return new Font(Name, Size, (Style & DXFontStyle.Bold) != 0 ? FontStyle.Bold : FontStyle.Regular);
        }
    }
}

// ---------------------------------------------------------------- namespaces only named in usings

namespace DevExpress.XtraPrinting.Drawing { internal static class XtraPrintingDrawingNamespace { } }
namespace DevExpress.XtraPrintingLinks { internal static class XtraPrintingLinksNamespace { } }
