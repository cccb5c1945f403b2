/*
 * Carries a single maximum pressure, Pmax, which the phase constructor creates. CheckIntegrity
 * requires it to be strictly positive, the print shows it as one labelled line, and the loader
 * reads it from column 1 of a legacy line with the pressure conversion.
 */
using System;
using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.CasDeCharges;
using System.Xml.Serialization;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// Action pour appliquer une pression maximale
    /// </summary>
    public class ActionPressionMaximale:KReaAction
    {
        /// <summary>
        /// Pression maximum appliquée
        /// </summary>
        public Data PressionMax { get; set; }

        public ActionPressionMaximale() { }

        /// <summary>
        /// Constructeur prédéfini
        /// </summary>
        /// <param name="parentPhase">Phase parent à rajouter</param>
        public ActionPressionMaximale(Phase parentPhase)
        {
            // IniData creates Pmax and sets the action type. The parameterless constructor skips
            // this, so Pmax stays null until it is assigned.
            IniData();
            this.ParentPhase = parentPhase;
        }

        /// <summary>
        /// Numéro de l'action
        /// </summary>
        [XmlIgnore]
        public override int NumeroAction
        {
            // Not serialized; the number is computed on each read.
            get { return GetNumeroActionInPhasage<ActionPressionMaximale>(); }
        }

        public override bool CheckIntegrity()
        {
            this.ErrorMessages.Clear();

            Data dataPressionMax = Tools.CheckDataFormat(this.PressionMax, this.ErrorMessages);

            if (!Data.IsNullOrVoid(dataPressionMax))
            {
                this.PressionMax.CopyFrom(dataPressionMax);
                // Zero counts as invalid: 0 fails and 0.1 passes. A value that fails to parse is
                // reported only by CheckDataFormat.
                if (dataPressionMax.Value <= 0)
                    AddError(this.PressionMax, "PressionMaxPanel.PmaxInfZero");
            }

            return !this.HasError;
        }

        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> toPrint = new List<string>();

            toPrint.Add(string.Format("{0}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}", this.GetType().Name.ToString()), LocalizedGroup.Controls]));
            toPrint.Add(string.Format("\t{0}" + " " + "{1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.PressionMax", this.GetType().Name.ToString()), LocalizedGroup.Controls], this.PressionMax.DisplayUnitAndValue));

            return toPrint;
        }

        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            // Writes into the existing Pmax object, so IniData or deserialization must have
            // created it first.
            this.PressionMax.Value = oLine.ParametreValueConverted(1, EnumDataType.Pression);
        }

		public override string GetLocalizedActionName()
		{
			return Project.Localizer["EnumComboActionsPhaseInitiale.PressionMaximale", LocalizedGroup.Enumerations];
		}

        private void IniData()
        {
            this.PressionMax = new Data("Pmax", EnumDataType.Pression, true);
            this.TypeAction = EnumActions.PressionMaximale;
        }
    }

}
