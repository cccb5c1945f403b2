/*
 * Prints a project's screen sections as a paginated grid, one row per section, under a localized
 * title and above a footer. The constructor builds the row list from the project's screen
 * sections, puts a section built from each screen-raising action of the phasing in front of them,
 * and fixes the column set. DrawScreen is called with the row index to resume from. It either
 * draws as many rows as the grid code handles and stores the next index in CurrentIndexTodraw, or
 * requests another page without drawing.
 */
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Rendering.Grid;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.PropertiesToDisplay;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace KRea.PrintingLibrary.Components.GeneralData
{
    internal class ScreenPrinting : AElementPrinting
    {
        /// <summary>
        /// Rows to print, in order: sections built from raising actions, then sections built from
        /// the project's screen sections. The list is filled once, in the constructor.
        /// </summary>
        readonly List<SectionEcran> _sectionEcran;
        internal ScreenPrinting(Rectangle rectangle, DonneesProjet donneesProjet)
        {
            Rectangle = rectangle;
            Grid = new PrintGrid("KreaPrintDataGen");
            DonneesProjet = donneesProjet;
            // Must run after DonneesProjet is assigned, because the column set reads
            // ProprietesEcran.EnceinteCylindrique.
            SetPropertiesToDisplay();
            _sectionEcran = new List<SectionEcran>();
            foreach (SectionEcran item in DonneesProjet.ProprietesEcran.Sections)
            {
                _sectionEcran.Add(new SectionEcran(item));
            }
            List<KReaAction> actionRehausses;
            actionRehausses = ActionHelper.GetAllActionsOfType(DonneesProjet.Phasage, EnumActions.RehausseEcran, false);

            foreach (KReaAction item in actionRehausses)
            {
                ActionRehausseEcran actionRehausseEcran = (ActionRehausseEcran)item;
                SectionEcran section = new SectionEcran();
                // Rows from raising actions carry Numero -1 instead of a section number.
                section.Numero = -1;
                section.ProduitInertieSection.CopyFrom(actionRehausseEcran.ProduitInertieSection);
                section.CoteSection.CopyFrom(actionRehausseEcran.NiveauTeteSection);
                section.RigiditeCylindriqueSection.CopyFrom(actionRehausseEcran.RigiditeCylindriqueSection);
                section.RayonSection.CopyFrom(actionRehausseEcran.Rayon);
                section.PoidsSurfaciqueSection.CopyFrom(actionRehausseEcran.PoidsPropreSection);
                // Inserting at index 0 puts raising sections before the project sections and
                // reverses their action order. For example, actions A then B give the rows B, A,
                // and then the project sections.
                _sectionEcran.Insert(0, section);
            }
            CurrentIndexTodraw = 0;
        }

        /// <summary>
        /// Defines the grid columns: the section number, then the level and the inertia product.
        /// Radius and cylindrical stiffness are passed the EnceinteCylindrique flag, and surface
        /// weight is passed whether ELU checks are enabled. tmpSection serves only to get property
        /// names from the lambdas.
        /// </summary>
        private void SetPropertiesToDisplay()
        {
            SectionEcran tmpSection = new SectionEcran();
            PropertiesToDisplay = new List<IPropertiesToDisplay>();
            PropertiesToDisplay.Add(new PropertiesToDisplay(ConfigPrinting.FirstEnteteSoilDataWidth, ConfigPrinting.DataHeight, "NumSection", true, true, TypCell.Screen));
            PropertiesToDisplay.Add(new PropertiesToDisplay(tmpSection.GetPropertyName(n => n.CoteSection), ConfigPrinting.DonGenWallWidth, TypCell.Screen));
            PropertiesToDisplay.Add(new PropertiesToDisplay(tmpSection.GetPropertyName(n => n.ProduitInertieSection), ConfigPrinting.DonGenWallWidth, TypCell.Screen));
            PropertiesToDisplay.Add(new PropertiesToDisplay(tmpSection.GetPropertyName(n => n.RayonSection), DonneesProjet.ProprietesEcran.EnceinteCylindrique, ConfigPrinting.DonGenWallWidth, TypCell.Screen));
            PropertiesToDisplay.Add(new PropertiesToDisplay(tmpSection.GetPropertyName(n => n.RigiditeCylindriqueSection), DonneesProjet.ProprietesEcran.EnceinteCylindrique, ConfigPrinting.DonGenWallWidth, TypCell.Screen));
            PropertiesToDisplay.Add(new PropertiesToDisplay(tmpSection.GetPropertyName(n => n.PoidsSurfaciqueSection), Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU, ConfigPrinting.DonGenWallWidth, TypCell.Screen));
        }

        internal void DrawScreen(IPrintPageEventArgs e, int index)
        {
            // When the space left is too small, nothing is drawn and another page is requested, so
            // the same rows are tried again on the next page.
            if (Rectangle.Height > MinLenToPrint)
            {
                CurrentIndexTodraw = index;
                Rectangle = Utils.ToolsPrinting.DrawTitle(e, Rectangle, ConfigPrinting.TitleTabHeight, Project.Localizer["KreaPrintDataGen.LblTitleScreen", LocalizedGroup.KreaCommon],
                                           FontsConfigPrinting.HeaderFont, Padding.Empty);

                // Header and data cells are built from the current drawing origin, which is just
                // below the title, starting at row index.
                Grid.GetScreens(_sectionEcran, PropertiesToDisplay, new Point(Rectangle.X, Rectangle.Y), index);
                Utils.ToolsPrinting.DrawEnteteCell(e, Grid.HeaderCells);
                // maxIndex comes back from DrawDatas and becomes the resume point stored below.
                Utils.ToolsPrinting.DrawDatas(e, Rectangle, Grid, CurrentIndexTodraw, out int maxIndex, null);
                Utils.ToolsPrinting.DrawFooter(e, Rectangle, DonneesProjet, LastRowY, Project.Localizer["KreaPrintDataGen.LblfooterScreen", LocalizedGroup.KreaCommon], out Rectangle r);

                // The rectangle returned by DrawFooter replaces the drawing area, so the next
                // drawing starts from it.
                Rectangle = new Rectangle(r.X, r.Y, r.Width, r.Height);
                CurrentIndexTodraw = maxIndex;
            }
            else
            {
                CurrentIndexTodraw = index;
                e.HasMorePages = true;
            }
        }
    }
}
