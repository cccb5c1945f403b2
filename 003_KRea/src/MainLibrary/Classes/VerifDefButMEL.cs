/*
 * Holds a fiche check: the points z0, zc and zn, the available and minimal fiche, and the
 * counter-force needed for horizontal balance against the one mobilisable at zn, with its
 * mobilisation factor. EstJustifie combines the fiche height test and the contre-butee test. Both
 * read the stored values at each call.
 */
using KReaBusinessLibrary.ConvertibleData;
using System.Xml.Serialization;

namespace KReaBusinessLibrary.Resultats
{
    public class VerifDefButMEL
    {
        public Data PointPressionNulle { get; set; }
        public Data PointMomentNul { get; set; }

        public Data FicheMinimale { get; set; }
        public Data FicheDisponible { get; set; }

        /// <summary>
        /// Recomputed at each read and not serialized, this is fb divided by f0; for example, fb 6
        /// and f0 4 give 1.5. When f0 is 0 it returns a Data built without a value instead of
        /// dividing.
        /// </summary>
        [XmlIgnore]
        public Data RapportF0Fb
        {
            get
            {
                if (FicheMinimale.Value == 0)
                {
                    return new Data("fb/f0", EnumDataType.SansUnite, false);
                }
                else
                {
                    double rapportF0Fb = FicheDisponible.Value / FicheMinimale.Value;
                    return new Data("fb/f0", rapportF0Fb, EnumDataType.SansUnite, false);
                }
            }
        }

        public Data PointTransition { get; set; }
        public Data ContreButeeEquilibreEffortsHorizontaux { get; set; }
        public Data ContreButeeMobilisableZn { get; set; }
        public Data FacteurMobilisation { get; set; }
        public bool MethodeDReussie { get; set; }

        public VerifDefButMEL()
        {
            PointPressionNulle = Data.GetInitializedData(PointPressionNulle, "z0", EnumDataType.DistanceCote, false);
            PointMomentNul = Data.GetInitializedData(PointMomentNul, "zc", EnumDataType.DistanceCote, false);
            PointTransition = Data.GetInitializedData(PointTransition, "zn", EnumDataType.DistanceCote, false);
            ContreButeeEquilibreEffortsHorizontaux = Data.GetInitializedData(ContreButeeEquilibreEffortsHorizontaux, "Ct,d", EnumDataType.Effort, true);
            ContreButeeMobilisableZn = Data.GetInitializedData(ContreButeeMobilisableZn, "Cm,d", EnumDataType.Effort, true);
            FacteurMobilisation = Data.GetInitializedData(FacteurMobilisation, "α", EnumDataType.SansUnite, false);
            FicheDisponible = Data.GetInitializedData(FicheDisponible, "fb", EnumDataType.DistanceCote, false);
            FicheMinimale = Data.GetInitializedData(FicheMinimale, "f0", EnumDataType.DistanceCote, false);
        }


        public bool EstJustifie
        {
            get
            {
                return EstJustifieHauteurFiche && EstJustifieContreButee;
            }
        }

        /// <summary>
        /// Returns false when z0 or zc is void. Otherwise fb must reach 1.2 times f0; for example,
        /// f0 of 5 needs fb of at least 6. The test does not go through RapportF0Fb, so an f0 of 0
        /// passes for any fb of 0 or more.
        /// </summary>
        public bool EstJustifieHauteurFiche
        {
            get
            {
                if (PointPressionNulle.IsVoid || PointMomentNul.IsVoid)
                {
                    return false;
                }
                else
                {
                    return FicheDisponible.Value >= 1.2 * FicheMinimale.Value;
                }
            }
        }

        public bool EstJustifieContreButee
        {
            get
            {
                // Holds when the mobilisable Cm,d reaches the Ct,d needed for horizontal balance,
                // equality included.
                return ContreButeeMobilisableZn.Value >= ContreButeeEquilibreEffortsHorizontaux.Value;
            }
        }
    }
}
