/*
 * Builds a two-row header cell of one width. The upper cell holds a localized label. The lower
 * cell sits directly below it and holds the data's unit in brackets. Subclasses reuse the
 * parameterless constructor and fill CellUp and CellDown themselves.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Printing;
using KRea.PrintingLibrary.Utils;
using System.Drawing;

namespace KRea.PrintingLibrary.Rendering.Grid
{
    internal class EnteteCell
    {
        internal Cell CellUp { get; set; }
        internal Cell CellDown { get; set; }
        /// <summary>
        /// Prefix and suffix are static and shared with subclasses, which wrap their unit text the
        /// same way.
        /// </summary>
        protected static string _UnitPrefix = "[";
        protected static string _UnitSuffix = "]";

        internal EnteteCell()
        {
        }

        internal EnteteCell(Point p, Data data, string defaulText, int width, string edition, Pen typBordures = null)
        {
            // The localization key is made of edition, "Cell" and defaulText joined by dots. A
            // header cell keeps an empty label, because isEntete is true.
            CellUp = new Cell(p, Project.Localizer[$"{edition}.Cell.{defaulText}", KReaBusinessLibrary.Localization.LocalizedGroup.Labels], Borders.Right | Borders.Top | Borders.Left, new Size(width, ConfigPrinting.CellUpEnteteDataHeight), Color.Transparent, SformatsConfigPrinting.CenterStringFormat, true, typBordures);
            // Point is a struct, so this moves only the local copy; the caller's point is
            // unchanged.
            p.Y = p.Y + ConfigPrinting.CellUpEnteteDataHeight;
            // With no data, or a type of NA, the lower cell is blank. Otherwise it reads "[ unit
            // ]", with the label taken from the active unit system and the per-linear-unit flag.
            var unit = data == default || data.DataTypeName == EnumDataType.NA ? string.Empty : $"{_UnitPrefix} {ProgramDataTypes.Instance.GetUnitLabel(data.DataTypeName, UnitConverter.ActiveUnitSystem, data.IsPerLinearUnitData)} {_UnitSuffix}";
            CellDown = new Cell(p, unit, Borders.Bottom | Borders.Right | Borders.Left, new Size(width, ConfigPrinting.CellDwEnteteDataHeight), Color.Transparent, SformatsConfigPrinting.CenterStringFormat, true, typBordures);
        }
    }
}
