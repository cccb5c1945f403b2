/*
 * Prints one envelope result page for the chosen screen's project data. The constructor fills a
 * GraphicEnveloppePanel from the ELS or ELU envelope at the given index, then turns off chart
 * borders on its displacement, moment and shear-force charts and keeps them in a three-item list.
 * PrintContent draws the title block, the columns and the legend, sizes the panel, and draws the
 * charts side by side with each chart's min/max text under its column. DrawArea is shared between
 * the steps: PrintGraphs moves its top down, and PrintFooter then works from its bottom.
 */
using KRea.ChartTools;
using KRea.Gui.Forms.ResultFormControls;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Printing;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;


namespace KRea.PrintingLibrary.Documents.Synthesis
{
    internal class KReaPrintEnvelopes : KReaPrintTemplate
    {
        /// <summary>
        /// Number of columns; the width is split into this many equal slices for both the charts
        /// and the footer text, matching the three charts added in the constructor.
        /// </summary>
        private readonly int _nbCol = 3;

        private readonly List<KReaChart> _charts = [];


        private readonly string _source = nameof(KReaPrintEnvelopes);

        /// <summary>
        /// Both stay 0 when the chosen envelope list is empty; otherwise they are read from the
        /// envelope's first and last phases, and they only feed the page title.
        /// </summary>
        private readonly int _phaseDebutIndex = 0;
        private readonly int _phaseFinIndex = 0;

        private readonly int _enveloppeIndex;
        private readonly EnumTypeAffichage _typeVerification;

        private readonly GraphicEnveloppePanel _enveloppePanel;
        private readonly ResultGraphWithMinMax _ctlChartDeplacementEnveloppe;
        private readonly ResultGraphWithMinMax _ctlChartMomentEnveloppe;
        private readonly ResultGraphWithMinMax _ctlChartEffortTranchantEnveloppe;

        internal KReaPrintEnvelopes(int enveloppeIndex, KReaBusinessLibrary.Project.EnumEcran currentEcran, EnumTypeAffichage typeVerification)
        {
            _enveloppeIndex = enveloppeIndex;
            _typeVerification = typeVerification;
            _CurrentEcran = currentEcran;
            // Ecran1 reads DonneesProjet1; any other screen reads DonneesProjet2.
            DonneesProjet = _CurrentEcran == KReaBusinessLibrary.Project.EnumEcran.Ecran1 ? KRea.Gui.Forms.MainForm.ActiveProject.DonneesProjet1 : KRea.Gui.Forms.MainForm.ActiveProject.DonneesProjet2;

            _enveloppePanel = new GraphicEnveloppePanel();


            // Any value other than ELS takes the ELU list; _enveloppeIndex must be a valid index
            // into the chosen list.
            if (_typeVerification == EnumTypeAffichage.ELS)
            {
                _enveloppePanel.FillForElsWith(DonneesProjet.Phasage.ResultatsEnveloppesELS[_enveloppeIndex]);
            }
            else
            {
                _enveloppePanel.FillForEluWith(DonneesProjet.Phasage.ResultatsEnveloppesELU[_enveloppeIndex]);
            }



            _ctlChartDeplacementEnveloppe = _enveloppePanel.GetChartDeplacement();
            _ctlChartMomentEnveloppe = _enveloppePanel.GetChartMoment();
            _ctlChartEffortTranchantEnveloppe = _enveloppePanel.GetChartEffortTranchant();

            // The charts get no borders of their own here, because PrintGraphs draws a border
            // around each one with Borders.All.
            _ctlChartDeplacementEnveloppe.Chart.DisplayBorders(false);
            _ctlChartMomentEnveloppe.Chart.DisplayBorders(false);
            _ctlChartEffortTranchantEnveloppe.Chart.DisplayBorders(false);


            // This order sets the left-to-right order on the page and must match the footer blocks
            // in PrintFooter: displacement, moment, then shear force.
            _charts.Add(_ctlChartDeplacementEnveloppe.Chart);
            _charts.Add(_ctlChartMomentEnveloppe.Chart);
            _charts.Add(_ctlChartEffortTranchantEnveloppe.Chart);



            if (_typeVerification == EnumTypeAffichage.ELS)
            {
                if (DonneesProjet.Phasage.ResultatsEnveloppesELS.Count > 0)
                {
                    _phaseDebutIndex = DonneesProjet.Phasage.ResultatsEnveloppesELS[_enveloppeIndex].PhaseDebut.IndexInOrderedPhaseList;
                    _phaseFinIndex = DonneesProjet.Phasage.ResultatsEnveloppesELS[_enveloppeIndex].PhaseFin.IndexInOrderedPhaseList;
                }
            }
            else
            {
                if (DonneesProjet.Phasage.ResultatsEnveloppesELU.Count > 0)
                {
                    _phaseDebutIndex = DonneesProjet.Phasage.ResultatsEnveloppesELU[_enveloppeIndex].PhaseDebut.IndexInOrderedPhaseList;
                    _phaseFinIndex = DonneesProjet.Phasage.ResultatsEnveloppesELU[_enveloppeIndex].PhaseFin.IndexInOrderedPhaseList;
                }
            }
        }

        #region Private Method

        protected override void DoBeginPrint()
        {
        }
        protected override void DoEndPrint() { }
        protected override void PrintContent(IPrintPageEventArgs e)
        {
            // The title is built from the envelope's phase range and the verification type, and
            // the page number is hidden.
            PrintCartouche(e, PageTitleHelper.GetEnvelopTitle(_source, _phaseDebutIndex, _phaseFinIndex, _typeVerification), true, cartoucheNumPageVisible: false);

            // DrawArea is set back to the area under the title block before the columns and again
            // before the charts, so both passes start from the same top.
            DrawArea = CartoucheDrawAera;
            PrintColumns(e, _nbCol);
            PrintChartLegend(e, false);

            DrawArea = CartoucheDrawAera;
            // Set before PrintGraphs draws the charts from this panel.
            _enveloppePanel.Height = ConfigPrinting.GraphResHeight + 132;
            _enveloppePanel.Width = DrawArea.Width + 42;

            PrintGraphs(e);

            PrintFooter(e);

            // Forces a full garbage collection after every page.
            GC.Collect();
        }
        private void PrintGraphs(IPrintPageEventArgs e)
        {
            // X advances by one third of the width per chart (integer division), while each
            // chart's own Width and Height size its rectangle; for example, X = 50 and Width = 900
            // give left edges of 50, 350 and 650.
            var currentXCord = DrawArea.X;

            _charts.ForEach(chart =>
            {
                // Hides the mouse-over information so it does not appear in the printed chart.
                chart.HideMouseOverInfo();

                //On calcule les coordonnées pour l'écriture des valeurs "X" en fonction du graphique
                Rectangle drawAreaGraph = new(currentXCord, DrawArea.Y, chart.Width, chart.Height);

                ToolsPrinting.DrawChart(e, chart, drawAreaGraph, Borders.All);

                currentXCord += DrawArea.Width / _nbCol;
            });

            // Y grows and Height shrinks by the same GraphResHeight, so DrawArea.Bottom stays
            // where it was and PrintFooter anchors to the original bottom.
            DrawArea = new Rectangle(DrawArea.X, DrawArea.Y + ConfigPrinting.GraphResHeight, DrawArea.Width, DrawArea.Height - ConfigPrinting.GraphResHeight);
        }
        private void PrintFooter(IPrintPageEventArgs e)
        {
            // One column wide and GraphFooterResHeight tall, sitting on the bottom edge of
            // DrawArea.
            Rectangle graphDrawArea = new()
            {
                X = DrawArea.X,
                Y = DrawArea.Bottom - ConfigPrinting.GraphFooterResHeight,
                Height = ConfigPrinting.GraphFooterResHeight,
                Width = DrawArea.Width / _nbCol
            };

            var sb = new StringBuilder();

            // Four min/max lines per chart, joined by newlines and drawn centred in the column
            // under that chart.
            sb.AppendLine(_ctlChartDeplacementEnveloppe.MinMax.GetTextLine(MinMaxPresenter.Lines.Line1));
            sb.AppendLine(_ctlChartDeplacementEnveloppe.MinMax.GetTextLine(MinMaxPresenter.Lines.Line2));
            sb.AppendLine(_ctlChartDeplacementEnveloppe.MinMax.GetTextLine(MinMaxPresenter.Lines.Line3));
            sb.AppendLine(_ctlChartDeplacementEnveloppe.MinMax.GetTextLine(MinMaxPresenter.Lines.Line4));


            ToolsPrinting.DrawString(e, sb.ToString(), graphDrawArea, FontsConfigPrinting.DataFont, SformatsConfigPrinting.LineUpStringCenterFormat);

            // Same step as in PrintGraphs, so each block of text lines up under its chart.
            graphDrawArea.X += DrawArea.Width / _nbCol;
            sb.Clear();

            sb.AppendLine(_ctlChartMomentEnveloppe.MinMax.GetTextLine(MinMaxPresenter.Lines.Line1));
            sb.AppendLine(_ctlChartMomentEnveloppe.MinMax.GetTextLine(MinMaxPresenter.Lines.Line2));
            sb.AppendLine(_ctlChartMomentEnveloppe.MinMax.GetTextLine(MinMaxPresenter.Lines.Line3));
            sb.AppendLine(_ctlChartMomentEnveloppe.MinMax.GetTextLine(MinMaxPresenter.Lines.Line4));

            ToolsPrinting.DrawString(e, sb.ToString(), graphDrawArea, FontsConfigPrinting.DataFont, SformatsConfigPrinting.LineUpStringCenterFormat);

            graphDrawArea.X += DrawArea.Width / _nbCol;
            sb.Clear();

            sb.AppendLine(_ctlChartEffortTranchantEnveloppe.MinMax.GetTextLine(MinMaxPresenter.Lines.Line1));
            sb.AppendLine(_ctlChartEffortTranchantEnveloppe.MinMax.GetTextLine(MinMaxPresenter.Lines.Line2));
            sb.AppendLine(_ctlChartEffortTranchantEnveloppe.MinMax.GetTextLine(MinMaxPresenter.Lines.Line3));
            sb.AppendLine(_ctlChartEffortTranchantEnveloppe.MinMax.GetTextLine(MinMaxPresenter.Lines.Line4));

            ToolsPrinting.DrawString(e, sb.ToString(), graphDrawArea, FontsConfigPrinting.DataFont, SformatsConfigPrinting.LineUpStringCenterFormat);

            sb.Clear();

            graphDrawArea.X += DrawArea.Width / _nbCol;
        }

        #endregion
    }
}
