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
            Index = new Data("n", EnumDataType.Entier, false);
        }

        /// <summary>
        /// Number of the opening in its slab, from 1.
        /// </summary>
        public Data Index { get; set; }

        public Data X { get; set; }

        public Data Y { get; set; }

        public Data LengthX { get; set; }

        public Data LengthY { get; set; }
    }
}
