using System.Collections.Generic;
using System.Runtime.CompilerServices;
using MesherService.InputEntities;

namespace MesherService.Utils
{
    internal static class PolylineUtils
    {
        /// <summary>
        /// Vérifie si les segments de la polyligne sont tous axis-alignés.
        /// Un segment est axis-aligné si ses coordonnées X ou Y sont égales à celles du point suivant.
        /// Cette propriété permet d'utiliser un quad maillage.
        /// </summary>
        /// <param name="polyline">Liste des points de la polyligne en 2D</param>
        /// <returns>True si tous les segments sont axis-alignés, sinon false</returns>
        public static bool IsQuadMeshable(IReadOnlyList<Vec2> polyline)
        {
            // This always includes the closing segment from the last point to the first, even for
            // open polylines.
            bool allAxisAligned = true;
            for (int i = 0; i < polyline.Count && allAxisAligned; i++)
            {
                var p1 = polyline[i];
                var p2 = polyline[(i + 1) % polyline.Count];
                // This uses exact equality with no tolerance.
                allAxisAligned &= (p1.X == p2.X || p1.Y == p2.Y);
            }
            return allAxisAligned;
        }

    }
}
