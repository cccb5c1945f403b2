/*
 * Base for printed pages that show phase result charts: it keeps the phase index, the chart
 * drawing context, the load combination and a chart list, and gives subclasses layout and text
 * helpers. Subclasses provide InitChartPhase. Because _phaseIndex is mutable, DoEndPrint restores
 * it from the value saved at construction, so each print run starts from the same phase.
 * PrintExtrema and PrintPressureExtrema write the extrema text into a StringBuilder, which
 * PrintAndClearSb then draws centred in a rectangle from GetFooterRectangle or MoveToNextCol. The
 * text differs for grouped charts, which list both walls, and single charts, which show one wall;
 * for KPRezal without ELU verifications ".k" is stripped from each value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Drawing.Printing;
using System.Windows.Forms;
using KRea.PrintingLibrary.Base;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.Configuration;
using static KReaBusinessLibrary.Project;
using KRea.ChartTools;
using KRea.Gui.Forms;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.CasDeCharges;

namespace KRea.PrintingLibrary.Documents.Base;
internal abstract class BaseGraphicResultPage : KReaPrintTemplate
{
    #region Constructors
    /// <summary>
    /// Any DisplayType other than Ecran2 selects Ecran1 as the current screen.
    /// </summary>
    protected BaseGraphicResultPage(int phaseIndex, ChartDrawingContext context, bool isPrintEcran, Combinaison combinaison)
    {
        _phaseIndex = phaseIndex;
        _phaseIndexSav = _phaseIndex;
        _combinaison = combinaison;
        _isPrintEcran = isPrintEcran;
        _context = context;
        _CurrentEcran = context.DisplayType == EnumEcranDessinMainForm.Ecran2 ? EnumEcran.Ecran2 : EnumEcran.Ecran1;
    }
    #endregion

    #region Fields
    protected int _phaseIndex;
    /// <summary>
    /// Copy of the starting phase, used by DoEndPrint to undo any change to _phaseIndex made while
    /// printing.
    /// </summary>
    protected readonly int _phaseIndexSav;
    protected readonly bool _isPrintEcran;
    protected readonly ChartDrawingContext _context;
    protected readonly Combinaison _combinaison;
    #endregion

    #region Properties
    /// <summary>
    /// The list reference is fixed but its contents are not, so subclasses fill and reuse this one
    /// list.
    /// </summary>
    protected readonly List<KReaChart> _charts = [];

    #endregion

    #region Methods
    /// <summary>
    /// Every chart gets the same default size and has its borders hidden, so page layout does not
    /// depend on chart-specific sizing.
    /// </summary>
    protected static KReaChart GetInitialisedChart(string chartName)
    {
        KReaChart chart = new()
        {
            Name = chartName,
            Size = PrintingConstants.DEFAULT_CHART_SIZE
        };
        chart.DisplayBorders(false);
        return chart;
    }

    protected abstract void InitChartPhase();

    protected override void DoBeginPrint() { }

    protected override void DoEndPrint()
    {
        // Restoring here means printing the page a second time, for example from the preview,
        // begins at the original phase again.
        _phaseIndex = _phaseIndexSav;
    }

    /// <summary>
    /// Rectangle is a struct, so the caller's copy is untouched and a moved copy is returned; with
    /// a 1000-wide draw area and 3 columns, integer division moves X by 333.
    /// </summary>
    protected Rectangle MoveToNextCol(Rectangle rectCible)
    {
        rectCible.X += DrawArea.Width / PrintingConstants.CHART_COLUMNS;
        return rectCible;
    }

    /// <summary>
    /// Clearing after drawing lets the same builder collect the text for the next column.
    /// </summary>
    protected static void PrintAndClearSb(IPrintPageEventArgs e, Rectangle rectCible, StringBuilder sb)
    {
        ToolsPrinting.DrawString(e, sb.ToString(), rectCible, FontsConfigPrinting.ChartFooterFont, SformatsConfigPrinting.LineUpStringCenterFormat, Padding.Empty, null, null);
        sb.Clear();
    }

    /// <summary>
    /// A one-column-wide block at the bottom of the draw area: with Bottom 1000,
    /// GraphFooterResHeight 80 and an offset of 20, Y is 900 and Height is 100.
    /// </summary>
    protected Rectangle GetFooterRectangle()
    {
        Rectangle rectCible = new()
        {
            X = DrawArea.X,
            Y = DrawArea.Bottom - ConfigPrinting.GraphFooterResHeight - ConfigPrinting.GraphFooterGroupedChartLegendOffset,
            Height = ConfigPrinting.GraphFooterResHeight + ConfigPrinting.GraphFooterGroupedChartLegendOffset,
            Width = DrawArea.Width / PrintingConstants.CHART_COLUMNS
        };
        return rectCible;
    }

    /// <summary>
    /// showCaract and showDesign choose whether characteristic and design extrema lines appear; the
    /// text is only appended, and the caller draws and clears it.
    /// </summary>
    protected void PrintExtrema(StringBuilder sb, DataExtrema dataExtremaWall1, DataExtrema dataExtremaWall2, bool showCaract = true, bool showDesign = false)
    {
        // A grouped chart lists both walls, each under its screen heading.
        if (_context.IsGroupedChart)
        {
            // For KPRezal without ELU verifications, ".k" is removed from every value line.
            if (Configuration.ProgramName == Configuration.EnumProgram.KPRezal && !MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
            {
                sb.AppendLine(Project.Localizer["EnumEcran.Ecran1", LocalizedGroup.General]);
                if (showCaract)
                {
                    sb.AppendLine(dataExtremaWall1.CaractExtrema.ToString().Replace(".k", ""));
                }
                if (showDesign)
                {
                    sb.AppendLine(dataExtremaWall1.DesignExtrema.ToString().Replace(".k", ""));
                }
                // The leading line break plus AppendLine leaves a blank line between the two wall
                // blocks.
                sb.AppendLine($"\r\n{Project.Localizer["EnumEcran.Ecran2", LocalizedGroup.General]}");
                if (showCaract)
                {
                    sb.AppendLine(dataExtremaWall2.CaractExtrema.ToString().Replace(".k", ""));
                }
                if (showDesign)
                {
                    sb.AppendLine(dataExtremaWall2.DesignExtrema.ToString().Replace(".k", ""));
                }
            }
            else
            {
                sb.AppendLine(Project.Localizer["EnumEcran.Ecran1", LocalizedGroup.General]);
                if (showCaract)
                {
                    sb.AppendLine(dataExtremaWall1.CaractExtrema.ToString());
                }
                if (showDesign)
                {
                    sb.AppendLine(dataExtremaWall1.DesignExtrema.ToString());
                }
                sb.AppendLine($"\r\n{Project.Localizer["EnumEcran.Ecran2", LocalizedGroup.General]}");
                if (showCaract)
                {
                    sb.AppendLine(dataExtremaWall2.CaractExtrema.ToString());
                }
                if (showDesign)
                {
                    sb.AppendLine(dataExtremaWall2.DesignExtrema.ToString());
                }
            }
        }
        else
        {
            // A single chart shows one wall: Ecran1 selects wall 1 and any other display type
            // selects wall 2.
            DataExtrema dataExtremaWall = _context.DisplayType == EnumEcranDessinMainForm.Ecran1 ? dataExtremaWall1 : dataExtremaWall2;
            if (Configuration.ProgramName == Configuration.EnumProgram.KPRezal && !MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
            {
                // The ELS and ELU headings appear only when the verification type is not ELU, each
                // just above the block it labels.
                if (_context.TypeVerification != EnumTypeAffichage.ELU && showCaract)
                {
                    sb.AppendLine(Project.Localizer["EnumTypeVerification.ELS", LocalizedGroup.General]);
                }
                if (showCaract)
                {
                    sb.AppendLine(dataExtremaWall.CaractExtrema.ToString().Replace(".k", ""));
                }
                if (_context.TypeVerification != EnumTypeAffichage.ELU && showDesign)
                {
                    sb.AppendLine(Project.Localizer["EnumTypeVerification.ELU", LocalizedGroup.General]);
                }
                if (showDesign)
                {
                    sb.AppendLine(dataExtremaWall.DesignExtrema.ToString().Replace(".k", ""));
                }
            }
            else
            {
                if (_context.TypeVerification != EnumTypeAffichage.ELU && showCaract)
                {
                    sb.AppendLine(Project.Localizer["EnumTypeVerification.ELS", LocalizedGroup.General]);
                }
                if (showCaract)
                {
                    sb.AppendLine(dataExtremaWall.CaractExtrema.ToString());
                }
                if (_context.TypeVerification != EnumTypeAffichage.ELU && showDesign)
                {
                    sb.AppendLine(Project.Localizer["EnumTypeVerification.ELU", LocalizedGroup.General]);
                }
                if (showDesign)
                {
                    sb.AppendLine(dataExtremaWall.DesignExtrema.ToString());
                }
            }
        }
    }

    /// <summary>
    /// Earth pressure extrema are always written before water pressure extrema. In the grouped case
    /// and the KPRezal case without ELU verifications, only characteristic values are written.
    /// </summary>
    protected void PrintPressureExtrema(StringBuilder sb, DataExtrema earthExtremaWall1, DataExtrema earthExtremaWall2, DataExtrema waterExtremaWall1, DataExtrema waterExtremaWall2)
    {
        if (_context.IsGroupedChart)
        {
            if (Configuration.ProgramName == Configuration.EnumProgram.KPRezal && !MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
            {
                sb.AppendLine(Project.Localizer["EnumEcran.Ecran1", LocalizedGroup.General]);
                sb.AppendLine(earthExtremaWall1.CaractExtrema.ToString().Replace(".k", ""));
                sb.AppendLine(waterExtremaWall1.CaractExtrema.ToString().Replace(".k", ""));
                sb.AppendLine($"\r\n{Project.Localizer["EnumEcran.Ecran2", LocalizedGroup.General]}");
                sb.AppendLine(earthExtremaWall2.CaractExtrema.ToString().Replace(".k", ""));
                sb.AppendLine(waterExtremaWall2.CaractExtrema.ToString().Replace(".k", ""));
            }
            else
            {
                sb.AppendLine(Project.Localizer["EnumEcran.Ecran1", LocalizedGroup.General]);
                sb.AppendLine(earthExtremaWall1.CaractExtrema.ToString());
                sb.AppendLine(waterExtremaWall1.CaractExtrema.ToString());
                sb.AppendLine($"\r\n{Project.Localizer["EnumEcran.Ecran2", LocalizedGroup.General]}");
                sb.AppendLine(earthExtremaWall2.CaractExtrema.ToString());
                sb.AppendLine(waterExtremaWall2.CaractExtrema.ToString());
            }
        }
        else
        {
            DataExtrema earthExtremaWall = _context.DisplayType == EnumEcranDessinMainForm.Ecran1 ? earthExtremaWall1 : earthExtremaWall2;
            DataExtrema waterExtremaWall = _context.DisplayType == EnumEcranDessinMainForm.Ecran1 ? waterExtremaWall1 : waterExtremaWall2;
            // No ELS or ELU headings are written in this branch, and no design values.
            if (Configuration.ProgramName == Configuration.EnumProgram.KPRezal && !MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
            {
                sb.AppendLine(earthExtremaWall.CaractExtrema.ToString().Replace(".k", ""));
                sb.AppendLine(waterExtremaWall.CaractExtrema.ToString().Replace(".k", ""));
            }
            else
            {
                // Design values, under an ELU heading, are added only when the verification type
                // is not ELU.
                if (_context.TypeVerification != EnumTypeAffichage.ELU)
                {
                    sb.AppendLine(Project.Localizer["EnumTypeVerification.ELS", LocalizedGroup.General]);
                }
                sb.AppendLine(earthExtremaWall.CaractExtrema.ToString());
                sb.AppendLine(waterExtremaWall.CaractExtrema.ToString());
                if (_context.TypeVerification != EnumTypeAffichage.ELU)
                {
                    sb.AppendLine(Project.Localizer["EnumTypeVerification.ELU", LocalizedGroup.General]);
                    sb.AppendLine(earthExtremaWall.DesignExtrema.ToString());
                    sb.AppendLine(waterExtremaWall.DesignExtrema.ToString());
                }
            }
        }
    }

    /// <summary>
    /// The title uses the current _phaseIndex, so it follows any phase change made during printing.
    /// </summary>
    protected string GetTitre()
    {
        return PageTitleHelper.GetPhaseResultsGraphTitle(_context, _phaseIndex, _combinaison);
    }
    #endregion
}
