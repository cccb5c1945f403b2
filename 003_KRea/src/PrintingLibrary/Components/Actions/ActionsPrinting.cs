/*
 * Lays out the actions of a project's phases on printed pages in one of two modes: an inline mode
 * that flows lines down a single rectangle (DrawAera), and a grid mode that fills
 * CellSynthesePhase cells, moving through columns 0 to 3 before it asks for a new page. Each draw
 * call writes as much as fits and records where it stopped in the action, sub-line, phase and
 * column indexes and in the title and comment flags. The next call, in the next cell or on the
 * next page, resumes from there, and e.HasMorePages carries the page-break request. Actions that
 * IsIgnorableAction rejects are skipped in both modes. In grid mode, a double-screen project
 * prints screen 1's actions of a phase, then screen 2's, then moves to the next phase in the next
 * column.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using KRea.Gui.Forms;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components.Synthesis;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Printing;

namespace KRea.PrintingLibrary.Components.Actions;

internal class ActionsPrinting
{
    /// <summary>
    /// Inline-mode area still free on the page: each drawn line adds its height to Y and subtracts
    /// it from Height.
    /// </summary>
    internal Rectangle DrawAera;

    /// <summary>
    /// Position of the phase in the phase list ordered by branch hierarchy. The grid constructor
    /// and CheckPassToNextPhase map it from _phasesToPrint through screen 1's list, and screen 2's
    /// data is read at that same position.
    /// </summary>
    private int _indexInPhasagePhaseList;

    private readonly Project _project;

    private readonly List<Phase> _phasesToPrint;

    private readonly DonneesProjet _donneesProjet;

    /// <summary>
    /// Next action in inline mode. DrawStringsInline increments it as soon as an action's header
    /// line is drawn, before the sub-lines.
    /// </summary>
    internal int IndexActionTodraw { get; private set; }

    /// <summary>
    /// Next action of screen 1 in grid mode; IndexActionTodraw02 is its screen 2 counterpart, and
    /// CheckPassToNextPhase resets both to 0.
    /// </summary>
    internal int IndexActionTodraw01 { get; private set; }

    internal int IndexActionTodraw02 { get; private set; }

    internal Project.EnumEcran CurrentEcran { get; private set; }

    internal int IndexPhaseToDraw { get; private set; }

    /// <summary>
    /// Next sub-line of the current action. A line that does not fit leaves it unchanged, so
    /// drawing resumes at that line; it returns to 0 when an action or a phase ends.
    /// </summary>
    internal int IndexSubActionTodraw { get; private set; }

    internal bool NeedDisplayPhase { get; private set; }

    /// <summary>
    /// True while the current action's title lines still have to be drawn. Every DrawSubStrings
    /// call clears it, whether or not its line fits, while UpdateIndexes and CheckPassToNextPhase
    /// set it again.
    /// </summary>
    internal bool NeedDisplayTitleOfSubActions { get; private set; }

    /// <summary>
    /// True while the phase comment, and in grid mode the screen name, is still waiting to be
    /// printed.
    /// </summary>
    internal bool NeedDisplayComment { get; private set; }

    /// <summary>
    /// Grid column of the current cell. An overflow moves it up by one, and once it has reached 3
    /// an overflow resets it to 0 and requests a new page.
    /// </summary>
    internal int XQuadrillage { get; private set; }

    /// <summary>
    /// Grid row of every cell this object draws in; it never changes after construction.
    /// </summary>
    private int YQuadrillage { get; }

    private int NbActionsTodraw { get; }

    private int NbActionsTodraw01 { get; }

    /// <summary>
    /// Stays 0 in simple-screen projects, because the grid constructor only counts screen 2 for
    /// double-screen projects.
    /// </summary>
    private int NbActionsTodraw02 { get; }

    /// <summary>
    /// ELS hides some action types and reads ResultatsELS; any other value makes GetStringToPrint
    /// receive true and makes DrawNbIterations read ResultatsELU.
    /// </summary>
    private readonly EnumTypeAffichage _typeVerification;

    /// <summary>
    /// Cells are found by their X and Y; each line drawn moves the found cell's rectangle top down
    /// and shortens it.
    /// </summary>
    private List<CellSynthesePhase> _quadrillage;

    private readonly List<CellSynthesePhase> _savQuadrillage;

    /// <summary>
    /// Inline-mode constructor: _quadrillage stays null, so GetCurrentRectangle falls back to
    /// DrawAera.
    /// </summary>
    internal ActionsPrinting(Rectangle drawAera, Project project, EnumTypeAffichage typeVerification,
        int indexPhase, int actionsIndex01, int indexSubActionToDraw, bool needDisplayTitleOfSubActions,
        Project.EnumEcran currentEcran, bool needDisplayComment)
    {
        DrawAera = drawAera;
        _project = project;
        _typeVerification = typeVerification;

        IndexPhaseToDraw = indexPhase;
        _indexInPhasagePhaseList = IndexPhaseToDraw;
        IndexActionTodraw = actionsIndex01;
        IndexSubActionTodraw = indexSubActionToDraw;
        NeedDisplayTitleOfSubActions = needDisplayTitleOfSubActions;
        CurrentEcran = currentEcran;
        NeedDisplayComment = needDisplayComment;
        
        // The screen is fixed here, so this instance reads only one screen's phases and actions.
        _donneesProjet = CurrentEcran == Project.EnumEcran.Ecran1
            ? _project.DonneesProjet1
            : _project.DonneesProjet2;

        // The phase index is used directly as a position in the ordered list, without mapping.
        NbActionsTodraw = _donneesProjet
            .Phasage.GetPhasesOrderedByBranchHierarchy()[_indexInPhasagePhaseList].Actions.Count;
    }

    
    /// <summary>
    /// Grid-mode constructor: indexPhase counts through phasesToPrint, and each phase is placed in
    /// cell column xQuadrillage, row yQuadrillage.
    /// </summary>
    internal ActionsPrinting(List<CellSynthesePhase> quadrillage,Project project, 
        List<Phase> phasesToPrint, int xQuadrillage, int indexPhase, int yQuadrillage,
        int actionsIndex01, int actionsIndex02, int indexSubActionToDraw, bool needDisplayTitleOfSubActions,
        Project.EnumEcran currentEcran, bool needDisplayComment,EnumTypeAffichage typeVerification)
    {
        _quadrillage = quadrillage;
        // Both fields hold the same list reference passed in.
        _savQuadrillage = quadrillage;
        _project = project;
        _phasesToPrint = phasesToPrint;
        XQuadrillage = xQuadrillage;

        IndexPhaseToDraw = indexPhase;
        // List.IndexOf yields -1 when the phase is not in screen 1's list, and the indexer on the
        // next line then throws.
        _indexInPhasagePhaseList = _project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy().IndexOf(_phasesToPrint[indexPhase]);
        IndexActionTodraw01 = actionsIndex01;
        IndexActionTodraw02 = actionsIndex02;
        YQuadrillage = yQuadrillage;
        NbActionsTodraw01 = _project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[_indexInPhasagePhaseList].Actions.Count;
        

        // Reads the active project's options, not those of the project passed in.
        if (MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
        {
            NbActionsTodraw02 = _project.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[_indexInPhasagePhaseList].Actions.Count;
        }

        IndexSubActionTodraw = indexSubActionToDraw;
        NeedDisplayTitleOfSubActions = needDisplayTitleOfSubActions;
        CurrentEcran = currentEcran;
        NeedDisplayComment = needDisplayComment;
        _typeVerification = typeVerification;
    }

    /// <summary>
    /// Draws the current phase's actions as a flowing list inside DrawAera, stopping at the first
    /// line that does not fit. The indexes left behind let the next page continue from that action
    /// and sub-line.
    /// </summary>
    internal void DrawActionsInLine(IPrintPageEventArgs e)
    {
        StringBuilder stBuilder = new();

        // The list title goes through DrawSubStringsInline, which increments IndexSubActionTodraw,
        // so the index is put back to 0 before the first action.
        if (NbActionsTodraw > 0)
        {
            DrawSubStringsInline(e, $"{Project.Localizer["KreaPrintResultsTab.LblListeActions"]}\r\n");
            IndexSubActionTodraw = 0;
        }

        // A page break ends the loop, and the indexes kept on the object carry the position to the
        // next page.
        while (IndexActionTodraw < NbActionsTodraw && !e.HasMorePages)
        {
            KReaAction act = _donneesProjet
                .Phasage.GetPhasesOrderedByBranchHierarchy()[_indexInPhasagePhaseList].Actions[IndexActionTodraw];


            if (act.HasError)
            {
                IndexActionTodraw++;
                e.HasMorePages = false;
                continue;
            }

            if (IsIgnorableAction(act, CurrentEcran, _typeVerification))
            {
                IndexActionTodraw++;
                e.HasMorePages = false;
            }
            else if (act.GetType() == typeof(ActionCoefficientMEL))
            {
                // Under ELS a coefficient action prints nothing and is only stepped past.
                if (_typeVerification != EnumTypeAffichage.ELS)
                {
                    if (NeedDisplayTitleOfSubActions)
                    {
                        stBuilder.Clear();
                        List<string> toPrint = act.GetStringToPrint(_typeVerification != EnumTypeAffichage.ELS);
                        foreach (string st in toPrint)
                        {
                            stBuilder.Append(st.AddTab());
                        }
                    }

                    // When NeedDisplayTitleOfSubActions is false, stBuilder is not rebuilt here;
                    // DrawStringsInline also prints any pending comment and moves to the next
                    // action.
                    DrawStringsInline(e, stBuilder.ToString());
                    // With automatic correction on, only the header line of this action is
                    // printed.
                    if (!((ActionCoefficientMEL)act).AutoCorrectionAngleContreButee)
                    {
                        stBuilder.Clear();
                        List<string> subToprint = ((ActionCoefficientMEL)act).GetStringSubToPrint(true);


                        // DrawSubStringsInline increments IndexSubActionTodraw along with i, so
                        // after a page break the next page resumes at the first line that did not
                        // fit.
                        for (int i = IndexSubActionTodraw; i < subToprint.Count && !e.HasMorePages; i++)
                        {
                            string st = subToprint[i];
                            DrawSubStringsInline(e, st);
                        }
                    }
                }
                else
                    IndexActionTodraw++;
            }
            else
            {
                stBuilder.Clear();

                foreach (string st in act.GetStringToPrint(_typeVerification != EnumTypeAffichage.ELS))
                {
                    stBuilder.Append(st.AddTab());
                }

                DrawStringsInline(e, stBuilder.ToString());

                // Soil actions print their design values only when these exist and the check is
                // not ELS; all other actions print their generic sub-lines.
                if (act as ISoilAction != null)
                {
                    if (((ISoilAction)act).DesignValues != null && _typeVerification != EnumTypeAffichage.ELS)
                    {
                        stBuilder.Clear();
                        List<string> soilActionValues = ((ISoilAction)act).GetStringSubToPrint(true);
                        for (int index = IndexSubActionTodraw; index < soilActionValues.Count && !e.HasMorePages; index++)
                        {
                            string st = soilActionValues[index];
                            DrawSubStringsInline(e, st);
                        }
                    }
                }
                else
                {
                    stBuilder.Clear();
                    List<string> subToprint = act.GetSubStringToPrint(true);


                    for (int i = IndexSubActionTodraw; i < subToprint.Count && !e.HasMorePages; i++)
                    {
                        string st = subToprint[i];
                        DrawSubStringsInline(e, st);
                    }
                }
            }

            // Once an action is complete, the next one starts at its first sub-line.
            if (!e.HasMorePages)
            {
                IndexSubActionTodraw = 0;
            }

            // After the last action, a blank spacer line is drawn. Because it goes through
            // DrawStringsInline, it also pushes IndexActionTodraw one past the count, which ends
            // the loop.
            if (IndexActionTodraw == NbActionsTodraw && !e.HasMorePages)
            {
                DrawStringsInline(e, " ");
            }
        }

        // The convergence note follows only once every action is drawn; otherwise it would clear
        // the page break.
        if (!e.HasMorePages)
        {
            DrawNbIterations(e, _indexInPhasagePhaseList);
        }
    }

    /// <summary>
    /// Prints one convergence line for the phase from its ELS or ELU results. Without results the
    /// count stays 0 and converge stays false, so nothing is drawn.
    /// </summary>
    private void DrawNbIterations(IPrintPageEventArgs e, int indexPhase)
    {
        int nbIterations = 0;
        bool converge = false;
        List<Phase> phaseOrderedByBranchHierarchy = _donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy();
        if (_typeVerification == EnumTypeAffichage.ELS)
        {
            if (phaseOrderedByBranchHierarchy[indexPhase].HasResults(_typeVerification != EnumTypeAffichage.ELS))
            {
                nbIterations = phaseOrderedByBranchHierarchy[indexPhase].ResultatsELS.NbIterations;
                converge = phaseOrderedByBranchHierarchy[indexPhase].ResultatsELS.AConverge;
            }
        }
        else
        {
            if (phaseOrderedByBranchHierarchy[indexPhase].HasResults(_typeVerification != EnumTypeAffichage.ELS))
            {
                nbIterations = phaseOrderedByBranchHierarchy[indexPhase].ResultatsELU.NbIterations;
                converge = phaseOrderedByBranchHierarchy[indexPhase].ResultatsELU.AConverge;
            }
        }

        // Plural suffix: 3 iterations gives "s" after the label, while 1 or 0 gives none.
        string sIterationPlurial = nbIterations > 1 ? "s" : string.Empty;


        if (converge)
        {
            DrawSubStringsInline(e,
                $"{Project.Localizer["KreaPrintResultsTab.LblCalculConverge"]} {nbIterations} {Project.Localizer["KreaPrintResultsTab.LblNbIteration"]}{sIterationPlurial}.\r\n");
        }
    }

    /// <summary>
    /// True as soon as one action of the phase on that screen is not ignorable; an empty action
    /// list gives false.
    /// </summary>
    private bool IsSomethingToDraw(Project.EnumEcran onWall, int iPhase)
    {
        DonneesProjet donnees = onWall == Project.EnumEcran.Ecran1 ? _project.DonneesProjet1 : _project.DonneesProjet2;

        foreach (KReaAction act in donnees.Phasage.GetPhasesOrderedByBranchHierarchy()[iPhase].Actions)
        {
            if (!IsIgnorableAction(act, onWall, _typeVerification))
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// An action is ignorable if it has an error; under ELS, if it is an ELS layer definition, a
    /// reinforcement definition or a surface check; and on screen 2, if it resets the soil layers.
    /// </summary>
    private static bool IsIgnorableAction(KReaAction act, Project.EnumEcran ecran, EnumTypeAffichage typeVerification)
    {
        return act.HasError ||
               (typeVerification == EnumTypeAffichage.ELS &&
                (act.TypeAction is EnumActions.ADefinitionNappeELS or EnumActions.ADefinitionRenfo
                    or EnumActions.AVerifSurface)) ||
               (ecran == Project.EnumEcran.Ecran2 && act.TypeAction == EnumActions.AReinitialiserCouchesSols);
    }

    /// <summary>
    /// Grid-mode step that draws at most one action, or the pending comment header, per call. It
    /// then checks whether the phase is complete and, if so, moves on to the next one.
    /// </summary>
    internal void DrawActionsTab(IPrintPageEventArgs e)
    {
        StringBuilder stBuilder = new();

        // Both comments are read first, so the end-of-phase test can tell whether each screen
        // still has a comment to show.
        string commentEcran1 = GetComments(e, Project.EnumEcran.Ecran1, out _);
        
        string commentEcran2 = _project.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran ? 
            string.Empty : 
            GetComments(e, Project.EnumEcran.Ecran2, out _);

        // The screen has to be chosen before the comment step, because both the comment and the
        // action are read from CurrentEcran.
        InitNeedDisplayCommentAndCurrentEcran();

        if (NeedDisplayComment)
        {
            NeedDisplayComment = DrawActionTabComment(e);
        }

        // A comment that did not fit stays pending, and the call returns so the next call retries
        // it in the next cell before any action.
        if (NeedDisplayComment)
        {
            return;
        }

        if ((CurrentEcran == Project.EnumEcran.Ecran1 && IndexActionTodraw01 < NbActionsTodraw01) ||
            (CurrentEcran == Project.EnumEcran.Ecran2 && IndexActionTodraw02 < NbActionsTodraw02))
        {
            DrawActionsTabAction(e, stBuilder);
        }

        // Runs even when nothing was drawn, so a screen with no actions and no pending comment
        // still moves the phase on.
        CheckPassToNextPhase(commentEcran1, commentEcran2);
    }

    private void DrawActionsTabAction(IPrintPageEventArgs e, StringBuilder sb)
    {
        // Picks the action of the current screen at that screen's own index.
        var act = CurrentEcran == Project.EnumEcran.Ecran1
            ? _project.DonneesProjet1.Phasage
                .GetPhasesOrderedByBranchHierarchy()[_indexInPhasagePhaseList].Actions[IndexActionTodraw01]
            : _project.DonneesProjet2.Phasage
                .GetPhasesOrderedByBranchHierarchy()[_indexInPhasagePhaseList].Actions[IndexActionTodraw02];


        if (IsIgnorableAction(act, CurrentEcran, _typeVerification))
        {
            DrawActionsTabIgnorableAction(e);
            return;
        }

        bool drawn;
        // Uses exact type comparison, so a subclass of these action types falls through to the
        // generic branch.
        if (act.GetType() == typeof(ActionSeisme))
        {
            drawn = DrawActionsTabSeisme(e, sb, act);
        }
        else if (act.GetType() == typeof(ActionCoefficientMEL))
        {
            drawn = DrawActionsTabActionMel(e, sb, act);
        }
        else if (act.GetType() == typeof(ActionRemblaiement))
        {
            drawn = DrawActionsTabActionRemblaiement(e, sb, act);
        }
        else if (act.GetType() == typeof(ActionRedefinitionCouchesSols))
        {
            drawn = DrawActionsTabActionModifCouche(e, sb, act);
        }
        else
        {
            drawn=DrawActionsTabAction(e, sb, act);
        }

        // Each drawer returns false when it stopped for lack of room; the action index then stays
        // put, so the same action resumes from IndexSubActionTodraw.
        if (drawn)
        {
            UpdateIndexes();
        }
    }

    /// <summary>
    /// Marks the current action finished: the next one starts at its first sub-line with its title.
    /// </summary>
    private void UpdateIndexes()
    {
        IndexSubActionTodraw = 0;
        NeedDisplayTitleOfSubActions = true;

        if (CurrentEcran == Project.EnumEcran.Ecran1)
        {
            IndexActionTodraw01++;
        }
        else
        {
            IndexActionTodraw02++;
        }
    }

    /// <summary>
    /// Generic grid layout: the title block followed by a blank line, then sub-lines one per line.
    /// Returns false at the first piece that does not fit.
    /// </summary>
    private bool DrawActionsTabAction(IPrintPageEventArgs e, StringBuilder sb, IPrintableAction act)
    {
        bool stillTowork = true;

        // The title block is measured and drawn as a whole by DrawStrings. On failure the title
        // flag stays true, so the whole block is redrawn in the next cell.
        if (NeedDisplayTitleOfSubActions)
        {
            List<string> toPrint = act.GetStringToPrint(_typeVerification != EnumTypeAffichage.ELS);

            foreach (string st in toPrint)
            {
                sb.AppendLine(st.AddTab());
            }

            sb.AppendLine(string.Empty);
            stillTowork = DrawStrings(e, sb.ToString());
        }

        if (!stillTowork)
        {
            return stillTowork;
        }

        sb.Clear();
        List<string> subToprint = act.GetSubStringToPrint(false);
        // DrawSubStrings increments IndexSubActionTodraw on success; on failure the index stays,
        // so the loop ends and the same line is retried later.
        while (stillTowork && IndexSubActionTodraw < subToprint.Count)
        {
            string st = subToprint[IndexSubActionTodraw];
            stillTowork = DrawSubStrings(e, st);
        }

        return stillTowork;
    }

    /// <summary>
    /// Soil-layer redefinition: its first two strings are header lines and the rest are label/value
    /// pairs. Design values follow outside ELS, then a spacer line.
    /// </summary>
    private bool DrawActionsTabActionModifCouche(IPrintPageEventArgs e, StringBuilder sb, KReaAction act)
    {
        List<string> modifCoucheActionValues =
            ((ActionRedefinitionCouchesSols)act).GetStringToPrint(_typeVerification != EnumTypeAffichage.ELS);
        // The && binds first: when resuming after the title with no design values, or under ELS,
        // the action counts as finished with nothing more to draw.
        bool stillTowork = !NeedDisplayTitleOfSubActions && ((ActionRedefinitionCouchesSols)act).DesignValues == null ||
                           _typeVerification == EnumTypeAffichage.ELS;

        if (NeedDisplayTitleOfSubActions)
        {
            stillTowork = DrawActionOnTwoColumnsSynthesePhase(e, modifCoucheActionValues, 2);
            if (stillTowork)
            {
                // The title strings and the design values share IndexSubActionTodraw, so it
                // restarts at 0 for the design values.
                IndexSubActionTodraw = 0;
            }
            else
            {
                // DrawSubStrings clears the title flag even when it fails; the header resumes in
                // the next cell before any design value.
                NeedDisplayTitleOfSubActions = true;
            }
        }

        if (!NeedDisplayTitleOfSubActions && ((ActionRedefinitionCouchesSols)act).DesignValues != null && _typeVerification != EnumTypeAffichage.ELS)
        {
            stillTowork = DrawDesignValues(e, sb, ((ActionRedefinitionCouchesSols)act).DesignValues);
        }

        // The spacer's own result is not used, so the action counts as drawn even if the blank
        // line opens a new cell.
        if (stillTowork)
        {
            DrawSubStrings(e, "");
        }

        return stillTowork;
    }

    /// <summary>
    /// Backfill: like the layer redefinition but with a single header line, and the spacer is only
    /// drawn once the title part is done.
    /// </summary>
    private bool DrawActionsTabActionRemblaiement(IPrintPageEventArgs e, StringBuilder sb, KReaAction act)
    {
        List<string> remblaiActionValues =
            ((ActionRemblaiement)act).GetStringToPrint(_typeVerification != EnumTypeAffichage.ELS);
        bool stillTowork = !NeedDisplayTitleOfSubActions && ((ActionRemblaiement)act).DesignValues == null ||
                           _typeVerification == EnumTypeAffichage.ELS;

        if (NeedDisplayTitleOfSubActions)
        {
            stillTowork = DrawActionOnTwoColumnsSynthesePhase(e, remblaiActionValues, 1);
            if (stillTowork)
            {
                IndexSubActionTodraw = 0;
            }
            else
            {
                NeedDisplayTitleOfSubActions = true;
            }
        }

        if (!NeedDisplayTitleOfSubActions)
        {
            if (((ActionRemblaiement)act).DesignValues != null && _typeVerification != EnumTypeAffichage.ELS)
            {
                stillTowork = DrawDesignValues(e, sb, ((ActionRemblaiement)act).DesignValues);
            }

            if (stillTowork)
            {
                DrawSubStrings(e, "");
            }
        }

        return stillTowork;
    }

    /// <summary>
    /// Draws the design value lines from IndexSubActionTodraw onward and returns false at the first
    /// one that does not fit.
    /// </summary>
    private bool DrawDesignValues(IPrintPageEventArgs e, StringBuilder sb, SoilDesignValues designValues)
    {
        sb.Clear();
        List<string> designValuesToPrint = designValues.GetStringToPrint();
        bool stillTowork = true;
        while (stillTowork && IndexSubActionTodraw < designValuesToPrint.Count)
        {
            string st = designValuesToPrint[IndexSubActionTodraw];
            stillTowork = DrawSubStrings(e, st);
        }

        return stillTowork;
    }

    /// <summary>
    /// Earthquake action: the same as the generic layout but without the blank line after the title
    /// block.
    /// </summary>
    private bool DrawActionsTabSeisme(IPrintPageEventArgs e, StringBuilder sb, IPrintableAction act)
    {
        if (NeedDisplayTitleOfSubActions)
        {
            List<string> stringsToPrint = act.GetStringToPrint(_typeVerification != EnumTypeAffichage.ELS);

            foreach (string st in stringsToPrint)
            {
                sb.AppendLine(st.AddTab());
            }

            if (!DrawStrings(e, sb.ToString()))
            {
                return false;
            }
        }

        sb.Clear();

        List<string> subToprint = act.GetSubStringToPrint(false);
        bool stillTowork = true;

        while (stillTowork && IndexSubActionTodraw < subToprint.Count)
        {
            string st = subToprint[IndexSubActionTodraw];

            stillTowork = DrawSubStrings(e, st);
        }

        return stillTowork;
    }

    /// <summary>
    /// Coefficient action: the title block, then sub-lines unless automatic correction is on.
    /// </summary>
    private bool DrawActionsTabActionMel(IPrintPageEventArgs e, StringBuilder sb, KReaAction act)
    {
        bool stillTowork = false;


        if (NeedDisplayTitleOfSubActions)
        {
            stillTowork = DrawActionMelSubActionTitle(e, sb, act);
            if (!stillTowork)
            {
                return false;
            }
        }

        if (!((ActionCoefficientMEL)act).AutoCorrectionAngleContreButee)
        {
            stillTowork = DrawActionMelSubActionContent(e, sb, act);
        }

        return stillTowork;
    }

    private bool DrawActionMelSubActionContent(IPrintPageEventArgs e, StringBuilder sb, KReaAction act)
    {
        sb.Clear();
        List<string> subToprint = ((ActionCoefficientMEL)act).GetStringSubToPrint(false);
        bool stillTowork = true;
        while (stillTowork && IndexSubActionTodraw < subToprint.Count)
        {
            string st = subToprint[IndexSubActionTodraw];

            stillTowork = DrawSubStrings(e, st);
        }

        return stillTowork;
    }

    /// <summary>
    /// Draws the coefficient action's title block; with automatic correction, no sub-lines follow,
    /// so a blank spacer closes the action here.
    /// </summary>
    private bool DrawActionMelSubActionTitle(IPrintPageEventArgs e, StringBuilder sb, KReaAction act)
    {
        List<string> toPrint = act.GetStringToPrint(_typeVerification != EnumTypeAffichage.ELS);
        foreach (string st in toPrint)
        {
            sb.AppendLine(st.AddTab());
        }

        bool stillTowork = DrawStrings(e, sb.ToString());

        if (stillTowork && ((ActionCoefficientMEL)act).AutoCorrectionAngleContreButee)
        {
            DrawSubStrings(e, "");
        }

        return stillTowork;
    }

    /// <summary>
    /// Skips the action without drawing and clears any page-break request so drawing continues.
    /// </summary>
    private void DrawActionsTabIgnorableAction(IPrintPageEventArgs e)
    {
        if (CurrentEcran == Project.EnumEcran.Ecran1)
        {
            IndexActionTodraw01++;
        }
        else
        {
            IndexActionTodraw02++;
        }

        NeedDisplayPhase = false;
        e.HasMorePages = false;
    }

    /// <summary>
    /// Moves to the next phase once ImpressionFini holds: both screens' indexes restart, the title
    /// is shown again and XQuadrillage++ places the next phase in the next column.
    /// </summary>
    private void CheckPassToNextPhase(string commentEcran1, string commentEcran2)
    {
        bool allPrinted = ImpressionFini(commentEcran1, commentEcran2);

        

        if (allPrinted)
        {

            IndexActionTodraw01 = 0;
            IndexActionTodraw02 = 0;
            IndexPhaseToDraw++;
            // When there is no list of phases to print, or it is exhausted, the phase number
            // itself is used as the position in the ordered list.
            _indexInPhasagePhaseList = (_phasesToPrint != null && IndexPhaseToDraw < _phasesToPrint.Count) ?
                _project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy().IndexOf(_phasesToPrint[IndexPhaseToDraw]) : 
                IndexPhaseToDraw;

            NeedDisplayPhase = true;
            NeedDisplayTitleOfSubActions = true;
            XQuadrillage++;
        }
    }

    /// <summary>
    /// A simple-screen project is done when screen 1 is done. A double-screen project is done only
    /// when screen 2 is done, since screen 1 is always handled before it.
    /// </summary>
    private bool ImpressionFini(string commentEcran1, string commentEcran2)
    {
        return (MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran
                && ImpressionEcran1Fini(commentEcran1))
               || (MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran
                   && ImpressionEcran2Fini(commentEcran2));
    }

    /// <summary>
    /// Screen 2 is done when all its actions are drawn, or, with no actions and while on screen 2,
    /// when its comment is no longer pending or is empty.
    /// </summary>
    private bool ImpressionEcran2Fini(string commentEcran2)
    {
        return NbActionsTodraw02 > 0 && IndexActionTodraw02 >= NbActionsTodraw02
               || NbActionsTodraw02 == 0 && !NeedDisplayComment && CurrentEcran == Project.EnumEcran.Ecran2
               || NbActionsTodraw02 == 0 && string.IsNullOrEmpty(commentEcran2) &&
               CurrentEcran == Project.EnumEcran.Ecran2;
    }

    /// <summary>
    /// Screen 1 is done when no action is left and no comment is pending, or when it has neither
    /// actions nor a comment.
    /// </summary>
    private bool ImpressionEcran1Fini(string commentEcran1)
    {
        return !(NbActionsTodraw01 > 0 && IndexActionTodraw01 < NbActionsTodraw01) &&
               !(NbActionsTodraw01 == 0 && NeedDisplayComment)
               || NbActionsTodraw01 == 0 && string.IsNullOrEmpty(commentEcran1);
    }

    /// <summary>
    /// Stays on screen 1 while it still has actions, or while it has only a pending comment.
    /// Otherwise a double-screen project switches to screen 2, and the first switch from screen 1
    /// marks screen 2's comment as pending.
    /// </summary>
    private void InitNeedDisplayCommentAndCurrentEcran()
    {
        if (NbActionsTodraw01 == 0 && NeedDisplayComment ||
            (NbActionsTodraw01 > 0 && IndexActionTodraw01 < NbActionsTodraw01))
        {
            CurrentEcran = Project.EnumEcran.Ecran1;
        }
        else if (_project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
        {
            if (CurrentEcran == Project.EnumEcran.Ecran1)
            {
                NeedDisplayComment = true;
            }
                
            CurrentEcran = Project.EnumEcran.Ecran2;
        }
    }

    /// <summary>
    /// Returns true only when the header still has to be printed: there is text, the screen has
    /// something to draw, and DrawStrings could not fit it. An empty header, or a screen whose
    /// actions are all ignorable, counts as done.
    /// </summary>
    private bool DrawActionTabComment(IPrintPageEventArgs e)
    {
        string st = string.Empty;
        string comment = GetComments(e, CurrentEcran, out _);
        // The screen name is attempted when there is a comment, or when the screen has actions.
        if (!string.IsNullOrEmpty(comment) || CurrentEcran == Project.EnumEcran.Ecran1 && NbActionsTodraw01 > 0 ||
            CurrentEcran == Project.EnumEcran.Ecran2 && NbActionsTodraw02 > 0)
        {
            st = GetEcranName(e, out _);
        }

        if (!string.IsNullOrEmpty(comment))
        {
            st += (string.IsNullOrEmpty(st) ? comment : "\r\n" + comment);
        }

        return !string.IsNullOrEmpty(st) && IsSomethingToDraw(CurrentEcran, _indexInPhasagePhaseList) && !DrawStrings(e, st + "\r\n");
    }

    /// <summary>
    /// Draws the first nbHeaderItems strings one per line, then the rest as label/value pairs on
    /// one line each. Each value sits 110 units right of its label.
    /// </summary>
    private bool DrawActionOnTwoColumnsSynthesePhase(IPrintPageEventArgs e, List<string> stringList, int nbHeaderItems)
    {
        int count = stringList.Count;
        bool stillTowork = true;

        if (IndexSubActionTodraw < nbHeaderItems)
        {
            while (stillTowork && IndexSubActionTodraw < nbHeaderItems)
            {
                stillTowork = DrawSubStrings(e, stringList[IndexSubActionTodraw]);
            }
        }

        // The parity picks which indexes are labels. With 2 header items, labels are 2, 4, … and
        // values 3, 5, …; with 1 header item, labels are 1, 3, … and values 2, 4, ….
        bool headerItemIsOnTwoColumns = nbHeaderItems % 2 == 0;
        while (stillTowork && IndexSubActionTodraw < count)
        {
            bool isOnColumn1 = IndexSubActionTodraw % 2 == 0;
            if (headerItemIsOnTwoColumns == isOnColumn1)
            {
                // A label normally does not move down, so its value prints on the same line. Only
                // the last string, which has no value after it, advances the line itself.
                stillTowork = DrawSubStrings(e, stringList[IndexSubActionTodraw], IndexSubActionTodraw < (count - 1));
                // A label that did not fit keeps its index, so it is drawn again in the next cell.
                if (stillTowork)
                {
                    IndexSubActionTodraw += 1;
                }
            }
            else
            {
                // The value moves the line down and advances the index through DrawSubStrings.
                stillTowork = DrawSubStrings(e, stringList[IndexSubActionTodraw], false, 110);
            }
        }

        return stillTowork;
    }

    /// <summary>
    /// The screen name is shown only in double-screen projects and only before the screen's first
    /// action; otherwise the method returns an empty string, measured as such.
    /// </summary>
    private string GetEcranName(IPrintPageEventArgs e, out int heightEcranName)
    {
        string ecranName = string.Empty;

        if (MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran &&
            ((CurrentEcran == Project.EnumEcran.Ecran1 && IndexActionTodraw01 == 0) ||
             (CurrentEcran == Project.EnumEcran.Ecran2 && IndexActionTodraw02 == 0)))
        {
            ecranName = Project.Localizer[$"EnumEcran.{CurrentEcran}"];
        }

        // Measured with the header font; the callers shown discard this height.
        heightEcranName = (int)e.Graphics.MeasureString(ecranName, FontsConfigPrinting.DataHeaderFont).Height;
        return ecranName;
    }

    /// <summary>
    /// Returns the phase comment, truncated to LimitCaractComment and ending with a line break. The
    /// out height is measured at the current drawing width and is 0 when there is no comment.
    /// </summary>
    private string GetComments(IPrintPageEventArgs e, Project.EnumEcran currentEcran, out int height)
    {
        StringBuilder stComment = new();
        height = 0;

        // The phase at print index 0 never gets a comment.
        if (IndexPhaseToDraw == 0)
        {
            return stComment.ToString();
        }

        string comment = currentEcran == Project.EnumEcran.Ecran1
            ? _project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[_indexInPhasagePhaseList].Commentaire
            : _project.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[_indexInPhasagePhaseList].Commentaire;

        if (comment != string.Empty)
        {
            stComment.AppendLine(comment.TruncateString(ConfigPrinting.LimitCaractComment));

            height = ToolsPrinting.HeigthStringMultiLine(e.Graphics, stComment.ToString(),
                GetCurrentRectangle().Width, FontsConfigPrinting.DataFont);
        }

        return stComment.ToString();
    }

    /// <summary>
    /// Draws a whole block in the current cell, or nothing. When the block does not fit, it moves
    /// to the next column, or to column 0 on a new page after column 3, and returns false.
    /// </summary>
    private bool DrawStrings(IPrintPageEventArgs e, string st)
    {
        Rectangle rectcompare = GetCurrentRectangle();
        int height = ToolsPrinting.HeigthStringMultiLine(e.Graphics, st, rectcompare.Width, FontsConfigPrinting.DataFont);

        // The test is strict: a 40-high block in a 40-high cell is still drawn here, whereas
        // DrawSubStrings would move on.
        if (rectcompare.Height - height < 0 && XQuadrillage < 3)
        {
            ReinitQuadrillage();
            XQuadrillage++;
            e.HasMorePages = false;
            return false;
        }

        if (rectcompare.Height - height < 0 && XQuadrillage >= 3)
        {
            ReinitQuadrillage();
            XQuadrillage = 0;
            e.HasMorePages = true;
            return false;
        }

        // Drawn with the phase margins, while the cell shrinks by the measured height alone.
        ToolsPrinting.DrawString(e, st,
            rectcompare.SetRectangleMargin(ConfigPrinting.PhasMarginTop, ConfigPrinting.PhasMarginLeft,
                ConfigPrinting.PhasMarginRight, 0), FontsConfigPrinting.DataFont,
            SformatsConfigPrinting.LineUpFormat, Padding.Empty);

        // Shrinks the shared cell itself, so later strings start below this block.
        _quadrillage.FirstOrDefault(rct => rct.X == XQuadrillage && rct.Y == YQuadrillage)!._Rectangle.Y =
            rectcompare.Y + height;
        _quadrillage.FirstOrDefault(rct => rct.X == XQuadrillage && rct.Y == YQuadrillage)!._Rectangle.Height =
            rectcompare.Height - height;

        e.HasMorePages = false;
        return true;
    }

    /// <summary>
    /// Inline drawing of one header line, preceded by the pending comment if there is one. When
    /// both do not fit together, it only requests a new page and leaves the indexes unchanged.
    /// </summary>
    private void DrawStringsInline(IPrintPageEventArgs e, string st)
    {
        int heightToPrint = 0;
        string commentToDraw = string.Empty;
        int heightComment = 0;

        if (NeedDisplayComment)
        {
            commentToDraw = GetComments(e, CurrentEcran, out heightComment);
        }

        int currHeight = ToolsPrinting.HeigthStringMultiLine(e.Graphics, st,
            GetCurrentRectangle().Width, FontsConfigPrinting.DataFont);

        // heightToPrint is always 0 here, so the test covers only the comment and this line.
        if (DrawAera.Height - (heightToPrint + heightComment + currHeight) < 0)
        {
            e.HasMorePages = true;
        }
        else
        {
            // The comment is printed once, just above the first line that fits, and is then
            // cleared.
            if (NeedDisplayComment && heightComment != 0)
            {
                ToolsPrinting.DrawString(e, commentToDraw,
                    DrawAera, FontsConfigPrinting.DataFont,
                    SformatsConfigPrinting.LineUpFormat, Padding.Empty);

                DrawAera.Y += heightComment;
                DrawAera.Height -= heightComment;

                NeedDisplayComment = false;
            }

            ToolsPrinting.DrawString(e, st,
                DrawAera, FontsConfigPrinting.DataFont,
                SformatsConfigPrinting.LineUpFormat, Padding.Empty);


            DrawAera.Y += currHeight;
            DrawAera.Height -= currHeight;
            IndexActionTodraw++;
            e.HasMorePages = false;
        }
    }

    /// <summary>
    /// Inline drawing of one sub-line. When the line fits, the sub-line index advances; when it
    /// does not, a page break is requested and the index stays for a retry.
    /// </summary>
    private void DrawSubStringsInline(IPrintPageEventArgs e, string st)
    {
        int currHeight = ToolsPrinting.HeigthStringMultiLine(e.Graphics, st,
            GetCurrentRectangle().Width, FontsConfigPrinting.DataFont);


        if (DrawAera.Height - currHeight < 0)
        {
            NeedDisplayTitleOfSubActions = false;
            e.HasMorePages = true;
        }
        else
        {
            ToolsPrinting.DrawString(e, st,
                DrawAera, FontsConfigPrinting.DataFont,
                SformatsConfigPrinting.LineUpFormat, Padding.Empty);


            DrawAera.Y += currHeight;
            DrawAera.Height -= currHeight;
            IndexSubActionTodraw++;
            NeedDisplayPhase = false;
            e.HasMorePages = false;
            NeedDisplayTitleOfSubActions = false;
        }
    }

    /// <summary>
    /// Draws one line in the current grid cell. ignoreSaut keeps the cell and the index unchanged
    /// so the next string shares the line, and xOffset shifts only the drawing position, not the
    /// width.
    /// </summary>
    private bool DrawSubStrings(IPrintPageEventArgs e, string st, bool ignoreSaut = false, int xOffset = 0)
    {
        // Rectangle is a struct, so this is a local copy; the cell only changes through the writes
        // below.
        Rectangle rectcompare = _quadrillage.Where(it => it.X == XQuadrillage && it.Y == YQuadrillage).Select(it => it._Rectangle).First();

        int height = ToolsPrinting.HeigthStringMultiLine(e.Graphics, st,
            rectcompare.Width, FontsConfigPrinting.DataFont);

        // An empty string is measured as one "O", so a blank spacer still takes one line of
        // height.
        if (height == 0)
        {
            height = ToolsPrinting.HeigthStringMultiLine(e.Graphics, "O",
                rectcompare.Width, FontsConfigPrinting.DataFont);
        }

        rectcompare.X += xOffset;

        // Uses <= 0, so a sub-line needs some room to spare. It clears the title flag even on
        // failure, so callers that need the title redrawn set it back.
        if (rectcompare.Height - height <= 0 && XQuadrillage < 3)
        {
            ReinitQuadrillage();
            XQuadrillage++;
            NeedDisplayTitleOfSubActions = false;
            e.HasMorePages = false;
            return false;
        }

        if (rectcompare.Height - height <= 0 && XQuadrillage >= 3)
        {
            ReinitQuadrillage();
            NeedDisplayTitleOfSubActions = false;
            XQuadrillage = 0;
            e.HasMorePages = true;
            return false;
        }

        ToolsPrinting.DrawString(e, st,
            rectcompare, FontsConfigPrinting.DataFont,
            SformatsConfigPrinting.LineUpFormat, Padding.Empty);

        if (!ignoreSaut)
        {
            _quadrillage.FirstOrDefault(rct => rct.X == XQuadrillage && rct.Y == YQuadrillage)!._Rectangle.Y =
                rectcompare.Y + height;
            _quadrillage.FirstOrDefault(rct => rct.X == XQuadrillage && rct.Y == YQuadrillage)!._Rectangle.Height =
                rectcompare.Height - height;
            IndexSubActionTodraw++;
        }

        NeedDisplayPhase = false;
        e.HasMorePages = false;
        NeedDisplayTitleOfSubActions = false;
        return true;
    }

    
    /// <summary>
    /// Inline mode uses DrawAera; grid mode uses the cell at the current column and row, and First
    /// throws if that cell is missing.
    /// </summary>
    private Rectangle GetCurrentRectangle()
    {
        return _quadrillage == null ? 
            DrawAera 
            : _quadrillage.Where(it => it.X == XQuadrillage && it.Y == YQuadrillage).Select(it => it._Rectangle).First();
    }


    private void ReinitQuadrillage()
    {
        _quadrillage = _savQuadrillage;
    }
}
