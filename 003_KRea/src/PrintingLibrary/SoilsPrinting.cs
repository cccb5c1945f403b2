/*
 * Prints the soil layer table of a project. The constructor takes the list returned by CouchesSol
 * and builds twenty column descriptors. DrawSoil draws a localized title, fills the grid below it
 * from a start index, and draws the header and rows. It keeps in CurrentIndexTodraw the index
 * DrawDatas reports. If the rectangle is too short, it only asks for another page.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using KRea.PrintingLibrary.Fonts;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;
using System;
using System.Windows.Forms;
using System.Drawing;
using KRea.MainLibrary;
using KRea.CommonLibrary.Classes;

namespace KRea.PrintingLibrary
{
    public class SoilsPrinting : AElementPrinting
    {
        /// <summary>
        /// Refers to the list CouchesSol returned when this object was constructed.
        /// </summary>
        private List<Soil> _Soils;


        /// <summary>
        /// constructor for SoilPrinting Class
        /// </summary>
        /// <param name="rectangle"></param>
        /// <param name="donneesProjet"></param>
        public SoilsPrinting(Rectangle rectangle, DonneesProjet donneesProjet)
        {
            _Rectangle = rectangle;
            _Grid = new Grid("KreaPrintDataGen");
            _DonneesProjet = donneesProjet;
            setPropertiesToDisplay();
            _Soils = new List<Soil>();
            // The list CouchesSol returns is assigned directly, not copied, and replaces the empty
            // list created on the previous line.
            _Soils = _DonneesProjet.CouchesSol;
            CurrentIndexTodraw = 0;
        }


        protected override void setPropertiesToDisplay()
        {
            // Twenty columns are rebuilt on each call. The first, Nom, uses the overload with an
            // explicit width of _FirstEnteteSoilDataWidth and a height of _DataHeight.
            _PropertiesToDisplay = new List<PropertiesToDisplay>();

            _PropertiesToDisplay.Add(new PropertiesToDisplay(ConfigPrinting._FirstEnteteSoilDataWidth, ConfigPrinting._DataHeight, "Nom", true, false, TypCell.unique));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("NiveauToitCouche", TypCell.unique));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("PoidsVolumiqueHumide", TypCell.unique));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("PoidsVolumiqueDejauge", TypCell.unique));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("AngleFrottement", TypCell.unique));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("Cohesion", TypCell.unique));
            // IncrementCohesion and, further down, IncrementCoefficientReactionHorizontalProf are
            // the only other columns given an explicit width, _DonGenSoilWidth.
            _PropertiesToDisplay.Add(new PropertiesToDisplay("IncrementCohesion", ConfigPrinting._DonGenSoilWidth, TypCell.unique));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("CoefficientPousseeTerreRepos", TypCell.unique));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("CoefficientPousseeActiveHorizontale", TypCell.unique));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("CoefficientPousseePassiveHorizontale", TypCell.unique));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("CoefficientDecompression", TypCell.unique));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("CoefficientRecompression", TypCell.unique));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("CoefficientPousseeAppliqueCohesion", TypCell.unique));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("CoefficientButeeAppliqueCohesion", TypCell.unique));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("CoefficientReactionHorizontal", TypCell.unique));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("IncrementCoefficientReactionHorizontalProf", ConfigPrinting._DonGenSoilWidth, TypCell.unique));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("ObliquiteContraintePoussee", TypCell.unique));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("ObliquiteContrainteButee", TypCell.unique));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("CoefficientPousseeMinimale", TypCell.unique));
            _PropertiesToDisplay.Add(new PropertiesToDisplay("PressionLimite", TypCell.unique));
        }


        public void DrawSoil(PrintPageEventArgs e, Rectangle rectangle, int index)
        {
            // _Rectangle is overwritten on every call, so each page starts from the rectangle
            // given for it before DrawTitle replaces it.
            _Rectangle = rectangle;
            // Below _MinHeight nothing is drawn, the title included, and the table starts at index
            // on the next page.
            if (this._Rectangle.Height > _MinHeight)
            {
                CurrentIndexTodraw = index;

                // The title must be drawn before the grid is filled, because DrawTitle writes back
                // into _Rectangle through out and the grid is placed at that new rectangle's
                // top-left corner.
                Tools.DrawTitle(e, _Rectangle, ConfigPrinting._TitleTabHeight, TSLocalizer.Instance["KreaPrintDataGen.LblTitleSoil", LocalizedGroup.Controls],
                                ConfigPrinting._HeaderFont, Padding.Empty, out this._Rectangle);
                _Grid.getSoil(_Soils, _PropertiesToDisplay, new Point(_Rectangle.X, _Rectangle.Y), index);

                // The header uses DrawEnteteCell here, not DrawEnteteCellDouble as in
                // ResultPrinting.
                Tools.DrawEnteteCell(e, _Grid._EnteteCells);
                Int32 currentIndexTodraw;
                // DrawDatas works in the rectangle left by DrawTitle and reports through out the
                // index stored in CurrentIndexTodraw.
                Tools.DrawDatas(e, _Rectangle, _Grid, CurrentIndexTodraw,out currentIndexTodraw);
                CurrentIndexTodraw = currentIndexTodraw;
            }
            else
            {
                CurrentIndexTodraw = index;
                // Setting HasMorePages makes the PrintDocument raise another PrintPage event.
                e.HasMorePages = true;
            }
        }

    }
}
