/*
 * Represents a reduced-thrust step between an upper level zt and a lower level zb. It holds a
 * thrust-reducing coefficient R and a passive-resistance multiplier C. ButeeMultiplieeRC derives
 * their product on demand. CheckIntegrity tests the levels against each other and the wall and
 * keeps R, C and their product in range. The print and the legacy loader handle the four values in
 * the same order. ActionPoseBlindage reads this action's levels and its error state when checking
 * its own foot level.
 */
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.CasDeCharges;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// Action pour appliquer une poussée réduite
    /// </summary>
    public class ActionPousseeReduite:KReaAction 
    {
        /// <summary>
        /// Numéro de l'action
        /// </summary>
        [XmlIgnore]
        public override int NumeroAction
        {
            // Not serialized; the number is computed on each read.
            get { return GetNumeroActionInPhasage<ActionPousseeReduite>(); }
        }

        /// <summary>
        /// NiveauSuperieur de la poussée réduite
        /// </summary>
        public Data NiveauSuperieur {get;set;} 

        /// <summary>
        /// NiveauInferieur de la poussée réduite
        /// </summary>
        public Data NiveauInferieur {get;set;} 

        /// <summary>
        /// Coefficient réducteur de poussée réduite
        /// </summary>
        public Data CoefficientReducteurPoussee { get; set; } 

        /// <summary>
        /// Coefficient multiplicateur de butée réduite
        /// </summary>
        public Data CoefficientMultiplicateurButee { get; set; }

        /// <summary>
        /// The wizard that computed the coefficients from the soil cohesion (kept to open it again
        /// with the same inputs); none until it is used.
        /// </summary>
        public KReaBusinessLibrary.Assistants.AssistantRC AssistantRC { get; set; }

        /// <summary>
        /// Coefficient multiplicateur de ReducteurPoussee * MultiplicateurButee réduite
        /// </summary>
        [XmlIgnore]
        public Data ButeeMultiplieeRC
        {
            get
            {
                // Built anew on each read and given no value unless both coefficients are set; for
                // example, R = 0.8 and C = 1.2 give 0.96.
                Data data = new Data("ButeeMultiplieeRC", EnumDataType.SansUnite);
                if (!Data.IsNullOrVoid(CoefficientReducteurPoussee) && !Data.IsNullOrVoid(CoefficientMultiplicateurButee))
                {
                    data.Value = (CoefficientReducteurPoussee.Value * CoefficientMultiplicateurButee.Value);
                }
                return data;
            }
        }
        private void InitData()
        {
            // The parameterless constructor does not call this, so an instance built that way has
            // null values until they are assigned.
            TypeAction = EnumActions.PousseeReduite;
            NiveauSuperieur = new Data("zt", EnumDataType.DistanceCote , false);
            NiveauInferieur = new Data("zb", EnumDataType.DistanceCote , false);
            CoefficientReducteurPoussee = new Data("R", EnumDataType.SansUnite);
            CoefficientMultiplicateurButee = new Data("C", EnumDataType.SansUnite);            
        }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor, and it fills the public settable
        /// properties itself.
        /// </summary>
        public ActionPousseeReduite() { }

		/// <summary>
		/// Constructeur predefini
		/// </summary>
		/// <param name="parentPhase">Phase parent a rajouter</param>
        public ActionPousseeReduite(Phase parentPhase) 
        {
            InitData();
            this.ParentPhase = parentPhase;
        }

		/// <summary>
		/// Verification du contenu des variables (isHardCoded a true)
		/// </summary>
		/// <returns>False si probleme et remplissage de ErrorMessage(s)</returns>
		public override bool CheckIntegrity()
		{
			this.ErrorMessages.Clear();

            // Each field is parsed into a copy, with format problems appended to ErrorMessages.
            // Only copies holding a value are written back or tested below.
            Data dataNiveauInferieur = Tools.CheckDataFormat(this.NiveauInferieur, this.ErrorMessages);
            Data dataNiveauSuperieur = Tools.CheckDataFormat(this.NiveauSuperieur, this.ErrorMessages);
            Data dataCoefficientReducteurPoussee = Tools.CheckDataFormat(this.CoefficientReducteurPoussee, this.ErrorMessages);
            Data dataCoefficientMultiplicateurButee = Tools.CheckDataFormat(this.CoefficientMultiplicateurButee, this.ErrorMessages);

            if (!Data.IsNullOrVoid(dataNiveauInferieur))
                this.NiveauInferieur.CopyFrom(dataNiveauInferieur);

            if (!Data.IsNullOrVoid(dataNiveauSuperieur))
                this.NiveauSuperieur.CopyFrom(dataNiveauSuperieur);

            // Tests d'intégrité générale
            if (!Data.IsNullOrVoid(dataNiveauInferieur) && !Data.IsNullOrVoid(dataNiveauSuperieur))
            {
                // zt must be strictly above zb, so equal levels fail too. Both fields get the
                // message so that each one shows the error.
                if (!Tools.Point1EstAuDessusDePoint2(dataNiveauSuperieur, dataNiveauInferieur))
                {
                    AddError(this.NiveauSuperieur, "PousseeReduitePanel.ZtInfZb");
                    AddError(this.NiveauInferieur, "PousseeReduitePanel.ZtInfZb");
                }
            }

            if (!Data.IsNullOrVoid(dataNiveauSuperieur))
            {
                // The two wall checks pass the two boolean flags in opposite order for zt and zb.
                if (!this.ParentPhase.ParentPhasage.ParentDonneesProjet.IsCoteOnEcran(dataNiveauSuperieur, this.ParentPhase.NumeroPhase, true, false))
                    AddError(this.NiveauSuperieur, "PousseeReduitePanel.ZtHorsEcran");
            }

            if (!Data.IsNullOrVoid(dataNiveauInferieur))
            {
                if(!this.ParentPhase.ParentPhasage.ParentDonneesProjet.IsCoteOnEcran(dataNiveauInferieur, this.ParentPhase.NumeroPhase, false, true))
                    AddError(this.NiveauInferieur, "PousseeReduitePanel.ZbHorsEcran");
            }

            if (!Data.IsNullOrVoid(dataCoefficientReducteurPoussee))
            {
                this.CoefficientReducteurPoussee.CopyFrom(dataCoefficientReducteurPoussee);
                // Zero is rejected as well as negatives, so R must be strictly positive; C follows
                // the same rule below.
                if (dataCoefficientReducteurPoussee.Value <= 0)
                    AddError(this.CoefficientReducteurPoussee, "PousseeReduitePanel.RInfZero");
            }

            if (!Data.IsNullOrVoid(dataCoefficientMultiplicateurButee))
            {
                this.CoefficientMultiplicateurButee.CopyFrom(dataCoefficientMultiplicateurButee);
                if (dataCoefficientMultiplicateurButee.Value <= 0)
                    AddError(this.CoefficientMultiplicateurButee, "PousseeReduitePanel.CInfZero");
            }

            if (!Data.IsNullOrVoid(dataCoefficientReducteurPoussee) && !Data.IsNullOrVoid(dataCoefficientMultiplicateurButee))
            {
                // The product may equal 1 but not exceed it. R = 0.9 with C = 1.2 gives 1.08 and
                // marks both fields, while R = 0.5 with C = 2 passes. This test runs even when R
                // or C already failed the sign check.
                if (dataCoefficientReducteurPoussee.Value * dataCoefficientMultiplicateurButee.Value > 1)
                {
                    AddError(this.CoefficientReducteurPoussee, "PousseeReduitePanel.RcSupUn");
                    AddError(this.CoefficientMultiplicateurButee, "PousseeReduitePanel.RcSupUn");
                }
            }
            return !this.HasError;
		}

        public override List<string> GetStringToPrint(bool forElu) 
        {
            List<string> toPrint = new List<string>();

            // Prints zt, zb, R and then C, the same order as the legacy columns read below.
            toPrint.Add(string.Format("{0} ", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}", this.GetType().Name.ToString()), LocalizedGroup.Controls]));
            toPrint.Add(string.Format("\t{0}" + " " + "{1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.NiveauSuperieur", this.GetType().Name.ToString()), LocalizedGroup.Controls], this.NiveauSuperieur.DisplayUnitAndValue));
            toPrint.Add(string.Format("\t{0}" + " " + "{1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.NiveauInferieur", this.GetType().Name.ToString()), LocalizedGroup.Controls], this.NiveauInferieur.DisplayUnitAndValue));
            toPrint.Add(string.Format("\t{0}" + " " + "{1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.CoefficientReducteurPoussee", this.GetType().Name.ToString()), LocalizedGroup.Controls], this.CoefficientReducteurPoussee.DisplayUnitAndValue));
            toPrint.Add(string.Format("\t{0}" + " " + "{1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.CoefficientMultiplicateurButee", this.GetType().Name.ToString()), LocalizedGroup.Controls], this.CoefficientMultiplicateurButee.DisplayUnitAndValue));

            return toPrint;
        }

        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            // Columns 1 to 4 map to zt, zb, R and C, in that order. The Data objects must already
            // exist, as InitData provides.
            this.NiveauSuperieur.Value = oLine.ParametreValueConverted(1, EnumDataType.DistanceCote);
            this.NiveauInferieur.Value = oLine.ParametreValueConverted(2, EnumDataType.DistanceCote);
            this.CoefficientReducteurPoussee.Value = oLine.ParametreValueConverted(3, EnumDataType.SansUnite);
            this.CoefficientMultiplicateurButee.Value = oLine.ParametreValueConverted(4, EnumDataType.SansUnite);
        }
        
		public override string GetLocalizedActionName()
		{
			return Project.Localizer["EnumComboActionsCaracteristiquesSols.PousseeReduite", LocalizedGroup.Enumerations];
		}
    }
}
