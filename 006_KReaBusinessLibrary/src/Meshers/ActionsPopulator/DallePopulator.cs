/*
 * Feeds a slab action to the mesher as a horizontal slab, then writes the slab's material
 * properties onto the mesh quads and triangles returned under this populator's Tag. The
 * constructor gives the first action of a slab a screen index and stores it in the shared
 * actionToScreen dictionary. Later actions that point to it through ActionOriginelle read that
 * same index back through GetIndexPlate. AddGeometriesToStructure runs before meshing and adds the
 * slab to MeshContext.Slabs. PopulateGeometries works on the results, and any action that is not
 * the first writes onto clones.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Meshers.Models;
using MesherService.InputEntities;
using MesherService.ResultEntities;
using System;
using System.Collections.Generic;
using static KReaBusinessLibrary.Meshers.PolyGines.AnalyseMesher;
using AnyClone;
using static KReaBusinessLibrary.Meshers.PolyGines.MesherPrimitives;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator
{
    internal class DallePopulator : ActionPopulatorBase
    {
        private readonly ActionDalle3D _dalleAction;
        /// <summary>
        /// The caller's dictionary itself, not a copy, mapping an action identifier to its screen
        /// index; entries written here are visible to every other holder of the same instance.
        /// </summary>
        private Dictionary<Guid, int> _actionToScreen ;
        public DallePopulator(Project project, KReaAction kReaAction, 
            MesherService.InputEntities.MesherContext meshContext,
            Dictionary<Guid, int> actionToScreen) : 
            base(kReaAction, meshContext)
        {
            _dalleAction = (ActionDalle3D)kReaAction;
            var structureWalls = Structure3DHelper.GetStructureWalls(project.Structure3D);
            _actionToScreen = actionToScreen;
            // Slab indices come after the walls: the wall count plus the slabs already in the
            // context plus one, so with 4 walls and 1 slab already declared the new slab gets 6.
            // Only the first action writes an entry, and later actions rely on it being present.
            if(IsFirstAction())
                actionToScreen[_dalleAction.Identifiant] = structureWalls.Count + meshContext.Slabs.Count+1;
        }

        public override int GetIndexPlate()
        {
            // A later action looks up its original's identifier, so every action of the slab
            // resolves to the index written by the first one; the dictionary indexer throws
            // KeyNotFoundException when no entry exists for that identifier.
            var id = _dalleAction.ActionOriginelle == null ? _dalleAction.Identifiant : _dalleAction.ActionOriginelle.Identifiant;
            return _actionToScreen[id];
        }

        public override void AddGeometriesToStructure()
        {
            // seule la première dalle déclare son plan
            if (IsFirstAction())
            {
                var z = _dalleAction.NiveauBaseDalle.Value;
                // SourceId carries Tag, the same key PopulateGeometries reads from TaggedQuads and
                // TaggedTriangles.
                var slab = new MesherService.InputEntities.SlabDefinition
                {
                    ZLevel = _dalleAction.NiveauBaseDalle.Value,
                    SourceId = Tag
                };
                
                // Ajout des tremies si besoin
                if(_dalleAction.ContientTremis)
                {
                    foreach(var tremie in _dalleAction.Tremies)
                    {
                        // Each opening is an axis-aligned rectangle built from its corner X, Y and
                        // its lengths: X=2, Y=1, LengthX=3, LengthY=2 gives the corners (2,1),
                        // (5,1), (5,3), (2,3) in that order.
                        var hole = new MesherService.InputEntities.HoleDefinition([new Vec2(tremie.X.Value, tremie.Y.Value),
                            new Vec2(tremie.X.Value+ tremie.LengthX.Value, tremie.Y.Value),
                            new Vec2(tremie.X.Value + tremie.LengthX.Value, tremie.Y.Value + tremie.LengthY.Value),
                            new Vec2(tremie.X.Value, tremie.Y.Value + tremie.LengthY.Value)
                        ]);
                        slab.Holes.Add(hole);
                    }
                }
                MeshContext.Slabs.Add(slab);
            }
        }

        public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults)
        {
            var moduleYoung = _dalleAction.ModuleYoung.Value;
            var coefficientPoisson = _dalleAction.CoefficientPoisson.Value;
            var epaisseur = _dalleAction.Epaisseur.Value;
            var temperature = _dalleAction.Temperature.Value;
            var poidsSurfaciqueSup = _dalleAction.PoidsSurfacique.Value;
            var soilBase = ((IPlateAction)_dalleAction).SolBase;
            // Plate stiffness terms are computed once per call and shared by every quad below.
            // UseThermal groups as (coefficient present and non-zero) or temperature non-zero, so
            // a slab with no coefficient but a temperature of 10 still enables it.
            var results = StructureAnisotropicHelper.ComputeAnisotropic(new AnisotropicParameters
            {
                UsePlateFormula = true,
                IsAnisotropic = false,
                ModuleYoung = moduleYoung,
                Epaisseur = epaisseur,
                CoefficientPoisson = coefficientPoisson,
                UseThermal = _dalleAction?.CoefficientDilatationThermique != null && _dalleAction.CoefficientDilatationThermique.Value!=0 || temperature!=0,
                AlphaIso = _dalleAction?.CoefficientDilatationThermique?.Value
            });
            // The action's own identifier is recorded against the plate index, which for a later
            // action is the original's index.
            mesherResults.ActionScreenDictionary[_dalleAction.Identifiant] = GetIndexPlate();
            // Edge conditions are stored only when the slab is created; later states leave the
            // value stored for that plate as it is.
            if (State == ActionState.Created)
            {
                mesherResults.PlateConditionBord[GetIndexPlate()] = _dalleAction.ConditionBord;
            }
            if (meshRawResults.TaggedQuads.ContainsKey(Tag))
            {
                foreach (var quad in meshRawResults.TaggedQuads[Tag])
                {
                    // Quads missing from MapQuad3ToPopulatedQuad are skipped without error.
                    if (mesherResults.MapQuad3ToPopulatedQuad.TryGetValue(quad.Id, out var meshQuad))
                    {
                        // A later action works on a copy, so the instance held in the map and in
                        // the first action's phase results keeps the values set before.
                        if (!IsFirstAction())
                            meshQuad = meshQuad.Clone();

                        meshQuad.TypeJoi = 0; // standard
                        meshQuad.Temperature = temperature;
                        meshQuad.PoidsSurfacique = poidsSurfaciqueSup;

                        // A slab without a dilatation coefficient is populated with a zero
                        // coefficient, consistent with the thermal setup above.
                        meshQuad.CoefficientDilatationThermiqueLineaireHorizontal = _dalleAction.CoefficientDilatationThermique?.Value ?? 0;
                        meshQuad.CoefficientDilatationThermiqueLineaireVertical = _dalleAction.CoefficientDilatationThermique?.Value ?? 0;

                        meshQuad.Bx = results.Bx;
                        meshQuad.B1 = results.B1;
                        meshQuad.Bxy = results.Bxy;
                        meshQuad.By = results.By;
                        meshQuad.D1 = results.D1;
                        meshQuad.Dxy = results.Dxy;
                        meshQuad.Dy = results.Dy;
                        meshQuad.Dx = results.Dx;

                        meshQuad.SolBase = soilBase;
                        // Only the base soil applies to a slab; interior and exterior soil indices
                        // are set to 0.
                        meshQuad.SolInterieur = 0;
                        meshQuad.SolExterieur = 0;
                        // A deleted slab still has its elements written and filed, but marked
                        // inactive.
                        meshQuad.IsActif = State != ActionState.Deleted;

                        mesherResults.QuadToScreens[meshQuad.Index] = GetIndexPlate();
                        if (!mesherResults.ScreenToPopulatedMeshQuad.TryGetValue(GetIndexPlate(), out var meshQuads))
                        {
                            meshQuads = new List<PopulatedMeshQuad>();
                            mesherResults.ScreenToPopulatedMeshQuad[GetIndexPlate()] = meshQuads;
                        }

                        mesherResults.ScreenToPopulatedMeshQuad[GetIndexPlate()].Add(meshQuad);
                        currentPhasageResults.Quads.Add(meshQuad);
                    }
                }
            }

            if (meshRawResults.TaggedTriangles.ContainsKey(Tag))
            {
                foreach (var v in meshRawResults.TaggedTriangles[Tag])
                {
                    if (mesherResults.MapTriangle3ToPopulatedTriangle.TryGetValue(v.Id, out var t))
                    {
                        // Triangles take the raw material values directly instead of the stiffness
                        // terms computed for quads, and are likewise copied for any action after
                        // the first.
                        if (!IsFirstAction())
                            t = t.Clone();

                        t.TypeJoi = 0; // normal
                        t.ModuleYoung = _dalleAction.ModuleYoung.Value;
                        t.CoefficientPoisson = _dalleAction.CoefficientPoisson.Value;
                        t.Epaisseur = _dalleAction.Epaisseur.Value;
                        t.PoidsSurfacique = _dalleAction.PoidsSurfacique.Value;
                        t.Temperature = _dalleAction.Temperature.Value;
                        t.CoefficientDilatationThermiqueLineaire = _dalleAction.CoefficientDilatationThermique?.Value ?? 0;

                        t.IsActif = State != ActionState.Deleted;
                        t.SolBase = soilBase;
                        t.SolInterieur = 0;
                        t.SolExterieur = 0;

                        mesherResults.TriangleToScreens[t.Index] = GetIndexPlate();
                        if (!mesherResults.ScreenToPopulatedMeshTriangle.TryGetValue(GetIndexPlate(), out var meshTriangles))
                        {
                            meshTriangles = new List<PopulatedMeshTriangle>();
                            mesherResults.ScreenToPopulatedMeshTriangle[GetIndexPlate()] = meshTriangles;
                        }

                        mesherResults.ScreenToPopulatedMeshTriangle[GetIndexPlate()].Add(t);
                        currentPhasageResults.Triangles.Add(t);
                    }
                }
            }
        }
    }
}
