/*
 * Envelope chart for shear force, labelled per unit, built like the moment chart but from the
 * min-side phase result columns. Each override passes its columns and global shear extremes to
 * EnvelopeGraph.AddLines.
 */
using DevExpress.XtraCharts;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Resultats;

using static KReaBusinessLibrary.Resultats.LigneResultatsELS;
namespace KRea.Gui.Forms.ResultFormControls
{
    public partial class EnvGraphTranchant : EnvelopeGraph
    {
        public EnvGraphTranchant() : base()
        {
            InitializeComponent();
        }

        protected override void DrawElu()
        {
            // Two lines per phase in ELU, from RESULTAT_VALEUR_RESULTAT_MIN_MAJOREE and
            // RESULTAT_FONDATION_VALEUR_MIN_DYNAMIQUE_INDUITE, suffixed with the MEL and MISS
            // labels in their crosshair text.
            AddLines("Resultats2DForm.Control.ctlChartEffortTranchantEnveloppe", EnumDataType.TRANCHANT, true, LigneResultatsEnveloppe.EnumColonnesResultats.ENVELOPPE_VALEUR_MIN_TRANCHANT_ELU, LigneResultatsEnveloppe.EnumColonnesResultats.ENVELOPPE_VALEUR_MAX_TRANCHANT_ELU,
                new[] { EnumColonnesResultats.RESULTAT_VALEUR_RESULTAT_MIN_MAJOREE, EnumColonnesResultats.RESULTAT_FONDATION_VALEUR_MIN_DYNAMIQUE_INDUITE },
                Enveloppe.GlobalValeurCalculEffortTranchantMin, Enveloppe.GlobalValeurCalculEffortTranchantMax, MinMaxPresenter.Lines.Line1);
        }

        protected override void DrawEls()
        {
            // ELS uses only the single min result column and the characteristic shear extremes.
            AddLines("Resultats2DForm.Control.ctlChartEffortTranchantEnveloppe", EnumDataType.TRANCHANT, true, LigneResultatsEnveloppe.EnumColonnesResultats.ENVELOPPE_VALEUR_MIN_TRANCHANT_ELS, LigneResultatsEnveloppe.EnumColonnesResultats.ENVELOPPE_VALEUR_MAX_TRANCHANT_ELS,
                new[] { EnumColonnesResultats.RESULTAT_VALEUR_RESULTAT_MIN },
                Enveloppe.GlobalValeurCaracteristiqueEffortTranchantMin, Enveloppe.GlobalValeurCaracteristiqueEffortTranchantMax, MinMaxPresenter.Lines.Line1);
        }
    }
}
