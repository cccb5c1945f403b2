using System;
using System.Collections.Generic;
using MesherService.ResultEntities;
using MesherService.Utils;

namespace MesherService
{
    /// <summary>
    /// Gestionnaire des nœuds et des positions de maillage.
    /// </summary>
    
    internal class NodeManager
    {
        /// <summary>
        /// Arrondi pour regrouper les nœuds proches.
        /// </summary>
        private readonly int _round;
        /// <summary>
        /// Dictionnaire des nœuds indexés par leurs coordonnées.
        /// </summary>
        private readonly Dictionary<(double, double, double), Node3> _nodes;
        /// <summary>
        /// Node ids start at 1 and are only given when a new rounded position is first seen.
        /// </summary>
        private int _counter = 1;

        /// <summary>
        /// Initialise une nouvelle instance du gestionnaire de nœuds.
        /// </summary>
        /// <param name="tolerance">Tolérance pour regrouper les nœuds proches.</param>
        public NodeManager(double tolerance)
        {
            // Coordinates are rounded to this number of decimals, and that rounding decides which
            // nodes merge. A tolerance of 0.001 gives 3 decimals, so 1.0004 and 0.9996 both map to
            // 1.0. Two points 0.0008 apart can still fall on either side of a rounding boundary
            // and stay separate.
            _round = MathsUtils.ComputeRoundedFromTolerance(tolerance);
            _nodes = new();
        }
        /// <summary>
        /// Trouve un nœud existant aux coordonnées spécifiées (arrondies).
        /// </summary>
        /// <param name="x">Coordonnée x.</param>
        /// <param name="y">Coordonnée y.</param>
        /// <param name="z">Coordonnée z.</param>
        /// <returns>Le nœud trouvé ou null si aucun nœud n'est trouvé.</returns>
        private Node3? FindNode(double x, double y, double z)
        {
            double roundedX = Math.Round(x, _round);
            double roundedY = Math.Round(y, _round);
            double roundedZ = Math.Round(z, _round);

            var key = (roundedX, roundedY, roundedZ);
            if (_nodes.TryGetValue(key, out var node))
                return node;
            return null;
        }

        /// <summary>
        /// Récupère un nœud existant ou en crée un nouveau s'il n'existe pas.
        /// </summary>
        /// <param name="x">Coordonnée x.</param>
        /// <param name="y">Coordonnée y.</param>
        /// <param name="z">Coordonnée z.</param>
        /// <returns>Un tuple contenant le nœud et un booléen indiquant si le nœud a été créé.</returns>
        public (Node3 node, bool created) GetOrCreate(double x, double y, double z)
        {
            double roundedX = Math.Round(x, _round);
            double roundedY = Math.Round(y, _round);
            double roundedZ = Math.Round(z, _round);

            var key = (roundedX, roundedY, roundedZ);
            if (_nodes.TryGetValue(key, out var node))
                return (node, false);

            // The node stores the rounded coordinates, so its position can differ from the request
            // by up to half a unit in the last kept decimal.
            node = new Node3(_counter++, roundedX, roundedY, roundedZ);
            _nodes.Add(key, node);


            return (node, true);
        }

        /// <summary>
        /// Obtenir le dictionnaire des nœuds.
        /// </summary>
        /// <returns>Le dictionnaire des nœuds.</returns>
        public Dictionary<(double, double, double), Node3> GetAllNodes()
        {
            return _nodes;
        }
        /// <summary>
        /// Obtenir le noeud aux coordonnées 
        /// </summary>
        /// <param name="x">Coordonnée x. </param>
        /// <param name="y">Coordonnée y.</param>
        /// <param name="z">Coordonnée z.</param>
        /// <returns>Le nœud existant.</returns>
        /// <exception cref="Exception">Si le nœud n'existe pas.</exception>
        public Node3 Get(double x, double y, double z)
        {
            var n = FindNode(x, y, z);
            if (n==null)
            {
                // A lookup miss throws rather than creating a node, so callers can only reference
                // geometry that was already meshed.
                throw new Exception("Le noeud demandé n'existe pas.");
            }
            else
                return n.Value;
        }
    }
}
