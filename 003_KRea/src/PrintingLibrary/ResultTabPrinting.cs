/*
 * Prints a list of ELU result lines as a table inside a page rectangle. The constructor stores the
 * data and flags, then builds the ordered list of columns to show, so that list is fixed for the
 * lifetime of the instance. Each call to DrawTab fills the grid from the results starting at a
 * given row index, draws the header cells and then the data rows. It leaves in CurrentIndexTodraw
 * the row index that DrawDatas reports once it has finished drawing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using KRea.PrintingLibrary.Grid;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.PropertiesToDisplay;
using KReaBusinessLibrary.Resultats;

namespace KRea.PrintingLibrary
{
    /// <summary>
    /// Impression des résultats sous forme de tableau
    /// </summary>
    internal sealed class ResultTabPrinting : AElementPrinting
    {
        /// <summary>
        /// Rows to print. When null, DrawTab skips filling the grid and still draws headers and
        /// data from whatever the grid already holds.
        /// </summary>
        private readonly List<LigneResultatsELU> _resultsElu;
        /// <summary>
        /// When true, two effort-de-voute columns are appended after all the others.
        /// </summary>
        private readonly bool _enceinteCylindrique;
        /// <summary>
        /// Selects which of the two column sets SetPropertiesToDisplay builds.
        /// </summary>
        private readonly bool isPhaseMelWithMiss;

        #region constructor

        /// <summary>
        /// The two flags must be assigned before SetPropertiesToDisplay runs, because that method
        /// reads both of them.
        /// </summary>
        internal ResultTabPrinting(Rectangle rectangle, List<LigneResultatsELU> resultsElu,
            EnumTypeAffichage typeVerification, bool enceinteCylindrique, bool isPhaseMelWithMiss)
        {
            Rectangle = rectangle;
            // Each instance gets its own grid, so grid content is not shared between tables.
            Grid = new PrintGrid("KreaPrintResultsTab");
            TypeVerification = typeVerification;
            _resultsElu = resultsElu;
            _enceinteCylindrique = enceinteCylindrique;
            this.isPhaseMelWithMiss = isPhaseMelWithMiss;
            SetPropertiesToDisplay();
            // Printing starts from the first row unless DrawTab is later given another index.
            CurrentIndexTodraw = 0;
        }

        #endregion

        #region methodes

        /// <summary>
        /// Configure l'impression du tableau de résultat en fonction de si il y a moi où pas de MISS
        /// </summary>
        private void SetPropertiesToDisplay()
        {
            // The instance is only a target for the nameof expressions, which become member-name
            // strings at compile time and do not read its values.
            var ligneResultatsElu = new LigneResultatsELU();
            // Both sets have 21 columns in the same order: the three NoBorder columns come first,
            // then white/blue pairs. They differ only in the moment and shear pairs. With MISS,
            // the calculated value (white) is paired with M_Miss or V_Miss (blue). Without MISS,
            // the characteristic value (white) is paired with the calculated value (blue).
            if (isPhaseMelWithMiss)
            {
                PropertiesToDisplay = new List<IPropertiesToDisplay>()
                {
                    new PropertiesToDisplay(nameof(ligneResultatsElu.Niveau), TypCell.NoBorder),
                    new PropertiesToDisplay(nameof(ligneResultatsElu.Rotation), TypCell.NoBorder),
                    new PropertiesToDisplay(nameof(ligneResultatsElu.Deplacement), TypCell.NoBorder),

                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCalculMomentFlechissant), TypCell.white),
                    new PropertiesToDisplay(nameof(ligneResultatsElu.M_Miss), TypCell.blue),

                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCalculEffortTranchant), TypCell.white),
                    new PropertiesToDisplay(nameof(ligneResultatsElu.V_Miss), TypCell.blue),

                    new PropertiesToDisplay(nameof(ligneResultatsElu.LocalizedEtatSolGauche), TypCell.white),
                    new PropertiesToDisplay(nameof(ligneResultatsElu.LocalizedEtatSolDroite), TypCell.blue),

                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiquePressionHorizontaleGauche),
                        TypCell.white),
                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiquePressionHorizontaleDroite),
                        TypCell.blue),

                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiquePressionEauGauche),
                        TypCell.white),
                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiquePressionEauDroite),
                        TypCell.blue),

                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiquePressionVerticaleGauche),
                        TypCell.white),
                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiquePressionVerticaleDroite),
                        TypCell.blue),

                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiquePousseeMobilisableGauche),
                        TypCell.white),
                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiquePousseeMobilisableDroite),
                        TypCell.blue),

                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiqueButeeMobilisableGauche),
                        TypCell.white),
                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiqueButeeMobilisableDroite),
                        TypCell.blue),
                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiquePressionDifferentielle),
                        TypCell.white),
                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCalculPressionDifferentielle),
                        TypCell.blue),
                };
            }
            else
            {
                PropertiesToDisplay = new List<IPropertiesToDisplay>()
                {
                    new PropertiesToDisplay(nameof(ligneResultatsElu.Niveau), TypCell.NoBorder),
                    new PropertiesToDisplay(nameof(ligneResultatsElu.Rotation), TypCell.NoBorder),
                    new PropertiesToDisplay(nameof(ligneResultatsElu.Deplacement), TypCell.NoBorder),

                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiqueMomentFlechissant),
                        TypCell.white),
                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCalculMomentFlechissant), TypCell.blue),

                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiqueEffortTranchant),
                        TypCell.white),
                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCalculEffortTranchant), TypCell.blue),

                    new PropertiesToDisplay(nameof(ligneResultatsElu.LocalizedEtatSolGauche), TypCell.white),
                    new PropertiesToDisplay(nameof(ligneResultatsElu.LocalizedEtatSolDroite), TypCell.blue),

                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiquePressionHorizontaleGauche),
                        TypCell.white),
                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiquePressionHorizontaleDroite),
                        TypCell.blue),

                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiquePressionEauGauche),
                        TypCell.white),
                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiquePressionEauDroite),
                        TypCell.blue),

                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiquePressionVerticaleGauche),
                        TypCell.white),
                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiquePressionVerticaleDroite),
                        TypCell.blue),

                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiquePousseeMobilisableGauche),
                        TypCell.white),
                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiquePousseeMobilisableDroite),
                        TypCell.blue),

                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiqueButeeMobilisableGauche),
                        TypCell.white),
                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiqueButeeMobilisableDroite),
                        TypCell.blue),
                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiquePressionDifferentielle),
                        TypCell.white),
                    new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCalculPressionDifferentielle),
                        TypCell.blue),
                };
            }

            // Non-cylindrical tables keep 21 columns. Cylindrical ones go on to reach 23, with the
            // two new columns placed after the differential pressure pair.
            if (!_enceinteCylindrique) return;
           
            PropertiesToDisplay.Add(new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCaracteristiqueEffortDeVoute),
                TypCell.white));
            PropertiesToDisplay.Add(new PropertiesToDisplay(nameof(ligneResultatsElu.ValeurCalculEffortDeVoute),
                TypCell.blue));
        }

        /// <summary>
        /// Dessine le tableau de résultats
        /// </summary>
        /// <param name="e"><see cref="PrintPageEventArgs"/></param>
        /// <param name="rectangle">rectangle définissant la position et les dimensions du tableau à l'impression</param>
        /// <param name="index">index</param>
        internal void DrawTab(PrintPageEventArgs e, Rectangle rectangle, int index)
        {
            // Any failure while filling or drawing is handled by the catch below rather than
            // reaching the print loop.
            try
            {
                // If the given area is not taller than MinLenToPrint, nothing is drawn and
                // CurrentIndexTodraw keeps its previous value. The check uses the rectangle passed
                // to this method.
                if (rectangle.Height > MinLenToPrint)
                {
                    // Set before drawing so DrawDatas starts from the caller's index. If a later
                    // step throws, CurrentIndexTodraw is left at this index.
                    CurrentIndexTodraw = index;

                    // On remplit la grille des résultats
                    if (_resultsElu != null)
                        Grid.GetResults(_resultsElu, PropertiesToDisplay, new Point(rectangle.X, rectangle.Y), index);

                    // On dessine les entêtes	
                    ToolsPrinting.DrawEnteteCellDouble(e, Grid.HeaderCells, null, null);

                    // On récupère définitivement les index
                    ToolsPrinting.DrawDatas(e, rectangle, Grid, CurrentIndexTodraw, out int indexAfter,
                        null);
                    // DrawDatas reports the index it stopped at. Storing it here lets a following
                    // page resume from that row. For example, a first call with index 0 that draws
                    // 30 rows leaves whatever index DrawDatas reports for those 30 rows.
                    CurrentIndexTodraw = indexAfter;
                }
            }
            catch (Exception ex)
            {
                // The exception goes to ExceptionManager at ERROR level and is not rethrown, so
                // DrawTab returns normally whether or not anything was drawn.
                ExceptionManager.ManageException(ex, KReaBusinessLibrary.LogLevel.ERROR);
            }
        }

        #endregion
    }
}
