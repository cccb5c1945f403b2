using System;
using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;

namespace KReaBusinessLibrary.DonneesInitiales
{
    /// <summary>
    /// A soil's design values (valeurs de calcul) under the ULS partial factors: one set for the
    /// soil-structure interaction model (MISS) with the project's partial factors, one for the
    /// limit-equilibrium model (MEL) with its own factors.
    /// </summary>
    public class SoilDesignValues
    {
        public SoilDesignValuesSet Miss { get; set; }
        public SoilDesignValuesSet Mel { get; set; }

        public SoilDesignValues()
        {
            Miss = new SoilDesignValuesSet();
            Mel = new SoilDesignValuesSet();
        }

        /// <summary>
        /// The design values of <paramref name="soil"/> under <paramref name="coefficients"/>
        /// (none: the characteristic values). The MEL set uses CoefficientsMEL, or the general set
        /// when the MEL set was never filled (older projects).
        /// </summary>
        public static SoilDesignValues Compute(Soil soil, CoefficientsPartiels coefficients)
        {
            var result = new SoilDesignValues();
            if (soil == null)
                return result;

            CoefficientsV4 miss = coefficients?.Coefficients;
            CoefficientsV4 mel = coefficients?.CoefficientsMEL;
            if (mel == null || mel.IsEmpty())
                mel = miss;
            result.Miss.ComputeFrom(soil, miss);
            result.Mel.ComputeFrom(soil, mel);
            return result;
        }

        public void CopyFrom(SoilDesignValues source)
        {
            if (source == null)
                return;
            Miss.CopyFrom(source.Miss);
            Mel.CopyFrom(source.Mel);
        }

        /// <summary>
        /// Lines to print: the MISS set, then the MEL set, one line each.
        /// </summary>
        public List<string> GetStringToPrint(bool forElu = true)
        {
            var lines = new List<string>();
            lines.Add(Label("SoilDesignValues.Miss", "MISS") + " : " + Miss.GetStringToPrint());
            lines.Add(Label("SoilDesignValues.Mel", "MEL") + " : " + Mel.GetStringToPrint());
            return lines;
        }

        private static string Label(string key, string fallback)
        {
            string text = Project.Localizer?[key];
            return string.IsNullOrEmpty(text) || text == key ? fallback : text;
        }
    }

    /// <summary>
    /// One set of design values: the strength parameters divided by their partial factors
    /// (tan φd = tan φ / γφ, cd = c / γc, the undrained factors for an undrained soil); the
    /// earth-pressure coefficients are those of the soil.
    /// </summary>
    public class SoilDesignValuesSet
    {
        public Data Phi { get; set; }
        public Data C { get; set; }
        public Data DeltaC { get; set; }
        public Data KaY { get; set; }
        public Data KpY { get; set; }
        public Data Kac { get; set; }
        public Data Kpc { get; set; }

        public SoilDesignValuesSet()
        {
            Phi = new Data("φd", EnumDataType.Angle, false);
            C = new Data("cd", EnumDataType.Cohesion, false);
            DeltaC = new Data("dcd", EnumDataType.IncrementCohesion, false);
            KaY = new Data("kaγ", EnumDataType.SansUnite, false);
            KpY = new Data("kpγ", EnumDataType.SansUnite, false);
            Kac = new Data("kac", EnumDataType.SansUnite, false);
            Kpc = new Data("kpc", EnumDataType.SansUnite, false);
        }

        internal void ComputeFrom(Soil soil, CoefficientsV4 coefficients)
        {
            bool undrained = soil.Behavior == EnumSoilBehavior.NonDraine;
            double gammaPhi = Factor(undrained ? coefficients?.Gamma_Phiu : coefficients?.AngleFrottement);
            double gammaC = Factor(undrained ? coefficients?.Gamma_Cu : coefficients?.Cohesion);

            if (!Data.IsNullOrVoid(soil.AngleFrottement))
            {
                double phi = soil.AngleFrottement.Value * Math.PI / 180.0;
                Phi.Value = Math.Atan(Math.Tan(phi) / gammaPhi) * 180.0 / Math.PI;
            }
            if (!Data.IsNullOrVoid(soil.Cohesion))
                C.Value = soil.Cohesion.Value / gammaC;
            if (!Data.IsNullOrVoid(soil.IncrementCohesion))
                DeltaC.Value = soil.IncrementCohesion.Value / gammaC;
            Copy(KaY, soil.CoefficientPousseeActiveHorizontale);
            Copy(KpY, soil.CoefficientPousseePassiveHorizontale);
            Copy(Kac, soil.CoefficientPousseeAppliqueCohesion);
            Copy(Kpc, soil.CoefficientButeeAppliqueCohesion);
        }

        public void CopyFrom(SoilDesignValuesSet source)
        {
            if (source == null)
                return;
            Phi.CopyFrom(source.Phi);
            C.CopyFrom(source.C);
            DeltaC.CopyFrom(source.DeltaC);
            KaY.CopyFrom(source.KaY);
            KpY.CopyFrom(source.KpY);
            Kac.CopyFrom(source.Kac);
            Kpc.CopyFrom(source.Kpc);
        }

        public string GetStringToPrint()
        {
            var parts = new List<string>();
            foreach (Data d in new[] { Phi, C, DeltaC, KaY, KpY, Kac, Kpc })
                parts.Add(d.Name + " = " + (d.IsVoid ? "-" : d.DisplayValueAndUnit));
            return string.Join(", ", parts);
        }

        private static double Factor(Data gamma)
        {
            // An absent or non-positive factor means no weighting.
            return Data.IsNullOrVoid(gamma) || gamma.Value <= 0 ? 1.0 : gamma.Value;
        }

        private static void Copy(Data target, Data source)
        {
            if (!Data.IsNullOrVoid(source))
                target.Value = source.Value;
        }
    }
}
