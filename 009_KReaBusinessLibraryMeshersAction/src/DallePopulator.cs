/*
 * Turns a slab action into a horizontal plate. The first action of a slab adds a slab definition
 * with rectangular openings to the mesher input. Each action then writes the slab's material,
 * thermal and soil properties onto the quads and triangles tagged with the action's Tag. A plate
 * index is assigned once per slab in the constructor, numbered after the walls and the slabs
 * already registered. It is stored in a dictionary shared between populators, so modifications and
 * deletions resolve to the same index, which links each element to its screen in MesherResults.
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

namespace KReaBusinessLibrary.Meshers.ActionsPopulator
{
    internal class DallePopulator : ActionPopulatorBase
    {
        private readonly ActionDalle3D _dalleAction;
        /// <summary>
        /// Shared map from the identifier of a slab's first action to its plate index; it is filled
        /// in the constructor and read by GetIndexPlate.
        /// </summary>
        private readonly Dictionary<Guid, int> _actionToScreen;

        public DallePopulator(Project project, KReaAction kReaAction, MesherContext meshContext, Dictionary<Guid, int> actionToScreen)
            : base(kReaAction, meshContext)
        {
            _dalleAction = (ActionDalle3D)kReaAction;
            List<WallStructure> walls = project.Structure3D.GetWalls();
            _actionToScreen = actionToScreen;
            // Plate indices follow the wall numbers: with 4 walls and 1 slab already in the
            // context, this slab gets 6. Slabs.Count does not yet include this slab, whose
            // definition is added later in AddGeometriesToStructure.
            if (IsFirstAction())
                actionToScreen[_dalleAction.Identifiant] = walls.Count + meshContext.Slabs.Count + 1;
        }

        public override int GetIndexPlate()
        {
            // Later actions point back to the original through ActionOriginelle, so they look up
            // the index stored under the first action's identifier; the indexer throws if no index
            // was stored.
            Guid id = _dalleAction.ActionOriginelle != null ? _dalleAction.ActionOriginelle.Identifiant : _dalleAction.Identifiant;
            return _actionToScreen[id];
        }

        public override void AddGeometriesToStructure()
        {
            if (IsFirstAction())
            {
                _ = _dalleAction.NiveauBaseDalle!.Value;

                SlabDefinition slabDefinition = new()
                {
                    ZLevel = _dalleAction.NiveauBaseDalle!.Value,
                    SourceId = Tag,
                };
                if (_dalleAction.ContientTremis)
                {
                    // Each opening is an axis-aligned rectangle from corner (X, Y) with sides
                    // LengthX and LengthY, listed counterclockwise: X=1, Y=2, LengthX=3, LengthY=4
                    // give (1,2), (4,2), (4,6), (1,6).
                    foreach (Tremie tremie in _dalleAction.Tremies)
                    {
                        HoleDefinition hole = new(new List<Vec2>
                        {
                            new(tremie.X!.Value, tremie.Y!.Value),
                            new(tremie.X!.Value + tremie.LengthX!.Value, tremie.Y!.Value),
                            new(tremie.X!.Value + tremie.LengthX!.Value, tremie.Y!.Value + tremie.LengthY!.Value),
                            new(tremie.X!.Value, tremie.Y!.Value + tremie.LengthY!.Value)
                        });
                        slabDefinition.Holes.Add(hole);
                    }
                }
                MeshContext.Slabs.Add(slabDefinition);
            }
        }

        public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults)
        {

            double module = _dalleAction.ModuleYoung!.Value;
            double poisson = _dalleAction.CoefficientPoisson!.Value;
            double epaisseur = _dalleAction.Epaisseur!.Value;
            // Temperature is required here and throws when missing, unlike the thermal
            // coefficient, which defaults to zero.
            double temperature = _dalleAction.Temperature!.Value;
            double poids = _dalleAction.PoidsSurfacique!.Value;
            int soilId = _dalleAction.SolBase;

            // Plate stiffness terms are computed once per call with the isotropic plate formula
            // and copied onto every quad. Thermal effects are switched on by a non-zero
            // coefficient or a non-zero temperature.
            AnisotropicResults anisoRes = StructureAnisotropicHelper.ComputeAnisotropic(new AnisotropicParameters
            {
                UsePlateFormula = true,
                IsAnisotropic = false,
                ModuleYoung = module,
                Epaisseur = epaisseur,
                CoefficientPoisson = poisson,
                UseThermal = (_dalleAction?.CoefficientDilatationThermique != null && _dalleAction.CoefficientDilatationThermique.Value != 0)
                            || temperature != 0,
                AlphaIso = _dalleAction?.CoefficientDilatationThermique?.Value
            });

            mesherResults.ActionScreenDictionary[_dalleAction.Identifiant] = GetIndexPlate();
            // Edge conditions are recorded while the slab is active, not on a modification or a
            // deletion.
            if (State == ActionState.Active)
                mesherResults.PlateConditionBord[GetIndexPlate()] = _dalleAction.ConditionBord;

            if (meshRawResults.TaggedQuads.ContainsKey(Tag))
            {
                foreach (Quad3 quad3 in meshRawResults.TaggedQuads[Tag])
                {
                    if (mesherResults.MapQuad3ToPopulatedQuad.TryGetValue(quad3.Id, out PopulatedMeshQuad? quad))
                    {
                        // The first action fills the shared quad in place. Later actions work on a
                        // clone, so quads already stored for earlier phases keep their values.
                        if (!IsFirstAction())
                            quad = quad.Clone();
                        quad.TypeJoi = 0;
                        quad.Temperature = temperature;
                        quad.PoidsSurfacique = poids;
                        // A missing coefficient is taken as zero, as in the thermal check above.
                        quad.CoefficientDilatationThermiqueLineaireHorizontal = _dalleAction.CoefficientDilatationThermique?.Value ?? 0;
                        quad.CoefficientDilatationThermiqueLineaireVertical = _dalleAction.CoefficientDilatationThermique?.Value ?? 0;
                        quad.Bx = anisoRes.Bx;
                        quad.B1 = anisoRes.B1;
                        quad.Bxy = anisoRes.Bxy;
                        quad.By = anisoRes.By;
                        quad.D1 = anisoRes.D1;
                        quad.Dxy = anisoRes.Dxy;
                        quad.Dy = anisoRes.Dy;
                        quad.Dx = anisoRes.Dx;
                        quad.Epaisseur = epaisseur;
                        quad.SolBase = soilId;
                        quad.SolInterieur = 0;
                        quad.SolExterieur = 0;
                        // A deleted slab keeps its quads in the phase but switches them off.
                        quad.IsActif = State != ActionState.Deleted;

                        // Each call appends its quad to the plate's list, so after several actions
                        // the list holds one entry per action for the same quad; surface loads
                        // later read these lists by screen number.
                        mesherResults.QuadToScreens[quad.Index] = GetIndexPlate();
                        if (!mesherResults.ScreenToPopulatedMeshQuad.TryGetValue(GetIndexPlate(), out List<PopulatedMeshQuad>? quads))
                        {
                            quads = new List<PopulatedMeshQuad>();
                            mesherResults.ScreenToPopulatedMeshQuad[GetIndexPlate()] = quads;
                        }
                        mesherResults.ScreenToPopulatedMeshQuad[GetIndexPlate()].Add(quad);

                        currentPhasageResults.Quads.Add(quad);
                    }
                }
            }

            if (meshRawResults.TaggedTriangles.ContainsKey(Tag))
            {
                foreach (Triangle3 triangle3 in meshRawResults.TaggedTriangles[Tag])
                {
                    if (mesherResults.MapTriangle3ToPopulatedTriangle.TryGetValue(triangle3.Id, out PopulatedMeshTriangle? triangle))
                    {
                        if (!IsFirstAction())
                            triangle = triangle.Clone();
                        triangle.TypeJoi = 0;
                        // Triangles take the modulus, Poisson ratio and thickness directly, rather
                        // than the computed stiffness terms used for quads.
                        triangle.ModuleYoung = _dalleAction.ModuleYoung!.Value;
                        triangle.CoefficientPoisson = _dalleAction.CoefficientPoisson!.Value;
                        triangle.Epaisseur = _dalleAction.Epaisseur!.Value;
                        triangle.PoidsSurfacique = _dalleAction.PoidsSurfacique!.Value;
                        triangle.Temperature = _dalleAction.Temperature!.Value;
                        triangle.CoefficientDilatationThermiqueLineaire = _dalleAction.CoefficientDilatationThermique?.Value ?? 0;
                        triangle.IsActif = State != ActionState.Deleted;
                        triangle.SolBase = soilId;
                        triangle.SolInterieur = 0;
                        triangle.SolExterieur = 0;

                        // Triangles are indexed and listed per plate the same way as quads.
                        mesherResults.TriangleToScreens[triangle.Index] = GetIndexPlate();
                        if (!mesherResults.ScreenToPopulatedMeshTriangle.TryGetValue(GetIndexPlate(), out List<PopulatedMeshTriangle>? triangles))
                        {
                            triangles = new List<PopulatedMeshTriangle>();
                            mesherResults.ScreenToPopulatedMeshTriangle[GetIndexPlate()] = triangles;
                        }
                        mesherResults.ScreenToPopulatedMeshTriangle[GetIndexPlate()].Add(triangle);

                        currentPhasageResults.Triangles.Add(triangle);
                    }
                }
            }
        }
    }
}
