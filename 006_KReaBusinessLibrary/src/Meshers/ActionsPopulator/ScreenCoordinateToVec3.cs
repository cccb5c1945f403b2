/*
 * Extension that resolves a screen point's global coordinates, then returns them as a Vec3 with
 * the point's level as Z and the caller's tag.
 */
using KReaBusinessLibrary.Actions.Actions3D;
using MesherService.InputEntities;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator;

public static class ScreenCoordinateToVec3
{
    public static Vec3 ConvertToVec3(this ScreenPointCoordinates screenPointCoordinates, string tag)
    {
        screenPointCoordinates.EnsureGlobalCoordinates();
        return new Vec3(screenPointCoordinates.GlobalX.Value, screenPointCoordinates.GlobalY.Value,
            screenPointCoordinates.LevelPoint.Value, tag);
    }
}
