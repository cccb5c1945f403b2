/*
 * Describes a slab by its Z level and source id, with a hole list that starts empty.
 */
using MesherService;
using System.Collections.Generic;

namespace MesherService.InputEntities
{
    public class SlabDefinition
    {
        public double ZLevel { get; set; }
        public string SourceId { get; set; }
        public List<HoleDefinition> Holes { get; set; } = new List<HoleDefinition>();
    }
}
