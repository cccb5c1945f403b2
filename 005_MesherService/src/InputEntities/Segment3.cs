namespace MesherService.InputEntities
{
    /// <summary>
    /// A constraint segment from V1 to V2; its nodes and edges are tagged with SourceId (no tag when
    /// null or empty).
    /// </summary>
    public record struct Segment3(Vec3 V1, Vec3 V2)
    {
        public string SourceId { get; set; }
    }
}
