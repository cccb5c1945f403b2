/*
 * Places a point force on a mesh node. Before meshing it adds the application point as a
 * constraint. After meshing it sets the force components on a force object shared per node
 * position and puts a copy in the current phase results. The force vector always comes from this
 * action, while the position comes from the original action whenever the activation type is not
 * ApplyOnAction. AddGeometriesToStructure has to run first because it sets _point, which
 * PopulateGeometries reads.
 */
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Actions;
using MesherService.ResultEntities;
using KReaBusinessLibrary.Meshers.Models;
using AnyClone;
using static KReaBusinessLibrary.Meshers.PolyGines.AnalyseMesher;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator
{
    internal class ForcePonctuellePopulator : ActionPopulatorBase
    {
        private readonly ActionForcePonctuelle3D _forcePonctuelleAction;
        private MesherService.InputEntities.Vec3 _point;
        public ForcePonctuellePopulator(KReaAction kReaAction, MesherService.InputEntities.MesherContext meshContext) : base(kReaAction, meshContext)
        {
            _forcePonctuelleAction = (ActionForcePonctuelle3D) kReaAction;
        }

        public override void AddGeometriesToStructure()
        {
            var apply = _forcePonctuelleAction;
            if (_forcePonctuelleAction.TypeActivation != ActionActivationType.ApplyOnAction)
            {
                apply = (ActionForcePonctuelle3D)_forcePonctuelleAction.ActionOriginelle;
            }
            _point = ScreenCoordinateToVec3.ConvertToVec3(apply.Noeud, Tag);
            if (IsFirstAction())
            {
                MeshContext.ConstraintPoints.Add(_point);
            }
        }

        public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults)
        {
            PopulatedPunctualForce punctualForce = null;
            if (meshRawResults.TaggedNodes.TryGetValue(Tag, out var meshNodeSet))
            {
                // The key is the position of the first tagged node, so every action at the same
                // node shares one force object.
                var tuple = (meshNodeSet[0].X, meshNodeSet[0].Y, meshNodeSet[0].Z);
                if (!mesherResults.DicPopulatedPunctualForces.TryGetValue(tuple, out punctualForce))
                {
                    // The force is created with the node's identifier but with _point's
                    // coordinates.
                    punctualForce = new PopulatedPunctualForce(meshNodeSet[0].Id, _point.X, _point.Y, _point.Z);
                    mesherResults.DicPopulatedPunctualForces.Add(tuple, punctualForce);
                }



                punctualForce.UtiliseEuler = true;
                punctualForce.Psi = 0;
                punctualForce.Theta = 0;
                punctualForce.Phi = 0;

                punctualForce.Qx = _forcePonctuelleAction.ValeurForceX.Value;
                punctualForce.Qy = _forcePonctuelleAction.ValeurForceY.Value;
                punctualForce.Qz = _forcePonctuelleAction.ValeurForceZ.Value;

                // The shared object is left inactive, and only the phase copy gets the active
                // flag, which is false for a deleted action.
                punctualForce.IsActif = false;
                var punctualForceClone = punctualForce.Clone();
                punctualForceClone.IsActif = State != ActionState.Deleted;
                currentPhasageResults.PunctualForces.Add(punctualForceClone);
            }
        }
    }
}
