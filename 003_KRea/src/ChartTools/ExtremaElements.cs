using System.Linq;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary;

namespace KRea.ChartTools {
    /// <summary>
    /// This is used to compute and display extrema on graph lines. It contains values (min and max) and their labels too. Extrema are computed later so no computed value at instanciation.
    /// </summary>
    internal class LineExtrema {

        private string _labelMin;
        private string _labelMax;


        public Data Min { get; }
        public Data Max { get; }




        /// <summary>
        /// Min and Max are created empty and have no setter, so callers fill these same instances
        /// in place later.
        /// </summary>
        public LineExtrema(string labelMin, string labelMax) {
            Min = new Data();
            Max = new Data();

            _labelMin = labelMin;
            _labelMax = labelMax;
        }

        public override string ToString() {

            // Both ends must be set, otherwise the caption is empty, so a half-filled pair never
            // shows a lone minimum or maximum.
            if (Min.IsVoid || Max.IsVoid)
                return string.Empty;

            // Two spaces surround the dash, e.g. labels "Min"/"Max" with 2 and 5 show as "Min 2  -
            // Max 5".
            return $"{_labelMin} {Min.DisplayValue}  -  {_labelMax} {Max.DisplayValue}";

        }

        /// <summary>
        /// Labels stay changeable after construction so captions can follow a mode change without
        /// rebuilding the extrema.
        /// </summary>
        internal void SetMinLabel(string labelMin) {
            _labelMin = labelMin;
        }

        internal void SetMaxLabel(string labelMax) {
            _labelMax = labelMax;
        }
    }

    /// <summary>
    /// This is used to encapsulate 2 extrema : caract and design. Can be used both in clean mode by instanciation then by filling labels in laterly when mode changes from one to another.
    /// </summary>
    internal class DataExtrema {

        public LineExtrema CaractExtrema { get; set; }
        public LineExtrema DesignExtrema { get; set; }

        /// <summary>
        /// Design labels default to empty so a pair can be built with characteristic labels only
        /// and given design labels later.
        /// </summary>
        public DataExtrema(string labelCaractMin, string labelCaractMax, string labelDesignMin = "", string labelDesignMax = "") {
            CaractExtrema = new LineExtrema(labelCaractMin, labelCaractMax);
            DesignExtrema = new LineExtrema(labelDesignMin, labelDesignMax);
        }

    }

    /// <summary>
    /// This is used as a structure variable to contain all useful DataExtrema.
    /// At instanciation, this will set up all useful vocabulary depending on the Group phase you want subject of
    /// </summary>

    internal class PhaseExtrema {

        public DataExtrema DisplacementExtrema { get; set; }
        public DataExtrema MomentExtrema { get; set; }
        public DataExtrema EffortExtrema { get; set; }
        public DataExtrema PressionTerreExtrema { get; set; }
        public DataExtrema PressionEauExtrema { get; set; }
        public DataExtrema PressionDifferentielleExtrema { get; set; }

        /// <summary>
        /// Every caption key is built from source, e.g. "{source}.Control.lblDeplacementMin".
        /// </summary>
        public PhaseExtrema(string source) {
            // Displacement passes no design labels, so its design line shows values without
            // captions unless labels are set later.
            DisplacementExtrema   = new DataExtrema(Project.Localizer[$"{source}.Control.lblDeplacementMin"],                     Project.Localizer[$"{source}.Control.lblDeplacementMax"]);

            MomentExtrema         = new DataExtrema(Project.Localizer[$"{source}.Control.lblMomentCaracteristiqueMin"],             Project.Localizer[$"{source}.Control.lblMomentCaracteristiqueMax"],             Project.Localizer[$"{source}.Control.lblMomentCalculMin"], Project.Localizer[$"{source}.Control.lblMomentCalculMax"]);
            
            EffortExtrema         = new DataExtrema(Project.Localizer[$"{source}.Control.lblEffortCaracteristiqueMin"],             Project.Localizer[$"{source}.Control.lblEffortCaracteristiqueMax"],             Project.Localizer[$"{source}.Control.lblEffortCalculMin"], Project.Localizer[$"{source}.Control.lblEffortCalculMax"]);
            
            PressionTerreExtrema  = new DataExtrema(Project.Localizer[$"{source}.Control.lblPressionTerreCaracteristiqueMin"],       Project.Localizer[$"{source}.Control.lblPressionTerreCaracteristiqueMax"],       Project.Localizer[$"{source}.Control.lblPressionTerreCaracteristiqueMin"], Project.Localizer[$"{source}.Control.lblPressionTerreCaracteristiqueMax"]);

            PressionEauExtrema    = new DataExtrema(Project.Localizer[$"{source}.Control.lblPressionEauMin"],                       Project.Localizer[$"{source}.Control.lblPressionEauMax"],                       Project.Localizer[$"{source}.Control.lblPressionEauMin"], Project.Localizer[$"{source}.Control.lblPressionEauMax"]);
            
            PressionDifferentielleExtrema = new DataExtrema(Project.Localizer[$"{source}.Control.lblPressionDiffCaracteristiqueMin"], Project.Localizer[$"{source}.Control.lblPressionDiffCaracteristiqueMax"], Project.Localizer[$"{source}.Control.lblPressionDifferentielleCalculMin"], Project.Localizer[$"{source}.Control.lblPressionDifferentielleCalculMax"]);
        }

    }


}
