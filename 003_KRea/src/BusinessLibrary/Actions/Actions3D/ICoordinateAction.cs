namespace KReaBusinessLibrary.Actions.Actions3D
{
    /// <summary>
    /// A 3D action placed at one point of a wall.
    /// </summary>
    public interface ISingleCoordinateAction
    {
        ScreenPointCoordinates Noeud { get; set; }
    }

    /// <summary>
    /// A 3D action between two points of the walls (a strut, a link).
    /// </summary>
    public interface IDoubleCoordinateAction
    {
        ScreenPointCoordinates Noeud1 { get; set; }

        ScreenPointCoordinates Noeud2 { get; set; }
    }

    /// <summary>
    /// A grouted tie-back placed on one wall.
    /// </summary>
    public interface ITirantAncrage3D
    {
        int NumeroEcran { get; }

        /// <summary>
        /// Inclination of the tie-back in the vertical plane of the wall and in the horizontal plane.
        /// </summary>
        ConvertibleData.Data Angle { get; }

        ConvertibleData.Data InclinaisonTirantPlanVertical { get; }

        EnumCoteParoi CoteApplication { get; }

        ScreenPointCoordinates Noeud { get; set; }
    }
}
