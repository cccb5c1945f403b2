using System;
using System.Collections.Generic;
using System.Drawing;
using KRea.Gui.Forms;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components.Actions;
using KRea.PrintingLibrary.Components.Tables;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Serialization;
using static KReaBusinessLibrary.Project;
using Config = KReaBusinessLibrary.Printing.ConfigPrinting;

namespace KRea.PrintingLibrary.Documents.Tables;

/// <summary>
/// Prints the results of one phase of one screen over several pages: the phase's actions, the results table, then
/// the anchor forces (the phase counterpart of KreaPrintResultsTabComb, without the combination section). The
/// section and resume indexes are kept in fields between PrintContent calls.
/// </summary>
internal sealed class KreaPrintResultsTab : KReaPrintTemplate
{
    /// <summary>
    /// DoEndPrint puts this back to Actions, so a new print run starts with the action list.
    /// </summary>
    private EnumPrintStep _currentStep = EnumPrintStep.Actions;
    private readonly int _phaseIndex;
    private readonly EnumTypeAffichage _typeVerification;
    private readonly bool _needDisplayTitleOfSubActions = true;

    private int _indexEffortTodraw;
    private int _rowIndex;
    private int _indexActionTodraw;
    private int _indexSubActionToDraw;
    private bool _needDisplayComment = true;

    internal KreaPrintResultsTab(int phaseIndex, EnumTypeAffichage typeVerification, EnumEcran currentEcran)
    {
        _phaseIndex = phaseIndex;
        _typeVerification = typeVerification;
        _rowIndex = 0;
        _CurrentEcran = currentEcran;
        DonneesProjet = _CurrentEcran == EnumEcran.Ecran1
            ? MainForm.ActiveProject.DonneesProjet1
            : MainForm.ActiveProject.DonneesProjet2;
    }

    protected override void DoBeginPrint()
    {
        _rowIndex = 0;
    }

    protected override void DoEndPrint()
    {
        _currentStep = EnumPrintStep.Actions;
        _indexActionTodraw = 0;
        _indexSubActionToDraw = 0;
        _indexEffortTodraw = 0;
        _needDisplayComment = true;
    }

    /// <summary>
    /// Each Print* step returns at once unless it is the current step; a step that ends without overflowing moves
    /// to the next one and leaves DrawArea below its content, so the next step goes on on the same page.
    /// </summary>
    protected override void PrintContent(IPrintPageEventArgs e)
    {
        PrintCartouche(e, GetTitle(), true, true);
        DrawArea = CartoucheDrawAera;
        // Room for the title at the top of every page.
        DrawArea = new Rectangle(DrawArea.X, DrawArea.Y + Config.ResultTabTitleHeight, DrawArea.Width, DrawArea.Height - Config.ResultTabTitleHeight);
        PrintListActions(e);
        PrintTabContent(e);
        PrintAnchorResults(e);
        GC.Collect();
    }

    private Phase Phase => DonneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[_phaseIndex];

    /// <summary>
    /// ELU results are printed unless ELS is asked for, the project checks ELU and the phase has them.
    /// </summary>
    private bool IsElu => _typeVerification != EnumTypeAffichage.ELS
                          && DonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU
                          && Phase.ResultatsELU != null;

    private string GetTitle() => PageTitleHelper.GetPhaseResultsTabTitle(Phase, _typeVerification, null);

    private void PrintListActions(IPrintPageEventArgs e)
    {
        if (_currentStep != EnumPrintStep.Actions)
            return;

        var actionToPrint = new ActionsPrinting(DrawArea, MainForm.ActiveProject, _typeVerification,
            _phaseIndex, _indexActionTodraw, _indexSubActionToDraw, _needDisplayTitleOfSubActions, _CurrentEcran, _needDisplayComment);
        actionToPrint.DrawActionsInLine(e);

        if (e.HasMorePages)
        {
            _indexActionTodraw = actionToPrint.IndexActionTodraw;
            _indexSubActionToDraw = actionToPrint.IndexSubActionTodraw;
            _needDisplayComment = actionToPrint.NeedDisplayComment;
            DrawArea = CartoucheDrawAera;
        }
        else
        {
            _currentStep = EnumPrintStep.Tabs;
            DrawArea = actionToPrint.DrawAera;
        }
    }

    private void PrintTabContent(IPrintPageEventArgs e)
    {
        if (_currentStep == EnumPrintStep.Tabs && Phase.HasResults(IsElu))
        {
            // ELS lines are turned into ELU lines, so one table prints both states.
            List<LigneResultatsELU> lignes = IsElu
                ? Phase.ResultatsELU.LignesResultats
                : Phase.ResultatsELS.LignesResultats.ConvertAll(LigneResultatsELU.ELSToELU);
            var table = new ResultTabPrinting(DrawArea,
                lignes,
                _typeVerification,
                DonneesProjet.ProprietesEcran.EnceinteCylindrique,
                ActionHelper.IsMelWithSsimResult(Phase));
            table.DrawTab(e, _rowIndex);

            if (e.HasMorePages)
            {
                // The next page resumes at the first row that did not fit.
                _rowIndex = table.CurrentIndexTodraw;
                DrawArea = new Rectangle(CartoucheDrawAera.X, CartoucheDrawAera.Y, CartoucheDrawAera.Width, CartoucheDrawAera.Height - table.LastRowY);
            }
            else
            {
                _currentStep = EnumPrintStep.Efforts;
            }
            // The anchor forces start below the table.
            DrawArea = new Rectangle(DrawArea.X, table.LastRowY, DrawArea.Width, DrawArea.Height);
        }
        else if (_currentStep == EnumPrintStep.Tabs)
        {
            _currentStep = EnumPrintStep.Efforts;
        }
        DrawArea = new Rectangle(DrawArea.X, DrawArea.Y, DrawArea.Width, CartoucheDrawAera.Bottom - DrawArea.Top);
    }

    /// <summary>
    /// Anchor forces are the last section.
    /// </summary>
    private void PrintAnchorResults(IPrintPageEventArgs e)
    {
        if (_currentStep != EnumPrintStep.Efforts || !Phase.HasResults(IsElu))
            return;

        Data butMob, butRes, caracRapp;
        SerializableDictionary<KReaAction, ResultatsEffortsAncrage> rea;
        if (IsElu)
        {
            butMob = Phase.ResultatsELU.ValeurCaracteristiqueResultanteButeeMobilisable;
            butRes = Phase.ResultatsELU.ValeurCaracteristiqueResultanteButeeMobilisee;
            rea = Phase.ResultatsELU.ResultatsEffortsAncrages;
            caracRapp = Phase.ResultatsELU.RapportDesButeesCaracteristiques;
        }
        else
        {
            butMob = Phase.ResultatsELS.ValeurCaracteristiqueResultanteButeeMobilisable;
            butRes = Phase.ResultatsELS.ValeurCaracteristiqueResultanteButeeMobilisee;
            rea = Phase.ResultatsELS.ResultatsEffortsAncrages;
            caracRapp = Phase.ResultatsELS.RapportDesButeesCaracteristiques;
        }

        var effortsPrinting = new EffortsPrinting(DrawArea, butMob, butRes, caracRapp, rea, _indexEffortTodraw);
        effortsPrinting.DrawEffortsInLine(e);
        if (e.HasMorePages)
        {
            _indexEffortTodraw = effortsPrinting._IndexEffortTodraw;
            DrawArea = CartoucheDrawAera;
        }
        else
        {
            DrawArea = effortsPrinting._DrawAera;
        }
    }

    /// <summary>
    /// The sections in printing order. Each page continues from the current value.
    /// </summary>
    private enum EnumPrintStep
    {
        Actions = 0,
        Tabs = 1,
        Efforts = 2,
    }
}
