/*
 * Draws a slab action as a flat, semi-transparent triangulated surface at the slab's base level.
 * The nodes of the project's 3D structure form the outer contour, and each opening becomes an
 * axis-aligned rectangle; both are passed to TriangleNet as closed segment loops. No hole is
 * declared, so the mesh also covers the openings, and triangles whose centroid lies inside an
 * opening are dropped afterwards. The remaining triangles become a Plotly Mesh3D, and any
 * exception raised while meshing is logged and turns into a null chart.
 */
using KReaBusinessLibrary.Actions;
using Plotly.NET;
using Color = Plotly.NET.Color;
using System;
using System.Collections.Generic;
using System.Linq;
using KReaBusinessLibrary.Meshers.Models;
using KReaBusinessLibrary.Actions.Actions3D;
using TriangleNet.Geometry;
using TriangleNet.Meshing;
using TriangleNet.Topology;

namespace KRea.DrawingLibrary.Drawing3DChart.Model
{
    public class Dalle3DRenderer : IAction3DRenderer<ActionDalle3D>
    {
        public GenericChart Render(Drawing3DContext ctx, ActionDalle3D action)
        {
            var color = Constants.GetSlabColor(action, ctx);
            var structure = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.Structure3D;
            // Création du polygone principal (extérieur de la dalle)
            var perimeter = new List<Point3D>();
            // The outer contour follows the node list in its stored order, so consecutive nodes
            // must run around the outline for the closing segments to trace the slab edge.
            foreach (var node in structure.Nodes)
            {
                perimeter.Add(new Point3D(node.X.ValueForChartControl, node.Y.ValueForChartControl, action.NiveauBaseDalle.ValueForChartControl));
            }

            return CreateSlabWithTremies(action, perimeter, action.DisplayName, color);
        }

        private GenericChart CreateSlabWithTremies(ActionDalle3D dalle, List<Point3D> perimeter, string actionName, Color color)
        {
            // Niveau Z de la dalle
            double zLevel = dalle.NiveauBaseDalle.ValueForChartControl;

            // Liste des trémies (contours intérieurs)
            var tremies = new List<List<Point3D>>();

            // Traiter les trémies de l'action
            foreach (var tremie in dalle.Tremies)
            {
                // For positive lengths, the corners go counter-clockwise from (X, Y). For example,
                // X=2, Y=1, LengthX=3 and LengthY=2 give (2,1), (5,1), (5,3), (2,3).
                var tremiePoints = new List<Point3D>
                {
                    new Point3D(tremie.X.ValueForChartControl, tremie.Y.ValueForChartControl, zLevel),
                    new Point3D(tremie.X.ValueForChartControl + tremie.LengthX.ValueForChartControl, tremie.Y.ValueForChartControl, zLevel),
                    new Point3D(tremie.X.ValueForChartControl + tremie.LengthX.ValueForChartControl, tremie.Y.ValueForChartControl + tremie.LengthY.ValueForChartControl, zLevel),
                    new Point3D(tremie.X.ValueForChartControl, tremie.Y.ValueForChartControl + tremie.LengthY.ValueForChartControl, zLevel)
                };

                tremies.Add(tremiePoints);
            }

            return TriangulateSlabWithtremies(perimeter, tremies, actionName, color);
        }

        private GenericChart TriangulateSlabWithtremies(List<Point3D> exterior, List<List<Point3D>> tremies,
            string actionName, Color color)
        {
            // Any failure while building, meshing or converting is logged and returns null instead
            // of propagating; this includes First() on an empty outer contour.
            try
            {


                // Créer le polygone pour TriangleNet
                var polygon = CreateTriangleNetPolygon(exterior, tremies);

                // Options de triangulation
                var constraints = new ConstraintOptions
                {
                    ConformingDelaunay = true, // Assure que les contraintes seront respectées
                    Convex = false,             // Permet les formes non-convexes
                    SegmentSplitting = 1        // Force à respecter les segments
                };

                // MinimumAngle is in degrees, and MaximumArea uses the squared chart units, so
                // larger slabs are split into more triangles.
                var quality = new QualityOptions
                {
                    MinimumAngle = 5,          // Angle minimum pour éviter les triangles trop fins
                    MaximumArea = 100          // Limite la taille des triangles
                };

                // Triangulation
                var mesh = polygon.Triangulate(constraints,quality);

                // Convertir vers votre format de données
                return ConvertTriangleNetMeshToChart(mesh, exterior.First().Z, actionName, color, tremies);
            }
            catch(Exception ex)
            {
                KReaBusinessLibrary.ExceptionManager.Manager.ManageException(ex, KReaBusinessLibrary.LogLevel.ERROR);
                return null;
            }
           
        }

        private TriangleNet.Geometry.Polygon CreateTriangleNetPolygon(
            List<Point3D> perimeter,
            List<List<Point3D>> tremies)
        {
            var polygon = new TriangleNet.Geometry.Polygon();

            // Ajouter le périmètre extérieur
            AddContourToPolygon(polygon, perimeter);

            // Ajouter les trémies comme contours intérieurs
            for (int i = 0; i < tremies.Count; i++)
            {
                AddContourToPolygon(polygon, tremies[i]);
            }

            return polygon;
        }

        private void AddContourToPolygon(TriangleNet.Geometry.Polygon polygon, List<Point3D> contour)
        {
            // A contour with fewer than three points encloses nothing and is skipped without
            // error.
            if (contour.Count < 3)
                return;

            // Créer les vertices pour ce contour
            var vertices = new List<Vertex>();

            foreach (var point in contour)
            {
                // Z is dropped here because the triangulation works only in X and Y; the slab
                // level is put back when converting the mesh to a chart.
                var vertex = new Vertex(point.X, point.Y);
                polygon.Add(vertex);
                vertices.Add(vertex);
            }

            // Ajouter les segments pour fermer le contour
            for (int i = 0; i < vertices.Count; i++)
            {
                // The modulo closes the loop: with four vertices the segments are 0-1, 1-2, 2-3
                // and 3-0.
                int nextIndex = (i + 1) % vertices.Count;

                var segment = new Segment(vertices[i], vertices[nextIndex]);
                polygon.Add(segment, false); // false = sommets déjà ajoutés au polygone
            }
        }

        
        private GenericChart ConvertTriangleNetMeshToChart(
            IMesh mesh,
            double zLevel,
            string actionName,
            Color color,
            List<List<Point3D>> tremies)
        {
            // Récupérer les points
            var points = new List<Point3D>();
            // Triangles store vertex IDs, and the Mesh3D call reads them as positions in points,
            // so each vertex ID must equal its position in the Vertices enumeration.
            var triangles = new List<(int i, int j, int k)>();

            // Créer un dictionnaire pour mapper les vertices
            var mesh2DPointsDict = new Dictionary<int, Point3D>();

            foreach (var vertex in mesh.Vertices)
            {
                var point3D = new Point3D(vertex.X, vertex.Y, zLevel);
                points.Add(point3D);
                mesh2DPointsDict[vertex.ID] = point3D;
            }
            foreach (var triangle in mesh.Triangles)
            {
                // Opening edges are constrained segments, so a triangle lies wholly inside or
                // wholly outside an opening, and its centroid decides which. For example, corners
                // (0,0), (3,0) and (0,3) give the centroid (1,1), which an opening spanning 0.5 to
                // 2 on both axes would remove.
                var i = triangle.GetVertexID(0);
                var j = triangle.GetVertexID(1);
                var k = triangle.GetVertexID(2);

                // Calculer le centroïde du triangle
                var centroid = new Point3D(
                    (mesh2DPointsDict[i].X + mesh2DPointsDict[j].X + mesh2DPointsDict[k].X) / 3.0,
                    (mesh2DPointsDict[i].Y + mesh2DPointsDict[j].Y + mesh2DPointsDict[k].Y) / 3.0,
                    zLevel
                );

                // Vérifier si le centroïde est à l'intérieur d'une trémie
                bool isInTremie = false;
                foreach (var tremie in tremies)
                {
                    // One opening containing the centroid is enough to discard the triangle.
                    if (IsPointInsideRectangle(centroid, tremie))
                    {
                        isInTremie = true;
                        break;
                    }
                }

                // Ajouter le triangle seulement s'il n'est pas dans une trémie
                if (!isInTremie)
                {
                    triangles.Add((i, j, k));
                }
            }

            // Créer le mesh 3D
            return CreateMesh3DFromTriangulation(points, mesh2DPointsDict, triangles, actionName, color,false);
        }

        // Méthode utilitaire pour vérifier si un point est à l'intérieur d'un rectangle
        private bool IsPointInsideRectangle(Point3D point, List<Point3D> rectangle)
        {
            // Only four-point contours, as built for every opening, are tested; any other contour
            // counts as not containing the point.
            if (rectangle.Count != 4) return false;

            // Trouver les limites du rectangle
            double minX = rectangle.Min(p => p.X);
            // The test uses the inclusive bounding box, which matches the rectangle itself because
            // the openings are axis-aligned.
            double maxX = rectangle.Max(p => p.X);
            double minY = rectangle.Min(p => p.Y);
            double maxY = rectangle.Max(p => p.Y);

            // Vérifier si le point est dans les limites
            return point.X >= minX && point.X <= maxX && point.Y >= minY && point.Y <= maxY;
        }
        private GenericChart CreateMesh3DFromTriangulation(
            List<Point3D> points,
            Dictionary<int, Point3D> dict,
            List<(int i, int j, int k)> triangles,
            string actionName,
            Color color,
            bool drawTriangles = false)
        {
            // Mesh3D takes parallel coordinate lists and three index lists, where triangle n is
            // (i[n], j[n], k[n]) and each index points into x, y and z.
            var x = points.Select(p => p.X).ToList();
            var y = points.Select(p => p.Y).ToList();
            var z = points.Select(p => p.Z).ToList();
            var i = triangles.Select(t => t.i).ToList();
            var j = triangles.Select(t => t.j).ToList();
            var k = triangles.Select(t => t.k).ToList();

            var mesh = Chart3D.Chart.Mesh3D<double, double, double, double, double, double, double>(
               x, y, z,
               i, j, k,
               Name: actionName,
               FlatShading: false,
               Opacity: 0.5,
               Color: color
           );

            // --- Ajout des contours des triangles en couleur distincte ---
            if (drawTriangles)
            {
                // When enabled, this overlay draws the three edges of every triangle as red lines
                // of width 2; edges shared by two triangles are drawn twice. The shown caller
                // never enables it.
                var charts = new List<GenericChart> { mesh };
                Color lineColor = Color.fromString("red");

                foreach (var tri in triangles)
                {
                    // 3 segments pour chaque triangle
                    var edges = new List<(int u, int v)>
                    {
                        (tri.i, tri.j),
                        (tri.j, tri.k),
                        (tri.k, tri.i)
                    };

                    foreach (var edge in edges)
                    {
                        var p1 = dict[edge.u];
                        var p2 = dict[edge.v];
                        var line = DrawHelpers3D.DrawLine(p1, p2, lineColor, actionName + "_edge", 2.0);
                        charts.Add(line);
                    }
                }
                // Combiner mesh 3D surface + lignes
                return GenericChart.combine(charts);
            }
            else
            {
                // Without the overlay, the bare Mesh3D is returned and nothing is combined.
                return mesh;
            }
            
        }

    }
}
