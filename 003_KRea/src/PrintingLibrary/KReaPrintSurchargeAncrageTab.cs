/*
 * Prints the surcharge and anchorage summary as a series of tables, one per action type, in the
 * fixed order given in PrintContent. The constructor picks the project data for the chosen screen.
 * For each type it gathers the active actions worth printing, with a flag saying the type has
 * rows. Each page draws the title block, then every table whose flag is still set, each one below
 * the last. When a table overflows, its flag stays set and _rowIndex records where it resumes, so
 * the next page starts with it. DoBeginPrint rebuilds the flags from the lists so each print
 * starts over.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using static KReaBusinessLibrary.Project;

namespace KRea.PrintingLibrary
{
    internal class KReaPrintSurchargeAncrageTab : KReaPrintTemplate
    {
        /// <summary>
        /// Printer for the table being drawn; PrintDatas rebuilds it on every call, so it only
        /// serves one table on one page.
        /// </summary>
        private SurchargeAncragePrinting _surchargeAncragePrinting;
        /// <summary>
        /// Row where the next table drawn starts: the first undrawn row of a table split over
        /// pages, or 0 otherwise. One cursor is enough because drawing stops on a page as soon as a
        /// table overflows, so at most one table is unfinished.
        /// </summary>
        private int _rowIndex;

        /// <summary>
        /// One flag per action type, set while that type still has rows to print. PrintDatas clears
        /// it when the table ends on a page, and InitNeededElements rebuilds it from the list count
        /// before each print.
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
        /// One list per type, filled only in the constructor and never changed afterwards; only the
        /// flags and the row cursor change while printing.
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

        /// <summary>
        /// Display type handed unchanged to every table printer.
        /// </summary>
        private readonly EnumTypeAffichage _typeVerification;

        /// <summary>
        /// True when at least one type has a row to print. Before a print this reflects the
        /// constructor's filtering. During a print it stays true only while some table is
        /// unfinished.
        /// </summary>
        internal bool IsNeeded()
        {
            return _needDisplayTirant || _needDisplayButon || _needDisplayAncrageLiaison ||
                   _needDisplayEncastrement || _needDisplaySurchargeCaquot || _needDisplaySurchargeBoussinesq ||
                   _needDisplaySurchargeGraux || _needDisplayChargesTrapezoidales || _needDisplayForceLineaire ||
                   _needDisplayMoment || _needDisplayLierne || _needDisplayAppuiS
                   || _needDisplayDalle;
        }

        internal KReaPrintSurchargeAncrageTab(EnumEcran currentEcran, EnumTypeAffichage typeVerification)
        {
            _CurrentEcran = currentEcran;
            // Screen 1 uses the first project data set and any other screen the second. Every list
            // below is read from this set, so it must be assigned first.
            _DonneesProjet = _CurrentEcran == EnumEcran.Ecran1
                ? ActiveProject.DonneesProjet1
                : ActiveProject.DonneesProjet2;
            _typeVerification = typeVerification;
            // Each type's rows are collected once here and reused by every page and every later
            // print.
            GetActionsSurchargeAncrage(KReaAction.EnumActions.ActionOrdreHauban, out _needDisplayTirant, out _listeTirants);
            GetActionsSurchargeAncrage(KReaAction.EnumActions.ActionOrdreButon, out _needDisplayButon, out _listeButons);
            GetActionsSurchargeAncrage(KReaAction.EnumActions.AncrageLiaison, out _needDisplayAncrageLiaison, out _listeAncrageLiaison);
            GetActionsSurchargeAncrage(KReaAction.EnumActions.ActionEncastrementMur, out _needDisplayEncastrement, out _listeEncastrements);
            GetActionsSurchargeAncrage(KReaAction.EnumActions.SurchargeCaquot, out _needDisplaySurchargeCaquot, out _listeSurchargesCaquot);
            GetActionsSurchargeAncrage(KReaAction.EnumActions.SurchargeBoussinesq, out _needDisplaySurchargeBoussinesq, out _listeSurchargesBoussinesq);
            GetActionsSurchargeAncrage(KReaAction.EnumActions.SurchargeGraux, out _needDisplaySurchargeGraux, out _listeSurchargesGraux);
            GetActionsSurchargeAncrage(KReaAction.EnumActions.ChargesTrapezoidales, out _needDisplayChargesTrapezoidales, out _listeChargesTrapezoidales);
            GetActionsSurchargeAncrage(KReaAction.EnumActions.ForceLineaire, out _needDisplayForceLineaire, out _listeForcesLineaires);
            GetActionsSurchargeAncrage(KReaAction.EnumActions.Moment, out _needDisplayMoment, out _listeMoments);
            GetActionsSurchargeAncrage(KReaAction.EnumActions.ActionSurchargeLierne, out _needDisplayLierne, out _listeLiernes);
            GetActionsSurchargeAncrage(KReaAction.EnumActions.ActionAppuiS01, out _needDisplayAppuiS, out _listeAppuis);
            GetActionsSurchargeAncrage(KReaAction.EnumActions.Dalle, out _needDisplayDalle, out _listeDalles);
        }

        private void InitNeededElements()
        {
            // Gives the same values the constructor set, since each list was built with its flag
            // equal to Count > 0. Repeating it undoes the clearing PrintDatas did during a
            // previous print.
            _needDisplayTirant = _listeTirants.Count != 0;
            _needDisplayButon =_listeButons.Count != 0;
            _needDisplayAncrageLiaison = _listeAncrageLiaison.Count != 0;
            _needDisplayEncastrement = _listeEncastrements.Count != 0;
            _needDisplaySurchargeCaquot = _listeSurchargesCaquot.Count != 0;
            _needDisplaySurchargeBoussinesq = _listeSurchargesBoussinesq.Count != 0;
            _needDisplaySurchargeGraux = _listeSurchargesGraux.Count != 0;
            _needDisplayChargesTrapezoidales = _listeChargesTrapezoidales.Count != 0;
            _needDisplayForceLineaire = _listeForcesLineaires.Count != 0;
            _needDisplayMoment = _listeMoments.Count != 0;
            _needDisplayLierne = _listeLiernes.Count != 0;
            _needDisplayAppuiS = _listeAppuis.Count != 0;
            _needDisplayDalle = _listeDalles.Count != 0;
        }

        protected override void DoBeginPrint()
        {
            InitNeededElements();
            // With flags and cursor restored, the first page starts at row 0 of the first table
            // that has rows.
            _rowIndex = 0;
        }
        
        protected override void DoEndPrint()
        {
            _rowIndex = 0;
        }
        
        protected override void PrintContent(PrintPageEventArgs e)
        {
            // The title block is drawn on every page; CartoucheDrawAera then gives the area left
            // under it for the tables.
            printCartouche(e,KReaBusinessLibrary.Project.Localizer["KReaPrintSurchargeAncrageTab.LblTitle", LocalizedGroup.TSKReaControlText], true, true);
            DrawArea = CartoucheDrawAera;
            
            // The HasMorePages test stops drawing on this page once a table has run past its
            // bottom. The later tables keep their flags and follow it on the next pages, where the
            // printing system supplies a new PrintPageEventArgs with HasMorePages false.
            if(_needDisplayTirant && !e.HasMorePages)
                PrintDatas(e,KReaAction.EnumActions.ActionOrdreHauban,_listeTirants,out _needDisplayTirant);
            if(_needDisplayButon && !e.HasMorePages)
                PrintDatas(e,KReaAction.EnumActions.ActionOrdreButon, _listeButons, out _needDisplayButon);
            if (_needDisplayAncrageLiaison && !e.HasMorePages)
                PrintDatas(e, KReaAction.EnumActions.AncrageLiaison, _listeAncrageLiaison, out _needDisplayAncrageLiaison);
            if (_needDisplayEncastrement && !e.HasMorePages)
                PrintDatas(e, KReaAction.EnumActions.ActionEncastrementMur, _listeEncastrements, out _needDisplayEncastrement);
            if (_needDisplaySurchargeCaquot && !e.HasMorePages)
                PrintDatas(e, KReaAction.EnumActions.SurchargeCaquot, _listeSurchargesCaquot, out _needDisplaySurchargeCaquot);
            if (_needDisplaySurchargeBoussinesq && !e.HasMorePages)
                PrintDatas(e, KReaAction.EnumActions.SurchargeBoussinesq, _listeSurchargesBoussinesq, out _needDisplaySurchargeBoussinesq);
            if (_needDisplaySurchargeGraux && !e.HasMorePages)
                PrintDatas(e, KReaAction.EnumActions.SurchargeGraux, _listeSurchargesGraux, out _needDisplaySurchargeGraux);
            if (_needDisplayChargesTrapezoidales && !e.HasMorePages)
                PrintDatas(e, KReaAction.EnumActions.ChargesTrapezoidales, _listeChargesTrapezoidales, out _needDisplayChargesTrapezoidales);
            if (_needDisplayForceLineaire && !e.HasMorePages)
                PrintDatas(e, KReaAction.EnumActions.ForceLineaire, _listeForcesLineaires, out _needDisplayForceLineaire);
            if (_needDisplayMoment && !e.HasMorePages)
                PrintDatas(e, KReaAction.EnumActions.Moment, _listeMoments, out _needDisplayMoment);
            if (_needDisplayLierne && !e.HasMorePages)
                PrintDatas(e, KReaAction.EnumActions.ActionSurchargeLierne, _listeLiernes, out _needDisplayLierne);
            if (_needDisplayAppuiS && !e.HasMorePages)
                PrintDatas(e, KReaAction.EnumActions.ActionAppuiS01, _listeAppuis, out _needDisplayAppuiS);
            if (_needDisplayDalle && !e.HasMorePages)
                PrintDatas(e, KReaAction.EnumActions.Dalle, _listeDalles, out _needDisplayDalle);
           
            GC.Collect();
        }

        private void PrintDatas(PrintPageEventArgs e, KReaAction.EnumActions enumAction, List<KReaAction> actionToDraw,out bool needDisplay)
        {
            // A new printer per call, sized to the area left below the tables already drawn on
            // this page.
            _surchargeAncragePrinting = new SurchargeAncragePrinting(DrawArea, enumAction, actionToDraw, _DonneesProjet,_typeVerification);
            // Starts at _rowIndex, which is non-zero only when this table was split on the
            // previous page.
            PrintTab(e,_rowIndex);
            
            // HasMorePages set during drawing means this table did not fit on the page.
            if (e.HasMorePages)
            {
                // Keeps the first undrawn row so the next page resumes the table there, with its
                // flag still set.
                _rowIndex = _surchargeAncragePrinting.CurrentIndexTodraw;
                DrawArea = CartoucheDrawAera;
                needDisplay = true;
            }
            else
            {
                needDisplay = false;
                // _rowIndex is reset when a table completes, so the next table starts from its
                // first row.
                _rowIndex = 0;
            }
            
            
            // Moves the area's top to the bottom of the last row drawn so the next table starts
            // below it. For example, Y 100, height 800 and LastRowY 350 give Y 350 and height 550.
            // After an overflow this shrinks the full area reset above, but the HasMorePages
            // checks keep any other table off this page.
            DrawArea = new Rectangle(DrawArea.X, _surchargeAncragePrinting.LastRowY, DrawArea.Width,
                DrawArea.Height - (_surchargeAncragePrinting.LastRowY - DrawArea.Y));
        }

        /// <summary>
        /// Builds the rows of one type and reports whether there are any. Caquot surcharges come
        /// from GetAllSurchargesCaquot, which builds one row per side and phase; every other type
        /// is read straight from the phasing. Inactive actions are skipped, and so are Boussinesq,
        /// Caquot phasing and Graux actions whose surcharge value is 0. The other types are kept
        /// whatever their values.
        /// </summary>
        private void GetActionsSurchargeAncrage(KReaAction.EnumActions enumActions, out bool needDisplay, out List<KReaAction> listActions)
        {
            listActions = new List<KReaAction>();
            List<KReaAction> lstAllActions;
            if(enumActions==KReaAction.EnumActions.SurchargeCaquot)
                lstAllActions = GetAllSurchargesCaquot(_DonneesProjet.Phasage);
            else lstAllActions = _DonneesProjet.Phasage.GetAllActionsOfType(enumActions, false);
            foreach (var action in lstAllActions)
            {
                // Switched-off actions are never printed.
                if (!CheckActionActive(action))
                    continue;
                if (action.TypeAction == KReaAction.EnumActions.SurchargeBoussinesq &&
                    ((ActionSurchargeBoussinesq)action).ValeurSurcharge.Value == 0)
                {
                    continue;
                }

                if (action.TypeAction == KReaAction.EnumActions.SurchargeCaquotPhasage &&
                    ((ActionSurchargeCaquotForPrinting)action).ValeurSurcharge.Value == 0)
                {
                    continue;
                }

                if (action.TypeAction == KReaAction.EnumActions.SurchargeGraux &&
                    ((ActionSurchargeGraux)action).ValeurSurcharge.Value == 0)
                {
                    continue;
                }

                listActions.Add(action);
            }

            needDisplay = listActions.Count > 0;
        }

        /// <summary>
        /// Builds Caquot surcharge rows phase by phase. Each phase holding a Caquot phasing
        /// surcharge, a water excavation or a backfill gets a right-side (Droite) row and a
        /// left-side (Gauche) row, named after the phase tab. Phases go in branch-hierarchy order
        /// and actions in their order within the phase. A later action on a side therefore
        /// overwrites what an earlier one set.
        /// </summary>
        private static List<KReaAction> GetAllSurchargesCaquot(Phasage phasage)
        {
            List<KReaAction> listActions = new List<KReaAction>();
            // Running number across all phases. For example, a phase keeping both sides gives 1
            // and 2; a later phase keeping only its right side gives 3.
            int acNum = 0;
            ActionSurchargeCaquotForPrinting action = new ActionSurchargeCaquotForPrinting();
            ActionSurchargeCaquotForPrinting actionAmont = new ActionSurchargeCaquotForPrinting();
            // Index of the phase whose rows are being filled, -1 before any match. Fresh rows are
            // made only on the first matching action of each phase.
            int prevPhaseIndex = -1;
            foreach (var phase in phasage.GetPhasesOrderedByBranchHierarchy())
            {
                foreach (var act in phase.Actions)
                {
                    if (act.TypeAction != KReaAction.EnumActions.SurchargeCaquotPhasage && act.TypeAction != KReaAction.EnumActions.ExcavationEau
                        && act.TypeAction != KReaAction.EnumActions.Remblaiement)
                        continue;
                    // New row objects for each phase, so no value or level carries over from an
                    // earlier phase.
                    if (phase.IndexInOrderedPhaseList != prevPhaseIndex)
                    {
                        prevPhaseIndex = phase.IndexInOrderedPhaseList;
                        action = new ActionSurchargeCaquotForPrinting();
                        action.NomPhase = phase.NomPhasePourOnglet;
                        action.CoteApplication = KReaAction.EnumCoteParoi.Droite;
                        actionAmont = new ActionSurchargeCaquotForPrinting();
                        actionAmont.NomPhase = phase.NomPhasePourOnglet;
                        actionAmont.CoteApplication = KReaAction.EnumCoteParoi.Gauche;
                    }
                    // After the first phase, an excavation resets its side's level to the
                    // excavation level and zeroes the value. With no later surcharge on that side
                    // in the phase, the zero keeps the row out. Example: surcharge 10 then
                    // excavation on the right leaves 0, so no right row; excavation then surcharge
                    // keeps 10 at the surcharge level. Any side other than Droite goes to the left
                    // row.
                    if (act.TypeAction == KReaAction.EnumActions.ExcavationEau && phase.IndexInOrderedPhaseList > 0)
                    {
                        if (act.CoteApplication == KReaAction.EnumCoteParoi.Droite)
                        {
                            action.Niveau.CopyFrom(((ActionExcavationEau)act).NiveauExcavation);
                            action.ValeurSurcharge.Value = 0;
                        }
                        else
                        {
                            actionAmont.Niveau.CopyFrom(((ActionExcavationEau)act).NiveauExcavation);
                            actionAmont.ValeurSurcharge.Value = 0;
                        }
                    }
                    // A backfill after the first phase works like an excavation, using the
                    // backfill base level instead.
                    if (act.TypeAction == KReaAction.EnumActions.Remblaiement && phase.IndexInOrderedPhaseList > 0)
                    {
                        if (act.CoteApplication == KReaAction.EnumCoteParoi.Droite)
                        {
                            action.Niveau.CopyFrom(((ActionRemblaiement)act).NiveauBaseRemblai);
                            action.ValeurSurcharge.Value = 0;
                        }
                        else
                        {
                            actionAmont.Niveau.CopyFrom(((ActionRemblaiement)act).NiveauBaseRemblai);
                            actionAmont.ValeurSurcharge.Value = 0;
                        }
                    }
                    // A surcharge sets its side's value, application level and permanent or
                    // variable nature.
                    if (act.TypeAction == KReaAction.EnumActions.SurchargeCaquotPhasage)
                    {
                        if (act.CoteApplication == KReaAction.EnumCoteParoi.Droite)
                        {
                            action.ValeurSurcharge.CopyFrom(((ActionSurchargeCaquotPhasage)act).ValeurSurcharge);
                            action.Niveau.CopyFrom(((ActionSurchargeCaquotPhasage)act).NiveauApplication);
                            action.NatureSurcharge = ((ActionSurchargeCaquotPhasage)act).NatureSurchargePermanenteVariable;
                        }
                        else
                        {
                            actionAmont.ValeurSurcharge.CopyFrom(((ActionSurchargeCaquotPhasage)act).ValeurSurcharge);
                            actionAmont.Niveau.CopyFrom(((ActionSurchargeCaquotPhasage)act).NiveauApplication);
                            actionAmont.NatureSurcharge = ((ActionSurchargeCaquotPhasage)act).NatureSurchargePermanenteVariable;
                        }
                    }
                }
                // The rows are added once every matching action of the phase has updated them,
                // and only for a phase that has one. A row left void or zero is not added.
                if (phase.IndexInOrderedPhaseList == prevPhaseIndex)
                {
                    if (!action.ValeurSurcharge.IsVoid && action.ValeurSurcharge.Value!=0)
                    {
                        acNum++;
                        action.Numero = acNum;
                        listActions.Add(action);
                    }
                    if (!actionAmont.ValeurSurcharge.IsVoid && actionAmont.ValeurSurcharge.Value != 0)
                    {
                        acNum++;
                        actionAmont.Numero = acNum;
                        listActions.Add(actionAmont);
                    }
                }
            }
            return listActions;
        }


        /// <summary>
        /// An action that can be switched off counts only when set to Activer; any other action
        /// always counts.
        /// </summary>
        private static bool CheckActionActive(KReaAction action)
        {
            if(action is ActionDesactivable)
                return ((ActionDesactivable)action).TypeActivation ==
               KReaAction.EnumActiverDesactiver.Activer;
            return true;
        }
        /// <summary>
        /// Draws the current table in DrawArea from row sectionIndex. PrintDatas must have created
        /// _surchargeAncragePrinting first.
        /// </summary>
        private void PrintTab(PrintPageEventArgs e, int sectionIndex)
        {
           
            _surchargeAncragePrinting.DrawTab(e, DrawArea, sectionIndex);
          
        }
        
    }
}
