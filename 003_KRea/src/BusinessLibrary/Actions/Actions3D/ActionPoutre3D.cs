/*
 * Describes a beam of a 3D model, joined to the walls at two points, as one action of a phase. Its
 * ten material and section values are Data members that InitDataMembers sets up in both
 * constructors and again at the start of CheckIntegrity. CheckIntegrity clears the errors and
 * checks the values and both end points unless the action is a deactivation. It always validates
 * the target through Action3DRules. Printing and numbering also go through Action3DRules, and
 * Transpose shifts the levels of both end points.
 */
using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Actions.Actions3D
{
    /// <summary>
    /// A beam between two points of the walls, meshed as edges carrying its section, inertias and material.
    /// </summary>
    public class ActionPoutre3D : ActionDesactivable, IDoubleCoordinateAction
    {
        public Data Temperature { get; set; }

        public Data ModuleYoung { get; set; }

        public Data PoidsLineique { get; set; }

        public Data Section { get; set; }

        public Data CoefficientPoisson { get; set; }

        public Data InertieTorsion { get; set; }

        public Data InertieFlexionVerticale { get; set; }

        public Data InertieFlexionHorizontale { get; set; }

        public Data CoefficientDilatationThermiqueLineique { get; set; }

        public Data Precontrainte { get; set; }

        /// <summary>
        /// Both ends start as empty points, so checks and Transpose can read them at once. Noeud1
        /// is checked before Noeud2, so its messages come first.
        /// </summary>
        public ScreenPointCoordinates Noeud1 { get; set; } = new ScreenPointCoordinates();

        public ScreenPointCoordinates Noeud2 { get; set; } = new ScreenPointCoordinates();

        public EnumConditionBord ConditionBord { get; set; }

        /// <summary>
        /// Defaults to true, so a new beam works in tension until turned off;
        /// TravailTractionDisplay is derived from it on each read.
        /// </summary>
        public bool TravailTraction { get; set; } = true;

        /// <summary>
        /// "Yes" or "No" for TravailTraction, as the anchors' table of the print shows it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string TravailTractionDisplay => Project.Localizer[string.Format("CommonMessages.{0}", TravailTraction ? "Oui" : "Non"), LocalizedGroup.Messages];

        public ActionPoutre3D()
        {
            InitDataMembers();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the Data members exist before the
        /// phase, type and activation are set. A beam built this way always starts as an
        /// activation.
        /// </summary>
        public ActionPoutre3D(Phase parentPhase)
            : this()
        {
            ParentPhase = parentPhase;
            TypeAction = EnumActions.Poutre3D;
            TypeActivation = EnumActiverDesactiver.Activer;
        }

        public override int NumeroAction => Action3DRules.Numero<ActionPoutre3D>(this);

        /// <summary>
        /// Only T, α and P get a default, 0; unlike the brace there are no footing or spring values
        /// to set up.
        /// </summary>
        private void InitDataMembers()
        {
            Temperature = DataHelper.GetInitializedData(Temperature, "T", 0d, EnumDataType.Temperature, false);
            ModuleYoung = DataHelper.GetInitializedData(ModuleYoung, "E", EnumDataType.Pression, false);
            PoidsLineique = DataHelper.GetInitializedData(PoidsLineique, "p", EnumDataType.EffortLineique, false);
            Section = DataHelper.GetInitializedData(Section, "S", EnumDataType.PetiteAire, false);
            CoefficientPoisson = DataHelper.GetInitializedData(CoefficientPoisson, "ν", EnumDataType.SansUnite, false);
            InertieTorsion = DataHelper.GetInitializedData(InertieTorsion, "It", EnumDataType.Inertie, false);
            InertieFlexionVerticale = DataHelper.GetInitializedData(InertieFlexionVerticale, "Iv", EnumDataType.Inertie, false);
            InertieFlexionHorizontale = DataHelper.GetInitializedData(InertieFlexionHorizontale, "Ih", EnumDataType.Inertie, false);
            CoefficientDilatationThermiqueLineique = DataHelper.GetInitializedData(CoefficientDilatationThermiqueLineique, "α", 0d, EnumDataType.ParVariationTemperature, false);
            Precontrainte = DataHelper.GetInitializedData(Precontrainte, "P", 0d, EnumDataType.Effort, false);
        }

        /// <summary>
        /// A new beam has all its values checked with both end points; a modification or a deactivation also
        /// needs its target active at this phase.
        /// </summary>
        public override bool CheckIntegrity()
        {
            // Runs again before the checks, so every member read below has been through
            // DataHelper.
            InitDataMembers();
            ErrorMessages.Clear();
            // A deactivation skips the value and end-point checks; only its target is validated.
            if (TypeActivation != EnumActiverDesactiver.Desactiver)
            {
                // Same member order as GetStringToPrint, so messages and printout list the values
                // alike.
                Action3DRules.CheckDatas(this, Temperature, ModuleYoung, PoidsLineique, Section, CoefficientPoisson, InertieTorsion, InertieFlexionVerticale, InertieFlexionHorizontale, CoefficientDilatationThermiqueLineique, Precontrainte);
                Noeud1.CheckIntegrity(ErrorMessages, ParentPhase, "");
                Noeud2.CheckIntegrity(ErrorMessages, ParentPhase, "");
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
            return Action3DRules.Print(this, Temperature, ModuleYoung, PoidsLineique, Section, CoefficientPoisson, InertieTorsion, InertieFlexionVerticale, InertieFlexionHorizontale, CoefficientDilatationThermiqueLineique, Precontrainte);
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
            // The beam has no footing, so only the two end levels shift by refValue.
            Noeud1.LevelPoint.Transpose(refValue);
            Noeud2.LevelPoint.Transpose(refValue);
        }
    }
}
