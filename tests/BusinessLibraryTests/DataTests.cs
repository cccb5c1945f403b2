/*
 * Tests Data, a value kept in base units and shown in the unit system in force. They cover how a
 * value is shown and read back in imperial and metric systems, how typed text is checked before it
 * replaces the value, and how a level is transposed against a reference. Each test sets the shared
 * culture, options and localizer first.
 */
using System.Globalization;
using System.Threading;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using Xunit;

// The unit system, the localizer and the program options are shared by the whole program.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DataTests
{
    /// <summary>
    /// The invariant culture fixes "." as the decimal separator in the expected texts. The active
    /// project is cleared so that the tests rely on the default unit system of the program options.
    /// </summary>
    private static void UseUnitSystem(EnumUnitSystem unitSystem)
    {
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        Project.ActiveProject = null;
        ProgramOptions.CurrentProgramOptions = new ProgramOptions { DefaultUnitSystem = unitSystem };
        Localizer.Instance.Load(EnumProgramLanguage.English);
    }

    [Fact]
    public void ValueIsShownInTheUnitSystemInForceAndReadBackInBaseUnits()
    {
        UseUnitSystem(EnumUnitSystem.Imperial);
        var force = new Data("F", 100, EnumDataType.Effort);
        var level = new Data("z", 10, EnumDataType.DistanceCote);

        Assert.Equal(100 * UnitConverter.EffortConversionFactor, force.ValueForChartControl, 9);
        Assert.Equal("6.852 kips", force.DisplayValueAndUnit);
        Assert.Equal("32.81 ft", level.DisplayValueAndUnit);
        Assert.True(force.TrySetValueFromDisplay(force.DisplayValue, out Data readBack));
        // Only 2 decimals are compared because the shown text "6.852" keeps four significant
        // digits, so reading it back loses precision.
        Assert.Equal(100, readBack.Value, 2);
        Assert.Equal(EnumDataType.Effort, readBack.DataTypeName);

        UseUnitSystem(EnumUnitSystem.MetricSystem2_MN);
        // The same base value of 100 shows as 0.1000 MN, and typing 2.5 in MN reads back as 2500,
        // a factor of 1000.
        Assert.Equal("0.1000 MN", force.DisplayValueAndUnit);
        Assert.Equal("10.00 m", level.DisplayValueAndUnit);
        Assert.True(force.TrySetValueFromDisplay("2.5", out readBack));
        Assert.Equal(2500, readBack.Value, 9);

        UseUnitSystem(EnumUnitSystem.MetricSystem1_KN);
        var perMetre = new Data("p", 12.345, EnumDataType.Pression, true);
        // 12.345 is rounded to 12.35, and the true argument appends a per-metre unit.
        Assert.Equal("12.35 kN/m/m", perMetre.DisplayValueAndUnit);
    }

    [Fact]
    public void TypedTextIsCheckedBeforeItBecomesTheValue()
    {
        UseUnitSystem(EnumUnitSystem.Imperial);
        var errors = new ErrorMessages();

        var level = new Data("z", EnumDataType.DistanceCote);
        level.SaveInputValue("abc");
        // Unreadable text gives null and adds ErreurFormat to the list that is passed in.
        Assert.Null(DataHelper.CheckDataFormat(level, errors));
        Assert.Contains("CommonErrors.ErreurFormat", errors);
        Assert.True(level.HasErrors);

        level.SaveInputValue("");
        // With a null list, the error for an empty mandatory field is still recorded on the data's
        // own ErrorMessages.
        Assert.Null(DataHelper.CheckDataFormat(level, null));
        Assert.Contains("CommonErrors.ErreurChampObligatoire", level.ErrorMessages);

        level.IsMandatoryField = false;
        level.SaveInputValue("");
        Data empty = DataHelper.CheckDataFormat(level, null);
        Assert.True(DataHelper.IsNullOrVoid(empty));

        // 3.2808398950131235 ft is 1 m, so the stored value is 1. A successful check also clears
        // InputString and the errors.
        level.SaveInputValue("3.2808398950131235");
        Assert.True(DataHelper.DataBasicCheckIntegrity(level));
        Assert.Equal(1, level.Value, 9);
        Assert.False(level.HasErrors);
        Assert.Null(level.InputString);
    }

    [Fact]
    public void TransposedLevelIsItsDepthBelowTheReference()
    {
        var level = new Data("z", 2.5, EnumDataType.DistanceCote);
        // The transposed value is the reference minus the level: 10 − 2.5 = 7.5.
        level.Transpose(10);
        Assert.Equal(7.5, level.Value);

        var none = new Data("z", EnumDataType.DistanceCote);
        none.Transpose(10);
        // A data with no value stays void after Transpose.
        Assert.True(none.IsVoid);
    }
}
