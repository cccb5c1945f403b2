/*
 * Applies a trapezoidal surface pressure, varying linearly between a bottom and a top level, to
 * the quads of selected walls. For the first action of the load, AddGeometriesToStructure adds
 * horizontal constraint segments at both levels along each selected wall, so the mesher is
 * constrained along the band limits. PopulateGeometries then accumulates a mean pressure Qz and a
 * vertical gradient Betaz for each quad, in surface forces shared through MesherResults. An
 * activation adds its values, a modification swaps the target's values for its own, and other
 * action types remove the target's values; each result is then copied into the current phase.
 */
using AnyClone;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Meshers.Models;
using MesherService.InputEntities;
using MesherService.ResultEntities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator
{
    internal class ChargeSurfaciquePopulator : ActionPopulatorBase
    {
        private readonly List<WallStructure> _walls;
        private readonly ChargeSurfacique3D _chargeSurfacique;
        /// <summary>
        /// Sums within this distance of zero are snapped to exactly zero, so repeated additions and
        /// subtractions leave no residue that would keep a force active.
        /// </summary>
        private const double Epsilon = 1e-8;
        /// <summary>
        /// For any action other than an activation, both levels come from the original activation.
        /// The gradient and interpolation below use these levels even when evaluating the target
        /// action.
        /// </summary>
        private readonly double _zBase;
        private readonly double _zTop;

        public ChargeSurfaciquePopulator(Project project, KReaAction kReaAction, MesherContext meshContext) : base(kReaAction, meshContext)
        {
            _walls = project.Structure3D.GetWalls();
            _chargeSurfacique = (ChargeSurfacique3D)kReaAction;
            ChargeSurfacique3D action = _chargeSurfacique;
            if (action.TypeActivation != EnumActiverDesactiver.Activer)
                action = (ChargeSurfacique3D)action.ActionOriginelle;
            _zBase = action.NiveauBasTrapeze!.Value;
            _zTop = action.NiveauHautTrapeze!.Value;
        }

        public override void AddGeometriesToStructure()
        {
            ChargeSurfacique3D actionSurfacique = _chargeSurfacique;
            if (actionSurfacique.TypeActivation != EnumActiverDesactiver.Activer)
                actionSurfacique = (ChargeSurfacique3D)actionSurfacique.ActionOriginelle;
            List<WallStructure> walls = _walls;
            // The wall selection here comes from the original activation, while PopulateGeometries
            // uses the current action's selection.
            if (!actionSurfacique.EstTousLesEcrans)
                walls = _walls.Where(e => actionSurfacique.NumerosEcrans.Contains(e.Number)).ToList();

            foreach (var wall in walls)
            {
                // Each wall gets one segment at the bottom level and one at the top, between its
                // two nodes; the suffixes keep their source ids distinct.
                Segment3 axis1 = new(new Vec3(wall.Node1.X!.Value, wall.Node1.Y!.Value, _zBase), new Vec3(wall.Node2.X!.Value, wall.Node2.Y!.Value, _zBase))
                {
                    SourceId = $"{Tag}_{wall.Number}_inf"
                };
                Segment3 axis2 = new(new Vec3(wall.Node1.X!.Value, wall.Node1.Y!.Value, _zTop), new Vec3(wall.Node2.X!.Value, wall.Node2.Y!.Value, _zTop))
                {
                    SourceId = $"{Tag}_{wall.Number}_sup"
                };
                if (IsFirstAction())
                {
                    MeshContext.ConstraintSegments.Add(axis1);
                    MeshContext.ConstraintSegments.Add(axis2);
                }
            }
        }

        public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults)
        {
            foreach (WallStructure wall in _walls)
            {
                if (_chargeSurfacique.EstTousLesEcrans || _chargeSurfacique.NumerosEcrans.Contains(wall.Number))
                {
                    // Strict bounds keep only quads whose centroid lies inside the band (in depths the
                    // top is the lower value); a wall number missing from the dictionary throws.
                    IEnumerable<PopulatedMeshQuad> quads = mesherResults.ScreenToPopulatedMeshQuad[wall.Number].Where(q => q.Centroid3D.Z > Math.Min(_zBase, _zTop) && q.Centroid3D.Z < Math.Max(_zBase, _zTop));
                    foreach (PopulatedMeshQuad quad in quads)
                    {
                        string id = quad.Index.ToString();
                        // Forces are keyed by quad index and persist across phases, so each action
                        // adds onto what earlier actions left on the same quad.
                        if (!mesherResults.PopulatedSurfaceForces.TryGetValue(id, out PopulatedSurfaceForce? surfaceForce))
                        {
                            surfaceForce = new PopulatedSurfaceForce(quad);
                            mesherResults.PopulatedSurfaceForces.Add(id, surfaceForce);
                        }

                        if (_chargeSurfacique.TypeActivation == EnumActiverDesactiver.Activer)
                        {
                            surfaceForce.Qz += GetValeurMoyenneAtZ(_chargeSurfacique, quad.Centroid3D.Z);
                            surfaceForce.Betaz += GetGradientVertical(_chargeSurfacique);
                        }
                        else
                        {
                            ChargeSurfacique3D? actionCible = _chargeSurfacique.ActionCible as ChargeSurfacique3D;
                            // A modification replaces the target's contribution: with the target
                            // at 10 and the new value at 15 at a quad, Qz moves by -15 + 10 = -5.
                            if (_chargeSurfacique.TypeActivation == EnumActiverDesactiver.Modifier)
                            {
                                surfaceForce.Qz += GetValeurMoyenneAtZ(_chargeSurfacique, quad.Centroid3D.Z);
                                surfaceForce.Betaz += GetGradientVertical(_chargeSurfacique);
                                surfaceForce.Qz -= GetValeurMoyenneAtZ(actionCible!, quad.Centroid3D.Z);
                                surfaceForce.Betaz -= GetGradientVertical(actionCible!);
                            }
                            else
                            {
                                // Any other activation type removes the target's contribution
                                // entirely.
                                surfaceForce.Qz -= GetValeurMoyenneAtZ(actionCible!, quad.Centroid3D.Z);
                                surfaceForce.Betaz -= GetGradientVertical(actionCible!);
                            }
                        }
                        if (Math.Abs(surfaceForce.Qz) < Epsilon)
                            surfaceForce.Qz = 0;
                        if (Math.Abs(surfaceForce.Betaz) < Epsilon)
                            surfaceForce.Betaz = 0;
                        // A quad whose pressure and gradient both cancel out is marked inactive.
                        surfaceForce.IsActif = surfaceForce.Betaz != 0 || surfaceForce.Qz != 0;
                        // The clone freezes this phase's values, while the shared instance keeps
                        // accumulating in later phases.
                        PopulatedSurfaceForce populatedSurfaceForce = surfaceForce.Clone();
                        currentPhasageResults.SurfaceForces.Add(populatedSurfaceForce);
                    }
                }
            }
        }

        private double GetGradientVertical(ChargeSurfacique3D currentAction)
        {

            // Calculer le gradient de la pression (pente de la variation)
            double valeurChargeZb = currentAction.ValeurChargeZb!.Value;
            double valeurChargeZt = currentAction.ValeurChargeZt!.Value;
            // Equal levels give a zero denominator, so the result is then infinite or NaN. For
            // example, 10 at bottom level 0 and 20 at top level 10 give a gradient of 1.
            double gradient = (valeurChargeZt - valeurChargeZb) / (_zTop - _zBase);
            return gradient;
        }

        private double GetValeurMoyenneAtZ(ChargeSurfacique3D currentAction, double z)
        {
            double valeurChargeZb = currentAction.ValeurChargeZb!.Value;
            double valeurChargeZt = currentAction.ValeurChargeZt!.Value;
            // Interpolates linearly between the two values and returns the result negated: with 10
            // at level 0 and 20 at level 10, z = 5 gives 10 + 0.5 × 10 = 15 and returns -15.
            double pression = valeurChargeZb + (((z - _zBase) / (_zTop - _zBase)) * (valeurChargeZt - valeurChargeZb));
            return -pression;
        }
    }
}
