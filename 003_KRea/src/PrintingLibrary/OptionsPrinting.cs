/*
 * Prints the options block of the general data report from the project's first phase. The block is
 * a title followed by up to three lines (LblPousseeReduite, LblPressionMax and LblSurchargeCaquot
 * texts), each advancing the rectangle by one data row. Values come from
 * Tools.GetDonneesOptionsPhaseInitiale, and an empty string or a false flag skips its line. When
 * the remaining rectangle is too short, nothing is drawn and the page signals that more pages
 * follow.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;


using KRea.MainLibrary.Classes;
using KRea.MainLibrary.Classes.Resultats;
using KRea.MainLibrary.Classes.LigneResultatsELS;

using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.SingletonClasses;

using KRea.PrintingLibrary.Sformats;
using KRea.PrintingLibrary.Pens;
using KRea.PrintingLibrary.Fonts;

namespace KRea.PrintingLibrary
{
    class OptionsPrinting : AElementPrinting
    {
        #region fields

        /// <summary>
        /// Example: with a 20-pixel data row the threshold is 80, so the block prints only if at
        /// least 81 pixels remain.
        /// </summary>
        private int _MinLenToPrint = 4 * ConfigPrinting._DataHeight; //minimum len relativ to bottom to print element in current page

        #endregion

        #region constructor
        public OptionsPrinting(Rectangle rectangle, DonneesProjet donneesProjet)
        {
            _Rectangle = rectangle;
            // The Grid key "KreaPrintDataGen" is the same prefix used by the localized labels
            // drawn below.
            _Grid = new Grid("KreaPrintDataGen");
            _DonneesProjet = donneesProjet;
            setPropertiesToDisplay();
        }
        #endregion

        #region methods

        protected override void setPropertiesToDisplay()
        {
        }

        public void DrawTabs(PrintPageEventArgs e)
        {
            string pressionMax = string.Empty;
            string surchargeCaquot = string.Empty;
            string surchargeCaquotMax = string.Empty;
            string pousseeReduiteA = string.Empty;
            string caquotPoussee = string.Empty;
            string caquotButee = string.Empty;
            bool isEcranFini = false;
            // When the first phase is null, the outputs keep their empty or false defaults, and
            // the block below prints nothing.
            if (_DonneesProjet.Phasage.Phases[0] != null) Tools.GetDonneesOptionsPhaseInitiale(_DonneesProjet.Phasage.Phases[0], out pressionMax, out surchargeCaquot, out surchargeCaquotMax, out pousseeReduiteA, out caquotPoussee, out caquotButee, out isEcranFini);

            // The block is needed if any of its three lines has content. With all three empty,
            // nothing is drawn and HasMorePages is left unchanged.
            if ((isEcranFini || pressionMax != string.Empty) || surchargeCaquot != string.Empty)
            {
                // The comparison is strict, so a rectangle exactly _MinLenToPrint high counts as
                // too short. The whole block is then deferred: nothing is drawn and HasMorePages
                // asks for another page.
                if (_Rectangle.Height > _MinLenToPrint)
                {
                    // DrawTitle returns the rectangle below the title through its out argument,
                    // and one extra data row of spacing follows.
                    Tools.DrawTitle(e, _Rectangle, ConfigPrinting._TitleTabHeight, TSLocalizer.Instance["KreaPrintDataGen.LblTitleOption", LocalizedGroup.Controls], Fonts.ConfigPrinting._HeaderFont, Padding.Empty, out _Rectangle);
                    _Rectangle.Y += ConfigPrinting._DataHeight;

                    if (isEcranFini)
                    {
                        // One sentence built from four localized labels, each followed by its
                        // value: surchargeCaquotMax, pousseeReduiteA, caquotPoussee and
                        // caquotButee.
                        string surchBute = string.Format("{0} {1} {2} {3}. {4} {5}. {6} {7}.", TSLocalizer.Instance["KreaPrintDataGen.LblPousseeReduite", LocalizedGroup.Controls], surchargeCaquotMax, TSLocalizer.Instance["KreaPrintDataGen.LblPousseeReduiteA", LocalizedGroup.Controls], pousseeReduiteA, TSLocalizer.Instance["KreaPrintDataGen.LblPousseeReduitePoussee", LocalizedGroup.Controls], caquotPoussee, TSLocalizer.Instance["KreaPrintDataGen.LblPousseeReduiteButee", LocalizedGroup.Controls], caquotButee);

                        ToolsPrinting.DrawString(e, surchBute, _Rectangle, Fonts.ConfigPrinting._DataFont, Sformats.ConfigPrinting._LineUpFormat);
                        _Rectangle.Y += ConfigPrinting._DataHeight;
                    }

                    if (pressionMax != string.Empty)
                    {
                        string maximum = string.Format("{0} {1}.", TSLocalizer.Instance["KreaPrintDataGen.LblPressionMax", LocalizedGroup.Controls], pressionMax);
                        ToolsPrinting.DrawString(e, maximum, _Rectangle, Fonts.ConfigPrinting._DataFont, Sformats.ConfigPrinting._LineUpFormat);
                        _Rectangle.Y += ConfigPrinting._DataHeight;
                    }

                    if (surchargeCaquot != string.Empty)
                    {
                        string caquot = string.Format("{0} {1}.", TSLocalizer.Instance["KreaPrintDataGen.LblSurchargeCaquot", LocalizedGroup.Controls], surchargeCaquot);
                        ToolsPrinting.DrawString(e, caquot, _Rectangle, Fonts.ConfigPrinting._DataFont, Sformats.ConfigPrinting._LineUpFormat);
                        _Rectangle.Y += ConfigPrinting._DataHeight;
                    }
                }
                //NoWayBack
                else e.HasMorePages = true;
            }
        }
        #endregion
    }
}
