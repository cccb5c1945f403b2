/*
 * Prints one page for a single envelope result. The constructor takes the project data for the
 * chosen screen and fills a GraphicEnveloppePanel with the ELS or ELU envelope at the given index.
 * It then takes the panel's Deplacement, Moment and EffortTranchant charts. PrintContent draws the
 * title block with the envelope's phase range, the column separators and the legend, sizes the
 * panel, and then calls PrintGraphs and PrintFooter. Charts and footer texts share one
 * left-to-right order: Deplacement, Moment, EffortTranchant, one per column.
 */
#nullable disable
using System.Drawing;
using KRea.ChartTools;
using KRea.Gui.Forms.ResultFormControls;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Project;
using System.Text;
using System.Windows.Forms;

namespace KRea.PrintingLibrary.Documents.Synthesis
{
    /// <summary>
    /// Print the enveloppe ( description ) of an enveloppe
    /// </summary>
    internal class KReaPrintEnvelopes : KReaPrintTemplate
    {
        #region Private Constants
        /// <summary>
        /// Start and end phase positions are used only in the page title; they stay 0 when the
        /// result list for the chosen type is empty.
        /// </summary>
        private readonly int _phaseDebutIndex;
        private readonly int _phaseFinIndex;
        private readonly int _enveloppeIndex;

        /// <summary>
        /// _typeVerification is used to differenciate if it's an ELS or an ELU that we want to print
        /// </summary>
        private readonly EnumTypeAffichage _typeVerification;

        /// <summary>
        /// Filled once in the constructor; the charts and min/max values printed later all come
        /// from this panel.
        /// </summary>
        private readonly GraphicEnveloppePanel _enveloppePanel;
        private readonly ResultGraphWithMinMax _ctlChartDeplacementEnveloppe;
        private readonly ResultGraphWithMinMax _ctlChartMomentEnveloppe;
        private readonly ResultGraphWithMinMax _ctlChartEffortTranchantEnveloppe;

        private bool DisplayMomentCalcul => _typeVerification != EnumTypeAffichage.ELS;

        private bool DisplayEffortCalcul => _typeVerification != EnumTypeAffichage.ELS;

        /// <summary>
        /// Column count for the page; each column is DrawArea.Width / 3 wide, so a 900-unit area
        /// gives columns of 300.
        /// </summary>
        private readonly int _nbCol = 3;
        #endregion

        #region Private variables
        /// <summary>
        /// Holds the three charts in the order PrintGraphs lays them out from left to right.
        /// </summary>
        private readonly List<KReaChart> _charts = new List<KReaChart>();
        #endregion

        #region Private Constants
        private readonly string _source = nameof(KReaPrintEnvelopes);
        #endregion

        #region Constructor
        internal KReaPrintEnvelopes(int enveloppeIndex, EnumEcran currentEcran, EnumTypeAffichage typeVerification)
        {
            _enveloppeIndex = enveloppeIndex;
            _typeVerification = typeVerification;
            _CurrentEcran = currentEcran;
            // Ecran1 selects DonneesProjet1, and any other screen value selects DonneesProjet2.
            _DonneesProjet = _CurrentEcran == EnumEcran.Ecran1 ? ActiveProject.DonneesProjet1 : ActiveProject.DonneesProjet2;

            _enveloppePanel = new GraphicEnveloppePanel();

            // _enveloppeIndex must be a valid position in the ELS or ELU result list, because the
            // panel is filled from that entry directly.
            if (_typeVerification == EnumTypeAffichage.ELS)
                _enveloppePanel.FillForElsWith(_DonneesProjet.Phasage.ResultatsEnveloppesELS[_enveloppeIndex]);
            else
                _enveloppePanel.FillForEluWith(_DonneesProjet.Phasage.ResultatsEnveloppesELU[_enveloppeIndex]);

            _ctlChartDeplacementEnveloppe = _enveloppePanel.GetChartDeplacement();
            _ctlChartMomentEnveloppe = _enveloppePanel.GetChartMoment();
            _ctlChartEffortTranchantEnveloppe = _enveloppePanel.GetChartEffortTranchant();

            // Chart borders are turned off here; the printed frame comes from the Borders.All
            // passed to DrawChart in PrintGraphs.
            _ctlChartDeplacementEnveloppe.Chart.DisplayBorders(false);
            _ctlChartMomentEnveloppe.Chart.DisplayBorders(false);
            _ctlChartEffortTranchantEnveloppe.Chart.DisplayBorders(false);

            _charts.Add(_ctlChartDeplacementEnveloppe.Chart);
            _charts.Add(_ctlChartMomentEnveloppe.Chart);
            _charts.Add(_ctlChartEffortTranchantEnveloppe.Chart);

            if (_typeVerification == EnumTypeAffichage.ELS)
            {
                if (_DonneesProjet.Phasage.ResultatsEnveloppesELS.Count > 0)
                {
                    _phaseDebutIndex = _DonneesProjet.Phasage.ResultatsEnveloppesELS[_enveloppeIndex].PhaseDebut.IndexInOrderedPhaseList;
                    _phaseFinIndex = _DonneesProjet.Phasage.ResultatsEnveloppesELS[_enveloppeIndex].PhaseFin.IndexInOrderedPhaseList;
                }
            }
            else
            {
                if (_DonneesProjet.Phasage.ResultatsEnveloppesELU.Count > 0)
                {
                    _phaseDebutIndex = _DonneesProjet.Phasage.ResultatsEnveloppesELU[_enveloppeIndex].PhaseDebut.IndexInOrderedPhaseList;
                    _phaseFinIndex = _DonneesProjet.Phasage.ResultatsEnveloppesELU[_enveloppeIndex].PhaseFin.IndexInOrderedPhaseList;
                }
            }
        }

        #endregion // Constructor

        #region Override Methods
        protected override void DoBeginPrint() { }
        protected override void DoEndPrint() { }

        /// <summary>
        /// Print method for review
        /// </summary>
        /// <param name="e">The LocalizedPrintPageEventArgs for page formatting.</param>
        protected override void PrintContent(IPrintPageEventArgs e)
        {
            //// Draw the cartouche
            printCartouche(e, PageTitleHelper.GetEnvelopTitle(_source, _phaseDebutIndex, _phaseFinIndex, _typeVerification), true, false);
            // Drawing starts from the area just below the cartouche, both for the column lines and
            // the legend and, after the reset below, for the charts.
            DrawArea = CartoucheDrawAera;
            printColumns(e, _nbCol);
            printChartLegend(e, false);

            //// Positionnement de la zone d'affichage des graphiques à l'emplacemnt du cartouche
            DrawArea = CartoucheDrawAera;

            //// Positionnement de la zone d'affichage pour intégration dans le controle
            _enveloppePanel.Height = ConfigPrinting.GraphResHeight + 132;
            // The panel is sized from the current DrawArea, so this has to follow the DrawArea
            // reset above.
            _enveloppePanel.Width = DrawArea.Width + 42;

            // PrintGraphs moves DrawArea's top down by GraphResHeight but keeps its bottom, so the
            // footer, which is anchored to DrawArea.Bottom, lands in the same place either way.
            PrintGraphs(e);
            PrintFooter(e);

            GC.Collect();
        }

        #endregion // Override Methods

        #region Private Methods

        void PrintGraphs(IPrintPageEventArgs e)
        {
            // Each chart starts at the left edge of its column; with X = 50 and a width of 900 the
            // charts start at 50, 350 and 650.
            int currentX = DrawArea.X;

            foreach (KReaChart chart in _charts)
            {
                chart.HideMouseOverInfo();
                // The rectangle uses the chart's own Width and Height rather than the column
                // width, so the chart's size decides how much of the column it fills.
                Rectangle displayArea = new(currentX, DrawArea.Y, chart.Width, chart.Height);
                ToolsPrinting.DrawChart(e, chart, displayArea, borders: Borders.All);
                currentX += DrawArea.Width / _nbCol;
            }

            // The graph band is removed from the top of DrawArea: Y grows and Height shrinks by
            // GraphResHeight, so the bottom edge stays the same.
            DrawArea = new Rectangle(DrawArea.X, DrawArea.Y + ConfigPrinting.GraphResHeight, DrawArea.Width, DrawArea.Height - ConfigPrinting.GraphResHeight);
        }

        void PrintFooter(IPrintPageEventArgs e)
        {
            // Affichage des valeurs min / max.
            Rectangle footerRectangle = new Rectangle()
            {
                X = DrawArea.X,
                Y = DrawArea.Bottom - ConfigPrinting.GraphFooterResHeight,
                Height = ConfigPrinting.GraphFooterResHeight,
                Width = DrawArea.Width / _nbCol
            };

            // Each footer block holds the four MinMax text lines of one chart, drawn centred in
            // that chart's column at the bottom of the area.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(_ctlChartDeplacementEnveloppe.MinMax.GetTextLine(MinMaxPresenter.Lines.Line1));
            sb.AppendLine(_ctlChartDeplacementEnveloppe.MinMax.GetTextLine(MinMaxPresenter.Lines.Line2));
            sb.AppendLine(_ctlChartDeplacementEnveloppe.MinMax.GetTextLine(MinMaxPresenter.Lines.Line3));
            sb.AppendLine(_ctlChartDeplacementEnveloppe.MinMax.GetTextLine(MinMaxPresenter.Lines.Line4));
            ToolsPrinting.DrawString(e, sb.ToString(), footerRectangle, FontsConfigPrinting.DataFont, SformatsConfigPrinting.LineUpStringCenterFormat);

            // Moves the footer one column to the right so the Moment values sit under the Moment
            // chart.
            footerRectangle.X = footerRectangle.X + DrawArea.Width / _nbCol;
            sb.Clear();
            sb.AppendLine(_ctlChartMomentEnveloppe.MinMax.GetTextLine(MinMaxPresenter.Lines.Line1));
            sb.AppendLine(_ctlChartMomentEnveloppe.MinMax.GetTextLine(MinMaxPresenter.Lines.Line2));
            sb.AppendLine(_ctlChartMomentEnveloppe.MinMax.GetTextLine(MinMaxPresenter.Lines.Line3));
            sb.AppendLine(_ctlChartMomentEnveloppe.MinMax.GetTextLine(MinMaxPresenter.Lines.Line4));
            ToolsPrinting.DrawString(e, sb.ToString(), footerRectangle, FontsConfigPrinting.DataFont, SformatsConfigPrinting.LineUpStringCenterFormat);

            footerRectangle.X = footerRectangle.X + DrawArea.Width / _nbCol;
            sb.Clear();
            sb.AppendLine(_ctlChartEffortTranchantEnveloppe.MinMax.GetTextLine(MinMaxPresenter.Lines.Line1));
            sb.AppendLine(_ctlChartEffortTranchantEnveloppe.MinMax.GetTextLine(MinMaxPresenter.Lines.Line2));
            sb.AppendLine(_ctlChartEffortTranchantEnveloppe.MinMax.GetTextLine(MinMaxPresenter.Lines.Line3));
            sb.AppendLine(_ctlChartEffortTranchantEnveloppe.MinMax.GetTextLine(MinMaxPresenter.Lines.Line4));
            ToolsPrinting.DrawString(e, sb.ToString(), footerRectangle, FontsConfigPrinting.DataFont, SformatsConfigPrinting.LineUpStringCenterFormat);
            sb.Clear();

            footerRectangle.X = footerRectangle.X + DrawArea.Width / _nbCol;
        }

        #endregion // Private Methods
    }
}
