/*
 * Prints the lines of the text file at VerifBilanMiverix.PathFichierDetailleMiverix in two columns
 * per page. DrawTabs rereads the file through GetDetailMiverix on every call and skips lines
 * before the start index. It fills the left column and then the right one. When both are full, it
 * stores the first undrawn index in CurrentIndexTodraw and requests another page.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using KRea.MainLibrary.Classes;
using System;
using System.Drawing;
using System.Windows.Forms;
using KRea.PrintingLibrary.Fonts;
using KRea.PrintingLibrary.Sformats;
using System.Text;
using KRea.CommonLibrary.SingletonClasses;

namespace KRea.PrintingLibrary
{
    class VerifMiverixPrinting : AElementPrinting
    {
        /// <summary>
        /// Rebuilt by each GetDetailMiverix call; stays empty when the file does not exist, and
        /// DrawTabs then draws nothing.
        /// </summary>
        private List<ResultatVerifLigne> _Liste = new List<ResultatVerifLigne>();


        /// <summary>
        /// constructor for Verif Miverix Printing 
        /// </summary>
        /// <param name="rectangle"></param>
        /// <param name="donneesProjet"></param>
        public VerifMiverixPrinting(Rectangle rectangle, DonneesProjet donneesProjet, int phaseIndex)
        {
            _Rectangle = rectangle;
            _Grid = new Grid("VerifMiverixPrinting");
            _DonneesProjet = donneesProjet;
            CurrentIndexTodraw = 0;
        }


        protected override void setPropertiesToDisplay()
        {

        }

        /// <summary>
        /// recuperate Miverix Balance Result
        /// </summary>
        public void GetDetailMiverix()
        {
            // The list is cleared first so that each call, one per page, does not append the file
            // again.
            _Liste.Clear();
            string fichier = VerifBilanMiverix.PathFichierDetailleMiverix;
            if (!File.Exists(fichier))
            {
                return;
            }

            using (StreamReader sr = new StreamReader(fichier, Encoding.Default))
            {
                while (sr.Peek() >= 0)
                {
                    // Each line becomes one entry built from its text, string.Empty, the data
                    // font, 0 and an empty Size. Peek returns -1 at end of stream, which ends the
                    // loop.
                    _Liste.Add(new ResultatVerifLigne(sr.ReadLine(), string.Empty, ConfigPrinting._DataFont, 0, new Size()));
                }
            }
        }

        /// <summary>
        /// draw Miverix Balance results
        /// </summary>
        /// <param name="e"></param>
        /// <param name="rectangle"></param>
        /// <param name="index"></param>
        public void DrawTabs(PrintPageEventArgs e, Rectangle rectangle, int index)
        {
            GetDetailMiverix();

            // currentIndex is the next line to print, and currentIndexTodraw counts lines visited.
            // The two become equal once the first index lines are skipped; for example, index 3
            // skips three lines and draws from the fourth.
            Int32 nbCol = 2, indexCol = 1, currentIndex = index, currentIndexTodraw = 0;
            // Each column is half the rectangle width with integer division; for example, a width
            // of 801 gives 400 per column.
            Size size = new Size(rectangle.Width / nbCol, rectangle.Height), cSize = new Size(size.Width, ConfigPrinting._DataHeight);
            Point p = new Point(rectangle.X, rectangle.Y);
            Int32 rectBottom = rectangle.Bottom;

            foreach (ResultatVerifLigne ligne in _Liste)
            {
                Int32 cnt;
                if (currentIndexTodraw < currentIndex)
                {
                    cnt = currentIndexTodraw;
                    currentIndexTodraw = ++cnt;
                    continue;
                }
                // A non-empty CellSize may still have one zero component, and that component falls
                // back to the column width or _DataHeight.
                if (!ligne.CellSize.IsEmpty)
                {
                    cSize.Width = ligne.CellSize.Width != 0 ? ligne.CellSize.Width : size.Width;
                    cSize.Height = ligne.CellSize.Height != 0 ? ligne.CellSize.Height : ConfigPrinting._DataHeight;
                }
                else
                {
                    cSize.Height = ConfigPrinting._DataHeight;
                    cSize.Width = size.Width;
                }

                // The test uses >=, so a line that would end exactly on the bottom edge also moves
                // to the next column or page.
                if (rectangle.Y + cSize.Height >= rectBottom)
                {
                    if (indexCol < nbCol)
                    {
                        cnt = indexCol;
                        indexCol = ++cnt;
                        // The right column starts at _Rectangle.X, the constructor's rectangle,
                        // plus one column width, and Y returns to the top of the area.
                        p.X = size.Width + _Rectangle.X;
                        rectangle.Y = p.Y;
                    }
                    else
                    {
                        // currentIndex is the first line not drawn, so the next page resumes
                        // there; if every line fits, the loop ends without setting this or
                        // HasMorePages.
                        CurrentIndexTodraw = currentIndex;
                        e.HasMorePages = true;
                        return;
                    }
                }

                rectangle.X = p.X + ligne.OffsetHoriz;
                ToolsPrinting.DrawString(e, ligne.Colonne1, new Rectangle(rectangle.Location, cSize), ligne.LineFont, ConfigPrinting._LineUpFormat);
                if (ligne.Colonne2 != string.Empty)
                {
                    // Colonne2 starts CellSize.Width to the right of Colonne1. cSize is reset so
                    // that this row advances by _DataHeight whatever CellSize.Height was.
                    rectangle.X += ligne.CellSize.Width;
                    cSize.Width = size.Width - ligne.CellSize.Width;
                    cSize.Height = ConfigPrinting._DataHeight;
                    ToolsPrinting.DrawString(e, ligne.Colonne2, rectangle, ligne.LineFont, ConfigPrinting._LineUpFormat);
                }
                rectangle.Y += cSize.Height;
                cnt = currentIndex;
                currentIndex = ++cnt;
                cnt = currentIndexTodraw;
                currentIndexTodraw = ++cnt;
            }
        }
    }
}
