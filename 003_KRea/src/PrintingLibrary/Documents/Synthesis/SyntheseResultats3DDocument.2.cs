/*
 * Prints the 3D results synthesis as a table that can span several pages. Each page draws the
 * title block, gathers the phases that have 3D result data, and builds a new SynthesePrinting3D
 * over the page's draw area. DrawTab then draws from the saved row and column. When another page
 * follows, the helper's current row and column are saved so the next page resumes there.
 * DoBeginPrint resets both to zero, so each print run starts from the first cell.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components.Synthesis;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Resultats.Resultats3D;

namespace KRea.PrintingLibrary.Documents.Synthesis
{
    /// <summary>
    /// Document pour la synthèse des résultats 3D
    /// </summary>
    internal class SyntheseResultats3DDocument : KReaPrintTemplate
    {
        #region Fields
        /// <summary>
        /// Replaced on every page; after DrawTab it holds the pagination cursor and the Y of the
        /// last row drawn.
        /// </summary>
        private SynthesePrinting3D _synthesePrinting3D;
        /// <summary>
        /// Row and column to resume from on the next page.
        /// </summary>
        private int _rowIndex;
        private int _colIndex;
        #endregion

        #region Ctor
        internal SyntheseResultats3DDocument()
        {
        }
        #endregion

        #region Publics Methodes
        protected override void DoBeginPrint()
        {
            _rowIndex = 0;
            _colIndex = 0;
        }

        protected override void DoEndPrint()
        {
            
        }

        protected override void PrintContent(IPrintPageEventArgs e)
        {
            printCartouche(e, GetTitre(), true, true);
            DrawArea = CartoucheDrawAera;
            // The list is rebuilt on each page, so the saved row and column match the same cells
            // only while the phase list stays unchanged between pages.
            var phasesWithResults = GetPhasesWithResults3D();

            if (phasesWithResults.Count > 0)
            {
                // Utiliser le SynthesePrinting3D adapté pour les résultats 3D
                _synthesePrinting3D = new SynthesePrinting3D(DrawArea, phasesWithResults);

                // The HasMorePages check below reads whatever value is left after DrawTab.
                PrintTab(e, _rowIndex, _colIndex);

                // Gestion de la pagination
                if (e.HasMorePages)
                {
                    _colIndex = _synthesePrinting3D.CurrentColumnIndexTodraw;
                    _rowIndex = _synthesePrinting3D.CurrentIndexTodraw;
                    DrawArea = CartoucheDrawAera;
                }

                // Starts the remaining area at LastRowY and keeps the bottom edge. Example: Y 100,
                // height 800 and LastRowY 400 give Y 400 and height 500.
                DrawArea = new Rectangle(DrawArea.X, _synthesePrinting3D.LastRowY, DrawArea.Width, DrawArea.Height - (_synthesePrinting3D.LastRowY - DrawArea.Y));
            }
            else
            {
                // Aucun résultat 3D disponible
                ToolsPrinting.DrawString(e, Project.Localizer["SyntheseResultats3D.NoResults", LocalizedGroup.MainForm], DrawArea, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty, null, null);
            }

            System.GC.Collect();
        }

        /// <summary>
        /// Obtient la liste des phases qui ont des résultats 3D
        /// </summary>
        private static List<Phase> GetPhasesWithResults3D()
        {
            var phasesWithResults = new List<Phase>();

            // If the project, its data or its phasing is null, the list stays empty and the
            // no-results message is printed.
            if (Project.ActiveProject?.DonneesProjet1?.Phasage != null)
            {
                // Récupérer les phases dans l'ordre hiérarchique des branches
                var allPhases = Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();

                foreach (var phase in allPhases)
                {
                    // Exclure la première phase et vérifier si elle a des résultats 3D
                    if (phase.IndexInOrderedPhaseList != 0 && phase.HasResultats3D && phase.Resultats3D?.HasData == true)
                    {
                        phasesWithResults.Add(phase);
                    }
                }
            }

            return phasesWithResults;
        }

        /// <summary>
        /// Obtient le titre pour le cartouche d'impression
        /// </summary>
        private static string GetTitre()
        {
            string titre = $"{Project.Localizer["KreaPrintResults.LblTitle", LocalizedGroup.MainForm]} 3D ({Project.Localizer["KReaPrintSynthese.Control.lblSynthese", LocalizedGroup.MainForm]})";
            return titre;
        }

        private void PrintTab(IPrintPageEventArgs e, int rowIndex, int colIndex)
        {
            _synthesePrinting3D.DrawTab(e, rowIndex, colIndex);
        }
        #endregion
    }
}
