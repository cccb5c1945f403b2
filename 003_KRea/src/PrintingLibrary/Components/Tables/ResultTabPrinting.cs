/*
 * Builds and draws the table of ELU calculation results on a printed page. The constructor stores
 * the target rectangle, a PrintGrid named "KreaPrintResultsTab" and the result rows, then picks
 * the column list from two flags. One flag switches the moment and shear columns between a
 * characteristic/calculated pairing and a calculated/MMiss, V_Miss pairing; the other appends two
 * vault-force columns. DrawTab loads the grid from the rows starting at a given index, draws the
 * header cells, then draws the data rows into the rectangle. It leaves in CurrentIndexTodraw the
 * index that ToolsPrinting.DrawDatas reports back.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Printing.PropertiesToDisplay;
using KReaBusinessLibrary.Resultats;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Rendering.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary.Printing;
using KRea.PrintingLibrary.Base;

namespace KRea.PrintingLibrary.Components.Tables
{
    /// <summary>
    /// Tableau des résultats calcul
    /// </summary>
    internal sealed class ResultTabPrinting : AElementPrinting
    {
        #region Private Fields

        /// <summary>
        /// May be null; DrawTab then skips loading the grid but still draws the header and data
        /// from whatever the grid already holds.
        /// </summary>
        private readonly List<LigneResultatsELU> _resultsElu = null;
        /// <summary>
        /// When true, the two vault-force columns are appended after the shared columns.
        /// </summary>
        private readonly bool _enceinteCylindrique;
        /// <summary>
        /// Selects which moment and shear columns fill the fourth to seventh entries of the column
        /// list.
        /// </summary>
        private readonly bool _isPhaseMelWithMiss;

        #endregion

        #region Constructor(s)

        /// <summary>
        /// création d'objet de l'impression résultat
        /// </summary>
        /// <param name="rectangle"></param>
        /// <param name="resultsElu"></param>
        /// <param name="typeVerification"></param>
        /// <param name="enceinteCylindrique"></param>
        internal ResultTabPrinting(Rectangle rectangle, List<LigneResultatsELU> resultsElu, EnumTypeAffichage typeVerification, bool enceinteCylindrique, bool isPhaseMelWithMiss)
        {
            Rectangle = rectangle;
            Grid = new PrintGrid("KreaPrintResultsTab");
            TypeVerification = typeVerification;
            _resultsElu = resultsElu;
            _enceinteCylindrique = enceinteCylindrique;
            _isPhaseMelWithMiss = isPhaseMelWithMiss;
            // Must run after both flags are assigned, because SetPropertiesToDisplay reads them to
            // build the column list.
            SetPropertiesToDisplay();
            // Drawing starts at row 0 until DrawTab supplies another index.
            CurrentIndexTodraw = 0;
        }

        #endregion

        #region Private Methods

        /// <summary>
        ///  Méthode permettant de définir les propriétés à afficher
        /// </summary>
        private void SetPropertiesToDisplay()
        {
            // An empty instance whose only role here is as the receiver of the GetPropertyName
            // lambdas; this method reads none of its values.
            LigneResultatsELU ligneRes = new LigneResultatsELU();
            if (_isPhaseMelWithMiss)
            {
                // Three TypCell.unique columns come first, followed by gauche/droite pairs in list
                // order. This gives 3 + 18 = 21 entries, and the calculated moment and shear
                // values are paired with MMiss and V_Miss.
                PropertiesToDisplay = new List<IPropertiesToDisplay>
                {
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.Niveau), TypCell.unique),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.Rotation), TypCell.unique),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.Deplacement), TypCell.unique),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCalculMomentFlechissant), TypCell.gauche),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.MMiss), TypCell.droite),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCalculEffortTranchant), TypCell.gauche),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.V_Miss), TypCell.droite),

                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.LocalizedEtatSolGauche), TypCell.gauche),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.LocalizedEtatSolDroite), TypCell.droite),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiquePressionHorizontaleGauche), TypCell.gauche),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiquePressionHorizontaleDroite), TypCell.droite),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiquePressionEauGauche), TypCell.gauche),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiquePressionEauDroite), TypCell.droite),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiquePressionVerticaleGauche), TypCell.gauche),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiquePressionVerticaleDroite), TypCell.droite),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiquePousseeMobilisableGauche), TypCell.gauche),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiquePousseeMobilisableDroite), TypCell.droite),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiqueButeeMobilisableGauche), TypCell.gauche),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiqueButeeMobilisableDroite), TypCell.droite),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiquePressionDifferentielle), TypCell.gauche),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCalculPressionDifferentielle), TypCell.droite),
                };
            }
            else
            {
                // Same 21 entries as the other branch, except that the characteristic moment and
                // shear values take the gauche side and the calculated values the droite side.
                PropertiesToDisplay = new List<IPropertiesToDisplay>
                {
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.Niveau), TypCell.unique),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.Rotation), TypCell.unique),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.Deplacement), TypCell.unique),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiqueMomentFlechissant), TypCell.gauche),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCalculMomentFlechissant), TypCell.droite),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiqueEffortTranchant), TypCell.gauche),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCalculEffortTranchant), TypCell.droite),

                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.LocalizedEtatSolGauche), TypCell.gauche),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.LocalizedEtatSolDroite), TypCell.droite),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiquePressionHorizontaleGauche), TypCell.gauche),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiquePressionHorizontaleDroite), TypCell.droite),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiquePressionEauGauche), TypCell.gauche),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiquePressionEauDroite), TypCell.droite),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiquePressionVerticaleGauche), TypCell.gauche),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiquePressionVerticaleDroite), TypCell.droite),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiquePousseeMobilisableGauche), TypCell.gauche),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiquePousseeMobilisableDroite), TypCell.droite),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiqueButeeMobilisableGauche), TypCell.gauche),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiqueButeeMobilisableDroite), TypCell.droite),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiquePressionDifferentielle), TypCell.gauche),
                new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCalculPressionDifferentielle), TypCell.droite),
                };
            }
            // Added after either branch, so the vault-force pair always ends the list, giving 21 +
            // 2 = 23 entries.
            if (_enceinteCylindrique)
            {
                PropertiesToDisplay.Add(new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCaracteristiqueEffortDeVoute), TypCell.gauche));
                PropertiesToDisplay.Add(new PropertiesToDisplay(ligneRes.GetPropertyName(n => n.ValeurCalculEffortDeVoute), TypCell.droite));
            }
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Méthode permettant de dessiner le tableau des résultats
        /// </summary>
        internal void DrawTab(IPrintPageEventArgs e, int index)
        {
            try
            {
                // MinLenToPrint comes from the base class. If the rectangle is not taller than it,
                // nothing is drawn and CurrentIndexTodraw keeps its previous value.
                if (Rectangle.Height > MinLenToPrint)
                {
                    // Set before drawing so that DrawDatas below starts from the requested row.
                    CurrentIndexTodraw = index;
                    if (_resultsElu != null)
                    {
                        // Loads the grid from the rows starting at index, anchored at the
                        // rectangle's top-left corner, with the columns chosen in
                        // SetPropertiesToDisplay.
                        Grid.GetResults(_resultsElu, PropertiesToDisplay, new Point(Rectangle.X, Rectangle.Y), index);
                    }

                    // The header cells are drawn on every call, whether or not the grid was
                    // reloaded above.
                    ToolsPrinting.DrawEnteteCellDouble(e, Grid.HeaderCells);

                    // Draws the data rows within the rectangle from CurrentIndexTodraw, and
                    // returns through currIndex the index where drawing ended.
                    ToolsPrinting.DrawDatas(e, Rectangle, Grid, CurrentIndexTodraw, out int currIndex);

                    // Stores the index returned by DrawDatas, so after the call CurrentIndexTodraw
                    // holds that value rather than the index that was passed in.
                    CurrentIndexTodraw = currIndex;
                }
            }
            catch (Exception exc)
            {
                // Any exception from the steps above is logged as FATAL and not rethrown, so
                // DrawTab returns normally. CurrentIndexTodraw may still hold the index passed in
                // if the failure came after it was set.
                ExceptionManager.ManageException(exc, LogLevel.FATAL);
            }
        }

        #endregion
    }
}
