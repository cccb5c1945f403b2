/*
 * Holds the shared tolerance, colour palette and label offset, plus helpers that choose a normal
 * or highlighted style. Anchor colours compare the action with the context's selected action.
 * Load, Caquot and slab colours and line width compare it with the active project's current action
 * and leave the context parameter unused.
 */
using KReaBusinessLibrary.Actions;
using Plotly.NET;
using Color = Plotly.NET.Color;

namespace KRea.DrawingLibrary.Drawing3DChart.Model
{
    internal static class Constants
    {
        /// <summary>
        /// Used as the minimum length below which a direction is treated as undefined.
        /// </summary>
        internal const double TOLERANCE = 1E-06;

        internal static Color SELECTED_COLOR = Color.fromString("gold");
        internal static Color ANCHOR_COLOR = Color.fromRGB(0, 0, 200);
        internal static Color LOADS_COLOR = Color.fromRGB(200, 0, 0);
        internal static Color CAQUOT_COLOR = Color.fromRGB(163, 73, 163);
        internal static Color DALLES_COLOR = Color.fromRGB(34, 177, 76);
        internal static Color WALL_COLOR = Color.fromRGB(75, 75, 75);
        internal static Color OUTSIDE_SOIL_COLOR = Color.fromRGB(110, 0, 17);
        internal static Color INSIDE_SOIL_COLOR = Color.fromRGB(255, 180, 50);
        /// <summary>
        /// Offset passed to DrawLabel when placing a name label.
        /// </summary>
        internal static double DIST_LABEL = 0.2;

        internal static Color GetAnchorColor(KReaAction action, Drawing3DContext ctx)
        {
            return action == ctx.SelectedAction ? SELECTED_COLOR : ANCHOR_COLOR;
        }

        internal static Color GetLoadsColor(KReaAction action, Drawing3DContext ctx)
        {
            return action == KRea.Gui.Forms.MainForm.ActiveProject.CurrentAction ? SELECTED_COLOR : LOADS_COLOR;
        }

        internal static Color GetCaquotColor(KReaAction action, Drawing3DContext ctx)
        {
            return action == KRea.Gui.Forms.MainForm.ActiveProject.CurrentAction ? SELECTED_COLOR : CAQUOT_COLOR;
        }

        /// <summary>
        /// Returns 14 for the current action and 10 otherwise, unless the caller passes other
        /// widths.
        /// </summary>
        internal static double GetLineWidth(KReaAction action, Drawing3DContext ctx, double normal = 10, double selected = 14)
            => action == KRea.Gui.Forms.MainForm.ActiveProject.CurrentAction ? selected : normal;

        internal static Color GetSlabColor(KReaAction action, Drawing3DContext ctx)
        {
            return action == KRea.Gui.Forms.MainForm.ActiveProject.CurrentAction ? SELECTED_COLOR : DALLES_COLOR;
        }

        /// <summary>Returns the anchor color for a specific anchor index in a group action: selected only if this index is the active one.</summary>
        internal static Color GetGroupAnchorColor(KReaAction action, int anchorIndex, Drawing3DContext ctx)
        {
            // Any action other than the selected one keeps the normal anchor colour for all of its
            // items.
            if (ctx.SelectedAction != action)
            {
                return ANCHOR_COLOR;
            }
            // An index of -1 highlights the whole group. Otherwise only the matching item is
            // highlighted: with index 2 selected, anchor 2 is gold and the others stay blue.
            if (ctx.SelectedActionGroupItemIndex == -1)
            {
                return SELECTED_COLOR;
            }
            return anchorIndex == ctx.SelectedActionGroupItemIndex ? SELECTED_COLOR : ANCHOR_COLOR;
        }
    }
}
