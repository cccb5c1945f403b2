/*
 * Builds the same two-row header as its base class from texts the caller has already localized.
 * The upper cell shows textUp. The lower cell shows textDown wrapped in the shared unit brackets.
 * Both cells are created as header cells, so empty texts stay blank rather than becoming "-".
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using Convertible = KReaBusinessLibrary.ConvertibleData;
using KRea.PrintingLibrary.Utils;
using System.Drawing;

namespace KRea.PrintingLibrary.Rendering.Grid
{
    internal class NotLocalizedEnteteCell : EnteteCell
    {
        /// <summary>
        /// Constructeur prenant en arguement 2 chaines de caractères déjà localisés.
        /// </summary>
        public NotLocalizedEnteteCell(Point p, string textUp, string textDown, int width, Pen typBordures = null)
        {
            CellUp = new Cell(p, textUp, Borders.Right | Borders.Top | Borders.Left, new Size(width, ConfigPrinting.CellUpEnteteDataHeight), Color.Transparent, SformatsConfigPrinting.CenterStringFormat, true, typBordures);
            p.Y = p.Y + ConfigPrinting.CellUpEnteteDataHeight;
            // An empty textDown gives a blank lower cell instead of empty brackets "[  ]".
            var unit = textDown == string.Empty ? string.Empty : $"{EnteteCell._UnitPrefix} {textDown} {EnteteCell._UnitSuffix}";
            CellDown = new Cell(p, unit, Borders.Bottom | Borders.Right | Borders.Left, new Size(width, ConfigPrinting.CellDwEnteteDataHeight), Color.Transparent, SformatsConfigPrinting.CenterStringFormat, true, typBordures);
        }
    }
}
