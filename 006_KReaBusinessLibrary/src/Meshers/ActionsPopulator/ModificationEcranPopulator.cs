/*
 * Applies a wall modification between a lower and an upper level, to one wall or to every wall
 * when NumeroEcran is 0. Before meshing, AddGeometriesToStructure adds horizontal constraint
 * segments along each selected wall at both levels, so mesh lines fall on the limits of the band.
 * After meshing, PopulateGeometries copies the wall quads whose centroid lies in the band into the
 * current phase. The copies get the new temperature and surface weight, and their stiffness is
 * scaled.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Meshers;
using KReaBusinessLibrary.Meshers.Entities;
using KReaBusinessLibrary.Meshers.Models;
using MesherService.InputEntities;
using MesherService.ResultEntities;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator;

internal class ModificationEcranPopulator : ActionPopulatorBase
{
    private readonly KReaBusinessLibrary.Actions.Actions3D.ActionModificationEcran3D _modificationEcran;
    /// <summary>
    /// All walls of the 3D structure, read once in the constructor.
    /// </summary>
    private readonly List<WallStructure> _walls;

    public override void AddGeometriesToStructure()
    {
        double niveauInferieur = _modificationEcran.NiveauInferieur.Value;
        double niveauSuperieur = _modificationEcran.NiveauSuperieur.Value;
        List<WallStructure> walls = _walls;

        if (_modificationEcran.NumeroEcran != 0)
        {
            // Traitement sur un seul écran
            walls = walls.Where(e => e.Number == _modificationEcran.NumeroEcran).ToList();
        }

        foreach (WallStructure wall in walls)
        {
            // Both edges follow the wall's plan line from Node1 to Node2 and differ only in Z; the
            // SourceId suffix tells the lower edge from the upper one.
            Segment3 edgeInf = new Segment3(new Vec3(wall.Node1.X.Value, wall.Node1.Y.Value, niveauInferieur),
                new Vec3(wall.Node2.X.Value, wall.Node2.Y.Value, niveauInferieur))
            {
                SourceId = $"{Tag}_{wall.Number}_inf"
            };
            Segment3 edgeSup = new Segment3(new Vec3(wall.Node1.X.Value, wall.Node1.Y.Value, niveauSuperieur),
                new Vec3(wall.Node2.X.Value, wall.Node2.Y.Value, niveauSuperieur))
            {
                SourceId = $"{Tag}_{wall.Number}_sup"
            };
            
            // Only the first action adds constraints, so later phases of the same action add no
            // second pair of segments.
            if (IsFirstAction())
            {
                MeshContext.ConstraintSegments.Add(edgeInf);
                MeshContext.ConstraintSegments.Add(edgeSup);
            }
        }
    }

    public ModificationEcranPopulator(Project project, KReaAction kReaAction, MesherContext meshContext) : base(kReaAction, meshContext)
    {
        _walls = Structure3DHelper.GetStructureWalls(project.Structure3D);
        _modificationEcran = (ActionModificationEcran3D)kReaAction;
    }

    public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults)
    {
        double niveauInferieur = _modificationEcran.NiveauInferieur.Value;
        double niveauSuperieur = _modificationEcran.NiveauSuperieur.Value;
        double facteurMultiplicateur = _modificationEcran.FacteurMultiplicateurRaideur.Value;

        foreach (WallStructure wall in _walls)
        {
            if (_modificationEcran.NumeroEcran == wall.Number || _modificationEcran.NumeroEcran == 0)
            {
                foreach (PopulatedMeshQuad quad in mesherResults.ScreenToPopulatedMeshQuad[wall.Number])
                {
                    // Bounds are inclusive, so a quad centred exactly on either level is modified.
                    if (quad.Centroid3D.Z >= niveauInferieur && quad.Centroid3D.Z <= niveauSuperieur)
                    {
                        // Works on a clone, so the quad held in ScreenToPopulatedMeshQuad keeps
                        // its earlier values.
                        PopulatedMeshQuad newQuad = quad.Clone();
                        newQuad.Temperature = _modificationEcran.Temperature.Value;
                        newQuad.PoidsSurfacique = _modificationEcran.PoidsSurfacique.Value;
                        // Each B and D stiffness term is multiplied, not replaced: with a factor
                        // of 0.5, a Bx of 200 becomes 100.
                        newQuad.Bx = facteurMultiplicateur * newQuad.Bx;
                        newQuad.By = facteurMultiplicateur * newQuad.By;
                        newQuad.B1 = facteurMultiplicateur * newQuad.B1;
                        newQuad.Bxy = facteurMultiplicateur * newQuad.Bxy;
                        newQuad.Dx = facteurMultiplicateur * newQuad.Dx;
                        newQuad.Dy = facteurMultiplicateur * newQuad.Dy;
                        newQuad.D1 = facteurMultiplicateur * newQuad.D1;
                        newQuad.Dxy = facteurMultiplicateur * newQuad.Dxy;
                        // In the Deleted state the copy stays in the phase but is marked inactive.
                        newQuad.IsActif = !(State == ActionState.Deleted);

                        currentPhasageResults.Quads.Add(newQuad);
                    }
                }
            }
        }
    }
}
