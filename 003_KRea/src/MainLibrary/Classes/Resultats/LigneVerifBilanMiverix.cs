/*
 * Holds one row of a Miverix balance check: a situation number, counts of tie-backs and blocks, an
 * angle, levels, weight and force components, and the anchor forces in characteristic and design
 * form. The constructor gives each Data column its symbol and data type. IsOk then compares the
 * two design anchor forces to pass or fail the row.
 */
using KReaBusinessLibrary.ConvertibleData;
using System.Xml.Serialization;

namespace KReaBusinessLibrary.Resultats
{
    public class LigneVerifBilanMiverix
    {
        public int Situation { get; set; }

        public int NbTirants { get; set; }

        public int NbBlocs { get; set; }

        public Data AngleSpirale { get; set; }

        public Data NiveauPointEffortTranchantNul { get; set; }

        public Data DistanceProjectionVerticaleTeteEcran { get; set; }

        public Data NiveauSol { get; set; }

        public Data NiveauPointAncrageTirant { get; set; }

        public Data InclinaisonAncrage { get; set; }

        public Data PoidsTotalMassif { get; set; }

        public Data ComposanteHorizontaleReactionEcran { get; set; }

        public Data ComposanteVerticaleReactionEcran { get; set; }

        public Data ComposanteHorizontaleEffortPoussee { get; set; }

        public Data ComposanteVerticaleEffortPoussee { get; set; }

        public Data ComposanteHorizontaleReactionSol { get; set; }

        public Data ComposanteVerticaleReactionSol { get; set; }

        public Data ValeurEffortAncrageDestabilisant { get; set; }

        public Data ValeurEffortAncrageReference { get; set; }

        public Data ValeurCalculEffortAncrageDestabilisant { get; set; }

        public Data ValeurCalculEffortAncrageReference { get; set; }

        /// <summary>
        /// Computed on each read from the design anchor forces and kept out of the XML, so it
        /// always follows their current values. For example, Tref,d 80 and Tdsb,d 100 give true.
        /// </summary>
        [XmlIgnore]
        public bool IsOk
        {
            get
            {
                bool ok = false;
                // The comparison is strict: equal values, such as both 100, fail, and so does a
                // null on either side.
                if (this.ValeurCalculEffortAncrageDestabilisant != null &&
                    this.ValeurCalculEffortAncrageReference != null &&
                    this.ValeurCalculEffortAncrageReference.Value < this.ValeurCalculEffortAncrageDestabilisant.Value)
                {
                    ok = true;
                }
                return ok;
            }
        }

        public LigneVerifBilanMiverix()
        {
            // A new row starts as situation 1 with no tie-backs and no blocks.
            this.Situation = 1;

            this.NbTirants = 0;
            this.NbBlocs = 0;

            // As in the other result rows, each property is null when passed to
            // GetInitializedData. Angles use Angle, the levels and x(B) use DistanceCote, and the
            // forces use Effort with the extra true flag.
            this.AngleSpirale = Data.GetInitializedData(this.AngleSpirale, @"teta", EnumDataType.Angle);

            this.NiveauPointEffortTranchantNul = Data.GetInitializedData(this.NiveauPointEffortTranchantNul, @"z(D)", EnumDataType.DistanceCote);

            this.DistanceProjectionVerticaleTeteEcran = Data.GetInitializedData(this.DistanceProjectionVerticaleTeteEcran, @"x(B)", EnumDataType.DistanceCote);

            this.NiveauSol = Data.GetInitializedData(this.NiveauSol, @"z(B)", EnumDataType.DistanceCote);

            this.NiveauPointAncrageTirant = Data.GetInitializedData(this.NiveauPointAncrageTirant, @"z(C)", EnumDataType.DistanceCote);

            this.InclinaisonAncrage = Data.GetInitializedData(this.InclinaisonAncrage, @"Aref", EnumDataType.Angle);

            this.PoidsTotalMassif = Data.GetInitializedData(this.PoidsTotalMassif, @"Wtot", EnumDataType.Effort, true);

            this.ComposanteHorizontaleReactionEcran = Data.GetInitializedData(this.ComposanteHorizontaleReactionEcran, @"P1H", EnumDataType.Effort, true);

            this.ComposanteVerticaleReactionEcran = Data.GetInitializedData(this.ComposanteVerticaleReactionEcran, @"P1V", EnumDataType.Effort, true);

            this.ComposanteHorizontaleEffortPoussee = Data.GetInitializedData(this.ComposanteHorizontaleEffortPoussee, @"P2H", EnumDataType.Effort, true);

            this.ComposanteVerticaleEffortPoussee = Data.GetInitializedData(this.ComposanteVerticaleEffortPoussee, @"P2V", EnumDataType.Effort, true);

            this.ComposanteHorizontaleReactionSol = Data.GetInitializedData(this.ComposanteHorizontaleReactionSol, @"RH", EnumDataType.Effort, true);

            this.ComposanteVerticaleReactionSol = Data.GetInitializedData(this.ComposanteVerticaleReactionSol, @"RV", EnumDataType.Effort, true);

            // The k pair holds the characteristic anchor forces; only the d pair below is read by
            // IsOk.
            this.ValeurEffortAncrageDestabilisant = Data.GetInitializedData(this.ValeurEffortAncrageDestabilisant, @"Tdsb,k", EnumDataType.Effort, true);

            this.ValeurEffortAncrageReference = Data.GetInitializedData(this.ValeurEffortAncrageReference, @"Tref,k", EnumDataType.Effort, true);

            this.ValeurCalculEffortAncrageDestabilisant = Data.GetInitializedData(this.ValeurCalculEffortAncrageDestabilisant, @"Tdsb,d", EnumDataType.Effort, true);

            this.ValeurCalculEffortAncrageReference = Data.GetInitializedData(this.ValeurCalculEffortAncrageReference, @"Tref,d", EnumDataType.Effort, true);
        }
    }
}
