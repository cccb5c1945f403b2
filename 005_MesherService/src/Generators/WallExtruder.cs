using MesherService.InputEntities;
using MesherService.ResultEntities;
using MesherService.Utils;

using System;
using System.Collections.Generic;
using System.Linq;

namespace MesherService.Generators;

/// <summary>
/// Extrusion des noeuds sur l'axe Z à partir des points discrétisés du plan XOY
/// Création de quads pour joindre les noeuds
/// </summary>
internal class WallExtruder
{
    /// <summary>
    /// Extrudes the outline discretization into vertical quad strips between the critical Z levels.
    /// </summary>
    private readonly MesherContext _ctx;
    /// <summary>
    /// Wall quad ids start at 1. The slab generator is given its own start value.
    /// </summary>
    private int _quadCounter = 1;
    private readonly NodeManager _nodeMgr;

    public WallExtruder(in MesherContext ctx, in NodeManager nodeMgr)
    {
        _ctx = ctx;
        _nodeMgr = nodeMgr;
    }

    public (List<Quad3> generatedQuads, List<double> generatedZLevels) Extrude((IReadOnlyList<double> sList, Vec2[] abscissaPoints) sDiscretization)
    {
        // Extruder les murs
        // 1. Préparer les valeurs de Z
        HashSet<double> zCriticalLevels = new HashSet<double>();

        // A. Sols et plafonds des slabs
        foreach (var slab in _ctx.Slabs)
        {
            zCriticalLevels.Add(slab.ZLevel);
        }

        // A (suite). Sol et plafond des zones
        foreach (var refinedZone in _ctx.RefinedZones)
        {
            zCriticalLevels.Add(refinedZone.ZBase);
            zCriticalLevels.Add(refinedZone.ZTop);
        }

        // B. Hauteur des points forts
        foreach (var pt in _ctx.ConstraintPoints)
        {
            // Constraint points outside [ZBase, ZTop] are ignored rather than widening the
            // extrusion range.
            if (pt.Z >= _ctx.ZBase && pt.Z <= _ctx.ZTop)
            {
                zCriticalLevels.Add(pt.Z);
            }
        }

        // C. Hauteur des segments forts (discrétisée en Z)
        foreach (var seg in _ctx.ConstraintSegments)
        {
            // On ajoute les extrémités si elles sont dans la plage
            // Cela garantit que la base et le sommet du segment vertical sont présents
            if (seg.V1.Z >= _ctx.ZBase)
            {
                if (seg.V1.Z <= _ctx.ZTop)
                {
                    zCriticalLevels.Add(seg.V1.Z);
                }
            }
            if (seg.V2.Z >= _ctx.ZBase)
            {
                if (seg.V2.Z <= _ctx.ZTop)
                {
                    zCriticalLevels.Add(seg.V2.Z);
                }
            }
        }
        // 2. Discrétiser chaque intervalle entre deux séries
        var zDiscretization = DiscretizeInterval(_ctx.ZBase, _ctx.ZTop, _ctx.MaxZStep, zCriticalLevels);

        // 3 . Créer les quads pour chaque couche Z
        var (sList, abscissaPoints) = sDiscretization;
        var zCount = zDiscretization.Count;
        var sCount = sList.Count;
        // An open outline has no closing strip, so there is one column of quads fewer than there
        // are points.
        var loopCount = _ctx.IsClosed ? sCount : sCount - 1;
        var quads = new List<Quad3>((zCount - 1) * loopCount);
        var nodes = new Node3[zCount, sCount];
        // On construit les nodes des quads en deux boucles pour conserver le même "Id", cela facilite le debug et les tests
        for (int i = 0; i < zCount; i++)
        {
            var z = zDiscretization[i];

            for (int j = 0; j < sCount; j++)
            {
                var (node, justCreated) = _nodeMgr.GetOrCreate(abscissaPoints[j].X, abscissaPoints[j].Y, z);

                nodes[i, j] = node;

                // Only the first layer may reuse existing nodes, for example duplicate outline
                // points or nodes made by an earlier call. A reused node at a higher level would
                // mean two Z levels merged.
                if (!justCreated && i > 0)
                {
                    throw new MesherException("Ce noeud existait déjà, ce qui n'est pas censé arriver quand on extrude un mur sauf pour la base de la polyline");
                }
            }
        }

        // Création des élements
        for (int zIdx = 0; zIdx < zCount - 1; zIdx++)
        {
            for (int polyPointIdx = 0; polyPointIdx < loopCount; polyPointIdx++)
            {
                // Si closed c'est égal au count, sinon la boucle doit se fermer
                var polyPointIdxSucc = (polyPointIdx + 1) % sCount;

                var node1 = nodes[zIdx, polyPointIdx];
                var node2 = nodes[zIdx, polyPointIdxSucc];
                var node3 = nodes[zIdx + 1, polyPointIdxSucc];
                var node4 = nodes[zIdx + 1, polyPointIdx];

                var quad = new Quad3
                    (
                        _quadCounter++, node1, node2, node3, node4
                    );

                quads.Add(quad);

            }
        }
        return (quads, zDiscretization);
    }

    /// <summary>
    /// La méthode DiscretizeInterval crée un set ordonné à partir des valeurs Z, puis recréer un tableau. Cela assure l'ordre et les límites dans la plage. Comparaison des nodes via Round.
    /// </summary>
    /// <param name="start">Valeur de Z pour le sol</param>
    /// <param name="end">Valeur de Z pour le plafond</param>
    /// <param name="defaultStep">Pas de discrétisation par défaut (MaxZStep)</param>
    /// <param name="constraints">Liste des valeurs Z importantes que l'on doit conserver avec une discrétisation plus imporatante</param>
    /// <param name="tolerance">Tolérence pour fusionner des valeurs Z, on voudra avoir le minimum de valeur de "Round" pour avoir le plus de précision possible dans la discrétisation</param>
    /// <returns></returns>
    internal static List<double> DiscretizeInterval(double start, double end, double defaultStep, IReadOnlyCollection<double> constraints, double tolerance = 1e-6)
    {
        var precision = MathsUtils.ComputeRoundedFromTolerance(tolerance);
        // Start et End sont les seules valeurs à rester fixes, les autres peuvent bouger de tolérance pour converger sur les tailles disponnibles (pas)
        SortedSet<double> orderedSet = new SortedSet<double> { start, end };

        if (constraints != null)
        {
            foreach (var c in constraints)
            {
                // Constraints are kept only if they lie strictly inside (start + tol, end - tol),
                // so the bounds are never duplicated by a near value.
                if (c > start + tolerance && c < end - tolerance)
                {
                    orderedSet.Add(Math.Round(c, precision));
                }
            }
        }

        // Remplacer progressivement
        var set = new SortedSet<double>(orderedSet);
        var list = orderedSet.ToList();
        for (int i = 0; i < list.Count - 1; i++)
        {
            double a = list[i];
            // The gap is rounded first so floating noise cannot push Ceiling up by one. For
            // example, a gap of 2.5 with a step of 1 gives 3 subdivisions at a+0.8333 and
            // a+1.6667.
            double gap = Math.Round(list[i + 1] - a, precision);

            int subdivisions = (int)Math.Ceiling(gap / defaultStep);
            // A zero gap would give 0 subdivisions. Forcing it to 1 means no intermediate levels
            // are added.
            if (subdivisions < 1) subdivisions = 1;

            // Ajouter les sous-niveaux intermédiaires
            for (int j = 1; j < subdivisions; j++)
            {
                set.Add(Math.Round(a + j * (gap / subdivisions), precision));
            }
        }

        return set.ToList();
    }
}
