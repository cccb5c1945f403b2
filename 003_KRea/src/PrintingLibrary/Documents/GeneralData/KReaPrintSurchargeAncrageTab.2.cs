/*
 * Prints the data tables of anchorages and surcharges for one wall, one table per action type,
 * continuing across pages when a table does not fit. The constructor picks the wall's project data
 * and, for each type, collects the active actions that have a usable value into a list, with a
 * flag telling whether that table still has to be printed. DoBeginPrint resets every flag from its
 * list and sets the resume row to 0. PrintContent draws the title block and then every flagged
 * table in a fixed order, stopping as soon as one sets e.HasMorePages. The table that overflowed
 * keeps its flag and its row, so the next page resumes it, and each finished table moves the draw
 * area below its last row.
 */
using System.Collections.Generic;
using System.Drawing;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components.Actions;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Project;

namespace KRea.PrintingLibrary.Documents.GeneralData
{
    internal class KReaPrintSurchargeAncrageTab : KReaPrintTemplate
    {
        /// <summary>
        /// Printer for the table being drawn; PrintDatas replaces it for every table.
        /// </summary>
        private SurchargeAncragePrinting _surchargeAncragePrinting;
        /// <summary>
        /// Row the current table resumes from on the next page. It is 0 whenever a table starts.
        /// </summary>
        private int _rowIndex;

        /// <summary>
        /// Per-type flags, true while that table still has rows to print. The constructor sets
        /// them, InitNeededElements sets them again at each print start, and PrintDatas clears one
        /// when its table completes.
        /// </summary>
        private bool _needDisplayTirant;
        private bool _needDisplayButon;
        private bool _needDisplayAncrageLiaison;
        private bool _needDisplayEncastrement;
        private bool _needDisplaySurchargeCaquot;
        private bool _needDisplaySurchargeBoussinesq;
        private bool _needDisplaySurchargeGraux;
        private bool _needDisplayChargesTrapezoidales;
        private bool _needDisplayForceLineaire;
        private bool _needDisplayMoment;
        private bool _needDisplayLierne;
        private bool _needDisplayAppuiS;
        private bool _needDisplayDalle;

        /// <summary>
        /// Per-type action lists. They are built once in the constructor and, being readonly, are
        /// never reassigned.
        /// </summary>
        private readonly List<KReaAction> _listeTirants;
        private readonly List<KReaAction> _listeButons;
        private readonly List<KReaAction> _listeAncrageLiaison;
        private readonly List<KReaAction> _listeEncastrements;
        private readonly List<KReaAction> _listeSurchargesCaquot;
        private readonly List<KReaAction> _listeSurchargesBoussinesq;
        private readonly List<KReaAction> _listeSurchargesGraux;
        private readonly List<KReaAction> _listeChargesTrapezoidales;
        private readonly List<KReaAction> _listeForcesLineaires;
        private readonly List<KReaAction> _listeMoments;
        private readonly List<KReaAction> _listeLiernes;
        private readonly List<KReaAction> _listeAppuis;
        private readonly List<KReaAction> _listeDalles;

        private readonly EnumTypeAffichage _typeVerification;

        /// <summary>
        /// Before printing, this tells whether at least one action type has something to print.
        /// During printing the result drops to false as the tables finish.
        /// </summary>
        internal bool IsNeeded()
        {
            return _needDisplayTirant || _needDisplayButon || _needDisplayAncrageLiaison || _needDisplayEncastrement ||
                   _needDisplaySurchargeCaquot || _needDisplaySurchargeBoussinesq || _needDisplaySurchargeGraux ||
                   _needDisplayChargesTrapezoidales || _needDisplayForceLineaire || _needDisplayMoment ||
                   _needDisplayLierne || _needDisplayAppuiS || _needDisplayDalle;
        }

        internal KReaPrintSurchargeAncrageTab(EnumEcran currentEcran, EnumTypeAffichage typeVerification)
        {
            _CurrentEcran = currentEcran;
            // Ecran1 reads DonneesProjet1 and any other screen reads DonneesProjet2. This
            // assignment must come before the GetActionsSurchargeAncrage calls below, because they
            // read _DonneesProjet.Phasage.
            _DonneesProjet = _CurrentEcran == EnumEcran.Ecran1
                ? ActiveProject.DonneesProjet1
                : ActiveProject.DonneesProjet2;
            _typeVerification = typeVerification;
            GetActionsSurchargeAncrage(EnumActions.Tirant, out _needDisplayTirant, out _listeTirants);
            GetActionsSurchargeAncrage(EnumActions.Buton, out _needDisplayButon, out _listeButons);
            GetActionsSurchargeAncrage(EnumActions.AncrageLiaison, out _needDisplayAncrageLiaison,
                out _listeAncrageLiaison);
            GetActionsSurchargeAncrage(EnumActions.Encastrement, out _needDisplayEncastrement,
                out _listeEncastrements);
            GetActionsSurchargeAncrage(EnumActions.SurchargeCaquot, out _needDisplaySurchargeCaquot,
                out _listeSurchargesCaquot);
            GetActionsSurchargeAncrage(EnumActions.SurchargeBoussinesq, out _needDisplaySurchargeBoussinesq,
                out _listeSurchargesBoussinesq);
            GetActionsSurchargeAncrage(EnumActions.SurchargeGraux, out _needDisplaySurchargeGraux,
                out _listeSurchargesGraux);
            GetActionsSurchargeAncrage(EnumActions.ChargesTrapezoidales, out _needDisplayChargesTrapezoidales,
                out _listeChargesTrapezoidales);
            GetActionsSurchargeAncrage(EnumActions.ForceLineaire, out _needDisplayForceLineaire,
                out _listeForcesLineaires);
            GetActionsSurchargeAncrage(EnumActions.Moment, out _needDisplayMoment, out _listeMoments);
            GetActionsSurchargeAncrage(EnumActions.Lierne, out _needDisplayLierne, out _listeLiernes);
            GetActionsSurchargeAncrage(EnumActions.ActionAppuiSimple, out _needDisplayAppuiS, out _listeAppuis);
            GetActionsSurchargeAncrage(EnumActions.Dalle, out _needDisplayDalle, out _listeDalles);
        }

        private void InitNeededElements()
        {
            // Rebuilds every flag from its list, so each print run starts all non-empty tables
            // again after the previous run's PrintDatas calls cleared them.
            _needDisplayTirant = _listeTirants.Count > 0;
            _needDisplayButon = _listeButons.Count > 0;
            _needDisplayAncrageLiaison = _listeAncrageLiaison.Count > 0;
            _needDisplayEncastrement = _listeEncastrements.Count > 0;
            _needDisplaySurchargeCaquot = _listeSurchargesCaquot.Count > 0;
            _needDisplaySurchargeBoussinesq = _listeSurchargesBoussinesq.Count > 0;
            _needDisplaySurchargeGraux = _listeSurchargesGraux.Count > 0;
            _needDisplayChargesTrapezoidales = _listeChargesTrapezoidales.Count > 0;
            _needDisplayForceLineaire = _listeForcesLineaires.Count > 0;
            _needDisplayMoment = _listeMoments.Count > 0;
            _needDisplayLierne = _listeLiernes.Count > 0;
            _needDisplayAppuiS = _listeAppuis.Count > 0;
            _needDisplayDalle = _listeDalles.Count > 0;
        }

        protected override void DoBeginPrint()
        {
            InitNeededElements();
            // A new run starts every table from its first row.
            _rowIndex = 0;
        }

        protected override void DoEndPrint()
        {
            _rowIndex = 0;
        }

        protected override void PrintContent(IPrintPageEventArgs e)
        {
            printCartouche(e, Project.Localizer["KReaPrintSurchargeAncrageTab.LblTitle", Localization.LocalizedGroup.PrintingTabData]);

            // Tables start inside the area left free under the title block; a table that
            // overflowed restarts there on the next page.
            DrawArea = CartoucheDrawAera;

            // The !e.HasMorePages check stops the later tables once one overflows. For example, if
            // the Tirant table fills the page, Buton and the rest wait, and on the next page
            // Tirant finishes first because its flag is still true.
            if (_needDisplayTirant && !e.HasMorePages)
                PrintDatas(e, EnumActions.Tirant, _listeTirants, out _needDisplayTirant);

            if (_needDisplayButon && !e.HasMorePages)
                PrintDatas(e, EnumActions.Buton, _listeButons, out _needDisplayButon);

            if (_needDisplayAncrageLiaison && !e.HasMorePages)
                PrintDatas(e, EnumActions.AncrageLiaison, _listeAncrageLiaison, out _needDisplayAncrageLiaison);

            if (_needDisplayEncastrement && !e.HasMorePages)
                PrintDatas(e, EnumActions.Encastrement, _listeEncastrements, out _needDisplayEncastrement);

            if (_needDisplaySurchargeCaquot && !e.HasMorePages)
                PrintDatas(e, EnumActions.SurchargeCaquot, _listeSurchargesCaquot,
                    out _needDisplaySurchargeCaquot);

            if (_needDisplaySurchargeBoussinesq && !e.HasMorePages)
                PrintDatas(e, EnumActions.SurchargeBoussinesq, _listeSurchargesBoussinesq,
                    out _needDisplaySurchargeBoussinesq);

            if (_needDisplaySurchargeGraux && !e.HasMorePages)
                PrintDatas(e, EnumActions.SurchargeGraux, _listeSurchargesGraux,
                    out _needDisplaySurchargeGraux);

            if (_needDisplayChargesTrapezoidales && !e.HasMorePages)
                PrintDatas(e, EnumActions.ChargesTrapezoidales, _listeChargesTrapezoidales,
                    out _needDisplayChargesTrapezoidales);

            if (_needDisplayForceLineaire && !e.HasMorePages)
                PrintDatas(e, EnumActions.ForceLineaire, _listeForcesLineaires, out _needDisplayForceLineaire);

            if (_needDisplayMoment && !e.HasMorePages)
                PrintDatas(e, EnumActions.Moment, _listeMoments, out _needDisplayMoment);

            if (_needDisplayLierne && !e.HasMorePages)
                PrintDatas(e, EnumActions.Lierne, _listeLiernes, out _needDisplayLierne);

            if (_needDisplayAppuiS && !e.HasMorePages)
                PrintDatas(e, EnumActions.ActionAppuiSimple, _listeAppuis, out _needDisplayAppuiS);

            if (_needDisplayDalle && !e.HasMorePages)
                PrintDatas(e, EnumActions.Dalle, _listeDalles, out _needDisplayDalle);

            System.GC.Collect();
        }

        private void PrintDatas(IPrintPageEventArgs e, EnumActions enumAction, List<KReaAction> actionToDraw,
            out bool needDisplay)
        {
            // A new printer is built for each call from the current DrawArea, so its own state
            // starts fresh. The resume row is passed in separately as _rowIndex.
            _surchargeAncragePrinting =
                new SurchargeAncragePrinting(DrawArea, enumAction, actionToDraw, _DonneesProjet, _typeVerification);
            PrintTab(e, _rowIndex);

            // On overflow the printer's CurrentIndexTodraw becomes the resume row for the next
            // page, and the flag stays true so PrintContent calls this table again.
            if (e.HasMorePages)
            {
                _rowIndex = _surchargeAncragePrinting.CurrentIndexTodraw;
                DrawArea = CartoucheDrawAera;
                needDisplay = true;
            }
            else
            {
                // _rowIndex is reset when a table completes, so the next table starts at its
                // first row.
                _rowIndex = 0;
                needDisplay = false;
            }

            // The free area now starts at the bottom of the last drawn row and loses the height
            // used. For example, Y 100, Height 900 and LastRowY 400 give Y 400 and Height 600.
            // With an empty grid LastRowY is 0, which gives Y 0 and Height 1000 for the same area.
            DrawArea = new Rectangle(DrawArea.X, _surchargeAncragePrinting.LastRowY, DrawArea.Width,
                DrawArea.Height - (_surchargeAncragePrinting.LastRowY - DrawArea.Y));
        }

        /// <summary>
        /// Caquot surcharges are rebuilt per phase by GetAllSurchargesCaquot, and every other type
        /// is taken from ActionHelper. Deactivated actions are dropped, as are Boussinesq, phased
        /// Caquot and Graux surcharges whose value is 0. The flag is true when anything remains.
        /// </summary>
        private void GetActionsSurchargeAncrage(EnumActions enumActions, out bool needDisplay,
            out List<KReaAction> listActions)
        {
            listActions = new List<KReaAction>();
            List<KReaAction> tempList;

            if (enumActions == EnumActions.SurchargeCaquot)
                tempList = GetAllSurchargesCaquot(_DonneesProjet.Phasage);
            else
                tempList = ActionHelper.GetAllActionsOfType(_DonneesProjet.Phasage, enumActions, false);

            foreach (var action in tempList)
            {
                if (!CheckActionActive(action))
                    continue;

                if (action.TypeAction == EnumActions.SurchargeBoussinesq &&
                    ((ActionSurchargeBoussinesq)action).ValeurSurcharge.Value == 0)
                {
                    continue;
                }

                if (action.TypeAction == EnumActions.SurchargeCaquotPhasage &&
                    ((ActionSurchargeCaquotForPrinting)action).ValeurSurcharge.Value == 0)
                {
                    continue;
                }

                if (action.TypeAction == EnumActions.SurchargeGraux &&
                    ((ActionSurchargeGraux)action).ValeurSurcharge.Value == 0)
                {
                    continue;
                }

                listActions.Add(action);
            }

            needDisplay = listActions.Count > 0;
        }

        /// <summary>
        /// Walks the phases in branch hierarchy order and builds one left and one right entry for
        /// each phase that holds a phased Caquot surcharge, an excavation or a backfill. Actions of
        /// any other type are ignored. Because the entries are created anew in each phase, no value
        /// carries from one phase into the next.
        /// </summary>
        private static List<KReaAction> GetAllSurchargesCaquot(Phasage phasage)
        {
            var returnList = new List<KReaAction>();
            int counter = 0;

            var currentActionCaquotExcLeft = new ActionSurchargeCaquotForPrinting();
            var currentActionCaquotExcRight = new ActionSurchargeCaquotForPrinting();

            // Holds the index of the phase whose left and right entries are current, so that they
            // are created only on the first relevant action of a phase.
            int exeIdx = -1;

            foreach (var phase in phasage.GetPhasesOrderedByBranchHierarchy())
            {
                foreach (var action in phase.Actions)
                {
                    //on recherche toutes les actions qui jouent un rôle dans l'application d'une surcharge caquot
                    if (action.TypeAction != EnumActions.SurchargeCaquotPhasage &&
                        action.TypeAction != EnumActions.ExcavationEau &&
                        action.TypeAction != EnumActions.Remblaiement)
                        continue;

                    if (phase.IndexInOrderedPhaseList != exeIdx)
                    {
                        exeIdx = phase.IndexInOrderedPhaseList;
                        currentActionCaquotExcLeft = new ActionSurchargeCaquotForPrinting();
                        currentActionCaquotExcLeft.NomPhase = phase.NomPhasePourOnglet;
                        currentActionCaquotExcLeft.CoteApplication = EnumCoteParoi.Gauche;

                        currentActionCaquotExcRight = new ActionSurchargeCaquotForPrinting();
                        currentActionCaquotExcRight.NomPhase = phase.NomPhasePourOnglet;
                        currentActionCaquotExcRight.CoteApplication = EnumCoteParoi.Droite;
                    }

                    // Excavations and backfills in the first ordered phase (index 0) are skipped.
                    // Elsewhere they set the level on their side and zero the value, so a
                    // surcharge met earlier in the same phase on that side ends up not printed. A
                    // surcharge met after them sets the value again.
                    if (action.TypeAction == EnumActions.ExcavationEau && phase.IndexInOrderedPhaseList > 0)
                    {
                        if (action.CoteApplication == EnumCoteParoi.Gauche)
                        {
                            currentActionCaquotExcLeft.Niveau.CopyFrom(
                                ((ActionExcavationEau)action).NiveauExcavation);
                            currentActionCaquotExcLeft.ValeurSurcharge.Value = 0;
                        }
                        else
                        {
                            currentActionCaquotExcRight.Niveau.CopyFrom(
                                ((ActionExcavationEau)action).NiveauExcavation);
                            currentActionCaquotExcRight.ValeurSurcharge.Value = 0;
                        }
                    }

                    // A backfill takes its base level, where an excavation takes its excavation
                    // level.
                    if (action.TypeAction == EnumActions.Remblaiement && phase.IndexInOrderedPhaseList > 0)
                    {
                        if (action.CoteApplication == EnumCoteParoi.Gauche)
                        {
                            currentActionCaquotExcLeft.Niveau.CopyFrom(
                                ((ActionRemblaiement)action).NiveauBaseRemblai);
                            currentActionCaquotExcLeft.ValeurSurcharge.Value = 0;
                        }
                        else
                        {
                            currentActionCaquotExcRight.Niveau.CopyFrom(
                                ((ActionRemblaiement)action).NiveauBaseRemblai);
                            currentActionCaquotExcRight.ValeurSurcharge.Value = 0;
                        }
                    }

                    // A surcharge copies its value, application level and nature into the entry.
                    // Any side other than Gauche is written to the right entry.
                    if (action.TypeAction == EnumActions.SurchargeCaquotPhasage)
                    {
                        if (action.CoteApplication == EnumCoteParoi.Gauche)
                        {
                            currentActionCaquotExcLeft.ValeurSurcharge.CopyFrom(
                                ((ActionSurchargeCaquotPhasage)action).ValeurSurcharge);
                            currentActionCaquotExcLeft.Niveau.CopyFrom(
                                ((ActionSurchargeCaquotPhasage)action).NiveauApplication);
                            currentActionCaquotExcLeft.NatureSurcharge =
                                ((ActionSurchargeCaquotPhasage)action).NatureSurchargePermanenteVariable;
                        }
                        else
                        {
                            currentActionCaquotExcRight.ValeurSurcharge.CopyFrom(
                                ((ActionSurchargeCaquotPhasage)action).ValeurSurcharge);
                            currentActionCaquotExcRight.Niveau.CopyFrom(
                                ((ActionSurchargeCaquotPhasage)action).NiveauApplication);
                            currentActionCaquotExcRight.NatureSurcharge =
                                ((ActionSurchargeCaquotPhasage)action).NatureSurchargePermanenteVariable;
                        }
                    }
                }

                // Checked once every relevant action of the phase has been applied, and only for a
                // phase that has one.
                if (phase.IndexInOrderedPhaseList == exeIdx)
                {
                    // A side is added only if its value is set and non-zero. The counter is shared
                    // by both sides and all phases, left before right. For example, a phase with a
                    // surcharge on both sides gives numbers 1 and 2, and the next such phase
                    // continues at 3.
                    if (!currentActionCaquotExcLeft.ValeurSurcharge.IsVoid &&
                        currentActionCaquotExcLeft.ValeurSurcharge.Value != 0)
                    {
                        counter++;
                        currentActionCaquotExcLeft.Numero = counter;
                        returnList.Add(currentActionCaquotExcLeft);
                    }

                    if (!currentActionCaquotExcRight.ValeurSurcharge.IsVoid &&
                        currentActionCaquotExcRight.ValeurSurcharge.Value != 0)
                    {
                        counter++;
                        currentActionCaquotExcRight.Numero = counter;
                        returnList.Add(currentActionCaquotExcRight);
                    }
                }
            }

            return returnList;
        }

        private static bool CheckActionActive(KReaAction action)
        {
            // Actions that can be deactivated count only when set to Activer; every other action
            // counts as active.
            if (action is ActionDesactivable action2)
                return action2.TypeActivation == EnumActiverDesactiver.Activer;
            return true;
        }

        private void PrintTab(IPrintPageEventArgs e, int sectionIndex)
        {
            // Draws the current table starting at the given row, using the printer made by
            // PrintDatas.
            _surchargeAncragePrinting.DrawTab(e, sectionIndex);
        }
    }
}
