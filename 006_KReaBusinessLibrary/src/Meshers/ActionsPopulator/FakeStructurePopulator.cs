/*
 * Shapes the mesh with a constraint point at the top of a fictitious structure section, then
 * overwrites the wall properties of quads already populated in MesherResults within that section's
 * height range. For each wall it selects the quads whose centroid is nearest to that wall and lies
 * strictly between the section base and top. It writes stiffness terms computed once from the
 * section, sets soil zones from the wall number, and files each quad under the wall number as its
 * screen. Quads are changed in place rather than cloned, and nothing is added to the phase
 * results.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Meshers.Models;
using MesherService.InputEntities;
using MesherService.ResultEntities;
using System;
using System.Collections.Generic;
using System.Linq;
using AnyClone;
using static KReaBusinessLibrary.Meshers.PolyGines.AnalyseMesher;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator
{
    internal class FakeStructurePopulator : ActionPopulatorBase
    {
        private readonly FakeActionStructure _fakeStructureAction;
        private readonly Project _project;
        private readonly List<WallStructure> _walls;

        public FakeStructurePopulator(KReaAction kReaAction, MesherService.InputEntities.MesherContext meshContext, Project project) : base(kReaAction, meshContext)
        {
            _walls = Structure3DHelper.GetStructureWalls(project.Structure3D);
            _fakeStructureAction = kReaAction as FakeActionStructure;
            _project = project;
        }

        public override void AddGeometriesToStructure()
        {
            // Top of the section: a base of -10 with a height of 3 places the point at -7.
            var z = _fakeStructureAction.Section.BaseSection.Value + _fakeStructureAction.Height;
            var pt = MeshContext.Polyline[0];
            var constraintPoint = new MesherService.InputEntities.Vec3(pt.X, pt.Y, z, string.Empty);
            MeshContext.ConstraintPoints.Add(constraintPoint);
        }

        public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults)
        {
            // Missing section values default to 0, while the thermal coefficients stay null when
            // absent; only a non-zero temperature enables the thermal part.
            var analysis = StructureAnisotropicHelper.ComputeAnisotropic(new AnisotropicParameters
            {
                IsAnisotropic = _fakeStructureAction.Anisitropie,
                CoefficientPoisson = _fakeStructureAction.Section.CoeffPoisson?.Value ?? 0,
                EI = _fakeStructureAction.Section.EI?.Value ?? 0,
                EA = _fakeStructureAction.Section.EA?.Value ?? 0,
                AlphaIso = _fakeStructureAction.Section.CoefficientDilatationThermiqueLineiqueIsotrope?.Value,
                EA_v = _fakeStructureAction.Section.EAv?.Value ?? 0,
                EA_h = _fakeStructureAction.Section.EAh?.Value ?? 0,
                EI_v = _fakeStructureAction.Section.EIv?.Value ?? 0,
                EI_h = _fakeStructureAction.Section.EIh?.Value ?? 0,
                Nu_vh = _fakeStructureAction.Section.vvh?.Value ?? 0,
                GA_vh = _fakeStructureAction.Section.GAvh?.Value ?? 0,
                GI_vh = _fakeStructureAction.Section.GIvh?.Value ?? 0,
                Alpha_h = _fakeStructureAction.Section.CoefficientDilatationThermiqueHorizontal?.Value,
                Alpha_v = _fakeStructureAction.Section.CoefficientDilatationThermiqueVertical?.Value,
                UseThermal = _fakeStructureAction.Temperature != 0
            });

            double zBase = _fakeStructureAction.Section.BaseSection.Value;
            double zTop = zBase + _fakeStructureAction.Height; 

            foreach (var wall in _walls)
            {
                // 1) Filtre les quads concernés par ce mur et cette tranche Z
                var quadsForWall = mesherResults.PopulatedMeshQuads.Where(q =>
                {
                    // The nearest wall is searched once per quad for every wall, so the cost grows
                    // with walls times quads. Both Z bounds are strict, so a quad centred exactly
                    // on the base or the top is left out.
                    var (nearestId, abscisse) = Structure3DHelper.FindNearestWallAndAbscisse(_project.Structure3D, q.Centroid3D.X, q.Centroid3D.Y);
                    return nearestId == wall.Number && q.Centroid3D.Z > zBase && q.Centroid3D.Z < zTop;
                }).ToList();

                // These are the shared quad instances, so every holder of them sees the new
                // values, and a later write to the same quad overwrites these.
                foreach (PopulatedMeshQuad q in quadsForWall)
                {
                    q.Bx = analysis.Bx;
                    q.By = analysis.By;
                    q.Bxy = analysis.Bxy;
                    q.B1 = analysis.B1;
                    
                    q.Dx = analysis.Dx;
                    q.Dy = analysis.Dy;
                    q.Dxy = analysis.Dxy;
                    q.D1 = analysis.D1;

                    q.PoidsSurfacique = _fakeStructureAction.Section.PoidsSurfacique.Value;

                    q.CoefficientDilatationThermiqueLineaireHorizontal = analysis.AlphaX;
                    q.CoefficientDilatationThermiqueLineaireVertical = analysis.AlphaY;
                    q.Temperature = _fakeStructureAction.Temperature;

                    // The zone left of the wall is stored as interior and the zone to the right as
                    // exterior, and the base soil is cleared.
                    q.SolInterieur = Helpers.SoilHelper.GetIndexZone(EnumCoteParoi.Gauche, wall.Number, _walls.Count);
                    q.SolExterieur = Helpers.SoilHelper.GetIndexZone(EnumCoteParoi.Droite, wall.Number, _walls.Count);
                    q.SolBase = 0;
                    q.IsActif = true;

                    // Walls use their own number as the screen key, and the list for a wall is
                    // created on its first quad.
                    mesherResults.QuadToScreens[q.Index] = wall.Number;
                    if (mesherResults.ScreenToPopulatedMeshQuad.ContainsKey(wall.Number))
                        mesherResults.ScreenToPopulatedMeshQuad[wall.Number].Add(q);
                    else
                    {
                        mesherResults.ScreenToPopulatedMeshQuad[wall.Number] = new List<PopulatedMeshQuad> { q };
                    }
                }
            }
        }
    }
}
