/*
 * Turns a foundation slab action into mesher input and then into properties on the meshed
 * elements. When IsFirstAction is true, the constructor reserves a screen index placed after every
 * wall and every slab already present, and AddGeometriesToStructure adds a slab definition at the
 * slab base level, tagged with Tag. After meshing, PopulateGeometries computes the plate stiffness
 * coefficients once. It then writes material, thermal, soil and stiffness values to every quad and
 * triangle carrying Tag, maps each one to the screen index and adds it to the current phase's
 * results.
 */
using AnyClone;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Meshers.ActionsPopulator;
using KReaBusinessLibrary.Meshers.Models;
using MesherService.InputEntities;
using MesherService.ResultEntities;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator
{
    internal class RadierPopulator : ActionPopulatorBase
    {
        private readonly ActionRadier3D _radierAction;
        /// <summary>
        /// Shared with the caller and keyed by action Identifiant, so later actions can find the
        /// screen index registered by the first one.
        /// </summary>
        private readonly Dictionary<Guid, int> _actionToScreen;

        public RadierPopulator(
            Project project,
            KReaAction kReaAction,
            MesherContext meshContext,
            Dictionary<Guid, int> actionToScreen) : base(kReaAction, meshContext)
        {
            var walls = project.Structure3D.GetWalls();
            _radierAction = (ActionRadier3D)kReaAction;
            _actionToScreen = actionToScreen;
            if (IsFirstAction())
            {
                // Slabs.Count is read when the constructor runs. For example, 4 walls and 2 slabs
                // give index 7.
                actionToScreen[_radierAction.Identifiant] = walls.Count + meshContext.Slabs.Count + 1;
            }
        }

        public override int GetIndexPlate()
        {
            // Derived actions look up the index through their ActionOriginelle, so every action on
            // the same slab shares one screen. An id that was never registered throws
            // KeyNotFoundException.
            var id = _radierAction.ActionOriginelle is null
                ? _radierAction.Identifiant
                : _radierAction.ActionOriginelle.Identifiant;
            return _actionToScreen[id];
        }

        public override void AddGeometriesToStructure()
        {
            if (IsFirstAction())
            {
                var slabDefinition = new SlabDefinition
                {
                    ZLevel = _radierAction.NiveauBaseDalle.Value,
                    SourceId = Tag
                };
                MeshContext.Slabs.Add(slabDefinition);
            }
        }

        public override void PopulateGeometries(
            MeshRawResults meshRawResults,
            MesherResults mesherResults,
            PhasageResults currentPhasageResults)
        {
            var youngModulus = _radierAction.ModuleYoung.Value;
            var poissonCoefficient = _radierAction.CoefficientPoisson.Value;
            var thickness = _radierAction.Epaisseur.Value;
            var temperature = _radierAction.Temperature.Value;
            var poidsSurfacique = _radierAction.PoidsSurfacique.Value;

            // Sol de fondation
            var solBase = _radierAction.SolBase;

            // The plate stiffness is computed once as isotropic and reused for every quad. Thermal
            // terms are turned on when a non-zero expansion coefficient is set or the temperature
            // is non-zero.
            var anis = StructureAnisotropicHelper.ComputeAnisotropic(new AnisotropicParameters
            {
                UsePlateFormula = true,
                IsAnisotropic = false,
                ModuleYoung = youngModulus,
                Epaisseur = thickness,
                CoefficientPoisson = poissonCoefficient,
                UseThermal = _radierAction?.CoefficientDilatationThermique is not null
                             && _radierAction.CoefficientDilatationThermique.Value != 0
                             || temperature != 0,
                AlphaIso = _radierAction?.CoefficientDilatationThermique?.Value,
            });


            // The edge condition is written only for an Active state, so Modified and Deleted
            // actions leave the existing entry in place.
            if (State == ActionState.Active)
            {
                mesherResults.PlateConditionBord[GetIndexPlate()] = _radierAction.ConditionBord;
            }

            // This action's own Identifiant is also mapped to the shared screen index.
            mesherResults.ActionScreenDictionary[_radierAction.Identifiant] = GetIndexPlate();
            if (meshRawResults.TaggedQuads.ContainsKey(Tag))
            {
                var quad3ds = meshRawResults.TaggedQuads[Tag];
                foreach (var quad3 in quad3ds)
                {
                    if (mesherResults.MapQuad3ToPopulatedQuad.TryGetValue(quad3.Id, out var meshQuad))
                    {
                        // Elements in MapQuad3ToPopulatedQuad are shared across phases. Later
                        // actions clone before editing so that earlier phases keep their values,
                        // while the first action edits the shared element in place.
                        if (!IsFirstAction())
                        {
                            meshQuad = meshQuad.Clone();
                        }

                        meshQuad.TypeJoi = 0;
                        meshQuad.Temperature = temperature;
                        meshQuad.PoidsSurfacique = poidsSurfacique;
                        // An unset CoefficientDilatationThermique is written as zero, matching
                        // the thermal check above.
                        meshQuad.CoefficientDilatationThermiqueLineaireHorizontal =
                            _radierAction.CoefficientDilatationThermique?.Value ?? 0;
                        meshQuad.CoefficientDilatationThermiqueLineaireVertical =
                            _radierAction.CoefficientDilatationThermique?.Value ?? 0;
                        meshQuad.Bx = anis.Bx;
                        meshQuad.B1 = anis.B1;
                        meshQuad.Bxy = anis.Bxy;
                        meshQuad.By = anis.By;
                        meshQuad.D1 = anis.D1;
                        meshQuad.Dxy = anis.Dxy;
                        meshQuad.Dy = anis.Dy;
                        meshQuad.Dx = anis.Dx;
                        meshQuad.Epaisseur = thickness;
                        meshQuad.SolBase = solBase;
                        // Only the base soil applies to a slab, so the interior and exterior soils
                        // are cleared.
                        meshQuad.SolInterieur = 0;
                        meshQuad.SolExterieur = 0;
                        // A deleted slab still sends its elements to the phase, but marks them
                        // inactive.
                        meshQuad.IsActif = State != ActionState.Deleted;
                        mesherResults.QuadToScreens[meshQuad.Index] = GetIndexPlate();
                        currentPhasageResults.Quads.Add(meshQuad);
                    }
                }
            }

            if (meshRawResults.TaggedTriangles.ContainsKey(Tag))
            {
                var meshRawTriangles = meshRawResults.TaggedTriangles[Tag];
                foreach (var triangle3 in meshRawTriangles)
                {
                    if (mesherResults.MapTriangle3ToPopulatedTriangle.TryGetValue(triangle3.Id, out var meshTriangle))
                    {
                        if (!IsFirstAction())
                        {
                            meshTriangle = meshTriangle.Clone();
                        }

                        meshTriangle.TypeJoi = 0;
                        // Triangles take the raw modulus, Poisson ratio and thickness, not the
                        // stiffness coefficients that the quads use.
                        meshTriangle.ModuleYoung = _radierAction.ModuleYoung.Value;
                        meshTriangle.CoefficientPoisson = _radierAction.CoefficientPoisson.Value;
                        meshTriangle.Epaisseur = _radierAction.Epaisseur.Value;
                        meshTriangle.PoidsSurfacique = _radierAction.PoidsSurfacique.Value;
                        meshTriangle.Temperature = _radierAction.Temperature.Value;
                        meshTriangle.CoefficientDilatationThermiqueLineaire =
                            _radierAction.CoefficientDilatationThermique?.Value ?? 0;
                        meshTriangle.IsActif = State != ActionState.Deleted;
                        meshTriangle.SolBase = solBase;
                        meshTriangle.SolInterieur = 0;
                        meshTriangle.SolExterieur = 0;

                        mesherResults.TriangleToScreens[meshTriangle.Index] = GetIndexPlate();

                        // The per-screen triangle list is created on first use and then appended
                        // to.
                        if (!mesherResults.ScreenToPopulatedMeshTriangle.TryGetValue(GetIndexPlate(),
                                out var populatedMeshTriangles))
                        {
                            populatedMeshTriangles = [];
                            mesherResults.ScreenToPopulatedMeshTriangle[GetIndexPlate()] =
                                populatedMeshTriangles;
                        }

                        mesherResults.ScreenToPopulatedMeshTriangle[GetIndexPlate()].Add(meshTriangle);
                        currentPhasageResults.Triangles.Add(meshTriangle);
                    }
                }
            }
        }
    }
}
