/*
 * Prints the result table for one phase of a project. The constructor picks that phase's result
 * lines, taking ELU lines directly or converting ELS lines to LigneResultatsELU, and builds the
 * column list. The list's length depends on EnceinteCylindrique, which is read once. DrawTab then
 * fills the grid from a start index, draws the header and rows, and keeps in CurrentIndexTodraw
 * the index DrawDatas reports.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;
using KRea.UnitLibrary.Classes;
using KRea.CommonLibrary.Classes;
using KRea.MainLibrary;
using KRea.PrintingLibrary.Fonts;
using KRea.PrintingLibrary.Sformats;
using KRea.MainLibrary.Classes.Resultats;

namespace KRea.PrintingLibrary
{
    public class ResultPrinting : AElementPrinting
    {
		/// <summary>
		/// Holds result lines in ELU form for either verification type. It is null when the phase
		/// has no results of the requested kind, and DrawTab then skips filling the grid.
		/// </summary>
		private List<LigneResultatsELU> _ResultsELU;

        /// <summary>
        /// Constructor for ResultPrinting Class
        /// </summary>
        /// <param name="rectangle"></param>
        /// <param name="donneesProjet"></param>
        /// <param name="typeVerification"></param>
        /// <param name="typePressionEau"></param>
        /// <param name="phaseIndex"></param>
        public ResultPrinting(Rectangle rectangle, DonneesProjet donneesProjet, EnumTypeVerification typeVerification, LigneResultatsELS.EnumPressionTerreEau typePressionEau, int phaseIndex)
        {
            _Rectangle = rectangle;
            _Grid = new Grid("KreaPrintResultsTab");
            _DonneesProjet = donneesProjet;
            _TypeVerification = typeVerification;
            // This call must come after _DonneesProjet is assigned, because setPropertiesToDisplay
            // reads _DonneesProjet.ProprietesEcran.
            setPropertiesToDisplay();
			
			// HasResults receives true only for EnumTypeVerification.ELU, and the branch below
			// reads ResultatsELU or ResultatsELS according to that same test.
			if (_DonneesProjet.Phasage.Phases[phaseIndex].HasResults((typeVerification == EnumTypeVerification.ELU)))
			{
				if (typeVerification == EnumTypeVerification.ELU)
					this._ResultsELU = _DonneesProjet.Phasage.Phases[phaseIndex].ResultatsELU.LignesResultats;
				else
					this._ResultsELU = _DonneesProjet.Phasage.Phases[phaseIndex].ResultatsELS.LignesResultats.ConvertAll(LigneResultatsELU.ELSToELU);
			}

            CurrentIndexTodraw = 0;
        }


        protected override void setPropertiesToDisplay()
        {
            // The list is rebuilt on each call with 21 fixed columns, or 23 when
            // ProprietesEcran.EnceinteCylindrique is true.
            _PropertiesToDisplay = new List<PropertiesToDisplay>();

            _PropertiesToDisplay.Add(new PropertiesToDisplay("Niveau", TypCell.unique));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("Rotation", TypCell.unique));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("Deplacement", TypCell.unique));
            // From here on, each gauche entry is followed by its droite partner. Each pair joins a
            // Caracteristique name with a Calcul name, or a Gauche name with a Droite name.
            _PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiqueMomentFlechissant", TypCell.gauche));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCalculMomentFlechissant", TypCell.droite));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiqueEffortTranchant", TypCell.gauche));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCalculEffortTranchant", TypCell.droite));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("LocalizedEtatSolGauche", TypCell.gauche));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("LocalizedEtatSolDroite", TypCell.droite));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiquePressionHorizontaleGauche", TypCell.gauche));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiquePressionHorizontaleDroite", TypCell.droite));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiquePressionEauGauche", TypCell.gauche));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiquePressionEauDroite", TypCell.droite));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiquePressionVerticaleGauche", TypCell.gauche));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiquePressionVerticaleDroite", TypCell.droite));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiquePousseeMobilisableGauche", TypCell.gauche));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiquePousseeMobilisableDroite", TypCell.droite));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiqueButeeMobilisableGauche", TypCell.gauche));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiqueButeeMobilisableDroite", TypCell.droite));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiquePressionDifferentielle", TypCell.gauche));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCalculPressionDifferentielle", TypCell.droite));
            // The two Voute columns are appended last, so the earlier columns keep their positions
            // whether or not these are present.
            if (_DonneesProjet.ProprietesEcran.EnceinteCylindrique)
            {
                _PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCaracteristiquePressionVoute", TypCell.gauche));
                _PropertiesToDisplay.Add(new PropertiesToDisplay("ValeurCalculPressionVoute", TypCell.droite));
            }
        }


        public void DrawTab(PrintPageEventArgs e, Rectangle rectangle, int index)
        {
            try
            {
                // A rectangle no taller than _MinHeight draws nothing and leaves
                // CurrentIndexTodraw and e.HasMorePages unchanged, unlike DrawSoil.
                if (rectangle.Height>_MinHeight)
                {
                    CurrentIndexTodraw = index;
                    if (_ResultsELU != null)
                        _Grid.getResults(_ResultsELU, _PropertiesToDisplay, new Point(rectangle.X, rectangle.Y), index);
                    Tools.DrawEnteteCellDouble(e, _Grid._EnteteCells);
                    Int32 currentIndexTodraw;
                    // DrawDatas starts from CurrentIndexTodraw and reports through its out
                    // parameter the index stored back on the next line.
                    Tools.DrawDatas(e, rectangle, _Grid, CurrentIndexTodraw,out currentIndexTodraw);
                    CurrentIndexTodraw = currentIndexTodraw;
                }
            }
            catch (Exception ex)
            {
                // The exception goes to ExceptionManager.ManageException at Logger.Level.ERROR and
                // is not rethrown, so the print handler returns normally.
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }
    }
}
