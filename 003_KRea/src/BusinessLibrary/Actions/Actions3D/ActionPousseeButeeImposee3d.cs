using System.Collections.Generic;

namespace KReaBusinessLibrary.Actions.Actions3D
{
    /// <summary>
    /// Pressures imposed on one side of the 3D walls, on one wall or on all (wall number 0).
    /// </summary>
    public class ActionPousseeButeeImposee3d : ActionPousseeButeeImposee, IChoiceScreen, IChoiceMultipleScreen
    {
        public ActionPousseeButeeImposee3d()
        {
        }

        public ActionPousseeButeeImposee3d(Phase parentPhase)
            : base(parentPhase)
        {
            TypeAction = EnumActions.PousseeButeeImposee3D;
            // The points start from the last 3D action on the same side, as the 2D one does.
            InitValues();
        }

        /// <summary>
        /// The walls the pressures are imposed on (none: all).
        /// </summary>
        public List<int> NumerosEcrans { get; set; } = new List<int>();

        [System.Xml.Serialization.XmlIgnore]
        public bool EstTousLesEcrans => NumerosEcrans == null || NumerosEcrans.Count == 0;

        /// <summary>
        /// The one-wall form of the selection (the panel, the script codec): the wall when one alone
        /// is chosen, 0 for all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public int NumeroEcran
        {
            get { return NumerosEcrans != null && NumerosEcrans.Count == 1 ? NumerosEcrans[0] : 0; }
            set { NumerosEcrans = value == 0 ? new List<int>() : new List<int> { value }; }
        }

        /// <summary>
        /// Only the levels of the points move.
        /// </summary>
        public override void Transpose(double refValue)
        {
            if (PointsPressionImposees == null)
                return;
            foreach (PointPressionsImposees point in PointsPressionImposees)
                point.Niveau.Transpose(refValue);
        }
    }
}
