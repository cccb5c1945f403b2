/*
 * Prints anchor-effort results as one text line per entry, then a blank line and a summary line of
 * three values, resuming across pages. DrawEffortsInLine walks the dictionary from
 * _IndexEffortTodraw. For each line, DrawStringsInline either draws it into _DrawAera and advances
 * that index, or sets HasMorePages and leaves the index on the line that did not fit. The index
 * therefore runs past the entry count: a value equal to the count means the blank line is next,
 * and count + 1 means the summary line is next.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Serialization;
using KReaBusinessLibrary.Project;

namespace KRea.PrintingLibrary
{
    public class EffortsPrinting
    {
        #region Attributes

        /// <summary>
        /// Shrinks from the top as lines are drawn: Y moves to the next free line and Height holds
        /// the space left.
        /// </summary>
        public Rectangle _DrawAera;
        private EnumEcran _CurrentEcran;

        private Data _ButeeMobilisable;
        private Data _ButeeMobilisee;
        private Data _RapportButees;
        private SerializableDictionary<KReaAction, ResultatsEffortsAncrage> _EffortsAncrages;
        public int _IndexEffortTodraw = 0;

        private int _NbEffortsTodraw = 0;
        #endregion

        #region Constructor

        public EffortsPrinting(Rectangle drawAera, Data buteeMobilisable, Data buteeMobilisee, Data rapportButees,
       SerializableDictionary<KReaAction, ResultatsEffortsAncrage> effortsAncrages, EnumEcran currentEcran, int indexEffortTodraw)
        {
            _DrawAera = drawAera;
            _ButeeMobilisable = buteeMobilisable;
            _ButeeMobilisee = buteeMobilisee;
            _RapportButees = rapportButees;
            _EffortsAncrages = effortsAncrages;
            _CurrentEcran = currentEcran;
            _IndexEffortTodraw = indexEffortTodraw;

            // Only the chunk starting at index 0 is pushed below the top margin; a run resumed at
            // a later index starts at the area as given.
            if (_IndexEffortTodraw == 0)
            {
                _DrawAera.Y += ConfigPrinting.MarginTop;
                _DrawAera.Height -= ConfigPrinting.MarginTop;
            }

             _NbEffortsTodraw = _EffortsAncrages.Count;
        }

        #endregion

        #region Methods
        public void DrawEffortsInLine(PrintPageEventArgs e)
        {
            string strToDraw;
            // Stops at the end of the entries or at the first line that does not fit, since
            // DrawStringsInline then sets HasMorePages without advancing the index.
            while (_IndexEffortTodraw < _NbEffortsTodraw && !e.HasMorePages)
            {
                KeyValuePair<KReaAction, ResultatsEffortsAncrage> element = _EffortsAncrages.ElementAt(_IndexEffortTodraw);
                strToDraw = element.Value.GetDisplayString(element.Key);

                DrawStringsInline(e, strToDraw);
            }
            // Reached only once every entry has been drawn. Drawing the blank line moves the index
            // to count + 1, so a later page does not repeat it.
            if (_IndexEffortTodraw == _NbEffortsTodraw) DrawStringsInline(e, " ");

            // This line is built each time but drawn only when no earlier line ran out of room. Its own
            // DrawStringsInline call only draws it if it still fits.
            string butées = string.Format("{0} = {1} \t\t {2} = {3} \t\t {4} = {5}", Localizer["KreaPrintResultsTab.ButeeMobilisable", LocalizedGroup.Print],
                _ButeeMobilisable.DisplayValueAndUnit,
                 Localizer["KreaPrintResultsTab.ButeeMobilisee", LocalizedGroup.Print],
                _ButeeMobilisee.DisplayValueAndUnit, Localizer["KreaPrintResultsTab.RapportButees", LocalizedGroup.Print],
                _RapportButees.DisplayValueAndUnit);
            if (!e.HasMorePages) DrawStringsInline(e, butées);
        }

        private void DrawStringsInline(PrintPageEventArgs e, string st)
            {
            int heigthLine = ToolsPrinting.HeigthStringMultiLine(e.Graphics, st, _DrawAera.Width, FontsConfigPrinting.DataFont);
            // A line exactly as tall as the space left still fits: with 30 units left, a 30-unit
            // line leaves Height at 0, while a 31-unit line sets HasMorePages.
            if (_DrawAera.Height - heigthLine < 0)
            {
                e.HasMorePages = true;
            }
            else
            {
                ToolsPrinting.DrawString(e, st, _DrawAera, FontsConfigPrinting.DataFont, SformatsConfigPrinting.LineUpFormat, Padding.Empty, null, null);
                _DrawAera.Y += heigthLine;
                _DrawAera.Height -= heigthLine;
                // Counts every drawn line, including the blank and summary lines, not only
                // dictionary entries.
                _IndexEffortTodraw++;
                e.HasMorePages = false;
            }
        }
        #endregion
    }
}
