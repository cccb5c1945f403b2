using DevExpress.Utils;

namespace KReaBusinessLibrary.Localization;

/// <summary>
/// A control that localises its own parts (e.g. the columns of a grid) when its screen is localised.
/// </summary>
public interface ICustomLocalization
{
    void CustomLocalize(ToolTipController toolTip, string parentCodeName, int toolTipMaxLength);
}
