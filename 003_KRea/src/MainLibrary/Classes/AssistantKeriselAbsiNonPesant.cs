/*
 * Holds the four angles for a Kerisel-Absi lookup in a weightless medium (α, δ, φ', Ω) and
 * supplies the default axis values of its tables. Each Get...DefaultValues method steps a double
 * from a start bound to an end bound in steps of 5 and returns the values as an array. CopyFrom
 * copies into the existing Data objects.
 */
using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Assistants
{
    public class AssistantKeriselAbsiNonPesant
    {
        #region Constantes

        /// <summary>
        /// The φ' axis runs from 5 to 45 (9 values), and the Ω axis from 10 to 180 (35 values).
        /// </summary>
        private const double PhiPrimeStartValue = 5;
        private const double PhiPrimeEndValue = 45;
        private const double PhiPrimeStep = 5;

        private const double OmegaStartValue = 10;
        private const double OmegaEndValue = 180;
        private const double OmegaStep = 5;

        /// <summary>
        /// The α and δ axes both span -45 to 45 in steps of 5.
        /// </summary>
        public const int AlphaTableStartValue = -45;
        public const int AlphaTableStep = 5;
        public const int AlphaTableEndValue = 45;
        public const int DeltaTableStartValue = -45;
        public const int DeltaTableStep = 5;
        public const int DeltaTableEndValue = 45;

        #endregion

        #region Propriétés

        public Data ObliquiteChargeQ { get; set; }
        public Data ObliquiteContraintesPousseeButee { get; set; }
        public Data AngleFrottementSolCalcul { get; set; }
        public Data AngleSurfaceLibreEcranCalcul { get; set; }

        #endregion

        #region Constructeurs

        public AssistantKeriselAbsiNonPesant()
        {
            // Each angle starts as a new Data labelled with its symbol.
            ObliquiteChargeQ = new Data("α", EnumDataType.Angle, false);
            ObliquiteContraintesPousseeButee = new Data("δ", EnumDataType.Angle, false);
            AngleFrottementSolCalcul = new Data("φ'", EnumDataType.Angle, false);
            AngleSurfaceLibreEcranCalcul = new Data("Ω", EnumDataType.Angle, false);
        }

        #endregion

        #region Méthodes publiques

        public void CopyFrom(AssistantKeriselAbsiNonPesant source)
        {
            ObliquiteChargeQ.CopyFrom(source.ObliquiteChargeQ);
            ObliquiteContraintesPousseeButee.CopyFrom(source.ObliquiteContraintesPousseeButee);
            AngleFrottementSolCalcul.CopyFrom(source.AngleFrottementSolCalcul);
            AngleSurfaceLibreEcranCalcul.CopyFrom(source.AngleSurfaceLibreEcranCalcul);
        }
        
        /// <summary>
        /// Retourne les valeurs par défaut pour φ' (colonne / ligne) pour la définition de la table
        /// </summary>
        /// <returns></returns>
        public static double[] GetPhiPrimeDefaultValues()
        {
            var tab = new List<double>();
            for (double i = PhiPrimeStartValue; i <= PhiPrimeEndValue; i += PhiPrimeStep)
            {
                tab.Add(i);
            }
            return tab.ToArray();
        }

        /// <summary>
        /// Retourne les valeurs par défaut pour ω pour la définition de la table
        /// </summary>
        /// <returns></returns>
        public static double[] GetOmegaDefaultValues()
        {
            var tab = new List<double>();
            for (double i = OmegaStartValue; i <= OmegaEndValue; i += OmegaStep)
            {
                tab.Add(i);
            }
            return tab.ToArray();
        }

        /// <summary>
        /// Retourne les valeurs par défaut pour δ pour la définition de la table
        /// </summary>
        /// <returns></returns>
        public static double[] GetDeltaDefaultValues()
        {
            var tab = new List<double>();
            // The upper bound here is PhiPrimeEndValue, which is also 45, so the result is -45,
            // -40, …, 45: 19 values.
            for (double i = DeltaTableStartValue; i <= PhiPrimeEndValue; i += DeltaTableStep)
            {
                tab.Add(i);
            }

            return tab.ToArray();
        }

        /// <summary>
        /// Retourne les valeurs par défaut pour α pour la définition de la table
        /// </summary>
        /// <returns></returns>
        public static double[] GetAlphaDefaultValues()
        {
            var tab = new List<double>();
            // Also bounded by PhiPrimeEndValue, giving the same 19 values from -45 to 45.
            for (double i = AlphaTableStartValue; i <= PhiPrimeEndValue; i += AlphaTableStep)
            {
                tab.Add(i);
            }
            return tab.ToArray();
        }

        #endregion
    }
}
