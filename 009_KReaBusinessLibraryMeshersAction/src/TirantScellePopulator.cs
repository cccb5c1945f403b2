/*
 * Models an anchored tie fixed at one point of a wall screen. AddGeometriesToStructure resolves
 * the anchor point, taken from the original action when this one is not an activation. It adds
 * that point as a constraint point when IsFirstAction is true. PopulateGeometries finds the node
 * carrying Tag, writes the direction, stiffness, prestress and tension limit onto the shared node
 * and leaves that node inactive. It then adds a clone to the phase, with IsActif set from State,
 * and records the clone's index against the action. The direction comes from the wall's plan
 * normal, the side of the wall, and the anchor angle and inclination.
 */
using AnyClone;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Meshers.ActionsPopulator;
using KReaBusinessLibrary.Meshers.Models;
using MesherService.InputEntities;
using MesherService.ResultEntities;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator
{
    internal class TirantScellePopulator : ActionPopulatorBase
    {
        /// <summary>
        /// Walls keyed by Number. ToDictionary throws if two walls share a number.
        /// </summary>
        private readonly Dictionary<int, WallStructure> _walls;
        private readonly ActionTirantScelle3D _tirantScelleAction;
        private Vec3 _anchorPoint;

        public TirantScellePopulator(Project project, KReaAction kReaAction,
            MesherContext meshContext) : base(
            kReaAction, meshContext)
        {
            _walls = project.Structure3D.GetWalls().ToDictionary(w => w.Number);
            _tirantScelleAction = (ActionTirantScelle3D)kReaAction;
        }

        public override void AddGeometriesToStructure()
        {
            var tirantScelleAction = _tirantScelleAction;
            if (tirantScelleAction.TypeActivation != EnumActiverDesactiver.Activer)
            {
                tirantScelleAction = _tirantScelleAction.ActionOriginelle as ActionTirantScelle3D;
            }

            _anchorPoint = ScreenCoordinateToVec3.ConvertToVec3(tirantScelleAction.Noeud, Tag,
                _tirantScelleAction.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject);

            if (IsFirstAction())
            {
                MeshContext.ConstraintPoints.Add(_anchorPoint);
            }
        }

        public override void PopulateGeometries(MeshRawResults meshRawResults,
            MesherResults mesherResults,
            PhasageResults currentPhasageResults)
        {
            var indexes = new List<int>();
            if (meshRawResults.TaggedNodes.TryGetValue(Tag, out var nodes))
            {
                // Only the first tagged node is used.
                var raw = nodes[0];
                if (mesherResults.MapNode3ToPopulatedNode.TryGetValue(raw.Id, out var populated))
                {
                    var normal = ComputeNormal();
                    populated.NormalX = normal.nx;
                    populated.NormalY = normal.ny;
                    populated.NormalZ = normal.nz;
                    populated.Raideur = _tirantScelleAction.Raideur.Value;
                    populated.EffortReference =
                        _tirantScelleAction.ChangePrecontrainte ? _tirantScelleAction.Precontrainte.Value : 0;
                    populated.PalierTractionActif = _tirantScelleAction.OptionElastoplastique;
                    populated.LimitePlastificationTraction = _tirantScelleAction.OptionElastoplastique
                        ? _tirantScelleAction.EffortMaximal.Value
                        : 0;
                    populated.PalierCompressionActif = false;
                    populated.LimitePlastificationCompression = 0;
                    populated.Decollement = -1;
                    // The shared node stays inactive, and phase activity is carried only by the
                    // clone.
                    populated.IsActif = false;

                    var copy = populated.Clone();
                    copy.IsActif = State != ActionState.Deleted;

                    currentPhasageResults.Nodes.Add(copy);
                    mesherResults.ActionGeometries.RecordAnchoredNode(copy.Index);
                    indexes.Add(copy.Index);
                }
            }

            // Called even when no node was found, with an empty list.
            mesherResults.ActionGeometries.AddActionGeometriesIndex(_tirantScelleAction, indexes);
        }

        (double nx, double ny, double nz) ComputeNormal()
        {
            // The wall is chosen by the NumeroEcran of either this action or its original. An
            // unknown number throws KeyNotFoundException.
            var wall = _walls[(_tirantScelleAction.TypeActivation != EnumActiverDesactiver.Activer
                ? _tirantScelleAction.ActionOriginelle as ActionTirantScelle3D
                : _tirantScelleAction).Noeud.NumeroEcran];
            var x1 = wall.Node1.X.Value;
            var y1 = wall.Node1.Y.Value;
            var x2 = wall.Node2.X.Value;
            var y2 = wall.Node2.Y.Value;
            // (y1 − y2, x2 − x1) is the wall direction turned a quarter turn in plan. For a wall
            // from (0,0) to (4,0), this gives ex = 0 and ey = 4, so (u, v) = (0, 1). A zero-length
            // wall divides 0 by 0 and gives NaN.
            var ex = y1 - y2;
            var ey = x2 - x1;
            var length = Math.Sqrt(ex * ex + ey * ey);
            var u = ex / length;
            var v = ey / length;

            var tirantScelleAction = _tirantScelleAction;
            if (tirantScelleAction.TypeActivation != EnumActiverDesactiver.Activer)
            {
                tirantScelleAction = _tirantScelleAction.ActionOriginelle as ActionTirantScelle3D;
            }

            // The Droite side keeps the normal, and any other side reverses it.
            var orient = tirantScelleAction.CoteApplication == EnumCoteParoi.Droite ? u : -u;
            var orient2 = tirantScelleAction.CoteApplication == EnumCoteParoi.Droite ? v : -v;
            var angleRad = KReaBusinessLibrary.Tools.DegreesToRadians(tirantScelleAction.Angle.Value);
            var inclinationRad = KReaBusinessLibrary.Tools.DegreesToRadians(tirantScelleAction.InclinaisonTirantPlanVertical.Value);
            var orientSquared = orient * orient;
            var orientCubed = orient * orient * orient;
            var orient2Squared = orient2 * orient2;
            var orient2Cubed = orient2 * orient2 * orient2;
            var cosAngle = Math.Cos(angleRad);
            var sinAngle = Math.Sin(angleRad);
            var cosInclination = Math.Cos(inclinationRad);
            var sinInclination = Math.Sin(inclinationRad);
            // Because (orient, orient2) has unit length, these reduce to nx = −(orient·cos i −
            // orient2·sin i)·cos a, ny = −(orient·sin i + orient2·cos i)·cos a and nz = sin a.
            // Here i is the inclination and a is the angle. For the example wall, on the Droite
            // side with both angles zero, the result is (0, −1, 0).
            var nx = -((orientCubed * cosInclination - orientSquared * orient2 * sinInclination + orient * orient2Squared * cosInclination - orient2Cubed * sinInclination) * cosAngle);
            var ny = -((orientCubed * sinInclination + orientSquared * orient2 * cosInclination + orient * orient2Squared * sinInclination + orient2Cubed * cosInclination) * cosAngle);
            var nz = (orientSquared + orient2Squared) * sinAngle;
            return (nx, ny, nz);
        }
    }
}
