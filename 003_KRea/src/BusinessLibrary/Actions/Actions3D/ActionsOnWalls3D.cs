namespace KReaBusinessLibrary.Actions.Actions3D
{
    /// <summary>
    /// Backfilling on one side of the 3D walls, on one wall or on all (wall number 0).
    /// </summary>
    public class ActionRemblaiement3D : ActionRemblaiement, IChoiceScreen
    {
        public ActionRemblaiement3D()
        {
        }

        public ActionRemblaiement3D(Phase parentPhase)
            : base(parentPhase)
        {
            TypeAction = EnumActions.Remblaiement3D;
        }

        public int NumeroEcran { get; set; }

        /// <summary>
        /// The base of the backfill on the wall: the ground top on its side at the end of the
        /// previous phase, on that wall (0: all walls); void when there is no ground.
        /// </summary>
        public ConvertibleData.Data GetNiveauBaseRemblaiPourEcran(int numeroEcran)
        {
            ConvertibleData.Data result = new ConvertibleData.Data("zb", ConvertibleData.EnumDataType.DistanceCote, false);
            ConvertibleData.Data niveau = ParentPhase.ParentPhasage.ParentDonneesProjet.GetNiveauSolToit(CoteApplication, ParentPhase.NumeroPhase - 1, true, true, false, numeroEcran);
            if (!ConvertibleData.DataHelper.IsNullOrVoid(niveau))
                result.Value = niveau.Value;
            return result;
        }

        /// <summary>
        /// Only the levels move.
        /// </summary>
        public override void Transpose(double refValue)
        {
            NiveauBaseRemblai.Transpose(refValue);
        }
    }

    /// <summary>
    /// The water table level on one side of the 3D walls, with its hydraulic points when it has a
    /// gradient.
    /// </summary>
    public class ActionHydraulique3D : ActionHydraulique
    {
        public ActionHydraulique3D()
        {
        }

        public ActionHydraulique3D(Phase parentPhase)
            : base(parentPhase)
        {
            TypeAction = EnumActions.Hydraulique3D;
        }

        /// <summary>
        /// Only the levels move.
        /// </summary>
        public override void Transpose(double refValue)
        {
            NiveauNappe.Transpose(refValue);
        }
    }

    /// <summary>
    /// A Caquot surcharge behind one of the 3D walls or all of them (wall number 0).
    /// </summary>
    public class ActionSurchargeCaquot3D : ActionSurchargeCaquotPhasage, IChoiceScreen, IChoiceMultipleScreen
    {
        public ActionSurchargeCaquot3D()
        {
        }

        public ActionSurchargeCaquot3D(Phase parentPhase)
            : base(parentPhase)
        {
            TypeAction = EnumActions.SurchargeCaquot3D;
        }

        /// <summary>
        /// The one-wall form of NumerosEcrans (the one-wall panel, the drawing): the wall when one
        /// alone is chosen, 0 for all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public int NumeroEcran
        {
            get { return NumerosEcrans != null && NumerosEcrans.Count == 1 ? NumerosEcrans[0] : 0; }
            set { NumerosEcrans = value == 0 ? new System.Collections.Generic.List<int>() : new System.Collections.Generic.List<int> { value }; }
        }

        /// <summary>
        /// The walls the surcharge lies behind (the script codecs, the 3D kernel encoder); none
        /// means all of them.
        /// </summary>
        public System.Collections.Generic.List<int> NumerosEcrans { get; set; } = new System.Collections.Generic.List<int>();

        [System.Xml.Serialization.XmlIgnore]
        public bool EstTousLesEcrans => NumerosEcrans == null || NumerosEcrans.Count == 0;

        /// <summary>
        /// The walls of the project's 3D structure.
        /// </summary>
        public System.Collections.Generic.List<KReaBusinessLibrary.DonneesInitiales.WallStructure> GetStructureWalls()
        {
            return ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.Structure3D.GetWalls();
        }

        /// <summary>
        /// Only the levels move.
        /// </summary>
        public override void Transpose(double refValue)
        {
            NiveauApplication.Transpose(refValue);
        }
    }

    /// <summary>
    /// A Boussinesq surcharge behind one of the 3D walls or all of them (wall number 0).
    /// </summary>
    public class ActionSurchargeBoussinesq3D : ActionSurchargeBoussinesq, IChoiceScreen, IChoiceMultipleScreen
    {
        public ActionSurchargeBoussinesq3D()
        {
        }

        public ActionSurchargeBoussinesq3D(Phase parentPhase)
            : base(parentPhase)
        {
            TypeAction = EnumActions.SurchargeBoussinesq3D;
        }

        /// <summary>
        /// The one-wall form of NumerosEcrans (the one-wall panel, the drawing): the wall when one
        /// alone is chosen, 0 for all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public int NumeroEcran
        {
            get { return NumerosEcrans != null && NumerosEcrans.Count == 1 ? NumerosEcrans[0] : 0; }
            set { NumerosEcrans = value == 0 ? new System.Collections.Generic.List<int>() : new System.Collections.Generic.List<int> { value }; }
        }

        /// <summary>
        /// The walls the surcharge lies behind (the script codecs, the 3D kernel encoder); none
        /// means all of them.
        /// </summary>
        public System.Collections.Generic.List<int> NumerosEcrans { get; set; } = new System.Collections.Generic.List<int>();

        [System.Xml.Serialization.XmlIgnore]
        public bool EstTousLesEcrans => NumerosEcrans == null || NumerosEcrans.Count == 0;

        /// <summary>
        /// The walls of the project's 3D structure.
        /// </summary>
        public System.Collections.Generic.List<KReaBusinessLibrary.DonneesInitiales.WallStructure> GetStructureWalls()
        {
            return ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.Structure3D.GetWalls();
        }

        /// <summary>
        /// The two opposite corners of the loaded rectangle, in plan.
        /// </summary>
        public ConvertibleData.Data XA { get; set; } = new ConvertibleData.Data("xa", ConvertibleData.EnumDataType.Distance);
        public ConvertibleData.Data YA { get; set; } = new ConvertibleData.Data("ya", ConvertibleData.EnumDataType.Distance);
        public ConvertibleData.Data XB { get; set; } = new ConvertibleData.Data("xb", ConvertibleData.EnumDataType.Distance);
        public ConvertibleData.Data YB { get; set; } = new ConvertibleData.Data("yb", ConvertibleData.EnumDataType.Distance);

        /// <summary>
        /// The 2D load's check, then the corners of a new load read as its other values are.
        /// </summary>
        public override bool CheckIntegrity()
        {
            base.CheckIntegrity();
            if (TypeActivation == EnumActiverDesactiver.Activer)
            {
                foreach (ConvertibleData.Data corner in new[] { XA, YA, XB, YB })
                {
                    ConvertibleData.Data checkedCorner = ConvertibleData.DataHelper.CheckDataFormat(corner, ErrorMessages);
                    if (!ConvertibleData.DataHelper.IsNullOrVoid(checkedCorner))
                        corner.CopyFrom(checkedCorner);
                }
            }
            return !HasError;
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
