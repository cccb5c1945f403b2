/*
 * Applies a load panel's chosen side and typed level to the action: the text is parsed, handed to
 * the soil-level helper with the side and walls, and the side is stored.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KRea.Gui.Common.Controls;
using System.Collections.Generic;

namespace KRea.Gui.ActionPanels.ChargementsForcesMoments
{
    public static class LoadPanelHelpers
    {
        public static void HandleLoadSide(
            IActionSurcharge source,
            ActionSoilLevelHelper levelHelper,
            KReaLabelValue txtZ,
            KReaRadioButton ctlCote,
            IReadOnlyList<int> selectedWalls = null)
        {
            // With no side selected, neither the level nor the side changes.
            if (ctlCote.SelectedItem != null)
            {
                var c = (EnumCoteParoi)ctlCote.SelectedItem;
                Data d = new Data(source.NiveauApplication);
                // The out argument replaces d with the parsed text.
                d.TrySetValueFromDisplay(txtZ.Text, out d);

                levelHelper.SetNewSoilLevelIfChanged(valueToset =>
                {
                    // Null or void values are skipped, keeping the current level.
                    if (!DataHelper.IsNullOrVoid(valueToset))
                        source.NiveauApplication.CopyFrom(valueToset);
                }, d, c, selectedWalls);

                source.CoteApplication = c;
            }
        }
    }
}
