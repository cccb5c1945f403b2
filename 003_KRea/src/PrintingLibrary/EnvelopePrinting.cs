/*
 * Prints one ELS or ELU envelope result table as a grid that can span pages. The constructor picks
 * the column set from the verification type and loads the result lines of the chosen envelope.
 * DrawTab then fills the grid from those lines starting at a given row, draws the header and as
 * many rows as fit, and stores in CurrentIndexTodraw the row it reached, so the next page can
 * start from there.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.PropertiesToDisplay;
using KReaBusinessLibrary.Project;
using KReaBusinessLibrary.Resultats;
using KRea.PrintingLibrary.Grid;

namespace KRea.PrintingLibrary
{
    internal class EnvelopePrinting : AElementPrinting
    {
        #region Attributes
        private List<LigneResultatsEnveloppe> _resultsEnveloppe;
        #endregion

        #region Constructors
        internal EnvelopePrinting(Rectangle rectangle, DonneesProjet donneesProjet, EnumTypeAffichage typeVerification, int enveloppeIndex)
        {
            Rectangle = rectangle;
            // Moves the table one top margin lower while keeping the height passed in.
            Rectangle = new Rectangle(Rectangle.X, Rectangle.Y + ConfigPrinting.MarginTop, Rectangle.Width, Rectangle.Height);
            Grid = new PrintGrid("KReaPrintEnvelopesTab");
            DonneesProjet = donneesProjet;
            TypeVerification = typeVerification;
            SetPropertiesToDisplay();
            // Stays empty when the phasing has no results of the chosen kind; DrawTab then skips
            // filling the grid.
            _resultsEnveloppe = new List<LigneResultatsEnveloppe>();

            // Any type other than ELS reads the ELU results, matching SetPropertiesToDisplay. When
            // the chosen list has entries, enveloppeIndex must be a valid index into it or the
            // lookup throws.
            if(TypeVerification.Equals(EnumTypeAffichage.ELS))
            {
                if (DonneesProjet.Phasage.ResultatsEnveloppesELS.Count > 0)
                {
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
        #endregion

        // Public Methods
        internal void DrawTab(PrintPageEventArgs e, Rectangle rectangle, int index)
        {
            // Nothing is drawn when the height does not exceed MinLenToPrint, and
            // CurrentIndexTodraw then keeps its previous value.
            if (Rectangle.Height > MinLenToPrint)
            {
                CurrentIndexTodraw = index;
                if (_resultsEnveloppe.Count > 0) Grid.GetEnvelopes(_resultsEnveloppe, PropertiesToDisplay, new Point(Rectangle.X, Rectangle.Y), index);
                ToolsPrinting.DrawEnteteCellDouble(e, Grid.HeaderCells, null, null);
                // DrawDatas reports through newLastLineDrawed the row it reached; keeping it in
                // CurrentIndexTodraw records where the next page should resume.
                ToolsPrinting.DrawDatas(e, Rectangle, Grid, CurrentIndexTodraw, out int newLastLineDrawed, null);
                CurrentIndexTodraw = newLastLineDrawed;
            }
        }

        #region Private Methods
        /// <summary>
        /// Anything other than ELS gets the longer ELU column set.
        /// </summary>
        private void SetPropertiesToDisplay()
        {
            if (TypeVerification == EnumTypeAffichage.ELS) SetPropertiesElsToDisplay();
            else SetPropertiesEluToDisplay();
        }

        /// <summary>
        /// Seven columns: the level as a row header, then minimum and maximum pairs for bending
        /// moment, shear force and displacement. Minimum cells are drawn as plain line cells and
        /// maximum cells as coloured ones.
        /// </summary>
        private void SetPropertiesElsToDisplay()
        {
            PropertiesToDisplay = new List<IPropertiesToDisplay>();
            PropertiesToDisplay.Add(new PropertiesToDisplay("Niveau", TypCell.CellHeader));
            PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiqueMomentFlechissantMin", TypCell.CellLigne));
            PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiqueMomentFlechissantMax", TypCell.CellColoree));
            PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiqueEffortTranchantMin", TypCell.CellLigne));
            PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiqueEffortTranchantMax", TypCell.CellColoree));
            PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiqueDeplacementMin", TypCell.CellLigne));
            PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiqueDeplacementMax", TypCell.CellColoree));
        }

        /// <summary>
        /// Eleven columns: the ELS set plus ValeurCalcul min/max pairs for bending moment and shear
        /// force, each placed after the matching characteristic pair and keeping the same
        /// plain/coloured alternation.
        /// </summary>
        private void SetPropertiesEluToDisplay()
        {
            PropertiesToDisplay = new List<IPropertiesToDisplay>();
            PropertiesToDisplay.Add(new PropertiesToDisplay("Niveau", TypCell.CellHeader));
            PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiqueMomentFlechissantMin", TypCell.CellLigne));
            PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiqueMomentFlechissantMax", TypCell.CellColoree));
            PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCalculMomentFlechissantMin", TypCell.CellLigne));
            PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCalculMomentFlechissantMax", TypCell.CellColoree));
            PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiqueEffortTranchantMin", TypCell.CellLigne));
            PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiqueEffortTranchantMax", TypCell.CellColoree));
            PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCalculEffortTranchantMin", TypCell.CellLigne));
            PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCalculEffortTranchantMax", TypCell.CellColoree));
            PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiqueDeplacementMin", TypCell.CellLigne));
            PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiqueDeplacementMax", TypCell.CellColoree));
        }
        #endregion
    }
}
