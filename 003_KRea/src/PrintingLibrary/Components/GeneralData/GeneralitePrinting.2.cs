/*
 * Prints the general project data block: a localized title followed by a grid of label and value
 * pairs read from the active project and its options. DrawGeneralite runs DrawTitle first, which
 * moves the stored rectangle down by the title height, so the rows that DrawGeneraliteColumns lays
 * out start below the title. Cell positions are fixed multiples of ConfigPrinting.GenColWidth and
 * GenColHeight from that rectangle. After drawing, LastColY holds the Y just below the fourth row,
 * so a caller can place the next block there.
 */
using KRea.PrintingLibrary.Base;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace KRea.PrintingLibrary.Components.GeneralData
{
    /// <summary>
    /// Each call to DrawGeneralite changes the stored rectangle, so a second call on the same
    /// instance starts one title height lower than the first.
    /// </summary>
    class GeneralitePrinting
    {
        /// <summary>
        /// Only X and Y of this rectangle are read. Rectangle is a struct held in a field, so the
        /// change DrawTitle makes to Y stays in place for the grid layout that follows.
        /// </summary>
        private Rectangle _Rectangle;
        /// <summary>
        /// True for every display type other than EnumTypeAffichage.ELS_LI.
        /// </summary>
        private bool _IsELU;
        public GeneralitePrinting(Rectangle rectangle, EnumTypeAffichage enumTypeVerification)
        {
            this._Rectangle = rectangle;
            this._IsELU = (!enumTypeVerification.Equals(EnumTypeAffichage.ELS_LI));
        }
        /// <summary>
        /// Bottom Y of the drawn block. DrawTitle adds the title height to it, but
        /// DrawGeneraliteColumns then assigns it outright. After DrawGeneralite it therefore equals
        /// the title-shifted Y plus four row heights.
        /// </summary>
        public int LastColY { get; set; }

        public void DrawGeneralite(IPrintPageEventArgs e, Rectangle rectangle)
        {
            // The title must come first, because DrawTitle moves _Rectangle.Y down and the row
            // positions below are computed from that moved value.
            DrawTitle(e);
            DrawGeneraliteColumns(e);
        }

        /// <summary>
        /// Lays out four fixed-size columns on four rows. Columns one and three hold localized
        /// labels in DataHeaderFont, and columns two and four hold the matching values in DataFont.
        /// Example: with _Rectangle at (50, 200) after the title shift, GenColWidth 100 and
        /// GenColHeight 20, the columns start at X 50, 150, 250 and 350, the rows start at Y 200,
        /// 220, 240 and 260, and LastColY ends at 280.
        /// </summary>
        private void DrawGeneraliteColumns(IPrintPageEventArgs e)
        {
            int firstColX = 0;
            int secondColX = 0;
            int thirdColX = 0;
            int forthColX = 0;

            int firstRowY = 0;
            int secondRowY = 0;
            int thirdRowY = 0;
            int fourthRowY = 0;
            int fifthRowY = 0;


            firstColX = this._Rectangle.X;
            secondColX = this._Rectangle.X + ConfigPrinting.GenColWidth;
            thirdColX = this._Rectangle.X + (ConfigPrinting.GenColWidth * 2);
            forthColX = this._Rectangle.X + (ConfigPrinting.GenColWidth * 3);

            firstRowY = this._Rectangle.Y;
            secondRowY = this._Rectangle.Y + ConfigPrinting.GenColHeight;
            thirdRowY = this._Rectangle.Y + (ConfigPrinting.GenColHeight * 2);
            fourthRowY = this._Rectangle.Y + (ConfigPrinting.GenColHeight * 3);

            if (_IsELU)
            {
                fifthRowY = this._Rectangle.Y + (ConfigPrinting.GenColHeight * 4);
            }

            //firstRow
            Rectangle rectNew = new Rectangle(firstColX, firstRowY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            // Each cell gets a new rectangle one column wide and one row high at its grid origin.
            // Label texts come from the KreaCommon group.
            KRea.PrintingLibrary.Utils.ToolsPrinting.DrawString(e, Project.Localizer["KreaPrintDataGen.LblUnitSystem", LocalizedGroup.KreaCommon],
                rectNew, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty,
                 null, null);
            rectNew = new Rectangle(secondColX, firstRowY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            // The key is built from the enum value's name, so an enum value named X gives
            // "EnumUnitSystem.X", looked up in the Common group. The printed text therefore
            // depends on a resource entry for each enum name.
            KRea.PrintingLibrary.Utils.ToolsPrinting.DrawString(e, Project.Localizer[string.Format("EnumUnitSystem.{0}", Project.ActiveProject.ProjectOptions.UnitSystem), LocalizedGroup.Common],
                rectNew, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty,
                 null, null);
            rectNew = new Rectangle(thirdColX, firstRowY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            KRea.PrintingLibrary.Utils.ToolsPrinting.DrawString(e, Project.Localizer["KreaPrintDataGen.LblNiveauPhreatique", LocalizedGroup.KreaCommon],
                rectNew, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty,
                 null, null);
            rectNew = new Rectangle(forthColX, firstRowY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            KRea.PrintingLibrary.Utils.ToolsPrinting.DrawString(e, Project.ActiveProject.DonneesProjet1.NiveauPhreatique.DisplayValueAndUnit,
        rectNew, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty,
         null, null);


            //SecondRow
            rectNew = new Rectangle(firstColX, secondRowY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            KRea.PrintingLibrary.Utils.ToolsPrinting.DrawString(e, Project.Localizer["KreaPrintDataGen.LblPoidsVolumiqueEau", LocalizedGroup.KreaCommon],
                rectNew, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty,
                 null, null);
            rectNew = new Rectangle(secondColX, secondRowY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            KRea.PrintingLibrary.Utils.ToolsPrinting.DrawString(e, Project.ActiveProject.ProjectOptions.PoidsVolumiqueEau.DisplayValueAndUnit,
                rectNew, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty,
                 null, null);
            rectNew = new Rectangle(thirdColX, secondRowY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            KRea.PrintingLibrary.Utils.ToolsPrinting.DrawString(e, Project.Localizer["KreaPrintDataGen.LblNbIterationParPhase", LocalizedGroup.KreaCommon],
                rectNew, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty,
                 null, null);
            rectNew = new Rectangle(forthColX, secondRowY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            KRea.PrintingLibrary.Utils.ToolsPrinting.DrawString(e, Project.ActiveProject.ProjectOptions.NbIterationParPhase.DisplayValueAndUnit,
        rectNew, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty,
         null, null);

            //ThirdRow
            rectNew = new Rectangle(firstColX, thirdRowY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            KRea.PrintingLibrary.Utils.ToolsPrinting.DrawString(e, Project.Localizer["KreaPrintDataGen.LblPasCalcul", LocalizedGroup.KreaCommon],
                rectNew, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty,
                 null, null);
            rectNew = new Rectangle(secondColX, thirdRowY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            KRea.PrintingLibrary.Utils.ToolsPrinting.DrawString(e, Project.ActiveProject.ProjectOptions.PasCalcul.DisplayValueAndUnit,
                rectNew, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty,
                 null, null);
            rectNew = new Rectangle(thirdColX, thirdRowY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            KRea.PrintingLibrary.Utils.ToolsPrinting.DrawString(e, Project.Localizer["KreaPrintDataGen.LblMomentsSecondOrdre", LocalizedGroup.KreaCommon],
                rectNew, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty,
                 null, null);
            rectNew = new Rectangle(forthColX, thirdRowY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            // Unlike the other enum values, this key uses the KreaPrintDataGen prefix in the
            // KreaCommon group, so this option's values are translated alongside the print labels.
            KRea.PrintingLibrary.Utils.ToolsPrinting.DrawString(e, Project.Localizer[string.Format("KreaPrintDataGen.{0}", Project.ActiveProject.ProjectOptions.MomentsSecondOrdre.ToString()), LocalizedGroup.KreaCommon],
                rectNew, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty,
                 null, null);

            //FourthRow
            rectNew = new Rectangle(firstColX, fourthRowY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            KRea.PrintingLibrary.Utils.ToolsPrinting.DrawString(e, Project.Localizer["KreaPrintDataGen.LblTypeProjetCotesProfondeurs", LocalizedGroup.KreaCommon],
                rectNew, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty,
                 null, null);
            rectNew = new Rectangle(secondColX, fourthRowY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            KRea.PrintingLibrary.Utils.ToolsPrinting.DrawString(e, Project.Localizer[string.Format("EnumTypeProjetCotesProfondeurs.{0}", Project.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs), LocalizedGroup.Common],
                rectNew, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty,
                 null, null);
            // The right half of the fourth row is drawn only for double-screen projects; otherwise
            // those two cells stay blank. The cast below relies on the options object being a
            // ProjectOptionsDoubleEcran whenever TypeProjet is DoubleEcran, and would throw
            // InvalidCastException if it were not.
            if (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                rectNew = new Rectangle(thirdColX, fourthRowY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
                KRea.PrintingLibrary.Utils.ToolsPrinting.DrawString(e, Project.Localizer["TitreOptionsForm.Control.txtDistance", LocalizedGroup.KreaCommon],
                    rectNew, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty,
                     null, null);
                rectNew = new Rectangle(forthColX, fourthRowY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
                KRea.PrintingLibrary.Utils.ToolsPrinting.DrawString(e, ((ProjectOptionsDoubleEcran)Project.ActiveProject.ProjectOptions).DistanceEntreEcrans.DisplayValueAndUnit,
                    rectNew, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty,
                     null, null);
            }
            // Set from the fourth row whether or not its right half was drawn, so the recorded
            // block height is always four rows.
            this.LastColY = fourthRowY + ConfigPrinting.GenColHeight;
        }

        /// <summary>
        /// Draws the localized title in a TitleTabWidth by TitleTabHeight box at the block's
        /// top-left corner, then shifts the block origin down so the grid does not overlap it.
        /// </summary>
        private void DrawTitle(IPrintPageEventArgs e)
        {
            var titleRectangle = new Rectangle(this._Rectangle.X, this._Rectangle.Y,
                                        ConfigPrinting.TitleTabWidth, ConfigPrinting.TitleTabHeight);
            KRea.PrintingLibrary.Utils.ToolsPrinting.DrawString(e, Project.Localizer["KreaPrintDataGen.LblTitleGeneral", LocalizedGroup.KreaCommon],
                 titleRectangle, FontsConfigPrinting.HeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty,
                 null, null);
            // For example, Y 180 with TitleTabHeight 20 becomes 200, which is where the first grid
            // row is then placed.
            this._Rectangle.Y = this._Rectangle.Y + ConfigPrinting.TitleTabHeight;
            this.LastColY += ConfigPrinting.TitleTabHeight;
        }
    }
}
