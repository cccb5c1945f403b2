/*
 * Computes the at-rest earth pressure coefficient k0 from the soil friction angle φ, the ground
 * slope β and the overconsolidation ratio Roc. When φ > β, k0 = (1 + sin β)(1 − sin φ)√Roc;
 * otherwise k0 is 1. The default constructor sets Roc to 1 and β to 0. The other constructor makes
 * φ the caller's own Data object. CheckIntegrity validates the three inputs and rejects β greater
 * than φ. GetLineToPrintWizard copies the inputs and k0 into a print line.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Printing.LineToPrintWizards;

namespace KReaBusinessLibrary.Assistants
{
    public class AssistantCoefficientPousseeTerresRepos : Assistant
    {
        #region Propriétés

        public Data RapportSurconsolidation { get; set; }
        public Data InclinaisonTerrain { get; set; }
        public Data AngleFrottement { get; set; }

        [XmlIgnore]
        public Data CoefficientPousseeTerresRepos
        {
            get
            {
                // k0 is derived on every read and excluded from XML. It stays void when β or φ is
                // missing.
                Data result = new Data("k0", EnumDataType.SansUnite, false);
                if (!Data.IsNullOrVoid(InclinaisonTerrain) && !Data.IsNullOrVoid(AngleFrottement))
                {
                    if (AngleFrottement.Value > InclinaisonTerrain.Value)
                    {
                        // The angles are stored in degrees and converted before Math.Sin. For
                        // example, φ = 30, β = 0 and Roc = 1 give (1 + 0)(1 − 0.5)(1) = 0.5. With
                        // Roc = 4 the result doubles to 1.0. With β = 10 and Roc = 1 it becomes
                        // 1.1736 × 0.5 ≈ 0.587.
                        double beta = Tools.DegreesToRadians(InclinaisonTerrain.Value);
                        double phi = Tools.DegreesToRadians(AngleFrottement.Value);
                        double facteurInclinaison = 1 + Math.Sin(beta);
                        double facteurFrottement = 1 - Math.Sin(phi);
                        result.Value = facteurInclinaison * facteurFrottement * Math.Sqrt(RapportSurconsolidation.Value);
                    }
                    else
                    {
                        // Reached when φ ≤ β, including φ equal to β, which CheckIntegrity
                        // accepts.
                        result.Value = 1;
                    }
                }
                return result;
            }
        }

        #endregion

        #region Constructeurs

        public AssistantCoefficientPousseeTerresRepos()
        {
            // Roc defaults to 1, so √Roc leaves the product unchanged, and β defaults to 0, so 1 +
            // sin β is 1. φ has no default value.
            RapportSurconsolidation = new Data("Roc", 1, EnumDataType.SansUnite, false);
            InclinaisonTerrain = new Data("β", 0, EnumDataType.Angle, false);
            AngleFrottement = new Data("φ", EnumDataType.Angle, false);
        }

        /// <param name="angle"> Donnée à modifier pour l'angle de frottement du sol considéré</param>
        public AssistantCoefficientPousseeTerresRepos(Data angle)
            : this()
        {
            // This assigns the reference, so the assistant and the caller share one Data object,
            // and any change to φ made here shows in the caller's soil.
            AngleFrottement = angle;
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// Copies into the existing objects. With the second constructor, this writes the source's
        /// φ straight into the caller's shared Data.
        /// </summary>
        public void CopyFrom(AssistantCoefficientPousseeTerresRepos source)
        {
            RapportSurconsolidation.CopyFrom(source.RapportSurconsolidation);
            InclinaisonTerrain.CopyFrom(source.InclinaisonTerrain);
            AngleFrottement.CopyFrom(source.AngleFrottement);
            ErrorMessages.CopyFrom(source.ErrorMessages);
        }

        public override bool CheckIntegrity()
        {
            ErrorMessages.Clear();

            // All three inputs are checked first, so that β can be compared with φ only when both
            // are valid.
            Data tempoPhi = Tools.CheckDataFormat(AngleFrottement, ErrorMessages);
            Data tempoRoc = Tools.CheckDataFormat(RapportSurconsolidation, ErrorMessages);
            Data tempoBeta = Tools.CheckDataFormat(InclinaisonTerrain, ErrorMessages);

            if (!Data.IsNullOrVoid(tempoPhi))
            {
                AngleFrottement.CopyFrom(tempoPhi);
                // Only a strictly larger β is an error; β = φ passes and gives k0 = 1.
                if (!Data.IsNullOrVoid(tempoBeta) && tempoBeta.Value > tempoPhi.Value)
                    AddError(AngleFrottement, "AssistantPressionTerresReposForm.PhiInfBeta");
            }
            if (!Data.IsNullOrVoid(tempoRoc))
                RapportSurconsolidation.CopyFrom(tempoRoc);

            if (!Data.IsNullOrVoid(tempoBeta))
                InclinaisonTerrain.CopyFrom(tempoBeta);

            return !HasError;
        }

        public LineToPrintWizardK0 GetLineToPrintWizard(string libelle, string nomSol)
        {
            LineToPrintWizardK0 line = new LineToPrintWizardK0();
            line.Action = libelle;
            line.NomCouche = nomSol;
            // Each field gets a new Data built from the current value. k0 is evaluated at this
            // call.
            line.Phi = new Data(AngleFrottement);
            line.Beta = new Data(InclinaisonTerrain);
            line.Roc = new Data(RapportSurconsolidation);
            line.K0 = new Data(CoefficientPousseeTerresRepos);
            return line;
        }

        #endregion
    }
}
