/*
 * Prints the tab that lists surcharge and anchorage actions for one screen's project data, with
 * one table per action type. The constructor gathers the active, non-zero actions of each type
 * into a list and sets a flag for each type, and DoBeginPrint recomputes the flags from the list
 * counts. Each PrintContent call draws the title block, then tries the types in a fixed order. It
 * prints each flagged table until one overflows the page, and the flag and _rowIndex carry that
 * table onto the next page. Caquot surcharges are rebuilt into one record per phase and wall side
 * before filtering.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using KRea.Gui.Forms;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components.Actions;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Printing;
using static KReaBusinessLibrary.Project;

namespace KRea.PrintingLibrary.Documents.GeneralData;

internal class KReaPrintSurchargeAncrageTab : KReaPrintTemplate
{
    /// <summary>
    /// One flag per action type. It is true while that type still has rows to print, PrintDatas
    /// clears it once its table is finished, and InitNeededElements sets it again at each print
    /// start.
    /// </summary>
    private bool _needDisplayAncrageLiaison;
    private bool _needDisplayAppuiS;
    private bool _needDisplayButon;
    private bool _needDisplayChargesTrapezoidales;
    private bool _needDisplayDalle;
    private bool _needDisplayEncastrement;
    private bool _needDisplayForceLineaire;
    private bool _needDisplayLierne;
    private bool _needDisplayMoment;
    private bool _needDisplaySurchargeBoussinesq;
    private bool _needDisplaySurchargeCaquot;
    private bool _needDisplaySurchargeGraux;
    private bool _needDisplayTirant;

    /// <summary>
    /// Actions kept for each type, filled once in the constructor by GetActionsSurchargeAncrage.
    /// Later only their counts are read, to reset the flags.
    /// </summary>
    private readonly List<KReaAction> _listeAncrageLiaison;
    private readonly List<KReaAction> _listeAppuis;
    private readonly List<KReaAction> _listeButons;
    private readonly List<KReaAction> _listeChargesTrapezoidales;
    private readonly List<KReaAction> _listeDalles;
    private readonly List<KReaAction> _listeEncastrements;
    private readonly List<KReaAction> _listeForcesLineaires;
    private readonly List<KReaAction> _listeLiernes;
    private readonly List<KReaAction> _listeMoments;
    private readonly List<KReaAction> _listeSurchargesBoussinesq;
    private readonly List<KReaAction> _listeSurchargesCaquot;
    private readonly List<KReaAction> _listeSurchargesGraux;
    private readonly List<KReaAction> _listeTirants;

    private readonly EnumTypeAffichage _typeVerification;
    /// <summary>
    /// Row to resume from in the table that overflowed the previous page. 0 means the next table
    /// starts at its first row.
    /// </summary>
    private int _rowIndex = 0;
    /// <summary>
    /// Printer of the table being drawn. PrintDatas builds a new one on each call, and only its
    /// CurrentIndexTodraw and LastRowY are read back.
    /// </summary>
    private SurchargeAncragePrinting _surchargeAncragePrinting;

    /// <summary>
    /// True when at least one action type has something to print, meaning the tab has content.
    /// </summary>
    internal bool IsNeeded() =>
        _needDisplayTirant ||
        _needDisplayButon ||
        _needDisplayAncrageLiaison ||
        _needDisplayEncastrement ||
        _needDisplaySurchargeCaquot ||
        _needDisplaySurchargeBoussinesq ||
        _needDisplaySurchargeGraux ||
        _needDisplayChargesTrapezoidales ||
        _needDisplayForceLineaire ||
        _needDisplayMoment ||
        _needDisplayLierne ||
        _needDisplayAppuiS ||
        _needDisplayDalle;

    internal KReaPrintSurchargeAncrageTab(EnumEcran currentEcran, EnumTypeAffichage typeVerification)
    {
        _CurrentEcran = currentEcran;

        // Ecran1 takes the first project data set, and any other screen takes the second.
        DonneesProjet = _CurrentEcran == EnumEcran.Ecran1
            ? MainForm.ActiveProject.DonneesProjet1
            : MainForm.ActiveProject.DonneesProjet2;

        _typeVerification = typeVerification;

        // Tirants
        GetActionsSurchargeAncrage(EnumActions.Tirant, out _needDisplayTirant, out _listeTirants);
        // Each call assigns a readonly list through an out argument, which C# allows only inside
        // the constructor, and sets the matching flag.
        GetActionsSurchargeAncrage(EnumActions.Buton, out _needDisplayButon, out _listeButons);

        GetActionsSurchargeAncrage(EnumActions.AncrageLiaison,
            out _needDisplayAncrageLiaison, out _listeAncrageLiaison);

        GetActionsSurchargeAncrage(EnumActions.Encastrement,
            out _needDisplayEncastrement, out _listeEncastrements);

        GetActionsSurchargeAncrage(EnumActions.SurchargeCaquot,
            out _needDisplaySurchargeCaquot, out _listeSurchargesCaquot);

        GetActionsSurchargeAncrage(EnumActions.SurchargeBoussinesq,
            out _needDisplaySurchargeBoussinesq, out _listeSurchargesBoussinesq);

        GetActionsSurchargeAncrage(EnumActions.SurchargeGraux,
            out _needDisplaySurchargeGraux, out _listeSurchargesGraux);

        GetActionsSurchargeAncrage(EnumActions.ChargesTrapezoidales,
            out _needDisplayChargesTrapezoidales, out _listeChargesTrapezoidales);

        GetActionsSurchargeAncrage(EnumActions.ForceLineaire,
            out _needDisplayForceLineaire, out _listeForcesLineaires);

        GetActionsSurchargeAncrage(EnumActions.Moment,
            out _needDisplayMoment, out _listeMoments);

        GetActionsSurchargeAncrage(EnumActions.Lierne,
            out _needDisplayLierne, out _listeLiernes);

        GetActionsSurchargeAncrage(EnumActions.AppuiS,
            out _needDisplayAppuiS, out _listeAppuis);

        GetActionsSurchargeAncrage(EnumActions.Dalle,
            out _needDisplayDalle, out _listeDalles);
    }

    /// <summary>
    /// Initialise les variables d'impression en fonction des listes d'actions
    /// </summary>
    private void InitNeededElements()
    {
        // Restores the flags that PrintDatas cleared during an earlier print, so printing the same
        // object again starts every non-empty table over.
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

    /// <summary>
    /// Début de l'impression
    /// </summary>
    protected override void DoBeginPrint()
    {
        InitNeededElements();
        // The first table starts at its first row.
        _rowIndex = 0;
    }

    /// <summary>
    /// Arrêt de l'impression
    /// </summary>
    protected override void DoEndPrint()
    {
        // Leaves no resume row behind for a later print.
        _rowIndex = 0;
    }

    /// <summary>
    /// impresssion du contrenu
    /// </summary>
    /// <param name="e"></param>
    protected override void PrintContent(IPrintPageEventArgs e)
    {
        // The title block is drawn on every page, and its inner area becomes the starting area for
        // the tables.
        PrintCartouche(e, KReaBusinessLibrary.Project.Localizer["KReaPrintSurchargeAncrageTab.LblTitle", KReaBusinessLibrary.Localization.LocalizedGroup.DialogCaption], true, true);

        DrawArea = CartoucheDrawAera;

        // Once a table sets HasMorePages, every later test fails, so the remaining tables wait for
        // the next page. There the unfinished table resumes first, because its flag is still true
        // and it comes earlier in this order.
        if (_needDisplayTirant && !e.HasMorePages)
        {
            PrintDatas(e, EnumActions.Tirant, _listeTirants, out _needDisplayTirant);
        }

        if (_needDisplayButon && !e.HasMorePages)
        {
            PrintDatas(e, EnumActions.Buton, _listeButons, out _needDisplayButon);
        }

        if (_needDisplayAncrageLiaison && !e.HasMorePages)
        {
            PrintDatas(e, EnumActions.AncrageLiaison, _listeAncrageLiaison, out _needDisplayAncrageLiaison);
        }

        if (_needDisplayEncastrement && !e.HasMorePages)
        {
            PrintDatas(e, EnumActions.Encastrement, _listeEncastrements, out _needDisplayEncastrement);
        }

        if (_needDisplaySurchargeCaquot && !e.HasMorePages)
        {
            PrintDatas(e, EnumActions.SurchargeCaquot, _listeSurchargesCaquot, out _needDisplaySurchargeCaquot);
        }

        if (_needDisplaySurchargeBoussinesq && !e.HasMorePages)
        {
            PrintDatas(e, EnumActions.SurchargeBoussinesq, _listeSurchargesBoussinesq, out _needDisplaySurchargeBoussinesq);
        }

        if (_needDisplaySurchargeGraux && !e.HasMorePages)
        {
            PrintDatas(e, EnumActions.SurchargeGraux, _listeSurchargesGraux, out _needDisplaySurchargeGraux);
        }

        if (_needDisplayChargesTrapezoidales && !e.HasMorePages)
        {
            PrintDatas(e, EnumActions.ChargesTrapezoidales, _listeChargesTrapezoidales, out _needDisplayChargesTrapezoidales);
        }

        if (_needDisplayForceLineaire && !e.HasMorePages)
        {
            PrintDatas(e, EnumActions.ForceLineaire, _listeForcesLineaires, out _needDisplayForceLineaire);
        }

        if (_needDisplayMoment && !e.HasMorePages)
        {
            PrintDatas(e, EnumActions.Moment, _listeMoments, out _needDisplayMoment);
        }

        if (_needDisplayLierne && !e.HasMorePages)
        {
            PrintDatas(e, EnumActions.Lierne, _listeLiernes, out _needDisplayLierne);
        }

        if (_needDisplayAppuiS && !e.HasMorePages)
        {
            PrintDatas(e, EnumActions.AppuiS, _listeAppuis, out _needDisplayAppuiS);
        }

        if (_needDisplayDalle && !e.HasMorePages)
        {
            PrintDatas(e, EnumActions.Dalle, _listeDalles, out _needDisplayDalle);
        }

        GC.Collect();
    }

    private void PrintDatas(IPrintPageEventArgs e, EnumActions enumAction, List<KReaAction> actionToDraw,
        out bool needDisplay)
    {
        // A new printer is built on the current DrawArea, so each table starts below whatever was
        // already drawn on this page.
        _surchargeAncragePrinting = new SurchargeAncragePrinting(DrawArea, enumAction, actionToDraw, DonneesProjet, _typeVerification);

        // _rowIndex is the row saved when the previous page overflowed. It is reset when a
        // table finishes.
        PrintTab(e, _rowIndex);

        // On overflow, the row where drawing stopped is saved and the flag stays set, so the next
        // page resumes this table. DrawArea is reset to the area under the title block.
        if (e.HasMorePages)
        {
            _rowIndex = _surchargeAncragePrinting.CurrentIndexTodraw;
            DrawArea = CartoucheDrawAera;
            needDisplay = true;
        }
        else
        {
            // Table finished: its flag is cleared and the next table starts at row 0.
            needDisplay = false;
            _rowIndex = 0;
        }

        // Moves the top of DrawArea down to the bottom of the last printed row and reduces the
        // height by the same amount. Example: Y=100, Height=800 and LastRowY=340 give Y=340 and
        // Height=800-(340-100)=560.
        DrawArea = new Rectangle(DrawArea.X, _surchargeAncragePrinting.LastRowY, DrawArea.Width,
            DrawArea.Height - (_surchargeAncragePrinting.LastRowY - DrawArea.Y));
    }

    /// <summary>
    /// Calcule si des charges sont à imprimer et remplit la liste<br></br>
    /// Les surcharges de Caquot sont regroupées par phase et par côté
    /// </summary>
    /// <param name="enumActions"></param>
    /// <param name="needDisplay"></param>
    /// <param name="listActions"></param>
    private void GetActionsSurchargeAncrage(EnumActions enumActions, out bool needDisplay,
        out List<KReaAction> listActions)
    {
        // A new list is made on every call, so a type with nothing kept gets an empty list rather
        // than null, and InitNeededElements can read its Count.
        listActions = new List<KReaAction>();

        List<KReaAction> list;

        // Caquot surcharges are not taken as stored. GetAllSurchargesCaquot rebuilds them per
        // phase and per side.
        if (enumActions == EnumActions.SurchargeCaquot)
        {
            list = GetAllSurchargesCaquot(DonneesProjet.Phasage);
        }
        else
        {
            list = ActionHelper.GetAllActionsOfType(DonneesProjet.Phasage, enumActions, false);
        }

        foreach (KReaAction kreaAction in list)
        {
            // Deactivated actions are dropped (see CheckActionActive).
            if (!CheckActionActive(kreaAction))
            {
                continue;
            }

            // Boussinesq, SurchargeCaquotPhasage and Graux actions whose surcharge value is
            // exactly 0 are skipped. Actions of the other types are kept whatever their values.
            if (kreaAction.TypeAction == EnumActions.SurchargeBoussinesq && ((ActionSurchargeBoussinesq)kreaAction).ValeurSurcharge.Value == 0)
            {
                continue;
            }

            if (kreaAction.TypeAction == EnumActions.SurchargeCaquotPhasage && ((ActionSurchargeCaquotForPrinting)kreaAction).ValeurSurcharge.Value == 0)
            {
                continue;
            }

            if (kreaAction.TypeAction == EnumActions.SurchargeGraux && ((ActionSurchargeGraux)kreaAction).ValeurSurcharge.Value == 0)
            {
                continue;
            }

            listActions.Add(kreaAction);
        }

        // The flag is true only if at least one action passed the filters.
        needDisplay = listActions.Count > 0;
    }

    /// <summary>
    /// Regroupe les surcharges de Caquot par phase et par côté de la paroi
    /// </summary>
    private static List<KReaAction> GetAllSurchargesCaquot(Phasage phasage)
    {
        List<KReaAction> list = new List<KReaAction>();
        // Kept records are numbered 1, 2, 3… across all phases, in the order they are added to the
        // list.
        int numeroCaquot = 0;

        ActionSurchargeCaquotForPrinting actionCaquot1 = new ActionSurchargeCaquotForPrinting();
        ActionSurchargeCaquotForPrinting actionCaquot2 = new ActionSurchargeCaquotForPrinting();

        // -1 matches no phase index, so the first relevant action of the first such phase creates
        // that phase's records.
        int indexProceeded = -1;

        // Phases are walked in branch-hierarchy order, and this order fixes the numbering of the
        // records.
        foreach (Phase phase in phasage.GetPhasesOrderedByBranchHierarchy())
        {
            foreach (KReaAction kreaAction in phase.Actions)
            {
                // Only Caquot surcharges, water excavations and backfills touch the records. A
                // phase with none of them gets no records, and its actions are ignored.
                if (kreaAction.TypeAction != EnumActions.SurchargeCaquotPhasage 
                    && kreaAction.TypeAction != EnumActions.ExcavationEau 
                    && kreaAction.TypeAction != EnumActions.Remblaiement)
                {
                    continue;
                }

                // indexProceeded is set when the records of a phase are created, so they are
                // created once per phase.
                if (phase.IndexInOrderedPhaseList != indexProceeded)
                {
                    indexProceeded = phase.IndexInOrderedPhaseList;
                    actionCaquot1 = new ActionSurchargeCaquotForPrinting();
                    actionCaquot1.NomPhase = phase.NomPhasePourOnglet;
                    actionCaquot1.CoteApplication = EnumCoteParoi.Gauche;

                    actionCaquot2 = new ActionSurchargeCaquotForPrinting();
                    actionCaquot2.NomPhase = phase.NomPhasePourOnglet;
                    actionCaquot2.CoteApplication = EnumCoteParoi.Droite;
                }

                // From the second phase on (index > 0), an excavation moves its side's level to
                // the excavation level and sets the value to 0. The order within phase.Actions
                // matters: a Caquot surcharge listed before the excavation is wiped, while one
                // listed after it sets the value again.
                if (kreaAction.TypeAction == EnumActions.ExcavationEau
                    && phase.IndexInOrderedPhaseList > 0)
                {
                    if (kreaAction.CoteApplication == EnumCoteParoi.Gauche)
                    {
                        actionCaquot1.Niveau.CopyFrom(((ActionExcavationEau)kreaAction).NiveauExcavation);
                        actionCaquot1.ValeurSurcharge.Value = 0;
                    }
                    else
                    {
                        actionCaquot2.Niveau.CopyFrom(((ActionExcavationEau)kreaAction).NiveauExcavation);
                        actionCaquot2.ValeurSurcharge.Value = 0;
                    }
                }

                // A backfill does the same as an excavation, using the base level of the backfill.
                // It too is ignored in the first phase.
                if (kreaAction.TypeAction == EnumActions.Remblaiement
                    && phase.IndexInOrderedPhaseList > 0)
                {
                    if (kreaAction.CoteApplication == EnumCoteParoi.Gauche)
                    {
                        actionCaquot1.Niveau.CopyFrom(((ActionRemblaiement)kreaAction).NiveauBaseRemblai);
                        actionCaquot1.ValeurSurcharge.Value = 0;
                    }
                    else
                    {
                        actionCaquot2.Niveau.CopyFrom(((ActionRemblaiement)kreaAction).NiveauBaseRemblai);
                        actionCaquot2.ValeurSurcharge.Value = 0;
                    }
                }

                // A Caquot surcharge copies its value, application level and permanent/variable
                // nature into its side's record. Gauche goes to the first record, and any other
                // side goes to the second.
                if (kreaAction.TypeAction == EnumActions.SurchargeCaquotPhasage)
                {
                    if (kreaAction.CoteApplication == EnumCoteParoi.Gauche)
                    {
                        actionCaquot1.ValeurSurcharge.CopyFrom(((ActionSurchargeCaquotPhasage)kreaAction).ValeurSurcharge);
                        actionCaquot1.Niveau.CopyFrom(((ActionSurchargeCaquotPhasage)kreaAction).NiveauApplication);
                        actionCaquot1.NatureSurcharge = ((ActionSurchargeCaquotPhasage)kreaAction).NatureSurchargePermanenteVariable;
                    }
                    else
                    {
                        actionCaquot2.ValeurSurcharge.CopyFrom(((ActionSurchargeCaquotPhasage)kreaAction).ValeurSurcharge);
                        actionCaquot2.Niveau.CopyFrom(((ActionSurchargeCaquotPhasage)kreaAction).NiveauApplication);
                        actionCaquot2.NatureSurcharge = ((ActionSurchargeCaquotPhasage)kreaAction).NatureSurchargePermanenteVariable;
                    }
                }

            }

            // Records are added only for a phase that created them, and only if their value is set
            // and not 0. Example: left 10 and right 0 in a phase after three earlier records gives
            // one record, numbered 4.
            if (phase.IndexInOrderedPhaseList == indexProceeded)
            {
                if (!actionCaquot1.ValeurSurcharge.IsVoid && actionCaquot1.ValeurSurcharge.Value != 0)
                {
                    numeroCaquot++;
                    actionCaquot1.Numero = numeroCaquot;
                    list.Add(actionCaquot1);
                }

                if (!actionCaquot2.ValeurSurcharge.IsVoid && actionCaquot2.ValeurSurcharge.Value != 0)
                {
                    numeroCaquot++;
                    actionCaquot2.Numero = numeroCaquot;
                    list.Add(actionCaquot2);
                }
            }
        }

        return list;
    }

    /// <summary>
    /// An action that can be deactivated counts only when set to Activer. Any other action counts
    /// as active.
    /// </summary>
    private static bool CheckActionActive(KReaAction action)
    {
        if (action is ActionDesactivable actionDesactivable)
        {
            return actionDesactivable.TypeActivation == EnumActiverDesactiver.Activer;
        }

        return true;
    }

    /// <summary>
    /// Imprime le tableau des actions à partir de l'index donné
    /// </summary>
    /// <param name="e"></param>
    /// <param name="sectionIndex"></param>
    private void PrintTab(IPrintPageEventArgs e, int sectionIndex)
    {
        // Uses the printer that PrintDatas has just built, so PrintDatas must run before this.
        _surchargeAncragePrinting.DrawTab(e, sectionIndex);
    }

}
