/*
 * Turns a provisional-structure action into mesh input and then into wall-quad properties.
 * AddGeometriesToStructure adds one point to the mesher's constraint points at the section's top
 * level. PopulateGeometries reads the mesher results and works on every populated quad whose
 * centroid lies between the base and the top of each wall. It gives those quads one shared set of
 * anisotropic stiffness values and sets their soil zones and activity. It also records each quad
 * in the screen maps that later populators read.
 */
using AnyClone;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Meshers.Models;
using KReaBusinessLibrary.Phasages;
using MesherService.InputEntities;
using MesherService.ResultEntities;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator;

internal class FakeStructurePopulator : ActionPopulatorBase {

	private readonly FakeActionStructure _fakeStructureAction;
	private readonly Project _project;
	private readonly List<WallStructure> _walls;

	public FakeStructurePopulator(KReaAction kReaAction, MesherContext meshContext, Project project)
		: base(kReaAction, meshContext) {
		_walls = project.Structure3D.GetWalls();
		_fakeStructureAction = kReaAction as FakeActionStructure;
		_project = project;
	}

	public override void AddGeometriesToStructure() {
		// The top level is the base level plus the height; for example base 10 and height 5 give
		// zTop 15.
		var zTop = _fakeStructureAction.Section.BaseSection.Value + _fakeStructureAction.Height;

		var firstPolylinePoint = MeshContext.Polyline[0];
		// One point at the first polyline vertex's X and Y, at zTop, is enough to put a mesh
		// vertex level at the top of the section.
		MeshContext.ConstraintPoints.Add(new Vec3(firstPolylinePoint.X, firstPolylinePoint.Y, zTop));
	}

	public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults) {

		// The result is computed once per call and shared by every matched quad. Null stiffness
		// properties become 0, the thermal coefficients pass null through, and thermal effects are
		// used only when the temperature is non-zero.
		var anisotropicResults = StructureAnisotropicHelper.ComputeAnisotropic(new AnisotropicParameters {
			IsAnisotropic = _fakeStructureAction.Anisitropie,
			CoefficientPoisson = _fakeStructureAction.Section.CoeffPoisson?.Value ?? 0,
			EI = _fakeStructureAction.Section.EI?.Value ?? 0,
			EA = _fakeStructureAction.Section.EA?.Value ?? 0,
			AlphaIso = _fakeStructureAction.Section.CoefficientDilatationThermiqueLineiqueIsotrope?.Value,
			EA_v = _fakeStructureAction.Section.EAv?.Value ?? 0,
			EA_h = _fakeStructureAction.Section.EAh?.Value ?? 0,
			EI_v = _fakeStructureAction.Section.EIv?.Value ?? 0,
			EI_h = _fakeStructureAction.Section.EIh?.Value ?? 0,
			Nu_vh = _fakeStructureAction.Section.Vvh?.Value ?? 0,
			GA_vh = _fakeStructureAction.Section.GAvh?.Value ?? 0,
			GI_vh = _fakeStructureAction.Section.GIvh?.Value ?? 0,
			Alpha_h = _fakeStructureAction.Section.CoefficientDilatationThermiqueHorizontal?.Value,
			Alpha_v = _fakeStructureAction.Section.CoefficientDilatationThermiqueVertical?.Value,
			UseThermal = _fakeStructureAction.Temperature != 0
		});
		var zBase = _fakeStructureAction.Section.BaseSection.Value;
		var zTop = zBase + _fakeStructureAction.Height;
		// For each wall the filter runs over every populated quad, so the nearest-wall search runs
		// once per wall and quad pair.
		foreach (var wall in _walls) {
			// Quads are matched by centroid, with strict bounds, so a quad whose centroid sits
			// exactly on base or top is left out. In depths the top is the lower value.
			foreach (var quad in mesherResults.PopulatedMeshQuads.Where(q => {
				(int nearestWall, double _) = Structure3DHelper.FindNearestWallAndAbscisse(_project.Structure3D,
					q.Centroid3D.X, q.Centroid3D.Y,
					_project.ProjectOptions.PrecisionGeometrie.Value);
				// With zBase 10 and zTop 15, a centroid at Z 12 is kept and one at Z 15 is not.
				return nearestWall == wall.Number && q.Centroid3D.Z > Math.Min(zBase, zTop) && q.Centroid3D.Z < Math.Max(zBase, zTop);
			}).ToList()) {
				quad.Bx = anisotropicResults.Bx;
				quad.By = anisotropicResults.By;
				quad.Bxy = anisotropicResults.Bxy;
				quad.B1 = anisotropicResults.B1;
				quad.Dx = anisotropicResults.Dx;
				quad.Dy = anisotropicResults.Dy;
				quad.Dxy = anisotropicResults.Dxy;
				quad.D1 = anisotropicResults.D1;
				// The surface weight is copied straight from the section; the helper does not
				// compute it.
				quad.PoidsSurfacique = _fakeStructureAction.Section.PoidsSurfacique.Value;
				quad.CoefficientDilatationThermiqueLineaireHorizontal = anisotropicResults.AlphaX;
				quad.CoefficientDilatationThermiqueLineaireVertical = anisotropicResults.AlphaY;
				quad.Temperature = _fakeStructureAction.Temperature;
				// The interior soil zone is the wall's left side and the exterior zone is its
				// right side, both indexed from the wall number and the wall count.
				quad.SolInterieur = SoilHelper.GetIndexZone(EnumCoteParoi.Gauche, wall.Number, _walls.Count);
				quad.SolExterieur = SoilHelper.GetIndexZone(EnumCoteParoi.Droite, wall.Number, _walls.Count);
				quad.SolBase = 0;
				quad.IsActif = true;
				
				// ScreenToPopulatedMeshQuad gets a new list for a wall's first quad and is
				// appended to after that; ModificationEcranPopulator later reads these per-wall
				// lists.
				mesherResults.QuadToScreens[quad.Index] = wall.Number;
				if (mesherResults.ScreenToPopulatedMeshQuad.ContainsKey(wall.Number)) {
					mesherResults.ScreenToPopulatedMeshQuad[wall.Number].Add(quad);
				} else {
					mesherResults.ScreenToPopulatedMeshQuad[wall.Number] = [quad];
				}
				// The quad instances from PopulatedMeshQuads are changed in place and added as-is,
				// so the phase results and the mesher results share the same objects.
				currentPhasageResults.Quads.Add(quad);
			}
		}
	}
}
