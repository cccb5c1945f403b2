/*
 * Applies a surface load whose value varies linearly with height, between two levels, on the wall
 * quads of one screen or on all screens when NumeroEcran is 0. AddGeometriesToStructure adds a
 * horizontal constraint segment along each wall at both levels, so quads can be split there.
 * PopulateGeometries accumulates the load into one PopulatedSurfaceForce per quad, stored in
 * MesherResults and shared by every action and phase. Each phase gets a clone of the running
 * total, so the populator run order decides what each phase sees.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AnyClone;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Meshers.Models;
using MesherService.InputEntities;
using MesherService.ResultEntities;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator;

internal class ChargeSurfaciquePopulator : ActionPopulatorBase
{
    private readonly List<WallStructure> _walls;
    private readonly ChargeSurfacique3D _chargeSurfacique;
    /// <summary>
    /// Totals within 1e-8 of zero after adding and removing are snapped to 0, so leftover rounding
    /// does not keep a force active.
    /// </summary>
    private const double Epsilon = 1e-8;
    /// <summary>
    /// These levels come from the original action when this one is not an activation, so a
    /// deactivation or modification keeps the original band.
    /// </summary>
    private readonly double _zBase;
    private readonly double _zTop;

    public ChargeSurfaciquePopulator(Project project, KReaAction kReaAction, MesherContext meshContext) : base(kReaAction, meshContext)
    {
        _walls = Structure3DHelper.GetStructureWalls(project.Structure3D);
        _chargeSurfacique = (ChargeSurfacique3D)kReaAction;
        var currentAction = _chargeSurfacique;
        if (_chargeSurfacique.TypeActivation != EnumActiverDesactiver.Activer)
        {
            currentAction = (ChargeSurfacique3D)currentAction.ActionOriginelle;
        }

        _zBase = currentAction.NiveauBasTrapeze.Value;
        _zTop = currentAction.NiveauHautTrapeze.Value;
    }

    public override void AddGeometriesToStructure()
    {
        var currentAction = _chargeSurfacique;
        if (_chargeSurfacique.TypeActivation != EnumActiverDesactiver.Activer)
        {
            currentAction = (ChargeSurfacique3D)currentAction.ActionOriginelle;
        }

        var appliedWalls = _walls;
        // NumeroEcran 0 means every wall; any other value keeps only the wall with that Number.
        if (_chargeSurfacique.NumeroEcran !=0)
        {
            appliedWalls = appliedWalls.Where(e => e.Number == _chargeSurfacique.NumeroEcran).ToList();
        }
        foreach (var wall in appliedWalls)
        {
            // The SourceId combines Tag, the wall number and a level suffix, which keeps the
            // segments of each wall and level distinct.
            var contraint1 = new Segment3(
                new Vec3(wall.Node1.X.Value, wall.Node1.Y.Value, _zBase),
                new Vec3(wall.Node2.X.Value, wall.Node2.Y.Value, _zBase))
            {
                SourceId = $"{Tag}_{wall.Number}_inf"
            };
            var contraint2 = new Segment3(
                new Vec3(wall.Node1.X.Value, wall.Node1.Y.Value, _zTop),
                new Vec3(wall.Node2.X.Value, wall.Node2.Y.Value, _zTop))
            {
                SourceId = $"{Tag}_{wall.Number}_sup"
            };
            if (IsFirstAction())
            {
                MeshContext.ConstraintSegments.Add(contraint1);
                MeshContext.ConstraintSegments.Add(contraint2);
            }
        }
    }

    public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults)
    {
        foreach (var wall in _walls)
        {
            if (_chargeSurfacique.NumeroEcran != wall.Number && _chargeSurfacique.NumeroEcran != 0)
            {
                continue;
            }

            // Every selected wall number must be a key of ScreenToPopulatedMeshQuad, or the
            // indexer throws.
            var surfacesDependOnWall = mesherResults.ScreenToPopulatedMeshQuad[wall.Number];
            // Only quads whose centroid lies strictly between the two levels are loaded. If the
            // levels are equal, no quad passes, so the divisions in the helpers never run.
            foreach (var populatedMeshQuad in surfacesDependOnWall.Where(q =>  q.Centroid3D.Z > _zBase && q.Centroid3D.Z < _zTop))
            {
                // The force is created on first use and then only updated, so an earlier action or
                // phase's total is the starting value here.
                if (!mesherResults.PopulatedSurfaceForces.TryGetValue(populatedMeshQuad.Index, out var populatedForce))
                {
                    populatedForce = new PopulatedSurfaceForce(populatedMeshQuad);
                    mesherResults.PopulatedSurfaceForces.Add(populatedMeshQuad.Index, populatedForce);
                }

                if (_chargeSurfacique.TypeActivation == EnumActiverDesactiver.Activer)
                {
                    //Ajoute la charge
                    populatedForce.Qz += GetValeurMoyenneAtZ(_chargeSurfacique, populatedMeshQuad.Centroid3D.Z);
                    populatedForce.Betaz += GetGradientVertical(_chargeSurfacique);
                }
                else
                {
                    // A modification adds its own load and subtracts its target's load, so the
                    // total changes by the difference.
                    if (_chargeSurfacique.TypeActivation == EnumActiverDesactiver.Modifier)
                    {
                        //Ajout et retrait : retire la charge cible et ajoute l'action
                        // Modification de charge
                        populatedForce.Qz += GetValeurMoyenneAtZ(_chargeSurfacique, populatedMeshQuad.Centroid3D.Z);
                        populatedForce.Betaz += GetGradientVertical(_chargeSurfacique);
                        var cible = _chargeSurfacique.ActionCible as ChargeSurfacique3D;
                        // The target's end values are interpolated over this action's own levels,
                        // not the target's.
                        populatedForce.Qz -= GetValeurMoyenneAtZ(cible, populatedMeshQuad.Centroid3D.Z);
                        populatedForce.Betaz -= GetGradientVertical(cible);
                    }
                    else
                    {
                        //Retrait de la charge (on désactive)
                        //retire la charge cible
                        var cible = _chargeSurfacique.ActionCible as ChargeSurfacique3D;
                        populatedForce.Qz -= GetValeurMoyenneAtZ(cible, populatedMeshQuad.Centroid3D.Z);
                        populatedForce.Betaz -= GetGradientVertical(cible);
                    }
                }

                // Correction pour éviter les valeurs proches de 0
                if (Math.Abs(populatedForce.Qz) < Epsilon) populatedForce.Qz = 0;
                if (Math.Abs(populatedForce.Betaz) < Epsilon) populatedForce.Betaz = 0;

                // The force counts as active while either term is nonzero after snapping.
                populatedForce.IsActif = populatedForce.Betaz != 0 || populatedForce.Qz != 0;
                // The phase stores a clone, so later actions changing the shared force do not
                // alter this phase's entry.
                var populatedForceClone = populatedForce.Clone();
                currentPhasageResults.SurfaceForces.Add(populatedForceClone);
            }
        }
    }

    private double GetGradientVertical(ChargeSurfacique3D currentAction)
    {
        var valeurZb = currentAction.ValeurChargeZb.Value;
        var valeurZt = currentAction.ValeurChargeZt.Value;

        // Example: levels 0 and 10 with end values 10 and 30 give a gradient of (30 - 10) / 10 =
        // 2.
        return (valeurZt - valeurZb) / (_zTop - _zBase);
    }
    private double GetValeurMoyenneAtZ(ChargeSurfacique3D currentAction, double z)
    {
        var valeurZb = currentAction.ValeurChargeZb.Value;
        var valeurZt = currentAction.ValeurChargeZt.Value;
        var zLength = _zTop - _zBase;

        // Linear interpolation with the sign flipped. With the same numbers at z = 5: 10 + 5 / 10
        // × 20 = 20, returned as -20.
        return -(valeurZb + (z - _zBase) / zLength * (valeurZt - valeurZb));
    }
}
