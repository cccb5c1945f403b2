/*
 * Adds a constraint point at the fictitious soil level Z, above the first vertex of
 * MeshContext.Polyline. Only the first action adds it, and only when Z lies within ZBase to ZTop
 * inclusive.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Meshers.Models;
using MesherService.ResultEntities;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator
{
    internal class FakeSoilPopulator : ActionPopulatorBase
    {
        private readonly FakeActionSoil _fakeActionSoil;
        public FakeSoilPopulator(KReaAction kReaAction, MesherService.InputEntities.MesherContext meshContext) : base(kReaAction, meshContext)
        {
            _fakeActionSoil = (FakeActionSoil)kReaAction;
        }

        public override void AddGeometriesToStructure()
        {
            var zFakePoint = _fakeActionSoil.Z.Value;
            var pt = MeshContext.Polyline[0];
            // The point is built on every call, but it is added to the context only when the
            // condition below holds.
            var constraintPoint = new MesherService.InputEntities.Vec3(pt.X, pt.Y, zFakePoint, string.Empty);
            // seule la première action de sol fictif déclare son plan
            if (IsFirstAction() && zFakePoint >= MeshContext.ZBase && zFakePoint<= MeshContext.ZTop)
            {
                // Le mesher calculera la triangulation de Delaunay en tenant compte du point
                MeshContext.ConstraintPoints.Add(constraintPoint);
            }
        }

        /// <summary>
        /// Nothing is written after meshing; the point only shapes the mesh.
        /// </summary>
        public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults)
        {
        }
    }
}
