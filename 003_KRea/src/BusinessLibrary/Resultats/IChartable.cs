using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Resultats
{
    /// <summary>
    /// Results that a chart draws column by column along the wall: [level, value] pairs from a
    /// starting level, with the data type and unit of each column.
    /// </summary>
    public interface IChartable
    {
        Data StartValue { get; }
        double[][] GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats dataToReturn, Data startValue);
        EnumDataType GetColumnDataType(LigneResultatsELS.EnumColonnesResultats dataToReturn);
        bool IsPerUnitArea(LigneResultatsELS.EnumColonnesResultats dataToReturn);
    }
}
