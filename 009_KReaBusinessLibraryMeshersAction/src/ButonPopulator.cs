/*
 * Turns a strut action into a tie-rod element between two mesh nodes. AddGeometriesToStructure
 * converts the strut's two end nodes to 3D points. For the action that first introduces the strut,
 * it also adds them as constraint points under the action's Tag. PopulateGeometries later reads
 * the nodes tagged with that Tag and finds or creates the matching tie rod in the shared
 * MesherResults. It then adds a per-phase copy whose stiffness, prestress and plastic limits are
 * set by UpdateTieRod.
 */
using AnyClone;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Meshers.Models;
using MesherService.InputEntities;
using MesherService.ResultEntities;
using System.Collections.Generic;
using System.Linq;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator
{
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
            ActionButon3D butonAction = _butonAction;
            // For any action that is not an activation, the end nodes are read from the original
            // activation, so the points match those of the action that first placed the strut.
            if (_butonAction.TypeActivation != EnumActiverDesactiver.Activer)
                butonAction = (_butonAction.ActionOriginelle as ActionButon3D);
            _point1 = ScreenCoordinateToVec3.ConvertToVec3(butonAction.Noeud1, Tag, _butonAction.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject);
            _point2 = ScreenCoordinateToVec3.ConvertToVec3(butonAction.Noeud2, Tag, _butonAction.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject);
            // Only the first action of the strut adds constraint points; later actions add nothing
            // to the mesher input.
            if (IsFirstAction())
            {
                MeshContext.ConstraintPoints.Add(_point1);
                MeshContext.ConstraintPoints.Add(_point2);
            }
        }

        public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults)
        {
            PopulatedMeshTieRod? currentTieRod = null;
            if (!meshRawResults.TaggedNodes.TryGetValue(Tag, out List<Node3> nodes))
                return;

            // The tagged list must hold at least two nodes; the first and the second are taken as
            // the strut's ends.
            Node3 start = nodes[0];
            Node3 end = nodes[1];
            if (!(mesherResults.MapNode3ToPopulatedNode.TryGetValue(start.Id, out PopulatedMeshNode populatedStart) && mesherResults.MapNode3ToPopulatedNode.TryGetValue(end.Id, out PopulatedMeshNode populatedEnd)))
                return;

            // The rod is matched in either orientation, so a rod stored end-to-start is still
            // found.
            currentTieRod = mesherResults.PopulatedMeshTieRods.FirstOrDefault(tr => (tr.Point1.Index == populatedStart.Index && tr.Point2.Index == populatedEnd.Index)
                || (tr.Point2.Index == populatedStart.Index && tr.Point1.Index == populatedEnd.Index));
            if (IsFirstAction())
            {
                // Indices are 1-based and follow the list size: with three rods already stored,
                // the new one gets index 4.
                int newIndex = mesherResults.PopulatedMeshTieRods.Count + 1;
                currentTieRod = CreateTieRod(populatedStart, populatedEnd, newIndex);
                // The shared list receives an updated but inactive clone, and the instance kept
                // here becomes this phase's entry. Later actions clone from the shared entry, so
                // changes made below never reach it.
                PopulatedMeshTieRod emptyTieRod = currentTieRod.Clone();
                UpdateTieRod(emptyTieRod);
                emptyTieRod.IsActif = false;
                mesherResults.PopulatedMeshTieRods.Add(emptyTieRod);
            }
            else
            {
                // Later actions rely on the first action having stored the rod. The clone keeps
                // this phase's settings apart from the shared entry and from earlier phases.
                currentTieRod = currentTieRod.Clone();
            }
            // A deleted strut keeps its entry in the phase but is switched off, with the
            // properties it had when cloned.
            if (State != ActionState.Deleted)
            {
                UpdateTieRod(currentTieRod);
                currentTieRod.IsActif = true;
            }
            else
            {
                currentTieRod.IsActif = false;
            }

            currentPhasageResults.TieRods.Add(currentTieRod);
            mesherResults.ActionGeometries.RecordTieRod(currentTieRod.Index);
            mesherResults.ActionGeometries.AddActionGeometriesIndex(_butonAction, new List<int>() { currentTieRod.Index });
        }

        private PopulatedMeshTieRod CreateTieRod(PopulatedMeshNode startNode, PopulatedMeshNode endNode, int index)
        {
            return new PopulatedMeshTieRod(index, startNode, endNode)
            {
                IsActif = true
            };
        }

        /// <summary>
        /// Properties are read from the current action rather than the original, so a
        /// modification's new values apply here.
        /// </summary>
        private void UpdateTieRod(PopulatedMeshTieRod tieRod)
        {
            double rigiditeAxial = 0;
            // Stiffness stays zero for a fake activation, or when both end points coincide, which
            // keeps ComputeRaideurK away from a zero-length rod.
            if (!_butonAction.IsFakeActivation)
            {
                PopulatedMeshNode point1 = tieRod.Point1;
                PopulatedMeshNode point2 = tieRod.Point2;
                if (!(point1.X == point2.X && point1.Y == point2.Y && point1.Z == point2.Z))
                {
                    Point3D pt1 = new(point1.X, point1.Y, point1.Z);
                    Point3D pt2 = new(point2.X, point2.Y, point2.Z);
                    rigiditeAxial = Tools.ComputeRaideurK(pt1, pt2, _butonAction.RigiditeAxiale.Value)!.Value;
                }
            }

            tieRod.RaideurLineiqueDeplacementVertical = rigiditeAxial;
            // Prestress and the compression limit are stored negated, so a prestress of 100
            // becomes -100. Traction plasticity needs both the elasto-plastic option and traction
            // working, and only then is a traction limit set.
            tieRod.PrecontrainteLiaison = _butonAction.ModifierPrecontrainte ? -_butonAction.Precontrainte.Value : 0;
            tieRod.PalierCompressionActif = _butonAction.ModifierComportementElasto;
            tieRod.LimitePlastificationCompression = _butonAction.ModifierComportementElasto ? -_butonAction.EffortAdmissibleCompression.Value : 0;
            tieRod.PlastifificationTraction = _butonAction.ModifierComportementElasto && _butonAction.TravailEnTraction;
            tieRod.LimiteTraction = tieRod.PlastifificationTraction ? _butonAction.EffortAdmissibleTraction.Value : 0;

            tieRod.Temperature = _butonAction.Temperature?.Value ?? 0;
            tieRod.CoefficientDilatationThermique = _butonAction.CoefficientDilatationThermiqueLineique?.Value ?? 0;
            // Decollement is 1 when the strut does not work in traction and 0 otherwise.
            tieRod.Decollement = _butonAction.TravailEnTraction ? 0 : 1;
        }
    }
}
