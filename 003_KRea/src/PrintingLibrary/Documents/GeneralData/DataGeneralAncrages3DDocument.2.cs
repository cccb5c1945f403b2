/*
 * Prints the active actions of eight 3D types, TirantScelle3D through Radier3D, as one table per
 * type, followed by a table of the Tremie objects held by Dalle3D and Radier3D actions. The
 * constructor collects these lists once from the project's phasing and sets a flag for each
 * non-empty one. DoBeginPrint recomputes the flags from the lists, so a repeated print starts
 * over. Each PrintContent call prints one page: tables go out in a fixed order, each resuming from
 * the shared _rowIndex. The first table that overflows sets HasMorePages, which holds back the
 * remaining tables until the next page.
 */
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components.Actions;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Printing;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace KRea.PrintingLibrary.Documents.GeneralData
{
    internal class DataGeneralAncrages3DDocument : KReaPrintTemplate
    {
        private SurchargeAncragePrinting? _surchargeAncragePrinting;
        private TremiePrinting? _tremiePrinting;

        /// <summary>
        /// Row to resume from in the table that overflowed the previous page. One index serves all
        /// tables because only one table can be unfinished at a time.
        /// </summary>
        private int _rowIndex;
        /// <summary>
        /// One flag per table, true while that table still has rows to print.
        /// </summary>
        private bool _needDisplayTirantScelle3D;
        private bool _needDisplayTirantLiaison3D;
        private bool _needDisplayButon3D;
        private bool _needDisplayBracon;
        private bool _needDisplayPoutre3D;
        private bool _needDisplayLierne3D;
        private bool _needDisplayDalle3D;
        private bool _needDisplayRadier3D;
        private bool _needDisplayTremie;

        /// <summary>
        /// Filled once in the constructor and never rebuilt, so every print shows the actions as
        /// they were when the document was created.
        /// </summary>
        private readonly List<KReaAction> _listeTirantsScelle3D;
        private readonly List<KReaAction> _listeTirantsLiaison3D;
        private readonly List<KReaAction> _listeButons3D;
        private readonly List<KReaAction> _listeBracons;
        private readonly List<KReaAction> _listePoutres3D;
        private readonly List<KReaAction> _listeLiernes3D;
        private readonly List<KReaAction> _listeDalles3D;
        private readonly List<KReaAction> _listeRadiers3D;
        private readonly List<TremieForPrinting> _listeTremies;

        private readonly EnumTypeAffichage _typeVerification;

        /// <summary>
        /// Indicates if at least one page need to be printed
        /// </summary>
        internal bool IsNeeded() => _needDisplayTirantScelle3D || _needDisplayTirantLiaison3D || _needDisplayButon3D 
                                    || _needDisplayBracon || _needDisplayPoutre3D || _needDisplayLierne3D || _needDisplayDalle3D 
                                    || _needDisplayRadier3D || _needDisplayTremie;

        /// <summary>
        /// Each call fills a readonly list and its flag through out parameters; with no phasing
        /// data every list is empty and IsNeeded returns false.
        /// </summary>
        internal DataGeneralAncrages3DDocument(EnumTypeAffichage typeVerification)
        {
            _typeVerification = typeVerification;

            GetActionsAncrage3D(EnumActions.TirantScelle3D, out _needDisplayTirantScelle3D, out _listeTirantsScelle3D);
            GetActionsAncrage3D(EnumActions.TirantLiaison3D, out _needDisplayTirantLiaison3D, out _listeTirantsLiaison3D);
            GetActionsAncrage3D(EnumActions.Buton3D, out _needDisplayButon3D, out _listeButons3D);
            GetActionsAncrage3D(EnumActions.Bracon3D, out _needDisplayBracon, out _listeBracons);
            GetActionsAncrage3D(EnumActions.Poutre3D, out _needDisplayPoutre3D, out _listePoutres3D);
            GetActionsAncrage3D(EnumActions.Lierne3D, out _needDisplayLierne3D, out _listeLiernes3D);
            GetActionsAncrage3D(EnumActions.Dalle3D, out _needDisplayDalle3D, out _listeDalles3D);
            GetActionsAncrage3D(EnumActions.Radier3D, out _needDisplayRadier3D, out _listeRadiers3D);
            GetTremiesData(out _needDisplayTremie, out _listeTremies);
        }

        private void InitNeededElements()
        {
            _needDisplayTirantScelle3D = _listeTirantsScelle3D.Count > 0;
            _needDisplayTirantLiaison3D = _listeTirantsLiaison3D.Count > 0;
            _needDisplayButon3D = _listeButons3D.Count > 0;
            _needDisplayBracon = _listeBracons.Count > 0;
            _needDisplayPoutre3D = _listePoutres3D.Count > 0;
            _needDisplayLierne3D = _listeLiernes3D.Count > 0;
            _needDisplayDalle3D = _listeDalles3D.Count > 0;
            _needDisplayRadier3D = _listeRadiers3D.Count > 0;
            _needDisplayTremie = _listeTremies.Count > 0;
        }

        /// <summary>
        /// Restores the flags that a previous print cleared and restarts at row 0.
        /// </summary>
        protected override void DoBeginPrint()
        {
            InitNeededElements();
            _rowIndex = 0;
        }

        protected override void DoEndPrint()
        {
            _rowIndex = 0;
        }

        /// <summary>
        /// The order of these checks sets the order of the tables on paper. Once a table sets
        /// HasMorePages, every following check fails and the page ends there; the next call resumes
        /// that same table, because its flag is still true.
        /// </summary>
        protected override void PrintContent(IPrintPageEventArgs e)
        {
            // In considering the cartouche is displayed in first
            printCartouche(e, Project.Localizer["DataGeneralAncrages3DDocument.LblTitle", KReaBusinessLibrary.Localization.LocalizedGroup.ExportData], true, true);
            DrawArea = CartoucheDrawAera;

            if (_needDisplayTirantScelle3D && !e.HasMorePages)
                PrintDatas(e, EnumActions.TirantScelle3D, _listeTirantsScelle3D, out _needDisplayTirantScelle3D);
            if (_needDisplayTirantLiaison3D && !e.HasMorePages)
                PrintDatas(e, EnumActions.TirantLiaison3D, _listeTirantsLiaison3D, out _needDisplayTirantLiaison3D);
            if (_needDisplayButon3D && !e.HasMorePages)
                PrintDatas(e, EnumActions.Buton3D, _listeButons3D, out _needDisplayButon3D);
            if (_needDisplayBracon && !e.HasMorePages)
                PrintDatas(e, EnumActions.Bracon3D, _listeBracons, out _needDisplayBracon);
            if (_needDisplayPoutre3D && !e.HasMorePages)
                PrintDatas(e, EnumActions.Poutre3D, _listePoutres3D, out _needDisplayPoutre3D);
            if (_needDisplayLierne3D && !e.HasMorePages)
                PrintDatas(e, EnumActions.Lierne3D, _listeLiernes3D, out _needDisplayLierne3D);
            if (_needDisplayDalle3D && !e.HasMorePages)
                PrintDatas(e, EnumActions.Dalle3D, _listeDalles3D, out _needDisplayDalle3D);
            if (_needDisplayRadier3D && !e.HasMorePages)
                PrintDatas(e, EnumActions.Radier3D, _listeRadiers3D, out _needDisplayRadier3D);
            if (_needDisplayTremie && !e.HasMorePages)
                PrintTremiesData(e, out _needDisplayTremie);

            GC.Collect();
        }

        /// <summary>
        /// A new SurchargeAncragePrinting is built on each call from the current DrawArea and the
        /// whole list, and drawing starts at _rowIndex.
        /// </summary>
        private void PrintDatas(IPrintPageEventArgs e, EnumActions enumAction, List<KReaAction> actionToDraw, out bool needDisplay)
        {
            _surchargeAncragePrinting = new SurchargeAncragePrinting(DrawArea, enumAction, actionToDraw,
                Project.ActiveProject!.Structure3D, _typeVerification);
            PrintTab(e, _rowIndex);
            // An overflow keeps needDisplay true and stores the resume row. Finishing the table
            // resets _rowIndex to 0, so the next table starts at its first row. Either way,
            // DrawArea then moves below LastRowY and keeps its bottom edge: Y 100, height 600 and
            // LastRowY 300 give Y 300, height 400.
            if (e.HasMorePages)
            {
                _rowIndex = _surchargeAncragePrinting.CurrentIndexTodraw;
                DrawArea = CartoucheDrawAera;
                needDisplay = true;
            }
            else
            {
                needDisplay = false;
                _rowIndex = 0;
            }

            // Search in first free space to automatically manage yposition of the following table
            DrawArea = new Rectangle(
                        DrawArea.X,
                        _surchargeAncragePrinting.LastRowY,
                        DrawArea.Width,
                        DrawArea.Height - (_surchargeAncragePrinting.LastRowY - DrawArea.Y));
        }

        /// <summary>
        /// Same scheme as PrintDatas for the Tremie table, except that _rowIndex is not reset when
        /// the table finishes; nothing is printed after this table, and DoBeginPrint and DoEndPrint
        /// clear the index.
        /// </summary>
        private void PrintTremiesData(IPrintPageEventArgs e, out bool needDisplay)
        {
            _tremiePrinting = new TremiePrinting(DrawArea, _listeTremies);
            PrintTremieTab(e, _rowIndex);
            if (e.HasMorePages)
            {
                _rowIndex = _tremiePrinting.CurrentIndexTodraw;
                DrawArea = CartoucheDrawAera;
                needDisplay = true;
            }
            else
                needDisplay = false;

            // Search in first free space to automatically manage yposition of the following table
            DrawArea = new Rectangle(
                DrawArea.X,
                _tremiePrinting.LastRowY,
                DrawArea.Width,
                DrawArea.Height - (_tremiePrinting.LastRowY - DrawArea.Y));
        }

        /// <summary>
        /// Keeps only actions that CheckActionActive accepts; without phasing data the list stays
        /// empty and needDisplay is false.
        /// </summary>
        private void GetActionsAncrage3D(EnumActions enumActions, out bool needDisplay, out List<KReaAction> listActions)
        {
            listActions = new List<KReaAction>();
            if(Project.ActiveProject?.DonneesProjet1?.Phasage is null)
            {
                needDisplay = false;
                return;
            }

            List<KReaAction>
                actions = ActionHelper.GetAllActionsOfType(Project.ActiveProject.DonneesProjet1.Phasage, enumActions, false);

            foreach (KReaAction action in actions)
            {
                if (!CheckActionActive(action))
                    continue;
                listActions.Add(action);
            }

            needDisplay = listActions.Count > 0;
        }

        private void GetTremiesData(out bool needDisplay, out List<TremieForPrinting> listeTremies)
        {
            listeTremies = new List<TremieForPrinting>();
            if (Project.ActiveProject?.DonneesProjet1?.Phasage is null)
            {
                needDisplay = false;
                return;
            }

            // Dalle3D
            List<KReaAction> actionsDalle = ActionHelper.GetAllActionsOfType(Project.ActiveProject.DonneesProjet1.Phasage, EnumActions.Dalle3D, false);
            foreach (KReaAction action in actionsDalle)
            {
                if (!CheckActionActive(action))
                    continue;

                // Only Dalle3D actions with ContientTremis and a non-null Tremies list add
                // entries, one per Tremie and labelled with the action number: a Dalle3D action
                // numbered 4 holding two Tremie objects adds two entries named "Dalle 4".
                if (action is ActionDalle3D dalle3D && dalle3D.ContientTremis)
                {
                    if (dalle3D.Tremies != null)
                    {
                        foreach (Tremie tremie in dalle3D.Tremies)
                        {
                            listeTremies.Add(new TremieForPrinting() { ActionName = $"Dalle {dalle3D.NumeroAction}", Tremie = tremie });
                        }
                    }
                }
            }

            // Radier3D
            List<KReaAction> actionsRadier = ActionHelper.GetAllActionsOfType(Project.ActiveProject.DonneesProjet1.Phasage, EnumActions.Radier3D, false);
            // Radier3D entries are built the same way and labelled "Radier n"; they follow every
            // Dalle3D entry in the list.
            foreach (KReaAction action in actionsRadier)
            {
                if (!CheckActionActive(action))
                    continue;

                if (action is ActionRadier3D radier3D && radier3D.ContientTremis)
                {
                    if (radier3D.Tremies != null)
                    {
                        foreach (Tremie tremie in radier3D.Tremies)
                        {
                            listeTremies.Add(new TremieForPrinting() { ActionName = $"Radier {radier3D.NumeroAction}", Tremie = tremie });
                        }
                    }
                }
            }

            needDisplay = listeTremies.Count > 0;
        }

        /// <summary>
        /// Actions that are not ActionDesactivable always count as active; the others count only
        /// when TypeActivation is Activer.
        /// </summary>
        private static bool CheckActionActive(KReaAction action)
        {
            if (action is ActionDesactivable actionDesactivable)
                return actionDesactivable.TypeActivation == EnumActiverDesactiver.Activer;
            return true;
        }

        /// <summary>
        /// Needs _surchargeAncragePrinting to be set first, which PrintDatas does just before
        /// calling this.
        /// </summary>
        private void PrintTab(IPrintPageEventArgs e, int actionIndex)
        {
            _surchargeAncragePrinting!.DrawTab(e, actionIndex);
        }

        /// <summary>
        /// Needs _tremiePrinting to be set first, which PrintTremiesData does just before calling
        /// this.
        /// </summary>
        private void PrintTremieTab(IPrintPageEventArgs e, int actionIndex)
        {
            _tremiePrinting!.DrawTab(e, actionIndex);
        }
    }
}
