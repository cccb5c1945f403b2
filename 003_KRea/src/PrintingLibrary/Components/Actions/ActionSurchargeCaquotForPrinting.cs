/*
 * Holds the parameters of a surcharge action for printing: a number, a phase name, a level, a
 * surcharge value and its nature. The constructor fixes the action type to ACTION_SURCHARGE,
 * NumeroAction mirrors Numero, and the localized name comes from the action type.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Services;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace KRea.PrintingLibrary.Components.Actions
{
    public class ActionSurchargeCaquotForPrinting : KReaAction
    {
        /// <summary>
        /// Kept out of XML serialization because it only reads Numero, which is serialized itself.
        /// </summary>
        [XmlIgnore]
        public override int NumeroAction
        {
            get
            {
                return this.Numero;
            }
        }

        public override void Transpose(double refValue) => throw new NotImplementedException();

        public int Numero { get; set; }

        public string NomPhase { get; set; }

        public Data Niveau { get; set; }

        public Data ValeurSurcharge { get; set; }

        public EnumNatureChargePermanenteVariable NatureSurcharge { get; set; }

        public ActionSurchargeCaquotForPrinting()
        {
            this.TypeAction = EnumActions.ACTION_SURCHARGE;
            // Both Data values get default names and types at construction, so Niveau and
            // ValeurSurcharge are never null unless replaced.
            this.Niveau = new Data("z", EnumDataType.LevelRef, false);
            this.ValeurSurcharge = new Data("q", EnumDataType.Surcharge, true);
        }

        public override bool CheckIntegrity() => true;

        public override List<string> GetStringToPrint(
          bool forElu)
        {
            return new List<string>();
        }

        public override void InitFromDataLineDescriptor(
          IDataLineDescriptor oLine)
        {
            throw new NotImplementedException();
        }

        public override string GetLocalizedActionName()
        {
            return this.TypeAction.LocalizedString();
        }
    }
}
