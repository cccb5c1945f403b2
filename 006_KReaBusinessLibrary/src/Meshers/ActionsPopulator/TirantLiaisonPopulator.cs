/*
 * Turns a tie rod action that links two nodes into one tie rod element. AddGeometriesToStructure
 * pins both end points into the mesh, taking them from the original action when this one is not
 * activated in a construction phase. PopulateGeometries then builds the rod from the two nodes the
 * mesher tagged. It keeps an inactive copy in the global list and puts the active or inactive rod
 * in the current phase.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Infrastructure;
using KReaBusinessLibrary.Meshers.Entities;
using KReaBusinessLibrary.Meshers.Models;
using MesherService.InputEntities;
using MesherService.ResultEntities;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator;

public class TirantLiaisonPopulator : ActionPopulatorBase
{
    private readonly Project _project;
    private readonly ActionTirantLiaison3D _tirantLiaisonAction;
    private Vec3 _point1;
    private Vec3 _point2;

    public TirantLiaisonPopulator(Project project, KReaAction kReaAction, MesherContext meshContext) : base(kReaAction, meshContext)
    {
        _project = project;
        _tirantLiaisonAction = (ActionTirantLiaison3D)kReaAction;
    }

    public override void AddGeometriesToStructure()
    {
        ActionTirantLiaison3D action = _tirantLiaisonAction;
        // Actions not activated in a construction phase use the original action's nodes, so every
        // phase refers to the same points; the cast yields null if that original is missing or of
        // another type.
        if (_tirantLiaisonAction.TypeActivation != TypeActivation.PhaseConstruction)
        {
            action = _tirantLiaisonAction.ActionOriginelle as ActionTirantLiaison3D;
        }

        _point1 = action.Noeud1.ConvertToVec3(Tag);
        _point2 = action.Noeud2.ConvertToVec3(Tag);
        if (IsFirstAction())
        {
            MeshContext.ConstraintPoints.Add(_point1);
            MeshContext.ConstraintPoints.Add(_point2);
        }
    }

    public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults)
    {
        PopulatedMeshTieRod meshTieRod = null;
        // Only the first action creates a rod. For later actions meshTieRod stays null, so they
        // add nothing to the phase and record no geometry.
        if (IsFirstAction())
        {
            // Check if TAGGED POINTS CONTIENT VALEUR Tag
            if (meshRawResults.TaggedNodes.TryGetValue(Tag, out var node3))
            {
                // Point1 and Point2 are here...
                if (mesherResults.MapNode3ToPopulatedNode.TryGetValue(node3[0].Id, out PopulatedMeshNode startNode))
                {
                    // The first two nodes tagged with the action are taken as start and end, in
                    // the order the mesher returns them.
                    if (mesherResults.MapNode3ToPopulatedNode.TryGetValue(node3[1].Id, out PopulatedMeshNode endNode))
                    {
                        // One-based index following the rods already stored globally.
                        int index = mesherResults.PopulatedMeshTieRods.Count + 1;
                        // We define a single tie rod per action
                        meshTieRod = CreateTieRod(startNode, endNode, index);
                        UpdateTieRod(meshTieRod);

                        // Add an inactive tie rod to match phase1
                        PopulatedMeshTieRod meshTieRod2 = meshTieRod.Clone();
                        // The global list gets an inactive copy; the active rod itself goes only
                        // to the current phase.
                        meshTieRod2.IsActif = false;
                        mesherResults.PopulatedMeshTieRods.Add(meshTieRod2);
                    }
                }
            }
        }

        if (meshTieRod != null)
        {
            // In that phase the rod is active only when the state is New or Modified; any other state
            // leaves it inactive.
            if (State == ActionState.Modified || State == ActionState.New)
            {
                UpdateTieRod(meshTieRod);
                meshTieRod.IsActif = true;
            }
            else
            {
                // Nothing to do for deleted or unchanged 
                meshTieRod.IsActif = false;
            }
            
            currentPhasageResults.TieRods.Add(meshTieRod);

            List<int> indexes = new List<int>();
            indexes.Add(meshTieRod.Index);
            mesherResults.ActionGeometries.AddActionGeometriesIndex(_tirantLiaisonAction, indexes);
        }
    }

    /// <summary>
    /// Decollement is set to -1 on every rod. Prestress is used only when ModifierPrecontrainte is
    /// set, and the tensile limit only when ModifierComportementElasto is set; otherwise both are
    /// 0.
    /// </summary>
    private PopulatedMeshTieRod CreateTieRod(PopulatedMeshNode startNode, PopulatedMeshNode endNode, int index)
    {
        return new PopulatedMeshTieRod(index, startNode, endNode)
        {
            IsActif = true,
            Decollement = -1d,
            RaideurLineiqueDeplacementVertical = _tirantLiaisonAction.RaideurK.Value,
            PrecontrainteLiaison = _tirantLiaisonAction.ModifierPrecontrainte ? _tirantLiaisonAction.Precontrainte.Value : 0,
            PlastifificationTraction = _tirantLiaisonAction.ModifierComportementElasto, //Elasto ==> If true apply Mesher elastoplastic law. 
            Temperature = _tirantLiaisonAction.Temperature.Value,
            CoefficientDilatationThermique = _tirantLiaisonAction.CoefficientDilatationThermiqueLineique.Value,
            LimiteTraction = _tirantLiaisonAction.ModifierComportementElasto ? _tirantLiaisonAction.EffortAdmissibleTraction.Value : 0
        };
    }

    /// <summary>
    /// Refreshes the values that can change between phases and sets the rod active, so callers must
    /// set IsActif afterwards when the rod should be inactive.
    /// </summary>
    private void UpdateTieRod(PopulatedMeshTieRod meshTieRod)
    {
        meshTieRod.Temperature = _tirantLiaisonAction.Temperature.Value;
        meshTieRod.RaideurLineiqueDeplacementVertical = _tirantLiaisonAction.RaideurK.Value;
        meshTieRod.PrecontrainteLiaison = _tirantLiaisonAction.ModifierPrecontrainte ? _tirantLiaisonAction.Precontrainte.Value : 0;
        meshTieRod.LimiteTraction = _tirantLiaisonAction.ModifierComportementElasto ? _tirantLiaisonAction.EffortAdmissibleTraction.Value : 0;
        meshTieRod.Decollement = -1d;
        meshTieRod.IsActif = true;
    }
}
