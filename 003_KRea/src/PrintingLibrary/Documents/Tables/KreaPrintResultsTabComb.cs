/*
 * Prints the results of one load combination for one phase, over as many pages as needed. It goes
 * through four sections in order: the list of actions, the weighted actions of the combination,
 * the result table, then the anchor efforts. PrintContent runs once per page and calls every
 * section method, and each method returns at once unless _currentStep names it. A section that
 * overflows sets HasMorePages, saves its resume index and gives the next page the full cartouche
 * area. A section that finishes advances _currentStep and passes on the area left below it, so
 * several sections can share one page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components.Actions;
using KRea.PrintingLibrary.Components.Tables;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using static KReaBusinessLibrary.Project;
using KReaBusinessLibrary.Serialization;
using KReaBusinessLibrary.Printing.PropertiesToDisplay;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.CasDeCharges;
using RenderingGrid = KRea.PrintingLibrary.Rendering.Grid;
using Config = KReaBusinessLibrary.Printing.ConfigPrinting;
using FontConfig = KReaBusinessLibrary.Printing.FontsConfigPrinting;
using Pens = KReaBusinessLibrary.Printing.PensConfigPrinting;
using Sformats = KReaBusinessLibrary.Printing.SformatsConfigPrinting;
using KRea.Gui.Forms;
using KRea.Files.K0Codec;

namespace KRea.PrintingLibrary.Documents.Tables;

internal sealed class KreaPrintResultsTabComb : KReaPrintTemplate
{
    /// <summary>
    /// Current section. Only DoEndPrint sets it back to Actions; DoBeginPrint leaves it as it is.
    /// </summary>
    private EnumPrintStep _currentStep = EnumPrintStep.Actions;
    private readonly int _phaseIndex;
    private readonly EnumTypeAffichage _typeVerification;
    private readonly bool _needDisplayTitleOfSubActions = true;
    private readonly Combinaison _combinaison;
    private readonly ResultatsCombinaisonsEcran _results;
    /// <summary>
    /// Resume positions saved when a section overflows a page. On the next page the section
    /// restarts from them, and DoBeginPrint sets them back to zero.
    /// </summary>
    private int _indexCombToDraw;

    private int _indexEffortTodraw;
    private int _rowIndex;
    private int _indexActionTodraw;
    private int _indexSubActionToDraw;
    private bool _needDisplayComment = true;

    #region Constructors

    /// <summary>
    /// Uses DonneesProjet1 for Ecran1 and DonneesProjet2 otherwise. The combination results are
    /// loaded once, here, for the phase at phaseIndex in the branch-ordered phase list.
    /// </summary>
    internal KreaPrintResultsTabComb(int phaseIndex, Combinaison comb, EnumTypeAffichage typeVerification,
        EnumEcran currentEcran)
    {
        _phaseIndex = phaseIndex;
        _typeVerification = typeVerification;
        _rowIndex = 0;
        _CurrentEcran = currentEcran;
        DonneesProjet = _CurrentEcran == EnumEcran.Ecran1
            ? MainForm.ActiveProject.DonneesProjet1
            : MainForm.ActiveProject.DonneesProjet2;
        _combinaison = comb;
        _results = LoadResults();
    }

    #endregion Constructors

    #region Public methods

    protected override void DoBeginPrint()
    {
        _rowIndex = 0;
        _indexActionTodraw = 0;
        _indexSubActionToDraw = 0;
        _needDisplayComment = true;
        _indexCombToDraw = 0;
        _indexEffortTodraw = 0;
    }

    protected override void DoEndPrint() =>
        _currentStep = EnumPrintStep.Actions;

    protected override void PrintContent(IPrintPageEventArgs e)
    {
        PrintCartouche(e, GetTitle(), true, true);
        DrawArea = CartoucheDrawAera;
        PrintTitle();
        // The call order is the section order. A section that finishes leaves DrawArea set to the
        // space below it, so the next section can start on the same page.
        PrintListActions(e);
        PrintCombInfos(e);
        PrintTabContent(e);
        PrintAnchorResults(e);
        GC.Collect();
    }

    #endregion Public methods

    #region Private methods

    private string GetTitle()
    {
        var phase = DonneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[_phaseIndex];
        return PageTitleHelper.GetPhaseResultsTabTitle(phase, _typeVerification, _combinaison);
    }
    private ResultatsCombinaisonsEcran LoadResults()
    {
        string calculationFilePathWithoutExtension = Tools.GetCalculationFilePathWithoutExtension();
        var decoder = K0CombinaisonsDecoder.GetNewInstance(MainForm.ActiveProject);
        var results = decoder.GetResultatsCombinaisonForPhase(
            DonneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[_phaseIndex], _combinaison);
        
        // The decoder returns results for both screens, and only the one matching _CurrentEcran is
        // kept.
        return _CurrentEcran == EnumEcran.Ecran1
            ? results.ResultatEcran1
            : results.ResultatEcran2;
    }

    private void PrintAnchorResults(IPrintPageEventArgs e)
    {
        if (_currentStep != EnumPrintStep.Efforts)
            return;

        var effortsPrinting = InitializeEffortsPrinting();
        effortsPrinting.DrawEffortsInLine(e);
        // On overflow, the next page resumes at the saved effort index with the full cartouche
        // area. Otherwise DrawArea becomes what the efforts block left. Either way, _currentStep
        // stays at Efforts.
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

    private EffortsPrinting InitializeEffortsPrinting()
    {
        Data butMob, butRes;
        SerializableDictionary<KReaAction, ResultatsEffortsAncrage> rea;
        Data caracRapp;
        // ELU results are used only when ELU checks are enabled in the project options, the
        // display type is not ELS and the project has ELU results. Every other case falls back to
        // ELS. Both branches read only the first entry of the result list.
        if (DonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU
            && _typeVerification != EnumTypeAffichage.ELS
            && DonneesProjet.ParentProject.HasEluResults)
        {
            butMob = _results.ResultatsELU[0].ValeurCaracteristiqueResultanteButeeMobilisable;
            butRes = _results.ResultatsELU[0].ValeurCaracteristiqueResultanteButeeMobilisee;
            rea = _results.ResultatsELU[0].ResultatsEffortsAncrages;
            caracRapp = _results.ResultatsELU[0].RapportDesButeesCaracteristiques;
        }
        else
        {
            butMob = _results.ResultatsELS[0].ValeurCaracteristiqueResultanteButeeMobilisable;
            butRes = _results.ResultatsELS[0].ValeurCaracteristiqueResultanteButeeMobilisee;
            rea = _results.ResultatsELS[0].ResultatsEffortsAncrages;
            caracRapp = _results.ResultatsELS[0].RapportDesButeesCaracteristiques;
        }

        return new EffortsPrinting(DrawArea, butMob, butRes, caracRapp, rea, _indexEffortTodraw);
    }

    private void PrintTabContent(IPrintPageEventArgs e)
    {
        var orderedPhases = DonneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy();
        // Runs only while Tabs is the current step and the phase has results of the requested
        // kind; ELU is requested for every type other than ELS.
        if (_currentStep == EnumPrintStep.Tabs &&
            orderedPhases[_phaseIndex].HasResults(_typeVerification != EnumTypeAffichage.ELS))
        {
            // ELS lines are converted to the ELU line type so that a single table class prints
            // both kinds.
            List<LigneResultatsELU> lignes = _typeVerification != EnumTypeAffichage.ELS
                ? _results.ResultatsELU[0].LignesResultats
                : _results.ResultatsELS[0].LignesResultats.ConvertAll(LigneResultatsELU.ELSToELU);
            var decalage = ActionHelper.IsMelWithSsimResult(orderedPhases[_phaseIndex]);
            var table = new ResultTabPrinting(DrawArea,
                lignes,
                _typeVerification,
                DonneesProjet.ProprietesEcran.EnceinteCylindrique,
                decalage);
            // Drawing starts at _rowIndex, the first row not yet printed on an earlier page.
            table.DrawTab(e, _rowIndex);

            // Prepare for next page if needed
            if (e.HasMorePages)
            {
                _rowIndex = table.CurrentIndexTodraw;
                DrawArea = CartoucheDrawAera;
                DrawArea = new Rectangle(DrawArea.X, DrawArea.Y, DrawArea.Width, CartoucheDrawAera.Height - table.LastRowY);
            }
            else
            {
                // The table is finished, so the anchor efforts follow on this same page.
                _currentStep = EnumPrintStep.Efforts;
            }
            //to be sure that efforts are not printed on a tab
            DrawArea = new Rectangle(DrawArea.X, table.LastRowY, DrawArea.Width, DrawArea.Height);
        }
        // Runs on every page, whatever the step. The height is set so that the area ends at the
        // cartouche bottom; a top of 600 and a cartouche bottom of 1000 give a height of 400. This
        // replaces the height set above on overflow.
        DrawArea = new Rectangle(DrawArea.X, DrawArea.Y, DrawArea.Width, CartoucheDrawAera.Bottom - DrawArea.Top);
    }

    private void PrintListActions(IPrintPageEventArgs e)
    {
        if (_currentStep != EnumPrintStep.Actions)
            return;

        // The saved action index, sub-action index and comment flag are passed in, so a list cut
        // by a page break continues where it stopped.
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
            // Actions are done, so the combination section starts below them on this page.
            _currentStep = EnumPrintStep.CombInfo;
            DrawArea = actionToPrint.DrawAera;
        }
    }

    private void PrintCombInfos(IPrintPageEventArgs e)
    {
        if (_currentStep != EnumPrintStep.CombInfo)
            return;

        var combTable = new CombinaisonTabPrinting(DrawArea, DonneesProjet, _combinaison, _phaseIndex);
        combTable.DrawCombinaison(e, _indexCombToDraw);
        if (e.HasMorePages)
        {
            _indexCombToDraw = combTable.CurrentIndexTodraw;
            DrawArea = CartoucheDrawAera;
        }
        else
        {
            _currentStep = EnumPrintStep.Tabs;
            // GetNextDrawableArea gives the space left under the combination rows, or the whole
            // rectangle when no grid was built.
            DrawArea = combTable.GetNextDrawableArea();
        }
    }

    /// <summary>
    /// Draws nothing; it only reserves ResultTabTitleHeight at the top of the area, on every page.
    /// </summary>
    private void PrintTitle() =>
        DrawArea = new Rectangle(
            DrawArea.X,
            DrawArea.Y + Config.ResultTabTitleHeight,
            DrawArea.Width,
            DrawArea.Height - Config.ResultTabTitleHeight);

    #endregion Private methods

    #region ** CombinaisonTable class **

    /// <summary>
    /// Table of the actions weighted in the combination. It has one line per activated combinable
    /// action up to the printed phase, showing the phase index, description, family and Ψ
    /// coefficient. The lines are built once in the constructor and drawn by DrawCombinaison,
    /// possibly over several pages.
    /// </summary>
    private sealed class CombinaisonTabPrinting : AElementPrinting
    {
        #region Private fields

        /// <summary>
        /// Edition key given to the grid and to its header cells.
        /// </summary>
        private const string Edition = "KreaPrintResultsTab";

        private readonly List<CombLineToPrint> _combinaisons;

        private readonly int _phaseIndex;

        #endregion Private fields

        #region Internal struct

        /// <summary>
        /// Cells are filled by reflection: GetCombinaisonGrid looks up each field by its Property
        /// name in PropertiesToDisplay, so these four field names must stay equal to those strings.
        /// If a name does not match, no field is found and the lookup throws. The exception then
        /// goes to ExceptionManager and that cell is left out.
        /// </summary>
        private struct CombLineToPrint
        {
            public readonly string Phase;
            public readonly string Family;
            public readonly string Psi;
            public readonly string ActionDescription;

            internal CombLineToPrint(string phase, string family, string psi, string actionDescription)
            {
                Phase = phase;
                Family = family;
                Psi = psi;
                ActionDescription = actionDescription;
            }
        }

        #endregion Internal struct

        #region Constructor

        /// <summary>
        /// Internal constructor
        /// </summary>
        internal CombinaisonTabPrinting(Rectangle rectangle, KReaBusinessLibrary.DonneesInitiales.DonneesProjet donneesProjet, Combinaison combinaison, int phaseIndex)
        {
            Rectangle = rectangle;
            DonneesProjet = donneesProjet;
            _phaseIndex = phaseIndex;

            // Init the needed parameters
            SetPropertiesToDisplay();

            // Lines to print
            _combinaisons = GetCombinaisonLines(combinaison);
            CurrentIndexTodraw = 0;
        }

        #endregion Constructor

        #region Private methods

        private List<CombLineToPrint> GetCombinaisonLines(Combinaison combinaison)
        {
            List<CombLineToPrint> liste = [];
            // Psi text is "Ψ = " plus the coefficient that the project's combination settings give
            // for the action and combination. The description is the label localized by the
            // action's type name, followed by " n°" and the action number.
            List<ActionDesactivableCombinable> combinableAction = [];

            foreach (Phase phase in DonneesProjet
                .Phasage
                .GetPhasesOrderedByBranchHierarchy())
            {
                // Phases at index 0 or below in the ordered list add no lines.
                if (phase.IndexInOrderedPhaseList <= 0)
                    continue;

                // Keeps ActionDesactivableCombinable actions set to Activer whose parent phase
                // comes no later than the printed phase. With _phaseIndex 2, actions whose parent
                // phase index is 3 or more are left out. Lines follow phase order, then the order
                // of each phase's action list.
                phase.Actions.FindAll(n => n.ParentPhase.IndexInOrderedPhaseList <= _phaseIndex && n is ActionDesactivableCombinable &&
                                           ((ActionDesactivableCombinable)n).TypeActivation ==
                                           EnumActiverDesactiver.Activer)
                    .ForEach(n => combinableAction.Add((ActionDesactivableCombinable)n));
            }

            //Get action to print
            //Combinaison sorted by phase index		
            combinableAction.ForEach(n => liste.Add(
                new CombLineToPrint(
                    n.ParentPhase.IndexInOrderedPhaseList.ToString(),
                    n.Familly.Nom,
                    $"Ψ = {DonneesProjet.ParentProject.ProjectOptions.CombinaisonsDeCharges.GetCoeffCient(n, combinaison)}",
                    $"{Project.Localizer[$@"KreaPrintResultsTab.{n.GetType().Name.ToString()}", LocalizedGroup.Gui]} n°{n.NumeroAction}"
                    )));

            return liste;
        }

        /// <summary>
        /// Column order is Phase, ActionDescription, Family, Psi. Phase uses the default width, and
        /// Family shares the description width.
        /// </summary>
        private void SetPropertiesToDisplay() =>
            PropertiesToDisplay =
            [
                new PropertiesToDisplay("Phase", TypCell.unique),
                new PropertiesToDisplay("ActionDescription", Config.CombinaisonActionDescriptionWidth, TypCell.unique),
                new PropertiesToDisplay("Family", Config.CombinaisonActionDescriptionWidth, TypCell.unique),
                new PropertiesToDisplay("Psi", Config.CombinaisonPonderationWidth, TypCell.unique),
            ];

        #endregion Private methods

        #region Internal methods

        internal void DrawCombinaison(IPrintPageEventArgs e, int index)
        {
            // Nothing is drawn when the remaining height is at most MinLenToPrint; the section
            // restarts at index on the next page.
            if (Rectangle.Height <= MinLenToPrint)
            {
                CurrentIndexTodraw = index;
                e.HasMorePages = true;
                return;
            }

            // The start index is recorded before drawing, then replaced by the next index that
            // DrawDatas returns.
            CurrentIndexTodraw = index;
            // No combinaison to display : just a text
            if (_combinaisons.Count == 0)
            {
                // For an empty list, only the localized no-action text is drawn and the area moves
                // down one more DataHeight. Grid is not set, so GetNextDrawableArea returns this
                // rectangle, and HasMorePages is not touched.
                Rectangle = ToolsPrinting.DrawTitle(e, Rectangle, Config.DataHeight * 2, Project.Localizer["KreaPrintResultsTab.LblAucuneActionPonderee", LocalizedGroup.Gui], FontConfig.DataHeaderFont, Padding.Empty);
                Rectangle = new Rectangle(Rectangle.X, Rectangle.Y + Config.DataHeight, Rectangle.Width, Rectangle.Height);
                return;
            }

            // Title 
            Rectangle = ToolsPrinting.DrawTitle(e, Rectangle, Config.DataHeight * 2, Project.Localizer["KreaPrintResultsTab.LblActionsPonderees", LocalizedGroup.Gui], FontConfig.DataHeaderFont, Padding.Empty);
            // Title, header and grid are rebuilt from index on each page, so a table that
            // continues onto a new page repeats its title and header.
            Grid = GetCombinaisonGrid(_combinaisons, PropertiesToDisplay, new Point(Rectangle.X, Rectangle.Y), index);
            ToolsPrinting.DrawEnteteCell(e, Grid.HeaderCells);

            // Draw datas with possibility to be picked-up for another page
            ToolsPrinting.DrawDatas(e, Rectangle, Grid, CurrentIndexTodraw, out int nextIndex, null);
            CurrentIndexTodraw = nextIndex;

        }

        /// <summary>
        /// combinaisonIndex is the first line turned into a row. Rows keep their position in the full list
        /// as their number. A null or empty list returns null. The header is built from the first
        /// line.
        /// </summary>
        private static RenderingGrid.PrintGrid GetCombinaisonGrid(IList<CombLineToPrint> combinaisons,
            List<IPropertiesToDisplay> propertiesToDisplay,
            Point firstPoint, int combinaisonIndex)
        {
            var grid = new RenderingGrid.PrintGrid(Edition);

            var actualPoint = firstPoint;
            int counter = 0;

            if (combinaisons == null || combinaisons.Count == 0)
                return null;

            //Header
            grid.CreateEnteteCell(combinaisons[0], propertiesToDisplay, Edition, actualPoint);
            //Rows
            actualPoint = firstPoint;
            // Rows start at the bottom of the first header cell's lower part.
            actualPoint.Y = grid.HeaderCells[0].CellDown.BottomY;

            foreach (CombLineToPrint ligneResult in combinaisons)
            {
                // Lines before combinaisonIndex are skipped but still counted, so each row number
                // stays the line's position in the full list.
                if (counter >= combinaisonIndex)
                {
                    List<RenderingGrid.Cell> cells = [];

                    foreach (IPropertiesToDisplay prop in propertiesToDisplay)
                    {
                        try
                        {
                            // The value is read by reflection using the column's Property name. A
                            // value that is not a string becomes an empty text.
                            object data = ligneResult.GetType().GetField(prop.Property).GetValue(ligneResult);
                            string text = (data as string) ?? "";
                            // The ActionDescription column is left-aligned; the other columns are
                            // centered.
                            var format = prop.Property == ligneResult.GetPropertyName(n => n.ActionDescription) ? Sformats.LeftMiddleStringFormat : Sformats.CenterStringFormat;
                            var newCell = new RenderingGrid.Cell(actualPoint, text, Borders.All, new Size(prop.Width, prop.Height), format, Pens.FinePen);
                            cells.Add(newCell);
                        }
                        catch (Exception ex)
                        {
                            ExceptionManager.ManageException(ex);
                        }

                        //Right move and top move
                        if (cells.Count > 0)
                        {
                            // After each cell, X moves to the right edge of the rightmost cell
                            // built so far in this row.
                            actualPoint.X = cells.Select(d => d.RightX).Max();
                        }
                    }

                    // The next row starts below the tallest cell of this row, back at the left
                    // edge.
                    actualPoint.Y = cells.Select(d => d.BottomY).Max();
                    actualPoint.X = firstPoint.X;

                    var row = new RenderingGrid.Row(counter, cells);
                    grid.Rows.Add(row);
                }

                counter++;
            }

            return grid;
        }

        internal Rectangle GetNextDrawableArea()
        {
            if (Grid == null)
            {
                return Rectangle;
            }
            // The new area starts one DataHeight below the last row and keeps the original bottom.
            // With a Rectangle.Y of 100, a Height of 800, a LastRowY of 300 and a DataHeight of
            // 20, the result has Y 320 and Height 580, still ending at 900.
            return new Rectangle(Rectangle.X, LastRowY + Config.DataHeight, Rectangle.Width, Rectangle.Height - (LastRowY - Rectangle.Y + Config.DataHeight));
        }

        #endregion Internal methods

    }

    #endregion

    /// <summary>
    /// Sections in print order. Each section method checks for its own value, and the next value is
    /// set when a section ends on a page.
    /// </summary>
    private enum EnumPrintStep
    {
        Actions = 0,
        CombInfo = 1,
        Tabs = 2,
        Efforts = 3,
    }
}
