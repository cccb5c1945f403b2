/*
 * Prints a paged table summarising 3D results for every phase that has 3D data. Each page gets a
 * title block and a fresh SynthesePrinting3D built over those phases, drawn from a saved row and
 * column cursor. When drawing leaves HasMorePages true, the cursor is read back from the helper
 * for the next page. DoBeginPrint resets the cursor, and a project without qualifying phases gets
 * a localized "no results" message instead.
 */
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Printing;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components.Synthesis;
using System;
using System.Collections.Generic;

namespace KRea.PrintingLibrary.Documents.Synthesis
{
    internal class SyntheseResultats3DDocument : KReaPrintTemplate
    {
        /// <summary>
        /// A helper is recreated on every page, so the only state kept between pages is _rowIndex
        /// and _colIndex.
        /// </summary>
        private SynthesePrinting3D? _synthesePrinting3D;
        private int _rowIndex;
        private int _colIndex;

        internal SyntheseResultats3DDocument()
        {
        }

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
            PrintCartouche(e, GetTitre(), true, true);
            DrawArea = CartoucheDrawAera;

            List<KReaBusinessLibrary.Phase> phasesWithResults = GetPhasesWithResults3D();

            if (phasesWithResults.Count > 0)
            {
                _synthesePrinting3D = new SynthesePrinting3D(DrawArea, phasesWithResults);
                PrintTab(e, _rowIndex, _colIndex);

                // HasMorePages is checked after DrawTab; when it is true, the helper's current row
                // and column become the start of the next page.
                if (e.HasMorePages == true)
                {
                    _colIndex = _synthesePrinting3D.CurrentColumnIndexTodraw;
                    _rowIndex = _synthesePrinting3D.CurrentIndexTodraw;
                    DrawArea = CartoucheDrawAera;
                }

                // DrawArea is moved down to start at the table's last row while its bottom edge
                // stays fixed; e.g. Y = 100, height 800 and LastRowY = 400 give Y = 400 and height
                // 500.
                DrawArea = new System.Drawing.Rectangle(DrawArea.X, _synthesePrinting3D.LastRowY, DrawArea.Width, DrawArea.Height - (_synthesePrinting3D.LastRowY - DrawArea.Y));
            }
            else
            {
                PrintingLibrary.Utils.ToolsPrinting.DrawString(e, Project.Localizer["SyntheseResultats3D.NoResults"], DrawArea, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, System.Windows.Forms.Padding.Empty, null, null);
            }

            GC.Collect();
        }

        private static List<KReaBusinessLibrary.Phase> GetPhasesWithResults3D()
        {
            List<KReaBusinessLibrary.Phase> phasesAvecResultats = new List<KReaBusinessLibrary.Phase>();

            if (MainForm.ActiveProject?.DonneesProjet1?.Phasage != null)
            {
                var phasesOrdered = MainForm.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();

                foreach (var phase in phasesOrdered)
                {
                    // The first phase of the branch-ordered list is excluded, as is any phase
                    // without 3D results or whose results report no data.
                    if (phase.IndexInOrderedPhaseList != 0 && phase.HasResultats3D && phase.Resultats3D?.HasData == true)
                    {
                        phasesAvecResultats.Add(phase);
                    }
                }
            }

            return phasesAvecResultats;
        }

        private static string GetTitre()
        {
            // The title is the localized results title followed by " 3D" and the localized
            // synthesis label in parentheses.
            string titre = string.Format("{0} 3D ({1})",
                Project.Localizer["KreaPrintResults.LblTitle"],
                Project.Localizer["KReaPrintSynthese.Control.lblSynthese"]);

            return titre;
        }

        private void PrintTab(IPrintPageEventArgs e, int rowIndex, int colIndex)
        {
            _synthesePrinting3D?.DrawTab(e, rowIndex, colIndex);
        }
    }
}
