/*
 * Builds a printable report from the active project's phasing: one table per 3D action kind
 * (TirantScelle3D through Radier3D), followed by a table of the Tremie entries found in Dalle3D
 * and Radier3D actions. The constructor gathers the active actions of each kind into a list and
 * sets a matching flag for each list, and IsNeeded reports whether any of them has content. At the
 * start of each print the flags are recomputed from the lists. Each page then prints the cartouche
 * and draws the pending tables in a fixed order until one overflows the page. A flag stays true
 * while its table still has rows left, and _rowIndex records where that table resumes on the next
 * page.
 */
using System.Collections.Generic;
using KRea.Gui.Forms;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components.Actions;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using static KRea.Gui.Forms.MainForm;

namespace KRea.PrintingLibrary.Documents.GeneralData
{
    class DataGeneralAncrages3DDocument : KReaPrintTemplate
    {
        private SurchargeAncragePrinting _surchargeAncragePrinting;
        private TremiePrinting _tremiePrinting;
        /// <summary>
        /// Row at which the table that overflowed the previous page resumes. One index is enough
        /// because the tables after an overflowing one are skipped on that page, so at most one
        /// table is unfinished at a time.
        /// </summary>
        private int _rowIndex;
        /// <summary>
        /// Each flag is true while its table still has rows to print, and the print helpers set it
        /// to false once the table is finished.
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

        private readonly List<KReaAction> _listeTirantsScelle3D;
        private readonly List<KReaAction> _listeTirantsLiaison3D;
        private readonly List<KReaAction> _listeButons3D;
        private readonly List<KReaAction> _listeBracons;
        private readonly List<KReaAction> _listePoutres3D;
        private readonly List<KReaAction> _listeLiernes3D;
        private readonly List<KReaAction> _listeDalles3D;
        private readonly List<KReaAction> _listeRadiers3D;
        private readonly List<TremieForPrinting> _listeTremies;
        /// <summary>
        /// Passed on to every SurchargeAncragePrinting that this document creates.
        /// </summary>
        private readonly EnumTypeAffichage _typeVerification;

        /// <summary>
        /// Reflects the flags, so it is true right after construction when any list has content.
        /// After a completed print every flag has been set to false, so it returns false until
        /// DoBeginPrint recomputes them.
        /// </summary>
        internal bool IsNeeded() => _needDisplayTirantScelle3D || _needDisplayTirantLiaison3D ||
                                    _needDisplayButon3D || _needDisplayBracon || _needDisplayPoutre3D ||
                                    _needDisplayLierne3D || _needDisplayDalle3D || _needDisplayRadier3D ||
                                    _needDisplayTremie;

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

        /// <summary>
        /// Restores the flags from the list counts, undoing the false values left by a previous
        /// print so that a repeated print starts again from the first table. An empty list keeps
        /// its table switched off.
        /// </summary>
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

        protected override void DoBeginPrint()
        {
            InitNeededElements();
            _rowIndex = 0;
        }

        protected override void DoEndPrint() => _rowIndex = 0;

        /// <summary>
        /// Runs once per page: it draws the cartouche, then tries each pending table in order. Once
        /// an earlier table has set e.HasMorePages on this page, every later table is skipped; its
        /// flag is still true, so it is drawn on a following page.
        /// </summary>
        protected override void PrintContent(IPrintPageEventArgs e)
        {
            PrintCartouche(e, Project.Localizer["DataGeneralAncrages3DDocument.LblTitle", LocalizedGroup.Reports], true, true);
            // Every page starts drawing just below the cartouche, and each table then narrows
            // DrawArea to the space under its last row.
            DrawArea = CartoucheDrawAera;
            if (_needDisplayTirantScelle3D && !e.HasMorePages)
            {
                PrintDatas(e, EnumActions.TirantScelle3D, _listeTirantsScelle3D, out _needDisplayTirantScelle3D);
            }

            if (_needDisplayTirantLiaison3D && !e.HasMorePages)
            {
                PrintDatas(e, EnumActions.TirantLiaison3D, _listeTirantsLiaison3D, out _needDisplayTirantLiaison3D);
            }
            if (_needDisplayButon3D && !e.HasMorePages)
            {
                PrintDatas(e, EnumActions.Buton3D, _listeButons3D, out _needDisplayButon3D);
            }
            if (_needDisplayBracon && !e.HasMorePages)
            {
                PrintDatas(e, EnumActions.Bracon3D, _listeBracons, out _needDisplayBracon);
            }
            if (_needDisplayPoutre3D && !e.HasMorePages)
            {
                PrintDatas(e, EnumActions.Poutre3D, _listePoutres3D, out _needDisplayPoutre3D);
            }
            if (_needDisplayLierne3D && !e.HasMorePages)
            {
                PrintDatas(e, EnumActions.Lierne3D, _listeLiernes3D, out _needDisplayLierne3D);
            }
            if (_needDisplayDalle3D && !e.HasMorePages)
            {
                PrintDatas(e, EnumActions.Dalle3D, _listeDalles3D, out _needDisplayDalle3D);
            }
            if (_needDisplayRadier3D && !e.HasMorePages)
            {
                PrintDatas(e, EnumActions.Radier3D, _listeRadiers3D, out _needDisplayRadier3D);
            }
            if (_needDisplayTremie && !e.HasMorePages)
            {
                PrintTremiesData(e, out _needDisplayTremie);
            }


            System.GC.Collect();
        }

        private void PrintDatas(IPrintPageEventArgs e, EnumActions enumAction, List<KReaAction> actionToDraw, out bool needDisplay)
        {
            // A new table printer is built on every call, so it starts from the current DrawArea
            // and draws rows from _rowIndex onward.
            _surchargeAncragePrinting = new SurchargeAncragePrinting(DrawArea, enumAction, actionToDraw, MainForm.ActiveProject.Structure3D, _typeVerification);
            PrintTab(e, _rowIndex);
            // When the table did not fit, the next row to draw is stored and the flag stays set so
            // the next page resumes this table. Otherwise the table is done and the next table
            // starts from row 0.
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

            // Moves the top of DrawArea to the printer's last row while keeping the bottom edge
            // fixed. With Y 100, height 800 and LastRowY 350, the new area has Y 350 and height
            // 550, so the next table is drawn below this one.
            DrawArea = new System.Drawing.Rectangle(DrawArea.X, _surchargeAncragePrinting.LastRowY, DrawArea.Width, DrawArea.Height - (_surchargeAncragePrinting.LastRowY - DrawArea.Y));
        }

        private void PrintTremiesData(IPrintPageEventArgs e, out bool needDisplay)
        {
            // Same page-by-page resumption as PrintDatas, but over the Tremie list and still using
            // the shared _rowIndex.
            _tremiePrinting = new TremiePrinting(DrawArea, _listeTremies);
            PrintTremieTab(e, _rowIndex);
            if (e.HasMorePages)
            {
                _rowIndex = _tremiePrinting.CurrentIndexTodraw;
                DrawArea = CartoucheDrawAera;
                needDisplay = true;
            }
            else
            {
                needDisplay = false;
            }

            DrawArea = new System.Drawing.Rectangle(DrawArea.X, _tremiePrinting.LastRowY, DrawArea.Width, DrawArea.Height - (_tremiePrinting.LastRowY - DrawArea.Y));
        }

        /// <summary>
        /// Collects the actions of one kind from the project phasing and keeps only the active
        /// ones. With no active project, no DonneesProjet1 or no Phasage, it returns an empty list
        /// and false.
        /// </summary>
        private void GetActionsAncrage3D(EnumActions enumActions, out bool needDisplay, out List<KReaAction> listActions)
        {
            listActions = new List<KReaAction>();
            if (ActiveProject?.DonneesProjet1?.Phasage == null)
            {
                needDisplay = false;
                return;
            }

            var list = ActionHelper.GetAllActionsOfType(ActiveProject.DonneesProjet1.Phasage, enumActions);
            foreach (var a in list)
            {
                if (!CheckActionActive(a))
                {
                    continue;
                }

                listActions.Add(a);
            }

            needDisplay = listActions.Count > 0;
        }
        /// <summary>
        /// Adds one printable entry for each Tremie of each active Dalle3D action, then of each
        /// active Radier3D action, labelled with the owning action's DisplayName. Actions whose
        /// ContientTremis is false or whose Tremies is null add nothing, and with no Phasage the
        /// result is an empty list and false.
        /// </summary>
        private void GetTremiesData(out bool needDisplay, out List<TremieForPrinting> listeTremies)
        {
            listeTremies = new List<TremieForPrinting>();
            if (ActiveProject?.DonneesProjet1?.Phasage == null)
            {
                needDisplay = false;
                return;
            }

            var listDalle3D = ActionHelper.GetAllActionsOfType(ActiveProject.DonneesProjet1.Phasage,EnumActions.Dalle3D);
            foreach (var a in listDalle3D)
            {
                if (!CheckActionActive(a))
                {
                    continue;
                }

                if (a is ActionDalle3D actionDalle3D && actionDalle3D.ContientTremis && actionDalle3D.Tremies != null)
                {
                    foreach (Tremie tremie in actionDalle3D.Tremies)
                    {
                        listeTremies.Add(new TremieForPrinting(){ActionName = actionDalle3D.DisplayName, Tremie = tremie});
                    }
                }
            }
            var listRadier3D = ActionHelper.GetAllActionsOfType(ActiveProject.DonneesProjet1.Phasage,EnumActions.Radier3D);
            foreach (var a in listRadier3D)
            {
                if (!CheckActionActive(a))
                {
                    continue;
                }

                if (a is ActionRadier3D actionRadier3D && actionRadier3D.ContientTremis && actionRadier3D.Tremies != null)
                {
                    foreach (Tremie tremie in actionRadier3D.Tremies)
                    {
                        listeTremies.Add(new TremieForPrinting(){ActionName = actionRadier3D.DisplayName, Tremie = tremie});
                    }
                }
            }

            needDisplay = listeTremies.Count > 0;
        }

        /// <summary>
        /// Actions that are not ActionDesactivable always count as active; deactivatable ones count
        /// only when their TypeActivation is Activer.
        /// </summary>
        private static bool CheckActionActive(KReaAction action)
        {
            if (action is ActionDesactivable actionDesactivable)
            {
                return actionDesactivable.TypeActivation == EnumActiverDesactiver.Activer;
            }

            return true;
        }

        private void PrintTab(IPrintPageEventArgs e, int actionIndex)
        {
            _surchargeAncragePrinting.DrawTab(e, actionIndex);
        }

        private void PrintTremieTab(IPrintPageEventArgs e, int actionIndex)
        {
            _tremiePrinting.DrawTab(e, actionIndex);
        }
    }
}
