/*
 * Lays out the actions of project phases on printed pages, either as one running text area inside
 * DrawAera or as cells of a grid (quadrillage) addressed by XQuadrillage and YQuadrillage. Each
 * draw measures a string and draws it only if it fits, then shrinks the free area from the top.
 * When a string does not fit, grid mode moves to the next column and, after column 3, sets
 * e.HasMorePages, while inline mode sets e.HasMorePages at once. Progress is kept in the index
 * properties (action, sub-line, phase, screen) and the title and comment flags, so DrawActionsTab
 * or DrawActionsInLine can be called again for the next column or page and resume where drawing
 * stopped. In a bi-phase project, screen 1 and then screen 2 are printed for a phase before the
 * next phase starts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Resultats;

namespace KRea.PrintingLibrary
{
	internal class ActionsPrinting
	{
		/// <summary>
		/// Inline drawing area; its Y and Height move after each drawn block, so it always holds
		/// the space still free on the page.
		/// </summary>
		internal Rectangle DrawAera;
		
		private readonly Project _projets;
		private readonly List<Phase> _phasesToPrint;
		private readonly DonneesProjet _donneesProjet;
		/// <summary>
		/// ELS versus any other verification type decides which results are read and whether design
		/// values and MEL coefficients are printed.
		/// </summary>
		private readonly EnumTypeAffichage _typeVerification;
		
		/// <summary>
		/// Position of the phase in the branch-ordered phase list; in grid mode it is found in
		/// DonneesProjet1 and the same index is used to read DonneesProjet2.
		/// </summary>
		private int _indexInPhasagePhaseList;

		/// <summary>
		/// Grid cells of the page; successful draws move a cell's rectangle down and shorten it.
		/// Null in inline mode, which makes GetCurrentRectangle fall back to DrawAera.
		/// </summary>
		private List<CellSynthesePhase> _quadrillage;
		
		/// <summary>
		/// Holds the list reference given to the grid constructor; ReinitQuadrillage points
		/// _quadrillage back at it.
		/// </summary>
		private readonly List<CellSynthesePhase> _savQuadrillage;

		/// <summary>
		/// Next action to print in inline mode; DrawStringsInline advances it each time it draws a
		/// block.
		/// </summary>
		internal int IndexActionTodraw { get; private set; }

		/// <summary>
		/// Next action to print for screen 1 (and, below, screen 2) in grid mode;
		/// CheckPassToNextPhase resets both to 0 for a new phase.
		/// </summary>
		internal int IndexActionTodraw01 { get; private set; }

		internal int IndexActionTodraw02 { get; private set; }

		internal Project.EnumEcran CurrentEcran { get; private set; }

		internal int IndexPhaseToDraw { get; private set; }
		
		/// <summary>
		/// Position within the current action's lines; each drawn line increments it, so a later
		/// call resumes at the first line not yet printed.
		/// </summary>
		internal int IndexSubActionTodraw { get; private set; }

		/// <summary>
		/// Cleared as soon as any line is drawn or an action is skipped; set again when the next
		/// phase starts.
		/// </summary>
		internal bool NeedDisplayPhase { get; private set; }

		/// <summary>
		/// While true, the current action's title block still has to be drawn; cleared by any
		/// sub-line attempt in grid mode and set again for each new action.
		/// </summary>
		internal bool NeedDisplayTitleOfSubActions { get; private set; }

		/// <summary>
		/// While true, the phase comment (in grid mode together with the screen name) is still to
		/// be drawn before the actions.
		/// </summary>
		internal bool NeedDisplayComment { get; private set; }
		
		/// <summary>
		/// Column of the current grid cell, 0 to 3; overflowing column 3 wraps to 0 with a new
		/// page.
		/// </summary>
		internal int XQuadrillage { get; private set; }
		
		private int YQuadrillage { get; }

		/// <summary>
		/// Action count of the inline phase; the two counts below are per screen in grid mode, the
		/// screen 2 count staying 0 unless the active project is bi-phase.
		/// </summary>
		private int NbActionsTodraw { get; }

		private int NbActionsTodraw01 { get; }

		private int NbActionsTodraw02 { get; }

		/// <summary>
		/// Inline constructor: no grid is given, so every measurement uses DrawAera, and indexPhase
		/// is used directly as a position in the chosen screen's ordered phase list.
		/// </summary>
		internal ActionsPrinting(Rectangle drawAera, Project projets, EnumTypeAffichage typeVerification, int indexPhase, int actionsIndex01, int indexSubActionToDraw, bool needDisplayTitleOfSubActions, Project.EnumEcran currentEcran, bool needDisplayComment)
		{
			DrawAera = drawAera;
			_projets = projets;
			_typeVerification = typeVerification;
			IndexPhaseToDraw = indexPhase;
			_indexInPhasagePhaseList = IndexPhaseToDraw;
			IndexActionTodraw01 = actionsIndex01;
			IndexSubActionTodraw = indexSubActionToDraw;
			NeedDisplayTitleOfSubActions = needDisplayTitleOfSubActions;
			CurrentEcran = currentEcran;
			NeedDisplayComment = needDisplayComment;
			_donneesProjet = CurrentEcran == Project.EnumEcran.Ecran1 ? _projets.DonneesProjet1 : _projets.DonneesProjet2;
			NbActionsTodraw = _donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[_indexInPhasagePhaseList].Actions.Count;
		}

		/// <summary>
		/// Grid constructor: indexPhase points into phasesToPrint, and that phase is then located
		/// in screen 1's full ordered phase list.
		/// </summary>
		internal ActionsPrinting(List<CellSynthesePhase> quadrillage, Project projets, List<Phase> phasesToPrint, int xQuadrillage, int indexPhase, int yQuadrillage, int actionsIndex01, int actionsIndex02, int indexSubActionToDraw, bool needDisplayTitleOfSubActions, Project.EnumEcran currentEcran, bool needDisplayComment, EnumTypeAffichage typeVerification)
		{
			_quadrillage = quadrillage;
			_savQuadrillage = quadrillage;
			_projets = projets;
			_phasesToPrint = phasesToPrint;
			XQuadrillage = xQuadrillage;
			IndexPhaseToDraw = indexPhase;
			_indexInPhasagePhaseList = _projets.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy().IndexOf(_phasesToPrint[indexPhase]);
			IndexActionTodraw01 = actionsIndex01;
			IndexActionTodraw02 = actionsIndex02;
			YQuadrillage = yQuadrillage;
			NbActionsTodraw01 = _projets.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[_indexInPhasagePhaseList].Actions.Count;
			// The screen 2 count is read only for a bi-phase project, judged from
			// Project.ActiveProject rather than the projets argument.
			if (Project.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.BiPhasé)
			{
				NbActionsTodraw02 = _projets.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[_indexInPhasagePhaseList].Actions.Count;
			}
            
			IndexSubActionTodraw = indexSubActionToDraw;
			NeedDisplayTitleOfSubActions = needDisplayTitleOfSubActions;
			CurrentEcran = currentEcran;
			NeedDisplayComment = needDisplayComment;
			_typeVerification = typeVerification;
		}

		//<summary>
		// Dessin des données en ligne (Zone de résultats pour obtenir le dessin linéaire)
		//</summary>
		internal void DrawActionsInLine(PrintPageEventArgs e)
		{
            
			var sb = new StringBuilder();

			if (NbActionsTodraw > 0)
			{
				// DrawSubStringsInline increments the sub-line index, so it is saved and restored
				// to keep the header from shifting the first action's sub-lines.
				var indexSubAction = IndexSubActionTodraw;
				DrawSubStringsInline(e, $"{Project.Localizer["KreaPrintResultsTab.LblListeActions", Localization.LocalizedGroup.LocalizedLines]}\r\n");
				IndexSubActionTodraw = indexSubAction;
			}

			// Each pass handles one action; the loop stops at the end of the list or once a draw
			// has requested a new page.
			while ((IndexActionTodraw < NbActionsTodraw) && (!e.HasMorePages))
			{
				var act = _donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[_indexInPhasagePhaseList].Actions[IndexActionTodraw];

				// Actions in error are skipped without printing anything.
				if (act.HasError)
				{
					IndexActionTodraw++;
					e.HasMorePages = false;
					continue;
				}
				// The remaining ignorable cases here are ELS global verifications and water
				// excavation on screen 2.
				if (isIgnorableAction(act, CurrentEcran, _typeVerification))
				{
					IndexActionTodraw++;
					e.HasMorePages = false;
				}
				else if (act.GetType() == typeof(ActionSeisme))
				{
					if (NeedDisplayTitleOfSubActions)
					{
						// The title is built only while NeedDisplayTitleOfSubActions is set;
						// otherwise an empty string still goes through DrawStringsInline, which
						// advances IndexActionTodraw.
						sb.Clear();
						foreach (var st in act.GetStringToPrint(_typeVerification != EnumTypeAffichage.ELS))
						{
							sb.Append(st.addTab());
						}
					}

					var longString = sb.ToString();
					DrawStringsInline(e, longString);

					sb.Clear();
					var listSubString = act.GetSubStringToPrint();
					// Starts at IndexSubActionTodraw so a page break resumes mid-action, and stops
					// once a sub-line has requested a new page.
					for (var i = IndexSubActionTodraw; i < listSubString.Count && !e.HasMorePages; i++)
					{
						var longSubString = listSubString[i];
						DrawSubStringsInline(e, longSubString);
					}
				}
				else if (act.GetType() == typeof(ActionCoefficientMEL))
				{
                    
					// Under ELS the MEL coefficient action prints nothing and is only skipped.
					if (_typeVerification != EnumTypeAffichage.ELS)
					{
						if (NeedDisplayTitleOfSubActions)
						{
							sb.Clear();
							foreach (var st in act.GetStringToPrint(_typeVerification != EnumTypeAffichage.ELS))
							{
								sb.Append(st.addTab());
							}
						}

						var longString = sb.ToString();
						DrawStringsInline(e, longString);

						// With automatic correction of the counter-thrust angle only the title is
						// printed.
						if (!((ActionCoefficientMEL)act).AutoCorrectionAngleContreButee)
						{
							sb.Clear();
							var listSubString = ((ActionCoefficientMEL)act).GetStringSubToPrint(true);
							for (var i = IndexSubActionTodraw; i < listSubString.Count && !e.HasMorePages; i++)
							{
								var longSubString = listSubString[i];
								DrawSubStringsInline(e, longSubString);
							}
						}
					}
					else
					{
						IndexActionTodraw++;
					}
				}
				else
				{
					// Other action types always print their title, whatever
					// NeedDisplayTitleOfSubActions holds.
					sb.Clear();
					foreach (var st in act.GetStringToPrint(_typeVerification != EnumTypeAffichage.ELS))
					{
						sb.Append(st.addTab());
					}

					var longString = sb.ToString();
					DrawStringsInline(e, longString);


					// Soil actions print design values only when these exist and the check is not
					// ELS; otherwise just their title.
					if (act is ISoilAction action)
					{
						if (action.DesignValues != null && _typeVerification != EnumTypeAffichage.ELS)
						{
							sb.Clear();
							var listSubString = action.GetStringSubToPrint(true);
							for (var i = IndexSubActionTodraw; i < listSubString.Count && !e.HasMorePages; i++)
							{
								var longSubString = listSubString[i];
								DrawSubStringsInline(e, longSubString);
							}
						}
					}
					else
					{
						sb.Clear();
						var listSubString = act.GetSubStringToPrint();
						for (var i = IndexSubActionTodraw; i < listSubString.Count && !e.HasMorePages; i++)
						{
							var longSubString = listSubString[i];
							DrawSubStringsInline(e, longSubString);
						}
					}

				}
                
				// Once an action is complete, the next one starts at its first sub-line.
				if (!e.HasMorePages)
					IndexSubActionTodraw = 0;

				// After the last action a blank line is drawn as spacing; DrawStringsInline then
				// pushes IndexActionTodraw one past the count, which still ends the loop.
				if (IndexActionTodraw == NbActionsTodraw)
				{
					if (!e.HasMorePages)
					{
						DrawStringsInline(e, " ");
					}
				}
			}

			// The convergence note is drawn only when no page break has been requested. If it does
			// not fit, DrawSubStringsInline sets HasMorePages.
			if (!e.HasMorePages)
				DrawNbIterations(e, _indexInPhasagePhaseList);
		}
		//<summary>
		// Dessin du nombre d'itérations
		//</summary>
		private void DrawNbIterations(PrintPageEventArgs e, int indexPhase)
		{
			// Both keep these defaults when the phase has no results, and then nothing is printed.
			var nbIterations = 0;
			var aConverge = false;
			var phases = _donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy();
			// ELS reads the ELS results, any other type the ELU results; HasResults gets the
			// matching flag.
			if (_typeVerification == EnumTypeAffichage.ELS)
			{
				if (phases[indexPhase].HasResults(_typeVerification != EnumTypeAffichage.ELS))
				{
					nbIterations = phases[indexPhase].ResultatsELS.NbIterations;
					aConverge = phases[indexPhase].ResultatsELS.AConverge;
				}
			}
			else
			{
				if (phases[indexPhase].HasResults(_typeVerification != EnumTypeAffichage.ELS))
				{
					nbIterations = phases[indexPhase].ResultatsELU.NbIterations;
					aConverge = phases[indexPhase].ResultatsELU.AConverge;
				}
			}

			// Plural suffix: 1 iteration gives no "s", 3 give "s". The line is printed only when
			// the calculation converged.
			var minS = nbIterations > 1 ? "s" : string.Empty;
			if(aConverge)
				DrawSubStringsInline(e, $"{Project.Localizer["KreaPrintResultsTab.LblCalculConverge", Localization.LocalizedGroup.LocalizedLines]} {nbIterations} {Project.Localizer["KreaPrintResultsTab.LblNbIteration", Localization.LocalizedGroup.LocalizedLines]}{minS}.\r\n");
			
		}

		/// <summary>
		/// True as soon as one action of the phase on the given screen is not ignorable; a phase
		/// with no actions gives false.
		/// </summary>
		private bool IsSomethingToDraw(Project.EnumEcran onWall, int iPhase)
		{
			var projet = onWall == Project.EnumEcran.Ecran1 ? _projets.DonneesProjet1 : _projets.DonneesProjet2;
			foreach (var act in projet.Phasage.GetPhasesOrderedByBranchHierarchy()[iPhase].Actions)
			{
				if (!isIgnorableAction(act, onWall, _typeVerification))
				{
					return true;
				}
			}
			return false;
        }

		/// <summary>
		/// Ignorable means the action is in error, or it is one of the three global verification
		/// types under ELS, or it is a water excavation on screen 2.
		/// </summary>
		private static bool isIgnorableAction(KReaAction act, Project.EnumEcran ecran, EnumTypeAffichage typeVerification)
        {
	        return act.HasError || 
	               (typeVerification == EnumTypeAffichage.ELS && 
	                (act.TypeAction == KReaAction.EnumActions.ActionVerificationGlobaleBallast || 
	                 act.TypeAction == KReaAction.EnumActions.ActionVerificationGlobaleLongrinaEncastre || 
	                 act.TypeAction == KReaAction.EnumActions.ActionVerificationGlobaleCaissonTirant)) 
                || (ecran == Project.EnumEcran.Ecran2 && act.TypeAction == KReaAction.EnumActions.ExcavationEau);

        }
        
        //<summary>
	 // Dessin de la liste des actions 
	 //</summary>
        internal void DrawActionsTab(PrintPageEventArgs e)
        {
	        // Grid-mode step: each call draws at most the pending comment or one action, possibly
	        // only part of it, then checks whether the phase is finished.
	        var sb = new StringBuilder();
	        
			// These texts only tell CheckPassToNextPhase whether a screen without actions is done;
			// their heights are not used. A mono-phase project has no screen 2 comment.
			string commentEcran1 = GetComments(e, Project.EnumEcran.Ecran1, out var commentEcran1Height);
			string commentEcran2 = _projets.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.MonoPhasé
				? string.Empty
				: GetComments(e, Project.EnumEcran.Ecran2, out commentEcran1Height);

			// Runs before the comment check because it may switch to screen 2 and raise
			// NeedDisplayComment for it.
			InitNeedDisplayCommentAndCurrentEcran();

			// The comment comes before any action; DrawActionTabComment returns true while it is
			// still undrawn.
			if (NeedDisplayComment)
				NeedDisplayComment = DrawActionTabComment(e);
			
			// A comment that did not fit ends the call so it is retried in the next column or page
			// before any action.
			if (NeedDisplayComment)
				return;
			
			// Draws only when the current screen still has actions left.
			if (
				(CurrentEcran == Project.EnumEcran.Ecran1 && IndexActionTodraw01 < NbActionsTodraw01) ||
				CurrentEcran == Project.EnumEcran.Ecran2 && IndexActionTodraw02 < NbActionsTodraw02)
			{
				DrawActionsTabAction(e, sb);
			}
			
			CheckPassToNextPhase(commentEcran1, commentEcran2);
        }

		private void DrawActionsTabAction(PrintPageEventArgs e, StringBuilder sb)
        {
			var act = CurrentEcran == Project.EnumEcran.Ecran1
				? _projets.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[_indexInPhasagePhaseList].Actions[IndexActionTodraw01]
				: _projets.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[_indexInPhasagePhaseList].Actions[IndexActionTodraw02];
            
			// Ignorable actions are skipped without touching the sub-line index or title flag.
			if (isIgnorableAction(act, CurrentEcran, _typeVerification))
			{
				DrawActionsTabIgnorableAction(e);
				return;
			}
			
			bool incrementActionIndex;
			// Dispatch is on the exact runtime type, so subclasses of these types take the generic
			// path.
			if (act.GetType() == typeof(ActionSeisme))
			{
				incrementActionIndex = DrawActionsTabSeisme(e, sb, act);
			}
			else if (act.GetType() == typeof(ActionCoefficientMEL))
			{
				incrementActionIndex = DrawActionsTabActionMel(e, sb, act);
			}
			else if (act.GetType() == typeof(ActionRemblaiement))
			{
                incrementActionIndex = DrawActionsTabActionRemblaiement(e, sb, act);
			}
			else if (act.GetType() == typeof(ActionRedefinitionCouchesSols))
			{
				incrementActionIndex = DrawActionsTabActionModifCouche(e, sb, act);
			}
			else
				incrementActionIndex = DrawActionsTabAction(e, sb, act);

            // Only a fully printed action moves on; otherwise the sub-line index is kept for
            // resuming.
            if (incrementActionIndex) 
	            UpdateIndexes();
		}

		/// <summary>
		/// Prepares the next action: start at its first line and draw its title again.
		/// </summary>
		private void UpdateIndexes()
		{
			IndexSubActionTodraw = 0;
			NeedDisplayTitleOfSubActions = true;
			if (CurrentEcran == Project.EnumEcran.Ecran1)
				IndexActionTodraw01++;
			else
				IndexActionTodraw02++;
		}

		/// <summary>
		/// The title lines plus an empty line are drawn as one block; if it does not fit, false is
		/// returned with the title still pending, so it is redrawn whole next time. Sub-lines then
		/// run from IndexSubActionTodraw, and any sub-line attempt clears the title flag, so a
		/// resumed call skips the title. True only when every sub-line was drawn, which includes an
		/// action without sub-lines.
		/// </summary>
		private bool DrawActionsTabAction(PrintPageEventArgs e, StringBuilder sb, IPrintableAction act)
		{
            if (NeedDisplayTitleOfSubActions)
            {
	            var stringList = act.GetStringToPrint(_typeVerification != EnumTypeAffichage.ELS);
                foreach (var st in stringList)
                {
                    sb.AppendLine(st.addTab());
                }
                sb.AppendLine(string.Empty);
                if (!DrawStrings(e, sb.ToString()))
                {
                    sb.Clear();
                    return false;
                }
            }
            sb.Clear();
            
            var incrementeActionIndex = true;
            var listSubString = act.GetSubStringToPrint(false);
            while (incrementeActionIndex && IndexSubActionTodraw < listSubString.Count)
            {
	            var longSubString = listSubString[IndexSubActionTodraw];
	            incrementeActionIndex = DrawSubStrings(e, longSubString);
            }

            return incrementeActionIndex;
        }
        /// <summary>
        /// Soil-layer redefinition: the title list is laid out in two columns under 2 full-width
        /// header lines, then design values follow unless the check is ELS.
        /// </summary>
        private bool DrawActionsTabActionModifCouche(PrintPageEventArgs e, StringBuilder sb, KReaAction act)
        {
            var stringList = ((ActionRedefinitionCouchesSols)act).GetStringToPrint(_typeVerification != EnumTypeAffichage.ELS);
            // Initial value covers a resumed call whose title is done: true when there are no
            // design values to print.
            var incrementeActionIndex = !NeedDisplayTitleOfSubActions && (((ActionRedefinitionCouchesSols)act).DesignValues == null || _typeVerification == EnumTypeAffichage.ELS);
            if (NeedDisplayTitleOfSubActions)
            {
                // On success the sub-line index restarts at 0 for the design values; on failure
                // the title flag, cleared by DrawSubStrings, is forced back on so the next call
                // resumes inside the title list at the saved index.
                incrementeActionIndex = DrawActionOnTwoColumnsSynthesePhase(e, stringList, 2);
                if (incrementeActionIndex)
                {
                    IndexSubActionTodraw = 0;
                }
                else
                {
                    NeedDisplayTitleOfSubActions = true;
                }
            }
            // Reached in the same call as the title, because the title pass clears
            // NeedDisplayTitleOfSubActions once it draws a line.
            if (!NeedDisplayTitleOfSubActions && ((ActionRedefinitionCouchesSols)act).DesignValues != null && _typeVerification != EnumTypeAffichage.ELS)
            {
                incrementeActionIndex = DrawDesignValues(e, sb, ((ActionRedefinitionCouchesSols)act).DesignValues);
            }
            // A blank spacer line closes the action; whether it fitted is not checked.
            if (incrementeActionIndex)
                DrawSubStrings(e, "");
            return incrementeActionIndex;
        }
        /// <summary>
        /// Same flow as the soil-layer redefinition with a single header line, except the spacer is
        /// drawn only once the title pass is over.
        /// </summary>
        private bool DrawActionsTabActionRemblaiement(PrintPageEventArgs e, StringBuilder sb, KReaAction act)
        {
            var stringList = ((ActionRemblaiement)act).GetStringToPrint(_typeVerification != EnumTypeAffichage.ELS);
            var incrementeActionIndex = !NeedDisplayTitleOfSubActions && (((ActionRemblaiement)act).DesignValues == null || _typeVerification == EnumTypeAffichage.ELS);
            if (NeedDisplayTitleOfSubActions)
            {
                incrementeActionIndex = DrawActionOnTwoColumnsSynthesePhase(e, stringList, 1);
                if (incrementeActionIndex)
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
                if (((ActionRemblaiement)act).DesignValues != null &&  _typeVerification != EnumTypeAffichage.ELS)
                    incrementeActionIndex = DrawDesignValues(e, sb, ((ActionRemblaiement)act).DesignValues);
                
                if (incrementeActionIndex)
                    DrawSubStrings(e, "");
            }

            return incrementeActionIndex;
        }
        /// <summary>
        /// Draws design-value lines from IndexSubActionTodraw and stops at the first that does not
        /// fit, returning false so the next call resumes there.
        /// </summary>
        private bool DrawDesignValues(PrintPageEventArgs e, StringBuilder sb, SoilDesignValues designValues)
        {
            sb.Clear();
            var listSubString = designValues.GetStringToPrint(false);
            var incrementeActionIndex=true;
            while (incrementeActionIndex && IndexSubActionTodraw < listSubString.Count)
            {
                var longSubString = listSubString[IndexSubActionTodraw];
                incrementeActionIndex = DrawSubStrings(e, longSubString);
            }
            return incrementeActionIndex;
        }


        /// <summary>
        /// Title lines are drawn without a trailing empty line, and the outcome of drawing them
        /// does not stop the sub-lines.
        /// </summary>
        private bool DrawActionsTabSeisme(PrintPageEventArgs e, StringBuilder sb, IPrintableAction act)
        {
	        if (NeedDisplayTitleOfSubActions)
	        {
		        var stringList = act.GetStringToPrint(_typeVerification != EnumTypeAffichage.ELS);
		        foreach (var st in stringList)
		        {
			        sb.AppendLine(st.addTab());
		        }
		        DrawStrings(e, sb.ToString());
	        }
            sb.Clear();
            var listSubString = act.GetSubStringToPrint(false);
            var incrementeActionIndex=true;
            while (incrementeActionIndex && IndexSubActionTodraw < listSubString.Count)
            {
                var longSubString = listSubString[IndexSubActionTodraw];
                incrementeActionIndex = DrawSubStrings(e, longSubString);
            }

            return incrementeActionIndex;
        }
        
        /// <summary>
        /// The title must be drawn first; with automatic counter-thrust angle correction no content
        /// lines follow.
        /// </summary>
        private bool DrawActionsTabActionMel(PrintPageEventArgs e, StringBuilder sb, KReaAction act)
        {
	        var incrementeActionIndex = false;
            if (NeedDisplayTitleOfSubActions)
            {
				incrementeActionIndex=DrawActionMelSubActionTitle(e, sb, act);
				if (!incrementeActionIndex)
					return false;
            }

            if (!((ActionCoefficientMEL)act).AutoCorrectionAngleContreButee)
            {
				incrementeActionIndex=DrawActionMelSubActionContent(e, sb, act);
            }
	        return incrementeActionIndex;
        }

        /// <summary>
        /// Content lines are drawn from IndexSubActionTodraw until one does not fit.
        /// </summary>
        private bool DrawActionMelSubActionContent(PrintPageEventArgs e, StringBuilder sb, KReaAction act)
        {
            sb.Clear();
            var listSubString = ((ActionCoefficientMEL)act).GetStringSubToPrint(false);
            var incrementeActionIndex=true;
            while (incrementeActionIndex && IndexSubActionTodraw < listSubString.Count)
            {
	            var longSubString = listSubString[IndexSubActionTodraw];
	            incrementeActionIndex = DrawSubStrings(e, longSubString);
            }
			return incrementeActionIndex;
        }

        
        private bool DrawActionMelSubActionTitle(PrintPageEventArgs e, StringBuilder sb, KReaAction act)
        {
	        bool incrementeActionIndex;
			var stringList = act.GetStringToPrint(_typeVerification != EnumTypeAffichage.ELS);
            foreach (var st in stringList)
            {
                sb.AppendLine(st.addTab());
            }

            incrementeActionIndex=DrawStrings(e, sb.ToString());
			// With automatic correction no content follows, so the spacer line is added right
			// after a drawn title.
			if (incrementeActionIndex && ((ActionCoefficientMEL)act).AutoCorrectionAngleContreButee)
                DrawSubStrings(e, "");
            return incrementeActionIndex;
        }
        
        /// <summary>
        /// Skips the action by advancing the current screen's index; no page is requested.
        /// </summary>
        private void DrawActionsTabIgnorableAction(PrintPageEventArgs e)
        {
	        if (CurrentEcran == Project.EnumEcran.Ecran1)
		        IndexActionTodraw01++;
	        else
		        IndexActionTodraw02++;
						
	        NeedDisplayPhase = false;
	        e.HasMorePages = false;
        }

        /// <summary>
        /// When the phase is finished, both action indexes reset, the phase counter advances, and
        /// the heading and title flags are raised for the next phase.
        /// </summary>
        private void CheckPassToNextPhase(string commentesEcran1, string commentesEcran2)
        {
			if(ImpressionFini(commentesEcran1, commentesEcran2))
			{
				IndexActionTodraw01 = 0;
				IndexActionTodraw02 = 0;
				IndexPhaseToDraw++;
				// In inline mode or past the end of phasesToPrint, the raw counter is stored as
				// the list index.
				_indexInPhasagePhaseList = _phasesToPrint == null || IndexPhaseToDraw >= _phasesToPrint.Count ? IndexPhaseToDraw : _projets.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy().IndexOf(_phasesToPrint[IndexPhaseToDraw]);
				NeedDisplayPhase = true;
				NeedDisplayTitleOfSubActions = true;
				// Each phase starts in the next grid column.
				XQuadrillage++;
			}
		}

        /// <summary>
        /// A mono-phase project is finished when screen 1 is; a bi-phase project when screen 2 is,
        /// and screen 2 is selected only once screen 1 has nothing left. Any other project type
        /// never reports finished.
        /// </summary>
        private bool ImpressionFini(string commentEcran1, string commentEcran2)
        {
	        return (
				        // c'est un projet mono-phase
				        (Project.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.MonoPhasé)
				        && (ImpressionEcran1Fini(commentEcran1)))
			        || (
				        // c'est un projet bi-phases
				        (Project.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.BiPhasé)
				        && (ImpressionEcran2Fini(commentEcran2)));
        }

        /// <summary>
        /// Done when all screen 2 actions are printed, or, with none, once printing is on screen 2
        /// and its comment is no longer pending or is empty.
        /// </summary>
        private bool ImpressionEcran2Fini(string commentEcran2)
        {
	        return (((NbActionsTodraw02 > 0) && (IndexActionTodraw02 >= NbActionsTodraw02)) ||
	                (NbActionsTodraw02 == 0 && !NeedDisplayComment && CurrentEcran == Project.EnumEcran.Ecran2) ||
	                (NbActionsTodraw02 == 0 && string.IsNullOrEmpty(commentEcran2) &&
	                 CurrentEcran == Project.EnumEcran.Ecran2));
        }
        
        /// <summary>
        /// Same rule for screen 1, without checking which screen is current.
        /// </summary>
        private bool ImpressionEcran1Fini(string commentEcran1)
        {
	        return ((NbActionsTodraw01 > 0) && (IndexActionTodraw01 >= NbActionsTodraw01)) ||
	               (NbActionsTodraw01 == 0 && !NeedDisplayComment) ||
	               (NbActionsTodraw01 == 0 && string.IsNullOrEmpty(commentEcran1));
        }

        /// <summary>
        /// Stays on screen 1 while it has a pending comment and no actions, or actions left;
        /// otherwise a bi-phase project moves to screen 2, raising NeedDisplayComment on the first
        /// switch so screen 2's name and comment get printed.
        /// </summary>
        private void InitNeedDisplayCommentAndCurrentEcran()
        {
	        if (NbActionsTodraw01 == 0 && NeedDisplayComment)
		        CurrentEcran = Project.EnumEcran.Ecran1;
	        else if (NbActionsTodraw01 > 0 && IndexActionTodraw01 < NbActionsTodraw01)
		        CurrentEcran = Project.EnumEcran.Ecran1;
	        else if (_projets.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.BiPhasé)
	        {
		        if(CurrentEcran == Project.EnumEcran.Ecran1)
		        NeedDisplayComment = true;
		        CurrentEcran = Project.EnumEcran.Ecran2;
	        }
        }

        /// <summary>
        /// Returns true while the comment is still pending. Example: bi-phase, screen 2 at index 0
        /// with comment "X" gives the localized screen name, a line break, then "X". Nothing to
        /// print, or a screen whose actions are all ignorable, ends the comment step with false.
        /// </summary>
        private bool DrawActionTabComment(PrintPageEventArgs e)
        {
	        string commentAndEcran = string.Empty;
	        var commentEcran = GetComments(e, CurrentEcran, out var commentEcranHeight);
	        if (!string.IsNullOrEmpty(commentEcran) || ((CurrentEcran == Project.EnumEcran.Ecran1 && NbActionsTodraw01 > 0) || (CurrentEcran == Project.EnumEcran.Ecran2 && NbActionsTodraw02 > 0)))
	        {
		        commentAndEcran = GetEcranName(e, out var ecranNameHeight);
	        }
	        
	        if (!string.IsNullOrEmpty(commentEcran))
		        commentAndEcran += string.IsNullOrEmpty(commentAndEcran) ? commentEcran : "\r\n" + commentEcran;

	        if (string.IsNullOrEmpty(commentAndEcran) || !IsSomethingToDraw(CurrentEcran, _indexInPhasagePhaseList))
		        return false;
	        
	        return !DrawStrings(e, commentAndEcran + "\r\n");
        }

        /// <summary>
        /// Header items (indexes below nbHeaderItems) take one row each; the rest are label/value
        /// pairs sharing a row. Example with 2 header items and 6 entries: rows 0, 1, then 2 beside
        /// 3, then 4 beside 5.
        /// </summary>
        private bool DrawActionOnTwoColumnsSynthesePhase(PrintPageEventArgs e, List<string> stringList, int nbHeaderItems)
		{
			var iMax = stringList.Count;
			var incrementeActionIndex = true;
			// slt , si on doit draw le header , il doit etre summary dans 1 colonne . 
			if (IndexSubActionTodraw < nbHeaderItems)
			{
				// The loop body is empty: the increment clause draws the item, and DrawSubStrings
				// advances the index.
				for (; incrementeActionIndex && IndexSubActionTodraw < nbHeaderItems ; incrementeActionIndex = DrawSubStrings(e, stringList[IndexSubActionTodraw])){}
				
			}

			// A label is the item whose parity matches nbHeaderItems: with 1 header line the odd
			// items are labels, with 2 the even ones.
			var nbHeaderItemsIsPair = nbHeaderItems % 2 == 0;
			while (incrementeActionIndex && IndexSubActionTodraw < iMax )
			{
				var itemIsPair = IndexSubActionTodraw % 2 == 0;
				if (nbHeaderItemsIsPair == itemIsPair)
				{
					// The label is drawn without moving the cell cursor and the index is advanced
					// here; a last item with no value after it is drawn as a full row.
					incrementeActionIndex = DrawSubStrings(e, stringList[IndexSubActionTodraw] , IndexSubActionTodraw < iMax - 1 );
					if (incrementeActionIndex)
						IndexSubActionTodraw++;
				}
				else
				{
					// The value is drawn 110 units to the right and moves the cursor and index
					// itself.
					incrementeActionIndex = DrawSubStrings(e, stringList[IndexSubActionTodraw], false , 110);
				}
				
			}
			return incrementeActionIndex;
		}
        /// <summary>
        /// The name is given only in a bi-phase project at the screen's first action, so it heads
        /// the screen once; its height goes to the out parameter.
        /// </summary>
        private string GetEcranName(PrintPageEventArgs e, out int heightEcranName)
        {
            var ecranName = string.Empty;
            if (Project.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.BiPhasé &&
                ((CurrentEcran == Project.EnumEcran.Ecran1 && IndexActionTodraw01 == 0) ||
                 (CurrentEcran == Project.EnumEcran.Ecran2 && IndexActionTodraw02 == 0)))
                ecranName = Project.Localizer[$"EnumEcran.{CurrentEcran}", Localization.LocalizedGroup.LocalizedStructureType];
            heightEcranName = (int)(e.Graphics.MeasureString(ecranName, FontsConfigPrinting.DataHeaderFont).Height);
            return ecranName;
        }

        /// <summary>
        /// The first phase (index 0) never gets a comment. Otherwise the current phase's comment
        /// for the given screen is truncated with ConfigPrinting.LimitCaractComment and its wrapped
        /// height is measured at the current area width.
        /// </summary>
        private string GetComments(PrintPageEventArgs e, Project.EnumEcran currentEcran, out int height)
		{
			var sb = new StringBuilder();
			height = 0;
			if (IndexPhaseToDraw == 0 )
				return sb.ToString();
			
			var commentaire = currentEcran == Project.EnumEcran.Ecran1
				? _projets.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[_indexInPhasagePhaseList].Commentaire
				: _projets.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy()[_indexInPhasagePhaseList].Commentaire;
			if (commentaire != string.Empty)
			{
				sb.AppendLine(commentaire.TruncateString(ConfigPrinting.LimitCaractComment));
				height = ToolsPrinting.HeigthStringMultiLine(e.Graphics, sb.ToString(),this.GetCurrentRectangle().Width, FontsConfigPrinting.DataFont);
			}

			return sb.ToString();
		}

        /// <summary>
        /// Grid block draw. On overflow it draws nothing and returns false, moving to the next
        /// column while XQuadrillage is below 3, else back to column 0 with a new page. On success
        /// it draws with phase margins and shrinks the cell. An exact fit counts as fitting here,
        /// unlike DrawSubStrings.
        /// </summary>
        private bool DrawStrings(PrintPageEventArgs e, string st)
        {
	        var actualRect = GetCurrentRectangle();
            var actualHeight = ToolsPrinting.HeigthStringMultiLine(e.Graphics, st, actualRect.Width, FontsConfigPrinting.DataFont);
            if (actualRect.Height - actualHeight < 0 && XQuadrillage < 3)
            {
                ReinitQuadrillage();
                XQuadrillage++;
                e.HasMorePages = false;
                return false;
            }

            if (actualRect.Height - actualHeight < 0 && !(XQuadrillage < 3))
            {
                ReinitQuadrillage();
                XQuadrillage = 0;
                e.HasMorePages = true;
                return false;
            }

            ToolsPrinting.DrawString(e, st, actualRect.SetRectangleMargin(ConfigPrinting.PhasMarginTop, ConfigPrinting.PhasMarginLeft, ConfigPrinting.PhasMarginRight, 0), FontsConfigPrinting.DataFont, SformatsConfigPrinting.LineUpFormat, Padding.Empty);
            // The cell is looked up again because actualRect is a copy. Example: a cell at Y 100
            // with height 300 and a 40-high block becomes Y 140, height 260.
            _quadrillage.Find(rct => rct.X == XQuadrillage && rct.Y == YQuadrillage)._Rectangle.Y = actualRect.Y + actualHeight;
            _quadrillage.Find(rct => rct.X == XQuadrillage && rct.Y == YQuadrillage)._Rectangle.Height = actualRect.Height - actualHeight;
            e.HasMorePages = false;
            return true;
        }
		
		/// <summary>
		/// Inline block draw: a pending comment is measured together with the text so both land on
		/// the same page, and is drawn once above it. Each drawn block counts as one printed
		/// action, hence the IndexActionTodraw increment.
		/// </summary>
		private void DrawStringsInline(PrintPageEventArgs e, string st)
		{
			var cumulHeigth = 0;
			var commentAndEcran = string.Empty;
			var heightCommentEcran = 0;
			if (NeedDisplayComment)
				commentAndEcran = GetComments(e, CurrentEcran,out heightCommentEcran);

			var heigth = ToolsPrinting.HeigthStringMultiLine(e.Graphics, st,GetCurrentRectangle().Width, FontsConfigPrinting.DataFont);
            if (DrawAera.Height - (cumulHeigth + heightCommentEcran + heigth) < 0)
            {
	            e.HasMorePages = true;
            }
            else
            {
	            if (NeedDisplayComment && heightCommentEcran != 0)
	            {
		            ToolsPrinting.DrawString(e, commentAndEcran, DrawAera, FontsConfigPrinting.DataFont,
			            SformatsConfigPrinting.LineUpFormat, Padding.Empty);
		            DrawAera.Y += heightCommentEcran;
		            DrawAera.Height -= heightCommentEcran;
		            NeedDisplayComment = false;
	            }

	            ToolsPrinting.DrawString(e, st, DrawAera, FontsConfigPrinting.DataFont, SformatsConfigPrinting.LineUpFormat, Padding.Empty);
	            DrawAera.Y += heigth;
	            DrawAera.Height -= heigth;
	            IndexActionTodraw++;

                e.HasMorePages = false;
            }
        }
        
		/// <summary>
		/// Inline line draw: on overflow it requests a new page without drawing; otherwise it draws
		/// and moves DrawAera and the sub-line index. The title flag is cleared either way.
		/// </summary>
		private void DrawSubStringsInline(PrintPageEventArgs e, string st)
		{
			var heigth = ToolsPrinting.HeigthStringMultiLine(e.Graphics, st,this.GetCurrentRectangle().Width, FontsConfigPrinting.DataFont);
			if (DrawAera.Height - heigth < 0)
			{
				NeedDisplayTitleOfSubActions = false;
				e.HasMorePages = true;
			}
			else
			{
				ToolsPrinting.DrawString(e, st, DrawAera, FontsConfigPrinting.DataFont, SformatsConfigPrinting.LineUpFormat, Padding.Empty);
				DrawAera.Y += heigth;
				DrawAera.Height -= heigth;
				IndexSubActionTodraw++;
				NeedDisplayPhase = false;
				e.HasMorePages = false;
				NeedDisplayTitleOfSubActions = false;
			}
		}
		/// <summary>
		/// Grid line draw, like DrawStrings but without margins, with an exact fit counted as
		/// overflow, and clearing the title flag in every case.
		/// </summary>
		private bool DrawSubStrings(PrintPageEventArgs e, string st, bool ignoreSaut=false, int xOffset = 0)
		{
			var actualRect = _quadrillage.Where(it=>it.X == this.XQuadrillage && it.Y == this.YQuadrillage).Select(it=>it._Rectangle).First();
			var actualHeight = ToolsPrinting.HeigthStringMultiLine(e.Graphics, st,actualRect.Width, FontsConfigPrinting.DataFont);
			// An empty string measures 0, so one line of "O" is used instead; blank spacer lines
			// take a row and can overflow like text.
			if (actualHeight == 0) actualHeight = ToolsPrinting.HeigthStringMultiLine(e.Graphics, "O",actualRect.Width, FontsConfigPrinting.DataFont);
			// actualRect is a copy, so the offset shifts only this string; the cell keeps its X.
			actualRect.X += xOffset;
			if (actualRect.Height - actualHeight <= 0 && XQuadrillage < 3)
			{
				ReinitQuadrillage();
				this.XQuadrillage++;
				NeedDisplayTitleOfSubActions = false;
				e.HasMorePages = false;
				return false;
			}
			if (actualRect.Height - actualHeight <= 0 && !(XQuadrillage < 3))
			{
				ReinitQuadrillage();
				NeedDisplayTitleOfSubActions = false;
				XQuadrillage = 0;
				e.HasMorePages = true;
				return false;
			}
			ToolsPrinting.DrawString(e, st, actualRect, FontsConfigPrinting.DataFont, SformatsConfigPrinting.LineUpFormat, Padding.Empty);
			// With ignoreSaut the cell and sub-line index stay put, so the next string lands on
			// the same row.
			if(!ignoreSaut)
			{
				_quadrillage.Find(rct => rct.X == this.XQuadrillage && rct.Y == this.YQuadrillage)._Rectangle.Y = actualRect.Y + actualHeight;
				_quadrillage.Find(rct => rct.X == this.XQuadrillage && rct.Y == this.YQuadrillage)._Rectangle.Height = actualRect.Height - actualHeight;
				IndexSubActionTodraw++;
			}
			NeedDisplayPhase = false;
			e.HasMorePages = false;
			NeedDisplayTitleOfSubActions = false;
			return true;
		}
        /// <summary>
        /// Returns a copy of the current cell's rectangle; First throws if no cell has the current
        /// coordinates.
        /// </summary>
        private Rectangle GetCurrentRectangle()
        {
            if (_quadrillage == null)
                return DrawAera;
            
            return _quadrillage.Where(it => it.X == this.XQuadrillage && it.Y == this.YQuadrillage).Select(it => it._Rectangle).First();
        }

        private void ReinitQuadrillage()
        {
	        _quadrillage = _savQuadrillage;
        }
	}
}
