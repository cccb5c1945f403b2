using System;
using System.Collections.Generic;
using System.Linq;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Meshers.Models;

namespace KReaBusinessLibrary.Meshers
{
    /// <summary>
    /// For each action (by identifier), the indexes of the mesh elements it made or changed: edges
    /// for beams, walings and braces, links for struts, nodes for tie-backs.
    /// </summary>
    [Serializable]
    public class ActionGeometries
    {
        public Dictionary<Guid, List<int>> GeometriesIndexByAction { get; set; } = new Dictionary<Guid, List<int>>();

        /// <summary>
        /// The 3D kernel's reference of each anchored node (node index -> reference), of each tie
        /// rod (tie-rod index -> reference) and of each node carrying a point force, as the mesh
        /// bridge numbers them for the kernel (KRea.Files.Project3DCodec writes them).
        /// </summary>
        public Dictionary<int, int> NodeGeometryKernelRef { get; set; } = new Dictionary<int, int>();

        public Dictionary<int, int> Lnn2GeometryKernelRef { get; set; } = new Dictionary<int, int>();

        public Dictionary<int, int> PunctualForceKernelRef { get; set; } = new Dictionary<int, int>();

        /// <summary>
        /// The kernel reference of the point force on the node; the node's own index when none was
        /// recorded.
        /// </summary>
        public int GetPunctualForceKernelRef(int nodeIndex)
        {
            return PunctualForceKernelRef.TryGetValue(nodeIndex, out int kernelRef) ? kernelRef : nodeIndex;
        }

        /// <summary>
        /// Gives the anchored node its kernel reference, its rank among the anchored nodes (from 1),
        /// the first time a phase holds it; the same node keeps its reference in the later phases.
        /// </summary>
        public int RecordAnchoredNode(int nodeIndex)
        {
            return Record(NodeGeometryKernelRef, nodeIndex);
        }

        /// <summary>
        /// The same for a tie rod (a strut, a link) among the tie rods.
        /// </summary>
        public int RecordTieRod(int tieRodIndex)
        {
            return Record(Lnn2GeometryKernelRef, tieRodIndex);
        }

        /// <summary>
        /// The same for a node carrying a point force among those nodes.
        /// </summary>
        public int RecordPunctualForce(int nodeIndex)
        {
            return Record(PunctualForceKernelRef, nodeIndex);
        }

        private static int Record(Dictionary<int, int> kernelRefs, int index)
        {
            if (!kernelRefs.TryGetValue(index, out int kernelRef))
            {
                kernelRef = kernelRefs.Count + 1;
                kernelRefs[index] = kernelRef;
            }
            return kernelRef;
        }

        /// <summary>
        /// Adds the indexes to those already recorded for the action.
        /// </summary>
        public void AddActionGeometriesIndex(KReaAction action, List<int> indexes)
        {
            if (!GeometriesIndexByAction.TryGetValue(action.Identifiant, out List<int> list))
            {
                list = new List<int>();
                GeometriesIndexByAction[action.Identifiant] = list;
            }
            list.AddRange(indexes);
        }

        /// <summary>
        /// The indexes recorded for the action; empty when it made nothing.
        /// </summary>
        public List<int> GetActionGeometriesIndex(KReaAction action)
        {
            return GeometriesIndexByAction.TryGetValue(action.Identifiant, out List<int> list) ? list : new List<int>();
        }

        /// <summary>
        /// The mesh edges recorded for the action, in index order; for a strut, the links it made between two nodes,
        /// numbered by their kernel reference as the kernel's results number them.
        /// </summary>
        public List<PopulatedMeshSegment> GetActionMeshEdges(KReaAction action, MesherResults mesherResults)
        {
            HashSet<int> indexes = new HashSet<int>(GetActionGeometriesIndex(action));
            if (action is Actions.Actions3D.ActionButon3D)
                return mesherResults.PopulatedMeshTieRods.Where(r => indexes.Contains(r.Index)).OrderBy(r => r.Index)
                    .Select(r => new PopulatedMeshSegment(Lnn2GeometryKernelRef.TryGetValue(r.Index, out int kernelRef) ? kernelRef : r.Index, r.Point1, r.Point2)).ToList();
            return mesherResults.PopulatedMeshEdges.Where(e => indexes.Contains(e.Index)).OrderBy(e => e.Index).ToList();
        }
    }
}
