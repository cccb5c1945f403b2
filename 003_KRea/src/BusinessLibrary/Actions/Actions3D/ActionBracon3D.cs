/*
 * Describes a brace of a 3D model as one action of a phase. Its material, section, prestress,
 * footing position and spring stiffnesses are Data members. InitDataMembers sets them up in both
 * constructors and again at the start of every CheckIntegrity. CheckIntegrity clears the error
 * list and checks those values and the wall point, unless the action is a deactivation. It then
 * has Action3DRules validate the target. Printing and numbering go through the same Action3DRules
 * helpers, fed with the members in one fixed order, and Transpose moves only the two levels the
 * brace holds.
 */
using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Actions.Actions3D
{
    /// <summary>
    /// A brace from a point of a wall down to a footing, meshed as edges from the wall node to the footing node, which is held by springs.
    /// </summary>
    public class ActionBracon3D : ActionDesactivable, ISingleCoordinateAction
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

        public Data SemelleX { get; set; }

        public Data SemelleY { get; set; }

        public Data SemelleZ { get; set; }

        public Data RigiditeNormale { get; set; }

        public Data RigiditeTangentielle { get; set; }

        public Data RigiditeRotationelle { get; set; }

        /// <summary>
        /// Starts as an empty point, so CheckIntegrity and Transpose can read Noeud and its level
        /// without meeting null on a new brace.
        /// </summary>
        public ScreenPointCoordinates Noeud { get; set; } = new ScreenPointCoordinates();

        public EnumConditionBord ConditionBord { get; set; }

        /// <summary>
        /// Defaults to true, so a new brace works in tension until turned off.
        /// TravailTractionDisplay reads it again on every call, so the printed text always follows
        /// the current value.
        /// </summary>
        public bool TravailTraction { get; set; } = true;

        /// <summary>
        /// "Yes" or "No" for TravailTraction, as the anchors' table of the print shows it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string TravailTractionDisplay => Project.Localizer[string.Format("CommonMessages.{0}", TravailTraction ? "Oui" : "Non"), LocalizedGroup.Messages];

        /// <summary>
        /// The catalogue beam the section and inertias were taken from (none when typed in).
        /// </summary>
        public Referential.BeamData SelectedBeamData { get; set; }

        /// <summary>
        /// Runs InitDataMembers, so every Data member has been through DataHelper even when the
        /// object is built without a phase and without an action type.
        /// </summary>
        public ActionBracon3D()
        {
            InitDataMembers();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the data members exist before the
        /// phase, the action type and the activation are set. A brace built this way always starts
        /// as an activation.
        /// </summary>
        public ActionBracon3D(Phase parentPhase)
            : this()
        {
            ParentPhase = parentPhase;
            TypeAction = EnumActions.Bracon3D;
            TypeActivation = EnumActiverDesactiver.Activer;
        }

        /// <summary>
        /// The number is worked out by Action3DRules on every read, with this type as the type
        /// argument, so nothing is stored here.
        /// </summary>
        public override int NumeroAction => Action3DRules.Numero<ActionBracon3D>(this);

        /// <summary>
        /// Each member is passed back to DataHelper with its symbol and unit type. Only T, α and P
        /// are given a default, 0; the others get none. SemelleZ is typed as a level (DistanceCote)
        /// while SemelleX and SemelleY are lengths, which is why Transpose moves SemelleZ alone.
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
            SemelleX = DataHelper.GetInitializedData(SemelleX, "Xs", EnumDataType.Length, false);
            SemelleY = DataHelper.GetInitializedData(SemelleY, "Ys", EnumDataType.Length, false);
            SemelleZ = DataHelper.GetInitializedData(SemelleZ, "Zs", EnumDataType.DistanceCote, false);
            RigiditeNormale = DataHelper.GetInitializedData(RigiditeNormale, "Kn", EnumDataType.Raideur, false);
            RigiditeTangentielle = DataHelper.GetInitializedData(RigiditeTangentielle, "Kt", EnumDataType.Raideur, false);
            RigiditeRotationelle = DataHelper.GetInitializedData(RigiditeRotationelle, "Kr", EnumDataType.Raideur, false);
        }

        /// <summary>
        /// A new brace has all its values checked with its wall point; a modification or a deactivation also
        /// needs its target active at this phase.
        /// </summary>
        public override bool CheckIntegrity()
        {
            // Runs again before any check, so every member that the checks and the printout read
            // has gone through DataHelper first.
            InitDataMembers();
            // Cleared first so that HasError, read at the end, reflects only the messages of this
            // run.
            ErrorMessages.Clear();
            // For a deactivation the values and the wall point are not checked at all; only the
            // target validation below applies.
            if (TypeActivation != EnumActiverDesactiver.Desactiver)
            {
                // The members go in the same order as in GetStringToPrint, so the error messages
                // and the printout list the values alike.
                Action3DRules.CheckDatas(this, Temperature, ModuleYoung, PoidsLineique, Section, CoefficientPoisson, InertieTorsion, InertieFlexionVerticale, InertieFlexionHorizontale, CoefficientDilatationThermiqueLineique, Precontrainte, SemelleX, SemelleY, SemelleZ, RigiditeNormale, RigiditeTangentielle, RigiditeRotationelle);
                Noeud.CheckIntegrity(ErrorMessages, ParentPhase, "");
            }
            // Runs for every activation type, after the value checks, so its messages join theirs
            // before HasError is read.
            Action3DRules.ValidateTarget(this);
            return !HasError;
        }

        public override string GetLocalizedActionName()
        {
            return TypeAction.LocalizedString();
        }

        public override List<string> GetStringToPrint(bool forElu)
        {
            return Action3DRules.Print(this, Temperature, ModuleYoung, PoidsLineique, Section, CoefficientPoisson, InertieTorsion, InertieFlexionVerticale, InertieFlexionHorizontale, CoefficientDilatationThermiqueLineique, Precontrainte, SemelleX, SemelleY, SemelleZ, RigiditeNormale, RigiditeTangentielle, RigiditeRotationelle);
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
            // SemelleZ is a level like the wall point, so both shift by refValue; SemelleX and
            // SemelleY are plan lengths and stay as they are.
            Noeud.LevelPoint.Transpose(refValue);
            SemelleZ.Transpose(refValue);
        }
    }
}
