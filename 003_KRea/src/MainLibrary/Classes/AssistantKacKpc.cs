/*
 * Computes the cohesion coefficients kac (active) and Kpc (passive) of a soil from its effective
 * friction angle φ' and the two obliquity ratios δa/φ and δp/φ. Each ratio becomes an angle by
 * multiplying it by φ, and each coefficient then follows a closed-form expression in radians.
 * Every getter builds new Data on each read and leaves it void when an input is missing.
 * CheckIntegrity validates the three inputs and flags ratios outside [-1, 1]; GetLineToPrintWizard
 * prints one of the two coefficients.
 */
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary;
using System;
using System.Xml.Serialization;

namespace KReaBusinessLibrary.Assistants
{
    public class AssistantKacKpc : Assistant
    {
        public Data AngleFrottement { get; set; }

        public Data ObliquiteContraintePoussee { get; set; }

        public Data ObliquteContrainteButee { get; set; }

        #region getters
        [XmlIgnore]
        public Data ObliquiteContraintePousseeRapportNormaleEcran
        {
            get
            {
                // δa in degrees is the ratio times φ: δa/φ = 0.5 with φ = 30 gives 15.
                Data res = new Data("δa", EnumDataType.Angle, false);
                if (!Data.IsNullOrVoid(ObliquiteContraintePoussee) && !Data.IsNullOrVoid(AngleFrottement))
                    res.Value = this.ObliquiteContraintePoussee.Value * this.AngleFrottement.Value;
                return res;
            }
        }
        [XmlIgnore]
        public Data ObliquiteContrainteButeeRapportNormaleEcran
        {
            get
            {
                Data res = new Data("δp", EnumDataType.Angle, false);
                if (!Data.IsNullOrVoid(ObliquteContrainteButee) && !Data.IsNullOrVoid(AngleFrottement))
                    res.Value = this.ObliquteContrainteButee.Value * this.AngleFrottement.Value;
                return res;
            }
        }
        [XmlIgnore]
        public Data Kac
        {
            get
            {
                Data res = new Data("kac", EnumDataType.SansUnite, false);
                if (!Data.IsNullOrVoid(ObliquiteContraintePoussee) && !Data.IsNullOrVoid(ObliquteContrainteButee) && !Data.IsNullOrVoid(AngleFrottement))
                {
                    //facile en radians
                    if (AngleFrottement.Value == 0)
                    {
                        // A zero φ gives 2 directly and skips the formula, whose cot φ and
                        // division by sin φ are undefined at zero.
                        res.Value = 2;
                    }
                    else
                    {
                        double Phi = Tools.DegreesToRadians(this.AngleFrottement.Value);
                        double DeltaA = Tools.DegreesToRadians(this.ObliquiteContraintePousseeRapportNormaleEcran.Value);
                        // α = asin(sin δa / sin φ); keeping δa/φ within [-1, 1] keeps |δa| ≤ |φ|,
                        // so for φ up to 90° the asin argument stays within [-1, 1].
                        double alpha = Math.Asin(Math.Sin(DeltaA) / Math.Sin(Phi));
                        double terme1 = (1d / Math.Tan(Phi));
                        double terme2 = (Math.Cos(DeltaA) - Math.Sin(Phi) * Math.Cos(alpha));
                        double terme3 = (1 + Math.Sin(Phi));
                        // The guard covers sin φ = −1; the result then stays void.
                        if (terme3 != 0)
                        {
                            double terme4 = (terme2 / terme3);
                            double terme5 = Math.Exp(-(alpha - DeltaA) * Math.Tan(Phi));
                            double terme6 = Math.Cos(DeltaA);
                            // kac = cot φ · (1 − (cos δa − sin φ cos α)/(1 + sin φ) · e^(−(α − δa)
                            // tan φ) · cos δa). Worked: φ = 30°, δa = 0 gives α = 0, a ratio of (1
                            // − 0.5)/1.5 = 1/3 and an exponential of 1, so kac = 1.732 × 2/3 ≈
                            // 1.155.
                            res.Value = terme1 * (1 - terme4 * terme5 * terme6);
                        }
                    }
                }
                return res;
            }
        }
        [XmlIgnore]
        public Data Kpc
        {
            get
            {
                Data res = new Data("Kpc", EnumDataType.SansUnite, false);
                if (!Data.IsNullOrVoid(ObliquiteContraintePoussee) && !Data.IsNullOrVoid(ObliquteContrainteButee) && !Data.IsNullOrVoid(AngleFrottement))
                {
                    //facile en radians
                    if (AngleFrottement.Value == 0)
                    {
                        res.Value = 2;
                    }
                    else
                    {
                        double Phi = Tools.DegreesToRadians(this.AngleFrottement.Value);
                        double DeltaP = Tools.DegreesToRadians(this.ObliquiteContrainteButeeRapportNormaleEcran.Value);
                        double alpha = Math.Asin(Math.Sin(DeltaP) / Math.Sin(Phi));
                        double terme1 = (1d / Math.Tan(Phi));
                        double terme2 = (Math.Cos(DeltaP) + Math.Sin(Phi) * Math.Cos(alpha));
                        double terme3 = (1 - Math.Sin(Phi));
                        // 1 − sin φ is zero at φ = 90°; the result is then left void.
                        if (terme3 != 0)
                        {
                            double terme4 = (terme2 / terme3);
                            double terme5 = Math.Exp((-alpha - DeltaP) * Math.Tan(Phi));
                            double terme6 = Math.Cos(DeltaP);
                            // Kpc = cot φ · ((cos δp + sin φ cos α)/(1 − sin φ) · e^((−α − δp) tan
                            // φ) · cos δp − 1). Worked: φ = 30°, δp = 0 gives (1 + 0.5)/0.5 = 3
                            // and an exponential of 1, so Kpc = 1.732 × (3 − 1) ≈ 3.464.
                            res.Value = terme1 * (terme4 * terme5 * terme6 - 1);
                        }
                    }
                }
                return res;
            }
        }
        #endregion
        #region constructor
        public AssistantKacKpc()
        {
            AngleFrottement = new Data("φ'", EnumDataType.Angle, false);
            ObliquiteContraintePoussee = new Data("δa/φ", EnumDataType.SansUnite, false);
            ObliquteContrainteButee = new Data("δp/φ", EnumDataType.SansUnite, false);
        }
        /// <summary>
        /// Keeps the caller's Data objects themselves, so edits made through the assistant reach
        /// the same instances the caller holds.
        /// </summary>
        public AssistantKacKpc(Data angleFrottement, Data obliquiteContraintePoussee, Data obliquteContrainteButee)
        {
            AngleFrottement = angleFrottement;
            ObliquiteContraintePoussee = obliquiteContraintePoussee;
            ObliquteContrainteButee = obliquteContrainteButee;
        }
        #endregion
        public void CopyFrom(AssistantKacKpc source)
        {
            // Values are copied into the existing Data objects, which must already be non-null.
            AngleFrottement.CopyFrom(source.AngleFrottement);
            ObliquiteContraintePoussee.CopyFrom(source.ObliquiteContraintePoussee);
            ObliquteContrainteButee.CopyFrom(source.ObliquteContrainteButee);
            this.ErrorMessages.CopyFrom(source.ErrorMessages);
        }

        #region implemente l'interface
        /// <summary>
        /// Each validated value is written back only when non-null and non-void. A ratio outside
        /// [-1, 1], for example δp/φ = 1.2, is still stored but is flagged with an out-of-range
        /// error.
        /// </summary>
        public override bool CheckIntegrity()
        {
            ErrorMessages.Clear();
            Data tmpAngleFrottement = Tools.CheckDataFormat(AngleFrottement, ErrorMessages);
            Data tmpObliquiteContraintePoussee = Tools.CheckDataFormat(ObliquiteContraintePoussee, ErrorMessages);
            Data tmpobliquteContrainteButee = Tools.CheckDataFormat(ObliquteContrainteButee, ErrorMessages);
            if (!Data.IsNullOrVoid(tmpAngleFrottement)) AngleFrottement.CopyFrom(tmpAngleFrottement);
            if (!Data.IsNullOrVoid(tmpObliquiteContraintePoussee))
            {
                ObliquiteContraintePoussee.CopyFrom(tmpObliquiteContraintePoussee);
                if (tmpObliquiteContraintePoussee.Value < -1 || tmpObliquiteContraintePoussee.Value > 1)
                    AddError(ObliquiteContraintePoussee, "AssistantKacKpcForm.DeltaAPhiHorsLimite");
            }

            if (!Data.IsNullOrVoid(tmpobliquteContrainteButee))
            {
                ObliquteContrainteButee.CopyFrom(tmpobliquteContrainteButee);
                if (tmpobliquteContrainteButee.Value < -1 || tmpobliquteContrainteButee.Value > 1)
                    AddError(ObliquteContrainteButee, "AssistantKacKpcForm.DeltaPPhiHorsLimite");
            }
            return !HasError;
        }
        public Printing.LineToPrintWizards.LineToPrintWizardKacKpc GetLineToPrintWizard(bool isKac, string libelle, string nomSol)
        {
            Printing.LineToPrintWizards.LineToPrintWizardKacKpc testInterf = new Printing.LineToPrintWizards.LineToPrintWizardKacKpc();
            testInterf.Action = libelle;
            testInterf.NomCouche = nomSol;
            // isKac chooses the localized coefficient label, the ratio printed beside φ and the
            // printed value; for example, false prints Kpc with δp/φ.
            testInterf.Coefficient = Localizer.Instance[isKac ? "KReaPrintAssistantsTab.Kac" : "KReaPrintAssistantsTab.Kpc", LocalizedGroup.Controls];
            testInterf.Phi = new Data(AngleFrottement);
            testInterf.DeltaSurPhi = new Data(isKac ? ObliquiteContraintePoussee : ObliquteContrainteButee);
            testInterf.Valeur = new Data(isKac ? Kac : Kpc);
            return testInterf;
        }
        #endregion
    }
}
