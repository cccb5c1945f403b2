/*
 * Turns a list of sampled values into colored iso-levels: CreateFromList maps each item to an
 * IsoPoint, records the minimum and maximum value, then splits that span into contiguous bands
 * colored from a fixed palette. GetLevelForValue maps any value back to a band, and IsTriangle,
 * set by callers, tells TriangulationUtils how Points are grouped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace KReaBusinessLibrary.Resultats.IsoValues
{
	/// <summary>
	/// Représente les données d'iso-valeurs.
	/// </summary>
	public class IsoValuesData
	{
		public IsoValuesData()
		{
		}

		public List<IsoPoint> Points { get; set; } = new List<IsoPoint>();

		public double MinValue { get; set; }
		public double MaxValue { get; set; }
		public double Range { get; private set; }
		public bool IsTriangle { get; set; }

		public List<IsoLevel> IsoLevels { get; set; } = new List<IsoLevel>();

		// Indique le titre de représentation des iso-valeurs
		public string Title { get; set; } = "Iso-valeurs";

		public static IsoValuesData CreateFromList<T>(
		List<T> dataList,
		Func<T, int> indexSelector,
		Func<T, double> xSelector,
		Func<T, double> ySelector,
		Func<T, double> valueSelector
	)
		{
			var result = new IsoValuesData();

			result.Points = dataList
				.Select(d => new IsoPoint(indexSelector(d))
				{
					X = xSelector(d),
					Y = ySelector(d),
					Value = valueSelector(d)
				})
				.ToList();

			// With no items, MinValue, MaxValue and Range stay 0 and IsoLevels stays empty, so a
			// later GetLevelForValue throws.
			if (!result.Points.Any())
			{
				return result;
			}

			// A NaN among the values yields a NaN MinValue, which CreateIsoLevels rejects with an
			// InvalidOperationException.
			result.MinValue = result.Points.Min(p => p.Value);
			result.MaxValue = result.Points.Max(p => p.Value);

			result.CreateIsoLevels();
			return result;
		}

		// Palette de couleurs RGB personnalisée
		private readonly List<Tuple<double, Color>> colorPalette = new()
		{
			new Tuple<double, Color>(0, Color.FromArgb(83, 83, 255)),
			new Tuple<double, Color>(0.05, Color.FromArgb(83, 117, 255)),
			new Tuple<double, Color>(0.09, Color.FromArgb(83, 152, 254)),
			new Tuple<double, Color>(0.14, Color.FromArgb(82, 186, 254)),
			new Tuple<double, Color>(0.18, Color.FromArgb(83, 221, 255)),
			new Tuple<double, Color>(0.23, Color.FromArgb(83, 255, 255)),
			new Tuple<double, Color>(0.27, Color.FromArgb(83, 255, 221)),
			new Tuple<double, Color>(0.32, Color.FromArgb(83, 255, 152)),
			new Tuple<double, Color>(0.36, Color.FromArgb(82, 255, 83)),
			new Tuple<double, Color>(0.41, Color.FromArgb(151, 255, 82)),
			new Tuple<double, Color>(0.45, Color.FromArgb(185, 255, 82)),
			new Tuple<double, Color>(0.5, Color.FromArgb(220, 255, 83)),
			new Tuple<double, Color>(0.55, Color.FromArgb(254, 255, 83)),
			new Tuple<double, Color>(0.59, Color.FromArgb(255, 233, 83)),
			new Tuple<double, Color>(0.64, Color.FromArgb(255, 218, 83)),
			new Tuple<double, Color>(0.68, Color.FromArgb(255, 184, 83)),
			new Tuple<double, Color>(0.73, Color.FromArgb(255, 151, 83)),
			new Tuple<double, Color>(0.77, Color.FromArgb(255, 116, 83)),
			new Tuple<double, Color>(0.82, Color.FromArgb(255, 83, 83)),
			new Tuple<double, Color>(0.86, Color.FromArgb(233, 83, 83)),
			new Tuple<double, Color>(0.91, Color.FromArgb(212, 83, 83)),
			new Tuple<double, Color>(0.95, Color.FromArgb(189, 83, 83)),
			new Tuple<double, Color>(1, Color.FromArgb(169, 83, 83))
		};

		private void CreateIsoLevels()
		{
			// 23 palette stops give 21 equal steps; the loop below runs i = 0 to 21, creating 22
			// levels.
			var levelCount = colorPalette.Count - 2;

			Range = MaxValue - MinValue;

			// Vérification des valeurs NaN
			if (double.IsNaN(MinValue) || double.IsNaN(MaxValue) || double.IsNaN(Range))
			{
				throw new InvalidOperationException(
					$"Des valeurs NaN ont été détectées : MinValue={MinValue}, MaxValue={MaxValue}, Range={Range}");
			}

			// Gestion du cas où toutes les valeurs sont identiques
			if (Range == 0)
			{
				// All values equal: a single level [MinValue, MinValue], colored with the first
				// palette stop because GetColorForValue normalizes to 0 when MaxValue equals
				// MinValue.
				Color color = GetColorForValue(MinValue);
				IsoLevels.Add(new IsoLevel
				{
					Min = MinValue,
					Max = MinValue,
					Color = color
				});

				return;
			}

			for (int i = 0; i <= levelCount; i++)
			{
				double min = (i == 0) ? MinValue : IsoLevels[i - 1].Max;
				// Bands are contiguous, each starting at the previous Max; with MinValue 0 and
				// MaxValue 21, step i ends at 21 * (i + 1) / 21 = i + 1, so level 3 is [3, 4].
				double max = (i == levelCount) ? MaxValue : MinValue + (Range * (i + 1)) / levelCount;

				// For level 3 above, 3 / 21 ≈ 0.143 lies in the palette segment 0.14 to 0.18,
				// giving Color.FromArgb(82, 186, 254).
				Color color = GetColorForValue(min);
				IsoLevels.Add(new IsoLevel
				{
					Min = min,
					Max = max,
					Color = color
				});
			}
		}

		private Color GetColorForValue(double value)
		{
			var normalizedValue = (MaxValue == MinValue) ? 0 : (value - MinValue) / (MaxValue - MinValue); // Normaliser entre 0 et 1 sauf si MinValue = MaxValue
			for (int i = 0; i < colorPalette.Count - 1; i++)
			{
				// Returns the lower stop's color of the first segment containing the value; a
				// value on a shared stop resolves to the earlier segment.
				if (normalizedValue >= colorPalette[i].Item1 && normalizedValue <= colorPalette[i + 1].Item1)
				{
					return colorPalette[i].Item2;
				}
			}

			// Reached only when the normalized value lies outside 0 to 1 or is NaN.
			return Color.FromArgb(0, 255, 0);
		}

		public IsoLevel GetLevelForValue(double value)
		{
			var level = IsoLevels.FirstOrDefault(level => level.Contains(value));
			if (level == null)
			{
				// Value outside every band, for example below MinValue: picks the level with the
				// nearest bound, the first in list order on a tie; throws when IsoLevels is empty.
				level = IsoLevels.OrderBy(level => Math.Min(Math.Abs(value - level.Min), Math.Abs(value - level.Max))).First();
			}

			return level;
		}
	}
}
