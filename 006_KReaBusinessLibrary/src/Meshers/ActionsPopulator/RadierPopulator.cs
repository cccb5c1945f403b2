/*
 * Turns a raft slab action into a horizontal plate of the mesh. The constructor gives the first
 * action a plate number placed after all walls and the slabs already known. That number is shared
 * through the actionToScreen map, so later phases, whose ActionOriginelle points back to the first
 * action, find it through GetIndexPlate. AddGeometriesToStructure declares the slab level to the
 * mesher once. PopulateGeometries fills the tagged quads and triangles with material, soil and
 * plate data for the current phase.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Meshers.Entities;
using KReaBusinessLibrary.Meshers.Models;
using MesherService.InputEntities;
using MesherService.ResultEntities;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator;

internal class RadierPopulator : ActionPopulatorBase
{
    private readonly ActionRadier3D _radierAction;
    /// <summary>
    /// Shared with the caller and keyed by the identifier of the first action.
    /// </summary>
    private Dictionary<Guid, int> _actionToScreen;

    public RadierPopulator(Project project, KReaAction kReaAction, MesherContext meshContext,
        Dictionary<Guid, int> actionToScreen) : base(kReaAction, meshContext)
    {
        List<WallStructure> walls = Structure3DHelper.GetStructureWalls(project.Structure3D);
        _radierAction = (ActionRadier3D)kReaAction;
        _actionToScreen = actionToScreen;
        if (IsFirstAction())
        {
            // Depends on how many slabs the context holds when this runs: with 4 walls and 1 slab
            // the plate is 6. A slab added to the context before the next radier populator is
            // built moves that populator's number up by one.
            actionToScreen[_radierAction.Identifiant] = walls.Count + meshContext.Slabs.Count + 1;
        }
    }

    public override int GetIndexPlate()
    {
        // Later-phase actions use the original action's identifier, so every phase maps to one
        // plate. The lookup throws KeyNotFoundException if the first action's populator was never
        // constructed.
        Guid identifier = _radierAction.ActionOriginelle == null
            ? _radierAction.Identifiant
            : _radierAction.ActionOriginelle.Identifiant;

        return _actionToScreen[identifier];
    }

    public override void AddGeometriesToStructure()
    {
        if (IsFirstAction())
        {
            SlabDefinition slabDefinition = new SlabDefinition
            {
                ZLevel = _radierAction.NiveauBaseDalle.Value,
                SourceId = Tag
            };

            MeshContext.Slabs.Add(slabDefinition);
        }
    }

    public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults)
    {
        double youngModulus = _radierAction.ModuleYoung.Value;
        double poissonRatio = _radierAction.CoefficientPoisson.Value;
        double thickness = _radierAction.Epaisseur.Value;
        double temperature = _radierAction.Temperature.Value;
        double surfaceWeight = _radierAction.PoidsSurfacique.Value;
        int solBase = ((IPlateAction)_radierAction).SolBase;

        // The plate is isotropic; thermal terms are enabled when a nonzero dilatation coefficient
        // or a nonzero temperature is given.
        AnisotropicResults anisotropic = StructureAnisotropicHelper.ComputeAnisotropic(new AnisotropicParameters()
            { UsePlateFormula = true, IsAnisotropic = false, ModuleYoung = youngModulus, Epaisseur = thickness, CoefficientPoisson = poissonRatio, UseThermal = _radierAction?.CoefficientDilatationThermique!= null && _radierAction.CoefficientDilatationThermique.Value != 0 || temperature != 0, AlphaIso = _radierAction?.CoefficientDilatationThermique?.Value });

        // The edge condition is stored only when the action is New.
        if (State == ActionState.New)
        {
            mesherResults.PlateConditionBord[GetIndexPlate()] = _radierAction.ConditionBord;
        }

        mesherResults.ActionScreenDictionary[_radierAction.Identifiant] = GetIndexPlate();

        if (meshRawResults.TaggedQuads.ContainsKey(Tag))
        {
            foreach (Quad3 quad in meshRawResults.TaggedQuads[Tag])
            {
                if (mesherResults.MapQuad3ToPopulatedQuad.TryGetValue(quad.Id, out PopulatedMeshQuad meshQuad))
                {
                    // The first action writes into the mapped quad itself; later ones work on a
                    // clone, so earlier phases keep their values.
                    if (!IsFirstAction())
                    {
                        meshQuad = meshQuad.Clone();
                    }

                    meshQuad.TypeJoi = 0;

                    meshQuad.Temperature = temperature;
                    meshQuad.PoidsSurfacique = surfaceWeight;

                    // Both directions get the same coefficient, and a missing coefficient gives 0.
                    meshQuad.CoefficientDilatationThermiqueLineaireHorizontal = _radierAction.CoefficientDilatationThermique?.Value ?? 0;
                    meshQuad.CoefficientDilatationThermiqueLineaireVertical = _radierAction.CoefficientDilatationThermique?.Value ?? 0;

                    // Stiffness terms come from the plate formula computed above, whereas the
                    // triangles below receive the raw modulus, Poisson ratio and thickness.
                    meshQuad.Bx = anisotropic.Bx;
                    meshQuad.B1 = anisotropic.B1;
                    meshQuad.Bxy = anisotropic.Bxy;
                    meshQuad.By = anisotropic.By;
                    meshQuad.D1 = anisotropic.D1;
                    meshQuad.Dxy = anisotropic.Dxy;
                    meshQuad.Dy = anisotropic.Dy;
                    meshQuad.Dx = anisotropic.Dx;

                    // Only the base soil is kept; the interior and exterior soils are set to 0.
                    meshQuad.SolBase = solBase;
                    meshQuad.SolInterieur = 0;
                    meshQuad.SolExterieur = 0;
                    

                    // Gestion des phases et informations complémentaires
                    meshQuad.IsActif = !(State == ActionState.Deleted);
                    // Keyed by quad index, so later phases overwrite the same entry with the same
                    // plate number.
                    mesherResults.QuadToScreens[meshQuad.Index] = GetIndexPlate();
                    currentPhasageResults.Quads.Add(meshQuad);
                }
            }
        }

        if (meshRawResults.TaggedTriangles.ContainsKey(Tag))
        {
            foreach (Triangle3 triangle3 in meshRawResults.TaggedTriangles[Tag])
            {
                if (mesherResults.MapTriangle3ToPopulatedTriangle.TryGetValue(triangle3.Id, out PopulatedMeshTriangle meshTriangle))
                {
                    if (!IsFirstAction())
                    {
                        meshTriangle = meshTriangle.Clone();
                    }

                    meshTriangle.TypeJoi = 0;

                    meshTriangle.ModuleYoung = _radierAction.ModuleYoung.Value;
                    meshTriangle.CoefficientPoisson = _radierAction.CoefficientPoisson.Value;
                    meshTriangle.Epaisseur = _radierAction.Epaisseur.Value;
                    meshTriangle.PoidsSurfacique = _radierAction.PoidsSurfacique.Value;
                    meshTriangle.Temperature = _radierAction.Temperature.Value;
                    meshTriangle.CoefficientDilatationThermiqueLineaire = _radierAction.CoefficientDilatationThermique?.Value ?? 0;
                    meshTriangle.IsActif = !(State == ActionState.Deleted);
                    meshTriangle.SolBase = solBase;
                    meshTriangle.SolInterieur = 0;
                    meshTriangle.SolExterieur = 0;

                    // Gestion des phases et informations complémentaires
                    mesherResults.TriangleToScreens[meshTriangle.Index] = GetIndexPlate();
                    // The triangle list for each plate is created on first use. Each call appends
                    // to it, so a plate reused in several phases collects one entry per triangle
                    // per phase.
                    if (!mesherResults.ScreenToPopulatedMeshTriangle.TryGetValue(GetIndexPlate(), out List<PopulatedMeshTriangle> triangles))
                    {
                        triangles = new List<PopulatedMeshTriangle>();
                        mesherResults.ScreenToPopulatedMeshTriangle[GetIndexPlate()] = triangles;
                    }

                    mesherResults.ScreenToPopulatedMeshTriangle[GetIndexPlate()].Add(meshTriangle);

                    currentPhasageResults.Triangles.Add(meshTriangle);
                }
            }
        }
    }
}
