/*
 * Prints one page of results for a single phase: four charts side by side (displacement, moment,
 * shear force, earth/water pressure), with a footer of extreme values under each chart. The
 * constructor picks the project data set, creates the charts and fills them once through
 * Tools.InitChartPhase. PrintContent then draws the title block, columns and legend, renders each
 * chart to a bitmap, and writes the footer from the strings returned by Tools.UpdateIHMPhase. In
 * grouped mode both data sets are loaded, and every footer column shows an Ecran1 block followed
 * by an Ecran2 block. The Display* properties decide which charts and footer lines appear, based
 * on the verification type, the ELU result class and the water-pressure mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;

using DevExpress.XtraCharts;

using KRea.CommonLibrary.SingletonClasses;
using KRea.CommonLibrary.GUI;

using KRea.MainLibrary.Classes;
using KRea.MainLibrary.Classes.Project;
using KRea.MainLibrary.Classes.ProjectOptions;
using KRea.MainLibrary.Classes.Resultats;
using KRea.MainLibrary.Classes.LigneResultatsELS;

using KRea.PrintingLibrary.Sformats;
using KRea.PrintingLibrary.Pens;
using KRea.PrintingLibrary.Fonts;

namespace KRea.PrintingLibrary
{
    public class KreaPrintResults : KReaPrintTemplate
    {
        #region fields

        /// <summary>
        /// These charts are only rendered into bitmaps by printGraphs. They are created in
        /// InitializeComponent and filled in the constructor.
        /// </summary>
        private KReaChart ctlChartDeplacementPhase;
        private KReaChart ctlChartMomentPhase;
        private KReaChart ctlChartEffortTranchantPhase;
        private KReaChart ctlChartPressionsTerreEauPhase;

        /// <summary>
        /// Set only in grouped mode. Otherwise it stays null and is passed as null to
        /// Tools.InitChartPhase.
        /// </summary>
        private DonneesProjet _DonneesProjet2 = null;

        /// <summary>
        /// Index into Phasage.Phases of the chosen data set. _PhaseIndexSav keeps the constructor
        /// value so DoEndPrint can restore it.
        /// </summary>
        private int _PhaseIndex = 0;
        private int _PhaseIndexSav = 0;
        /// <summary>
        /// Column count passed to printColumns. The chart and footer layout separately use quarters
        /// of the draw area width.
        /// </summary>
        private int _NbCol = 4;

        /// <summary>
        /// Filled in the constructor in left-to-right print order, which is also the order of the
        /// four footer columns.
        /// </summary>
        private List<KReaChart> _Charts = new List<KReaChart>();

        /// <summary>
        /// Forwarded to printCartouche as its third argument.
        /// </summary>
        private bool _IsPrintEcran = false;

        private EnumTypeVerification _TypeVerification;
        private EnumPressionTerreEau _TypePressionEau;

        /// <summary>
        /// When true, _DonneesProjet is always DonneesProjet1 and _DonneesProjet2 holds
        /// DonneesProjet2. Both are charted and summarised.
        /// </summary>
        private bool _IsGroupedCharts = false;

        #endregion

        #region properties

        /// <summary>
        /// True for ELS, and for ELU only when the phase's ELU results are a ResultatsELUMISS. Any
        /// other ELU result hides the first footer column.
        /// </summary>
        private bool DisplayDeplacement
        {
            get
            {
                return (_TypeVerification.Equals(EnumTypeVerification.ELU) && _DonneesProjet.Phasage.Phases[_PhaseIndex].ResultatsELU is ResultatsELUMISS)
                    || _TypeVerification.Equals(EnumTypeVerification.ELS);
            }
        }

        /// <summary>
        /// Adds the water pressure detail line to the fourth footer column only in the Decomposee
        /// pressure mode.
        /// </summary>
        private bool DisplayPression
        {
            get
            {
                return (_TypePressionEau.Equals(EnumPressionTerreEau.Decomposee));
            }
        }

        /// <summary>
        /// Same condition as DisplayEffortCaracteristique and DisplayPressionCaracteristique: true
        /// for ELS, or whenever the phase's ELU results are a ResultatsELUMISS.
        /// </summary>
        private bool DisplayMomentCaracteristique
        {
            get
            {
                return _TypeVerification.Equals(EnumTypeVerification.ELS) || _DonneesProjet.Phasage.Phases[_PhaseIndex].ResultatsELU is ResultatsELUMISS;
            }
        }

        private bool DisplayEffortCaracteristique
        {
            get
            {
                return _TypeVerification.Equals(EnumTypeVerification.ELS) || _DonneesProjet.Phasage.Phases[_PhaseIndex].ResultatsELU is ResultatsELUMISS;
            }
        }

        private bool DisplayPressionCaracteristique
        {
            get
            {
                return _TypeVerification.Equals(EnumTypeVerification.ELS) || _DonneesProjet.Phasage.Phases[_PhaseIndex].ResultatsELU is ResultatsELUMISS;
            }
        }

        /// <summary>
        /// True for every verification type except ELS. Combined with DisplayMomentCaracteristique,
        /// an ELU phase with ResultatsELUMISS shows both the design and the characteristic moment
        /// lines.
        /// </summary>
        private bool DisplayMomentCalcul
        {
            get
            {
                return (!_TypeVerification.Equals(EnumTypeVerification.ELS));
            }
        }

        /// <summary>
        /// Only a non-ELS check whose phase results are ResultatsELUMEL, in Differentielle mode,
        /// shows the design pressure line. Example: ELU, ResultatsELUMEL and Differentielle give
        /// true; the same with Decomposee gives false; any other result class gives false.
        /// </summary>
        private bool DisplayPressionCalcul
        {
            get
            {
                bool display = true;

                if (_TypeVerification.Equals(EnumTypeVerification.ELS)) display = false;
                else if (_DonneesProjet.Phasage.Phases[_PhaseIndex].ResultatsELU is ResultatsELUMEL)
                    display = _TypePressionEau.Equals(EnumPressionTerreEau.Differentielle);
                else display = false;

                return display;
            }
        }

        private bool DisplayEffortCalcul
        {
            get
            {
                return (!_TypeVerification.Equals(EnumTypeVerification.ELS));
            }
        }

        #endregion

        #region constructor
        public KreaPrintResults(int phaseIndex, EnumTypeVerification typeVerification, EnumPressionTerreEau typePressionEau, EnumEcran currentEcran, bool isPrintEcran, bool isGroupedCharts)
        {
            _PhaseIndex = phaseIndex;
            _PhaseIndexSav = _PhaseIndex;

            _TypeVerification = typeVerification;
            _TypePressionEau = typePressionEau;

            _CurrentEcran = currentEcran;
            _IsPrintEcran = isPrintEcran;

            _IsGroupedCharts = isGroupedCharts;

            // Grouped mode or Ecran1 reads DonneesProjet1, anything else reads DonneesProjet2.
            // Grouped mode also keeps DonneesProjet2 as the second series.
            _DonneesProjet = (_IsGroupedCharts || _CurrentEcran == EnumEcran.Ecran1) ? Program.ActiveProject.DonneesProjet1 : Program.ActiveProject.DonneesProjet2;
            if (_IsGroupedCharts) _DonneesProjet2 = Program.ActiveProject.DonneesProjet2;

            // With no data set the constructor returns before the charts are created, leaving the
            // chart fields null and _Charts empty.
            if (_DonneesProjet == null) return;

            InitializeComponent();

            // This order sets the left-to-right layout in printGraphs and must stay aligned with
            // the footer columns: displacement, moment, shear, pressure.
            _Charts.Add(ctlChartDeplacementPhase);
            _Charts.Add(ctlChartMomentPhase);
            _Charts.Add(ctlChartEffortTranchantPhase);
            _Charts.Add(ctlChartPressionsTerreEauPhase);

            bool isProjetProfondeur = false;
            if (_DonneesProjet.ParentProject.ProjectOptions.TypeProjetCotesProfondeurs == EnumTypeProjetCotesProfondeurs.Profondeurs) isProjetProfondeur = true;

            // Charts are filled once, here, for the constructor's phase, with the displacement,
            // moment and shear-force variants fixed. They are not refreshed per page.
            Tools.InitChartPhase(_PhaseIndex,
                ctlChartDeplacementPhase,
                ctlChartMomentPhase,
                ctlChartEffortTranchantPhase,
                ctlChartPressionsTerreEauPhase,
                _DonneesProjet,
                _DonneesProjet2,
                Configuration.ChartLineDefaultColor,
                Configuration.ChartLineDecomposeeColor,
                Configuration.ChartLineValeurCalculColor,
                Configuration.ChartLineGroupColor,
                _TypePressionEau,
                EnumDeplacementRotation.Deplacement,
                EnumMomentEffortDeVoute.Moment,
                EnumEffortTranchantEffortNormal.EffortTranchant,
                _TypeVerification,
                "KreaPrintResults",
                isProjetProfondeur,
                _IsGroupedCharts);
        }
        #endregion

        #region methods
        protected override void DoBeginPrint()
        {

        }

        protected override void DoEndPrint()
        {
            // Restores the phase index saved in the constructor, so a later print run starts at
            // the same phase even if _PhaseIndex changed during printing.
            _PhaseIndex = _PhaseIndexSav;
        }

        protected override void PrintContent(PrintPageEventArgs e)
        {
            printCartouche(e, getTitre(), _IsPrintEcran, false);

            // printCartouche must run first because it provides CartoucheDrawAera, the area that
            // columns and legend draw into.
            _DrawAera = CartoucheDrawAera;

            printColumns(e, _NbCol);
            printChartLegend(e);

            // Reset before printGraphs so the charts start at the top of the title block's area,
            // whatever printColumns and printChartLegend left in _DrawAera.
            _DrawAera = CartoucheDrawAera;
            printGraphs(e);
            printFooter(e);
        }

        /// <summary>
        /// Collects the extreme-value strings for one or two data sets and writes them in four
        /// quarter-width boxes along the bottom of the draw area, one under each chart.
        /// </summary>
        private void printFooter(PrintPageEventArgs e)
        {
            string resultat1InfosComplDeplacementPolyg;
            string resultat2InfosComplDeplacementPolyg = string.Empty;
            bool aidestructureExiste2DeplacementPolyg;

            string resultat1InfosMaxDeplacement;
            string resultat2InfosMaxDeplacement = string.Empty;

            string resultat1InfosMaxEtInfosMomentPol;
            string resultat2InfosMaxEtInfosMomentPol = string.Empty;

            string resultat1EffortMaxPoussee;
            string resultat2EffortMaxPoussee = string.Empty;

            string resultat1InfosMaxEtInfosMomentEffortDeVoute;
            string resultat2InfosMaxEtInfosMomentEffortDeVoute = string.Empty;

            string resultat1InfosMaxPression;
            string resultat2InfosMaxPression = string.Empty;

            string resultat1MaxPressionEDiagMin;
            string resultat2MaxPressionEDiagMin = string.Empty;

            string resultat1InfosMaxEffortCalcul;
            string resultat2InfosMaxEffortCalcul = string.Empty;

            string resultat1InfosComplRotation;
            string resultat2InfosComplRotation = string.Empty;

            string resultat1InfosComplPressionEau;
            string resultat2InfosComplPressionEau = string.Empty;

            ResultatsEffortsAncrages resultatEffortAncrage1 = new ResultatsEffortsAncrages();
            ResultatsEffortsAncrages resultatEffortAncrage2 = new ResultatsEffortsAncrages();

            bool aidestructureExiste1 = true;
            int row = _IsGroupedCharts ? 1 : 0;

            // Fills every result string for the first data set, with the same fixed displacement,
            // moment and shear-force variants used for chart initialisation.
            Tools.UpdateIHMPhase(_PhaseIndex, _DonneesProjet, _TypeVerification, _TypePressionEau, EnumDeplacementRotation.Deplacement, EnumMomentEffortDeVoute.Moment, EnumEffortTranchantEffortNormal.EffortTranchant, out resultat1InfosComplDeplacementPolyg, out aidestructureExiste1, out resultat1InfosMaxDeplacement, out resultat1InfosMaxEtInfosMomentPol, out resultat1EffortMaxPoussee, out resultat1InfosMaxPression, out resultat1InfosMaxEtInfosMomentEffortDeVoute, out resultat1InfosMaxEffortCalcul, out resultat1MaxPressionEDiagMin, out resultat1InfosComplPressionEau, out resultat1InfosComplRotation, out resultatEffortAncrage1, "KreaPrintResults");
            // Computed only in grouped mode. Otherwise the resultat2 strings stay empty, and every
            // place that appends them is also gated on _IsGroupedCharts.
            if (_IsGroupedCharts)
            {
                Tools.UpdateIHMPhase(_PhaseIndex, _DonneesProjet2, _TypeVerification, _TypePressionEau, EnumDeplacementRotation.Deplacement, EnumMomentEffortDeVoute.Moment, EnumEffortTranchantEffortNormal.EffortTranchant, out resultat2InfosComplDeplacementPolyg, out aidestructureExiste2DeplacementPolyg, out resultat2InfosMaxDeplacement, out resultat2InfosMaxEtInfosMomentPol, out resultat2EffortMaxPoussee, out resultat2InfosMaxPression, out resultat2InfosMaxEtInfosMomentEffortDeVoute, out resultat2InfosMaxEffortCalcul, out resultat2MaxPressionEDiagMin, out resultat2InfosComplPressionEau, out resultat2InfosComplRotation, out resultatEffortAncrage2, "KreaPrintResults");
            }

            int hiddenZoneShift = 0;

            if (_IsGroupedCharts)
            {
                // Grouped mode grows the box upward by this offset to fit the Ecran2 block while
                // keeping the same bottom edge.
                hiddenZoneShift = ConfigPrinting._GraphFooterGroupedChartLegendOffset;
            }

            Rectangle rectangle = new Rectangle();

            rectangle.X = _DrawAera.X;
            // Y is Bottom minus the footer height minus the shift, and Height is footer height
            // plus shift, so the box's bottom edge equals _DrawAera.Bottom.
            rectangle.Y = _DrawAera.Bottom - ConfigPrinting._GraphFooterResHeight - hiddenZoneShift;
            rectangle.Height = ConfigPrinting._GraphFooterResHeight + hiddenZoneShift;
            // Integer division: with a 1001-pixel-wide area each column is 250 pixels, and the
            // leftover pixel on the right stays unused.
            rectangle.Width = _DrawAera.Width / 4;

            StringBuilder sb = new StringBuilder();

            #region 1ere colone

            // When hidden, the whole first column is skipped. The rectangle still moves at the
            // next step, so later columns keep their position.
            if (DisplayDeplacement)
            {
                // In grouped mode each column lists an Ecran1 header and its lines, then a blank
                // line from the leading \r\n, then an Ecran2 header and its lines.
                if (_IsGroupedCharts) sb.AppendLine(TSLocalizer.Instance["EnumEcran.Ecran1", LocalizedGroup.Enumerations]);
                sb.AppendLine(resultat1InfosMaxDeplacement);

                if (_IsGroupedCharts)
                {
                    sb.AppendLine(string.Format("\r\n{0}", TSLocalizer.Instance["EnumEcran.Ecran2", LocalizedGroup.Enumerations]));
                    sb.AppendLine(resultat2InfosMaxDeplacement);
                }
                ToolsPrinting.DrawString(e, sb.ToString(), rectangle, Fonts.ConfigPrinting._ChartFooterFont, Sformats.ConfigPrinting._LineUpStringCenterFormat);
                sb.Clear();
            }

            #endregion

            #region 2eme colone

            // Each of the three shifts moves one quarter right, putting the columns at offsets 0,
            // W/4, 2W/4 and 3W/4, the same positions printGraphs uses.
            rectangle.X += _DrawAera.Width / 4;

            if (_IsGroupedCharts) sb.AppendLine(TSLocalizer.Instance["EnumEcran.Ecran1", LocalizedGroup.Enumerations]);
            // ELS shows only the characteristic line, other non-MISS ELU results only the design
            // line, and ELU with ResultatsELUMISS shows both.
            if (DisplayMomentCalcul) sb.AppendLine(resultat1InfosMaxEtInfosMomentEffortDeVoute);
            if (DisplayMomentCaracteristique) sb.AppendLine(resultat1InfosMaxEtInfosMomentPol);

            if (_IsGroupedCharts)
            {
                sb.AppendLine(string.Format("\r\n{0}", TSLocalizer.Instance["EnumEcran.Ecran2", LocalizedGroup.Enumerations]));
                if (DisplayMomentCalcul) sb.AppendLine(resultat2InfosMaxEtInfosMomentEffortDeVoute);
                if (DisplayMomentCaracteristique) sb.AppendLine(resultat2InfosMaxEtInfosMomentPol);
            }

            // This column and the next two are drawn even when all their lines are hidden. The
            // text is then empty, or only headers in grouped mode.
            ToolsPrinting.DrawString(e, sb.ToString(), rectangle, Fonts.ConfigPrinting._ChartFooterFont, Sformats.ConfigPrinting._LineUpStringCenterFormat);
            sb.Clear();

            #endregion

            #region 3eme colone

            rectangle.X += _DrawAera.Width / 4;

            if (_IsGroupedCharts) sb.AppendLine(TSLocalizer.Instance["EnumEcran.Ecran1", LocalizedGroup.Enumerations]);
            if (DisplayEffortCalcul) sb.AppendLine(resultat1InfosMaxEffortCalcul);
            // The characteristic line in this column is gated by DisplayMomentCaracteristique,
            // which has the same condition as DisplayEffortCaracteristique.
            if (DisplayMomentCaracteristique) sb.AppendLine(resultat1EffortMaxPoussee);

            if (_IsGroupedCharts)
            {
                sb.AppendLine(string.Format("\r\n{0}", TSLocalizer.Instance["EnumEcran.Ecran2", LocalizedGroup.Enumerations]));
                if (DisplayEffortCalcul) sb.AppendLine(resultat2InfosMaxEffortCalcul);
                if (DisplayMomentCaracteristique) sb.AppendLine(resultat2EffortMaxPoussee);
            }

            ToolsPrinting.DrawString(e, sb.ToString(), rectangle, Fonts.ConfigPrinting._ChartFooterFont, Sformats.ConfigPrinting._LineUpStringCenterFormat);
            sb.Clear();

            #endregion

            #region 4eme colone

            rectangle.X += _DrawAera.Width / 4;

            if (_IsGroupedCharts) sb.AppendLine(TSLocalizer.Instance["EnumEcran.Ecran1", LocalizedGroup.Enumerations]);
            // Up to three lines per data set: water detail in Decomposee mode, the characteristic
            // maximum for ELS or ResultatsELUMISS, and the design pressure for ResultatsELUMEL in
            // Differentielle mode.
            if (DisplayPression) sb.AppendLine(resultat1InfosComplPressionEau);
            if (DisplayPressionCaracteristique) sb.AppendLine(resultat1InfosMaxPression);
            if (DisplayPressionCalcul) sb.AppendLine(resultat1MaxPressionEDiagMin);

            if (_IsGroupedCharts)
            {
                sb.AppendLine(string.Format("\r\n{0}", TSLocalizer.Instance["EnumEcran.Ecran2", LocalizedGroup.Enumerations]));
                if (DisplayPression) sb.AppendLine(resultat2InfosComplPressionEau);
                if (DisplayPressionCaracteristique) sb.AppendLine(resultat2InfosMaxPression);
                if (DisplayPressionCalcul) sb.AppendLine(resultat2MaxPressionEDiagMin);
            }

            // sb is not reused after this last column, so it is not cleared.
            ToolsPrinting.DrawString(e, sb.ToString(), rectangle, Fonts.ConfigPrinting._ChartFooterFont, Sformats.ConfigPrinting._LineUpStringCenterFormat);
            #endregion
        }

        /// <summary>
        /// Title format is the localized label, then the phase's automatic name in parentheses,
        /// then the screen status. When the status is empty, the title ends with a space.
        /// </summary>
        private string getTitre()
        {
            string statutEcran = getStatutEcran();
            string titre = string.Format("{0} ({1}) {2}", TSLocalizer.Instance["KreaPrintResults.LblTitle", LocalizedGroup.Controls], _DonneesProjet.Phasage.Phases[_PhaseIndex].NomAutomatiquePhase, statutEcran);
            return titre;
        }

        private string getStatutEcran()
        {
            string statutEcran = string.Empty;
            // The status stays empty unless ELU verifications are enabled. When they are, the
            // phase's EcranConsole flag picks the EcranConsole or the EcranAncre label.
            if (_DonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
            {
                if (_DonneesProjet.Phasage.Phases[_PhaseIndex].EcranConsole)
                    statutEcran = TSLocalizer.Instance["KreaPrintResults.EcranConsole", LocalizedGroup.Controls];
                else statutEcran = TSLocalizer.Instance["KreaPrintResults.EcranAncre", LocalizedGroup.Controls];
            }
            return statutEcran;
        }

        /// <summary>
        /// Renders each chart to an off-screen bitmap a quarter of the draw area wide and
        /// _GraphResHeight high, then draws it with a border at the next column position.
        /// </summary>
        private void printGraphs(PrintPageEventArgs e)
        {
            Rectangle rectangle;
            Rectangle rectangleDest;
            int drawX = _DrawAera.X;

            foreach(KReaChart c in _Charts)
            {
                // Overrides the 212x416 size set in InitializeComponent so the bitmap matches the
                // printed column.
                c.Width = _DrawAera.Width / 4 ;
                c.Height = ConfigPrinting._GraphResHeight;

                rectangle = new Rectangle(0, 0, c.Width, c.Height);
                rectangleDest = new Rectangle(drawX, _DrawAera.Y, c.Width, c.Height);

                using (Bitmap btm = new Bitmap(c.Width, c.Height))
                {   
                    c.DrawToBitmap(btm, rectangle);
                    // drawX advances even for a hidden chart, so a hidden displacement chart
                    // leaves the first column blank instead of shifting the others left.
                    if (DisplayChart(c)) ToolsPrinting.DrawImage(e, btm, rectangleDest, Borders.All);
                    drawX += _DrawAera.Width / 4;
                }
            }

            // Moving Y down and shrinking Height by the same amount keeps _DrawAera.Bottom fixed,
            // and printFooter places its boxes from that Bottom.
            _DrawAera.Y += ConfigPrinting._GraphResHeight;
            _DrawAera.Height -= ConfigPrinting._GraphResHeight;
        }
        
        /// <summary>
        /// Hides only the displacement chart, for ELU checks on a phase flagged EcranConsole. The
        /// match is on the Name set in InitializeComponent, so renaming that chart changes this
        /// result.
        /// </summary>
        private bool DisplayChart(KReaChart c)
        {
            bool display = true;
            if (c.Name == "ctlChartDeplacementPhase" && _TypeVerification == EnumTypeVerification.ELU && _DonneesProjet.Phasage.Phases[_PhaseIndex].EcranConsole) display = false;
            return display;
        }
        
        /// <summary>
        /// DisplayChart compares against the names set here. The sizes are replaced in printGraphs.
        /// Chart borders are off, while the printed image gets a border from DrawImage with
        /// Borders.All.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctlChartDeplacementPhase = new KRea.CommonLibrary.GUI.KReaChart();
            this.ctlChartDeplacementPhase.Name = "ctlChartDeplacementPhase";

            this.ctlChartMomentPhase = new KRea.CommonLibrary.GUI.KReaChart();
            this.ctlChartMomentPhase.Name = "ctlChartMomentPhase";

            this.ctlChartEffortTranchantPhase = new KRea.CommonLibrary.GUI.KReaChart();
            this.ctlChartEffortTranchantPhase.Name = "ctlChartEffortTranchantPhase";

            this.ctlChartPressionsTerreEauPhase = new KRea.CommonLibrary.GUI.KReaChart();
            this.ctlChartPressionsTerreEauPhase.Name = "ctlChartPressionsTerreEauPhase";

            this.ctlChartDeplacementPhase.Size = new System.Drawing.Size(212, 416);
            this.ctlChartMomentPhase.Size = new System.Drawing.Size(212, 416);
            this.ctlChartEffortTranchantPhase.Size = new System.Drawing.Size(212, 416);
            this.ctlChartPressionsTerreEauPhase.Size = new System.Drawing.Size(212, 416);

            this.ctlChartDeplacementPhase.DisplayBorders(false);
            this.ctlChartMomentPhase.DisplayBorders(false);
            this.ctlChartEffortTranchantPhase.DisplayBorders(false);
            this.ctlChartPressionsTerreEauPhase.DisplayBorders(false);
        }
        #endregion
    }
}
