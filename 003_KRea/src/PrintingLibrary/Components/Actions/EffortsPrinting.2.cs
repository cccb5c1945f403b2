/*
 * Prints anchorage force lines, a blank line and a buttress summary line, continuing over as many
 * pages as needed. One index counts progress through all of these lines: values below the entry
 * count pick a force entry, the count itself is the blank line, and the count plus one is the
 * summary. The caller calls DrawEffortsInLine on each page event. DrawStringsInline either draws a
 * line and advances the index, or sets HasMorePages. The public index and draw area let the caller
 * carry progress onto the next page.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Serialization;
using KReaBusinessLibrary;
using System.Drawing;
using System.Linq;
using KReaBusinessLibrary.Printing;
using System.Windows.Forms;
using KReaBusinessLibrary.Localization;
using static KReaBusinessLibrary.Project;

namespace KRea.PrintingLibrary.Components.Actions
{
    public class EffortsPrinting
    {
        /// <summary>
        /// The remaining printable area, whose Y moves down and Height shrinks after each line is
        /// drawn.
        /// </summary>
        public Rectangle _DrawAera;
        EnumEcran _CurrentEcran;
        Data _ButeeMobilisable;
        Data _ButeeMobilisee;
        Data _RapportButees;
        SerializableDictionary<KReaAction, ResultatsEffortsAncrage> _EffortsAncrages;
        public int _IndexEffortTodraw = 0;
        int _NbEffortsTodraw = 0;

        public EffortsPrinting(Rectangle drawAera, Data buteeMobilisable, Data buteeMobilisee, Data rapportButees, SerializableDictionary<KReaAction, ResultatsEffortsAncrage> effortsAncrages, EnumEcran currentEcran, int indexEffortTodraw)
        {
            _DrawAera = drawAera;
            _ButeeMobilisable = buteeMobilisable;
            _ButeeMobilisee = buteeMobilisee;
            _RapportButees = rapportButees;
            _EffortsAncrages = effortsAncrages;
            _CurrentEcran = currentEcran;
            _IndexEffortTodraw = indexEffortTodraw;

            // The top margin is taken off only when printing starts from the first entry, so an
            // instance built for a continuation page keeps its full area.
            if (_IndexEffortTodraw == 0)
            {
                _DrawAera.Y += ConfigPrinting.MarginTop;
                _DrawAera.Height -= ConfigPrinting.MarginTop;
            }

            _NbEffortsTodraw = _EffortsAncrages.Count;
        }


        public void DrawEffortsInLine(KRea.PrintingLibrary.Base.IPrintPageEventArgs e)
        {
                // When a line does not fit, HasMorePages is set and the index stays the same,
                // which ends the loop.
                while (_IndexEffortTodraw < _NbEffortsTodraw && !e.HasMorePages)
                {
                    // ElementAt uses the dictionary's enumeration position, so the index follows
                    // that order.
                    var act = _EffortsAncrages.ElementAt(_IndexEffortTodraw);
                    string st = act.Value.GetDisplayString(act.Key);
                    DrawStringsInline(e, st);               
                }
            // Example with 3 entries: after the forces the index is 3, the blank line moves it to
            // 4, and the summary then moves it to 5.
            if (_IndexEffortTodraw == _NbEffortsTodraw)
                  DrawStringsInline(e,  $" ");

            // The summary line is attempted only once every force and the blank line have been
            // drawn.
            string st2 = $"{Localizer["KreaPrintResultsTab.ButeeMobilisable", LocalizedGroup.Printing]} = {_ButeeMobilisable.DisplayValueAndUnit} \t\t {Localizer["KreaPrintResultsTab.ButeeMobilisee", LocalizedGroup.Printing]} = {_ButeeMobilisee.DisplayValueAndUnit} \t\t {Localizer["KreaPrintResultsTab.RapportButees", LocalizedGroup.Printing]} = {_RapportButees.DisplayValueAndUnit}";
            if (_IndexEffortTodraw == _NbEffortsTodraw + 1)
                DrawStringsInline(e, st2);
        }

        void DrawStringsInline(KRea.PrintingLibrary.Base.IPrintPageEventArgs e, string st)
        {
            // The string's wrapped height is measured in DataFont at the area's width.
            int Hst = KRea.PrintingLibrary.Utils.ToolsPrinting.HeigthStringMultiLine(e.Graphics, st, _DrawAera.Width, FontsConfigPrinting.DataFont);
            if (_DrawAera.Height - Hst < 0) // on teste si il reste de la hautuer dispo
            {
                // The index is not advanced, so the same string is tried again on the next page.
                e.HasMorePages = true;
            }
            else
            {
                KRea.PrintingLibrary.Utils.ToolsPrinting.DrawString(e, st, this._DrawAera, FontsConfigPrinting.DataFont, SformatsConfigPrinting.LineUpFormat, Padding.Empty, null, null);
                _DrawAera.Y += Hst; // on passe sur la seconde ligne
                _DrawAera.Height -= Hst; // on passe sur la seconde ligne
                _IndexEffortTodraw++;
                // The flag is cleared after each successful draw, so it stays set only when the
                // last attempted line did not fit.
                e.HasMorePages = false;
            }
        }


    }
}
