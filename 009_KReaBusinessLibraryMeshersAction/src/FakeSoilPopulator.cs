/*
 * Adds a constraint point at soil level Z above the first polyline vertex, so the mesher is
 * constrained at that height. This happens only for the first action and only when Z lies within
 * the context's base and top levels inclusive; nothing is populated.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Meshers.Models;
using MesherService.InputEntities;
using MesherService.ResultEntities;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator
{
    internal class FakeSoilPopulator : ActionPopulatorBase
    {
        private readonly FakeActionSoil _fakeActionSoil;

        public FakeSoilPopulator(KReaAction kReaAction, MesherContext meshContext) : base(kReaAction, meshContext)
        {
            _fakeActionSoil = (FakeActionSoil)kReaAction;
        }

        public override void AddGeometriesToStructure()
        {
            double z = _fakeActionSoil.Z!.Value;
            Vec2 p = MeshContext.Polyline[0];
            Vec3 point = new(p.X, p.Y, z);
            if (IsFirstAction() && z >= MeshContext.ZBase && z <= MeshContext.ZTop)
            {
                MeshContext.ConstraintPoints.Add(point);
            }
        }

        /// <summary>
        /// Left empty: this action only shapes the mesh.
        /// </summary>
        public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults)
        {
        }
    }
}
