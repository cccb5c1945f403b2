using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Actions.Actions3D
{
    /// <summary>
    /// A rectangular opening in a slab: its corner (X, Y) and its lengths along the axes.
    /// </summary>
    public class Tremie
    {
        public Tremie()
        {
            X = new Data("X", EnumDataType.Length, false);
            Y = new Data("Y", EnumDataType.Length, false);
            LengthX = new Data("Lx", EnumDataType.Length, false);
            LengthY = new Data("Ly", EnumDataType.Length, false);
        }

        public Data X { get; set; }

        public Data Y { get; set; }

        public Data LengthX { get; set; }

        public Data LengthY { get; set; }
    }
}
