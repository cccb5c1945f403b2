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
        /// <param name="isClosed">True si la polyligne est fermée, false si ouverte.</param>
        /// <returns>True si tous les segments sont axis-alignés, sinon false</returns>
        public static bool IsQuadMeshable(IReadOnlyList<Vec2> polyline, bool isClosed)
        {
            // The closing segment from the last point to the first is tested only for a closed
            // polyline.
            int count = isClosed ? polyline.Count : polyline.Count - 1;
            bool allAxisAligned = true;
            for (int i = 0; i < count && allAxisAligned; i++)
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
