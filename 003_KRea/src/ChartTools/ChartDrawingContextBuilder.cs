/*
 * Assembles a ChartDrawingContext by fluent chaining: Builder() wraps one newly created context,
 * each setter stores one chart option on it and returns the same builder, and Build() returns that
 * context. Setters may be called in any order, and a property whose setter is never called keeps
 * whatever value the context's constructor gave it.
 */
using KReaBusinessLibrary.Printing;

namespace KRea.ChartTools;

internal class ChartDrawingContextBuilder {
    private readonly ChartDrawingContext _context;
    
    /// <summary>
    /// Private, so instances come only from Builder(); the one context made here is what every
    /// setter and Build work on.
    /// </summary>
    private ChartDrawingContextBuilder() {
        _context = new ChartDrawingContext();
    }

    public static ChartDrawingContextBuilder Builder() {
        return new ChartDrawingContextBuilder();
    }

    internal ChartDrawingContextBuilder TypeVerif(EnumTypeAffichage typeVerif) {
        _context.TypeVerification = typeVerif;
        return this;
    }

    internal ChartDrawingContextBuilder Source(string source) {
        _context.Source = source;
        return this;
    }
    
    internal ChartDrawingContextBuilder IsGrouped(bool isGrouped) {
        _context.IsGroupedChart = isGrouped;
        return this;
    }
    
    internal ChartDrawingContextBuilder IsReverse(bool isReverse) {
        _context.IsReversed= isReverse;
        return this;
    }

    internal ChartDrawingContextBuilder ShowCaractValuesUls(bool showCaractValuesUls) {
        _context.ShowCaractValuesUls = showCaractValuesUls;
        return this;
    }

    internal ChartDrawingContext Build() {
        return _context;
    }

    internal ChartDrawingContextBuilder LimitEarthPressureAsked(bool limitSoilPressureAsked) {
        _context.LimitEarthPressureAsked = limitSoilPressureAsked;
        return this;
    }
}
