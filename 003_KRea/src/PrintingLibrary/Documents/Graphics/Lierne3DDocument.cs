/*
 * Prints one plan-view page of 3D results for a lierne action, at its application level in a given
 * phase. DoBeginPrint builds and refreshes a PlanViewGraphicResults control, and DoEndPrint
 * disposes it. Because PrintGraphs uses that control, DoBeginPrint must run before any
 * PrintContent call. PrintContent prints a title built from the page, sub-result, action and phase
 * names, then draws the chart across the area below the title block.
 */
using KRea.Gui.Forms.ResultsForm.Results3DControls;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Snapshots;
using System;
using System.Linq;
using Rectangle = System.Drawing.Rectangle;

namespace KRea.PrintingLibrary.Documents.Graphics
{
internal class Lierne3DDocument : KReaPrintTemplate
{
    private readonly Phase _phase;
    private readonly ActionLierne3D _lierne;
    private readonly EnumSubResults3D _subResult;
    /// <summary>
    /// Wraps zoomRatio (0.2 by default) as a Data value, which RefreshResults receives as the scale
    /// factor.
    /// </summary>
    private readonly Data _facteurEchelle;

    private PlanViewGraphicResults? _planViewGraphicResults;

    public Lierne3DDocument(Phase phase, ActionLierne3D lierne, EnumSubResults3D subResult, double zoomRatio = 0.2)
    {
        _phase = phase;
        _lierne = lierne;
        _subResult = subResult;
        _facteurEchelle = DataHelper.GetInitializedData(null, "", zoomRatio, EnumDataType.TypeEntier, doForceConversion: false);
    }

    protected override void DoBeginPrint()
    {
        // Sets an initial size and a white background; PrintGraphs later resizes the control to
        // match the page area.
        _planViewGraphicResults = new PlanViewGraphicResults { Width = 3508, Height = 2480, BackColor = System.Drawing.Color.White };
        // The level passed to RefreshResults is the lierne's NiveauApplication value.
        _planViewGraphicResults.RefreshResults(_phase, _lierne.NiveauApplication.Value, _facteurEchelle, _subResult);
    }

    protected override void DoEndPrint()
    {
        _planViewGraphicResults?.Dispose();
    }

    protected override void PrintContent(IPrintPageEventArgs e)
    {
        var titlePage = Project.Localizer["Resultats3DForm.Control.tabResultatsVuePlan", LocalizedGroup.Print];
        var actionLierne = $"{_lierne.TypeAction.LocalizedString()} {_lierne.NumeroAction}";
        var phaseName = _phase.NomPhasePourOnglet + " - " + _phase.NomPhase;
        // Produces "<page title> <sub-result> - <action type> <number> - <tab name> - <phase
        // name>".
        var title = $"{titlePage} {_subResult.LocalizedString()} - {actionLierne} - {phaseName}";

        PrintCartouche(e, title, false, false);

        DrawArea = CartoucheDrawAera;
        PrintGraphs(e);
        DrawArea = new Rectangle(DrawArea.X, DrawArea.Y + ConfigPrinting.GraphResHeight, DrawArea.Width, DrawArea.Height - ConfigPrinting.GraphResHeight);
    }

    private void PrintGraphs(IPrintPageEventArgs e)
    {
        try
        {
            // Sizes the control at twice the page area while drawArea keeps the original size. For
            // example, a 1000 x 700 area gives a 2000 x 1400 control drawn into 1000 x 700.
            _planViewGraphicResults.Width = DrawArea.Width * 2;
            _planViewGraphicResults.Height = DrawArea.Height * 2;
            var drawArea = new Rectangle(DrawArea.X, DrawArea.Y, DrawArea.Width, DrawArea.Height);

            ToolsPrinting.DrawChart(e, _planViewGraphicResults.Chart, drawArea, Borders.All);
        }
        catch (Exception ex)
        {
            // A drawing error is logged and the page finishes without the chart.
            ExceptionManager.ManageException(ex, LogLevel.ERROR);
        }
    }
}
}
