/*
 * Envelope chart for displacements. DrawEls hands EnvelopeGraph.AddLines the ELS min/max envelope
 * columns, the foundation result column for each phase and the global characteristic displacement
 * extremes. Labels use plain displacement units rather than per-unit values (isPerUnit false).
 */
using System.Windows.Forms;
using DevExpress.XtraCharts;
using KRea.Gui.Forms.ResultsForm.Results2DControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Resultats;
using KRea.ChartTools;
using KReaBusinessLibrary.ConvertibleData;
using KRea.Gui.Common.StyleProviders;
using KReaBusinessLibrary.DonneesInitiales;
using DevExpress.XtraEditors.Controls;
using KRea.Gui.Forms.KReaMainForm;
using KReaBusinessLibrary.Resultats;
using ClosedXML.Excel;
using static KReaBusinessLibrary.Resultats.LigneResultatsELS;

namespace KRea.Gui.Forms.ResultFormControls
{
    public partial class EnvGraphDeplacements : EnvelopeGraph
    {
        public EnvGraphDeplacements() : base()
        {
            InitializeComponent();
        }

        protected override void DrawEls()
        {
            AddLines("Resultats2DForm.Control.ctlChartDeplacementEnveloppe", EnumDataType.DEPLACEMENT, false,
                LigneResultatsEnveloppe.EnumColonnesResultats.ENVELOPPE_VALEUR_MIN_DEPLACEMENT_ELS,
                LigneResultatsEnveloppe.EnumColonnesResultats.ENVELOPPE_VALEUR_MAX_DEPLACEMENT_ELS,
                new[] { EnumColonnesResultats.RESULTAT_FONDATION_VALEUR_RESULTAT }, Enveloppe.GlobalValeurCaracteristiqueDeplacementMin,
                Enveloppe.GlobalValeurCaracteristiqueDeplacementMax, MinMaxPresenter.Lines.Line1);
        }

        /// <summary>
        /// The ELU view draws exactly the same ELS columns and extremes; only the colour and phase
        /// list set by FillForEluWith differ.
        /// </summary>
        protected override void DrawElu()
        {
            DrawEls();
        }
    }
}
