/*
 * Prints the general-data block of the report: a title, then a grid of label and value cells read
 * from the active project's options and data. DrawGeneralite draws the title first, which moves
 * the stored rectangle's top below it, then lays out four rows of four equal columns, each row
 * holding two label-value pairs. After drawing, LastColY holds the vertical position just under
 * the last row, for placing whatever follows.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Project;

namespace KRea.PrintingLibrary
{
    internal class GeneralitePrinting
    {
        #region Attributes
        /// <summary>
        /// Its Y is moved down by DrawTitle, so each further call to DrawGeneralite on the same
        /// instance starts one title height lower than the previous one.
        /// </summary>
        private Rectangle _Rectangle = new Rectangle();
        private bool _IsELU = false;
        #endregion

        #region Constructors
        public GeneralitePrinting(Rectangle rectangle, EnumTypeAffichage enumTypeVerification)
        {
            _Rectangle = rectangle;

            _IsELU = !enumTypeVerification.Equals(EnumTypeAffichage.ELS);
        }

        /// <summary>
        /// Bottom edge of the block. It is set outright at the end of DrawGeneraliteColumns, so the
        /// increment added by DrawTitle only holds until then.
        /// </summary>
        public int LastColY { get; set; }

        #endregion

        #region Public Methods
        public void DrawGeneralite(PrintPageEventArgs e, Rectangle rectangle)
        {
            // Order matters: DrawGeneraliteColumns reads _Rectangle.Y after DrawTitle has moved it
            // below the title, so swapping the calls would draw the grid over the title.
            DrawTitle(e);
            DrawGeneraliteColumns(e);
        }

        private void DrawGeneraliteColumns(PrintPageEventArgs e)
        {
            // Column left edges are multiples of GenColWidth from the left edge: with X = 50 and a
            // width of 100 they are 50, 150, 250 and 350. Columns one and three hold labels, and
            // columns two and four hold their values.
            int colLeftX = _Rectangle.X;
            int colCenter1X = _Rectangle.X + ConfigPrinting.GenColWidth;
            int colCenter2X = _Rectangle.X + 2 * ConfigPrinting.GenColWidth;
            int colRightX = _Rectangle.X + 3 * ConfigPrinting.GenColWidth;

            // These are the tops of the four rows: with Y = 200 after the title and GenColHeight =
            // 20, the rows start at 200, 220, 240 and 260.
            int line1X = _Rectangle.Y;
            int line2X = _Rectangle.Y + ConfigPrinting.GenColHeight;
            int line3X = _Rectangle.Y + 2 * ConfigPrinting.GenColHeight;
            int line4X = _Rectangle.Y + 3 * ConfigPrinting.GenColHeight;

            Rectangle drawingRectangle = new Rectangle(colLeftX, line1X, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            // Labels use DataHeaderFont and values use DataFont; each cell is drawn in its own
            // GenColWidth by GenColHeight rectangle.
            ToolsPrinting.DrawString(e, Localizer["KreaPrintDataGen.LblUnitSystem", LocalizedGroup.Print], drawingRectangle, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty, null, null);

            drawingRectangle = new Rectangle(colCenter1X, line1X, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            // Enum values are localized by building the key from the value's name, here
            // EnumUnitSystem. followed by the unit system, looked up in the Enums group.
            ToolsPrinting.DrawString(e, Localizer[string.Format("EnumUnitSystem.{0}", ProjectManager.ActiveProject.ProjectOptions.UnitSystem), LocalizedGroup.Enums], drawingRectangle, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty, null, null);

            drawingRectangle = new Rectangle(colCenter2X, line1X, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            ToolsPrinting.DrawString(e, Localizer["KreaPrintDataGen.LblNiveauPhreatique", LocalizedGroup.Print], drawingRectangle, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty, null, null);

            drawingRectangle = new Rectangle(colRightX, line1X, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            ToolsPrinting.DrawString(e, ProjectManager.ActiveProject.DonneesProjet1.NiveauPhreatique.DisplayValueAndUnit, drawingRectangle, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty, null, null);

            drawingRectangle = new Rectangle(colLeftX, line2X, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            ToolsPrinting.DrawString(e, Localizer["KreaPrintDataGen.LblPoidsVolumiqueEau", LocalizedGroup.Print], drawingRectangle, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty, null, null);

            drawingRectangle = new Rectangle(colCenter1X, line2X, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            ToolsPrinting.DrawString(e, ProjectManager.ActiveProject.ProjectOptions.PoidsVolumiqueEau.DisplayValueAndUnit, drawingRectangle, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty, null, null);

            drawingRectangle = new Rectangle(colCenter2X, line2X, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            ToolsPrinting.DrawString(e, Localizer["KreaPrintDataGen.LblNbIterationParPhase", LocalizedGroup.Print], drawingRectangle, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty, null, null);

            drawingRectangle = new Rectangle(colRightX, line2X, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            ToolsPrinting.DrawString(e, ProjectManager.ActiveProject.ProjectOptions.NbIterationParPhase.DisplayValueAndUnit, drawingRectangle, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty, null, null);

            drawingRectangle = new Rectangle(colLeftX, line3X, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            ToolsPrinting.DrawString(e, Localizer["KreaPrintDataGen.LblPasCalcul", LocalizedGroup.Print], drawingRectangle, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty, null, null);

            drawingRectangle = new Rectangle(colCenter1X, line3X, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            ToolsPrinting.DrawString(e, ProjectManager.ActiveProject.ProjectOptions.PasCalcul.DisplayValueAndUnit, drawingRectangle, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty, null, null);

            drawingRectangle = new Rectangle(colCenter2X, line3X, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            ToolsPrinting.DrawString(e, Localizer["KreaPrintDataGen.LblMomentsSecondOrdre", LocalizedGroup.Print], drawingRectangle, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty, null, null);

            drawingRectangle = new Rectangle(colRightX, line3X, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            // This value is looked up in the Print group under KreaPrintDataGen. plus the option's
            // ToString text, unlike the enum cells, which use the Enums group.
            ToolsPrinting.DrawString(e, Localizer[string.Format("KreaPrintDataGen.{0}", ProjectManager.ActiveProject.ProjectOptions.MomentsSecondOrdre.ToString()), LocalizedGroup.Print], drawingRectangle, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty, null, null);


            drawingRectangle = new Rectangle(colLeftX, line4X, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            ToolsPrinting.DrawString(e, Localizer["KreaPrintDataGen.LblTypeProjetCotesProfondeurs", LocalizedGroup.Print], drawingRectangle, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty, null, null);

            drawingRectangle = new Rectangle(colCenter1X, line4X, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            ToolsPrinting.DrawString(e, Localizer[string.Format("EnumTypeProjetCotesProfondeurs.{0}", ProjectManager.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs), LocalizedGroup.Enums], drawingRectangle, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty, null, null);

            // The right-hand pair of row four appears only for DoubleEcran projects. Otherwise
            // those cells stay empty, but the block height does not change.
            if (ProjectManager.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
            {
                drawingRectangle = new Rectangle(colCenter2X, line4X, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
                ToolsPrinting.DrawString(e, Localizer["TitreOptionsForm.Control.txtDistance", LocalizedGroup.Print], drawingRectangle, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty, null, null);

                drawingRectangle = new Rectangle(colRightX, line4X, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
                // The cast assumes that a project whose TypeProjet is DoubleEcran holds a
                // ProjectOptionsDoubleEcran; any other options object would throw
                // InvalidCastException here.
                ToolsPrinting.DrawString(e, ((ProjectOptionsDoubleEcran)ProjectManager.ActiveProject.ProjectOptions).DistanceEntreEcrans.DisplayValueAndUnit, drawingRectangle, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty, null, null);
            }

            // Bottom of row four: with the example rows above, 260 + 20 = 280.
            LastColY = line4X + ConfigPrinting.GenColHeight;
        }

        private void DrawTitle(PrintPageEventArgs e)
        {
            // The title box is TitleTabWidth wide regardless of the rectangle's own width.
            Rectangle rect = new Rectangle(_Rectangle.X, _Rectangle.Y, ConfigPrinting.TitleTabWidth, ConfigPrinting.TitleTabHeight);
            ToolsPrinting.DrawString(e, Localizer["KreaPrintDataGen.LblTitleGeneral", LocalizedGroup.Print], rect, FontsConfigPrinting.HeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty, null, null);
            _Rectangle.Y += ConfigPrinting.TitleTabHeight;

            LastColY += ConfigPrinting.TitleTabHeight;
        }
        #endregion
    }


}
