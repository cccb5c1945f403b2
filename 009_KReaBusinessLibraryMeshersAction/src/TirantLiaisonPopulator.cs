/*
 * Models a tie rod between two screen points. AddGeometriesToStructure resolves both end points,
 * taken from the original action when this one is not an activation. When IsFirstAction is true,
 * it adds them as constraint points so the mesher puts nodes there. It must run before
 * PopulateGeometries, because the stiffness is computed from the stored points. PopulateGeometries
 * finds the two tagged nodes. The first action creates a rod and keeps an inactive clone in the
 * global list. Later actions find that stored rod by its end nodes and build a fresh copy. The
 * phase gets the rod, with IsActif set from State, and its index is recorded against the action.
 */
using AnyClone;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Meshers.Models;
using MesherService.InputEntities;
using MesherService.ResultEntities;


namespace KReaBusinessLibrary.Meshers.ActionsPopulator
{
    public class TirantLiaisonPopulator : ActionPopulatorBase
    {
        private readonly ActionTirantLiaison3D _tirantLiaisonAction;
        /// <summary>
        /// Set in AddGeometriesToStructure and read by ComputeRaideurLineique. They stay at their
        /// default value until that method runs.
        /// </summary>
        private Vec3 _point1;
        private Vec3 _point2;
        public TirantLiaisonPopulator(KReaAction kReaAction, MesherContext meshContext) : base(kReaAction, meshContext)
        {
            _tirantLiaisonAction = (ActionTirantLiaison3D)kReaAction;
        }

        public override void AddGeometriesToStructure()
        {
            var tirantLiaisonAction = _tirantLiaisonAction;
            if (tirantLiaisonAction.TypeActivation != EnumActiverDesactiver.Activer)
            {
                // Non-activation actions take their geometry from ActionOriginelle. The cast
                // through "as" yields null if the original is a different action type.
                tirantLiaisonAction = _tirantLiaisonAction.ActionOriginelle as ActionTirantLiaison3D;
            }

            // The project is reached through this action's parent chain, not through the original
            // action's.
            _point1 = ScreenCoordinateToVec3.ConvertToVec3(tirantLiaisonAction.Noeud1, Tag,
                _tirantLiaisonAction.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject);
            _point2 = ScreenCoordinateToVec3.ConvertToVec3(tirantLiaisonAction.Noeud2, Tag,
                _tirantLiaisonAction.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject);

            if (IsFirstAction())
            {
                MeshContext.ConstraintPoints.Add(_point1);
                MeshContext.ConstraintPoints.Add(_point2);
            }
        }

        public override void PopulateGeometries(MeshRawResults meshRawResults,
            MesherResults mesherResults,
            PhasageResults currentPhasageResults)
        {
            PopulatedMeshTieRod? newTieRod = null;
            if (IsFirstAction())
            {
                if (meshRawResults.TaggedNodes.TryGetValue(Tag, out var nodeDtos))
                {
                    // Entries 0 and 1 of the tagged nodes are taken as the start and end. Fewer
                    // than two nodes makes the indexing throw.
                    if (mesherResults.MapNode3ToPopulatedNode.TryGetValue(nodeDtos[0].Id, out var populatedStart))
                    {
                        if (mesherResults.MapNode3ToPopulatedNode.TryGetValue(nodeDtos[1].Id, out var populatedEnd))
                        {
                            // Indexes are 1-based. With 3 rods already stored, the new one gets
                            // index 4.
                            var index = mesherResults.PopulatedMeshTieRods.Count + 1;
                            newTieRod = CreateTieRod(populatedStart,
                                populatedEnd,
                                index);

                            UpdateTieRod(newTieRod);

                            // The global list keeps an inactive copy, which later actions match by
                            // end nodes. The phase receives the active instance.
                            var fakeTieRod = newTieRod.Clone();
                            fakeTieRod.IsActif = false;
                            mesherResults.PopulatedMeshTieRods.Add(fakeTieRod);
                        }
                    }
                }
            }
            else
            {
                if (meshRawResults.TaggedNodes.TryGetValue(Tag, out var nodeDtos))
                {
                    if (mesherResults.MapNode3ToPopulatedNode.TryGetValue(nodeDtos[0].Id, out var populatedStart))
                    {
                        if (mesherResults.MapNode3ToPopulatedNode.TryGetValue(nodeDtos[1].Id, out var populatedEnd))
                        {
                            // A stored rod matches whichever way round its end nodes were
                            // recorded. If there is no match, no rod is produced.
                            var tieRod = mesherResults.PopulatedMeshTieRods.FirstOrDefault(tr =>
                                (tr.Point1.Index == populatedStart.Index && tr.Point2.Index == populatedEnd.Index) ||
                                (tr.Point2.Index == populatedStart.Index && tr.Point1.Index == populatedEnd.Index));
                            if (tieRod is not null)
                            {
                                // The copy keeps the stored rod's index and end nodes, and all
                                // other values are recomputed from this action.
                                newTieRod = new PopulatedMeshTieRod(tieRod.Index, tieRod.Point1, tieRod.Point2)
                                {
                                    IsActif = true, Decollement = -1
                                };
                                UpdateTieRod(newTieRod);
                            }
                        }
                    }
                }
            }


            if (newTieRod is not null)
            {
                if (State == ActionState.Modified)
                {
                    UpdateTieRod(newTieRod);
                }

                // Replaces the IsActif = true set by UpdateTieRod, so a deleted rod is emitted as
                // inactive.
                newTieRod.IsActif = State != ActionState.Deleted;
                currentPhasageResults.TieRods.Add(newTieRod);
                // The rod index is registered globally and against this action.
                mesherResults.ActionGeometries.RecordTieRod(newTieRod.Index);
                mesherResults.ActionGeometries.AddActionGeometriesIndex(_tirantLiaisonAction,
                    new List<int>() { newTieRod.Index });
            }
        }

        /// <summary>
        /// The prestress is zero unless ModifierPrecontrainte is set. The tension limit is zero
        /// unless ModifierComportementElasto is set, and that same flag turns on tension yielding.
        /// </summary>
        PopulatedMeshTieRod CreateTieRod(PopulatedMeshNode startNode, PopulatedMeshNode endNode,
            int index)
        {
            return new PopulatedMeshTieRod(
                index,
                startNode,
                endNode)
            {
                IsActif = true,
                Decollement = -1,
                RaideurLineiqueDeplacementVertical = ComputeRaideurLineique(),
                PrecontrainteLiaison =
                    _tirantLiaisonAction.ModifierPrecontrainte ? _tirantLiaisonAction.Precontrainte.Value : 0,
                PlastifificationTraction = _tirantLiaisonAction.ModifierComportementElasto,
                Temperature = _tirantLiaisonAction.Temperature.Value,
                CoefficientDilatationThermique = _tirantLiaisonAction.CoefficientDilatationThermiqueLineique.Value,
                LimiteTraction = _tirantLiaisonAction.ModifierComportementElasto
                    ? _tirantLiaisonAction.EffortAdmissibleTraction.Value
                    : 0,
            };
        }

        /// <summary>
        /// Rewrites every value that comes from the action, using the same rules as CreateTieRod,
        /// and also resets Decollement and IsActif.
        /// </summary>
        void UpdateTieRod(PopulatedMeshTieRod meshTieRod)
        {
            meshTieRod.Temperature = _tirantLiaisonAction.Temperature.Value;
            meshTieRod.CoefficientDilatationThermique = _tirantLiaisonAction.CoefficientDilatationThermiqueLineique.Value;
            meshTieRod.RaideurLineiqueDeplacementVertical = ComputeRaideurLineique();
            meshTieRod.PrecontrainteLiaison = _tirantLiaisonAction.ModifierPrecontrainte ? _tirantLiaisonAction.Precontrainte.Value : 0;
            meshTieRod.LimiteTraction = _tirantLiaisonAction.ModifierComportementElasto
                ? _tirantLiaisonAction.EffortAdmissibleTraction.Value
                : 0;
            meshTieRod.PlastifificationTraction = _tirantLiaisonAction.ModifierComportementElasto;
            meshTieRod.Decollement = -1;
            meshTieRod.IsActif = true;
        }
        
        // Raideur linéique = EA / L
        private double ComputeRaideurLineique()
        {
            var dx = _point2.X - _point1.X;
            var dy = _point2.Y - _point1.Y;
            var dz = _point2.Z - _point1.Z;
            var length = Math.Sqrt(dx * dx + dy * dy + dz * dz);
            // A zero length returns the axial stiffness unscaled, which avoids dividing by zero.
            // Otherwise, for example, an axial stiffness of 2000 over a length of 4 gives 500.
            if (length == 0)
                return _tirantLiaisonAction.RigiditeAxiale.Value;
            return _tirantLiaisonAction.RigiditeAxiale.Value / length;
        }
    }
}
