/*
 * Prints the envelope results table of one project for either the ELS or the ELU verification. The
 * constructor moves the drawing area down by the configured top margin, picks the property list
 * for the verification type and takes the result lines of the envelope at the given index. DrawTab
 * then fills the grid from those lines and properties, draws a two-level header and draws data
 * rows from a caller-supplied row index. The index reached is stored in CurrentIndexTodraw so the
 * caller can pass it back on the next page.
 */
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Rendering.Grid;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.PropertiesToDisplay;
using KReaBusinessLibrary.Resultats;
using System.Collections.Generic;
using System.Drawing;

namespace KRea.PrintingLibrary.Components.Tables
{
    internal class EnvelopePrinting : AElementPrinting
    {
        private List<LigneResultatsEnveloppe> _resultsEnveloppe;

        internal EnvelopePrinting(Rectangle rectangle, DonneesProjet donneesProjet, EnumTypeAffichage typeVerification, int enveloppeIndex)
        {
            Rectangle = rectangle;
            // Only Y is shifted by ConfigPrinting.MarginTop; the width and height stay as given.
            Rectangle = new Rectangle(Rectangle.X, Rectangle.Y + ConfigPrinting.MarginTop, Rectangle.Width, Rectangle.Height);
            Grid = new PrintGrid("KReaPrintEnvelopesTab");
            DonneesProjet = donneesProjet;
            TypeVerification = typeVerification;
            // This call must come after TypeVerification is set, because it reads that value to
            // choose between the ELS and ELU property lists.
            SetPropertiesToDisplay();
            // The list starts empty so that DrawTab still has a list when the project holds no
            // envelope results of the chosen type.
            _resultsEnveloppe = new List<LigneResultatsEnveloppe>();
            // Any verification type other than ELS reads the ELU results.
            if (TypeVerification.Equals(EnumTypeAffichage.ELS))
            {
                if (DonneesProjet.Phasage.ResultatsEnveloppesELS.Count > 0)
                {
                    // The list is only checked for being non-empty, so enveloppeIndex must already
                    // point at an existing envelope.
                    _resultsEnveloppe = DonneesProjet.Phasage.ResultatsEnveloppesELS[enveloppeIndex].LignesResultatsEnveloppe;
                }
            }
            else
            {
                if (DonneesProjet.Phasage.ResultatsEnveloppesELU.Count > 0)
                {
                    _resultsEnveloppe = DonneesProjet.Phasage.ResultatsEnveloppesELU[enveloppeIndex].LignesResultatsEnveloppe;
                }
            }

            CurrentIndexTodraw = 0;
        }

        internal void DrawTab(IPrintPageEventArgs e, int index)
        {

            // When the area is no taller than MinLenToPrint, nothing is drawn and
            // CurrentIndexTodraw keeps its previous value.
            if (Rectangle.Height > MinLenToPrint)
            {
                CurrentIndexTodraw = index;
                // The grid is filled only when there are result lines, but the header and data
                // drawing below run in both cases.
                if (_resultsEnveloppe.Count > 0) Grid.GetEnvelopes(_resultsEnveloppe, PropertiesToDisplay, new System.Drawing.Point(Rectangle.X, Rectangle.Y), index);
                ToolsPrinting.DrawEnteteCellDouble(e, Grid.HeaderCells, null, null);
                // Drawing starts at CurrentIndexTodraw, and the out parameter returns the row
                // index reached, which is stored back for the next call.
                ToolsPrinting.DrawDatas(e, Rectangle, Grid, CurrentIndexTodraw, out int currentIndexToDrawCopy, null);
                CurrentIndexTodraw = currentIndexToDrawCopy;
            }

        }

        /// <summary>
        /// ELS selects the shorter list, and every other verification type selects the ELU list.
        /// </summary>
        private void SetPropertiesToDisplay()
        {
            if (TypeVerification == EnumTypeAffichage.ELS)
                SetPropertiesElsToDisplay();
            else
                SetPropertiesEluToDisplay();
        }
        private void SetPropertiesElsToDisplay()
        {
            // The seven ELS columns are a level column, then Min/Max pairs for the characteristic
            // moment, shear and displacement, in the order they are added.
            PropertiesToDisplay = new List<IPropertiesToDisplay>();
            PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("Niveau", TypCell.unique));
            PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("ValeurCaracteristiqueMomentFlechissantMin", TypCell.unique));
            PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("ValeurCaracteristiqueMomentFlechissantMax", TypCell.unique));
            PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("ValeurCaracteristiqueEffortTranchantMin", TypCell.unique));
            PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("ValeurCaracteristiqueEffortTranchantMax", TypCell.unique));
            PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("ValeurCaracteristiqueDeplacementMin", TypCell.unique));
            PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("ValeurCaracteristiqueDeplacementMax", TypCell.unique));
        }

        private void SetPropertiesEluToDisplay()
        {
            // The eleven ELU columns add Calcul Min/Max pairs after the characteristic pairs for
            // moment and for shear; displacement has only its characteristic pair.
            PropertiesToDisplay = new List<IPropertiesToDisplay>();
            PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("Niveau", TypCell.unique));
            PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("ValeurCaracteristiqueMomentFlechissantMin", TypCell.unique));
            PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("ValeurCaracteristiqueMomentFlechissantMax", TypCell.unique));
            PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("ValeurCalculMomentFlechissantMin", TypCell.unique));
            PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("ValeurCalculMomentFlechissantMax", TypCell.unique));
            PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("ValeurCaracteristiqueEffortTranchantMin", TypCell.unique));
            PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("ValeurCaracteristiqueEffortTranchantMax", TypCell.unique));
            PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("ValeurCalculEffortTranchantMin", TypCell.unique));
            PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("ValeurCalculEffortTranchantMax", TypCell.unique));
            PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("ValeurCaracteristiqueDeplacementMin", TypCell.unique));
            PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("ValeurCaracteristiqueDeplacementMax", TypCell.unique));
        }
    }
}
