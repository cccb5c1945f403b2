namespace KReaBusinessLibrary.ConvertibleData;

/// <summary>
/// Checks and creation of <see cref="Data"/> values.
/// </summary>
public static class DataHelper
{
    /// <summary>
    /// True when <paramref name="data"/> is null or has no value.
    /// </summary>
    public static bool IsNullOrVoid(this Data data)
    {
        return data == null || data.IsVoid;
    }

    /// <summary>
    /// <paramref name="data"/> itself when it exists, otherwise a new value of that name and kind, without value.
    /// </summary>
    public static Data GetInitializedData(Data data, string name, EnumDataType dataTypeName, bool isPerLinearUnitData = false)
    {
        return data ?? new Data(name, dataTypeName, isPerLinearUnitData);
    }

    /// <summary>
    /// <paramref name="data"/> itself when it exists, otherwise a new value of that name, value and kind.
    /// </summary>
    /// <param name="value">The value in the base units, or in the unit system in force when
    /// <paramref name="doForceConversion"/> is true.</param>
    public static Data GetInitializedData(Data data, string name, double value, EnumDataType dataTypeName, bool isPerLinearUnitData = false, bool doForceConversion = false)
    {
        if (data != null) return data;
        Data newData = new Data(name, value, dataTypeName, isPerLinearUnitData);
        if (doForceConversion) newData.Value = UnitConverter.Instance.ConvertBack(value, newData.UnitDataTypeName);
        return newData;
    }

    /// <summary>
    /// Reads the text the user typed into <paramref name="data"/> (see Tools.CheckDataFormat): the value read, or
    /// null when the text is not a number or a mandatory field is empty. The error keys go to the data and to
    /// <paramref name="errorMessages"/> when given.
    /// </summary>
    public static Data CheckDataFormat(Data data, ErrorMessages errorMessages = null)
    {
        return Tools.CheckDataFormat(data, errorMessages);
    }

    /// <summary>
    /// As <see cref="CheckDataFormat(Data, ErrorMessages)"/>; the error keys added to
    /// <paramref name="errorMessages"/> are preceded by <paramref name="messagePrefix"/>.
    /// </summary>
    public static Data CheckDataFormat(Data data, ErrorMessages errorMessages, string messagePrefix)
    {
        ErrorMessages found = new ErrorMessages();
        Data result = Tools.CheckDataFormat(data, found);
        if (errorMessages != null)
            foreach (string message in found) errorMessages.Add(messagePrefix + message);
        return result;
    }

    /// <summary>
    /// Reads the pending input of <paramref name="data"/> and keeps the value read in it. False when the input is
    /// wrong (the error keys are then in data.ErrorMessages).
    /// </summary>
    public static bool DataBasicCheckIntegrity(Data data)
    {
        if (data == null) return false;
        Data checkedData = Tools.CheckDataFormat(data, null);
        if (checkedData == null) return false;
        if (!ReferenceEquals(checkedData, data)) data.CopyFrom(checkedData);
        return true;
    }

    /// <summary>
    /// Rounds halves away from zero (see Tools.ScientificRound).
    /// </summary>
    public static double ScientificRound(double figure, int precision = 0)
    {
        return Tools.ScientificRound(figure, precision);
    }
}
