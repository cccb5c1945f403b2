/*
 * Envelope chart for bending moments, labelled per unit. Each override picks the ELS or ELU
 * envelope columns, the phase result columns and the global moment extremes, then passes them to
 * EnvelopeGraph.AddLines, which draws them and records the extremes for the min/max text and zoom.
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
    public partial class EnvGraphMoments : EnvelopeGraph
    {
        public EnvGraphMoments() : base()
        {
            InitializeComponent();
        }

        protected override void DrawElu()
        {
            // ELU draws two lines per phase, from RESULTAT_VALEUR_RESULTAT_MAX_MAJOREE and
            // RESULTAT_FONDATION_VALEUR_MAX_DYNAMIQUE_INDUITE; GetResultColSuffix appends the MEL
            // and MISS labels so their crosshair texts can be told apart.
            AddLines("Resultats2DForm.Control.ctlChartMomentEnveloppe", EnumDataType.MOMENT, true, LigneResultatsEnveloppe.EnumColonnesResultats.ENVELOPPE_VALEUR_MIN_MOMENT_ELU, LigneResultatsEnveloppe.EnumColonnesResultats.ENVELOPPE_VALEUR_MAX_MOMENT_ELU,
                new[] { EnumColonnesResultats.RESULTAT_VALEUR_RESULTAT_MAX_MAJOREE, 
                    EnumColonnesResultats.RESULTAT_FONDATION_VALEUR_MAX_DYNAMIQUE_INDUITE }
            , Enveloppe.GlobalValeurCalculMomentFlechissantMin, Enveloppe.GlobalValeurCalculMomentFlechissantMax, MinMaxPresenter.Lines.Line1);
        }


        protected override void DrawEls()
        {
            // ELS draws one line per phase from the max result column and uses the characteristic
            // extremes instead of the calculation ones.
            AddLines("Resultats2DForm.Control.ctlChartMomentEnveloppe", EnumDataType.MOMENT, true, LigneResultatsEnveloppe.EnumColonnesResultats.ENVELOPPE_VALEUR_MIN_MOMENT_ELS, LigneResultatsEnveloppe.EnumColonnesResultats.ENVELOPPE_VALEUR_MAX_MOMENT_ELS, new[] { EnumColonnesResultats.RESULTAT_VALEUR_RESULTAT_MAX }, Enveloppe.GlobalValeurCaracteristiqueMomentFlechissantMin, Enveloppe.GlobalValeurCaracteristiqueMomentFlechissantMax, MinMaxPresenter.Lines.Line1);
        }
    }
}
