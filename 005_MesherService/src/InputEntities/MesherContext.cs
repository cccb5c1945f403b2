/*
 * Holds the input of one meshing job as settable properties: a 2D polyline with an open/closed
 * flag, a Z range, 3D constraints, slabs, refined zones and step limits.
 */
using MesherService;
using System.Collections.Generic;

namespace MesherService.InputEntities
{
    public class MesherContext
    {
        public bool IsClosed { get; set; }
        /// <summary>
        /// Every list property starts empty, not null.
        /// </summary>
        public List<Vec2> Polyline { get; set; } = new List<Vec2>();
        public double ZBase { get; set; }
        public double ZTop { get; set; }
        public List<Segment3> ConstraintSegments { get; set; } = new List<Segment3>();
        public List<Vec3> ConstraintPoints { get; set; } = new List<Vec3>();
        public List<SlabDefinition> Slabs { get; set; } = new List<SlabDefinition>();
        public List<RefinedZone> RefinedZones { get; set; } = new List<RefinedZone>();

        /// <summary>
        /// Defaults to 1e-6, while both step limits default to 0.
        /// </summary>
        public double ProximityTolerance { get; set; } = 1e-6;
        public double MaxXYStep { get; set; }
        public double MaxZStep { get; set; }
    }
}
