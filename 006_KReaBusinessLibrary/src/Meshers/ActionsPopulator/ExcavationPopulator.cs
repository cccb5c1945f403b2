/*
 * Marks an excavation level for the mesher by adding one constraint point at that height above the
 * first vertex of MeshContext.Polyline. Only the first action adds it, and only when the level
 * lies within ZBase to ZTop inclusive: with ZBase -20 and ZTop 0, a level of -5 is added and a
 * level of 2 is not.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Meshers.Models;
using MesherService.ResultEntities;
using AnyClone;
using static KReaBusinessLibrary.Meshers.PolyGines.AnalyseMesher;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator
{
    internal class ExcavationPopulator : ActionPopulatorBase
    {
        private readonly ActionExcavation3D _excavation;
        public ExcavationPopulator(KReaAction kReaAction, MesherService.InputEntities.MesherContext meshContext) : base(kReaAction, meshContext)
        {
            _excavation = (ActionExcavation3D)kReaAction;
        }

        public override void AddGeometriesToStructure()
        {

            var zExcavation = _excavation.NiveauExcavation.Value;
            var pt = MeshContext.Polyline[0];
            // seule la première excavation déclare son plan
            if (IsFirstAction() && MeshContext.ZBase <= zExcavation && zExcavation <= MeshContext.ZTop)
            {
                // Le mesher calculera la triangulation de Delaunay en tenant compte du point
                MeshContext.ConstraintPoints.Add(new MesherService.InputEntities.Vec3(pt.X,pt.Y,zExcavation,string.Empty));
            }
        }

    }
}
