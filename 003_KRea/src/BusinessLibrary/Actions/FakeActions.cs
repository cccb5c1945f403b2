using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// Not a user action: the mesh bridge's stand-in for the geometry that exists before any phase
    /// (a soil roof or the water table level, the soil line at the wall base, a wall section). It
    /// never belongs to a phase, so it has no number and nothing to check or print.
    /// </summary>
    public abstract class FakeAction : KReaAction
    {
        public override int NumeroAction => 0;

        public override bool CheckIntegrity()
        {
            return true;
        }

        public override string GetLocalizedActionName()
        {
            return GetType().Name;
        }

        public override List<string> GetStringToPrint(bool forElu)
        {
            return new List<string>();
        }

        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
        }
    }

    /// <summary>
    /// A horizontal level of the soil (a layer roof, the water table) that the mesh must follow.
    /// </summary>
    public class FakeActionSoil : FakeAction
    {
        public Data Z { get; set; } = new Data("z", EnumDataType.DistanceCote, false);
    }

    /// <summary>
    /// The soil line along the base of every wall.
    /// </summary>
    public class FakeActionSoilLine : FakeAction
    {
    }

    /// <summary>
    /// One section of the walls, from its base level up to the next section (Height), with the
    /// structure's initial temperature and anisotropy.
    /// </summary>
    public class FakeActionStructure : FakeAction
    {
        public double Height { get; set; }

        public Section3D Section { get; set; }

        public double Temperature { get; set; }

        public bool Anisitropie { get; set; }

        public EnumLiaisonEcran LiaisonEcran { get; set; }
    }
}
