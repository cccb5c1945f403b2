using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace KReaBusinessLibrary.Resultats.IsoValues
{
	/// <summary>
	/// Splits each mesh triangle into one polygon per colour band it crosses, using the points for
	/// the band at each vertex and the cut points on each edge.
	/// </summary>
	public class IsoValuesLevelsCalculator
	{
		private readonly List<IsoTriangle> triangles;

		public IsoValuesData Data { get; }
		public List<Tuple<IsoLevel, IsoPoint[]>> IsoValueZoneMap { get; private set; }

		public IsoValuesLevelsCalculator(IsoValuesData data, List<IsoTriangle> triangles)
		{
			this.Data = data;
			this.triangles = triangles;
		}

		/// <summary>
		/// Rebuilds IsoValueZoneMap from the start on each call. A level that gathers fewer than 3
		/// points in a triangle produces no polygon.
		/// </summary>
		public void Compute()
		{
			this.IsoValueZoneMap = new List<Tuple<IsoLevel, IsoPoint[]>>();

			foreach (var triangle in triangles)
			{
				// Accumuler les points des iso-panels pour chaque panel. 
				// Ici, chaque point peut être utilisé pour plusieurs panels

				var availablePoints = new Dictionary<IsoLevel, List<IsoPoint>>();
				IsoLevel level1 = Data.GetLevelForValue(triangle.P1.Value);
				IsoLevel level2 = Data.GetLevelForValue(triangle.P2.Value);
				IsoLevel level3 = Data.GetLevelForValue(triangle.P3.Value);

				// Corners and edge cuts are added in turn around the triangle, so every band's
				// list gets the cut points that bound it.
				AddToMap(availablePoints, level1, triangle.P1);
				AddPointToListFromSegment(availablePoints, triangle.P1, triangle.P2, level1, level2);
				AddToMap(availablePoints, level2, triangle.P2);
				AddPointToListFromSegment(availablePoints, triangle.P2, triangle.P3, level2, level3);
				AddToMap(availablePoints, level3, triangle.P3);
				AddPointToListFromSegment(availablePoints, triangle.P3, triangle.P1, level3, level1);

				// Créer les panels pour chaque valeur iso

				List<Tuple<IsoLevel, IsoPoint[]>> tmpIsoValueZoneMap = new List<Tuple<IsoLevel, IsoPoint[]>>();
				foreach (var isoLevel in availablePoints.Keys)
				{
					var points = availablePoints[isoLevel];
					if (points.Count >= 3) // Un panel valide doit avoir au moins 3 points pour fermer un polygone
					{
						var convexHull = ReorderPolygonPoints(points);
						tmpIsoValueZoneMap.Add(new Tuple<IsoLevel, IsoPoint[]>(isoLevel, convexHull));
					}
				}

				// Ajouter les panels potentiels au résultat final
				foreach (var isoValueZone in tmpIsoValueZoneMap)
				{
					this.IsoValueZoneMap.Add(isoValueZone);
				}
			}
		}

		/// <summary>
		/// Orders points by their angle around the centroid. This gives a valid outline because the
		/// piece of a triangle that lies in one band is convex.
		/// </summary>
		private IsoPoint[] ReorderPolygonPoints(List<IsoPoint> points)
		{
			if (points.Count < 3)
				return points.ToArray(); // Retourne tel quel si moins de 3 points, car pas de polygone fermé possible

			// Étape 1 : Calcul du centroïde
			double centerX = points.Average(p => p.X);
			double centerY = points.Average(p => p.Y);

			// Étape 2 : Tri par angle autour du centroïde
			var sortedPoints = points.Select(p => new
			{
				Point = p,
				Angle = Math.Atan2(p.Y - centerY, p.X - centerX) // Calcule l'angle entre le point et le centre
			})
				.OrderBy(p => p.Angle) // Trie les points par angle croissant (autour du centroïde)
				.Select(p => p.Point) // Extrait les points triés
				.ToArray();

			return sortedPoints;
		}

		private void AddToMap(Dictionary<IsoLevel, List<IsoPoint>> availablePoints, IsoLevel level, IsoPoint point)
		{
			if (!availablePoints.TryGetValue(level, out var currentKey))
			{
				availablePoints.Add(level, new List<IsoPoint>());
			}

			availablePoints[level].Add(point);
		}

		private void AddPointToListFromSegment(Dictionary<IsoLevel, List<IsoPoint>> availablePoints,
				IsoPoint point1, IsoPoint point2, IsoLevel level1, IsoLevel level2)
		{
			// Two vertices in the same band give no crossing on that edge.
			if (level1 == level2)
			{
				return;  // Pas d'intersection entre les 2 points
			}

			bool samePointOrder;
			double minIso, maxIso;
			if (point1.Value < point2.Value)
			{
				minIso = point1.Value;
				maxIso = point2.Value;
				samePointOrder = false;
			}
			else
			{
				minIso = point2.Value;
				maxIso = point1.Value;
				samePointOrder = true;
			}

			// Relies on the bands being sorted by value, so an index range matches a value range.
			// Each boundary between the two vertices' bands becomes a cut point shared by the
			// bands on both sides of it.
			int levelIndex1 = Data.IsoLevels.IndexOf(level1);
			int levelIndex2 = Data.IsoLevels.IndexOf(level2);

			if (samePointOrder)
			{
				for (int levelIndex = levelIndex2; levelIndex < levelIndex1; levelIndex++)
				{
					var pointCut = GetPointWithValue(point2, point1, Data.IsoLevels[levelIndex].Max, minIso, maxIso);
					AddToMap(availablePoints, Data.IsoLevels[levelIndex], pointCut);
					AddToMap(availablePoints, Data.IsoLevels[levelIndex + 1], pointCut);
				}
			}
			else
			{
				for (int levelIndex = levelIndex1; levelIndex < levelIndex2; levelIndex++)
				{
					var pointCut = GetPointWithValue(point1, point2, Data.IsoLevels[levelIndex].Max, minIso, maxIso);
					AddToMap(availablePoints, Data.IsoLevels[levelIndex], pointCut);
					AddToMap(availablePoints, Data.IsoLevels[levelIndex + 1], pointCut);
				}
			}
		}

		/// <summary>
		/// Interpolates linearly from point1, whose value is min, towards point2, whose value is
		/// max. For example, with min 0, max 10 and value 2.5 the ratio is 0.25. Values outside the
		/// range snap to an end point. When max &lt;= min, point1 is returned.
		/// </summary>
		public static IsoPoint GetPointWithValue(IsoPoint point1, IsoPoint point2, double value, double min, double max)
		{
			if (max <= min)
			{
				return point1;
			}

			if (value <= min)
			{
				return point1;
			}
			if (value >= max)
			{
				return point2;
			}
			var ratio = (value - min) / (max - min);
			return new IsoPoint(point1.ElementIndex)
			{
				X = point1.X * (1 - ratio) + point2.X * ratio,
				Y = point1.Y * (1 - ratio) + point2.Y * ratio,
				Value = value
			};
		}

	}
}
