using System.Windows.Forms;
using DevExpress.XtraBars;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary.Localization;

namespace KRea.CommonLibrary.Localization
{
    /// <summary>
    /// The screens' way into the localizer's control walk (<see cref="Localizer"/>): sets the texts and
    /// tooltips of a control and of its children from the string table, under the keys
    /// "Form.Control.name" and "Form.ToolTip.name". A text missing from the table falls back to its key.
    /// </summary>
    public static class TsLocalizer
    {
        /// <summary>
        /// Line length, in characters, of the tooltips (longer ones are wrapped).
        /// </summary>
        public const int DefaultToolTipWidth = 70;

        /// <summary>
        /// Localizes <paramref name="control"/> under the name of its form (or of the ActionPanel it is);
        /// nothing changes while no language file is loaded.
        /// </summary>
        public static void Localize(Control control, KReaToolTip toolTip, int toolTipWidth = DefaultToolTipWidth)
        {
            if (Localizer.Instance.IsLoaded)
                Localize(control, toolTip, string.Empty, toolTipWidth);
        }

        /// <summary>
        /// Localizes <paramref name="control"/> under <paramref name="parentCodeName"/> (e.g. "MainForm").
        /// </summary>
        public static void Localize(Control control, KReaToolTip toolTip, string parentCodeName, int toolTipWidth = DefaultToolTipWidth)
        {
            Localizer.Instance.Localize(control, toolTip, parentCodeName ?? string.Empty, toolTipWidth);
        }

        /// <summary>
        /// Sets the captions of the bar items from "Form.Control.itemName".
        /// </summary>
        public static void Localize(BarManager barManager)
        {
            Localizer.Instance.Localize(barManager);
        }

        /// <summary>
        /// Text of "parent.ToolTip.name" (<paramref name="askToolTip"/> true) or "parent.Control.name".
        /// </summary>
        public static string GetControlToolTipLocalizedString(string controlName, string parentCodeName, bool askToolTip = true)
        {
            return Localizer.Instance.GetControlToolTipLocalizedString(controlName, parentCodeName, askToolTip);
        }
    }
}
