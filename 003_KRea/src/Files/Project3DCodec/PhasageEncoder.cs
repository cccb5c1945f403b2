/*
 * Builds 0_phasage.txt with one block of lines for each phase that has a previous phase and mesher
 * results. Each block holds, in fixed order, tie rods, segments, triangles, quads, nodes, punctual
 * forces, two literal zero lines and surface forces. Each helper returns its section with a count
 * line in front, and GetContent only concatenates them, so the section order is the file format.
 * Kernel references come from the ActionGeometries dictionaries, which KernelRefEncoder also
 * saves.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Meshers;
using KReaBusinessLibrary.Meshers.Models;

namespace KRea.Files.Project3DCodec;

internal class PhasageEncoder: Project3dEncoderBase
{
    internal override string FileName
    {
        get { return "0_phasage.txt"; }
    }

    internal override List<string> GetContent(Project project, MesherResults mesherResults)
    {
        var build = new List<string>();

        var phases = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();

        foreach (var phase in phases)
        {
            // The initial phase, which has no previous phase, gets no block of its own.
            if (phase.PreviousPhase == null)
                continue;
            // A phase with no entry in PhasageResults is skipped entirely, so the file can have
            // fewer blocks than there are phases.
            if (!mesherResults.PhasageResults.TryGetValue(phase.Identifiant, out var phasageResults))
                continue;

            build.AddRange(WriteLnn2Phase(phase, mesherResults, phasageResults));
            build.AddRange(WriteLiernesPhase(phase, mesherResults ,phasageResults));

            build.AddRange(WritePopulatedTriangles(phase, mesherResults, phasageResults));
            build.AddRange(WritePopulatedQuads(phase, mesherResults, phasageResults));

            build.AddRange(WriteTirantPhase(phase, mesherResults, phasageResults));

            build.AddRange(WritePunctualForce(phase, mesherResults, phasageResults));
            // Two fixed "0" lines sit between the punctual force and surface force sections;
            // dropping them would move the surface forces up two lines in every block.
            build.Add("0");
            build.Add("0");
            build.AddRange(WriteSurfaceForce(phase, mesherResults, phasageResults));
        }

        return build;
    }

    private static List<string> WriteLnn2Phase(Phase phase, MesherResults results,PhasageResults phasageResults)
    {
        List<string> links = new ();
        
        foreach (var lnn2 in phasageResults.TieRods)
        {
            var kernelRef = results.ActionGeometries.Lnn2GeometryKernelRef[lnn2.Index];
            links.Add(StructureWriter.WritePopulatedEdgeLNN2(kernelRef, lnn2));
        }

        links.Insert(0, links.Count.ToString());
        return links;
    }

    private static List<string> WriteSurfaceForce(Phase phase, MesherResults results,PhasageResults phasageResults)
    {
        List<string> surfaceForces = new ();
        int index = 0;
        
        foreach (var surfaceForce in phasageResults.SurfaceForces)
        {
            index++;
            surfaceForces.Add(StructureWriter.WriteSurfaceForce(index, surfaceForce, false));
        }
        surfaceForces.Insert(0, index.ToString());
        return surfaceForces;
    }

    private static List<string> WritePunctualForce(Phase phase, MesherResults results, PhasageResults phasageResults)
    {
        List<string> punctualForce = new ();
        
        foreach (var force in phasageResults.PunctualForces)
        {
            // Unlike nodes and tie rods, the punctual force reference comes from a method rather
            // than a direct dictionary lookup.
            var kernelRef = results.ActionGeometries.GetPunctualForceKernelRef(force.Index);
            punctualForce.Add(StructureWriter.WritePunctualForce(kernelRef, force));
        }

        punctualForce.Insert(0, punctualForce.Count.ToString());
        return punctualForce;
    }
    
    private static List<string> WritePopulatedTriangles(Phase phase, MesherResults results, PhasageResults phasageResults)
    {
        List<string> lines = new ();
        int index = 0;
        
        foreach (var triangle in phasageResults.Triangles)
        {
            index++;
            lines.Add(StructureWriter.WritePopulatedTriangle(index, triangle));
        }

        lines.Insert(0, index.ToString());
        return lines;
    }
    
    private static List<string> WritePopulatedQuads(Phase phase, MesherResults results, PhasageResults phasageResults)
    {
        List<string> lines = new ();
        int index = 0;
        // The wall quads, set up before any phase (under Guid.Empty), come first in the phases that
        // follow the initial one: each phase lists only what changes from the phase it follows.
        var quads = phase.PreviousPhase.PreviousPhase == null && results.PhasageResults.TryGetValue(Guid.Empty, out var structure)
            ? structure.Quads.Concat(phasageResults.Quads)
            : phasageResults.Quads;
        
        // Numbering runs across both lists: four wall quads and two phase quads are written as 1
        // to 6 under a header of 6.
        foreach (var quad in quads)
        {
            index++;
            lines.Add(StructureWriter.WritePopulatedQuad(index, quad));
        }

        lines.Insert(0, index.ToString());
        return lines;
    }
    
    private static List<string> WriteTirantPhase(Phase phase, MesherResults results, PhasageResults phasageResults)
    {
        List<string> links = new ();
        
        foreach (var node in phasageResults.Nodes)
        {
            // Nodes are written with their kernel reference rather than a running number.
            var kernelRef = results.ActionGeometries.NodeGeometryKernelRef[node.Index];
            links.Add(StructureWriter.WritePopulatedNodeANEP(kernelRef, node));
        }

        links.Insert(0, links.Count.ToString());
        return links;
    }
    
    private static List<string> WriteLiernesPhase(Phase phase, MesherResults results, PhasageResults phasageResults)
    {
        List<string> lines = new ();
        int index = 0;
        
        foreach (var lnn1 in phasageResults.Segments)
        {
            index++;
            lines.Add(StructureWriter.WritePopulatedEdgePOU2(index, lnn1));
        }

        lines.Insert(0, index.ToString());
        return lines;
    }
}
