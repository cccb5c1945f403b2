using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Resultats.Resultats3D
{
    /// <summary>
    /// Displacement of a node of a wall plate (RES01): the plate, the point, the wall, its position,
    /// its displacement and its increment over the phase; Un is the displacement normal to the wall.
    /// A value type, as the result screens hold it (a nullable of it for "no node").
    /// </summary>
    public struct DeplacementsNoeudPlaque
    {
        public int NumPlaque { get; set; }
        public int NumPoint { get; set; }
        public int Ecran { get; set; }
        public ResultDataStruct X { get; set; }
        public ResultDataStruct Y { get; set; }
        public ResultDataStruct Z { get; set; }
        public ResultDataStruct Ux { get; set; }
        public ResultDataStruct Uy { get; set; }
        public ResultDataStruct Uz { get; set; }
        public ResultDataStruct Un { get; set; }
        public ResultDataStruct DeltaUx { get; set; }
        public ResultDataStruct DeltaUy { get; set; }
        public ResultDataStruct DeltaUz { get; set; }
        public ResultDataStruct DeltaUn { get; set; }
    }

    /// <summary>
    /// Displacement of a node of a beam (RES02).
    /// </summary>
    public class DeplacementsNoeudPoutre
    {
        public int NumPoutre { get; set; }
        public int NumPoint { get; set; }
        public ResultDataStruct X { get; set; }
        public ResultDataStruct Y { get; set; }
        public ResultDataStruct Z { get; set; }
        public ResultDataStruct Ux { get; set; }
        public ResultDataStruct Uy { get; set; }
        public ResultDataStruct Uz { get; set; }
        public ResultDataStruct DeltaUx { get; set; }
        public ResultDataStruct DeltaUy { get; set; }
        public ResultDataStruct DeltaUz { get; set; }
    }

    /// <summary>
    /// Forces per unit length at a point of a wall plate (RES03): membrane forces, shears, moments.
    /// </summary>
    public class EffortsPointPlaque
    {
        public int NumPlaque { get; set; }
        public int NumPoint { get; set; }
        public int Ecran { get; set; }
        public ResultDataStruct X { get; set; }
        public ResultDataStruct Y { get; set; }
        public ResultDataStruct Z { get; set; }
        public ResultDataStruct Nxx { get; set; }
        public ResultDataStruct Nyy { get; set; }
        public ResultDataStruct Nxy { get; set; }
        public ResultDataStruct Sx { get; set; }
        public ResultDataStruct Sy { get; set; }
        public ResultDataStruct Mxx { get; set; }
        public ResultDataStruct Myy { get; set; }
        public ResultDataStruct Mxy { get; set; }
    }

    /// <summary>
    /// Forces in a section of a beam (RES04).
    /// </summary>
    public class EffortsSectionPoutre
    {
        public int NumPoutre { get; set; }
        public int NumPoint { get; set; }
        public ResultDataStruct X { get; set; }
        public ResultDataStruct Y { get; set; }
        public ResultDataStruct Z { get; set; }
        public ResultDataStruct N { get; set; }
        public ResultDataStruct Vy { get; set; }
        public ResultDataStruct Vz { get; set; }
        public ResultDataStruct Mx { get; set; }
        public ResultDataStruct My { get; set; }
        public ResultDataStruct Mz { get; set; }
        public ResultDataStruct Nx { get; set; }
        public ResultDataStruct Ny { get; set; }
    }

    /// <summary>
    /// State of the soil springs at a point of a plate (RES05), on the inner side, the outer side and
    /// at the base.
    /// </summary>
    public class EtatRessortSolPlaque
    {
        public int NumPlaque { get; set; }
        public ResultDataStruct X { get; set; }
        public ResultDataStruct Y { get; set; }
        public ResultDataStruct Z { get; set; }
        public int EtatI { get; set; }
        public int EtatE { get; set; }
        public int EtatB { get; set; }
    }

    /// <summary>
    /// Pressures of the soil springs at a point of a wall (RES06), on each side (Int, Ext):
    /// displacement, vertical stress, active, passive and at-rest limits, horizontal pressure.
    /// A value type, as the result screens hold it (a nullable of it past the last point).
    /// </summary>
    public struct RessortsPression
    {
        public int Index { get; set; }
        public int Index2 { get; set; }
        public int Ecran { get; set; }
        public ResultDataStruct X { get; set; }
        public ResultDataStruct Y { get; set; }
        public ResultDataStruct Z { get; set; }
        public ResultDataStruct UInt { get; set; }
        public ResultDataStruct UExt { get; set; }
        public ResultDataStruct SmvpInt { get; set; }
        public ResultDataStruct SmvpExt { get; set; }
        public ResultDataStruct PaInt { get; set; }
        public ResultDataStruct PaExt { get; set; }
        public ResultDataStruct PbInt { get; set; }
        public ResultDataStruct PbExt { get; set; }
        public ResultDataStruct P0Int { get; set; }
        public ResultDataStruct P0Ext { get; set; }
        public ResultDataStruct PhInt { get; set; }
        public ResultDataStruct PhExt { get; set; }
    }

    /// <summary>
    /// Force in a tie (RES07).
    /// </summary>
    public class TirantsForce
    {
        public int Index { get; set; }
        public ResultDataStruct ForceKn { get; set; }
    }

    /// <summary>
    /// Forces and moments in a link (RES08).
    /// </summary>
    public class LiaisonEffort
    {
        public int Index { get; set; }
        public ResultDataStruct ForceX { get; set; }
        public ResultDataStruct ForceY { get; set; }
        public ResultDataStruct ForceZ { get; set; }
        public ResultDataStruct MomentX { get; set; }
        public ResultDataStruct MomentY { get; set; }
        public ResultDataStruct MomentZ { get; set; }
    }

    /// <summary>
    /// One level of an envelope of 3D results: the least and the greatest value met there.
    /// </summary>
    public class EnvelopLine
    {
        public double Z { get; set; }
        public double Min { get; set; }
        public double Max { get; set; }
    }
}
