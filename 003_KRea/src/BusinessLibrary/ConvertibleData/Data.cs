using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;

namespace KReaBusinessLibrary.ConvertibleData;

/// <summary>
/// A value entered or computed by the program: its name (the symbol shown beside it, e.g. "z" or "EI"), its kind
/// and its value, always kept in the base units (kN, m). It is shown in the unit system in force
/// (<see cref="UnitConverter.ActiveUnitSystem"/>) with the unit label and decimals of its kind
/// (<see cref="ProgramDataTypes"/>). A text typed by the user is kept in <see cref="InputString"/> until
/// <see cref="DataHelper.CheckDataFormat(Data, ErrorMessages)"/> reads it back into a value.
/// </summary>
public class Data
{
    /// <summary>
    /// Kinds that the callers name differently from the kinds of <see cref="ProgramDataTypes"/>: the kind whose
    /// unit and decimals they take.
    /// </summary>
    private static readonly Dictionary<EnumDataType, EnumDataType> SameKinds = new Dictionary<EnumDataType, EnumDataType>
    {
        { EnumDataType.Length, EnumDataType.DistanceCote }, { EnumDataType.Lengths, EnumDataType.DistanceCote },
        { EnumDataType.Longueur, EnumDataType.DistanceCote }, { EnumDataType.Longueur_m, EnumDataType.DistanceCote },
        { EnumDataType.Distance, EnumDataType.DistanceCote }, { EnumDataType.Cote, EnumDataType.DistanceCote },
        { EnumDataType.Level, EnumDataType.DistanceCote }, { EnumDataType.LevelRef, EnumDataType.DistanceCote },
        { EnumDataType.NIVEAU, EnumDataType.DistanceCote }, { EnumDataType.ALTITUDE, EnumDataType.DistanceCote },
        { EnumDataType.Elevation, EnumDataType.DistanceCote }, { EnumDataType.Depth, EnumDataType.DistanceCote },
        { EnumDataType.Z, EnumDataType.DistanceCote }, { EnumDataType.Position, EnumDataType.DistanceCote },
        { EnumDataType.Force, EnumDataType.Effort }, { EnumDataType.EFFORT, EnumDataType.Effort },
        { EnumDataType.EffortNormal, EnumDataType.Effort }, { EnumDataType.ShearForce, EnumDataType.Effort },
        { EnumDataType.TRANCHANT, EnumDataType.Effort },
        { EnumDataType.MOMENT, EnumDataType.Moment }, { EnumDataType.BendingMoment, EnumDataType.Moment },
        { EnumDataType.MomentFlechissant, EnumDataType.Moment },
        { EnumDataType.PRESSION, EnumDataType.Pression }, { EnumDataType.Pressure, EnumDataType.Pression },
        { EnumDataType.SoilPressure, EnumDataType.Pression }, { EnumDataType.Contrainte, EnumDataType.Pression },
        { EnumDataType.CONTRAINTE, EnumDataType.Pression }, { EnumDataType.Pression_Contrainte, EnumDataType.Pression },
        { EnumDataType.AngleDegre, EnumDataType.Angle }, { EnumDataType.DEGREE, EnumDataType.Angle },
        { EnumDataType.PhiAngle, EnumDataType.Angle },
        { EnumDataType.Integer, EnumDataType.Entier }, { EnumDataType.Int, EnumDataType.Entier },
        { EnumDataType.TypeEntier, EnumDataType.Entier },
        { EnumDataType.Percentage, EnumDataType.Pourcentage },
        { EnumDataType.Deplacement_mm, EnumDataType.PetiteDistance },
    };

    private double _Value;

    #region Constructors

    /// <summary>
    /// An unnamed value without unit and without value yet.
    /// </summary>
    public Data() : this(string.Empty, EnumDataType.SansUnite, false)
    {
    }

    public Data(string name) : this(name, EnumDataType.SansUnite, false)
    {
    }

    public Data(string name, EnumDataType dataTypeName) : this(name, dataTypeName, false)
    {
    }

    /// <summary>
    /// A value without value yet (<see cref="IsVoid"/>).
    /// </summary>
    /// <param name="isPerLinearUnitData">True for a value given per unit length of wall (its label gets "/m").</param>
    public Data(string name, EnumDataType dataTypeName, bool isPerLinearUnitData)
    {
        Name = name;
        DataTypeName = dataTypeName;
        IsPerLinearUnitData = isPerLinearUnitData;
        IsVoid = true;
        IsMandatoryField = true;
        ErrorMessages = new ErrorMessages();
    }

    public Data(string name, double value) : this(name, value, EnumDataType.SansUnite, false)
    {
    }

    public Data(string name, double value, EnumDataType dataTypeName) : this(name, value, dataTypeName, false)
    {
    }

    /// <param name="value">The value in the base units.</param>
    public Data(string name, double value, EnumDataType dataTypeName, bool isPerLinearUnitData)
        : this(name, dataTypeName, isPerLinearUnitData)
    {
        Value = value;
    }

    /// <summary>
    /// A copy of <paramref name="source"/> (its error messages are copied, not shared).
    /// </summary>
    public Data(Data source) : this()
    {
        CopyFrom(source);
    }

    #endregion

    #region Properties

    /// <summary>
    /// Symbol of the value, e.g. "z" or "EI".
    /// </summary>
    public string Name { get; set; }

    public EnumDataType DataTypeName { get; set; }

    public bool IsPerLinearUnitData { get; set; }

    /// <summary>
    /// The value in the base units (kN, m). Setting it makes the value no longer void.
    /// </summary>
    public double Value
    {
        get { return _Value; }
        set
        {
            _Value = value;
            IsVoid = false;
        }
    }

    /// <summary>
    /// True while no value has been given (an empty optional field).
    /// </summary>
    public bool IsVoid { get; set; }

    /// <summary>
    /// Same as <see cref="IsPerLinearUnitData"/>, under the name the labels use.
    /// </summary>
    [XmlIgnore]
    public bool IsPerSystemUnitData
    {
        get { return IsPerLinearUnitData; }
        set { IsPerLinearUnitData = value; }
    }

    /// <summary>
    /// False for an optional field, which may stay empty (kept in the files, as the objects set it when made).
    /// </summary>
    [DefaultValue(true)]
    public bool IsMandatoryField { get; set; }

    /// <summary>
    /// Text typed by the user and not read yet; null when there is none.
    /// </summary>
    [XmlIgnore]
    public string InputString { get; set; }

    /// <summary>
    /// Localisation keys of the errors found when the input was read.
    /// </summary>
    [XmlIgnore]
    public ErrorMessages ErrorMessages { get; set; }

    [XmlIgnore]
    public bool HasErrors
    {
        get { return ErrorMessages != null && ErrorMessages.Count > 0; }
    }

    /// <summary>
    /// Text printed before the value in editions, e.g. "1/ " for a factor that divides.
    /// </summary>
    public string EditionPrefix { get; set; }

    /// <summary>
    /// The kind whose unit and decimals this value takes.
    /// </summary>
    [XmlIgnore]
    public EnumDataType UnitDataTypeName
    {
        get { return GetUnitDataTypeName(DataTypeName); }
    }

    /// <summary>
    /// Unit label in the unit system in force; empty for a kind without unit.
    /// </summary>
    [XmlIgnore]
    public string UnitLabel
    {
        get
        {
            if (!ProgramDataTypes.Instance.DataTypes.ContainsKey(UnitDataTypeName)) return string.Empty;
            return ProgramDataTypes.Instance.GetUnitLabel(UnitDataTypeName, UnitConverter.ActiveUnitSystem, IsPerLinearUnitData);
        }
    }

    /// <summary>
    /// The value in the unit system in force, as charts plot it.
    /// </summary>
    [XmlIgnore]
    public double ValueForChartControl
    {
        get { return UnitConverter.Instance.Convert(Value, UnitDataTypeName); }
    }

    /// <summary>
    /// The value in the unit system in force, rounded to the decimals of its kind; empty when void. A text typed by
    /// the user and refused when read (<see cref="InputString"/> with errors) shows as typed, where it is marked.
    /// </summary>
    [XmlIgnore]
    public string DisplayValue
    {
        get
        {
            if (HasErrors && !string.IsNullOrEmpty(InputString)) return InputString;
            if (IsVoid) return string.Empty;
            double converted = ValueForChartControl;
            // The "not formatted" kinds show every decimal the value has.
            if (UnitDataTypeName == EnumDataType.SansUniteNonFormate || UnitDataTypeName == EnumDataType.DistanceNonFormate)
                return converted.ToString(CultureInfo.CurrentCulture);
            int precision = ProgramDataTypes.Instance.DataTypes.ContainsKey(UnitDataTypeName)
                ? ProgramDataTypes.Instance.GetPrecision(UnitDataTypeName, UnitConverter.ActiveUnitSystem)
                : 3;
            return DataHelper.ScientificRound(converted, precision).ToString("F" + precision, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// e.g. "12.35 kN"; the value alone for a kind without unit.
    /// </summary>
    [XmlIgnore]
    public string DisplayValueAndUnit
    {
        get
        {
            string unit = UnitLabel;
            return string.IsNullOrEmpty(unit) || IsVoid ? DisplayValue : DisplayValue + " " + unit;
        }
    }

    /// <summary>
    /// The value with its unit in the base system (kN, m), whatever the unit system in force, e.g. "12.35 kN";
    /// empty when void.
    /// </summary>
    [XmlIgnore]
    public string DisplayValueAndUnitWithoutConvert
    {
        get
        {
            if (IsVoid) return string.Empty;
            EnumUnitSystem baseSystem = EnumUnitSystem.MetricSystem1_KN;
            if (!ProgramDataTypes.Instance.DataTypes.ContainsKey(UnitDataTypeName))
                return DataHelper.ScientificRound(Value, 3).ToString("F3", CultureInfo.CurrentCulture);
            int precision = ProgramDataTypes.Instance.GetPrecision(UnitDataTypeName, baseSystem);
            string text = UnitDataTypeName == EnumDataType.SansUniteNonFormate || UnitDataTypeName == EnumDataType.DistanceNonFormate
                ? Value.ToString(CultureInfo.CurrentCulture)
                : DataHelper.ScientificRound(Value, precision).ToString("F" + precision, CultureInfo.CurrentCulture);
            string unit = ProgramDataTypes.Instance.GetUnitLabel(UnitDataTypeName, baseSystem, IsPerLinearUnitData);
            return string.IsNullOrEmpty(unit) ? text : text + " " + unit;
        }
    }

    /// <summary>
    /// e.g. "(kN) 12.35", as printed after the name of the value; the value alone for a kind without unit.
    /// </summary>
    [XmlIgnore]
    public string DisplayUnitAndValue
    {
        get
        {
            string unit = UnitLabel;
            return string.IsNullOrEmpty(unit) ? DisplayValue : "(" + unit + ") " + DisplayValue;
        }
    }

    /// <summary>
    /// <see cref="DisplayValueAndUnit"/> behind <see cref="EditionPrefix"/>, as editions print it.
    /// </summary>
    [XmlIgnore]
    public string EditionDisplayValueAndUnit
    {
        get { return (EditionPrefix ?? string.Empty) + DisplayValueAndUnit; }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Takes every property of <paramref name="source"/>; a null source leaves this value as it is.
    /// </summary>
    public void CopyFrom(Data source)
    {
        if (source == null) return;
        Name = source.Name;
        DataTypeName = source.DataTypeName;
        IsPerLinearUnitData = source.IsPerLinearUnitData;
        _Value = source._Value;
        IsVoid = source.IsVoid;
        IsMandatoryField = source.IsMandatoryField;
        InputString = source.InputString;
        EditionPrefix = source.EditionPrefix;
        ErrorMessages = new ErrorMessages();
        if (source.ErrorMessages != null) ErrorMessages.AddRange(source.ErrorMessages);
    }

    /// <summary>
    /// Keeps the text typed by the user, read later by <see cref="DataHelper.CheckDataFormat(Data, ErrorMessages)"/>.
    /// </summary>
    public void SaveInputValue(string inputValue)
    {
        InputString = inputValue;
    }

    /// <summary>
    /// Sets the value from a text given in the unit system in force (void for an empty or null text). A text that is
    /// no number is kept as input, for <see cref="DataHelper.CheckDataFormat(Data, ErrorMessages)"/> to report.
    /// </summary>
    public void SetValue(string displayValue)
    {
        Data read;
        if (TrySetValueFromDisplay(displayValue, out read))
            CopyFrom(read);
        else
            SaveInputValue(displayValue);
    }

    /// <summary>
    /// Reads a text given in the unit system in force. On success <paramref name="outData"/> is a copy of this value
    /// holding the text's value in the base units (void for an empty text); otherwise it is null.
    /// A "." is accepted as decimal separator whatever the culture.
    /// </summary>
    public bool TrySetValueFromDisplay(string displayValue, out Data outData)
    {
        outData = null;
        string text = displayValue == null ? string.Empty : displayValue.Trim();
        if (text.Length == 0)
        {
            outData = new Data(this);
            outData.InputString = null;
            outData.IsVoid = true;
            return true;
        }
        string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        double parsed;
        if (!double.TryParse(text.Replace(".", separator), NumberStyles.Float, CultureInfo.CurrentCulture, out parsed)
            && !double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed))
            return false;
        if (double.IsNaN(parsed) || double.IsInfinity(parsed)) return false;
        outData = new Data(this);
        outData.InputString = null;
        outData.Value = UnitConverter.Instance.ConvertBack(parsed, UnitDataTypeName);
        return true;
    }

    /// <summary>
    /// Turns a level into its depth below <paramref name="refValue"/> (the reference level of a 3D calculation):
    /// Value = refValue - Value. A void value stays void.
    /// </summary>
    public void Transpose(double refValue)
    {
        if (IsVoid) return;
        Value = refValue - Value;
    }

    /// <summary>
    /// True when <paramref name="other"/> holds the same value (within <see cref="Tools.AlmostEqualTolerance"/>);
    /// false when either value is void or <paramref name="other"/> is null.
    /// </summary>
    public bool IsSameValue(Data other)
    {
        if (IsVoid || DataHelper.IsNullOrVoid(other)) return false;
        return Value.IsAlmostEqualTo(other.Value);
    }

    /// <summary>
    /// The value in the base units as the calculation files take it (invariant culture).
    /// </summary>
    public string ToStringExportsCalcul()
    {
        return Value.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// The kind of <see cref="ProgramDataTypes"/> whose unit and decimals <paramref name="dataTypeName"/> takes
    /// (itself when it is one of them or stands for none).
    /// </summary>
    public static EnumDataType GetUnitDataTypeName(EnumDataType dataTypeName)
    {
        EnumDataType sameKind;
        return SameKinds.TryGetValue(dataTypeName, out sameKind) ? sameKind : dataTypeName;
    }

    /// <summary>
    /// True when <paramref name="data"/> is null or has no value.
    /// </summary>
    public static bool IsNullOrVoid(Data data)
    {
        return DataHelper.IsNullOrVoid(data);
    }

    /// <summary>
    /// <paramref name="data"/> itself when it exists, otherwise a new value of that name and kind.
    /// </summary>
    public static Data GetInitializedData(Data data, string name, EnumDataType dataTypeName, bool isPerLinearUnitData = false)
    {
        return DataHelper.GetInitializedData(data, name, dataTypeName, isPerLinearUnitData);
    }

    /// <summary>
    /// <paramref name="data"/> itself when it exists, otherwise a new value of that name, value and kind.
    /// </summary>
    public static Data GetInitializedData(Data data, string name, double value, EnumDataType dataTypeName, bool isPerLinearUnitData = false)
    {
        return DataHelper.GetInitializedData(data, name, value, dataTypeName, isPerLinearUnitData);
    }

    public override string ToString()
    {
        return DisplayValueAndUnit;
    }

    #endregion
}
