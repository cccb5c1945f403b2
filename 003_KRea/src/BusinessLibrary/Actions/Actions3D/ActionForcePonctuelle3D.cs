using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Actions.Actions3D
{
    /// <summary>
    /// A point load on a wall (components along the global axes).
    /// </summary>
    public class ActionForcePonctuelle3D : ActionDesactivable, ISingleCoordinateAction
    {
        public Data ValeurForceX { get; set; }

        public Data ValeurForceY { get; set; }

        public Data ValeurForceZ { get; set; }

        public ScreenPointCoordinates Noeud { get; set; } = new ScreenPointCoordinates();

        public ActionForcePonctuelle3D()
        {
            InitDataMembers();
        }

        public ActionForcePonctuelle3D(Phase parentPhase)
            : this()
        {
            ParentPhase = parentPhase;
            TypeAction = EnumActions.ForcePonctuelle3D;
            TypeActivation = EnumActiverDesactiver.Activer;
        }

        public override int NumeroAction => Action3DRules.Numero<ActionForcePonctuelle3D>(this);

        private void InitDataMembers()
        {
            ValeurForceX = DataHelper.GetInitializedData(ValeurForceX, "Fx", 0d, EnumDataType.Effort, false);
            ValeurForceY = DataHelper.GetInitializedData(ValeurForceY, "Fy", 0d, EnumDataType.Effort, false);
            ValeurForceZ = DataHelper.GetInitializedData(ValeurForceZ, "Fz", 0d, EnumDataType.Effort, false);
        }

        /// <summary>
        /// A new point load has all its values checked with its point; a modification or a deactivation also
        /// needs its target active at this phase.
        /// </summary>
        public override bool CheckIntegrity()
        {
            InitDataMembers();
            ErrorMessages.Clear();
            if (TypeActivation != EnumActiverDesactiver.Desactiver)
            {
                Action3DRules.CheckDatas(this, ValeurForceX, ValeurForceY, ValeurForceZ);
                Noeud.CheckIntegrity(ErrorMessages, ParentPhase, "");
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
            return Action3DRules.Print(this, ValeurForceX, ValeurForceY, ValeurForceZ);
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
            Noeud.LevelPoint.Transpose(refValue);
        }
    }
}
