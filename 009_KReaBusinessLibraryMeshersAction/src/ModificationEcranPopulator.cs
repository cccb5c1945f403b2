/*
 * Changes wall properties over a band of levels. For the first action, AddGeometriesToStructure
 * adds constraint segments at the lower and upper levels on every selected wall.
 * PopulateGeometries takes each quad of the selected walls from ScreenToPopulatedMeshQuad, which
 * FakeStructurePopulator fills. For each quad whose centroid is in the band, a clone gets the new
 * temperature and surface weight and has its stiffness terms scaled by the factor. The clones are
 * added to the phase.
 */
using AnyClone;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Meshers.Models;
using KReaBusinessLibrary.Phasages;
using KReaBusinessLibrary.DonneesInitiales;
using MesherService.InputEntities;
using MesherService.ResultEntities;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator;

internal class ModificationEcranPopulator : ActionPopulatorBase {

	private readonly ActionModificationEcran3D _modificationEcran;
	private readonly List<WallStructure> _walls;

	public ModificationEcranPopulator(Project project, KReaAction kReaAction, MesherContext meshContext) : base(kReaAction, meshContext) {
		_walls = project.Structure3D.GetWalls();
		_modificationEcran = (ActionModificationEcran3D)kReaAction;
	}

	public override void AddGeometriesToStructure() {
		var zInf = _modificationEcran.NiveauInferieur.Value;
		var zSup = _modificationEcran.NiveauSuperieur.Value;

		var screenToModify = _walls;
		if (!_modificationEcran.EstTousLesEcrans) {
			// Walls are selected by number when the action does not cover every screen.
			screenToModify = screenToModify.Where(e => _modificationEcran.NumerosEcrans.Contains(e.Number)).ToList();
		}
		foreach (var wallStructure in screenToModify) {
			// The SourceId combines the tag, the wall number and the _inf or _sup suffix, so each
			// segment keeps its own identity.
			var segInf = new Segment3(new Vec3(wallStructure.Node1.X.Value, wallStructure.Node1.Y.Value, zInf),
				new Vec3(wallStructure.Node2.X.Value, wallStructure.Node2.Y.Value, zInf)) {
				SourceId = $"{Tag}_{wallStructure.Number}_inf"
			};
			var segSup = new Segment3(new Vec3(wallStructure.Node1.X.Value, wallStructure.Node1.Y.Value, zSup),
				new Vec3(wallStructure.Node2.X.Value, wallStructure.Node2.Y.Value, zSup)) {
				SourceId = $"{Tag}_{wallStructure.Number}_sup"
			};
			// The segments are built on every call but handed to the mesher only for the first
			// action.
			if (IsFirstAction()) {
				MeshContext.ConstraintSegments.Add(segInf);
				MeshContext.ConstraintSegments.Add(segSup);
			}
			
		}
	}
	public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults) {
		var zInf = _modificationEcran.NiveauInferieur.Value;
		var zSup = _modificationEcran.NiveauSuperieur.Value;
		var multiplicateurRaideur = _modificationEcran.FacteurMultiplicateurRaideur.Value;

		foreach (var wall in _walls) {
			if (_modificationEcran.EstTousLesEcrans || _modificationEcran.NumerosEcrans.Contains(wall.Number)) {
				// Every selected wall needs an entry in ScreenToPopulatedMeshQuad.
				foreach (var quad in mesherResults.ScreenToPopulatedMeshQuad[wall.Number]) {
					// Band bounds are inclusive, unlike the strict ones used for provisional
					// sections. In depths the upper level is the lower value.
					if (quad.Centroid3D.Z >= Math.Min(zInf, zSup) && quad.Centroid3D.Z <= Math.Max(zInf, zSup)) {
						// Cloning leaves the shared quads in the mesher results unchanged; only
						// this phase sees the modified values.
						var cloneQuad = quad.Clone();
						cloneQuad.Temperature = _modificationEcran.Temperature.Value;
						cloneQuad.PoidsSurfacique = _modificationEcran.PoidsSurfacique.Value;
						// Every stiffness term is scaled by the same factor; for example, Bx 200
						// with a factor of 0.5 becomes 100.
						cloneQuad.Bx *= multiplicateurRaideur;
						cloneQuad.By *= multiplicateurRaideur;
						cloneQuad.B1 *= multiplicateurRaideur;
						cloneQuad.Bxy *= multiplicateurRaideur;
						cloneQuad.Dx *= multiplicateurRaideur;
						cloneQuad.Dy *= multiplicateurRaideur;
						cloneQuad.D1 *= multiplicateurRaideur;
						cloneQuad.Dxy *= multiplicateurRaideur;
						// A deleted action still adds its clones, but marked inactive.
						cloneQuad.IsActif = (State != ActionState.Deleted);
						currentPhasageResults.Quads.Add(cloneQuad);
					}
				}
			}
		}
	}
}
