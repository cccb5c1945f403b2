using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Actions.Actions3D
{
    /// <summary>
    /// A surface load on the walls between two levels, varying linearly from its value at the bottom to its value at the top.
    /// </summary>
    public class ChargeSurfacique3D : ActionDesactivable, IChoiceMultipleScreen, IChoiceScreen
    {
        public Data NiveauHautTrapeze { get; set; }

        public Data NiveauBasTrapeze { get; set; }

        public Data ValeurChargeZt { get; set; }

        public Data ValeurChargeZb { get; set; }

        public List<int> NumerosEcrans { get; set; } = new List<int>();

        public bool EstTousLesEcrans => NumerosEcrans == null || NumerosEcrans.Count == 0;

        /// <summary>
        /// The one-wall form of the selection (the one-wall panels, the drawing): the wall when one
        /// alone is chosen, 0 for all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public int NumeroEcran
        {
            get { return NumerosEcrans != null && NumerosEcrans.Count == 1 ? NumerosEcrans[0] : 0; }
            set { NumerosEcrans = value == 0 ? new List<int>() : new List<int> { value }; }
        }

        /// <summary>
        /// Inclination of the load on the wall (0: normal to it).
        /// </summary>
        public Data Angle { get; set; }

        /// <summary>
        /// Permanent or variable load, for the ultimate limit state combinations.
        /// </summary>
        public EnumNatureChargePermanenteVariable NatureChargePermanenteVariable { get; set; }

        public ChargeSurfacique3D()
        {
            InitDataMembers();
        }

        public ChargeSurfacique3D(Phase parentPhase)
            : this()
        {
            ParentPhase = parentPhase;
            TypeAction = EnumActions.ChargeSurfacique3D;
            TypeActivation = EnumActiverDesactiver.Activer;
        }

        public override int NumeroAction => Action3DRules.Numero<ChargeSurfacique3D>(this);

        private void InitDataMembers()
        {
            NiveauHautTrapeze = DataHelper.GetInitializedData(NiveauHautTrapeze, "zt", EnumDataType.DistanceCote, false);
            NiveauBasTrapeze = DataHelper.GetInitializedData(NiveauBasTrapeze, "zb", EnumDataType.DistanceCote, false);
            ValeurChargeZt = DataHelper.GetInitializedData(ValeurChargeZt, "qt", 0d, EnumDataType.Pression, false);
            ValeurChargeZb = DataHelper.GetInitializedData(ValeurChargeZb, "qb", 0d, EnumDataType.Pression, false);
            Angle = DataHelper.GetInitializedData(Angle, "β", 0d, EnumDataType.Angle, false);
        }

        /// <summary>
        /// A new surface load has all its values checked; a modification or a deactivation also
        /// needs its target active at this phase.
        /// </summary>
        public override bool CheckIntegrity()
        {
            InitDataMembers();
            ErrorMessages.Clear();
            if (TypeActivation != EnumActiverDesactiver.Desactiver)
            {
                Action3DRules.CheckDatas(this, NiveauHautTrapeze, NiveauBasTrapeze, ValeurChargeZt, ValeurChargeZb);
            }
            Action3DRules.ValidateTarget(this);
            return !HasError;
        }

        public override string GetLocalizedActionName()
        {
            return TypeAction.LocalizedString();
        }

        public override List<string> GetStringToPrint(bool forElu)
        {
            return Action3DRules.Print(this, NiveauHautTrapeze, NiveauBasTrapeze, ValeurChargeZt, ValeurChargeZb);
        }

        /// <summary>
        /// 3D actions are not read from old-format files.
        /// </summary>
        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
        }

        /// <summary>
        /// Only the levels move.
        /// </summary>
        public override void Transpose(double refValue)
        {
            NiveauHautTrapeze.Transpose(refValue);
            NiveauBasTrapeze.Transpose(refValue);
        }
    }
}
