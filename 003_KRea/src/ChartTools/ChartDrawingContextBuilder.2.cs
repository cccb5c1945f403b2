/*
 * Collects chart drawing options through chained calls: Builder makes a fresh context, each setter
 * writes one property and returns the same builder, and Build hands that context back.
 */
using KReaBusinessLibrary.Printing;
using KRea.Diagramme;
using DevExpress.XtraCharts;

namespace KRea.ChartTools
{
    /// <summary>
    /// Builder pour construire un ChartDrawingContext de manière fluide
    /// </summary>
    internal class ChartDrawingContextBuilder
    {
        /// <summary>
        /// Build returns this very instance, not a copy, so setter calls made on the builder after
        /// Build still change the returned context.
        /// </summary>
        private readonly ChartDrawingContext _context;

        private ChartDrawingContextBuilder()
        {
            _context = new ChartDrawingContext();
        }

        /// <summary>
        /// Each call creates a separate builder with its own context, so two chains never share
        /// state.
        /// </summary>
        public static ChartDrawingContextBuilder Builder()
        {
            return new ChartDrawingContextBuilder();
        }

        internal ChartDrawingContextBuilder TypeVerif(EnumTypeAffichage typeVerif)
        {
            _context.TypeVerification = typeVerif;
            return this;
        }

        internal ChartDrawingContextBuilder Source(string source)
        {
            _context.Source = source;
            return this;
        }

        internal ChartDrawingContextBuilder IsGrouped(bool isGrouped)
        {
            _context.IsGroupedChart = isGrouped;
            return this;
        }

        internal ChartDrawingContextBuilder IsReverse(bool isReverse)
        {
            _context.IsReversed = isReverse;
            return this;
        }

        internal ChartDrawingContextBuilder ShowCaractValuesUls(bool showCaractValuesUls)
        {
            _context.ShowCaractValuesUls = showCaractValuesUls;
            return this;
        }
        internal ChartDrawingContext Build()
        {
            return _context;
        }

        /// <summary>
        /// Each setter writes a distinct property, so the order of the chained calls does not
        /// matter.
        /// </summary>
        internal ChartDrawingContextBuilder LimitEarthPressureAsked(bool limitSoilPressureAsked)
        {
            _context.LimitEarthPressureAsked = limitSoilPressureAsked;
            return this;
        }
    }
}
