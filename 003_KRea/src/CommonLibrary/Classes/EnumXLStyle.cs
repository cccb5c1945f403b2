namespace KRea.CommonLibrary.Classes
{
    /// <summary>
    /// Types of styles and table parameters supported by the class <see cref="KRea.SimpleClasses.XLTable"></see>
    /// </summary>
    public enum EnumXLStyle
    {
        /// <summary>
        /// Data without table definition
        /// </summary>
        Header,
        /// <summary>
        /// Data in a table
        /// </summary>
        Item,
        /// <summary>
        /// Column header (the first field of the value parameter is the number of lines to stack for this header)
        /// </summary>
        ColumnHeader
    }
}
