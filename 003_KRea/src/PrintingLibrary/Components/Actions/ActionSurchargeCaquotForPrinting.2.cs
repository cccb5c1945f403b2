/*
 * A printable surcharge action carrying a number, a phase name, a level, a surcharge value and its
 * nature. The constructor creates the level as Level data and the surcharge value as force, linear
 * force or pressure data, each with its own symbol. The localized name follows TypeAction.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace KRea.PrintingLibrary.Components.Actions
{
    public class ActionSurchargeCaquotForPrinting : KReaAction
    {
        public ActionSurchargeCaquotForPrinting() : base()
        {
            // No action type is set, so the localized name comes from EnumActions.NotSet.
            TypeAction = EnumActions.NotSet;

            // The level is created with false as the third argument and the surcharge value with
            // true. What that flag changes is decided inside Data.
            Niveau = new Data("z", EnumDataType.Level, false);
            ValeurSurcharge = new Data("q", EnumDataType.ForceLinearForceOrPressure, true);
        }

        public int Numero { get; set; }

        /// <summary>
        /// XmlIgnore keeps this override out of XML, so only Numero is serialized and this property
        /// mirrors it.
        /// </summary>
        [XmlIgnore()]
        public override int NumeroAction { get { return Numero; } }

        public string NomPhase { get; set; }

        public Data Niveau { get; set; }

        public Data ValeurSurcharge { get; set; }

        public EnumNatureChargePermanenteVariable NatureSurcharge { get; set; }

        public override bool CheckIntegrity()
        {
            return true;
        }

        /// <summary>
        /// The list is empty whatever forElu is, so this action adds no printed lines.
        /// </summary>
        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> st = new();            
            return st;
        }

        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            throw new NotImplementedException();
        }

        public override string GetLocalizedActionName()
        {
            return TypeAction.LocalizedString();
        }

        public override void Transpose(double refValue)
        {
            throw new NotImplementedException();
        }
    }
}
