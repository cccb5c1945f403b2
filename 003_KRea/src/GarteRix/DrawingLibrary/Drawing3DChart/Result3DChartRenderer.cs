/*
 * Turns one phase's 3D calculation results into a Plotly point-cloud chart, and separately draws a
 * mesher's nodes, edges and triangles. DrawResultsPlot picks a result collection from the phase
 * and a scalar per item from the sub-result, filling five parallel lists: X, Y, Z, the value and
 * the hover text. Those lists then feed one Scatter3D trace coloured on a custom scale, with a
 * z-axis range taken from the structure's top and base levels. IsScreen is the shared rule that
 * splits plate results between wall panels and everything else. DrawResultsMesh builds its own
 * traces from the mesh, one per active edge and triangle, and combines them.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions.Enums;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Meshers;
using KReaBusinessLibrary.Meshers.Models;
using KReaBusinessLibrary.Resultats.Resultats3D;
using KReaBusinessLibrary.Snapshots;
using Plotly.NET;
using Color = Plotly.NET.Color;
using Plotly.NET.LayoutObjects;
using static Plotly.NET.StyleParam;
using Plotly.NET.TraceObjects;

namespace KRea.DrawingLibrary.Drawing3DChart;

public static class Result3DChartRenderer
{
    /// <summary>
    /// Builds a coloured 3D marker chart for one result family and one sub-result in a phase. Every
    /// branch appends exactly one entry to each of X, Y, Z, Values and Text per item, so the five
    /// lists stay index-aligned for the trace. A result outside the five handled families leaves
    /// the lists empty and yields a chart with no points. scaleFactor only matters for the four
    /// plate sub-results that plot deformed positions.
    /// </summary>
    public static GenericChart DrawResultsPlot(EnumResults3D result, EnumSubResults3D subResult, Phase phase, double scaleFactor, EnumStructureFilter structureFilter)
    {
        var X = new List<double>();
        var Y = new List<double>();
        var Z = new List<double>();
        var Values = new List<double>();
        var Text = new List<string>();

        // The structure is reached through the phase's parent chain, so that chain must be fully
        // set. The wall count taken from it bounds the panel numbers that IsScreen treats as
        // screens.
        Structure3D structure3D = phase.ParentPhasage.ParentDonneesProjet.ParentProject.Structure3D;
        var countWall = Structure3DHelper.GetStructureWalls(structure3D).Count;

        if (result == EnumResults3D.Deplacements)
        {
            // Only plate results are split by structureFilter. Screen keeps items whose Ecran lies
            // in 1..countWall, and any other filter value keeps the complement. Beam and spring
            // results below are never filtered.
            var deplacementsPlates = structureFilter == EnumStructureFilter.Screen
                ? phase.Resultats3D.DeplacementsPlaques.Where(d => IsScreen(d.Ecran, countWall))
                : phase.Resultats3D.DeplacementsPlaques.Where(d => !IsScreen(d.Ecran, countWall));

            foreach (var def in deplacementsPlates)
            {
                double val = 0;
                // The Module cases give the Euclidean norm of the vector, the UxUy cases give the
                // norm of its in-plane x and y part, and the Value cases give one signed
                // component. For example, with Ux=3, Uy=4 and Uz=12, the module is 13 and UxUy is
                // 5.
                switch (subResult)
                {
                    // Déplacement nodal
                    case EnumSubResults3D.ModuleDeplacementPlaque:
                        val = Math.Sqrt(Math.Pow(def.Ux.ValueForChartControl, 2) + Math.Pow(def.Uy.ValueForChartControl, 2) +
                            Math.Pow(def.Uz.ValueForChartControl, 2));
                        break;
                    // Accroissement de déplacement
                    case EnumSubResults3D.ModuleAccroissementDeplacementPlaque:
                        val = Math.Sqrt(Math.Pow(def.DeltaUx.ValueForChartControl, 2) + Math.Pow(def.DeltaUy.ValueForChartControl, 2) +
                            Math.Pow(def.DeltaUz.ValueForChartControl, 2));
                        break;
                    // Déplacement normal nodal
                    case EnumSubResults3D.ValueUnDeplacementPlaque:
                        val = def.Un.ValueForChartControl;
                        break;
                    // Accroissement de déplacement normal
                    case EnumSubResults3D.ValueUnAccroissementDeplacementPlaque:
                        val = def.DeltaUn.ValueForChartControl;
                        break;
                    // Déplacement dans le plan du radier nodal
                    case EnumSubResults3D.UxUyDeplacementPlaque:
                        val = Math.Sqrt(Math.Pow(def.Ux.ValueForChartControl, 2) + Math.Pow(def.Uy.ValueForChartControl, 2));
                        break;
                    // Accroissement de déplacement dans le plan du radier
                    case EnumSubResults3D.UxUyAccroissementDeplacementPlaque:
                        val = Math.Sqrt(Math.Pow(def.DeltaUx.ValueForChartControl, 2) + Math.Pow(def.DeltaUy.ValueForChartControl, 2));
                        break;
                    case EnumSubResults3D.ValueUxDeplacementPlaque:
                        val = def.Ux.ValueForChartControl;
                        break;
                    case EnumSubResults3D.ValueUxAccroissementDeplacementPlaque:
                        val = def.DeltaUx.ValueForChartControl;
                        break;
                    case EnumSubResults3D.ValueUyDeplacementPlaque:
                        val = def.Uy.ValueForChartControl;
                        break;
                    case EnumSubResults3D.ValueUyAccroissementDeplacementPlaque:
                        val = def.DeltaUy.ValueForChartControl;
                        break;
                    case EnumSubResults3D.ValueUzDeplacementPlaque:
                        val = def.Uz.ValueForChartControl;
                        break;
                    case EnumSubResults3D.ValueUzAccroissementDeplacementPlaque:
                        val = def.DeltaUz.ValueForChartControl;
                        break;
                    default:
                        // Only this plate-displacement switch rejects an unhandled sub-result. The
                        // other families' switches fall through and plot 0 for it.
                        throw new ArgumentOutOfRangeException("Cette grandeur n'est pas gérée actuellement.");
                }

                // Only the total and normal sub-results, plain or incremental, move each point by
                // its displacement times scaleFactor. For example, with X=10, Ux=0.002 and
                // scaleFactor 1000, the point is plotted at x=12. The incremental cases move
                // points by the Delta components instead of the totals.
                if (subResult == EnumSubResults3D.ModuleDeplacementPlaque)
                {
                    X.Add((def.X.ValueForChartControl) + (def.Ux.ValueForChartControl * scaleFactor));
                    Y.Add((def.Y.ValueForChartControl) + (def.Uy.ValueForChartControl * scaleFactor));
                    Z.Add((def.Z.ValueForChartControl) + ((def.Uz.ValueForChartControl * scaleFactor)));
                }

                else if (subResult == EnumSubResults3D.ModuleAccroissementDeplacementPlaque)
                {
                    X.Add((def.X.ValueForChartControl) + (def.DeltaUx.ValueForChartControl * scaleFactor));
                    Y.Add((def.Y.ValueForChartControl) + (def.DeltaUy.ValueForChartControl * scaleFactor));
                    Z.Add((def.Z.ValueForChartControl) + (def.DeltaUz.ValueForChartControl * scaleFactor));
                }

                else if (subResult == EnumSubResults3D.ValueUnDeplacementPlaque)
                {
                    X.Add((def.X.ValueForChartControl) + (def.Ux.ValueForChartControl * scaleFactor));
                    Y.Add((def.Y.ValueForChartControl) + (def.Uy.ValueForChartControl * scaleFactor));
                    Z.Add((def.Z.ValueForChartControl) + (def.Uz.ValueForChartControl * scaleFactor));
                }

                else if (subResult == EnumSubResults3D.ValueUnAccroissementDeplacementPlaque)
                {
                    X.Add((def.X.ValueForChartControl) + (def.DeltaUx.ValueForChartControl * scaleFactor));
                    Y.Add((def.Y.ValueForChartControl) + (def.DeltaUy.ValueForChartControl * scaleFactor));
                    Z.Add((def.Z.ValueForChartControl) + (def.DeltaUz.ValueForChartControl * scaleFactor));
                }

                else
                {
                    // Single-component and in-plane sub-results are drawn at the undeformed node
                    // position, whatever scaleFactor is.
                    X.Add(def.X.ValueForChartControl);
                    Y.Add(def.Y.ValueForChartControl);
                    Z.Add(def.Z.ValueForChartControl);
                }

                // The unrounded value drives the colour. The hover text shows it with two decimals
                // in the current culture, for example 3.14159 becomes "Val: 3.14".
                Values.Add(val);
                Text.Add($"Val: {val:F2}");
            }
        }

        else if (result == EnumResults3D.EffortsPlaques)
        {
            var effortsPlates = structureFilter == EnumStructureFilter.Screen
                ? phase.Resultats3D.EffortsPlaques.Where(d => IsScreen(d.Ecran, countWall))
                : phase.Resultats3D.EffortsPlaques.Where(d => !IsScreen(d.Ecran, countWall));
            
            // Plate forces are drawn at their stored points without any displacement offset. A
            // sub-result not listed in the switch below leaves val at 0.
            foreach (var eff in effortsPlates)
            {
                double val = 0;
                switch (subResult)
                {
                    case EnumSubResults3D.NxxEffortsPlaque:
                        val = eff.Nxx.ValueForChartControl;
                        break;
                    case EnumSubResults3D.NyyEffortsPlaque:
                        val = eff.Nyy.ValueForChartControl;
                        break;
                    case EnumSubResults3D.NxyEffortsPlaque:
                        val = eff.Nxy.ValueForChartControl;
                        break;
                    case EnumSubResults3D.SxEffortsPlaque:
                        val = eff.Sx.ValueForChartControl;
                        break;
                    case EnumSubResults3D.SyEffortsPlaque:
                        val = eff.Sy.ValueForChartControl;
                        break;
                    case EnumSubResults3D.MxxEffortsPlaque:
                        val = eff.Mxx.ValueForChartControl;
                        break;
                    case EnumSubResults3D.MyyEffortsPlaque:
                        val = eff.Myy.ValueForChartControl;
                        break;
                    case EnumSubResults3D.MxyEffortsPlaque:
                        val = eff.Mxy.ValueForChartControl;
                        break;
                }

                X.Add(eff.X.ValueForChartControl);
                Y.Add(eff.Y.ValueForChartControl);
                Z.Add(eff.Z.ValueForChartControl);
                Values.Add(val);
                Text.Add($"Val: {val:F2}");
            }
        }

        else if (result == EnumResults3D.DeplacementsPoutres)
        {
            // Beam results are not filtered by structureFilter or by wall number.
            foreach (var def in phase.Resultats3D.DeplacementsPoutres)
            {
                double val = 0;
                switch (subResult)
                {
                    // For beams, the normal-displacement sub-results reuse the full 3D norm
                    // instead of a separate normal component.
                    case EnumSubResults3D.ModuleDeplacementPoutre:
                    case EnumSubResults3D.ValueUnDeplacementPoutre:
                        val = Math.Sqrt(Math.Pow(def.Ux.ValueForChartControl, 2) + Math.Pow(def.Uy.ValueForChartControl, 2) +
                            Math.Pow(def.Uz.ValueForChartControl, 2));
                        break;
                    case EnumSubResults3D.ModuleAccroissementDeplacementPoutre:
                    case EnumSubResults3D.ValueUnAccroissementDeplacementPoutre:
                        val = Math.Sqrt(Math.Pow(def.DeltaUx.ValueForChartControl, 2) + Math.Pow(def.DeltaUy.ValueForChartControl, 2) +
                            Math.Pow(def.DeltaUz.ValueForChartControl, 2));
                        break;
                    case EnumSubResults3D.UxUyDeplacementPoutre:
                        val = Math.Sqrt(Math.Pow(def.Ux.ValueForChartControl, 2) + Math.Pow(def.Uy.ValueForChartControl, 2));
                        break;
                    case EnumSubResults3D.UxUyAccroissementDeplacementPoutre:
                        val = Math.Sqrt(Math.Pow(def.DeltaUx.ValueForChartControl, 2) + Math.Pow(def.DeltaUy.ValueForChartControl, 2));
                        break;
                    case EnumSubResults3D.ValueUxDeplacementPoutre:
                        val = def.Ux.ValueForChartControl;
                        break;
                    case EnumSubResults3D.ValueUxAccroissementDeplacementPoutre:
                        val = def.DeltaUx.ValueForChartControl;
                        break;
                    case EnumSubResults3D.ValueUyDeplacementPoutre:
                        val = def.Uy.ValueForChartControl;
                        break;
                    case EnumSubResults3D.ValueUyAccroissementDeplacementPoutre:
                        val = def.DeltaUy.ValueForChartControl;
                        break;
                    case EnumSubResults3D.ValueUzDeplacementPoutre:
                        val = def.Uz.ValueForChartControl;
                        break;
                    case EnumSubResults3D.ValueUzAccroissementDeplacementPoutre:
                        val = def.DeltaUz.ValueForChartControl;
                        break;
                }

                X.Add(def.X.ValueForChartControl);
                Y.Add(def.Y.ValueForChartControl);
                Z.Add(def.Z.ValueForChartControl);
                Values.Add(val);
                Text.Add($"Val: {val:F2}");
            }
        }

        else if (result == EnumResults3D.EffortsPoutres)
        {
            // Each beam force sub-result reads one signed component as it is. A sub-result not
            // listed below leaves val at 0.
            foreach (var eff in phase.Resultats3D.EffortsPoutres)
            {
                double val = 0;
                switch (subResult)
                {
                    case EnumSubResults3D.NEffortsPoutre:
                        val = eff.N.ValueForChartControl;
                        break;
                    case EnumSubResults3D.VyEffortsPoutre:
                        val = eff.Vy.ValueForChartControl;
                        break;
                    case EnumSubResults3D.VzEffortsPoutre:
                        val = eff.Vz.ValueForChartControl;
                        break;
                    case EnumSubResults3D.MxEffortsPoutre:
                        val = eff.Mx.ValueForChartControl;
                        break;
                    case EnumSubResults3D.MyEffortsPoutre:
                        val = eff.My.ValueForChartControl;
                        break;
                    case EnumSubResults3D.MzEffortsPoutre:
                        val = eff.Mz.ValueForChartControl;
                        break;
                }

                X.Add(eff.X.ValueForChartControl);
                Y.Add(eff.Y.ValueForChartControl);
                Z.Add(eff.Z.ValueForChartControl);
                Values.Add(val);
                Text.Add($"Val: {val:F2}");
            }
        }

        else if (result == EnumResults3D.EtatRessorts)
        {
            // Spring states are read as plain doubles, not through ValueForChartControl.
            foreach (var r in phase.Resultats3D.EtatsRessorts)
            {
                double val = 0;
                switch (subResult)
                {
                    case EnumSubResults3D.EtatIRessortEau:
                        val = r.EtatI;
                        break;
                    case EnumSubResults3D.EtatERessortEau:
                        val = r.EtatE;
                        break;
                    case EnumSubResults3D.EtatBRessortEau:
                        val = r.EtatB;
                        break;
                }

                // Spring positions use the raw Value of each coordinate, while every other family
                // uses ValueForChartControl.
                X.Add(r.X.Value);
                Y.Add(r.Y.Value);
                Z.Add(r.Z.Value);
                Values.Add(val);
                Text.Add($"Val: {val:F2}");
            }
        }

        // Builds per-marker colours from the values. Plotly maps each value onto the colour scale
        // defined below according to where it falls between the data minimum and maximum.
        var dynamicColor = Color.fromColorScaleValues(Values);

        // Text is given per point, so each marker's hover shows its own "Val" string. The lists
        // must keep equal length for the text to line up with the markers.
        var chart = Chart3D.Chart.Scatter3D<double, double, double, string>(
            X, Y, Z, mode: Mode.Markers, MultiText: Text);

        // There are 23 stops from position 0 to 1, running from dark red through orange, yellow,
        // green and cyan to blue. This puts the lowest values in red and the highest in blue.
        // Positions must stay ascending from 0.00 to 1.00.
        var colorscale = new List<Tuple<double, Color>>
        {
            new(0.00, Color.fromRGB(169, 83, 83)),
            new(0.05, Color.fromRGB(189, 83, 83)),
            new(0.09, Color.fromRGB(212, 83, 83)),
            new(0.14, Color.fromRGB(233, 83, 83)),
            new(0.18, Color.fromRGB(255, 83, 83)),
            new(0.23, Color.fromRGB(255, 116, 83)),
            new(0.27, Color.fromRGB(255, 151, 83)),
            new(0.32, Color.fromRGB(255, 184, 83)),
            new(0.36, Color.fromRGB(255, 218, 83)),
            new(0.41, Color.fromRGB(255, 233, 83)),
            new(0.45, Color.fromRGB(254, 255, 83)),
            new(0.50, Color.fromRGB(220, 255, 83)),
            new(0.55, Color.fromRGB(185, 255, 82)),
            new(0.59, Color.fromRGB(151, 255, 82)),
            new(0.64, Color.fromRGB(82, 255, 83)),
            new(0.68, Color.fromRGB(83, 255, 152)),
            new(0.73, Color.fromRGB(83, 255, 221)),
            new(0.77, Color.fromRGB(83, 255, 255)),
            new(0.82, Color.fromRGB(83, 221, 255)),
            new(0.86, Color.fromRGB(82, 186, 254)),
            new(0.91, Color.fromRGB(83, 152, 254)),
            new(0.95, Color.fromRGB(83, 117, 255)),
            new(1.00, Color.fromRGB(83, 83, 255))
        };

        // The z-axis bounds come from the structure's head level and the base of its last section.
        // Sections must therefore hold at least one entry, or the index from the end throws.
        var zTopCote = structure3D.CoteTete.ValueForChartControl;
        var lastSection = structure3D.Sections[^1];
        var zBottomCote = lastSection.BaseSection.ValueForChartControl;

        // The order of the bound pair flips with the project's level convention. In depth mode
        // with a head of 0 and a base of 20, the pair is (20, 0). In elevation mode with a head of
        // 10 and a base of -15, the pair is (10, -15).
        var scalesCommon = phase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.TypeProjetCotesProfondeurs ==
            EnumTypeProjetCotesProfondeurs.Profondeurs
            ? new Tuple<IConvertible, IConvertible>(zBottomCote, zTopCote)
            : new Tuple<IConvertible, IConvertible>(zTopCote, zBottomCote);


        chart = chart
            .WithZAxisStyle(
                Chart3D.Title("z"),
                scalesCommon
            );

        // Colours, scale and colour bar are applied as a marker style after the trace is built.
        // ShowScale together with ColorBar adds a legend bar titled with the active coordinate
        // unit label.
        chart = chart
            .WithMarkerStyle(
                Color: dynamicColor, // Couleurs basées sur les valeurs
                Colorscale: Colorscale.NewCustom(colorscale), // Colormap avec les valeurs dynamiques
                ShowScale: true,
                ColorBar: Chart3D.ColorBar(0.7, 20, Chart3D.Title(ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.XYZ_COORDINATES_Meter_Millimeter, UnitConverter.ActiveUnitSystem, false))) // Barre de couleurs
            );

        return chart;
    }

    /// <summary>
    /// Treats a panel number as a screen wall when it lies in 1..wallCount inclusive. With
    /// wallCount 4, for example, ecran 3 is a screen, while 0 or 5 are not. When wallCount is 0, no
    /// item counts as a screen.
    /// </summary>
    private static bool IsScreen(int ecran, int wallCount)
    {
        return ecran >= 1 && ecran <= wallCount;
    }

    /// <summary>
    /// Draws a mesher's geometry as several traces merged into one chart. All populated nodes form
    /// one marker trace of size 4. Each active edge becomes its own red two-point line, and each
    /// active triangle becomes its own green closed outline. Inactive edges and triangles are left
    /// out, but every populated node is still drawn.
    /// </summary>
    internal static GenericChart DrawResultsMesh(MesherResults mesh, Project project)
    {
        var X = new List<double>();
        var Y = new List<double>();
        var Z = new List<double>();
        var charts = new List<GenericChart>();

        // Node coordinates are used as stored, with no unit conversion, unlike the result plot's
        // ValueForChartControl.
        foreach (var meshNode in mesh.PopulatedMeshNodes)
        {
            X.Add(meshNode.X);
            Y.Add(meshNode.Y);
            Z.Add(meshNode.Z);
        }

        charts.Add(Chart3D.Chart.Scatter3D<double, double, double, string>(
            X, Y, Z, mode: Mode.Markers, Marker: Chart3D.Marker(4)));

        // One Line3D trace is built per segment, so each edge is a separate two-point polyline and
        // is not joined to its neighbours. Large meshes therefore produce one trace per active
        // edge.
        foreach (var meshSegment in mesh.PopulatedMeshEdges.Where(e=>e.IsActif))
        {
            var X2 = new List<double>();
            var Y2 = new List<double>();
            var Z2 = new List<double>();
            X2.Add(meshSegment.Point1.X);
            Y2.Add(meshSegment.Point1.Y);
            Z2.Add(meshSegment.Point1.Z);
            X2.Add(meshSegment.Point2.X);
            Y2.Add(meshSegment.Point2.Y);
            Z2.Add(meshSegment.Point2.Z);

            var segment = Chart3D.Chart.Line3D<double, double, double, string>(
                X2, Y2, Z2, LineColor: Color.fromRGB(255,0,0));

            charts.Add(segment);
        }

        // A fresh list per triangle keeps each outline a separate trace, so no line links one
        // triangle to the next.
        foreach (var meshTriangle in mesh.PopulatedMeshTriangles.Where(e => e.IsActif))
        {
            var X2 = new List<double>();
            var Y2 = new List<double>();
            var Z2 = new List<double>();
            
            X2.Add(meshTriangle.Node1.X);
            Y2.Add(meshTriangle.Node1.Y);
            Z2.Add(meshTriangle.Node1.Z);

            X2.Add(meshTriangle.Node2.X);
            Y2.Add(meshTriangle.Node2.Y);
            Z2.Add(meshTriangle.Node2.Z);

            X2.Add(meshTriangle.Node3.X);
            Y2.Add(meshTriangle.Node3.Y);
            Z2.Add(meshTriangle.Node3.Z);

            // Node1 is appended again so that the polyline returns to its start and closes the
            // triangle. Without it, the edge from Node3 back to Node1 would not be drawn.
            X2.Add(meshTriangle.Node1.X);
            Y2.Add(meshTriangle.Node1.Y);
            Z2.Add(meshTriangle.Node1.Z);

            var edge = Chart3D.Chart.Line3D<double, double, double, string>(
                X2, Y2, Z2, LineColor: Color.fromRGB(0, 255, 0));

            charts.Add(edge);
        }

        // Merges the node markers, edge lines and triangle outlines into one chart, in the order
        // they were added.
        var chart = GenericChart.combine(charts);

        var structure3D = project.Structure3D;
        var zTopCote = structure3D.CoteTete.ValueForChartControl;
        var lastSection = structure3D.Sections[^1];
        var zBottomCote = lastSection.BaseSection.ValueForChartControl;

        var scalesCommon = project.ProjectOptions.TypeProjetCotesProfondeurs ==
            EnumTypeProjetCotesProfondeurs.Profondeurs
            ? new Tuple<IConvertible, IConvertible>(zBottomCote, zTopCote)
            : new Tuple<IConvertible, IConvertible>(zTopCote, zBottomCote);

        return chart;
    }
}
