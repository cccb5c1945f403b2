/*
 * Splits the patches stored in IsoValuesData.Points into IsoTriangles for iso-level contouring,
 * numbering patches from 1. Points are read in fixed-size blocks, so Points.Count must be a
 * multiple of the block size; otherwise the last partial block indexes past the list and throws.
 */
using System.Collections.Generic;

namespace KReaBusinessLibrary.Resultats.IsoValues
{
	public static class TriangulationUtils
	{
		public static List<IsoTriangle> TriangulateDisplacements(IsoValuesData isoValuesData)
		{
			var triangles = new List<IsoTriangle>();

			// Displacement patches hold 7 points for a triangle or 9 for a quadrilateral; only the
			// first three or four corner points and the last point, used as the center, are read.
			int pointInPatch = isoValuesData.IsTriangle ? 7 : 9;
			int patchIndex = 1;
			if (isoValuesData.IsTriangle)
			{
				for (int i = 0; i < isoValuesData.Points.Count; i += pointInPatch)
				{
					var point1 = isoValuesData.Points[i];
					var point2 = isoValuesData.Points[i + 1];
					var point3 = isoValuesData.Points[i + 2];
					var point4 = isoValuesData.Points[i + pointInPatch - 1];	// le point central

					// Construire 3 triangles pour chaque triangle
					triangles.Add(new IsoTriangle(point1, point2, point4, patchIndex));
					// Fan of three triangles around the center, one per corner edge.
					triangles.Add(new IsoTriangle(point2, point3, point4, patchIndex));
					triangles.Add(new IsoTriangle(point3, point1, point4, patchIndex));
					patchIndex++;
				}
			}
			else
			{
				for (int i = 0; i < isoValuesData.Points.Count; i += pointInPatch)
				{
					var point1 = isoValuesData.Points[i + pointInPatch - 1];  // le point central
					var point2 = isoValuesData.Points[i];
					var point3 = isoValuesData.Points[i + 1];
					var point4 = isoValuesData.Points[i + 2];
					var point5 = isoValuesData.Points[i + 3];

					// Construire 4 triangles pour chaque quadrilatère
					triangles.Add(new IsoTriangle(point2, point3, point1, patchIndex));
					// Four triangles around the center; for example 18 points give 2 patches and 8
					// triangles.
					triangles.Add(new IsoTriangle(point3, point4, point1, patchIndex));
					triangles.Add(new IsoTriangle(point4, point5, point1, patchIndex));
					triangles.Add(new IsoTriangle(point5, point2, point1, patchIndex));
					patchIndex++;
				}
			}

			return triangles;
		}

		public static List<IsoTriangle> TriangulateForces(IsoValuesData isoValuesData)
		{
			var triangles = new List<IsoTriangle>();

			// Force patches contain only their corner points, 3 or 4.
			int pointInPatch = isoValuesData.IsTriangle ? 3 : 4;
			int patchIndex = 1;
			for (int i = 0; i < isoValuesData.Points.Count; i += pointInPatch)
			{
				var point1 = isoValuesData.Points[i];
				var point2 = isoValuesData.Points[i + 1];
				var point3 = isoValuesData.Points[i + 2];

				// Construire au max 2 triangles pour chaque quadrilatère
				triangles.Add(new IsoTriangle(point1, point2, point3, patchIndex));
				if (!isoValuesData.IsTriangle)
				{
					var point4 = isoValuesData.Points[i + 3];
					// The quadrilateral is split along the diagonal from point1 to point3, giving
					// 2 triangles per patch.
					triangles.Add(new IsoTriangle(point4, point1, point3, patchIndex));
				}
				patchIndex++;
			}

			return triangles;
		}

	}
}
