/*
 * Serves as the base for printed pages that show result charts for a phase, and formats the
 * extrema text that goes under those charts. The constructor stores the phase index and a saved
 * copy of it, and DoEndPrint restores that copy, so any change made to _phaseIndex while printing
 * is undone when the print ends. Footer text is built in a StringBuilder by PrintExtrema or
 * PrintPressureExtrema. PrintAndClearSb then draws it into a quarter-width cell from
 * GetFooterRectangle, and MoveToNextCol moves that cell one quarter further right for the next
 * block.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using KRea.ChartTools;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary.CasDeCharges;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.Configuration;
using KReaBusinessLibrary.Project;
using static KReaBusinessLibrary.Configuration;

namespace KRea.PrintingLibrary.Documents.Base
{
    internal abstract class BaseGraphicResultPage : KReaPrintTemplate
    {
        /// <summary>
        /// Current phase of the page. Unlike _phaseIndexSav it can change, and DoEndPrint resets it
        /// to the saved value.
        /// </summary>
        protected int _phaseIndex;

        protected readonly int _phaseIndexSav;
        protected readonly bool _isPrintEcran;
        protected readonly ChartDrawingContext _context;
        protected readonly Combinaison _combinaison;

        protected readonly List<KReaChart> _charts = new List<KReaChart>();

        protected BaseGraphicResultPage(int phaseIndex, ChartDrawingContext context, bool isPrintEcran,
            Combinaison combinaison)
        {
            _phaseIndex = phaseIndex;
            _phaseIndexSav = _phaseIndex;
            _combinaison = combinaison;
            _isPrintEcran = isPrintEcran;
            _context = context;
            // Only the Ecran2 display type selects the second wall; every other display type falls
            // back to Ecran1.
            _CurrentEcran = context.DisplayType == EnumEcranDessinMainForm.Ecran2 ? EnumEcran.Ecran2 : EnumEcran.Ecran1;
        }

        protected abstract void InitChartPhase();

        /// <summary>
        /// Every chart starts at PrintingConstants.DEFAULT_CHART_SIZE with its borders hidden.
        /// </summary>
        protected static KReaChart GetInitialisedChart(string chartName)
        {
            var chart = new KReaChart
            {
                Name = chartName,
                Size = PrintingConstants.DEFAULT_CHART_SIZE
            };
            chart.DisplayBorders(false);

            return chart;
        }

        protected override void DoBeginPrint()
        {
        }

        protected override void DoEndPrint()
        {
            // Puts back the phase index given at construction, so the next print run starts from
            // the same phase.
            _phaseIndex = _phaseIndexSav;
        }

        protected Rectangle MoveToNextCol(Rectangle rectCible)
        {
            // Moves the rectangle by a quarter of the draw area width, the same width
            // GetFooterRectangle gives a footer cell. With a width of 800 each call adds 200; with
            // 803 integer division still gives 200. Rectangle is a struct, so the argument is a
            // copy, and the caller only sees the move if it assigns the returned value.
            rectCible.X = rectCible.X + DrawArea.Width / 4;
            return rectCible;
        }

        protected static void PrintAndClearSb(IPrintPageEventArgs e, Rectangle rectCible, StringBuilder sb)
        {
            // Draws the text built so far with the chart footer font and the line-up center
            // format, with no padding. The builder is then cleared, so the next column's text does
            // not repeat this one's.
            ToolsPrinting.DrawString(e, sb.ToString(), rectCible, FontsConfigPrinting.ChartFooterFont,
                SformatsConfigPrinting.LineUpStringCenterFormat,
                Padding.Empty);
            sb.Clear();
        }

        protected Rectangle GetFooterRectangle()
        {
            // Anchors the cell at the bottom of the draw area, with a height of the result footer
            // height plus the grouped legend offset, over the first quarter of the width. For
            // example, Bottom 1000, height 80 and offset 20 give Y 900 and Height 100.
            var rectFooter = new Rectangle
            {
                X = DrawArea.X,
                Y = DrawArea.Bottom - ConfigPrinting.GraphFooterResHeight -
                    ConfigPrinting.GraphFooterGroupedChartLegendOffset,
                Height = ConfigPrinting.GraphFooterResHeight + ConfigPrinting.GraphFooterGroupedChartLegendOffset,
                Width = DrawArea.Width / 4
            };

            return rectFooter;
        }
        
        /// <summary>
        /// Imprime les extremas pour une valeur du type caractéristique ou de type design ou pour les deux types
        /// </summary>
        protected void PrintExtrema(StringBuilder sb, DataExtrema dataExtremaWall1, DataExtrema dataExtremaWall2,
            bool showCaract = true, bool showDesign = false)
        {
            // Grouped charts list both walls one after the other, each under its own heading. The
            // \r\n before the second heading leaves a blank line between the two blocks.
            if (_context.IsGroupedChart)
            {
                // In the Ouvrages program with the ELU checks turned off, every ".k" in each
                // extremum text is removed before it is appended. Otherwise the text is appended
                // unchanged.
                if (ProgramName == EnumProgram.Ouvrages &&
                    !ActiveProject.ProjectOptions.EffectuerVerificationsELU)
                {
                    sb.AppendLine(Project.Localizer["EnumEcran.Ecran1", Localization.LocalizedGroup.DataVerification]);
                    if (showCaract) sb.AppendLine(dataExtremaWall1.CaractExtrema.ToString().Replace(".k", ""));
                    if (showDesign) sb.AppendLine(dataExtremaWall1.DesignExtrema.ToString().Replace(".k", ""));
                    sb.AppendLine(
                        $"\r\n{Project.Localizer["EnumEcran.Ecran2", Localization.LocalizedGroup.DataVerification]}");
                    if (showCaract) sb.AppendLine(dataExtremaWall2.CaractExtrema.ToString().Replace(".k", ""));
                    if (showDesign) sb.AppendLine(dataExtremaWall2.DesignExtrema.ToString().Replace(".k", ""));
                }
                else
                {
                    sb.AppendLine(Project.Localizer["EnumEcran.Ecran1", Localization.LocalizedGroup.DataVerification]);
                    if (showCaract) sb.AppendLine(dataExtremaWall1.CaractExtrema.ToString());
                    if (showDesign) sb.AppendLine(dataExtremaWall1.DesignExtrema.ToString());
                    sb.AppendLine(
                        $"\r\n{Project.Localizer["EnumEcran.Ecran2", Localization.LocalizedGroup.DataVerification]}");
                    if (showCaract) sb.AppendLine(dataExtremaWall2.CaractExtrema.ToString());
                    if (showDesign) sb.AppendLine(dataExtremaWall2.DesignExtrema.ToString());
                }
            }
            else
            {
                // A single chart shows only one wall: wall 1 data for the Ecran1 display type,
                // wall 2 data for any other.
                var dataExtrema = _context.DisplayType == EnumEcranDessinMainForm.Ecran1
                    ? dataExtremaWall1
                    : dataExtremaWall2;
                if (ProgramName == EnumProgram.Ouvrages &&
                    !ActiveProject.ProjectOptions.EffectuerVerificationsELU)
                {
                    // Both operands of & are bool, so it acts as a logical AND that evaluates both
                    // sides. The ELS heading appears only when characteristic values are shown and
                    // the type is not ELU. The ELU heading before the design values has the same
                    // "not ELU" condition, so an ELU display prints its values without headings.
                    if (_context.TypeVerification != EnumTypeAffichage.ELU & showCaract)
                        sb.AppendLine(Project.Localizer["EnumTypeVerification.ELS",
                            Localization.LocalizedGroup.DataVerification]);
                    if (showCaract) sb.AppendLine(dataExtrema.CaractExtrema.ToString().Replace(".k", ""));
                    if (_context.TypeVerification != EnumTypeAffichage.ELU & showDesign)
                        sb.AppendLine(Project.Localizer["EnumTypeVerification.ELU",
                            Localization.LocalizedGroup.DataVerification]);
                    if (showDesign) sb.AppendLine(dataExtrema.DesignExtrema.ToString().Replace(".k", ""));
                }
                else
                {
                    if (_context.TypeVerification != EnumTypeAffichage.ELU & showCaract)
                        sb.AppendLine(Project.Localizer["EnumTypeVerification.ELS",
                            Localization.LocalizedGroup.DataVerification]);
                    if (showCaract) sb.AppendLine(dataExtrema.CaractExtrema.ToString());
                    if (_context.TypeVerification != EnumTypeAffichage.ELU & showDesign)
                        sb.AppendLine(Project.Localizer["EnumTypeVerification.ELU",
                            Localization.LocalizedGroup.DataVerification]);
                    if (showDesign) sb.AppendLine(dataExtrema.DesignExtrema.ToString());
                }
            }
        }

        protected void PrintPressureExtrema(StringBuilder sb, DataExtrema earthExtremaWall1,
            DataExtrema earthExtremaWall2, DataExtrema waterExtremaWall1, DataExtrema waterExtremaWall2)
        {
            // Appends earth extrema before water extrema for each wall. In the grouped case only
            // characteristic values are printed, for both walls.
            if (_context.IsGroupedChart)
            {
                if (ProgramName == EnumProgram.Ouvrages &&
                    !ActiveProject.ProjectOptions.EffectuerVerificationsELU)
                {
                    sb.AppendLine(Project.Localizer["EnumEcran.Ecran1", Localization.LocalizedGroup.DataVerification]);
                    sb.AppendLine(earthExtremaWall1.CaractExtrema.ToString().Replace(".k", ""));
                    sb.AppendLine(waterExtremaWall1.CaractExtrema.ToString().Replace(".k", ""));
                    sb.AppendLine(
                        $"\r\n{Project.Localizer["EnumEcran.Ecran2", Localization.LocalizedGroup.DataVerification]}");
                    sb.AppendLine(earthExtremaWall2.CaractExtrema.ToString().Replace(".k", ""));
                    sb.AppendLine(waterExtremaWall2.CaractExtrema.ToString().Replace(".k", ""));
                }
                else
                {
                    sb.AppendLine(Project.Localizer["EnumEcran.Ecran1", Localization.LocalizedGroup.DataVerification]);
                    sb.AppendLine(earthExtremaWall1.CaractExtrema.ToString());
                    sb.AppendLine(waterExtremaWall1.CaractExtrema.ToString());
                    sb.AppendLine(
                        $"\r\n{Project.Localizer["EnumEcran.Ecran2", Localization.LocalizedGroup.DataVerification]}");
                    sb.AppendLine(earthExtremaWall2.CaractExtrema.ToString());
                    sb.AppendLine(waterExtremaWall2.CaractExtrema.ToString());
                }
            }
            else
            {
                var earthExtrem = _context.DisplayType == EnumEcranDessinMainForm.Ecran1
                    ? earthExtremaWall1
                    : earthExtremaWall2;
                var waterExtrem = _context.DisplayType == EnumEcranDessinMainForm.Ecran1
                    ? waterExtremaWall1
                    : waterExtremaWall2;
                // In the Ouvrages program with the ELU checks turned off, a single chart gets just
                // the characteristic earth and water lines, with ".k" removed and no headings.
                if (ProgramName == EnumProgram.Ouvrages &&
                    !ActiveProject.ProjectOptions.EffectuerVerificationsELU)
                {
                    sb.AppendLine(earthExtrem.CaractExtrema.ToString().Replace(".k", ""));
                    sb.AppendLine(waterExtrem.CaractExtrema.ToString().Replace(".k", ""));
                }
                else
                {
                    // The ELS heading, and the whole ELU block with the design values, are added
                    // only when the type is not ELU. For an ELU display only the two
                    // characteristic lines are written.
                    if (_context.TypeVerification != EnumTypeAffichage.ELU)
                        sb.AppendLine(Project.Localizer["EnumTypeVerification.ELS",
                            Localization.LocalizedGroup.DataVerification]);
                    sb.AppendLine(earthExtrem.CaractExtrema.ToString());
                    sb.AppendLine(waterExtrem.CaractExtrema.ToString());
                    if (_context.TypeVerification != EnumTypeAffichage.ELU)
                    {
                        sb.AppendLine(Project.Localizer["EnumTypeVerification.ELU",
                            Localization.LocalizedGroup.DataVerification]);
                        sb.AppendLine(earthExtrem.DesignExtrema.ToString());
                        sb.AppendLine(waterExtrem.DesignExtrema.ToString());
                    }
                }
            }
        }

        protected string GetTitre()
        {
            // The title depends on the current _phaseIndex, so it follows any change made to it
            // before DoEndPrint restores it.
            return PageTitleHelper.GetPhaseResultsGraphTitle(_context, _phaseIndex, _combinaison);
        }
    }
}
