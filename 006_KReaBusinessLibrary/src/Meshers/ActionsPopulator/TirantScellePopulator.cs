/*
 * Turns an anchored tie rod action into a spring acting on one mesh node of a wall.
 * AddGeometriesToStructure pins the anchor point into the mesh. PopulateGeometries fills the
 * tagged node with stiffness, prestress and plastic limits along a direction from ComputeNormal.
 * That direction is built from the wall's plan line, the side of application and the rod's two
 * angles.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Infrastructure;
using KReaBusinessLibrary.Meshers.Entities;
using KReaBusinessLibrary.Meshers.Models;
using MesherService.InputEntities;
using MesherService.ResultEntities;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator;

internal class TirantScellePopulator : ActionPopulatorBase
{
    private readonly Dictionary<int, WallStructure> _walls;
    private readonly ActionTirantScelle3D _tirantScelleAction;
    private Vec3 _anchorPoint;


    public TirantScellePopulator(Project project, KReaAction kReaAction, MesherContext meshContext) : base(kReaAction, meshContext)
    {
        // Keyed by wall number; ToDictionary throws if two walls share a number.
        _walls = Structure3DHelper.GetStructureWalls(project.Structure3D).ToDictionary(k => k.Number, v => v);
        _tirantScelleAction = (ActionTirantScelle3D)kReaAction;
    }

    public override void AddGeometriesToStructure()
    {
        var action = _tirantScelleAction;
        // When the action is not activated in a construction phase, the anchor comes from the
        // original action, so each phase uses the same point.
        if (_tirantScelleAction.TypeActivation != TypeActivation.PhaseConstruction)
        {
            action = _tirantScelleAction.ActionOriginelle as ActionTirantScelle3D;
        }

        _anchorPoint = action.Noeud.ConvertToVec3(Tag);
        if (IsFirstAction())
        {
            MeshContext.ConstraintPoints.Add(_anchorPoint);
        }
    }

    public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults)
    {
        List<int> indexes = new List<int>();
        if (meshRawResults.TaggedNodes.TryGetValue(Tag, out var nodes3))
        {
            Node3 point = nodes3[0];
            if (mesherResults.MapNode3ToPopulatedNode.TryGetValue(point.Id, out PopulatedMeshNode meshNode))
            {
                (double normalX, double normalY, double normalZ) = ComputeNormal();
                // These values are written on the node held in MapNode3ToPopulatedNode, which
                // stays inactive; only the clone below carries the phase state.
                meshNode.NormalX = normalX;
                meshNode.NormalY = normalY;
                meshNode.NormalZ = normalZ;
                meshNode.Raideur = _tirantScelleAction.Raideur.Value;
                meshNode.EffortReference = _tirantScelleAction.ChangePrecontrainte ? _tirantScelleAction.Precontrainte.Value : 0;
                meshNode.PalierTractionActif = _tirantScelleAction.OptionElastoplastique;
                meshNode.LimitePlastificationTraction = _tirantScelleAction.OptionElastoplastique ? _tirantScelleAction.EffortMaximal.Value : 0;
                meshNode.PalierCompressionActif = false;
                meshNode.LimitePlastificationCompression = 0;
                meshNode.Decollement = -1;
                meshNode.IsActif = false;
            
                PopulatedMeshNode populatedMeshNode = meshNode.Clone();
                populatedMeshNode.IsActif = !(State == ActionState.Deleted);
                currentPhasageResults.Nodes.Add(populatedMeshNode);
                indexes.Add(populatedMeshNode.Index);
            }
        }

        // Called even when no node was found, in which case it records an empty list.
        mesherResults.ActionGeometries.AddActionGeometriesIndex(_tirantScelleAction, indexes);
    }

    private (double, double, double) ComputeNormal()
    {
        // Get Screen
        WallStructure wall = _walls[(_tirantScelleAction.TypeActivation != TypeActivation.PhaseConstruction
            ? _tirantScelleAction.ActionOriginelle as ActionTirantScelle3D
            : _tirantScelleAction).NumeroEcran];

        // Compute normal in X, Y
        double x1 = wall.Node1.X.Value;
        double y1 = wall.Node1.Y.Value;
        double x2 = wall.Node2.X.Value;
        double y2 = wall.Node2.Y.Value;
        // (y1 - y2, x2 - x1) is the wall direction turned a quarter turn. A wall from (0,0) to
        // (10,0) gives (0, 10), normalised to (0, 1); a zero-length wall gives NaN.
        double dx = y1 - y2;
        double dy = x2 - x1;
        double normSegment = Math.Sqrt(dx * dx + dy * dy);
        double unitX = dx / normSegment;
        double unitY = dy / normSegment;

        ActionTirantScelle3D action = _tirantScelleAction;
        if (_tirantScelleAction.TypeActivation != TypeActivation.PhaseConstruction)
        {
            action = _tirantScelleAction.ActionOriginelle as ActionTirantScelle3D;
        }
        
        // Horaire keeps this perpendicular; any other side reverses it.
        double dirX = action.CoteApplication == TypeCoteApplication.Horaire ? unitX : -unitX;
        double dirY = action.CoteApplication == TypeCoteApplication.Horaire ? unitY : -unitY;
        double alpha = Tools.DegreesToRadians(action.Angle.Value);
        double beta = Tools.DegreesToRadians(action.InclinaisonTirantPlanVertical.Value);

        double dirX2 = dirX * dirX;
        double dirX3 = dirX * dirX * dirX;
        double dirY2 = dirY * dirY;
        double dirY3 = dirY * dirY * dirY;
        
        double cosAlpha = Math.Cos(alpha);
        double sinAlpha = Math.Sin(alpha);
        double cosBeta = Math.Cos(beta);
        double sinBeta = Math.Sin(beta);

        // Since dirX² + dirY² = 1, this reduces to -(dirX cosβ - dirY sinβ) cosα, and normalY
        // reduces to -(dirX sinβ + dirY cosβ) cosα. The result is the plan direction rotated by
        // beta and scaled by cos alpha, with sin alpha as Z, so it is a unit vector. With dir (0,
        // 1) and both angles 0, the result is (0, -1, 0).
        double normalX = -(dirX3 * cosBeta - dirX2 * dirY * sinBeta +
                dirY2 * dirX * cosBeta - dirY3 * sinBeta) *
            cosAlpha;
        double normalY = -((dirX3 * sinBeta + dirX2 * dirY * cosBeta + dirY2 * dirX * sinBeta +
                dirY3 * cosBeta) *
            cosAlpha);
        double normalZ = (dirX2 + dirY2) * sinAlpha;

        return (normalX, normalY, normalZ);
    }
}
