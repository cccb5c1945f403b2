/*
 * Adds a mesh constraint point at the backfill base level, so the mesh gets a node there.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Meshers.ActionsPopulator;
using KReaBusinessLibrary.Meshers.Models;
using MesherService.InputEntities;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator
{
    internal class RemblaiementPopulator : ActionPopulatorBase
    {
        private readonly ActionRemblaiement3D _remblaiement3D;

        public RemblaiementPopulator(KReaAction kReaAction, MesherContext meshContext)
            : base(kReaAction, meshContext)
        {
            _remblaiement3D = (ActionRemblaiement3D)kReaAction;
        }

        public override void AddGeometriesToStructure()
        {
            var levelRemblai = _remblaiement3D.NiveauBaseRemblai.Value;
            // The first polyline vertex supplies X and Y. This is read before the IsFirstAction
            // check, so an empty polyline throws even for later actions.
            var point = MeshContext.Polyline[0];
            if (IsFirstAction())
            {
                // Only levels inside [ZBase, ZTop], bounds included, are added. With ZBase 0 and
                // ZTop 10, a level of 12 adds nothing.
                if (MeshContext.ZBase <= levelRemblai && levelRemblai <= MeshContext.ZTop)
                    MeshContext.ConstraintPoints.Add(new Vec3(point.X, point.Y, levelRemblai, string.Empty));
            }
        }
    }
}
