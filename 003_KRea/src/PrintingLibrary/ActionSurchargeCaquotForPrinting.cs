/*
 * Carries one surcharge for printing: its number, phase name, level z, value q and permanent or
 * variable nature. Only the constructor, the number and the localized name do any work. Integrity
 * checks always pass, text lines come back empty, and transposing or loading from a data line
 * changes nothing.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace KRea.PrintingLibrary
{
    public class ActionSurchargeCaquotForPrinting : KReaAction
    {
        #region Public Properties
        /// <summary>
        /// Kept out of XML, so only Numero is serialized and this override simply returns it.
        /// </summary>
        [XmlIgnore]
        public override int NumeroAction { get { return Numero; } }
        #endregion Public Properties
        public override void Transpose(double refValue)
        {
        }
        #region Public Properties
        public int Numero { get; set; }
        public string NomPhase { get; set; }
        public Data Niveau { get; set; }
        public Data ValeurSurcharge { get; set; }
        public EnumNatureChargePermanenteVariable NatureSurcharge { get; set; }

        #endregion Public Properties
        /// <summary>
        /// Sets the action type and creates the level and value Data objects, so neither is null
        /// until a caller replaces it.
        /// </summary>
        public ActionSurchargeCaquotForPrinting() : base()
        {
            TypeAction = EnumActions.CARGE;
            Niveau = new Data("z", EnumDataType.NIVEAU, false);
            ValeurSurcharge = new Data("q", EnumDataType.CONTRAINTE, true);
        }
        /// <summary>
        /// Always true: this type runs no validation.
        /// </summary>
        public override bool CheckIntegrity()
        {
            return true;
        }

        /// <summary>
        /// Returns an empty list whatever forElu is, so this action adds no text lines to the
        /// printout.
        /// </summary>
        public override List<string> GetStringToPrint(bool forElu)
        {
            return new List<string>();
        }

        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
        }

        public override string GetLocalizedActionName()
        {
            return Project.Localizer["EnumComboActionsPhaseInitiale.SurchargeCaquot"];
        }
    }
}
