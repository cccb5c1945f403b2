using KReaBusinessLibrary.Actions.Actions3D;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// A soil layer redefined on one side of the 3D walls, on one wall or on all (wall number 0).
    /// </summary>
    public class ActionRedefinitionCouchesSols3D : ActionRedefinitionCouchesSols, IChoiceScreen
    {
        public ActionRedefinitionCouchesSols3D()
        {
        }

        public ActionRedefinitionCouchesSols3D(Phase parentPhase)
            : base(parentPhase)
        {
            TypeAction = EnumActions.RedefinitionCouchesSols3D;
        }

        public int NumeroEcran { get; set; }

        /// <summary>
        /// True when the redefinition is set on one wall only; clearing it sets it on all walls.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool UnSeulEcran
        {
            get { return NumeroEcran != 0; }
            set
            {
                if (!value)
                    NumeroEcran = 0;
            }
        }
    }

}
