using System.Collections.Generic;

namespace KReaBusinessLibrary.ConvertibleData
{
    /// <summary>
    /// Ties one data type to its unit label and display precision for each unit system.
    /// </summary>
    public class DataType
    {
        #region properties
        /// <summary>
        /// Property that corresponds to the type of data whose value is modified through the box on screen (e.g. "Force/ShortSideUnit")
        /// </summary>
        public EnumDataType DataTypeName { get; set; } //Nom du type de dpnnée

        /// <summary>
        /// Property that corresponds to different unit details depending on the units system (e.g.  if the unit system = Metrique1)
        /// </summary>
        public Dictionary<EnumUnitSystem, DataTypeUnitSystemDetail> DataTypeUnitSystemDetails { get; set; }
        #endregion

        #region constructors

        /// <summary>
        /// Parameterless constructor leaves DataTypeUnitSystemDetails null; the other constructor
        /// starts it empty.
        /// </summary>
        public DataType()
        {
        }

        public DataType(EnumDataType dataTypeName)
        {
            DataTypeName = dataTypeName;
            // One detail per unit system; adding the same system twice throws.
            DataTypeUnitSystemDetails = new Dictionary<EnumUnitSystem, DataTypeUnitSystemDetail>();
        }
        #endregion
    }
}
