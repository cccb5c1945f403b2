/*
 * Holds the inputs for one side (active or passive) of a Kerisel-Absi table lookup: screen angle
 * λ, friction angle φ', and the ratios β/φ' and δ/φ'. β and δ are not stored; each read derives
 * them by multiplying a ratio by φ', and only the ratios and φ' are serialized. The static members
 * describe the table axes: integer ranges for λ and φ', built by the Get...DefaultValues loops,
 * and fixed lists for the two ratios, which differ between passive and active pressure.
 * CheckIntegrity normalizes the four inputs in place, and GetLineToPrintWizard hands them to the
 * print line.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Printing.LineToPrintWizards;

namespace KReaBusinessLibrary.Assistants
{
    public class AssistantKeriselAbsiButeePoussee
    {
        #region Constantes

        /// <summary>
        /// The φ' axis runs from 10 to 45 in steps of 5, which GetPhiDefaultValues turns into 8
        /// values.
        /// </summary>
        public const int PhiTableStartValue = 10;
        public const int PhiTableEndValue = 45;
        public const int PhiTableStep = 5;

        /// <summary>
        /// The λ axes run downward with a negative step: passive from 50 to -90 gives 29 values,
        /// and active from 80 to -80 gives 33.
        /// </summary>
        public const int LambdaTableStartValueButee = 50;
        public const int LambdaTableEndValueButee = -90;
        public const int LambdaTableStepButee = -5;
        public const int LambdaTableStartValuePoussee = 80;
        public const int LambdaTableEndValuePoussee = -80;
        public const int LambdaTableStepPoussee = -5;

        /// <summary>
        /// The passive ratio lists include thirds (±0.333, ±0.667) that the active β/φ' list lacks.
        /// </summary>
        public static double[] BetaSurPhiPrimeDefaultValuesButee = new double[] { -1, -0.8, -0.667, -0.6, -0.4, -0.333, -0.2, 0, 0.2, 0.333, 0.4, 0.6, 0.667, 0.8, 1 };
        public static double[] BetaSurPhiPrimeDefaultValuesPoussee = new double[] { -1, -0.8, -0.6, -0.4, -0.2, 0, 0.2, 0.4, 0.6, 0.8, 1 };
        public static double[] DeltaSurPhiPrimeDefaultValuesButee = new double[] { -1, -0.667, -0.5, -0.333, 0, 0.333, 0.5, 0.667 };
        public static double[] DeltaSurPhiPrimeDefaultValuesPoussee = new double[] { -1, -0.667, 0, 0.667, 1 };

        #endregion

        #region Propriétés

        public Data AngleEcranVerticale { get; set; }
        public Data AngleFrottementSol { get; set; }

        [XmlIgnore]
        public Data InclinaisonSurfaceLibreOA
        {
            get
            {
                // If either the ratio or φ' is void, the new β is returned with no value set.
                // Otherwise β = (β/φ')·φ', so a ratio of 0.4 with φ' = 30 gives 12.
                Data inclinaison = new Data("β", EnumDataType.Angle, false);
                if(!Data.IsNullOrVoid(this.RapportInclinaisonSurfaceLibreOASurAngleFrottementCalcul) && !Data.IsNullOrVoid(AngleFrottementSol))
                    inclinaison.Value = this.RapportInclinaisonSurfaceLibreOASurAngleFrottementCalcul.Value * AngleFrottementSol.Value;
                return inclinaison;
            }
        }

        [XmlIgnore]
        public Data ObliquiteContraintesPousseeButee
        {
            get
            {
                Data obliquite = new Data("δ", EnumDataType.Angle, false);
                // Same rule for δ: a ratio of 0.667 with φ' = 30 gives about 20.01, in the same
                // unit as φ'.
                if (!Data.IsNullOrVoid(this.RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul) && !Data.IsNullOrVoid(AngleFrottementSol))
                    obliquite.Value = this.RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul.Value * AngleFrottementSol.Value;
                return obliquite;
            }
        }

        public Data RapportInclinaisonSurfaceLibreOASurAngleFrottementCalcul { get; set; }
        public Data RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul { get; set; }

        #endregion

        #region Propriétés "Private"

        /// <summary>
        /// φ' is held in degrees and converted here; Delta is δ in radians, so a ratio of 0.5 with
        /// 30° gives about 0.2618.
        /// </summary>
        private double RadPhi
        {
            get { return Tools.DegreesToRadians(AngleFrottementSol.Value); }
        }

        private double Delta
        {
            get { return this.RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul.Value * RadPhi; }
        }

        #endregion

        #region Constructeurs

        public AssistantKeriselAbsiButeePoussee()
        {
            AngleEcranVerticale = new Data("λ", EnumDataType.Angle, false);
            AngleFrottementSol = new Data("φ'", EnumDataType.Angle, false);
            RapportInclinaisonSurfaceLibreOASurAngleFrottementCalcul = new Data("β/φ'", EnumDataType.SansUnite, false);
            RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul = new Data("δ/φ'", EnumDataType.SansUnite, false);
        }

        #endregion
        
        #region Méthodes publiques

        /// <summary>
        /// Copies into the existing Data objects, so the field objects keep their identity.
        /// </summary>
        public void CopyFrom(AssistantKeriselAbsiButeePoussee source)
        {
            AngleEcranVerticale.CopyFrom(source.AngleEcranVerticale);
            AngleFrottementSol.CopyFrom(source.AngleFrottementSol);
            RapportInclinaisonSurfaceLibreOASurAngleFrottementCalcul.CopyFrom(
                source.RapportInclinaisonSurfaceLibreOASurAngleFrottementCalcul);
            RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul.CopyFrom(
                source.RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul);
        }

        /// <summary>
        /// Retourne les valeurs par défaut pour lambda pour la définition de la table.
        /// </summary>
        /// <returns></returns>
        public static double[] GetLambdaDefaultValuesButee()
        {
            var tab = new List<double>();
            // The step is negative, so the loop tests >=; the values are whole numbers, so the
            // double counter lands exactly on -90.
            for (double i = LambdaTableStartValueButee; i >= LambdaTableEndValueButee; i += LambdaTableStepButee)
            {
                tab.Add(i);
            }
            return tab.ToArray();
        }

        public static double[] GetLambdaDefaultValuesPoussee()
        {
            var tab = new List<double>();
            for (double i = LambdaTableStartValuePoussee; i >= LambdaTableEndValuePoussee; i += LambdaTableStepPoussee)
            {
                tab.Add(i);
            }
            return tab.ToArray();
        }

        public static double[] GetPhiDefaultValues()
        {
            var tab = new List<double>();
            // Yields 10, 15, …, 45.
            for (double i = PhiTableStartValue; i <= PhiTableEndValue; i += PhiTableStep)
            {
                tab.Add(i);
            }
            return tab.ToArray();
        }

        /// <summary>
        /// Initialise les valeurs de l'assistant de Kerisel avec milieu pesant pour l'assistant automatique
        /// </summary>
        public void setDefautValuesForAutomaticWizard(Data angleFrottement, Data rapportInclinaisonContrainte)
        {
            // Sets λ and β/φ' to zero and takes φ' and δ/φ' from the caller, so β computes to 0
            // and δ to the given ratio times φ'.
            AngleEcranVerticale.Value = 0;
            AngleFrottementSol.CopyFrom(angleFrottement);
            RapportInclinaisonSurfaceLibreOASurAngleFrottementCalcul.Value = 0;
            RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul.CopyFrom(rapportInclinaisonContrainte);
        }

        public void CheckIntegrity(ErrorMessages errorMessages)
        {
            // Each field is run through Tools.CheckDataFormat, which reports into the caller's
            // list. That list is not cleared here, so new messages are added to whatever the
            // caller already collected.
            Data val = null, valBetaPhi, valDeltaPhi, valPhi = null;
            val = Tools.CheckDataFormat(AngleEcranVerticale, errorMessages);
            valPhi = Tools.CheckDataFormat(AngleFrottementSol, errorMessages);
            valBetaPhi = Tools.CheckDataFormat(RapportInclinaisonSurfaceLibreOASurAngleFrottementCalcul, errorMessages);
            valDeltaPhi = Tools.CheckDataFormat(RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul, errorMessages);
            // A field is replaced only when its checked result is non-void; otherwise it keeps its
            // current content.
            if (!Data.IsNullOrVoid(val))
                AngleEcranVerticale.CopyFrom(val);
            if (!Data.IsNullOrVoid(valPhi))
                AngleFrottementSol.CopyFrom(valPhi);
            if (!Data.IsNullOrVoid(valBetaPhi))
                RapportInclinaisonSurfaceLibreOASurAngleFrottementCalcul.CopyFrom(valBetaPhi);
            if (!Data.IsNullOrVoid(valDeltaPhi))
                RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul.CopyFrom(valDeltaPhi);
        }
        #endregion

        /// <summary>
        /// Retourne la line detailee.
        /// </summary>
        /// <returns></returns>
        public LineToPrintWizardKA GetLineToPrintWizard()
        {
            // The line gets new Data built from the four stored inputs, not from the derived β and
            // δ.
            LineToPrintWizardKA line = new LineToPrintWizardKA();
            line.Lambda = new Data(AngleEcranVerticale);
            line.Phi = new Data(AngleFrottementSol);
            line.DeltaSurPhi = new Data(RapportObliquiteContraintesPousseeButeeSurAngleFrottementCalcul);
            line.BetaSurPhi = new Data(RapportInclinaisonSurfaceLibreOASurAngleFrottementCalcul);
            return line;
        }
    }
}
