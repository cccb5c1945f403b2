/*
 * Turns a strut between two screen nodes into a tie rod in the mesher results.
 * AddGeometriesToStructure registers both end points, tagged with Tag, as constraint points, but
 * only for the first action. PopulateGeometries finds the nodes under that Tag in TaggedNodes and
 * reuses or creates one stored tie rod per node pair. It then adds to the phase a clone that
 * carries this action's stiffness, prestress and plastic limits, active unless the state is
 * Deleted.
 */
using System.Collections.Generic;
using System.Linq;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Meshers.Models;
using KReaBusinessLibrary.Meshers.Models.Factory;
using MesherService.InputEntities;
using MesherService.ResultEntities;
using Node3 = MesherService.ResultEntities.Node3;
using AnyClone;
using KReaBusinessLibrary.DonneesInitiales;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator;

internal class ButonPopulator : ActionPopulatorBase
{
    private readonly ActionButon3D _butonAction;
    private Vec3 _point1;
    private Vec3 _point2;

    public ButonPopulator(Project project, KReaAction kReaAction, MesherContext meshContext) : base(kReaAction, meshContext)
    {
        _butonAction = (ActionButon3D)kReaAction;
    }

    public override void AddGeometriesToStructure()
    {
        var currentAction = _butonAction;

        // Any action other than an activation takes its end nodes from ActionOriginelle.
        if (_butonAction.TypeActivation != EnumActiverDesactiver.Activer)
        {
            currentAction = _butonAction.ActionOriginelle as ActionButon3D;
        }

        _point1 = ScreenCoordinateToVec3.ConvertToVec3(currentAction.Noeud1, Tag);
        _point2 = ScreenCoordinateToVec3.ConvertToVec3(currentAction.Noeud2, Tag);

        if (IsFirstAction())
        {
            MeshContext.ConstraintPoints.Add(_point1);
            MeshContext.ConstraintPoints.Add(_point2);
        }
    }

    public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults)
    {
        PopulatedMeshTieRod? tieRod = null;

        // With no nodes under Tag, tieRod stays null and the phase gets nothing for this strut.
        if (meshRawResults.TaggedNodes.TryGetValue(Tag, out var taggedNodes))
        {
            // At least two tagged nodes are expected; only the first two are used.
            var node1 = taggedNodes[0];
            var node2 = taggedNodes[1];

            if (mesherResults.MapNode3ToPopulatedNode.TryGetValue(node1.Id, out var populatedStart) &&
                mesherResults.MapNode3ToPopulatedNode.TryGetValue(node2.Id, out var populatedEnd))
            {
                // The endpoints are matched in either order, so a strut from B to A reuses the rod
                // stored for A to B.
                tieRod = mesherResults.PopulatedMeshTieRods.FirstOrDefault(tr =>
                    tr.Point1.Index == populatedStart.Index && tr.Point2.Index == populatedEnd.Index ||
                    tr.Point2.Index == populatedStart.Index && tr.Point1.Index == populatedEnd.Index);
                if (tieRod == null)
                {
                    // The new index is one more than the stored count; for example, 3 stored rods
                    // give index 4.
                    var index = mesherResults.PopulatedMeshTieRods.Count + 1;
                    tieRod = CreateTieRod(populatedStart, populatedEnd, index);

                    //Create tie rod only on start phase to keep whole state for all phases
                    var tieRodKeepState = tieRod.Clone();
                    UpdateTieRod(tieRodKeepState);
                    tieRodKeepState.IsActif = false;
                    mesherResults.PopulatedMeshTieRods.Add(tieRodKeepState);
                }
                else
                {
                    // Later actions on the same node pair work on a clone and leave the stored
                    // entry unchanged.
                    tieRod = tieRod.Clone();
                }
            }
        }

        if (tieRod != null)
        {
            if (State != ActionState.Deleted)
            {
                UpdateTieRod(tieRod);
                tieRod.IsActif = true;
            }
            else
            {
                tieRod.IsActif = false;
            }

            currentPhasageResults.TieRods.Add(tieRod);
            // Registers the rod index against this strut action for the action-to-geometry lookup.
            mesherResults.ActionGeometries.AddActionGeometriesIndex(_butonAction, new List<int> { tieRod.Index });
        }
    }

    private PopulatedMeshTieRod CreateTieRod(PopulatedMeshNode startNode, PopulatedMeshNode endNode, int index)
    {
        var tieRod = new PopulatedMeshTieRod(index, startNode, endNode)
        {
            IsActif = true
        };
        return tieRod;
    }

    private void UpdateTieRod(PopulatedMeshTieRod tieRod)
    {
        // Stiffness stays 0 for a fake activation or when both ends coincide, so ComputeRaideurK
        // only gets two distinct points.
        double raideurTirants = 0;
        if (!_butonAction.IsFakeActivation)
        {
            if (tieRod.Point1.X != tieRod.Point2.X || tieRod.Point1.Y != tieRod.Point2.Y ||
                tieRod.Point1.Z != tieRod.Point2.Z)
            {
                var point1 = new Point3D(tieRod.Point1.X, tieRod.Point1.Y, tieRod.Point1.Z);
                var point2 = new Point3D(tieRod.Point2.X, tieRod.Point2.Y, tieRod.Point2.Z);
                raideurTirants = Tools.ComputeRaideurK(point1, point2, _butonAction.RigiditeAxiale.Value).Value;
            }
        }

        tieRod.RaideurLineiqueDeplacementVertical = raideurTirants;
        // Compression values are stored negative; for example, Precontrainte 50 gives -50, and
        // EffortAdmissibleCompression 200 gives a limit of -200.
        tieRod.PrecontrainteLiaison = _butonAction.ModifierPrecontrainte
            ? -1 * _butonAction.Precontrainte.Value
            : 0;
        tieRod.PalierCompressionActif = _butonAction.ModifierComportementElasto;
        tieRod.LimitePlastificationCompression = _butonAction.ModifierComportementElasto
            ? -1 * _butonAction.EffortAdmissibleCompression.Value
            : 0;
        // Tensile plastification needs both the elasto-plastic option and tensile work; otherwise
        // LimiteTraction is 0.
        tieRod.PlastifificationTraction = _butonAction is { ModifierComportementElasto: true, TravailEnTraction: true };
        tieRod.LimiteTraction = tieRod.PlastifificationTraction? _butonAction.EffortAdmissibleTraction.Value : 0;
        tieRod.Temperature = _butonAction.Temperature?.Value ?? 0;
        tieRod.CoefficientDilatationThermique = _butonAction.CoefficientDilatationThermiqueLineique?.Value ?? 0;
        // A strut that does not work in tension gets Decollement 1, and one that does gets 0.
        tieRod.Decollement = _butonAction.TravailEnTraction ? 0 : 1;
    }
}
