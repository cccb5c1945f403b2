/*
 * Immutable mesh node with an id and 3D coordinates, compared by value.
 */
namespace MesherService.ResultEntities
{
    public readonly record struct Node3(int Id, double X, double Y, double Z);
}
