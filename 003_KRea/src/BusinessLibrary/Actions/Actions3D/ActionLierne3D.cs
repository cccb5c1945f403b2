using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Actions.Actions3D
{
    /// <summary>
    /// A waling along every wall at one level, meshed as edges carrying its section, inertias and material.
    /// </summary>
    public class ActionLierne3D : ActionDesactivable, IDrawableLierne
    {
        public Data NiveauApplication { get; set; }

        public Data Temperature { get; set; }

        public Data ModuleYoung { get; set; }

        public Data PoidsLineique { get; set; }

        public Data Section { get; set; }

        public Data CoefficientPoisson { get; set; }

        public Data InertieTorsion { get; set; }

        public Data InertieFlexionVerticale { get; set; }

        public Data InertieFlexionHorizontale { get; set; }

        public Data CoefficientDilatationThermiqueLineique { get; set; }

        /// <summary>
        /// True when the horizontal and torsion inertias and Poisson's ratio are given; without them
        /// they are the vertical inertia and 0.2 (the script codecs write them only when given).
        /// </summary>
        public bool ParametresAvances { get; set; } = true;

        /// <summary>
        /// The stiffness the 2D drawing shows beside the waling: a 3D waling has no ring stiffness,
        /// its axial stiffness E.S is shown (void until both are given).
        /// </summary>
        Data IDrawableLierne.RigiditeCylindrique
        {
            get
            {
                Data raideur = new Data("ES", EnumDataType.Effort, false);
                if (!DataHelper.IsNullOrVoid(ModuleYoung) && !DataHelper.IsNullOrVoid(Section))
                    raideur.Value = ModuleYoung.Value * Section.Value;
                return raideur;
            }
        }


        public ActionLierne3D()
        {
            InitDataMembers();
        }

        public ActionLierne3D(Phase parentPhase)
            : this()
        {
            ParentPhase = parentPhase;
            TypeAction = EnumActions.Lierne3D;
            TypeActivation = EnumActiverDesactiver.Activer;
        }

        public override int NumeroAction => Action3DRules.Numero<ActionLierne3D>(this);

        private void InitDataMembers()
        {
            NiveauApplication = DataHelper.GetInitializedData(NiveauApplication, "z", EnumDataType.DistanceCote, false);
            Temperature = DataHelper.GetInitializedData(Temperature, "T", 0d, EnumDataType.Temperature, false);
            ModuleYoung = DataHelper.GetInitializedData(ModuleYoung, "E", EnumDataType.Pression, false);
            PoidsLineique = DataHelper.GetInitializedData(PoidsLineique, "p", EnumDataType.EffortLineique, false);
            Section = DataHelper.GetInitializedData(Section, "S", EnumDataType.PetiteAire, false);
            CoefficientPoisson = DataHelper.GetInitializedData(CoefficientPoisson, "ν", EnumDataType.SansUnite, false);
            InertieTorsion = DataHelper.GetInitializedData(InertieTorsion, "It", EnumDataType.Inertie, false);
            InertieFlexionVerticale = DataHelper.GetInitializedData(InertieFlexionVerticale, "Iv", EnumDataType.Inertie, false);
            InertieFlexionHorizontale = DataHelper.GetInitializedData(InertieFlexionHorizontale, "Ih", EnumDataType.Inertie, false);
            CoefficientDilatationThermiqueLineique = DataHelper.GetInitializedData(CoefficientDilatationThermiqueLineique, "α", 0d, EnumDataType.ParVariationTemperature, false);
        }

        /// <summary>
        /// A new waling has all its values checked; a modification or a deactivation also
        /// needs its target active at this phase.
        /// </summary>
        public override bool CheckIntegrity()
        {
            InitDataMembers();
            ErrorMessages.Clear();
            if (TypeActivation != EnumActiverDesactiver.Desactiver)
            {
                Action3DRules.CheckDatas(this, NiveauApplication, Temperature, ModuleYoung, PoidsLineique, Section, CoefficientPoisson, InertieTorsion, InertieFlexionVerticale, InertieFlexionHorizontale, CoefficientDilatationThermiqueLineique);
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
            return Action3DRules.Print(this, NiveauApplication, Temperature, ModuleYoung, PoidsLineique, Section, CoefficientPoisson, InertieTorsion, InertieFlexionVerticale, InertieFlexionHorizontale, CoefficientDilatationThermiqueLineique);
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
            NiveauApplication.Transpose(refValue);
        }
    }
}
