/*
 * Turns a beam action into mesh line elements. AddGeometriesToStructure forces a mesh edge between
 * the beam's two nodes. PopulateGeometries then walks the edges the mesher tagged with the action
 * and builds one segment per edge, with material data and a joint code. The first action creates
 * the segments and their indexes; later phases clone the existing segment and refresh only the
 * values that can change between phases.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Meshers.Entities;
using KReaBusinessLibrary.Meshers.Models;
using MesherService.InputEntities;
using MesherService.ResultEntities;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator;

internal class PoutrePopulator : ActionPopulatorBase
{
    private readonly ActionPoutre3D _actionPoutre3D;

    public PoutrePopulator(KReaAction kReaAction, MesherContext meshContext) : base(kReaAction, meshContext)
    {
        _actionPoutre3D = (ActionPoutre3D)kReaAction;
    }

    public override void AddGeometriesToStructure()
    {
        Vec3 startNode = _actionPoutre3D.Noeud1.ConvertToVec3(Tag);
        Vec3 endNode = _actionPoutre3D.Noeud2.ConvertToVec3(Tag);

        Segment3 segment3 = new Segment3(startNode, endNode)
        {
            SourceId = Tag
        };

        if (IsFirstAction())
        {
            MeshContext.ConstraintSegments.Add(segment3);
        }
    }

    /// <summary>
    /// Joint code: 0 for a fixed end or an inner edge. A hinged start gives 1 with tension work or
    /// 3 without, and a hinged end gives 2 or 4. The start code wins when one edge touches both
    /// ends.
    /// </summary>
    private int ValeurJointure(bool isRotule, bool travailTraction, bool isStart, bool isEnd)
    {
        if (!isRotule)
        {
            return 0;
        }

        if (isStart)
        {
            return travailTraction ? 1 : 3;
        }

        if (isEnd)
        {
            return travailTraction ? 2 : 4;
        }

        return 0;
    }

    public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults)
    {
        List<Edge3> meshEdges = meshRawResults.TaggedEdges[Tag];
        Vec3 startNode = _actionPoutre3D.Noeud1.ConvertToVec3(Tag);
        Vec3 endNode = _actionPoutre3D.Noeud2.ConvertToVec3(Tag);
        bool isRotule = _actionPoutre3D.ConditionBord == EnumConditionBord.Rotule;
        bool travailTraction = _actionPoutre3D.TravailTraction;

        List<int> edgeIndexes = new List<int>(meshEdges.Count);

        bool isStart = false;
        bool isEnd = false;
        foreach (Edge3 meshEdge in meshEdges)
        {
            PopulatedMeshNode point1 = mesherResults.MapNode3ToPopulatedNode[meshEdge.V1.Id];
            PopulatedMeshNode point2 = mesherResults.MapNode3ToPopulatedNode[meshEdge.V2.Id];
            isStart = false;
            isEnd = false;
            // Ends are found by exact coordinate equality. V1 is compared only with the start node
            // and V2 only with the end node, so an edge stored in reverse gets no end flag.
            if (meshEdge.V1.X == startNode.X && meshEdge.V1.Y == startNode.Y && meshEdge.V1.Z == startNode.Z)
            {
                isStart = true;
            }

            if (meshEdge.V2.X == endNode.X && meshEdge.V2.Y == endNode.Y && meshEdge.V2.Z == endNode.Z)
            {
                isEnd = true;
            }

            PopulatedMeshSegment newSegment;
            if (IsFirstAction())
            {
                // Indexes are one-based and follow the global edge list; adding the inactive copy
                // below grows that list, so the next edge gets the next number.
                int index = mesherResults.PopulatedMeshEdges.Count + 1;
                edgeIndexes.Add(index);
                newSegment = new PopulatedMeshSegment(index, point1, point2)
                {
                    Temperature = _actionPoutre3D.Temperature.Value,
                    ModuleYoung = _actionPoutre3D.ModuleYoung.Value,
                    PoidsLineique = _actionPoutre3D.PoidsLineique.Value,
                    Section = _actionPoutre3D.Section.Value * 1e-4, // cm2 to m2
                    CoefficientPoisson = _actionPoutre3D.CoefficientPoisson.Value,
                    InertieTorsion = _actionPoutre3D.InertieTorsion.Value * 1e-8, // cm4 to m4
                    InertieFlexionVerticale = _actionPoutre3D.InertieFlexionVerticale.Value * 1e-8, // cm4 to m4
                    InertieFlexionHorizontale = _actionPoutre3D.InertieFlexionHorizontale.Value * 1e-8, // cm4 to m4
                    CoefficientDilatationThermiqueLineique = _actionPoutre3D.CoefficientDilatationThermiqueLineique.Value,
                    TypeJointure = ValeurJointure(isRotule, travailTraction, isStart, isEnd),
                    PrecontrainteLiaison = -_actionPoutre3D.Precontrainte.Value,
                    IsActif = !(State == ActionState.Deleted)
                };

                // Dupliquer l'action pour un segment inactif
                PopulatedMeshSegment populatedMeshSegment = newSegment.Clone();
                // The global list keeps an inactive copy, while the active segment goes only to
                // the current phase.
                populatedMeshSegment.IsActif = false;
                mesherResults.PopulatedMeshEdges.Add(populatedMeshSegment);
            }
            else
            {
                // Matched by node indexes in the same order as in the first phase; section,
                // inertias and joint code keep their first-phase values.
                newSegment = mesherResults.PopulatedMeshEdges.FindFirst(s => s.Point1.Index == point1.Index && s.Point2.Index == point2.Index);
                newSegment = newSegment.Clone();

                edgeIndexes.Add(newSegment.Index);

                newSegment.ModuleYoung = _actionPoutre3D.ModuleYoung.Value;
                newSegment.Temperature = _actionPoutre3D.Temperature.Value;
                newSegment.PoidsLineique = _actionPoutre3D.PoidsLineique.Value;
                newSegment.PrecontrainteLiaison = -_actionPoutre3D.Precontrainte.Value;
                newSegment.IsActif = !(State == ActionState.Deleted);
            }

            currentPhasageResults.Segments.Add(newSegment);
        }

        // Records which segment indexes belong to this action.
        mesherResults.ActionGeometries.AddActionGeometriesIndex(_actionPoutre3D, edgeIndexes);
    }
}
