/*
 * Turns a strut action into a beam running from a wall node to a foundation point, with an elastic
 * support at the foundation end. Before meshing, the first activation adds both points and the
 * segment as tagged constraints. After meshing, every activation finds the tagged nodes and edges
 * and emits phase copies of the segments and the support. The first activation stores inactive
 * templates in the shared results, and later activations under the same Tag clone and update those
 * templates.
 */
using System;
using System.Collections.Generic;
using AnyClone;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Meshers.Models;
using MesherService;
using MesherService.InputEntities;
using MesherService.ResultEntities;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator;

internal class BraconPopulator : ActionPopulatorBase
{
    private readonly ActionBracon3D _bracon3D;
    /// <summary>
    /// These are filled by AddGeometriesToStructure and read by PopulateGeometries, so that order
    /// of calls is required.
    /// </summary>
    private Vec3 _nodePoint;
    private Vec3 _foundationPoint;
    private Segment3 _segmentBracon;

    public BraconPopulator(KReaAction kReaAction, MesherContext meshContext) : base(kReaAction, meshContext)
    {
        _bracon3D = (ActionBracon3D)kReaAction;
    }

    public override void AddGeometriesToStructure()
    {
        var bracon = _bracon3D;
        // Modifications and deactivations take their positions from the original action, so both
        // points match those of the first activation.
        if (bracon.TypeActivation != EnumActiverDesactiver.Activer)
        {
            bracon = _bracon3D.ActionOriginelle as ActionBracon3D;
        }
        _nodePoint = ScreenCoordinateToVec3.ConvertToVec3(bracon.Noeud, Tag, _bracon3D.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject);
        _foundationPoint = new Vec3(bracon.SemelleX.Value, bracon.SemelleY.Value, bracon.SemelleZ.Value, Tag);
        
        _segmentBracon = new Segment3(_nodePoint, _foundationPoint) { SourceId = Tag };

        // Only the first activation adds constraints. Later ones rely on the mesh already tagged
        // with the shared Tag.
        if (IsFirstAction())
        {
            MeshContext.ConstraintPoints.Add(_nodePoint);
            MeshContext.ConstraintPoints.Add(_foundationPoint);
            MeshContext.ConstraintSegments.Add(_segmentBracon);
        }
    }

    public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults)
    {
        // Without tagged nodes, nothing is populated, neither segments nor the support.
        if (!meshRawResults.TaggedNodes.TryGetValue(Tag, out var nodes) || nodes.Count == 0)
            return;

        var ecranNode = GetClosestNode(nodes, _nodePoint);
        var semelleNode = GetClosestNode(nodes, _foundationPoint);

        PopulateBeamSegments(meshRawResults, mesherResults, currentPhasageResults, ecranNode.Id);
        PopulateFoundationSupport(mesherResults, currentPhasageResults, semelleNode);
    }

    private void PopulateBeamSegments(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults, int ecranNodeId)
    {
        if (!meshRawResults.TaggedEdges.TryGetValue(Tag, out var edges))
            return;

        // Only with BordDroit does the edge starting at the wall node get a joint type: 1 when
        // traction works, otherwise 3. Every other edge keeps 0.
        var hasUnilateralTraction = _bracon3D.ConditionBord == EnumConditionBord.BordDroit;
        var actionGeometries = new List<int>(edges.Count);
        foreach (var edge3 in edges)
        {
            var populatedNode1 = mesherResults.MapNode3ToPopulatedNode[edge3.V1.Id];
            var populatedNode2 = mesherResults.MapNode3ToPopulatedNode[edge3.V2.Id];
            var typeJointure = 0;
            if (edge3.V1.Id == ecranNodeId && hasUnilateralTraction)
            {
                typeJointure = _bracon3D.TravailTraction ? 1 : 3;
            }

            PopulatedMeshSegment populatedMeshSegment;
            // The first activation numbers the segment as the next edge index. It stores an
            // inactive copy as the shared template, while the phase receives the version whose
            // activity follows State. Section is scaled by 1e-4, the inertias by 1e-8, and the
            // prestress is negated.
            if(IsFirstAction())
            {
                var index = mesherResults.PopulatedMeshEdges.Count + 1;
                actionGeometries.Add(index);
                populatedMeshSegment = new PopulatedMeshSegment(index, populatedNode1, populatedNode2)
                {
                    Temperature = _bracon3D.Temperature.Value,
                    ModuleYoung = _bracon3D.ModuleYoung.Value,
                    PoidsLineique = _bracon3D.PoidsLineique.Value,
                    Section = _bracon3D.Section.Value * 1e-4,
                    CoefficientPoisson = _bracon3D.CoefficientPoisson.Value,
                    InertieTorsion = _bracon3D.InertieTorsion.Value * 1e-8,
                    InertieFlexionVerticale = _bracon3D.InertieFlexionVerticale.Value * 1e-8,
                    InertieFlexionHorizontale = _bracon3D.InertieFlexionHorizontale.Value * 1e-8,
                    CoefficientDilatationThermiqueLineique = _bracon3D.CoefficientDilatationThermiqueLineique.Value,
                    TypeJointure = typeJointure,
                    PrecontrainteLiaison = -_bracon3D.Precontrainte.Value,
                    IsActif = State != ActionState.Deleted
                };
                var populatedMeshSegmentCopy = populatedMeshSegment.Clone();
                populatedMeshSegmentCopy.IsActif = false;
                mesherResults.PopulatedMeshEdges.Add(populatedMeshSegmentCopy);
            }
            else
            {
                // Later activations look up the template by its two node indices, clone it, and
                // change only stiffness, temperature, weight, prestress and activity.
                populatedMeshSegment = mesherResults.PopulatedMeshEdges.FindFirst(s=>s.Point1.Index == populatedNode1.Index
                                                                                      && s.Point2.Index == populatedNode2.Index);
                populatedMeshSegment = populatedMeshSegment.Clone();
                actionGeometries.Add(populatedMeshSegment.Index);
                populatedMeshSegment.ModuleYoung = _bracon3D.ModuleYoung.Value;
                populatedMeshSegment.Temperature = _bracon3D.Temperature.Value;
                populatedMeshSegment.PoidsLineique = _bracon3D.PoidsLineique.Value;
                populatedMeshSegment.PrecontrainteLiaison = -_bracon3D.Precontrainte.Value;
                populatedMeshSegment.IsActif = State != ActionState.Deleted;
            }
            
            currentPhasageResults.Segments.Add(populatedMeshSegment);
        }
        
        mesherResults.ActionGeometries.AddActionGeometriesIndex(_bracon3D, actionGeometries);
    }

    private void PopulateFoundationSupport(MesherResults mesherResults, PhasageResults currentPhasageResults, Node3 semelleNode)
    {
        // A modification leaves the foundation support as it was.
        if (State == ActionState.Modified)
            return;

        if (!mesherResults.MapNode3ToPopulatedNode.TryGetValue(semelleNode.Id, out var populatedNode))
            return;

        // Supports are keyed by node coordinates. A later activation reuses the stored support
        // when one exists, and otherwise creates it as the first activation would.
        var key = (populatedNode.X, populatedNode.Y, populatedNode.Z);
        PopulatedPunctualForce? punctualForce;
        if (IsFirstAction() || !mesherResults.DicPopulatedPunctualForces.TryGetValue(key, out punctualForce))
        {
            punctualForce = new PopulatedPunctualForce(populatedNode.Index, populatedNode.X, populatedNode.Y, populatedNode.Z)
            {
                UtiliseEuler = false,
                Psi = _foundationPoint.X - _nodePoint.X,
                Theta = _foundationPoint.Y - _nodePoint.Y,
                Phi = _foundationPoint.Z - _nodePoint.Z,
                Kx = _bracon3D.RigiditeNormale.Value,
                Ky = _bracon3D.RigiditeTangentielle.Value,
                Kz = _bracon3D.RigiditeTangentielle.Value,
                Krx = 0,
                Kry = _bracon3D.RigiditeRotationelle.Value,
                Krz = _bracon3D.RigiditeRotationelle.Value,
                IsActif = false
            };
            mesherResults.DicPopulatedPunctualForces[key] = punctualForce;
        }

        // The stored support stays inactive, and only this phase copy follows State.
        var phasagePunctualForce = punctualForce.Clone();
        phasagePunctualForce.IsActif = State != ActionState.Deleted;
        currentPhasageResults.PunctualForces.Add(phasagePunctualForce);
        mesherResults.ActionGeometries.RecordPunctualForce(phasagePunctualForce.Index);
    }

    /// <summary>
    /// Compares squared distances, so no square root is needed. On ties, the first node in the list
    /// is kept. The list must not be empty, which the caller checks.
    /// </summary>
    private static Node3 GetClosestNode(List<Node3> nodes, Vec3 reference)
    {
        var closestNode = nodes[0];
        var shortestDistance = double.MaxValue;
        foreach (var node in nodes)
        {
            var dx = node.X - reference.X;
            var dy = node.Y - reference.Y;
            var dz = node.Z - reference.Z;
            var squaredDistance = dx * dx + dy * dy + dz * dz;
            if (squaredDistance < shortestDistance)
            {
                shortestDistance = squaredDistance;
                closestNode = node;
            }
        }

        return closestNode;
    }
}
