/*
 * Marks the water table level for the mesher by adding one constraint point at that height, above
 * the first vertex of MeshContext.Polyline. Only the first action adds it, and only when the level
 * lies within ZBase to ZTop inclusive; any other action adds nothing.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
namespace KReaBusinessLibrary.Meshers.ActionsPopulator
{
    internal class HydrauliquePopulator : ActionPopulatorBase
    {
        private readonly ActionHydraulique3D _hydraulique3D;

        public HydrauliquePopulator(KReaAction kReaAction, MesherService.InputEntities.MesherContext meshContext) : base(kReaAction, meshContext)
        {
            _hydraulique3D = (ActionHydraulique3D)kReaAction;
        }

        public override void AddGeometriesToStructure()
        {

            var zNappe = _hydraulique3D.NiveauNappe.Value;

            // seule la première hydraulique déclare son plan
            if (IsFirstAction() && MeshContext.ZBase <= zNappe && zNappe <= MeshContext.ZTop)
            {
                var pt = MeshContext.Polyline[0];
                // Le mesher calculera la triangulation de Delaunay en tenant compte du point
                MeshContext.ConstraintPoints.Add(new MesherService.InputEntities.Vec3(pt.X, pt.Y, zNappe,string.Empty));
            }
         }
    }
}
