/*
 * Holds the unit label and the number of display decimals that one unit system uses; DataType
 * keeps one of these for each EnumUnitSystem in its dictionary.
 */
namespace KReaBusinessLibrary.ConvertibleData
{
    public class DataTypeUnitSystemDetail
    {
        #region Properties
        public EnumUnitSystem UnitSystemName { get; set; } //Nom du système d'unités
        public string UnitLabel { get; set; } //Label de l'unité en cours
        public int Precision { get; set; } //Nombre de décimales d'affichage
        #endregion
        #region Constructeurs
        public DataTypeUnitSystemDetail()
        {
        }

        /// <summary>
        /// Sets all three properties; the parameterless constructor leaves UnitLabel null and
        /// Precision at zero.
        /// </summary>
        public DataTypeUnitSystemDetail(EnumUnitSystem unitSystemName, string unitLabel, int precision)
        {
            this.UnitSystemName = unitSystemName;
            this.UnitLabel = unitLabel;
            this.Precision = precision;
        }

        #endregion
    }
}
