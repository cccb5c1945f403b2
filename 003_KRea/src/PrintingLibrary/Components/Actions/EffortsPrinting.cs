/*
 * Draws anchorage effort results line by line into a print area, then a blank line and a summary
 * of the butée values, across as many pages as needed. The index of the next line to draw is
 * passed into the constructor and kept between calls, so printing resumes where the previous page
 * stopped. Each line is measured before it is drawn. If it does not fit the remaining height,
 * HasMorePages is set and drawing stops.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Printing;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Serialization;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using KRea.PrintingLibrary.Base;

namespace KRea.PrintingLibrary.Components.Actions
{
    public class EffortsPrinting
    {
        public Rectangle _DrawAera;

        /// <summary>
        /// Counts every line drawn, not only efforts: indices past the effort count stand for the
        /// blank line and the summary line.
        /// </summary>
        public int _IndexEffortTodraw = 0;
        private readonly Data _buteeMobilisable;
        private readonly Data _buteeMobilisee;
        private readonly Data _rapportButees;
        private readonly SerializableDictionary<KReaAction, ResultatsEffortsAncrage> _effortsAncrages;
        private readonly int _nbEffortsTodraw = 0;

        public EffortsPrinting(Rectangle drawAera, Data buteeMobilisable, Data buteeMobilisee, Data rapportButees, SerializableDictionary<KReaAction, ResultatsEffortsAncrage> effortsAncrages, int indexEffortTodraw)
        {
            _DrawAera = drawAera;
            _buteeMobilisable = buteeMobilisable;
            _buteeMobilisee = buteeMobilisee;
            _rapportButees = rapportButees;
            _effortsAncrages = effortsAncrages;
            _IndexEffortTodraw = indexEffortTodraw;


            // The top margin is applied only when starting at the first line.
            if (_IndexEffortTodraw == 0)
            {
                _DrawAera.Y += ConfigPrinting.MarginTop;
                _DrawAera.Height -= ConfigPrinting.MarginTop;
            }


            _nbEffortsTodraw = _effortsAncrages.Count;
        }

        public void DrawEffortsInLine(IPrintPageEventArgs e)
        {

            // Stops as soon as a line fails to fit, since DrawStringsInline then sets
            // HasMorePages.
            while (_IndexEffortTodraw < _nbEffortsTodraw && !e.HasMorePages)
            {
                var cLineMax = _effortsAncrages.ElementAt(_IndexEffortTodraw);
                var st4ToDraw = cLineMax.Value.GetDisplayString(cLineMax.Key);

                DrawStringsInline(e, st4ToDraw);
            }

            if (_IndexEffortTodraw < _nbEffortsTodraw)
            {
                return;
            }

            // With 3 efforts, index 3 draws the blank line. If the summary then fails to fit, a
            // later call starting at 4 skips straight to the summary.
            if (_IndexEffortTodraw == _nbEffortsTodraw)
            {
                DrawStringsInline(e, " ");
            }
            var st1 = $"{Project.Localizer["KreaPrintResultsTab.ButeeMobilisable"]} = {_buteeMobilisable.DisplayValueAndUnit} \t\t {Project.Localizer["KreaPrintResultsTab.ButeeMobilisee"]} = {_buteeMobilisee.DisplayValueAndUnit} \t\t {Project.Localizer["KreaPrintResultsTab.RapportButees"]} = {_rapportButees.DisplayValueAndUnit}";
            DrawStringsInline(e, st1);

          
        }
        private void DrawStringsInline(IPrintPageEventArgs e, string st)
        {
           
                var heigthString = ToolsPrinting.HeigthStringMultiLine(e.Graphics, st, _DrawAera.Width, FontsConfigPrinting.DataFont);

                // Leaves the index unchanged so the same line is retried on the next page.
                if (_DrawAera.Height - heigthString < 0)
                {
                    e!.HasMorePages = true;
                    return;
                }

            
            ToolsPrinting.DrawString(e, st, _DrawAera, FontsConfigPrinting.DataFont, SformatsConfigPrinting.LineUpFormat, Padding.Empty);
                // Moves the area below the drawn text and advances to the next line.
                _DrawAera.Y += heigthString;
                _DrawAera.Height -= heigthString;
                _IndexEffortTodraw++;
                e!.HasMorePages = false;
            
        }

    }
}
