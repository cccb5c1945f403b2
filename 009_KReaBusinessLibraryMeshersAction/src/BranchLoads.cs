/*
 * Holds a snapshot of a result set's point forces and surface forces. Each value is cloned when
 * captured and cloned again when restored or merged, so the snapshot and the results never share
 * force objects, and one branch's edits cannot change another branch's saved loads.
 */
using AnyClone;
using KReaBusinessLibrary.Meshers.Models;
using MessagePack;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator;

internal sealed class BranchLoads
{
    private readonly Dictionary<(double X, double Y, double Z), PopulatedPunctualForce> _punctualForces;
    private readonly Dictionary<string, PopulatedSurfaceForce> _surfaceForces;

    private BranchLoads(
        Dictionary<(double X, double Y, double Z), PopulatedPunctualForce> punctualForces,
        Dictionary<string, PopulatedSurfaceForce> surfaceForces)
    {
        _punctualForces = punctualForces;
        _surfaceForces = surfaceForces;
    }

    public static BranchLoads CaptureFrom(MesherResults results)
    {
        return new BranchLoads(
            CopyValues(results.DicPopulatedPunctualForces),
            CopyValues(results.PopulatedSurfaceForces));
    }

    public void RestoreTo(MesherResults results)
    {
        // The dictionaries are replaced, not updated, so forces added after the snapshot
        // disappear.
        results.DicPopulatedPunctualForces = CopyValues(_punctualForces);
        results.PopulatedSurfaceForces = CopyValues(_surfaceForces);
    }

    /// <summary>
    /// Adds only keys the results lack and leaves existing entries untouched.
    /// </summary>
    public void MergeMissingInto(MesherResults results)
    {
        foreach (var punctualForce in _punctualForces)
        {
            if (!results.DicPopulatedPunctualForces.ContainsKey(punctualForce.Key))
            {
                results.DicPopulatedPunctualForces[punctualForce.Key] = punctualForce.Value.Clone();
            }
        }

        foreach (var surfaceForce in _surfaceForces)
        {
            if (!results.PopulatedSurfaceForces.ContainsKey(surfaceForce.Key))
            {
                results.PopulatedSurfaceForces[surfaceForce.Key] = surfaceForce.Value.Clone();
            }
        }
    }

    /// <summary>
    /// Copies each value with Clone, so the new dictionary does not share force objects with the
    /// source.
    /// </summary>
    private static Dictionary<TKey, TValue> CopyValues<TKey, TValue>(Dictionary<TKey, TValue> source)
        where TValue : class
    {
        var copy = new Dictionary<TKey, TValue>(source.Count);
        foreach (var pair in source)
        {
            copy[pair.Key] = pair.Value.Clone();
        }

        return copy;
    }
}
