/*
 * Prints the actions of one construction phase, either as a running list inside a single rectangle
 * (DrawActionsInLine) or cell by cell in a grid of page areas for one or two screens
 * (DrawActionsTab). Each call draws as much as fits and leaves cursor properties (phase, action
 * and sub-action indexes, grid column, display flags) where it stopped. e.HasMorePages asks for a
 * new page, and the caller is expected to call again so drawing resumes from those cursors. Grid
 * cells are shrunk from the top as text is placed. The column advances when a cell overflows, and
 * the page changes after column 3.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components.Synthesis;
using KRea.PrintingLibrary.Utils;

namespace KRea.PrintingLibrary.Components.Actions
{
    internal class ActionsPrinting
    {
        /// <summary>
        /// Position of the current phase in the branch-ordered phase list. In grid mode it differs
        /// from IndexPhaseToDraw, which indexes _phasesToPrint instead.
        /// </summary>
        private int _indexInPhasagePhaseList;

        /// <summary>
        /// Cursor of the inline mode. DrawStringsInline advances it once an action's title line has
        /// been drawn.
        /// </summary>
        internal int IndexActionTodraw { get; private set; }

        /// <summary>
        /// Grid-mode cursors for screen 1 and screen 2 (IndexActionTodraw02 below). They are kept
        /// apart so each screen's actions resume independently, and both are reset when the phase
        /// changes.
        /// </summary>
        internal int IndexActionTodraw01 { get; private set; }

        internal int IndexActionTodraw02 { get; private set; }

        /// <summary>
        /// Kept as a field rather than a property so its Y and Height can be changed in place
        /// (Rectangle is a struct) as inline text consumes the area.
        /// </summary>
        internal Rectangle DrawAera;
#pragma warning disable IDE0052
        private readonly Project _projets;
#pragma warning restore IDE0052
        /// <summary>
        /// Only set by the grid constructor. It stays null in inline mode, and CheckPassToNextPhase
        /// checks for that.
        /// </summary>
        private readonly List<Phase> _phasesToPrint;
        private readonly DonneesProjet _donneesProjet;
        private readonly EnumTypeAffichage _typeVerification;
        /// <summary>
        /// Grid cells addressed by (X = column, Y = row). The cell's rectangle is moved down and
        /// shortened after each draw, so it always describes the free space left. Null in inline
        /// mode, which makes GetCurrentRectangle fall back to DrawAera.
        /// </summary>
        private List<CellSynthesePhase> _quadrillage;
        private readonly List<CellSynthesePhase> _savQuadrillage;

        internal Project.EnumEcran CurrentEcran { get; private set; } // affichage des actions écran 1/2
        internal int IndexPhaseToDraw { get; private set; } // index de la phase
        internal int IndexSubActionTodraw { get; private set; } // index sousactions
        internal bool NeedDisplayPhase { get; private set; } // do we need display Phase info
        internal bool NeedDisplayTitleOfSubActions { get; private set; } // if true the title of the subaction will be displayed
        internal bool NeedDisplayComment { get; private set; } // if true the comment will be displayed
        internal int XQuadrillage { get; private set; } // pour le quadrillag

        /// <summary>
        /// Row of the grid this printer writes into. It is fixed for the object's lifetime, while
        /// the column (XQuadrillage) moves.
        /// </summary>
        private int YQuadrillage { get; }
        /// <summary>
        /// Action count of the phase on the chosen screen, used only by the inline mode. The grid
        /// constructor leaves it at 0.
        /// </summary>
        private int NbActionsTodraw { get; }
        /// <summary>
        /// Per-screen action counts for grid mode. NbActionsTodraw02 stays 0 unless the active
        /// project is double-screen.
        /// </summary>
        private int NbActionsTodraw01 { get; }
        private int NbActionsTodraw02 { get; }

        /// <summary>
        /// Inline-mode constructor. indexPhase is used directly as the position in the
        /// branch-ordered phase list, and only one screen's data is printed.
        /// </summary>
        internal ActionsPrinting(Rectangle drawAera, Project projets, EnumTypeAffichage typeVerification, int indexPhase, int actionsIndex01, int indexSubActionToDraw, bool needDisplayTitleOfSubActions,
            Project.EnumEcran currentEcran, bool needDisplayComment)
        {
            DrawAera = drawAera;
            _projets = projets;
            _typeVerification = typeVerification;
            IndexPhaseToDraw = indexPhase;
            _indexInPhasagePhaseList = IndexPhaseToDraw;
            IndexActionTodraw01 = actionsIndex01;
            IndexActionTodraw = actionsIndex01;
            IndexSubActionTodraw = indexSubActionToDraw;
            NeedDisplayTitleOfSubActions = needDisplayTitleOfSubActions;
            CurrentEcran = currentEcran;
            NeedDisplayComment = needDisplayComment;

            // Everything printed inline comes from the screen selected at construction; it does
            // not switch screens later.
            _donneesProjet = CurrentEcran == Project.EnumEcran.Ecran1 ? _projets.DonneesProjet1 : _projets.DonneesProjet2;

            NbActionsTodraw = _donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[_indexInPhasagePhaseList].Actions.Count;
        }

        /// <summary>
        /// Grid-mode constructor. indexPhase indexes phasesToPrint and is translated into the
        /// ordered-list position. _donneesProjet and DrawAera are not set here, so this instance is
        /// meant for DrawActionsTab.
        /// </summary>
        internal ActionsPrinting(List<CellSynthesePhase> quadrillage, Project projets, List<Phase> phasesToPrint, int xQuadrillage, int indexPhase, int yQuadrillage, int actionsIndex01,
            int actionsIndex02, int indexSubActionToDraw, bool needDisplayTitleOfSubActions, Project.EnumEcran currentEcran, bool needDisplayComment, EnumTypeAffichage typeVerification)
        {
            _quadrillage = quadrillage;
            _savQuadrillage = quadrillage;
            _projets = projets;
            _phasesToPrint = phasesToPrint;
            XQuadrillage = xQuadrillage;
            IndexPhaseToDraw = indexPhase;
            // The position found in screen 1's ordered list is also used to read screen 2's phases
            // (constructor and GetComments), so both lists are read at the same position.
            _indexInPhasagePhaseList = _projets.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy().IndexOf(_phasesToPrint[indexPhase]);
            IndexActionTodraw01 = actionsIndex01;
            IndexActionTodraw02 = actionsIndex02;
            YQuadrillage = yQuadrillage;
            NbActionsTodraw01 = _projets.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[_indexInPhasagePhaseList].Actions.Count;
            // Reads the type of Project.ActiveProject rather than of the projets argument when
            // deciding whether screen 2 has anything to count.
            if (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                NbActionsTodraw02 = _projets.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[_indexInPhasagePhaseList].Actions.Count;
            }
            IndexSubActionTodraw = indexSubActionToDraw;
            NeedDisplayTitleOfSubActions = needDisplayTitleOfSubActions;
            CurrentEcran = currentEcran;
            NeedDisplayComment = needDisplayComment;
            _typeVerification = typeVerification;
        }

        /// <summary>
        /// Draws the localized action-list header, then walks the actions from IndexActionTodraw
        /// until they run out or a page break is requested. Errored, ignorable and (under ELS)
        /// coefficient actions are skipped by advancing the index. Otherwise the title goes through
        /// DrawStringsInline, which advances IndexActionTodraw, followed by the sub-lines from
        /// IndexSubActionTodraw. The convergence line is only added when the loop ends without a
        /// page break.
        /// </summary>
        internal void DrawActionsInLine(IPrintPageEventArgs e)
        {
            var sb = new StringBuilder();
            if (NbActionsTodraw > 0)
            {
                // The header is drawn on every call when the phase has actions, and the sub-line
                // cursor is reset to 0 right after.
                DrawSubStringsInline(e, string.Format("{0}\r\n", Project.Localizer["KreaPrintResultsTab.LblListeActions", LocalizedGroup.Contenu]));
                IndexSubActionTodraw = 0;
            }
            // for each action
            while (IndexActionTodraw < NbActionsTodraw && !e.HasMorePages)
            {
                // on recupere l'action courante
                KReaBusinessLibrary.Actions.KReaAction action = _donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[_indexInPhasagePhaseList].Actions[IndexActionTodraw];
                // Errored actions are skipped silently. Clearing HasMorePages keeps the loop going
                // to the next action.
                if (action.HasError)
                {
                    IndexActionTodraw++;
                    e.HasMorePages = false;
                    continue;
                }

                if (isIgnorableAction(action, CurrentEcran, _typeVerification))
                {
                    IndexActionTodraw++;
                    e.HasMorePages = false;
                }
                else if (action.GetType() == typeof(KReaBusinessLibrary.Actions.ActionCoefficientMEL))
                {
                    // Coefficient actions print nothing under ELS and are stepped over in the else
                    // branch.
                    if (_typeVerification != EnumTypeAffichage.ELS)
                    {
                        // When the title is not wanted, sb stays empty and DrawStringsInline still
                        // runs with empty text. That call is what advances IndexActionTodraw.
                        if (NeedDisplayTitleOfSubActions)
                        {
                            sb.Clear();
                            foreach (string v in action.GetStringToPrint(_typeVerification != EnumTypeAffichage.ELS))
                            {
                                sb.Append(v.addTab(1));
                            }
                        }
                        DrawStringsInline(e, sb.ToString());
                        // With automatic abutment-angle correction enabled, only the title is
                        // printed and the sub-lines are skipped.
                        if (!((KReaBusinessLibrary.Actions.ActionCoefficientMEL)action).AutoCorrectionAngleContreButee)
                        {
                            sb.Clear();
                            List<string> stsSub = ((KReaBusinessLibrary.Actions.ActionCoefficientMEL)action).GetStringSubToPrint(true);
                            // This loop also stops as soon as a sub-line fails to fit and
                            // HasMorePages becomes true.
                            for (int isub = IndexSubActionTodraw; isub < stsSub.Count && !e.HasMorePages; isub++)
                            {
                                string stsb = stsSub[isub];
                                DrawSubStringsInline(e, stsb);
                            }
                        }
                    }
                    else
                    {
                        IndexActionTodraw++;
                        e.HasMorePages = false;
                    }

                }
                else
                {
                    sb.Clear();
                    foreach (string s in action.GetStringToPrint(_typeVerification != EnumTypeAffichage.ELS))
                    {
                        sb.Append(s.addTab(1));
                    }

                    DrawStringsInline(e, sb.ToString());

                    // Soil actions print their design-value lines (except under ELS) only when
                    // DesignValues is set. Other actions print their generic sub-lines.
                    if (action is KReaBusinessLibrary.Actions.ISoilAction soilAction)
                    {
                        if (soilAction.DesignValues != null)
                        {
                            if (_typeVerification != EnumTypeAffichage.ELS)
                            {
                                sb.Clear();
                                List<string> stss1 = soilAction.GetStringSubToPrint(true);
                                for (int i2 = IndexSubActionTodraw; i2 < stss1.Count; i2++)
                                {
                                    string st2 = stss1[i2];
                                    DrawSubStringsInline(e, st2);
                                }
                            }
                        }
                    }
                    else
                    {
                        sb.Clear();
                        List<string> stss = action.GetSubStringToPrint(true);
                        for (int i = IndexSubActionTodraw; i < stss.Count; i++)
                        {
                            string st = stss[i];
                            DrawSubStringsInline(e, st);
                        }
                    }
                }

                // Once an action is finished without a page break, the next action's sub-lines
                // start from their first entry.
                if (!e.HasMorePages) IndexSubActionTodraw = 0;

                // After the last action a single-space line is drawn as a separator before the
                // iteration summary.
                if (IndexActionTodraw == NbActionsTodraw && !e.HasMorePages)
                {
                    DrawStringsInline(e, " ");
                }
            }

            // Reuses _indexInPhasagePhaseList, so the results belong to the same phase whose
            // actions were listed.
            if (!e.HasMorePages) DrawNbIterations(e, _indexInPhasagePhaseList);
        }

        /// <summary>
        /// Reads the iteration count and convergence flag from the ELS or ELU results of the phase.
        /// It prints a sentence only when the calculation converged, so an unconverged or
        /// result-less phase adds nothing.
        /// </summary>
        private void DrawNbIterations(IPrintPageEventArgs e, int indexPhase)
        {
            int nbIterationsRes = 0;
            bool aConverge = false;
            var phases = _donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy();
            if (_typeVerification == EnumTypeAffichage.ELS)
            {
                // The flag passed to HasResults is false here because this branch only runs for
                // ELS, and it is true in the ELU branch.
                if (phases[indexPhase].HasResults(_typeVerification != EnumTypeAffichage.ELS))
                {
                    nbIterationsRes = phases[indexPhase].ResultatsELS.NbIterations;
                    aConverge = phases[indexPhase].ResultatsELS.AConverge;
                }
            }
            else
            {
                if (phases[indexPhase].HasResults(_typeVerification != EnumTypeAffichage.ELS))
                {
                    nbIterationsRes = phases[indexPhase].ResultatsELU.NbIterations;
                    aConverge = phases[indexPhase].ResultatsELU.AConverge;
                }
            }

            // Plural suffix: 3 iterations gives "s", while 1 or 0 gives none.
            string isEndOfSentence = (nbIterationsRes > 1) ? "s" : string.Empty;
            if (aConverge)
            {
                DrawSubStringsInline(e, string.Format("{0} {1} {2}{3}.\r\n", Project.Localizer["KreaPrintResultsTab.LblCalculConverge", LocalizedGroup.Contenu], nbIterationsRes,
                                                      Project.Localizer["KreaPrintResultsTab.LblNbIteration", LocalizedGroup.Contenu], isEndOfSentence));
            }
        }


        /// <summary>
        /// True as soon as one action of phase iPhase on the given screen is not ignorable. A phase
        /// with no actions, or with only ignorable ones, returns false.
        /// </summary>
        private bool IsSomethingToDraw(Project.EnumEcran onWall, int iPhase)
        {
            DonneesProjet curDon = onWall == Project.EnumEcran.Ecran1 ? _projets.DonneesProjet1 : _projets.DonneesProjet2;
            foreach (KReaBusinessLibrary.Actions.KReaAction act in curDon.Phasage.GetPhasesOrderedByBranchHierarchy()[iPhase].Actions)
            {
                if (!isIgnorableAction(act, onWall, _typeVerification)) return true;
            }

            return false;
        }

        /// <summary>
        /// An action is skipped when it has an error. Under ELS, combination, overload and seismic
        /// actions are also skipped. On screen 2, anchorage/rooting actions are skipped as well.
        /// </summary>
        private static bool isIgnorableAction(KReaBusinessLibrary.Actions.KReaAction act, Project.EnumEcran ecran, EnumTypeAffichage typeVerification)
        {
            return act.HasError || ((typeVerification == EnumTypeAffichage.ELS && (act.TypeAction == KReaBusinessLibrary.Actions.EnumActions.ACTION_COMBI ||
                                                                                   act.TypeAction == KReaBusinessLibrary.Actions.EnumActions.ACTION_SURCHARGE ||
                                                                                   act.TypeAction == KReaBusinessLibrary.Actions.EnumActions.Seisme)) || (ecran == Project.EnumEcran.Ecran2 &&
                                                                                                                                                                 act.TypeAction ==
                                                                                                                                                                 KReaBusinessLibrary.Actions.EnumActions.ACTION_ANCRAGE_RACINAGE));
        }

        /// <summary>
        /// Grid-mode step. It picks the screen, draws that screen's pending comment/name block if
        /// needed, then draws at most one action, and finally checks whether the phase is complete.
        /// A comment that does not fit makes it return early with NeedDisplayComment still true, so
        /// the next call retries it.
        /// </summary>
        internal void DrawActionsTab(IPrintPageEventArgs e)
        {
            var sb = new StringBuilder();

            // s'il y a des commentaires à imprimer
            int heightCommentEcran1;
            // Both screens' comments are fetched only to let CheckPassToNextPhase know whether
            // they are empty. The out height is overwritten and not used.
            string commentEcran1 = GetComments(e, Project.EnumEcran.Ecran1, out heightCommentEcran1);
            string commentEcran2 = _projets.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran ? string.Empty : GetComments(e, Project.EnumEcran.Ecran2, out heightCommentEcran1);

            InitNeedDisplayCommentAndCurrentEcran();
            // DrawActionTabComment returns true when the text did not fit, so NeedDisplayComment
            // stays true exactly while the comment is still pending.
            if (NeedDisplayComment) NeedDisplayComment = DrawActionTabComment(e);
            if (NeedDisplayComment) return;

            // Skipped when the current screen has no remaining action, which happens for a screen
            // with zero actions that only had a comment to show.
            if ((CurrentEcran == Project.EnumEcran.Ecran1 && IndexActionTodraw01 < NbActionsTodraw01) || (CurrentEcran == Project.EnumEcran.Ecran2 && IndexActionTodraw02 < NbActionsTodraw02))
            {
                DrawActionsTabAction(e, sb);
            }
            CheckPassToNextPhase(commentEcran1, commentEcran2);
        }

        /// <summary>
        /// Fetches the action under the current screen's cursor and dispatches on its exact runtime
        /// type, so subclasses fall through to the generic drawer. An ignorable action is stepped
        /// over. Otherwise the cursor only advances when the drawer reports the action fully drawn;
        /// a false result leaves the indexes in place so the next call resumes inside the same
        /// action.
        /// </summary>
        private void DrawActionsTabAction(IPrintPageEventArgs e, StringBuilder sb)
        {
            KReaBusinessLibrary.Actions.KReaAction act = CurrentEcran == Project.EnumEcran.Ecran1 ? _projets.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[_indexInPhasagePhaseList].Actions[IndexActionTodraw01]
                : _projets.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[_indexInPhasagePhaseList].Actions[IndexActionTodraw02];
            if (isIgnorableAction(act, CurrentEcran, _typeVerification))
            {
                DrawActionsTabIgnorableAction(e);
            }
            else
            {
                //--- code d'impressions des actions
                //gestion dim affichage
                bool continueDrawing;
                if (act.GetType() == typeof(KReaBusinessLibrary.Actions.ActionSeisme))
                {
                    continueDrawing = DrawActionsTabSeisme(e, sb, act);
                }
                else if (act.GetType() == typeof(KReaBusinessLibrary.Actions.ActionCoefficientMEL))
                {
                    //gestion des sous actionsELS
                    continueDrawing = DrawActionsTabActionMel(e, sb, act);
                }
                else if (act.GetType() == typeof(KReaBusinessLibrary.Actions.ActionRemblaiement))
                {
                    //methode pour remblaiement
                    continueDrawing = DrawActionsTabActionRemblaiement(e, sb, act);
                }
                else if (act.GetType() == typeof(KReaBusinessLibrary.Actions.ActionRedefinitionCouchesSols))
                {
                    continueDrawing = DrawActionsTabActionModifCouche(e, sb, act);
                }
                else
                {
                    continueDrawing = DrawActionsTabAction(e, sb, act);
                }

                // On a partial draw, DrawSubStrings has already cleared
                // NeedDisplayTitleOfSubActions, so the resumed call skips the title and continues
                // from IndexSubActionTodraw.
                if (continueDrawing) UpdateIndexes();
            }
        }

        /// <summary>
        /// Called only after an action is fully drawn. It prepares the next action on the current
        /// screen to start with its title and first sub-line.
        /// </summary>
        private void UpdateIndexes()
        {
            //on passe a la sous action SUIVANTE
            IndexSubActionTodraw = 0;
            NeedDisplayTitleOfSubActions = true;

            if (CurrentEcran == Project.EnumEcran.Ecran1)
                IndexActionTodraw01++;
            else
                IndexActionTodraw02++;
        }

        /// <summary>
        /// Generic action: the title block followed by a blank line, then the sub-lines from
        /// IndexSubActionTodraw. DrawSubStrings advances that index on each successful line, so the
        /// loop ends when all lines are drawn or one does not fit. Returns true only if everything
        /// fit.
        /// </summary>
        private bool DrawActionsTabAction(IPrintPageEventArgs e, StringBuilder sb, KReaBusinessLibrary.Actions.IPrintableAction act)
        {
            var res = true;
            if (NeedDisplayTitleOfSubActions)
            {
                List<string> sts = act.GetStringToPrint(_typeVerification != EnumTypeAffichage.ELS);
                foreach (string s in sts)
                    sb.AppendLine(s.addTab(1));

                sb.AppendLine(string.Empty);
                // If the title block does not fit, the title flag stays true, so the whole title
                // is redrawn in the next cell or page.
                res = DrawStrings(e, sb.ToString());
            }

            if (res)
            {
                sb.Clear();
                List<string> sts = act.GetSubStringToPrint();
                while (res && IndexSubActionTodraw < sts.Count)
                {
                    string st = sts[IndexSubActionTodraw];
                    res = DrawSubStrings(e, st);
                }
            }
            return res;
        }

        /// <summary>
        /// Layer redefinition: a two-column block with 2 full-width header lines, then the design
        /// values (except under ELS). IndexSubActionTodraw tracks the position in the header list
        /// while the title flag is true, and the position in the design-value list afterwards.
        /// </summary>
        private bool DrawActionsTabActionModifCouche(IPrintPageEventArgs e, StringBuilder sb, KReaBusinessLibrary.Actions.KReaAction act)
        {
            List<string> sts = ((KReaBusinessLibrary.Actions.ActionRedefinitionCouchesSols)act).GetStringToPrint(_typeVerification != EnumTypeAffichage.ELS);
            // When resuming after the header is done and there are no design values to print, the
            // action is already complete, so res starts true.
            var res = !NeedDisplayTitleOfSubActions && (((KReaBusinessLibrary.Actions.ActionRedefinitionCouchesSols)act).DesignValues == null || _typeVerification == EnumTypeAffichage.ELS);
            if (NeedDisplayTitleOfSubActions)
            {
                res = DrawActionOnTwoColumnsSynthesePhase(e, sts, 2);
                if (res)
                {
                    IndexSubActionTodraw = 0;
                }
                else
                {
                    // A failed DrawSubStrings clears the flag. Setting it back means the next call
                    // resumes inside the header list from IndexSubActionTodraw rather than in the
                    // design values.
                    NeedDisplayTitleOfSubActions = true;
                }
            }
            // Design values are drawn once the header is done; the result of that draw then
            // decides completion.
            if ((res || !NeedDisplayTitleOfSubActions) && ((KReaBusinessLibrary.Actions.ActionRedefinitionCouchesSols)act).DesignValues != null && _typeVerification != EnumTypeAffichage.ELS)
            {
                res = DrawDesignValues(e, sb, ((KReaBusinessLibrary.Actions.ActionRedefinitionCouchesSols)act).DesignValues);
            }
            // Trailing blank line after a completed action. Its own fit result does not change the
            // returned value.
            if (res) DrawSubStrings(e, "");
            return res;
        }

        /// <summary>
        /// Backfill variant of the layer-redefinition drawer with 1 header line. Here the design
        /// values and trailing blank line are only attempted once the header has cleared the title
        /// flag.
        /// </summary>
        private bool DrawActionsTabActionRemblaiement(IPrintPageEventArgs e, StringBuilder sb, KReaBusinessLibrary.Actions.KReaAction act)
        {
            List<string> sts = ((KReaBusinessLibrary.Actions.ActionRemblaiement)act).GetStringToPrint(_typeVerification != EnumTypeAffichage.ELS);
            var res = !NeedDisplayTitleOfSubActions && (((KReaBusinessLibrary.Actions.ActionRemblaiement)act).DesignValues == null || _typeVerification == EnumTypeAffichage.ELS);
            if (NeedDisplayTitleOfSubActions)
            {
                res = DrawActionOnTwoColumnsSynthesePhase(e, sts, 1);
                if (res)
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
                if (((KReaBusinessLibrary.Actions.ActionRemblaiement)act).DesignValues != null && _typeVerification != EnumTypeAffichage.ELS) res = DrawDesignValues(e, sb, ((KReaBusinessLibrary.Actions.ActionRemblaiement)act).DesignValues);
                if (res) DrawSubStrings(e, "");
            }

            return res;
        }

        /// <summary>
        /// Draws the design-value lines from IndexSubActionTodraw, one per call to DrawSubStrings.
        /// An empty list returns true immediately.
        /// </summary>
        private bool DrawDesignValues(IPrintPageEventArgs e, StringBuilder sb, SoilDesignValues designValues)
        {
            sb.Clear();
            List<string> stss = designValues.GetStringToPrint(false);
            var res = true;
            while (res && IndexSubActionTodraw < stss.Count)
            {
                string st = stss[IndexSubActionTodraw];
                res = DrawSubStrings(e, st);
            }

            return res;
        }

        /// <summary>
        /// Seismic title is drawn without a trailing blank line, unlike the generic action.
        /// </summary>
        private bool DrawActionsTabSeisme(IPrintPageEventArgs e, StringBuilder sb, KReaBusinessLibrary.Actions.IPrintableAction act)
        {
            if (NeedDisplayTitleOfSubActions)
            {
                List<string> sts = act.GetStringToPrint(_typeVerification != EnumTypeAffichage.ELS);
                foreach (string s in sts) sb.AppendLine(s.addTab(1));
                // Returns with the title flag still true, so the title is redrawn in the next cell
                // or page.
                if (!DrawStrings(e, sb.ToString())) return false;
            }

            sb.Clear();
            List<string> stss = act.GetSubStringToPrint();
            var res = true;
            while (res && IndexSubActionTodraw < stss.Count)
            {
                string st = stss[IndexSubActionTodraw];
                res = DrawSubStrings(e, st);
            }

            return res;
        }

        /// <summary>
        /// res starts false, so returning true needs the title or the sub-content to have been
        /// drawn during this call.
        /// </summary>
        private bool DrawActionsTabActionMel(IPrintPageEventArgs e, StringBuilder sb, KReaBusinessLibrary.Actions.KReaAction act)
        {
            var res = false;
            if (NeedDisplayTitleOfSubActions)
            {
                res = DrawActionMelSubActionTitle(e, sb, act);
                if (!res) return false;
            }
            // With automatic abutment-angle correction enabled there is no sub-content, and
            // DrawActionMelSubActionTitle has already added the blank line.
            if (!((KReaBusinessLibrary.Actions.ActionCoefficientMEL)act).AutoCorrectionAngleContreButee)
            {
                res = DrawActionMelSubActionContent(e, sb, act);
            }

            return res;
        }

        private bool DrawActionMelSubActionContent(IPrintPageEventArgs e, StringBuilder sb, KReaBusinessLibrary.Actions.KReaAction act)
        {
            sb.Clear();
            List<string> stsSub = ((KReaBusinessLibrary.Actions.ActionCoefficientMEL)act).GetStringSubToPrint();
            var res = true;
            while (res && IndexSubActionTodraw < stsSub.Count)
            {
                string st = stsSub[IndexSubActionTodraw];
                res = DrawSubStrings(e, st);
            }

            return res;
        }

        /// <summary>
        /// Appends the title lines to sb and draws them as one block. When correction is automatic,
        /// a blank line closes the action here because no sub-lines follow.
        /// </summary>
        private bool DrawActionMelSubActionTitle(IPrintPageEventArgs e, StringBuilder sb, KReaBusinessLibrary.Actions.KReaAction act)
        {
            bool res;
            foreach (string v in act.GetStringToPrint(_typeVerification != EnumTypeAffichage.ELS))
                sb.AppendLine(v.addTab(1));
            res = DrawStrings(e, sb.ToString());
            if (res && ((KReaBusinessLibrary.Actions.ActionCoefficientMEL)act).AutoCorrectionAngleContreButee) DrawSubStrings(e, "");
            return res;
        }

        /// <summary>
        /// Steps over an ignorable action without drawing anything. HasMorePages is cleared so the
        /// caller keeps drawing on this page.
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
            NeedDisplayPhase = false; //tout est imrpimé
            e.HasMorePages = false;
        }

        /// <summary>
        /// When the phase is complete on every screen that matters, this moves to the next phase in
        /// the next grid column, with both screen cursors back at 0 and the phase and title flags
        /// set again.
        /// </summary>
        private void CheckPassToNextPhase(string commentEcran1, string commentEcran2)
        {
            if (ImpressionFini(commentEcran1, commentEcran2)) //alors on passe à la nouvelle phase
            {
                IndexActionTodraw01 = 0;
                IndexActionTodraw02 = 0;
                IndexPhaseToDraw++;
                // Past the end of _phasesToPrint, or in inline mode, the raw phase counter is
                // stored instead of a looked-up position.
                _indexInPhasagePhaseList = (_phasesToPrint == null || IndexPhaseToDraw >= _phasesToPrint.Count) ? IndexPhaseToDraw : _projets.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy().IndexOf(_phasesToPrint[IndexPhaseToDraw]);
                NeedDisplayPhase = true;
                NeedDisplayTitleOfSubActions = true;
                XQuadrillage++;
            }
        }

        /// <summary>
        /// A single-screen project is finished when screen 1 is done. A double-screen project is
        /// finished only when screen 2 is done; screen 2 is reached only after screen 1 has no
        /// actions left.
        /// </summary>
        private bool ImpressionFini(string commentEcran1, string commentEcran2)
        {
            return (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran && ImpressionEcran1Fini(commentEcran1)) || (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran && ImpressionEcran2Fini(commentEcran2));
        }

        private bool ImpressionEcran2Fini(string commentEcran2)
        {
            // Screen 2 is done when all its actions are drawn, or when it has no actions and is
            // current with its comment either handled or empty.
            return (NbActionsTodraw02 > 0 && IndexActionTodraw02 >= NbActionsTodraw02) || (NbActionsTodraw02 == 0 && !NeedDisplayComment && CurrentEcran == Project.EnumEcran.Ecran2) || (NbActionsTodraw02 == 0 && string.IsNullOrEmpty(commentEcran2) && CurrentEcran == Project.EnumEcran.Ecran2);
        }

        private bool ImpressionEcran1Fini(string commentEcran1)
        {
            // Screen 1 is done when all its actions are drawn, or when it has none and its comment
            // is handled or empty. For example, 4 actions with cursor 4 counts as finished.
            return (NbActionsTodraw01 > 0 && IndexActionTodraw01 >= NbActionsTodraw01) || (NbActionsTodraw01 == 0 && !NeedDisplayComment) || (NbActionsTodraw01 == 0 && string.IsNullOrEmpty(commentEcran1));
        }

        /// <summary>
        /// Stays on screen 1 while it has actions left, or while it has no actions but a comment is
        /// pending. Otherwise, in a double-screen project, it switches to screen 2. In a
        /// single-screen project it changes nothing.
        /// </summary>
        private void InitNeedDisplayCommentAndCurrentEcran()
        {
            if ((NbActionsTodraw01 == 0 && NeedDisplayComment) || (NbActionsTodraw01 > 0 && IndexActionTodraw01 < NbActionsTodraw01))
            {
                CurrentEcran = Project.EnumEcran.Ecran1; //on doit quand même pouvoir afficher les commentaires si nbActions = 0
            }
            else if (_projets.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                // Only on the actual switch from screen 1 is NeedDisplayComment raised again, so
                // screen 2's name/comment block gets its turn once.
                if (CurrentEcran == Project.EnumEcran.Ecran1)
                    NeedDisplayComment = true;
                CurrentEcran = Project.EnumEcran.Ecran2;
            }
        }

        /// <summary>
        /// Builds the screen name (when applicable) followed by the phase comment, and draws them
        /// as one block. Returns true when the block did not fit and is still pending. Returns
        /// false when it was drawn or when there was nothing to draw.
        /// </summary>
        private bool DrawActionTabComment(IPrintPageEventArgs e)
        {
            int heightCommentEcran;
            var st = string.Empty;
            string comments = GetComments(e, CurrentEcran, out heightCommentEcran);
            // The screen name is only requested when there is a comment or the screen has actions,
            // so an empty screen with no comment produces no block.
            if (!string.IsNullOrEmpty(comments) || (CurrentEcran == Project.EnumEcran.Ecran1 && NbActionsTodraw01 > 0) || (CurrentEcran == Project.EnumEcran.Ecran2 && NbActionsTodraw02 > 0))
            {
                int heightEcranName;
                st = GetEcranName(e, out heightEcranName);
            }

            if (!string.IsNullOrEmpty(comments)) st += (string.IsNullOrEmpty(st) ? comments : "\r\n" + comments);

            // Nothing is drawn when every action on this screen is ignorable, even if a comment
            // exists.
            if (!string.IsNullOrEmpty(st) && IsSomethingToDraw(CurrentEcran, _indexInPhasagePhaseList))
                return !DrawStrings(e, st + "\r\n");

            return false;
        }

        /// <summary>
        /// Draws the first nbHeaderItems strings one per line, then the rest in pairs side by side.
        /// The left item of a pair is drawn without moving the cursor down, and the right item is
        /// drawn 110 units to the right and moves the cursor. With nbHeaderItems 2 and 6 strings: 0
        /// and 1 are headers, then 2|3 and 4|5 are rows. With nbHeaderItems 1: 0 is the header,
        /// then 1|2, 3|4, and so on.
        /// </summary>
        private bool DrawActionOnTwoColumnsSynthesePhase(IPrintPageEventArgs e, List<string> stringList, int nbHeaderItems)
        {
            int nbstr = stringList.Count;
            var res = true;

            if (IndexSubActionTodraw < nbHeaderItems)
            {
                while (res && IndexSubActionTodraw < nbHeaderItems)
                {
                    res = DrawSubStrings(e, stringList[IndexSubActionTodraw]);
                }
            }

            // The parity that marks a left-column item: even indexes when the header count is
            // even, odd indexes when it is odd.
            var odd = nbHeaderItems % 2 == 0;
            while (res && IndexSubActionTodraw < nbstr)
            {
                var odd2 = IndexSubActionTodraw % 2 == 0;
                if (odd == odd2)
                {
                    // A left item that is the last string is drawn as a normal line so it still
                    // moves the cursor down. Otherwise the index is advanced here because
                    // ignoreSaut stops DrawSubStrings from doing it.
                    res = DrawSubStrings(e, stringList[IndexSubActionTodraw], IndexSubActionTodraw < nbstr - 1, 0);
                    if (res) IndexSubActionTodraw++;
                }
                else
                {
                    // The right item moves the cursor down by its own height and advances the
                    // index itself.
                    res = DrawSubStrings(e, stringList[IndexSubActionTodraw], false, 110);
                }
            }
            return res;
        }

        /// <summary>
        /// The localized screen name appears only in double-screen projects and only before the
        /// first action of the current screen is drawn. Its height is measured with the header font
        /// even when the name is empty.
        /// </summary>
        private string GetEcranName(IPrintPageEventArgs e, out int heightEcranName)
        {
            string st = string.Empty;
            if ((Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran) && ((CurrentEcran == Project.EnumEcran.Ecran1 && IndexActionTodraw01 == 0) || (CurrentEcran == Project.EnumEcran.Ecran2 && IndexActionTodraw02 == 0)))
                st = Project.Localizer[$"EnumEcran.{CurrentEcran}", LocalizedGroup.Divers];
            heightEcranName = (int)e.Graphics.MeasureString(st, FontsConfigPrinting.DataHeaderFont).Height;
            return st;
        }

        private string GetComments(IPrintPageEventArgs e, Project.EnumEcran currentEcran, out int height)
        {
            var sb = new StringBuilder();
            height = 0;
            // Checks IndexPhaseToDraw, which in grid mode is the position in _phasesToPrint, so
            // the first printed phase never gets a comment.
            if (IndexPhaseToDraw == 0) return sb.ToString(); //ne pas mettre de commentaire a phase initiale

            string comment = currentEcran == Project.EnumEcran.Ecran1 ? _projets.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[_indexInPhasagePhaseList].Commentaire :
                _projets.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[_indexInPhasagePhaseList].Commentaire;

            if (comment != string.Empty)
            {
                // Comments are cut to ConfigPrinting.LimitCaractComment characters, and their
                // height is measured at the current area's width.
                sb.AppendLine(comment.TruncateString(ConfigPrinting.LimitCaractComment));
                height = ToolsPrinting.HeigthStringMultiLine(e.Graphics, sb.ToString(), GetCurrentRectangle().Width, FontsConfigPrinting.DataFont);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Draws a multi-line block into the current grid cell. If it does not fit, it moves to the
        /// next column (columns 0 to 2) or to column 0 of a new page (from column 3) and returns
        /// false so the caller retries. Text that fills the cell exactly still fits here.
        /// </summary>
        private bool DrawStrings(IPrintPageEventArgs e, string st)
        {
            Rectangle rectCurrent = GetCurrentRectangle();
            int delta = ToolsPrinting.HeigthStringMultiLine(e.Graphics, st, rectCurrent.Width, FontsConfigPrinting.DataFont);
            if ((rectCurrent.Height - delta) < 0 && XQuadrillage < 3)
            {
                ReinitQuadrillage();
                XQuadrillage++;
                e.HasMorePages = false;
                return false;
            }
            else if ((rectCurrent.Height - delta) < 0 && !(XQuadrillage < 3))
            {
                ReinitQuadrillage();
                XQuadrillage = 0;
                e.HasMorePages = true;
                return false;
            }

            ToolsPrinting.DrawString(e, st, rectCurrent.SetRectangleMargin(ConfigPrinting.PhasMarginTop, ConfigPrinting.PhasMarginLeft, ConfigPrinting.PhasMarginRight, 0), FontsConfigPrinting.DataFont,
                SformatsConfigPrinting.LineUpFormat, System.Windows.Forms.Padding.Empty, null, null);
            // The cell is shrunk from the top by the measured height so the next draw starts below
            // this one. The drawn rectangle has phase margins, but the advance uses the unmargined
            // height.
            _quadrillage.Find(rct => rct.X == XQuadrillage && rct.Y == YQuadrillage)._Rectangle.Y = rectCurrent.Y + delta;
            _quadrillage.Find(rct => rct.X == XQuadrillage && rct.Y == YQuadrillage)._Rectangle.Height = rectCurrent.Height - delta;

            e.HasMorePages = false;

            return true;
        }

        /// <summary>
        /// Inline title draw. The pending comment and the title must fit together in the remaining
        /// DrawAera. If they do not, a new page is requested and IndexActionTodraw is left
        /// unchanged, so the same action is retried.
        /// </summary>
        private void DrawStringsInline(IPrintPageEventArgs e, string st)
        {
            int delta = 0;
            var comments = string.Empty;
            int heightComments = 0;
            if (NeedDisplayComment)
                comments = GetComments(e, CurrentEcran, out heightComments);

            int heightJunctionString = ToolsPrinting.HeigthStringMultiLine(e.Graphics, st, GetCurrentRectangle().Width, FontsConfigPrinting.DataFont);

            if (DrawAera.Height - (delta + heightComments + heightJunctionString) < 0)
            {
                e.HasMorePages = true;
                return;
            }

            // The comment is printed once, above the first title that fits, and then the flag is
            // cleared.
            if (NeedDisplayComment && heightComments != 0)
            {
                ToolsPrinting.DrawString(e, comments, DrawAera, FontsConfigPrinting.DataFont, SformatsConfigPrinting.LineUpFormat, System.Windows.Forms.Padding.Empty, null, null);
                DrawAera.Y += heightComments;
                DrawAera.Height -= heightComments;
                NeedDisplayComment = false;
            }


            ToolsPrinting.DrawString(e, st, DrawAera, FontsConfigPrinting.DataFont, SformatsConfigPrinting.LineUpFormat, System.Windows.Forms.Padding.Empty, null, null);
            DrawAera.Y += heightJunctionString;
            DrawAera.Height -= heightJunctionString;

            // This is the only place the inline action cursor moves forward for a drawn action.
            IndexActionTodraw++;
            e.HasMorePages = false;
        }

        /// <summary>
        /// Inline sub-line draw. On overflow it requests a new page and leaves IndexSubActionTodraw
        /// unchanged so the line is retried. On success it consumes the line's height from DrawAera
        /// and advances the sub-line cursor.
        /// </summary>
        private void DrawSubStringsInline(IPrintPageEventArgs e, string st)
        {
            int heightSubString = ToolsPrinting.HeigthStringMultiLine(e.Graphics, st, GetCurrentRectangle().Width, FontsConfigPrinting.DataFont);

            if (DrawAera.Height - heightSubString < 0)
            {
                NeedDisplayTitleOfSubActions = false;
                e.HasMorePages = true;
                return;
            }

            ToolsPrinting.DrawString(e, st, DrawAera, FontsConfigPrinting.DataFont, SformatsConfigPrinting.LineUpFormat, System.Windows.Forms.Padding.Empty, null, null);
            DrawAera.Y += heightSubString;
            DrawAera.Height -= heightSubString;

            //on passe a la sous action SUIVANTE
            IndexSubActionTodraw++;
            NeedDisplayPhase = false;
            e.HasMorePages = false;
            NeedDisplayTitleOfSubActions = false;
        }

        /// <summary>
        /// Grid sub-line draw, with the same overflow rule as DrawStrings except that the cell must
        /// keep strictly positive height (&lt;= 0 overflows). It also clears the title flag, which
        /// tells the caller to resume in the sub-lines. xOffset only shifts this draw, not the
        /// cell.
        /// </summary>
        private bool DrawSubStrings(IPrintPageEventArgs e, string st, bool ignoreSaut = false, int xOffset = 0)
        {
            Rectangle rectCurrent = _quadrillage.Where(it => it.X == XQuadrillage && it.Y == YQuadrillage).Select(it => it._Rectangle).First();

            int delta = ToolsPrinting.HeigthStringMultiLine(e.Graphics, st, rectCurrent.Width, FontsConfigPrinting.DataFont);
            // An empty string is given the height of one line, so blank separator lines still take
            // space.
            if (delta == 0) delta = ToolsPrinting.HeigthStringMultiLine(e.Graphics, "O", rectCurrent.Width, FontsConfigPrinting.DataFont);
            rectCurrent.X += xOffset;

            if ((rectCurrent.Height - delta) <= 0 && XQuadrillage < 3)
            {
                ReinitQuadrillage();
                XQuadrillage++;
                NeedDisplayTitleOfSubActions = false;
                e.HasMorePages = false;
                return false;
            }
            else if ((rectCurrent.Height - delta) <= 0 && !(XQuadrillage < 3))
            {
                ReinitQuadrillage();
                NeedDisplayTitleOfSubActions = false;
                XQuadrillage = 0;
                e.HasMorePages = true;
                return false;
            }

            ToolsPrinting.DrawString(e, st, rectCurrent, FontsConfigPrinting.DataFont, SformatsConfigPrinting.LineUpFormat, System.Windows.Forms.Padding.Empty, null, null);

            // With ignoreSaut set, the cell and sub-line cursor are left as they are so the next
            // string is drawn on the same line.
            if (!ignoreSaut)
            {
                _quadrillage.Find(rct => rct.X == XQuadrillage && rct.Y == YQuadrillage)._Rectangle.Y = rectCurrent.Y + delta;
                _quadrillage.Find(rct => rct.X == XQuadrillage && rct.Y == YQuadrillage)._Rectangle.Height = rectCurrent.Height - delta;
                IndexSubActionTodraw++;
            }

            //on passe a la sous action SUIVANTE

            NeedDisplayPhase = false;
            e.HasMorePages = false;
            NeedDisplayTitleOfSubActions = false;

            return true;
        }

        /// <summary>
        /// Inline mode has no grid and uses DrawAera. In grid mode, First throws if no cell matches
        /// the current column and row.
        /// </summary>
        private Rectangle GetCurrentRectangle()
        {
            return _quadrillage == null ? DrawAera : _quadrillage.Where(it => it.X == XQuadrillage && it.Y == YQuadrillage).Select(it => it._Rectangle).First();
        }

        /// <summary>
        /// Points _quadrillage back at the list captured as _savQuadrillage by the grid
        /// constructor.
        /// </summary>
        private void ReinitQuadrillage()
        {
            _quadrillage = _savQuadrillage;
        }
    }
}
