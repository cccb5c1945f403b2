using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Actions.Actions3D
{
    /// <summary>
    /// A horizontal slab inside the walls at one level, with rectangular openings, meshed as a plate of its thickness and material.
    /// </summary>
    public class ActionDalle3D : ActionDesactivable
    {
        public Data NiveauBaseDalle { get; set; }

        public Data Epaisseur { get; set; }

        public Data ModuleYoung { get; set; }

        public Data CoefficientPoisson { get; set; }

        public Data PoidsSurfacique { get; set; }

        public Data Temperature { get; set; }

        public Data CoefficientDilatationThermique { get; set; }

        /// <summary>
        /// Number of the soil under the slab (0: none).
        /// </summary>
        public int SolBase { get; set; }

        public EnumConditionBord ConditionBord { get; set; }

        public bool ContientTremis { get; set; }

        public List<Tremie> Tremies { get; set; } = new List<Tremie>();

        public ActionDalle3D()
        {
            InitDataMembers();
        }

        public ActionDalle3D(Phase parentPhase)
            : this()
        {
            ParentPhase = parentPhase;
            TypeAction = EnumActions.Dalle3D;
            TypeActivation = EnumActiverDesactiver.Activer;
        }

        public override int NumeroAction => Action3DRules.Numero<ActionDalle3D>(this);

        private void InitDataMembers()
        {
            NiveauBaseDalle = DataHelper.GetInitializedData(NiveauBaseDalle, "z", EnumDataType.DistanceCote, false);
            Epaisseur = DataHelper.GetInitializedData(Epaisseur, "e", EnumDataType.Length, false);
            ModuleYoung = DataHelper.GetInitializedData(ModuleYoung, "E", EnumDataType.Pression, false);
            CoefficientPoisson = DataHelper.GetInitializedData(CoefficientPoisson, "ν", EnumDataType.SansUnite, false);
            PoidsSurfacique = DataHelper.GetInitializedData(PoidsSurfacique, "p", EnumDataType.PoidsSurfacique, false);
            Temperature = DataHelper.GetInitializedData(Temperature, "T", 0d, EnumDataType.Temperature, false);
            CoefficientDilatationThermique = DataHelper.GetInitializedData(CoefficientDilatationThermique, "α", 0d, EnumDataType.ParVariationTemperature, false);
        }

        /// <summary>
        /// A new slab has all its values checked; a modification or a deactivation also
        /// needs its target active at this phase.
        /// </summary>
        public override bool CheckIntegrity()
        {
            InitDataMembers();
            ErrorMessages.Clear();
            if (TypeActivation != EnumActiverDesactiver.Desactiver)
            {
                Action3DRules.CheckDatas(this, NiveauBaseDalle, Epaisseur, ModuleYoung, CoefficientPoisson, PoidsSurfacique, Temperature, CoefficientDilatationThermique);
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
            return Action3DRules.Print(this, NiveauBaseDalle, Epaisseur, ModuleYoung, CoefficientPoisson, PoidsSurfacique, Temperature, CoefficientDilatationThermique);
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
            NiveauBaseDalle.Transpose(refValue);
        }
    }
}
