using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// One line of an old-format data file: a keyword (parameter 0) followed by its parameters, from
    /// which an action reads itself.
    /// </summary>
    public interface IDataLineDescriptor
    {
        /// <summary>
        /// Word at the index (0 is the keyword); a missing parameter reads as "0".
        /// </summary>
        string Parametres(int index);

        /// <summary>
        /// Number of parameters after the keyword.
        /// </summary>
        int ParametersCount();

        /// <summary>
        /// Parameter read as a number and converted from the file's unit system into the data type's.
        /// </summary>
        double ParametreValueConverted(int numParam, EnumDataType dataType);

        /// <summary>
        /// Parameters after the keyword, joined by spaces.
        /// </summary>
        string ParametresConcat();
    }
}
