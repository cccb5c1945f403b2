/*
 * Immutable mesh edge holding an id and its two end nodes, compared by value.
 */
namespace MesherService.ResultEntities
{
    public readonly record struct Edge3(int Id, Node3 V1, Node3 V2);
}
