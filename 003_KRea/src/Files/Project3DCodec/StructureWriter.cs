using System.Globalization;
using KReaBusinessLibrary.Meshers.Models;

namespace KRea.Files.Project3DCodec;

/// <summary>
/// Formats the populated mesh elements of a phase as the 3D kernel reads them: one line an
/// element, numbers with a '.' decimal point, booleans as 1/0, the element's number (or its kernel
/// reference) first, then its nodes, its activity and its properties.
/// </summary>
internal static class StructureWriter
{
    private static string F(double value) => value.ToString(CultureInfo.InvariantCulture);

    private static int B(bool value) => value ? 1 : 0;

    /// <summary>
    /// A tie rod (LNN2): nodes, activity, axial stiffness, prestress, compression and tension
    /// limits, temperature, thermal expansion, detachment.
    /// </summary>
    internal static string WritePopulatedEdgeLNN2(int kernelRef, PopulatedMeshTieRod lnn2)
    {
        return $"{kernelRef} {lnn2.Point1.Index} {lnn2.Point2.Index} {B(lnn2.IsActif)} {F(lnn2.RaideurLineiqueDeplacementVertical)} {F(lnn2.PrecontrainteLiaison)} {B(lnn2.PalierCompressionActif)} {F(lnn2.LimitePlastificationCompression)} {B(lnn2.PlastifificationTraction)} {F(lnn2.LimiteTraction)} {F(lnn2.Temperature)} {F(lnn2.CoefficientDilatationThermique)} {lnn2.Decollement}";
    }

    /// <summary>
    /// A beam segment (POU2): nodes, activity, Young's modulus, linear weight, section, Poisson's
    /// ratio, torsion and bending inertias, thermal expansion, temperature, joint type, prestress,
    /// base soils.
    /// </summary>
    internal static string WritePopulatedEdgePOU2(int index, PopulatedMeshSegment segment)
    {
        return $"{index} {segment.Point1.Index} {segment.Point2.Index} {B(segment.IsActif)} {F(segment.ModuleYoung)} {F(segment.PoidsLineique)} {F(segment.Section)} {F(segment.CoefficientPoisson)} {F(segment.InertieTorsion)} {F(segment.InertieFlexionVerticale)} {F(segment.InertieFlexionHorizontale)} {F(segment.CoefficientDilatationThermiqueLineique)} {F(segment.Temperature)} {segment.TypeJointure} {F(segment.PrecontrainteLiaison)} {segment.ISolBase1} {segment.ISolBase2}";
    }

    /// <summary>
    /// A plate triangle: nodes, activity, joint type, Young's modulus, Poisson's ratio, thickness,
    /// weight, temperature, thermal expansion, base, inner and outer soils.
    /// </summary>
    internal static string WritePopulatedTriangle(int index, PopulatedMeshTriangle triangle)
    {
        return $"{index} {triangle.Index} {triangle.Node1.Index} {triangle.Node2.Index} {triangle.Node3.Index} {B(triangle.IsActif)} {triangle.TypeJoi} {F(triangle.ModuleYoung)} {F(triangle.CoefficientPoisson)} {F(triangle.Epaisseur)} {F(triangle.PoidsSurfacique)} {F(triangle.Temperature)} {F(triangle.CoefficientDilatationThermiqueLineaire)} {triangle.SolBase} {triangle.SolInterieur} {triangle.SolExterieur}";
    }

    /// <summary>
    /// A plate quadrangle: nodes (in the mesh file's order 2, 1, 4, 3), activity, joint type,
    /// membrane (B) and bending (D) stiffnesses, thickness, weight, temperature, thermal
    /// expansions, base, inner and outer soils.
    /// </summary>
    internal static string WritePopulatedQuad(int index, PopulatedMeshQuad quad)
    {
        return $"{index} {quad.Index} {quad.Point2.Index} {quad.Point1.Index} {quad.Point4.Index} {quad.Point3.Index} {B(quad.IsActif)} {quad.TypeJoi} {F(quad.Bx)} {F(quad.By)} {F(quad.Bxy)} {F(quad.B1)} {F(quad.Dx)} {F(quad.Dy)} {F(quad.Dxy)} {F(quad.D1)} {F(quad.Epaisseur)} {F(quad.PoidsSurfacique)} {F(quad.Temperature)} {F(quad.CoefficientDilatationThermiqueLineaireHorizontal)} {F(quad.CoefficientDilatationThermiqueLineaireVertical)} {quad.SolBase} {quad.SolInterieur} {quad.SolExterieur}";
    }

    /// <summary>
    /// An anchored node (ANEP): node, activity, position, direction, stiffness, reference force,
    /// tension and compression limits, detachment.
    /// </summary>
    internal static string WritePopulatedNodeANEP(int kernelRef, PopulatedMeshNode node)
    {
        return $"{kernelRef} {node.Index} {B(node.IsActif)} {F(node.X)} {F(node.Y)} {F(node.Z)} {F(node.NormalX)} {F(node.NormalY)} {F(node.NormalZ)} {F(node.Raideur)} {F(node.EffortReference)} {B(node.PalierTractionActif)} {F(node.LimitePlastificationTraction)} {B(node.PalierCompressionActif)} {F(node.LimitePlastificationCompression)} {node.Decollement}";
    }

    /// <summary>
    /// A point force: position, activity, angles (Euler or not), force and spring stiffnesses.
    /// </summary>
    internal static string WritePunctualForce(int kernelRef, PopulatedPunctualForce force)
    {
        return $"{kernelRef} {force.Index} {B(force.IsActif)} {F(force.X)} {F(force.Y)} {F(force.Z)} {B(force.UtiliseEuler)} {F(force.Psi)} {F(force.Theta)} {F(force.Phi)} {F(force.Qx)} {F(force.Qy)} {F(force.Qz)} {F(force.Kx)} {F(force.Ky)} {F(force.Kz)} {F(force.Krx)} {F(force.Kry)} {F(force.Krz)}";
    }

    /// <summary>
    /// A surface load on a plate quadrangle: its number, the quadrangle, activity, pressure and
    /// angle; with the corners, the quadrangle's nodes follow.
    /// </summary>
    internal static string WriteSurfaceForce(int index, PopulatedSurfaceForce surfaceForce, bool avecSommets)
    {
        string line = $"{index} {surfaceForce.Quad.Index} {B(surfaceForce.IsActif)} {F(surfaceForce.Qz)} {F(surfaceForce.Betaz)}";
        if (avecSommets)
            line += $" {surfaceForce.Quad.Point2.Index} {surfaceForce.Quad.Point1.Index} {surfaceForce.Quad.Point4.Index} {surfaceForce.Quad.Point3.Index}";
        return line;
    }
}
