/*
 * Prints the results of one combination for one phase and one screen as a run of sections that can
 * span several pages: the action list, the weighted actions of the combination, the results table,
 * then the anchor forces. PrintContent calls every section method on each page, but only the one
 * matching _currentStep draws. When a section finishes on the page, it advances the step and hands
 * the leftover area to the next section. When a section overflows, it saves its resume index and
 * resets DrawArea to the full cartouche for the next page. DoBeginPrint clears the resume indexes,
 * and DoEndPrint returns the step to the first section. The nested CombinaisonTabPrinting builds
 * the weighted-action grid by reading its row fields through reflection.
 */
using KRea.Files.K0Codec;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components.Actions;
using KRea.PrintingLibrary.Components.Tables;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Rendering.Grid;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.CasDeCharges;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Project;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Serialization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace KRea.PrintingLibrary.Documents.Tables
{
    internal sealed class KreaPrintResultsTabComb : KReaPrintTemplate
    {
        #region Private

        /// <summary>
        /// Section currently being printed; within one print it only moves forward through Actions,
        /// CombInfo, Tabs and Efforts, and DoEndPrint sets it back to Actions.
        /// </summary>
        private EnumPrintStep _currentStep;
        private readonly int _phaseIndex;
        private readonly EnumTypeAffichage _typeVerification;
        /// <summary>
        /// Set to true in the constructor and never changed; it is passed to every ActionsPrinting.
        /// </summary>
        private readonly bool _needDisplayTitleOfSubActions;
        /// <summary>
        /// Resume positions for the sections: each is copied from its printer when a page overflows
        /// and passed back on the next page, so drawing continues where it stopped.
        /// </summary>
        private int _indexCombToDraw;
        private int _indexEffortTodraw;
        private int _rowIndex;
        private int _indexActionTodraw;
        private int _indexSubActionToDraw;
        private bool _needDisplayComment;
        private readonly Combinaison _combinaison;
        /// <summary>
        /// Loaded once in the constructor, so the calculation file is read when the document is
        /// created, not on each page.
        /// </summary>
        private readonly ResultatsCombinaisonsEcran _results;

        private enum EnumPrintStep
        {
            Actions = 0,

            CombInfo = 1,

            Tabs = 2,

            Efforts = 3
        }

        #endregion

        /// <summary>
        /// Constructor for KreaPrintResultsTabComb
        /// </summary>
        /// <param name="phaseIndex">the index of the phase whose results to print</param>
        /// <param name="comb">the combinaison whose results to print</param>
        /// <param name="typeVerification">the type of verification</param>
        /// <param name="currentEcran">the screen whose results to print</param>
        internal KreaPrintResultsTabComb(int phaseIndex, Combinaison comb, EnumTypeAffichage typeVerification,
            EnumEcran currentEcran)
        {
            _phaseIndex = phaseIndex;
            _typeVerification = typeVerification;
            _rowIndex = 0;
            _currentStep = EnumPrintStep.Actions;
            _needDisplayTitleOfSubActions = true;
            _needDisplayComment = true;
            _indexSubActionToDraw = 0;
            _indexActionTodraw = 0;
            _CurrentEcran = currentEcran;
            // A screen value of zero selects the first project data set and any other value
            // selects the second; the phase index is then resolved in that set.
            _DonneesProjet = _CurrentEcran == 0 ? ActiveProject.DonneesProjet1 : ActiveProject.DonneesProjet2;
            _combinaison = comb;
            // Needs _DonneesProjet and _CurrentEcran, so it runs after both are set.
            _results = LoadResults();
        }

        /// <summary>
        /// Initialize the row index
        /// </summary>
        protected override void DoBeginPrint()
        {
            // The section step is not reset here; it relies on the constructor or DoEndPrint
            // having left it at Actions.
            _rowIndex = 0;
            _indexActionTodraw = 0;
            _indexSubActionToDraw = 0;
            _needDisplayComment = true;
            _indexCombToDraw = 0;
            _indexEffortTodraw = 0;
        }

        /// <summary>
        /// End Print doc
        /// </summary>
        protected override void DoEndPrint()
        {
            _currentStep = EnumPrintStep.Actions;
        }

        /// <summary>
        /// Print page content
        /// </summary>
        /// <param name="e">the print page event arguments</param>
        protected override void PrintContent(IPrintPageEventArgs e)
        {
            // Each page restarts from the cartouche; the section methods then run in a fixed
            // order, and each one reads DrawArea as the previous one left it.
            printCartouche(e, GetTitle(), true, true);
            DrawArea = CartoucheDrawAera;
            PrintTitle(e);
            PrintListActions(e);
            PrintCombInfos(e);
            PrintTabContent(e);
            PrintAnchorResults(e);
            GC.Collect();
        }

        private string GetTitle()
        {
            // _phaseIndex indexes the branch-ordered phase list, the same ordering that
            // LoadResults and PrintTabContent use.
            Phase phase = _DonneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[_phaseIndex];
            return PageTitleHelper.GetPhaseResultsTabTitle(phase, _typeVerification, _combinaison);
        }

        private ResultatsCombinaisonsEcran LoadResults()
        {
            string path = Tools.GetCalculationFilePathWithoutExtension();
            k0CombinaisonsDecoder k0 = k0CombinaisonsDecoder.GetNewInstance(ActiveProject, path);
            ResultatsCombinaisons res = k0.GetResultatsCombinaisonForPhase(_DonneesProjet.Phasage
                    .GetPhasesOrderedByBranchHierarchy()[_phaseIndex],
                _combinaison);

            // The decoder returns results for both screens; only the screen of this document is
            // kept.
            return _CurrentEcran == EnumEcran.Ecran1 ? res.resultatEcran1 : res.resultatEcran2;
        }

        private void PrintAnchorResults(IPrintPageEventArgs e)
        {
            // Efforts is the last section, so nothing advances the step after it.
            if (_currentStep != EnumPrintStep.Efforts)
            {
                return;
            }

            EffortsPrinting eDraw = InitializeEffortsPrinting();
            eDraw.DrawEffortsInLine(e);

            // On overflow the next page resumes at the saved effort index with the full area;
            // otherwise the remaining area is taken from the effort printer.
            if (e.HasMorePages)
            {
                _indexEffortTodraw = eDraw._IndexEffortTodraw;
                DrawArea = CartoucheDrawAera;
            }
            else
            {
                DrawArea = eDraw._DrawAera;
            }
        }

        private EffortsPrinting InitializeEffortsPrinting()
        {
            Data butMob, butMobil, rapport;
            SerializableDictionary<KReaAction, ResultatsEffortsAncrage> effortsAncres;
            // ELU results are used only when ELU checks are enabled, the display is not ELS, and
            // the project has ELU results; every other case falls back to ELS. Only the first
            // entry of each result list is read.
            if (_DonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU
                && _typeVerification != EnumTypeAffichage.ELS
                && _DonneesProjet.ParentProject
                    .HasEluResults)
            {
                butMob = _results.ResultatsELU[0].ValeurCaracteristiqueResultanteButeeMobilisable;
                butMobil = _results.ResultatsELU[0].ValeurCaracteristiqueResultanteButeeMobilisee;
                effortsAncres = _results.ResultatsELU[0].ResultatsEffortsAncrages;
                rapport = _results.ResultatsELU[0].RapportDesButeesCaracteristiques;
            }
            else
            {
                butMob = _results.ResultatsELS[0].ValeurCaracteristiqueResultanteButeeMobilisable;
                butMobil = _results.ResultatsELS[0].ValeurCaracteristiqueResultanteButeeMobilisee;
                effortsAncres = _results.ResultatsELS[0].ResultatsEffortsAncrages;
                rapport = _results.ResultatsELS[0].RapportDesButeesCaracteristiques;
            }

            return new EffortsPrinting(DrawArea, butMob, butMobil, rapport, effortsAncres,
                _CurrentEcran, _indexEffortTodraw);
        }

        private void PrintTabContent(IPrintPageEventArgs e)
        {
            List<Phase> phases = _DonneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy();
            // The table is drawn only in the Tabs step, and only when the phase has results for
            // the chosen check type (ELU for anything other than ELS).
            if (_currentStep == EnumPrintStep.Tabs &&
                phases[_phaseIndex].HasResults(_typeVerification != EnumTypeAffichage.ELS))
            {
                List<LigneResultatsELU> res;
                if (_typeVerification != EnumTypeAffichage.ELS)
                {
                    res = _results.ResultatsELU[0].LignesResultats;
                }
                else
                {
                    // ELS lines are converted to the ELU line type so that one table printer
                    // handles both.
                    res = _results.ResultatsELS[0].LignesResultats
                        .ConvertAll(
                            LigneResultatsELU.ELSToELU);
                }

                var isMelWithSsIm = ActionHelper.IsMelWithSsimResult(phases[_phaseIndex]);
                var resDraw = new ResultTabPrinting(DrawArea, res, _typeVerification,
                    _DonneesProjet.ProprietesEcran.EnceinteCylindrique, isMelWithSsIm);
                resDraw.DrawTab(e, _rowIndex);
                if (e.HasMorePages)
                {
                    // On overflow the row index is saved, and the area restarts at the top of the
                    // cartouche with its height reduced by the last row position.
                    _rowIndex = resDraw.CurrentIndexTodraw;
                    DrawArea = CartoucheDrawAera;
                    DrawArea = new Rectangle(DrawArea.X, DrawArea.Y, DrawArea.Width,
                        CartoucheDrawAera.Height - resDraw.LastRowY);
                }
                else
                {
                    // The table ended on this page, so the anchor forces follow directly below it.
                    _currentStep = EnumPrintStep.Efforts;
                }

                // The next content starts at the bottom of the last drawn row.
                DrawArea = new Rectangle(DrawArea.X, resDraw.LastRowY, DrawArea.Width, DrawArea.Height);
            }

            // Runs whatever the step is, so that DrawArea ends at the cartouche bottom: a
            // cartouche bottom of 1000 and a top of 600 give a height of 400.
            DrawArea = new Rectangle(DrawArea.X, DrawArea.Y, DrawArea.Width, CartoucheDrawAera.Bottom - DrawArea.Top);
        }

        private void PrintListActions(IPrintPageEventArgs e)
        {
            if (_currentStep != EnumPrintStep.Actions)
            {
                return;
            }

            // The printer is rebuilt on each page from the saved action index, sub-action index
            // and comment flag.
            var aDraw = new ActionsPrinting(DrawArea, ActiveProject, _typeVerification, _phaseIndex,
                _indexActionTodraw, _indexSubActionToDraw, _needDisplayTitleOfSubActions, _CurrentEcran,
                _needDisplayComment);
            aDraw.DrawActionsInLine(e);
            if (e.HasMorePages)
            {
                _indexActionTodraw = aDraw.IndexActionTodraw;
                _indexSubActionToDraw = aDraw.IndexSubActionTodraw;
                _needDisplayComment = aDraw.NeedDisplayComment;
                DrawArea = CartoucheDrawAera;
            }
            else
            {
                // All actions fit, so the step moves to the combination section, which continues
                // in the area left below the actions.
                _currentStep = EnumPrintStep.CombInfo;
                DrawArea = aDraw.DrawAera;
            }
        }

        private void PrintCombInfos(IPrintPageEventArgs e)
        {
            if (_currentStep != EnumPrintStep.CombInfo)
            {
                return;
            }

            var infosDraw = new CombinaisonTabPrinting(DrawArea,
                _DonneesProjet, _combinaison, _phaseIndex);
            infosDraw.DrawCombinaison(e, _indexCombToDraw);
            if (e.HasMorePages)
            {
                _indexCombToDraw = infosDraw.CurrentIndexTodraw;
                DrawArea = CartoucheDrawAera;
            }
            else
            {
                // The weighted-action grid ended; the results table starts one data row below its
                // last row.
                _currentStep = EnumPrintStep.Tabs;
                DrawArea = infosDraw.GetNextDrawableArea();
            }
        }

        private void PrintTitle(IPrintPageEventArgs e)
        {
            // Only reserves a strip of ResultTabTitleHeight at the top of the area; nothing is
            // drawn in that strip here.
            DrawArea = new Rectangle(DrawArea.X, DrawArea.Y + ConfigPrinting.ResultTabTitleHeight,
                DrawArea.Width, DrawArea.Height - ConfigPrinting.ResultTabTitleHeight);
        }

        /// <summary>
        /// Class Combinaison results printing
        /// </summary>
        private sealed class
            CombinaisonTabPrinting : AElementPrinting
        {
            #region Private

            /// <summary>
            /// Edition key passed to the grid and to its header cells.
            /// </summary>
            private const string Edition = "KreaPrintResultsTab";

            private readonly List<CombLineToPrint> _combinaisons;
            private readonly int _phaseIndex;

            /// <summary>
            /// Field names must match the property names in SetPropertiesToDisplay, because cells
            /// are filled by looking up fields by name; a name that does not match makes that cell
            /// fail, and the cell is left out.
            /// </summary>
            private struct CombLineToPrint
            {
                public readonly string Phase;
                public readonly string Family;
                public readonly string Psi;
                public readonly string ActionDescription;

                internal CombLineToPrint(string phase, string family,
                    string psi, string actionDescription)
                {
                    Phase = phase;
                    Family = family;
                    Psi = psi;
                    ActionDescription = actionDescription;
                }
            }

            #endregion

            /// <summary>
            /// Create a new result printing
            /// </summary>
            /// <param name="rectangle">the draw rectangle</param>
            /// <param name="donneesProjet">the project data of the screen</param>
            /// <param name="combinaison">the combinaison to print</param>
            /// <param name="phaseIndex">the index of the printed phase</param>
            internal CombinaisonTabPrinting(Rectangle rectangle,
                DonneesProjet donneesProjet,
                Combinaison combinaison, int phaseIndex)
            {
                Rectangle = rectangle;
                DonneesProjet = donneesProjet;
                _phaseIndex = phaseIndex;
                SetPropertiesToDisplay();
                // The lines are built once per instance, and PrintCombInfos creates a new instance
                // on each page.
                _combinaisons = GetCombinaisonLines(combinaison);
                CurrentIndexTodraw = 0;
            }

            private List<CombLineToPrint> GetCombinaisonLines(Combinaison combinaison)
            {
                List<CombLineToPrint> liste = new List<CombLineToPrint>();
                var combinableAction = new List<ActionDesactivableCombinable>();
                foreach (Phase p in DonneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy())
                {
                    // Phases at index zero or below are skipped.
                    if (p.IndexInOrderedPhaseList <= 0)
                    {
                        continue;
                    }

                    // Keeps activated combinable actions whose parent phase comes at or before the
                    // printed phase; with _phaseIndex 2, actions of phases 1 and 2 are listed and
                    // actions of later phases are not.
                    p.Actions.FindAll(
                        (n =>
                            n.ParentPhase.IndexInOrderedPhaseList <= _phaseIndex &&
                            n is ActionDesactivableCombinable combinable &&
                            combinable.TypeActivation ==
                            EnumActiverDesactiver.Activer))
                        .ForEach(n => combinableAction.Add((ActionDesactivableCombinable) n));
                }

                // Each line holds the phase index, the family name, the Ψ coefficient of the
                // action in this combination, and the localized action type followed by its
                // number.
                combinableAction.ForEach(
                    n => liste.Add(new CombLineToPrint(n.ParentPhase.IndexInOrderedPhaseList.ToString(),
                        n.Familly.Nom,
                        $"Ψ = {DonneesProjet.ParentProject.ProjectOptions.CombinaisonsDeCharges.GetCoeffCient(n, combinaison)}",
                        $"{Project.Localizer["KreaPrintResultsTab." + n.GetType().Name, LocalizedGroup.UserInterface]} n°{n.NumeroAction}"))
                );

                return liste;
            }

            private void SetPropertiesToDisplay()
            {
                // The list order sets the column order (Phase, ActionDescription, Family, Psi),
                // and each string must equal a CombLineToPrint field name.
                PropertiesToDisplay = new List<IPropertiesToDisplay>
                {
                    new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("Phase", TypCell.unique),
                    new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("ActionDescription",
                        ConfigPrinting.CombinaisonActionDescriptionWidth, TypCell.unique),
                    new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("Family",
                        ConfigPrinting.CombinaisonActionDescriptionWidth, TypCell.unique),
                    new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("Psi", ConfigPrinting.CombinaisonPonderationWidth,
                        TypCell.unique)
                };
            }

            /// <summary>
            /// Do print
            /// </summary>
            internal void DrawCombinaison(IPrintPageEventArgs e, int index)
            {
                // Draws nothing when the area is no taller than MinLenToPrint; the section
                // restarts at index on the next page.
                if (!(Rectangle.Height > MinLenToPrint))
                {
                    CurrentIndexTodraw = index;
                    e.HasMorePages = true;
                    return;
                }

                CurrentIndexTodraw = index;
                // With no weighted action, a localized message replaces the grid, Grid is not
                // assigned here, and the area moves down one more data row.
                if (_combinaisons.Count == 0)
                {
                    Rectangle = ToolsPrinting.DrawTitle(e, Rectangle, ConfigPrinting.DataHeight * 2,
                        Project.Localizer["KreaPrintResultsTab.LblAucuneActionPonderee",
                            LocalizedGroup.UserInterface],
                        FontsConfigPrinting.DataHeaderFont, Padding.Empty);
                    Rectangle = new Rectangle(Rectangle.X, Rectangle.Y + ConfigPrinting.DataHeight, Rectangle.Width,
                        Rectangle.Height);
                }
                else
                {
                    Rectangle = ToolsPrinting.DrawTitle(e, Rectangle, ConfigPrinting.DataHeight * 2,
                        Project.Localizer["KreaPrintResultsTab.LblActionsPonderees",
                            LocalizedGroup.UserInterface],
                        FontsConfigPrinting.DataHeaderFont, Padding.Empty);
                    // The grid holds only the lines from index onward, placed directly under the
                    // header.
                    Grid = GetCombinaisonGrid(_combinaisons, PropertiesToDisplay,
                        new Point(Rectangle.X, Rectangle.Y), index);
                    ToolsPrinting.DrawEnteteCell(e, Grid.HeaderCells);
                    ToolsPrinting.DrawDatas(e, Rectangle, Grid, CurrentIndexTodraw, out int indexToDraw);
                    // DrawDatas reports the next line to draw, which the owning document saves if
                    // the page overflows.
                    CurrentIndexTodraw = indexToDraw;
                }
            }

            private static PrintGrid GetCombinaisonGrid(IList<CombLineToPrint> combinaisons,
                List<IPropertiesToDisplay> propertiesToDisplay, Point firstPoint, int soilIndex)
            {
                var printGrid = new PrintGrid(Edition);
                var firstP = firstPoint;
                int i = 0;

                // Returns null on a null or empty list, so a caller must check before using the
                // grid.
                if (combinaisons == null || combinaisons.Count == 0)
                {
                    return null;
                }

                // Header cells are laid out from the first line and the property list; data rows
                // begin at the bottom of the first header cell's lower part.
                printGrid.CreateEnteteCell(combinaisons[0], propertiesToDisplay, Edition, firstP);
                firstP = firstPoint;
                firstP.Y = printGrid.HeaderCells[0].CellDown.BottomY;
                foreach (var comb in combinaisons)
                {
                    // Lines before soilIndex are skipped but still counted, so each Row keeps its
                    // position in the full list: with soilIndex 5 and 8 lines, rows 5 to 7 are
                    // built.
                    if (i >= soilIndex)
                    {
                        var cells = new List<Cell>();

                        foreach (var p in propertiesToDisplay)
                        {
                            try
                            {
                                // Reads the struct field named by the property; a missing field or
                                // any other error is passed to ManageException, and that cell is
                                // left out.
                                var obj = comb.GetType().GetField(p.Property).GetValue(comb);
                                // Non-string values are written as empty text.
                                var str = obj as string ?? "";

                                // Only the action description is left-aligned; every other column
                                // is centered.
                                var format = p.Property ==
                                             comb.GetPropertyName(n => n.ActionDescription)
                                    ? SformatsConfigPrinting.LeftMiddleStringFormat
                                    : SformatsConfigPrinting.CenterStringFormat;

                                var cell = new Cell(
                                    firstP,
                                    str,
                                    Borders.All,
                                    new Size(p.Width, p.Height),
                                    format,
                                    PensConfigPrinting.FinePen);

                                cells.Add(cell);
                            }
                            catch (Exception ex)
                            {
                                ex.ManageException();
                            }

                            if (cells.Count > 0)
                            {
                                // The next cell starts at the right edge of the furthest-reaching
                                // cell built so far in this row.
                                firstP.X = cells.Select(d => d.RightX).Max();
                            }
                        }

                        // The next row starts below the tallest cell of this row, back at the left
                        // edge.
                        firstP.Y = cells.Select(d => d.BottomY).Max();
                        firstP.X = firstPoint.X;
                        var row = new Row(i, cells);
                        printGrid.Rows.Add(row);
                    }

                    i++;
                }

                return printGrid;
            }

            /// <summary>
            /// Put first point of a new element to draw
            /// </summary>
            /// <returns>The first new drawable area</returns>
            internal Rectangle GetNextDrawableArea()
            {
                // When Grid is null the rectangle is returned unchanged. Otherwise the area starts
                // one data row below the last row and loses the height already used: Y 100, height
                // 800, last row 400 and data height 20 give Y 420 and height 480.
                return Grid == null
                    ? Rectangle
                    : new Rectangle(Rectangle.X, LastRowY + ConfigPrinting.DataHeight, Rectangle.Width,
                        Rectangle.Height - (LastRowY - Rectangle.Y + ConfigPrinting.DataHeight));
            }
        }
    }
}
