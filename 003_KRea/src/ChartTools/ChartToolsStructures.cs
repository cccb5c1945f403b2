/*
 * Holds the labelled minimum and maximum values shown for chart curves. Each LineExtrema pairs a
 * Min and a Max Data with a label for each, and DataExtrema groups two such lines, one
 * characteristic and one design. PhaseExtrema builds six DataExtrema, one per plotted quantity,
 * and takes every label text from the localizer with keys built from a caller-supplied source
 * prefix. Callers fill in the Min and Max Data objects afterwards, and ToString turns a line into
 * a single text.
 */
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Charts;
using KReaBusinessLibrary.Common;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.ChartTools
{
    /// <summary>
    /// One labelled min/max line; the labels can be changed after construction but the Min and Max
    /// objects cannot be replaced.
    /// </summary>
    class LineExtrema
    {
        private string _labelMin;
        private string _labelMax;

        /// <summary>
        /// Only the reference is read-only, so callers change the value inside this object instead
        /// of assigning a new Data.
        /// </summary>
        public Data Min { get; }
        public Data Max { get; }
        public LineExtrema(string labelMin, string labelMax)
        {
            Min = new Data();
            Max = new Data();
            _labelMin = labelMin;
            _labelMax = labelMax;
        }

        public override string ToString()
        {
            // Either value being void gives an empty text, so a half-filled line shows nothing.
            // With labels "Min" and "Max" and display values -3 and 5 the result is "Min -3  -
            // Max 5", with two spaces on each side of the dash.
            if (Min.IsVoid ||  Max.IsVoid ) return string.Empty;
            else return $"{_labelMin} {Min.DisplayValue}  -  {_labelMax} {Max.DisplayValue}"; 
        }

        /// <summary>
        /// Replaces only the text; Min and its value are untouched.
        /// </summary>
        internal void setMinLabel(string labelMin)
        { 
            _labelMin = labelMin;
        }
        
        internal void setMaxLabel(string labelMax)
        {
            _labelMax = labelMax;
        }

    }

    /// <summary>
    /// The characteristic and design lines are kept separate so each gets its own labels.
    /// </summary>
    class DataExtrema
    {
        public LineExtrema CaractExtrema { get; set; }
        public LineExtrema DesignExtrema { get; set; }
        
        /// <summary>
        /// The design labels default to empty strings for callers that need only the characteristic
        /// line.
        /// </summary>
        public DataExtrema (string labelCaractMin, string labelCaractMax, string labelDesignMin = "", string labelDesignMax = "")
        {
            CaractExtrema = new LineExtrema(labelCaractMin, labelCaractMax);
            DesignExtrema = new LineExtrema(labelDesignMin, labelDesignMax);
        }

     }

    class PhaseExtrema
    {
        public DataExtrema DisplacementExtrema { get; set; }
        public DataExtrema MomentExtrema { get; set; }
        public DataExtrema EffortExtrema { get; set; }
        public DataExtrema PressionTerreExtrema { get; set; }
        public DataExtrema PressionEauExtrema { get; set; }
        public DataExtrema PressionDifferentielleExtrema { get; set; }
        /// <summary>
        /// source is the first part of every localizer key, for example "X" gives
        /// "X.Control.lblDeplacementMin". All keys are looked up in the Charts group.
        /// </summary>
        public PhaseExtrema(string source)
        {
            // The design labels are passed as empty strings, so the displacement design line has
            // no label text.
            DisplacementExtrema = new DataExtrema( 
                 Project.Localizer[$"{source}.Control.lblDeplacementMin", LocalizedGroup.Charts],
                 Project.Localizer[$"{source}.Control.lblDeplacementMax", LocalizedGroup.Charts],
                 "",
                 ""
                );
            MomentExtrema = new DataExtrema(
                 Project.Localizer[$"{source}.Control.lblMomentCaracteristiqueMin", LocalizedGroup.Charts],
                 Project.Localizer[$"{source}.Control.lblMomentCaracteristiqueMax", LocalizedGroup.Charts],
                 Project.Localizer[$"{source}.Control.lblMomentCalculMin", LocalizedGroup.Charts],
                 Project.Localizer[$"{source}.Control.lblMomentCalculMax", LocalizedGroup.Charts]
                );
            EffortExtrema = new DataExtrema(
                 Project.Localizer[$"{source}.Control.lblEffortCaracteristiqueMin", LocalizedGroup.Charts],
                 Project.Localizer[$"{source}.Control.lblEffortCaracteristiqueMax", LocalizedGroup.Charts],
                 Project.Localizer[$"{source}.Control.lblEffortCalculMin", LocalizedGroup.Charts],
                 Project.Localizer[$"{source}.Control.lblEffortCalculMax", LocalizedGroup.Charts]
                );
            PressionTerreExtrema = new DataExtrema(
                 Project.Localizer[$"{source}.Control.lblPressionTerreCaracteristiqueMin", LocalizedGroup.Charts],
                 Project.Localizer[$"{source}.Control.lblPressionTerreCaracteristiqueMax", LocalizedGroup.Charts],
                 Project.Localizer[$"{source}.Control.lblPressionTerreCaracteristiqueMin", LocalizedGroup.Charts],
                 Project.Localizer[$"{source}.Control.lblPressionTerreCaracteristiqueMax", LocalizedGroup.Charts]
                );
            PressionEauExtrema = new DataExtrema(
                 Project.Localizer[$"{source}.Control.lblPressionEauMin", LocalizedGroup.Charts],
                 Project.Localizer[$"{source}.Control.lblPressionEauMax", LocalizedGroup.Charts],
                 Project.Localizer[$"{source}.Control.lblPressionEauMin", LocalizedGroup.Charts],
                 Project.Localizer[$"{source}.Control.lblPressionEauMax", LocalizedGroup.Charts]
                );
            PressionDifferentielleExtrema = new DataExtrema(
                 Project.Localizer[$"{source}.Control.lblPressionDiffCaracteristiqueMin", LocalizedGroup.Charts],
                 Project.Localizer[$"{source}.Control.lblPressionDiffCaracteristiqueMax", LocalizedGroup.Charts],
                 Project.Localizer[$"{source}.Control.lblPressionDifferentielleCalculMin", LocalizedGroup.Charts],
                 Project.Localizer[$"{source}.Control.lblPressionDifferentielleCalculMax", LocalizedGroup.Charts]
                );
        }
    }
}
