/*
 * Extension that converts a screen point into a tagged mesh vertex at its global coordinates.
 */
using KReaBusinessLibrary.Actions.Actions3D;
using MesherService.InputEntities;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator
{
    public static class ScreenCoordinateToVec3
    {
        public static Vec3 ConvertToVec3(this ScreenPointCoordinates screenPointCoordinates, string tag,
            Project project)
        {
            // Fills GlobalX and GlobalY from the project before they are read. The Z value comes
            // from LevelPoint.
            screenPointCoordinates.EnsureGlobalCoordinates(project);
            return new Vec3(screenPointCoordinates.GlobalX.Value, screenPointCoordinates.GlobalY.Value,
                screenPointCoordinates.LevelPoint.Value, tag);
        }
    }
}
