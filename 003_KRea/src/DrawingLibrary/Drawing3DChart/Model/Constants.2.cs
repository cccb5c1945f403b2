/*
 * Holds the shared colours, the label offset and the selection-dependent styling used by the 3D
 * renderers. Each Get helper returns the gold highlight when the action is the selected one and a
 * fixed base colour or width otherwise. GetAnchorColor and GetGroupAnchorColor read the selection
 * from the drawing context. The load, Caquot, slab and line-width helpers instead compare against
 * the active project's current action and ignore ctx.
 */
using KReaBusinessLibrary.Actions;
using Plotly.NET;

namespace KRea.DrawingLibrary.Drawing3DChart.Model
{
    internal static class Constants
    {
        internal const double TOLERANCE = 1e-06;
        internal static Color SELECTED_COLOR = Color.fromString("gold");
        internal static Color ANCHOR_COLOR = Color.fromRGB(0, 0, 200);
        internal static Color LOADS_COLOR = Color.fromRGB(200, 0, 0);
        internal static Color CAQUOT_COLOR = Color.fromRGB(163, 73, 163);
        internal static Color DALLES_COLOR = Color.fromRGB(34, 177, 76);
        internal static Color WALL_COLOR = Color.fromRGB(75, 75, 75);
        internal static Color OUTSIDE_SOIL_COLOR = Color.fromRGB(110, 0, 17);
        internal static Color INSIDE_SOIL_COLOR = Color.fromRGB(255, 180, 50);
        internal static double DIST_LABEL = 0.2;

        internal static Color GetAnchorColor(KReaAction action, Drawing3DContext ctx)
        {
            return ReferenceEquals(action, ctx.SelectedAction) ? SELECTED_COLOR : ANCHOR_COLOR;
        }

        internal static Color GetLoadsColor(KReaAction action, Drawing3DContext ctx)
        {
            return ReferenceEquals(action, KReaBusinessLibrary.Project.ActiveProject.CurrentAction) ? SELECTED_COLOR : LOADS_COLOR;
        }

        internal static Color GetCaquotColor(KReaAction action, Drawing3DContext ctx)
        {
            return ReferenceEquals(action, KReaBusinessLibrary.Project.ActiveProject.CurrentAction) ? SELECTED_COLOR : CAQUOT_COLOR;
        }

        /// <summary>
        /// Returns 14 for the project's current action and 10 otherwise, unless the caller passes
        /// other widths.
        /// </summary>
        internal static double GetLineWidth(KReaAction action, Drawing3DContext ctx,
        double normal = 10, double selected = 14)
        => ReferenceEquals(action, KReaBusinessLibrary.Project.ActiveProject.CurrentAction) ? selected : normal;

        internal static Color GetSlabColor(KReaAction action, Drawing3DContext ctx)
        {
            return ReferenceEquals(action, KReaBusinessLibrary.Project.ActiveProject.CurrentAction) ? SELECTED_COLOR : DALLES_COLOR;
        }

        /// <summary>
        /// Colours one anchor of a grouped action. Any action other than the context's selected one
        /// gets the base colour. For the selected action, an index of -1 highlights every anchor;
        /// otherwise only the anchor whose index equals the selected group item is highlighted. For
        /// example, a selected index of 2 lights anchor 2 and leaves 0, 1 and 3 blue.
        /// </summary>
        internal static Color GetGroupAnchorColor(KReaAction action, int anchorIndex, Drawing3DContext ctx)
        {
            if (ctx.SelectedAction != action)
                return ANCHOR_COLOR;

            if (ctx.SelectedActionGroupItemIndex == -1)
                return SELECTED_COLOR;
            else
                return (anchorIndex == ctx.SelectedActionGroupItemIndex) ? SELECTED_COLOR : ANCHOR_COLOR;
        }
    }   

}
