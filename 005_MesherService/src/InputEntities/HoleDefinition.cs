using System.Collections.Generic;

namespace MesherService.InputEntities
{
    /// <summary>
    /// An opening in a slab, given by its outline in plan.
    /// </summary>
    public class HoleDefinition
    {
        public HoleDefinition(List<Vec2> vertices)
        {
            Vertices = vertices;
        }

        public List<Vec2> Vertices { get; set; }
    }
}
