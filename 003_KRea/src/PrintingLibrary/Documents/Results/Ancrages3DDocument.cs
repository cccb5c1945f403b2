/*
 * Prints tables of anchor forces from 3D results, one table per link action type that has rows,
 * spread over as many pages as needed. The data is loaded once into _anchorResultsTables; IsNeeded
 * triggers that load so the caller can skip the document when every table is empty. PrintContent
 * is called once per page. It resumes at _currentTableIndex and continues a partly printed table
 * through _currentTablePrinting. It pushes a table to the next page when the table does not fit
 * and the page already has content. DoBeginPrint and DoEndPrint reset both cursors.
 */
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Resultats.Resultats3D;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using KRea.PrintingLibrary.Components.Tables;

namespace KRea.PrintingLibrary.Documents.Results
{
    internal class Ancrages3DDocument : KReaPrintTemplate
    {
        /// <summary>
        /// Filled at most once by InitializeAnchorData, and only with tables that have rows. It is
        /// never cleared, so later print runs reuse the first load.
        /// </summary>
        List<DataTable> _anchorResultsTables;
        /// <summary>
        /// Index of the next table to print. It persists between PrintContent calls, so each page
        /// picks up where the previous one stopped.
        /// </summary>
        private int _currentTableIndex;
        /// <summary>
        /// Non-null only while a table is split across pages; it keeps that table's printer so the
        /// next page continues the same rows.
        /// </summary>
        private DataTable3DPrinting? _currentTablePrinting;

        internal Ancrages3DDocument(EnumTypeAffichage typeVerification)
        {
            _anchorResultsTables = new List<DataTable>();
            _currentTableIndex = 0;
        }

        /// <summary>
        /// Loads the data if needed and reports whether any table has rows.
        /// </summary>
        internal bool IsNeeded()
        {
            InitializeAnchorData();
            var hasData = _anchorResultsTables.Any(table => table.Rows.Count > 0);
            return hasData;
        }

        protected override void DoBeginPrint()
        {
            InitializeAnchorData();
            _currentTableIndex = 0;
            _currentTablePrinting = null;
        }

        protected override void DoEndPrint()
        {
            _currentTableIndex = 0;
            _currentTablePrinting = null;
        }

        protected override void PrintContent(IPrintPageEventArgs e)
        {
            PrintCartouche(e, GetTitre(), true, true);
            DrawArea = CartoucheDrawAera;

            // With no tables, the page shows a message under the title block and the document ends
            // after this single page.
            if (_anchorResultsTables.Count == 0)
            {
                DrawNoResultsMessage(e);
                e.HasMorePages = false;
                return;
            }

            // Records whether this page already holds a table. A table that looks too tall is
            // deferred only then; on a blank page it is printed anyway and split, so the document
            // cannot emit empty pages forever.
            bool dataPrinted = false;
            while (_currentTableIndex < _anchorResultsTables.Count)
            {
                var currentTable = _anchorResultsTables[_currentTableIndex];

                if (currentTable.Rows.Count > 0)
                {
                    // Calculer la hauteur estimée pour cette table
                    var estimatedTableHeight = CalculateTableHeight(currentTable);

                    // Vérifier s'il y a assez d'espace sur la page actuelle
                    if (_currentTablePrinting == null && DrawArea.Height < estimatedTableHeight)
                    {
                        if (dataPrinted)
                        {
                            e.HasMorePages = true;
                            return;
                        }
                    }

                    PrintAnchorResultsTable(e, currentTable);
                    dataPrinted = true;

                    // DrawTable set HasMorePages because the table overflowed. The index stays and
                    // _currentTablePrinting is kept, so the next page resumes this table.
                    if (e.HasMorePages)
                    {
                        // La table ne peut pas tenir sur cette page, on la garde pour la suivante
                        return;
                    }
                    else
                    {
                        // Table entièrement imprimée, passer à la suivante
                        _currentTableIndex++;
                        _currentTablePrinting = null;
                    }
                }
                else
                {
                    _currentTableIndex++;
                    _currentTablePrinting = null;
                }
            }

            e.HasMorePages = false;
            // All tables are done, so there are no more pages; a full garbage collection is then
            // forced.
            GC.Collect();
        }

        /// <summary>
        /// Estimate = title + header + rows * DataHeight + MarginTop. For example, with 30, 20, 15
        /// and 10, a ten-row table gives 30 + 20 + 150 + 10 = 210. It returns 0 for a null or empty
        /// table.
        /// </summary>
        private int CalculateTableHeight(DataTable table)
        {
            if (table == null || table.Rows.Count == 0) return 0;

            int titleHeight = ConfigPrinting.ResultVerifTitleHeight;
            int headerHeight = ConfigPrinting.EnteteDataHeight;
            int rowsHeight = table.Rows.Count * ConfigPrinting.DataHeight;
            int margins = ConfigPrinting.MarginTop;

            return titleHeight + headerHeight + rowsHeight + margins;
        }

        private void InitializeAnchorData()
        {
            // Returns early once loaded, so the calls from IsNeeded and DoBeginPrint never add the
            // same tables twice.
            if (_anchorResultsTables.Count > 0) return;

            var project = Project.ActiveProject;
            // Without an active project or phasage the list stays empty. IsNeeded then returns
            // false and PrintContent prints the no-results message.
            if (project?.DonneesProjet1?.Phasage == null) return;

            // The 3D supports the kernel reports tie forces for: its links (struts, single or grouped, and tie rods).
            var actionTypes = new[] { EnumActions.Buton3D, EnumActions.Buton3DMultiple, EnumActions.TirantLiaison3D };

            // The order of actionTypes is the printing order. An exception for one type drops only
            // that type's table.
            foreach (var actionType in actionTypes)
            {
                try
                {
                    var table = Resultat3DHelpers.GetAnchorResultsDataTable(project, actionType);
                    if (table != null && table.Rows.Count > 0)
                    {
                        // The localized action name becomes TableName, which
                        // PrintAnchorResultsTable draws as the table heading.
                        table.TableName = GetTableTitle(actionType);
                        _anchorResultsTables.Add(table);
                    }
                }
                catch (Exception)
                {
                    continue;
                }
            }
        }

        private void PrintAnchorResultsTable(IPrintPageEventArgs e, DataTable table)
        {
            // On a table's first page, the title is drawn, DrawArea shrinks below it and a printer
            // is created on the rest. On later pages only the printer's rectangle is updated, so
            // the title is not repeated.
            if (_currentTablePrinting == null)
            {
                DrawArea = ToolsPrinting.DrawTitle(e, DrawArea, ConfigPrinting.ResultVerifTitleHeight, table.TableName,
                    FontsConfigPrinting.VerifPhaseTitleFont, Padding.Empty);

                _currentTablePrinting = new DataTable3DPrinting(DrawArea, table);
            }
            else
            {
                _currentTablePrinting.UpdateRectangle(DrawArea);
            }

            _currentTablePrinting.DrawTable(e);
            if (e.HasMorePages)
                return;

            // Once the table is complete, DrawArea becomes the space left below it, so the next
            // table stacks underneath on the same page.
            DrawArea = _currentTablePrinting.FinalDrawArea;
            _currentTablePrinting = null;
        }

        private static string GetTableTitle(EnumActions actionType)
        {
            // Falls back to the enum's LocalizedString when the localizer returns null.
            return Project.Localizer[$"EnumActions.{actionType}", LocalizedGroup.Gui] ?? actionType.LocalizedString();
        }

        private void DrawNoResultsMessage(IPrintPageEventArgs e)
        {
            // Falls back to a built-in French message when the localizer returns null.
            var message = Project.Localizer["Impression3DForm.Control.AucunResultatAncrage", LocalizedGroup.Print] ?? "Aucun résultat d'ancrage disponible";
            ToolsPrinting.DrawString(e, message, DrawArea, FontsConfigPrinting.DataFont,
                SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);
        }

        private string? GetTitre()
        {
            return Project.Localizer["Resultats3DForm.Control.tabEffortTirantsAncrages", LocalizedGroup.Print];
        }
    }
}
